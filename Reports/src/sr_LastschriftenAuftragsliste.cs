using System;
using System.ComponentModel;
using System.Data;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Reports
{
    /// <summary>
    /// Lastschriftauftragsliste: die übergebenen SEPA-Lastschriftaufträge (AuftragHeader) mit Nummer,
    /// Erstell- und Ausführungsdatum, Sequenztyp, Gläubiger, Datei und Summe, und die Gesamtsumme.
    /// </summary>
    public class sr_LastschriftenAuftragsliste : GrapeCity.ActiveReports.SectionReport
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
        private Label lblAuftragId;
        private Label lblErstelldatum;
        private Label lblAusfuehrungsdatum;
        private Label lblSequenztyp;
        private Label lblGlaeubigername;
        private Label lblXMLName;
        private Label lblSumme;
        private TextBox tbxAuftragId;
        private TextBox tbxErstelldatum;
        private TextBox tbxAusfuehrungsdatum;
        private TextBox tbxSequenztyp;
        private TextBox tbxGlaeubigername;
        private TextBox tbxXMLName;
        private TextBox tbxSumme;
        private ReportInfo tbxSeite;
        private Label lblGesamt;
        private TextBox tbxSummeSumme;

        public sr_LastschriftenAuftragsliste(DataTable daten)
        {
            InitializeComponent();
            this.DataSource = daten;
        }

        private void sr_LastschriftenAuftragsliste_ReportStart(object sender, EventArgs e)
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
            this.lblAuftragId = new Label();
            this.lblErstelldatum = new Label();
            this.lblAusfuehrungsdatum = new Label();
            this.lblSequenztyp = new Label();
            this.lblGlaeubigername = new Label();
            this.lblXMLName = new Label();
            this.lblSumme = new Label();
            this.tbxAuftragId = new TextBox();
            this.tbxErstelldatum = new TextBox();
            this.tbxAusfuehrungsdatum = new TextBox();
            this.tbxSequenztyp = new TextBox();
            this.tbxGlaeubigername = new TextBox();
            this.tbxXMLName = new TextBox();
            this.tbxSumme = new TextBox();
            this.tbxSeite = new ReportInfo();
            this.lblGesamt = new Label();
            this.tbxSummeSumme = new TextBox();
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
            this.lblAuftragId,
            this.lblErstelldatum,
            this.lblAusfuehrungsdatum,
            this.lblSequenztyp,
            this.lblGlaeubigername,
            this.lblXMLName,
            this.lblSumme});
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
            this.tbxTitel.Text = "Lastschriftaufträge";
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
            // lblAuftragId
            // 
            this.lblAuftragId.Height = 0.2F;
            this.lblAuftragId.Left = 0F;
            this.lblAuftragId.Name = "lblAuftragId";
            this.lblAuftragId.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblAuftragId.Text = "Auftrag";
            this.lblAuftragId.Top = 0.8070866F;
            this.lblAuftragId.Width = 0.7086614F;
            // 
            // lblErstelldatum
            // 
            this.lblErstelldatum.Height = 0.2F;
            this.lblErstelldatum.Left = 0.7086614F;
            this.lblErstelldatum.Name = "lblErstelldatum";
            this.lblErstelldatum.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblErstelldatum.Text = "Erstellt";
            this.lblErstelldatum.Top = 0.8070866F;
            this.lblErstelldatum.Width = 0.8661417F;
            // 
            // lblAusfuehrungsdatum
            // 
            this.lblAusfuehrungsdatum.Height = 0.2F;
            this.lblAusfuehrungsdatum.Left = 1.574803F;
            this.lblAusfuehrungsdatum.Name = "lblAusfuehrungsdatum";
            this.lblAusfuehrungsdatum.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblAusfuehrungsdatum.Text = "Ausführung";
            this.lblAusfuehrungsdatum.Top = 0.8070866F;
            this.lblAusfuehrungsdatum.Width = 0.8661417F;
            // 
            // lblSequenztyp
            // 
            this.lblSequenztyp.Height = 0.2F;
            this.lblSequenztyp.Left = 2.440945F;
            this.lblSequenztyp.Name = "lblSequenztyp";
            this.lblSequenztyp.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblSequenztyp.Text = "Typ";
            this.lblSequenztyp.Top = 0.8070866F;
            this.lblSequenztyp.Width = 0.5905512F;
            // 
            // lblGlaeubigername
            // 
            this.lblGlaeubigername.Height = 0.2F;
            this.lblGlaeubigername.Left = 3.031496F;
            this.lblGlaeubigername.Name = "lblGlaeubigername";
            this.lblGlaeubigername.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblGlaeubigername.Text = "Gläubiger";
            this.lblGlaeubigername.Top = 0.8070866F;
            this.lblGlaeubigername.Width = 1.968504F;
            // 
            // lblXMLName
            // 
            this.lblXMLName.Height = 0.2F;
            this.lblXMLName.Left = 5F;
            this.lblXMLName.Name = "lblXMLName";
            this.lblXMLName.Style = "color: White; font-size: 9pt; font-weight: bold";
            this.lblXMLName.Text = "Datei";
            this.lblXMLName.Top = 0.8070866F;
            this.lblXMLName.Width = 1.456693F;
            // 
            // lblSumme
            // 
            this.lblSumme.Height = 0.2F;
            this.lblSumme.Left = 6.456693F;
            this.lblSumme.Name = "lblSumme";
            this.lblSumme.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
            this.lblSumme.Text = "Summe";
            this.lblSumme.Top = 0.8070866F;
            this.lblSumme.Width = 1.023622F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.tbxAuftragId,
            this.tbxErstelldatum,
            this.tbxAusfuehrungsdatum,
            this.tbxSequenztyp,
            this.tbxGlaeubigername,
            this.tbxXMLName,
            this.tbxSumme});
            this.detail.Height = 0.1968504F;
            this.detail.Name = "detail";
            // 
            // tbxAuftragId
            // 
            this.tbxAuftragId.DataField = "AuftragId";
            this.tbxAuftragId.Height = 0.1968504F;
            this.tbxAuftragId.Left = 0F;
            this.tbxAuftragId.Name = "tbxAuftragId";
            this.tbxAuftragId.Style = "font-size: 9pt";
            this.tbxAuftragId.Text = null;
            this.tbxAuftragId.Top = 0F;
            this.tbxAuftragId.Width = 0.7086614F;
            // 
            // tbxErstelldatum
            // 
            this.tbxErstelldatum.DataField = "Erstelldatum";
            this.tbxErstelldatum.Height = 0.1968504F;
            this.tbxErstelldatum.Left = 0.7086614F;
            this.tbxErstelldatum.Name = "tbxErstelldatum";
            this.tbxErstelldatum.OutputFormat = "dd.MM.yyyy";
            this.tbxErstelldatum.Style = "font-size: 9pt";
            this.tbxErstelldatum.Text = null;
            this.tbxErstelldatum.Top = 0F;
            this.tbxErstelldatum.Width = 0.8661417F;
            // 
            // tbxAusfuehrungsdatum
            // 
            this.tbxAusfuehrungsdatum.DataField = "Ausfuehrungsdatum";
            this.tbxAusfuehrungsdatum.Height = 0.1968504F;
            this.tbxAusfuehrungsdatum.Left = 1.574803F;
            this.tbxAusfuehrungsdatum.Name = "tbxAusfuehrungsdatum";
            this.tbxAusfuehrungsdatum.OutputFormat = "dd.MM.yyyy";
            this.tbxAusfuehrungsdatum.Style = "font-size: 9pt";
            this.tbxAusfuehrungsdatum.Text = null;
            this.tbxAusfuehrungsdatum.Top = 0F;
            this.tbxAusfuehrungsdatum.Width = 0.8661417F;
            // 
            // tbxSequenztyp
            // 
            this.tbxSequenztyp.DataField = "Sequenztyp";
            this.tbxSequenztyp.Height = 0.1968504F;
            this.tbxSequenztyp.Left = 2.440945F;
            this.tbxSequenztyp.Name = "tbxSequenztyp";
            this.tbxSequenztyp.Style = "font-size: 9pt";
            this.tbxSequenztyp.Text = null;
            this.tbxSequenztyp.Top = 0F;
            this.tbxSequenztyp.Width = 0.5905512F;
            // 
            // tbxGlaeubigername
            // 
            this.tbxGlaeubigername.DataField = "Glaeubigername";
            this.tbxGlaeubigername.Height = 0.1968504F;
            this.tbxGlaeubigername.Left = 3.031496F;
            this.tbxGlaeubigername.Name = "tbxGlaeubigername";
            this.tbxGlaeubigername.Style = "font-size: 9pt";
            this.tbxGlaeubigername.Text = null;
            this.tbxGlaeubigername.Top = 0F;
            this.tbxGlaeubigername.Width = 1.968504F;
            // 
            // tbxXMLName
            // 
            this.tbxXMLName.DataField = "XMLName";
            this.tbxXMLName.Height = 0.1968504F;
            this.tbxXMLName.Left = 5F;
            this.tbxXMLName.Name = "tbxXMLName";
            this.tbxXMLName.Style = "font-size: 9pt";
            this.tbxXMLName.Text = null;
            this.tbxXMLName.Top = 0F;
            this.tbxXMLName.Width = 1.456693F;
            // 
            // tbxSumme
            // 
            this.tbxSumme.DataField = "Summe";
            this.tbxSumme.Height = 0.1968504F;
            this.tbxSumme.Left = 6.456693F;
            this.tbxSumme.Name = "tbxSumme";
            this.tbxSumme.OutputFormat = "#,##0.00";
            this.tbxSumme.Style = "font-size: 9pt; text-align: right";
            this.tbxSumme.Text = null;
            this.tbxSumme.Top = 0F;
            this.tbxSumme.Width = 1.023622F;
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
            this.tbxSummeSumme});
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
            // tbxSummeSumme
            // 
            this.tbxSummeSumme.DataField = "Summe";
            this.tbxSummeSumme.Height = 0.1968504F;
            this.tbxSummeSumme.Left = 6.456693F;
            this.tbxSummeSumme.Name = "tbxSummeSumme";
            this.tbxSummeSumme.OutputFormat = "#,##0.00";
            this.tbxSummeSumme.Style = "font-size: 9pt; font-weight: bold; text-align: right";
            this.tbxSummeSumme.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.tbxSummeSumme.Text = null;
            this.tbxSummeSumme.Top = 0.03937008F;
            this.tbxSummeSumme.Width = 1.023622F;
            // 
            // sr_LastschriftenAuftragsliste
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
            this.ReportStart += new System.EventHandler(this.sr_LastschriftenAuftragsliste_ReportStart);
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
