using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using pro.handwerk.net.database;

namespace pro.handwerk.net.Klassen.Schnittstellen
{
    /// <summary>
    /// Writes a document as a GAEB 90 bill of quantities (file .d81, .d83 or .d84). Every record is 80
    /// characters: record type in columns 1-2, data in 3-74, a six-digit record number in 75-80.
    /// Records: 00 header (exchange phase, date), 01 bill name, 02 project, 03 client, 08 currency,
    /// 26 text lines (head text before the first and foot text after the last section), per section
    /// 11 start (OZ), 12 title, 26 tender text, per position 21 (OZ, quantity with three implied
    /// decimals, unit), 22 prices (unit price and total with two implied decimals), 25 short text,
    /// 26 long text, then 31 end of section (with its sum when prices are written) and 99 end.
    /// </summary>
    public class GAEB
    {
        public bool _bMitAustxt = false;
        public bool _bMitKopftxt = false;
        public bool _bMitFusstxt = false;
        public bool _bMitPreisen = false;
        public bool _bmitLangtext = false;

        private AbsProjekt projekt;
        private Kunden kunde;
        private Beleg beleg;
        private List<string> saetze;

        public GAEB(AbsProjekt _projekt, Kunden _kunde, Beleg _beleg)
        {
            projekt = _projekt;
            kunde = _kunde;
            beleg = _beleg;
        }

        public byte[] ExportD81() { return export(81); }
        public byte[] ExportD83() { return export(83); }
        public byte[] ExportD84() { return export(84); }

        private byte[] export(int phase)
        {
            saetze = new List<string>();
            satz("00", "        90" + phase.ToString() + DateTime.Now.ToString("dd.MM.yy") + "  pro.handwerk.net");
            satz("01", (beleg.BelegNr + " " + Language.getString("BELEGART_" + (beleg.BelegArt ?? "").ToUpper())).Trim());
            satz("02", projekt != null ? projekt.ProjektName : "");
            satz("03", kunde != null ? kunde.Name : "");
            satz("08", "EUR");
            if (_bMitKopftxt) texte("26", beleg.Vortext_as_Text);

            int bereich = 0;
            foreach (BelegGruppe gruppe in beleg.BelegGruppen.getListe())
            {
                bereich++;
                string oz = bereich.ToString("00");
                satz("11", oz);
                satz("12", (gruppe.Bezeichnung + " " + gruppe.Zusatzbezeichnung).Trim());
                if (_bMitAustxt) texte("26", gruppe.Beschreibung);
                decimal summe = 0;
                int position = 0;
                foreach (BelegPosition pos in gruppe.posListe)
                {
                    position += 10;
                    string posOz = oz + "." + position.ToString("0000");
                    satz("21", posOz.PadRight(9) + "N " + zahl(pos.Menge, 3, 11) + (pos.Einheit ?? "").PadRight(4).Substring(0, 4));
                    if (_bMitPreisen)
                    {
                        satz("22", posOz.PadRight(9) + zahl(pos.EinzelPreis, 2, 11) + zahl(pos.GesamtPreis, 2, 12));
                        summe += pos.GesamtPreis;
                    }
                    List<string> kurz = zeilen(pos.Bezeichnung);
                    satz("25", kurz.Count > 0 ? kurz[0] : "");
                    if (_bmitLangtext) texte("26", pos.Pos_Details);
                }
                satz("31", oz.PadRight(9) + (_bMitPreisen ? zahl(summe, 2, 12) : ""));
            }
            if (_bMitFusstxt) texte("26", beleg.Fusstext_as_Text);
            satz("99", (saetze.Count + 1).ToString("000000"));
            return Encoding.GetEncoding("ISO-8859-1").GetBytes(string.Join("\r\n", saetze.ToArray()) + "\r\n");
        }

        private void satz(string art, string daten)
        {
            string d = (daten ?? "").Replace("\r", " ").Replace("\n", " ");
            if (d.Length > 72) d = d.Substring(0, 72);
            saetze.Add(art + d.PadRight(72) + (saetze.Count + 1).ToString("000000"));
        }

        private void texte(string art, string text)
        {
            foreach (string z in zeilen(text)) satz(art, z);
        }

        /// <summary>
        /// Breaks a text into lines of at most 70 characters, at spaces where possible.
        /// </summary>
        private static List<string> zeilen(string text)
        {
            List<string> result = new List<string>();
            foreach (string absatz in (text ?? "").Replace("\r", "").Split('\n'))
            {
                string rest = absatz.TrimEnd();
                while (rest.Length > 70)
                {
                    int cut = rest.LastIndexOf(' ', 70);
                    if (cut <= 0) cut = 70;
                    result.Add(rest.Substring(0, cut));
                    rest = rest.Substring(cut).TrimStart();
                }
                if (rest.Length > 0) result.Add(rest);
            }
            return result;
        }

        /// <summary>
        /// A number with implied decimals, right-aligned with leading zeros: 12.5 with 3 decimals in 11
        /// places gives "00000012500".
        /// </summary>
        private static string zahl(decimal wert, int nachkomma, int laenge)
        {
            long ganz = (long)Math.Round(Math.Abs(wert) * (decimal)Math.Pow(10, nachkomma), MidpointRounding.AwayFromZero);
            string s = ganz.ToString(CultureInfo.InvariantCulture);
            return wert < 0 ? "-" + s.PadLeft(laenge - 1, '0') : s.PadLeft(laenge, '0');
        }
    }
}
