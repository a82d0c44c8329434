namespace draneTix.Reports
{
    partial class sr_beleg_schweiz
    {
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_beleg_schweiz));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.tbPosition = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbArtikelnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbAnzahl = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbartikelGP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbartikelMwst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbRabatt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbEinheit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbartikelEP = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.rtbBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.tbxSeite = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.subFooter = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.ghAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.subAbsender = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.gfAbsender = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfEmpfaenger = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.tbEndbetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbMwst = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblGesamtNetto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbGesamtnetto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbMwst1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRabattSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNettoEndSumme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtRabattLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEndSummeLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEndbetragLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineGesamt1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lineGesamt2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.tbZuschlag_label = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbZuschlagBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lineVorGesamt = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.ghAbschnitt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.tbAbschnittname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtZusatzbezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAbschnittlaenge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.gfAbschnitt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.tbAbschnittspreis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAbschnittSummeLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtZuschlagLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbZuschlag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAbschnittSummeMitZuschlagLabel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAbschnittSummeMitZuschlag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.ghAbschnittBeschreibung = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.rtbAbschnitttext = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.gfAbschnittBeschreibung = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghAbschnittPosKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblRabatt = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblEinzel = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblArtikelNummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPos = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAnzahl = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPreis = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblmwst = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.gfAbschnittPosKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghKopfFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.rtbKopf = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.picUnterschrift_Kopf = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.gfKopfFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.rtbFuss = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.ghFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfFuss = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.tbLZtext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picUnterschrift_Fuss = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.ghDeckblatt = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.subDeckblatt = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.gfDeckblatt = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.subDeckblattFooter = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.txtPosfrei = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbArtikelnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAnzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelMwst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRabatt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEinheit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelEP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEndbetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMwst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGesamtNetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGesamtnetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMwst1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRabattSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNettoEndSumme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRabattLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndSummeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndbetragLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZuschlag_label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZuschlagBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAbschnittname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatzbezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittlaenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAbschnittspreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZuschlagLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZuschlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeMitZuschlagLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeMitZuschlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRabatt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEinzel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArtikelNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblmwst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnterschrift_Kopf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLZtext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnterschrift_Fuss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosfrei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0.40625F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbPosition,
            this.tbArtikelnummer,
            this.tbAnzahl,
            this.tbartikelGP,
            this.tbartikelMwst,
            this.tbRabatt,
            this.tbEinheit,
            this.tbartikelEP,
            this.rtbBezeichnung,
            this.txtPosfrei});
            this.detail.Height = 0.3015833F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // tbPosition
            // 
            this.tbPosition.DataField = "BelegSortierung";
            this.tbPosition.Height = 0.2F;
            this.tbPosition.Left = 0.3220005F;
            this.tbPosition.Name = "tbPosition";
            this.tbPosition.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 1";
            this.tbPosition.Text = "Pos";
            this.tbPosition.Top = 0.042F;
            this.tbPosition.Width = 0.267F;
            // 
            // tbArtikelnummer
            // 
            this.tbArtikelnummer.DataField = "artikelnr";
            this.tbArtikelnummer.Height = 0.2F;
            this.tbArtikelnummer.Left = 0.5910006F;
            this.tbArtikelnummer.Name = "tbArtikelnummer";
            this.tbArtikelnummer.ShrinkToFit = true;
            this.tbArtikelnummer.Style = "font-size: 9pt; vertical-align: middle; white-space: nowrap; ddo-char-set: 1; ddo" +
    "-shrink-to-fit: true; ddo-wrap-mode: nowrap";
            this.tbArtikelnummer.Text = "Artnr";
            this.tbArtikelnummer.Top = 0.042F;
            this.tbArtikelnummer.Width = 1.131607F;
            // 
            // tbAnzahl
            // 
            this.tbAnzahl.DataField = "belegAnzahl";
            this.tbAnzahl.Height = 0.2F;
            this.tbAnzahl.Left = 4.171F;
            this.tbAnzahl.Name = "tbAnzahl";
            this.tbAnzahl.OutputFormat = resources.GetString("tbAnzahl.OutputFormat");
            this.tbAnzahl.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 0; ddo-sh" +
    "rink-to-fit: none";
            this.tbAnzahl.Text = "Anz";
            this.tbAnzahl.Top = 0.04200001F;
            this.tbAnzahl.Width = 0.3419995F;
            // 
            // tbartikelGP
            // 
            this.tbartikelGP.DataField = "PreisPosition_ohneMwSt";
            this.tbartikelGP.Height = 0.2F;
            this.tbartikelGP.Left = 6.49F;
            this.tbartikelGP.Name = "tbartikelGP";
            this.tbartikelGP.OutputFormat = resources.GetString("tbartikelGP.OutputFormat");
            this.tbartikelGP.Style = "font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.tbartikelGP.Text = "artikelgp";
            this.tbartikelGP.Top = 0.042F;
            this.tbartikelGP.Width = 0.5390004F;
            // 
            // tbartikelMwst
            // 
            this.tbartikelMwst.DataField = "Steuersatz";
            this.tbartikelMwst.Height = 0.2F;
            this.tbartikelMwst.Left = 5.988F;
            this.tbartikelMwst.Name = "tbartikelMwst";
            this.tbartikelMwst.OutputFormat = resources.GetString("tbartikelMwst.OutputFormat");
            this.tbartikelMwst.Style = "font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.tbartikelMwst.Text = "MwSt";
            this.tbartikelMwst.Top = 0.042F;
            this.tbartikelMwst.Width = 0.502F;
            // 
            // tbRabatt
            // 
            this.tbRabatt.DataField = "RabattAusdruck";
            this.tbRabatt.Height = 0.2F;
            this.tbRabatt.Left = 5.447001F;
            this.tbRabatt.Name = "tbRabatt";
            this.tbRabatt.OutputFormat = resources.GetString("tbRabatt.OutputFormat");
            this.tbRabatt.Style = "font-size: 8pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.tbRabatt.Text = "Rabatt";
            this.tbRabatt.Top = 0.04200001F;
            this.tbRabatt.Width = 0.543F;
            // 
            // tbEinheit
            // 
            this.tbEinheit.DataField = "belegEinheit";
            this.tbEinheit.Height = 0.2F;
            this.tbEinheit.Left = 4.513F;
            this.tbEinheit.Name = "tbEinheit";
            this.tbEinheit.OutputFormat = resources.GetString("tbEinheit.OutputFormat");
            this.tbEinheit.ShrinkToFit = true;
            this.tbEinheit.Style = "font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-set: 0; ddo-sh" +
    "rink-to-fit: true";
            this.tbEinheit.Text = "Anz";
            this.tbEinheit.Top = 0.04200001F;
            this.tbEinheit.Width = 0.2502432F;
            // 
            // tbartikelEP
            // 
            this.tbartikelEP.DataField = "EinzelPreis";
            this.tbartikelEP.Height = 0.2F;
            this.tbartikelEP.Left = 4.763F;
            this.tbartikelEP.Name = "tbartikelEP";
            this.tbartikelEP.OutputFormat = resources.GetString("tbartikelEP.OutputFormat");
            this.tbartikelEP.Style = "font-size: 9pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.tbartikelEP.Text = "EP";
            this.tbartikelEP.Top = 0.042F;
            this.tbartikelEP.Width = 0.6820469F;
            // 
            // rtbBezeichnung
            // 
            this.rtbBezeichnung.AutoReplaceFields = true;
            this.rtbBezeichnung.DataField = "Bezeichnung";
            this.rtbBezeichnung.Font = new System.Drawing.Font("Arial", 10F);
            this.rtbBezeichnung.Height = 0.2F;
            this.rtbBezeichnung.Left = 1.781001F;
            this.rtbBezeichnung.Name = "rtbBezeichnung";
            this.rtbBezeichnung.RTF = resources.GetString("rtbBezeichnung.RTF");
            this.rtbBezeichnung.Top = 0.042F;
            this.rtbBezeichnung.Width = 2.393F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbxSeite,
            this.subFooter});
            this.pageFooter.Height = 1.354758F;
            this.pageFooter.Name = "pageFooter";
            // 
            // tbxSeite
            // 
            this.tbxSeite.CanShrink = true;
            this.tbxSeite.FormatString = "Seite {PageNumber} von {PageCount}";
            this.tbxSeite.Height = 0.1480315F;
            this.tbxSeite.Left = 2.436F;
            this.tbxSeite.Name = "tbxSeite";
            this.tbxSeite.Style = "color: DimGray; font-size: 5pt; text-align: center; ddo-char-set: 1";
            this.tbxSeite.Top = 0.08000001F;
            this.tbxSeite.Width = 2.239F;
            // 
            // subFooter
            // 
            this.subFooter.CanGrow = false;
            this.subFooter.CanShrink = false;
            this.subFooter.CloseBorder = false;
            this.subFooter.Height = 0.7401575F;
            this.subFooter.Left = 0F;
            this.subFooter.Name = "subFooter";
            this.subFooter.Report = null;
            this.subFooter.ReportName = "subReport1";
            this.subFooter.Top = 0.2282598F;
            this.subFooter.Width = 7.480315F;
            // 
            // ghAbsender
            // 
            this.ghAbsender.CanShrink = true;
            this.ghAbsender.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subAbsender});
            this.ghAbsender.DataField = "BelegId";
            this.ghAbsender.Height = 3.351214F;
            this.ghAbsender.Name = "ghAbsender";
            this.ghAbsender.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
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
            this.subAbsender.Width = 7.48F;
            // 
            // gfAbsender
            // 
            this.gfAbsender.Height = 0.01041665F;
            this.gfAbsender.Name = "gfAbsender";
            this.gfAbsender.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.gfAbsender.Visible = false;
            // 
            // ghEmpfaenger
            // 
            this.ghEmpfaenger.DataField = "BelegId";
            this.ghEmpfaenger.Height = 0.1041667F;
            this.ghEmpfaenger.Name = "ghEmpfaenger";
            this.ghEmpfaenger.Format += new System.EventHandler(this.ghEmpfaenger_Format);
            // 
            // gfEmpfaenger
            // 
            this.gfEmpfaenger.CanShrink = true;
            this.gfEmpfaenger.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbEndbetrag,
            this.tbMwst,
            this.line3,
            this.lblGesamtNetto,
            this.tbGesamtnetto,
            this.tbMwst1,
            this.txtRabattSumme,
            this.txtNettoEndSumme,
            this.txtRabattLabel,
            this.txtEndSummeLabel,
            this.txtEndbetragLabel,
            this.lineGesamt1,
            this.lineGesamt2,
            this.tbZuschlag_label,
            this.tbZuschlagBetrag,
            this.lineVorGesamt});
            this.gfEmpfaenger.Height = 1.617701F;
            this.gfEmpfaenger.KeepTogether = true;
            this.gfEmpfaenger.Name = "gfEmpfaenger";
            this.gfEmpfaenger.Format += new System.EventHandler(this.gfEmpfaenger_Format);
            // 
            // tbEndbetrag
            // 
            this.tbEndbetrag.CanShrink = true;
            this.tbEndbetrag.DataField = "SummeGesamtBrutto";
            this.tbEndbetrag.Height = 0.2389999F;
            this.tbEndbetrag.Left = 4.704F;
            this.tbEndbetrag.Name = "tbEndbetrag";
            this.tbEndbetrag.OutputFormat = resources.GetString("tbEndbetrag.OutputFormat");
            this.tbEndbetrag.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: bottom; " +
    "ddo-char-set: 0";
            this.tbEndbetrag.Text = null;
            this.tbEndbetrag.Top = 1.216F;
            this.tbEndbetrag.Width = 2.420473F;
            // 
            // tbMwst
            // 
            this.tbMwst.CanShrink = true;
            this.tbMwst.DataField = "betraegeMwst";
            this.tbMwst.Height = 0.1968504F;
            this.tbMwst.Left = 4.704331F;
            this.tbMwst.Name = "tbMwst";
            this.tbMwst.OutputFormat = resources.GetString("tbMwst.OutputFormat");
            this.tbMwst.Style = "font-size: 9pt; text-align: right; ddo-font-vertical: none";
            this.tbMwst.Text = null;
            this.tbMwst.Top = 0.738189F;
            this.tbMwst.Width = 2.420473F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.2492126F;
            this.line3.LineWeight = 2F;
            this.line3.Name = "line3";
            this.line3.Top = 0.07874016F;
            this.line3.Width = 6.875591F;
            this.line3.X1 = 0.2492126F;
            this.line3.X2 = 7.124804F;
            this.line3.Y1 = 0.07874016F;
            this.line3.Y2 = 0.07874016F;
            // 
            // lblGesamtNetto
            // 
            this.lblGesamtNetto.Height = 0.1968503F;
            this.lblGesamtNetto.HyperLink = null;
            this.lblGesamtNetto.Left = 2.009F;
            this.lblGesamtNetto.Name = "lblGesamtNetto";
            this.lblGesamtNetto.Style = "font-weight: bold";
            this.lblGesamtNetto.Text = "Gesamt Netto:";
            this.lblGesamtNetto.Top = 0.102F;
            this.lblGesamtNetto.Width = 2.665999F;
            // 
            // tbGesamtnetto
            // 
            this.tbGesamtnetto.DataField = "SummeGesamtNetto";
            this.tbGesamtnetto.Height = 0.1968504F;
            this.tbGesamtnetto.Left = 4.704331F;
            this.tbGesamtnetto.Name = "tbGesamtnetto";
            this.tbGesamtnetto.OutputFormat = resources.GetString("tbGesamtnetto.OutputFormat");
            this.tbGesamtnetto.Style = "font-weight: bold; text-align: right";
            this.tbGesamtnetto.Text = null;
            this.tbGesamtnetto.Top = 0.1023622F;
            this.tbGesamtnetto.Width = 2.420473F;
            // 
            // tbMwst1
            // 
            this.tbMwst1.CanShrink = true;
            this.tbMwst1.DataField = "labelMwst";
            this.tbMwst1.Height = 0.1968503F;
            this.tbMwst1.Left = 2.009F;
            this.tbMwst1.Name = "tbMwst1";
            this.tbMwst1.OutputFormat = resources.GetString("tbMwst1.OutputFormat");
            this.tbMwst1.Style = "font-size: 9pt; text-align: left; ddo-font-vertical: none";
            this.tbMwst1.Text = null;
            this.tbMwst1.Top = 0.7378268F;
            this.tbMwst1.Width = 2.666F;
            // 
            // txtRabattSumme
            // 
            this.txtRabattSumme.CanShrink = true;
            this.txtRabattSumme.DataField = "SummeRabatt";
            this.txtRabattSumme.Height = 0.1968504F;
            this.txtRabattSumme.Left = 4.704331F;
            this.txtRabattSumme.Name = "txtRabattSumme";
            this.txtRabattSumme.OutputFormat = resources.GetString("txtRabattSumme.OutputFormat");
            this.txtRabattSumme.Style = "text-align: right";
            this.txtRabattSumme.Text = null;
            this.txtRabattSumme.Top = 0.2992126F;
            this.txtRabattSumme.Width = 2.420473F;
            // 
            // txtNettoEndSumme
            // 
            this.txtNettoEndSumme.CanShrink = true;
            this.txtNettoEndSumme.DataField = "EndSummeNetto";
            this.txtNettoEndSumme.Height = 0.1968504F;
            this.txtNettoEndSumme.Left = 4.704331F;
            this.txtNettoEndSumme.Name = "txtNettoEndSumme";
            this.txtNettoEndSumme.OutputFormat = resources.GetString("txtNettoEndSumme.OutputFormat");
            this.txtNettoEndSumme.Style = "font-weight: bold; text-align: right";
            this.txtNettoEndSumme.Text = null;
            this.txtNettoEndSumme.Top = 0.5165355F;
            this.txtNettoEndSumme.Width = 2.420473F;
            // 
            // txtRabattLabel
            // 
            this.txtRabattLabel.CanShrink = true;
            this.txtRabattLabel.Height = 0.1968504F;
            this.txtRabattLabel.Left = 2.009F;
            this.txtRabattLabel.Name = "txtRabattLabel";
            this.txtRabattLabel.Text = "Rabatt:";
            this.txtRabattLabel.Top = 0.2988503F;
            this.txtRabattLabel.Width = 2.666F;
            // 
            // txtEndSummeLabel
            // 
            this.txtEndSummeLabel.CanShrink = true;
            this.txtEndSummeLabel.Height = 0.1968504F;
            this.txtEndSummeLabel.Left = 2.009F;
            this.txtEndSummeLabel.Name = "txtEndSummeLabel";
            this.txtEndSummeLabel.Style = "font-weight: bold";
            this.txtEndSummeLabel.Text = "Endsumme Netto:";
            this.txtEndSummeLabel.Top = 0.5161733F;
            this.txtEndSummeLabel.Width = 2.666F;
            // 
            // txtEndbetragLabel
            // 
            this.txtEndbetragLabel.CanShrink = true;
            this.txtEndbetragLabel.Height = 0.2389999F;
            this.txtEndbetragLabel.Left = 2.009F;
            this.txtEndbetragLabel.Name = "txtEndbetragLabel";
            this.txtEndbetragLabel.Style = "font-weight: bold";
            this.txtEndbetragLabel.Text = "Rechnungsbetrag Euro:";
            this.txtEndbetragLabel.Top = 1.216F;
            this.txtEndbetragLabel.Width = 2.666F;
            // 
            // lineGesamt1
            // 
            this.lineGesamt1.Height = 0F;
            this.lineGesamt1.Left = 2.009F;
            this.lineGesamt1.LineWeight = 2F;
            this.lineGesamt1.Name = "lineGesamt1";
            this.lineGesamt1.Top = 1.455F;
            this.lineGesamt1.Width = 5.115578F;
            this.lineGesamt1.X1 = 2.009F;
            this.lineGesamt1.X2 = 7.124578F;
            this.lineGesamt1.Y1 = 1.455F;
            this.lineGesamt1.Y2 = 1.455F;
            // 
            // lineGesamt2
            // 
            this.lineGesamt2.Height = 0F;
            this.lineGesamt2.Left = 2.009F;
            this.lineGesamt2.LineWeight = 2F;
            this.lineGesamt2.Name = "lineGesamt2";
            this.lineGesamt2.Tag = "";
            this.lineGesamt2.Top = 1.507F;
            this.lineGesamt2.Width = 5.115577F;
            this.lineGesamt2.X1 = 2.009F;
            this.lineGesamt2.X2 = 7.124577F;
            this.lineGesamt2.Y1 = 1.507F;
            this.lineGesamt2.Y2 = 1.507F;
            // 
            // tbZuschlag_label
            // 
            this.tbZuschlag_label.CanShrink = true;
            this.tbZuschlag_label.DataField = "zuschlagsText";
            this.tbZuschlag_label.DistinctField = "";
            this.tbZuschlag_label.Height = 0.1968503F;
            this.tbZuschlag_label.Left = 2.009118F;
            this.tbZuschlag_label.Name = "tbZuschlag_label";
            this.tbZuschlag_label.OutputFormat = resources.GetString("tbZuschlag_label.OutputFormat");
            this.tbZuschlag_label.Style = "color: Black; font-size: 9pt; text-align: left; ddo-font-vertical: none";
            this.tbZuschlag_label.SummaryGroup = "";
            this.tbZuschlag_label.Text = null;
            this.tbZuschlag_label.Top = 0.9656378F;
            this.tbZuschlag_label.Width = 4.164882F;
            // 
            // tbZuschlagBetrag
            // 
            this.tbZuschlagBetrag.CanShrink = true;
            this.tbZuschlagBetrag.DataField = "zuschlagBerechnet";
            this.tbZuschlagBetrag.DistinctField = "";
            this.tbZuschlagBetrag.Height = 0.1968504F;
            this.tbZuschlagBetrag.Left = 6.233F;
            this.tbZuschlagBetrag.Name = "tbZuschlagBetrag";
            this.tbZuschlagBetrag.OutputFormat = resources.GetString("tbZuschlagBetrag.OutputFormat");
            this.tbZuschlagBetrag.Style = "color: Black; font-size: 9pt; text-align: right; ddo-font-vertical: none";
            this.tbZuschlagBetrag.SummaryGroup = "";
            this.tbZuschlagBetrag.Text = null;
            this.tbZuschlagBetrag.Top = 0.966F;
            this.tbZuschlagBetrag.Width = 0.8914723F;
            // 
            // lineVorGesamt
            // 
            this.lineVorGesamt.Height = 0F;
            this.lineVorGesamt.Left = 2.009F;
            this.lineVorGesamt.LineWeight = 2F;
            this.lineVorGesamt.Name = "lineVorGesamt";
            this.lineVorGesamt.Top = 1.216F;
            this.lineVorGesamt.Width = 5.116F;
            this.lineVorGesamt.X1 = 2.009F;
            this.lineVorGesamt.X2 = 7.125F;
            this.lineVorGesamt.Y1 = 1.216F;
            this.lineVorGesamt.Y2 = 1.216F;
            // 
            // ghAbschnitt
            // 
            this.ghAbschnitt.CanShrink = true;
            this.ghAbschnitt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbAbschnittname,
            this.txtZusatzbezeichnung,
            this.txtAbschnittlaenge,
            this.label1});
            this.ghAbschnitt.DataField = "BelegGruppeId";
            this.ghAbschnitt.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.ghAbschnitt.Height = 0.7790357F;
            this.ghAbschnitt.KeepTogether = true;
            this.ghAbschnitt.Name = "ghAbschnitt";
            this.ghAbschnitt.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // tbAbschnittname
            // 
            this.tbAbschnittname.CanShrink = true;
            this.tbAbschnittname.DataField = "bgBezeichnung";
            this.tbAbschnittname.Height = 0.197F;
            this.tbAbschnittname.Left = 0.216F;
            this.tbAbschnittname.Name = "tbAbschnittname";
            this.tbAbschnittname.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.tbAbschnittname.Text = "Abschnittname";
            this.tbAbschnittname.Top = 0.028F;
            this.tbAbschnittname.Width = 6.812993F;
            // 
            // txtZusatzbezeichnung
            // 
            this.txtZusatzbezeichnung.CanShrink = true;
            this.txtZusatzbezeichnung.DataField = "bgZusatzbezeichnung";
            this.txtZusatzbezeichnung.Height = 0.197F;
            this.txtZusatzbezeichnung.Left = 0.216F;
            this.txtZusatzbezeichnung.Name = "txtZusatzbezeichnung";
            this.txtZusatzbezeichnung.Style = "font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            this.txtZusatzbezeichnung.Text = "Zusatzbezeichnung";
            this.txtZusatzbezeichnung.Top = 0.274063F;
            this.txtZusatzbezeichnung.Width = 6.812993F;
            // 
            // txtAbschnittlaenge
            // 
            this.txtAbschnittlaenge.CanShrink = true;
            this.txtAbschnittlaenge.DataField = "bgLaenge";
            this.txtAbschnittlaenge.Height = 0.197F;
            this.txtAbschnittlaenge.Left = 1.121906F;
            this.txtAbschnittlaenge.Name = "txtAbschnittlaenge";
            this.txtAbschnittlaenge.Style = "font-size: 9pt; font-weight: normal; ddo-char-set: 0";
            this.txtAbschnittlaenge.Text = "LAENGE";
            this.txtAbschnittlaenge.Top = 0.5445354F;
            this.txtAbschnittlaenge.Width = 0.7381892F;
            // 
            // label1
            // 
            this.label1.Height = 0.197F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.216F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt; text-align: left";
            this.label1.Text = "ca. Länge [m]:";
            this.label1.Top = 0.5445354F;
            this.label1.Width = 0.9059055F;
            // 
            // gfAbschnitt
            // 
            this.gfAbschnitt.CanShrink = true;
            this.gfAbschnitt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line2,
            this.tbAbschnittspreis,
            this.txtAbschnittSummeLabel,
            this.txtZuschlagLabel,
            this.tbZuschlag,
            this.txtAbschnittSummeMitZuschlagLabel,
            this.txtAbschnittSummeMitZuschlag});
            this.gfAbschnitt.Height = 0.7625001F;
            this.gfAbschnitt.KeepTogether = true;
            this.gfAbschnitt.Name = "gfAbschnitt";
            // 
            // line2
            // 
            this.line2.Height = 0.007874021F;
            this.line2.Left = 0.2492126F;
            this.line2.LineWeight = 2F;
            this.line2.Name = "line2";
            this.line2.Top = 0.01653543F;
            this.line2.Width = 6.875591F;
            this.line2.X1 = 0.2492126F;
            this.line2.X2 = 7.124804F;
            this.line2.Y1 = 0.02440945F;
            this.line2.Y2 = 0.01653543F;
            // 
            // tbAbschnittspreis
            // 
            this.tbAbschnittspreis.CanShrink = true;
            this.tbAbschnittspreis.DataField = "Abschnitts_Summe_Netto_ohneZuschlag";
            this.tbAbschnittspreis.Height = 0.2F;
            this.tbAbschnittspreis.Left = 6.233465F;
            this.tbAbschnittspreis.Name = "tbAbschnittspreis";
            this.tbAbschnittspreis.OutputFormat = resources.GetString("tbAbschnittspreis.OutputFormat");
            this.tbAbschnittspreis.Style = "font-size: 9.75pt; font-weight: normal; text-align: right; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.tbAbschnittspreis.Text = null;
            this.tbAbschnittspreis.Top = 0.07362206F;
            this.tbAbschnittspreis.Width = 0.8681102F;
            // 
            // txtAbschnittSummeLabel
            // 
            this.txtAbschnittSummeLabel.CanGrow = false;
            this.txtAbschnittSummeLabel.CanShrink = true;
            this.txtAbschnittSummeLabel.DataField = "ZwischensummeTextOhneZuschlag";
            this.txtAbschnittSummeLabel.Height = 0.1968504F;
            this.txtAbschnittSummeLabel.Left = 2.994882F;
            this.txtAbschnittSummeLabel.Name = "txtAbschnittSummeLabel";
            this.txtAbschnittSummeLabel.Style = "font-size: 9.75pt; font-weight: normal; vertical-align: middle";
            this.txtAbschnittSummeLabel.Text = null;
            this.txtAbschnittSummeLabel.Top = 0.07362206F;
            this.txtAbschnittSummeLabel.Width = 3.238583F;
            // 
            // txtZuschlagLabel
            // 
            this.txtZuschlagLabel.CanGrow = false;
            this.txtZuschlagLabel.CanShrink = true;
            this.txtZuschlagLabel.DataField = "ZuschlagText";
            this.txtZuschlagLabel.Height = 0.1968504F;
            this.txtZuschlagLabel.Left = 2.994882F;
            this.txtZuschlagLabel.Name = "txtZuschlagLabel";
            this.txtZuschlagLabel.Style = "font-size: 9.75pt; font-weight: normal; vertical-align: middle";
            this.txtZuschlagLabel.Text = null;
            this.txtZuschlagLabel.Top = 0.2952756F;
            this.txtZuschlagLabel.Width = 3.238583F;
            // 
            // tbZuschlag
            // 
            this.tbZuschlag.CanShrink = true;
            this.tbZuschlag.DataField = "Abschnitts_Summe_Zuschlag";
            this.tbZuschlag.Height = 0.2F;
            this.tbZuschlag.Left = 6.233465F;
            this.tbZuschlag.Name = "tbZuschlag";
            this.tbZuschlag.OutputFormat = resources.GetString("tbZuschlag.OutputFormat");
            this.tbZuschlag.Style = "font-size: 9.75pt; font-weight: normal; text-align: right; vertical-align: middle" +
    "; ddo-char-set: 0";
            this.tbZuschlag.Text = null;
            this.tbZuschlag.Top = 0.2952756F;
            this.tbZuschlag.Width = 0.8681104F;
            // 
            // txtAbschnittSummeMitZuschlagLabel
            // 
            this.txtAbschnittSummeMitZuschlagLabel.CanGrow = false;
            this.txtAbschnittSummeMitZuschlagLabel.CanShrink = true;
            this.txtAbschnittSummeMitZuschlagLabel.DataField = "ZwischensummeText";
            this.txtAbschnittSummeMitZuschlagLabel.Height = 0.1968504F;
            this.txtAbschnittSummeMitZuschlagLabel.Left = 2.994882F;
            this.txtAbschnittSummeMitZuschlagLabel.Name = "txtAbschnittSummeMitZuschlagLabel";
            this.txtAbschnittSummeMitZuschlagLabel.Style = "font-size: 9.75pt; font-weight: bold; vertical-align: middle";
            this.txtAbschnittSummeMitZuschlagLabel.Text = null;
            this.txtAbschnittSummeMitZuschlagLabel.Top = 0.5165355F;
            this.txtAbschnittSummeMitZuschlagLabel.Width = 3.238583F;
            // 
            // txtAbschnittSummeMitZuschlag
            // 
            this.txtAbschnittSummeMitZuschlag.CanShrink = true;
            this.txtAbschnittSummeMitZuschlag.DataField = "AbschnittSummeNetto";
            this.txtAbschnittSummeMitZuschlag.Height = 0.2F;
            this.txtAbschnittSummeMitZuschlag.Left = 6.233464F;
            this.txtAbschnittSummeMitZuschlag.Name = "txtAbschnittSummeMitZuschlag";
            this.txtAbschnittSummeMitZuschlag.OutputFormat = resources.GetString("txtAbschnittSummeMitZuschlag.OutputFormat");
            this.txtAbschnittSummeMitZuschlag.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; vertical-align: middle; " +
    "ddo-char-set: 0";
            this.txtAbschnittSummeMitZuschlag.Text = "EP";
            this.txtAbschnittSummeMitZuschlag.Top = 0.5165355F;
            this.txtAbschnittSummeMitZuschlag.Width = 0.8681104F;
            // 
            // ghAbschnittBeschreibung
            // 
            this.ghAbschnittBeschreibung.CanShrink = true;
            this.ghAbschnittBeschreibung.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.rtbAbschnitttext});
            this.ghAbschnittBeschreibung.DataField = "BelegGruppeId";
            this.ghAbschnittBeschreibung.Height = 0.3207021F;
            this.ghAbschnittBeschreibung.KeepTogether = true;
            this.ghAbschnittBeschreibung.Name = "ghAbschnittBeschreibung";
            // 
            // rtbAbschnitttext
            // 
            this.rtbAbschnitttext.AutoReplaceFields = true;
            this.rtbAbschnitttext.CanShrink = true;
            this.rtbAbschnitttext.DataField = "bgBeschreibung";
            this.rtbAbschnitttext.Font = new System.Drawing.Font("Arial", 10F);
            this.rtbAbschnitttext.Height = 0.1968504F;
            this.rtbAbschnitttext.Left = 0.226F;
            this.rtbAbschnitttext.Name = "rtbAbschnitttext";
            this.rtbAbschnitttext.RTF = resources.GetString("rtbAbschnitttext.RTF");
            this.rtbAbschnitttext.Top = 0.052F;
            this.rtbAbschnitttext.Width = 6.812993F;
            // 
            // gfAbschnittBeschreibung
            // 
            this.gfAbschnittBeschreibung.Height = 0F;
            this.gfAbschnittBeschreibung.Name = "gfAbschnittBeschreibung";
            // 
            // ghAbschnittPosKopf
            // 
            this.ghAbschnittPosKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblRabatt,
            this.lblEinzel,
            this.lblArtikelNummer,
            this.lblPos,
            this.lblBezeichnung,
            this.lblAnzahl,
            this.lblPreis,
            this.lblmwst,
            this.line4});
            this.ghAbschnittPosKopf.Height = 0.2967466F;
            this.ghAbschnittPosKopf.KeepTogether = true;
            this.ghAbschnittPosKopf.Name = "ghAbschnittPosKopf";
            this.ghAbschnittPosKopf.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPageIncludeNoDetail;
            this.ghAbschnittPosKopf.Format += new System.EventHandler(this.ghAbschnittPosKopf_Format);
            // 
            // lblRabatt
            // 
            this.lblRabatt.Height = 0.1968504F;
            this.lblRabatt.HyperLink = null;
            this.lblRabatt.Left = 5.447F;
            this.lblRabatt.Name = "lblRabatt";
            this.lblRabatt.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.lblRabatt.Text = "Rabatt %";
            this.lblRabatt.Top = 0.047F;
            this.lblRabatt.Width = 0.5433071F;
            // 
            // lblEinzel
            // 
            this.lblEinzel.Height = 0.1968504F;
            this.lblEinzel.HyperLink = null;
            this.lblEinzel.Left = 4.765F;
            this.lblEinzel.Name = "lblEinzel";
            this.lblEinzel.Style = "font-size: 9pt; text-align: left; ddo-char-set: 1";
            this.lblEinzel.Text = "Einzelpreis";
            this.lblEinzel.Top = 0.047F;
            this.lblEinzel.Width = 0.6820474F;
            // 
            // lblArtikelNummer
            // 
            this.lblArtikelNummer.Height = 0.1968504F;
            this.lblArtikelNummer.HyperLink = null;
            this.lblArtikelNummer.Left = 0.5930001F;
            this.lblArtikelNummer.Name = "lblArtikelNummer";
            this.lblArtikelNummer.Style = "font-size: 9pt; ddo-char-set: 1";
            this.lblArtikelNummer.Text = "Artikelnummer";
            this.lblArtikelNummer.Top = 0.047F;
            this.lblArtikelNummer.Width = 1.132F;
            // 
            // lblPos
            // 
            this.lblPos.Height = 0.1968504F;
            this.lblPos.HyperLink = null;
            this.lblPos.Left = 0.324F;
            this.lblPos.Name = "lblPos";
            this.lblPos.Style = "font-size: 9pt; vertical-align: top; ddo-char-set: 1";
            this.lblPos.Text = "Pos";
            this.lblPos.Top = 0.047F;
            this.lblPos.Width = 0.267F;
            // 
            // lblBezeichnung
            // 
            this.lblBezeichnung.Height = 0.1968504F;
            this.lblBezeichnung.HyperLink = null;
            this.lblBezeichnung.Left = 1.78F;
            this.lblBezeichnung.Name = "lblBezeichnung";
            this.lblBezeichnung.Style = "font-size: 9pt; text-align: left; ddo-char-set: 1";
            this.lblBezeichnung.Text = "Bezeichnung";
            this.lblBezeichnung.Top = 0.047F;
            this.lblBezeichnung.Width = 2.393F;
            // 
            // lblAnzahl
            // 
            this.lblAnzahl.Height = 0.1968504F;
            this.lblAnzahl.HyperLink = null;
            this.lblAnzahl.Left = 4.174001F;
            this.lblAnzahl.Name = "lblAnzahl";
            this.lblAnzahl.Style = "font-size: 9pt; text-align: left; ddo-char-set: 1";
            this.lblAnzahl.Text = "Menge";
            this.lblAnzahl.Top = 0.047F;
            this.lblAnzahl.Width = 0.5909996F;
            // 
            // lblPreis
            // 
            this.lblPreis.Height = 0.1968504F;
            this.lblPreis.HyperLink = null;
            this.lblPreis.Left = 6.49185F;
            this.lblPreis.Name = "lblPreis";
            this.lblPreis.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.lblPreis.Text = "Preis";
            this.lblPreis.Top = 0.047F;
            this.lblPreis.Width = 0.5469604F;
            // 
            // lblmwst
            // 
            this.lblmwst.Height = 0.1968504F;
            this.lblmwst.HyperLink = null;
            this.lblmwst.Left = 5.99F;
            this.lblmwst.Name = "lblmwst";
            this.lblmwst.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.lblmwst.Text = "MwSt %";
            this.lblmwst.Top = 0.047F;
            this.lblmwst.Width = 0.5019994F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.249F;
            this.line4.LineWeight = 2F;
            this.line4.Name = "line4";
            this.line4.Top = 0.286F;
            this.line4.Width = 6.876F;
            this.line4.X1 = 0.249F;
            this.line4.X2 = 7.125F;
            this.line4.Y1 = 0.286F;
            this.line4.Y2 = 0.286F;
            // 
            // gfAbschnittPosKopf
            // 
            this.gfAbschnittPosKopf.Height = 0F;
            this.gfAbschnittPosKopf.Name = "gfAbschnittPosKopf";
            // 
            // ghKopfFuss
            // 
            this.ghKopfFuss.CanShrink = true;
            this.ghKopfFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.rtbKopf,
            this.picUnterschrift_Kopf});
            this.ghKopfFuss.Height = 0.6770833F;
            this.ghKopfFuss.Name = "ghKopfFuss";
            this.ghKopfFuss.Format += new System.EventHandler(this.ghKopfFuss_Format);
            // 
            // rtbKopf
            // 
            this.rtbKopf.AutoReplaceFields = true;
            this.rtbKopf.CanShrink = true;
            this.rtbKopf.DataField = "Vortext";
            this.rtbKopf.Font = new System.Drawing.Font("Arial", 10F);
            this.rtbKopf.Height = 0.218F;
            this.rtbKopf.Left = 0.226F;
            this.rtbKopf.Name = "rtbKopf";
            this.rtbKopf.RTF = resources.GetString("rtbKopf.RTF");
            this.rtbKopf.Top = 0.052F;
            this.rtbKopf.Width = 6.812993F;
            // 
            // picUnterschrift_Kopf
            // 
            this.picUnterschrift_Kopf.Height = 0.511F;
            this.picUnterschrift_Kopf.ImageData = null;
            this.picUnterschrift_Kopf.Left = 0.226F;
            this.picUnterschrift_Kopf.Name = "picUnterschrift_Kopf";
            this.picUnterschrift_Kopf.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.picUnterschrift_Kopf.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picUnterschrift_Kopf.Top = 0.364F;
            this.picUnterschrift_Kopf.Visible = false;
            this.picUnterschrift_Kopf.Width = 3.052F;
            // 
            // gfKopfFuss
            // 
            this.gfKopfFuss.CanShrink = true;
            this.gfKopfFuss.Height = 0F;
            this.gfKopfFuss.Name = "gfKopfFuss";
            // 
            // rtbFuss
            // 
            this.rtbFuss.AutoReplaceFields = true;
            this.rtbFuss.CanShrink = true;
            this.rtbFuss.DataField = "Fusstext";
            this.rtbFuss.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbFuss.Height = 0.1968504F;
            this.rtbFuss.Left = 0.2259843F;
            this.rtbFuss.Name = "rtbFuss";
            this.rtbFuss.RTF = resources.GetString("rtbFuss.RTF");
            this.rtbFuss.Top = 0.5413387F;
            this.rtbFuss.Width = 6.875591F;
            // 
            // ghFuss
            // 
            this.ghFuss.Height = 0F;
            this.ghFuss.Name = "ghFuss";
            // 
            // gfFuss
            // 
            this.gfFuss.CanShrink = true;
            this.gfFuss.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.rtbFuss,
            this.tbLZtext,
            this.picUnterschrift_Fuss});
            this.gfFuss.Height = 0.8009169F;
            this.gfFuss.KeepTogether = true;
            this.gfFuss.Name = "gfFuss";
            // 
            // tbLZtext
            // 
            this.tbLZtext.CanShrink = true;
            this.tbLZtext.DataField = "LZtext";
            this.tbLZtext.Height = 0.1968504F;
            this.tbLZtext.Left = 0.2492126F;
            this.tbLZtext.Name = "tbLZtext";
            this.tbLZtext.OutputFormat = resources.GetString("tbLZtext.OutputFormat");
            this.tbLZtext.Style = "font-size: 9.75pt; font-weight: normal; text-align: left; vertical-align: bottom; " +
    "ddo-char-set: 0";
            this.tbLZtext.Text = null;
            this.tbLZtext.Top = 0.2212599F;
            this.tbLZtext.Width = 6.852363F;
            // 
            // picUnterschrift_Fuss
            // 
            this.picUnterschrift_Fuss.Height = 0.5530001F;
            this.picUnterschrift_Fuss.HyperLink = null;
            this.picUnterschrift_Fuss.ImageData = null;
            this.picUnterschrift_Fuss.Left = 0.226F;
            this.picUnterschrift_Fuss.Name = "picUnterschrift_Fuss";
            this.picUnterschrift_Fuss.PictureAlignment = GrapeCity.ActiveReports.SectionReportModel.PictureAlignment.TopLeft;
            this.picUnterschrift_Fuss.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picUnterschrift_Fuss.Top = 0.8F;
            this.picUnterschrift_Fuss.Width = 3.052F;
            // 
            // ghDeckblatt
            // 
            this.ghDeckblatt.CanShrink = true;
            this.ghDeckblatt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subDeckblatt});
            this.ghDeckblatt.Height = 0.7535757F;
            this.ghDeckblatt.Name = "ghDeckblatt";
            this.ghDeckblatt.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.ghDeckblatt.Visible = false;
            // 
            // subDeckblatt
            // 
            this.subDeckblatt.CloseBorder = false;
            this.subDeckblatt.Height = 0.6527559F;
            this.subDeckblatt.Left = 0F;
            this.subDeckblatt.Name = "subDeckblatt";
            this.subDeckblatt.Report = null;
            this.subDeckblatt.ReportName = "subDeckblatt";
            this.subDeckblatt.Top = 0F;
            this.subDeckblatt.Width = 7.480315F;
            // 
            // gfDeckblatt
            // 
            this.gfDeckblatt.CanShrink = true;
            this.gfDeckblatt.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subDeckblattFooter});
            this.gfDeckblatt.Height = 0.754F;
            this.gfDeckblatt.Name = "gfDeckblatt";
            this.gfDeckblatt.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
            this.gfDeckblatt.Visible = false;
            // 
            // subDeckblattFooter
            // 
            this.subDeckblattFooter.CloseBorder = false;
            this.subDeckblattFooter.Height = 0.6527559F;
            this.subDeckblattFooter.Left = 1.192093E-06F;
            this.subDeckblattFooter.Name = "subDeckblattFooter";
            this.subDeckblattFooter.Report = null;
            this.subDeckblattFooter.ReportName = "subDeckblatt";
            this.subDeckblattFooter.Top = 0F;
            this.subDeckblattFooter.Width = 7.480313F;
            // 
            // txtPosfrei
            // 
            this.txtPosfrei.DataField = "Freie_Posnr";
            this.txtPosfrei.DistinctField = "";
            this.txtPosfrei.Height = 0.2F;
            this.txtPosfrei.Left = 0.322F;
            this.txtPosfrei.Name = "txtPosfrei";
            this.txtPosfrei.Style = "color: Black; font-size: 9pt; text-align: left; vertical-align: middle; ddo-char-" +
    "set: 1";
            this.txtPosfrei.SummaryGroup = "";
            this.txtPosfrei.Text = "Pos";
            this.txtPosfrei.Top = 0.042F;
            this.txtPosfrei.Width = 0.267F;
            // 
            // sr_beleg_schweiz
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.7874016F;
            this.PageSettings.Margins.Left = 0.7874016F;
            this.PageSettings.Margins.Right = 0.7874016F;
            this.PageSettings.Margins.Top = 0.7874016F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.480315F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghDeckblatt);
            this.Sections.Add(this.ghAbsender);
            this.Sections.Add(this.ghFuss);
            this.Sections.Add(this.ghEmpfaenger);
            this.Sections.Add(this.ghKopfFuss);
            this.Sections.Add(this.ghAbschnitt);
            this.Sections.Add(this.ghAbschnittBeschreibung);
            this.Sections.Add(this.ghAbschnittPosKopf);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfAbschnittPosKopf);
            this.Sections.Add(this.gfAbschnittBeschreibung);
            this.Sections.Add(this.gfAbschnitt);
            this.Sections.Add(this.gfKopfFuss);
            this.Sections.Add(this.gfEmpfaenger);
            this.Sections.Add(this.gfFuss);
            this.Sections.Add(this.gfAbsender);
            this.Sections.Add(this.gfDeckblatt);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                        "; font-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_standardbeleg_FetchData);
            this.ReportStart += new System.EventHandler(this.sr_beleg_ReportStart);
            this.DataInitialize += new System.EventHandler(this.sr_standardbeleg_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.tbPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbArtikelnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelMwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRabatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEinheit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbartikelEP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEndbetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGesamtNetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGesamtnetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMwst1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRabattSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNettoEndSumme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRabattLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndSummeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndbetragLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZuschlag_label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZuschlagBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAbschnittname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatzbezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittlaenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAbschnittspreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZuschlagLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZuschlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeMitZuschlagLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbschnittSummeMitZuschlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRabatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEinzel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblArtikelNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblmwst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnterschrift_Kopf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLZtext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnterschrift_Fuss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosfrei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAbsender;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subAbsender;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAbsender;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghEmpfaenger;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfEmpfaenger;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAbschnitt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAbschnitt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAbschnittname;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbPosition;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbArtikelnummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAnzahl;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbartikelEP;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbartikelGP;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAbschnittspreis;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbEndbetrag;
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo tbxSeite;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbMwst;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblGesamtNetto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbGesamtnetto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbartikelMwst;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAbschnittBeschreibung;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtbAbschnitttext;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAbschnittBeschreibung;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghAbschnittPosKopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblArtikelNummer;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPos;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAnzahl;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblEinzel;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPreis;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblmwst;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfAbschnittPosKopf;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAbschnittSummeLabel;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghKopfFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfKopfFuss;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtbKopf;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtbFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghFuss;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblRabatt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbMwst1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbRabatt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRabattSumme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNettoEndSumme;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRabattLabel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEndSummeLabel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEndbetragLabel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZuschlagLabel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbZuschlag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAbschnittSummeMitZuschlagLabel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAbschnittSummeMitZuschlag;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbEinheit;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineGesamt1;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineGesamt2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghDeckblatt;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subDeckblatt;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfDeckblatt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbLZtext;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZusatzbezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAbschnittlaenge;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picUnterschrift_Kopf;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picUnterschrift_Fuss;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subDeckblattFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbZuschlag_label;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbZuschlagBetrag;
        private GrapeCity.ActiveReports.SectionReportModel.Line lineVorGesamt;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox rtbBezeichnung;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPosfrei;
    }
}
