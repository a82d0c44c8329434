namespace Reports
{
    partial class sr_RechnungStandard : GrapeCity.ActiveReports.SectionReport
    {
        #region ActiveReport Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAbsender;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAbsender;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghEmpfaenger;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfEmpfaenger;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghLeistungsEmpf;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfLeistungsEmpf;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghPositionen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfPositionen;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghSkonto;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfSkonto;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghSumme;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfSumme;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shpAnschrift;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxAnrede;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxStrasse;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxOrt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxAbsender;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxZusatz;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shpRgNr;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBitteAngeben;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblKdNr;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRgNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRgNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKdNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRgDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblFuer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStandort;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRgBezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKopftext;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfKopf;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subCALBELORRg;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblLeistungsEmpf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeistungsEmpf;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shpLeistungsEmpf;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shpPositionen;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblLeistungsbezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAW;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEinzelEUR;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDurchf;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblStw;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAnzahl;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPara;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLangtext;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHoheitlicherText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtErwText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAW;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEinzelEUR;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDurchf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStw;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnzahl;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPara;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNettoSumme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMwstSumme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOpSumme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBruttoSumme;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shpSumme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMwstText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOpText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBruttoText;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMwst;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAWFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAWFooterH;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTermine;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSkontoText;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtfFuss;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIsLast;
        private GrapeCity.ActiveReports.SectionReportModel.Line LineSkonto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZusatzFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picCertLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLandesLogo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBank1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBank2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBank1H;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBank2H;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbDispNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbInterneNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbKdNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbRgNr;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subUeberweisung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBrutto;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sr_RechnungStandard));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtLangtext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHoheitlicherText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtErwText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAW = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEinzelEUR = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDurchf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStw = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAnzahl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPara = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxBrutto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.subUeberweisung = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.ghAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.subCALBELORRg = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.gfAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtBank1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picCertLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.picLandesLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtBank2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBank1H = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBank2H = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.ghEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.shpRgNr = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shpAnschrift = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.tbxAnrede = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxAbsender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxZusatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblBitteAngeben = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblKdNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblRgNr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtRgNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKdNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRgDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblFuer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtStandort = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRgBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKopftext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfKopf = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.gfEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtZusatzFuss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.ghLeistungsEmpf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblLeistungsEmpf = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtLeistungsEmpf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shpLeistungsEmpf = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.gfLeistungsEmpf = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghPositionen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.shpPositionen = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblLeistungsbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblBetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAW = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEinzelEUR = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDurchf = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblStw = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAnzahl = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPara = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbDispNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbInterneNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbKdNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbRgNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.gfPositionen = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghSkonto = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfSkonto = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtSkontoText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtfFuss = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.txtIsLast = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.LineSkonto = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.ghSumme = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfSumme = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.shpSumme = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtNettoSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMwstSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOpSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBruttoSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMwstText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOpText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBruttoText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMwst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAWFooter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAWFooterH = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTermine = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtLangtext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoheitlicherText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtErwText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEinzelEUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDurchf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBrutto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCertLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLandesLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank1H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank2H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAnrede)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAbsender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxZusatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBitteAngeben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKdNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRgNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRgNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKdNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRgDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRgBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKopftext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatzFuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLeistungsEmpf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeistungsEmpf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLeistungsbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEinzelEUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDurchf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDispNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInterneNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbKdNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRgNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkontoText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNettoSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMwstSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBruttoSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMwstText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBruttoText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMwst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAWFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAWFooterH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermine)).BeginInit();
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
            this.txtLangtext,
            this.txtHoheitlicherText,
            this.txtErwText,
            this.txtBetrag,
            this.txtAW,
            this.txtEinzelEUR,
            this.txtDurchf,
            this.txtStw,
            this.txtAnzahl,
            this.txtPara,
            this.tbxBrutto});
            this.detail.Height = 0.1770833F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtLangtext
            // 
            this.txtLangtext.DataField = "LangText";
            this.txtLangtext.Height = 0.1652395F;
            this.txtLangtext.Left = 0.3937008F;
            this.txtLangtext.Name = "txtLangtext";
            this.txtLangtext.Text = null;
            this.txtLangtext.Top = 0F;
            this.txtLangtext.Width = 3.425197F;
            // 
            // txtHoheitlicherText
            // 
            this.txtHoheitlicherText.CanShrink = true;
            this.txtHoheitlicherText.Height = 0.1311024F;
            this.txtHoheitlicherText.Left = 0.3937008F;
            this.txtHoheitlicherText.Name = "txtHoheitlicherText";
            this.txtHoheitlicherText.Style = "font-size: 8pt; ddo-char-set: 1";
            this.txtHoheitlicherText.Text = null;
            this.txtHoheitlicherText.Top = 0F;
            this.txtHoheitlicherText.Width = 5.333333F;
            // 
            // txtErwText
            // 
            this.txtErwText.DataField = "ErwText";
            this.txtErwText.Height = 0.1681103F;
            this.txtErwText.Left = 3.816142F;
            this.txtErwText.Name = "txtErwText";
            this.txtErwText.Text = null;
            this.txtErwText.Top = 0F;
            this.txtErwText.Width = 3.007874F;
            // 
            // txtBetrag
            // 
            this.txtBetrag.DataField = "RPos.Betrag";
            this.txtBetrag.Height = 0.1653543F;
            this.txtBetrag.Left = 6.824016F;
            this.txtBetrag.Name = "txtBetrag";
            this.txtBetrag.OutputFormat = resources.GetString("txtBetrag.OutputFormat");
            this.txtBetrag.Style = "text-align: right";
            this.txtBetrag.Text = null;
            this.txtBetrag.Top = 0F;
            this.txtBetrag.Width = 0.5578742F;
            // 
            // txtAW
            // 
            this.txtAW.DataField = "RPos.AW";
            this.txtAW.Height = 0.1653543F;
            this.txtAW.Left = 6.266536F;
            this.txtAW.Name = "txtAW";
            this.txtAW.OutputFormat = resources.GetString("txtAW.OutputFormat");
            this.txtAW.Style = "text-align: right";
            this.txtAW.Text = null;
            this.txtAW.Top = 0F;
            this.txtAW.Width = 0.5578742F;
            // 
            // txtEinzelEUR
            // 
            this.txtEinzelEUR.DataField = "fldEinzel";
            this.txtEinzelEUR.Height = 0.1681102F;
            this.txtEinzelEUR.Left = 5.708662F;
            this.txtEinzelEUR.Name = "txtEinzelEUR";
            this.txtEinzelEUR.OutputFormat = resources.GetString("txtEinzelEUR.OutputFormat");
            this.txtEinzelEUR.Style = "text-align: right";
            this.txtEinzelEUR.Text = null;
            this.txtEinzelEUR.Top = 0F;
            this.txtEinzelEUR.Width = 0.5578742F;
            // 
            // txtDurchf
            // 
            this.txtDurchf.DataField = "Begeh";
            this.txtDurchf.Height = 0.1681102F;
            this.txtDurchf.Left = 5.242126F;
            this.txtDurchf.Name = "txtDurchf";
            this.txtDurchf.Style = "text-align: center";
            this.txtDurchf.Text = null;
            this.txtDurchf.Top = 0F;
            this.txtDurchf.Width = 0.4665356F;
            // 
            // txtStw
            // 
            this.txtStw.DataField = "Stw";
            this.txtStw.Height = 0.1681102F;
            this.txtStw.Left = 4.822835F;
            this.txtStw.Name = "txtStw";
            this.txtStw.Style = "text-align: center";
            this.txtStw.Text = null;
            this.txtStw.Top = 0F;
            this.txtStw.Width = 0.4267716F;
            // 
            // txtAnzahl
            // 
            this.txtAnzahl.DataField = "Anzahl";
            this.txtAnzahl.Height = 0.1681102F;
            this.txtAnzahl.Left = 4.324016F;
            this.txtAnzahl.Name = "txtAnzahl";
            this.txtAnzahl.Style = "text-align: right";
            this.txtAnzahl.Text = null;
            this.txtAnzahl.Top = 0F;
            this.txtAnzahl.Width = 0.4988189F;
            // 
            // txtPara
            // 
            this.txtPara.DataField = "fldPara";
            this.txtPara.Height = 0.1681102F;
            this.txtPara.Left = 3.820079F;
            this.txtPara.Name = "txtPara";
            this.txtPara.Text = null;
            this.txtPara.Top = 0F;
            this.txtPara.Width = 0.7401574F;
            // 
            // tbxBrutto
            // 
            this.tbxBrutto.DataField = "fldBruttoText";
            this.tbxBrutto.Height = 0.1653543F;
            this.tbxBrutto.Left = 3.520275F;
            this.tbxBrutto.Name = "tbxBrutto";
            this.tbxBrutto.OutputFormat = resources.GetString("tbxBrutto.OutputFormat");
            this.tbxBrutto.Style = "font-weight: bold; text-align: right";
            this.tbxBrutto.Text = null;
            this.tbxBrutto.Top = 0.005864494F;
            this.tbxBrutto.Width = 3.865551F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subUeberweisung});
            this.pageFooter.Height = 4.169784F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // subUeberweisung
            // 
            this.subUeberweisung.CloseBorder = false;
            this.subUeberweisung.Height = 4.098425F;
            this.subUeberweisung.Left = 0F;
            this.subUeberweisung.Name = "subUeberweisung";
            this.subUeberweisung.Report = null;
            this.subUeberweisung.ReportName = "subUeberweisung";
            this.subUeberweisung.Top = 0F;
            this.subUeberweisung.Width = 7.480315F;
            // 
            // ghAbsender
            // 
            this.ghAbsender.CanGrow = false;
            this.ghAbsender.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subCALBELORRg});
            this.ghAbsender.Height = 1.181102F;
            this.ghAbsender.KeepTogether = true;
            this.ghAbsender.Name = "ghAbsender";
            this.ghAbsender.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.ghAbsender.Format += new System.EventHandler(this.ghAbsender_Format);
            // 
            // subCALBELORRg
            // 
            this.subCALBELORRg.CloseBorder = false;
            this.subCALBELORRg.Height = 1.181102F;
            this.subCALBELORRg.Left = 0.3661418F;
            this.subCALBELORRg.Name = "subCALBELORRg";
            this.subCALBELORRg.Report = null;
            this.subCALBELORRg.ReportName = "subCALBELORRg";
            this.subCALBELORRg.Top = 0F;
            this.subCALBELORRg.Width = 7.081497F;
            // 
            // gfAbsender
            // 
            this.gfAbsender.CanShrink = true;
            this.gfAbsender.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtBank1,
            this.picCertLogo,
            this.picLandesLogo,
            this.txtBank2,
            this.txtBank1H,
            this.txtBank2H});
            this.gfAbsender.Height = 0.6562501F;
            this.gfAbsender.KeepTogether = true;
            this.gfAbsender.Name = "gfAbsender";
            this.gfAbsender.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.gfAbsender.PrintAtBottom = true;
            this.gfAbsender.Format += new System.EventHandler(this.gfAbsender_Format);
            this.gfAbsender.BeforePrint += new System.EventHandler(this.gfAbsender_BeforePrint);
            // 
            // txtBank1
            // 
            this.txtBank1.CanGrow = false;
            this.txtBank1.CanShrink = true;
            this.txtBank1.DataField = "fldBank1";
            this.txtBank1.Height = 0.625F;
            this.txtBank1.Left = 2.001181F;
            this.txtBank1.Name = "txtBank1";
            this.txtBank1.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1; ddo-shrink-to-fit: none; ddo" +
                "-wrap-mode: nowrap";
            this.txtBank1.Text = null;
            this.txtBank1.Top = 0F;
            this.txtBank1.Width = 3.769685F;
            // 
            // picCertLogo
            // 
            this.picCertLogo.Height = 0.6232284F;
            this.picCertLogo.ImageData = null;
            this.picCertLogo.Left = 0.3937008F;
            this.picCertLogo.Name = "picCertLogo";
            this.picCertLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picCertLogo.Top = 0F;
            this.picCertLogo.Width = 1.574803F;
            // 
            // picLandesLogo
            // 
            this.picLandesLogo.Height = 0.6232284F;
            this.picLandesLogo.HyperLink = null;
            this.picLandesLogo.ImageData = null;
            this.picLandesLogo.Left = 5.839764F;
            this.picLandesLogo.Name = "picLandesLogo";
            this.picLandesLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLandesLogo.Top = 0F;
            this.picLandesLogo.Width = 1.574803F;
            // 
            // txtBank2
            // 
            this.txtBank2.CanGrow = false;
            this.txtBank2.CanShrink = true;
            this.txtBank2.DataField = "fldBank2";
            this.txtBank2.Height = 0.6251969F;
            this.txtBank2.Left = 3.908268F;
            this.txtBank2.Name = "txtBank2";
            this.txtBank2.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1; ddo-shrink-to-fit: none; ddo" +
                "-wrap-mode: nowrap";
            this.txtBank2.Text = null;
            this.txtBank2.Top = 0F;
            this.txtBank2.Width = 1.862598F;
            // 
            // txtBank1H
            // 
            this.txtBank1H.CanGrow = false;
            this.txtBank1H.CanShrink = true;
            this.txtBank1H.DataField = "fldBank1H";
            this.txtBank1H.Height = 0.625F;
            this.txtBank1H.Left = 2.334251F;
            this.txtBank1H.Name = "txtBank1H";
            this.txtBank1H.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1; ddo-shrink-to-fit: none; ddo" +
                "-wrap-mode: nowrap";
            this.txtBank1H.Text = null;
            this.txtBank1H.Top = 0.0001722611F;
            this.txtBank1H.Width = 1.574017F;
            // 
            // txtBank2H
            // 
            this.txtBank2H.CanGrow = false;
            this.txtBank2H.CanShrink = true;
            this.txtBank2H.DataField = "fldBank2H";
            this.txtBank2H.Height = 0.6251969F;
            this.txtBank2H.Left = 4.199606F;
            this.txtBank2H.Name = "txtBank2H";
            this.txtBank2H.Style = "font-size: 8pt; white-space: nowrap; ddo-char-set: 1; ddo-shrink-to-fit: none; ddo" +
                "-wrap-mode: nowrap";
            this.txtBank2H.Text = null;
            this.txtBank2H.Top = 0F;
            this.txtBank2H.Width = 1.57126F;
            // 
            // ghEmpfaenger
            // 
            this.ghEmpfaenger.CanShrink = true;
            this.ghEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shpRgNr,
            this.shpAnschrift,
            this.tbxAnrede,
            this.tbxName,
            this.tbxStrasse,
            this.tbxOrt,
            this.tbxAbsender,
            this.tbxZusatz,
            this.line1,
            this.lblBitteAngeben,
            this.lblKdNr,
            this.lblRgNr,
            this.txtRgNr,
            this.txtKdNr,
            this.txtRgDatum,
            this.lblDatum,
            this.line2,
            this.lblFuer,
            this.txtStandort,
            this.txtRgBezeichnung,
            this.txtZeitraum,
            this.txtKopftext,
            this.rtfKopf});
            this.ghEmpfaenger.DataField = "RPos.Nr";
            this.ghEmpfaenger.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.ghEmpfaenger.Height = 2.864583F;
            this.ghEmpfaenger.Name = "ghEmpfaenger";
            this.ghEmpfaenger.Format += new System.EventHandler(this.ghEmpfaenger_Format);
            // 
            // shpRgNr
            // 
            this.shpRgNr.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.shpRgNr.Height = 1.76378F;
            this.shpRgNr.Left = 4.709843F;
            this.shpRgNr.Name = "shpRgNr";
            this.shpRgNr.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shpRgNr.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.shpRgNr.Top = 0.03149606F;
            this.shpRgNr.Width = 2.674016F;
            // 
            // shpAnschrift
            // 
            this.shpAnschrift.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shpAnschrift.Height = 1.76378F;
            this.shpAnschrift.Left = 0.3661418F;
            this.shpAnschrift.Name = "shpAnschrift";
            this.shpAnschrift.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shpAnschrift.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.shpAnschrift.Top = 0.03149607F;
            this.shpAnschrift.Width = 3.144488F;
            // 
            // tbxAnrede
            // 
            this.tbxAnrede.DataField = "Anrede";
            this.tbxAnrede.Height = 0.1574803F;
            this.tbxAnrede.Left = 0.6023623F;
            this.tbxAnrede.Name = "tbxAnrede";
            this.tbxAnrede.Style = "vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxAnrede.Text = "Herrn";
            this.tbxAnrede.Top = 0.8503938F;
            this.tbxAnrede.Width = 3.625197F;
            // 
            // tbxName
            // 
            this.tbxName.DataField = "Name1";
            this.tbxName.Height = 0.1574803F;
            this.tbxName.Left = 0.6023624F;
            this.tbxName.Name = "tbxName";
            this.tbxName.Style = "text-justify: auto; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: n" +
                "owrap";
            this.tbxName.Text = "Max Mustermann";
            this.tbxName.Top = 1.007875F;
            this.tbxName.Width = 3.625197F;
            // 
            // tbxStrasse
            // 
            this.tbxStrasse.DataField = "Strasse";
            this.tbxStrasse.Height = 0.1574803F;
            this.tbxStrasse.Left = 0.6023624F;
            this.tbxStrasse.Name = "tbxStrasse";
            this.tbxStrasse.Style = "vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxStrasse.Text = "Musterstraße 1";
            this.tbxStrasse.Top = 1.322834F;
            this.tbxStrasse.Width = 3.625197F;
            // 
            // tbxOrt
            // 
            this.tbxOrt.DataField = "Ort";
            this.tbxOrt.Height = 0.1574803F;
            this.tbxOrt.Left = 0.6023624F;
            this.tbxOrt.Name = "tbxOrt";
            this.tbxOrt.Style = "font-weight: normal; vertical-align: middle; white-space: nowrap; ddo-char-set: 1" +
                "; ddo-wrap-mode: nowrap";
            this.tbxOrt.Text = "12345 Musterstadt q y";
            this.tbxOrt.Top = 1.480316F;
            this.tbxOrt.Width = 3.625197F;
            // 
            // tbxAbsender
            // 
            this.tbxAbsender.CanGrow = false;
            this.tbxAbsender.DataField = "CALBELORBriefzeile";
            this.tbxAbsender.Height = 0.3137803F;
            this.tbxAbsender.Left = 0.6023624F;
            this.tbxAbsender.Name = "tbxAbsender";
            this.tbxAbsender.Style = "font-size: 7pt; text-decoration: none";
            this.tbxAbsender.Text = null;
            this.tbxAbsender.Top = 0.1311024F;
            this.tbxAbsender.Width = 2.744095F;
            // 
            // tbxZusatz
            // 
            this.tbxZusatz.DataField = "Name2";
            this.tbxZusatz.Height = 0.1574803F;
            this.tbxZusatz.Left = 0.6023624F;
            this.tbxZusatz.Name = "tbxZusatz";
            this.tbxZusatz.Style = "vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxZusatz.Text = "Zusatz";
            this.tbxZusatz.Top = 1.165354F;
            this.tbxZusatz.Width = 3.625197F;
            // 
            // line1
            // 
            this.line1.Height = 8.940697E-08F;
            this.line1.Left = 4.705906F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.269685F;
            this.line1.Width = 2.675984F;
            this.line1.X1 = 4.705906F;
            this.line1.X2 = 7.38189F;
            this.line1.Y1 = 0.2696851F;
            this.line1.Y2 = 0.269685F;
            // 
            // lblBitteAngeben
            // 
            this.lblBitteAngeben.Height = 0.1968504F;
            this.lblBitteAngeben.HyperLink = null;
            this.lblBitteAngeben.Left = 4.757087F;
            this.lblBitteAngeben.Name = "lblBitteAngeben";
            this.lblBitteAngeben.Style = "font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.lblBitteAngeben.Text = "Bei Überweisung bitte angeben:";
            this.lblBitteAngeben.Top = 0.06574804F;
            this.lblBitteAngeben.Width = 2.526378F;
            // 
            // lblKdNr
            // 
            this.lblKdNr.Height = 0.2083333F;
            this.lblKdNr.HyperLink = null;
            this.lblKdNr.Left = 4.757087F;
            this.lblKdNr.Name = "lblKdNr";
            this.lblKdNr.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.lblKdNr.Text = "Kunden Nr.";
            this.lblKdNr.Top = 0.5578741F;
            this.lblKdNr.Width = 1.093701F;
            // 
            // lblRgNr
            // 
            this.lblRgNr.Height = 0.2291667F;
            this.lblRgNr.HyperLink = null;
            this.lblRgNr.Left = 4.757087F;
            this.lblRgNr.Name = "lblRgNr";
            this.lblRgNr.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.lblRgNr.Text = "Rechnung Nr.";
            this.lblRgNr.Top = 0.3279529F;
            this.lblRgNr.Width = 1.09375F;
            // 
            // txtRgNr
            // 
            this.txtRgNr.DataField = "RKopf.Nr";
            this.txtRgNr.Height = 0.2916667F;
            this.txtRgNr.Left = 6.003937F;
            this.txtRgNr.MultiLine = false;
            this.txtRgNr.Name = "txtRgNr";
            this.txtRgNr.Style = "font-size: 14pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.txtRgNr.Text = "J-14-00001";
            this.txtRgNr.Top = 0.2653543F;
            this.txtRgNr.Width = 1.312205F;
            // 
            // txtKdNr
            // 
            this.txtKdNr.DataField = "DispKdNr";
            this.txtKdNr.Height = 0.2082677F;
            this.txtKdNr.Left = 6.003937F;
            this.txtKdNr.MultiLine = false;
            this.txtKdNr.Name = "txtKdNr";
            this.txtKdNr.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.txtKdNr.Text = "01-255-25a";
            this.txtKdNr.Top = 0.5570866F;
            this.txtKdNr.Width = 1.312205F;
            // 
            // txtRgDatum
            // 
            this.txtRgDatum.CanGrow = false;
            this.txtRgDatum.DataField = "fldDatum";
            this.txtRgDatum.Height = 0.2082677F;
            this.txtRgDatum.Left = 6.003937F;
            this.txtRgDatum.MultiLine = false;
            this.txtRgDatum.Name = "txtRgDatum";
            this.txtRgDatum.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.txtRgDatum.Text = null;
            this.txtRgDatum.Top = 0.7653544F;
            this.txtRgDatum.Width = 1.312205F;
            // 
            // lblDatum
            // 
            this.lblDatum.Height = 0.2082677F;
            this.lblDatum.HyperLink = null;
            this.lblDatum.Left = 4.757087F;
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.lblDatum.Text = "Datum";
            this.lblDatum.Top = 0.7653544F;
            this.lblDatum.Width = 1.093701F;
            // 
            // line2
            // 
            this.line2.Height = 5.960464E-08F;
            this.line2.Left = 4.70748F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.9842519F;
            this.line2.Width = 2.675984F;
            this.line2.X1 = 4.70748F;
            this.line2.X2 = 7.383464F;
            this.line2.Y1 = 0.984252F;
            this.line2.Y2 = 0.9842519F;
            // 
            // lblFuer
            // 
            this.lblFuer.Height = 0.1770833F;
            this.lblFuer.HyperLink = null;
            this.lblFuer.Left = 4.757087F;
            this.lblFuer.Name = "lblFuer";
            this.lblFuer.Style = "font-size: 9pt; font-style: italic; ddo-char-set: 1";
            this.lblFuer.Text = "für Gebäude:";
            this.lblFuer.Top = 0.984252F;
            this.lblFuer.Width = 1.082677F;
            // 
            // txtStandort
            // 
            this.txtStandort.CanGrow = false;
            this.txtStandort.DataField = "fldStandort";
            this.txtStandort.Height = 0.5972441F;
            this.txtStandort.Left = 4.757087F;
            this.txtStandort.Name = "txtStandort";
            this.txtStandort.Style = "vertical-align: top; ddo-font-vertical: none";
            this.txtStandort.Text = null;
            this.txtStandort.Top = 1.141732F;
            this.txtStandort.Width = 2.559055F;
            // 
            // txtRgBezeichnung
            // 
            this.txtRgBezeichnung.CanGrow = false;
            this.txtRgBezeichnung.DataField = "RgBezeichnung";
            this.txtRgBezeichnung.Height = 0.2708333F;
            this.txtRgBezeichnung.Left = 0.3767717F;
            this.txtRgBezeichnung.Name = "txtRgBezeichnung";
            this.txtRgBezeichnung.Style = "font-size: 14pt; font-weight: bold; ddo-char-set: 1";
            this.txtRgBezeichnung.Text = null;
            this.txtRgBezeichnung.Top = 2.01378F;
            this.txtRgBezeichnung.Width = 7.00689F;
            // 
            // txtZeitraum
            // 
            this.txtZeitraum.CanShrink = true;
            this.txtZeitraum.DataField = "fldZeitraum";
            this.txtZeitraum.Height = 0.1759845F;
            this.txtZeitraum.Left = 0.3767717F;
            this.txtZeitraum.Name = "txtZeitraum";
            this.txtZeitraum.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 1";
            this.txtZeitraum.Text = "(für das Jahr 2014)";
            this.txtZeitraum.Top = 2.296457F;
            this.txtZeitraum.Width = 7.007087F;
            // 
            // txtKopftext
            // 
            this.txtKopftext.CanShrink = true;
            this.txtKopftext.DataField = "fldKopf";
            this.txtKopftext.Height = 0.1759844F;
            this.txtKopftext.Left = 0.3767717F;
            this.txtKopftext.Name = "txtKopftext";
            this.txtKopftext.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 1";
            this.txtKopftext.Text = null;
            this.txtKopftext.Top = 2.472441F;
            this.txtKopftext.Width = 7.008861F;
            // 
            // rtfKopf
            // 
            this.rtfKopf.AutoReplaceFields = true;
            this.rtfKopf.CanShrink = true;
            this.rtfKopf.Font = new System.Drawing.Font("Arial", 10F);
            this.rtfKopf.Height = 0.2071029F;
            this.rtfKopf.Left = 0.3767717F;
            this.rtfKopf.Name = "rtfKopf";
            this.rtfKopf.RTF = resources.GetString("rtfKopf.RTF");
            this.rtfKopf.Top = 2.65748F;
            this.rtfKopf.Width = 7.008645F;
            // 
            // gfEmpfaenger
            // 
            this.gfEmpfaenger.CanShrink = true;
            this.gfEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtZusatzFuss});
            this.gfEmpfaenger.Height = 0.1770833F;
            this.gfEmpfaenger.KeepTogether = true;
            this.gfEmpfaenger.Name = "gfEmpfaenger";
            // 
            // txtZusatzFuss
            // 
            this.txtZusatzFuss.CanShrink = true;
            this.txtZusatzFuss.DataField = "fldZusatz";
            this.txtZusatzFuss.Height = 0.1311024F;
            this.txtZusatzFuss.Left = 0.3937008F;
            this.txtZusatzFuss.Name = "txtZusatzFuss";
            this.txtZusatzFuss.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 1";
            this.txtZusatzFuss.Text = null;
            this.txtZusatzFuss.Top = 0F;
            this.txtZusatzFuss.Width = 7.00709F;
            // 
            // ghLeistungsEmpf
            // 
            this.ghLeistungsEmpf.CanShrink = true;
            this.ghLeistungsEmpf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblLeistungsEmpf,
            this.txtLeistungsEmpf,
            this.shpLeistungsEmpf});
            this.ghLeistungsEmpf.DataField = "RPos.Nr";
            this.ghLeistungsEmpf.Height = 0.452838F;
            this.ghLeistungsEmpf.KeepTogether = true;
            this.ghLeistungsEmpf.Name = "ghLeistungsEmpf";
            this.ghLeistungsEmpf.Format += new System.EventHandler(this.ghLeistungsEmpf_Format);
            this.ghLeistungsEmpf.BeforePrint += new System.EventHandler(this.ghLeistungsEmpf_BeforePrint);
            // 
            // lblLeistungsEmpf
            // 
            this.lblLeistungsEmpf.Height = 0.1770833F;
            this.lblLeistungsEmpf.HyperLink = null;
            this.lblLeistungsEmpf.Left = 0.3937008F;
            this.lblLeistungsEmpf.Name = "lblLeistungsEmpf";
            this.lblLeistungsEmpf.Style = "font-size: 9pt; font-style: italic; ddo-char-set: 1";
            this.lblLeistungsEmpf.Text = "Leistungsempfänger:";
            this.lblLeistungsEmpf.Top = 0.03149607F;
            this.lblLeistungsEmpf.Width = 2.854331F;
            // 
            // txtLeistungsEmpf
            // 
            this.txtLeistungsEmpf.CanShrink = true;
            this.txtLeistungsEmpf.DataField = "Leistungsempfaenger";
            this.txtLeistungsEmpf.Height = 0.1759844F;
            this.txtLeistungsEmpf.Left = 0.3937008F;
            this.txtLeistungsEmpf.Name = "txtLeistungsEmpf";
            this.txtLeistungsEmpf.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 1";
            this.txtLeistungsEmpf.Text = null;
            this.txtLeistungsEmpf.Top = 0.2165354F;
            this.txtLeistungsEmpf.Width = 7.008861F;
            // 
            // shpLeistungsEmpf
            // 
            this.shpLeistungsEmpf.Height = 0.0555118F;
            this.shpLeistungsEmpf.Left = 0.3661418F;
            this.shpLeistungsEmpf.Name = "shpLeistungsEmpf";
            this.shpLeistungsEmpf.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(20F);
            this.shpLeistungsEmpf.Top = 0.01023622F;
            this.shpLeistungsEmpf.Width = 7.048426F;
            // 
            // gfLeistungsEmpf
            // 
            this.gfLeistungsEmpf.CanShrink = true;
            this.gfLeistungsEmpf.Height = 0F;
            this.gfLeistungsEmpf.Name = "gfLeistungsEmpf";
            // 
            // ghPositionen
            // 
            this.ghPositionen.CanGrow = false;
            this.ghPositionen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shpPositionen,
            this.lblLeistungsbezeichnung,
            this.lblBetrag,
            this.lblAW,
            this.lblEinzelEUR,
            this.lblDurchf,
            this.lblStw,
            this.lblAnzahl,
            this.lblPara,
            this.tbDispNr,
            this.tbInterneNr,
            this.tbKdNr,
            this.tbRgNr});
            this.ghPositionen.DataField = "RPos.Nr";
            this.ghPositionen.Height = 0.3307087F;
            this.ghPositionen.KeepTogether = true;
            this.ghPositionen.Name = "ghPositionen";
            this.ghPositionen.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            // 
            // shpPositionen
            // 
            this.shpPositionen.Height = 0.3279528F;
            this.shpPositionen.Left = 0.3661418F;
            this.shpPositionen.Name = "shpPositionen";
            this.shpPositionen.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(20F);
            this.shpPositionen.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.shpPositionen.Top = 0F;
            this.shpPositionen.Width = 7.048426F;
            // 
            // lblLeistungsbezeichnung
            // 
            this.lblLeistungsbezeichnung.Height = 0.2807087F;
            this.lblLeistungsbezeichnung.HyperLink = null;
            this.lblLeistungsbezeichnung.Left = 0.3937008F;
            this.lblLeistungsbezeichnung.Name = "lblLeistungsbezeichnung";
            this.lblLeistungsbezeichnung.Style = "vertical-align: middle";
            this.lblLeistungsbezeichnung.Text = "Leistungsbezeichnung";
            this.lblLeistungsbezeichnung.Top = 0.03543307F;
            this.lblLeistungsbezeichnung.Width = 3.412205F;
            // 
            // lblBetrag
            // 
            this.lblBetrag.Height = 0.2807087F;
            this.lblBetrag.HyperLink = null;
            this.lblBetrag.Left = 6.824016F;
            this.lblBetrag.Name = "lblBetrag";
            this.lblBetrag.Style = "text-align: right; vertical-align: middle";
            this.lblBetrag.Text = "Gesamt- EUR";
            this.lblBetrag.Top = 0.03543307F;
            this.lblBetrag.Width = 0.5577765F;
            // 
            // lblAW
            // 
            this.lblAW.Height = 0.2807087F;
            this.lblAW.HyperLink = null;
            this.lblAW.Left = 6.266536F;
            this.lblAW.Name = "lblAW";
            this.lblAW.Style = "text-align: right; vertical-align: middle";
            this.lblAW.Text = "Gesamt- AW";
            this.lblAW.Top = 0.03543307F;
            this.lblAW.Width = 0.5573826F;
            // 
            // lblEinzelEUR
            // 
            this.lblEinzelEUR.Height = 0.2807087F;
            this.lblEinzelEUR.HyperLink = null;
            this.lblEinzelEUR.Left = 5.708662F;
            this.lblEinzelEUR.Name = "lblEinzelEUR";
            this.lblEinzelEUR.Style = "text-align: right; vertical-align: middle";
            this.lblEinzelEUR.Text = "Einzel- EUR";
            this.lblEinzelEUR.Top = 0.03543307F;
            this.lblEinzelEUR.Visible = false;
            this.lblEinzelEUR.Width = 0.557776F;
            // 
            // lblDurchf
            // 
            this.lblDurchf.Height = 0.2807087F;
            this.lblDurchf.HyperLink = null;
            this.lblDurchf.Left = 5.242126F;
            this.lblDurchf.Name = "lblDurchf";
            this.lblDurchf.Style = "text-align: center; vertical-align: middle";
            this.lblDurchf.Text = "Durchf.";
            this.lblDurchf.Top = 0.03543307F;
            this.lblDurchf.Width = 0.4664373F;
            // 
            // lblStw
            // 
            this.lblStw.Height = 0.2807087F;
            this.lblStw.HyperLink = null;
            this.lblStw.Left = 4.822835F;
            this.lblStw.Name = "lblStw";
            this.lblStw.Style = "text-align: center; vertical-align: middle";
            this.lblStw.Text = "bis m.";
            this.lblStw.Top = 0.03543307F;
            this.lblStw.Width = 0.4191933F;
            // 
            // lblAnzahl
            // 
            this.lblAnzahl.Height = 0.2807087F;
            this.lblAnzahl.HyperLink = null;
            this.lblAnzahl.Left = 4.335827F;
            this.lblAnzahl.Name = "lblAnzahl";
            this.lblAnzahl.Style = "text-align: center; vertical-align: middle";
            this.lblAnzahl.Text = "Anzahl";
            this.lblAnzahl.Top = 0.03543307F;
            this.lblAnzahl.Width = 0.4762802F;
            // 
            // lblPara
            // 
            this.lblPara.Height = 0.2807087F;
            this.lblPara.HyperLink = null;
            this.lblPara.Left = 3.820079F;
            this.lblPara.Name = "lblPara";
            this.lblPara.Style = "text-align: left; vertical-align: middle";
            this.lblPara.Text = "Anlage 3 Nr.";
            this.lblPara.Top = 0.03543307F;
            this.lblPara.Width = 0.503937F;
            // 
            // tbDispNr
            // 
            this.tbDispNr.CanGrow = false;
            this.tbDispNr.DataField = "DispNr";
            this.tbDispNr.Height = 0.2F;
            this.tbDispNr.Left = 0F;
            this.tbDispNr.Name = "tbDispNr";
            this.tbDispNr.Style = "font-size: 8pt";
            this.tbDispNr.Text = null;
            this.tbDispNr.Top = 0F;
            this.tbDispNr.Visible = false;
            this.tbDispNr.Width = 0.4011811F;
            // 
            // tbInterneNr
            // 
            this.tbInterneNr.CanGrow = false;
            this.tbInterneNr.DataField = "InterneNr";
            this.tbInterneNr.Height = 0.2F;
            this.tbInterneNr.Left = 0F;
            this.tbInterneNr.Name = "tbInterneNr";
            this.tbInterneNr.Style = "font-size: 8pt";
            this.tbInterneNr.Text = null;
            this.tbInterneNr.Top = 0F;
            this.tbInterneNr.Visible = false;
            this.tbInterneNr.Width = 0.4011809F;
            // 
            // tbKdNr
            // 
            this.tbKdNr.CanGrow = false;
            this.tbKdNr.DataField = "KdNr";
            this.tbKdNr.Height = 0.2688977F;
            this.tbKdNr.Left = 0F;
            this.tbKdNr.Name = "tbKdNr";
            this.tbKdNr.Style = "font-size: 8pt";
            this.tbKdNr.Text = null;
            this.tbKdNr.Top = 0.03543308F;
            this.tbKdNr.Visible = false;
            this.tbKdNr.Width = 0.401181F;
            // 
            // tbRgNr
            // 
            this.tbRgNr.CanGrow = false;
            this.tbRgNr.DataField = "RKopf.Nr";
            this.tbRgNr.Height = 0.2688976F;
            this.tbRgNr.Left = 0F;
            this.tbRgNr.Name = "tbRgNr";
            this.tbRgNr.Style = "font-size: 8pt";
            this.tbRgNr.Text = null;
            this.tbRgNr.Top = 0F;
            this.tbRgNr.Visible = false;
            this.tbRgNr.Width = 0.401181F;
            // 
            // gfPositionen
            // 
            this.gfPositionen.Height = 0F;
            this.gfPositionen.Name = "gfPositionen";
            // 
            // ghSkonto
            // 
            this.ghSkonto.DataField = "RPos.Nr";
            this.ghSkonto.Height = 0F;
            this.ghSkonto.Name = "ghSkonto";
            // 
            // gfSkonto
            // 
            this.gfSkonto.CanShrink = true;
            this.gfSkonto.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtSkontoText,
            this.rtfFuss,
            this.txtIsLast,
            this.LineSkonto});
            this.gfSkonto.Height = 0.4358431F;
            this.gfSkonto.Name = "gfSkonto";
            this.gfSkonto.Format += new System.EventHandler(this.gfSkonto_Format);
            // 
            // txtSkontoText
            // 
            this.txtSkontoText.CanShrink = true;
            this.txtSkontoText.DataField = "SkontoText";
            this.txtSkontoText.Height = 0.1759845F;
            this.txtSkontoText.Left = 0.3937008F;
            this.txtSkontoText.Name = "txtSkontoText";
            this.txtSkontoText.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 1";
            this.txtSkontoText.Text = null;
            this.txtSkontoText.Top = 0F;
            this.txtSkontoText.Width = 7.00709F;
            // 
            // rtfFuss
            // 
            this.rtfFuss.AutoReplaceFields = true;
            this.rtfFuss.CanShrink = true;
            this.rtfFuss.Font = new System.Drawing.Font("Arial", 10F);
            this.rtfFuss.Height = 0.2071029F;
            this.rtfFuss.Left = 0.3937008F;
            this.rtfFuss.Name = "rtfFuss";
            this.rtfFuss.RTF = resources.GetString("rtfFuss.RTF");
            this.rtfFuss.Top = 0.1889764F;
            this.rtfFuss.Width = 7.008646F;
            // 
            // txtIsLast
            // 
            this.txtIsLast.DataField = "fldIsLast";
            this.txtIsLast.Height = 0.1770833F;
            this.txtIsLast.Left = 0F;
            this.txtIsLast.Name = "txtIsLast";
            this.txtIsLast.Text = null;
            this.txtIsLast.Top = 0F;
            this.txtIsLast.Visible = false;
            this.txtIsLast.Width = 0.25F;
            // 
            // LineSkonto
            // 
            this.LineSkonto.Height = 0F;
            this.LineSkonto.Left = 0.3661417F;
            this.LineSkonto.LineWeight = 1F;
            this.LineSkonto.Name = "LineSkonto";
            this.LineSkonto.Top = 0F;
            this.LineSkonto.Width = 7.048425F;
            this.LineSkonto.X1 = 0.3661417F;
            this.LineSkonto.X2 = 7.414567F;
            this.LineSkonto.Y1 = 0F;
            this.LineSkonto.Y2 = 0F;
            // 
            // ghSumme
            // 
            this.ghSumme.DataField = "RPos.Nr";
            this.ghSumme.Height = 0F;
            this.ghSumme.Name = "ghSumme";
            // 
            // gfSumme
            // 
            this.gfSumme.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shpSumme,
            this.txtNettoSumme,
            this.txtMwstSumme,
            this.txtOpSumme,
            this.txtBruttoSumme,
            this.txtMwstText,
            this.txtOpText,
            this.txtBruttoText,
            this.txtMwst,
            this.txtAWFooter,
            this.txtAWFooterH,
            this.txtTermine});
            this.gfSumme.Height = 0.9062992F;
            this.gfSumme.KeepTogether = true;
            this.gfSumme.Name = "gfSumme";
            this.gfSumme.Format += new System.EventHandler(this.gfSumme_Format);
            this.gfSumme.BeforePrint += new System.EventHandler(this.gfSumme_BeforePrint);
            // 
            // shpSumme
            // 
            this.shpSumme.Height = 0.8531497F;
            this.shpSumme.Left = 4.757087F;
            this.shpSumme.Name = "shpSumme";
            this.shpSumme.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shpSumme.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.shpSumme.Top = 0F;
            this.shpSumme.Width = 2.657481F;
            // 
            // txtNettoSumme
            // 
            this.txtNettoSumme.DataField = "RPos.Betrag";
            this.txtNettoSumme.Height = 0.1980315F;
            this.txtNettoSumme.Left = 6.827953F;
            this.txtNettoSumme.Name = "txtNettoSumme";
            this.txtNettoSumme.OutputFormat = resources.GetString("txtNettoSumme.OutputFormat");
            this.txtNettoSumme.Style = "text-align: right";
            this.txtNettoSumme.SummaryGroup = "ghAbsender";
            this.txtNettoSumme.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.txtNettoSumme.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.txtNettoSumme.Text = null;
            this.txtNettoSumme.Top = 0F;
            this.txtNettoSumme.Width = 0.5578743F;
            // 
            // txtMwstSumme
            // 
            this.txtMwstSumme.DataField = "RPos.Betrag";
            this.txtMwstSumme.Height = 0.1980315F;
            this.txtMwstSumme.Left = 6.824016F;
            this.txtMwstSumme.Name = "txtMwstSumme";
            this.txtMwstSumme.OutputFormat = resources.GetString("txtMwstSumme.OutputFormat");
            this.txtMwstSumme.Style = "text-align: right";
            this.txtMwstSumme.Text = null;
            this.txtMwstSumme.Top = 0.1980315F;
            this.txtMwstSumme.Width = 0.5578744F;
            // 
            // txtOpSumme
            // 
            this.txtOpSumme.DataField = "BetragOp";
            this.txtOpSumme.Height = 0.1980315F;
            this.txtOpSumme.Left = 6.827953F;
            this.txtOpSumme.Name = "txtOpSumme";
            this.txtOpSumme.OutputFormat = resources.GetString("txtOpSumme.OutputFormat");
            this.txtOpSumme.Style = "text-align: right";
            this.txtOpSumme.Text = null;
            this.txtOpSumme.Top = 0.396063F;
            this.txtOpSumme.Width = 0.5578742F;
            // 
            // txtBruttoSumme
            // 
            this.txtBruttoSumme.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBruttoSumme.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtBruttoSumme.Height = 0.2208661F;
            this.txtBruttoSumme.Left = 6.827953F;
            this.txtBruttoSumme.Name = "txtBruttoSumme";
            this.txtBruttoSumme.OutputFormat = resources.GetString("txtBruttoSumme.OutputFormat");
            this.txtBruttoSumme.Style = "text-align: right; vertical-align: middle; ddo-font-vertical: none";
            this.txtBruttoSumme.Text = null;
            this.txtBruttoSumme.Top = 0.5940945F;
            this.txtBruttoSumme.Width = 0.5578742F;
            // 
            // txtMwstText
            // 
            this.txtMwstText.DataField = "fldMwstText";
            this.txtMwstText.Height = 0.1980315F;
            this.txtMwstText.Left = 4.812205F;
            this.txtMwstText.MultiLine = false;
            this.txtMwstText.Name = "txtMwstText";
            this.txtMwstText.OutputFormat = resources.GetString("txtMwstText.OutputFormat");
            this.txtMwstText.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtMwstText.Text = null;
            this.txtMwstText.Top = 0.1980315F;
            this.txtMwstText.Width = 1.946064F;
            // 
            // txtOpText
            // 
            this.txtOpText.DataField = "fldOpText";
            this.txtOpText.Height = 0.1980315F;
            this.txtOpText.Left = 4.812205F;
            this.txtOpText.MultiLine = false;
            this.txtOpText.Name = "txtOpText";
            this.txtOpText.OutputFormat = resources.GetString("txtOpText.OutputFormat");
            this.txtOpText.Style = "text-align: right; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtOpText.Text = null;
            this.txtOpText.Top = 0.396063F;
            this.txtOpText.Width = 1.946064F;
            // 
            // txtBruttoText
            // 
            this.txtBruttoText.Height = 0.2208661F;
            this.txtBruttoText.Left = 4.812205F;
            this.txtBruttoText.MultiLine = false;
            this.txtBruttoText.Name = "txtBruttoText";
            this.txtBruttoText.OutputFormat = resources.GetString("txtBruttoText.OutputFormat");
            this.txtBruttoText.Style = "text-align: right; vertical-align: middle; white-space: nowrap; ddo-font-vertical" +
                ": none; ddo-wrap-mode: nowrap";
            this.txtBruttoText.Text = "Rechnungsendbetrag EUR";
            this.txtBruttoText.Top = 0.5940945F;
            this.txtBruttoText.Width = 1.946063F;
            // 
            // txtMwst
            // 
            this.txtMwst.DataField = "MwstSatz";
            this.txtMwst.Height = 0.1980315F;
            this.txtMwst.Left = 4.812205F;
            this.txtMwst.Name = "txtMwst";
            this.txtMwst.OutputFormat = resources.GetString("txtMwst.OutputFormat");
            this.txtMwst.Style = "text-align: right";
            this.txtMwst.Text = null;
            this.txtMwst.Top = 0F;
            this.txtMwst.Visible = false;
            this.txtMwst.Width = 0.5578744F;
            // 
            // txtAWFooter
            // 
            this.txtAWFooter.DataField = "fldAWFooter";
            this.txtAWFooter.Height = 0.1314961F;
            this.txtAWFooter.Left = 0.3937008F;
            this.txtAWFooter.MultiLine = false;
            this.txtAWFooter.Name = "txtAWFooter";
            this.txtAWFooter.OutputFormat = resources.GetString("txtAWFooter.OutputFormat");
            this.txtAWFooter.Style = "font-size: 8pt; text-align: left; white-space: nowrap; ddo-char-set: 1; ddo-wrap-m" +
                "ode: nowrap";
            this.txtAWFooter.Text = null;
            this.txtAWFooter.Top = 0.03267717F;
            this.txtAWFooter.Width = 1.946064F;
            // 
            // txtAWFooterH
            // 
            this.txtAWFooterH.DataField = "fldAWFooterH";
            this.txtAWFooterH.Height = 0.1314961F;
            this.txtAWFooterH.Left = 2.624803F;
            this.txtAWFooterH.MultiLine = false;
            this.txtAWFooterH.Name = "txtAWFooterH";
            this.txtAWFooterH.OutputFormat = resources.GetString("txtAWFooterH.OutputFormat");
            this.txtAWFooterH.Style = "font-size: 8pt; text-align: left; white-space: nowrap; ddo-char-set: 1; ddo-wrap-m" +
                "ode: nowrap";
            this.txtAWFooterH.Text = null;
            this.txtAWFooterH.Top = 0.03267717F;
            this.txtAWFooterH.Width = 1.946064F;
            // 
            // txtTermine
            // 
            this.txtTermine.CanShrink = true;
            this.txtTermine.DataField = "fldTermine";
            this.txtTermine.Height = 0.131496F;
            this.txtTermine.Left = 0.3937008F;
            this.txtTermine.Name = "txtTermine";
            this.txtTermine.OutputFormat = resources.GetString("txtTermine.OutputFormat");
            this.txtTermine.Style = "font-size: 8pt; text-align: left; white-space: inherit; ddo-char-set: 1; ddo-wrap" +
                "-mode: inherit";
            this.txtTermine.Text = null;
            this.txtTermine.Top = 0.1641732F;
            this.txtTermine.Width = 4.177166F;
            // 
            // sr_RechnungStandard
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.598425F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghAbsender);
            this.Sections.Add(this.ghEmpfaenger);
            this.Sections.Add(this.ghLeistungsEmpf);
            this.Sections.Add(this.ghPositionen);
            this.Sections.Add(this.ghSkonto);
            this.Sections.Add(this.ghSumme);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfSumme);
            this.Sections.Add(this.gfSkonto);
            this.Sections.Add(this.gfPositionen);
            this.Sections.Add(this.gfLeistungsEmpf);
            this.Sections.Add(this.gfEmpfaenger);
            this.Sections.Add(this.gfAbsender);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norm" +
                        "al; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
                        "italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_RechnungStandard_FetchData);
            this.ReportStart += new System.EventHandler(this.sr_RechnungStandard_ReportStart);
            this.ReportEnd += new System.EventHandler(this.sr_RechnungStandard_ReportEnd);
            this.PageStart += new System.EventHandler(this.sr_RechnungStandard_PageStart);
            this.PageEnd += new System.EventHandler(this.sr_RechnungStandard_PageEnd);
            this.DataInitialize += new System.EventHandler(this.sr_RechnungStandard_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtLangtext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoheitlicherText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtErwText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEinzelEUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDurchf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBrutto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCertLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLandesLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank1H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank2H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAnrede)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStrasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAbsender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxZusatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBitteAngeben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKdNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRgNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRgNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKdNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRgDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFuer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRgBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKopftext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatzFuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLeistungsEmpf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeistungsEmpf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLeistungsbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEinzelEUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDurchf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDispNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInterneNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbKdNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRgNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkontoText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNettoSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMwstSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBruttoSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMwstText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBruttoText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAWFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAWFooterH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
