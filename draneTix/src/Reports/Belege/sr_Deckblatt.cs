/*
 * Prints a cover sheet for a document: a sender strip as a subreport, a header block with date,
 * editor, location and document title, one detail row per group row, and a footer with net,
 * discount, surcharge, VAT and gross totals. The three tables from the constructor are the data.
 * DataInitialize builds the sender line, applies print settings, binds the group table and
 * registers the calculated fields. FetchData then fills those fields once, from the document row
 * matching the first row's Beleg_id. The section Format handlers read that state: the sender
 * header passes the document row to the subreport, and the footer moves its total rows depending
 * on which amounts are printed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using draneTix.Klassen;
using System.Windows.Forms;

namespace draneTix.Reports.Belege
{
	public partial class sr_Deckblatt : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Leaves all three tables null, yet the event handlers below read them, so printing data
		/// needs the three-table constructor.
		/// </summary>
		public sr_Deckblatt()
		{
			//
			// Required for ActiveReports Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Group rows that become the report's DataSource; each row produces one detail line.
		/// </summary>
		DataTable _dtBelegGruppen = null;
		/// <summary>
		/// Sender rows, concatenated into the sender line and also used as the subreport's data
		/// source.
		/// </summary>
		DataTable _dtAbsender = null;
		/// <summary>
		/// Document rows, searched by Id in fillDeckblattDaten and ghAbsender_Format.
		/// </summary>
		DataTable _dtBelege = null;
	    /// <summary>
	    /// Stays null until the first data row is fetched and then acts as a once-only guard, so
	    /// every cover field comes from that first row's document.
	    /// </summary>
	    string _belegId = null;
		/// <summary>
		/// Document type of the last matched document row, written by fillDeckblattDaten.
		/// </summary>
		string _strBelegart = "";

		/// <summary>
		/// Created in DataInitialize; ghAbsender_Format later hands it the current document row
		/// through aktRow.
		/// </summary>
		sr_Absender _rptAbsender;

		/// <summary>
		/// Keeps the three tables for the event handlers; nothing is read until the report runs.
		/// </summary>
		public sr_Deckblatt(DataTable dtBelegGruppen, DataTable dtAbsender, DataTable dtBelege)
		{
			//
			// Required for ActiveReports Designer support
			//
			InitializeComponent();

			// assign the passed datasource
			_dtBelegGruppen = dtBelegGruppen;
			_dtAbsender = dtAbsender;
			_dtBelege = dtBelege;

		}

		// Setzt die DataTable Belegdaten zusammen
		private void sr_Deckblatt_DataInitialize(object sender, EventArgs e)
		{

			// Die Daten des Absenders für den rechten Absenderstreifen zusammenbauen
			StringBuilder sbDieFirma = new StringBuilder();
			StringBuilder sbStandort_Zeile1 = new StringBuilder();
			StringBuilder sbStandort_Zeile2 = new StringBuilder();
			StringBuilder sbStandort_Zeile3 = new StringBuilder();
			StringBuilder sbBelegMitarbeiter = new StringBuilder();

			// Each sender row appends "Name Zusatz - Strasse - Plz Ort " with a trailing space, so
			// a row with parts N, Z, S, P, O yields "N Z - S - P O ", and a second row simply
			// continues the same string.
			foreach (DataRow drAbs in _dtAbsender.Rows)
			{
				sbDieFirma.Append(ReportHelper.GetString(drAbs["Name"]) + " ");
				sbDieFirma.Append(ReportHelper.GetString(drAbs["Zusatz"]) + " - ");
				sbDieFirma.Append(ReportHelper.GetString(drAbs["Strasse"]) + " - ");
				sbDieFirma.Append(ReportHelper.GetString(drAbs["Plz"]) + " ");
				sbDieFirma.Append(ReportHelper.GetString(drAbs["Ort"]) + " ");
			}

			// Umsetzung der Profileinstellungen in der Oberfläche
            if (PrintJobSettings.BoldAusdruck)
            {
                // Positions from the settings are divided by 2.54, i.e. treated as centimetres and
                // converted to report inches; the text box sits 2 cm right of its label, e.g.
                // datumPos 5 puts the label at 1.969 in and the box at 2.756 in.
                this.lblDatum.Visible = false;
                this.lblDatum.Location = new PointF((PrintJobSettings.datumPos / 2.54f), lblDatum.Location.Y);
                this.tbDatum.Location = new PointF(((PrintJobSettings.datumPos+2) / 2.54f), tbDatum.Location.Y);
                this.lblBearbeiter.Visible = false;
                this.lblBearbeiter.Location = new PointF((PrintJobSettings.bearbeiterPos / 2.54f), lblBearbeiter.Location.Y);
                this.tbBearbeiter.Location = new PointF(((PrintJobSettings.bearbeiterPos+2) / 2.54f), tbBearbeiter.Location.Y);
                // Lets a detail row split across a page break in bold mode.
                this.detail.KeepTogether = false;
            }
				

			// Das Datensource des subreports "rptAbsenderStreifen" mit den gesammelten Absenderdaten zuorden
			_rptAbsender = new sr_Absender(sbDieFirma.ToString());
			_rptAbsender.DataSource = _dtAbsender;

            // When the cover sheet goes at the end and the header is not repeated, the sender
            // header and the date, editor and project fields are hidden; ReportStart still sets
            // the header's repeat style separately.
            if (PrintJobSettings.Deckblatt_ende && !PrintJobSettings.HeaderOnEveryPage)
            {
                ghAbsender.Visible = false;
                lblDatum.Visible = false;
                tbDatum.Visible = false;
                lblBearbeiter.Visible = false;
                tbBearbeiter.Visible = false;
                lblProjekt.Visible = false;
                tbProjektnr.Visible = false;
            }

			// Umsetzung der Datenquellen in der Berichtsgeneratorumgebung
			this.DataSource = _dtBelegGruppen;
			
            // These calculated fields must exist before FetchData, because fillDeckblattDaten
            // writes them and the bound header and footer controls read them by DataField.
            this.Fields.Add("bStandort_Zeile1");
			this.Fields.Add("bStandort_Zeile2");
			this.Fields.Add("bStandort_Zeile3");
			this.Fields.Add("bBelegArt");
			this.Fields.Add("bBelegDatum");
			this.Fields.Add("bBelegMitarbeiter");
			this.Fields.Add("betraegeMwst");
			this.Fields.Add("labelMwst");
            this.Fields.Add("zuschlagsText");
            this.Fields.Add("zuschlagBerechnet");
            this.Fields.Add("AbschnittSummeNetto");
            this.Fields.Add("SummeGesamtNetto");
            this.Fields.Add("SummeGesamtBrutto");
			this.Fields.Add("betraegeMwst");
			this.Fields.Add("labelMwst");
            this.Fields.Add("Zusatzinfo");
            this.Fields.Add("BelegRabatt");
			this.Fields.Add("Vortext");

            // With the post-service setting the sender strip starts at the left edge instead of
            // its designer offset of 0.2 in.
            if (PrintJobSettings.usePostservice) this.subAbsender.Left = 0.0f;
			this.subAbsender.Report = this._rptAbsender;

		}

		// Setzt den Wert für Beleg_id als "Unikat" für das Deckblatt
		// das es nur einmal gedruckt wird
		private void sr_Deckblatt_FetchData(object sender, FetchEventArgs eArgs)
		{
            // FetchData also fires once with EOF set after the last row; that call is ignored.
            if (!eArgs.EOF)
            {
                string strBelegId = "";

                // Without a Beleg_id column the id stays empty, which fillDeckblattDaten turns
                // into "0".
                if (this.Fields.Contains("Beleg_id"))
                {
                    strBelegId = ReportHelper.GetString(this.Fields["Beleg_id"].Value);
                }

                // Only the first data row triggers filling, so later rows with another Beleg_id do
                // not change the cover fields.
                if (_belegId == null)
                {
                    _belegId = strBelegId;
                    fillDeckblattDaten(_belegId);
                }

            }

        }

		// Setzt die Belegdaten in die Felder des ersten Abschnitts
		private void fillDeckblattDaten(string belegId)
		{
			// An empty id becomes "0", giving the filter Id='0'.
			if (belegId.Length == 0)
			{
				belegId = "0";
			}

			// Single quotes are doubled for the DataTable filter syntax, e.g. O'1 becomes
			// Id='O''1'. With several matches the last one wins for assigned fields, while the
			// editor field keeps appending; with no match every field stays unset.
			DataRow[] foundRows = _dtBelege.Select("Id='" + belegId.Replace("'", "''") + "'");
			foreach (DataRow row in foundRows)
			{
				// Standortname
				
                this.Fields["bStandort_Zeile1"].Value = ReportHelper.GetStringTrimmed(row["Standort_Zeile1"]);
                // Builds "Zeile1, Zeile2, Zeile3". For A, B, C this gives "A, B, C". The comma
                // after Zeile2 depends on Zeile3, so with Zeile3 empty it is "A, B ", and with all
                // three empty it is two spaces, which ghEmpfaenger_Format trims to decide on the
                // label.
                if (!String.IsNullOrEmpty(ReportHelper.GetStringTrimmed(row["Standort_Zeile1"])))
                    this.Fields["bStandort_Zeile1"].Value += ",";
				this.Fields["bStandort_Zeile1"].Value += " " + ReportHelper.GetStringTrimmed(row["Standort_Zeile2"]);
                if (!String.IsNullOrEmpty(ReportHelper.GetStringTrimmed(row["Standort_Zeile3"])))
                    this.Fields["bStandort_Zeile1"].Value += ",";
				this.Fields["bStandort_Zeile1"].Value += " " + ReportHelper.GetStringTrimmed(row["Standort_Zeile3"]);
				// Bearbeiter
				this.Fields["bBelegMitarbeiter"].Value += " " + ReportHelper.GetStringTrimmed(row["Bearbeiter"]);
				// Belegdatum
				this.Fields["bBelegDatum"].Value = ReportHelper.GetDateTimeFromString(ReportHelper.GetString(row["BelegDatum"]));
				// Belegart, Belegnummer
                _strBelegart = ReportHelper.GetStringTrimmed(row["BelegArt"]);
				// For the PELNELIX variant with free numbers only the free number is printed;
				// otherwise the regular number is printed and a non-empty free number is added in
				// brackets.
				if (PrintJobSettings.firmenVersion == "PELNELIX"  && PrintJobSettings.freieBelegNr)
                {
                    // Gives "type free-number", e.g. "Rechnung 17", without the regular number.
                    this.Fields["bBelegArt"].Value = _strBelegart;
					this.Fields["bBelegArt"].Value += " " + ReportHelper.GetStringTrimmed(row["freieBelegNr"]);

                }
				else
                    if(PrintJobSettings.freieBelegNr)
                    {
                        // wenn freie Belegnummer verwendet wurde
                        this.Fields["bBelegArt"].Value = _strBelegart + " " + ReportHelper.GetStringTrimmed(row["BelegNr"]);
                        // Gives "type number (free)", e.g. "Rechnung 1001 (17)"; an empty free
                        // number adds no brackets.
                        string strFrei = ReportHelper.GetStringTrimmed(row["freieBelegNr"]);
                        if (!string.IsNullOrEmpty(strFrei))
                            this.Fields["bBelegArt"].Value += " (" + ReportHelper.GetStringTrimmed(row["freieBelegNr"]) + ")";
                    }
                    else
                {
                    // Without free numbers only the type and the regular number are printed.
                    this.Fields["bBelegArt"].Value = _strBelegart + " " + ReportHelper.GetStringTrimmed(row["BelegNr"]);
                }
				// MwSt. Label
				this.Fields["labelMwst"].Value = ReportHelper.GetStringTrimmed(row["mwstLabels"]);
				// MwSt. Betrag
				this.Fields["betraegeMwst"].Value = ReportHelper.GetStringTrimmed(row["mwstBetraege"]);
				decimal decMwSt = new decimal();
				// The VAT amount is parsed again as a number; exactly zero hides label, amount and
				// currency, and gfEmpfaenger_Format reads the same field to choose the layout.
				decMwSt = ReportHelper.GetDecimalFromObject(row["mwstBetraege"]);
				if (decMwSt == 0)
				{
					tbMwst.Visible = false;
					tbMwst1.Visible = false;
					txtZwischenWAEHRUNG.Visible = false;
				}
				// Zuschlag 
				this.Fields["zuschlagsText"].Value = ReportHelper.GetStringTrimmed(row["zuschlagsText"]);
				// Zuschlag Betrag
                this.Fields["zuschlagBerechnet"].Value = ReportHelper.GetStringTrimmed(row["zuschlagBerechnet"]);
				decimal decZus = new decimal();
				// Exactly zero hides the three surcharge controls; gfEmpfaenger_Format treats any
				// non-zero value, negative included, as a printed surcharge.
				decZus = ReportHelper.GetDecimalFromObject(row["zuschlagBerechnet"]);
				if (decZus == 0)
				{
					tbZuschlag_label.Visible = false;
					tbZuschlagBetrag.Visible = false;
					txtZuschlagWaehrung.Visible = false;
				}
				// Summe Netto
				decimal decSummeGesamtNetto = new decimal();
				// Rounded to two places with halves away from zero and formatted with N2 in the
				// current culture, e.g. 1234.565 becomes 1,234.57 or 1.234,57.
				this.Fields["SummeGesamtNetto"].Value = Math.Round(ReportHelper.GetDecimalFromObject(row["Errechnet_Gesamtpreis_netto"]), 2, MidpointRounding.AwayFromZero).ToString("N2");
				// Belegrabatt 
				decimal decBelegRabattBetrag = new decimal();
				decBelegRabattBetrag = Math.Round(ReportHelper.GetDecimalFromObject(row["Errechnet_BelegRabatt"]), 2, MidpointRounding.AwayFromZero);
				// The discount field is set only when the rounded amount exceeds zero (e.g. 50.005
				// gives " - 50.01"); gfEmpfaenger_Format relies on that by treating a non-empty
				// field as a printed discount.
				if (decBelegRabattBetrag > 0)
				{
					this.Fields["BelegRabatt"].Value = " - " + decBelegRabattBetrag.ToString("N2");
                    // The label shows the percentage from the Rabatt column with two decimals,
                    // followed by the translated word.
                    lblBelegrabatt.Text = ReportHelper.GetDecimalFromObject(row["Rabatt"]).ToString("N2") + " % " + Language.getString("RABATT");
				}
				else
				{
					// Zero or negative discounts hide the whole discount row.
					txtBelegRabattWAEHRUNG.Visible = false;
					lblBelegrabatt.Visible = false;
					txtBelegRabatt.Visible = false;
				}

				// Deckblattanmerkung
				if (PrintJobSettings.Deckblattdrucken && PrintJobSettings.DeckblattKopftext)
				{
					// Without both settings Vortext stays unset, so the header's rich text box
					// bound to it receives no value from this row.
					this.Fields["Vortext"].Value = ReportHelper.GetStringTrimmed(row["Vortext"]);
				}




				// Summe Brutto
				this.Fields["SummeGesamtBrutto"].Value = Math.Round(ReportHelper.GetDecimalFromObject(row["Errechnet_Gesamtpreis_brutto"]), 2, MidpointRounding.AwayFromZero).ToString("N2");

			}


		}

        private void ghAbsender_Format(object sender, EventArgs e)
        {
            // Depends on FetchData having stored _belegId first; an empty id is written back as
            // "0", matching the lookup in fillDeckblattDaten.
            if (_belegId.Length == 0)
            {
                _belegId = "0";
            }

            DataRow[] foundRows = _dtBelege.Select("Id='" + _belegId.Replace("'", "''") + "'");
            foreach (DataRow row in foundRows)
            {
                // With several matches the subreport keeps the last row; with none, aktRow is not
                // touched.
                _rptAbsender.aktRow = row;
            }
        }

		// Aktion beim Anzeigen eines Positionszeilenabschnitts
        private void detail_Format(object sender, EventArgs e)
        {
            // Alle Positionen (auch freistehende) haben eine Sortierungsnummer im aktuellen Beleg.
            // wird diese nicht gefüllt, dann handelt es sich um Unterabschnitte (Zuschlag, Nachlass, Alternativer Abschnitt)
            // hier setzen wir als Bezeichnung aber die Abschnittsnummer
            if (string.IsNullOrEmpty(ReportHelper.GetString(Fields["BezeichnungFuerAusdruck"].Value)))
            {
                // A row without a printed description shows the translated section word and its
                // sort number, e.g. "Abschnitt 3".
                tbBezeichnung.Text = Language.getString("ABSCHNITT") + " " + Fields["Sortierung"].Value.ToString();
            }

            // alternativer Abschnitt/alt. Position --> automatische Zusatzinfo
            if (ReportHelper.GetString(Fields["BezeichnungFuerAusdruck"].Value).Contains(Language.getString("LEGIERUNGSZUSCHLAG_NETTO")) ||
                ReportHelper.GetString(Fields["BezeichnungFuerAusdruck"].Value).Contains(Language.getString("ZUSCHLAG_ABSCHNITT_PELNELIX")))
            {
                // Descriptions containing either surcharge text are labelled as net amounts.
                txtZusatzinfo.Text = Language.getString("NETTOBETRAG");
            }
            else
            {
                // Only in the PELNELIX variant does the note depend on discounts: a positive row
                // discount or the hatRabattPosis flag gives the "net incl. discount" text,
                // otherwise the list-price text.
                if (PrintJobSettings.firmenVersion == "PELNELIX")
                {
                    // PELNELIX-spezifisch
                    if (ReportHelper.GetDecimalFromObject(Fields["Rabatt"].Value) > 0 || ReportHelper.GetBoolFromObject(Fields["hatRabattPosis"].Value))
                    {
                        txtZusatzinfo.Text = Language.getString("NETTO_INKL_RABATT");
                    }
                    else
                    {
                        txtZusatzinfo.Text = Language.getString("LISTENPREIS_RABATTFAEHIG");
                    }

                }
            }

            // Checked last, so an alternative section's note overrides any text set above.
            if (ReportHelper.GetString(Fields["BezeichnungFuerAusdruck"].Value).StartsWith(Language.getString("ALTERNATIV")))
            {
                txtZusatzinfo.Text = Language.getString("ALTERNATIVER_ABSCHNITT");
            }

        }

		private void sr_Deckblatt_ReportStart(object sender, EventArgs e)
		{
            // Either setting repeats the sender header on every page, including pages that have no
            // detail rows.
            if (PrintJobSettings.HeaderOnEveryPage || PrintJobSettings.BriefPapier)
            {
                ghAbsender.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
            }
            else
            {
                ghAbsender.RepeatStyle = RepeatStyle.None;
            }
		}


        private void ghEmpfaenger_Format(object sender, EventArgs e)
        {
            // Trimming matters because the location text can consist only of spaces; the label is
            // then hidden.
            if (ReportHelper.GetString(Fields["bStandort_Zeile1"].Value).Trim().Length == 0)
            {
                lblStandort.Visible = false;
            }
            
            // Currency captions are set from the language table each time the header is formatted,
            // replacing the designer text.
            txtGesamtNettoWAEHRUNG.Text = Language.getString("WAEHRUNG");
            txtBelegRabattWAEHRUNG.Text = Language.getString("WAEHRUNG");
            txtZwischenWAEHRUNG.Text = Language.getString("WAEHRUNG");
            txtGesamtWAEHRUNG.Text = Language.getString("WAEHRUNG");
            txtEuro.Text = Language.getString("WAEHRUNG");
            txtZuschlagWaehrung.Text = Language.getString("WAEHRUNG");
            lblStandort.Text = Language.getString("BAUVORHABEN");
           
        
        }

        private void gfEmpfaenger_Format(object sender, EventArgs e)
        {

            // Values from fillDeckblattDaten decide the layout; the discount counts as printed
            // only when its field string is non-empty.
            String sngRabatt = ReportHelper.GetString(Fields["BelegRabatt"].Value);
            bool bRabatt = (!String.IsNullOrEmpty(sngRabatt)); //ist Belegrabatt ausgewiesen

            bool bZuschlag = ReportHelper.GetDecimalFromObject(Fields["zuschlagBerechnet"].Value) != 0;

            // VAT counts only when positive, while the surcharge counts when non-zero.
            bool mwst = ReportHelper.GetDecimalFromObject(Fields["betraegeMwst"].Value) > 0; //ist mwst ausgewiesen? wenn nein, keine Änderung der Position der Summenzeile

            // Rabatt and Zuschlag together match no branch in _positioniere, so the designer
            // layout stays.
            _positioniere(bRabatt, bZuschlag, mwst);
        }

        // Die Gruppenfußzeile (GruFuBelegGruppe) anpassen.
        // Abhängig davon was ausgegeben werden muss, soll auch die Position zum Druck geändert werden.
        private void _positioniere(bool bRabatt, bool bZuschlag, bool mwst)
        {

            // With nothing between net and gross, the total moves up to the discount row at 0.303.
            // The double lines follow at about 0.303 + 0.197 + 0.031 = 0.531 and 0.562.
            if (!mwst && !bRabatt && !bZuschlag)
            {
            // keine Mwst

                // den Gesamtbetrag am Zwischenergebnis positionieren 
                lblGesamtbetrag.Location = lblBelegrabatt.Location;
                // den Betrag am Zwischenergebnis positionieren
                txtGesamtbetrag.Location = txtBelegRabatt.Location;
                // die WAEHRUNG positionieren
                txtGesamtWAEHRUNG.Location = txtBelegRabattWAEHRUNG.Location;
                // die GesamtsummenTrennlinien positionieren
                lineGesamt1.Location = new PointF(lblGesamtbetrag.Location.X, lblGesamtbetrag.Location.Y + lblGesamtbetrag.Height + 0.031f);
                // The second line sits 0.031 below the first to form a double rule.
                lineGesamt2.Location = new PointF(lineGesamt1.Location.X, lineGesamt1.Location.Y + 0.031f);
                lineVorGesamt.Visible = false;
            
            }
            else if (!bRabatt && bZuschlag)
            {
                // mit Zuschlag
                tbZuschlag_label.Location = new PointF(tbMwst1.Left, tbMwst1.Location.Y);
                // The surcharge row takes over the VAT row at 0.546 before VAT moves up to the
                // discount row at 0.303. Reversing this order would place both rows at 0.303. The
                // separator then lands at about 0.774.
                tbZuschlagBetrag.Location = new PointF(tbMwst.Left, tbMwst.Location.Y);
                txtZuschlagWaehrung.Location = new PointF(txtZwischenWAEHRUNG.Left, txtZwischenWAEHRUNG.Location.Y);
 
                tbMwst1.Location = new PointF(lblBelegrabatt.Left, lblBelegrabatt.Location.Y);
                tbMwst.Location = new PointF(txtBelegRabatt.Left, txtBelegRabatt.Location.Y);
                txtZwischenWAEHRUNG.Location = new PointF(txtBelegRabattWAEHRUNG.Left, txtBelegRabattWAEHRUNG.Location.Y);

                // den Gesamtbetrag am Zwischenergebnis positionieren 
                lineVorGesamt.Location = new PointF(tbZuschlag_label.Location.X, tbZuschlag_label.Location.Y + tbZuschlag_label.Height + 0.031f);
                // A horizontal line has Height 0, so the total row starts directly at the
                // separator.
                lblGesamtbetrag.Location = new PointF(tbZuschlag_label.Left, lineVorGesamt.Location.Y + lineVorGesamt.Height);
                // den Betrag am Zwischenergebnis positionieren
                txtGesamtbetrag.Location = new PointF(tbZuschlagBetrag.Left, lineVorGesamt.Location.Y + lineVorGesamt.Height);
                // die WAEHRUNG positionieren
                txtGesamtWAEHRUNG.Location = new PointF(txtZuschlagWaehrung.Left, lineVorGesamt.Location.Y + lineVorGesamt.Height);

 
                // die GesamtsummenTrennlinien positionieren
                this.lineGesamt1.Location = new PointF(lblGesamtbetrag.Left, lblGesamtbetrag.Location.Y + lblGesamtbetrag.Height + 0.01f);
                lineGesamt2.Location = new PointF(lineGesamt1.Left, lineGesamt1.Location.Y + 0.031f);
            }
            else if (bRabatt && !bZuschlag)
            {
                // mit Rabatt
                lineVorGesamt.Location = new PointF(tbMwst1.Location.X, tbMwst1.Location.Y + tbMwst1.Height + 0.031f);
                // The discount keeps its row and VAT stays at 0.546, so the separator and total go
                // below VAT at about 0.774.
                lblGesamtbetrag.Location = new PointF(tbMwst1.Left, lineVorGesamt.Location.Y + lineVorGesamt.Height);
                // den Betrag am Zwischenergebnis positionieren
                txtGesamtbetrag.Location = new PointF(tbMwst.Left, lineVorGesamt.Location.Y + lineVorGesamt.Height);
                // die WAEHRUNG positionieren
                txtGesamtWAEHRUNG.Location = new PointF(txtZwischenWAEHRUNG.Left, lineVorGesamt.Location.Y + lineVorGesamt.Height);

                // die GesamtsummenTrennlinien positionieren
                this.lineGesamt1.Location = new PointF(lblGesamtbetrag.Left, lblGesamtbetrag.Location.Y + lblGesamtbetrag.Height + 0.01f);
                lineGesamt2.Location = new PointF(lineGesamt1.Left, lineGesamt1.Location.Y + 0.031f);
            }
            else if (!bRabatt && !bZuschlag)
            {
                // nur Mwst
                tbMwst1.Location = new PointF(lblBelegrabatt.Left, lblBelegrabatt.Location.Y);
                // Reached only with VAT and neither discount nor surcharge. VAT moves up to 0.303,
                // the separator and total follow at about 0.531, and the double lines at about
                // 0.738 and 0.769.
                tbMwst.Location = new PointF(txtBelegRabatt.Left, txtBelegRabatt.Location.Y);
                txtZwischenWAEHRUNG.Location = new PointF(txtBelegRabattWAEHRUNG.Left, txtBelegRabattWAEHRUNG.Location.Y);

                // den Gesamtbetrag am Zwischenergebnis positionieren 
                lineVorGesamt.Location = new PointF(tbMwst1.Location.X, tbMwst1.Location.Y + tbMwst1.Height + 0.031f);
                lblGesamtbetrag.Location = new PointF(tbMwst1.Left, lineVorGesamt.Location.Y + lineVorGesamt.Height);
                // den Betrag am Zwischenergebnis positionieren
                txtGesamtbetrag.Location = new PointF(tbMwst.Left, lineVorGesamt.Location.Y + lineVorGesamt.Height);
                // die WAEHRUNG positionieren
                txtGesamtWAEHRUNG.Location = new PointF(txtZwischenWAEHRUNG.Left, lineVorGesamt.Location.Y + lineVorGesamt.Height);

                // die GesamtsummenTrennlinien positionieren
                this.lineGesamt1.Location = new PointF(lblGesamtbetrag.Left, lblGesamtbetrag.Location.Y + lblGesamtbetrag.Height + 0.01f);
                lineGesamt2.Location = new PointF(lineGesamt1.Left, lineGesamt1.Location.Y + 0.031f);
            }

            /* bei mehreren angezeigten Zeilen in der Gruppenfußzeile gibt es Mindestabstände 
             * in den Positionen,zur besseren Darstellung
               Nur MwSt
                              0.546
               SummeGesamtNetto            0.045
               BelegtRabatt
               Gesamtbetrag
             
             Rabatt und MwSt 
                              0.546
               SummeGesamtNetto            0.303
               BelegtRabatt
               Gesamtbetrag
 
             Zuschlag und MwSt
                              0.546
               SummeGesamtNetto            0.774
               BelegtRabatt
               Gesamtbetrag
            

            */

        }
	}
}
