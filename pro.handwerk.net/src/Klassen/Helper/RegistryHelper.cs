/*
 * Finds install directories and program files through the Windows registry.
 * FindPathByRegistryAndStartup reads one value from the same subkey under the machine and the user
 * hive, preferring the user value when it names an existing directory. Otherwise it falls back to
 * scanning drive letters through FindPathByStartupAndSearch. The other two public methods read a
 * Path value under StandardRegPathNew and append a fixed executable name.
 */
using System.IO;
using Microsoft.Win32;

namespace pro.handwerk.net.Klassen.Helper
{
    public static class RegistryHelper
    {
        /// <summary>
        /// A missing key or value makes OpenSubKey or GetValue return null, so the chained call
        /// throws inside the try, and that case counts as no path. The method returns null when
        /// neither registry path exists and sPath is empty or no drive has the folder.
        /// </summary>
        public static string FindPathByRegistryAndStartup(string sRegPath, string sRegEntry, string sPath, string sRegKey)
        {
            string sOut       = null;
            var    sPathLocal = (string) null;
            var    sPathUser  = (string) null;

            try
            {
                var key1 = Registry.LocalMachine.OpenSubKey(sRegPath).OpenSubKey(sRegEntry);
                sPathLocal = key1.GetValue(sRegKey).ToString();
                key1.Close();
            }
            catch
            {
                sPathLocal = null;
            }

            try
            {                
                var key1 = Registry.CurrentUser.OpenSubKey(sRegPath).OpenSubKey(sRegEntry);
                sPathUser = key1.GetValue(sRegKey).ToString();
                key1.Close();
            }
            catch
            {
                sPathUser = null;
            }

            if (!string.IsNullOrEmpty(sPathLocal) && Directory.Exists(sPathLocal))
            {
                sOut = sPathLocal;
            }

            // This check runs after the machine path, so the user path wins when both directories
            // exist.
            if (!string.IsNullOrEmpty(sPathUser) && Directory.Exists(sPathUser))
            {
                sOut = sPathUser;
            }

            if (!string.IsNullOrEmpty(sOut))
            {
                return sOut;
            }

            if (string.IsNullOrEmpty(sOut) && !string.IsNullOrEmpty(sPath))
            {
                sOut = FindPathByStartupAndSearch(sPath);
                return sOut;
            }

            return null;
        }

        /// <summary>
        /// Tries drives C to Z in order and stops at the first drive that has the folder; cDriveNow
        /// advances only on a miss. For sPath "Daten" it checks C:\DATEN\, then D:\DATEN\ and so
        /// on, and returns a match such as D:\DATEN\ with a trailing separator.
        /// </summary>
        private static string FindPathByStartupAndSearch(string sPath)
        {
            bool sFound    = false;
            char cDriveNow = 'C';
            char cDriveEnd = 'Z';
            var  sDrive    = "";

            do
            {
                if (Directory.Exists(cDriveNow.ToString() + ":" + DirSep + sPath.ToUpper() + DirSep))
                {
                    sFound = true;
                    sDrive = cDriveNow.ToString();
                }
                else
                {
                    cDriveNow++;
                }
            } while (cDriveNow <= cDriveEnd && !sFound);

            if (string.IsNullOrEmpty(sDrive))
            {
                return null;
            }

            return sDrive + ":" + DirSep + sPath.ToUpper() + DirSep;
        }

        /// <summary>
        /// Any failure, such as a missing key or value, returns an empty string. An empty Path
        /// value leaves sPath empty, and Path.Combine then returns only the file name.
        /// </summary>
        public static string getProServicePath()
        {
            var sPath = "";

            try
            {
                using (var key = Registry.CurrentUser.OpenSubKey(StandardRegPathNew).OpenSubKey("pro.service.net"))
                {
                    if (!string.IsNullOrEmpty(key.GetValue("Path").ToString()))
                    {
                        sPath = key.GetValue("Path").ToString();
                        key.Close();
                    }
                }
            }
            catch
            {
                return "";
            }

            return Path.Combine(sPath, "ProServiceNet.exe");
        }

        /// <summary>
        /// Works like getProServicePath, with a different subkey and executable name.
        /// </summary>
        public static string getDexFibuPath()
        {
            var path = "";

            try
            {
                using (var key = Registry.CurrentUser.OpenSubKey(StandardRegPathNew).OpenSubKey("DexFiBu"))
                {
                    if (!string.IsNullOrEmpty(key.GetValue("Path").ToString()))
                    {
                        path = key.GetValue("Path").ToString();
                        key.Close();
                    }
                }
            }
            catch
            {
                return "";
            }

            return Path.Combine(path, "DexFiBu.exe");
        }

        /// <summary>
        /// This platform separator is used to build the drive paths in FindPathByStartupAndSearch.
        /// </summary>
        private static readonly char   DirSep            = Path.DirectorySeparatorChar;
        public static readonly  string StandardRegPath    = "SOFTWARE\\GARSALIA Software GmbH\\Versioniser\\Versions";
        public static readonly  string StandardRegPathNew = "SOFTWARE\\GARSALIA Software GmbH\\pro.update.net\\Versions";
    }
}
