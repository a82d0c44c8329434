/*
 * Renders a cover sheet that lists one row per document section with its net sum, followed by a
 * totals block with net total, document discount, VAT, surcharge and gross total. The constructor
 * stores four tables, and DataInitialize binds the report to the section table, registers the
 * calculated fields and attaches the sender subreport. On the first fetched record, FetchData
 * captures the document id in _belegId and calls fillDeckblattDaten once to fill the document-wide
 * fields and hide zero-value rows. The Format handlers then pass that document's row to the
 * subreport, adjust section texts and localized currency labels, and let _positioniere close the
 * gaps that hidden rows leave in the totals block.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Text;
using draneTix.Klassen;

namespace draneTix.Reports.Belege
{
	public partial class sr_Deckblatt_schweiz : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Section rows; this becomes the report's DataSource, so each row produces one detail
		/// band.
		/// </summary>
		private DataTable _dtBelegGruppen = null;
		private DataTable _dtAbsender = null;
		/// <summary>
		/// Document rows, searched by Id to find the single document this cover sheet belongs to.
		/// </summary>
		private DataTable _dtBelege;
		private sr_Absender _rptAbsender;
		/// <summary>
		/// Created in DataInitialize and placed into subAbsender; ghAbsender_Format hands it the
		/// current document row through aktRow.
		/// </summary>
		private sr_Absender_schweiz _rptAbsender_schweiz;
		private DataTable _dtAbsender_schweiz;
		/// <summary>
		/// Stays null until the first non-EOF FetchData, so it also works as a flag that makes the
		/// document data load only once.
		/// </summary>
		private string _belegId = null;
		private string _strBelegart = "";

		public sr_Deckblatt_schweiz()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Keeps the tables for later handlers; none of them is read until DataInitialize runs.
		/// </summary>
		public sr_Deckblatt_schweiz(DataTable dtBelegGruppen, DataTable dtAbsender, DataTable dtBelege, DataTable dtAbsender_schweiz)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this._dtBelegGruppen = dtBelegGruppen;
			this._dtAbsender = dtAbsender;
			this._dtBelege = dtBelege;
			this._dtAbsender_schweiz = dtAbsender_schweiz;
		}

		/// <summary>
		/// Runs before any record is fetched, so the fields added here already exist when
		/// fillDeckblattDaten and the Format handlers read or write them.
		/// </summary>
		private void sr_Deckblatt_DataInitialize(object sender, System.EventArgs eArgs)
		{
			StringBuilder sbAbsender = new StringBuilder();
			StringBuilder sbBelegDatum = new StringBuilder();
			StringBuilder sbBelegMitarbeiter = new StringBuilder();
			StringBuilder sbBelegArt = new StringBuilder();
			StringBuilder sbBelegLabels = new StringBuilder();

			// Joins name, addition, street, postcode and town of every sender row into one line,
			// separated by spaces and " - ".
			foreach (DataRow dataRowAbsender in _dtAbsender.Rows)
			{
				sbAbsender.Append(ReportHelper.GetString(dataRowAbsender["Name"]) + " ");
				sbAbsender.Append(ReportHelper.GetString(dataRowAbsender["Zusatz"]) + " - ");
				sbAbsender.Append(ReportHelper.GetString(dataRowAbsender["Strasse"]) + " - ");
				sbAbsender.Append(ReportHelper.GetString(dataRowAbsender["Plz"]) + " ");
				sbAbsender.Append(ReportHelper.GetString(dataRowAbsender["Ort"]) + " ");
			}

			_rptAbsender_schweiz = new sr_Absender_schweiz();
			_rptAbsender_schweiz.DataSource = _dtAbsender_schweiz;

			// When the cover sheet is printed at the end and the header is not repeated on every
			// page, the sender block is suppressed.
			if (draneTix.Klassen.PrintJobSettings.Deckblatt_ende)
			{
				if (!draneTix.Klassen.PrintJobSettings.HeaderOnEveryPage)
				{
					ghAbsender.Visible = false;
				}
			}

			DataSource = _dtBelegGruppen;

			// These are unbound fields filled from code; text boxes whose DataField names one of
			// them show the value assigned in fillDeckblattDaten.
			Fields.Add("bStandort_Zeile1");
			Fields.Add("bStandort_Zeile2");
			Fields.Add("bStandort_Zeile3");

			Fields.Add("bBelegArt");
			Fields.Add("bBelegDatum");
			Fields.Add("bBelegMitarbeiter");
			Fields.Add("betraegeMwst");
			Fields.Add("labelMwst");

			Fields.Add("zuschlagsText");
			Fields.Add("zuschlagBerechnet");

			Fields.Add("AbschnittSummeNetto");
			Fields.Add("SummeGesamtNetto");
			Fields.Add("SummeGesamtBrutto");
			Fields.Add("betraegeMwst");
			Fields.Add("labelMwst");
			Fields.Add("Zusatzinfo");
			Fields.Add("BelegRabatt");
			Fields.Add("Vortext");

			// The subreport is attached only after its DataSource is set, so it binds to the Swiss
			// sender table.
			this.subAbsender.Report = _rptAbsender_schweiz;
		}

		/// <summary>
		/// Only the first record sets _belegId; later section rows do not reload the document. If
		/// the bound table has no Beleg_id column, the id becomes empty and fillDeckblattDaten maps
		/// it to "0".
		/// </summary>
		private void sr_Deckblatt_FetchData(object sender, FetchEventArgs eArgs)
		{
			if (!eArgs.EOF)
			{
				String strBelegId = "";
				if (this.Fields.Contains("Beleg_id"))
				{
					strBelegId = ReportHelper.GetString(Fields["Beleg_id"].Value);
				}
				if (this._belegId == null)
				{
					this._belegId = strBelegId;
					this.fillDeckblattDaten(_belegId);
				}
			}
		}

		/// <summary>
		/// Fills the document-level fields from every _dtBelege row whose Id matches, so if several
		/// rows match, the last one wins.
		/// </summary>
		private void fillDeckblattDaten(string belegId)
		{
			if (belegId.Length == 0) belegId = "0";

			// Single quotes are doubled so that the id stays a valid string literal inside the
			// DataTable filter expression.
			DataRow[] dataRowsFound = _dtBelege.Select("Id='" + belegId.Replace("'", "''") + "'");

			foreach (DataRow dataRowFound in dataRowsFound)
			{
				this.Fields["bStandort_Zeile1"].Value = ReportHelper.GetStringTrimmed((dataRowFound["Standort_Zeile1"]));
				if (!String.IsNullOrEmpty(ReportHelper.GetStringTrimmed((dataRowFound["Standort_Zeile1"]))))
				{
					this.Fields["bStandort_Zeile1"].Value += ",";
				}
				this.Fields["bStandort_Zeile1"].Value += " " + ReportHelper.GetStringTrimmed((dataRowFound["Standort_Zeile2"]));
				if (!String.IsNullOrEmpty(ReportHelper.GetStringTrimmed((dataRowFound["Standort_Zeile3"]))))
				{
					this.Fields["bStandort_Zeile1"].Value += ",";
				}
				this.Fields["bStandort_Zeile1"].Value += " " + ReportHelper.GetStringTrimmed((dataRowFound["Standort_Zeile3"]));

				this.Fields["bBelegMitarbeiter"].Value += " " + ReportHelper.GetStringTrimmed((dataRowFound["Bearbeiter"]));
				this.Fields["bBelegDatum"].Value = ReportHelper.GetDateTimeFromString(ReportHelper.GetString(dataRowFound["BelegDatum"]));

				this._strBelegart = ReportHelper.GetStringTrimmed((dataRowFound["BelegArt"]));
				// Document title variants: with free numbers enabled in that firm version it shows
				// type plus free number; with free numbers enabled elsewhere, "Type 42 (X)" when
				// the free number X exists, else "Type 42"; otherwise "Type 42".
				if (draneTix.Klassen.PrintJobSettings.firmenVersion == "PELNELIX" && draneTix.Klassen.PrintJobSettings.freieBelegNr)
				{
					this.Fields["bBelegArt"].Value = this._strBelegart;
					this.Fields["bBelegArt"].Value += " " + ReportHelper.GetStringTrimmed((dataRowFound["freieBelegNr"]));
				}
				else if(draneTix.Klassen.PrintJobSettings.freieBelegNr)
				{
					this.Fields["bBelegArt"].Value = this._strBelegart + " " + ReportHelper.GetStringTrimmed((dataRowFound["BelegNr"]));
					if (!String.IsNullOrEmpty(ReportHelper.GetStringTrimmed((dataRowFound["freieBelegNr"]))))
					{
						this.Fields["bBelegArt"].Value += " (" + ReportHelper.GetStringTrimmed((dataRowFound["freieBelegNr"])) + ")";
					}
				}
				else
				{
					this.Fields["bBelegArt"].Value = this._strBelegart + " " + ReportHelper.GetStringTrimmed((dataRowFound["BelegNr"]));
				}

				this.Fields["labelMwst"].Value = ReportHelper.GetStringTrimmed((dataRowFound["mwstLabels"]));
				this.Fields["betraegeMwst"].Value = ReportHelper.GetStringTrimmed((dataRowFound["mwstBetraege"]));
				decimal dMwst = 0;
				dMwst = ReportHelper.GetDecimalFromObject(dataRowFound["mwstBetraege"]);
				// A VAT amount of zero hides the VAT label, amount and currency box; the text
				// itself is still stored in the fields.
				if (dMwst == 0)
				{
					this.tbMwst.Visible = false;
					this.tbMwst1.Visible = false;
					this.txtZwischenWAEHRUNG.Visible = false;
				}

				this.Fields["zuschlagsText"].Value = ReportHelper.GetStringTrimmed((dataRowFound["zuschlagsText"]));
				this.Fields["zuschlagBerechnet"].Value = ReportHelper.GetStringTrimmed((dataRowFound["zuschlagBerechnet"]));
				decimal dZuschlag = 0;
				dZuschlag = ReportHelper.GetDecimalFromObject(dataRowFound["zuschlagBerechnet"]);
				// A zero surcharge hides its three controls; gfEmpfaenger_Format repeats the same
				// zero test to decide the layout.
				if (dZuschlag == 0)
				{
					this.tbZuschlag_label.Visible = false;
					this.tbZuschlagBetrag.Visible = false;
					this.txtZuschlagWaehrung.Visible = false;
				}

				decimal dBelegRabatt = 0;
				// Outside the "CH" version, amounts are rounded to two decimals with midpoints
				// away from zero (12.345 becomes 12.35); the "CH" version uses
				// ReportHelper.SwissCommercialRound instead. Values are stored as "N2" strings.
				if (draneTix.Klassen.PrintJobSettings.firmenVersion != "CH")
				{
					this.Fields["SummeGesamtNetto"].Value = System.Math.Round(ReportHelper.GetDecimalFromObject(dataRowFound["Errechnet_Gesamtpreis_netto"]), 2, System.MidpointRounding.AwayFromZero).ToString("N2");
					dBelegRabatt = System.Math.Round(ReportHelper.GetDecimalFromObject(dataRowFound["Errechnet_BelegRabatt"]), 2, System.MidpointRounding.AwayFromZero);
				}
				else
				{
					this.Fields["SummeGesamtNetto"].Value = ReportHelper.SwissCommercialRound(ReportHelper.GetDecimalFromObject(dataRowFound["Errechnet_Gesamtpreis_netto"])).ToString("N2");
					dBelegRabatt = ReportHelper.SwissCommercialRound(ReportHelper.GetDecimalFromObject(dataRowFound["Errechnet_BelegRabatt"]));
				}

				//BelegRabatt
				if (dBelegRabatt > 0)
				{
					this.Fields["BelegRabatt"].Value = " - " + dBelegRabatt.ToString("N2");
					this.lblBelegrabatt.Text = ReportHelper.GetDecimalFromObject(dataRowFound["Rabatt"]).ToString("N2") + " % " + draneTix.Klassen.Language.getString("RABATT");
				}
				else
				{
					this.txtBelegRabattWAEHRUNG.Visible = false;
					this.lblBelegrabatt.Visible = false;
					this.txtBelegRabatt.Visible = false;
				}

				// The header text is filled only when both the cover-sheet and the header-text
				// settings are on; otherwise Vortext stays empty.
				if (draneTix.Klassen.PrintJobSettings.Deckblattdrucken)
				{
					if (draneTix.Klassen.PrintJobSettings.DeckblattKopftext)
					{
						this.Fields["Vortext"].Value = ReportHelper.GetStringTrimmed((dataRowFound["Vortext"]));
					}
				}
				// The gross total uses the same rounding split as the net total above.
				if (draneTix.Klassen.PrintJobSettings.firmenVersion != "CH")
				{
					this.Fields["SummeGesamtBrutto"].Value = System.Math.Round(ReportHelper.GetDecimalFromObject(dataRowFound["Errechnet_Gesamtpreis_brutto"]), 2, System.MidpointRounding.AwayFromZero).ToString("N2");
				}
				else
				{
					this.Fields["SummeGesamtBrutto"].Value = ReportHelper.SwissCommercialRound(ReportHelper.GetDecimalFromObject(dataRowFound["Errechnet_Gesamtpreis_brutto"])).ToString("N2");
				}
			}
		}

		/// <summary>
		/// Depends on FetchData having set _belegId before this header formats. In the "CH" version
		/// the Swiss subreport always receives the row; the other subreport receives it only if it
		/// exists.
		/// </summary>
		private void ghAbsender_Format(object sender, EventArgs eArgs)
		{
			if (_belegId.Length == 0) _belegId = "0";
			DataRow[] dataRowsFound = _dtBelege.Select("Id='" + _belegId.Replace("'", "''") + "'");
			foreach (DataRow dataRowFound in dataRowsFound)
			{
				if (draneTix.Klassen.PrintJobSettings.firmenVersion == "CH")
				{
					this._rptAbsender_schweiz.aktRow = dataRowFound;
				}
				else if (this._rptAbsender != null)
				{
					this._rptAbsender.aktRow = dataRowFound;
				}
			}
		}

		/// <summary>
		/// Runs once per section row and overrides the bound text boxes for that row only.
		/// </summary>
		private void detail_Format(object sender, EventArgs eArgs)
		{
			// A section without a print description shows the localized section word plus its sort
			// number, for example "Section 3".
			if (String.IsNullOrEmpty(ReportHelper.GetString(this.Fields["BezeichnungFuerAusdruck"].Value)))
			{
				tbBezeichnung.Text = draneTix.Klassen.Language.getString("ABSCHNITT") + " " + this.Fields["Sortierung"].Value;
			}

			// Surcharge sections get the net-amount note. In that one firm version, other sections
			// get a note that depends on whether the section carries a discount.
			if (ReportHelper.GetString(this.Fields["BezeichnungFuerAusdruck"].Value).Contains(draneTix.Klassen.Language.getString("LEGIERUNGSZUSCHLAG_NETTO")) || ReportHelper.GetString(this.Fields["BezeichnungFuerAusdruck"].Value).Contains(draneTix.Klassen.Language.getString("ZUSCHLAG_ABSCHNITT_PELNELIX")))
			{
				txtZusatzinfo.Text = draneTix.Klassen.Language.getString("NETTOBETRAG");
			}
			else if (draneTix.Klassen.PrintJobSettings.firmenVersion == "PELNELIX")
			{
				if (ReportHelper.GetDecimalFromObject(this.Fields["Rabatt"].Value) > 0)
				{
					txtZusatzinfo.Text = draneTix.Klassen.Language.getString("NETTO_INKL_RABATT");
				}
				else
				{
					txtZusatzinfo.Text = draneTix.Klassen.Language.getString("LISTENPREIS_RABATTFAEHIG");
				}
			}

			//CH Infotexte (Abschnitt Rabatt und Zusatzrabatt)
			if (draneTix.Klassen.PrintJobSettings.firmenVersion == "CH")
			{
				String strZusatzinfo = "";
				if (ReportHelper.GetDecimalFromObject(this.Fields["Rabatt"].Value) > 0)
				{
					strZusatzinfo += "(inkl. " + ReportHelper.GetDecimalFromObject(this.Fields["Rabatt"].Value).ToString("N2") + " % " + draneTix.Klassen.Language.getString("GRUNDRABATT");
					if (ReportHelper.GetDecimalFromObject(this.Fields["Rabatt2"].Value) > 0)
					{
						strZusatzinfo += " / " + ReportHelper.GetDecimalFromObject(this.Fields["Rabatt2"].Value).ToString("N2") + " % " + draneTix.Klassen.Language.getString("ZUSATZRABATT");
					}
					strZusatzinfo += " - " + ReportHelper.GetDecimalFromObject(this.Fields["Abschnitts_Summe_Rabatt"].Value).ToString("N2") + " " + draneTix.Klassen.Language.getString("WAEHRUNG") + ")";
					txtZusatzinfo.Text += strZusatzinfo;
				}
			}

			//Alternativabschnitt
			if (ReportHelper.GetString(this.Fields["BezeichnungFuerAusdruck"].Value).StartsWith(draneTix.Klassen.Language.getString("ALTERNATIV")))
			{
				txtZusatzinfo.Text = draneTix.Klassen.Language.getString("ALTERNATIVER_ABSCHNITT");
				txtEuro.Text.Insert(0, "(");
				txtEuro.Text.Insert(txtEuro.Text.Length - 1, ")");
			}
		}

		/// <summary>
		/// With the header on every page or with letterhead, the sender group repeats on each page,
		/// including pages that have no detail rows.
		/// </summary>
		private void sr_Deckblatt_ReportStart(object sender, EventArgs eArgs)
		{
			if (draneTix.Klassen.PrintJobSettings.HeaderOnEveryPage || draneTix.Klassen.PrintJobSettings.BriefPapier)
			{
				ghAbsender.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
			}
			else
			{
				ghAbsender.RepeatStyle = RepeatStyle.None;
			}
		}

		/// <summary>
		/// Sets the localized currency text in all six currency boxes when the group header
		/// formats, ahead of the detail rows and the footer that show them.
		/// </summary>
		private void ghEmpfaenger_Format(object sender, EventArgs eArgs)
		{
			txtGesamtNettoWAEHRUNG.Text = draneTix.Klassen.Language.getString("WAEHRUNG");
			txtBelegRabattWAEHRUNG.Text = draneTix.Klassen.Language.getString("WAEHRUNG");
			txtZwischenWAEHRUNG.Text = draneTix.Klassen.Language.getString("WAEHRUNG");
			txtGesamtWAEHRUNG.Text = draneTix.Klassen.Language.getString("WAEHRUNG");
			txtEuro.Text = draneTix.Klassen.Language.getString("WAEHRUNG");
			txtZuschlagWaehrung.Text = draneTix.Klassen.Language.getString("WAEHRUNG");
		}

		/// <summary>
		/// The discount counts as present only when fillDeckblattDaten wrote a text into the field,
		/// and the surcharge only when its amount parses to something other than zero.
		/// </summary>
		private void gfEmpfaenger_Format(object sender, EventArgs eArgs)
		{
			//BelegRabatt
			String sBelegrabattText = ReportHelper.GetString(this.Fields["BelegRabatt"].Value);
			bool bRabattVorhanden = !String.IsNullOrEmpty(sBelegrabattText);

			bool bZuschlagVorhanden = ReportHelper.GetDecimalFromObject(this.Fields["zuschlagBerechnet"].Value) != 0;

			_positioniere(bRabattVorhanden, bZuschlagVorhanden);

		}

		private void _positioniere(bool bRabatt, bool bZuschlag)
		{
			// The surcharge must take the VAT row's position before VAT moves up, or it would copy
			// the new position. Traced: surcharge goes to 0.546, VAT to 0.303, the line to 0.546 +
			// 0.197 + 0.031 ≈ 0.774, the gross total also to ≈ 0.774, and the double lines to ≈
			// 0.981 and ≈ 1.012.
			if (!bRabatt & bZuschlag)
			{
				//Zuschlag in Position von MwSt
				this.tbZuschlag_label.Location = new System.Drawing.PointF(this.tbMwst1.Left, this.tbMwst1.Location.Y);
				this.tbZuschlagBetrag.Location = new System.Drawing.PointF(this.tbMwst.Left, this.tbMwst.Location.Y);
				this.txtZuschlagWaehrung.Location = new System.Drawing.PointF(this.txtZwischenWAEHRUNG.Left, this.txtZwischenWAEHRUNG.Location.Y);

				//MwSt in Position von Rabatt
				this.tbMwst1.Location = new System.Drawing.PointF(this.lblBelegrabatt.Left, this.lblBelegrabatt.Location.Y);
				this.tbMwst.Location = new System.Drawing.PointF(this.txtBelegRabatt.Left, this.txtBelegRabatt.Location.Y);
				this.txtZwischenWAEHRUNG.Location = new System.Drawing.PointF(this.txtBelegRabattWAEHRUNG.Left, this.txtBelegRabattWAEHRUNG.Location.Y);

				//Linien positionieren
				this.lineVorGesamt.Location = new System.Drawing.PointF(this.tbZuschlag_label.Location.X, this.tbZuschlag_label.Location.Y + this.tbZuschlag_label.Height + 0.031f);
				this.lblGesamtbetrag.Location = new System.Drawing.PointF(this.tbZuschlag_label.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
				this.txtGesamtbetrag.Location = new System.Drawing.PointF(this.tbZuschlagBetrag.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
				this.txtGesamtWAEHRUNG.Location = new System.Drawing.PointF(this.txtZuschlagWaehrung.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
				this.lineGesamt1.Location = new System.Drawing.PointF(this.lblGesamtbetrag.Left, this.lblGesamtbetrag.Location.Y + this.lblGesamtbetrag.Height + 0.01f);
				this.lineGesamt2.Location = new System.Drawing.PointF(this.lineGesamt1.Left, this.lineGesamt1.Location.Y + 0.031f);
			}
			else if (bRabatt & !bZuschlag)
			{
				this.lineVorGesamt.Location = new System.Drawing.PointF(this.tbMwst1.Location.X, this.tbMwst1.Location.Y + this.tbMwst1.Height + 0.031f);

				this.lblGesamtbetrag.Location = new System.Drawing.PointF(this.tbMwst1.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
				this.txtGesamtbetrag.Location = new System.Drawing.PointF(this.tbMwst.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
				this.txtGesamtWAEHRUNG.Location = new System.Drawing.PointF(this.txtZwischenWAEHRUNG.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
				this.lineGesamt1.Location = new System.Drawing.PointF(this.lblGesamtbetrag.Left, this.lblGesamtbetrag.Location.Y + this.lblGesamtbetrag.Height + 0.01f);
				this.lineGesamt2.Location = new System.Drawing.PointF(this.lineGesamt1.Left, this.lineGesamt1.Location.Y + 0.031f);
			}
			else if (!bRabatt && !bZuschlag)
			{
				this.tbMwst1.Location = new System.Drawing.PointF(this.lblBelegrabatt.Left, this.lblBelegrabatt.Location.Y);
				this.tbMwst.Location = new System.Drawing.PointF(this.txtBelegRabatt.Left, this.txtBelegRabatt.Location.Y);
				this.txtZwischenWAEHRUNG.Location = new System.Drawing.PointF(this.txtBelegRabattWAEHRUNG.Left, this.txtBelegRabattWAEHRUNG.Location.Y);
				this.lineVorGesamt.Location = new System.Drawing.PointF(this.tbMwst1.Location.X, this.tbMwst1.Location.Y + this.tbMwst1.Height + 0.031f);
				this.lblGesamtbetrag.Location = new System.Drawing.PointF(this.tbMwst1.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
				this.txtGesamtbetrag.Location = new System.Drawing.PointF(this.tbMwst.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
				this.txtGesamtWAEHRUNG.Location = new System.Drawing.PointF(this.txtZwischenWAEHRUNG.Left, this.lineVorGesamt.Location.Y + this.lineVorGesamt.Height);
				this.lineGesamt1.Location = new System.Drawing.PointF(this.lblGesamtbetrag.Left, this.lblGesamtbetrag.Location.Y + this.lblGesamtbetrag.Height + 0.01f);
				this.lineGesamt2.Location = new System.Drawing.PointF(this.lineGesamt1.Left, this.lineGesamt1.Location.Y + 0.031f);
			}
		}
	}
}
