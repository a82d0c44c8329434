namespace Reports
{
    /// <summary>
    /// Summary description for sr_kontensaldenuebersicht.
    /// </summary>
    partial class sr_kontensaldenuebersicht
	{
		#region ActiveReport Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxJournal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxJournalVom;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo tbxSeite;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghKonto;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfKonto;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxKontonr;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxEBWerteSoll;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxEBWerteHaben;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxHaben;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxSoll;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxSummeEBSoll;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxSummeEBHaben;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxSummeSoll;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxSummeHaben;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxSaldo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBilanz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxGUV;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxUST;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBeleg;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;

        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_kontensaldenuebersicht));
			pageHeader             = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			shape1                 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			tbxJournal             = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbxName                = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbxZeitraum            = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbxJournalVom          = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			detail                 = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			shape3                 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			tbxKontonr             = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbxEBWerteSoll         = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbxEBWerteHaben        = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbxHaben               = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbxSoll                = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbxBezeichnung         = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbxSaldo               = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbxBilanz              = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbxGUV                 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbxUST                 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			pageFooter             = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			shape4                 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			tbxSeite               = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
			ghKonto                = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			shape2                 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			lblBeleg               = new GrapeCity.ActiveReports.SectionReportModel.Label();
			label4                 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			shape5                 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			textBox2               = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			label5                 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			label1                 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			lblDatum               = new GrapeCity.ActiveReports.SectionReportModel.Label();
			textBox1               = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			label6                 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			label2                 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			textBox3               = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			label7                 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			label3                 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			gfKonto                = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			tbxSummeEBSoll         = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbxSummeEBHaben        = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbxSummeSoll           = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbxSummeHaben          = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			textBox5               = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			groupHeader1           = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			groupFooter1           = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			textBox4               = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			textBox6               = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			shape6                 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			label8                 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			line1                  = new GrapeCity.ActiveReports.SectionReportModel.Line();
			textBox7               = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			textBox8               = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			textBox10              = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			shape7                 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			label9                 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			line2                  = new GrapeCity.ActiveReports.SectionReportModel.Line();
			textBox11              = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			textBox12              = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			textBox13              = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			line3                  = new GrapeCity.ActiveReports.SectionReportModel.Line();
			line4                  = new GrapeCity.ActiveReports.SectionReportModel.Line();
			line5                  = new GrapeCity.ActiveReports.SectionReportModel.Line();
			line6                  = new GrapeCity.ActiveReports.SectionReportModel.Line();
			line7                  = new GrapeCity.ActiveReports.SectionReportModel.Line();
			((System.ComponentModel.ISupportInitialize)(tbxJournal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxZeitraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxJournalVom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxKontonr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxEBWerteSoll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxEBWerteHaben)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxHaben)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxSoll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxSaldo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxBilanz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxGUV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxUST)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxSeite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblBeleg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxSummeEBSoll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxSummeEBHaben)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxSummeSoll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tbxSummeHaben)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.tbxJournal,
            this.tbxName,
            this.tbxZeitraum,
            this.tbxJournalVom});
			this.pageHeader.Height        = 0.9772314F;
			this.pageHeader.Name          = "pageHeader";
			// 
			// shape1
			// 
			this.shape1.BackColor         = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.shape1.Height            = 0.4374016F;
			this.shape1.Left              = 6.82121E-13F;
			this.shape1.LineColor         = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.shape1.LineWeight        = 0F;
			this.shape1.Name              = "shape1";
			this.shape1.RoundingRadius    = ((GrapeCity.ActiveReports.Controls.CornersRadius)(new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F)));
			this.shape1.Top               = 0F;
			this.shape1.Width             = 7.480315F;
			// 
			// tbxJournal
			// 
			this.tbxJournal.Height         = 0.2F;
			this.tbxJournal.Left           = 1.912007F;
			this.tbxJournal.Name           = "tbxJournal";
			this.tbxJournal.Style          = "color: White; font-family: Arial; font-size: 14pt; font-weight: bold; text-align: center";
			this.tbxJournal.Text           = "Konten-/Saldenübersicht";
			this.tbxJournal.Top            = 0.1393701F;
			this.tbxJournal.Width          = 3.656301F;
			// 
			// tbxName
			// 
			this.tbxName.Height             = 0.2F;
			this.tbxName.Left               = 0.07401575F;
			this.tbxName.Name               = "tbxName";
			this.tbxName.Style              = "font-size: 9pt; font-weight: bold; text-align: left";
			this.tbxName.Text               = "textBox2";
			this.tbxName.Top                = 0.5834646F;
			this.tbxName.Width              = 4.470079F;
			// 
			// tbxZeitraum
			// 
			this.tbxZeitraum.Height         = 0.2F;
			this.tbxZeitraum.Left           = 0.07401581F;
			this.tbxZeitraum.Name           = "tbxZeitraum";
			this.tbxZeitraum.Style          = "font-size: 9pt; text-align: left";
			this.tbxZeitraum.Text           = "Buchungszeitraum: ";
			this.tbxZeitraum.Top            = 0.7834646F;
			this.tbxZeitraum.Width          = 3.979134F;
			// 
			// tbxJournalVom
			// 
			this.tbxJournalVom.Height     = 0.2F;
			this.tbxJournalVom.Left       = 5.234646F;
			this.tbxJournalVom.Name       = "tbxJournalVom";
			this.tbxJournalVom.Style      = "font-size: 9pt; text-align: right";
			this.tbxJournalVom.Text       = "Übersicht vom ..";
			this.tbxJournalVom.Top        = 0.7834646F;
			this.tbxJournalVom.Width      = 2.185432F;
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape3,
            this.tbxKontonr,
            this.tbxEBWerteSoll,
            this.tbxEBWerteHaben,
            this.tbxHaben,
            this.tbxSoll,
            this.tbxBezeichnung,
            this.tbxSaldo,
            this.tbxBilanz,
            this.tbxGUV,
            this.tbxUST});
			this.detail.Height              = 0.1864338F;
			this.detail.Name                = "detail";
			// 
			// shape3
			// 
			this.shape3.BackColor			= System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			this.shape3.Height 				= 0.1968504F;
			this.shape3.Left 				= 0F;
			this.shape3.LineColor 			= System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.shape3.LineWeight 			= 0F;
			this.shape3.Name 				= "shape3";
			this.shape3.RoundingRadius 		= ((GrapeCity.ActiveReports.Controls.CornersRadius)(new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F)));
			this.shape3.Top 				= 0F;
			this.shape3.Width 				= 7.480315F;
			// 
			// tbxKontonr
			// 
			this.tbxKontonr.DataField    	= "KtoNr";
			this.tbxKontonr.Height 			= 0.1574803F;
			this.tbxKontonr.Left 			= 0.03228347F;
			this.tbxKontonr.Name 			= "tbxKontonr";
			this.tbxKontonr.Style 			= "font-size: 8pt";
			this.tbxKontonr.Text 			= "textBox2";
			this.tbxKontonr.Top 			= 0.01968504F;
			this.tbxKontonr.Width 			= 0.4791339F;
			// 
			// tbxEBWerteSoll
			// 
			this.tbxEBWerteSoll.DataField 	= "EBSoll";
			this.tbxEBWerteSoll.Height 		= 0.1574803F;
			this.tbxEBWerteSoll.Left 		= 2.697638F;
			this.tbxEBWerteSoll.Name 		= "tbxEBWerteSoll";
			this.tbxEBWerteSoll.OutputFormat = resources.GetString("tbxEBWerteSoll.OutputFormat");
			this.tbxEBWerteSoll.Style 		= "font-size: 8pt; text-align: right";
			this.tbxEBWerteSoll.Text 		= "textBox5";
			this.tbxEBWerteSoll.Top 		= 0.01968528F;
			this.tbxEBWerteSoll.Width 		= 0.7086614F;
			// 
			// tbxEBWerteHaben
			// 
			this.tbxEBWerteHaben.DataField 	= "EBHaben";
			this.tbxEBWerteHaben.Height 	= 0.1574803F;
			this.tbxEBWerteHaben.Left 		= 3.4063F;
			this.tbxEBWerteHaben.Name 		= "tbxEBWerteHaben";
			this.tbxEBWerteHaben.OutputFormat = resources.GetString("tbxEBWerteHaben.OutputFormat");
			this.tbxEBWerteHaben.Style 		= "font-size: 8pt; text-align: right";
			this.tbxEBWerteHaben.Text = "textBox1";
			this.tbxEBWerteHaben.Top = 0.01968528F;
			this.tbxEBWerteHaben.Width = 0.7086614F;
			// 
			// tbxHaben
			// 
			this.tbxHaben.DataField = "Haben";
			this.tbxHaben.Height = 0.1574803F;
			this.tbxHaben.Left = 4.827167F;
			this.tbxHaben.Name = "tbxHaben";
			this.tbxHaben.OutputFormat = resources.GetString("tbxHaben.OutputFormat");
			this.tbxHaben.Style = "font-size: 8pt; text-align: right";
			this.tbxHaben.Text = "textBox1";
			this.tbxHaben.Top = 0.01968528F;
			this.tbxHaben.Width = 0.7086611F;
			// 
			// tbxSoll
			// 
			this.tbxSoll.DataField = "Soll";
			this.tbxSoll.Height = 0.1574803F;
			this.tbxSoll.Left = 4.118505F;
			this.tbxSoll.Name = "tbxSoll";
			this.tbxSoll.OutputFormat = resources.GetString("tbxSoll.OutputFormat");
			this.tbxSoll.Style = "font-size: 8pt; text-align: right";
			this.tbxSoll.Text = "textBox5";
			this.tbxSoll.Top = 0.01968528F;
			this.tbxSoll.Width = 0.7086611F;
			// 
			// tbxBezeichnung
			// 
			this.tbxBezeichnung.DataField = "Bezeichnung";
			this.tbxBezeichnung.Height = 0.1574803F;
			this.tbxBezeichnung.Left = 0.5114173F;
			this.tbxBezeichnung.Name = "tbxBezeichnung";
			this.tbxBezeichnung.Style = "font-size: 8pt";
			this.tbxBezeichnung.Text = "textBox3";
			this.tbxBezeichnung.Top = 0.01968504F;
			this.tbxBezeichnung.Width = 2.141732F;
			// 
			// tbxSaldo
			// 
			this.tbxSaldo.DataField = "SaldoTotal";
			this.tbxSaldo.Height = 0.1574803F;
			this.tbxSaldo.Left = 5.535827F;
			this.tbxSaldo.Name = "tbxSaldo";
			this.tbxSaldo.OutputFormat = resources.GetString("tbxSaldo.OutputFormat");
			this.tbxSaldo.Style = "font-size: 8pt; text-align: right";
			this.tbxSaldo.Text = "textBox1";
			this.tbxSaldo.Top = 0.01968504F;
			this.tbxSaldo.Width = 0.664567F;
			// 
			// tbxBilanz
			// 
			this.tbxBilanz.DataField = "BilanzKonto";
			this.tbxBilanz.Height = 0.1574803F;
			this.tbxBilanz.Left = 6.200394F;
			this.tbxBilanz.Name = "tbxBilanz";
			this.tbxBilanz.OutputFormat = resources.GetString("tbxBilanz.OutputFormat");
			this.tbxBilanz.Style = "font-size: 8pt; text-align: right";
			this.tbxBilanz.Text = "textBox1";
			this.tbxBilanz.Top = 0.01968504F;
			this.tbxBilanz.Width = 0.4582682F;
			// 
			// tbxGUV
			// 
			this.tbxGUV.DataField = "GUVKonto";
			this.tbxGUV.Height = 0.1574803F;
			this.tbxGUV.Left = 6.658662F;
			this.tbxGUV.Name = "tbxGUV";
			this.tbxGUV.OutputFormat = resources.GetString("tbxGUV.OutputFormat");
			this.tbxGUV.Style = "font-size: 8pt; text-align: right";
			this.tbxGUV.Text = "textBox1";
			this.tbxGUV.Top = 0.01968504F;
			this.tbxGUV.Width = 0.4582682F;
			// 
			// tbxUST
			// 
			this.tbxUST.DataField = "SSNR";
			this.tbxUST.DistinctField = "SSNR";
			this.tbxUST.Height = 0.1574803F;
			this.tbxUST.Left = 7.177166F;
			this.tbxUST.Name = "tbxUST";
			this.tbxUST.OutputFormat = resources.GetString("tbxUST.OutputFormat");
			this.tbxUST.Style = "font-size: 8pt; text-align: center";
			this.tbxUST.Text = "textBox1";
			this.tbxUST.Top = 0.01968504F;
			this.tbxUST.Width = 0.3031497F;
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape4,
            this.tbxSeite});
			this.pageFooter.Height = 0.3334646F;
			this.pageFooter.Name = "pageFooter";
			// 
			// shape4
			// 
			this.shape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.shape4.Height = 0.07283465F;
			this.shape4.Left = 1.907349E-06F;
			this.shape4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.shape4.LineWeight = 0F;
			this.shape4.Name = "shape4";
			this.shape4.RoundingRadius = ((GrapeCity.ActiveReports.Controls.CornersRadius)(new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F)));
			this.shape4.Top = 0F;
			this.shape4.Width = 7.480315F;
			// 
			// tbxSeite
			// 
			this.tbxSeite.FormatString = "Seite {PageNumber} von {PageCount}";
			this.tbxSeite.Height = 0.2F;
			this.tbxSeite.Left = 5.503937F;
			this.tbxSeite.Name = "tbxSeite";
			this.tbxSeite.Style = "color: DimGray; font-size: 9pt; text-align: right";
			this.tbxSeite.Top = 0.1334646F;
			this.tbxSeite.Width = 1.916142F;
			// 
			// ghKonto
			// 
			this.ghKonto.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape2,
            this.lblBeleg,
            this.label4,
            this.shape5,
            this.textBox2,
            this.label5,
            this.label1,
            this.lblDatum,
            this.textBox1,
            this.label6,
            this.label2,
            this.textBox3,
            this.label7,
            this.label3});
			this.ghKonto.Height = 0.4479167F;
			this.ghKonto.Name = "ghKonto";
			this.ghKonto.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnColumn;
			// 
			// shape2
			// 
			this.shape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.shape2.Height = 0.2755906F;
			this.shape2.Left = 0F;
			this.shape2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.shape2.LineWeight = 0F;
			this.shape2.Name = "shape2";
			this.shape2.RoundingRadius = ((GrapeCity.ActiveReports.Controls.CornersRadius)(new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F)));
			this.shape2.Top = 0F;
			this.shape2.Width = 7.480313F;
			// 
			// lblBeleg
			// 
			this.lblBeleg.Height = 0.2F;
			this.lblBeleg.HyperLink = null;
			this.lblBeleg.Left = 0.07401577F;
			this.lblBeleg.Name = "lblBeleg";
			this.lblBeleg.Style = "color: White; font-size: 9pt; font-weight: bold";
			this.lblBeleg.Text = "Konto";
			this.lblBeleg.Top = 0.05620897F;
			this.lblBeleg.Width = 0.4374016F;
			// 
			// label4
			// 
			this.label4.Height = 0.2F;
			this.label4.HyperLink = null;
			this.label4.Left = 4.169685F;
			this.label4.Name = "label4";
			this.label4.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
			this.label4.Text = "Verkehrszahlen";
			this.label4.Top = 0.03937089F;
			this.label4.Width = 1.334252F;
			// 
			// shape5
			// 
			this.shape5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
			this.shape5.Height = 0.2165354F;
			this.shape5.Left = 0F;
			this.shape5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.shape5.LineWeight = 0F;
			this.shape5.Name = "shape5";
			this.shape5.RoundingRadius = ((GrapeCity.ActiveReports.Controls.CornersRadius)(new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F)));
			this.shape5.Top = 0.2393702F;
			this.shape5.Width = 7.480313F;
			// 
			// textBox2
			// 
			this.textBox2.Height = 0.2F;
			this.textBox2.Left = 6.658661F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: center";
			this.textBox2.Text = "GUV";
			this.textBox2.Top = 0.03937089F;
			this.textBox2.Width = 0.4582677F;
			// 
			// label5
			// 
			this.label5.Height = 0.1574803F;
			this.label5.HyperLink = null;
			this.label5.Left = 4.169686F;
			this.label5.Name = "label5";
			this.label5.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
			this.label5.Text = "Soll";
			this.label5.Top = 0.2755917F;
			this.label5.Width = 0.6574802F;
			// 
			// label1
			// 
			this.label1.Height = 0.1574803F;
			this.label1.HyperLink = null;
			this.label1.Left = 2.749999F;
			this.label1.Name = "label1";
			this.label1.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
			this.label1.Text = "Soll";
			this.label1.Top = 0.2755917F;
			this.label1.Width = 0.6562995F;
			// 
			// lblDatum
			// 
			this.lblDatum.Height = 0.2F;
			this.lblDatum.HyperLink = null;
			this.lblDatum.Left = 0.5114173F;
			this.lblDatum.Name = "lblDatum";
			this.lblDatum.Style = "color: White; font-size: 9pt; font-weight: bold";
			this.lblDatum.Text = "Bezeichnung";
			this.lblDatum.Top = 0.03937018F;
			this.lblDatum.Width = 1.729528F;
			// 
			// textBox1
			// 
			this.textBox1.Height = 0.2000002F;
			this.textBox1.Left = 6.200394F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
			this.textBox1.Text = "Bilanz";
			this.textBox1.Top = 0.03937089F;
			this.textBox1.Width = 0.4582677F;
			// 
			// label6
			// 
			this.label6.Height = 0.1574803F;
			this.label6.HyperLink = null;
			this.label6.Left = 4.827167F;
			this.label6.Name = "label6";
			this.label6.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
			this.label6.Text = "Haben";
			this.label6.Top = 0.2755917F;
			this.label6.Width = 0.7086611F;
			// 
			// label2
			// 
			this.label2.Height = 0.2F;
			this.label2.HyperLink = null;
			this.label2.Left = 2.600788F;
			this.label2.Name = "label2";
			this.label2.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
			this.label2.Text = "Eröffnungsbilanz";
			this.label2.Top = 0.03937089F;
			this.label2.Width = 1.514173F;
			// 
			// textBox3
			// 
			this.textBox3.Height = 0.2F;
			this.textBox3.Left = 7.11693F;
			this.textBox3.Name = "textBox3";
			this.textBox3.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: center";
			this.textBox3.Text = "UST";
			this.textBox3.Top = 0.03937089F;
			this.textBox3.Width = 0.3633862F;
			// 
			// label7
			// 
			this.label7.Height = 0.2F;
			this.label7.HyperLink = null;
			this.label7.Left = 5.616142F;
			this.label7.Name = "label7";
			this.label7.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
			this.label7.Text = "Saldo\r\n";
			this.label7.Top = 0.03937089F;
			this.label7.Width = 0.5842519F;
			// 
			// label3
			// 
			this.label3.Height = 0.1574803F;
			this.label3.HyperLink = null;
			this.label3.Left = 3.490158F;
			this.label3.Name = "label3";
			this.label3.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right";
			this.label3.Text = "Haben";
			this.label3.Top = 0.2755917F;
			this.label3.Width = 0.6248032F;
			// 
			// gfKonto
			// 
			this.gfKonto.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbxSummeEBSoll,
            this.tbxSummeEBHaben,
            this.tbxSummeSoll,
            this.tbxSummeHaben,
            this.textBox5});
			this.gfKonto.Height = 0.4270836F;
			this.gfKonto.Name = "gfKonto";
			// 
			// tbxSummeEBSoll
			// 
			this.tbxSummeEBSoll.DataField = "EBSoll";
			this.tbxSummeEBSoll.Height = 0.1574803F;
			this.tbxSummeEBSoll.Left = 2.697638F;
			this.tbxSummeEBSoll.Name = "tbxSummeEBSoll";
			this.tbxSummeEBSoll.OutputFormat = resources.GetString("tbxSummeEBSoll.OutputFormat");
			this.tbxSummeEBSoll.Style = "font-size: 8pt; font-weight: bold; text-align: right; text-decoration: underline; " +
    "ddo-char-set: 2";
			this.tbxSummeEBSoll.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.tbxSummeEBSoll.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.tbxSummeEBSoll.Text = "textBox5";
			this.tbxSummeEBSoll.Top = 0.1027561F;
			this.tbxSummeEBSoll.Width = 0.7086611F;
			// 
			// tbxSummeEBHaben
			// 
			this.tbxSummeEBHaben.DataField = "EBHaben";
			this.tbxSummeEBHaben.Height = 0.1574803F;
			this.tbxSummeEBHaben.Left = 3.4063F;
			this.tbxSummeEBHaben.Name = "tbxSummeEBHaben";
			this.tbxSummeEBHaben.OutputFormat = resources.GetString("tbxSummeEBHaben.OutputFormat");
			this.tbxSummeEBHaben.Style = "font-size: 8pt; font-weight: bold; text-align: right; text-decoration: underline" +
    "";
			this.tbxSummeEBHaben.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.tbxSummeEBHaben.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.tbxSummeEBHaben.Text = "textBox1";
			this.tbxSummeEBHaben.Top = 0.1027561F;
			this.tbxSummeEBHaben.Width = 0.7086611F;
			// 
			// tbxSummeSoll
			// 
			this.tbxSummeSoll.DataField = "Soll";
			this.tbxSummeSoll.Height = 0.1574803F;
			this.tbxSummeSoll.Left = 4.118505F;
			this.tbxSummeSoll.Name = "tbxSummeSoll";
			this.tbxSummeSoll.OutputFormat = resources.GetString("tbxSummeSoll.OutputFormat");
			this.tbxSummeSoll.Style = "font-size: 8pt; font-weight: bold; text-align: right; text-decoration: underline";
			this.tbxSummeSoll.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.tbxSummeSoll.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.tbxSummeSoll.Text = "textBox5";
			this.tbxSummeSoll.Top = 0.1027561F;
			this.tbxSummeSoll.Width = 0.7086611F;
			// 
			// tbxSummeHaben
			// 
			this.tbxSummeHaben.DataField = "Haben";
			this.tbxSummeHaben.Height = 0.1574803F;
			this.tbxSummeHaben.Left = 4.827167F;
			this.tbxSummeHaben.Name = "tbxSummeHaben";
			this.tbxSummeHaben.OutputFormat = resources.GetString("tbxSummeHaben.OutputFormat");
			this.tbxSummeHaben.Style = "font-size: 8pt; font-weight: bold; text-align: right; text-decoration: underline" +
    "";
			this.tbxSummeHaben.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.tbxSummeHaben.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
			this.tbxSummeHaben.Text = "textBox1";
			this.tbxSummeHaben.Top = 0.1027561F;
			this.tbxSummeHaben.Width = 0.7086611F;
			// 
			// textBox5
			// 
			this.textBox5.Height = 0.1582677F;
			this.textBox5.Left = 1.65315F;
			this.textBox5.Name = "textBox5";
			this.textBox5.Style = "font-size: 9pt; font-weight: bold; text-align: right";
			this.textBox5.Text = "Summe";
			this.textBox5.Top = 0.1019685F;
			this.textBox5.Width = 1F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Height = 0F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox4,
            this.textBox6,
            this.shape6,
            this.label8,
            this.line1,
            this.textBox7,
            this.textBox8,
            this.textBox10,
            this.shape7,
            this.line2,
            this.textBox11,
            this.textBox12,
            this.textBox13,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line7,
            this.label9});
			this.groupFooter1.Height = 1.214321F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// textBox4
			// 
			this.textBox4.DataField = "BilanzSoll";
			this.textBox4.Height = 0.1574803F;
			this.textBox4.Left = 2.75F;
			this.textBox4.Name = "textBox4";
			this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
			this.textBox4.Style = "font-size: 9pt; font-weight: bold; text-align: right; text-decoration: underline" +
    "; ddo-char-set: 1";
			this.textBox4.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.textBox4.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.None;
			this.textBox4.Text = "textBox5";
			this.textBox4.Top = 0.511811F;
			this.textBox4.Width = 0.7086611F;
			// 
			// textBox6
			// 
			this.textBox6.DataField = "BilanzHaben";
			this.textBox6.Height = 0.1574803F;
			this.textBox6.Left = 4.432284F;
			this.textBox6.Name = "textBox6";
			this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
			this.textBox6.Style = "font-size: 9pt; font-weight: bold; text-align: right; text-decoration: underline" +
    "; ddo-char-set: 1";
			this.textBox6.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.textBox6.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.None;
			this.textBox6.Text = "textBox5";
			this.textBox6.Top = 0.511811F;
			this.textBox6.Width = 0.7086611F;
			// 
			// shape6
			// 
			this.shape6.BackColor = System.Drawing.Color.SteelBlue;
			this.shape6.Height = 0.2165354F;
			this.shape6.Left = 2.15177F;
			this.shape6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.shape6.LineWeight = 0F;
			this.shape6.Name = "shape6";
			this.shape6.RoundingRadius = ((GrapeCity.ActiveReports.Controls.CornersRadius)(new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F)));
			this.shape6.Top = 0.2326772F;
			this.shape6.Width = 3.17697F;
			// 
			// label8
			// 
			this.label8.Height = 0.2F;
			this.label8.HyperLink = null;
			this.label8.Left = 2.983071F;
			this.label8.Name = "label8";
			this.label8.Style = "color: White; font-size: 10pt; font-weight: bold; text-align: center";
			this.label8.Text = "Bilanz";
			this.label8.Top = 0.2496063F;
			this.label8.Width = 1.514173F;
			// 
			// line1
			// 
			this.line1.Height = 0.3114174F;
			this.line1.Left = 3.740158F;
			this.line1.LineColor = System.Drawing.Color.SteelBlue;
			this.line1.LineWeight = 3F;
			this.line1.Name = "line1";
			this.line1.Top = 0.4326772F;
			this.line1.Width = 0F;
			this.line1.X1 = 3.740158F;
			this.line1.X2 = 3.740158F;
			this.line1.Y1 = 0.7440946F;
			this.line1.Y2 = 0.4326772F;
			// 
			// textBox7
			// 
			this.textBox7.Height = 0.2F;
			this.textBox7.Left = 2.240945F;
			this.textBox7.Name = "textBox7";
			this.textBox7.Style = "color: White; font-size: 9pt";
			this.textBox7.Text = "S";
			this.textBox7.Top = 0.2744095F;
			this.textBox7.Width = 0.6562991F;
			// 
			// textBox8
			// 
			this.textBox8.Height = 0.2F;
			this.textBox8.Left = 5.140945F;
			this.textBox8.Name = "textBox8";
			this.textBox8.Style = "color: White; font-size: 9pt";
			this.textBox8.Text = "H";
			this.textBox8.Top = 0.2744095F;
			this.textBox8.Width = 0.1874017F;
			// 
			// textBox10
			// 
			this.textBox10.DataField = "GuVHaben";
			this.textBox10.Height = 0.1574803F;
			this.textBox10.Left = 4.432284F;
			this.textBox10.Name = "textBox10";
			this.textBox10.OutputFormat = resources.GetString("textBox10.OutputFormat");
			this.textBox10.Style = "font-size: 9pt; font-weight: bold; text-align: right; text-decoration: underline" +
    "; ddo-char-set: 1";
			this.textBox10.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.textBox10.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.None;
			this.textBox10.Text = "textBox5";
			this.textBox10.Top = 1.003937F;
			this.textBox10.Width = 0.7086611F;
			// 
			// shape7
			// 
			this.shape7.BackColor = System.Drawing.Color.SteelBlue;
			this.shape7.Height = 0.2165354F;
			this.shape7.Left = 2.165354F;
			this.shape7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.shape7.LineWeight = 0F;
			this.shape7.Name = "shape7";
			this.shape7.RoundingRadius = ((GrapeCity.ActiveReports.Controls.CornersRadius)(new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F)));
			this.shape7.Top = 0.7220473F;
			this.shape7.Width = 3.149606F;
			// 
			// label9
			// 
			this.label9.Height = 0.2F;
			this.label9.HyperLink = null;
			this.label9.Left = 2.983071F;
			this.label9.Name = "label9";
			this.label9.Style = "color: White; font-size: 10pt; font-weight: bold; text-align: center";
			this.label9.Text = "GuV";
			this.label9.Top = 0.7641733F;
			this.label9.Width = 1.514173F;
			// 
			// line2
			// 
			this.line2.Height = 0.2700782F;
			this.line2.Left = 3.740158F;
			this.line2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.line2.LineWeight = 3F;
			this.line2.Name = "line2";
			this.line2.Top = 0.9440947F;
			this.line2.Width = 0F;
			this.line2.X1 = 3.740158F;
			this.line2.X2 = 3.740158F;
			this.line2.Y1 = 1.214173F;
			this.line2.Y2 = 0.9440947F;
			// 
			// textBox11
			// 
			this.textBox11.Height = 0.2F;
			this.textBox11.Left = 2.240945F;
			this.textBox11.Name = "textBox11";
			this.textBox11.Style = "color: White; font-size: 9pt";
			this.textBox11.Text = "S";
			this.textBox11.Top = 0.7732284F;
			this.textBox11.Width = 0.6562991F;
			// 
			// textBox12
			// 
			this.textBox12.Height = 0.2F;
			this.textBox12.Left = 5.140945F;
			this.textBox12.Name = "textBox12";
			this.textBox12.Style = "color: White; font-size: 9pt";
			this.textBox12.Text = "H";
			this.textBox12.Top = 0.7732284F;
			this.textBox12.Width = 0.1874017F;
			// 
			// textBox13
			// 
			this.textBox13.DataField = "GuVSoll";
			this.textBox13.Height = 0.1574803F;
			this.textBox13.Left = 2.75F;
			this.textBox13.Name = "textBox13";
			this.textBox13.OutputFormat = resources.GetString("textBox13.OutputFormat");
			this.textBox13.Style = "font-size: 9pt; font-weight: bold; text-align: right; text-decoration: underline" +
    "; ddo-char-set: 1";
			this.textBox13.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.textBox13.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.None;
			this.textBox13.Text = "textBox5";
			this.textBox13.Top = 1.003937F;
			this.textBox13.Width = 0.7086611F;
			// 
			// line3
			// 
			this.line3.Height = 0F;
			this.line3.Left = 2.151575F;
			this.line3.LineColor = System.Drawing.Color.SteelBlue;
			this.line3.LineWeight = 3F;
			this.line3.Name = "line3";
			this.line3.Top = 0.4346457F;
			this.line3.Width = 3.176772F;
			this.line3.X1 = 2.151575F;
			this.line3.X2 = 5.328347F;
			this.line3.Y1 = 0.4346457F;
			this.line3.Y2 = 0.4346457F;
			// 
			// line4
			// 
			this.line4.Height = 0F;
			this.line4.Left = 2.151969F;
			this.line4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.line4.LineWeight = 3F;
			this.line4.Name = "line4";
			this.line4.Top = 0.9385827F;
			this.line4.Width = 3.176771F;
			this.line4.X1 = 2.151969F;
			this.line4.X2 = 5.32874F;
			this.line4.Y1 = 0.9385827F;
			this.line4.Y2 = 0.9385827F;
			// 
			// line5
			// 
			this.line5.Height = 0F;
			this.line5.Left = 2.151575F;
			this.line5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.line5.LineWeight = 3F;
			this.line5.Name = "line5";
			this.line5.Top = 1.214173F;
			this.line5.Width = 3.176771F;
			this.line5.X1 = 2.151575F;
			this.line5.X2 = 5.328346F;
			this.line5.Y1 = 1.214173F;
			this.line5.Y2 = 1.214173F;
			// 
			// line6
			// 
			this.line6.Height = 0.7814957F;
			this.line6.Left = 5.31496F;
			this.line6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.line6.LineWeight = 3F;
			this.line6.Name = "line6";
			this.line6.Top = 0.4326772F;
			this.line6.Width = 0F;
			this.line6.X1 = 5.31496F;
			this.line6.X2 = 5.31496F;
			this.line6.Y1 = 1.214173F;
			this.line6.Y2 = 0.4326772F;
			// 
			// line7
			// 
			this.line7.Height = 0.781496F;
			this.line7.Left = 2.165354F;
			this.line7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
			this.line7.LineWeight = 3F;
			this.line7.Name = "line7";
			this.line7.Top = 0.4326769F;
			this.line7.Width = 0F;
			this.line7.X1 = 2.165354F;
			this.line7.X2 = 2.165354F;
			this.line7.Y1 = 1.214173F;
			this.line7.Y2 = 0.4326769F;
			// 
			// sr_kontensaldenuebersicht
			// 
			this.MasterReport                        = false;
			this.PageSettings.Margins.Bottom         = 0.3937008F;
			this.PageSettings.Margins.Left           = 0.3937008F;
			this.PageSettings.Margins.Right          = 0.3937008F;
			this.PageSettings.Margins.Top            = 0.3937008F;
			this.PageSettings.PaperHeight            = 11F;
			this.PageSettings.PaperWidth             = 8.5F;
			this.PrintWidth                          = 7.480316F;
			this.Script = "\r\n";
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.ghKonto);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.gfKonto);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
                    "size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                    "c", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_kontensaldenuebersicht_FetchData);
			this.ReportStart += new System.EventHandler(this.sr_kontensaldenuebersicht_ReportStart);
			this.ReportEnd += new System.EventHandler(this.sr_kontensaldenuebersicht_ReportEnd);
			this.DataInitialize += new System.EventHandler(this.sr_kontensaldenuebersicht_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(tbxJournal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxZeitraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxJournalVom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxKontonr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxEBWerteSoll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxEBWerteHaben)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxHaben)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxSoll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxSaldo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxBilanz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxGUV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxUST)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxSeite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblBeleg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxSummeEBSoll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxSummeEBHaben)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxSummeSoll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tbxSummeHaben)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
