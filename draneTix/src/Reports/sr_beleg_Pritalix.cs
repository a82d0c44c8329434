/*
 * Prints Belege as an ActiveReports section report whose rows are positions, grouped by BelegId in
 * the outer headers and by BelegGruppeId in the section headers. The constructor takes the tables
 * from the data set. DataInitialize builds the sender and footer subreports and registers the
 * unbound fields. FetchData compares each row's ids with the last ones seen and reloads Beleg and
 * group values into those fields when an id changes. The Format handlers of the sections then read
 * the fields and control visibility to hide columns, fill discount and surcharge labels, and
 * restack the totals block. _belegId and _belegGruppeId carry the last seen ids from one FetchData
 * call to the next.
 */
namespace draneTix.Reports
{
	using System.Linq;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Text;

	/// <summary>
	/// Prints one or more Belege from a single data set. Rows of BelegPositionen drive the detail
	/// band. Header, group and total values are looked up per row from the Belege and BelegGruppen
	/// tables and pushed into unbound Fields.
	/// </summary>
	public class sr_beleg_Pritalix : GrapeCity.ActiveReports.SectionReport
	{
		
		/// <summary>
		/// Rows are matched by Id with Select, in _fillBelegDaten and in ghAbsender_Format, and
		/// supply header, total and text values for one Beleg.
		/// </summary>
		private System.Data.DataTable _dtBelege;
		/// <summary>
		/// Matched by Id against a position's BelegGruppeId. Both lookups check it for null, and
		/// with no table the group fields keep whatever they held before.
		/// </summary>
		private System.Data.DataTable _dtBelegGruppen;
		/// <summary>
		/// Becomes the report data source in DataInitialize, after its Laenge values have been
		/// normalized.
		/// </summary>
		private System.Data.DataTable _dtBelegPositionen;
		/// <summary>
		/// Each row is appended to the header and footer text builders in DataInitialize, and the
		/// first row also supplies the footer logo.
		/// </summary>
		private System.Data.DataTable _dtAbsender;
		private System.Data.DataTable _dtAbsender_Pritalix;
        /// <summary>
        /// Created in DataInitialize. ghAbsender_Format swaps its aktRow each time the sender
        /// header is laid out.
        /// </summary>
        private sr_Absender_Pritalix _rptAbsender;
        private sr_footer _rptFooter;
        private draneTix.Reports.Belege.sr_Deckblatt _rptDeckblatt;
        
        #region "Variablen"
		/// <summary>
		/// Cleared whenever FetchData sees a new BelegId.
		/// </summary>
		private List<Klassen.MwStObject> listeMehrwertsteuer = new List<Klassen.MwStObject>();		
		/// <summary>
		/// Stays null until the first row is fetched, and FetchData uses null as its start marker.
		/// After that it holds the BelegId of the last fetched row, which the lookups and
		/// ghAbsender_Format use.
		/// </summary>
		private string _belegId = null;
		/// <summary>
		/// The BelegGruppeId of the last fetched row, compared with each new row to detect a
		/// section change.
		/// </summary>
		private string _belegGruppeId = null;
		private bool _belegGruppeMitBerechnen = false;
		/// <summary>
		/// Reset to 0 on each group change, then written into SummeAbschnitt rounded to two places.
		/// </summary>
		private decimal _dAbschnittNetto = 0.0M;
		/// <summary>
		/// The trimmed BelegArt of the current Beleg, compared with the language text for order
		/// confirmations.
		/// </summary>
		private string _strBelegart = "";
		private bool RabattVerstecken = false;
		/// <summary>
		/// Holds the designer format of the page counter, so each Beleg builds its suffix from the
		/// unmodified text.
		/// </summary>
		private string _seiteFormatString = null;
		/// <summary>
		/// Holds the designer text of the end sum label before gfEmpfaenger_Format blanks it, so a
		/// later Beleg can restore it.
		/// </summary>
		private string _endSummeLabelText = null;
		#endregion
		
		/// <summary>
		/// Takes the position, Beleg, group and sender tables by name. DataSet.Tables returns null
		/// for a missing name, and the group table is the only one whose use is guarded against
		/// that.
		/// </summary>
		public sr_beleg_Pritalix(System.Data.DataSet daten)
		{
			// InitializeComponent has to run before the price check below, because it creates
			// gfEmpfaenger and gfAbschnitt, which that check may hide.
			InitializeComponent();
		    
			this._dtBelege = daten.Tables["Belege"];
			this._dtBelegGruppen = daten.Tables["BelegGruppen"];
			this._dtBelegPositionen = daten.Tables["BelegPositionen"];
			// _dtAbsender holds the table named Absender_Pritalix.
			this._dtAbsender = daten.Tables["Absender_Pritalix"];
			// Delivery notes, order prints and stock withdrawals without prices hide the grand
			// total and the section sums completely.
			if (Klassen.PrintJobSettings.AusdruckOhnePreise)
			{
				// The report name is upper-cased only for BESTELLUNGDRUCK. LIEFERSCHEIN and
				// LAGERENTNAHME must match exactly as written.
				if (Klassen.PrintJobSettings.Report == "LIEFERSCHEIN" || Klassen.PrintJobSettings.Report.ToUpper() == "BESTELLUNGDRUCK" || Klassen.PrintJobSettings.Report == "LAGERENTNAHME")
				{
                    gfEmpfaenger.Visible = false;
                    gfAbschnitt.Visible = false;					
				}
			}
		}
	
		/// <summary>
		/// Runs once before data is read. It builds the sender and footer subreports and registers
		/// every unbound field. Fields have to exist before FetchData writes to them.
		/// </summary>
		private void sr_standardbeleg_DataInitialize(object sender, EventArgs e)
		{
			// Builds one header line and four footer blocks. Each block collects five consecutive
			// Rechnungstext columns.
			var sbKopf = new StringBuilder();
			var sbFuss1 = new StringBuilder();
			var sbFuss2 = new StringBuilder();
			var sbFuss3 = new StringBuilder();
			var sbFuss4 = new StringBuilder();

			// Absenderdaten setzen
			foreach (System.Data.DataRow row in this._dtAbsender.Rows)
			{
                #region evtl. nicht mehr benötogtes Aufbereiten des Absenders
				// Each sender row adds name, addition, street, postcode and city, separated by
				// spaces and dashes. With several rows the parts run on in the same builder, e.g.
				// "Name Zusatz - Strasse - Plz Ort Name2 …".
				sbKopf.Append(ReportHelper.GetString(row["Name"]) + " ");
				sbKopf.Append(ReportHelper.GetString(row["Zusatz"]) + " - ");
				sbKopf.Append(ReportHelper.GetString(row["Strasse"]) + " - ");
				sbKopf.Append(ReportHelper.GetString(row["Plz"]) + " ");
				sbKopf.Append(ReportHelper.GetString(row["Ort"]) + " ");

				// Texts 1–5, 6–10, 11–15 and 16–20 fill the four footer blocks one line each, so
				// an empty text still produces an empty line in its block.
				sbFuss1.Append(ReportHelper.GetString(row["Rechnungstext1"]) + Environment.NewLine);
				sbFuss1.Append(ReportHelper.GetString(row["Rechnungstext2"]) + Environment.NewLine);
				sbFuss1.Append(ReportHelper.GetString(row["Rechnungstext3"]) + Environment.NewLine);
				sbFuss1.Append(ReportHelper.GetString(row["Rechnungstext4"]) + Environment.NewLine);
				sbFuss1.Append(ReportHelper.GetString(row["Rechnungstext5"]) + Environment.NewLine);

				sbFuss2.Append(ReportHelper.GetString(row["Rechnungstext6"]) + Environment.NewLine);
				sbFuss2.Append(ReportHelper.GetString(row["Rechnungstext7"]) + Environment.NewLine);
				sbFuss2.Append(ReportHelper.GetString(row["Rechnungstext8"]) + Environment.NewLine);
				sbFuss2.Append(ReportHelper.GetString(row["Rechnungstext9"]) + Environment.NewLine);
				sbFuss2.Append(ReportHelper.GetString(row["Rechnungstext10"]) + Environment.NewLine);

				sbFuss3.Append(ReportHelper.GetString(row["Rechnungstext11"]) + Environment.NewLine);
				sbFuss3.Append(ReportHelper.GetString(row["Rechnungstext12"]) + Environment.NewLine);
				sbFuss3.Append(ReportHelper.GetString(row["Rechnungstext13"]) + Environment.NewLine);
				sbFuss3.Append(ReportHelper.GetString(row["Rechnungstext14"]) + Environment.NewLine);
				sbFuss3.Append(ReportHelper.GetString(row["Rechnungstext15"]) + Environment.NewLine);

				sbFuss4.Append(ReportHelper.GetString(row["Rechnungstext16"]) + Environment.NewLine);
				sbFuss4.Append(ReportHelper.GetString(row["Rechnungstext17"]) + Environment.NewLine);
				sbFuss4.Append(ReportHelper.GetString(row["Rechnungstext18"]) + Environment.NewLine);
				sbFuss4.Append(ReportHelper.GetString(row["Rechnungstext19"]) + Environment.NewLine);
				sbFuss4.Append(ReportHelper.GetString(row["Rechnungstext20"]) + Environment.NewLine);	
			    #endregion
			}
			// The sender subreport receives the joined header line and the full sender table. Its
			// current Beleg row is set later in ghAbsender_Format.
			this._rptAbsender = new sr_Absender_Pritalix(sbKopf.ToString());
			this._rptAbsender.DataSource = this._dtAbsender;

			// The four blocks are passed separately, so the footer subreport receives the four
			// column texts in order.
			this._rptFooter = new sr_footer(sbFuss1.ToString(), sbFuss2.ToString(), sbFuss3.ToString(), sbFuss4.ToString());
			if (Klassen.PrintJobSettings.bFussLogo)
			{
				// Reads the logo from the first sender row, so this path expects at least one row
				// in Absender_Pritalix. A value that isn't an Image fails the cast and is
				// swallowed, and the footer then prints without a logo.
				if (this._dtAbsender.Rows[0]["LogoFuss"] != null)
				{
					try
					{
						this._rptFooter._img = (Image)this._dtAbsender.Rows[0]["LogoFuss"];
					}
					catch (Exception)
					{
					}
				}
			}
			// The page counter is hidden only when the setting is on. Otherwise it keeps its
			// designer state.
			if (Klassen.PrintJobSettings.bSeitenzahlen_ausblenden)
			{
				tbxSeite.Visible = false;
			}

			// Both rich text boxes are cleared here. Their printed content comes from the Vortext
			// and Fusstext fields they are bound to.
			rtbKopf.Text = "";
			rtbFuss.Text = "";

			if (_dtBelegPositionen != null)
			{
				// A length of 0, or one that doesn't parse (TryParse leaves 0), is replaced by
				// DBNull so the column prints empty instead of "0".
				foreach (System.Data.DataRow rowBelegPosition in _dtBelegPositionen.Rows)
				{
					decimal num = 0;
					// DBNull.ToString() gives an empty string, which TryParse rejects, so a null
					// length also ends as DBNull.
					decimal.TryParse(rowBelegPosition["Laenge"].ToString(), out num);
					if (num == 0M)
						rowBelegPosition["Laenge"] = DBNull.Value;
				}
			}

			// Positions become the report data source. Grouping on BelegId and BelegGruppeId
			// assumes the rows are already sorted by those keys.
			this.DataSource = this._dtBelegPositionen;
			// These names have to match the DataField of bound controls, e.g. bgBezeichnung feeds
			// tbAbschnittname and SummeGesamtBrutto feeds tbEndbetrag. The Fields["…"] writes in
			// FetchData and the helpers depend on each entry existing.
			this.Fields.Add("bStandort_Zeile1");
			this.Fields.Add("bStandort_Zeile2");
			this.Fields.Add("bStandort_Zeile3");
			this.Fields.Add("bBelegArt");
			this.Fields.Add("bBelegDatum");
			this.Fields.Add("bBelegMitarbeiter");
			this.Fields.Add("bgBezeichnung");
			this.Fields.Add("bgZusatzbezeichnung");
			this.Fields.Add("bgLaenge");
			this.Fields.Add("bgBeschreibung");
			this.Fields.Add("bgRabatt");
			this.Fields.Add("bgMitBeschreibung");
			this.Fields.Add("SummeAbschnitt");
			this.Fields.Add("SummeGesamtNetto");
			this.Fields.Add("SummeGesamtBrutto");
			this.Fields.Add("ZwischensummeText");
			this.Fields.Add("ZuschlagText");
			this.Fields.Add("ZwischensummeTextOhneZuschlag");
			this.Fields.Add("FldZuschlag");
			this.Fields.Add("Vortext");
			this.Fields.Add("Fusstext");
			this.Fields.Add("LZtext");
			this.Fields.Add("mwst");
			this.Fields.Add("anzahl");
			this.Fields.Add("preisnetto");
			this.Fields.Add("FldRabatt");
			this.Fields.Add("AbschnittRabatt");
			this.Fields.Add("AbschnittSummeNetto");
			this.Fields.Add("Abschnitts_Summe_Zuschlag");
			this.Fields.Add("Abschnitts_Summe_Netto_ohneZuschlag");
			this.Fields.Add("betraegeMwst");
			this.Fields.Add("labelMwst");
			this.Fields.Add("zuschlagsText");
			this.Fields.Add("zuschlagBerechnet");
			this.Fields.Add("Festpreis");
			this.Fields.Add("EndSummeNetto");
			this.Fields.Add("SummeRabatt");
			this.Fields.Add("Unterschrift_Kopf");
			this.Fields.Add("Unterschrift_Fuss");
			this.Fields.Add("Umbruch");
			this.Fields.Add("awAusweisung");
			this.Fields.Add("terminAusweisung");
			this.Fields.Add("GesamtAWPos");

			// With postal service printing the sender subreport moves to the left page edge.
			if (Klassen.PrintJobSettings.usePostservice) this.subAbsender.Left = 0;
			// The subreports are attached last, after their data source, texts and logo are set.
			this.subAbsender.Report = this._rptAbsender;
			this.subFooter.Report = this._rptFooter;
		}

