using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Klassen.Settings;

namespace pro.handwerk.net
{
    /// <summary>
    /// The categories of the catalogue used last (Konfiguration.LetzterKatalog). Opened by name through formHelper.openForm("kategorieListe").
    /// </summary>
    public partial class kategorieListe : SchoUserControl, ISchoUserControl
    {
        public kategorieListe()
        {
            InitializeComponent();
            foreach (DataGridViewColumn spalte in dgvListe.Columns)
            {
                spalte.HeaderText = Language.getString(spalte.HeaderText);
            }
        }

        private void kategorieListe_Load(object sender, EventArgs e)
        {
            queryInfo qi = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(Kategorie), 0, "Sortierung, Name");
            if (Konfiguration.Instance.LetzterKatalog > 0)
            {
                gen.databaseName = Konfiguration.Instance.LetzterKatalog + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Kategorie>(true).databaseName;
                qi.addQueryType(typeof(Kategorie), gen);
                dgvListe.DataSource = SchoDatabaseObjekt.db_load_list<Kategorie>(qi, null, 1, 0, null).getListe();
            }
            this.OnShown(new EventArgs());
        }

        #region ISchoUserControl Member
        public string controlType()
        {
            return "kategorieListe";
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
            return programmTeile.Produkte;
        }
        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }
        public string getHeaderText()
        {
            return Language.getString("KATEGORIEN");
        }
        public string getHeaderWindowText()
        {
            return Language.getString("KATEGORIEN");
        }
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion
    }
}
