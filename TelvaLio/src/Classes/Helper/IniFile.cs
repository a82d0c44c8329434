using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace TelvaLio.Classes.Helper
{
    /// <summary>
    /// Thin wrapper over the Win32 private profile functions; the file is read and written on each
    /// call.
    /// </summary>
    public class IniFile
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);  //Write-Value to Inifile

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);  //Read-Value from Inifille

        /// <summary>
        /// Methode zum Schreiben von Werten in die Inifile
        /// </summary>
        /// <param name="filePath">string: vollständiger Pfad</param>
        /// <param name="section">string: Überschrift des INI-Abschnitts</param>
        /// <param name="key">string: Wert, welcher angesetzt wird</param>
        /// <param name="value">string: Bezeichnung, welche in die INI geschrieben werden soll</param>
        public static void IniWriteValue(string filePath, string section, string key, string value)
        {
            // The return value is ignored, so a failed write goes unnoticed.
            WritePrivateProfileString(section, key, value, filePath);
        }

        /// <summary>
        /// Methode zum Lesen von Werten aus der Inifile
        /// </summary>
        /// <param name="filePath">string: vollständiger Pfad</param>
        /// <param name="section">string: Überschrift des INI-Abschnitts</param>
        /// <param name="key">string: Wert, welcher angesetzt wird</param>
        /// <returns>string: Unterstreichung vom entsprechend auszulesenden Wert</returns>
        public static string IniReadValue(string filePath, string section, string key)
        {
            // Values longer than 254 characters are truncated, because the buffer holds 255
            // including the terminator.
            StringBuilder sb = new StringBuilder(255);
            // A missing key, section or file yields an empty string rather than an error.
            GetPrivateProfileString(section, key, "", sb, 255, filePath);
            return sb.ToString();
        }
    }
}