		/// <summary>
		/// Called once per position row. When EOF is set, no rows remain and nothing is done, so
		/// the fields keep the values of the last row.
		/// </summary>
		private void sr_standardbeleg_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
		{
			if (!eArgs.EOF)
			{
			    var aktuelleBelegId = "";
			    var aktuelleBelegGruppeId = "";
				bool bNeuerBeleg = false;
				// BelegId and BelegGruppeId are bound columns of the position table. If a column
				// is missing, the id stays empty and the lookups fall back to "0".
				if (Fields.Contains("BelegId"))
				{
					aktuelleBelegId = ReportHelper.GetString(Fields["BelegId"].Value);
				}
				if (Fields.Contains("BelegGruppeId"))
				{
					aktuelleBelegGruppeId = ReportHelper.GetString(Fields["BelegGruppeId"].Value);
				}
			    Console.WriteLine("sr_standardbeleg_FetchData BelegId: " + aktuelleBelegId + " aktuelleBelegGruppeId " + aktuelleBelegGruppeId);

				// A null _belegId marks the first fetched row. This block runs once, loads Beleg
				// and group data, and sets the page-break or keep-together mode before the first
				// group header is laid out.
				if (this._belegId == null)
				{
					// Both ids are stored before the helpers run. The change checks further down
					// in this same call therefore see no change for the first row, and nothing is
					// loaded twice.
					this._belegId = aktuelleBelegId;
					this._belegGruppeId = aktuelleBelegGruppeId;

					// Beleg data has to be filled before group data. Both write into Fields that
					// the first group header already reads.
					this._fillBelegDaten(this._belegId); // Belegdaten anhängen
					this._fillBelegGruppenDaten(this._belegGruppeId); // BelegGruppendaten anhängen

					// Preis Netto ermitteln
					this.setAbschnittPreisNetto(aktuelleBelegGruppeId);

					if (Klassen.PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
					{
						// A page break before every section applies only to the first Beleg's
						// groups. Group changes below switch it off again.
						this.ghAbschnitt.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
					}
					else
					{
						if (!Klassen.PrintJobSettings.BoldAusdruck)
						{
							// Without bold print, each first section is kept together on one page.
							this.ghAbschnitt.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
						}
					}
				}

				// On a new Beleg the VAT list is cleared, so amounts from the previous Beleg don't
				// carry over. Only the Beleg data is reloaded here; the group block below handles
				// the group change, because a new Beleg also brings a new BelegGruppeId.
				if (this._belegId != aktuelleBelegId)
				{
					this._belegId = aktuelleBelegId;
					this._fillBelegDaten(this._belegId);
					this.listeMehrwertsteuer.Clear();
					bNeuerBeleg = true;

					// Every later Beleg gets the same break or keep-together mode for its first
					// section that the first Beleg got.
					if (Klassen.PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
					{ 
						this.ghAbschnitt.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
					}
					else
					{
						this.ghAbschnitt.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
					}
				}
				// Group totals are pulled before _belegGruppeId is updated. The running section
				// total is reset to 0 for every new group.
				if (aktuelleBelegGruppeId != this._belegGruppeId)
				{
					if (Klassen.PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
					{
						// bNeuerBeleg keeps the mode just set for the first section of a new
						// Beleg. Only later group changes inside the same Beleg reset it.
						if (!bNeuerBeleg) this.ghAbschnitt.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.None;
					}
					else
					{
						if (!bNeuerBeleg) this.ghAbschnitt.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.None;
					}
					// Preis Netto ermitteln
					this.setAbschnittPreisNetto(aktuelleBelegGruppeId);

					this._belegGruppeId = aktuelleBelegGruppeId;
					this._dAbschnittNetto = 0.0M;
					// Group data is loaded before the code below runs, so FldZuschlag and
					// bgBezeichnung already belong to the new group.
					this._fillBelegGruppenDaten(this._belegGruppeId);
				}
				// Summe für jede Gruppe rechnen, Zuschlag aber nur 1x am Ende von allen Gruppen
				this.Fields["SummeAbschnitt"].Value = Math.Round(this._dAbschnittNetto, 2, MidpointRounding.AwayFromZero).ToString("N2");
				// FldZuschlag holds the group's surcharge percentage from _fillBelegGruppenDaten.
				// Convert.ToDecimal turns a null value into 0, which takes the blanking branch.
				decimal zuschlag = Convert.ToDecimal(this.Fields["FldZuschlag"].Value);
				// The surcharge labels are filled only for a positive group surcharge. Zero or
				// negative values blank them, along with the group surcharge amounts.
				if (zuschlag > 0)
				{
					this.Fields["ZwischensummeText"].Value = Klassen.Language.getString("ZWISCHENSUMME");
					// Example: a surcharge of 3.5 gives the TEUERUNGSZUSCHLAG text, then "3.50",
					// then the PROZENTZEICHEN text, then a colon.
					this.Fields["ZuschlagText"].Value = Klassen.Language.getString("TEUERUNGSZUSCHLAG") + " " + zuschlag.ToString("N2") + " " + Klassen.Language.getString("PROZENTZEICHEN") + ":";
					this.Fields["ZwischensummeTextOhneZuschlag"].Value = Klassen.Language.getString("ZWISCHENSUMME");
				}
				else
				{
					this.Fields["ZwischensummeText"].Value = "";
					this.Fields["ZuschlagText"].Value = "";
					this.Fields["ZwischensummeTextOhneZuschlag"].Value = "";
					this.Fields["Abschnitts_Summe_Zuschlag"].Value = "";
					this.Fields["Abschnitts_Summe_Netto_ohneZuschlag"].Value = "";
				}

				string bzbezeichnung = ReportHelper.GetString(this.Fields["bgBezeichnung"].Value);
				// Matches the prefix that _fillBelegGruppenDaten puts in front of alternative
				// groups. Renaming that text key affects both places.
				if (bzbezeichnung.StartsWith(Klassen.Language.getString("ALTERNATIV_DOPPELPUNKT")))
				{
					this.Fields["ZwischensummeText"].Value = Klassen.Language.getString("ALTERNATIV_ZWISCHENSUMME");
				}
				else
				{
					this.Fields["ZwischensummeText"].Value = Klassen.Language.getString("ZWISCHENSUMME");
				}

				// The group's Umbruch flag forces a page break before the group header. If it is
				// not set, the break is cleared only when AusdruckSeitenUmbruch_nach_Anschreiben
				// is off, so that setting keeps its own breaks.
				bool bUmbruch = Convert.ToBoolean(this.Fields["Umbruch"].Value);
				if (bUmbruch)
				{
					this.ghAbschnitt.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
				}
				else
				{
					if (!Klassen.PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben)
					{
						this.ghAbschnitt.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.None;
					}
				}
			}
		}

		/// <summary>
		/// Runs when the sender header, which breaks on BelegId, is laid out. By then FetchData has
		/// stored the current row's BelegId in _belegId.
		/// </summary>
		private void ghAbsender_Format(object sender, EventArgs e)
		{
			// An empty id becomes "0" so the Select filter stays well formed. If several rows
			// match, the last one wins.
			if (this._belegId.Length == 0)
			{
				this._belegId = "0";
			}
			// Hands the matching Beleg row to the sender subreport for the address of the current
			// Beleg.
			System.Data.DataRow[] rows = this._dtBelege.Select("Id='" + _belegId + "'");
			foreach (System.Data.DataRow row in rows)
			{
				this._rptAbsender.aktRow = row;
			}
		}

		/// <summary>
		/// Copies the stored discount, net and surcharge totals of one group into the fields. If no
		/// row matches, the values from the previous group stay in place.
		/// </summary>
		private void setAbschnittPreisNetto(string Abschnitt)
		{
			// Example: an empty group id becomes "0", so the filter reads Id='0'.
			if (Abschnitt.Length == 0)
			{
				Abschnitt = "0";
			}
			if (_dtBelegGruppen != null)
			{
				// The id goes into a quoted DataTable filter expression, so an id containing a
				// single quote breaks the filter.
				System.Data.DataRow[] rows = _dtBelegGruppen.Select("Id='" + Abschnitt + "'");
				foreach (System.Data.DataRow row in rows)
				{
					this.Fields["AbschnittRabatt"].Value = ReportHelper.GetDecimalFromObject(row["Rabatt"]);
					this.Fields["AbschnittSummeNetto"].Value = ReportHelper.GetDecimalFromObject(row["Abschnitts_Summe_Netto"]);
					this.Fields["Abschnitts_Summe_Zuschlag"].Value = ReportHelper.GetDecimalFromObject(row["Abschnitts_Summe_Zuschlag"]);
					this.Fields["Abschnitts_Summe_Netto_ohneZuschlag"].Value = ReportHelper.GetDecimalFromObject(row["Abschnitts_Summe_Netto_ohneZuschlag"]);
				}
			}
		}        

		/// <summary>
		/// Writes every Beleg-level field and switches the controls that depend on the Beleg. If no
		/// row has the id, nothing is changed and the previous Beleg's values stay.
		/// </summary>
		private void _fillBelegDaten(string belegId)
		{
			if (belegId.Length == 0)
			{
				belegId = "0";
			}
			System.Data.DataRow[] rows = _dtBelege.Select("Id='" + belegId + "'");
			foreach (System.Data.DataRow row in rows)
			{

				// The visibility of lblArtikelNummer is the switch that detail_Format and
				// ghAbschnittPosKopf_Format read to drop the article number column.
				if (Klassen.PrintJobSettings.AusdruckOhneArtikelNummer)
				{
					lblArtikelNummer.Visible = false;
				}
				else
				{
					lblArtikelNummer.Visible = true;
				}

				// lblPreis is shown again first, so a fixed-price Beleg doesn't leave the price
				// header hidden for the Belege after it.
				this.Fields["Festpreis"].Value = ReportHelper.GetBoolFromObject(row["Festpreis"]);
                lblPreis.Visible = true;

				if (ReportHelper.GetBoolFromObject(row["Festpreis"]))
				{
					lblPreis.Visible = false;

				}
                if (ReportHelper.GetBoolFromObject(row["RabatteVerstecken"])) { 
                    RabattVerstecken = true;
                } else {
                    RabattVerstecken = false;
                }
                this.Fields["EndSummeNetto"].Value = ReportHelper.GetDecimalFromObject(row["Errechnet_NettoEnd"]);
                this.Fields["SummeRabatt"].Value = ReportHelper.GetDecimalFromObject(row["Errechnet_BelegRabatt"]);
                this.Fields["FldRabatt"].Value = ReportHelper.GetDecimalFromObject(row["Rabatt"]);

				// Non-empty location lines are joined with ", " into bStandort_Zeile1 alone.
				// Example: "Halle 2", "", "Tor 5", "" give "Halle 2, Tor 5".
				var standortlist = new List<string>();
				if (!string.IsNullOrEmpty(ReportHelper.GetStringTrimmed(row["Standort_Zeile1"]))) standortlist.Add(ReportHelper.GetStringTrimmed(row["Standort_Zeile1"]));
				if (!string.IsNullOrEmpty(ReportHelper.GetStringTrimmed(row["Standort_Zeile2"]))) standortlist.Add(ReportHelper.GetStringTrimmed(row["Standort_Zeile2"]));
				if (!string.IsNullOrEmpty(ReportHelper.GetStringTrimmed(row["Standort_Zeile3"]))) standortlist.Add(ReportHelper.GetStringTrimmed(row["Standort_Zeile3"]));
				if (!string.IsNullOrEmpty(ReportHelper.GetStringTrimmed(row["Standort_Zeile4"]))) standortlist.Add(ReportHelper.GetStringTrimmed(row["Standort_Zeile4"]));

				this.Fields["bStandort_Zeile1"].Value = String.Join(", ", standortlist.ToArray());
				this.Fields["bBelegMitarbeiter"].Value = " " + ReportHelper.GetStringTrimmed(row["Bearbeiter"]);

				// The whole condition is true exactly when DeckblattKopftext is off. Vortext is
				// then taken from the Beleg, otherwise the cover sheet carries it.
				if (Klassen.PrintJobSettings.Deckblattdrucken && !Klassen.PrintJobSettings.DeckblattKopftext || !Klassen.PrintJobSettings.DeckblattKopftext)
				{
					this.Fields["Vortext"].Value = ReportHelper.GetStringTrimmed(row["Vortext"]);
				}
				// Fusstext is copied for every Beleg. Whether rtbFuss shows depends on the
				// plain-text column Fusstext_as_Text instead.
				this.Fields["Fusstext"].Value = ReportHelper.GetStringTrimmed(row["Fusstext"]);
				if (string.IsNullOrEmpty(ReportHelper.GetStringTrimmed(row["Fusstext_as_Text"])))
				{
					rtbFuss.Visible = false;
				}
				else
				{
					rtbFuss.Visible = true;
				}
				_strBelegart = ReportHelper.GetStringTrimmed(row["BelegArt"]);

				// Lastschrift
				if (_strBelegart.ToUpper().Contains("RECHNUNG") && ReportHelper.GetStringTrimmed(row["Zahlart"]) == "LASTSCHRIFT")
				{
					this.gfSepa.Visible = true;
					this.lineSepa1.Visible = true;
					this.lineSepa2.Visible = true;
					this.lblAbbuchungstext.Visible = true;
					this.lblSepaText.Visible = true;
					lblAbbuchungstext.Text = ReportHelper.GetStringTrimmed(row["AbbuchungstextOben"]);
					lblSepaText.Text = ReportHelper.GetStringTrimmed(row["AbbuchungstextUnten"]);
				}
				else
				{
					this.gfSepa.Visible = false;
					this.lineSepa1.Visible = false;
					this.lineSepa2.Visible = false;
					this.lblAbbuchungstext.Visible = false;
					this.lblSepaText.Visible = false;
				}

				if (Klassen.PrintJobSettings.freieBelegNr)
				{
					// With free numbering, the free number is added in parentheses after the
					// regular Beleg number, but only when it isn't empty.
					Fields["bBelegArt"].Value = _strBelegart + " " + ReportHelper.GetStringTrimmed(row["BelegNr"]);
					var tmpstr = ReportHelper.GetStringTrimmed(row["freieBelegNr"]);
					if (!string.IsNullOrEmpty(tmpstr))
					{
						Fields["bBelegArt"].Value += " (" + ReportHelper.GetStringTrimmed(row["freieBelegNr"]) + ")";
					}
				}
				else
				{
					Fields["bBelegArt"].Value = _strBelegart + " " + ReportHelper.GetStringTrimmed(row["BelegNr"]);
				}

				// The signature footer appears only for order confirmations when the matching
				// print setting is on.
				if (_strBelegart == Klassen.Language.getString("AUFTRAGSBESTAETIGUNG") && Klassen.PrintJobSettings.bAuftragsbestaetigung_Unterschrift)
				{
					gfAbsender.Visible = true;
				}
				
				if (Klassen.PrintJobSettings.BelegnrOnEveryPage)
				{
					// The Beleg type and number go on a new line under the page counter.
					if (_seiteFormatString == null) _seiteFormatString = tbxSeite.FormatString;
					tbxSeite.FormatString = _seiteFormatString + "\r\n";
					// Example: "Seite {PageNumber} von {PageCount}" becomes that text, a line
					// break, and then the Beleg type and number.
					tbxSeite.FormatString += Fields["bBelegArt"].Value;
				}
				Fields["bBelegDatum"].Value = ReportHelper.GetDateTimeFromString(ReportHelper.GetString(row["BelegDatum"]));

				// The VAT labels and amounts arrive as ready-made text and are bound to tbMwst1
				// and tbMwst.
				Fields["labelMwst"].Value = ReportHelper.GetStringTrimmed(row["mwstLabels"]);
				Fields["betraegeMwst"].Value = ReportHelper.GetStringTrimmed(row["mwstBetraege"]);
				Fields["zuschlagsText"].Value = ReportHelper.GetStringTrimmed(row["zuschlagsText"]);
				Fields["zuschlagBerechnet"].Value = ReportHelper.GetStringTrimmed(row["zuschlagBerechnet"]);

				decimal zuschlagberechnet = 0.0M;
				zuschlagberechnet = ReportHelper.GetDecimalFromObject(row["zuschlagBerechnet"]);
				// A computed surcharge of 0 hides both the surcharge label and the amount in the
				// totals block.
				if (zuschlagberechnet == 0)
				{
					tbZuschlag_label.Visible = false;
					tbZuschlagBetrag.Visible = false;
				}

				// Grand totals are rounded away from zero to two places, the same way as the
				// section sum.
				this.Fields["SummeGesamtNetto"].Value = Math.Round(ReportHelper.GetDecimalFromObject(row["Errechnet_Gesamtpreis_netto"]), 2, MidpointRounding.AwayFromZero).ToString("N2");
				this.Fields["SummeGesamtBrutto"].Value = Math.Round(ReportHelper.GetDecimalFromObject(row["Errechnet_Gesamtpreis_brutto"]), 2, MidpointRounding.AwayFromZero).ToString("N2");

				// The end amount label takes the Beleg's summenText in place of the designer
				// default.
				txtEndbetragLabel.Text = ReportHelper.GetStringTrimmed(row["summenText"]);
				this.Fields["awAusweisung"].Value = ReportHelper.GetStringTrimmed(row["awAusweisung"]);
				
				this.Fields["terminAusweisung"].Value = ReportHelper.GetStringTrimmed(row["terminAusweisung"]);

				// Without Vortext the header text section is hidden.
				if (string.IsNullOrEmpty(row["Vortext_as_Text"].ToString()))
				{
					this.ghKopfFuss.Visible = false;
				}
				else
				{
					this.ghKopfFuss.Visible = true;
				}
			}
		}

		private void _fillBelegGruppenDaten(string belegGruppenId)
		{
			if (belegGruppenId.Length == 0)
			{
				belegGruppenId = "0";
			}
			if (_dtBelegGruppen != null)
			{
				Console.WriteLine("_fillBelegGruppenDaten belegGruppenId: " + belegGruppenId.ToString());
				// Loads the title, description, discount and surcharge of one group. As with the
				// Beleg lookup, the last matching row wins.
				System.Data.DataRow[] rows = _dtBelegGruppen.Select("Id='" + belegGruppenId + "'");
				foreach (System.Data.DataRow row in rows)
				{
					// Fields are overwritten for each matching row. With no match, the previous
					// group's values stay, including Umbruch and FldZuschlag.
					this.Fields["bgBezeichnung"].Value = ReportHelper.GetStringTrimmed(row["Bezeichnung"]);
					this.Fields["bgZusatzbezeichnung"].Value = ReportHelper.GetStringTrimmed(row["Zusatzbezeichnung"]);
					this.Fields["bgLaenge"].Value = ReportHelper.GetStringTrimmed(row["Abschnitts_Laenge"]);
					this.Fields["Umbruch"].Value = ReportHelper.GetBoolFromDataRow(row, "Umbruch");
					decimal Abschnitt_Laenge;
					// The stored length may carry an "m" unit suffix. It is removed before
					// parsing, and a failed parse leaves 0.
					string abloeschen = this.Fields["bgLaenge"].Value.ToString().Replace("m", "");
					decimal.TryParse(abloeschen, out Abschnitt_Laenge);
					this.Fields["bgBeschreibung"].Value = ReportHelper.GetString(row["Beschreibung"]);
					this.Fields["bgRabatt"].Value = ReportHelper.GetDecimalFromObject(row["Rabatt"]);
					this.Fields["bgMitBeschreibung"].Value = ReportHelper.GetBoolFromObject(row["MitBeschreibung"]);
					// FldZuschlag is the value FetchData reads to decide whether the surcharge
					// texts are filled or blanked.
					this.Fields["FldZuschlag"].Value = ReportHelper.GetDecimalFromObject(row["Zuschlag"]);
					bool bAlternative = ReportHelper.GetBoolFromDataRow(row, "Alternativ");
					// Alternative groups get a language-specific prefix in front of their title.
					// FetchData later detects that prefix to choose the alternative subtotal text.
					if (bAlternative)
					{
						// Insert(0, …) puts the prefix and a space in front, e.g. a title "Dach"
						// becomes the ALTERNATIV_DOPPELPUNKT text, a space, and "Dach".
						this.Fields["bgBezeichnung"].Value = this.Fields["bgBezeichnung"].Value.ToString().Insert(0, Klassen.Language.getString("ALTERNATIV_DOPPELPUNKT") + " ");
					}
				}
			}
		}
        
        private void ghKopfFuss_Format(object sender, EventArgs e)
        {
            // The section height follows the rich text box plus a small gap, so long Vortext isn't
            // clipped.
            ghKopfFuss.Height = this.rtbKopf.Size.Height + 0.15f;
            // This check reads the Vortext field itself, while _fillBelegDaten decides by
            // Vortext_as_Text. Either one can hide the section.
            if (string.IsNullOrEmpty(ReportHelper.GetString(this.Fields["Vortext"].Value)))
            {
                this.ghKopfFuss.Visible = false;
            }
        }

         
        /// <summary>
        /// Hides a TextBox whose text is 0 or isn't a number. Other control types are left alone.
        /// </summary>
        private void zeroCheck(object control) { 
            // Parsing uses the current culture. Example: "" fails to parse and "0" parses to 0, so
            // both hide the box, while "12.50" stays visible. The method only ever hides, so
            // callers have to reset Visible before calling it.
            decimal tmp = 0.0M;
            if (control is GrapeCity.ActiveReports.SectionReportModel.TextBox)
            {
                if (!decimal.TryParse(((GrapeCity.ActiveReports.SectionReportModel.TextBox)control).Text, out tmp)) {
                    tmp = 0.0M;
                }
                if (tmp == 0.0M)
                {
                    ((GrapeCity.ActiveReports.SectionReportModel.TextBox)control).Visible = false;
                }
            }
        }

        /// <summary>
        /// Runs once per position row. Controls keep the state the previous row left, so visibility
        /// is reset first and then narrowed.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            tbAnzahl.Visible = true;            
            tbartikelGP.Visible = true;
            tbArtikelnummer.Visible = true;
            
			// Without an article number column, the description keeps the header label's position
			// and width so the columns stay aligned.
			if (!lblArtikelNummer.Visible)
			{
				tbArtikelnummer.Visible = false;
				tbBezeichnung.Width = lblBezeichnung.Width;
				tbBezeichnung.Left = lblBezeichnung.Left;
                rtbBezeichnung.Width = lblBezeichnung.Width;
				rtbBezeichnung.Left = lblBezeichnung.Left;
			}

			// Printing without prices hides the position total, the VAT amount and the surcharge
			// amount. gfEmpfaenger_Format decides tbZuschlagBetrag again when the totals are laid
			// out.
			if(Klassen.PrintJobSettings.AusdruckOhnePreise)
			{
                tbartikelGP.Visible = false;
                tbMwst.Visible = false;
				tbZuschlagBetrag.Visible = false;
			}
            // Runs after the reset above, so a zero total is hidden for this row only.
            zeroCheck(tbartikelGP);

			// Quantity and description follow their header labels, which ghAbschnittPosKopf_Format
			// may have moved or widened.
			tbAnzahl.Left = lblAnzahl.Left;

			tbBezeichnung.Width = lblBezeichnung.Width;
            rtbBezeichnung.Width = lblBezeichnung.Width;
			// Fixed-price Belege show no position prices and no section footer. The footer is
			// hidden for the rest of the report once this is hit.
			if (ReportHelper.GetBoolFromObject(Fields["Festpreis"].Value))
			{
				tbartikelGP.Visible = false;
				this.gfAbschnitt.Visible = false;
			}
        }

        /// <summary>
        /// Formats the column header, which repeats on each page. It is laid out before the rows of
        /// its group, so detail_Format copies the label positions set here.
        /// </summary>
        private void ghAbschnittPosKopf_Format(object sender, EventArgs e)
        {
			if (Klassen.PrintJobSettings.AusdruckOhnePreise)
			{
				lblPreis.Visible = false;
			}

			// The description header takes over the article-number slot and stretches up to the
			// quantity column.
			if (!lblArtikelNummer.Visible)
			{
				lblBezeichnung.Left = lblArtikelNummer.Left;
				// Example with designer values: lblArtikelNummer.Left ≈ 0.2 and lblAnzahl.Left =
				// 1.042 give a description label about 0.842 in wide, ending at the quantity
				// column.
				lblBezeichnung.Width = lblAnzahl.Left - lblBezeichnung.Left;
			}
        }

        private void gfEmpfaenger_Format(object sender, EventArgs e)
        {
			// Wenn der Rabatt der Abschnitts (Gruppen) und Belegfußrabatt Null ist
            // kann der Rabatt in der Summe ausgeblendet werden
			if (_endSummeLabelText == null) _endSummeLabelText = txtEndSummeLabel.Text;
			// FldRabatt is the Beleg-level discount percentage. At 0 the discount row and the net
			// end sum are blanked. Example: 5 gives "5.00", then the PROZENTZEICHEN text, a space
			// and the RABATT text.
			if (System.Convert.ToDecimal(this.Fields["FldRabatt"].Value) == 0)
			{
				txtRabattLabel.Text = "";
				txtNettoEndSumme.Text = "";
				txtRabattSumme.Text = "";
				txtEndSummeLabel.Text = "";
			}
			else
			{
				txtRabattLabel.Text = System.Convert.ToDecimal(this.Fields["FldRabatt"].Value).ToString("N2") + Klassen.Language.getString("PROZENTZEICHEN") + " " + Klassen.Language.getString("RABATT");
				txtEndSummeLabel.Text = _endSummeLabelText;
			}

			decimal zuschlagberechnet = 0.0M;
			zuschlagberechnet = ReportHelper.GetDecimalFromObject(Fields["zuschlagBerechnet"].Value);
			// The totals block is restacked on every render. With a surcharge the rule line goes
			// under the surcharge row, otherwise under the VAT row. Example without surcharge:
			// 0.737827 + 0.1968503 + 0.031 ≈ 0.9657 in for the line.
			bool zuschlageVorhanden = (zuschlagberechnet > 0.0M);
			if (zuschlageVorhanden)
			{
				tbZuschlag_label.Visible = true;
				// Even with a surcharge, the amount stays hidden when printing without prices.
				tbZuschlagBetrag.Visible = !Klassen.PrintJobSettings.AusdruckOhnePreise;
				// Example with designer values: 0.965638 + 0.1968503 + 0.031 ≈ 1.1935 in for
				// lineVorGesamt. Label and amount sit at the same Y because the line height is 0.
				// lineGesamt1 lands at 1.1935 + 0.239 + 0.01 ≈ 1.4425, and lineGesamt2 lands 0.031
				// lower at ≈ 1.4735.
				lineVorGesamt.Location = new System.Drawing.PointF(this.tbZuschlag_label.Location.X, this.tbZuschlag_label.Location.Y + this.tbZuschlag_label.Height + 0.031F);
				txtEndbetragLabel.Location = new System.Drawing.PointF(this.tbMwst1.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
				tbEndbetrag.Location = new System.Drawing.PointF(this.tbMwst.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
				lineGesamt1.Location = new System.Drawing.PointF(txtEndbetragLabel.Left, txtEndbetragLabel.Location.Y + txtEndbetragLabel.Height + 0.01F);
				lineGesamt2.Location = new System.Drawing.PointF(lineGesamt1.Left, lineGesamt1.Location.Y + 0.031F);
			}
			else
			{
				tbZuschlag_label.Visible = false;
				tbZuschlagBetrag.Visible = false;
				lineVorGesamt.Location = new System.Drawing.PointF(tbMwst1.Location.X, tbMwst1.Location.Y + tbMwst1.Height + 0.031F);
				txtEndbetragLabel.Location = new System.Drawing.PointF(this.tbMwst1.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
				tbEndbetrag.Location = new System.Drawing.PointF(this.tbMwst.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
				lineGesamt1.Location = new System.Drawing.PointF(txtEndbetragLabel.Left, txtEndbetragLabel.Location.Y + txtEndbetragLabel.Height + 0.01F);
				lineGesamt2.Location = new System.Drawing.PointF(lineGesamt1.Left, lineGesamt1.Location.Y + 0.031F);
			}
		}

		private void sr_beleg_ReportStart(object sender, EventArgs e)
		{
			// When the header repeats on every page, the sender section prints on each page even
			// without detail rows. Otherwise it prints only once per Beleg.
			if (Klassen.PrintJobSettings.HeaderOnEveryPage || Klassen.PrintJobSettings.BriefPapier)
			{
				ghAbsender.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			}
			else
			{
                // 180831 wurde auf None gesetzt...lange rumprobiert, wegen mehrseitigen GBuchNr
				ghAbsender.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.None;
			}
		}

        private void ghEmpfaenger_Format(object sender, EventArgs e)
		{
        }

		private void pageFooter_Format(object sender, EventArgs e)
		{
		}

		private void ghSepa_Format(object sender, EventArgs e)
		{
	
		}

		/// <summary>
		/// PageNumber is 1 only on the first page, so the designer height 0.40625 in applies there
		/// alone.
		/// </summary>
		private void sr_beleg_PageStart(object sender, EventArgs e)
		{
			// Pages after the first get the base header height plus 1 cm in inches (0.406 + ≈0.394
			// ≈ 0.80 in), which leaves room for the repeated header area.
			if (PageNumber > 1)
			{
				pageHeader.Height = 0.406f + Classes.Tools.CmToInch(1f);
			}
		}

		#region ActiveReports Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Sections and controls are created in InitializeComponent. Several of them are moved,
		/// resized or hidden at run time by the Format handlers above.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAbsender;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAbsender;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghEmpfaenger;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfEmpfaenger;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAbschnitt;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAbschnitt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAbschnittname;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbArtikelnummer;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbBezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAnzahl;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbartikelGP;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbEndbetrag;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo tbxSeite;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbMwst;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblGesamtNetto;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbGesamtnetto;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbRechnungstext;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAbschnittBeschreibung;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtbAbschnitttext;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAbschnittBeschreibung;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAbschnittPosKopf;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblArtikelNummer;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblBezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblAnzahl;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblPreis;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAbschnittPosKopf;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subFooter;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghKopfFuss;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfKopfFuss;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtbKopf;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtbFuss;
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghFuss;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfFuss;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbMwst1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRabattSumme;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNettoEndSumme;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRabattLabel;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEndSummeLabel;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEndbetragLabel;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAbschnittSummeMitZuschlagLabel;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAbschnittSummeMitZuschlag;
		private GrapeCity.ActiveReports.SectionReportModel.Line lineGesamt1;
		private GrapeCity.ActiveReports.SectionReportModel.Line lineGesamt2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZusatzbezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.Line lineUnterschrift;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblAusweisungAW;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblTermine;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbZuschlag_label;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbZuschlagBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Line lineVorGesamt;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghSepa;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfSepa;
		private GrapeCity.ActiveReports.SectionReportModel.Line lineSepa1;
		private GrapeCity.ActiveReports.SectionReportModel.Line lineSepa2;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblAbbuchungstext;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblSepaText;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtbBezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subAbsender;

		/// <summary>
		/// The Sections.Add order at the end fixes how headers and footers nest around detail.
		/// ghAbsender and ghEmpfaenger break on BelegId, and ghAbschnitt and
		/// ghAbschnittBeschreibung break on BelegGruppeId. ghAbsender starts and gfAbsender ends
		/// with a new page. FetchData, ReportStart, PageStart and DataInitialize are wired at the
		/// end. Control DataFields name either position columns or unbound fields registered in
		/// DataInitialize.
		/// </summary>
		private void InitializeComponent()
		{
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.tbArtikelnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbAnzahl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbartikelGP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.rtbBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.tbxSeite = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.subFooter = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.ghAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.subAbsender = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.gfAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.lineUnterschrift = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.lblAusweisungAW = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblTermine = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.ghEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.tbRechnungstext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.gfEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.tbEndbetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbMwst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.lblGesamtNetto = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.tbGesamtnetto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbMwst1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtRabattSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtNettoEndSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtRabattLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtEndSummeLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtEndbetragLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lineGesamt1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.lineGesamt2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.tbZuschlag_label = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbZuschlagBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lineVorGesamt = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.ghAbschnitt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.tbAbschnittname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtZusatzbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.gfAbschnitt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.txtAbschnittSummeMitZuschlagLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtAbschnittSummeMitZuschlag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.ghAbschnittBeschreibung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.rtbAbschnitttext = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.gfAbschnittBeschreibung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.ghAbschnittPosKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.lblArtikelNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblAnzahl = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblPreis = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.gfAbschnittPosKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.ghKopfFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.rtbKopf = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.gfKopfFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.rtbFuss = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.ghFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.gfFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.ghSepa = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.gfSepa = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.lineSepa1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.lineSepa2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.lblAbbuchungstext = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblSepaText = new GrapeCity.ActiveReports.SectionReportModel.Label();
			((System.ComponentModel.ISupportInitialize)(this.tbArtikelnummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbAnzahl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbartikelGP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAusweisungAW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTermine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbRechnungstext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbEndbetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMwst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGesamtNetto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbGesamtnetto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMwst1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRabattSumme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNettoEndSumme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRabattLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndSummeLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndbetragLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbZuschlag_label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbZuschlagBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbAbschnittname)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZusatzbezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeMitZuschlagLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeMitZuschlag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblArtikelNummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnzahl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPreis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAbbuchungstext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSepaText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0.40625F;
			this.pageHeader.Name = "pageHeader";
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.tbArtikelnummer,
				this.tbBezeichnung,
				this.tbAnzahl,
				this.tbartikelGP,
				this.textBox1,
				this.rtbBezeichnung});
			this.detail.Height = 0.2390833F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// tbArtikelnummer
			// 
			this.tbArtikelnummer.DataField = "artikelnr";
			this.tbArtikelnummer.Height = 0.2F;
			this.tbArtikelnummer.Left = 0.2F;
			this.tbArtikelnummer.Name = "tbArtikelnummer";
			this.tbArtikelnummer.ShrinkToFit = true;
			this.tbArtikelnummer.Style = "font-size: 9pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1; ddo-shrink-to-fit: true; ddo-wrap-mode: nowrap";
			this.tbArtikelnummer.Text = "Artnr";
			this.tbArtikelnummer.Top = 0F;
			this.tbArtikelnummer.Width = 0.815607F;
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.DataField = "Bezeichnung";
			this.tbBezeichnung.Height = 0.2F;
			this.tbBezeichnung.Left = 1.457F;
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 0";
			this.tbBezeichnung.Text = "Bezeichnung";
			this.tbBezeichnung.Top = 0F;
			this.tbBezeichnung.Visible = false;
			this.tbBezeichnung.Width = 4.135001F;
			// 
			// tbAnzahl
			// 
			this.tbAnzahl.DataField = "belegAnzahl";
			this.tbAnzahl.Height = 0.2F;
			this.tbAnzahl.Left = 1.042F;
			this.tbAnzahl.Name = "tbAnzahl";
			this.tbAnzahl.OutputFormat = "";
			this.tbAnzahl.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 0; ddo-shrink-to-fit: none";
			this.tbAnzahl.Text = "Anz";
			this.tbAnzahl.Top = 0F;
			this.tbAnzahl.Width = 0.4149999F;
			// 
			// tbartikelGP
			// 
			this.tbartikelGP.DataField = "GesamtAWPos";
			this.tbartikelGP.Height = 0.2F;
			this.tbartikelGP.Left = 6.185F;
			this.tbartikelGP.Name = "tbartikelGP";
			this.tbartikelGP.OutputFormat = "#,##0.00";
			this.tbartikelGP.Style = "font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
			this.tbartikelGP.Text = "Gesamt AW";
			this.tbartikelGP.Top = 0F;
			this.tbartikelGP.Width = 0.8470011F;
			// 
			// rtbBezeichnung
			// 
			this.rtbBezeichnung.AutoReplaceFields = true;
			this.rtbBezeichnung.DataField = "Bezeichnung";
			this.rtbBezeichnung.Font = new System.Drawing.Font("Arial", 10F);
			this.rtbBezeichnung.Height = 0.2F;
			this.rtbBezeichnung.Left = 1.457F;
			this.rtbBezeichnung.Name = "rtbBezeichnung";
			this.rtbBezeichnung.RTF = "";
			this.rtbBezeichnung.Top = 0F;
			this.rtbBezeichnung.Width = 4.135F;
			// 
			// textBox1
			// 
			this.textBox1.DataField = "DruckEinheit";
			this.textBox1.Height = 0.2F;
			this.textBox1.Left = 5.592F;
			this.textBox1.Name = "textBox1";
			this.textBox1.OutputFormat = "#,##0";
			this.textBox1.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 0; ddo-shrink-to-fit: none";
			this.textBox1.Top = 0F;
			this.textBox1.Width = 0.5919995F;
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.tbxSeite,
				this.subFooter});
			this.pageFooter.Height = 1.417258F;
			this.pageFooter.Name = "pageFooter";
			this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
			// 
			// tbxSeite
			// 
			this.tbxSeite.CanShrink = true;
			this.tbxSeite.FormatString = "Seite {PageNumber} von {PageCount}";
			this.tbxSeite.Height = 0.1480315F;
			this.tbxSeite.Left = 2.561F;
			this.tbxSeite.Name = "tbxSeite";
			this.tbxSeite.Style = "color: DimGray; font-size: 5pt; text-align: center; ddo-char-set: 1";
			this.tbxSeite.Top = 0F;
			this.tbxSeite.Width = 2.239F;
			// 
			// subFooter
			// 
			this.subFooter.CanGrow = false;
			this.subFooter.CanShrink = false;
			this.subFooter.CloseBorder = false;
			this.subFooter.Height = 0.74F;
			this.subFooter.Left = 0.2009999F;
			this.subFooter.Name = "subFooter";
			this.subFooter.Report = null;
			this.subFooter.ReportName = "subReport1";
			this.subFooter.Top = 0.291F;
			this.subFooter.Width = 6.886F;
			// 
			// ghAbsender
			// 
			this.ghAbsender.CanShrink = true;
			this.ghAbsender.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.subAbsender});
			this.ghAbsender.DataField = "BelegId";
			this.ghAbsender.Height = 3.809547F;
			this.ghAbsender.Name = "ghAbsender";
			this.ghAbsender.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
			this.ghAbsender.Format += new System.EventHandler(this.ghAbsender_Format);
			// 
			// subAbsender
			// 
			this.subAbsender.CanGrow = false;
			this.subAbsender.CloseBorder = false;
			this.subAbsender.Height = 3.731F;
			this.subAbsender.Left = 0.2F;
			this.subAbsender.Name = "subAbsender";
			this.subAbsender.Report = null;
			this.subAbsender.ReportName = "subAbsender";
			this.subAbsender.Top = 0F;
			this.subAbsender.Width = 7F;
			// 
			// gfAbsender
			// 
			this.gfAbsender.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.lineUnterschrift,
				this.lblAusweisungAW,
				this.lblTermine});
			this.gfAbsender.Height = 1.114583F;
			this.gfAbsender.Name = "gfAbsender";
			this.gfAbsender.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
			// 
			// lineUnterschrift
			// 
			this.lineUnterschrift.Height = 0F;
			this.lineUnterschrift.Left = 0.17F;
			this.lineUnterschrift.LineWeight = 2F;
			this.lineUnterschrift.Name = "lineUnterschrift";
			this.lineUnterschrift.Top = 0.096F;
			this.lineUnterschrift.Width = 4.774F;
			this.lineUnterschrift.X1 = 0.17F;
			this.lineUnterschrift.X2 = 4.944F;
			this.lineUnterschrift.Y1 = 0.096F;
			this.lineUnterschrift.Y2 = 0.096F;
			// 
			// lblAusweisungAW
			// 
			this.lblAusweisungAW.DataField = "awAusweisung";
			this.lblAusweisungAW.Height = 0.1979167F;
			this.lblAusweisungAW.HyperLink = null;
			this.lblAusweisungAW.Left = 0.1700002F;
			this.lblAusweisungAW.Name = "lblAusweisungAW";
			this.lblAusweisungAW.Style = "color: Black";
			this.lblAusweisungAW.Text = "AW";
			this.lblAusweisungAW.Top = 0.156F;
			this.lblAusweisungAW.Width = 4.774F;
			// 
			// lblTermine
			// 
			this.lblTermine.DataField = "terminAusweisung";
			this.lblTermine.Height = 0.636F;
			this.lblTermine.HyperLink = null;
			this.lblTermine.Left = 0.17F;
			this.lblTermine.Name = "lblTermine";
			this.lblTermine.Style = "color: Black";
			this.lblTermine.Text = "";
			this.lblTermine.Top = 0.406F;
			this.lblTermine.Width = 4.774F;
			// 
			// ghEmpfaenger
			// 
			this.ghEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.tbRechnungstext,
				this.line1});
			this.ghEmpfaenger.DataField = "BelegId";
			this.ghEmpfaenger.Height = 0.3030673F;
			this.ghEmpfaenger.Name = "ghEmpfaenger";
			this.ghEmpfaenger.Format += new System.EventHandler(this.ghEmpfaenger_Format);
			// 
			// tbRechnungstext
			// 
			this.tbRechnungstext.DataField = "bBelegArt";
			this.tbRechnungstext.Height = 0.1968504F;
			this.tbRechnungstext.Left = 0.2F;
			this.tbRechnungstext.Name = "tbRechnungstext";
			this.tbRechnungstext.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
			this.tbRechnungstext.Text = "Belegtext";
			this.tbRechnungstext.Top = 0F;
			this.tbRechnungstext.Width = 6.812993F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0.2F;
			this.line1.LineWeight = 2F;
			this.line1.Name = "line1";
			this.line1.Top = 0.1966392F;
			this.line1.Visible = false;
			this.line1.Width = 6.875594F;
			this.line1.X1 = 0.2F;
			this.line1.X2 = 7.075594F;
			this.line1.Y1 = 0.1966392F;
			this.line1.Y2 = 0.1966392F;
			// 
			// gfEmpfaenger
			// 
			this.gfEmpfaenger.CanShrink = true;
			this.gfEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.tbEndbetrag,
				this.tbMwst,
				this.line3,
				this.lblGesamtNetto,
				this.tbGesamtnetto,
				this.tbMwst1,
				this.txtRabattSumme,
				this.txtNettoEndSumme,
				this.txtRabattLabel,
				this.txtEndSummeLabel,
				this.txtEndbetragLabel,
				this.lineGesamt1,
				this.lineGesamt2,
				this.tbZuschlag_label,
				this.tbZuschlagBetrag,
				this.lineVorGesamt});
			this.gfEmpfaenger.Height = 1.617701F;
			this.gfEmpfaenger.KeepTogether = true;
			this.gfEmpfaenger.Name = "gfEmpfaenger";
			this.gfEmpfaenger.Format += new System.EventHandler(this.gfEmpfaenger_Format);
			// 
			// tbEndbetrag
			// 
			this.tbEndbetrag.CanShrink = true;
			this.tbEndbetrag.DataField = "SummeGesamtBrutto";
			this.tbEndbetrag.Height = 0.2389999F;
			this.tbEndbetrag.Left = 4.656F;
			this.tbEndbetrag.Name = "tbEndbetrag";
			this.tbEndbetrag.OutputFormat = "#,##0.00";
			this.tbEndbetrag.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: bottom; ddo-char-set: 0";
			this.tbEndbetrag.Text = null;
			this.tbEndbetrag.Top = 1.216F;
			this.tbEndbetrag.Width = 2.420473F;
			// 
			// tbMwst
			// 
			this.tbMwst.CanShrink = true;
			this.tbMwst.DataField = "betraegeMwst";
			this.tbMwst.Height = 0.1968504F;
			this.tbMwst.Left = 4.656332F;
			this.tbMwst.Name = "tbMwst";
			this.tbMwst.OutputFormat = "";
			this.tbMwst.Style = "font-size: 9pt; text-align: right; ddo-font-vertical: none";
			this.tbMwst.Text = null;
			this.tbMwst.Top = 0.7381892F;
			this.tbMwst.Width = 2.420473F;
			// 
			// line3
			// 
			this.line3.Height = 0F;
			this.line3.Left = 0.2012134F;
			this.line3.LineWeight = 2F;
			this.line3.Name = "line3";
			this.line3.Top = 0.0787404F;
			this.line3.Width = 6.875591F;
			this.line3.X1 = 0.2012134F;
			this.line3.X2 = 7.076804F;
			this.line3.Y1 = 0.0787404F;
			this.line3.Y2 = 0.0787404F;
			// 
			// lblGesamtNetto
			// 
			this.lblGesamtNetto.Height = 0.1968503F;
			this.lblGesamtNetto.HyperLink = null;
			this.lblGesamtNetto.Left = 1.961F;
			this.lblGesamtNetto.Name = "lblGesamtNetto";
			this.lblGesamtNetto.Style = "font-weight: bold";
			this.lblGesamtNetto.Text = "Gesamt Netto:";
			this.lblGesamtNetto.Top = 0.1020002F;
			this.lblGesamtNetto.Width = 2.665999F;
			// 
			// tbGesamtnetto
			// 
			this.tbGesamtnetto.DataField = "SummeGesamtNetto";
			this.tbGesamtnetto.Height = 0.1968504F;
			this.tbGesamtnetto.Left = 4.656332F;
			this.tbGesamtnetto.Name = "tbGesamtnetto";
			this.tbGesamtnetto.OutputFormat = "#,##0.00";
			this.tbGesamtnetto.Style = "font-weight: bold; text-align: right";
			this.tbGesamtnetto.Text = null;
			this.tbGesamtnetto.Top = 0.1023624F;
			this.tbGesamtnetto.Width = 2.420473F;
			// 
			// tbMwst1
			// 
			this.tbMwst1.CanShrink = true;
			this.tbMwst1.DataField = "labelMwst";
			this.tbMwst1.Height = 0.1968503F;
			this.tbMwst1.Left = 1.961F;
			this.tbMwst1.Name = "tbMwst1";
			this.tbMwst1.OutputFormat = "";
			this.tbMwst1.Style = "font-size: 9pt; text-align: left; ddo-font-vertical: none";
			this.tbMwst1.Text = null;
			this.tbMwst1.Top = 0.737827F;
			this.tbMwst1.Width = 2.666F;
			// 
			// txtRabattSumme
			// 
			this.txtRabattSumme.CanShrink = true;
			this.txtRabattSumme.DataField = "SummeRabatt";
			this.txtRabattSumme.Height = 0.1968504F;
			this.txtRabattSumme.Left = 4.656332F;
			this.txtRabattSumme.Name = "txtRabattSumme";
			this.txtRabattSumme.OutputFormat = "#,##0.00";
			this.txtRabattSumme.Style = "text-align: right";
			this.txtRabattSumme.Text = null;
			this.txtRabattSumme.Top = 0.2992128F;
			this.txtRabattSumme.Width = 2.420473F;
			// 
			// txtNettoEndSumme
			// 
			this.txtNettoEndSumme.CanShrink = true;
			this.txtNettoEndSumme.DataField = "EndSummeNetto";
			this.txtNettoEndSumme.Height = 0.1968504F;
			this.txtNettoEndSumme.Left = 4.656332F;
			this.txtNettoEndSumme.Name = "txtNettoEndSumme";
			this.txtNettoEndSumme.OutputFormat = "#,##0.00";
			this.txtNettoEndSumme.Style = "font-weight: bold; text-align: right";
			this.txtNettoEndSumme.Text = null;
			this.txtNettoEndSumme.Top = 0.5165357F;
			this.txtNettoEndSumme.Width = 2.420473F;
			// 
			// txtRabattLabel
			// 
			this.txtRabattLabel.CanShrink = true;
			this.txtRabattLabel.Height = 0.1968504F;
			this.txtRabattLabel.Left = 1.961F;
			this.txtRabattLabel.Name = "txtRabattLabel";
			this.txtRabattLabel.Text = "Rabatt:";
			this.txtRabattLabel.Top = 0.2988505F;
			this.txtRabattLabel.Width = 2.666F;
			// 
			// txtEndSummeLabel
			// 
			this.txtEndSummeLabel.CanShrink = true;
			this.txtEndSummeLabel.Height = 0.1968504F;
			this.txtEndSummeLabel.Left = 1.961F;
			this.txtEndSummeLabel.Name = "txtEndSummeLabel";
			this.txtEndSummeLabel.Style = "font-weight: bold";
			this.txtEndSummeLabel.Text = "Endsumme Netto:";
			this.txtEndSummeLabel.Top = 0.5161735F;
			this.txtEndSummeLabel.Width = 2.666F;
			// 
			// txtEndbetragLabel
			// 
			this.txtEndbetragLabel.CanShrink = true;
			this.txtEndbetragLabel.Height = 0.2389999F;
			this.txtEndbetragLabel.Left = 1.961F;
			this.txtEndbetragLabel.Name = "txtEndbetragLabel";
			this.txtEndbetragLabel.Style = "font-weight: bold";
			this.txtEndbetragLabel.Text = "Rechnungsbetrag EUR:";
			this.txtEndbetragLabel.Top = 1.216F;
			this.txtEndbetragLabel.Width = 2.666F;
			// 
			// lineGesamt1
			// 
			this.lineGesamt1.Height = 0F;
			this.lineGesamt1.Left = 1.961F;
			this.lineGesamt1.LineWeight = 2F;
			this.lineGesamt1.Name = "lineGesamt1";
			this.lineGesamt1.Top = 1.455F;
			this.lineGesamt1.Width = 5.115578F;
			this.lineGesamt1.X1 = 1.961F;
			this.lineGesamt1.X2 = 7.076578F;
			this.lineGesamt1.Y1 = 1.455F;
			this.lineGesamt1.Y2 = 1.455F;
			// 
			// lineGesamt2
			// 
			this.lineGesamt2.Height = 0F;
			this.lineGesamt2.Left = 1.961F;
			this.lineGesamt2.LineWeight = 2F;
			this.lineGesamt2.Name = "lineGesamt2";
			this.lineGesamt2.Tag = "";
			this.lineGesamt2.Top = 1.507F;
			this.lineGesamt2.Width = 5.115577F;
			this.lineGesamt2.X1 = 1.961F;
			this.lineGesamt2.X2 = 7.076577F;
			this.lineGesamt2.Y1 = 1.507F;
			this.lineGesamt2.Y2 = 1.507F;
			// 
			// tbZuschlag_label
			// 
			this.tbZuschlag_label.CanShrink = true;
			this.tbZuschlag_label.DataField = "zuschlagsText";
			this.tbZuschlag_label.DistinctField = "";
			this.tbZuschlag_label.Height = 0.1968503F;
			this.tbZuschlag_label.Left = 1.961118F;
			this.tbZuschlag_label.Name = "tbZuschlag_label";
			this.tbZuschlag_label.OutputFormat = "";
			this.tbZuschlag_label.Style = "color: Black; font-size: 9pt; text-align: left; ddo-font-vertical: none";
			this.tbZuschlag_label.SummaryGroup = "";
			this.tbZuschlag_label.Text = null;
			this.tbZuschlag_label.Top = 0.965638F;
			this.tbZuschlag_label.Width = 4.164882F;
			// 
			// tbZuschlagBetrag
			// 
			this.tbZuschlagBetrag.CanShrink = true;
			this.tbZuschlagBetrag.DataField = "zuschlagBerechnet";
			this.tbZuschlagBetrag.DistinctField = "";
			this.tbZuschlagBetrag.Height = 0.1968504F;
			this.tbZuschlagBetrag.Left = 6.185F;
			this.tbZuschlagBetrag.Name = "tbZuschlagBetrag";
			this.tbZuschlagBetrag.OutputFormat = "#,##0.00";
			this.tbZuschlagBetrag.Style = "color: Black; font-size: 9pt; text-align: right; ddo-font-vertical: none";
			this.tbZuschlagBetrag.SummaryGroup = "";
			this.tbZuschlagBetrag.Text = null;
			this.tbZuschlagBetrag.Top = 0.9660002F;
			this.tbZuschlagBetrag.Width = 0.8914723F;
			// 
			// lineVorGesamt
			// 
			this.lineVorGesamt.Height = 0F;
			this.lineVorGesamt.Left = 1.961F;
			this.lineVorGesamt.LineWeight = 2F;
			this.lineVorGesamt.Name = "lineVorGesamt";
			this.lineVorGesamt.Top = 1.216F;
			this.lineVorGesamt.Width = 5.116F;
			this.lineVorGesamt.X1 = 1.961F;
			this.lineVorGesamt.X2 = 7.077F;
			this.lineVorGesamt.Y1 = 1.216F;
			this.lineVorGesamt.Y2 = 1.216F;
			// 
			// ghAbschnitt
			// 
			this.ghAbschnitt.CanShrink = true;
			this.ghAbschnitt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.tbAbschnittname,
				this.txtZusatzbezeichnung});
			this.ghAbschnitt.DataField = "BelegGruppeId";
			this.ghAbschnitt.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
			this.ghAbschnitt.Height = 0.6852857F;
			this.ghAbschnitt.KeepTogether = true;
			this.ghAbschnitt.Name = "ghAbschnitt";
			this.ghAbschnitt.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
			// 
			// tbAbschnittname
			// 
			this.tbAbschnittname.CanShrink = true;
			this.tbAbschnittname.DataField = "bgBezeichnung";
			this.tbAbschnittname.Height = 0.197F;
			this.tbAbschnittname.Left = 0.2F;
			this.tbAbschnittname.Name = "tbAbschnittname";
			this.tbAbschnittname.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
			this.tbAbschnittname.Text = "Abschnittname";
			this.tbAbschnittname.Top = 0.118F;
			this.tbAbschnittname.Width = 6.812993F;
			// 
			// txtZusatzbezeichnung
			// 
			this.txtZusatzbezeichnung.CanShrink = true;
			this.txtZusatzbezeichnung.DataField = "bgZusatzbezeichnung";
			this.txtZusatzbezeichnung.Height = 0.197F;
			this.txtZusatzbezeichnung.Left = 0.2F;
			this.txtZusatzbezeichnung.Name = "txtZusatzbezeichnung";
			this.txtZusatzbezeichnung.Style = "font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
			this.txtZusatzbezeichnung.Text = "Zusatzbezeichnung";
			this.txtZusatzbezeichnung.Top = 0.364063F;
			this.txtZusatzbezeichnung.Width = 6.812993F;
			// 
			// gfAbschnitt
			// 
			this.gfAbschnitt.CanShrink = true;
			this.gfAbschnitt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.line2,
				this.txtAbschnittSummeMitZuschlagLabel,
				this.txtAbschnittSummeMitZuschlag});
			this.gfAbschnitt.Height = 0.3250001F;
			this.gfAbschnitt.KeepTogether = true;
			this.gfAbschnitt.Name = "gfAbschnitt";
			// 
			// line2
			// 
			this.line2.Height = 0.007874019F;
			this.line2.Left = 0.2F;
			this.line2.LineWeight = 2F;
			this.line2.Name = "line2";
			this.line2.Top = 0.01612598F;
			this.line2.Width = 6.875592F;
			this.line2.X1 = 0.2F;
			this.line2.X2 = 7.075592F;
			this.line2.Y1 = 0.024F;
			this.line2.Y2 = 0.01612598F;
			// 
			// txtAbschnittSummeMitZuschlagLabel
			// 
			this.txtAbschnittSummeMitZuschlagLabel.CanGrow = false;
			this.txtAbschnittSummeMitZuschlagLabel.CanShrink = true;
			this.txtAbschnittSummeMitZuschlagLabel.DataField = "";
			this.txtAbschnittSummeMitZuschlagLabel.DistinctField = "";
			this.txtAbschnittSummeMitZuschlagLabel.Height = 0.1968504F;
			this.txtAbschnittSummeMitZuschlagLabel.Left = 2.925418F;
			this.txtAbschnittSummeMitZuschlagLabel.Name = "txtAbschnittSummeMitZuschlagLabel";
			this.txtAbschnittSummeMitZuschlagLabel.Style = "color: Black; font-size: 9.75pt; font-weight: bold; vertical-align: middle";
			this.txtAbschnittSummeMitZuschlagLabel.SummaryGroup = "";
			this.txtAbschnittSummeMitZuschlagLabel.Text = "Gesamtsumme AW:";
			this.txtAbschnittSummeMitZuschlagLabel.Top = 0.07600001F;
			this.txtAbschnittSummeMitZuschlagLabel.Width = 3.238583F;
			// 
			// txtAbschnittSummeMitZuschlag
			// 
			this.txtAbschnittSummeMitZuschlag.CanShrink = true;
			this.txtAbschnittSummeMitZuschlag.DataField = "GesamtAWPos";
			this.txtAbschnittSummeMitZuschlag.Height = 0.2F;
			this.txtAbschnittSummeMitZuschlag.Left = 6.164001F;
			this.txtAbschnittSummeMitZuschlag.Name = "txtAbschnittSummeMitZuschlag";
			this.txtAbschnittSummeMitZuschlag.OutputFormat = "#,##0.00";
			this.txtAbschnittSummeMitZuschlag.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle; ddo-char-set: 0";
			this.txtAbschnittSummeMitZuschlag.SummaryGroup = "ghAbschnitt";
			this.txtAbschnittSummeMitZuschlag.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			this.txtAbschnittSummeMitZuschlag.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			this.txtAbschnittSummeMitZuschlag.Text = "EP";
			this.txtAbschnittSummeMitZuschlag.Top = 0.07600001F;
			this.txtAbschnittSummeMitZuschlag.Width = 0.8681104F;
			// 
			// ghAbschnittBeschreibung
			// 
			this.ghAbschnittBeschreibung.CanShrink = true;
			this.ghAbschnittBeschreibung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.rtbAbschnitttext});
			this.ghAbschnittBeschreibung.DataField = "BelegGruppeId";
			this.ghAbschnittBeschreibung.Height = 0.3207021F;
			this.ghAbschnittBeschreibung.KeepTogether = true;
			this.ghAbschnittBeschreibung.Name = "ghAbschnittBeschreibung";
			// 
			// rtbAbschnitttext
			// 
			this.rtbAbschnitttext.AutoReplaceFields = true;
			this.rtbAbschnitttext.CanShrink = true;
			this.rtbAbschnitttext.DataField = "bgBeschreibung";
			this.rtbAbschnitttext.Font = new System.Drawing.Font("Arial", 10F);
			this.rtbAbschnitttext.Height = 0.1968504F;
			this.rtbAbschnitttext.Left = 0.2F;
			this.rtbAbschnitttext.Name = "rtbAbschnitttext";
			this.rtbAbschnitttext.RTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}}\r\n\\viewkind4\\uc1\\pard\\sa200\\sl276\\slmult1\\lang9\\fs20 AbschnittsText\\par\r\n}\r\n";
			this.rtbAbschnitttext.Top = 0.052F;
			this.rtbAbschnitttext.Width = 6.812993F;
			// 
			// gfAbschnittBeschreibung
			// 
			this.gfAbschnittBeschreibung.Height = 0F;
			this.gfAbschnittBeschreibung.Name = "gfAbschnittBeschreibung";
			// 
			// ghAbschnittPosKopf
			// 
			this.ghAbschnittPosKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.lblArtikelNummer,
				this.lblBezeichnung,
				this.lblAnzahl,
				this.lblPreis,
				this.line4,
				this.label1});
			this.ghAbschnittPosKopf.Height = 0.38008F;
			this.ghAbschnittPosKopf.KeepTogether = true;
			this.ghAbschnittPosKopf.Name = "ghAbschnittPosKopf";
			this.ghAbschnittPosKopf.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
			this.ghAbschnittPosKopf.Format += new System.EventHandler(this.ghAbschnittPosKopf_Format);
			// 
			// lblArtikelNummer
			// 
			this.lblArtikelNummer.Height = 0.1968504F;
			this.lblArtikelNummer.HyperLink = null;
			this.lblArtikelNummer.Left = 0.2000002F;
			this.lblArtikelNummer.Name = "lblArtikelNummer";
			this.lblArtikelNummer.Style = "font-size: 9pt; ddo-char-set: 1";
			this.lblArtikelNummer.Text = "Leistung";
			this.lblArtikelNummer.Top = 0.089F;
			this.lblArtikelNummer.Width = 0.8159999F;
			// 
			// lblBezeichnung
			// 
			this.lblBezeichnung.Height = 0.1968504F;
			this.lblBezeichnung.HyperLink = null;
			this.lblBezeichnung.Left = 1.457F;
			this.lblBezeichnung.Name = "lblBezeichnung";
			this.lblBezeichnung.Style = "font-size: 9pt; text-align: left; ddo-char-set: 1";
			this.lblBezeichnung.Text = "Bezeichnung";
			this.lblBezeichnung.Top = 0.089F;
			this.lblBezeichnung.Width = 4.135F;
			// 
			// lblAnzahl
			// 
			this.lblAnzahl.Height = 0.1968504F;
			this.lblAnzahl.HyperLink = null;
			this.lblAnzahl.Left = 1.042F;
			this.lblAnzahl.Name = "lblAnzahl";
			this.lblAnzahl.Style = "font-size: 9pt; text-align: left; ddo-char-set: 1";
			this.lblAnzahl.Text = "Anzahl";
			this.lblAnzahl.Top = 0.089F;
			this.lblAnzahl.Width = 0.415F;
			// 
			// lblPreis
			// 
			this.lblPreis.Height = 0.1968504F;
			this.lblPreis.HyperLink = null;
			this.lblPreis.Left = 6.185F;
			this.lblPreis.Name = "lblPreis";
			this.lblPreis.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
			this.lblPreis.Text = "Gesamt AW";
			this.lblPreis.Top = 0.089F;
			this.lblPreis.Width = 0.8678098F;
			// 
			// line4
			// 
			this.line4.Height = 0F;
			this.line4.Left = 0.199F;
			this.line4.LineWeight = 2F;
			this.line4.Name = "line4";
			this.line4.Top = 0.348F;
			this.line4.Width = 6.876F;
			this.line4.X1 = 0.199F;
			this.line4.X2 = 7.075F;
			this.line4.Y1 = 0.348F;
			this.line4.Y2 = 0.348F;
			// 
			// label1
			// 
			this.label1.Height = 0.1968504F;
			this.label1.HyperLink = null;
			this.label1.Left = 5.592F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 9pt; text-align: left; ddo-char-set: 1";
			this.label1.Text = "Einheit";
			this.label1.Top = 0.089F;
			this.label1.Width = 0.5919995F;
			// 
			// gfAbschnittPosKopf
			// 
			this.gfAbschnittPosKopf.Height = 0F;
			this.gfAbschnittPosKopf.Name = "gfAbschnittPosKopf";
			// 
			// ghKopfFuss
			// 
			this.ghKopfFuss.CanShrink = true;
			this.ghKopfFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.rtbKopf});
			this.ghKopfFuss.Height = 0.3854166F;
			this.ghKopfFuss.Name = "ghKopfFuss";
			this.ghKopfFuss.Format += new System.EventHandler(this.ghKopfFuss_Format);
			// 
			// rtbKopf
			// 
			this.rtbKopf.AutoReplaceFields = true;
			this.rtbKopf.CanShrink = true;
			this.rtbKopf.DataField = "Vortext";
			this.rtbKopf.Font = new System.Drawing.Font("Arial", 10F);
			this.rtbKopf.Height = 0.218F;
			this.rtbKopf.Left = 0.2F;
			this.rtbKopf.Name = "rtbKopf";
			this.rtbKopf.RTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}}\r\n\\viewkind4\\uc1\\pard\\sa200\\sl276\\slmult1\\lang9\\fs20 Kopftext\\par\r\n}\r\n";
			this.rtbKopf.Top = 0.052F;
			this.rtbKopf.Width = 6.812993F;
			// 
			// gfKopfFuss
			// 
			this.gfKopfFuss.CanShrink = true;
			this.gfKopfFuss.Height = 0F;
			this.gfKopfFuss.Name = "gfKopfFuss";
			// 
			// rtbFuss
			// 
			this.rtbFuss.AutoReplaceFields = true;
			this.rtbFuss.CanShrink = true;
			this.rtbFuss.DataField = "Fusstext";
			this.rtbFuss.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rtbFuss.Height = 0.1968504F;
			this.rtbFuss.Left = 0.199F;
			this.rtbFuss.Name = "rtbFuss";
			this.rtbFuss.RTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}}\r\n\\viewkind4\\uc1\\pard\\sa200\\sl276\\slmult1\\lang9\\fs20 FussText\\par\r\n}\r\n";
			this.rtbFuss.Top = 0.115F;
			this.rtbFuss.Width = 6.875591F;
			// 
			// ghFuss
			// 
			this.ghFuss.Height = 0F;
			this.ghFuss.Name = "ghFuss";
			// 
			// gfFuss
			// 
			this.gfFuss.CanShrink = true;
			this.gfFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.rtbFuss});
			this.gfFuss.Height = 0.3952507F;
			this.gfFuss.KeepTogether = true;
			this.gfFuss.Name = "gfFuss";
			// 
			// ghSepa
			// 
			this.ghSepa.CanGrow = false;
			this.ghSepa.Height = 0F;
			this.ghSepa.Name = "ghSepa";
			// 
			// gfSepa
			// 
			this.gfSepa.CanGrow = false;
			this.gfSepa.CanShrink = true;
			this.gfSepa.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.lineSepa1,
				this.lineSepa2,
				this.lblAbbuchungstext,
				this.lblSepaText});
			this.gfSepa.Height = 0.9374999F;
			this.gfSepa.KeepTogether = true;
			this.gfSepa.Name = "gfSepa";
			// 
			// lineSepa1
			// 
			this.lineSepa1.Height = 0F;
			this.lineSepa1.Left = 0.201F;
			this.lineSepa1.LineWeight = 1F;
			this.lineSepa1.Name = "lineSepa1";
			this.lineSepa1.Top = 0.109F;
			this.lineSepa1.Width = 6.641002F;
			this.lineSepa1.X1 = 0.201F;
			this.lineSepa1.X2 = 6.842002F;
			this.lineSepa1.Y1 = 0.109F;
			this.lineSepa1.Y2 = 0.109F;
			// 
			// lineSepa2
			// 
			this.lineSepa2.Height = 0F;
			this.lineSepa2.Left = 0.201F;
			this.lineSepa2.LineWeight = 1F;
			this.lineSepa2.Name = "lineSepa2";
			this.lineSepa2.Top = 0.411F;
			this.lineSepa2.Width = 6.641002F;
			this.lineSepa2.X1 = 0.201F;
			this.lineSepa2.X2 = 6.842002F;
			this.lineSepa2.Y1 = 0.411F;
			this.lineSepa2.Y2 = 0.411F;
			// 
			// lblAbbuchungstext
			// 
			this.lblAbbuchungstext.DataField = "AbbuchungstextOben";
			this.lblAbbuchungstext.Height = 0.1979167F;
			this.lblAbbuchungstext.HyperLink = null;
			this.lblAbbuchungstext.Left = 0.202F;
			this.lblAbbuchungstext.Name = "lblAbbuchungstext";
			this.lblAbbuchungstext.Style = "font-size: 9pt; font-style: italic";
			this.lblAbbuchungstext.Text = "";
			this.lblAbbuchungstext.Top = 0.161F;
			this.lblAbbuchungstext.Width = 6.639F;
			// 
			// lblSepaText
			// 
			this.lblSepaText.Height = 0.395F;
			this.lblSepaText.HyperLink = null;
			this.lblSepaText.Left = 0.202F;
			this.lblSepaText.Name = "lblSepaText";
			this.lblSepaText.Style = "font-size: 8.25pt; font-style: italic";
			this.lblSepaText.Text = "";
			this.lblSepaText.Top = 0.49F;
			this.lblSepaText.Width = 5.738F;
			// 
			// sr_beleg_Pritalix
			// 
			this.PageSettings.Margins.Bottom = 0.7874016F;
			this.PageSettings.Margins.Left = 0.7874016F;
			this.PageSettings.Margins.Right = 0.7874016F;
			this.PageSettings.Margins.Top = 0.7874016F;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.ghAbsender);
			this.Sections.Add(this.ghSepa);
			this.Sections.Add(this.ghFuss);
			this.Sections.Add(this.ghEmpfaenger);
			this.Sections.Add(this.ghKopfFuss);
			this.Sections.Add(this.ghAbschnitt);
			this.Sections.Add(this.ghAbschnittBeschreibung);
			this.Sections.Add(this.ghAbschnittPosKopf);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.gfAbschnittPosKopf);
			this.Sections.Add(this.gfAbschnittBeschreibung);
			this.Sections.Add(this.gfAbschnitt);
			this.Sections.Add(this.gfKopfFuss);
			this.Sections.Add(this.gfEmpfaenger);
			this.Sections.Add(this.gfFuss);
			this.Sections.Add(this.gfSepa);
			this.Sections.Add(this.gfAbsender);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_standardbeleg_FetchData);
			this.ReportStart += new System.EventHandler(this.sr_beleg_ReportStart);
			this.PageStart += new System.EventHandler(this.sr_beleg_PageStart);
			this.DataInitialize += new System.EventHandler(this.sr_standardbeleg_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.tbArtikelnummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbAnzahl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbartikelGP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAusweisungAW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTermine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbRechnungstext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbEndbetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMwst)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGesamtNetto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbGesamtnetto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMwst1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRabattSumme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNettoEndSumme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRabattLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndSummeLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndbetragLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbZuschlag_label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbZuschlagBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbAbschnittname)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZusatzbezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeMitZuschlagLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeMitZuschlag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblArtikelNummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnzahl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPreis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAbbuchungstext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSepaText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion ActiveReports Designer generated code
	}
}
