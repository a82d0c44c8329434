namespace draneTix.Reports.Formulare
{
    using System;
    using System.Data;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.SectionReportModel;

    /// <summary>
    /// Chimney block of the "dw-bau" form (new double-walled chimney), table "Schornstein". Filled in
    /// unbound mode like sr_SchornsteinSanierung: DataInitialize declares the fields and binds the
    /// controls, then FetchData copies the values from the first row of the supplied table.
    /// </summary>
    public class sr_SchornsteinDW : SectionReport
    {
        private DataTable _dtDaten;

        public sr_SchornsteinDW()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Use this constructor, because FetchData reads the table and it must not be null.
        /// </summary>
        public sr_SchornsteinDW(System.Data.DataTable data)
        {
            InitializeComponent();
            _dtDaten = data;
        }

        private void sr_SchornsteinDW_DataInitialize(object sender, EventArgs e)
        {
            Fields.Add("hoehe");
            txtHoehe.DataField = "hoehe";
            Fields.Add("durchmesser");
            txtDurchmesser.DataField = "durchmesser";
            Fields.Add("aussen");
            chxAussen.DataField = "aussen";
            Fields.Add("innen");
            chxInnen.DataField = "innen";
            Fields.Add("wo");
            txtWo.DataField = "wo";
        }

        private void sr_SchornsteinDW_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Only row 0 is printed; with an empty table the controls print blank.
            if (_dtDaten.Rows.Count > 0)
            {
                DataRow row = _dtDaten.Rows[0];
                Fields["hoehe"].Value = ReportHelper.GetStringFromDataRow(row, "hoehe", "");
                Fields["durchmesser"].Value = ReportHelper.GetStringFromDataRow(row, "durchmesser", "");
                Fields["aussen"].Value = ReportHelper.GetBoolFromDataRow(row, "aussen");
                Fields["innen"].Value = ReportHelper.GetBoolFromDataRow(row, "innen");
                Fields["wo"].Value = ReportHelper.GetStringFromDataRow(row, "wo", "");
            }
        }

        #region ActiveReport Designer generated code

        private Label neuesLabel(string name, string text, float left, float top, float width, bool fett = false)
        {
            return new Label { Name = name, Text = text, Left = left, Top = top, Width = width, Height = 0.1724409F,
                Style = "font-family: Calibri; font-size: 9.75pt; font-weight: " + (fett ? "bold; text-decoration: underline" : "normal") + "; ddo-char-set: 0" };
        }

        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader { Height = 0F, Name = "pageHeader" };
            this.detail = new Detail { Height = 0.9887467F, Name = "detail" };
            this.pageFooter = new PageFooter { Height = 0F, Name = "pageFooter" };
            this.txtHoehe = new TextBox { Name = "txtHoehe", Left = 0.4425197F, Top = 0.1968504F, Width = 0.5169291F, Height = 0.1724409F, Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0" };
            this.txtDurchmesser = new TextBox { Name = "txtDurchmesser", Left = 2.043701F, Top = 0.1968504F, Width = 0.4661418F, Height = 0.1724409F, Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0" };
            this.chxAussen = new CheckBox { Name = "chxAussen", Text = "außen", Left = 0.0492126F, Top = 0.3937008F, Width = 0.7874016F, Height = 0.1724409F, Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0" };
            this.chxInnen = new CheckBox { Name = "chxInnen", Text = "innen", Left = 0.8858268F, Top = 0.3937008F, Width = 0.7874014F, Height = 0.1724409F, Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0" };
            this.txtWo = new TextBox { Name = "txtWo", Left = 0.4181103F, Top = 0.5905512F, Width = 2.802083F, Height = 0.172441F, Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0" };
            this.detail.Controls.AddRange(new ARControl[] {
            neuesLabel("label6", "Schornstein (doppelwandig)", 0.0488189F, 0F, 2.5F, true),
            neuesLabel("label7", "Höhe", 0.0488189F, 0.1968504F, 0.3444882F),
            this.txtHoehe,
            neuesLabel("label1", "m", 0.9838583F, 0.1968504F, 0.2492126F),
            neuesLabel("label5", "Durchmesser", 1.254725F, 0.1968504F, 0.7645669F),
            this.txtDurchmesser,
            neuesLabel("label11", "cm", 2.534252F, 0.1968504F, 0.2492126F),
            this.chxAussen,
            this.chxInnen,
            neuesLabel("label2", "wo:", 0.0492126F, 0.5905512F, 0.2704724F),
            this.txtWo});
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 3.666535F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_SchornsteinDW_FetchData);
            this.DataInitialize += new System.EventHandler(this.sr_SchornsteinDW_DataInitialize);
        }
        #endregion

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private TextBox txtHoehe;
        private TextBox txtDurchmesser;
        private CheckBox chxAussen;
        private CheckBox chxInnen;
        private TextBox txtWo;
    }
}
