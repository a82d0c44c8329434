using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// The materials with their alloy surcharge factor (lzEdit edits them). Opened by name through formHelper.openForm("lzListe").
    /// </summary>
    public partial class lzListe : SchoUserControl, ISchoUserControl
    {
        public lzListe()
        {
            InitializeComponent();
            foreach (DataGridViewColumn spalte in dgvListe.Columns)
            {
                spalte.HeaderText = Language.getString(spalte.HeaderText);
            }
        }

        private void lzListe_Load(object sender, EventArgs e)
        {
            queryInfo qi = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(Werkstoff), 0, "WerkstoffNr");
            qi.addQueryType(typeof(Werkstoff), gen);
            dgvListe.DataSource = SchoDatabaseObjekt.db_load_list<Werkstoff>(qi, null, 1, 0, null).getListe();
            this.OnShown(new EventArgs());
        }

        #region ISchoUserControl Member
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
            return true;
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
            return Language.getString("LEGIERUNGSZUSCHLAEGE_ANPASSEN");
        }
        public string getHeaderWindowText()
        {
            return Language.getString("LEGIERUNGSZUSCHLAEGE_ANPASSEN");
        }
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion
    }
}
