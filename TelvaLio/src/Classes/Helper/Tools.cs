/*
 * Static helpers for a Windows Forms program: dialog wrappers around MessageForm, flattening of
 * exception text, loose conversion of database-style values, regex parsing of postcodes, cities,
 * streets and house numbers, a country-code table, and small enum, Base64, cloning and ComboBox
 * utilities. Conversions turn null and DBNull into "", false, zero or DateTime.MinValue instead of
 * throwing. The address parsers pass each regex match through GetStringTrimmed, which routes it
 * through GetStringFromObject and trims it. Most failures are absorbed: StartProgram reports
 * through ShowError, while Base64Decode and the convPrice path of GetDecimalFromObject let
 * exceptions through. LaenderCodes and Epoch are static state set up with the type.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TelvaLio.Forms;
using System.Xml.Serialization;

#endregion

namespace TelvaLio.Classes.Helper
{
    public static class Tools
    {
        #region Internet

        /// <summary>
        /// Win32 import from wininet.dll; it returns true when WinINet reports a connection, writes
        /// connection flags into connDescription, and takes 0 for the reserved argument.
        /// </summary>
        [DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(
          out int connDescription,
          int ReservedValue);

        #endregion Internet

        /// <summary>
        /// Shows an error window with a given message and the exception.
        /// </summary>
        /// <param name="error">The message to be shown in the window.</param>
        /// <param name="ex">The exception to be shown in the window.</param>
        public static void ShowError(string error, Exception ex = null)
        {
            // A new MessageForm is built for each call and disposed by the using block once its
            // ShowError returns; ex may be left null.
            using (MessageForm form = new MessageForm())
            {
                form.ShowError(error, ex);
            }
        }

        /// <summary>
        /// Shows an question window with a given message.
        /// </summary>
        /// <param name="text">The message to be shown in the window.</param>
        public static DialogResult ShowQuestion(string text, string headertext = "Garsalia Postservice - Frage")
        {
            // The answer comes back as the form's DialogResult; with the YesNo buttons callers
            // compare it with DialogResult.Yes. The default header is used unless one is passed.
            using (MessageForm form = new MessageForm())
            {
                return form.Show(text, headertext, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
        }

        /// <summary>
        /// Same pattern as ShowQuestion, with an OK button and the information icon; the dialog
        /// result is discarded.
        /// </summary>
        public static void ShowInformation(string text, string header = "Information")
        {
            using (MessageForm form = new MessageForm())
            {
                form.Show(text, header, MessageBoxButtons.OK, MessageBoxIcon.Information);
                form.BringToFront();
            }
        }

        /// <summary>
        /// Joins the messages of ex and its inner exceptions with "; ", skipping empty ones, so an
        /// exception "A" wrapping "B" gives "A; B" and a null ex gives "". If reading the chain
        /// fails, a fixed prefix plus that failure's message is returned instead of an exception.
        /// </summary>
        public static string GetLogExceptionText(Exception ex)
        {
            try
            {
                var msg = String.Empty;
                var level = 0;
                // The level cap stops after five exceptions, so any deeper inner exceptions are
                // left out of the text.
                while (ex != null && level < 5)
                {
                    level++;
                    if (!String.IsNullOrEmpty(ex.Message))
                    {
                        // The separator is added only once msg has content, so an empty message at
                        // the top doesn't leave a leading "; ".
                        if (!String.IsNullOrEmpty(msg))
                        {
                            msg += "; " + ex.Message;
                        }
                        else
                        {
                            msg += ex.Message;
                        }
                    }
                    ex = ex.InnerException;
                }
                return msg;
            }
            catch (Exception exc)
            {
                return "GetLogExceptionText(Exception) - ErrorWhileLoggin: " + exc.Message;
            }
        }

        /// <summary>
        /// Starts whatever path names through Process.Start; a failure is shown to the user with
        /// ShowError and not rethrown. Disposing the Process object only releases its handle, and
        /// the started program keeps running.
        /// </summary>
        public static void StartProgram(string path)
        {
            try
            {
                using (Process process = new Process())
                {
                    process.StartInfo.FileName = path;
                    process.Start();
                }
            }
            catch (Exception ex)
            {
                ShowError("Fehler beim Öffnen", ex);
            }
        }

        /// <summary>
        /// Writes a four-digit year, a 24-hour clock and seven fractional digits, the full tick
        /// precision, so half a second after midnight ends in "00:00:00.5000000". Fixed-width
        /// fields in descending order make these strings sort in time order when compared as text.
        /// No time zone is written and Kind is not converted.
        /// </summary>
        public static string DateTimeSQLite(DateTime datetime)
        {
            string dateTimeFormat = @"yyyy-MM-dd HH:mm:ss.fffffff";
            return datetime.ToString(dateTimeFormat);
        }

        /// <summary>
        /// Decodes the bytes as UTF-8; a default UTF8Encoding doesn't throw on invalid sequences
        /// but turns them into replacement characters.
        /// </summary>
        public static string ByteArrayToString(byte[] arr)
        {
            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
            return enc.GetString(arr);
        }

        /// <summary>
        /// Returns whole seconds since Epoch; the cast drops the fraction toward zero, so 5400.9
        /// seconds gives 5400, and dates before Epoch give negative numbers. DateTime subtraction
        /// ignores Kind, so the value's clock time is counted as if it were UTC.
        /// </summary>
        public static long ConvertToTimestamp(DateTime date)
        {
            return (long)(date - Epoch).TotalSeconds;
        }

        /// <summary>
        /// Unix epoch, used as the zero point by ConvertToTimestamp.
        /// </summary>
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Reporting whether Internet connection is available
        /// </summary>
        public static Boolean IsConnectedToInternet()
        {
            // The answer is only WinINet's own connection state: no request is sent to any host,
            // and the flags written to desc are not returned.
            int desc;
            bool returnValue = InternetGetConnectedState(out desc, 0);

            return returnValue;
        }

        #region Länder

        /// <summary>
        /// Country table keyed by two-letter upper-case code; each value repeats its key together
        /// with an English country name. The dictionary uses the default case-sensitive comparer,
        /// which is why GetLaenderCode upper-cases its input. Keys must stay unique, because the
        /// collection initializer calls Add and a duplicate would make the type initializer throw.
        /// </summary>
        public static Dictionary<string, LaenderCode> LaenderCodes = new Dictionary<string, LaenderCode>
        {
            {"AF", new LaenderCode("AF","Afghanistan")},
            {"AX", new LaenderCode("AX","Aland Islands")},
            {"AL", new LaenderCode("AL","Albania")},
            {"DZ", new LaenderCode("DZ","Algeria")},
            {"AS", new LaenderCode("AS","American Samoa")},
            {"AD", new LaenderCode("AD","Andorra")},
            {"AO", new LaenderCode("AO","Angola")},
            {"AI", new LaenderCode("AI","Anguilla")},
            {"AQ", new LaenderCode("AQ","Antarctica")},
            {"AG", new LaenderCode("AG","Antigua and Barbuda")},
            {"AR", new LaenderCode("AR","Argentina")},
            {"AM", new LaenderCode("AM","Armenia")},
            {"AW", new LaenderCode("AW","Aruba")},
            {"AU", new LaenderCode("AU","Australia")},
            {"AT", new LaenderCode("AT","Austria")},
            {"AZ", new LaenderCode("AZ","Azerbaijan")},
            {"BS", new LaenderCode("BS","Bahamas")},
            {"BH", new LaenderCode("BH","Bahrain")},
            {"BD", new LaenderCode("BD","Bangladesh")},
            {"BB", new LaenderCode("BB","Barbados")},
            {"BY", new LaenderCode("BY","Belarus")},
            {"BE", new LaenderCode("BE","Belgium")},
            {"BZ", new LaenderCode("BZ","Belize")},
            {"BJ", new LaenderCode("BJ","Benin")},
            {"BM", new LaenderCode("BM","Bermuda")},
            {"BT", new LaenderCode("BT","Bhutan")},
            {"BO", new LaenderCode("BO","Bolivia")},
            {"BA", new LaenderCode("BA","Bosnia and Herzegovina")},
            {"BW", new LaenderCode("BW","Botswana")},
            {"BV", new LaenderCode("BV","Bouvet Island")},
            {"BR", new LaenderCode("BR","Brazil")},
            {"IO", new LaenderCode("IO","British Indian Ocean Territory")},
            {"BN", new LaenderCode("BN","Brunei Darussalam")},
            {"BG", new LaenderCode("BG","Bulgaria")},
            {"BF", new LaenderCode("BF","Burkina Faso")},
            {"BI", new LaenderCode("BI","Burundi")},
            {"KH", new LaenderCode("KH","Cambodia")},
            {"CM", new LaenderCode("CM","Cameroon")},
            {"CA", new LaenderCode("CA","Canada")},
            {"CV", new LaenderCode("CV","Cape Verde")},
            {"KY", new LaenderCode("KY","Cayman Islands")},
            {"CF", new LaenderCode("CF","Central African Republic")},
            {"TD", new LaenderCode("TD","Chad")},
            {"CL", new LaenderCode("CL","Chile")},
            {"CN", new LaenderCode("CN","China")},
            {"CX", new LaenderCode("CX","Christmas Island")},
            {"CC", new LaenderCode("CC","Cocos (Keeling) Islands")},
            {"CO", new LaenderCode("CO","Colombia")},
            {"KM", new LaenderCode("KM","Comoros")},
            {"CG", new LaenderCode("CG","Congo")},
            {"CD", new LaenderCode("CD","Congo, The Democratic Republic of")},
            {"CK", new LaenderCode("CK","Cook Islands")},
            {"CR", new LaenderCode("CR","Costa Rica")},
            {"CI", new LaenderCode("CI","Cote d'Ivoire")},
            {"HR", new LaenderCode("HR","Croatia")},
            {"CU", new LaenderCode("CU","Cuba")},
            {"CY", new LaenderCode("CY","Cyprus")},
            {"CZ", new LaenderCode("CZ","Czech Republic")},
            {"DK", new LaenderCode("DK","Denmark")},
            {"DJ", new LaenderCode("DJ","Djibouti")},
            {"DM", new LaenderCode("DM","Dominica")},
            {"DO", new LaenderCode("DO","Dominican Republic")},
            {"TP", new LaenderCode("TP","East Timor")},
            {"EC", new LaenderCode("EC","Ecuador")},
            {"EG", new LaenderCode("EG","Egypt")},
            {"SV", new LaenderCode("SV","El Salvador")},
            {"GQ", new LaenderCode("GQ","Equatorial Guinea")},
            {"ER", new LaenderCode("ER","Eritrea")},
            {"EE", new LaenderCode("EE","Estonia")},
            {"ET", new LaenderCode("ET","Ethiopia")},
            {"FK", new LaenderCode("FK","Falkland Islands (Malvinas)")},
            {"FO", new LaenderCode("FO","Faroe Islands")},
            {"FJ", new LaenderCode("FJ","Fiji")},
            {"FI", new LaenderCode("FI","Finland")},
            {"FR", new LaenderCode("FR","France")},
            {"GF", new LaenderCode("GF","French Guiana")},
            {"PF", new LaenderCode("PF","French Polynesia")},
            {"TF", new LaenderCode("TF","French Southern Territories")},
            {"GA", new LaenderCode("GA","Gabon")},
            {"GM", new LaenderCode("GM","Gambia")},
            {"GE", new LaenderCode("GE","Georgia")},
            {"DE", new LaenderCode("DE","Germany")},
            {"GH", new LaenderCode("GH","Ghana")},
            {"GI", new LaenderCode("GI","Gibraltar")},
            {"GR", new LaenderCode("GR","Greece")},
            {"GL", new LaenderCode("GL","Greenland")},
            {"GD", new LaenderCode("GD","Grenada")},
            {"GP", new LaenderCode("GP","Guadeloupe")},
            {"GU", new LaenderCode("GU","Guam")},
            {"GT", new LaenderCode("GT","Guatemala")},
            {"GN", new LaenderCode("GN","Guinea")},
            {"GW", new LaenderCode("GW","Guinea-Bissau")},
            {"GY", new LaenderCode("GY","Guyana")},
            {"HT", new LaenderCode("HT","Haiti")},
            {"HM", new LaenderCode("HM","Heard and Mc Donald Islands")},
            {"VA", new LaenderCode("VA","Holy See (Vatican City State)")},
            {"HN", new LaenderCode("HN","Honduras")},
            {"HK", new LaenderCode("HK","Hong Kong")},
            {"HU", new LaenderCode("HU","Hungary")},
            {"IS", new LaenderCode("IS","Iceland")},
            {"IN", new LaenderCode("IN","India")},
            {"ID", new LaenderCode("ID","Indonesia")},
            {"IR", new LaenderCode("IR","Iran, Islamic Republic of")},
            {"IQ", new LaenderCode("IQ","Iraq")},
            {"IE", new LaenderCode("IE","Ireland")},
            {"IL", new LaenderCode("IL","Israel")},
            {"IT", new LaenderCode("IT","Italy")},
            {"JM", new LaenderCode("JM","Jamaica")},
            {"JP", new LaenderCode("JP","Japan")},
            {"JO", new LaenderCode("JO","Jordan")},
            {"KZ", new LaenderCode("KZ","Kazakstan")},
            {"KE", new LaenderCode("KE","Kenya")},
            {"KI", new LaenderCode("KI","Kiribati")},
            {"KP", new LaenderCode("KP","Korea, Democratic People's Republic of")},
            {"KR", new LaenderCode("KR","Korea, Republic of")},
            {"KW", new LaenderCode("KW","Kuwait")},
            {"KG", new LaenderCode("KG","Kyrgyzstan")},
            {"LA", new LaenderCode("LA","Lao, People's Democratic Republic")},
            {"LV", new LaenderCode("LV","Latvia")},
            {"LB", new LaenderCode("LB","Lebanon")},
            {"LS", new LaenderCode("LS","Lesotho")},
            {"LR", new LaenderCode("LR","Liberia")},
            {"LY", new LaenderCode("LY","Libyan Arab Jamahiriya")},
            {"LI", new LaenderCode("LI","Liechtenstein")},
            {"LT", new LaenderCode("LT","Lithuania")},
            {"LU", new LaenderCode("LU","Luxembourg")},
            {"MO", new LaenderCode("MO","Macao")},
            {"MK", new LaenderCode("MK","Macedonia, The Former Yugoslav Republic Of")},
            {"MG", new LaenderCode("MG","Madagascar")},
            {"MW", new LaenderCode("MW","Malawi")},
            {"MY", new LaenderCode("MY","Malaysia")},
            {"MV", new LaenderCode("MV","Maldives")},
            {"ML", new LaenderCode("ML","Mali")},
            {"MT", new LaenderCode("MT","Malta")},
            {"MH", new LaenderCode("MH","Marshall Islands")},
            {"MQ", new LaenderCode("MQ","Martinique")},
            {"MR", new LaenderCode("MR","Mauritania")},
            {"MU", new LaenderCode("MU","Mauritius")},
            {"YT", new LaenderCode("YT","Mayotte")},
            {"MX", new LaenderCode("MX","Mexico")},
            {"FM", new LaenderCode("FM","Micronesia, Federated States of")},
            {"MD", new LaenderCode("MD","Moldova, Republic of")},
            {"MC", new LaenderCode("MC","Monaco")},
            {"MN", new LaenderCode("MN","Mongolia")},
            {"MS", new LaenderCode("MS","Montserrat")},
            {"MA", new LaenderCode("MA","Morocco")},
            {"MZ", new LaenderCode("MZ","Mozambique")},
            {"MM", new LaenderCode("MM","Myanmar")},
            {"NA", new LaenderCode("NA","Namibia")},
            {"NR", new LaenderCode("NR","Nauru")},
            {"NP", new LaenderCode("NP","Nepal")},
            {"NL", new LaenderCode("NL","Netherlands")},
            {"AN", new LaenderCode("AN","Netherlands Antilles")},
            {"NC", new LaenderCode("NC","New Caledonia")},
            {"NZ", new LaenderCode("NZ","New Zealand")},
            {"NI", new LaenderCode("NI","Nicaragua")},
            {"NE", new LaenderCode("NE","Niger")},
            {"NG", new LaenderCode("NG","Nigeria")},
            {"NU", new LaenderCode("NU","Niue")},
            {"NF", new LaenderCode("NF","Norfolk Island")},
            {"MP", new LaenderCode("MP","Northern Mariana Islands")},
            {"NO", new LaenderCode("NO","Norway")},
            {"OM", new LaenderCode("OM","Oman")},
            {"PK", new LaenderCode("PK","Pakistan")},
            {"PW", new LaenderCode("PW","Palau")},
            {"PA", new LaenderCode("PA","Panama")},
            {"PG", new LaenderCode("PG","Papua New Guinea")},
            {"PY", new LaenderCode("PY","Paraguay")},
            {"PE", new LaenderCode("PE","Peru")},
            {"PH", new LaenderCode("PH","Philippines")},
            {"PN", new LaenderCode("PN","Pitcairn")},
            {"PL", new LaenderCode("PL","Poland")},
            {"PT", new LaenderCode("PT","Portugal")},
            {"PR", new LaenderCode("PR","Puerto Rico")},
            {"QA", new LaenderCode("QA","Qatar")},
            {"RE", new LaenderCode("RE","Reunion")},
            {"RO", new LaenderCode("RO","Romania")},
            {"RU", new LaenderCode("RU","Russia Federation")},
            {"RW", new LaenderCode("RW","Rwanda")},
            {"SH", new LaenderCode("SH","Saint Helena")},
            {"KN", new LaenderCode("KN","Saint Kitts & Nevis")},
            {"LC", new LaenderCode("LC","Saint Lucia")},
            {"PM", new LaenderCode("PM","Saint Pierre and Miquelon")},
            {"VC", new LaenderCode("VC","Saint Vincent and the Grenadines")},
            {"WS", new LaenderCode("WS","Samoa")},
            {"SM", new LaenderCode("SM","San Marino")},
            {"ST", new LaenderCode("ST","Sao Tome and Principe")},
            {"SA", new LaenderCode("SA","Saudi Arabia")},
            {"SN", new LaenderCode("SN","Senegal")},
            {"CS", new LaenderCode("CS","Serbia and Montenegro")},
            {"SC", new LaenderCode("SC","Seychelles")},
            {"SL", new LaenderCode("SL","Sierra Leone")},
            {"SG", new LaenderCode("SG","Singapore")},
            {"SK", new LaenderCode("SK","Slovakia")},
            {"SI", new LaenderCode("SI","Slovenia")},
            {"SB", new LaenderCode("SB","Solomon Islands")},
            {"SO", new LaenderCode("SO","Somalia")},
            {"ZA", new LaenderCode("ZA","South Africa")},
            {"GS", new LaenderCode("GS","South Georgia & The South Sandwich Islands")},
            {"ES", new LaenderCode("ES","Spain")},
            {"LK", new LaenderCode("LK","Sri Lanka")},
            {"SD", new LaenderCode("SD","Sudan")},
            {"SR", new LaenderCode("SR","Suriname")},
            {"SJ", new LaenderCode("SJ","Svalbard and Jan Mayen")},
            {"SZ", new LaenderCode("SZ","Swaziland")},
            {"SE", new LaenderCode("SE","Sweden")},
            {"CH", new LaenderCode("CH","Switzerland")},
            {"SY", new LaenderCode("SY","Syrian Arab Republic")},
            {"TW", new LaenderCode("TW","Taiwan, Province of China")},
            {"TJ", new LaenderCode("TJ","Tajikistan")},
            {"TZ", new LaenderCode("TZ","Tanzania, United Republic of")},
            {"TH", new LaenderCode("TH","Thailand")},
            {"TG", new LaenderCode("TG","Togo")},
            {"TK", new LaenderCode("TK","Tokelau")},
            {"TO", new LaenderCode("TO","Tonga")},
            {"TT", new LaenderCode("TT","Trinidad and Tobago")},
            {"TN", new LaenderCode("TN","Tunisia")},
            {"TR", new LaenderCode("TR","Turkey")},
            {"TM", new LaenderCode("TM","Turkmenistan")},
            {"TC", new LaenderCode("TC","Turks and Caicos Islands")},
            {"TV", new LaenderCode("TV","Tuvalu")},
            {"UG", new LaenderCode("UG","Uganda")},
            {"UA", new LaenderCode("UA","Ukraine")},
            {"AE", new LaenderCode("AE","United Arab Emirates")},
            {"GB", new LaenderCode("GB","United Kingdom")},
            {"US", new LaenderCode("US","United States")},
            {"UM", new LaenderCode("UM","United States Minor Outlying Islands")},
            {"UY", new LaenderCode("UY","Uruguay")},
            {"UZ", new LaenderCode("UZ","Uzbekistan")},
            {"VU", new LaenderCode("VU","Vanuatu")},
            {"VE", new LaenderCode("VE","Venezuela")},
            {"VN", new LaenderCode("VN","Vietnam")},
            {"VG", new LaenderCode("VG","Virgin Islands, British")},
            {"VI", new LaenderCode("VI","Virgin Islands, U.S.")},
            {"WF", new LaenderCode("WF","Wallis and Futuna")},
            {"EH", new LaenderCode("EH","Western Sahara")},
            {"YE", new LaenderCode("YE","Yemen")},
            {"ZM", new LaenderCode("ZM","Zambia")},
            {"ZW", new LaenderCode("ZW","Zimbabwe")}
        };

        /// <summary>
        /// Returns the table entry for a code, or a new LaenderCode from the parameterless
        /// constructor when the code is unknown or not two letters long; "AT" finds Austria, while
        /// "DEU" and "XX" get the empty result. kennzeichen must not be null.
        /// </summary>
        public static LaenderCode GetLaenderCode(string kennzeichen)
        {
            LaenderCode result = new LaenderCode();
            if (kennzeichen.ToUpper().Equals("D"))
                kennzeichen = "DE";
            // This length test runs after the "D" mapping, so the single letter passes as "DE"; in
            // the reverse order it would be rejected here.
            if (kennzeichen.Length != 2)
                return result;
            if (kennzeichen.ToUpper().Equals("UK"))
                kennzeichen = "GB";
            // The code is upper-cased for the lookup, so "de" finds "DE" just as "d" and "uk" are
            // mapped above.
            if (!LaenderCodes.TryGetValue(kennzeichen.ToUpperInvariant(), out result))
                result = new LaenderCode();

            return result;
        }

        #endregion Länder

        #region Ort & Postleitzahl

        /// <summary>
        /// Returns the city part of ort, which must not be null; text that yields no match comes
        /// back as given, untrimmed.
        /// </summary>
        public static string GetOrt(string ort, string plz)
        {
            string odCity = string.Empty;

            if (!string.IsNullOrEmpty(plz))
            {
                // When plz occurs anywhere in ort, the first plz.Length characters are cut and the
                // rest trimmed, so the postcode is taken to lead the text: "10115 Berlin" with plz
                // "10115" gives "Berlin".
                if (ort.Contains(plz))
                    odCity = GetSubstringOrEmptyTrimmed((object)ort, plz.Length);
                else
                    odCity = ort;
            }
            else
            {
                // Everything after the first run of four to six digits is kept: "D-80331 München"
                // gives "München". The run is greedy, so a six-digit run goes whole, while in
                // "1234567 X" the seventh digit stays and the result is "7 X".
                var regexMatch = Regex.Match(ort, "[\\d]{4,6}(.*)");
                if (regexMatch.Success)
                {
                    if (regexMatch.Groups[1] != null)
                        odCity = GetStringTrimmed(regexMatch.Groups[1].Value);
                }
                else
                    odCity = ort;
            }
            return odCity;
        }

        /// <summary>
        /// Regulärer Suchabdruck GB-PLZ
        /// 
        /// Format PLZ GB: [A-Z]{1,2}[0-9][0-9A-Z]?\s?[0-9][A-Z]{2}
        /// 
        /// A (and any letter). It can be a singel or double letter.
        /// 
        /// 9 (0 to 9). This is a number between 0 and 9.
        /// 
        /// 9A (0 to 9 and A to Z). The 9 here is still a number between 0 and 9. The A here is any letter between A and Z.
        /// 
        /// S is where our postcodes get quite complex. Notice the question mark after the expression. The S the rarely used first character of the third group.
        /// 
        /// S Single space.
        /// 
        /// 9 (0 to 9). This is a number between 0 and 9.
        /// 
        /// AA (A to Z and A to Z). Any letter between A and Z again except this time we can have the same letter twice.
        /// </summary>
        public static string GetPLZ(string ort)
        {
            // The British pattern from the summary is tried first, in either letter case and
            // anywhere in ort: "London SW1A 1AA" gives "SW1A 1AA". Only when it fails is a final
            // run of four or five digits taken, optionally followed by whitespace: "Berlin 10115"
            // gives "10115", while "10115 Berlin" gives "" because the digits are not at the end.
            string result = string.Empty;
            var regexMatch = Regex.Match(ort, "[A-Za-z]{1,2}[0-9][0-9A-Za-z]?\\s?[0-9][A-Za-z]{2}");
            if (regexMatch.Success)
                result = Tools.GetStringTrimmed(regexMatch.Value);
            else
            {
                regexMatch = Regex.Match(ort, "[0-9]{4,5}(\\s*?)$");
                if (regexMatch.Success)
                    result = Tools.GetStringTrimmed(regexMatch.Value);
            }
            return result;
        }

        /// <summary>
        /// Regulärer Suchabdruck DE-PLZ
        /// 
        ///Format PLZ: [0-9]{4,5}
        ///
        /// 4 or 5 numbers
        /// Do not check for word boundaries
        /// </summary>
        public static string GetPLZFehlerAuftrag(string plz)
        {
            // The whole input must be four or five digits, optionally followed by whitespace:
            // "01067 " gives "01067", while " 01067", "1067a" and "123456" give "". plz must not
            // be null.
            string result = string.Empty;
            var regexMatch = Regex.Match(plz, "^[0-9]{4,5}(\\s*?)$");
            if (regexMatch.Success)
                result = Tools.GetStringTrimmed(regexMatch.Value);

            return result;
        }

        /// <summary>
        /// Splits an address line into street name and house number and writes only through the ref
        /// parameters. A line starting with one to four digits, optionally a range, is read number
        /// first: "12-14 Main Street" gives hausnummer "12-14" and strassenname "Main Street".
        /// Otherwise the street is the text before the first digit and the number is everything
        /// from it on: "Hauptstraße 5a" gives "Hauptstraße" and "5a".
        /// </summary>
        public static void GetStrasse(string strasse, ref string strassenname, ref string hausnummer)
        {
            // Group 3 needs at least two characters and must begin and end with a non-digit, so a
            // line made only of a number, such as "12", goes to the else branch.
            var regexMatch = Regex.Match(strasse, "(^[0-9]{1,4}(-[0-9]{1,4})?)([^0-9].*[^0-9])");
            if (regexMatch.Success && regexMatch.Groups.Count > 0)
            {
                hausnummer = GetStringTrimmed(regexMatch.Groups[1].Value);
                strassenname = GetStringTrimmed(regexMatch.Groups[3].Value);
            }
            else
            {
                // "[^0-9]*" always succeeds, possibly with an empty match at the start, so
                // strassenname is always overwritten here, with "" when the line begins with a
                // digit. hausnummer is set only when the line holds a digit; otherwise it keeps
                // the caller's value.
                regexMatch = Regex.Match(strasse, "[^0-9]*", RegexOptions.Singleline);
                if (regexMatch.Success)
                    strassenname = GetStringTrimmed(regexMatch.Value);

                // Without RegexOptions.Singleline the dot stops at a line break, so the number
                // ends at the first newline.
                regexMatch = Regex.Match(strasse, "([0-9].*)");
                if (regexMatch.Success)
                    hausnummer = GetStringTrimmed(regexMatch.Value);
            }
        }

        /// <summary>
        /// Returns the trimmed text before the first digit. A line starting with a digit gives "",
        /// because the pattern then matches zero characters and still counts as a success.
        /// </summary>
        public static string GetStrasse(string strasse)
        {
            string result = string.Empty;
            var regexMatch = Regex.Match(strasse, "[^0-9]*", RegexOptions.Singleline);
            if (regexMatch.Success)
                result = GetStringTrimmed(regexMatch.Value);

            return result;
        }

        /// <summary>
        /// Returns everything from the first digit to the end of that line, trimmed: "Hauptstraße
        /// 5a" gives "5a" and "Am Ring 3 / 4" gives "3 / 4". Text without a digit gives "".
        /// </summary>
        public static string GetHausnummer(string strasse)
        {
            string result = string.Empty;
            var regexMatch = Regex.Match(strasse, "([0-9].*)");
            if (regexMatch.Success)
                result = GetStringTrimmed(regexMatch.Value);

            return result;
        }

        #endregion Ort & Postleitzahl

        #region Pdf-Name

        /// <summary>
        /// Keeps only ASCII letters, digits and hyphens, so umlauts, spaces and dots are removed:
        /// "Größe 7.pdf" becomes "Gre7pdf". Null or empty text is returned as given, and the input
        /// also comes back unchanged if the replacement throws.
        /// </summary>
        public static string ReplaceIllegalCharactersDocName(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;

            try
            {
                var strNewText = Regex.Replace(text, "[^a-zA-Z0-9\\-]", "", RegexOptions.Compiled);
                return strNewText;
            }
            catch
            {
                return text;
            }
        }

        #endregion Pdf-Name

        #region DeepClone

        /// <summary>
        /// Copies obj by writing it with DataContractSerializer into memory and reading it back, so
        /// the copy shares no references with obj for the members that serializer writes. A null
        /// obj, or a type whose IsSerializable is false, gives default(T) rather than a copy, so
        /// callers have to tell that result apart from a real clone.
        /// </summary>
        public static T DeepClone<T>(T obj)
        {
            if (Object.ReferenceEquals(obj, null))
                return default(T);
            var type = obj.GetType();
            if (!type.IsSerializable)
                return default(T);

            // PreserveObjectReferences writes an object reached twice only once and refers back to
            // it, so shared objects and cycles are rebuilt as single objects instead of being
            // duplicated or making the write fail.
            var serializer = new DataContractSerializer(type, new DataContractSerializerSettings { PreserveObjectReferences = true });
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                // Writing leaves the position at the end; without rewinding to 0, ReadObject would
                // find no data.
                stream.Seek(0, SeekOrigin.Begin);
                return (T)serializer.ReadObject(stream);
            }
        }

        #endregion DeepClone

        #region Base64

        /// <summary>
        /// Encode <paramref name="plainText" /> to Base64.
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            // The text becomes UTF-8 bytes first, so "Hi" encodes as "SGk=" and each non-ASCII
            // character takes several bytes.
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Decode <paramref name="base64EncodedData" /> from Base46 to string.
        /// </summary>
        public static string Base64Decode(string base64EncodedData)
        {
            // Convert.FromBase64String throws FormatException on text that is not valid Base64,
            // and nothing here catches it.
            var base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
            return Encoding.UTF8.GetString(base64EncodedBytes);
        }

        #endregion Base64

        #region EnumValue

        /// <summary>
        /// T must be an enum type, or Enum.TryParse throws. The number is parsed from its decimal
        /// text, and numeric text parses even without a named member, so 99 gives (T)99. Only a
        /// value that doesn't fit T's underlying type fails and gives default(T).
        /// </summary>
        public static T GetEnumValue<T>(int val) where T : struct
        {
            T result = default(T);
            if (!Enum.TryParse(val.ToString(), out result))
            {
                result = default(T);
            }
            return result;
        }

        /// <summary>
        /// Names match without regard to case, so "red" finds Red, and a comma-separated list such
        /// as "Read, Write" combines members. Unknown names give default(T), the value 0.
        /// </summary>
        public static T GetEnumValue<T>(string val) where T : struct
        {
            T result = default(T);
            if (!Enum.TryParse(val, true, out result))
            {
                result = default(T);
            }
            return result;
        }

        #endregion EnumValue

        #region GetFromObject

        /// <summary>
        /// null, DBNull.Value and any object whose ToString returns null or "" all map to "", so
        /// the result is never null; anything else comes back as its ToString text.
        /// </summary>
        public static string GetStringFromObject(object obj)
        {
            if (obj == null)
                return string.Empty;
            if (obj == DBNull.Value)
                return string.Empty;
            if (string.IsNullOrEmpty(obj.ToString()))
                return string.Empty;
            return obj.ToString();
        }

        /// <summary>
        /// obj goes through GetStringFromObject first, so null or DBNull is cut from "" and gives
        /// "" instead of throwing.
        /// </summary>
        public static string GetSubstringOrEmpty(object obj, int startIndex, int length)
        {
            return GetSubstringOrEmpty(GetStringFromObject(obj), startIndex, length);
        }

        /// <summary>
        /// Returns "" unless the whole range fits: "ABCDE" with 1 and 3 gives "BCD", but "ABC" with
        /// 1 and 3 gives "" because 1 + 3 &gt; 3. text must not be null, and a negative startIndex
        /// or length still reaches Substring, which throws.
        /// </summary>
        public static string GetSubstringOrEmpty(string text, int startIndex, int length)
        {
            if (text.Length >= (startIndex + length))
                return text.Substring(startIndex, length);
            return string.Empty;
        }

        /// <summary>
        /// A startIndex equal to the length is allowed and gives "" through Substring; only a
        /// larger start returns "" without calling it.
        /// </summary>
        public static string GetSubstringOrEmpty(string text, int startIndex)
        {
            if (text.Length >= startIndex)
                return text.Substring(startIndex);
            return string.Empty;
        }

        /// <summary>
        /// Because of GetStringFromObject, null and DBNull give "" here and every other value is
        /// trimmed of surrounding whitespace.
        /// </summary>
        public static string GetStringTrimmed(object obj)
        {
            return GetStringFromObject(obj).Trim();
        }

        public static string GetSubstringOrEmptyTrimmed(object obj, int startIndex, int length)
        {
            return GetSubstringOrEmpty(obj, startIndex, length).Trim();
        }

        public static string GetSubstringOrEmptyTrimmed(string text, int startIndex, int length)
        {
            return GetSubstringOrEmpty(text, startIndex, length).Trim();
        }

        /// <summary>
        /// The (object, int) overload that GetOrt uses: the trimmed tail from startIndex.
        /// </summary>
        public static string GetSubstringOrEmptyTrimmed(object obj, int startIndex)
        {
            return GetSubstringOrEmpty(GetStringFromObject(obj), startIndex).Trim();
        }

        /// <summary>
        /// Only text reading true or false gives a real answer: any letter case passes the explicit
        /// checks, and TryParse also accepts it with surrounding whitespace. "1", "yes" and "" all
        /// give false.
        /// </summary>
        public static bool GetBoolFromObject(object obj)
        {
            if (obj == null)
                return false;
            if (obj == DBNull.Value)
                return false;
            if (obj.ToString().ToLower() == "true")
                return true;
            if (obj.ToString().ToLower() == "false")
                return false;
            bool result = false;
            if (!Boolean.TryParse(obj.ToString(), out result))
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The ToString text is parsed as a plain integer in the current culture, and anything else
        /// gives 0: "12" gives 12, while "1.5", "abc" and "3000000000" (past Int32.MaxValue) give
        /// 0. A decimal object whose text has a fraction part, such as 3.0m, also gives 0.
        /// </summary>
        public static int GetIntFromObject(object obj)
        {
            if (obj == null)
                return 0;
            if (obj == DBNull.Value)
                return 0;

            int result = 0;
            if (!Int32.TryParse(obj.ToString(), out result))
            {
                result = 0;
            }

            return result;
        }

        /// <summary>
        /// Same rules as GetIntFromObject over the Int64 range, so "3000000000" gives 3000000000
        /// here.
        /// </summary>
        public static long GetLongFromObject(object obj)
        {
            if (obj == null)
                return 0;
            if (obj == DBNull.Value)
                return 0;

            long result = 0;
            if (!Int64.TryParse(obj.ToString(), out result))
            {
                result = 0;
            }

            return result;
        }

        /// <summary>
        /// There are two parsing paths. With convPrice, Convert.ToDecimal reads the value with the
        /// current culture's separators and throws when it can't, for example on non-numeric text.
        /// Otherwise the ToString text is parsed in the invariant culture with NumberStyles.Float,
        /// which allows sign, whitespace, a dot and an exponent but no group separator: "12.50"
        /// gives 12.50 and "1e3" gives 1000, while "12,50" and "1,000" give 0.
        /// </summary>
        public static decimal GetDecimalFromObject(object obj, bool convPrice = false)
        {
            decimal result = default(decimal);
            if (obj == null)
                return result;
            if (obj == DBNull.Value)
                return result;

            if (convPrice)
            {
                result = Convert.ToDecimal(obj, CultureInfo.CurrentCulture);
            }
            else if (!Decimal.TryParse(obj.ToString(), NumberStyles.Float,
                CultureInfo.InvariantCulture, out result))
            {
                result = default(decimal);
            }

            return result;
        }

        public static string GetYearFromObject(object obj)
        {
            return GetYearFromString(GetStringFromObject(obj));
        }

        /// <summary>
        /// Parses text as a date in the current culture and returns only its year as text. Text
        /// that doesn't parse is returned as given, so "n/a" stays "n/a" and callers can't rely on
        /// getting a number.
        /// </summary>
        public static string GetYearFromString(string text)
        {
            DateTime dt = DateTime.MinValue;
            if (DateTime.TryParse(text, out dt))
                return dt.Year.ToString();
            return text;
        }

        /// <summary>
        /// obj must not be null, because ToString is called on it directly; DBNull.Value gives
        /// empty text and so DateTime.MinValue.
        /// </summary>
        public static DateTime GetDateTimeFromObject(object obj)
        {
            return GetDateTimeFromString(obj.ToString());
        }

        /// <summary>
        /// Parses in the current culture; DateTime.MinValue marks any text that is not a date, so
        /// callers compare against it instead of catching an exception.
        /// </summary>
        public static DateTime GetDateTimeFromString(string text)
        {
            DateTime result = DateTime.MinValue;
            if (!DateTime.TryParse(text, out result))
                result = DateTime.MinValue;
            return result;
        }

        /// <summary>
        /// Accepts only the exact fixed pattern in the invariant culture: four-digit year, month
        /// and day, an underscore, then hours, minutes and seconds with two digits each. Anything
        /// else, including extra characters, null or empty text, gives DateTime.MinValue; the
        /// empty-text check only presets that value and parsing still runs.
        /// </summary>
        public static DateTime RicohDateToDateTime(string text)
        {
            DateTime result = DateTime.MinValue;
            if (String.IsNullOrEmpty(text))
            {
                result = DateTime.MinValue;
            }
            try
            {
                if (!DateTime.TryParseExact(text, "yyyyMMdd_HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                    result = DateTime.MinValue;
            }
            catch
            {
                result = DateTime.MinValue;
            }
            return result;
        }

        /// <summary>
        /// The allowed set is wider than in ReplaceIllegalCharactersDocName: ASCII letters, digits,
        /// German umlauts and ß, underscore, hyphen, dot, apostrophe, backtick and space remain, so
        /// "Größe/Maß: Liste.txt" becomes "GrößeMaß Liste.txt". Null or empty text is returned as
        /// given, as is the input when the replacement throws.
        /// </summary>
        public static string ReplaceIllegalCharacters(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;

            try
            {
                string strNewText = Regex.Replace(text, "[^a-zA-Z0-9äüöÄÜÖß_\\-\\.\\'\\`\\ ]", "", RegexOptions.Compiled);
                return strNewText;
            }
            catch
            {
                return text;
            }
        }

        #endregion GetFromObject

        #region Enum

        /// <summary>
        /// Extension method that looks up the enum field named by the value and returns its
        /// TAttribute, or null when the field has none. The value must be a single named member: a
        /// combined flags value or an undefined number yields a name that matches no member, and
        /// First then throws InvalidOperationException.
        /// </summary>
        public static TAttribute GetAttribute<TAttribute>(this Enum enumValue)
                where TAttribute : Attribute
        {
            return enumValue.GetType()
                            .GetMember(enumValue.ToString())
                            .First()
                            .GetCustomAttribute<TAttribute>();
        }

        #endregion Enum

        #region ComboBox

        /// <summary>
        /// Die größtmögliche ComboBox-Breite wird ermittelt, wenn alle Items für den Nutzer verfügbar sein sollen.
        /// </summary>
        /// <param name="myCombo">Die ComboBox, für die die Breite ermittelt werden soll.</param>
        public static int AutoDropDownWidth<T>(this ComboBox myCombo)
        {
                // Calls the other overload with object as the item type and ToString as the text,
                // so items of any type are measured by their ToString text.
                return AutoDropDownWidth<object>(myCombo, (o) => o.ToString());
        }

        /// <summary>
        /// The largest possible Combo-Box-Breite is determined when all the Items for the user available are.
        /// </summary>
        /// <param name="myCombo">The Combo-Box, the width determined is to be.</param>
        public static int AutoDropDownWidth<T>(this ComboBox myCombo, Func<T, string> description)
        {
            //Kleinste Breite unabhängig von den Items
            int maxWidth = 1;
            // Holds the width of the current item while maxWidth keeps the widest. The method only
            // returns a pixel width and leaves setting DropDownWidth to the caller.
            int temp = 1;
            //if a scrollbar will need to be shown, need to take into account its width
            int vertScrollBarWidth =
                (myCombo.Items.Count > myCombo.MaxDropDownItems)
                ? SystemInformation.VerticalScrollBarWidth : 0;

            //Durchlaufe jedes Item und prüfe, ob die Breite größer ist
            foreach (T obj in myCombo.Items)
            {
                // Null entries are skipped; the foreach casts every other item to T, so an item of
                // another type throws InvalidCastException.
                if (obj == null)
                    continue;

                T bla = (T)(object)obj;

                // The text from description is measured in pixels with the ComboBox's Font.
                temp = TextRenderer.MeasureText(description(bla), myCombo.Font).Width;
                if (temp > maxWidth)
                {
                    maxWidth = temp;
                }
            }
            // Example: with 12 items, MaxDropDownItems of 8 and a widest text of 140 px, the
            // result is 140 plus the system's vertical scroll bar width; with no items it is 1.
            return maxWidth + vertScrollBarWidth;
        }

        #endregion ComboBox

    }
}
