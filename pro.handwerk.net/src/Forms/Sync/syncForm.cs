using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using database;
using mobileSync;
using Newtonsoft.Json;
using pro.handwerk.net.database;

namespace pro.handwerk.net.Forms.Sync
{
    /// <summary>
    /// Mobile sync (015 mobileSync) with the web id, user and password of the program settings:
    /// the export uploads customers, persons, projects and appointments to the sync service (on a
    /// background worker, cancelable); the import writes the orders the service holds back into
    /// their tables, notes each in onlineauftraege and marks it done on the service.
    /// </summary>
    public partial class syncForm : SchoUserControl, ISchoUserControl
    {
        private programData daten;
        private DbExporter exporter;
        private readonly BackgroundWorker bwExport = new BackgroundWorker();

        public syncForm()
        {
            InitializeComponent();
            bwExport.DoWork += (s, e) => e.Result = exportieren();
            bwExport.RunWorkerCompleted += bwExport_RunWorkerCompleted;
        }

        private void syncForm_Load(object sender, EventArgs e)
        {
            daten = programData.getprogramData();
            lblKonto.Text = string.Format(Language.getString("SYNC_KONTO"), daten.WebId, daten.Benutzer);
            OnShown(new EventArgs());
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (bwExport.IsBusy) return;
            btnExport.Enabled = btnImport.Enabled = false;
            protokoll("SYNC_EXPORT_LAEUFT");
            bwExport.RunWorkerAsync();
        }

        private void bwExport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnExport.Enabled = btnImport.Enabled = true;
            protokoll(e.Error == null && (bool)e.Result ? "SYNC_EXPORT_OK" : "SYNC_EXPORT_FEHLER");
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            if (exporter != null)
            {
                exporter.abbrechen = true;
                exporter.cancelWorker();
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            int anzahl = importieren();
            protokoll(anzahl < 0 ? "SYNC_EXPORT_FEHLER" : "SYNC_IMPORT_ERGEBNIS", anzahl);
        }

        private void protokoll(string key, params object[] werte)
        {
            lstProtokoll.Items.Insert(0, DateTime.Now.ToShortTimeString() + "  " + string.Format(Language.getString(key), werte));
        }

        /// <summary>
        /// Uploads the tables; blocks until the upload is done. True when it succeeded.
        /// </summary>
        public bool exportieren()
        {
            daten = daten ?? programData.getprogramData();
            dbsettings s = programSettings.settings;
            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                exporter = new DbExporter(s.mysqlServer, s.strAdressDatabaseMysql, s.mysqlPort, s.mysqlUser, s.mysqlPass, daten.WebId.ToString(), daten.Benutzer, daten.Passwort);
            }
            else
            {
                exporter = new DbExporter(Path.Combine(s.strDatabasePath, s.strAdressDatabase), daten.WebId.ToString(), daten.Benutzer, daten.Passwort);
            }
            Dictionary<string, string> tabellen = new Dictionary<string, string>();
            tabellen.Add(SchoDatabaseObjekt.construct<Kunden>(true).databaseName, "a");
            tabellen.Add(SchoDatabaseObjekt.construct<Person>(true).databaseName, "a");
            tabellen.Add(SchoDatabaseObjekt.construct<AbsProjekt>(true).databaseName, "a");
            tabellen.Add(SchoDatabaseObjekt.construct<TerminAbs>(true).databaseName, "a");
            return exporter.readData(tabellen, Path.Combine(programSettings.Instance.strAppPath, programSettings.Instance.strTempPath, "sync"));
        }

        /// <summary>
        /// Fetches the orders from the service, writes each one's values as a new row of its
        /// table (an order already noted in onlineauftraege is not written again) and marks it
        /// done. Returns the number of orders written, or -1 when the service gave no answer.
        /// </summary>
        public int importieren()
        {
            daten = daten ?? programData.getprogramData();
            string webId = daten.WebId.ToString();
            write w = new write();
            string json = w.getAuftraege(webId, daten.Benutzer, daten.Passwort);
            if (json == null) return -1;
            List<jsonData> auftraege = string.IsNullOrEmpty(json) ? new List<jsonData>() : JsonConvert.DeserializeObject<List<jsonData>>(json);
            string online = SchoDatabaseObjekt.construct<Onlineauftrag>(true).databaseName;
            int anzahl = 0;
            foreach (jsonData auftrag in auftraege)
            {
                long onlineId = long.Parse(auftrag.Id);
                List<databaseParameter> id = new List<databaseParameter> { new databaseParameter("@Online_Id", onlineId) };
                if (SchoDatabaseObjekt.loadQuery("SELECT Id FROM `" + online + "` WHERE Online_Id = @Online_Id", id).Rows.Count == 0)
                {
                    string tabelle = auftrag.table_name.Replace("`", "");
                    List<string> spalten = auftrag.values.Keys.ToList();
                    List<databaseParameter> werte = spalten.Select((sp, i) => new databaseParameter("@p" + i, auftrag.values[sp])).ToList();
                    programSettings.dbase.Instance.ExecuteNonQuery("INSERT INTO `" + tabelle + "` (`" + string.Join("`, `", spalten.Select(sp => sp.Replace("`", ""))) + "`) VALUES ("
                        + string.Join(", ", werte.Select(p => p.ParameterName)) + ")", werte);
                    Onlineauftrag eintrag = SchoDatabaseObjekt.construct<Onlineauftrag>(true);
                    eintrag.Online_Id = onlineId;
                    eintrag.Tabelle = tabelle;
                    eintrag.Insert_Id = Convert.ToInt64(SchoDatabaseObjekt.loadQuery("SELECT MAX(Id) AS Id FROM `" + tabelle + "`").Rows[0]["Id"]);
                    eintrag.Daten = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(auftrag));
                    SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Onlineauftrag>(null, eintrag, "", null, false, ""), true);
                    anzahl++;
                }
                w.setAuftragErledigt(webId, daten.Benutzer, daten.Passwort, onlineId);
            }
            return anzahl;
        }

        #region ISchoUserControl
        public string controlType()
        {
            return "syncForm";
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
            return programmTeile.Synchronisieren;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        public string getHeaderText()
        {
            return Language.getString("SYNCHRONISIEREN");
        }

        public string getHeaderWindowText()
        {
            return Language.getString("SYNCHRONISIEREN");
        }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            if (bwExport.IsBusy)
            {
                btnAbbrechen_Click(sender, e);
            }
        }
        #endregion
    }
}
