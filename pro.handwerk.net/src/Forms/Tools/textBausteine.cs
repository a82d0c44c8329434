using pro.handwerk.net.database;
using System;
using System.Linq;
using System.Windows.Forms;
using pro.handwerk.net.Controls;
using database;

namespace pro.handwerk.net.Forms.Tools
{
    /// <summary>
    /// Textbausteine verwalten: Liste nach Kategorie und Suchtext, anlegen, ändern, löschen. Eine
    /// im Kategoriefeld neu eingegebene Kategorie wird beim Speichern angelegt.
    /// </summary>
    public partial class textBausteine : SchoUserControl, ISchoUserControl
    {
        MonitoringList<TextBaustein_Kategorie> kats = null;
        MonitoringList<TextBaustein> bausteine = null;
        TextBaustein aktuell = null;

        public textBausteine()
        {
            InitializeComponent();
        }

        private void textBausteine_Load(object sender, EventArgs e)
        {
            loadKategorien();
            loadBausteine();
            ActiveControl = schoTextBox1;

            OnShown(new EventArgs());
            schoCombobox1.SelectedValueChanged += new EventHandler(schoCombobox1_SelectedValueChanged);
            BausteinSource.CurrentChanged += new EventHandler(BausteinSource_CurrentChanged);
            zeigeBaustein(BausteinSource.Current as TextBaustein);
        }

        private void schoCombobox1_SelectedValueChanged(object sender, EventArgs e)
        {
            loadBausteine();
        }

        private void BausteinSource_CurrentChanged(object sender, EventArgs e)
        {
            zeigeBaustein(BausteinSource.Current as TextBaustein);
        }

        private void zeigeBaustein(TextBaustein b)
        {
            aktuell = b;
            txtKurzbezeichnung.Text = b == null ? "" : b.Kurzbezeichnung;
            TextBaustein_Kategorie kat = b == null ? null : kats.getListe().FirstOrDefault(k => k.Id == b.Kategorie);
            cmbKategorie.Text = kat == null ? "" : kat.Name;
            rtbText.Rtf = b == null ? "" : b.Text;
        }

        private void loadBausteine()
        {
            TextBaustein_Kategorie kat = schoCombobox1.SelectedItem as TextBaustein_Kategorie;
            queryInfo qi = new queryInfo();
            queryGenerator qg = new queryGenerator(typeof(TextBaustein), 0, "", "", 1, null);
            qg.Query = "SELECT b.Name AS KategorieName, a.* FROM textbausteine AS a LEFT JOIN txtkategorien AS b ON a.kategorie = b.id WHERE a.Kurzbezeichnung LIKE @Suche";
            qg.Parameters.Add(new databaseParameter("@Suche", "%" + schoTextBox1.Text.Trim() + "%"));
            if (kat != null && kat.Id > 0)
            {
                qg.Query += " AND a.Kategorie = @Kategorie";
                qg.Parameters.Add(new databaseParameter("@Kategorie", kat.Id));
            }
            qi.qinfo.Add(typeof(TextBaustein), qg);
            bausteine = SchoDatabaseObjekt.db_load_list<TextBaustein>(qi, null, DatabaseLoadLevel.complete, 0, null);
            BausteinSource.DataSource = typeof(TextBaustein);
            BausteinSource.DataSource = bausteine.getListe();
        }

        private void loadKategorien()
        {
            kats = SchoDatabaseObjekt.db_load_list<TextBaustein_Kategorie>(new queryInfo(), null, DatabaseLoadLevel.complete, 0, null);
            cmbKategorie.DataSource = kats.getListe().ToList();
            cmbKategorie.DisplayMember = "Name";

            TextBaustein_Kategorie alle = new TextBaustein_Kategorie();
            alle.Name = Language.getString("ALLE");
            var filter = kats.getListe().ToList();
            filter.Insert(0, alle);
            KategorieSource.DataSource = typeof(TextBaustein_Kategorie);
            KategorieSource.DataSource = filter;
            schoCombobox1.DataSource = KategorieSource;
            schoCombobox1.ValueMember = "Id";
            schoCombobox1.DisplayMember = "Name";
        }

        /// <summary>
        /// Die Kategorie zum eingegebenen Namen; ein neuer Name wird als Kategorie gespeichert.
        /// </summary>
        private long getKategorieId(string name)
        {
            name = name.Trim();
            if (name.Length == 0)
                return 0;
            TextBaustein_Kategorie kat = kats.getListe().FirstOrDefault(k => k.Name == name);
            if (kat == null)
            {
                kat = new TextBaustein_Kategorie();
                kat.Name = name;
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(null, kat));
                long id = kat.Id;
                TextBaustein_Kategorie filter = schoCombobox1.SelectedItem as TextBaustein_Kategorie;
                schoCombobox1.SelectedValueChanged -= new EventHandler(schoCombobox1_SelectedValueChanged);
                loadKategorien();
                if (filter != null) schoCombobox1.SelectedValue = filter.Id;
                schoCombobox1.SelectedValueChanged += new EventHandler(schoCombobox1_SelectedValueChanged);
                return id;
            }
            return kat.Id;
        }

        public string controlType()
        {
            return "textBausteine";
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
            return programmTeile.Einstellungen;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        public string getHeaderText()
        {
            return Language.getString("TEXTBAUSTEINE");
        }

        public string getHeaderWindowText()
        {
            return Language.getString("TEXTBAUSTEINE");
        }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void schoButton1_Click(object sender, EventArgs e)
        {
            loadBausteine();
        }

        private void schoTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                loadBausteine();
        }

        /// <summary>
        /// Neuer Textbaustein: die Felder werden geleert, Speichern legt ihn an.
        /// </summary>
        private void schoButton3_Click(object sender, EventArgs e)
        {
            pgvKate.ClearSelection();
            zeigeBaustein(null);
            txtKurzbezeichnung.Focus();
        }

        private void schoButton4_Click(object sender, EventArgs e)
        {
            if (txtKurzbezeichnung.Text.Trim().Length == 0)
            {
                MessageBox.Show(Language.getString("KEIN_NAME"));
                return;
            }
            TextBaustein b = aktuell ?? new TextBaustein();
            b.Kurzbezeichnung = txtKurzbezeichnung.Text.Trim();
            b.Kategorie = getKategorieId(cmbKategorie.Text);
            b.Text = rtbText.Rtf;
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(null, b), true);
            long id = b.Id;
            loadBausteine();
            TextBaustein neu = bausteine.getListe().FirstOrDefault(x => x.Id == id);
            if (neu != null)
                BausteinSource.Position = BausteinSource.IndexOf(neu);
        }

        private void schoButton2_Click(object sender, EventArgs e)
        {
            if (aktuell == null || aktuell.Id == 0)
                return;
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cf.setText(aktuell.Kurzbezeichnung);
            if (cf.ShowDialog() == DialogResult.OK)
            {
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_delete(null, aktuell), true);
                loadBausteine();
            }
        }
    }
}
