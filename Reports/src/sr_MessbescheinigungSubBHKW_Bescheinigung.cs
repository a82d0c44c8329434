/*
 * Fills one inspection-certificate block per fetched record. It splits fixed-column text fields
 * into the description, power and room text boxes. It also turns single characters of Zeile5 into
 * true/false values on calculated fields, which the designer's check boxes bind to by DataField.
 * DataInitialize must register those fields before FetchData writes to them.
 */
namespace Reports
{
	using System;
	using GrapeCity.ActiveReports;
	using GrapeCity.ActiveReports.Document.Section;
	using GrapeCity.ActiveReports.SectionReportModel;

	public partial class sr_MessbescheinigungSubBHKW_Bescheinigung : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Separator placed between the parts of the joined description.
		/// </summary>
		readonly string Komma = ", ";
		readonly string einh_kW = " kW";
		public sr_MessbescheinigungSubBHKW_Bescheinigung()
		{
			//
			// Required for designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Registers the calculated fields whose names match the check boxes' DataField values;
		/// FetchData assigns them on every record.
		/// </summary>
		private void sr_MessbescheinigungSubBHKW_Bescheinigung_DataInitialize(object sender, EventArgs e)
		{
			Fields.Add("Geraet1");
			Fields.Add("Geraet2");
			Fields.Add("Geraet3");
			Fields.Add("Geraet4");
			Fields.Add("Geraet5");
			Fields.Add("Geraet6");

			Fields.Add("Abgasanlage1");
			Fields.Add("Abgasanlage2");
			Fields.Add("Abgasanlage3");
			Fields.Add("Abgasanlage4");
			Fields.Add("Abgasanlage5");

			Fields.Add("Brennstoff1");
			Fields.Add("Brennstoff2");
			Fields.Add("Brennstoff3");
			Fields.Add("Sonstiges");
		}

		/// <summary>
		/// Runs once per record; when EOF is reached nothing is changed.
		/// </summary>
		private void sr_MessbescheinigungSubBHKW_Bescheinigung_FetchData(object sender, FetchEventArgs eArgs)
		{
			if (eArgs.EOF == false)
			{
				// Reset first so that a part that is blank in this record does not keep the
				// previous record's text.
				tbxAnlagenbeschreibung.Text = String.Empty;
				tbxNennleistung.Text = String.Empty;
				tbxThermischeLeistung.Text = String.Empty;
				tbxAufstellraum.Text = String.Empty;
				tbxRaumgroesse.Text = String.Empty;

				string laendercodekarteninhaber = ReportHelper.GetSubstringOrEmptyTrimmed(Fields["NachPPM"].Value, 15, 3);
				string AnlagenZeile1 = ReportHelper.GetStringTrimmed(Fields["Zeile1"].Value);
				string AnlagenZeile2 = ReportHelper.GetStringTrimmed(Fields["Zeile2"].Value);
				string AnlagenZeile3 = ReportHelper.GetStringTrimmed(Fields["Zeile3"].Value);
				// Zeile4 columns 0 to 9 hold the text the year is taken from, and columns 20 to 29
				// hold the rated power.
				string Anlagenbaujahr = ReportHelper.GetYearFromString(ReportHelper.GetSubstringOrEmptyTrimmed(Fields["Zeile4"].Value, 0, 10));
				string Anlagen_Nennleistung = ReportHelper.GetSubstringOrEmptyTrimmed(Fields["Zeile4"].Value, 20, 10);
				string Anlagen_Aufstellraum = ReportHelper.GetSubstringOrEmptyTrimmed(Fields["Zeile9"].Value, 10, 20);
				// Zeile5 columns: 0 to 9 thermal output, 10 to 13 room size, 14 the room-air flag.
				string Anlagen_ThermischeLeistung = ReportHelper.GetSubstringOrEmptyTrimmed(Fields["Zeile5"].Value, 0, 10);
				string Anlagen_RaumGroesse = ReportHelper.GetSubstringOrEmptyTrimmed(Fields["Zeile5"].Value, 10, 4);
				string Anlagen_Raumluft = ReportHelper.GetSubstringOrEmpty(Fields["Zeile5"].Value, 14, 1);
				string Anlagen_TRGI = ReportHelper.GetStringTrimmed(Fields["TRGI"].Value);

				// Parts are joined in order, with the separator added only when text already
				// exists; for example "X", empty, "Y", "1998" gives "X, Y, 1998" with no leading
				// or doubled comma.
				tbxAnlagenbeschreibung.Text = AnlagenZeile1;
				if (AnlagenZeile2 != String.Empty)
				{
					tbxAnlagenbeschreibung.Text = tbxAnlagenbeschreibung.Text != String.Empty ? tbxAnlagenbeschreibung.Text + Komma + AnlagenZeile2 : AnlagenZeile2;
				}
				if (AnlagenZeile3 != String.Empty)
				{
					tbxAnlagenbeschreibung.Text = tbxAnlagenbeschreibung.Text != String.Empty ? tbxAnlagenbeschreibung.Text + Komma + AnlagenZeile3 : AnlagenZeile3;
				}
				if (Anlagenbaujahr != String.Empty)
				{
					tbxAnlagenbeschreibung.Text = tbxAnlagenbeschreibung.Text != String.Empty ? tbxAnlagenbeschreibung.Text + Komma + Anlagenbaujahr : Anlagenbaujahr;
				}
				if (Anlagen_TRGI != String.Empty)
				{
					tbxAnlagenbeschreibung.Text = tbxAnlagenbeschreibung.Text != String.Empty ? tbxAnlagenbeschreibung.Text + Komma + Anlagen_TRGI : Anlagen_TRGI;
				}
				if (Anlagen_Nennleistung != String.Empty)
				{
					// For example "15" becomes "15 kW"; when the value is empty the box stays
					// empty.
					tbxNennleistung.Text = Anlagen_Nennleistung + einh_kW;
				}
				if (Anlagen_Aufstellraum != String.Empty)
				{
					tbxAufstellraum.Text = Anlagen_Aufstellraum;
				}
				if (Anlagen_ThermischeLeistung != String.Empty)
				{
					tbxThermischeLeistung.Text = Anlagen_ThermischeLeistung;
				}
				if (Anlagen_RaumGroesse != String.Empty)
				{
					tbxRaumgroesse.Text = Anlagen_RaumGroesse;
				}
				Fields["Sonstiges"].Value = String.Empty;

				// Only "A" checks the dependent box; any other value, empty included, checks the
				// independent one, so exactly one of the two is always checked.
				if (Anlagen_Raumluft == "A")
				{
					cbxRaumluftabhaengig.Checked = true;
					cbxRaumluftunabhaengig.Checked = false;
				}
				else
				{
					cbxRaumluftabhaengig.Checked = false;
					cbxRaumluftunabhaengig.Checked = true;
				}

				string Kenzeichen = ReportHelper.GetSubstringOrEmpty(Fields["Zeile5"].Value, 0, 30);
				string field = string.Empty;
				// Device i reads column 19+i (columns 20 to 25; i=3 reads 22). A space leaves it
				// unchecked, and any other result checks it.
				for (int i = 1; i <= 6; i++)
				{
					field = "Geraet" + i;
					if (ReportHelper.GetSubstringOrEmpty(Kenzeichen, 19 + i, 1) == " ")
					{
						Fields[field].Value = false;
					}
					else
					{
						Fields[field].Value = true;
					}
				}
				// Exhaust-system flag i reads column 14+i, which covers columns 15 to 19.
				for (int i = 1; i <= 5; i++)
				{
					field = "Abgasanlage" + i;
					if (ReportHelper.GetSubstringOrEmpty(Kenzeichen, 14 + i, 1) == " ")
					{
						Fields[field].Value = false;
					}
					else
					{
						Fields[field].Value = true;
					}
				}
				// All three are cleared first, so at most one fuel is checked; a column-26 value
				// other than G, Ö or F leaves all three unchecked.
				Fields["Brennstoff1"].Value = false;
				Fields["Brennstoff2"].Value = false;
				Fields["Brennstoff3"].Value = false;
				switch (ReportHelper.GetSubstringOrEmpty(Kenzeichen, 26, 1))
				{
					case "G":
						Fields["Brennstoff1"].Value = true;
						break;
					case "Ö":
						Fields["Brennstoff2"].Value = true;
						break;
					case "F":
						Fields["Brennstoff3"].Value = true;
						break;
				}
			}
		}
	}
}
