using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Klassen.Settings;

namespace pro.handwerk.net
{
    /// <summary>
    /// The customer groups, by name. Opened by name through formHelper.openForm("kundengruppeListe").
    /// </summary>
    public partial class kundengruppeListe : SchoUserControl, ISchoUserControl
    {
        public kundengruppeListe()
        {
            InitializeComponent();
            foreach (DataGridViewColumn spalte in dgvListe.Columns)
            {
                spalte.HeaderText = Language.getString(spalte.HeaderText);
            }
        }

        private void kundengruppeListe_Load(object sender, EventArgs e)
        {
            queryInfo qi = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(Kundengruppe), 0, "Name");
            qi.addQueryType(typeof(Kundengruppe), gen);
            dgvListe.DataSource = SchoDatabaseObjekt.db_load_list<Kundengruppe>(qi, null, 1, 0, null).getListe();
            this.OnShown(new EventArgs());
        }

        #region ISchoUserControl Member
        public string controlType()
        {
            return "kundengruppeListe";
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
            return programmTeile.Kundengruppen;
        }
        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }
        public string getHeaderText()
        {
            return Language.getString("KUNDENGRUPPEN");
        }
        public string getHeaderWindowText()
        {
            return Language.getString("KUNDENGRUPPEN");
        }
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion
    }
}
