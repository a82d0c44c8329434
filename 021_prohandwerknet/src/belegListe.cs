using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Klassen.Settings;

namespace pro.handwerk.net
{
    /// <summary>
    /// The documents, newest first. Opened by name through formHelper.openForm("belegliste").
    /// </summary>
    public partial class belegListe : SchoUserControl, ISchoUserControl
    {
        public belegListe()
        {
            InitializeComponent();
            foreach (DataGridViewColumn spalte in dgvListe.Columns)
            {
                spalte.HeaderText = Language.getString(spalte.HeaderText);
            }
        }

        private void belegListe_Load(object sender, EventArgs e)
        {
            queryInfo qi = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(Beleg), 0, "Id DESC");
            qi.addQueryType(typeof(Beleg), gen);
            dgvListe.DataSource = SchoDatabaseObjekt.db_load_list<Beleg>(qi, null, 1, 0, null).getListe();
            this.OnShown(new EventArgs());
        }

        #region ISchoUserControl Member
        public string controlType()
        {
            return "belegliste";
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
            return programmTeile.Belege;
        }
        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }
        public string getHeaderText()
        {
            return Language.getString("BELEGLISTE");
        }
        public string getHeaderWindowText()
        {
            return Language.getString("BELEGLISTE");
        }
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion
    }
}
