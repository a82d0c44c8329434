/*
 * Prints a list of bookings from the "Buchungen" table of a DataSet, with extra settings read from
 * the first row of a "Sonstiges" table. The DataSet constructor stores both tables and reads the
 * two flags. DataInitialize then binds the rows, fills the header texts, adds the calculated
 * fields and decides once which payment columns are shown. FetchData runs for each row and writes
 * OP, MwSt, Name and, in one case, Mahnkosten into the row's Fields. The detail text boxes display
 * those values and the groupFooter1 text boxes add them up. The DataSet constructor must run
 * first, because the event handlers read the stored tables.
 */
using System.Data;
using draneTix.Klassen;

namespace draneTix.Reports.Listen {
    /// <summary>
    /// Section report over the rows of the "Buchungen" table. Per-row values are computed in
    /// FetchData, and groupFooter1 sums them as grand totals.
    /// </summary>
    public class sr_BelegListe : GrapeCity.ActiveReports.SectionReport {
        /// <summary>
        /// Row source for the report; DataInitialize assigns it as DataSource. It stays null when
        /// the parameterless constructor is used.
        /// </summary>
        private DataTable _dtBuchungen;
        /// <summary>
        /// Settings table. Only its first row is read, both here in the constructor and again for
        /// every row in FetchData through the Listentext check.
        /// </summary>
        private DataTable _dtSonstiges;

        /// <summary>
        /// For designer support only. Printing needs the DataSet constructor, because
        /// DataInitialize reads _dtSonstiges.
        /// </summary>
        public sr_BelegListe() {
            // Required for Windows Form Designer support
            InitializeComponent();
        }

        /// <summary>
        /// Reading Rows[0] here means a missing "Sonstiges" table or an empty one throws during
        /// construction, before any printing starts.
        /// </summary>
        public sr_BelegListe(DataSet ds) : base() {
            // Required for Windows Form Designer support
            InitializeComponent();
            _dtBuchungen = ds.Tables["Buchungen"];
            _dtSonstiges = ds.Tables["Sonstiges"];
            // Requires both tables, and at least one row in "Sonstiges". The column names must
            // match the DataSet exactly as spelled here.
            _mitZahlungseingaengen = ReportHelper.GetBoolFromObject(_dtSonstiges.Rows[0]["mitZahlunsgeingaengen"]);
            _mitStorno = ReportHelper.GetBoolFromObject(_dtSonstiges.Rows[0]["mitStornos"]);
        }

        /// <summary>
        /// Runs before the first FetchData. The visibility chosen here applies to every page and
        /// every row, because nothing later changes it.
        /// </summary>
        private void sr_BelegListe_DataInitialize(object sender, System.EventArgs e) {
            // Assigned here so that FetchData fires once per row of "Buchungen".
            this.DataSource = _dtBuchungen;

            // The print date is the current date, not a value from the data.
            this.txtDate.Text = System.DateTime.Now.ToShortDateString();
            // Both header texts come from the settings row, not from the bookings. GetString turns
            // the cell into display text.
            this.txtZeitraum.Text = ReportHelper.GetString(_dtSonstiges.Rows[0]["Zeitraum"]);
            this.txtListentext.Text = ReportHelper.GetString(_dtSonstiges.Rows[0]["Listentext"]);
            // The designer text of lblWaherung is the lookup key itself, so it is replaced here by
            // the translated text for that key.
            this.lblWaherung.Text = Language.getString("WAEHRUNG_IN");
            // Neue Felder
            this.Fields.Add("OP");
            this.Fields.Add("MwSt");
            this.Fields.Add("Name");
            this.Fields.Add("Mahnkosten");
            this.Fields.Add("DatumEingang");
            // Without payments, the payment, dunning, open-item columns and their totals are
            // hidden. This is set once here, before any section is formatted.
            if (_mitZahlungseingaengen) {
                // Only these three are made visible explicitly. The payment labels and the dunning
                // controls keep the visibility set in the designer.
                this.txtEingangsDatum.Visible = true;
                this.txtEingang.Visible = true;
                this.txtSumEingang.Visible = true;
            }
            else {
                this.txtEingangsDatum.Visible = false;
                this.txtEingang.Visible = false;
                this.lblEingang.Visible = false;
                this.lblOP.Visible = false;
                this.txtSumEingang.Visible = false;
                this.txtSumEingang.Visible = false;
                this.txtSummeMahnung.Visible = false;
                this.txtMahnung.Visible = false;
                this.lblMahnung.Visible = false;
                this.lblSummeOP.Visible = false;
                this.txtSumOffen.Visible = false;
            }
        }

