using System;
using System.ComponentModel;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Controls;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Reports
{
    /// <summary>
    /// Block "Betreiber" der Messbescheinigung außerhalb von Hamburg und Berlin (dort steht
    /// sr_MessbescheinigungSubHamburg an seiner Stelle): Betreiber, Wohnung und Feuerstätte der
    /// Bescheinigung, deren eine Zeile sr_Messbescheinigung als Datenquelle setzt.
    /// </summary>
    public class sr_MessbescheinigungSubBetreiber : GrapeCity.ActiveReports.SectionReport
    {
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Shape shpBetreiber;
        private Label lblBetreiber;
        private TextBox tbxBetreiber;
        private Label lblWohnung;
        private TextBox tbxWohnung;
        private Label lblFeuerstaette;
        private TextBox tbxFeuerstaette;

        public sr_MessbescheinigungSubBetreiber()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.shpBetreiber = new Shape();
            this.lblBetreiber = new Label();
            this.tbxBetreiber = new TextBox();
            this.lblWohnung = new Label();
            this.tbxWohnung = new TextBox();
            this.lblFeuerstaette = new Label();
            this.tbxFeuerstaette = new TextBox();
            this.pageFooter = new PageFooter();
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
            this.shpBetreiber,
            this.lblBetreiber,
            this.tbxBetreiber,
            this.lblWohnung,
            this.tbxWohnung,
            this.lblFeuerstaette,
            this.tbxFeuerstaette});
            this.detail.Height = 0.7874016F;
            this.detail.Name = "detail";
            // 
            // shpBetreiber
            // 
            this.shpBetreiber.Height = 0.7874016F;
            this.shpBetreiber.Left = 0F;
            this.shpBetreiber.Name = "shpBetreiber";
            this.shpBetreiber.RoundingRadius = new CornersRadius(9.999999F);
            this.shpBetreiber.Top = 0F;
            this.shpBetreiber.Width = 3.307086F;
            // 
            // lblBetreiber
            // 
            this.lblBetreiber.Height = 0.1181102F;
            this.lblBetreiber.Left = 0.03937008F;
            this.lblBetreiber.Name = "lblBetreiber";
            this.lblBetreiber.Style = "font-size: 6pt; vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.lblBetreiber.Text = "Betreiber";
            this.lblBetreiber.Top = 0.03937008F;
            this.lblBetreiber.Width = 3.188976F;
            // 
            // tbxBetreiber
            // 
            this.tbxBetreiber.DataField = "AName";
            this.tbxBetreiber.Height = 0.1574803F;
            this.tbxBetreiber.Left = 0.03937008F;
            this.tbxBetreiber.Name = "tbxBetreiber";
            this.tbxBetreiber.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.tbxBetreiber.Text = null;
            this.tbxBetreiber.Top = 0.1574803F;
            this.tbxBetreiber.Width = 3.188976F;
            // 
            // lblWohnung
            // 
            this.lblWohnung.Height = 0.1181102F;
            this.lblWohnung.Left = 0.03937008F;
            this.lblWohnung.Name = "lblWohnung";
            this.lblWohnung.Style = "font-size: 6pt; vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.lblWohnung.Text = "Wohnung";
            this.lblWohnung.Top = 0.4330709F;
            this.lblWohnung.Width = 1.555118F;
            // 
            // tbxWohnung
            // 
            this.tbxWohnung.DataField = "WohnungsNr";
            this.tbxWohnung.Height = 0.1377953F;
            this.tbxWohnung.Left = 0.03937008F;
            this.tbxWohnung.Name = "tbxWohnung";
            this.tbxWohnung.Style = "font-size: 8pt; vertical-align: middle";
            this.tbxWohnung.Text = null;
            this.tbxWohnung.Top = 0.5511811F;
            this.tbxWohnung.Width = 1.555118F;
            // 
            // lblFeuerstaette
            // 
            this.lblFeuerstaette.Height = 0.1181102F;
            this.lblFeuerstaette.Left = 1.673228F;
            this.lblFeuerstaette.Name = "lblFeuerstaette";
            this.lblFeuerstaette.Style = "font-size: 6pt; vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.lblFeuerstaette.Text = "Feuerstättennr.";
            this.lblFeuerstaette.Top = 0.4330709F;
            this.lblFeuerstaette.Width = 1.555118F;
            // 
            // tbxFeuerstaette
            // 
            this.tbxFeuerstaette.DataField = "XFST500";
            this.tbxFeuerstaette.Height = 0.1377953F;
            this.tbxFeuerstaette.Left = 1.673228F;
            this.tbxFeuerstaette.Name = "tbxFeuerstaette";
            this.tbxFeuerstaette.Style = "font-size: 8pt; vertical-align: middle";
            this.tbxFeuerstaette.Text = null;
            this.tbxFeuerstaette.Top = 0.5511811F;
            this.tbxFeuerstaette.Width = 1.555118F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // sr_MessbescheinigungSubBetreiber
            // 
            this.MasterReport = false;
            this.PrintWidth = 3.307086F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
