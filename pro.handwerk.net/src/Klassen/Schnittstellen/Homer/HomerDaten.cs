/*
 * Reads the tables of the Homer Access database into a DataSet. setDB asks the user for the folder
 * that holds wawi.mdb, builds a Jet OLE DB connection string to that file and opens the shared
 * connection. getDaten then loads a fixed list of tables through getDataTable, which uses that
 * same connection. setDB must have succeeded before getDaten can return rows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using database;

namespace pro.handwerk.net.Klassen.Schnittstellen.Homer
{
    public static class HomerDaten
    {

        #region Datenimport aus WaWi Homer

        /// <summary>Connectionstring für die Homer MDB-Datenbank</summary>
        private static string _ConnectionString = "";

        /// <summary>Pfad zum Homer mdb-Programm, keine Ahnung wie's unter vista geht</summary>
        private static string strDBPath = "";

        /// <summary>Name der Datenbankdatei von Homer, wawi ist richtig</summary>
        private static readonly string strWawiMDB = "wawi.mdb";

        /// <summary>OleDb Connection zu Homer</summary>
        private static OleDbConnection _Conn;

        /// <summary>
        /// Setzt die Datenbankverbindung zu Homer
        /// </summary>
        /// <returns>true wenn Verbindung geklappt hat</returns>
        public static bool setDB()
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.Description = Language.getString("");
            // Stays false when the dialog is cancelled; strDBPath and _Conn then keep their
            // earlier values.
            bool rw = false;
            if (folder.ShowDialog() == DialogResult.OK)
            {
                strDBPath = folder.SelectedPath;

                _ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Path.Combine(strDBPath, strWawiMDB);
                _Conn = new OleDbConnection(_ConnectionString);

                // An OleDbException from Open is shown to the user instead of propagating, and the
                // state check below decides the result.
                try
                {
                    _Conn.Open();
                }
                catch (OleDbException e)
                {
                    MessageBox.Show(e.Message);
                }
                if (_Conn.State == ConnectionState.Open)
                    rw = true;

            }

            return rw;
        }


        private static DataTable getDataTable(string tablename)
        {
            DataTable table = new DataTable(tablename);

            OleDbDataAdapter ada = new OleDbDataAdapter("SELECT * FROM " + tablename, _Conn);
            // Any exception from Fill is swallowed, so a failing query returns an empty table that
            // still has the requested name.
            try
            {
                ada.Fill(table);
            }
            catch (Exception)
            {
            }
            return table;
        }

        public static DataSet getDaten()
        {
            // Tables are added in the fixed order below, so callers can reach them by index as
            // well as by name.
            DataSet ds = new DataSet();
            DataTable kundenTable = getDataTable("KUNDEN");
            DataTable adressgruppTable = getDataTable("ADRESSGRUPPE");
            DataTable belegKopfTable = getDataTable("BelegKopf");
            DataTable belegPosTable = getDataTable("BelegPos");
            DataTable artikelTable = getDataTable("ARTIKEL");
            DataTable liefereanTabe = getDataTable("LIEFERANTEN");
            DataTable zahlungsTabe = getDataTable("Zahlungseingang");
            DataTable mahnungsTabe = getDataTable("Mahnungen");
            DataTable mahnttextTabe = getDataTable("Mahntexte ");

            ds.Tables.Add(kundenTable);
            ds.Tables.Add(adressgruppTable);
            ds.Tables.Add(belegKopfTable);
            ds.Tables.Add(belegPosTable);
            ds.Tables.Add(artikelTable);
            ds.Tables.Add(liefereanTabe);

            ds.Tables.Add(zahlungsTabe);
            ds.Tables.Add(mahnungsTabe);
            ds.Tables.Add(mahnttextTabe);


            return ds;
        }

        #endregion

    }
}
