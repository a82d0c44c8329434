/*
 * Builds a section report for documents made of article lines. The article table is the main data
 * source, a sender table feeds a subreport in the top group header, and a header table supplies
 * recipient, site, text and info fields for each document number. DataInitialize creates the
 * subreport and adds the unbound fields; FetchData then runs once per article row. When it sees a
 * new document number, it refills the header fields and merges that row's net amount into the
 * per-rate VAT list. Each row's line total goes into artikelgp, which the detail line shows and
 * the abschnittnr group footer subtotals.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Data;
using System.Text;
using draneTix.Klassen;


namespace draneTix.Reports
{
	/// <summary>
	/// Summary description for sr_standardbeleg.
	/// </summary>
	public class unbenutzt_sr_standardbeleg : GrapeCity.ActiveReports.SectionReport
	{
        /// <summary>
        /// Header rows looked up by beleg_nr in _FillOtherFields; only the last matching row's
        /// values remain in the fields.
        /// </summary>
        private DataTable _dtBelegdaten;

        /// <summary>
        /// Article rows that drive the report. Group breaks and the document change check in
        /// FetchData compare consecutive rows, so rows must arrive ordered by beleg_nr and
        /// abschnittnr.
        /// </summary>
        private DataTable _dtArtikel;

        private DataTable _dtAbsender;

        /// <summary>
        /// Created in DataInitialize and attached to subAbsender each time ghAbsender formats.
        /// </summary>
        private sr_Absender _rptAbsender;

        /// <summary>
        /// One entry per distinct VAT rate. A row whose rate is already listed adds its net to that
        /// entry instead of adding a new one.
        /// </summary>
        List<MwStObject> listeMehrwertsteuer = new List<MwStObject>();
		
		private PageHeader pageHeader;
		private Detail detail;
		private PageFooter pageFooter;
		private GroupHeader ghAbsender;
		private SubReport subAbsender;
		private Shape shpEmpfaenger;
		private TextBox tbempf_Anrede;
		private TextBox tbempf_Name;
		private TextBox tbempf_Zusatz;
		private TextBox tbempf_Strasse;
		private TextBox tbempf_Ort;
		private GroupFooter gfAbsender;
		private GroupHeader ghInfo;
		private Label lblDatum;
		private TextBox tbDatum;
		private Label lblBearbeiter;
		private TextBox tbBearbeiter;
		private Label lblProjekt;
		private TextBox tbProjektnr;
		private GroupFooter gfInfo;
		private GroupHeader ghBelegText;
		private Line line1;
		private GroupFooter gfBelegText;
		private GroupHeader ghEmpfaenger;
		private Shape shape1;
		private TextBox tbstandName;
		private TextBox tbstandZusatz;
		private TextBox tbstandStrasse;
		private Label lblStandort;
		private TextBox tbstandOrt;
		private GroupFooter gfEmpfaenger;
		private TextBox tbRechnungstext;
		private GroupHeader ghVortext;
		private RichTextBox rtbVortext;
		private GroupFooter gfVortext;
		private GroupHeader ghAbschnitt;
		private GroupFooter gfAbschnitt;
		private TextBox tbAbschnittname;
		private RichTextBox rtbAbschnitttext;
		private Label label1;
		private Label lblPos;
		private Shape shape2;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Line line2;
		private Label lblAbschnittsumme;
		private TextBox tbPosition;
		private TextBox tbArtikelnummer;
		private TextBox tbBezeichnung;
		private TextBox tbAnzahl;
		private TextBox tbartikelEP;
		private TextBox tbartikelGP;
		private TextBox tbAbschnittspreis;
		private TextBox tbEndbetrag;
		private ReportInfo tbxSeite;
		private Label label6;
		private Label label7;
		private TextBox tbMwst;
		private Line line3;
		private Line line4;
		private Line line5;
		private Line line6;
		private Label label8;
		private TextBox tbGesamtnetto;
		private TextBox tbartikelMwst;
		private Label lblmwst;


		public unbenutzt_sr_standardbeleg(DataTable dtAbsender, DataTable dtBelegdaten, DataTable dtArtikel)
		{
			//
			// Required for ActiveReports Designer support
			//
			InitializeComponent();
            _dtBelegdaten = dtBelegdaten;
            _dtArtikel = dtArtikel;
            _dtAbsender = dtAbsender;
        }

        /// <summary>
        /// Stays null until the first fetched row; after that it holds the trimmed number of the
        /// document being printed, so FetchData can detect a change.
        /// </summary>
        string _belegnr = null;
        /// <summary>
        /// Running net of artikelgp since the last document change.
        /// </summary>
        decimal _dNettoSumme = 0;
        private void sr_standardbeleg_DataInitialize(object sender, System.EventArgs e)
        {
            _rptAbsender = new sr_Absender();
            
            _rptAbsender.DataSource = _dtAbsender;
            // Unbound fields must exist before FetchData writes to them, so they are added here,
            // after the article table is bound.
            this.DataSource = _dtArtikel;
            this.Fields.Add("artikelgp");
            this.Fields.Add("gesamtpreis");
            this.Fields.Add("empf_anrede");
            this.Fields.Add("empf_name");
            this.Fields.Add("empf_zusatz");
            this.Fields.Add("empf_strasse");
            this.Fields.Add("empf_ort");

            this.Fields.Add("standort_name");
            this.Fields.Add("standort_zusatz");
            this.Fields.Add("standort_strasse");
            this.Fields.Add("standort_ort");

            this.Fields.Add("belegtext");
            this.Fields.Add("vortext");
            this.Fields.Add("datum");
            this.Fields.Add("bearbeiter");
            this.Fields.Add("projektname");
            this.Fields.Add("abschnittname");

            this.Fields.Add("mwst_summe");
            this.Fields.Add("endbetrag_netto");
            this.Fields.Add("endbetrag_brutto");
        }

        private void sr_standardbeleg_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            // Runs only while a row is available, so no field is touched after the last row.
            if (!eArgs.EOF)
            {
                // beim ersten Durchlauf in den String schreiben
                if (_belegnr == null)
                {   
                    // First row: stores its number, loads the header fields and starts the VAT
                    // list. The check below then finds the numbers equal, so the net sum is not
                    // reset here.
                    _belegnr = getStringValue(this.Fields["beleg_nr"].Value.ToString());
                    _FillOtherFields(_belegnr);
                    _initMwSTliste();
                }
                // Rows A, A, B: row 1 stores A, row 2 matches, row 3 reloads the header fields for
                // B and sets the net sum back to zero.
                if (_belegnr != getStringValue(this.Fields["beleg_nr"].Value.ToString()))
                {
                    _belegnr = getStringValue(this.Fields["beleg_nr"].Value.ToString());
                    _FillOtherFields(_belegnr);
                    _initMwSTliste();
                    _dNettoSumme = 0;
                }
                // The line total is the absolute value of price times quantity. For example, 12.5
                // × -2 gives 25, so negative quantities print as positive totals.
                this.Fields["artikelgp"].Value = Math.Abs(Convert.ToDouble(this.Fields["Uvp_preis"].Value) * Convert.ToDouble(this.Fields["anzahl"].Value));
                _dNettoSumme += ReportHelper.GetDecimalFromObject(this.Fields["artikelgp"].Value);
            }
        }

        /// <summary>
        /// Reads the rate and the net (quantity × price, without Math.Abs) from the current row.
        /// For example, if the 19 entry holds 50 and the row has rate 19, quantity 2 and price 10,
        /// that entry becomes 70; a rate not yet listed is appended as a new entry.
        /// </summary>
        private void _initMwSTliste()
        {
            decimal decMwStSatz = 0;
            decimal decNettobetrag = 0;
            bool flag = true;
            decMwStSatz = ReportHelper.GetDecimalFromObject(this.Fields["mwst"].Value);
            decNettobetrag = ReportHelper.GetDecimalFromObject(this.Fields["anzahl"].Value)
                            * ReportHelper.GetDecimalFromObject(this.Fields["Uvp_preis"].Value);
            if (listeMehrwertsteuer.Count == 0)
            {
                MwStObject _obj = new MwStObject();
                _obj.MwStSatz = decMwStSatz;
                _obj.nettoBetrag = decNettobetrag;
                listeMehrwertsteuer.Add(_obj);
            }
            else
            {
                foreach (MwStObject item in listeMehrwertsteuer)
                {
                    // The first matching rate takes the amount, and break ends the search; flag
                    // stays true only when no entry matched.
                    if (item.MwStSatz == decMwStSatz)
                    {
                        item.nettoBetrag = item.nettoBetrag + decNettobetrag;
                        flag = false;
                        break;
                    }
                }
                if (flag == true)
                {
                    MwStObject _obj = new MwStObject();
                    _obj.MwStSatz = decMwStSatz;
                    _obj.nettoBetrag = decNettobetrag;
                    listeMehrwertsteuer.Add(_obj);
                }
            }
        }

        private void ghAbsender_Format(object sender, System.EventArgs e)
        {
            // ghAbsender repeats on every page, so this handler runs for each page header and
            // reattaches the same subreport instance.
            subAbsender.Report = _rptAbsender;
        }

        private void _FillOtherFields(string belegnr)
        {

            // Single quotes are doubled for the DataTable filter syntax, so "AB'1" becomes
            // beleg_nr='AB''1'. If no row matches, the fields keep the previous document's values.
            DataRow[] rows = _dtBelegdaten.Select("beleg_nr='" + belegnr.Replace("'", "''") + "'");
            foreach (DataRow dr in rows)
            {
                this.Fields["empf_anrede"].Value = getStringValue(dr["empf_anrede"]);
                this.Fields["empf_name"].Value = getStringValue(dr["empf_name"]);
                this.Fields["empf_zusatz"].Value = getStringValue(dr["empf_zusatz"]);
                this.Fields["empf_strasse"].Value = getStringValue(dr["empf_strasse"]);
                this.Fields["empf_ort"].Value = getStringValue(dr["empf_ort"]);

                this.Fields["standort_name"].Value = getStringValue(dr["standort_name"]);
                this.Fields["standort_zusatz"].Value = getStringValue(dr["standort_zusatz"]);
                this.Fields["standort_strasse"].Value = getStringValue(dr["standort_strasse"]);
                this.Fields["standort_ort"].Value = getStringValue(dr["standort_ort"]);

                this.Fields["belegtext"].Value = getStringValue(dr["belegtext"]);
                // Writes the trimmed number back into the bound field, so the next comparison in
                // FetchData sees the same form as _belegnr.
                this.Fields["beleg_nr"].Value = getStringValue(dr["beleg_nr"]);

                this.Fields["vortext"].Value = getStringValue(dr["vortext"]);
                this.Fields["datum"].Value = getStringValue(dr["datum"]);
                this.Fields["bearbeiter"].Value = getStringValue(dr["bearbeiter"]);
                this.Fields["projektname"].Value = getStringValue(dr["projektname"]);
                this.Fields["abschnittname"].Value = getStringValue(dr["abschnittname"]);
            }

        }



        /// <summary>
        /// Builds one line per rate: "MwSt. ", the rate, "%", two tabs, the entry's
        /// enthalteneMehrwertsteuer and a newline. Both numbers are formatted with the current
        /// culture.
        /// </summary>
        private string combineMwSt()
        {
            string retVal = "";
            StringBuilder builder = new StringBuilder();
            foreach (MwStObject item in listeMehrwertsteuer)
            {
                builder.Append("MwSt. " + item.MwStSatz.ToString() + "%\t\t" + item.enthalteneMehrwertsteuer.ToString() + "\n");
            }
            return retVal = builder.ToString();
        }

        /// <summary>
        /// Returns "" for null and trims everything else. Any exception from ToString also yields
        /// "". DBNull values become "" because their ToString is empty.
        /// </summary>
        private string getStringValue(object value)
        {
            if (value == null)
                return "";
            else
            {
                try
                {
                    return value.ToString().Trim();
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Hooked to ghVortext.BeforePrint in InitializeComponent. It has no body, so the section
        /// prints only its bound vortext.
        /// </summary>
        private void ghVortext_BeforePrint(object sender, System.EventArgs e)
        {
        }

        private void gfEmpfaenger_BeforePrint(object sender, System.EventArgs e)
        {
        }

        private void ghEmpfaenger_Format(object sender, System.EventArgs e)
        {
        }

        private void gfEmpfaenger_Format(object sender, System.EventArgs e)
        {
        }





        #region ActiveReports Designer generated code



        /// <summary>
        /// Only forwards to the base report's Dispose; no field of this class is released here.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
		 


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(unbenutzt_sr_standardbeleg));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.tbPosition = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbArtikelnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbAnzahl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbartikelEP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbartikelGP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbartikelMwst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.tbxSeite = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.ghAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.subAbsender = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.shpEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.tbempf_Anrede = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbempf_Name = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbempf_Zusatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbempf_Strasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbempf_Ort = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.gfAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghInfo = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblBearbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbBearbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblProjekt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbProjektnr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.gfInfo = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghBelegText = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.tbRechnungstext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.gfBelegText = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.tbstandName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbstandZusatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbstandStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblStandort = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbstandOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.gfEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.tbEndbetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbMwst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbGesamtnetto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.ghVortext = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.rtbVortext = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.gfVortext = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghAbschnitt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.tbAbschnittname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtbAbschnitttext = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPos = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblmwst = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.gfAbschnitt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblAbschnittsumme = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbAbschnittspreis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbArtikelnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAnzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelEP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelMwst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Anrede)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Zusatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Strasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Ort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBearbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBearbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProjekt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProjektnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRechnungstext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbstandName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbstandZusatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbstandStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbstandOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEndbetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMwst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGesamtnetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAbschnittname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblmwst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAbschnittsumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAbschnittspreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbPosition,
            this.tbArtikelnummer,
            this.tbBezeichnung,
            this.tbAnzahl,
            this.tbartikelEP,
            this.tbartikelGP,
            this.tbartikelMwst});
            this.detail.Height = 0.3224167F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // tbPosition
            // 
            this.tbPosition.DataField = "pos";
            this.tbPosition.Height = 0.1979167F;
            this.tbPosition.Left = 0.3240004F;
            this.tbPosition.Name = "tbPosition";
            this.tbPosition.Text = "Pos";
            this.tbPosition.Top = 0F;
            this.tbPosition.Width = 0.313F;
            // 
            // tbArtikelnummer
            // 
            this.tbArtikelnummer.DataField = "artikelnr";
            this.tbArtikelnummer.Height = 0.2F;
            this.tbArtikelnummer.Left = 0.6370003F;
            this.tbArtikelnummer.Name = "tbArtikelnummer";
            this.tbArtikelnummer.Text = "Artnr";
            this.tbArtikelnummer.Top = 0F;
            this.tbArtikelnummer.Width = 1.363F;
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.DataField = "bezeichnung";
            this.tbBezeichnung.Height = 0.2F;
            this.tbBezeichnung.Left = 2F;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Text = "Bezeichnung";
            this.tbBezeichnung.Top = 0F;
            this.tbBezeichnung.Width = 2.607F;
            // 
            // tbAnzahl
            // 
            this.tbAnzahl.DataField = "anzahl";
            this.tbAnzahl.Height = 0.2F;
            this.tbAnzahl.Left = 4.617F;
            this.tbAnzahl.Name = "tbAnzahl";
            this.tbAnzahl.OutputFormat = resources.GetString("tbAnzahl.OutputFormat");
            this.tbAnzahl.Text = "Anz";
            this.tbAnzahl.Top = 0F;
            this.tbAnzahl.Width = 0.2810001F;
            // 
            // tbartikelEP
            // 
            this.tbartikelEP.DataField = "Uvp_preis";
            this.tbartikelEP.Height = 0.2F;
            this.tbartikelEP.Left = 5.356F;
            this.tbartikelEP.Name = "tbartikelEP";
            this.tbartikelEP.OutputFormat = resources.GetString("tbartikelEP.OutputFormat");
            this.tbartikelEP.Text = "EP";
            this.tbartikelEP.Top = 0F;
            this.tbartikelEP.Width = 0.783F;
            // 
            // tbartikelGP
            // 
            this.tbartikelGP.DataField = "artikelgp";
            this.tbartikelGP.Height = 0.2F;
            this.tbartikelGP.Left = 6.139F;
            this.tbartikelGP.Name = "tbartikelGP";
            this.tbartikelGP.OutputFormat = resources.GetString("tbartikelGP.OutputFormat");
            this.tbartikelGP.Text = "artikelgp";
            this.tbartikelGP.Top = 0F;
            this.tbartikelGP.Width = 1.005F;
            // 
            // tbartikelMwst
            // 
            this.tbartikelMwst.DataField = "mwst";
            this.tbartikelMwst.Height = 0.2F;
            this.tbartikelMwst.Left = 4.898F;
            this.tbartikelMwst.Name = "tbartikelMwst";
            this.tbartikelMwst.OutputFormat = resources.GetString("tbartikelMwst.OutputFormat");
            this.tbartikelMwst.Text = "MwSt";
            this.tbartikelMwst.Top = 0F;
            this.tbartikelMwst.Width = 0.4579997F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbxSeite});
            this.pageFooter.Height = 0.24F;
            this.pageFooter.Name = "pageFooter";
            // 
            // tbxSeite
            // 
            this.tbxSeite.CanShrink = true;
            this.tbxSeite.FormatString = "Seite {PageNumber} von {PageCount}";
            this.tbxSeite.Height = 0.2F;
            this.tbxSeite.Left = 0.312F;
            this.tbxSeite.Name = "tbxSeite";
            this.tbxSeite.Style = "color: DimGray; font-size: 9pt; text-align: left; ddo-char-set: 1";
            this.tbxSeite.Top = 0F;
            this.tbxSeite.Width = 2.239F;
            // 
            // ghAbsender
            // 
            this.ghAbsender.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subAbsender});
            this.ghAbsender.Height = 1.04125F;
            this.ghAbsender.Name = "ghAbsender";
            this.ghAbsender.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.ghAbsender.Format += new System.EventHandler(this.ghAbsender_Format);
            // 
            // subAbsender
            // 
            this.subAbsender.CloseBorder = false;
            this.subAbsender.Height = 2.01F;
            this.subAbsender.Left = 0.324F;
            this.subAbsender.Name = "subAbsender";
            this.subAbsender.Report = null;
            this.subAbsender.ReportName = "subAbsender";
            this.subAbsender.Top = 0F;
            this.subAbsender.Width = 6.936F;
            // 
            // shpEmpfaenger
            // 
            this.shpEmpfaenger.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpEmpfaenger.Height = 1.301F;
            this.shpEmpfaenger.Left = 0.324F;
            this.shpEmpfaenger.Name = "shpEmpfaenger";
            this.shpEmpfaenger.RoundingRadius = 9.999999F;
            this.shpEmpfaenger.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.shpEmpfaenger.Top = 0.221F;
            this.shpEmpfaenger.Width = 3.499F;
            // 
            // tbempf_Anrede
            // 
            this.tbempf_Anrede.DataField = "empf_anrede";
            this.tbempf_Anrede.Height = 0.169F;
            this.tbempf_Anrede.Left = 0.521F;
            this.tbempf_Anrede.Name = "tbempf_Anrede";
            this.tbempf_Anrede.Text = "Anrede";
            this.tbempf_Anrede.Top = 0.3030002F;
            this.tbempf_Anrede.Width = 2.74F;
            // 
            // tbempf_Name
            // 
            this.tbempf_Name.DataField = "empf_name";
            this.tbempf_Name.Height = 0.169F;
            this.tbempf_Name.Left = 0.521F;
            this.tbempf_Name.Name = "tbempf_Name";
            this.tbempf_Name.Text = "Name";
            this.tbempf_Name.Top = 0.4720002F;
            this.tbempf_Name.Width = 2.74F;
            // 
            // tbempf_Zusatz
            // 
            this.tbempf_Zusatz.DataField = "empf_zusatz";
            this.tbempf_Zusatz.Height = 0.169F;
            this.tbempf_Zusatz.Left = 0.521F;
            this.tbempf_Zusatz.Name = "tbempf_Zusatz";
            this.tbempf_Zusatz.Text = "Zusatz";
            this.tbempf_Zusatz.Top = 0.6410001F;
            this.tbempf_Zusatz.Width = 2.74F;
            // 
            // tbempf_Strasse
            // 
            this.tbempf_Strasse.DataField = "empf_strasse";
            this.tbempf_Strasse.Height = 0.169F;
            this.tbempf_Strasse.Left = 0.521F;
            this.tbempf_Strasse.Name = "tbempf_Strasse";
            this.tbempf_Strasse.Text = "Straße";
            this.tbempf_Strasse.Top = 0.8100002F;
            this.tbempf_Strasse.Width = 2.74F;
            // 
            // tbempf_Ort
            // 
            this.tbempf_Ort.DataField = "empf_ort";
            this.tbempf_Ort.Height = 0.169F;
            this.tbempf_Ort.Left = 0.521F;
            this.tbempf_Ort.Name = "tbempf_Ort";
            this.tbempf_Ort.Text = "Ort";
            this.tbempf_Ort.Top = 0.9790002F;
            this.tbempf_Ort.Width = 2.74F;
            // 
            // gfAbsender
            // 
            this.gfAbsender.Height = 0F;
            this.gfAbsender.Name = "gfAbsender";
            // 
            // ghInfo
            // 
            this.ghInfo.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblDatum,
            this.tbDatum,
            this.lblBearbeiter,
            this.tbBearbeiter,
            this.lblProjekt,
            this.tbProjektnr});
            this.ghInfo.DataField = "beleg_nr";
            this.ghInfo.Height = 0.2814167F;
            this.ghInfo.Name = "ghInfo";
            // 
            // lblDatum
            // 
            this.lblDatum.Height = 0.1875F;
            this.lblDatum.HyperLink = null;
            this.lblDatum.Left = 0.3125F;
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Style = "";
            this.lblDatum.Text = "Datum:";
            this.lblDatum.Top = -9.997189E-05F;
            this.lblDatum.Width = 0.5625F;
            // 
            // tbDatum
            // 
            this.tbDatum.DataField = "datum";
            this.tbDatum.Height = 0.1875F;
            this.tbDatum.Left = 0.875F;
            this.tbDatum.Name = "tbDatum";
            this.tbDatum.Text = "01.01.1970";
            this.tbDatum.Top = 0.0003400296F;
            this.tbDatum.Width = 0.9580001F;
            // 
            // lblBearbeiter
            // 
            this.lblBearbeiter.Height = 0.1875F;
            this.lblBearbeiter.HyperLink = null;
            this.lblBearbeiter.Left = 2F;
            this.lblBearbeiter.Name = "lblBearbeiter";
            this.lblBearbeiter.Style = "";
            this.lblBearbeiter.Text = "Bearbeiter:";
            this.lblBearbeiter.Top = 0.0002600253F;
            this.lblBearbeiter.Width = 0.8125002F;
            // 
            // tbBearbeiter
            // 
            this.tbBearbeiter.DataField = "bearbeiter";
            this.tbBearbeiter.Height = 0.187F;
            this.tbBearbeiter.Left = 2.8125F;
            this.tbBearbeiter.Name = "tbBearbeiter";
            this.tbBearbeiter.Text = "NameBearbeiter";
            this.tbBearbeiter.Top = 0.0006200224F;
            this.tbBearbeiter.Width = 1.8535F;
            // 
            // lblProjekt
            // 
            this.lblProjekt.Height = 0.187F;
            this.lblProjekt.HyperLink = null;
            this.lblProjekt.Left = 4.75F;
            this.lblProjekt.Name = "lblProjekt";
            this.lblProjekt.Style = "";
            this.lblProjekt.Text = "Projekt:";
            this.lblProjekt.Top = 0.0003000051F;
            this.lblProjekt.Width = 0.6459999F;
            // 
            // tbProjektnr
            // 
            this.tbProjektnr.DataField = "projektname";
            this.tbProjektnr.Height = 0.187F;
            this.tbProjektnr.Left = 5.416F;
            this.tbProjektnr.Name = "tbProjektnr";
            this.tbProjektnr.Text = "Projektbezeichnung";
            this.tbProjektnr.Top = 0F;
            this.tbProjektnr.Width = 1.844F;
            // 
            // gfInfo
            // 
            this.gfInfo.Height = 0F;
            this.gfInfo.Name = "gfInfo";
            // 
            // ghBelegText
            // 
            this.ghBelegText.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1,
            this.tbRechnungstext});
            this.ghBelegText.DataField = "beleg_nr";
            this.ghBelegText.Height = 0.375F;
            this.ghBelegText.Name = "ghBelegText";
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.324F;
            this.line1.LineWeight = 2F;
            this.line1.Name = "line1";
            this.line1.Top = 0.271F;
            this.line1.Width = 6.936F;
            this.line1.X1 = 0.324F;
            this.line1.X2 = 7.26F;
            this.line1.Y1 = 0.271F;
            this.line1.Y2 = 0.271F;
            // 
            // tbRechnungstext
            // 
            this.tbRechnungstext.DataField = "belegtext";
            this.tbRechnungstext.Height = 0.1979167F;
            this.tbRechnungstext.Left = 0.324F;
            this.tbRechnungstext.Name = "tbRechnungstext";
            this.tbRechnungstext.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.tbRechnungstext.Text = "Belegtext";
            this.tbRechnungstext.Top = 0F;
            this.tbRechnungstext.Width = 6.936F;
            // 
            // gfBelegText
            // 
            this.gfBelegText.Height = 0F;
            this.gfBelegText.Name = "gfBelegText";
            // 
            // ghEmpfaenger
            // 
            this.ghEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.tbstandName,
            this.tbstandZusatz,
            this.tbstandStrasse,
            this.lblStandort,
            this.tbstandOrt,
            this.shpEmpfaenger,
            this.tbempf_Anrede,
            this.tbempf_Name,
            this.tbempf_Zusatz,
            this.tbempf_Strasse,
            this.tbempf_Ort});
            this.ghEmpfaenger.DataField = "beleg_nr";
            this.ghEmpfaenger.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.ghEmpfaenger.Height = 1.89525F;
            this.ghEmpfaenger.Name = "ghEmpfaenger";
            this.ghEmpfaenger.Format += new System.EventHandler(this.ghEmpfaenger_Format);
            // 
            // shape1
            // 
            this.shape1.Height = 1.302F;
            this.shape1.Left = 3.917F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 9.999999F;
            this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.shape1.Top = 0.22F;
            this.shape1.Width = 3.343F;
            // 
            // tbstandName
            // 
            this.tbstandName.DataField = "standort_name";
            this.tbstandName.Height = 0.169F;
            this.tbstandName.Left = 4.02F;
            this.tbstandName.Name = "tbstandName";
            this.tbstandName.Text = "Name";
            this.tbstandName.Top = 0.4719999F;
            this.tbstandName.Width = 3.177F;
            // 
            // tbstandZusatz
            // 
            this.tbstandZusatz.DataField = "standort_zusatz";
            this.tbstandZusatz.Height = 0.169F;
            this.tbstandZusatz.Left = 4.02F;
            this.tbstandZusatz.Name = "tbstandZusatz";
            this.tbstandZusatz.Text = "Zusatz";
            this.tbstandZusatz.Top = 0.641F;
            this.tbstandZusatz.Width = 3.177F;
            // 
            // tbstandStrasse
            // 
            this.tbstandStrasse.DataField = "standort_strasse";
            this.tbstandStrasse.Height = 0.159F;
            this.tbstandStrasse.Left = 4.02F;
            this.tbstandStrasse.Name = "tbstandStrasse";
            this.tbstandStrasse.Text = "Strasse";
            this.tbstandStrasse.Top = 0.8099999F;
            this.tbstandStrasse.Width = 3.177F;
            // 
            // lblStandort
            // 
            this.lblStandort.Height = 0.179F;
            this.lblStandort.HyperLink = null;
            this.lblStandort.Left = 4.02F;
            this.lblStandort.Name = "lblStandort";
            this.lblStandort.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblStandort.Text = "Standort der Anlage";
            this.lblStandort.Top = 0.293F;
            this.lblStandort.Width = 3.177F;
            // 
            // tbstandOrt
            // 
            this.tbstandOrt.DataField = "standort_ort";
            this.tbstandOrt.Height = 0.159F;
            this.tbstandOrt.Left = 4.02F;
            this.tbstandOrt.Name = "tbstandOrt";
            this.tbstandOrt.Text = "Ort";
            this.tbstandOrt.Top = 0.9690001F;
            this.tbstandOrt.Width = 3.177F;
            // 
            // gfEmpfaenger
            // 
            this.gfEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbEndbetrag,
            this.label6,
            this.label7,
            this.tbMwst,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.label8,
            this.tbGesamtnetto});
            this.gfEmpfaenger.Height = 0.93725F;
            this.gfEmpfaenger.Name = "gfEmpfaenger";
            this.gfEmpfaenger.BeforePrint += new System.EventHandler(this.gfEmpfaenger_BeforePrint);
            this.gfEmpfaenger.Format += new System.EventHandler(this.gfEmpfaenger_Format);
            // 
            // tbEndbetrag
            // 
            this.tbEndbetrag.DataField = "endbetrag_brutto";
            this.tbEndbetrag.Height = 0.2F;
            this.tbEndbetrag.Left = 5.899F;
            this.tbEndbetrag.Name = "tbEndbetrag";
            this.tbEndbetrag.OutputFormat = resources.GetString("tbEndbetrag.OutputFormat");
            this.tbEndbetrag.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.tbEndbetrag.Text = "GP";
            this.tbEndbetrag.Top = 0.592F;
            this.tbEndbetrag.Width = 1.245F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 2.199F;
            this.label6.Name = "label6";
            this.label6.Style = "";
            this.label6.Text = "Enthaltene Mehrwertsteuer";
            this.label6.Top = 0.339F;
            this.label6.Width = 2.647F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 2.199F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label7.Text = "Endbetrag in Euro";
            this.label7.Top = 0.592F;
            this.label7.Width = 2.659F;
            // 
            // tbMwst
            // 
            this.tbMwst.DataField = "mwst_summe";
            this.tbMwst.Height = 0.2F;
            this.tbMwst.Left = 4.898F;
            this.tbMwst.Name = "tbMwst";
            this.tbMwst.OutputFormat = resources.GetString("tbMwst.OutputFormat");
            this.tbMwst.Style = "text-align: right; ddo-font-vertical: none";
            this.tbMwst.Text = "Betrag MwSt.";
            this.tbMwst.Top = 0.339F;
            this.tbMwst.Width = 2.246F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.324F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 6.936F;
            this.line3.X1 = 0.324F;
            this.line3.X2 = 7.26F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 6.139F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.539F;
            this.line4.Width = 1.005001F;
            this.line4.X1 = 6.139F;
            this.line4.X2 = 7.144001F;
            this.line4.Y1 = 0.539F;
            this.line4.Y2 = 0.539F;
            // 
            // line5
            // 
            this.line5.Height = 0.0009998679F;
            this.line5.Left = 6.139F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.7920001F;
            this.line5.Width = 1.005F;
            this.line5.X1 = 6.139F;
            this.line5.X2 = 7.144F;
            this.line5.Y1 = 0.793F;
            this.line5.Y2 = 0.7920001F;
            // 
            // line6
            // 
            this.line6.Height = 0.0009999871F;
            this.line6.Left = 6.139F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.862F;
            this.line6.Width = 1.005F;
            this.line6.X1 = 6.139F;
            this.line6.X2 = 7.144F;
            this.line6.Y1 = 0.863F;
            this.line6.Y2 = 0.862F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 2.199F;
            this.label8.Name = "label8";
            this.label8.Style = "";
            this.label8.Text = "Netto";
            this.label8.Top = 0.067F;
            this.label8.Width = 2.647F;
            // 
            // tbGesamtnetto
            // 
            this.tbGesamtnetto.DataField = "endbetrag_netto";
            this.tbGesamtnetto.Height = 0.2F;
            this.tbGesamtnetto.Left = 5.899F;
            this.tbGesamtnetto.Name = "tbGesamtnetto";
            this.tbGesamtnetto.OutputFormat = resources.GetString("tbGesamtnetto.OutputFormat");
            this.tbGesamtnetto.Style = "text-align: right";
            this.tbGesamtnetto.Text = "Nettopreis";
            this.tbGesamtnetto.Top = 0.067F;
            this.tbGesamtnetto.Width = 1.245F;
            // 
            // ghVortext
            // 
            this.ghVortext.CanShrink = true;
            this.ghVortext.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.rtbVortext});
            this.ghVortext.DataField = "beleg_nr";
            this.ghVortext.Height = 0.2915834F;
            this.ghVortext.Name = "ghVortext";
            this.ghVortext.BeforePrint += new System.EventHandler(this.ghVortext_BeforePrint);
            // 
            // rtbVortext
            // 
            this.rtbVortext.AutoReplaceFields = true;
            this.rtbVortext.CanShrink = true;
            this.rtbVortext.DataField = "vortext";
            this.rtbVortext.Font = new System.Drawing.Font("Arial", 10F);
            this.rtbVortext.Height = 0.239F;
            this.rtbVortext.Left = 0.324F;
            this.rtbVortext.Name = "rtbVortext";
            this.rtbVortext.RTF = resources.GetString("rtbVortext.RTF");
            this.rtbVortext.Top = 0F;
            this.rtbVortext.Width = 6.936F;
            // 
            // gfVortext
            // 
            this.gfVortext.Height = 0F;
            this.gfVortext.Name = "gfVortext";
            // 
            // ghAbschnitt
            // 
            this.ghAbschnitt.CanShrink = true;
            this.ghAbschnitt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbAbschnittname,
            this.rtbAbschnitttext,
            this.label1,
            this.lblPos,
            this.shape2,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.lblmwst});
            this.ghAbschnitt.DataField = "abschnittnr";
            this.ghAbschnitt.Height = 1.094833F;
            this.ghAbschnitt.Name = "ghAbschnitt";
            // 
            // tbAbschnittname
            // 
            this.tbAbschnittname.DataField = "abschnittname";
            this.tbAbschnittname.Height = 0.1979167F;
            this.tbAbschnittname.Left = 0.312F;
            this.tbAbschnittname.Name = "tbAbschnittname";
            this.tbAbschnittname.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.tbAbschnittname.Text = "Abschnittname";
            this.tbAbschnittname.Top = 0F;
            this.tbAbschnittname.Width = 6.936F;
            // 
            // rtbAbschnitttext
            // 
            this.rtbAbschnitttext.AutoReplaceFields = true;
            this.rtbAbschnitttext.CanShrink = true;
            this.rtbAbschnitttext.DataField = "abschnitttext";
            this.rtbAbschnitttext.Font = new System.Drawing.Font("Arial", 10F);
            this.rtbAbschnitttext.Height = 0.448F;
            this.rtbAbschnitttext.Left = 0.312F;
            this.rtbAbschnitttext.Name = "rtbAbschnitttext";
            this.rtbAbschnitttext.RTF = resources.GetString("rtbAbschnitttext.RTF");
            this.rtbAbschnitttext.Top = 0.198F;
            this.rtbAbschnitttext.Width = 6.936F;
            // 
            // label1
            // 
            this.label1.Height = 0.2000001F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.677F;
            this.label1.Name = "label1";
            this.label1.Style = "";
            this.label1.Text = "Artikelnummer";
            this.label1.Top = 0.813F;
            this.label1.Width = 1.323F;
            // 
            // lblPos
            // 
            this.lblPos.Height = 0.2000001F;
            this.lblPos.HyperLink = null;
            this.lblPos.Left = 0.312F;
            this.lblPos.Name = "lblPos";
            this.lblPos.Style = "";
            this.lblPos.Text = "Pos";
            this.lblPos.Top = 0.813F;
            this.lblPos.Width = 0.3649999F;
            // 
            // shape2
            // 
            this.shape2.Height = 0.3550001F;
            this.shape2.Left = 0.312F;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = 9.999999F;
            this.shape2.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.shape2.Top = 0.7189999F;
            this.shape2.Width = 6.948F;
            // 
            // label2
            // 
            this.label2.Height = 0.2000001F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.97F;
            this.label2.Name = "label2";
            this.label2.Style = "";
            this.label2.Text = "Bezeichnung";
            this.label2.Top = 0.813F;
            this.label2.Width = 2.647F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 4.657F;
            this.label3.Name = "label3";
            this.label3.Style = "";
            this.label3.Text = "Anz";
            this.label3.Top = 0.813F;
            this.label3.Width = 0.2810001F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.356F;
            this.label4.Name = "label4";
            this.label4.Style = "";
            this.label4.Text = "EPreis";
            this.label4.Top = 0.813F;
            this.label4.Width = 0.8229999F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 6.179001F;
            this.label5.Name = "label5";
            this.label5.Style = "";
            this.label5.Text = "GPreis";
            this.label5.Top = 0.813F;
            this.label5.Width = 0.9649996F;
            // 
            // lblmwst
            // 
            this.lblmwst.Height = 0.2F;
            this.lblmwst.HyperLink = null;
            this.lblmwst.Left = 4.938F;
            this.lblmwst.Name = "lblmwst";
            this.lblmwst.Style = "";
            this.lblmwst.Text = "MwSt\r\n";
            this.lblmwst.Top = 0.813F;
            this.lblmwst.Width = 0.4179997F;
            // 
            // gfAbschnitt
            // 
            this.gfAbschnitt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line2,
            this.lblAbschnittsumme,
            this.tbAbschnittspreis});
            this.gfAbschnitt.Height = 0.2F;
            this.gfAbschnitt.Name = "gfAbschnitt";
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.3120003F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0F;
            this.line2.Width = 6.948F;
            this.line2.X1 = 0.3120003F;
            this.line2.X2 = 7.26F;
            this.line2.Y1 = 0F;
            this.line2.Y2 = 0F;
            // 
            // lblAbschnittsumme
            // 
            this.lblAbschnittsumme.Height = 0.2F;
            this.lblAbschnittsumme.HyperLink = null;
            this.lblAbschnittsumme.Left = 2.199F;
            this.lblAbschnittsumme.Name = "lblAbschnittsumme";
            this.lblAbschnittsumme.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.lblAbschnittsumme.Text = "Abschnittsumme";
            this.lblAbschnittsumme.Top = 0F;
            this.lblAbschnittsumme.Width = 2.647F;
            // 
            // tbAbschnittspreis
            // 
            this.tbAbschnittspreis.DataField = "artikelgp";
            this.tbAbschnittspreis.Height = 0.2F;
            this.tbAbschnittspreis.Left = 6.179F;
            this.tbAbschnittspreis.Name = "tbAbschnittspreis";
            this.tbAbschnittspreis.OutputFormat = resources.GetString("tbAbschnittspreis.OutputFormat");
            this.tbAbschnittspreis.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.tbAbschnittspreis.SummaryGroup = "ghAbschnitt";
            this.tbAbschnittspreis.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.tbAbschnittspreis.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.tbAbschnittspreis.Text = "EP";
            this.tbAbschnittspreis.Top = 0F;
            this.tbAbschnittspreis.Width = 0.9650002F;
            // 
            // unbenutzt_sr_standardbeleg
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.615F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghAbsender);
            this.Sections.Add(this.ghEmpfaenger);
            this.Sections.Add(this.ghBelegText);
            this.Sections.Add(this.ghInfo);
            this.Sections.Add(this.ghVortext);
            this.Sections.Add(this.ghAbschnitt);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfAbschnitt);
            this.Sections.Add(this.gfVortext);
            this.Sections.Add(this.gfInfo);
            this.Sections.Add(this.gfBelegText);
            this.Sections.Add(this.gfEmpfaenger);
            this.Sections.Add(this.gfAbsender);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
            "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_standardbeleg_FetchData);
            this.DataInitialize += new System.EventHandler(this.sr_standardbeleg_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.tbPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbArtikelnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelEP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelMwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Anrede)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Zusatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Strasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Ort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBearbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBearbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProjekt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProjektnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRechnungstext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbstandName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbstandZusatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbstandStrasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStandort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbstandOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEndbetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGesamtnetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAbschnittname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblmwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAbschnittsumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAbschnittspreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
