/*
 * Fills a fixed checklist layout from the first row of a DataTable. For each yes/no item either
 * its JA box or its NEIN box is checked, and each remark column is shown in the text box beside
 * it. The report engine drives the work: DataInitialize registers every field name, then FetchData
 * binds the controls to those names and stores the row's values in them. The field names are also
 * the column names read from the row, so adding an item needs a column, an entry in addFields and
 * a binding in setFieldsAndValues.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace draneTix.Reports.Formulare.Fuß
{

	public partial class sr_FussSanierung_Leichtbau : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Source data for the form. Only the DataTable constructor sets it, and FetchData reads
		/// its Rows, so a report that should show data is built through that constructor.
		/// </summary>
		private DataTable _dtDaten;
		public sr_FussSanierung_Leichtbau()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		public sr_FussSanierung_Leichtbau(DataTable data)
		{//
		 // Required for Windows Form Designer support
		 //
			InitializeComponent();
			// The table is stored by reference and read only when FetchData runs, so changes made
			// to it before the report runs appear in the output.
			_dtDaten = data;
		} 
		/// <summary>
		/// Runs before FetchData, so every name exists in Fields before setFieldsAndValues indexes
		/// it.
		/// </summary>
		private void Sanierung_Leichtbau_Main_DataInitialize(object sender, EventArgs e)
		{
			addFields();
		}

		/// <summary>
		/// Each fetch rebinds the controls and refills them from row 0 of the table.
		/// </summary>
		private void Sanierung_Leichtbau_Main_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
		{
			setFieldsAndValues();
		}
		/// <summary>
		/// Maps one yes/no column onto a JA/NEIN pair of checkboxes by binding one box of the pair
		/// to a field whose value is true.
		/// </summary>
		private void DatafieldToChx(DataRow row, string field, GrapeCity.ActiveReports.SectionReportModel.CheckBox ja, GrapeCity.ActiveReports.SectionReportModel.CheckBox nein)
		{
			// The helper returns a string, not a bool, and only that text is tested below.
			string value = ReportHelper.GetBoolFromDataRowJaNein(row, field);
			// A null or empty result binds neither box, so both boxes of the pair print unchecked.
			if (!string.IsNullOrEmpty(value))
			{
				// Case is ignored: "True" becomes "true" and binds JA, while any other non-empty
				// text, such as "False", binds NEIN.
				if (value.ToLower().Equals("true"))
				{
					ja.DataField = field;
				}
				else
				{
					nein.DataField = field;
				}
				// Both boxes of the pair use the same field name, but only the bound box reads
				// this true value, so exactly one box of the pair shows checked.
				this.Fields[field].Value = true;
			}
		}
		private void setFieldsAndValues()
		{
			// An empty table skips every binding, and the form prints blank.
			if (_dtDaten.Rows.Count > 0)
			{
				// Only the first row is used; any further rows are ignored.
				DataRow currentRow = _dtDaten.Rows[0];
				if (currentRow != null)
				{
					DatafieldToChx(currentRow, "kondensat", chxKondensatschaleJA, chxKondensatschaleNEIN);
					DatafieldToChx(currentRow, "wandfutter", chxWandfutterJA, chxWandfutterNEIN);
					DatafieldToChx(currentRow, "betontueren", chxBetontuerenJA, chxBetontuerenNEIN);
					DatafieldToChx(currentRow, "edelstahltueren", chxEdelstahltuerenJA, chxEdelstahltuerenNEIN);
					// The Sohle pair reads its own column, separate from the kamintuer column on
					// the line below, even though both pairs sit in the same printed row.
					DatafieldToChx(currentRow, "kamintuer_sohle", this.chxSohleJA, chxSohleNEIN);
					DatafieldToChx(currentRow, "kamintuer", this.chxDoppelteKaminTuerenJA, chxDoppelteKaminTuerenNEIN);
					DatafieldToChx(currentRow, "anschluesse", chxAnschluesse_zuJA, chxAnschluesse_zuNEIN);
					DatafieldToChx(currentRow, "zugregler", chxZugregler_demontierenJA, chxZugregler_demontierenNEIN);
					DatafieldToChx(currentRow, "luftgitter", chxLuftgitterJA, chxLuftgitterNEIN);
					DatafieldToChx(currentRow, "abstandshalter", chxAbstandshalterJA, chxAbstandshalterNEIN);
					DatafieldToChx(currentRow, "kniestuecke", chxKniestueckeJA, chxKniestueckeNEIN);
					DatafieldToChx(currentRow, "daemmschalen", chxDaemmschalenJA, chxDaemmschalenNEIN);
					DatafieldToChx(currentRow, "abdeckplatte", chxAbdeckplatteBetonJA, chxAbdeckplatteBetonNEIN);
					DatafieldToChx(currentRow, "schachtabdeckung", chxSchachtabdeckungRKJA, chxSchachtabdeckungRKNEIN);
					DatafieldToChx(currentRow, "a_ueberstehend", chxAbdeckung_ueberstehendJA, chxAbdeckung_ueberstehendNEIN);
					DatafieldToChx(currentRow, "aufsatz", chxAufsatzBetonJA, chxAufsatzBetonNEIN);
					DatafieldToChx(currentRow, "meidinger_scheibe1", chxMeidingerscheibe_sanJA, chxMeidingerscheibe_sanNEIN);
					DatafieldToChx(currentRow, "meidinger_scheibe_rohr", chxMeidingerscheibe_demontierenJA, chxMeidingerscheibe_demontierenNEIN);
					DatafieldToChx(currentRow, "stromleitung", chxStromleitungJA, chxStromleitungNEIN);
					DatafieldToChx(currentRow, "abdeckplatte_setzen", chxAbdeckplatteBeton_setzenJA, chxAbdeckplatteBeton_setzenNEIN);
					DatafieldToChx(currentRow, "aufsatz_demontieren", this.chxAufsatzBeton_demontierenJA, chxAufsatzBeton_demontierenNEIN);
					DatafieldToChx(currentRow, "meidinger_Scheibe_sanieren", chxMeidinger_sanieren_hintenJA, chxMeidinger_sanieren_hintenNEIN);
					DatafieldToChx(currentRow, "meidinger_scheibe_rohr_demontieren", chxMeidinger_demontieren_hintenJA, chxMeidinger_demontieren_hintenNEIN);
				}
				// Each text box is bound to a field named like its column and filled with that
				// column's string, passing "" as the helper's default.
				this.txtDurchmesser.DataField = "durchmesser";
				this.Fields["durchmesser"].Value = ReportHelper.GetStringFromDataRow(currentRow, "durchmesser", "");
				this.txtKondensatschale.DataField = "kondensat_bem";
				this.Fields["kondensat_bem"].Value = ReportHelper.GetStringFromDataRow(currentRow, "kondensat_bem", "");
				this.txtWandfutter.DataField = "wandfutter_bem";
				this.Fields["wandfutter_bem"].Value = ReportHelper.GetStringFromDataRow(currentRow, "wandfutter_bem", "");
				this.txtBetontueren.DataField = "betontueren_bem";
				this.Fields["betontueren_bem"].Value = ReportHelper.GetStringFromDataRow(currentRow, "betontueren_bem", "");
				this.txtEdelstahltueren.DataField = "edelstahltueren_bem";
				this.Fields["edelstahltueren_bem"].Value = ReportHelper.GetStringFromDataRow(currentRow, "edelstahltueren_bem", "");
				this.txtAnschluesse_zu.DataField = "anschluesse_bem";
				this.Fields["anschluesse_bem"].Value = ReportHelper.GetStringFromDataRow(currentRow, "anschluesse_bem", "");
				this.txtZugregler.DataField = "zugregler_bem";
				this.Fields["zugregler_bem"].Value = ReportHelper.GetStringFromDataRow(currentRow, "zugregler_bem", "");
				this.txtLuftgitter.DataField = "luftgitter_bem";
				this.Fields["luftgitter_bem"].Value = ReportHelper.GetStringFromDataRow(currentRow, "luftgitter_bem", "");
				this.txtAbstandhalter.DataField = "abstandshalter_bem";
				this.Fields["abstandshalter_bem"].Value = ReportHelper.GetStringFromDataRow(currentRow, "abstandshalter_bem", "");
				this.txtKniestuecke.DataField = "kniestuecke_bem";
				this.Fields["kniestuecke_bem"].Value = ReportHelper.GetStringFromDataRow(currentRow, "kniestuecke_bem", "");
				this.txtDaemmschalen.DataField = "daemmschalen_bem";
				this.Fields["daemmschalen_bem"].Value = ReportHelper.GetStringFromDataRow(currentRow, "daemmschalen_bem", "");
				this.txtSchachtabdeckungRK.DataField = "schachtabdeckung_bem";
				this.Fields["schachtabdeckung_bem"].Value = ReportHelper.GetStringFromDataRow(currentRow, "schachtabdeckung_bem", "");
				this.txtAbdeckung_ueberstehend.DataField = "a_ueberstehend_bem";
				this.Fields["a_ueberstehend_bem"].Value = ReportHelper.GetStringFromDataRow(currentRow, "a_ueberstehend_bem", "");
				this.txtStromleitung.DataField = "stromleitung_bem";
				this.Fields["stromleitung_bem"].Value = ReportHelper.GetStringFromDataRow(currentRow, "stromleitung_bem", "");
				this.txtBemerkung.DataField = "bemerkung";
				this.Fields["bemerkung"].Value = ReportHelper.GetStringFromDataRow(currentRow, "bemerkung", "");
			}
			return;
		}
		/// <summary>
		/// setFieldsAndValues indexes Fields by these names, so every name it uses, whether for a
		/// checkbox pair or a text box, must appear in this list.
		/// </summary>
		private void addFields()
		{
			this.Fields.Add("durchmesser");
			this.Fields.Add("kondensat");
			this.Fields.Add("wandfutter");
			this.Fields.Add("betontueren");
			this.Fields.Add("edelstahltueren");
			this.Fields.Add("kamintuer");
			this.Fields.Add("anschluesse");
			this.Fields.Add("zugregler");
			this.Fields.Add("luftgitter");
			this.Fields.Add("abstandshalter");
			this.Fields.Add("kniestuecke");
			this.Fields.Add("daemmschalen");
			this.Fields.Add("abdeckplatte");
			this.Fields.Add("schachtabdeckung");
			this.Fields.Add("a_ueberstehend");
			this.Fields.Add("aufsatz");
			this.Fields.Add("meidinger_scheibe1");
			this.Fields.Add("meidinger_scheibe_rohr");
			this.Fields.Add("stromleitung");
			this.Fields.Add("abdeckplatte_setzen");
			this.Fields.Add("aufsatz_demontieren");
			this.Fields.Add("meidinger_Scheibe_sanieren");
			this.Fields.Add("meidinger_scheibe_rohr_demontieren");
			this.Fields.Add("kondensat_bem");
			this.Fields.Add("wandfutter_bem");
			this.Fields.Add("betontueren_bem");
			this.Fields.Add("edelstahltueren_bem");
			// Although it is listed among the remark names, kamintuer_sohle holds the yes/no value
			// for the Sohle checkbox pair.
			this.Fields.Add("kamintuer_sohle");
			this.Fields.Add("anschluesse_bem");
			this.Fields.Add("zugregler_bem");
			this.Fields.Add("luftgitter_bem");
			this.Fields.Add("abstandshalter_bem");
			this.Fields.Add("kniestuecke_bem");
			this.Fields.Add("daemmschalen_bem");
			this.Fields.Add("schachtabdeckung_bem");
			this.Fields.Add("a_ueberstehend_bem");
			this.Fields.Add("stromleitung_bem");
			this.Fields.Add("bemerkung");
		   
		}
	}
}
