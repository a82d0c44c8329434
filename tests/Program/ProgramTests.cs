using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using database;
using MySql.Data.MySqlClient;
using pro.handwerk.net;
using pro.handwerk.net.database;
using pro.handwerk.net.Forms.Login;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Klassen.Settings;
using Xunit;

namespace Tests.Program
{
    [CollectionDefinition("021 Programm", DisableParallelization = true)]
    public class ProgrammCollection { }

    /// <summary>
    /// The jobs of 021's entities and start, on SQLite (temp folder) and MariaDB (fresh database,
    /// 127.0.0.1, user enterprise), through Program and the entities as the program joins them.
    /// Dialogs are answered by a timer that clicks the buttons a user would.
    /// </summary>
    [Collection("021 Programm")]
    public class ProgramTests
    {
        public static IEnumerable<object[]> Systeme = new[] { new object[] { "sqlite" }, new object[] { "mysql" } };
        static readonly Type programm = typeof(Beleg).Assembly.GetType("pro.handwerk.net.Program");

        static object Rufe(string methode, params object[] args)
        {
            try
            {
                return programm.GetMethod(methode, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// A settings folder of its own, and the database as Program.loadConfig sets it up.
        /// </summary>
        static string Oeffne(string system, bool anlegen = true)
        {
            string ordner = Path.Combine(Path.GetTempPath(), "handwerk" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(ordner);
            programSettings.firmenVersion = "PELNELIX";
            programSettings.Instance.strAppPath = ordner;
            programSettings.dbase = new db();
            programSettings.settings = new dbsettings { createDb = true, strAppPath = ordner, strDatabasePath = Path.Combine(ordner, "Data", "Db") + Path.DirectorySeparatorChar };
            Konfiguration.Instance.NetworkMysql = system == "mysql";
            if (system == "mysql")
            {
                programSettings.dbase.dbsystem = databaseSystem.MYSQL;
                programSettings.settings.mysqlServer = "127.0.0.1";
                programSettings.settings.mysqlPort = "3306";
                programSettings.settings.mysqlUser = programSettings.settings.mysqlPass = "enterprise";
                programSettings.settings.strAdressDatabaseMysql = "handwerk_" + Guid.NewGuid().ToString("N").Substring(0, 12);
                using (var con = new MySqlConnection("Server=127.0.0.1;Uid=enterprise;Pwd=enterprise;"))
                {
                    con.Open();
                    new MySqlCommand("CREATE DATABASE " + programSettings.settings.strAdressDatabaseMysql, con).ExecuteNonQuery();
                }
            }
            programSettings.dbase.createInstance(programSettings.settings);
            programSettings.dbase.createInstance2(programSettings.settings);
            sdb.theDatabase = programSettings.dbase;
            if (anlegen) Rufe("createDatabase");
            return ordner;
        }

        static DataTable Sql(string sql)
        {
            return SchoDatabaseObjekt.loadQuery(sql);
        }

        static void Speichere<T>(T o)
        {
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<T>(null, o), true);
        }

        /// <summary>
        /// Every table and column of the database, to compare two states of the schema.
        /// </summary>
        static string Schema(string system)
        {
            if (system == "sqlite")
                return string.Join("\n", Sql("SELECT sql FROM sqlite_master ORDER BY name").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            return string.Join("\n", Sql("SELECT TABLE_NAME, COLUMN_NAME, COLUMN_TYPE, COLUMN_DEFAULT FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() ORDER BY TABLE_NAME, COLUMN_NAME").Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r.ItemArray)))
                + string.Join("\n", Sql("SELECT TABLE_NAME, INDEX_NAME, COLUMN_NAME FROM information_schema.STATISTICS WHERE TABLE_SCHEMA = DATABASE() ORDER BY TABLE_NAME, INDEX_NAME, COLUMN_NAME").Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r.ItemArray)));
        }

