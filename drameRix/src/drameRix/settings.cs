/*
 * Holds the database folder, file name and password as shared static fields and turns them into
 * OleDb connection strings. getConnectionString picks the ACE 12.0 provider when the name contains
 * .ACCDB in any letter case, and Jet 4.0 otherwise; getConnectionString35 always uses Jet 3.51.
 * Each builder joins folder and name with Path.Combine. It writes a plain Password entry when no
 * password is set, and otherwise Jet OLEDB:Database Password, which carries the database file's
 * password.
 */
using System;
using System.Linq;
using System.IO;

namespace drameRix
{
    public static class settings
    {
        public static string strDatenbankPfad = "";
        public static string strDatenbankName = "";
        public static string strDatenbankPass = "";

        /// <summary>
        /// These three fields are built once, when the class is initialized, from the path and name
        /// held at that moment. Later changes to the path, name or password do not alter them,
        /// unlike the get methods.
        /// </summary>
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(strDatenbankPfad, strDatenbankName) + ";User Id=admin;Password=;";
        public static string connectionString35 = "Provider=Microsoft.Jet.OLEDB.3.51;Data Source=" + Path.Combine(strDatenbankPfad, strDatenbankName) + ";User Id=admin;Password=;";
        public static string connectionStringaccdb = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Path.Combine(strDatenbankPfad, strDatenbankName) + ";User Id=admin;Password=;";

        public static String getConnectionStringACCDB()
        {
            if (string.IsNullOrEmpty(strDatenbankPass))
            {
                return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Path.Combine(strDatenbankPfad, strDatenbankName) + ";User Id=admin;Password=" + strDatenbankPass + ";";
            }
            else
            {
                return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Path.Combine(strDatenbankPfad, strDatenbankName) + ";User Id=admin;Jet OLEDB:Database Password=" + strDatenbankPass + ";";
            }
        }
        public static String getConnectionString()
        {
            // Contains, not EndsWith: a name such as data.accdb.bak also selects ACE.
            if (strDatenbankName.ToUpper().Contains(".ACCDB"))
            {
                return getConnectionStringACCDB();
            }
            if (string.IsNullOrEmpty(strDatenbankPass))
            {
                return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(strDatenbankPfad, strDatenbankName) + ";User Id=admin;Password=" + strDatenbankPass + ";";
            }
            else
            {
                return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(strDatenbankPfad, strDatenbankName) + ";User Id=admin;Jet OLEDB:Database Password=" + strDatenbankPass + ";";
            }
        }
        public static String getConnectionString35()
        {
            if (string.IsNullOrEmpty(strDatenbankPass))
            {
                return "Provider=Microsoft.Jet.OLEDB.3.51;Data Source=" + Path.Combine(strDatenbankPfad, strDatenbankName) + ";User Id=admin;Password=" + strDatenbankPass + ";";
            }
            else
            {
                return "Provider=Microsoft.Jet.OLEDB.3.51;Data Source=" + Path.Combine(strDatenbankPfad, strDatenbankName) + ";User Id=admin;Jet OLEDB:Database Password=" + strDatenbankPass + ";";
            }
        }
    }
}
