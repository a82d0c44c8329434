/*
 * Turns loosely typed cell values, usually from DataRow columns, into strings, numbers, booleans,
 * dates and images for reports. Each converter falls back to a default (empty string, zero, false,
 * null or DateTime.MinValue) instead of throwing when a value is null, DBNull or fails to parse,
 * and the row-based methods first check that the column exists. The substring, trimming and
 * DataRow string helpers all go through GetString, so they share its null and DBNull handling.
 */
using System;
using System.Data;
using System.Drawing;

namespace draneTix
{
    public static class ReportHelper
    {
        #region "Extraction from DataRow"

        /// <summary>
        /// Maps null, DBNull and any object whose ToString gives null or empty to string.Empty, so
        /// callers can trim or measure the result without null checks.
        /// </summary>
        public static string GetString(object obj)
        {
            if (obj == null) return string.Empty;
            if (obj == DBNull.Value) return string.Empty;
            if (string.IsNullOrEmpty(obj.ToString())) return string.Empty;
            return obj.ToString();
        }

        public static string GetStringTrimmed(object obj)
        {
            return GetString(obj).Trim();
        }

        /// <summary>
        /// A missing column or a DBNull cell yields def; any other value is converted and trimmed.
        /// </summary>
        public static string GetStringFromDataRow(DataRow row, string column, string def = "")
        {
            if (row.Table.Columns.Contains(column) && !(row[column] is DBNull))
            {
                return GetString(row[column]).Trim();
            }
            else return def;
        }

        public static decimal SwissCommercialRound(this decimal input)
        { //Swiss commercial round to nearest 0.05: sample input 120.034 produces 120.05; input 120.024 gives 120.00
            return Math.Round((input * 20), MidpointRounding.AwayFromZero) * 0.05M;
        }

        /// <summary>
        /// The cell is read as Base64 text; bad Base64 or any exception from the image conversion
        /// returns null, as does a missing column or DBNull.
        /// </summary>
        public static Image GetImageFromDataRow(DataRow row, string column, string def = "")
        {
            if (row.Table.Columns.Contains(column) && !(row[column] is DBNull))
            {
                try
                {
                    byte[] imgData = new byte[0];
                    imgData = Convert.FromBase64String(row[column].ToString());
                    return imageHelper.imageFunctions.byteArrayToImage(imgData);
                }
                catch (Exception)
                {
                    return null;
                }

            }
            else return null;
        }

        /// <summary>
        /// Returns text only when the whole requested range fits; for "ABCDE", start 2 and length 3
        /// give "CDE", while start 2 and length 4 give an empty string.
        /// </summary>
        public static string GetSubstringOrEmpty(string text, int startIndex, int length)
        {
            if (text.Length >= startIndex + length)
                return text.Substring(startIndex, length);
            return string.Empty;
        }

        public static string GetSubstringOrEmpty(object obj, int startIndex, int length)
        {
            return GetSubstringOrEmpty(GetString(obj), startIndex, length);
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
        /// bool.TryParse ignores case, so "TRUE" gives true, while values such as "1" or "yes" fail
        /// to parse and give false.
        /// </summary>
        public static bool GetBoolFromObject(object obj)
        {
            if (obj == null) return false;
            if (obj == DBNull.Value) return false;
            bool val;
            if (!bool.TryParse(obj.ToString(), out val)) val = false;
            return val;
        }

        public static bool GetBoolFromDataRow(DataRow row, string column)
        {
            bool val = false;
            if (row.Table.Columns.Contains(column))
            {
                if (row[column] == null) return false;
                if (row[column] == DBNull.Value) return false;
                if (!bool.TryParse(row[column].ToString(), out val)) val = false;
            }
            return val;
        }

        /// <summary>
        /// Returns the strings "true" or "false" rather than a bool; the match ignores case, so
        /// "JA" counts, and a missing column, DBNull or any other text returns null.
        /// </summary>
        public static string GetBoolFromDataRowJaNein(DataRow row, string column)
        {
            string val = null;
            if (row.Table.Columns.Contains(column))
            {
                if (row[column] == null) return null;
                if (row[column] == DBNull.Value) return null;
                if (row[column].ToString().ToLower() == "ja")
                {
                    val = "true";
                }
                else if (row[column].ToString().ToLower() == "nein")
                {
                    val = "false";
                }
            }
            return val;
        }


        public static int GetIntFromObject(object obj)
        {
            if (obj == null) return 0;
            if (obj == DBNull.Value) return 0;
            int val;
            if (!int.TryParse(obj.ToString(), out val)) val = 0;
            return val;
        }

        public static decimal GetDecimalFromObject(object obj)
        {
            if (obj == null) return 0;
            if (obj == DBNull.Value) return 0;
            decimal val;
            if (!decimal.TryParse(obj.ToString(), out val)) val = 0;
            return val;
        }

        /// <summary>
        /// Parsing uses the current culture; text that is not a date comes back unchanged, so
        /// "unknown" returns "unknown".
        /// </summary>
        public static string GetYearFromString(string text)
        {
            DateTime d = DateTime.MinValue;
            if (DateTime.TryParse(text, out d))
                return d.Year.ToString();
            else
                return text;
        }

        /// <summary>
        /// Unparseable text gives DateTime.MinValue, which callers can test for to detect a missing
        /// date.
        /// </summary>
        public static DateTime GetDateTimeFromString(string text)
        {
            DateTime d = DateTime.MinValue;
            if (!DateTime.TryParse(text, out d))
                d = DateTime.MinValue;
            return d;
        }

        #endregion "enthalten"

        /// <summary>
        /// Only a single space or an uppercase "N" gives false; any other text, lowercase "n"
        /// included, gives true.
        /// </summary>
        public static bool GetMangelValueByText(string text)
        {
            if (text == " " || text == "N")
                return false;
            else
                return true;
        }

    }
}
