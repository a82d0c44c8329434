using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Controls;

namespace pro.handwerk.net
{
    /// <summary>
    /// Supplier list: paging, search over supplier and person data, new, edit and delete.
    /// </summary>
    public partial class lieferantListe : SchoUserControl, ISchoUserControl
    {
        MonitoringList<Lieferant> lieferanten = new MonitoringList<Lieferant>();
        queryGenerator nav;

        public lieferantListe()
        {
            InitializeComponent();
        }

        #region ISchoUserControl Members
        public string controlType() { return "lieferantenListe"; }
        public string datenZuControl() { return ""; }
        public bool restoreWindowOnStartup() { return true; }
        public programmTeile ProgrammTeil() { return programmTeile.Lieferanten; }
        public formOpenMode multiOpen() { return formOpenMode.Unique; }
        public string getHeaderText() { return Language.getString("LIEFERANTEN"); }
        public string getHeaderWindowText() { return Language.getString("LIEFERANTEN"); }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            MonitorActions.instance.InsertOrDeleteHappen -= instance_InsertOrDeleteHappen;
        }
        #endregion

        private void lieferantListe_Load(object sender, EventArgs e)
        {
            startSuche();
            MonitorActions.instance.InsertOrDeleteHappen += instance_InsertOrDeleteHappen;
            this.pagingGridView1.fitRowsCountChanged += pagingGridView1_fitRowsCountChanged;
            OnShown(new EventArgs());
        }

        void instance_InsertOrDeleteHappen(object sender, InsertOrDeleteEventArgs e)
        {
            if (e.Datenbank == SchoDatabaseObjekt.construct<Lieferant>(true).databaseName)
            {
                fillListe();
            }
        }

        /// <summary>
        /// Searches supplier number, name, match code and short name and the names and towns of the
        /// suppliers' persons. An empty term lists all suppliers.
        /// </summary>
        private void startSuche()
        {
            string von = " FROM `lieferanten` AS l LEFT JOIN `Person_Lieferant` AS b ON b.LieferantId = l.Id LEFT JOIN `person` AS p ON b.PersonId = p.Id" +
                " WHERE l.Lieferantennummer LIKE @such OR l.Name LIKE @such OR l.Matchcode LIKE @such OR l.Kurzbezeichnung LIKE @such OR p.Nachname LIKE @such OR p.Vorname LIKE @such OR p.Ort LIKE @such";
            nav = new queryGenerator(typeof(Lieferant), Math.Max(1, Math.Min(pagingGridView1.rowsZahl, 100)), "l.Name", "", 1);
            nav.Query = "SELECT DISTINCT l.*" + von;
            nav.countQueryString = "SELECT COUNT(DISTINCT l.Id) AS anzahl" + von;
            nav.Parameters.Add(new databaseParameter("@such", "%" + txtSuche.Text.Trim() + "%"));
            nav.pageChanged += (s, p) => fillListe();
            fillListe();
        }

        private void fillListe()
        {
            queryInfo qi = new queryInfo();
            qi.addQueryType(typeof(Lieferant), nav);
            lieferanten = SchoDatabaseObjekt.db_load_list<Lieferant>(qi, null, 3);
            pagingGridView1.DataSource = lieferanten.getListe();
            lblSeite.Text = nav.Page.ToString() + " / " + Math.Max(1, nav.Last).ToString();
        }

        private void pagingGridView1_fitRowsCountChanged()
        {
            nav.PerPage = Math.Max(1, pagingGridView1.rowsZahl);
            fillListe();
        }

        private Lieferant getSelected()
        {
            return pagingGridView1.CurrentRow == null ? null : pagingGridView1.CurrentRow.DataBoundItem as Lieferant;
        }

        private void editLieferant()
        {
            Lieferant k = getSelected();
            if (k != null)
            {
                formHelper.openForm("", null, null, new lieferantEdit(k.Id));
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            formHelper.openForm("", null, null, new lieferantEdit());
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            editLieferant();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Lieferant k = getSelected();
            if (k == null) return;
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cf.setText(k.Lieferantennummer + " " + k.Name);
            if (cf.ShowDialog() == DialogResult.OK)
            {
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_delete<Lieferant>(null, k), true);
                fillListe();
            }
        }

        private void pagingGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) editLieferant();
        }

        private void pagingGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                editLieferant();
            }
        }

        private void txtSuche_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                startSuche();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            startSuche();
        }

        private void btnSucheLoeschen_Click(object sender, EventArgs e)
        {
            txtSuche.Text = "";
            startSuche();
        }

        private void btnFirst_Click(object sender, EventArgs e) { nav.Page = 1; }
        private void btnPrevious_Click(object sender, EventArgs e) { nav.Page = nav.Page - 1; }
        private void btnNext_Click(object sender, EventArgs e) { nav.Page = nav.Page + 1; }
        private void btnLast_Click(object sender, EventArgs e) { nav.Page = nav.Last; }
    }
}
