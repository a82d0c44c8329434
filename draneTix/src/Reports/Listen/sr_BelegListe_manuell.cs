/*
 * Builds a landscape ActiveReports list of documents from a DataSet: the "Buchungen" table
 * supplies one detail row per record, and the first row of "Sonstiges" supplies the flags and
 * header texts. The DataSet constructor stores both tables. DataInitialize then binds the rows,
 * fills the header and registers extra fields. FetchData fills those fields for each record before
 * it prints. A group footer shows grand totals of gross amount and open items plus a record count,
 * and the column headings repeat on every page.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Data;
using System.Drawing.Imaging;

namespace draneTix.Reports.Listen
{
    /// <summary>
    /// Summary description for sr_BelegListe_manuell.
    /// </summary>
    public class sr_BelegListe_manuell : GrapeCity.ActiveReports.SectionReport
    {

        /// <summary>
        /// Both tables are assigned only by the DataSet constructor; the event handlers read them,
        /// so the report must be built through that constructor.
        /// </summary>
        DataTable _dtBuchungen, _dtSonstiges;
        /// <summary>
        /// Read from the first row of "Sonstiges" in the DataSet constructor.
        /// </summary>
        private bool _mitZahlungseingaengen = false;
        private bool _mitStorno = false;

        /// <summary>
        /// Designer sections and controls, laid out in inches in InitializeComponent. Several boxes
        /// bind to fields other than their names suggest: txtNetto shows Standort and txtOP shows
        /// Vertreter.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghPositionen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghKopf;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtListentext;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBelegnr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNetto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBrutto;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSumBrutto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSumOffen;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo tbxSeite;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSummeOP;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnzahl;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblWaherung;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOP;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblOP;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;

        public sr_BelegListe_manuell()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// "Sonstiges" must hold at least one row, because Rows[0] throws on an empty table; the
        /// column name "mitZahlunsgeingaengen" must match exactly as written.
        /// </summary>
        public sr_BelegListe_manuell(DataSet ds)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            _dtBuchungen = ds.Tables["Buchungen"];
            _dtSonstiges = ds.Tables["Sonstiges"];

            _mitZahlungseingaengen = ReportHelper.GetBoolFromObject(_dtSonstiges.Rows[0]["mitZahlunsgeingaengen"]);
            _mitStorno = ReportHelper.GetBoolFromObject(_dtSonstiges.Rows[0]["mitStornos"]);

            // Set after InitializeComponent so it overrides the designer's 8.5 by 11 inch portrait
            // page; in landscape the page is 11 inches wide, which fits the 10.99 inch PrintWidth.
            this.PageSettings.Orientation = PageOrientation.Landscape;
        }

        /// <summary>
        /// Runs before any record is fetched, so the data source and the unbound fields must be set
        /// up here.
        /// </summary>
        private void sr_BelegListe_DataInitialize(object sender, EventArgs e)
        {
            this.DataSource = _dtBuchungen;

            // Shows the print date in the current culture's short format, not a value from the
            // data.
            txtDate.Text = DateTime.Now.ToShortDateString();
            txtZeitraum.Text = ReportHelper.GetString(_dtSonstiges.Rows[0]["Zeitraum"]);
            txtListentext.Text = ReportHelper.GetString(_dtSonstiges.Rows[0]["Listentext"]);

            // Loads the currency caption for the footer through the language lookup key.
            lblWaherung.Text = draneTix.Klassen.Language.getString("WAEHRUNG_IN");

            // hinzugefügt (freie Felder):
            Fields.Add("Vertreter");
            // These fields are filled per record in FetchData; the detail boxes bind to Standort,
            // Name and Vertreter.
            Fields.Add("Standort");
            Fields.Add("MwSt");
            Fields.Add("Name");
            Fields.Add("Mahnkosten");
            Fields.Add("DatumEingang");
            Fields.Add("Kundennummer");
            Fields.Add("Steuersatz");
            Fields.Add("Zahlungseingang");
            Fields.Add("freieBelegNr.");
        }

        /// <summary>
        /// Attached to detail.Format but empty, so detail rows print straight from their bound
        /// fields.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Called once per record; once EOF is true no row is current, so the field rewrites are
        /// skipped.
        /// </summary>
        private void sr_BelegListe_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (eArgs.EOF == false)
            {
                // Datum is not always a column, so Contains guards the lookup; DBNull values are
                // left unchanged.
                if (this.Fields.Contains("Datum"))
                {
                    if(this.Fields["Datum"].Value != DBNull.Value)
                    {
                        this.Fields["Datum"].Value = ReportHelper.GetStringTrimmed(this.Fields["Datum"].Value);
                    }
                }
                // Standort takes its value from the column Standort_Zeile1.
                this.Fields["Standort"].Value = ReportHelper.GetStringTrimmed(this.Fields["Standort_Zeile1"].Value);
                this.Fields["Vertreter"].Value = ReportHelper.GetStringTrimmed(this.Fields["Vertreter"].Value);

                // DBNull concatenates as an empty string, so "Anna" and "Muster" give "Anna
                // Muster", and two missing parts give a single space before the helper runs.
                this.Fields["Name"].Value = ReportHelper.GetStringTrimmed(
                    this.Fields["Empfaenger_Vorname"].Value + " " + this.Fields["Empfaenger_Nachname"].Value);
            }
        }

        private void ghKopf_Format(object sender, EventArgs e)
        {

        }

        private void sr_BelegListe_ReportStart(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// No own resources are held, so only the base class disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Section order sets print order: report header (title, date, period, page count), ghKopf,
        /// ghPositionen with headings repeated per page, detail, and groupFooter1, whose sums run
        /// over all records as grand totals.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtBelegnr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNetto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBrutto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtOP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.ghPositionen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblOP = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtSumBrutto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSumOffen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblSummeOP = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtAnzahl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblWaherung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.ghKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtListentext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxSeite = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelegnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrutto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumBrutto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSummeOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWaherung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListentext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtBelegnr,
            this.txtDatum,
            this.txtName,
            this.txtNetto,
            this.txtBrutto,
            this.line2,
            this.txtOP,
            this.textBox1});
            this.detail.Height = 0.4279445F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtBelegnr
            // 
            this.txtBelegnr.CanShrink = true;
            this.txtBelegnr.DataField = "BelegNr";
            this.txtBelegnr.Height = 0.1979167F;
            this.txtBelegnr.Left = 0.2263779F;
            this.txtBelegnr.MultiLine = false;
            this.txtBelegnr.Name = "txtBelegnr";
            this.txtBelegnr.ShrinkToFit = true;
            this.txtBelegnr.Style = "font-size: 8.25pt; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.txtBelegnr.Text = "Beleg-Nr.";
            this.txtBelegnr.Top = -1.862645E-09F;
            this.txtBelegnr.Width = 0.9098426F;
            // 
            // txtDatum
            // 
            this.txtDatum.CanShrink = true;
            this.txtDatum.DataField = "BelegDatum";
            this.txtDatum.Height = 0.1979167F;
            this.txtDatum.Left = 2.357F;
            this.txtDatum.MultiLine = false;
            this.txtDatum.Name = "txtDatum";
            this.txtDatum.ShrinkToFit = true;
            this.txtDatum.Style = "font-size: 8.25pt; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.txtDatum.Text = "Datum\r\n";
            this.txtDatum.Top = 0.0004331004F;
            this.txtDatum.Width = 0.6598426F;
            // 
            // txtName
            // 
            this.txtName.CanShrink = true;
            this.txtName.DataField = "Name";
            this.txtName.Height = 0.198F;
            this.txtName.Left = 3.036778F;
            this.txtName.MultiLine = false;
            this.txtName.Name = "txtName";
            this.txtName.Style = "font-size: 8.25pt; ddo-char-set: 0; ddo-shrink-to-fit: none";
            this.txtName.Text = "Name";
            this.txtName.Top = 0.0004331023F;
            this.txtName.Width = 2.994222F;
            // 
            // txtNetto
            // 
            this.txtNetto.DataField = "Standort";
            this.txtNetto.Height = 0.1979167F;
            this.txtNetto.Left = 6.011F;
            this.txtNetto.MultiLine = false;
            this.txtNetto.Name = "txtNetto";
            this.txtNetto.OutputFormat = "#,##0.00";
            this.txtNetto.ShrinkToFit = true;
            this.txtNetto.Style = "font-size: 8.25pt; text-align: left; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.txtNetto.Text = "Standort";
            this.txtNetto.Top = 0F;
            this.txtNetto.Width = 2.682F;
            // 
            // txtBrutto
            // 
            this.txtBrutto.CanShrink = true;
            this.txtBrutto.DataField = "Gesamtpreis_brutto";
            this.txtBrutto.Height = 0.1980315F;
            this.txtBrutto.Left = 10.202F;
            this.txtBrutto.MultiLine = false;
            this.txtBrutto.Name = "txtBrutto";
            this.txtBrutto.OutputFormat = "#,##0.00";
            this.txtBrutto.ShrinkToFit = true;
            this.txtBrutto.Style = "font-size: 8.25pt; text-align: right; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.txtBrutto.Text = "Brutto";
            this.txtBrutto.Top = 0.0004331004F;
            this.txtBrutto.Width = 0.6929998F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.258F;
            this.line2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.241F;
            this.line2.Width = 10.628F;
            this.line2.X1 = 0.258F;
            this.line2.X2 = 10.886F;
            this.line2.Y1 = 0.241F;
            this.line2.Y2 = 0.241F;
            // 
            // txtOP
            // 
            this.txtOP.CanShrink = true;
            this.txtOP.DataField = "Vertreter";
            this.txtOP.DistinctField = "";
            this.txtOP.Height = 0.1980315F;
            this.txtOP.Left = 8.669745F;
            this.txtOP.MultiLine = false;
            this.txtOP.Name = "txtOP";
            this.txtOP.OutputFormat = "#,##0.00";
            this.txtOP.ShrinkToFit = true;
            this.txtOP.Style = "color: Black; font-size: 8.25pt; text-align: left; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.txtOP.SummaryGroup = "";
            this.txtOP.Text = "Vertreter";
            this.txtOP.Top = 0.0007480215F;
            this.txtOP.Width = 1.511F;
            // 
            // pageFooter
            // 
            this.pageFooter.Name = "pageFooter";
            // 
            // ghPositionen
            // 
            this.ghPositionen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label2,
            this.label4,
            this.label5,
            this.label7,
            this.line1,
            this.lblOP,
            this.label3});
            this.ghPositionen.Height = 0.3338889F;
            this.ghPositionen.Name = "ghPositionen";
            this.ghPositionen.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // label1
            // 
            this.label1.Height = 0.1979167F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.226378F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label1.Text = "Beleg-Nr.";
            this.label1.Top = 0.1145669F;
            this.label1.Width = 0.9098426F;
            // 
            // label2
            // 
            this.label2.Height = 0.1979167F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.357F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label2.Text = "Datum";
            this.label2.Top = 0.115F;
            this.label2.Width = 0.6598424F;
            // 
            // label4
            // 
            this.label4.Height = 0.1979167F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.036778F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label4.Text = "Name";
            this.label4.Top = 0.1154331F;
            this.label4.Width = 2.973222F;
            // 
            // label5
            // 
            this.label5.Height = 0.1979167F;
            this.label5.HyperLink = null;
            this.label5.Left = 6.02F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9.75pt; font-weight: bold; text-align: left; ddo-char-set: 0";
            this.label5.Text = "Standort";
            this.label5.Top = 0.115F;
            this.label5.Width = 2.672F;
            // 
            // label7
            // 
            this.label7.Height = 0.1980315F;
            this.label7.HyperLink = null;
            this.label7.Left = 10.182F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.label7.Text = "Brutto";
            this.label7.Top = 0.1154331F;
            this.label7.Width = 0.6929998F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.254F;
            this.line1.LineWeight = 2F;
            this.line1.Name = "line1";
            this.line1.Top = 0.32F;
            this.line1.Width = 10.63076F;
            this.line1.X1 = 0.254F;
            this.line1.X2 = 10.88476F;
            this.line1.Y1 = 0.32F;
            this.line1.Y2 = 0.32F;
            // 
            // lblOP
            // 
            this.lblOP.DataField = "";
            this.lblOP.Height = 0.1980315F;
            this.lblOP.HyperLink = null;
            this.lblOP.Left = 8.691746F;
            this.lblOP.Name = "lblOP";
            this.lblOP.Style = "color: Black; font-size: 9.75pt; font-weight: bold; text-align: left; ddo-char-set: 0";
            this.lblOP.Text = "Vertreter";
            this.lblOP.Top = 0.115748F;
            this.lblOP.Width = 1.479F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtSumBrutto,
            this.txtSumOffen,
            this.label11,
            this.line3,
            this.line4,
            this.lblSummeOP,
            this.label13,
            this.txtAnzahl,
            this.lblWaherung});
            this.groupFooter1.Height = 0.4970315F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // txtSumBrutto
            // 
            this.txtSumBrutto.DataField = "Gesamtpreis_brutto";
            this.txtSumBrutto.Height = 0.1980315F;
            this.txtSumBrutto.Left = 10.18219F;
            this.txtSumBrutto.MultiLine = false;
            this.txtSumBrutto.Name = "txtSumBrutto";
            this.txtSumBrutto.OutputFormat = "#,##0.00";
            this.txtSumBrutto.ShrinkToFit = true;
            this.txtSumBrutto.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.txtSumBrutto.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtSumBrutto.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtSumBrutto.Text = "Brutto";
            this.txtSumBrutto.Top = 0.049F;
            this.txtSumBrutto.Width = 0.6929998F;
            // 
            // txtSumOffen
            // 
            this.txtSumOffen.DataField = "OP";
            this.txtSumOffen.Height = 0.1979167F;
            this.txtSumOffen.Left = 1.525591F;
            this.txtSumOffen.MultiLine = false;
            this.txtSumOffen.Name = "txtSumOffen";
            this.txtSumOffen.OutputFormat = "#,##0.00";
            this.txtSumOffen.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: bold; text-align: left; white-space: nowrap; ddo-char-set: 0; ddo-font-vertical: none; ddo-wrap-mode: nowrap";
            this.txtSumOffen.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtSumOffen.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtSumOffen.Text = null;
            this.txtSumOffen.Top = 0.0492126F;
            this.txtSumOffen.Width = 1.402362F;
            // 
            // label11
            // 
            this.label11.Height = 0.1979167F;
            this.label11.HyperLink = null;
            this.label11.Left = 9.178195F;
            this.label11.MultiLine = false;
            this.label11.Name = "label11";
            this.label11.ShrinkToFit = true;
            this.label11.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.label11.Text = "Gesamt";
            this.label11.Top = 0.049F;
            this.label11.Width = 0.8520001F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.246F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 10.65138F;
            this.line3.X1 = 0.246F;
            this.line3.X2 = 10.89738F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.236F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.014F;
            this.line4.Width = 10.651F;
            this.line4.X1 = 0.236F;
            this.line4.X2 = 10.887F;
            this.line4.Y1 = 0.014F;
            this.line4.Y2 = 0.014F;
            // 
            // lblSummeOP
            // 
            this.lblSummeOP.DataField = "";
            this.lblSummeOP.Height = 0.1984252F;
            this.lblSummeOP.HyperLink = null;
            this.lblSummeOP.Left = 0.2259843F;
            this.lblSummeOP.Name = "lblSummeOP";
            this.lblSummeOP.Style = "color: Black; font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: bold; ddo-char-set: 0";
            this.lblSummeOP.Text = "Summe offene Posten:";
            this.lblSummeOP.Top = 0.0488189F;
            this.lblSummeOP.Width = 1.299606F;
            // 
            // label13
            // 
            this.label13.Height = 0.1984252F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.2216535F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: normal; ddo-char-set: 0";
            this.label13.Text = "Anzahl:";
            this.label13.Top = 0.2704725F;
            this.label13.Width = 0.4673229F;
            // 
            // txtAnzahl
            // 
            this.txtAnzahl.DataField = "Id";
            this.txtAnzahl.Height = 0.1979167F;
            this.txtAnzahl.Left = 0.6889764F;
            this.txtAnzahl.MultiLine = false;
            this.txtAnzahl.Name = "txtAnzahl";
            this.txtAnzahl.OutputFormat = "";
            this.txtAnzahl.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: normal; text-align: left; white-space: nowrap; ddo-char-set: 0; ddo-font-vertical: none; ddo-wrap-mode: nowrap";
            this.txtAnzahl.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.txtAnzahl.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtAnzahl.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtAnzahl.Text = null;
            this.txtAnzahl.Top = 0.2704725F;
            this.txtAnzahl.Width = 0.8366143F;
            // 
            // lblWaherung
            // 
            this.lblWaherung.Height = 0.1979167F;
            this.lblWaherung.HyperLink = null;
            this.lblWaherung.Left = 1.525591F;
            this.lblWaherung.MultiLine = false;
            this.lblWaherung.Name = "lblWaherung";
            this.lblWaherung.Style = "font-size: 8.25pt; text-align: left; white-space: nowrap; ddo-char-set: 0; ddo-wrap-mode: nowrap";
            this.lblWaherung.Text = "WAEHRUNG_IN";
            this.lblWaherung.Top = 0.2704725F;
            this.lblWaherung.Width = 1.402362F;
            // 
            // ghKopf
            // 
            this.ghKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line5});
            this.ghKopf.Height = 0F;
            this.ghKopf.Name = "ghKopf";
            this.ghKopf.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.ghKopf.Format += new System.EventHandler(this.ghKopf_Format);
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 0.2259843F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.4586614F;
            this.line5.Width = 7.451575F;
            this.line5.X1 = 0.2259843F;
            this.line5.X2 = 7.677559F;
            this.line5.Y1 = 0.4586614F;
            this.line5.Y2 = 0.4586614F;
            // 
            // txtListentext
            // 
            this.txtListentext.Height = 0.1968504F;
            this.txtListentext.Left = 0.195F;
            this.txtListentext.Name = "txtListentext";
            this.txtListentext.Style = "font-size: 12pt; font-weight: bold; ddo-char-set: 0";
            this.txtListentext.Text = "Listentext";
            this.txtListentext.Top = 0.021F;
            this.txtListentext.Width = 5.043701F;
            // 
            // lblDatum
            // 
            this.lblDatum.Height = 0.1968504F;
            this.lblDatum.HyperLink = null;
            this.lblDatum.Left = 5.456024F;
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Style = "font-size: 9pt";
            this.lblDatum.Text = "Datum:";
            this.lblDatum.Top = 0.0206063F;
            this.lblDatum.Width = 0.5625985F;
            // 
            // txtDate
            // 
            this.txtDate.DataField = "bBelegDatum";
            this.txtDate.Height = 0.1968504F;
            this.txtDate.Left = 6.018622F;
            this.txtDate.Name = "txtDate";
            this.txtDate.OutputFormat = "dd.MM.yyyy";
            this.txtDate.Style = "font-size: 9pt; text-align: left";
            this.txtDate.Text = null;
            this.txtDate.Top = 0.021F;
            this.txtDate.Width = 1.627559F;
            // 
            // label9
            // 
            this.label9.Height = 0.1968504F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.195F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 9pt";
            this.label9.Text = "Zeitraum:";
            this.label9.Top = 0.2824173F;
            this.label9.Width = 0.5625985F;
            // 
            // txtZeitraum
            // 
            this.txtZeitraum.DataField = "bBelegDatum";
            this.txtZeitraum.Height = 0.1968504F;
            this.txtZeitraum.Left = 0.9587819F;
            this.txtZeitraum.Name = "txtZeitraum";
            this.txtZeitraum.OutputFormat = "dd.MM.yyyy";
            this.txtZeitraum.Style = "font-size: 9pt";
            this.txtZeitraum.Text = null;
            this.txtZeitraum.Top = 0.2824173F;
            this.txtZeitraum.Width = 4.44803F;
            // 
            // tbxSeite
            // 
            this.tbxSeite.CanShrink = true;
            this.tbxSeite.FormatString = " {PageCount} Seite(n)";
            this.tbxSeite.Height = 0.1480315F;
            this.tbxSeite.Left = 5.456024F;
            this.tbxSeite.Name = "tbxSeite";
            this.tbxSeite.Style = "color: Black; font-size: 9pt; text-align: left; ddo-char-set: 0";
            this.tbxSeite.SummaryGroup = "ghKopf";
            this.tbxSeite.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.tbxSeite.Top = 0.2824173F;
            this.tbxSeite.Width = 2.190158F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtListentext,
            this.lblDatum,
            this.txtDate,
            this.label9,
            this.txtZeitraum,
            this.tbxSeite});
            this.reportHeader1.Height = 0.4792677F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Name = "reportFooter1";
            // 
            // label3
            // 
            this.label3.Height = 0.1980315F;
            this.label3.HyperLink = null;
            this.label3.Left = 1.15F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9.75pt; font-weight: bold; text-align: left; ddo-char-set: 0";
            this.label3.Text = "freie BelegNr.";
            this.label3.Top = 0.11F;
            this.label3.Width = 1.203F;
            // 
            // textBox1
            // 
            this.textBox1.CanShrink = true;
            this.textBox1.DataField = "freieBelegNr";
            this.textBox1.Height = 0.1979167F;
            this.textBox1.Left = 1.145F;
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.ShrinkToFit = true;
            this.textBox1.Style = "font-size: 8.25pt; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.textBox1.Text = "freie BelegNr.";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 1.202F;
            // 
            // sr_BelegListe_manuell
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.99183F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghKopf);
            this.Sections.Add(this.ghPositionen);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_BelegListe_FetchData);
            this.ReportStart += new System.EventHandler(this.sr_BelegListe_ReportStart);
            this.DataInitialize += new System.EventHandler(this.sr_BelegListe_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtBelegnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrutto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumBrutto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSummeOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWaherung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListentext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
