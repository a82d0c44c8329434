/*
 * Lays out a batch of invoices and quotes as one ActiveReports section report over a table with
 * one row per invoice position, grouped on RPos.Nr. The constructor binds that table and a fee
 * catalogue table. ReportStart creates the sender-header and transfer-slip subreports and applies
 * layout options from RechnungIniWerte, and DataInitialize registers the computed fields.
 * FetchData then runs per row: it recomputes invoice-level state when the invoice number changes
 * and fills the computed fields. The Format and BeforePrint handlers read that shared state
 * (RgTyp, bPausch, bInBrutto, bHasH and others) to set visibility, fonts and totals, and PageEnd
 * records each invoice's page range in two index-aligned lists that callers read after the run.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using Reports.Classes;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.SectionReportModel;
using Reports.Rechnung;

namespace Reports
{
	/// <summary>
	/// Callers must set rtfTexte before the report runs, because the header and footer handlers
	/// index into it by fixed keys; a key that is missing from the dictionary throws
	/// KeyNotFoundException.
	/// </summary>
	public class sr_Sammelrechnung : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Sender-header subreport. It is built in ReportStart from the Anschrift and assigned to
		/// subCALBELORRg each time ghAbsender formats.
		/// </summary>
		sr_CALBELORRechnungskopf rptCALBELORRg;
		/// <summary>
		/// Transfer-slip subreport. detail_Format replaces its DataSource with a one-row copy of
		/// the current data row, and pageFooter_Format attaches it to subUeberweisung.
		/// </summary>
		sr_RechnungSubUeberweisung rptUeberweisung;

		/// <summary>
		/// Configuration such as Bundesland, RgArt, the logo flags and the processing year. It is
		/// created in the constructor, and many layout and wording decisions branch on it.
		/// </summary>
		RechnungIniWerte RechnungIniWerte;
		Anschrift anschrift;

		/// <summary>
		/// datenRechnung is the report's DataSource; it is also filtered with Select for
		/// per-invoice checks and indexed by dsIndex. datenLeistungen is the fee catalogue, looked
		/// up by RNr.
		/// </summary>
		DataTable datenRechnung;
		DataTable datenLeistungen;

		/// <summary>
		/// Baseline Top positions of the address lines, taken before any per-invoice shifting.
		/// moveAdresseFields resets the lines to these values before it shifts them again.
		/// </summary>
		float posName, posZusatz, posStrasse, posOrt;
		int posBrutto;
		/// <summary>
		/// Page counter for the whole batch, incremented in PageEnd. StartSeite and EndSeite in the
		/// dispatch lists store values of it, so they are 1-based positions in the combined output.
		/// </summary>
		int pageCount;

		/// <summary>
		/// Dispatch entries, one per invoice, created in PageEnd. listPDFRgListe is filled in step
		/// with listPDFListe, so the same index refers to the same invoice in both lists.
		/// </summary>
		List<PDFListe> listPDFListe;
		List<PDFRgListe> listPDFRgListe;

		/// <summary>
		/// Legend printed under an official-fee heading row. cAnh2013Header is appended on a new
		/// line for Sachsen-Anhalt invoices that HasAnhHoh matches.
		/// </summary>
		readonly string cBundHeader = "(laut Verordnung über die Kehrung und Überprüfung von Anlagen" +
			" (Kehr- und Überprüfungsordnung - KÜO) vom 16.06.2009 (BGBl.S.292), zuletzt geändert am 08.04.2013 (BGBl. I S. 760))";
		readonly string cAnh2013Header = "(laut Kehr- und Überprüfungsordnung des Landes Sachsen-Anhalt - " +
			"KÜO LSA vom 17. Mai 2013(GVBl-LSA Nr.14/2013))";
		/// <summary>
		/// Set by the caller before the run. ReportStart uses it to hide the address frame, and
		/// moveAdresse uses it to choose the lower address positions.
		/// </summary>
		public bool printingWithPostservice;

		/// <summary>
		/// Current index into both dispatch lists. It stays -1 until PageEnd opens the first entry.
		/// </summary>
		private int listIndex = -1;
		private string postboxKennung = "RECHNUNG";
		/// <summary>
		/// Prefix shared by every dispatch file name in this run, built from the client ID and the
		/// creation time to the second.
		/// </summary>
		public string DocInfoStart = "DEXH_" + Settings.DexKundenID + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
		private string datum = DateTime.Now.ToShortDateString();
		private string kundenName = string.Empty;
		private string kundenID = Settings.DexKundenID;
		/// <summary>
		/// cAktRgNr is the invoice number FetchData saw last; each row compares against it to
		/// detect a new invoice. nAktBSMID stores that invoice's CALBELORExtraID, which
		/// ghEmpfaenger_Format uses to choose the header text.
		/// </summary>
		private string cAktRgNr;
		private int nAktBSMID;
		/// <summary>
		/// Counts the detail rows formatted so far. It starts at -1 so that the first increment
		/// yields row index 0.
		/// </summary>
		private int dsIndex = -1;
		/// <summary>
		/// First character of the current invoice number. FetchData sets it once per invoice, and
		/// it serves as the document-type switch for the rest of the code.
		/// </summary>
		private string RgTyp;
		/// <summary>
		/// Customer number of the current invoice: InterneNr or KdNr, depending on
		/// Settings.KdNrType.
		/// </summary>
		private string cAktKunde = "";
		/// <summary>
		/// Per-invoice results of HasNoHoh and HasNoAbn. The true defaults apply only until the
		/// first invoice number is read.
		/// </summary>
		private bool bHasNoHoh = true;
		private bool bHasNoAbn = true;
		/// <summary>
		/// bHasNormal, bHasLBO and bHasH record which fee kinds the invoice's rows have produced so
		/// far. They are reset at each invoice start, raised by GetZusatz and FetchData, and decide
		/// which AW legends appear.
		/// </summary>
		private bool bHasNormal;
		private bool bMitLBOKopf;
		private bool bHasLBO;
		private bool bHasH;
		/// <summary>
		/// bPausch is the flat-rate layout flag that detail_Format reads. bInBrutto marks a
		/// gross-only K invoice; FetchData uses it for the gross-line split and gfSumme_BeforePrint
		/// for the totals layout.
		/// </summary>
		private bool bPausch;
		private bool bInBrutto;
		/// <summary>
		/// RTF texts keyed by names such as Kopf_Rechnung, Global, Rechnung or Lastschrift,
		/// supplied by the caller.
		/// </summary>
		public Dictionary<string, string> rtfTexte;
		/// <summary>
		/// When 1, GetZusatz builds the long text from RgText or Zusatz1..4; when 0, the text comes
		/// only from the marker branches. It starts from MitLangtext and is overwritten per row for
		/// Brandenburg F documents.
		/// </summary>
		int nLangText = 1;

		private PageHeader pageHeader;
		private Detail detail;
		private PageFooter pageFooter;
		private GroupHeader ghAbsender;
		private GroupFooter gfAbsender;
		private GroupHeader ghEmpfaenger;
		private GroupFooter gfEmpfaenger;
		private GroupHeader ghLeistungsEmpf;
		private GroupFooter gfLeistungsEmpf;
		private GroupHeader ghPositionen;
		private GroupFooter gfPositionen;
		private GroupHeader ghSkonto;
		private GroupFooter gfSkonto;
		private GroupHeader ghSumme;
		private GroupFooter gfSumme;
		private Shape shpAnschrift;
		private TextBox tbxAnrede;
		private TextBox tbxName;
		private TextBox tbxStrasse;
		private TextBox tbxOrt;
		private TextBox tbxAbsender;
		private TextBox tbxZusatz;
		private Shape shpRgNr;
		private Line line1;
		private Label lblBitteAngeben;
		private Label lblKdNr;
		private Label lblRgNr;
		private TextBox txtRgNr;
		private TextBox txtKdNr;
		private TextBox txtRgDatum;
		private Label lblDatum;
		private Line line2;
		private Label lblFuer;
		private TextBox txtStandort;
		private TextBox txtRgBezeichnung;
		private TextBox txtZeitraum;
		private TextBox txtKopftext;
		private RichTextBox rtfKopf;
		private SubReport subCALBELORRg;
		private Label lblLeistungsEmpf;
		private TextBox txtLeistungsEmpf;
		private Shape shpLeistungsEmpf;
		private Shape shpPositionen;
		private Label lblLeistungsbezeichnung;
		private Label lblBetrag;
		private Label lblAW;
		private Label lblEinzelEUR;
		private Label lblDurchf;
		private Label lblStw;
		private Label lblAnzahl;
		private Label lblPara;
		private TextBox txtLangtext;
		private TextBox txtHoheitlicherText;
		private TextBox txtErwText;
		private TextBox txtBetrag;
		private TextBox txtAW;
		private TextBox txtEinzelEUR;
		private TextBox txtDurchf;
		private TextBox txtStw;
		private TextBox txtAnzahl;
		private TextBox txtPara;
		private TextBox txtNettoSumme;
		private TextBox txtMwstSumme;
		private TextBox txtOpSumme;
		private TextBox txtBruttoSumme;
		private Shape shpSumme;
		private TextBox txtMwstText;
		private TextBox txtOpText;
		private TextBox txtBruttoText;
		private TextBox txtMwst;
		private TextBox txtAWFooter;
		private TextBox txtAWFooterH;
		private TextBox txtTermine;
		private TextBox txtSkontoText;
		private RichTextBox rtfFuss;
		private TextBox txtIsLast;
		private Line LineSkonto;
		private TextBox txtZusatzFuss;
		private Picture picCertLogo;
		private Picture picLandesLogo;
		private TextBox txtBank1;
		private TextBox txtBank2;
		private TextBox txtBank1H;
		private TextBox txtBank2H;
		private TextBox tbDispNr;
		private TextBox tbInterneNr;
		private TextBox tbKdNr;
		private TextBox tbRgNr;
		private SubReport subUeberweisung;
		private TextBox tbxBrutto;
		private GroupHeader ghSammelPos;
		private GroupFooter gfSammelPos;

		/// <summary>
		/// The row table becomes the DataSource; datenLeistungen is only queried. The Anschrift
		/// supplies the sender fields that DataInitialize adds. rtfTexte and
		/// printingWithPostservice are still unset at this point and must be assigned before the
		/// report runs.
		/// </summary>
		public sr_Sammelrechnung(System.Data.DataTable dtRechnung, System.Data.DataTable dtLeistungen, Anschrift anschrift)
		{
			InitializeComponent();
			this.listPDFListe = new List<PDFListe>();
			this.listPDFRgListe = new List<PDFRgListe>();

			this.RechnungIniWerte = new RechnungIniWerte();

			nLangText = this.RechnungIniWerte.MitLangtext;

			this.datenRechnung = dtRechnung;
			this.datenLeistungen = dtLeistungen;

			this.DataSource = this.datenRechnung;
			this.anschrift = anschrift;
		}

		/// <summary>
		/// Records the current Top values as the baseline for moveAdresseFields. ReportStart calls
		/// it on the designer layout, and moveAdresse calls it again after repositioning the
		/// fields.
		/// </summary>
		private void saveAdressFieldPositions()
		{
			this.posName = this.tbxName.Top;
			this.posZusatz = this.tbxZusatz.Top;
			this.posStrasse = this.tbxStrasse.Top;
			this.posOrt = this.tbxOrt.Top;
		}

		/// <summary>
		/// The list fills only as pages end, so it is empty until the report has been generated.
		/// </summary>
		public List<PDFListe> getPDFListe()
		{
			return this.listPDFListe;
		}

		public List<PDFRgListe> getPDFRgListe()
		{
			return this.listPDFRgListe;
		}

		/// <summary>
		/// Runs once, before any data is fetched. The subreports are created here so that their
		/// flags are set before ghAbsender and the page footer first format.
		/// </summary>
		private void sr_RechnungStandard_ReportStart(object sender, EventArgs e)
		{
			this.rptCALBELORRg = new sr_CALBELORRechnungskopf(anschrift);
			this.rptCALBELORRg.MitCALBELORLogo = this.RechnungIniWerte.MitCALBELORLogo;
			this.rptCALBELORRg.Innungsmitglied = this.RechnungIniWerte.Innungsmitglied;
			this.rptCALBELORRg.GTIMitglied = this.RechnungIniWerte.GTIMitglied;
			this.rptUeberweisung = new sr_RechnungSubUeberweisung(this.datenRechnung);
			this.rptUeberweisung.UeTraegerAusblend = this.RechnungIniWerte.UeTraegerAusblenden;

			if (this.printingWithPostservice)
			{
				this.shpAnschrift.Visible = false;
			}
			else
			{
				this.shpAnschrift.Visible = true;
			}

			// The page footer height must match whether the transfer slip is shown; without a slip
			// a 0.5 cm strip remains.
			if (this.RechnungIniWerte.RechnungUeTraeger == "0")
			{
				this.subUeberweisung.Visible = false;
				this.pageFooter.Height = Tools.CmToInch(0.5f);
			}
			else
			{
				this.subUeberweisung.Visible = true;
				this.pageFooter.Height = this.subUeberweisung.Height;
			}

			// Saved before any invoice is formatted, so the baseline is the designer layout, or
			// the layout after the logo shift that follows has no effect on it.
			this.saveAdressFieldPositions();

			// Without a certificate logo, the bank columns move left into the logo's space.
			if (this.RechnungIniWerte.MitCertLogo == "0")
			{
				// Each bank box moves left by the logo width of 1.574803 inches. With the designer
				// values, txtBank1 goes from 2.001181 to about 0.426378.
				this.txtBank1.Left -= this.picCertLogo.Width;
				this.txtBank1H.Left -= this.picCertLogo.Width;
				this.txtBank2.Left -= this.picCertLogo.Width;
				this.txtBank2H.Left -= this.picCertLogo.Width;
			}
			else
			{
				// A configured logo file takes precedence over the built-in logo. If that path
				// does not exist, ShowCertLogo leaves the picture empty. The built-in logo is used
				// when Innungsmitglied reads "wahr" in any letter case.
				if (!string.IsNullOrEmpty(this.RechnungIniWerte.CertLogoFile))
				{
					this.ShowCertLogo(this.RechnungIniWerte.CertLogoFile);
				}
				else if (this.RechnungIniWerte.Innungsmitglied.ToLower() == "wahr")
				{
					this.ShowCertLogo();
				}
			}

			string bundesland = this.RechnungIniWerte.Bundesland;
			// Any Bundesland not listed here leaves picLandesLogo without an image.
			switch (bundesland)
			{
				case "Sachsen-Anhalt":
					this.picLandesLogo.Image = Properties.Resources.Umweltallianz_ANH;
					break;
				case "Mecklenburg-Vorpommern":
					this.picLandesLogo.Image = Properties.Resources.logo_mv;
					break;
				case "Saarland":
					this.picLandesLogo.Image = Properties.Resources.logo_umweltpakt;
					break;
			}
		}

		/// <summary>
		/// The engine calls this once per data row, before it lays out that row. Bound controls
		/// show what is written to this.Fields here. At EOF nothing is done, so the data simply
		/// ends.
		/// </summary>
		private void sr_RechnungStandard_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
		{
			string cRgNr = "";
			int LstNr = 0;
			string cParam5 = "";
			string cText = "";
			string cZusatzParam = "";
			bool bXY = false;

			if (!eArgs.EOF)
			{
				// RgStart setzen
				cRgNr = ReportHelper.GetStringTrimmed(this.Fields["RNr"].Value);
				// The per-invoice state below is reset only when the invoice number changes. Every
				// other row of the same invoice reuses the flags set here, including HasNoHoh and
				// HasNoAbn, which query all rows of that invoice.
				if (cRgNr != cAktRgNr && cRgNr.Length > 0)
				{
					// A CALBELORExtraID of 0 or more makes ghEmpfaenger_Format choose the
					// official-fee header for this invoice.
					this.nAktBSMID = ReportHelper.GetIntFromObject(this.Fields["CALBELORExtraID"].Value);

					// KdNrType 2 selects the internal number as the customer number; PageEnd
					// applies the same rule to choose cKundenNr.
					if (Settings.KdNrType == 2)
					{
						cAktKunde = ReportHelper.GetStringTrimmed(Fields["InterneNr"].Value);
					}
					else
					{
						cAktKunde = ReportHelper.GetStringTrimmed(Fields["KdNr"].Value);
					}

					cAktRgNr = cRgNr;

					// fldZeitraum and fldIsLast are set only at invoice start, so later rows of
					// the same invoice keep these values.
					this.Fields["fldZeitraum"].Value = ReportHelper.GetStringTrimmed(this.Fields["RechnungsDaten.Zeitraum"].Value);

					this.Fields["fldIsLast"].Value = ReportHelper.GetIntFromObject(this.Fields["IsLastschrift"].Value);

					// The first character of the invoice number selects the document type, for
					// example G (quote) or F (manual invoice). An empty RNr never reaches this
					// line because of the Length check.
					RgTyp = cAktRgNr.Substring(0, 1);

					this.bHasNoHoh = this.HasNoHoh(cAktRgNr);
					this.bHasNoAbn = HasNoAbn(cAktRgNr);

					bHasNormal = false;
					bMitLBOKopf = false;
					bHasLBO = false;
					bHasH = false;
				}
				// Ende RgStart

				if (RgTyp == "K" && RechnungIniWerte.KRgInBrutto == "0" && ReportHelper.GetDecimalFromObject(this.Fields["KRgBrutto"].Value) == 0M)
				{
					bInBrutto = true;
				}
				else
				{
					bInBrutto = false;
				}

				// LstNr is the row's catalogue fee number. A value of 0 or less skips the
				// catalogue lookup and the reference clearing below.
				LstNr = ReportHelper.GetIntFromObject(this.Fields["LstNr"].Value);

				// For Brandenburg, HasXY is only read into bXY here. The nLangText switch just
				// below it depends on bMitLBOKopf, which was reset to false at the invoice start;
				// the later block at 471 then overrides nLangText from bXY.
				switch (RechnungIniWerte.Bundesland)
				{
					case "Brandenburg":
						bXY = (ReportHelper.GetIntFromObject(Fields["HasXY"].Value) == 1);
						if (RgTyp == "F")
						{
							if (bMitLBOKopf)
							{
								nLangText = 1;
							}
							else
							{
								nLangText = 0;
							}
						}
						break;

					case "Rheinland-Pfalz":
					case "Nordrhein-Westfalen":
					case "Niedersachsen":
						bMitLBOKopf = (ReportHelper.GetIntFromObject(Fields["HasXY"].Value) == 1);
						break;

					default:
						bMitLBOKopf = false;
						break;
				}

				DateTime RDatum = new DateTime();

				// The date is parsed with the current culture and printed as dd.MM.yyyy. An empty
				// or unparsable value leaves the date box blank.
				if (DateTime.TryParse(ReportHelper.GetStringTrimmed(this.Fields["Datum"].Value), out RDatum))
				{
					this.Fields["fldDatum"].Value = RDatum.ToString("dd.MM.yyyy");
				}
				else
				{
					this.Fields["fldDatum"].Value = "";
				}

				string cKopf = "";
				this.Fields["fldKopf"].Value = "";

				// Empty header lines are skipped, so no blank lines appear between them. Example:
				// Kopf1 "A", Kopf2 empty and Kopf3 "C" give "A", a line break, "C"; the final line
				// break is then trimmed.
				if (ReportHelper.GetStringTrimmed(this.Fields["Kopf1"].Value) != "")
				{
					cKopf = cKopf + ReportHelper.GetStringTrimmed(this.Fields["Kopf1"].Value) + Environment.NewLine;
				}
				if (ReportHelper.GetStringTrimmed(this.Fields["Kopf2"].Value) != "")
				{
					cKopf = cKopf + ReportHelper.GetStringTrimmed(this.Fields["Kopf2"].Value) + Environment.NewLine;
				}
				if (ReportHelper.GetStringTrimmed(this.Fields["Kopf3"].Value) != "")
				{
					cKopf = cKopf + ReportHelper.GetStringTrimmed(this.Fields["Kopf3"].Value) + Environment.NewLine;
				}

				this.Fields["fldKopf"].Value = cKopf.TrimEnd(Environment.NewLine.ToCharArray());

				// The three building lines are joined with two line breaks even when some are
				// empty, so txtStandort keeps three lines.
				this.Fields["fldStandort"].Value = ReportHelper.GetStringTrimmed(this.Fields["RKopf.Fuer1"].Value) + Environment.NewLine
					+ ReportHelper.GetStringTrimmed(this.Fields["RKopf.Fuer2"].Value) + Environment.NewLine
					+ ReportHelper.GetStringTrimmed(this.Fields["Fuer3"].Value);

				// IsEinzel = 2 rebinds the AW column to the single-fee field. This changes the
				// detail binding for every following row until another row sets it again.
				if (ReportHelper.GetIntFromObject(Fields["IsEinzel"].Value) == 2)
				{
					this.txtAW.DataField = "Einzel";
					this.lblAW.Text = "E.Geb. EUR";
					this.Fields["fldAWFooter"].Value = "";
				}
				else
				{
					// MitArbeitswerten 0 unbinds the AW column. The AW legends further down then
					// stay empty, because they require the RPos.AW binding.
					if (RechnungIniWerte.MitArbeitswerten == 0)
					{
						this.txtAW.DataField = "";
						this.lblAW.Text = "";
						this.Fields["fldAWFooter"].Value = "";
					}
					else
					{
						this.txtAW.DataField = "RPos.AW";
						this.Fields["fldAWFooter"].Value = "1 AW (Arbeitswert) = " + ReportHelper.GetDecimalFromObject(this.Fields["RKopf.AW"].Value).ToString("0.00") + " EUR";
					}
				}

				// For G documents the header drops the transfer wording, the reference, run-length
				// and execution headings are cleared, and the AW legends and execution dates are
				// hidden.
				if (RgTyp == "G")
				{
					this.lblBitteAngeben.Text = "Bei Rückfragen bitte angeben:";
					this.lblRgNr.Text = "Angebot Nr.";
					this.lblPara.Text = "";
					this.lblDurchf.Text = "";
					this.lblStw.Text = "";
					this.txtAWFooter.Visible = false;
					this.txtAWFooterH.Visible = false;
					this.txtTermine.Visible = false;

					// Unless single fees are shown, the AW column is unbound for G documents. With
					// IsEinzel 2 it keeps the Einzel binding set above.
					if (ReportHelper.GetIntFromObject(this.Fields["IsEinzel"].Value) != 2)
					{
						this.txtAW.DataField = "";
						this.lblAW.Text = "";
					}
					else
					{
						if (RechnungIniWerte.ManuelleRgEinzel == "1")
						{
							this.lblAW.Text = "E.Geb. EUR";
						}
					}
				}
				else if (RgTyp == "F")
				{
					// A non-zero IsLastschrift means a direct debit, so the header asks the
					// customer not to transfer the amount.
					if (ReportHelper.GetIntFromObject(this.Fields["IsLastschrift"].Value) == 0)
					{
						this.lblBitteAngeben.Text = "Bei Überweisung bitte angeben:";
					}
					else
					{
						this.lblBitteAngeben.Text = "Bitte nicht überweisen:";
					}
					this.lblRgNr.Text = "Rechnung Nr.";
					this.lblPara.Text = "";
					this.lblDurchf.Text = "";
					this.lblStw.Text = "";

					if (RechnungIniWerte.ManuelleRgEinzel == "1")
					{
						this.lblAW.Text = "E.Geb. EUR";
					}
				}
				else
				{
					if (ReportHelper.GetIntFromObject(this.Fields["IsLastschrift"].Value) == 0)
					{
						this.lblBitteAngeben.Text = "Bei Überweisung bitte angeben:";
					}
					else
					{
						this.lblBitteAngeben.Text = "Bitte nicht überweisen:";
					}
					this.lblRgNr.Text = "Rechnung Nr.";
				}

				// In flat-rate mode the Para/Stw/Durchf/Anzahl headings are blanked and bPausch
				// hides txtPara and txtDurchf per row in detail_Format.
				if ((RechnungIniWerte.ManuelleRgPauschal == "1" && (RgTyp == "G" || RgTyp == "F")) || ((RechnungIniWerte.RgArt == "2" || RechnungIniWerte.RgArt == "3") && this.bHasNoHoh))
				{
					this.lblPara.Text = "";
					this.lblStw.Text = "";
					this.lblDurchf.Text = "";
					this.lblAnzahl.Text = "";
					this.bPausch = true;
				}
				else
				{
					if (RgTyp == "G" || RgTyp == "F")
					{
						// AlleStwNull checks every row of this invoice, so the run-length heading
						// disappears only when no row has an Stw above 0.
						if (AlleStwNull(cAktRgNr))
						{
							this.lblStw.Text = "";
						}
						this.lblDurchf.Text = "";
					}
					this.bPausch = false;
				}

				if (RechnungIniWerte.Bundesland == "Brandenburg" && RgTyp == "F")
				{
					if (bXY)
					{
						nLangText = 1;
					}
					else
					{
						nLangText = 0;
					}
				}

				// The heading chain runs only while lblPara is not blank, so earlier blanking
				// always wins. A heading set for one invoice stays until a later row blanks or
				// overwrites it.
				if (lblPara.Text != "")
				{
					if (RechnungIniWerte.Bundesland == "Brandenburg" && RgTyp == "F")
					{
						lblPara.Text = "Anlage 1 Nr.";
					}
					else if (RechnungIniWerte.Bundesland == "Brandenburg" && RgTyp == "F")
					{
						lblPara.Text = "Anlage Nr.";
					}
					else if (this.bHasNoHoh == false && RechnungIniWerte.Bearbeitungsjahr >= 2013)
					{
						lblPara.Text = "Anlage 3 Nr.";
					}
					else if (bHasNoAbn == false && RechnungIniWerte.Bearbeitungsjahr >= 2013)
					{
						lblPara.Text = "§";
					}
					else if (bHasNoAbn == true)
					{
						lblPara.Text = "";
					}
				}

				// Cleared on every row, so a gross line appears only on the row whose text
				// contained the marker.
				this.Fields["fldBruttoText"].Value = string.Empty;

				cParam5 = ReportHelper.GetStringTrimmed(Fields["LPara"].Value);

				// The raw reference is also stored in the Tag, because detail_Format reads style
				// codes from txtPara.Tag after fldPara may have been cleared further down.
				txtPara.Tag = cParam5;
				Fields["fldPara"].Value = cParam5;

				// The Tag carries the text code that detail_Format uses to pick the font. The
				// W/G/P/T and F branches may replace it with "G".
				txtLangtext.Tag = ReportHelper.GetStringTrimmed(Fields["TextKz"].Value);

				// TextKz selects the layout. For "E", TextBez is split after character 40 into
				// LangText and ErwText, so TextBez must have at least 40 characters.
				switch (ReportHelper.GetStringTrimmed(Fields["TextKz"].Value))
				{
					case "E":
						Fields["LangText"].Value = ReportHelper.GetString(Fields["TextBez"].Value).Substring(0, 40);
						Fields["ErwText"].Value = ReportHelper.GetString(Fields["TextBez"].Value).Substring(40);
						break;
					case "W":
					case "G":
					case "P":
					case "T":
						Fields["LangText"].Value = ReportHelper.GetString(Fields["TextBez"].Value).Trim();
						if (RgTyp == "G")
						{
							txtLangtext.Tag = "G";
						}
						else if (ReportHelper.GetDecimalFromObject(Fields["RPos.Betrag"].Value) > 0 && (RechnungIniWerte.RgArt == "2" || RechnungIniWerte.RgArt == "3"))
						{
							bHasNormal = true;
						}

						break;
					case "F":
						Fields["LangText"].Value = ReportHelper.GetString(Fields["TextBez"].Value).Trim();
						if (RgTyp == "G" || RgTyp == "F")
						{
							txtLangtext.Tag = "G";
						}
						else if (bInBrutto)
						{
							// The text after "Brutto :" is moved into its own gross line.
							// Substring(8, len-12) drops the 8-character marker and 4 trailing
							// characters; posBrutto > 0 excludes a match at position 0, and
							// posBrutto-1 also cuts the character before the marker.
							this.posBrutto = this.Fields["Langtext"].Value.ToString().IndexOf("Brutto :");

							if (this.posBrutto > 0)
							{
								// Example: LangText "Leistung Brutto : 119,00 EUR" gives posBrutto
								// 9, so fldBruttoText becomes "Brutto : 119,00 EUR" (19
								// characters). Substring(8, 7) yields " 119,00", and LangText is
								// cut to "Leistung".
								this.Fields["fldBruttoText"].Value = ReportHelper.GetString(this.Fields["LangText"].Value).Substring(this.posBrutto);
								this.Fields["fldBruttoText"].Value = "Brutto EUR   " + ReportHelper.GetString(this.Fields["fldBruttoText"].Value).Substring(8, this.Fields["fldBruttoText"].Value.ToString().Length - 12);
								this.Fields["LangText"].Value = ReportHelper.GetString(this.Fields["LangText"].Value).Substring(0, this.posBrutto - 1);
							}
						}
						break;

					default:
						Fields["ErwText"].Value = "";
						Fields["LangText"].Value = ReportHelper.GetStringTrimmed(Fields["LLang"].Value);

						if (LstNr > 0)
						{
							// GetZusatz also sets bHasH, bHasLBO and bHasNormal as side effects,
							// and these flags choose the AW legends below. Its second argument is
							// only a local copy, so cZusatzParam stays empty.
							cText = GetZusatz(LstNr, cZusatzParam);

							// An empty catalogue text keeps the LLang text set above.
							if (cText != "")
							{
								Fields["LangText"].Value = cText;
							}

							// A TextBez starting with "+" lists several fee numbers; from year
							// 2010 on their basic-fee references are merged into fldPara.
							if (ReportHelper.GetString(Fields["Textbez"].Value).StartsWith("+", StringComparison.Ordinal) && RechnungIniWerte.Bearbeitungsjahr >= 2010)
							{
								FuegeGebuehrenZusammen();
							}
						}
						else if (ReportHelper.GetString(Fields["LKurz"].Value).StartsWith("-%", StringComparison.Ordinal))
						{
							this.Fields["LangText"].Value += " " + RechnungIniWerte.RgRabattText;
						}

						break;
				}

				// From year 2013 on, the reference column is cleared for non-official fees, except
				// for the Sachsen, Niedersachsen and Saarland cases listed. A leading "-" marks a
				// font-style code rather than a reference, so it is never printed.
				if (RechnungIniWerte.Bearbeitungsjahr >= 2013)
				{
					if (LstNr > 0 && !HoheitlicheGebuehr(LstNr))
					{
						if (!(RechnungIniWerte.Bundesland == "Sachsen" && cParam5.Contains("KÜO")))
						{
							if (!(RechnungIniWerte.Bundesland == "Niedersachsen" && cParam5.StartsWith("6.", StringComparison.Ordinal)))
							{
								if (!(RechnungIniWerte.Bundesland == "Saarland" && LstNr >= 550 && LstNr <= 580))
								{
									Fields["fldPara"].Value = string.Empty;
								}
							}
						}
					}

					if ((Fields["fldPara"].Value).ToString().Length > 0)
					{
						if (ReportHelper.GetSubstringOrEmpty(Fields["fldPara"].Value, 0, 1) == "-")
						{
							Fields["fldPara"].Value = string.Empty;
						}
					}
				}
				// Hoheitlicher legend
				if (this.bHasH && txtAW.DataField == "RPos.AW")
				{
					this.Fields["fldAWFooterH"].Value = "***) 1 AW (Arbeitswert) = " + RechnungIniWerte.AWHoheitlich.ToString("0.00") + " EUR";
				}
				else
				{
					this.Fields["fldAWFooterH"].Value = "";
				}
				if (this.bHasNormal && txtAW.DataField == "RPos.AW")
				{
					// A blank AW heading or single-fee mode suppresses the standard legend, even
					// when normal fees are present.
					if (this.lblAW.Text == String.Empty || ReportHelper.GetIntFromObject(this.Fields["IsEinzel"].Value) == 2)
					{
						this.Fields["fldAWFooter"].Value = "";
					}
					else
					{
						this.Fields["fldAWFooter"].Value = "1 AW (Arbeitswert) = " + ReportHelper.GetDecimalFromObject(this.Fields["RKopf.AW"].Value).ToString("0.00") + " EUR";
					}
				}
				else
				{
					this.Fields["fldAWFooter"].Value = "";
				}

				// Execution dates get a caption line only when the data contains some.
				if (ReportHelper.GetStringTrimmed(this.Fields["Termine"].Value) == "")
				{
					this.Fields["fldTermine"].Value = "";
				}
				else
				{
					this.Fields["fldTermine"].Value = "Datum der Ausführung:" + Environment.NewLine + ReportHelper.GetStringTrimmed(this.Fields["Termine"].Value);
				}

				// The sign of BetragOp picks the caption. A positive value adds an outstanding
				// amount, a negative one subtracts an amount already paid, and zero gives no
				// caption.
				if (ReportHelper.GetDecimalFromObject(this.Fields["BetragOp"].Value) > 0)
				{
					this.Fields["fldOpText"].Value = "+ ausstehender Betrag";
				}
				else if (ReportHelper.GetDecimalFromObject(this.Fields["BetragOp"].Value) < 0)
				{
					this.Fields["fldOpText"].Value = "- bereits gezahlter Betrag";
				}
				else
				{
					this.Fields["fldOpText"].Value = "";
				}

				if (ReportHelper.GetDecimalFromObject(this.Fields["MwstSatz"].Value) > 0)
				{
					// Example: MwstSatz 19 gives "+19% Mwst.". The "#0" format prints the rate
					// without decimals.
					this.Fields["fldMwstText"].Value = "+" + ReportHelper.GetDecimalFromObject(this.Fields["MwstSatz"].Value).ToString("#0") + "% Mwst.";
				}
				else
				{
					this.Fields["fldMwstText"].Value = "";
				}

				string cZusatz = "";
				this.Fields["fldZusatz"].Value = "";
				this.Fields["fldZusatz"].Value = cZusatz.TrimEnd(Environment.NewLine.ToCharArray());
				// The bank footer is rebuilt for every row because the FussBank fields come from
				// the current data row.
				DispFussBank();
			} // Ende not EOF
		}
		private void moveAdresse()
		{
			if (this.printingWithPostservice)
			{
				this.tbxAbsender.Top = Tools.CmToInch(3.5f);
				this.tbxAnrede.Top = Tools.CmToInch(5.3f);
				this.tbxName.Top = Tools.CmToInch(5.7f);
				this.tbxZusatz.Top = Tools.CmToInch(6.1f);
				this.tbxStrasse.Top = Tools.CmToInch(6.5f);
				this.tbxOrt.Top = Tools.CmToInch(6.9f);
			}
			else
			{
				this.tbxAbsender.Top = Tools.CmToInch(3.0f);
				this.tbxAnrede.Top = Tools.CmToInch(4.3f);
				this.tbxName.Top = Tools.CmToInch(4.7f);
				this.tbxZusatz.Top = Tools.CmToInch(5.1f);
				this.tbxStrasse.Top = Tools.CmToInch(5.5f);
				this.tbxOrt.Top = Tools.CmToInch(5.9f);
			}

			// The saved positions must match the moved fields, because moveAdresseFields starts
			// each invoice from them.
			this.saveAdressFieldPositions();
		}

		/// <summary>
		/// Called from ghEmpfaenger_Format, so it reads the texts of the address boxes for the
		/// invoice being laid out. Example: with Anrede and Zusatz empty, Name takes Anrede's slot,
		/// Strasse the former Name slot and Ort the former Zusatz slot. tbxAnrede itself never
		/// moves.
		/// </summary>
		private void moveAdresseFields()
		{
			this.tbxName.Top = this.posName;
			this.tbxZusatz.Top = this.posZusatz;
			this.tbxStrasse.Top = this.posStrasse;
			this.tbxOrt.Top = this.posOrt;

			// Each empty line moves the lines below it up one slot. The checks run top-down, so
			// several empty lines add up. Positions are restored from the saved values first, so
			// shifts never build up across invoices.
			if (string.IsNullOrEmpty(tbxAnrede.Text.Trim()))
			{
				this.tbxOrt.Top = this.tbxStrasse.Top;
				this.tbxStrasse.Top = this.tbxZusatz.Top;
				this.tbxZusatz.Top = this.tbxName.Top;
				this.tbxName.Top = this.tbxAnrede.Top;
			}

			if (string.IsNullOrEmpty(tbxName.Text.Trim()))
			{
				this.tbxOrt.Top = this.tbxStrasse.Top;
				this.tbxStrasse.Top = this.tbxZusatz.Top;
				this.tbxZusatz.Top = this.tbxName.Top;
			}

			if (string.IsNullOrEmpty(this.tbxZusatz.Text.Trim()))
			{
				this.tbxOrt.Top = this.tbxStrasse.Top;
				this.tbxStrasse.Top = this.tbxZusatz.Top;
			}

			if (string.IsNullOrEmpty(this.tbxStrasse.Text.Trim()))
			{
				this.tbxOrt.Top = this.tbxStrasse.Top;
			}
		}

		/// <summary>
		/// Runs after each rendered page. It reads the hidden number boxes in ghPositionen and the
		/// address boxes, using whatever values the last formatting left in them.
		/// </summary>
		private void sr_RechnungStandard_PageEnd(object sender, EventArgs e)
		{

			this.pageCount++;

			string cKundenNr = string.Empty;
			string cKundenDisplayNr = ReportHelper.GetStringTrimmed(this.txtKdNr.Text);
			string cKundenKdNr = ReportHelper.GetStringTrimmed(this.tbKdNr.Text);
			string cKundenInterneNr = ReportHelper.GetStringTrimmed(this.tbInterneNr.Text);
			string cKundenSdRnr = ReportHelper.GetStringTrimmed(this.tbRgNr.Text);

			if (Settings.KdNrType == 2)
			{
				cKundenNr = cKundenInterneNr;
			}
			else
			{
				cKundenNr = cKundenKdNr;
			}

			string aktRgNr = ReportHelper.GetStringTrimmed(this.tbRgNr.Text);
			string aktAnrede = ReportHelper.GetStringTrimmed(this.tbxAnrede.Text);
			// First name, last name, postal code and town are split out of the printed address
			// lines by the Tools helpers.
			string aktVorname = Tools.GetVornameFromName(ReportHelper.GetStringTrimmed(this.tbxName.Text));
			string aktNachname = Tools.GetNachnameFromName(ReportHelper.GetStringTrimmed(this.tbxName.Text));
			string aktZusatz = ReportHelper.GetStringTrimmed(this.tbxZusatz.Text);
			string aktStrasse = ReportHelper.GetStringTrimmed(this.tbxStrasse.Text);

			string ortPlzOrt = ReportHelper.GetStringTrimmed(this.tbxOrt.Text);
			string aktOrt = Tools.GetOrtFromPlzOrt(ortPlzOrt);
			string aktPlz = Tools.GetPlzFromPlzOrt(ortPlzOrt);

			string fehlerMessage = string.Empty;

			// Pages are tied to the invoice by RKopf.Nr read from the hidden tbRgNr. A new number
			// opens a new dispatch entry; otherwise the current entry's end page and page count
			// grow. This relies on one invoice's pages being consecutive.
			if (listIndex == -1 || this.listPDFListe[listIndex].WechselID != aktRgNr)
			{
				listIndex++;

				int Seite = 1;
				int Blaetter = 1;
				// The dispatch file name combines the run prefix, the postbox tag, a 1-based
				// running index, the client ID, the customer number and the postal code. The index
				// comes from listIndex, so it follows the order in which invoices are printed.
				string fName = this.DocInfoStart + "_" + this.postboxKennung + "_" + (listIndex + 1) + "_" + this.kundenID + "_" + cKundenNr + "_D_" + aktPlz + "_xxx-xxx_1V";
				// Example: for the third invoice, customer 4711 and postal code 12345, the name
				// reads like DEXH_<client>_<time>_RECHNUNG_3_<client>_4711_D_12345_xxx-xxx_1V.
				PDFListe pdfListe = new PDFListe(aktRgNr, this.pageCount, this.pageCount, this.postboxKennung, cKundenKdNr, cKundenInterneNr, aktPlz, aktAnrede, aktNachname, aktVorname, aktZusatz, aktStrasse, aktOrt, string.Empty, datum, Seite, Blaetter, fName, kundenName, kundenID, cKundenNr, cKundenDisplayNr, string.Empty);

				if (!string.IsNullOrEmpty(fehlerMessage))
				{
					pdfListe.Plausibel = false;
					pdfListe.PlausibilitaetsMessage = fehlerMessage;
				}

				this.listPDFListe.Add(pdfListe);

				// listPDFRgListe is filled in step with listPDFListe, so both lists share
				// listIndex; adding to only one of them would break the update branch.
				PDFRgListe pDFRgListe = new PDFRgListe(aktRgNr, this.pageCount, this.pageCount, cKundenKdNr, cKundenInterneNr, cKundenSdRnr, string.Empty, datum, Seite, Blaetter, fName, kundenName, kundenID, cKundenNr, cKundenDisplayNr, string.Empty);
				this.listPDFRgListe.Add(pDFRgListe);
			}
			else
			{
				this.listPDFListe[listIndex].EndSeite = this.pageCount;
				// Example: StartSeite 3 and EndSeite 5 give Seite = 3. Blaetter is set to the same
				// value, one sheet per page.
				int Seite = this.listPDFListe[listIndex].EndSeite - this.listPDFListe[listIndex].StartSeite + 1;
				int Blaetter = Seite;
				this.listPDFListe[listIndex].Seite = Seite;
				this.listPDFListe[listIndex].Blaetter = Blaetter;

				this.listPDFRgListe[listIndex].EndSeite = this.pageCount;
				Seite = this.listPDFRgListe[listIndex].EndSeite - this.listPDFRgListe[listIndex].StartSeite + 1;
				Blaetter = Seite;
				this.listPDFRgListe[listIndex].Seite = Seite;
				this.listPDFRgListe[listIndex].Blaetter = Blaetter;

			}
		}

		private void sr_RechnungStandard_PageStart(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Runs before the first FetchData. Every computed field that FetchData or a DataField
		/// refers to must be added here first.
		/// </summary>
		private void sr_RechnungStandard_DataInitialize(object sender, EventArgs e)
		{
			foreach (System.Reflection.PropertyInfo prop in anschrift.GetType().GetProperties())
			{
				// The sender values are copied once, so they are the same for every invoice in the
				// batch. tbxAbsender binds CALBELORBriefzeile through this mechanism.
				if (prop.Name == "Name")
				{
					this.kundenName = prop.GetValue(anschrift, null).ToString();
				}

				// Every Anschrift property is exposed as a field "CALBELOR"+name. A null Name property
				// would throw at ToString.
				this.Fields.Add("CALBELOR" + prop.Name);
				this.Fields["CALBELOR" + prop.Name].Value = prop.GetValue(anschrift, null);
			}
			Fields.Add("fldDatum");
			Fields.Add("fldStandort");
			Fields.Add("LangText");
			Fields.Add("ErwText");
			Fields.Add("fldPara");
			Fields.Add("fldTermine");
			Fields.Add("fldOpText");
			Fields.Add("fldMwstText");
			Fields.Add("fldIsLast");
			Fields.Add("fldKopf");
			Fields.Add("fldZusatz");
			Fields.Add("fldBank1");
			Fields.Add("fldBank2");
			Fields.Add("fldBank1H");
			Fields.Add("fldBank2H");
			Fields.Add("fldAWFooter");
			Fields.Add("fldAWFooterH");
			Fields.Add("fldZeitraum");
			Fields.Add("fldBruttoText");
		}

		private void sr_RechnungStandard_ReportEnd(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs once per detail row, after FetchData has filled its fields. Zero amounts, counts
		/// and run lengths are hidden, so they print as blanks instead of 0.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			this.txtAnzahl.Visible = ReportHelper.GetDecimalFromObject(this.txtAnzahl.Value) != 0;
			this.txtStw.Visible = ReportHelper.GetDecimalFromObject(this.txtStw.Value) != 0;
			this.txtDurchf.Visible = (ReportHelper.GetDecimalFromObject(this.txtDurchf.Value) != 0) && !this.bPausch && lblDurchf.Text != "";
			this.txtEinzelEUR.Visible = ReportHelper.GetDecimalFromObject(this.txtEinzelEUR.Value) != 0;
			this.txtAW.Visible = ReportHelper.GetDecimalFromObject(this.txtAW.Value) != 0;
			this.txtBetrag.Visible = (ReportHelper.GetDecimalFromObject(this.txtBetrag.Value) != 0);

			this.txtPara.Visible = !this.bPausch;

			// Every detail row starts with the legend hidden at top 0; it is placed below the long
			// text only for official-fee heading rows.
			this.txtHoheitlicherText.Top = 0;
			this.txtHoheitlicherText.Visible = false;

			string cLangtext = ReportHelper.GetStringTrimmed(txtLangtext.Value);

			string legend = this.cBundHeader;

			// The legend appears for the exact heading text, or for any text that contains
			// "hoheitliche gebühr" in any letter case.
			if (cLangtext == "- hoheitliche Gebühren -" || cLangtext.ToLower().Contains("hoheitliche gebühr"))
			{
				switch (RechnungIniWerte.Bundesland)
				{
					case "Sachsen-Anhalt":
						// Called with the printed invoice number; HasAnhHoh checks every row of
						// that invoice, not just the current one.
						if (this.HasAnhHoh(this.txtRgNr.Text.ToString()))
						{
							legend = legend + Environment.NewLine + this.cAnh2013Header;
						}
						break;

					case "Hamburg":
						break;
					default:
						break;
				}
				this.txtHoheitlicherText.Text = legend;
				this.txtHoheitlicherText.Visible = true;
				// The legend starts at the design height of the long text.
				this.txtHoheitlicherText.Top = this.txtLangtext.Height;
			}
			// The default font and width are restored on every row, because earlier rows may have
			// changed them.
			this.txtLangtext.Font = new Font("Arial", 8);
			this.txtLangtext.Width = 3.400f;

			// The Tag comes from FetchData, either as TextKz or as the replacement "G". The
			// 5.3-inch width lets headings extend across the reference and count columns.
			switch (this.txtLangtext.Tag.ToString())
			{
				case "T":
				case "W":
					this.txtLangtext.Font = new Font("Arial", 10, FontStyle.Bold);
					this.txtLangtext.Width = 5.300f;
					break;
				case "F":
					this.txtLangtext.Font = new Font("Arial", 9, FontStyle.Bold);
					this.txtLangtext.Width = 5.300f;
					break;
				case "G":
					if (this.RechnungIniWerte.RgArt == "2" || this.RechnungIniWerte.RgArt == "3")
					{
						this.txtLangtext.Font = new Font("Arial", 9, FontStyle.Regular);
					}
					else
					{
						this.txtLangtext.Font = new Font("Arial", 8, FontStyle.Regular);
					}
					break;
				default:
					this.txtLangtext.Font = new Font("Arial", 8, FontStyle.Regular);
					break;
			}

			System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
			// A reference starting with "-" is a style code: f = bold, u = underline, k = italic,
			// and the rest is the point size. Example: "-f10" gives Arial 10 bold. A size that
			// cannot be parsed shows an error and leaves the previous font in place.
			string cPara = this.txtPara.Tag.ToString().ToLower();
			if (cPara.Length > 0 && cPara.Substring(0, 1) == "-")
			{
				cPara = cPara.Replace("-", "");
				if (cPara.Contains("f"))
				{
					cPara = cPara.Replace("f", "");
					style = style | System.Drawing.FontStyle.Bold;
				}

				if (cPara.Contains("u"))
				{
					cPara = cPara.Replace("u", "");
					style = style | System.Drawing.FontStyle.Underline;
				}

				if (cPara.Contains("k"))
				{
					cPara = cPara.Replace("k", "");
					style = style | System.Drawing.FontStyle.Italic;
				}

				try
				{
					this.txtLangtext.Font = new Font("Arial", Single.Parse(cPara), style);
				}
				catch (Exception ex)
				{
					Tools.ShowError("Fehler", "Fehler beim Setzen der Schriftart.", ex);
				}
			}
			else if (this.txtLangtext.Value.ToString().ToLower().Contains("rabatt"))
			{
				style = style | System.Drawing.FontStyle.Bold;
				this.txtLangtext.Font = new Font("Arial", 9, style);
			}

			// dsIndex counts formatted detail rows and assumes one Format call per data row in
			// order; the transfer slip gets a one-row copy of that row.
			dsIndex++;
			DataTable tmpTable = this.datenRechnung.Clone();
			tmpTable.ImportRow(this.datenRechnung.Rows[dsIndex]);
			this.rptUeberweisung.DataSource = tmpTable;
		}

		/// <summary>
		/// Runs at each RPos.Nr group start. It shifts the address lines around empty ones and then
		/// chooses the header RTF.
		/// </summary>
		private void ghEmpfaenger_Format(object sender, EventArgs e)
		{
			this.moveAdresseFields();

			// The invoice-number prefix picks the header text. A non-negative CALBELORExtraID selects
			// the official-fee header.
			switch (txtRgNr.Text.Substring(0, 1))
			{
				case "F":
					rtfKopf.RTF = this.rtfTexte["Kopf_Manuelle_Rechnung"];
					break;
				case "G":
					rtfKopf.RTF = this.rtfTexte["Kopf_Angebot"];
					break;
				default:
					if (this.nAktBSMID >= 0)
					{
						rtfKopf.RTF = this.rtfTexte["KopfHoheitlicheRg"];
					}
					else
					{
						rtfKopf.RTF = this.rtfTexte["Kopf_Rechnung"];
					}
					break;
			}

			// A header RTF without visible text hides the box, and CanShrink then lets the section
			// close the gap.
			rtfKopf.Visible = !string.IsNullOrEmpty(rtfKopf.Text.Trim());
		}

		private void ghLeistungsEmpf_Format(object sender, EventArgs e)
		{
			this.ghLeistungsEmpf.Visible = txtLeistungsEmpf.Text.Trim().Length > 0;
		}

		/// <summary>
		/// The frame follows the recipient box. With the designer values, 0.2165354 + 0.1759844
		/// gives about 0.392 inches.
		/// </summary>
		private void ghLeistungsEmpf_BeforePrint(object sender, EventArgs e)
		{
			if (ghLeistungsEmpf.Visible)
			{
				this.shpLeistungsEmpf.Height = this.txtLeistungsEmpf.Top + this.txtLeistungsEmpf.Height;
			}
		}

		private void gfSumme_Format(object sender, EventArgs e)
		{
			// The section height follows the frame that was sized in the BeforePrint pass.
			this.gfSumme.Height = this.shpSumme.Height + 0.005f;
		}

		/// <summary>
		/// txtNettoSumme is a running subtotal of RPos.Betrag for the ghAbsender group. txtOpSumme
		/// and txtMwst show BetragOp and MwstSatz of the current row.
		/// </summary>
		private void gfSumme_BeforePrint(object sender, EventArgs e)
		{
			decimal decSumNetto = ReportHelper.GetDecimalFromObject(this.txtNettoSumme.Value);
			decimal decSumOp = ReportHelper.GetDecimalFromObject(this.txtOpSumme.Value);
			decimal decMwst = ReportHelper.GetDecimalFromObject(this.txtMwst.Value);

			// VAT is recomputed from the net subtotal and rounded to 2 places rather than summed
			// per row. Example: net 123.45 at 19 gives 23.4555, shown as 23.46; the final amount
			// with 0 outstanding is 146.91.
			decimal decSumMwst = Math.Round(decSumNetto * (decMwst / 100), 2);
			// The outstanding amount (BetragOp) may be negative for payments already made, which
			// lowers the final amount.
			decimal decSumBrutto = Math.Round((decSumOp + decSumNetto + decSumMwst), 2);

			this.txtMwstSumme.Value = decSumMwst;
			this.txtBruttoSumme.Value = decSumBrutto;

			// All lines are made visible first, because their visibility and positions stay on the
			// controls from the previous invoice's footer.
			this.txtNettoSumme.Visible = true;
			this.txtMwstSumme.Visible = true;
			this.txtMwstText.Visible = true;
			this.txtOpSumme.Visible = true;
			this.txtOpText.Visible = true;

			// Gross-only K invoices hide the net and VAT lines, and the final amount moves up into
			// the net row's place. Each branch recalculates shpSumme.Height so the frame fits the
			// visible lines.
			if (bInBrutto && tbxBrutto.Text != "")
			{
				if (decSumOp == 0M)
				{
					this.txtNettoSumme.Visible = false;
					this.txtMwstSumme.Visible = false;
					this.txtMwstText.Visible = false;
					this.txtOpSumme.Visible = false;
					this.txtOpText.Visible = false;

					this.txtBruttoSumme.Top = this.txtNettoSumme.Top;
					this.txtBruttoText.Top = this.txtBruttoSumme.Top;
					this.shpSumme.Height = this.txtBruttoSumme.Top + this.txtBruttoSumme.Height;
				}
				else
				{
					this.txtNettoSumme.Visible = false;
					this.txtMwstSumme.Visible = false;
					this.txtMwstText.Visible = false;
					this.txtOpSumme.Visible = true;
					this.txtOpText.Visible = true;

					this.txtOpSumme.Top = this.txtNettoSumme.Top;
					this.txtOpText.Top = this.txtOpSumme.Top;
					this.txtBruttoSumme.Top = this.txtOpSumme.Height + 0.058f;
					this.txtBruttoText.Top = this.txtBruttoSumme.Top;
					this.shpSumme.Height = this.txtBruttoSumme.Top + this.txtBruttoSumme.Height;
				}
			}
			else if (decSumOp == 0M && decSumMwst == 0M)
			{
				this.txtMwstSumme.Visible = false;
				this.txtMwstText.Visible = false;
				this.txtOpSumme.Visible = false;
				this.txtOpText.Visible = false;

				this.txtBruttoSumme.Top = this.txtNettoSumme.Height + 0.058f;
				this.txtBruttoText.Top = this.txtBruttoSumme.Top;
				this.shpSumme.Height = this.txtBruttoSumme.Top + this.txtBruttoSumme.Height;
			}
			else if (decSumMwst == 0M)
			{
				this.txtMwstSumme.Visible = false;
				this.txtMwstText.Visible = false;

				this.txtOpSumme.Top = this.txtNettoSumme.Height;
				this.txtOpText.Top = this.txtOpSumme.Top;
				this.txtBruttoSumme.Top = this.txtOpSumme.Height + this.txtOpSumme.Top + 0.058f;
				this.txtBruttoText.Top = this.txtBruttoSumme.Top;

				this.shpSumme.Height = this.txtBruttoSumme.Top + this.txtBruttoSumme.Height;

			}
			else if (decSumOp == 0M)
			{
				this.txtOpSumme.Visible = false;
				this.txtOpText.Visible = false;

				this.txtBruttoSumme.Top = this.txtMwstSumme.Height + this.txtMwstSumme.Top + 0.058f;
				this.txtBruttoText.Top = this.txtBruttoSumme.Top;

				this.shpSumme.Height = this.txtBruttoSumme.Top + this.txtBruttoSumme.Height;
			}
			else
			{
				this.txtMwstSumme.Visible = true;
				this.txtMwstText.Visible = true;
				this.txtOpSumme.Visible = true;
				this.txtOpText.Visible = true;

				this.txtMwstSumme.Top = this.txtNettoSumme.Height;
				this.txtMwstText.Top = this.txtMwstSumme.Top;
				this.txtOpSumme.Top = this.txtMwstSumme.Height + this.txtMwstSumme.Top;
				this.txtOpText.Top = this.txtOpSumme.Top;
				this.txtBruttoSumme.Top = this.txtOpSumme.Top + this.txtOpSumme.Height;
				this.txtBruttoText.Top = this.txtBruttoSumme.Top + 0.058f;

				this.shpSumme.Height = this.txtBruttoSumme.Top + this.txtBruttoSumme.Height;
			}

			// This adds a margin below the last visible line. gfSumme_Format sizes the section
			// from shpSumme.Height, so the frame must be final before the next format pass.
			this.shpSumme.Height = this.shpSumme.Height + 0.038f;
		}

		/// <summary>
		/// Looks up a fee number in datenLeistungen and builds its text: RgText if present,
		/// otherwise the non-empty Zusatz1..4 lines joined by line breaks. A number missing from
		/// the catalogue returns an empty string and raises no flags.
		/// </summary>
		private string GetZusatz(int nLstNr, string cParam5)
		{
			string cText = "";
			cParam5 = "";

			// The last matching service row wins for cText and cParam5. With nLangText 0, cText
			// stays empty unless a marker branch fills it from RLeist.
			DataRow[] Zusatz = this.datenLeistungen.Select("RNr=" + nLstNr.ToString());
			foreach (DataRow Zeile in Zusatz)
			{
				cParam5 = ReportHelper.GetString(Zeile["RPARAM5"]);
				if (nLangText == 1)
				{
					if (ReportHelper.GetStringTrimmed(Zeile["RgText"]) != "")
					{
						cText = ReportHelper.GetString(Zeile["RgText"]);
					}
					else
					{
						cText = "";
						if (ReportHelper.GetStringTrimmed(Zeile["Zusatz1"]) != "")
						{
							cText = cText + ReportHelper.GetStringTrimmed(Zeile["Zusatz1"]) + Environment.NewLine;
						}
						if (ReportHelper.GetStringTrimmed(Zeile["Zusatz2"]) != "")
						{
							cText = cText + ReportHelper.GetStringTrimmed(Zeile["Zusatz2"]) + Environment.NewLine;
						}
						if (ReportHelper.GetStringTrimmed(Zeile["Zusatz3"]) != "")
						{
							cText = cText + ReportHelper.GetStringTrimmed(Zeile["Zusatz3"]) + Environment.NewLine;
						}
						if (ReportHelper.GetStringTrimmed(Zeile["Zusatz4"]) != "")
						{
							cText = cText + ReportHelper.GetStringTrimmed(Zeile["Zusatz4"]) + Environment.NewLine;
						}
					}
				}

				// Markers are added only while the AW column is bound to RPos.AW, the same
				// condition the legends in FetchData check.
				if (txtAW.DataField == "RPos.AW")
				{
					if (HoheitlicheGebuehr(Zeile))
					{
						if (cText == String.Empty)
						{
							cText = ReportHelper.GetStringTrimmed(Zeile["RLeist"]) + "***";
						}
						else
						{
							cText += "***";
						}
						this.bHasH = true;
					}
					else if (RechnungIniWerte.Bundesland == "Niedersachsen" && nLstNr >= 538 && nLstNr <= 575)
					{
						if (cText == String.Empty)
						{
							cText = ReportHelper.GetStringTrimmed(Zeile["RLeist"]) + "***";
						}
						else
						{
							cText += "***";
						}
						this.bHasLBO = true;
					}
					else if (cParam5.StartsWith("L", StringComparison.Ordinal))
					{
						if (cText == String.Empty)
						{
							cText = ReportHelper.GetStringTrimmed(Zeile["RLeist"]) + "***";
						}
						else
						{
							// A non-empty text here gets "**", while an empty one gets "***".
							cText += "**";
						}
						this.bHasLBO = true;
					}
					else
					{
						this.bHasNormal = true;
					}
				}
				else
				{
					this.bHasNormal = true;
				}
			}
			return cText.TrimEnd(Environment.NewLine.ToCharArray());
		}

		/// <summary>
		/// Rebuilds the four bank footer fields from FussBank1..4 of the current row, clearing them
		/// first so that no value carries over from the previous invoice.
		/// </summary>
		private void DispFussBank()
		{
			this.Fields["fldBank1"].Value = "";
			this.Fields["fldBank2"].Value = "";
			this.Fields["fldBank1H"].Value = "";
			this.Fields["fldBank2H"].Value = "";

			// A first footer line containing "Der Betrag wird" switches to a single free-text
			// block of up to four lines; the two-column bank layout is skipped and the value
			// fields stay empty.
			if (ReportHelper.GetStringTrimmed(this.Fields["FussBank1"].Value).Contains("Der Betrag wird"))
			{
				string cBank1 = "";
				if (ReportHelper.GetStringTrimmed(this.Fields["FussBank1"].Value) != "")
				{
					cBank1 = cBank1 + ReportHelper.GetStringTrimmed(this.Fields["FussBank1"].Value) + Environment.NewLine;
				}
				if (ReportHelper.GetStringTrimmed(this.Fields["FussBank2"].Value) != "")
				{
					cBank1 = cBank1 + ReportHelper.GetStringTrimmed(this.Fields["FussBank2"].Value) + Environment.NewLine;
				}
				if (ReportHelper.GetStringTrimmed(this.Fields["FussBank3"].Value) != "")
				{
					cBank1 = cBank1 + ReportHelper.GetStringTrimmed(this.Fields["FussBank3"].Value) + Environment.NewLine;
				}
				if (ReportHelper.GetStringTrimmed(this.Fields["FussBank4"].Value) != "")
				{
					cBank1 = cBank1 + ReportHelper.GetStringTrimmed(this.Fields["FussBank4"].Value);
				}
				this.Fields["fldBank1"].Value = cBank1;
				return;
			}

			string cBank1a = "", cBank1a1 = "", cBank2a = "", cBank2a2 = "";

			// Each footer line FussBank1..4 is padded to 100 characters and split into two
			// 50-character columns, so Substring(0,50) and (50,50) never run past the end.
			// Example: a 30-character line yields a 50-character left half and an all-blank right
			// half.
			for (int i = 1; i < 5; i++)
			{
				string cFeldName = "Fussbank" + i.ToString();
				string cInhalt = ReportHelper.GetString(this.Fields[cFeldName].Value).PadRight(100);
				string cZeile1 = cInhalt.Substring(0, 50);
				string cZeile2 = cInhalt.Substring(50, 50);

				// A column starting with IBAN, BIC, BLZ or Kto-Nr is split at character 10 into a
				// caption part (fldBank1/fldBank2) and a value part (fldBank1H/fldBank2H), so
				// values line up in their own text boxes. Other lines keep an empty value line so
				// both boxes stay row-aligned.
				if (cZeile1.Substring(0, 4) == "IBAN"
					|| cZeile1.Substring(0, 3) == "BIC"
					|| cZeile1.Substring(0, 3) == "BLZ"
					|| cZeile1.Substring(0, 6) == "Kto-Nr")
				{
					// Example: the left column "Kto-Nr.:  123456" splits into the caption
					// "Kto-Nr.:  " of 10 characters and the value "123456" with its trailing
					// padding.
					cBank1a = cBank1a + cZeile1.Substring(0, 10) + Environment.NewLine;
					cBank1a1 = cBank1a1 + cZeile1.Substring(10) + Environment.NewLine;
				}
				else
				{
					cBank1a = cBank1a + cZeile1.Trim() + Environment.NewLine;
					cBank1a1 += Environment.NewLine;
				}
				if (cZeile2.Substring(0, 4) == "IBAN"
					|| cZeile2.Substring(0, 3) == "BIC"
					|| cZeile2.Substring(0, 3) == "BLZ"
					|| cZeile2.Substring(0, 6) == "Kto-Nr")
				{
					cBank2a = cBank2a + cZeile2.Substring(0, 10) + Environment.NewLine;
					cBank2a2 = cBank2a2 + cZeile2.Substring(10) + Environment.NewLine;
				}
				else
				{
					cBank2a = cBank2a + cZeile2.Trim() + Environment.NewLine;
					cBank2a2 += Environment.NewLine;
				}
			}
			// TrimEnd with the newline characters removes all trailing blank lines, including
			// those from empty footer rows at the end.
			cBank1a = cBank1a.TrimEnd(Environment.NewLine.ToCharArray());
			cBank1a1 = cBank1a1.TrimEnd(Environment.NewLine.ToCharArray());
			cBank2a = cBank2a.TrimEnd(Environment.NewLine.ToCharArray());
			cBank2a2 = cBank2a2.TrimEnd(Environment.NewLine.ToCharArray());

			this.Fields["fldBank1"].Value = cBank1a;
			this.Fields["fldBank2"].Value = cBank2a;
			this.Fields["fldBank1H"].Value = cBank1a1;
			this.Fields["fldBank2H"].Value = cBank2a2;
		}

		/// <summary>
		/// The image is loaded only when the file exists; otherwise the picture keeps no image.
		/// </summary>
		private void ShowCertLogo(string sCertFile)
		{
			if (File.Exists(sCertFile))
			{
				this.picCertLogo.Image = new System.Drawing.Bitmap(sCertFile);
			}
		}

		private void ShowCertLogo()
		{
			this.picCertLogo.Image = Properties.Resources.qmum2010;
		}

		private bool HasAnhHoh(string cRgNr)
		{
			// LstNr 650 to 670 on the same invoice adds the Sachsen-Anhalt legend line.
			DataRow[] Zusatz = this.datenRechnung.Select("RKopf.Nr='" + cRgNr.Replace("'", "''") + "' AND (LstNr >= 650 AND LstNr <=670)");
			return Zusatz.Length > 0;
		}

		/// <summary>
		/// True when no row of the invoice is exactly the heading "- hoheitliche Gebühren -".
		/// Quotes in the number are doubled so the Select filter stays valid.
		/// </summary>
		private bool HasNoHoh(string cRgNr)
		{
			DataRow[] Zusatz = this.datenRechnung.Select("RKopf.Nr='" + cRgNr.Replace("'", "''") + "' AND Textbez='- hoheitliche Gebühren -'");
			return Zusatz.Length == 0;
		}

		/// <summary>
		/// True when no row of the invoice has an Stw above 0, which includes an invoice with no
		/// matching rows.
		/// </summary>
		private bool AlleStwNull(string cRgNr)
		{
			DataRow[] Zusatz = this.datenRechnung.Select("RKopf.Nr='" + cRgNr.Replace("'", "''") + "' AND Stw>0");
			return Zusatz.Length == 0;
		}

		private bool HasNoAbn(string cRgNr)
		{
			// LPara values starting "6." mark a position for this check; the result drives the "§"
			// column heading and clears it when no such row exists.
			DataRow[] Zusatz = this.datenRechnung.Select("RKopf.Nr='" + cRgNr.Replace("'", "''") + "' AND LPara LIKE '6.%'");
			return Zusatz.Length == 0;
		}

		/// <summary>
		/// Returns false when the fee number is not in the catalogue.
		/// </summary>
		private bool HoheitlicheGebuehr(int nLstNr)
		{
			bool bHgO = false;
			DataRow[] Zusatz = this.datenLeistungen.Select("RNr=" + nLstNr.ToString());
			foreach (DataRow Zeile in Zusatz)
			{
				// The second character "H" of RPARAM4 marks an official fee. The value needs at
				// least 2 characters, and with several matching rows the last one decides.
				bHgO = ReportHelper.GetString(Zeile["RPARAM4"]).Substring(1, 1) == "H";
			}
			return bHgO;
		}

		/// <summary>
		/// Single-row form of the official-fee test, used inside GetZusatz's loop.
		/// </summary>
		private bool HoheitlicheGebuehr(DataRow row)
		{
			return ReportHelper.GetString(row["RPARAM4"]).Substring(1, 1) == "H";
		}

		/// <summary>
		/// Example: LPara "1.1" and TextBez "+101+102", with catalogue RGrundLa values "1.1" and
		/// "2.3", give fldPara "1.1", a line break, "2.3". The empty piece before the first "+" is
		/// skipped, and so is the duplicate "1.1".
		/// </summary>
		private void FuegeGebuehrenZusammen()
		{
			string cNeuPara5 = ReportHelper.GetStringTrimmed(Fields["LPara"].Value);
			string cAlleNummern = ReportHelper.GetStringTrimmed(Fields["Textbez"].Value);
			string cGT = string.Empty;
			string[] arrAlleNummern = cAlleNummern.Split('+');
			foreach (string nNummer in arrAlleNummern)
			{
				if (!string.IsNullOrEmpty(nNummer.Trim()))
				{
					DataRow[] Zusatz = this.datenLeistungen.Select("RNr=" + nNummer);
					foreach (DataRow Zeile in Zusatz)
					{
						cGT = ReportHelper.GetStringTrimmed(Zeile["RGrundLa"]);

						if (cNeuPara5 == string.Empty)
						{
							cNeuPara5 = cGT;
						}
						else if ((Environment.NewLine + cNeuPara5).Contains(Environment.NewLine + cGT) == false)
						{
							cNeuPara5 = cNeuPara5 + Environment.NewLine + cGT;
						}
					}
				}
			}

			Fields["fldPara"].Value = cNeuPara5;
			ErweitereGebuehrenText();
		}

		/// <summary>
		/// Replaces LangText with a standard wording chosen by the first two characters of the
		/// trimmed LKurz, which must be at least 2 characters long; otherwise LangText is kept. It
		/// reads the merged references from fldPara, so it must run after FuegeGebuehrenZusammen
		/// has written them.
		/// </summary>
		private void ErweitereGebuehrenText()
		{
			bool bGrundgebuehr = false;
			string cNeuLangText = ReportHelper.GetStringTrimmed(Fields["fldPara"].Value);
			string cNeuLangTextC = "";
			switch (ReportHelper.GetStringTrimmed(Fields["LKurz"].Value).Substring(0, 2))
			{
				case "GS":
				case "GÖ":
				case "GK":
				case "GP":
					bGrundgebuehr = true;
					cNeuLangTextC = RechnungIniWerte.GrundgebuehrText;
					break;
				case "ÖE":
				case "AÖ":
					cNeuLangTextC = "Abgaswegüberprüfung für Feuerstätten mit flüssigen Brennstoffen (Öl)";
					break;
				case "BE":
				case "AB":
					cNeuLangTextC = "Abgaswegüberprüfung für raumluftabhängige Gasfeuerstätten (Art B)";
					break;
				case "CE":
				case "AC":
					cNeuLangTextC = "Abgaswegüberprüfung für raumluftunabhängige Gasfeuerstätten (Art C)";
					break;
				case "WE":
				case "AA":
					cNeuLangTextC = "Abgaswegüberprüfung für Gasfeuerstätten ohne Gebläse mit Verbrennungsluftzufuhr und Abgasführung durch die Außenwand";
					break;
				case "MÖ":
					cNeuLangTextC = "Immissionsschutzmessung nach der 1. BImSchV für Feuerstätten mit flüssigen Brennstoffen (Öl)";
					break;
				case "MG":
					cNeuLangTextC = "Immissionsschutzmessung nach der 1. BImSchV für Feuerstätten mit gasförmigen Brennstoffen (Gas)";
					break;
				case "MK":
					cNeuLangTextC = "Immissionsschutzmessung nach der 1. BImSchV für Feuerstätten mit festen Brennstoffen nach §3 Absatz 1 Nummer 1 bis 3 der 1. BImSchV";
					break;
				case "MH":
					cNeuLangTextC = "Immissionsschutzmessung nach der 1. BImSchV für Feuerstätten mit festen Brennstoffen nach §3 Absatz 1 Nummer 4 bis 8 der 1. BImSchV";
					break;
				default:
					cNeuLangTextC = ReportHelper.GetStringTrimmed(Fields["LangText"].Value);
					break;
			}

			if (MitBegehungsText())
			{
				// The surcharge wording is added for references 1.1.2, 1.2 or 1.1.4, except on
				// basic-fee positions.
				if (cNeuLangText.Contains("1.1.2") || cNeuLangText.Contains("1.2") || cNeuLangText.Contains("1.1.4"))
				{
					if (!bGrundgebuehr)
					{
						cNeuLangTextC += " einschließlich der anteiligen Arbeits- und Begehungspauschale";
					}
				}
			}

			// References 4.1.4 or 4.2.4 in the merged list add the height suffix, including on
			// basic-fee positions.
			if (cNeuLangText.Contains("4.1.4") || cNeuLangText.Contains("4.2.4"))
			{
				cNeuLangTextC += " über Durchgangshöhe";
			}
			Fields["LangText"].Value = cNeuLangTextC;
		}

		/// <summary>
		/// The wording is switched off for the listed sender names.
		/// </summary>
		private bool MitBegehungsText()
		{
			bool bMitBeg = true;
			string cName = anschrift.Name.Trim();
			if (cName.Contains("Jonas Feldmann") || cName.Contains("Kessler") || cName.Contains("Paul Winterberg"))
			{
				bMitBeg = false;
			}
			return bMitBeg;
		}

		/// <summary>
		/// Runs at each invoice footer. txtIsLast shows fldIsLast, so direct-debit invoices of
		/// types J, K, S, M and A get the Lastschrift footer instead.
		/// </summary>
		private void gfSkonto_Format(object sender, EventArgs e)
		{
			// A configured global footer file overrides all type-specific footers.
			if (!String.IsNullOrEmpty(RechnungIniWerte.FussFile))
			{
				rtfFuss.RTF = this.rtfTexte["Global"];
			}
			else
			{
				switch (txtRgNr.Text.Substring(0, 1))
				{
					case "F":
						rtfFuss.RTF = this.rtfTexte["Manuelle_Rechnung"];
						break;
					case "G":
						rtfFuss.RTF = this.rtfTexte["Angebot"];
						break;
					case "J":
					case "K":
					case "S":
						if (ReportHelper.GetIntFromObject(txtIsLast.Value) == 0)
						{
							rtfFuss.RTF = this.rtfTexte["Rechnung"];
						}
						else
						{
							rtfFuss.RTF = this.rtfTexte["Lastschrift"];
						}
						break;
					case "M":
					case "A":
						if (ReportHelper.GetIntFromObject(txtIsLast.Value) == 0)
						{
							rtfFuss.RTF = this.rtfTexte["Messrechnung"];
						}
						else
						{
							rtfFuss.RTF = this.rtfTexte["Lastschrift"];
						}
						break;
					default:
						rtfFuss.RTF = this.rtfTexte["Rechnung"];
						break;
				}
			}

			this.gfSkonto.Visible = true;
			// Without a discount text, the footer text moves to the top. The section is hidden
			// when both texts are empty.
			if (ReportHelper.GetStringTrimmed(this.Fields["SkontoText"].Value) == "")
			{
				this.rtfFuss.Top = 0f;
				if (this.rtfFuss.Text == "")
				{
					this.gfSkonto.Visible = false;
					return;
				}
			}
			else
			{
				this.rtfFuss.Top = this.txtSkontoText.Height;
			}
		}

		private void gfAbsender_BeforePrint(object sender, EventArgs e)
		{

		}

		private void gfAbsender_Format(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The same subreport instance is attached each time, so the settings made in ReportStart
		/// apply to every invoice.
		/// </summary>
		private void ghAbsender_Format(object sender, EventArgs e)
		{
			this.subCALBELORRg.Report = this.rptCALBELORRg;
		}

		/// <summary>
		/// Attaches the slip subreport whose DataSource detail_Format replaced last, so the footer
		/// shows the slip for the most recently formatted row.
		/// </summary>
		private void pageFooter_Format(object sender, EventArgs e)
		{
			this.subUeberweisung.Report = this.rptUeberweisung;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout in inches on A4 paper. The Sections.Add order sets the group
		/// nesting: ghEmpfaenger, ghLeistungsEmpf, ghPositionen, ghSkonto and ghSumme are keyed on
		/// RPos.Nr and ghSammelPos on Pos. The report event handlers are wired at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sr_Sammelrechnung));
			this.pageHeader = new PageHeader();
			this.detail = new Detail();
			this.txtLangtext = new TextBox();
			this.txtHoheitlicherText = new TextBox();
			this.txtErwText = new TextBox();
			this.txtBetrag = new TextBox();
			this.txtAW = new TextBox();
			this.txtEinzelEUR = new TextBox();
			this.txtDurchf = new TextBox();
			this.txtStw = new TextBox();
			this.txtAnzahl = new TextBox();
			this.txtPara = new TextBox();
			this.tbxBrutto = new TextBox();
			this.pageFooter = new PageFooter();
			this.subUeberweisung = new SubReport();
			this.ghAbsender = new GroupHeader();
			this.subCALBELORRg = new SubReport();
			this.gfAbsender = new GroupFooter();
			this.txtBank1 = new TextBox();
			this.picCertLogo = new Picture();
			this.picLandesLogo = new Picture();
			this.txtBank2 = new TextBox();
			this.txtBank1H = new TextBox();
			this.txtBank2H = new TextBox();
			this.ghEmpfaenger = new GroupHeader();
			this.shpRgNr = new Shape();
			this.shpAnschrift = new Shape();
			this.tbxAnrede = new TextBox();
			this.tbxName = new TextBox();
			this.tbxStrasse = new TextBox();
			this.tbxOrt = new TextBox();
			this.tbxAbsender = new TextBox();
			this.tbxZusatz = new TextBox();
			this.line1 = new Line();
			this.lblBitteAngeben = new Label();
			this.lblKdNr = new Label();
			this.lblRgNr = new Label();
			this.txtRgNr = new TextBox();
			this.txtKdNr = new TextBox();
			this.txtRgDatum = new TextBox();
			this.lblDatum = new Label();
			this.line2 = new Line();
			this.lblFuer = new Label();
			this.txtStandort = new TextBox();
			this.txtRgBezeichnung = new TextBox();
			this.txtZeitraum = new TextBox();
			this.txtKopftext = new TextBox();
			this.rtfKopf = new RichTextBox();
			this.gfEmpfaenger = new GroupFooter();
			this.txtZusatzFuss = new TextBox();
			this.ghLeistungsEmpf = new GroupHeader();
			this.lblLeistungsEmpf = new Label();
			this.txtLeistungsEmpf = new TextBox();
			this.shpLeistungsEmpf = new Shape();
			this.gfLeistungsEmpf = new GroupFooter();
			this.ghPositionen = new GroupHeader();
			this.shpPositionen = new Shape();
			this.lblLeistungsbezeichnung = new Label();
			this.lblBetrag = new Label();
			this.lblAW = new Label();
			this.lblEinzelEUR = new Label();
			this.lblDurchf = new Label();
			this.lblStw = new Label();
			this.lblAnzahl = new Label();
			this.lblPara = new Label();
			this.tbDispNr = new TextBox();
			this.tbInterneNr = new TextBox();
			this.tbKdNr = new TextBox();
			this.tbRgNr = new TextBox();
			this.gfPositionen = new GroupFooter();
			this.ghSkonto = new GroupHeader();
			this.gfSkonto = new GroupFooter();
			this.txtSkontoText = new TextBox();
			this.rtfFuss = new RichTextBox();
			this.txtIsLast = new TextBox();
			this.LineSkonto = new Line();
			this.ghSumme = new GroupHeader();
			this.gfSumme = new GroupFooter();
			this.shpSumme = new Shape();
			this.txtNettoSumme = new TextBox();
			this.txtMwstSumme = new TextBox();
			this.txtOpSumme = new TextBox();
			this.txtBruttoSumme = new TextBox();
			this.txtMwstText = new TextBox();
			this.txtOpText = new TextBox();
			this.txtBruttoText = new TextBox();
			this.txtMwst = new TextBox();
			this.txtAWFooter = new TextBox();
			this.txtAWFooterH = new TextBox();
			this.txtTermine = new TextBox();
			this.ghSammelPos = new GroupHeader();
			this.gfSammelPos = new GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtLangtext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHoheitlicherText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtErwText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEinzelEUR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDurchf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStw)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnzahl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPara)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxBrutto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBank1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCertLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLandesLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBank2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBank1H)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBank2H)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAnrede)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStrasse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxOrt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAbsender)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxZusatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBitteAngeben)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKdNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRgNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRgNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKdNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRgDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFuer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStandort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRgBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKopftext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZusatzFuss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLeistungsEmpf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLeistungsEmpf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLeistungsbezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEinzelEUR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDurchf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStw)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnzahl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPara)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDispNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbInterneNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbKdNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbRgNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSkontoText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIsLast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNettoSumme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMwstSumme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpSumme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBruttoSumme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMwstText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBruttoText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMwst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAWFooter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAWFooterH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTermine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0F;
			this.pageHeader.Name = "pageHeader";
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new ARControl[] {
				this.txtLangtext,
				this.txtHoheitlicherText,
				this.txtErwText,
				this.txtBetrag,
				this.txtAW,
				this.txtEinzelEUR,
				this.txtDurchf,
				this.txtStw,
				this.txtAnzahl,
				this.txtPara,
				this.tbxBrutto});
			this.detail.Height = 0.1770833F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// txtLangtext
			// 
			this.txtLangtext.DataField = "LangText";
			this.txtLangtext.Height = 0.1652395F;
			this.txtLangtext.Left = 0.3937008F;
			this.txtLangtext.Name = "txtLangtext";
			this.txtLangtext.Text = null;
			this.txtLangtext.Top = 0F;
			this.txtLangtext.Width = 3.425197F;
			// 
			// txtHoheitlicherText
			// 
			this.txtHoheitlicherText.CanShrink = true;
			this.txtHoheitlicherText.Height = 0.1311024F;
			this.txtHoheitlicherText.Left = 0.3937008F;
			this.txtHoheitlicherText.Name = "txtHoheitlicherText";
			this.txtHoheitlicherText.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtHoheitlicherText.Text = null;
			this.txtHoheitlicherText.Top = 0F;
			this.txtHoheitlicherText.Width = 5.333333F;
			// 
			// txtErwText
			// 
			this.txtErwText.DataField = "ErwText";
			this.txtErwText.Height = 0.1681103F;
			this.txtErwText.Left = 3.816142F;
			this.txtErwText.Name = "txtErwText";
			this.txtErwText.Text = null;
			this.txtErwText.Top = 0F;
			this.txtErwText.Width = 3.007874F;
			// 
			// txtBetrag
			// 
			this.txtBetrag.DataField = "RPos.Betrag";
			this.txtBetrag.Height = 0.1653543F;
			this.txtBetrag.Left = 6.824016F;
			this.txtBetrag.Name = "txtBetrag";
			this.txtBetrag.OutputFormat = resources.GetString("txtBetrag.OutputFormat");
			this.txtBetrag.Style = "text-align: right";
			this.txtBetrag.Text = null;
			this.txtBetrag.Top = 0F;
			this.txtBetrag.Width = 0.5578742F;
			// 
			// txtAW
			// 
			this.txtAW.DataField = "RPos.AW";
			this.txtAW.Height = 0.1653543F;
			this.txtAW.Left = 6.266536F;
			this.txtAW.Name = "txtAW";
			this.txtAW.OutputFormat = resources.GetString("txtAW.OutputFormat");
			this.txtAW.Style = "text-align: right";
			this.txtAW.Text = null;
			this.txtAW.Top = 0F;
			this.txtAW.Width = 0.5578742F;
			// 
			// txtEinzelEUR
			// 
			this.txtEinzelEUR.DataField = "fldEinzel";
			this.txtEinzelEUR.Height = 0.1681102F;
			this.txtEinzelEUR.Left = 5.708662F;
			this.txtEinzelEUR.Name = "txtEinzelEUR";
			this.txtEinzelEUR.OutputFormat = resources.GetString("txtEinzelEUR.OutputFormat");
			this.txtEinzelEUR.Style = "text-align: right";
			this.txtEinzelEUR.Text = null;
			this.txtEinzelEUR.Top = 0F;
			this.txtEinzelEUR.Width = 0.5578742F;
			// 
			// txtDurchf
			// 
			this.txtDurchf.DataField = "Begeh";
			this.txtDurchf.Height = 0.1681102F;
			this.txtDurchf.Left = 5.242126F;
			this.txtDurchf.Name = "txtDurchf";
			this.txtDurchf.Style = "text-align: center";
			this.txtDurchf.Text = null;
			this.txtDurchf.Top = 0F;
			this.txtDurchf.Width = 0.4665356F;
			// 
			// txtStw
			// 
			this.txtStw.DataField = "Stw";
			this.txtStw.Height = 0.1681102F;
			this.txtStw.Left = 4.822835F;
			this.txtStw.Name = "txtStw";
			this.txtStw.Style = "text-align: center";
			this.txtStw.Text = null;
			this.txtStw.Top = 0F;
			this.txtStw.Width = 0.4267716F;
			// 
			// txtAnzahl
			// 
			this.txtAnzahl.DataField = "Anzahl";
			this.txtAnzahl.Height = 0.1681102F;
			this.txtAnzahl.Left = 4.324016F;
			this.txtAnzahl.Name = "txtAnzahl";
			this.txtAnzahl.Style = "text-align: right";
			this.txtAnzahl.Text = null;
			this.txtAnzahl.Top = 0F;
			this.txtAnzahl.Width = 0.4988189F;
			// 
			// txtPara
			// 
			this.txtPara.DataField = "fldPara";
			this.txtPara.Height = 0.1681102F;
			this.txtPara.Left = 3.820079F;
			this.txtPara.Name = "txtPara";
			this.txtPara.Text = null;
			this.txtPara.Top = 0F;
			this.txtPara.Width = 0.7401574F;
			// 
			// tbxBrutto
			// 
			this.tbxBrutto.DataField = "fldBruttoText";
			this.tbxBrutto.Height = 0.1653543F;
			this.tbxBrutto.Left = 3.520275F;
			this.tbxBrutto.Name = "tbxBrutto";
			this.tbxBrutto.OutputFormat = resources.GetString("tbxBrutto.OutputFormat");
			this.tbxBrutto.Style = "font-weight: bold; text-align: right";
			this.tbxBrutto.Text = null;
			this.tbxBrutto.Top = 0.005864494F;
			this.tbxBrutto.Width = 3.865551F;
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new ARControl[] {
				this.subUeberweisung});
			this.pageFooter.Height = 4.169784F;
			this.pageFooter.Name = "pageFooter";
			this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
			// 
			// subUeberweisung
			// 
			this.subUeberweisung.CloseBorder = false;
			this.subUeberweisung.Height = 4.098425F;
			this.subUeberweisung.Left = 0F;
			this.subUeberweisung.Name = "subUeberweisung";
			this.subUeberweisung.Report = null;
			this.subUeberweisung.ReportName = "subUeberweisung";
			this.subUeberweisung.Top = 0F;
			this.subUeberweisung.Width = 7.480315F;
			// 
			// ghAbsender
			// 
			this.ghAbsender.CanGrow = false;
			this.ghAbsender.Controls.AddRange(new ARControl[] {
				this.subCALBELORRg});
			this.ghAbsender.Height = 1.181102F;
			this.ghAbsender.KeepTogether = true;
			this.ghAbsender.Name = "ghAbsender";
			this.ghAbsender.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
			this.ghAbsender.Format += new System.EventHandler(this.ghAbsender_Format);
			// 
			// subCALBELORRg
			// 
			this.subCALBELORRg.CloseBorder = false;
			this.subCALBELORRg.Height = 1.181102F;
			this.subCALBELORRg.Left = 0.3661418F;
			this.subCALBELORRg.Name = "subCALBELORRg";
			this.subCALBELORRg.Report = null;
			this.subCALBELORRg.ReportName = "subCALBELORRg";
			this.subCALBELORRg.Top = 0F;
			this.subCALBELORRg.Width = 7.081497F;
			// 
			// gfAbsender
			// 
			this.gfAbsender.CanShrink = true;
			this.gfAbsender.Controls.AddRange(new ARControl[] {
				this.txtBank1,
				this.picCertLogo,
				this.picLandesLogo,
				this.txtBank2,
				this.txtBank1H,
				this.txtBank2H});
			this.gfAbsender.Height = 0.6562501F;
			this.gfAbsender.KeepTogether = true;
			this.gfAbsender.Name = "gfAbsender";
			this.gfAbsender.NewPage = NewPage.After;
			this.gfAbsender.Format += new System.EventHandler(this.gfAbsender_Format);
			this.gfAbsender.BeforePrint += new System.EventHandler(this.gfAbsender_BeforePrint);
			// 
			// txtBank1
			// 
			this.txtBank1.CanGrow = false;
			this.txtBank1.CanShrink = true;
			this.txtBank1.DataField = "fldBank1";
			this.txtBank1.Height = 0.625F;
			this.txtBank1.Left = 2.001181F;
			this.txtBank1.Name = "txtBank1";
			this.txtBank1.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1; ddo-shrink-to-fit: none; ddo-wrap-mode: nowrap";
			this.txtBank1.Text = null;
			this.txtBank1.Top = 0F;
			this.txtBank1.Width = 3.769685F;
			// 
			// picCertLogo
			// 
			this.picCertLogo.Height = 0.6232284F;
			this.picCertLogo.ImageData = null;
			this.picCertLogo.Left = 0.3937008F;
			this.picCertLogo.Name = "picCertLogo";
			this.picCertLogo.SizeMode = SizeModes.Zoom;
			this.picCertLogo.Top = 0F;
			this.picCertLogo.Width = 1.574803F;
			// 
			// picLandesLogo
			// 
			this.picLandesLogo.Height = 0.6232284F;
			this.picLandesLogo.HyperLink = null;
			this.picLandesLogo.ImageData = null;
			this.picLandesLogo.Left = 5.839764F;
			this.picLandesLogo.Name = "picLandesLogo";
			this.picLandesLogo.SizeMode = SizeModes.Zoom;
			this.picLandesLogo.Top = 0F;
			this.picLandesLogo.Width = 1.574803F;
			// 
			// txtBank2
			// 
			this.txtBank2.CanGrow = false;
			this.txtBank2.CanShrink = true;
			this.txtBank2.DataField = "fldBank2";
			this.txtBank2.Height = 0.6251969F;
			this.txtBank2.Left = 3.908268F;
			this.txtBank2.Name = "txtBank2";
			this.txtBank2.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1; ddo-shrink-to-fit: none; ddo-wrap-mode: nowrap";
			this.txtBank2.Text = null;
			this.txtBank2.Top = 0F;
			this.txtBank2.Width = 1.862598F;
			// 
			// txtBank1H
			// 
			this.txtBank1H.CanGrow = false;
			this.txtBank1H.CanShrink = true;
			this.txtBank1H.DataField = "fldBank1H";
			this.txtBank1H.Height = 0.625F;
			this.txtBank1H.Left = 2.334251F;
			this.txtBank1H.Name = "txtBank1H";
			this.txtBank1H.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1; ddo-shrink-to-fit: none; ddo-wrap-mode: nowrap";
			this.txtBank1H.Text = null;
			this.txtBank1H.Top = 0.0001722611F;
			this.txtBank1H.Width = 1.574017F;
			// 
			// txtBank2H
			// 
			this.txtBank2H.CanGrow = false;
			this.txtBank2H.CanShrink = true;
			this.txtBank2H.DataField = "fldBank2H";
			this.txtBank2H.Height = 0.6251969F;
			this.txtBank2H.Left = 4.199606F;
			this.txtBank2H.Name = "txtBank2H";
			this.txtBank2H.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1; ddo-shrink-to-fit: none; ddo-wrap-mode: nowrap";
			this.txtBank2H.Text = null;
			this.txtBank2H.Top = 0F;
			this.txtBank2H.Width = 1.57126F;
			// 
			// ghEmpfaenger
			// 
			this.ghEmpfaenger.CanShrink = true;
			this.ghEmpfaenger.Controls.AddRange(new ARControl[] {
				this.shpRgNr,
				this.shpAnschrift,
				this.tbxAnrede,
				this.tbxName,
				this.tbxStrasse,
				this.tbxOrt,
				this.tbxAbsender,
				this.tbxZusatz,
				this.line1,
				this.lblBitteAngeben,
				this.lblKdNr,
				this.lblRgNr,
				this.txtRgNr,
				this.txtKdNr,
				this.txtRgDatum,
				this.lblDatum,
				this.line2,
				this.lblFuer,
				this.txtStandort,
				this.txtRgBezeichnung,
				this.txtZeitraum,
				this.txtKopftext,
				this.rtfKopf});
			this.ghEmpfaenger.DataField = "RPos.Nr";
			this.ghEmpfaenger.GroupKeepTogether = GroupKeepTogether.All;
			this.ghEmpfaenger.Height = 2.864583F;
			this.ghEmpfaenger.Name = "ghEmpfaenger";
			this.ghEmpfaenger.Format += new System.EventHandler(this.ghEmpfaenger_Format);
			// 
			// shpRgNr
			// 
			this.shpRgNr.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.shpRgNr.Height = 1.76378F;
			this.shpRgNr.Left = 4.709843F;
			this.shpRgNr.Name = "shpRgNr";
			this.shpRgNr.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			this.shpRgNr.Style = ShapeType.RoundRect;
			this.shpRgNr.Top = 0.03149606F;
			this.shpRgNr.Width = 2.674016F;
			// 
			// shpAnschrift
			// 
			this.shpAnschrift.BackColor = System.Drawing.Color.WhiteSmoke;
			this.shpAnschrift.Height = 1.76378F;
			this.shpAnschrift.Left = 0.3661418F;
			this.shpAnschrift.Name = "shpAnschrift";
			this.shpAnschrift.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			this.shpAnschrift.Style = ShapeType.RoundRect;
			this.shpAnschrift.Top = 0.03149607F;
			this.shpAnschrift.Width = 3.144488F;
			// 
			// tbxAnrede
			// 
			this.tbxAnrede.DataField = "Anrede";
			this.tbxAnrede.Height = 0.1574803F;
			this.tbxAnrede.Left = 0.6023623F;
			this.tbxAnrede.Name = "tbxAnrede";
			this.tbxAnrede.Style = "vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
			this.tbxAnrede.Text = "Herrn";
			this.tbxAnrede.Top = 0.8503938F;
			this.tbxAnrede.Width = 3.625197F;
			// 
			// tbxName
			// 
			this.tbxName.DataField = "Name1";
			this.tbxName.Height = 0.1574803F;
			this.tbxName.Left = 0.6023624F;
			this.tbxName.Name = "tbxName";
			this.tbxName.Style = "text-justify: auto; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
			this.tbxName.Text = "Max Beispiel";
			this.tbxName.Top = 1.007875F;
			this.tbxName.Width = 3.625197F;
			// 
			// tbxStrasse
			// 
			this.tbxStrasse.DataField = "Strasse";
			this.tbxStrasse.Height = 0.1574803F;
			this.tbxStrasse.Left = 0.6023624F;
			this.tbxStrasse.Name = "tbxStrasse";
			this.tbxStrasse.Style = "vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
			this.tbxStrasse.Text = "Musterweg 12";
			this.tbxStrasse.Top = 1.322834F;
			this.tbxStrasse.Width = 3.625197F;
			// 
			// tbxOrt
			// 
			this.tbxOrt.DataField = "Ort";
			this.tbxOrt.Height = 0.1574803F;
			this.tbxOrt.Left = 0.6023624F;
			this.tbxOrt.Name = "tbxOrt";
			this.tbxOrt.Style = "font-weight: normal; vertical-align: middle; white-space: nowrap; ddo-char-set: 1; ddo-wrap-mode: nowrap";
			this.tbxOrt.Text = "12345 Musterstadt q y";
			this.tbxOrt.Top = 1.480316F;
			this.tbxOrt.Width = 3.625197F;
			// 
			// tbxAbsender
			// 
			this.tbxAbsender.CanGrow = false;
			this.tbxAbsender.DataField = "CALBELORBriefzeile";
			this.tbxAbsender.Height = 0.3137803F;
			this.tbxAbsender.Left = 0.6023624F;
			this.tbxAbsender.Name = "tbxAbsender";
			this.tbxAbsender.Style = "font-size: 7pt; text-decoration: none";
			this.tbxAbsender.Text = null;
			this.tbxAbsender.Top = 0.1311024F;
			this.tbxAbsender.Width = 2.744095F;
			// 
			// tbxZusatz
			// 
			this.tbxZusatz.DataField = "Name2";
			this.tbxZusatz.Height = 0.1574803F;
			this.tbxZusatz.Left = 0.6023624F;
			this.tbxZusatz.Name = "tbxZusatz";
			this.tbxZusatz.Style = "vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
			this.tbxZusatz.Text = "Zusatz";
			this.tbxZusatz.Top = 1.165354F;
			this.tbxZusatz.Width = 3.625197F;
			// 
			// line1
			// 
			this.line1.Height = 8.940697E-08F;
			this.line1.Left = 4.705906F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.269685F;
			this.line1.Width = 2.675984F;
			this.line1.X1 = 4.705906F;
			this.line1.X2 = 7.38189F;
			this.line1.Y1 = 0.2696851F;
			this.line1.Y2 = 0.269685F;
			// 
			// lblBitteAngeben
			// 
			this.lblBitteAngeben.Height = 0.1968504F;
			this.lblBitteAngeben.HyperLink = null;
			this.lblBitteAngeben.Left = 4.757087F;
			this.lblBitteAngeben.Name = "lblBitteAngeben";
			this.lblBitteAngeben.Style = "font-weight: bold; vertical-align: middle; ddo-char-set: 1";
			this.lblBitteAngeben.Text = "Bei Überweisung bitte angeben:";
			this.lblBitteAngeben.Top = 0.06574804F;
			this.lblBitteAngeben.Width = 2.526378F;
			// 
			// lblKdNr
			// 
			this.lblKdNr.Height = 0.2083333F;
			this.lblKdNr.HyperLink = null;
			this.lblKdNr.Left = 4.757087F;
			this.lblKdNr.Name = "lblKdNr";
			this.lblKdNr.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
			this.lblKdNr.Text = "Kunden Nr.";
			this.lblKdNr.Top = 0.5578741F;
			this.lblKdNr.Width = 1.093701F;
			// 
			// lblRgNr
			// 
			this.lblRgNr.Height = 0.2291667F;
			this.lblRgNr.HyperLink = null;
			this.lblRgNr.Left = 4.757087F;
			this.lblRgNr.Name = "lblRgNr";
			this.lblRgNr.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
			this.lblRgNr.Text = "Rechnung Nr.";
			this.lblRgNr.Top = 0.3279529F;
			this.lblRgNr.Width = 1.09375F;
			// 
			// txtRgNr
			// 
			this.txtRgNr.DataField = "RKopf.Nr";
			this.txtRgNr.Height = 0.2916667F;
			this.txtRgNr.Left = 6.003937F;
			this.txtRgNr.MultiLine = false;
			this.txtRgNr.Name = "txtRgNr";
			this.txtRgNr.Style = "font-size: 14pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
			this.txtRgNr.Text = "J-14-00001";
			this.txtRgNr.Top = 0.2653543F;
			this.txtRgNr.Width = 1.312205F;
			// 
			// txtKdNr
			// 
			this.txtKdNr.DataField = "DispKdNr";
			this.txtKdNr.Height = 0.2082677F;
			this.txtKdNr.Left = 6.003937F;
			this.txtKdNr.MultiLine = false;
			this.txtKdNr.Name = "txtKdNr";
			this.txtKdNr.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
			this.txtKdNr.Text = "01-255-25a";
			this.txtKdNr.Top = 0.5570866F;
			this.txtKdNr.Width = 1.312205F;
			// 
			// txtRgDatum
			// 
			this.txtRgDatum.CanGrow = false;
			this.txtRgDatum.DataField = "fldDatum";
			this.txtRgDatum.Height = 0.2082677F;
			this.txtRgDatum.Left = 6.003937F;
			this.txtRgDatum.MultiLine = false;
			this.txtRgDatum.Name = "txtRgDatum";
			this.txtRgDatum.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
			this.txtRgDatum.Text = null;
			this.txtRgDatum.Top = 0.7653544F;
			this.txtRgDatum.Width = 1.312205F;
			// 
			// lblDatum
			// 
			this.lblDatum.Height = 0.2082677F;
			this.lblDatum.HyperLink = null;
			this.lblDatum.Left = 4.757087F;
			this.lblDatum.Name = "lblDatum";
			this.lblDatum.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
			this.lblDatum.Text = "Datum";
			this.lblDatum.Top = 0.7653544F;
			this.lblDatum.Width = 1.093701F;
			// 
			// line2
			// 
			this.line2.Height = 5.960464E-08F;
			this.line2.Left = 4.70748F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0.9842519F;
			this.line2.Width = 2.675984F;
			this.line2.X1 = 4.70748F;
			this.line2.X2 = 7.383464F;
			this.line2.Y1 = 0.984252F;
			this.line2.Y2 = 0.9842519F;
			// 
			// lblFuer
			// 
			this.lblFuer.Height = 0.1770833F;
			this.lblFuer.HyperLink = null;
			this.lblFuer.Left = 4.757087F;
			this.lblFuer.Name = "lblFuer";
			this.lblFuer.Style = "font-size: 9pt; font-style: italic; ddo-char-set: 1";
			this.lblFuer.Text = "für Gebäude:";
			this.lblFuer.Top = 0.984252F;
			this.lblFuer.Width = 1.082677F;
			// 
			// txtStandort
			// 
			this.txtStandort.CanGrow = false;
			this.txtStandort.DataField = "fldStandort";
			this.txtStandort.Height = 0.5972441F;
			this.txtStandort.Left = 4.757087F;
			this.txtStandort.Name = "txtStandort";
			this.txtStandort.Style = "vertical-align: top; ddo-font-vertical: none";
			this.txtStandort.Text = null;
			this.txtStandort.Top = 1.141732F;
			this.txtStandort.Width = 2.559055F;
			// 
			// txtRgBezeichnung
			// 
			this.txtRgBezeichnung.CanGrow = false;
			this.txtRgBezeichnung.DataField = "RgBezeichnung";
			this.txtRgBezeichnung.Height = 0.2708333F;
			this.txtRgBezeichnung.Left = 0.3767717F;
			this.txtRgBezeichnung.Name = "txtRgBezeichnung";
			this.txtRgBezeichnung.Style = "font-size: 14pt; font-weight: bold; ddo-char-set: 1";
			this.txtRgBezeichnung.Text = null;
			this.txtRgBezeichnung.Top = 2.01378F;
			this.txtRgBezeichnung.Width = 7.00689F;
			// 
			// txtZeitraum
			// 
			this.txtZeitraum.CanShrink = true;
			this.txtZeitraum.DataField = "fldZeitraum";
			this.txtZeitraum.Height = 0.1759845F;
			this.txtZeitraum.Left = 0.3767717F;
			this.txtZeitraum.Name = "txtZeitraum";
			this.txtZeitraum.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 1";
			this.txtZeitraum.Text = "(für das Jahr 2014)";
			this.txtZeitraum.Top = 2.296457F;
			this.txtZeitraum.Width = 7.007087F;
			// 
			// txtKopftext
			// 
			this.txtKopftext.CanShrink = true;
			this.txtKopftext.DataField = "fldKopf";
			this.txtKopftext.Height = 0.1759844F;
			this.txtKopftext.Left = 0.3767717F;
			this.txtKopftext.Name = "txtKopftext";
			this.txtKopftext.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 1";
			this.txtKopftext.Text = null;
			this.txtKopftext.Top = 2.472441F;
			this.txtKopftext.Width = 7.008861F;
			// 
			// rtfKopf
			// 
			this.rtfKopf.AutoReplaceFields = true;
			this.rtfKopf.CanShrink = true;
			this.rtfKopf.Font = new System.Drawing.Font("Arial", 10F);
			this.rtfKopf.Height = 0.2071029F;
			this.rtfKopf.Left = 0.3767717F;
			this.rtfKopf.Name = "rtfKopf";
			this.rtfKopf.RTF = resources.GetString("rtfKopf.RTF");
			this.rtfKopf.Top = 2.65748F;
			this.rtfKopf.Width = 7.008645F;
			// 
			// gfEmpfaenger
			// 
			this.gfEmpfaenger.CanShrink = true;
			this.gfEmpfaenger.Controls.AddRange(new ARControl[] {
				this.txtZusatzFuss});
			this.gfEmpfaenger.Height = 0.1770833F;
			this.gfEmpfaenger.KeepTogether = true;
			this.gfEmpfaenger.Name = "gfEmpfaenger";
			// 
			// txtZusatzFuss
			// 
			this.txtZusatzFuss.CanShrink = true;
			this.txtZusatzFuss.DataField = "fldZusatz";
			this.txtZusatzFuss.Height = 0.1311024F;
			this.txtZusatzFuss.Left = 0.3937008F;
			this.txtZusatzFuss.Name = "txtZusatzFuss";
			this.txtZusatzFuss.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 1";
			this.txtZusatzFuss.Text = null;
			this.txtZusatzFuss.Top = 0F;
			this.txtZusatzFuss.Width = 7.00709F;
			// 
			// ghLeistungsEmpf
			// 
			this.ghLeistungsEmpf.CanShrink = true;
			this.ghLeistungsEmpf.Controls.AddRange(new ARControl[] {
				this.lblLeistungsEmpf,
				this.txtLeistungsEmpf,
				this.shpLeistungsEmpf});
			this.ghLeistungsEmpf.DataField = "RPos.Nr";
			this.ghLeistungsEmpf.Height = 0.452838F;
			this.ghLeistungsEmpf.KeepTogether = true;
			this.ghLeistungsEmpf.Name = "ghLeistungsEmpf";
			this.ghLeistungsEmpf.Format += new System.EventHandler(this.ghLeistungsEmpf_Format);
			this.ghLeistungsEmpf.BeforePrint += new System.EventHandler(this.ghLeistungsEmpf_BeforePrint);
			// 
			// lblLeistungsEmpf
			// 
			this.lblLeistungsEmpf.Height = 0.1770833F;
			this.lblLeistungsEmpf.HyperLink = null;
			this.lblLeistungsEmpf.Left = 0.3937008F;
			this.lblLeistungsEmpf.Name = "lblLeistungsEmpf";
			this.lblLeistungsEmpf.Style = "font-size: 9pt; font-style: italic; ddo-char-set: 1";
			this.lblLeistungsEmpf.Text = "Leistungsempfänger:";
			this.lblLeistungsEmpf.Top = 0.03149607F;
			this.lblLeistungsEmpf.Width = 2.854331F;
			// 
			// txtLeistungsEmpf
			// 
			this.txtLeistungsEmpf.CanShrink = true;
			this.txtLeistungsEmpf.DataField = "Leistungsempfaenger";
			this.txtLeistungsEmpf.Height = 0.1759844F;
			this.txtLeistungsEmpf.Left = 0.3937008F;
			this.txtLeistungsEmpf.Name = "txtLeistungsEmpf";
			this.txtLeistungsEmpf.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 1";
			this.txtLeistungsEmpf.Text = null;
			this.txtLeistungsEmpf.Top = 0.2165354F;
			this.txtLeistungsEmpf.Width = 7.008861F;
			// 
			// shpLeistungsEmpf
			// 
			this.shpLeistungsEmpf.Height = 0.0555118F;
			this.shpLeistungsEmpf.Left = 0.3661418F;
			this.shpLeistungsEmpf.Name = "shpLeistungsEmpf";
			this.shpLeistungsEmpf.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(20F);
			this.shpLeistungsEmpf.Top = 0.01023622F;
			this.shpLeistungsEmpf.Width = 7.048426F;
			// 
			// gfLeistungsEmpf
			// 
			this.gfLeistungsEmpf.CanShrink = true;
			this.gfLeistungsEmpf.Height = 0F;
			this.gfLeistungsEmpf.Name = "gfLeistungsEmpf";
			// 
			// ghPositionen
			// 
			this.ghPositionen.CanGrow = false;
			this.ghPositionen.Controls.AddRange(new ARControl[] {
				this.shpPositionen,
				this.lblLeistungsbezeichnung,
				this.lblBetrag,
				this.lblAW,
				this.lblEinzelEUR,
				this.lblDurchf,
				this.lblStw,
				this.lblAnzahl,
				this.lblPara,
				this.tbDispNr,
				this.tbInterneNr,
				this.tbKdNr,
				this.tbRgNr});
			this.ghPositionen.DataField = "RPos.Nr";
			this.ghPositionen.Height = 0.3307087F;
			this.ghPositionen.KeepTogether = true;
			this.ghPositionen.Name = "ghPositionen";
			this.ghPositionen.RepeatStyle = RepeatStyle.OnPageIncludeNoDetail;
			// 
			// shpPositionen
			// 
			this.shpPositionen.Height = 0.3279528F;
			this.shpPositionen.Left = 0.3661418F;
			this.shpPositionen.Name = "shpPositionen";
			this.shpPositionen.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(20F);
			this.shpPositionen.Style = ShapeType.RoundRect;
			this.shpPositionen.Top = 0F;
			this.shpPositionen.Width = 7.048426F;
			// 
			// lblLeistungsbezeichnung
			// 
			this.lblLeistungsbezeichnung.Height = 0.2807087F;
			this.lblLeistungsbezeichnung.HyperLink = null;
			this.lblLeistungsbezeichnung.Left = 0.3937008F;
			this.lblLeistungsbezeichnung.Name = "lblLeistungsbezeichnung";
			this.lblLeistungsbezeichnung.Style = "vertical-align: middle";
			this.lblLeistungsbezeichnung.Text = "Leistungsbezeichnung";
			this.lblLeistungsbezeichnung.Top = 0.03543307F;
			this.lblLeistungsbezeichnung.Width = 3.412205F;
			// 
			// lblBetrag
			// 
			this.lblBetrag.Height = 0.2807087F;
			this.lblBetrag.HyperLink = null;
			this.lblBetrag.Left = 6.824016F;
			this.lblBetrag.Name = "lblBetrag";
			this.lblBetrag.Style = "text-align: right; vertical-align: middle";
			this.lblBetrag.Text = "Gesamt- EUR";
			this.lblBetrag.Top = 0.03543307F;
			this.lblBetrag.Width = 0.5577765F;
			// 
			// lblAW
			// 
			this.lblAW.Height = 0.2807087F;
			this.lblAW.HyperLink = null;
			this.lblAW.Left = 6.266536F;
			this.lblAW.Name = "lblAW";
			this.lblAW.Style = "text-align: right; vertical-align: middle";
			this.lblAW.Text = "Gesamt- AW";
			this.lblAW.Top = 0.03543307F;
			this.lblAW.Width = 0.5573826F;
			// 
			// lblEinzelEUR
			// 
			this.lblEinzelEUR.Height = 0.2807087F;
			this.lblEinzelEUR.HyperLink = null;
			this.lblEinzelEUR.Left = 5.708662F;
			this.lblEinzelEUR.Name = "lblEinzelEUR";
			this.lblEinzelEUR.Style = "text-align: right; vertical-align: middle";
			this.lblEinzelEUR.Text = "Einzel- EUR";
			this.lblEinzelEUR.Top = 0.03543307F;
			this.lblEinzelEUR.Visible = false;
			this.lblEinzelEUR.Width = 0.557776F;
			// 
			// lblDurchf
			// 
			this.lblDurchf.Height = 0.2807087F;
			this.lblDurchf.HyperLink = null;
			this.lblDurchf.Left = 5.242126F;
			this.lblDurchf.Name = "lblDurchf";
			this.lblDurchf.Style = "text-align: center; vertical-align: middle";
			this.lblDurchf.Text = "Durchf.";
			this.lblDurchf.Top = 0.03543307F;
			this.lblDurchf.Width = 0.4664373F;
			// 
			// lblStw
			// 
			this.lblStw.Height = 0.2807087F;
			this.lblStw.HyperLink = null;
			this.lblStw.Left = 4.822835F;
			this.lblStw.Name = "lblStw";
			this.lblStw.Style = "text-align: center; vertical-align: middle";
			this.lblStw.Text = "bis m.";
			this.lblStw.Top = 0.03543307F;
			this.lblStw.Width = 0.4191933F;
			// 
			// lblAnzahl
			// 
			this.lblAnzahl.Height = 0.2807087F;
			this.lblAnzahl.HyperLink = null;
			this.lblAnzahl.Left = 4.335827F;
			this.lblAnzahl.Name = "lblAnzahl";
			this.lblAnzahl.Style = "text-align: center; vertical-align: middle";
			this.lblAnzahl.Text = "Anzahl";
			this.lblAnzahl.Top = 0.03543307F;
			this.lblAnzahl.Width = 0.4762802F;
			// 
			// lblPara
			// 
			this.lblPara.Height = 0.2807087F;
			this.lblPara.HyperLink = null;
			this.lblPara.Left = 3.820079F;
			this.lblPara.Name = "lblPara";
			this.lblPara.Style = "text-align: left; vertical-align: middle";
			this.lblPara.Text = "Anlage 3 Nr.";
			this.lblPara.Top = 0.03543307F;
			this.lblPara.Width = 0.503937F;
			// 
			// tbDispNr
			// 
			this.tbDispNr.CanGrow = false;
			this.tbDispNr.DataField = "DispNr";
			this.tbDispNr.Height = 0.2F;
			this.tbDispNr.Left = 0F;
			this.tbDispNr.Name = "tbDispNr";
			this.tbDispNr.Style = "font-size: 8pt";
			this.tbDispNr.Text = null;
			this.tbDispNr.Top = 0F;
			this.tbDispNr.Visible = false;
			this.tbDispNr.Width = 0.4011811F;
			// 
			// tbInterneNr
			// 
			this.tbInterneNr.CanGrow = false;
			this.tbInterneNr.DataField = "InterneNr";
			this.tbInterneNr.Height = 0.2F;
			this.tbInterneNr.Left = 0F;
			this.tbInterneNr.Name = "tbInterneNr";
			this.tbInterneNr.Style = "font-size: 8pt";
			this.tbInterneNr.Text = null;
			this.tbInterneNr.Top = 0F;
			this.tbInterneNr.Visible = false;
			this.tbInterneNr.Width = 0.4011809F;
			// 
			// tbKdNr
			// 
			this.tbKdNr.CanGrow = false;
			this.tbKdNr.DataField = "KdNr";
			this.tbKdNr.Height = 0.2688977F;
			this.tbKdNr.Left = 0F;
			this.tbKdNr.Name = "tbKdNr";
			this.tbKdNr.Style = "font-size: 8pt";
			this.tbKdNr.Text = null;
			this.tbKdNr.Top = 0.03543308F;
			this.tbKdNr.Visible = false;
			this.tbKdNr.Width = 0.401181F;
			// 
			// tbRgNr
			// 
			this.tbRgNr.CanGrow = false;
			this.tbRgNr.DataField = "RKopf.Nr";
			this.tbRgNr.Height = 0.2688976F;
			this.tbRgNr.Left = 0F;
			this.tbRgNr.Name = "tbRgNr";
			this.tbRgNr.Style = "font-size: 8pt";
			this.tbRgNr.Text = null;
			this.tbRgNr.Top = 0F;
			this.tbRgNr.Visible = false;
			this.tbRgNr.Width = 0.401181F;
			// 
			// gfPositionen
			// 
			this.gfPositionen.Height = 0F;
			this.gfPositionen.Name = "gfPositionen";
			// 
			// ghSkonto
			// 
			this.ghSkonto.DataField = "RPos.Nr";
			this.ghSkonto.Height = 0F;
			this.ghSkonto.Name = "ghSkonto";
			// 
			// gfSkonto
			// 
			this.gfSkonto.CanShrink = true;
			this.gfSkonto.Controls.AddRange(new ARControl[] {
				this.txtSkontoText,
				this.rtfFuss,
				this.txtIsLast,
				this.LineSkonto});
			this.gfSkonto.Height = 0.4358431F;
			this.gfSkonto.Name = "gfSkonto";
			this.gfSkonto.Format += new System.EventHandler(this.gfSkonto_Format);
			// 
			// txtSkontoText
			// 
			this.txtSkontoText.CanShrink = true;
			this.txtSkontoText.DataField = "SkontoText";
			this.txtSkontoText.Height = 0.1759845F;
			this.txtSkontoText.Left = 0.3937008F;
			this.txtSkontoText.Name = "txtSkontoText";
			this.txtSkontoText.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 1";
			this.txtSkontoText.Text = null;
			this.txtSkontoText.Top = 0F;
			this.txtSkontoText.Width = 7.00709F;
			// 
			// rtfFuss
			// 
			this.rtfFuss.AutoReplaceFields = true;
			this.rtfFuss.CanShrink = true;
			this.rtfFuss.Font = new System.Drawing.Font("Arial", 10F);
			this.rtfFuss.Height = 0.2071029F;
			this.rtfFuss.Left = 0.3937008F;
			this.rtfFuss.Name = "rtfFuss";
			this.rtfFuss.RTF = resources.GetString("rtfFuss.RTF");
			this.rtfFuss.Top = 0.1889764F;
			this.rtfFuss.Width = 7.008646F;
			// 
			// txtIsLast
			// 
			this.txtIsLast.DataField = "fldIsLast";
			this.txtIsLast.Height = 0.1770833F;
			this.txtIsLast.Left = 0F;
			this.txtIsLast.Name = "txtIsLast";
			this.txtIsLast.Text = null;
			this.txtIsLast.Top = 0F;
			this.txtIsLast.Visible = false;
			this.txtIsLast.Width = 0.25F;
			// 
			// LineSkonto
			// 
			this.LineSkonto.Height = 0F;
			this.LineSkonto.Left = 0.3661417F;
			this.LineSkonto.LineWeight = 1F;
			this.LineSkonto.Name = "LineSkonto";
			this.LineSkonto.Top = 0F;
			this.LineSkonto.Width = 7.048425F;
			this.LineSkonto.X1 = 0.3661417F;
			this.LineSkonto.X2 = 7.414567F;
			this.LineSkonto.Y1 = 0F;
			this.LineSkonto.Y2 = 0F;
			// 
			// ghSumme
			// 
			this.ghSumme.DataField = "RPos.Nr";
			this.ghSumme.Height = 0F;
			this.ghSumme.Name = "ghSumme";
			// 
			// gfSumme
			// 
			this.gfSumme.Controls.AddRange(new ARControl[] {
				this.shpSumme,
				this.txtNettoSumme,
				this.txtMwstSumme,
				this.txtOpSumme,
				this.txtBruttoSumme,
				this.txtMwstText,
				this.txtOpText,
				this.txtBruttoText,
				this.txtMwst,
				this.txtAWFooter,
				this.txtAWFooterH,
				this.txtTermine});
			this.gfSumme.Height = 0.9062992F;
			this.gfSumme.KeepTogether = true;
			this.gfSumme.Name = "gfSumme";
			this.gfSumme.Format += new System.EventHandler(this.gfSumme_Format);
			this.gfSumme.BeforePrint += new System.EventHandler(this.gfSumme_BeforePrint);
			// 
			// shpSumme
			// 
			this.shpSumme.Height = 0.8531497F;
			this.shpSumme.Left = 4.757087F;
			this.shpSumme.Name = "shpSumme";
			this.shpSumme.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			this.shpSumme.Style = ShapeType.RoundRect;
			this.shpSumme.Top = 0F;
			this.shpSumme.Width = 2.657481F;
			// 
			// txtNettoSumme
			// 
			this.txtNettoSumme.DataField = "RPos.Betrag";
			this.txtNettoSumme.Height = 0.1980315F;
			this.txtNettoSumme.Left = 6.827953F;
			this.txtNettoSumme.Name = "txtNettoSumme";
			this.txtNettoSumme.OutputFormat = resources.GetString("txtNettoSumme.OutputFormat");
			this.txtNettoSumme.Style = "text-align: right";
			this.txtNettoSumme.SummaryGroup = "ghAbsender";
			this.txtNettoSumme.SummaryRunning = SummaryRunning.Group;
			this.txtNettoSumme.SummaryType = SummaryType.SubTotal;
			this.txtNettoSumme.Text = null;
			this.txtNettoSumme.Top = 0F;
			this.txtNettoSumme.Width = 0.5578743F;
			// 
			// txtMwstSumme
			// 
			this.txtMwstSumme.DataField = "RPos.Betrag";
			this.txtMwstSumme.Height = 0.1980315F;
			this.txtMwstSumme.Left = 6.824016F;
			this.txtMwstSumme.Name = "txtMwstSumme";
			this.txtMwstSumme.OutputFormat = resources.GetString("txtMwstSumme.OutputFormat");
			this.txtMwstSumme.Style = "text-align: right";
			this.txtMwstSumme.Text = null;
			this.txtMwstSumme.Top = 0.1980315F;
			this.txtMwstSumme.Width = 0.5578744F;
			// 
			// txtOpSumme
			// 
			this.txtOpSumme.DataField = "BetragOp";
			this.txtOpSumme.Height = 0.1980315F;
			this.txtOpSumme.Left = 6.827953F;
			this.txtOpSumme.Name = "txtOpSumme";
			this.txtOpSumme.OutputFormat = resources.GetString("txtOpSumme.OutputFormat");
			this.txtOpSumme.Style = "text-align: right";
			this.txtOpSumme.Text = null;
			this.txtOpSumme.Top = 0.396063F;
			this.txtOpSumme.Width = 0.5578742F;
			// 
			// txtBruttoSumme
			// 
			this.txtBruttoSumme.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBruttoSumme.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.txtBruttoSumme.Height = 0.2208661F;
			this.txtBruttoSumme.Left = 6.827953F;
			this.txtBruttoSumme.Name = "txtBruttoSumme";
			this.txtBruttoSumme.OutputFormat = resources.GetString("txtBruttoSumme.OutputFormat");
			this.txtBruttoSumme.Style = "text-align: right; vertical-align: middle; ddo-font-vertical: none";
			this.txtBruttoSumme.Text = null;
			this.txtBruttoSumme.Top = 0.5940945F;
			this.txtBruttoSumme.Width = 0.5578742F;
			// 
			// txtMwstText
			// 
			this.txtMwstText.DataField = "fldMwstText";
			this.txtMwstText.Height = 0.1980315F;
			this.txtMwstText.Left = 4.812205F;
			this.txtMwstText.MultiLine = false;
			this.txtMwstText.Name = "txtMwstText";
			this.txtMwstText.OutputFormat = resources.GetString("txtMwstText.OutputFormat");
			this.txtMwstText.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
			this.txtMwstText.Text = null;
			this.txtMwstText.Top = 0.1980315F;
			this.txtMwstText.Width = 1.946064F;
			// 
			// txtOpText
			// 
			this.txtOpText.DataField = "fldOpText";
			this.txtOpText.Height = 0.1980315F;
			this.txtOpText.Left = 4.812205F;
			this.txtOpText.MultiLine = false;
			this.txtOpText.Name = "txtOpText";
			this.txtOpText.OutputFormat = resources.GetString("txtOpText.OutputFormat");
			this.txtOpText.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
			this.txtOpText.Text = null;
			this.txtOpText.Top = 0.396063F;
			this.txtOpText.Width = 1.946064F;
			// 
			// txtBruttoText
			// 
			this.txtBruttoText.Height = 0.2208661F;
			this.txtBruttoText.Left = 4.812205F;
			this.txtBruttoText.MultiLine = false;
			this.txtBruttoText.Name = "txtBruttoText";
			this.txtBruttoText.OutputFormat = resources.GetString("txtBruttoText.OutputFormat");
			this.txtBruttoText.Style = "text-align: right; vertical-align: middle; white-space: nowrap; ddo-font-vertical: none; ddo-wrap-mode: nowrap";
			this.txtBruttoText.Text = "Rechnungsendbetrag EUR";
			this.txtBruttoText.Top = 0.5940945F;
			this.txtBruttoText.Width = 1.946063F;
			// 
			// txtMwst
			// 
			this.txtMwst.DataField = "MwstSatz";
			this.txtMwst.Height = 0.1980315F;
			this.txtMwst.Left = 4.812205F;
			this.txtMwst.Name = "txtMwst";
			this.txtMwst.OutputFormat = resources.GetString("txtMwst.OutputFormat");
			this.txtMwst.Style = "text-align: right";
			this.txtMwst.Text = null;
			this.txtMwst.Top = 0F;
			this.txtMwst.Visible = false;
			this.txtMwst.Width = 0.5578744F;
			// 
			// txtAWFooter
			// 
			this.txtAWFooter.DataField = "fldAWFooter";
			this.txtAWFooter.Height = 0.1314961F;
			this.txtAWFooter.Left = 0.3937008F;
			this.txtAWFooter.MultiLine = false;
			this.txtAWFooter.Name = "txtAWFooter";
			this.txtAWFooter.OutputFormat = resources.GetString("txtAWFooter.OutputFormat");
			this.txtAWFooter.Style = "font-size: 8pt; text-align: left; white-space: nowrap; ddo-char-set: 1; ddo-wrap-mode: nowrap";
			this.txtAWFooter.Text = null;
			this.txtAWFooter.Top = 0.03267717F;
			this.txtAWFooter.Width = 1.946064F;
			// 
			// txtAWFooterH
			// 
			this.txtAWFooterH.DataField = "fldAWFooterH";
			this.txtAWFooterH.Height = 0.1314961F;
			this.txtAWFooterH.Left = 2.624803F;
			this.txtAWFooterH.MultiLine = false;
			this.txtAWFooterH.Name = "txtAWFooterH";
			this.txtAWFooterH.OutputFormat = resources.GetString("txtAWFooterH.OutputFormat");
			this.txtAWFooterH.Style = "font-size: 8pt; text-align: left; white-space: nowrap; ddo-char-set: 1; ddo-wrap-mode: nowrap";
			this.txtAWFooterH.Text = null;
			this.txtAWFooterH.Top = 0.03267717F;
			this.txtAWFooterH.Width = 1.946064F;
			// 
			// txtTermine
			// 
			this.txtTermine.CanShrink = true;
			this.txtTermine.DataField = "fldTermine";
			this.txtTermine.Height = 0.131496F;
			this.txtTermine.Left = 0.3937008F;
			this.txtTermine.Name = "txtTermine";
			this.txtTermine.OutputFormat = resources.GetString("txtTermine.OutputFormat");
			this.txtTermine.Style = "font-size: 8pt; text-align: left; white-space: inherit; ddo-char-set: 1; ddo-wrap-mode: inherit";
			this.txtTermine.Text = null;
			this.txtTermine.Top = 0.1641732F;
			this.txtTermine.Width = 4.177166F;
			// 
			// ghSammelPos
			// 
			this.ghSammelPos.DataField = "Pos";
			this.ghSammelPos.GroupKeepTogether = GroupKeepTogether.FirstDetail;
			this.ghSammelPos.Height = 0F;
			this.ghSammelPos.Name = "ghSammelPos";
			// 
			// gfSammelPos
			// 
			this.gfSammelPos.Height = 0F;
			this.gfSammelPos.Name = "gfSammelPos";
			// 
			// sr_Sammelrechnung
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 7.598425F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.ghAbsender);
			this.Sections.Add(this.ghEmpfaenger);
			this.Sections.Add(this.ghLeistungsEmpf);
			this.Sections.Add(this.ghPositionen);
			this.Sections.Add(this.ghSkonto);
			this.Sections.Add(this.ghSumme);
			this.Sections.Add(this.ghSammelPos);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.gfSammelPos);
			this.Sections.Add(this.gfSumme);
			this.Sections.Add(this.gfSkonto);
			this.Sections.Add(this.gfPositionen);
			this.Sections.Add(this.gfLeistungsEmpf);
			this.Sections.Add(this.gfEmpfaenger);
			this.Sections.Add(this.gfAbsender);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_RechnungStandard_FetchData);
			this.ReportStart += new System.EventHandler(this.sr_RechnungStandard_ReportStart);
			this.ReportEnd += new System.EventHandler(this.sr_RechnungStandard_ReportEnd);
			this.PageStart += new System.EventHandler(this.sr_RechnungStandard_PageStart);
			this.PageEnd += new System.EventHandler(this.sr_RechnungStandard_PageEnd);
			this.DataInitialize += new System.EventHandler(this.sr_RechnungStandard_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.txtLangtext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHoheitlicherText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtErwText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEinzelEUR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDurchf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStw)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnzahl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPara)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxBrutto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBank1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCertLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLandesLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBank2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBank1H)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBank2H)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAnrede)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxStrasse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxOrt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAbsender)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxZusatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBitteAngeben)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKdNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRgNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRgNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKdNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRgDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFuer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStandort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRgBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKopftext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZusatzFuss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLeistungsEmpf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLeistungsEmpf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLeistungsbezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEinzelEUR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDurchf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStw)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAnzahl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPara)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDispNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbInterneNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbKdNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbRgNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSkontoText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIsLast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNettoSumme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMwstSumme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpSumme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBruttoSumme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMwstText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOpText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBruttoText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMwst)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAWFooter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAWFooterH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTermine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
