/*
 * Builds a printable report from a DataSet with the tables Absender, Detail, Sonstiges and
 * Empfaenger, which the constructor looks up by name. At data initialization the sender rows are
 * joined into one address line and four footer text blocks, which feed two subreports. The Detail
 * table becomes the report's data source, and extra unbound fields are registered for later use.
 * FetchData fills those fields from the first Sonstiges row for every detail record. Format and
 * page-start handlers then pass the first recipient row to the sender subreport and enlarge the
 * page header on later pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace draneTix.Reports
{
    /// <summary>
    /// Summary description for sr_Mahnung.
    /// </summary>
    public class sr_Mahnung : GrapeCity.ActiveReports.SectionReport
    {
        private PageHeader pageHeader;
        private Detail detail;
        /// <summary>
        /// The constructor fills these tables, and DataInitialize, FetchData and ghAbsender_Format
        /// read them without null or count checks, except for the Empfaenger row count.
        /// </summary>
        private System.Data.DataTable _dtAbsender;
        private System.Data.DataTable _dtDetail;
        private System.Data.DataTable _dtSonstiges;
        private System.Data.DataTable _dtEmpfaenger;
        /// <summary>
        /// Created in DataInitialize and used later by ghAbsender_Format, so that event relies on
        /// DataInitialize having already run.
        /// </summary>
        private sr_Absender _rptAbsender;
        private sr_footer _rptFooter;
        private PageFooter pageFooter;
        private GroupHeader ghAbsender;
        private GroupFooter groupFooter1;
        private GroupHeader ghEmpfaenger;
        private GroupFooter gpEmpfaenger;
        private TextBox tbRechnungstext;
        private Label lblProjekt;
        private TextBox tbDatum;
        private Label lblBearbeiter;
        private TextBox tbBearbeiter;
        private Label lblDatum;
        private TextBox tbProjektnr;
        private TextBox txtBelegNr;
        private TextBox txtBelegDatum;
        private TextBox txtBetrag;
        private Label lblBelegNr;
        private Label lblBelegDatum;
        private Label lblMahngeb;
        private Label lblGesamt;
        private Label lblBelegBetrag;
        private Label lblBereitsGezahlt;
        private TextBox txtMahnGebuehr;
        private TextBox txtZahlbetrag;
        private TextBox txtGesamtpreis;
        private RichTextBox txtMahntext;
        private SubReport subAbsender;
        private SubReport subFooter;

        /// <summary>
        /// DataSet.Tables indexed by a name that is not present returns null, so a missing table
        /// only surfaces when a handler reads its Rows.
        /// </summary>
        public sr_Mahnung(System.Data.DataSet daten)
        {
            //
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Process the Dataset
            _dtAbsender = daten.Tables["Absender"];
            _dtDetail = daten.Tables["Detail"];
            _dtSonstiges = daten.Tables["Sonstiges"];
            _dtEmpfaenger = daten.Tables["Empfaenger"];
        }

        /// <summary>
        /// Runs once before any data is fetched, and every step is needed before the sections
        /// format.
        /// </summary>
        private void sr_Mahnung_DataInitialize(object sender, EventArgs e)
        {
            StringBuilder absenderText = new StringBuilder();
            StringBuilder footerText1  = new StringBuilder();
            StringBuilder footerText2  = new StringBuilder();
            StringBuilder footerText3  = new StringBuilder();
            StringBuilder footerText4  = new StringBuilder();

            // Every sender row is appended with no separator between rows, so several rows run
            // together; zero rows leave all texts empty. Example: Name "A", Zusatz "B", Strasse
            // "C", Plz "1", Ort "X" gives "A B - C - 1 X ".
            foreach (System.Data.DataRow row in _dtAbsender.Rows)
            {
                absenderText.Append(ReportHelper.GetString(row["Name"]) + " ");
                absenderText.Append(ReportHelper.GetString(row["Zusatz"]) + " - ");
                absenderText.Append(ReportHelper.GetString(row["Strasse"]) + " - ");
                absenderText.Append(ReportHelper.GetString(row["Plz"]) + " ");
                absenderText.Append(ReportHelper.GetString(row["Ort"]) + " ");

                // Rechnungstext1–5 form block 1, 6–10 block 2, 11–15 block 3 and 16–20 block 4.
                // Each value is followed by a newline, so empty values still take up blank lines
                // in their block.
                footerText1.Append(ReportHelper.GetString(row["Rechnungstext1"]) + Environment.NewLine);
                footerText1.Append(ReportHelper.GetString(row["Rechnungstext2"]) + Environment.NewLine);
                footerText1.Append(ReportHelper.GetString(row["Rechnungstext3"]) + Environment.NewLine);
                footerText1.Append(ReportHelper.GetString(row["Rechnungstext4"]) + Environment.NewLine);
                footerText1.Append(ReportHelper.GetString(row["Rechnungstext5"]) + Environment.NewLine);
                footerText2.Append(ReportHelper.GetString(row["Rechnungstext6"]) + Environment.NewLine);
                footerText2.Append(ReportHelper.GetString(row["Rechnungstext7"]) + Environment.NewLine);
                footerText2.Append(ReportHelper.GetString(row["Rechnungstext8"]) + Environment.NewLine);
                footerText2.Append(ReportHelper.GetString(row["Rechnungstext9"]) + Environment.NewLine);
                footerText2.Append(ReportHelper.GetString(row["Rechnungstext10"]) + Environment.NewLine);
                footerText3.Append(ReportHelper.GetString(row["Rechnungstext11"]) + Environment.NewLine);
                footerText3.Append(ReportHelper.GetString(row["Rechnungstext12"]) + Environment.NewLine);
                footerText3.Append(ReportHelper.GetString(row["Rechnungstext13"]) + Environment.NewLine);
                footerText3.Append(ReportHelper.GetString(row["Rechnungstext14"]) + Environment.NewLine);
                footerText3.Append(ReportHelper.GetString(row["Rechnungstext15"]) + Environment.NewLine);
                footerText4.Append(ReportHelper.GetString(row["Rechnungstext16"]) + Environment.NewLine);
                footerText4.Append(ReportHelper.GetString(row["Rechnungstext17"]) + Environment.NewLine);
                footerText4.Append(ReportHelper.GetString(row["Rechnungstext18"]) + Environment.NewLine);
                footerText4.Append(ReportHelper.GetString(row["Rechnungstext19"]) + Environment.NewLine);
                footerText4.Append(ReportHelper.GetString(row["Rechnungstext20"]) + Environment.NewLine);
            }

            // The sender subreport gets the joined address text and the whole Absender table as
            // its data source.
            _rptAbsender = new sr_Absender(absenderText.ToString());
            // Absenderadresse setzen
            _rptAbsender.DataSource = _dtAbsender;

            // Footer mit dem entsprechenden Inhalt uebergeben
            _rptFooter = new sr_footer(footerText1.ToString(), footerText2.ToString(), footerText3.ToString(), footerText4.ToString());

            // Mahntext
            txtMahntext.Clear();

            // Detaildaten - Belegdaten übergeben
            this.DataSource = _dtDetail;

            // Ein paar zusätzliche Felder anlegen
            
            this.Fields.Add("field_Standort_Zeile1");
            // Together with field_Standort_Zeile1 above, these are registered before fetching so
            // that FetchData can assign them and the text boxes whose DataField names them
            // (field_Titel, field_Mahndatum, field_BelegMitarbeiter, field_Mahntext) can bind.
            this.Fields.Add("field_bStandort_Zeile2");
            this.Fields.Add("field_bStandort_Zeile3");
            this.Fields.Add("field_BelegDatum");
            this.Fields.Add("field_BelegMitarbeiter");
            this.Fields.Add("field_Titel");
            this.Fields.Add("field_Mahntext");
            this.Fields.Add("field_Mahndatum");
            

            // With this setting the sender subreport moves from its designer offset of 0.2 inch to
            // the left edge.
            if (draneTix.Klassen.PrintJobSettings.usePostservice)
                this.subAbsender.Left = 0;

            // The subreports are attached only here, after both are built; the designer leaves
            // Report null.
            this.subAbsender.Report = _rptAbsender;
            this.subFooter.Report = _rptFooter;
        }

        /// <summary>
        /// Every detail record gets the same title, text, Bearbeiter and date, so Sonstiges must
        /// hold at least one row or Rows[0] throws.
        /// </summary>
        private void sr_Mahnung_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (!eArgs.EOF)
            {
                System.Data.DataRow rowSonstiges = _dtSonstiges.Rows[0];

                this.Fields["field_Titel"].Value = ReportHelper.GetStringTrimmed(rowSonstiges["Titel"]);
                this.Fields["field_Mahntext"].Value = ReportHelper.GetStringTrimmed(rowSonstiges["Mahntext"]);
                this.Fields["field_BelegMitarbeiter"].Value = ReportHelper.GetStringTrimmed(rowSonstiges["Bearbeiter"]);
                this.Fields["field_Mahndatum"].Value = ReportHelper.GetStringTrimmed(rowSonstiges["Mahndatum"]);
            }
        }

        #region Einzelne Events

        /// <summary>
        /// Only the first recipient row is passed on; if there is none, aktRow is left unchanged.
        /// </summary>
        private void ghAbsender_Format(object sender, EventArgs e)
        {
			if (_dtEmpfaenger.Rows.Count > 0)
			{
                _rptAbsender.aktRow = _dtEmpfaenger.Rows[0];
			}
		}

        /// <summary>
        /// Page 1 keeps the designer height of 0.4062992. Each later page sets it to 0.406 plus
        /// CmToInch(1F), leaving room above the continued rows.
        /// </summary>
        private void sr_Mahnung_PageStart(object sender, EventArgs e)
        {
            if (PageNumber > 1)
            {
                this.pageHeader.Height = (0.406F + Classes.Tools.CmToInch(1F));
            }
        }

        #endregion
        
        /// <summary>
        /// No resources of its own are released; disposal is left to the base report.
        /// </summary>
        protected override void Dispose(	bool disposing)
		{
			if(disposing)
			{
			}
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		/// <summary>
		/// Sections print in the order page header, sender group header, recipient group header,
		/// detail, recipient group footer, empty group footer and page footer. Each detail text box
		/// has the same Left and Width as its column label in ghEmpfaenger, for example Betrag at
		/// 2.754725, so a column moves only if both are changed. The page is 8.5 by 11 inches with
		/// a print width of 7.3.
		/// </summary>
		private void InitializeComponent() {
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.txtBelegNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBelegDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMahnGebuehr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtZahlbetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtGesamtpreis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.subFooter = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.ghAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.subAbsender = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.ghEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.tbRechnungstext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.tbDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblBearbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.tbBearbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.tbProjektnr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblBelegNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblBelegDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblMahngeb = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblGesamt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblBelegBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblBereitsGezahlt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.gpEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.txtMahntext = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtBelegNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBelegDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMahnGebuehr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZahlbetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGesamtpreis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbRechnungstext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblProjekt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBearbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBearbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbProjektnr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBelegNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBelegDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMahngeb)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGesamt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBelegBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBereitsGezahlt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0.4062992F;
			this.pageHeader.Name = "pageHeader";
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtBelegNr,
            this.txtBelegDatum,
            this.txtBetrag,
            this.txtMahnGebuehr,
            this.txtZahlbetrag,
            this.txtGesamtpreis});
			this.detail.Height = 0.2916667F;
			this.detail.Name = "detail";
			// 
			// txtBelegNr
			// 
			this.txtBelegNr.DataField = "BelegNr";
			this.txtBelegNr.Height = 0.1968504F;
			this.txtBelegNr.Left = 0.3334646F;
			this.txtBelegNr.Name = "txtBelegNr";
			this.txtBelegNr.Text = "Beleg-Nr.\r\n";
			this.txtBelegNr.Top = 0.04251969F;
			this.txtBelegNr.Width = 1.241339F;
			// 
			// txtBelegDatum
			// 
			this.txtBelegDatum.DataField = "Belegdatum";
			this.txtBelegDatum.Height = 0.1968504F;
			this.txtBelegDatum.Left = 1.574803F;
			this.txtBelegDatum.Name = "txtBelegDatum";
			this.txtBelegDatum.Text = "Belegdatum";
			this.txtBelegDatum.Top = 0.04251969F;
			this.txtBelegDatum.Width = 1.179922F;
			// 
			// txtBetrag
			// 
			this.txtBetrag.DataField = "Betrag";
			this.txtBetrag.Height = 0.1968504F;
			this.txtBetrag.Left = 2.754725F;
			this.txtBetrag.Name = "txtBetrag";
			this.txtBetrag.Style = "text-decoration: none";
			this.txtBetrag.Text = "0,00";
			this.txtBetrag.Top = 0.04251969F;
			this.txtBetrag.Width = 0.9114172F;
			// 
			// txtMahnGebuehr
			// 
			this.txtMahnGebuehr.DataField = "Mahngebuehr";
			this.txtMahnGebuehr.Height = 0.1968504F;
			this.txtMahnGebuehr.Left = 3.666142F;
			this.txtMahnGebuehr.Name = "txtMahnGebuehr";
			this.txtMahnGebuehr.Style = "text-align: left";
			this.txtMahnGebuehr.Text = "0,00";
			this.txtMahnGebuehr.Top = 0.04251969F;
			this.txtMahnGebuehr.Width = 0.7708662F;
			// 
			// txtZahlbetrag
			// 
			this.txtZahlbetrag.DataField = "Zahlbetrag";
			this.txtZahlbetrag.Height = 0.1968504F;
			this.txtZahlbetrag.Left = 4.677953F;
			this.txtZahlbetrag.Name = "txtZahlbetrag";
			this.txtZahlbetrag.Text = "0,00";
			this.txtZahlbetrag.Top = 0.04251969F;
			this.txtZahlbetrag.Width = 1.083858F;
			// 
			// txtGesamtpreis
			// 
			this.txtGesamtpreis.DataField = "Gesamtsumme";
			this.txtGesamtpreis.Height = 0.1968504F;
			this.txtGesamtpreis.Left = 5.761811F;
			this.txtGesamtpreis.Name = "txtGesamtpreis";
			this.txtGesamtpreis.Style = "text-align: left";
			this.txtGesamtpreis.Text = "0,00";
			this.txtGesamtpreis.Top = 0.04251969F;
			this.txtGesamtpreis.Width = 1.384646F;
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subFooter});
			this.pageFooter.Height = 0.9901575F;
			this.pageFooter.Name = "pageFooter";
			// 
			// subFooter
			// 
			this.subFooter.CloseBorder = false;
			this.subFooter.Height = 0.7401577F;
			this.subFooter.Left = 0.3334646F;
			this.subFooter.Name = "subFooter";
			this.subFooter.Report = null;
			this.subFooter.ReportName = "subReport1";
			this.subFooter.Top = 0F;
			this.subFooter.Width = 6.968507F;
			// 
			// ghAbsender
			// 
			this.ghAbsender.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subAbsender});
			this.ghAbsender.Height = 3.622047F;
			this.ghAbsender.Name = "ghAbsender";
			this.ghAbsender.Format += new System.EventHandler(this.ghAbsender_Format);
			// 
			// subAbsender
			// 
			this.subAbsender.CanGrow = false;
			this.subAbsender.CanShrink = false;
			this.subAbsender.CloseBorder = false;
			this.subAbsender.Height = 3.142F;
			this.subAbsender.Left = 0.2F;
			this.subAbsender.Name = "subAbsender";
			this.subAbsender.Report = null;
			this.subAbsender.ReportName = "subAbsender";
			this.subAbsender.Top = 0F;
			this.subAbsender.Width = 6.813F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// ghEmpfaenger
			// 
			this.ghEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbRechnungstext,
            this.lblProjekt,
            this.tbDatum,
            this.lblBearbeiter,
            this.tbBearbeiter,
            this.lblDatum,
            this.tbProjektnr,
            this.lblBelegNr,
            this.lblBelegDatum,
            this.lblMahngeb,
            this.lblGesamt,
            this.lblBelegBetrag,
            this.lblBereitsGezahlt});
			this.ghEmpfaenger.Height = 1.459383F;
			this.ghEmpfaenger.Name = "ghEmpfaenger";
			// 
			// tbRechnungstext
			// 
			this.tbRechnungstext.DataField = "field_Titel";
			this.tbRechnungstext.Height = 0.3740157F;
			this.tbRechnungstext.Left = 0.3334649F;
			this.tbRechnungstext.Name = "tbRechnungstext";
			this.tbRechnungstext.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
			this.tbRechnungstext.Text = "Mahnung";
			this.tbRechnungstext.Top = 0.6594489F;
			this.tbRechnungstext.Width = 6.812993F;
			// 
			// lblProjekt
			// 
			this.lblProjekt.Height = 0.1968504F;
			this.lblProjekt.HyperLink = null;
			this.lblProjekt.Left = 5.017717F;
			this.lblProjekt.Name = "lblProjekt";
			this.lblProjekt.Style = "";
			this.lblProjekt.Text = "Projekt:";
			this.lblProjekt.Top = 0.146063F;
			this.lblProjekt.Visible = false;
			this.lblProjekt.Width = 0.646063F;
			// 
			// tbDatum
			// 
			this.tbDatum.DataField = "field_Mahndatum";
			this.tbDatum.Height = 0.1968504F;
			this.tbDatum.Left = 0.9295276F;
			this.tbDatum.Name = "tbDatum";
			this.tbDatum.OutputFormat = "dd.MM.yyyy";
			this.tbDatum.Text = null;
			this.tbDatum.Top = 0.1464567F;
			this.tbDatum.Width = 0.9578743F;
			// 
			// lblBearbeiter
			// 
			this.lblBearbeiter.Height = 0.1968504F;
			this.lblBearbeiter.HyperLink = null;
			this.lblBearbeiter.Left = 2.267717F;
			this.lblBearbeiter.Name = "lblBearbeiter";
			this.lblBearbeiter.Style = "";
			this.lblBearbeiter.Text = "Bearbeiter:";
			this.lblBearbeiter.Top = 0.1464567F;
			this.lblBearbeiter.Width = 0.8125986F;
			// 
			// tbBearbeiter
			// 
			this.tbBearbeiter.DataField = "field_BelegMitarbeiter";
			this.tbBearbeiter.Height = 0.1968504F;
			this.tbBearbeiter.Left = 3.080315F;
			this.tbBearbeiter.Name = "tbBearbeiter";
			this.tbBearbeiter.Text = "NameBearbeiter";
			this.tbBearbeiter.Top = 0.1468504F;
			this.tbBearbeiter.Width = 1.853543F;
			// 
			// lblDatum
			// 
			this.lblDatum.Height = 0.1968504F;
			this.lblDatum.HyperLink = null;
			this.lblDatum.Left = 0.3334649F;
			this.lblDatum.Name = "lblDatum";
			this.lblDatum.Style = "";
			this.lblDatum.Text = "Datum:";
			this.lblDatum.Top = 0.1468503F;
			this.lblDatum.Width = 0.5625985F;
			// 
			// tbProjektnr
			// 
			this.tbProjektnr.DataField = "bBelegProjektname";
			this.tbProjektnr.Height = 0.1968504F;
			this.tbProjektnr.Left = 5.671654F;
			this.tbProjektnr.Name = "tbProjektnr";
			this.tbProjektnr.Text = "Projektbezeichnung";
			this.tbProjektnr.Top = 0.146063F;
			this.tbProjektnr.Visible = false;
			this.tbProjektnr.Width = 1.474901F;
			// 
			// lblBelegNr
			// 
			this.lblBelegNr.Height = 0.1968504F;
			this.lblBelegNr.HyperLink = null;
			this.lblBelegNr.Left = 0.3334643F;
			this.lblBelegNr.Name = "lblBelegNr";
			this.lblBelegNr.Style = "font-size: 9pt; vertical-align: top; ddo-char-set: 1";
			this.lblBelegNr.Text = "Beleg-Nr.";
			this.lblBelegNr.Top = 1.204331F;
			this.lblBelegNr.Width = 1.241339F;
			// 
			// lblBelegDatum
			// 
			this.lblBelegDatum.Height = 0.1968504F;
			this.lblBelegDatum.HyperLink = null;
			this.lblBelegDatum.Left = 1.574803F;
			this.lblBelegDatum.Name = "lblBelegDatum";
			this.lblBelegDatum.Style = "font-size: 9pt; ddo-char-set: 1";
			this.lblBelegDatum.Text = "Belegdatum";
			this.lblBelegDatum.Top = 1.204331F;
			this.lblBelegDatum.Width = 1.179922F;
			// 
			// lblMahngeb
			// 
			this.lblMahngeb.Height = 0.1968504F;
			this.lblMahngeb.HyperLink = null;
			this.lblMahngeb.Left = 3.666142F;
			this.lblMahngeb.Name = "lblMahngeb";
			this.lblMahngeb.Style = "font-size: 9pt; text-align: left; ddo-char-set: 1";
			this.lblMahngeb.Text = "Mahngebühr";
			this.lblMahngeb.Top = 1.205512F;
			this.lblMahngeb.Width = 0.770866F;
			// 
			// lblGesamt
			// 
			this.lblGesamt.Height = 0.1968504F;
			this.lblGesamt.HyperLink = null;
			this.lblGesamt.Left = 5.761811F;
			this.lblGesamt.Name = "lblGesamt";
			this.lblGesamt.Style = "font-size: 9pt; text-align: left; ddo-char-set: 1";
			this.lblGesamt.Text = "Gesamtpreis";
			this.lblGesamt.Top = 1.204331F;
			this.lblGesamt.Width = 1.384646F;
			// 
			// lblBelegBetrag
			// 
			this.lblBelegBetrag.Height = 0.1968504F;
			this.lblBelegBetrag.HyperLink = null;
			this.lblBelegBetrag.Left = 2.754725F;
			this.lblBelegBetrag.Name = "lblBelegBetrag";
			this.lblBelegBetrag.Style = "font-size: 9pt; ddo-char-set: 1";
			this.lblBelegBetrag.Text = "Betrag";
			this.lblBelegBetrag.Top = 1.204331F;
			this.lblBelegBetrag.Width = 0.9114172F;
			// 
			// lblBereitsGezahlt
			// 
			this.lblBereitsGezahlt.Height = 0.1968504F;
			this.lblBereitsGezahlt.HyperLink = null;
			this.lblBereitsGezahlt.Left = 4.677953F;
			this.lblBereitsGezahlt.Name = "lblBereitsGezahlt";
			this.lblBereitsGezahlt.Style = "font-size: 9pt; text-align: left; ddo-char-set: 1";
			this.lblBereitsGezahlt.Text = "Bereits gezahlt";
			this.lblBereitsGezahlt.Top = 1.204331F;
			this.lblBereitsGezahlt.Width = 1.083858F;
			// 
			// gpEmpfaenger
			// 
			this.gpEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtMahntext});
			this.gpEmpfaenger.Height = 1.291667F;
			this.gpEmpfaenger.Name = "gpEmpfaenger";
			// 
			// txtMahntext
			// 
			this.txtMahntext.AutoReplaceFields = true;
			this.txtMahntext.DataField = "field_Mahntext";
			this.txtMahntext.Font = new System.Drawing.Font("Arial", 10F);
			this.txtMahntext.Height = 0.8696853F;
			this.txtMahntext.Left = 0.3334646F;
			this.txtMahntext.MIMEType = "text/rtf";
			this.txtMahntext.Name = "txtMahntext";
			this.txtMahntext.RTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}}\r\n{\\" +
    "*\\generator Msftedit 5.41.21.2510;}\\viewkind4\\uc1\\pard\\sa200\\sl276\\slmult1\\lan" +
    "g9\\fs20 richTextBox1\\par\r\n}";
			this.txtMahntext.Top = 0.2704725F;
			this.txtMahntext.Width = 6.812993F;
			// 
			// sr_Mahnung
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.ghAbsender);
			this.Sections.Add(this.ghEmpfaenger);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.gpEmpfaenger);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
            "-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: it" +
            "alic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_Mahnung_FetchData);
			this.PageStart += new System.EventHandler(this.sr_Mahnung_PageStart);
			this.DataInitialize += new System.EventHandler(this.sr_Mahnung_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.txtBelegNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBelegDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMahnGebuehr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZahlbetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGesamtpreis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbRechnungstext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblProjekt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBearbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBearbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbProjektnr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBelegNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBelegDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMahngeb)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGesamt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBelegBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBereitsGezahlt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
    }
}
