/*
 * Static helpers for the printing code: error message boxes with localized headings, stripping
 * characters outside a fixed whitelist, unit conversions between millimetres, centimetres, inches
 * and hundredths of an inch, splitting combined postcode/town and full-name strings, formatting
 * customer numbers with dashes, and drawing a rotated notice onto an ActiveReports page. The
 * methods share no state. MmToInch goes through CmToInch, ShowError takes its headings from
 * Language.getString, and PrintUstGHinweis uses MmToInch to place its marker line. Several
 * converters and parsers catch exceptions and return 0, an empty string or the input instead of
 * throwing.
 */
using System;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using System.Windows.Forms;
using System.Drawing.Printing;
using GrapeCity.ActiveReports.Viewer.Win.Internal;
using draneTix.Forms;
using System.Text.RegularExpressions;
using GrapeCity.ActiveReports.Extensibility.Document;
using draneTix.Klassen;

namespace draneTix.Classes
{
    public class Tools
    {
        public static DialogResult ShowError(string caption, string message)
        {
            return ShowError(caption, message, null);
        }

        /// <summary>
        /// Only one level of inner exception is shown. The dialog has a single OK button, so
        /// callers normally get DialogResult.OK back.
        /// </summary>
        public static DialogResult ShowError(string caption, string message, Exception ex)
        {
            string Information = "";
            // A null exception, or one with an empty message, shows the plain message. The inner
            // exception is then not looked at, even if it has a message.
            if (ex != null && !string.IsNullOrEmpty(ex.Message))
            {
                Information = "\n\n" + Klassen.Language.getString("FEHLERINFORMATION") + "\n" + ex.Message;
                if (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.Message))
                {
                    Information = Information + "\n\n" + Klassen.Language.getString("WEITERE_INFORMATIONEN") + "\n" + ex.InnerException.Message;
                }
            }
            return MessageBox.Show(message + Information, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static string ReplaceIllegalCharacters(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            try
            {
                // Keeps ASCII letters, digits, ä ö ü Ä Ö Ü ß, underscore, hyphen and dot, and
                // drops everything else, including spaces. For example "Rechnung 12/3.pdf" becomes
                // "Rechnung123.pdf".
                return System.Text.RegularExpressions.Regex.Replace(text, @"[^a-zA-Z0-9äüöÄÜÖß_\-\.]", "", RegexOptions.Compiled);
            }
            catch
            {
                return text;
            }
        }

        public static float MmToInch(float mm)
        {
            // Goes millimetres to centimetres to inches, e.g. 25.4 mm becomes 2.54 cm, which
            // becomes about 1.0 inch.
            return CmToInch((mm * 0.1f));
        }
        
        public static float CmToInch(float cm)
        {
            return (float)((cm * 0.393700787f));
        }
        
        public static float InchToCm(float inch)
        {
            return (float)((inch * 2.54f));
        }

        /// <summary>
        /// The argument holds hundredths of an inch, e.g. 250 becomes 2.5 inches.
        /// </summary>
        public static float HundrethOfInchToInch(float inch)
        {
            return (float)((inch / 100f));
        }

        public static int MmToHundredthsOfInch(float mm)
        {
            try
            {
                // Convert.ToInt32 rounds to the nearest integer, with ties to even. For example 10
                // mm gives 39.37, which becomes 39. Overflow or NaN lands in the catch and yields
                // 0.
                return Convert.ToInt32(mm * 0.0393700787d * 100d);
            }
            catch
            {
                return 0;
            }
        }

        public static int MmToTenthOfMm(float mm)
        {
            try
            {
                // 12.34 mm gives 123.4, which becomes 123. Results outside the int range return 0.
                return Convert.ToInt32(mm * 10f);
            }
            catch
            {
                return 0;
            }
        }

        public static int MmToInt(float mm)
        {
            try
            {
                // Rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4. Overflow returns 0.
                return Convert.ToInt32(mm);
            }
            catch
            {
                return 0;
            }
        }


        public static string GetPlzFromPlzOrt(string text)
        {
            try
            {
                // The lazy prefix skips to the first run of five digits. "D-12345 Berlin" gives
                // "12345". Null input throws inside the try and yields an empty string.
                Match match = Regex.Match(text, ".*?([0-9]{5})", RegexOptions.IgnoreCase);
                if (match.Success)
                {
                    return match.Groups[1].Value;
                }
                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        public static string GetOrtFromPlzOrt(string text)
        {
            try
            {
                // Removes everything up to and including each five-digit run, so "12345 Berlin"
                // gives "Berlin". A null text is returned as is from the catch.
                return System.Text.RegularExpressions.Regex.Replace(text, ".*?([0-9]{5})", "").Trim();
            }
            catch
            {
                return text;
            }
        }

        public static string GetVornameFromName(string text)
        {
            // Text must not be null. Everything before the last space is the first name, so "Anna
            // Maria Schulz" gives "Anna Maria". No space, or a space only at index 0, gives an
            // empty string.
            if (text.LastIndexOf(" ") > 0)
            {
                return text.Substring(0, text.LastIndexOf(" "));
            }
            return string.Empty;
        }

        public static string GetNachnameFromName(string text)
        {
            // Takes what follows the last space, so "Anna Maria Schulz" gives "Schulz". Without an
            // inner space the whole text is returned.
            if (text.LastIndexOf(" ") > 0)
            {
                text = text.Substring(text.LastIndexOf(" ") + 1);
            }
            return text;
        }

        public static string DispKdNr(string text, int nGrundSeek, string sBundesland)
        {
            string interneKDTMP = "";

            // Mode 2 splits the text into groups of 2, 3 and the rest, and strips leading zeros
            // from the rest. Any other mode takes characters 0–3 and 4–6, so "1234567" gives
            // "1234-567". Text that is too short throws ArgumentOutOfRangeException, which is not
            // caught.
            if (nGrundSeek == 2)
            {
                if (sBundesland.Trim() == "Hamburg")
                {
                    // The first two digits are read as a character code, e.g. "6512300045" gives
                    // "A-123-45". sBundesland must not be null in mode 2.
                    int ZeroName = Convert.ToInt32(text.Substring(0, 2));
                    char ZeichenName = (char)ZeroName;
                    interneKDTMP = ZeichenName + "-" + text.Substring(2, 3) + "-" + text.Substring(5).TrimStart(new char[] { '0' });
                }
                else
                {
                    interneKDTMP = text.Substring(0, 2) + "-" + text.Substring(2, 3) + "-" + text.Substring(5).TrimStart(new char[] { '0' });
                }
            }
            else
            {
                interneKDTMP = text.Substring(0, 4) + "-" + text.Substring(4, 3);
            }
            return interneKDTMP;
        }

        public static void PrintUstGHinweis(Page page)
        {
            string UstGHinweis = "Laut § 14b Abs.1 Satz 5 UStG gilt für diese Rechnung eine Aufbewahrungsfrist von " + Environment.NewLine + "zwei Jahren (auch für Nichtunternehmer), sofern keine längere Aufbewahrungsfrist gilt.";
            // Alignment, angle and font are set first because DrawText uses the page's current
            // text settings.
            page.TextAlignment = GrapeCity.ActiveReports.Document.Section.TextAlignment.Left;
            page.VerticalTextAlignment = GrapeCity.ActiveReports.Document.Section.VerticalTextAlignment.Middle;
            page.TextAngle = 900;
            page.Font = new Font("Arial", 6);

            float top = page.Margins.Top;
            float left = page.Margins.Left;
            // All positions are in inches. The text starts 0.12 inch right of the left margin, and
            // its height is cut by 1.5 inch.
            page.DrawText(UstGHinweis, left + 0.12f, top, page.Width, page.Height - 1.5f);
            // Draws a short horizontal mark 90 mm from the top, spanning the 0.12 inch strip
            // between the margin and the text.
            page.DrawLine(left, Tools.MmToInch(90), left + 0.12f, Tools.MmToInch(90));
        }
    }
}
