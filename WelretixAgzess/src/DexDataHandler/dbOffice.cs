using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SQLite;
using System.IO;
using System.Text;

namespace DexDataHandler
{
    /// <summary>
    /// Handler for the office data folder. Every call opens strDatabasePath/strAdressDatabase as it
    /// is at that moment: the office program's Access files through the Jet/ACE OLE DB provider,
    /// and this library's own log database, written from its SQLite template, through SQLite.
    /// </summary>
    public class dbOffice : IDatabasehandler
    {
        private readonly dbsettings settings;

        public dbOffice(dbsettings settings)
        {
            this.settings = settings;
        }

        /// <summary>
        /// Opens a new connection to the current file; every Execute method closes it again.
        /// </summary>
        private DbConnection openDb()
        {
            string datei = Path.Combine(settings.strDatabasePath, settings.strAdressDatabase);
            DbConnection connection;
            if (istSqlite(datei))
                connection = new SQLiteConnection("Data Source=" + datei);
            else
            {
                // Jet/ACE exist only on Windows; Mono's OleDbConnection throws and then brings the
                // process down from its finalizer, so it is not even created there.
                if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                    throw new PlatformNotSupportedException("Access-Datenbanken (OLE DB) gibt es nur unter Windows: " + datei);
                string provider = datei.ToLowerInvariant().EndsWith(".accdb") ? "Microsoft.ACE.OLEDB.12.0" : "Microsoft.Jet.OLEDB.4.0";
                connection = new OleDbConnection("Provider=" + provider + ";Data Source=" + datei);
            }
            connection.Open();
            return connection;
        }

        private static bool istSqlite(string datei)
        {
            if (!File.Exists(datei))
                return false;
            byte[] kopf = new byte[16];
            using (FileStream fs = File.OpenRead(datei))
                if (fs.Read(kopf, 0, 16) < 16)
                    return false;
            return Encoding.ASCII.GetString(kopf) == "SQLite format 3\0";
        }

        /// <summary>
        /// The parameters stay unnamed: both providers fill the ? markers in list order.
        /// </summary>
        private static DbCommand command(DbConnection connection, string sql, List<databaseParameter> parameter)
        {
            DbCommand cmd = connection.CreateCommand();
            cmd.CommandText = sql;
            if (parameter != null)
            {
                foreach (databaseParameter p in parameter)
                {
                    DbParameter dp = cmd.CreateParameter();
                    dp.Value = p.value ?? DBNull.Value;
                    cmd.Parameters.Add(dp);
                }
            }
            return cmd;
        }

        public DataTable ExecuteQuery(string sql)
        {
            return ExecuteQuery(sql, null);
        }

        public DataTable ExecuteQuery(string sql, List<databaseParameter> parameter)
        {
            DataTable table = new DataTable();
            using (DbConnection connection = openDb())
            using (DbCommand cmd = command(connection, sql, parameter))
            using (DbDataReader reader = cmd.ExecuteReader())
                table.Load(reader);
            return table;
        }

        public int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(sql, null);
        }

        public int ExecuteNonQuery(string sql, List<databaseParameter> parameter)
        {
            using (DbConnection connection = openDb())
            using (DbCommand cmd = command(connection, sql, parameter))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Nothing stays open between calls, so there is nothing to close.
        /// </summary>
        public void closeDb()
        {
        }
    }
}
