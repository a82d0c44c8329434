/*
 * Converts loosely typed values, such as null or DBNull database fields, into strings, bools,
 * numbers and dates without throwing on unparsable input. The object getters map null and DBNull
 * to false or zero, and fall back to the same value when parsing their ToString text fails. The
 * object-taking string and substring methods build on GetString, so they return empty for null
 * input.
 */
using System;

namespace Reports
{
	public static class ReportHelper
	{
		/// <summary>
		/// GetString
		/// </summary>
		public static string GetString(object obj)
		{
			if (obj == null)
			{
				return string.Empty;
			}
			if (obj == DBNull.Value)
			{
				return string.Empty;
			}
		
			// Catches a ToString override that returns null, so the result is never null.
			if (string.IsNullOrEmpty(obj.ToString()))
			{
				return string.Empty;
			}

			return obj.ToString();
		}
  

		/// <summary>
		/// GetStringTrimmed
		/// </summary>
		public static string GetStringTrimmed(object obj)
		{
			return GetString(obj).Trim();
		}


		public static string GetSubstringOrEmpty(string text, int startIndex, int length)
		{
			// Returns empty instead of throwing when the range runs past the end. For "ABC" with
			// start 1 and length 3, 4 characters are needed, so the result is empty.
			if (text.Length >= (startIndex + length))
			{
				return text.Substring(startIndex, length);
			}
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

		public static bool GetBoolFromObject(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (obj == DBNull.Value)
			{
				return false;
			}

			bool b = false;
			bool result = bool.TryParse(obj.ToString(), out b);

			if (!result)
			{
				b = false;
			}

			return b;
		}


		public static int GetIntFromObject(object obj)
		{
			if (obj == null)
			{
				return 0;
			}
			if (obj == DBNull.Value)
			{
				return 0;
			}

			int n = 0;
			// Parsing goes through the text form, so a boxed decimal 3.5 becomes "3.5", fails int
			// parsing and yields 0.
			bool result = int.TryParse(obj.ToString(), out n);

			if (!result)
			{
				n = 0;
			}

			return n;
		}

		public static decimal GetDecimalFromObject(object obj)
		{
			if (obj == null)
			{
				return decimal.Zero;
			}
			if (obj == DBNull.Value)
			{
				return decimal.Zero;
			}

			decimal c = new decimal();
			bool result = decimal.TryParse(obj.ToString(), out c);

			if (!result)
			{
				c = new decimal();
			}

			return c;
		}

		public static string GetYearFromString(string text)
		{
			DateTime d = DateTime.MinValue;
			if (DateTime.TryParse(text, out d))
			{
				return d.Year.ToString();
			}
			// Unparsable text is returned unchanged.
			return text;
		}

		public static DateTime GetDateTimeFromString(string text)
		{
			DateTime d = DateTime.MinValue;
			if (!DateTime.TryParse(text, out d))
			{
				d = DateTime.MinValue;
			}
			return d;
		}

		public static bool GetMangelValueByText(string text)
		{
			// Only a single space or "N" gives false. Any other text, including empty or null,
			// gives true.
			if (text == " " || text == "N")
			{
				return false;
			}

			return true;
		}

	}
}
