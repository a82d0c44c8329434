using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Controls;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net
{
    /// <summary>
    /// Customer groups: the names are edited in the list; new and removed groups are written when
    /// the list is saved.
    /// </summary>
    public partial class kundengruppeListe : SchoUserControl, ISchoUserControl
    {
        private MonitoringList<Kundengruppe> gruppen = new MonitoringList<Kundengruppe>();

        public kundengruppeListe()
        {
            InitializeComponent();
            // pagingGridView makes itself read-only when it is laid out; the names are edited here.
            dgvGruppen.ReadOnly = false;
        }

        #region ISchoUserControl Members
        public string controlType() { return "kundengruppeListe"; }
        public string datenZuControl() { return ""; }
        public bool restoreWindowOnStartup() { return true; }
        public programmTeile ProgrammTeil() { return programmTeile.Kundengruppen; }
        public formOpenMode multiOpen() { return formOpenMode.Unique; }
        public string getHeaderText() { return Language.getString("KUNDENGRUPPEN"); }
        public string getHeaderWindowText() { return Language.getString("KUNDENGRUPPEN"); }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            this.Validate();
            if (gruppen.isModified && e.Cancel == false)
            {
                confirmForm cf = new confirmForm(confirmIcon.Hand, confirmArt.Aenderungen);
                cf.setText(getHeaderText());
                DialogResult dr = cf.ShowDialog();
                if (dr == DialogResult.OK) speichern();
                else if (dr == DialogResult.Abort) e.Cancel = true;
            }
        }
        #endregion

        private void kundengruppeListe_Load(object sender, EventArgs e)
        {
            fillListe();
            OnShown(new EventArgs());
        }

        private void fillListe()
        {
            queryInfo qi = new queryInfo();
            qi.addQueryType(typeof(Kundengruppe), new queryGenerator(typeof(Kundengruppe), 0, "Name", "", 1));
            gruppen = SchoDatabaseObjekt.db_load_list<Kundengruppe>(qi, null, DatabaseLoadLevel.normal);
            dgvGruppen.DataSource = gruppen.getListe();
        }

        private void speichern()
        {
            this.Validate();
            dgvGruppen.EndEdit();
            SchoDatabaseObjekt.db_save(gruppen.saveMonitorList(), true);
            fillListe();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Kundengruppe k = SchoDatabaseObjekt.construct<Kundengruppe>(true);
            k.Name = Language.getString("KUNDENGRUPPE_NEU");
            gruppen.addItem(k, true);
            dgvGruppen.CurrentCell = dgvGruppen.Rows[dgvGruppen.Rows.Count - 1].Cells[0];
            dgvGruppen.BeginEdit(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Kundengruppe k = dgvGruppen.CurrentRow == null ? null : dgvGruppen.CurrentRow.DataBoundItem as Kundengruppe;
            if (k == null) return;
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cf.setText(k.Name);
            if (cf.ShowDialog() == DialogResult.OK)
            {
                gruppen.removeItem(k);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            speichern();
        }

        private void btnDiscard_Click(object sender, EventArgs e)
        {
            fillListe();
        }
    }
}
