/*
 * Builds a certificate report with one page per row of the measurement table, and records which
 * printed pages belong to which dispatch position. The constructor binds the row table and keeps
 * the address and settings. DataInitialize turns the Anschrift properties into report fields, and
 * ReportStart creates the subreport instances once. Detail_Format then repositions the address
 * block for each record and hands a one-row copy of the current row to the subreports chosen by
 * plant type. FetchData fills the device number line, and PageEnd reads the hidden text boxes of
 * the finished page to add or extend PDFListe entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Reports.Classes;

namespace Reports
{
    /// <summary>
    /// Certificate report with one detail record per row of the measurement table. Each record
    /// starts a new page, and the pages are grouped per dispatch position into the list returned by
    /// getPDFListe.
    /// </summary>
    public class sr_Messbescheinigung : SectionReport
    {
        /// <summary>
        /// Subreport instances are created once in ReportStart and reused for every record.
        /// Detail_Format only swaps their DataSource and reattaches them to the SubReport controls.
        /// </summary>
        private sr_MessbescheinigungSubCALBELOR rptCALBELOR;
        private sr_MessbescheinigungSubBetreiber rptBetreiber;
        private sr_MessbeschSubVerteiler rptVerteiler;

        /// <summary>
        /// Created only when bundeslandIstHamburg is set, and otherwise null. Detail_Format touches
        /// it only under the same flag, which does not change after construction.
        /// </summary>
        private sr_MessbescheinigungSubHamburg rptSubHamburg;

        /// <summary>
        /// Only one of these three is attached to subReportKUEO per record, chosen from Zeile5 and
        /// Zeile10 in Detail_Format.
        /// </summary>
        private sr_MessbescheinigungSubGas rptKueoGas;
        private sr_MessbescheinigungSubOel rptKueoOel;
        private sr_MessbescheinigungSubBHKW rptKueoBHKW;

        /// <summary>
        /// Shared by the oil branch and the gas branch of Detail_Format. Only the CHP branch uses
        /// rptBescheinigungBHKW.
        /// </summary>
        private sr_MessbescheinigungSubOelGas_Bescheinigung rptBescheinigungOelGas;
        private sr_MessbescheinigungSubBHKW_Bescheinigung rptBescheinigungBHKW;

        /// <summary>
        /// Bundesland is read in the constructor and DatText in ReportStart. The whole object is
        /// handed to the oil, gas and CHP subreports.
        /// </summary>
        private GARTATIAIniWerte gartatiaIniWerte;
        private Anschrift anschrift;

        /// <summary>
        /// Also the report's DataSource. Detail_Format reads its rows by dsIndex, so row order here
        /// must match the order in which records are formatted.
        /// </summary>
        private DataTable datenMessBesch;
        /// <summary>
        /// Passed only to the Hamburg subreport.
        /// </summary>
        private DataTable datenAnlagen;

        private bool bundeslandIstHamburg;
        /// <summary>
        /// Read in ReportStart, moveAdresse and detail_BeforePrint. It switches the address
        /// positions and the visibility and placement of the fold mark.
        /// </summary>
        private bool printingWithPostservice;

        /// <summary>
        /// Incremented at the start of PageEnd, so it equals the one-based number of the page that
        /// just ended.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// Index of the most recent entry in listPDFListe. The value -1 means no entry exists yet
        /// and forces the first page to open a new entry.
        /// </summary>
        private int listIndex = -1;
        private List<PDFListe> listPDFListe;
        /// <summary>
        /// Appears as its own segment of every document key and is stored in each PDFListe entry.
        /// </summary>
        private string postboxKennung = "MESSBESCH";

        /// <summary>
        /// Fixed when the report is constructed, so every document entry of one run shares the same
        /// timestamp prefix.
        /// </summary>
        public string DocInfoStart = "DEXH_" + Settings.DexKundenID + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
        /// <summary>
        /// Taken once at construction in the current culture's short date format and stored
        /// unchanged in every PDFListe entry of the run.
        /// </summary>
        private string datum = DateTime.Now.ToShortDateString();

        /// <summary>
        /// Zero-based row index into datenMessBesch. It starts at 0 and is incremented only at the
        /// end of Detail_Format.
        /// </summary>
        private int dsIndex;

        /// <summary>
        /// Base Top values of the address lines. moveAdresseFields resets to these before applying
        /// its per-record shifts, and moveAdresse refreshes them for every record.
        /// </summary>
        private float posAnrede;
        private float posName;
        private float posZusatz;
        private float posStrasse;
        private float posOrt;

        /// <summary>
        /// Filled in DataInitialize from the Anschrift property named Name. It stays empty if there
        /// is no such property.
        /// </summary>
        private string kundenName = string.Empty;
        private string kundenID = Settings.DexKundenID;

        /// <summary>
        /// pageHeader and pageFooter get height 0 in InitializeComponent, so all visible content
        /// lives in the detail section.
        /// </summary>
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private SubReport subCALBELOR;
        private Shape shAdresse;
        private TextBox tbxName;
        private TextBox tbxStrasse;
        private TextBox tbxOrt;
        private TextBox tbxAnrede;
        private TextBox tbxAbsender;
        private SubReport subReportKUEO;
        private Label label11;
        private Shape shape7;
        private Line line2;
        private TextBox tbxInfoBeiMaengel;
        private Line line3;
        private Label label12;
        private Label label13;
        private SubReport subVerteiler;
        private SubReport subBetreiber;
        private TextBox tbxMessgeraet;
        private Picture picUnterschrift;
        private SubReport subReportBescheinigung;
        private Line line1;
        private TextBox tbxBemerkung;
        private TextBox tbDispNr;
        private TextBox tbKdNr;
        private TextBox tbInterneNr;
        private TextBox tbxPos;
        private TextBox tbxZusatz;
        private Label label1;
        private TextBox textBox1;
        /// <summary>
        /// Placed at the top left in the designer. detail_BeforePrint moves it down to 8.3 cm when
        /// it is visible.
        /// </summary>
        private Line lnFaltmarke;
        private TextBox tbxMessdat;
        private TextBox tbxWohnungsNr;
        private TextBox tbxXFST500;

        readonly string cBescheinigungTextGas =
            @"über das Ergebnis der Überprüfung und Messung an einer Feuerstätte für gasförmige Brennstoffe gemäß der Verordnung über die Kehrung und Überprüfung von Anlagen (Kehr- und Überprüfungsordnung - KÜO) vom 16. Juni 2009 (BGBl. I S 1292), nach Rechtsverordnungen nach $1 Absatz 1 Satz 3 SchfHwG oder der Ersten Verordnung zur Durchführung des Bundes-Immisionsschutzgesetzes (Verordnung über kleine und mittlere Feuerungsanlagen - 1. BImSchV vom 26. Januar 2010, BGBl. I S.38)";

        readonly string cBescheinigungTextOel =
            @"über das Ergebnis der Überprüfung und Messung an einer Feuerstätte für flüssige Brennstoffe gemäß der Verordnung über die Kehrung und Überprüfung von Anlagen (Kehr- und Überprüfungsordnung - KÜO) vom 16. Juni 2009 (BGBl. I S 1292), nach Rechtsverordnungen nach $1 Absatz 1 Satz 3 SchfHwG oder der Ersten Verordnung zur Durchführung des Bundes-Immisionsschutzgesetzes (Verordnung über kleine und mittlere Feuerungsanlagen - 1. BImSchV vom 26. Januar 2010, BGBl. I S.38)";

        /// <summary>
        /// Setting DataSource to dtMessBesch makes the report walk its rows, and the same table is
        /// indexed by dsIndex later. gartatiaIniWerte.Bundesland must be non-null, because ToUpper
        /// is called on it.
        /// </summary>
        public sr_Messbescheinigung(DataTable dtMessBesch, DataTable dtAnlage, Anschrift anschrift, bool printingWithPostservice,
            GARTATIAIniWerte gartatiaIniWerte)
        {
            InitializeComponent();
            listPDFListe = new List<PDFListe>();
            datenMessBesch = dtMessBesch;
            datenAnlagen = dtAnlage;
            DataSource = datenMessBesch;
            this.anschrift = anschrift;
            this.printingWithPostservice = printingWithPostservice;
            this.gartatiaIniWerte = gartatiaIniWerte;

            // Set for Berlin as well as Hamburg. The comparison ignores case.
            if (gartatiaIniWerte.Bundesland.ToUpper() == "HAMBURG" || gartatiaIniWerte.Bundesland.ToUpper() == "BERLIN")
                bundeslandIstHamburg = true;
        }

        /// <summary>
        /// Returns the field's own list instance, which PageEnd fills while the report runs. Its
        /// contents are complete only after the run has finished.
        /// </summary>
        public List<PDFListe> getPDFListe()
        {
            return listPDFListe;
        }

        private void sr_Messbescheinigung_DataInitialize(object sender, EventArgs e)
        {
            // Every Anschrift property becomes a report field named "CALBELOR" plus the property name.
            // Controls bind to these fields, e.g. tbxAbsender to CALBELORBriefzeile and picUnterschrift
            // to CALBELORBildUnterschrift. kundenName is also captured here for the document list.
            foreach (PropertyInfo pinfo in anschrift.GetType().GetProperties())
            {
                // The Name property value must be non-null here, since ToString is called on it
                // directly.
                if (pinfo.Name == "Name")
                    kundenName = pinfo.GetValue(anschrift, null).ToString();
                // The field is added before its Value is set. Each property name yields exactly
                // one field, because a type's property names are distinct.
                Fields.Add("CALBELOR" + pinfo.Name);
                Fields["CALBELOR" + pinfo.Name].Value = pinfo.GetValue(anschrift, null);
            }
        }

        /// <summary>
        /// Runs once before the first record. Everything created here is shared by all records of
        /// the run.
        /// </summary>
        private void sr_Messbescheinigung_ReportStart(object sender, EventArgs e)
        {
            // Postservice printing hides the fold mark and the address frame.
            if (printingWithPostservice)
            {
                lnFaltmarke.Visible = false;
                shAdresse.Visible = false;
            }
            else
            {
                lnFaltmarke.Visible = true;
                shAdresse.Visible = true;
            }

            // Stores the designer positions of the address lines before any record is formatted.
            saveAdressFieldPositions();
            // This subreport takes the address object directly and gets no per-record DataSource.
            // Detail_Format attaches the same instance for every record.
            rptCALBELOR = new sr_MessbescheinigungSubCALBELOR(anschrift);

            rptVerteiler = new sr_MessbeschSubVerteiler();
            rptBetreiber = new sr_MessbescheinigungSubBetreiber();

            if (bundeslandIstHamburg)
            {
                rptSubHamburg = new sr_MessbescheinigungSubHamburg(datenAnlagen);
                
            }

            rptKueoOel = new sr_MessbescheinigungSubOel(gartatiaIniWerte);
            rptBescheinigungOelGas = new sr_MessbescheinigungSubOelGas_Bescheinigung();

            rptKueoGas = new sr_MessbescheinigungSubGas(gartatiaIniWerte);

            rptKueoBHKW = new sr_MessbescheinigungSubBHKW(gartatiaIniWerte);
            rptBescheinigungBHKW = new sr_MessbescheinigungSubBHKW_Bescheinigung();

            // The signature image is shown only for DatText "7" or "8".
            if (gartatiaIniWerte.DatText == "7" || gartatiaIniWerte.DatText == "8")
                picUnterschrift.Visible = true;
            else
                picUnterschrift.Visible = false;
        }

        /// <summary>
        /// Runs once for each record, before that record is laid out. It positions the address,
        /// selects the subreports and binds each of them to a copy of the current row.
        /// </summary>
        private void Detail_Format(object sender, EventArgs e)
        {
            // moveAdresse must run first. It sets the base positions and saves them, and
            // moveAdresseFields starts from those saved values.
            moveAdresse();
            moveAdresseFields();

            // A one-row copy of the current record, so each subreport binds only to this
            // certificate's data.
            DataTable dtBesch = datenMessBesch.Clone();
            // Clone copies only the schema, and ImportRow adds the one row. dsIndex must stay
            // below Rows.Count, or the Rows indexer throws.
            dtBesch.ImportRow(datenMessBesch.Rows[dsIndex]);

            // Characters 27 to 29 of Zeile5 equal to "BHK" select the CHP sections, even if
            // Zeile10 contains "ÖL". Anything that is neither BHK nor oil falls through to the gas
            // sections.
            if (ReportHelper.GetSubstringOrEmpty(Fields["Zeile5"].Value, 27, 3) == "BHK")
            {
                rptKueoBHKW.DataSource = dtBesch;
                subReportKUEO.Report = rptKueoBHKW;

                rptBescheinigungBHKW.DataSource = dtBesch;
                subReportBescheinigung.Report = rptBescheinigungBHKW;
            }
            else if (ReportHelper.GetStringTrimmed(Fields["Zeile10"].Value).ToUpper().Contains("ÖL"))
            {
                rptKueoOel.DataSource = dtBesch;
                subReportKUEO.Report = rptKueoOel;

                rptBescheinigungOelGas.DataSource = dtBesch;
                subReportBescheinigung.Report = rptBescheinigungOelGas;
            }
            else
            {
                rptKueoGas.DataSource = dtBesch;
                subReportKUEO.Report = rptKueoGas;

                rptBescheinigungOelGas.DataSource = dtBesch;
                subReportBescheinigung.Report = rptBescheinigungOelGas;
            }

            // Attached for every record because a SubReport control is given its Report anew in
            // each Format pass.
            subCALBELOR.Report = rptCALBELOR;

            rptVerteiler.DataSource = dtBesch;
            subVerteiler.Report = rptVerteiler;

            // Hamburg layout: the distribution block is cut to 3.1 cm, the operator block is
            // placed directly under it, and the address frame grows to 4.7 cm.
            if (bundeslandIstHamburg)
            {
                rptSubHamburg.DataSource = dtBesch;
                subBetreiber.Report = rptSubHamburg;

                // Called on the same rptVerteiler instance for every Hamburg record.
                rptVerteiler._resizeHamburg();

                // The designer height is 1.417323 in, which is 3.6 cm, and shrinks here to 3.1 cm.
                // subVerteiler.Top is 0.0787 in, which is 0.2 cm, so subBetreiber moves from 3.8
                // cm up to 0.2 + 3.1 = 3.3 cm.
                subVerteiler.Height = Tools.CmToInch(3.1f);

                subBetreiber.Top = subVerteiler.Top + Tools.CmToInch(3.1f);

                // The designer height is 1.771654 in, which is 4.5 cm, so the frame gains 0.2 cm.
                // These sizes are never reset, which is harmless because the flag is fixed for the
                // run.
                shAdresse.Height = Tools.CmToInch(4.7f);
            }
            else
            {
                rptBetreiber.DataSource = dtBesch;
                subBetreiber.Report = rptBetreiber;
            }

            // Advances to the next row. This relies on Format firing exactly once per record, in
            // row order.
            dsIndex++;
        }

        /// <summary>
        /// Relies on the bound text boxes already holding the current record's values when Format
        /// fires, since it tests their Text. tbxAbsender is never moved here.
        /// </summary>
        private void moveAdresseFields()
        {
            // Resets to the saved positions first; otherwise the 0.4 cm shifts below would pile up
            // from record to record.
            tbxAnrede.Top = posAnrede;
            tbxName.Top = posName;
            tbxZusatz.Top = posZusatz;
            tbxStrasse.Top = posStrasse;
            tbxOrt.Top = posOrt;

            // Each empty line pushes every line above it down by 0.4 cm, so the filled lines stay
            // bottom-aligned above the town line. Example: with Zusatz and Ort empty, Name moves
            // 0.8 cm and Anrede moves 0.8 cm more if Name is also empty.
            if (string.IsNullOrEmpty(tbxOrt.Text.Trim()))
            {
                tbxStrasse.Top = tbxStrasse.Top + Tools.CmToInch(0.4f);
               tbxZusatz.Top = tbxZusatz.Top + Tools.CmToInch(0.4f);
               tbxName.Top = tbxName.Top + Tools.CmToInch(0.4f);
               tbxAnrede.Top = tbxAnrede.Top + Tools.CmToInch(0.4f);
            }
            if (string.IsNullOrEmpty(tbxStrasse.Text.Trim()))
            {
               tbxZusatz.Top = tbxZusatz.Top + Tools.CmToInch(0.4f);
               tbxName.Top = tbxName.Top + Tools.CmToInch(0.4f);
               tbxAnrede.Top = tbxAnrede.Top + Tools.CmToInch(0.4f);
            }
            if (string.IsNullOrEmpty(tbxZusatz.Text.Trim()))           
            {           
               tbxName.Top = tbxName.Top + Tools.CmToInch(0.4f);
               tbxAnrede.Top = tbxAnrede.Top + Tools.CmToInch(0.4f);
            }

            if (string.IsNullOrEmpty(tbxName.Text.Trim()))
            {
               tbxAnrede.Top = tbxAnrede.Top + Tools.CmToInch(0.4f);
            }
        }

        /// <summary>
        /// Overwrites the designer Top values on every record, so the designer positions of these
        /// six lines are not what gets printed.
        /// </summary>
        private void moveAdresse()
        {
            // Postservice positions lie 1 cm lower than normal (Anrede 5.3 cm instead of 4.3 cm),
            // with a 0.4 cm line pitch in both layouts.
            if (printingWithPostservice)
            {
                // The sender line moves only 0.5 cm here (3.5 instead of 3 cm), while the five
                // address lines move a full 1 cm. Example: Anrede at 5.3 cm is about 2.087 in.
                tbxAbsender.Top = Tools.CmToInch(3.5f);
                tbxAnrede.Top = Tools.CmToInch(5.3f);
                tbxName.Top = Tools.CmToInch(5.7f);
                tbxZusatz.Top = Tools.CmToInch(6.1f);
                tbxStrasse.Top = Tools.CmToInch(6.5f);
                tbxOrt.Top = Tools.CmToInch(6.9f);
            }
            else
            {
                tbxAbsender.Top = Tools.CmToInch(3f);
                tbxAnrede.Top = Tools.CmToInch(4.3f);
                tbxName.Top = Tools.CmToInch(4.7f);
                tbxZusatz.Top = Tools.CmToInch(5.1f);
                tbxStrasse.Top = Tools.CmToInch(5.5f);
                tbxOrt.Top = Tools.CmToInch(5.9f);
            }

            // Makes the positions just set the base that moveAdresseFields resets to for this
            // record.
            saveAdressFieldPositions();
        }

        /// <summary>
        /// Snapshots the Top of the five address lines only. tbxAbsender is not saved because
        /// nothing shifts it afterwards.
        /// </summary>
        private void saveAdressFieldPositions()
        {
            posAnrede = tbxAnrede.Top;
            posName = tbxName.Top;
            posZusatz = tbxZusatz.Top;
            posStrasse = tbxStrasse.Top;
            posOrt = tbxOrt.Top;
        }

        /// <summary>
        /// tbxMessgeraet has no DataField, so its text is built here from the three device fields
        /// of the fetched row.
        /// </summary>
        private void sr_Messbescheinigung_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Joins the non-empty device numbers with " - ". Example: "A", "", "C" gives "A - C".
            // If only the second and third are set, there is no leading separator.
            if (!eArgs.EOF)
            {
                string tmp2 = ReportHelper.GetStringTrimmed(Fields["Messgeraet2"].Value);
                string tmp3 = ReportHelper.GetStringTrimmed(Fields["Messgeraet3"].Value);

                tbxMessgeraet.Text = ReportHelper.GetStringTrimmed(Fields["Messgeraet"].Value);

                if (!string.IsNullOrEmpty(tmp2))
                    tbxMessgeraet.Text += string.IsNullOrEmpty(tbxMessgeraet.Text) ? tmp2 : " - " + tmp2;
                if (!string.IsNullOrEmpty(tmp3))
                    tbxMessgeraet.Text += string.IsNullOrEmpty(tbxMessgeraet.Text) ? tmp3 : " - " + tmp3;
            }
        }

        /// <summary>
        /// Fires after each page. The detail controls still hold the values of the record printed
        /// on that page, and are read from their Text rather than from the data table.
        /// </summary>
        private void sr_Messbescheinigung_PageEnd(object sender, EventArgs e)
        {
            // One-based number of the page that has just ended, counted across the whole run.
            pageCount++;

            string kdnr = string.Empty;
            // The hidden text boxes tbDispNr, tbKdNr, tbInterneNr, tbxPos, tbxMessdat,
            // tbxWohnungsNr and tbxXFST500 are printed invisibly only to carry these values into
            // this handler.
            string dispnr = ReportHelper.GetStringTrimmed(tbDispNr.Text);
            string pridanorKundennr = ReportHelper.GetStringTrimmed(tbKdNr.Text);
            string interneNr = ReportHelper.GetStringTrimmed(tbInterneNr.Text);

            string wohnungsnr = ReportHelper.GetStringTrimmed(tbxWohnungsNr.Text);
            string schornsteinnr = ReportHelper.GetStringTrimmed(tbxXFST500.Text);

            // KdNrType 2 uses the internal number as the customer number. Every other value uses
            // the KdNr field.
            if (Settings.KdNrType == 2)
                kdnr = interneNr;
            else
                kdnr = pridanorKundennr;

            string wechselid = ReportHelper.GetStringTrimmed(tbxPos.Text);

            string anrede = ReportHelper.GetStringTrimmed(tbxAnrede.Text);
            // The single name line is split into first and last name by Tools helpers. The same
            // trimmed text feeds both calls.
            string vorname = Tools.GetVornameFromName(ReportHelper.GetStringTrimmed(tbxName.Text));
            string nachname = Tools.GetNachnameFromName(ReportHelper.GetStringTrimmed(tbxName.Text));
            string zusatz = ReportHelper.GetStringTrimmed(tbxZusatz.Text);
            string strasse = ReportHelper.GetStringTrimmed(tbxStrasse.Text);

            string ort = ReportHelper.GetStringTrimmed(tbxOrt.Text);
            // The combined "PLZ Ort" text is split into town and postal code. Only the postal code
            // goes into the document key.
            string ortname = Tools.GetOrtFromPlzOrt(ort);
            string plz = Tools.GetPlzFromPlzOrt(ort);

            string plausiMsgOrt = string.Empty;
            // A missing measurement date only marks the entry as not plausible. The page is still
            // listed. It is checked only on the first page of a group.
            if (ReportHelper.GetStringTrimmed(tbxMessdat.Text) == string.Empty)
            {
                plausiMsgOrt = "Kein Messdatum in " + dispnr + " / " + wohnungsnr + " / " + schornsteinnr;
            }


            // A new dispatch entry starts on the first page and whenever the Pos value differs
            // from the previous page. Consecutive pages with the same Pos extend the current entry
            // instead.
            if (listIndex == -1 || listPDFListe[listIndex].WechselID != wechselid)
            {
                // Incremented before the entry is built, so after the Add below listIndex points
                // at the new entry.
                listIndex++;

                int seite = 1;
                int blaetter = 1;
                // The sequence number in the document key is one-based (listIndex + 1).
                string docInfo = DocInfoStart + "_" + postboxKennung + "_" + (listIndex + 1) + "_" + kundenID + "_" + Tools.ReplaceIllegalCharacters(kdnr) + "_D_" + plz + "_xxx-xxx_1V";

                // Start and end page are both the current page until further pages of the same Pos
                // arrive.
                PDFListe entry = new PDFListe(wechselid, pageCount, pageCount, postboxKennung, pridanorKundennr, interneNr, plz, anrede, nachname, vorname, zusatz, strasse, ortname,
                    string.Empty, datum, seite, blaetter, docInfo, kundenName, kundenID, kdnr, dispnr, string.Empty);

                if (!string.IsNullOrEmpty(plausiMsgOrt))
                {
                    entry.Plausibel = false;
                    entry.PlausibilitaetsMessage = plausiMsgOrt;
                }

                listPDFListe.Add(entry);
            }
            else
            {
                // Example: pages 3 to 5 with the same Pos give StartSeite 3, EndSeite 5 and Seite
                // = Blaetter = 3.
                listPDFListe[listIndex].EndSeite = pageCount;
                // The count is inclusive of both ends. Blaetter is set equal to the page count,
                // one sheet per page.
                int seiten = listPDFListe[listIndex].EndSeite - listPDFListe[listIndex].StartSeite + 1;
                int blaetter = seiten;

                listPDFListe[listIndex].Seite = seiten;
                listPDFListe[listIndex].Blaetter = blaetter;
            }
        }

        /// <summary>
        /// Runs for each detail after its layout, just before it is printed.
        /// </summary>
        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // The fold mark is placed at 8.3 cm only for self-printed letters, where it is
            // visible.
            if (!printingWithPostservice)
            {
                // 8.3 cm is about 3.268 in. Y1 and Y2 get the same value, so the short line stays
                // horizontal.
                var horizontalFoldMarkPost = Tools.CmToInch(8.3f);
                lnFaltmarke.Y1 = horizontalFoldMarkPost;
                lnFaltmarke.Y2 = horizontalFoldMarkPost;
            }
        }

        /// <summary>
        /// Adds nothing of its own and only calls the base implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in inches and wires the event handlers. detail.NewPage = After
        /// together with KeepTogether gives each record its own page, which the PageEnd grouping
        /// relies on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(sr_Messbescheinigung));
            pageHeader = new PageHeader();
            detail = new Detail();
            shape7 = new Shape();
            label12 = new Label();
            picUnterschrift = new Picture();
            tbDispNr = new TextBox();
            tbKdNr = new TextBox();
            tbInterneNr = new TextBox();
            tbxPos = new TextBox();
            tbxMessdat = new TextBox();
            tbxWohnungsNr = new TextBox();
            tbxXFST500 = new TextBox();
            tbxInfoBeiMaengel = new TextBox();
            shAdresse = new Shape();
            tbxName = new TextBox();
            tbxStrasse = new TextBox();
            tbxOrt = new TextBox();
            tbxAnrede = new TextBox();
            tbxAbsender = new TextBox();
            subReportKUEO = new SubReport();
            label11 = new Label();
            line2 = new Line();
            line3 = new Line();
            label13 = new Label();
            subVerteiler = new SubReport();
            subBetreiber = new SubReport();
            tbxMessgeraet = new TextBox();
            subReportBescheinigung = new SubReport();
            line1 = new Line();
            tbxBemerkung = new TextBox();
            subCALBELOR = new SubReport();
            tbxZusatz = new TextBox();
            textBox1 = new TextBox();
            lnFaltmarke = new Line();
            label1 = new Label();
            pageFooter = new PageFooter();
            ((ISupportInitialize)label12).BeginInit();
            ((ISupportInitialize)picUnterschrift).BeginInit();
            ((ISupportInitialize)tbDispNr).BeginInit();
            ((ISupportInitialize)tbKdNr).BeginInit();
            ((ISupportInitialize)tbInterneNr).BeginInit();
            ((ISupportInitialize)tbxPos).BeginInit();
            ((ISupportInitialize)tbxMessdat).BeginInit();
            ((ISupportInitialize)tbxWohnungsNr).BeginInit();
            ((ISupportInitialize)tbxXFST500).BeginInit();
            ((ISupportInitialize)tbxInfoBeiMaengel).BeginInit();
            ((ISupportInitialize)tbxName).BeginInit();
            ((ISupportInitialize)tbxStrasse).BeginInit();
            ((ISupportInitialize)tbxOrt).BeginInit();
            ((ISupportInitialize)tbxAnrede).BeginInit();
            ((ISupportInitialize)tbxAbsender).BeginInit();
            ((ISupportInitialize)label11).BeginInit();
            ((ISupportInitialize)label13).BeginInit();
            ((ISupportInitialize)tbxMessgeraet).BeginInit();
            ((ISupportInitialize)tbxBemerkung).BeginInit();
            ((ISupportInitialize)tbxZusatz).BeginInit();
            ((ISupportInitialize)textBox1).BeginInit();
            ((ISupportInitialize)label1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // pageHeader
            // 
            pageHeader.Height = 0f;
            pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            detail.Controls.AddRange(new ARControl[] {
                shape7,
                label12,
                picUnterschrift,
                tbDispNr,
                tbKdNr,
                tbInterneNr,
                tbxPos,
                tbxMessdat,
                tbxWohnungsNr,
                tbxXFST500,
                tbxInfoBeiMaengel,
                shAdresse,
                tbxName,
                tbxStrasse,
                tbxOrt,
                tbxAnrede,
                tbxAbsender,
                subReportKUEO,
                label11,
                line2,
                line3,
                label13,
                subVerteiler,
                subBetreiber,
                tbxMessgeraet,
                subReportBescheinigung,
                line1,
                tbxBemerkung,
                subCALBELOR,
                tbxZusatz,
                textBox1,
                lnFaltmarke,
                label1});
            detail.Height = 5.050376f;
            detail.KeepTogether = true;
            detail.Name = "detail";
            detail.NewPage = NewPage.After;
            detail.Format += new EventHandler(Detail_Format);
            detail.BeforePrint += new EventHandler(detail_BeforePrint);
            // 
            // shape7
            // 
            shape7.Height = 1.20315f;
            shape7.Left = 0.3937008f;
            shape7.Name = "shape7";
            shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999f);
            shape7.Top = 3.833858f;
            shape7.Width = 6.61811f;
            // 
            // label12
            // 
            label12.Height = 0.1791341f;
            label12.HyperLink = null;
            label12.Left = 0.4448819f;
            label12.Name = "label12";
            label12.Style = "font-size: 8pt; font-weight: normal; vertical-align: middle";
            label12.Text = "Datum/Unterschrift";
            label12.Top = 4.847239f;
            label12.Width = 1.098425f;
            // 
            // picUnterschrift
            // 
            picUnterschrift.BackColor = Color.White;
            picUnterschrift.DataField = "CALBELORBildUnterschrift";
            picUnterschrift.Height = 0.7874016f;
            picUnterschrift.HyperLink = null;
            picUnterschrift.ImageData = null;
            picUnterschrift.Left = 1.622047f;
            picUnterschrift.LineColor = Color.Black;
            picUnterschrift.Name = "picUnterschrift";
            picUnterschrift.SizeMode = SizeModes.Zoom;
            picUnterschrift.Top = 4.133858f;
            picUnterschrift.Width = 1.672441f;
            // 
            // tbDispNr
            // 
            tbDispNr.CanGrow = false;
            tbDispNr.DataField = "DispNr";
            tbDispNr.Height = 0.2f;
            tbDispNr.Left = 0.1480315f;
            tbDispNr.Name = "tbDispNr";
            tbDispNr.Style = "font-size: 8pt";
            tbDispNr.Text = null;
            tbDispNr.Top = 0.01968504f;
            tbDispNr.Visible = false;
            tbDispNr.Width = 0.4011811f;
            // 
            // tbKdNr
            // 
            tbKdNr.CanGrow = false;
            tbKdNr.DataField = "KdNr";
            tbKdNr.Height = 0.2f;
            tbKdNr.Left = 0.1480317f;
            tbKdNr.Name = "tbKdNr";
            tbKdNr.Style = "font-size: 8pt";
            tbKdNr.Text = null;
            tbKdNr.Top = 0.2196851f;
            tbKdNr.Visible = false;
            tbKdNr.Width = 0.4011809f;
            // 
            // tbInterneNr
            // 
            tbInterneNr.CanGrow = false;
            tbInterneNr.DataField = "InterneNr";
            tbInterneNr.Height = 0.2f;
            tbInterneNr.Left = 0.1480316f;
            tbInterneNr.Name = "tbInterneNr";
            tbInterneNr.Style = "font-size: 8pt";
            tbInterneNr.Text = null;
            tbInterneNr.Top = 0.4196851f;
            tbInterneNr.Visible = false;
            tbInterneNr.Width = 0.4011809f;
            // 
            // tbxPos
            // 
            tbxPos.CanGrow = false;
            tbxPos.DataField = "Pos";
            tbxPos.Height = 0.2f;
            tbxPos.Left = 0.1480319f;
            tbxPos.Name = "tbxPos";
            tbxPos.Style = "font-size: 8pt";
            tbxPos.Text = null;
            tbxPos.Top = 0.619685f;
            tbxPos.Visible = false;
            tbxPos.Width = 0.4011809f;
            // 
            // tbxMessdat
            // 
            tbxMessdat.DataField = "Messdat";
            tbxMessdat.Height = 0.2f;
            tbxMessdat.Left = 0.1480315f;
            tbxMessdat.Name = "tbxMessdat";
            tbxMessdat.Style = "font-size: 8pt";
            tbxMessdat.Text = null;
            tbxMessdat.Top = 0.8196851f;
            tbxMessdat.Visible = false;
            tbxMessdat.Width = 0.4011812f;
            // 
            // tbxWohnungsNr
            // 
            tbxWohnungsNr.CanGrow = false;
            tbxWohnungsNr.DataField = "WohnungsNr";
            tbxWohnungsNr.Height = 0.2f;
            tbxWohnungsNr.Left = 0.1480315f;
            tbxWohnungsNr.Name = "tbxWohnungsNr";
            tbxWohnungsNr.Style = "font-size: 8pt";
            tbxWohnungsNr.Text = null;
            tbxWohnungsNr.Top = 1.019685f;
            tbxWohnungsNr.Visible = false;
            tbxWohnungsNr.Width = 0.4011812f;
            // 
            // tbxXFST500
            // 
            tbxXFST500.CanGrow = false;
            tbxXFST500.DataField = "XFST500";
            tbxXFST500.Height = 0.2f;
            tbxXFST500.Left = 0.1480315f;
            tbxXFST500.Name = "tbxXFST500";
            tbxXFST500.Style = "font-size: 8pt";
            tbxXFST500.Text = null;
            tbxXFST500.Top = 1.219685f;
            tbxXFST500.Visible = false;
            tbxXFST500.Width = 0.4011812f;
            // 
            // tbxInfoBeiMaengel
            // 
            tbxInfoBeiMaengel.Height = 0.8492128f;
            tbxInfoBeiMaengel.Left = 3.70315f;
            tbxInfoBeiMaengel.Name = "tbxInfoBeiMaengel";
            tbxInfoBeiMaengel.Style = "font-size: 8pt";
            tbxInfoBeiMaengel.Text = resources.GetString("tbxInfoBeiMaengel.Text");
            tbxInfoBeiMaengel.Top = 4.125196f;
            tbxInfoBeiMaengel.Width = 3.218898f;
            // 
            // shAdresse
            // 
            shAdresse.Height = 1.771654f;
            shAdresse.Left = 0.3937008f;
            shAdresse.Name = "shAdresse";
            shAdresse.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999f);
            shAdresse.Top = 1.141732f;
            shAdresse.Width = 3.267717f;
            // 
            // tbxName
            // 
            tbxName.CanGrow = false;
            tbxName.DataField = "Name";
            tbxName.Height = 0.1771654f;
            tbxName.Left = 0.6299213f;
            tbxName.MultiLine = false;
            tbxName.Name = "tbxName";
            tbxName.Style = "text-justify: auto; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            tbxName.Text = "Erika Beispiel";
            tbxName.Top = 1.850394f;
            tbxName.Width = 2.677166f;
            // 
            // tbxStrasse
            // 
            tbxStrasse.CanGrow = false;
            tbxStrasse.DataField = "Strasse";
            tbxStrasse.Height = 0.1771654f;
            tbxStrasse.Left = 0.6299213f;
            tbxStrasse.MultiLine = false;
            tbxStrasse.Name = "tbxStrasse";
            tbxStrasse.Style = "vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            tbxStrasse.Text = "Musterweg 1";
            tbxStrasse.Top = 2.165354f;
            tbxStrasse.Width = 2.677166f;
            // 
            // tbxOrt
            // 
            tbxOrt.CanGrow = false;
            tbxOrt.DataField = "Ort";
            tbxOrt.Height = 0.1771654f;
            tbxOrt.Left = 0.6299213f;
            tbxOrt.MultiLine = false;
            tbxOrt.Name = "tbxOrt";
            tbxOrt.Style = "font-weight: normal; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            tbxOrt.Text = "12345 Musterstadt q y";
            tbxOrt.Top = 2.322835f;
            tbxOrt.Width = 2.677166f;
            // 
            // tbxAnrede
            // 
            tbxAnrede.CanGrow = false;
            tbxAnrede.DataField = "Anrede";
            tbxAnrede.Height = 0.1771654f;
            tbxAnrede.Left = 0.6299213f;
            tbxAnrede.MultiLine = false;
            tbxAnrede.Name = "tbxAnrede";
            tbxAnrede.Style = "vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            tbxAnrede.Text = "Herrn";
            tbxAnrede.Top = 1.692914f;
            tbxAnrede.Width = 2.677166f;
            // 
            // tbxAbsender
            // 
            tbxAbsender.DataField = "CALBELORBriefzeile";
            tbxAbsender.Height = 0.1574803f;
            tbxAbsender.Left = 0.6299213f;
            tbxAbsender.Name = "tbxAbsender";
            tbxAbsender.Style = "font-size: 7pt; text-decoration: none";
            tbxAbsender.Text = null;
            tbxAbsender.Top = 1.181102f;
            tbxAbsender.Width = 3.031496f;
            // 
            // subReportKUEO
            // 
            subReportKUEO.CloseBorder = false;
            subReportKUEO.Height = 0.1181102f;
            subReportKUEO.Left = 0.3937008f;
            subReportKUEO.Name = "subReportKUEO";
            subReportKUEO.Report = null;
            subReportKUEO.ReportName = "subReportKUEO";
            subReportKUEO.Top = 3.310236f;
            subReportKUEO.Width = 6.633859f;
            // 
            // label11
            // 
            label11.Height = 0.1574803f;
            label11.HyperLink = null;
            label11.Left = 0.394f;
            label11.Name = "label11";
            label11.Style = "font-size: 8pt; font-weight: normal; text-decoration: underline; vertical-align: top";
            label11.Text = "Bemerkungen:";
            label11.Top = 3.488189f;
            label11.Width = 0.896063f;
            // 
            // line2
            // 
            line2.Height = 0.9842463f;
            line2.Left = 3.661418f;
            line2.LineWeight = 1f;
            line2.Name = "line2";
            line2.Top = 4.052757f;
            line2.Width = 0f;
            line2.X1 = 3.661418f;
            line2.X2 = 3.661418f;
            line2.Y1 = 4.052757f;
            line2.Y2 = 5.037003f;
            // 
            // line3
            // 
            line3.Height = 0f;
            line3.Left = 0.3937008f;
            line3.LineWeight = 1f;
            line3.Name = "line3";
            line3.Top = 4.847239f;
            line3.Width = 3.267717f;
            line3.X1 = 0.3937008f;
            line3.X2 = 3.661418f;
            line3.Y1 = 4.847239f;
            line3.Y2 = 4.847239f;
            // 
            // label13
            // 
            label13.Height = 0.1763777f;
            label13.HyperLink = null;
            label13.Left = 0.4448819f;
            label13.Name = "label13";
            label13.Style = "font-size: 8pt; font-weight: bold; text-decoration: none; vertical-align: top";
            label13.Text = "Messgeräte-Identifikationsnummer(n):";
            label13.Top = 3.876379f;
            label13.Width = 2.25f;
            // 
            // subVerteiler
            // 
            subVerteiler.CanGrow = false;
            subVerteiler.CanShrink = false;
            subVerteiler.CloseBorder = false;
            subVerteiler.Height = 1.417323f;
            subVerteiler.Left = 3.700787f;
            subVerteiler.Name = "subVerteiler";
            subVerteiler.Report = null;
            subVerteiler.ReportName = "subVerteiler";
            subVerteiler.Top = 0.07874016f;
            subVerteiler.Width = 3.307087f;
            // 
            // subBetreiber
            // 
            subBetreiber.CloseBorder = false;
            subBetreiber.Height = 1.417323f;
            subBetreiber.Left = 3.700787f;
            subBetreiber.Name = "subBetreiber";
            subBetreiber.Report = null;
            subBetreiber.ReportName = "subBetreiber";
            subBetreiber.Top = 1.496063f;
            subBetreiber.Width = 3.307087f;
            // 
            // tbxMessgeraet
            // 
            tbxMessgeraet.Height = 0.1763785f;
            tbxMessgeraet.Left = 2.694882f;
            tbxMessgeraet.Name = "tbxMessgeraet";
            tbxMessgeraet.Style = "font-size: 8pt";
            tbxMessgeraet.Text = null;
            tbxMessgeraet.Top = 3.876378f;
            tbxMessgeraet.Width = 4.3063f;
            // 
            // subReportBescheinigung
            // 
            subReportBescheinigung.CloseBorder = false;
            subReportBescheinigung.Height = 0.1968504f;
            subReportBescheinigung.Left = 0.3937008f;
            subReportBescheinigung.Name = "subReportBescheinigung";
            subReportBescheinigung.Report = null;
            subReportBescheinigung.ReportName = "SubReportBescheinigung";
            subReportBescheinigung.Top = 3.070866f;
            subReportBescheinigung.Width = 6.633859f;
            // 
            // line1
            // 
            line1.Height = 0f;
            line1.Left = 0.3937008f;
            line1.LineWeight = 1f;
            line1.Name = "line1";
            line1.Top = 4.052757f;
            line1.Width = 6.614173f;
            line1.X1 = 0.3937008f;
            line1.X2 = 7.007874f;
            line1.Y1 = 4.052757f;
            line1.Y2 = 4.052757f;
            // 
            // tbxBemerkung
            // 
            tbxBemerkung.CanGrow = false;
            tbxBemerkung.DataField = "Bemerkung";
            tbxBemerkung.Height = 0.1574803f;
            tbxBemerkung.Left = 1.208f;
            tbxBemerkung.MultiLine = false;
            tbxBemerkung.Name = "tbxBemerkung";
            tbxBemerkung.Style = "font-size: 8.25pt; ddo-char-set: 0";
            tbxBemerkung.Text = null;
            tbxBemerkung.Top = 3.488189f;
            tbxBemerkung.Width = 5.799874f;
            // 
            // subCALBELOR
            // 
            subCALBELOR.CanGrow = false;
            subCALBELOR.CanShrink = false;
            subCALBELOR.CloseBorder = false;
            subCALBELOR.Height = 1.023622f;
            subCALBELOR.Left = 0.3937008f;
            subCALBELOR.Name = "subCALBELOR";
            subCALBELOR.Report = null;
            subCALBELOR.ReportName = "subCALBELOR";
            subCALBELOR.Top = 0.07874016f;
            subCALBELOR.Width = 3.267717f;
            // 
            // tbxZusatz
            // 
            tbxZusatz.CanGrow = false;
            tbxZusatz.DataField = "Zusatz";
            tbxZusatz.Height = 0.1771654f;
            tbxZusatz.Left = 0.6299213f;
            tbxZusatz.MultiLine = false;
            tbxZusatz.Name = "tbxZusatz";
            tbxZusatz.Style = "vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            tbxZusatz.Text = "Zusatz";
            tbxZusatz.Top = 2.007874f;
            tbxZusatz.Width = 2.677166f;
            // 
            // textBox1
            // 
            textBox1.CanGrow = false;
            textBox1.DataField = "StdCO1";
            textBox1.Height = 0.1574803f;
            textBox1.Left = 1.208f;
            textBox1.MultiLine = false;
            textBox1.Name = "textBox1";
            textBox1.Style = "font-size: 8.25pt; ddo-char-set: 0";
            textBox1.Text = null;
            textBox1.Top = 3.618898f;
            textBox1.Width = 5.799874f;
            // 
            // lnFaltmarke
            // 
            lnFaltmarke.Height = 0f;
            lnFaltmarke.Left = 0f;
            lnFaltmarke.LineWeight = 2f;
            lnFaltmarke.Name = "lnFaltmarke";
            lnFaltmarke.Top = 0f;
            lnFaltmarke.Width = 0.1574803f;
            lnFaltmarke.X1 = 0f;
            lnFaltmarke.X2 = 0.1574803f;
            lnFaltmarke.Y1 = 0f;
            lnFaltmarke.Y2 = 0f;
            // 
            // label1
            // 
            label1.DataField = "Datumtext";
            label1.Height = 0.1574803f;
            label1.HyperLink = null;
            label1.Left = 0.4448819f;
            label1.Name = "label1";
            label1.Style = "font-size: 8pt";
            label1.Text = "";
            label1.Top = 4.699215f;
            label1.Width = 3.164567f;
            // 
            // pageFooter
            // 
            pageFooter.Height = 0f;
            pageFooter.Name = "pageFooter";
            // 
            // sr_Messbescheinigung
            // 
            MasterReport = false;
            PageSettings.Margins.Bottom = 0f;
            PageSettings.Margins.Left = 0f;
            PageSettings.Margins.Right = 0f;
            PageSettings.Margins.Top = 0f;
            PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            PageSettings.PaperHeight = 11f;
            PageSettings.PaperWidth = 8.5f;
            PrintWidth = 7.047244f;
            Sections.Add(pageHeader);
            Sections.Add(detail);
            Sections.Add(pageFooter);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            FetchData += new FetchEventHandler(sr_Messbescheinigung_FetchData);
            ReportStart += new EventHandler(sr_Messbescheinigung_ReportStart);
            PageEnd += new EventHandler(sr_Messbescheinigung_PageEnd);
            DataInitialize += new EventHandler(sr_Messbescheinigung_DataInitialize);
            ((ISupportInitialize)label12).EndInit();
            ((ISupportInitialize)picUnterschrift).EndInit();
            ((ISupportInitialize)tbDispNr).EndInit();
            ((ISupportInitialize)tbKdNr).EndInit();
            ((ISupportInitialize)tbInterneNr).EndInit();
            ((ISupportInitialize)tbxPos).EndInit();
            ((ISupportInitialize)tbxMessdat).EndInit();
            ((ISupportInitialize)tbxWohnungsNr).EndInit();
            ((ISupportInitialize)tbxXFST500).EndInit();
            ((ISupportInitialize)tbxInfoBeiMaengel).EndInit();
            ((ISupportInitialize)tbxName).EndInit();
            ((ISupportInitialize)tbxStrasse).EndInit();
            ((ISupportInitialize)tbxOrt).EndInit();
            ((ISupportInitialize)tbxAnrede).EndInit();
            ((ISupportInitialize)tbxAbsender).EndInit();
            ((ISupportInitialize)label11).EndInit();
            ((ISupportInitialize)label13).EndInit();
            ((ISupportInitialize)tbxMessgeraet).EndInit();
            ((ISupportInitialize)tbxBemerkung).EndInit();
            ((ISupportInitialize)tbxZusatz).EndInit();
            ((ISupportInitialize)textBox1).EndInit();
            ((ISupportInitialize)label1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
