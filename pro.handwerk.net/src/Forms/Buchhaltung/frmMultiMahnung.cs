using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;
using System.Collections.Generic;

namespace pro.handwerk.net.Forms.Buchhaltung
{
    public partial class frmMultiMahnung : Form
    {
        /// <summary>
        /// The open invoices of the selection and their dunnings, filled by loadBelege and
        /// loadMahnungen.
        /// </summary>
        private List<Beleg> belege = new List<Beleg>();
        private List<Mahnung> mahnungen = new List<Mahnung>();

        /// <summary>
        /// The selection starts with the last month; the buttons create, cancel and list the
        /// dunnings or open the dunning texts.
        /// </summary>
        public frmMultiMahnung()
        {
            InitializeComponent();
            foreach (Control c in new Control[] { this, groupBox1, radioButton1, radioButton2, radioButton3, radioButton4, radioButton5, radioButton6, label1, label2, btnStart, btnCancel, btnStorno, btnDrucken, btnMahntexte })
            {
                c.Text = Language.getString(c.Text);
            }
            dateTimePicker1.Value = DateTime.Today.AddMonths(-1);
            btnStart.Click += (s, e) => MessageBox.Show(string.Format(Language.getString("MAHNUNGEN_ERZEUGT"), mahnlauf()));
            btnStorno.Click += (s, e) => MessageBox.Show(string.Format(Language.getString("MAHNUNGEN_STORNIERT"), stornieren()));
            btnDrucken.Click += (s, e) => listeDrucken();
            btnMahntexte.Click += (s, e) => formHelper.openForm("", this, null, new mahnStufenEdit());
            btnCancel.Click += (s, e) => Close();
        }

        /// <summary>
        /// The chosen level: 0 means "laut Buchhaltung", the level after each invoice's last one.
        /// </summary>
        private int gewaehlteStufe()
        {
            return radioButton4.Checked ? 1 : radioButton5.Checked ? 2 : radioButton6.Checked ? 3 : 0;
        }

        /// <summary>
        /// Creates the dunnings of the selection and returns how many. "Laut Buchhaltung" gives
        /// an invoice the level after its last dunning once that one's interval has run out (at
        /// most 3); a fixed level is given to each invoice that does not have it yet.
        /// </summary>
        public int mahnlauf()
        {
            selektieren();
            int anzahl = 0;
            foreach (Beleg b in belege)
            {
                List<Mahnung> bisher = mahnungen.Where(m => m.beleg_ID == b.Id).OrderBy(m => m.Mahnstufe).ToList();
                int stufe = gewaehlteStufe();
                if (stufe == 0)
                {
                    Mahnung letzte = bisher.LastOrDefault();
                    DateTime datum;
                    if (letzte != null && (letzte.Mahnstufe >= 3 || !DateTime.TryParse(letzte.Datum, out datum) || datum.AddDays(letzte.Intervall) > DateTime.Today))
                    {
                        continue;
                    }
                    stufe = letzte == null ? 1 : letzte.Mahnstufe + 1;
                }
                else if (bisher.Any(m => m.Mahnstufe == stufe))
                {
                    continue;
                }
                if (erstelleMahnung(b, stufe) != null) anzahl++;
            }
            return anzahl;
        }

        /// <summary>
        /// Deletes the selected level's dunnings of the selection ("laut Buchhaltung": each
        /// invoice's last one) and returns how many.
        /// </summary>
        public int stornieren()
        {
            selektieren();
            int stufe = gewaehlteStufe();
            List<Mahnung> weg = stufe > 0 ? mahnungen.Where(m => m.Mahnstufe == stufe).ToList()
                : mahnungen.GroupBy(m => m.beleg_ID).Select(g => g.OrderBy(m => m.Mahnstufe).Last()).ToList();
            foreach (Mahnung m in weg)
            {
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_delete<Mahnung>(null, m, "", null, false, ""), true);
            }
            return weg.Count;
        }

