/*
 * Handles the data side of the document editor: new documents get defaults from their project and
 * customer, the payment-type and document-type combo boxes are filled, data is copied in from
 * another document, default header and footer texts are loaded, and documents are saved. The bound
 * document object `beleg` is shared state for every method here, and the section tabs in
 * `schoTabAbschnitte` mirror `beleg.BelegGruppen`. A save runs in a fixed order: draw and check a
 * number, rebuild the surcharge sections and their tabs, copy the computed totals into the stored
 * ones, persist, then clear the modified state and refresh the header and bindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Controls;
using pro.handwerk.net.database;
using pro.handwerk.net.Forms;
using pro.handwerk.net.Forms.Belege;
using pro.handwerk.net.Forms.Settings;
using pro.handwerk.net.Forms.Tools;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Klassen.Belege;
using pro.handwerk.net.Klassen.Settings;
using GrapeCity.ActiveReports;

namespace pro.handwerk.net
{
	public partial class belegEditSizable : SchoUserControl, ISchoUserControl, ISchoUserControlCopyable, ISchoUserControlReturnId
	{
		/// <summary>
		/// Fills a freshly reset document with project and customer ids, the current employee as
		/// editor, and dates. Project data is copied only for a positive project id that loads.
		/// Recipient data comes from the customer's main contact. External customer data is used
		/// only when there is no customer id.
		/// </summary>
		private void initAfterReset()
		{
			this.beleg.ProjekteId = this.projektId;
			this.beleg.KundenId = this.kundenId;
			string mitarbeiterName = programSettings.Instance.MitarbeiterName;
			this.beleg.Bearbeiter = mitarbeiterName;
			// Each successful save locks the year box, so a new document has to unlock it to let
			// its year be chosen again.
			this.txtBelegjahr.ReadOnly = false;
			if (this.projektId > 0L)
			{
				// If the project does not load (null), the address lines and discount keep their
				// reset values.
				AbsProjekt absProjekt = SchoDatabaseObjekt.db_load<AbsProjekt>(this.projektId, 0, null);
				if (absProjekt != null)
				{
					this.beleg.Standort_Zeile1 = absProjekt.Anschrift1;
					this.beleg.Standort_Zeile2 = absProjekt.Anschrift2;
					this.beleg.Standort_Zeile3 = absProjekt.Anschrift3;
					this.beleg.Rabatt = absProjekt.Rabatt;
				}
			}
			if (this.kundenId > 0L)
			{
				pro.handwerk.net.database.Kunden kunden = SchoDatabaseObjekt.db_load<pro.handwerk.net.database.Kunden>(this.kundenId, 99, null);
				// A customer without a main contact person leaves the recipient fields empty.
				if (kunden != null && kunden.hauptAnsprechpartner != null)
				{
					Person hauptAnsprechpartner = kunden.hauptAnsprechpartner;
					this.beleg.Empfaenger_Anrede = hauptAnsprechpartner.Anrede;
					this.beleg.Empfaenger_Vorname = hauptAnsprechpartner.Vorname;
					this.beleg.Empfaenger_Nachname = hauptAnsprechpartner.Nachname;
					this.beleg.Empfaenger_Zusatz = hauptAnsprechpartner.Zusatz;
					this.beleg.Empfaenger_Strasse = hauptAnsprechpartner.Strasse;
					this.beleg.Empfaenger_Plz = hauptAnsprechpartner.Plz;
					this.beleg.Empfaenger_Ort = hauptAnsprechpartner.Ort;
					this.beleg.Empfaenger_Land = hauptAnsprechpartner.Land;
					this.beleg.Empfaenger_Telefon = hauptAnsprechpartner.Telefon;
					this.beleg.Empfaenger_Telefon2 = hauptAnsprechpartner.Telefon2;
					this.beleg.Empfaenger_Mobil = hauptAnsprechpartner.Mobil;
					this.beleg.Empfaenger_Email = hauptAnsprechpartner.Email;
					this.beleg.Aussendienst = hauptAnsprechpartner.Aussendienst;
				}
			}
			else if (!string.IsNullOrEmpty(this.strGenesisKnr) && this.genesisAktiv)
			{
				// Reached only when the customer id is zero or less, the external customer number
				// is set and the integration is active.
				this.setGenesisBelegDaten();
			}
			// Every document passing through here starts as an offer with today's date and year,
			// whatever type was set before.
			this.beleg.BelegArt = "ANGEBOT";
			this.beleg.BelegDatum = DateTime.Now.ToShortDateString();
			this.beleg.BelegJahr = DateTime.Now.Year;
			// The cancellation date is always filled, with 1 January 1950 as a short date string.
			this.beleg.StornoDatum = DateTime.Parse("01.01.1950").ToShortDateString();
		}

		/// <summary>
		/// Builds one row per `Zahlarten` value, in enum order. The value column holds the enum
		/// itself, and the display text is looked up under "ZAHLART_" plus the upper-cased name, so
		/// a member X uses key ZAHLART_X.
		/// </summary>
		private void fillZahlarten()
		{
			// The handler is detached while the data source is replaced. Binding the source would
			// otherwise fire SelectedValueChanged for the first entry.
			this.cmbZahlart.SelectedValueChanged -= this.cmbZahlart_SelectedValueChanged;
			this.cmbZahlart.ValueMember = "ZahlartName";
			this.cmbZahlart.DisplayMember = "ZahlartDisplay";
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("ZahlartName");
			dataTable.Columns.Add("ZahlartDisplay");
			foreach (object obj in Enum.GetValues(typeof(Zahlarten)))
			{
				Zahlarten zahlarten = (Zahlarten)obj;
				object[] values = new object[]
				{
					zahlarten,
					Language.getString("ZAHLART_" + zahlarten.ToString().ToUpper())
				};
				dataTable.Rows.Add(values);
			}
			this.cmbZahlart.DataSource = dataTable;
			// Reattached only after binding, so the handler sees later selection changes but not
			// the one caused by the new data source.
			this.cmbZahlart.SelectedValueChanged += this.cmbZahlart_SelectedValueChanged;
		}

		/// <summary>
		/// The firm version is checked first, then the version type, and the first match decides
		/// the list. A setup matching none of these binds a table with columns but no rows.
		/// </summary>
		private void fillBelegarten()
		{
			this.cmbBelegArt.ValueMember = "BelegartName";
			this.cmbBelegArt.DisplayMember = "BelegartDisplay";
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("BelegartName");
			dataTable.Columns.Add("BelegartDisplay");
			if (programSettings.firmenVersion == "CH")
			{
				// One array is reused for every row. `Rows.Add` copies the values into a new row,
				// so overwriting the array afterwards leaves the earlier rows unchanged.
				object[] values = new object[]
				{
					Belegarten.ANGEBOT,
					Language.getString("BELEGART_" + Belegarten.ANGEBOT.ToString().ToUpper())
				};
				dataTable.Rows.Add(values);
				values[0] = Belegarten.AUFTRAGSBESTAETIGUNG;
				values[1] = Language.getString("BELEGART_" + Belegarten.AUFTRAGSBESTAETIGUNG.ToString().ToUpper());
				dataTable.Rows.Add(values);
				values[0] = Belegarten.LIEFERSCHEIN;
				values[1] = Language.getString("BELEGART_" + Belegarten.LIEFERSCHEIN.ToString().ToUpper());
				dataTable.Rows.Add(values);
				values[0] = Belegarten.RECHNUNG;
				values[1] = Language.getString("BELEGART_" + Belegarten.RECHNUNG.ToString().ToUpper());
				dataTable.Rows.Add(values);
				values[0] = Belegarten.BESTELLUNG;
				values[1] = Language.getString("BELEGART_" + Belegarten.BESTELLUNG.ToString().ToUpper());
				dataTable.Rows.Add(values);
				values[0] = Belegarten.VORLAGE;
				values[1] = Language.getString("BELEGART_" + Belegarten.VORLAGE.ToString().ToUpper());
				dataTable.Rows.Add(values);
			}
			else if (programSettings.firmenVersion == "PRITALIX")
			{
				object[] values2 = new object[]
				{
					Belegarten.ANGEBOT,
					Language.getString("BELEGART_" + Belegarten.ANGEBOT.ToString().ToUpper())
				};
				dataTable.Rows.Add(values2);
				values2[0] = Belegarten.EINGANGSRECHNUNG;
				values2[1] = Language.getString("BELEGART_" + Belegarten.EINGANGSRECHNUNG.ToString().ToUpper());
				dataTable.Rows.Add(values2);
				values2[0] = Belegarten.RECHNUNG;
				values2[1] = Language.getString("BELEGART_" + Belegarten.RECHNUNG.ToString().ToUpper());
				dataTable.Rows.Add(values2);
				values2[0] = Belegarten.GUTSCHRIFT;
				values2[1] = Language.getString("BELEGART_" + Belegarten.GUTSCHRIFT.ToString().ToUpper());
				dataTable.Rows.Add(values2);
				values2[0] = Belegarten.FREIE_RECHNUNG;
				values2[1] = Language.getString("BELEGART_" + Belegarten.FREIE_RECHNUNG.ToString().ToUpper());
				dataTable.Rows.Add(values2);
			}
			else if (programSettings.versionType == VersionTypes.Professional)
			{
				// The professional version lists every `Belegarten` member except `MAHNUNG`, in
				// enum order.
				foreach (object obj in Enum.GetValues(typeof(Belegarten)))
				{
					Belegarten belegarten = (Belegarten)obj;
					if (belegarten != Belegarten.MAHNUNG)
					{
						object[] values3 = new object[]
						{
							belegarten,
							Language.getString("BELEGART_" + belegarten.ToString().ToUpper())
						};
						dataTable.Rows.Add(values3);
					}
				}
			}
			else if (programSettings.versionType == VersionTypes.Scio)
			{
				object[] values4 = new object[]
				{
					Belegarten.ANGEBOT,
					Language.getString("BELEGART_" + Belegarten.ANGEBOT.ToString().ToUpper())
				};
				dataTable.Rows.Add(values4);
				values4[0] = Belegarten.AUSSCHREIBUNG;
				values4[1] = Language.getString("BELEGART_" + Belegarten.AUSSCHREIBUNG.ToString().ToUpper());
				dataTable.Rows.Add(values4);
				values4[0] = Belegarten.BESTELLUNG;
				values4[1] = Language.getString("BELEGART_" + Belegarten.BESTELLUNG.ToString().ToUpper());
				dataTable.Rows.Add(values4);
				values4[0] = Belegarten.VORLAGE;
				values4[1] = Language.getString("BELEGART_" + Belegarten.VORLAGE.ToString().ToUpper());
				dataTable.Rows.Add(values4);
			}
			this.cmbBelegArt.DataSource = dataTable;
		}

		/// <summary>
		/// Copies the content of document `b` into the current document. Ids, type and number stay
		/// as they are.
		/// </summary>
		private void setBelegDaten(Beleg b)
		{
			this.beleg.BelegDatum = b.BelegDatum;
			this.beleg.BelegJahr = b.BelegJahr;
			this.beleg.Rabatt = b.Rabatt;
			this.beleg.AusfuehrungsDatum = b.AusfuehrungsDatum;
			this.beleg.ZahlungsFristDatum = b.ZahlungsFristDatum;
			this.beleg.BelegZahlartId = b.BelegZahlartId;
			this.beleg.Gebucht = b.Gebucht;
			this.beleg.BelegSkontoId = b.BelegSkontoId;
			this.beleg.Skonto = b.Skonto;
			this.beleg.SkontoFaehig = b.SkontoFaehig;
			this.beleg.Bezahlt = b.Bezahlt;
			// Recipient fields are taken from `b` only when the current document has no customer.
			// A linked customer keeps the recipient data already set.
			if (this.beleg.KundenId == 0L)
			{
				this.beleg.Empfaenger_Anrede = b.Empfaenger_Anrede;
				this.beleg.Empfaenger_Vorname = b.Empfaenger_Vorname;
				this.beleg.Empfaenger_Nachname = b.Empfaenger_Nachname;
				this.beleg.Empfaenger_Zusatz = b.Empfaenger_Zusatz;
				this.beleg.Empfaenger_Strasse = b.Empfaenger_Strasse;
				this.beleg.Empfaenger_Plz = b.Empfaenger_Plz;
				this.beleg.Empfaenger_Ort = b.Empfaenger_Ort;
				this.beleg.Empfaenger_Land = b.Empfaenger_Land;
				this.beleg.Empfaenger_Email = b.Empfaenger_Email;
				this.beleg.Empfaenger_Steuernummer = b.Empfaenger_Steuernummer;
				this.beleg.Empfaenger_UId = b.Empfaenger_UId;
			}
			// Address and delivery lines are filled from `b` only where they are still null or
			// empty. Lines already set, for example from the project in `initAfterReset`, win over
			// `b`.
			if (string.IsNullOrEmpty(this.beleg.Standort_Zeile1))
			{
				this.beleg.Standort_Zeile1 = b.Standort_Zeile1;
			}
			if (string.IsNullOrEmpty(this.beleg.Standort_Zeile2))
			{
				this.beleg.Standort_Zeile2 = b.Standort_Zeile2;
			}
			if (string.IsNullOrEmpty(this.beleg.Standort_Zeile3))
			{
				this.beleg.Standort_Zeile3 = b.Standort_Zeile3;
			}
			if (string.IsNullOrEmpty(this.beleg.Lieferanschrift1))
			{
				this.beleg.Lieferanschrift1 = b.Lieferanschrift1;
			}
			if (string.IsNullOrEmpty(this.beleg.Lieferanschrift2))
			{
				this.beleg.Lieferanschrift2 = b.Lieferanschrift2;
			}
			if (string.IsNullOrEmpty(this.beleg.Lieferanschrift3))
			{
				this.beleg.Lieferanschrift3 = b.Lieferanschrift3;
			}
			if (string.IsNullOrEmpty(this.beleg.Lieferanschrift4))
			{
				this.beleg.Lieferanschrift4 = b.Lieferanschrift4;
			}
			this.beleg.Vortext = b.Vortext;
			// The plain-text copies are read from the rich text boxes as they are now, not from
			// `b`.
			this.beleg.Vortext_as_Text = this.rtbKopf.Text;
			this.beleg.Fusstext = b.Fusstext;
			this.beleg.Fusstext_as_Text = this.rtbFuss.Text;
			this.beleg.Festpreis = b.Festpreis;
			this.beleg.MitText = b.MitText;
			this.beleg.Lieferzeit = b.Lieferzeit;
			// Totals are copied as stored. `save` later overwrites them with the computed totals.
			this.beleg.Gesamtpreis_netto = b.Gesamtpreis_netto;
			this.beleg.Gesamtpreis_brutto = b.Gesamtpreis_brutto;
			this.beleg.Bearbeiter = b.Bearbeiter;
			this.beleg.Storno = b.Storno;
			this.beleg.StornoDatum = b.StornoDatum;
			this.beleg.BlankoAngebot = b.BlankoAngebot;
		}

		/// <summary>
		/// Each handler is removed before it is added, so repeated loads leave exactly one
		/// subscription.
		/// </summary>
		private void belegEdit_Load(object sender, EventArgs e)
		{
			Application.DoEvents();
			this.chxFestpreis.CheckStateChanged -= this.checkBox1_CheckStateChanged;
			this.chxFestpreis.CheckStateChanged += this.checkBox1_CheckStateChanged;
			this.chxAusschreibungstext.CheckStateChanged -= this.checkBox2_CheckStateChanged;
			this.chxAusschreibungstext.CheckStateChanged += this.checkBox2_CheckStateChanged;
			this.OnShown(new EventArgs());
			// The designer text serves as the translation key and is replaced by its translation.
			// A second run would look up the already translated text as a key.
			this.chxFestpreis.Text = Language.getString(this.chxFestpreis.Text);
			this.chxAusschreibungstext.Text = Language.getString(this.chxAusschreibungstext.Text);
			this.chxBelegOhneRabatt.Text = Language.getString(this.chxBelegOhneRabatt.Text);
			this.chxOhnePreise.Text = Language.getString(this.chxOhnePreise.Text);
			this.chxBlankoAngebot.Text = Language.getString(this.chxBlankoAngebot.Text);
			// One firm version gets its own labels for the net and gross sums.
			if (programSettings.firmenVersion == "PELNELIX")
			{
				this.lblSummeNetto.Text = Language.getString("SUMME_NETTO_PELNELIX");
			}
			if (programSettings.firmenVersion == "PELNELIX")
			{
				this.lblSummeBrutto.Text = Language.getString("SUMME_BRUTTO_PELNELIX");
			}
		}

		/// <summary>
		/// Looks up the default text block in two steps. First it asks for a block matching both
		/// the document type and the payment type, then for one of the same type with no payment
		/// type. For an offer, the fallback query is BelegArt = 'ANGEBOT' AND Zahlart empty or
		/// NULL. If neither step finds a block, both texts are cleared.
		/// </summary>
		private void loadBelegStandard()
		{
			string belegArt = this.beleg.BelegArt;
			queryInfo qi = new queryInfo();
			queryGenerator queryGenerator = new queryGenerator(typeof(BelegStandardBaustein), 0, "", "", 1, null);
			queryGenerator.WhereString = string.Concat(new string[]
			{
				"WHERE BelegArt='",
				(belegArt ?? "").Replace("'", "''"),
				"' AND Zahlart='",
				this.beleg.ZahlartAsEnum.ToString(),
				"'"
			});
			queryGenerator.noEvents = true;
			qi.addQueryType(typeof(BelegStandardBaustein), queryGenerator);
			// With id 0, the record is chosen by the query registered in `qi`, not by id.
			BelegStandardBaustein belegStandardBaustein = SchoDatabaseObjekt.db_load<BelegStandardBaustein>(0L, 99, qi);
			if (belegStandardBaustein == null)
			{
				queryGenerator.WhereString = string.Concat(new string[]
				{
					"WHERE BelegArt = '",
					this.beleg.BelegArtAsEnum.ToString(),
					"' AND (Zahlart IS NULL OR Zahlart ='')"
				});
				// The same generator is registered again with its new where clause, replacing the
				// first query for this type.
				qi.addQueryType(typeof(BelegStandardBaustein), queryGenerator);
				belegStandardBaustein = SchoDatabaseObjekt.db_load<BelegStandardBaustein>(0L, 99, qi);
			}
			if (belegStandardBaustein != null)
			{
				this.beleg.Vortext = belegStandardBaustein.Kopf;
				// The plain text comes from the header box, not from the block's own text.
				this.beleg.Vortext_as_Text = this.rtbKopf.Text;
				this.beleg.Fusstext = belegStandardBaustein.Fuss;
				this.beleg.Fusstext_as_Text = this.rtbFuss.Text;
				return;
			}
			this.beleg.Vortext = "";
			this.beleg.Vortext_as_Text = "";
			this.beleg.Fusstext = "";
			this.beleg.Fusstext_as_Text = "";
		}

		private void fuelleAdressen()
		{
			this.kunde = SchoDatabaseObjekt.db_load<pro.handwerk.net.database.Kunden>(this.beleg.KundenId, 2, null);
			if (this.kunde != null && this.kunde.personenListe.Count > 0)
			{
				Person person = this.kunde.personenListe[0];
				this.beleg.Empfaenger_Anrede = person.Anrede;
				this.beleg.Empfaenger_Vorname = person.Vorname;
				this.beleg.Empfaenger_Nachname = person.Nachname;
				this.beleg.Empfaenger_Zusatz = person.Zusatz;
				this.beleg.Empfaenger_Strasse = person.Strasse;
				this.beleg.Empfaenger_Plz = person.Plz;
				this.beleg.Empfaenger_Ort = person.Ort;
				this.beleg.Empfaenger_Land = person.Land;
				this.beleg.Empfaenger_Telefon = person.Telefon;
				this.beleg.Empfaenger_Telefon2 = person.Telefon2;
				this.beleg.Empfaenger_Mobil = person.Mobil;
				this.beleg.Empfaenger_Email = person.Email;
				this.beleg.Standort_Zeile1 = person.GesamtName;
				this.beleg.Standort_Zeile2 = person.Strasse;
				this.beleg.Standort_Zeile3 = (person.Plz + " " + person.Ort).Trim();
			}
		}

		/// <summary>
		/// Collects the rows selected in the article list as positions from the chosen catalogue,
		/// then adds them all with a single `addToListe` call.
		/// </summary>
		private void l_ArtikelUebernehmen()
		{
			belegPositionHelper belegPositionHelper = new belegPositionHelper();
			// Keep-connected is switched on for the loop of loads and off before the positions
			// reach the document.
			programSettings.dbase.Instance.SetKeepConnectedStatus(true);
			foreach (object obj in this.artikelListe.pgvArtikel.SelectedRows)
			{
				Artikel pos = (Artikel)((DataGridViewRow)obj).DataBoundItem;
				belegPositionHelper.Add(pos.Artikel_ID, this.artikelListe.gewaehlterKatalog);
			}
			programSettings.dbase.Instance.SetKeepConnectedStatus(false);
			this.addToListe(belegPositionHelper.listePositionen);
		}

		private void beleg_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Any property change on the document makes discarding possible.
			this.btnDiscard.Enabled = true;
		}

		private void preisUpdate(object sender, InsertOrDeleteEventArgs e)
		{
		}

		/// <summary>
		/// The net and gross total fields can be edited only for a fixed-price document. Otherwise
		/// the computed totals are re-announced to the bound fields; Mono's binding source passes no
		/// property change of its one object on, so the fields read the document again.
		/// </summary>
		public void BerechneGesamtBetrag()
		{
			if (this.beleg.Festpreis)
			{
				this.txtNettoGesamt.ReadOnly = false;
				this.txtBruttoGesamt.ReadOnly = false;
			}
			else
			{
				this.txtNettoGesamt.ReadOnly = true;
				this.txtBruttoGesamt.ReadOnly = true;
			}
			this.beleg.raisePropertyChanged("Errechnet_Gesamtpreis_brutto");
			this.beleg.raisePropertyChanged("Errechnet_Gesamtpreis_netto");
			this.mainBindingSource.ResetBindings(false);
		}

		/// <summary>
		/// True marks unsaved changes with a red indicator, and false marks the saved state with
		/// green.
		/// </summary>
		private void modifyStatusChanged(object sender, bool status)
		{
			if (status)
			{
				this.needSave = true;
				this.pictureBox1.Image = Grafik.indicator_red;
				return;
			}
			this.needSave = false;
			this.pictureBox1.Image = Grafik.indicator_green;
		}

		private void a_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		private void save(Beleg toSave)
		{
			// The editor rule depends on the firm version. One version keeps the existing editor
			// and turns null into an empty string. The others overwrite it with the current
			// employee's name, but only when that name is set and the document is modified.
			if (programSettings.firmenVersion == "CH")
			{
				if (string.IsNullOrEmpty(this.beleg.Bearbeiter))
				{
					this.beleg.Bearbeiter = "";
				}
			}
			else if (!string.IsNullOrEmpty(programSettings.Instance.MitarbeiterName) && this.beleg.isModified)
			{
				this.beleg.Bearbeiter = programSettings.Instance.MitarbeiterName;
			}
			// For one firm version, a modified document first shows a notice, and Cancel aborts
			// the save before anything has changed.
			if (programSettings.firmenVersion == "MELLAVIO" && this.beleg.isModified && new frmHinweisRabatteMellavio().ShowDialog() == DialogResult.Cancel)
			{
				return;
			}
			this.label1.Visible = false;
			bool flag = false;
			string text = "";
			// `&&` binds tighter than `||`, so a number is drawn for a new modified document, and
			// for any document whose number is null or empty.
			if (toSave.Id == 0L && toSave.isModified || string.IsNullOrEmpty(toSave.BelegNr))
			{
				// A template asks for its name. The name is stored and `resetVorlage` runs before
				// the Cancel result is checked, and Cancel then ends the save.
				if (toSave.BelegArtAsEnum == Belegarten.VORLAGE)
				{
					selectTextForm selectTextForm = new selectTextForm(Language.getString("EINGABE_VORLAGENNAME"));
					selectTextForm.ShowDialog();
					string textfromTXT = selectTextForm.getTextfromTXT();
					toSave.VorlagenName = textfromTXT;
					this.resetVorlage(toSave);
					if (selectTextForm.res == DialogResult.Cancel)
					{
						return;
					}
				}
				// The marker "ueber" stands for an exhausted number range. The number is cleared,
				// the range editor opens and the save is flagged as failed.
				toSave.BelegNr = NummernKreise.getBelegNummer(toSave.BelegArt, toSave.BelegJahr.ToString(), null);
				if (toSave.BelegNr == "ueber")
				{
					text = Language.getString("WARNUNG_NUMMERNKREISE_UEBERSCHRITTEN");
					formHelper.openForm("", FindForm(), null, new NummernKreise(toSave.BelegArt, toSave.BelegJahr.ToString()), true, false, true);
					toSave.BelegNr = "";
					flag = true;
				}
				// An empty number from the range also fails the save and opens the range editor.
				if (!flag && (toSave.BelegNr == null || toSave.BelegNr == ""))
				{
					flag = true;
					text = Language.getString("WARNUNG_NUMMERNKREISE_LEER");
					formHelper.openForm("", FindForm(), null, new NummernKreise(toSave.BelegArt, toSave.BelegJahr.ToString()), true, false, true);
				}
				// A number already present in the document table fails the save. The number is
				// cleared so the next save draws again.
				if (!flag && programSettings.dbase.Instance.ExecuteQuery("SELECT Id FROM " + toSave.databaseName + " WHERE BelegNr = '" + toSave.BelegNr.Replace("'", "''") + "'").Rows.Count > 0)
				{
					flag = true;
					text = Language.getString("WARNUNG_BELEGNUMMER_DOPPELT") + " (" + toSave.BelegNr + ")";
					toSave.BelegNr = "";
					formHelper.openForm("", FindForm(), null, new NummernKreise(toSave.BelegArt, toSave.BelegJahr.ToString()), true, false, true);
				}
				else if (!flag)
				{
					// The range counter is advanced only once the number is accepted, by storing
					// the range's next value as the current number.
					long naechste = NummernKreise.loadKreisByName(toSave.BelegArt, toSave.BelegJahr.ToString()).Naechste;
					NummernKreise.setAktuelleBelegNummer(toSave.BelegArt, naechste, toSave.BelegJahr);
				}
			}
			// Each enabled surcharge check removes the old surcharge section and adds a fresh one.
			// `reloadGrid` then rebuilds the tabs to match.
			if (Konfiguration.Instance.LZaktivieren)
			{
				this.checkeLZ();
				this.reloadGrid(toSave);
			}
			if (Konfiguration.Instance.Edelaktivieren)
			{
				this.checkeEZ();
				this.reloadGrid(toSave);
			}
			this.beleg.getZuschlagsDaten();
			// The stored totals are replaced by the computed ones on every pass, including when
			// the save then fails.
			toSave.Gesamtpreis_brutto = toSave.Errechnet_Gesamtpreis_brutto;
			toSave.Gesamtpreis_netto = toSave.Errechnet_Gesamtpreis_netto;
			this.schoTabAbschnitte.Visible = true;
			// On failure, the message appears in `label1` and nothing is written. The rebuilt
			// sections and copied totals stay in memory.
			if (flag)
			{
				this.label1.Visible = true;
				this.label1.Text = text;
				return;
			}
			// From here on the save succeeds, so the year is locked, since the drawn number
			// depends on it.
			this.txtBelegjahr.ReadOnly = true;
			if (toSave.BelegArtAsEnum == Belegarten.LIEFERSCHEIN)
			{
				// A delivery note is saved without an invoice link.
				toSave.RechnungsId = 0L;
			}
			// The document list shows the customer's name as stored with the document.
			Kunden kd = SchoDatabaseObjekt.db_load<Kunden>(toSave.KundenId, 0, null);
			toSave.KundenName = kd == null ? "" : kd.Name;
			SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Beleg>(null, toSave, "", null, false, ""), true);
			ObjectHelper.setNewState(toSave);
			// An invoice that lists delivery notes writes its own id into each of them after it
			// has been saved.
			if (toSave.LieferscheinIds != null && toSave.LieferscheinIds.Count > 0)
			{
				this.updateLieferschein(toSave.LieferscheinIds, toSave);
			}
			this.beleg.isModified = false;
			this.modifyStatusChanged(this, false);
			// The header is shown in the tab page when the control sits in one, otherwise in the
			// form's title.
			if (this.Parent != null)
			{
				if (this.Parent is TabPage)
				{
					((TabPage)this.Parent).Text = this.getHeaderText();
				}
				else
				{
					this.FindForm().Text = this.getHeaderText();
				}
			}
			// Keeps the saved record's id, so a new document is treated from now on as the stored
			// one.
			this.belegId = this.beleg.Id;
			// Mono's BindingSource passes no PropertyChanged of its one object on: the boxes show the
			// drawn number only when read again.
			this.mainBindingSource.ResetBindings(false);
		}

		/// <summary>
		/// Sends one update per delivery note id, setting its `RechnungsId` to the invoice's id. An
		/// empty list writes nothing.
		/// </summary>
		private void updateLieferschein(List<long> lieferscheinIds, Beleg rechnung)
		{
			foreach (long arg in lieferscheinIds)
			{
				programSettings.dbase.Instance.ExecuteNonQuery("UPDATE `belege` SET RechnungsId='" + rechnung.Id + "' WHERE Id = '" + arg + "'");
			}
		}

		/// <summary>
		/// Rebuilds the stainless-steel surcharge section. Before removing the old section, it
		/// keeps the discount of the last position with a positive discount; for discounts 0, 5 and
		/// 3 it keeps 3. That discount is passed to the new section, which is added only when it
		/// has positions.
		/// </summary>
		private void checkeEZ()
		{
			int edelstahlzuschlagIndex = this.getEdelstahlzuschlagIndex();
			decimal num = 0m;
			if (edelstahlzuschlagIndex >= 0)
			{
				foreach (BelegPosition belegPosition in this.beleg.BelegGruppen.liste[edelstahlzuschlagIndex].posListe)
				{
					if (belegPosition.Rabatt > 0m)
					{
						num = belegPosition.Rabatt;
					}
				}
				// List-change events are off for the removal only, so the bound views do not react
				// to the section disappearing.
				this.beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
				this.beleg.BelegGruppen.removeItem(this.beleg.BelegGruppen.liste[edelstahlzuschlagIndex]);
				this.beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
			}
			this.schoTabAbschnitte.Visible = false;
			BelegGruppe belegGruppe = null;
			belegGruppe = this.beleg.getEzAbschnitt(num);
			if (belegGruppe != null && belegGruppe.BelegPositionen.getCount() > 0)
			{
				this.addBelegGruppe(belegGruppe);
			}
			else
			{
				belegGruppe = null;
			}
			this.schoTabAbschnitte.Visible = true;
		}

		/// <summary>
		/// Removes any alloy surcharge section, then builds it again, as a percentage or as an
		/// amount depending on configuration. If the mixed calculation is done and no separate
		/// surcharge is wanted, it returns early and the section stays removed.
		/// </summary>
		private void checkeLZ()
		{
			int lzIndex = this.getLzIndex();
			if (lzIndex >= 0)
			{
				this.beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
				this.beleg.BelegGruppen.removeItem(this.beleg.BelegGruppen.liste[lzIndex]);
				this.beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
			}
			if (this.beleg.MischkalkulationDone && !this.beleg.LegierungszuschlagExtra)
			{
				return;
			}
			this.schoTabAbschnitte.Visible = false;
			BelegGruppe belegGruppe = null;
			if (Konfiguration.Instance.LZ_Prozentual)
			{
				belegGruppe = this.beleg.getlzAbschnittProzentual();
			}
			else
			{
				belegGruppe = this.beleg.getlzAbschnitt();
			}
			if (belegGruppe != null && belegGruppe.BelegPositionen.getCount() > 0)
			{
				// Sections with the alloy option get the configured additional label, or the
				// translated default when no label is configured.
				if (this.beleg.hatAbschnittOptionLZ())
				{
					if (!string.IsNullOrEmpty(Konfiguration.Instance.LZ_Text_14539))
					{
						belegGruppe.Zusatzbezeichnung = Konfiguration.Instance.LZ_Text_14539;
					}
					else
					{
						belegGruppe.Zusatzbezeichnung = Language.getString("TEXT_MAT_14539");
					}
				}
				this.addBelegGruppe(belegGruppe);
			}
			else
			{
				belegGruppe = null;
			}
			this.schoTabAbschnitte.Visible = true;
		}

		/// <summary>
		/// Returns the index of the first section named exactly "ZUSCHLAG", or -1 when there is
		/// none.
		/// </summary>
		private int getZuschlagIndex()
		{
			int num = -1;
			foreach (BelegGruppe belegGruppe in this.beleg.BelegGruppen.getListe())
			{
				num++;
				if (belegGruppe.Bezeichnung == "ZUSCHLAG")
				{
					return num;
				}
			}
			return -1;
		}

		/// <summary>
		/// Like `getZuschlagIndex`, but compares against the translated section name, so the match
		/// depends on the current language's text.
		/// </summary>
		private int getZuschlagIndexPELNELIX()
		{
			int num = -1;
			foreach (BelegGruppe belegGruppe in this.beleg.BelegGruppen.getListe())
			{
				num++;
				if (belegGruppe.Bezeichnung == Language.getString("ZUSCHLAG_ABSCHNITT_PELNELIX"))
				{
					return num;
				}
			}
			return -1;
		}

		/// <summary>
		/// Finds the first alloy surcharge section by its translated name, returning -1 when there
		/// is none.
		/// </summary>
		private int getLzIndex()
		{
			int num = -1;
			foreach (BelegGruppe belegGruppe in this.beleg.BelegGruppen.getListe())
			{
				num++;
				if (belegGruppe.Bezeichnung == Language.getString("LZ_NETTO_ABSCHNITT"))
				{
					return num;
				}
			}
			return -1;
		}

		/// <summary>
		/// Finds the first stainless-steel surcharge section by its translated name, returning -1
		/// when there is none.
		/// </summary>
		private int getEdelstahlzuschlagIndex()
		{
			int num = -1;
			foreach (BelegGruppe belegGruppe in this.beleg.BelegGruppen.getListe())
			{
				num++;
				if (belegGruppe.Bezeichnung == Language.getString("EZ_ABSCHNITT"))
				{
					return num;
				}
			}
			return -1;
		}

		/// <summary>
		/// Throws away the section tabs and loads every section of `b` again. Along the way,
		/// `Sortierung` is renumbered 0, 1, 2 in list order, and finally `b` is marked unmodified.
		/// </summary>
		private void reloadGrid(Beleg b)
		{
			for (int i = 0; i < this.schoTabAbschnitte.TabCount; i++)
			{
				this.schoTabAbschnitte.TabPages[i].Controls[0].Dispose();
				this.schoTabAbschnitte.TabPages.RemoveAt(i);
			}
			// `Clear` empties whatever pages remain after the loop.
			this.schoTabAbschnitte.TabPages.Clear();
			int num = 0;
			foreach (BelegGruppe belegGruppe in b.BelegGruppen.getListe())
			{
				belegGruppe.Sortierung = num;
				this.loadBelegGruppe(belegGruppe, false);
				num++;
			}
			b.isModified = false;
		}

		/// <summary>
		/// Restores the document's saved state and rebuilds the tabs. The date picker bindings are
		/// detached while the state is reset and attached again afterwards.
		/// </summary>
		private void reset()
		{
			this.removeDTPBindings();
			ObjectHelper.resetState(this.beleg);
			this.addDTPBindings();
			for (int i = 0; i < this.schoTabAbschnitte.TabCount; i++)
			{
				this.schoTabAbschnitte.TabPages[i].Controls[0].Dispose();
				this.schoTabAbschnitte.TabPages.RemoveAt(i);
			}
			this.schoTabAbschnitte.TabPages.Clear();
			if (this.beleg.BelegGruppen.getCount() > 0)
			{
				foreach (BelegGruppe bg in this.beleg.BelegGruppen.getListe())
				{
					this.loadBelegGruppe(bg, false);
				}
			}
			else
			{
				// A document without sections gets one new empty section, so the editor always
				// shows at least one tab.
				this.addBelegGruppe();
			}
			// In tabbed mode, the error list of the surrounding tab control is cleared and
			// redrawn, since the reset discarded the edits it referred to.
			if (this.isTabbed && this.Parent.Parent is SchoTabControl)
			{
				SchoTabControl schoTabControl = (SchoTabControl)this.Parent.Parent;
				schoTabControl.errorList.Clear();
				schoTabControl.Invalidate();
			}
		}
	}
}