        [Theory, MemberData(nameof(Systeme))]
        public void CreateDatabaseCreatesEveryTable(string system)
        {
            Oeffne(system);
            var tabellen = new[] { typeof(AbsProjekt), typeof(Kunden), typeof(Person), typeof(Notiz), typeof(Bild), typeof(personBezeichnungKunde), typeof(dblog),
                typeof(Mitarbeiter), typeof(Kundengruppe), typeof(PersonBezeichnungLieferant), typeof(Lieferant), typeof(Dokument), typeof(TerminAbs), typeof(Beleg),
                typeof(BelegGruppe), typeof(BelegPosition), typeof(Formular), typeof(Bestellungen), typeof(Vorlagen), typeof(PrintData), typeof(programData),
                typeof(StammBankDaten), typeof(TextBaustein), typeof(TextBaustein_Kategorie), typeof(Lagerverlauf), typeof(Aufgaben), typeof(AufgabenVerlauf),
                typeof(BelegStandardBaustein), typeof(NrKreise), typeof(Kataloge), typeof(Mahnung), typeof(Zahlungseingang), typeof(Werkstoff), typeof(mahnStufe),
                typeof(Onlineauftrag), typeof(CALBELOR), typeof(belegpos_kalkulation), typeof(Bankverbindung), typeof(Lastschrift), typeof(Mailvorlage),
                typeof(Schriftverkehr), typeof(Leistung), typeof(Ausfuehrungstermin), typeof(Leistungsverlauf), typeof(DokumentLieferant) }
                .Select(t => ((SchoDatabaseObjekt)Activator.CreateInstance(t)).databaseName)
                .Concat(new[] { "mitarbeiter_to_termine", "person_to_mitarbeiter" });
            foreach (string tabelle in tabellen)
            {
                Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM `" + tabelle + "`").Rows[0][0]));
            }
        }

        [Theory, MemberData(nameof(Systeme))]
        public void SchemaUpgradeAddsWhatIsMissingAndKeepsTheRest(string system)
        {
            Oeffne(system);
            Beleg alt = SchoDatabaseObjekt.construct<Beleg>(true);
            alt.BelegNr = "R-1";
            Speichere(alt);
            // An older database: without the invoice link of documents and without execution dates.
            SchoDatabaseObjekt.loadQuery("ALTER TABLE `belege` DROP COLUMN `RechnungsId`");
            SchoDatabaseObjekt.loadQuery("DROP TABLE `Ausfuehrungstermine`");

            Rufe("checkeDBNeuerungen");
            Assert.Equal(-1L, Convert.ToInt64(Sql("SELECT RechnungsId FROM `belege`").Rows[0][0]));
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM `Ausfuehrungstermine`").Rows[0][0]));

            string erst = Schema(system);
            Rufe("checkeDBNeuerungen");
            Assert.Equal(erst, Schema(system));
        }

        static BelegPosition Position(decimal menge, decimal preis, decimal steuer, decimal rabatt = 0)
        {
            BelegPosition p = SchoDatabaseObjekt.construct<BelegPosition>(true);
            p.Bezeichnung = "Pos";
            p.Menge = menge;
            p.EinzelPreis = preis;
            p.Steuersatz = steuer;
            p.Rabatt = rabatt;
            return p;
        }

        [Theory, MemberData(nameof(Systeme))]
        public void DocumentTotals(string system)
        {
            Oeffne(system);
            Beleg b = SchoDatabaseObjekt.construct<Beleg>(true);
            b.BelegArt = Belegarten.RECHNUNG.ToString();
            b.Rabatt = 2;
            b.Zuschlag = 10;
            BelegGruppe a = SchoDatabaseObjekt.construct<BelegGruppe>(true);
            a.Rabatt = 10;
            a.Zuschlag_aktiv = true;
            a.BelegPositionen.addItem(Position(2, 100m, 19));
            BelegGruppe c = SchoDatabaseObjekt.construct<BelegGruppe>(true);
            c.BelegPositionen.addItem(Position(3, 33.33m, 7, 5));
            b.BelegGruppen.addItem(a);
            b.BelegGruppen.addItem(c);
            b.getZuschlagsDaten();

            Action<Beleg> pruefe = x =>
            {
                // Sections 180.00 (10 % off 200) and 94.9905 (5 % off 3 x 33.33), 2 % document
                // discount, 10 % surcharge on the first section; VAT per rate.
                Assert.Equal(274.99m, x.Errechnet_NettoEnd);
                Assert.Equal(5.50m, x.Errechnet_BelegRabatt);
                Assert.Equal(18.00m, x.zuschlagBerechnet);
                Assert.Equal(287.49m, x.Errechnet_Gesamtpreis_netto);
                var mwst = x.mwstListe();
                Assert.Equal(new[] { 19m, 7m }, mwst.Values.Select(m => m.MwStSatz).ToArray());
                Assert.Equal(new[] { 194.40m, 93.09m }, mwst.Values.Select(m => m.nettoBetrag).ToArray());
                Assert.Equal(new[] { 36.94m, 6.52m }, mwst.Values.Select(m => m.EnthalteneMehrwertsteuer).ToArray());
                Assert.Equal(330.95m, x.Errechnet_Gesamtpreis_brutto);
            };
            pruefe(b);
            b.Gesamtpreis_netto = b.Errechnet_Gesamtpreis_netto;
            b.Gesamtpreis_brutto = b.Errechnet_Gesamtpreis_brutto;
            Speichere(b);
            Beleg geladen = SchoDatabaseObjekt.db_load<Beleg>(b.Id);
            pruefe(geladen);
            Assert.Equal(330.95m, geladen.Gesamtpreis_brutto);

            // A fixed price keeps the totals the user sets.
            geladen.Festpreis = true;
            geladen.Errechnet_Gesamtpreis_brutto = 300m;
            Assert.Equal(300m, geladen.Gesamtpreis_brutto);

            // Swiss version: 5-Rappen rounding of every total.
            programSettings.firmenVersion = "CH";
            Assert.Equal(275.00m, b.Errechnet_NettoEnd);
            Assert.Equal(0m, b.Errechnet_Gesamtpreis_brutto % 0.05m);
        }

