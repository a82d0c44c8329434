/*
 * An ActiveReports sub-report that prints, for each record, the execution date, a reference
 * number, a recipient label and ticks among six measurement-type check boxes. FetchData resets the
 * boxes and cbx1's text for each record. It then picks the ticks from three characters of NachPPM,
 * character 36 of BImSchVErgebnis and two plant flags. _resizeHamburg is a separate layout variant
 * that shortens the frame and hides the bottom row.
 */
using GrapeCity.ActiveReports;

namespace Reports
{
	public class sr_MessbeschSubVerteiler : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Recipient labels chosen from the Verteiler code in FetchData.
		/// </summary>
		private readonly string behoerde = "Behörde";
		private readonly string eigentuemer = "Eigentümer";
		private readonly string betreiber = "Betreiber";
		private readonly string bbsf = "bev. Bezirksschornsteinfeger";
		/// <summary>
		/// Alternative cbx1 texts; satzMessungStandard equals cbx1's designer text and is restored
		/// for each record, because some branches replace or extend it.
		/// </summary>
		private readonly string satzMessungNachBimschV = " Messung nach §8 Abs. 4 BImSchV";
		private readonly string satzMessungStandard = " Überprüfung nach §1 KÜO";

		public sr_MessbeschSubVerteiler()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Converts 3.1 cm to inches for the frame, down from the designer's 1.417323 in (about 3.6
		/// cm), and hides the recipient label, recipient and reference so the bottom row stays
		/// empty.
		/// </summary>
		public void _resizeHamburg()
		{
			shpVerteiler.Height = Classes.Tools.CmToInch(3.1f);
			label2.Visible = false;
			tbxBetreiber.Visible = false;
			tbxKdNr.Visible = false;
		}

