/*
 * Prints a letter per data row, addressed to the row's billing address, manager or owner, with the
 * sender's details in the page header, and records which PDF pages belong to which GrundID. The
 * constructor binds the passed DataTable as data source. DataInitialize then exposes the Anschrift
 * sender values as CALBELOR fields and declares the recipient fields, which FetchData fills for
 * each row. detail_Format restacks the address lines, and PageEnd reads hidden group-header boxes
 * to build PDFListe entries. A caller reads those entries through getPDFListe after the run.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using Reports.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Reports
{
	/// <summary>
	/// Letter report with one page range per GrundID. It collects the PDFListe entries used to
	/// split the PDF per recipient.
	/// </summary>
	public class arEasySEPAAnschreiben : SectionReport
	{
		#region Member variables
		/// <summary>
		/// The table given to the constructor, also set as DataSource, so FetchData reaches its
		/// columns through Fields by column name.
		/// </summary>
		DataTable datenGebaeude;
		Anschrift anschrift = new Anschrift();
		/// <summary>
		/// Counts finished pages and is raised only in PageEnd, so during that handler it equals
		/// the number of the page just ended.
		/// </summary>
		int pageCount = 0;
		/// <summary>
		/// Index of the last entry in listPDFListe; -1 means no page has ended yet, which PageEnd
		/// uses to create the first entry.
		/// </summary>
		int listIndex = -1;
		List<PDFListe> listPDFListe;
		/// <summary>
		/// Captured once when the report object is created and stored in every entry, unlike the
		/// page dates that PageStart reads anew.
		/// </summary>
		string datum = DateTime.Now.ToShortDateString();
		/// <summary>
		/// Used both as the PDFListe postbox value and as a segment of every docInfo string.
		/// </summary>
		string postboxKennung="SEPAINFO";
		/// <summary>
		/// A public, writable field, so a caller can replace it before the run; PageEnd puts it at
		/// the front of each docInfo.
		/// </summary>
		public string DocInfoStart = "DEXH_" + Settings.DexKundenID + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
		string kundenName = "";
		/// <summary>
		/// Read from Settings when the object is created and written into each docInfo and each
		/// entry.
		/// </summary>
		string kundenID = Settings.DexKundenID;
		#endregion

		/// <summary>
		/// InitializeComponent runs first so the controls and event handlers exist before the data
		/// source is set. anschrift must not be null, because DataInitialize calls GetType on it.
		/// </summary>
		public arEasySEPAAnschreiben(DataTable gebaeude, Anschrift anschrift)
		{
			InitializeComponent();
			this.datenGebaeude = gebaeude;
			this.anschrift = anschrift;
			this.DataSource = this.datenGebaeude;
			listPDFListe = new List<PDFListe>();
		}

		/// <summary>
		/// The list is filled by PageEnd while the report runs, so it is complete only after the
		/// run finishes.
		/// </summary>
		public List<PDFListe> getPDFListe()
		{
			// Returns the field itself, not a copy, so the caller sees entries that are added
			// later.
			return listPDFListe;
		}

		/// <summary>
		/// Exposes every Anschrift property as a field with the prefix "CALBELOR", for example Name as
		/// CALBELORName. This also declares the unbound recipient fields that FetchData fills and the
		/// detail boxes bind to.
		/// </summary>
		private void EasySEPAAnschreiben_DataInitialize(object sender, System.EventArgs eArgs)
		{
			// GetProperties returns the public properties, and their values are read once here, so
			// each CALBELOR field holds the same value on every page. A null Name property makes
			// the ToString call below throw.
			foreach (PropertyInfo prop in this.anschrift.GetType().GetProperties())
			{
				if (prop.Name == "Name")
				{						
					// kundenName is taken from the Anschrift Name property and written into each
					// PDFListe entry.
					kundenName = prop.GetValue(this.anschrift, null).ToString();
				}
				// The page-header boxes and picUnterschrift bind to these names, for example
				// CALBELORTelefon1 and CALBELORBildUnterschrift.
				this.Fields.Add("CALBELOR" + prop.Name);
				this.Fields["CALBELOR" + prop.Name].Value = prop.GetValue(anschrift, null);
			}
			// The detail address boxes and the hidden tbVorname, tbNachname, tbStrasse and
			// tbStrasseOrt boxes bind to these names. PageEnd therefore sees the recipient that
			// FetchData chose, not the raw owner columns.
			this.Fields.Add("Anrede");
			this.Fields.Add("Nachname");
			this.Fields.Add("Vorname");
			this.Fields.Add("Name");
			this.Fields.Add("Zusatz");
			this.Fields.Add("Strasse");
			this.Fields.Add("Ort");
		}

		/// <summary>
		/// Runs once per data row before its sections are formatted, so the values set here are
		/// what the bound boxes show for that row.
		/// </summary>
		private void EasySEPAAnschreiben_FetchData(object sender, FetchEventArgs eArgs)
		{
			// Fields are set only for real records. Past EOF, the report has no row to fill.
			if (eArgs.EOF == false)
			{
				// Set on every row, so the mandate date shows the print day.
				tbxMandatvom.Text = DateTime.Now.ToShortDateString();
				String sKdNr = "";
				// KdNrType 2 builds the number from InterneNr, and any other value builds it from
				// KdNr.
				if (Settings.KdNrType == 2)
				{
					// Example: InterneNr "123450007" gives "12-345-7", with leading zeros of the
					// tail dropped. The value needs at least 5 characters.
					sKdNr = this.Fields["InterneNr"].Value.ToString().Substring(0, 2) + "-" + this.Fields["InterneNr"].Value.ToString().Substring(2, 3) + "-" + this.Fields["InterneNr"].Value.ToString().Substring(5).TrimStart('0');
				}
				else
				{
					// Example: KdNr "1234567" gives "1234-567". The value needs at least 7
					// characters.
					sKdNr = this.Fields["KdNr"].Value.ToString().Substring(0,4) + "-" + this.Fields["KdNr"].Value.ToString().Substring(4, 3);
				}
				// The same dashed number is printed as Kundennummer and as Mandatsreferenz.
				tbxKdNr.Text = sKdNr;
				tbxMandatRef.Text = sKdNr;

				// A DBNull column gives an empty string from ToString, so the row falls through to
				// the RgEmpf branches.
				if (!String.IsNullOrEmpty(this.Fields["Rechnungsanschrift"].Value.ToString().Trim()))
				{
					// Rechnungsanschrift is read as fixed 50-character columns: 0 Anrede, 50 name,
					// 100 Zusatz, 150 Strasse, 200 Ort. The value must be at least 250 characters
					// long, or Substring throws.
					this.Fields["Anrede"].Value = this.Fields["Rechnungsanschrift"].Value.ToString().Substring(0,50).Trim();
					this.Fields["Name"].Value = this.Fields["Rechnungsanschrift"].Value.ToString().Substring(50, 50).Trim();
					// Name and Nachname get the same name column and Vorname stays empty, so
					// PageEnd's tbNachname carries the whole name in this case.
					this.Fields["Nachname"].Value = this.Fields["Rechnungsanschrift"].Value.ToString().Substring(50, 50).Trim();
					this.Fields["Vorname"].Value = "";
					this.Fields["Zusatz"].Value = this.Fields["Rechnungsanschrift"].Value.ToString().Substring(100, 50).Trim();
					this.Fields["Strasse"].Value = this.Fields["Rechnungsanschrift"].Value.ToString().Substring(150, 50).Trim();
					this.Fields["Ort"].Value = this.Fields["Rechnungsanschrift"].Value.ToString().Substring(200, 50).Trim();
					// A filled billing address takes precedence, so the owner and manager fields
					// are not used.
					return;
				}
				// RgEmpf "3" addresses the letter to the HV fields; any other value uses the Eig
				// fields.
				if (this.Fields["RgEmpf"].Value.ToString().Trim() == "3")
				{
					// Anrede, Zusatz, Strasse and Ort are copied as raw values without trimming,
					// unlike the name fields.
					this.Fields["Anrede"].Value = this.Fields["HVAnrede"].Value;
					this.Fields["Vorname"].Value = this.Fields["HVVorname"].Value.ToString().Trim();
					this.Fields["Nachname"].Value = this.Fields["HVName"].Value.ToString().Trim();
					this.Fields["Name"].Value = this.Fields["HVVorname"].Value.ToString().Trim() + " " + this.Fields["HVName"].Value.ToString().Trim();
					// The second trim removes the separator space when the first name is empty.
					this.Fields["Name"].Value = this.Fields["Name"].Value.ToString().Trim();
					this.Fields["Zusatz"].Value = this.Fields["HVZusatz"].Value;
					this.Fields["Strasse"].Value = this.Fields["HVStrasse"].Value;
					this.Fields["Ort"].Value = this.Fields["HVOrt"].Value;
				}
				else
				{
					// Same mapping as the HV branch, but taken from the Eig columns. The owner
					// street column is named EigStr.
					this.Fields["Anrede"].Value = this.Fields["EigAnrede"].Value;
					this.Fields["Vorname"].Value = this.Fields["EigVorname"].Value.ToString().Trim();
					this.Fields["Nachname"].Value = this.Fields["EigName"].Value.ToString().Trim();
					this.Fields["Name"].Value = this.Fields["EigVorname"].Value.ToString().Trim() + " " + this.Fields["EigName"].Value.ToString().Trim();
					this.Fields["Name"].Value = this.Fields["Name"].Value.ToString().Trim();
					this.Fields["Zusatz"].Value = this.Fields["EigZusatz"].Value;
					this.Fields["Strasse"].Value = this.Fields["EigStr"].Value;
					this.Fields["Ort"].Value = this.Fields["EigOrt"].Value;
				}
			}
		}

		private void EasySEPAAnschreiben_PageStart(object sender, System.EventArgs eArgs)
		{
			// Both date boxes are set per page, which places the print day on every letter.
			this.tbxDatum.Text = DateTime.Now.ToShortDateString();
			this.tbxDatum1.Text = DateTime.Now.ToShortDateString();
		}

		/// <summary>
		/// Reads only the hidden group-header boxes, which hold the current GrundID group's values
		/// when the page ends, and appends or extends an entry in listPDFListe.
		/// </summary>
		private void EasySEPAAnschreiben_PageEnd(object sender, System.EventArgs eArgs)
		{
			// The increment comes first so page numbers are 1-based when stored as StartSeite and
			// EndSeite.
			pageCount++;
			// Stays empty if tbID has no text. Entries are matched on this value.
			string WechselID = "";
			//KdNr mit Bindestrich
			String sKdNr = "";
			String sInterneNr = "";
			// The same dash formatting as in FetchData, read from the hidden group-header boxes
			// because only control text is used here.
			if (Settings.KdNrType == 2)
			{
				sInterneNr = tbInterneNr.Text.Trim();
				sKdNr = tbInterneNr.Text.ToString().Substring(0, 2) + "-" + tbInterneNr.Text.ToString().Substring(2, 3) + "-" + tbInterneNr.Text.ToString().Substring(5).TrimStart('0');
			}
			else
			{
				sInterneNr = tbKdNr.Text.Trim();
				sKdNr = tbKdNr.Text.ToString().Substring(0, 4) + "-" + tbKdNr.Text.ToString().Substring(4, 3);
			}
			// This check skips a null text box value. An empty GrundID still forms its own group
			// key.
			if (tbID.Text != null)
			{
				WechselID = tbID.Text.Trim();
			}

			string sEAnrede = ReportHelper.GetStringTrimmed(tbEAnrede.Text);
			string sEZusatz = ReportHelper.GetStringTrimmed(tbEZusatz.Text);

			// tbStrasseOrt is bound to the Ort field that FetchData filled, so PLZ comes from the
			// chosen recipient's town line.
			string strAdress = tbStrasseOrt.Text.Trim();
			string Strasse = "";
			string PLZ = "";
			
			// The lazy match takes the first run of five digits as PLZ. Example: "12345
			// Musterstadt" gives PLZ "12345". With no five-digit run, PLZ stays "".
			Match match = Regex.Match(strAdress, @".*?([0-9]{5})", RegexOptions.IgnoreCase);
			if (match.Success)
			{
				PLZ = match.Groups[1].Value;
			}
			// Replace removes everything up to and including each five-digit run, leaving the text
			// after it. Example: "12345 Musterstadt" becomes "Musterstadt". With no match, the
			// whole trimmed text is kept.
			Strasse = Regex.Replace(strAdress, @".*?([0-9]{5})", "").Trim();

			// The first page creates the first entry. Afterwards, consecutive pages with the same
			// GrundID extend the current entry, and any other GrundID starts a new one. Example:
			// pages 1–2 for ID A and page 3 for ID B give entries A(1..2, 2 pages) and B(3..3, 1
			// page).
			if (listIndex == -1) //erster Wert "Blaetter"  "Seite"  insgesamte Seitenzahl ist "StartSeite" und "EndSeite" 
			{
				listIndex++;
				int iPages = 1;
				int blaetter = iPages;
				// For the first entry, listIndex + 1 is 1, so docInfo reads
				// DocInfoStart_SEPAINFO_1_ followed by kundenID, the cleaned number, _D_, the PLZ
				// and the fixed tail _xxx-xxx_1V.
				string docInfo = DocInfoStart + "_" + postboxKennung + "_" + (listIndex + 1).ToString() + "_" + kundenID + "_" + Reports.Classes.Tools.ReplaceIllegalCharacters(sInterneNr) + "_D_" + PLZ + "_xxx-xxx_1V";
				// A new entry starts and ends on the current page, with one page and one sheet.
				// Its Strasse argument is the town text left after the PLZ is removed.
				PDFListe pdfListe = new PDFListe(WechselID,
												pageCount,
												pageCount,
												postboxKennung,
												tbKdNr.Text.Trim(),
												tbInterneNr.Text.Trim(),
												PLZ,
												sEAnrede,
												tbNachname.Text.Trim(),
												tbVorname.Text.Trim(),
												sEZusatz,
												tbStrasse.Text.Trim(),
												Strasse,
												"8",
												datum,
												iPages,
												blaetter,
												docInfo,
												kundenName,
												kundenID,
												sInterneNr,
												sKdNr,
												"");
				listPDFListe.Add(pdfListe);
			}
			else
			{
				// Only the last entry is compared. A GrundID that comes back after another one
				// gets a second entry instead of extending the first.
				if (listPDFListe[listIndex].WechselID == WechselID)  //gleicher Eintrag -> andere Seite der gleichen Rechnung 
				{
					listPDFListe[listIndex].EndSeite = pageCount;
					// Example: StartSeite 4 and the page ending now is 6, so EndSeite becomes 6
					// and Seite and Blaetter become 6 − 4 + 1 = 3.
					int iPages = listPDFListe[listIndex].EndSeite - listPDFListe[listIndex].StartSeite + 1;
					int blaetter = iPages;
					listPDFListe[listIndex].Seite = iPages;
					listPDFListe[listIndex].Blaetter = blaetter;
				}
				else//neue Rechnung in der Übergabeliste
				{
					// Moving to the next index keeps docInfo numbering aligned with the position
					// in listPDFListe.
					listIndex++;
					int iPages = 1;
					int blaetter = iPages;
					// listIndex + 1 is the 1-based position of the entry in listPDFListe, so
					// docInfo numbers run 1, 2, 3 in print order.
					string docInfo = DocInfoStart + "_" + postboxKennung + "_" + (listIndex + 1).ToString() + "_" + kundenID + "_" + Reports.Classes.Tools.ReplaceIllegalCharacters(sInterneNr) + "_D_" + PLZ + "_xxx-xxx_1V";
					PDFListe pdfListe = new PDFListe(WechselID,
													pageCount,
													pageCount,
													postboxKennung,
													tbKdNr.Text.Trim(),
													tbInterneNr.Text.Trim(),
													PLZ,
													sEAnrede,
													tbNachname.Text.Trim(),
													tbVorname.Text.Trim(),
													sEZusatz,
													tbStrasse.Text.Trim(),
													Strasse,
													"8",
													datum,
													iPages,
													blaetter,
													docInfo,
													kundenName,
													kundenID,
													sInterneNr,
													sKdNr,
													"");
					listPDFListe.Add(pdfListe);
				}
			}
		}

		/// <summary>
		/// Runs for each detail after binding, so tbEZusatz.Text already holds this row's Zusatz.
		/// Anrede and Name keep their designed positions.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs eArgs)
		{
			// Trim makes a whitespace-only Zusatz count as empty, so its blank line is closed up.
			if (String.IsNullOrEmpty(tbEZusatz.Text.Trim()))
			{
				// Strasse takes Zusatz's line and Ort is placed directly below Strasse, so the
				// result does not depend on the previous record's positions.
				this.tbEStrasse.Top = this.tbEZusatz.Top;
				this.tbEOrt.Top = this.tbEStrasse.Top + this.tbEStrasse.Height;
			}
			else
			{
				// Positions persist across records, so a filled Zusatz must restack Strasse and
				// Ort below it again.
				this.tbEStrasse.Top = this.tbEZusatz.Top + this.tbEZusatz.Height;
				this.tbEOrt.Top = this.tbEStrasse.Top + this.tbEStrasse.Height;
			}
		}
		#region ActiveReports Designer generated code

        /// <summary>
        /// Only delegates to the base class and releases nothing of its own.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all sections and controls, binds them to field names, and wires the FetchData,
        /// PageStart, PageEnd, DataInitialize and detail Format handlers. The page has zero margins
        /// on 8.5 x 11 inch paper. The 1.18 inch header plus the 7.85 inch detail with KeepTogether
        /// leaves no room for a second detail, so each row prints on its own page.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(arEasySEPAAnschreiben));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox19 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox18 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox20 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxAbsender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.richTextBox2 = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.tbxKdNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbEAnrede = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbEName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbEZusatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbEOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxDatum1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picUnterschrift = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.tbxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxbank = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxBIC = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxIBAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxBLZ = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxKto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxMandatRef = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.tbxMandatvom = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbEStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.tbID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbKdNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbInterneNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbVorname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbNachname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbStrasseOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAbsender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKdNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEAnrede)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEZusatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDatum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnterschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxbank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIBAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBLZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMandatRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMandatvom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbKdNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInterneNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVorname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNachname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStrasseOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox5,
            this.textBox19,
            this.textBox1,
            this.textBox4,
            this.label18,
            this.textBox18,
            this.textBox20,
            this.textBox21,
            this.textBox3,
            this.textBox11,
            this.label16,
            this.label17});
            this.pageHeader.Height = 1.181103F;
            this.pageHeader.Name = "pageHeader";
            // 
            // textBox5
            // 
            this.textBox5.DataField = "CALBELORTelefon2";
            this.textBox5.Height = 0.2F;
            this.textBox5.Left = 4.602361F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "font-size: 8pt";
            this.textBox5.Text = "textBox11";
            this.textBox5.Top = 0.31378F;
            this.textBox5.Width = 2.797733F;
            // 
            // textBox19
            // 
            this.textBox19.DataField = "CALBELOREmail";
            this.textBox19.Height = 0.2F;
            this.textBox19.Left = 4.25866F;
            this.textBox19.Name = "textBox19";
            this.textBox19.Style = "font-size: 8pt";
            this.textBox19.Text = "textBox11";
            this.textBox19.Top = 0.62874F;
            this.textBox19.Width = 3.141435F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "CALBELORName";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 0.3940945F;
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 9pt; ddo-char-set: 0";
            this.textBox1.Text = "Erika";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 2.833465F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "CALBELORPlzOrt";
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 0.3940945F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "font-size: 9pt; ddo-char-set: 0";
            this.textBox4.Text = "Erika";
            this.textBox4.Top = 0.5999999F;
            this.textBox4.Width = 2.833465F;
            // 
            // label18
            // 
            this.label18.Height = 0.2F;
            this.label18.HyperLink = null;
            this.label18.Left = 4.25866F;
            this.label18.Name = "label18";
            this.label18.Style = "font-size: 8pt";
            this.label18.Text = "Fax:";
            this.label18.Top = 0.47126F;
            this.label18.Width = 0.3437004F;
            // 
            // textBox18
            // 
            this.textBox18.DataField = "CALBELORSteuerNr";
            this.textBox18.Height = 0.2F;
            this.textBox18.Left = 4.25866F;
            this.textBox18.Name = "textBox18";
            this.textBox18.Style = "font-size: 8pt; font-weight: normal";
            this.textBox18.Text = "textBox18";
            this.textBox18.Top = 0F;
            this.textBox18.Width = 3.141434F;
            // 
            // textBox20
            // 
            this.textBox20.DataField = "CALBELORFax";
            this.textBox20.Height = 0.2F;
            this.textBox20.Left = 4.602361F;
            this.textBox20.Name = "textBox20";
            this.textBox20.Style = "font-size: 8pt";
            this.textBox20.Text = "textBox20";
            this.textBox20.Top = 0.47126F;
            this.textBox20.Width = 2.797733F;
            // 
            // textBox21
            // 
            this.textBox21.DataField = "CALBELORTitel";
            this.textBox21.Height = 0.2F;
            this.textBox21.Left = 0.3940945F;
            this.textBox21.Name = "textBox21";
            this.textBox21.Style = "font-size: 9pt; ddo-char-set: 0";
            this.textBox21.Text = "Erika";
            this.textBox21.Top = 0.1999999F;
            this.textBox21.Width = 2.833465F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "CALBELORStrasse";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 0.3940945F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-size: 9pt";
            this.textBox3.Text = "textBox3";
            this.textBox3.Top = 0.4F;
            this.textBox3.Width = 2.833465F;
            // 
            // textBox11
            // 
            this.textBox11.DataField = "CALBELORTelefon1";
            this.textBox11.Height = 0.2F;
            this.textBox11.Left = 4.602361F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Style = "font-size: 8pt";
            this.textBox11.Text = "textBox11";
            this.textBox11.Top = 0.156299F;
            this.textBox11.Width = 2.797733F;
            // 
            // label16
            // 
            this.label16.Height = 0.2F;
            this.label16.HyperLink = null;
            this.label16.Left = 4.25866F;
            this.label16.Name = "label16";
            this.label16.Style = "font-size: 8pt";
            this.label16.Text = "Tel.:";
            this.label16.Top = 0.156299F;
            this.label16.Width = 0.3437004F;
            // 
            // label17
            // 
            this.label17.Height = 0.2F;
            this.label17.HyperLink = null;
            this.label17.Left = 4.25866F;
            this.label17.Name = "label17";
            this.label17.Style = "font-size: 8pt";
            this.label17.Text = "Mobil:";
            this.label17.Top = 0.31378F;
            this.label17.Width = 0.3437004F;
            // 
            // tbxAbsender
            // 
            this.tbxAbsender.CanGrow = false;
            this.tbxAbsender.DataField = "CALBELORBriefzeile";
            this.tbxAbsender.Height = 0.1574803F;
            this.tbxAbsender.Left = 0.6299213F;
            this.tbxAbsender.Name = "tbxAbsender";
            this.tbxAbsender.Style = "font-size: 6pt; text-decoration: underline";
            this.tbxAbsender.Text = "textBox1";
            this.tbxAbsender.Top = 0.2362205F;
            this.tbxAbsender.Width = 6.582677F;
            // 
            // detail
            // 
            this.detail.CanGrow = false;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox2,
            this.richTextBox2,
            this.tbxKdNr,
            this.label11,
            this.label13,
            this.label14,
            this.label15,
            this.textBox12,
            this.tbEAnrede,
            this.tbEName,
            this.tbEZusatz,
            this.tbEOrt,
            this.tbxDatum1,
            this.picUnterschrift,
            this.tbxDatum,
            this.label12,
            this.label10,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.tbxbank,
            this.tbxBIC,
            this.tbxIBAN,
            this.tbxBLZ,
            this.tbxKto,
            this.textBox6,
            this.label6,
            this.label7,
            this.label8,
            this.label9,
            this.textBox7,
            this.tbxMandatRef,
            this.textBox10,
            this.line3,
            this.tbxMandatvom,
            this.tbEStrasse,
            this.tbxAbsender});
            this.detail.Height = 7.852321F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // textBox2
            // 
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 0.3937008F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-weight: bold";
            this.textBox2.Text = "Änderung Ihrer bestehenden Einzugsermächtigung in das SEPA-Lastschriftmandat";
            this.textBox2.Top = 2.240158F;
            this.textBox2.Width = 6.744883F;
            // 
            // richTextBox2
            // 
            this.richTextBox2.AutoReplaceFields = true;
            this.richTextBox2.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox2.Height = 1.999836F;
            this.richTextBox2.Left = 0.3937008F;
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.RTF = resources.GetString("richTextBox2.RTF");
            this.richTextBox2.Top = 2.565354F;
            this.richTextBox2.Width = 6.796851F;
            // 
            // tbxKdNr
            // 
            this.tbxKdNr.Height = 0.2F;
            this.tbxKdNr.Left = 5.477127F;
            this.tbxKdNr.Name = "tbxKdNr";
            this.tbxKdNr.Style = "font-size: 8pt";
            this.tbxKdNr.Text = "tbxKdNr";
            this.tbxKdNr.Top = 0.5933068F;
            this.tbxKdNr.Width = 1.917535F;
            // 
            // label11
            // 
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 4.258662F;
            this.label11.Name = "label11";
            this.label11.Style = "font-size: 8pt; font-weight: bold";
            this.label11.Text = "Bei Rückfragen bitte angeben:";
            this.label11.Top = 0.3937008F;
            this.label11.Width = 3.136F;
            // 
            // label13
            // 
            this.label13.Height = 0.2F;
            this.label13.HyperLink = null;
            this.label13.Left = 4.258227F;
            this.label13.Name = "label13";
            this.label13.Style = "font-size: 8pt; font-weight: bold";
            this.label13.Text = "Kundennummer";
            this.label13.Top = 0.5933068F;
            this.label13.Width = 1.104331F;
            // 
            // label14
            // 
            this.label14.Height = 0.2F;
            this.label14.HyperLink = null;
            this.label14.Left = 4.258227F;
            this.label14.Name = "label14";
            this.label14.Style = "font-size: 8pt; font-weight: bold; ddo-char-set: 1";
            this.label14.Text = "Datum\r\n";
            this.label14.Top = 0.7933069F;
            this.label14.Width = 1F;
            // 
            // label15
            // 
            this.label15.Height = 0.2F;
            this.label15.HyperLink = null;
            this.label15.Left = 4.258227F;
            this.label15.Name = "label15";
            this.label15.Style = "font-size: 8pt; font-style: italic";
            this.label15.Text = "für Gebäude";
            this.label15.Top = 0.9933069F;
            this.label15.Width = 1F;
            // 
            // textBox12
            // 
            this.textBox12.DataField = "=GrStr.Trim()  + \" \" + GrNr.Trim()+\"\\n\" + GrOrt";
            this.textBox12.Height = 0.4708661F;
            this.textBox12.Left = 5.477127F;
            this.textBox12.Name = "textBox12";
            this.textBox12.Style = "font-size: 9pt";
            this.textBox12.Text = null;
            this.textBox12.Top = 0.9933069F;
            this.textBox12.Width = 1.917535F;
            // 
            // tbEAnrede
            // 
            this.tbEAnrede.DataField = "Anrede";
            this.tbEAnrede.Height = 0.1574803F;
            this.tbEAnrede.Left = 0.6299213F;
            this.tbEAnrede.MultiLine = false;
            this.tbEAnrede.Name = "tbEAnrede";
            this.tbEAnrede.Style = "font-size: 10pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbEAnrede.Text = "Anrede";
            this.tbEAnrede.Top = 1.023622F;
            this.tbEAnrede.Width = 2.677166F;
            // 
            // tbEName
            // 
            this.tbEName.DataField = "Name";
            this.tbEName.Height = 0.1574803F;
            this.tbEName.Left = 0.6299213F;
            this.tbEName.MultiLine = false;
            this.tbEName.Name = "tbEName";
            this.tbEName.Style = "font-size: 10pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbEName.Text = "Name";
            this.tbEName.Top = 1.181102F;
            this.tbEName.Width = 2.677166F;
            // 
            // tbEZusatz
            // 
            this.tbEZusatz.DataField = "Zusatz";
            this.tbEZusatz.Height = 0.1574803F;
            this.tbEZusatz.Left = 0.6299213F;
            this.tbEZusatz.MultiLine = false;
            this.tbEZusatz.Name = "tbEZusatz";
            this.tbEZusatz.Style = "font-size: 10pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbEZusatz.Text = "Zusatz";
            this.tbEZusatz.Top = 1.338583F;
            this.tbEZusatz.Width = 2.677166F;
            // 
            // tbEOrt
            // 
            this.tbEOrt.DataField = "Ort";
            this.tbEOrt.Height = 0.1574803F;
            this.tbEOrt.Left = 0.6299213F;
            this.tbEOrt.MultiLine = false;
            this.tbEOrt.Name = "tbEOrt";
            this.tbEOrt.Style = "font-size: 10pt; font-weight: normal; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbEOrt.Text = "PLZ Ort q\r\n";
            this.tbEOrt.Top = 1.653543F;
            this.tbEOrt.Width = 2.677166F;
            // 
            // tbxDatum1
            // 
            this.tbxDatum1.Height = 0.2F;
            this.tbxDatum1.Left = 5.477127F;
            this.tbxDatum1.Name = "tbxDatum1";
            this.tbxDatum1.Style = "font-size: 8pt";
            this.tbxDatum1.Text = "textBox11";
            this.tbxDatum1.Top = 0.7933069F;
            this.tbxDatum1.Width = 1.917535F;
            // 
            // picUnterschrift
            // 
            this.picUnterschrift.DataField = "CALBELORBildUnterschrift";
            this.picUnterschrift.Height = 0.8661417F;
            this.picUnterschrift.HyperLink = null;
            this.picUnterschrift.ImageData = null;
            this.picUnterschrift.Left = 1.766173F;
            this.picUnterschrift.Name = "picUnterschrift";
            this.picUnterschrift.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picUnterschrift.Top = 6.858254F;
            this.picUnterschrift.Width = 1.653543F;
            // 
            // tbxDatum
            // 
            this.tbxDatum.Height = 0.2F;
            this.tbxDatum.Left = 0.3887008F;
            this.tbxDatum.Name = "tbxDatum";
            this.tbxDatum.Style = "font-size: 9pt";
            this.tbxDatum.Text = "textBox11";
            this.tbxDatum.Top = 7.44953F;
            this.tbxDatum.Width = 1F;
            // 
            // label12
            // 
            this.label12.Height = 0.2F;
            this.label12.HyperLink = null;
            this.label12.Left = 2.169802F;
            this.label12.Name = "label12";
            this.label12.Style = "font-size: 8pt";
            this.label12.Text = "Unterschrift";
            this.label12.Top = 7.649529F;
            this.label12.Width = 1.323228F;
            // 
            // label10
            // 
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 0.3887008F;
            this.label10.Name = "label10";
            this.label10.Style = "font-size: 8pt";
            this.label10.Text = "Datum";
            this.label10.Top = 7.649529F;
            this.label10.Width = 1.323228F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.3937008F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt";
            this.label1.Text = "Kreditinstitut:";
            this.label1.Top = 4.669529F;
            this.label1.Width = 1.114961F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.3937008F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9pt";
            this.label2.Text = "BIC:";
            this.label2.Top = 4.869528F;
            this.label2.Width = 1.114961F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.3937008F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9pt";
            this.label3.Text = "IBAN:";
            this.label3.Top = 5.069529F;
            this.label3.Width = 1.114961F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.419685F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9pt";
            this.label4.Text = "BLZ:";
            this.label4.Top = 4.869532F;
            this.label4.Width = 0.7448819F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 3.419685F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9pt";
            this.label5.Text = "Kto.-Nr.:";
            this.label5.Top = 5.069606F;
            this.label5.Width = 0.7448819F;
            // 
            // tbxbank
            // 
            this.tbxbank.DataField = "Bank";
            this.tbxbank.Height = 0.2F;
            this.tbxbank.Left = 1.513385F;
            this.tbxbank.Name = "tbxbank";
            this.tbxbank.Style = "font-size: 9pt; font-weight: bold";
            this.tbxbank.Text = null;
            this.tbxbank.Top = 4.669529F;
            this.tbxbank.Width = 1.9063F;
            // 
            // tbxBIC
            // 
            this.tbxBIC.DataField = "BIC";
            this.tbxBIC.Height = 0.2F;
            this.tbxBIC.Left = 1.513385F;
            this.tbxBIC.Name = "tbxBIC";
            this.tbxBIC.Style = "font-size: 9pt; font-weight: bold";
            this.tbxBIC.Text = "\"fehlt noch\"";
            this.tbxBIC.Top = 4.869528F;
            this.tbxBIC.Width = 1.906299F;
            // 
            // tbxIBAN
            // 
            this.tbxIBAN.DataField = "IBAN";
            this.tbxIBAN.Height = 0.2F;
            this.tbxIBAN.Left = 1.513385F;
            this.tbxIBAN.Name = "tbxIBAN";
            this.tbxIBAN.Style = "font-size: 9pt; font-weight: bold";
            this.tbxIBAN.Text = "\"fehlt noch\"";
            this.tbxIBAN.Top = 5.069529F;
            this.tbxIBAN.Width = 1.906299F;
            // 
            // tbxBLZ
            // 
            this.tbxBLZ.DataField = "Blz";
            this.tbxBLZ.Height = 0.2F;
            this.tbxBLZ.Left = 4.164567F;
            this.tbxBLZ.Name = "tbxBLZ";
            this.tbxBLZ.Style = "font-size: 9pt; font-weight: bold";
            this.tbxBLZ.Text = null;
            this.tbxBLZ.Top = 4.869532F;
            this.tbxBLZ.Width = 1.906299F;
            // 
            // tbxKto
            // 
            this.tbxKto.DataField = "KtoNr";
            this.tbxKto.Height = 0.2F;
            this.tbxKto.Left = 4.164567F;
            this.tbxKto.Name = "tbxKto";
            this.tbxKto.Style = "font-size: 9pt; font-weight: bold";
            this.tbxKto.Text = null;
            this.tbxKto.Top = 5.069606F;
            this.tbxKto.Width = 1.906299F;
            // 
            // textBox6
            // 
            this.textBox6.Height = 0.4082683F;
            this.textBox6.Left = 0.3937008F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "font-size: 9pt; font-weight: bold";
            this.textBox6.Text = "Bitte überprüfen Sie diese Angaben auf Richtigkeit und informieren Sie mich, falls IBAN und/oder BIC \r\nnicht korrekt sein sollten.";
            this.textBox6.Top = 5.509293F;
            this.textBox6.Width = 6.770866F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.3937008F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9pt";
            this.label6.Text = "Gläubiger-ID:";
            this.label6.Top = 5.969528F;
            this.label6.Width = 1.323228F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.3937008F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9pt";
            this.label7.Text = "Mandatsreferenz:";
            this.label7.Top = 6.169528F;
            this.label7.Width = 1.323228F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.3937008F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 9pt";
            this.label8.Text = "Mandat vom:";
            this.label8.Top = 6.36953F;
            this.label8.Width = 1.323228F;
            // 
            // label9
            // 
            this.label9.Height = 0.2F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.3937008F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 9pt";
            this.label9.Text = "Zahlungsart:";
            this.label9.Top = 6.56953F;
            this.label9.Width = 1.323228F;
            // 
            // textBox7
            // 
            this.textBox7.DataField = "CALBELORGlaeubigerID";
            this.textBox7.Height = 0.2F;
            this.textBox7.Left = 1.851968F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "font-size: 9pt; font-weight: bold";
            this.textBox7.Text = null;
            this.textBox7.Top = 5.969528F;
            this.textBox7.Width = 1.906299F;
            // 
            // tbxMandatRef
            // 
            this.tbxMandatRef.Height = 0.2F;
            this.tbxMandatRef.Left = 1.851969F;
            this.tbxMandatRef.Name = "tbxMandatRef";
            this.tbxMandatRef.Style = "font-size: 9pt; font-weight: bold";
            this.tbxMandatRef.Text = null;
            this.tbxMandatRef.Top = 6.169522F;
            this.tbxMandatRef.Width = 1.906299F;
            // 
            // textBox10
            // 
            this.textBox10.Height = 0.2F;
            this.textBox10.Left = 1.851968F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "font-size: 9pt; font-weight: bold";
            this.textBox10.Text = "Wiederkehrende Zahlung";
            this.textBox10.Top = 6.569521F;
            this.textBox10.Width = 1.906299F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.3887008F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 7.649529F;
            this.line3.Width = 3.499999F;
            this.line3.X1 = 0.3887008F;
            this.line3.X2 = 3.8887F;
            this.line3.Y1 = 7.649529F;
            this.line3.Y2 = 7.649529F;
            // 
            // tbxMandatvom
            // 
            this.tbxMandatvom.Height = 0.2F;
            this.tbxMandatvom.Left = 1.851968F;
            this.tbxMandatvom.Name = "tbxMandatvom";
            this.tbxMandatvom.Style = "font-size: 9pt; font-weight: bold";
            this.tbxMandatvom.Text = "textBox9";
            this.tbxMandatvom.Top = 6.36953F;
            this.tbxMandatvom.Width = 1.906299F;
            // 
            // tbEStrasse
            // 
            this.tbEStrasse.DataField = "Strasse";
            this.tbEStrasse.Height = 0.1574803F;
            this.tbEStrasse.Left = 0.6299213F;
            this.tbEStrasse.MultiLine = false;
            this.tbEStrasse.Name = "tbEStrasse";
            this.tbEStrasse.Style = "font-size: 10pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbEStrasse.Text = "Strasse";
            this.tbEStrasse.Top = 1.496063F;
            this.tbEStrasse.Width = 2.677166F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanGrow = false;
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbID,
            this.tbKdNr,
            this.tbInterneNr,
            this.tbVorname,
            this.tbNachname,
            this.tbStrasse,
            this.tbStrasseOrt});
            this.groupHeader1.DataField = "GrundID";
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // tbID
            // 
            this.tbID.DataField = "GrundID";
            this.tbID.Height = 0.2F;
            this.tbID.Left = 0.2689319F;
            this.tbID.Name = "tbID";
            this.tbID.Style = "font-size: 8pt";
            this.tbID.Text = null;
            this.tbID.Top = 0.01875F;
            this.tbID.Visible = false;
            this.tbID.Width = 1.546851F;
            // 
            // tbKdNr
            // 
            this.tbKdNr.DataField = "KdNr";
            this.tbKdNr.Height = 0.2F;
            this.tbKdNr.Left = 1.815932F;
            this.tbKdNr.Name = "tbKdNr";
            this.tbKdNr.Style = "font-size: 8pt";
            this.tbKdNr.Text = null;
            this.tbKdNr.Top = 0.01875F;
            this.tbKdNr.Visible = false;
            this.tbKdNr.Width = 1.546851F;
            // 
            // tbInterneNr
            // 
            this.tbInterneNr.DataField = "InterneNr";
            this.tbInterneNr.Height = 0.2F;
            this.tbInterneNr.Left = 3.362932F;
            this.tbInterneNr.Name = "tbInterneNr";
            this.tbInterneNr.Style = "font-size: 8pt";
            this.tbInterneNr.Text = null;
            this.tbInterneNr.Top = 0.01875F;
            this.tbInterneNr.Visible = false;
            this.tbInterneNr.Width = 1.546851F;
            // 
            // tbVorname
            // 
            this.tbVorname.DataField = "Vorname";
            this.tbVorname.Height = 0.2F;
            this.tbVorname.Left = 4.909933F;
            this.tbVorname.Name = "tbVorname";
            this.tbVorname.Style = "font-size: 8pt";
            this.tbVorname.Text = null;
            this.tbVorname.Top = 0.01875F;
            this.tbVorname.Visible = false;
            this.tbVorname.Width = 1.546851F;
            // 
            // tbNachname
            // 
            this.tbNachname.DataField = "Nachname";
            this.tbNachname.Height = 0.2F;
            this.tbNachname.Left = 6.451933F;
            this.tbNachname.Name = "tbNachname";
            this.tbNachname.Style = "font-size: 8pt";
            this.tbNachname.Text = null;
            this.tbNachname.Top = 0.01875F;
            this.tbNachname.Visible = false;
            this.tbNachname.Width = 1.546851F;
            // 
            // tbStrasse
            // 
            this.tbStrasse.DataField = "Strasse";
            this.tbStrasse.Height = 0.2F;
            this.tbStrasse.Left = 0.2689319F;
            this.tbStrasse.Name = "tbStrasse";
            this.tbStrasse.Style = "font-size: 8pt";
            this.tbStrasse.Text = null;
            this.tbStrasse.Top = 0.21875F;
            this.tbStrasse.Visible = false;
            this.tbStrasse.Width = 1.546851F;
            // 
            // tbStrasseOrt
            // 
            this.tbStrasseOrt.DataField = "Ort";
            this.tbStrasseOrt.Height = 0.2F;
            this.tbStrasseOrt.Left = 1.816F;
            this.tbStrasseOrt.Name = "tbStrasseOrt";
            this.tbStrasseOrt.Style = "font-size: 8pt";
            this.tbStrasseOrt.Text = null;
            this.tbStrasseOrt.Top = 0.219F;
            this.tbStrasseOrt.Visible = false;
            this.tbStrasseOrt.Width = 1.546851F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanGrow = false;
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // arEasySEPAAnschreiben
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.480315F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.EasySEPAAnschreiben_FetchData);
            this.PageStart += new System.EventHandler(this.EasySEPAAnschreiben_PageStart);
            this.PageEnd += new System.EventHandler(this.EasySEPAAnschreiben_PageEnd);
            this.DataInitialize += new System.EventHandler(this.EasySEPAAnschreiben_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAbsender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKdNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEAnrede)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEZusatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDatum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnterschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxbank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIBAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBLZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMandatRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMandatvom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEStrasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbKdNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInterneNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVorname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNachname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStrasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStrasseOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        /// <summary>
        /// Groups rows by GrundID. It has zero height, and its hidden boxes are the values PageEnd
        /// reads to key and fill the entries.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        /// <summary>
        /// Starts a new page after each group, so pages of different GrundIDs never share a page
        /// and each page range covers a single group.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox richTextBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxKdNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbEAnrede;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbEName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbEZusatz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbEOrt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxDatum1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picUnterschrift;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxbank;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBIC;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxIBAN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBLZ;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxKto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxMandatRef;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxMandatvom;
        /// <summary>
        /// Hidden and bound to GrundID. Its text becomes WechselID in PageEnd.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbKdNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbInterneNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbNachname;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbStrasse;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbStrasseOrt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxAbsender;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        /// <summary>
        /// Designed below tbEZusatz. detail_Format moves it up when Zusatz is empty.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbEStrasse;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbVorname;
		#endregion
	}
}
