/*
 * Builds a file path inside a folder that is searched for on drive letters B through Z; the
 * upper-cased folder in the root of the first drive that holds it wins.
 */
using pro.handwerk.net.database;
using System.IO;
using System.Windows.Forms;

namespace pro.handwerk.net.Klassen.Helper
{
    public static class phoenixHelper
    {
        public static string getPhoenixPfad(string ordner, string datei)
        {
            return Path.Combine(
                FindPathByStartupAndSearch(ordner),
                datei);
        }

        

        /// <summary>
        /// Checks B:\ORDNER\ through Z:\ORDNER\ in order and stops at the first hit, so a folder
        /// phoenix present on both D and E gives D:\PHOENIX\. Drive A is never tried. With no hit
        /// the method returns null, and Path.Combine in getPhoenixPfad then throws
        /// ArgumentNullException.
        /// </summary>
        private static string FindPathByStartupAndSearch(string sPath)
        {
            bool iDriveFound = false;
            char startChar = 'B';
            char endChar = 'Z';
            string iDriveLetter = "";
            do
            {
                if (Directory.Exists(startChar + @":\" + sPath.ToUpper() + @"\"))
                {
                    iDriveFound = true;
                    iDriveLetter = startChar.ToString();
                }
                else
                    startChar++;
            }
            while (startChar <= endChar && !iDriveFound);

            if (string.IsNullOrEmpty(iDriveLetter))
            {
                return null;
            }

            return iDriveLetter + @":\" + sPath.ToUpper() + @"\";
        }
    }
}
