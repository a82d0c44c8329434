using System;
using System.IO;

namespace Reports.Classes
{
    /// <summary>
    /// Einstellungen der Rechnung aus agzess.ini in Settings.DbPath, Abschnitt [Rechnung]
    /// (Bundesland aus [GARTATIA]). Fehlende Einträge ergeben leere Texte.
    /// </summary>
    public class RechnungIniWerte
    {
        public int MitLangtext { get; set; }
        public string MitCALBELORLogo { get; set; }
        public string Innungsmitglied { get; set; }
        public string GTIMitglied { get; set; }
        public string UeTraegerAusblenden { get; set; }
        public string RechnungUeTraeger { get; set; }
        public string MitCertLogo { get; set; }
        public string CertLogoFile { get; set; }
        public string Bundesland { get; set; }
        public string KRgInBrutto { get; set; }
        public int MitArbeitswerten { get; set; }
        public string ManuelleRgEinzel { get; set; }
        public string ManuelleRgPauschal { get; set; }
        public string RgArt { get; set; }
        public decimal AWHoheitlich { get; set; }
        public int Bearbeitungsjahr { get; set; }
        public string RgRabattText { get; set; }
        public string GrundgebuehrText { get; set; }
        /// <summary>Name des variablen Fußtextes (Eintrag VariablerFuss).</summary>
        public string FussFile { get; set; }
        public string Gericht { get; set; }

        public RechnungIniWerte()
        {
            string ini = Path.Combine(Settings.DbPath, "agzess.ini");
            MitLangtext = Zahl(Lies(ini, "MitLangtext"), 1);
            MitCALBELORLogo = Lies(ini, "MitCALBELORLogo");
            Innungsmitglied = Lies(ini, "Innungsmitglied");
            GTIMitglied = Lies(ini, "GTIMitglied");
            UeTraegerAusblenden = Lies(ini, "UeTraegerAusblenden");
            RechnungUeTraeger = Lies(ini, "RechnungUeTraeger");
            MitCertLogo = Lies(ini, "MitCertLogo");
            CertLogoFile = Lies(ini, "CertLogoFile");
            Bundesland = GARTATIAIniWerte.Lies(ini, "GARTATIA", "Bundesland");
            KRgInBrutto = Lies(ini, "KRgInBrutto");
            MitArbeitswerten = Zahl(Lies(ini, "MitArbeitswerten"), 1);
            ManuelleRgEinzel = Lies(ini, "ManuelleRgEinzel");
            ManuelleRgPauschal = Lies(ini, "ManuelleRgPauschal");
            RgArt = Lies(ini, "RgArt");
            AWHoheitlich = ReportHelper.GetDecimalFromObject(Lies(ini, "AWHoheitlich"));
            Bearbeitungsjahr = Zahl(Lies(ini, "Bearbeitungsjahr"), DateTime.Today.Year);
            RgRabattText = Lies(ini, "RgRabattText");
            GrundgebuehrText = Lies(ini, "GrundgebuehrText");
            FussFile = Lies(ini, "VariablerFuss");
            Gericht = Lies(ini, "Gericht");
        }

        private static string Lies(string ini, string key)
        {
            return GARTATIAIniWerte.Lies(ini, "Rechnung", key);
        }

        private static int Zahl(string text, int vorgabe)
        {
            int n;
            return int.TryParse(text, out n) ? n : vorgabe;
        }
    }
}
