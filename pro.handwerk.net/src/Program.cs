/*
 * Starts the desktop application: it picks the UI language, carries user settings over, fills the
 * shared path fields of programSettings, loads or creates the XML configuration, connects the
 * database, brings its schema up to date, asks for a login and finally runs the main window. Main
 * drives these steps in a fixed order because they share static state in programSettings,
 * Konfiguration and SchoDatabaseObjekt. Paths must be set before loadConfig, loadConfig or
 * firstStart must create the database instance before any query, and the schema checks run before
 * login. The schema helpers can be rerun on every start: they add columns, tables and indexes only
 * when absent, and on MySQL createIndex calls a stored procedure that createDatabase installs.
 */
using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using debugHelper;
using database;
using pro.handwerk.net.Klassen.Settings;
using System.Threading;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Forms.Login;
using pro.handwerk.net.Forms;
using pro.handwerk.net.Forms.FirstStart;

namespace pro.handwerk.net
{
    /// <summary>
    /// Holds only static members; all state lives in the shared programSettings, Konfiguration and
    /// SchoDatabaseObjekt objects, not in this class.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for dialogs and
        /// COM-based controls, so the entry point carries this attribute.
        /// </summary>
        [STAThread]
        static void Main(string[] arguments)
        {
            // Both calls must come before the first window is created;
            // SetCompatibleTextRenderingDefault throws once any control exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Runs before any form is built, so every control picks up strings from the chosen
            // language.
            updateLanguage();

            // Upgrade copies user settings saved by a previous application version into the
            // current store; saving the flag as false keeps this from running again on later
            // starts.
            if (Properties.Settings.Default.UpgradeRequired)
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.UpgradeRequired = false;
                Properties.Settings.Default.Save();
            }

            // Fixes the edition string for the whole run; later code compares
            // programSettings.firmenVersion against literal values, such as the check before
            // fillLeistungskatalog_Pritalix.
            programSettings.firmenVersion = "PELNELIX";

            // The database object and its settings are created empty here; loadConfig or
            // firstStart later fill the settings and call createInstance on this object.
            programSettings.dbase = new db();
            programSettings.settings = new dbsettings();

            // DebugHelp Pfad hier setzen
            debugHelp.writePath = programSettings.Instance.strAppPath;
            debugHelp.debug("---------------------------------------------------------------------------------------------------");
            debugHelp.debug("Programm gestartet");

            programSettings.Instance.designMode = false; // DesignMode (true, false)

