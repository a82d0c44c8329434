/*
 * Prints business documents with their itemized positions, grouped by document and by section,
 * from a DataSet that holds document, section, position and sender rows. The constructor takes the
 * four tables. ReportStart lays out the column headings. DataInitialize builds the sender, footer
 * and optional cover subreports, marks article numbers, binds the positions table and registers
 * the unbound fields. FetchData then runs for each position row, finds document and section
 * changes by comparing ids with the previous row, and copies document and section values into
 * those fields. The sections' Format handlers read the same fields and heading labels to hide,
 * blank or move controls before each section prints, so all of them share the Fields collection
 * and the current-id members.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using draneTix.Klassen;

namespace draneTix.Reports
{
    /// <summary>
    /// Summary description for sr_beleg_linien.
    /// </summary>
    public class sr_beleg_linien : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Document rows, looked up by Id as text in ghAbsender_Format and _fillBelegDaten, and
        /// passed to the cover-sheet subreport.
        /// </summary>
        private DataTable _dtBelege;
        /// <summary>
        /// Section rows, looked up by Id in setAbschnittPreisNetto and _fillBelegGruppenDaten; both
        /// methods skip their lookup when this is null.
        /// </summary>
        private DataTable _dtBelegGruppen;
        /// <summary>
        /// Position rows. DataInitialize edits their article numbers in place and then makes this
        /// table the report's data source, so one detail line prints per row.
        /// </summary>
        private DataTable _dtBelegPositionen;
        /// <summary>
        /// Sender rows. DataInitialize joins the texts of all rows and hands the table to the
        /// sender subreport as its data.
        /// </summary>
        private DataTable _dtAbsender;

        /// <summary>
        /// Created in DataInitialize with the sender line; ghAbsender_Format passes it the current
        /// document row before each document's sender block prints.
        /// </summary>
        private sr_Absender _rptAbsender;
        /// <summary>
        /// Page-footer subreport, created in DataInitialize from the four text blocks, optionally
        /// with the footer logo of the first sender row.
        /// </summary>
        private sr_footer _rptFooter;
        /// <summary>
        /// Stays null unless cover printing is on and the report is not LIEFERSCHEIN; then it is
        /// placed in either the cover header or the cover footer.
        /// </summary>
        private Belege.sr_Deckblatt _rptDeckblatt;

        // List of mehrwertsteuer
        List<MwStObject> listeMehrwertsteuer = new List<MwStObject>();


        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        /// <summary>
        /// Groups on BelegId and starts a new page before each document, so every document opens
        /// with the sender block.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAbsender;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subAbsender;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAbsender;
        /// <summary>
        /// Second group on BelegId, printing date, editor, location and the document title; its
        /// footer gfEmpfaenger carries the document totals.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghEmpfaenger;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbstandName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblStandort;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfEmpfaenger;
        /// <summary>
        /// Groups on BelegGruppeId and repeats on every page; FetchData sets its page break and
        /// _fillBelegGruppenDaten changes its height.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAbschnitt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAbschnitt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAbschnittname;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbArtikelnummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbBezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAnzahl;
        /// <summary>
        /// Unit price cell; _fillBelegDaten switches its DataField per document between two price
        /// columns.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbartikelEP;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbartikelGP;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAbschnittspreis;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbEndbetrag;
        /// <summary>
        /// Page number box; _fillBelegDaten may extend its format string with the document title.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo tbxSeite;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbMwst;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblGesamtNetto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbGesamtnetto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbartikelMwst;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbRechnungstext;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBearbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbBearbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblProjekt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbProjektnr;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtbAbschnitttext;
        /// <summary>
        /// Column headings, repeated on every page. detail_Format copies their positions to the
        /// detail cells, and their visibility decides which cells print.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAbschnittPosKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblArtikelNummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAnzahl;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEinzel;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPreis;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblmwst;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAbschnittPosKopf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAbschnittSummeLabel;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subFooter;
        /// <summary>
        /// Holds the rich-text cover letter Vortext and the head signature; ghKopfFuss_Format sets
        /// its height from the text.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghKopfFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfKopfFuss;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtbKopf;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtbFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghFuss;
        /// <summary>
        /// Holds the closing text, the LZ text box and the footer signature, and is kept together
        /// on one page.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRabatt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbMwst1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbRabatt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRabattSumme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNettoEndSumme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRabattLabel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEndSummeLabel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEndbetragLabel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZuschlagLabel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbZuschlag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAbschnittSummeMitZuschlagLabel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAbschnittSummeMitZuschlag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        /// <summary>
        /// Hidden by default; DataInitialize makes it visible when the cover sheet prints before
        /// the document.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghDeckblatt;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subDeckblatt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfDeckblatt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbLZtext;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZusatzbezeichnung;
        /// <summary>
        /// Length row of the section header, shown together with label1; _fillBelegGruppenDaten
        /// toggles both and resizes ghAbschnitt to match.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAbschnittlaenge;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picUnterschrift_Kopf;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picUnterschrift_Fuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine lineArtnr;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine lineBez;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subDeckblattFooter;

        /// <summary>
        /// Null means no row has been fetched yet; after the first row it holds the current
        /// document id.
        /// </summary>
        string _belegId = null; // aktueller BelegId
        /// <summary>
        /// Section id of the previous row; compared with each new row to detect a section change,
        /// and passed to _fillBelegGruppenDaten.
        /// </summary>
        string _belegGruppeId = null; // aktuelle belegGruppenId
        bool _belegGruppeMitBerechnen = false; // true, wenn Position in Abschnitt enthalten ist, die mit berechnet werden soll
        /// <summary>
        /// Reset to 0 at each section change.
        /// </summary>
        decimal _dAbschnittNetto = 0;
        /// <summary>
        /// Document type of the current document, used as the first part of the title field
        /// bBelegArt.
        /// </summary>
        private string _strBelegart = "";

        /// <summary>
        /// Set per document; chooses the data field of the unit price column.
        /// </summary>
        private bool RabattVerstecken = false;

        /// <summary>
        /// Page number format as set in the designer; the document number is appended to it.
        /// </summary>
        private string _seiteFormatString = null;
        /// <summary>
        /// Designer text of the end-sum label, saved on the first gfEmpfaenger_Format so that a
        /// document with a discount can restore it after a document without one has blanked it.
        /// </summary>
        private string _endSummeLabelText = null;

        /// <summary>
        /// Expects tables named Belege, BelegGruppen, BelegPositionen and Absender.
        /// InitializeComponent runs first so that the sections touched below already exist.
        /// </summary>
        public sr_beleg_linien(DataSet daten)
        {
            InitializeComponent();
            // A table missing from the DataSet yields null here; of the four, only the section
            // table is checked for null later.
            _dtBelege = daten.Tables["Belege"];
            _dtBelegGruppen = daten.Tables["BelegGruppen"];
            _dtBelegPositionen = daten.Tables["BelegPositionen"];
            _dtAbsender = daten.Tables["Absender"];

            // Without prices both total footers are hidden; detail_Format and ReportStart hide the
            // price columns.
            if (PrintJobSettings.AusdruckOhnePreise)
            {
                gfEmpfaenger.Visible = false;
                gfAbschnitt.Visible = false;
                
            }
            // The location heading is replaced by the localized text; ghEmpfaenger_Format may
            // still hide it when a document has no location.
            lblStandort.Text = Language.getString("BAUVORHABEN");
        }

        #region Events C1ActiveReport

        /// <summary>
        /// Runs once before the first row is fetched. The Fields.Add calls must stay in here,
        /// because FetchData and the fill methods write to these fields by name from the first row
        /// on.
        /// </summary>
        private void sr_standardbeleg_DataInitialize(object sender, EventArgs e)
        {
            // absenderInfo1 gathers the one-line sender address; absenderInfo2 to absenderInfo5
            // gather the four footer text blocks.
            StringBuilder absenderInfo1 = new StringBuilder();
            StringBuilder absenderInfo2 = new StringBuilder();
            StringBuilder absenderInfo3 = new StringBuilder();
            StringBuilder absenderInfo4 = new StringBuilder();
            StringBuilder absenderInfo5 = new StringBuilder();

            // In bold mode the date and editor labels are hidden and only the values print, moved
            // to positions taken from the settings.
            if (PrintJobSettings.BoldAusdruck)
            {
                lblDatum.Visible = false;
                // Positions are set in centimetres and converted to inches, the report's unit:
                // datumPos 5 gives 5 / 2.54 = 1.97 in. The value box goes 2 cm to the right of its
                // label.
                lblDatum.Location = new PointF(PrintJobSettings.datumPos / 2.54f, (lblDatum.Location.Y));
                tbDatum.Location = new PointF((PrintJobSettings.datumPos + 2) / 2.54f, (tbDatum.Location.Y));
                lblBearbeiter.Visible = false;
                lblBearbeiter.Location = new PointF(PrintJobSettings.bearbeiterPos / 2.54f, (lblBearbeiter.Location.Y));

                tbBearbeiter.Location = new PointF((PrintJobSettings.bearbeiterPos + 2) / 2.54f, (tbBearbeiter.Location.Y));
            }

            // Every sender row appends to the same builders, so more than one row concatenates
            // their texts. The twenty invoice texts form four footer blocks of five, each text
            // followed by a line break, so an empty text still yields an empty line.
            foreach (DataRow drAbsender in _dtAbsender.Rows)
            {
                // Absender
                absenderInfo1.Append(ReportHelper.GetString(drAbsender["Name"]) + " ");
                // The sender line reads "Name Zusatz - Strasse - Plz Ort " with a trailing space.
                absenderInfo1.Append(ReportHelper.GetString(drAbsender["Zusatz"]) + " - ");
                absenderInfo1.Append(ReportHelper.GetString(drAbsender["Strasse"]) + " - ");
                absenderInfo1.Append(ReportHelper.GetString(drAbsender["Plz"]) + " ");
                absenderInfo1.Append(ReportHelper.GetString(drAbsender["Ort"]) + " ");

                // Fusstext - 1
                absenderInfo2.Append(ReportHelper.GetString(drAbsender["Rechnungstext1"]) + Environment.NewLine);
                absenderInfo2.Append(ReportHelper.GetString(drAbsender["Rechnungstext2"]) + Environment.NewLine);
                absenderInfo2.Append(ReportHelper.GetString(drAbsender["Rechnungstext3"]) + Environment.NewLine);
                absenderInfo2.Append(ReportHelper.GetString(drAbsender["Rechnungstext4"]) + Environment.NewLine);
                absenderInfo2.Append(ReportHelper.GetString(drAbsender["Rechnungstext5"]) + Environment.NewLine);

                // Fusstext - 2
                absenderInfo3.Append(ReportHelper.GetString(drAbsender["Rechnungstext6"]) + Environment.NewLine);
                absenderInfo3.Append(ReportHelper.GetString(drAbsender["Rechnungstext7"]) + Environment.NewLine);
                absenderInfo3.Append(ReportHelper.GetString(drAbsender["Rechnungstext8"]) + Environment.NewLine);
                absenderInfo3.Append(ReportHelper.GetString(drAbsender["Rechnungstext9"]) + Environment.NewLine);
                absenderInfo3.Append(ReportHelper.GetString(drAbsender["Rechnungstext10"]) + Environment.NewLine);

                absenderInfo4.Append(ReportHelper.GetString(drAbsender["Rechnungstext11"]) + Environment.NewLine);
                absenderInfo4.Append(ReportHelper.GetString(drAbsender["Rechnungstext12"]) + Environment.NewLine);
                absenderInfo4.Append(ReportHelper.GetString(drAbsender["Rechnungstext13"]) + Environment.NewLine);
                absenderInfo4.Append(ReportHelper.GetString(drAbsender["Rechnungstext14"]) + Environment.NewLine);
                absenderInfo4.Append(ReportHelper.GetString(drAbsender["Rechnungstext15"]) + Environment.NewLine);

                absenderInfo5.Append(ReportHelper.GetString(drAbsender["Rechnungstext16"]) + Environment.NewLine);
                absenderInfo5.Append(ReportHelper.GetString(drAbsender["Rechnungstext17"]) + Environment.NewLine);
                absenderInfo5.Append(ReportHelper.GetString(drAbsender["Rechnungstext18"]) + Environment.NewLine);
                absenderInfo5.Append(ReportHelper.GetString(drAbsender["Rechnungstext19"]) + Environment.NewLine);
                absenderInfo5.Append(ReportHelper.GetString(drAbsender["Rechnungstext20"]) + Environment.NewLine);


            }
            // The sender subreport gets the joined address line and the whole sender table as its
            // data source.
            _rptAbsender = new sr_Absender(absenderInfo1.ToString());
            _rptAbsender.DataSource = _dtAbsender;

            // The blocks are passed in order: texts 1 to 5, 6 to 10, 11 to 15 and 16 to 20.
            _rptFooter = new sr_footer(absenderInfo2.ToString(), absenderInfo3.ToString(), absenderInfo4.ToString(), absenderInfo5.ToString());
            if (PrintJobSettings.bFussLogo)
            {
                // Fussbild
                if (_dtAbsender.Rows[0]["LogoFuss"] != null)
                {
                    // Only the first sender row supplies the footer logo. A DBNull or other
                    // non-image value makes the cast throw, and the empty catch then leaves the
                    // footer without a logo.
                    try
                    {
                        _rptFooter._img = (Image)_dtAbsender.Rows[0]["LogoFuss"];
                    }
                    catch (Exception)
                    {
                    }
                }
            }


            // Hiding the box removes the page numbers from every page, together with any document
            // title appended to them.
            if (PrintJobSettings.bSeitenzahlen_ausblenden)
            {
                tbxSeite.Visible = false;
            }

            //set the deckblatt
            if ((PrintJobSettings.Deckblattdrucken == true) && PrintJobSettings.Report.ToUpper() != "LIEFERSCHEIN")
            {
                // Not built for LIEFERSCHEIN, compared case-insensitively. Both cover sections
                // start hidden in the designer; only the one chosen by Deckblatt_ende is shown,
                // before the document in the header or after it in the footer.
                _rptDeckblatt = new Belege.sr_Deckblatt(_dtBelegGruppen, _dtAbsender, _dtBelege);
                // The cover header ghDeckblatt is the outermost group and has NewPage.After, so
                // the document starts on the page after the cover. The footer variant prints after
                // all other footers.
                if (PrintJobSettings.Deckblatt_ende == false)
                {
                    ghDeckblatt.Visible = true;
                    subDeckblatt.Report = _rptDeckblatt;
                }
                else
                {
                    gfDeckblatt.Visible = true;
                    subDeckblattFooter.Report = _rptDeckblatt;
                }
            }

            // initialize
            rtbKopf.Text = "";
            // Both rich-text boxes are bound to Vortext and Fusstext, which _fillBelegDaten fills
            // for each document.
            rtbFuss.Text = "";

            // Positions with a material and a weight above zero get " *" appended to ArtikelNr,
            // e.g. "A100" becomes "A100 *". The EndsWith check keeps a second run over the same
            // table from adding another star. The rows of the passed table are changed in place,
            // and the cast needs a decimal Gewicht column.
            foreach (DataRow r in this._dtBelegPositionen.Rows)
            {
                // The column and DBNull checks guard the string test and the decimal cast. A table
                // without Werkstoff or Gewicht leaves every article number as it is.
                if (r.Table.Columns.Contains("Werkstoff") && r["Werkstoff"] != DBNull.Value && r.Table.Columns.Contains("Gewicht") && r["Gewicht"] != DBNull.Value)
                {
                    if (!String.IsNullOrEmpty(r["Werkstoff"].ToString()) && (decimal)r["Gewicht"] > 0)
                    {
                        if (!r["ArtikelNr"].ToString().EndsWith("*"))
                        {
                            r["ArtikelNr"] = r["ArtikelNr"] + " *";
                        }
                    }
                }
            }

            // Bound only after the marking above, so the printed article numbers carry the star.
            this.DataSource = this._dtBelegPositionen;

            // Unbound fields filled in FetchData and the fill methods. The names must match the
            // DataField of the controls that show them.
            this.Fields.Add("bStandort_Zeile1");
            this.Fields.Add("bStandort_Zeile2");
            this.Fields.Add("bStandort_Zeile3");

            // bBelegArt holds the title made of type and number, bBelegDatum a parsed date, and
            // bBelegMitarbeiter the editor name with a leading space.
            this.Fields.Add("bBelegArt");
            this.Fields.Add("bBelegDatum");
            this.Fields.Add("bBelegMitarbeiter");

            // The bg fields take the section row's values and are refreshed on each section
            // change.
            this.Fields.Add("bgBezeichnung");
            this.Fields.Add("bgZusatzbezeichnung");
            this.Fields.Add("bgLaenge");
            this.Fields.Add("bgBeschreibung");
            this.Fields.Add("bgRabatt");
            this.Fields.Add("bgMitBeschreibung");
            // SummeAbschnitt and the two Gesamt fields hold strings that are already rounded and
            // formatted with "N2", not decimals.
            this.Fields.Add("SummeAbschnitt");
            this.Fields.Add("SummeGesamtNetto");
            this.Fields.Add("SummeGesamtBrutto");
            // ZwischensummeText, ZuschlagText and ZwischensummeTextOhneZuschlag are the subtotal
            // labels of gfAbschnitt, filled for each row in FetchData.
            this.Fields.Add("ZwischensummeText");
            this.Fields.Add("ZuschlagText");
            this.Fields.Add("ZwischensummeTextOhneZuschlag");
            // FldZuschlag holds the section surcharge percent; FetchData tests it against zero for
            // every row.
            this.Fields.Add("FldZuschlag");

            this.Fields.Add("Vortext");
            this.Fields.Add("Fusstext");
            this.Fields.Add("LZtext");
            this.Fields.Add("mwst");
            this.Fields.Add("anzahl");
            this.Fields.Add("preisnetto");

            // FldRabatt holds the document discount percent, which gfEmpfaenger_Format tests
            // against zero.
            this.Fields.Add("FldRabatt");
            // These four section amounts are copied from the section row by setAbschnittPreisNetto
            // and printed in gfAbschnitt.
            this.Fields.Add("AbschnittRabatt");
            this.Fields.Add("AbschnittSummeNetto");
            this.Fields.Add("Abschnitts_Summe_Zuschlag");
            this.Fields.Add("Abschnitts_Summe_Netto_ohneZuschlag");

            // betraegeMwst and labelMwst hold the VAT amounts and labels as ready text from the
            // document row.
            this.Fields.Add("betraegeMwst");

            this.Fields.Add("labelMwst");

            // Festpreis is read by detail_Format for every row, to hide the prices of fixed-price
            // documents.
            this.Fields.Add("Festpreis");

            // EndSummeNetto and SummeRabatt hold decimals; their boxes in gfEmpfaenger format
            // them.
            this.Fields.Add("EndSummeNetto");
            this.Fields.Add("SummeRabatt");

            // signatures
            this.Fields.Add("Unterschrift_Kopf");
            // The signature fields hold images. The picture controls bind to them only once
            // _fillBelegDaten sets their DataField.
            this.Fields.Add("Unterschrift_Fuss");


            // Einstellen der Daten für die Subreports
            subAbsender.Report = _rptAbsender;
            // The subreports are assigned last, after both have been built above.
            subFooter.Report = _rptFooter;


        }

        /// <summary>
        /// Runs once per data row. Document and section changes are found by comparing this row's
        /// ids with those of the previous row, so rows must arrive grouped by BelegId and then
        /// BelegGruppeId, the same fields the group headers break on.
        /// </summary>
        private void sr_standardbeleg_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Wenn das Ende der Datenquelle noch nicht erreicht wird,
            // werden die zusätzlichen Felder gefüllt
            // diese werden im Report sowehl im Detail als auch im Summen-Header 
            // zur Summenbildung genutzt
            if (!eArgs.EOF)
            {
                // With no BelegId or BelegGruppeId column the id stays empty for every row, so
                // after the first row no change is ever detected.
                string strBelegId = "";
                string strBelegGruppeId = "";
                // Tells the section-change block that this row also opened a new document, so the
                // page break set for that document is kept.
                bool bNeuerBeleg = false;

                if (this.Fields.Contains("BelegId"))
                {
                    strBelegId = ReportHelper.GetString(this.Fields["BelegId"].Value);
                }

                if (this.Fields.Contains("BelegGruppeId"))
                {
                    strBelegGruppeId = ReportHelper.GetString(this.Fields["BelegGruppeId"].Value);
                }

                // Writes the ids of each row to the console for tracing.
                Console.WriteLine("sr_standardbeleg_FetchData BelegId: " + strBelegId + " aktuelleBelegGruppeId " + strBelegGruppeId);

                // erster FetchData- Aufruf
                if (_belegId == null)
                {
                    // On the first row both ids are taken over before anything prints, so the
                    // change checks below see no change for this row.
                    _belegId = strBelegId;
                    _belegGruppeId = strBelegGruppeId;

                    _fillBelegDaten(_belegId);
                    _fillBelegGruppenDaten(_belegGruppeId);

                    // Section totals are copied after the section fields; both calls use the same
                    // id.
                    setAbschnittPreisNetto(strBelegGruppeId);

                    if (PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
                    {
                        // With a break after the cover letter, the first section of the first
                        // document starts on a new page.
                        this.ghAbschnitt.NewPage = NewPage.Before;
                    }
                }




                // neuer Beleg
                if (_belegId != strBelegId)
                {
                    // A document change refills only the document fields. The section fields are
                    // refreshed by the block below only if the section id changed as well.
                    _belegId = strBelegId;
                    _fillBelegDaten(_belegId);
                    // The VAT list is emptied for each new document.
                    listeMehrwertsteuer.Clear();
                    bNeuerBeleg = true;

                    if (PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
                    {
                        // Page break before the first section after the cover letter of the new
                        // document.
                        this.ghAbschnitt.NewPage = NewPage.Before;
                    }
                }


                // Neuer Abschnitt
                if (strBelegGruppeId != _belegGruppeId)
                {
                    // A section change inside the same document clears the break, so only the
                    // first section after each cover letter starts a new page. For example, with
                    // sections A and B in one document, A breaks and B follows on the same page.
                    if (PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben && !bNeuerBeleg)
                    {
                        this.ghAbschnitt.NewPage = NewPage.None;
                    }


                    // setAbschnittPreisNetto takes the new id as its argument, so it can run
                    // before _belegGruppeId is updated.
                    setAbschnittPreisNetto(strBelegGruppeId);

                    _belegGruppeId = strBelegGruppeId;


                    // Range für Preisberechnung des Labels
                    _dAbschnittNetto = 0;
                    // This also sets FldZuschlag, which is read further down for the same row, so
                    // it has to run before the surcharge block.
                    _fillBelegGruppenDaten(_belegGruppeId);
                }

                if (_belegGruppeMitBerechnen)
                {
                    decimal einzelpreis = ReportHelper.GetDecimalFromObject(this.Fields["PreisPosition_ohneMwSt"].Value);
                    decimal steuerSatz = ReportHelper.GetDecimalFromObject(this.Fields["Steuersatz"].Value);

                    this._dAbschnittNetto = ReportHelper.GetDecimalFromObject(this.Fields["PreisPosition_mitMwSt"].Value);
                }

                // Non-Swiss builds round to two places away from zero, e.g. 12.345 to 12.35 and
                // -12.345 to -12.35. "N2" then formats with the current culture's separators.
                if (PrintJobSettings.firmenVersion != "CH")
                {
                   
                    this.Fields["SummeAbschnitt"].Value = (Math.Round(this._dAbschnittNetto, 2, MidpointRounding.AwayFromZero)).ToString("N2");
                }
                else
                {

                    // Swiss builds round with ReportHelper.SwissCommercialRound before the same
                    // "N2" formatting.
                    this.Fields["SummeAbschnitt"].Value = ReportHelper.SwissCommercialRound(this._dAbschnittNetto).ToString("N2");
                }
                

                // Teuerungszuschlag
                decimal dZuschlag = Convert.ToDecimal(this.Fields["FldZuschlag"].Value);
                // For example, a surcharge of 3.5 yields the TEUERUNGSZUSCHLAG text, " 3.50 ", the
                // PROZENTZEICHEN text and a colon, with the current culture's separators.
                if (dZuschlag > 0)
                {
                    this.Fields["ZwischensummeText"].Value = Language.getString("ZWISCHENSUMME");
                    this.Fields["ZuschlagText"].Value = Language.getString("TEUERUNGSZUSCHLAG") + " " + dZuschlag.ToString("N2") + " " + Language.getString("PROZENTZEICHEN") + ":";

                    // With a surcharge both subtotal rows print: the upper one beside the amount
                    // without the surcharge, the bottom one beside the total with the surcharge.
                    this.Fields["ZwischensummeTextOhneZuschlag"].Value = Language.getString("ZWISCHENSUMME");
                }
                else
                {
                    // Without a surcharge the label and amount fields are emptied, so the
                    // shrinkable footer boxes print nothing.
                    this.Fields["ZwischensummeText"].Value = "";
                    this.Fields["ZuschlagText"].Value = "";

                    this.Fields["ZwischensummeTextOhneZuschlag"].Value = "";
                    // This overwrites the amounts copied by setAbschnittPreisNetto, so without a
                    // surcharge their boxes shrink away and only the bottom total remains.
                    this.Fields["Abschnitts_Summe_Zuschlag"].Value = "";
                    this.Fields["Abschnitts_Summe_Netto_ohneZuschlag"].Value = "";
                }

                // Alternative sections are recognised by the prefix _fillBelegGruppenDaten puts in
                // front of the name, so both must use the same language string. This replaces the
                // subtotal text set above.
                string abschnittBez = ReportHelper.GetString(this.Fields["bgBezeichnung"].Value);
                if(abschnittBez.StartsWith(Language.getString("ALTERNATIV_DOPPELPUNKT")))
                {
                    this.Fields["ZwischensummeText"].Value = Language.getString("ALTERNATIV_ZWISCHENSUMME");
                }
                else
                {
                    // Because of this branch, ZwischensummeText is never empty after a row, so the
                    // bottom subtotal label prints even without a surcharge.
                    this.Fields["ZwischensummeText"].Value = Language.getString("ZWISCHENSUMME");
                }
               
            }
        }

        #endregion

        // neuere Methoden !!!!

        private void ghAbsender_Format(object sender, EventArgs e)
        {
            // An empty id is mapped to "0" so the Select filter stays well formed. When several
            // rows match, the last one is handed to the sender subreport.
            if (_belegId.Length == 0) _belegId = "0";
            // Runs when the document group opens, after FetchData has set _belegId for that row.
            // The id is quoted, so it is compared with the Id column as text.
            DataRow[] rows = _dtBelege.Select("Id='" + _belegId + "'");
            foreach (DataRow row in rows)
            {
                _rptAbsender.aktRow = row;  // Daten dem Absenderbericht übergeben
            }
        }

        /// <summary>
        /// Copies the section totals from the section row into fields; if no row matches, the
        /// fields keep the previous section's values.
        /// </summary>
        private void setAbschnittPreisNetto(String Abschnitt)
        {
            // An empty id is mapped to "0" so that the quoted Select filter stays well formed.
            if (Abschnitt.Length == 0) Abschnitt = "0";
            if (_dtBelegGruppen != null)
            {
                // With duplicate ids, the values of the last matching row are the ones that are
                // kept.
                DataRow[] rows = _dtBelegGruppen.Select("Id='" + Abschnitt + "'");
                foreach (DataRow row in rows)
                {
                    // Each value goes through GetDecimalFromObject, so the fields hold decimals
                    // that the footer boxes format.
                    this.Fields["AbschnittRabatt"].Value = ReportHelper.GetDecimalFromObject(row["Rabatt"]);
                    this.Fields["AbschnittSummeNetto"].Value = ReportHelper.GetDecimalFromObject(row["Abschnitts_Summe_Netto"]);
                    this.Fields["Abschnitts_Summe_Zuschlag"].Value = ReportHelper.GetDecimalFromObject(row["Abschnitts_Summe_Zuschlag"]);
                    this.Fields["Abschnitts_Summe_Netto_ohneZuschlag"].Value = ReportHelper.GetDecimalFromObject(row["Abschnitts_Summe_Netto_ohneZuschlag"]);
                }
            }
        }

        /// <summary>
        /// Called for the first row and on each document change; sets heading visibility and the
        /// document-level fields.
        /// </summary>
        private void _fillBelegDaten(String belegId)
        {
            // If no row matches, all document fields and headings keep what the previous document
            // set.
            if (belegId.Length == 0) belegId = "0";
            DataRow[] rows = _dtBelege.Select("Id='" + belegId + "'");
            foreach (DataRow row in rows)
            {
                // Heading visibility set here applies to this document's rows, because
                // detail_Format reads it for each cell. ReportStart's column layout has already
                // run by this point.
                if (!ReportHelper.GetBoolFromObject(row["MwstAnzeigen"]))
                {
                    lblmwst.Visible = false;
                }
                else
                {
                    lblmwst.Visible = true;
                }

                if (!ReportHelper.GetBoolFromObject(row["RabattAnzeigen"]))
                {
                    lblRabatt.Visible = false;
                }
                else
                {
                    lblRabatt.Visible = true;
                }

                // This setting belongs to the print job, so the article number column is the same
                // for every document.
                if (PrintJobSettings.AusdruckOhneArtikelNummer)
                {
                    lblArtikelNummer.Visible = false;
                }
                else
                {
                    lblArtikelNummer.Visible = true;
                }




                // Kept in a field so detail_Format can check it row by row.
                this.Fields["Festpreis"].Value = ReportHelper.GetBoolFromObject(row["Festpreis"]);

                // Both price headings are first shown again, so a document that follows a
                // fixed-price one gets its headings back.
                lblEinzel.Visible = true;
                lblPreis.Visible = true;
                if (ReportHelper.GetBoolFromObject(row["Festpreis"]))
                {
                    lblEinzel.Visible = false;
                    lblPreis.Visible = false;
                }

                if (ReportHelper.GetBoolFromObject(row["RabatteVerstecken"]))
                {
                    RabattVerstecken = true;
                }
                else
                {
                    RabattVerstecken = false;
                }

                if (RabattVerstecken)
                {
                    // With hidden discounts the unit price is bound to
                    // PreisPosition_ohneMwSt_Einzel instead of EinzelPreis.
                    tbartikelEP.DataField = "PreisPosition_ohneMwSt_Einzel";
                }
                else
                {
                    tbartikelEP.DataField = "EinzelPreis";
                }

                // The document's net end amount and discount amount come precomputed from the
                // document row.
                this.Fields["EndSummeNetto"].Value = ReportHelper.GetDecimalFromObject(row["Errechnet_NettoEnd"]);
                this.Fields["SummeRabatt"].Value = ReportHelper.GetDecimalFromObject(row["Errechnet_BelegRabatt"]);
                // Read by gfEmpfaenger_Format to show or blank the discount rows.
                this.Fields["FldRabatt"].Value = ReportHelper.GetDecimalFromObject(row["Rabatt"]);

                // First part of the location line, trimmed.
                this.Fields["bStandort_Zeile1"].Value = ReportHelper.GetStringTrimmed(row["Standort_Zeile1"]);
                // Builds one location line from three parts, e.g. "Haus A", "Weg 1" and "Ort" give
                // "Haus A, Weg 1, Ort". An empty first part leaves a leading space, and all parts
                // empty give two spaces; ghEmpfaenger_Format trims before testing, so the label is
                // then hidden.
                if (!String.IsNullOrEmpty(ReportHelper.GetStringTrimmed(row["Standort_Zeile1"]))) this.Fields["bStandort_Zeile1"].Value += ",";
                this.Fields["bStandort_Zeile1"].Value += " " + ReportHelper.GetStringTrimmed(row["Standort_Zeile2"]);
                if (!String.IsNullOrEmpty(ReportHelper.GetStringTrimmed(row["Standort_Zeile3"]))) this.Fields["bStandort_Zeile1"].Value += ",";
                this.Fields["bStandort_Zeile1"].Value += " " + ReportHelper.GetStringTrimmed(row["Standort_Zeile3"]);

                // The leading space keeps the editor name clear of its label.
                this.Fields["bBelegMitarbeiter"].Value = " " + ReportHelper.GetStringTrimmed(row["Bearbeiter"]);
                this.Fields["Vortext"].Value = ReportHelper.GetStringTrimmed(row["Vortext"]);
                this.Fields["Fusstext"].Value = ReportHelper.GetStringTrimmed(row["Fusstext"]);
                // The LZ text box prints only when its text is not blank.
                if (!String.IsNullOrEmpty(ReportHelper.GetStringTrimmed(row["LZtext"])))
                {
                    tbLZtext.Visible = true;
                    this.Fields["LZtext"].Value = ReportHelper.GetStringTrimmed(row["LZtext"]);
                }
                else
                {
                    tbLZtext.Visible = false;
                    //auf die position von den LZtext damit der fußtext nicht nach unten verschoben wird.
                    this.rtbFuss.Location = this.tbLZtext.Location;
                }


                _strBelegart = ReportHelper.GetStringTrimmed(row["BelegArt"]);

                // For example, type "Rechnung" and number "1001" give "Rechnung 1001", printed as
                // the bold title in ghEmpfaenger.
                this.Fields["bBelegArt"].Value = _strBelegart + " " + ReportHelper.GetStringTrimmed(row["BelegNr"]);


                if (PrintJobSettings.BelegnrOnEveryPage == true)
                {
                    // The designer format is saved once, so each document replaces the previous
                    // title instead of appending another one. For example: "Seite {PageNumber} von
                    // {PageCount}", a line break, then "Rechnung 1001".
                    if (_seiteFormatString == null) _seiteFormatString = tbxSeite.FormatString;
                    tbxSeite.FormatString = _seiteFormatString + "\r\n" + (this.Fields["bBelegArt"].Value).ToString();

                }



                // The date is read through its string form and parsed.
                this.Fields["bBelegDatum"].Value = ReportHelper.GetDateTimeFromString(ReportHelper.GetString(row["BelegDatum"]));


                // VAT labels and amounts come as ready text; tbMwst1 shows the labels to the left
                // of the amounts in tbMwst.
                this.Fields["labelMwst"].Value = ReportHelper.GetStringTrimmed(row["mwstLabels"]);
                this.Fields["betraegeMwst"].Value = ReportHelper.GetStringTrimmed(row["mwstBetraege"]);

                // Document totals use the same rounding split as the section amount in FetchData.
                if (PrintJobSettings.firmenVersion != "CH")
                {
                    this.Fields["SummeGesamtNetto"].Value = (Math.Round(ReportHelper.GetDecimalFromObject(row["Errechnet_Gesamtpreis_netto"]), 2, MidpointRounding.AwayFromZero)).ToString("N2");

                    this.Fields["SummeGesamtBrutto"].Value = (Math.Round(ReportHelper.GetDecimalFromObject(row["Errechnet_Gesamtpreis_brutto"]), 2, MidpointRounding.AwayFromZero)).ToString("N2");
                }
                else
                {
                    this.Fields["SummeGesamtNetto"].Value = ReportHelper.SwissCommercialRound(ReportHelper.GetDecimalFromObject(row["Errechnet_Gesamtpreis_netto"])).ToString("N2");

                    this.Fields["SummeGesamtBrutto"].Value = ReportHelper.SwissCommercialRound(ReportHelper.GetDecimalFromObject(row["Errechnet_Gesamtpreis_brutto"])).ToString("N2");
                }


                // The end-amount label is replaced by the document's own text.
                txtEndbetragLabel.Text = ReportHelper.GetStringTrimmed(row["summenText"]);


                //signatures move to vortext - 24.04.2014
                if (!String.IsNullOrEmpty(row["Vortext_as_Text"].ToString()))
                {
                    // A signature is shown only if the matching text is non-empty, the print
                    // setting is on and the image is not DBNull.
                    if (PrintJobSettings.Unterschrift_Kopf == true && row["Unterschrift_Kopf"] != System.DBNull.Value)
                    {
                        // The image goes into an unbound field and the picture binds to it, so
                        // each document can carry its own signature.
                        this.Fields["Unterschrift_Kopf"].Value = (Image)row["Unterschrift_Kopf"];
                        picUnterschrift_Kopf.Visible = true;
                        picUnterschrift_Kopf.DataField = "Unterschrift_Kopf";
                    }
                }
                else
                {
                    // An empty cover letter hides the head signature.
                    picUnterschrift_Kopf.Visible = false;
                }
                //signatures move to fußtext - 24.04.2014
                if (!String.IsNullOrEmpty(row["Fusstext_as_Text"].ToString()))
                {
                    if (PrintJobSettings.Unterschrift_Fuss == true && row["Unterschrift_Fuss"] != System.DBNull.Value)
                    {
                        this.Fields["Unterschrift_Fuss"].Value = (Image)row["Unterschrift_Fuss"];
                        picUnterschrift_Fuss.Visible = true;
                        picUnterschrift_Fuss.DataField = "Unterschrift_Fuss";
                    }
                }
                else
                {
                    // In the same way, an empty closing text hides the footer signature.
                    picUnterschrift_Fuss.Visible = false;
                }
            }
        }

        private void _fillBelegGruppenDaten(String belegGruppenId)
        {
            // An empty id is mapped to "0", as in the other lookups.
            if (belegGruppenId.Length == 0) belegGruppenId = "0";
            if (_dtBelegGruppen != null)
            {
                // Writes the looked-up section id to the console for tracing.
                Console.WriteLine("_fillBelegGruppenDaten belegGruppenId: " + belegGruppenId.ToString());
                DataRow[] rows = _dtBelegGruppen.Select("Id='" + belegGruppenId + "'");
                foreach (DataRow row in rows)
                {


                    this.Fields["bgBezeichnung"].Value = ReportHelper.GetStringTrimmed(row["Bezeichnung"]);
                    this.Fields["bgZusatzbezeichnung"].Value = ReportHelper.GetStringTrimmed(row["Zusatzbezeichnung"]);
                    this.Fields["bgLaenge"].Value = ReportHelper.GetStringTrimmed(row["Abschnitts_Laenge"]);

                  
                    decimal tmpLaenge;
                    // The length is stored as text such as "12.5m"; the "m" is stripped before
                    // parsing with the current culture. Text that does not parse counts as 0 and
                    // hides the length row like a real zero.
                    String strLaenge = this.Fields["bgLaenge"].Value.ToString().Replace("m", "");
                    Decimal.TryParse(strLaenge, out tmpLaenge);

                    // The row is first made visible and ghAbschnitt grown by its height plus 0.15
                    // in; it is shrunk again below if it must not print. This keeps the height
                    // right whatever the previous section did: 1.105 in shrinks to 0.758 in for a
                    // section without a length, then grows back to 1.105 in for the next section
                    // with one.
                    if (!this.txtAbschnittlaenge.Visible)
                    {
                        this.ghAbschnitt.Height = this.ghAbschnitt.Height + (this.txtAbschnittlaenge.Height + 0.15f);
                        this.txtAbschnittlaenge.Visible = true;
                        this.label1.Visible = true;
                    }

                    // With LaengenDrucken off, the row is hidden for all sections.
                    if(!PrintJobSettings.LaengenDrucken || tmpLaenge == 0)
                    {
                        // Shrinks the header by the row's height plus 0.15 in spacing: 0.197 +
                        // 0.15 = 0.347 in.
                        this.ghAbschnitt.Height = this.ghAbschnitt.Height - (this.txtAbschnittlaenge.Height + 0.15f);
                        this.txtAbschnittlaenge.Visible = false;
                        this.label1.Visible = false;
                    }

                    // The description is not trimmed, unlike the other text fields.
                    this.Fields["bgBeschreibung"].Value = ReportHelper.GetString(row["Beschreibung"]);
                    this.Fields["bgRabatt"].Value = ReportHelper.GetDecimalFromObject(row["Rabatt"]);
                    this.Fields["bgMitBeschreibung"].Value = ReportHelper.GetBoolFromObject(row["MitBeschreibung"]);

                    // FldZuschlag is read later in the same FetchData call to build the surcharge
                    // texts.
                    this.Fields["FldZuschlag"].Value = ReportHelper.GetDecimalFromObject(row["Zuschlag"]);

                    // GetBoolFromDataRow takes the row and the column name, unlike the
                    // GetBoolFromObject calls above.
                    bool alternativ = ReportHelper.GetBoolFromDataRow(row, "Alternativ");
                    if (alternativ)
                    {
                        // E.g. the name "Dach" becomes the ALTERNATIV_DOPPELPUNKT text, a space,
                        // then "Dach".
                        this.Fields["bgBezeichnung"].Value = this.Fields["bgBezeichnung"].Value.ToString().Insert(0, Language.getString("ALTERNATIV_DOPPELPUNKT") + " ");
                    }
                }
            }
        }

        private void ghKopfFuss_Format(object sender, EventArgs e)
        {
            // The header height follows the rich text plus 0.15 in, e.g. a single line of 0.197 in
            // gives 0.347 in.
            ghKopfFuss.Height = (rtbKopf.Size.Height + 0.15f);
        }


        /// <summary>
        /// Hides a TextBox whose text is zero or does not parse as a number in the current culture;
        /// other control types are ignored. It never makes a box visible again.
        /// </summary>
        private void zeroCheck(object control)
        {
            decimal tmpdec = new decimal();
            tmpdec = 0;

            if (control is TextBox)
            {
                // An empty text also fails to parse and counts as 0, so a blank cell is hidden the
                // same way as a zero.
                if (!Decimal.TryParse(((TextBox)control).Text, out tmpdec)) tmpdec = 0;
                if (tmpdec == 0)
                {
                    ((TextBox)control).Visible = false;
                }
            }
        }
        //von stundanlegend auf hier neu
        private void detail_Format(object sender, EventArgs e)
        {
            //wird später wieder gebraucht
            tbRabatt.Visible = true;

            // Visibility is reset for every row because zeroCheck and the checks below only hide
            // cells; without the reset a hidden cell would stay hidden for all later rows.
            tbartikelMwst.Visible = true;
            tbAnzahl.Visible = true;
            tbartikelEP.Visible = true;
            tbartikelGP.Visible = true;
            tbArtikelnummer.Visible = true;

            //wenn die Artikelnummer nicht angezeigt wird, den Platz reister für Bezeichnung #24.04.2014
            if (!lblArtikelNummer.Visible)
            {
                // The description cell then takes the heading's position and width, filling the
                // space of the article number.
                tbArtikelnummer.Visible = false;
                //labelbreite
                tbBezeichnung.Width = lblBezeichnung.Width;
                //labelpos x
                tbBezeichnung.Left = lblBezeichnung.Left;
            }

            // Price cells are hidden for the whole print; ReportStart has already hidden the price
            // headings.
            if (PrintJobSettings.AusdruckOhnePreise)
            {
                tbartikelEP.Visible = false;
                tbartikelGP.Visible = false;

                tbMwst.Visible = false;
                tbRabatt.Visible = false;
            }


            // A zero price prints as a blank cell, because zeroCheck hides the box.
            zeroCheck(tbartikelEP);
            zeroCheck(tbartikelGP);

            // The discount cell needs both its own visibility and a visible heading, so a document
            // with RabattAnzeigen off shows no discounts.
            tbRabatt.Visible = tbRabatt.Visible && lblRabatt.Visible;
            // The VAT cell follows its heading; the zeroCheck at the end may still hide it.
            tbartikelMwst.Visible = lblmwst.Visible;

            // Cells take their x position from the heading labels, which ReportStart may have
            // moved when columns were hidden.
            tbRabatt.Left = lblRabatt.Left;

            //von der Anzahl muss die Lage der Einheit wechseln
            tbAnzahl.Left = lblAnzahl.Left;
            //hack für Lage der Einheit nach Anzahl
            tbEinheit.Left = tbAnzahl.Left + tbAnzahl.Width;

            tbartikelEP.Left = lblEinzel.Left;

            // The description width follows the heading, which ReportStart may have widened.
            tbBezeichnung.Width = lblBezeichnung.Width;

            // Bold mode combined with the no-discount setting also hides the discount cell.
            if (PrintJobSettings.BoldAusdruck && PrintJobSettings.AusdruckOhneRabatt)
            {
                tbRabatt.Visible = false;
            }


            // Fixed-price documents show no row prices, no discount and no section footer.
            if ((ReportHelper.GetBoolFromObject(this.Fields["Festpreis"].Value) == true))
            {
                tbartikelEP.Visible = false;
                tbartikelGP.Visible = false;
                // For fixed prices the VAT cell gets the row's tax rate directly from the
                // Steuersatz field.
                this.tbartikelMwst.Value = this.Fields["Steuersatz"].Value;
                tbRabatt.Visible = false;
                gfAbschnitt.Visible = false;
            }

            // 10.02.2020 ersetze bei Alternativpos Einheit durch Text
            if (this.Fields["Alternativpos"] != null)
            {
                // For alternative positions the unit text is replaced by ALTERNATIV_TEXT; this is
                // checked only when the field exists.
                if (ReportHelper.GetBoolFromObject(this.Fields["Alternativpos"].Value) == true)
                {
                    tbEinheit.Text = Language.getString("ALTERNATIV_TEXT");
                }
            }

            // The zero check on the VAT cell runs last, after the fixed-price branch has set its
            // value, so a rate of 0 prints blank.
            zeroCheck(tbartikelMwst);
        }

        /// <summary>
        /// The column heading section's Format event is wired to this handler. It has no body, so
        /// the headings print with the layout from ReportStart and _fillBelegDaten.
        /// </summary>
        private void ghAbschnittPosKopf_Format(object sender, EventArgs e)
        {
          
        }

        private void gfEmpfaenger_Format(object sender, EventArgs e)
        {
            // Convert.ToDecimal reads the decimal that _fillBelegDaten put into FldRabatt; a null
            // value converts to 0 and so counts as no discount.
            if (_endSummeLabelText == null) _endSummeLabelText = txtEndSummeLabel.Text;
            if (Convert.ToDecimal(this.Fields["FldRabatt"].Value) == 0)
            {
                txtRabattLabel.Text = "";
                txtNettoEndSumme.Text = "";
                txtRabattSumme.Text = "";
                txtEndSummeLabel.Text = "";
            }
            else
            {
                // A document discount of 0 blanks all shrinkable discount rows; otherwise the
                // label reads e.g. "5.00", the percent sign, a space and the RABATT text.
                txtRabattLabel.Text = Convert.ToDecimal(this.Fields["FldRabatt"].Value).ToString("N2")
                 + Language.getString("PROZENTZEICHEN") + " " + Language.getString("RABATT");
                // The saved designer text is restored, because a previous document without a
                // discount may have emptied it.
                txtEndSummeLabel.Text = _endSummeLabelText;
            }
        }

        /// <summary>
        /// Fires before any data is read, so the heading layout here sees only the visibility set
        /// by AusdruckOhnePreise and the designer, not the per-document flags set later in
        /// _fillBelegDaten. Each hidden column hands its width to Bezeichnung; e.g. without article
        /// number Bezeichnung starts at 0.191 in and is 4.012 - 0.191 = 3.821 in wide.
        /// </summary>
        private void sr_beleg_ReportStart(object sender, EventArgs e)
        {
            // With a repeated header the sender block prints on every page, also on pages that
            // hold no detail rows.
            if (PrintJobSettings.HeaderOnEveryPage || PrintJobSettings.BriefPapier)
            {
                // Otherwise the sender block prints only at the start of each document.
                ghAbsender.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
            }
            else
            {
                ghAbsender.RepeatStyle = RepeatStyle.None;
            }

            // This is the same setting that hides the price cells in detail_Format and the totals
            // footers in the constructor.
            if (PrintJobSettings.AusdruckOhnePreise)
            {
                lblEinzel.Visible = false;
                lblmwst.Visible = false;
                lblPreis.Visible = false;
            }


            //wenn keine Artikelnummer angezeigt wird, wird die Ü-schrift von Bez verlängert 24.04.2014
            if (!lblArtikelNummer.Visible)
            {
                //labelpos x
                lblBezeichnung.Left = lblArtikelNummer.Left;
                //labelbreite
                lblBezeichnung.Width = lblAnzahl.Left - lblBezeichnung.Left;

            }

            //wenn keine Mwst-Spalte angezeigt wird, wird die Ü-schrift von Anzahl (und dadurch von Bez) verlängert 24.04.2014
            if (!lblmwst.Visible)
            {

                //labelpos x
                lblRabatt.Left = lblPreis.Left - lblRabatt.Width;
                lblAnzahl.Left = lblRabatt.Left - lblEinzel.Width;
                //labelpos x
                lblAnzahl.Left = lblEinzel.Left - lblAnzahl.Width;
                //labelbreite
                lblBezeichnung.Width = lblAnzahl.Left - lblBezeichnung.Left;
            }
            //wenn keine Rabatt-Spalte angezeigt wird, wird die Ü-schrift von Anzahl (und dadurch von Bez) verlängert 24.04.2014
            if (!lblRabatt.Visible)
            {

                //labelpos x
                if (lblmwst.Visible)
                {
                    // Without a discount column the unit price moves up to the next visible
                    // column: with VAT shown it starts at 5.876 - 0.771 = 5.105 in, quantity then
                    // at 5.105 - 0.565 = 4.540 in, and Bezeichnung widens to 4.540 - 1.656 = 2.884
                    // in.
                    lblEinzel.Left = lblmwst.Left - lblEinzel.Width;
                }
                else
                {
                    // Without a VAT column, the unit price ends where the price column starts:
                    // 6.377 - 0.771 = 5.606 in. Quantity then starts at 5.041 in, and Bezeichnung
                    // is 3.385 in wide.
                    lblEinzel.Left = lblPreis.Left - lblEinzel.Width;
                }

                //labelpos x
                lblAnzahl.Left = lblEinzel.Left - lblAnzahl.Width;
                //labelbreite
                lblBezeichnung.Width = lblAnzahl.Left - lblBezeichnung.Left;
            }
        }

        private void ghEmpfaenger_Format(object sender, EventArgs e)
        {
            // The location label is hidden when the combined location line is blank after
            // trimming.
            if (ReportHelper.GetString(this.Fields["bStandort_Zeile1"].Value).Trim().Length == 0)
            {
                lblStandort.Visible = false;
            }

        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Required method for designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all sections and controls and wires up FetchData, ReportStart and DataInitialize.
        /// The order of Sections.Add fixes the nesting: the cover, sender and document groups are
        /// outside, then the cover letter, section and heading groups wrap the detail, with the
        /// footers in reverse order. Margins are 0.787 in, which is 2 cm, on each side.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_beleg_linien));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.tbArtikelnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbAnzahl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbartikelGP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbartikelMwst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbRabatt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbartikelEP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.tbxSeite = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.subFooter = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.ghAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.subAbsender = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.gfAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.tbstandName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblStandort = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbRechnungstext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblBearbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbBearbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbProjektnr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.gfEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.tbEndbetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbMwst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblGesamtNetto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbGesamtnetto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbMwst1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRabattSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNettoEndSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRabattLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEndSummeLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEndbetragLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.ghAbschnitt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.tbAbschnittname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtZusatzbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAbschnittlaenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.rtbAbschnitttext = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.gfAbschnitt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.tbAbschnittspreis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAbschnittSummeLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtZuschlagLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbZuschlag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAbschnittSummeMitZuschlagLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAbschnittSummeMitZuschlag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.ghAbschnittPosKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblRabatt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEinzel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblArtikelNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAnzahl = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPreis = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblmwst = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lineArtnr = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.lineBez = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine4 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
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
            ((System.ComponentModel.ISupportInitialize)(this.tbArtikelnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAnzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelMwst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRabatt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelEP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbstandName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRechnungstext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBearbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBearbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProjektnr)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.tbAbschnittname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatzbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittlaenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAbschnittspreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZuschlagLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZuschlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeMitZuschlagLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeMitZuschlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRabatt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEinzel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArtikelNummer)).BeginInit();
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
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.crossSectionBox1});
            this.pageHeader.Height = 0.40625F;
            this.pageHeader.Name = "pageHeader";
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 0F;
            this.crossSectionBox1.Left = 0.071F;
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Right = 7.434F;
            this.crossSectionBox1.Top = 0.104F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbArtikelnummer,
            this.tbBezeichnung,
            this.tbAnzahl,
            this.tbartikelGP,
            this.tbartikelMwst,
            this.tbRabatt,
            this.tbEinheit,
            this.tbartikelEP});
            this.detail.Height = 0.3015833F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // tbArtikelnummer
            // 
            this.tbArtikelnummer.DataField = "artikelnr";
            this.tbArtikelnummer.Height = 0.2F;
            this.tbArtikelnummer.Left = 0.191F;
            this.tbArtikelnummer.Name = "tbArtikelnummer";
            this.tbArtikelnummer.Style = "font-size: 9pt; text-align: left; vertical-align: middle; white-space: nowrap; dd" +
    "o-char-set: 1; ddo-wrap-mode: nowrap";
            this.tbArtikelnummer.Text = "Artnr";
            this.tbArtikelnummer.Top = 0.049F;
            this.tbArtikelnummer.Width = 1.382F;
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.DataField = "Bezeichnung";
            this.tbBezeichnung.Height = 0.2F;
            this.tbBezeichnung.Left = 1.656F;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 0";
            this.tbBezeichnung.Text = "Bezeichnung";
            this.tbBezeichnung.Top = 0.0492126F;
            this.tbBezeichnung.Width = 2.314913F;
            // 
            // tbAnzahl
            // 
            this.tbAnzahl.DataField = "belegAnzahl";
            this.tbAnzahl.Height = 0.2F;
            this.tbAnzahl.Left = 4.012206F;
            this.tbAnzahl.Name = "tbAnzahl";
            this.tbAnzahl.OutputFormat = resources.GetString("tbAnzahl.OutputFormat");
            this.tbAnzahl.ShrinkToFit = true;
            this.tbAnzahl.Style = "font-size: 8pt; text-align: center; vertical-align: middle; ddo-char-set: 1; ddo-" +
    "shrink-to-fit: true";
            this.tbAnzahl.Text = "Anz";
            this.tbAnzahl.Top = 0.0492126F;
            this.tbAnzahl.Width = 0.3145671F;
            // 
            // tbartikelGP
            // 
            this.tbartikelGP.DataField = "PreisPosition_ohneMwSt";
            this.tbartikelGP.Height = 0.2F;
            this.tbartikelGP.Left = 6.377166F;
            this.tbartikelGP.Name = "tbartikelGP";
            this.tbartikelGP.OutputFormat = resources.GetString("tbartikelGP.OutputFormat");
            this.tbartikelGP.Style = "font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.tbartikelGP.Text = "artikelgp";
            this.tbartikelGP.Top = 0.0492126F;
            this.tbartikelGP.Width = 0.7244091F;
            // 
            // tbartikelMwst
            // 
            this.tbartikelMwst.DataField = "Steuersatz";
            this.tbartikelMwst.Height = 0.1968504F;
            this.tbartikelMwst.Left = 5.875591F;
            this.tbartikelMwst.Name = "tbartikelMwst";
            this.tbartikelMwst.OutputFormat = resources.GetString("tbartikelMwst.OutputFormat");
            this.tbartikelMwst.Style = "font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.tbartikelMwst.Text = "MwSt";
            this.tbartikelMwst.Top = 0.0492126F;
            this.tbartikelMwst.Width = 0.501575F;
            // 
            // tbRabatt
            // 
            this.tbRabatt.DataField = "RabattAusdruck";
            this.tbRabatt.Height = 0.1967874F;
            this.tbRabatt.Left = 5.332283F;
            this.tbRabatt.Name = "tbRabatt";
            this.tbRabatt.OutputFormat = resources.GetString("tbRabatt.OutputFormat");
            this.tbRabatt.Style = "font-size: 8pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.tbRabatt.Text = "Rabatt";
            this.tbRabatt.Top = 0.0492126F;
            this.tbRabatt.Width = 0.5433071F;
            // 
            // tbEinheit
            // 
            this.tbEinheit.DataField = "belegEinheit";
            this.tbEinheit.Height = 0.2F;
            this.tbEinheit.Left = 4.326773F;
            this.tbEinheit.Name = "tbEinheit";
            this.tbEinheit.OutputFormat = resources.GetString("tbEinheit.OutputFormat");
            this.tbEinheit.ShrinkToFit = true;
            this.tbEinheit.Style = "font-size: 8pt; text-align: center; vertical-align: middle; ddo-char-set: 1; ddo-" +
    "shrink-to-fit: true";
            this.tbEinheit.Text = "Anz";
            this.tbEinheit.Top = 0.0492126F;
            this.tbEinheit.Width = 0.25F;
            // 
            // tbartikelEP
            // 
            this.tbartikelEP.DataField = "EinzelPreis";
            this.tbartikelEP.Height = 0.2F;
            this.tbartikelEP.Left = 4.576773F;
            this.tbartikelEP.Name = "tbartikelEP";
            this.tbartikelEP.OutputFormat = resources.GetString("tbartikelEP.OutputFormat");
            this.tbartikelEP.Style = "font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.tbartikelEP.Text = "EP";
            this.tbartikelEP.Top = 0.0492126F;
            this.tbartikelEP.Width = 0.7708662F;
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
            this.tbxSeite.Left = 2.436F;
            this.tbxSeite.Name = "tbxSeite";
            this.tbxSeite.Style = "color: DimGray; font-size: 5pt; text-align: center; ddo-char-set: 1";
            this.tbxSeite.Top = 0.07300001F;
            this.tbxSeite.Width = 2.239F;
            // 
            // subFooter
            // 
            this.subFooter.CanGrow = false;
            this.subFooter.CanShrink = false;
            this.subFooter.CloseBorder = false;
            this.subFooter.Height = 0.7401575F;
            this.subFooter.Left = 0F;
            this.subFooter.Name = "subFooter";
            this.subFooter.Report = null;
            this.subFooter.ReportName = "subReport1";
            this.subFooter.Top = 0.2212598F;
            this.subFooter.Width = 7.480315F;
            // 
            // ghAbsender
            // 
            this.ghAbsender.CanGrow = false;
            this.ghAbsender.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subAbsender});
            this.ghAbsender.DataField = "BelegId";
            this.ghAbsender.Height = 3.351214F;
            this.ghAbsender.Name = "ghAbsender";
            this.ghAbsender.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
            this.ghAbsender.Format += new System.EventHandler(this.ghAbsender_Format);
            // 
            // subAbsender
            // 
            this.subAbsender.CanGrow = false;
            this.subAbsender.CanShrink = false;
            this.subAbsender.CloseBorder = false;
            this.subAbsender.Height = 3.100394F;
            this.subAbsender.Left = 0F;
            this.subAbsender.Name = "subAbsender";
            this.subAbsender.Report = null;
            this.subAbsender.ReportName = "subAbsender";
            this.subAbsender.Top = 0F;
            this.subAbsender.Width = 7.480315F;
            // 
            // gfAbsender
            // 
            this.gfAbsender.CanShrink = true;
            this.gfAbsender.Height = 0F;
            this.gfAbsender.Name = "gfAbsender";
            this.gfAbsender.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.gfAbsender.PrintAtBottom = true;
            // 
            // ghEmpfaenger
            // 
            this.ghEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbstandName,
            this.lblStandort,
            this.tbRechnungstext,
            this.lblProjekt,
            this.tbDatum,
            this.lblBearbeiter,
            this.tbBearbeiter,
            this.lblDatum,
            this.tbProjektnr});
            this.ghEmpfaenger.DataField = "BelegId";
            this.ghEmpfaenger.Height = 0.9176507F;
            this.ghEmpfaenger.Name = "ghEmpfaenger";
            this.ghEmpfaenger.Format += new System.EventHandler(this.ghEmpfaenger_Format);
            // 
            // tbstandName
            // 
            this.tbstandName.DataField = "bStandort_Zeile1";
            this.tbstandName.Height = 0.1771654F;
            this.tbstandName.Left = 2.160236F;
            this.tbstandName.Name = "tbstandName";
            this.tbstandName.ShrinkToFit = true;
            this.tbstandName.Style = "ddo-shrink-to-fit: true";
            this.tbstandName.Text = null;
            this.tbstandName.Top = 0.3610236F;
            this.tbstandName.Width = 4.87874F;
            // 
            // lblStandort
            // 
            this.lblStandort.Height = 0.1771654F;
            this.lblStandort.HyperLink = null;
            this.lblStandort.Left = 0.2259843F;
            this.lblStandort.Name = "lblStandort";
            this.lblStandort.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblStandort.Text = "Bauvorhaben";
            this.lblStandort.Top = 0.3610236F;
            this.lblStandort.Width = 1.783465F;
            // 
            // tbRechnungstext
            // 
            this.tbRechnungstext.DataField = "bBelegArt";
            this.tbRechnungstext.Height = 0.1968504F;
            this.tbRechnungstext.Left = 0.2259843F;
            this.tbRechnungstext.Name = "tbRechnungstext";
            this.tbRechnungstext.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.tbRechnungstext.Text = "Belegtext";
            this.tbRechnungstext.Top = 0.6759843F;
            this.tbRechnungstext.Width = 6.812993F;
            // 
            // lblProjekt
            // 
            this.lblProjekt.Height = 0.1968504F;
            this.lblProjekt.HyperLink = null;
            this.lblProjekt.Left = 4.910236F;
            this.lblProjekt.Name = "lblProjekt";
            this.lblProjekt.Style = "font-size: 9pt";
            this.lblProjekt.Text = "Projekt:";
            this.lblProjekt.Top = 0.02440945F;
            this.lblProjekt.Visible = false;
            this.lblProjekt.Width = 0.646063F;
            // 
            // tbDatum
            // 
            this.tbDatum.DataField = "bBelegDatum";
            this.tbDatum.Height = 0.1968504F;
            this.tbDatum.Left = 0.8219491F;
            this.tbDatum.Name = "tbDatum";
            this.tbDatum.OutputFormat = resources.GetString("tbDatum.OutputFormat");
            this.tbDatum.Style = "font-size: 9pt";
            this.tbDatum.Text = null;
            this.tbDatum.Top = 0.02514984F;
            this.tbDatum.Width = 0.9578741F;
            // 
            // lblBearbeiter
            // 
            this.lblBearbeiter.Height = 0.1968504F;
            this.lblBearbeiter.HyperLink = null;
            this.lblBearbeiter.Left = 2.160236F;
            this.lblBearbeiter.Name = "lblBearbeiter";
            this.lblBearbeiter.Style = "font-size: 9pt";
            this.lblBearbeiter.Text = "Bearbeiter:";
            this.lblBearbeiter.Top = 0.02436935F;
            this.lblBearbeiter.Width = 0.8125984F;
            // 
            // tbBearbeiter
            // 
            this.tbBearbeiter.DataField = "bBelegMitarbeiter";
            this.tbBearbeiter.Height = 0.1968504F;
            this.tbBearbeiter.Left = 2.972736F;
            this.tbBearbeiter.Name = "tbBearbeiter";
            this.tbBearbeiter.Style = "font-size: 9pt";
            this.tbBearbeiter.Text = "NameBearbeiter";
            this.tbBearbeiter.Top = 0.02472935F;
            this.tbBearbeiter.Width = 1.853543F;
            // 
            // lblDatum
            // 
            this.lblDatum.Height = 0.1968504F;
            this.lblDatum.HyperLink = null;
            this.lblDatum.Left = 0.2259843F;
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Style = "font-size: 9pt";
            this.lblDatum.Text = "Datum:";
            this.lblDatum.Top = 0.02476304F;
            this.lblDatum.Width = 0.5625985F;
            // 
            // tbProjektnr
            // 
            this.tbProjektnr.DataField = "bBelegProjektname";
            this.tbProjektnr.Height = 0.1968504F;
            this.tbProjektnr.Left = 5.564075F;
            this.tbProjektnr.Name = "tbProjektnr";
            this.tbProjektnr.Style = "font-size: 9pt";
            this.tbProjektnr.Text = "Projektbezeichnung";
            this.tbProjektnr.Top = 0.02400934F;
            this.tbProjektnr.Visible = false;
            this.tbProjektnr.Width = 1.474901F;
            // 
            // gfEmpfaenger
            // 
            this.gfEmpfaenger.CanShrink = true;
            this.gfEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbEndbetrag,
            this.tbMwst,
            this.lblGesamtNetto,
            this.tbGesamtnetto,
            this.tbMwst1,
            this.txtRabattSumme,
            this.txtNettoEndSumme,
            this.txtRabattLabel,
            this.txtEndSummeLabel,
            this.txtEndbetragLabel,
            this.line5,
            this.line6});
            this.gfEmpfaenger.Height = 1.208083F;
            this.gfEmpfaenger.KeepTogether = true;
            this.gfEmpfaenger.Name = "gfEmpfaenger";
            this.gfEmpfaenger.Format += new System.EventHandler(this.gfEmpfaenger_Format);
            // 
            // tbEndbetrag
            // 
            this.tbEndbetrag.CanShrink = true;
            this.tbEndbetrag.DataField = "SummeGesamtBrutto";
            this.tbEndbetrag.Height = 0.1968504F;
            this.tbEndbetrag.Left = 4.704331F;
            this.tbEndbetrag.Name = "tbEndbetrag";
            this.tbEndbetrag.OutputFormat = resources.GetString("tbEndbetrag.OutputFormat");
            this.tbEndbetrag.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: bottom; d" +
    "do-char-set: 0";
            this.tbEndbetrag.Text = null;
            this.tbEndbetrag.Top = 0.9350395F;
            this.tbEndbetrag.Width = 2.420473F;
            // 
            // tbMwst
            // 
            this.tbMwst.CanShrink = true;
            this.tbMwst.DataField = "betraegeMwst";
            this.tbMwst.Height = 0.1968504F;
            this.tbMwst.Left = 4.704331F;
            this.tbMwst.Name = "tbMwst";
            this.tbMwst.OutputFormat = resources.GetString("tbMwst.OutputFormat");
            this.tbMwst.Style = "font-size: 9pt; text-align: right; ddo-font-vertical: none";
            this.tbMwst.Text = null;
            this.tbMwst.Top = 0.738189F;
            this.tbMwst.Width = 2.420473F;
            // 
            // lblGesamtNetto
            // 
            this.lblGesamtNetto.Height = 0.1968503F;
            this.lblGesamtNetto.HyperLink = null;
            this.lblGesamtNetto.Left = 2.994882F;
            this.lblGesamtNetto.Name = "lblGesamtNetto";
            this.lblGesamtNetto.Style = "font-weight: bold";
            this.lblGesamtNetto.Text = "Gesamt Netto:";
            this.lblGesamtNetto.Top = 0.1023622F;
            this.lblGesamtNetto.Width = 1.67992F;
            // 
            // tbGesamtnetto
            // 
            this.tbGesamtnetto.DataField = "SummeGesamtNetto";
            this.tbGesamtnetto.Height = 0.1968504F;
            this.tbGesamtnetto.Left = 4.704331F;
            this.tbGesamtnetto.Name = "tbGesamtnetto";
            this.tbGesamtnetto.OutputFormat = resources.GetString("tbGesamtnetto.OutputFormat");
            this.tbGesamtnetto.Style = "font-weight: bold; text-align: right";
            this.tbGesamtnetto.Text = null;
            this.tbGesamtnetto.Top = 0.1023622F;
            this.tbGesamtnetto.Width = 2.420473F;
            // 
            // tbMwst1
            // 
            this.tbMwst1.CanShrink = true;
            this.tbMwst1.DataField = "labelMwst";
            this.tbMwst1.Height = 0.1968503F;
            this.tbMwst1.Left = 2.994882F;
            this.tbMwst1.Name = "tbMwst1";
            this.tbMwst1.OutputFormat = resources.GetString("tbMwst1.OutputFormat");
            this.tbMwst1.Style = "font-size: 9pt; text-align: left; ddo-font-vertical: none";
            this.tbMwst1.Text = null;
            this.tbMwst1.Top = 0.738189F;
            this.tbMwst1.Width = 1.679921F;
            // 
            // txtRabattSumme
            // 
            this.txtRabattSumme.CanShrink = true;
            this.txtRabattSumme.DataField = "SummeRabatt";
            this.txtRabattSumme.Height = 0.1968504F;
            this.txtRabattSumme.Left = 4.704331F;
            this.txtRabattSumme.Name = "txtRabattSumme";
            this.txtRabattSumme.OutputFormat = resources.GetString("txtRabattSumme.OutputFormat");
            this.txtRabattSumme.Style = "text-align: right";
            this.txtRabattSumme.Text = null;
            this.txtRabattSumme.Top = 0.2992126F;
            this.txtRabattSumme.Width = 2.420473F;
            // 
            // txtNettoEndSumme
            // 
            this.txtNettoEndSumme.CanShrink = true;
            this.txtNettoEndSumme.DataField = "EndSummeNetto";
            this.txtNettoEndSumme.Height = 0.1968504F;
            this.txtNettoEndSumme.Left = 4.704331F;
            this.txtNettoEndSumme.Name = "txtNettoEndSumme";
            this.txtNettoEndSumme.OutputFormat = resources.GetString("txtNettoEndSumme.OutputFormat");
            this.txtNettoEndSumme.Style = "font-weight: bold; text-align: right";
            this.txtNettoEndSumme.Text = null;
            this.txtNettoEndSumme.Top = 0.5165355F;
            this.txtNettoEndSumme.Width = 2.420473F;
            // 
            // txtRabattLabel
            // 
            this.txtRabattLabel.CanShrink = true;
            this.txtRabattLabel.Height = 0.1968504F;
            this.txtRabattLabel.Left = 2.994882F;
            this.txtRabattLabel.Name = "txtRabattLabel";
            this.txtRabattLabel.Text = "Rabatt:";
            this.txtRabattLabel.Top = 0.2992125F;
            this.txtRabattLabel.Width = 1.679921F;
            // 
            // txtEndSummeLabel
            // 
            this.txtEndSummeLabel.CanShrink = true;
            this.txtEndSummeLabel.Height = 0.1968504F;
            this.txtEndSummeLabel.Left = 2.994882F;
            this.txtEndSummeLabel.Name = "txtEndSummeLabel";
            this.txtEndSummeLabel.Style = "font-weight: bold";
            this.txtEndSummeLabel.Text = "Endsumme Netto:";
            this.txtEndSummeLabel.Top = 0.5165355F;
            this.txtEndSummeLabel.Width = 1.679921F;
            // 
            // txtEndbetragLabel
            // 
            this.txtEndbetragLabel.CanShrink = true;
            this.txtEndbetragLabel.Height = 0.1968504F;
            this.txtEndbetragLabel.Left = 2.994882F;
            this.txtEndbetragLabel.Name = "txtEndbetragLabel";
            this.txtEndbetragLabel.Style = "font-weight: bold";
            this.txtEndbetragLabel.Text = "Rechnungsbetrag Euro:";
            this.txtEndbetragLabel.Top = 0.9350395F;
            this.txtEndbetragLabel.Width = 1.679921F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 2.994882F;
            this.line5.LineWeight = 2F;
            this.line5.Name = "line5";
            this.line5.Top = 1.13189F;
            this.line5.Width = 4.433118F;
            this.line5.X1 = 2.994882F;
            this.line5.X2 = 7.428F;
            this.line5.Y1 = 1.13189F;
            this.line5.Y2 = 1.13189F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 2.994882F;
            this.line6.LineWeight = 2F;
            this.line6.Name = "line6";
            this.line6.Top = 1.181102F;
            this.line6.Width = 4.433118F;
            this.line6.X1 = 2.994882F;
            this.line6.X2 = 7.428F;
            this.line6.Y1 = 1.181102F;
            this.line6.Y2 = 1.181102F;
            // 
            // ghAbschnitt
            // 
            this.ghAbschnitt.CanShrink = true;
            this.ghAbschnitt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbAbschnittname,
            this.txtZusatzbezeichnung,
            this.txtAbschnittlaenge,
            this.label1,
            this.rtbAbschnitttext,
            this.line1});
            this.ghAbschnitt.DataField = "BelegGruppeId";
            this.ghAbschnitt.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.ghAbschnitt.Height = 1.105F;
            this.ghAbschnitt.KeepTogether = true;
            this.ghAbschnitt.Name = "ghAbschnitt";
            this.ghAbschnitt.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // tbAbschnittname
            // 
            this.tbAbschnittname.CanShrink = true;
            this.tbAbschnittname.DataField = "bgBezeichnung";
            this.tbAbschnittname.Height = 0.197F;
            this.tbAbschnittname.Left = 0.226F;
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
            this.txtZusatzbezeichnung.Left = 0.226F;
            this.txtZusatzbezeichnung.Name = "txtZusatzbezeichnung";
            this.txtZusatzbezeichnung.Style = "font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            this.txtZusatzbezeichnung.Text = "Zusatzbezeichnung";
            this.txtZusatzbezeichnung.Top = 0.336063F;
            this.txtZusatzbezeichnung.Width = 6.812993F;
            // 
            // txtAbschnittlaenge
            // 
            this.txtAbschnittlaenge.CanShrink = true;
            this.txtAbschnittlaenge.DataField = "bgLaenge";
            this.txtAbschnittlaenge.Height = 0.197F;
            this.txtAbschnittlaenge.Left = 1.131906F;
            this.txtAbschnittlaenge.Name = "txtAbschnittlaenge";
            this.txtAbschnittlaenge.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 0";
            this.txtAbschnittlaenge.Text = "LAENGE";
            this.txtAbschnittlaenge.Top = 0.6065354F;
            this.txtAbschnittlaenge.Width = 0.7381892F;
            // 
            // label1
            // 
            this.label1.Height = 0.197F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.226F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt; text-align: left";
            this.label1.Text = "ca. Länge [m]:";
            this.label1.Top = 0.6065354F;
            this.label1.Width = 0.9059055F;
            // 
            // rtbAbschnitttext
            // 
            this.rtbAbschnitttext.AutoReplaceFields = true;
            this.rtbAbschnitttext.CanShrink = true;
            this.rtbAbschnitttext.DataField = "bgBeschreibung";
            this.rtbAbschnitttext.Font = new System.Drawing.Font("Arial", 10F);
            this.rtbAbschnitttext.Height = 0.1968504F;
            this.rtbAbschnitttext.Left = 0.226F;
            this.rtbAbschnitttext.Name = "rtbAbschnitttext";
            this.rtbAbschnitttext.RTF = resources.GetString("rtbAbschnitttext.RTF");
            this.rtbAbschnitttext.Top = 0.8650001F;
            this.rtbAbschnitttext.Width = 6.812993F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.071F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 1.105F;
            this.line1.Width = 7.357F;
            this.line1.X1 = 0.071F;
            this.line1.X2 = 7.428F;
            this.line1.Y1 = 1.105F;
            this.line1.Y2 = 1.105F;
            // 
            // gfAbschnitt
            // 
            this.gfAbschnitt.CanShrink = true;
            this.gfAbschnitt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbAbschnittspreis,
            this.txtAbschnittSummeLabel,
            this.txtZuschlagLabel,
            this.tbZuschlag,
            this.txtAbschnittSummeMitZuschlagLabel,
            this.txtAbschnittSummeMitZuschlag,
            this.line4,
            this.line7});
            this.gfAbschnitt.Height = 0.7649721F;
            this.gfAbschnitt.Name = "gfAbschnitt";
            // 
            // tbAbschnittspreis
            // 
            this.tbAbschnittspreis.CanShrink = true;
            this.tbAbschnittspreis.DataField = "Abschnitts_Summe_Netto_ohneZuschlag";
            this.tbAbschnittspreis.Height = 0.2F;
            this.tbAbschnittspreis.Left = 6.233465F;
            this.tbAbschnittspreis.Name = "tbAbschnittspreis";
            this.tbAbschnittspreis.OutputFormat = resources.GetString("tbAbschnittspreis.OutputFormat");
            this.tbAbschnittspreis.Style = "font-size: 9.75pt; font-weight: normal; text-align: right; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.tbAbschnittspreis.Text = null;
            this.tbAbschnittspreis.Top = 0.07362206F;
            this.tbAbschnittspreis.Width = 0.8681102F;
            // 
            // txtAbschnittSummeLabel
            // 
            this.txtAbschnittSummeLabel.CanGrow = false;
            this.txtAbschnittSummeLabel.CanShrink = true;
            this.txtAbschnittSummeLabel.DataField = "ZwischensummeTextOhneZuschlag";
            this.txtAbschnittSummeLabel.Height = 0.1968504F;
            this.txtAbschnittSummeLabel.Left = 2.994882F;
            this.txtAbschnittSummeLabel.Name = "txtAbschnittSummeLabel";
            this.txtAbschnittSummeLabel.Style = "font-size: 9.75pt; font-weight: normal; vertical-align: middle";
            this.txtAbschnittSummeLabel.Text = null;
            this.txtAbschnittSummeLabel.Top = 0.07362206F;
            this.txtAbschnittSummeLabel.Width = 3.238583F;
            // 
            // txtZuschlagLabel
            // 
            this.txtZuschlagLabel.CanGrow = false;
            this.txtZuschlagLabel.CanShrink = true;
            this.txtZuschlagLabel.DataField = "ZuschlagText";
            this.txtZuschlagLabel.Height = 0.1968504F;
            this.txtZuschlagLabel.Left = 2.994882F;
            this.txtZuschlagLabel.Name = "txtZuschlagLabel";
            this.txtZuschlagLabel.Style = "font-size: 9.75pt; font-weight: normal; vertical-align: middle";
            this.txtZuschlagLabel.Text = null;
            this.txtZuschlagLabel.Top = 0.2952756F;
            this.txtZuschlagLabel.Width = 3.238583F;
            // 
            // tbZuschlag
            // 
            this.tbZuschlag.CanShrink = true;
            this.tbZuschlag.DataField = "Abschnitts_Summe_Zuschlag";
            this.tbZuschlag.Height = 0.2F;
            this.tbZuschlag.Left = 6.233465F;
            this.tbZuschlag.Name = "tbZuschlag";
            this.tbZuschlag.OutputFormat = resources.GetString("tbZuschlag.OutputFormat");
            this.tbZuschlag.Style = "font-size: 9.75pt; font-weight: normal; text-align: right; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.tbZuschlag.Text = null;
            this.tbZuschlag.Top = 0.2952756F;
            this.tbZuschlag.Width = 0.8681104F;
            // 
            // txtAbschnittSummeMitZuschlagLabel
            // 
            this.txtAbschnittSummeMitZuschlagLabel.CanGrow = false;
            this.txtAbschnittSummeMitZuschlagLabel.CanShrink = true;
            this.txtAbschnittSummeMitZuschlagLabel.DataField = "ZwischensummeText";
            this.txtAbschnittSummeMitZuschlagLabel.Height = 0.1968504F;
            this.txtAbschnittSummeMitZuschlagLabel.Left = 2.994882F;
            this.txtAbschnittSummeMitZuschlagLabel.Name = "txtAbschnittSummeMitZuschlagLabel";
            this.txtAbschnittSummeMitZuschlagLabel.Style = "font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.txtAbschnittSummeMitZuschlagLabel.Text = null;
            this.txtAbschnittSummeMitZuschlagLabel.Top = 0.5165355F;
            this.txtAbschnittSummeMitZuschlagLabel.Width = 3.238583F;
            // 
            // txtAbschnittSummeMitZuschlag
            // 
            this.txtAbschnittSummeMitZuschlag.CanShrink = true;
            this.txtAbschnittSummeMitZuschlag.DataField = "AbschnittSummeNetto";
            this.txtAbschnittSummeMitZuschlag.Height = 0.2F;
            this.txtAbschnittSummeMitZuschlag.Left = 6.233464F;
            this.txtAbschnittSummeMitZuschlag.Name = "txtAbschnittSummeMitZuschlag";
            this.txtAbschnittSummeMitZuschlag.OutputFormat = resources.GetString("txtAbschnittSummeMitZuschlag.OutputFormat");
            this.txtAbschnittSummeMitZuschlag.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.txtAbschnittSummeMitZuschlag.Text = "EP";
            this.txtAbschnittSummeMitZuschlag.Top = 0.5165355F;
            this.txtAbschnittSummeMitZuschlag.Width = 0.8681104F;
            // 
            // line4
            // 
            this.line4.AnchorBottom = true;
            this.line4.Height = 0F;
            this.line4.Left = 0.06500001F;
            this.line4.LineWeight = 0.2F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 7.363F;
            this.line4.X1 = 0.06500001F;
            this.line4.X2 = 7.428F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 0F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 0.06500001F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.014F;
            this.line7.Width = 7.357F;
            this.line7.X1 = 0.06500001F;
            this.line7.X2 = 7.422F;
            this.line7.Y1 = 0.014F;
            this.line7.Y2 = 0.014F;
            // 
            // ghAbschnittPosKopf
            // 
            this.ghAbschnittPosKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblRabatt,
            this.lblEinzel,
            this.lblArtikelNummer,
            this.lblBezeichnung,
            this.lblAnzahl,
            this.lblPreis,
            this.lblmwst,
            this.line2,
            this.lineArtnr,
            this.lineBez,
            this.crossSectionLine1,
            this.crossSectionLine4});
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
            this.lblRabatt.Left = 5.332F;
            this.lblRabatt.Name = "lblRabatt";
            this.lblRabatt.Style = "font-size: 9pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.lblRabatt.Text = "Rabatt %";
            this.lblRabatt.Top = 0.047F;
            this.lblRabatt.Width = 0.5433071F;
            // 
            // lblEinzel
            // 
            this.lblEinzel.Height = 0.1968504F;
            this.lblEinzel.HyperLink = null;
            this.lblEinzel.Left = 4.577F;
            this.lblEinzel.Name = "lblEinzel";
            this.lblEinzel.Style = "font-size: 9pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.lblEinzel.Text = "Einzelpreis";
            this.lblEinzel.Top = 0.047F;
            this.lblEinzel.Width = 0.7708662F;
            // 
            // lblArtikelNummer
            // 
            this.lblArtikelNummer.Height = 0.1968504F;
            this.lblArtikelNummer.HyperLink = null;
            this.lblArtikelNummer.Left = 0.1910546F;
            this.lblArtikelNummer.Name = "lblArtikelNummer";
            this.lblArtikelNummer.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 1";
            this.lblArtikelNummer.Text = "Artikelnummer";
            this.lblArtikelNummer.Top = 0.0467874F;
            this.lblArtikelNummer.Width = 1.382393F;
            // 
            // lblBezeichnung
            // 
            this.lblBezeichnung.Height = 0.1968504F;
            this.lblBezeichnung.HyperLink = null;
            this.lblBezeichnung.Left = 1.656F;
            this.lblBezeichnung.Name = "lblBezeichnung";
            this.lblBezeichnung.Style = "font-size: 9pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.lblBezeichnung.Text = "Bezeichnung";
            this.lblBezeichnung.Top = 0.047F;
            this.lblBezeichnung.Width = 2.314913F;
            // 
            // lblAnzahl
            // 
            this.lblAnzahl.Height = 0.1968504F;
            this.lblAnzahl.HyperLink = null;
            this.lblAnzahl.Left = 4.012F;
            this.lblAnzahl.Name = "lblAnzahl";
            this.lblAnzahl.Style = "font-size: 9pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.lblAnzahl.Text = "Menge";
            this.lblAnzahl.Top = 0.047F;
            this.lblAnzahl.Width = 0.5645666F;
            // 
            // lblPreis
            // 
            this.lblPreis.Height = 0.1968504F;
            this.lblPreis.HyperLink = null;
            this.lblPreis.Left = 6.377F;
            this.lblPreis.Name = "lblPreis";
            this.lblPreis.Style = "font-size: 9pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.lblPreis.Text = "Preis";
            this.lblPreis.Top = 0.047F;
            this.lblPreis.Width = 0.7250004F;
            // 
            // lblmwst
            // 
            this.lblmwst.Height = 0.1968504F;
            this.lblmwst.HyperLink = null;
            this.lblmwst.Left = 5.876F;
            this.lblmwst.Name = "lblmwst";
            this.lblmwst.Style = "font-size: 9pt; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.lblmwst.Text = "MwSt %";
            this.lblmwst.Top = 0.047F;
            this.lblmwst.Width = 0.5015745F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.071F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.275F;
            this.line2.Width = 7.357F;
            this.line2.X1 = 0.071F;
            this.line2.X2 = 7.428F;
            this.line2.Y1 = 0.275F;
            this.line2.Y2 = 0.275F;
            // 
            // lineArtnr
            // 
            this.lineArtnr.Bottom = 0.083F;
            this.lineArtnr.Left = 1.613F;
            this.lineArtnr.LineWeight = 1F;
            this.lineArtnr.Name = "lineArtnr";
            this.lineArtnr.Top = 0F;
            // 
            // lineBez
            // 
            this.lineBez.Bottom = 0F;
            this.lineBez.Left = 4.012F;
            this.lineBez.LineWeight = 1F;
            this.lineBez.Name = "lineBez";
            this.lineBez.Top = 0F;
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 0F;
            this.crossSectionLine1.Left = 4.577F;
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine1.Top = 0F;
            // 
            // crossSectionLine4
            // 
            this.crossSectionLine4.Bottom = 0F;
            this.crossSectionLine4.Left = 6.378F;
            this.crossSectionLine4.LineWeight = 1F;
            this.crossSectionLine4.Name = "crossSectionLine4";
            this.crossSectionLine4.Top = 0F;
            // 
            // gfAbschnittPosKopf
            // 
            this.gfAbschnittPosKopf.Height = 0F;
            this.gfAbschnittPosKopf.Name = "gfAbschnittPosKopf";
            // 
            // ghKopfFuss
            // 
            this.ghKopfFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.rtbKopf,
            this.picUnterschrift_Kopf});
            this.ghKopfFuss.Height = 0.1875F;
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
            this.rtbKopf.Left = 0.2259843F;
            this.rtbKopf.Name = "rtbKopf";
            this.rtbKopf.RTF = resources.GetString("rtbKopf.RTF");
            this.rtbKopf.Top = 0F;
            this.rtbKopf.Width = 6.812993F;
            // 
            // picUnterschrift_Kopf
            // 
            this.picUnterschrift_Kopf.Height = 0.553F;
            this.picUnterschrift_Kopf.ImageData = null;
            this.picUnterschrift_Kopf.Left = 0.226F;
            this.picUnterschrift_Kopf.Name = "picUnterschrift_Kopf";
            this.picUnterschrift_Kopf.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.picUnterschrift_Kopf.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picUnterschrift_Kopf.Top = 0.197F;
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
            this.rtbFuss.Left = 0.2259843F;
            this.rtbFuss.Name = "rtbFuss";
            this.rtbFuss.RTF = resources.GetString("rtbFuss.RTF");
            this.rtbFuss.Top = 0.5413387F;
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
            this.tbLZtext.Left = 0.2492126F;
            this.tbLZtext.Name = "tbLZtext";
            this.tbLZtext.OutputFormat = resources.GetString("tbLZtext.OutputFormat");
            this.tbLZtext.Style = "font-size: 9.75pt; font-weight: normal; text-align: left; vertical-align: bottom; " +
    "ddo-char-set: 0";
            this.tbLZtext.Text = null;
            this.tbLZtext.Top = 0.2212599F;
            this.tbLZtext.Width = 6.852363F;
            // 
            // picUnterschrift_Fuss
            // 
            this.picUnterschrift_Fuss.Height = 0.5530001F;
            this.picUnterschrift_Fuss.HyperLink = null;
            this.picUnterschrift_Fuss.ImageData = null;
            this.picUnterschrift_Fuss.Left = 0.226F;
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
            this.gfDeckblatt.Height = 0.6527559F;
            this.gfDeckblatt.Name = "gfDeckblatt";
            this.gfDeckblatt.Visible = false;
            // 
            // subDeckblattFooter
            // 
            this.subDeckblattFooter.CloseBorder = false;
            this.subDeckblattFooter.Height = 0.6527559F;
            this.subDeckblattFooter.Left = 1.192093E-06F;
            this.subDeckblattFooter.Name = "subDeckblattFooter";
            this.subDeckblattFooter.Report = null;
            this.subDeckblattFooter.ReportName = "subDeckblatt";
            this.subDeckblattFooter.Top = 0F;
            this.subDeckblattFooter.Width = 7.480313F;
            // 
            // sr_beleg_linien
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.7874016F;
            this.PageSettings.Margins.Left = 0.7874016F;
            this.PageSettings.Margins.Right = 0.7874016F;
            this.PageSettings.Margins.Top = 0.7874016F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.480315F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghDeckblatt);
            this.Sections.Add(this.ghAbsender);
            this.Sections.Add(this.ghFuss);
            this.Sections.Add(this.ghEmpfaenger);
            this.Sections.Add(this.ghKopfFuss);
            this.Sections.Add(this.ghAbschnitt);
            this.Sections.Add(this.ghAbschnittPosKopf);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfAbschnittPosKopf);
            this.Sections.Add(this.gfAbschnitt);
            this.Sections.Add(this.gfKopfFuss);
            this.Sections.Add(this.gfEmpfaenger);
            this.Sections.Add(this.gfFuss);
            this.Sections.Add(this.gfAbsender);
            this.Sections.Add(this.gfDeckblatt);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
            "-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
            "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_standardbeleg_FetchData);
            this.ReportStart += new System.EventHandler(this.sr_beleg_ReportStart);
            this.DataInitialize += new System.EventHandler(this.sr_standardbeleg_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.tbArtikelnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelMwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRabatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelEP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbstandName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStandort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRechnungstext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBearbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBearbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProjektnr)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.tbAbschnittname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatzbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittlaenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAbschnittspreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZuschlagLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZuschlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeMitZuschlagLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeMitZuschlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRabatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEinzel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArtikelNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblmwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnterschrift_Kopf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLZtext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnterschrift_Fuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
