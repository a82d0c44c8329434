using System;
using System.ComponentModel;
using System.Data;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Reports
{
    /// <summary>
    /// Kontenblatt (Liste "8"): die Buchungen je Konto (Gruppe KtoNr) mit Datum, Beleg, Buchungstext,
    /// Gegenkonto, Soll und Haben, darunter die Summen und der Saldo des Kontos.
    /// </summary>
    public class sr_Kontenblatt : GrapeCity.ActiveReports.SectionReport
    {
        private PageHeader pageHeader;
        protected GroupHeader ghKonto;
        private Detail detail;
        private GroupFooter gfKonto;
        private PageFooter pageFooter;
        private ReportFooter reportFooter;
        private Shape shpTitel;
        protected TextBox tbxTitel;
        private TextBox tbxKopfName;
        private TextBox tbxDatum;
        private Shape shpSpalten;
        private Label lblBeDat;
        private Label lblBelegNr;
        private Label lblVorgang;
        private Label lblGegenKto;
        private Label lblSoll;
        private Label lblHaben;
        private TextBox tbxKtoNr;
        private TextBox tbxBezeichnung;
        private TextBox tbxBeDat;
        private TextBox tbxBelegNr;
        private TextBox tbxVorgang;
        private TextBox tbxGegenKto;
        private TextBox tbxSoll;
        private TextBox tbxHaben;
        private Label lblKontoSumme;
        private Label lblKontoSaldo;
        private TextBox tbxKontoSaldo;
        private TextBox tbxKontoSoll;
        private TextBox tbxKontoHaben;
        private ReportInfo tbxSeite;
        private Label lblGesamt;
        private TextBox tbxSummeSoll;
        private TextBox tbxSummeHaben;

        public sr_Kontenblatt()
        {
            InitializeComponent();
        }

        private void sr_Kontenblatt_ReportStart(object sender, EventArgs e)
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

        private void gfKonto_Format(object sender, EventArgs e)
        {
            // Saldo des Kontos: Summe Soll minus Summe Haben.
            tbxKontoSaldo.Value = ReportHelper.GetDecimalFromObject(tbxKontoSoll.Value) - ReportHelper.GetDecimalFromObject(tbxKontoHaben.Value);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader();
            this.ghKonto = new GroupHeader();
            this.detail = new Detail();
            this.gfKonto = new GroupFooter();
            this.pageFooter = new PageFooter();
            this.reportFooter = new ReportFooter();
            this.shpTitel = new Shape();
            this.tbxTitel = new TextBox();
            this.tbxKopfName = new TextBox();
            this.tbxDatum = new TextBox();
            this.shpSpalten = new Shape();
            this.lblBeDat = new Label();
            this.lblBelegNr = new Label();
            this.lblVorgang = new Label();
            this.lblGegenKto = new Label();
            this.lblSoll = new Label();
            this.lblHaben = new Label();
            this.tbxKtoNr = new TextBox();
            this.tbxBezeichnung = new TextBox();
            this.tbxBeDat = new TextBox();
            this.tbxBelegNr = new TextBox();
            this.tbxVorgang = new TextBox();
            this.tbxGegenKto = new TextBox();
            this.tbxSoll = new TextBox();
            this.tbxHaben = new TextBox();
            this.lblKontoSumme = new Label();
            this.lblKontoSaldo = new Label();
            this.tbxKontoSaldo = new TextBox();
            this.tbxKontoSoll = new TextBox();
            this.tbxKontoHaben = new TextBox();
            this.tbxSeite = new ReportInfo();
            this.lblGesamt = new Label();
            this.tbxSummeSoll = new TextBox();
            this.tbxSummeHaben = new TextBox();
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
            this.lblBeDat,
            this.lblBelegNr,
            this.lblVorgang,
            this.lblGegenKto,
            this.lblSoll,
            this.lblHaben});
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
            this.tbxTitel.Text = "Kontenblatt";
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
            // lblBeDat
            // 
            this.lblBeDat.Height = 0.2F;
            this.lblBeDat.Left = 0F;
            this.lblBeDat.Name = "lblBeDat";
            this.lblBeDat.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblBeDat.Text = "Datum";
            this.lblBeDat.Top = 0.8070866F;
            this.lblBeDat.Width = 0.984252F;
            // 
            // lblBelegNr
            // 
            this.lblBelegNr.Height = 0.2F;
            this.lblBelegNr.Left = 0.984252F;
            this.lblBelegNr.Name = "lblBelegNr";
            this.lblBelegNr.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblBelegNr.Text = "Beleg";
            this.lblBelegNr.Top = 0.8070866F;
            this.lblBelegNr.Width = 0.984252F;
            // 
            // lblVorgang
            // 
            this.lblVorgang.Height = 0.2F;
            this.lblVorgang.Left = 1.968504F;
            this.lblVorgang.Name = "lblVorgang";
            this.lblVorgang.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblVorgang.Text = "Buchungstext";
            this.lblVorgang.Top = 0.8070866F;
            this.lblVorgang.Width = 2.165354F;
            // 
            // lblGegenKto
            // 
            this.lblGegenKto.Height = 0.2F;
            this.lblGegenKto.Left = 4.133858F;
            this.lblGegenKto.Name = "lblGegenKto";
            this.lblGegenKto.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblGegenKto.Text = "Gegenkonto";
            this.lblGegenKto.Top = 0.8070866F;
            this.lblGegenKto.Width = 0.984252F;
            // 
            // lblSoll
            // 
            this.lblSoll.Height = 0.2F;
            this.lblSoll.Left = 5.11811F;
            this.lblSoll.Name = "lblSoll";
            this.lblSoll.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
            this.lblSoll.Text = "Soll";
            this.lblSoll.Top = 0.8070866F;
            this.lblSoll.Width = 1.181102F;
            // 
            // lblHaben
            // 
            this.lblHaben.Height = 0.2F;
            this.lblHaben.Left = 6.299212F;
            this.lblHaben.Name = "lblHaben";
            this.lblHaben.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
            this.lblHaben.Text = "Haben";
            this.lblHaben.Top = 0.8070866F;
            this.lblHaben.Width = 1.181102F;
            // 
            // ghKonto
            // 
            this.ghKonto.Controls.AddRange(new ARControl[] {
            this.tbxKtoNr,
            this.tbxBezeichnung});
            this.ghKonto.DataField = "KtoNr";
            this.ghKonto.Height = 0.3149606F;
            this.ghKonto.Name = "ghKonto";
            // 
            // tbxKtoNr
            // 
            this.tbxKtoNr.DataField = "KtoNr";
            this.tbxKtoNr.Height = 0.1968504F;
            this.tbxKtoNr.Left = 0.03937008F;
            this.tbxKtoNr.Name = "tbxKtoNr";
            this.tbxKtoNr.Style = "font-size: 10pt; font-weight: bold";
            this.tbxKtoNr.Text = null;
            this.tbxKtoNr.Top = 0.07874016F;
            this.tbxKtoNr.Width = 0.984252F;
            // 
            // tbxBezeichnung
            // 
            this.tbxBezeichnung.DataField = "Bezeichnung";
            this.tbxBezeichnung.Height = 0.1968504F;
            this.tbxBezeichnung.Left = 1.023622F;
            this.tbxBezeichnung.Name = "tbxBezeichnung";
            this.tbxBezeichnung.Style = "font-size: 10pt; font-weight: bold";
            this.tbxBezeichnung.Text = null;
            this.tbxBezeichnung.Top = 0.07874016F;
            this.tbxBezeichnung.Width = 5.905512F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.tbxBeDat,
            this.tbxBelegNr,
            this.tbxVorgang,
            this.tbxGegenKto,
            this.tbxSoll,
            this.tbxHaben});
            this.detail.Height = 0.1968504F;
            this.detail.Name = "detail";
            // 
            // tbxBeDat
            // 
            this.tbxBeDat.DataField = "BeDat";
            this.tbxBeDat.Height = 0.1968504F;
            this.tbxBeDat.Left = 0F;
            this.tbxBeDat.Name = "tbxBeDat";
            this.tbxBeDat.OutputFormat = "dd.MM.yyyy";
            this.tbxBeDat.Style = "font-size: 9pt";
            this.tbxBeDat.Text = null;
            this.tbxBeDat.Top = 0F;
            this.tbxBeDat.Width = 0.984252F;
            // 
            // tbxBelegNr
            // 
            this.tbxBelegNr.DataField = "BelegNr";
            this.tbxBelegNr.Height = 0.1968504F;
            this.tbxBelegNr.Left = 0.984252F;
            this.tbxBelegNr.Name = "tbxBelegNr";
            this.tbxBelegNr.Style = "font-size: 9pt";
            this.tbxBelegNr.Text = null;
            this.tbxBelegNr.Top = 0F;
            this.tbxBelegNr.Width = 0.984252F;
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
            this.tbxVorgang.Width = 2.165354F;
            // 
            // tbxGegenKto
            // 
            this.tbxGegenKto.DataField = "GegenKto";
            this.tbxGegenKto.Height = 0.1968504F;
            this.tbxGegenKto.Left = 4.133858F;
            this.tbxGegenKto.Name = "tbxGegenKto";
            this.tbxGegenKto.Style = "font-size: 9pt";
            this.tbxGegenKto.Text = null;
            this.tbxGegenKto.Top = 0F;
            this.tbxGegenKto.Width = 0.984252F;
            // 
            // tbxSoll
            // 
            this.tbxSoll.DataField = "Soll";
            this.tbxSoll.Height = 0.1968504F;
            this.tbxSoll.Left = 5.11811F;
            this.tbxSoll.Name = "tbxSoll";
            this.tbxSoll.OutputFormat = "#,##0.00";
            this.tbxSoll.Style = "font-size: 9pt; text-align: right";
            this.tbxSoll.Text = null;
            this.tbxSoll.Top = 0F;
            this.tbxSoll.Width = 1.181102F;
            // 
            // tbxHaben
            // 
            this.tbxHaben.DataField = "Haben";
            this.tbxHaben.Height = 0.1968504F;
            this.tbxHaben.Left = 6.299212F;
            this.tbxHaben.Name = "tbxHaben";
            this.tbxHaben.OutputFormat = "#,##0.00";
            this.tbxHaben.Style = "font-size: 9pt; text-align: right";
            this.tbxHaben.Text = null;
            this.tbxHaben.Top = 0F;
            this.tbxHaben.Width = 1.181102F;
            // 
            // gfKonto
            // 
            this.gfKonto.Controls.AddRange(new ARControl[] {
            this.lblKontoSumme,
            this.lblKontoSaldo,
            this.tbxKontoSaldo,
            this.tbxKontoSoll,
            this.tbxKontoHaben});
            this.gfKonto.Height = 0.3149606F;
            this.gfKonto.Name = "gfKonto";
            this.gfKonto.Format += new System.EventHandler(this.gfKonto_Format);
            // 
            // lblKontoSumme
            // 
            this.lblKontoSumme.Height = 0.1968504F;
            this.lblKontoSumme.Left = 0.03937008F;
            this.lblKontoSumme.Name = "lblKontoSumme";
            this.lblKontoSumme.Style = "font-size: 9pt; font-weight: bold";
            this.lblKontoSumme.Text = "Summe Konto";
            this.lblKontoSumme.Top = 0.03937008F;
            this.lblKontoSumme.Width = 1.574803F;
            // 
            // lblKontoSaldo
            // 
            this.lblKontoSaldo.Height = 0.1968504F;
            this.lblKontoSaldo.Left = 4.566929F;
            this.lblKontoSaldo.Name = "lblKontoSaldo";
            this.lblKontoSaldo.Style = "font-size: 9pt; font-weight: bold; text-align: right";
            this.lblKontoSaldo.Text = "Saldo";
            this.lblKontoSaldo.Top = 0.2362205F;
            this.lblKontoSaldo.Width = 1.181102F;
            // 
            // tbxKontoSaldo
            // 
            this.tbxKontoSaldo.Height = 0.1968504F;
            this.tbxKontoSaldo.Left = 5.748031F;
            this.tbxKontoSaldo.Name = "tbxKontoSaldo";
            this.tbxKontoSaldo.OutputFormat = "#,##0.00";
            this.tbxKontoSaldo.Style = "font-size: 9pt; font-weight: bold; text-align: right";
            this.tbxKontoSaldo.Text = null;
            this.tbxKontoSaldo.Top = 0.2362205F;
            this.tbxKontoSaldo.Width = 1.181102F;
            // 
            // tbxKontoSoll
            // 
            this.tbxKontoSoll.DataField = "Soll";
            this.tbxKontoSoll.Height = 0.1968504F;
            this.tbxKontoSoll.Left = 5.11811F;
            this.tbxKontoSoll.Name = "tbxKontoSoll";
            this.tbxKontoSoll.OutputFormat = "#,##0.00";
            this.tbxKontoSoll.Style = "font-size: 9pt; font-weight: bold; text-align: right";
            this.tbxKontoSoll.SummaryGroup = "ghKonto";
            this.tbxKontoSoll.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.tbxKontoSoll.Text = null;
            this.tbxKontoSoll.Top = 0.03937008F;
            this.tbxKontoSoll.Width = 1.181102F;
            // 
            // tbxKontoHaben
            // 
            this.tbxKontoHaben.DataField = "Haben";
            this.tbxKontoHaben.Height = 0.1968504F;
            this.tbxKontoHaben.Left = 6.299212F;
            this.tbxKontoHaben.Name = "tbxKontoHaben";
            this.tbxKontoHaben.OutputFormat = "#,##0.00";
            this.tbxKontoHaben.Style = "font-size: 9pt; font-weight: bold; text-align: right";
            this.tbxKontoHaben.SummaryGroup = "ghKonto";
            this.tbxKontoHaben.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.tbxKontoHaben.Text = null;
            this.tbxKontoHaben.Top = 0.03937008F;
            this.tbxKontoHaben.Width = 1.181102F;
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
            this.tbxSummeSoll,
            this.tbxSummeHaben});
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
            // tbxSummeSoll
            // 
            this.tbxSummeSoll.DataField = "Soll";
            this.tbxSummeSoll.Height = 0.1968504F;
            this.tbxSummeSoll.Left = 5.11811F;
            this.tbxSummeSoll.Name = "tbxSummeSoll";
            this.tbxSummeSoll.OutputFormat = "#,##0.00";
            this.tbxSummeSoll.Style = "font-size: 9pt; font-weight: bold; text-align: right";
            this.tbxSummeSoll.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.tbxSummeSoll.Text = null;
            this.tbxSummeSoll.Top = 0.03937008F;
            this.tbxSummeSoll.Width = 1.181102F;
            // 
            // tbxSummeHaben
            // 
            this.tbxSummeHaben.DataField = "Haben";
            this.tbxSummeHaben.Height = 0.1968504F;
            this.tbxSummeHaben.Left = 6.299212F;
            this.tbxSummeHaben.Name = "tbxSummeHaben";
            this.tbxSummeHaben.OutputFormat = "#,##0.00";
            this.tbxSummeHaben.Style = "font-size: 9pt; font-weight: bold; text-align: right";
            this.tbxSummeHaben.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.tbxSummeHaben.Text = null;
            this.tbxSummeHaben.Top = 0.03937008F;
            this.tbxSummeHaben.Width = 1.181102F;
            // 
            // sr_Kontenblatt
            // 
            this.PageSettings.Margins.Bottom = 0.3937008F;
            this.PageSettings.Margins.Left = 0.3937008F;
            this.PageSettings.Margins.Right = 0.3937008F;
            this.PageSettings.Margins.Top = 0.3937008F;
            this.PrintWidth = 7.480315F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghKonto);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfKonto);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter);
            this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.ReportStart += new System.EventHandler(this.sr_Kontenblatt_ReportStart);
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
