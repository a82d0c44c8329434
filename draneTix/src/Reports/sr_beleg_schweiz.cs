/*
 * Renders documents as an ActiveReports section report. The detail rows are the position rows of a
 * DataSet, and document, section and sender values are looked up by Id in sibling tables.
 * DataInitialize builds the subreports, binds the positions and registers unbound fields.
 * FetchData runs once per row, notices when BelegId or BelegGruppeId changes, and copies the
 * matching values into those fields. The Format handlers then show, hide and move controls based
 * on those fields, PrintJobSettings and the column labels' visibility. Control and section
 * properties keep their values between rows, so these handlers share that state.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;

namespace draneTix.Reports
{
    public partial class sr_beleg_schweiz : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Filled by table name in the constructor; a name missing from the DataSet leaves the
        /// field null. Only _dtBelegPositionen and _dtBelegGruppen are null-checked before use, so
        /// _dtBelege and _dtAbsender must exist, and _dtAbsender needs at least one row for the
        /// footer logo lookup.
        /// </summary>
        private DataTable _dtBelege;
        private DataTable _dtBelegGruppen;
        private DataTable _dtBelegPositionen;
        private DataTable _dtAbsender;
        private DataTable _dtAbsender_schweiz;

        /// <summary>
        /// Created in DataInitialize and attached to the subReport controls there.
        /// _rptDeckblatt_schweiz exists only when a cover sheet is printed for a report other than
        /// LIEFERSCHEIN.
        /// </summary>
        private sr_Absender_schweiz _rptAbsender_schweiz;
        private sr_footer _rptFooter;
        private Belege.sr_Deckblatt_schweiz _rptDeckblatt_schweiz;

        /// <summary>
        /// Emptied by FetchData each time the BelegId changes.
        /// </summary>
        List<draneTix.Klassen.MwStObject> listeMehrwertsteuer = new List<draneTix.Klassen.MwStObject>();
        /// <summary>
        /// Null until the first FetchData row; that null is how FetchData recognises the first row.
        /// Afterwards it holds the last seen BelegId. ghAbsender_Format reads it, so the header
        /// must be formatted only after FetchData has run.
        /// </summary>
        private String _belegId = null;
        /// <summary>
        /// BelegGruppeId of the previous row; a different value on the current row triggers a
        /// reload of the section data.
        /// </summary>
        private String _belegGruppeId = null;
        /// <summary>
        /// When true, FetchData overwrites _dAbschnittNetto with the current row's
        /// PreisPosition_mitMwSt before SummeAbschnitt is written.
        /// </summary>
        private bool _belegGruppeMitBerechnen = false;
        /// <summary>
        /// Reset to 0 on every section change and written, rounded and formatted, into the
        /// SummeAbschnitt field on each row.
        /// </summary>
        private decimal _dAbschnittNetto = 0;
        /// <summary>
        /// Trimmed BelegArt of the current document. It is compared with the localized
        /// AUFTRAGSBESTAETIGUNG text to decide whether the signature footer appears.
        /// </summary>
        private String _strBelegart = "";
        /// <summary>
        /// Decides which column feeds tbartikelEP: PreisPosition_ohneMwSt_Einzel when true,
        /// EinzelPreis otherwise.
        /// </summary>
        private bool RabattVerstecken = false;
        /// <summary>
        /// Holds the page-number format as designed, captured once. Each document can then append
        /// its own number to that base rather than to the previous document's result.
        /// </summary>
        private String _seitenFormatString = null;
        /// <summary>
        /// Designer text of txtEndSummeLabel, captured before gfEmpfaenger_Format first blanks it.
        /// A later document that has a discount can then get the label back.
        /// </summary>
        private String _endSummeLabelText = null;

        /// <summary>
        /// The report must be given a DataSet that already holds the named tables; nothing is
        /// fetched here.
        /// </summary>
        public sr_beleg_schweiz(DataSet daten)
        {
            // Must come first, because the lines below change sections that InitializeComponent
            // creates.
            InitializeComponent();

            _dtBelege = daten.Tables["Belege"];
            _dtBelegGruppen = daten.Tables["BelegGruppen"];
            _dtBelegPositionen = daten.Tables["BelegPositionen"];
            _dtAbsender = daten.Tables["Absender"];
            _dtAbsender_schweiz = daten.Tables["Absender_schweiz"];


            if (draneTix.Klassen.PrintJobSettings.AusdruckOhnePreise)
            {
                // LIEFERSCHEIN and LAGERENTNAHME must match exactly in upper case, while
                // BESTELLUNGDRUCK is compared after ToUpper, so any casing of it matches.
                if (draneTix.Klassen.PrintJobSettings.Report == "LIEFERSCHEIN" || draneTix.Klassen.PrintJobSettings.Report.ToUpper() == "BESTELLUNGDRUCK" || draneTix.Klassen.PrintJobSettings.Report == "LAGERENTNAHME")
                {
                    // Hides the grand-total footer and the section-sum footer for these price-less
                    // outputs; detail_Format separately hides the price columns on each row.
                    this.gfEmpfaenger.Visible = false;
                    this.gfAbschnitt.Visible = false;
                }
            }
        }

        /// <summary>
        /// Runs once before any row is fetched. It builds the subreports, marks positions, sets the
        /// data source and adds every unbound field that FetchData and the helpers write to later,
        /// so those fields already exist on the first row.
        /// </summary>
        private void sr_standardbeleg_DataInitialize(object sender, EventArgs e)
        {

            StringBuilder s = new StringBuilder();
            StringBuilder text1 = new StringBuilder();
            StringBuilder text2 = new StringBuilder();
            StringBuilder text3 = new StringBuilder();
            StringBuilder text4 = new StringBuilder();

            // Every sender row adds to the builders. Texts 1-5, 6-10, 11-15 and 16-20 go into four
            // separate blocks handed to sr_footer in that order. Each text is followed by a
            // newline even when empty, so one row always yields five lines per block.
            foreach (DataRow ab in _dtAbsender.Rows)
            {
                //absenderangaben 
                s.Append(ReportHelper.GetString(ab["Name"]) + " ");
                s.Append(ReportHelper.GetString(ab["Zusatz"]) + " - ");
                s.Append(ReportHelper.GetString(ab["Strasse"]) + " - ");
                s.Append(ReportHelper.GetString(ab["Plz"]) + " ");
                s.Append(ReportHelper.GetString(ab["Ort"]) + " ");


                text1.Append(ReportHelper.GetString(ab["Rechnungstext1"]) + System.Environment.NewLine);
                text1.Append(ReportHelper.GetString(ab["Rechnungstext2"]) + System.Environment.NewLine);
                text1.Append(ReportHelper.GetString(ab["Rechnungstext3"]) + System.Environment.NewLine);
                text1.Append(ReportHelper.GetString(ab["Rechnungstext4"]) + System.Environment.NewLine);
                text1.Append(ReportHelper.GetString(ab["Rechnungstext5"]) + System.Environment.NewLine);

                text2.Append(ReportHelper.GetString(ab["Rechnungstext6"]) + System.Environment.NewLine);
                text2.Append(ReportHelper.GetString(ab["Rechnungstext7"]) + System.Environment.NewLine);
                text2.Append(ReportHelper.GetString(ab["Rechnungstext8"]) + System.Environment.NewLine);
                text2.Append(ReportHelper.GetString(ab["Rechnungstext9"]) + System.Environment.NewLine);
                text2.Append(ReportHelper.GetString(ab["Rechnungstext10"]) + System.Environment.NewLine);

                text3.Append(ReportHelper.GetString(ab["Rechnungstext11"]) + System.Environment.NewLine);
                text3.Append(ReportHelper.GetString(ab["Rechnungstext12"]) + System.Environment.NewLine);
                text3.Append(ReportHelper.GetString(ab["Rechnungstext13"]) + System.Environment.NewLine);
                text3.Append(ReportHelper.GetString(ab["Rechnungstext14"]) + System.Environment.NewLine);
                text3.Append(ReportHelper.GetString(ab["Rechnungstext15"]) + System.Environment.NewLine);

                text4.Append(ReportHelper.GetString(ab["Rechnungstext16"]) + System.Environment.NewLine);
                text4.Append(ReportHelper.GetString(ab["Rechnungstext17"]) + System.Environment.NewLine);
                text4.Append(ReportHelper.GetString(ab["Rechnungstext18"]) + System.Environment.NewLine);
                text4.Append(ReportHelper.GetString(ab["Rechnungstext19"]) + System.Environment.NewLine);
                text4.Append(ReportHelper.GetString(ab["Rechnungstext20"]) + System.Environment.NewLine);

            }

            _rptAbsender_schweiz = new sr_Absender_schweiz();
            _rptAbsender_schweiz.DataSource = this._dtAbsender_schweiz;

            _rptFooter = new sr_footer(text1.ToString(), text2.ToString(), text3.ToString(), text4.ToString());
            if (draneTix.Klassen.PrintJobSettings.bFussLogo)
            {
                // Only the first sender row supplies the logo. A DBNull value is not null, so it
                // reaches the cast; the cast then throws and the empty catch leaves _img unset, so
                // the footer prints without a logo.
                if (_dtAbsender.Rows[0]["LogoFuss"] != null)
                {
                    try
                    {
                        _rptFooter._img = (System.Drawing.Image)_dtAbsender.Rows[0]["LogoFuss"];
                    }
                    catch (System.Exception)
                    {
                    }
                }

            }

            if (draneTix.Klassen.PrintJobSettings.bSeitenzahlen_ausblenden)
            {
                this.tbxSeite.Visible = false;
            }

            // Only the PELNELIX company version swaps the price column heading for the localized
            // BETRAG text.
            if (draneTix.Klassen.PrintJobSettings.firmenVersion == "PELNELIX")
            {
                this.lblPreis.Text = draneTix.Klassen.Language.getString("BETRAG");
            }

            // The cover subreport gets the group, sender, document and Absender_schweiz tables. It
            // goes either into ghDeckblatt, which the designer sets to break after itself, or into
            // gfDeckblatt, which breaks before itself, so the cover always sits on its own page at
            // the start or the end.
            if (draneTix.Klassen.PrintJobSettings.Deckblattdrucken)
            {
                if (draneTix.Klassen.PrintJobSettings.Report.ToUpper() != "LIEFERSCHEIN")
                {
                    _rptDeckblatt_schweiz = new Belege.sr_Deckblatt_schweiz(_dtBelegGruppen, _dtAbsender, _dtBelege, _dtAbsender_schweiz);
                    if (!draneTix.Klassen.PrintJobSettings.Deckblatt_ende)
                    {
                        this.ghDeckblatt.Visible = true;
                        this.subDeckblatt.Report = this._rptDeckblatt_schweiz;
                    }
                    else
                    {
                        this.gfDeckblatt.Visible = true;
                        this.subDeckblattFooter.Report = this._rptDeckblatt_schweiz;
                    }
                }
            }

            // Clears the design-time content of both rich text boxes; they are bound to the
            // Vortext and Fusstext fields that _fillBelegDaten fills.
            this.rtbKopf.Text = "";
            this.rtbFuss.Text = "";

            // Marks positions that have a material and a positive weight by changing ArtikelNr in
            // the source table itself. For example "A100" becomes "A100 *", and a value already
            // ending in "*" is left as it is, so running this twice adds no second marker. The
            // (decimal) cast requires Gewicht to be a decimal column; the ArtikelNr column must
            // exist.
            if (_dtBelegPositionen != null)
            {
                foreach (DataRow dr1 in _dtBelegPositionen.Rows)
                {
                    if (dr1.Table.Columns.Contains("Werkstoff") && !(dr1["Werkstoff"] is System.DBNull) && dr1.Table.Columns.Contains("Gewicht") && !(dr1["Gewicht"] is System.DBNull))
                    {
                        if ((!String.IsNullOrEmpty(dr1["Werkstoff"].ToString()) && ((decimal)dr1["Gewicht"] > 0)))
                        {
                            if (!dr1["ArtikelNr"].ToString().EndsWith("*"))
                            {
                                dr1["ArtikelNr"] = dr1["ArtikelNr"] + " *";
                            }
                        }

                    }
                }

            }
            // From here on each position row is one detail record. The fields added below are
            // unbound; their names match the DataField of designer controls, such as bgBezeichnung
            // for tbAbschnittname, which is how computed values reach the page.
            this.DataSource = this._dtBelegPositionen;
            // Add Fields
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

            this.Fields.Add("betraegeMwst");
            this.Fields.Add("labelMwst");
            this.Fields.Add("zuschlagsText");
            this.Fields.Add("zuschlagBerechnet");

            this.Fields.Add("Festpreis");

            this.Fields.Add("EndSummeNetto");
            this.Fields.Add("SummeRabatt");


            this.Fields.Add("Unterschrift_Kopf");
            this.Fields.Add("Unterschrift_Fuss");
            this.Fields.Add("Umbruch");



            // Attached last, after both subreports have been fully built above.
            this.subAbsender.Report = this._rptAbsender_schweiz;
            this.subFooter.Report = this._rptFooter;
        }


        /// <summary>
        /// Called by ActiveReports for every position row, with Fields already bound to it. The
        /// order inside matters: document and section data are loaded first, because the surcharge,
        /// alternative-name and Umbruch checks further down read fields that _fillBelegGruppenDaten
        /// has just set.
        /// </summary>
        private void sr_standardbeleg_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (!eArgs.EOF)
            {
                String aktuelleBelegId = "";
                String aktuelleBelegGruppeId = "";
                bool bNeuerBeleg = false;

                // If the columns are missing the Ids stay empty; the lookup helpers then search
                // for Id '0'.
                if (this.Fields.Contains("BelegId"))
                {
                    aktuelleBelegId = ReportHelper.GetString(this.Fields["BelegId"].Value);
                }

                if (this.Fields.Contains("BelegGruppeId"))
                {
                    aktuelleBelegGruppeId = ReportHelper.GetString(this.Fields["BelegGruppeId"].Value);
                }
                System.Console.WriteLine("sr_standardbeleg_FetchData BelegId: " + aktuelleBelegId + " aktuelleBelegGruppeId " + aktuelleBelegGruppeId);

                // First row: take both Ids and load the document, the section and the section
                // sums. If a page break after the cover letter is wanted, each section starts a
                // new page. Otherwise sections are kept together unless BoldAusdruck is set.
                if (_belegId == null)
                {
                    _belegId = aktuelleBelegId;
                    _belegGruppeId = aktuelleBelegGruppeId;

                    _fillBelegDaten(_belegId);
                    _fillBelegGruppenDaten(_belegGruppeId);
                    setAbschnittPreisNetto(aktuelleBelegGruppeId);

                    if (draneTix.Klassen.PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
                    {
                        this.ghAbschnitt.NewPage = NewPage.Before;
                    }
                    else
                    {
                        if (!draneTix.Klassen.PrintJobSettings.BoldAusdruck)
                        {
                            this.ghAbschnitt.GroupKeepTogether = GroupKeepTogether.All;
                        }
                    }
                }

                // Skipped on the first row, because the branch above has already stored the Id. On
                // a later document change the document fields are reloaded and the VAT list is
                // emptied. bNeuerBeleg stops the section-change branch below from undoing this
                // document's break or keep-together setting. This branch sets
                // GroupKeepTogether.All without consulting BoldAusdruck.
                if (_belegId != aktuelleBelegId)
                {
                    _belegId = aktuelleBelegId;
                    _fillBelegDaten(_belegId);
                    listeMehrwertsteuer.Clear();
                    bNeuerBeleg = true;
                    if (draneTix.Klassen.PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
                    {
                        this.ghAbschnitt.NewPage = NewPage.Before;
                    }
                    else
                    {
                        this.ghAbschnitt.GroupKeepTogether = GroupKeepTogether.All;
                    }
                }

                // Within the same document, later sections drop the page break or keep-together
                // setting. setAbschnittPreisNetto is called with the new Id before _belegGruppeId
                // is updated; then the running sum is reset and the section fields are reloaded.
                if (aktuelleBelegGruppeId != _belegGruppeId)
                {
                    if (draneTix.Klassen.PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
                    {

                        if (!bNeuerBeleg)
                            this.ghAbschnitt.NewPage = NewPage.None;

                    }
                    else
                    {
                        if (!bNeuerBeleg)
                            this.ghAbschnitt.GroupKeepTogether = GroupKeepTogether.None;

                    }

                    setAbschnittPreisNetto(aktuelleBelegGruppeId);

                    _belegGruppeId = aktuelleBelegGruppeId;
                    _dAbschnittNetto = 0;
                    _fillBelegGruppenDaten(_belegGruppeId);
                }


                if (_belegGruppeMitBerechnen)
                {
                    decimal dEpUnityMwst = ReportHelper.GetDecimalFromObject(this.Fields["PreisPosition_ohneMwSt"].Value);
                    decimal dSteuersatz = ReportHelper.GetDecimalFromObject(this.Fields["Steuersatz"].Value);
                    _dAbschnittNetto = ReportHelper.GetDecimalFromObject(this.Fields["PreisPosition_mitMwSt"].Value);
                }

                // Rounded with ReportHelper.SwissCommercialRound and formatted with two decimals
                // in the current culture. While _belegGruppeMitBerechnen stays false the value is
                // a zero amount.
                this.Fields["SummeAbschnitt"].Value = ReportHelper.SwissCommercialRound(_dAbschnittNetto).ToString("N2");

                // A rate of 5 produces the localized surcharge word, 5.00, the localized percent
                // sign and a colon. Both subtotal labels are shown.
                decimal dZuschlagSatz = Convert.ToDecimal(this.Fields["FldZuschlag"].Value);
                if (dZuschlagSatz > 0)
                {
                    this.Fields["ZwischensummeText"].Value = draneTix.Klassen.Language.getString("ZWISCHENSUMME");
                    this.Fields["ZuschlagText"].Value = draneTix.Klassen.Language.getString("TEUERUNGSZUSCHLAG") + " " + dZuschlagSatz.ToString("N2") + " " + draneTix.Klassen.Language.getString("PROZENTZEICHEN") + ":";
                    this.Fields["ZwischensummeTextOhneZuschlag"].Value = draneTix.Klassen.Language.getString("ZWISCHENSUMME");
                }
                else
                {
                    this.Fields["ZwischensummeText"].Value = "";
                    this.Fields["ZuschlagText"].Value = "";
                    this.Fields["ZwischensummeTextOhneZuschlag"].Value = "";


                    // Clears the section surcharge values that setAbschnittPreisNetto may have set
                    // earlier in this call, so the footer shows no surcharge lines when the rate
                    // is 0 or less.
                    this.Fields["Abschnitts_Summe_Zuschlag"].Value = "";
                    this.Fields["Abschnitts_Summe_Netto_ohneZuschlag"].Value = "";

                }

                // Runs after the surcharge branch, so ZwischensummeText is never left empty.
                // Sections whose name carries the prefix added by _fillBelegGruppenDaten get the
                // alternative subtotal label instead.
                String strbgBezeichnung = ReportHelper.GetString(this.Fields["bgBezeichnung"].Value);
                if (strbgBezeichnung.StartsWith(draneTix.Klassen.Language.getString("ALTERNATIV_DOPPELPUNKT")))
                {
                    this.Fields["ZwischensummeText"].Value = draneTix.Klassen.Language.getString("ALTERNATIV_ZWISCHENSUMME");
                }
                else
                {
                    this.Fields["ZwischensummeText"].Value = draneTix.Klassen.Language.getString("ZWISCHENSUMME");
                }

                // NewPage is a section property that keeps its last value, so it is set on every
                // row. A section flagged Umbruch breaks before itself. Otherwise the break is
                // cleared unless page breaks after the cover letter are wanted.
                bool bUmbruch = Convert.ToBoolean(this.Fields["Umbruch"].Value);
                if (bUmbruch){
                    this.ghAbschnitt.NewPage = NewPage.Before;
                }
                else if (!draneTix.Klassen.PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben){
                    this.ghAbschnitt.NewPage = NewPage.None;
                }
            }
        }

        /// <summary>
        /// Formatted when the BelegId group header starts. It hands the sender subreport the
        /// document row for the current Id; if several rows match, the last one wins. An empty Id
        /// is searched as '0'.
        /// </summary>
        private void ghAbsender_Format(object sender, EventArgs e)
        {
            if (_belegId.Length == 0)
            {
                _belegId = "0";
            }
            DataRow[] rows = _dtBelege.Select("Id='" + _belegId + "'");
            foreach (DataRow dr in rows)
            {
                _rptAbsender_schweiz.aktRow = dr;
            }
        }

        /// <summary>
        /// Copies the section discount and the three section sums into fields that the section
        /// footer binds to. If no row matches, the fields keep the previous section's values.
        /// </summary>
        private void setAbschnittPreisNetto(String Abschnitt)
        {
            if (Abschnitt.Length == 0)
            {
                Abschnitt = "0";
            }

            if (_dtBelegGruppen != null)
            {
                DataRow[] rows = _dtBelegGruppen.Select("Id='" + Abschnitt + "'");

                foreach (DataRow dr in rows)
                {
                    this.Fields["AbschnittRabatt"].Value = ReportHelper.GetDecimalFromObject(dr["Rabatt"]);
                    this.Fields["AbschnittSummeNetto"].Value = ReportHelper.GetDecimalFromObject(dr["Abschnitts_Summe_Netto"]);
                    this.Fields["Abschnitts_Summe_Zuschlag"].Value = ReportHelper.GetDecimalFromObject(dr["Abschnitts_Summe_Zuschlag"]);
                    this.Fields["Abschnitts_Summe_Netto_ohneZuschlag"].Value = ReportHelper.GetDecimalFromObject(dr["Abschnitts_Summe_Netto_ohneZuschlag"]);
                }
            }
        }

        /// <summary>
        /// Loads everything that is per document. Every control property set here stays in effect
        /// until the next document is loaded. Several label visibilities set here are read by
        /// detail_Format and ghAbschnittPosKopf_Format as switches for the matching columns.
        /// </summary>
        private void _fillBelegDaten(String belegId)
        {
            if (belegId.Length == 0)
            {
                belegId = "0";
            }

            DataRow[] rows = _dtBelege.Select("Id='" + belegId + "'");

            foreach (DataRow dr in rows)
            {
                if (!ReportHelper.GetBoolFromObject(dr["MwstAnzeigen"]))
                {
                    lblmwst.Visible = false;
                }
                else
                {
                    lblmwst.Visible = true;
                }

                if (!ReportHelper.GetBoolFromObject(dr["RabattAnzeigen"]))
                {
                    lblRabatt.Visible = false;
                }
                else
                {
                    lblRabatt.Visible = true;
                }

                if (draneTix.Klassen.PrintJobSettings.AusdruckOhneArtikelNummer)
                {
                    lblArtikelNummer.Visible = false;
                }
                else
                {
                    lblArtikelNummer.Visible = true;
                }
                // Festpreis also hides the unit and total price headings. detail_Format reads the
                // same field to hide the row prices and the section footer.
                this.Fields["Festpreis"].Value = ReportHelper.GetBoolFromObject(dr["Festpreis"]);
                lblEinzel.Visible = true;
                lblPreis.Visible = true;
                if (ReportHelper.GetBoolFromObject(dr["Festpreis"]))
                {
                    lblEinzel.Visible = false;
                    lblPreis.Visible = false;
                }
                if (ReportHelper.GetBoolFromObject(dr["RabatteVerstecken"]))
                {
                    RabattVerstecken = true;
                }
                else
                {
                    RabattVerstecken = false;
                }
                //Ausweisung des GesamtPreises bei versteckten Rabatten
                if (RabattVerstecken)
                {
                    this.tbartikelEP.DataField = "PreisPosition_ohneMwSt_Einzel";

                }
                else
                {
                    this.tbartikelEP.DataField = "EinzelPreis";

                }
                this.Fields["EndSummeNetto"].Value = ReportHelper.GetDecimalFromObject(dr["Errechnet_NettoEnd"]);
                this.Fields["SummeRabatt"].Value = ReportHelper.GetDecimalFromObject(dr["Errechnet_BelegRabatt"]);
                this.Fields["FldRabatt"].Value = ReportHelper.GetDecimalFromObject(dr["Rabatt"]);

                // Builds one location line. With lines "A", "B" and "C" the result is "A, B, C".
                // If the first line is empty it becomes " B, C". If the third is empty it becomes
                // "A, B " with a trailing space. The comma before the third part is added only
                // when that part is present.
                this.Fields["bStandort_Zeile1"].Value = ReportHelper.GetStringTrimmed(dr["Standort_Zeile1"]);
                if (!String.IsNullOrEmpty(ReportHelper.GetStringTrimmed(dr["Standort_Zeile1"])))
                {
                    this.Fields["bStandort_Zeile1"].Value += ",";
                }
                this.Fields["bStandort_Zeile1"].Value += " " + ReportHelper.GetStringTrimmed(dr["Standort_Zeile2"]);

                if (!String.IsNullOrEmpty(ReportHelper.GetStringTrimmed(dr["Standort_Zeile3"])))
                {
                    this.Fields["bStandort_Zeile1"].Value += ",";
                }
                this.Fields["bStandort_Zeile1"].Value += " " + ReportHelper.GetStringTrimmed(dr["Standort_Zeile3"]);

                // This replaces whatever the field held for a previous document.
                this.Fields["bBelegMitarbeiter"].Value = " " + ReportHelper.GetStringTrimmed(dr["Bearbeiter"]);



                // The first condition implies the second, so Vortext is refreshed exactly when
                // DeckblattKopftext is off. Otherwise the field keeps whatever value it had
                // before.
                if ((draneTix.Klassen.PrintJobSettings.Deckblattdrucken && !draneTix.Klassen.PrintJobSettings.DeckblattKopftext) ||
                    (!draneTix.Klassen.PrintJobSettings.DeckblattKopftext))
                {
                    this.Fields["Vortext"].Value = ReportHelper.GetStringTrimmed(dr["Vortext"]);
                }

                this.Fields["Fusstext"].Value = ReportHelper.GetStringTrimmed(dr["Fusstext"]);
                // Visibility follows Fusstext_as_Text, while the content comes from Fusstext.
                if (String.IsNullOrEmpty(ReportHelper.GetStringTrimmed(dr["Fusstext_as_Text"])))
                {

                    this.rtbFuss.Visible = false;

                }
                else
                {
                    this.rtbFuss.Visible = true;
                }
                if (!String.IsNullOrEmpty(ReportHelper.GetStringTrimmed(dr["LZtext"])))
                {
                    this.tbLZtext.Visible = true;
                    this.Fields["LZtext"].Value = ReportHelper.GetStringTrimmed(dr["LZtext"]);
                }
                else
                {
                    // Moving rtbFuss up is not reversed when a later document has a payment text,
                    // so from then on rtbFuss keeps the new position.
                    this.tbLZtext.Visible = false;
                    //alles richtung oben verschieben
                    this.rtbFuss.Location = this.tbLZtext.Location;
                }

                _strBelegart = ReportHelper.GetStringTrimmed(dr["BelegArt"]);

                // The heading is the document type, a space and the number, for example "TYPE
                // 123". With free numbering and a non-empty free number it becomes "TYPE 123
                // (X7)".
                if (draneTix.Klassen.PrintJobSettings.freieBelegNr)
                {
                    this.Fields["bBelegArt"].Value = _strBelegart + " " + ReportHelper.GetStringTrimmed(dr["BelegNr"]);
                    String freieBelegNr = ReportHelper.GetStringTrimmed(dr["freieBelegNr"]);
                    if (!String.IsNullOrEmpty(freieBelegNr))
                        this.Fields["bBelegArt"].Value += " (" + ReportHelper.GetStringTrimmed(dr["freieBelegNr"]) + ")";

                }
                else
                {
                    this.Fields["bBelegArt"].Value = _strBelegart + " " + ReportHelper.GetStringTrimmed(dr["BelegNr"]);
                }

                // gfAbsender is invisible by design and breaks to a new page after itself. It is
                // only ever switched on here, never back off.
                if (_strBelegart == draneTix.Klassen.Language.getString("AUFTRAGSBESTAETIGUNG"))
                {
                    if (draneTix.Klassen.PrintJobSettings.bAuftragsbestaetigung_Unterschrift)
                    {
                        this.gfAbsender.Visible = true;
                    }

                }

                // The page-number line gets a line break followed by the document heading. It is
                // always rebuilt from the captured original, so documents two and three each show
                // only their own heading.
                if (draneTix.Klassen.PrintJobSettings.BelegnrOnEveryPage)
                {
                    if (_seitenFormatString == null)
                        _seitenFormatString = this.tbxSeite.FormatString;
                    this.tbxSeite.FormatString = _seitenFormatString + "\r\n";
                    this.tbxSeite.FormatString += this.Fields["bBelegArt"].Value;
                }

                this.Fields["bBelegDatum"].Value = ReportHelper.GetDateTimeFromString(ReportHelper.GetString(dr["BelegDatum"]));
                this.Fields["labelMwst"].Value = ReportHelper.GetStringTrimmed(dr["mwstLabels"]);
                this.Fields["betraegeMwst"].Value = ReportHelper.GetStringTrimmed(dr["mwstBetraege"]);
                this.Fields["zuschlagsText"].Value = ReportHelper.GetStringTrimmed(dr["zuschlagsText"]);
                this.Fields["zuschlagBerechnet"].Value = ReportHelper.GetStringTrimmed(dr["zuschlagBerechnet"]);


                // A surcharge of 0 hides the surcharge label and amount. gfEmpfaenger_Format hides
                // them too for any amount of 0 or less.
                decimal dZuschlagBetrag = 0;
                dZuschlagBetrag = ReportHelper.GetDecimalFromObject(dr["zuschlagBerechnet"]);
                if(dZuschlagBetrag == 0)
                {
                    this.tbZuschlag_label.Visible = false;
                    this.tbZuschlagBetrag.Visible = false;
                }
                else
                {
                    this.tbZuschlag_label.Visible = true;
                    this.tbZuschlagBetrag.Visible = true;
                }
                // Both totals are rounded with ReportHelper.SwissCommercialRound and formatted
                // with two decimals before display.
                this.Fields["SummeGesamtNetto"].Value = ReportHelper.SwissCommercialRound(ReportHelper.GetDecimalFromObject(dr["Errechnet_Gesamtpreis_netto"])).ToString("N2");
                this.Fields["SummeGesamtBrutto"].Value = ReportHelper.SwissCommercialRound(ReportHelper.GetDecimalFromObject(dr["Errechnet_Gesamtpreis_brutto"])).ToString("N2");
                this.txtEndbetragLabel.Text = ReportHelper.GetStringTrimmed(dr["summenText"]);


                //Standard = nur Freitext wird angedruckt,
                //bei gesetztem Parameter wird das Textbild angedruckt
                if (!String.IsNullOrEmpty(dr["Vortext_as_Text"].ToString()))
                {
                    // DBNull converts to an empty string, so a missing Vortext_as_Text hides the
                    // section. The signature image appears only when the setting is on and the row
                    // holds an image.
                    this.ghKopfFuss.Visible = true;
                    if (draneTix.Klassen.PrintJobSettings.Unterschrift_Kopf && !(dr["Unterschrift_Kopf"] == System.DBNull.Value))
                    {
                        this.Fields["Unterschrift_Kopf"].Value = (Image)dr["Unterschrift_Kopf"];
                        this.picUnterschrift_Kopf.Visible = true;
                        this.picUnterschrift_Kopf.DataField = "Unterschrift_Kopf";

                    }
                }
                else
                {
                    this.ghKopfFuss.Visible = false;
                }


                // The footer signature follows the same rule. If there is no footer text, the
                // picture is hidden explicitly.
                if (!String.IsNullOrEmpty(dr["Fusstext_as_Text"].ToString()))
                {
                    if (draneTix.Klassen.PrintJobSettings.Unterschrift_Fuss && !(dr["Unterschrift_Fuss"] == System.DBNull.Value))
                    {
                        this.Fields["Unterschrift_Fuss"].Value = (Image)dr["Unterschrift_Fuss"];
                        this.picUnterschrift_Fuss.Visible = true;
                        this.picUnterschrift_Fuss.DataField = "Unterschrift_Fuss";

                    }
                }
                else
                {
                    this.picUnterschrift_Fuss.Visible = false;
                }

                this.ghEmpfaenger.Visible = false;

                // With a cover sheet at the start and no repeated header, the sender header is
                // suppressed.
                if (draneTix.Klassen.PrintJobSettings.Deckblattdrucken &&
                   !draneTix.Klassen.PrintJobSettings.HeaderOnEveryPage &&
                   !draneTix.Klassen.PrintJobSettings.Deckblatt_ende)
                {
                    this.ghAbsender.Visible = false;
                }

            }
        }

        /// <summary>
        /// Loads the section heading, length, description, discount, surcharge rate and page-break
        /// flag into fields. Empty Ids are searched as '0'. If no row matches, the previous
        /// section's values remain.
        /// </summary>
        private void _fillBelegGruppenDaten(String belegGruppenId)
        {
            if (belegGruppenId.Length == 0)
            {
                belegGruppenId = "0";
            }
            if (_dtBelegGruppen != null)
            {
                System.Console.WriteLine("_fillBelegGruppenDaten belegGruppenId: " + belegGruppenId.ToString());
                DataRow[] rows = _dtBelegGruppen.Select("Id='" + belegGruppenId + "'");

                foreach (DataRow dr in rows)
                {
                    this.Fields["bgBezeichnung"].Value = ReportHelper.GetStringTrimmed(dr["Bezeichnung"]);
                    this.Fields["bgZusatzbezeichnung"].Value = ReportHelper.GetStringTrimmed(dr["Zusatzbezeichnung"]);
                    this.Fields["bgLaenge"].Value = ReportHelper.GetStringTrimmed(dr["Abschnitts_Laenge"]);
                    this.Fields["Umbruch"].Value = ReportHelper.GetBoolFromDataRow (dr,"Umbruch");
                    decimal Laenge;
                    // "12m" becomes "12" and parses to 12, which shows the length line. A value
                    // that fails to parse leaves Laenge at 0, which hides the line together with
                    // label1.
                    String AbschnittsLaenge = this.Fields["bgLaenge"].Value.ToString().Replace("m", "");
                    decimal.TryParse(AbschnittsLaenge, out Laenge);

                    if ((draneTix.Klassen.PrintJobSettings.LaengenDrucken == false) || (Laenge == 0))
                    {
                        // The header height is adjusted relative to its current value whenever
                        // the length line changes visibility. Each hide subtracts the textbox
                        // height plus 0.15 inch, and each show adds the same amount back.
                        if (this.txtAbschnittlaenge.Visible)
                            this.ghAbschnitt.Height = this.ghAbschnitt.Height - this.txtAbschnittlaenge.Height - 0.15F;
                        this.txtAbschnittlaenge.Visible = false;
                        this.label1.Visible = false;
                    }
                    else
                    {
                        if (!this.txtAbschnittlaenge.Visible)
                            this.ghAbschnitt.Height = this.ghAbschnitt.Height + this.txtAbschnittlaenge.Height + 0.15F;
                        this.txtAbschnittlaenge.Visible = true;
                        this.label1.Visible = true;

                    }
                    this.Fields["bgBeschreibung"].Value = ReportHelper.GetString(dr["Beschreibung"]);
                    this.Fields["bgRabatt"].Value = ReportHelper.GetDecimalFromObject(dr["Rabatt"]);
                    this.Fields["bgMitBeschreibung"].Value = ReportHelper.GetBoolFromObject(dr["MitBeschreibung"]);
                    this.Fields["FldZuschlag"].Value = ReportHelper.GetDecimalFromObject(dr["Zuschlag"]);

                    // The prefix added to alternative sections is the same localized text that
                    // FetchData checks with StartsWith to choose the alternative subtotal label.
                    bool bAlternativ = ReportHelper.GetBoolFromDataRow(dr, "Alternativ");
                    if (bAlternativ)
                    {
                        this.Fields["bgBezeichnung"].Value = ((String)this.Fields["bgBezeichnung"].Value).Insert(0, draneTix.Klassen.Language.getString("ALTERNATIV_DOPPELPUNKT") + " ");
                    }
                }
            }
        }

        /// <summary>
        /// Sizes the header to the cover-letter box plus 0.15 inch. The section prints only when
        /// Vortext_as_Text is non-empty (set in _fillBelegDaten) and the Vortext field is non-empty
        /// as well.
        /// </summary>
        private void ghKopfFuss_Format(object sender, EventArgs e)
        {
            this.ghKopfFuss.Height = this.rtbKopf.Size.Height + (float)0.15;
            if (String.IsNullOrEmpty(ReportHelper.GetString(this.Fields["Vortext"].Value)))
            {
                this.ghKopfFuss.Visible = false;
            }
        }

        /// <summary>
        /// Hides a TextBox whose text is zero or does not parse as a decimal. For example "0.00" or
        /// "" is hidden, while "12.50" is left alone. It only ever hides a control, and anything
        /// that is not a TextBox is ignored.
        /// </summary>
        private void zeroCheck(object control)
        {
            decimal div = 0;
            div = 0;
            if (control is TextBox)
            {
                if (!decimal.TryParse(((TextBox)control).Text, out div))
                {
                    div = 0;
                }

                if (div == (decimal)0)
                {
                    ((TextBox)control).Visible = false;
                }
            }
        }

        /// <summary>
        /// Visibility carries over from the previous row, so the main columns are first reset to
        /// visible and then hidden again rule by rule. The column settings are applied first, then
        /// zero values, then the heading labels, then Festpreis and the alternative and free-number
        /// cases.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {

            this.tbRabatt.Visible = true;
            this.tbartikelMwst.Visible = true;
            this.tbAnzahl.Visible = true;
            this.tbartikelEP.Visible = true;
            this.tbartikelGP.Visible = true;
            this.tbArtikelnummer.Visible = true;

            // The description is given the heading's width and position, which
            // ghAbschnittPosKopf_Format has already moved left when article numbers are off.
            if (!lblArtikelNummer.Visible)
            {
                this.tbArtikelnummer.Visible = false;
                this.rtbBezeichnung.Width = this.lblBezeichnung.Width;
                this.rtbBezeichnung.Left = this.lblBezeichnung.Left;

            }

            if (draneTix.Klassen.PrintJobSettings.AusdruckOhnePreise)
            {
                this.tbartikelEP.Visible = false;
                this.tbartikelGP.Visible = false;
                this.tbMwst.Visible = false;
                this.tbRabatt.Visible = false;
                this.tbZuschlag.Visible = false;
                this.tbZuschlagBetrag.Visible = false;
            }

            zeroCheck(this.tbartikelEP);
            zeroCheck(this.tbartikelGP);

            // Discount shows only if nothing above hid it and its heading is visible. The tax
            // column simply follows its heading, overriding the earlier reset.
            this.tbRabatt.Visible = this.tbRabatt.Visible && this.lblRabatt.Visible;
            this.tbartikelMwst.Visible = this.lblmwst.Visible;

            // The values are lined up under headings that ghAbschnittPosKopf_Format may have
            // moved, and the unit sits directly to the right of the quantity.
            this.tbRabatt.Left = this.lblRabatt.Left;
            this.tbAnzahl.Left = this.lblAnzahl.Left;
            this.tbEinheit.Left = this.tbAnzahl.Left + this.tbAnzahl.Width;
            this.tbartikelEP.Left = this.lblEinzel.Left;
            this.rtbBezeichnung.Width = this.lblBezeichnung.Width;

            if (draneTix.Klassen.PrintJobSettings.BoldAusdruck)
            {
                if (draneTix.Klassen.PrintJobSettings.AusdruckOhneRabatt)
                {

                    this.tbRabatt.Visible = false;

                }

            }

            // Fixed-price documents hide both prices and the discount. They also hide the section
            // footer, which no shown code makes visible again.
            if (ReportHelper.GetBoolFromObject(this.Fields["Festpreis"].Value))
            {
                this.tbartikelEP.Visible = false;
                this.tbartikelGP.Visible = false;
                this.tbartikelMwst.Value = this.Fields["Steuersatz"].Value;
                this.tbRabatt.Visible = false;
                this.gfAbschnitt.Visible = false;
            }

            // Alternative positions show the localized alternative text in the unit column and no
            // total price.
            if (this.Fields["Alternativpos"] != null)
            {
                if (ReportHelper.GetBoolFromObject(this.Fields["Alternativpos"].Value))
                {
                    this.tbEinheit.Text = draneTix.Klassen.Language.getString("ALTERNATIV_TEXT");
                    this.tbartikelGP.Visible = false;
                }
            }

            // A free position number is shown in txtPosfrei, which the designer places exactly
            // over tbPosition, so tbPosition is hidden.
            if (!String.IsNullOrEmpty(this.Fields["Freie_Posnr"].Value.ToString()))
            {
                this.txtPosfrei.Visible = true;
                this.tbPosition.Visible = false;
            }
            // Runs after the tax column's visibility has been set, so a tax rate of 0 is hidden.
            zeroCheck(this.tbartikelMwst);
        }

        /// <summary>
        /// Recomputes the heading positions from lblPreis and lblmwst, which are never moved, so a
        /// heading repeated on each page gets the same layout. With VAT hidden, lblRabatt.Left =
        /// 6.49185 - 0.5433071 = 5.9485429 and lblAnzahl.Left = 4.765 - 0.5909996 = 4.1740004. If
        /// the discount is hidden too, lblEinzel.Left = 5.8098026 and lblAnzahl.Left = 5.218803.
        /// </summary>
        private void ghAbschnittPosKopf_Format(object sender, EventArgs e)
        {
            if (draneTix.Klassen.PrintJobSettings.AusdruckOhnePreise)
            {
                this.lblEinzel.Visible = false;
                this.lblmwst.Visible = false;
                this.lblPreis.Visible = false;
            }

            // Must run before the width calculations below, which measure from the moved
            // lblBezeichnung.Left.
            if (!lblArtikelNummer.Visible)
            {
                this.lblBezeichnung.Left = this.lblArtikelNummer.Left;
                this.lblBezeichnung.Width = this.lblAnzahl.Left - (this.lblBezeichnung.Left);
            }

            if (!lblmwst.Visible)
            {
                //Preis subtrahieren
                this.lblRabatt.Left = this.lblPreis.Left - this.lblRabatt.Width;
                // Rabatt und Einzel subtrahieren
                this.lblAnzahl.Left = this.lblRabatt.Left - this.lblEinzel.Width;
                this.lblAnzahl.Left = this.lblEinzel.Left - this.lblAnzahl.Width;
                this.lblBezeichnung.Width = this.lblAnzahl.Left - (this.lblBezeichnung.Left);
            }

            if (!lblRabatt.Visible)
            {
                if (lblmwst.Visible)
                {
                    this.lblEinzel.Left = this.lblmwst.Left - this.lblEinzel.Width;
                }
                else
                {
                    this.lblEinzel.Left = this.lblPreis.Left - this.lblEinzel.Width;
                }
                this.lblAnzahl.Left = this.lblEinzel.Left - this.lblAnzahl.Width;
                this.lblBezeichnung.Width = this.lblAnzahl.Left - (this.lblBezeichnung.Left);
            }
        }

        /// <summary>
        /// With no discount, the discount and net-end lines are blanked. The end-sum label is
        /// restored from the captured text whenever a document does have a discount. The total
        /// block then moves so that no gap is left where the surcharge line would be.
        /// </summary>
        private void gfEmpfaenger_Format(object sender, EventArgs e)
        {
            if (_endSummeLabelText == null)
                _endSummeLabelText = txtEndSummeLabel.Text;
            if (Convert.ToDecimal(this.Fields["FldRabatt"].Value) == 0)
            {
                txtRabattLabel.Text = "";

                txtNettoEndSumme.Text = "";
                txtRabattSumme.Text = "";
                txtEndSummeLabel.Text = "";
            }
            else
            {
                txtRabattLabel.Text = Convert.ToDecimal(this.Fields["FldRabatt"].Value).ToString("N2") + draneTix.Klassen.Language.getString("PROZENTZEICHEN") + " " + draneTix.Klassen.Language.getString("RABATT");
                txtEndSummeLabel.Text = _endSummeLabelText;
            }
            bool bZuschlagVorhanden = ReportHelper.GetDecimalFromObject(this.Fields["zuschlagBerechnet"].Value) > 0;
            if (bZuschlagVorhanden)
            {
                this.lineVorGesamt.Location = new PointF(this.tbZuschlag_label.Location.X, this.tbZuschlag_label.Location.Y + this.tbZuschlag_label.Height + 0.031F);
                this.txtEndbetragLabel.Location = new PointF(this.tbMwst1.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
                this.tbEndbetrag.Location = new PointF(this.tbMwst.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);

                this.lineGesamt1.Location = new PointF(this.txtEndbetragLabel.Left, this.txtEndbetragLabel.Location.Y + this.txtEndbetragLabel.Height + .010F);
                this.lineGesamt2.Location = new PointF(this.lineGesamt1.Left, this.lineGesamt1.Location.Y + .031F);
            }
            else
            {
                // Without a surcharge, measuring from the VAT label gives 0.7378268 + 0.1968503 +
                // 0.031 = 0.9656771, which moves the total up by about 0.228 inch.
                this.tbZuschlag_label.Visible = false;
                this.tbZuschlagBetrag.Visible = false;
                this.lineVorGesamt.Location = new PointF(this.tbMwst1.Location.X, this.tbMwst1.Location.Y + this.tbMwst1.Height + 0.031F);
                this.txtEndbetragLabel.Location = new PointF(this.tbMwst1.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
                this.tbEndbetrag.Location = new PointF(this.tbMwst.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);

                this.lineGesamt1.Location = new PointF(this.txtEndbetragLabel.Left, this.txtEndbetragLabel.Location.Y + this.txtEndbetragLabel.Height + .010F);
                this.lineGesamt2.Location = new PointF(this.lineGesamt1.Left, this.lineGesamt1.Location.Y + .031F);
            }
        }

        /// <summary>
        /// Runs once before printing starts. For header-on-every-page or letterhead output the
        /// sender header repeats on every page; otherwise it prints once per document.
        /// </summary>
        private void sr_beleg_ReportStart(object sender, EventArgs e)
        {
            if (draneTix.Klassen.PrintJobSettings.HeaderOnEveryPage || draneTix.Klassen.PrintJobSettings.BriefPapier)
            {
                this.ghAbsender.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
            }
            else
            {
                this.ghAbsender.RepeatStyle = RepeatStyle.None;
            }
        }

        /// <summary>
        /// Attached by InitializeComponent, but it changes nothing; _fillBelegDaten hides this
        /// section on every document.
        /// </summary>
        private void ghEmpfaenger_Format(object sender, EventArgs e)
        {

        }


    }
}
