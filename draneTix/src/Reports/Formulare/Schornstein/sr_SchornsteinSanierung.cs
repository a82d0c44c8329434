/*
 * Fills a one-section ActiveReports chimney form from the first row of a DataTable given to the
 * constructor. DataInitialize registers the report fields and binds the text boxes and check boxes
 * to them. FetchData then copies that row's values into the fields. DatafieldToChx turns one
 * yes/no column into a tick on either the JA or the Nein check box.
 */
namespace draneTix.Reports.Formulare.Schornstein
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;

    public class sr_SchornsteinSanierung : SectionReport
    {
        /// <summary>
        /// Source rows for the form; set only by the constructor that takes a DataTable.
        /// </summary>
        private DataTable _dtDaten;

        public sr_SchornsteinSanierung()
        {
            InitializeComponent();
        }
        public sr_SchornsteinSanierung(System.Data.DataTable data)
        {
             // Required for Windows Form Designer support
            InitializeComponent();

            _dtDaten = data;
        }
        private void detail_Format(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Only row 0 is read. On an empty table no field gets a value, so the bound controls print
        /// blank.
        /// </summary>
        private void sr_SchornsteinSanierung_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (_dtDaten.Rows.Count > 0)
            {
                DataRow row = _dtDaten.Rows[0];

                if (row != null)
                {
                    // Missing text columns fall back to the empty string given as the third
                    // argument.
                    Fields["hoehe"].Value = ReportHelper.GetStringFromDataRow(row, "hoehe", "");
                    Fields["innenmass"].Value = ReportHelper.GetStringFromDataRow(row, "innenmass", "");
                    Fields["geschleift"].Value = ReportHelper.GetBoolFromDataRow(row, "geschleift");
                    Fields["abgesetzt"].Value = ReportHelper.GetBoolFromDataRow(row, "abgesetzt");
                    Fields["gerade"].Value = ReportHelper.GetBoolFromDataRow(row, "gerade");
                    Fields["wo"].Value = ReportHelper.GetStringFromDataRow(row, "wo", "");

                    // Binds the JA or Nein box at fetch time, after DataInitialize has bound the
                    // other controls.
                    DatafieldToChx(row, "doppelkamin", chxDoppelkaminJA, chxDoppelkaminNEIN);

                }
            }
        }

        private void sr_SchornsteinSanierung_DataInitialize(object sender, EventArgs e)
        {
            // Each field is registered before a control's DataField names it, so the values
            // FetchData sets reach those controls.
            Fields.Add("hoehe");
            txtHoehe.DataField = "hoehe";
            Fields.Add("innenmass");
            this.txtInnenmass.DataField = "innenmass";
            Fields.Add("geschleift");
            this.chxGeschleift.DataField = "geschleift";
            Fields.Add("abgesetzt");
            this.chxAbgesetzt.DataField = "abgesetzt";
            Fields.Add("gerade");
            this.chxGerade.DataField = "gerade";
            Fields.Add("wo");
            this.txtWo.DataField = "wo";

            Fields.Add("Doppelkamin");
        }

        /// <summary>
        /// Binds exactly one of the two boxes to the field and then sets the field to true, so only
        /// that box shows a tick. For example, "True" is lowercased to "true", so the JA box is
        /// bound and ticked, while any other non-empty value ticks Nein. On a null or empty result
        /// neither box is bound, so both stay empty.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code


        /// <summary>
        /// Designer layout: positions and sizes are in inches. This method also wires the FetchData
        /// and DataInitialize handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_SchornsteinSanierung));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtHoehe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtInnenmass = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chxGeschleift = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxAbgesetzt = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxGerade = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtWo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblDoppelkamin = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chxDoppelkaminJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxDoppelkaminNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoehe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInnenmass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxGeschleift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAbgesetzt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxGerade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDoppelkamin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDoppelkaminJA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDoppelkaminNEIN)).BeginInit();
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
            this.label6,
            this.label7,
            this.txtHoehe,
            this.label1,
            this.label5,
            this.txtInnenmass,
            this.label11,
            this.chxGeschleift,
            this.chxAbgesetzt,
            this.chxGerade,
            this.label2,
            this.txtWo,
            this.lblDoppelkamin,
            this.chxDoppelkaminJA,
            this.chxDoppelkaminNEIN});
            this.detail.Height = 0.9887467F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // label6
            // 
            this.label6.Height = 0.1771654F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.0488189F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-decoration: unde" +
    "rline; ddo-char-set: 0";
            this.label6.Text = "Schornstein";
            this.label6.Top = 0F;
            this.label6.Width = 0.9350394F;
            // 
            // label7
            // 
            this.label7.Height = 0.1724409F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.0488189F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label7.Text = "Höhe";
            this.label7.Top = 0.1968504F;
            this.label7.Width = 0.3444882F;
            // 
            // txtHoehe
            // 
            this.txtHoehe.Height = 0.1724409F;
            this.txtHoehe.Left = 0.4425197F;
            this.txtHoehe.Name = "txtHoehe";
            this.txtHoehe.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtHoehe.Text = null;
            this.txtHoehe.Top = 0.1968504F;
            this.txtHoehe.Width = 0.5169291F;
            // 
            // label1
            // 
            this.label1.Height = 0.1724409F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.9838583F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label1.Text = "m";
            this.label1.Top = 0.1968504F;
            this.label1.Width = 0.2492126F;
            // 
            // label5
            // 
            this.label5.Height = 0.1724409F;
            this.label5.HyperLink = null;
            this.label5.Left = 1.254725F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label5.Text = "Innenmaß";
            this.label5.Top = 0.1968504F;
            this.label5.Width = 0.6645669F;
            // 
            // txtInnenmass
            // 
            this.txtInnenmass.Height = 0.1724409F;
            this.txtInnenmass.Left = 1.943701F;
            this.txtInnenmass.Name = "txtInnenmass";
            this.txtInnenmass.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtInnenmass.Text = null;
            this.txtInnenmass.Top = 0.1968504F;
            this.txtInnenmass.Width = 0.5661418F;
            // 
            // label11
            // 
            this.label11.Height = 0.1724409F;
            this.label11.HyperLink = null;
            this.label11.Left = 2.534252F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label11.Text = "cm";
            this.label11.Top = 0.1968504F;
            this.label11.Width = 0.2492126F;
            // 
            // chxGeschleift
            // 
            this.chxGeschleift.Height = 0.1724409F;
            this.chxGeschleift.Left = 0.0492126F;
            this.chxGeschleift.Name = "chxGeschleift";
            this.chxGeschleift.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxGeschleift.Text = "geschleift";
            this.chxGeschleift.Top = 0.3937008F;
            this.chxGeschleift.Width = 0.7874016F;
            // 
            // chxAbgesetzt
            // 
            this.chxAbgesetzt.Height = 0.1685039F;
            this.chxAbgesetzt.Left = 0.8858268F;
            this.chxAbgesetzt.Name = "chxAbgesetzt";
            this.chxAbgesetzt.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxAbgesetzt.Text = "abgesetzt";
            this.chxAbgesetzt.Top = 0.4181103F;
            this.chxAbgesetzt.Width = 0.7874014F;
            // 
            // chxGerade
            // 
            this.chxGerade.Height = 0.1724409F;
            this.chxGerade.Left = 1.722441F;
            this.chxGerade.Name = "chxGerade";
            this.chxGerade.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxGerade.Text = "gerade";
            this.chxGerade.Top = 0.4141732F;
            this.chxGerade.Width = 0.7874014F;
            // 
            // label2
            // 
            this.label2.Height = 0.1724409F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.0492126F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label2.Text = "wo:";
            this.label2.Top = 0.5905512F;
            this.label2.Width = 0.2704724F;
            // 
            // txtWo
            // 
            this.txtWo.Height = 0.172441F;
            this.txtWo.Left = 0.4181103F;
            this.txtWo.Name = "txtWo";
            this.txtWo.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtWo.Text = null;
            this.txtWo.Top = 0.5905512F;
            this.txtWo.Width = 2.802083F;
            // 
            // lblDoppelkamin
            // 
            this.lblDoppelkamin.Height = 0.1724409F;
            this.lblDoppelkamin.HyperLink = null;
            this.lblDoppelkamin.Left = 0.0492126F;
            this.lblDoppelkamin.Name = "lblDoppelkamin";
            this.lblDoppelkamin.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.lblDoppelkamin.Text = "Doppelkamin";
            this.lblDoppelkamin.Top = 0.7874016F;
            this.lblDoppelkamin.Width = 0.8118111F;
            // 
            // chxDoppelkaminJA
            // 
            this.chxDoppelkaminJA.Height = 0.1724411F;
            this.chxDoppelkaminJA.Left = 0.91063F;
            this.chxDoppelkaminJA.Name = "chxDoppelkaminJA";
            this.chxDoppelkaminJA.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxDoppelkaminJA.Text = "JA";
            this.chxDoppelkaminJA.Top = 0.7874016F;
            this.chxDoppelkaminJA.Width = 0.3444883F;
            // 
            // chxDoppelkaminNEIN
            // 
            this.chxDoppelkaminNEIN.Height = 0.1720473F;
            this.chxDoppelkaminNEIN.Left = 1.303937F;
            this.chxDoppelkaminNEIN.Name = "chxDoppelkaminNEIN";
            this.chxDoppelkaminNEIN.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxDoppelkaminNEIN.Text = "Nein";
            this.chxDoppelkaminNEIN.Top = 0.7877953F;
            this.chxDoppelkaminNEIN.Width = 0.4429134F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // sr_SchornsteinSanierung
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 3.666535F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_SchornsteinSanierung_FetchData);
            this.DataInitialize += new System.EventHandler(this.sr_SchornsteinSanierung_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoehe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInnenmass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxGeschleift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAbgesetzt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxGerade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDoppelkamin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDoppelkaminJA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDoppelkaminNEIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// Designer-created sections and controls; InitializeComponent creates and places them.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHoehe;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtInnenmass;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxGeschleift;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAbgesetzt;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxGerade;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtWo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDoppelkamin;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxDoppelkaminJA;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxDoppelkaminNEIN;
    }
}
