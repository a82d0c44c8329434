using System;
using System.Collections.Generic;
using System.Data;
using GrapeCity.ActiveReports.SectionReportModel;

namespace draneTix.Reports.Formulare.Fuß
{
	/// <summary>
	/// Work list at the foot of the "dw-bau" form (new double-walled stainless chimney), table
	/// "FormularFuss". Laid out like sr_FussSanierung_Leichtbau: each work item is a JA/NEIN
	/// pair of boxes plus a remark column "&lt;item&gt;_bem"; only the first row is read.
	/// </summary>
	public class sr_FussDW : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>Column and label of each work item, top to bottom.</summary>
		private static readonly string[,] _arbeiten = {
			{ "fundament", "Fundament / Grundplatte" },
			{ "konsole", "Grundkonsole" },
			{ "wandhalter", "Wandhalter" },
			{ "wanddurchfuehrung", "Wanddurchführung" },
			{ "dachdurchfuehrung", "Dachdurchführung" },
			{ "kondensat", "Kondensatschale" },
			{ "regenhaube", "Regenhaube" },
			{ "stromleitung", "Stromleitung" } };

		private DataTable _dtDaten;
		private readonly Dictionary<string, CheckBox> _chxJA = new Dictionary<string, CheckBox>();
		private readonly Dictionary<string, CheckBox> _chxNEIN = new Dictionary<string, CheckBox>();
		private readonly Dictionary<string, TextBox> _txtBemerkung = new Dictionary<string, TextBox>();

		public sr_FussDW()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The table passed here is the only source of values for the form and must not be null.
		/// </summary>
		public sr_FussDW(DataTable data)
		{
			InitializeComponent();
			_dtDaten = data;
		}

		private void DW_DataInitialize(object sender, EventArgs e)
		{
			this.Fields.Add("durchmesser");
			this.Fields.Add("bemerkung");
			for (int i = 0; i < _arbeiten.GetLength(0); i++)
			{
				this.Fields.Add(_arbeiten[i, 0]);
				this.Fields.Add(_arbeiten[i, 0] + "_bem");
			}
		}

		private void DW_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
		{
			if (_dtDaten.Rows.Count > 0)
			{
				DataRow currentRow = _dtDaten.Rows[0];
				for (int i = 0; i < _arbeiten.GetLength(0); i++)
				{
					string feld = _arbeiten[i, 0];
					DatafieldToChx(currentRow, feld, _chxJA[feld], _chxNEIN[feld]);
					_txtBemerkung[feld].DataField = feld + "_bem";
					this.Fields[feld + "_bem"].Value = ReportHelper.GetStringFromDataRow(currentRow, feld + "_bem", "");
				}
				this.txtDurchmesser.DataField = "durchmesser";
				this.Fields["durchmesser"].Value = ReportHelper.GetStringFromDataRow(currentRow, "durchmesser", "");
				this.txtBemerkung.DataField = "bemerkung";
				this.Fields["bemerkung"].Value = ReportHelper.GetStringFromDataRow(currentRow, "bemerkung", "");
			}
		}

		/// <summary>
		/// Binds only the box that matches the answer and sets the field to true, so at most one box of
		/// the pair is ticked; an empty answer ticks neither.
		/// </summary>
		private void DatafieldToChx(DataRow row, string field, CheckBox ja, CheckBox nein)
		{
			string value = ReportHelper.GetBoolFromDataRowJaNein(row, field);
			if (!string.IsNullOrEmpty(value))
			{
				if (value.ToLower().Equals("true")) ja.DataField = field;
				else nein.DataField = field;
				this.Fields[field].Value = true;
			}
		}

		#region ActiveReport Designer generated code

		private const string _style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";

		private void InitializeComponent()
		{
			this.pageHeader = new PageHeader { Height = 0F, Name = "pageHeader" };
			this.detail = new Detail { Height = 3.3F, Name = "detail" };
			this.pageFooter = new PageFooter { Height = 0F, Name = "pageFooter" };
			var steuerelemente = new System.Collections.Generic.List<ARControl>();
			steuerelemente.Add(new Label { Name = "label6", Text = "Neubau mit doppelwandigem Edelstahlschornstein", Left = 0.03779483F, Top = 0.009842753F, Width = 3.5F, Height = 0.1377953F, Style = "font-family: Calibri; font-size: 6.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" });
			steuerelemente.Add(new Label { Name = "label7", Text = "Durchmesser", Left = 3.654724F, Top = 0.009842753F, Width = 0.7F, Height = 0.1377953F, Style = _style });
			this.txtDurchmesser = new TextBox { Name = "txtDurchmesser", Left = 4.4F, Top = 0.009842753F, Width = 1F, Height = 0.1377953F, Style = _style };
			steuerelemente.Add(this.txtDurchmesser);
			float top = 0.1614175F;
			for (int i = 0; i < _arbeiten.GetLength(0); i++, top += 0.1455569F)
			{
				string feld = _arbeiten[i, 0];
				_chxJA[feld] = new CheckBox { Name = "chx_" + feld + "JA", Text = "JA", Left = 2.178346F, Top = top, Width = 0.3444882F, Height = 0.1377953F, Style = _style };
				_chxNEIN[feld] = new CheckBox { Name = "chx_" + feld + "NEIN", Text = "NEIN →", Left = 2.81378F, Top = top, Width = 0.7181104F, Height = 0.1377953F, Style = _style };
				_txtBemerkung[feld] = new TextBox { Name = "txt_" + feld, Left = 3.654724F, Top = top, Width = 3.071259F, Height = 0.1377953F, Style = _style };
				steuerelemente.AddRange(new ARControl[] {
				new Label { Name = "lbl_" + feld, Text = _arbeiten[i, 1], Left = 0.03779483F, Top = top, Width = 1.771654F, Height = 0.1377953F, Style = _style },
				_chxJA[feld], _chxNEIN[feld], _txtBemerkung[feld] });
			}
			steuerelemente.Add(new Label { Name = "label23", Text = "Bemerkungen:", Left = 0.03779483F, Top = top + 0.05F, Width = 1.771654F, Height = 0.1377953F, Style = _style });
			this.txtBemerkung = new TextBox { Name = "txtBemerkung", Left = 2.177559F, Top = top + 0.05F, Width = 4.55315F, Height = 0.3937007F, Style = _style };
			steuerelemente.Add(this.txtBemerkung);
			this.detail.Controls.AddRange(steuerelemente.ToArray());
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 6.768504F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.DataInitialize += new System.EventHandler(this.DW_DataInitialize);
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.DW_FetchData);
		}
		#endregion

		private PageHeader pageHeader;
		private Detail detail;
		private PageFooter pageFooter;
		private TextBox txtDurchmesser;
		private TextBox txtBemerkung;
	}
}
