/*
 * Builds the header block of a printed document as an ActiveReports section report: a logo, a
 * document-type title, a column of translated captions with colons and bound values, and a
 * recipient address box. The constructor creates the controls and translates the captions. When
 * the report runs, DataInitialize registers the fields and sizes the logo, FetchData fills the
 * logo, the address and the type, number and date fields, and the first detail Format event may
 * swap the caption block with the address box. The caller must set aktRow first, and several
 * branches read the static Klassen.PrintJobSettings values.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;

namespace draneTix.Reports
{
    /// <summary>
    /// Summary description for sr_Absender_schweiz.
    /// </summary>
    public class sr_Absender_schweiz : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Row that FetchData reads by column name: BELEGART, FREIEBELEGNR, BELEGNR and BelegDatum.
        /// A row lacking any of these columns makes the DataRow indexer throw. The recipient lines
        /// do not come from this row.
        /// </summary>
        public System.Data.DataRow aktRow;

        /// <summary>
        /// InitializeComponent has to come first because _translate reads and then overwrites the
        /// caption texts it creates.
        /// </summary>
        public sr_Absender_schweiz()
        {
            InitializeComponent();
            _translate();
        }

        /// <summary>
        /// Reachable only from inside this class; it runs the same two setup steps in the same
        /// order as the public constructor.
        /// </summary>
        private sr_Absender_schweiz(System.Data.DataTable _dtabsender)
        {
            InitializeComponent();
            _translate();
        }

        #region ActiveReport Designer generated code

       

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_Absender_schweiz));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.tbAdresse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtBelegnr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblBelegnr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblMwStNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblKnr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblLiegenschaft = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMwStNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKundennr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLiegenschaft = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBelegart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblAnsprechpartner = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtAnsprechpartner = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblGebaeudeArt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtGebaeudeArt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblEigentuemer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtEigentuemer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelegnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBelegnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMwStNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLiegenschaft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMwStNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKundennr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiegenschaft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelegart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnsprechpartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnsprechpartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGebaeudeArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGebaeudeArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEigentuemer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEigentuemer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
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
            this.tbAdresse,
            this.picLogo,
            this.txtBelegnr,
            this.lblBelegnr,
            this.lblDatum,
            this.lblMwStNr,
            this.lblKnr,
            this.lblLiegenschaft,
            this.txtDatum,
            this.txtMwStNr,
            this.txtKundennr,
            this.txtLiegenschaft,
            this.txtBelegart,
            this.lblAnsprechpartner,
            this.txtAnsprechpartner,
            this.lblGebaeudeArt,
            this.txtGebaeudeArt,
            this.lblEigentuemer,
            this.txtEigentuemer,
            this.label1,
            this.label2,
            this.label3,
            this.label5,
            this.label6,
            this.label7,
            this.label8,
            this.label9});
            this.detail.Height = 4.0255F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // tbAdresse
            // 
            this.tbAdresse.Height = 1.564F;
            this.tbAdresse.Left = 4.424F;
            this.tbAdresse.Name = "tbAdresse";
            this.tbAdresse.Style = "font-size: 11.25pt; vertical-align: top; ddo-char-set: 0";
            this.tbAdresse.Text = null;
            this.tbAdresse.Top = 1.894F;
            this.tbAdresse.Width = 2.782F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 1.183591F;
            this.picLogo.HyperLink = null;
            this.picLogo.ImageData = null;
            this.picLogo.Left = 0.221F;
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0.02440953F;
            this.picLogo.Width = 6.984819F;
            // 
            // txtBelegnr
            // 
            this.txtBelegnr.DataField = "BELEGNR";
            this.txtBelegnr.DistinctField = "";
            this.txtBelegnr.Height = 0.203F;
            this.txtBelegnr.Left = 1.337F;
            this.txtBelegnr.Name = "txtBelegnr";
            this.txtBelegnr.Style = "color: Black; font-size: 12pt; font-weight: bold; text-align: left; vertical-align" +
                ": middle; ddo-char-set: 0; ddo-font-vertical: none";
            this.txtBelegnr.SummaryGroup = "";
            this.txtBelegnr.Text = null;
            this.txtBelegnr.Top = 1.894F;
            this.txtBelegnr.Width = 2.069F;
            // 
            // lblBelegnr
            // 
            this.lblBelegnr.DataField = "";
            this.lblBelegnr.Height = 0.203F;
            this.lblBelegnr.HyperLink = null;
            this.lblBelegnr.Left = 0.221F;
            this.lblBelegnr.Name = "lblBelegnr";
            this.lblBelegnr.Style = "color: Black; font-family: Arial; font-size: 8.25pt; vertical-align: middle; dd" +
                "o-char-set: 0";
            this.lblBelegnr.Text = "BELEG_NR";
            this.lblBelegnr.Top = 1.894F;
            this.lblBelegnr.Width = 1.043F;
            // 
            // lblDatum
            // 
            this.lblDatum.DataField = "";
            this.lblDatum.Height = 0.203F;
            this.lblDatum.HyperLink = null;
            this.lblDatum.Left = 0.221F;
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Style = "color: Black; font-family: Arial; font-size: 8.25pt; vertical-align: middle; dd" +
                "o-char-set: 0";
            this.lblDatum.Text = "DATUM";
            this.lblDatum.Top = 2.097F;
            this.lblDatum.Width = 1.043F;
            // 
            // lblMwStNr
            // 
            this.lblMwStNr.DataField = "";
            this.lblMwStNr.Height = 0.203F;
            this.lblMwStNr.HyperLink = null;
            this.lblMwStNr.Left = 0.221F;
            this.lblMwStNr.Name = "lblMwStNr";
            this.lblMwStNr.Style = "color: Black; font-family: Arial; font-size: 8.25pt; vertical-align: middle; dd" +
                "o-char-set: 0";
            this.lblMwStNr.Text = "MWST_NR";
            this.lblMwStNr.Top = 2.3F;
            this.lblMwStNr.Width = 1.043F;
            // 
            // lblKnr
            // 
            this.lblKnr.DataField = "";
            this.lblKnr.Height = 0.203F;
            this.lblKnr.HyperLink = null;
            this.lblKnr.Left = 0.2210002F;
            this.lblKnr.Name = "lblKnr";
            this.lblKnr.Style = "color: Black; font-family: Arial; font-size: 8.25pt; vertical-align: middle; dd" +
                "o-char-set: 0";
            this.lblKnr.Text = "KUNDENNR";
            this.lblKnr.Top = 2.503F;
            this.lblKnr.Width = 1.043F;
            // 
            // lblLiegenschaft
            // 
            this.lblLiegenschaft.DataField = "";
            this.lblLiegenschaft.Height = 0.203F;
            this.lblLiegenschaft.HyperLink = null;
            this.lblLiegenschaft.Left = 0.2210002F;
            this.lblLiegenschaft.Name = "lblLiegenschaft";
            this.lblLiegenschaft.Style = "color: Black; font-family: Arial; font-size: 8.25pt; vertical-align: middle; dd" +
                "o-char-set: 0";
            this.lblLiegenschaft.Text = "LIEGENSCHAFT";
            this.lblLiegenschaft.Top = 2.706F;
            this.lblLiegenschaft.Width = 1.043F;
            // 
            // txtDatum
            // 
            this.txtDatum.DataField = "DATUM";
            this.txtDatum.DistinctField = "";
            this.txtDatum.Height = 0.2030001F;
            this.txtDatum.Left = 1.337F;
            this.txtDatum.Name = "txtDatum";
            this.txtDatum.Style = "color: Black; font-family: Arial; font-size: 9.75pt; text-align: left; vertical-" +
                "align: middle; ddo-char-set: 0; ddo-font-vertical: none";
            this.txtDatum.SummaryGroup = "";
            this.txtDatum.Text = null;
            this.txtDatum.Top = 2.097F;
            this.txtDatum.Width = 2.069F;
            // 
            // txtMwStNr
            // 
            this.txtMwStNr.DataField = "MWSTNR";
            this.txtMwStNr.DistinctField = "";
            this.txtMwStNr.Height = 0.2030001F;
            this.txtMwStNr.Left = 1.337F;
            this.txtMwStNr.Name = "txtMwStNr";
            this.txtMwStNr.Style = "color: Black; font-family: Arial; font-size: 9.75pt; text-align: left; vertical-" +
                "align: middle; ddo-char-set: 0; ddo-font-vertical: none";
            this.txtMwStNr.SummaryGroup = "";
            this.txtMwStNr.Text = null;
            this.txtMwStNr.Top = 2.3F;
            this.txtMwStNr.Width = 2.069F;
            // 
            // txtKundennr
            // 
            this.txtKundennr.DataField = "KNR";
            this.txtKundennr.DistinctField = "";
            this.txtKundennr.Height = 0.2029999F;
            this.txtKundennr.Left = 1.337F;
            this.txtKundennr.Name = "txtKundennr";
            this.txtKundennr.Style = "color: Black; font-family: Arial; font-size: 9.75pt; text-align: left; vertical-" +
                "align: middle; ddo-char-set: 0; ddo-font-vertical: none";
            this.txtKundennr.SummaryGroup = "";
            this.txtKundennr.Text = null;
            this.txtKundennr.Top = 2.503F;
            this.txtKundennr.Width = 2.069F;
            // 
            // txtLiegenschaft
            // 
            this.txtLiegenschaft.DataField = "LIEGENSCHAFT";
            this.txtLiegenschaft.DistinctField = "";
            this.txtLiegenschaft.Height = 0.406F;
            this.txtLiegenschaft.Left = 1.337F;
            this.txtLiegenschaft.Name = "txtLiegenschaft";
            this.txtLiegenschaft.Style = "color: Black; font-family: Arial; font-size: 9.75pt; font-weight: bold; text-al" +
                "ign: left; vertical-align: middle; ddo-char-set: 0; ddo-font-vertical: none";
            this.txtLiegenschaft.SummaryGroup = "";
            this.txtLiegenschaft.Text = null;
            this.txtLiegenschaft.Top = 2.706F;
            this.txtLiegenschaft.Width = 2.069F;
            // 
            // txtBelegart
            // 
            this.txtBelegart.DataField = "BELEGART";
            this.txtBelegart.DistinctField = "";
            this.txtBelegart.Height = 0.2291653F;
            this.txtBelegart.Left = 0.2210002F;
            this.txtBelegart.Name = "txtBelegart";
            this.txtBelegart.Style = "color: Black; font-size: 15.75pt; font-weight: bold; text-align: left; vertical-" +
                "align: middle; ddo-char-set: 0; ddo-font-vertical: none";
            this.txtBelegart.SummaryGroup = "";
            this.txtBelegart.Text = "BELEGART";
            this.txtBelegart.Top = 1.584F;
            this.txtBelegart.Width = 3.185F;
            // 
            // lblAnsprechpartner
            // 
            this.lblAnsprechpartner.DataField = "";
            this.lblAnsprechpartner.Height = 0.203F;
            this.lblAnsprechpartner.HyperLink = null;
            this.lblAnsprechpartner.Left = 0.2210002F;
            this.lblAnsprechpartner.Name = "lblAnsprechpartner";
            this.lblAnsprechpartner.Style = "color: Black; font-family: Arial; font-size: 8.25pt; vertical-align: middle; dd" +
                "o-char-set: 0";
            this.lblAnsprechpartner.Text = "ANSPRECHPARTNER";
            this.lblAnsprechpartner.Top = 3.112F;
            this.lblAnsprechpartner.Width = 1.043F;
            // 
            // txtAnsprechpartner
            // 
            this.txtAnsprechpartner.DataField = "ANSPRECHPARTNER";
            this.txtAnsprechpartner.DistinctField = "";
            this.txtAnsprechpartner.Height = 0.2029999F;
            this.txtAnsprechpartner.Left = 1.337F;
            this.txtAnsprechpartner.Name = "txtAnsprechpartner";
            this.txtAnsprechpartner.Style = "color: Black; font-family: Arial; font-size: 9.75pt; text-align: left; vertical" +
                "-align: middle; ddo-char-set: 0; ddo-font-vertical: none";
            this.txtAnsprechpartner.SummaryGroup = "";
            this.txtAnsprechpartner.Text = null;
            this.txtAnsprechpartner.Top = 3.112F;
            this.txtAnsprechpartner.Width = 2.069F;
            // 
            // lblGebaeudeArt
            // 
            this.lblGebaeudeArt.DataField = "";
            this.lblGebaeudeArt.Height = 0.203F;
            this.lblGebaeudeArt.HyperLink = null;
            this.lblGebaeudeArt.Left = 0.221F;
            this.lblGebaeudeArt.Name = "lblGebaeudeArt";
            this.lblGebaeudeArt.Style = "color: Black; font-family: Arial; font-size: 8.25pt; vertical-align: middle; dd" +
                "o-char-set: 0";
            this.lblGebaeudeArt.Text = "GEBAEUDEART";
            this.lblGebaeudeArt.Top = 3.315F;
            this.lblGebaeudeArt.Width = 1.043F;
            // 
            // txtGebaeudeArt
            // 
            this.txtGebaeudeArt.DataField = "GEBAEUDEART";
            this.txtGebaeudeArt.DistinctField = "";
            this.txtGebaeudeArt.Height = 0.2029999F;
            this.txtGebaeudeArt.Left = 1.337F;
            this.txtGebaeudeArt.Name = "txtGebaeudeArt";
            this.txtGebaeudeArt.Style = "color: Black; font-family: Arial; font-size: 9.75pt; text-align: left; vertical" +
                "-align: middle; ddo-char-set: 0; ddo-font-vertical: none";
            this.txtGebaeudeArt.SummaryGroup = "";
            this.txtGebaeudeArt.Text = null;
            this.txtGebaeudeArt.Top = 3.315F;
            this.txtGebaeudeArt.Width = 2.069F;
            // 
            // lblEigentuemer
            // 
            this.lblEigentuemer.DataField = "";
            this.lblEigentuemer.Height = 0.203F;
            this.lblEigentuemer.HyperLink = null;
            this.lblEigentuemer.Left = 0.221F;
            this.lblEigentuemer.Name = "lblEigentuemer";
            this.lblEigentuemer.Style = "color: Black; font-family: Arial; font-size: 8.25pt; vertical-align: middle; dd" +
                "o-char-set: 0";
            this.lblEigentuemer.Text = "EIGENTUEMER";
            this.lblEigentuemer.Top = 3.557F;
            this.lblEigentuemer.Width = 1.043F;
            // 
            // txtEigentuemer
            // 
            this.txtEigentuemer.CanShrink = true;
            this.txtEigentuemer.DataField = "EIGENTUEMER";
            this.txtEigentuemer.DistinctField = "";
            this.txtEigentuemer.Height = 0.203F;
            this.txtEigentuemer.Left = 1.337F;
            this.txtEigentuemer.Name = "txtEigentuemer";
            this.txtEigentuemer.Style = "color: Black; font-family: Arial; font-size: 9.75pt; text-align: left; vertical" +
                "-align: middle; ddo-char-set: 0; ddo-font-vertical: none";
            this.txtEigentuemer.SummaryGroup = "";
            this.txtEigentuemer.Text = null;
            this.txtEigentuemer.Top = 3.557F;
            this.txtEigentuemer.Width = 2.069F;
            // 
            // label1
            // 
            this.label1.Height = 0.1979167F;
            this.label1.HyperLink = null;
            this.label1.Left = 1.264F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Arial; font-size: 8.25pt; vertical-align: middle; ddo-char-set: 0";
            this.label1.Text = ":";
            this.label1.Top = 1.894F;
            this.label1.Width = 0.07333374F;
            // 
            // label2
            // 
            this.label2.Height = 0.1979167F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.264F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Arial; font-size: 8.25pt; vertical-align: middle; ddo-char-set: 0";
            this.label2.Text = ":";
            this.label2.Top = 2.102F;
            this.label2.Width = 0.07333375F;
            // 
            // label3
            // 
            this.label3.Height = 0.1979167F;
            this.label3.HyperLink = null;
            this.label3.Left = 1.264F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Arial; font-size: 8.25pt; vertical-align: middle; ddo-char-set: 0";
            this.label3.Text = ":";
            this.label3.Top = 2.3F;
            this.label3.Width = 0.07333375F;
            // 
            // label5
            // 
            this.label5.Height = 0.1979167F;
            this.label5.HyperLink = null;
            this.label5.Left = 1.261F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Arial; font-size: 8.25pt; vertical-align: middle; ddo-char-set: 0";
            this.label5.Text = ":";
            this.label5.Top = 3.557F;
            this.label5.Width = 0.07333375F;
            // 
            // label6
            // 
            this.label6.Height = 0.1979167F;
            this.label6.HyperLink = null;
            this.label6.Left = 1.261F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Arial; font-size: 8.25pt; vertical-align: middle; ddo-char-set: 0";
            this.label6.Text = ":";
            this.label6.Top = 3.315F;
            this.label6.Width = 0.07333375F;
            // 
            // label7
            // 
            this.label7.Height = 0.1979167F;
            this.label7.HyperLink = null;
            this.label7.Left = 1.261F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Arial; font-size: 8.25pt; vertical-align: middle; ddo-char-set: 0";
            this.label7.Text = ":";
            this.label7.Top = 3.117F;
            this.label7.Width = 0.07333375F;
            // 
            // label8
            // 
            this.label8.Height = 0.1979167F;
            this.label8.HyperLink = null;
            this.label8.Left = 1.261F;
            this.label8.Name = "label8";
            this.label8.Style = "font-family: Arial; font-size: 8.25pt; vertical-align: middle; ddo-char-set: 0";
            this.label8.Text = ":";
            this.label8.Top = 2.706F;
            this.label8.Width = 0.07333375F;
            // 
            // label9
            // 
            this.label9.Height = 0.1979167F;
            this.label9.HyperLink = null;
            this.label9.Left = 1.264F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Arial; font-size: 8.25pt; vertical-align: middle; ddo-char-set: 0";
            this.label9.Text = ":";
            this.label9.Top = 2.508F;
            this.label9.Width = 0.07333375F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // sr_Absender_schweiz
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.55225F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
                        "italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_Absender_FetchData);
            this.DataInitialize += new System.EventHandler(this.sr_Absender_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.tbAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelegnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBelegnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMwStNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLiegenschaft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMwStNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKundennr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiegenschaft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelegart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnsprechpartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnsprechpartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGebaeudeArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGebaeudeArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEigentuemer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEigentuemer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        /// <summary>
        /// The report adds its sections in header, detail, footer order. Header and footer have
        /// height 0, so the 4.0255 inch detail section holds every control.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBelegnr;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBelegnr;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblMwStNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKnr;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblLiegenschaft;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMwStNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKundennr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLiegenschaft;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBelegart;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAdresse;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAnsprechpartner;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnsprechpartner;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblGebaeudeArt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGebaeudeArt;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEigentuemer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEigentuemer;
        /// <summary>
        /// Colon labels, one per caption row, and their numbers do not follow row order. label1,
        /// label2 and label3 sit on the number, date and VAT rows and label9 on the customer row.
        /// Going down from there, label8, label7, label6 and label5 follow, ending at the owner
        /// row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;

        /// <summary>
        /// Sets the logo and recipient address and fills the BELEGART, BELEGNR and DATUM fields
        /// that the header text boxes bind to through DataField.
        /// </summary>
        private void sr_Absender_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            
            // With no logo value, picLogo keeps whatever visibility and image it already has.
            if (this.Fields ["Logo"].Value != null)
            {
                // Letterhead paper sent to a printer already carries the logo, so it is hidden
                // only when both settings are on.
                if (Klassen.PrintJobSettings.BriefPapier && Klassen.PrintJobSettings.anDrucker)
                {
                    this.picLogo.Visible = false;
                }
                else
                {
                    this.picLogo.Visible = true;

                    // A non-null value that is not an Image leaves the picture visible but without
                    // a new image.
                    if (this.Fields["Logo"].Value is System.Drawing.Image)
                    {
                        this.picLogo.Image = (System.Drawing.Image)this.Fields["Logo"].Value;
                    }

                }
            }

            // aktRow must be set by the caller before the report runs. If it is null, the address
            // box and the BELEGART, BELEGNR and DATUM fields are left unset.
            DataRow drow = aktRow;

            if (drow != null)
            {
                // The recipient parts come from report fields, not from aktRow, even though this
                // block runs only when aktRow is set.
                string stranrede = ReportHelper.GetStringTrimmed(this.Fields["empf_anrede"].Value);
                string strname = ReportHelper.GetStringTrimmed(this.Fields["empf_name"].Value);
                string strzusatz = ReportHelper.GetStringTrimmed(this.Fields["empf_zusatz"].Value);
                string strstrasse = ReportHelper.GetStringTrimmed(this.Fields["empf_strasse"].Value);
                string strplzort = ReportHelper.GetStringTrimmed(this.Fields["empf_plzort"].Value);

                // Empty lines are skipped so the address has no gaps. The postcode and town line
                // ends with an extra blank line.
                this.tbAdresse.Text = "";
                if (!string.IsNullOrEmpty(stranrede))
                    this.tbAdresse.Text += stranrede + "\n";
                if (!string.IsNullOrEmpty(strname))
                    this.tbAdresse.Text += strname + "\n";
                if (!string.IsNullOrEmpty(strzusatz))
                    this.tbAdresse.Text += strzusatz + "\n";
                if (!string.IsNullOrEmpty(strstrasse))
                    this.tbAdresse.Text += strstrasse + "\n";
                // Example: with only the name A and the town B filled, the text becomes
                // "A\nB\n\n". The salutation, extra line and street add nothing.
                if (!string.IsNullOrEmpty(strplzort))
                    this.tbAdresse.Text += strplzort + "\n\n";

                this.Fields["BELEGART"].Value = ReportHelper.GetStringTrimmed(drow["BELEGART"]);    
                // The free number is used only when the setting is on and FREIEBELEGNR is
                // non-empty. A DBNull value gives an empty string, so the regular BELEGNR is used
                // instead.
                if (Klassen.PrintJobSettings.freieBelegNr && !string.IsNullOrEmpty(drow["FREIEBELEGNR"].ToString()))
                {
                    this.Fields["BELEGNR"].Value = drow["FREIEBELEGNR"].ToString();  
                }
                else
                {
                    // DBNull.ToString gives an empty string, so a missing number prints as a
                    // blank.
                    this.Fields["BELEGNR"].Value = drow["BELEGNR"].ToString();  
                }
                // The column is BelegDatum but the field is DATUM, the name txtDatum binds to, so
                // renaming either side loses the date.
                this.Fields["DATUM"].Value = ReportHelper.GetStringTrimmed(drow["BelegDatum"]);
            }
        }

        /// <summary>
        /// The designer Text of each label is the lookup key. This must run after
        /// InitializeComponent and only once, or already translated text would be looked up again.
        /// </summary>
        private void _translate()
        {
            // Only the eight caption labels are translated. The colon labels, the designer text of
            // txtBelegart and the value boxes are left as they are.
            this.lblBelegnr.Text = draneTix.Klassen.Language.getString(this.lblBelegnr.Text);
            this.lblDatum.Text = draneTix.Klassen.Language.getString(this.lblDatum.Text);
            this.lblMwStNr.Text = draneTix.Klassen.Language.getString(this.lblMwStNr.Text);
            this.lblKnr.Text = draneTix.Klassen.Language.getString(this.lblKnr.Text);
            this.lblLiegenschaft.Text = draneTix.Klassen.Language.getString(this.lblLiegenschaft.Text);
            this.lblAnsprechpartner.Text = draneTix.Klassen.Language.getString(this.lblAnsprechpartner.Text);
            this.lblGebaeudeArt.Text = draneTix.Klassen.Language.getString(this.lblGebaeudeArt.Text);
            this.lblEigentuemer.Text = draneTix.Klassen.Language.getString(this.lblEigentuemer.Text);
        }

        /// <summary>
        /// Swaps the two columns: the header block moves to the address box's x position and the
        /// address box moves to the left margin. Every step reads tbAdresse.Left, so the address
        /// box has to be moved last.
        /// </summary>
        private void PositioniereEmpfaenger()
        {
            // With the designer values, every element moved in this group goes from x 0.221 to
            // 4.424, the address box's designer left.
            this.txtBelegart.Location = new System.Drawing.PointF(this.tbAdresse.Left, this.txtBelegart.Location.Y);

            this.lblBelegnr.Location = new System.Drawing.PointF(this.tbAdresse.Left, this.lblBelegnr.Location.Y);
            this.lblDatum.Location = new System.Drawing.PointF(this.tbAdresse.Left, this.lblDatum.Location.Y);
            this.lblMwStNr.Location = new System.Drawing.PointF(this.tbAdresse.Left, this.lblMwStNr.Location.Y);
            this.lblKnr.Location = new System.Drawing.PointF(this.tbAdresse.Left, this.lblKnr.Location.Y);
            this.lblLiegenschaft.Location = new System.Drawing.PointF(this.tbAdresse.Left, this.lblLiegenschaft.Location.Y);
            this.lblAnsprechpartner.Location = new System.Drawing.PointF(this.tbAdresse.Left, this.lblAnsprechpartner.Location.Y);
            this.lblGebaeudeArt.Location = new System.Drawing.PointF(this.tbAdresse.Left, this.lblGebaeudeArt.Location.Y);
            this.lblEigentuemer.Location = new System.Drawing.PointF(this.tbAdresse.Left, this.lblEigentuemer.Location.Y);


            // Each colon sits at the right edge of its label. Example: 4.424 + 1.043 = 5.467.
            this.label1.Location = new System.Drawing.PointF(this.lblBelegnr.Left + this.lblBelegnr.Width, this.label1.Location.Y);
            this.label2.Location = new System.Drawing.PointF(this.lblDatum.Left + this.lblDatum.Width, this.label2.Location.Y);
            this.label3.Location = new System.Drawing.PointF(this.lblMwStNr.Left + this.lblMwStNr.Width, this.label3.Location.Y);
            this.label9.Location = new System.Drawing.PointF(this.lblKnr.Left + this.lblKnr.Width, this.label9.Location.Y);
            this.label8.Location = new System.Drawing.PointF(this.lblLiegenschaft.Left + this.lblLiegenschaft.Width, this.label8.Location.Y);
            this.label7.Location = new System.Drawing.PointF(this.lblAnsprechpartner.Left + this.lblAnsprechpartner.Width, this.label7.Location.Y);
            this.label6.Location = new System.Drawing.PointF(this.lblGebaeudeArt.Left + this.lblGebaeudeArt.Width, this.label6.Location.Y);
            this.label5.Location = new System.Drawing.PointF(this.lblEigentuemer.Left + this.lblEigentuemer.Width, this.label5.Location.Y);



            // Each value starts right after its colon. Example: 5.467 + 0.0733 ≈ 5.540.
            this.txtBelegnr.Location = new System.Drawing.PointF(this.lblBelegnr.Left + this.lblBelegnr.Width + this.label1.Width, this.txtBelegnr.Location.Y);
            this.txtDatum.Location = new System.Drawing.PointF(this.lblDatum.Left + this.lblDatum.Width + this.label2.Width, this.txtDatum.Location.Y);
            this.txtMwStNr.Location = new System.Drawing.PointF(this.lblMwStNr.Left + this.lblMwStNr.Width + this.label3.Width, this.txtMwStNr.Location.Y);
            this.txtKundennr.Location = new System.Drawing.PointF(this.lblKnr.Left + this.lblKnr.Width + this.label9.Width, this.txtKundennr.Location.Y);
            this.txtLiegenschaft.Location = new System.Drawing.PointF(this.lblLiegenschaft.Left + this.lblLiegenschaft.Width + this.label8.Width, this.txtLiegenschaft.Location.Y);
            this.txtAnsprechpartner.Location = new System.Drawing.PointF(this.lblAnsprechpartner.Left + this.lblAnsprechpartner.Width + this.label7.Width, this.txtAnsprechpartner.Location.Y);
            this.txtGebaeudeArt.Location = new System.Drawing.PointF(this.lblGebaeudeArt.Left + this.lblGebaeudeArt.Width + this.label6.Width, this.txtGebaeudeArt.Location.Y);
            this.txtEigentuemer.Location = new System.Drawing.PointF(this.lblEigentuemer.Left + this.lblEigentuemer.Width + this.label5.Width, this.txtEigentuemer.Location.Y);

            // 0.221 is the designer left of the caption column and the logo, so the address takes
            // the place the block has just left.
            this.tbAdresse.Location = new System.Drawing.PointF(0.221F, this.tbAdresse.Location.Y);
        }
        /// <summary>
        /// The fields must exist before FetchData assigns them values. The three header fields are
        /// the DataField targets of txtBelegart, txtBelegnr and txtDatum.
        /// </summary>
        private void sr_Absender_DataInitialize(object sender, System.EventArgs e)
        {
            // These five are the inputs FetchData joins into the address lines. Nothing in this
            // class assigns them a value.
            this.Fields.Add("empf_anrede");
            this.Fields.Add("empf_name");
            this.Fields.Add("empf_zusatz");
            this.Fields.Add("empf_strasse");
            this.Fields.Add("empf_plzort");

            // FetchData writes to these three by name, and the bound text boxes read them, so they
            // must be registered before the first FetchData.
            this.Fields.Add("BELEGART");
            this.Fields.Add("BELEGNR");
            this.Fields.Add("DATUM");

            // Any value other than the three checked here keeps the designer layout, which matches
            // OBEN_QUER.
            if (Klassen.PrintJobSettings.LogoAusdruckKopf == "OBEN_QUER")
            {
                // Same size and place as the designer sets, rounded to three decimals.
                this.picLogo.Height = 1.184F;
                this.picLogo.Width = 6.985F;
                this.picLogo.Location = new System.Drawing.PointF(0.221F, 0.024F);
                this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            }

            // The setting is compared with == as an ordinal string, so case and spacing must match
            // exactly. Since one value can equal only one literal, at most one of the three blocks
            // runs.
            if (Klassen.PrintJobSettings.LogoAusdruckKopf == "LINKSOBEN")
            {
                // A small logo at the left margin. Its bottom edge at 0.024 + 1.444 = 1.468 stays
                // above the title row at 1.584.
                this.picLogo.Height = 1.444F;
                this.picLogo.Width = 1.519F;
                this.picLogo.Location = new System.Drawing.PointF(0.221F, 0.024F);
                this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            }

            if (Klassen.PrintJobSettings.LogoAusdruckKopf == "RECHTSOBEN")
            {
                // Same size as the LINKSOBEN case; only the x position differs.
                this.picLogo.Height = 1.444F;
                this.picLogo.Width = 1.519F;
                // 5.687 + 1.519 = 7.206, which puts the right edge level with the wide logo's
                // right edge (0.221 + 6.985).
                this.picLogo.Location = new System.Drawing.PointF(5.687F, 0.024F);
                this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            }
        }

        /// <summary>
        /// Kept per report instance and never reset. A second swap would read tbAdresse.Left, by
        /// then 0.221, and move the captions back to 0.221, on top of the address box that already
        /// sits there.
        /// </summary>
        private bool bEmpfaengerPositioniert = false;

        /// <summary>
        /// Hooked to detail.Format in InitializeComponent, so it fires for each detail record; the
        /// flag keeps the swap to the first time.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {
            // The designer places the recipient on the right. The swap runs only when that setting
            // is off, and only once.
            if(!Klassen.PrintJobSettings.bEmpfaenger_rechts && !bEmpfaengerPositioniert)
            {
                PositioniereEmpfaenger();
                bEmpfaengerPositioniert = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            // Disposal is left to the base SectionReport.
            base.Dispose(disposing);
        }
    }
}
