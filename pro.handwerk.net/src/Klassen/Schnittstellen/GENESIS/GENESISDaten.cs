using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace pro.handwerk.net.Klassen.Schnittstellen.GENESIS
{
    /// <summary>
    /// Access to the GENESIS database (an Access file genesis.mdb in the folder of the GENESIS
    /// mode below Data\GENESIS) over OLE DB. One connection is open at a time; each reader
    /// returns an empty table when nothing is found.
    /// </summary>
    public static class GENESISDaten
    {
        public static OleDbConnection _Conn;

        /// <summary>
        /// Address headings: address type (GA1234) to its heading, e.g. "EIGENTÜMER".
        /// </summary>
        public static Dictionary<string, string> _Adressueberschriften = new Dictionary<string, string>();

        public static string strExportPathGenesis = "";

        public static string fillPath(string modus)
        {
            return Path.Combine(programSettings.Instance.strAppPath ?? "", "Data", "GENESIS", modus ?? "");
        }

        /// <summary>
        /// The folder GENESIS keeps the documents of its customers in; printed copies go there.
        /// </summary>
        public static string setExportPfad(string modus)
        {
            strExportPathGenesis = Path.Combine(fillPath(modus), "Dokumente");
            Directory.CreateDirectory(strExportPathGenesis);
            return strExportPathGenesis;
        }

        public static bool openDB(string modus)
        {
            try
            {
                closeDB();
                string datei = Path.Combine(fillPath(modus), "genesis.mdb");
                if (!File.Exists(datei))
                    return false;
                _Conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + datei);
                _Conn.Open();
                setExportPfad(modus);
                return true;
            }
            catch (Exception)
            {
                _Conn = null;
                return false;
            }
        }

        public static void closeDB()
        {
            if (_Conn != null)
            {
                _Conn.Close();
                _Conn.Dispose();
                _Conn = null;
            }
        }

        private static DataTable lese(string sql, params string[] werte)
        {
            DataTable dt = new DataTable();
            if (_Conn == null)
                return dt;
            using (OleDbCommand command = new OleDbCommand(sql, _Conn))
            {
                foreach (string wert in werte)
                    command.Parameters.Add("?", OleDbType.VarChar).Value = wert ?? "";
                new OleDbDataAdapter(command).Fill(dt);
            }
            return dt;
        }

        public static void fuelleUeberschriften()
        {
            _Adressueberschriften.Clear();
            foreach (DataRow row in lese("SELECT GA1234, Ueberschrift FROM Adressueberschriften").Rows)
                _Adressueberschriften[row["GA1234"].ToString().Trim()] = row["Ueberschrift"].ToString().Trim().ToUpper();
        }

        /// <summary>
        /// The address of the customer number's record (GAAn, GAVorname, GANa, GAStr, ... as the
        /// GENESIS import of Person reads them).
        /// </summary>
        public static DataTable leseKundendatenBeleg2(string personId)
        {
            GENESISKundennummer knr = new GENESISKundennummer(personId);
            return lese("SELECT * FROM Adressen WHERE GAKuG=? AND GAKuS=? AND GAKuH=? AND GAKuZ=? AND GA1234=?",
                knr.GAKuG, knr.GAKuS, knr.GAKuH, knr.GAKuZ, knr.GA1234);
        }

        /// <summary>
        /// The addresses of one building of another address type (adressArt) from the given
        /// table; the fire-control mode (FK) also keys on the running number.
        /// </summary>
        public static DataTable leseKundendatenBeleg(string tabelle, string modus, string kuG, string kuS, string kuH, string kuZ, string kuLfd, string adressArt)
        {
            if (modus == "GENESIS_FEUERUNGSKONTROLLE" || modus == "FK")
                return lese("SELECT * FROM [" + tabelle.Replace("]", "") + "] WHERE GAKuG=? AND GAKuS=? AND GAKuH=? AND GAKuZ=? AND GAKuLfd=? AND GA1234=?", kuG, kuS, kuH, kuZ, kuLfd, adressArt);
            return lese("SELECT * FROM [" + tabelle.Replace("]", "") + "] WHERE GAKuG=? AND GAKuS=? AND GAKuH=? AND GAKuZ=? AND GA1234=?", kuG, kuS, kuH, kuZ, adressArt);
        }

        /// <summary>
        /// The building (site) of the customer: GPerson, GStrasse, GHausNr, GPLZOrt, GGebErg.
        /// </summary>
        public static DataTable leseStandortBeleg(string modus, string kuG, string kuS, string kuH, string kuZ)
        {
            return lese("SELECT * FROM Gebaeude WHERE GKuG=? AND GKuS=? AND GKuH=? AND GKuZ=?", kuG, kuS, kuH, kuZ);
        }

        /// <summary>
        /// The customer's invoices, newest number first (column ARReNr).
        /// </summary>
        public static DataTable leseRechnungsnummer(string modus, string kuG, string kuS, string kuH, string kuZ)
        {
            return lese("SELECT ARReNr FROM Rechnungen WHERE ARKuG=? AND ARKuS=? AND ARKuH=? AND ARKuZ=? ORDER BY ARReNr DESC", kuG, kuS, kuH, kuZ);
        }

        /// <summary>
        /// All rows of a table for the article import (the tariffs).
        /// </summary>
        public static DataTable leseArtikelImport(string tabelle, string modus)
        {
            return lese("SELECT * FROM [" + tabelle.Replace("]", "") + "]");
        }
    }
}
