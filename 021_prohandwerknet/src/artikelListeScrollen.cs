using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Klassen.Settings;

namespace pro.handwerk.net
{
    /// <summary>
    /// The articles of the catalogue used last (Konfiguration.LetzterKatalog); as the stock list only those in
    /// stock. Opened by name through formHelper.openForm("artikelliste", "lagerliste", "lager").
    /// </summary>
    public partial class artikelListeScrollen : SchoUserControl, ISchoUserControl
    {
        private readonly bool lager;

        public artikelListeScrollen() : this(false)
        {
        }

        public artikelListeScrollen(bool lager)
        {
            this.lager = lager;
            InitializeComponent();
            foreach (DataGridViewColumn spalte in dgvListe.Columns)
            {
                spalte.HeaderText = Language.getString(spalte.HeaderText);
            }
        }

        private void artikelListeScrollen_Load(object sender, EventArgs e)
        {
            queryInfo qi = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(Artikel), 0, "ArtikelNr");
            if (Konfiguration.Instance.LetzterKatalog > 0)
            {
                gen.databaseName = Konfiguration.Instance.LetzterKatalog + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Artikel>(true).databaseName;
                if (lager) gen.WhereString = "WHERE Lagerbestand > 0";
                qi.addQueryType(typeof(Artikel), gen);
                dgvListe.DataSource = SchoDatabaseObjekt.db_load_list<Artikel>(qi, null, 1, 0, null).getListe();
            }
            this.OnShown(new EventArgs());
        }

        #region ISchoUserControl Member
        public string controlType()
        {
            return lager ? "lagerliste" : "artikelliste";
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
            return lager ? programmTeile.Lager : programmTeile.Artikel;
        }
        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }
        public string getHeaderText()
        {
            return Language.getString(lager ? "LAGERBESTAND" : "ARTIKEL");
        }
        public string getHeaderWindowText()
        {
            return Language.getString(lager ? "LAGERBESTAND" : "ARTIKEL");
        }
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion
    }
}
