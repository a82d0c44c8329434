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
    /// The categories of a catalogue as a tree: new, edit and delete through kategorieEdit.
    /// </summary>
    public partial class kategorieListe : SchoUserControl, ISchoUserControl
    {
        private MonitoringList<Kategorie> kategorien = new MonitoringList<Kategorie>();
        private long katalogId = 0;
        private long lieferantId = 0;

        public kategorieListe()
        {
            InitializeComponent();
        }

        #region ISchoUserControl Members
        public string controlType() { return "kategorieListe"; }
        public string datenZuControl() { return ""; }
        public bool restoreWindowOnStartup() { return true; }
        public programmTeile ProgrammTeil() { return programmTeile.Artikel; }
        public formOpenMode multiOpen() { return formOpenMode.Unique; }
        public string getHeaderText() { return Language.getString("KATEGORIEN"); }
        public string getHeaderWindowText() { return Language.getString("KATEGORIEN"); }
        public void formIsClosing(object sender, FormClosingEventArgs e) { }
        #endregion

        private void kategorieListe_Load(object sender, EventArgs e)
        {
            queryInfo qi = new queryInfo();
            qi.addQueryType(typeof(Kataloge), new queryGenerator(typeof(Kataloge), 0, "KatalogName", "", 1));
            List<Kataloge> liste = new List<Kataloge>();
            foreach (Kataloge k in SchoDatabaseObjekt.db_load_list<Kataloge>(qi, null, DatabaseLoadLevel.normal).getListe())
            {
                if (KatalogHelper.showKatalog(k.KatalogName)) liste.Add(k);
            }
            cmbKatalog.DisplayMember = "KatalogName";
            cmbKatalog.ValueMember = "Id";
            cmbKatalog.DataSource = liste;
            OnShown(new EventArgs());
        }

        private void cmbKatalog_SelectedIndexChanged(object sender, EventArgs e)
        {
            Kataloge k = cmbKatalog.SelectedItem as Kataloge;
            katalogId = k == null ? 0 : k.Id;
            lieferantId = k == null ? 0 : k.LieferantId;
            fillBaum();
        }

        private void fillBaum()
        {
            tv.Nodes.Clear();
            if (katalogId <= 0) return;
            queryGenerator qg = new queryGenerator(typeof(Kategorie), 0, "Sortierung, Name", "", 1);
            qg.databaseName = katalogId.ToString() + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Kategorie>(true).databaseName;
            queryInfo qi = new queryInfo();
            qi.addQueryType(typeof(Kategorie), qg);
            kategorien = SchoDatabaseObjekt.db_load_list<Kategorie>(qi, null, DatabaseLoadLevel.normal);
            fillKnoten(tv.Nodes, 0);
            tv.ExpandAll();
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

        private long selectedId()
        {
            return tv.SelectedNode == null ? 0 : (long)tv.SelectedNode.Tag;
        }

        private void oeffnen(long id)
        {
            if (katalogId <= 0) return;
            kategorieEdit edit = new kategorieEdit(id, katalogId, lieferantId);
            edit.Closed += (s, e) => fillBaum();
            formHelper.openForm("", null, null, edit);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            oeffnen(0);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (selectedId() > 0) oeffnen(selectedId());
        }

        private void tv_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            oeffnen((long)e.Node.Tag);
        }

        /// <summary>
        /// Deletes a category without subcategories together with its article links.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (tv.SelectedNode == null) return;
            if (tv.SelectedNode.Nodes.Count > 0)
            {
                MessageBox.Show(Language.getString("KATEGORIE_HAT_UNTERKATEGORIEN"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cf.setText(tv.SelectedNode.Text);
            if (cf.ShowDialog() == DialogResult.OK)
            {
                List<databaseParameter> p = new List<databaseParameter> { new databaseParameter("@id", selectedId()) };
                string praefix = katalogId.ToString() + programSettings.DatenbankTrenner;
                programSettings.dbase.Instance.ExecuteNonQuery("DELETE FROM `" + praefix + SchoDatabaseObjekt.construct<ArtikelKategorien>(true).databaseName + "` WHERE KategorieId = @id", p);
                programSettings.dbase.Instance.ExecuteNonQuery("DELETE FROM `" + praefix + SchoDatabaseObjekt.construct<Kategorie>(true).databaseName + "` WHERE Id = @id", p);
                fillBaum();
            }
        }
    }
}
