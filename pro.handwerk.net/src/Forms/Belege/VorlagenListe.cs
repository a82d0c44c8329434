using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net.Forms.Belege
{
    /// <summary>
    /// List of the saved document templates. "Übernehmen" loads the chosen template's Beleg into
    /// BelegToLoad and closes; the opener reads it in its Closed handler.
    /// </summary>
    public partial class VorlagenListe : SchoUserControl, ISchoUserControl
    {
        MonitoringList<Vorlagen> vorlagen = null;

        /// <summary>
        /// Stays null when the list is closed without a choice.
        /// </summary>
        public Beleg BelegToLoad = null;

        public VorlagenListe()
        {
            InitializeComponent();
        }

        private void VorlagenListe_Load(object sender, EventArgs e)
        {
            loadVorlagen();
            // A template saved from an editor while the list is open shows up at once.
            belegEditSizable.beleghelper.changed += beleghelper_changed;
            OnShown(new EventArgs());
        }

        private void beleghelper_changed(object sender, EventArgs e)
        {
            loadVorlagen();
        }

        private void loadVorlagen()
        {
            vorlagen = SchoDatabaseObjekt.db_load_list<Vorlagen>(new queryInfo(), null, DatabaseLoadLevel.normal, 0, null);
            VorlagenSource.DataSource = vorlagen.getListe();
        }

        private Vorlagen getSelected()
        {
            Vorlagen v = null;
            foreach (DataGridViewRow r in pgvVorlagen.SelectedRows)
            {
                v = (Vorlagen)r.DataBoundItem;
            }
            return v;
        }

        private void uebernehmen()
        {
            Vorlagen v = getSelected();
            if (v != null)
            {
                BelegToLoad = v.Beleg;
            }
            FindForm().Close();
        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            uebernehmen();
        }

        private void pgvVorlagen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            uebernehmen();
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            Vorlagen v = getSelected();
            if (v != null && MessageBox.Show(Language.getString("FRAGE_DATENSATZ_LOESCHEN"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_delete<Vorlagen>(null, v), true);
                belegEditSizable.beleghelper.ItemRemoved();
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        public string controlType()
        {
            return "VorlagenListe";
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
            return programmTeile.Belege;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        public string getHeaderText()
        {
            return Language.getString("VORLAGE_AUSWAEHLEN");
        }

        public string getHeaderWindowText()
        {
            return Language.getString("VORLAGE_AUSWAEHLEN");
        }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            belegEditSizable.beleghelper.changed -= beleghelper_changed;
        }
    }
}
