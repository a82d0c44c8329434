/*
 * Prints business documents with ActiveReports from one DataSet. Position rows are the data
 * source, grouped by document id and then by section id. The constructor picks up the named tables
 * and applies the no-prices settings. DataInitialize builds the sender and footer subreports,
 * marks article numbers, sets the data source and adds unbound fields. FetchData then notices each
 * change of document or section and copies that row's values from the Belege and BelegGruppen
 * tables into those fields. The section Format handlers read the fields and label visibility to
 * show, hide and move controls. Fields must be added before FetchData writes them. The fill
 * methods set header label visibility that detail_Format and ghAbschnittPosKopf_Format then copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Data;
using Language = draneTix.Klassen.Language;
using PrintJobSettings = draneTix.Klassen.PrintJobSettings;
namespace draneTix.Reports
{
    /// <summary>
    /// A group header starts whenever its DataField value changes between consecutive rows.
    /// ghAbsender and ghEmpfaenger group on BelegId, and ghAbschnitt and ghAbschnittBeschreibung
    /// group on BelegGruppeId. So the position rows must come sorted by document and then by
    /// section. Control properties set in one handler stay set for later rows and documents, so
    /// most handlers first reset what they change.
    /// </summary>
    public class sr_beleg_alternativ : SectionReport
    {
        /// <summary>
        /// The table is looked up by name in the constructor, and a missing table leaves it null.
        /// setAbschnittPreisNetto and _fillBelegGruppenDaten return early when the section table is
        /// null.
        /// </summary>
        private DataTable _dtBelege;
        private DataTable _dtBelegGruppen;
        private DataTable _dtBelegPositionen;
        private DataTable _dtAbsender;
        private DataTable _dtAbsender_alternativ;
        /// <summary>
        /// Created in DataInitialize and attached to subAbsender. ghAbsender_Format hands it the
        /// first alternative sender row.
        /// </summary>
        private sr_Absender_alternativ _rptAbsender_alternativ;
        /// <summary>
        /// Built from the four footer column strings. It takes the footer logo when bFussLogo is
        /// set and the image cast succeeds.
        /// </summary>
        private sr_footer _rptFooter;
        /// <summary>
        /// Created only when a cover page is requested and the report is not a delivery note. It
        /// goes into the opening cover header or the closing cover footer.
        /// </summary>
        private Belege.sr_Deckblatt_alternativ _rptDeckblatt_alternativ;
        /// <summary>
        /// Cleared whenever FetchData moves on to a new document.
        /// </summary>
        List<draneTix.Klassen.MwStObject> listeMehrwertsteuer = new List<draneTix.Klassen.MwStObject>();

        /// <summary>
        /// Stays null until the first row is fetched, so FetchData uses null as its first-row
        /// marker. After that it holds the id of the document currently printing.
        /// </summary>
        string _belegId = null;
        String _belegGruppeId = null;
        bool _belegGruppeMitBerechnen = false;

       private decimal _dAbschnittNetto = 0;
       /// <summary>
       /// Set per document from the BelegArt column. Compared with the localized order-confirmation
       /// text to decide on the signature footer.
       /// </summary>
       string _strBelegart = "";
        /// <summary>
        /// Per-document switch that decides which column feeds the unit price box.
        /// </summary>
        private bool RabattVerstecken = false;
        /// <summary>
        /// Keeps the designer's page-number format string so the document number is appended to the
        /// original each time, not stacked. Example: "Seite {PageNumber} von {PageCount}" becomes
        /// that text, then a line break, then the bBelegArt text.
        /// </summary>
        private string _seiteFormat = null;
        /// <summary>
        /// Keeps the designer text of the net end-sum label, so a document with a discount can get
        /// it back after an earlier document without a discount blanked it.
        /// </summary>
        private string _endSummeLabelText = null;

        /// <summary>
        /// Expects a DataSet with tables named Belege, BelegGruppen, BelegPositionen, Absender and
        /// Absender_alternativ. InitializeComponent runs first so the sections exist before their
        /// visibility is changed.
        /// </summary>
        public sr_beleg_alternativ(DataSet daten)
        {
            InitializeComponent();
            _dtBelege = daten.Tables["Belege"];
            _dtBelegGruppen = daten.Tables["BelegGruppen"];
            _dtBelegPositionen = daten.Tables["BelegPositionen"];
            _dtAbsender = daten.Tables["Absender"];
            _dtAbsender_alternativ = daten.Tables["Absender_alternativ"];

            // Hiding prices for delivery notes, orders and stock withdrawals also hides the
            // grand-total and section-total footers. Other document types keep those footers.
            if (PrintJobSettings.AusdruckOhnePreise)
            {
                // LIEFERSCHEIN and LAGERENTNAHME match only when written in capitals.
                // BESTELLUNGDRUCK matches in any case because of ToUpper.
                if (PrintJobSettings.Report == "LIEFERSCHEIN" || PrintJobSettings.Report.ToUpper() == "BESTELLUNGDRUCK" || PrintJobSettings.Report == "LAGERENTNAHME")
                {
                    gfEmpfaenger.Visible = false;
                    gfAbschnitt.Visible = false;
                }
            }

            // Sets the global AusdruckOhnePreise flag, so detail_Format and
            // ghAbschnittPosKopf_Format hide price columns too. The flag stays set for later print
            // jobs in the process.
            if (PrintJobSettings.Report == "AUSSCHREIBUNG" && PrintJobSettings.AusschreibungOhnePreise)
            {
                PrintJobSettings.AusdruckOhnePreise = true;
                gfEmpfaenger.Visible = false;
                gfAbschnitt.Visible = false;
            }
        }

        /// <summary>
        /// DataInitialize runs once before any row is read. Everything that FetchData and the
        /// Format handlers need must be ready by the time it ends: subreports, data source and
        /// unbound fields.
        /// </summary>
        private void sr_standardbeleg_DataInitialize(object sender, EventArgs e)
        {
            // One line shared by the sender subreport and the cover page.
            StringBuilder absenderZeile = new StringBuilder();
            StringBuilder footer1 = new StringBuilder();
            StringBuilder footer2 = new StringBuilder();
            StringBuilder footer3 = new StringBuilder();
            StringBuilder footer4 = new StringBuilder();

            // The strings are appended for every sender row, so more than one row concatenates the
            // texts. The footer takes its 20 invoice texts in four columns of five lines each.
            foreach (DataRow absender in _dtAbsender.Rows)
            {
                // Example: Name "A", Zusatz "B", Strasse "C", Plz "1", Ort "D" give "A B - C - 1 D
                // ". An empty Zusatz still leaves its separators, as "A  - C - 1 D ".
                absenderZeile.Append(ReportHelper.GetString(absender["Name"]) + " ");
                absenderZeile.Append(ReportHelper.GetString(absender["Zusatz"]) + " - ");
                absenderZeile.Append(ReportHelper.GetString(absender["Strasse"]) + " - ");
                absenderZeile.Append(ReportHelper.GetString(absender["Plz"]) + " ");
                absenderZeile.Append(ReportHelper.GetString(absender["Ort"]) + " ");

                footer1.Append(ReportHelper.GetString(absender["Rechnungstext1"]) + Environment.NewLine);
                footer1.Append(ReportHelper.GetString(absender["Rechnungstext2"]) + Environment.NewLine);
                footer1.Append(ReportHelper.GetString(absender["Rechnungstext3"]) + Environment.NewLine);
                footer1.Append(ReportHelper.GetString(absender["Rechnungstext4"]) + Environment.NewLine);
                footer1.Append(ReportHelper.GetString(absender["Rechnungstext5"]) + Environment.NewLine);

                footer2.Append(ReportHelper.GetString(absender["Rechnungstext6"]) + Environment.NewLine);
                footer2.Append(ReportHelper.GetString(absender["Rechnungstext7"]) + Environment.NewLine);
                footer2.Append(ReportHelper.GetString(absender["Rechnungstext8"]) + Environment.NewLine);
                footer2.Append(ReportHelper.GetString(absender["Rechnungstext9"]) + Environment.NewLine);
                footer2.Append(ReportHelper.GetString(absender["Rechnungstext10"]) + Environment.NewLine);

                footer3.Append(ReportHelper.GetString(absender["Rechnungstext11"]) + Environment.NewLine);
                footer3.Append(ReportHelper.GetString(absender["Rechnungstext12"]) + Environment.NewLine);
                footer3.Append(ReportHelper.GetString(absender["Rechnungstext13"]) + Environment.NewLine);
                footer3.Append(ReportHelper.GetString(absender["Rechnungstext14"]) + Environment.NewLine);
                footer3.Append(ReportHelper.GetString(absender["Rechnungstext15"]) + Environment.NewLine);

                footer4.Append(ReportHelper.GetString(absender["Rechnungstext16"]) + Environment.NewLine);
                footer4.Append(ReportHelper.GetString(absender["Rechnungstext17"]) + Environment.NewLine);
                footer4.Append(ReportHelper.GetString(absender["Rechnungstext18"]) + Environment.NewLine);
                footer4.Append(ReportHelper.GetString(absender["Rechnungstext19"]) + Environment.NewLine);
                footer4.Append(ReportHelper.GetString(absender["Rechnungstext20"]) + Environment.NewLine);
            }

            // The sender subreport gets the joined line as text and the alternative sender table
            // as its own data source.
            _rptAbsender_alternativ = new sr_Absender_alternativ(absenderZeile.ToString());
            _rptAbsender_alternativ.DataSource = _dtAbsender_alternativ;

            // Each argument is one footer column of five lines. Every line ends with a line break,
            // so the last line of each column is followed by one too.
            _rptFooter = new sr_footer(footer1.ToString(), footer2.ToString(), footer3.ToString(), footer4.ToString());

            if (PrintJobSettings.bFussLogo)
            {
                // A DBNull value is not null, so this test passes for an empty cell. The cast then
                // throws, the catch swallows it, and the footer stays without a logo. Rows[0]
                // throws if the sender table has no rows.
                if (_dtAbsender.Rows[0]["LogoFuss"] != null)
                {
                    try
                    {
                        _rptFooter._img = (Image)_dtAbsender.Rows[0]["LogoFuss"];
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // Hides only the page-number box. The footer subreport stays.
            if (PrintJobSettings.bSeitenzahlen_ausblenden)
            {
                tbxSeite.Visible = false;
            }

            // In the PELNELIX layout the price column header reads as an amount.
            if (PrintJobSettings.firmenVersion == "PELNELIX")
            {
                lblPreis.Text = Language.getString("BETRAG");
            }

            // The cover page is never printed on delivery notes. Deckblatt_ende places it in the
            // closing group footer (a page break before it) instead of the opening header.
            if (PrintJobSettings.Deckblattdrucken && PrintJobSettings.Report.ToUpper() != "LIEFERSCHEIN")
            {
                // The cover page receives the sections, alternative sender and documents tables,
                // plus the same sender line used above.
                _rptDeckblatt_alternativ = new Belege.sr_Deckblatt_alternativ(_dtBelegGruppen, _dtAbsender_alternativ, _dtBelege, absenderZeile.ToString());
                if (!PrintJobSettings.Deckblatt_ende)
                {
                    ghDeckblatt.Visible = true;
                    subDeckblatt.Report = _rptDeckblatt_alternativ;
                }
                else
                {
                    gfDeckblatt.Visible = true;
                    subDeckblattFooter.Report = _rptDeckblatt_alternativ;
                }

                // In the PELNELIX layout a printed cover page also removes the grand-total footer.
                if (PrintJobSettings.firmenVersion == "PELNELIX")
                {
                    gfEmpfaenger.Visible = false;
                }
            }

            // Empties both rich text boxes so that what they show comes from the Vortext and
            // Fusstext fields bound to them.
            rtbKopf.Text = "";
            rtbFuss.Text = "";

            if (_dtBelegPositionen != null)
            {
                foreach (DataRow position in _dtBelegPositionen.Rows)
                {
                    // Articles that have both a material and a weight above zero get " *" added to
                    // their article number. The EndsWith check keeps it from being added twice
                    // when the table is printed again. This changes the source DataTable itself.
                    if (position.Table.Columns.Contains("Werkstoff") && !(position["Werkstoff"] is DBNull) && position.Table.Columns.Contains("Gewicht") && !(position["Gewicht"] is DBNull))
                    {
                        // Example: Werkstoff "X", Gewicht 2.5 and ArtikelNr "100" become "100 *".
                        // Gewicht 0, or an empty Werkstoff, leaves the number as it is.
                        if (!string.IsNullOrEmpty(position["Werkstoff"].ToString()) && (decimal)position["Gewicht"] > decimal.Zero)
                        {
                            if (!position["ArtikelNr"].ToString().EndsWith("*"))
                            {
                                // Object plus string is string concatenation in C#, so the cell
                                // now holds text.
                                position["ArtikelNr"] += " *";
                            }
                        }
                    }
                }
            }

            // Set after the marking loop so the report reads the changed article numbers.
            this.DataSource = _dtBelegPositionen;

            // Adds unbound fields that the event handlers fill. They must exist before FetchData
            // reads or writes this.Fields by name.
            this.Fields.Add("bStandort_Zeile1");
            this.Fields.Add("bStandort_Zeile2");
            this.Fields.Add("bStandort_Zeile3");
            this.Fields.Add("bBelegArt");
            this.Fields.Add("bBelegDatum");
            this.Fields.Add("bBelegMitarbeiter");
            this.Fields.Add("bgBezeichnung");
            this.Fields.Add("bgZusatzbezeichnung");
            this.Fields.Add("bgLaenge");
            this.Fields.Add("bgBeschreibung");
            this.Fields.Add("bgRabatt");
            this.Fields.Add("bgMitBeschreibung");
            this.Fields.Add("SummeAbschnitt");
            this.Fields.Add("SummeGesamtNetto");
            this.Fields.Add("SummeGesamtBrutto");
            this.Fields.Add("ZwischensummeText");
            this.Fields.Add("ZuschlagText");
            this.Fields.Add("ZwischensummeTextOhneZuschlag");
            this.Fields.Add("FldZuschlag");
            this.Fields.Add("Vortext");
            this.Fields.Add("Fusstext");
            this.Fields.Add("LZtext");
            this.Fields.Add("mwst");
            this.Fields.Add("anzahl");
            this.Fields.Add("preisnetto");
            this.Fields.Add("FldRabatt");
            this.Fields.Add("AbschnittRabatt");
            this.Fields.Add("AbschnittSummeNetto");
            this.Fields.Add("Abschnitts_Summe_Zuschlag");
            this.Fields.Add("Abschnitts_Summe_Netto_ohneZuschlag");
            this.Fields.Add("Abschnitts_Summe_Netto_ohneAbschnittRabatt");
            this.Fields.Add("Abschnitts_Summe_Rabatt");
            this.Fields.Add("Abschnitts_Summe_Netto");
            this.Fields.Add("betraegeMwst");
            this.Fields.Add("labelMwst");
            this.Fields.Add("zuschlagsText");
            this.Fields.Add("zuschlagBerechnet");
            this.Fields.Add("Festpreis");
            this.Fields.Add("EndSummeNetto");
            this.Fields.Add("SummeRabatt");
            this.Fields.Add("Unterschrift_Kopf");
            this.Fields.Add("Unterschrift_Fuss");
            this.Fields.Add("abschnittSumme_text");
            this.Fields.Add("abschnittSumme_betrag");

            subAbsender.Report = _rptAbsender_alternativ;
            subFooter.Report = _rptFooter;
        }

        /// <summary>
        /// Runs once per position row after the row's bound fields are loaded. A change in BelegId
        /// or BelegGruppeId triggers a refresh of the unbound fields before the row's sections are
        /// formatted.
        /// </summary>
        private void sr_standardbeleg_FetchData(object sender, SectionReport.FetchEventArgs eArgs)
        {
            if (eArgs.EOF)
                return;

            string aktuelleBelegId = "";
            string aktuelleBelegGruppeId = "";
            bool bNeuerBeleg = false;

            // Without these columns both ids stay "". Then everything is treated as one document
            // and one section, which the fill methods look up as id "0".
            if (this.Fields.Contains("BelegId"))
            {
                aktuelleBelegId = ReportHelper.GetString(this.Fields["BelegId"].Value);
            }
            if (this.Fields.Contains("BelegGruppeId"))
            {
                aktuelleBelegGruppeId = ReportHelper.GetString(this.Fields["BelegGruppeId"].Value);
            }

            // Writes one trace line to the console for every fetched row.
            Console.WriteLine("sr_standardbeleg_FetchData BelegId: " + aktuelleBelegId + " aktuelleBelegGruppeId " + aktuelleBelegGruppeId);

            // First fetched row: takes in document and section data once. With BoldAusdruck set
            // and no page break, the first section is not forced to keep together, but the branch
            // below sets keep-together for every later document.
            if (_belegId == null)
            {
                _belegId = aktuelleBelegId;
                _belegGruppeId = aktuelleBelegGruppeId;
                _fillBelegDaten(_belegId);
                _fillBelegGruppenDaten(_belegGruppeId);
                // Fills the section footer text fields for the first section. Later sections are
                // handled in the section-change block.
                setAbschnittPreisNetto(aktuelleBelegGruppeId);

                if (PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
                {
                    // Every document then starts its first section on a new page.
                    ghAbschnitt.NewPage = NewPage.Before;
                }
                else
                {
                    if (!PrintJobSettings.BoldAusdruck)
                    {
                        ghAbschnitt.GroupKeepTogether = GroupKeepTogether.All;
                    }
                }
            }

            // Runs on the very first row as well. The block above has just set _belegId, so the
            // comparison is false there and nothing is done twice. On a later document the VAT
            // list is cleared and the page-break or keep-together rule for sections is set again.
            if (_belegId != aktuelleBelegId)
            {
                // Loads only the document data here. Section data are refreshed in the next block,
                // which runs only when the section id also differs from the stored one.
                _belegId = aktuelleBelegId;
                _fillBelegDaten(_belegId);
                listeMehrwertsteuer.Clear();
                // Tells the section-change block not to undo the page-break or keep-together rule
                // just set for the new document.
                bNeuerBeleg = true;

                if (PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
                {
                    ghAbschnitt.NewPage = NewPage.Before;
                }
                else
                {
                    ghAbschnitt.GroupKeepTogether = GroupKeepTogether.All;
                }
            }

            // A section change turns the page break or keep-together rule off again. Only the
            // first section of a document starts on a new page or is kept whole; later sections
            // flow on.
            if (aktuelleBelegGruppeId != _belegGruppeId)
            {
                if (PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
                {
                    if (!bNeuerBeleg)
                        ghAbschnitt.NewPage = NewPage.None;
                }
                else
                {
                    if (!bNeuerBeleg)
                        ghAbschnitt.GroupKeepTogether = GroupKeepTogether.None;
                }
                // Runs before _belegGruppeId moves to the new section. The section footer reads
                // abschnittSumme_text and abschnittSumme_betrag from report fields, so the new
                // section's values replace the old ones here, as the first row of the new section
                // is fetched.
                setAbschnittPreisNetto(aktuelleBelegGruppeId);
                _belegGruppeId = aktuelleBelegGruppeId;
                _dAbschnittNetto = 0;
                _fillBelegGruppenDaten(_belegGruppeId);
            }

            if (_belegGruppeMitBerechnen)
            {
                // For each row with section pricing on, _dAbschnittNetto takes that row's
                // PreisPosition_mitMwSt value outright, so it holds the last row's price, not a
                // running sum. The reset to 0 on a section change only matters when the flag is
                // off.
                _dAbschnittNetto = ReportHelper.GetDecimalFromObject(this.Fields["PreisPosition_mitMwSt"].Value);
            }
        }

        /// <summary>
        /// Each time the sender header formats, the sender subreport is pointed at the first
        /// alternative sender row. With no rows, aktRow keeps whatever value it had.
        /// </summary>
        private void ghAbsender_Format(object sender, EventArgs e)
        {
            if (_dtAbsender_alternativ.Rows.Count > 0)
            {
                _rptAbsender_alternativ.aktRow = _dtAbsender_alternativ.Rows[0];
            }
        }

        /// <summary>
        /// Builds two parallel strings, labels and amounts, for one section's footer. Labels go
        /// into abschnittSumme_text and amounts into abschnittSumme_betrag. Example, non-PELNELIX,
        /// subtotal 1000, GesamtRabatt 10, stored discount 100, no surcharge, net 900: labels
        /// ZWISCHENSUMME, RABATT2 line, NETTOBETRAG2. Amounts: 1000 in N2, "100", 900 in N2. The
        /// last amount has no trailing line break.
        /// </summary>
        private void setAbschnittPreisNetto(string Abschnitt)
        {
            // An empty id becomes "0" so the Select expression stays valid. It then matches only a
            // row whose Id is "0".
            if (Abschnitt.Length == 0)
            {
                Abschnitt = "0";
            }

            // Returns before touching the fields, so the footer keeps the previous section's
            // texts.
            if (_dtBelegGruppen == null)
                return;

            // The id is put straight into the filter expression. An id with a quote breaks Select.
            // An empty id is mapped to "0" above, so the filter always has a value.
            DataRow[] gruppen = _dtBelegGruppen.Select("Id='" + Abschnitt + "'");
            // With no matching row the fields keep their earlier values. With several matches each
            // one overwrites the fields, so the last row wins.
            foreach (DataRow gruppe in gruppen)
            {
                string texte = "";
                string betraege = "";

                // Convert.ToDecimal throws on DBNull, so every amount and percentage column read
                // this way must hold a value.
                decimal zwischensumme = Convert.ToDecimal(gruppe["Abschnitts_Summe_Netto_ohneAbschnittRabatt"]);
                texte = texte + Language.getString("ZWISCHENSUMME") + "\n";
                betraege = betraege + zwischensumme.ToString("N2") + "\n";

                decimal gesamtRabatt = Convert.ToDecimal(gruppe["GesamtRabatt"]);
                // GesamtRabatt decides whether discount lines appear at all. In the PELNELIX
                // layout each percentage is then printed only if it is above zero.
                if (gesamtRabatt > decimal.Zero)
                {
                    if (PrintJobSettings.firmenVersion == "PELNELIX")
                    {
                        // rabatt1 is also used for the additional discount below. When rabatt1 is
                        // zero, the additional discount is computed on the full subtotal.
                        decimal rabatt1 = Convert.ToDecimal(gruppe["Rabatt"]);
                        if (rabatt1 > decimal.Zero)
                        {
                            texte = texte + "- Rabatt " + rabatt1.ToString("N2") + " %:\n";
                            // Casts the column straight to decimal, unlike the Convert.ToDecimal
                            // used above, so the column must hold a decimal and not DBNull.
                            decimal rabattBetrag1 = (decimal)gruppe["Abschnitts_Summe_Netto_ohneAbschnittRabatt"] / 100m * rabatt1;
                            betraege = betraege + rabattBetrag1.ToString("N2") + "\n";
                        }

                        decimal rabatt2 = Convert.ToDecimal(gruppe["Rabatt2"]);
                        if (rabatt2 > decimal.Zero)
                        {
                            texte = texte + "- Zusatzrabatt " + rabatt2.ToString("N2") + " %:\n";
                            // The additional discount applies to the amount left after the first
                            // discount. Example: 1,000.00 net, 10 % then 5 %: first 100.00, then
                            // (1,000 - 100) / 100 * 5 = 45.00.
                            decimal rabattBetrag2 = ((decimal)gruppe["Abschnitts_Summe_Netto_ohneAbschnittRabatt"] - (decimal)gruppe["Abschnitts_Summe_Netto_ohneAbschnittRabatt"] / 100m * rabatt1) / 100m * rabatt2;
                            betraege = betraege + rabattBetrag2.ToString("N2") + "\n";
                        }
                    }
                    else
                    {
                        texte = texte + "- " + Language.getString("RABATT2") + " " + gesamtRabatt.ToString("N2") + " %:\n";
                        // Prints the stored discount amount as it is, through ToString(), not
                        // formatted with N2 like the other amounts.
                        betraege = betraege + gruppe["Abschnitts_Summe_Rabatt"].ToString() + "\n";
                    }
                }

                // The surcharge line shows the percentage in N2, but the amount is the stored
                // value printed through ToString, like the non-PELNELIX discount.
                decimal zuschlag = Convert.ToDecimal(gruppe["Zuschlag"]);
                if (zuschlag > decimal.Zero)
                {
                    texte = texte + "+ " + Language.getString("TEUERUNGSZUSCHLAG") + " " + zuschlag.ToString("N2") + " " + Language.getString("PROZENTZEICHEN") + ":\n";
                    betraege = betraege + gruppe["Abschnitts_Summe_Zuschlag"].ToString() + "\n";
                }

                decimal netto = Convert.ToDecimal(gruppe["Abschnitts_Summe_Netto"]);
                // PELNELIX shows the final amount line only when a discount or surcharge changed
                // the subtotal. Other layouts always show the net amount line.
                if (PrintJobSettings.firmenVersion == "PELNELIX")
                {
                    if (gesamtRabatt > decimal.Zero || zuschlag > decimal.Zero)
                    {
                        texte = texte + Language.getString("BETRAG") + "\n";
                        betraege += netto.ToString("N2");
                    }
                }
                else
                {
                    texte = texte + Language.getString("NETTOBETRAG2") + "\n";
                    betraege += netto.ToString("N2");
                }

                // texte and betraege are parallel lists of lines for the two footer columns. Each
                // label needs exactly one amount line, or the columns drift apart.
                this.Fields["abschnittSumme_text"].Value = texte;
                this.Fields["abschnittSumme_betrag"].Value = betraege;
            }
        }

        /// <summary>
        /// Called on the first row and on each document change. Through the unbound fields, it sets
        /// the document's header label visibility, totals, texts, title and signature images.
        /// </summary>
        private void _fillBelegDaten(string belegId)
        {
            if (belegId.Length == 0)
            {
                belegId = "0";
            }

            // Like the section lookup, no matching row leaves all fields and controls as the
            // previous document set them.
            DataRow[] belege = _dtBelege.Select("Id='" + belegId + "'");
            foreach (DataRow beleg in belege)
            {
                // Column header visibility is set per document here. detail_Format then copies it
                // onto the row text boxes, so rows always match their header.
                if (!ReportHelper.GetBoolFromObject(beleg["MwstAnzeigen"]))
                    lblmwst.Visible = false;
                else
                    lblmwst.Visible = true;

                if (!ReportHelper.GetBoolFromObject(beleg["RabattAnzeigen"]))
                    lblRabatt.Visible = false;
                else
                    lblRabatt.Visible = true;

                if (PrintJobSettings.AusdruckOhneArtikelNummer)
                    lblArtikelNummer.Visible = false;
                else
                    lblArtikelNummer.Visible = true;

                // Stored as a field so that detail_Format can hide the price boxes on every row of
                // a fixed-price document.
                this.Fields["Festpreis"].Value = ReportHelper.GetBoolFromObject(beleg["Festpreis"]);
                // Both labels are made visible first because a fixed-price document before this
                // one may have hidden them.
                lblEinzel.Visible = true;
                lblPreis.Visible = true;
                if (ReportHelper.GetBoolFromObject(beleg["Festpreis"]))
                {
                    lblEinzel.Visible = false;
                    lblPreis.Visible = false;
                }

                if (ReportHelper.GetBoolFromObject(beleg["RabatteVerstecken"]))
                    RabattVerstecken = true;
                else
                    RabattVerstecken = false;

                // With discounts hidden, the unit price column shows the already discounted net
                // unit price, so no discount can be seen.
                if (RabattVerstecken)
                    tbartikelEP.DataField = "PreisPosition_ohneMwSt_Einzel";
                else
                    tbartikelEP.DataField = "EinzelPreis";

                // These three fields feed the document discount lines. gfEmpfaenger_Format uses
                // FldRabatt to decide whether those lines appear.
                this.Fields["EndSummeNetto"].Value = ReportHelper.GetDecimalFromObject(beleg["Errechnet_NettoEnd"]);
                this.Fields["SummeRabatt"].Value = ReportHelper.GetDecimalFromObject(beleg["Errechnet_BelegRabatt"]);
                this.Fields["FldRabatt"].Value = ReportHelper.GetDecimalFromObject(beleg["Rabatt"]);

                this.Fields["bStandort_Zeile1"].Value = ReportHelper.GetStringTrimmed(beleg["Standort_Zeile1"]);
                // Builds "line1, line2, line3", and a comma goes in only when the part before it
                // has text. The comma before line3 depends on line3, not line2. Empty parts still
                // leave a leading space.
                if (!string.IsNullOrEmpty(ReportHelper.GetStringTrimmed(beleg["Standort_Zeile1"])))
                {
                    // Example: lines "A", "", "C" give "A, , C". Lines "A", "B", "" give "A, B ".
                    this.Fields["bStandort_Zeile1"].Value += ",";
                }
                this.Fields["bStandort_Zeile1"].Value += " " + ReportHelper.GetStringTrimmed(beleg["Standort_Zeile2"]);
                if (!string.IsNullOrEmpty(ReportHelper.GetStringTrimmed(beleg["Standort_Zeile3"])))
                {
                    this.Fields["bStandort_Zeile1"].Value += ",";
                }
                this.Fields["bStandort_Zeile1"].Value += " " + ReportHelper.GetStringTrimmed(beleg["Standort_Zeile3"]);

                // The leading space separates the editor's name from the caption before it.
                this.Fields["bBelegMitarbeiter"].Value = " " + ReportHelper.GetStringTrimmed(beleg["Bearbeiter"]);

                // Amounts to !DeckblattKopftext. When the cover page carries the header text,
                // Vortext stays at its last value.
                if ((PrintJobSettings.Deckblattdrucken && !PrintJobSettings.DeckblattKopftext) || !PrintJobSettings.DeckblattKopftext)
                {
                    this.Fields["Vortext"].Value = ReportHelper.GetStringTrimmed(beleg["Vortext"]);
                }
                // The field is always filled, but the box's visibility follows the plain-text
                // column Fusstext_as_Text.
                this.Fields["Fusstext"].Value = ReportHelper.GetStringTrimmed(beleg["Fusstext"]);
                if (string.IsNullOrEmpty(ReportHelper.GetStringTrimmed(beleg["Fusstext_as_Text"])))
                {
                    rtbFuss.Visible = false;
                }
                else
                {
                    rtbFuss.Visible = true;
                }

                // The payment terms line is shown and filled only when text exists. Otherwise the
                // footer text takes its place.
                if (!string.IsNullOrEmpty(ReportHelper.GetStringTrimmed(beleg["LZtext"])))
                {
                    tbLZtext.Visible = true;
                    this.Fields["LZtext"].Value = ReportHelper.GetStringTrimmed(beleg["LZtext"]);
                }
                else
                {
                    tbLZtext.Visible = false;
                    // Moves the footer text up into the place of the hidden payment terms line so
                    // no gap is left.
                    rtbFuss.Location = tbLZtext.Location;
                }

                // Kept in a field because it also decides whether the signature footer appears.
                _strBelegart = ReportHelper.GetStringTrimmed(beleg["BelegArt"]);

                // Three title formats. PELNELIX with free numbers gives "type freeNo" without
                // BelegNr. Free numbers elsewhere give "type BelegNr (freeNo)", with the brackets
                // only when freeNo is not empty. Without free numbers the title is "type BelegNr".
                if (PrintJobSettings.firmenVersion == "PELNELIX" && PrintJobSettings.freieBelegNr)
                {
                    this.Fields["bBelegArt"].Value = _strBelegart;
                    this.Fields["bBelegArt"].Value += " " + ReportHelper.GetStringTrimmed(beleg["freieBelegNr"]);
                }
                else if (PrintJobSettings.freieBelegNr)
                {
                    this.Fields["bBelegArt"].Value = _strBelegart + " " + ReportHelper.GetStringTrimmed(beleg["BelegNr"]);
                    string freieBelegNr = ReportHelper.GetStringTrimmed(beleg["freieBelegNr"]);
                    if (!string.IsNullOrEmpty(freieBelegNr))
                    {
                        this.Fields["bBelegArt"].Value += " (" + ReportHelper.GetStringTrimmed(beleg["freieBelegNr"]) + ")";
                    }
                }
                else
                {
                    this.Fields["bBelegArt"].Value = _strBelegart + " " + ReportHelper.GetStringTrimmed(beleg["BelegNr"]);
                }

                // The signature footer appears for order confirmations only when the setting asks
                // for it. The document type is compared with the localized text, not a code.
                if (_strBelegart == Language.getString("AUFTRAGSBESTAETIGUNG") && PrintJobSettings.bAuftragsbestaetigung_Unterschrift)
                {
                    gfAbsender.Visible = true;
                }

                // Appends the document number to the original page-number format string for each
                // document.
                if (PrintJobSettings.BelegnrOnEveryPage)
                {
                    // Captured once, on the first document, before any number has been appended.
                    if (_seiteFormat == null)
                        _seiteFormat = tbxSeite.FormatString;
                    tbxSeite.FormatString = _seiteFormat + "\r\n";
                    tbxSeite.FormatString += this.Fields["bBelegArt"].Value.ToString();
                }

                // The date is read as a string and parsed again into a date value for the bound
                // field.
                this.Fields["bBelegDatum"].Value = ReportHelper.GetDateTimeFromString(ReportHelper.GetString(beleg["BelegDatum"]));
                // VAT labels and amounts arrive as ready-made texts. tbMwst1 and tbMwst show them
                // one beside the other in the grand-total footer.
                this.Fields["labelMwst"].Value = ReportHelper.GetStringTrimmed(beleg["mwstLabels"]);
                this.Fields["betraegeMwst"].Value = ReportHelper.GetStringTrimmed(beleg["mwstBetraege"]);
                this.Fields["zuschlagsText"].Value = ReportHelper.GetStringTrimmed(beleg["zuschlagsText"]);
                this.Fields["zuschlagBerechnet"].Value = ReportHelper.GetStringTrimmed(beleg["zuschlagBerechnet"]);

                // A zero surcharge hides both surcharge boxes here. gfEmpfaenger_Format reads the
                // same field again and sets their visibility a second time.
                decimal zuschlag = ReportHelper.GetDecimalFromObject(beleg["zuschlagBerechnet"]);
                if (zuschlag == decimal.Zero)
                {
                    tbZuschlag_label.Visible = false;
                    tbZuschlagBetrag.Visible = false;
                }

                // The CH layout rounds totals with the Swiss commercial rule. Others round half
                // away from zero to 2 places, so 10.005 gives 10.01 rather than the banker's
                // 10.00.
                if (PrintJobSettings.firmenVersion != "CH")
                    this.Fields["SummeGesamtNetto"].Value = Math.Round(ReportHelper.GetDecimalFromObject(beleg["Errechnet_Gesamtpreis_netto"]), 2, MidpointRounding.AwayFromZero).ToString("N2");
                else
                    this.Fields["SummeGesamtNetto"].Value = ReportHelper.SwissCommercialRound(ReportHelper.GetDecimalFromObject(beleg["Errechnet_Gesamtpreis_netto"])).ToString("N2");

                // The gross total follows the same rounding choice as the net total and is stored
                // as an N2 string. In other layouts 1234.565 becomes 1,234.57, with group
                // separators per current culture.
                if (PrintJobSettings.firmenVersion != "CH")
                    this.Fields["SummeGesamtBrutto"].Value = Math.Round(ReportHelper.GetDecimalFromObject(beleg["Errechnet_Gesamtpreis_brutto"]), 2, MidpointRounding.AwayFromZero).ToString("N2");
                else
                    this.Fields["SummeGesamtBrutto"].Value = ReportHelper.SwissCommercialRound(ReportHelper.GetDecimalFromObject(beleg["Errechnet_Gesamtpreis_brutto"])).ToString("N2");

                // The final-amount caption comes from the document row. In the PELNELIX layout
                // gfEmpfaenger_Format replaces it.
                txtEndbetragLabel.Text = ReportHelper.GetStringTrimmed(beleg["summenText"]);

                // A signature image appears only when the matching intro or closing text exists,
                // the option is on and an image is stored. Without text the picture is hidden.
                if (!string.IsNullOrEmpty(beleg["Vortext_as_Text"].ToString()))
                {
                    // The DBNull test comes before the cast, so only a stored value is cast to
                    // Image. Binding DataField to the unbound field makes the picture show it.
                    if (PrintJobSettings.Unterschrift_Kopf && beleg["Unterschrift_Kopf"] != DBNull.Value)
                    {
                        this.Fields["Unterschrift_Kopf"].Value = (Image)beleg["Unterschrift_Kopf"];
                        picUnterschrift_Kopf.Visible = true;
                        picUnterschrift_Kopf.DataField = "Unterschrift_Kopf";
                    }
                }
                else
                {
                    picUnterschrift_Kopf.Visible = false;
                }

                if (!string.IsNullOrEmpty(beleg["Fusstext_as_Text"].ToString()))
                {
                    if (PrintJobSettings.Unterschrift_Fuss && beleg["Unterschrift_Fuss"] != DBNull.Value)
                    {
                        this.Fields["Unterschrift_Fuss"].Value = (Image)beleg["Unterschrift_Fuss"];
                        picUnterschrift_Fuss.Visible = true;
                        picUnterschrift_Fuss.DataField = "Unterschrift_Fuss";
                    }
                }
                else
                {
                    picUnterschrift_Fuss.Visible = false;
                }

                // With the cover page at the start, the sender header is hidden because the cover
                // already leads the document.
                if (PrintJobSettings.Deckblattdrucken && !PrintJobSettings.Deckblatt_ende)
                {
                    ghAbsender.Visible = false;
                }

                // Column captions are set again for each document from the language table.
                lblArtikelNummer.Text = Language.getString("ARTIKELNUMMER");
                lblBezeichnung.Text = Language.getString("BEZEICHNUNG");
                lblAnzahl.Text = Language.getString("MENGE");
                lblEinzel.Text = Language.getString("EINZELPREIS");
                lblRabatt.Text = Language.getString("RABATT_PROZENT");
                lblmwst.Text = Language.getString("MWST");
                lblGesamtNetto.Text = Language.getString("GESAMT_NETTO");
                labelUnterschrift_Datum_Ort.Text = Language.getString("ORT_DATUM");
                labelUnterschrift_Unterschrift.Text = Language.getString("UNTERSCHRIFT");
            }
        }

        /// <summary>
        /// Called on the first row and on each section change. It copies the section's name,
        /// length, description and surcharge into unbound fields and shows or hides the length row.
        /// </summary>
        private void _fillBelegGruppenDaten(string belegGruppenId)
        {
            if (belegGruppenId.Length == 0)
            {
                belegGruppenId = "0";
            }

            if (_dtBelegGruppen == null)
                return;

            Console.WriteLine("_fillBelegGruppenDaten belegGruppenId: " + belegGruppenId.ToString());
            DataRow[] gruppen = _dtBelegGruppen.Select("Id='" + belegGruppenId + "'");
            foreach (DataRow gruppe in gruppen)
            {
                this.Fields["bgBezeichnung"].Value = ReportHelper.GetStringTrimmed(gruppe["Bezeichnung"]);
                this.Fields["bgZusatzbezeichnung"].Value = ReportHelper.GetStringTrimmed(gruppe["Zusatzbezeichnung"]);
                this.Fields["bgLaenge"].Value = ReportHelper.GetStringTrimmed(gruppe["Abschnitts_Laenge"]);

                decimal laenge;
                // Strips "m" from a length such as "12.5m". A value that does not parse leaves
                // laenge at 0, and the length row is hidden.
                string laengeText = this.Fields["bgLaenge"].Value.ToString().Replace("m", "");
                decimal.TryParse(laengeText, out laenge);

                if (!PrintJobSettings.LaengenDrucken || laenge == decimal.Zero)
                {
                    // Height is adjusted only when visibility really changes. Without the Visible
                    // check, repeated sections would shrink or grow the header each time by the
                    // box height plus 0.15 in.
                    if (txtAbschnittlaenge.Visible)
                    {
                        ghAbschnitt.Height -= txtAbschnittlaenge.Height + 0.15f;
                    }
                    txtAbschnittlaenge.Visible = false;
                    label1.Visible = false;
                }
                else
                {
                    if (!txtAbschnittlaenge.Visible)
                    {
                        ghAbschnitt.Height += txtAbschnittlaenge.Height + 0.15f;
                    }
                    txtAbschnittlaenge.Visible = true;
                    label1.Visible = true;
                }

                // bgBeschreibung feeds the section's rich text box, and FldZuschlag holds the
                // section surcharge percentage.
                this.Fields["bgBeschreibung"].Value = ReportHelper.GetString(gruppe["Beschreibung"]);
                this.Fields["bgRabatt"].Value = ReportHelper.GetDecimalFromObject(gruppe["Rabatt"]);
                this.Fields["bgMitBeschreibung"].Value = ReportHelper.GetBoolFromObject(gruppe["MitBeschreibung"]);
                this.Fields["FldZuschlag"].Value = ReportHelper.GetDecimalFromObject(gruppe["Zuschlag"]);

                // The flag is read by column name from the row itself.
                bool alternativ = ReportHelper.GetBoolFromDataRow(gruppe, "Alternativ");
                if (alternativ)
                {
                    // Alternative sections get the localized prefix before their name.
                    this.Fields["bgBezeichnung"].Value = this.Fields["bgBezeichnung"].Value.ToString().Insert(0, Language.getString("ALTERNATIV_DOPPELPUNKT") + " ");
                }
            }
        }

        /// <summary>
        /// Runs each time the intro header formats. The size is recomputed from the current box
        /// heights rather than added to, so repeated formatting does not grow it.
        /// </summary>
        private void ghKopfFuss_Format(object sender, EventArgs e)
        {
            // Sizes the header to the intro text plus 0.15 in, plus the signature height when one
            // is set.
            ghKopfFuss.Height = rtbKopf.Size.Height + 0.15f;
            if (this.Fields["Unterschrift_Kopf"].Value != null)
            {
                ghKopfFuss.Height += picUnterschrift_Kopf.Height;
            }
        }

        /// <summary>
        /// Hides a text box whose text is empty, not numeric or zero. It never makes a box visible
        /// again.
        /// </summary>
        private void zeroCheck(object control)
        {
            decimal wert = 0;
            if (control is TextBox)
            {
                TextBox textBox = (TextBox)control;
                // A failed parse and a parsed zero are handled alike. Example: "", "abc" and "0"
                // hide the box. "3" leaves its visibility unchanged.
                if (!decimal.TryParse(textBox.Text, out wert))
                {
                    wert = 0;
                }
                if (wert == decimal.Zero)
                {
                    textBox.Visible = false;
                }
            }
        }

        /// <summary>
        /// Runs for every position row. Row boxes take their visibility and position from the
        /// header labels, which the fill method and ghAbschnittPosKopf_Format have already set.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // Controls persist between rows, so every row first restores visibility before the
            // rules below hide columns again.
            tbRabatt.Visible = true;
            tbartikelMwst.Visible = true;
            tbAnzahl.Visible = true;
            tbartikelEP.Visible = true;
            tbartikelGP.Visible = true;
            tbArtikelnummer.Visible = true;

            // The description box takes the header label's left edge and width.
            // ghAbschnittPosKopf_Format has moved that label into the article-number column and
            // widened it.
            if (!lblArtikelNummer.Visible)
            {
                tbArtikelnummer.Visible = false;
                tbBezeichnung.Width = lblBezeichnung.Width;
                tbBezeichnung.Left = lblBezeichnung.Left;
            }

            // tbMwst and tbZuschlagBetrag sit in the grand-total footer. They are hidden here but
            // not made visible again at the start of each row.
            if (PrintJobSettings.AusdruckOhnePreise)
            {
                tbartikelEP.Visible = false;
                tbartikelGP.Visible = false;
                tbMwst.Visible = false;
                tbRabatt.Visible = false;
                tbZuschlagBetrag.Visible = false;
            }

            // Runs after the price rule, so a zero unit price or a zero total also blanks its box.
            zeroCheck(tbartikelEP);
            zeroCheck(tbartikelGP);

            // The discount box needs both its own flag and its header. The VAT box follows only
            // its header.
            tbRabatt.Visible = tbRabatt.Visible && lblRabatt.Visible;
            tbartikelMwst.Visible = lblmwst.Visible;

            // Lines the row boxes up under the header labels. tbEinheit follows the quantity box.
            // Example: lblAnzahl.Left 4.515 plus tbAnzahl.Width 0.221 puts the unit box at 4.736.
            tbRabatt.Left = lblRabatt.Left;
            tbAnzahl.Left = lblAnzahl.Left;
            tbEinheit.Left = tbAnzahl.Left + tbAnzahl.Width;
            tbartikelEP.Left = lblEinzel.Left;
            tbBezeichnung.Width = lblBezeichnung.Width;

            if (PrintJobSettings.BoldAusdruck && PrintJobSettings.AusdruckOhneRabatt)
            {
                tbRabatt.Visible = false;
            }

            // On a fixed-price document the row hides prices and discount and shows only the tax
            // rate. The discount header and section footer are hidden as well.
            if (ReportHelper.GetBoolFromObject(this.Fields["Festpreis"].Value))
            {
                tbartikelEP.Visible = false;
                tbartikelGP.Visible = false;
                tbartikelMwst.Value = this.Fields["Steuersatz"].Value;
                tbRabatt.Visible = false;
                lblRabatt.Visible = false;
                gfAbschnitt.Visible = false;
            }

            // A position flagged as an alternative shows the localized alternative text in the
            // unit column and no total.
            if (this.Fields["Alternativpos"] != null)
            {
                if (ReportHelper.GetBoolFromObject(this.Fields["Alternativpos"].Value))
                {
                    tbEinheit.Text = Language.getString("ALTERNATIV_TEXT");
                    tbartikelGP.Visible = false;
                }
            }

            // Checked after the fixed-price branch has set the value, so a zero tax rate hides the
            // VAT box too.
            zeroCheck(tbartikelMwst);

            // The VN layout uses a smaller font for article numbers.
            if (PrintJobSettings.firmenVersion == "VN")
            {
                tbArtikelnummer.Font = new Font("Arial", 8f);
            }

            // Fields["Freie_Posnr"] must exist in the data source, since .Value is read without a
            // check. A free position number replaces the sort number.
            if (!string.IsNullOrEmpty(this.Fields["Freie_Posnr"].Value.ToString()))
            {
                // Both boxes share the same place at the left edge, so only one of them is shown.
                txtPosfrei.Visible = true;
                tbPosition.Visible = false;
            }
        }

        /// <summary>
        /// Moves the column captions when VAT, discount or article number is hidden. Every position
        /// is computed from other labels' current places, not by adding offsets, so formatting the
        /// header again on later pages gives the same layout.
        /// </summary>
        private void ghAbschnittPosKopf_Format(object sender, EventArgs e)
        {
            if (PrintJobSettings.AusdruckOhnePreise)
            {
                lblEinzel.Visible = false;
                lblmwst.Visible = false;
                lblPreis.Visible = false;
            }

            // Example: the description starts at 0.793 and reaches the quantity column at 4.515,
            // so its width is 3.722.
            if (!lblArtikelNummer.Visible)
            {
                lblBezeichnung.Left = lblArtikelNummer.Left;
                lblBezeichnung.Width = lblAnzahl.Left - lblBezeichnung.Left;
            }

            // Without a VAT column, the columns shift right one step at a time from the price
            // column, and the description column widens to fill the gap.
            if (!lblmwst.Visible)
            {
                // Example: lblPreis.Left 6.692 gives discount at 6.149, unit price at 5.488 and
                // quantity at 5.017. Description width is 5.017 minus 2.209, which is 2.808.
                lblRabatt.Left = lblPreis.Left - lblRabatt.Width;
                lblEinzel.Left = lblRabatt.Left - lblEinzel.Width;
                lblAnzahl.Left = lblEinzel.Left - lblAnzahl.Width;
                lblBezeichnung.Width = lblAnzahl.Left - lblBezeichnung.Left;
            }

            if (!lblRabatt.Visible)
            {
                // When both VAT and discount are hidden, this block overrides the shift above.
                // Example: the unit price then sits at 6.692 minus 0.661, which is 6.031.
                if (lblmwst.Visible)
                    lblEinzel.Left = lblmwst.Left - lblEinzel.Width;
                else
                    lblEinzel.Left = lblPreis.Left - lblEinzel.Width;
                lblAnzahl.Left = lblEinzel.Left - lblAnzahl.Width;
                lblBezeichnung.Width = lblAnzahl.Left - lblBezeichnung.Left;
            }
        }

        private void gfEmpfaenger_Format(object sender, EventArgs e)
        {
            // Blanks the document discount lines when no discount applies. Convert.ToDecimal
            // throws if the field holds text that is not a number.
            if (_endSummeLabelText == null)
                _endSummeLabelText = txtEndSummeLabel.Text;
            if (Convert.ToDecimal(this.Fields["FldRabatt"].Value) == decimal.Zero)
            {
                txtRabattLabel.Text = "";
                txtNettoEndSumme.Text = "";
                txtRabattSumme.Text = "";
                txtEndSummeLabel.Text = "";
            }
            else
            {
                // Example: FldRabatt 3 gives "3.00", the localized percent sign, a space and the
                // localized discount word.
                txtRabattLabel.Text = Convert.ToDecimal(this.Fields["FldRabatt"].Value).ToString("N2") + Language.getString("PROZENTZEICHEN") + " " + Language.getString("RABATT");
                txtEndSummeLabel.Text = _endSummeLabelText;
            }

            // A positive surcharge shows its label, and its amount too unless prices are
            // suppressed. That decides where the final amount lines go.
            bool mitZuschlag = ReportHelper.GetDecimalFromObject(this.Fields["zuschlagBerechnet"].Value) > decimal.Zero;
            // The grand total moves under the surcharge line when one exists, otherwise straight
            // under the VAT lines. The two underlines sit 0.031 in apart.
            if (mitZuschlag)
            {
                tbZuschlag_label.Visible = true;
                tbZuschlagBetrag.Visible = !PrintJobSettings.AusdruckOhnePreise;
                // Example: surcharge label top 0.966 plus height 0.197 plus 0.031 puts the line at
                // 1.193. The line has height zero, so the final amount sits at 1.193. The
                // underlines are drawn at 1.442 and 1.473.
                lineVorGesamt.Location = new PointF(tbZuschlag_label.Location.X, tbZuschlag_label.Location.Y + tbZuschlag_label.Height + 0.031f);
                txtEndbetragLabel.Location = new PointF(tbMwst1.Left, lineVorGesamt.Location.Y + lineVorGesamt.Height);
                tbEndbetrag.Location = new PointF(tbMwst.Left, lineVorGesamt.Location.Y + lineVorGesamt.Height);
                lineGesamt1.Location = new PointF(txtEndbetragLabel.Left, txtEndbetragLabel.Location.Y + txtEndbetragLabel.Height + 0.01f);
                lineGesamt2.Location = new PointF(lineGesamt1.Left, lineGesamt1.Location.Y + 0.031f);
            }
            else
            {
                tbZuschlag_label.Visible = false;
                tbZuschlagBetrag.Visible = false;
                // Example: VAT label top 0.738 plus height 0.197 plus 0.031 puts the line at
                // 0.966. The rest follows the same offsets as the branch above.
                lineVorGesamt.Location = new PointF(tbMwst1.Location.X, tbMwst1.Location.Y + tbMwst1.Height + 0.031f);
                txtEndbetragLabel.Location = new PointF(tbMwst1.Left, lineVorGesamt.Location.Y + lineVorGesamt.Height);
                tbEndbetrag.Location = new PointF(tbMwst.Left, lineVorGesamt.Location.Y + lineVorGesamt.Height);
                lineGesamt1.Location = new PointF(txtEndbetragLabel.Left, txtEndbetragLabel.Location.Y + txtEndbetragLabel.Height + 0.01f);
                lineGesamt2.Location = new PointF(lineGesamt1.Left, lineGesamt1.Location.Y + 0.031f);
            }

            // In the PELNELIX layout these captions replace the net caption and the summenText set
            // per document.
            if (PrintJobSettings.firmenVersion == "PELNELIX")
            {
                lblGesamtNetto.Text = Language.getString("BETRAG2");
                txtEndbetragLabel.Text = Language.getString("GESAMTBETRAG");
            }
        }

        /// <summary>
        /// Runs once before data is read, so the repeat style applies to every document in the run.
        /// </summary>
        private void sr_beleg_ReportStart(object sender, EventArgs e)
        {
            // The sender block repeats on every page when either header-on-every-page or
            // letterhead printing is on.
            if (PrintJobSettings.HeaderOnEveryPage || PrintJobSettings.BriefPapier)
                ghAbsender.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
            else
                ghAbsender.RepeatStyle = RepeatStyle.None;
        }

        private void ghEmpfaenger_Format(object sender, EventArgs e)
        {
        }

        private void gfAbschnitt_Format(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds every control and section in inches on an 8.5 by 11 page. Headers are added
        /// outermost first and footers in mirror order. ghAbsender breaks before each document and
        /// gfAbsender after the signature block. ghDeckblatt breaks after the opening cover and
        /// gfDeckblatt before the closing cover. Both cover sections start hidden. ghAbschnitt
        /// starts with FirstDetail keep-together and repeats on every page, and FetchData changes
        /// its rules.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_beleg_alternativ));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.tbPosition = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbArtikelnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbAnzahl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbartikelGP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbartikelMwst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbRabatt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbartikelEP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPosfrei = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.tbxSeite = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.subFooter = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.ghAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.subAbsender = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.gfAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.lineUnterschrift = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.labelUnterschrift_Datum_Ort = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelUnterschrift_Unterschrift = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.ghEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.tbRechnungstext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.gfEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.tbEndbetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbMwst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblGesamtNetto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbGesamtnetto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbMwst1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRabattSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNettoEndSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRabattLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEndSummeLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEndbetragLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineGesamt1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lineGesamt2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.tbZuschlag_label = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbZuschlagBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineVorGesamt = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.ghAbschnitt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.tbAbschnittname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtZusatzbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAbschnittlaenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.gfAbschnitt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtAbschnittTexte = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtAbschnittBetraege = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.ghAbschnittBeschreibung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.rtbAbschnitttext = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.gfAbschnittBeschreibung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghAbschnittPosKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblRabatt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEinzel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblArtikelNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPos = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAnzahl = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPreis = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblmwst = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.gfAbschnittPosKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghKopfFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.rtbKopf = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.picUnterschrift_Kopf = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.gfKopfFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.rtbFuss = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.ghFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.tbLZtext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picUnterschrift_Fuss = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.ghDeckblatt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.subDeckblatt = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.gfDeckblatt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.subDeckblattFooter = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this.tbPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbArtikelnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAnzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelMwst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRabatt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelEP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosfrei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelUnterschrift_Datum_Ort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelUnterschrift_Unterschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRechnungstext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEndbetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMwst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGesamtNetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGesamtnetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMwst1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRabattSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNettoEndSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRabattLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndSummeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndbetragLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZuschlag_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZuschlagBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAbschnittname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatzbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittlaenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittTexte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittBetraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRabatt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEinzel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArtikelNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblmwst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnterschrift_Kopf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLZtext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnterschrift_Fuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0.40625F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbPosition,
            this.tbArtikelnummer,
            this.tbBezeichnung,
            this.tbAnzahl,
            this.tbartikelGP,
            this.tbartikelMwst,
            this.tbRabatt,
            this.tbEinheit,
            this.tbartikelEP,
            this.txtPosfrei});
            this.detail.Height = 0.21825F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // tbPosition
            // 
            this.tbPosition.DataField = "BelegSortierung";
            this.tbPosition.Height = 0.1968504F;
            this.tbPosition.Left = 0.1999999F;
            this.tbPosition.Name = "tbPosition";
            this.tbPosition.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 1";
            this.tbPosition.Text = "Pos";
            this.tbPosition.Top = 0F;
            this.tbPosition.Width = 0.591F;
            // 
            // tbArtikelnummer
            // 
            this.tbArtikelnummer.DataField = "artikelnr";
            this.tbArtikelnummer.Height = 0.2F;
            this.tbArtikelnummer.Left = 0.793F;
            this.tbArtikelnummer.Name = "tbArtikelnummer";
            this.tbArtikelnummer.Style = "font-size: 9pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1; ddo" +
                "-wrap-mode: nowrap";
            this.tbArtikelnummer.Text = "Artnr";
            this.tbArtikelnummer.Top = 0F;
            this.tbArtikelnummer.Width = 1.416F;
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.DataField = "Bezeichnung";
            this.tbBezeichnung.Height = 0.2F;
            this.tbBezeichnung.Left = 2.209F;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 0";
            this.tbBezeichnung.Text = "Bezeichnung";
            this.tbBezeichnung.Top = 0F;
            this.tbBezeichnung.Width = 2.306102F;
            // 
            // tbAnzahl
            // 
            this.tbAnzahl.DataField = "belegAnzahl";
            this.tbAnzahl.Height = 0.2F;
            this.tbAnzahl.Left = 4.514F;
            this.tbAnzahl.Name = "tbAnzahl";
            this.tbAnzahl.OutputFormat = resources.GetString("tbAnzahl.OutputFormat");
            this.tbAnzahl.ShrinkToFit = true;
            this.tbAnzahl.Style = "font-size: 8pt; text-align: left; vertical-align: middle; ddo-char-set: 1; ddo-sh" +
                "rink-to-fit: true";
            this.tbAnzahl.Text = "Anz";
            this.tbAnzahl.Top = 0F;
            this.tbAnzahl.Width = 0.2208099F;
            // 
            // tbartikelGP
            // 
            this.tbartikelGP.DataField = "PreisPosition_ohneMwSt";
            this.tbartikelGP.Height = 0.2F;
            this.tbartikelGP.Left = 6.691999F;
            this.tbartikelGP.Name = "tbartikelGP";
            this.tbartikelGP.OutputFormat = resources.GetString("tbartikelGP.OutputFormat");
            this.tbartikelGP.Style = "font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.tbartikelGP.Text = "artikelgp";
            this.tbartikelGP.Top = 0F;
            this.tbartikelGP.Width = 0.6095591F;
            // 
            // tbartikelMwst
            // 
            this.tbartikelMwst.DataField = "Steuersatz";
            this.tbartikelMwst.Height = 0.1968504F;
            this.tbartikelMwst.Left = 6.19F;
            this.tbartikelMwst.Name = "tbartikelMwst";
            this.tbartikelMwst.OutputFormat = resources.GetString("tbartikelMwst.OutputFormat");
            this.tbartikelMwst.Style = "font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.tbartikelMwst.Text = "MwSt";
            this.tbartikelMwst.Top = 0F;
            this.tbartikelMwst.Width = 0.5019999F;
            // 
            // tbRabatt
            // 
            this.tbRabatt.DataField = "RabattAusdruck";
            this.tbRabatt.Height = 0.1967874F;
            this.tbRabatt.Left = 5.645F;
            this.tbRabatt.Name = "tbRabatt";
            this.tbRabatt.OutputFormat = resources.GetString("tbRabatt.OutputFormat");
            this.tbRabatt.Style = "font-size: 8pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.tbRabatt.Text = "Rabatt";
            this.tbRabatt.Top = 0F;
            this.tbRabatt.Width = 0.5433071F;
            // 
            // tbEinheit
            // 
            this.tbEinheit.DataField = "belegEinheit";
            this.tbEinheit.Height = 0.2F;
            this.tbEinheit.Left = 4.735F;
            this.tbEinheit.Name = "tbEinheit";
            this.tbEinheit.OutputFormat = resources.GetString("tbEinheit.OutputFormat");
            this.tbEinheit.ShrinkToFit = true;
            this.tbEinheit.Style = "font-size: 8pt; text-align: left; vertical-align: middle; ddo-char-set: 1; ddo-sh" +
                "rink-to-fit: true";
            this.tbEinheit.Text = "Anz";
            this.tbEinheit.Top = 0F;
            this.tbEinheit.Width = 0.2502432F;
            // 
            // tbartikelEP
            // 
            this.tbartikelEP.DataField = "EinzelPreis";
            this.tbartikelEP.Height = 0.2F;
            this.tbartikelEP.Left = 4.985999F;
            this.tbartikelEP.Name = "tbartikelEP";
            this.tbartikelEP.OutputFormat = resources.GetString("tbartikelEP.OutputFormat");
            this.tbartikelEP.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 1";
            this.tbartikelEP.Text = "EP";
            this.tbartikelEP.Top = 0F;
            this.tbartikelEP.Width = 0.6610479F;
            // 
            // txtPosfrei
            // 
            this.txtPosfrei.DataField = "Freie_Posnr";
            this.txtPosfrei.DistinctField = "";
            this.txtPosfrei.Height = 0.1968504F;
            this.txtPosfrei.Left = 0.1999999F;
            this.txtPosfrei.Name = "txtPosfrei";
            this.txtPosfrei.Style = "color: Black; font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-" +
                "set: 1";
            this.txtPosfrei.SummaryGroup = "";
            this.txtPosfrei.Text = "Pos";
            this.txtPosfrei.Top = 0F;
            this.txtPosfrei.Width = 0.5909999F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbxSeite,
            this.subFooter});
            this.pageFooter.Height = 1.250591F;
            this.pageFooter.Name = "pageFooter";
            // 
            // tbxSeite
            // 
            this.tbxSeite.CanShrink = true;
            this.tbxSeite.FormatString = "Seite {PageNumber} von {PageCount}";
            this.tbxSeite.Height = 0.1480315F;
            this.tbxSeite.Left = 2.624F;
            this.tbxSeite.Name = "tbxSeite";
            this.tbxSeite.Style = "color: DimGray; font-size: 5pt; text-align: center; ddo-char-set: 1";
            this.tbxSeite.Top = 0.07274022F;
            this.tbxSeite.Width = 2.239F;
            // 
            // subFooter
            // 
            this.subFooter.CanGrow = false;
            this.subFooter.CanShrink = false;
            this.subFooter.CloseBorder = false;
            this.subFooter.Height = 0.74F;
            this.subFooter.Left = 0.188F;
            this.subFooter.Name = "subFooter";
            this.subFooter.Report = null;
            this.subFooter.ReportName = "subReport1";
            this.subFooter.Top = 0.221F;
            this.subFooter.Width = 7.131001F;
            // 
            // ghAbsender
            // 
            this.ghAbsender.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subAbsender});
            this.ghAbsender.DataField = "BelegId";
            this.ghAbsender.Height = 3.580381F;
            this.ghAbsender.Name = "ghAbsender";
            this.ghAbsender.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
            this.ghAbsender.Format += new System.EventHandler(this.ghAbsender_Format);
            // 
            // subAbsender
            // 
            this.subAbsender.CloseBorder = false;
            this.subAbsender.Height = 3.142F;
            this.subAbsender.Left = 0.2F;
            this.subAbsender.Name = "subAbsender";
            this.subAbsender.Report = null;
            this.subAbsender.ReportName = "subAbsender";
            this.subAbsender.Top = 0F;
            this.subAbsender.Width = 7.48F;
            // 
            // gfAbsender
            // 
            this.gfAbsender.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lineUnterschrift,
            this.labelUnterschrift_Datum_Ort,
            this.labelUnterschrift_Unterschrift});
            this.gfAbsender.Height = 0.7916666F;
            this.gfAbsender.Name = "gfAbsender";
            this.gfAbsender.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.gfAbsender.Visible = false;
            // 
            // lineUnterschrift
            // 
            this.lineUnterschrift.Height = 0F;
            this.lineUnterschrift.Left = 0.188F;
            this.lineUnterschrift.LineWeight = 2F;
            this.lineUnterschrift.Name = "lineUnterschrift";
            this.lineUnterschrift.Top = 0.552F;
            this.lineUnterschrift.Width = 7.119F;
            this.lineUnterschrift.X1 = 0.188F;
            this.lineUnterschrift.X2 = 7.307F;
            this.lineUnterschrift.Y1 = 0.552F;
            this.lineUnterschrift.Y2 = 0.552F;
            // 
            // labelUnterschrift_Datum_Ort
            // 
            this.labelUnterschrift_Datum_Ort.DataField = "";
            this.labelUnterschrift_Datum_Ort.Height = 0.1979167F;
            this.labelUnterschrift_Datum_Ort.HyperLink = null;
            this.labelUnterschrift_Datum_Ort.Left = 0.2F;
            this.labelUnterschrift_Datum_Ort.Name = "labelUnterschrift_Datum_Ort";
            this.labelUnterschrift_Datum_Ort.Style = "color: Black";
            this.labelUnterschrift_Datum_Ort.Text = "Datum / Ort";
            this.labelUnterschrift_Datum_Ort.Top = 0.594F;
            this.labelUnterschrift_Datum_Ort.Width = 1F;
            // 
            // labelUnterschrift_Unterschrift
            // 
            this.labelUnterschrift_Unterschrift.DataField = "";
            this.labelUnterschrift_Unterschrift.Height = 0.1979167F;
            this.labelUnterschrift_Unterschrift.HyperLink = null;
            this.labelUnterschrift_Unterschrift.Left = 1.629F;
            this.labelUnterschrift_Unterschrift.Name = "labelUnterschrift_Unterschrift";
            this.labelUnterschrift_Unterschrift.Style = "color: Black";
            this.labelUnterschrift_Unterschrift.Text = "Unterschrift";
            this.labelUnterschrift_Unterschrift.Top = 0.594F;
            this.labelUnterschrift_Unterschrift.Width = 3.333F;
            // 
            // ghEmpfaenger
            // 
            this.ghEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbRechnungstext,
            this.line1,
            this.line5});
            this.ghEmpfaenger.DataField = "BelegId";
            this.ghEmpfaenger.Height = 0.563484F;
            this.ghEmpfaenger.Name = "ghEmpfaenger";
            this.ghEmpfaenger.Format += new System.EventHandler(this.ghEmpfaenger_Format);
            // 
            // tbRechnungstext
            // 
            this.tbRechnungstext.DataField = "bBelegArt";
            this.tbRechnungstext.Height = 0.1968504F;
            this.tbRechnungstext.Left = 0.2F;
            this.tbRechnungstext.Name = "tbRechnungstext";
            this.tbRechnungstext.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.tbRechnungstext.Text = "Belegtext";
            this.tbRechnungstext.Top = 0.294F;
            this.tbRechnungstext.Width = 7.48F;
            // 
            // line1
            // 
            this.line1.Height = 0.0001654029F;
            this.line1.Left = 0.2F;
            this.line1.LineWeight = 2F;
            this.line1.Name = "line1";
            this.line1.Top = 0.491F;
            this.line1.Width = 7.131F;
            this.line1.X1 = 0.2F;
            this.line1.X2 = 7.331F;
            this.line1.Y1 = 0.491F;
            this.line1.Y2 = 0.4911654F;
            // 
            // line5
            // 
            this.line5.Height = 0.0001654029F;
            this.line5.Left = 0.2F;
            this.line5.LineWeight = 2F;
            this.line5.Name = "line5";
            this.line5.Top = 0.5330001F;
            this.line5.Width = 7.131F;
            this.line5.X1 = 0.2F;
            this.line5.X2 = 7.331F;
            this.line5.Y1 = 0.5330001F;
            this.line5.Y2 = 0.5331655F;
            // 
            // gfEmpfaenger
            // 
            this.gfEmpfaenger.CanShrink = true;
            this.gfEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbEndbetrag,
            this.tbMwst,
            this.line3,
            this.lblGesamtNetto,
            this.tbGesamtnetto,
            this.tbMwst1,
            this.txtRabattSumme,
            this.txtNettoEndSumme,
            this.txtRabattLabel,
            this.txtEndSummeLabel,
            this.txtEndbetragLabel,
            this.lineGesamt1,
            this.lineGesamt2,
            this.tbZuschlag_label,
            this.tbZuschlagBetrag,
            this.lineVorGesamt});
            this.gfEmpfaenger.Height = 1.617701F;
            this.gfEmpfaenger.KeepTogether = true;
            this.gfEmpfaenger.Name = "gfEmpfaenger";
            this.gfEmpfaenger.Format += new System.EventHandler(this.gfEmpfaenger_Format);
            // 
            // tbEndbetrag
            // 
            this.tbEndbetrag.CanShrink = true;
            this.tbEndbetrag.DataField = "SummeGesamtBrutto";
            this.tbEndbetrag.Height = 0.2389999F;
            this.tbEndbetrag.Left = 4.904F;
            this.tbEndbetrag.Name = "tbEndbetrag";
            this.tbEndbetrag.OutputFormat = resources.GetString("tbEndbetrag.OutputFormat");
            this.tbEndbetrag.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: bottom; " +
                "ddo-char-set: 0";
            this.tbEndbetrag.Text = null;
            this.tbEndbetrag.Top = 1.216F;
            this.tbEndbetrag.Width = 2.420473F;
            // 
            // tbMwst
            // 
            this.tbMwst.CanShrink = true;
            this.tbMwst.DataField = "betraegeMwst";
            this.tbMwst.Height = 0.1968504F;
            this.tbMwst.Left = 4.904331F;
            this.tbMwst.Name = "tbMwst";
            this.tbMwst.OutputFormat = resources.GetString("tbMwst.OutputFormat");
            this.tbMwst.Style = "font-size: 9pt; text-align: right; ddo-font-vertical: none";
            this.tbMwst.Text = null;
            this.tbMwst.Top = 0.7381891F;
            this.tbMwst.Width = 2.420473F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.2000003F;
            this.line3.LineWeight = 2F;
            this.line3.Name = "line3";
            this.line3.Top = 0.07900012F;
            this.line3.Width = 7.131F;
            this.line3.X1 = 0.2000003F;
            this.line3.X2 = 7.331F;
            this.line3.Y1 = 0.07900012F;
            this.line3.Y2 = 0.07900012F;
            // 
            // lblGesamtNetto
            // 
            this.lblGesamtNetto.Height = 0.1968503F;
            this.lblGesamtNetto.HyperLink = null;
            this.lblGesamtNetto.Left = 2.209F;
            this.lblGesamtNetto.Name = "lblGesamtNetto";
            this.lblGesamtNetto.Style = "font-weight: bold";
            this.lblGesamtNetto.Text = "Gesamt Netto:";
            this.lblGesamtNetto.Top = 0.1020001F;
            this.lblGesamtNetto.Width = 2.665999F;
            // 
            // tbGesamtnetto
            // 
            this.tbGesamtnetto.DataField = "SummeGesamtNetto";
            this.tbGesamtnetto.Height = 0.1968504F;
            this.tbGesamtnetto.Left = 4.904331F;
            this.tbGesamtnetto.Name = "tbGesamtnetto";
            this.tbGesamtnetto.OutputFormat = resources.GetString("tbGesamtnetto.OutputFormat");
            this.tbGesamtnetto.Style = "font-weight: bold; text-align: right";
            this.tbGesamtnetto.Text = null;
            this.tbGesamtnetto.Top = 0.1023623F;
            this.tbGesamtnetto.Width = 2.420473F;
            // 
            // tbMwst1
            // 
            this.tbMwst1.CanShrink = true;
            this.tbMwst1.DataField = "labelMwst";
            this.tbMwst1.Height = 0.1968503F;
            this.tbMwst1.Left = 2.209F;
            this.tbMwst1.Name = "tbMwst1";
            this.tbMwst1.OutputFormat = resources.GetString("tbMwst1.OutputFormat");
            this.tbMwst1.Style = "font-size: 9pt; text-align: left; ddo-font-vertical: none";
            this.tbMwst1.Text = null;
            this.tbMwst1.Top = 0.7378269F;
            this.tbMwst1.Width = 2.666F;
            // 
            // txtRabattSumme
            // 
            this.txtRabattSumme.CanShrink = true;
            this.txtRabattSumme.DataField = "SummeRabatt";
            this.txtRabattSumme.Height = 0.1968504F;
            this.txtRabattSumme.Left = 4.904331F;
            this.txtRabattSumme.Name = "txtRabattSumme";
            this.txtRabattSumme.OutputFormat = resources.GetString("txtRabattSumme.OutputFormat");
            this.txtRabattSumme.Style = "text-align: right";
            this.txtRabattSumme.Text = null;
            this.txtRabattSumme.Top = 0.2992127F;
            this.txtRabattSumme.Width = 2.420473F;
            // 
            // txtNettoEndSumme
            // 
            this.txtNettoEndSumme.CanShrink = true;
            this.txtNettoEndSumme.DataField = "EndSummeNetto";
            this.txtNettoEndSumme.Height = 0.1968504F;
            this.txtNettoEndSumme.Left = 4.904331F;
            this.txtNettoEndSumme.Name = "txtNettoEndSumme";
            this.txtNettoEndSumme.OutputFormat = resources.GetString("txtNettoEndSumme.OutputFormat");
            this.txtNettoEndSumme.Style = "font-weight: bold; text-align: right";
            this.txtNettoEndSumme.Text = null;
            this.txtNettoEndSumme.Top = 0.5165356F;
            this.txtNettoEndSumme.Width = 2.420473F;
            // 
            // txtRabattLabel
            // 
            this.txtRabattLabel.CanShrink = true;
            this.txtRabattLabel.Height = 0.1968504F;
            this.txtRabattLabel.Left = 2.209F;
            this.txtRabattLabel.Name = "txtRabattLabel";
            this.txtRabattLabel.Text = "Rabatt:";
            this.txtRabattLabel.Top = 0.2988504F;
            this.txtRabattLabel.Width = 2.666F;
            // 
            // txtEndSummeLabel
            // 
            this.txtEndSummeLabel.CanShrink = true;
            this.txtEndSummeLabel.Height = 0.1968504F;
            this.txtEndSummeLabel.Left = 2.209F;
            this.txtEndSummeLabel.Name = "txtEndSummeLabel";
            this.txtEndSummeLabel.Style = "font-weight: bold";
            this.txtEndSummeLabel.Text = "Endsumme Netto:";
            this.txtEndSummeLabel.Top = 0.5161734F;
            this.txtEndSummeLabel.Width = 2.666F;
            // 
            // txtEndbetragLabel
            // 
            this.txtEndbetragLabel.CanShrink = true;
            this.txtEndbetragLabel.Height = 0.2389999F;
            this.txtEndbetragLabel.Left = 2.209F;
            this.txtEndbetragLabel.Name = "txtEndbetragLabel";
            this.txtEndbetragLabel.Style = "font-weight: bold";
            this.txtEndbetragLabel.Text = "Rechnungsbetrag Euro:";
            this.txtEndbetragLabel.Top = 1.216F;
            this.txtEndbetragLabel.Width = 2.666F;
            // 
            // lineGesamt1
            // 
            this.lineGesamt1.Height = 0F;
            this.lineGesamt1.Left = 2.209F;
            this.lineGesamt1.LineWeight = 2F;
            this.lineGesamt1.Name = "lineGesamt1";
            this.lineGesamt1.Top = 1.455F;
            this.lineGesamt1.Width = 5.122F;
            this.lineGesamt1.X1 = 2.209F;
            this.lineGesamt1.X2 = 7.331F;
            this.lineGesamt1.Y1 = 1.455F;
            this.lineGesamt1.Y2 = 1.455F;
            // 
            // lineGesamt2
            // 
            this.lineGesamt2.Height = 0F;
            this.lineGesamt2.Left = 2.209F;
            this.lineGesamt2.LineWeight = 2F;
            this.lineGesamt2.Name = "lineGesamt2";
            this.lineGesamt2.Tag = "";
            this.lineGesamt2.Top = 1.507F;
            this.lineGesamt2.Width = 5.122F;
            this.lineGesamt2.X1 = 2.209F;
            this.lineGesamt2.X2 = 7.331F;
            this.lineGesamt2.Y1 = 1.507F;
            this.lineGesamt2.Y2 = 1.507F;
            // 
            // tbZuschlag_label
            // 
            this.tbZuschlag_label.CanShrink = true;
            this.tbZuschlag_label.DataField = "zuschlagsText";
            this.tbZuschlag_label.DistinctField = "";
            this.tbZuschlag_label.Height = 0.1968503F;
            this.tbZuschlag_label.Left = 2.209118F;
            this.tbZuschlag_label.Name = "tbZuschlag_label";
            this.tbZuschlag_label.OutputFormat = resources.GetString("tbZuschlag_label.OutputFormat");
            this.tbZuschlag_label.Style = "color: Black; font-size: 9pt; text-align: left; ddo-font-vertical: none";
            this.tbZuschlag_label.SummaryGroup = "";
            this.tbZuschlag_label.Text = null;
            this.tbZuschlag_label.Top = 0.9656379F;
            this.tbZuschlag_label.Width = 4.164882F;
            // 
            // tbZuschlagBetrag
            // 
            this.tbZuschlagBetrag.CanShrink = true;
            this.tbZuschlagBetrag.DataField = "zuschlagBerechnet";
            this.tbZuschlagBetrag.DistinctField = "";
            this.tbZuschlagBetrag.Height = 0.1968504F;
            this.tbZuschlagBetrag.Left = 6.433F;
            this.tbZuschlagBetrag.Name = "tbZuschlagBetrag";
            this.tbZuschlagBetrag.OutputFormat = resources.GetString("tbZuschlagBetrag.OutputFormat");
            this.tbZuschlagBetrag.Style = "color: Black; font-size: 9pt; text-align: right; ddo-font-vertical: none";
            this.tbZuschlagBetrag.SummaryGroup = "";
            this.tbZuschlagBetrag.Text = null;
            this.tbZuschlagBetrag.Top = 0.9660001F;
            this.tbZuschlagBetrag.Width = 0.8914723F;
            // 
            // lineVorGesamt
            // 
            this.lineVorGesamt.Height = 0F;
            this.lineVorGesamt.Left = 2.209F;
            this.lineVorGesamt.LineWeight = 2F;
            this.lineVorGesamt.Name = "lineVorGesamt";
            this.lineVorGesamt.Top = 1.216F;
            this.lineVorGesamt.Width = 5.122F;
            this.lineVorGesamt.X1 = 2.209F;
            this.lineVorGesamt.X2 = 7.331F;
            this.lineVorGesamt.Y1 = 1.216F;
            this.lineVorGesamt.Y2 = 1.216F;
            // 
            // ghAbschnitt
            // 
            this.ghAbschnitt.CanShrink = true;
            this.ghAbschnitt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbAbschnittname,
            this.txtZusatzbezeichnung,
            this.txtAbschnittlaenge,
            this.label1});
            this.ghAbschnitt.DataField = "BelegGruppeId";
            this.ghAbschnitt.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.ghAbschnitt.Height = 0.8832024F;
            this.ghAbschnitt.KeepTogether = true;
            this.ghAbschnitt.Name = "ghAbschnitt";
            this.ghAbschnitt.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // tbAbschnittname
            // 
            this.tbAbschnittname.CanShrink = true;
            this.tbAbschnittname.DataField = "bgBezeichnung";
            this.tbAbschnittname.Height = 0.197F;
            this.tbAbschnittname.Left = 0.2F;
            this.tbAbschnittname.Name = "tbAbschnittname";
            this.tbAbschnittname.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.tbAbschnittname.Text = "Abschnittname";
            this.tbAbschnittname.Top = 0.09F;
            this.tbAbschnittname.Width = 6.812993F;
            // 
            // txtZusatzbezeichnung
            // 
            this.txtZusatzbezeichnung.CanShrink = true;
            this.txtZusatzbezeichnung.DataField = "bgZusatzbezeichnung";
            this.txtZusatzbezeichnung.Height = 0.197F;
            this.txtZusatzbezeichnung.Left = 0.2F;
            this.txtZusatzbezeichnung.Name = "txtZusatzbezeichnung";
            this.txtZusatzbezeichnung.Style = "font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            this.txtZusatzbezeichnung.Text = "Zusatzbezeichnung";
            this.txtZusatzbezeichnung.Top = 0.337F;
            this.txtZusatzbezeichnung.Width = 6.812993F;
            // 
            // txtAbschnittlaenge
            // 
            this.txtAbschnittlaenge.CanShrink = true;
            this.txtAbschnittlaenge.DataField = "bgLaenge";
            this.txtAbschnittlaenge.Height = 0.197F;
            this.txtAbschnittlaenge.Left = 1.129F;
            this.txtAbschnittlaenge.Name = "txtAbschnittlaenge";
            this.txtAbschnittlaenge.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 0";
            this.txtAbschnittlaenge.Text = "LAENGE";
            this.txtAbschnittlaenge.Top = 0.6070001F;
            this.txtAbschnittlaenge.Width = 0.7381892F;
            // 
            // label1
            // 
            this.label1.Height = 0.197F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.2F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt; text-align: left";
            this.label1.Text = "ca. Länge [m]:";
            this.label1.Top = 0.6070001F;
            this.label1.Width = 0.9059055F;
            // 
            // gfAbschnitt
            // 
            this.gfAbschnitt.CanShrink = true;
            this.gfAbschnitt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtAbschnittTexte,
            this.line2,
            this.txtAbschnittBetraege});
            this.gfAbschnitt.Height = 0.9291668F;
            this.gfAbschnitt.KeepTogether = true;
            this.gfAbschnitt.Name = "gfAbschnitt";
            this.gfAbschnitt.Format += new System.EventHandler(this.gfAbschnitt_Format);
            // 
            // txtAbschnittTexte
            // 
            this.txtAbschnittTexte.CanShrink = true;
            this.txtAbschnittTexte.DataField = "abschnittSumme_text";
            this.txtAbschnittTexte.DistinctField = "";
            this.txtAbschnittTexte.Height = 0.798F;
            this.txtAbschnittTexte.Left = 4.503F;
            this.txtAbschnittTexte.Name = "txtAbschnittTexte";
            this.txtAbschnittTexte.Style = "color: Black; font-size: 9pt; text-align: left";
            this.txtAbschnittTexte.SummaryGroup = "";
            this.txtAbschnittTexte.Text = null;
            this.txtAbschnittTexte.Top = 0.07300001F;
            this.txtAbschnittTexte.Width = 1.859001F;
            // 
            // line2
            // 
            this.line2.Height = 0.007874019F;
            this.line2.Left = 0.2000002F;
            this.line2.LineWeight = 2F;
            this.line2.Name = "line2";
            this.line2.Top = 0.01612598F;
            this.line2.Width = 7.118999F;
            this.line2.X1 = 0.2000002F;
            this.line2.X2 = 7.319F;
            this.line2.Y1 = 0.024F;
            this.line2.Y2 = 0.01612598F;
            // 
            // txtAbschnittBetraege
            // 
            this.txtAbschnittBetraege.CanShrink = true;
            this.txtAbschnittBetraege.DataField = "abschnittSumme_betrag";
            this.txtAbschnittBetraege.DistinctField = "";
            this.txtAbschnittBetraege.Height = 0.798F;
            this.txtAbschnittBetraege.Left = 6.445F;
            this.txtAbschnittBetraege.Name = "txtAbschnittBetraege";
            this.txtAbschnittBetraege.Style = "color: Black; font-size: 9pt; text-align: right";
            this.txtAbschnittBetraege.SummaryGroup = "";
            this.txtAbschnittBetraege.Text = null;
            this.txtAbschnittBetraege.Top = 0.07f;
            this.txtAbschnittBetraege.Width = 0.8443429F;
            // 
            // ghAbschnittBeschreibung
            // 
            this.ghAbschnittBeschreibung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.rtbAbschnitttext});
            this.ghAbschnittBeschreibung.DataField = "BelegGruppeId";
            this.ghAbschnittBeschreibung.Height = 0.09153543F;
            this.ghAbschnittBeschreibung.KeepTogether = true;
            this.ghAbschnittBeschreibung.Name = "ghAbschnittBeschreibung";
            // 
            // rtbAbschnitttext
            // 
            this.rtbAbschnitttext.AutoReplaceFields = true;
            this.rtbAbschnitttext.CanShrink = true;
            this.rtbAbschnitttext.DataField = "bgBeschreibung";
            this.rtbAbschnitttext.Font = new System.Drawing.Font("Arial", 10F);
            this.rtbAbschnitttext.Height = 0.1968504F;
            this.rtbAbschnitttext.Left = 0.2F;
            this.rtbAbschnitttext.Name = "rtbAbschnitttext";
            this.rtbAbschnitttext.RTF = resources.GetString("rtbAbschnitttext.RTF");
            this.rtbAbschnitttext.Top = 0.052F;
            this.rtbAbschnitttext.Width = 6.812993F;
            // 
            // gfAbschnittBeschreibung
            // 
            this.gfAbschnittBeschreibung.Height = 0F;
            this.gfAbschnittBeschreibung.Name = "gfAbschnittBeschreibung";
            // 
            // ghAbschnittPosKopf
            // 
            this.ghAbschnittPosKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblRabatt,
            this.lblEinzel,
            this.lblArtikelNummer,
            this.lblPos,
            this.lblBezeichnung,
            this.lblAnzahl,
            this.lblPreis,
            this.lblmwst,
            this.line4});
            this.ghAbschnittPosKopf.Height = 0.3175799F;
            this.ghAbschnittPosKopf.KeepTogether = true;
            this.ghAbschnittPosKopf.Name = "ghAbschnittPosKopf";
            this.ghAbschnittPosKopf.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.ghAbschnittPosKopf.Format += new System.EventHandler(this.ghAbschnittPosKopf_Format);
            // 
            // lblRabatt
            // 
            this.lblRabatt.Height = 0.1968504F;
            this.lblRabatt.HyperLink = null;
            this.lblRabatt.Left = 5.646999F;
            this.lblRabatt.Name = "lblRabatt";
            this.lblRabatt.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.lblRabatt.Text = "Rabatt %";
            this.lblRabatt.Top = 0.047F;
            this.lblRabatt.Width = 0.5433071F;
            // 
            // lblEinzel
            // 
            this.lblEinzel.Height = 0.1968504F;
            this.lblEinzel.HyperLink = null;
            this.lblEinzel.Left = 4.985999F;
            this.lblEinzel.Name = "lblEinzel";
            this.lblEinzel.Style = "font-size: 9pt; text-align: left; ddo-char-set: 1";
            this.lblEinzel.Text = "Einzelpreis";
            this.lblEinzel.Top = 0.047F;
            this.lblEinzel.Width = 0.6610479F;
            // 
            // lblArtikelNummer
            // 
            this.lblArtikelNummer.Height = 0.1968504F;
            this.lblArtikelNummer.HyperLink = null;
            this.lblArtikelNummer.Left = 0.793F;
            this.lblArtikelNummer.Name = "lblArtikelNummer";
            this.lblArtikelNummer.Style = "font-size: 9pt; ddo-char-set: 1";
            this.lblArtikelNummer.Text = "Artikelnummer";
            this.lblArtikelNummer.Top = 0.047F;
            this.lblArtikelNummer.Width = 1.416393F;
            // 
            // lblPos
            // 
            this.lblPos.Height = 0.1968504F;
            this.lblPos.HyperLink = null;
            this.lblPos.Left = 0.1999999F;
            this.lblPos.Name = "lblPos";
            this.lblPos.Style = "font-size: 9pt; vertical-align: top; ddo-char-set: 1";
            this.lblPos.Text = "Pos";
            this.lblPos.Top = 0.047F;
            this.lblPos.Width = 0.591F;
            // 
            // lblBezeichnung
            // 
            this.lblBezeichnung.Height = 0.1968504F;
            this.lblBezeichnung.HyperLink = null;
            this.lblBezeichnung.Left = 2.209F;
            this.lblBezeichnung.Name = "lblBezeichnung";
            this.lblBezeichnung.Style = "font-size: 9pt; text-align: left; ddo-char-set: 1";
            this.lblBezeichnung.Text = "Bezeichnung";
            this.lblBezeichnung.Top = 0.047F;
            this.lblBezeichnung.Width = 2.306102F;
            // 
            // lblAnzahl
            // 
            this.lblAnzahl.Height = 0.1968504F;
            this.lblAnzahl.HyperLink = null;
            this.lblAnzahl.Left = 4.514999F;
            this.lblAnzahl.Name = "lblAnzahl";
            this.lblAnzahl.Style = "font-size: 9pt; text-align: left; ddo-char-set: 1";
            this.lblAnzahl.Text = "Menge";
            this.lblAnzahl.Top = 0.047F;
            this.lblAnzahl.Width = 0.4705667F;
            // 
            // lblPreis
            // 
            this.lblPreis.Height = 0.1968504F;
            this.lblPreis.HyperLink = null;
            this.lblPreis.Left = 6.69185F;
            this.lblPreis.Name = "lblPreis";
            this.lblPreis.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.lblPreis.Text = "Preis";
            this.lblPreis.Top = 0.047F;
            this.lblPreis.Width = 0.5469604F;
            // 
            // lblmwst
            // 
            this.lblmwst.Height = 0.1968504F;
            this.lblmwst.HyperLink = null;
            this.lblmwst.Left = 6.19F;
            this.lblmwst.Name = "lblmwst";
            this.lblmwst.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.lblmwst.Text = "MwSt %";
            this.lblmwst.Top = 0.047F;
            this.lblmwst.Width = 0.5019994F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.1999999F;
            this.line4.LineWeight = 2F;
            this.line4.Name = "line4";
            this.line4.Top = 0.307F;
            this.line4.Width = 7.130999F;
            this.line4.X1 = 0.1999999F;
            this.line4.X2 = 7.330999F;
            this.line4.Y1 = 0.307F;
            this.line4.Y2 = 0.307F;
            // 
            // gfAbschnittPosKopf
            // 
            this.gfAbschnittPosKopf.Height = 0F;
            this.gfAbschnittPosKopf.Name = "gfAbschnittPosKopf";
            // 
            // ghKopfFuss
            // 
            this.ghKopfFuss.CanShrink = true;
            this.ghKopfFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.rtbKopf,
            this.picUnterschrift_Kopf});
            this.ghKopfFuss.Height = 0.4692501F;
            this.ghKopfFuss.Name = "ghKopfFuss";
            this.ghKopfFuss.Format += new System.EventHandler(this.ghKopfFuss_Format);
            // 
            // rtbKopf
            // 
            this.rtbKopf.AutoReplaceFields = true;
            this.rtbKopf.CanShrink = true;
            this.rtbKopf.DataField = "Vortext";
            this.rtbKopf.Font = new System.Drawing.Font("Arial", 10F);
            this.rtbKopf.Height = 0.1968504F;
            this.rtbKopf.Left = 0.2F;
            this.rtbKopf.Name = "rtbKopf";
            this.rtbKopf.RTF = resources.GetString("rtbKopf.RTF");
            this.rtbKopf.Top = 0.104F;
            this.rtbKopf.Width = 6.812993F;
            // 
            // picUnterschrift_Kopf
            // 
            this.picUnterschrift_Kopf.Height = 0.553F;
            this.picUnterschrift_Kopf.ImageData = null;
            this.picUnterschrift_Kopf.Left = 0.2F;
            this.picUnterschrift_Kopf.Name = "picUnterschrift_Kopf";
            this.picUnterschrift_Kopf.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.picUnterschrift_Kopf.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picUnterschrift_Kopf.Top = 0.405F;
            this.picUnterschrift_Kopf.Visible = false;
            this.picUnterschrift_Kopf.Width = 3.052F;
            // 
            // gfKopfFuss
            // 
            this.gfKopfFuss.CanShrink = true;
            this.gfKopfFuss.Height = 0F;
            this.gfKopfFuss.Name = "gfKopfFuss";
            // 
            // rtbFuss
            // 
            this.rtbFuss.AutoReplaceFields = true;
            this.rtbFuss.CanShrink = true;
            this.rtbFuss.DataField = "Fusstext";
            this.rtbFuss.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbFuss.Height = 0.1968504F;
            this.rtbFuss.Left = 0.2F;
            this.rtbFuss.Name = "rtbFuss";
            this.rtbFuss.RTF = resources.GetString("rtbFuss.RTF");
            this.rtbFuss.Top = 0.541F;
            this.rtbFuss.Width = 7.101F;
            // 
            // ghFuss
            // 
            this.ghFuss.Height = 0F;
            this.ghFuss.Name = "ghFuss";
            // 
            // gfFuss
            // 
            this.gfFuss.CanShrink = true;
            this.gfFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.rtbFuss,
            this.tbLZtext,
            this.picUnterschrift_Fuss});
            this.gfFuss.Height = 0.8009169F;
            this.gfFuss.KeepTogether = true;
            this.gfFuss.Name = "gfFuss";
            // 
            // tbLZtext
            // 
            this.tbLZtext.CanShrink = true;
            this.tbLZtext.DataField = "LZtext";
            this.tbLZtext.Height = 0.1968504F;
            this.tbLZtext.Left = 0.2F;
            this.tbLZtext.Name = "tbLZtext";
            this.tbLZtext.OutputFormat = resources.GetString("tbLZtext.OutputFormat");
            this.tbLZtext.Style = "font-size: 9.75pt; font-weight: normal; text-align: left; vertical-align: bottom; " +
                "ddo-char-set: 0";
            this.tbLZtext.Text = null;
            this.tbLZtext.Top = 0.221F;
            this.tbLZtext.Width = 7.1F;
            // 
            // picUnterschrift_Fuss
            // 
            this.picUnterschrift_Fuss.Height = 0.5530001F;
            this.picUnterschrift_Fuss.HyperLink = null;
            this.picUnterschrift_Fuss.ImageData = null;
            this.picUnterschrift_Fuss.Left = 0.402F;
            this.picUnterschrift_Fuss.Name = "picUnterschrift_Fuss";
            this.picUnterschrift_Fuss.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.picUnterschrift_Fuss.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picUnterschrift_Fuss.Top = 0.8F;
            this.picUnterschrift_Fuss.Width = 3.052F;
            // 
            // ghDeckblatt
            // 
            this.ghDeckblatt.CanShrink = true;
            this.ghDeckblatt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subDeckblatt});
            this.ghDeckblatt.Height = 0.7535757F;
            this.ghDeckblatt.Name = "ghDeckblatt";
            this.ghDeckblatt.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.ghDeckblatt.Visible = false;
            // 
            // subDeckblatt
            // 
            this.subDeckblatt.CloseBorder = false;
            this.subDeckblatt.Height = 0.6527559F;
            this.subDeckblatt.Left = 0F;
            this.subDeckblatt.Name = "subDeckblatt";
            this.subDeckblatt.Report = null;
            this.subDeckblatt.ReportName = "subDeckblatt";
            this.subDeckblatt.Top = 0F;
            this.subDeckblatt.Width = 7.480315F;
            // 
            // gfDeckblatt
            // 
            this.gfDeckblatt.CanShrink = true;
            this.gfDeckblatt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subDeckblattFooter});
            this.gfDeckblatt.Height = 0.754F;
            this.gfDeckblatt.Name = "gfDeckblatt";
            this.gfDeckblatt.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
            this.gfDeckblatt.Visible = false;
            // 
            // subDeckblattFooter
            // 
            this.subDeckblattFooter.CloseBorder = false;
            this.subDeckblattFooter.Height = 0.653F;
            this.subDeckblattFooter.Left = 0.2F;
            this.subDeckblattFooter.Name = "subDeckblattFooter";
            this.subDeckblattFooter.Report = null;
            this.subDeckblattFooter.ReportName = "subDeckblatt";
            this.subDeckblattFooter.Top = 0F;
            this.subDeckblattFooter.Width = 7.131F;
            // 
            // sr_beleg_alternativ
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.7874016F;
            this.PageSettings.Margins.Left = 0.7874016F;
            this.PageSettings.Margins.Right = 0.7874016F;
            this.PageSettings.Margins.Top = 0.7874016F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.372917F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghDeckblatt);
            this.Sections.Add(this.ghAbsender);
            this.Sections.Add(this.ghFuss);
            this.Sections.Add(this.ghEmpfaenger);
            this.Sections.Add(this.ghKopfFuss);
            this.Sections.Add(this.ghAbschnitt);
            this.Sections.Add(this.ghAbschnittBeschreibung);
            this.Sections.Add(this.ghAbschnittPosKopf);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfAbschnittPosKopf);
            this.Sections.Add(this.gfAbschnittBeschreibung);
            this.Sections.Add(this.gfAbschnitt);
            this.Sections.Add(this.gfKopfFuss);
            this.Sections.Add(this.gfEmpfaenger);
            this.Sections.Add(this.gfFuss);
            this.Sections.Add(this.gfAbsender);
            this.Sections.Add(this.gfDeckblatt);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
                        "t-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_standardbeleg_FetchData);
            this.ReportStart += new System.EventHandler(this.sr_beleg_ReportStart);
            this.DataInitialize += new System.EventHandler(this.sr_standardbeleg_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.tbPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbArtikelnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelMwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRabatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelEP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosfrei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelUnterschrift_Datum_Ort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelUnterschrift_Unterschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRechnungstext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEndbetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGesamtNetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGesamtnetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMwst1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRabattSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNettoEndSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRabattLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndSummeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndbetragLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZuschlag_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZuschlagBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAbschnittname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatzbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittlaenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittTexte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittBetraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRabatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEinzel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArtikelNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblmwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnterschrift_Kopf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLZtext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnterschrift_Fuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #region ActiveReport Designer generated code





        /// <summary>
        /// Releases nothing of its own and leaves disposal to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            base.Dispose(disposing);
        }

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private GroupHeader ghAbsender;
        private SubReport subAbsender;
        private GroupFooter gfAbsender;
        private GroupHeader ghEmpfaenger;
        private GroupFooter gfEmpfaenger;
        /// <summary>
        /// Its NewPage, GroupKeepTogether and Height are changed at run time by FetchData and
        /// _fillBelegGruppenDaten.
        /// </summary>
        private GroupHeader ghAbschnitt;
        private GroupFooter gfAbschnitt;
        private TextBox tbAbschnittname;
        private Line line2;
        private TextBox tbPosition;
        private TextBox tbArtikelnummer;
        private TextBox tbBezeichnung;
        private TextBox tbAnzahl;
        private TextBox tbartikelEP;
        private TextBox tbartikelGP;
        private TextBox tbEndbetrag;
        /// <summary>
        /// Its FormatString gets the document title appended per document when BelegnrOnEveryPage
        /// is set.
        /// </summary>
        private ReportInfo tbxSeite;
        private TextBox tbMwst;
        private Line line3;
        private Label lblGesamtNetto;
        private TextBox tbGesamtnetto;
        private TextBox tbartikelMwst;
        private TextBox tbRechnungstext;
        private Line line1;
        private GroupHeader ghAbschnittBeschreibung;
        private RichTextBox rtbAbschnitttext;
        private GroupFooter gfAbschnittBeschreibung;
        private GroupHeader ghAbschnittPosKopf;
        private Label lblArtikelNummer;
        private Label lblPos;
        private Label lblBezeichnung;
        private Label lblAnzahl;
        private Label lblEinzel;
        private Label lblPreis;
        private Label lblmwst;
        private GroupFooter gfAbschnittPosKopf;
        private SubReport subFooter;
        private GroupHeader ghKopfFuss;
        private GroupFooter gfKopfFuss;
        private RichTextBox rtbKopf;
        private RichTextBox rtbFuss;
        private Line line4;
        private GroupHeader ghFuss;
        private GroupFooter gfFuss;
        private Label lblRabatt;
        private TextBox tbMwst1;
        private TextBox tbRabatt;
        private TextBox txtRabattSumme;
        private TextBox txtNettoEndSumme;
        private TextBox txtRabattLabel;
        private TextBox txtEndSummeLabel;
        /// <summary>
        /// Its text comes from summenText per document, and gfEmpfaenger_Format moves it.
        /// </summary>
        private TextBox txtEndbetragLabel;
        private TextBox tbEinheit;
        private Line lineGesamt1;
        private Line lineGesamt2;
        private GroupHeader ghDeckblatt;
        private SubReport subDeckblatt;
        private GroupFooter gfDeckblatt;
        private TextBox tbLZtext;
        private TextBox txtZusatzbezeichnung;
        private TextBox txtAbschnittlaenge;
        /// <summary>
        /// Caption of the section length, shown and hidden together with txtAbschnittlaenge.
        /// </summary>
        private Label label1;
        private Picture picUnterschrift_Kopf;
        private Picture picUnterschrift_Fuss;
        private Line lineUnterschrift;
        private Label labelUnterschrift_Datum_Ort;
        private Label labelUnterschrift_Unterschrift;
        private SubReport subDeckblattFooter;
        private TextBox tbZuschlag_label;
        private TextBox tbZuschlagBetrag;
        /// <summary>
        /// Moved under the surcharge or VAT lines in gfEmpfaenger_Format. The final amount and both
        /// underlines are placed from its position.
        /// </summary>
        private Line lineVorGesamt;
        private TextBox txtAbschnittTexte;
        private TextBox txtAbschnittBetraege;
        private Line line5;
        /// <summary>
        /// Bound to Freie_Posnr and shown instead of tbPosition when a free position number exists.
        /// </summary>
        private TextBox txtPosfrei;
        #endregion
    }
}
