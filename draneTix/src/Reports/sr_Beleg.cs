/*
 * Prints business documents such as invoices, orders, delivery notes and tenders from a DataSet as
 * a section report, with one detail line per position row. The constructor takes the four tables
 * by name and hides total blocks according to the shared print settings. DataInitialize builds the
 * sender and footer subreports and, when requested, the cover sheet. It also rewrites article
 * numbers inside the position rows, binds those rows and registers the calculated fields. For each
 * row, FetchData compares the row's document and section ids with the stored ones; on a change it
 * reloads values into fields and control properties through _fillBelegDaten,
 * _fillBelegGruppenDaten and setAbschnittPreisNetto. The sections' Format handlers then read those
 * fields and the header-label visibilities to hide, move and resize controls, so state set for one
 * document carries into the next unless it is reset.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Collections.Generic;
using draneTix.Klassen;
using draneTix.Classes;

namespace draneTix.Reports
{
    /// <summary>
    /// Section report for one or more business documents. It is fed from the DataSet tables Belege,
    /// BelegGruppen, BelegPositionen and Absender, with one detail row per position.
    /// </summary>
    public class sr_beleg : SectionReport
    {
        /// <summary>
        /// Emptied whenever FetchData reaches a new BelegId, so entries never carry from one
        /// document to the next.
        /// </summary>
        List<MwStObject> listeMehrwertsteuer = new List<MwStObject>();
        /// <summary>
        /// Document rows, one per BelegId. _fillBelegDaten and ghAbsender_Format search this table
        /// by Id, and the cover sheet subreport receives the whole table.
        /// </summary>
        private DataTable _dtBelege;
        /// <summary>
        /// Section rows, searched by Id in _fillBelegGruppenDaten and setAbschnittPreisNetto.
        /// Section totals, discount, surcharge and the alternative flag all come from here, not
        /// from the position rows.
        /// </summary>
        private DataTable _dtBelegGruppen;
        /// <summary>
        /// Position rows. Each row becomes one detail line, and its BelegId and BelegGruppeId drive
        /// the grouping and the change checks in FetchData.
        /// </summary>
        private DataTable _dtBelegPositionen;
        /// <summary>
        /// Sender rows. Every row is appended to the sender line and to the four footer blocks, and
        /// only the first row is read for the foot logo.
        /// </summary>
        private DataTable _dtAbsender;
        /// <summary>
        /// Stays null until FetchData sees the first row.
        /// </summary>
        private string _belegId = null;
        /// <summary>
        /// Section id of the row handled last. FetchData compares it with the current row to spot a
        /// new section and then reloads the section fields.
        /// </summary>
        private string _belegGruppeId = null;
        /// <summary>
        /// While false, FetchData skips the position price lookup, so SummeAbschnitt prints 0.00
        /// (culture-formatted) for every section.
        /// </summary>
        private bool _belegGruppeMitBerechnen = false;
        /// <summary>
        /// Reset to zero at every section change and printed through SummeAbschnitt rounded to two
        /// places.
        /// </summary>
        private decimal _dAbschnittNetto = decimal.Zero;

        /// <summary>
        /// Built in DataInitialize from the joined sender text. ghAbsender_Format hands it the
        /// current document row each time the sender header formats.
        /// </summary>
        private sr_Absender _rptAbsender;
        /// <summary>
        /// Built in DataInitialize from the four footer text blocks and shown through subFooter in
        /// the page footer.
        /// </summary>
        private sr_footer _rptFooter;
        /// <summary>
        /// Created only when a cover sheet is requested and the report is not a delivery note. It
        /// is shown either at the start or at the end, depending on Deckblatt_ende.
        /// </summary>
        private Belege.sr_Deckblatt _rptDeckblatt; 
        /// <summary>
        /// Type text of the current document, set in _fillBelegDaten. It is tested for RECHNUNG,
        /// compared with the order confirmation text and placed in front of the document number.
        /// </summary>
        private string _strBelegart = "";
        /// <summary>
        /// Chosen per document in _fillBelegDaten. When true, the unit price column binds to a
        /// different field.
        /// </summary>
        private bool RabattVerstecken = false;
        /// <summary>
        /// Holds the designer text of txtEndSummeLabel, captured on the first gfEmpfaenger_Format
        /// call. A document without discount blanks the label, and this value lets a later document
        /// restore it.
        /// </summary>
        private string _endSummeLabelText = null;

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        /// <summary>
        /// Outer group. It breaks on BelegId, starts each document on a new page and carries the
        /// sender subreport.
        /// </summary>
        private GroupHeader ghAbsender;
        private SubReport subAbsender;
        /// <summary>
        /// Signature block with a line and two captions. It is hidden by default and, once shown,
        /// forces a page break after itself.
        /// </summary>
        private GroupFooter gfAbsender;
        /// <summary>
        /// Inner document header that also breaks on BelegId. It holds the date, editor, site
        /// address and the type-and-number line.
        /// </summary>
        private GroupHeader ghEmpfaenger;
        private TextBox tbstandName;
        private Label lblStandort;
        /// <summary>
        /// Grand totals block. It keeps together, and gfEmpfaenger_Format shifts its rows
        /// vertically depending on discount and surcharge.
        /// </summary>
        private GroupFooter gfEmpfaenger;
        /// <summary>
        /// Section title group that breaks on BelegGruppeId. It repeats on each page, and FetchData
        /// changes its page break and keep-together per section.
        /// </summary>
        private GroupHeader ghAbschnitt;
        /// <summary>
        /// Three subtotal rows per section: net without surcharge, surcharge amount and net
        /// including surcharge. Each has a caption bound to a calculated text field.
        /// </summary>
        private GroupFooter gfAbschnitt;
        private TextBox tbAbschnittname;
        private Line line2;
        private TextBox tbPosition;
        private TextBox tbArtikelnummer;
        private TextBox tbBezeichnung;
        private TextBox tbAnzahl;
        private TextBox tbartikelEP;
        private TextBox tbartikelGP;
        private TextBox tbAbschnittspreis;
        private TextBox tbEndbetrag;
        /// <summary>
        /// Page counter in the page footer. Its FormatString can gain a second line holding the
        /// document type and number.
        /// </summary>
        private ReportInfo tbxSeite;
        private TextBox tbMwst;
        private Line line3;
        private Label lblGesamtNetto;
        private TextBox tbGesamtnetto;
        private TextBox tbartikelMwst;
        private TextBox tbRechnungstext;
        private Line line1;
        private Label lblDatum;
        private TextBox tbDatum;
        private Label lblBearbeiter;
        private TextBox tbBearbeiter;
        private Label lblProjekt;
        private TextBox tbProjektnr;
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
        private TextBox txtAbschnittSummeLabel;
        private SubReport subFooter;
        /// <summary>
        /// Head text group bound to Vortext, with an optional signature image below the text.
        /// </summary>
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
        private TextBox txtEndbetragLabel;
        private TextBox txtZuschlagLabel;
        private TextBox tbZuschlag;
        private TextBox txtAbschnittSummeMitZuschlagLabel;
        private TextBox txtAbschnittSummeMitZuschlag;
        private TextBox tbEinheit;
        private Line lineGesamt1;
        private Line lineGesamt2;
        /// <summary>
        /// Cover sheet placed before the documents. It is hidden by default and breaks the page
        /// after itself.
        /// </summary>
        private GroupHeader ghDeckblatt;
        private SubReport subDeckblatt;
        /// <summary>
        /// Cover sheet placed after the documents. It is hidden by default and breaks the page
        /// before itself.
        /// </summary>
        private GroupFooter gfDeckblatt;
        private TextBox tbLZtext;
        private TextBox txtZusatzbezeichnung;
        private TextBox txtAbschnittlaenge;
        private Label label1;
        private Picture picUnterschrift_Kopf;
        private Picture picUnterschrift_Fuss;
        private Line lineUnterschrift;
        private Label labelUnterschrift_Datum_Ort;
        private Label labelUnterschrift_Unterschrift;
        private SubReport subDeckblattFooter;
        private TextBox tbZuschlag_label;
        private TextBox tbZuschlagBetrag;
        private Line lineVorGesamt;
        private RichTextBox rtbBezeichnung;
        private TextBox txtPosfrei;
        private GroupHeader ghSepa;
        /// <summary>
        /// Direct debit notice with two rules and two texts, switched on or off per document in
        /// _fillBelegDaten.
        /// </summary>
        private GroupFooter gfSepa;
        private Line lineSepa1;
        private Line lineSepa2;
        private Label lblAbbuchungstext;
        private Label lblSepaText;

        /// <summary>
        /// Tables are looked up by name. A missing name yields null, which is checked for
        /// BelegPositionen and BelegGruppen before use.
        /// </summary>
        public sr_beleg(DataSet daten)
        {
            // Must run before the table lookups and settings checks below, because those change
            // the visibility of controls that it creates.
            InitializeComponent();

            _dtBelege = daten.Tables["Belege"];
            _dtBelegGruppen = daten.Tables["BelegGruppen"];
            _dtBelegPositionen = daten.Tables["BelegPositionen"];
            _dtAbsender = daten.Tables["Absender"];

            ///Preiserfassung Ausblenden, wenn Bau-Report nicht mit preisen erstellt werden soll
            if (PrintJobSettings.AusdruckOhnePreise == true)
            {
                // Only when AusdruckOhnePreise is already set. An order arrives as "BESTELLUNG" plus
                // the caller's print word (e.g. "BESTELLUNGDruck") and is compared ignoring case, as
                // the dialog does. These reports then drop the grand and section totals.
                if ((PrintJobSettings.Report == "LIEFERSCHEIN") || (PrintJobSettings.Report.ToUpper() == "BESTELLUNGDRUCK") || (PrintJobSettings.Report == "LAGERENTNAHME"))
                {
                    // gfEmpfaenger holds the grand totals and gfAbschnitt the section subtotals.
                    // Both stay hidden for the whole run.
                    this.gfEmpfaenger.Visible = false;
                    this.gfAbschnitt.Visible = false;
                }
            }

            ///Ausschreibung ohne Preise
            
            if (PrintJobSettings.Report == "AUSSCHREIBUNG")
            {
                if (PrintJobSettings.AusschreibungOhnePreise == true)
                {
                    // This writes the shared print flag, not just a local one, so detail_Format
                    // and ghAbschnittPosKopf_Format later hide the price columns and header labels
                    // for the tender too.
                    PrintJobSettings.AusdruckOhnePreise = true;
                    this.gfEmpfaenger.Visible = false;
                    this.gfAbschnitt.Visible = false;
                }
            }
            // Replaces the designer caption with the language table text, so the site label
            // follows the configured language.
            lblStandort.Text = Language.getString("BAUVORHABEN");
        }

        /// <summary>
        /// Runs once before any row is fetched. Everything it sets here, including edits to the
        /// position rows, holds for all documents of the run.
        /// </summary>
        private void sr_standardbeleg_DataInitialize(object sender, EventArgs e)
        {

            // One string for all sender rows together; each row adds its five parts to it.
            StringBuilder absender = new StringBuilder();
            StringBuilder rechnungstext1 = new StringBuilder();
            StringBuilder rechnungstext2 = new StringBuilder();
            StringBuilder rechnungstext3 = new StringBuilder();
            StringBuilder rechnungstext4 = new StringBuilder();

            // Bold mode hides the date and editor captions and moves both pairs to horizontal
            // positions taken from the settings.
            if (PrintJobSettings.BoldAusdruck == true)
            {
                this.lblDatum.Visible = false;
                // The settings positions are in centimetres and the layout is in inches. A
                // datumPos of 12 puts the label at 12 / 2.54 = 4.72 in and the value 2 cm further
                // right at 14 / 2.54 = 5.51 in. The labels are hidden but still moved.
                this.lblDatum.Location = new PointF(PrintJobSettings.datumPos / 2.54f, this.lblDatum.Location.Y);
                this.tbDatum.Location = new PointF((PrintJobSettings.datumPos + 2) / 2.54f, this.tbDatum.Location.Y);
                this.lblBearbeiter.Visible = false;
                // Same centimetre-to-inch conversion for the editor. The value again sits 2 cm to
                // the right of its hidden caption.
                this.lblBearbeiter.Location = new PointF(PrintJobSettings.bearbeiterPos /2.54f, this.lblBearbeiter.Location.Y);
                this.tbBearbeiter.Location = new PointF((PrintJobSettings.bearbeiterPos + 2) / 2.54f, this.tbBearbeiter.Location.Y);
            }

            // Each sender row adds to the same builders. The twenty text columns fill four footer
            // blocks of five lines each, and empty columns still add a blank line.
            foreach (DataRow rowAbsender in _dtAbsender.Rows)
            {
                // Each part is appended with its separator even when empty. Name 'A', no Zusatz,
                // Strasse 'C', Plz '1' and Ort 'D' give 'A  - C - 1 D '.
                absender.Append(ReportHelper.GetString(rowAbsender["Name"]) + " ");
                absender.Append(ReportHelper.GetString(rowAbsender["Zusatz"]) + " - ");
                absender.Append(ReportHelper.GetString(rowAbsender["Strasse"]) + " - ");
                absender.Append(ReportHelper.GetString(rowAbsender["Plz"]) + " ");
                absender.Append(ReportHelper.GetString(rowAbsender["Ort"]) + " ");
                rechnungstext1.Append(ReportHelper.GetString(rowAbsender["Rechnungstext1"]) + Environment.NewLine);
                rechnungstext1.Append(ReportHelper.GetString(rowAbsender["Rechnungstext2"]) + Environment.NewLine);
                rechnungstext1.Append(ReportHelper.GetString(rowAbsender["Rechnungstext3"]) + Environment.NewLine);
                rechnungstext1.Append(ReportHelper.GetString(rowAbsender["Rechnungstext4"]) + Environment.NewLine);
                rechnungstext1.Append(ReportHelper.GetString(rowAbsender["Rechnungstext5"]) + Environment.NewLine);

                rechnungstext2.Append(ReportHelper.GetString(rowAbsender["Rechnungstext6"]) + Environment.NewLine);
                rechnungstext2.Append(ReportHelper.GetString(rowAbsender["Rechnungstext7"]) + Environment.NewLine);
                rechnungstext2.Append(ReportHelper.GetString(rowAbsender["Rechnungstext8"]) + Environment.NewLine);
                rechnungstext2.Append(ReportHelper.GetString(rowAbsender["Rechnungstext9"]) + Environment.NewLine);
                rechnungstext2.Append(ReportHelper.GetString(rowAbsender["Rechnungstext10"]) + Environment.NewLine);

                rechnungstext3.Append(ReportHelper.GetString(rowAbsender["Rechnungstext11"]) + Environment.NewLine);
                rechnungstext3.Append(ReportHelper.GetString(rowAbsender["Rechnungstext12"]) + Environment.NewLine);
                rechnungstext3.Append(ReportHelper.GetString(rowAbsender["Rechnungstext13"]) + Environment.NewLine);
                rechnungstext3.Append(ReportHelper.GetString(rowAbsender["Rechnungstext14"]) + Environment.NewLine);
                rechnungstext3.Append(ReportHelper.GetString(rowAbsender["Rechnungstext15"]) + Environment.NewLine);

                rechnungstext4.Append(ReportHelper.GetString(rowAbsender["Rechnungstext16"]) + Environment.NewLine);
                rechnungstext4.Append(ReportHelper.GetString(rowAbsender["Rechnungstext17"]) + Environment.NewLine);
                rechnungstext4.Append(ReportHelper.GetString(rowAbsender["Rechnungstext18"]) + Environment.NewLine);
                rechnungstext4.Append(ReportHelper.GetString(rowAbsender["Rechnungstext19"]) + Environment.NewLine);
                rechnungstext4.Append(ReportHelper.GetString(rowAbsender["Rechnungstext20"]) + Environment.NewLine);

            }

            // The sender subreport gets the joined line and the whole Absender table as its data
            // source.
            this._rptAbsender = new sr_Absender(absender.ToString());
            this._rptAbsender.DataSource = this._dtAbsender;

            // Each block is one string of lines, so with one sender row the footer receives four
            // five-line texts.
            this._rptFooter = new sr_footer(rechnungstext1.ToString(), rechnungstext2.ToString(), rechnungstext3.ToString(), rechnungstext4.ToString());

            if (PrintJobSettings.bFussLogo)
            {
                // Expects at least one Absender row whenever bFussLogo is set. A DBNull logo makes
                // the cast throw; the empty catch then leaves _img unset.
                if (_dtAbsender.Rows[0]["LogoFuss"] != null)
                {
                    try { this._rptFooter._img = (Image)_dtAbsender.Rows[0]["LogoFuss"]; }
                    catch (Exception) { }
                }
            }
            // Hides the page counter, including any document number line that _fillBelegDaten adds
            // later.
            if (PrintJobSettings.bSeitenzahlen_ausblenden)
            {
                this.tbxSeite.Visible = false;
            }

            // For this company version, the price column caption comes from the BETRAG language
            // entry.
            if (PrintJobSettings.firmenVersion == "PELNELIX")
            {
                this.lblPreis.Text = Language.getString("BETRAG");
            }
            /// Deckblatt anlegen
            if (PrintJobSettings.Deckblattdrucken && PrintJobSettings.Report.ToUpper() != "LIEFERSCHEIN")
            {
                // The cover sheet receives the section, sender and document tables. Here the
                // report name is compared ignoring case, while the constructor's check compares it
                // exactly.
                this._rptDeckblatt = new Belege.sr_Deckblatt(this._dtBelegGruppen, this._dtAbsender, this._dtBelege);
                // Deckblatt_ende picks which of the two hidden cover groups is turned on and gets
                // the subreport.
                if (!PrintJobSettings.Deckblatt_ende)
                {
                    this.ghDeckblatt.Visible = true;
                    this.subDeckblatt.Report = this._rptDeckblatt;
                }
                else
                {
                    this.gfDeckblatt.Visible = true;
                    this.subDeckblattFooter.Report = this._rptDeckblatt;
                }

                if (PrintJobSettings.firmenVersion == "PELNELIX")
                {
                    // With a cover sheet, this company version also drops the grand totals block
                    // for all documents.
                    this.gfEmpfaenger.Visible = false;
                }
            }

            // Clears the designer placeholder texts. The rich text boxes later show their bound
            // Vortext and Fusstext fields.
            this.rtbKopf.Text = "";
            this.rtbFuss.Text = "";

            // Declared outside the loop and overwritten for each row before use.
            string strTemp = "";
            if (_dtBelegPositionen != null)
            {
                // These edits change ArtikelNr in the caller's DataTable, not a copy. The
                // EndsWith("*") guard stops a second " *" if the same table is printed again; for
                // example, "4711" becomes "4711 *" once.
                foreach (DataRow dr in _dtBelegPositionen.Rows)
                {
                    //Kennzeichnung Werkstoff
                    if (dr.Table.Columns.Contains("Werkstoff") && (!(dr["Werkstoff"] is DBNull)))
                    {
                        if (dr.Table.Columns.Contains("Gewicht") && (!(dr["Gewicht"] is DBNull)))
                        {
                            // The cast unboxes, so Gewicht must hold a decimal. A weight of zero
                            // or less leaves the number unmarked.
                            if (!String.IsNullOrEmpty(dr["Werkstoff"].ToString()) && ((decimal)dr["Gewicht"] > decimal.Zero)) /// zusätzliches kennzeichen für Stahl
                            {
                                if (!dr["ArtikelNr"].ToString().EndsWith("*"))
                                {
                                    DataRow dataRow = dr;
                                    dataRow["ArtikelNr"] = dataRow["ArtikelNr"] + " *";
                                }
                            }
                        }
                    }
                    //Bestellformular: LieferantenArtikelnummer auf Drucken
                    if (PrintJobSettings.LieferantArtnrBestellung)
                    {
                        // Keeps the number as it stands now, including a ' *' added by the step
                        // above.
                        strTemp = dr["ArtikelNr"].ToString();
                        if (!String.IsNullOrEmpty(dr["LieferantArtnr"].ToString()))
                        {
                            // A row with an empty LieferantArtnr keeps its own number. The column
                            // must exist whenever this setting is on.
                            dr["ArtikelNr"] = dr["LieferantArtnr"];

                            // Equal numbers print once. Otherwise the own number follows in
                            // brackets, so own '4711 *' with supplier 'A-9' becomes 'A-9 (4711
                            // *)'.
                            if (strTemp != dr["LieferantArtnr"].ToString())
                            {
                                DataRow dataRow = dr;
                                dataRow["ArtikelNr"] = dataRow["ArtikelNr"] + " (" + strTemp + ")";
                            }
                        }
                    }
                }
            }
            // Set only after the row edits above, so the report binds to the changed numbers.
            this.DataSource = this._dtBelegPositionen;
            // FetchData and the Format handlers write these calculated fields by name, so they are
            // registered here before the first row is fetched.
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
            // SummeAbschnitt and the two grand totals hold strings that are already rounded and
            // formatted with N2, not decimals.
            this.Fields.Add("SummeAbschnitt");
            this.Fields.Add("SummeGesamtNetto");
            this.Fields.Add("SummeGesamtBrutto");
            this.Fields.Add("ZwischensummeText");
            this.Fields.Add("ZuschlagText");
            this.Fields.Add("ZwischensummeTextOhneZuschlag");
            this.Fields.Add("FldZuschlag");
            // Vortext and Fusstext feed the head and foot rich text boxes. LZtext feeds tbLZtext
            // in the foot group.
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
            // Umbruch carries the section's own page-break flag from _fillBelegGruppenDaten to
            // FetchData.
            this.Fields.Add("Umbruch");

            // Moves the sender block to the left edge for postal-service window placement.
            if (PrintJobSettings.usePostservice) this.subAbsender.Left = 0;
            // The subreports are attached only now, after both were built above.
            this.subAbsender.Report = this._rptAbsender;
            this.subFooter.Report = this._rptFooter;


        }

        /// <summary>
        /// Runs once per position row before it is laid out. Document and section changes are found
        /// by comparing this row's BelegId and BelegGruppeId with the previous row's, so rows must
        /// arrive grouped by BelegId and then BelegGruppeId, matching the DataField of ghAbsender,
        /// ghEmpfaenger and ghAbschnitt.
        /// </summary>
        private void sr_standardbeleg_FetchData(object sender, FetchEventArgs eArgs)
        {
            // After the last row nothing is changed, so the fields still hold the last document's
            // values when its closing footers print.
            if (!eArgs.EOF)
            {
                string aktuelleBelegId = "";
                string aktuelleBelegGruppeId = "";
                bool bNeuerBeleg = false;

                // Without these columns, both ids stay empty. Every row then looks like the same
                // document and section, and the lookups use id '0'.
                if (this.Fields.Contains("BelegId"))
                {
                    aktuelleBelegId = ReportHelper.GetString(this.Fields["BelegId"].Value);
                }
                if (this.Fields.Contains("BelegGruppeId"))
                {
                    aktuelleBelegGruppeId = ReportHelper.GetString(this.Fields["BelegGruppeId"].Value);
                }

                // Traces every fetched row to the console.
                Console.WriteLine("sr_standardbeleg_FetchData BelegId: " + aktuelleBelegId + " aktuelleBelegGruppeId " + aktuelleBelegGruppeId);

                // A null _belegId marks the first row. Both ids are stored before loading, so the
                // change checks below see no change for this row and the first section is not
                // loaded twice.
                if (this._belegId == null)
                {
                    this._belegId = aktuelleBelegId;
                    this._belegGruppeId = aktuelleBelegGruppeId;

                    // Document fields first, then the section's texts, then its totals.
                    this._fillBelegDaten(this._belegId);
                    this._fillBelegGruppenDaten(this._belegGruppeId);
                    this.setAbschnittPreisNetto(aktuelleBelegGruppeId);

                    // Either the first section after the cover letter starts on a new page, or its
                    // header is kept with its first position.
                    if (PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
                    {
                        this.ghAbschnitt.NewPage = NewPage.Before;
                    }
                    else
                    {
                        if (!PrintJobSettings.BoldAusdruck)
                        {
                            this.ghAbschnitt.GroupKeepTogether = GroupKeepTogether.FirstDetail;
                        }
                    }
                }

                // A new document reloads its fields and clears the VAT list. bNeuerBeleg keeps the
                // section step below from undoing the break or keep-together set here.
                if (this._belegId != aktuelleBelegId)
                {
                    this._belegId = aktuelleBelegId;
                    this._fillBelegDaten(this._belegId);

                    listeMehrwertsteuer.Clear();
                    bNeuerBeleg = true;

                    if (PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
                    {
                        this.ghAbschnitt.NewPage = NewPage.Before;
                    }
                    else
                    {
                        // Unlike the first-row branch, this sets FirstDetail even when
                        // BoldAusdruck is on.
                        this.ghAbschnitt.GroupKeepTogether = GroupKeepTogether.FirstDetail;
                    }
                }

                // New section. The page break or keep-together set for a document's first section
                // is undone here, so it applies only to the first section after the cover letter.
                if (aktuelleBelegGruppeId != this._belegGruppeId)
                {
                    // neuer Abschnitt
                    if (PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
                    {
                        if (!bNeuerBeleg) this.ghAbschnitt.NewPage = NewPage.None;
                    }
                    else
                    {
                        if (!bNeuerBeleg) this.ghAbschnitt.GroupKeepTogether = GroupKeepTogether.None;
                    }

                    // Order matters. Section totals are looked up before _belegGruppeId moves on,
                    // and _fillBelegGruppenDaten refreshes FldZuschlag and bgBezeichnung, which
                    // the rest of this method reads.
                    this.setAbschnittPreisNetto(aktuelleBelegGruppeId);
                    this._belegGruppeId = aktuelleBelegGruppeId;
                    // The section amount restarts at zero and is refilled below only for sections
                    // flagged for calculation.
                    this._dAbschnittNetto = decimal.Zero;

                    this._fillBelegGruppenDaten(this._belegGruppeId);
                }

                // Only for flagged sections: the stored amount is replaced by this row's
                // PreisPosition_mitMwSt.
                if (this._belegGruppeMitBerechnen) 
                {
                    decimal preis_ohne_mwst = ReportHelper.GetDecimalFromObject(this.Fields["PreisPosition_ohneMwSt"].Value);
                    decimal mwst = ReportHelper.GetDecimalFromObject(this.Fields["Steuersatz"].Value);
                    this._dAbschnittNetto = ReportHelper.GetDecimalFromObject(this.Fields["PreisPosition_mitMwSt"].Value);
                }
                // Rounds half away from zero, so 12.345 becomes 12.35. "N2" uses the current
                // culture's separators, so the field holds a formatted string, not a number.
                this.Fields["SummeAbschnitt"].Value = Math.Round(this._dAbschnittNetto, 2, MidpointRounding.AwayFromZero).ToString("N2") ;
                

                // Convert.ToDecimal returns 0 for a null field value, which takes the no-surcharge
                // branch.
                decimal dZuschlag = Convert.ToDecimal(this.Fields["FldZuschlag"].Value);

                // A positive FldZuschlag fills the three subtotal captions of gfAbschnitt. A value
                // of zero or below takes the else branch.
                if (dZuschlag > decimal.Zero)
                {
                    this.Fields["ZwischensummeText"].Value = Language.getString("ZWISCHENSUMME");
                    // A surcharge of 3.5 prints the TEUERUNGSZUSCHLAG text, then "3.50"
                    // (culture-formatted), then the percent sign string and a colon.
                    this.Fields["ZuschlagText"].Value = Language.getString("TEUERUNGSZUSCHLAG") + " " + dZuschlag.ToString("N2") + " " + Language.getString("PROZENTZEICHEN") + ":";
                    this.Fields["ZwischensummeTextOhneZuschlag"].Value = Language.getString("ZWISCHENSUMME");
                }
                else
                {
                    // Replaces the decimals set by setAbschnittPreisNetto with empty strings, so
                    // the section's surcharge rows print nothing.
                    this.Fields["ZwischensummeText"].Value = "";
                    this.Fields["ZuschlagText"].Value = "";
                    this.Fields["ZwischensummeTextOhneZuschlag"].Value = "";
                    this.Fields["Abschnitts_Summe_Zuschlag"].Value = "";
                    this.Fields["Abschnitts_Summe_Netto_ohneZuschlag"].Value = "";
                }

                string strBezeichnung = ReportHelper.GetString(this.Fields["bgBezeichnung"].Value);

                // Overwrites the label set above in either branch, so ZwischensummeText is never
                // left empty. The prefix test relies on _fillBelegGruppenDaten putting
                // ALTERNATIV_DOPPELPUNKT in front of alternative section names.
                if (strBezeichnung.StartsWith(Language.getString("ALTERNATIV_DOPPELPUNKT")))
                {
                    this.Fields["ZwischensummeText"].Value = Language.getString("ALTERNATIV_ZWISCHENSUMME");
                }
                else
                {
                    this.Fields["ZwischensummeText"].Value = Language.getString("ZWISCHENSUMME");
                }

                // Convert.ToBoolean treats a null field as false. A section flagged Umbruch always
                // starts on a new page; otherwise the break is cleared unless the
                // page-break-after-letter mode owns it.
                bool umbruch = Convert.ToBoolean(Fields["Umbruch"].Value);

                if (umbruch)
                {
                    this.ghAbschnitt.NewPage = NewPage.Before; 
                }
                else if (!PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
                {
                    this.ghAbschnitt.NewPage = NewPage.None;
                }
            }
        }

        /// <summary>
        /// Passes the current document row to the sender subreport. If several rows match, the last
        /// one wins.
        /// </summary>
        private void ghAbsender_Format(object sender, EventArgs e)
        {
            // Expects FetchData to have stored _belegId before this header formats. An empty id
            // becomes '0' for the filter.
            if (this._belegId.Length == 0) { this._belegId = "0"; }

            // Select compares the Id column with the quoted id, and every match is handed in turn
            // to the sender subreport.
            DataRow[] drBelege = this._dtBelege.Select("Id='" + this._belegId + "'");

            foreach (DataRow r in drBelege)
            {
                this._rptAbsender.aktRow = r;
            }
        }

        /// <summary>
        /// Copies the section totals into report fields. If no row matches, the fields keep the
        /// previous section's values.
        /// </summary>
        private void setAbschnittPreisNetto(string Abschnitt)
        {
            // An empty section id is looked up as '0', as in _fillBelegGruppenDaten.
            if (Abschnitt.Length == 0) { Abschnitt = "0"; }

            if (this._dtBelegGruppen != null)
            {
                DataRow[] dataRows = this._dtBelegGruppen.Select("Id='" + Abschnitt + "'");

                foreach (DataRow currentRow in dataRows)
                {
                    // Stored as decimals. FetchData overwrites the surcharge pair with empty
                    // strings when the section has no surcharge and keeps these decimals
                    // otherwise.
                    this.Fields["AbschnittRabatt"].Value = ReportHelper.GetDecimalFromObject(currentRow["Rabatt"]);
                    this.Fields["AbschnittSummeNetto"].Value = ReportHelper.GetDecimalFromObject(currentRow["Abschnitts_Summe_Netto"]);
                    this.Fields["Abschnitts_Summe_Zuschlag"].Value = ReportHelper.GetDecimalFromObject(currentRow["Abschnitts_Summe_Zuschlag"]);
                    this.Fields["Abschnitts_Summe_Netto_ohneZuschlag"].Value = ReportHelper.GetDecimalFromObject(currentRow["Abschnitts_Summe_Netto_ohneZuschlag"]);
                }
            }
        }

        /// <summary>
        /// Applies one document's settings to labels and fields. If several rows match, each is
        /// applied in turn and the last one wins. An empty id is replaced by "0" so the Select
        /// filter stays a valid literal.
        /// </summary>
        private void _fillBelegDaten(string belegId)
        {
            if (belegId.Length == 0) { belegId = "0"; }

            // Each matching row is applied in full, so settings from an earlier match can be
            // overwritten.
            DataRow[] drBelege = this._dtBelege.Select("Id='" + belegId + "'");

            foreach (DataRow currentRow in drBelege)
            {

                // The VAT and discount captions follow the document's show flags. detail_Format
                // then makes the matching cells follow the captions.
                if (!ReportHelper.GetBoolFromObject(currentRow["MwstAnzeigen"]))
                {
                    this.lblmwst.Visible = false;
                }
                else
                {
                    this.lblmwst.Visible = true;
                }
                if (!ReportHelper.GetBoolFromObject(currentRow["RabattAnzeigen"]))
                {
                    this.lblRabatt.Visible = false;
                }
                else
                {
                    this.lblRabatt.Visible = true;
                }
                // A global setting, applied again for each document like the flags above.
                if (PrintJobSettings.AusdruckOhneArtikelNummer)
                {
                    this.lblArtikelNummer.Visible = false;
                }
                else
                {
                    this.lblArtikelNummer.Visible = true;
                }

                // Stored so that detail_Format can hide the price cells and section subtotals of
                // fixed-price documents.
                this.Fields["Festpreis"].Value = ReportHelper.GetBoolFromObject(currentRow["Festpreis"]);
                // Both price captions are reset to visible first, so a fixed-price document does
                // not leave them hidden for the next one. The price-free mode hides them again in
                // ghAbschnittPosKopf_Format.
                this.lblEinzel.Visible = true;
                this.lblPreis.Visible = true;

                if (ReportHelper.GetBoolFromObject(currentRow["Festpreis"]) == true)
                {
                    this.lblEinzel.Visible = false;
                    this.lblPreis.Visible = false;
                }

                if (ReportHelper.GetBoolFromObject(currentRow["RabatteVerstecken"]))
                {
                    RabattVerstecken = true;
                }
                else
                {
                    RabattVerstecken = false;
                }

                // With discounts hidden, the unit price column binds to
                // PreisPosition_ohneMwSt_Einzel instead of EinzelPreis.
                if (RabattVerstecken)
                {
                    this.tbartikelEP.DataField = "PreisPosition_ohneMwSt_Einzel";
                }
                else
                {
                    this.tbartikelEP.DataField = "EinzelPreis";
                }

                // Values for the grand block: the net end sum after document discount, the
                // discount amount and the discount percentage. gfEmpfaenger_Format blanks their
                // rows when the percentage is zero.
                this.Fields["EndSummeNetto"].Value = ReportHelper.GetDecimalFromObject(currentRow["Errechnet_NettoEnd"]);
                this.Fields["SummeRabatt"].Value = ReportHelper.GetDecimalFromObject(currentRow["Errechnet_BelegRabatt"]);
                this.Fields["FldRabatt"].Value = ReportHelper.GetDecimalFromObject(currentRow["Rabatt"]);
                // Joins the site lines into one field. Lines "A", "B", "" give "A, B " and "",
                // "B", "C" give " B, C". The remark goes on a new line only if something other
                // than spaces came before it. ghEmpfaenger_Format trims the result to decide
                // whether to show the label.
                this.Fields["bStandort_Zeile1"].Value = ReportHelper.GetStringTrimmed(currentRow["Standort_Zeile1"]);

                if (!string.IsNullOrEmpty(ReportHelper.GetStringTrimmed(currentRow["Standort_Zeile1"])))
                {
                    this.Fields["bStandort_Zeile1"].Value = this.Fields["bStandort_Zeile1"].Value + ",";
                }
                
                this.Fields["bStandort_Zeile1"].Value = this.Fields["bStandort_Zeile1"].Value + " " + ReportHelper.GetStringTrimmed(currentRow["Standort_Zeile2"]);

                if (!string.IsNullOrEmpty(ReportHelper.GetStringTrimmed(currentRow["Standort_Zeile3"])))
                {
                    this.Fields["bStandort_Zeile1"].Value = this.Fields["bStandort_Zeile1"].Value + ",";
                }
                this.Fields["bStandort_Zeile1"].Value = this.Fields["bStandort_Zeile1"].Value + " " + ReportHelper.GetStringTrimmed(currentRow["Standort_Zeile3"]);

                if (!string.IsNullOrEmpty(ReportHelper.GetStringTrimmed(currentRow["Standort_Bemerkung"])))
                {
                    if (!string.IsNullOrEmpty(this.Fields["bStandort_Zeile1"].Value.ToString().Trim()))
                    {
                        this.Fields["bStandort_Zeile1"].Value = this.Fields["bStandort_Zeile1"].Value + System.Environment.NewLine;
                    }

                    this.Fields["bStandort_Zeile1"].Value = this.Fields["bStandort_Zeile1"].Value + ReportHelper.GetStringTrimmed(currentRow["Standort_Bemerkung"]);
                }

                // A leading space separates the editor name from the text before it.
                this.Fields["bBelegMitarbeiter"].Value = " " + ReportHelper.GetStringTrimmed(currentRow["Bearbeiter"]);

                // The head text comes from the document only when no cover sheet prints it.
                if (!PrintJobSettings.Deckblattdrucken || !PrintJobSettings.DeckblattKopftext)
                {
                    this.Fields["Vortext"].Value = ReportHelper.GetStringTrimmed(currentRow["Vortext"]);
                }
       
                this.Fields["Fusstext"].Value = ReportHelper.GetStringTrimmed(currentRow["Fusstext"]);
                // Fusstext still feeds rtbFuss, but an empty plain-text version hides it.
                if (string.IsNullOrEmpty(ReportHelper.GetStringTrimmed(currentRow["Fusstext_as_Text"])))
                {
                    this.rtbFuss.Visible = false;
                }
                else
                {
                    this.rtbFuss.Visible = true;
                }

                // A non-empty LZtext shows the line, and its text goes into the LZtext field.
                if (!string.IsNullOrEmpty(ReportHelper.GetStringTrimmed(currentRow["LZtext"])))
                {
                    this.tbLZtext.Visible = true;
                    this.Fields["LZtext"].Value = ReportHelper.GetStringTrimmed(currentRow["LZtext"]);
                }
                else
                {
                    // Without LZtext, the footer text moves up into its slot at 0.198 in, so no
                    // gap remains.
                    this.tbLZtext.Visible = false;
                    this.rtbFuss.Location = this.tbLZtext.Location;
                }


                // Type text of the document. The SEPA, signature and number-line rules below read
                // it.
                this._strBelegart = ReportHelper.GetStringTrimmed(currentRow["BelegArt"]);

                //BelegArt in Großbuchstaben anzeigen
                if (PrintJobSettings.firmenVersion == "FENNEVOBOLD") this._strBelegart = _strBelegart.ToUpper();

                // Wenn Rechnung und Lastschrift, dann Bereich mit Sepa-Verweisen anzeigen
                if (this._strBelegart.ToUpper().Contains("RECHNUNG") && ReportHelper.GetStringTrimmed(currentRow["Zahlart"]) == "LASTSCHRIFT")
                {
                    // Shown only for invoices paid by direct debit. The type is uppercased before
                    // the test, but Zahlart must match 'LASTSCHRIFT' exactly.
                    this.gfSepa.Visible = true;
                    this.lineSepa1.Visible = true;
                    this.lineSepa2.Visible = true;
                    this.lblAbbuchungstext.Visible = true;
                    this.lblSepaText.Visible = true;
                    // Both notice texts are copied from the document row into the labels.
                    this.lblAbbuchungstext.Text = ReportHelper.GetStringTrimmed(currentRow["AbbuchungstextOben"]);
                    this.lblSepaText.Text = ReportHelper.GetStringTrimmed(currentRow["AbbuchungstextUnten"]);
                }
                else
                {
                    this.gfSepa.Visible = false;
                    this.lineSepa1.Visible = false;
                    this.lineSepa2.Visible = false;
                    this.lblAbbuchungstext.Visible = false;
                    this.lblSepaText.Visible = false;

                }

                ///Belegnummer sondheiten
                if (PrintJobSettings.firmenVersion == "PELNELIX" && PrintJobSettings.freieBelegNr) //Sonderfall: nur die freie Belegnummer anhängen
                {
                    // Type followed by the free number only. Type 'X' with free number '17' gives
                    // 'X 17'.
                    this.Fields["bBelegArt"].Value = this._strBelegart;
                    this.Fields["bBelegArt"].Value = this.Fields["bBelegArt"].Value + " " + ReportHelper.GetStringTrimmed(currentRow["freieBelegNr"]);
                }
                else if (PrintJobSettings.freieBelegNr)
                {
                    // Type and regular number, plus the free number in brackets when present. 'X
                    // 12' becomes 'X 12 (17)'.
                    this.Fields["bBelegArt"].Value = this._strBelegart + " " + ReportHelper.GetStringTrimmed(currentRow["BelegNr"]);
                    string FreieBelegnummer = ReportHelper.GetStringTrimmed(currentRow["freieBelegNr"]);
                    if (!string.IsNullOrEmpty(FreieBelegnummer))
                    {
                        this.Fields["bBelegArt"].Value = this.Fields["bBelegArt"].Value
                            + " (" + ReportHelper.GetStringTrimmed(currentRow["freieBelegNr"]) + ")";
                    }
                }
                else //Normal
                {
                    // Default: type and regular number, for example 'X 12'.
                    this.Fields["bBelegArt"].Value = this._strBelegart + " " + ReportHelper.GetStringTrimmed(currentRow["BelegNr"]);
                }

                //Unterschrift im Absender drucken bei Auftragsbestätigung, wenn in den Settings aktiviert
                if (this._strBelegart == Language.getString("AUFTRAGSBESTAETIGUNG") && PrintJobSettings.bAuftragsbestaetigung_Unterschrift == true)
                {
                    // This method only switches the signature block on; it does not hide it again
                    // for a later document of another type.
                    this.gfAbsender.Visible = true;
                }
                

                // Belegnummer auf jeder Seite drucken
                if (PrintJobSettings.BelegnrOnEveryPage)
                {
                    // Cuts the format back to its first line before appending, so each document
                    // replaces the number line rather than stacking another. 'Seite {PageNumber}
                    // von {PageCount}' becomes that text, then CRLF, then the current bBelegArt.
                    int iZeilenende = this.tbxSeite.FormatString.IndexOf("\r\n");
                    if (iZeilenende >= 0) this.tbxSeite.FormatString = this.tbxSeite.FormatString.Substring(0, iZeilenende);
                    this.tbxSeite.FormatString = this.tbxSeite.FormatString + "\r\n";
                    this.tbxSeite.FormatString = this.tbxSeite.FormatString + (this.Fields["bBelegArt"].Value).ToString();
                }
                
                // The date arrives as a string and is parsed by the helper. tbDatum then formats
                // it as dd.MM.yyyy.
                this.Fields["bBelegDatum"].Value = ReportHelper.GetDateTimeFromString(ReportHelper.GetString(currentRow["BelegDatum"]));
                // VAT captions and amounts arrive as ready-made strings and fill the two VAT
                // columns of the totals block.
                this.Fields["labelMwst"].Value = ReportHelper.GetStringTrimmed(currentRow["mwstLabels"]);
                this.Fields["betraegeMwst"].Value = ReportHelper.GetStringTrimmed(currentRow["mwstBetraege"]);
                this.Fields["zuschlagsText"].Value = ReportHelper.GetStringTrimmed(currentRow["zuschlagsText"]);
                this.Fields["zuschlagBerechnet"].Value = ReportHelper.GetStringTrimmed(currentRow["zuschlagBerechnet"]);

                // Hides the grand surcharge row when the computed surcharge is zero.
                decimal zuschlagDecimal = 0;
                zuschlagDecimal = ReportHelper.GetDecimalFromObject(currentRow["zuschlagBerechnet"]);
                
                if (zuschlagDecimal == 0)
                {
                    this.tbZuschlag_label.Visible = false;
                    this.tbZuschlagBetrag.Visible = false;
                }
                else
                {
                    this.tbZuschlag_label.Visible = true;
                    this.tbZuschlagBetrag.Visible = true;
                }
                
                // Both grand totals are rounded half away from zero and stored as N2 strings, like
                // SummeAbschnitt.
                this.Fields["SummeGesamtNetto"].Value = Math.Round(ReportHelper.GetDecimalFromObject(currentRow["Errechnet_Gesamtpreis_netto"]), 2, MidpointRounding.AwayFromZero).ToString("N2") ;
                this.Fields["SummeGesamtBrutto"].Value = Math.Round(ReportHelper.GetDecimalFromObject(currentRow["Errechnet_Gesamtpreis_brutto"]), 2, MidpointRounding.AwayFromZero).ToString("N2");
                // The final amount caption comes from the document's summenText and replaces the
                // designer text.
                this.txtEndbetragLabel.Text = ReportHelper.GetStringTrimmed(currentRow["summenText"]) ;

                // An empty head text hides the whole ghKopfFuss section. An empty foot text hides
                // only the signature image.
                if (!string.IsNullOrEmpty(currentRow["Vortext_as_Text"].ToString()))
                {
                    this.ghKopfFuss.Visible = true;
                    // Needs both the setting and a stored image. The image goes into a calculated
                    // field, which the picture control then binds to.
                    if (PrintJobSettings.Unterschrift_Kopf && (!(currentRow["Unterschrift_Kopf"] == DBNull.Value)))
                    {
                        this.Fields["Unterschrift_Kopf"].Value = (Image)currentRow["Unterschrift_Kopf"];
                        this.picUnterschrift_Kopf.Visible = true;
                        this.picUnterschrift_Kopf.DataField = "Unterschrift_Kopf";
                    }
                }
                else
                {
                    this.ghKopfFuss.Visible = false;
                }
                if (!string.IsNullOrEmpty(currentRow["Fusstext_as_Text"].ToString()))
                {
                    // Same rule for the foot signature image.
                    if (PrintJobSettings.Unterschrift_Fuss && (!(currentRow["Unterschrift_Fuss"] == DBNull.Value)))
                    {
                        this.Fields["Unterschrift_Fuss"].Value = (Image)currentRow["Unterschrift_Fuss"];
                        this.picUnterschrift_Fuss.Visible = true;
                        this.picUnterschrift_Fuss.DataField = "Unterschrift_Fuss";
                    }
                }
                else
                {
                    this.picUnterschrift_Fuss.Visible = false;
                }

                ///keine Kopfzeile mit Absender, wenn ein Deckblatt gedruckt wird
                if (PrintJobSettings.firmenVersion == "PELNELIX" && PrintJobSettings.Deckblattdrucken)
                {
                    // With a cover sheet, this company version prints no sender header group.
                    this.ghAbsender.Visible = false;
                }

            }
        }

        /// <summary>
        /// Loads the name, length, description, discount and surcharge of one section into report
        /// fields. An empty id becomes "0".
        /// </summary>
        private void _fillBelegGruppenDaten(string belegGruppenId)
        {
            if (belegGruppenId.Length == 0) { belegGruppenId = "0"; }

            if (this._dtBelegGruppen != null)
            {
                // Traces each section lookup to the console.
                Console.WriteLine("_fillBelegGruppenDaten belegGruppenId: " + belegGruppenId.ToString());
                // Each matching row overwrites the fields, so the last match wins.
                DataRow[] dataRows = this._dtBelegGruppen.Select("Id='" + belegGruppenId + "'");

                foreach (DataRow currentRow in dataRows)
                {
                    // Section name, extra name and length text fill the three lines of
                    // ghAbschnitt.
                    this.Fields["bgBezeichnung"].Value = ReportHelper.GetStringTrimmed(currentRow["Bezeichnung"]);
                    this.Fields["bgZusatzbezeichnung"].Value = ReportHelper.GetStringTrimmed(currentRow["Zusatzbezeichnung"]);
                    this.Fields["bgLaenge"].Value = ReportHelper.GetStringTrimmed(currentRow["Abschnitts_Laenge"]);
                    // The section's page-break flag, which FetchData reads right after this call.
                    this.Fields["Umbruch"].Value = ReportHelper.GetBoolFromDataRow(currentRow, "Umbruch"); 

                    decimal dAbschnittslaenge;
                    // Every "m" is removed before parsing with the current culture. For example,
                    // "12,5 m" becomes "12,5 ", which reads as 12.5 under a German culture. Text
                    // that fails to parse counts as 0 and hides the length line.
                    string strReplace = this.Fields["bgLaenge"].Value.ToString().Replace("m", "");
                    decimal.TryParse(strReplace, out dAbschnittslaenge);

                    if (!PrintJobSettings.LaengenDrucken || dAbschnittslaenge == decimal.Zero)
                    {
                        // The height changes relative to the current height, not the designer's
                        // 0.831 in. Each change of visibility removes or adds 0.347 in (0.197 box
                        // plus 0.15 gap). Hiding once from 0.831 gives 0.484 in.
                        if (this.txtAbschnittlaenge.Visible) this.ghAbschnitt.Height = this.ghAbschnitt.Height - (this.txtAbschnittlaenge.Height + 0.15f);
                        this.txtAbschnittlaenge.Visible = false;
                        this.label1.Visible = false;
                    }
                    else
                    {
                        if (!this.txtAbschnittlaenge.Visible) this.ghAbschnitt.Height = this.ghAbschnitt.Height + (this.txtAbschnittlaenge.Height + 0.15f);
                        this.txtAbschnittlaenge.Visible = true;
                        this.label1.Visible = true;
                    }


                    // The description uses GetString, not the trimmed variant used for the names
                    // above.
                    this.Fields["bgBeschreibung"].Value = ReportHelper.GetString(currentRow["Beschreibung"]);
                    this.Fields["bgRabatt"].Value = ReportHelper.GetDecimalFromObject(currentRow["Rabatt"]);
                    

                    this.Fields["bgMitBeschreibung"].Value = ReportHelper.GetBoolFromObject(currentRow["MitBeschreibung"]);


                    // Surcharge percentage. FetchData reads it right after this call to choose the
                    // subtotal captions.
                    this.Fields["FldZuschlag"].Value = ReportHelper.GetDecimalFromObject(currentRow["Zuschlag"]);
                    
                    // FetchData picks this prefix up with StartsWith to print the alternative
                    // subtotal label.
                    bool bAlternativ = ReportHelper.GetBoolFromDataRow(currentRow, "Alternativ");

                    if (bAlternativ)
                    {
                        this.Fields["bgBezeichnung"].Value = (this.Fields["bgBezeichnung"].Value).ToString().Insert(0, Language.getString("ALTERNATIV_DOPPELPUNKT") + " "); 
                    }
                    
                    
                }
            }
        }

        /// <summary>
        /// Fits the section to the head text plus a 0.15 in gap. The section is hidden when there
        /// is no text.
        /// </summary>
        private void ghKopfFuss_Format(object sender, EventArgs e)
        {
            //GroupHeader: erhöhe die Höhe um einen gewissen Wert, wenn Text vorhamden
            this.ghKopfFuss.Height = this.rtbKopf.Size.Height + 0.15f;

            //GroupHeader: Verstecke die Gruppe, wenn kein Text vorhanden
            if (string.IsNullOrEmpty(ReportHelper.GetString(this.Fields["Vortext"].Value)))
            {
                // Vortext stays unset when a cover sheet prints the head text, so the group hides
                // in that mode.
                this.ghKopfFuss.Visible = false;
            }
        }

        /// <summary>
        /// Hides a TextBox whose current Text parses to zero or does not parse at all, including
        /// empty text. Parsing uses the current culture. Other control types are left untouched.
        /// </summary>
        private void zeroCheck(object control)
        {
            // Starts at zero. Only a TextBox is parsed and compared.
            decimal result;
            result = decimal.Zero;
            if (control is TextBox)
            {
                // Under a German culture, '0,00' reads as zero and hides the box, while '12,50'
                // stays visible.
                if (!decimal.TryParse(((TextBox)control).Text, out result))
                {
                    result = 0;
                }
                if (result == decimal.Zero)
                {
                    ((TextBox)control).Visible = false;
                }
            }
        }

        /// <summary>
        /// Controls keep their visibility from the previous row, so every column is shown first and
        /// then hidden again by the rules below.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            //Spalten immer erstmal einblenden
            this.tbRabatt.Visible = true;
            this.tbartikelMwst.Visible = true;
            this.tbAnzahl.Visible = true;
            this.tbartikelEP.Visible = true;
            this.tbartikelGP.Visible = true;
            this.tbArtikelnummer.Visible = true;

            //Wenn Spalten vorher ausgeblendet wurden, gruppiere neu
            if (!this.lblArtikelNummer.Visible)
            {
                // Without the article number column, both description cells take the caption's
                // widened position.
                this.tbArtikelnummer.Visible = false;
                this.tbBezeichnung.Width = this.lblBezeichnung.Width;
                this.tbBezeichnung.Left = this.lblBezeichnung.Left;
                this.rtbBezeichnung.Width = this.lblBezeichnung.Width;
                this.rtbBezeichnung.Left = this.lblBezeichnung.Left;
            }

            // Price-free mode hides the price, VAT, discount and surcharge cells on every row.
            if (PrintJobSettings.AusdruckOhnePreise)
            {
                this.tbartikelEP.Visible = false;
                this.tbartikelGP.Visible = false;
                this.tbMwst.Visible = false;
                this.tbRabatt.Visible = false;
                this.tbZuschlag.Visible = false;
                this.tbZuschlagBetrag.Visible = false;
            }

            // Runs after the price-hiding step, so it can only hide more. A zero or unparsable
            // price leaves an empty cell.
            zeroCheck(this.tbartikelEP);
            zeroCheck(this.tbartikelGP);
            
            // Detail cells follow the header labels set in _fillBelegDaten, which overrides the
            // reset above for these two columns.
            this.tbRabatt.Visible = this.tbRabatt.Visible && this.lblRabatt.Visible;
            this.tbartikelMwst.Visible = this.lblmwst.Visible;

            // Cells take the caption positions set in ghAbschnittPosKopf_Format. The unit cell
            // follows the quantity cell: 3.965 + 0.342 = 4.307 in with the designer values.
            this.tbRabatt.Left = this.lblRabatt.Left;
            this.tbAnzahl.Left = this.lblAnzahl.Left;
            this.tbEinheit.Left = this.tbAnzahl.Left + this.tbAnzahl.Width;
            this.tbartikelEP.Left = this.lblEinzel.Left;
            
            this.tbBezeichnung.Width = this.lblBezeichnung.Width;
            this.rtbBezeichnung.Width = this.lblBezeichnung.Width;

            ///Sonderfall: Ausblenden von Rabatt
            if (PrintJobSettings.BoldAusdruck == true && PrintJobSettings.AusdruckOhneRabatt == true)
            {
                // In bold mode only the cell is hidden; the discount caption keeps its place.
                this.tbRabatt.Visible = false;
            }
            else if (PrintJobSettings.AusdruckOhneRabatt)
            {
                // Hiding the caption too makes the next header format close the discount column
                // gap.
                this.tbRabatt.Visible = false;
                this.lblRabatt.Visible = false;
            }

            // Fixed-price documents hide the price cells, the discount column and the section
            // subtotals. The tax rate is written straight into the VAT cell.
            if (ReportHelper.GetBoolFromObject(this.Fields["Festpreis"].Value) == true)
            {
                this.tbartikelEP.Visible = false;
                this.tbartikelGP.Visible = false;
                this.tbartikelMwst.Value = this.Fields["Steuersatz"].Value;

                this.tbRabatt.Visible = false;
                this.lblRabatt.Visible = false;
                this.gfAbschnitt.Visible = false;
            }

            //Alternativposition
            if (this.Fields["Alternativpos"] != null)
            {
                // An alternative position prints the ALTERNATIV_TEXT in the unit cell instead of
                // showing a total price.
                if (ReportHelper.GetBoolFromObject(this.Fields["Alternativpos"].Value) == true)
                {
                    this.tbEinheit.Text = Language.getString("ALTERNATIV_TEXT");
                    this.tbartikelGP.Visible = false;
                }
            }

            // Runs after the fixed-price branch, so a zero tax rate written there is hidden too.
            zeroCheck(this.tbartikelMwst);

            // This company version prints article numbers in 8 pt Arial.
            if (PrintJobSettings.firmenVersion == "VN") { this.tbArtikelnummer.Font = new Font("Arial", 8.0f); }

            // Expects the Freie_Posnr column in every row. A non-empty free position number is
            // printed in place of the running BelegSortierung.
            if (!string.IsNullOrEmpty(this.Fields["Freie_Posnr"].Value.ToString()))
            {
                this.txtPosfrei.Visible = true;
                this.tbPosition.Visible = false;
            }
        }

        /// <summary>
        /// The header lays out before the detail rows, and detail_Format copies Left and Width from
        /// these labels, so the columns shift here first. Columns move right to left from lblPreis.
        /// With MwSt hidden, lblRabatt.Left = 6.28285 - 0.5433 = 5.7396 in. With Rabatt hidden as
        /// well, lblEinzel.Left = 6.28285 - 0.6820 = 5.6008 and lblAnzahl.Left = 5.6008 - 0.591 =
        /// 5.0098. Bezeichnung then widens to 5.0098 - 1.666 = 3.3438 in.
        /// </summary>
        private void ghAbschnittPosKopf_Format(object sender, EventArgs e)
        {
            //POS Kopfleiste
            if (PrintJobSettings.AusdruckOhnePreise)
            {
                // Price-free mode hides the price captions, and the steps below then shift the
                // remaining columns.
                this.lblEinzel.Visible = false;
                this.lblmwst.Visible = false;
                this.lblPreis.Visible = false;
            }

            //grupppiere alles neu, wenn spalten ausgeblenden/geändert wurden
            if (!this.lblArtikelNummer.Visible)
            {
                // The description caption moves to the article number's left edge and widens up to
                // the quantity column: 0.479 in from the left and 3.965 - 0.479 = 3.486 in wide.
                this.lblBezeichnung.Left = this.lblArtikelNummer.Left;
                this.lblBezeichnung.Width = this.lblAnzahl.Left - this.lblBezeichnung.Left;
            }

            if (!this.lblmwst.Visible)
            {
                this.lblRabatt.Left = this.lblPreis.Left - this.lblRabatt.Width;
                this.lblAnzahl.Left = this.lblRabatt.Left - this.lblEinzel.Width;
                this.lblAnzahl.Left = this.lblEinzel.Left - this.lblAnzahl.Width;
                this.lblBezeichnung.Width = this.lblAnzahl.Left - this.lblBezeichnung.Left;
                
            }

            if (!this.lblRabatt.Visible)
            {
                if (this.lblmwst.Visible)
                {
                    // With VAT still shown, the unit price moves left of the VAT caption to 5.781
                    // - 0.682 = 5.099 in. Quantity then moves to 5.099 - 0.591 = 4.508, and the
                    // description becomes 4.508 - 1.666 = 2.842 in wide.
                    this.lblEinzel.Left = this.lblmwst.Left - this.lblEinzel.Width;
                }
                else
                {
                    this.lblEinzel.Left = this.lblPreis.Left - this.lblEinzel.Width;
                }

                this.lblAnzahl.Left = this.lblEinzel.Left - this.lblAnzahl.Width;
                this.lblBezeichnung.Width = this.lblAnzahl.Left - this.lblBezeichnung.Left;
                
            }


        }

        /// <summary>
        /// Rebuilds the vertical chain of the totals block. Without a surcharge, lineVorGesamt sits
        /// at 0.7378 + 0.1969 + 0.031 = 0.9657 in. The final amount starts there (the line has zero
        /// height), and the double rule follows at 0.9657 + 0.239 + 0.01 = 1.2147 and 1.2457 in.
        /// With a surcharge, the chain starts below tbZuschlag_label at 1.1935 in.
        /// </summary>
        private void gfEmpfaenger_Format(object sender, EventArgs e)
        {
            // With no document discount, the discount and net-end rows are blanked so their
            // CanShrink boxes collapse. A discount of 5 prints as "5.00" (culture-formatted),
            // followed by the percent sign string and the RABATT text.
            if (_endSummeLabelText == null) _endSummeLabelText = this.txtEndSummeLabel.Text;
            // Convert.ToDecimal returns 0 for a null FldRabatt, which also blanks the rows.
            if (Convert.ToDecimal(this.Fields["FldRabatt"].Value) == decimal.Zero)
            {
                this.txtRabattLabel.Text = "";
                this.txtNettoEndSumme.Text = "";
                this.txtRabattSumme.Text = "";
                this.txtEndSummeLabel.Text = "";
            }
            else
            {
                this.txtRabattLabel.Text = Convert.ToDecimal(this.Fields["FldRabatt"].Value).ToString("N2") + Language.getString("PROZENTZEICHEN") + " " + Language.getString("RABATT");
                // Restores the captured designer caption for documents that have a discount.
                this.txtEndSummeLabel.Text = _endSummeLabelText;
            }

            bool bZuschlag;
            // zuschlagBerechnet holds a trimmed string from _fillBelegDaten and is parsed by the
            // decimal helper.
            bZuschlag = ReportHelper.GetDecimalFromObject(this.Fields["zuschlagBerechnet"].Value) > decimal.Zero;

            if (bZuschlag)
            {
                this.lineVorGesamt.Location = new PointF(this.tbZuschlag_label.Location.X, this.tbZuschlag_label.Location.Y + this.tbZuschlag_label.Height + 0.031f);
                this.txtEndbetragLabel.Location = new PointF(this.tbMwst1.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
                this.tbEndbetrag.Location = new PointF(this.tbMwst.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
                this.lineGesamt1.Location = new PointF(this.txtEndbetragLabel.Left, this.txtEndbetragLabel.Location.Y + this.txtEndbetragLabel.Height + 0.01f);
                this.lineGesamt2.Location = new PointF(this.lineGesamt1.Left, this.lineGesamt1.Location.Y + 0.031f);
            }
            else
            {
                // Also hidden here, so the chain below can start right after the VAT row.
                this.tbZuschlag_label.Visible = false;
                this.tbZuschlagBetrag.Visible = false;

                this.lineVorGesamt.Location = new PointF(this.tbMwst1.Location.X, this.tbMwst1.Location.Y + this.tbMwst1.Height + 0.031f);
                this.txtEndbetragLabel.Location = new PointF(this.tbMwst1.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
                this.tbEndbetrag.Location = new PointF(this.tbMwst.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
                this.lineGesamt1.Location = new PointF(this.txtEndbetragLabel.Left, this.txtEndbetragLabel.Location.Y + this.txtEndbetragLabel.Height + 0.01f);
                this.lineGesamt2.Location = new PointF(this.lineGesamt1.Left, this.lineGesamt1.Location.Y + 0.031f);

            }
        }

        /// <summary>
        /// The sender header repeats on every page for letterhead or when requested.
        /// </summary>
        private void sr_beleg_ReportStart(object sender, EventArgs e)
        {
            //Anpassungen Kopf und Seitenrand
            if (PrintJobSettings.HeaderOnEveryPage || PrintJobSettings.BriefPapier== true)
                this.ghAbsender.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            else
                this.ghAbsender.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.None;
        }

        /// <summary>
        /// Hides the site label when the joined address holds only spaces.
        /// </summary>
        private void ghEmpfaenger_Format(object sender, EventArgs e)
        {

            // With all site lines and the remark empty, the joined text is two spaces, which trims
            // to nothing.
            if (ReportHelper.GetString(this.Fields["bStandort_Zeile1"].Value).Trim().Length == 0)
            {
                this.lblStandort.Visible = false;
            }
        }

        /// <summary>
        /// Attached to the page footer's Format event; it changes nothing.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {

        }

        private void ghSepa_Format(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// From page 2 on, the page header grows to 0.406 in plus 1 cm. Page 1 keeps the designer
        /// height of 0.40625 in.
        /// </summary>
        private void sr_beleg_PageStart(object sender, EventArgs e)
        {
            // PageNumber counts from 1, so only the first page keeps the designer height.
            if (this.PageNumber > 1)
            {
                this.pageHeader.Height = 0.406f + Tools.CmToInch(1f);
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes are in inches. Groups nest in the order added. ghAbsender and ghEmpfaenger break
        /// on BelegId, while ghAbschnitt and ghAbschnittBeschreibung break on BelegGruppeId.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.tbPosition = new TextBox();
            this.tbArtikelnummer = new TextBox();
            this.tbBezeichnung = new TextBox();
            this.tbAnzahl = new TextBox();
            this.tbartikelGP = new TextBox();
            this.tbartikelMwst = new TextBox();
            this.tbRabatt = new TextBox();
            this.tbEinheit = new TextBox();
            this.tbartikelEP = new TextBox();
            this.rtbBezeichnung = new RichTextBox();
            this.txtPosfrei = new TextBox();
            this.pageFooter = new PageFooter();
            this.tbxSeite = new ReportInfo();
            this.subFooter = new SubReport();
            this.ghAbsender = new GroupHeader();
            this.subAbsender = new SubReport();
            this.gfAbsender = new GroupFooter();
            this.lineUnterschrift = new Line();
            this.labelUnterschrift_Datum_Ort = new Label();
            this.labelUnterschrift_Unterschrift = new Label();
            this.ghEmpfaenger = new GroupHeader();
            this.tbstandName = new TextBox();
            this.lblStandort = new Label();
            this.tbRechnungstext = new TextBox();
            this.line1 = new Line();
            this.lblProjekt = new Label();
            this.tbDatum = new TextBox();
            this.lblBearbeiter = new Label();
            this.tbBearbeiter = new TextBox();
            this.lblDatum = new Label();
            this.tbProjektnr = new TextBox();
            this.gfEmpfaenger = new GroupFooter();
            this.tbEndbetrag = new TextBox();
            this.tbMwst = new TextBox();
            this.line3 = new Line();
            this.lblGesamtNetto = new Label();
            this.tbGesamtnetto = new TextBox();
            this.tbMwst1 = new TextBox();
            this.txtRabattSumme = new TextBox();
            this.txtNettoEndSumme = new TextBox();
            this.txtRabattLabel = new TextBox();
            this.txtEndSummeLabel = new TextBox();
            this.txtEndbetragLabel = new TextBox();
            this.lineGesamt1 = new Line();
            this.lineGesamt2 = new Line();
            this.tbZuschlag_label = new TextBox();
            this.tbZuschlagBetrag = new TextBox();
            this.lineVorGesamt = new Line();
            this.ghAbschnitt = new GroupHeader();
            this.tbAbschnittname = new TextBox();
            this.txtZusatzbezeichnung = new TextBox();
            this.txtAbschnittlaenge = new TextBox();
            this.label1 = new Label();
            this.gfAbschnitt = new GroupFooter();
            this.line2 = new Line();
            this.tbAbschnittspreis = new TextBox();
            this.txtAbschnittSummeLabel = new TextBox();
            this.txtZuschlagLabel = new TextBox();
            this.tbZuschlag = new TextBox();
            this.txtAbschnittSummeMitZuschlagLabel = new TextBox();
            this.txtAbschnittSummeMitZuschlag = new TextBox();
            this.ghAbschnittBeschreibung = new GroupHeader();
            this.rtbAbschnitttext = new RichTextBox();
            this.gfAbschnittBeschreibung = new GroupFooter();
            this.ghAbschnittPosKopf = new GroupHeader();
            this.lblRabatt = new Label();
            this.lblEinzel = new Label();
            this.lblArtikelNummer = new Label();
            this.lblPos = new Label();
            this.lblBezeichnung = new Label();
            this.lblAnzahl = new Label();
            this.lblPreis = new Label();
            this.lblmwst = new Label();
            this.line4 = new Line();
            this.gfAbschnittPosKopf = new GroupFooter();
            this.ghKopfFuss = new GroupHeader();
            this.rtbKopf = new RichTextBox();
            this.picUnterschrift_Kopf = new Picture();
            this.gfKopfFuss = new GroupFooter();
            this.rtbFuss = new RichTextBox();
            this.ghFuss = new GroupHeader();
            this.gfFuss = new GroupFooter();
            this.tbLZtext = new TextBox();
            this.picUnterschrift_Fuss = new Picture();
            this.ghDeckblatt = new GroupHeader();
            this.subDeckblatt = new SubReport();
            this.gfDeckblatt = new GroupFooter();
            this.subDeckblattFooter = new SubReport();
            this.ghSepa = new GroupHeader();
            this.gfSepa = new GroupFooter();
            this.lineSepa1 = new Line();
            this.lineSepa2 = new Line();
            this.lblAbbuchungstext = new Label();
            this.lblSepaText = new Label();
            ((ISupportInitialize)(this.tbPosition)).BeginInit();
            ((ISupportInitialize)(this.tbArtikelnummer)).BeginInit();
            ((ISupportInitialize)(this.tbBezeichnung)).BeginInit();
            ((ISupportInitialize)(this.tbAnzahl)).BeginInit();
            ((ISupportInitialize)(this.tbartikelGP)).BeginInit();
            ((ISupportInitialize)(this.tbartikelMwst)).BeginInit();
            ((ISupportInitialize)(this.tbRabatt)).BeginInit();
            ((ISupportInitialize)(this.tbEinheit)).BeginInit();
            ((ISupportInitialize)(this.tbartikelEP)).BeginInit();
            ((ISupportInitialize)(this.txtPosfrei)).BeginInit();
            ((ISupportInitialize)(this.tbxSeite)).BeginInit();
            ((ISupportInitialize)(this.labelUnterschrift_Datum_Ort)).BeginInit();
            ((ISupportInitialize)(this.labelUnterschrift_Unterschrift)).BeginInit();
            ((ISupportInitialize)(this.tbstandName)).BeginInit();
            ((ISupportInitialize)(this.lblStandort)).BeginInit();
            ((ISupportInitialize)(this.tbRechnungstext)).BeginInit();
            ((ISupportInitialize)(this.lblProjekt)).BeginInit();
            ((ISupportInitialize)(this.tbDatum)).BeginInit();
            ((ISupportInitialize)(this.lblBearbeiter)).BeginInit();
            ((ISupportInitialize)(this.tbBearbeiter)).BeginInit();
            ((ISupportInitialize)(this.lblDatum)).BeginInit();
            ((ISupportInitialize)(this.tbProjektnr)).BeginInit();
            ((ISupportInitialize)(this.tbEndbetrag)).BeginInit();
            ((ISupportInitialize)(this.tbMwst)).BeginInit();
            ((ISupportInitialize)(this.lblGesamtNetto)).BeginInit();
            ((ISupportInitialize)(this.tbGesamtnetto)).BeginInit();
            ((ISupportInitialize)(this.tbMwst1)).BeginInit();
            ((ISupportInitialize)(this.txtRabattSumme)).BeginInit();
            ((ISupportInitialize)(this.txtNettoEndSumme)).BeginInit();
            ((ISupportInitialize)(this.txtRabattLabel)).BeginInit();
            ((ISupportInitialize)(this.txtEndSummeLabel)).BeginInit();
            ((ISupportInitialize)(this.txtEndbetragLabel)).BeginInit();
            ((ISupportInitialize)(this.tbZuschlag_label)).BeginInit();
            ((ISupportInitialize)(this.tbZuschlagBetrag)).BeginInit();
            ((ISupportInitialize)(this.tbAbschnittname)).BeginInit();
            ((ISupportInitialize)(this.txtZusatzbezeichnung)).BeginInit();
            ((ISupportInitialize)(this.txtAbschnittlaenge)).BeginInit();
            ((ISupportInitialize)(this.label1)).BeginInit();
            ((ISupportInitialize)(this.tbAbschnittspreis)).BeginInit();
            ((ISupportInitialize)(this.txtAbschnittSummeLabel)).BeginInit();
            ((ISupportInitialize)(this.txtZuschlagLabel)).BeginInit();
            ((ISupportInitialize)(this.tbZuschlag)).BeginInit();
            ((ISupportInitialize)(this.txtAbschnittSummeMitZuschlagLabel)).BeginInit();
            ((ISupportInitialize)(this.txtAbschnittSummeMitZuschlag)).BeginInit();
            ((ISupportInitialize)(this.lblRabatt)).BeginInit();
            ((ISupportInitialize)(this.lblEinzel)).BeginInit();
            ((ISupportInitialize)(this.lblArtikelNummer)).BeginInit();
            ((ISupportInitialize)(this.lblPos)).BeginInit();
            ((ISupportInitialize)(this.lblBezeichnung)).BeginInit();
            ((ISupportInitialize)(this.lblAnzahl)).BeginInit();
            ((ISupportInitialize)(this.lblPreis)).BeginInit();
            ((ISupportInitialize)(this.lblmwst)).BeginInit();
            ((ISupportInitialize)(this.picUnterschrift_Kopf)).BeginInit();
            ((ISupportInitialize)(this.tbLZtext)).BeginInit();
            ((ISupportInitialize)(this.picUnterschrift_Fuss)).BeginInit();
            ((ISupportInitialize)(this.lblAbbuchungstext)).BeginInit();
            ((ISupportInitialize)(this.lblSepaText)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0.40625F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.tbPosition,
            this.tbArtikelnummer,
            this.tbBezeichnung,
            this.tbAnzahl,
            this.tbartikelGP,
            this.tbartikelMwst,
            this.tbRabatt,
            this.tbEinheit,
            this.tbartikelEP,
            this.rtbBezeichnung,
            this.txtPosfrei});
            this.detail.Height = 0.2390833F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new EventHandler(this.detail_Format);
            // 
            // tbPosition
            // 
            this.tbPosition.DataField = "BelegSortierung";
            this.tbPosition.Height = 0.2F;
            this.tbPosition.Left = 0.197F;
            this.tbPosition.Name = "tbPosition";
            this.tbPosition.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 1";
            this.tbPosition.Text = "Pos";
            this.tbPosition.Top = 0F;
            this.tbPosition.Width = 0.267F;
            // 
            // tbArtikelnummer
            // 
            this.tbArtikelnummer.DataField = "artikelnr";
            this.tbArtikelnummer.Height = 0.2F;
            this.tbArtikelnummer.Left = 0.4660003F;
            this.tbArtikelnummer.Name = "tbArtikelnummer";
            this.tbArtikelnummer.ShrinkToFit = true;
            this.tbArtikelnummer.Style = "font-size: 9pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.tbArtikelnummer.Text = "Artnr";
            this.tbArtikelnummer.Top = 0F;
            this.tbArtikelnummer.Width = 1.131607F;
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.DataField = "Bezeichnung";
            this.tbBezeichnung.Height = 0.2F;
            this.tbBezeichnung.Left = 1.655F;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 0";
            this.tbBezeichnung.Text = "Bezeichnung";
            this.tbBezeichnung.Top = 1.117587E-08F;
            this.tbBezeichnung.Visible = false;
            this.tbBezeichnung.Width = 2.31F;
            // 
            // tbAnzahl
            // 
            this.tbAnzahl.DataField = "belegAnzahl";
            this.tbAnzahl.Height = 0.2F;
            this.tbAnzahl.Left = 3.965F;
            this.tbAnzahl.Name = "tbAnzahl";
            this.tbAnzahl.OutputFormat = "";
            this.tbAnzahl.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 0; ddo-shrink-to-fit: none";
            this.tbAnzahl.Text = "Anz";
            this.tbAnzahl.Top = 1.117587E-08F;
            this.tbAnzahl.Width = 0.3419995F;
            // 
            // tbartikelGP
            // 
            this.tbartikelGP.DataField = "PreisPosition_ohneMwSt";
            this.tbartikelGP.Height = 0.2F;
            this.tbartikelGP.Left = 6.284001F;
            this.tbartikelGP.Name = "tbartikelGP";
            this.tbartikelGP.OutputFormat = "#,##0.00";
            this.tbartikelGP.Style = "font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.tbartikelGP.Text = "artikelgp";
            this.tbartikelGP.Top = 0F;
            this.tbartikelGP.Width = 0.7611903F;
            // 
            // tbartikelMwst
            // 
            this.tbartikelMwst.DataField = "Steuersatz";
            this.tbartikelMwst.Height = 0.2F;
            this.tbartikelMwst.Left = 5.782F;
            this.tbartikelMwst.Name = "tbartikelMwst";
            this.tbartikelMwst.OutputFormat = "#,##0.00";
            this.tbartikelMwst.Style = "font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.tbartikelMwst.Text = "MwSt";
            this.tbartikelMwst.Top = 0F;
            this.tbartikelMwst.Width = 0.502F;
            // 
            // tbRabatt
            // 
            this.tbRabatt.DataField = "RabattAusdruck";
            this.tbRabatt.Height = 0.2F;
            this.tbRabatt.Left = 5.241001F;
            this.tbRabatt.Name = "tbRabatt";
            this.tbRabatt.OutputFormat = "";
            this.tbRabatt.Style = "font-size: 8pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.tbRabatt.Text = "Rabatt";
            this.tbRabatt.Top = 1.117587E-08F;
            this.tbRabatt.Width = 0.543F;
            // 
            // tbEinheit
            // 
            this.tbEinheit.DataField = "belegEinheit";
            this.tbEinheit.Height = 0.2F;
            this.tbEinheit.Left = 4.307F;
            this.tbEinheit.Name = "tbEinheit";
            this.tbEinheit.OutputFormat = "";
            this.tbEinheit.ShrinkToFit = true;
            this.tbEinheit.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 0; ddo-shrink-to-fit: true";
            this.tbEinheit.Text = "Anz";
            this.tbEinheit.Top = 1.117587E-08F;
            this.tbEinheit.Width = 0.2502432F;
            // 
            // tbartikelEP
            // 
            this.tbartikelEP.DataField = "EinzelPreis";
            this.tbartikelEP.Height = 0.2F;
            this.tbartikelEP.Left = 4.557F;
            this.tbartikelEP.Name = "tbartikelEP";
            this.tbartikelEP.OutputFormat = "#,##0.00";
            this.tbartikelEP.Style = "font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.tbartikelEP.Text = "EP";
            this.tbartikelEP.Top = 0F;
            this.tbartikelEP.Width = 0.6820469F;
            // 
            // rtbBezeichnung
            // 
            this.rtbBezeichnung.AutoReplaceFields = true;
            this.rtbBezeichnung.DataField = "Bezeichnung";
            this.rtbBezeichnung.Font = new Font("Arial", 10F);
            this.rtbBezeichnung.Height = 0.2F;
            this.rtbBezeichnung.Left = 1.656F;
            this.rtbBezeichnung.Name = "rtbBezeichnung";
            this.rtbBezeichnung.RTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}}\r\n{\\*\\generator Msftedit 5.41.21.2510;}\\viewkind4\\uc1\\pard\\sa200\\sl276\\slmult1\\lang9\\fs20 richTextBox1\\par\r\n}";
            this.rtbBezeichnung.Top = 0F;
            this.rtbBezeichnung.Width = 2.299F;
            // 
            // txtPosfrei
            // 
            this.txtPosfrei.DataField = "Freie_Posnr";
            this.txtPosfrei.DistinctField = "";
            this.txtPosfrei.Height = 0.2F;
            this.txtPosfrei.Left = 0.2009995F;
            this.txtPosfrei.Name = "txtPosfrei";
            this.txtPosfrei.Style = "color: Black; font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 1";
            this.txtPosfrei.SummaryGroup = "";
            this.txtPosfrei.Text = "Pos";
            this.txtPosfrei.Top = 0F;
            this.txtPosfrei.Visible = false;
            this.txtPosfrei.Width = 0.267F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new ARControl[] {
            this.tbxSeite,
            this.subFooter});
            this.pageFooter.Height = 1.417258F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new EventHandler(this.pageFooter_Format);
            // 
            // tbxSeite
            // 
            this.tbxSeite.CanShrink = true;
            this.tbxSeite.FormatString = "Seite {PageNumber} von {PageCount}";
            this.tbxSeite.Height = 0.1480315F;
            this.tbxSeite.Left = 2.561F;
            this.tbxSeite.Name = "tbxSeite";
            this.tbxSeite.Style = "color: DimGray; font-size: 5pt; text-align: center; ddo-char-set: 1";
            this.tbxSeite.Top = 0F;
            this.tbxSeite.Width = 2.239F;
            // 
            // subFooter
            // 
            this.subFooter.CanGrow = false;
            this.subFooter.CanShrink = false;
            this.subFooter.CloseBorder = false;
            this.subFooter.Height = 0.74F;
            this.subFooter.Left = 0.2009999F;
            this.subFooter.Name = "subFooter";
            this.subFooter.Report = null;
            this.subFooter.ReportName = "subReport1";
            this.subFooter.Top = 0.291F;
            this.subFooter.Width = 6.886F;
            // 
            // ghAbsender
            // 
            this.ghAbsender.CanShrink = true;
            this.ghAbsender.Controls.AddRange(new ARControl[] {
            this.subAbsender});
            this.ghAbsender.DataField = "BelegId";
            this.ghAbsender.Height = 3.351214F;
            this.ghAbsender.Name = "ghAbsender";
            this.ghAbsender.NewPage = NewPage.Before;
            this.ghAbsender.Format += new EventHandler(this.ghAbsender_Format);
            // 
            // subAbsender
            // 
            this.subAbsender.CanGrow = false;
            this.subAbsender.CloseBorder = false;
            this.subAbsender.Height = 3.142F;
            this.subAbsender.Left = 0.2F;
            this.subAbsender.Name = "subAbsender";
            this.subAbsender.Report = null;
            this.subAbsender.ReportName = "subAbsender";
            this.subAbsender.Top = 0F;
            this.subAbsender.Width = 6.813F;
            // 
            // gfAbsender
            // 
            this.gfAbsender.Controls.AddRange(new ARControl[] {
            this.lineUnterschrift,
            this.labelUnterschrift_Datum_Ort,
            this.labelUnterschrift_Unterschrift});
            this.gfAbsender.Height = 0.7916666F;
            this.gfAbsender.Name = "gfAbsender";
            this.gfAbsender.NewPage = NewPage.After;
            this.gfAbsender.Visible = false;
            // 
            // lineUnterschrift
            // 
            this.lineUnterschrift.Height = 0F;
            this.lineUnterschrift.Left = 0.202F;
            this.lineUnterschrift.LineWeight = 2F;
            this.lineUnterschrift.Name = "lineUnterschrift";
            this.lineUnterschrift.Top = 0.552F;
            this.lineUnterschrift.Width = 4.774F;
            this.lineUnterschrift.X1 = 0.202F;
            this.lineUnterschrift.X2 = 4.976F;
            this.lineUnterschrift.Y1 = 0.552F;
            this.lineUnterschrift.Y2 = 0.552F;
            // 
            // labelUnterschrift_Datum_Ort
            // 
            this.labelUnterschrift_Datum_Ort.DataField = "";
            this.labelUnterschrift_Datum_Ort.Height = 0.1979167F;
            this.labelUnterschrift_Datum_Ort.HyperLink = null;
            this.labelUnterschrift_Datum_Ort.Left = 0.2020001F;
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
            this.labelUnterschrift_Unterschrift.Left = 1.643F;
            this.labelUnterschrift_Unterschrift.Name = "labelUnterschrift_Unterschrift";
            this.labelUnterschrift_Unterschrift.Style = "color: Black";
            this.labelUnterschrift_Unterschrift.Text = "Unterschrift";
            this.labelUnterschrift_Unterschrift.Top = 0.594F;
            this.labelUnterschrift_Unterschrift.Width = 3.333F;
            // 
            // ghEmpfaenger
            // 
            this.ghEmpfaenger.Controls.AddRange(new ARControl[] {
            this.tbstandName,
            this.lblStandort,
            this.tbRechnungstext,
            this.line1,
            this.lblProjekt,
            this.tbDatum,
            this.lblBearbeiter,
            this.tbBearbeiter,
            this.lblDatum,
            this.tbProjektnr});
            this.ghEmpfaenger.DataField = "BelegId";
            this.ghEmpfaenger.Height = 1.011401F;
            this.ghEmpfaenger.Name = "ghEmpfaenger";
            this.ghEmpfaenger.Format += new EventHandler(this.ghEmpfaenger_Format);
            // 
            // tbstandName
            // 
            this.tbstandName.DataField = "bStandort_Zeile1";
            this.tbstandName.Height = 0.323F;
            this.tbstandName.Left = 2.134F;
            this.tbstandName.Name = "tbstandName";
            this.tbstandName.Style = "ddo-shrink-to-fit: none";
            this.tbstandName.Text = null;
            this.tbstandName.Top = 0.361F;
            this.tbstandName.Width = 4.87874F;
            // 
            // lblStandort
            // 
            this.lblStandort.Height = 0.1771654F;
            this.lblStandort.HyperLink = null;
            this.lblStandort.Left = 0.199748F;
            this.lblStandort.Name = "lblStandort";
            this.lblStandort.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblStandort.Text = "Bauvorhaben";
            this.lblStandort.Top = 0.361F;
            this.lblStandort.Width = 1.783465F;
            // 
            // tbRechnungstext
            // 
            this.tbRechnungstext.DataField = "bBelegArt";
            this.tbRechnungstext.Height = 0.1968504F;
            this.tbRechnungstext.Left = 0.199F;
            this.tbRechnungstext.Name = "tbRechnungstext";
            this.tbRechnungstext.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.tbRechnungstext.Text = "Belegtext";
            this.tbRechnungstext.Top = 0.725F;
            this.tbRechnungstext.Width = 6.812993F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.199F;
            this.line1.LineWeight = 2F;
            this.line1.Name = "line1";
            this.line1.Top = 0.9218503F;
            this.line1.Visible = false;
            this.line1.Width = 6.875594F;
            this.line1.X1 = 0.199F;
            this.line1.X2 = 7.074594F;
            this.line1.Y1 = 0.9218503F;
            this.line1.Y2 = 0.9218503F;
            // 
            // lblProjekt
            // 
            this.lblProjekt.Height = 0.1968504F;
            this.lblProjekt.HyperLink = null;
            this.lblProjekt.Left = 4.884003F;
            this.lblProjekt.Name = "lblProjekt";
            this.lblProjekt.Style = "font-size: 9pt";
            this.lblProjekt.Text = "Projekt:";
            this.lblProjekt.Top = 0.02438591F;
            this.lblProjekt.Visible = false;
            this.lblProjekt.Width = 0.646063F;
            // 
            // tbDatum
            // 
            this.tbDatum.DataField = "bBelegDatum";
            this.tbDatum.Height = 0.1968504F;
            this.tbDatum.Left = 0.7957128F;
            this.tbDatum.Name = "tbDatum";
            this.tbDatum.OutputFormat = "dd.MM.yyyy";
            this.tbDatum.Style = "font-size: 9pt";
            this.tbDatum.Text = null;
            this.tbDatum.Top = 0.0251263F;
            this.tbDatum.Width = 0.9578741F;
            // 
            // lblBearbeiter
            // 
            this.lblBearbeiter.Height = 0.1968504F;
            this.lblBearbeiter.HyperLink = null;
            this.lblBearbeiter.Left = 2.134F;
            this.lblBearbeiter.Name = "lblBearbeiter";
            this.lblBearbeiter.Style = "font-size: 9pt";
            this.lblBearbeiter.Text = "Bearbeiter:";
            this.lblBearbeiter.Top = 0.02434581F;
            this.lblBearbeiter.Width = 0.8125984F;
            // 
            // tbBearbeiter
            // 
            this.tbBearbeiter.DataField = "bBelegMitarbeiter";
            this.tbBearbeiter.Height = 0.1968504F;
            this.tbBearbeiter.Left = 2.946F;
            this.tbBearbeiter.Name = "tbBearbeiter";
            this.tbBearbeiter.Style = "font-size: 9pt";
            this.tbBearbeiter.Text = "NameBearbeiter";
            this.tbBearbeiter.Top = 0.02500001F;
            this.tbBearbeiter.Width = 1.853543F;
            // 
            // lblDatum
            // 
            this.lblDatum.Height = 0.1968504F;
            this.lblDatum.HyperLink = null;
            this.lblDatum.Left = 0.199748F;
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Style = "font-size: 9pt";
            this.lblDatum.Text = "Datum:";
            this.lblDatum.Top = 0.0247395F;
            this.lblDatum.Width = 0.5625985F;
            // 
            // tbProjektnr
            // 
            this.tbProjektnr.DataField = "bBelegProjektname";
            this.tbProjektnr.Height = 0.1968504F;
            this.tbProjektnr.Left = 5.537842F;
            this.tbProjektnr.Name = "tbProjektnr";
            this.tbProjektnr.Style = "font-size: 9pt";
            this.tbProjektnr.Text = "Projektbezeichnung";
            this.tbProjektnr.Top = 0.0239858F;
            this.tbProjektnr.Visible = false;
            this.tbProjektnr.Width = 1.474901F;
            // 
            // gfEmpfaenger
            // 
            this.gfEmpfaenger.CanShrink = true;
            this.gfEmpfaenger.Controls.AddRange(new ARControl[] {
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
            this.gfEmpfaenger.Format += new EventHandler(this.gfEmpfaenger_Format);
            // 
            // tbEndbetrag
            // 
            this.tbEndbetrag.CanShrink = true;
            this.tbEndbetrag.DataField = "SummeGesamtBrutto";
            this.tbEndbetrag.Height = 0.2389999F;
            this.tbEndbetrag.Left = 4.656F;
            this.tbEndbetrag.Name = "tbEndbetrag";
            this.tbEndbetrag.OutputFormat = "#,##0.00";
            this.tbEndbetrag.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: bottom; ddo-char-set: 0";
            this.tbEndbetrag.Text = null;
            this.tbEndbetrag.Top = 1.216F;
            this.tbEndbetrag.Width = 2.420473F;
            // 
            // tbMwst
            // 
            this.tbMwst.CanShrink = true;
            this.tbMwst.DataField = "betraegeMwst";
            this.tbMwst.Height = 0.1968504F;
            this.tbMwst.Left = 4.656332F;
            this.tbMwst.Name = "tbMwst";
            this.tbMwst.OutputFormat = "";
            this.tbMwst.Style = "font-size: 9pt; text-align: right; ddo-font-vertical: none";
            this.tbMwst.Text = null;
            this.tbMwst.Top = 0.7381892F;
            this.tbMwst.Width = 2.420473F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.2012134F;
            this.line3.LineWeight = 2F;
            this.line3.Name = "line3";
            this.line3.Top = 0.0787404F;
            this.line3.Width = 6.875591F;
            this.line3.X1 = 0.2012134F;
            this.line3.X2 = 7.076804F;
            this.line3.Y1 = 0.0787404F;
            this.line3.Y2 = 0.0787404F;
            // 
            // lblGesamtNetto
            // 
            this.lblGesamtNetto.Height = 0.1968503F;
            this.lblGesamtNetto.HyperLink = null;
            this.lblGesamtNetto.Left = 1.961F;
            this.lblGesamtNetto.Name = "lblGesamtNetto";
            this.lblGesamtNetto.Style = "font-weight: bold";
            this.lblGesamtNetto.Text = "Gesamt Netto:";
            this.lblGesamtNetto.Top = 0.1020002F;
            this.lblGesamtNetto.Width = 2.665999F;
            // 
            // tbGesamtnetto
            // 
            this.tbGesamtnetto.DataField = "SummeGesamtNetto";
            this.tbGesamtnetto.Height = 0.1968504F;
            this.tbGesamtnetto.Left = 4.656332F;
            this.tbGesamtnetto.Name = "tbGesamtnetto";
            this.tbGesamtnetto.OutputFormat = "#,##0.00";
            this.tbGesamtnetto.Style = "font-weight: bold; text-align: right";
            this.tbGesamtnetto.Text = null;
            this.tbGesamtnetto.Top = 0.1023624F;
            this.tbGesamtnetto.Width = 2.420473F;
            // 
            // tbMwst1
            // 
            this.tbMwst1.CanShrink = true;
            this.tbMwst1.DataField = "labelMwst";
            this.tbMwst1.Height = 0.1968503F;
            this.tbMwst1.Left = 1.961F;
            this.tbMwst1.Name = "tbMwst1";
            this.tbMwst1.OutputFormat = "";
            this.tbMwst1.Style = "font-size: 9pt; text-align: left; ddo-font-vertical: none";
            this.tbMwst1.Text = null;
            this.tbMwst1.Top = 0.737827F;
            this.tbMwst1.Width = 2.666F;
            // 
            // txtRabattSumme
            // 
            this.txtRabattSumme.CanShrink = true;
            this.txtRabattSumme.DataField = "SummeRabatt";
            this.txtRabattSumme.Height = 0.1968504F;
            this.txtRabattSumme.Left = 4.656332F;
            this.txtRabattSumme.Name = "txtRabattSumme";
            this.txtRabattSumme.OutputFormat = "#,##0.00";
            this.txtRabattSumme.Style = "text-align: right";
            this.txtRabattSumme.Text = null;
            this.txtRabattSumme.Top = 0.2992128F;
            this.txtRabattSumme.Width = 2.420473F;
            // 
            // txtNettoEndSumme
            // 
            this.txtNettoEndSumme.CanShrink = true;
            this.txtNettoEndSumme.DataField = "EndSummeNetto";
            this.txtNettoEndSumme.Height = 0.1968504F;
            this.txtNettoEndSumme.Left = 4.656332F;
            this.txtNettoEndSumme.Name = "txtNettoEndSumme";
            this.txtNettoEndSumme.OutputFormat = "#,##0.00";
            this.txtNettoEndSumme.Style = "font-weight: bold; text-align: right";
            this.txtNettoEndSumme.Text = null;
            this.txtNettoEndSumme.Top = 0.5165357F;
            this.txtNettoEndSumme.Width = 2.420473F;
            // 
            // txtRabattLabel
            // 
            this.txtRabattLabel.CanShrink = true;
            this.txtRabattLabel.Height = 0.1968504F;
            this.txtRabattLabel.Left = 1.961F;
            this.txtRabattLabel.Name = "txtRabattLabel";
            this.txtRabattLabel.Text = "Rabatt:";
            this.txtRabattLabel.Top = 0.2988505F;
            this.txtRabattLabel.Width = 2.666F;
            // 
            // txtEndSummeLabel
            // 
            this.txtEndSummeLabel.CanShrink = true;
            this.txtEndSummeLabel.Height = 0.1968504F;
            this.txtEndSummeLabel.Left = 1.961F;
            this.txtEndSummeLabel.Name = "txtEndSummeLabel";
            this.txtEndSummeLabel.Style = "font-weight: bold";
            this.txtEndSummeLabel.Text = "Endsumme Netto:";
            this.txtEndSummeLabel.Top = 0.5161735F;
            this.txtEndSummeLabel.Width = 2.666F;
            // 
            // txtEndbetragLabel
            // 
            this.txtEndbetragLabel.CanShrink = true;
            this.txtEndbetragLabel.Height = 0.2389999F;
            this.txtEndbetragLabel.Left = 1.961F;
            this.txtEndbetragLabel.Name = "txtEndbetragLabel";
            this.txtEndbetragLabel.Style = "font-weight: bold";
            this.txtEndbetragLabel.Text = "Rechnungsbetrag Euro:";
            this.txtEndbetragLabel.Top = 1.216F;
            this.txtEndbetragLabel.Width = 2.666F;
            // 
            // lineGesamt1
            // 
            this.lineGesamt1.Height = 0F;
            this.lineGesamt1.Left = 1.961F;
            this.lineGesamt1.LineWeight = 2F;
            this.lineGesamt1.Name = "lineGesamt1";
            this.lineGesamt1.Top = 1.455F;
            this.lineGesamt1.Width = 5.115578F;
            this.lineGesamt1.X1 = 1.961F;
            this.lineGesamt1.X2 = 7.076578F;
            this.lineGesamt1.Y1 = 1.455F;
            this.lineGesamt1.Y2 = 1.455F;
            // 
            // lineGesamt2
            // 
            this.lineGesamt2.Height = 0F;
            this.lineGesamt2.Left = 1.961F;
            this.lineGesamt2.LineWeight = 2F;
            this.lineGesamt2.Name = "lineGesamt2";
            this.lineGesamt2.Tag = "";
            this.lineGesamt2.Top = 1.507F;
            this.lineGesamt2.Width = 5.115577F;
            this.lineGesamt2.X1 = 1.961F;
            this.lineGesamt2.X2 = 7.076577F;
            this.lineGesamt2.Y1 = 1.507F;
            this.lineGesamt2.Y2 = 1.507F;
            // 
            // tbZuschlag_label
            // 
            this.tbZuschlag_label.CanShrink = true;
            this.tbZuschlag_label.DataField = "zuschlagsText";
            this.tbZuschlag_label.DistinctField = "";
            this.tbZuschlag_label.Height = 0.1968503F;
            this.tbZuschlag_label.Left = 1.961118F;
            this.tbZuschlag_label.Name = "tbZuschlag_label";
            this.tbZuschlag_label.OutputFormat = "";
            this.tbZuschlag_label.Style = "color: Black; font-size: 9pt; text-align: left; ddo-font-vertical: none";
            this.tbZuschlag_label.SummaryGroup = "";
            this.tbZuschlag_label.Text = null;
            this.tbZuschlag_label.Top = 0.965638F;
            this.tbZuschlag_label.Width = 4.164882F;
            // 
            // tbZuschlagBetrag
            // 
            this.tbZuschlagBetrag.CanShrink = true;
            this.tbZuschlagBetrag.DataField = "zuschlagBerechnet";
            this.tbZuschlagBetrag.DistinctField = "";
            this.tbZuschlagBetrag.Height = 0.1968504F;
            this.tbZuschlagBetrag.Left = 6.185F;
            this.tbZuschlagBetrag.Name = "tbZuschlagBetrag";
            this.tbZuschlagBetrag.OutputFormat = "#,##0.00";
            this.tbZuschlagBetrag.Style = "color: Black; font-size: 9pt; text-align: right; ddo-font-vertical: none";
            this.tbZuschlagBetrag.SummaryGroup = "";
            this.tbZuschlagBetrag.Text = null;
            this.tbZuschlagBetrag.Top = 0.9660002F;
            this.tbZuschlagBetrag.Width = 0.8914723F;
            // 
            // lineVorGesamt
            // 
            this.lineVorGesamt.Height = 0F;
            this.lineVorGesamt.Left = 1.961F;
            this.lineVorGesamt.LineWeight = 2F;
            this.lineVorGesamt.Name = "lineVorGesamt";
            this.lineVorGesamt.Top = 1.216F;
            this.lineVorGesamt.Width = 5.116F;
            this.lineVorGesamt.X1 = 1.961F;
            this.lineVorGesamt.X2 = 7.077F;
            this.lineVorGesamt.Y1 = 1.216F;
            this.lineVorGesamt.Y2 = 1.216F;
            // 
            // ghAbschnitt
            // 
            this.ghAbschnitt.CanShrink = true;
            this.ghAbschnitt.Controls.AddRange(new ARControl[] {
            this.tbAbschnittname,
            this.txtZusatzbezeichnung,
            this.txtAbschnittlaenge,
            this.label1});
            this.ghAbschnitt.DataField = "BelegGruppeId";
            this.ghAbschnitt.GroupKeepTogether = GroupKeepTogether.All;
            this.ghAbschnitt.Height = 0.831119F;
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
            this.tbAbschnittname.Top = 0.118F;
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
            this.txtZusatzbezeichnung.Top = 0.364063F;
            this.txtZusatzbezeichnung.Width = 6.812993F;
            // 
            // txtAbschnittlaenge
            // 
            this.txtAbschnittlaenge.CanShrink = true;
            this.txtAbschnittlaenge.DataField = "bgLaenge";
            this.txtAbschnittlaenge.Height = 0.197F;
            this.txtAbschnittlaenge.Left = 1.105906F;
            this.txtAbschnittlaenge.Name = "txtAbschnittlaenge";
            this.txtAbschnittlaenge.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 0";
            this.txtAbschnittlaenge.Text = "LAENGE";
            this.txtAbschnittlaenge.Top = 0.6345354F;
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
            this.label1.Top = 0.6345354F;
            this.label1.Width = 0.9059055F;
            // 
            // gfAbschnitt
            // 
            this.gfAbschnitt.CanShrink = true;
            this.gfAbschnitt.Controls.AddRange(new ARControl[] {
            this.line2,
            this.tbAbschnittspreis,
            this.txtAbschnittSummeLabel,
            this.txtZuschlagLabel,
            this.tbZuschlag,
            this.txtAbschnittSummeMitZuschlagLabel,
            this.txtAbschnittSummeMitZuschlag});
            this.gfAbschnitt.Height = 0.7625001F;
            this.gfAbschnitt.KeepTogether = true;
            this.gfAbschnitt.Name = "gfAbschnitt";
            // 
            // line2
            // 
            this.line2.Height = 0.007874019F;
            this.line2.Left = 0.2F;
            this.line2.LineWeight = 2F;
            this.line2.Name = "line2";
            this.line2.Top = 0.01612598F;
            this.line2.Width = 6.875592F;
            this.line2.X1 = 0.2F;
            this.line2.X2 = 7.075592F;
            this.line2.Y1 = 0.024F;
            this.line2.Y2 = 0.01612598F;
            // 
            // tbAbschnittspreis
            // 
            this.tbAbschnittspreis.CanShrink = true;
            this.tbAbschnittspreis.DataField = "Abschnitts_Summe_Netto_ohneZuschlag";
            this.tbAbschnittspreis.Height = 0.2F;
            this.tbAbschnittspreis.Left = 6.184253F;
            this.tbAbschnittspreis.Name = "tbAbschnittspreis";
            this.tbAbschnittspreis.OutputFormat = "#,##0.00";
            this.tbAbschnittspreis.Style = "font-size: 9.75pt; font-weight: normal; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.tbAbschnittspreis.Text = null;
            this.tbAbschnittspreis.Top = 0.07321261F;
            this.tbAbschnittspreis.Width = 0.8681102F;
            // 
            // txtAbschnittSummeLabel
            // 
            this.txtAbschnittSummeLabel.CanGrow = false;
            this.txtAbschnittSummeLabel.CanShrink = true;
            this.txtAbschnittSummeLabel.DataField = "ZwischensummeTextOhneZuschlag";
            this.txtAbschnittSummeLabel.Height = 0.1968504F;
            this.txtAbschnittSummeLabel.Left = 2.945668F;
            this.txtAbschnittSummeLabel.Name = "txtAbschnittSummeLabel";
            this.txtAbschnittSummeLabel.Style = "font-size: 9.75pt; font-weight: normal; vertical-align: middle";
            this.txtAbschnittSummeLabel.Text = null;
            this.txtAbschnittSummeLabel.Top = 0.07321261F;
            this.txtAbschnittSummeLabel.Width = 3.238583F;
            // 
            // txtZuschlagLabel
            // 
            this.txtZuschlagLabel.CanGrow = false;
            this.txtZuschlagLabel.CanShrink = true;
            this.txtZuschlagLabel.DataField = "ZuschlagText";
            this.txtZuschlagLabel.Height = 0.1968504F;
            this.txtZuschlagLabel.Left = 2.945668F;
            this.txtZuschlagLabel.Name = "txtZuschlagLabel";
            this.txtZuschlagLabel.Style = "font-size: 9.75pt; font-weight: normal; vertical-align: middle";
            this.txtZuschlagLabel.Text = null;
            this.txtZuschlagLabel.Top = 0.2948661F;
            this.txtZuschlagLabel.Width = 3.238583F;
            // 
            // tbZuschlag
            // 
            this.tbZuschlag.CanShrink = true;
            this.tbZuschlag.DataField = "Abschnitts_Summe_Zuschlag";
            this.tbZuschlag.Height = 0.2F;
            this.tbZuschlag.Left = 6.184253F;
            this.tbZuschlag.Name = "tbZuschlag";
            this.tbZuschlag.OutputFormat = "#,##0.00";
            this.tbZuschlag.Style = "font-size: 9.75pt; font-weight: normal; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.tbZuschlag.Text = null;
            this.tbZuschlag.Top = 0.2948661F;
            this.tbZuschlag.Width = 0.8681104F;
            // 
            // txtAbschnittSummeMitZuschlagLabel
            // 
            this.txtAbschnittSummeMitZuschlagLabel.CanGrow = false;
            this.txtAbschnittSummeMitZuschlagLabel.CanShrink = true;
            this.txtAbschnittSummeMitZuschlagLabel.DataField = "ZwischensummeText";
            this.txtAbschnittSummeMitZuschlagLabel.Height = 0.1968504F;
            this.txtAbschnittSummeMitZuschlagLabel.Left = 2.945668F;
            this.txtAbschnittSummeMitZuschlagLabel.Name = "txtAbschnittSummeMitZuschlagLabel";
            this.txtAbschnittSummeMitZuschlagLabel.Style = "font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.txtAbschnittSummeMitZuschlagLabel.Text = null;
            this.txtAbschnittSummeMitZuschlagLabel.Top = 0.5161261F;
            this.txtAbschnittSummeMitZuschlagLabel.Width = 3.238583F;
            // 
            // txtAbschnittSummeMitZuschlag
            // 
            this.txtAbschnittSummeMitZuschlag.CanShrink = true;
            this.txtAbschnittSummeMitZuschlag.DataField = "AbschnittSummeNetto";
            this.txtAbschnittSummeMitZuschlag.Height = 0.2F;
            this.txtAbschnittSummeMitZuschlag.Left = 6.184251F;
            this.txtAbschnittSummeMitZuschlag.Name = "txtAbschnittSummeMitZuschlag";
            this.txtAbschnittSummeMitZuschlag.OutputFormat = "#,##0.00";
            this.txtAbschnittSummeMitZuschlag.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
            this.txtAbschnittSummeMitZuschlag.Text = "EP";
            this.txtAbschnittSummeMitZuschlag.Top = 0.5161261F;
            this.txtAbschnittSummeMitZuschlag.Width = 0.8681104F;
            // 
            // ghAbschnittBeschreibung
            // 
            this.ghAbschnittBeschreibung.CanShrink = true;
            this.ghAbschnittBeschreibung.Controls.AddRange(new ARControl[] {
            this.rtbAbschnitttext});
            this.ghAbschnittBeschreibung.DataField = "BelegGruppeId";
            this.ghAbschnittBeschreibung.Height = 0.3207021F;
            this.ghAbschnittBeschreibung.KeepTogether = true;
            this.ghAbschnittBeschreibung.Name = "ghAbschnittBeschreibung";
            // 
            // rtbAbschnitttext
            // 
            this.rtbAbschnitttext.AutoReplaceFields = true;
            this.rtbAbschnitttext.CanShrink = true;
            this.rtbAbschnitttext.DataField = "bgBeschreibung";
            this.rtbAbschnitttext.Font = new Font("Arial", 10F);
            this.rtbAbschnitttext.Height = 0.1968504F;
            this.rtbAbschnitttext.Left = 0.2F;
            this.rtbAbschnitttext.Name = "rtbAbschnitttext";
            this.rtbAbschnitttext.RTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}}\r\n\\viewkind4\\uc1\\pard\\sa200\\sl276\\slmult1\\lang9\\fs20 AbschnittsText\\par\r\n}\r\n";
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
            this.ghAbschnittPosKopf.Controls.AddRange(new ARControl[] {
            this.lblRabatt,
            this.lblEinzel,
            this.lblArtikelNummer,
            this.lblPos,
            this.lblBezeichnung,
            this.lblAnzahl,
            this.lblPreis,
            this.lblmwst,
            this.line4});
            this.ghAbschnittPosKopf.Height = 0.38008F;
            this.ghAbschnittPosKopf.KeepTogether = true;
            this.ghAbschnittPosKopf.Name = "ghAbschnittPosKopf";
            this.ghAbschnittPosKopf.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.ghAbschnittPosKopf.Format += new EventHandler(this.ghAbschnittPosKopf_Format);
            // 
            // lblRabatt
            // 
            this.lblRabatt.Height = 0.1968504F;
            this.lblRabatt.HyperLink = null;
            this.lblRabatt.Left = 5.238F;
            this.lblRabatt.Name = "lblRabatt";
            this.lblRabatt.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.lblRabatt.Text = "Rabatt %";
            this.lblRabatt.Top = 0.089F;
            this.lblRabatt.Width = 0.5433071F;
            // 
            // lblEinzel
            // 
            this.lblEinzel.Height = 0.1968504F;
            this.lblEinzel.HyperLink = null;
            this.lblEinzel.Left = 4.556F;
            this.lblEinzel.Name = "lblEinzel";
            this.lblEinzel.Style = "font-size: 9pt; text-align: left; ddo-char-set: 1";
            this.lblEinzel.Text = "Einzelpreis";
            this.lblEinzel.Top = 0.089F;
            this.lblEinzel.Width = 0.6820474F;
            // 
            // lblArtikelNummer
            // 
            this.lblArtikelNummer.Height = 0.1968504F;
            this.lblArtikelNummer.HyperLink = null;
            this.lblArtikelNummer.Left = 0.479F;
            this.lblArtikelNummer.Name = "lblArtikelNummer";
            this.lblArtikelNummer.Style = "font-size: 9pt; ddo-char-set: 1";
            this.lblArtikelNummer.Text = "Artikelnummer";
            this.lblArtikelNummer.Top = 0.089F;
            this.lblArtikelNummer.Width = 1.132F;
            // 
            // lblPos
            // 
            this.lblPos.Height = 0.1968504F;
            this.lblPos.HyperLink = null;
            this.lblPos.Left = 0.2099999F;
            this.lblPos.Name = "lblPos";
            this.lblPos.Style = "font-size: 9pt; vertical-align: top; ddo-char-set: 1";
            this.lblPos.Text = "Pos";
            this.lblPos.Top = 0.089F;
            this.lblPos.Width = 0.267F;
            // 
            // lblBezeichnung
            // 
            this.lblBezeichnung.Height = 0.1968504F;
            this.lblBezeichnung.HyperLink = null;
            this.lblBezeichnung.Left = 1.666F;
            this.lblBezeichnung.Name = "lblBezeichnung";
            this.lblBezeichnung.Style = "font-size: 9pt; text-align: left; ddo-char-set: 1";
            this.lblBezeichnung.Text = "Bezeichnung";
            this.lblBezeichnung.Top = 0.089F;
            this.lblBezeichnung.Width = 2.299F;
            // 
            // lblAnzahl
            // 
            this.lblAnzahl.Height = 0.1968504F;
            this.lblAnzahl.HyperLink = null;
            this.lblAnzahl.Left = 3.965001F;
            this.lblAnzahl.Name = "lblAnzahl";
            this.lblAnzahl.Style = "font-size: 9pt; text-align: left; ddo-char-set: 1";
            this.lblAnzahl.Text = "Menge";
            this.lblAnzahl.Top = 0.089F;
            this.lblAnzahl.Width = 0.5909996F;
            // 
            // lblPreis
            // 
            this.lblPreis.Height = 0.1968504F;
            this.lblPreis.HyperLink = null;
            this.lblPreis.Left = 6.28285F;
            this.lblPreis.Name = "lblPreis";
            this.lblPreis.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.lblPreis.Text = "Preis";
            this.lblPreis.Top = 0.089F;
            this.lblPreis.Width = 0.7691503F;
            // 
            // lblmwst
            // 
            this.lblmwst.Height = 0.1968504F;
            this.lblmwst.HyperLink = null;
            this.lblmwst.Left = 5.781F;
            this.lblmwst.Name = "lblmwst";
            this.lblmwst.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.lblmwst.Text = "MwSt %";
            this.lblmwst.Top = 0.089F;
            this.lblmwst.Width = 0.5019994F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.199F;
            this.line4.LineWeight = 2F;
            this.line4.Name = "line4";
            this.line4.Top = 0.348F;
            this.line4.Width = 6.876F;
            this.line4.X1 = 0.199F;
            this.line4.X2 = 7.075F;
            this.line4.Y1 = 0.348F;
            this.line4.Y2 = 0.348F;
            // 
            // gfAbschnittPosKopf
            // 
            this.gfAbschnittPosKopf.Height = 0F;
            this.gfAbschnittPosKopf.Name = "gfAbschnittPosKopf";
            // 
            // ghKopfFuss
            // 
            this.ghKopfFuss.CanShrink = true;
            this.ghKopfFuss.Controls.AddRange(new ARControl[] {
            this.rtbKopf,
            this.picUnterschrift_Kopf});
            this.ghKopfFuss.Height = 0.6770833F;
            this.ghKopfFuss.Name = "ghKopfFuss";
            this.ghKopfFuss.Format += new EventHandler(this.ghKopfFuss_Format);
            // 
            // rtbKopf
            // 
            this.rtbKopf.AutoReplaceFields = true;
            this.rtbKopf.CanShrink = true;
            this.rtbKopf.DataField = "Vortext";
            this.rtbKopf.Font = new Font("Arial", 10F);
            this.rtbKopf.Height = 0.218F;
            this.rtbKopf.Left = 0.2F;
            this.rtbKopf.Name = "rtbKopf";
            this.rtbKopf.RTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}}\r\n\\viewkind4\\uc1\\pard\\sa200\\sl276\\slmult1\\lang9\\fs20 Kopftext\\par\r\n}\r\n";
            this.rtbKopf.Top = 0.052F;
            this.rtbKopf.Width = 6.812993F;
            // 
            // picUnterschrift_Kopf
            // 
            this.picUnterschrift_Kopf.Height = 0.511F;
            this.picUnterschrift_Kopf.ImageData = null;
            this.picUnterschrift_Kopf.Left = 0.2F;
            this.picUnterschrift_Kopf.Name = "picUnterschrift_Kopf";
            this.picUnterschrift_Kopf.PictureAlignment = PictureAlignment.TopLeft;
            this.picUnterschrift_Kopf.SizeMode = SizeModes.Zoom;
            this.picUnterschrift_Kopf.Top = 0.364F;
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
            this.rtbFuss.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rtbFuss.Height = 0.1968504F;
            this.rtbFuss.Left = 0.21F;
            this.rtbFuss.Name = "rtbFuss";
            this.rtbFuss.RTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}}\r\n\\viewkind4\\uc1\\pard\\sa200\\sl276\\slmult1\\lang9\\fs20 FussText\\par\r\n}\r\n";
            this.rtbFuss.Top = 0.458F;
            this.rtbFuss.Width = 6.875591F;
            // 
            // ghFuss
            // 
            this.ghFuss.Height = 0F;
            this.ghFuss.Name = "ghFuss";
            // 
            // gfFuss
            // 
            this.gfFuss.CanShrink = true;
            this.gfFuss.Controls.AddRange(new ARControl[] {
            this.rtbFuss,
            this.tbLZtext,
            this.picUnterschrift_Fuss});
            this.gfFuss.Height = 0.9577507F;
            this.gfFuss.KeepTogether = true;
            this.gfFuss.Name = "gfFuss";
            // 
            // tbLZtext
            // 
            this.tbLZtext.CanShrink = true;
            this.tbLZtext.DataField = "LZtext";
            this.tbLZtext.Height = 0.1968504F;
            this.tbLZtext.Left = 0.201F;
            this.tbLZtext.Name = "tbLZtext";
            this.tbLZtext.OutputFormat = "#,##0.00";
            this.tbLZtext.Style = "font-size: 9.75pt; font-weight: normal; text-align: left; vertical-align: bottom; ddo-char-set: 0";
            this.tbLZtext.Text = null;
            this.tbLZtext.Top = 0.198F;
            this.tbLZtext.Width = 6.852363F;
            // 
            // picUnterschrift_Fuss
            // 
            this.picUnterschrift_Fuss.Height = 0.4380002F;
            this.picUnterschrift_Fuss.HyperLink = null;
            this.picUnterschrift_Fuss.ImageData = null;
            this.picUnterschrift_Fuss.Left = 0.2F;
            this.picUnterschrift_Fuss.Name = "picUnterschrift_Fuss";
            this.picUnterschrift_Fuss.PictureAlignment = PictureAlignment.TopLeft;
            this.picUnterschrift_Fuss.SizeMode = SizeModes.Zoom;
            this.picUnterschrift_Fuss.Top = 0.77F;
            this.picUnterschrift_Fuss.Width = 3.052F;
            // 
            // ghDeckblatt
            // 
            this.ghDeckblatt.CanShrink = true;
            this.ghDeckblatt.Controls.AddRange(new ARControl[] {
            this.subDeckblatt});
            this.ghDeckblatt.Height = 0.7535757F;
            this.ghDeckblatt.Name = "ghDeckblatt";
            this.ghDeckblatt.NewPage = NewPage.After;
            this.ghDeckblatt.Visible = false;
            // 
            // subDeckblatt
            // 
            this.subDeckblatt.CloseBorder = false;
            this.subDeckblatt.Height = 0.653F;
            this.subDeckblatt.Left = 0F;
            this.subDeckblatt.Name = "subDeckblatt";
            this.subDeckblatt.Report = null;
            this.subDeckblatt.ReportName = "subDeckblatt";
            this.subDeckblatt.Top = 0F;
            this.subDeckblatt.Width = 6.813F;
            // 
            // gfDeckblatt
            // 
            this.gfDeckblatt.CanShrink = true;
            this.gfDeckblatt.Controls.AddRange(new ARControl[] {
            this.subDeckblattFooter});
            this.gfDeckblatt.Height = 0.754F;
            this.gfDeckblatt.Name = "gfDeckblatt";
            this.gfDeckblatt.NewPage = NewPage.Before;
            this.gfDeckblatt.Visible = false;
            // 
            // subDeckblattFooter
            // 
            this.subDeckblattFooter.CloseBorder = false;
            this.subDeckblattFooter.Height = 0.653F;
            this.subDeckblattFooter.Left = 0.201F;
            this.subDeckblattFooter.Name = "subDeckblattFooter";
            this.subDeckblattFooter.Report = null;
            this.subDeckblattFooter.ReportName = "subDeckblatt";
            this.subDeckblattFooter.Top = 0F;
            this.subDeckblattFooter.Width = 6.48F;
            // 
            // ghSepa
            // 
            this.ghSepa.CanGrow = false;
            this.ghSepa.Height = 0F;
            this.ghSepa.Name = "ghSepa";
            // 
            // gfSepa
            // 
            this.gfSepa.CanGrow = false;
            this.gfSepa.CanShrink = true;
            this.gfSepa.Controls.AddRange(new ARControl[] {
            this.lineSepa1,
            this.lineSepa2,
            this.lblAbbuchungstext,
            this.lblSepaText});
            this.gfSepa.Height = 0.9374999F;
            this.gfSepa.KeepTogether = true;
            this.gfSepa.Name = "gfSepa";
            // 
            // lineSepa1
            // 
            this.lineSepa1.Height = 0F;
            this.lineSepa1.Left = 0.201F;
            this.lineSepa1.LineWeight = 1F;
            this.lineSepa1.Name = "lineSepa1";
            this.lineSepa1.Top = 0.109F;
            this.lineSepa1.Width = 6.641002F;
            this.lineSepa1.X1 = 0.201F;
            this.lineSepa1.X2 = 6.842002F;
            this.lineSepa1.Y1 = 0.109F;
            this.lineSepa1.Y2 = 0.109F;
            // 
            // lineSepa2
            // 
            this.lineSepa2.Height = 0F;
            this.lineSepa2.Left = 0.201F;
            this.lineSepa2.LineWeight = 1F;
            this.lineSepa2.Name = "lineSepa2";
            this.lineSepa2.Top = 0.411F;
            this.lineSepa2.Width = 6.641002F;
            this.lineSepa2.X1 = 0.201F;
            this.lineSepa2.X2 = 6.842002F;
            this.lineSepa2.Y1 = 0.411F;
            this.lineSepa2.Y2 = 0.411F;
            // 
            // lblAbbuchungstext
            // 
            this.lblAbbuchungstext.DataField = "AbbuchungstextOben";
            this.lblAbbuchungstext.Height = 0.1979167F;
            this.lblAbbuchungstext.HyperLink = null;
            this.lblAbbuchungstext.Left = 0.202F;
            this.lblAbbuchungstext.Name = "lblAbbuchungstext";
            this.lblAbbuchungstext.Style = "font-size: 9pt; font-style: italic";
            this.lblAbbuchungstext.Text = "";
            this.lblAbbuchungstext.Top = 0.161F;
            this.lblAbbuchungstext.Width = 6.639F;
            // 
            // lblSepaText
            // 
            this.lblSepaText.Height = 0.395F;
            this.lblSepaText.HyperLink = null;
            this.lblSepaText.Left = 0.202F;
            this.lblSepaText.Name = "lblSepaText";
            this.lblSepaText.Style = "font-size: 8.25pt; font-style: italic";
            this.lblSepaText.Text = "";
            this.lblSepaText.Top = 0.49F;
            this.lblSepaText.Width = 5.738F;
            // 
            // sr_beleg
            // 
            this.PageSettings.Margins.Bottom = 0.7874016F;
            this.PageSettings.Margins.Left = 0.7874016F;
            this.PageSettings.Margins.Right = 0.7874016F;
            this.PageSettings.Margins.Top = 0.7874016F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghDeckblatt);
            this.Sections.Add(this.ghAbsender);
            this.Sections.Add(this.ghSepa);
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
            this.Sections.Add(this.gfSepa);
            this.Sections.Add(this.gfAbsender);
            this.Sections.Add(this.gfDeckblatt);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new FetchEventHandler(this.sr_standardbeleg_FetchData);
            this.ReportStart += new EventHandler(this.sr_beleg_ReportStart);
            this.PageStart += new EventHandler(this.sr_beleg_PageStart);
            this.DataInitialize += new EventHandler(this.sr_standardbeleg_DataInitialize);
            ((ISupportInitialize)(this.tbPosition)).EndInit();
            ((ISupportInitialize)(this.tbArtikelnummer)).EndInit();
            ((ISupportInitialize)(this.tbBezeichnung)).EndInit();
            ((ISupportInitialize)(this.tbAnzahl)).EndInit();
            ((ISupportInitialize)(this.tbartikelGP)).EndInit();
            ((ISupportInitialize)(this.tbartikelMwst)).EndInit();
            ((ISupportInitialize)(this.tbRabatt)).EndInit();
            ((ISupportInitialize)(this.tbEinheit)).EndInit();
            ((ISupportInitialize)(this.tbartikelEP)).EndInit();
            ((ISupportInitialize)(this.txtPosfrei)).EndInit();
            ((ISupportInitialize)(this.tbxSeite)).EndInit();
            ((ISupportInitialize)(this.labelUnterschrift_Datum_Ort)).EndInit();
            ((ISupportInitialize)(this.labelUnterschrift_Unterschrift)).EndInit();
            ((ISupportInitialize)(this.tbstandName)).EndInit();
            ((ISupportInitialize)(this.lblStandort)).EndInit();
            ((ISupportInitialize)(this.tbRechnungstext)).EndInit();
            ((ISupportInitialize)(this.lblProjekt)).EndInit();
            ((ISupportInitialize)(this.tbDatum)).EndInit();
            ((ISupportInitialize)(this.lblBearbeiter)).EndInit();
            ((ISupportInitialize)(this.tbBearbeiter)).EndInit();
            ((ISupportInitialize)(this.lblDatum)).EndInit();
            ((ISupportInitialize)(this.tbProjektnr)).EndInit();
            ((ISupportInitialize)(this.tbEndbetrag)).EndInit();
            ((ISupportInitialize)(this.tbMwst)).EndInit();
            ((ISupportInitialize)(this.lblGesamtNetto)).EndInit();
            ((ISupportInitialize)(this.tbGesamtnetto)).EndInit();
            ((ISupportInitialize)(this.tbMwst1)).EndInit();
            ((ISupportInitialize)(this.txtRabattSumme)).EndInit();
            ((ISupportInitialize)(this.txtNettoEndSumme)).EndInit();
            ((ISupportInitialize)(this.txtRabattLabel)).EndInit();
            ((ISupportInitialize)(this.txtEndSummeLabel)).EndInit();
            ((ISupportInitialize)(this.txtEndbetragLabel)).EndInit();
            ((ISupportInitialize)(this.tbZuschlag_label)).EndInit();
            ((ISupportInitialize)(this.tbZuschlagBetrag)).EndInit();
            ((ISupportInitialize)(this.tbAbschnittname)).EndInit();
            ((ISupportInitialize)(this.txtZusatzbezeichnung)).EndInit();
            ((ISupportInitialize)(this.txtAbschnittlaenge)).EndInit();
            ((ISupportInitialize)(this.label1)).EndInit();
            ((ISupportInitialize)(this.tbAbschnittspreis)).EndInit();
            ((ISupportInitialize)(this.txtAbschnittSummeLabel)).EndInit();
            ((ISupportInitialize)(this.txtZuschlagLabel)).EndInit();
            ((ISupportInitialize)(this.tbZuschlag)).EndInit();
            ((ISupportInitialize)(this.txtAbschnittSummeMitZuschlagLabel)).EndInit();
            ((ISupportInitialize)(this.txtAbschnittSummeMitZuschlag)).EndInit();
            ((ISupportInitialize)(this.lblRabatt)).EndInit();
            ((ISupportInitialize)(this.lblEinzel)).EndInit();
            ((ISupportInitialize)(this.lblArtikelNummer)).EndInit();
            ((ISupportInitialize)(this.lblPos)).EndInit();
            ((ISupportInitialize)(this.lblBezeichnung)).EndInit();
            ((ISupportInitialize)(this.lblAnzahl)).EndInit();
            ((ISupportInitialize)(this.lblPreis)).EndInit();
            ((ISupportInitialize)(this.lblmwst)).EndInit();
            ((ISupportInitialize)(this.picUnterschrift_Kopf)).EndInit();
            ((ISupportInitialize)(this.tbLZtext)).EndInit();
            ((ISupportInitialize)(this.picUnterschrift_Fuss)).EndInit();
            ((ISupportInitialize)(this.lblAbbuchungstext)).EndInit();
            ((ISupportInitialize)(this.lblSepaText)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
