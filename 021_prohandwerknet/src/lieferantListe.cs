using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Klassen.Settings;

namespace pro.handwerk.net
{
    /// <summary>
    /// The suppliers, by name. Opened by name through formHelper.openForm("lieferantenListe").
    /// </summary>
    public partial class lieferantListe : SchoUserControl, ISchoUserControl
    {
        public lieferantListe()
        {
            InitializeComponent();
            foreach (DataGridViewColumn spalte in dgvListe.Columns)
            {
                spalte.HeaderText = Language.getString(spalte.HeaderText);
            }
        }

        private void lieferantListe_Load(object sender, EventArgs e)
        {
            queryInfo qi = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(Lieferant), 0, "Name");
            qi.addQueryType(typeof(Lieferant), gen);
            dgvListe.DataSource = SchoDatabaseObjekt.db_load_list<Lieferant>(qi, null, 1, 0, null).getListe();
            this.OnShown(new EventArgs());
        }

        #region ISchoUserControl Member
        public string controlType()
        {
            return "lieferantenListe";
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
            return programmTeile.Lieferanten;
        }
        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }
        public string getHeaderText()
        {
            return Language.getString("LIEFERANTEN");
        }
        public string getHeaderWindowText()
        {
            return Language.getString("LIEFERANTEN");
        }
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion
    }
}