        [Theory, MemberData(nameof(Systeme))]
        public void CustomerWithPersonsSavesAndLoadsWhole(string system)
        {
            Oeffne(system);
            Kunden k = SchoDatabaseObjekt.construct<Kunden>(true);
            k.Name = "Meier GmbH";
            k.Kundennummer = "K-100";
            foreach (string name in new[] { "Anna", "Bernd" })
            {
                var bez = new personBezeichnungKunde { Bezeichnung = "Büro " + name, PersonObjekt = new Person { Vorname = name, Nachname = "Meier", Ort = "Köln" } };
                k.AdressBezeichnungen.addItem(bez);
            }
            k.Bankverbindungen.addItem(new Bankverbindung { Bankname = "Sparkasse", Iban = "DE02370501980001802057", UseForLastschrift = true });
            Speichere(k);

            Kunden geladen = Kunden.load(k.Id, 99, null);
            Assert.Equal("Meier GmbH", geladen.Name);
            Assert.Equal(new[] { "Anna", "Bernd" }, geladen.personenListe.Select(p => p.Vorname).ToArray());
            Assert.Equal("Anna", geladen.hauptAnsprechpartner.Vorname);
            Assert.Equal("Büro Bernd", geladen.AdressBezeichnungen.getListe()[1].Bezeichnung);
            Assert.Equal("DE02370501980001802057", geladen.lastschriftKonto.Iban);
            Assert.False(geladen.isModified);
        }

        /// <summary>
        /// Answers the dialogs of the start as a user would, each window once.
        /// </summary>
        sealed class Bediener : IDisposable
        {
            readonly Timer timer = new Timer { Interval = 100 };
            readonly HashSet<Form> erledigt = new HashSet<Form>();
            public string System = "sqlite", Passwort = "geheim1";
            public List<string> Fenster = new List<string>();