            // ApplicationData resolves to the user's roaming folder, for example
            // "C:\Users\<name>\AppData\Roaming".
            programSettings.Instance.strAppPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); // für Releaseversion auskommentieren
            // All app-specific paths that follow build on this folder and rely on its trailing
            // directory separator. strExportPath and strKopienPath are appended to it as plain text.
            programSettings.Instance.strAppPath = Path.Combine(programSettings.Instance.strAppPath, "pro.handwerk.net") + Path.DirectorySeparatorChar;
            programSettings.Instance.strVorlagenPath = Path.Combine(Application.StartupPath, "Templates");
            // For example, if strExportPath held "Export\", it becomes
            // "<AppData>\pro.handwerk.net\Export\"; running these two lines a second time would
            // prefix the folder twice.
            programSettings.Instance.strExportPath = programSettings.Instance.strAppPath + programSettings.Instance.strExportPath;
            programSettings.Instance.strKopienPath = programSettings.Instance.strAppPath + programSettings.Instance.strKopienPath;
            // Both external paths are read through RegistryHelper on each start rather than taken
            // from the configuration file.
            programSettings.Instance.strPathProService = RegistryHelper.getProServicePath();
            programSettings.Instance.strPathDexFibu = RegistryHelper.getDexFibuPath();
            // Only the first argument is inspected. "PHX|C:\temp\a.xml" sets bPhoenix and stores
            // "C:\temp\a.xml" in bPhoenixDatei; Replace removes every occurrence of the prefix,
            // not just the leading one. Any other argument is ignored.
            if (arguments.Length > 0)
            {
                if (arguments[0].StartsWith("PHX|"))
                {
                    programSettings.Instance.bPhoenix = true;
                    programSettings.Instance.bPhoenixDatei = arguments[0].Replace("PHX|", "");
                }
            }
            

            // The application folder has to exist before loadConfig creates the settings subfolder
            // inside it and reads or writes the config file there.
            if (!Directory.Exists(programSettings.Instance.strAppPath))
            {
                try
                {
                    Directory.CreateDirectory(programSettings.Instance.strAppPath);
                }
                catch (Exception)
                {
                    MessageBox.Show("Programmpfad nicht beschreibbar, beende Programm." + programSettings.Instance.strAppPath);
                    Application.Exit();
                }
            }
            var dbsystem = programSettings.dbase.dbsystem;

            // loadConfig returns true only when an existing configuration opened the database or
            // when firstStart completed a setup; on false, Main skips everything down to the final
            // log lines.
            if (loadConfig())
            {
                // Writes the configuration back right away, so values set by firstStart, such as
                // NetworkMysql and the data paths, are kept for the next start.
                Konfiguration.writeConfig(Konfiguration.Instance);

                var createuser = false;
                var createuser_user = "";
                var createuser_pass = "";
                // check ob es User gibt
                var dt = programSettings.dbase.Instance.ExecuteQuery("SELECT COUNT(benutzername) AS anz FROM `mitarbeiter`");
                if (dt.Rows.Count > 0)
                {
                    // With the table present but no users, a first administrator is built and
                    // saved before the login dialog, so that dialog has an account to check
                    // against.
                    if (int.Parse(dt.Rows[0]["anz"].ToString()) == 0)
                    {
                        // es gibt keine User, wir erstellen einen
                        SchoDatabaseObjekt.benutzer = "Admin";
                        // construct<T>(true) builds the new user and person; the person goes into
                        // the user's Personen list through addItemSilent before the save below.
                        var b = SchoDatabaseObjekt.construct<Mitarbeiter>(true);
                        var p = SchoDatabaseObjekt.construct<Person>(true);
                        b.Personen.addItemSilent(p);
                        b.benutzername = "Admin";
                        b.isAdmin = true;
                        // The first account gets full rights through both the isAdmin flag and the
                        // AdminAccess access set.
                        b.zugriff = SchoAccessControl.AdminAccess;
                        // The credential control is hosted in a plain form built on the fly; the
                        // form is sized to the control's MinimumSize, and its minimum and maximum
                        // sizes are pinned to that size so it cannot be resized.
                        using (var login = new CredentialEdit())
                        {
                            var frmLogin = new Form();
                            login.Dock = DockStyle.Fill;
                            frmLogin.ShowIcon = false;
                            frmLogin.MaximizeBox = false;
                            frmLogin.MinimizeBox = false;
                            frmLogin.ClientSize = login.MinimumSize;
                            frmLogin.MinimumSize = frmLogin.Size;
                            frmLogin.MaximumSize = frmLogin.Size;
                            frmLogin.Controls.Add(login);
                            frmLogin.StartPosition = FormStartPosition.CenterScreen;
                            frmLogin.ShowDialog();

                            // PasswordKlar is kept only in a local to prefill the login dialog
                            // below, while the user object receives Password. The user name typed
                            // here replaces the "Admin" name set above.
                            createuser_pass = login.PasswordKlar;
                            b.kennwort = login.Password;
                            createuser_user = b.benutzername = login.User;
                            createuser = true;
                        }
                        // An empty password means the dialog closed without credentials; the
                        // program exits and return leaves Main before any user is saved, so the
                        // next start finds zero users and asks again.
                        if (string.IsNullOrEmpty(b.kennwort))
                        {
                            Application.Exit();
                            return;
                        }
                        SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Mitarbeiter>(null, b), true);
                        var id = b.Id;
                    }
                }
                else
                {
                    // es gibt die datenbank noch nicht!
                    createDatabase();
                }
                // Runs on every start, after a fresh createDatabase too, so columns and tables the
                // entity classes gained after a database was created get added to it.
                checkeDBNeuerungen();
                var login_form = new Login();
                // Right after the bootstrap above, the new credentials are filled in so the user
                // does not have to type them a second time.
                if (createuser)
                    login_form.SetLoginData(createuser_user, createuser_pass);
                // The Controls initializer adds login_form to the form; docking and the pinned
                // size below follow the same pattern as the credential dialog.
                Form frm = new Form() { ShowIcon = false, MaximizeBox = false, MinimizeBox = false, StartPosition = FormStartPosition.CenterScreen, Controls = { login_form } };
                login_form.Dock = DockStyle.Fill;
                frm.ClientSize = login_form.MinimumSize;
                frm.MinimumSize = frm.Size;
                frm.MaximumSize = frm.Size;
                frm.ShowDialog();
                // Auth tells whether the login succeeded; without it the program exits without
                // opening the main window.
                if (login_form.Auth)
                {
                    // lade Einstellungen aus der Datenbank
                    SchoDatabaseObjekt.benutzer = login_form.Benutzer;
                    var main = new mainForm();
                    main.WindowState = FormWindowState.Maximized;
                    programSettings.Instance.designMode = false;
                    programSettings.Instance.mainForm = main; //für DesignMode immer auf false stellen danach wieder auf true!
                    // License check, database state and loading tables into objects run after
                    // mainForm is stored in programSettings and before the window is shown.
                    programSettings.checkLizenz();
                    var res = programSettings.Instance.DatabaseOpen;
                    programSettings.fillTableToObject();
                    // PRITALIX: the service catalogue (short codes) the building editor and the imports look up.
                    if (programSettings.firmenVersion == "PRITALIX") programSettings.fillLeistungskatalog_Pritalix();
                    // The Postservice (letters by post, 012) works in the folder the settings name.
                    if (programSettings.PostServiceAktiv && !string.IsNullOrEmpty(Konfiguration.Instance.PfadPostserviceDB))
                    {
                        programData firma = FirmenStamm.Instance.ProgramData;
                        // The Postservice debits the firm's own account (the one marked for direct debits).
                        StammBankDaten konto = FirmenStamm.Instance.lastschriftKonto;
                        // Initialize gets the postservice folder, firm name, customer number and
                        // the direct-debit account's IBAN and BIC, with empty strings when no such
                        // account exists; if it returns false the field is set back to null, so no
                        // postservice object exists for the session.
                        programSettings.Instance.postservice = new TelvaLio.DexPostservice();
                        if (!programSettings.Instance.postservice.Initialize(Konfiguration.Instance.PfadPostserviceDB, firma.Name, firma.Kundennummer, konto?.Iban ?? "", konto?.Bic ?? ""))
                            programSettings.Instance.postservice = null;
                    }
                    // Registered only after a successful login, so the exit handler that clears
                    // the logged-in flag runs only when a user actually signed in.
                    Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
                    // Run blocks until the main window closes; the closing log lines below come
                    // after that.
                    Application.Run(main);
                }
                else
                {
                    Application.Exit();
                }
            }
            
            // Reached on every path through Main except the early return when no admin password
            // was entered.
            debugHelp.debug("Programm Beendet");
            debugHelp.debug("---------------------------------------------------------------------------------------------------");
        }
        /// <summary>
        /// The base name of a "*.language" file in the startup folder wins, for example
        /// "de-DE.language" yields "de-DE"; without such a file the current culture name, such as
        /// "en-US", is used. With several such files, the first one GetFiles returns is taken, and
        /// that order is not guaranteed.
        /// </summary>
        static void updateLanguage()
        {
            var dirInfo = new DirectoryInfo(Application.StartupPath);
            var fi = dirInfo.GetFiles("*.language");
            if (fi.Length > 0)
            {
                Language.UpdateLanguage(Path.GetFileNameWithoutExtension(fi[0].FullName));
            }
            else
            {
                Language.UpdateLanguage(Thread.CurrentThread.CurrentCulture.ToString());
            }
        }
        /// <summary>
        /// Pulls user settings from a previous version, reloads them from disk and saves them; any
        /// failure is only shown in a message box and execution continues.
        /// </summary>
        static void updateSettings()
        {
            try
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.Reload();
                Properties.Settings.Default.Save();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// On exit the current user's record is loaded again by id and its loggedin flag cleared,
        /// so the database no longer shows that user as signed in; if no record matches the id,
        /// nothing is saved.
        /// </summary>
        static void Application_ApplicationExit(object sender, EventArgs e)
        {
            var myUser = SchoDatabaseObjekt.db_load<Mitarbeiter>(programSettings.Instance.MyIdAsInteger);
            if (myUser != null)
            {
                myUser.loggedin = false;
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Mitarbeiter>(null, myUser), false);
            }
        }

        /// <summary>
        /// Creates the tables for each listed entity class. On MySQL it first replaces the stored
        /// procedure that createIndex calls; CREATE PROCEDURE fails when a procedure of that name
        /// exists, hence the drop before it. It ends with checkeDBNeuerungen, so a new database
        /// also gets the columns and tables added by those checks.
        /// </summary>
        public static void createDatabase()
        {
            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                // erstellce hilfsroutinen
                deleteStoredProcedure();
                createStoredProcedure();
            }
            // firstStart also calls this method when a database file already exists, so these
            // calls run against existing databases as well as empty ones.
            SchoDatabaseObjekt.createDatabase<AbsProjekt>();
            SchoDatabaseObjekt.createDatabase<Kunden>();
            SchoDatabaseObjekt.createDatabase<Person>();
            SchoDatabaseObjekt.createDatabase<Notiz>();
            SchoDatabaseObjekt.createDatabase<Bild>();
            SchoDatabaseObjekt.createDatabase<personBezeichnungKunde>();
            // global:: is needed because inside namespace pro.handwerk.net the name database
            // resolves to pro.handwerk.net.database first.
            SchoDatabaseObjekt.createDatabase<global::database.dblog>();
            SchoDatabaseObjekt.createDatabase<Mitarbeiter>();
            SchoDatabaseObjekt.createDatabase<Kundengruppe>();
            SchoDatabaseObjekt.createDatabase<PersonBezeichnungLieferant>();
            SchoDatabaseObjekt.createDatabase<Lieferant>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.Dokument>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.TerminAbs>();
            SchoDatabaseObjekt.createDatabase<Beleg>();
            SchoDatabaseObjekt.createDatabase<BelegGruppe>();
            SchoDatabaseObjekt.createDatabase<BelegPosition>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.Formular>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.Bestellungen>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.Vorlagen>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.PrintData>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.programData>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.StammBankDaten>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.TextBaustein>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.TextBaustein_Kategorie>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.Lagerverlauf>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.Aufgaben>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.AufgabenVerlauf>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.BelegStandardBaustein>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.NrKreise>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.Kataloge>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.Mahnung>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.Zahlungseingang>();
            SchoDatabaseObjekt.createDatabase<pro.handwerk.net.database.Werkstoff>();

            checkeDBNeuerungen();
        }

        /// <summary>
        /// Additive schema updates, run at every start. Each step checks before it changes
        /// anything, so rerunning is harmless, and new steps go at the end. Order matters where a
        /// step needs an earlier one, as the KundenName column must exist before the UPDATE that
        /// fills it. Any exception stops the remaining steps and is shown in a message box; the
        /// whole list is tried again on the next start.
        /// </summary>
        static void checkeDBNeuerungen()
        {
            try
            {
                // Relation tables hold two BIGINT id columns, one per side, and each column gets
                // its own index below, so lookups from either side can use one.
                createRelTable("mitarbeiter_to_termine", "mitarbeiterid", "termineId");
                createIndex("mitarbeiter_to_termine", "mitarbeiterid");
                createIndex("mitarbeiter_to_termine", "termineId");

                createRelTable("person_to_mitarbeiter", "personId", "mitarbeiterid");
                createIndex("person_to_mitarbeiter", "personId");
                createIndex("person_to_mitarbeiter", "mitarbeiterid");

                createIndex("adressen_bezeichnung", "AdressId");
                createIndex("adressen_bezeichnung", "KundenId");

                // Table names come from databaseName on a freshly constructed object rather than
                // from literals, so they follow whatever name the entity class defines.
                createIndex(SchoDatabaseObjekt.construct<Beleg>().databaseName, "gebucht");
                // 14.02.17
                checkField("Lagerverlauf", "BelegId", "long", "'0'");

                // createDatabase<T> is called here for tables an existing database may lack; Bild,
                // Formular, Mahnung, Zahlungseingang and Werkstoff also appear in createDatabase,
                // so a new database meets these calls twice.
                SchoDatabaseObjekt.createDatabase<Mahnung>();
                SchoDatabaseObjekt.createDatabase<Zahlungseingang>();
                SchoDatabaseObjekt.createDatabase<mahnStufe>();
                SchoDatabaseObjekt.createDatabase<Onlineauftrag>();
                SchoDatabaseObjekt.createDatabase<Formular>();
                SchoDatabaseObjekt.createDatabase<Bild>();
                SchoDatabaseObjekt.createDatabase<CALBELOR>();
                SchoDatabaseObjekt.createDatabase<Werkstoff>();
                SchoDatabaseObjekt.createDatabase<belegpos_kalkulation>();
                // Defaults are SQL literals appended verbatim after DEFAULT, so the quotes are
                // part of the argument. On MySQL this call yields "ALTER TABLE `<table>` ADD
                // COLUMN `Storno` <mapped bool type> DEFAULT '0'".
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "Storno", "bool", "'0'");
                // Without a default the column is added with no DEFAULT clause, so existing rows
                // hold NULL in it.
                checkField(SchoDatabaseObjekt.construct<Mahnung>().databaseName, "Titel", "text");
                checkField(SchoDatabaseObjekt.construct<Mahnung>().databaseName, "Intervall", "integer");
                checkField(SchoDatabaseObjekt.construct<mahnStufe>().databaseName, "Intervall", "integer");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "Empfaenger_Steuernummer", "text");
                checkField(SchoDatabaseObjekt.construct<Person>().databaseName, "Steuernummer", "text");
                checkField(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "Alternativpos", "bool", "false");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "WebId", "long", "0");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "Benutzer", "text");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "Passwort", "text");
                checkField(SchoDatabaseObjekt.construct<Mitarbeiter>().databaseName, "pad_id", "long", "'0'");
                checkField(SchoDatabaseObjekt.construct<Formular>().databaseName, "FormularTyp", "text");
                checkField(SchoDatabaseObjekt.construct<Formular>().databaseName, "AnlegDatum", "text");
                checkField(SchoDatabaseObjekt.construct<Formular>().databaseName, "PdfData", "byte");
                checkField(SchoDatabaseObjekt.construct<Onlineauftrag>().databaseName, "Insert_Id", "long", "'0'");
                checkField(SchoDatabaseObjekt.construct<Onlineauftrag>().databaseName, "Online_Id", "long", "'0'");
                checkField(SchoDatabaseObjekt.construct<Onlineauftrag>().databaseName, "Tabelle", "text");
                checkField(SchoDatabaseObjekt.construct<Onlineauftrag>().databaseName, "Daten", "byte");
                checkField(SchoDatabaseObjekt.construct<AbsProjekt>().databaseName, "Calbelor_Zustaendig_Name", "text");
                checkField(SchoDatabaseObjekt.construct<AbsProjekt>().databaseName, "Calbelor_Name", "text");
                checkField(SchoDatabaseObjekt.construct<AbsProjekt>().databaseName, "Heizungsfirma_Name", "text");
                checkField(SchoDatabaseObjekt.construct<AbsProjekt>().databaseName, "Calbelor_Zustaendig_checked", "bool", "'0'");
                checkField(SchoDatabaseObjekt.construct<AbsProjekt>().databaseName, "Calbelor_checked", "bool", "'0'");
                checkField(SchoDatabaseObjekt.construct<AbsProjekt>().databaseName, "Heizungsfirma_checked", "bool", "'0'");
                checkField(SchoDatabaseObjekt.construct<BelegGruppe>().databaseName, "Alternativ", "bool", "'0'");
                checkField(SchoDatabaseObjekt.construct<Mitarbeiter>().databaseName, "Mail_Kontoname", "text");
                checkField(SchoDatabaseObjekt.construct<Mitarbeiter>().databaseName, "Mail_Servername", "text");
                checkField(SchoDatabaseObjekt.construct<Mitarbeiter>().databaseName, "Mail_Port", "text");
                checkField(SchoDatabaseObjekt.construct<Mitarbeiter>().databaseName, "Mail_SSL", "bool", "'0'");
                checkField(SchoDatabaseObjekt.construct<Mitarbeiter>().databaseName, "Mail_Benutzername", "text");
                checkField(SchoDatabaseObjekt.construct<Mitarbeiter>().databaseName, "Mail_Passwort", "text");
                checkField(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "LzFaktor", "decimal", "'0'");
                checkField(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "Werkstoff", "text");
                checkField(SchoDatabaseObjekt.construct<BelegGruppe>().databaseName, "Zusatzbezeichnung", "text");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "Geliefert", "bool", "'0'");
                checkField(SchoDatabaseObjekt.construct<PrintData>().databaseName, "BildFuss", "byte");
                // changeFeld acts only on MySQL; on other systems the Daten column keeps its type.
                changeFeld(SchoDatabaseObjekt.construct<Formular>().databaseName, "Daten", "byte");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "Modus", "text");
                checkField(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "Einheit_gewicht", "text");
                checkField(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "Einheit_laenge", "text");
                if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
                {
                    // Removes ONLY_FULL_GROUP_BY from the mode of the current MySQL session only;
                    // SET without GLOBAL changes neither the server setting nor other connections.
                    programSettings.dbase.Instance.ExecuteQuery("SET sql_mode=(SELECT REPLACE(@@sql_mode,'ONLY_FULL_GROUP_BY',''));");
                    changeFeld(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "Bezeichnung", "text");
                }
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "freieBelegNr", "text");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "GenesisKnr", "text");
                checkField(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "Rabattfaehig", "bool", "'0'");
                checkField(SchoDatabaseObjekt.construct<Person>().databaseName, "Aussendienst", "text");
                checkField(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "ManuellBerechnet", "bool", "'0'");
                checkField(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "Pos_Details", "text");
                checkField(SchoDatabaseObjekt.construct<BelegGruppe>().databaseName, "Zuschlag_aktiv", "bool", "'0'");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "Zuschlag", "decimal", "'0'");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "Aussendienst", "text");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "Ansprechpartner", "text");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "GebaeudeArt", "text");
                checkField(SchoDatabaseObjekt.construct<BelegGruppe>().databaseName, "Umbruch", "bool", "'0'");

                SchoDatabaseObjekt.createDatabase<Bankverbindung>();
                SchoDatabaseObjekt.createDatabase<Lastschrift>();
                checkField(SchoDatabaseObjekt.construct<Kunden>().databaseName, "Zahlart", "text");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "Zahlart", "text");
                checkField(SchoDatabaseObjekt.construct<StammBankDaten>().databaseName, "UseForLastschrift", "bool", "'0'");
                SchoDatabaseObjekt.createDatabase<Mailvorlage>();
                SchoDatabaseObjekt.createDatabase<Schriftverkehr>();
                checkField(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "LieferantArtnr", "text");
                checkField(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "Pos_zusatz", "text");
                checkField(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "Freie_Posnr", "text");
                checkField(SchoDatabaseObjekt.construct<Kunden>().databaseName, "FreieKundennummer", "text");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "Bankname", "text");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "Iban", "text");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "BIC", "text");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "GlaeubigerId", "text");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "LagerKorrektur", "bool", "'0'");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "LagerGebucht", "bool", "'0'");
                checkField(SchoDatabaseObjekt.construct<BelegStandardBaustein>().databaseName, "Zahlart", "text");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "Mandantnr", "text");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "Beraternr", "text");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "BeginnWirtschaftsjahr", "text");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "Zahlkonto", "text");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "Gegenkonto", "text");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "UseDebitorenKonto", "bool", "'0'");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "SollVersteuerung", "bool", "'0'");
                checkField(SchoDatabaseObjekt.construct<Kunden>().databaseName, "DebitorenNr", "text");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "StornoDatum", "text");
                // Existing rows get -1, not 0, in RechnungsId.
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "RechnungsId", "long", "'-1'");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "LieferantId", "long", "'0'");
                createIndex(SchoDatabaseObjekt.construct<Beleg>().databaseName, "LieferantId");
                // The factor columns default to 1, so existing customers, positions and firm data
                // read a factor of 1 instead of NULL once the column is added.
                checkField(SchoDatabaseObjekt.construct<Kunden>().databaseName, "Faktor", "decimal", "'1'");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "AWFaktor", "decimal", "'1'");
                checkField(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "Faktor", "decimal", "'1'");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "Kundennummer", "text");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "DebitorenNr", "text");
                SchoDatabaseObjekt.createDatabase<Leistung>();
                // Numeric defaults are accepted quoted or unquoted; both forms appear in this
                // list.
                checkField(SchoDatabaseObjekt.construct<Leistung>().databaseName, "IstVerlaufLeistung", "bool", "0");
                checkField(SchoDatabaseObjekt.construct<Leistung>().databaseName, "DatumVerlauf", "text");
                checkField(SchoDatabaseObjekt.construct<AbsProjekt>().databaseName, "lieferantId", "long", "'0'");
                // Existing positions get 1 in Durchfuehrung.
                checkField(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "Durchfuehrung", "integer", "1");
                SchoDatabaseObjekt.createDatabase<Ausfuehrungstermin>();
                SchoDatabaseObjekt.createDatabase<Leistungsverlauf>();
                checkField(SchoDatabaseObjekt.construct<Leistung>().databaseName, "Rgv", "integer", "0");
                checkField(SchoDatabaseObjekt.construct<Ausfuehrungstermin>().databaseName, "Abgerechnet", "bool", "0");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "AWFaktorEingang", "decimal", "'1'");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "Standort_Bemerkung", "text");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "Lieferanschrift_Bemerkung", "text");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "LzZusatzAusweisen", "bool", "0");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "LiefernMontieren", "bool", "0");
                checkField(SchoDatabaseObjekt.construct<BelegGruppe>().databaseName, "LegZusatz", "bool", "0");
                SchoDatabaseObjekt.createDatabase<DokumentLieferant>();
                checkField(SchoDatabaseObjekt.construct<Lieferant>().databaseName, "StatistikGedruckt", "bool", "0");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "MischkalkulationDone", "bool", "0");
                checkField(SchoDatabaseObjekt.construct<Leistungsverlauf>().databaseName, "RechnungsNr", "text");
                checkField(SchoDatabaseObjekt.construct<AbsProjekt>().databaseName, "Zyklus", "text");
                checkField(SchoDatabaseObjekt.construct<Lieferant>().databaseName, "KreditorenNr", "text");
                checkField(SchoDatabaseObjekt.construct<BelegGruppe>().databaseName, "NurWortListenpreis", "bool", "0");
                checkField(SchoDatabaseObjekt.construct<AbsProjekt>().databaseName, "BankId", "long", "'0'");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "Zuschlag", "decimal", "'0'");
                checkField(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "Buchungskonto", "integer", "0");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "BlankoAngebot", "bool", "0");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "LegierungszuschlagExtra", "bool", "0");
                checkField(SchoDatabaseObjekt.construct<Leistungsverlauf>().databaseName, "BelegJahr", "integer", "0");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "Zuschlag_DW", "decimal", "'0'");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "Zuschlag_EW", "decimal", "'0'");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "Zuschlag_KS", "decimal", "'0'");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "Zuschlag_S", "decimal", "'0'");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "Zuschlag_VR", "decimal", "'0'");
                checkField(SchoDatabaseObjekt.construct<programData>().databaseName, "Zuschlag_EDEL", "decimal", "'0'");
                checkField(SchoDatabaseObjekt.construct<Person>().databaseName, "UId", "text");
                checkField(SchoDatabaseObjekt.construct<Person>().databaseName, "Ablaufdatum", "text");
                checkField(SchoDatabaseObjekt.construct<Beleg>().databaseName, "Empfaenger_UId", "text");
                checkField(SchoDatabaseObjekt.construct<Person>().databaseName, "Ablaufdatum2", "text");
                checkField(SchoDatabaseObjekt.construct<BelegPosition>().databaseName, "Edelstahlzuschlag", "bool", "'0'");
                // The customer's name is stored with the project (the overview reads only `projekte`);
                // projects saved before the column existed take it from their customer.
                checkField(SchoDatabaseObjekt.construct<AbsProjekt>().databaseName, "KundenName", "text");
                // The WHERE clause limits the update to rows still NULL with a positive KundenId,
                // so later starts only touch new gaps; a project whose KundenId matches no
                // customer keeps NULL because the subquery returns nothing.
                programSettings.dbase.Instance.ExecuteQuery("UPDATE `projekte` SET KundenName = (SELECT Name FROM `kunden` WHERE `kunden`.Id = `projekte`.KundenId) WHERE KundenName IS NULL AND KundenId > 0");

                // Catalogue tables are checked last, inside the same try block, so an earlier
                // failure skips them too.
                checkArtikelDB();
            }
            catch (Exception e)
            {
                // Only a message; startup continues with whatever schema steps succeeded before
                // the exception.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Each catalogue listed in `kataloge` has its own article and discount tables named
        /// "&lt;catalogue Id&gt;_&lt;entity table name&gt;"; for a catalogue row with Id 3 the
        /// columns are checked in tables prefixed "3_". With no catalogue rows nothing is checked.
        /// </summary>
        private static void checkArtikelDB()
        {
            var dbResult = programSettings.dbase.Instance.ExecuteQuery("SELECT * FROM `kataloge`");
            if (dbResult.Rows.Count > 0)
            {
                foreach (DataRow row in dbResult.Rows)
                {
                    checkField(row["Id"].ToString() + "_" + SchoDatabaseObjekt.construct<Artikel>().databaseName, "Werkstoff", "text");
                    checkField(row["Id"].ToString() + "_" + SchoDatabaseObjekt.construct<Artikel>().databaseName, "Einheit_laenge", "text");
                    checkField(row["Id"].ToString() + "_" + SchoDatabaseObjekt.construct<KategorieKundenRabatt>().databaseName, "Bezeichnung", "text");
                    checkField(row["Id"].ToString() + "_" + SchoDatabaseObjekt.construct<KategorieKundenRabatt>().databaseName, "Klemmbaender", "bool", "'1'");
                    checkField(row["Id"].ToString() + "_" + SchoDatabaseObjekt.construct<Artikel>().databaseName, "LieferantNameZusatz", "text");
                    checkField(row["Id"].ToString() + "_" + SchoDatabaseObjekt.construct<Artikel>().databaseName, "LieferantArtnr", "text");
                    checkField(row["Id"].ToString() + "_" + SchoDatabaseObjekt.construct<KategorieKundenRabatt>().databaseName, "KlemmbaenderProzentual", "bool", "0");
                    checkField(row["Id"].ToString() + "_" + SchoDatabaseObjekt.construct<KategorieKundenRabatt>().databaseName, "KlemmbaenderProz", "decimal", "0");
                    checkField(row["Id"].ToString() + "_" + SchoDatabaseObjekt.construct<Artikel>().databaseName, "Buchungskonto", "integer", "0");
                    checkField(row["Id"].ToString() + "_" + SchoDatabaseObjekt.construct<Artikel>().databaseName, "Edelstahlzuschlag", "bool", "0");
                }
            }
            dbResult = null;
        }

        /// <summary>
        /// Builds CREATE TABLE IF NOT EXISTS in the quoting of the active system, backticks for
        /// MySQL and brackets for SQLite; for ("mitarbeiter_to_termine", "mitarbeiterid",
        /// "termineId") it creates a table with two BIGINT NOT NULL columns of those names. On any
        /// other system sql stays empty and nothing is executed.
        /// </summary>
        static void createRelTable(string relDatabaseName, string idFeld1, string idFeld2)
        {
            var sql = "";
            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                sql += "CREATE TABLE IF NOT EXISTS `" + relDatabaseName + "` (\r\n";
                sql += "`" + idFeld1 + "` BIGINT NOT NULL, \r\n";
                sql += "`" + idFeld2 + "` BIGINT NOT NULL \r\n";
                sql += ")";
            }
            else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
            {
                sql += "CREATE TABLE IF NOT EXISTS [" + relDatabaseName + "] (\r\n";
                sql += "[" + idFeld1 + "] BIGINT NOT NULL, \r\n";
                sql += "[" + idFeld2 + "] BIGINT NOT NULL \r\n";
                sql += ")";
            }

            if (!string.IsNullOrEmpty(sql))
            {
                // execute
                programSettings.dbase.Instance.ExecuteNonQuery(sql);
            }
        }

        /// <summary>
        /// Changes the type of an existing MySQL column when information_schema reports no column
        /// of that name with the requested type. The comparison uses the text castDbTypeToMysql
        /// returns, so it must match the DATA_TYPE name MySQL stores, or the ALTER runs again on
        /// every start. On other systems the method does nothing.
        /// </summary>
        static void changeFeld(string tablename, string columnname, string type, string defaultValue = "")
        {
            string sql = "";
            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                // TABLE_SCHEMA uses strAdressDatabaseMysql, which loadConfig fills from the
                // configured MySQL database name.
                sql = "SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = '" + programSettings.settings.strAdressDatabaseMysql + "' AND TABLE_NAME = '" + tablename + "' AND COLUMN_NAME = '" + columnname + "' AND DATA_TYPE = '" + queryBuilder.castDbTypeToMysql(type) + "'";
                var dtbl = programSettings.dbase.Instance.ExecuteQuery(sql);
                if (dtbl.Rows.Count < 1)
                {
                    // CHANGE COLUMN gives the same name as old and new name, so only the type and
                    // the optional default change.
                    sql = "ALTER TABLE `" + tablename + "` CHANGE COLUMN `" + columnname + "` `" + columnname + "` " + queryBuilder.castDbTypeToMysql(type);
                    if (!string.IsNullOrEmpty(defaultValue))
                        sql += " DEFAULT " + defaultValue;
                    programSettings.dbase.Instance.ExecuteQuery(sql);
                }
            }

        }

        static void checkField(string tablename, string columnname, string type, string defaultValue = "")
        {
            string sql = "";
            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                sql = "SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = '" + programSettings.settings.strAdressDatabaseMysql + "' AND TABLE_NAME = '" + tablename + "' AND COLUMN_NAME = '" + columnname + "'";
                var dtbl = programSettings.dbase.Instance.ExecuteQuery(sql);
                if (dtbl.Rows.Count < 1)
                {
                    sql = "ALTER TABLE `" + tablename + "` ADD COLUMN `" + columnname + "` " + queryBuilder.castDbTypeToMysql(type);
                    if (!string.IsNullOrEmpty(defaultValue))
                        sql += " DEFAULT " + defaultValue;
                    programSettings.dbase.Instance.ExecuteQuery(sql);
                }
            }
            else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
            {
                bool bFound = false;
                sql = "PRAGMA table_info(`" + tablename + "`)";
                var dtbl = programSettings.dbase.Instance.ExecuteQuery(sql);
                if (dtbl.Rows.Count > 0)
                {
                    foreach (DataRow r in dtbl.Rows)
                    {
                        // The match is an exact, case-sensitive string comparison.
                        if (r["name"].ToString() == columnname)
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if (!bFound)
                    {
                        sql = "ALTER TABLE `" + tablename + "` ADD COLUMN `" + columnname + "` " + queryBuilder.castDbTypeToSqlite(type);
                        if (!string.IsNullOrEmpty(defaultValue))
                            sql += " DEFAULT " + defaultValue;
                        programSettings.dbase.Instance.ExecuteQuery(sql);
                    }
                }
            }
        }
        /// <summary>
        /// Drops the helper procedure so createStoredProcedure can create it again; it is called
        /// only from the MySQL branch of createDatabase.
        /// </summary>
        static void deleteStoredProcedure()
        {
            var strSQL = "DROP procedure IF EXISTS `create_index_if_not_exists`;";
            programSettings.dbase.Instance.ExecuteNonQuery(strSQL);
        }
        /// <summary>
        /// The procedure counts rows in INFORMATION_SCHEMA.STATISTICS for the given table, index
        /// name and schema; when there are none, it builds an ALTER TABLE ... ADD INDEX statement
        /// in a session variable and runs it as a prepared statement. That gives MySQL an index "if
        /// not exists" through createIndex.
        /// </summary>
        static void createStoredProcedure()
        {
            if(programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                var strSQL = "";
                strSQL = @"CREATE PROCEDURE `create_index_if_not_exists`( table_name_vc varchar(50), index_name_vc varchar(50), schema_name_vc varchar(50), field_list_vc varchar(200))
                     BEGIN
	                     DECLARE IndexIsThere INTEGER;
	                     select	count(1) INTO IndexIsThere
	                     FROM	INFORMATION_SCHEMA.STATISTICS
	                     WHERE	table_name = table_name_vc
	                     and	index_name = index_name_vc
                        and table_schema = schema_name_vc;

	                     IF IndexIsThere = 0 THEN
		                     SET @index_sql = concat('Alter table ',table_name_vc,' ADD INDEX ',index_name_vc,'(',field_list_vc,');');

		                     PREPARE stmt FROM @index_sql;
		                     EXECUTE stmt;
		                     DEALLOCATE PREPARE stmt;
                         END IF;
                     END";
                programSettings.dbase.Instance.ExecuteNonQuery(strSQL);
            }
            
        }
        /// <summary>
        /// The index name is "&lt;table&gt;_&lt;field&gt;" cut to 29 characters;
        /// "mitarbeiter_to_termine_termineId" (32 characters) becomes
        /// "mitarbeiter_to_termine_termin". Existence is checked by name, so names for one table
        /// must stay distinct within those 29 characters. MySQL calls the stored procedure with the
        /// configured schema; SQLite uses CREATE INDEX IF NOT EXISTS.
        /// </summary>
        static void createIndex(string relDatabaseName, string idFeld)
        {
            var sql = "";
            string thename = relDatabaseName + "_" + idFeld;
            if (thename.Length > 29)
                thename = thename.Substring(0, 29);
            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                sql += "call create_index_if_not_exists('" + relDatabaseName + "','" + thename + "','" + programSettings.settings.strAdressDatabaseMysql + "', '" + idFeld + "');";
                
            }
            else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
            {
                sql += "CREATE INDEX IF NOT EXISTS " + thename + " ON [" + relDatabaseName + "] (" + idFeld + ")\r\n";
            }
            programSettings.dbase.Instance.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Returns true once a configuration has been read and its database opened, or once
        /// firstStart completed a setup; false ends startup. The settings folder lies under
        /// strAppPath and is created when absent.
        /// </summary>
        public static bool loadConfig()
        {
            // testen ob überhaupt etwas vorhanden ist
            var strCfgPath = Path.Combine(programSettings.Instance.strAppPath, programSettings.Instance.strSettingsPath);
            if (!Directory.Exists(strCfgPath))
            {
                try
                {
                    Directory.CreateDirectory(strCfgPath);
                }
                catch (Exception)
                {
                    MessageBox.Show("Programmpfad nicht beschreibbar, beende Programm.");
                    return false;
                }
            }
            // Without a config file the method goes straight to firstStart, the setup dialog for a
            // first installation.
            var strConfigPfad = Path.Combine(strCfgPath, programSettings.Instance.strSettingsFile);
            if (File.Exists(strConfigPfad))
            {
                // einstellungen vorhanden, wir öffnen sie
                XmlSerializer ser = XmlSerializer.FromTypes(new[] { typeof(Konfiguration) })[0];
                using (StreamReader sr = new StreamReader(strConfigPfad))
                {
                    try
                    {
                        // A file that cannot be deserialized leaves Konfiguration.Instance as it
                        // was, and the path and database steps below still run on that state.
                        Konfiguration.SetState((Konfiguration)ser.Deserialize(sr));
                    }
                    catch (Exception) { }

                    // Empty or null paths fall back to folders under strAppPath: DataPath becomes
                    // "<strAppPath>Data\" and the database path "<strAppPath>Data\<strDBZusatz>",
                    // the same values firstStart uses for a single-seat setup.
                    if (Konfiguration.Instance.DatenPfad == null || Konfiguration.Instance.DatenPfad == "")
                    {
                        programSettings.Instance.DataPath = Path.Combine(programSettings.Instance.strAppPath, "Data") + Path.DirectorySeparatorChar;
                    }
                    else
                    {
                        programSettings.Instance.DataPath = Konfiguration.Instance.DatenPfad;
                    }
                    if (Konfiguration.Instance.DatenbankPfad == null || Konfiguration.Instance.DatenbankPfad == "")
                    {
                        programSettings.Instance.strDatabasePath = Path.Combine(programSettings.Instance.strAppPath, "Data", programSettings.Instance.strDBZusatz);
                    }
                    else
                    {
                        programSettings.Instance.strDatabasePath = Konfiguration.Instance.DatenbankPfad;
                    }
                    programSettings.settings.strAppPath = programSettings.Instance.strAppPath;
                    // The settings copy gets a trailing separator added;
                    // programSettings.Instance.strDatabasePath keeps the value as configured.
                    programSettings.settings.strDatabasePath = programSettings.Instance.strDatabasePath + Path.DirectorySeparatorChar;

                    // Only a MySQL configuration changes dbsystem here; otherwise the system the
                    // db object was created with stays in use.
                    if (Konfiguration.Instance.NetworkMysql)
                    {
                        programSettings.dbase.dbsystem = databaseSystem.MYSQL;
                        programSettings.settings.mysqlPass = Konfiguration.Instance.MysqlPass;
                        programSettings.settings.mysqlUser = Konfiguration.Instance.MysqlUser;
                        programSettings.settings.mysqlServer = Konfiguration.Instance.MysqlServer;
                        programSettings.settings.mysqlPort = Konfiguration.Instance.MysqlPort;
                        programSettings.settings.strAdressDatabaseMysql = Konfiguration.Instance.MysqlDatabase;
                    }
                    // Both instances are created from the filled settings before sdb.theDatabase
                    // is assigned and the connection is tested.
                    programSettings.dbase.createInstance(programSettings.settings);
                    programSettings.dbase.createInstance2(programSettings.settings);
                    sdb.theDatabase = programSettings.dbase;
                    // Opening and closing straight away only tests the connection, and the result
                    // is kept in DatabaseOpen. On failure, firstStart runs with noDatabaseFound
                    // set so the user can point to a database again.
                    var open = (programSettings.Instance.DatabaseOpen = programSettings.dbase.Instance.openDb());
                    programSettings.dbase.Instance.closeDb();
                    if (!open)
                    {
                        return firstStart(true);
                    }
                    else if (open)
                        return true;
                    else
                        return false;
                }
            }
            else
            {
                // wir haben gar keine Konfigurationsdatei, erste Anmeldung, Setup anzeigen
                return firstStart();
            }
        }

        /// <summary>
        /// Shows the setup dialog and acts on its network field: 0 ends startup with false, 2
        /// selects MySQL, and 1 sets up a file database either in a folder the user gave or under
        /// strAppPath. Returning true lets Main go on to write the configuration and show the
        /// login.
        /// </summary>
        public static bool firstStart(bool noDatabaseFound = false, bool change = false)
        {
            FirstStart fs = new FirstStart(noDatabaseFound, change);
            fs.StartPosition = FormStartPosition.CenterScreen;
            // The dialog always opens at a fixed client size of 584 by 250 pixels, centred on
            // screen.
            fs.ClientSize = new System.Drawing.Size(584, 250);
            fs.ShowDialog();
            if (fs.network == 0)
            {
                // kein netzwerk, also das Programm beenden
                return false;
            }
            else if(fs.network == 2)
            {
                // Mysql Modus:
                programSettings.Instance.DataPath = Path.Combine(programSettings.Instance.strAppPath, "Data") + Path.DirectorySeparatorChar;
                // Main writes Konfiguration back after loadConfig returns true, so this flag ends
                // up in the config file.
                Konfiguration.Instance.NetworkMysql = true;
                createDatabase();

                return true;
            }
            else if (fs.network == 1)
            {
                var strPathData = "";
                var strPathAdressDatabase = "";
                var strPathDatabase = "";
                // Netzwerk ist nicht 0, bedeutet lokal oder einzelplatzinstallation
                Konfiguration.Instance.NetworkMysql = false;
                // With a folder given, for example "X:\Shared", data goes to "X:\Shared\Data" and
                // the database to "X:\Shared\Data\<strDBZusatz>"; both are stored in the
                // configuration so loadConfig finds them next time.
                if (fs.networkPath.Length > 0)
                {
                    // wir haben irgendwas angegeben also Netzwerk/Server
                    strPathData = Path.Combine(fs.networkPath, "Data");
                    strPathAdressDatabase = Path.Combine(strPathData, programSettings.Instance.strDBZusatz);
                    strPathDatabase = Path.Combine(strPathData, programSettings.Instance.strDBZusatz);

                    
                    Konfiguration.Instance.DatenbankPfad = strPathDatabase;
                    Konfiguration.Instance.DatenPfad = strPathData;
                }
                else
                {
                    // wir haben gar nichts angegeben, also einzelplatz
                    Konfiguration.Instance.DatenbankPfad = null;
                    Konfiguration.Instance.DatenPfad = null;
                    strPathData = Path.Combine(programSettings.Instance.strAppPath, "Data");
                    strPathAdressDatabase = Path.Combine(strPathData, programSettings.Instance.strDBZusatz);
                    strPathDatabase = Path.Combine(strPathData, programSettings.Instance.strDBZusatz);
                }
                // strPathAdressDatabase starts out equal to the database folder. For SQLite and
                // Firebird the file name from the settings is appended, so it names the database
                // file checked below; for other systems it stays the folder.
                switch (programSettings.dbase.dbsystem)
                {
                    case databaseSystem.SQLITE:
                        strPathAdressDatabase = Path.Combine(strPathAdressDatabase, programSettings.settings.strAdressDatabase);
                        break;
                    case databaseSystem.FIREBIRD:
                        strPathAdressDatabase = Path.Combine(strPathAdressDatabase, programSettings.settings.strAdressDatabaseFirebird);
                        break;
                }

                
                // Both paths get a trailing separator before they reach the settings that
                // createInstance uses.
                programSettings.Instance.strDatabasePath = strPathDatabase + Path.DirectorySeparatorChar;
                programSettings.Instance.DataPath = strPathData + Path.DirectorySeparatorChar;
                programSettings.settings.strAppPath = programSettings.Instance.strAppPath;
                programSettings.settings.strDatabasePath = programSettings.Instance.strDatabasePath;
                programSettings.dbase.createInstance(programSettings.settings);
                programSettings.dbase.createInstance2(programSettings.settings);
                sdb.theDatabase = programSettings.dbase;


                // An existing file is reused and only brought up to the current schema; otherwise
                // the folder and an empty database file are created before the tables.
                if (File.Exists(strPathAdressDatabase))
                {
                    // Datenbank gefunden
                    createDatabase();
                }
                else
                {
                    try
                    {
                        Directory.CreateDirectory(programSettings.settings.strDatabasePath);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(Language.getString("FEHLER_PFAD_ANLEGEN_FEHLGESCHLAGEN"));
                        debugHelp.debug("Fehler beim Anlegen des Ordners " + programSettings.settings.strDatabasePath + ". " + e.Message.ToString());
                        return false;
                    }
                    programSettings.dbase.Instance.createEmptyDatabase(strPathAdressDatabase);
                    createDatabase();
                }
                // Records whether the database opens, but returns true either way.
                var open = (programSettings.Instance.DatabaseOpen = programSettings.dbase.Instance.openDb());
                programSettings.dbase.Instance.closeDb();
                return true;
            }
            else
                return false;
        }
        static void systemWatcher_Changed(object sender, FileSystemEventArgs e)
        {

        }
    }
}
