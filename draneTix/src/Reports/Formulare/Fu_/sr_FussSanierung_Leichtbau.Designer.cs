using System;
using GrapeCity.ActiveReports.SectionReportModel;

namespace draneTix.Reports.Formulare.Fuß
{
	partial class sr_FussSanierung_Leichtbau
	{
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private TextBox txtBemerkung;
		private Label label6;
		private Label lblKondensatschale;
		private Label label8;
		private Label label9;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label10;
		private Label label11;
		private Label label12;
		private Label label13;
		private Label label14;
		private Label label15;
		private Label label16;
		private Label label17;
		private Label label18;
		private Label label19;
		private Label label23;
		private CheckBox chxKondensatschaleJA;
		private CheckBox chxWandfutterJA;
		private CheckBox chxBetontuerenJA;
		private CheckBox chxEdelstahltuerenJA;
		private CheckBox chxDoppelteKaminTuerenJA;
		private CheckBox chxAnschluesse_zuJA;
		private CheckBox chxAbdeckplatteBetonJA;
		private CheckBox chxZugregler_demontierenJA;
		private CheckBox chxLuftgitterJA;
		private CheckBox chxAbstandshalterJA;
		private CheckBox chxKniestueckeJA;
		private CheckBox chxDaemmschalenJA;
		private CheckBox chxSchachtabdeckungRKJA;
		private CheckBox chxAbdeckung_ueberstehendJA;
		private CheckBox chxAufsatzBetonJA;
		private CheckBox chxMeidingerscheibe_sanJA;
		private CheckBox chxMeidingerscheibe_demontierenJA;
		private CheckBox chxStromleitungJA;
		private CheckBox chxKondensatschaleNEIN;
		private CheckBox chxWandfutterNEIN;
		private CheckBox chxBetontuerenNEIN;
		private CheckBox chxEdelstahltuerenNEIN;
		private CheckBox chxDoppelteKaminTuerenNEIN;
		private CheckBox chxAnschluesse_zuNEIN;
		private CheckBox chxAbdeckplatteBetonNEIN;
		private CheckBox chxZugregler_demontierenNEIN;
		private CheckBox chxLuftgitterNEIN;
		private CheckBox chxAbstandshalterNEIN;
		private CheckBox chxKniestueckeNEIN;
		private CheckBox chxDaemmschalenNEIN;
		private CheckBox chxSchachtabdeckungRKNEIN;
		private CheckBox chxAbdeckung_ueberstehendNEIN;
		private CheckBox chxAufsatzBetonNEIN;
		private CheckBox chxMeidingerscheibe_sanNEIN;
		private CheckBox chxMeidingerscheibe_demontierenNEIN;
		private CheckBox chxStromleitungNEIN;
		private TextBox txtKondensatschale;
		private TextBox txtWandfutter;
		private TextBox txtBetontueren;
		private TextBox txtEdelstahltueren;
		private TextBox txtAnschluesse_zu;
		private TextBox txtZugregler;
		private TextBox txtLuftgitter;
		private TextBox txtAbstandhalter;
		private TextBox txtKniestuecke;
		private TextBox txtDaemmschalen;
		private TextBox txtSchachtabdeckungRK;
		private TextBox txtAbdeckung_ueberstehend;
		private TextBox txtStromleitung;
		private CheckBox chxSohleJA;
		private Label label24;
		private CheckBox chxSohleNEIN;
		private TextBox txtDurchmesser;
		private Label label7;
		private CheckBox chxMeidinger_demontieren_hintenJA;
		private CheckBox chxMeidinger_demontieren_hintenNEIN;
		private Label label20;
		private CheckBox chxMeidinger_sanieren_hintenJA;
		private CheckBox chxMeidinger_sanieren_hintenNEIN;
		private Label label21;
		private CheckBox chxAufsatzBeton_demontierenJA;
		private CheckBox chxAufsatzBeton_demontierenNEIN;
		private Label label22;
		private CheckBox chxAbdeckplatteBeton_setzenJA;
		private CheckBox chxAbdeckplatteBeton_setzenNEIN;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
			}
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_FussSanierung_Leichtbau));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.txtBemerkung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.lblKondensatschale = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.chxKondensatschaleJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxWandfutterJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxBetontuerenJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxEdelstahltuerenJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxDoppelteKaminTuerenJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxAnschluesse_zuJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxAbdeckplatteBetonJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxZugregler_demontierenJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxLuftgitterJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxAbstandshalterJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxKniestueckeJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxDaemmschalenJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxSchachtabdeckungRKJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxAbdeckung_ueberstehendJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxAufsatzBetonJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxMeidingerscheibe_sanJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxMeidingerscheibe_demontierenJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxStromleitungJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxKondensatschaleNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxWandfutterNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxBetontuerenNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxEdelstahltuerenNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxDoppelteKaminTuerenNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxAnschluesse_zuNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxAbdeckplatteBetonNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxZugregler_demontierenNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxLuftgitterNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxAbstandshalterNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxKniestueckeNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxDaemmschalenNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxSchachtabdeckungRKNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxAbdeckung_ueberstehendNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxAufsatzBetonNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxMeidingerscheibe_sanNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxMeidingerscheibe_demontierenNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxStromleitungNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.txtKondensatschale = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtWandfutter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBetontueren = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtEdelstahltueren = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtAnschluesse_zu = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtZugregler = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtLuftgitter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtAbstandhalter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtKniestuecke = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDaemmschalen = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtSchachtabdeckungRK = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtAbdeckung_ueberstehend = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtStromleitung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.chxSohleJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.chxSohleNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.txtDurchmesser = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.chxMeidinger_demontieren_hintenJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxMeidinger_demontieren_hintenNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.chxMeidinger_sanieren_hintenJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxMeidinger_sanieren_hintenNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.chxAufsatzBeton_demontierenJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxAufsatzBeton_demontierenNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.chxAbdeckplatteBeton_setzenJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			this.chxAbdeckplatteBeton_setzenNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.txtBemerkung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKondensatschale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxKondensatschaleJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxWandfutterJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxBetontuerenJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxEdelstahltuerenJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxDoppelteKaminTuerenJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAnschluesse_zuJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbdeckplatteBetonJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxZugregler_demontierenJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxLuftgitterJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbstandshalterJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxKniestueckeJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxDaemmschalenJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxSchachtabdeckungRKJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbdeckung_ueberstehendJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAufsatzBetonJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidingerscheibe_sanJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidingerscheibe_demontierenJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxStromleitungJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxKondensatschaleNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxWandfutterNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxBetontuerenNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxEdelstahltuerenNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxDoppelteKaminTuerenNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAnschluesse_zuNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbdeckplatteBetonNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxZugregler_demontierenNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxLuftgitterNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbstandshalterNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxKniestueckeNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxDaemmschalenNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxSchachtabdeckungRKNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbdeckung_ueberstehendNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAufsatzBetonNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidingerscheibe_sanNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidingerscheibe_demontierenNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxStromleitungNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKondensatschale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWandfutter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBetontueren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEdelstahltueren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnschluesse_zu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZugregler)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLuftgitter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbstandhalter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKniestuecke)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDaemmschalen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSchachtabdeckungRK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbdeckung_ueberstehend)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStromleitung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxSohleJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxSohleNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDurchmesser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidinger_demontieren_hintenJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidinger_demontieren_hintenNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidinger_sanieren_hintenJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidinger_sanieren_hintenNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAufsatzBeton_demontierenJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAufsatzBeton_demontierenNEIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbdeckplatteBeton_setzenJA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbdeckplatteBeton_setzenNEIN)).BeginInit();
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
            this.txtBemerkung,
            this.label6,
            this.lblKondensatschale,
            this.label8,
            this.label9,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label10,
            this.label11,
            this.label12,
            this.label13,
            this.label14,
            this.label15,
            this.label16,
            this.label17,
            this.label18,
            this.label19,
            this.label23,
            this.chxKondensatschaleJA,
            this.chxWandfutterJA,
            this.chxBetontuerenJA,
            this.chxEdelstahltuerenJA,
            this.chxDoppelteKaminTuerenJA,
            this.chxAnschluesse_zuJA,
            this.chxAbdeckplatteBetonJA,
            this.chxZugregler_demontierenJA,
            this.chxLuftgitterJA,
            this.chxAbstandshalterJA,
            this.chxKniestueckeJA,
            this.chxDaemmschalenJA,
            this.chxSchachtabdeckungRKJA,
            this.chxAbdeckung_ueberstehendJA,
            this.chxAufsatzBetonJA,
            this.chxMeidingerscheibe_sanJA,
            this.chxMeidingerscheibe_demontierenJA,
            this.chxStromleitungJA,
            this.chxKondensatschaleNEIN,
            this.chxWandfutterNEIN,
            this.chxBetontuerenNEIN,
            this.chxEdelstahltuerenNEIN,
            this.chxDoppelteKaminTuerenNEIN,
            this.chxAnschluesse_zuNEIN,
            this.chxAbdeckplatteBetonNEIN,
            this.chxZugregler_demontierenNEIN,
            this.chxLuftgitterNEIN,
            this.chxAbstandshalterNEIN,
            this.chxKniestueckeNEIN,
            this.chxDaemmschalenNEIN,
            this.chxSchachtabdeckungRKNEIN,
            this.chxAbdeckung_ueberstehendNEIN,
            this.chxAufsatzBetonNEIN,
            this.chxMeidingerscheibe_sanNEIN,
            this.chxMeidingerscheibe_demontierenNEIN,
            this.chxStromleitungNEIN,
            this.txtKondensatschale,
            this.txtWandfutter,
            this.txtBetontueren,
            this.txtEdelstahltueren,
            this.txtAnschluesse_zu,
            this.txtZugregler,
            this.txtLuftgitter,
            this.txtAbstandhalter,
            this.txtKniestuecke,
            this.txtDaemmschalen,
            this.txtSchachtabdeckungRK,
            this.txtAbdeckung_ueberstehend,
            this.txtStromleitung,
            this.chxSohleJA,
            this.label24,
            this.chxSohleNEIN,
            this.txtDurchmesser,
            this.label7,
            this.chxMeidinger_demontieren_hintenJA,
            this.chxMeidinger_demontieren_hintenNEIN,
            this.label20,
            this.chxMeidinger_sanieren_hintenJA,
            this.chxMeidinger_sanieren_hintenNEIN,
            this.label21,
            this.chxAufsatzBeton_demontierenJA,
            this.chxAufsatzBeton_demontierenNEIN,
            this.label22,
            this.chxAbdeckplatteBeton_setzenJA,
            this.chxAbdeckplatteBeton_setzenNEIN});
			this.detail.Height = 3.261614f;
			this.detail.Name = "detail";
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// txtBemerkung
			// 
			this.txtBemerkung.Height = 0.3937007F;
			this.txtBemerkung.Left = 2.177559F;
			this.txtBemerkung.Name = "txtBemerkung";
			this.txtBemerkung.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.txtBemerkung.Text = null;
			this.txtBemerkung.Top = 2.829528F;
			this.txtBemerkung.Width = 4.55315F;
			// 
			// label6
			// 
			this.label6.Height = 0.1377953F;
			this.label6.HyperLink = null;
			this.label6.Left = 0.03779483F;
			this.label6.Name = "label6";
			this.label6.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
			this.label6.Text = "Sanierung mit Leichtbausschornstein";
			this.label6.Top = 0.009842753F;
			this.label6.Width = 1.771654F;
			// 
			// lblKondensatschale
			// 
			this.lblKondensatschale.Height = 0.1377953F;
			this.lblKondensatschale.HyperLink = null;
			this.lblKondensatschale.Left = 0.03779483F;
			this.lblKondensatschale.Name = "lblKondensatschale";
			this.lblKondensatschale.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.lblKondensatschale.Text = "Kondensatschale";
			this.lblKondensatschale.Top = 0.1614175F;
			this.lblKondensatschale.Width = 1.771654F;
			// 
			// label8
			// 
			this.label8.Height = 0.1377953F;
			this.label8.HyperLink = null;
			this.label8.Left = 0.03779483F;
			this.label8.Name = "label8";
			this.label8.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label8.Text = "Wandfutter";
			this.label8.Top = 0.3069744F;
			this.label8.Width = 1.771654F;
			// 
			// label9
			// 
			this.label9.Height = 0.1377953F;
			this.label9.HyperLink = null;
			this.label9.Left = 0.03779483F;
			this.label9.Name = "label9";
			this.label9.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label9.Text = "Betontüren";
			this.label9.Top = 0.4525312F;
			this.label9.Width = 1.771654F;
			// 
			// label1
			// 
			this.label1.Height = 0.1377953F;
			this.label1.HyperLink = null;
			this.label1.Left = 0.03779483F;
			this.label1.Name = "label1";
			this.label1.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label1.Text = "Edelstahltüren";
			this.label1.Top = 0.598088F;
			this.label1.Width = 1.771654F;
			// 
			// label2
			// 
			this.label2.Height = 0.1377953F;
			this.label2.HyperLink = null;
			this.label2.Left = 0.03779483F;
			this.label2.Name = "label2";
			this.label2.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label2.Text = "Doppelte Kamintür unten";
			this.label2.Top = 0.7436449F;
			this.label2.Width = 1.771654F;
			// 
			// label3
			// 
			this.label3.Height = 0.1377953F;
			this.label3.HyperLink = null;
			this.label3.Left = 0.03779483F;
			this.label3.Name = "label3";
			this.label3.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label3.Text = "Anschlüsse zumauern";
			this.label3.Top = 0.8892018F;
			this.label3.Width = 1.771654F;
			// 
			// label4
			// 
			this.label4.Height = 0.1377953F;
			this.label4.HyperLink = null;
			this.label4.Left = 0.03779483F;
			this.label4.Name = "label4";
			this.label4.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label4.Text = "Zugregler demontieren";
			this.label4.Top = 1.034759F;
			this.label4.Width = 1.771654F;
			// 
			// label5
			// 
			this.label5.Height = 0.1377953F;
			this.label5.HyperLink = null;
			this.label5.Left = 0.03779483F;
			this.label5.Name = "label5";
			this.label5.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label5.Text = "Luftgitter";
			this.label5.Top = 1.180316F;
			this.label5.Width = 1.771654F;
			// 
			// label10
			// 
			this.label10.Height = 0.1377953F;
			this.label10.HyperLink = null;
			this.label10.Left = 0.03779483F;
			this.label10.Name = "label10";
			this.label10.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label10.Text = "Abstandshalter";
			this.label10.Top = 1.325873F;
			this.label10.Width = 1.771654F;
			// 
			// label11
			// 
			this.label11.Height = 0.1377953F;
			this.label11.HyperLink = null;
			this.label11.Left = 0.03779483F;
			this.label11.Name = "label11";
			this.label11.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label11.Text = "Kniestücke";
			this.label11.Top = 1.471429F;
			this.label11.Width = 1.771654F;
			// 
			// label12
			// 
			this.label12.Height = 0.1377953F;
			this.label12.HyperLink = null;
			this.label12.Left = 0.03779483F;
			this.label12.Name = "label12";
			this.label12.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label12.Text = "Dämmschalen";
			this.label12.Top = 1.616986F;
			this.label12.Width = 1.771654F;
			// 
			// label13
			// 
			this.label13.Height = 0.1377953F;
			this.label13.HyperLink = null;
			this.label13.Left = 0.03779483F;
			this.label13.Name = "label13";
			this.label13.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label13.Text = "Abdeckplatte / Beton";
			this.label13.Top = 1.762543F;
			this.label13.Width = 1.771654F;
			// 
			// label14
			// 
			this.label14.Height = 0.1377953F;
			this.label14.HyperLink = null;
			this.label14.Left = 0.03779483F;
			this.label14.Name = "label14";
			this.label14.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label14.Text = "Schachtabdeckung und Regenkragen";
			this.label14.Top = 1.9081F;
			this.label14.Width = 1.771654F;
			// 
			// label15
			// 
			this.label15.Height = 0.1377953F;
			this.label15.HyperLink = null;
			this.label15.Left = 0.03779483F;
			this.label15.Name = "label15";
			this.label15.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label15.Text = "Abdeckung überstehend";
			this.label15.Top = 2.053657F;
			this.label15.Width = 1.771654F;
			// 
			// label16
			// 
			this.label16.Height = 0.1377953F;
			this.label16.HyperLink = null;
			this.label16.Left = 0.03779483F;
			this.label16.Name = "label16";
			this.label16.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label16.Text = "Aufsatz / Beton";
			this.label16.Top = 2.199214F;
			this.label16.Width = 1.771654F;
			// 
			// label17
			// 
			this.label17.Height = 0.1377953F;
			this.label17.HyperLink = null;
			this.label17.Left = 0.03779483F;
			this.label17.Name = "label17";
			this.label17.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label17.Text = "Meidinger Scheibe";
			this.label17.Top = 2.34477F;
			this.label17.Width = 1.771654F;
			// 
			// label18
			// 
			this.label18.Height = 0.1377953F;
			this.label18.HyperLink = null;
			this.label18.Left = 0.03779483F;
			this.label18.Name = "label18";
			this.label18.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label18.Text = "Meidinger Scheibe";
			this.label18.Top = 2.490327F;
			this.label18.Width = 1.771654F;
			// 
			// label19
			// 
			this.label19.Height = 0.1377953F;
			this.label19.HyperLink = null;
			this.label19.Left = 0.03779483F;
			this.label19.Name = "label19";
			this.label19.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label19.Text = "Stromleitung";
			this.label19.Top = 2.635884F;
			this.label19.Width = 1.771654F;
			// 
			// label23
			// 
			this.label23.Height = 0.1377953F;
			this.label23.HyperLink = null;
			this.label23.Left = 0.03779531F;
			this.label23.Name = "label23";
			this.label23.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; text-decoration: none; ddo-char-set: 0";
			this.label23.Text = "Bemerkungen:";
			this.label23.Top = 2.814568F;
			this.label23.Width = 1.771654F;
			// 
			// chxKondensatschaleJA
			// 
			this.chxKondensatschaleJA.Height = 0.1377953F;
			this.chxKondensatschaleJA.Left = 2.178346F;
			this.chxKondensatschaleJA.Name = "chxKondensatschaleJA";
			this.chxKondensatschaleJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxKondensatschaleJA.Text = "JA";
			this.chxKondensatschaleJA.Top = 0.1614175F;
			this.chxKondensatschaleJA.Width = 0.3444882F;
			// 
			// chxWandfutterJA
			// 
			this.chxWandfutterJA.Height = 0.1377953F;
			this.chxWandfutterJA.Left = 2.178346F;
			this.chxWandfutterJA.Name = "chxWandfutterJA";
			this.chxWandfutterJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxWandfutterJA.Text = "JA";
			this.chxWandfutterJA.Top = 0.3070869F;
			this.chxWandfutterJA.Width = 0.3444882F;
			// 
			// chxBetontuerenJA
			// 
			this.chxBetontuerenJA.Height = 0.1377953F;
			this.chxBetontuerenJA.Left = 2.178346F;
			this.chxBetontuerenJA.Name = "chxBetontuerenJA";
			this.chxBetontuerenJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxBetontuerenJA.Text = "JA";
			this.chxBetontuerenJA.Top = 0.4523624F;
			this.chxBetontuerenJA.Width = 0.3444882F;
			// 
			// chxEdelstahltuerenJA
			// 
			this.chxEdelstahltuerenJA.Height = 0.1377953F;
			this.chxEdelstahltuerenJA.Left = 2.178346F;
			this.chxEdelstahltuerenJA.Name = "chxEdelstahltuerenJA";
			this.chxEdelstahltuerenJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxEdelstahltuerenJA.Text = "JA";
			this.chxEdelstahltuerenJA.Top = 0.5980318F;
			this.chxEdelstahltuerenJA.Width = 0.3444882F;
			// 
			// chxDoppelteKaminTuerenJA
			// 
			this.chxDoppelteKaminTuerenJA.Height = 0.1377953F;
			this.chxDoppelteKaminTuerenJA.Left = 2.178346F;
			this.chxDoppelteKaminTuerenJA.Name = "chxDoppelteKaminTuerenJA";
			this.chxDoppelteKaminTuerenJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxDoppelteKaminTuerenJA.Text = "JA";
			this.chxDoppelteKaminTuerenJA.Top = 0.7437011F;
			this.chxDoppelteKaminTuerenJA.Width = 0.3444882F;
			// 
			// chxAnschluesse_zuJA
			// 
			this.chxAnschluesse_zuJA.Height = 0.1377953F;
			this.chxAnschluesse_zuJA.Left = 2.178346F;
			this.chxAnschluesse_zuJA.Name = "chxAnschluesse_zuJA";
			this.chxAnschluesse_zuJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxAnschluesse_zuJA.Text = "JA";
			this.chxAnschluesse_zuJA.Top = 0.8893706F;
			this.chxAnschluesse_zuJA.Width = 0.3444882F;
			// 
			// chxAbdeckplatteBetonJA
			// 
			this.chxAbdeckplatteBetonJA.Height = 0.1377953F;
			this.chxAbdeckplatteBetonJA.Left = 2.17874F;
			this.chxAbdeckplatteBetonJA.Name = "chxAbdeckplatteBetonJA";
			this.chxAbdeckplatteBetonJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxAbdeckplatteBetonJA.Text = "JA";
			this.chxAbdeckplatteBetonJA.Top = 1.762599F;
			this.chxAbdeckplatteBetonJA.Width = 0.3444882F;
			// 
			// chxZugregler_demontierenJA
			// 
			this.chxZugregler_demontierenJA.Height = 0.1377953F;
			this.chxZugregler_demontierenJA.Left = 2.17874F;
			this.chxZugregler_demontierenJA.Name = "chxZugregler_demontierenJA";
			this.chxZugregler_demontierenJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxZugregler_demontierenJA.Text = "JA";
			this.chxZugregler_demontierenJA.Top = 1.034645F;
			this.chxZugregler_demontierenJA.Width = 0.3444882F;
			// 
			// chxLuftgitterJA
			// 
			this.chxLuftgitterJA.Height = 0.1377953F;
			this.chxLuftgitterJA.Left = 2.17874F;
			this.chxLuftgitterJA.Name = "chxLuftgitterJA";
			this.chxLuftgitterJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxLuftgitterJA.Text = "JA";
			this.chxLuftgitterJA.Top = 1.180316F;
			this.chxLuftgitterJA.Width = 0.3444882F;
			// 
			// chxAbstandshalterJA
			// 
			this.chxAbstandshalterJA.Height = 0.1377953F;
			this.chxAbstandshalterJA.Left = 2.17874F;
			this.chxAbstandshalterJA.Name = "chxAbstandshalterJA";
			this.chxAbstandshalterJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxAbstandshalterJA.Text = "JA";
			this.chxAbstandshalterJA.Top = 1.325984F;
			this.chxAbstandshalterJA.Width = 0.3444882F;
			// 
			// chxKniestueckeJA
			// 
			this.chxKniestueckeJA.Height = 0.1377953F;
			this.chxKniestueckeJA.Left = 2.17874F;
			this.chxKniestueckeJA.Name = "chxKniestueckeJA";
			this.chxKniestueckeJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxKniestueckeJA.Text = "JA";
			this.chxKniestueckeJA.Top = 1.471259F;
			this.chxKniestueckeJA.Width = 0.3444882F;
			// 
			// chxDaemmschalenJA
			// 
			this.chxDaemmschalenJA.Height = 0.1377953F;
			this.chxDaemmschalenJA.Left = 2.17874F;
			this.chxDaemmschalenJA.Name = "chxDaemmschalenJA";
			this.chxDaemmschalenJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxDaemmschalenJA.Text = "JA";
			this.chxDaemmschalenJA.Top = 1.61693F;
			this.chxDaemmschalenJA.Width = 0.3444882F;
			// 
			// chxSchachtabdeckungRKJA
			// 
			this.chxSchachtabdeckungRKJA.Height = 0.1377953F;
			this.chxSchachtabdeckungRKJA.Left = 2.177952F;
			this.chxSchachtabdeckungRKJA.Name = "chxSchachtabdeckungRKJA";
			this.chxSchachtabdeckungRKJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxSchachtabdeckungRKJA.Text = "JA";
			this.chxSchachtabdeckungRKJA.Top = 1.908268F;
			this.chxSchachtabdeckungRKJA.Width = 0.3444882F;
			// 
			// chxAbdeckung_ueberstehendJA
			// 
			this.chxAbdeckung_ueberstehendJA.Height = 0.1377953F;
			this.chxAbdeckung_ueberstehendJA.Left = 2.177952F;
			this.chxAbdeckung_ueberstehendJA.Name = "chxAbdeckung_ueberstehendJA";
			this.chxAbdeckung_ueberstehendJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxAbdeckung_ueberstehendJA.Text = "JA";
			this.chxAbdeckung_ueberstehendJA.Top = 2.053544F;
			this.chxAbdeckung_ueberstehendJA.Width = 0.3444882F;
			// 
			// chxAufsatzBetonJA
			// 
			this.chxAufsatzBetonJA.Height = 0.1377953F;
			this.chxAufsatzBetonJA.Left = 2.177952F;
			this.chxAufsatzBetonJA.Name = "chxAufsatzBetonJA";
			this.chxAufsatzBetonJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxAufsatzBetonJA.Text = "JA";
			this.chxAufsatzBetonJA.Top = 2.199213F;
			this.chxAufsatzBetonJA.Width = 0.3444882F;
			// 
			// chxMeidingerscheibe_sanJA
			// 
			this.chxMeidingerscheibe_sanJA.Height = 0.1377953F;
			this.chxMeidingerscheibe_sanJA.Left = 2.177952F;
			this.chxMeidingerscheibe_sanJA.Name = "chxMeidingerscheibe_sanJA";
			this.chxMeidingerscheibe_sanJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxMeidingerscheibe_sanJA.Text = "JA";
			this.chxMeidingerscheibe_sanJA.Top = 2.344883F;
			this.chxMeidingerscheibe_sanJA.Width = 0.3444882F;
			// 
			// chxMeidingerscheibe_demontierenJA
			// 
			this.chxMeidingerscheibe_demontierenJA.Height = 0.1377953F;
			this.chxMeidingerscheibe_demontierenJA.Left = 2.177952F;
			this.chxMeidingerscheibe_demontierenJA.Name = "chxMeidingerscheibe_demontierenJA";
			this.chxMeidingerscheibe_demontierenJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxMeidingerscheibe_demontierenJA.Text = "JA";
			this.chxMeidingerscheibe_demontierenJA.Top = 2.490158F;
			this.chxMeidingerscheibe_demontierenJA.Width = 0.3444882F;
			// 
			// chxStromleitungJA
			// 
			this.chxStromleitungJA.Height = 0.1377953F;
			this.chxStromleitungJA.Left = 2.178346F;
			this.chxStromleitungJA.Name = "chxStromleitungJA";
			this.chxStromleitungJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxStromleitungJA.Text = "JA";
			this.chxStromleitungJA.Top = 2.635827F;
			this.chxStromleitungJA.Width = 0.3444882F;
			// 
			// chxKondensatschaleNEIN
			// 
			this.chxKondensatschaleNEIN.Height = 0.1377953F;
			this.chxKondensatschaleNEIN.Left = 2.81378F;
			this.chxKondensatschaleNEIN.Name = "chxKondensatschaleNEIN";
			this.chxKondensatschaleNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxKondensatschaleNEIN.Text = "NEIN →";
			this.chxKondensatschaleNEIN.Top = 0.1614175F;
			this.chxKondensatschaleNEIN.Width = 0.7181104F;
			// 
			// chxWandfutterNEIN
			// 
			this.chxWandfutterNEIN.Height = 0.1377953F;
			this.chxWandfutterNEIN.Left = 2.81378F;
			this.chxWandfutterNEIN.Name = "chxWandfutterNEIN";
			this.chxWandfutterNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxWandfutterNEIN.Text = "NEIN →";
			this.chxWandfutterNEIN.Top = 0.3070869F;
			this.chxWandfutterNEIN.Width = 0.7185042F;
			// 
			// chxBetontuerenNEIN
			// 
			this.chxBetontuerenNEIN.Height = 0.1377953F;
			this.chxBetontuerenNEIN.Left = 2.81378F;
			this.chxBetontuerenNEIN.Name = "chxBetontuerenNEIN";
			this.chxBetontuerenNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxBetontuerenNEIN.Text = "NEIN →";
			this.chxBetontuerenNEIN.Top = 0.4523624F;
			this.chxBetontuerenNEIN.Width = 0.7185042F;
			// 
			// chxEdelstahltuerenNEIN
			// 
			this.chxEdelstahltuerenNEIN.Height = 0.1377953F;
			this.chxEdelstahltuerenNEIN.Left = 2.81378F;
			this.chxEdelstahltuerenNEIN.Name = "chxEdelstahltuerenNEIN";
			this.chxEdelstahltuerenNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxEdelstahltuerenNEIN.Text = "NEIN →";
			this.chxEdelstahltuerenNEIN.Top = 0.5980315F;
			this.chxEdelstahltuerenNEIN.Width = 0.7185042F;
			// 
			// chxDoppelteKaminTuerenNEIN
			// 
			this.chxDoppelteKaminTuerenNEIN.Height = 0.1377953F;
			this.chxDoppelteKaminTuerenNEIN.Left = 2.81378F;
			this.chxDoppelteKaminTuerenNEIN.Name = "chxDoppelteKaminTuerenNEIN";
			this.chxDoppelteKaminTuerenNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxDoppelteKaminTuerenNEIN.Text = "NEIN →";
			this.chxDoppelteKaminTuerenNEIN.Top = 0.7437011F;
			this.chxDoppelteKaminTuerenNEIN.Width = 0.7185042F;
			// 
			// chxAnschluesse_zuNEIN
			// 
			this.chxAnschluesse_zuNEIN.Height = 0.1377953F;
			this.chxAnschluesse_zuNEIN.Left = 2.81378F;
			this.chxAnschluesse_zuNEIN.Name = "chxAnschluesse_zuNEIN";
			this.chxAnschluesse_zuNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxAnschluesse_zuNEIN.Text = "NEIN →";
			this.chxAnschluesse_zuNEIN.Top = 0.8893706F;
			this.chxAnschluesse_zuNEIN.Width = 0.7185042F;
			// 
			// chxAbdeckplatteBetonNEIN
			// 
			this.chxAbdeckplatteBetonNEIN.Height = 0.1377953F;
			this.chxAbdeckplatteBetonNEIN.Left = 2.814173F;
			this.chxAbdeckplatteBetonNEIN.Name = "chxAbdeckplatteBetonNEIN";
			this.chxAbdeckplatteBetonNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxAbdeckplatteBetonNEIN.Text = "NEIN →";
			this.chxAbdeckplatteBetonNEIN.Top = 1.762599F;
			this.chxAbdeckplatteBetonNEIN.Width = 0.7185042F;
			// 
			// chxZugregler_demontierenNEIN
			// 
			this.chxZugregler_demontierenNEIN.Height = 0.1377953F;
			this.chxZugregler_demontierenNEIN.Left = 2.814173F;
			this.chxZugregler_demontierenNEIN.Name = "chxZugregler_demontierenNEIN";
			this.chxZugregler_demontierenNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxZugregler_demontierenNEIN.Text = "NEIN →";
			this.chxZugregler_demontierenNEIN.Top = 1.034645F;
			this.chxZugregler_demontierenNEIN.Width = 0.7185042F;
			// 
			// chxLuftgitterNEIN
			// 
			this.chxLuftgitterNEIN.Height = 0.1377953F;
			this.chxLuftgitterNEIN.Left = 2.812992F;
			this.chxLuftgitterNEIN.Name = "chxLuftgitterNEIN";
			this.chxLuftgitterNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxLuftgitterNEIN.Text = "NEIN →";
			this.chxLuftgitterNEIN.Top = 1.180316F;
			this.chxLuftgitterNEIN.Width = 0.7185042F;
			// 
			// chxAbstandshalterNEIN
			// 
			this.chxAbstandshalterNEIN.Height = 0.1377953F;
			this.chxAbstandshalterNEIN.Left = 2.814173F;
			this.chxAbstandshalterNEIN.Name = "chxAbstandshalterNEIN";
			this.chxAbstandshalterNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxAbstandshalterNEIN.Text = "NEIN →";
			this.chxAbstandshalterNEIN.Top = 1.325984F;
			this.chxAbstandshalterNEIN.Width = 0.7185042F;
			// 
			// chxKniestueckeNEIN
			// 
			this.chxKniestueckeNEIN.Height = 0.1377953F;
			this.chxKniestueckeNEIN.Left = 2.814173F;
			this.chxKniestueckeNEIN.Name = "chxKniestueckeNEIN";
			this.chxKniestueckeNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxKniestueckeNEIN.Text = "NEIN →";
			this.chxKniestueckeNEIN.Top = 1.471259F;
			this.chxKniestueckeNEIN.Width = 0.7185042F;
			// 
			// chxDaemmschalenNEIN
			// 
			this.chxDaemmschalenNEIN.Height = 0.1377953F;
			this.chxDaemmschalenNEIN.Left = 2.814173F;
			this.chxDaemmschalenNEIN.Name = "chxDaemmschalenNEIN";
			this.chxDaemmschalenNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxDaemmschalenNEIN.Text = "NEIN →";
			this.chxDaemmschalenNEIN.Top = 1.61693F;
			this.chxDaemmschalenNEIN.Width = 0.7185042F;
			// 
			// chxSchachtabdeckungRKNEIN
			// 
			this.chxSchachtabdeckungRKNEIN.Height = 0.1377953F;
			this.chxSchachtabdeckungRKNEIN.Left = 2.813386F;
			this.chxSchachtabdeckungRKNEIN.Name = "chxSchachtabdeckungRKNEIN";
			this.chxSchachtabdeckungRKNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxSchachtabdeckungRKNEIN.Text = "NEIN →";
			this.chxSchachtabdeckungRKNEIN.Top = 1.908268F;
			this.chxSchachtabdeckungRKNEIN.Width = 0.7185042F;
			// 
			// chxAbdeckung_ueberstehendNEIN
			// 
			this.chxAbdeckung_ueberstehendNEIN.Height = 0.1377953F;
			this.chxAbdeckung_ueberstehendNEIN.Left = 2.813386F;
			this.chxAbdeckung_ueberstehendNEIN.Name = "chxAbdeckung_ueberstehendNEIN";
			this.chxAbdeckung_ueberstehendNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxAbdeckung_ueberstehendNEIN.Text = "NEIN →";
			this.chxAbdeckung_ueberstehendNEIN.Top = 2.053544F;
			this.chxAbdeckung_ueberstehendNEIN.Width = 0.7185042F;
			// 
			// chxAufsatzBetonNEIN
			// 
			this.chxAufsatzBetonNEIN.Height = 0.1377953F;
			this.chxAufsatzBetonNEIN.Left = 2.813386F;
			this.chxAufsatzBetonNEIN.Name = "chxAufsatzBetonNEIN";
			this.chxAufsatzBetonNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxAufsatzBetonNEIN.Text = "NEIN →";
			this.chxAufsatzBetonNEIN.Top = 2.199213F;
			this.chxAufsatzBetonNEIN.Width = 0.7185042F;
			// 
			// chxMeidingerscheibe_sanNEIN
			// 
			this.chxMeidingerscheibe_sanNEIN.Height = 0.1377953F;
			this.chxMeidingerscheibe_sanNEIN.Left = 2.813386F;
			this.chxMeidingerscheibe_sanNEIN.Name = "chxMeidingerscheibe_sanNEIN";
			this.chxMeidingerscheibe_sanNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxMeidingerscheibe_sanNEIN.Text = "NEIN →";
			this.chxMeidingerscheibe_sanNEIN.Top = 2.344883F;
			this.chxMeidingerscheibe_sanNEIN.Width = 0.7185042F;
			// 
			// chxMeidingerscheibe_demontierenNEIN
			// 
			this.chxMeidingerscheibe_demontierenNEIN.Height = 0.1377953F;
			this.chxMeidingerscheibe_demontierenNEIN.Left = 2.813386F;
			this.chxMeidingerscheibe_demontierenNEIN.Name = "chxMeidingerscheibe_demontierenNEIN";
			this.chxMeidingerscheibe_demontierenNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxMeidingerscheibe_demontierenNEIN.Text = "NEIN →";
			this.chxMeidingerscheibe_demontierenNEIN.Top = 2.490158F;
			this.chxMeidingerscheibe_demontierenNEIN.Width = 0.7185042F;
			// 
			// chxStromleitungNEIN
			// 
			this.chxStromleitungNEIN.Height = 0.1377953F;
			this.chxStromleitungNEIN.Left = 2.81378F;
			this.chxStromleitungNEIN.Name = "chxStromleitungNEIN";
			this.chxStromleitungNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxStromleitungNEIN.Text = "NEIN →";
			this.chxStromleitungNEIN.Top = 2.635827F;
			this.chxStromleitungNEIN.Width = 0.7185042F;
			// 
			// txtKondensatschale
			// 
			this.txtKondensatschale.Height = 0.1377953F;
			this.txtKondensatschale.Left = 3.654724F;
			this.txtKondensatschale.Name = "txtKondensatschale";
			this.txtKondensatschale.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.txtKondensatschale.Text = null;
			this.txtKondensatschale.Top = 0.1614175F;
			this.txtKondensatschale.Width = 3.071259F;
			// 
			// txtWandfutter
			// 
			this.txtWandfutter.Height = 0.1377953F;
			this.txtWandfutter.Left = 3.654724F;
			this.txtWandfutter.Name = "txtWandfutter";
			this.txtWandfutter.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.txtWandfutter.Text = null;
			this.txtWandfutter.Top = 0.3070869F;
			this.txtWandfutter.Width = 3.071259F;
			// 
			// txtBetontueren
			// 
			this.txtBetontueren.Height = 0.1377953F;
			this.txtBetontueren.Left = 3.654724F;
			this.txtBetontueren.Name = "txtBetontueren";
			this.txtBetontueren.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.txtBetontueren.Text = null;
			this.txtBetontueren.Top = 0.4523624F;
			this.txtBetontueren.Width = 3.071259F;
			// 
			// txtEdelstahltueren
			// 
			this.txtEdelstahltueren.Height = 0.1377953F;
			this.txtEdelstahltueren.Left = 3.654724F;
			this.txtEdelstahltueren.Name = "txtEdelstahltueren";
			this.txtEdelstahltueren.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.txtEdelstahltueren.Text = null;
			this.txtEdelstahltueren.Top = 0.5980318F;
			this.txtEdelstahltueren.Width = 3.071259F;
			// 
			// txtAnschluesse_zu
			// 
			this.txtAnschluesse_zu.Height = 0.1377953F;
			this.txtAnschluesse_zu.Left = 3.654724F;
			this.txtAnschluesse_zu.Name = "txtAnschluesse_zu";
			this.txtAnschluesse_zu.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.txtAnschluesse_zu.Text = null;
			this.txtAnschluesse_zu.Top = 0.8893706F;
			this.txtAnschluesse_zu.Width = 3.071259F;
			// 
			// txtZugregler
			// 
			this.txtZugregler.Height = 0.1377953F;
			this.txtZugregler.Left = 3.654724F;
			this.txtZugregler.Name = "txtZugregler";
			this.txtZugregler.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.txtZugregler.Text = null;
			this.txtZugregler.Top = 1.034645F;
			this.txtZugregler.Width = 3.071259F;
			// 
			// txtLuftgitter
			// 
			this.txtLuftgitter.Height = 0.1377953F;
			this.txtLuftgitter.Left = 3.654724F;
			this.txtLuftgitter.Name = "txtLuftgitter";
			this.txtLuftgitter.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.txtLuftgitter.Text = null;
			this.txtLuftgitter.Top = 1.180316F;
			this.txtLuftgitter.Width = 3.071259F;
			// 
			// txtAbstandhalter
			// 
			this.txtAbstandhalter.Height = 0.1377953F;
			this.txtAbstandhalter.Left = 3.654724F;
			this.txtAbstandhalter.Name = "txtAbstandhalter";
			this.txtAbstandhalter.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.txtAbstandhalter.Text = null;
			this.txtAbstandhalter.Top = 1.325984F;
			this.txtAbstandhalter.Width = 3.071259F;
			// 
			// txtKniestuecke
			// 
			this.txtKniestuecke.Height = 0.1377953F;
			this.txtKniestuecke.Left = 3.654724F;
			this.txtKniestuecke.Name = "txtKniestuecke";
			this.txtKniestuecke.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.txtKniestuecke.Text = null;
			this.txtKniestuecke.Top = 1.471259F;
			this.txtKniestuecke.Width = 3.071259F;
			// 
			// txtDaemmschalen
			// 
			this.txtDaemmschalen.Height = 0.1377953F;
			this.txtDaemmschalen.Left = 3.654724F;
			this.txtDaemmschalen.Name = "txtDaemmschalen";
			this.txtDaemmschalen.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.txtDaemmschalen.Text = null;
			this.txtDaemmschalen.Top = 1.61693F;
			this.txtDaemmschalen.Width = 3.071259F;
			// 
			// txtSchachtabdeckungRK
			// 
			this.txtSchachtabdeckungRK.Height = 0.1377953F;
			this.txtSchachtabdeckungRK.Left = 3.654725F;
			this.txtSchachtabdeckungRK.Name = "txtSchachtabdeckungRK";
			this.txtSchachtabdeckungRK.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.txtSchachtabdeckungRK.Text = null;
			this.txtSchachtabdeckungRK.Top = 1.908268F;
			this.txtSchachtabdeckungRK.Width = 3.075984F;
			// 
			// txtAbdeckung_ueberstehend
			// 
			this.txtAbdeckung_ueberstehend.Height = 0.1377953F;
			this.txtAbdeckung_ueberstehend.Left = 3.654724F;
			this.txtAbdeckung_ueberstehend.Name = "txtAbdeckung_ueberstehend";
			this.txtAbdeckung_ueberstehend.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.txtAbdeckung_ueberstehend.Text = null;
			this.txtAbdeckung_ueberstehend.Top = 2.053544F;
			this.txtAbdeckung_ueberstehend.Width = 3.071259F;
			// 
			// txtStromleitung
			// 
			this.txtStromleitung.Height = 0.1377953F;
			this.txtStromleitung.Left = 3.654724F;
			this.txtStromleitung.Name = "txtStromleitung";
			this.txtStromleitung.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.txtStromleitung.Text = null;
			this.txtStromleitung.Top = 2.635827F;
			this.txtStromleitung.Width = 3.071259F;
			// 
			// chxSohleJA
			// 
			this.chxSohleJA.Height = 0.1377953F;
			this.chxSohleJA.Left = 5.506693F;
			this.chxSohleJA.Name = "chxSohleJA";
			this.chxSohleJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxSohleJA.Text = "JA";
			this.chxSohleJA.Top = 0.7437011F;
			this.chxSohleJA.Width = 0.3444882F;
			// 
			// label24
			// 
			this.label24.Height = 0.1377953F;
			this.label24.HyperLink = null;
			this.label24.Left = 3.654724F;
			this.label24.Name = "label24";
			this.label24.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label24.Text = "Sohle herstellen";
			this.label24.Top = 0.7437011F;
			this.label24.Width = 1.766929F;
			// 
			// chxSohleNEIN
			// 
			this.chxSohleNEIN.Height = 0.1377953F;
			this.chxSohleNEIN.Left = 6.007481F;
			this.chxSohleNEIN.Name = "chxSohleNEIN";
			this.chxSohleNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxSohleNEIN.Text = "NEIN";
			this.chxSohleNEIN.Top = 0.7437011F;
			this.chxSohleNEIN.Width = 0.7185042F;
			// 
			// txtDurchmesser
			// 
			this.txtDurchmesser.Height = 0.1377953F;
			this.txtDurchmesser.Left = 1.858661F;
			this.txtDurchmesser.Name = "txtDurchmesser";
			this.txtDurchmesser.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.txtDurchmesser.Text = null;
			this.txtDurchmesser.Top = 0.009842753F;
			this.txtDurchmesser.Width = 2.018504F;
			// 
			// label7
			// 
			this.label7.Height = 0.1377953F;
			this.label7.HyperLink = null;
			this.label7.Left = 3.654725F;
			this.label7.Name = "label7";
			this.label7.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label7.Text = "demontieren";
			this.label7.Top = 2.490158F;
			this.label7.Width = 1.766929F;
			// 
			// chxMeidinger_demontieren_hintenJA
			// 
			this.chxMeidinger_demontieren_hintenJA.Height = 0.1377953F;
			this.chxMeidinger_demontieren_hintenJA.Left = 5.506695F;
			this.chxMeidinger_demontieren_hintenJA.Name = "chxMeidinger_demontieren_hintenJA";
			this.chxMeidinger_demontieren_hintenJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxMeidinger_demontieren_hintenJA.Text = "JA";
			this.chxMeidinger_demontieren_hintenJA.Top = 2.490158F;
			this.chxMeidinger_demontieren_hintenJA.Width = 0.3444882F;
			// 
			// chxMeidinger_demontieren_hintenNEIN
			// 
			this.chxMeidinger_demontieren_hintenNEIN.Height = 0.1377953F;
			this.chxMeidinger_demontieren_hintenNEIN.Left = 6.007483F;
			this.chxMeidinger_demontieren_hintenNEIN.Name = "chxMeidinger_demontieren_hintenNEIN";
			this.chxMeidinger_demontieren_hintenNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxMeidinger_demontieren_hintenNEIN.Text = "NEIN";
			this.chxMeidinger_demontieren_hintenNEIN.Top = 2.490158F;
			this.chxMeidinger_demontieren_hintenNEIN.Width = 0.7185042F;
			// 
			// label20
			// 
			this.label20.Height = 0.1377953F;
			this.label20.HyperLink = null;
			this.label20.Left = 3.654725F;
			this.label20.Name = "label20";
			this.label20.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label20.Text = "durch sanieren";
			this.label20.Top = 2.344882F;
			this.label20.Width = 1.766929F;
			// 
			// chxMeidinger_sanieren_hintenJA
			// 
			this.chxMeidinger_sanieren_hintenJA.Height = 0.1377953F;
			this.chxMeidinger_sanieren_hintenJA.Left = 5.501971F;
			this.chxMeidinger_sanieren_hintenJA.Name = "chxMeidinger_sanieren_hintenJA";
			this.chxMeidinger_sanieren_hintenJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxMeidinger_sanieren_hintenJA.Text = "JA";
			this.chxMeidinger_sanieren_hintenJA.Top = 2.344882F;
			this.chxMeidinger_sanieren_hintenJA.Width = 0.3444882F;
			// 
			// chxMeidinger_sanieren_hintenNEIN
			// 
			this.chxMeidinger_sanieren_hintenNEIN.Height = 0.1377953F;
			this.chxMeidinger_sanieren_hintenNEIN.Left = 6.002758F;
			this.chxMeidinger_sanieren_hintenNEIN.Name = "chxMeidinger_sanieren_hintenNEIN";
			this.chxMeidinger_sanieren_hintenNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxMeidinger_sanieren_hintenNEIN.Text = "NEIN";
			this.chxMeidinger_sanieren_hintenNEIN.Top = 2.344882F;
			this.chxMeidinger_sanieren_hintenNEIN.Width = 0.7185042F;
			// 
			// label21
			// 
			this.label21.Height = 0.1377953F;
			this.label21.HyperLink = null;
			this.label21.Left = 3.654725F;
			this.label21.Name = "label21";
			this.label21.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label21.Text = "demontieren";
			this.label21.Top = 2.199213F;
			this.label21.Width = 1.766929F;
			// 
			// chxAufsatzBeton_demontierenJA
			// 
			this.chxAufsatzBeton_demontierenJA.Height = 0.1377953F;
			this.chxAufsatzBeton_demontierenJA.Left = 5.506695F;
			this.chxAufsatzBeton_demontierenJA.Name = "chxAufsatzBeton_demontierenJA";
			this.chxAufsatzBeton_demontierenJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxAufsatzBeton_demontierenJA.Text = "JA";
			this.chxAufsatzBeton_demontierenJA.Top = 2.199213F;
			this.chxAufsatzBeton_demontierenJA.Width = 0.3444882F;
			// 
			// chxAufsatzBeton_demontierenNEIN
			// 
			this.chxAufsatzBeton_demontierenNEIN.Height = 0.1377953F;
			this.chxAufsatzBeton_demontierenNEIN.Left = 6.007482F;
			this.chxAufsatzBeton_demontierenNEIN.Name = "chxAufsatzBeton_demontierenNEIN";
			this.chxAufsatzBeton_demontierenNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxAufsatzBeton_demontierenNEIN.Text = "NEIN";
			this.chxAufsatzBeton_demontierenNEIN.Top = 2.199213F;
			this.chxAufsatzBeton_demontierenNEIN.Width = 0.7185042F;
			// 
			// label22
			// 
			this.label22.Height = 0.1377953F;
			this.label22.HyperLink = null;
			this.label22.Left = 3.654725F;
			this.label22.Name = "label22";
			this.label22.Style = "font-family: Calibri; font-size: 6.75pt; font-weight: normal; ddo-char-set: 0";
			this.label22.Text = "setzen";
			this.label22.Top = 1.762599F;
			this.label22.Width = 1.766929F;
			// 
			// chxAbdeckplatteBeton_setzenJA
			// 
			this.chxAbdeckplatteBeton_setzenJA.Height = 0.1377953F;
			this.chxAbdeckplatteBeton_setzenJA.Left = 5.506696F;
			this.chxAbdeckplatteBeton_setzenJA.Name = "chxAbdeckplatteBeton_setzenJA";
			this.chxAbdeckplatteBeton_setzenJA.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxAbdeckplatteBeton_setzenJA.Text = "JA";
			this.chxAbdeckplatteBeton_setzenJA.Top = 1.762599F;
			this.chxAbdeckplatteBeton_setzenJA.Width = 0.3444882F;
			// 
			// chxAbdeckplatteBeton_setzenNEIN
			// 
			this.chxAbdeckplatteBeton_setzenNEIN.Height = 0.1377953F;
			this.chxAbdeckplatteBeton_setzenNEIN.Left = 6.007483F;
			this.chxAbdeckplatteBeton_setzenNEIN.Name = "chxAbdeckplatteBeton_setzenNEIN";
			this.chxAbdeckplatteBeton_setzenNEIN.Style = "font-family: Calibri; font-size: 6.75pt; ddo-char-set: 0";
			this.chxAbdeckplatteBeton_setzenNEIN.Text = "NEIN";
			this.chxAbdeckplatteBeton_setzenNEIN.Top = 1.762599F;
			this.chxAbdeckplatteBeton_setzenNEIN.Width = 0.7185042F;
			// 
			// sr_FussSanierung_Leichtbau
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 6.768504F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
						"nt-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
						"e: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.Sanierung_Leichtbau_Main_FetchData);
			this.DataInitialize += new System.EventHandler(this.Sanierung_Leichtbau_Main_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.txtBemerkung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblKondensatschale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxKondensatschaleJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxWandfutterJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxBetontuerenJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxEdelstahltuerenJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxDoppelteKaminTuerenJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAnschluesse_zuJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbdeckplatteBetonJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxZugregler_demontierenJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxLuftgitterJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbstandshalterJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxKniestueckeJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxDaemmschalenJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxSchachtabdeckungRKJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbdeckung_ueberstehendJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAufsatzBetonJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidingerscheibe_sanJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidingerscheibe_demontierenJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxStromleitungJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxKondensatschaleNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxWandfutterNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxBetontuerenNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxEdelstahltuerenNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxDoppelteKaminTuerenNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAnschluesse_zuNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbdeckplatteBetonNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxZugregler_demontierenNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxLuftgitterNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbstandshalterNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxKniestueckeNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxDaemmschalenNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxSchachtabdeckungRKNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbdeckung_ueberstehendNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAufsatzBetonNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidingerscheibe_sanNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidingerscheibe_demontierenNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxStromleitungNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKondensatschale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWandfutter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBetontueren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEdelstahltueren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnschluesse_zu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZugregler)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLuftgitter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbstandhalter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKniestuecke)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDaemmschalen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSchachtabdeckungRK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbdeckung_ueberstehend)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStromleitung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxSohleJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxSohleNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDurchmesser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidinger_demontieren_hintenJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidinger_demontieren_hintenNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidinger_sanieren_hintenJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxMeidinger_sanieren_hintenNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAufsatzBeton_demontierenJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAufsatzBeton_demontierenNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbdeckplatteBeton_setzenJA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxAbdeckplatteBeton_setzenNEIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
