namespace Reports
{
	partial class sr_MessbescheinigungSubBHKW_Bescheinigung
	{
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxAnlagenbeschreibung;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxNennleistung;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxAufstellraum;
		private GrapeCity.ActiveReports.SectionReportModel.Label textboxRaumgroesse;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxRaumgroesse;
		private GrapeCity.ActiveReports.SectionReportModel.Label label10;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxBHKW;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxVerbrennungsmotor;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxNotstromaggregat;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxWaermepumpe;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxBrennstoffzellengeraet;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxSonstige;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxGasfoermigeBrennstoffe;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxFluessigeBrennstoffe;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxFesteBrennstoffe;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxThermischeLeistung;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxRaumluftabhaengig;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxRaumluftunabhaengig;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxUnterdruck;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxUeberdruck;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxHohenUeberdruck;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxSonstiges;
		private GrapeCity.ActiveReports.SectionReportModel.CheckBox cbxDichtGeschweisst;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		private GrapeCity.ActiveReports.SectionReportModel.Line line2;
		private GrapeCity.ActiveReports.SectionReportModel.Line line5;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sr_MessbescheinigungSubBHKW_Bescheinigung));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.cbxSonstige = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.tbxAnlagenbeschreibung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.tbxNennleistung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.tbxAufstellraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textboxRaumgroesse = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.tbxRaumgroesse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.cbxBHKW = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbxVerbrennungsmotor = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbxNotstromaggregat = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbxWaermepumpe = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbxBrennstoffzellengeraet = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbxGasfoermigeBrennstoffe = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbxFluessigeBrennstoffe = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbxFesteBrennstoffe = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.tbxThermischeLeistung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.cbxRaumluftabhaengig = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbxRaumluftunabhaengig = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbxUnterdruck = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbxUeberdruck = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbxHohenUeberdruck = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbxSonstiges = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.cbxDichtGeschweisst = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.cbxSonstige)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAnlagenbeschreibung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxNennleistung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAufstellraum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textboxRaumgroesse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxRaumgroesse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxBHKW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxVerbrennungsmotor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxNotstromaggregat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxWaermepumpe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxBrennstoffzellengeraet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxGasfoermigeBrennstoffe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFluessigeBrennstoffe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFesteBrennstoffe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxThermischeLeistung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxRaumluftabhaengig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxRaumluftunabhaengig)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxUnterdruck)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxUeberdruck)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxHohenUeberdruck)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxSonstiges)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxDichtGeschweisst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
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
            this.shape3,
            this.cbxSonstige,
            this.textBox1,
            this.label1,
            this.label2,
            this.tbxAnlagenbeschreibung,
            this.label4,
            this.tbxNennleistung,
            this.label6,
            this.label7,
            this.tbxAufstellraum,
            this.textboxRaumgroesse,
            this.tbxRaumgroesse,
            this.label10,
            this.cbxBHKW,
            this.cbxVerbrennungsmotor,
            this.cbxNotstromaggregat,
            this.cbxWaermepumpe,
            this.cbxBrennstoffzellengeraet,
            this.cbxGasfoermigeBrennstoffe,
            this.cbxFluessigeBrennstoffe,
            this.cbxFesteBrennstoffe,
            this.textBox2,
            this.label12,
            this.tbxThermischeLeistung,
            this.cbxRaumluftabhaengig,
            this.cbxRaumluftunabhaengig,
            this.cbxUnterdruck,
            this.cbxUeberdruck,
            this.cbxHohenUeberdruck,
            this.cbxSonstiges,
            this.cbxDichtGeschweisst,
            this.label3,
            this.line3,
            this.line1,
            this.line2,
            this.line5,
            this.textBox3,
            this.textBox4,
            this.shape2});
			this.detail.Height = 3.054331F;
			this.detail.Name = "detail";
			// 
			// shape3
			// 
			this.shape3.Height = 1.400787F;
			this.shape3.Left = 0F;
			this.shape3.Name = "shape3";
			this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			this.shape3.Top = 1.653543F;
			this.shape3.Width = 6.61811F;
			// 
			// cbxSonstige
			// 
			this.cbxSonstige.DataField = "Geraet6";
			this.cbxSonstige.Height = 0.2F;
			this.cbxSonstige.Left = 3.98937F;
			this.cbxSonstige.Name = "cbxSonstige";
			this.cbxSonstige.Style = "font-size: 8pt";
			this.cbxSonstige.Text = "...";
			this.cbxSonstige.Top = 0.552756F;
			this.cbxSonstige.Width = 1.885827F;
			// 
			// textBox1
			// 
			this.textBox1.Height = 0.2255906F;
			this.textBox1.Left = 0F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "font-size: 9pt; font-weight: bold; text-align: center";
			this.textBox1.Text = "Bescheinigung \r\n";
			this.textBox1.Top = 0F;
			this.textBox1.Width = 1.614173F;
			// 
			// label1
			// 
			this.label1.Height = 0.1763777F;
			this.label1.HyperLink = null;
			this.label1.Left = 0.05118111F;
			this.label1.Name = "label1";
			this.label1.Style = "font-size: 8pt; font-weight: bold; vertical-align: middle";
			this.label1.Text = "Anlagenbeschreibung:";
			this.label1.Top = 1.653543F;
			this.label1.Width = 1.270866F;
			// 
			// label2
			// 
			this.label2.Height = 0.1763778F;
			this.label2.HyperLink = null;
			this.label2.Left = 1.322835F;
			this.label2.Name = "label2";
			this.label2.Style = "font-size: 8pt; vertical-align: middle";
			this.label2.Text = "Hersteller, Typ, Herstell-Nr., Errichtung";
			this.label2.Top = 1.653543F;
			this.label2.Width = 2.088189F;
			// 
			// tbxAnlagenbeschreibung
			// 
			this.tbxAnlagenbeschreibung.Height = 0.1582677F;
			this.tbxAnlagenbeschreibung.Left = 0.05118111F;
			this.tbxAnlagenbeschreibung.MultiLine = false;
			this.tbxAnlagenbeschreibung.Name = "tbxAnlagenbeschreibung";
			this.tbxAnlagenbeschreibung.Style = "font-size: 8pt; vertical-align: middle; white-space: nowrap; ddo-wrap-mode: nowrap";
			this.tbxAnlagenbeschreibung.Text = null;
			this.tbxAnlagenbeschreibung.Top = 1.840158F;
			this.tbxAnlagenbeschreibung.Width = 6.476772F;
			// 
			// label4
			// 
			this.label4.Height = 0.2F;
			this.label4.HyperLink = null;
			this.label4.Left = 0.05118111F;
			this.label4.Name = "label4";
			this.label4.Style = "font-size: 8pt; vertical-align: middle";
			this.label4.Text = "Nennleistung";
			this.label4.Top = 1.998425F;
			this.label4.Width = 0.7874014F;
			// 
			// tbxNennleistung
			// 
			this.tbxNennleistung.Height = 0.1480314F;
			this.tbxNennleistung.Left = 0.05118111F;
			this.tbxNennleistung.Name = "tbxNennleistung";
			this.tbxNennleistung.Style = "font-size: 8pt; vertical-align: middle";
			this.tbxNennleistung.Text = "textBox2";
			this.tbxNennleistung.Top = 2.174802F;
			this.tbxNennleistung.Width = 0.7874014F;
			// 
			// label6
			// 
			this.label6.Height = 0.2F;
			this.label6.HyperLink = null;
			this.label6.Left = 1.322835F;
			this.label6.Name = "label6";
			this.label6.Style = "font-size: 8pt; vertical-align: middle";
			this.label6.Text = "Thermische Leistung";
			this.label6.Top = 1.998426F;
			this.label6.Width = 1.944882F;
			// 
			// label7
			// 
			this.label7.Height = 0.2F;
			this.label7.HyperLink = null;
			this.label7.Left = 3.666536F;
			this.label7.Name = "label7";
			this.label7.Style = "font-size: 8pt; vertical-align: middle";
			this.label7.Text = "Aufstellraum";
			this.label7.Top = 1.998426F;
			this.label7.Width = 1.051969F;
			// 
			// tbxAufstellraum
			// 
			this.tbxAufstellraum.Height = 0.1480315F;
			this.tbxAufstellraum.Left = 3.666536F;
			this.tbxAufstellraum.MultiLine = false;
			this.tbxAufstellraum.Name = "tbxAufstellraum";
			this.tbxAufstellraum.Style = "font-size: 8pt; vertical-align: middle";
			this.tbxAufstellraum.Text = null;
			this.tbxAufstellraum.Top = 2.174804F;
			this.tbxAufstellraum.Width = 1.051969F;
			// 
			// textboxRaumgroesse
			// 
			this.textboxRaumgroesse.Height = 0.2F;
			this.textboxRaumgroesse.HyperLink = null;
			this.textboxRaumgroesse.Left = 4.718506F;
			this.textboxRaumgroesse.Name = "textboxRaumgroesse";
			this.textboxRaumgroesse.Style = "font-size: 8pt; vertical-align: middle";
			this.textboxRaumgroesse.Text = "Raumgröße";
			this.textboxRaumgroesse.Top = 1.998426F;
			this.textboxRaumgroesse.Width = 0.9165354F;
			// 
			// tbxRaumgroesse
			// 
			this.tbxRaumgroesse.Height = 0.1480315F;
			this.tbxRaumgroesse.Left = 4.718506F;
			this.tbxRaumgroesse.MultiLine = false;
			this.tbxRaumgroesse.Name = "tbxRaumgroesse";
			this.tbxRaumgroesse.Style = "font-size: 8pt; vertical-align: middle";
			this.tbxRaumgroesse.Text = null;
			this.tbxRaumgroesse.Top = 2.174804F;
			this.tbxRaumgroesse.Width = 1.809447F;
			// 
			// label10
			// 
			this.label10.Height = 0.1574803F;
			this.label10.HyperLink = null;
			this.label10.Left = 1.718504F;
			this.label10.Name = "label10";
			this.label10.Style = "font-size: 8pt; vertical-align: middle";
			this.label10.Text = "Sonstiges:";
			this.label10.Top = 2.342519F;
			this.label10.Width = 0.9165355F;
			// 
			// cbxBHKW
			// 
			this.cbxBHKW.DataField = "Geraet1";
			this.cbxBHKW.Height = 0.2F;
			this.cbxBHKW.Left = 1.669291F;
			this.cbxBHKW.Name = "cbxBHKW";
			this.cbxBHKW.Style = "font-size: 8pt";
			this.cbxBHKW.Text = "einem Blockheizkraftwerk (BHKW)";
			this.cbxBHKW.Top = 0.1527559F;
			this.cbxBHKW.Width = 2.320079F;
			// 
			// cbxVerbrennungsmotor
			// 
			this.cbxVerbrennungsmotor.DataField = "Geraet2";
			this.cbxVerbrennungsmotor.Height = 0.2F;
			this.cbxVerbrennungsmotor.Left = 1.669291F;
			this.cbxVerbrennungsmotor.Name = "cbxVerbrennungsmotor";
			this.cbxVerbrennungsmotor.Style = "font-size: 8pt";
			this.cbxVerbrennungsmotor.Text = "einem ortsfesten Verbrennungsmotor\r\n";
			this.cbxVerbrennungsmotor.Top = 0.3527559F;
			this.cbxVerbrennungsmotor.Width = 2.320079F;
			// 
			// cbxNotstromaggregat
			// 
			this.cbxNotstromaggregat.DataField = "Geraet3";
			this.cbxNotstromaggregat.Height = 0.2F;
			this.cbxNotstromaggregat.Left = 1.669291F;
			this.cbxNotstromaggregat.Name = "cbxNotstromaggregat";
			this.cbxNotstromaggregat.Style = "font-size: 8pt";
			this.cbxNotstromaggregat.Text = "einem Notstromaggregat";
			this.cbxNotstromaggregat.Top = 0.552756F;
			this.cbxNotstromaggregat.Width = 2.320079F;
			// 
			// cbxWaermepumpe
			// 
			this.cbxWaermepumpe.DataField = "Geraet4";
			this.cbxWaermepumpe.Height = 0.2F;
			this.cbxWaermepumpe.Left = 3.98937F;
			this.cbxWaermepumpe.Name = "cbxWaermepumpe";
			this.cbxWaermepumpe.Style = "font-size: 8pt";
			this.cbxWaermepumpe.Text = "einer Wärmepumpe";
			this.cbxWaermepumpe.Top = 0.1527559F;
			this.cbxWaermepumpe.Width = 2.031496F;
			// 
			// cbxBrennstoffzellengeraet
			// 
			this.cbxBrennstoffzellengeraet.DataField = "Geraet5";
			this.cbxBrennstoffzellengeraet.Height = 0.2F;
			this.cbxBrennstoffzellengeraet.Left = 3.98937F;
			this.cbxBrennstoffzellengeraet.Name = "cbxBrennstoffzellengeraet";
			this.cbxBrennstoffzellengeraet.Style = "font-size: 8pt";
			this.cbxBrennstoffzellengeraet.Text = "einem Brennstoffzellenheizgerät";
			this.cbxBrennstoffzellengeraet.Top = 0.3527559F;
			this.cbxBrennstoffzellengeraet.Width = 2.031496F;
			// 
			// cbxGasfoermigeBrennstoffe
			// 
			this.cbxGasfoermigeBrennstoffe.DataField = "Brennstoff1";
			this.cbxGasfoermigeBrennstoffe.Height = 0.2F;
			this.cbxGasfoermigeBrennstoffe.Left = 1.669292F;
			this.cbxGasfoermigeBrennstoffe.Name = "cbxGasfoermigeBrennstoffe";
			this.cbxGasfoermigeBrennstoffe.Style = "font-size: 8pt";
			this.cbxGasfoermigeBrennstoffe.Text = "gasförmige Brennstoffe";
			this.cbxGasfoermigeBrennstoffe.Top = 0.9492127F;
			this.cbxGasfoermigeBrennstoffe.Width = 1.510629F;
			// 
			// cbxFluessigeBrennstoffe
			// 
			this.cbxFluessigeBrennstoffe.DataField = "Brennstoff2";
			this.cbxFluessigeBrennstoffe.Height = 0.2F;
			this.cbxFluessigeBrennstoffe.Left = 3.179922F;
			this.cbxFluessigeBrennstoffe.Name = "cbxFluessigeBrennstoffe";
			this.cbxFluessigeBrennstoffe.Style = "font-size: 8pt";
			this.cbxFluessigeBrennstoffe.Text = "flüssige Brennstoffe";
			this.cbxFluessigeBrennstoffe.Top = 0.952756F;
			this.cbxFluessigeBrennstoffe.Width = 1.510629F;
			// 
			// cbxFesteBrennstoffe
			// 
			this.cbxFesteBrennstoffe.DataField = "Brennstoff3";
			this.cbxFesteBrennstoffe.Height = 0.2F;
			this.cbxFesteBrennstoffe.Left = 4.690552F;
			this.cbxFesteBrennstoffe.Name = "cbxFesteBrennstoffe";
			this.cbxFesteBrennstoffe.Style = "font-size: 8pt";
			this.cbxFesteBrennstoffe.Text = "feste Brennstoffe";
			this.cbxFesteBrennstoffe.Top = 0.9492127F;
			this.cbxFesteBrennstoffe.Width = 1.736614F;
			// 
			// textBox2
			// 
			this.textBox2.Height = 0.4129922F;
			this.textBox2.Left = 1.669292F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "font-size: 8pt";
			this.textBox2.Text = resources.GetString("textBox2.Text");
			this.textBox2.Top = 1.149213F;
			this.textBox2.Width = 4.799606F;
			// 
			// label12
			// 
			this.label12.Height = 0.2F;
			this.label12.HyperLink = null;
			this.label12.Left = 1.669292F;
			this.label12.Name = "label12";
			this.label12.Style = "font-size: 8pt; text-align: left; vertical-align: middle";
			this.label12.Text = "für:";
			this.label12.Top = 0.752756F;
			this.label12.Width = 0.6637793F;
			// 
			// tbxThermischeLeistung
			// 
			this.tbxThermischeLeistung.Height = 0.1480314F;
			this.tbxThermischeLeistung.Left = 1.322047F;
			this.tbxThermischeLeistung.MultiLine = false;
			this.tbxThermischeLeistung.Name = "tbxThermischeLeistung";
			this.tbxThermischeLeistung.Style = "font-size: 8pt; vertical-align: middle";
			this.tbxThermischeLeistung.Text = null;
			this.tbxThermischeLeistung.Top = 2.174802F;
			this.tbxThermischeLeistung.Width = 2.185434F;
			// 
			// cbxRaumluftabhaengig
			// 
			this.cbxRaumluftabhaengig.Height = 0.1574803F;
			this.cbxRaumluftabhaengig.Left = 0.05118111F;
			this.cbxRaumluftabhaengig.Name = "cbxRaumluftabhaengig";
			this.cbxRaumluftabhaengig.Style = "font-size: 8pt";
			this.cbxRaumluftabhaengig.Text = "raumluftabhängig";
			this.cbxRaumluftabhaengig.Top = 2.342519F;
			this.cbxRaumluftabhaengig.Width = 1.51063F;
			// 
			// cbxRaumluftunabhaengig
			// 
			this.cbxRaumluftunabhaengig.Height = 0.1574803F;
			this.cbxRaumluftunabhaengig.Left = 0.05118111F;
			this.cbxRaumluftunabhaengig.Name = "cbxRaumluftunabhaengig";
			this.cbxRaumluftunabhaengig.Style = "font-size: 8pt";
			this.cbxRaumluftunabhaengig.Text = "raumluftunabhängig";
			this.cbxRaumluftunabhaengig.Top = 2.5F;
			this.cbxRaumluftunabhaengig.Width = 1.51063F;
			// 
			// cbxUnterdruck
			// 
			this.cbxUnterdruck.DataField = "Abgasanlage1";
			this.cbxUnterdruck.Height = 0.1574803F;
			this.cbxUnterdruck.Left = 0.05118111F;
			this.cbxUnterdruck.Name = "cbxUnterdruck";
			this.cbxUnterdruck.Style = "font-size: 8pt";
			this.cbxUnterdruck.Text = "Unterdruck (N)";
			this.cbxUnterdruck.Top = 2.845275F;
			this.cbxUnterdruck.Width = 1.083465F;
			// 
			// cbxUeberdruck
			// 
			this.cbxUeberdruck.DataField = "Abgasanlage2";
			this.cbxUeberdruck.Height = 0.1574803F;
			this.cbxUeberdruck.Left = 1.364173F;
			this.cbxUeberdruck.Name = "cbxUeberdruck";
			this.cbxUeberdruck.Style = "font-size: 8pt";
			this.cbxUeberdruck.Text = "Überdruck (P)";
			this.cbxUeberdruck.Top = 2.845275F;
			this.cbxUeberdruck.Width = 0.9688977F;
			// 
			// cbxHohenUeberdruck
			// 
			this.cbxHohenUeberdruck.DataField = "Abgasanlage3";
			this.cbxHohenUeberdruck.Height = 0.1574803F;
			this.cbxHohenUeberdruck.Left = 2.63504F;
			this.cbxHohenUeberdruck.Name = "cbxHohenUeberdruck";
			this.cbxHohenUeberdruck.Style = "font-size: 8pt";
			this.cbxHohenUeberdruck.Text = "hohen Überdruck (H)";
			this.cbxHohenUeberdruck.Top = 2.845275F;
			this.cbxHohenUeberdruck.Width = 1.271259F;
			// 
			// cbxSonstiges
			// 
			this.cbxSonstiges.DataField = "Abgasanlage4";
			this.cbxSonstiges.Height = 0.1574803F;
			this.cbxSonstiges.Left = 3.98937F;
			this.cbxSonstiges.Name = "cbxSonstiges";
			this.cbxSonstiges.Style = "font-size: 8pt";
			this.cbxSonstiges.Text = "...";
			this.cbxSonstiges.Top = 2.845275F;
			this.cbxSonstiges.Width = 1.271259F;
			// 
			// cbxDichtGeschweisst
			// 
			this.cbxDichtGeschweisst.DataField = "Abgasanlage5";
			this.cbxDichtGeschweisst.Height = 0.1574803F;
			this.cbxDichtGeschweisst.Left = 5.382284F;
			this.cbxDichtGeschweisst.Name = "cbxDichtGeschweisst";
			this.cbxDichtGeschweisst.Style = "font-size: 8pt";
			this.cbxDichtGeschweisst.Text = "dicht geschweißt";
			this.cbxDichtGeschweisst.Top = 2.845275F;
			this.cbxDichtGeschweisst.Width = 1.23189F;
			// 
			// label3
			// 
			this.label3.Height = 0.1763777F;
			this.label3.HyperLink = null;
			this.label3.Left = 0.05118108F;
			this.label3.Name = "label3";
			this.label3.Style = "font-size: 8pt; font-weight: bold; vertical-align: middle";
			this.label3.Text = "Abgasanlage für:";
			this.label3.Top = 2.668898F;
			this.label3.Width = 1.270866F;
			// 
			// line3
			// 
			this.line3.Height = 0F;
			this.line3.Left = 0F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 2.65748F;
			this.line3.Width = 6.614173F;
			this.line3.X1 = 0F;
			this.line3.X2 = 6.614173F;
			this.line3.Y1 = 2.65748F;
			this.line3.Y2 = 2.65748F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 2.322834F;
			this.line1.Width = 6.614173F;
			this.line1.X1 = 0F;
			this.line1.X2 = 6.614173F;
			this.line1.Y1 = 2.322834F;
			this.line1.Y2 = 2.322834F;
			// 
			// line2
			// 
			this.line2.Height = 0F;
			this.line2.Left = 0F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 1.998425F;
			this.line2.Width = 6.614173F;
			this.line2.X1 = 0F;
			this.line2.X2 = 6.614173F;
			this.line2.Y1 = 1.998425F;
			this.line2.Y2 = 1.998425F;
			// 
			// line5
			// 
			this.line5.Height = 1.614173F;
			this.line5.Left = 1.614173F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 0F;
			this.line5.Width = 0F;
			this.line5.X1 = 1.614173F;
			this.line5.X2 = 1.614173F;
			this.line5.Y1 = 0F;
			this.line5.Y2 = 1.614173F;
			// 
			// textBox3
			// 
			this.textBox3.Height = 0.1527559F;
			this.textBox3.Left = 1.669291F;
			this.textBox3.Name = "textBox3";
			this.textBox3.Style = "font-size: 8pt; vertical-align: middle";
			this.textBox3.Text = "über das Ergebnis einer Überprüfung an";
			this.textBox3.Top = 0F;
			this.textBox3.Width = 4.500394F;
			// 
			// textBox4
			// 
			this.textBox4.DataField = "Sontiges";
			this.textBox4.Height = 0.1480314F;
			this.textBox4.Left = 1.718504F;
			this.textBox4.MultiLine = false;
			this.textBox4.Name = "textBox4";
			this.textBox4.Style = "font-size: 8pt; vertical-align: middle";
			this.textBox4.Text = null;
			this.textBox4.Top = 2.5F;
			this.textBox4.Width = 4.89567F;
			// 
			// shape2
			// 
			this.shape2.Height = 1.614173F;
			this.shape2.Left = 0F;
			this.shape2.Name = "shape2";
			this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
			this.shape2.Top = 0F;
			this.shape2.Width = 6.61811F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// sr_MessbescheinigungSubBHKW_Bescheinigung
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 6.633859F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_MessbescheinigungSubBHKW_Bescheinigung_FetchData);
			this.DataInitialize += new System.EventHandler(this.sr_MessbescheinigungSubBHKW_Bescheinigung_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.cbxSonstige)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAnlagenbeschreibung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxNennleistung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxAufstellraum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textboxRaumgroesse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxRaumgroesse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxBHKW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxVerbrennungsmotor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxNotstromaggregat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxWaermepumpe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxBrennstoffzellengeraet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxGasfoermigeBrennstoffe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFluessigeBrennstoffe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxFesteBrennstoffe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxThermischeLeistung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxRaumluftabhaengig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxRaumluftunabhaengig)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxUnterdruck)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxUeberdruck)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxHohenUeberdruck)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxSonstiges)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxDichtGeschweisst)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
