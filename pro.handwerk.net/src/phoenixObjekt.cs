/*
 * Imports a project handed over as a text file. The constructor reads the file, picks out each tag
 * that starts with "<PROJEKT NUMMER" and turns its quoted attributes into a key/value dictionary.
 * For each such tag the customer is resolved first, by matchcode and name, or is created with a
 * fresh customer number and one person, and is kept in the shared field k. ProjektFromDict runs
 * only after k is set, and only for a customer with Id above zero. It builds and saves a project,
 * draws its number from the number range and opens it in an edit form.
 */
using System;
using System.Collections.Generic;

using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using pro.handwerk.net.Forms.Tools;
using pro.handwerk.net.database;
using database;

namespace pro.handwerk.net
{
	public class PhoenixObjekt
	{
		AbsProjekt prj;
		/// <summary>
		/// Written by KundeFromDict and read right after by createObjectFromString and
		/// ProjektFromDict, so KundeFromDict must run first for each tag.
		/// </summary>
		Kunden k;
		string _daten = "";
		public PhoenixObjekt() {

		}
		public PhoenixObjekt(string datei) {

			// On a read error readPhoenixText shows a message and returns "", so nothing below
			// runs.
			_daten = readPhoenixText(datei);
			if (!string.IsNullOrEmpty(_daten)) {
				// Singleline lets the lazy match span line breaks, so each tag from "<" to the
				// first ">" is one match even if wrapped.
				Regex regex = new Regex(@"<.*?>", RegexOptions.Singleline);
				MatchCollection matchCollection = regex.Matches(_daten);
				if (matchCollection.Count > 0) {
					foreach (Match match in matchCollection) {
						if (match.Value.StartsWith("<PROJEKT NUMMER")) {
							createObjectFromString(match.Value);
						}
					}
				}
			}
		}

