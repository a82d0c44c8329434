/*
 * Collects everything a document printout needs. InitDataset copies the document's flags and the
 * configuration into PrintJobSettings, writes the editor's head and foot texts into beleg, asks
 * beleg for its print DataSet, and then appends one or two single-row sender tables chosen by
 * firmenVersion. The getAbsender builders each read the current beleg together with the company
 * master data in FirmenStamm. Two of them also load a customer or supplier from the database.
 * PrintJobSettings is overwritten field by field on each InitDataset call, so its values describe
 * the current document only after that call.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using draneTix.Klassen;
using database;
using debugHelper;
using CaldeTra;
using imageHelper;
using pro.handwerk.net.Controls;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.Properties;
using s2industries.ZUGFeRD;
using SEPALastschrift;

namespace pro.handwerk.net
{
	public partial class belegEditSizable : SchoUserControl, ISchoUserControl, ISchoUserControlCopyable, ISchoUserControlReturnId
	{

		/// <summary>
		/// Returns the DataSet a printout is built from. As side effects it sets PrintJobSettings
		/// for the current beleg, writes the editor texts into beleg and refreshes the zuschlag
		/// values. Every step that changes beleg runs before GetDruckdaten is called. The DataSet
		/// itself comes from beleg, and this method only adds the sender tables to it.
		/// </summary>
		private DataSet InitDataset()
		{
			// Every firmenVersion except "MELLAVIO" starts from bold print with these positions;
			// the "DEX" and "PELDAFEN" blocks below run afterwards and overwrite them, so their
			// order matters.
			if (programSettings.firmenVersion != "MELLAVIO") {

				// For the one version excluded by this condition, none of these three values is
				// set anywhere in this method, so they keep whatever they held before the call.
				PrintJobSettings.BoldAusdruck = true;
				PrintJobSettings.datumPos = 13f;
				PrintJobSettings.bearbeiterPos = 7.8f;
			}
			if (programSettings.firmenVersion == "DEX") {
				PrintJobSettings.BoldAusdruck = false;
				PrintJobSettings.datumPos = 13f;
				PrintJobSettings.bearbeiterPos = 7.8f;
			}
			if (programSettings.firmenVersion == "PELDAFEN") {
				PrintJobSettings.BoldAusdruck = true;
				PrintJobSettings.datumPos = 12.6f;
				PrintJobSettings.bearbeiterPos = 7.15f;
			}

			// BlankoAngebot needs both conditions. A blank flag on any other document type still
			// leaves the setting false.
			if (beleg.BelegArtAsEnum == Belegarten.ANGEBOT && beleg.BlankoAngebot) {
				PrintJobSettings.BlankoAngebot = true;
			} else {
				PrintJobSettings.BlankoAngebot = false;
			}

			if (beleg.LegierungszuschlagExtra) {
				PrintJobSettings.LegierungszuschlagExtra = true;
			} else {
				PrintJobSettings.LegierungszuschlagExtra = false;
			}
			// Reset first because only the Lieferschein branch below sets it to true. Without this
			// reset, the value from a previously printed document would carry over.
			PrintJobSettings.AusdruckOhneRabatt = false;
			// Price-less printing covers Lieferschein, Bestellung and Lagerentnahme even when
			// OhnePreise is false. Any other type only enters this branch through OhnePreise.
			if (beleg.BelegArtAsEnum == Belegarten.LIEFERSCHEIN
			    || beleg.BelegArtAsEnum == Belegarten.BESTELLUNG
			    || beleg.BelegArtAsEnum == Belegarten.LAGERENTNAHME
			    || beleg.OhnePreise) {
				PrintJobSettings.AusdruckOhnePreise = true;
				// This override wins even when beleg.OhnePreise is true, so a Bestellung prints
				// prices whenever Bestellung_mit_Preisen is on.
				if (beleg.BelegArtAsEnum == Belegarten.BESTELLUNG && Konfiguration.Instance.Bestellung_mit_Preisen) {
					PrintJobSettings.AusdruckOhnePreise = false;
				}

				if (beleg.BelegArtAsEnum == Belegarten.LIEFERSCHEIN) {
					PrintJobSettings.AusdruckOhneRabatt = true;
				}
			} else {
				PrintJobSettings.AusdruckOhnePreise = false;
			}

			if (Konfiguration.Instance.LZaktivieren) {
				checkeLZ();
			}

			if (Konfiguration.Instance.Edelaktivieren) {
				checkeEZ();
			}

			// Zuschlag data is only computed for an active surcharge above zero. A Zuschlag of 0
			// or below takes the clearing branch even when zuschlagAktiv is true. Clearing the
			// three result fields keeps figures from an earlier calculation off the printout.
			if (beleg.zuschlagAktiv() && beleg.Zuschlag > 0) {
				beleg.getZuschlagsDaten();
			} else {
				beleg.zuschlagsText = "";
				beleg.zuschlagBerechnet = 0;
				beleg.zuschlagsGesamtSumme = 0;
			}

			// Reset on every call; true only for a Bestellung with LieferantArtnrBestellung
			// configured.
			if (beleg.BelegArtAsEnum == Belegarten.BESTELLUNG && Konfiguration.Instance.LieferantArtnrBestellung) {
				PrintJobSettings.LieferantArtnrBestellung = true;
			} else {
				PrintJobSettings.LieferantArtnrBestellung = false;
			}

			// Validate runs the validation of the control that last had focus, so a pending edit
			// in it completes before the texts and grid are read below. Focus then moves to
			// lblAnrede, which leaves no editing control active.
			Invalidate();
			Validate();
			ActiveControl = lblAnrede;

			tabPagesNeuNummerieren(false);

			reloadGrid(beleg);

			// ds starts as null and is passed by ref. The table additions below depend on
			// GetDruckdaten assigning it.
			DataSet ds = null;

			// Only a Lagerentnahme tied to a project (ProjekteId above 0) gets this prefix. It is
			// set on beleg before GetDruckdaten is called.
			if (beleg.BelegArtAsEnum == Belegarten.LAGERENTNAHME && beleg.ProjekteId > 0) {
				beleg.addVorText = Language.getString("ENTNAHME_FUER_PROJEKT") + " " + AbsProjekt.getProjektNummerById(beleg.ProjekteId);
			}

			// Null and empty editor texts both become "", so beleg receives no null here. The same
			// holds for the foot text below.
			if (string.IsNullOrEmpty(rtbKopf.Text)) {
				beleg.Vortext_as_Text = "";
			} else {
				beleg.Vortext_as_Text = rtbKopf.Text;
			}

			if (string.IsNullOrEmpty(rtbFuss.Text)) {
				beleg.Fusstext_as_Text = "";
			} else {
				beleg.Fusstext_as_Text = rtbFuss.Text;
			}

			beleg.GetDruckdaten(ref ds);

			// Which sender tables are added depends on firmenVersion. "PRITALIX" gets only its own
			// table. "CH" gets the Swiss table plus the standard sender. All other versions get
			// the standard sender plus Absender_alternativ. The report layouts look up these
			// tables by TableName.
			if (programSettings.firmenVersion == "PRITALIX") {
				ds.Tables.Add(getAbsender_Pritalix());
			} else if (programSettings.firmenVersion == "CH") {
				ds.Tables.Add(getAbsender_schweiz());
				ds.Tables.Add(programSettings.getAbsender());
			} else {
				ds.Tables.Add(programSettings.getAbsender());
				ds.Tables.Add(getAbsender_alternativ());
			}

			// The margins are cast to float for PrintJobSettings. The remaining assignments copy
			// configuration values one to one on every call.
			PrintJobSettings.MarginLeft = (float)Konfiguration.Instance.RandLinks;
			PrintJobSettings.MarginTop = (float)Konfiguration.Instance.RandOben;
			PrintJobSettings.BriefPapier = Konfiguration.Instance.Briefpapier;
			PrintJobSettings.HeaderOnEveryPage = Konfiguration.Instance.HeaderEveryPage;
			PrintJobSettings.BelegnrOnEveryPage = Konfiguration.Instance.BelegnrEveryPage;
			// Reset before the check below, so the setting ends up true only when it is configured
			// and the document is neither a Lieferschein nor a Bestellung. For example, with the
			// setting on, an Angebot prints without article numbers while a Lieferschein keeps
			// them.
			PrintJobSettings.AusdruckOhneArtikelNummer = false;
			PrintJobSettings.usePostservice = Konfiguration.Instance.usePostservice;

			if (Konfiguration.Instance.AusdruckOhneArtikelNummer) {
				if (beleg.BelegArtAsEnum != Belegarten.LIEFERSCHEIN && beleg.BelegArtAsEnum != Belegarten.BESTELLUNG) {
					PrintJobSettings.AusdruckOhneArtikelNummer = Konfiguration.Instance.AusdruckOhneArtikelNummer;
				}
			}
			PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben = Konfiguration.Instance.AusdruckSeitenUmbruch_nach_Anschreiben;
			PrintJobSettings.Deckblattdrucken = Konfiguration.Instance.DeckblattDrucken;
			PrintJobSettings.DeckblattKopftext = Konfiguration.Instance.DeckblattKopftext;
			PrintJobSettings.Deckblatt_ende = Konfiguration.Instance.Deckblatt_ende;
			PrintJobSettings.BelegnrBarcode = Konfiguration.Instance.BelegnrBarcode;
			PrintJobSettings.LogoAusdruckKopf = Konfiguration.Instance.LogoAusdruckKopf;
			PrintJobSettings.bFussLogo = Konfiguration.Instance.FusstextLogo;
			PrintJobSettings.freieBelegNr = Konfiguration.Instance.freieBelegnr;
			PrintJobSettings.TelefonAufAusdruck = Konfiguration.Instance.TelefonnummerAusdruck;
			PrintJobSettings.Unterschrift_Kopf = Konfiguration.Instance.UnterschriftAusdruck_Kopf;
			PrintJobSettings.Unterschrift_Fuss = Konfiguration.Instance.UnterschriftAusdruck_Fuss;
			PrintJobSettings.LaengenDrucken = Konfiguration.Instance.LaengeDrucken;
			PrintJobSettings.bEmpfaenger_rechts = Konfiguration.Instance.Empfaenger_rechts;
			PrintJobSettings.bSeitenzahlen_ausblenden = Konfiguration.Instance.Seitenzahlen_ausblenden;
			PrintJobSettings.bAuftragsbestaetigung_Unterschrift = Konfiguration.Instance.Auftragsbestaetigung_Unterschrift;
			PrintJobSettings.bLiniert = Konfiguration.Instance.Ausdruck_liniert;
			PrintJobSettings.bAusdruck_alternativ = Konfiguration.Instance.Ausdruck_alternativ;
			PrintJobSettings.Fuss_bevorzugen = Konfiguration.Instance.Fuss_bevorzugen;
			PrintJobSettings.firmenVersion = programSettings.firmenVersion;
			PrintJobSettings.Tel_Mail_Ausdruck = Konfiguration.Instance.Tel_Mail_Ausdruck;
			PrintJobSettings.AusschreibungOhnePreise = Konfiguration.Instance.AusschreibungOhnePreise;
			PrintJobSettings.Firmenname_aus = Konfiguration.Instance.FirmennameAus;
			PrintJobSettings.Umsatzsteuerid = Konfiguration.Instance.Umsatzsteuerid;

			return ds;
		}

		/// <summary>
		/// Builds the single-row Absender_alternativ table from the recipient, site and delivery
		/// address of beleg plus company data. All columns except Logo are created without a type.
		/// Logo is typed Image and stays DBNull when the company has no logo.
		/// </summary>
		private DataTable getAbsender_alternativ() {
			DataTable table = new DataTable();
			table.TableName = "Absender_alternativ";
			table.Columns.Add("empf_anrede");
			table.Columns.Add("empf_name");
			table.Columns.Add("empf_zusatz");
			table.Columns.Add("empf_strasse");
			table.Columns.Add("empf_plzort");
			table.Columns.Add("empf_land_druck");
			table.Columns.Add("empf_telefon");
			table.Columns.Add("empf_telefon2");
			table.Columns.Add("empf_fax");
			table.Columns.Add("empf_email");
			table.Columns.Add("empf_mobil");
			table.Columns.Add("empf_uid");
			table.Columns.Add("stdo_zeile1");
			table.Columns.Add("stdo_zeile2");
			table.Columns.Add("stdo_zeile3");
			table.Columns.Add("stdoBem");
			table.Columns.Add("liefer_zeile1");
			table.Columns.Add("liefer_zeile2");
			table.Columns.Add("liefer_zeile3");
			table.Columns.Add("lieferBem");
			table.Columns.Add("BELEGART");
			table.Columns.Add("BELEGART_ENUM");
			table.Columns.Add("BELEGNR");
			table.Columns.Add("FREIEBELEGNR");
			table.Columns.Add("DATUM");
			table.Columns.Add("VERTRETER");
			table.Columns.Add("Empfaenger_Anrede");
			table.Columns.Add("BEARBEITER");
			table.Columns.Add("TELEFON");
			table.Columns.Add("TELEFAX");
			table.Columns.Add("MOBIL");
			table.Columns.Add("EMAIL");
			table.Columns.Add("Logo", typeof(Image));

			table.Columns.Add("KUNDENNR");
			table.Columns.Add("UID");

			// Exactly one row is added, and every value below is written into Rows[0].
			table.Rows.Add(table.NewRow());

			table.Rows[0]["empf_anrede"] = beleg.Empfaenger_Anrede;
			// First and last name are joined with a space, so an empty first name gives a leading
			// space: "" and "Muster" become " Muster". The postcode and city below are joined the
			// same way.
			table.Rows[0]["empf_name"] = beleg.Empfaenger_Vorname + " " + beleg.Empfaenger_Nachname;
			table.Rows[0]["empf_zusatz"] = beleg.Empfaenger_Zusatz;
			table.Rows[0]["empf_strasse"] = beleg.Empfaenger_Strasse;
			table.Rows[0]["empf_plzort"] = beleg.Empfaenger_Plz + " " + beleg.Empfaenger_Ort;
			table.Rows[0]["empf_land_druck"] = beleg.Empfaenger_Land_Druck;
			table.Rows[0]["empf_telefon"] = beleg.Empfaenger_Telefon;
			table.Rows[0]["empf_telefon2"] = beleg.Empfaenger_Telefon2;
			table.Rows[0]["empf_fax"] = beleg.Empfaenger_Fax;
			table.Rows[0]["empf_email"] = beleg.Empfaenger_Email;
			table.Rows[0]["empf_mobil"] = beleg.Empfaenger_Mobil;
			table.Rows[0]["empf_uid"] = beleg.Empfaenger_UId;
			table.Rows[0]["stdo_zeile1"] = beleg.Standort_Zeile1;
			table.Rows[0]["stdo_zeile2"] = beleg.Standort_Zeile2;
			table.Rows[0]["stdo_zeile3"] = beleg.Standort_Zeile3;
			table.Rows[0]["stdoBem"] = beleg.Standort_Bemerkung;
			table.Rows[0]["liefer_zeile1"] = beleg.Lieferanschrift1;
			table.Rows[0]["liefer_zeile2"] = beleg.Lieferanschrift2;
			table.Rows[0]["liefer_zeile3"] = beleg.Lieferanschrift3;
			table.Rows[0]["lieferBem"] = beleg.Lieferanschrift_Bemerkung;
			table.Rows[0]["BELEGART"] = beleg.BelegArtDisplay;
			table.Rows[0]["BELEGART_ENUM"] = beleg.BelegArtAsEnum;
			table.Rows[0]["BELEGNR"] = beleg.BelegNr;
			table.Rows[0]["FREIEBELEGNR"] = beleg.freieBelegNr;
			table.Rows[0]["DATUM"] = beleg.BelegDatum;
			table.Rows[0]["VERTRETER"] = beleg.Aussendienst;
			table.Rows[0]["BEARBEITER"] = beleg.Bearbeiter;
			// Loads the customer from the database on each call to get the number shown.
			table.Rows[0]["KUNDENNR"] = getKundennummer(beleg.KundenId);
			table.Rows[0]["UID"] = FirmenStamm.Instance.ProgramData.UStId;

			// With Mitarbeiterdaten_Ausdruck on, the contact block shows the current employee's
			// numbers; otherwise it shows the company's. MOBIL is filled only in the first case
			// and stays DBNull in the second.
			if (Konfiguration.Instance.Mitarbeiterdaten_Ausdruck) {
				table.Rows[0]["TELEFON"] = programSettings.Instance.MitarbeiterTel;
				table.Rows[0]["TELEFAX"] = programSettings.Instance.MitarbeiterFax;
				table.Rows[0]["MOBIL"] = programSettings.Instance.MitarbeiterMobil;
				table.Rows[0]["EMAIL"] = programSettings.Instance.MitarbeiterEmail;
			} else {
				table.Rows[0]["TELEFON"] = FirmenStamm.Instance.ProgramData.Telefon1;
				table.Rows[0]["TELEFAX"] = FirmenStamm.Instance.ProgramData.Telefax;
				table.Rows[0]["EMAIL"] = FirmenStamm.Instance.ProgramData.Email;
			}

			if (FirmenStamm.Instance.PrintData.Logo != null) {
				table.Rows[0]["Logo"] = FirmenStamm.Instance.PrintData.Logo;
			}

			return table;
		}

		/// <summary>
		/// Returns the customer number of the document's customer. For "PELNELIX" the debtor number is
		/// returned instead. If no customer can be loaded, the result is "".
		/// </summary>
		private string getKundennummer(long kundenId) {
			Kunden kunde = SchoDatabaseObjekt.db_load<Kunden>(beleg.KundenId, 0, null);
			if (kunde != null) {
				if (programSettings.firmenVersion == "PELNELIX") {
					return kunde.DebitorenNr;
				}
				return kunde.Kundennummer;
			}
			return "";
		}

		/// <summary>
		/// Builds the sender table for "PRITALIX". Normally it holds the company's own data and
		/// footer texts. For an incoming invoice it holds the supplier's data.
		/// </summary>
		private DataTable getAbsender_Pritalix() {
			DataTable table = new DataTable();
			table.TableName = "Absender_Pritalix";
			table.Columns.Add("Name");
			table.Columns.Add("Zusatz");
			table.Columns.Add("Strasse");
			table.Columns.Add("Plz");
			table.Columns.Add("Ort");
			table.Columns.Add("Steuernr");
			table.Columns.Add("Telefon1");
			table.Columns.Add("Telefon2");
			table.Columns.Add("Fax");
			table.Columns.Add("Mail");
			table.Columns.Add("Internet");
			table.Columns.Add("Logo", typeof(Image));
			table.Columns.Add("LogoFuss", typeof(Image));

			// Twenty footer text columns, filled only for documents other than Eingangsrechnung.
			table.Columns.Add("Rechnungstext1");
			table.Columns.Add("Rechnungstext2");
			table.Columns.Add("Rechnungstext3");
			table.Columns.Add("Rechnungstext4");
			table.Columns.Add("Rechnungstext5");
			table.Columns.Add("Rechnungstext6");
			table.Columns.Add("Rechnungstext7");
			table.Columns.Add("Rechnungstext8");
			table.Columns.Add("Rechnungstext9");
			table.Columns.Add("Rechnungstext10");
			table.Columns.Add("Rechnungstext11");
			table.Columns.Add("Rechnungstext12");
			table.Columns.Add("Rechnungstext13");
			table.Columns.Add("Rechnungstext14");
			table.Columns.Add("Rechnungstext15");
			table.Columns.Add("Rechnungstext16");
			table.Columns.Add("Rechnungstext17");
			table.Columns.Add("Rechnungstext18");
			table.Columns.Add("Rechnungstext19");
			table.Columns.Add("Rechnungstext20");
			table.Columns.Add("GlaeubigerId");
			table.Columns.Add("VENR");
			table.Columns.Add("KEHRBNR");

			PrintData PrintData = FirmenStamm.Instance.PrintData;
			programData ProgramData = FirmenStamm.Instance.ProgramData;

			DataRow row;


			// One row only. Columns not assigned in the branch taken stay DBNull.
			table.Rows.Add(table.NewRow());
			row = table.Rows[0];
			if (beleg.BelegArtAsEnum != Belegarten.EINGANGSRECHNUNG) {
				row["Name"] = programSettings.LizenzName;
				row["Zusatz"] = ProgramData.Zusatz;
				row["Strasse"] = ProgramData.Strasse;
				// Ort and Plz are trimmed; the other company fields are copied as stored.
				row["Ort"] = ProgramData.Ort.Trim();
				row["Plz"] = ProgramData.Plz.Trim();
				row["Steuernr"] = ProgramData.Steuernummer;
				row["Telefon1"] = ProgramData.Telefon1;
				row["Telefon2"] = ProgramData.Telefon2;
				row["Fax"] = ProgramData.Telefax;
				row["Mail"] = ProgramData.Email;
				row["Internet"] = ProgramData.Homepage;

				if (PrintData.Logo != null) {
					row["Logo"] = PrintData.Logo;
				}

				if (PrintData.LogoFuss != null) {
					row["LogoFuss"] = PrintData.LogoFuss;
				}

				// Each footer text passes through replacePlatzhalter together with the name of the
				// column it is written to.
				row["Rechnungstext1"] = programSettings.replacePlatzhalter(PrintData.Fusstext1, "Rechnungstext1");
				row["Rechnungstext2"] = programSettings.replacePlatzhalter(PrintData.Fusstext2, "Rechnungstext2");
				row["Rechnungstext3"] = programSettings.replacePlatzhalter(PrintData.Fusstext3, "Rechnungstext3");
				row["Rechnungstext4"] = programSettings.replacePlatzhalter(PrintData.Fusstext4, "Rechnungstext4");
				row["Rechnungstext5"] = programSettings.replacePlatzhalter(PrintData.Fusstext5, "Rechnungstext5");
				row["Rechnungstext6"] = programSettings.replacePlatzhalter(PrintData.Fusstext6, "Rechnungstext6");
				row["Rechnungstext7"] = programSettings.replacePlatzhalter(PrintData.Fusstext7, "Rechnungstext7");
				row["Rechnungstext8"] = programSettings.replacePlatzhalter(PrintData.Fusstext8, "Rechnungstext8");
				row["Rechnungstext9"] = programSettings.replacePlatzhalter(PrintData.Fusstext9, "Rechnungstext9");
				row["Rechnungstext10"] = programSettings.replacePlatzhalter(PrintData.Fusstext10, "Rechnungstext10");
				row["Rechnungstext11"] = programSettings.replacePlatzhalter(PrintData.Fusstext11, "Rechnungstext11");
				row["Rechnungstext12"] = programSettings.replacePlatzhalter(PrintData.Fusstext12, "Rechnungstext12");
				row["Rechnungstext13"] = programSettings.replacePlatzhalter(PrintData.Fusstext13, "Rechnungstext13");
				row["Rechnungstext14"] = programSettings.replacePlatzhalter(PrintData.Fusstext14, "Rechnungstext14");
				row["Rechnungstext15"] = programSettings.replacePlatzhalter(PrintData.Fusstext15, "Rechnungstext15");
				row["Rechnungstext16"] = programSettings.replacePlatzhalter(PrintData.Fusstext16, "Rechnungstext16");
				row["Rechnungstext17"] = programSettings.replacePlatzhalter(PrintData.Fusstext17, "Rechnungstext17");
				row["Rechnungstext18"] = programSettings.replacePlatzhalter(PrintData.Fusstext18, "Rechnungstext18");
				row["Rechnungstext19"] = programSettings.replacePlatzhalter(PrintData.Fusstext19, "Rechnungstext19");
				row["Rechnungstext20"] = programSettings.replacePlatzhalter(PrintData.Fusstext20, "Rechnungstext20");
				row["GlaeubigerId"] = ProgramData.GlaeubigerId;
				// VENR joins Standort_Zeile2, Standort_Zeile3 and ZusatzFeld3 with line breaks.
				// Trim only drops empty parts at the ends: "A", "" and "" give "A", while "A", ""
				// and "C" keep the blank middle line. The else branch computes VENR the same way.
				row["VENR"] = (beleg.Standort_Zeile2 + Environment.NewLine + beleg.Standort_Zeile3 + Environment.NewLine + beleg.ZusatzFeld3).Trim();
				row["KEHRBNR"] = beleg.ZusatzFeld4;
			} else { // Eingangsrechnung
				row["VENR"] = (beleg.Standort_Zeile2 + Environment.NewLine + beleg.Standort_Zeile3 + Environment.NewLine + beleg.ZusatzFeld3).Trim();

				// For an incoming invoice the sender is the supplier. Without a LieferantId above
				// 0 or a loaded supplier, the row keeps only VENR. Address and contact fields come
				// from the first entry of personenListe, so a supplier without persons shows only
				// its name. Logos, footer texts, GlaeubigerId and KEHRBNR are not set in this
				// branch.
				if (beleg.LieferantId > 0) {
					Lieferant lief = SchoDatabaseObjekt.db_load<Lieferant>(beleg.LieferantId, 99, null);
					if (lief != null) {
						row["Name"] = lief.Name;
						if (lief.personenListe.Count > 0) {
							row["Zusatz"] = lief.personenListe[0].Zusatz;
							row["Strasse"] = lief.personenListe[0].Strasse;
							row["Ort"] = lief.personenListe[0].Ort;
							row["Plz"] = lief.personenListe[0].Plz;
							row["Steuernr"] = lief.personenListe[0].Steuernummer;
							row["Telefon1"] = lief.personenListe[0].Telefon;
							row["Telefon2"] = lief.personenListe[0].Telefon2;
							row["Fax"] = lief.personenListe[0].Fax;
							row["Mail"] = lief.personenListe[0].Email;
							row["Internet"] = lief.personenListe[0].Url;
						}
					}
				}
			}

			return table;
		}

		/// <summary>
		/// Builds the single-row Absender_schweiz table. Next to the recipient and site data it
		/// carries the company's UStId as MWSTNR, plus KNR, LIEGENSCHAFT, ANSPRECHPARTNER,
		/// GEBAEUDEART and EIGENTUEMER taken from beleg.
		/// </summary>
		private DataTable getAbsender_schweiz() {
			DataTable table = new DataTable();
			table.TableName = "Absender_schweiz";

			table.Columns.Add("empf_anrede");
			table.Columns.Add("empf_name");
			table.Columns.Add("empf_zusatz");
			table.Columns.Add("empf_strasse");
			table.Columns.Add("empf_plzort");
			table.Columns.Add("empf_telefon");
			table.Columns.Add("empf_fax");
			table.Columns.Add("empf_email");
			table.Columns.Add("stdo_zeile1");
			table.Columns.Add("stdo_zeile2");
			table.Columns.Add("stdo_zeile3");
			table.Columns.Add("BELEGART");
			table.Columns.Add("BELEGNR");
			table.Columns.Add("FREIEBELEGNR");
			table.Columns.Add("DATUM");
			table.Columns.Add("VERTRETER");
			table.Columns.Add("Empfaenger_Anrede");
			table.Columns.Add("BEARBEITER");
			table.Columns.Add("TELEFON");
			table.Columns.Add("TELEFAX");
			table.Columns.Add("EMAIL");
			table.Columns.Add("Logo", typeof(Image));
			table.Columns.Add("MWSTNR");
			table.Columns.Add("KNR");
			table.Columns.Add("LIEGENSCHAFT");
			table.Columns.Add("ANSPRECHPARTNER");
			table.Columns.Add("GEBAEUDEART");
			table.Columns.Add("EIGENTUEMER");


			table.Rows.Add(table.NewRow());

			table.Rows[0]["empf_anrede"] = beleg.Empfaenger_Anrede;
			table.Rows[0]["empf_name"] = beleg.Empfaenger_Vorname + " " + beleg.Empfaenger_Nachname;
			table.Rows[0]["empf_zusatz"] = beleg.Empfaenger_Zusatz;
			table.Rows[0]["empf_strasse"] = beleg.Empfaenger_Strasse;
			table.Rows[0]["empf_plzort"] = beleg.Empfaenger_Plz + " " + beleg.Empfaenger_Ort;
			table.Rows[0]["empf_telefon"] = beleg.Empfaenger_Telefon;
			table.Rows[0]["empf_fax"] = beleg.Empfaenger_Fax;
			table.Rows[0]["empf_email"] = beleg.Empfaenger_Email;
			table.Rows[0]["stdo_zeile1"] = beleg.Standort_Zeile1;
			table.Rows[0]["stdo_zeile2"] = beleg.Standort_Zeile2;
			table.Rows[0]["stdo_zeile3"] = beleg.Standort_Zeile3;
			table.Rows[0]["BELEGART"] = beleg.BelegArtDisplay;
			table.Rows[0]["BELEGNR"] = beleg.BelegNr;
			table.Rows[0]["FREIEBELEGNR"] = beleg.freieBelegNr;
			table.Rows[0]["DATUM"] = beleg.BelegDatum;
			table.Rows[0]["VERTRETER"] = beleg.Aussendienst;
			table.Rows[0]["BEARBEITER"] = beleg.Bearbeiter;
			// Unlike the alternative sender table, this contact block always uses the company's
			// numbers, with no employee option.
			table.Rows[0]["TELEFON"] = FirmenStamm.Instance.ProgramData.Telefon1;
			table.Rows[0]["TELEFAX"] = FirmenStamm.Instance.ProgramData.Telefax;
			table.Rows[0]["EMAIL"] = FirmenStamm.Instance.ProgramData.Email;
			table.Rows[0]["MWSTNR"] = FirmenStamm.Instance.ProgramData.UStId;

			// KNR is filled only when GenesisKnr contains '|', and each '|' becomes '-': "12|345"
			// prints as "12-345". A value without '|' leaves KNR DBNull.
			if (!string.IsNullOrEmpty(beleg.GenesisKnr) && beleg.GenesisKnr.Contains("|")) {
				table.Rows[0]["KNR"] = beleg.GenesisKnr.Replace('|', '-');
			}

			// The two site lines are joined with "\n" and not trimmed, so an empty Standort_Zeile3
			// leaves a trailing line break.
			table.Rows[0]["LIEGENSCHAFT"] = beleg.Standort_Zeile2 + "\n" + beleg.Standort_Zeile3;
			table.Rows[0]["ANSPRECHPARTNER"] = beleg.Ansprechpartner;
			table.Rows[0]["GEBAEUDEART"] = beleg.GebaeudeArt;

			// GenesisEigentuemer is used when set. Otherwise the owner text is built from the
			// recipient, appending each part only if it is non-empty. With Nachname "Muster",
			// Vorname "Anna", Strasse "Weg 1", Plz "8000" and Ort "Bern", the result is "Muster
			// Anna\nWeg 1\n8000 Bern".
			if (!string.IsNullOrEmpty(beleg.GenesisEigentuemer)) {
				table.Rows[0]["EIGENTUEMER"] = beleg.GenesisEigentuemer;
			} else {
				table.Rows[0]["EIGENTUEMER"] = beleg.Empfaenger_Nachname;
				if (!string.IsNullOrEmpty(beleg.Empfaenger_Vorname))
					table.Rows[0]["EIGENTUEMER"] = table.Rows[0]["EIGENTUEMER"] + " " + beleg.Empfaenger_Vorname + "\n";
				if (!string.IsNullOrEmpty(beleg.Empfaenger_Strasse))
					table.Rows[0]["EIGENTUEMER"] = table.Rows[0]["EIGENTUEMER"] + beleg.Empfaenger_Strasse + "\n";
				if (!string.IsNullOrEmpty(beleg.Empfaenger_Plz))
					table.Rows[0]["EIGENTUEMER"] = table.Rows[0]["EIGENTUEMER"] + beleg.Empfaenger_Plz;
				if (!string.IsNullOrEmpty(beleg.Empfaenger_Ort))
					table.Rows[0]["EIGENTUEMER"] = table.Rows[0]["EIGENTUEMER"] + " " + beleg.Empfaenger_Ort;
			}

			// Without a company logo the Logo cell stays DBNull.
			if (FirmenStamm.Instance.PrintData.Logo != null) {
				table.Rows[0]["Logo"] = FirmenStamm.Instance.PrintData.Logo;
			}

			return table;
		}
	}
}
