/*
 * Lays out the printed invoice, offer or manual invoice with ActiveReports from a DataTable whose
 * rows combine invoice head fields (RKopf.*) with position fields (RPos.*). FetchData runs for
 * each row and fills calculated fields such as date, header, location, paragraph and bank columns,
 * looking up fee details by RNr in the service table. Whenever RNr changes, FetchData resets the
 * invoice-level flags, which later rows and the section handlers then read. ReportStart builds the
 * two subreports, saves the address positions and places the logos, and DataInitialize adds the
 * calculated fields. The Format and BeforePrint handlers of the sections collapse empty address
 * lines, pick header and footer RTF texts by the first letter of the invoice number and stack the
 * totals box, while PageEnd records each invoice's page range in two lists that callers read
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Viewer.Win;
using Reports.Classes;
using Reports.Rechnung;

namespace Reports
{
	public partial class sr_RechnungStandard : SectionReport
	{
        /// <summary>
        /// Header subreport, created once in ReportStart from the address with the logo and
        /// membership settings, and assigned to subCALBELORRg each time ghAbsender formats.
        /// </summary>
        private sr_CALBELORRechnungskopf rptCALBELORRg;
        /// <summary>
        /// Transfer-slip subreport in the page footer; detail_Format gives it a new one-row
        /// DataSource for every position, so its data follows the row most recently formatted.
        /// </summary>
        private sr_RechnungSubUeberweisung rptUeberweisung;
        /// <summary>
        /// Ordinance header that detail_Format shows in txtHoheitlicherText right under a position
        /// whose long text is the sovereign fee marker.
        /// </summary>
        private readonly string cBundHeader = "(laut Verordnung über die Kehrung und Überprüfung von Anlagen" +
                                              " (Kehr- und Überprüfungsordnung - KÜO) vom 16.06.2009 (BGBl.S.292)," +
                                              " zuletzt geändert am 08.04.2013 (BGBl. I S. 760))";
        /// <summary>
        /// Appended to cBundHeader only in Sachsen-Anhalt, when the invoice has a position with
        /// LstNr from 650 to 670 (see HasAnhHoh).
        /// </summary>
        private readonly string cAnh2013Header = "(laut Kehr- und Überprüfungsordnung des Landes Sachsen-Anhalt - KÜO LSA" +
                                                 " vom 17. Mai 2013(GVBl-LSA Nr.14/2013))";   
        /// <summary>
        /// Settings read once in the constructor; Bundesland, RgArt, Bearbeitungsjahr and flag
        /// strings compared against "0", "1" or "wahr" steer many branches below.
        /// </summary>
        private RechnungIniWerte RechnungIniWerte;
        private Anschrift anschrift;
        private DataTable datenRechnung;
        private DataTable datenLeistungen;

        /// <summary>
        /// Address line tops saved by saveAdressFieldPositions; moveAdresseFields restores them
        /// before closing gaps, so a short address on one invoice does not shift the lines of the
        /// next one.
        /// </summary>
        private float posName, posZusatz, posStrasse, posOrt;
	    /// <summary>
	    /// Index of "Brutto :" inside a free-text position of a gross-mode invoice; only values
	    /// above 0 lead to a split.
	    /// </summary>
	    private int posBrutto;
	    /// <summary>
	    /// Pages finished so far, counted up in PageEnd, which gives 1-based numbers for StartSeite
	    /// and EndSeite.
	    /// </summary>
	    private int pageCount;
	    /// <summary>
	    /// Filled in step with listPDFRgListe by PageEnd, one entry per invoice at the same index
	    /// in both lists; listIndex points at the entry of the invoice now printing and is -1 until
	    /// the first page ends.
	    /// </summary>
	    private List<PDFListe> listPDFListe;
		private List<PDFRgListe> listPDFRgListe;
	    private int listIndex = -1;
	    /// <summary>
	    /// Set by the caller before the report runs; true hides the address frame in ReportStart
	    /// and makes moveAdresse use the lower set of address positions.
	    /// </summary>
	    public bool printingWithPostservice;
        private string postboxKennung = "RECHNUNG";
        /// <summary>
        /// Prefix of every docInfo string: "DEXH_", the customer id from Settings and the creation
        /// time as yyyyMMddHHmmss, fixed when the instance is built, so all invoices of one run
        /// share it.
        /// </summary>
        public string DocInfoStart = string.Concat("DEXH_", Settings.DexKundenID, "_",
                                                   DateTime.Now.ToString("yyyyMMddHHmmss"));
        /// <summary>
        /// Creation date of the report instance, written into each PDF list entry; it is not the
        /// invoice date, which comes from the Datum field.
        /// </summary>
        private string datum = DateTime.Now.ToShortDateString();
        private string kundenName = string.Empty;
        private string kundenID = Settings.DexKundenID;
        /// <summary>
        /// Row index in datenRechnung that detail_Format copies for the transfer slip; it starts at
        /// -1 and is advanced once per detail Format, so it stays correct only while rows are
        /// formatted once each in table order.
        /// </summary>
        private int dsIndex = -1;
        /// <summary>
        /// cAktRgNr detects the start of a new invoice in FetchData; RgTyp is the first character
        /// of that invoice number, e.g. "G" gets offer labels and "F" the manual-invoice labels and
        /// texts.
        /// </summary>
        private string cAktKunde = "", cAktRgNr, RgTyp;
        /// <summary>
        /// Per-invoice flags reset in FetchData when RNr changes: bHasNoHoh and bHasNoAbn come from
        /// queries over the whole invoice, bHasH, bHasLBO and bHasNormal are raised as positions
        /// are read, bPausch hides the paragraph and Durchf. values in detail_Format, and bInBrutto
        /// selects the gross-only totals layout.
        /// </summary>
        private bool 
            bHasNoHoh = true, 
            bHasNormal, 
            bHasNoAbn=true, 
            bMitLBOKopf, 
            bHasLBO, 
            bHasH, 
            bPausch = false, 
            bInBrutto = false;
        /// <summary>
        /// nLangText 1 lets GetZusatz replace a position text with the service's own invoice text
        /// or Zusatz lines. It starts from the ini value, Brandenburg manual invoices can set it to
        /// 0 or 1, and that value carries over to the following rows. nAktBSMID holds the
        /// CALBELORExtraID of the current invoice.
        /// </summary>
        private int nLangText = 1,
                    nAktBSMID;

        /// <summary>
        /// Named RTF texts filled by the caller before the report runs; ghEmpfaenger_Format and
        /// gfSkonto_Format index keys such as "Kopf_Rechnung", "Rechnung", "Lastschrift" or
        /// "Global", and a missing key throws KeyNotFoundException during the run.
        /// </summary>
        public Dictionary<string, string> rtfTexte;

        /// <summary>
        /// Binds dtRechnung as the report data; dtLeistungen is only queried with Select by RNr for
        /// fee details, and anschrift feeds the header subreport, the CALBELOR fields and
        /// MitBegehungsText.
        /// </summary>
        public sr_RechnungStandard(DataTable dtRechnung, DataTable dtLeistungen, Anschrift anschrift)
        {
            //
            // Required for Windows Form Designer support
            //
                InitializeComponent();
                listPDFListe = new List<PDFListe>();
	            listPDFRgListe = new List<PDFRgListe>();
	            RechnungIniWerte = new RechnungIniWerte();
	            nLangText = RechnungIniWerte.MitLangtext;
                datenRechnung = dtRechnung;
                datenLeistungen = dtLeistungen;
                this.DataSource = datenRechnung;
                this.anschrift = anschrift;
        }
            

        /// <summary>
        /// Returns the list instance that PageEnd fills, so it is complete only after the report
        /// has run; the same holds for getPDFRgListe.
        /// </summary>
        public List<PDFListe> getPDFListe()
		{
		    return listPDFListe;
		}

		public List<PDFRgListe> getPDFRgListe()
		{
		    return listPDFRgListe;
		}


	    /// <summary>
	    /// Runs before any data is read: builds both subreports, decides whether the footer carries
	    /// the transfer slip, saves the address positions and places the certificate and state
	    /// logos.
	    /// </summary>
	    private void sr_RechnungStandard_ReportStart(object sender, EventArgs e)
	    {
            rptCALBELORRg = new sr_CALBELORRechnungskopf(anschrift);
            rptCALBELORRg.MitCALBELORLogo = RechnungIniWerte.MitCALBELORLogo;
            rptCALBELORRg.Innungsmitglied = RechnungIniWerte.Innungsmitglied;
            rptCALBELORRg.GTIMitglied = RechnungIniWerte.GTIMitglied;
            rptUeberweisung = new sr_RechnungSubUeberweisung(datenRechnung);
            rptUeberweisung.UeTraegerAusblend = RechnungIniWerte.UeTraegerAusblenden;
            if (printingWithPostservice)
            {
                shpAnschrift.Visible = false;
            }
            else
            {
                shpAnschrift.Visible = true;
            }
            // RechnungUeTraeger "0" drops the transfer slip and shrinks the page footer to 0.5 cm;
            // any other value sizes the footer to the slip's 4.098 in height.
            if (RechnungIniWerte.RechnungUeTraeger == "0")
            {
                subUeberweisung.Visible = false;
                pageFooter.Height = Tools.CmToInch(0.5f);
            }
            else
            {
                subUeberweisung.Visible = true;
                pageFooter.Height = subUeberweisung.Height;
            }
	        // Has to run before the first group formats, because moveAdresseFields resets the
	        // address lines to these saved tops for every invoice.
	        saveAdressFieldPositions();
	        // Without a certificate logo, the four bank columns shift left by the logo width of
	        // 1.5748 in, e.g. txtBank1 from 2.001 in to about 0.426 in. With a logo, a file named
	        // in the ini takes precedence over the built-in image, and the built-in one is used
	        // only when Innungsmitglied is "wahr".
	        if (RechnungIniWerte.MitCertLogo == "0")
	        {
                txtBank1.Left -= picCertLogo.Width;
                txtBank1H.Left -= picCertLogo.Width;
                txtBank2.Left -= picCertLogo.Width;
                txtBank2H.Left -= picCertLogo.Width;
	        }
	        else
	        {
	            if (!string.IsNullOrEmpty(RechnungIniWerte.CertLogoFile))
	            {
	                ShowCertLogo(RechnungIniWerte.CertLogoFile);
	            }
	            else
	            {
	                if(RechnungIniWerte.Innungsmitglied.ToLower() == "wahr")
                        ShowCertLogo();
                }
            }
            // Only these three states get a state logo; for any other Bundesland picLandesLogo
            // stays empty.
            switch (RechnungIniWerte.Bundesland)
            {
                case "Sachsen-Anhalt":
                    picLandesLogo.Image = Properties.Resources.Umweltallianz_ANH;
                    break;
                case "Mecklenburg-Vorpommern":
                    picLandesLogo.Image = Properties.Resources.logo_mv;
                    break;
                case "Saarland":
                    picLandesLogo.Image = Properties.Resources.logo_umweltpakt;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Called once per data row before the row is laid out. Labels and DataFields changed here
        /// stay in effect for later rows until another branch sets them again.
        /// </summary>
        private void sr_RechnungStandard_FetchData(object sender, FetchEventArgs eArgs)
        {
            string cRechnungsNr = "";
            int nLstNr = 0;
            string cZusatz = "";
            string cParam5 = "";
            string cPara = "";
            bool bIsLBO = false;

            // At EOF no row is current, so nothing is derived.
            if (eArgs.EOF)
                return;
            #region Daten prüfen
            cRechnungsNr = ReportHelper.GetStringTrimmed(Fields["RNr"].Value);
            // A new, non-empty RNr starts a new invoice: its head values are read once and the
            // flags are recomputed or reset, so positions of the previous invoice do not leak into
            // it. Rows with an empty RNr keep the current invoice state.
            if (cRechnungsNr != cAktRgNr && cRechnungsNr.Length > 0)
            {
                nAktBSMID = ReportHelper.GetIntFromObject(Fields["CALBELORExtraID"].Value);
                // KdNrType 2 identifies the customer by InterneNr and every other value by KdNr;
                // PageEnd applies the same rule for KdIDBSM.
                if (Settings.KdNrType == 2)
                {
                    cAktKunde = ReportHelper.GetStringTrimmed(Fields["InterneNr"].Value);
                }
                else
                {
                    cAktKunde = ReportHelper.GetStringTrimmed(Fields["KdNr"].Value);
                }
                cAktRgNr = cRechnungsNr;
                Fields["fldZeitraum"].Value = ReportHelper.GetStringTrimmed(Fields["RechnungsDaten.Zeitraum"].Value);
                // fldIsLast feeds the hidden txtIsLast, which gfSkonto_Format reads to choose the
                // direct-debit footer text.
                Fields["fldIsLast"].Value = ReportHelper.GetIntFromObject(Fields["IsLastschrift"].Value);
                // Substring(0, 1) needs a non-empty number, which the enclosing condition
                // guarantees.
                RgTyp = cAktRgNr.Substring(0, 1);
                // Both queries scan every row of the invoice, so the flags hold for all of its
                // positions whatever their order.
                bHasNoHoh = HasNoHoh(cAktRgNr);
                bHasNoAbn = HasNoAbn(cAktRgNr);
                bHasNormal = false;
                bMitLBOKopf = false;
                bHasLBO = false;
                bHasH = false;
            }

            // Gross mode applies only to K invoices with KRgInBrutto "0" and a zero KRgBrutto. It
            // is evaluated for every row, so the value left by the last row fetched before the
            // totals footer drives gfSumme_BeforePrint.
            if (RgTyp == "K" && RechnungIniWerte.KRgInBrutto == "0" && Decimal.Equals(ReportHelper.GetDecimalFromObject(Fields["KRgBrutto"].Value), Decimal.Zero))
            {
                bInBrutto = true;
            }
            else
            {
                bInBrutto = false;
            }

            nLstNr = ReportHelper.GetIntFromObject(Fields["LstNr"].Value);

            #region Darstellung Langtext auf 1 oder 2 Zeilen

            // Rheinland-Pfalz, Nordrhein-Westfalen and Niedersachsen take bMitLBOKopf from HasXY,
            // and other states apart from Brandenburg clear it. In Brandenburg it keeps the value
            // reset at the invoice start, and nLangText is set again further down from HasXY.
            switch (RechnungIniWerte.Bundesland)
            {
                case "Brandenburg":
                    var xyHat = ReportHelper.GetIntFromObject(Fields["HasXY"].Value);

                        bIsLBO = xyHat == 1;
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
                    bMitLBOKopf = ReportHelper.GetIntFromObject(Fields["HasXY"].Value) == 1;
                    break;
                default:
                    bMitLBOKopf = false;
                    break;
            }

	        #endregion

            #region Datum setzen

            DateTime dRgDatum;
            // The raw Datum value is parsed with the current culture and printed as dd.MM.yyyy; an
            // empty or unparsable value leaves the date box blank instead of failing.
            if (DateTime.TryParse(ReportHelper.GetStringTrimmed(Fields["Datum"].Value), out dRgDatum))
            {
                Fields["fldDatum"].Value = dRgDatum.ToString("dd.MM.yyyy");
            }
            else
            {
                Fields["fldDatum"].Value = "";
            }
            #endregion

            #region Kopf setzen
            // Joins the non-empty lines Kopf1 to Kopf3 with line breaks; TrimEnd drops the break
            // after the last line, so two filled lines give exactly two lines and none gives an
            // empty text that CanShrink collapses.
            string cKopf = "";
            Fields["fldKopf"].Value = "";
            if (ReportHelper.GetStringTrimmed(Fields["Kopf1"].Value) != "")
            {
                cKopf = cKopf + ReportHelper.GetStringTrimmed(Fields["Kopf1"].Value) + Environment.NewLine;
            }
            if (ReportHelper.GetStringTrimmed(Fields["Kopf2"].Value) != "")
            {
                cKopf = cKopf + ReportHelper.GetStringTrimmed(Fields["Kopf2"].Value) + Environment.NewLine;
            }
            if (ReportHelper.GetStringTrimmed(Fields["Kopf3"].Value) != "")
            {
                cKopf = cKopf + ReportHelper.GetStringTrimmed(Fields["Kopf3"].Value) + Environment.NewLine;
            }
            Fields["fldKopf"].Value = cKopf.TrimEnd(Environment.NewLine.ToCharArray());

            #endregion

            #region Standort setzen
            // Always three lines, even when parts are empty; txtStandort cannot grow beyond its
            // layout height.
            Fields["fldStandort"].Value = ReportHelper.GetStringTrimmed(Fields["RKopf.Fuer1"].Value) + Environment.NewLine
                + ReportHelper.GetStringTrimmed(Fields["RKopf.Fuer2"].Value) + Environment.NewLine
                + ReportHelper.GetStringTrimmed(Fields["Fuer3"].Value);
            #endregion

            #region Arbeitswerte setzen
	        // IsEinzel 2 switches the AW column to single fees by binding Einzel and relabelling
	        // the header. Otherwise MitArbeitswerten 0 blanks the column, and any other value
	        // binds RPos.AW and writes the RKopf.AW rate with two decimals. The fldAWFooter set
	        // here is replaced for every row by the Arbeitswerte block further down, which also
	        // looks at bHasNormal.
	        var isEinzel = ReportHelper.GetIntFromObject(Fields["IsEinzel"].Value);
	        if (isEinzel == 2)
            {
                //einzelwert abrechnung
                txtAW.DataField = "Einzel";
                lblAW.Text = "E.Geb. EUR";
                Fields["fldAWFooter"].Value = ""; 
            }
            else
            {
                //arbeitswert
	            if (RechnungIniWerte.MitArbeitswerten == 0)
	            {
                    txtAW.DataField = "";
                    lblAW.Text = "";
	                Fields["fldAWFooter"].Value = "";
	            }
	            else
	            {
	                txtAW.DataField = "RPos.AW";
	                Fields["fldAWFooter"].Value = "1 AW (Arbeitswert) = " +
	                                              ReportHelper.GetDecimalFromObject(Fields["RKopf.AW"].Value).ToString("0.00") +
	                                              " EUR";
	            }
	            
            }
	        #endregion

            #region Bezeichnungen setzen
	        // "G" prints as an offer: the Para, Durchf. and Stw headers and both AW footers and
	        // the execution dates are hidden. "F" and all other types get invoice labels, and the
	        // payment hint changes to "Bitte nicht überweisen:" when IsLastschrift is not 0.
	        if (RgTyp == "G")
	        {
                lblBitteAngeben.Text = "Bei Rückfragen bitte angeben:";
                lblRgNr.Text = "Angebot Nr.";
	            lblPara.Text = "";
	            lblDurchf.Text = "";
                lblStw.Text = "";
	            txtAWFooter.Visible = false;
	            txtAWFooterH.Visible = false;
                txtTermine.Visible = false;
	            // On offers the AW column stays only for single-fee rows (IsEinzel 2), relabelled
	            // when ManuelleRgEinzel is "1".
	            if (ReportHelper.GetIntFromObject(Fields["IsEinzel"].Value) != 2)
                {
                    txtAW.DataField = "";
                    lblAW.Text = "";
                }
                else if (RechnungIniWerte.ManuelleRgEinzel == "1")
                {
                    lblAW.Text = "E.Geb. EUR";
                }
	        }
            else if (RgTyp == "F")
            {
                if (ReportHelper.GetIntFromObject(Fields["IsLastschrift"].Value) == 0)
                {
                    lblBitteAngeben.Text = "Bei Überweisung bitte angeben:";
                }
                else
                {
                    lblBitteAngeben.Text = "Bitte nicht überweisen:";
                }
                lblRgNr.Text = "Rechnung Nr.";
                lblPara.Text = "";
                lblDurchf.Text = "";
                lblStw.Text = "";
                if (RechnungIniWerte.ManuelleRgEinzel == "1")
                {
                    lblAW.Text = "E.Geb. EUR";
                }
            }
	        else
	        {
                if (ReportHelper.GetIntFromObject(Fields["IsLastschrift"].Value) == 0)
                {
                    lblBitteAngeben.Text = "Bei Überweisung bitte angeben:";
                }
                else
                {
                    lblBitteAngeben.Text = "Bitte nicht überweisen:";
                }
                lblRgNr.Text = "Rechnung Nr.";
	        }
                #endregion

            #region Pauschalrechnung setzen
	        // Flat-rate layout applies to manual offers and invoices with ManuelleRgPauschal "1",
	        // or to RgArt "2"/"3" invoices without the sovereign fee marker. It blanks the Para,
	        // Stw, Durchf. and Anzahl headers and sets bPausch, which detail_Format uses to hide
	        // txtPara and txtDurchf. Otherwise G and F invoices still drop Durchf., and also Stw
	        // when no position of the invoice has Stw above 0.
	        if ((RechnungIniWerte.ManuelleRgPauschal == "1" && (RgTyp == "G" || RgTyp == "F"))
	            ||
	            ((RechnungIniWerte.RgArt == "2" || RechnungIniWerte.RgArt == "3") && bHasNoHoh))
	        {
                lblPara.Text = "";
	            lblStw.Text = "";
	            lblDurchf.Text = "";
                lblAnzahl.Text = "";
                bPausch = true;
	        }
	        else
	        {
                if (RgTyp == "G" || RgTyp == "F")
                {
                    if (AlleStwNull(cAktRgNr))
                    {
                        lblStw.Text = "";
                    }
                    lblDurchf.Text = "";
                }
                bPausch = false;
	        }
	        
	        // Brandenburg manual invoices take nLangText from each row's HasXY, overriding the
	        // switch above; GetZusatz, called later for the same row, reads this value.
	        if (RechnungIniWerte.Bundesland == "Brandenburg" && RgTyp == "F")
            {
                if (ReportHelper.GetIntFromObject(Fields["HasXY"].Value) == 1)
                {
                    nLangText = 1;
                }
                else
                {
                    nLangText = 0;
                }
            }
            #endregion

            #region DIN-Protection
	        // Runs only while the paragraph header is still shown after the type and flat-rate
	        // branches; the header text then depends on the state, the fee flags and the working
	        // year.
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
                else if ((!bHasNoHoh) && (RechnungIniWerte.Bearbeitungsjahr >= 2013))
	            {
	                lblPara.Text = "Anlage 3 Nr.";
	            }
                else if ((!bHasNoAbn) && (RechnungIniWerte.Bearbeitungsjahr >= 2013))
	            {
	                lblPara.Text = "§";
	            }
	            else if (bHasNoAbn)
	            {
	                lblPara.Text = "";
	            }
	        }
	        #endregion
            #region Bruttobetrag/-text setzen
            // Cleared for every row; only the free-text branch of a gross-mode invoice fills it
            // again, so tbxBrutto prints only beside that position.
            Fields["fldBruttoText"].Value = string.Empty; 
            #endregion

            #region Paragr./Anlage setzen
	        
	        // The raw LPara stays in txtPara.Tag even if fldPara is cleared later, because
	        // detail_Format reads formatting codes from the tag; only fldPara is printed.
	        cPara = ReportHelper.GetStringTrimmed(Fields["LPara"].Value);
	        txtPara.Tag = cPara;
            Fields["fldPara"].Value = cPara;

            #endregion

            #region Einzelleistungstyp unterscheiden
            // TextKz decides how the position text is built; the tag keeps the code so
            // detail_Format can choose font and width, and branches below may overwrite it with
            // "G".
            txtLangtext.Tag = ReportHelper.GetStringTrimmed(Fields["TextKz"].Value);
            var cLangtext = ReportHelper.GetString(Fields["TextBez"].Value);
            switch (ReportHelper.GetStringTrimmed(Fields["TextKz"].Value))
            {

                #region einzelpreisposition
                // Single-price positions split TextBez at a fixed column: the first 40 characters
                // go to LangText and the rest to ErwText, which prints to the right of it. TextBez
                // must have at least 40 characters or Substring throws.
                case "E":

                    Fields["LangText"].Value = cLangtext.Substring(0, 40);
                    Fields["ErwText"].Value = cLangtext.Substring(40);

                    break;

                #endregion

                #region wahlpauschale

                // Package texts are printed trimmed. On offers the tag becomes "G" for a regular
                // font, and for RgArt "2" or "3" a positive amount marks the invoice as having
                // normal positions.
                case "W":
                case "G":
                case "P":

                    Fields["LangText"].Value = cLangtext.Trim();
                    if (RgTyp == "G")
                    {
                        txtLangtext.Tag = "G";
                        break;
                    }

                    if ((RechnungIniWerte.RgArt == "2" || RechnungIniWerte.RgArt == "3")
                         && ReportHelper.GetDecimalFromObject(Fields["RPos.Betrag"].Value) > Decimal.Zero)
                    {
                        bHasNormal = true;
                    }
                    break;

                #endregion

                #region freitext
                // Free text; outside offers and manual invoices, a gross-mode invoice may carry
                // its gross amount inside the text, and that amount is moved into fldBruttoText.
                case "F":

                    Fields["LangText"].Value = cLangtext.Trim();
                    if (RgTyp == "G" || RgTyp == "F")
                    {
                        txtLangtext.Tag = "G";
                    }
                    else
                    {
                        if (bInBrutto)
                        {
                            // Example: "Reparatur Brutto : 119,00 EUR" has "Brutto :" at index 10.
                            // The tail "Brutto : 119,00 EUR" (19 chars) gives Substring(8, 7) = "
                            // 119,00", so fldBruttoText reads "Brutto EUR    119,00", and LangText
                            // keeps "Reparatur" without the separator before "Brutto". The tail
                            // needs at least 12 characters, and a match at index 0 is ignored.
                            posBrutto = Fields["Langtext"].Value.ToString().IndexOf("Brutto :");
                            if (posBrutto > 0)
                            {
                                Fields["fldBruttoText"].Value = 
                                    ReportHelper.GetString(Fields["LangText"].Value).Substring(posBrutto);
                                Fields["fldBruttoText"].Value = 
                                    "Brutto EUR   " + ReportHelper.GetString(Fields["fldBruttoText"].Value).Substring(8,
                                        Fields["fldBruttoText"].Value.ToString().Length - 12);
                                Fields["LangText"].Value = 
                                    ReportHelper.GetString(Fields["LangText"].Value).Substring(0, posBrutto - 1);
                            }

                        }
                    }
                    break;
                #endregion
                #region alle anderen
                // Standard fee positions start from the catalogue text LLang, which the GetZusatz
                // text for LstNr replaces when there is one. A Textbez starting with "+" lists
                // several fees that FuegeGebuehrenZusammen merges from working year 2010 on.
                // Without LstNr, a short text starting with "-%" marks a discount and gets the ini
                // discount text appended.
                default:
                    Fields["ErwText"].Value = "";

                    Fields["LangText"].Value = ReportHelper.GetStringTrimmed(Fields["LLang"].Value);
                    if (nLstNr > 0)
                    {
                        cZusatz = GetZusatz(nLstNr, cParam5);
                        if (cZusatz != "")
                        {
                            Fields["LangText"].Value = cZusatz;
                        }
                        if (ReportHelper.GetString(Fields["Textbez"].Value).StartsWith("+", StringComparison.Ordinal)
                            && RechnungIniWerte.Bearbeitungsjahr >= 2010)
                        {
                            FuegeGebuehrenZusammen();
                        }
                    }
                    else
                    {
                        if (ReportHelper.GetString(Fields["LKurz"].Value).StartsWith("-%", StringComparison.Ordinal))
                        {
                            Fields["LangText"].Value += " " + RechnungIniWerte.RgRabattText;
                        }
                    }
                    break;
                #endregion
            }
            

            #endregion

            #region 2013

	        // From working year 2013 the paragraph column is cleared for non-sovereign fees,
	        // except in three state cases that keep it: Sachsen paragraphs containing "KÜO",
	        // Niedersachsen ones starting with "6." and Saarland LstNr 550 to 580.
	        if (RechnungIniWerte.Bearbeitungsjahr >= 2013)
	        {
	            if (nLstNr > 0 && !HoheitlicheGebuehr(nLstNr))
	            {
                    if (RechnungIniWerte.Bundesland == "Sachsen" && cPara.Contains("KÜO"))
                    {
                        //Sachsen
                    }
                    else if (RechnungIniWerte.Bundesland == "Niedersachsen" && cPara.StartsWith("6.", StringComparison.Ordinal))
                    {
                        //Niedersachsen
                    }
                    else if (RechnungIniWerte.Bundesland == "Saarland" && (nLstNr >= 550 && nLstNr <= 580))
                    {
                        //Saarland
                    }
                    else
                    {
                        Fields["fldPara"].Value = string.Empty;
                    }
	            }
                //bei Abändendungen in Gebühren wird nur der Änderungstext gedruckt
                if (Fields["fldPara"].Value.ToString().Length > 0
                    && ReportHelper.GetSubstringOrEmpty(Fields["fldPara"].Value, 0, 1) == "-")
                {
                    Fields["fldPara"].Value = string.Empty;
                }
            }

	        #endregion
            #region Arbeitswerte anzeigen
	        // The second AW footer needs a sovereign fee (bHasH) and an AW column bound to
	        // RPos.AW. The first needs a normal position and a labelled AW column that does not
	        // show single fees, so the value from the earlier Arbeitswerte block is replaced here
	        // for every row.
	        if (bHasH && txtAW.DataField == "RPos.AW")
	        {
	            Fields["fldAWFooterH"].Value = "***) 1 AW (Arbeitswert) = " +
	                                           RechnungIniWerte.AWHoheitlich.ToString("0.00") + " EUR";
	        }
	        else
	        {
	            Fields["fldAWFooterH"].Value = "";
	        }
	        if (bHasNormal && txtAW.DataField == "RPos.AW")
	        {
	            if (lblAW.Text == string.Empty || ReportHelper.GetIntFromObject(Fields["IsEinzel"].Value) == 2)
	            {
	                Fields["fldAWFooter"].Value = "";
	            }
	            else
	            {
	                Fields["fldAWFooter"].Value = "1 AW (Arbeitswert) = " +
	                                              ReportHelper.GetDecimalFromObject(Fields["RKopf.AW"].Value).
	                                                  ToString("0.00") +
	                                              " EUR";
	            }
	        }
	        else
	        {
	            Fields["fldAWFooter"].Value = "";
	        } 
	        #endregion
	        // Execution dates get a caption line; with no dates the field stays empty so CanShrink
	        // removes the box.
	        if (ReportHelper.GetStringTrimmed(Fields["Termine"].Value) == "")
            {
                Fields["fldTermine"].Value = "";
            }
            else
            {
                Fields["fldTermine"].Value = "Datum der Ausführung:" + Environment.NewLine + 
                    ReportHelper.GetStringTrimmed(Fields["Termine"].Value);
            }
	        // The sign of BetragOp chooses the wording: positive is outstanding, negative already
	        // paid. Zero leaves the text empty, and gfSumme_BeforePrint then hides that line.
	        if (ReportHelper.GetDecimalFromObject(Fields["BetragOp"].Value) > Decimal.Zero)
            {
                Fields["fldOpText"].Value = "+ ausstehender Betrag";
            }
            else if (ReportHelper.GetDecimalFromObject(Fields["BetragOp"].Value) < Decimal.Zero)
            {
                Fields["fldOpText"].Value = "- bereits gezahlter Betrag";
            }
            else
            {
                Fields["fldOpText"].Value = "";
            }
	        // The format "#0" drops the decimals, so a rate of 19.00 prints as "+19% Mwst."; a
	        // zero rate leaves the text empty.
	        if (ReportHelper.GetDecimalFromObject(Fields["MwstSatz"].Value) > Decimal.Zero)
	        {
	             Fields["fldMwstText"].Value = "+" +
	                                           ReportHelper.GetDecimalFromObject(Fields["MwstSatz"].Value).ToString("#0") +
	                                           "% Mwst.";
	        }
	        else
	        {
	            Fields["fldMwstText"].Value = "";
	        }

	        #endregion

            string cZusatzFuss = "";
            Fields["fldZusatz"].Value = "";
	        Fields["fldZusatz"].Value = cZusatzFuss.TrimEnd(Environment.NewLine.ToCharArray());
            // The bank footer is rebuilt from the current row's FussBank fields for every row.
            DispFussBank();

        }

            /// <summary>
            /// Merges the paragraph references of several fees. Textbez "+12+15" splits into "",
            /// "12" and "15"; the empty part is skipped, and each number selects rows in
            /// datenLeistungen whose RGrundLa is added as a new line unless it is already there.
            /// Example: an empty LPara with RGrundLa "1.1.2" and "1.2" gives those two on separate
            /// lines. The parts go unquoted into the Select filter, so they have to be numeric.
            /// </summary>
            private void FuegeGebuehrenZusammen()
        {
            string cPara = ReportHelper.GetStringTrimmed(Fields["LPara"].Value);
            string cGebuehren = ReportHelper.GetStringTrimmed(Fields["Textbez"].Value);
            string cStartPara = string.Empty;
	        foreach (string cGeb1 in cGebuehren.Split('+'))
	        {
	            if (!string.IsNullOrEmpty(cGeb1.Trim()))
	            {
	                foreach (DataRow dataRow in datenLeistungen.Select("RNr=" + cGeb1))
	                {
	                    cStartPara = ReportHelper.GetStringTrimmed(dataRow["RGrundLa"]);
	                    if (cPara == string.Empty)
	                    {
	                        cPara = cStartPara;
	                    }
                        else if (!(Environment.NewLine + cPara).Contains(Environment.NewLine + cStartPara))
	                    {
	                        cPara += Environment.NewLine + cStartPara;
	                    }
	                }
	            }
	        }
	        Fields["fldPara"].Value = cPara;
            ErweitereGebuehrenText();
	    }


        /// <summary>
        /// Takes the long text from the first two characters of LKurz, which needs at least two or
        /// Substring throws. GS, GÖ, GK and GP are cleaning fees using the ini base-fee text, the
        /// other listed codes map to fixed inspection or measurement texts, and unknown codes keep
        /// the current LangText. Suffixes then depend on the merged paragraph list in fldPara.
        /// </summary>
        private void ErweitereGebuehrenText()
        {
            bool bIsReinigung = false;
            string cGebuehren = ReportHelper.GetStringTrimmed(Fields["fldPara"].Value);
            string cLangtext = "";
            switch (ReportHelper.GetStringTrimmed(Fields["LKurz"].Value).Substring(0, 2))
            {
                    //Reinigungsgebühren
                case "GS":
                case "GÖ":
                case "GK":
                case "GP":
                    bIsReinigung = true;
                    cLangtext = RechnungIniWerte.GrundgebuehrText;
                    break;
                case "ÖE":
                case "AÖ":
                    cLangtext = "Abgaswegüberprüfung für Feuerstätten mit flüssigen Brennstoffen (Öl)";
                    break;
                case "BE":
                case "AB":
                    cLangtext = "Abgaswegüberprüfung für raumluftabhängige Gasfeuerstätten (Art B)";
                    break;
                case "CE":
                case "AC":
                    cLangtext = "Abgaswegüberprüfung für raumluftunabhängige Gasfeuerstätten (Art C)";
                    break;
                case "WE":
                case "AA":
                    cLangtext = "Abgaswegüberprüfung für Gasfeuerstätten ohne Gebläse mit Verbrennungsluftzufuhr und Abgasführung durch die Außenwand";
                    break;
                case "MÖ":
                    cLangtext = "Immissionsschutzmessung nach der 1. BImSchV für Feuerstätten mit flüssigen Brennstoffen (Öl)";
                    break;
                case "MG":
                    cLangtext = "Immissionsschutzmessung nach der 1. BImSchV für Feuerstätten mit gasförmigen Brennstoffen (Gas)";
                    break;
                case "MK":
                    cLangtext = "Immissionsschutzmessung nach der 1. BImSchV für Feuerstätten mit festen Brennstoffen nach §3 Absatz 1 Nummer 1 bis 3 der 1. BImSchV";
                    break;
                case "MH":
                    cLangtext = "Immissionsschutzmessung nach der 1. BImSchV für Feuerstätten mit festen Brennstoffen nach §3 Absatz 1 Nummer 4 bis 8 der 1. BImSchV";
                    break;
                default:
                    cLangtext = ReportHelper.GetStringTrimmed(Fields["LangText"].Value);
                    break;
            }
            
            #region mehrere zu einem Gebührentext
            if (MitBegehungsText())
            {
                // Contains matches substrings, so "1.2" is also found inside "11.2" or "1.2.1".
                if (cGebuehren.Contains("1.1.2") || cGebuehren.Contains("1.2") || cGebuehren.Contains("1.1.4"))
                {
                    if (!bIsReinigung)
                        cLangtext += " einschließlich der anteiligen Arbeits- und Begehungspauschale";
                }
            }
            if (cGebuehren.Contains("4.1.4") || cGebuehren.Contains("4.2.4"))
                cLangtext += " über Durchgangshöhe";
            #endregion

            Fields["LangText"].Value = cLangtext;
        }

        /// <summary>
        /// Returns false only when the address name contains one of three fixed name strings, which
        /// suppresses the package suffix for those customers; anschrift.Name must not be null.
        /// </summary>
        private bool MitBegehungsText()
        {
            bool bMitBegehung = true;
            string cKName = anschrift.Name.Trim();
            if (cKName.Contains("Erika Musterfrau") || cKName.Contains("Musterfirma") || cKName.Contains("Hans Beispiel"))
            {
                bMitBegehung = false;
            }
            return bMitBegehung;
        }


        /// <summary>
        /// Runs after each page. It reads the identifiers from the hidden text boxes as they stood
        /// on that page, and it either opens a new entry when the invoice number differs from the
        /// current entry's WechselID or extends that entry's page range. Example: an invoice
        /// printed on pages 3 to 5 ends with StartSeite 3, EndSeite 5 and Seite and Blaetter 3.
        /// </summary>
        private void sr_RechnungStandard_PageEnd(object sender, EventArgs e)
        {
            pageCount++;
            string KdIDBSM = string.Empty;
            string tbxKdNr1 = ReportHelper.GetStringTrimmed(txtKdNr.Text);
            string tbKdNr1 = ReportHelper.GetStringTrimmed(tbKdNr.Text);
            string interneNr = ReportHelper.GetStringTrimmed(tbInterneNr.Text);
            string tbRgNr1 = ReportHelper.GetStringTrimmed(tbRgNr.Text);

            if (Settings.KdNrType == 2)
            {
                KdIDBSM = interneNr;
            }
            else
            {
                KdIDBSM = tbKdNr1;
            }

            string Rg_id = ReportHelper.GetStringTrimmed(tbRgNr.Text);
            string anrede = ReportHelper.GetStringTrimmed(tbxAnrede.Text);
            // Splits the printed name into first and last name and the town line into postal code
            // and place for the PDF entry.
            string vorname = Tools.GetVornameFromName(ReportHelper.GetStringTrimmed(tbxName.Text));
            string name = Tools.GetNachnameFromName(ReportHelper.GetStringTrimmed(tbxName.Text));
            string zusatz = ReportHelper.GetStringTrimmed(tbxZusatz.Text);
            string strasse = ReportHelper.GetStringTrimmed(tbxStrasse.Text);
            string ortTeile = ReportHelper.GetStringTrimmed(tbxOrt.Text);
            string ort = Tools.GetOrtFromPlzOrt(ortTeile);
            string plz = Tools.GetPlzFromPlzOrt(ortTeile);
            string fehler = string.Empty;

            // listIndex -1 is checked first, so listPDFListe[-1] is never read.
            if (listIndex == -1 || listPDFListe[listIndex].WechselID != Rg_id)
            {
                listIndex++;

                int seite = 1;
                int blatt = 1;

                // Joins the run prefix, the mailbox tag, the 1-based invoice count of this run,
                // the customer ids and the postal code with underscores; the first invoice gets
                // count 1.
                string docInfo = DocInfoStart + "_" + postboxKennung + "_" + (listIndex + 1) + "_" + kundenID + "_"
                                 + KdIDBSM + "_" + "D" + "_" + plz + "_xxx-xxx_1V";



                var pdfListe = new PDFListe(Rg_id, pageCount, pageCount, postboxKennung, tbKdNr1,
                                            interneNr, plz,
                                            anrede,
                                            name, vorname,
                                            zusatz,
                                            strasse,
                                            ort, string.Empty, datum, seite, blatt,
                                            docInfo, kundenName, kundenID, KdIDBSM, tbxKdNr1, string.Empty);

                if (!string.IsNullOrEmpty(fehler))
                {
                    pdfListe.Plausibel = false;
                    pdfListe.PlausibilitaetsMessage = fehler;
                }

                listPDFListe.Add(pdfListe);

                var pdfRgListe = new PDFRgListe(
                    Rg_id, pageCount, pageCount,
                    tbKdNr1,
                    interneNr,
                    tbRgNr1,
                    string.Empty,
                    datum,
                    seite, blatt, docInfo, kundenName, kundenID, KdIDBSM, tbxKdNr1, string.Empty);

                listPDFRgListe.Add(pdfRgListe);



            }
            else
            {
                // Both lists grow together, so the same listIndex addresses matching entries;
                // Seite and Blaetter both get the page count, which counts one sheet per page.
                listPDFListe[listIndex].EndSeite = pageCount;
                int seite = listPDFListe[listIndex].EndSeite - listPDFListe[listIndex].StartSeite + 1;
                int blatt = seite;
                listPDFListe[listIndex].Seite = seite;
                listPDFListe[listIndex].Blaetter = blatt;

                listPDFRgListe[listIndex].EndSeite = pageCount;
                seite = listPDFRgListe[listIndex].EndSeite - listPDFRgListe[listIndex].StartSeite + 1;
                blatt = seite;
                listPDFRgListe[listIndex].Seite = seite;
                listPDFRgListe[listIndex].Blaetter = blatt;

            }
        }

        private void sr_RechnungStandard_PageStart(object sender, EventArgs e)
        {
		}

        private void sr_RechnungStandard_DataInitialize(object sender, EventArgs e)
        {
            // Every public property of the address is given to the report as a field with the
            // prefix "CALBELOR", which is how tbxAbsender reaches "CALBELORBriefzeile". kundenName is taken
            // from Name and goes into the PDF entries.
            foreach (PropertyInfo property in anschrift.GetType().GetProperties())
            {
                if (property.Name == "Name")
                {
                    kundenName = property.GetValue(anschrift, null).ToString();
                }
                Fields.Add("CALBELOR" + property.Name);
                Fields["CALBELOR" + property.Name].Value = property.GetValue(anschrift, null);
            }
            // These calculated fields are filled by FetchData, and the DataField names in the
            // layout, such as fldDatum or LangText, bind to them.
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

        private void moveAdresse()
        {
            if (printingWithPostservice)
            {
                tbxAbsender.Top = Tools.CmToInch(3.5f); ;
                tbxAnrede.Top = Tools.CmToInch(5.3f);
                tbxName.Top = Tools.CmToInch(5.7f);
                tbxZusatz.Top = Tools.CmToInch(6.1f);
                tbxStrasse.Top = Tools.CmToInch(6.5f);
                tbxOrt.Top = Tools.CmToInch(6.9f);
            }
            else
            {
                tbxAbsender.Top = Tools.CmToInch(3f); ;
                tbxAnrede.Top = Tools.CmToInch(4.3f);
                tbxName.Top = Tools.CmToInch(4.7f);
                tbxZusatz.Top = Tools.CmToInch(5.1f);
                tbxStrasse.Top = Tools.CmToInch(5.5f);
                tbxOrt.Top = Tools.CmToInch(5.9f);
            }
            saveAdressFieldPositions();
        }


	    /// <summary>
	    /// Restores the saved tops, then moves each line below an empty one up by one slot. Example
	    /// with empty Anrede and Zusatz: Name takes Anrede's 0.850 in, Zusatz 1.008, Strasse 1.165
	    /// and Ort 1.323; the empty Zusatz then pulls Strasse to 1.008 and Ort to 1.165, so no gap
	    /// remains.
	    /// </summary>
	    private void moveAdresseFields()
        {
            tbxName.Top = posName;
            tbxZusatz.Top = posZusatz;
            tbxStrasse.Top = posStrasse;
	        tbxOrt.Top = posOrt;
            if (string.IsNullOrEmpty(tbxAnrede.Text.Trim()))
            {
                tbxOrt.Top = tbxStrasse.Top;
                tbxStrasse.Top = tbxZusatz.Top;
                tbxZusatz.Top = tbxName.Top;
                tbxName.Top = tbxAnrede.Top;
            }
            if (string.IsNullOrEmpty(tbxName.Text.Trim()))
            {
                tbxOrt.Top = tbxStrasse.Top;
                tbxStrasse.Top = tbxZusatz.Top;
                tbxZusatz.Top = tbxName.Top;
            }
            if (string.IsNullOrEmpty(tbxZusatz.Text.Trim()))
            {
                tbxOrt.Top = tbxStrasse.Top;
                tbxStrasse.Top = tbxZusatz.Top;
            }
            if (string.IsNullOrEmpty(tbxStrasse.Text.Trim()))
            {
                tbxOrt.Top = tbxStrasse.Top;
            }
        }

        private void sr_RechnungStandard_ReportEnd(object sender, EventArgs e)
        {

        }

	    /// <summary>
	    /// Runs for each position before it is laid out: hides zero values, adds the ordinance
	    /// header under sovereign marker rows, sets the long-text font from the type tag and an
	    /// optional formatting code, and hands the current row to the transfer slip.
	    /// </summary>
	    private void detail_Format(object sender, EventArgs e)
	    {
	        // Zero values are hidden instead of printed as 0; txtDurchf also needs a visible
	        // Durchf. header and an invoice that is not flat-rate.
	        txtAnzahl.Visible = ReportHelper.GetDecimalFromObject(txtAnzahl.Value) != Decimal.Zero;
	        txtStw.Visible = ReportHelper.GetDecimalFromObject(txtStw.Value) != Decimal.Zero;
	        txtDurchf.Visible = ReportHelper.GetDecimalFromObject(txtDurchf.Value) != Decimal.Zero && !bPausch && !(lblDurchf.Text == "");
	        txtEinzelEUR.Visible = ReportHelper.GetDecimalFromObject(txtEinzelEUR.Value) != Decimal.Zero;
	        txtAW.Visible = ReportHelper.GetDecimalFromObject(txtAW.Value) != Decimal.Zero;
	        txtBetrag.Visible = ReportHelper.GetDecimalFromObject(txtBetrag.Value) != Decimal.Zero;
	        txtPara.Visible = ! bPausch;

            // Reset for every row because the detail controls keep the settings of the previous
            // position.
            txtHoheitlicherText.Top = 0;
	        txtHoheitlicherText.Visible = false;

	        string cLangtext = ReportHelper.GetStringTrimmed(txtLangtext.Value);
	        string cHeaderText = cBundHeader;
	        // The Sachsen-Anhalt extra line depends on the printed invoice number through
	        // HasAnhHoh; the header box starts right below txtLangtext's height.
	        if (cLangtext == "- hoheitliche Gebühren -" || cLangtext.ToLower().Contains("hoheitliche gebühr"))
	        {
	            if (RechnungIniWerte.Bundesland == "Sachsen-Anhalt" && HasAnhHoh(txtRgNr.Text.ToString()))
	            {
	                cHeaderText = cHeaderText + Environment.NewLine + cAnh2013Header;
	            }
	            txtHoheitlicherText.Text = cHeaderText;
	            txtHoheitlicherText.Visible = true;
	            txtHoheitlicherText.Top = txtLangtext.Height;
	        }

	        // The default of 8 pt and 3.4 in keeps the text left of the paragraph column at 3.82
	        // in, since it starts at 0.394 in. Package and free-text rows widen it to 5.3 in,
	        // which reaches over the paragraph, count and Stw columns.
	        txtLangtext.Font = new Font("Arial", 8);
	        txtLangtext.Width = 3.4f;
	        switch (txtLangtext.Tag.ToString())
	        {
	            case "W":
	                txtLangtext.Font = new Font("Arial", 10, FontStyle.Bold);
	                txtLangtext.Width = 5.3f;
	                break;
	            case "F":
	                txtLangtext.Font = new Font("Arial", 9, FontStyle.Bold);
	                txtLangtext.Width = 5.3f;
	                break;
	            case "G":
	                if (RechnungIniWerte.RgArt == "2" || RechnungIniWerte.RgArt == "3")
	                {
	                    txtLangtext.Font = new Font("Arial", 9, FontStyle.Regular);
	                }
	                else
	                {
	                    txtLangtext.Font = new Font("Arial", 8, FontStyle.Regular);
	                }
	                break;
                    //Parameterformatierung
	            default:
	                txtLangtext.Font = new Font("Arial", 8, FontStyle.Regular);
	                break;
	        }
	        // A paragraph code starting with "-" is a font specification: the "-" is removed, f, u
	        // and k add bold, underline and italic, and the remainder is the size. Example:
	        // "-FU12" becomes "fu12" after ToLower and gives bold underlined 12 pt. A remainder
	        // that is not a number makes float.Parse throw; the error is shown and the font from
	        // the tag switch stays.
	        string cPara = txtPara.Tag.ToString().ToLower();
	        FontStyle fontStyle = FontStyle.Regular;
	        if (cPara.Length > 0 && cPara.Substring(0, 1) == "-")
	        {
	            cPara = cPara.Replace("-", "");
	            if (cPara.Contains("f"))
	            {
	                cPara = cPara.Replace("f", "");
	                fontStyle |= FontStyle.Bold;
	            }
	            if (cPara.Contains("u"))
	            {
	                cPara = cPara.Replace("u", "");
	                fontStyle |= FontStyle.Underline;
	            }
	            if (cPara.Contains("k"))
	            {
	                cPara = cPara.Replace("k", "");
	                fontStyle |= FontStyle.Italic;
	            }
	            try
	            {
	                txtLangtext.Font = new Font("Arial", float.Parse(cPara), fontStyle);
	            }
	            catch (Exception ex)
	            {
	                Tools.ShowError("Fehler", "Fehler beim Setzen der Schriftart.", ex);
	            }
	        }
	        else if (txtLangtext.Value.ToString().ToLower().Contains("rabatt"))
	        {
	            fontStyle |= FontStyle.Bold;
	            txtLangtext.Font = new Font("Arial", 9, fontStyle);
	        }


	        // Clone copies only the schema and ImportRow adds the current row, so the slip
	        // subreport sees exactly one row, the one at dsIndex.
	        dsIndex++;
	        var datenRg = datenRechnung.Clone();
	        datenRg.ImportRow(datenRechnung.Rows[dsIndex]);
	        rptUeberweisung.DataSource = datenRg;
	    }

	    /// <summary>
	    /// Runs when each invoice group starts: closes gaps in the address, then picks the header
	    /// RTF by the first letter of the printed invoice number, which must not be empty. A header
	    /// whose text is blank after trimming hides rtfKopf, and CanShrink lets the area close.
	    /// </summary>
	    private void ghEmpfaenger_Format(object sender, EventArgs e)
	    {
	        moveAdresseFields();
	        switch (txtRgNr.Text.Substring(0, 1))
	        {
	            case "F":
	                rtfKopf.RTF = rtfTexte["Kopf_Manuelle_Rechnung"];
	                break;
	            case "G":
	                rtfKopf.RTF = rtfTexte["Kopf_Angebot"];
	                break;
                default:
                    // A CALBELORExtraID of 0 or more selects the header text for sovereign invoices. A
                    // missing ID gives the value from GetIntFromObject, and that value decides the
                    // branch.
                    if (nAktBSMID >= 0)
	                {
	                    rtfKopf.RTF = rtfTexte["KopfHoheitlicheRg"];
	                }
	                else
	                {
                        rtfKopf.RTF = rtfTexte["Kopf_Rechnung"];
	                }
	                break;
	        }
	        rtfKopf.Visible = !string.IsNullOrEmpty(rtfKopf.Text.Trim());
	    }

        private void ghLeistungsEmpf_Format(object sender, EventArgs e)
        {
            // The recipient block appears only when Leistungsempfaenger has text.
            this.ghLeistungsEmpf.Visible = txtLeistungsEmpf.Text.Trim().Length > 0;
        }

        private void ghLeistungsEmpf_BeforePrint(object sender, EventArgs e)
        {
            // Stretches the frame to the bottom of the text box, about 0.217 + 0.176 = 0.39 in at
            // layout size, so it encloses label and text.
            if (ghLeistungsEmpf.Visible)
                shpLeistungsEmpf.Height = txtLeistungsEmpf.Top + txtLeistungsEmpf.Height;
        }

        private void gfSumme_Format(object sender, EventArgs e)
        {
            // ActiveReports raises Format before BeforePrint, so this uses the shape height left
            // by the previous invoice's totals, or the layout value 0.853 in for the first
            // invoice.
            gfSumme.Height = shpSumme.Height + 0.005f;
        }

        /// <summary>
        /// Darstellung der im Rechnungsbetrag enthaltenen MwSt
        /// </summary>
        private void gfSumme_BeforePrint(object sender, EventArgs e)
        {
            // Tax comes from the group net subtotal and the rate, rounded to cents, and the open
            // amount is added to the total. Example: net 100.00 at rate 19 gives 19.00 tax and,
            // with no open amount, 119.00.
            decimal nNetto = ReportHelper.GetDecimalFromObject(txtNettoSumme.Value);
            decimal nOffen = ReportHelper.GetDecimalFromObject(txtOpSumme.Value);
            decimal nMwstSatz = ReportHelper.GetDecimalFromObject(txtMwst.Value);
            decimal mwst = Math.Round((nNetto * (nMwstSatz / 100)), 2);
            
            decimal nGesamt = Math.Round(nOffen + nNetto + mwst, 2);
	        txtMwstSumme.Value = mwst;
            txtBruttoSumme.Value = nGesamt;
            txtNettoSumme.Visible = true;
            txtMwstSumme.Visible = true;
            txtMwstText.Visible = true;
            txtOpSumme.Visible = true;
            txtOpText.Visible = true;

            // Gross mode with a filled gross text shows only the final amount, or the open amount
            // above it. Otherwise lines whose value is zero are hidden and the rest move up, each
            // 0.198 in high, with a 0.058 in gap before the bordered total.
            if (bInBrutto && tbxBrutto.Text != "")
            {
                if (nOffen == Decimal.Zero)
                {
                    txtNettoSumme.Visible = false;
                    txtMwstSumme.Visible = false;
                    txtMwstText.Visible = false;
                    txtOpSumme.Visible = false;
                    txtOpText.Visible = false;
                    txtBruttoSumme.Top = txtNettoSumme.Top;
                    txtBruttoText.Top = txtBruttoSumme.Top;
                    shpSumme.Height = txtBruttoSumme.Top + txtBruttoSumme.Height;
                }
                else
                {
                    txtNettoSumme.Visible = false;
                    txtMwstText.Visible = false;
                    txtMwstSumme.Visible = false;
                    txtMwstText.Visible = false;
                    txtOpSumme.Visible = true;
                    txtOpText.Visible = true;
                    txtOpSumme.Top = txtNettoSumme.Top;
                    txtOpText.Top = txtOpSumme.Top;
                    txtBruttoSumme.Top = txtOpSumme.Height + 0.058f;
                    txtBruttoText.Top = txtBruttoSumme.Top;
                    shpSumme.Height = txtBruttoSumme.Top + txtBruttoSumme.Height;
                }
            }
            else
            {
                if (nOffen == Decimal.Zero && mwst == Decimal.Zero)
                {
                    txtMwstSumme.Visible = false;
                    txtMwstText.Visible = false;
                    txtOpSumme.Visible = false;
                    txtOpText.Visible = false;
                    txtBruttoSumme.Top = txtNettoSumme.Height + 0.058f;
                    txtBruttoText.Top = txtBruttoSumme.Top;
                    shpSumme.Height = txtBruttoSumme.Top + txtBruttoSumme.Height;
                }
                else if (mwst == Decimal.Zero)
                {
                    txtMwstSumme.Visible = false;
                    txtMwstText.Visible = false;
                    txtOpSumme.Top = txtNettoSumme.Height;
                    txtOpText.Top = txtOpSumme.Top;
                    txtBruttoSumme.Top = txtOpSumme.Height + txtOpSumme.Top + 0.058f;
                    txtBruttoText.Top = txtBruttoSumme.Top;
                    shpSumme.Height = txtBruttoSumme.Top + txtBruttoSumme.Height;
                }
                else if (nOffen == Decimal.Zero)
                {
                    // Example with rate 19 and no open amount: total top = 0.198 + 0.198 + 0.058 =
                    // 0.454 in, and shape height = 0.454 + 0.221 = 0.675 in before the final
                    // margin.
                    txtOpSumme.Visible = false;
                    txtOpText.Visible = false;
                    txtBruttoSumme.Top = txtMwstSumme.Height + txtMwstSumme.Top + 0.058f;
                    txtBruttoText.Top = txtBruttoSumme.Top;
                    shpSumme.Height = txtBruttoSumme.Top + txtBruttoSumme.Height;
                }
                else
                {
                    txtMwstSumme.Visible = true;
                    txtMwstText.Visible = true;
                    txtOpSumme.Visible = true;
                    txtOpText.Visible = true;
                    txtMwstSumme.Top = txtNettoSumme.Height;
                    txtMwstText.Top = txtMwstSumme.Top;
                    txtOpSumme.Top = txtMwstSumme.Height + txtMwstSumme.Top;
                    txtOpText.Top = txtOpSumme.Top;
                    txtBruttoSumme.Top = txtOpSumme.Top + txtOpSumme.Height + 0.058f;
                    txtBruttoText.Top = txtBruttoSumme.Top;

                    shpSumme.Height = txtBruttoSumme.Top + txtBruttoSumme.Height;

                }
            }
            // Every branch sets the height anew, so this 0.038 in margin is added exactly once per
            // group, e.g. 0.675 becomes 0.713 in.
            shpSumme.Height = shpSumme.Height + 0.038f;
        }

        /// <summary>
        /// Builds the replacement text for fee LstNr from its rows in datenLeistungen. With
        /// nLangText 1, an own RgText wins over Zusatz1 to Zusatz4 joined line by line; otherwise
        /// only RLeist with a marker can appear. It also raises bHasH, bHasLBO or bHasNormal, which
        /// decide the AW footers in FetchData, and trailing line breaks are removed.
        /// </summary>
        private string GetZusatz(int nLstNr, string cParam5)
        {
            string cZusatz = "";
            cParam5 = "";
            foreach (DataRow dataRow in datenLeistungen.Select("RNr=" + nLstNr))
            {
                cParam5 = ReportHelper.GetString(dataRow["RPARAM5"]);
                if (nLangText == 1)
                {
                    if (ReportHelper.GetStringTrimmed(dataRow["RgText"]) != "")
                    {
                        //eigener Rechnungstext wird priorisiert
                        cZusatz = ReportHelper.GetString(dataRow["RgText"]);
                    }
                    else
                    {
                        cZusatz = "";
                        if (ReportHelper.GetStringTrimmed(dataRow["Zusatz1"]) != "")
                        {
                            cZusatz = cZusatz + ReportHelper.GetStringTrimmed(dataRow["Zusatz1"]) + Environment.NewLine;
                        }
                        if (ReportHelper.GetStringTrimmed(dataRow["Zusatz2"]) != "")
                        {
                            cZusatz = cZusatz + ReportHelper.GetStringTrimmed(dataRow["Zusatz2"]) + Environment.NewLine;
                        }
                        if (ReportHelper.GetStringTrimmed(dataRow["Zusatz3"]) != "")
                        {
                            cZusatz = cZusatz + ReportHelper.GetStringTrimmed(dataRow["Zusatz3"]) + Environment.NewLine;
                        }
                        if (ReportHelper.GetStringTrimmed(dataRow["Zusatz4"]) != "")
                        {
                            cZusatz = cZusatz + ReportHelper.GetStringTrimmed(dataRow["Zusatz4"]) + Environment.NewLine;
                        }
                    }
                }
                // Asterisks mark positions whose AW rate differs from the normal one. A sovereign
                // fee sets bHasH, which turns on the second footer line "***) 1 AW …".
                if (txtAW.DataField == "RPos.AW")
                {
                    if (HoheitlicheGebuehr(dataRow))
                    {
                        if (cZusatz == string.Empty)
                        {
                            cZusatz = ReportHelper.GetStringTrimmed(dataRow["RLeist"]) + "***";
                        }
                        else
                        {
                            cZusatz += "***"; 
                        }
                        bHasH = true;
                    }
                    else if (RechnungIniWerte.Bundesland == "Niedersachsen" && (nLstNr >= 538 && nLstNr <= 575))
                    {
                        if (cZusatz == string.Empty)
                        {
                            cZusatz = ReportHelper.GetStringTrimmed(dataRow["RLeist"]) + "***";
                        }
                        else
                        {
                            cZusatz += "***";
                        }
                        bHasLBO = true;
                    }
                    else if (cParam5.StartsWith("L", StringComparison.Ordinal))
                    {
                        if (cZusatz == string.Empty)
                        {
                            cZusatz = ReportHelper.GetStringTrimmed(dataRow["RLeist"]) + "***";
                        }
                        else
                        {
                            cZusatz += "**";
                        }
                        bHasLBO = true;
                    }
                    else
                    {
                        bHasNormal = true;
                    }
                }
                else
                {
                    // Without an AW column bound to RPos.AW, every position counts as normal.
                    bHasNormal = true;
                }
            }
            return cZusatz.TrimEnd(Environment.NewLine.ToCharArray());
        }

        /// <summary>
        /// Fills the four bank footer fields from FussBank1 to FussBank4 of the current row. If the
        /// first line contains "Der Betrag wird", all lines stay together in fldBank1. Otherwise
        /// each line is padded to 100 characters and read as two 50-character halves: the left half
        /// feeds the fldBank1 pair and the right half the fldBank2 pair.
        /// </summary>
        private void DispFussBank()
        {
            #region Bankdarstellung
            Fields["fldBank1"].Value = "";
            Fields["fldBank2"].Value = "";
            Fields["fldBank1H"].Value = "";
            Fields["fldBank2H"].Value = "";

            if (ReportHelper.GetStringTrimmed(Fields["FussBank1"].Value).Contains("Der Betrag wird"))
            {
                string cFuss = "";
                if (ReportHelper.GetStringTrimmed(Fields["FussBank1"].Value) != "")
                {
                    cFuss = cFuss + ReportHelper.GetStringTrimmed(Fields["FussBank1"].Value) + Environment.NewLine;
                }
                if (ReportHelper.GetStringTrimmed(Fields["FussBank2"].Value) != "")
                {
                    cFuss = cFuss + ReportHelper.GetStringTrimmed(Fields["FussBank2"].Value) + Environment.NewLine;
                }
                if (ReportHelper.GetStringTrimmed(Fields["FussBank3"].Value) != "")
                {
                    cFuss = cFuss + ReportHelper.GetStringTrimmed(Fields["FussBank3"].Value) + Environment.NewLine;
                }
                if (ReportHelper.GetStringTrimmed(Fields["FussBank4"].Value) != "")
                {
                    cFuss = cFuss + ReportHelper.GetStringTrimmed(Fields["FussBank4"].Value);
                }
                Fields["fldBank1"].Value = cFuss;
            }
            else
            {
                string cFussbank11 = "";
                string cFussbank12 = "";
                string cFussbank21 = "";
                string cFussbank22 = "";
                for (int i = 1; i < 5; i++)
                {
                    string cFussField = "Fussbank" + i;
                    string cFussbank = ReportHelper.GetString(Fields[cFussField].Value).PadRight(100);
                    string cLookup1 = cFussbank.Substring(0, 50);
                    string cLookup2 = cFussbank.Substring(50, 50);
                    // A half starting with IBAN, BIC, BLZ or Kto-Nr splits after 10 characters
                    // into caption (fldBank1 or fldBank2) and value (the H fields, printed further
                    // right). Any other half goes whole into the caption column and adds an empty
                    // line to the value column, so both columns keep the same line count. The
                    // padding to 100 makes every Substring here safe in length.
                    if (cLookup1.Substring(0, 4) == "IBAN" || cLookup1.Substring(0, 3) == "BIC" ||
                        cLookup1.Substring(0, 3) == "BLZ" || cLookup1.Substring(0, 6) == "Kto-Nr")
                    {
                        cFussbank11 = cFussbank11 + cLookup1.Substring(0, 10) + Environment.NewLine;
                        cFussbank12 = cFussbank12 + cLookup1.Substring(10) + Environment.NewLine;
                    }
                    else
                    {
                        cFussbank11 = cFussbank11 + cLookup1.Trim() + Environment.NewLine;
                        cFussbank12 += Environment.NewLine;

                    }
                    if (cLookup2.Substring(0, 4) == "IBAN" || cLookup2.Substring(0, 3) == "BIC" ||
                        cLookup2.Substring(0, 3) == "BLZ" || cLookup2.Substring(0, 6) == "Kto-Nr")
                    {
                        cFussbank21 = cFussbank21 + cLookup2.Substring(0, 10) + Environment.NewLine;
                        cFussbank22 = cFussbank22 + cLookup2.Substring(10) + Environment.NewLine;
                    }
                    else
                    {
                        cFussbank21 = cFussbank21 + cLookup2.Trim() + Environment.NewLine;
                        cFussbank22 += Environment.NewLine;

                    }
                }
                // TrimEnd removes the trailing line breaks, including the empty lines left when
                // the last footer lines are blank.
                cFussbank11 = cFussbank11.TrimEnd(Environment.NewLine.ToCharArray());
                cFussbank12 = cFussbank12.TrimEnd(Environment.NewLine.ToCharArray());
                cFussbank21 = cFussbank21.TrimEnd(Environment.NewLine.ToCharArray());
                cFussbank22 = cFussbank22.TrimEnd(Environment.NewLine.ToCharArray());

                Fields["fldBank1"].Value = cFussbank11;
                Fields["fldBank2"].Value = cFussbank21;
                Fields["fldBank1H"].Value = cFussbank12;
                Fields["fldBank2H"].Value = cFussbank22;
            }
            #endregion
        }


        /// <summary>
        /// A missing file leaves the logo empty without an error.
        /// </summary>
        private void ShowCertLogo(string sCertFile)
        {
            if (File.Exists(sCertFile))
            {
                picCertLogo.Image = new Bitmap(sCertFile);
            }
        }
        private void ShowCertLogo()
        {
            picCertLogo.Image = Properties.Resources.qmum2010;
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted DataTable.Select literal, e.g.
        /// A'1 becomes A''1.
        /// </summary>
        private static string FilterWert(string wert)
        {
            return (wert ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// True when the invoice has a row with LstNr from 650 to 670; detail_Format uses it for
        /// the Sachsen-Anhalt header line.
        /// </summary>
        private bool HasAnhHoh(string cRgNr)
        {
            return datenRechnung.Select("RKopf.Nr='" + FilterWert(cRgNr) + "' AND (LstNr >= 650 AND LstNr <=670)").Length != 0;
        }

        /// <summary>
        /// True when no row of the invoice carries the sovereign fee marker as Textbez.
        /// </summary>
        private bool HasNoHoh(string cRgNr)
        {
            return datenRechnung.Select("RKopf.Nr='" + FilterWert(cRgNr) + "' AND Textbez='- hoheitliche Gebühren -'").Length == 0;
        }

        /// <summary>
        /// True when no position of the invoice has Stw above 0; used to blank the Stw header on
        /// offers and manual invoices.
        /// </summary>
        private bool AlleStwNull(string cRgNr)
        {
            return datenRechnung.Select("RKopf.Nr='" + FilterWert(cRgNr) + "' AND Stw>0").Length == 0;
        }

        /// <summary>
        /// True when no position's LPara starts with "6."; LIKE with % accepts any tail.
        /// </summary>
        private bool HasNoAbn(string cRgNr)
        {
            return datenRechnung.Select("RKopf.Nr='" + FilterWert(cRgNr) + "' AND LPara LIKE '6.%'").Length == 0;
        }

        /// <summary>
        /// Tests the second character of RPARAM4 for "H". With several matching rows the last one
        /// decides, no row gives false, and RPARAM4 needs at least two characters.
        /// </summary>
        private bool HoheitlicheGebuehr(int nLstNr)
        {
            bool bIsHoheitlich = false;

            foreach (DataRow dataRow in datenLeistungen.Select("RNr=" + nLstNr))
            {
                //Hoheitlich?
                bIsHoheitlich = ReportHelper.GetString(dataRow["RPARAM4"]).Substring(1, 1) == "H";
            }
            return bIsHoheitlich;
        }

        private bool HoheitlicheGebuehr(DataRow row)
        {
            //Hoheitlich?
            return ReportHelper.GetString(row["RPARAM4"]).Substring(1, 1) == "H";
        }

        private void saveAdressFieldPositions()
        {
            posName = tbxName.Top;
            posZusatz = tbxZusatz.Top;
            posStrasse = tbxStrasse.Top;
            posOrt = tbxOrt.Top;
        }

        private void gfAbsender_BeforePrint(object sender, EventArgs e)
        {
        }

        private void gfAbsender_Format(object sender, EventArgs e)
        {
        }

        private void ghAbsender_Format(object sender, EventArgs e)
        {
            // The subreport instance is created once in ReportStart and reassigned every time the
            // group header formats.
            this.subCALBELORRg.Report = rptCALBELORRg;
        }

        private void gfSkonto_Format(object sender, EventArgs e)
        {
            // A footer file in the ini forces the "Global" text for every invoice type. Otherwise
            // the first letter of the invoice number selects it, and J/K/S and M/A switch to the
            // direct-debit text when fldIsLast is not 0.
            if (!string.IsNullOrEmpty(RechnungIniWerte.FussFile))
            {
                rtfFuss.RTF = rtfTexte["Global"];
                
            }
            else
            {
                switch (txtRgNr.Text.Substring(0, 1))
                {
                    case "F":
                        rtfFuss.RTF = rtfTexte["Manuelle_Rechnung"];
                        break;
                    case "G":
                        rtfFuss.RTF = rtfTexte["Angebot"];
                        break;
                    case "J":
                    case "K":
                    case "S":
                        if (ReportHelper.GetIntFromObject(txtIsLast.Value) == 0)
                        {
                            rtfFuss.RTF = rtfTexte["Rechnung"];
                        }
                        else
                        {
                            rtfFuss.RTF = rtfTexte["Lastschrift"];
                        }
                        break;
                    case "M":
                    case "A":
                        if (ReportHelper.GetIntFromObject(txtIsLast.Value) == 0)
                        {
                            rtfFuss.RTF = rtfTexte["Messrechnung"];
                        }
                        else
                        {
                            rtfFuss.RTF = rtfTexte["Lastschrift"];
                        }
                        break;
                    default:
                        rtfFuss.RTF = rtfTexte["Rechnung"];
                        break;
                }
            }
            // Shown again for every group because a previous invoice may have hidden it; it is
            // hidden only when there is neither a discount text nor footer text, and without a
            // discount text the RTF moves to the top.
            gfSkonto.Visible = true;
            if (ReportHelper.GetStringTrimmed(Fields["SkontoText"].Value) == "")
            {
                rtfFuss.Top = 0;
                if (rtfFuss.Text == "")
                {
                    gfSkonto.Visible = false;
                }
            }
            else
            {
                rtfFuss.Top = txtSkontoText.Height;
            }
        }

        private void pageFooter_Format(object sender, EventArgs e)
        {
            // Reassigned each time the footer formats; when RechnungUeTraeger is "0" the control
            // was already hidden in ReportStart.
            subUeberweisung.Report = rptUeberweisung;
        }
	}
}
