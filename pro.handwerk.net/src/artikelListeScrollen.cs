using System;
using System.Collections.Generic;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Controls;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net
{
    /// <summary>
    /// Article list of a catalogue with its category tree and a search. Further rows are loaded when
    /// the list is scrolled to its end. With lager set it is the stock list (stock articles and their
    /// stock levels); with isReady set it is embedded in a document and hands the selected articles on
    /// through ArtikelUebernehmen.
    /// </summary>
    public partial class artikelListeScrollen : SchoUserControl, ISchoUserControl
    {
        public delegate void onArtikelUebernehmen();
        public event onArtikelUebernehmen ArtikelUebernehmen;

        public long gewaehlterKatalog = 0;
        public long gewaehlteKategorieId = 0;
        public long gewaehlteParentKatId = 0;

        private bool _isReady = false;
        /// <summary>
        /// Set by a document editor: a double click or the take-over button then passes the selected
        /// articles to the document instead of opening the article.
        /// </summary>
        public bool isReady
        {
            get { return _isReady; }
            set { _isReady = value; btnUebernehmen.Visible = value; }
        }

        private bool lager = false;
        private long lieferantId = 0;
        private long webId = 0;
        private bool ausWizard = false;
        private long wizardKategorieId = 0;
        private bool ladeKataloge = false;
        private queryGenerator nav;
        private MonitoringList<Artikel> artikel = new MonitoringList<Artikel>();
        private MonitoringList<Kategorie> kategorien = new MonitoringList<Kategorie>();
        private const int proSeite = 100;

        public artikelListeScrollen()
        {
            InitializeComponent();
        }

        public artikelListeScrollen(bool _lager)
            : this()
        {
            lager = _lager;
        }

        /// <summary>
        /// Restores the window from datenZuControl: "lager" opens the stock list.
        /// </summary>
        public artikelListeScrollen(string loadFrom)
            : this(loadFrom == "lager")
        {
        }

        public artikelListeScrollen(long katalogId)
            : this()
        {
            gewaehlterKatalog = katalogId;
        }

        /// <summary>
        /// From the product assistant: the articles of the catalogue just created; new articles get
        /// the supplier, an article number suggestion and the category chosen there.
        /// </summary>
        public artikelListeScrollen(long katalogId, long _lieferantId, long _webId, long _kategorieId = 0)
            : this(katalogId)
        {
            lieferantId = _lieferantId;
            wizardKategorieId = _kategorieId;
            webId = _webId;
            ausWizard = true;
        }

        #region ISchoUserControl Members
        public string controlType() { return lager ? "lagerliste" : "artikelliste"; }
        public string datenZuControl() { return lager ? "lager" : ""; }
        public bool restoreWindowOnStartup() { return !ausWizard; }
        public programmTeile ProgrammTeil() { return lager ? programmTeile.Lager : programmTeile.Artikel; }
        public formOpenMode multiOpen() { return formOpenMode.Unique; }
        public string getHeaderText() { return Language.getString(lager ? "LAGER" : "ARTIKEL"); }
        public string getHeaderWindowText() { return getHeaderText(); }
        public void formIsClosing(object sender, FormClosingEventArgs e) { }
        #endregion

        private void artikelListeScrollen_Load(object sender, EventArgs e)
        {
            colLagerbestand.Visible = colMindestbestand.Visible = colMeldebestand.Visible = lager;
            fillKataloge();
            this.OnShown(new EventArgs());
        }

        private void fillKataloge()
        {
            queryInfo qi = new queryInfo();
            qi.addQueryType(typeof(Kataloge), new queryGenerator(typeof(Kataloge), 0, "KatalogName", "", 1));
            List<Kataloge> liste = new List<Kataloge>();
            foreach (Kataloge k in SchoDatabaseObjekt.db_load_list<Kataloge>(qi, null, DatabaseLoadLevel.normal).getListe())
            {
                if (k.Id == gewaehlterKatalog || KatalogHelper.showKatalog(k.KatalogName))
                {
                    liste.Add(k);
                }
            }
            ladeKataloge = true;
            cmbKatalog.DisplayMember = "KatalogName";
            cmbKatalog.ValueMember = "Id";
            cmbKatalog.DataSource = liste;
            ladeKataloge = false;
            // Without a catalogue from the caller, the first one is shown.
            int index = liste.FindIndex(k => k.Id == gewaehlterKatalog);
            cmbKatalog.SelectedIndex = -1;
            cmbKatalog.SelectedIndex = index >= 0 ? index : (liste.Count > 0 ? 0 : -1);
            cmbKatalog.Enabled = !ausWizard;
        }

        private void cmbKatalog_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ladeKataloge || !(cmbKatalog.SelectedItem is Kataloge)) return;
            Kataloge k = (Kataloge)cmbKatalog.SelectedItem;
            gewaehlterKatalog = k.Id;
            if (!ausWizard) lieferantId = k.LieferantId;
            gewaehlteKategorieId = 0;
            gewaehlteParentKatId = 0;
            fillKategorien();
            fillListe();
        }

        private string tabelle(string name)
        {
            return gewaehlterKatalog.ToString() + programSettings.DatenbankTrenner + name;
        }

        /// <summary>
        /// Builds the category tree of the catalogue below an entry for all articles.
        /// </summary>
        private void fillKategorien()
        {
            tvKategorien.Nodes.Clear();
            TreeNode alle = new TreeNode(Language.getString("ALLE")) { Tag = 0L };
            tvKategorien.Nodes.Add(alle);
            kategorien = new MonitoringList<Kategorie>();
            try
            {
                queryInfo qi = new queryInfo();
                queryGenerator qg = new queryGenerator(typeof(Kategorie), 0, "Sortierung, Name", "", 1);
                qg.databaseName = tabelle(SchoDatabaseObjekt.construct<Kategorie>(true).databaseName);
                qi.addQueryType(typeof(Kategorie), qg);
                kategorien = SchoDatabaseObjekt.db_load_list<Kategorie>(qi, null, DatabaseLoadLevel.normal);
            }
            catch (Exception ex)
            {
                debugHelper.debugHelp.debug("Kategorien nicht geladen: " + ex.Message);
            }
            fillKnoten(alle.Nodes, 0);
            alle.Expand();
        }

        private void fillKnoten(TreeNodeCollection nodes, long parentId)
        {
            foreach (Kategorie k in kategorien.getListe())
            {
                if (k.ParentId == parentId && k.Id != parentId)
                {
                    TreeNode tn = new TreeNode(k.Name) { Tag = k.Id };
                    nodes.Add(tn);
                    fillKnoten(tn.Nodes, k.Id);
                }
            }
        }

        private void tvKategorien_AfterSelect(object sender, TreeViewEventArgs e)
        {
            gewaehlteKategorieId = e.Node.Tag is long ? (long)e.Node.Tag : 0;
            gewaehlteParentKatId = 0;
            foreach (Kategorie k in kategorien.getListe())
            {
                if (k.Id == gewaehlteKategorieId) gewaehlteParentKatId = k.ParentId;
            }
            fillListe();
        }

        /// <summary>
        /// Loads the first rows of the catalogue, the chosen category and the search term.
        /// </summary>
        public void fillListe()
        {
            artikel = new MonitoringList<Artikel>();
            pgvArtikel.DataSource = artikel.getListe();
            if (gewaehlterKatalog <= 0) return;

            string von = " FROM `" + tabelle(SchoDatabaseObjekt.construct<Artikel>(true).databaseName) + "` AS a";
            string wo = " WHERE (a.ArtikelNr LIKE @such OR a.Bezeichnung LIKE @such OR a.Matchcode LIKE @such OR a.Ean LIKE @such)";
            nav = new queryGenerator(typeof(Artikel), proSeite, "a.Sortierung, a.ArtikelNr", "", 1);
            nav.Parameters.Add(new databaseParameter("@such", "%" + txtSuche.Text.Trim() + "%"));
            if (gewaehlteKategorieId > 0)
            {
                von += " INNER JOIN `" + tabelle(SchoDatabaseObjekt.construct<ArtikelKategorien>(true).databaseName) + "` AS k ON k.Artikel_ID = a.Artikel_ID";
                wo += " AND k.KategorieId = @kategorie";
                nav.Parameters.Add(new databaseParameter("@kategorie", gewaehlteKategorieId));
            }
            if (lager)
            {
                wo += " AND (a.Mindestbestand > 0 OR a.Lagerbestand <> 0)";
            }
            nav.Query = "SELECT a.*" + von + wo;
            nav.countQueryString = "SELECT COUNT(*) AS anzahl" + von + wo;
            ladeSeite();
        }

        private void ladeSeite()
        {
            queryInfo qi = new queryInfo();
            qi.addQueryType(typeof(Artikel), nav);
            try
            {
                foreach (Artikel a in SchoDatabaseObjekt.db_load_list<Artikel>(qi, null, DatabaseLoadLevel.normal).getListe())
                {
                    artikel.addItem(a, false);
                }
            }
            catch (Exception ex)
            {
                debugHelper.debugHelp.debug("Artikel nicht geladen: " + ex.Message);
            }
        }

        /// <summary>
        /// At the end of the list the next page is appended.
        /// </summary>
        private void pgvArtikel_Scroll(object sender, ScrollEventArgs e)
        {
            if (nav != null && nav.Page < nav.Last && pgvArtikel.RowCount > 0
                && pgvArtikel.FirstDisplayedScrollingRowIndex + pgvArtikel.DisplayedRowCount(false) >= pgvArtikel.RowCount)
            {
                nav.noEvents = true;
                nav.Page = nav.Page + 1;
                ladeSeite();
            }
        }

        private Artikel getSelected()
        {
            return pgvArtikel.CurrentRow == null ? null : pgvArtikel.CurrentRow.DataBoundItem as Artikel;
        }

        private void uebernehmen()
        {
            if (ArtikelUebernehmen != null && pgvArtikel.SelectedRows.Count > 0)
            {
                ArtikelUebernehmen();
            }
        }

        private void editArtikel()
        {
            Artikel a = getSelected();
            if (a != null)
            {
                artikelEdit edit = new artikelEdit(a.Artikel_ID, a.Id, a.LieferantId, gewaehlterKatalog);
                edit.ChangesHappen += fillListe;
                formHelper.openForm("", null, null, edit);
            }
        }

        private void pgvArtikel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (isReady) uebernehmen(); else editArtikel();
        }

        private void pgvArtikel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (isReady) uebernehmen(); else editArtikel();
            }
        }

        private void pgvArtikel_MouseMove(object sender, MouseEventArgs e)
        {
            // In a document the selected articles can be dragged onto a section.
            if (isReady && (e.Button & MouseButtons.Left) == MouseButtons.Left && getSelected() != null)
            {
                pgvArtikel.DoDragDrop(getSelected(), DragDropEffects.Copy);
            }
        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            uebernehmen();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (gewaehlterKatalog > 0)
            {
                artikelEdit edit = new artikelEdit(lieferantId, gewaehlterKatalog, ausWizard, wizardKategorieId);
                edit.ChangesHappen += fillListe;
                formHelper.openForm("", null, null, edit);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            editArtikel();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Artikel a = getSelected();
            if (a == null) return;
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cf.setText(a.ArtikelNr + " " + a.Bezeichnung);
            if (cf.ShowDialog() == DialogResult.OK)
            {
                queryGenerator qg = new queryGenerator(typeof(Artikel));
                qg.databaseName = tabelle(a.databaseName);
                queryInfo qi = new queryInfo();
                qi.addQueryType(typeof(Artikel), qg);
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_delete<Artikel>(qi, a), true);
                artikel.removeItemSilent(a);
            }
        }

        private void txtSuche_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                fillListe();
            }
        }

        private void btnSuche_Click(object sender, EventArgs e)
        {
            fillListe();
        }

        private void btnClearSuche_Click(object sender, EventArgs e)
        {
            txtSuche.Text = "";
            fillListe();
        }
    }
}
