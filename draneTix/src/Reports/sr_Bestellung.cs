/*
 * Prints an order document as an ActiveReports section report built from a DataSet of named
 * tables. The data constructor picks six tables by name. DataInitialize makes the position table
 * the data source and registers unbound fields. FetchData fills those fields from the first row of
 * each header table. InitializeComponent wires the handlers, so ActiveReports raises
 * DataInitialize before any FetchData. Text boxes bind by DataField either to a position column or
 * to one of the unbound fields. The group header holds the address blocks and order data, the
 * detail section prints the positions, the group footer prints the totals and the page footer
 * prints the page count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace draneTix.Reports
{
	/// <summary>
	/// Summary description for sr_Bestellung.
	/// </summary>
	public class sr_Bestellung : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Set only by the DataSet constructor. Only the position table is iterated; every other
		/// table is read at row 0 alone, so any further rows in it never print.
		/// </summary>
		private DataTable _dtBestellEmpfaenger;
		private DataTable _dtStandort;
		private DataTable _dtBesteller;
		private DataTable _dtLieferanschrift;
		private DataTable _dtSonstiges;
		/// <summary>
		/// Its columns ArtikelNr, Bezeichnung, Gewicht, Laenge, Menge and Einheit feed the detail
		/// text boxes by DataField, and its row count sets how many detail rows print.
		/// </summary>
		private DataTable _dtBelegPositionen;

		/// <summary>
		/// Without data all tables stay null, so FetchData leaves every header field unset.
		/// </summary>
		public sr_Bestellung()
		{
			// Builds the layout and subscribes the event handlers, so a report made this way still
			// raises DataInitialize and FetchData.
			InitializeComponent();
		}
		/// <summary>
		/// DataTableCollection returns null for a name that is not in the set. FetchData checks
		/// only Besteller and Standort for null.
		/// </summary>
		public sr_Bestellung(DataSet daten)
		{
			InitializeComponent();

			this._dtBestellEmpfaenger = daten.Tables["BestellEmpfaenger"];
			this._dtStandort = daten.Tables["Standort"];
			this._dtBesteller = daten.Tables["Besteller"];
			this._dtLieferanschrift = daten.Tables["Lieferanschrift"];
			this._dtSonstiges = daten.Tables["Sonstiges"];
			this._dtBelegPositionen = daten.Tables["BelegPositionen"];
		}
		/// <summary>
		/// Subscribed to ReportStart; the empty body leaves every setting as InitializeComponent
		/// made it.
		/// </summary>
		private void sr_Bestellung_ReportStart(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Each name added here must match a DataField in the designer layout. These fields have no
		/// column in the position table and get their values in FetchData.
		/// </summary>
		private void sr_Bestellung_DataInitialize(object sender, EventArgs e)
		{
			// The position table drives the detail section, which prints one row per position.
			this.DataSource = _dtBelegPositionen;

			// Orderer block. The name and town fields each join two columns with a space in
			// FetchData.
			this.Fields.Add("field_BestellerName");
			this.Fields.Add("field_BestellerZusatz");
			this.Fields.Add("field_BestellerStrasse");
			this.Fields.Add("field_BestellerOrt");

			// Receiver block, printed under the "Bestellempfänger:" label.
			this.Fields.Add("field_Empfname");
			this.Fields.Add("field_EmpfZusatz");
			this.Fields.Add("field_EmpfStrasse");
			this.Fields.Add("field_EmpfOrt");

			// Site block, printed under lblKunde, which FetchData shows only when a site table
			// exists.
			this.Fields.Add("field_StandortName");
			this.Fields.Add("field_StandortZusatz");
			this.Fields.Add("field_StandortStrasse");
			this.Fields.Add("field_StandortOrt");

			// Bound through the DataField of the label lblReferenz, not through a text box.
			this.Fields.Add("field_Referenz");

			// Delivery address block in the right-hand column of the group header.
			this.Fields.Add("field_LieferName");
			this.Fields.Add("field_LieferZusatz");
			this.Fields.Add("field_LieferStrasse");
			this.Fields.Add("field_LieferOrt");

			// The last two fields print in the group footer and hold finished strings with a unit
			// suffix, not numbers.
			this.Fields.Add("field_BestellNr");
			this.Fields.Add("field_Datum");
			this.Fields.Add("field_Bearbeiter");
			this.Fields.Add("field_Gesamtgewicht");
			this.Fields.Add("field_Gesamtlaenge");
		}

		/// <summary>
		/// Runs once per position row and writes the same header values every time, always taken
		/// from row 0 of the single-row tables.
		/// </summary>
		private void sr_Bestellung_FetchData(object sender, FetchEventArgs eArgs)
		{
			// At EOF no row is fetched, so the fields keep the values set for the last position.
			if (!eArgs.EOF)
			{
				// When the orderer table is null, no header field is set at all, not only the
				// orderer ones.
				if (_dtBesteller != null)
				{
					// Each table read through Rows[0] must hold at least one row, or an
					// IndexOutOfRangeException stops the report.
					DataRow row = _dtBesteller.Rows[0];

					// When both name parts are empty, the result is a single space.
					this.Fields["field_BestellerName"].Value = ReportHelper.GetStringTrimmed(row["Vorname"]) + " " + ReportHelper.GetStringTrimmed(row["Nachname"]);
					this.Fields["field_BestellerZusatz"].Value = ReportHelper.GetStringTrimmed(row["Zusatz"]);
					this.Fields["field_BestellerStrasse"].Value = ReportHelper.GetStringTrimmed(row["Strasse"]);
					// Example: Plz "12345" and Ort "Berlin" give "12345 Berlin".
					this.Fields["field_BestellerOrt"].Value = ReportHelper.GetStringTrimmed(row["Plz"]) + " " + ReportHelper.GetStringTrimmed(row["Ort"]);

					//dtBestellEmpfaenger
					row = _dtBestellEmpfaenger.Rows[0];
					// Every address table is read through the same column names Vorname, Nachname,
					// Zusatz, Strasse, Plz and Ort. A table without one of them makes the DataRow
					// indexer throw ArgumentException.
					this.Fields["field_Empfname"].Value = ReportHelper.GetStringTrimmed(row["Vorname"]) + " " + ReportHelper.GetStringTrimmed(row["Nachname"]);
					this.Fields["field_EmpfZusatz"].Value = ReportHelper.GetStringTrimmed(row["Zusatz"]);
					this.Fields["field_EmpfStrasse"].Value = ReportHelper.GetStringTrimmed(row["Strasse"]);
					this.Fields["field_EmpfOrt"].Value =  ReportHelper.GetStringTrimmed(row["Plz"]) + " " + ReportHelper.GetStringTrimmed(row["Ort"]);

					//Standort

					if( _dtStandort!= null)
					{
						// The "Standort:" label starts hidden in the designer and appears only
						// when a site table is supplied. Without one, the site fields stay unset.
						lblKunde.Visible = true;
						// Once set, the label stays visible for the rest of the run, because no
						// code sets Visible back to false.
						row = _dtStandort.Rows[0];
						this.Fields["field_StandortName"].Value = ReportHelper.GetStringTrimmed(row["Vorname"]) + " " + ReportHelper.GetStringTrimmed(row["Nachname"]);
						this.Fields["field_StandortZusatz"].Value = ReportHelper.GetStringTrimmed(row["Zusatz"]);
						this.Fields["field_StandortStrasse"].Value = ReportHelper.GetStringTrimmed(row["Strasse"]);
						this.Fields["field_StandortOrt"].Value = ReportHelper.GetStringTrimmed(row["Plz"]) + " " + ReportHelper.GetStringTrimmed(row["Ort"]);
					}
					// Read whether or not a site table exists, so the delivery block does not
					// depend on the site block.
					row = _dtLieferanschrift.Rows[0];
					this.Fields["field_LieferName"].Value = ReportHelper.GetStringTrimmed(row["Vorname"]) + " " + ReportHelper.GetStringTrimmed(row["Nachname"]);
					this.Fields["field_LieferZusatz"].Value = ReportHelper.GetStringTrimmed(row["Zusatz"]);
					this.Fields["field_LieferStrasse"].Value = ReportHelper.GetStringTrimmed(row["Strasse"]);
					// This line puts Plz in front of Ort, like the other address blocks.
					this.Fields["field_LieferOrt"].Value = ReportHelper.GetStringTrimmed(row["Plz"]) + " " + ReportHelper.GetStringTrimmed(row["Ort"]);
					
					// This single row supplies the order number, date, clerk, both totals and the
					// reference.
					row = _dtSonstiges.Rows[0];
					this.Fields["field_BestellNr"].Value = ReportHelper.GetStringTrimmed(row["BestellNr"]);
					this.Fields["field_Datum"].Value = ReportHelper.GetStringTrimmed(row["Datum"]);
					this.Fields["field_Bearbeiter"].Value = ReportHelper.GetStringTrimmed(row["Bearbeiter"]);
					// Math.Round on decimal rounds half to even, so 12.345 gives 12.34 and 12.355
					// gives 12.36. It adds no trailing zeros, so 12.5 stays "12.5". ToString uses
					// the current culture, so a German culture prints "12,36 kg".
					decimal dGesamtgewicht = Math.Round(ReportHelper.GetDecimalFromObject(row["Gesamtgewicht"]),2);
					// Example: a stored 1234.567 rounds to 1234.57 and prints as "1234.57 kg"
					// under an invariant-style culture.
					this.Fields["field_Gesamtgewicht"].Value = dGesamtgewicht.ToString() +" kg";

					// Rounded and formatted the same way as the weight, with " m" appended.
					decimal dGesamtlaenge = Math.Round(ReportHelper.GetDecimalFromObject(row["Gesamtlaenge"]), 2);
					// Example: a stored 3.1 stays 3.1 and prints as "3.1 m".
					this.Fields["field_Gesamtlaenge"].Value = dGesamtlaenge.ToString()+" m";

					// The reference is read from the Sonstiges row, like the order number, date
					// and clerk.
					this.Fields["field_Referenz"].Value = ReportHelper.GetStringTrimmed(row["Referenz"]);

				}
			}
		}

		/// <summary>
		/// The report releases nothing of its own here. The DataTables belong to the DataSet the
		/// caller passed in.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
            }
			base.Dispose( disposing );
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Designer controls created in InitializeComponent. Each detail text box reads a position
		/// column, and the six zero-width lines draw the column dividers on every detail row.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtArtnr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGewicht;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLaenge;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMenge;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEinheit;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.Line line4;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5;
		private GrapeCity.ActiveReports.SectionReportModel.Line line6;
		private GrapeCity.ActiveReports.SectionReportModel.Line line7;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		private GrapeCity.ActiveReports.SectionReportModel.Line line9;
		/// <summary>
		/// Holds every header control. Its fields come from FetchData, not from the position
		/// columns.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_BestellerName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_BestellerZusatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_BestellerStrasse;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txt_BestellerOrt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEmpfName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEmpfZusatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEmpfStrasse;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEmpfOrt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKundeName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKundeZusatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKundeStrasse;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKundeOrt;
		/// <summary>
		/// Starts hidden; FetchData is the only place that shows it.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.Label lblKunde;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblBestellung;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLieferName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLieferZusatz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLieferStrasse;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBestellNr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBearbeiter;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLieferOrt;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.Label label9;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		/// <summary>
		/// Prints "Seite {PageNumber} von {PageCount}", which ActiveReports fills in for each page.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo tbxSeite;
		private GrapeCity.ActiveReports.SectionReportModel.Line line8;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblReferenz;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGesamtgewicht;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line10;
		private GrapeCity.ActiveReports.SectionReportModel.Line line11;
		private GrapeCity.ActiveReports.SectionReportModel.Line line12;
		private GrapeCity.ActiveReports.SectionReportModel.Line line13;
		private GrapeCity.ActiveReports.SectionReportModel.Line line14;
		private GrapeCity.ActiveReports.SectionReportModel.Label label11;
		/// <summary>
		/// Shows field_Gesamtlaenge in the footer, placed in the same column as the Laenge values
		/// above it.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGesamtM;
		/// <summary>
		/// Creates every control, places each one inside BeginInit/EndInit, and adds the sections
		/// in print order: page header, group header, detail, group footer, page footer. Positions
		/// and sizes are in inches on an 8.5 by 11 page with a 7.458333 print width. The three
		/// handlers are subscribed last.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_Bestellung));
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.txtArtnr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtGewicht = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtLaenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtMenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.txt_BestellerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_BestellerZusatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_BestellerStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txt_BestellerOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtEmpfName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtEmpfZusatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtEmpfStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtEmpfOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtKundeName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtKundeZusatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtKundeStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtKundeOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblBestellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtLieferName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtLieferZusatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtLieferStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBestellNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBearbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtLieferOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblReferenz = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.txtGesamtgewicht = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.tbxSeite = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			this.txtGesamtM = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtArtnr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGewicht)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLaenge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMenge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEinheit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BestellerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BestellerZusatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BestellerStrasse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BestellerOrt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpfName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpfZusatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpfStrasse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpfOrt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKundeName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKundeZusatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKundeStrasse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKundeOrt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBestellung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLieferName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLieferZusatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLieferStrasse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBestellNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBearbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLieferOrt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReferenz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGesamtgewicht)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGesamtM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtArtnr,
            this.txtBezeichnung,
            this.txtGewicht,
            this.txtLaenge,
            this.txtMenge,
            this.txtEinheit,
            this.line2,
            this.line4,
            this.line5,
            this.line6,
            this.line7,
            this.line3,
            this.line9,
            this.line8});
			this.detail.Height = 0.1980315F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			// 
			// txtArtnr
			// 
			this.txtArtnr.DataField = "ArtikelNr";
			this.txtArtnr.Height = 0.198F;
			this.txtArtnr.Left = 0.3118111F;
			this.txtArtnr.Name = "txtArtnr";
			this.txtArtnr.Text = "Artikel-Nr";
			this.txtArtnr.Top = 0F;
			this.txtArtnr.Width = 0.8129921F;
			// 
			// txtBezeichnung
			// 
			this.txtBezeichnung.DataField = "Bezeichnung";
			this.txtBezeichnung.Height = 0.198F;
			this.txtBezeichnung.Left = 1.124803F;
			this.txtBezeichnung.Name = "txtBezeichnung";
			this.txtBezeichnung.Text = "Bezeichnung";
			this.txtBezeichnung.Top = 0F;
			this.txtBezeichnung.Width = 3.427166F;
			// 
			// txtGewicht
			// 
			this.txtGewicht.DataField = "Gewicht";
			this.txtGewicht.Height = 0.198F;
			this.txtGewicht.Left = 4.551181F;
			this.txtGewicht.Name = "txtGewicht";
			this.txtGewicht.OutputFormat = resources.GetString("txtGewicht.OutputFormat");
			this.txtGewicht.Style = "text-align: right";
			this.txtGewicht.Text = "Gewicht kg";
			this.txtGewicht.Top = 0F;
			this.txtGewicht.Width = 0.7881894F;
			// 
			// txtLaenge
			// 
			this.txtLaenge.DataField = "Laenge";
			this.txtLaenge.Height = 0.198F;
			this.txtLaenge.Left = 5.33937F;
			this.txtLaenge.Name = "txtLaenge";
			this.txtLaenge.OutputFormat = resources.GetString("txtLaenge.OutputFormat");
			this.txtLaenge.Style = "text-align: right";
			this.txtLaenge.Text = "Bauhöhe m";
			this.txtLaenge.Top = 0F;
			this.txtLaenge.Width = 0.7874012F;
			// 
			// txtMenge
			// 
			this.txtMenge.DataField = "Menge";
			this.txtMenge.Height = 0.198F;
			this.txtMenge.Left = 6.126772F;
			this.txtMenge.Name = "txtMenge";
			this.txtMenge.OutputFormat = resources.GetString("txtMenge.OutputFormat");
			this.txtMenge.Style = "text-align: right";
			this.txtMenge.Text = "Menge";
			this.txtMenge.Top = 0F;
			this.txtMenge.Width = 0.5168185F;
			// 
			// txtEinheit
			// 
			this.txtEinheit.DataField = "Einheit";
			this.txtEinheit.Height = 0.198F;
			this.txtEinheit.Left = 6.643701F;
			this.txtEinheit.Name = "txtEinheit";
			this.txtEinheit.OutputFormat = resources.GetString("txtEinheit.OutputFormat");
			this.txtEinheit.Style = "text-align: right";
			this.txtEinheit.Text = "Einheit";
			this.txtEinheit.Top = 0F;
			this.txtEinheit.Width = 0.5318899F;
			// 
			// line2
			// 
			this.line2.AnchorBottom = true;
			this.line2.Height = 0.1980315F;
			this.line2.Left = 1.124803F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0F;
			this.line2.Width = 0F;
			this.line2.X1 = 1.124803F;
			this.line2.X2 = 1.124803F;
			this.line2.Y1 = 0F;
			this.line2.Y2 = 0.1980315F;
			// 
			// line4
			// 
			this.line4.AnchorBottom = true;
			this.line4.Height = 0.1980315F;
			this.line4.Left = 4.551969F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0F;
			this.line4.Width = 0F;
			this.line4.X1 = 4.551969F;
			this.line4.X2 = 4.551969F;
			this.line4.Y1 = 0F;
			this.line4.Y2 = 0.1980315F;
			// 
			// line5
			// 
			this.line5.AnchorBottom = true;
			this.line5.Height = 0.1980315F;
			this.line5.Left = 6.643701F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 0F;
			this.line5.Width = 0F;
			this.line5.X1 = 6.643701F;
			this.line5.X2 = 6.643701F;
			this.line5.Y1 = 0F;
			this.line5.Y2 = 0.1980315F;
			// 
			// line6
			// 
			this.line6.AnchorBottom = true;
			this.line6.Height = 0.1980315F;
			this.line6.Left = 7.175591F;
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.Top = 0F;
			this.line6.Width = 0F;
			this.line6.X1 = 7.175591F;
			this.line6.X2 = 7.175591F;
			this.line6.Y1 = 0F;
			this.line6.Y2 = 0.1980315F;
			// 
			// line7
			// 
			this.line7.AnchorBottom = true;
			this.line7.Height = 0.1980315F;
			this.line7.Left = 6.126772F;
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.Top = 0F;
			this.line7.Width = 0F;
			this.line7.X1 = 6.126772F;
			this.line7.X2 = 6.126772F;
			this.line7.Y1 = 0F;
			this.line7.Y2 = 0.1980315F;
			// 
			// line3
			// 
			this.line3.AnchorBottom = true;
			this.line3.Height = 0.1980315F;
			this.line3.Left = 5.33937F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0F;
			this.line3.Width = 0F;
			this.line3.X1 = 5.33937F;
			this.line3.X2 = 5.33937F;
			this.line3.Y1 = 0F;
			this.line3.Y2 = 0.1980315F;
			// 
			// line9
			// 
			this.line9.AnchorBottom = true;
			this.line9.Height = 0.1980315F;
			this.line9.Left = 0.3118111F;
			this.line9.LineWeight = 1F;
			this.line9.Name = "line9";
			this.line9.Top = 0F;
			this.line9.Width = 0F;
			this.line9.X1 = 0.3118111F;
			this.line9.X2 = 0.3118111F;
			this.line9.Y1 = 0F;
			this.line9.Y2 = 0.1980315F;
			// 
			// line8
			// 
			this.line8.AnchorBottom = true;
			this.line8.Height = 0F;
			this.line8.Left = 0.3118111F;
			this.line8.LineWeight = 1F;
			this.line8.Name = "line8";
			this.line8.Top = 0F;
			this.line8.Width = 6.86378F;
			this.line8.X1 = 0.3118111F;
			this.line8.X2 = 7.175591F;
			this.line8.Y1 = 0F;
			this.line8.Y2 = 0F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txt_BestellerName,
            this.txt_BestellerZusatz,
            this.txt_BestellerStrasse,
            this.txt_BestellerOrt,
            this.txtEmpfName,
            this.txtEmpfZusatz,
            this.txtEmpfStrasse,
            this.txtEmpfOrt,
            this.txtKundeName,
            this.txtKundeZusatz,
            this.txtKundeStrasse,
            this.txtKundeOrt,
            this.lblKunde,
            this.lblBestellung,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.txtLieferName,
            this.txtLieferZusatz,
            this.txtLieferStrasse,
            this.txtBestellNr,
            this.txtDatum,
            this.txtBearbeiter,
            this.label5,
            this.label6,
            this.label7,
            this.label8,
            this.label9,
            this.label10,
            this.txtLieferOrt,
            this.lblReferenz,
            this.label11});
			this.groupHeader1.Height = 3.697524F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// txt_BestellerName
			// 
			this.txt_BestellerName.DataField = "field_BestellerName";
			this.txt_BestellerName.Height = 0.169F;
			this.txt_BestellerName.Left = 0.3118111F;
			this.txt_BestellerName.Name = "txt_BestellerName";
			this.txt_BestellerName.Style = "font-size: 9.75pt; font-weight: bold; white-space: nowrap; ddo-wrap-mode: nowrap" +
    "";
			this.txt_BestellerName.Text = "Name";
			this.txt_BestellerName.Top = 0.107874F;
			this.txt_BestellerName.Width = 2.82126F;
			// 
			// txt_BestellerZusatz
			// 
			this.txt_BestellerZusatz.DataField = "field_BestellerZusatz";
			this.txt_BestellerZusatz.Height = 0.169F;
			this.txt_BestellerZusatz.Left = 0.3118111F;
			this.txt_BestellerZusatz.Name = "txt_BestellerZusatz";
			this.txt_BestellerZusatz.Style = "font-size: 9.75pt; font-weight: bold; white-space: nowrap; ddo-wrap-mode: nowrap" +
    "";
			this.txt_BestellerZusatz.Text = "Zusatz";
			this.txt_BestellerZusatz.Top = 0.2768741F;
			this.txt_BestellerZusatz.Width = 2.82126F;
			// 
			// txt_BestellerStrasse
			// 
			this.txt_BestellerStrasse.DataField = "field_BestellerStrasse";
			this.txt_BestellerStrasse.Height = 0.169F;
			this.txt_BestellerStrasse.Left = 0.3118111F;
			this.txt_BestellerStrasse.Name = "txt_BestellerStrasse";
			this.txt_BestellerStrasse.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.txt_BestellerStrasse.Text = "Strasse";
			this.txt_BestellerStrasse.Top = 0.4458742F;
			this.txt_BestellerStrasse.Width = 2.82126F;
			// 
			// txt_BestellerOrt
			// 
			this.txt_BestellerOrt.DataField = "field_BestellerOrt";
			this.txt_BestellerOrt.Height = 0.169F;
			this.txt_BestellerOrt.Left = 0.3118111F;
			this.txt_BestellerOrt.Name = "txt_BestellerOrt";
			this.txt_BestellerOrt.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.txt_BestellerOrt.Text = "Ort";
			this.txt_BestellerOrt.Top = 0.6148742F;
			this.txt_BestellerOrt.Width = 2.82126F;
			// 
			// txtEmpfName
			// 
			this.txtEmpfName.DataField = "field_Empfname";
			this.txtEmpfName.Height = 0.169F;
			this.txtEmpfName.Left = 0.3118111F;
			this.txtEmpfName.Name = "txtEmpfName";
			this.txtEmpfName.Style = "font-size: 9.75pt; font-weight: bold; white-space: nowrap; ddo-char-set: 0; ddo-wr" +
    "ap-mode: nowrap";
			this.txtEmpfName.Text = "Name";
			this.txtEmpfName.Top = 1.177874F;
			this.txtEmpfName.Width = 2.82126F;
			// 
			// txtEmpfZusatz
			// 
			this.txtEmpfZusatz.DataField = "field_EmpfZusatz";
			this.txtEmpfZusatz.Height = 0.169F;
			this.txtEmpfZusatz.Left = 0.3118111F;
			this.txtEmpfZusatz.Name = "txtEmpfZusatz";
			this.txtEmpfZusatz.Style = "font-size: 9.75pt; font-weight: bold; white-space: nowrap; ddo-char-set: 0; ddo-wr" +
    "ap-mode: nowrap";
			this.txtEmpfZusatz.Text = "Zusatz";
			this.txtEmpfZusatz.Top = 1.346874F;
			this.txtEmpfZusatz.Width = 2.82126F;
			// 
			// txtEmpfStrasse
			// 
			this.txtEmpfStrasse.DataField = "field_EmpfStrasse";
			this.txtEmpfStrasse.Height = 0.169F;
			this.txtEmpfStrasse.Left = 0.3118111F;
			this.txtEmpfStrasse.Name = "txtEmpfStrasse";
			this.txtEmpfStrasse.Style = "font-size: 9.75pt; font-weight: bold; white-space: nowrap; ddo-char-set: 0; ddo-wr" +
    "ap-mode: nowrap";
			this.txtEmpfStrasse.Text = "Strasse";
			this.txtEmpfStrasse.Top = 1.515874F;
			this.txtEmpfStrasse.Width = 2.82126F;
			// 
			// txtEmpfOrt
			// 
			this.txtEmpfOrt.DataField = "field_EmpfOrt";
			this.txtEmpfOrt.Height = 0.169F;
			this.txtEmpfOrt.Left = 0.3118111F;
			this.txtEmpfOrt.Name = "txtEmpfOrt";
			this.txtEmpfOrt.Style = "font-size: 9.75pt; font-weight: bold; white-space: nowrap; ddo-char-set: 0; ddo-wr" +
    "ap-mode: nowrap";
			this.txtEmpfOrt.Text = "Ort";
			this.txtEmpfOrt.Top = 1.684874F;
			this.txtEmpfOrt.Width = 2.82126F;
			// 
			// txtKundeName
			// 
			this.txtKundeName.DataField = "field_StandortName";
			this.txtKundeName.Height = 0.169F;
			this.txtKundeName.Left = 0.3118111F;
			this.txtKundeName.Name = "txtKundeName";
			this.txtKundeName.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.txtKundeName.Text = "Name";
			this.txtKundeName.Top = 2.416874F;
			this.txtKundeName.Width = 2.82126F;
			// 
			// txtKundeZusatz
			// 
			this.txtKundeZusatz.DataField = "field_StandortZusatz";
			this.txtKundeZusatz.Height = 0.169F;
			this.txtKundeZusatz.Left = 0.3118111F;
			this.txtKundeZusatz.Name = "txtKundeZusatz";
			this.txtKundeZusatz.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.txtKundeZusatz.Text = "Zusatz";
			this.txtKundeZusatz.Top = 2.585874F;
			this.txtKundeZusatz.Width = 2.82126F;
			// 
			// txtKundeStrasse
			// 
			this.txtKundeStrasse.DataField = "field_StandortStrasse";
			this.txtKundeStrasse.Height = 0.169F;
			this.txtKundeStrasse.Left = 0.3118111F;
			this.txtKundeStrasse.Name = "txtKundeStrasse";
			this.txtKundeStrasse.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.txtKundeStrasse.Text = "Strasse";
			this.txtKundeStrasse.Top = 2.754874F;
			this.txtKundeStrasse.Width = 2.82126F;
			// 
			// txtKundeOrt
			// 
			this.txtKundeOrt.DataField = "field_StandortOrt";
			this.txtKundeOrt.Height = 0.169F;
			this.txtKundeOrt.Left = 0.3118111F;
			this.txtKundeOrt.Name = "txtKundeOrt";
			this.txtKundeOrt.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
			this.txtKundeOrt.Text = "Ort";
			this.txtKundeOrt.Top = 2.923874F;
			this.txtKundeOrt.Width = 2.82126F;
			// 
			// lblKunde
			// 
			this.lblKunde.Height = 0.169F;
			this.lblKunde.HyperLink = null;
			this.lblKunde.Left = 0.3118111F;
			this.lblKunde.Name = "lblKunde";
			this.lblKunde.Style = "font-size: 9.75pt; font-style: italic; ddo-char-set: 0";
			this.lblKunde.Text = "Standort:";
			this.lblKunde.Top = 2.238874F;
			this.lblKunde.Visible = false;
			this.lblKunde.Width = 0.719F;
			// 
			// lblBestellung
			// 
			this.lblBestellung.Height = 0.1979167F;
			this.lblBestellung.HyperLink = null;
			this.lblBestellung.Left = 4.354331F;
			this.lblBestellung.Name = "lblBestellung";
			this.lblBestellung.Style = "font-size: 12pt; font-weight: bold; text-align: right; ddo-char-set: 0";
			this.lblBestellung.Text = "Bestellung";
			this.lblBestellung.Top = 0.9377953F;
			this.lblBestellung.Width = 0.9059162F;
			// 
			// label1
			// 
			this.label1.Height = 0.169F;
			this.label1.HyperLink = null;
			this.label1.Left = 4.354143F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 9.75pt; font-style: italic; ddo-char-set: 0";
			this.label1.Text = "BestellNr:";
			this.label1.Top = 1.177095F;
			this.label1.Width = 0.719F;
			// 
			// label2
			// 
			this.label2.Height = 0.169F;
			this.label2.HyperLink = null;
			this.label2.Left = 4.354143F;
			this.label2.Name = "label2";
			this.label2.Style = "font-size: 9.75pt; font-style: italic; ddo-char-set: 0";
			this.label2.Text = "Datum:";
			this.label2.Top = 1.364094F;
			this.label2.Width = 0.719F;
			// 
			// label3
			// 
			this.label3.Height = 0.169F;
			this.label3.HyperLink = null;
			this.label3.Left = 4.354143F;
			this.label3.Name = "label3";
			this.label3.Style = "font-size: 9.75pt; font-style: italic; ddo-char-set: 0";
			this.label3.Text = "Sachbearbeiter:";
			this.label3.Top = 1.552095F;
			this.label3.Width = 1.062F;
			// 
			// label4
			// 
			this.label4.Height = 0.169F;
			this.label4.HyperLink = null;
			this.label4.Left = 4.354143F;
			this.label4.Name = "label4";
			this.label4.Style = "font-size: 9.75pt; font-style: italic; ddo-char-set: 0";
			this.label4.Text = "Lieferanschrift:";
			this.label4.Top = 2.239096F;
			this.label4.Width = 0.937F;
			// 
			// txtLieferName
			// 
			this.txtLieferName.DataField = "field_LieferName";
			this.txtLieferName.Height = 0.169F;
			this.txtLieferName.Left = 4.354143F;
			this.txtLieferName.Name = "txtLieferName";
			this.txtLieferName.Style = "text-align: left; white-space: nowrap; ddo-wrap-mode: nowrap";
			this.txtLieferName.Text = "Name";
			this.txtLieferName.Top = 2.417096F;
			this.txtLieferName.Width = 2.821448F;
			// 
			// txtLieferZusatz
			// 
			this.txtLieferZusatz.DataField = "field_LieferZusatz";
			this.txtLieferZusatz.Height = 0.169F;
			this.txtLieferZusatz.Left = 4.354143F;
			this.txtLieferZusatz.Name = "txtLieferZusatz";
			this.txtLieferZusatz.Style = "text-align: left; white-space: nowrap; ddo-wrap-mode: nowrap";
			this.txtLieferZusatz.Text = "Zusatz";
			this.txtLieferZusatz.Top = 2.586095F;
			this.txtLieferZusatz.Width = 2.821448F;
			// 
			// txtLieferStrasse
			// 
			this.txtLieferStrasse.DataField = "field_LieferStrasse";
			this.txtLieferStrasse.Height = 0.169F;
			this.txtLieferStrasse.Left = 4.354143F;
			this.txtLieferStrasse.Name = "txtLieferStrasse";
			this.txtLieferStrasse.Style = "text-align: left; white-space: nowrap; ddo-wrap-mode: nowrap";
			this.txtLieferStrasse.Text = "Strasse";
			this.txtLieferStrasse.Top = 2.755095F;
			this.txtLieferStrasse.Width = 2.821448F;
			// 
			// txtBestellNr
			// 
			this.txtBestellNr.DataField = "field_BestellNr";
			this.txtBestellNr.Height = 0.169F;
			this.txtBestellNr.Left = 5.416142F;
			this.txtBestellNr.Name = "txtBestellNr";
			this.txtBestellNr.Style = "text-align: left; white-space: nowrap; ddo-wrap-mode: nowrap";
			this.txtBestellNr.Text = "BestellNr";
			this.txtBestellNr.Top = 1.177095F;
			this.txtBestellNr.Width = 1.759448F;
			// 
			// txtDatum
			// 
			this.txtDatum.DataField = "field_Datum";
			this.txtDatum.Height = 0.169F;
			this.txtDatum.Left = 5.416142F;
			this.txtDatum.Name = "txtDatum";
			this.txtDatum.Style = "text-align: left; white-space: nowrap; ddo-wrap-mode: nowrap";
			this.txtDatum.Text = "Datum";
			this.txtDatum.Top = 1.364094F;
			this.txtDatum.Width = 1.759448F;
			// 
			// txtBearbeiter
			// 
			this.txtBearbeiter.DataField = "field_Bearbeiter";
			this.txtBearbeiter.Height = 0.169F;
			this.txtBearbeiter.Left = 5.416142F;
			this.txtBearbeiter.Name = "txtBearbeiter";
			this.txtBearbeiter.Style = "text-align: left; white-space: nowrap; ddo-wrap-mode: nowrap";
			this.txtBearbeiter.Text = "Bearbeiter\r\n";
			this.txtBearbeiter.Top = 1.552095F;
			this.txtBearbeiter.Width = 1.759448F;
			// 
			// label5
			// 
			this.label5.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label5.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label5.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label5.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label5.Height = 0.1979167F;
			this.label5.HyperLink = null;
			this.label5.Left = 0.312F;
			this.label5.Name = "label5";
			this.label5.Style = "background-color: Gainsboro; font-size: 9.75pt; font-weight: bold; ddo-char-set: " +
    "0";
			this.label5.Text = "Artikel-Nr.";
			this.label5.Top = 3.499599F;
			this.label5.Width = 0.813F;
			// 
			// label6
			// 
			this.label6.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label6.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label6.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label6.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label6.Height = 0.1979167F;
			this.label6.HyperLink = null;
			this.label6.Left = 1.125F;
			this.label6.Name = "label6";
			this.label6.Style = "background-color: Gainsboro; font-size: 9.75pt; font-weight: bold; ddo-char-set: " +
    "0";
			this.label6.Text = "Bezeichnung";
			this.label6.Top = 3.499599F;
			this.label6.Width = 3.426969F;
			// 
			// label7
			// 
			this.label7.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label7.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label7.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label7.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label7.Height = 0.1979167F;
			this.label7.HyperLink = null;
			this.label7.Left = 4.551969F;
			this.label7.Name = "label7";
			this.label7.Style = "background-color: Gainsboro; font-size: 9.75pt; font-weight: bold; ddo-char-set: " +
    "0";
			this.label7.Text = "Gewicht kg";
			this.label7.Top = 3.499607F;
			this.label7.Width = 0.7874017F;
			// 
			// label8
			// 
			this.label8.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label8.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label8.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label8.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label8.Height = 0.1979167F;
			this.label8.HyperLink = null;
			this.label8.Left = 5.33937F;
			this.label8.Name = "label8";
			this.label8.Style = "background-color: Gainsboro; font-size: 9.75pt; font-weight: bold; ddo-char-set: " +
    "0";
			this.label8.Text = "Bauhöhe m";
			this.label8.Top = 3.499607F;
			this.label8.Width = 0.7874012F;
			// 
			// label9
			// 
			this.label9.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label9.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label9.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label9.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label9.Height = 0.1979167F;
			this.label9.HyperLink = null;
			this.label9.Left = 6.126772F;
			this.label9.Name = "label9";
			this.label9.Style = "background-color: Gainsboro; font-size: 9.75pt; font-weight: bold; ddo-char-set: " +
    "0";
			this.label9.Text = "Menge";
			this.label9.Top = 3.499607F;
			this.label9.Width = 0.5169291F;
			// 
			// label10
			// 
			this.label10.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label10.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label10.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label10.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			this.label10.Height = 0.1979167F;
			this.label10.HyperLink = null;
			this.label10.Left = 6.643701F;
			this.label10.Name = "label10";
			this.label10.Style = "background-color: Gainsboro; font-size: 9.75pt; font-weight: bold; ddo-char-set: " +
    "0";
			this.label10.Text = "Einheit";
			this.label10.Top = 3.499607F;
			this.label10.Width = 0.5320001F;
			// 
			// txtLieferOrt
			// 
			this.txtLieferOrt.DataField = "field_LieferOrt";
			this.txtLieferOrt.Height = 0.169F;
			this.txtLieferOrt.Left = 4.354143F;
			this.txtLieferOrt.Name = "txtLieferOrt";
			this.txtLieferOrt.Style = "text-align: left; white-space: nowrap; ddo-wrap-mode: nowrap";
			this.txtLieferOrt.Text = "Ort";
			this.txtLieferOrt.Top = 2.927095F;
			this.txtLieferOrt.Width = 2.821448F;
			// 
			// lblReferenz
			// 
			this.lblReferenz.DataField = "field_Referenz";
			this.lblReferenz.Height = 0.169F;
			this.lblReferenz.HyperLink = null;
			this.lblReferenz.Left = 4.354126F;
			this.lblReferenz.Name = "lblReferenz";
			this.lblReferenz.Style = "font-size: 9.75pt; font-style: italic; white-space: nowrap; ddo-char-set: 0; ddo-" +
    "wrap-mode: nowrap";
			this.lblReferenz.Text = "ReferenzNummer";
			this.lblReferenz.Top = 1.752064F;
			this.lblReferenz.Width = 2.821558F;
			// 
			// label11
			// 
			this.label11.Height = 0.169F;
			this.label11.HyperLink = null;
			this.label11.Left = 0.311811F;
			this.label11.Name = "label11";
			this.label11.Style = "font-size: 9.75pt; font-style: italic; ddo-char-set: 0";
			this.label11.Text = "Bestellempfänger:";
			this.label11.Top = 1.009055F;
			this.label11.Width = 2.82126F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtGesamtgewicht,
            this.line1,
            this.line10,
            this.line11,
            this.line12,
            this.line13,
            this.line14,
            this.txtGesamtM});
			this.groupFooter1.Name = "groupFooter1";
			// 
			// txtGesamtgewicht
			// 
			this.txtGesamtgewicht.DataField = "field_Gesamtgewicht";
			this.txtGesamtgewicht.Height = 0.198F;
			this.txtGesamtgewicht.Left = 4.550788F;
			this.txtGesamtgewicht.Name = "txtGesamtgewicht";
			this.txtGesamtgewicht.OutputFormat = resources.GetString("txtGesamtgewicht.OutputFormat");
			this.txtGesamtgewicht.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.txtGesamtgewicht.Text = "GesamtKG";
			this.txtGesamtgewicht.Top = 0F;
			this.txtGesamtgewicht.Width = 0.7885827F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 4.551969F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.1980315F;
			this.line1.Width = 2.623622F;
			this.line1.X1 = 7.175591F;
			this.line1.X2 = 4.551969F;
			this.line1.Y1 = 0.1980315F;
			this.line1.Y2 = 0.1980315F;
			// 
			// line10
			// 
			this.line10.Height = 0.1980315F;
			this.line10.Left = 4.550788F;
			this.line10.LineWeight = 1F;
			this.line10.Name = "line10";
			this.line10.Top = 0F;
			this.line10.Width = 0F;
			this.line10.X1 = 4.550788F;
			this.line10.X2 = 4.550788F;
			this.line10.Y1 = 0F;
			this.line10.Y2 = 0.1980315F;
			// 
			// line11
			// 
			this.line11.Height = 0.1980315F;
			this.line11.Left = 5.33937F;
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.Top = 0F;
			this.line11.Width = 0F;
			this.line11.X1 = 5.33937F;
			this.line11.X2 = 5.33937F;
			this.line11.Y1 = 0F;
			this.line11.Y2 = 0.1980315F;
			// 
			// line12
			// 
			this.line12.Height = 0.1980315F;
			this.line12.Left = 6.126772F;
			this.line12.LineWeight = 1F;
			this.line12.Name = "line12";
			this.line12.Top = 0F;
			this.line12.Width = 0F;
			this.line12.X1 = 6.126772F;
			this.line12.X2 = 6.126772F;
			this.line12.Y1 = 0F;
			this.line12.Y2 = 0.1980315F;
			// 
			// line13
			// 
			this.line13.Height = 0.1980315F;
			this.line13.Left = 6.643701F;
			this.line13.LineWeight = 1F;
			this.line13.Name = "line13";
			this.line13.Top = 0F;
			this.line13.Width = 0F;
			this.line13.X1 = 6.643701F;
			this.line13.X2 = 6.643701F;
			this.line13.Y1 = 0F;
			this.line13.Y2 = 0.1980315F;
			// 
			// line14
			// 
			this.line14.Height = 0.1980315F;
			this.line14.Left = 7.175591F;
			this.line14.LineWeight = 1F;
			this.line14.Name = "line14";
			this.line14.Top = 0F;
			this.line14.Width = 0F;
			this.line14.X1 = 7.175591F;
			this.line14.X2 = 7.175591F;
			this.line14.Y1 = 0F;
			this.line14.Y2 = 0.1980315F;
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0.2495004F;
			this.pageHeader.Name = "pageHeader";
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbxSeite});
			this.pageFooter.Height = 0.7083333F;
			this.pageFooter.Name = "pageFooter";
			// 
			// tbxSeite
			// 
			this.tbxSeite.CanShrink = true;
			this.tbxSeite.FormatString = "Seite {PageNumber} von {PageCount}";
			this.tbxSeite.Height = 0.1480315F;
			this.tbxSeite.Left = 0.3118111F;
			this.tbxSeite.Name = "tbxSeite";
			this.tbxSeite.Style = "color: DimGray; font-size: 5pt; text-align: left; ddo-char-set: 1";
			this.tbxSeite.Top = 0.5413386F;
			this.tbxSeite.Width = 1.533858F;
			// 
			// txtGesamtM
			// 
			this.txtGesamtM.DataField = "field_Gesamtlaenge";
			this.txtGesamtM.Height = 0.1720473F;
			this.txtGesamtM.Left = 5.364173F;
			this.txtGesamtM.Name = "txtGesamtM";
			this.txtGesamtM.OutputFormat = resources.GetString("txtGesamtM.OutputFormat");
			this.txtGesamtM.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 1";
			this.txtGesamtM.Text = "GesamtM";
			this.txtGesamtM.Top = 0F;
			this.txtGesamtM.Width = 0.7381891F;
			// 
			// sr_Bestellung
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.458333F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: " +
            "normal; font-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-sty" +
            "le: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_Bestellung_FetchData);
			this.ReportStart += new System.EventHandler(this.sr_Bestellung_ReportStart);
			this.DataInitialize += new System.EventHandler(this.sr_Bestellung_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.txtArtnr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGewicht)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLaenge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMenge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEinheit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BestellerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BestellerZusatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BestellerStrasse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BestellerOrt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpfName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpfZusatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpfStrasse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpfOrt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKundeName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKundeZusatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKundeStrasse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKundeOrt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBestellung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLieferName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLieferZusatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLieferStrasse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBestellNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBearbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLieferOrt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblReferenz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGesamtgewicht)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGesamtM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
    }

}
