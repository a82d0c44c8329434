using System;
using System.Data;

namespace DexDataModel
{
    /// <summary>
    /// Reads one column of an office row. A missing column or NULL gives the empty value of the
    /// type, as the office program shows empty fields.
    /// </summary>
    internal static class Feld
    {
        private static object wert(DataRow row, string spalte)
        {
            if (row == null || !row.Table.Columns.Contains(spalte) || row[spalte] == DBNull.Value)
                return null;
            return row[spalte];
        }

        public static string Text(DataRow row, string spalte)
        {
            object w = wert(row, spalte);
            if (w is DateTime)
                return ((DateTime)w).ToShortDateString();
            return w == null ? "" : w.ToString();
        }

        public static decimal Zahl(DataRow row, string spalte)
        {
            object w = wert(row, spalte);
            decimal d;
            if (w == null || !decimal.TryParse(w.ToString(), out d))
                return 0;
            return d;
        }

        public static int Ganz(DataRow row, string spalte)
        {
            return (int)Zahl(row, spalte);
        }

        /// <summary>Access keeps Yes as -1, other sources as 1 or true.</summary>
        public static bool Ja(DataRow row, string spalte)
        {
            object w = wert(row, spalte);
            if (w is bool)
                return (bool)w;
            return Zahl(row, spalte) != 0;
        }

        public static DateTime Datum(DataRow row, string spalte)
        {
            object w = wert(row, spalte);
            DateTime d;
            if (w is DateTime)
                return (DateTime)w;
            if (w == null || !DateTime.TryParse(w.ToString(), out d))
                return new DateTime(1800, 1, 1);
            return d;
        }

        /// <summary>
        /// The town of an address line such as "D 12345 Town" or "12345 Town"; a line without a
        /// postcode is the town itself.
        /// </summary>
        public static string OrtOhnePlz(string ort)
        {
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(ort ?? "", @"^\s*(?:[A-Za-z]{1,3}[- ]?)?\d{4,5}\s+(.*)$");
            return (m.Success ? m.Groups[1].Value : ort ?? "").Trim();
        }

        public static string Plz(string ort)
        {
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(ort ?? "", @"\d{4,5}");
            return m.Success ? m.Value : "";
        }
    }
}
