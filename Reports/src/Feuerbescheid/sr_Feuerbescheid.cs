/*
 * Prints one letter for each FSBAdressID in the table passed to the constructor. The letter has a
 * letterhead subreport, a recipient block, rich texts, a list of positions and a closing section
 * that forces a new page. ReportStart creates the letterhead subreport and adds calculated fields,
 * which FetchData fills for each record. FetchData also builds the positions query that
 * detail_Format later runs to feed one of two position subreports. ghAbsender_BeforePrint switches
 * between the full letterhead and a compact header box, using the hidden per-letter page count and
 * the sizes saved in the constructor.
 */
using System;
using GrapeCity.ActiveReports;
using System.Data;

namespace Reports.Feuerbescheid
{
    /// <summary>
    /// Summary description for Feuerbescheid.
    /// </summary>
    public partial class sr_Feuerbescheid : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Letterhead subreport. It is created once in ReportStart and reused for every letter by
        /// ghAbsender_Format.
        /// </summary>
        private sr_CALBELORFeuerbescheid rptCALBELOR_FSB;
        private sr_SubFSBPositionen rptPositionen;
        private sr_SubFSBPositionenHessen rptPositionenHessen;
        private Reports.Classes.RechnungIniWerte RechnungIniWerte;
        private Reports.Classes.Anschrift anschrift;
        private DataTable FsbDaten;
        private DataTable datenPositionen;

        /// <summary>
        /// Both strings are read only in ReportStart, so callers must set them before the report
        /// runs.
        /// </summary>
        public String inMagistrat = "";
        public String inAbnahmedatum = "";
        /// <summary>
        /// Set by FetchData for the current record and consumed by detail_Format, which runs after
        /// FetchData for that record.
        /// </summary>
        private String selectPositionen = String.Empty;
        private int nPageEndeCounter = 0;
        private float kopfHoehe;
        private float kopfBreite;

        public sr_Feuerbescheid(DataTable daten, Reports.Classes.Anschrift anschrift)
        {
            InitializeComponent();
            // Keeps the designer's full header height and letterhead width so
            // ghAbsender_BeforePrint can restore them on each letter's first page after a compact
            // page has changed them.
            kopfHoehe = ghAbsender.Height;
            kopfBreite = subCALBELORKopf.Width;
            // Bound, so the letter's footer shows its own date, not the next letter's.
            tbxDatum.DataField = "Datum";

            FsbDaten = daten;
            this.DataSource = daten;

            this.anschrift = anschrift;
            RechnungIniWerte = new Reports.Classes.RechnungIniWerte();
        }

        private void ghAbsender_Format(object sender, EventArgs e)
        {
            subCALBELORKopf.Report = rptCALBELOR_FSB;
            
            txtKopfStandort.Text = Fields["grStr"].Value.ToString() + "\n" + Fields["grOrt"].Value.ToString();            
        }

        private void Feuerbescheid_ReportStart(object sender, EventArgs e)
        {
            rptCALBELOR_FSB = new sr_CALBELORFeuerbescheid(anschrift);

            rptCALBELOR_FSB.MitCALBELORLogo = RechnungIniWerte.MitCALBELORLogo;
            rptCALBELOR_FSB.Innungsmitglied = RechnungIniWerte.Innungsmitglied;
            rptCALBELOR_FSB.GTIMitglied = RechnungIniWerte.GTIMitglied;

            // Calculated fields must exist before FetchData writes to them. Gericht, Magistrat,
            // CALBELORAnschrift, Abnahmedatum and picUnterschrift are set once here and stay the
            // same for every letter.
            this.Fields.Add("picUnterschrift");
            this.Fields.Add("Gericht");
            Fields["Gericht"].Value = RechnungIniWerte.Gericht;
            
            this.Fields.Add("Magistrat");
            Fields["Magistrat"].Value = inMagistrat;

            this.Fields.Add("CALBELORAnschrift");
            Fields["CALBELORAnschrift"].Value = (anschrift.Name + ", " + anschrift.Strasse + ", " + anschrift.PlzOrt);

            this.Fields.Add("Abnahmedatum");
            Fields["Abnahmedatum"].Value = inAbnahmedatum;

            this.Fields.Add("FSSDatum");
            this.Fields.Add("Ansprache");
            this.Fields.Add("Liegenschaft");
            this.Fields.Add("TextRolle");
            this.Fields.Add("Datum");
            Fields["picUnterschrift"].Value = anschrift.BildUnterschrift;
        }

        private void ghEmpfaenger_Format(object sender, EventArgs e)
        {
            txtStandort.Text = Fields["grStr"].Value.ToString() + "\n" + Fields["grOrt"].Value.ToString();
            // Kreis and Kehrbezirk come from the single anschrift object, so every letter shows
            // the same values.
            lblKreis.Text = "Kreis: " + anschrift.Kreis.ToString();
            lblKehrbezirk.Text = "Kehrbezirk: " + anschrift.KehrbezirksNr.ToString();
        }

