using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace pro.handwerk.net.Klassen.Schnittstellen.GartaTiaESS
{
    /// <summary>
    /// Zugriff auf die Access-Datenbank der GartaTiaESS-Kehrbuchverwaltung (Import PRITALIX)
    /// </summary>
    public static class PritalixImport
    {
        /// <summary>OleDb Connection zur Access-Datenbank</summary>
        private static OleDbConnection _Conn;

        /// <summary>
        /// Fragt nach der Datenbankdatei und öffnet die Verbindung
        /// </summary>
        /// <returns>true wenn Verbindung geklappt hat</returns>
        public static bool setDB()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "GartaTiaESS Datenbank";
            dlg.Filter = "Access (*.mdb;*.accdb)|*.mdb;*.accdb";
            if (dlg.ShowDialog() != DialogResult.OK)
                return false;

            _Conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0; Data Source=" + dlg.FileName);
            try
            {
                _Conn.Open();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return _Conn.State == ConnectionState.Open;
        }

        /// <summary>
        /// Liest eine Tabelle, sortiert nach sortFeld (leer = ohne Sortierung)
        /// </summary>
        public static DataTable getDaten(string tablename, string sortFeld)
        {
            DataTable table = new DataTable(tablename.Trim());
            string sql = "SELECT * FROM [" + tablename.Trim() + "]";
            if (!string.IsNullOrEmpty(sortFeld))
                sql += " ORDER BY [" + sortFeld + "]";
            OleDbDataAdapter ada = new OleDbDataAdapter(sql, _Conn);
            try
            {
                ada.Fill(table);
            }
            catch (Exception)
            {
            }
            return table;
        }
    }
}
