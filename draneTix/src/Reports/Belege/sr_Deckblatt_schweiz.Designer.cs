namespace draneTix.Reports.Belege
{
	public partial class sr_Deckblatt_schweiz
	{
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAbsender;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAbsender;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subAbsender;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghEmpfaenger;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfEmpfaenger;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblPreiszusammenstellung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbBezeichnung;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbartikelEP;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGesamtNetto;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblGesamtNetto;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbMwst1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbMwst;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblGesamtbetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGesamtbetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Line line3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZusatzinfo;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEuro;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGesamtNettoWAEHRUNG;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZwischenWAEHRUNG;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGesamtWAEHRUNG;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblBelegrabatt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBelegRabatt;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBelegRabattWAEHRUNG;
		private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtbKopf;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbZuschlag_label;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbZuschlagBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZuschlagWaehrung;
		private GrapeCity.ActiveReports.SectionReportModel.Line lineGesamt1;
		private GrapeCity.ActiveReports.SectionReportModel.Line lineGesamt2;
		private GrapeCity.ActiveReports.SectionReportModel.Line line6;
		private GrapeCity.ActiveReports.SectionReportModel.Line lineVorGesamt;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_Deckblatt_schweiz));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.txtNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbartikelEP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtZusatzinfo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtEuro = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.ghAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.subAbsender = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.gfAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.ghEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.lblPreiszusammenstellung = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.rtbKopf = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
			this.gfEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.txtGesamtNetto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblGesamtNetto = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.tbMwst1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbMwst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblGesamtbetrag = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtGesamtbetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.txtGesamtNettoWAEHRUNG = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtZwischenWAEHRUNG = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtGesamtWAEHRUNG = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lblBelegrabatt = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtBelegRabatt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBelegRabattWAEHRUNG = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbZuschlag_label = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tbZuschlagBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtZuschlagWaehrung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.lineGesamt1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.lineGesamt2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.lineVorGesamt = new GrapeCity.ActiveReports.SectionReportModel.Line();
			((System.ComponentModel.ISupportInitialize)(this.txtNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbartikelEP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZusatzinfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEuro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPreiszusammenstellung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGesamtNetto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGesamtNetto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMwst1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMwst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGesamtbetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGesamtbetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGesamtNettoWAEHRUNG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZwischenWAEHRUNG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGesamtWAEHRUNG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBelegrabatt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBelegRabatt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBelegRabattWAEHRUNG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbZuschlag_label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbZuschlagBetrag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZuschlagWaehrung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			//
			// pageHeader
			//
			this.pageHeader.Height = 0.4062992F;
			this.pageHeader.Name = "pageHeader";
			//
			// detail
			//
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.txtNr,
			this.tbBezeichnung,
			this.tbartikelEP,
			this.txtZusatzinfo,
			this.txtEuro});
			this.detail.Height = 0.231F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			//
			// txtNr
			//
			this.txtNr.DataField = "Sortierung";
			this.txtNr.Height = 0.1968504F;
			this.txtNr.Left = 0.2264487F;
			this.txtNr.Name = "txtNr";
			this.txtNr.Style = "font-family: Arial; font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 0";
			this.txtNr.Text = "Nr";
			this.txtNr.Top = 0.031F;
			this.txtNr.Width = 0.2905511F;
			//
			// tbBezeichnung
			//
			this.tbBezeichnung.DataField = "BezeichnungFuerAusdruck";
			this.tbBezeichnung.Height = 0.2F;
			this.tbBezeichnung.Left = 0.517F;
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Style = "font-family: Arial; font-size: 9pt; vertical-align: middle; ddo-char-set: 0";
			this.tbBezeichnung.Text = "Bezeichnung";
			this.tbBezeichnung.Top = 0.031F;
			this.tbBezeichnung.Width = 3.473465F;
			//
			// tbartikelEP
			//
			this.tbartikelEP.DataField = "Abschnitts_Summe_Netto";
			this.tbartikelEP.Height = 0.2F;
			this.tbartikelEP.Left = 3.990465F;
			this.tbartikelEP.Name = "tbartikelEP";
			this.tbartikelEP.OutputFormat = resources.GetString("tbartikelEP.OutputFormat");
			this.tbartikelEP.Style = "font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
			this.tbartikelEP.Text = "Summe";
			this.tbartikelEP.Top = 0.031F;
			this.tbartikelEP.Width = 0.821449F;
			//
			// txtZusatzinfo
			//
			this.txtZusatzinfo.DataField = "Zusatzinfo";
			this.txtZusatzinfo.Height = 0.2F;
			this.txtZusatzinfo.Left = 5.181465F;
			this.txtZusatzinfo.Name = "txtZusatzinfo";
			this.txtZusatzinfo.OutputFormat = resources.GetString("txtZusatzinfo.OutputFormat");
			this.txtZusatzinfo.Style = "font-family: Arial; font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 0";
			this.txtZusatzinfo.Text = "Zusatzinfo";
			this.txtZusatzinfo.Top = 0.031F;
			this.txtZusatzinfo.Width = 1.857843F;
			//
			// txtEuro
			//
			this.txtEuro.Height = 0.1968504F;
			this.txtEuro.Left = 4.812466F;
			this.txtEuro.Name = "txtEuro";
			this.txtEuro.Style = "font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
			this.txtEuro.Text = "EUR";
			this.txtEuro.Top = 0.034F;
			this.txtEuro.Width = 0.3688971F;
			//
			// pageFooter
			//
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			//
			// ghAbsender
			//
			this.ghAbsender.CanShrink = true;
			this.ghAbsender.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.subAbsender});
			this.ghAbsender.Height = 3.351F;
			this.ghAbsender.Name = "ghAbsender";
			this.ghAbsender.Format += new System.EventHandler(this.ghAbsender_Format);
			//
			// subAbsender
			//
			this.subAbsender.CloseBorder = false;
			this.subAbsender.Height = 3.142F;
			this.subAbsender.Left = 0F;
			this.subAbsender.Name = "subAbsender";
			this.subAbsender.Report = null;
			this.subAbsender.ReportName = "subAbsender";
			this.subAbsender.Top = 0F;
			this.subAbsender.Width = 7.480315F;
			//
			// gfAbsender
			//
			this.gfAbsender.Height = 0F;
			this.gfAbsender.Name = "gfAbsender";
			//
			// ghEmpfaenger
			//
			this.ghEmpfaenger.CanShrink = true;
			this.ghEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.lblPreiszusammenstellung,
			this.rtbKopf});
			this.ghEmpfaenger.Height = 0.739583F;
			this.ghEmpfaenger.Name = "ghEmpfaenger";
			this.ghEmpfaenger.Format += new System.EventHandler(this.ghEmpfaenger_Format);
			//
			// lblPreiszusammenstellung
			//
			this.lblPreiszusammenstellung.DataField = "";
			this.lblPreiszusammenstellung.Height = 0.1968504F;
			this.lblPreiszusammenstellung.HyperLink = null;
			this.lblPreiszusammenstellung.Left = 0.226F;
			this.lblPreiszusammenstellung.Name = "lblPreiszusammenstellung";
			this.lblPreiszusammenstellung.Style = "color: Black; font-size: 11.25pt; font-weight: bold; text-decoration: none; ddo-char-set: 1";
			this.lblPreiszusammenstellung.Text = "Preiszusammenstellung:";
			this.lblPreiszusammenstellung.Top = 0.502F;
			this.lblPreiszusammenstellung.Width = 2.925F;
			//
			// rtbKopf
			//
			this.rtbKopf.AutoReplaceFields = true;
			this.rtbKopf.CanShrink = true;
			this.rtbKopf.DataField = "Vortext";
			this.rtbKopf.Font = new System.Drawing.Font("Arial", 10F);
			this.rtbKopf.Height = 0.238F;
			this.rtbKopf.Left = 0.226F;
			this.rtbKopf.Name = "rtbKopf";
			this.rtbKopf.RTF = resources.GetString("rtbKopf.RTF");
			this.rtbKopf.Top = 0.05500001F;
			this.rtbKopf.Width = 6.812993F;
			//
			// gfEmpfaenger
			//
			this.gfEmpfaenger.CanShrink = true;
			this.gfEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.txtGesamtNetto,
			this.lblGesamtNetto,
			this.tbMwst1,
			this.tbMwst,
			this.lblGesamtbetrag,
			this.txtGesamtbetrag,
			this.line3,
			this.txtGesamtNettoWAEHRUNG,
			this.txtZwischenWAEHRUNG,
			this.txtGesamtWAEHRUNG,
			this.lblBelegrabatt,
			this.txtBelegRabatt,
			this.txtBelegRabattWAEHRUNG,
			this.tbZuschlag_label,
			this.tbZuschlagBetrag,
			this.txtZuschlagWaehrung,
			this.lineGesamt1,
			this.lineGesamt2,
			this.line6,
			this.lineVorGesamt});
			this.gfEmpfaenger.Height = 1.360555F;
			this.gfEmpfaenger.Name = "gfEmpfaenger";
			this.gfEmpfaenger.Format += new System.EventHandler(this.gfEmpfaenger_Format);
			//
			// txtGesamtNetto
			//
			this.txtGesamtNetto.DataField = "SummeGesamtNetto";
			this.txtGesamtNetto.DistinctField = "";
			this.txtGesamtNetto.Height = 0.2F;
			this.txtGesamtNetto.Left = 3.986F;
			this.txtGesamtNetto.Name = "txtGesamtNetto";
			this.txtGesamtNetto.OutputFormat = resources.GetString("txtGesamtNetto.OutputFormat");
			this.txtGesamtNetto.Style = "color: Black; font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
			this.txtGesamtNetto.SummaryGroup = "";
			this.txtGesamtNetto.Text = null;
			this.txtGesamtNetto.Top = 0.045F;
			this.txtGesamtNetto.Width = 0.8215511F;
			//
			// lblGesamtNetto
			//
			this.lblGesamtNetto.Height = 0.1968503F;
			this.lblGesamtNetto.HyperLink = null;
			this.lblGesamtNetto.Left = 0.513F;
			this.lblGesamtNetto.Name = "lblGesamtNetto";
			this.lblGesamtNetto.Style = "font-family: Arial; font-size: 9pt; font-weight: normal; vertical-align: middle; ddo-char-set: 0";
			this.lblGesamtNetto.Text = "Gesamt Netto:";
			this.lblGesamtNetto.Top = 0.045F;
			this.lblGesamtNetto.Width = 3.46936F;
			//
			// tbMwst1
			//
			this.tbMwst1.CanShrink = true;
			this.tbMwst1.DataField = "labelMwst";
			this.tbMwst1.Height = 0.1968503F;
			this.tbMwst1.Left = 0.517F;
			this.tbMwst1.Name = "tbMwst1";
			this.tbMwst1.OutputFormat = resources.GetString("tbMwst1.OutputFormat");
			this.tbMwst1.Style = "font-family: Arial; font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 0; ddo-font-vertical: none";
			this.tbMwst1.Text = null;
			this.tbMwst1.Top = 0.546F;
			this.tbMwst1.Width = 3.469362F;
			//
			// tbMwst
			//
			this.tbMwst.DataField = "betraegeMwst";
			this.tbMwst.Height = 0.1968504F;
			this.tbMwst.Left = 3.99F;
			this.tbMwst.Name = "tbMwst";
			this.tbMwst.OutputFormat = resources.GetString("tbMwst.OutputFormat");
			this.tbMwst.Style = "font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 0; ddo-font-vertical: none";
			this.tbMwst.Text = null;
			this.tbMwst.Top = 0.546F;
			this.tbMwst.Width = 0.8217397F;
			//
			// lblGesamtbetrag
			//
			this.lblGesamtbetrag.DataField = "";
			this.lblGesamtbetrag.Height = 0.1968503F;
			this.lblGesamtbetrag.HyperLink = null;
			this.lblGesamtbetrag.Left = 0.518F;
			this.lblGesamtbetrag.Name = "lblGesamtbetrag";
			this.lblGesamtbetrag.Style = "color: Black; font-family: Arial; font-size: 9pt; font-weight: normal; vertical-align: middle; ddo-char-set: 0";
			this.lblGesamtbetrag.Text = "Gesamtbetrag:";
			this.lblGesamtbetrag.Top = 1.066F;
			this.lblGesamtbetrag.Width = 3.468F;
			//
			// txtGesamtbetrag
			//
			this.txtGesamtbetrag.DataField = "SummeGesamtBrutto";
			this.txtGesamtbetrag.DistinctField = "";
			this.txtGesamtbetrag.Height = 0.2F;
			this.txtGesamtbetrag.Left = 3.99F;
			this.txtGesamtbetrag.Name = "txtGesamtbetrag";
			this.txtGesamtbetrag.OutputFormat = resources.GetString("txtGesamtbetrag.OutputFormat");
			this.txtGesamtbetrag.Style = "color: Black; font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
			this.txtGesamtbetrag.SummaryGroup = "";
			this.txtGesamtbetrag.Text = null;
			this.txtGesamtbetrag.Top = 1.063F;
			this.txtGesamtbetrag.Width = 0.8365512F;
			//
			// line3
			//
			this.line3.Height = 0F;
			this.line3.Left = 0.2259843F;
			this.line3.LineWeight = 2F;
			this.line3.Name = "line3";
			this.line3.Top = 0.02440945F;
			this.line3.Width = 6.875593F;
			this.line3.X1 = 0.2259843F;
			this.line3.X2 = 7.101577F;
			this.line3.Y1 = 0.02440945F;
			this.line3.Y2 = 0.02440945F;
			//
			// txtGesamtNettoWAEHRUNG
			//
			this.txtGesamtNettoWAEHRUNG.Height = 0.1968504F;
			this.txtGesamtNettoWAEHRUNG.Left = 4.809F;
			this.txtGesamtNettoWAEHRUNG.Name = "txtGesamtNettoWAEHRUNG";
			this.txtGesamtNettoWAEHRUNG.Style = "font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
			this.txtGesamtNettoWAEHRUNG.Text = "EUR";
			this.txtGesamtNettoWAEHRUNG.Top = 0.045F;
			this.txtGesamtNettoWAEHRUNG.Width = 0.3688971F;
			//
			// txtZwischenWAEHRUNG
			//
			this.txtZwischenWAEHRUNG.Height = 0.1968504F;
			this.txtZwischenWAEHRUNG.Left = 4.812638F;
			this.txtZwischenWAEHRUNG.Name = "txtZwischenWAEHRUNG";
			this.txtZwischenWAEHRUNG.Style = "font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
			this.txtZwischenWAEHRUNG.Text = "EUR";
			this.txtZwischenWAEHRUNG.Top = 0.5452047F;
			this.txtZwischenWAEHRUNG.Width = 0.3683626F;
			//
			// txtGesamtWAEHRUNG
			//
			this.txtGesamtWAEHRUNG.Height = 0.1968504F;
			this.txtGesamtWAEHRUNG.Left = 4.812F;
			this.txtGesamtWAEHRUNG.Name = "txtGesamtWAEHRUNG";
			this.txtGesamtWAEHRUNG.Style = "font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
			this.txtGesamtWAEHRUNG.Text = "EUR";
			this.txtGesamtWAEHRUNG.Top = 1.063F;
			this.txtGesamtWAEHRUNG.Width = 0.3688971F;
			//
			// lblBelegrabatt
			//
			this.lblBelegrabatt.DataField = "";
			this.lblBelegrabatt.Height = 0.1968503F;
			this.lblBelegrabatt.HyperLink = null;
			this.lblBelegrabatt.Left = 0.517F;
			this.lblBelegrabatt.Name = "lblBelegrabatt";
			this.lblBelegrabatt.Style = "color: Black; font-family: Arial; font-size: 9pt; font-weight: normal; text-justify: auto; vertical-align: middle; ddo-char-set: 0";
			this.lblBelegrabatt.Text = "Rabatt";
			this.lblBelegrabatt.Top = 0.303F;
			this.lblBelegrabatt.Width = 3.46936F;
			//
			// txtBelegRabatt
			//
			this.txtBelegRabatt.DataField = "BelegRabatt";
			this.txtBelegRabatt.DistinctField = "";
			this.txtBelegRabatt.Height = 0.2F;
			this.txtBelegRabatt.Left = 3.99F;
			this.txtBelegRabatt.Name = "txtBelegRabatt";
			this.txtBelegRabatt.OutputFormat = resources.GetString("txtBelegRabatt.OutputFormat");
			this.txtBelegRabatt.Style = "color: Black; font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
			this.txtBelegRabatt.SummaryGroup = "";
			this.txtBelegRabatt.Text = null;
			this.txtBelegRabatt.Top = 0.303F;
			this.txtBelegRabatt.Width = 0.8209128F;
			//
			// txtBelegRabattWAEHRUNG
			//
			this.txtBelegRabattWAEHRUNG.DataField = "";
			this.txtBelegRabattWAEHRUNG.DistinctField = "";
			this.txtBelegRabattWAEHRUNG.Height = 0.1968504F;
			this.txtBelegRabattWAEHRUNG.Left = 4.813F;
			this.txtBelegRabattWAEHRUNG.Name = "txtBelegRabattWAEHRUNG";
			this.txtBelegRabattWAEHRUNG.Style = "color: Black; font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
			this.txtBelegRabattWAEHRUNG.SummaryGroup = "";
			this.txtBelegRabattWAEHRUNG.Text = "EUR";
			this.txtBelegRabattWAEHRUNG.Top = 0.303F;
			this.txtBelegRabattWAEHRUNG.Width = 0.3688972F;
			//
			// tbZuschlag_label
			//
			this.tbZuschlag_label.CanShrink = true;
			this.tbZuschlag_label.DataField = "zuschlagsText";
			this.tbZuschlag_label.DistinctField = "";
			this.tbZuschlag_label.Height = 0.1968503F;
			this.tbZuschlag_label.Left = 0.512F;
			this.tbZuschlag_label.Name = "tbZuschlag_label";
			this.tbZuschlag_label.OutputFormat = resources.GetString("tbZuschlag_label.OutputFormat");
			this.tbZuschlag_label.Style = "color: Black; font-size: 9pt; text-align: left; ddo-font-vertical: none";
			this.tbZuschlag_label.SummaryGroup = "";
			this.tbZuschlag_label.Text = null;
			this.tbZuschlag_label.Top = 0.774F;
			this.tbZuschlag_label.Width = 3.469441F;
			//
			// tbZuschlagBetrag
			//
			this.tbZuschlagBetrag.CanShrink = true;
			this.tbZuschlagBetrag.DataField = "zuschlagBerechnet";
			this.tbZuschlagBetrag.DistinctField = "";
			this.tbZuschlagBetrag.Height = 0.1968504F;
			this.tbZuschlagBetrag.Left = 3.99F;
			this.tbZuschlagBetrag.Name = "tbZuschlagBetrag";
			this.tbZuschlagBetrag.OutputFormat = resources.GetString("tbZuschlagBetrag.OutputFormat");
			this.tbZuschlagBetrag.Style = "color: Black; font-size: 9pt; text-align: right; ddo-font-vertical: none";
			this.tbZuschlagBetrag.SummaryGroup = "";
			this.tbZuschlagBetrag.Text = null;
			this.tbZuschlagBetrag.Top = 0.774F;
			this.tbZuschlagBetrag.Width = 0.8189993F;
			//
			// txtZuschlagWaehrung
			//
			this.txtZuschlagWaehrung.DataField = "";
			this.txtZuschlagWaehrung.DistinctField = "";
			this.txtZuschlagWaehrung.Height = 0.1968504F;
			this.txtZuschlagWaehrung.Left = 4.809F;
			this.txtZuschlagWaehrung.Name = "txtZuschlagWaehrung";
			this.txtZuschlagWaehrung.Style = "color: Black; font-family: Arial; font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 0";
			this.txtZuschlagWaehrung.SummaryGroup = "";
			this.txtZuschlagWaehrung.Text = "EUR";
			this.txtZuschlagWaehrung.Top = 0.773F;
			this.txtZuschlagWaehrung.Width = 0.3683624F;
			//
			// lineGesamt1
			//
			this.lineGesamt1.Height = 0F;
			this.lineGesamt1.Left = 0.518F;
			this.lineGesamt1.LineWeight = 2F;
			this.lineGesamt1.Name = "lineGesamt1";
			this.lineGesamt1.Top = 1.305F;
			this.lineGesamt1.Width = 4.663F;
			this.lineGesamt1.X1 = 0.518F;
			this.lineGesamt1.X2 = 5.181F;
			this.lineGesamt1.Y1 = 1.305F;
			this.lineGesamt1.Y2 = 1.305F;
			//
			// lineGesamt2
			//
			this.lineGesamt2.Height = 0F;
			this.lineGesamt2.Left = 0.517F;
			this.lineGesamt2.LineWeight = 2F;
			this.lineGesamt2.Name = "lineGesamt2";
			this.lineGesamt2.Top = 1.305F;
			this.lineGesamt2.Width = 4.663F;
			this.lineGesamt2.X1 = 0.517F;
			this.lineGesamt2.X2 = 5.18F;
			this.lineGesamt2.Y1 = 1.305F;
			this.lineGesamt2.Y2 = 1.305F;
			//
			// line6
			//
			this.line6.Height = 0F;
			this.line6.Left = 0.517F;
			this.line6.LineWeight = 2F;
			this.line6.Name = "line6";
			this.line6.Top = 0.276F;
			this.line6.Width = 4.663F;
			this.line6.X1 = 0.517F;
			this.line6.X2 = 5.18F;
			this.line6.Y1 = 0.276F;
			this.line6.Y2 = 0.276F;
			//
			// lineVorGesamt
			//
			this.lineVorGesamt.Height = 0F;
			this.lineVorGesamt.Left = 0.52F;
			this.lineVorGesamt.LineWeight = 2F;
			this.lineVorGesamt.Name = "lineVorGesamt";
			this.lineVorGesamt.Top = 1.017F;
			this.lineVorGesamt.Width = 4.663F;
			this.lineVorGesamt.X1 = 0.52F;
			this.lineVorGesamt.X2 = 5.183F;
			this.lineVorGesamt.Y1 = 1.017F;
			this.lineVorGesamt.Y2 = 1.017F;
			//
			// sr_Deckblatt_schweiz
			//
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.480315F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.ghAbsender);
			this.Sections.Add(this.ghEmpfaenger);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.gfEmpfaenger);
			this.Sections.Add(this.gfAbsender);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_Deckblatt_FetchData);
			this.ReportStart += new System.EventHandler(this.sr_Deckblatt_ReportStart);
			this.DataInitialize += new System.EventHandler(this.sr_Deckblatt_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.txtNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbartikelEP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZusatzinfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEuro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPreiszusammenstellung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGesamtNetto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGesamtNetto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMwst1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMwst)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGesamtbetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGesamtbetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGesamtNettoWAEHRUNG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZwischenWAEHRUNG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGesamtWAEHRUNG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBelegrabatt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBelegRabatt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBelegRabattWAEHRUNG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbZuschlag_label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbZuschlagBetrag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZuschlagWaehrung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
