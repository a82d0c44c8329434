namespace Reports
{
    public partial class sr_MessbescheinigungSubHamburg
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBemerkung1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBemerkung2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBemerkung3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBemerkung4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBemerkung5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBemerkung6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxKehrbuchnr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxKehrbezNr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxOrtsteil;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBaublock;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxStrasse;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxHausnr;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxGeschossanzahl;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxGeschoss;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxWohnung;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxFeuerstaettennr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBetreiber;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxRaum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxGeraetenr;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shpVerteiler;

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.shpVerteiler = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxKehrbuchnr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxKehrbezNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxOrtsteil = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxBaublock = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxHausnr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxGeschossanzahl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxGeschoss = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxWohnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxFeuerstaettennr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxBetreiber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbxRaum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxGeraetenr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxBemerkung1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxBemerkung2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxBemerkung3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxBemerkung4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxBemerkung5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxBemerkung6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKehrbuchnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKehrbezNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOrtsteil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBaublock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHausnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxGeschossanzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxGeschoss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxWohnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFeuerstaettennr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBetreiber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRaum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxGeraetenr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBemerkung1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBemerkung2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBemerkung3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBemerkung4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBemerkung5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBemerkung6)).BeginInit();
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
            this.shpVerteiler,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.tbxKehrbuchnr,
            this.tbxKehrbezNr,
            this.tbxOrtsteil,
            this.tbxBaublock,
            this.tbxStrasse,
            this.label5,
            this.tbxHausnr,
            this.label6,
            this.label7,
            this.tbxGeschossanzahl,
            this.tbxGeschoss,
            this.label8,
            this.label9,
            this.tbxWohnung,
            this.label10,
            this.tbxFeuerstaettennr,
            this.tbxBetreiber,
            this.label11,
            this.tbxRaum,
            this.tbxGeraetenr,
            this.tbxBemerkung1,
            this.tbxBemerkung2,
            this.tbxBemerkung3,
            this.tbxBemerkung4,
            this.tbxBemerkung5,
            this.tbxBemerkung6});
            this.detail.Height = 1.692914F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // shpVerteiler
            // 
            this.shpVerteiler.Height = 1.692914F;
            this.shpVerteiler.Left = 0F;
            this.shpVerteiler.Name = "shpVerteiler";
            this.shpVerteiler.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shpVerteiler.Top = 0F;
            this.shpVerteiler.Width = 3.307086F;
            // 
            // label1
            // 
            this.label1.Height = 0.1181102F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.03937008F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 6pt; vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label1.Text = "Kehrbuch-Nr.";
            this.label1.Top = 0F;
            this.label1.Width = 1.181102F;
            // 
            // label2
            // 
            this.label2.Height = 0.1181102F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.259843F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 6pt; vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label2.Text = "Kehrbez.-Nr.";
            this.label2.Top = 0F;
            this.label2.Width = 0.5511811F;
            // 
            // label3
            // 
            this.label3.Height = 0.1181102F;
            this.label3.HyperLink = null;
            this.label3.Left = 1.850394F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 6pt; vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label3.Text = "Ortsteil";
            this.label3.Top = 0F;
            this.label3.Width = 0.6692914F;
            // 
            // label4
            // 
            this.label4.Height = 0.1181102F;
            this.label4.HyperLink = null;
            this.label4.Left = 2.559055F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 6pt; vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label4.Text = "Baublock";
            this.label4.Top = 0F;
            this.label4.Width = 0.7086614F;
            // 
            // tbxKehrbuchnr
            // 
            this.tbxKehrbuchnr.DataField = "fldKehrbuchNr";
            this.tbxKehrbuchnr.Height = 0.1377953F;
            this.tbxKehrbuchnr.Left = 0.03937008F;
            this.tbxKehrbuchnr.Name = "tbxKehrbuchnr";
            this.tbxKehrbuchnr.Style = "background-color: Gainsboro; font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxKehrbuchnr.Top = 0.1181102F;
            this.tbxKehrbuchnr.Width = 1.181102F;
            // 
            // tbxKehrbezNr
            // 
            this.tbxKehrbezNr.DataField = "fldKehrbezirk";
            this.tbxKehrbezNr.Height = 0.1377953F;
            this.tbxKehrbezNr.Left = 1.259843F;
            this.tbxKehrbezNr.Name = "tbxKehrbezNr";
            this.tbxKehrbezNr.Style = "background-color: Gainsboro; font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxKehrbezNr.Top = 0.1181102F;
            this.tbxKehrbezNr.Width = 0.5511811F;
            // 
            // tbxOrtsteil
            // 
            this.tbxOrtsteil.DataField = "fldOrtsteil";
            this.tbxOrtsteil.Height = 0.1377953F;
            this.tbxOrtsteil.Left = 1.850394F;
            this.tbxOrtsteil.Name = "tbxOrtsteil";
            this.tbxOrtsteil.Style = "background-color: Gainsboro; font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxOrtsteil.Top = 0.1181102F;
            this.tbxOrtsteil.Width = 0.6692914F;
            // 
            // tbxBaublock
            // 
            this.tbxBaublock.DataField = "fldBaublock";
            this.tbxBaublock.Height = 0.1377953F;
            this.tbxBaublock.Left = 2.559055F;
            this.tbxBaublock.Name = "tbxBaublock";
            this.tbxBaublock.Style = "background-color: Gainsboro; font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxBaublock.Top = 0.1181102F;
            this.tbxBaublock.Width = 0.7086613F;
            // 
            // tbxStrasse
            // 
            this.tbxStrasse.DataField = "fldStrasse";
            this.tbxStrasse.Height = 0.1377953F;
            this.tbxStrasse.Left = 0.03937008F;
            this.tbxStrasse.Name = "tbxStrasse";
            this.tbxStrasse.Style = "background-color: Gainsboro; font-size: 9pt; font-weight: bold; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxStrasse.Top = 0.3937008F;
            this.tbxStrasse.Width = 2.480315F;
            // 
            // label5
            // 
            this.label5.Height = 0.1181102F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.03937008F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 6pt; vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label5.Text = "Straße";
            this.label5.Top = 0.2755905F;
            this.label5.Width = 2.480315F;
            // 
            // tbxHausnr
            // 
            this.tbxHausnr.DataField = "fldHausnummer";
            this.tbxHausnr.Height = 0.1377953F;
            this.tbxHausnr.Left = 2.559055F;
            this.tbxHausnr.Name = "tbxHausnr";
            this.tbxHausnr.Style = "background-color: Gainsboro; font-size: 9pt; font-weight: bold; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxHausnr.Top = 0.3937008F;
            this.tbxHausnr.Width = 0.7086613F;
            // 
            // label6
            // 
            this.label6.Height = 0.1181102F;
            this.label6.HyperLink = null;
            this.label6.Left = 2.559055F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 6pt; vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label6.Text = "Hausnummer";
            this.label6.Top = 0.2755906F;
            this.label6.Width = 0.7086613F;
            // 
            // label7
            // 
            this.label7.Height = 0.1181102F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.03937008F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 6pt; vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label7.Text = "Geschossanzahl";
            this.label7.Top = 0.5511811F;
            this.label7.Width = 0.7086614F;
            // 
            // tbxGeschossanzahl
            // 
            this.tbxGeschossanzahl.DataField = "fldGeschosszahl";
            this.tbxGeschossanzahl.Height = 0.1377953F;
            this.tbxGeschossanzahl.Left = 0.03937008F;
            this.tbxGeschossanzahl.Name = "tbxGeschossanzahl";
            this.tbxGeschossanzahl.Style = "background-color: Gainsboro; font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxGeschossanzahl.Top = 0.6692914F;
            this.tbxGeschossanzahl.Width = 0.7086615F;
            // 
            // tbxGeschoss
            // 
            this.tbxGeschoss.DataField = "fldGeschoss";
            this.tbxGeschoss.Height = 0.1377953F;
            this.tbxGeschoss.Left = 0.7874016F;
            this.tbxGeschoss.Name = "tbxGeschoss";
            this.tbxGeschoss.Style = "background-color: Gainsboro; font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxGeschoss.Top = 0.6692914F;
            this.tbxGeschoss.Width = 0.8661419F;
            // 
            // label8
            // 
            this.label8.Height = 0.1181102F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.7874016F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 6pt; vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label8.Text = "Geschoss";
            this.label8.Top = 0.5511811F;
            this.label8.Width = 0.8661417F;
            // 
            // label9
            // 
            this.label9.Height = 0.1181102F;
            this.label9.HyperLink = null;
            this.label9.Left = 1.692914F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 6pt; vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label9.Text = "Wohnung";
            this.label9.Top = 0.5511811F;
            this.label9.Width = 0.8267716F;
            // 
            // tbxWohnung
            // 
            this.tbxWohnung.DataField = "fldWohnung";
            this.tbxWohnung.Height = 0.1377953F;
            this.tbxWohnung.Left = 1.692914F;
            this.tbxWohnung.Name = "tbxWohnung";
            this.tbxWohnung.Style = "background-color: Gainsboro; font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxWohnung.Top = 0.6692914F;
            this.tbxWohnung.Width = 0.8267717F;
            // 
            // label10
            // 
            this.label10.Height = 0.1181102F;
            this.label10.HyperLink = null;
            this.label10.Left = 2.559055F;
            this.label10.Name = "label10";
            this.label10.Style = "font-size: 6pt; vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label10.Text = "Feuerstättennr.";
            this.label10.Top = 0.5511811F;
            this.label10.Width = 0.7086613F;
            // 
            // tbxFeuerstaettennr
            // 
            this.tbxFeuerstaettennr.DataField = "fldFeuerstaette";
            this.tbxFeuerstaettennr.Height = 0.1377953F;
            this.tbxFeuerstaettennr.Left = 2.559055F;
            this.tbxFeuerstaettennr.Name = "tbxFeuerstaettennr";
            this.tbxFeuerstaettennr.Style = "background-color: Gainsboro; font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxFeuerstaettennr.Text = null;
            this.tbxFeuerstaettennr.Top = 0.6692914F;
            this.tbxFeuerstaettennr.Width = 0.7086613F;
            // 
            // tbxBetreiber
            // 
            this.tbxBetreiber.DataField = "Betreiber";
            this.tbxBetreiber.Height = 0.1377953F;
            this.tbxBetreiber.Left = 0.03937008F;
            this.tbxBetreiber.Name = "tbxBetreiber";
            this.tbxBetreiber.Style = "background-color: Gainsboro; font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxBetreiber.Text = null;
            this.tbxBetreiber.Top = 0.944882F;
            this.tbxBetreiber.Width = 2.480315F;
            // 
            // label11
            // 
            this.label11.Height = 0.1181102F;
            this.label11.HyperLink = null;
            this.label11.Left = 0.03937008F;
            this.label11.Name = "label11";
            this.label11.Style = "font-size: 6pt; vertical-align: top; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.label11.Text = "Betreiber";
            this.label11.Top = 0.8267716F;
            this.label11.Width = 0.7086615F;
            // 
            // tbxRaum
            // 
            this.tbxRaum.DataField = "fldRaum";
            this.tbxRaum.Height = 0.1377953F;
            this.tbxRaum.Left = 2.559055F;
            this.tbxRaum.Name = "tbxRaum";
            this.tbxRaum.Style = "background-color: Gainsboro; font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxRaum.Text = null;
            this.tbxRaum.Top = 0.944882F;
            this.tbxRaum.Width = 0.7086614F;
            // 
            // tbxGeraetenr
            // 
            this.tbxGeraetenr.DataField = "fldGeraeteNr";
            this.tbxGeraetenr.Height = 0.1377953F;
            this.tbxGeraetenr.Left = 2.559055F;
            this.tbxGeraetenr.Name = "tbxGeraetenr";
            this.tbxGeraetenr.Style = "background-color: Gainsboro; font-size: 8pt; font-weight: bold; text-align: right; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxGeraetenr.Text = null;
            this.tbxGeraetenr.Top = 1.122047F;
            this.tbxGeraetenr.Width = 0.7086614F;
            // 
            // tbxBemerkung1
            // 
            this.tbxBemerkung1.DataField = "fldBem1";
            this.tbxBemerkung1.Height = 0.1377953F;
            this.tbxBemerkung1.Left = 0.03937008F;
            this.tbxBemerkung1.Name = "tbxBemerkung1";
            this.tbxBemerkung1.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxBemerkung1.Top = 1.279528F;
            this.tbxBemerkung1.Width = 1.574803F;
            // 
            // tbxBemerkung2
            // 
            this.tbxBemerkung2.DataField = "fldBem2";
            this.tbxBemerkung2.Height = 0.1377953F;
            this.tbxBemerkung2.Left = 0.03937008F;
            this.tbxBemerkung2.Name = "tbxBemerkung2";
            this.tbxBemerkung2.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxBemerkung2.Top = 1.417323F;
            this.tbxBemerkung2.Width = 1.574803F;
            // 
            // tbxBemerkung3
            // 
            this.tbxBemerkung3.DataField = "fldBem3";
            this.tbxBemerkung3.Height = 0.1377953F;
            this.tbxBemerkung3.Left = 0.03937008F;
            this.tbxBemerkung3.Name = "tbxBemerkung3";
            this.tbxBemerkung3.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxBemerkung3.Top = 1.555118F;
            this.tbxBemerkung3.Width = 1.574803F;
            // 
            // tbxBemerkung4
            // 
            this.tbxBemerkung4.DataField = "fldBem4";
            this.tbxBemerkung4.Height = 0.1377953F;
            this.tbxBemerkung4.Left = 1.692914F;
            this.tbxBemerkung4.Name = "tbxBemerkung4";
            this.tbxBemerkung4.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxBemerkung4.Top = 1.279528F;
            this.tbxBemerkung4.Width = 1.574803F;
            // 
            // tbxBemerkung5
            // 
            this.tbxBemerkung5.DataField = "fldBem5";
            this.tbxBemerkung5.Height = 0.1377953F;
            this.tbxBemerkung5.Left = 1.692914F;
            this.tbxBemerkung5.Name = "tbxBemerkung5";
            this.tbxBemerkung5.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxBemerkung5.Top = 1.417323F;
            this.tbxBemerkung5.Width = 1.574803F;
            // 
            // tbxBemerkung6
            // 
            this.tbxBemerkung6.DataField = "fldBem6";
            this.tbxBemerkung6.Height = 0.1377953F;
            this.tbxBemerkung6.Left = 1.692914F;
            this.tbxBemerkung6.Name = "tbxBemerkung6";
            this.tbxBemerkung6.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.tbxBemerkung6.Top = 1.555118F;
            this.tbxBemerkung6.Width = 1.574803F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // sr_MessbescheinigungSubHamburg
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 3.307086F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr__MessbescheinigungSubHamburg_FetchData);
            this.DataInitialize += new System.EventHandler(this.sr__MessbescheinigungSubHamburg_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKehrbuchnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKehrbezNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOrtsteil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBaublock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStrasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHausnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxGeschossanzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxGeschoss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxWohnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFeuerstaettennr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBetreiber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRaum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxGeraetenr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBemerkung1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBemerkung2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBemerkung3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBemerkung4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBemerkung5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBemerkung6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