        /// <summary>
        /// Prints the invoices of the selection that have dunnings as a document list.
        /// </summary>
        private void listeDrucken()
        {
            selektieren();
            DataTable buchungen = new DataTable("Buchungen");
            foreach (string spalte in new[] { "BelegNr", "BelegArt", "BelegDatum", "Empfaenger_Vorname", "Empfaenger_Nachname", "Kundennummer", "Datum" }) buchungen.Columns.Add(spalte);
            foreach (string spalte in new[] { "Gesamtpreis_brutto", "Gesamtpreis_netto", "Zahlungseingang", "Mahnkosten" }) buchungen.Columns.Add(spalte, typeof(decimal));
            buchungen.Columns.Add("Mahnstufe", typeof(int));
            buchungen.Columns.Add("Id", typeof(long));
            buchungen.Columns.Add("Storno", typeof(bool));
            foreach (Beleg b in belege.Where(b => mahnungen.Any(m => m.beleg_ID == b.Id)))
            {
                List<Mahnung> zuBeleg = mahnungen.Where(m => m.beleg_ID == b.Id).ToList();
                buchungen.Rows.Add(b.BelegNr, b.BelegArt, b.BelegDatum, b.Empfaenger_Vorname, b.Empfaenger_Nachname, "", DBNull.Value, b.Gesamtpreis_brutto, b.Gesamtpreis_netto,
                    bezahlt(b.Id), zuBeleg.Sum(m => m.Mahnbetrag), zuBeleg.Max(m => m.Mahnstufe), b.Id, b.Storno);
            }
            if (buchungen.Rows.Count == 0)
            {
                MessageBox.Show(Language.getString("KEINE_MAHNUNGEN"));
                return;
            }
            DataTable sonstiges = new DataTable("Sonstiges");
            foreach (string spalte in new[] { "Listentext", "Zeitraum", "Firmenversion", "Info" }) sonstiges.Columns.Add(spalte);
            sonstiges.Columns.Add("mitStornos", typeof(bool));
            sonstiges.Columns.Add("mitZahlunsgeingaengen", typeof(bool));
            sonstiges.Rows.Add(Language.getString("MAHNUNGEN"), dateTimePicker1.Value.ToShortDateString() + " - " + dateTimePicker2.Value.ToShortDateString(), programSettings.firmenVersion, "", false, true);
            DataSet ds = new DataSet();
            ds.Tables.Add(buchungen);
            ds.Tables.Add(sonstiges);
            draneTix.Klassen.PrintJobSettings.firmenVersion = programSettings.firmenVersion;
            new draneTix.frmPrintDialog(ds, "BELEG_LISTE", Language.CurrentLanguageID).ShowDialog();
        }

        /// <summary>
        /// The open invoices (booked, not paid, not cancelled) whose invoice date or payment due
        /// date, as chosen, lies in the range, and their dunnings.
        /// </summary>
        private void selektieren()
        {
            List<global::database.databaseParameter> parameter = new List<global::database.databaseParameter>();
            loadBelege("SELECT * FROM `" + SchoDatabaseObjekt.construct<Beleg>(true).databaseName + "` WHERE Gebucht = 1 AND Bezahlt = 0 AND Storno = 0"
                + " AND BelegArt IN ('RECHNUNG','ABSCHLAGSRECHNUNG','SCHLUSSRECHNUNG','TEILRECHNUNG','FREIE_RECHNUNG')", parameter);
            loadMahnungen();
        }

