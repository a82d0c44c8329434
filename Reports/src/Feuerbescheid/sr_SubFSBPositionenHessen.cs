using System.ComponentModel;
using System.Data;
using DDCssLib;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Reports.Feuerbescheid
{
    /// <summary>
    /// Positionen des Feuerstättenbescheids für Hessen: wie sr_SubFSBPositionen, dazu die
    /// Rechtsgrundlage je Position.
    /// </summary>
    public class sr_SubFSBPositionenHessen : GrapeCity.ActiveReports.SectionReport
    {
        private ReportHeader reportHeader;
        private Detail detail;
        private ReportFooter reportFooter;
        private Label lblPos;
        private Label lblAnlage;
        private Label lblTaetigkeit;
        private Label lblRechtsgrundlage;
        private Label lblAnzahl;
        private Label lblZeitraum;
        private TextBox tbxPos;
        private TextBox tbxAnlage;
        private TextBox tbxTaetigkeit;
        private TextBox tbxRechtsgrundlage;
        private TextBox tbxAnzahl;
        private TextBox tbxZeitraum;

        public sr_SubFSBPositionenHessen(DataTable daten)
        {
            InitializeComponent();
            this.DataSource = daten;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            this.reportHeader = new ReportHeader();
            this.detail = new Detail();
            this.reportFooter = new ReportFooter();
            this.lblPos = new Label();
            this.lblAnlage = new Label();
            this.lblTaetigkeit = new Label();
            this.lblRechtsgrundlage = new Label();
            this.lblAnzahl = new Label();
            this.lblZeitraum = new Label();
            this.tbxPos = new TextBox();
            this.tbxAnlage = new TextBox();
            this.tbxTaetigkeit = new TextBox();
            this.tbxRechtsgrundlage = new TextBox();
            this.tbxAnzahl = new TextBox();
            this.tbxZeitraum = new TextBox();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // reportHeader
            // 
            this.reportHeader.Controls.AddRange(new ARControl[] {
            this.lblPos,
            this.lblAnlage,
            this.lblTaetigkeit,
            this.lblRechtsgrundlage,
            this.lblAnzahl,
            this.lblZeitraum});
            this.reportHeader.Height = 0.2362205F;
            this.reportHeader.Name = "reportHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.tbxPos,
            this.tbxAnlage,
            this.tbxTaetigkeit,
            this.tbxRechtsgrundlage,
            this.tbxAnzahl,
            this.tbxZeitraum});
            this.detail.Height = 0.1968504F;
            this.detail.Name = "detail";
            // 
            // lblPos
            // 
            this.lblPos.Height = 0.1968504F;
            this.lblPos.Left = 0.0F;
            this.lblPos.Name = "lblPos";
            this.lblPos.Style = "font-size: 8pt; font-weight: bold";
            this.lblPos.Text = "Pos.";
            this.lblPos.Top = 0.0F;
            this.lblPos.Width = 0.4330709F;
            // 
            // lblAnlage
            // 
            this.lblAnlage.Height = 0.1968504F;
            this.lblAnlage.Left = 0.433071F;
            this.lblAnlage.Name = "lblAnlage";
            this.lblAnlage.Style = "font-size: 8pt; font-weight: bold";
            this.lblAnlage.Text = "Anlage";
            this.lblAnlage.Top = 0.0F;
            this.lblAnlage.Width = 1.968504F;
            // 
            // lblTaetigkeit
            // 
            this.lblTaetigkeit.Height = 0.1968504F;
            this.lblTaetigkeit.Left = 2.401575F;
            this.lblTaetigkeit.Name = "lblTaetigkeit";
            this.lblTaetigkeit.Style = "font-size: 8pt; font-weight: bold";
            this.lblTaetigkeit.Text = "Tätigkeit";
            this.lblTaetigkeit.Top = 0.0F;
            this.lblTaetigkeit.Width = 1.771654F;
            // 
            // lblRechtsgrundlage
            // 
            this.lblRechtsgrundlage.Height = 0.1968504F;
            this.lblRechtsgrundlage.Left = 4.173229F;
            this.lblRechtsgrundlage.Name = "lblRechtsgrundlage";
            this.lblRechtsgrundlage.Style = "font-size: 8pt; font-weight: bold";
            this.lblRechtsgrundlage.Text = "Rechtsgrundlage";
            this.lblRechtsgrundlage.Top = 0.0F;
            this.lblRechtsgrundlage.Width = 1.023622F;
            // 
            // lblAnzahl
            // 
            this.lblAnzahl.Height = 0.1968504F;
            this.lblAnzahl.Left = 5.196851F;
            this.lblAnzahl.Name = "lblAnzahl";
            this.lblAnzahl.Style = "font-size: 8pt; font-weight: bold";
            this.lblAnzahl.Text = "Anzahl/Jahr";
            this.lblAnzahl.Top = 0.0F;
            this.lblAnzahl.Width = 0.7086614F;
            // 
            // lblZeitraum
            // 
            this.lblZeitraum.Height = 0.1968504F;
            this.lblZeitraum.Left = 5.905512F;
            this.lblZeitraum.Name = "lblZeitraum";
            this.lblZeitraum.Style = "font-size: 8pt; font-weight: bold";
            this.lblZeitraum.Text = "Zeitraum";
            this.lblZeitraum.Top = 0.0F;
            this.lblZeitraum.Width = 1.102362F;
            // 
            // tbxPos
            // 
            this.tbxPos.DataField = "Pos";
            this.tbxPos.Height = 0.1771654F;
            this.tbxPos.Left = 0.0F;
            this.tbxPos.Name = "tbxPos";
            this.tbxPos.Style = "font-size: 9pt";
            this.tbxPos.Text = null;
            this.tbxPos.Top = 0.0F;
            this.tbxPos.Width = 0.4330709F;
            // 
            // tbxAnlage
            // 
            this.tbxAnlage.DataField = "Anlage";
            this.tbxAnlage.Height = 0.1771654F;
            this.tbxAnlage.Left = 0.433071F;
            this.tbxAnlage.Name = "tbxAnlage";
            this.tbxAnlage.Style = "font-size: 9pt";
            this.tbxAnlage.Text = null;
            this.tbxAnlage.Top = 0.0F;
            this.tbxAnlage.Width = 1.968504F;
            // 
            // tbxTaetigkeit
            // 
            this.tbxTaetigkeit.DataField = "Taetigkeit";
            this.tbxTaetigkeit.Height = 0.1771654F;
            this.tbxTaetigkeit.Left = 2.401575F;
            this.tbxTaetigkeit.Name = "tbxTaetigkeit";
            this.tbxTaetigkeit.Style = "font-size: 9pt";
            this.tbxTaetigkeit.Text = null;
            this.tbxTaetigkeit.Top = 0.0F;
            this.tbxTaetigkeit.Width = 1.771654F;
            // 
            // tbxRechtsgrundlage
            // 
            this.tbxRechtsgrundlage.DataField = "Rechtsgrundlage";
            this.tbxRechtsgrundlage.Height = 0.1771654F;
            this.tbxRechtsgrundlage.Left = 4.173229F;
            this.tbxRechtsgrundlage.Name = "tbxRechtsgrundlage";
            this.tbxRechtsgrundlage.Style = "font-size: 9pt";
            this.tbxRechtsgrundlage.Text = null;
            this.tbxRechtsgrundlage.Top = 0.0F;
            this.tbxRechtsgrundlage.Width = 1.023622F;
            // 
            // tbxAnzahl
            // 
            this.tbxAnzahl.DataField = "Anzahl";
            this.tbxAnzahl.Height = 0.1771654F;
            this.tbxAnzahl.Left = 5.196851F;
            this.tbxAnzahl.Name = "tbxAnzahl";
            this.tbxAnzahl.Style = "font-size: 9pt";
            this.tbxAnzahl.Text = null;
            this.tbxAnzahl.Top = 0.0F;
            this.tbxAnzahl.Width = 0.7086614F;
            // 
            // tbxZeitraum
            // 
            this.tbxZeitraum.DataField = "Zeitraum";
            this.tbxZeitraum.Height = 0.1771654F;
            this.tbxZeitraum.Left = 5.905512F;
            this.tbxZeitraum.Name = "tbxZeitraum";
            this.tbxZeitraum.Style = "font-size: 9pt";
            this.tbxZeitraum.Text = null;
            this.tbxZeitraum.Top = 0.0F;
            this.tbxZeitraum.Width = 1.102362F;
            // 
            // reportFooter
            // 
            this.reportFooter.Height = 0F;
            this.reportFooter.Name = "reportFooter";
            // 
            // sr_SubFSBPositionenHessen
            // 
            this.MasterReport = false;
            this.PrintWidth = 7.017715F;
            this.Sections.Add(this.reportHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.reportFooter);
            this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
