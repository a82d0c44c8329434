/*
 * Lets the user pick one bookkeeping list, builds it from the Belege table with SQL written
 * separately for MySQL and SQLite, and shows it through draneTix.frmPrintDialog. The list kinds
 * are open items, outgoing invoices, incoming invoices and a full open-items list, and a further
 * option opens frmDatev instead. btnNext_Click dispatches on the checked radio button to a get*
 * method. That method calls a fuelle* query builder, which first writes _strFrom/_strTo from the
 * date pickers in the format the active database needs; the get* method then reuses those strings
 * for the printed period. The checkbox handlers copy their state into _mitStorno, _mitKonto and
 * _zumStichtag, and the query builders read those fields when they assemble the WHERE clause. In
 * summary mode, the public getRechnungseingangsliste can store the printed file as a supplier
 * document once its print dialog closes.
 */
namespace pro.handwerk.net.Forms.Buchhaltung
{
    using global::database;
    using pro.handwerk.net.database;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frmExportwahl : Form
    {
        /// <summary>
        /// Customer filter. The queries add "a.KundenId = ..." only when this is greater than 0, so
        /// the default 0 means all customers; only the three-argument constructor sets it.
        /// </summary>
        private long _kundenId;
        /// <summary>
        /// Supplier filter, added to the list queries only when greater than 0.
        /// fuelleJahresUebersicht uses it without that check, so with 0 it matches a.LieferantId =
        /// 0. It is also the supplier a stored summary document is attached to.
        /// </summary>
        private long _lieferantId;
        /// <summary>
        /// Mirrors chxMitStorno. When false, the outgoing list and the MySQL incoming list add
        /// "a.Storno=0"; both open-items builders add that clause regardless of this flag.
        /// </summary>
        private bool _mitStorno;
        /// <summary>
        /// Mirrors chxZumStichtag and selects which WHERE variant the open-items builders use on
        /// MySQL.
        /// </summary>
        private bool _zumStichtag;
        /// <summary>
        /// Mirrors chxMitKonto; it is only handed to the print job as the mitKonto column of the
        /// outgoing list.
        /// </summary>
        private bool _mitKonto;
        private IContainer components;
        private SchoGroupBox schoGroupBox1;
        private SchoButton btnCancel;
        private SchoButton btnNext;
        private RadioButton rbDatev;
        private RadioButton rbOffenePosten;
        private SchoGroupBox schoGroupBox2;
        private DateTimePicker dtpTo;
        private SchoGroupBox schoGroupBox3;
        private DateTimePicker dtpFrom;
        private Label lblKundenname;
        private RadioButton rbRechnungsAusgang;
        private CheckBox chxMitStorno;
        private RadioButton rbEingangsliste;
        private CheckBox chxZumStichtag;
        private RadioButton rbOffenePostenPritalixKomplett;
        private CheckBox chxMitKonto;
        /// <summary>
        /// Period bounds as text. Each fuelle* method writes them before building its query, and
        /// the matching get* method reads them afterwards for the Zeitraum line. MySQL gets
        /// ToShortDateString output, which the SQL parses with '%d.%m.%Y', so it relies on the
        /// current culture printing day.month.year; SQLite gets yyyy-MM-dd.
        /// </summary>
        private string _strFrom = "";
        private string _strTo = "";
        /// <summary>
        /// Year passed to fuelleBuchungenPritalix, which compares it to a.BelegJahr as a quoted
        /// string; it stays empty unless the string constructor is used.
        /// </summary>
        private string _buchungsjahr = "";

        /// <summary>
        /// No customer or supplier filter and no booking year.
        /// </summary>
        public frmExportwahl() =>         this.InitializeComponent();

        /// <summary>
        /// Carries the booking year the full open-items option filters on.
        /// </summary>
        public frmExportwahl(string buchungsJahr)
        {
            this.InitializeComponent();
            this._buchungsjahr = buchungsJahr;
        }

        /// <summary>
        /// InitializeComponent runs first so the CheckedChanged handlers are already wired;
        /// checking rbOffenePosten therefore also enables the date pickers and the Stichtag box.
        /// The frmDatev option is disabled for this per-customer use.
        /// </summary>
        public frmExportwahl(long KundenId, string kundenName, long lieferantId)
        {
            this.InitializeComponent();
            this.rbOffenePosten.Checked = true;
            this._kundenId = KundenId;
            this._lieferantId = lieferantId;
            this.rbDatev.Enabled = false;
            this.lblKundenname.Text = kundenName;
        }

        /// <summary>
        /// Control texts are set to language keys in InitializeComponent and replaced by their
        /// translations here, once, before the form is shown.
        /// </summary>
        private void frmExportwahl_Load(object sender, EventArgs e)
        {
            this.rbDatev.Text = Language.getString(this.rbDatev.Text);
            this.rbOffenePosten.Text = Language.getString(this.rbOffenePosten.Text);
            this.rbRechnungsAusgang.Text = Language.getString(this.rbRechnungsAusgang.Text);
            this.rbEingangsliste.Text = Language.getString(this.rbEingangsliste.Text);
            this.rbOffenePostenPritalixKomplett.Text = Language.getString(this.rbOffenePostenPritalixKomplett.Text);
            // The full open-items option is hidden by default and made visible only for this
            // firmenVersion value.
            if (programSettings.firmenVersion == "PRITALIX")
            {
                this.rbOffenePostenPritalixKomplett.Visible = true;
            }
            this.chxMitStorno.Text = Language.getString(this.chxMitStorno.Text);
            this.chxZumStichtag.Text = Language.getString(this.chxZumStichtag.Text);
            this.chxMitKonto.Text = Language.getString(this.chxMitKonto.Text);
            // Default period is the current month: day 1 to DaysInMonth, so in a 30-day month the
            // range runs from the 1st to the 30th.
            this.dtpFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.dtpTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
            // A supplier id switches the preselection to the incoming list; radio buttons in the
            // same group box exclude each other, so this replaces the open-items choice made by
            // the constructor.
            if (this._lieferantId > 0L)
            {
                this.rbEingangsliste.Checked = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) =>         base.Close();

        /// <summary>
        /// Only the first checked option in this order runs, and nothing runs if none is checked.
        /// The form closes afterwards in every case, including after a "no data" message.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.rbOffenePosten.Checked)
            {
                this.getOffenePosten();
            }
            else if (this.rbOffenePostenPritalixKomplett.Checked)
            {
                this.getOffenePostenPritalixKomplett(this._buchungsjahr);
            }
            else if (this.rbRechnungsAusgang.Checked)
            {
                this.getRechnungsausgangsliste();
            }
            else if (this.rbEingangsliste.Checked)
            {
                // Normal incoming list: summary mode off, so the year argument is not used on this
                // path.
                this.getRechnungseingangsliste(false, false, DateTime.Now.Year);
            }
            else if (this.rbDatev.Checked)
            {
                new frmDatev().ShowDialog();
            }
            base.Close();
        }

        /// <summary>
        /// With fuelerZusammenfassung true it loads the yearly supplier overview for belegJahr and
        /// prints it with the PRITALIX_ZUSAMMENFASSUNG layout. Otherwise it loads the incoming
        /// invoices for the picker period and uses BELEG_LISTE. A null or empty result shows a
        /// message instead of a dialog.
        /// </summary>
        public void getRechnungseingangsliste(bool fuerZusammenfassung, bool pdfExport, int belegJahr)
        {
            DataTable table;
            if (fuerZusammenfassung)
            {
                table = this.fuelleJahresUebersicht(belegJahr);
            }
            else
            {
                table = this.fuelleRechnungseingaenge();
            }
            if ((table != null) && (table.Rows.Count > 0))
            {
                // Every list here hands the print dialog the same shape: the data table named
                // "Buchungen" plus a one-row "Sonstiges" table of header values.
                DataSet dataSet = new DataSet {
                    Tables = { table }
                };
                table.TableName = "Buchungen";

                // The Info column is never filled, so it stays DBNull; in summary mode
                // mitZahlunsgeingaengen stays DBNull as well.
                var sonstiges = new DataTable("Sonstiges");
                sonstiges.Columns.Add(new DataColumn("Listentext", typeof(string)));
                sonstiges.Columns.Add(new DataColumn("mitStornos", typeof(bool)));
                sonstiges.Columns.Add(new DataColumn("mitZahlunsgeingaengen", typeof(bool)));
                sonstiges.Columns.Add(new DataColumn("Zeitraum", typeof(string)));
                sonstiges.Columns.Add(new DataColumn("Firmenversion", typeof(string)));
                sonstiges.Columns.Add(new DataColumn("Info", typeof(string)));

                var sonstigesRow = sonstiges.NewRow();

                if (fuerZusammenfassung)
                {
                    sonstigesRow["Listentext"] = "Zusammenfassung";
                    // The period text covers the whole year: belegJahr N gives "01.01.N -
                    // 31.12.N".
                    sonstigesRow["Zeitraum"] = "01.01." + belegJahr.ToString() + " - 31.12." + belegJahr.ToString();
                }
                else
                {
                    sonstigesRow["Listentext"] = Language.getString("RECHNUNGSEINGANGSLISTE");
                    // _strFrom/_strTo were written by fuelleRechnungseingaenge above.
                    // Convert.ToDateTime parses either stored format back into a date, so both are
                    // shown as short dates.
                    sonstigesRow["Zeitraum"] = Convert.ToDateTime(this._strFrom).ToShortDateString() + " - " + Convert.ToDateTime(this._strTo).ToShortDateString();
                    sonstigesRow["mitZahlunsgeingaengen"] = true;
                }

                sonstigesRow["mitStornos"] = this._mitStorno;                
                sonstigesRow["Firmenversion"] = programSettings.firmenVersion;
                sonstiges.Rows.Add(sonstigesRow);
                dataSet.Tables.Add(sonstiges);

                draneTix.frmPrintDialog printDialog = null;
                if (fuerZusammenfassung)
                {
                    // The closing handler is attached before ShowDialog so it can pick up the file
                    // the dialog wrote. The export folder is strTempPath combined under
                    // strAppPath.
                    printDialog = new draneTix.frmPrintDialog(dataSet, "PRITALIX_ZUSAMMENFASSUNG", Language.CurrentLanguageID);
                    printDialog.FormClosing += PrintDialog_FormClosing;
                    printDialog.exportPfad = System.IO.Path.Combine(programSettings.Instance.strAppPath, programSettings.Instance.strTempPath);
                }
                else
                {
                    printDialog = new draneTix.frmPrintDialog(dataSet, "BELEG_LISTE", Language.CurrentLanguageID);
                }

                // These static print-job settings are written before the dialog opens.
                // isPritalixZusammenfassung is only ever set to true here, and only in summary
                // mode.
                draneTix.Klassen.PrintJobSettings.firmenVersion = programSettings.firmenVersion;
                if (fuerZusammenfassung)
                {
                    draneTix.Klassen.PrintJobSettings.isPritalixZusammenfassung = true;
                }

                printDialog.ShowDialog();
                // Returning here skips the "no data" message below.
                return;
            }
            // Every list in this form shows the same text when its query returns no rows.
            MessageBox.Show("Keine Außenstände im ausgewählten Zeitraum", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Runs when the summary print dialog closes. It acts only if the dialog reports a file
        /// name that exists on disk. It reads the whole file into memory, saves it as a
        /// DokumentLieferant for _lieferantId described as "Zusammenfassung_" plus the current
        /// calendar year (not belegJahr), and then flags the supplier. The handler detaches itself
        /// only on this success path; otherwise it stays subscribed.
        /// </summary>
        private void PrintDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            draneTix.frmPrintDialog dialog = (draneTix.frmPrintDialog) sender;
            if (((dialog != null) && !string.IsNullOrEmpty(dialog.fullFilename)) && System.IO.File.Exists(dialog.fullFilename))
            {
                DokumentLieferant lieferant1 = new DokumentLieferant();
                lieferant1.LieferantId = this._lieferantId;
                lieferant1.Beschreibung = "Zusammenfassung_" + DateTime.Now.Year.ToString();
                lieferant1.Speicherdatum = DateTime.Now;
                // FileInfo is used only to get the bare file name without its directory.
                FileInfo info = new FileInfo(dialog.fullFilename);
                byte[] buffer = System.IO.File.ReadAllBytes(dialog.fullFilename);
                lieferant1.FileData = buffer;
                lieferant1.Datei = info.Name;
                DokumentLieferant lieferant = lieferant1;
                // The document is saved before the supplier flag is set, so the flag is only set
                // after db_save has returned.
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(null, lieferant, "", null, false, ""), true);
                this.updateLieferant(this._lieferantId);
                dialog.FormClosing -= new FormClosingEventHandler(this.PrintDialog_FormClosing);
            }
        }

        /// <summary>
        /// Sets StatistikGedruckt=1 on the one supplier row with this id.
        /// </summary>
        private void updateLieferant(long lieferantId)
        {
            string query = "UPDATE `lieferanten` SET StatistikGedruckt=1 WHERE Id=" + lieferantId.ToString();
            programSettings.dbase.Instance.ExecuteNonQuery(query);
        }

        /// <summary>
        /// Booked incoming invoices (BelegArt EINGANGSRECHNUNG, Gebucht = 1) whose BelegDatum lies
        /// between the picker dates, inclusive. Zahlungseingang sums payments whose Kennzeichen is
        /// NULL or does not start with SE; Datum is the latest payment date, or '' if none. The
        /// period strings must be set first because the query text embeds them.
        /// </summary>
        private DataTable fuelleRechnungseingaenge()
        {
            new DataTable("Buchungen");
            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                // MySQL branch: short-date text, later parsed in SQL with STR_TO_DATE(...,
                // '%d.%m.%Y').
                this._strFrom = this.dtpFrom.Value.ToShortDateString();
                this._strTo = this.dtpTo.Value.ToShortDateString();
            }
            else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
            {
                // SQLite branch: ISO text so datetime() can read it directly.
                this._strFrom = this.dtpFrom.Value.ToString("yyyy-MM-dd");
                this._strTo = this.dtpTo.Value.ToString("yyyy-MM-dd");
            }
            string query = "";

            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                query = @"SELECT 
                  a.Id,
                  a.BelegNr,
                  a.freieBelegNr,
                  a.BelegArt,
                  a.KundenId,
                  a.BelegDatum,
                  a.Empfaenger_Vorname,
                  a.Empfaenger_Nachname,
                  a.Standort_Zeile2,
                  a.Standort_Zeile3,
                  a.Gesamtpreis_brutto,
                  a.Gesamtpreis_netto,
                  a.gebucht,
                  a.storno,
                  a.Geliefert,
                  b.Name,
                  b.Matchcode,
                  b.Grundrabatt,
                  c.Bezeichnung AS Kunde,
                  (SELECT IFNULL(SUM(Betrag), 0) AS Zahlungseingang FROM zahlungseingaenge AS b  WHERE (a.Id = b.beleg_ID) AND (b.Kennzeichen NOT LIKE 'SE%' OR Kennzeichen IS NULL)) AS Zahlungseingang,
                  (SELECT IFNULL(MAX(Datum), '')  FROM zahlungseingaenge AS b  WHERE a.Id = b.beleg_ID) AS Datum                
              FROM
                  Belege AS a
                      LEFT JOIN
                     lieferanten AS b ON a.LieferantId = b.Id
                      LEFT JOIN
                     adressen_bezeichnung AS c ON a.KundenId = c.KundenId
              WHERE ";
                // Each optional filter ends with " AND ", so the WHERE clause always continues
                // with the date condition appended last. Keep any new filter in that form.
                if(this._lieferantId > 0)
                {
                    query += "a.LieferantId =" + this._lieferantId + " AND ";
                }
                // chxMitStorno can only be checked while the outgoing list is selected, and
                // leaving that option clears it, so on this path the flag is false and cancelled
                // invoices are excluded.
                if (!this._mitStorno)
                {
                    query += "a.Storno=0 AND ";
                }
                // BelegDatum is stored as dd.mm.yyyy text, so both it and the bounds go through
                // STR_TO_DATE before BETWEEN compares them. GROUP BY Id keeps one row per Beleg
                // even when a joined table matches several rows.
                query += "((STR_TO_DATE(BelegDatum, '%d.%m.%Y') BETWEEN STR_TO_DATE('" + this._strFrom + "', '%d.%m.%Y') AND STR_TO_DATE('" + this._strTo + "', '%d.%m.%Y')) AND BelegArt = 'EINGANGSRECHNUNG') AND (a.BelegArt = 'EINGANGSRECHNUNG' AND Gebucht = 1) GROUP BY Id";

            }
            else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
            {
                // SQLite branch. myBelegDatum rebuilds dd.mm.yyyy as yyyy-mm-dd from characters
                // 7–10, 4–5 and 1–2, giving a midnight datetime. datetime('yyyy-mm-dd') on the
                // bounds is also midnight, so both end days are included. Betrag is cast to REAL
                // before summing. This branch adds no Storno filter.
                query = @"
                SELECT a.Id, a.BelegNr, a.BelegArt, a.KundenId, a.BelegDatum, a.Empfaenger_Vorname,
                a.Empfaenger_Nachname, a.Gesamtpreis_brutto, a.Gesamtpreis_netto, a.gebucht, a.storno, a.Geliefert,
                datetime((substr(BelegDatum, 7, 4) || '-' || substr(BelegDatum, 4, 2) || '-' || substr(BelegDatum, 1, 2))) AS myBelegDatum,     
                (SELECT IFNULL(SUM(CAST(Betrag AS REAL)), 0.00) AS Zahlungseingang FROM zahlungseingaenge AS b  WHERE (a.Id = b.beleg_ID) AND (b.Kennzeichen NOT LIKE 'SE%' OR Kennzeichen IS NULL)) AS Zahlungseingang,
                (SELECT IFNULL(MAX(Datum), '')  FROM zahlungseingaenge AS b  WHERE a.Id = b.beleg_ID) AS Datum,                
                b.Name,
                b.Grundrabatt
                FROM Belege AS a 
                LEFT JOIN lieferanten AS b ON a.LieferantId = b.Id                            
                WHERE ";
                if (this._lieferantId > 0)
                {
                    query += "a.LieferantId =" + this._lieferantId + " AND ";
                }
                query += "(myBelegDatum BETWEEN datetime('" + this._strFrom + "') AND datetime('" + this._strTo + "')) AND (a.BelegArt = 'EINGANGSRECHNUNG' AND Gebucht = 1)GROUP BY a.Id;";
            }
            return SchoDatabaseObjekt.loadQuery(query, null);
        }           

        /// <summary>
        /// Yearly overview for one supplier: booked incoming invoices with a.BelegJahr equal to
        /// belegJahr, ignoring the date pickers and _strFrom/_strTo. Einbehalt sums only payments
        /// whose Kennzeichen starts with SE, while Zahlungseingang sums all payments, those
        /// included. The project name comes from a LEFT JOIN on projekte.
        /// </summary>
        private DataTable fuelleJahresUebersicht(int belegJahr)
        {
            new DataTable("Buchungen");
            string query = "";
            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                query = @" SELECT a.Id, a.BelegNr, a.BelegArt,  a.BelegDatum,  a.Gesamtpreis_brutto, a.freieBelegNr,a.Standort_Zeile2,a.Standort_Zeile3,	         
			          (SELECT IFNULL(SUM(Betrag), 0.00) AS Zahlungseingang FROM zahlungseingaenge AS b
                WHERE a.Id = b.beleg_ID AND b.Kennzeichen LIKE 'SE%') AS Einbehalt,

                (SELECT IFNULL(SUM(Betrag), 0.00)  FROM zahlungseingaenge AS b WHERE a.Id = b.beleg_Id ) AS Zahlungseingang,

                b.Name, b.Grundrabatt, b.Id, c.ProjektName
                FROM Belege AS a
                LEFT JOIN lieferanten AS b
                ON a.LieferantId = b.Id

                LEFT JOIN projekte AS c
                ON a.ProjekteId = c.Id


                WHERE(a.LieferantId = " + this._lieferantId + " AND a.BelegJahr = " + belegJahr + " AND a.BelegArt = 'EINGANGSRECHNUNG' AND Gebucht = 1) GROUP BY a.Id; ";
            }
            else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
            {
                // The SQLite variant matches the MySQL one except that Betrag is cast to REAL
                // before SUM.
                query = @"
                SELECT a.Id, a.BelegNr, a.BelegArt,  a.BelegDatum,  a.Gesamtpreis_brutto, 
			          datetime((substr(BelegDatum, 7, 4) || '-' || substr(BelegDatum, 4, 2) || '-' || substr(BelegDatum, 1, 2))) AS myBelegDatum,     
			          (SELECT IFNULL(SUM(CAST(Betrag AS REAL)), 0.00) AS Zahlungseingang FROM zahlungseingaenge AS b  
			          WHERE a.Id = b.beleg_ID AND b.Kennzeichen LIKE 'SE%') AS Einbehalt,      

                (SELECT IFNULL(SUM(CAST(Betrag AS REAL)), 0.00)  FROM zahlungseingaenge AS b WHERE a.Id = b.beleg_Id ) AS Zahlungseingang,

			          b.Name, b.Grundrabatt, b.Id, c.ProjektName
                FROM Belege AS a 
                LEFT JOIN lieferanten AS b
                ON a.LieferantId = b.Id        

                LEFT JOIN projekte AS c
                ON a.ProjekteId = c.Id                           
               
                WHERE (a.LieferantId =" + this._lieferantId + " AND a.BelegJahr=" + belegJahr + " AND a.BelegArt = 'EINGANGSRECHNUNG' AND Gebucht = 1) GROUP BY a.Id;";
            }
            return SchoDatabaseObjekt.loadQuery(query, null);
        }

        /// <summary>
        /// Outgoing invoice list. It follows the same steps as the incoming list and adds a
        /// mitKonto column from chxMitKonto.
        /// </summary>
        private void getRechnungsausgangsliste()
        {
            DataTable table = this.fuelleRechnungsausgaenge();
            if ((table != null) && (table.Rows.Count > 0))
            {
                DataSet printList = new DataSet {
                    Tables = { table }
                };
                table.TableName = "Buchungen";
                DataTable sonstiges = new DataTable("Sonstiges");
                sonstiges.Columns.Add(new DataColumn("Listentext", typeof(string)));
                sonstiges.Columns.Add(new DataColumn("mitStornos", typeof(bool)));
                sonstiges.Columns.Add(new DataColumn("mitZahlunsgeingaengen", typeof(bool)));
                sonstiges.Columns.Add(new DataColumn("Zeitraum", typeof(string)));
                sonstiges.Columns.Add(new DataColumn("Firmenversion", typeof(string)));
                sonstiges.Columns.Add(new DataColumn("Info", typeof(string)));
                sonstiges.Columns.Add(new DataColumn("mitKonto", typeof(bool)));
                DataRow row = sonstiges.NewRow();
                row["Listentext"] = Language.getString("RECHNUNGSAUSGANGSLISTE");
                // The period strings used here were written by fuelleRechnungsausgaenge in the
                // call above.
                row["Zeitraum"] = Convert.ToDateTime(this._strFrom).ToShortDateString() + " - " + Convert.ToDateTime(this._strTo).ToShortDateString();
                row["mitZahlunsgeingaengen"] = true;
                row["mitStornos"] = this._mitStorno;
                row["mitKonto"] = this._mitKonto;
                row["Firmenversion"] = programSettings.firmenVersion;
                sonstiges.Rows.Add(row);
                printList.Tables.Add(sonstiges);
                new draneTix.frmPrintDialog(printList, "BELEG_LISTE", Language.CurrentLanguageID).ShowDialog();
            }
            else
            {
                MessageBox.Show("Keine Außenstände im ausgewählten Zeitraum", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Open-items list. The Sonstiges row leaves mitStornos as DBNull because the query already
        /// excludes cancelled Belege.
        /// </summary>
        private void getOffenePosten()
        {
            DataTable offAustand = this.fuelleBuchungen();
            if ((offAustand != null) && (offAustand.Rows.Count > 0))
            {
                DataSet printList = new DataSet {
                    Tables = { offAustand }
                };
                offAustand.TableName = "Buchungen";
                DataTable sonstiges = new DataTable("Sonstiges");
                sonstiges.Columns.Add(new DataColumn("Listentext", typeof(string)));
                sonstiges.Columns.Add(new DataColumn("mitStornos", typeof(bool)));
                sonstiges.Columns.Add(new DataColumn("mitZahlunsgeingaengen", typeof(bool)));
                sonstiges.Columns.Add(new DataColumn("Zeitraum", typeof(string)));
                sonstiges.Columns.Add(new DataColumn("Firmenversion", typeof(string)));
                sonstiges.Columns.Add(new DataColumn("Info", typeof(string)));
                DataRow row = sonstiges.NewRow();
                row["Listentext"] = Language.getString("OFFENE_POSTEN");
                row["Zeitraum"] = Convert.ToDateTime(this._strFrom).ToShortDateString() + " - " + Convert.ToDateTime(this._strTo).ToShortDateString();
                // Payment columns are flagged for printing for every firmenVersion except this
                // one.
                if (programSettings.firmenVersion != "DEX")
                {
                    row["mitZahlunsgeingaengen"] = true;
                }
                else
                {
                    row["mitZahlunsgeingaengen"] = false;
                }
                row["Firmenversion"] = programSettings.firmenVersion;
                sonstiges.Rows.Add(row);
                printList.Tables.Add(sonstiges);
                new draneTix.frmPrintDialog(printList, "BELEG_LISTE", Language.CurrentLanguageID).ShowDialog();
            }
            else
            {
                MessageBox.Show("Keine Außenstände im ausgewählten Zeitraum", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Full open-items list filtered by the booking year given to the constructor. Payment
        /// columns are never flagged for printing.
        /// </summary>
        private void getOffenePostenPritalixKomplett(string buchungsJahr)
        {
            DataTable offAustand = this.fuelleBuchungenPritalix(buchungsJahr);
            if ((offAustand != null) && (offAustand.Rows.Count > 0))
            {
                DataSet printList = new DataSet {
                    Tables = { offAustand }
                };
                offAustand.TableName = "Buchungen";
                DataTable sonstiges = new DataTable("Sonstiges");
                sonstiges.Columns.Add(new DataColumn("Listentext", typeof(string)));
                sonstiges.Columns.Add(new DataColumn("mitStornos", typeof(bool)));
                sonstiges.Columns.Add(new DataColumn("mitZahlunsgeingaengen", typeof(bool)));
                sonstiges.Columns.Add(new DataColumn("Zeitraum", typeof(string)));
                sonstiges.Columns.Add(new DataColumn("Firmenversion", typeof(string)));
                sonstiges.Columns.Add(new DataColumn("Info", typeof(string)));
                DataRow row = sonstiges.NewRow();
                row["Listentext"] = Language.getString("OFFENE_POSTEN_PRITALIX");
                row["Zeitraum"] = Convert.ToDateTime(this._strFrom).ToShortDateString() + " - " + Convert.ToDateTime(this._strTo).ToShortDateString();
                row["mitZahlunsgeingaengen"] = false;
                row["Firmenversion"] = programSettings.firmenVersion;
                sonstiges.Rows.Add(row);
                printList.Tables.Add(sonstiges);


                new draneTix.frmPrintDialog(printList, "BELEG_LISTE", Language.CurrentLanguageID).ShowDialog();
            }
            else
            {
                MessageBox.Show("Keine Außenstände im ausgewählten Zeitraum", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Booked Belege of type RECHNUNG in the picker period. Zahlungseingang is the sum of all
        /// payments, Datum the latest payment date ('' if none), and Mahnkosten the sum of
        /// Mahnbetrag from Mahnungen. Customer and Storno filters apply on both databases; the
        /// supplier filter exists only in the MySQL branch.
        /// </summary>
        private DataTable fuelleRechnungsausgaenge()
        {
            new DataTable("Buchungen");
            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                this._strFrom = this.dtpFrom.Value.ToShortDateString();
                this._strTo = this.dtpTo.Value.ToShortDateString();
            }
            else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
            {
                this._strFrom = this.dtpFrom.Value.ToString("yyyy-MM-dd");
                this._strTo = this.dtpTo.Value.ToString("yyyy-MM-dd");
            }
            string query = "";

            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                query = @"SELECT 
                  a.Id,
                  a.BelegNr,
                  a.BelegArt,
                  a.KundenId,
                  a.LieferantId,
                  a.BelegDatum,
                  a.Empfaenger_Vorname,
                  a.Empfaenger_Nachname,
                  a.Gesamtpreis_brutto,
                  a.Gesamtpreis_netto,
                  a.gebucht,
                  a.storno,
                  a.Geliefert,
                  b.Kundennummer,
                  b.FreieKundennummer,
                  (SELECT IFNULL(SUM(Betrag), 0) AS Zahlungseingang FROM zahlungseingaenge AS b  WHERE a.Id = b.beleg_ID) AS Zahlungseingang,
                  (SELECT IFNULL(MAX(Datum), '')  FROM zahlungseingaenge AS b  WHERE a.Id = b.beleg_ID) AS Datum,
                  (SELECT IFNULL(SUM(Mahnbetrag), 0) FROM Mahnungen AS b WHERE a. Id = b.beleg_ID) AS Mahnkosten
              FROM
                  Belege AS a
                      LEFT JOIN
                  kunden AS b ON a.KundenId = b.Id
              WHERE ";
                // The filters are appended in order, each ending with " AND ", before the date
                // condition closes the WHERE clause.
                if (this._kundenId > 0)
                {
                    query += "a.KundenId =" + this._kundenId + " AND ";
                }
                if (this._lieferantId > 0)
                {
                    query += "a.LieferantId =" + this._lieferantId + " AND ";
                }
                if (!this._mitStorno)
                {
                    query += "a.Storno=0 AND ";
                }
                query += "((STR_TO_DATE(BelegDatum, '%d.%m.%Y') BETWEEN STR_TO_DATE('" + this._strFrom + "', '%d.%m.%Y') AND STR_TO_DATE('" + this._strTo + "', '%d.%m.%Y')) AND BelegArt = 'Rechnung') AND (a.BelegArt = 'RECHNUNG' AND Gebucht = 1) GROUP BY Id";

            }
            else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
            {
                // SQLite uses the same myBelegDatum rebuild as the incoming list, so the
                // comparison includes both end days.
                query = @"
                SELECT a.Id, a.BelegNr, a.BelegArt, a.KundenId, a.BelegDatum, a.Empfaenger_Vorname,
                a.Empfaenger_Nachname, a.Gesamtpreis_brutto, a.Gesamtpreis_netto, a.gebucht, a.storno, a.Geliefert,
                datetime((substr(BelegDatum, 7, 4) || '-' || substr(BelegDatum, 4, 2) || '-' || substr(BelegDatum, 1, 2))) AS myBelegDatum,     
                (SELECT IFNULL(SUM(Betrag), 0) AS Zahlungseingang FROM zahlungseingaenge AS b  WHERE a.Id = b.beleg_ID) AS Zahlungseingang,
                (SELECT IFNULL(MAX(Datum), '')  FROM zahlungseingaenge AS b  WHERE a.Id = b.beleg_ID) AS Datum,
                (SELECT IFNULL(SUM(Mahnbetrag),0) FROM Mahnungen AS b WHERE a. Id = b.beleg_ID) AS Mahnkosten, 
                b.Kundennummer 
                FROM Belege AS a 
                LEFT JOIN kunden AS b ON a.KundenId = b.Id                            
                WHERE ";
                if (this._kundenId > 0)
                {
                    query += "a.KundenId =" + this._kundenId + " AND ";
                }
                if (!this._mitStorno)
                {
                    query += "a.Storno=0 AND ";
                }
                query += "(myBelegDatum BETWEEN datetime('" + this._strFrom + "') AND datetime('" + this._strTo + "')) AND (a.BelegArt = 'RECHNUNG' AND Gebucht = 1)GROUP BY a.Id;";
            }
            return SchoDatabaseObjekt.loadQuery(query, null);
        }       

        /// <summary>
        /// Open items. Cancelled Belege are always excluded. On MySQL a Beleg counts as open when
        /// its payment sum differs from brutto plus reminder fees: brutto 100 with 5 in Mahnbetrag
        /// and 60 paid gives 60 != 105 and is listed, while 105 paid drops it. The SQLite branch
        /// only checks Bezahlt = 0 and does not compare amounts.
        /// </summary>
        private DataTable fuelleBuchungen()
        {
            new DataTable("Buchungen");
            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                this._strFrom = this.dtpFrom.Value.ToShortDateString();
                this._strTo = this.dtpTo.Value.ToShortDateString();
            }
            else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
            {
                this._strFrom = this.dtpFrom.Value.ToString("yyyy-MM-dd");
                this._strTo = this.dtpTo.Value.ToString("yyyy-MM-dd");
            }
            string query = "";

            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                // For this firmenVersion the open items are incoming invoices, with supplier and
                // matchcode columns instead of the customer number.
                if (programSettings.firmenVersion == "PRITALIX")
                {
                    query = @"SELECT 
                  a.Id,
                  a.BelegNr,
                  a.freieBelegNr,
                  a.BelegArt,                
                  a.KundenId,
                  a.LieferantId,
                  a.BelegDatum,
                  a.Empfaenger_Vorname,
                  a.Empfaenger_Nachname,
                  a.Gesamtpreis_brutto,
                  a.Gesamtpreis_netto,
                  a.gebucht,
                  a.storno,
                  a.Geliefert,
                  a.Standort_Zeile2,
                  a.Standort_Zeile3,
                  c.Matchcode,
                  c.Grundrabatt,
                  c.Name,
                  d.Bezeichnung AS Kunde,  
                  (SELECT IFNULL(SUM(Betrag), 0) AS Zahlungseingang FROM zahlungseingaenge AS b  WHERE a.Id = b.beleg_ID) AS Zahlungseingang,
                  (SELECT IFNULL(MAX(Datum), '')  FROM zahlungseingaenge AS b  WHERE a.Id = b.beleg_ID) AS Datum,
                  (SELECT IFNULL(SUM(Mahnbetrag), 0) FROM Mahnungen AS b WHERE a. Id = b.beleg_ID) AS Mahnkosten
              FROM
                  Belege AS a
                      LEFT JOIN
                  lieferanten AS c 
                      ON a.LieferantId = c.Id
                      LEFT JOIN
                  adressen_bezeichnung AS d ON a.KundenId = d.KundenId
              WHERE ";

                }
                else
                {
                    // This variant LEFT JOINs zahlungseingaenge as c, which yields one row per
                    // payment. GROUP BY Id folds them back, and the last WHERE variant uses
                    // c.Datum from those rows.
                    query = @"SELECT 
                  a.Id,
                  a.BelegNr,
                  a.BelegArt,                
                  a.KundenId,
                  a.LieferantId,
                  a.BelegDatum,
                  a.Empfaenger_Vorname,
                  a.Empfaenger_Nachname,
                  a.Gesamtpreis_brutto,
                  a.Gesamtpreis_netto,
                  a.gebucht,
                  a.storno,
                  a.Geliefert,
                  a.Bezahlt,
                  b.Kundennummer,
                  (SELECT IFNULL(SUM(Betrag), 0) AS Zahlungseingang FROM zahlungseingaenge AS b  WHERE a.Id = b.beleg_ID) AS Zahlungseingang,
                  (SELECT IFNULL(MAX(Datum), '')  FROM zahlungseingaenge AS b  WHERE a.Id = b.beleg_ID) AS Datum,
                  (SELECT IFNULL(SUM(Mahnbetrag), 0) FROM Mahnungen AS b WHERE a. Id = b.beleg_ID) AS Mahnkosten
              FROM
                  Belege AS a
                      LEFT JOIN
                  kunden AS b ON a.KundenId = b.Id
                      LEFT JOIN
                  zahlungseingaenge AS c ON a.Id = c.Beleg_ID
              WHERE ";

                }
                // The supplier filter comes before the customer filter; both only apply when the
                // id is greater than 0.
                if (this._lieferantId > 0)
                {
                    query += "a.LieferantId =" + this._lieferantId + " AND ";
                }
                if (this._kundenId > 0)
                {
                    query += "a.KundenId =" + this._kundenId + " AND ";

                }

                query += "a.Storno=0 AND ";
                // The firmenVersion check takes precedence, so that branch ignores _zumStichtag.
                if (programSettings.firmenVersion == "PRITALIX")
                {
                    query += "((STR_TO_DATE(BelegDatum, '%d.%m.%Y') BETWEEN STR_TO_DATE('" + this._strFrom + "', '%d.%m.%Y') AND STR_TO_DATE('" + this._strTo + "', '%d.%m.%Y')) AND a.BelegArt = 'EINGANGSRECHNUNG') AND (SELECT IFNULL(SUM(Betrag), 0) FROM zahlungseingaenge AS b WHERE a.Id = b.beleg_ID) != (a.Gesamtpreis_brutto + (SELECT IFNULL(SUM(Mahnbetrag) ,0) FROM Mahnungen AS b WHERE a.Id = b.beleg_ID)) AND (a.BelegArt = 'EINGANGSRECHNUNG' AND Gebucht = 1 AND Bezahlt = 0) GROUP BY Id";

                }
                else if (this._zumStichtag)
                {
                    // Due-date variant: booked, unpaid invoices of the four invoice types dated in
                    // the period whose payment sum differs from brutto plus reminder fees.
                    query += "((STR_TO_DATE(BelegDatum, '%d.%m.%Y') BETWEEN STR_TO_DATE('" + this._strFrom + "', '%d.%m.%Y') AND STR_TO_DATE('" + this._strTo + "', '%d.%m.%Y')) AND (BelegArt = 'Rechnung'  OR a.BelegArt = 'SCHLUSSRECHNUNG' OR a.BelegArt = 'TEILRECHNUNG' OR a.BelegArt = 'ABSCHLAGSRECHNUNG')) AND (SELECT IFNULL(SUM(Betrag), 0) FROM zahlungseingaenge AS b WHERE a.Id = b.beleg_ID) != (a.Gesamtpreis_brutto + (SELECT IFNULL(SUM(Mahnbetrag) ,0) FROM Mahnungen AS b WHERE a.Id = b.beleg_ID)) AND ((a.BelegArt = 'RECHNUNG' OR a.BelegArt = 'SCHLUSSRECHNUNG' OR a.BelegArt = 'TEILRECHNUNG' OR a.BelegArt = 'ABSCHLAGSRECHNUNG') AND Gebucht = 1 AND Bezahlt = 0) GROUP BY Id";

                }
                else
                {
                    // Default variant: the due-date condition OR a paid, booked Beleg dated in the
                    // period with any joined payment dated after the end date. Such an invoice is
                    // listed as still open at the end of the period. The outer parentheses keep
                    // the preceding filters applied to both alternatives.
                    query += "(((STR_TO_DATE(BelegDatum, '%d.%m.%Y') BETWEEN STR_TO_DATE('" + this._strFrom + "', '%d.%m.%Y') AND STR_TO_DATE('" + this._strTo + "', '%d.%m.%Y')) AND (BelegArt = 'Rechnung'  OR a.BelegArt = 'SCHLUSSRECHNUNG' OR a.BelegArt = 'TEILRECHNUNG' OR a.BelegArt = 'ABSCHLAGSRECHNUNG')) AND (SELECT IFNULL(SUM(Betrag), 0) FROM zahlungseingaenge AS b WHERE a.Id = b.beleg_ID) != (a.Gesamtpreis_brutto + (SELECT IFNULL(SUM(Mahnbetrag) ,0) FROM Mahnungen AS b WHERE a.Id = b.beleg_ID)) AND ((a.BelegArt = 'RECHNUNG' OR a.BelegArt = 'SCHLUSSRECHNUNG' OR a.BelegArt = 'TEILRECHNUNG' OR a.BelegArt = 'ABSCHLAGSRECHNUNG') AND Gebucht = 1 AND Bezahlt = 0) OR Bezahlt = 1 AND Gebucht = 1 AND STR_TO_DATE(c.Datum, '%d.%m.%Y') > STR_TO_DATE('" + this._strTo + "', '%d.%m.%Y') AND STR_TO_DATE(BelegDatum, '%d.%m.%Y') BETWEEN STR_TO_DATE('" + this._strFrom + "', '%d.%m.%Y') AND STR_TO_DATE('" + this._strTo + "', '%d.%m.%Y')) GROUP BY Id";
                }

            }
            else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
            {
                // SQLite has a single variant: a customer filter, no Storno, the four invoice
                // types booked and unpaid; _zumStichtag is not read here.
                query = @"
                SELECT a.Id, a.BelegNr, a.BelegArt, a.KundenId, a.BelegDatum, a.Empfaenger_Vorname,
                a.Empfaenger_Nachname, a.Gesamtpreis_brutto, a.Gesamtpreis_netto, a.gebucht, a.storno, a.Geliefert,
                datetime((substr(BelegDatum, 7, 4) || '-' || substr(BelegDatum, 4, 2) || '-' || substr(BelegDatum, 1, 2))) AS myBelegDatum,     
                (SELECT IFNULL(SUM(Betrag), 0) AS Zahlungseingang FROM zahlungseingaenge AS b  WHERE a.Id = b.beleg_ID) AS Zahlungseingang,
                (SELECT IFNULL(MAX(Datum), '')  FROM zahlungseingaenge AS b  WHERE a.Id = b.beleg_ID) AS Datum,
                (SELECT IFNULL(SUM(Mahnbetrag),0) FROM Mahnungen AS b WHERE a. Id = b.beleg_ID) AS Mahnkosten, 
                b.Kundennummer 
                FROM Belege AS a 
                LEFT JOIN kunden AS b ON a.KundenId = b.Id                            
                WHERE ";
                if (this._kundenId > 0)
                {
                    query += "a.KundenId =" + this._kundenId + " AND ";
                }
                query += "a.Storno=0 AND ";
                query += "(myBelegDatum BETWEEN datetime('" + this._strFrom + "') AND datetime('" + this._strTo + "')) AND ((a.BelegArt = 'RECHNUNG' OR a.BelegArt = 'SCHLUSSRECHNUNG' OR a.BelegArt = 'TEILRECHNUNG' OR a.BelegArt = 'ABSCHLAGSRECHNUNG') AND Gebucht = 1 AND Bezahlt = 0) GROUP BY a.Id;";
            }
            return SchoDatabaseObjekt.loadQuery(query, null);
        }

        /// <summary>
        /// Full open-items query across the invoice types, including EINGANGSRECHNUNG and
        /// FREIE_RECHNUNG, for one booking year passed as text. It does not apply the customer or
        /// supplier filter. The payments join z produces one row per payment, which GROUP BY Id
        /// merges.
        /// </summary>
        private DataTable fuelleBuchungenPritalix(string belegJahr)
        {
            new DataTable("Buchungen");

            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                this._strFrom = this.dtpFrom.Value.ToShortDateString();
                this._strTo = this.dtpTo.Value.ToShortDateString();
            }
            else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
            {
                this._strFrom = this.dtpFrom.Value.ToString("yyyy-MM-dd");
                this._strTo = this.dtpTo.Value.ToString("yyyy-MM-dd");
            }
            string query = "";

            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                query = @"SELECT 
                  a.Id,
                  a.BelegNr,
                  a.freieBelegNr,
                  a.BelegArt,                
                  a.KundenId,
                  a.LieferantId,
                  a.BelegDatum,
                  a.BelegJahr,
                  a.Empfaenger_Vorname,
                  a.Empfaenger_Nachname,
                  a.Gesamtpreis_brutto,
                  a.Gesamtpreis_netto,
                  a.gebucht,
                  a.storno,
                  a.Geliefert,
                  a.Standort_Zeile2,
                  a.Standort_Zeile3,
                  c.Matchcode,
                  c.Grundrabatt,
                  c.Name,
                  d.Bezeichnung AS Kunde,  
                  (SELECT IFNULL(SUM(Betrag), 0) AS Zahlungseingang FROM zahlungseingaenge AS b  WHERE a.Id = b.beleg_ID) AS Zahlungseingang,
                  (SELECT IFNULL(MAX(Datum), '')  FROM zahlungseingaenge AS b  WHERE a.Id = b.beleg_ID) AS Datum,
                  (SELECT IFNULL(SUM(Mahnbetrag), 0) FROM Mahnungen AS b WHERE a. Id = b.beleg_ID) AS Mahnkosten
              FROM
                  Belege AS a
                      LEFT JOIN
                  lieferanten AS c ON a.LieferantId = c.Id
                      LEFT JOIN
                  adressen_bezeichnung AS d ON a.KundenId = d.KundenId
                      LEFT JOIN
                  zahlungseingaenge AS z ON a.Id = z.Beleg_ID
              WHERE ";

         
                query += "a.Storno=0 AND ";
                if (_zumStichtag)
                {
                    // Brutto is rounded to two decimals before the comparison. With brutto
                    // 100.004, no reminder fees and 100.00 paid, 100.00 equals 100.00 and the
                    // Beleg is not listed.
                    query += "((STR_TO_DATE(BelegDatum, '%d.%m.%Y') BETWEEN STR_TO_DATE('" + this._strFrom + "', '%d.%m.%Y') AND STR_TO_DATE('" + this._strTo + "', '%d.%m.%Y')) AND a.BelegArt = 'RECHNUNG'  OR a.BelegArt = 'SCHLUSSRECHNUNG' OR a.BelegArt = 'TEILRECHNUNG' OR a.BelegArt = 'ABSCHLAGSRECHNUNG' OR a.BelegArt = 'EINGANGSRECHNUNG' OR a.BelegArt = 'FREIE_RECHNUNG') AND (SELECT IFNULL(SUM(Betrag), 0) FROM zahlungseingaenge AS b WHERE a.Id = b.beleg_ID) != (ROUND(a.Gesamtpreis_brutto, 2) + (SELECT IFNULL(SUM(Mahnbetrag) ,0) FROM Mahnungen AS b WHERE a.Id = b.beleg_ID)) AND ((a.BelegArt = 'RECHNUNG' OR a.BelegArt = 'SCHLUSSRECHNUNG' OR a.BelegArt = 'TEILRECHNUNG' OR a.BelegArt = 'ABSCHLAGSRECHNUNG' OR a.BelegArt = 'EINGANGSRECHNUNG' OR a.BelegArt = 'FREIE_RECHNUNG') AND Gebucht = 1 AND Bezahlt = 0 AND a.BelegJahr = '" + belegJahr + "') GROUP BY Id";
                }
                else
                {
                    // In addition to the due-date rows, this variant lists Belege marked paid
                    // whose joined payment z is dated after the end of the period while BelegDatum
                    // lies inside it.
                    query += "((STR_TO_DATE(BelegDatum, '%d.%m.%Y') BETWEEN STR_TO_DATE('" + this._strFrom + "', '%d.%m.%Y') AND STR_TO_DATE('" + this._strTo + "', '%d.%m.%Y')) AND a.BelegArt = 'RECHNUNG'  OR a.BelegArt = 'SCHLUSSRECHNUNG' OR a.BelegArt = 'TEILRECHNUNG' OR a.BelegArt = 'ABSCHLAGSRECHNUNG' OR a.BelegArt = 'EINGANGSRECHNUNG' OR a.BelegArt = 'FREIE_RECHNUNG') AND (SELECT IFNULL(SUM(Betrag), 0) FROM zahlungseingaenge AS b WHERE a.Id = b.beleg_ID) != (ROUND(a.Gesamtpreis_brutto, 2) + (SELECT IFNULL(SUM(Mahnbetrag) ,0) FROM Mahnungen AS b WHERE a.Id = b.beleg_ID)) AND ((a.BelegArt = 'RECHNUNG' OR a.BelegArt = 'SCHLUSSRECHNUNG' OR a.BelegArt = 'TEILRECHNUNG' OR a.BelegArt = 'ABSCHLAGSRECHNUNG' OR a.BelegArt = 'EINGANGSRECHNUNG' OR a.BelegArt = 'FREIE_RECHNUNG') AND Gebucht = 1 AND Bezahlt = 0 AND a.BelegJahr = '" + belegJahr + "') OR Bezahlt = 1 AND Gebucht = 1 AND STR_TO_DATE(z.Datum, '%d.%m.%Y') > STR_TO_DATE('" + this._strTo + "', '%d.%m.%Y') AND STR_TO_DATE(a.BelegDatum, '%d.%m.%Y') BETWEEN STR_TO_DATE('" + this._strFrom + "', '%d.%m.%Y') AND STR_TO_DATE('" + this._strTo + "', '%d.%m.%Y') GROUP BY Id";
                }

            }
            else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
            {
                MessageBox.Show("SQLITE Datenbank muss noch erstellt werden");
            }
            return SchoDatabaseObjekt.loadQuery(query, null);
        }

        /// <summary>
        /// Fires on both checking and unchecking. Unchecking disables the pickers and clears
        /// chxZumStichtag, whose own handler then resets _zumStichtag to false.
        /// </summary>
        private void rbOffenePosten_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbOffenePosten.Checked)
            {
                this.chxZumStichtag.Enabled = true;
                this.dtpFrom.Enabled = true;
                this.dtpTo.Enabled = true;
            }
            else
            {
                this.dtpFrom.Enabled = false;
                this.dtpTo.Enabled = false;
                this.chxZumStichtag.Enabled = false;
                this.chxZumStichtag.Checked = false;
            }
        }

        private void lblKundenname_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unchecking clears both checkboxes, which resets _mitStorno and _mitKonto through their
        /// handlers, so those options only stay on while the outgoing list is selected. It leaves
        /// the date pickers as they are.
        /// </summary>
        private void rbRechnungsAusgang_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbRechnungsAusgang.Checked)
            {
                this.chxMitStorno.Enabled = true;
                this.chxMitKonto.Enabled = true;
                this.dtpFrom.Enabled = true;
                this.dtpTo.Enabled = true;
            }
            else
            {
                this.chxMitStorno.Enabled = false;
                this.chxMitStorno.Checked = false;
                this.chxMitKonto.Enabled = false;
                this.chxMitKonto.Checked = false;
            }
        }

        /// <summary>
        /// Only enables the pickers; there is no branch for unchecking.
        /// </summary>
        private void rbEingangsliste_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbEingangsliste.Checked)
            {
                this.dtpFrom.Enabled = true;
                this.dtpTo.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the checkbox into _mitStorno, which the outgoing and incoming query builders
        /// read.
        /// </summary>
        private void chxMitStorno_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chxMitStorno.Checked)
            {
                this._mitStorno = true;
            }
            else
            {
                this._mitStorno = false;
            }
        }

        /// <summary>
        /// Copies the checkbox into _mitKonto; the outgoing list passes it to the print job.
        /// </summary>
        private void chxMitKonto_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chxMitKonto.Checked)
            {
                this._mitKonto = true;

            }
            else
            {
                this._mitKonto = false;
            }
        }

        /// <summary>
        /// Copies the checkbox into _zumStichtag, which both open-items builders use to pick their
        /// WHERE variant.
        /// </summary>
        private void chxZumStichtag_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chxZumStichtag.Checked)
            {
                this._zumStichtag = true;
            }
            else
            {
                this._zumStichtag = false;
            }
        }

        /// <summary>
        /// Same enabling rules as the normal open-items option: the pickers and the Stichtag box
        /// are usable only while this option is checked.
        /// </summary>
        private void rbOffenePostenPritalixKomplett_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbOffenePostenPritalixKomplett.Checked)
            {
                this.chxZumStichtag.Enabled = true;
                this.dtpFrom.Enabled = true;
                this.dtpTo.Enabled = true;
            }
            else
            {
                this.dtpFrom.Enabled = false;
                this.dtpTo.Enabled = false;
                this.chxZumStichtag.Enabled = false;
                this.chxZumStichtag.Checked = false;
            }
        }

        /// <summary>
        /// Disposes components when present, then lets Form dispose the controls it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all controls inside schoGroupBox1, with the date pickers nested in their own
        /// group boxes, and wires every event handler. The pickers and checkboxes start disabled
        /// until a list option enables them. The texts are language keys that frmExportwahl_Load
        /// translates, and rbDatev has no CheckedChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.schoGroupBox1 = new SchoGroupBox();
            this.rbOffenePostenPritalixKomplett = new RadioButton();
            this.chxZumStichtag = new CheckBox();
            this.rbEingangsliste = new RadioButton();
            this.chxMitStorno = new CheckBox();
            this.rbRechnungsAusgang = new RadioButton();
            this.lblKundenname = new Label();
            this.schoGroupBox2 = new SchoGroupBox();
            this.dtpTo = new DateTimePicker();
            this.schoGroupBox3 = new SchoGroupBox();
            this.dtpFrom = new DateTimePicker();
            this.rbDatev = new RadioButton();
            this.rbOffenePosten = new RadioButton();
            this.btnCancel = new SchoButton();
            this.btnNext = new SchoButton();
            this.chxMitKonto = new CheckBox();
            this.schoGroupBox1.SuspendLayout();
            this.schoGroupBox2.SuspendLayout();
            this.schoGroupBox3.SuspendLayout();
            base.SuspendLayout();
            this.schoGroupBox1.Controls.Add(this.chxMitKonto);
            this.schoGroupBox1.Controls.Add(this.rbOffenePostenPritalixKomplett);
            this.schoGroupBox1.Controls.Add(this.chxZumStichtag);
            this.schoGroupBox1.Controls.Add(this.rbEingangsliste);
            this.schoGroupBox1.Controls.Add(this.chxMitStorno);
            this.schoGroupBox1.Controls.Add(this.rbRechnungsAusgang);
            this.schoGroupBox1.Controls.Add(this.lblKundenname);
            this.schoGroupBox1.Controls.Add(this.schoGroupBox2);
            this.schoGroupBox1.Controls.Add(this.schoGroupBox3);
            this.schoGroupBox1.Controls.Add(this.rbDatev);
            this.schoGroupBox1.Controls.Add(this.rbOffenePosten);
            this.schoGroupBox1.Controls.Add(this.btnCancel);
            this.schoGroupBox1.Controls.Add(this.btnNext);
            this.schoGroupBox1.ForeColor = Color.FromArgb(60, 60, 60);
            this.schoGroupBox1.Location = new Point(2, 12);
            this.schoGroupBox1.Name = "schoGroupBox1";
            this.schoGroupBox1.Size = new Size(437, 211);
            this.schoGroupBox1.TabIndex = 0;
            this.schoGroupBox1.TabStop = false;
            this.schoGroupBox1.Text = "WAS_SOLL_GEDRUCKT_WERDEN";
            this.schoGroupBox1.Translate = true;
            this.rbOffenePostenPritalixKomplett.AutoSize = true;
            this.rbOffenePostenPritalixKomplett.Location = new Point(200, 0x13);
            this.rbOffenePostenPritalixKomplett.Name = "rbOffenePostenPritalixKomplett";
            this.rbOffenePostenPritalixKomplett.Size = new Size(0xa5, 0x11);
            this.rbOffenePostenPritalixKomplett.TabIndex = 12;
            this.rbOffenePostenPritalixKomplett.TabStop = true;
            this.rbOffenePostenPritalixKomplett.Text = "OFFENE_POSTEN_PRITALIX";
            this.rbOffenePostenPritalixKomplett.UseVisualStyleBackColor = true;
            this.rbOffenePostenPritalixKomplett.Visible = false;
            this.rbOffenePostenPritalixKomplett.CheckedChanged += new EventHandler(this.rbOffenePostenPritalixKomplett_CheckedChanged);
            this.chxZumStichtag.AutoSize = true;
            this.chxZumStichtag.Enabled = false;
            this.chxZumStichtag.Location = new Point(200, 0x2e);
            this.chxZumStichtag.Name = "chxZumStichtag";
            this.chxZumStichtag.Size = new Size(80, 0x11);
            this.chxZumStichtag.TabIndex = 11;
            this.chxZumStichtag.Text = "STICHTAG";
            this.chxZumStichtag.UseVisualStyleBackColor = true;
            this.chxZumStichtag.CheckedChanged += new EventHandler(this.chxZumStichtag_CheckedChanged);
            this.rbEingangsliste.AutoSize = true;
            this.rbEingangsliste.Location = new Point(10, 90);
            this.rbEingangsliste.Name = "rbEingangsliste";
            this.rbEingangsliste.Size = new Size(0xb4, 0x11);
            this.rbEingangsliste.TabIndex = 10;
            this.rbEingangsliste.TabStop = true;
            this.rbEingangsliste.Text = "RECHNUNGSEINGANGSLISTE";
            this.rbEingangsliste.UseVisualStyleBackColor = true;
            this.rbEingangsliste.CheckedChanged += new EventHandler(this.rbEingangsliste_CheckedChanged);
            this.chxMitStorno.AutoSize = true;
            this.chxMitStorno.Enabled = false;
            this.chxMitStorno.Location = new Point(200, 0x44);
            this.chxMitStorno.Name = "chxMitStorno";
            this.chxMitStorno.Size = new Size(0x61, 0x11);
            this.chxMitStorno.TabIndex = 9;
            this.chxMitStorno.Text = "MIT_STORNO";
            this.chxMitStorno.UseVisualStyleBackColor = true;
            this.chxMitStorno.CheckedChanged += new EventHandler(this.chxMitStorno_CheckedChanged);
            this.rbRechnungsAusgang.AutoSize = true;
            this.rbRechnungsAusgang.Location = new Point(10, 0x43);
            this.rbRechnungsAusgang.Name = "rbRechnungsAusgang";
            this.rbRechnungsAusgang.Size = new Size(0xb8, 0x11);
            this.rbRechnungsAusgang.TabIndex = 8;
            this.rbRechnungsAusgang.TabStop = true;
            this.rbRechnungsAusgang.Text = "RECHNUNGSAUSGANGSLISTE";
            this.rbRechnungsAusgang.UseVisualStyleBackColor = true;
            this.rbRechnungsAusgang.CheckedChanged += new EventHandler(this.rbRechnungsAusgang_CheckedChanged);
            this.lblKundenname.Location = new Point(0x11e, 0x2e);
            this.lblKundenname.Name = "lblKundenname";
            this.lblKundenname.Size = new Size(0x91, 0x13);
            this.lblKundenname.TabIndex = 7;
            this.lblKundenname.Click += new EventHandler(this.lblKundenname_Click);
            this.schoGroupBox2.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.schoGroupBox2.Controls.Add(this.dtpTo);
            this.schoGroupBox2.ForeColor = Color.FromArgb(60, 60, 60);
            this.schoGroupBox2.Location = new Point(0xe1, 0x7a);
            this.schoGroupBox2.Name = "schoGroupBox2";
            this.schoGroupBox2.Size = new Size(0xce, 0x31);
            this.schoGroupBox2.TabIndex = 6;
            this.schoGroupBox2.TabStop = false;
            this.schoGroupBox2.Text = "BIS";
            this.schoGroupBox2.Translate = true;
            this.dtpTo.Dock = DockStyle.Fill;
            this.dtpTo.Enabled = false;
            this.dtpTo.Location = new Point(3, 0x10);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(200, 20);
            this.dtpTo.TabIndex = 0;
            this.schoGroupBox3.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.schoGroupBox3.Controls.Add(this.dtpFrom);
            this.schoGroupBox3.ForeColor = Color.FromArgb(60, 60, 60);
            this.schoGroupBox3.Location = new Point(7, 0x7a);
            this.schoGroupBox3.Name = "schoGroupBox3";
            this.schoGroupBox3.Size = new Size(0xcb, 0x31);
            this.schoGroupBox3.TabIndex = 5;
            this.schoGroupBox3.TabStop = false;
            this.schoGroupBox3.Text = "VON";
            this.schoGroupBox3.Translate = true;
            this.dtpFrom.Dock = DockStyle.Fill;
            this.dtpFrom.DropDownAlign = LeftRightAlignment.Right;
            this.dtpFrom.Enabled = false;
            this.dtpFrom.Location = new Point(3, 0x10);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(0xc5, 20);
            this.dtpFrom.TabIndex = 0;
            this.rbDatev.AutoSize = true;
            this.rbDatev.Location = new Point(10, 0x15);
            this.rbDatev.Name = "rbDatev";
            this.rbDatev.Size = new Size(0x6f, 0x11);
            this.rbDatev.TabIndex = 4;
            this.rbDatev.TabStop = true;
            this.rbDatev.Text = "DATEV_EXPORT";
            this.rbDatev.UseVisualStyleBackColor = true;
            this.rbOffenePosten.AutoSize = true;
            this.rbOffenePosten.Location = new Point(10, 0x2c);
            this.rbOffenePosten.Name = "rbOffenePosten";
            this.rbOffenePosten.Size = new Size(0x75, 0x11);
            this.rbOffenePosten.TabIndex = 3;
            this.rbOffenePosten.TabStop = true;
            this.rbOffenePosten.Text = "OFFENE_POSTEN";
            this.rbOffenePosten.UseVisualStyleBackColor = true;
            this.rbOffenePosten.CheckedChanged += new EventHandler(this.rbOffenePosten_CheckedChanged);
            this.btnCancel.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.Location = new Point(0xf1, 0xb5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x5c, 0x17);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "ABBRECHEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnNext.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.btnNext.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNext.Location = new Point(0x153, 0xb5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(0x5c, 0x17);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "WEITER";
            this.btnNext.UACAffected = true;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.chxMitKonto.AutoSize = true;
            this.chxMitKonto.Enabled = false;
            this.chxMitKonto.Location = new Point(0x13f, 0x44);
            this.chxMitKonto.Name = "chxMitKonto";
            this.chxMitKonto.Size = new Size(0x59, 0x11);
            this.chxMitKonto.TabIndex = 13;
            this.chxMitKonto.Text = "MIT_KONTO";
            this.chxMitKonto.UseVisualStyleBackColor = true;
            this.chxMitKonto.CheckedChanged += new EventHandler(this.chxMitKonto_CheckedChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x1bd, 0xeb);
            base.Controls.Add(this.schoGroupBox1);
            this.MaximizeBox = false;
            this.MinimumSize = new Size(0x1cd, 0xd6);
            base.Name = "frmExportwahl";
            this.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.frmExportwahl_Load);
            this.schoGroupBox1.ResumeLayout(false);
            this.schoGroupBox1.PerformLayout();
            this.schoGroupBox2.ResumeLayout(false);
            this.schoGroupBox3.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