            public Bediener()
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Visible || erledigt.Contains(f)) continue;
                        erledigt.Add(f);
                        string name = f.GetType() == typeof(Form) ? f.Controls[0].GetType().Name : f.GetType().Name;
                        Fenster.Add(name);
                        // After the tick: a dialog opened by the click has to see further ticks.
                        f.BeginInvoke((Action)(() => Bediene(f, name)));
                    }
                };
                timer.Start();
            }

            static Control C(Form f, string name)
            {
                return f.Controls.Find(name, true).Single();
            }

            void Bediene(Form f, string name)
            {
                switch (name)
                {
                    case "FirstStart":
                        ((RadioButton)C(f, System == "sqlite" ? "rbEinzelplatz" : "rbServer")).Checked = true;
                        ((Button)C(f, "btnWeiter")).PerformClick();
                        break;
                    case "formDbAnlegen":
                        f.DialogResult = DialogResult.OK;
                        break;
                    case "formServerSettings":
                        C(f, "txtIp").Text = "127.000.000.001";
                        C(f, "txtUser").Text = C(f, "txtPass").Text = "enterprise";
                        C(f, "txtDatabase").Text = programSettings.settings.strAdressDatabaseMysql;
                        ((Button)C(f, "schoButton3")).PerformClick();
                        ((Button)C(f, "schoButton1")).PerformClick();
                        break;
                    case "CredentialEdit":
                        C(f, "txtPass").Text = C(f, "txtPass2").Text = Passwort;
                        ((Button)C(f, "btnSave")).PerformClick();
                        break;
                    case "Login":
                        C(f, "txtPasswort").Text = Passwort;
                        ((Button)C(f, "btnAnmelden")).PerformClick();
                        if (f.Visible) erledigt.Remove(f);
                        break;
                    case "mainForm":
                        f.Close();
                        break;
                }
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        [Theory, MemberData(nameof(Systeme))]
        public void FirstStartCreatesTheDatabase(string system)
        {
            string ordner = Oeffne(system, false);
            programSettings.dbase = new db();
            using (var bediener = new Bediener { System = system })
            {
                Assert.True((bool)Rufe("loadConfig"));
                Assert.Contains(system == "sqlite" ? "formDbAnlegen" : "formServerSettings", bediener.Fenster);
            }
            Assert.True(File.Exists(system == "sqlite" ? Path.Combine(ordner, "Data", "Db", "database.s3db") : Path.Combine(ordner, "Data", "Config", "config.xml")));
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM `mitarbeiter`").Rows[0][0]));
            Assert.Equal(system == "mysql", Konfiguration.Instance.NetworkMysql);
        }

        [Fact]
        public void FirstStartCreatesTheAdministrator()
        {
            string home = Path.Combine(Path.GetTempPath(), "handwerkhome" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, "data"));
            programSettings._instance = null;
            using (var bediener = new Bediener())
            {
                Rufe("Main", new object[] { new string[0] });
                Assert.Equal(new[] { "FirstStart", "formDbAnlegen", "CredentialEdit", "Login", "mainForm" }, bediener.Fenster);
            }
            DataTable admin = Sql("SELECT * FROM `mitarbeiter`");
            Assert.Equal("Admin", admin.Rows[0]["benutzername"]);
            Assert.Equal(SecurityHelper.CalculateMD5Hash("geheim1"), admin.Rows[0]["kennwort"]);
            Assert.True(Convert.ToBoolean(admin.Rows[0]["isAdmin"]));
            Assert.All(SecurityHelper.Decrypt((byte[])admin.Rows[0]["zugriff"], "<ENCRYPTION_PASSWORD>", "<ENCRYPTION_SALT>"), r => Assert.Equal((byte)SchoAccessControl.AccessState.Vollzugriff, r));
            Assert.Single(Sql("SELECT * FROM `person_to_mitarbeiter`").Rows);
            // Logged in by the login, logged out when the main window closed.
            Assert.Equal(Convert.ToInt64(admin.Rows[0]["Id"]), programSettings.Instance.MyIdAsInteger);
            Assert.False(Convert.ToBoolean(admin.Rows[0]["loggedin"]));
            // His person has no name yet: the clerk of documents and projects is his user name.
            Assert.Equal("Admin", programSettings.Instance.MitarbeiterName);
            Assert.True(File.Exists(Path.Combine(home, "config", "pro.handwerk.net", "Data", "Db", "database.s3db")));
        }

        [Theory, MemberData(nameof(Systeme))]
        public void LoginChecksThePassword(string system)
        {
            Oeffne(system);
            programSettings._instance = null;
            Mitarbeiter m = SchoDatabaseObjekt.construct<Mitarbeiter>(true);
            m.benutzername = "anna";
            m.kennwort = SecurityHelper.CalculateMD5Hash("richtig");
            m.Personen.addItem(new Person { Vorname = "Anna", Nachname = "Berg" });
            Speichere(m);

            foreach (string passwort in new[] { "falsch", "richtig" })
            {
                var login = new Login();
                login.SetLoginData("anna", passwort);
                var frm = new Form { Controls = { login } };
                frm.Shown += (s, e) => ((Button)login.Controls.Find("btnAnmelden", true)[0]).PerformClick();
                var t = new Timer { Interval = 500 };
                t.Tick += (s, e) => { t.Stop(); frm.Close(); };
                t.Start();
                frm.ShowDialog();
                t.Dispose();
                Assert.Equal(passwort == "richtig", login.Auth);
            }
            Assert.Equal(m.Id, programSettings.Instance.MyIdAsInteger);
            Assert.Equal("Anna Berg", programSettings.Instance.MitarbeiterName.Trim());
            Assert.True(SchoDatabaseObjekt.db_load<Mitarbeiter>(m.Id).loggedin);
        }

        static IEnumerable<string> Texte(Control c)
        {
            IEnumerable<string> eigene = c is DataGridView ? ((DataGridView)c).Columns.Cast<DataGridViewColumn>().Select(s => s.HeaderText) : new string[0];
            return eigene.Concat(new[] { c.Text }).Concat(c.Controls.Cast<Control>().SelectMany(Texte));
        }

        /// <summary>
        /// The screens that the main menu opens by name show no language key without its text.
        /// </summary>
        [Fact]
        public void EveryKeyOfTheMenuScreensHasItsText()
        {
            Programmdaten.NeueDatenbank("menue");
            programSettings.Instance.designMode = false;
            // As the first administrator, who sees every column.
            bool admin = programSettings.Instance.IsAdmin;
            programSettings.Instance.IsAdmin = true;
            var main = new mainForm();
            programSettings.Instance.mainForm = main;
            var fehlt = new List<string>();
            // A screen that asks on closing whether to save is answered "Zurücksetzen".
            using var antwort = new Timer { Interval = 200 };
            antwort.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(o => o is pro.handwerk.net.Controls.confirmForm).ToList()) box.DialogResult = DialogResult.Cancel;
            };
            antwort.Start();
            foreach (ToolStripMenuItem oben in ((MenuStrip)main.panelMainMenu.Controls[0]).Items)
                foreach (ToolStripItem eintrag in oben.DropDownItems)
                {
                    if (!(eintrag.Tag is string name)) continue;
                    // As formHelper.openForm hosts the screen that the entry names.
                    using (Form f = new Form { Size = new System.Drawing.Size(1000, 700) })
                    {
                        SchoUserControl screen = formHelper.getControlByName(name);
                        screen.Dock = DockStyle.Fill;
                        f.Controls.Add(screen);
                        f.Show();
                        Application.DoEvents();
                        f.Refresh();
                        fehlt.AddRange(Texte(f).Where(s => s.StartsWith("*Fehlt:")).Select(s => name + " " + s));
                        (screen as ISchoUserControl)?.formIsClosing(f, new FormClosingEventArgs(CloseReason.UserClosing, false));
                    }
                }
            programSettings.Instance.IsAdmin = admin;
            Assert.Empty(fehlt);
        }

        /// <summary>
        /// A screen name that formHelper does not know opens no window.
        /// </summary>
        [Fact]
        public void OpenFormMitUnbekanntemNamenOeffnetNichts()
        {
            Programmdaten.NeueDatenbank("unbekannt");
            programSettings.Instance.mainForm = new mainForm();
            int offen = Application.OpenForms.Count;
            formHelper.openForm("unbekannt");
            Assert.Equal(offen, Application.OpenForms.Count);
        }

        /// <summary>
        /// Programm › Layout speichern with an empty name: the dialog stays open and asks for a name.
        /// </summary>
        [Fact]
        public void LayoutSpeichernOhneNamenBleibtOffen()
        {
            Programmdaten.NeueDatenbank("layout");
            var main = new mainForm();
            bool offen = false;
            string hinweis = null, titel = null;
            using var klick = new Timer { Interval = 200 };
            bool geklickt = false;
            klick.Tick += (s, e) =>
            {
                Form dlg = Application.OpenForms.OfType<layoutSave>().SingleOrDefault(f => f.Visible);
                if (dlg == null) return;
                if (!geklickt)
                {
                    geklickt = true;
                    ((Button)dlg.Controls.Find("btnSave", true).Single()).PerformClick();
                    return;
                }
                // Still open on the next tick, after the click.
                klick.Stop();
                offen = true;
                hinweis = dlg.Controls.Find("transparentLabel1", true).Single().Text;
                titel = dlg.Text;
                dlg.Close();
            };
            klick.Start();
            ((MenuStrip)main.panelMainMenu.Controls[0]).Items.Cast<ToolStripMenuItem>().SelectMany(o => o.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Name == "menuLayoutSpeichern").PerformClick();
            Assert.True(offen);
            Assert.Equal(Language.getString("NAME_EINGEBEN"), hinweis);
            Assert.Equal("Layout speichern", titel);
        }
    }
}
