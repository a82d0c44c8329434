using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// The alloy surcharges: every material of the Werkstoffe table with its factor. New, a double
    /// click or Bearbeiten open lzEdit; the list follows the saves and deletes.
    /// </summary>
    public partial class lzListe : SchoUserControl, ISchoUserControl
    {
        MonitoringList<Werkstoff> werkstoffe = new MonitoringList<Werkstoff>();

        public lzListe()
        {
            InitializeComponent();
        }

        private void lzListe_Load(object sender, EventArgs e)
        {
            foreach (DataGridViewColumn c in dgvWerkstoffe.Columns) c.HeaderText = Language.getString(c.HeaderText);
            MonitorActions.instance.InsertOrDeleteHappen += instance_InsertOrDeleteHappen;
            MonitorActions.instance.RaiseLocalChangesHandler += instance_RaiseLocalChangesHandler;
            laden();
            OnShown(new EventArgs());
        }

        public void laden()
        {
            queryInfo info = new queryInfo();
            info.addQueryType(typeof(Werkstoff), new queryGenerator(typeof(Werkstoff), 0, "WerkstoffNr"));
            werkstoffe = SchoDatabaseObjekt.db_load_list<Werkstoff>(info);
            dgvWerkstoffe.DataSource = null;
            dgvWerkstoffe.DataSource = werkstoffe.getListe();
        }

        private void instance_InsertOrDeleteHappen(object sender, InsertOrDeleteEventArgs e)
        {
            if (e.Datenbank == SchoDatabaseObjekt.construct<Werkstoff>(true).databaseName) laden();
        }

        private void instance_RaiseLocalChangesHandler(object sender, localChangeEventArgs e)
        {
            if (e.DatabaseName == SchoDatabaseObjekt.construct<Werkstoff>(true).databaseName) laden();
        }

        private Werkstoff aktuellerWerkstoff()
        {
            return dgvWerkstoffe.CurrentRow == null ? null : dgvWerkstoffe.CurrentRow.DataBoundItem as Werkstoff;
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            formHelper.openForm("lzEdit", FindForm());
        }

        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            Werkstoff w = aktuellerWerkstoff();
            if (w != null) formHelper.openForm("", FindForm(), null, new Forms.Settings.lzEdit(w));
        }

        private void dgvWerkstoffe_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btnBearbeiten_Click(sender, e);
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            Werkstoff w = aktuellerWerkstoff();
            if (w != null && MessageBox.Show(Language.getString("FRAGE_DATENSATZ_LOESCHEN"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_delete<Werkstoff>(null, w, "", null, false, ""), true);
            }
        }

        #region ISchoUserControl
        public string controlType()
        {
            return "lzListe";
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
            return programmTeile.Einstellungen;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        public string getHeaderText()
        {
            return Language.getString("LEGIERUNGSZUSCHLAEGE");
        }

        public string getHeaderWindowText()
        {
            return Language.getString("LEGIERUNGSZUSCHLAEGE");
        }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            MonitorActions.instance.InsertOrDeleteHappen -= instance_InsertOrDeleteHappen;
            MonitorActions.instance.RaiseLocalChangesHandler -= instance_RaiseLocalChangesHandler;
        }
        #endregion
    }
}
