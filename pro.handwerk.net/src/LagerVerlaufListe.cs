using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// Stock history of one article: every booking in and out with date, reason, quantity, price and
    /// the employee who booked it, newest first.
    /// </summary>
    public partial class LagerVerlaufListe : SchoUserControl, ISchoUserControl
    {
        private Artikel artikel;

        public LagerVerlaufListe(Artikel art)
        {
            InitializeComponent();
            artikel = art;
        }

        #region ISchoUserControl Members
        public string controlType() { return "LagerVerlauf"; }
        public string datenZuControl() { return ""; }
        public bool restoreWindowOnStartup() { return false; }
        public programmTeile ProgrammTeil() { return programmTeile.Lager; }
        public formOpenMode multiOpen() { return formOpenMode.Tabbed; }
        public string getHeaderText()
        {
            return Language.getString("LAGERVERLAUF") + (artikel != null ? " " + artikel.ArtikelNr : "");
        }
        public string getHeaderWindowText() { return getHeaderText(); }
        public void formIsClosing(object sender, FormClosingEventArgs e) { }
        #endregion

        private void LagerVerlaufListe_Load(object sender, EventArgs e)
        {
            queryGenerator qg = new queryGenerator(typeof(Lagerverlauf), 0, "v.Id DESC", "", 1,
                "SELECT v.*, m.benutzername AS MitarbeiterName FROM `Lagerverlauf` AS v LEFT JOIN `mitarbeiter` AS m ON m.Id = v.Mitarbeiter WHERE v.ArtikelId = @artikelId");
            qg.Parameters.Add(new databaseParameter("@artikelId", artikel.Artikel_ID));
            queryInfo qi = new queryInfo();
            qi.addQueryType(typeof(Lagerverlauf), qg);
            dgvVerlauf.DataSource = SchoDatabaseObjekt.db_load_list<Lagerverlauf>(qi, null, DatabaseLoadLevel.normal).getListe();
            lblBestand.Text = Language.getString("LAGER_LAGERBESTAND") + ": " + artikel.Lagerbestand.ToString("N2");
            OnShown(new EventArgs());
        }
    }
}
