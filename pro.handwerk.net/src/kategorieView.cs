/*
 * Shows the categories of one catalog as a tree and lets the user pick one. Loading resolves the
 * catalog (the first stored catalog when none was passed), points the query at that catalog's
 * category database, loads every category once and builds the tree from the flat list by parent
 * id. The OK button stores the selected node's id and name, passes them to the optional callback
 * and disposes the control; the abort button only disposes it. A subscription to insert and delete
 * notifications is made on load and removed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Controls;

namespace pro.handwerk.net
{
    public partial class kategorieView : SchoUserControl, ISchoUserControl
    {
        /// <summary>
        /// Query info for categories. The generator for the catalog's database is added on load,
        /// before fillListe uses it.
        /// </summary>
        global::database.queryInfo info = new queryInfo();
        /// <summary>
        /// Flat list of all categories of the catalog, which getSubkategories searches for every
        /// tree node.
        /// </summary>
        global::database.MonitoringList<Kategorie> datenliste = new MonitoringList<Kategorie>();

        global::database.queryGenerator nav;

        /// <summary>
        /// Id of the chosen category. It stays 0 until OK is clicked with a node selected.
        /// </summary>
        long returnKategorie;
        public long SelectedKategorieId { get { return returnKategorie; } }
        public long returnLieferant;
        public String returnBezeichnung, returnKat;

        /// <summary>
        /// Catalog whose categories are shown. A value of 0 means none was given, and the first
        /// stored catalog is used.
        /// </summary>
        long katalog;

        /// <summary>
        /// Optional callback that receives the chosen id and display name.
        /// </summary>
        Action<long, string> action;

        MonitoringList<pro.handwerk.net.database.Kataloge> kataloge = new MonitoringList<pro.handwerk.net.database.Kataloge>();

        public kategorieView()
        {
            InitializeComponent();


        }

        public kategorieView(long _katalog)
            : this()
        {
            this.katalog = _katalog;
        }

        public kategorieView(long _katalog, Action<long, string> _action)
            : this()
        {
            this.katalog = _katalog;
            this.action = _action;

        }

        private void kategorieView_Load(object sender, EventArgs e)
        {
            // checke ob ein Katalog schon ausgewählt ist
            if (katalog == 0)
            {
                queryInfo inf = new queryInfo();

                queryGenerator gen = new queryGenerator(typeof(pro.handwerk.net.database.Kataloge), 0, "", "", 1);
                inf.addQueryType(typeof(pro.handwerk.net.database.Kataloge), gen);
                kataloge = pro.handwerk.net.database.Kataloge.db_load_list<pro.handwerk.net.database.Kataloge>(inf, null, 99, 0, null);

                // With no catalogs stored, the id stays 0 and the query below uses 0 as the
                // catalog part of the database name.
                if (kataloge.getListe().Count > 0)
                {
                    katalog = kataloge.getListe()[0].Id;
                }

            }

            Application.DoEvents();

            nav = new queryGenerator(typeof(Kategorie), 0, "", "", 1);
            // The database name joins the catalog id, the separator and the category type's
            // database name, taken from a freshly constructed Kategorie.
            nav.databaseName = katalog.ToString() + programSettings.DatenbankTrenner + global::database.SchoDatabaseObjekt.construct<Kategorie>(true).databaseName;
            info.addQueryType(typeof(Kategorie), nav);

            fillListe();

            OnShown(new System.EventArgs());

            // The subscription is removed again in formIsClosing. Removing a new delegate instance
            // works because delegates compare by target and method.
            global::database.MonitorActions.instance.InsertOrDeleteHappen += new EventHandler<InsertOrDeleteEventArgs>(instance_InsertOrDeleteHappen);
        }

        void instance_InsertOrDeleteHappen(object sender, InsertOrDeleteEventArgs e)
        {

        }



        private void myForm_Shown(object sender, EventArgs e)
        {

        }



        private void fillListe()
        {
            // The connection is kept open for the load and released afterward.
            programSettings.dbase.Instance.SetKeepConnectedStatus(true);
            // Load items in the list.
            datenliste = pro.handwerk.net.Kategorie.db_load_list<Kategorie>(info, null, 1, 0, null);

            // baue den Baum

            foreach (var item in datenliste.getListe())
            {
                // Categories with ParentId 0 are roots, and each root's subtree is built before
                // the root is added to the tree.
                if (item.ParentId == 0)
                {
                    // erste Kategorie gefunden
                    TreeNode tn = new TreeNode(item.Name);
                    tn.Tag = item.Id;

                    fillTreeNode(tn, item.Id);

                    tv.Nodes.Add(tn);

                }
            }
            programSettings.dbase.Instance.SetKeepConnectedStatus(false);

        }



        /// <summary>
        /// Builds the subtree depth first: every child found for id gets its own children before it
        /// is attached. As a result, a tree of n categories scans the full list once per node.
        /// </summary>
        private void fillTreeNode(TreeNode parent, long id)
        {
            foreach (var item in getSubkategories(id))
            {
                TreeNode tn = new TreeNode(item.Name);
                tn.Tag = item.Id;

                // baue den Baum

                fillTreeNode(tn, item.Id);

                // Treenode hinzufügen
                parent.Nodes.Add(tn);


            }
        }

        /// <summary>
        /// Returns the direct children of parentId in list order. An id with no children yields an
        /// empty list, which ends the recursion.
        /// </summary>
        List<Kategorie> getSubkategories(long parentId)
        {
            List<Kategorie> result = new List<Kategorie>();

            foreach (var item in datenliste.getListe())
            {
                if (item.ParentId == parentId)
                {
                    result.Add(item);
                }
            }

            return result;
        }

        #region ISchoUserControl Members

        public string controlType()
        {
            return "kategorieview";
        }

        public string datenZuControl()
        {
            return "";
        }

        public bool restoreWindowOnStartup()
        {
            return true;
        }

        public programmTeile ProgrammTeil()
        {
            return programmTeile.Artikel;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        public string getHeaderText()
        {
            return Language.getString("KATEGORIEUEBERSICHT");
        }

        public string getHeaderWindowText()
        {
            return Language.getString("KATEGORIEUEBERSICHT");
        }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            global::database.MonitorActions.instance.InsertOrDeleteHappen -= new EventHandler<InsertOrDeleteEventArgs>(instance_InsertOrDeleteHappen);
        }


        #endregion

        private void schoPictureBox2_Click(object sender, EventArgs e)
        {
            if (tv.SelectedNode != null)
            {
                // Node tags hold category ids, so the parse normally succeeds; otherwise the id is
                // set to 0.
                if (!long.TryParse(tv.SelectedNode.Tag.ToString(), out returnKategorie))
                {
                    returnKategorie = 0;
                }

                string returnString = tv.SelectedNode.Text;

                returnKat = tv.SelectedNode.Tag.ToString();
                returnBezeichnung = tv.SelectedNode.Text;

                if (action != null)
                {
                    // The callback gets the id and the node text.
                    this.action(returnKategorie, returnString);
                }




            }
            // The control is disposed whether or not a node was selected, and without a selection
            // no callback is made.
            this.Dispose();
        }

        private void schoPictureBox1_Click(object sender, EventArgs e)
        {
            // Abort disposes the control without setting any return values.
            this.Dispose();
        }
    }
}