        private void loadBelege(string query, List<global::database.databaseParameter> parameterList)
        {
            queryInfo info = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(Beleg), 0, "", "", 1, query);
            gen.Parameters.AddRange(parameterList);
            info.addQueryType(typeof(Beleg), gen);
            belege = SchoDatabaseObjekt.db_load_list<Beleg>(info, null, DatabaseLoadLevel.normal).getListe().Where(b =>
            {
                DateTime datum;
                return DateTime.TryParse(radioButton2.Checked ? b.ZahlungsFristDatum : b.BelegDatum, out datum)
                    && datum.Date >= dateTimePicker1.Value.Date && datum.Date <= dateTimePicker2.Value.Date;
            }).ToList();
        }

        private void loadMahnungen()
        {
            mahnungen = new List<Mahnung>();
            foreach (Beleg b in belege)
            {
                mahnungen.AddRange(mahnungenZu(b.Id));
            }
        }

        /// <summary>
        /// The dunnings of an invoice, lowest level first.
        /// </summary>
        public static List<Mahnung> mahnungenZu(long belegId)
        {
            queryInfo info = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(Mahnung), 0, "Mahnstufe", "", 1,
                "SELECT * FROM `" + SchoDatabaseObjekt.construct<Mahnung>(true).databaseName + "` WHERE beleg_ID = @beleg_ID");
            gen.Parameters.Add(new global::database.databaseParameter("@beleg_ID", belegId));
            info.addQueryType(typeof(Mahnung), gen);
            return SchoDatabaseObjekt.db_load_list<Mahnung>(info).getListe().ToList();
        }

        /// <summary>
        /// The payments received for an invoice.
        /// </summary>
        public static decimal bezahlt(long belegId)
        {
            List<global::database.databaseParameter> p = new List<global::database.databaseParameter> { new global::database.databaseParameter("@Beleg_ID", belegId) };
            return SchoDatabaseObjekt.loadQuery("SELECT Betrag FROM `" + SchoDatabaseObjekt.construct<Zahlungseingang>(true).databaseName + "` WHERE Beleg_ID = @Beleg_ID", p)
                .Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Betrag"]));
        }

        /// <summary>
        /// Saves a dunning of the level for the invoice: title, fee and interval from mahnStufen,
        /// the text with its placeholders (#Anrede, #Zahlungsfrist, #Gesamtbetrag, #Mahnbetrag)
        /// filled in. Returns null when the level is not set up.
        /// </summary>
        public static Mahnung erstelleMahnung(Beleg beleg, int stufe)
        {
            DataTable dt = SchoDatabaseObjekt.loadQuery("SELECT * FROM `" + SchoDatabaseObjekt.construct<mahnStufe>(true).databaseName + "` WHERE Mahnstufe = @Mahnstufe",
                new List<global::database.databaseParameter> { new global::database.databaseParameter("@Mahnstufe", stufe) });
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            mahnStufe vorlage = new mahnStufe(dt.Rows[0]);
            decimal gebuehren = mahnungenZu(beleg.Id).Sum(m => m.Mahnbetrag) + vorlage.Betrag;
            decimal offen = beleg.Gesamtpreis_brutto + gebuehren - bezahlt(beleg.Id);
            Mahnung mahnung = SchoDatabaseObjekt.construct<Mahnung>(true);
            mahnung.beleg_ID = beleg.Id;
            mahnung.Mahnstufe = stufe;
            mahnung.Titel = vorlage.Titel;
            mahnung.Intervall = vorlage.Intervall;
            mahnung.Mahnbetrag = vorlage.Betrag;
            mahnung.Datum = DateTime.Today.ToShortDateString();
            mahnung.Text = (vorlage.Text ?? "")
                .Replace("#" + Language.getString("ANREDE"), (beleg.Empfaenger_Anrede + " " + beleg.Empfaenger_Nachname).Trim())
                .Replace("#" + Language.getString("ZAHLUNGSFRIST"), DateTime.Today.AddDays(vorlage.Intervall).ToShortDateString())
                .Replace("#" + Language.getString("GESAMTBETRAG"), offen.ToString("N2"))
                .Replace("#" + Language.getString("MAHNBETRAG"), vorlage.Betrag.ToString("N2"));
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Mahnung>(null, mahnung, "", null, false, ""), true);
            return mahnung;
        }
    }
}
