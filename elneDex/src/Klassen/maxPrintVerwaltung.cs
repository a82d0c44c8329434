/*
 * Saves maxPrintInfoDoc entries into the database file dexEasy.db inside a given folder. If the
 * file is missing, the embedded database resource is copied there first; then the shared db
 * instance is pointed at that folder and file before saving.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace elneDex.Klassen
{
    public class maxPrintVerwaltung
    {
        private void checkDbExists(string pfad2)
        {
            string dbPath = System.IO.Path.Combine(pfad2, "dexEasy.db");
            if (!File.Exists(dbPath))
                System.IO.File.WriteAllBytes(dbPath, Properties.Resources.database);
        }

        public void saveToDb(List<maxPrintInfoDoc> info, string pfad)
        {
            checkDbExists(pfad);

            String dbPath = System.IO.Path.Combine(pfad, "dexEasy.db");
            db.Instance.databasePath = pfad;
            db.Instance.connectionString = "Data Source=" + dbPath;
            db.Instance.saveAuftraege(info);
        }

        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            // Unix-Zeitstempel ist Sekunden seit 1970
            DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // The epoch value has unspecified kind, which ToLocalTime treats as UTC, so the result
            // is that UTC instant in local time.
            dateTime = dateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dateTime;
        }

    }
}
