namespace draneTix.Reports.Formulare.Feuerstätte
{
    using System;
    using System.Data;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.SectionReportModel;

    /// <summary>
    /// One fireplace of the site-survey form; sr_formularMain shows three side by side, from the
    /// tables "Feuer1" to "Feuer3". Filled in unbound mode like sr_SchornsteinSanierung: DataInitialize
    /// declares the fields and binds the controls, FetchData copies the first row of the table.
    /// </summary>
    public class sr_Feuerstaette : SectionReport
    {
        /// <summary>Column and label of each text line, top to bottom.</summary>
        private static readonly string[,] _felder = {
            { "art", "Art" },
            { "hersteller", "Hersteller" },
            { "brennstoff", "Brennstoff" },
            { "leistung", "Leistung (kW)" },
            { "anschluss", "Anschluss (cm)" } };

        private DataTable _dtDaten;

        public sr_Feuerstaette()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Use this constructor, because FetchData reads the table and it must not be null.
        /// </summary>
        public sr_Feuerstaette(System.Data.DataTable data)
        {
            InitializeComponent();
            _dtDaten = data;
        }

        private void sr_Feuerstaette_DataInitialize(object sender, EventArgs e)
        {
            for (int i = 0; i < _felder.GetLength(0); i++) Fields.Add(_felder[i, 0]);
            Fields.Add("raumluftunabhaengig");
        }

        private void sr_Feuerstaette_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Only row 0 is printed; with an empty table the fireplace prints blank.
            if (_dtDaten.Rows.Count > 0)
            {
                DataRow row = _dtDaten.Rows[0];
                for (int i = 0; i < _felder.GetLength(0); i++)
                    Fields[_felder[i, 0]].Value = ReportHelper.GetStringFromDataRow(row, _felder[i, 0], "");

                DatafieldToChx(row, "raumluftunabhaengig", chxRaumluftJA, chxRaumluftNEIN);
            }
        }

        /// <summary>
        /// Binds only the box that matches the answer and sets the field to true, so exactly one box
        /// prints ticked; an empty answer ticks neither.
        /// </summary>
        private void DatafieldToChx(DataRow row, string field, CheckBox ja, CheckBox nein)
        {
            string b = ReportHelper.GetBoolFromDataRowJaNein(row, field);
            if (!string.IsNullOrEmpty(b))
            {
                if (b.ToLower().Equals("true"))
                    ja.DataField = field;
                else
                    nein.DataField = field;

                Fields[field].Value = true;
            }
        }

        #region ActiveReport Designer generated code

        private const string _style = "font-family: Calibri; font-size: 8.25pt; ddo-char-set: 0";

        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader { Height = 0F, Name = "pageHeader" };
            this.detail = new Detail { Height = 1.3F, Name = "detail" };
            this.pageFooter = new PageFooter { Height = 0F, Name = "pageFooter" };
            var steuerelemente = new System.Collections.Generic.List<ARControl>();
            steuerelemente.Add(new Label { Name = "label6", Text = "Feuerstätte", Left = 0.0488189F, Top = 0F, Width = 1.2F, Height = 0.1574803F, Style = "font-family: Calibri; font-size: 8.25pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0" });
            float top = 0.1771654F;
            for (int i = 0; i < _felder.GetLength(0); i++, top += 0.1771654F)
            {
                steuerelemente.Add(new Label { Name = "lbl_" + _felder[i, 0], Text = _felder[i, 1], Left = 0.0488189F, Top = top, Width = 0.9F, Height = 0.1574803F, Style = _style });
                steuerelemente.Add(new TextBox { Name = "txt_" + _felder[i, 0], DataField = _felder[i, 0], Left = 0.97F, Top = top, Width = 1.25F, Height = 0.1574803F, Style = _style });
            }
            this.chxRaumluftJA = new CheckBox { Name = "chxRaumluftJA", Text = "JA", Left = 0.97F, Top = top, Width = 0.4F, Height = 0.1574803F, Style = _style };
            this.chxRaumluftNEIN = new CheckBox { Name = "chxRaumluftNEIN", Text = "Nein", Left = 1.4F, Top = top, Width = 0.5F, Height = 0.1574803F, Style = _style };
            steuerelemente.AddRange(new ARControl[] {
            new Label { Name = "lblRaumluft", Text = "raumluftunabh.", Left = 0.0488189F, Top = top, Width = 0.9F, Height = 0.1574803F, Style = _style },
            this.chxRaumluftJA,
            this.chxRaumluftNEIN});
            this.detail.Controls.AddRange(steuerelemente.ToArray());
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 2.25F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_Feuerstaette_FetchData);
            this.DataInitialize += new System.EventHandler(this.sr_Feuerstaette_DataInitialize);
        }
        #endregion

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private CheckBox chxRaumluftJA;
        private CheckBox chxRaumluftNEIN;
    }
}
