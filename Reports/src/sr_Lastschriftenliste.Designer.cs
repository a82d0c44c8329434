namespace Reports
{
    partial class sr_Lastschriftenliste
	{
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

		#region ActiveReport Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxKassenbuch;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAuftrag;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAuftrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAuftraggeber;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAgIban;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBezahlinfo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblGlaeubiger;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKdId;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKundenname;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRechnung;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblVerwendung;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAuftrag;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo tbxSeite;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxAuftraggeber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxIban;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxInfo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxGlaeubiger;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxKundenId;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxVerwendung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxErstelltAm;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_Lastschriftenliste));
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.tbxKassenbuch = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.tbxKundenId = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxVerwendung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.tbxSeite = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.ghAuftrag = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblAuftraggeber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAgIban = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblBezahlinfo = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblGlaeubiger = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblKdId = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblKundenname = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblRechnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblVerwendung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblAuftrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxAuftraggeber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxIban = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxInfo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxGlaeubiger = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxErstelltAm = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.gfAuftrag = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKassenbuch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKundenId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVerwendung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAuftraggeber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAgIban)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBezahlinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGlaeubiger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKdId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKundenname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVerwendung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAuftrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAuftraggeber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIban)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxGlaeubiger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxErstelltAm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.tbxKassenbuch});
            this.pageHeader.Height = 0.4687502f;
            this.pageHeader.Name = "pageHeader";
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.SteelBlue;
            this.shape1.Height = 0.4374016f;
            this.shape1.Left = 0F;
            this.shape1.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.shape1.LineWeight = 0F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape1.Top = 0F;
            this.shape1.Width = 10.62992F;
            // 
            // tbxKassenbuch
            // 
            this.tbxKassenbuch.Height = 0.2F;
            this.tbxKassenbuch.Left = 4.585825F;
            this.tbxKassenbuch.Name = "tbxKassenbuch";
            this.tbxKassenbuch.Style = "color: White; font-family: Arial; font-size: 14pt; font-weight: bold; text-align" +
    ": center";
            this.tbxKassenbuch.Text = "Lastschriften";
            this.tbxKassenbuch.Top = 0.1187009F;
            this.tbxKassenbuch.Width = 1.458268F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape3,
            this.tbxKundenId,
            this.tbxName,
            this.textBox1,
            this.tbxVerwendung,
            this.tbxBetrag});
            this.detail.Height = 0.1875F;
            this.detail.Name = "detail";
            // 
            // shape3
            // 
            this.shape3.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.shape3.Height = 0.1968504F;
            this.shape3.Left = 0F;
            this.shape3.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.shape3.LineWeight = 0F;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape3.Top = 0F;
            this.shape3.Width = 10.62992F;
            // 
            // tbxKundenId
            // 
            this.tbxKundenId.DataField = "MandatID";
            this.tbxKundenId.Height = 0.1598425F;
            this.tbxKundenId.Left = 0.1574803F;
            this.tbxKundenId.Name = "tbxKundenId";
            this.tbxKundenId.Style = "font-size: 9pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxKundenId.Text = "textBox1";
            this.tbxKundenId.Top = 0.01968504F;
            this.tbxKundenId.Width = 1F;
            // 
            // tbxName
            // 
            this.tbxName.DataField = "KundenName";
            this.tbxName.Height = 0.165748F;
            this.tbxName.Left = 1.301968F;
            this.tbxName.Name = "tbxName";
            this.tbxName.Style = "font-size: 9pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxName.Text = "textBox1";
            this.tbxName.Top = 0.01968504F;
            this.tbxName.Width = 1.801969F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Kundenidentifikation";
            this.textBox1.Height = 0.1598425F;
            this.textBox1.Left = 3.361811F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 9pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.textBox1.Text = null;
            this.textBox1.Top = 0.01968504F;
            this.textBox1.Width = 1.801969F;
            // 
            // tbxVerwendung
            // 
            this.tbxVerwendung.DataField = "Verwendungszweck";
            this.tbxVerwendung.Height = 0.1598425F;
            this.tbxVerwendung.Left = 5.288977F;
            this.tbxVerwendung.Name = "tbxVerwendung";
            this.tbxVerwendung.Style = "font-size: 9pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxVerwendung.Text = "textBox2";
            this.tbxVerwendung.Top = 0.01968504F;
            this.tbxVerwendung.Width = 3.551969F;
            // 
            // tbxBetrag
            // 
            this.tbxBetrag.DataField = "Betrag";
            this.tbxBetrag.Height = 0.1677165F;
            this.tbxBetrag.Left = 9.290945F;
            this.tbxBetrag.Name = "tbxBetrag";
            this.tbxBetrag.OutputFormat = resources.GetString("tbxBetrag.OutputFormat");
            this.tbxBetrag.Style = "font-size: 9pt; text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxBetrag.Text = "textBox2";
            this.tbxBetrag.Top = 0.01968504F;
            this.tbxBetrag.Width = 1F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape6,
            this.tbxSeite});
            this.pageFooter.Height = 0.6562992f;
            this.pageFooter.Name = "pageFooter";
            // 
            // shape6
            // 
            this.shape6.BackColor = System.Drawing.Color.SteelBlue;
            this.shape6.Height = 0.07283465F;
            this.shape6.Left = 0F;
            this.shape6.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.shape6.LineWeight = 0F;
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape6.Top = 0.3228346F;
            this.shape6.Width = 10.62992F;
            // 
            // tbxSeite
            // 
            this.tbxSeite.FormatString = "Seite {PageNumber} von {PageCount}";
            this.tbxSeite.Height = 0.2F;
            this.tbxSeite.Left = 9.281103F;
            this.tbxSeite.Name = "tbxSeite";
            this.tbxSeite.Style = "color: DimGray; text-align: right";
            this.tbxSeite.Top = 0.4562992F;
            this.tbxSeite.Width = 1.009842F;
            // 
            // ghAuftrag
            // 
            this.ghAuftrag.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape2,
            this.lblAuftraggeber,
            this.lblAgIban,
            this.lblBezahlinfo,
            this.lblGlaeubiger,
            this.shape4,
            this.lblKdId,
            this.lblKundenname,
            this.lblRechnung,
            this.lblVerwendung,
            this.lblBetrag,
            this.shape5,
            this.lblAuftrag,
            this.tbxAuftraggeber,
            this.tbxIban,
            this.tbxInfo,
            this.tbxGlaeubiger,
            this.textBox2,
            this.tbxErstelltAm});
            this.ghAuftrag.DataField = "Ah.AuftragId";
            this.ghAuftrag.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.ghAuftrag.Height = 1.843537F;
            this.ghAuftrag.KeepTogether = true;
            this.ghAuftrag.Name = "ghAuftrag";
            this.ghAuftrag.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.ghAuftrag.Format += new System.EventHandler(this.ghAuftrag_Format);
            // 
            // shape2
            // 
            this.shape2.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.shape2.Height = 1.062992F;
            this.shape2.Left = 0F;
            this.shape2.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.shape2.LineWeight = 0F;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape2.Top = 0.4889764F;
            this.shape2.Width = 10.62992F;
            // 
            // lblAuftraggeber
            // 
            this.lblAuftraggeber.Height = 0.2F;
            this.lblAuftraggeber.HyperLink = null;
            this.lblAuftraggeber.Left = 0.1574803F;
            this.lblAuftraggeber.Name = "lblAuftraggeber";
            this.lblAuftraggeber.Style = "font-size: 9pt";
            this.lblAuftraggeber.Text = "Auftraggeber:";
            this.lblAuftraggeber.Top = 0.6295276F;
            this.lblAuftraggeber.Width = 1F;
            // 
            // lblAgIban
            // 
            this.lblAgIban.Height = 0.2F;
            this.lblAgIban.HyperLink = null;
            this.lblAgIban.Left = 0.1574803F;
            this.lblAgIban.Name = "lblAgIban";
            this.lblAgIban.Style = "font-size: 9pt";
            this.lblAgIban.Text = "IBAN:";
            this.lblAgIban.Top = 0.8468505F;
            this.lblAgIban.Width = 1F;
            // 
            // lblBezahlinfo
            // 
            this.lblBezahlinfo.Height = 0.2F;
            this.lblBezahlinfo.HyperLink = null;
            this.lblBezahlinfo.Left = 0.1574803F;
            this.lblBezahlinfo.Name = "lblBezahlinfo";
            this.lblBezahlinfo.Style = "font-size: 9pt";
            this.lblBezahlinfo.Text = "Information:";
            this.lblBezahlinfo.Top = 1.064173F;
            this.lblBezahlinfo.Width = 1F;
            // 
            // lblGlaeubiger
            // 
            this.lblGlaeubiger.Height = 0.2F;
            this.lblGlaeubiger.HyperLink = null;
            this.lblGlaeubiger.Left = 0.1574803F;
            this.lblGlaeubiger.Name = "lblGlaeubiger";
            this.lblGlaeubiger.Style = "font-size: 9pt";
            this.lblGlaeubiger.Text = "Gläubiger:";
            this.lblGlaeubiger.Top = 1.281496F;
            this.lblGlaeubiger.Width = 1F;
            // 
            // shape4
            // 
            this.shape4.BackColor = System.Drawing.Color.SteelBlue;
            this.shape4.Height = 0.3019685F;
            this.shape4.Left = 0F;
            this.shape4.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.shape4.LineWeight = 0F;
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape4.Top = 1.541339F;
            this.shape4.Width = 10.62992F;
            // 
            // lblKdId
            // 
            this.lblKdId.Height = 0.2F;
            this.lblKdId.HyperLink = null;
            this.lblKdId.Left = 0.1574808F;
            this.lblKdId.Name = "lblKdId";
            this.lblKdId.Style = "color: White; font-size: 9pt";
            this.lblKdId.Text = "KundenID";
            this.lblKdId.Top = 1.601575F;
            this.lblKdId.Width = 0.9999995F;
            // 
            // lblKundenname
            // 
            this.lblKundenname.Height = 0.2F;
            this.lblKundenname.HyperLink = null;
            this.lblKundenname.Left = 1.301969F;
            this.lblKundenname.Name = "lblKundenname";
            this.lblKundenname.Style = "color: White; font-size: 9pt";
            this.lblKundenname.Text = "Name";
            this.lblKundenname.Top = 1.601575F;
            this.lblKundenname.Width = 1.801969F;
            // 
            // lblRechnung
            // 
            this.lblRechnung.Height = 0.2F;
            this.lblRechnung.HyperLink = null;
            this.lblRechnung.Left = 3.361811F;
            this.lblRechnung.Name = "lblRechnung";
            this.lblRechnung.Style = "color: White; font-size: 9pt";
            this.lblRechnung.Text = "Rechnungsnummer";
            this.lblRechnung.Top = 1.601575F;
            this.lblRechnung.Width = 1.801969F;
            // 
            // lblVerwendung
            // 
            this.lblVerwendung.Height = 0.2F;
            this.lblVerwendung.HyperLink = null;
            this.lblVerwendung.Left = 5.288977F;
            this.lblVerwendung.Name = "lblVerwendung";
            this.lblVerwendung.Style = "color: White; font-size: 9pt";
            this.lblVerwendung.Text = "Verwendung";
            this.lblVerwendung.Top = 1.601575F;
            this.lblVerwendung.Width = 2.166536F;
            // 
            // lblBetrag
            // 
            this.lblBetrag.Height = 0.2F;
            this.lblBetrag.HyperLink = null;
            this.lblBetrag.Left = 9.290946F;
            this.lblBetrag.Name = "lblBetrag";
            this.lblBetrag.Style = "color: White; font-size: 9pt; text-align: right";
            this.lblBetrag.Text = "Betrag";
            this.lblBetrag.Top = 1.601575F;
            this.lblBetrag.Width = 1F;
            // 
            // shape5
            // 
            this.shape5.BackColor = System.Drawing.Color.SteelBlue;
            this.shape5.Height = 0.03937008F;
            this.shape5.Left = 0F;
            this.shape5.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.shape5.LineWeight = 0F;
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape5.Top = 0.4496063F;
            this.shape5.Width = 10.62992F;
            // 
            // lblAuftrag
            // 
            this.lblAuftrag.Height = 0.2F;
            this.lblAuftrag.HyperLink = null;
            this.lblAuftrag.Left = 0.1574802F;
            this.lblAuftrag.Name = "lblAuftrag";
            this.lblAuftrag.Style = "font-size: 9pt; font-weight: normal";
            this.lblAuftrag.Text = "Auftrag Nr";
            this.lblAuftrag.Top = 0.2181103F;
            this.lblAuftrag.Width = 1F;
            // 
            // tbxAuftraggeber
            // 
            this.tbxAuftraggeber.DataField = "Auftraggeber";
            this.tbxAuftraggeber.Height = 0.2F;
            this.tbxAuftraggeber.Left = 1.301969F;
            this.tbxAuftraggeber.Name = "tbxAuftraggeber";
            this.tbxAuftraggeber.Style = "font-size: 9pt";
            this.tbxAuftraggeber.Text = "textBox1";
            this.tbxAuftraggeber.Top = 0.6295276F;
            this.tbxAuftraggeber.Width = 4.833071F;
            // 
            // tbxIban
            // 
            this.tbxIban.DataField = "AuftraggeberIBAN";
            this.tbxIban.Height = 0.2F;
            this.tbxIban.Left = 1.301969F;
            this.tbxIban.Name = "tbxIban";
            this.tbxIban.Style = "font-size: 9pt";
            this.tbxIban.Text = "textBox1";
            this.tbxIban.Top = 0.8468505F;
            this.tbxIban.Width = 4.833071F;
            // 
            // tbxInfo
            // 
            this.tbxInfo.DataField = "Bezahlungsinformation";
            this.tbxInfo.Height = 0.2F;
            this.tbxInfo.Left = 1.301969F;
            this.tbxInfo.Name = "tbxInfo";
            this.tbxInfo.Style = "font-size: 9pt";
            this.tbxInfo.Text = "textBox1";
            this.tbxInfo.Top = 1.064173F;
            this.tbxInfo.Width = 4.833071F;
            // 
            // tbxGlaeubiger
            // 
            this.tbxGlaeubiger.DataField = "Glaeubigername";
            this.tbxGlaeubiger.Height = 0.2F;
            this.tbxGlaeubiger.Left = 1.301969F;
            this.tbxGlaeubiger.Name = "tbxGlaeubiger";
            this.tbxGlaeubiger.Style = "font-size: 9pt";
            this.tbxGlaeubiger.Text = "textBox1";
            this.tbxGlaeubiger.Top = 1.281496F;
            this.tbxGlaeubiger.Width = 4.833071F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "Ah.AuftragId";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 1.301969F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-size: 9pt";
            this.textBox2.Text = "textBox2";
            this.textBox2.Top = 0.2165354F;
            this.textBox2.Width = 1F;
            // 
            // tbxErstelltAm
            // 
            this.tbxErstelltAm.Height = 0.2F;
            this.tbxErstelltAm.Left = 6.322048F;
            this.tbxErstelltAm.Name = "tbxErstelltAm";
            this.tbxErstelltAm.Style = "font-size: 9pt; text-align: right";
            this.tbxErstelltAm.Text = "textBox3";
            this.tbxErstelltAm.Top = 1.264173F;
            this.tbxErstelltAm.Width = 3.968898F;
            // 
            // gfAuftrag
            // 
            this.gfAuftrag.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape7,
            this.textBox3,
            this.label1,
            this.textBox4,
            this.textBox5,
            this.shape9});
            this.gfAuftrag.Height = 0.3645833F;
            this.gfAuftrag.KeepTogether = true;
            this.gfAuftrag.Name = "gfAuftrag";
            // 
            // shape7
            // 
            this.shape7.BackColor = System.Drawing.Color.SteelBlue;
            this.shape7.Height = 0.03937007F;
            this.shape7.Left = 0F;
            this.shape7.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.shape7.LineWeight = 0F;
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shape7.Top = 0.2917323F;
            this.shape7.Width = 10.62992F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "Betrag";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 9.364568F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "font-size: 9pt; font-weight: bold; text-align: right";
            this.textBox3.SummaryGroup = "ghAuftrag";
            this.textBox3.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox3.Text = "textBox3";
            this.textBox3.Top = 0.09173229F;
            this.textBox3.Width = 0.9263783F;
            // 
            // label1
            // 
            this.label1.Height = 0.1980315F;
            this.label1.HyperLink = null;
            this.label1.Left = 7.840945F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt; text-align: right";
            this.label1.Text = "Summe:";
            this.label1.Top = 0.09173228F;
            this.label1.Width = 1F;
            // 
            // textBox4
            // 
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 0.1574803F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Text = "Anzahl:";
            this.textBox4.Top = 0.08976378F;
            this.textBox4.Width = 0.6354332F;
            // 
            // textBox5
            // 
            this.textBox5.CountNullValues = true;
            this.textBox5.DataField = "Betrag";
            this.textBox5.Height = 0.2F;
            this.textBox5.Left = 0.8539371F;
            this.textBox5.Name = "textBox5";
            this.textBox5.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.textBox5.SummaryGroup = "ghAuftrag";
            this.textBox5.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox5.Text = "textBox5";
            this.textBox5.Top = 0.08976378F;
            this.textBox5.Width = 1F;
            // 
            // shape9
            // 
            this.shape9.BackColor = System.Drawing.Color.FromArgb(70, 130, 180);
            this.shape9.Height = 0.03149606F;
            this.shape9.Left = 0F;
            this.shape9.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.shape9.LineWeight = 0.2F;
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(0F);
            this.shape9.Top = 0F;
            this.shape9.Width = 10.62992F;
            // 
            // sr_Lastschriftenliste
            // 
            this.MasterReport = false;
            oleDBDataSource1.ConnectionString = "";
            oleDBDataSource1.SQL = "";
            this.DataSource = oleDBDataSource1;
            this.PageSettings.Margins.Bottom = 0.3937008F;
            this.PageSettings.Margins.Left = 0.3937008F;
            this.PageSettings.Margins.Right = 0.3937008F;
            this.PageSettings.Margins.Top = 0.3937008F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.62992F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghAuftrag);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfAuftrag);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norm" +
                        "al; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-s" +
                        "tyle: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.tbxKassenbuch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKundenId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVerwendung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAuftraggeber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAgIban)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBezahlinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGlaeubiger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKdId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKundenname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVerwendung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAuftrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAuftraggeber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIban)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxGlaeubiger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxErstelltAm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

		#endregion
	}
}