        private void detail_Format(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// The values written into Fields here are the ones the bound detail boxes display for this
        /// row. They are also what the GrandTotal boxes in groupFooter1 add up.
        /// </summary>
        private void sr_BelegListe_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs) {

            // At the end of the data nothing is computed, so no extra row is filled.
            if (!eArgs.EOF) {
                if (_mitZahlungseingaengen) {
                    // A DBNull payment means no payment is recorded; such rows take the else
                    // branch further down.
                    if (Fields["Zahlungseingang"].Value != System.DBNull.Value) {
                        // A zero payment of any numeric type is replaced by a decimal parsed from
                        // "0", so the field holds a decimal.
                        if (ReportHelper.GetDecimalFromObject(Fields["Zahlungseingang"].Value) == (decimal)0) {
                            Fields["Zahlungseingang"].Value = ReportHelper.GetDecimalFromObject("0");
                        }

                        if (!string.IsNullOrEmpty(ReportHelper.GetString(Fields["Datum"].Value))) {
                            Fields["Datum"].Value = ReportHelper.GetString(Fields["Datum"].Value);
                        }
                        
                        // Only for the incoming-invoice list in the edition selected by
                        // firmenVersion. Here the Mahnkosten column holds the supplier discount
                        // instead of dunning fees, and its header shows "%". Example: gross 119.00
                        // at 2 % gives a discount of 2.38; with nothing paid, OP is 119.00 - 2.38
                        // - 0 = 116.62.
                        if (ReportHelper.GetString(_dtSonstiges.Rows[0]["Listentext"]).ToUpper() == "RECHNUNGSEINGANGSLISTE" && draneTix.Klassen.PrintJobSettings.firmenVersion == "PRITALIX") {
                            // These header labels sit in ghPositionen, which repeats on every
                            // page. Once any row reaches this branch, the new texts appear in
                            // every header printed after that.
                            label4.Text = "Lieferant";
                            this.lblMahnung.Text = "%";
                            // This branch also needs the columns Grundrabatt and
                            // Gesamtpreis_brutto in the data.
                            decimal rabatt = ReportHelper.GetDecimalFromObject(Fields["Grundrabatt"].Value);
                            decimal Betrag = ReportHelper.GetDecimalFromObject(Fields["Gesamtpreis_brutto"].Value);
                            // The rate is a percentage, so 2 becomes 0.02. Math.Round without a
                            // mode rounds a midpoint to the even cent.
                            decimal Skonto = System.Math.Round(Betrag * (rabatt / 100), 2);
                            decimal bezahlt = ReportHelper.GetDecimalFromObject(Fields["Zahlungseingang"].Value);
                            Fields["Mahnkosten"].Value = Skonto;
                            // Only a positive payment is written back. Zero or a negative value
                            // keeps what is already in the field.
                            if (bezahlt > 0) {
                                Fields["Zahlungseingang"].Value = bezahlt;
                            }
                            // A payment equal to the full gross means the discount was not taken.
                            // OP becomes 0 and the discount column is cleared, so it does not
                            // enter the total.
                            if (bezahlt == Betrag) {
                                // Here Betrag equals bezahlt, so the result is always 0.
                                Fields["OP"].Value = Betrag - bezahlt;
                                Fields["Mahnkosten"].Value = 0;
                            }
                            else {
                                Fields["OP"].Value = Betrag - Skonto - bezahlt;
                            }
                            lblEingang.Text = "Bezahlt";
                            // Appends the discount rate to the name, e.g. "Name (2 %)".
                            Fields["Name"].Value = ReportHelper.GetStringTrimmed(Fields["Name"].Value) + string.Format(" ({0} %)", ReportHelper.GetStringTrimmed(Fields["Grundrabatt"].Value));
                        }
                        else {
                            // Open amount is gross plus dunning fees minus payments. Example:
                            // 100.00 + 5.00 - 60.00 = 45.00.
                            Fields["OP"].Value = ReportHelper.GetDecimalFromObject(Fields["Gesamtpreis_brutto"].Value) + ReportHelper.GetDecimalFromObject(Fields["Mahnkosten"].Value) -
                            ReportHelper.GetDecimalFromObject(Fields["Zahlungseingang"].Value);
                        }
                    }
                    else {
                        // With no payment recorded, the whole gross plus fees is open. Payment is
                        // set to 0 so the payment total still receives a number.
                        Fields["OP"].Value = ReportHelper.GetDecimalFromObject(Fields["Gesamtpreis_brutto"].Value) + ReportHelper.GetDecimalFromObject(Fields["Mahnkosten"].Value);
                        Fields["Zahlungseingang"].Value = ReportHelper.GetDecimalFromObject("0");
                    }
                }

                if (ReportHelper.GetString(_dtSonstiges.Rows[0]["Listentext"]).ToUpper() == "RECHNUNGSEINGANGSLISTE") {

                }
                else {
                    // Trimmed, so a missing first name leaves no leading blank. The
                    // incoming-invoice list keeps the name from the data.
                    Fields["Name"].Value = ReportHelper.GetStringTrimmed(Fields["Empfaenger_Vorname"].Value + " " + Fields["Empfaenger_Nachname"].Value);
                }

                // Tax is not read from the data. It is derived as gross minus net, e.g. 119.00 -
                // 100.00 = 19.00, and txtSumMwSt totals this value.
                Fields["MwSt"].Value = ReportHelper.GetDecimalFromObject(Fields["Gesamtpreis_brutto"].Value) - ReportHelper.GetDecimalFromObject(Fields["Gesamtpreis_netto"].Value);

                // This runs after OP has been computed, so a cancelled document always shows the
                // text "Storno" in place of its open amount.
                if (Fields["Storno"].Value != null && Fields["Storno"].Value != System.DBNull.Value) {
                    // Convert.ToBoolean accepts a bool, a number (non-zero is true) or the strings
                    // "True"/"False"; any other value throws.
                    bool storno = System.Convert.ToBoolean(Fields["Storno"].Value);

                    // When the flag is false, OP keeps the number computed above.
                    if (storno)
                        Fields["OP"].Value = "Storno";
                }

                // Only touched when the data has a Datum column, since txtEingangsDatum shows it
                // as text.
                if (Fields.Contains("Datum")) {
                    // DBNull is left as it is, so a row without a date shows an empty box.
                    if (Fields["Datum"].Value != System.DBNull.Value)
                        Fields["Datum"].Value = ReportHelper.GetStringTrimmed(Fields["Datum"].Value);
                }
            }
        }

