using System.ComponentModel;
using DDCssLib;
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Reports
{
    public partial class sr_MessbescheinigungSubCALBELOR
    {
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private TextBox tbxName;
        private TextBox tbxStrasse;
        private TextBox tbxTelefon;
        private TextBox tbxAbsender;
        private Shape shape1;
        private TextBox tbxOrt;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_MessbescheinigungSubCALBELOR));
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.shape1 = new Shape();
            this.tbxName = new TextBox();
            this.tbxStrasse = new TextBox();
            this.tbxTelefon = new TextBox();
            this.tbxAbsender = new TextBox();
            this.tbxOrt = new TextBox();
            this.pageFooter = new PageFooter();
            ((ISupportInitialize)(this.tbxName)).BeginInit();
            ((ISupportInitialize)(this.tbxStrasse)).BeginInit();
            ((ISupportInitialize)(this.tbxTelefon)).BeginInit();
            ((ISupportInitialize)(this.tbxAbsender)).BeginInit();
            ((ISupportInitialize)(this.tbxOrt)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.shape1,
            this.tbxName,
            this.tbxStrasse,
            this.tbxTelefon,
            this.tbxAbsender,
            this.tbxOrt});
            this.detail.Height = 1.023622F;
            this.detail.Name = "detail";
            // 
            // shape1
            // 
            this.shape1.Height = 1.023622F;
            this.shape1.Left = 0F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new CornersRadius(9.999999F);
            this.shape1.Top = 0F;
            this.shape1.Width = 3.267717F;
            // 
            // tbxName
            // 
            this.tbxName.DataField = "CALBELORName";
            this.tbxName.Height = 0.1574803F;
            this.tbxName.Left = 0.1181102F;
            this.tbxName.MultiLine = false;
            this.tbxName.Name = "tbxName";
            this.tbxName.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 1";
            this.tbxName.Text = "Name";
            this.tbxName.Top = 0.1732284F;
            this.tbxName.Width = 3.149606F;
            // 
            // tbxStrasse
            // 
            this.tbxStrasse.DataField = "CALBELORStrasse";
            this.tbxStrasse.Height = 0.1377953F;
            this.tbxStrasse.Left = 0.1181102F;
            this.tbxStrasse.Name = "tbxStrasse";
            this.tbxStrasse.Style = "font-size: 9pt";
            this.tbxStrasse.Text = null;
            this.tbxStrasse.Top = 0.3307087F;
            this.tbxStrasse.Width = 3.149606F;
            // 
            // tbxTelefon
            // 
            this.tbxTelefon.DataField = "CALBELORKontakteField";
            this.tbxTelefon.Height = 0.4173229F;
            this.tbxTelefon.Left = 0.1181102F;
            this.tbxTelefon.Name = "tbxTelefon";
            this.tbxTelefon.Style = "font-size: 8pt; ddo-char-set: 0";
            this.tbxTelefon.Text = "Tel";
            this.tbxTelefon.Top = 0.6062993F;
            this.tbxTelefon.Width = 3.149606F;
            // 
            // tbxAbsender
            // 
            this.tbxAbsender.Height = 0.1374016F;
            this.tbxAbsender.Left = 0.1181102F;
            this.tbxAbsender.Name = "tbxAbsender";
            this.tbxAbsender.Style = "font-size: 7pt; text-decoration: none";
            this.tbxAbsender.Text = "Anschrift des Schornsteinfegerbetriebes";
            this.tbxAbsender.Top = 0F;
            this.tbxAbsender.Width = 3.149606F;
            // 
            // tbxOrt
            // 
            this.tbxOrt.DataField = "CALBELORPlzOrt";
            this.tbxOrt.Height = 0.1377953F;
            this.tbxOrt.Left = 0.1181102F;
            this.tbxOrt.Name = "tbxOrt";
            this.tbxOrt.Style = "font-size: 9pt; ddo-char-set: 1";
            this.tbxOrt.Text = null;
            this.tbxOrt.Top = 0.468504F;
            this.tbxOrt.Width = 3.149606F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // sr_MessbescheinigungSubCALBELOR
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 3.302083F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.DataInitialize += new System.EventHandler(this.sr_MessbescheinigungSubCALBELOR_DataInitialize);
            ((ISupportInitialize)(this.tbxName)).EndInit();
            ((ISupportInitialize)(this.tbxStrasse)).EndInit();
            ((ISupportInitialize)(this.tbxTelefon)).EndInit();
            ((ISupportInitialize)(this.tbxAbsender)).EndInit();
            ((ISupportInitialize)(this.tbxOrt)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