		private void sr_MessbeschSubVerteiler_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
		{
			// When EOF is true no row is left, so no control is touched.
			if (!eArgs.EOF)
			{
				// Controls keep their state between records, so every tick must be cleared first.
				cbx1.Checked = false;
				cbx2.Checked = false;
				cbx3.Checked = false;
				cbx4.Checked = false;
				cbx5.Checked = false;
				cbx6.Checked = false;
				cbx1.Text = satzMessungStandard;

				tbxDatumAusfuehrung.Text = ReportHelper.GetStringTrimmed(this.Fields["MessDat"].Value);
				// Example: DispNr "12", WohnungsNr "3", XFST500 "ABCDEF" gives "12 / 3 / ABC".
				tbxKdNr.Text = ReportHelper.GetStringTrimmed(this.Fields["DispNr"].Value) + " / " + ReportHelper.GetStringTrimmed(this.Fields["WohnungsNr"].Value) + " / " + ReportHelper.GetSubstringOrEmptyTrimmed(this.Fields["XFST500"].Value, 0, 3);
				string strBimSchVErgebnis = ReportHelper.GetString(this.Fields["BImSchVErgebnis"].Value);
				// Three characters from offset 15: B marks BImSchV, C or A mark KÜO.
				string strBBSFausgewaehlt = ReportHelper.GetSubstringOrEmpty(this.Fields["NachPPM"].Value, 15, 3);
				bool istAnlageDran = ReportHelper.GetBoolFromObject(this.Fields["AnlageIstDran"].Value);
				bool istAnlageAb2010 = ReportHelper.GetBoolFromObject(this.Fields["AnlageAb2010"].Value);

				//belegen wird der dispverteiler
				switch (ReportHelper.GetString(this.Fields["Verteiler"].Value).ToUpper())
				{
					case "B":
						tbxBetreiber.Text = behoerde;
						break;
					case "E":
						tbxBetreiber.Text = eigentuemer;
						break;
					case "M":
						tbxBetreiber.Text = betreiber;
						break;
					case "S":
						tbxBetreiber.Text = bbsf;
						break;
					// Any other code, including empty, prints Betreiber, the same as M.
					default:
						tbxBetreiber.Text = betreiber;
						break;
				}

				// B together with C or A is handled here; every path inside returns, so the B
				// block below sees only B without C or A.
				if (strBBSFausgewaehlt.Contains("B"))
				{   //nach BImSchv ausgewählt
					if (strBBSFausgewaehlt.Contains("C") || strBBSFausgewaehlt.Contains("A"))
					{    //Messung und Überprüfung
						//ordentliche Ausführung der Messung/Überprüfung und nicht NH
						if (ReportHelper.GetSubstringOrEmpty(strBimSchVErgebnis, 36, 1) == "N")
						{ //Wiederholungsmessung
							// Character 36 of the BImSchV result decides the case. N marks a
							// repeat measurement here, and any other value marks a first
							// measurement.
							cbx2.Checked = true;
						}
						else
						{//Erstmessung
							cbx1.Checked = true;

							// Example: "BC " with Zeile10 containing "Öl" switches to the BImSchV
							// sentence, while "BCA" keeps the KÜO text.
							if (strBBSFausgewaehlt.Contains("C") && !strBBSFausgewaehlt.Contains("A") && ReportHelper.GetString(this.Fields["Zeile10"].Value).ToUpper().Contains("ÖL"))
							{//HSP Zusatztext für Messung und Ölsep
								cbx1.Text = satzMessungNachBimschV;
							}
						}
						//bei nicht vorhandeneraUG - Messung auswählen
						if (!istAnlageDran)
						{
							// Appends to the current text, e.g. " Überprüfung nach §1 KÜO und
							// Messung", even when cbx2 was ticked instead of cbx1.
							cbx1.Text = cbx1.Text + " und Messung";
							return;
						}
						//bei vorhandener UG - jetzt noch Wiederkehrende oder nicht§15 Wiederkehrend oder nicht
						switch (ReportHelper.GetSubstringOrEmpty(strBimSchVErgebnis, 36, 1))
						{
							// N ticks cbx5 only for plants flagged from 2010 and otherwise breaks
							// out to cbx6; E ticks cbx3; any other or missing character ticks
							// cbx4.
							case "N":
								if (istAnlageAb2010)
								{
									cbx5.Checked = true;
									return;
								}
								break;
							case "E":
								cbx3.Checked = true;
								return;
							default:
								cbx4.Checked = true;
								return;
						}
						// Reached only for N on a plant without the 2010 flag.
						cbx6.Checked = true;
						return;
					}
				}
				if (strBBSFausgewaehlt.Contains("B"))//nach BImSchv ausgewählt
				{
					//bei nicht vorhandeneraUG - Messung auswählen
					if (!istAnlageDran)
					{
						// Replaces the label without ticking any box.
						cbx1.Text = " Messung";
						return;
					}
					//bei vorhandener UG - jetzt noch Wiederkehrende oder nicht§15 Wiederkehrend oder nicht
					switch (ReportHelper.GetSubstringOrEmpty(strBimSchVErgebnis, 36, 1))
					{
						// Same mapping as in the combined case: N gives cbx5 or cbx6, E gives
						// cbx3, anything else cbx4.
						case "N":
								if (istAnlageAb2010)
								{
									cbx5.Checked = true;
									return;
								}
							
							break;
						case "E":
							cbx3.Checked = true;
							return;
						default:
							cbx4.Checked = true;
							return;
					}
					cbx6.Checked = true;
					return;
				}

				//nur KÜO ausgewählt
				if (strBBSFausgewaehlt.Contains("C") || strBBSFausgewaehlt.Contains("A"))
				{
					//ordentliche Ausführung der Messung/Überprüfung und nicht NH
					if (ReportHelper.GetSubstringOrEmpty(strBimSchVErgebnis, 36, 1) == "N")
					{ //Wiederholungsmessung
						cbx2.Checked = true;
						return;
					}
					else
					{//Erstmessung
						// With only C or A, the plant flags are not consulted.
						cbx1.Checked = true;
						return;
					}
				}
				//gar nichts wird als KÜO gehandhabt
				cbx1.Checked = true;
				// Neither B, C nor A: the KÜO check is ticked, plus cbx4 when a plant is present.
				if (istAnlageDran)
				{
					cbx4.Checked = true;
				}
			}
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Only forwards to the base report.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Builds the layout in inches and wires FetchData; without that handler no record would
		/// fill the controls.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_MessbeschSubVerteiler));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.shpVerteiler = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.tbxDatumAusfuehrung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbxKdNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.tbxBetreiber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.cbx6 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbx5 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbx4 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbx3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbx2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbx1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.tbxDatumAusfuehrung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxKdNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxBetreiber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbx6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbx5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbx4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbx3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbx2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbx1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0F;
			this.pageHeader.Name = "pageHeader";
			// 
			// detail
			// 
			this.detail.CanGrow = false;
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shpVerteiler,
            this.shape2,
            this.tbxDatumAusfuehrung,
            this.tbxKdNr,
            this.label2,
            this.tbxBetreiber,
            this.cbx6,
            this.cbx5,
            this.cbx4,
            this.cbx3,
            this.cbx2,
            this.cbx1,
            this.label1,
            this.line5});
			this.detail.Height = 1.417323F;
			this.detail.Name = "detail";
			// 
			// shpVerteiler
			// 
			this.shpVerteiler.Height = 1.417323F;
			this.shpVerteiler.Left = 0F;
			this.shpVerteiler.Name = "shpVerteiler";
			this.shpVerteiler.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			this.shpVerteiler.Top = 0F;
			this.shpVerteiler.Width = 3.307086F;
			// 
			// shape2
			// 
			this.shape2.Height = 0.2055118F;
			this.shape2.Left = 0F;
			this.shape2.Name = "shape2";
			this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			this.shape2.Top = 0F;
			this.shape2.Width = 3.307086F;
			// 
			// tbxDatumAusfuehrung
			// 
			this.tbxDatumAusfuehrung.Height = 0.2055118F;
			this.tbxDatumAusfuehrung.Left = 2.075591F;
			this.tbxDatumAusfuehrung.Name = "tbxDatumAusfuehrung";
			this.tbxDatumAusfuehrung.Style = "font-size: 10pt; font-weight: bold; text-align: center; vertical-align: bottom";
			this.tbxDatumAusfuehrung.Text = null;
			this.tbxDatumAusfuehrung.Top = 0F;
			this.tbxDatumAusfuehrung.Width = 1.231496F;
			// 
			// tbxKdNr
			// 
			this.tbxKdNr.CanGrow = false;
			this.tbxKdNr.Height = 0.1968504F;
			this.tbxKdNr.Left = 1.870079F;
			this.tbxKdNr.MultiLine = false;
			this.tbxKdNr.Name = "tbxKdNr";
			this.tbxKdNr.Style = "font-size: 10pt; font-weight: bold; text-align: right; vertical-align: middle";
			this.tbxKdNr.Text = null;
			this.tbxKdNr.Top = 1.21378F;
			this.tbxKdNr.Width = 1.375197F;
			// 
			// label2
			// 
			this.label2.Height = 0.1574803F;
			this.label2.HyperLink = null;
			this.label2.Left = 0.07283465F;
			this.label2.Name = "label2";
			this.label2.Style = "font-size: 7pt";
			this.label2.Text = "Ausfertigung für: ";
			this.label2.Top = 1.237008F;
			this.label2.Width = 0.8122048F;
			// 
			// tbxBetreiber
			// 
			this.tbxBetreiber.CanGrow = false;
			this.tbxBetreiber.Height = 0.1574803F;
			this.tbxBetreiber.Left = 0.8850394F;
			this.tbxBetreiber.MultiLine = false;
			this.tbxBetreiber.Name = "tbxBetreiber";
			this.tbxBetreiber.Style = "font-size: 7pt; text-align: left";
			this.tbxBetreiber.Text = "Betreiber";
			this.tbxBetreiber.Top = 1.237008F;
			this.tbxBetreiber.Width = 1.37874F;
			// 
			// cbx6
			// 
			this.cbx6.Height = 0.1574803F;
			this.cbx6.Left = 0.07283465F;
			this.cbx6.Name = "cbx6";
			this.cbx6.Style = "font-size: 7pt";
			this.cbx6.Text = " Wiederholungsmessung nach §15 Absatz 5 1.BImSchV";
			this.cbx6.Top = 1.022835F;
			this.cbx6.Width = 3.234252F;
			// 
			// cbx5
			// 
			this.cbx5.Height = 0.1574803F;
			this.cbx5.Left = 0.07283465F;
			this.cbx5.Name = "cbx5";
			this.cbx5.Style = "font-size: 7pt";
			this.cbx5.Text = " Wiederholungsmessung nach §14 Absatz 5 1.BImSchV";
			this.cbx5.Top = 0.8653544F;
			this.cbx5.Width = 3.234252F;
			// 
			// cbx4
			// 
			this.cbx4.Height = 0.1574803F;
			this.cbx4.Left = 0.07283465F;
			this.cbx4.Name = "cbx4";
			this.cbx4.Style = "font-size: 7pt";
			this.cbx4.Text = " Wiederkehrende Messung nach §15 Absatz 3 1.BImSchV";
			this.cbx4.Top = 0.7078741F;
			this.cbx4.Width = 3.234252F;
			// 
			// cbx3
			// 
			this.cbx3.Height = 0.1574803F;
			this.cbx3.Left = 0.07283465F;
			this.cbx3.Name = "cbx3";
			this.cbx3.Style = "font-size: 7pt";
			this.cbx3.Text = " Erstmessung nach §14 Absatz 2 1.BImSchV";
			this.cbx3.Top = 0.5503937F;
			this.cbx3.Width = 3.234252F;
			// 
			// cbx2
			// 
			this.cbx2.Height = 0.1574803F;
			this.cbx2.Left = 0.07283465F;
			this.cbx2.Name = "cbx2";
			this.cbx2.Style = "font-size: 7pt";
			this.cbx2.Text = " Wiederholungsmessung nach §1 Absatz 2 KÜO";
			this.cbx2.Top = 0.3929134F;
			this.cbx2.Width = 3.234252F;
			// 
			// cbx1
			// 
			this.cbx1.Height = 0.1574803F;
			this.cbx1.Left = 0.07283465F;
			this.cbx1.Name = "cbx1";
			this.cbx1.Style = "font-size: 7pt";
			this.cbx1.Text = " Überprüfung nach §1 KÜO";
			this.cbx1.Top = 0.2354331F;
			this.cbx1.Width = 3.234252F;
			// 
			// label1
			// 
			this.label1.Height = 0.2055118F;
			this.label1.HyperLink = null;
			this.label1.Left = 0.07283465F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 9pt; font-weight: bold; vertical-align: bottom";
			this.label1.Text = "Datum der Arbeitsausführung:";
			this.label1.Top = 0F;
			this.label1.Width = 2.002756F;
			// 
			// line5
			// 
			this.line5.Height = 0F;
			this.line5.Left = 0F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 1.220472F;
			this.line5.Width = 3.307086F;
			this.line5.X1 = 0F;
			this.line5.X2 = 3.307086F;
			this.line5.Y1 = 1.220472F;
			this.line5.Y2 = 1.220472F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// sr_MessbeschSubVerteiler
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 3.317503F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
						"ont-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
						"talic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_MessbeschSubVerteiler_FetchData);
			((System.ComponentModel.ISupportInitialize)(this.tbxDatumAusfuehrung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxKdNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxBetreiber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbx6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbx5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbx4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbx3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbx2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbx1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#region

		/// <summary>
		/// Controls created in InitializeComponent and filled by FetchData.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbx1;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbx3;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbx4;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbx5;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbx6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shpVerteiler;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbx2;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxDatumAusfuehrung;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBetreiber;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxKdNr;
		#endregion
	}
}
