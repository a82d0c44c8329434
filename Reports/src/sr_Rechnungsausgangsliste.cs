using System;
using System.ComponentModel;
using System.Data;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Reports
{
    /// <summary>
    /// Rechnungsausgangsliste (Liste "9"): die Ausgangsrechnungen mit Datum, Nummer, Kunde, Netto,
    /// Mehrwertsteuer und Brutto und deren Summen.
    /// </summary>
    public class sr_Rechnungsausgangsliste : GrapeCity.ActiveReports.SectionReport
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
        private Label lblRgDatum;
        private Label lblRgNr;
        private Label lblKdNr;
        private Label lblName;
        private Label lblNetto;
        private Label lblMwst;
        private Label lblBrutto;
        private TextBox tbxRgDatum;
        private TextBox tbxRgNr;
        private TextBox tbxKdNr;
        private TextBox tbxName;
        private TextBox tbxNetto;
        private TextBox tbxMwst;
        private TextBox tbxBrutto;
        private ReportInfo tbxSeite;
        private Label lblGesamt;
        private TextBox tbxSummeNetto;
        private TextBox tbxSummeMwst;
        private TextBox tbxSummeBrutto;

        public sr_Rechnungsausgangsliste()
        {
            InitializeComponent();
        }

        private void sr_Rechnungsausgangsliste_ReportStart(object sender, EventArgs e)
        {
            tbxKopfName.Text = Settings.headerName;
            tbxDatum.Text = tbxTitel.Text + " vom " + DateTime.Today.ToShortDateString();
            // Without data handed in, the report reads Settings.DbSelect from Settings.DbPath\DbFilename,
            // like the other bookkeeping lists.
            if (DataSource == null)
            {
                DataSource = DB.getInstance().getDataTable(Settings.DbPath, Settings.DbFilename, Settings.DbSelect);
            }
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
            this.lblRgDatum = new Label();
            this.lblRgNr = new Label();
            this.lblKdNr = new Label();
            this.lblName = new Label();
            this.lblNetto = new Label();
            this.lblMwst = new Label();
            this.lblBrutto = new Label();
            this.tbxRgDatum = new TextBox();
            this.tbxRgNr = new TextBox();
            this.tbxKdNr = new TextBox();
            this.tbxName = new TextBox();
            this.tbxNetto = new TextBox();
            this.tbxMwst = new TextBox();
            this.tbxBrutto = new TextBox();
            this.tbxSeite = new ReportInfo();
            this.lblGesamt = new Label();
            this.tbxSummeNetto = new TextBox();
            this.tbxSummeMwst = new TextBox();
            this.tbxSummeBrutto = new TextBox();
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
            this.lblRgDatum,
            this.lblRgNr,
            this.lblKdNr,
            this.lblName,
            this.lblNetto,
            this.lblMwst,
            this.lblBrutto});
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
            this.tbxTitel.Text = "Rechnungsausgangsliste";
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
            // lblRgDatum
            // 
            this.lblRgDatum.Height = 0.2F;
            this.lblRgDatum.Left = 0F;
            this.lblRgDatum.Name = "lblRgDatum";
            this.lblRgDatum.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblRgDatum.Text = "Datum";
            this.lblRgDatum.Top = 0.8070866F;
            this.lblRgDatum.Width = 0.8661417F;
            // 
            // lblRgNr
            // 
            this.lblRgNr.Height = 0.2F;
            this.lblRgNr.Left = 0.8661417F;
            this.lblRgNr.Name = "lblRgNr";
            this.lblRgNr.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblRgNr.Text = "Rechnung";
            this.lblRgNr.Top = 0.8070866F;
            this.lblRgNr.Width = 0.984252F;
            // 
            // lblKdNr
            // 
            this.lblKdNr.Height = 0.2F;
            this.lblKdNr.Left = 1.850394F;
            this.lblKdNr.Name = "lblKdNr";
            this.lblKdNr.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblKdNr.Text = "Kunde";
            this.lblKdNr.Top = 0.8070866F;
            this.lblKdNr.Width = 0.7874016F;
            // 
            // lblName
            // 
            this.lblName.Height = 0.2F;
            this.lblName.Left = 2.637795F;
            this.lblName.Name = "lblName";
            this.lblName.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblName.Text = "Name";
            this.lblName.Top = 0.8070866F;
            this.lblName.Width = 2.007874F;
            // 
            // lblNetto
            // 
            this.lblNetto.Height = 0.2F;
            this.lblNetto.Left = 4.645669F;
            this.lblNetto.Name = "lblNetto";
            this.lblNetto.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
            this.lblNetto.Text = "Netto";
            this.lblNetto.Top = 0.8070866F;
            this.lblNetto.Width = 0.984252F;
            // 
            // lblMwst
            // 
            this.lblMwst.Height = 0.2F;
            this.lblMwst.Left = 5.629921F;
            this.lblMwst.Name = "lblMwst";
            this.lblMwst.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
            this.lblMwst.Text = "MwSt";
            this.lblMwst.Top = 0.8070866F;
            this.lblMwst.Width = 0.8661417F;
            // 
            // lblBrutto
            // 
            this.lblBrutto.Height = 0.2F;
            this.lblBrutto.Left = 6.496063F;
            this.lblBrutto.Name = "lblBrutto";
            this.lblBrutto.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
            this.lblBrutto.Text = "Brutto";
            this.lblBrutto.Top = 0.8070866F;
            this.lblBrutto.Width = 0.984252F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.tbxRgDatum,
            this.tbxRgNr,
            this.tbxKdNr,
            this.tbxName,
            this.tbxNetto,
            this.tbxMwst,
            this.tbxBrutto});
            this.detail.Height = 0.1968504F;
            this.detail.Name = "detail";
            // 
            // tbxRgDatum
            // 
            this.tbxRgDatum.DataField = "RgDatum";
            this.tbxRgDatum.Height = 0.1968504F;
            this.tbxRgDatum.Left = 0F;
            this.tbxRgDatum.Name = "tbxRgDatum";
            this.tbxRgDatum.OutputFormat = "dd.MM.yyyy";
            this.tbxRgDatum.Style = "font-size: 9pt";
            this.tbxRgDatum.Text = null;
            this.tbxRgDatum.Top = 0F;
            this.tbxRgDatum.Width = 0.8661417F;
            // 
            // tbxRgNr
            // 
            this.tbxRgNr.DataField = "RgNr";
            this.tbxRgNr.Height = 0.1968504F;
            this.tbxRgNr.Left = 0.8661417F;
            this.tbxRgNr.Name = "tbxRgNr";
            this.tbxRgNr.Style = "font-size: 9pt";
            this.tbxRgNr.Text = null;
            this.tbxRgNr.Top = 0F;
            this.tbxRgNr.Width = 0.984252F;
            // 
            // tbxKdNr
            // 
            this.tbxKdNr.DataField = "KdNr";
            this.tbxKdNr.Height = 0.1968504F;
            this.tbxKdNr.Left = 1.850394F;
            this.tbxKdNr.Name = "tbxKdNr";
            this.tbxKdNr.Style = "font-size: 9pt";
            this.tbxKdNr.Text = null;
            this.tbxKdNr.Top = 0F;
            this.tbxKdNr.Width = 0.7874016F;
            // 
            // tbxName
            // 
            this.tbxName.DataField = "Name";
            this.tbxName.Height = 0.1968504F;
            this.tbxName.Left = 2.637795F;
            this.tbxName.Name = "tbxName";
            this.tbxName.Style = "font-size: 9pt";
            this.tbxName.Text = null;
            this.tbxName.Top = 0F;
            this.tbxName.Width = 2.007874F;
            // 
            // tbxNetto
            // 
            this.tbxNetto.DataField = "Netto";
            this.tbxNetto.Height = 0.1968504F;
            this.tbxNetto.Left = 4.645669F;
            this.tbxNetto.Name = "tbxNetto";
            this.tbxNetto.OutputFormat = "#,##0.00";
            this.tbxNetto.Style = "font-size: 9pt; text-align: right";
            this.tbxNetto.Text = null;
            this.tbxNetto.Top = 0F;
            this.tbxNetto.Width = 0.984252F;
            // 
            // tbxMwst
            // 
            this.tbxMwst.DataField = "Mwst";
            this.tbxMwst.Height = 0.1968504F;
            this.tbxMwst.Left = 5.629921F;
            this.tbxMwst.Name = "tbxMwst";
            this.tbxMwst.OutputFormat = "#,##0.00";
            this.tbxMwst.Style = "font-size: 9pt; text-align: right";
            this.tbxMwst.Text = null;
            this.tbxMwst.Top = 0F;
            this.tbxMwst.Width = 0.8661417F;
            // 
            // tbxBrutto
            // 
            this.tbxBrutto.DataField = "Brutto";
            this.tbxBrutto.Height = 0.1968504F;
            this.tbxBrutto.Left = 6.496063F;
            this.tbxBrutto.Name = "tbxBrutto";
            this.tbxBrutto.OutputFormat = "#,##0.00";
            this.tbxBrutto.Style = "font-size: 9pt; text-align: right";
            this.tbxBrutto.Text = null;
            this.tbxBrutto.Top = 0F;
            this.tbxBrutto.Width = 0.984252F;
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
            this.tbxSummeNetto,
            this.tbxSummeMwst,
            this.tbxSummeBrutto});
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
            // tbxSummeNetto
            // 
            this.tbxSummeNetto.DataField = "Netto";
            this.tbxSummeNetto.Height = 0.1968504F;
            this.tbxSummeNetto.Left = 4.645669F;
            this.tbxSummeNetto.Name = "tbxSummeNetto";
            this.tbxSummeNetto.OutputFormat = "#,##0.00";
            this.tbxSummeNetto.Style = "font-size: 9pt; font-weight: bold; text-align: right";
            this.tbxSummeNetto.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.tbxSummeNetto.Text = null;
            this.tbxSummeNetto.Top = 0.03937008F;
            this.tbxSummeNetto.Width = 0.984252F;
            // 
            // tbxSummeMwst
            // 
            this.tbxSummeMwst.DataField = "Mwst";
            this.tbxSummeMwst.Height = 0.1968504F;
            this.tbxSummeMwst.Left = 5.629921F;
            this.tbxSummeMwst.Name = "tbxSummeMwst";
            this.tbxSummeMwst.OutputFormat = "#,##0.00";
            this.tbxSummeMwst.Style = "font-size: 9pt; font-weight: bold; text-align: right";
            this.tbxSummeMwst.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.tbxSummeMwst.Text = null;
            this.tbxSummeMwst.Top = 0.03937008F;
            this.tbxSummeMwst.Width = 0.8661417F;
            // 
            // tbxSummeBrutto
            // 
            this.tbxSummeBrutto.DataField = "Brutto";
            this.tbxSummeBrutto.Height = 0.1968504F;
            this.tbxSummeBrutto.Left = 6.496063F;
            this.tbxSummeBrutto.Name = "tbxSummeBrutto";
            this.tbxSummeBrutto.OutputFormat = "#,##0.00";
            this.tbxSummeBrutto.Style = "font-size: 9pt; font-weight: bold; text-align: right";
            this.tbxSummeBrutto.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.tbxSummeBrutto.Text = null;
            this.tbxSummeBrutto.Top = 0.03937008F;
            this.tbxSummeBrutto.Width = 0.984252F;
            // 
            // sr_Rechnungsausgangsliste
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
            this.ReportStart += new System.EventHandler(this.sr_Rechnungsausgangsliste_ReportStart);
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
