using System.IO;
using SEPALastschrift;

namespace Reports.Classes
{
    /// <summary>
    /// Allgemeine Einstellungen aus agzess.ini in Settings.DbPath, Abschnitt [GARTATIA].
    /// </summary>
    public class GARTATIAIniWerte
    {
        /// <summary>Art der Unterschrift: "3"/"4" elektronisch, "7"/"8" mit Bild der Unterschrift.</summary>
        public string DatText { get; set; }
        public string Bundesland { get; set; }

        public GARTATIAIniWerte()
        {
            string ini = Path.Combine(Settings.DbPath, "agzess.ini");
            DatText = Lies(ini, "GARTATIA", "DatText");
            Bundesland = Lies(ini, "GARTATIA", "Bundesland");
        }

        /// <summary>Der getrimmte Eintrag, oder "" ohne Datei oder Eintrag.</summary>
        internal static string Lies(string ini, string section, string key)
        {
            if (!File.Exists(ini))
            {
                return string.Empty;
            }
            return (IniFile.IniReadValue(ini, section, key) ?? string.Empty).Trim();
        }
    }
}