		private string readPhoenixText(string path) {

			string result = "";
			try {
				result = System.IO.File.ReadAllText(path, Encoding.Default);
			} catch (Exception FileReadException) {
				MessageBox.Show(Language.getString("FEHLER_UEBERGABE_VON_PHOENIX") + "\n" + FileReadException.Message, Language.getString("FEHLER"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return result;
		}

		private void createObjectFromString(string projekt) {
			// One whitespace, a name without "=", then a quoted value: ` NUMMER="4711"` gives key
			// "NUMMER" and value "4711".
			Regex regex = new Regex("\\s{1}([^=]+)=\"([^\"]*)\"");
			MatchCollection matchCollection = regex.Matches(projekt);
			if (matchCollection.Count > 0) {
				Dictionary<string, string> details = new Dictionary<string, string>();
				foreach (Match match in matchCollection) {
					// A repeated attribute name in one tag makes Add throw.
					details.Add(match.Groups[1].ToString(), match.Groups[2].ToString());
				}
				KundeFromDict(details);
				// Null here means no unique customer: the required keys were missing, ENAME1 was
				// blank, or several customers matched.
				if (k == null) {
					MessageBox.Show(Language.getString("KUNDENDATEN_LEER"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				ProjektFromDict(details);
			}
		}

		private void ProjektFromDict(Dictionary<string, string> dict) {
			bool hasErrors = false;
			prj = new AbsProjekt();
			if (dict.ContainsKey("NUMMER")) {
				prj.ProjektName = dict["NUMMER"].ToString();
			}
			if (dict.ContainsKey("BEARBEITER")) {
				prj.Bearbeiter = dict["BEARBEITER"].ToString();
			}
			if (dict.ContainsKey("DATUM")) {
				prj.Datum = dict["DATUM"].ToString();
			}
			if (dict.ContainsKey("SNAME1")) {
				// SNAME1 plus a space plus the trimmed SNAME2, e.g. "Max " and "Muster" give "Max
				// Muster"; the same pattern builds Anschrift3 from postcode and town.
				prj.Anschrift1 = dict["SNAME1"].ToString() + " ";
			}
			if (dict.ContainsKey("SNAME2")) {
				prj.Anschrift1 += dict["SNAME2"].ToString().Trim();
			}
			if (dict.ContainsKey("SSTR")) {
				prj.Anschrift2 = dict["SSTR"].ToString();
			}
			if (dict.ContainsKey("SPLZ")) {
				prj.Anschrift3 = dict["SPLZ"].ToString() + " ";
			}
			if (dict.ContainsKey("SORT")) {
				prj.Anschrift3 += dict["SORT"].ToString().Trim();
			}

			if (k.Id >0) {
				prj.KundenId = k.Id;
				prj.Status = projektStatus.Neu.ToString();
				
				string year = System.DateTime.Now.Year.ToString();
				string curNbr = NummernKreise.getBelegNummer("PROJEKTNUMMER", year);
				string errorTxt = "";

				// The sentinel "ueber" from getBelegNummer opens the number-range form with the
				// overflow warning instead of using a number.
				if (curNbr == "ueber") {
					errorTxt = Language.getString("WARNUNG_NUMMERNKREISE_UEBERSCHRITTEN");
					NummernKreise frm = new NummernKreise("PROJEKTNUMMER", year, errorTxt);
					formHelper.openForm("", null, null, frm, false, false);
					hasErrors = true;
				}
				if (!hasErrors) {
					if ((curNbr == null) || curNbr == "") {
						hasErrors = true;
						errorTxt = Language.getString("WARNUNG_NUMMERNKREISE_LEER");
						NummernKreise frm = new NummernKreise("PROJEKTNUMMER", year, errorTxt);
						formHelper.openForm("", null, null, frm, false, false);
					}
				}
				if (!hasErrors) {
					// Quotes are doubled so the number stays one SQL string literal; any existing
					// row with this number counts as a duplicate.
					if (programSettings.dbase.Instance.ExecuteQuery("SELECT Id FROM " + prj.databaseName + " WHERE ProjektNummer = '" + curNbr.Replace("'", "''") + "'").Rows.Count > 0) {
						hasErrors = true;
						errorTxt = Language.getString("WARNUNG_PROJEKTNUMMER_DOPPELT") + " (" + curNbr + ")";
						curNbr = "";

						NummernKreise frm = new NummernKreise("PROJEKTNUMMER", year, errorTxt);
						formHelper.openForm("", null, null, frm, false, false);
					} else {
						//ausdrücklich nochmal lesen - jetzt mit Inkrement
						NrKreise nk = null;
						nk = NummernKreise.loadKreisByName("PROJEKTNUMMER", year);
						long nbr = nk.Naechste;
						NummernKreise.setAktuelleBelegNummer("PROJEKTNUMMER", nbr, nk.BelegJahr);
					}
				}
				// After any error the project gets an empty number, but it is still saved below.
				prj.ProjektNummer = hasErrors ? "" : curNbr;
				if (String.IsNullOrEmpty(prj.ProjektNummer)) {
					hasErrors = true;
				}
				SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<AbsProjekt>(null, prj, "", null), false);
				// A positive Id after saving means the save gave the project a record, so it can
				// be opened; firmenVersion picks which edit form.
				if (prj.Id > 0) {
					if (programSettings.firmenVersion != "PRITALIX") {
						projektEdit beFrm = new projektEdit(prj.Id.ToString(),false);
						formHelper.openForm("", null, null, beFrm, false, false);
					} else {
						projektEditPritalix beFrm = new projektEditPritalix(prj.Id.ToString(), false);
						formHelper.openForm("", null, null, beFrm, false, false);
					}
				}
			}
		}


		private void KundeFromDict(Dictionary<string, string> dict) {
			k = null;
			// All three keys are needed; otherwise k stays null and the caller shows the
			// empty-customer message.
			if (dict.ContainsKey("MATCHCODE") && dict.ContainsKey("ENAME1") && dict.ContainsKey("ENAME2")) {
				string name = dict["ENAME1"].ToString() + " ";
				// Only ENAME1 is tested here: a blank ENAME1 gives a name of just a space, which
				// trims to empty.
				if (string.IsNullOrEmpty(name.Trim())) {
					return;
				}
				name += dict["ENAME2"].ToString();

				string Query = "SELECT * FROM " + SchoDatabaseObjekt.construct<Kunden>(true).databaseName + " WHERE Matchcode=@Matchcode AND Name=@Name";
				global::database.queryInfo qi = new global::database.queryInfo();
				qi.addQueryType(typeof(Kunden), new global::database.queryGenerator(typeof(Kunden), 0, "", "", 1, Query));
				qi.qinfo[typeof(Kunden)].Parameters.Clear();
				qi.qinfo[typeof(Kunden)].Parameters.Add(new global::database.databaseParameter("@Matchcode", dict["MATCHCODE"].ToString(), null));
				qi.qinfo[typeof(Kunden)].Parameters.Add(new global::database.databaseParameter("@Name", name, null));

				MonitoringList<Kunden> liste = global::database.SchoDatabaseObjekt.db_load_list<Kunden>(qi, null, 99, 0, null);



				// Exactly one match reuses that customer; no match creates one; more than one
				// leaves k null.
				if (liste.getCount() == 1) {
					k = liste.getListe()[0];
					return;
				} else if (liste.getCount() <= 1) {
					//person anlegen
					Person p = new Person();
					k = new Kunden();

					string year = System.DateTime.Now.Year.ToString();
					NrKreise nr1 = NummernKreise.loadKreisByName("KUNDENNUMMER", year);

					//Nummernkreise sind noch nicht gefüllt...
					if (nr1 == null) {
						// The number-range control is hosted in a plain modal Form so the user can
						// fill the range before it is loaded again.
						NummernKreise nummernKreise = new NummernKreise("KUNDENNUMMER", year);
						System.Windows.Forms.Form ff = new System.Windows.Forms.Form();
						ff.Height = nummernKreise.Height;
						ff.Width = nummernKreise.Width;
						nummernKreise.Dock = DockStyle.Fill;
						ff.Controls.Add(nummernKreise);
						ff.ShowDialog();
						nr1 = NummernKreise.loadKreisByName("KUNDENNUMMER", year);
					}

					// If the range is still missing after the dialog, k stays a new unsaved
					// Kunden.
					if (nr1 != null) {
						k.Kundennummer = NummernKreise.replacePlatzhalter(nr1.VorZeichen, year);
						// The number is prefix, Akt plus Erhoehung, then suffix; with prefix "K",
						// empty suffix, Akt 100 and Erhoehung 1 this gives "K101".
						k.Kundennummer += (nr1.Akt + nr1.Erhoehung).ToString();
						k.Kundennummer += NummernKreise.replacePlatzhalter(nr1.Anhang, year);
						// Stores the used value as current, so the next customer gets the
						// following number.
						NummernKreise.setAktuelleBelegNummer("KUNDENNUMMER", nr1.Akt + nr1.Erhoehung, Convert.ToInt32(year));
						if (dict.ContainsKey("KDNR")) {
							// The caller's own customer number is appended, e.g. "K101" with KDNR
							// 555 becomes "K101(555)".
							k.Kundennummer += "(" + dict["KDNR"] + ")";
						}
						if (dict.ContainsKey("ENAME1")) {
							k.Name = dict["ENAME1"].ToString() + " ";
							p.Vorname = dict["ENAME1"].ToString();
						}
						if (dict.ContainsKey("ENAME2")) {
							k.Name += dict["ENAME2"].ToString();
							p.Nachname = dict["ENAME2"].ToString();
						}
						if (dict.ContainsKey("MATCHCODE")) {
							k.Matchcode = dict["MATCHCODE"].ToString();
						}
						if (dict.ContainsKey("ESTR")) {
							p.Strasse = dict["ESTR"].ToString();
						}
						if (dict.ContainsKey("EPLZ")) {
							p.Plz = dict["EPLZ"].ToString();
						}
						if (dict.ContainsKey("EORT")) {
							p.Ort = dict["EORT"].ToString();
						}
						if (dict.ContainsKey("ETEL")) {
							p.Telefon = dict["ETEL"].ToString();
						}
						if (dict.ContainsKey("EFAX")) {
							p.Fax = dict["EFAX"].ToString();
						}
						if (dict.ContainsKey("EHANDY")) {
							p.Mobil = dict["EHANDY"].ToString();
						}
						if (dict.ContainsKey("EEMIAL")) {
							p.Email = dict["EEMIAL"].ToString();
						}
						if (dict.ContainsKey("ANREDE")) {
							p.Anrede = dict["ANREDE"].ToString();
						}

						// The link is built from p.Id and k.Id before either is saved; the person
						// object is attached and also added to the customer's person list.
						personBezeichnungKunde pbk = new personBezeichnungKunde(0, p.Id, k.Id,"");
						pbk.PersonObjekt = p;
						k.AdressBezeichnungen.addItem(pbk, true, true);
						k.personenListe.Add(p);

						SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Kunden>(null, k, "", null), false);

					}
				} else {
					//mehrere...
				}
			}
		}

		private void getSystemFromString(string system) {

		}

		private void getDurchmesserFromString(string durchmesser) {

		}
	}
}
