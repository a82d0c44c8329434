// Test stand-in for the office program's Access files: serves the rows an Access read would give and
// records what the code writes; the log database goes to the real handler (SQLite template).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using DexDataHandler;

namespace Tests.Welretix
{
    class Buero : IDatabasehandler
    {
        public static readonly Dictionary<string, DataTable> Tabellen = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
        public static readonly List<string> Befehle = new List<string>();
        readonly dbsettings settings;
        readonly dbOffice echt;

        public Buero(dbsettings settings)
        {
            this.settings = settings;
            echt = new dbOffice(settings);
        }

        bool Log { get { return settings.strAdressDatabase.EndsWith("welretix_online.accdb"); } }

        /// <summary>One table from rows given as column/value pairs; the column types follow the values.</summary>
        public static void Tabelle(string name, params object[][] zeilen)
        {
            DataTable t = new DataTable(name);
            foreach (object[] z in zeilen)
            {
                for (int i = 0; i < z.Length; i += 2)
                    if (!t.Columns.Contains((string)z[i])) t.Columns.Add((string)z[i], z[i + 1].GetType());
                DataRow r = t.NewRow();
                for (int i = 0; i < z.Length; i += 2) r[(string)z[i]] = z[i + 1];
                t.Rows.Add(r);
            }
            Tabellen[name] = t;
        }

        public DataTable ExecuteQuery(string sql) { return ExecuteQuery(sql, null); }

        public DataTable ExecuteQuery(string sql, List<databaseParameter> parameter)
        {
            if (Log) return echt.ExecuteQuery(sql, parameter);
            DataTable t;
            if (!Tabellen.TryGetValue(Regex.Match(sql, @"FROM\s+`?(\w+)", RegexOptions.IgnoreCase).Groups[1].Value, out t))
                t = new DataTable();
            return t.Copy();
        }

        public int ExecuteNonQuery(string sql) { return ExecuteNonQuery(sql, null); }

        public int ExecuteNonQuery(string sql, List<databaseParameter> parameter)
        {
            if (Log) return echt.ExecuteNonQuery(sql, parameter);
            lock (Befehle)
                Befehle.Add(settings.strAdressDatabase + ": " + Regex.Replace(sql, @"\s+", " ").Trim() + " | "
                    + string.Join("; ", (parameter ?? new List<databaseParameter>()).Select(p => Convert.ToString(p.value))));
            return 1;
        }

        public void closeDb() { }
    }
}
