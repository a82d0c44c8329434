using System;
using System.ComponentModel;
using System.Data;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Reports
{
    /// <summary>
    /// Onlineliste (Liste "3"): die erfassten Buchungen, wie sie Settings.DbSelect liefert, mit Beleg,
    /// Datum, Buchungstext, Konto, Gegenkonto und Betrag und der Summe der Beträge.
    /// </summary>
    public class sr_Onlineliste : GrapeCity.ActiveReports.SectionReport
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
        private Label lblBelegNr;
        private Label lblBeDat;
        private Label lblVorgang;
        private Label lblZahlKto;
        private Label lblGegenKto;
        private Label lblBetrag;
        private TextBox tbxBelegNr;
        private TextBox tbxBeDat;
        private TextBox tbxVorgang;
        private TextBox tbxZahlKto;
        private TextBox tbxGegenKto;
        private TextBox tbxBetrag;
        private ReportInfo tbxSeite;
        private Label lblGesamt;
        private TextBox tbxSummeBetrag;

        public sr_Onlineliste()
        {
            InitializeComponent();
        }

        private void sr_Onlineliste_ReportStart(object sender, EventArgs e)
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
            this.lblBelegNr = new Label();
            this.lblBeDat = new Label();
            this.lblVorgang = new Label();
            this.lblZahlKto = new Label();
            this.lblGegenKto = new Label();
            this.lblBetrag = new Label();
            this.tbxBelegNr = new TextBox();
            this.tbxBeDat = new TextBox();
            this.tbxVorgang = new TextBox();
            this.tbxZahlKto = new TextBox();
            this.tbxGegenKto = new TextBox();
            this.tbxBetrag = new TextBox();
            this.tbxSeite = new ReportInfo();
            this.lblGesamt = new Label();
            this.tbxSummeBetrag = new TextBox();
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
            this.lblBelegNr,
            this.lblBeDat,
            this.lblVorgang,
            this.lblZahlKto,
            this.lblGegenKto,
            this.lblBetrag});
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
            this.tbxTitel.Text = "Onlineliste";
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
            // lblBelegNr
            // 
            this.lblBelegNr.Height = 0.2F;
            this.lblBelegNr.Left = 0F;
            this.lblBelegNr.Name = "lblBelegNr";
            this.lblBelegNr.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblBelegNr.Text = "Beleg";
            this.lblBelegNr.Top = 0.8070866F;
            this.lblBelegNr.Width = 0.984252F;
            // 
            // lblBeDat
            // 
            this.lblBeDat.Height = 0.2F;
            this.lblBeDat.Left = 0.984252F;
            this.lblBeDat.Name = "lblBeDat";
            this.lblBeDat.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblBeDat.Text = "Datum";
            this.lblBeDat.Top = 0.8070866F;
            this.lblBeDat.Width = 0.984252F;
            // 
            // lblVorgang
            // 
            this.lblVorgang.Height = 0.2F;
            this.lblVorgang.Left = 1.968504F;
            this.lblVorgang.Name = "lblVorgang";
            this.lblVorgang.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblVorgang.Text = "Buchungstext";
            this.lblVorgang.Top = 0.8070866F;
            this.lblVorgang.Width = 2.559055F;
            // 
            // lblZahlKto
            // 
            this.lblZahlKto.Height = 0.2F;
            this.lblZahlKto.Left = 4.527559F;
            this.lblZahlKto.Name = "lblZahlKto";
            this.lblZahlKto.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblZahlKto.Text = "Konto";
            this.lblZahlKto.Top = 0.8070866F;
            this.lblZahlKto.Width = 0.7874016F;
            // 
            // lblGegenKto
            // 
            this.lblGegenKto.Height = 0.2F;
            this.lblGegenKto.Left = 5.314961F;
            this.lblGegenKto.Name = "lblGegenKto";
            this.lblGegenKto.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblGegenKto.Text = "Gegenkonto";
            this.lblGegenKto.Top = 0.8070866F;
            this.lblGegenKto.Width = 0.984252F;
            // 
            // lblBetrag
            // 
            this.lblBetrag.Height = 0.2F;
            this.lblBetrag.Left = 6.299213F;
            this.lblBetrag.Name = "lblBetrag";
            this.lblBetrag.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
            this.lblBetrag.Text = "Betrag";
            this.lblBetrag.Top = 0.8070866F;
            this.lblBetrag.Width = 1.181102F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.tbxBelegNr,
            this.tbxBeDat,
            this.tbxVorgang,
            this.tbxZahlKto,
            this.tbxGegenKto,
            this.tbxBetrag});
            this.detail.Height = 0.1968504F;
            this.detail.Name = "detail";
            // 
            // tbxBelegNr
            // 
            this.tbxBelegNr.DataField = "BelegNr";
            this.tbxBelegNr.Height = 0.1968504F;
            this.tbxBelegNr.Left = 0F;
            this.tbxBelegNr.Name = "tbxBelegNr";
            this.tbxBelegNr.Style = "font-size: 9pt";
            this.tbxBelegNr.Text = null;
            this.tbxBelegNr.Top = 0F;
            this.tbxBelegNr.Width = 0.984252F;
            // 
            // tbxBeDat
            // 
            this.tbxBeDat.DataField = "BeDat";
            this.tbxBeDat.Height = 0.1968504F;
            this.tbxBeDat.Left = 0.984252F;
            this.tbxBeDat.Name = "tbxBeDat";
            this.tbxBeDat.OutputFormat = "dd.MM.yyyy";
            this.tbxBeDat.Style = "font-size: 9pt";
            this.tbxBeDat.Text = null;
            this.tbxBeDat.Top = 0F;
            this.tbxBeDat.Width = 0.984252F;
            // 
            // tbxVorgang
            // 
            this.tbxVorgang.DataField = "Vorgang";
            this.tbxVorgang.Height = 0.1968504F;
            this.tbxVorgang.Left = 1.968504F;
            this.tbxVorgang.Name = "tbxVorgang";
            this.tbxVorgang.Style = "font-size: 9pt";
            this.tbxVorgang.Text = null;
            this.tbxVorgang.Top = 0F;
            this.tbxVorgang.Width = 2.559055F;
            // 
            // tbxZahlKto
            // 
            this.tbxZahlKto.DataField = "ZahlKto";
            this.tbxZahlKto.Height = 0.1968504F;
            this.tbxZahlKto.Left = 4.527559F;
            this.tbxZahlKto.Name = "tbxZahlKto";
            this.tbxZahlKto.Style = "font-size: 9pt";
            this.tbxZahlKto.Text = null;
            this.tbxZahlKto.Top = 0F;
            this.tbxZahlKto.Width = 0.7874016F;
            // 
            // tbxGegenKto
            // 
            this.tbxGegenKto.DataField = "GegenKto";
            this.tbxGegenKto.Height = 0.1968504F;
            this.tbxGegenKto.Left = 5.314961F;
            this.tbxGegenKto.Name = "tbxGegenKto";
            this.tbxGegenKto.Style = "font-size: 9pt";
            this.tbxGegenKto.Text = null;
            this.tbxGegenKto.Top = 0F;
            this.tbxGegenKto.Width = 0.984252F;
            // 
            // tbxBetrag
            // 
            this.tbxBetrag.DataField = "Betrag";
            this.tbxBetrag.Height = 0.1968504F;
            this.tbxBetrag.Left = 6.299213F;
            this.tbxBetrag.Name = "tbxBetrag";
            this.tbxBetrag.OutputFormat = "#,##0.00";
            this.tbxBetrag.Style = "font-size: 9pt; text-align: right";
            this.tbxBetrag.Text = null;
            this.tbxBetrag.Top = 0F;
            this.tbxBetrag.Width = 1.181102F;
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
            this.tbxSummeBetrag});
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
            // tbxSummeBetrag
            // 
            this.tbxSummeBetrag.DataField = "Betrag";
            this.tbxSummeBetrag.Height = 0.1968504F;
            this.tbxSummeBetrag.Left = 6.299213F;
            this.tbxSummeBetrag.Name = "tbxSummeBetrag";
            this.tbxSummeBetrag.OutputFormat = "#,##0.00";
            this.tbxSummeBetrag.Style = "font-size: 9pt; font-weight: bold; text-align: right";
            this.tbxSummeBetrag.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.tbxSummeBetrag.Text = null;
            this.tbxSummeBetrag.Top = 0.03937008F;
            this.tbxSummeBetrag.Width = 1.181102F;
            // 
            // sr_Onlineliste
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
            this.ReportStart += new System.EventHandler(this.sr_Onlineliste_ReportStart);
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
