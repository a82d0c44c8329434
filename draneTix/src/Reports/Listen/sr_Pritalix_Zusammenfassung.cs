/*
 * An ActiveReports section report that prints a summary list from a DataSet. Constructing it with
 * a DataSet stores its "Buchungen" and "Sonstiges" tables. At DataInitialize, the "Buchungen"
 * table becomes the data source, and the first row of "Sonstiges" fills the period and heading
 * text boxes. Each detail row shows voucher number, date, two address lines, project name, gross
 * price and retention. The first group footer prints grand totals and a row count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace draneTix.Reports.Listen
{
    public class sr_Pritalix_Zusammenfassung : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Rows bound to the detail controls through their DataField names; null until the DataSet
        /// constructor has run.
        /// </summary>
        private DataTable _dtBuchungen = null;
        /// <summary>
        /// Only row 0 is ever read, so this table needs at least one row or Rows[0] throws.
        /// </summary>
        private DataTable _dtSonstiges = null;
        private bool _mitStorno = false;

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
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBelegnr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatum;
        /// <summary>
        /// Despite its name, this box is bound to Standort_Zeile2 and sits under the "Anschrift"
        /// column.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKundennr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBrutto;
        /// <summary>
        /// Grand total of Gesamtpreis_brutto over all rows, formatted "#,##0.00"; 1234.5 prints as
        /// 1,234.50 with the separators of the current culture.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSumBetraege;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        /// <summary>
        /// Renders "Seite {PageNumber} von {PageCount}", e.g. "Seite 2 von 5".
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo tbxSeite;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSummeOP;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        /// <summary>
        /// Counts the Id values over all rows and shows the total in the footer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnzahl;
        /// <summary>
        /// Per-row Einbehalt value, formatted "0.00".
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMahnung;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblMahnung;
        /// <summary>
        /// Grand total of Einbehalt, shown next to "Summe Einbehalt:".
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;

        /// <summary>
        /// Builds only the layout and leaves both tables null; DataInitialize reads _dtSonstiges,
        /// so the DataSet constructor must be used before running.
        /// </summary>
        public sr_Pritalix_Zusammenfassung()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// DataSet.Tables returns null for a missing name, so a DataSet without "Sonstiges" fails
        /// on the Rows access below. this() runs first, so the controls exist before data is
        /// attached.
        /// </summary>
        public sr_Pritalix_Zusammenfassung(DataSet ds)
            : this()
        {
            _dtBuchungen = ds.Tables["Buchungen"];
            _dtSonstiges = ds.Tables["Sonstiges"];
            _mitStorno = ReportHelper.GetBoolFromObject(_dtSonstiges.Rows[0]["mitStornos"]);
        }

        /// <summary>
        /// DataInitialize runs before any rows are fetched, so setting DataSource here is what
        /// binds the detail DataFields. The print date is stored as text in the current culture's
        /// short date form.
        /// </summary>
        private void sr_BelegListe_DataInitialize(object sender, EventArgs e)
        {
            this.DataSource = _dtBuchungen;
            txtDate.Text = DateTime.Now.ToShortDateString();
            txtZeitraum.Text = ReportHelper.GetString(_dtSonstiges.Rows[0]["Zeitraum"]);
            txtListentext.Text = ReportHelper.GetString(_dtSonstiges.Rows[0]["Listentext"]);
        }

        private void detail_Format(object sender, EventArgs e)
        {

        }

        private void sr_BelegListe_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (!eArgs.EOF)
            {
            }
        }

        private void ghKopf_Format(object sender, EventArgs e)
        {
            
        }

        private void sr_BelegListe_ReportStart(object sender, EventArgs e)
        {
            
        }

        #region ActiveReports Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.txtBelegnr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.ghPositionen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtListentext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKundennr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBrutto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSumBetraege = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.tbxSeite = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.lblSummeOP = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtAnzahl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMahnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblMahnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelegnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKundennr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrutto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMahnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMahnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumBetraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSummeOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListentext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0.4062992F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtBelegnr,
            this.txtDatum,
            this.txtKundennr,
            this.txtName,
            this.txtBrutto,
            this.txtMahnung,
            this.line2,
            this.textBox3});
            this.detail.Height = 0.4071111F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // pageFooter
            // 
            this.pageFooter.Name = "pageFooter";
            // 
            // txtBelegnr
            // 
            this.txtBelegnr.CanShrink = true;
            this.txtBelegnr.DataField = "freieBelegNr";
            this.txtBelegnr.Height = 0.1979167F;
            this.txtBelegnr.Left = 0.2263779F;
            this.txtBelegnr.MultiLine = false;
            this.txtBelegnr.Name = "txtBelegnr";
            this.txtBelegnr.ShrinkToFit = true;
            this.txtBelegnr.Style = "font-size: 8.25pt; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.txtBelegnr.Text = "Beleg-Nr.";
            this.txtBelegnr.Top = 0.02480321F;
            this.txtBelegnr.Width = 0.9098426F;
            // 
            // ghPositionen
            // 
            this.ghPositionen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label7,
            this.line1,
            this.lblMahnung});
            this.ghPositionen.Height = 0.3856573F;
            this.ghPositionen.Name = "ghPositionen";
            this.ghPositionen.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtSumBetraege,
            this.line3,
            this.line4,
            this.lblSummeOP,
            this.label13,
            this.txtAnzahl,
            this.textBox1,
            this.label5});
            this.groupFooter1.Height = 0.4866149F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // ghKopf
            // 
            this.ghKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtListentext,
            this.lblDatum,
            this.txtDate,
            this.line5,
            this.tbxSeite,
            this.txtZeitraum,
            this.textBox2});
            this.ghKopf.Height = 0.4447726F;
            this.ghKopf.Name = "ghKopf";
            this.ghKopf.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.ghKopf.Format += new System.EventHandler(this.ghKopf_Format);
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.226F;
            this.line2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.421F;
            this.line2.Width = 7.472F;
            this.line2.X1 = 7.698F;
            this.line2.X2 = 0.226F;
            this.line2.Y1 = 0.421F;
            this.line2.Y2 = 0.421F;
            // 
            // txtListentext
            // 
            this.txtListentext.Height = 0.1968504F;
            this.txtListentext.Left = 0.2259843F;
            this.txtListentext.Name = "txtListentext";
            this.txtListentext.Style = "font-size: 12pt; font-weight: bold; ddo-char-set: 0";
            this.txtListentext.Text = "Listentext";
            this.txtListentext.Top = 0.0003937017F;
            this.txtListentext.Width = 1.679016F;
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
            this.label2.Left = 1.136221F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label2.Text = "Datum";
            this.label2.Top = 0.1145669F;
            this.label2.Width = 0.6598424F;
            // 
            // label3
            // 
            this.label3.Height = 0.1979167F;
            this.label3.HyperLink = null;
            this.label3.Left = 1.796063F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label3.Text = "Anschrift";
            this.label3.Top = 0.1145669F;
            this.label3.Width = 2.488937F;
            // 
            // label4
            // 
            this.label4.Height = 0.1979167F;
            this.label4.HyperLink = null;
            this.label4.Left = 4.389F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label4.Text = "Gebäude";
            this.label4.Top = 0.114F;
            this.label4.Width = 0.7650001F;
            // 
            // label7
            // 
            this.label7.Height = 0.1980315F;
            this.label7.HyperLink = null;
            this.label7.Left = 5.27F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.label7.Text = "Betrag";
            this.label7.Top = 0.114F;
            this.label7.Width = 0.8910002F;
            // 
            // lblDatum
            // 
            this.lblDatum.Height = 0.1968504F;
            this.lblDatum.HyperLink = null;
            this.lblDatum.Left = 5.487008F;
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Style = "font-size: 9pt";
            this.lblDatum.Text = "Datum:";
            this.lblDatum.Top = 0F;
            this.lblDatum.Width = 0.5625985F;
            // 
            // txtDate
            // 
            this.txtDate.Height = 0.1968504F;
            this.txtDate.Left = 6.049607F;
            this.txtDate.Name = "txtDate";
            this.txtDate.OutputFormat = "dd.MM.yyyy";
            this.txtDate.Style = "font-size: 9pt; text-align: left";
            this.txtDate.Text = null;
            this.txtDate.Top = 0.0003937008F;
            this.txtDate.Width = 1.627559F;
            // 
            // txtDatum
            // 
            this.txtDatum.CanShrink = true;
            this.txtDatum.DataField = "BelegDatum";
            this.txtDatum.Height = 0.1979167F;
            this.txtDatum.Left = 1.136221F;
            this.txtDatum.MultiLine = false;
            this.txtDatum.Name = "txtDatum";
            this.txtDatum.ShrinkToFit = true;
            this.txtDatum.Style = "font-size: 8.25pt; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.txtDatum.Text = "Datum\r\n";
            this.txtDatum.Top = 0.02440945F;
            this.txtDatum.Width = 0.6598426F;
            // 
            // txtKundennr
            // 
            this.txtKundennr.CanShrink = true;
            this.txtKundennr.DataField = "Standort_Zeile2";
            this.txtKundennr.Height = 0.1979167F;
            this.txtKundennr.Left = 1.796063F;
            this.txtKundennr.MultiLine = false;
            this.txtKundennr.Name = "txtKundennr";
            this.txtKundennr.ShrinkToFit = true;
            this.txtKundennr.Style = "font-size: 8.25pt; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.txtKundennr.Text = "Str/HNr";
            this.txtKundennr.Top = 0.02440945F;
            this.txtKundennr.Width = 1.227937F;
            // 
            // txtName
            // 
            this.txtName.CanShrink = true;
            this.txtName.DataField = "ProjektName";
            this.txtName.Height = 0.198F;
            this.txtName.Left = 4.389F;
            this.txtName.Name = "txtName";
            this.txtName.Style = "font-size: 8.25pt; ddo-char-set: 0; ddo-shrink-to-fit: none";
            this.txtName.Text = null;
            this.txtName.Top = 0F;
            this.txtName.Width = 0.7650001F;
            // 
            // txtBrutto
            // 
            this.txtBrutto.CanShrink = true;
            this.txtBrutto.DataField = "Gesamtpreis_brutto";
            this.txtBrutto.Height = 0.1980315F;
            this.txtBrutto.Left = 5.27F;
            this.txtBrutto.MultiLine = false;
            this.txtBrutto.Name = "txtBrutto";
            this.txtBrutto.OutputFormat = "0.00";
            this.txtBrutto.ShrinkToFit = true;
            this.txtBrutto.Style = "font-size: 8.25pt; text-align: right; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.txtBrutto.Text = null;
            this.txtBrutto.Top = 0.024F;
            this.txtBrutto.Width = 0.8909998F;
            // 
            // txtSumBetraege
            // 
            this.txtSumBetraege.DataField = "Gesamtpreis_brutto";
            this.txtSumBetraege.DistinctField = "";
            this.txtSumBetraege.Height = 0.1979167F;
            this.txtSumBetraege.Left = 1.525591F;
            this.txtSumBetraege.MultiLine = false;
            this.txtSumBetraege.Name = "txtSumBetraege";
            this.txtSumBetraege.OutputFormat = "#,##0.00";
            this.txtSumBetraege.Style = "color: Black; font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: bo" +
    "ld; text-align: left; white-space: nowrap; ddo-char-set: 0; ddo-font-vertical: n" +
    "one; ddo-wrap-mode: nowrap";
            this.txtSumBetraege.SummaryGroup = "";
            this.txtSumBetraege.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtSumBetraege.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtSumBetraege.Text = null;
            this.txtSumBetraege.Top = 0.0492126F;
            this.txtSumBetraege.Width = 1.017409F;
            // 
            // line1
            // 
            this.line1.Height = 0.007999986F;
            this.line1.Left = 0.222F;
            this.line1.LineWeight = 2F;
            this.line1.Name = "line1";
            this.line1.Top = 0.312F;
            this.line1.Width = 6.962F;
            this.line1.X1 = 0.222F;
            this.line1.X2 = 7.184F;
            this.line1.Y1 = 0.32F;
            this.line1.Y2 = 0.312F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.226378F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 6.543622F;
            this.line3.X1 = 0.226378F;
            this.line3.X2 = 6.77F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0F;
            // 
            // line4
            // 
            this.line4.Height = 0.02440945F;
            this.line4.Left = 0.234F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 6.95F;
            this.line4.X1 = 0.234F;
            this.line4.X2 = 7.184F;
            this.line4.Y1 = 0.02440945F;
            this.line4.Y2 = 0F;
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
            // tbxSeite
            // 
            this.tbxSeite.CanShrink = true;
            this.tbxSeite.FormatString = "Seite {PageNumber} von {PageCount}";
            this.tbxSeite.Height = 0.1480315F;
            this.tbxSeite.Left = 5.487008F;
            this.tbxSeite.Name = "tbxSeite";
            this.tbxSeite.Style = "color: Black; font-size: 9pt; text-align: left; ddo-char-set: 0";
            this.tbxSeite.SummaryGroup = "ghKopf";
            this.tbxSeite.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.tbxSeite.Top = 0.261811F;
            this.tbxSeite.Width = 2.190158F;
            // 
            // lblSummeOP
            // 
            this.lblSummeOP.DataField = "";
            this.lblSummeOP.Height = 0.1984252F;
            this.lblSummeOP.HyperLink = null;
            this.lblSummeOP.Left = 0.2259843F;
            this.lblSummeOP.Name = "lblSummeOP";
            this.lblSummeOP.Style = "color: Black; font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: bo" +
    "ld; ddo-char-set: 0";
            this.lblSummeOP.Text = "Summe Beträge:";
            this.lblSummeOP.Top = 0.0488189F;
            this.lblSummeOP.Width = 1.299606F;
            // 
            // label13
            // 
            this.label13.Height = 0.1984252F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.2216535F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: normal; ddo-char" +
    "-set: 0";
            this.label13.Text = "Anzahl:";
            this.label13.Top = 0.2704725F;
            this.label13.Width = 0.4673229F;
            // 
            // txtAnzahl
            // 
            this.txtAnzahl.DataField = "Id";
            this.txtAnzahl.Height = 0.1979167F;
            this.txtAnzahl.Left = 0.689F;
            this.txtAnzahl.MultiLine = false;
            this.txtAnzahl.Name = "txtAnzahl";
            this.txtAnzahl.OutputFormat = "";
            this.txtAnzahl.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: normal; text-al" +
    "ign: left; white-space: nowrap; ddo-char-set: 0; ddo-font-vertical: none; ddo-wr" +
    "ap-mode: nowrap";
            this.txtAnzahl.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.txtAnzahl.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtAnzahl.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtAnzahl.Text = null;
            this.txtAnzahl.Top = 0.27F;
            this.txtAnzahl.Width = 0.8366143F;
            // 
            // txtMahnung
            // 
            this.txtMahnung.DataField = "Einbehalt";
            this.txtMahnung.DistinctField = "";
            this.txtMahnung.Height = 0.1980315F;
            this.txtMahnung.Left = 6.277F;
            this.txtMahnung.MultiLine = false;
            this.txtMahnung.Name = "txtMahnung";
            this.txtMahnung.OutputFormat = "0.00";
            this.txtMahnung.ShrinkToFit = true;
            this.txtMahnung.Style = "color: Black; font-size: 8.25pt; text-align: right; ddo-char-set: 0; ddo-shrink-to" +
    "-fit: true";
            this.txtMahnung.SummaryGroup = "";
            this.txtMahnung.Text = null;
            this.txtMahnung.Top = 0F;
            this.txtMahnung.Width = 0.907095F;
            // 
            // lblMahnung
            // 
            this.lblMahnung.DataField = "";
            this.lblMahnung.Height = 0.1980315F;
            this.lblMahnung.HyperLink = null;
            this.lblMahnung.Left = 6.277F;
            this.lblMahnung.Name = "lblMahnung";
            this.lblMahnung.Style = "color: Black; font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-se" +
    "t: 0";
            this.lblMahnung.Text = "Einbehalt";
            this.lblMahnung.Top = 0.114F;
            this.lblMahnung.Width = 0.9070001F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Einbehalt";
            this.textBox1.DistinctField = "";
            this.textBox1.Height = 0.1979167F;
            this.textBox1.Left = 4.476606F;
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = "#,##0.00";
            this.textBox1.Style = "color: Black; font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: bo" +
    "ld; text-align: left; white-space: nowrap; ddo-char-set: 0; ddo-font-vertical: n" +
    "one; ddo-wrap-mode: nowrap";
            this.textBox1.SummaryGroup = "";
            this.textBox1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.textBox1.Text = null;
            this.textBox1.Top = 0.04939369F;
            this.textBox1.Width = 1.010395F;
            // 
            // label5
            // 
            this.label5.Height = 0.1984252F;
            this.label5.HyperLink = null;
            this.label5.Left = 3.177F;
            this.label5.Name = "label5";
            this.label5.Style = "color: Black; font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: bo" +
    "ld; ddo-char-set: 0";
            this.label5.Text = "Summe Einbehalt:";
            this.label5.Top = 0.049F;
            this.label5.Width = 1.299606F;
            // 
            // txtZeitraum
            // 
            this.txtZeitraum.DataField = "";
            this.txtZeitraum.DistinctField = "";
            this.txtZeitraum.Height = 0.1968504F;
            this.txtZeitraum.Left = 0.2260001F;
            this.txtZeitraum.Name = "txtZeitraum";
            this.txtZeitraum.Style = "color: Black; font-size: 10pt; font-weight: normal; ddo-char-set: 0";
            this.txtZeitraum.SummaryGroup = "";
            this.txtZeitraum.Text = null;
            this.txtZeitraum.Top = 0.197F;
            this.txtZeitraum.Width = 5.043702F;
            // 
            // textBox2
            // 
            this.textBox2.CanShrink = true;
            this.textBox2.DataField = "Name";
            this.textBox2.Height = 0.1979167F;
            this.textBox2.Left = 2.001F;
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.ShrinkToFit = true;
            this.textBox2.Style = "font-size: 8.25pt; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.textBox2.Text = "Name";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 1.915937F;
            // 
            // textBox3
            // 
            this.textBox3.CanShrink = true;
            this.textBox3.DataField = "Standort_Zeile3";
            this.textBox3.Height = 0.1979167F;
            this.textBox3.Left = 3.027F;
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.ShrinkToFit = true;
            this.textBox3.Style = "font-size: 8.25pt; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.textBox3.Text = "PLZ/Ort";
            this.textBox3.Top = 0.023F;
            this.textBox3.Width = 1.227937F;
            // 
            // sr_Pritalix_Zusammenfassung
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.698426F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghKopf);
            this.Sections.Add(this.ghPositionen);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-si" +
            "ze: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
            "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_BelegListe_FetchData);
            this.ReportStart += new System.EventHandler(this.sr_BelegListe_ReportStart);
            this.DataInitialize += new System.EventHandler(this.sr_BelegListe_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtBelegnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKundennr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrutto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMahnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMahnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumBetraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSummeOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListentext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
