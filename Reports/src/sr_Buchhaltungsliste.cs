using System;
using System.ComponentModel;
using System.Data;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Reports
{
    /// <summary>
    /// Buchhaltungsliste: die übergebenen Buchungen der offenen Posten (OpBuch) mit Rechnung, Datum,
    /// Kunde, Brutto, Zahlungseingang, offenem Betrag und Mahnstufe und den Summen.
    /// </summary>
    public class sr_Buchhaltungsliste : GrapeCity.ActiveReports.SectionReport
    {
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private ReportFooter reportFooter;
        private Shape shpTitel;
        private TextBox tbxTitel;
        private TextBox tbxKopfName;
        private TextBox tbxDatum;
        private Shape shpSpalten;
        private Label lblRgNr;
        private Label lblRgDatum;
        private Label lblKdNr;
        private Label lblName;
        private Label lblBrutto;
        private Label lblZahlungseingang;
        private Label lblOpBetrag;
        private Label lblMahnstufe;
        private TextBox tbxRgNr;
        private TextBox tbxRgDatum;
        private TextBox tbxKdNr;
        private TextBox tbxName;
        private TextBox tbxBrutto;
        private TextBox tbxZahlungseingang;
        private TextBox tbxOpBetrag;
        private TextBox tbxMahnstufe;
        private ReportInfo tbxSeite;
        private Label lblGesamt;
        private TextBox tbxSummeBrutto;
        private TextBox tbxSummeZahlungseingang;
        private TextBox tbxSummeOpBetrag;

        public sr_Buchhaltungsliste(DataTable daten)
        {
            InitializeComponent();
            this.DataSource = daten;
        }

        private void sr_Buchhaltungsliste_ReportStart(object sender, EventArgs e)
        {
            tbxKopfName.Text = Settings.headerName;
            tbxDatum.Text = tbxTitel.Text + " vom " + DateTime.Today.ToShortDateString();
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
            this.pageFooter = new PageFooter();
            this.reportFooter = new ReportFooter();
            this.shpTitel = new Shape();
            this.tbxTitel = new TextBox();
            this.tbxKopfName = new TextBox();
            this.tbxDatum = new TextBox();
            this.shpSpalten = new Shape();
            this.lblRgNr = new Label();
            this.lblRgDatum = new Label();
            this.lblKdNr = new Label();
            this.lblName = new Label();
            this.lblBrutto = new Label();
            this.lblZahlungseingang = new Label();
            this.lblOpBetrag = new Label();
            this.lblMahnstufe = new Label();
            this.tbxRgNr = new TextBox();
            this.tbxRgDatum = new TextBox();
            this.tbxKdNr = new TextBox();
            this.tbxName = new TextBox();
            this.tbxBrutto = new TextBox();
            this.tbxZahlungseingang = new TextBox();
            this.tbxOpBetrag = new TextBox();
            this.tbxMahnstufe = new TextBox();
            this.tbxSeite = new ReportInfo();
            this.lblGesamt = new Label();
            this.tbxSummeBrutto = new TextBox();
            this.tbxSummeZahlungseingang = new TextBox();
            this.tbxSummeOpBetrag = new TextBox();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new ARControl[] {
            this.shpTitel,
            this.tbxTitel,
            this.tbxKopfName,
            this.tbxDatum,
            this.shpSpalten,
            this.lblRgNr,
            this.lblRgDatum,
            this.lblKdNr,
            this.lblName,
            this.lblBrutto,
            this.lblZahlungseingang,
            this.lblOpBetrag,
            this.lblMahnstufe});
            this.pageHeader.Height = 1.062992F;
            this.pageHeader.Name = "pageHeader";
            // 
            // shpTitel
            // 
            this.shpTitel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.shpTitel.Height = 0.4374016F;
            this.shpTitel.Left = 0F;
            this.shpTitel.LineWeight = 0F;
            this.shpTitel.Name = "shpTitel";
            this.shpTitel.Top = 0F;
            this.shpTitel.Width = 7.480315F;
            // 
            // tbxTitel
            // 
            this.tbxTitel.Height = 0.2362205F;
            this.tbxTitel.Left = 0.1181102F;
            this.tbxTitel.Name = "tbxTitel";
            this.tbxTitel.Style = "color: White; font-size: 14pt; font-weight: bold; text-align: center";
            this.tbxTitel.Text = "Buchhaltungsliste";
            this.tbxTitel.Top = 0.1181102F;
            this.tbxTitel.Width = 7.244095F;
            // 
            // tbxKopfName
            // 
            this.tbxKopfName.Height = 0.2F;
            this.tbxKopfName.Left = 0.1181102F;
            this.tbxKopfName.Name = "tbxKopfName";
            this.tbxKopfName.Style = "font-weight: bold; text-align: left";
            this.tbxKopfName.Text = null;
            this.tbxKopfName.Top = 0.511811F;
            this.tbxKopfName.Width = 3.740158F;
            // 
            // tbxDatum
            // 
            this.tbxDatum.Height = 0.2F;
            this.tbxDatum.Left = 3.740158F;
            this.tbxDatum.Name = "tbxDatum";
            this.tbxDatum.Style = "font-size: 9pt; text-align: right";
            this.tbxDatum.Text = null;
            this.tbxDatum.Top = 0.511811F;
            this.tbxDatum.Width = 3.622047F;
            // 
            // shpSpalten
            // 
            this.shpSpalten.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.shpSpalten.Height = 0.2362205F;
            this.shpSpalten.Left = 0F;
            this.shpSpalten.LineWeight = 0F;
            this.shpSpalten.Name = "shpSpalten";
            this.shpSpalten.Top = 0.7874016F;
            this.shpSpalten.Width = 7.480315F;
            // 
            // lblRgNr
            // 
            this.lblRgNr.Height = 0.2F;
            this.lblRgNr.Left = 0F;
            this.lblRgNr.Name = "lblRgNr";
            this.lblRgNr.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblRgNr.Text = "Rechnung";
            this.lblRgNr.Top = 0.8070866F;
            this.lblRgNr.Width = 0.8661417F;
            // 
            // lblRgDatum
            // 
            this.lblRgDatum.Height = 0.2F;
            this.lblRgDatum.Left = 0.8661417F;
            this.lblRgDatum.Name = "lblRgDatum";
            this.lblRgDatum.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblRgDatum.Text = "Datum";
            this.lblRgDatum.Top = 0.8070866F;
            this.lblRgDatum.Width = 0.8267717F;
            // 
            // lblKdNr
            // 
            this.lblKdNr.Height = 0.2F;
            this.lblKdNr.Left = 1.692913F;
            this.lblKdNr.Name = "lblKdNr";
            this.lblKdNr.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblKdNr.Text = "Kunde";
            this.lblKdNr.Top = 0.8070866F;
            this.lblKdNr.Width = 0.8661417F;
            // 
            // lblName
            // 
            this.lblName.Height = 0.2F;
            this.lblName.Left = 2.559055F;
            this.lblName.Name = "lblName";
            this.lblName.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblName.Text = "Name";
            this.lblName.Top = 0.8070866F;
            this.lblName.Width = 1.614173F;
            // 
            // lblBrutto
            // 
            this.lblBrutto.Height = 0.2F;
            this.lblBrutto.Left = 4.173228F;
            this.lblBrutto.Name = "lblBrutto";
            this.lblBrutto.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
            this.lblBrutto.Text = "Brutto";
            this.lblBrutto.Top = 0.8070866F;
            this.lblBrutto.Width = 0.9055118F;
            // 
            // lblZahlungseingang
            // 
            this.lblZahlungseingang.Height = 0.2F;
            this.lblZahlungseingang.Left = 5.07874F;
            this.lblZahlungseingang.Name = "lblZahlungseingang";
            this.lblZahlungseingang.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
            this.lblZahlungseingang.Text = "Eingang";
            this.lblZahlungseingang.Top = 0.8070866F;
            this.lblZahlungseingang.Width = 0.9055118F;
            // 
            // lblOpBetrag
            // 
            this.lblOpBetrag.Height = 0.2F;
            this.lblOpBetrag.Left = 5.984252F;
            this.lblOpBetrag.Name = "lblOpBetrag";
            this.lblOpBetrag.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
            this.lblOpBetrag.Text = "Offen";
            this.lblOpBetrag.Top = 0.8070866F;
            this.lblOpBetrag.Width = 0.9055118F;
            // 
            // lblMahnstufe
            // 
            this.lblMahnstufe.Height = 0.2F;
            this.lblMahnstufe.Left = 6.889764F;
            this.lblMahnstufe.Name = "lblMahnstufe";
            this.lblMahnstufe.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
            this.lblMahnstufe.Text = "Mahnst.";
            this.lblMahnstufe.Top = 0.8070866F;
            this.lblMahnstufe.Width = 0.5905512F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.tbxRgNr,
            this.tbxRgDatum,
            this.tbxKdNr,
            this.tbxName,
            this.tbxBrutto,
            this.tbxZahlungseingang,
            this.tbxOpBetrag,
            this.tbxMahnstufe});
            this.detail.Height = 0.1968504F;
            this.detail.Name = "detail";
            // 
            // tbxRgNr
            // 
            this.tbxRgNr.DataField = "RgNr";
            this.tbxRgNr.Height = 0.1968504F;
            this.tbxRgNr.Left = 0F;
            this.tbxRgNr.Name = "tbxRgNr";
            this.tbxRgNr.Style = "font-size: 9pt";
            this.tbxRgNr.Text = null;
            this.tbxRgNr.Top = 0F;
            this.tbxRgNr.Width = 0.8661417F;
            // 
            // tbxRgDatum
            // 
            this.tbxRgDatum.DataField = "RgDatum";
            this.tbxRgDatum.Height = 0.1968504F;
            this.tbxRgDatum.Left = 0.8661417F;
            this.tbxRgDatum.Name = "tbxRgDatum";
            this.tbxRgDatum.OutputFormat = "dd.MM.yyyy";
            this.tbxRgDatum.Style = "font-size: 9pt";
            this.tbxRgDatum.Text = null;
            this.tbxRgDatum.Top = 0F;
            this.tbxRgDatum.Width = 0.8267717F;
            // 
            // tbxKdNr
            // 
            this.tbxKdNr.DataField = "KdNr";
            this.tbxKdNr.Height = 0.1968504F;
            this.tbxKdNr.Left = 1.692913F;
            this.tbxKdNr.Name = "tbxKdNr";
            this.tbxKdNr.Style = "font-size: 9pt";
            this.tbxKdNr.Text = null;
            this.tbxKdNr.Top = 0F;
            this.tbxKdNr.Width = 0.8661417F;
            // 
            // tbxName
            // 
            this.tbxName.DataField = "Name";
            this.tbxName.Height = 0.1968504F;
            this.tbxName.Left = 2.559055F;
            this.tbxName.Name = "tbxName";
            this.tbxName.Style = "font-size: 9pt";
            this.tbxName.Text = null;
            this.tbxName.Top = 0F;
            this.tbxName.Width = 1.614173F;
            // 
            // tbxBrutto
            // 
            this.tbxBrutto.DataField = "Brutto";
            this.tbxBrutto.Height = 0.1968504F;
            this.tbxBrutto.Left = 4.173228F;
            this.tbxBrutto.Name = "tbxBrutto";
            this.tbxBrutto.OutputFormat = "#,##0.00";
            this.tbxBrutto.Style = "font-size: 9pt; text-align: right";
            this.tbxBrutto.Text = null;
            this.tbxBrutto.Top = 0F;
            this.tbxBrutto.Width = 0.9055118F;
            // 
            // tbxZahlungseingang
            // 
            this.tbxZahlungseingang.DataField = "Zahlungseingang";
            this.tbxZahlungseingang.Height = 0.1968504F;
            this.tbxZahlungseingang.Left = 5.07874F;
            this.tbxZahlungseingang.Name = "tbxZahlungseingang";
            this.tbxZahlungseingang.OutputFormat = "#,##0.00";
            this.tbxZahlungseingang.Style = "font-size: 9pt; text-align: right";
            this.tbxZahlungseingang.Text = null;
            this.tbxZahlungseingang.Top = 0F;
            this.tbxZahlungseingang.Width = 0.9055118F;
            // 
            // tbxOpBetrag
            // 
            this.tbxOpBetrag.DataField = "OpBetrag";
            this.tbxOpBetrag.Height = 0.1968504F;
            this.tbxOpBetrag.Left = 5.984252F;
            this.tbxOpBetrag.Name = "tbxOpBetrag";
            this.tbxOpBetrag.OutputFormat = "#,##0.00";
            this.tbxOpBetrag.Style = "font-size: 9pt; text-align: right";
            this.tbxOpBetrag.Text = null;
            this.tbxOpBetrag.Top = 0F;
            this.tbxOpBetrag.Width = 0.9055118F;
            // 
            // tbxMahnstufe
            // 
            this.tbxMahnstufe.DataField = "Mahnstufe";
            this.tbxMahnstufe.Height = 0.1968504F;
            this.tbxMahnstufe.Left = 6.889764F;
            this.tbxMahnstufe.Name = "tbxMahnstufe";
            this.tbxMahnstufe.Style = "font-size: 9pt; text-align: right";
            this.tbxMahnstufe.Text = null;
            this.tbxMahnstufe.Top = 0F;
            this.tbxMahnstufe.Width = 0.5905512F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new ARControl[] {
            this.tbxSeite});
            this.pageFooter.Height = 0.2755905F;
            this.pageFooter.Name = "pageFooter";
            // 
            // tbxSeite
            // 
            this.tbxSeite.FormatString = "Seite {PageNumber} von {PageCount}";
            this.tbxSeite.Height = 0.2F;
            this.tbxSeite.Left = 5.511811F;
            this.tbxSeite.Name = "tbxSeite";
            this.tbxSeite.Style = "color: DimGray; font-size: 8pt; text-align: right";
            this.tbxSeite.Top = 0.03937008F;
            this.tbxSeite.Width = 1.968504F;
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new ARControl[] {
            this.lblGesamt,
            this.tbxSummeBrutto,
            this.tbxSummeZahlungseingang,
            this.tbxSummeOpBetrag});
            this.reportFooter.Height = 0.2755905F;
            this.reportFooter.Name = "reportFooter";
            // 
            // lblGesamt
            // 
            this.lblGesamt.Height = 0.1968504F;
            this.lblGesamt.Left = 0.03937008F;
            this.lblGesamt.Name = "lblGesamt";
            this.lblGesamt.Style = "font-size: 9pt; font-weight: bold";
            this.lblGesamt.Text = "Summe";
            this.lblGesamt.Top = 0.03937008F;
            this.lblGesamt.Width = 1.181102F;
            // 
            // tbxSummeBrutto
            // 
            this.tbxSummeBrutto.DataField = "Brutto";
            this.tbxSummeBrutto.Height = 0.1968504F;
            this.tbxSummeBrutto.Left = 4.173228F;
            this.tbxSummeBrutto.Name = "tbxSummeBrutto";
            this.tbxSummeBrutto.OutputFormat = "#,##0.00";
            this.tbxSummeBrutto.Style = "font-size: 9pt; font-weight: bold; text-align: right";
            this.tbxSummeBrutto.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.tbxSummeBrutto.Text = null;
            this.tbxSummeBrutto.Top = 0.03937008F;
            this.tbxSummeBrutto.Width = 0.9055118F;
            // 
            // tbxSummeZahlungseingang
            // 
            this.tbxSummeZahlungseingang.DataField = "Zahlungseingang";
            this.tbxSummeZahlungseingang.Height = 0.1968504F;
            this.tbxSummeZahlungseingang.Left = 5.07874F;
            this.tbxSummeZahlungseingang.Name = "tbxSummeZahlungseingang";
            this.tbxSummeZahlungseingang.OutputFormat = "#,##0.00";
            this.tbxSummeZahlungseingang.Style = "font-size: 9pt; font-weight: bold; text-align: right";
            this.tbxSummeZahlungseingang.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.tbxSummeZahlungseingang.Text = null;
            this.tbxSummeZahlungseingang.Top = 0.03937008F;
            this.tbxSummeZahlungseingang.Width = 0.9055118F;
            // 
            // tbxSummeOpBetrag
            // 
            this.tbxSummeOpBetrag.DataField = "OpBetrag";
            this.tbxSummeOpBetrag.Height = 0.1968504F;
            this.tbxSummeOpBetrag.Left = 5.984252F;
            this.tbxSummeOpBetrag.Name = "tbxSummeOpBetrag";
            this.tbxSummeOpBetrag.OutputFormat = "#,##0.00";
            this.tbxSummeOpBetrag.Style = "font-size: 9pt; font-weight: bold; text-align: right";
            this.tbxSummeOpBetrag.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.tbxSummeOpBetrag.Text = null;
            this.tbxSummeOpBetrag.Top = 0.03937008F;
            this.tbxSummeOpBetrag.Width = 0.9055118F;
            // 
            // sr_Buchhaltungsliste
            // 
            this.PageSettings.Margins.Bottom = 0.3937008F;
            this.PageSettings.Margins.Left = 0.3937008F;
            this.PageSettings.Margins.Right = 0.3937008F;
            this.PageSettings.Margins.Top = 0.3937008F;
            this.PrintWidth = 7.480315F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter);
            this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.ReportStart += new System.EventHandler(this.sr_Buchhaltungsliste_ReportStart);
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
