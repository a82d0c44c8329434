using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;
using pro.handwerk.net.Forms.Buchhaltung;

namespace pro.handwerk.net
{
    /// <summary>
    /// Bookkeeping of one booked invoice, chosen in buchungsListe: its payments received (book,
    /// delete) and its dunnings (create the next level, print, delete). The invoice counts as paid
    /// once the payments cover its total and the dunning fees.
    /// </summary>
    public partial class buchungsEdit : SchoUserControl, ISchoUserControl
    {
        private Beleg beleg;
        private MonitoringList<Zahlungseingang> zahlungen = new MonitoringList<Zahlungseingang>();
        private List<Mahnung> mahnungen = new List<Mahnung>();

        public buchungsEdit()
        {
            InitializeComponent();
        }

        private void buchungsEdit_Load(object sender, EventArgs e)
        {
            foreach (DataGridViewColumn c in dgvZahlungen.Columns.Cast<DataGridViewColumn>().Concat(dgvMahnungen.Columns.Cast<DataGridViewColumn>()))
            {
                c.HeaderText = Language.getString(c.HeaderText);
            }
            anzeigen();
            OnShown(new EventArgs());
        }

        private void btnBelegWaehlen_Click(object sender, EventArgs e)
        {
            buchungsListe liste = new buchungsListe();
            formHelper.openForm("", FindForm(), null, liste, true, false, true);
            if (liste.gewaehlterBeleg != null)
            {
                ladeBeleg(liste.gewaehlterBeleg);
            }
        }

        public void ladeBeleg(Beleg b)
        {
            beleg = SchoDatabaseObjekt.db_load<Beleg>(b.Id, DatabaseLoadLevel.normal);
            queryInfo info = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(Zahlungseingang), 0, "", "", 1,
                "SELECT * FROM `" + SchoDatabaseObjekt.construct<Zahlungseingang>(true).databaseName + "` WHERE Beleg_ID = @Beleg_ID");
            gen.Parameters.Add(new databaseParameter("@Beleg_ID", beleg.Id));
            info.addQueryType(typeof(Zahlungseingang), gen);
            zahlungen = SchoDatabaseObjekt.db_load_list<Zahlungseingang>(info);
            mahnungen = frmMultiMahnung.mahnungenZu(beleg.Id);
            anzeigen();
        }

        private decimal summeZahlungen()
        {
            return zahlungen.getListe().Sum(z => z.Betrag);
        }

        private decimal summeGebuehren()
        {
            return mahnungen.Sum(m => m.Mahnbetrag);
        }

        private void anzeigen()
        {
            bool da = beleg != null;
            grpZahlungen.Enabled = grpMahnungen.Enabled = btnOffenePosten.Enabled = da;
            dgvZahlungen.DataSource = null;
            dgvZahlungen.DataSource = da ? zahlungen.getListe() : null;
            dgvMahnungen.DataSource = null;
            dgvMahnungen.DataSource = da ? mahnungen : null;
            if (!da)
            {
                lblBeleg.Text = Language.getString("BELEG_WAEHLEN");
                lblBetraege.Text = "";
                return;
            }
            lblBeleg.Text = beleg.BelegNr + "  " + beleg.BelegDatum + "  " + (beleg.Empfaenger_Vorname + " " + beleg.Empfaenger_Nachname).Trim();
            lblBetraege.Text = string.Format(Language.getString("BUCHUNG_BETRAEGE"), beleg.Gesamtpreis_brutto, summeGebuehren(), summeZahlungen(),
                beleg.Gesamtpreis_brutto + summeGebuehren() - summeZahlungen(), Language.getString(beleg.Bezahlt ? "BEZAHLT" : "OFFEN"));
        }

