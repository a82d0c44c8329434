using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Controls;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// Customer list: paging, search over customer and person data, new, edit and delete.
    /// </summary>
    public partial class kundenListe : SchoUserControl, ISchoUserControl
    {
        MonitoringList<Kunden> kunden = new MonitoringList<Kunden>();
        queryGenerator nav;

        public kundenListe()
        {
            InitializeComponent();
        }

        #region ISchoUserControl Members
        public string controlType() { return "kundenliste"; }
        public string datenZuControl() { return ""; }
        public bool restoreWindowOnStartup() { return true; }
        public programmTeile ProgrammTeil() { return programmTeile.Kunden; }
        public formOpenMode multiOpen() { return formOpenMode.Unique; }
        public string getHeaderText() { return Language.getString("KUNDEN"); }
        public string getHeaderWindowText() { return Language.getString("KUNDEN"); }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            MonitorActions.instance.InsertOrDeleteHappen -= instance_InsertOrDeleteHappen;
        }
        #endregion

        private void kundenListe_Load(object sender, EventArgs e)
        {
            startSuche();
            MonitorActions.instance.InsertOrDeleteHappen += instance_InsertOrDeleteHappen;
            this.pagingGridView1.fitRowsCountChanged += pagingGridView1_fitRowsCountChanged;
            OnShown(new EventArgs());
        }

        void instance_InsertOrDeleteHappen(object sender, InsertOrDeleteEventArgs e)
        {
            if (e.Datenbank == SchoDatabaseObjekt.construct<Kunden>(true).databaseName)
            {
                fillListe();
            }
        }

        /// <summary>
        /// Searches customer number, name and match code and the names, towns and streets of the
        /// customers' persons. An empty term lists all customers.
        /// </summary>
        private void startSuche()
        {
            string von = " FROM `kunden` AS k LEFT JOIN `Adressen_Bezeichnung` AS b ON b.KundenId = k.Id LEFT JOIN `person` AS p ON b.AdressId = p.Id" +
                " WHERE k.Kundennummer LIKE @such OR k.Name LIKE @such OR k.Matchcode LIKE @such OR p.Nachname LIKE @such OR p.Vorname LIKE @such OR p.Ort LIKE @such OR p.Strasse LIKE @such";
            nav = new queryGenerator(typeof(Kunden), Math.Max(1, Math.Min(pagingGridView1.rowsZahl, 100)), "k.Name", "", 1);
            nav.Query = "SELECT DISTINCT k.*" + von;
            nav.countQueryString = "SELECT COUNT(DISTINCT k.Id) AS anzahl" + von;
            nav.Parameters.Add(new databaseParameter("@such", "%" + txtSuche.Text.Trim() + "%"));
            nav.pageChanged += (s, p) => fillListe();
            fillListe();
        }

        private void fillListe()
        {
            queryInfo qi = new queryInfo();
            qi.addQueryType(typeof(Kunden), nav);
            kunden = SchoDatabaseObjekt.db_load_list<Kunden>(qi, null, 3);
            pagingGridView1.DataSource = kunden.getListe();
            lblSeite.Text = nav.Page.ToString() + " / " + Math.Max(1, nav.Last).ToString();
        }

        private void pagingGridView1_fitRowsCountChanged()
        {
            nav.PerPage = Math.Max(1, pagingGridView1.rowsZahl);
            fillListe();
        }

        private Kunden getSelected()
        {
            return pagingGridView1.CurrentRow == null ? null : pagingGridView1.CurrentRow.DataBoundItem as Kunden;
        }

        private void editKunde()
        {
            Kunden k = getSelected();
            if (k != null)
            {
                formHelper.openForm("", null, null, new Forms.Personen.personEdit(k.Id));
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            formHelper.openForm("", null, null, new Forms.Personen.personEdit());
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            editKunde();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Kunden k = getSelected();
            if (k == null) return;
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cf.setText(k.Kundennummer + " " + k.Name);
            if (cf.ShowDialog() == DialogResult.OK)
            {
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_delete<Kunden>(null, k), true);
                fillListe();
            }
        }

        private void pagingGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) editKunde();
        }

        private void pagingGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                editKunde();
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
