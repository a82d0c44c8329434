using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;
using s2industries.ZUGFeRD;

namespace pro.handwerk.net.Forms.Projekt
{
    /// <summary>
    /// Erfasst eine Eingangsrechnung des Lieferanten als Leistungsverlauf der Liegenschaft: Datum,
    /// Rechnungsnummer, Leistungen und Ausführungstermine, von Hand oder aus einer XRechnung /
    /// ZUGFeRD-Datei (frmEingangsrechnung). Speichern legt Verlauf, Leistungen, Rechnungskopie und
    /// die Eingangsrechnung (Beleg) an und meldet den Beleg über verlaufGespeichert.
    /// </summary>
    public partial class frmLeistungenErfassen : Form
    {
        public delegate void onVerlaufGespeichert(Beleg b);
        public event onVerlaufGespeichert verlaufGespeichert;

        private AbsProjekt projekt;
        private InvoiceDescriptor importDoc = null;
        private BindingList<Leistung> leistungen = new BindingList<Leistung>();
        private Dokument rechnungskopie = null;

        public frmLeistungenErfassen(AbsProjekt _projekt)
        {
            InitializeComponent();
            Text = Language.getString("EINGANGSRECHNUNG_ERFASSEN");
            projekt = _projekt;
            dtpDatum.Value = DateTime.Today;
            leistungenBindingSource.DataSource = leistungen;
        }

        public frmLeistungenErfassen(AbsProjekt _projekt, InvoiceDescriptor _importDoc) : this(_projekt)
        {
            importDoc = _importDoc;
        }

        private void frmLeistungenErfassen_Shown(object sender, EventArgs e)
        {
            if (importDoc != null)
            {
                importieren(importDoc);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            importieren(null);
        }

        private void importieren(InvoiceDescriptor doc)
        {
            frmEingangsrechnung f = doc != null
                ? new frmEingangsrechnung(projekt.Id, addVerlaufFromXML, doc, addRechnungskopie)
                : new frmEingangsrechnung(projekt.Id, addVerlaufFromXML, addRechnungskopie);
            f.ShowDialog(this);
        }

        /// <summary>
        /// Übernimmt die Leistungen der eingelesenen Rechnung (ein Eintrag je Rechnungsdatum).
        /// </summary>
        public void addVerlaufFromXML(Dictionary<string, List<Leistung>> verlauf, string rechnungsNr)
        {
            KeyValuePair<string, List<Leistung>> eintrag = verlauf.First();
            dtpDatum.Value = DateTime.Parse(eintrag.Key);
            txtRechnungsNr.Text = rechnungsNr;
            leistungen.Clear();
            foreach (Leistung l in eintrag.Value)
            {
                leistungen.Add(l);
            }
        }

        /// <summary>
        /// Das PDF der Rechnung wird beim Speichern als Dokument der Liegenschaft abgelegt.
        /// </summary>
        public void addRechnungskopie(string dateiname, string datum, byte[] daten)
        {
            rechnungskopie = SchoDatabaseObjekt.construct<Dokument>();
            rechnungskopie.Projekt_id = projekt.Id;
            rechnungskopie.Beschreibung = Language.getString("EINGANGSRECHNUNG") + " " + datum;
            rechnungskopie.Datei = dateiname;
            rechnungskopie.FileData = daten;
            rechnungskopie.Speicherdatum = DateTime.Now;
        }

        private void btnAddTermin_Click(object sender, EventArgs e)
        {
            string datum = dtpTermin.Value.ToShortDateString();
            if (!lbTermine.Items.Contains(datum))
                lbTermine.Items.Add(datum);
        }

        private void btnDeleteTermin_Click(object sender, EventArgs e)
        {
            if (lbTermine.SelectedItem != null)
                lbTermine.Items.Remove(lbTermine.SelectedItem);
        }

        /// <summary>
        /// Ein Kürzel aus dem Leistungskatalog füllt die Zeile wie im Gebäude.
        /// </summary>
        private void dgvLeistungen_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Leistung l = dgvLeistungen.Rows[e.RowIndex].DataBoundItem as Leistung;
            if (l == null || e.ColumnIndex != colArtikelNr.Index || string.IsNullOrEmpty(l.ArtikelNr))
                return;
            string kuerzel = l.ArtikelNr.ToUpper();
            if (programSettings.LeistungskatalogPritalix != null && programSettings.LeistungskatalogPritalix.ContainsKey(kuerzel))
            {
                Artikel a = programSettings.LeistungskatalogPritalix[kuerzel];
                l.ArtikelNr = a.ArtikelNr;
                l.Bezeichnung = a.Bezeichnung;
                l.AW = a.Uvp_preis;
                if (l.Anzahl == 0) l.Anzahl = 1;
                l.Durchfuehrung = l.DurchfuehrungFromKuerzel;
            }
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            dgvLeistungen.EndEdit();
            string datum = dtpDatum.Value.ToShortDateString();
            if (leistungen.Count == 0)
            {
                MessageBox.Show(Language.getString("KEINE_LEISTUNGEN"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Die Leistungen eines Verlaufs hängen über das Datum am Verlauf, das Datum muss also eindeutig sein.
            List<databaseParameter> param = new List<databaseParameter>();
            param.Add(new databaseParameter("@ProjektId", projekt.Id));
            param.Add(new databaseParameter("@Datum", datum));
            if (SchoDatabaseObjekt.loadQuery("SELECT Id FROM `" + SchoDatabaseObjekt.construct<Leistungsverlauf>().databaseName + "` WHERE ProjektId=@ProjektId AND Datum=@Datum", param).Rows.Count > 0)
            {
                MessageBox.Show(string.Format(Language.getString("VERLAUF_VORHANDEN"), datum), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Leistungsverlauf lv = SchoDatabaseObjekt.construct<Leistungsverlauf>();
            lv.ProjektId = projekt.Id;
            lv.Datum = datum;
            lv.RechnungsNr = txtRechnungsNr.Text.Trim();
            lv.BelegJahr = dtpDatum.Value.Year;
            foreach (string termin in lbTermine.Items)
            {
                Ausfuehrungstermin at = SchoDatabaseObjekt.construct<Ausfuehrungstermin>();
                at.DatumVerlauf = termin;
                at.Abgerechnet = false;
                lv.Ausfuehrungstermine.addItem(at, true, false);
            }
            int sort = 0;
            foreach (Leistung l in leistungen)
            {
                sort++;
                l.Id = 0;
                l.ProjektId = projekt.Id;
                l.IstVerlaufLeistung = true;
                l.DatumVerlauf = datum;
                l.Sort = sort;
                lv.Leistungen.addItem(l, true, false);
            }
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Leistungsverlauf>(null, lv), true);
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObjectList<Leistung>(null, leistungen.ToList()), true);
            if (rechnungskopie != null)
            {
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Dokument>(null, rechnungskopie), true);
            }

            decimal mwst = leistungen[0].mwst > 0 ? leistungen[0].mwst : 19;
            belegHelper bh = new belegHelper();
            Beleg beleg = bh.createEingangsrechnungFromLeistungen(projekt.Id, projekt.lieferantId, projekt.KundenId, lv, mwst, projekt.Anschrift2, projekt.Anschrift3, lv.BelegJahr);
            if (verlaufGespeichert != null)
            {
                verlaufGespeichert(beleg);
            }
            Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