        private void ghAbsender_BeforePrint(object sender, EventArgs e)
        {
            int pageNumber;
            // tbxPageNumber counts pages running within the ghAbsender group, so it holds the page
            // number inside the current letter rather than in the whole output. If the value does
            // not parse, the full letterhead is used.
            bool parsed = int.TryParse(tbxPageNumber.Value.ToString(), out pageNumber);

            if (parsed && pageNumber >= 2)
            {
                // On page 2 or later, the header is cut to 4.3 cm and the letterhead is hidden by
                // setting its width to 0. The compact box with object number, date and building is
                // shown instead.
                ghAbsender.Height = Reports.Classes.Tools.CmToInch(4.3f);

                subCALBELORKopf.Width = 0;

                shpKopf.Visible = true;
                lnKopf.Visible = true;
                lblKopfDatum.Visible = true;
                lblKopfObjektnr.Visible = true;
                lblKopfFuerGebauede.Visible = true;

                txtKopfStandort.Visible = true;

                tbxKopfDaum.Visible = true;
                tbxKopfObjektNr.Visible = true;
            }
            else
            {
                // The else branch must undo every change above. Otherwise the next letter's first
                // page would keep the compact header.
                ghAbsender.Height = kopfHoehe;
                subCALBELORKopf.Width = kopfBreite;

                shpKopf.Visible = false;
                lnKopf.Visible = false;
                lblKopfDatum.Visible = false;
                lblKopfObjektnr.Visible = false;
                lblKopfFuerGebauede.Visible = false;

                txtKopfStandort.Visible = false;

                tbxKopfDaum.Visible = false;
                tbxKopfObjektNr.Visible = false;
            }           
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // Runs a database query for each detail band. A new subreport instance is built every
            // time, bound to that letter's positions.
            datenPositionen = DB.getInstance().getDataTable(Settings.DbPath, Settings.DbFilename, selectPositionen);

            if (RechnungIniWerte.Bundesland == "Hessen")
            {
                rptPositionenHessen = new sr_SubFSBPositionenHessen(datenPositionen);
                subPositionen.Report = rptPositionenHessen;
            }
            else
            {
                rptPositionen = new sr_SubFSBPositionen(datenPositionen);
                subPositionen.Report = rptPositionen;
            }
        }

        private void sr_Feuerbescheid_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (!eArgs.EOF)
            {
                long adressId;
                // If the ID does not parse, adressId stays 0 and the query selects positions for
                // ID 0.
                long.TryParse(Fields["FSBAdressID"].Value.ToString(), out adressId);

                //Select Statement für Positionen im Detail Datenbereich 
                selectPositionen = "SELECT * FROM FSBAdressPos INNER JOIN FSBPos ON FSBAdressPos.FSBPosID = FSBPos.FSBPosID WHERE FSBAdressPos.FSBAdressID=" + adressId.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ORDER BY FSBAdressPos.Pos";

                Fields["FSSDatum"].Value = ReportHelper.GetDateTimeFromString(Fields["FSDatum"].Value.ToString()).ToShortDateString();

                Fields["Ansprache"].Value = Fields["FSBAdresse.Ansprache"].Value;

                // Order is town first, then street. For example, grOrt "A" and grStr "B" give "A,
                // B".
                Fields["Liegenschaft"].Value = ReportHelper.GetStringTrimmed(Fields["grOrt"]) + ", " + ReportHelper.GetStringTrimmed(Fields["grStr"]);

                // Maps the role code to text. For example, 3 gives "Bewohner", and any code
                // outside 0–4, such as 7, falls back to "Eigentümer".
                switch (ReportHelper.GetIntFromObject(Fields["Rolle"].Value))
                {
                    case 0:
                        Fields["TextRolle"].Value = "Eigentümer";
                        break;
                    case 1:
                        Fields["TextRolle"].Value = "Miteigentümer";
                        break;
                    case 2:
                        Fields["TextRolle"].Value = "Verwalter";
                        break;
                    case 3:
                        Fields["TextRolle"].Value = "Bewohner";
                        break;
                    case 4:
                        Fields["TextRolle"].Value = "Betreiber";
                        break;
                    default:
                        Fields["TextRolle"].Value = "Eigentümer";
                        break;
                }

                // Overwrites the field with its short-date text. tbxDatum is bound to this field,
                // so each letter's footer shows the formatted date.
                Fields["Datum"].Value = ReportHelper.GetDateTimeFromString(Fields["Datum"].Value.ToString()).ToShortDateString();
            }
        }

        private void sr_Feuerbescheid_PageEnd(object sender, EventArgs e)
        {
            // Counts PageEnd events across the whole run and is never reset between letters.
            nPageEndeCounter++;
        }

    }
}