        /// <summary>
        /// Marks the invoice paid when the payments cover its total and fees, unpaid otherwise.
        /// </summary>
        private void pruefeBezahlt()
        {
            bool bezahlt = summeZahlungen() >= beleg.Gesamtpreis_brutto + summeGebuehren();
            if (beleg.Bezahlt != bezahlt)
            {
                beleg.Bezahlt = bezahlt;
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Beleg>(null, beleg, "", null, false, ""), true);
            }
            anzeigen();
        }

        public void zahlungBuchen(DateTime datum, decimal betrag, string kennzeichen)
        {
            Zahlungseingang z = new Zahlungseingang();
            z.Beleg_ID = beleg.Id;
            z.Datum = datum.ToShortDateString();
            z.Betrag = betrag;
            z.Kennzeichen = kennzeichen;
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Zahlungseingang>(null, z, "", null, false, ""), true);
            zahlungen.addItem(z, false, true);
            pruefeBezahlt();
        }

        public void zahlungLoeschen(Zahlungseingang z)
        {
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_delete<Zahlungseingang>(null, z, "", null, false, ""), true);
            zahlungen.getListe().Remove(z);
            pruefeBezahlt();
        }

        /// <summary>
        /// Creates the level after the last dunning (1 for the first, at most 3).
        /// </summary>
        public Mahnung mahnungErstellen()
        {
            int stufe = mahnungen.Count == 0 ? 1 : mahnungen.Max(m => m.Mahnstufe) + 1;
            Mahnung m = stufe > 3 ? null : frmMultiMahnung.erstelleMahnung(beleg, stufe);
            if (m != null)
            {
                mahnungen.Add(m);
                pruefeBezahlt();
            }
            return m;
        }

        private void btnZahlungBuchen_Click(object sender, EventArgs e)
        {
            decimal betrag;
            if (!decimal.TryParse(txtBetrag.Text, out betrag) || betrag == 0)
            {
                MessageBox.Show(Language.getString("BETRAG_UNGUELTIG"));
                return;
            }
            zahlungBuchen(dtpZahlung.Value, betrag, txtKennzeichen.Text);
            txtBetrag.Text = "";
        }

        private void btnZahlungLoeschen_Click(object sender, EventArgs e)
        {
            Zahlungseingang z = dgvZahlungen.CurrentRow == null ? null : dgvZahlungen.CurrentRow.DataBoundItem as Zahlungseingang;
            if (z != null && MessageBox.Show(Language.getString("FRAGE_DATENSATZ_LOESCHEN"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                zahlungLoeschen(z);
            }
        }

        private void btnMahnungErstellen_Click(object sender, EventArgs e)
        {
            if (mahnungErstellen() == null)
            {
                MessageBox.Show(Language.getString("KEINE_WEITERE_MAHNSTUFE"));
            }
        }

        private void btnMahnungLoeschen_Click(object sender, EventArgs e)
        {
            Mahnung m = dgvMahnungen.CurrentRow == null ? null : dgvMahnungen.CurrentRow.DataBoundItem as Mahnung;
            if (m != null && MessageBox.Show(Language.getString("FRAGE_DATENSATZ_LOESCHEN"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_delete<Mahnung>(null, m, "", null, false, ""), true);
                mahnungen.Remove(m);
                pruefeBezahlt();
            }
        }

        /// <summary>
        /// Prints the chosen dunning letter (report MAHNUNG): sender, the invoice's recipient, the
        /// invoice with total, fees, payments and the amount due, and the dunning's title and text.
        /// </summary>
        private void btnMahnungDrucken_Click(object sender, EventArgs e)
        {
            Mahnung m = dgvMahnungen.CurrentRow == null ? null : dgvMahnungen.CurrentRow.DataBoundItem as Mahnung;
            if (m == null) return;
            DataSet ds = new DataSet();
            ds.Tables.Add(programSettings.getAbsender());
            DataTable empfaenger = SchoDatabaseObjekt.loadQuery("SELECT * FROM `" + beleg.databaseName + "` WHERE Id = @Id", new List<databaseParameter> { new databaseParameter("@Id", beleg.Id) });
            empfaenger.TableName = "Empfaenger";
            ds.Tables.Add(empfaenger);
            DataTable detail = new DataTable("Detail");
            foreach (string spalte in new[] { "BelegNr", "Belegdatum", "bBelegProjektname" }) detail.Columns.Add(spalte);
            foreach (string spalte in new[] { "Betrag", "Mahngebuehr", "Zahlbetrag", "Gesamtsumme" }) detail.Columns.Add(spalte, typeof(decimal));
            AbsProjekt projekt = beleg.ProjekteId > 0 ? SchoDatabaseObjekt.db_load<AbsProjekt>(beleg.ProjekteId, DatabaseLoadLevel.normal) : null;
            detail.Rows.Add(beleg.BelegNr, beleg.BelegDatum, projekt != null ? projekt.ProjektName : "", beleg.Gesamtpreis_brutto, summeGebuehren(), summeZahlungen(),
                beleg.Gesamtpreis_brutto + summeGebuehren() - summeZahlungen());
            ds.Tables.Add(detail);
            DataTable sonstiges = new DataTable("Sonstiges");
            foreach (string spalte in new[] { "Titel", "Mahntext", "Bearbeiter", "Mahndatum" }) sonstiges.Columns.Add(spalte);
            sonstiges.Rows.Add(m.Titel, m.Text, beleg.Bearbeiter, m.Datum);
            ds.Tables.Add(sonstiges);
            draneTix.Klassen.PrintJobSettings.firmenVersion = programSettings.firmenVersion;
            new draneTix.frmPrintDialog(ds, "MAHNUNG", Language.CurrentLanguageID).ShowDialog();
        }

        private void btnOffenePosten_Click(object sender, EventArgs e)
        {
            new frmExportwahl(beleg.KundenId, (beleg.Empfaenger_Vorname + " " + beleg.Empfaenger_Nachname).Trim(), 0).ShowDialog();
        }

        #region ISchoUserControl
        public string controlType()
        {
            return "buchhaltungverwalten";
        }

        public string datenZuControl()
        {
            return "";
        }

        public bool restoreWindowOnStartup()
        {
            return false;
        }

        public programmTeile ProgrammTeil()
        {
            return programmTeile.Buchhaltung;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        public string getHeaderText()
        {
            return Language.getString("BUCHHALTUNG_VERWALTEN");
        }

        public string getHeaderWindowText()
        {
            return Language.getString("BUCHHALTUNG_VERWALTEN");
        }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion
    }
}
