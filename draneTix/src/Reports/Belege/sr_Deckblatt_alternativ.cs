/*
 * Prints a cover sheet for one document: a sender block from a sub-report, a title line, one
 * detail line per section with its net sum and a note, and a totals block with net, discount, VAT,
 * surcharge and gross total. The constructor stores three tables and the sender string, and
 * DataInitialize builds the sender sub-report, binds the section table as the data source and
 * registers the unbound cover fields. On the first fetched row, fillDeckblattDaten finds that
 * document in the document table, writes the unbound fields and hides totals rows that carry no
 * value. detail_Format then sets each section's caption and note, and ghEmpfaenger_Format swaps in
 * captions from the language table. gfEmpfaenger_Format derives three flags from the same fields
 * and passes them to _positioniere, which moves the remaining totals rows up to close gaps. The
 * handlers share the Fields collection and the controls' visibility and positions, so the fields
 * must be filled before the footer formats.
 */
using draneTix.Klassen;
using System;
using System.Data;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace draneTix.Reports.Belege
{
    public partial class sr_Deckblatt_alternativ : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Document table: fillDeckblattDaten filters it by Id, and the matching row supplies every
        /// cover-level value and total.
        /// </summary>
        private DataTable _dtBelege;
        /// <summary>
        /// Created anew in DataInitialize. ghAbsender_Format points its aktRow at the first sender
        /// row.
        /// </summary>
        private sr_Absender_alternativ _rptAbsender_alternativ;
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;

        /// <summary>
        /// ghAbsender holds the sender sub-report, and gfAbsender holds richTextBox1, which is
        /// bound to Vortext. ghEmpfaenger carries the title and the price-summary caption, and
        /// gfEmpfaenger carries the totals block that _positioniere rearranges.
        /// </summary>
        private GroupHeader ghAbsender;
        private GroupFooter gfAbsender;
        private SubReport subAbsender;
        private GroupHeader ghEmpfaenger;
        private GroupFooter gfEmpfaenger;
        /// <summary>
        /// Bound to bBelegArt, so it shows the document type and number built in
        /// fillDeckblattDaten.
        /// </summary>
        private TextBox tbRechnungstext;
        private Line line1;
        private Line line2;
        private Label lblPreiszusammenstellung;
        private TextBox txtNr;
        private TextBox tbBezeichnung;
        private TextBox tbartikelEP;
        private TextBox txtGesamtNetto;
        private Label lblGesamtNetto;
        /// <summary>
        /// tbMwst1 is the VAT label bound to labelMwst, and tbMwst is the VAT amount bound to
        /// betraegeMwst. Both are moved as one row in _positioniere.
        /// </summary>
        private TextBox tbMwst1;
        private TextBox tbMwst;
        private Label lblGesamtbetrag;
        private TextBox txtGesamtbetrag;
        private Line line3;
        private TextBox txtZusatzinfo;
        private TextBox txtEuro;
        private TextBox txtGesamtNettoWAEHRUNG;
        private TextBox txtZwischenWAEHRUNG;
        private TextBox txtGesamtWAEHRUNG;
        private Label lblBelegrabatt;
        private TextBox txtBelegRabatt;
        private TextBox txtBelegRabattWAEHRUNG;
        /// <summary>
        /// Surcharge row: label bound to zuschlagsText, amount bound to zuschlagBerechnet, and a
        /// currency text.
        /// </summary>
        private TextBox tbZuschlag_label;
        private TextBox tbZuschlagBetrag;
        private TextBox txtZuschlagWaehrung;
        /// <summary>
        /// lineGesamt1 and lineGesamt2 form the double rule under the gross total. lineVorGesamt is
        /// the rule above it. _positioniere recomputes all three from the total's position.
        /// </summary>
        private Line lineGesamt1;
        private Line lineGesamt2;
        private Line line6;
        private Line lineVorGesamt;
        private RichTextBox richTextBox1;

        /// <summary>
        /// Becomes the report's DataSource, so each of its rows produces one detail line with the
        /// bound fields Sortierung, BezeichnungFuerAusdruck, Abschnitts_Summe_Netto and Zusatzinfo.
        /// </summary>
        DataTable _dtBelegGruppen = null;
        /// <summary>
        /// Data for the sender sub-report. Only its first row is handed to the sub-report.
        /// </summary>
        DataTable _dtAbsender_alternativ = null;

        /// <summary>
        /// Stays null until the first data row arrives and serves as the fill-once marker.
        /// </summary>
        private string _belegId = null;
        /// <summary>
        /// Document type of the matched row, used only to build bBelegArt.
        /// </summary>
        private string _strBelegart = "";
        /// <summary>
        /// Handed to the sender sub-report's constructor in DataInitialize.
        /// </summary>
        private string absender = "";

        /// <summary>
        /// Builds only the designer controls. With this constructor the tables stay null, while
        /// ghAbsender_Format and fillDeckblattDaten read them, so they must come from the
        /// four-argument constructor.
        /// </summary>
        public sr_Deckblatt_alternativ()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
        }

        /// <summary>
        /// dtBelegGruppen supplies one detail row per section. dtBelege is searched by Id for the
        /// document totals. dtAbsender_alternativ feeds the sender sub-report.
        /// </summary>
        public sr_Deckblatt_alternativ(DataTable dtBelegGruppen, DataTable dtAbsender_alternativ, DataTable dtBelege, string _absender) : this()
        {
            // The stored values are read only when the report runs. Nothing is checked here.
            this.absender = _absender;
            _dtBelegGruppen = dtBelegGruppen;
            _dtBelege = dtBelege;
            _dtAbsender_alternativ = dtAbsender_alternativ;
        }

        /// <summary>
        /// Runs before any FetchData, so the sub-report and the unbound fields exist when the first
        /// row arrives.
        /// </summary>
        private void sr_Deckblatt_DataInitialize(object sender, EventArgs e)
        {

            // Lets a section row split across pages instead of being pushed whole onto the next
            // one.
            this.detail.KeepTogether = false;

            // Each run of DataInitialize builds a fresh sub-report from the stored sender string.
            _rptAbsender_alternativ = new sr_Absender_alternativ(absender);
            _rptAbsender_alternativ.DataSource = _dtAbsender_alternativ;

            // The sender block is hidden when the cover page prints last, unless the header must
            // repeat on every page.
            if ((PrintJobSettings.Deckblatt_ende) && (!PrintJobSettings.HeaderOnEveryPage))
            {
                this.ghAbsender.Visible = false;
            }

            // Binding the section table here makes FetchData fire once per section row.
            this.DataSource = _dtBelegGruppen;

            // These unbound fields receive their values in fillDeckblattDaten. They must exist
            // before the first FetchData.
            this.Fields.Add("bStandort_Zeile1");
            this.Fields.Add("bStandort_Zeile2");
            this.Fields.Add("bStandort_Zeile3");
            this.Fields.Add("bBelegArt");
            this.Fields.Add("bBelegDatum");
            this.Fields.Add("bBelegMitarbeiter");
            this.Fields.Add("betraegeMwst");
            this.Fields.Add("labelMwst");
            this.Fields.Add("zuschlagsText");
            this.Fields.Add("zuschlagBerechnet");
            this.Fields.Add("AbschnittSummeNetto");
            // These two receive strings already formatted with N2, not decimals.
            this.Fields.Add("SummeGesamtNetto");
            this.Fields.Add("SummeGesamtBrutto");
            this.Fields.Add("labelMwst");
            this.Fields.Add("Zusatzinfo");
            this.Fields.Add("BelegRabatt");
            this.Fields.Add("Vortext");

            // For postal service printing, the sender block starts at the left edge instead of the
            // designer offset of 0.226.
            if (PrintJobSettings.usePostservice)
                subAbsender.Left = 0;



            // Assigned after the sub-report's DataSource, so the sub-report gets a report that
            // already has its data.
            subAbsender.Report = _rptAbsender_alternativ;
        }

        /// <summary>
        /// Called once per section row. It does nothing at EOF, so an empty section table never
        /// fills the cover fields.
        /// </summary>
        private void sr_Deckblatt_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (!eArgs.EOF)
            {

                string strBelegId = "";
                if (this.Fields.Contains("Beleg_id"))
                {
                    // The id is read from the current section row, so the first section decides
                    // which document the whole cover shows.
                    strBelegId = ReportHelper.GetString(this.Fields["Beleg_id"].Value);
                }
                // Only the first fetched row fills the cover data. Every later section row reuses
                // the same document's values. If the data has no Beleg_id field, the empty id is
                // looked up as "0".
                if (_belegId == null)
                {
                    _belegId = strBelegId;
                    // This must run before gfEmpfaenger_Format, which reads the fields it sets to
                    // choose the totals layout.
                    this.fillDeckblattDaten(_belegId);
                }

            }
        }

        /// <summary>
        /// Copies values from the matching document row into the unbound fields and hides the VAT,
        /// surcharge and discount rows that have nothing to show. Because it runs once, these
        /// visibility choices hold for every page of the report.
        /// </summary>
        private void fillDeckblattDaten(string belegId)
        {
            // An empty id is replaced so the Select filter below compares against a non-empty
            // literal.
            if (belegId.Length == 0)
            {
                belegId = "0";
            }
            // Doubling single quotes keeps an id containing an apostrophe from breaking the
            // filter, e.g. O'N becomes 'O''N'. If several rows match, the last one wins. If none
            // match, the fields stay unset.
            DataRow[] drs = _dtBelege.Select("Id='" + belegId.Replace("'", "''") + "'");

            foreach (DataRow row in drs)
            {
                // Builds one line from the three location parts. Example: "Lager", "Nord", "Halle
                // 2" gives "Lager, Nord, Halle 2". The comma after part 1 and the comma before
                // part 3 each appear only if that part is non-empty. An empty part 1 leaves a
                // leading space.
                this.Fields["bStandort_Zeile1"].Value = ReportHelper.GetStringTrimmed(row["Standort_Zeile1"]);
                if (!String.IsNullOrEmpty(ReportHelper.GetStringTrimmed(row["Standort_Zeile1"])))
                {
                    this.Fields["bStandort_Zeile1"].Value += ",";
                }
                this.Fields["bStandort_Zeile1"].Value += " " + ReportHelper.GetStringTrimmed(row["Standort_Zeile2"]);
                if (!String.IsNullOrEmpty(ReportHelper.GetStringTrimmed(row["Standort_Zeile3"])))
                {
                    this.Fields["bStandort_Zeile1"].Value += ",";
                }
                this.Fields["bStandort_Zeile1"].Value += " " + ReportHelper.GetStringTrimmed(row["Standort_Zeile3"]);
                // Appends rather than assigns, so the name follows a space.
                this.Fields["bBelegMitarbeiter"].Value += " " + ReportHelper.GetStringTrimmed(row["Bearbeiter"]);
                // The date is read as a string and parsed by ReportHelper, so the column may hold
                // text as well as a date.
                this.Fields["bBelegDatum"].Value = ReportHelper.GetDateTimeFromString(ReportHelper.GetString(row["BelegDatum"]));
                _strBelegart = ReportHelper.GetStringTrimmed(row["BelegArt"]);


                // In this variant, a free number replaces the document number. In other variants
                // with free numbers, it follows in parentheses, e.g. "Rechnung 1042 (A-7)", and is
                // left out when empty.
                if ((PrintJobSettings.firmenVersion == "PELNELIX") && (PrintJobSettings.freieBelegNr == true))
                {
                    this.Fields["bBelegArt"].Value = _strBelegart;
                    this.Fields["bBelegArt"].Value += " " + ReportHelper.GetStringTrimmed(row["freieBelegNr"]);
                }
                else if (PrintJobSettings.freieBelegNr == true)
                {
                    this.Fields["bBelegArt"].Value = _strBelegart + " " + ReportHelper.GetStringTrimmed(row["BelegNr"]);
                    String a = ReportHelper.GetStringTrimmed(row["freieBelegNr"]);
                    if (!String.IsNullOrEmpty(a))
                    {
                        this.Fields["bBelegArt"].Value += " (" + ReportHelper.GetStringTrimmed(row["freieBelegNr"]) + ")";
                    }
                }
                else
                {
                    // Without free numbers, the title is the type plus the document number, e.g.
                    // "Rechnung 1042".
                    this.Fields["bBelegArt"].Value = _strBelegart + " " + ReportHelper.GetStringTrimmed(row["BelegNr"]);
                }

                // Label and amount are taken as trimmed text, as stored. The amount is not
                // reformatted here.
                this.Fields["labelMwst"].Value = ReportHelper.GetStringTrimmed(row["mwstLabels"]);
                this.Fields["betraegeMwst"].Value = ReportHelper.GetStringTrimmed(row["mwstBetraege"]);
                decimal mwstBetraege = 0;
                mwstBetraege = ReportHelper.GetDecimalFromObject(row["mwstBetraege"]);

                // The VAT row is hidden only when both label and amount are empty; one of them
                // alone keeps it visible.
                if (
                    (String.IsNullOrEmpty(this.Fields["labelMwst"].Value.ToString())) &&
                    (String.IsNullOrEmpty(this.Fields["betraegeMwst"].Value.ToString()))
                    )
                {
                    this.tbMwst.Visible = false;
                    this.tbMwst1.Visible = false;
                    this.txtZwischenWAEHRUNG.Visible = false;
                }
                // The surcharge text and amount are passed through as text. The decimal parsed
                // next is used only to decide visibility.
                this.Fields["zuschlagsText"].Value = ReportHelper.GetStringTrimmed(row["zuschlagsText"]);
                this.Fields["zuschlagBerechnet"].Value = ReportHelper.GetStringTrimmed(row["zuschlagBerechnet"]);
                decimal zuschlagBetraege = 0;
                zuschlagBetraege = ReportHelper.GetDecimalFromObject(row["zuschlagBerechnet"]);
                // The surcharge row is hidden only at exactly zero, so a negative surcharge still
                // prints.
                if (zuschlagBetraege == 0)
                {
                    this.tbZuschlag_label.Visible = false;
                    this.tbZuschlagBetrag.Visible = false;
                    this.txtZuschlagWaehrung.Visible = false;
                }

                decimal belegRabatt = 0;


                if (PrintJobSettings.firmenVersion != "CH")
                {
                    // Non-CH variants round half away from zero: 10.005 gives 10.01, where the
                    // default banker's rounding would give 10.00. CH uses
                    // ReportHelper.SwissCommercialRound for both net and discount.
                    this.Fields["SummeGesamtNetto"].Value = Math.Round(ReportHelper.GetDecimalFromObject(row["Errechnet_Gesamtpreis_netto"]), 2, MidpointRounding.AwayFromZero).ToString("N2");
                    belegRabatt = Math.Round(ReportHelper.GetDecimalFromObject(row["Errechnet_BelegRabatt"]), 2, MidpointRounding.AwayFromZero);

                }
                else
                {
                    this.Fields["SummeGesamtNetto"].Value = ReportHelper.SwissCommercialRound(ReportHelper.GetDecimalFromObject(row["Errechnet_Gesamtpreis_netto"])).ToString("N2");
                    belegRabatt = ReportHelper.SwissCommercialRound(ReportHelper.GetDecimalFromObject(row["Errechnet_BelegRabatt"]));
                }

                // The discount row shows only for a positive rounded discount. Otherwise
                // BelegRabatt stays unset, and gfEmpfaenger_Format reads that as "no discount"
                // when choosing the layout.
                if (belegRabatt > 0)
                {
                    // Stored as text with a leading minus, e.g. a rounded discount of 12.5 gives "
                    // - 12.50" in a culture that uses a point as the decimal separator.
                    this.Fields["BelegRabatt"].Value = " - " + belegRabatt.ToString("N2");

                    // Example: Rabatt 5 gives "5.00 % " followed by the RABATT text from the
                    // language table.
                    lblBelegrabatt.Text = ReportHelper.GetDecimalFromObject(row["Rabatt"]).ToString("N2") + " % " + draneTix.Klassen.Language.getString("RABATT");
                }
                else
                {
                    this.txtBelegRabattWAEHRUNG.Visible = false;
                    this.lblBelegrabatt.Visible = false;
                    this.txtBelegRabatt.Visible = false;
                }

                // The lead text is taken only when both the cover page and its header text are
                // enabled.
                if (PrintJobSettings.Deckblattdrucken)
                {
                    if (PrintJobSettings.DeckblattKopftext)
                    {
                        // Vortext feeds richTextBox1 in gfAbsender, whose section and box are both
                        // set to shrink. If either setting is off, the field stays unset.
                        this.Fields["Vortext"].Value = ReportHelper.GetStringTrimmed(row["Vortext"]);
                    }
                }

                if (PrintJobSettings.firmenVersion != "CH")
                {
                    // The gross total uses the same rounding rule as the net total, so both
                    // figures follow the same variant.
                    this.Fields["SummeGesamtBrutto"].Value = Math.Round(ReportHelper.GetDecimalFromObject(row["Errechnet_Gesamtpreis_brutto"]), 2, MidpointRounding.AwayFromZero).ToString("N2");
                }
                else
                {
                    this.Fields["SummeGesamtBrutto"].Value = ReportHelper.SwissCommercialRound(ReportHelper.GetDecimalFromObject(row["Errechnet_Gesamtpreis_brutto"])).ToString("N2");
                }

            }
        }

        private void ghAbsender_Format(object sender, EventArgs e)
        {
            // The count check keeps Rows[0] from being read on an empty sender table.
            if (_dtAbsender_alternativ.Rows.Count > 0)
            {
                // The sub-report always shows the first sender row. With no rows, aktRow is left
                // untouched.
                _rptAbsender_alternativ.aktRow = _dtAbsender_alternativ.Rows[0];
            }
        }

        /// <summary>
        /// Runs once per section row, after its bound fields are loaded. It overrides the bound
        /// text of tbBezeichnung and txtZusatzinfo where a rule applies.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // wenn Bezeichnung leer ist, dann "Abschnitt xx"

            if (String.IsNullOrEmpty(ReportHelper.GetString(this.Fields["BezeichnungFuerAusdruck"].Value)))
            {
                // An empty description falls back to "Abschnitt" plus the section's sort number.
                this.tbBezeichnung.Text = draneTix.Klassen.Language.getString("ABSCHNITT") + " " + this.Fields["Sortierung"].Value.ToString();
            }

            // Surcharge sections are always marked as net amounts, before any variant check. Other
            // variants outside CH keep the bound Zusatzinfo value.
            if (ReportHelper.GetString(this.Fields["BezeichnungFuerAusdruck"].Value).Contains(draneTix.Klassen.Language.getString("LEGIERUNGSZUSCHLAG_NETTO")) || ReportHelper.GetString(this.Fields["BezeichnungFuerAusdruck"].Value).Contains(draneTix.Klassen.Language.getString("ZUSCHLAG_ABSCHNITT_PELNELIX")))
            {
                this.txtZusatzinfo.Text = draneTix.Klassen.Language.getString("NETTOBETRAG");
            }
            else
            {
                // In this variant, sections that cannot be discounted always read as net amounts.
                if (PrintJobSettings.firmenVersion == "PELNELIX")
                {
                    if (!(ReportHelper.GetBoolFromObject(this.Fields["istRabattfaehig"].Value)))
                    {
                        this.txtZusatzinfo.Text = draneTix.Klassen.Language.getString("NETTOBETRAG");
                    }
                    else
                    {
                        // Discountable sections read as "net incl. discount" once a section
                        // discount or discounted positions exist, and as "list price,
                        // discountable" otherwise.
                        if ((ReportHelper.GetDecimalFromObject(this.Fields["Rabatt"].Value) > 0) || (ReportHelper.GetBoolFromObject(this.Fields["hatRabattPosis"].Value) == true))
                        {
                            this.txtZusatzinfo.Text = draneTix.Klassen.Language.getString("NETTO_INKL_RABATT");
                        }
                        else
                        {
                            this.txtZusatzinfo.Text = draneTix.Klassen.Language.getString("LISTENPREIS_RABATTFAEHIG");
                        }
                    }
                }
            }


            // Appends a discount note such as "(inkl. 5.00 % <GRUNDRABATT> / 2.00 % <ZUSATZRABATT>
            // - 12.50 <WAEHRUNG>)". The second rate is checked only when the first is positive.
            if (PrintJobSettings.firmenVersion == "CH")
            {
                // The note is appended to whatever txtZusatzinfo already holds, either the bound
                // Zusatzinfo or a text set above.
                String kommentar = "";
                if (ReportHelper.GetDecimalFromObject(this.Fields["Rabatt"].Value) > 0)
                {
                    kommentar = kommentar + "(inkl. " + ReportHelper.GetDecimalFromObject(this.Fields["Rabatt"].Value).ToString("N2") + " % " + draneTix.Klassen.Language.getString("GRUNDRABATT");
                    if (ReportHelper.GetDecimalFromObject(this.Fields["Rabatt2"].Value) > 0)
                    {
                        kommentar = kommentar + " / " + ReportHelper.GetDecimalFromObject(this.Fields["Rabatt2"].Value).ToString("N2") + " % " + draneTix.Klassen.Language.getString("ZUSATZRABATT");
                    }

                    // Abschnitts_Summe_Rabatt is the section's discount amount, shown after the
                    // rates and followed by the currency text.
                    kommentar = kommentar + " - " + ReportHelper.GetDecimalFromObject(this.Fields["Abschnitts_Summe_Rabatt"].Value).ToString("N2") + " " + draneTix.Klassen.Language.getString("WAEHRUNG") + ")";

                    this.txtZusatzinfo.Text += kommentar;
                }
            }
        }

        private void sr_Deckblatt_ReportStart(object sender, EventArgs e)
        {
            // Letterhead paper or header-on-every-page repeats the sender group on each page, even
            // on pages without detail rows.
            if (PrintJobSettings.HeaderOnEveryPage || PrintJobSettings.BriefPapier)
            {
                this.ghAbsender.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
            }
            else
            {
                this.ghAbsender.RepeatStyle = RepeatStyle.None;
            }
        }

        /// <summary>
        /// Replaces the designer's fixed currency and caption texts with language-table strings
        /// each time the group header formats.
        /// </summary>
        private void ghEmpfaenger_Format(object sender, EventArgs e)
        {
            // Every currency text in the report comes from the same WAEHRUNG entry, so changing
            // the currency needs only the language table.
            txtGesamtNettoWAEHRUNG.Text = draneTix.Klassen.Language.getString("WAEHRUNG");
            txtBelegRabattWAEHRUNG.Text = draneTix.Klassen.Language.getString("WAEHRUNG");
            txtZwischenWAEHRUNG.Text = draneTix.Klassen.Language.getString("WAEHRUNG");
            txtGesamtWAEHRUNG.Text = draneTix.Klassen.Language.getString("WAEHRUNG");
            txtEuro.Text = draneTix.Klassen.Language.getString("WAEHRUNG");
            txtZuschlagWaehrung.Text = draneTix.Klassen.Language.getString("WAEHRUNG");
            lblPreiszusammenstellung.Text = draneTix.Klassen.Language.getString("PREISZUSAMMENSTELLUNG");
            if (PrintJobSettings.firmenVersion == "PELNELIX")
            {
                lblGesamtNetto.Text = draneTix.Klassen.Language.getString("BETRAG");
            }
            else
            {
                lblGesamtNetto.Text = draneTix.Klassen.Language.getString("NETTOBETRAG3");
            }
            // The RABATT2 caption is used only when no discount was stored. Otherwise the
            // percentage caption set in fillDeckblattDaten stays in place.
            if (String.IsNullOrEmpty(ReportHelper.GetString(this.Fields["BelegRabatt"].Value)))
                lblBelegrabatt.Text = draneTix.Klassen.Language.getString("RABATT2");
            lblGesamtbetrag.Text = draneTix.Klassen.Language.getString("GESAMTBETRAG");
        }

        /// <summary>
        /// The flags are read back from Fields that were filled once on the first row, so every
        /// document total uses the same layout.
        /// </summary>
        private void gfEmpfaenger_Format(object sender, EventArgs e)
        {
            // Rabatt
            string belegRabatt = ReportHelper.GetString(this.Fields["BelegRabatt"].Value);
            // bRabatt depends on BelegRabatt having been set in fillDeckblattDaten, so the two
            // conditions must change together. Any non-zero surcharge counts here.
            bool bRabatt = !String.IsNullOrEmpty(belegRabatt);
            // zuschlag
            bool bZuschlag = ReportHelper.GetDecimalFromObject(this.Fields["zuschlagBerechnet"].Value) != 0;
            // mwst
            bool mwst = !String.IsNullOrEmpty(ReportHelper.GetStringTrimmed(this.Fields["betraegeMwst"].Value));

            // This must run before the footer is laid out, since it only changes control
            // positions.
            this._positioniere(bRabatt, bZuschlag, mwst);
        }

        /// <summary>
        /// Closes the gaps left by hidden rows in the totals block. Designer tops are discount
        /// 0.303, VAT 0.546, surcharge 0.774 and total 1.066. When discount and surcharge are both
        /// present, no branch runs and the designer layout stays as it is. mwst only matters when
        /// all three flags are false; otherwise the VAT slot is kept even if it is hidden.
        /// </summary>
        private void _positioniere(bool bRabatt, bool bZuschlag, bool mwst)
        {
            // Nothing but the net amount shows, so the total moves into the discount slot.
            // Example: lineGesamt1 lands at 0.303 + 0.1968503 + 0.031 ≈ 0.531 and lineGesamt2 at ≈
            // 0.562, and the rule above the total is hidden.
            if ((mwst == false) && (bRabatt == false) && (bZuschlag) == false)
            {
                this.lblGesamtbetrag.Location = this.lblBelegrabatt.Location;
                this.txtGesamtbetrag.Location = this.txtBelegRabatt.Location;
                this.txtGesamtWAEHRUNG.Location = this.txtBelegRabattWAEHRUNG.Location;
                this.lineGesamt1.Location = new PointF(this.lblGesamtbetrag.Location.X, this.lblGesamtbetrag.Location.Y + this.lblGesamtbetrag.Height + 0.031f);
                this.lineGesamt2.Location = new PointF(this.lineGesamt1.Location.X, this.lineGesamt1.Location.Y + 0.031f);
                this.lineVorGesamt.Visible = false;

            }
            else if ((bRabatt == false) && (bZuschlag == true))
            {
                // With no discount, VAT moves up to 0.303 and the surcharge takes 0.546.
                // lineVorGesamt then falls at 0.546 + 0.1968503 + 0.031 ≈ 0.774, the total sits
                // there because a line has height 0, and lineGesamt1 falls at ≈ 0.981.
                this.tbZuschlag_label.Location = new PointF(this.tbMwst1.Left, this.tbMwst1.Location.Y);
                this.tbZuschlagBetrag.Location = new PointF(this.tbMwst.Left, this.tbMwst.Location.Y);
                // Order matters: the surcharge row takes the VAT row's old slot, so it must read
                // tbMwst1, tbMwst and txtZwischenWAEHRUNG before they are moved up into the
                // discount slot below.
                this.txtZuschlagWaehrung.Location = new PointF(this.txtZwischenWAEHRUNG.Left, this.txtZwischenWAEHRUNG.Location.Y);
                this.tbMwst1.Location = new PointF(this.lblBelegrabatt.Left, this.lblBelegrabatt.Location.Y);
                this.tbMwst.Location = new PointF(this.txtBelegRabatt.Left, this.txtBelegRabatt.Location.Y);
                this.txtZwischenWAEHRUNG.Location = new PointF(this.txtBelegRabattWAEHRUNG.Left, this.txtBelegRabattWAEHRUNG.Location.Y);
                this.lineVorGesamt.Location = new PointF(this.tbZuschlag_label.Location.X, this.tbZuschlag_label.Location.Y + this.tbZuschlag_label.Height + 0.031f);
                this.lblGesamtbetrag.Location = new PointF(this.tbZuschlag_label.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
                this.txtGesamtbetrag.Location = new PointF(this.tbZuschlagBetrag.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
                this.txtGesamtWAEHRUNG.Location = new PointF(this.txtZuschlagWaehrung.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
                this.lineGesamt1.Location = new PointF(this.lblGesamtbetrag.Left, this.lblGesamtbetrag.Location.Y + this.lblGesamtbetrag.Height + 0.01f);
                this.lineGesamt2.Location = new PointF(this.lineGesamt1.Left, this.lineGesamt1.Location.Y + 0.031f);
            }
            else if ((bRabatt == true) && (bZuschlag == false))
            {
                // The total goes directly under the VAT row. Example: 0.546 + 0.1968503 + 0.031 ≈
                // 0.774, which is the surcharge row's former top.
                this.lineVorGesamt.Location = new PointF(tbMwst1.Location.X, tbMwst1.Location.Y + tbMwst1.Height + 0.031f);
                // Only the total and its rules move here. The discount and VAT rows keep their
                // designer positions, and lineGesamt1 falls at about 0.774 + 0.1968503 + 0.01 ≈
                // 0.981.
                this.lblGesamtbetrag.Location = new PointF(this.tbMwst1.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
                this.txtGesamtbetrag.Location = new PointF(this.tbMwst.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
                this.txtGesamtWAEHRUNG.Location = new PointF(this.txtZwischenWAEHRUNG.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
                this.lineGesamt1.Location = new PointF(this.lblGesamtbetrag.Left, this.lblGesamtbetrag.Location.Y + this.lblGesamtbetrag.Height + 0.01f);
                this.lineGesamt2.Location = new PointF(this.lineGesamt1.Left, this.lineGesamt1.Location.Y + 0.031f);
            }
            else if ((bRabatt == false) && (bZuschlag == false))
            {
                // VAT alone moves into the discount slot at 0.303. lineVorGesamt falls at ≈ 0.531
                // and the total follows it, with lineGesamt1 at ≈ 0.738 and lineGesamt2 at ≈
                // 0.769.
                this.tbMwst1.Location = new PointF(this.lblBelegrabatt.Left, this.lblBelegrabatt.Location.Y);
                this.tbMwst.Location = new PointF(this.txtBelegRabatt.Left, this.txtBelegRabatt.Location.Y);
                this.txtZwischenWAEHRUNG.Location = new PointF(this.txtBelegRabattWAEHRUNG.Left, this.txtBelegRabattWAEHRUNG.Location.Y);
                this.lineVorGesamt.Location = new PointF(tbMwst1.Location.X, tbMwst1.Location.Y + tbMwst1.Height + 0.031f);
                this.lblGesamtbetrag.Location = new PointF(this.tbMwst1.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
                this.txtGesamtbetrag.Location = new PointF(this.tbMwst.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
                this.txtGesamtWAEHRUNG.Location = new PointF(this.txtZwischenWAEHRUNG.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
                this.lineGesamt1.Location = new PointF(this.lblGesamtbetrag.Left, this.lblGesamtbetrag.Location.Y + this.lblGesamtbetrag.Height + 0.01f);
                this.lineGesamt2.Location = new PointF(this.lineGesamt1.Left, this.lineGesamt1.Location.Y + 0.031f);
            }

        }

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // No resources of its own are released here. Cleanup is left to the base report.
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_Deckblatt_alternativ));
		    this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
		    this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
		    this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
		    this.ghAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
		    this.gfAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
		    this.ghEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
		    this.gfEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
		    this.txtNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.tbBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.tbartikelEP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.txtZusatzinfo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.txtEuro = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.subAbsender = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
		    this.txtGesamtNetto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.lblGesamtNetto = new GrapeCity.ActiveReports.SectionReportModel.Label();
		    this.tbMwst1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.tbMwst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.lblGesamtbetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
		    this.txtGesamtbetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
		    this.txtGesamtNettoWAEHRUNG = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.txtZwischenWAEHRUNG = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.txtGesamtWAEHRUNG = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.lblBelegrabatt = new GrapeCity.ActiveReports.SectionReportModel.Label();
		    this.txtBelegRabatt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.txtBelegRabattWAEHRUNG = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.richTextBox1 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
		    this.tbRechnungstext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
		    this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
		    this.lblPreiszusammenstellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
		    this.tbZuschlag_label = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.tbZuschlagBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.txtZuschlagWaehrung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		    this.lineGesamt1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
		    this.lineGesamt2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
		    this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
		    this.lineVorGesamt = new GrapeCity.ActiveReports.SectionReportModel.Line();
		    ((System.ComponentModel.ISupportInitialize)(this.txtNr)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tbBezeichnung)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tbartikelEP)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtZusatzinfo)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtEuro)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtGesamtNetto)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.lblGesamtNetto)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tbMwst1)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tbMwst)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.lblGesamtbetrag)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtGesamtbetrag)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtGesamtNettoWAEHRUNG)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtZwischenWAEHRUNG)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtGesamtWAEHRUNG)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.lblBelegrabatt)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtBelegRabatt)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtBelegRabattWAEHRUNG)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tbRechnungstext)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.lblPreiszusammenstellung)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tbZuschlag_label)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tbZuschlagBetrag)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtZuschlagWaehrung)).BeginInit();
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
						this.txtNr,
						this.tbBezeichnung,
						this.tbartikelEP,
						this.txtZusatzinfo,
						this.txtEuro});
		    this.detail.Height = 0.2187501F;
		    this.detail.Name = "detail";
		    this.detail.Format += new System.EventHandler(this.detail_Format);
		    // 
		    // pageFooter
		    // 
		    this.pageFooter.Height = 0F;
		    this.pageFooter.Name = "pageFooter";
		    // 
		    // ghAbsender
		    // 
		    this.ghAbsender.CanShrink = true;
		    this.ghAbsender.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
						this.subAbsender});
		    this.ghAbsender.Height = 3.50725F;
		    this.ghAbsender.Name = "ghAbsender";
		    this.ghAbsender.Format += new System.EventHandler(this.ghAbsender_Format);
		    // 
		    // gfAbsender
		    // 
		    this.gfAbsender.CanShrink = true;
		    this.gfAbsender.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
						this.richTextBox1});
		    this.gfAbsender.Height = 0.3541667F;
		    this.gfAbsender.Name = "gfAbsender";
		    // 
		    // ghEmpfaenger
		    // 
		    this.ghEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
						this.tbRechnungstext,
						this.line1,
						this.line2,
						this.lblPreiszusammenstellung});
		    this.ghEmpfaenger.Height = 1.3125F;
		    this.ghEmpfaenger.Name = "ghEmpfaenger";
		    this.ghEmpfaenger.Format += new System.EventHandler(this.ghEmpfaenger_Format);
		    // 
		    // gfEmpfaenger
		    // 
		    this.gfEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
						this.txtGesamtNetto,
						this.lblGesamtNetto,
						this.tbMwst1,
						this.tbMwst,
						this.lblGesamtbetrag,
						this.txtGesamtbetrag,
						this.line3,
						this.txtGesamtNettoWAEHRUNG,
						this.txtZwischenWAEHRUNG,
						this.txtGesamtWAEHRUNG,
						this.lblBelegrabatt,
						this.txtBelegRabatt,
						this.txtBelegRabattWAEHRUNG,
						this.tbZuschlag_label,
						this.tbZuschlagBetrag,
						this.txtZuschlagWaehrung,
						this.lineGesamt1,
						this.lineGesamt2,
						this.line6,
						this.lineVorGesamt});
		    this.gfEmpfaenger.Height = 1.402222F;
		    this.gfEmpfaenger.Name = "gfEmpfaenger";
		    this.gfEmpfaenger.Format += new System.EventHandler(this.gfEmpfaenger_Format);
		    // 
		    // txtNr
		    // 
		    this.txtNr.DataField = "Sortierung";
		    this.txtNr.Height = 0.1968504F;
		    this.txtNr.Left = 0.2259843F;
		    this.txtNr.Name = "txtNr";
		    this.txtNr.Style = "font-family: Arial; font-size: 9pt; text-align: left; vertical-align: middle; dd" +
		        "o-char-set: 0";
		    this.txtNr.Text = "Nr";
		    this.txtNr.Top = 0F;
		    this.txtNr.Width = 0.2905511F;
		    // 
		    // tbBezeichnung
		    // 
		    this.tbBezeichnung.DataField = "BezeichnungFuerAusdruck";
		    this.tbBezeichnung.Height = 0.2F;
		    this.tbBezeichnung.Left = 0.5165355F;
		    this.tbBezeichnung.Name = "tbBezeichnung";
		    this.tbBezeichnung.Style = "font-family: Arial; font-size: 9pt; vertical-align: middle; ddo-char-set: 0";
		    this.tbBezeichnung.Text = "Bezeichnung";
		    this.tbBezeichnung.Top = 0F;
		    this.tbBezeichnung.Width = 3.473465F;
		    // 
		    // tbartikelEP
		    // 
		    this.tbartikelEP.DataField = "Abschnitts_Summe_Netto";
		    this.tbartikelEP.Height = 0.2F;
		    this.tbartikelEP.Left = 3.99F;
		    this.tbartikelEP.Name = "tbartikelEP";
		    this.tbartikelEP.OutputFormat = resources.GetString("tbartikelEP.OutputFormat");
		    this.tbartikelEP.Style = "font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; d" +
		        "do-char-set: 0";
		    this.tbartikelEP.Text = "Summe";
		    this.tbartikelEP.Top = 0F;
		    this.tbartikelEP.Width = 0.821449F;
		    // 
		    // txtZusatzinfo
		    // 
		    this.txtZusatzinfo.DataField = "Zusatzinfo";
		    this.txtZusatzinfo.Height = 0.2F;
		    this.txtZusatzinfo.Left = 5.181F;
		    this.txtZusatzinfo.Name = "txtZusatzinfo";
		    this.txtZusatzinfo.OutputFormat = resources.GetString("txtZusatzinfo.OutputFormat");
		    this.txtZusatzinfo.Style = "font-family: Arial; font-size: 9pt; text-align: left; vertical-align: middle; dd" +
		        "o-char-set: 0";
		    this.txtZusatzinfo.Text = "Zusatzinfo";
		    this.txtZusatzinfo.Top = 0F;
		    this.txtZusatzinfo.Width = 1.857843F;
		    // 
		    // txtEuro
		    // 
		    this.txtEuro.Height = 0.1968504F;
		    this.txtEuro.Left = 4.812001F;
		    this.txtEuro.Name = "txtEuro";
		    this.txtEuro.Style = "font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; d" +
		        "do-char-set: 0";
		    this.txtEuro.Text = "EUR";
		    this.txtEuro.Top = 0.003F;
		    this.txtEuro.Width = 0.3688971F;
		    // 
		    // subAbsender
		    // 
		    this.subAbsender.CloseBorder = false;
		    this.subAbsender.Height = 3.142F;
		    this.subAbsender.Left = 0.226F;
		    this.subAbsender.Name = "subAbsender";
		    this.subAbsender.Report = null;
		    this.subAbsender.ReportName = "subAbsender";
		    this.subAbsender.Top = 0F;
		    this.subAbsender.Width = 6.813F;
		    // 
		    // txtGesamtNetto
		    // 
		    this.txtGesamtNetto.DataField = "SummeGesamtNetto";
		    this.txtGesamtNetto.DistinctField = "";
		    this.txtGesamtNetto.Height = 0.2F;
		    this.txtGesamtNetto.Left = 3.986F;
		    this.txtGesamtNetto.Name = "txtGesamtNetto";
		    this.txtGesamtNetto.OutputFormat = resources.GetString("txtGesamtNetto.OutputFormat");
		    this.txtGesamtNetto.Style = "color: Black; font-family: Arial; font-size: 9pt; text-align: right; vertical-al" +
		        "ign: middle; ddo-char-set: 0";
		    this.txtGesamtNetto.SummaryGroup = "";
		    this.txtGesamtNetto.Text = null;
		    this.txtGesamtNetto.Top = 0.045F;
		    this.txtGesamtNetto.Width = 0.8215511F;
		    // 
		    // lblGesamtNetto
		    // 
		    this.lblGesamtNetto.Height = 0.1968503F;
		    this.lblGesamtNetto.HyperLink = null;
		    this.lblGesamtNetto.Left = 0.513F;
		    this.lblGesamtNetto.Name = "lblGesamtNetto";
		    this.lblGesamtNetto.Style = "font-family: Arial; font-size: 9pt; font-weight: normal; vertical-align: middle" +
		        "; ddo-char-set: 0";
		    this.lblGesamtNetto.Text = "Nettobetrag";
		    this.lblGesamtNetto.Top = 0.045F;
		    this.lblGesamtNetto.Width = 3.46936F;
		    // 
		    // tbMwst1
		    // 
		    this.tbMwst1.CanShrink = true;
		    this.tbMwst1.DataField = "labelMwst";
		    this.tbMwst1.Height = 0.1968503F;
		    this.tbMwst1.Left = 0.517F;
		    this.tbMwst1.Name = "tbMwst1";
		    this.tbMwst1.OutputFormat = resources.GetString("tbMwst1.OutputFormat");
		    this.tbMwst1.Style = "font-family: Arial; font-size: 9pt; text-align: left; vertical-align: middle; dd" +
		        "o-char-set: 0; ddo-font-vertical: none";
		    this.tbMwst1.Text = null;
		    this.tbMwst1.Top = 0.546F;
		    this.tbMwst1.Width = 3.469362F;
		    // 
		    // tbMwst
		    // 
		    this.tbMwst.DataField = "betraegeMwst";
		    this.tbMwst.Height = 0.1968504F;
		    this.tbMwst.Left = 3.99F;
		    this.tbMwst.Name = "tbMwst";
		    this.tbMwst.OutputFormat = resources.GetString("tbMwst.OutputFormat");
		    this.tbMwst.Style = "font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; dd" +
		        "o-char-set: 0; ddo-font-vertical: none";
		    this.tbMwst.Text = null;
		    this.tbMwst.Top = 0.546F;
		    this.tbMwst.Width = 0.8217397F;
		    // 
		    // lblGesamtbetrag
		    // 
		    this.lblGesamtbetrag.DataField = "";
		    this.lblGesamtbetrag.Height = 0.1968503F;
		    this.lblGesamtbetrag.HyperLink = null;
		    this.lblGesamtbetrag.Left = 0.518F;
		    this.lblGesamtbetrag.Name = "lblGesamtbetrag";
		    this.lblGesamtbetrag.Style = "color: Black; font-family: Arial; font-size: 9pt; font-weight: normal; vertical" +
		        "-align: middle; ddo-char-set: 0";
		    this.lblGesamtbetrag.Text = "Gesamtbetrag:";
		    this.lblGesamtbetrag.Top = 1.066F;
		    this.lblGesamtbetrag.Width = 3.468F;
		    // 
		    // txtGesamtbetrag
		    // 
		    this.txtGesamtbetrag.DataField = "SummeGesamtBrutto";
		    this.txtGesamtbetrag.DistinctField = "";
		    this.txtGesamtbetrag.Height = 0.2F;
		    this.txtGesamtbetrag.Left = 3.99F;
		    this.txtGesamtbetrag.Name = "txtGesamtbetrag";
		    this.txtGesamtbetrag.OutputFormat = resources.GetString("txtGesamtbetrag.OutputFormat");
		    this.txtGesamtbetrag.Style = "color: Black; font-family: Arial; font-size: 9pt; text-align: right; vertical-a" +
		        "lign: middle; ddo-char-set: 0";
		    this.txtGesamtbetrag.SummaryGroup = "";
		    this.txtGesamtbetrag.Text = null;
		    this.txtGesamtbetrag.Top = 1.063F;
		    this.txtGesamtbetrag.Width = 0.8365512F;
		    // 
		    // line3
		    // 
		    this.line3.Height = 0F;
		    this.line3.Left = 0.2259843F;
		    this.line3.LineWeight = 2F;
		    this.line3.Name = "line3";
		    this.line3.Top = 0.02440945F;
		    this.line3.Width = 6.875593F;
		    this.line3.X1 = 0.2259843F;
		    this.line3.X2 = 7.101577F;
		    this.line3.Y1 = 0.02440945F;
		    this.line3.Y2 = 0.02440945F;
		    // 
		    // txtGesamtNettoWAEHRUNG
		    // 
		    this.txtGesamtNettoWAEHRUNG.Height = 0.1968504F;
		    this.txtGesamtNettoWAEHRUNG.Left = 4.809F;
		    this.txtGesamtNettoWAEHRUNG.Name = "txtGesamtNettoWAEHRUNG";
		    this.txtGesamtNettoWAEHRUNG.Style = "font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; " +
		        "ddo-char-set: 0";
		    this.txtGesamtNettoWAEHRUNG.Text = "EUR";
		    this.txtGesamtNettoWAEHRUNG.Top = 0.045F;
		    this.txtGesamtNettoWAEHRUNG.Width = 0.3688971F;
		    // 
		    // txtZwischenWAEHRUNG
		    // 
		    this.txtZwischenWAEHRUNG.Height = 0.1968504F;
		    this.txtZwischenWAEHRUNG.Left = 4.812638F;
		    this.txtZwischenWAEHRUNG.Name = "txtZwischenWAEHRUNG";
		    this.txtZwischenWAEHRUNG.Style = "font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; " +
		        "ddo-char-set: 0";
		    this.txtZwischenWAEHRUNG.Text = "EUR";
		    this.txtZwischenWAEHRUNG.Top = 0.5452047F;
		    this.txtZwischenWAEHRUNG.Width = 0.3683626F;
		    // 
		    // txtGesamtWAEHRUNG
		    // 
		    this.txtGesamtWAEHRUNG.Height = 0.1968504F;
		    this.txtGesamtWAEHRUNG.Left = 4.812F;
		    this.txtGesamtWAEHRUNG.Name = "txtGesamtWAEHRUNG";
		    this.txtGesamtWAEHRUNG.Style = "font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; " +
		        "ddo-char-set: 0";
		    this.txtGesamtWAEHRUNG.Text = "EUR";
		    this.txtGesamtWAEHRUNG.Top = 1.063F;
		    this.txtGesamtWAEHRUNG.Width = 0.3688971F;
		    // 
		    // lblBelegrabatt
		    // 
		    this.lblBelegrabatt.DataField = "";
		    this.lblBelegrabatt.Height = 0.1968503F;
		    this.lblBelegrabatt.HyperLink = null;
		    this.lblBelegrabatt.Left = 0.517F;
		    this.lblBelegrabatt.Name = "lblBelegrabatt";
		    this.lblBelegrabatt.Style = "color: Black; font-family: Arial; font-size: 9pt; font-weight: normal; text-jus" +
		        "tify: auto; vertical-align: middle; ddo-char-set: 0";
		    this.lblBelegrabatt.Text = "Rabatt";
		    this.lblBelegrabatt.Top = 0.303F;
		    this.lblBelegrabatt.Width = 3.46936F;
		    // 
		    // txtBelegRabatt
		    // 
		    this.txtBelegRabatt.DataField = "BelegRabatt";
		    this.txtBelegRabatt.DistinctField = "";
		    this.txtBelegRabatt.Height = 0.2F;
		    this.txtBelegRabatt.Left = 3.99F;
		    this.txtBelegRabatt.Name = "txtBelegRabatt";
		    this.txtBelegRabatt.OutputFormat = resources.GetString("txtBelegRabatt.OutputFormat");
		    this.txtBelegRabatt.Style = "color: Black; font-family: Arial; font-size: 9pt; text-align: right; vertical-a" +
		        "lign: middle; ddo-char-set: 0";
		    this.txtBelegRabatt.SummaryGroup = "";
		    this.txtBelegRabatt.Text = null;
		    this.txtBelegRabatt.Top = 0.303F;
		    this.txtBelegRabatt.Width = 0.8209128F;
		    // 
		    // txtBelegRabattWAEHRUNG
		    // 
		    this.txtBelegRabattWAEHRUNG.DataField = "";
		    this.txtBelegRabattWAEHRUNG.DistinctField = "";
		    this.txtBelegRabattWAEHRUNG.Height = 0.1968504F;
		    this.txtBelegRabattWAEHRUNG.Left = 4.813F;
		    this.txtBelegRabattWAEHRUNG.Name = "txtBelegRabattWAEHRUNG";
		    this.txtBelegRabattWAEHRUNG.Style = "color: Black; font-family: Arial; font-size: 9pt; text-align: right; vertical-" +
		        "align: middle; ddo-char-set: 0";
		    this.txtBelegRabattWAEHRUNG.SummaryGroup = "";
		    this.txtBelegRabattWAEHRUNG.Text = "EUR";
		    this.txtBelegRabattWAEHRUNG.Top = 0.303F;
		    this.txtBelegRabattWAEHRUNG.Width = 0.3688972F;
		    // 
		    // richTextBox1
		    // 
		    this.richTextBox1.AutoReplaceFields = true;
		    this.richTextBox1.CanShrink = true;
		    this.richTextBox1.DataField = "Vortext";
		    this.richTextBox1.Font = new System.Drawing.Font("Arial", 10F);
		    this.richTextBox1.Height = 0.238F;
		    this.richTextBox1.Left = 0.226F;
		    this.richTextBox1.Name = "richTextBox1";
		    this.richTextBox1.RTF = resources.GetString("richTextBox1.RTF");
		    this.richTextBox1.Top = 0.054F;
		    this.richTextBox1.Width = 6.812993F;
		    // 
		    // tbRechnungstext
		    // 
		    this.tbRechnungstext.DataField = "bBelegArt";
		    this.tbRechnungstext.Height = 0.1968504F;
		    this.tbRechnungstext.Left = 0.226F;
		    this.tbRechnungstext.Name = "tbRechnungstext";
		    this.tbRechnungstext.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 0";
		    this.tbRechnungstext.Text = "Belegtext";
		    this.tbRechnungstext.Top = 0.7040001F;
		    this.tbRechnungstext.Width = 6.812993F;
		    // 
		    // line1
		    // 
		    this.line1.Height = 0F;
		    this.line1.Left = 0.226F;
		    this.line1.LineWeight = 2F;
		    this.line1.Name = "line1";
		    this.line1.Top = 0.932F;
		    this.line1.Width = 6.895671F;
		    this.line1.X1 = 0.226F;
		    this.line1.X2 = 7.121671F;
		    this.line1.Y1 = 0.932F;
		    this.line1.Y2 = 0.932F;
		    // 
		    // line2
		    // 
		    this.line2.Height = 0F;
		    this.line2.Left = 0.226F;
		    this.line2.LineWeight = 2F;
		    this.line2.Name = "line2";
		    this.line2.Top = 1.001F;
		    this.line2.Width = 6.89567F;
		    this.line2.X1 = 0.226F;
		    this.line2.X2 = 7.12167F;
		    this.line2.Y1 = 1.001F;
		    this.line2.Y2 = 1.001F;
		    // 
		    // lblPreiszusammenstellung
		    // 
		    this.lblPreiszusammenstellung.DataField = "";
		    this.lblPreiszusammenstellung.Height = 0.1968504F;
		    this.lblPreiszusammenstellung.HyperLink = null;
		    this.lblPreiszusammenstellung.Left = 0.226F;
		    this.lblPreiszusammenstellung.Name = "lblPreiszusammenstellung";
		    this.lblPreiszusammenstellung.Style = "color: Black; font-size: 9pt; font-weight: normal; text-decoration: underline; " +
		        "ddo-char-set: 0";
		    this.lblPreiszusammenstellung.Text = "Preiszusammenstellung:";
		    this.lblPreiszusammenstellung.Top = 1.105F;
		    this.lblPreiszusammenstellung.Width = 2.925F;
		    // 
		    // tbZuschlag_label
		    // 
		    this.tbZuschlag_label.CanShrink = true;
		    this.tbZuschlag_label.DataField = "zuschlagsText";
		    this.tbZuschlag_label.DistinctField = "";
		    this.tbZuschlag_label.Height = 0.1968503F;
		    this.tbZuschlag_label.Left = 0.512F;
		    this.tbZuschlag_label.Name = "tbZuschlag_label";
		    this.tbZuschlag_label.OutputFormat = resources.GetString("tbZuschlag_label.OutputFormat");
		    this.tbZuschlag_label.Style = "color: Black; font-size: 9pt; text-align: left; ddo-font-vertical: none";
		    this.tbZuschlag_label.SummaryGroup = "";
		    this.tbZuschlag_label.Text = null;
		    this.tbZuschlag_label.Top = 0.774F;
		    this.tbZuschlag_label.Width = 3.469441F;
		    // 
		    // tbZuschlagBetrag
		    // 
		    this.tbZuschlagBetrag.CanShrink = true;
		    this.tbZuschlagBetrag.DataField = "zuschlagBerechnet";
		    this.tbZuschlagBetrag.DistinctField = "";
		    this.tbZuschlagBetrag.Height = 0.1968504F;
		    this.tbZuschlagBetrag.Left = 3.99F;
		    this.tbZuschlagBetrag.Name = "tbZuschlagBetrag";
		    this.tbZuschlagBetrag.OutputFormat = resources.GetString("tbZuschlagBetrag.OutputFormat");
		    this.tbZuschlagBetrag.Style = "color: Black; font-size: 9pt; text-align: right; ddo-font-vertical: none";
		    this.tbZuschlagBetrag.SummaryGroup = "";
		    this.tbZuschlagBetrag.Text = null;
		    this.tbZuschlagBetrag.Top = 0.774F;
		    this.tbZuschlagBetrag.Width = 0.8189993F;
		    // 
		    // txtZuschlagWaehrung
		    // 
		    this.txtZuschlagWaehrung.DataField = "";
		    this.txtZuschlagWaehrung.DistinctField = "";
		    this.txtZuschlagWaehrung.Height = 0.1968504F;
		    this.txtZuschlagWaehrung.Left = 4.809F;
		    this.txtZuschlagWaehrung.Name = "txtZuschlagWaehrung";
		    this.txtZuschlagWaehrung.Style = "color: Black; font-family: Arial; font-size: 9pt; text-align: right; vertical-" +
		        "align: middle; ddo-char-set: 0";
		    this.txtZuschlagWaehrung.SummaryGroup = "";
		    this.txtZuschlagWaehrung.Text = "EUR";
		    this.txtZuschlagWaehrung.Top = 0.773F;
		    this.txtZuschlagWaehrung.Width = 0.3683624F;
		    // 
		    // lineGesamt1
		    // 
		    this.lineGesamt1.Height = 0F;
		    this.lineGesamt1.Left = 0.52F;
		    this.lineGesamt1.LineWeight = 2F;
		    this.lineGesamt1.Name = "lineGesamt1";
		    this.lineGesamt1.Top = 1.305F;
		    this.lineGesamt1.Width = 4.661F;
		    this.lineGesamt1.X1 = 0.52F;
		    this.lineGesamt1.X2 = 5.181F;
		    this.lineGesamt1.Y1 = 1.305F;
		    this.lineGesamt1.Y2 = 1.305F;
		    // 
		    // lineGesamt2
		    // 
		    this.lineGesamt2.Height = 0F;
		    this.lineGesamt2.Left = 0.512F;
		    this.lineGesamt2.LineWeight = 2F;
		    this.lineGesamt2.Name = "lineGesamt2";
		    this.lineGesamt2.Top = 1.347F;
		    this.lineGesamt2.Width = 4.663F;
		    this.lineGesamt2.X1 = 0.512F;
		    this.lineGesamt2.X2 = 5.175F;
		    this.lineGesamt2.Y1 = 1.347F;
		    this.lineGesamt2.Y2 = 1.347F;
		    // 
		    // line6
		    // 
		    this.line6.Height = 0F;
		    this.line6.Left = 0.517F;
		    this.line6.LineWeight = 2F;
		    this.line6.Name = "line6";
		    this.line6.Top = 0.276F;
		    this.line6.Width = 4.663F;
		    this.line6.X1 = 0.517F;
		    this.line6.X2 = 5.18F;
		    this.line6.Y1 = 0.276F;
		    this.line6.Y2 = 0.276F;
		    // 
		    // lineVorGesamt
		    // 
		    this.lineVorGesamt.Height = 0F;
		    this.lineVorGesamt.Left = 0.52F;
		    this.lineVorGesamt.LineWeight = 2F;
		    this.lineVorGesamt.Name = "lineVorGesamt";
		    this.lineVorGesamt.Top = 1.017F;
		    this.lineVorGesamt.Width = 4.663F;
		    this.lineVorGesamt.X1 = 0.52F;
		    this.lineVorGesamt.X2 = 5.183F;
		    this.lineVorGesamt.Y1 = 1.017F;
		    this.lineVorGesamt.Y2 = 1.017F;
		    // 
		    // sr_Deckblatt_alternativ
		    // 
		    this.MasterReport = false;
		    this.PageSettings.PaperHeight = 11F;
		    this.PageSettings.PaperWidth = 8.5F;
		    this.PrintWidth = 7.480315F;
		    this.Sections.Add(this.pageHeader);
		    this.Sections.Add(this.ghAbsender);
		    this.Sections.Add(this.ghEmpfaenger);
		    this.Sections.Add(this.detail);
		    this.Sections.Add(this.gfEmpfaenger);
		    this.Sections.Add(this.gfAbsender);
		    this.Sections.Add(this.pageFooter);
		    this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
		    this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
		    this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
		    this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
		    this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_Deckblatt_FetchData);
		    this.ReportStart += new System.EventHandler(this.sr_Deckblatt_ReportStart);
		    this.DataInitialize += new System.EventHandler(this.sr_Deckblatt_DataInitialize);
		    ((System.ComponentModel.ISupportInitialize)(this.txtNr)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tbBezeichnung)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tbartikelEP)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtZusatzinfo)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtEuro)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtGesamtNetto)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.lblGesamtNetto)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tbMwst1)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tbMwst)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.lblGesamtbetrag)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtGesamtbetrag)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtGesamtNettoWAEHRUNG)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtZwischenWAEHRUNG)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtGesamtWAEHRUNG)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.lblBelegrabatt)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtBelegRabatt)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtBelegRabattWAEHRUNG)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tbRechnungstext)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.lblPreiszusammenstellung)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tbZuschlag_label)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.tbZuschlagBetrag)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtZuschlagWaehrung)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