        private void ghKopf_Format(object sender, System.EventArgs e) {

        }

        private void sr_BelegListe_ReportStart(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Disposal only forwards to the base report.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both flags are false until the DataSet constructor reads them from the settings row.
        /// </summary>
        private bool _mitZahlungseingaengen = false;
        private bool _mitStorno = false;

        #region ActiveReports Designer generated code
        /// <summary>
        /// Controls and sections created in InitializeComponent. The event handlers refer to them
        /// by these names to change text and visibility.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader = null;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBelegnr = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatum = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKundennr = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtName = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMwst = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNetto = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBrutto = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEingang = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMahnung = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEingangsDatum = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOP = null;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghPositionen = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEingang = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblOP = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblMahnung = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSumNetto = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSumMwSt = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSumBrutto = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSumEingang = null;
        /// <summary>
        /// Adds up OP, the value FetchData computes for each row, and prints it next to lblSummeOP.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSumOffen = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSummeOP = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13 = null;
        /// <summary>
        /// Counts the Id values of all rows as a grand total and shows it after "Anzahl:".
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnzahl = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSummeMahnung = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblWaherung = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghKopf = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtListentext = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatum = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDate = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZeitraum = null;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5 = null;
        /// <summary>
        /// Shows "Seite {PageNumber} von {PageCount}" in the repeated ghKopf header.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo tbxSeite = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2 = null;

        /// <summary>
        /// Builds the layout in this section order: pageHeader, ghKopf, ghPositionen, detail,
        /// groupFooter1, groupFooter2, pageFooter. ghKopf and ghPositionen repeat on every page.
        /// Each DataField name must match a column of "Buchungen" or a field added in
        /// DataInitialize. The FetchData, ReportStart and DataInitialize handlers are attached near
        /// the end of this method.
        /// </summary>
        private void InitializeComponent() {
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtBelegnr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKundennr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMwst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNetto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBrutto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEingang = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMahnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEingangsDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtOP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.ghPositionen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEingang = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblOP = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblMahnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtSumNetto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSumMwSt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSumBrutto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSumEingang = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSumOffen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblSummeOP = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtAnzahl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSummeMahnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblWaherung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.ghKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.txtListentext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.tbxSeite = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelegnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKundennr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMwst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrutto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEingang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMahnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEingangsDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEingang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMahnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumNetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumMwSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumBrutto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumEingang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumOffen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSummeOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummeMahnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWaherung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListentext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).BeginInit();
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
            this.txtMwst,
            this.txtNetto,
            this.txtBrutto,
            this.txtEingang,
            this.txtMahnung,
            this.txtEingangsDatum,
            this.line2,
            this.txtOP});
            this.detail.Height = 0.4416995F;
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
            this.txtBelegnr.Top = 0.02480321F;
            this.txtBelegnr.Width = 0.9098426F;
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
            this.txtKundennr.DataField = "Kundennummer";
            this.txtKundennr.Height = 0.1979167F;
            this.txtKundennr.Left = 1.796063F;
            this.txtKundennr.MultiLine = false;
            this.txtKundennr.Name = "txtKundennr";
            this.txtKundennr.ShrinkToFit = true;
            this.txtKundennr.Style = "font-size: 8.25pt; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.txtKundennr.Text = "Kd-Nr.";
            this.txtKundennr.Top = 0.02440945F;
            this.txtKundennr.Width = 0.7079371F;
            // 
            // txtName
            // 
            this.txtName.CanShrink = true;
            this.txtName.DataField = "Name";
            this.txtName.Height = 0.396F;
            this.txtName.Left = 2.504F;
            this.txtName.Name = "txtName";
            this.txtName.Style = "font-size: 8.25pt; ddo-char-set: 0; ddo-shrink-to-fit: none";
            this.txtName.Text = "Name";
            this.txtName.Top = 0.025F;
            this.txtName.Width = 1.276F;
            // 
            // txtMwst
            // 
            this.txtMwst.CanShrink = true;
            this.txtMwst.DataField = "MwSt";
            this.txtMwst.Height = 0.1980315F;
            this.txtMwst.Left = 4.649F;
            this.txtMwst.MultiLine = false;
            this.txtMwst.Name = "txtMwst";
            this.txtMwst.OutputFormat = "#,##0.00";
            this.txtMwst.ShrinkToFit = true;
            this.txtMwst.Style = "font-size: 8.25pt; text-align: right; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.txtMwst.Text = "MwSt.";
            this.txtMwst.Top = 0.024F;
            this.txtMwst.Width = 0.5609221F;
            // 
            // txtNetto
            // 
            this.txtNetto.CanShrink = true;
            this.txtNetto.DataField = "Gesamtpreis_netto";
            this.txtNetto.Height = 0.1979167F;
            this.txtNetto.Left = 3.78F;
            this.txtNetto.MultiLine = false;
            this.txtNetto.Name = "txtNetto";
            this.txtNetto.OutputFormat = "#,##0.00";
            this.txtNetto.ShrinkToFit = true;
            this.txtNetto.Style = "font-size: 8.25pt; text-align: right; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.txtNetto.Text = "Netto";
            this.txtNetto.Top = 0.025F;
            this.txtNetto.Width = 0.8596301F;
            // 
            // txtBrutto
            // 
            this.txtBrutto.CanShrink = true;
            this.txtBrutto.DataField = "Gesamtpreis_brutto";
            this.txtBrutto.Height = 0.1980315F;
            this.txtBrutto.Left = 5.21F;
            this.txtBrutto.MultiLine = false;
            this.txtBrutto.Name = "txtBrutto";
            this.txtBrutto.OutputFormat = "#,##0.00";
            this.txtBrutto.ShrinkToFit = true;
            this.txtBrutto.Style = "font-size: 8.25pt; text-align: right; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.txtBrutto.Text = "Brutto";
            this.txtBrutto.Top = 0.024F;
            this.txtBrutto.Width = 0.6929998F;
            // 
            // txtEingang
            // 
            this.txtEingang.CanShrink = true;
            this.txtEingang.DataField = "Zahlungseingang";
            this.txtEingang.Height = 0.1980315F;
            this.txtEingang.Left = 6.423F;
            this.txtEingang.Name = "txtEingang";
            this.txtEingang.OutputFormat = "#,##0.00";
            this.txtEingang.ShrinkToFit = true;
            this.txtEingang.Style = "font-size: 8.25pt; text-align: right; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.txtEingang.Text = "Eingang";
            this.txtEingang.Top = 0.025F;
            this.txtEingang.Width = 0.598F;
            // 
            // txtMahnung
            // 
            this.txtMahnung.DataField = "Mahnkosten";
            this.txtMahnung.DistinctField = "";
            this.txtMahnung.Height = 0.1980315F;
            this.txtMahnung.Left = 5.903F;           
            this.txtMahnung.MultiLine = false;
            this.txtMahnung.Name = "txtMahnung";
            this.txtMahnung.OutputFormat = "#,##0.00";
            this.txtMahnung.ShrinkToFit = true;
            this.txtMahnung.Style = "color: Black; font-size: 8.25pt; text-align: right; ddo-char-set: 0; ddo-shrink-to" +
    "-fit: true";
            this.txtMahnung.SummaryGroup = "";
            this.txtMahnung.Text = "M";
            this.txtMahnung.Top = 0.024F;
            this.txtMahnung.Width = 0.5200953F;
            // 
            // txtEingangsDatum
            // 
            this.txtEingangsDatum.CanShrink = true;
            this.txtEingangsDatum.DataField = "Datum";
            this.txtEingangsDatum.Height = 0.1980315F;
            this.txtEingangsDatum.Left = 6.423F;
            this.txtEingangsDatum.Name = "txtEingangsDatum";
            this.txtEingangsDatum.OutputFormat = "#,##0.00";
            this.txtEingangsDatum.ShrinkToFit = true;
            this.txtEingangsDatum.Style = "font-size: 8.25pt; text-align: left; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.txtEingangsDatum.Text = "DatumEingang";
            this.txtEingangsDatum.Top = 0.2226773F;
            this.txtEingangsDatum.Width = 1.275F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.226F;
            this.line2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dash;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.421F;
            this.line2.Width = 7.472F;
            this.line2.X1 = 7.698F;
            this.line2.X2 = 0.226F;
            this.line2.Y1 = 0.421F;
            this.line2.Y2 = 0.421F;
            // 
            // txtOP
            // 
            this.txtOP.DataField = "OP";
            this.txtOP.DistinctField = "";
            this.txtOP.Height = 0.1980315F;
            this.txtOP.Left = 7.021F;
            this.txtOP.MultiLine = false;
            this.txtOP.Name = "txtOP";
            this.txtOP.OutputFormat = "#,##0.00";
            this.txtOP.ShrinkToFit = true;
            this.txtOP.Style = "color: Black; font-size: 8.25pt; text-align: right; ddo-char-set: 0; ddo-shrink-to" +
    "-fit: true";
            this.txtOP.SummaryGroup = "";
            this.txtOP.Text = "OP";
            this.txtOP.Top = 0.024F;
            this.txtOP.Width = 0.6770949F;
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
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.lblEingang,
            this.line1,
            this.lblOP,
            this.lblMahnung});
            this.ghPositionen.Height = 0.333574F;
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
            this.label3.Text = "Kd-Nr.";
            this.label3.Top = 0.1145669F;
            this.label3.Width = 0.7079373F;
            // 
            // label4
            // 
            this.label4.Height = 0.1979167F;
            this.label4.HyperLink = null;
            this.label4.Left = 2.504F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label4.Text = "Name";
            this.label4.Top = 0.1151575F;
            this.label4.Width = 1.276F;
            // 
            // label5
            // 
            this.label5.Height = 0.1979167F;
            this.label5.HyperLink = null;
            this.label5.Left = 3.78F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.label5.Text = "Netto";
            this.label5.Top = 0.1147638F;
            this.label5.Width = 0.8596301F;
            // 
            // label6
            // 
            this.label6.Height = 0.1980315F;
            this.label6.HyperLink = null;
            this.label6.Left = 4.649F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.label6.Text = "MwSt.";
            this.label6.Top = 0.115F;
            this.label6.Width = 0.5609221F;
            // 
            // label7
            // 
            this.label7.Height = 0.1980315F;
            this.label7.HyperLink = null;
            this.label7.Left = 5.21F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.label7.Text = "Brutto";
            this.label7.Top = 0.115F;
            this.label7.Width = 0.6929998F;
            // 
            // lblEingang
            // 
            this.lblEingang.DataField = "";
            this.lblEingang.Height = 0.1980315F;
            this.lblEingang.HyperLink = null;
            this.lblEingang.Left = 6.423F;
            this.lblEingang.Name = "lblEingang";
            this.lblEingang.Style = "color: Black; font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-se" +
    "t: 0";
            this.lblEingang.Text = "Eingang";
            this.lblEingang.Top = 0.115F;
            this.lblEingang.Width = 0.598F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.2212599F;
            this.line1.LineWeight = 2F;
            this.line1.Name = "line1";
            this.line1.Top = 0.3196851F;
            this.line1.Width = 7.431103F;
            this.line1.X1 = 0.2212599F;
            this.line1.X2 = 7.652363F;
            this.line1.Y1 = 0.3196851F;
            this.line1.Y2 = 0.3196851F;
            // 
            // lblOP
            // 
            this.lblOP.DataField = "";
            this.lblOP.Height = 0.1980315F;
            this.lblOP.HyperLink = null;
            this.lblOP.Left = 7.021F;
            this.lblOP.Name = "lblOP";
            this.lblOP.Style = "color: Black; font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-se" +
    "t: 0";
            this.lblOP.Text = "OP";
            this.lblOP.Top = 0.115F;
            this.lblOP.Width = 0.6770949F;
            // 
            // lblMahnung
            // 
            this.lblMahnung.DataField = "";
            this.lblMahnung.Height = 0.1980315F;
            this.lblMahnung.HyperLink = null;
            this.lblMahnung.Left = 5.903F;
            this.lblMahnung.Name = "lblMahnung";
            this.lblMahnung.Style = "color: Black; font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-se" +
    "t: 0";
            this.lblMahnung.Text = "M";
            this.lblMahnung.Top = 0.114F;
            this.lblMahnung.Width = 0.52F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtSumNetto,
            this.txtSumMwSt,
            this.txtSumBrutto,
            this.txtSumEingang,
            this.txtSumOffen,
            this.label11,
            this.line3,
            this.line4,
            this.lblSummeOP,
            this.label13,
            this.txtAnzahl,
            this.txtSummeMahnung,
            this.lblWaherung});
            this.groupFooter1.Height = 0.4866149F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // txtSumNetto
            // 
            this.txtSumNetto.DataField = "Gesamtpreis_netto";
            this.txtSumNetto.Height = 0.1979167F;
            this.txtSumNetto.Left = 3.78F;
            this.txtSumNetto.MultiLine = false;
            this.txtSumNetto.Name = "txtSumNetto";
            this.txtSumNetto.OutputFormat = "#,##0.00";
            this.txtSumNetto.ShrinkToFit = true;
            this.txtSumNetto.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0; ddo-sh" +
    "rink-to-fit: true; ddo-wrap-mode: nowrap";
            this.txtSumNetto.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtSumNetto.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtSumNetto.Text = "Netto";
            this.txtSumNetto.Top = 0.049F;
            this.txtSumNetto.Width = 0.869F;
            // 
            // txtSumMwSt
            // 
            this.txtSumMwSt.DataField = "MwSt";
            this.txtSumMwSt.Height = 0.1980315F;
            this.txtSumMwSt.Left = 4.649F;
            this.txtSumMwSt.MultiLine = false;
            this.txtSumMwSt.Name = "txtSumMwSt";
            this.txtSumMwSt.OutputFormat = "#,##0.00";
            this.txtSumMwSt.ShrinkToFit = true;
            this.txtSumMwSt.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0; ddo-sh" +
    "rink-to-fit: true; ddo-wrap-mode: nowrap";
            this.txtSumMwSt.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtSumMwSt.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtSumMwSt.Text = "MwSt.";
            this.txtSumMwSt.Top = 0.049F;
            this.txtSumMwSt.Width = 0.5610003F;
            // 
            // txtSumBrutto
            // 
            this.txtSumBrutto.DataField = "Gesamtpreis_brutto";
            this.txtSumBrutto.Height = 0.1980315F;
            this.txtSumBrutto.Left = 5.210001F;
            this.txtSumBrutto.MultiLine = false;
            this.txtSumBrutto.Name = "txtSumBrutto";
            this.txtSumBrutto.OutputFormat = "#,##0.00";
            this.txtSumBrutto.ShrinkToFit = true;
            this.txtSumBrutto.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0; ddo-sh" +
    "rink-to-fit: true; ddo-wrap-mode: nowrap";
            this.txtSumBrutto.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtSumBrutto.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtSumBrutto.Text = "Brutto";
            this.txtSumBrutto.Top = 0.0493937F;
            this.txtSumBrutto.Width = 0.6929998F;
            // 
            // txtSumEingang
            // 
            this.txtSumEingang.DataField = "Zahlungseingang";
            this.txtSumEingang.Height = 0.1980315F;
            this.txtSumEingang.Left = 6.423F;
            this.txtSumEingang.MultiLine = false;
            this.txtSumEingang.Name = "txtSumEingang";
            this.txtSumEingang.OutputFormat = "#,##0.00";
            this.txtSumEingang.ShrinkToFit = true;
            this.txtSumEingang.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0; ddo-sh" +
    "rink-to-fit: true; ddo-wrap-mode: nowrap";
            this.txtSumEingang.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtSumEingang.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtSumEingang.Text = "Eingang";
            this.txtSumEingang.Top = 0.049F;
            this.txtSumEingang.Width = 0.598F;
            // 
            // txtSumOffen
            // 
            this.txtSumOffen.DataField = "OP";
            this.txtSumOffen.Height = 0.1979167F;
            this.txtSumOffen.Left = 1.525591F;
            this.txtSumOffen.MultiLine = false;
            this.txtSumOffen.Name = "txtSumOffen";
            this.txtSumOffen.OutputFormat = "#,##0.00";
            this.txtSumOffen.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: bold; text-align" +
    ": left; white-space: nowrap; ddo-char-set: 0; ddo-font-vertical: none; ddo-wrap-m" +
    "ode: nowrap";
            this.txtSumOffen.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtSumOffen.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtSumOffen.Text = null;
            this.txtSumOffen.Top = 0.0492126F;
            this.txtSumOffen.Width = 1.402362F;
            // 
            // label11
            // 
            this.label11.Height = 0.1979167F;
            this.label11.HyperLink = null;
            this.label11.Left = 2.928F;
            this.label11.MultiLine = false;
            this.label11.Name = "label11";
            this.label11.ShrinkToFit = true;
            this.label11.Style = "font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char-set: 0; ddo-sh" +
    "rink-to-fit: true; ddo-wrap-mode: nowrap";
            this.label11.Text = "Gesamt";
            this.label11.Top = 0.049F;
            this.label11.Width = 0.8520001F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.226378F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 7.451181F;
            this.line3.X1 = 0.226378F;
            this.line3.X2 = 7.677559F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.226378F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.02440945F;
            this.line4.Width = 7.450788F;
            this.line4.X1 = 0.226378F;
            this.line4.X2 = 7.677166F;
            this.line4.Y1 = 0.02440945F;
            this.line4.Y2 = 0.02440945F;
            // 
            // lblSummeOP
            // 
            this.lblSummeOP.DataField = "";
            this.lblSummeOP.Height = 0.1984252F;
            this.lblSummeOP.HyperLink = null;
            this.lblSummeOP.Left = 0.2259843F;
            this.lblSummeOP.Name = "lblSummeOP";
            this.lblSummeOP.Style = "color: Black; font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight:" +
    " bold; ddo-char-set: 0";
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
            this.label13.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: normal; ddo-ch" +
    "ar-set: 0";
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
            this.txtAnzahl.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: normal; text-al" +
    "ign: left; white-space: nowrap; ddo-char-set: 0; ddo-font-vertical: none; ddo-wra" +
    "p-mode: nowrap";
            this.txtAnzahl.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.txtAnzahl.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtAnzahl.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtAnzahl.Text = null;
            this.txtAnzahl.Top = 0.2704725F;
            this.txtAnzahl.Width = 0.8366143F;
            // 
            // txtSummeMahnung
            // 
            this.txtSummeMahnung.DataField = "Mahnkosten";
            this.txtSummeMahnung.DistinctField = "";
            this.txtSummeMahnung.Height = 0.1980315F;
            this.txtSummeMahnung.Left = 5.903F;
            this.txtSummeMahnung.MultiLine = false;
            this.txtSummeMahnung.Name = "txtSummeMahnung";
            this.txtSummeMahnung.OutputFormat = "#,##0.00";
            this.txtSummeMahnung.ShrinkToFit = true;
            this.txtSummeMahnung.Style = "color: Black; font-size: 8.25pt; text-align: right; white-space: nowrap; ddo-char" +
    "-set: 0; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.txtSummeMahnung.SummaryGroup = "";
            this.txtSummeMahnung.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtSummeMahnung.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtSummeMahnung.Text = "M";
            this.txtSummeMahnung.Top = 0.049F;
            this.txtSummeMahnung.Width = 0.52F;
            // 
            // lblWaherung
            // 
            this.lblWaherung.Height = 0.1979167F;
            this.lblWaherung.HyperLink = null;
            this.lblWaherung.Left = 1.525591F;
            this.lblWaherung.MultiLine = false;
            this.lblWaherung.Name = "lblWaherung";
            this.lblWaherung.Style = "font-size: 8.25pt; text-align: left; white-space: nowrap; ddo-char-set: 0; ddo-wra" +
    "p-mode: nowrap";
            this.lblWaherung.Text = "WAEHRUNG_IN";
            this.lblWaherung.Top = 0.2704725F;
            this.lblWaherung.Width = 1.402362F;
            // 
            // ghKopf
            // 
            this.ghKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtListentext,
            this.lblDatum,
            this.txtDate,
            this.label9,
            this.txtZeitraum,
            this.line5,
            this.tbxSeite});
            this.ghKopf.Height = 0.4586614F;
            this.ghKopf.Name = "ghKopf";
            this.ghKopf.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.ghKopf.Format += new System.EventHandler(this.ghKopf_Format);
            // 
            // txtListentext
            // 
            this.txtListentext.Height = 0.1968504F;
            this.txtListentext.Left = 0.2259843F;
            this.txtListentext.Name = "txtListentext";
            this.txtListentext.Style = "font-size: 12pt; font-weight: bold; ddo-char-set: 0";
            this.txtListentext.Text = "Listentext";
            this.txtListentext.Top = 0.0003937017F;
            this.txtListentext.Width = 5.043701F;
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
            this.txtDate.DataField = "bBelegDatum";
            this.txtDate.Height = 0.1968504F;
            this.txtDate.Left = 6.049607F;
            this.txtDate.Name = "txtDate";
            this.txtDate.OutputFormat = "dd.MM.yyyy";
            this.txtDate.Style = "font-size: 9pt; text-align: left";
            this.txtDate.Text = null;
            this.txtDate.Top = 0.0003937008F;
            this.txtDate.Width = 1.627559F;
            // 
            // label9
            // 
            this.label9.Height = 0.1968504F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.2259843F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 9pt";
            this.label9.Text = "Zeitraum:";
            this.label9.Top = 0.261811F;
            this.label9.Width = 0.5625985F;
            // 
            // txtZeitraum
            // 
            this.txtZeitraum.DataField = "bBelegDatum";
            this.txtZeitraum.Height = 0.1968504F;
            this.txtZeitraum.Left = 0.9897662F;
            this.txtZeitraum.Name = "txtZeitraum";
            this.txtZeitraum.OutputFormat = "dd.MM.yyyy";
            this.txtZeitraum.Style = "font-size: 9pt";
            this.txtZeitraum.Text = null;
            this.txtZeitraum.Top = 0.261811F;
            this.txtZeitraum.Width = 4.44803F;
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
            this.tbxSeite.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.None;
            this.tbxSeite.Top = 0.261811F;
            this.tbxSeite.Width = 2.190158F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // sr_BelegListe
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size" +
            ": 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
            "talic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_BelegListe_FetchData);
            this.ReportStart += new System.EventHandler(this.sr_BelegListe_ReportStart);
            this.DataInitialize += new System.EventHandler(this.sr_BelegListe_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtBelegnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKundennr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrutto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEingang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMahnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEingangsDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEingang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMahnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumNetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumMwSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumBrutto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumEingang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSummeOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummeMahnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWaherung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListentext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
