/*
 * Static helpers for the reports, with no shared state. They show an error box with exception
 * text, strip characters from names, convert between millimetres, centimetres, inches and
 * hundredths of an inch, split "PLZ Ort" and full-name strings, format a customer number, and draw
 * a rotated notice and a short line onto an ActiveReports page. Only MmToInch chains to CmToInch,
 * and PrintUstGHinweis uses MmToInch.
 */
using GrapeCity.ActiveReports.Document.Section;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Reports.Classes
{
		/// <summary>
		/// Allgemeine Hilfsfunktionen für die Reports.
		/// </summary>
		public class Tools
		{
				#region Meldungen

				public static DialogResult ShowError(string caption, string message)
				{
						// Passing null means no detail section is appended to the message.
						return ShowError(caption, message, null);
				}

				/// <summary>
				/// Zeigt eine Fehlermeldung mit den Informationen der Exception an.
				/// </summary>
				public static DialogResult ShowError(string caption, string message, Exception ex)
				{
						string sDetails = "";

						// Only the exception's own message and one level of inner exception are
						// appended; deeper nested exceptions are not shown.
						if (ex != null && !string.IsNullOrEmpty(ex.Message))
						{
								sDetails = "\n\nFehlerinformation:\n" + ex.Message;

								if (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.Message))
								{
										sDetails += "\n\nWeitere Informationen:\n" + ex.InnerException.Message;
								}
						}

						return MessageBox.Show(message + sDetails, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}

				#endregion Meldungen

				#region Text

				/// <summary>
				/// Entfernt alle Zeichen, die nicht Buchstabe, Ziffer, Unterstrich, Bindestrich oder Punkt sind.
				/// </summary>
				public static string ReplaceIllegalCharacters(string text)
				{
						if (string.IsNullOrEmpty(text))
						{
								return text;
						}

						try
						{
								// Keeps umlauts and ß but drops spaces and other symbols, e.g.
								// "Müller & Co. 1" becomes "MüllerCo.1".
								return Regex.Replace(text, "[^a-zA-Z0-9äüöÄÜÖß_\\-\\.]", "", RegexOptions.Compiled);
						}
						catch
						{
								return text;
						}
				}

				#endregion Text

				#region Umrechnungen

				public static float MmToInch(float mm)
				{
						return CmToInch(mm * 0.1f);
				}

				public static float CmToInch(float cm)
				{
						return cm * 0.39370078f;
				}

				public static float InchToCm(float inch)
				{
						return inch * 2.54f;
				}

				public static float HundrethOfInchToInch(float inch)
				{
						return inch / 100f;
				}

				public static int MmToHundredthsOfInch(float mm)
				{
						try
						{
								// Convert.ToInt32 rounds to the nearest integer, e.g. 25.4 mm
								// gives 100; an overflow or NaN throws and is turned into 0.
								return Convert.ToInt32(mm * 0.0393700787 * 100d);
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
								// For example, 12.34 mm becomes 123; out-of-range values fall into
								// the catch and give 0.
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
								return Convert.ToInt32(mm);
						}
						catch
						{
								return 0;
						}
				}

				#endregion Umrechnungen

				#region Adresse

				/// <summary>
				/// Liefert die fünfstellige PLZ aus einem Text "PLZ Ort".
				/// </summary>
				public static string GetPlzFromPlzOrt(string text)
				{
						try
						{
								// The lazy prefix finds the first run of five digits, so "D-12345
								// Berlin" yields "12345"; null input throws and is caught, giving
								// an empty string.
								Match oMatch = Regex.Match(text, ".*?([0-9]{5})", RegexOptions.IgnoreCase);
								if (oMatch.Success)
								{
										return oMatch.Groups[1].Value;
								}

								return string.Empty;
						}
						catch
						{
								return string.Empty;
						}
				}

				/// <summary>
				/// Liefert den Ort aus einem Text "PLZ Ort".
				/// </summary>
				public static string GetOrtFromPlzOrt(string text)
				{
						try
						{
								// Removes everything up to and including each five-digit run, so
								// "12345 Berlin" becomes "Berlin"; text without five digits is
								// returned trimmed.
								return Regex.Replace(text, ".*?([0-9]{5})", "").Trim();
						}
						catch
						{
								return text;
						}
				}

				/// <summary>
				/// Alles vor dem letzten Leerzeichen gilt als Vorname.
				/// </summary>
				public static string GetVornameFromName(string text)
				{
						int nLastSpace = text.LastIndexOf(" ");
						// A space at index 0 or no space at all yields an empty first name; "Anna
						// Maria Schmidt" gives "Anna Maria".
						if (nLastSpace > 0)
						{
								return text.Substring(0, nLastSpace);
						}

						return string.Empty;
				}

				/// <summary>
				/// Alles nach dem letzten Leerzeichen gilt als Nachname.
				/// </summary>
				public static string GetNachnameFromName(string text)
				{
						int nLastSpace = text.LastIndexOf(" ");
						// "Anna Maria Schmidt" gives "Schmidt"; without an inner space the whole
						// text is returned.
						if (nLastSpace > 0)
						{
								text = text.Substring(nLastSpace + 1);
						}

						return text;
				}

				/// <summary>
				/// Formatiert die Kundennummer zur Anzeige.
				/// </summary>
				public static string DispKdNr(string text, int nGrundSeek, string sBundesland)
				{
						string sKdNr = "";

						// In this branch the text needs at least five characters; "12345000789"
						// becomes "12-345-789" because the leading zeros of the rest are trimmed.
						if (nGrundSeek == 2)
						{
								string sRest = text.Substring(5).TrimStart('0');

								if (sBundesland.Trim() == "Hamburg")
								{
										// The first two digits are read as a number and used as a
										// character code instead of being shown as digits.
										char cPrefix = (char)Convert.ToInt32(text.Substring(0, 2));
										sKdNr = cPrefix.ToString() + "-" + text.Substring(2, 3) + "-" + sRest;
								}
								else
								{
										sKdNr = text.Substring(0, 2) + "-" + text.Substring(2, 3) + "-" + sRest;
								}
						}
						else
						{
								// Needs at least seven characters: "1234567" becomes "1234-567",
								// and any further characters are dropped.
								sKdNr = text.Substring(0, 4) + "-" + text.Substring(4, 3);
						}

						return sKdNr;
				}

				#endregion Adresse

				#region Druck

				/// <summary>
				/// Druckt den Hinweis zur Aufbewahrungsfrist nach UStG senkrecht an den linken Rand.
				/// </summary>
				public static void PrintUstGHinweis(Page page, bool _printingWithPostservice)
				{
						string sHinweis = "Laut § 14b Abs.1 Satz 5 UStG gilt für diese Rechnung eine Aufbewahrungsfrist von "
								+ Environment.NewLine + "zwei Jahren (auch für Nichtunternehmer), sofern keine längere Aufbewahrungsfrist gilt.";

						// These page settings must be set before DrawText so that they apply to
						// the rotated notice.
						page.TextAlignment = TextAlignment.Left;
						page.VerticalTextAlignment = VerticalTextAlignment.Middle;
						page.TextAngle = 900;
						page.Font = new Font("Arial", 6f);

						float fTop = page.Margins.Top;
						float fLeft = page.Margins.Left;

						// Positions are in inches, taken from the page margins; the 0.12 offset
						// leaves room for the fold mark drawn below.
						page.DrawText(sHinweis, fLeft + 0.12f, fTop, page.Width, page.Height - 1.5f);

						// Falzmarke
						if (!_printingWithPostservice)
						{
								// Draws the fold mark at 90 mm from the top, which is about 3.54
								// inches, from the left margin to where the notice starts.
								page.DrawLine(fLeft, MmToInch(90f), fLeft + 0.12f, MmToInch(90f));
						}
				}

				#endregion Druck
		}
}
