using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using TelvaLio.Classes;
using TelvaLio.Classes.Database;
using TelvaLio.Classes.Dienstleister.Ricoh;
using TelvaLio.Classes.Helper;
using TelvaLio.Classes.Web;
using TelvaLio.Forms;

namespace TelvaLio
{
    /// <summary>
    /// Entry point of the Postservice for the host program (IJalnoVik): it sets up the database
    /// folder and the customer, takes letters (PDF + address) as new jobs into jalnovik.db and
    /// opens the Postservice window.
    /// </summary>
    [ComVisible(true)]
    [Guid("6B0C3E51-2F4D-4C8A-9E07-5D1A8F3B7C42")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DexPostservice : IJalnoVik
    {
        /// <summary>
        /// Checks the arguments, sets the paths (database folder, flyer and envelope caches below it)
        /// and the customer, and creates or updates the tables of jalnovik.db.
        /// </summary>
        public bool Initialize(string dbPath, string eltavanKundenname, string eltavanKundenID, string iban, string bic)
        {
            if (string.IsNullOrEmpty(dbPath)) { Tools.ShowError(Strings.InitErrorNoDBPath); return false; }
            if (!Directory.Exists(dbPath)) { Tools.ShowError(Strings.InitErrorDBPath); return false; }
            if (string.IsNullOrEmpty(eltavanKundenname)) { Tools.ShowError(Strings.InitErrorNoName); return false; }
            if (string.IsNullOrEmpty(eltavanKundenID)) { Tools.ShowError(Strings.InitErrorNoID); return false; }

            // A new database folder needs a new connection.
            DB.Instance.Close();

            Settings.DexPostDBPath = dbPath;
            Settings.DexPostFlyerPath = Path.Combine(dbPath, "Flyer");
            Settings.DexPostKuvertPath = Path.Combine(dbPath, "Kuvert");
            Directory.CreateDirectory(Settings.DexPostFlyerPath);
            Directory.CreateDirectory(Settings.DexPostKuvertPath);

            // The account holder is the customer himself.
            Settings.PostserviceKunde = new EltavanKunde(eltavanKundenname, eltavanKundenID, iban, bic, eltavanKundenname);
            Settings.ListeNeueAuftraege = new List<NeuerAuftrag>();
            LoadServerSettings();

            List<Query> tables = new List<Query>()
            {
                new Query(Auftrag.CREATE_TABLE),
                new Query(Dokument.CREATE_TABLE),
                new Query(NeuerAuftrag.CREATE_TABLE),
                new Query(FehlerAuftrag.CREATE_TABLE)
            };
            return DB.Instance.ListExecuteNonQuery(tables) && DB.Instance.CheckTables("Gesendet") && DB.Instance.CheckCols();
        }

        public void AddAuftragToList(string kdNr, string kdNrUnformatiert, string anrede, string name, string zusatz, string strasse, string plz, string ort, string land, string dokumentname, string dateiname, int seiten, string dokumentformat, string version, string tag)
        {
            Settings.ListeNeueAuftraege.Add(new NeuerAuftrag()
            {
                DexKundenname = Settings.PostserviceKunde.EltavanKundenName,
                DexKundenID = Settings.PostserviceKunde.EltavanKundenID,
                KdNr = kdNr,
                KdNrUnformatiert = kdNrUnformatiert,
                Anrede = anrede,
                Name = name,
                Zusatz = zusatz,
                Strasse = strasse,
                Plz = plz,
                Ort = ort,
                Land = land,
                Dokumentname = dokumentname,
                Dateiname = dateiname,
                Seiten = seiten,
                Dokumentformat = dokumentformat,
                Version = version,
                Tag = tag,
                ErstellenDatum = DateTime.Now
            });
        }

        public bool SaveList()
        {
            return NeuerAuftrag.SaveList(Settings.ListeNeueAuftraege);
        }

        public void ShowMainForm()
        {
            Settings.PostserviceForm = new PostserviceForm();
            Settings.IsOpen = true;
            Settings.PostserviceForm.ShowDialog();
            Settings.IsOpen = false;
        }

        public void ClearList()
        {
            Settings.ListeNeueAuftraege.Clear();
        }

        public void CheckReports()
        {
            EltavanPostReport.CheckReports();
        }

        /// <summary>
        /// Jobs not sent yet: the new ones still waiting and the unsent ones in the job list.
        /// </summary>
        public int GetOffeneAuftraege()
        {
            long neue = NeuerAuftrag.GetCountFromNeueAuftraege();
            Query query = new Query("WHERE GesendetDatum = @GesendetDatum");
            query.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@GesendetDatum", Tools.DateTimeSQLite(DateTime.MinValue)));
            List<Auftrag> offen = Auftrag.GetAuftraege(false, query);
            return (int)Math.Max(0, neue) + offen.Count;
        }

        public string GetLaenderkennzeichen(string kennzeichen)
        {
            LaenderCode code = Tools.GetLaenderCode(kennzeichen);
            return code != null ? code.Kurzbezeichnung : string.Empty;
        }

        /// <summary>
        /// Optional entries of section [Server] in jalnovik.ini point the Postservice at other servers
        /// (UriRest, UriFlyer, SftpHost, SftpPort); without them the built-in addresses stay.
        /// </summary>
        private static void LoadServerSettings()
        {
            string uriRest = IniFile.IniReadValue(Settings.DexPostSettingsFile, "Server", "UriRest");
            string uriFlyer = IniFile.IniReadValue(Settings.DexPostSettingsFile, "Server", "UriFlyer");
            string sftpHost = IniFile.IniReadValue(Settings.DexPostSettingsFile, "Server", "SftpHost");
            int sftpPort;

            if (!string.IsNullOrEmpty(uriRest)) { Settings.UriRest = new Uri(uriRest); }
            if (!string.IsNullOrEmpty(uriFlyer)) { Settings.UriFlyer = new Uri(uriFlyer); }
            if (!string.IsNullOrEmpty(sftpHost)) { Ricoh_Uploader.HOSTNAME = sftpHost; }
            if (int.TryParse(IniFile.IniReadValue(Settings.DexPostSettingsFile, "Server", "SftpPort"), out sftpPort)) { Ricoh_Uploader.PORT = sftpPort; }
        }
    }
}

namespace JalnoVik
{
    /// <summary>
    /// Host callback: opens the customer record (folder and customer number) of a job.
    /// </summary>
    public delegate void OpenKunde(string path, string kdnr);
}
