using System;
using System.Globalization;
using System.IO;
using System.Threading;
using database;
using pro.handwerk.net;
using pro.handwerk.net.Klassen.Settings;

namespace Tests.Program
{
    /// <summary>
    /// The program's SQLite database, new in a temporary folder, with the tables the first start
    /// creates (Program.createDatabase), on a German workstation.
    /// </summary>
    static class Programmdaten
    {
        /// <returns>The program folder (strAppPath), ending in the directory separator.</returns>
        internal static string NeueDatenbank(string name, string firma = "PELNELIX")
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Language.UpdateLanguage("de-DE");
            string ordner = Path.Combine(Path.GetTempPath(), name + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(ordner);
            programSettings.firmenVersion = firma;
            programSettings.Instance.strAppPath = ordner;
            programSettings.dbase = new db();
            programSettings.settings = new dbsettings { createDb = true, strAppPath = ordner, strDatabasePath = Path.Combine(ordner, "Data", "Db") + Path.DirectorySeparatorChar };
            Konfiguration.Instance.NetworkMysql = false;
            programSettings.dbase.createInstance(programSettings.settings);
            programSettings.dbase.createInstance2(programSettings.settings);
            sdb.theDatabase = programSettings.dbase;
            typeof(Beleg).Assembly.GetType("pro.handwerk.net.Program").GetMethod("createDatabase").Invoke(null, null);
            return ordner;
        }
    }
}
