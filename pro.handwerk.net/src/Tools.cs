using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace pro.handwerk.net
{
    /// <summary>
    /// Static helpers only. Keys of laenderKennzeichen are German country names, matched
    /// case-sensitively; one code can appear under several countries, so a reverse lookup is not
    /// unique.
    /// </summary>
    public class Tools
    {
        /// <summary>
        /// Liste der Länder und deren KFZ-Kennzeichen
        /// </summary>
        static public Dictionary<string, string> laenderKennzeichen = new Dictionary<string, string>()
        {
          { "Albanien"            , "AL" } ,
          { "Andorra"             , "AD" } ,
          { "Belgien"             , "BE" } ,
          { "Bosnien und Herzegowina", "BA"},
          { "Bulgarien"           , "BG" } ,
          { "Dänemark"            , "DK" } ,
          { "Deutschland"         , "DE" } ,
          { "Estland"             , "EE" } ,
          { "Finnland"            , "FI" } ,
          { "Frankreich"          , "FR" } ,
          { "Griechenland"        , "GR" } ,
          { "Irland"              , "IE" } ,
          { "Island"              , "IS" } ,
          { "Italien"             , "IT" } ,
          { "Kasachstan"          , "KZ" } ,
          { "Kosovo"              , "" } ,
          { "Kroatien"            , "HR" } ,
          { "Lettland"            , "LV" } ,
          { "Liechtenstein"       , "LI" } ,
          { "Litauen"             , "LT" } ,
          { "Luxemburg"           , "LU" } ,
          { "Malta"               , "MT" } ,
          { "Mazedonien"          , "MK" } ,
          { "Moldawien"           , "MD" } ,
          { "Monaco"              , "MC" } ,
          { "Montenegro"          , "CS" } ,
          { "Niederlande"         , "NL" } ,
          { "Norwegen"            , "NO" } ,
          { "Österreich"          , "AT" } ,
          { "Polen"               , "PL" } ,
          { "Portugal"            , "PT" } ,
          { "Rumänien"            , "RO" } ,
          { "Russland"            , "RU" } ,
          { "San Marino"          , "SM" } ,
          { "Schweden"            , "SE" } ,
          { "Schweiz"             , "CH" } ,
          { "Serbien"             , "CS" } ,
          { "Slowakei"            , "SK" } ,
          { "Slowenien"           , "SI" } ,
          { "Spanien"             , "ES" } ,
          { "Tschechien"          , "CZ" } ,
          { "Türkei"              , "TR" } ,
          { "Ukraine"             , "UA" } ,
          { "Ungarn"              , "HU" } ,
          { "Vatikanstadt"        , "" } ,
          { "Vereinigtes Königreich", "GB" } ,
          { "Weißrussland"        , "BLR" }
        };


        /// <summary>
        /// Zeigt eine Fehlermeldung mit Caption an
        /// </summary>
        public static DialogResult ShowError(string caption, string message)
        {
            // A null exception adds no detail block to the message.
            return ShowError(caption, message, null);
        }

        /// <summary>
        /// Zeigt eine Fehlermeldung mit Caption und Exception-Information an
        /// </summary>
        public static DialogResult ShowError(string caption, string message, Exception ex)
        {
            string infomessage = "";
            // Only the exception and its direct inner exception are shown. If the outer message is
            // empty, the inner one is skipped as well.
            if ((ex != null) && (!string.IsNullOrEmpty(ex.Message)))
            {
                infomessage = "\n\nFehlerinformation:\n" + ex.Message;
                if ((ex.InnerException != null) && (!string.IsNullOrEmpty(ex.InnerException.Message)))
                {
                    infomessage += "\n\nWeitere Informationen:\n" + ex.InnerException.Message;
                }
            }

            return MessageBox.Show(message + infomessage, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Entfernt alle nicht erlaubten Zeichen aus einem Text
        /// </summary>
        public static string ReplaceIllegalCharacters(string text)
        {
            // Null or empty input is returned unchanged, so null can come back.
            if(string.IsNullOrEmpty(text)) return text;
            try
            {
                // Keeps ASCII letters, digits, ä ö ü Ä Ö Ü ß, underscore, hyphen and dot; spaces
                // are removed too.
                return System.Text.RegularExpressions.Regex.Replace(text, "[^a-zA-Z0-9äüöÄÜÖß_\\-\\.]", "", System.Text.RegularExpressions.RegexOptions.Compiled);
            }
            catch
            {
                return text;
            }
        }

        /// <summary>
        /// Cleans filename
        /// </summary>
        public static string CleanFileName(string filename)
        {
            string cleaned = filename;
            // Splitting on invalid characters and joining the pieces deletes those characters,
            // e.g. "a:b?c" -> "abc". A null filename throws here.
            cleaned = string.Concat(cleaned.Split(Path.GetInvalidFileNameChars(), System.StringSplitOptions.RemoveEmptyEntries));
            // The 250-character cap is applied before the space replacement, which does not change
            // the length.
            if (cleaned.Length > 250) cleaned = cleaned.Substring(0, 250);
            return cleaned.Replace(' ', '_');
        }

        /// <summary>
        /// Konvertiert Millimeter nach Inch
        /// </summary>
        public static float MmToInch(float mm)
        {
            // 25 mm -> 2.5 cm -> about 0.984 inch.
            return Tools.CmToInch(mm * 0.1f);
        }

        /// <summary>
        /// Konvertiert Centimeter nach Inch
        /// </summary>
        public static float CmToInch(float cm)
        {
            // The factor is 1 / 2.54.
            return cm * 0.393700787f;
        }

        /// <summary>
        /// Konvertiert Inch nach Centimeter
        /// </summary>
        public static float InchToCm(float inch)
        {
            return inch * 2.54f;
        }

        /// <summary>
        /// Konvertiert Twips nach Centimeter
        /// </summary>
        public static float TwipsToCm(float twips)
        {
            // 1 Inch = 2,54 cm = 72 Point = 1440 Twip
            return twips / 567f;
        }

        /// <summary>
        /// Konvertiert Twips nach Inch
        /// </summary>
        public static float TwipsToInch(float twips)
        {
            // This goes via the 567 twips/cm approximation, so 1440 twips gives about 0.99989 inch
            // rather than exactly 1.
            return Tools.CmToInch(Tools.TwipsToCm(twips));
        }

        /// <summary>
        /// Konvertiert Hundertstel Inch nach Inch
        /// </summary>
        public static float HundrethOfInchToInch(float inch)
        {
            // The parameter holds hundredths of an inch despite its name.
            return inch / 100f;
        }

        /// <summary>
        /// Konvertiert Millimeter nach Hundertstel Inch
        /// <code>
        /// 100 hundredths of an inch = 1 inch
        /// 1 inch = 2.54 cm = 25.4 mm
        /// 1 mm = 1/25.4 inch -> *100 = hundreths of an inch
        /// 1 mm = 100/25.4 hundredths of an inch
        /// 1 mm = 1000/254 hundredths of an inch
        /// </code>
        /// </summary>
        public static int MmToHundredthsOfInch(float mm)
        {
            try
            {
                // Convert.ToInt32 rounds to the nearest value, ties to even: 10 mm -> 39.37 -> 39,
                // and 25.4 mm -> 100. Overflow returns 0.
                return Convert.ToInt32(mm * 0.0393700787 * 100.0);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Konvertiert 1/10 Millimeter nach Inch
        /// </summary>
        public static float TenthOfMmToInch(int mm)
        {
            try
            {
                // 254 tenths of a mm -> 1.0 inch.
                return mm * 0.00393700787f;
            }
            catch
            {
                return 0f;
            }
        }

        /// <summary>
        /// Konvertiert Millimeter nach 1/10 Millimeter
        /// </summary>
        public static int MmToTenthOfMm(float mm)
        {
            try
            {
                // 1.25 mm -> 12.5 -> 12, because of ties-to-even. NaN or overflow returns 0.
                return Convert.ToInt32(mm * 10f);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Konvertiert Millimeter nach Integer
        /// </summary>
        public static int MmToInt(float mm)
        {
            try
            {
                // 2.5 -> 2 and 3.5 -> 4, because of ties-to-even.
                return Convert.ToInt32(mm);
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Liefert aus einer kompletten Plz/Ort-Angabe oder Ortsangabe das Ortsprefix zurück.
        /// Zum Beispiel DK-41238 -> DK oder C-3456 -> C.<para/>
        /// Liefert einen leeren String wenn keine passende Angabe gefunden wird!!
        /// </summary>
        public static string GetLandFromPlzOrt(string text)
        {
            try
            {
                // Hyphens count as separators. Null input ends in the catch and returns an empty
                // string.
                string[] parts = text.Replace('-', ' ').Split(new char[] { ' ' });
                // Prüft auf
                // - Kennzeichen mit ein bis drei Zeichen
                // - nur Großbuchstaben
                // - nur am Anfang der Angabe

                for (int i = 0; i < parts.Length; i++)
                {
                    string nextToken = parts[i].Trim();
                    // Only the first token can match. A first token without letters, like "12",
                    // is not returned. Leading whitespace makes the first token empty,
                    // and the result is then empty.
                    if (nextToken.Length >= 1 && nextToken.Length <= 3 && nextToken.ToUpper() == nextToken && nextToken.ToLower() != nextToken && i == 0)
                    {
                        return nextToken;
                    }
                }

                return string.Empty;

            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Liefert aus einer kompletten Plz/Ort-Angabe die PLZ zurück.
        /// Zum Beispiel: Köln-41238 -> 41238
        /// </summary>
        public static string GetPlzFromPlzOrt(string text)
        {
            try
            {
                // jetzt alle Varianten von Britischen Postleitzahlen erkennen siehe
                // https://en.wikipedia.org/wiki/Postcodes_in_the_United_Kingdom#Post_Town
                System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(text,
              @"[A-Za-z]{1,2}[0-9][0-9A-Za-z]?\s?[0-9][A-Za-z]{2}"); // britisch
                // The British pattern is tried first, so "London SW1A 1AA" yields "SW1A 1AA" even
                // if digits appear elsewhere.
                if (m.Success) return m.Value;

                // jetzt mehrstellige Postleitzahlen (auch andere Länder) erkennen
                System.Text.RegularExpressions.Match match =
                System.Text.RegularExpressions.Regex.Match(text, @"([0-9]{4,5})",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                if (match.Success)
                {
                    // This takes the first run of 4-5 digits. A longer run yields its first five
                    // digits: "123456" -> "12345".
                    return match.Groups[1].Value;
                }
                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Liefert aus einer kompletten Plz/Ort-Angabe den Ortsnamen zurück
        /// </summary>
        public static string GetOrtFromPlzOrt(string text)
        {
            try
            {
                // erst alle Varianten von Britischen Postleitzahlen erkennen siehe
                // https://en.wikipedia.org/wiki/Postcodes_in_the_United_Kingdom#Post_Town
                System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(text,
                  @"[A-Za-z]{1,2}[0-9][0-9A-Za-z]?\s?[0-9][A-Za-z]{2}"); // britisch
                // Everything up to and including the postcode is removed, so text before it is
                // lost: "SW1A 1AA London" -> "London".
                if (m.Success) return System.Text.RegularExpressions.Regex.Replace(text, ".*?([A-Za-z]{1,2}[0-9][0-9A-Za-z]?\\s?[0-9][A-Za-z]{2})", "").Trim();
                // jetzt alle anderen mehrstelligen Postleitzahlen erkennen
                return System.Text.RegularExpressions.Regex.Replace(text, ".*?([0-9]{4,5})", "").Trim();
            }
            catch
            {
                // Null input returns null.
                return text;
            }
        }
        /// <summary>
        /// Liefert aus einer Namensangabe den Vornamen zurück
        /// </summary>
        public static string GetVornameFromName(string text)
        {
            // With no space, or only a leading space, there is no first name. Otherwise everything
            // before the last space is returned: "x y z" -> "x y". Null throws.
            if (text.LastIndexOf(" ") > 0)
            {
                return text.Substring(0, text.LastIndexOf(" "));
            }
            return string.Empty;
        }

        /// <summary>
        /// Liefert aus einer Namensangabe den Nachnamen zurück
        /// </summary>
        public static string GetNachnameFromName(string text)
        {
            // This is the counterpart to GetVornameFromName: both split at the same last space,
            // and text without a usable space is returned whole.
            if (text.LastIndexOf(" ") > 0)
            {
                text = text.Substring(text.LastIndexOf(" ") + 1);
            }
            return text;
        }

        /// <summary>
        /// Liefert einen Zeitstempel im Format JahrMonatTagStundeMinuteSekundeZehntausendstelSekunde
        /// </summary>
        public static string GetTimestamp(DateTime value)
        {
            // Gives 18 digits that sort chronologically as strings; ffff is ten-thousandths of a
            // second.
            return value.ToString("yyyyMMddHHmmssffff");
        }

        /// <summary>
        /// Formatiert eine Kundennummer für die Anzeige
        /// </summary>
        /// <param name="text">Rohwert aus der Datenbank</param>
        /// <param name="nGrundSeek">2 = Nummer mit Bundeslandteil</param>
        /// <param name="sBundesland">Bundesland des Kunden</param>
        public static string DispKdNr(string text, int nGrundSeek, string sBundesland)
        {
            string s;
            if (nGrundSeek == 2)
            {
                // This branch needs at least 5 characters: "0000012345" -> "12345".
                if (text.Substring(0, 5) == "00000")  // führende Nullen -> nur Nummer ohne Nullen
                {
                    s = text.TrimStart('0');
                }
                else
                {
                    // The comparison is exact and case-sensitive after trimming; a null
                    // sBundesland throws.
                    if (sBundesland.Trim() == "Hamburg")
                    {
                        // die ersten beiden Ziffern werden als Zeichencode angezeigt
                        string b = ((char)System.Convert.ToInt32(text.Substring(0, 2))).ToString();
                        s = b + "-" + text.Substring(2, 3) + "-" + text.Substring(5).TrimStart(new char[] { '0' });
                    }
                    else
                    {
                        // "1234500067" -> "12-345-67".
                        s = text.Substring(0, 2) + "-" + text.Substring(2, 3) + "-" + text.Substring(5).TrimStart(new char[] { '0' });
                    }
                }
            }
            else
            {
                // This needs at least 7 characters, and anything after them is dropped:
                // "123456789" -> "1234-567".
                s = text.Substring(0, 4) + "-" + text.Substring(4, 3);
            }
            return s;
        }
    }
}
