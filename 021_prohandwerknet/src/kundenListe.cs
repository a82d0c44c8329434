using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// The customers, by name. Opened by name through formHelper.openForm("kundenliste").
    /// </summary>
    public partial class kundenListe : SchoUserControl, ISchoUserControl
    {
        public kundenListe()
        {
            InitializeComponent();
            foreach (DataGridViewColumn spalte in dgvListe.Columns)
            {
                spalte.HeaderText = Language.getString(spalte.HeaderText);
            }
        }

        private void kundenListe_Load(object sender, EventArgs e)
        {
            queryInfo qi = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(Kunden), 0, "Name");
            qi.addQueryType(typeof(Kunden), gen);
            dgvListe.DataSource = SchoDatabaseObjekt.db_load_list<Kunden>(qi, null, 1, 0, null).getListe();
            this.OnShown(new EventArgs());
        }

        #region ISchoUserControl Member
        public string controlType()
        {
            return "kundenliste";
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
            return programmTeile.Kunden;
        }
        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }
        public string getHeaderText()
        {
            return Language.getString("KUNDEN");
        }
        public string getHeaderWindowText()
        {
            return Language.getString("KUNDEN");
        }
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion
    }
}
