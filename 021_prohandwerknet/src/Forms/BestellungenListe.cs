using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.database;
using pro.handwerk.net;

namespace pro.handwerk.net.Forms
{
    /// <summary>
    /// The orders put on the order list (BestellungenHelper), newest first. Opened by name through formHelper.openForm("orders").
    /// </summary>
    public partial class BestellungenListe : SchoUserControl, ISchoUserControl
    {
        public BestellungenListe()
        {
            InitializeComponent();
            foreach (DataGridViewColumn spalte in dgvListe.Columns)
            {
                spalte.HeaderText = Language.getString(spalte.HeaderText);
            }
        }

        private void BestellungenListe_Load(object sender, EventArgs e)
        {
            queryInfo qi = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(Bestellungen), 0, "Id DESC");
            qi.addQueryType(typeof(Bestellungen), gen);
            dgvListe.DataSource = SchoDatabaseObjekt.db_load_list<Bestellungen>(qi, null, 1, 0, null).getListe();
            this.OnShown(new EventArgs());
        }

        #region ISchoUserControl Member
        public string controlType()
        {
            return "orders";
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
            return Language.getString("BESTELLUNGEN");
        }
        public string getHeaderWindowText()
        {
            return Language.getString("BESTELLUNGEN");
        }
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion
    }
}
