/*
 * Prints one certificate block per data record, giving the heat exchanger, burner, fuel and
 * appliance data beside a legal text chosen by fuel type. The constructor calls
 * InitializeComponent, which builds every control and subscribes FetchData and ReportStart, so no
 * handler runs and no control exists before that call. For each record, FetchData reads the named
 * fields Zeile1 to Zeile12, HKEffi and TRGI through ReportHelper. It slices and trims them, then
 * joins them into the text boxes placed in the detail band. The controls are shared by all
 * records, so each record first resets them and then rebuilds their text.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DDReportModel.Reporting;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Reports
{
    /// <summary>
    /// InitializeComponent gives the page header and footer zero height, so only the detail band
    /// produces visible output, and it sets MasterReport to false.
    /// </summary>
    public class sr_MessbescheinigungSubOelGas_Bescheinigung : GrapeCity.ActiveReports.SectionReport
    {
        #region Breakout

        /// <summary>
        /// Apart from the fuel phrase, this text matches cBescheinigungTextOel word for word, so a
        /// change to the shared wording must be made in both strings.
        /// </summary>
        private readonly string cBescheinigungTextGas = "über das Ergebnis der Überprüfung und Messung an einer Feuerstätte für gasförmige Brennstoffe gemäß der Verordnung über die Kehrung und Überprüfung von Anlagen (Kehr- und Überprüfungsordnung - KÜO) vom 16. Juni 2009 (BGBl. I S 1292), nach Rechtsverordnungen nach §1 Absatz 1 Satz 3 SchfHwG oder der Ersten Verordnung zur Durchführung des Bundes-Immisionsschutzgesetzes (Verordnung über kleine und mittlere Feuerungsanlagen - 1. BImSchV vom 26. Januar 2010, BGBl. I S.38)";
        private readonly string cBescheinigungTextOel = "über das Ergebnis der Überprüfung und Messung an einer Feuerstätte für flüssige Brennstoffe gemäß der Verordnung über die Kehrung und Überprüfung von Anlagen (Kehr- und Überprüfungsordnung - KÜO) vom 16. Juni 2009 (BGBl. I S 1292), nach Rechtsverordnungen nach §1 Absatz 1 Satz 3 SchfHwG oder der Ersten Verordnung zur Durchführung des Bundes-Immisionsschutzgesetzes (Verordnung über kleine und mittlere Feuerungsanlagen - 1. BImSchV vom 26. Januar 2010, BGBl. I S.38)";
        /// <summary>
        /// The unit suffixes begin with a space so they can be appended straight to a number,
        /// turning "24" into "24 kW".
        /// </summary>
        private readonly string einh_kW = " kW";
        private readonly string einh_kgh = " kg/h";
        /// <summary>
        /// Separator placed between the non-empty parts of the maker, type, number and year lines.
        /// </summary>
        private readonly string komma = ", ";
        /// <summary>
        /// Compared against the fuel after ToUpper, so this value must stay uppercase or the kg/h
        /// test can never match.
        /// </summary>
        private readonly string oel = "ÖL";

        #endregion Breakout

        /// <summary>
        /// InitializeComponent must run here; without it the controls stay null and FetchData is
        /// never wired to the report.
        /// </summary>
        public sr_MessbescheinigungSubOelGas_Bescheinigung()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
        }

        private void sr_MessbescheinigungSubOelGas_Bescheinigung_ReportStart(object sender, System.EventArgs e)
        {
            // The legal text depends on the record's fuel and is chosen in FetchData.
        }

        /// <summary>
        /// The data source must supply every field name read below; each call handles the single
        /// current record and builds its output only from that record's fields.
        /// </summary>
        private void sr_MessbescheinigungSubOelGas_Bescheinigung_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            // Fills the controls only for a real record; at end of data nothing is touched.
            if (!eArgs.EOF)
            {
                // Every output control is cleared first because the controls keep their text
                // between records. Without this, a record with an empty field would show the
                // previous record's value.
                this.tbxWaermeaustauscher.Text = string.Empty;
                this.tbxLeistungsbereich.Text = string.Empty;
                this.tbxNennleistung.Text = string.Empty;
                this.tbxBrenner.Text = string.Empty;
                this.tbxBrennerart.Text = string.Empty;
                this.tbxLeistungsbereich2.Text = string.Empty;
                this.tbxBrennstoff.Text = string.Empty;
                this.tbxFeuerstaettenart.Text = string.Empty;
                this.tbxArtAnlage.Text = string.Empty;

                // txtBescheinigung is not in the clearing list above because both branches of the
                // fuel test below always overwrite it.
                string waermeaustauscherHersteller = ReportHelper.GetStringTrimmed(Fields["Zeile1"].Value);
                string waermeaustauscherTyp = ReportHelper.GetStringTrimmed(Fields["Zeile2"].Value);
                string waermeaustauscherNr = ReportHelper.GetStringTrimmed(Fields["Zeile3"].Value);
                // Zeile4 holds three fixed-width slices of 10 characters: 0–9 is the installation
                // date (reduced to a year), 10–19 is the output range and 20–29 is the rated
                // output. Moving a boundary shifts all three values.
                string waermeaustauscherErrichtung = ReportHelper.GetYearFromString(ReportHelper.GetSubstringOrEmptyTrimmed(Fields["Zeile4"].Value, 0, 10));
                // Worked example: a Zeile4 of "2015-03-01" followed by "10-24" padded to 10 and
                // "24" padded to 10 gives a year from the first slice, a range of "10-24" and a
                // rated output of "24".
                string waermeaustauscherLeistungsbereich = ReportHelper.GetSubstringOrEmpty(Fields["Zeile4"].Value, 10, 10).Trim();
                string waermeaustauscherNennleistung = ReportHelper.GetSubstringOrEmpty(Fields["Zeile4"].Value, 20, 10).Trim();

                string brennerHersteller = ReportHelper.GetStringTrimmed(Fields["Zeile5"].Value);
                string brennerTyp = ReportHelper.GetStringTrimmed(Fields["Zeile6"].Value);
                string brennerNr = ReportHelper.GetStringTrimmed(Fields["Zeile7"].Value);
                // Zeile8 is split the same way: the first 10 characters are the date and the next
                // 20 are the burner type. Zeile9 supplies only its first 10 characters.
                string brennerErrichtung = ReportHelper.GetYearFromString(ReportHelper.GetSubstringOrEmptyTrimmed(Fields["Zeile8"].Value, 0, 10));
                // The burner type is 20 characters wide, unlike the 10-character slices elsewhere,
                // and it goes to its own box rather than into the burner line.
                string brennerBrennerart = ReportHelper.GetSubstringOrEmpty(Fields["Zeile8"].Value, 10, 20).Trim();
                string brennerLeistungsbereich = ReportHelper.GetSubstringOrEmpty(Fields["Zeile9"].Value, 0, 10).Trim();
                string brennerBrennstoff = ReportHelper.GetStringTrimmed(Fields["Zeile10"].Value);
                string artAnlage = ReportHelper.GetStringTrimmed(Fields["Zeile11"].Value);
                string feuerstaettenArt = ReportHelper.GetStringTrimmed(Fields["Zeile12"].Value);
                // Only the value 1 changes the output; any other number leaves the appliance type
                // as it is.
                int heizungsanlageEffizienz = ReportHelper.GetIntFromObject(Fields["HKEffi"].Value);
                string trennerGehaeuseIdentifikation = ReportHelper.GetStringTrimmed(Fields["TRGI"].Value);

                // Selects the legal text from Zeile10, which must equal "HEIZÖL" after trimming
                // and uppercasing. Any other value, including empty, gets the gas text.
                // This is stricter than the "ÖL" substring test used below for the burner unit, so
                // a fuel value like "Heizöl EL" gets the gas text here but kg/h there.
                if (brennerBrennstoff.ToUpper() == "HEIZÖL")
                {
                    this.txtBescheinigung.Text = this.cBescheinigungTextOel;
                }
                else
                {
                    this.txtBescheinigung.Text = this.cBescheinigungTextGas;
                }

                // Wärmeaustauscher

                this.tbxWaermeaustauscher.Text = waermeaustauscherHersteller;

                // Each part is appended with ", " only if the text already has something, so empty
                // parts leave no stray separators. For example, maker "A", empty type, number
                // "123" and year "2015" give "A, 123, 2015".
                if (waermeaustauscherTyp != string.Empty)
                {
                    // The maker was assigned directly above, so when it is empty the type becomes
                    // the start of the line and no leading ", " appears.
                    this.tbxWaermeaustauscher.Text = (this.tbxWaermeaustauscher.Text != string.Empty) ?
                        this.tbxWaermeaustauscher.Text + this.komma + waermeaustauscherTyp : waermeaustauscherTyp;
                }

                if (waermeaustauscherNr != string.Empty)
                {
                    this.tbxWaermeaustauscher.Text = (this.tbxWaermeaustauscher.Text != string.Empty) ?
                        this.tbxWaermeaustauscher.Text + this.komma + waermeaustauscherNr : waermeaustauscherNr;
                }

                if (waermeaustauscherErrichtung != string.Empty)
                {
                    this.tbxWaermeaustauscher.Text = (this.tbxWaermeaustauscher.Text != string.Empty) ?
                        this.tbxWaermeaustauscher.Text + this.komma + waermeaustauscherErrichtung : waermeaustauscherErrichtung;
                }

                // The unit is added only to a non-empty value, so a missing range stays blank
                // instead of showing " kW" alone.
                if (waermeaustauscherLeistungsbereich != string.Empty)
                {
                    // Continuing the Zeile4 example, "10-24" becomes "10-24 kW" and the rated
                    // output "24" becomes "24 kW".
                    this.tbxLeistungsbereich.Text = waermeaustauscherLeistungsbereich + this.einh_kW;
                }

                if (waermeaustauscherNennleistung != string.Empty)
                {
                    this.tbxNennleistung.Text = waermeaustauscherNennleistung + this.einh_kW;
                }

                // The TRGI value joins the heat exchanger line last, after the year, and falls
                // under the column heading for maker, type, number and installation.
                if (trennerGehaeuseIdentifikation != string.Empty)
                {
                    this.tbxWaermeaustauscher.Text = (this.tbxWaermeaustauscher.Text != string.Empty) ?
                        this.tbxWaermeaustauscher.Text + this.komma + trennerGehaeuseIdentifikation : trennerGehaeuseIdentifikation;
                }

                // Brenner

                this.tbxBrenner.Text = brennerHersteller;

                // The burner line is built in the same order as the heat exchanger line (maker,
                // type, number, year), but no TRGI value is appended to it.
                if (brennerTyp != string.Empty)
                {
                    this.tbxBrenner.Text = (this.tbxBrenner.Text != string.Empty) ?
                        this.tbxBrenner.Text + this.komma + brennerTyp : brennerTyp;
                }

                if (brennerNr != string.Empty)
                {
                    this.tbxBrenner.Text = (this.tbxBrenner.Text != string.Empty) ?
                        this.tbxBrenner.Text + this.komma + brennerNr : brennerNr;
                }

                if (brennerErrichtung != string.Empty)
                {
                    this.tbxBrenner.Text = (this.tbxBrenner.Text != string.Empty) ?
                        this.tbxBrenner.Text + this.komma + brennerErrichtung : brennerErrichtung;
                }

                if (brennerBrennerart != string.Empty)
                {
                    // When the slice is empty, the box keeps the empty text set at the start of
                    // the record.
                    this.tbxBrennerart.Text = brennerBrennerart;
                }

                if (brennerLeistungsbereich != string.Empty)
                {
                    // Burner output is labelled kg/h when the fuel contains "ÖL" in any case, and
                    // kW otherwise. This test reads Zeile10 and does not depend on the fuel text
                    // box being filled.
                    if (brennerBrennstoff.ToUpper().Contains(this.oel))
                    {
                        // Example: a fuel of "Heizöl" uppercases to "HEIZÖL", which contains "ÖL",
                        // so a range of "2-3" prints as "2-3 kg/h". A fuel of "Erdgas" prints the
                        // same range as "2-3 kW".
                        this.tbxLeistungsbereich2.Text = brennerLeistungsbereich + this.einh_kgh;
                    }
                    else
                    {
                        this.tbxLeistungsbereich2.Text = brennerLeistungsbereich + this.einh_kW;
                    }
                }

                if (brennerBrennstoff != string.Empty)
                {
                    // An empty fuel leaves the box blank, yet the legal text still uses the gas
                    // wording for that record.
                    this.tbxBrennstoff.Text = brennerBrennstoff;
                }

                if (feuerstaettenArt != string.Empty)
                {
                    this.tbxFeuerstaettenart.Text = feuerstaettenArt;
                }

                if (artAnlage != string.Empty)
                {
                    this.tbxArtAnlage.Text = artAnlage;
                }

                // This step must run after tbxFeuerstaettenart is set, because it checks that
                // text. An HKEffi of 1 marks a condensing appliance. The suffix is skipped if
                // "brennwert" already appears in any case, so it is never doubled. With an empty
                // appliance type the box shows only " - Brennwert".
                if (heizungsanlageEffizienz == 1 && !this.tbxFeuerstaettenart.Text.ToLower().Contains("brennwert"))
                {
                    // Example: "Gas-Kessel" with HKEffi 1 becomes "Gas-Kessel - Brennwert", while
                    // "Brennwertkessel" stays unchanged because it already contains "brennwert".
                    this.tbxFeuerstaettenart.Text += " - Brennwert";
                }
            }
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Only forwards to the base class; none of the controls declared here are released
        /// separately.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        /// <summary>
        /// A rounded rectangle whose height matches the detail band, drawing the frame around the
        /// whole block.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        /// <summary>
        /// A vertical rule between the bold "Bescheinigung" title and the legal text, spanning the
        /// height of the top row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        /// <summary>
        /// Starts with the design-time text "textBox2", which FetchData clears and replaces for
        /// every record.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxWaermeaustauscher;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        /// <summary>
        /// Shares its left edge with tbxBrennstoff, so rated output and fuel sit in the same
        /// right-hand column on two rows.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxNennleistung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxLeistungsbereich;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBrenner;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBrenner;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBrennerart;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBrennstoff;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxLeistungsbereich2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxFeuerstaettenart;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxArtAnlage;
        /// <summary>
        /// The text is set in FetchData for each record from that record's fuel.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBescheinigung;
        /// <summary>
        /// line11, line2 and line3 are horizontal rules at 0.817, 0.472 and 1.152 inches,
        /// separating the title, heat exchanger, burner and appliance rows.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;

        /// <summary>
        /// All positions and sizes are in inches. Each row puts a 7 pt label above an 8 pt value
        /// 0.157 inch high, and the nowrap styles keep the joined lines on one line. BeginInit and
        /// EndInit enclose the setup of every text box and label, and both handlers are subscribed
        /// at the end, so the layout is complete before the first record is fetched.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtBescheinigung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxWaermeaustauscher = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxNennleistung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxLeistungsbereich = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblBrenner = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxBrenner = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxBrennerart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxBrennstoff = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxLeistungsbereich2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxFeuerstaettenart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxArtAnlage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtBescheinigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxWaermeaustauscher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxNennleistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLeistungsbereich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBrenner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBrenner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBrennerart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBrennstoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLeistungsbereich2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFeuerstaettenart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxArtAnlage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtBescheinigung,
            this.shape2,
            this.line1,
            this.textBox1,
            this.label1,
            this.label2,
            this.tbxWaermeaustauscher,
            this.label3,
            this.label4,
            this.tbxNennleistung,
            this.tbxLeistungsbereich,
            this.lblBrenner,
            this.label6,
            this.label7,
            this.tbxBrenner,
            this.tbxBrennerart,
            this.tbxBrennstoff,
            this.label8,
            this.label5,
            this.tbxLeistungsbereich2,
            this.label9,
            this.tbxFeuerstaettenart,
            this.label10,
            this.tbxArtAnlage,
            this.line11,
            this.line2,
            this.line3});
            this.detail.Height = 1.496063F;
            this.detail.Name = "detail";
            // 
            // txtBescheinigung
            // 
            this.txtBescheinigung.Height = 0.472441F;
            this.txtBescheinigung.Left = 1.114961F;
            this.txtBescheinigung.Name = "txtBescheinigung";
            this.txtBescheinigung.Style = "font-size: 6pt; vertical-align: middle";
            this.txtBescheinigung.Text = null;
            this.txtBescheinigung.Top = 0F;
            this.txtBescheinigung.Width = 5.499213F;
            // 
            // shape2
            // 
            this.shape2.Height = 1.496063F;
            this.shape2.Left = 0F;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape2.Top = 0F;
            this.shape2.Width = 6.61811F;
            // 
            // line1
            // 
            this.line1.Height = 0.4724395F;
            this.line1.Left = 1.062992F;
            this.line1.LineWeight = 2F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 0F;
            this.line1.X1 = 1.062992F;
            this.line1.X2 = 1.062992F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0.4724395F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.4590552F;
            this.textBox1.Left = 0.07480317F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.textBox1.Text = "Bescheinigung";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.9881892F;
            // 
            // label1
            // 
            this.label1.Height = 0.1574803F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.05118111F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 7pt; font-weight: bold; vertical-align: middle";
            this.label1.Text = "Wärmeaustauscher:";
            this.label1.Top = 0.4724395F;
            this.label1.Width = 1.270866F;
            // 
            // label2
            // 
            this.label2.Height = 0.1574803F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.322835F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 7pt; vertical-align: middle";
            this.label2.Text = "Hersteller, Typ, Herstell-Nr., Errichtung";
            this.label2.Top = 0.4724395F;
            this.label2.Width = 3.00748F;
            // 
            // tbxWaermeaustauscher
            // 
            this.tbxWaermeaustauscher.Height = 0.1574803F;
            this.tbxWaermeaustauscher.Left = 0.05118111F;
            this.tbxWaermeaustauscher.MultiLine = false;
            this.tbxWaermeaustauscher.Name = "tbxWaermeaustauscher";
            this.tbxWaermeaustauscher.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxWaermeaustauscher.Text = "textBox2";
            this.tbxWaermeaustauscher.Top = 0.6598426F;
            this.tbxWaermeaustauscher.Width = 4.279134F;
            // 
            // label3
            // 
            this.label3.Height = 0.1574803F;
            this.label3.HyperLink = null;
            this.label3.Left = 4.718506F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 7pt; vertical-align: middle";
            this.label3.Text = "Leistungsbereich";
            this.label3.Top = 0.472441F;
            this.label3.Width = 0.9165354F;
            // 
            // label4
            // 
            this.label4.Height = 0.1574803F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.826772F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 7pt; vertical-align: middle";
            this.label4.Text = "Nennleistung";
            this.label4.Top = 0.472441F;
            this.label4.Width = 0.7874017F;
            // 
            // tbxNennleistung
            // 
            this.tbxNennleistung.Height = 0.1574803F;
            this.tbxNennleistung.Left = 5.826772F;
            this.tbxNennleistung.MultiLine = false;
            this.tbxNennleistung.Name = "tbxNennleistung";
            this.tbxNennleistung.Style = "font-size: 8pt; vertical-align: middle";
            this.tbxNennleistung.Text = null;
            this.tbxNennleistung.Top = 0.6598426F;
            this.tbxNennleistung.Width = 0.7874017F;
            // 
            // tbxLeistungsbereich
            // 
            this.tbxLeistungsbereich.Height = 0.1574803F;
            this.tbxLeistungsbereich.Left = 4.718504F;
            this.tbxLeistungsbereich.MultiLine = false;
            this.tbxLeistungsbereich.Name = "tbxLeistungsbereich";
            this.tbxLeistungsbereich.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxLeistungsbereich.Text = null;
            this.tbxLeistungsbereich.Top = 0.6598426F;
            this.tbxLeistungsbereich.Width = 0.9165354F;
            // 
            // lblBrenner
            // 
            this.lblBrenner.Height = 0.1574803F;
            this.lblBrenner.HyperLink = null;
            this.lblBrenner.Left = 0.05196851F;
            this.lblBrenner.Name = "lblBrenner";
            this.lblBrenner.Style = "font-size: 7pt; font-weight: bold; vertical-align: middle";
            this.lblBrenner.Text = "Brenner:";
            this.lblBrenner.Top = 0.8173229F;
            this.lblBrenner.Width = 1.270866F;
            // 
            // label6
            // 
            this.label6.Height = 0.1574803F;
            this.label6.HyperLink = null;
            this.label6.Left = 1.322047F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 7pt; vertical-align: middle";
            this.label6.Text = "Hersteller, Typ, Herstell-Nr., Errichtung";
            this.label6.Top = 0.8173229F;
            this.label6.Width = 2.319685F;
            // 
            // label7
            // 
            this.label7.Height = 0.1574803F;
            this.label7.HyperLink = null;
            this.label7.Left = 3.666536F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 7pt; vertical-align: middle";
            this.label7.Text = "Brennerart";
            this.label7.Top = 0.8173229F;
            this.label7.Width = 1.051969F;
            // 
            // tbxBrenner
            // 
            this.tbxBrenner.Height = 0.1574803F;
            this.tbxBrenner.Left = 0.05196851F;
            this.tbxBrenner.MultiLine = false;
            this.tbxBrenner.Name = "tbxBrenner";
            this.tbxBrenner.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxBrenner.Text = null;
            this.tbxBrenner.Top = 0.9944882F;
            this.tbxBrenner.Width = 3.591339F;
            // 
            // tbxBrennerart
            // 
            this.tbxBrennerart.Height = 0.1574803F;
            this.tbxBrennerart.Left = 3.666536F;
            this.tbxBrennerart.MultiLine = false;
            this.tbxBrennerart.Name = "tbxBrennerart";
            this.tbxBrennerart.Style = "font-size: 8pt; vertical-align: middle";
            this.tbxBrennerart.Text = null;
            this.tbxBrennerart.Top = 0.9944882F;
            this.tbxBrennerart.Width = 1.051969F;
            // 
            // tbxBrennstoff
            // 
            this.tbxBrennstoff.Height = 0.1574803F;
            this.tbxBrennstoff.Left = 5.826772F;
            this.tbxBrennstoff.MultiLine = false;
            this.tbxBrennstoff.Name = "tbxBrennstoff";
            this.tbxBrennstoff.Style = "font-size: 8pt; vertical-align: middle";
            this.tbxBrennstoff.Text = null;
            this.tbxBrennstoff.Top = 0.9944882F;
            this.tbxBrennstoff.Width = 0.7874019F;
            // 
            // label8
            // 
            this.label8.Height = 0.1574803F;
            this.label8.HyperLink = null;
            this.label8.Left = 5.826772F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 7pt; vertical-align: middle";
            this.label8.Text = "Brennstoff";
            this.label8.Top = 0.8173229F;
            this.label8.Width = 0.7874019F;
            // 
            // label5
            // 
            this.label5.Height = 0.1574803F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.718504F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 7pt; vertical-align: middle";
            this.label5.Text = "Leistungsbereich";
            this.label5.Top = 0.8173229F;
            this.label5.Width = 0.9165354F;
            // 
            // tbxLeistungsbereich2
            // 
            this.tbxLeistungsbereich2.Height = 0.1574803F;
            this.tbxLeistungsbereich2.Left = 4.718504F;
            this.tbxLeistungsbereich2.MultiLine = false;
            this.tbxLeistungsbereich2.Name = "tbxLeistungsbereich2";
            this.tbxLeistungsbereich2.Style = "font-size: 8pt; vertical-align: middle";
            this.tbxLeistungsbereich2.Text = null;
            this.tbxLeistungsbereich2.Top = 0.9944882F;
            this.tbxLeistungsbereich2.Width = 0.9165354F;
            // 
            // label9
            // 
            this.label9.Height = 0.1574803F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.05196851F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 7pt; font-weight: normal; vertical-align: middle";
            this.label9.Text = "Feuerstättenart";
            this.label9.Top = 1.16063F;
            this.label9.Width = 1.270866F;
            // 
            // tbxFeuerstaettenart
            // 
            this.tbxFeuerstaettenart.Height = 0.1574803F;
            this.tbxFeuerstaettenart.Left = 0.05118111F;
            this.tbxFeuerstaettenart.MultiLine = false;
            this.tbxFeuerstaettenart.Name = "tbxFeuerstaettenart";
            this.tbxFeuerstaettenart.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxFeuerstaettenart.Text = null;
            this.tbxFeuerstaettenart.Top = 1.338583F;
            this.tbxFeuerstaettenart.Width = 4.443701F;
            // 
            // label10
            // 
            this.label10.Height = 0.1574803F;
            this.label10.HyperLink = null;
            this.label10.Left = 4.718504F;
            this.label10.Name = "label10";
            this.label10.Style = "font-size: 7pt; vertical-align: middle";
            this.label10.Text = "Art der Anlage";
            this.label10.Top = 1.16063F;
            this.label10.Width = 0.9165354F;
            // 
            // tbxArtAnlage
            // 
            this.tbxArtAnlage.Height = 0.1574803F;
            this.tbxArtAnlage.Left = 4.718504F;
            this.tbxArtAnlage.MultiLine = false;
            this.tbxArtAnlage.Name = "tbxArtAnlage";
            this.tbxArtAnlage.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxArtAnlage.Text = null;
            this.tbxArtAnlage.Top = 1.338583F;
            this.tbxArtAnlage.Width = 1.895669F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 0F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.8173229F;
            this.line11.Width = 6.614173F;
            this.line11.X1 = 0F;
            this.line11.X2 = 6.614173F;
            this.line11.Y1 = 0.8173229F;
            this.line11.Y2 = 0.8173229F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.472441F;
            this.line2.Width = 6.614173F;
            this.line2.X1 = 0F;
            this.line2.X2 = 6.614173F;
            this.line2.Y1 = 0.472441F;
            this.line2.Y2 = 0.472441F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 1.151969F;
            this.line3.Width = 6.614173F;
            this.line3.X1 = 0F;
            this.line3.X2 = 6.614173F;
            this.line3.Y1 = 1.151969F;
            this.line3.Y2 = 1.151969F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // sr_MessbescheinigungSubOelGas_Bescheinigung
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.633859F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_MessbescheinigungSubOelGas_Bescheinigung_FetchData);
            this.ReportStart += new System.EventHandler(this.sr_MessbescheinigungSubOelGas_Bescheinigung_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtBescheinigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxWaermeaustauscher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxNennleistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLeistungsbereich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBrenner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBrenner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBrennerart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBrennstoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLeistungsbereich2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFeuerstaettenart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxArtAnlage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
