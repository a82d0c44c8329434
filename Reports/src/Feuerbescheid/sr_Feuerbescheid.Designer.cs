namespace Reports.Feuerbescheid
{
    /// <summary>
    /// Summary description for Feuerbescheid.
    /// </summary>
    partial class sr_Feuerbescheid
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAbsender;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAbsender;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subCALBELORKopf;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghEmpfaenger;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfEmpfaenger;

        private GrapeCity.ActiveReports.SectionReportModel.Shape shpAnschrift;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shpRgNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxAnrede;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxStrasse;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxOrt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxAbsender;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxZusatz;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKdNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKdNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRgDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblFuer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStandort;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKreis;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKehrbezirk;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfTextVor;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghTextVor;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfTextVor;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghPositionen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfPositionen;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox PositivBemerkung;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox RtfTextNach;
        private GrapeCity.ActiveReports.SectionReportModel.Picture pctUnterschrift;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxDatum;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo tbxSeite;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxPageNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shpKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Line lnKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKopfObjektnr;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKopfDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxKopfObjektNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxKopfDaum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKopfStandort;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKopfFuerGebauede;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxFSB;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghRechtsbehelf;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfRechtsbehelf;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfRechtsbehelf;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subPositionen;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_Feuerbescheid));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.subPositionen = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.ghAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.subCALBELORKopf = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.tbxSeite = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.tbxPageNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shpKopf = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lnKopf = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblKopfObjektnr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblKopfDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxKopfObjektNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxKopfDaum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKopfStandort = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblKopfFuerGebauede = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxFSB = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.gfAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.tbxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pctUnterschrift = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.ghEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.shpRgNr = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtKdNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shpAnschrift = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.tbxAnrede = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxAbsender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxZusatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblKreis = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblKdNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRgDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblFuer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtStandort = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblKehrbezirk = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.gfEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.RtfTextNach = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.rtfTextVor = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.ghTextVor = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfTextVor = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.PositivBemerkung = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.ghPositionen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfPositionen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghRechtsbehelf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfRechtsbehelf = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.rtfRechtsbehelf = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKopfObjektnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKopfDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKopfObjektNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKopfDaum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKopfStandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKopfFuerGebauede)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctUnterschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKdNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAnrede)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAbsender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxZusatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKdNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRgDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKehrbezirk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subPositionen});
            this.detail.Height = 1F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // subPositionen
            // 
            this.subPositionen.CloseBorder = false;
            this.subPositionen.Height = 1F;
            this.subPositionen.Left = 0.290355F;
            this.subPositionen.Name = "subPositionen";
            this.subPositionen.Report = null;
            this.subPositionen.ReportName = "subPositionen";
            this.subPositionen.Top = 0F;
            this.subPositionen.Width = 7.017715F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0.2916667F;
            this.pageFooter.Name = "pageFooter";
            // 
            // ghAbsender
            // 
            this.ghAbsender.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subCALBELORKopf,
            this.tbxSeite,
            this.tbxPageNumber,
            this.shpKopf,
            this.lnKopf,
            this.lblKopfObjektnr,
            this.lblKopfDatum,
            this.tbxKopfObjektNr,
            this.tbxKopfDaum,
            this.txtKopfStandort,
            this.lblKopfFuerGebauede,
            this.tbxFSB});
            this.ghAbsender.DataField = "FSBAdressID";
            this.ghAbsender.Height = 1.323491F;
            this.ghAbsender.KeepTogether = true;
            this.ghAbsender.Name = "ghAbsender";
            this.ghAbsender.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.ghAbsender.Format += new System.EventHandler(this.ghAbsender_Format);
            this.ghAbsender.BeforePrint += new System.EventHandler(this.ghAbsender_BeforePrint);
            // 
            // subCALBELORKopf
            // 
            this.subCALBELORKopf.CloseBorder = false;
            this.subCALBELORKopf.Height = 1.24685F;
            this.subCALBELORKopf.Left = 0.3661417F;
            this.subCALBELORKopf.Name = "subCALBELORKopf";
            this.subCALBELORKopf.Report = null;
            this.subCALBELORKopf.ReportName = "subCALBELORKopf";
            this.subCALBELORKopf.Top = 0F;
            this.subCALBELORKopf.Width = 7.081496F;
            // 
            // tbxSeite
            // 
            this.tbxSeite.FormatString = "Seite {PageNumber} von {PageCount}";
            this.tbxSeite.Height = 0.1771653F;
            this.tbxSeite.Left = 6.007874F;
            this.tbxSeite.Name = "tbxSeite";
            this.tbxSeite.Style = "color: Black; font-size: 9pt; text-align: left; vertical-align: middle";
            this.tbxSeite.SummaryGroup = "ghAbsender";
            this.tbxSeite.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.tbxSeite.Top = 0.07874016F;
            this.tbxSeite.Width = 1.916142F;
            // 
            // tbxPageNumber
            // 
            this.tbxPageNumber.CanShrink = true;
            this.tbxPageNumber.Height = 0.2F;
            this.tbxPageNumber.Left = 4.040158F;
            this.tbxPageNumber.Name = "tbxPageNumber";
            this.tbxPageNumber.Style = "text-justify: auto";
            this.tbxPageNumber.SummaryGroup = "ghAbsender";
            this.tbxPageNumber.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.tbxPageNumber.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
            this.tbxPageNumber.Text = "1";
            this.tbxPageNumber.Top = 0F;
            this.tbxPageNumber.Visible = false;
            this.tbxPageNumber.Width = 0.257874F;
            // 
            // shpKopf
            // 
            this.shpKopf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shpKopf.Height = 0.990945F;
            this.shpKopf.Left = 4.709843F;
            this.shpKopf.Name = "shpKopf";
            this.shpKopf.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shpKopf.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.shpKopf.Top = 0.2559055F;
            this.shpKopf.Visible = false;
            this.shpKopf.Width = 2.674016F;
            // 
            // lnKopf
            // 
            this.lnKopf.Height = 0F;
            this.lnKopf.Left = 4.709843F;
            this.lnKopf.LineWeight = 1F;
            this.lnKopf.Name = "lnKopf";
            this.lnKopf.Top = 0.7031497F;
            this.lnKopf.Visible = false;
            this.lnKopf.Width = 2.675983F;
            this.lnKopf.X1 = 4.709843F;
            this.lnKopf.X2 = 7.385826F;
            this.lnKopf.Y1 = 0.7031497F;
            this.lnKopf.Y2 = 0.7031497F;
            // 
            // lblKopfObjektnr
            // 
            this.lblKopfObjektnr.Height = 0.2083333F;
            this.lblKopfObjektnr.HyperLink = null;
            this.lblKopfObjektnr.Left = 4.74252F;
            this.lblKopfObjektnr.Name = "lblKopfObjektnr";
            this.lblKopfObjektnr.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.lblKopfObjektnr.Text = "Objekt Nr.";
            this.lblKopfObjektnr.Top = 0.2952756F;
            this.lblKopfObjektnr.Visible = false;
            this.lblKopfObjektnr.Width = 1.093701F;
            // 
            // lblKopfDatum
            // 
            this.lblKopfDatum.Height = 0.2082677F;
            this.lblKopfDatum.HyperLink = null;
            this.lblKopfDatum.Left = 4.74252F;
            this.lblKopfDatum.Name = "lblKopfDatum";
            this.lblKopfDatum.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.lblKopfDatum.Text = "Datum";
            this.lblKopfDatum.Top = 0.5027556F;
            this.lblKopfDatum.Visible = false;
            this.lblKopfDatum.Width = 1.093701F;
            // 
            // tbxKopfObjektNr
            // 
            this.tbxKopfObjektNr.DataField = "DispNr";
            this.tbxKopfObjektNr.Height = 0.2082677F;
            this.tbxKopfObjektNr.Left = 5.989368F;
            this.tbxKopfObjektNr.MultiLine = false;
            this.tbxKopfObjektNr.Name = "tbxKopfObjektNr";
            this.tbxKopfObjektNr.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.tbxKopfObjektNr.Text = null;
            this.tbxKopfObjektNr.Top = 0.2944881F;
            this.tbxKopfObjektNr.Visible = false;
            this.tbxKopfObjektNr.Width = 1.312205F;
            // 
            // tbxKopfDaum
            // 
            this.tbxKopfDaum.CanGrow = false;
            this.tbxKopfDaum.DataField = "datum";
            this.tbxKopfDaum.Height = 0.2082677F;
            this.tbxKopfDaum.Left = 5.989368F;
            this.tbxKopfDaum.MultiLine = false;
            this.tbxKopfDaum.Name = "tbxKopfDaum";
            this.tbxKopfDaum.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.tbxKopfDaum.Text = null;
            this.tbxKopfDaum.Top = 0.5027556F;
            this.tbxKopfDaum.Visible = false;
            this.tbxKopfDaum.Width = 1.312205F;
            // 
            // txtKopfStandort
            // 
            this.txtKopfStandort.CanGrow = false;
            this.txtKopfStandort.Height = 0.3677171F;
            this.txtKopfStandort.Left = 4.74252F;
            this.txtKopfStandort.Name = "txtKopfStandort";
            this.txtKopfStandort.Style = "vertical-align: top; ddo-font-vertical: none";
            this.txtKopfStandort.Text = null;
            this.txtKopfStandort.Top = 0.8791335F;
            this.txtKopfStandort.Visible = false;
            this.txtKopfStandort.Width = 2.559055F;
            // 
            // lblKopfFuerGebauede
            // 
            this.lblKopfFuerGebauede.Height = 0.1770833F;
            this.lblKopfFuerGebauede.HyperLink = null;
            this.lblKopfFuerGebauede.Left = 4.74252F;
            this.lblKopfFuerGebauede.Name = "lblKopfFuerGebauede";
            this.lblKopfFuerGebauede.Style = "font-size: 9pt; font-style: italic; ddo-char-set: 1";
            this.lblKopfFuerGebauede.Text = "für Gebäude:";
            this.lblKopfFuerGebauede.Top = 0.7216536F;
            this.lblKopfFuerGebauede.Visible = false;
            this.lblKopfFuerGebauede.Width = 1.082677F;
            // 
            // tbxFSB
            // 
            this.tbxFSB.CanGrow = false;
            this.tbxFSB.Height = 0.1771654F;
            this.tbxFSB.Left = 4.709843F;
            this.tbxFSB.MultiLine = false;
            this.tbxFSB.Name = "tbxFSB";
            this.tbxFSB.Style = "font-size: 9pt; vertical-align: middle";
            this.tbxFSB.Text = "Feuerstättenbescheid";
            this.tbxFSB.Top = 0.07874016F;
            this.tbxFSB.Width = 1.299213F;
            // 
            // gfAbsender
            // 
            this.gfAbsender.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbxDatum,
            this.pctUnterschrift,
            this.label12,
            this.label3,
            this.line3});
            this.gfAbsender.Height = 1.489583F;
            this.gfAbsender.KeepTogether = true;
            this.gfAbsender.Name = "gfAbsender";
            // 
            // tbxDatum
            // 
            this.tbxDatum.Height = 0.2F;
            this.tbxDatum.Left = 0.3661417F;
            this.tbxDatum.Name = "tbxDatum";
            this.tbxDatum.Style = "font-size: 9pt; vertical-align: bottom";
            this.tbxDatum.Text = null;
            this.tbxDatum.Top = 1.016929F;
            this.tbxDatum.Width = 1F;
            // 
            // pctUnterschrift
            // 
            this.pctUnterschrift.BackColor = System.Drawing.Color.White;
            this.pctUnterschrift.DataField = "picUnterschrift";
            this.pctUnterschrift.Height = 1.120079F;
            this.pctUnterschrift.ImageData = null;
            this.pctUnterschrift.Left = 1.771654F;
            this.pctUnterschrift.Name = "pctUnterschrift";
            this.pctUnterschrift.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.pctUnterschrift.Top = 0.3279528F;
            this.pctUnterschrift.Width = 2.952756F;
            // 
            // label12
            // 
            this.label12.Height = 0.1791341F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.3661417F;
            this.label12.Name = "label12";
            this.label12.Style = "font-size: 8pt; font-weight: normal; vertical-align: middle";
            this.label12.Text = "Datum                                                          Unterschrift";
            this.label12.Top = 1.224803F;
            this.label12.Width = 4.006693F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.3661417F;
            this.label3.Name = "label3";
            this.label3.Style = "";
            this.label3.Text = "Mit freundlichen Grüßen";
            this.label3.Top = 0F;
            this.label3.Width = 4.06811F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.3661417F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 1.21378F;
            this.line3.Width = 4.358268F;
            this.line3.X1 = 0.3661417F;
            this.line3.X2 = 4.72441F;
            this.line3.Y1 = 1.21378F;
            this.line3.Y2 = 1.21378F;
            // 
            // ghEmpfaenger
            // 
            this.ghEmpfaenger.CanGrow = false;
            this.ghEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shpRgNr,
            this.txtKdNr,
            this.shpAnschrift,
            this.tbxAnrede,
            this.tbxName,
            this.tbxStrasse,
            this.tbxOrt,
            this.tbxAbsender,
            this.tbxZusatz,
            this.lblKreis,
            this.lblKdNr,
            this.txtRgDatum,
            this.lblDatum,
            this.lblFuer,
            this.txtStandort,
            this.lblKehrbezirk,
            this.line2,
            this.line1});
            this.ghEmpfaenger.DataField = "FSBAdressID";
            this.ghEmpfaenger.Height = 1.968504F;
            this.ghEmpfaenger.Name = "ghEmpfaenger";
            this.ghEmpfaenger.Format += new System.EventHandler(this.ghEmpfaenger_Format);
            // 
            // shpRgNr
            // 
            this.shpRgNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shpRgNr.Height = 1.76378F;
            this.shpRgNr.Left = 4.709844F;
            this.shpRgNr.Name = "shpRgNr";
            this.shpRgNr.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shpRgNr.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.shpRgNr.Top = 0.03149605F;
            this.shpRgNr.Width = 2.674016F;
            // 
            // txtKdNr
            // 
            this.txtKdNr.DataField = "DispNr";
            this.txtKdNr.Height = 0.2082677F;
            this.txtKdNr.Left = 6.003937F;
            this.txtKdNr.MultiLine = false;
            this.txtKdNr.Name = "txtKdNr";
            this.txtKdNr.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.txtKdNr.Text = null;
            this.txtKdNr.Top = 0.5570866F;
            this.txtKdNr.Width = 1.312205F;
            // 
            // shpAnschrift
            // 
            this.shpAnschrift.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shpAnschrift.Height = 1.76378F;
            this.shpAnschrift.Left = 0.3661418F;
            this.shpAnschrift.Name = "shpAnschrift";
            this.shpAnschrift.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shpAnschrift.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.shpAnschrift.Top = 0.03149607F;
            this.shpAnschrift.Visible = false;
            this.shpAnschrift.Width = 3.144488F;
            // 
            // tbxAnrede
            // 
            this.tbxAnrede.DataField = "FSBAdresse.Anrede";
            this.tbxAnrede.Height = 0.1574803F;
            this.tbxAnrede.Left = 0.6023622F;
            this.tbxAnrede.Name = "tbxAnrede";
            this.tbxAnrede.Style = "vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxAnrede.Text = null;
            this.tbxAnrede.Top = 0.8503938F;
            this.tbxAnrede.Width = 3.625197F;
            // 
            // tbxName
            // 
            this.tbxName.DataField = "FSBAdresse.Name";
            this.tbxName.Height = 0.1574803F;
            this.tbxName.Left = 0.6023625F;
            this.tbxName.Name = "tbxName";
            this.tbxName.Style = "text-justify: auto; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: n" +
    "owrap";
            this.tbxName.Text = null;
            this.tbxName.Top = 1.007875F;
            this.tbxName.Width = 3.625197F;
            // 
            // tbxStrasse
            // 
            this.tbxStrasse.DataField = "FSBAdresse.Strasse";
            this.tbxStrasse.Height = 0.1574803F;
            this.tbxStrasse.Left = 0.6023625F;
            this.tbxStrasse.Name = "tbxStrasse";
            this.tbxStrasse.Style = "vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxStrasse.Text = null;
            this.tbxStrasse.Top = 1.322834F;
            this.tbxStrasse.Width = 3.625197F;
            // 
            // tbxOrt
            // 
            this.tbxOrt.DataField = "FSBAdresse.Ort";
            this.tbxOrt.Height = 0.1574803F;
            this.tbxOrt.Left = 0.6023625F;
            this.tbxOrt.Name = "tbxOrt";
            this.tbxOrt.Style = "font-weight: normal; vertical-align: middle; white-space: nowrap; ddo-char-set: 1" +
    "; ddo-wrap-mode: nowrap";
            this.tbxOrt.Text = null;
            this.tbxOrt.Top = 1.480316F;
            this.tbxOrt.Width = 3.625197F;
            // 
            // tbxAbsender
            // 
            this.tbxAbsender.CanGrow = false;
            this.tbxAbsender.DataField = "CALBELORBriefzeile";
            this.tbxAbsender.Height = 0.2133858F;
            this.tbxAbsender.Left = 0.6023625F;
            this.tbxAbsender.Name = "tbxAbsender";
            this.tbxAbsender.Style = "font-size: 7pt; text-decoration: none";
            this.tbxAbsender.Text = null;
            this.tbxAbsender.Top = 0.1311024F;
            this.tbxAbsender.Width = 2.768504F;
            // 
            // tbxZusatz
            // 
            this.tbxZusatz.DataField = "Name2";
            this.tbxZusatz.Height = 0.1574803F;
            this.tbxZusatz.Left = 0.6023625F;
            this.tbxZusatz.Name = "tbxZusatz";
            this.tbxZusatz.Style = "vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxZusatz.Text = null;
            this.tbxZusatz.Top = 1.165354F;
            this.tbxZusatz.Width = 3.625197F;
            // 
            // lblKreis
            // 
            this.lblKreis.Height = 0.1968504F;
            this.lblKreis.HyperLink = null;
            this.lblKreis.Left = 4.757087F;
            this.lblKreis.Name = "lblKreis";
            this.lblKreis.Style = "font-size: 9pt; font-weight: normal; vertical-align: top; ddo-char-set: 1";
            this.lblKreis.Text = "Kreis";
            this.lblKreis.Top = 0.1181102F;
            this.lblKreis.Width = 2.559055F;
            // 
            // lblKdNr
            // 
            this.lblKdNr.Height = 0.2083333F;
            this.lblKdNr.HyperLink = null;
            this.lblKdNr.Left = 4.757088F;
            this.lblKdNr.Name = "lblKdNr";
            this.lblKdNr.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.lblKdNr.Text = "Objekt Nr.";
            this.lblKdNr.Top = 0.5578741F;
            this.lblKdNr.Width = 1.093701F;
            // 
            // txtRgDatum
            // 
            this.txtRgDatum.CanGrow = false;
            this.txtRgDatum.DataField = "datum";
            this.txtRgDatum.Height = 0.2082677F;
            this.txtRgDatum.Left = 6.003937F;
            this.txtRgDatum.MultiLine = false;
            this.txtRgDatum.Name = "txtRgDatum";
            this.txtRgDatum.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.txtRgDatum.Text = null;
            this.txtRgDatum.Top = 0.7653542F;
            this.txtRgDatum.Width = 1.312205F;
            // 
            // lblDatum
            // 
            this.lblDatum.Height = 0.2082677F;
            this.lblDatum.HyperLink = null;
            this.lblDatum.Left = 4.757088F;
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.lblDatum.Text = "Datum";
            this.lblDatum.Top = 0.7653542F;
            this.lblDatum.Width = 1.093701F;
            // 
            // lblFuer
            // 
            this.lblFuer.Height = 0.1770833F;
            this.lblFuer.HyperLink = null;
            this.lblFuer.Left = 4.757088F;
            this.lblFuer.Name = "lblFuer";
            this.lblFuer.Style = "font-size: 9pt; font-style: italic; ddo-char-set: 1";
            this.lblFuer.Text = "für Gebäude:";
            this.lblFuer.Top = 0.9842521F;
            this.lblFuer.Width = 1.082677F;
            // 
            // txtStandort
            // 
            this.txtStandort.CanGrow = false;
            this.txtStandort.Height = 0.5972441F;
            this.txtStandort.Left = 4.757088F;
            this.txtStandort.Name = "txtStandort";
            this.txtStandort.Style = "vertical-align: top; ddo-font-vertical: none";
            this.txtStandort.Text = null;
            this.txtStandort.Top = 1.141732F;
            this.txtStandort.Width = 2.559055F;
            // 
            // lblKehrbezirk
            // 
            this.lblKehrbezirk.Height = 0.1968504F;
            this.lblKehrbezirk.HyperLink = null;
            this.lblKehrbezirk.Left = 4.757087F;
            this.lblKehrbezirk.Name = "lblKehrbezirk";
            this.lblKehrbezirk.Style = "font-size: 9pt; font-style: normal; ddo-char-set: 1";
            this.lblKehrbezirk.Text = "Kehrbezirks-Nr.:";
            this.lblKehrbezirk.Top = 0.3149606F;
            this.lblKehrbezirk.Width = 2.559056F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 4.70748F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.9842521F;
            this.line2.Width = 2.675986F;
            this.line2.X1 = 4.70748F;
            this.line2.X2 = 7.383466F;
            this.line2.Y1 = 0.9842521F;
            this.line2.Y2 = 0.9842521F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 4.705906F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.5570866F;
            this.line1.Width = 2.675983F;
            this.line1.X1 = 4.705906F;
            this.line1.X2 = 7.381889F;
            this.line1.Y1 = 0.5570866F;
            this.line1.Y2 = 0.5570866F;
            // 
            // gfEmpfaenger
            // 
            this.gfEmpfaenger.CanShrink = true;
            this.gfEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.RtfTextNach});
            this.gfEmpfaenger.Height = 0.6458333F;
            this.gfEmpfaenger.Name = "gfEmpfaenger";
            // 
            // RtfTextNach
            // 
            this.RtfTextNach.AutoReplaceFields = true;
            this.RtfTextNach.CanShrink = true;
            this.RtfTextNach.DataField = "TextNach";
            this.RtfTextNach.Font = new System.Drawing.Font("Arial", 10F);
            this.RtfTextNach.Height = 0.729134F;
            this.RtfTextNach.Left = 0.3661417F;
            this.RtfTextNach.Name = "RtfTextNach";
            this.RtfTextNach.RTF = resources.GetString("RtfTextNach.RTF");
            this.RtfTextNach.Top = 0F;
            this.RtfTextNach.Width = 7.028347F;
            // 
            // rtfTextVor
            // 
            this.rtfTextVor.AutoReplaceFields = true;
            this.rtfTextVor.CanShrink = true;
            this.rtfTextVor.DataField = "TextVor";
            this.rtfTextVor.Font = new System.Drawing.Font("Arial", 10F);
            this.rtfTextVor.Height = 1.5F;
            this.rtfTextVor.Left = 0.3661417F;
            this.rtfTextVor.Name = "rtfTextVor";
            this.rtfTextVor.RTF = resources.GetString("rtfTextVor.RTF");
            this.rtfTextVor.Top = 0F;
            this.rtfTextVor.Width = 7.015749F;
            // 
            // ghTextVor
            // 
            this.ghTextVor.CanShrink = true;
            this.ghTextVor.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.rtfTextVor});
            this.ghTextVor.DataField = "FSBAdressID";
            this.ghTextVor.Height = 1.510417F;
            this.ghTextVor.Name = "ghTextVor";
            // 
            // gfTextVor
            // 
            this.gfTextVor.CanShrink = true;
            this.gfTextVor.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.PositivBemerkung});
            this.gfTextVor.Height = 0.21875F;
            this.gfTextVor.Name = "gfTextVor";
            // 
            // PositivBemerkung
            // 
            this.PositivBemerkung.AutoReplaceFields = true;
            this.PositivBemerkung.Font = new System.Drawing.Font("Arial", 10F);
            this.PositivBemerkung.Height = 0.1968504F;
            this.PositivBemerkung.Left = 0.3661417F;
            this.PositivBemerkung.Name = "PositivBemerkung";
            this.PositivBemerkung.RTF = resources.GetString("PositivBemerkung.RTF");
            this.PositivBemerkung.Top = 0F;
            this.PositivBemerkung.Width = 7.028346F;
            // 
            // ghPositionen
            // 
            this.ghPositionen.DataField = "FSBAdressID";
            this.ghPositionen.Height = 0F;
            this.ghPositionen.Name = "ghPositionen";
            // 
            // gfPositionen
            // 
            this.gfPositionen.Height = 0F;
            this.gfPositionen.Name = "gfPositionen";
            // 
            // ghRechtsbehelf
            // 
            this.ghRechtsbehelf.DataField = "FSBAdressID";
            this.ghRechtsbehelf.Height = 0F;
            this.ghRechtsbehelf.Name = "ghRechtsbehelf";
            this.ghRechtsbehelf.Visible = false;
            // 
            // gfRechtsbehelf
            // 
            this.gfRechtsbehelf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.rtfRechtsbehelf});
            this.gfRechtsbehelf.Height = 0.7291667F;
            this.gfRechtsbehelf.Name = "gfRechtsbehelf";
            this.gfRechtsbehelf.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // rtfRechtsbehelf
            // 
            this.rtfRechtsbehelf.AutoReplaceFields = true;
            this.rtfRechtsbehelf.CanShrink = true;
            this.rtfRechtsbehelf.DataField = "TextHinweis";
            this.rtfRechtsbehelf.Font = new System.Drawing.Font("Arial", 10F);
            this.rtfRechtsbehelf.Height = 0.729134F;
            this.rtfRechtsbehelf.Left = 0.3661417F;
            this.rtfRechtsbehelf.Name = "rtfRechtsbehelf";
            this.rtfRechtsbehelf.RTF = resources.GetString("rtfRechtsbehelf.RTF");
            this.rtfRechtsbehelf.Top = 0F;
            this.rtfRechtsbehelf.Width = 7.028347F;
            // 
            // sr_Feuerbescheid
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.598425F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghRechtsbehelf);
            this.Sections.Add(this.ghAbsender);
            this.Sections.Add(this.ghEmpfaenger);
            this.Sections.Add(this.ghTextVor);
            this.Sections.Add(this.ghPositionen);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfPositionen);
            this.Sections.Add(this.gfTextVor);
            this.Sections.Add(this.gfEmpfaenger);
            this.Sections.Add(this.gfAbsender);
            this.Sections.Add(this.gfRechtsbehelf);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
            "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
            "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_Feuerbescheid_FetchData);
            this.ReportStart += new System.EventHandler(this.Feuerbescheid_ReportStart);
            this.PageEnd += new System.EventHandler(this.sr_Feuerbescheid_PageEnd);
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKopfObjektnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKopfDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKopfObjektNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKopfDaum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKopfStandort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKopfFuerGebauede)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctUnterschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKdNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAnrede)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStrasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAbsender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxZusatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKdNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRgDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKehrbezirk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
