namespace pro.handwerk.net 
{
    partial class belegEditSizable
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnVorlageSpeichern = new SchoButton();
            this.btnBankverbindung = new SchoButton();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.tpZahlungsfrist = new System.Windows.Forms.TabPage();
            this.dtpZahlungsfrist = new System.Windows.Forms.DateTimePicker();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.transparentLabel2 = new transparentLabel();
            this.transparentLabel3 = new transparentLabel();
            this.transparentLabel23 = new transparentLabel();
            this.transparentLabel24 = new transparentLabel();
            this.txtIban = new SchoTextBox();
            this.txtBankname = new SchoTextBox();
            this.txtBic = new SchoTextBox();
            this.tpBelegOptionen = new System.Windows.Forms.TabPage();
            this.chxLiefernMontieren = new System.Windows.Forms.CheckBox();
            this.chxLegierungExtra = new System.Windows.Forms.CheckBox();
            this.transparentLabel4 = new transparentLabel();
            this.txtLieferBemerkung = new SchoTextBox();
            this.transparentLabel8 = new transparentLabel();
            this.txtStandortBemerkung = new SchoTextBox();
            this.btnLagerkorrektur = new SchoButton();
            this.btnLieferscheineZusammenfassen = new SchoButton();
            this.btnMischkalk = new SchoButton();
            this.btnUndoMischkalk = new SchoButton();
            this.btnExportXML = new SchoButton();
            this.btnLieferantWaehlen = new SchoButton();
            this.chxBlankoAngebot = new System.Windows.Forms.CheckBox();
            this.btnPelnelixMail = new SchoPictureBox();
            this.transparentLabel25 = new transparentLabel();
            this.pnlArtikel = new SchoPanel();
            this.cmbZahlart = new SchoCombobox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.chxOhnePreise = new System.Windows.Forms.CheckBox();
            this.mainBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chxBelegOhneRabatt = new System.Windows.Forms.CheckBox();
            this.txtErrechnet_NettoEnd = new SchoTextBox();
            this.txtBelegrabatt = new SchoTextBox();
            this.chxAusschreibungstext = new System.Windows.Forms.CheckBox();
            this.btnDrucken = new SchoButton();
            this.btnDelete = new SchoPictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.transparentLabel10 = new transparentLabel();
            this.chxFestpreis = new System.Windows.Forms.CheckBox();
            this.btnAdd = new SchoPictureBox();
            this.lblSummeBrutto = new transparentLabel();
            this.txtBruttoGesamt = new SchoTextBox();
            this.lblSummeNetto = new transparentLabel();
            this.btnSave = new SchoButton();
            this.txtNettoGesamt = new SchoTextBox();
            this.btnDiscard = new SchoButton();
            this.transparentLabel14 = new transparentLabel();
            this.middlePanel = new System.Windows.Forms.Panel();
            this.btnExpand = new SchoPictureBox();
            this.schoTabAbschnitte = new SchoTabControl();
            this.topPanel = new System.Windows.Forms.Panel();
            this.schoPanel2 = new SchoPanel();
            this.schoPanel1 = new SchoPanel();
            this.schoTabDatum = new SchoTabControl();
            this.tpBelegdatum = new System.Windows.Forms.TabPage();
            this.dtpBelegDatum = new System.Windows.Forms.DateTimePicker();
            this.tabBelegnummern = new SchoTabControl();
            this.tpBelegnr = new System.Windows.Forms.TabPage();
            this.txtBelegNummer = new SchoTextBox();
            this.tpFreieBelegnr = new System.Windows.Forms.TabPage();
            this.txtFreieNr = new SchoTextBox();
            this.transparentLabel16 = new transparentLabel();
            this.transparentLabel15 = new transparentLabel();
            this.btnProjektAnzeigen = new SchoButton();
            this.transparentLabel1 = new transparentLabel();
            this.cmbBelegArt = new SchoCombobox();
            this.btnAddProjekt = new SchoButton();
            this.schoTextBox3 = new SchoTextBox();
            this.transparentLabel13 = new transparentLabel();
            this.schoTextBox2 = new SchoTextBox();
            this.transparentLabel12 = new transparentLabel();
            this.btnOpenKunde = new SchoButton();
            this.btnKundeWaehlen = new SchoButton();
            this.transparentLabel11 = new transparentLabel();
            this.txtBelegjahr = new SchoTextBox();
            this.transparentLabel9 = new transparentLabel();
            this.schoTextBox1 = new SchoTextBox();
            this.tabControlBeleg = new SchoTabControl();
            this.tbAktion = new System.Windows.Forms.TabPage();
            this.btnChangeAbschnitt = new SchoButton();
            this.btnGeliefert = new SchoButton();
            this.btnZuschlag = new SchoButton();
            this.btnFrachtkosten = new SchoButton();
            this.btnCopyBeleg = new SchoButton();
            this.btnPosEinfuegen = new SchoButton();
            this.schoButton10 = new SchoButton();
            this.schoButton6 = new SchoButton();
            this.btnAbschnittKopieren = new SchoButton();
            this.btnPosKopieren = new SchoButton();
            this.btnVorlageLaden = new SchoButton();
            this.tbKopf = new System.Windows.Forms.TabPage();
            this.schoPanel5 = new SchoPanel();
            this.schoPanel6 = new SchoPanel();
            this.btnDoItalicKopf = new System.Windows.Forms.Button();
            this.btnDoUnderlineKopf = new System.Windows.Forms.Button();
            this.UpDownSchriftgroesseKopf = new System.Windows.Forms.NumericUpDown();
            this.btnKopfColor = new System.Windows.Forms.Button();
            this.btnDoBoldKopf = new System.Windows.Forms.Button();
            this.schoPanel7 = new SchoPanel();
            this.rtbKopf = new pro.handwerk.net.Controls.JalrolorRichText();
            this.schoButton1 = new SchoButton();
            this.tbFuss = new System.Windows.Forms.TabPage();
            this.schoPanel3 = new SchoPanel();
            this.schoPanel4 = new SchoPanel();
            this.btnDoItalicFuss = new System.Windows.Forms.Button();
            this.btnDoUnderlineFuss = new System.Windows.Forms.Button();
            this.UpDownSchriftgroesseFuss = new System.Windows.Forms.NumericUpDown();
            this.btnFussColor = new System.Windows.Forms.Button();
            this.btnDoBoldFuss = new System.Windows.Forms.Button();
            this.schoPanel8 = new SchoPanel();
            this.rtbFuss = new pro.handwerk.net.Controls.JalrolorRichText();
            this.schoButton2 = new SchoButton();
            this.tbRechnEmpfaenger = new System.Windows.Forms.TabPage();
            this.txtOrt = new ortplzbox.plzbox();
            this.txtZusatz = new SchoTextBox();
            this.txtPLZ = new ortplzbox.plzbox();
            this.transparentLabel22 = new transparentLabel();
            this.lblAnrede = new transparentLabel();
            this.txtStrasse = new SchoTextBox();
            this.lblLand = new transparentLabel();
            this.txtNachname = new SchoTextBox();
            this.lblPlzOrt = new transparentLabel();
            this.txtVorname = new SchoTextBox();
            this.lblStrasse = new transparentLabel();
            this.txtLand = new SchoTextBox();
            this.txtAnrede = new SchoTextBox();
            this.lblName = new transparentLabel();
            this.selectRechnungsempfaenger = new SchoPictureBox();
            this.tbStandort = new System.Windows.Forms.TabPage();
            this.txtAnschrift3 = new ortplzbox.plzbox();
            this.transparentLabel21 = new transparentLabel();
            this.schoTextBox10 = new SchoTextBox();
            this.transparentLabel5 = new transparentLabel();
            this.txtAnschrift2 = new SchoTextBox();
            this.transparentLabel7 = new transparentLabel();
            this.txtAnschrift1 = new SchoTextBox();
            this.transparentLabel6 = new transparentLabel();
            this.selectStandort = new SchoPictureBox();
            this.tbLieferanschrift = new System.Windows.Forms.TabPage();
            this.txtLieferanschriftZeile3 = new ortplzbox.plzbox();
            this.transparentLabel20 = new transparentLabel();
            this.schoTextBox9 = new SchoTextBox();
            this.transparentLabel17 = new transparentLabel();
            this.schoTextBox6 = new SchoTextBox();
            this.transparentLabel18 = new transparentLabel();
            this.schoTextBox7 = new SchoTextBox();
            this.transparentLabel19 = new transparentLabel();
            this.schoPictureBox1 = new SchoPictureBox();
            this.tbIMPEXP = new System.Windows.Forms.TabPage();
            this.btnBestellen = new SchoButton();
            this.btnSendMail = new SchoButton();
            this.btnGAEB = new SchoButton();
            this.btnExport = new SchoButton();
            this.btnImport = new SchoButton();
            this.languageTooltip1 = new languageTooltip();
            this.colors = new System.Windows.Forms.ColorDialog();
            this.belegGruppeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.belegPositionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlArtikel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            this.middlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExpand)).BeginInit();
            this.topPanel.SuspendLayout();
            this.schoPanel2.SuspendLayout();
            this.schoPanel1.SuspendLayout();
            this.schoTabDatum.SuspendLayout();
            this.tpBelegdatum.SuspendLayout();
            this.tabBelegnummern.SuspendLayout();
            this.tpBelegnr.SuspendLayout();
            this.tpFreieBelegnr.SuspendLayout();
            this.tabControlBeleg.SuspendLayout();
            this.tbAktion.SuspendLayout();
            this.tbKopf.SuspendLayout();
            this.schoPanel5.SuspendLayout();
            this.schoPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSchriftgroesseKopf)).BeginInit();
            this.schoPanel7.SuspendLayout();
            this.tbFuss.SuspendLayout();
            this.schoPanel3.SuspendLayout();
            this.schoPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSchriftgroesseFuss)).BeginInit();
            this.schoPanel8.SuspendLayout();
            this.tbRechnEmpfaenger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectRechnungsempfaenger)).BeginInit();
            this.tbStandort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectStandort)).BeginInit();
            this.tbLieferanschrift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).BeginInit();
            this.tbIMPEXP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.belegGruppeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belegPositionBindingSource)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tpBelegOptionen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPelnelixMail)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlArtikel
            // 
            this.pnlArtikel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlArtikel.Location = new System.Drawing.Point(731, 3);
            this.pnlArtikel.Name = "pnlArtikel";
            this.pnlArtikel.Size = new System.Drawing.Size(493, 564);
            this.pnlArtikel.TabIndex = 1;
            this.pnlArtikel.UACAffected = true;
            // 
            // cmbZahlart
            // 
            this.cmbZahlart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbZahlart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbZahlart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbZahlart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.cmbZahlart.FormattingEnabled = true;
            this.cmbZahlart.ItemHeight = 13;
            this.cmbZahlart.Location = new System.Drawing.Point(113, 16);
            this.cmbZahlart.Name = "cmbZahlart";
            this.cmbZahlart.Size = new System.Drawing.Size(133, 21);
            this.cmbZahlart.TabIndex = 47;
            this.cmbZahlart.UACAffected = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.bottomPanel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.middlePanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.topPanel, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(734, 563);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.label1);
            this.bottomPanel.Controls.Add(this.chxOhnePreise);
            this.bottomPanel.Controls.Add(this.chxBlankoAngebot);
            this.bottomPanel.Controls.Add(this.btnPelnelixMail);
            this.bottomPanel.Controls.Add(this.transparentLabel25);
            this.bottomPanel.Controls.Add(this.chxBelegOhneRabatt);
            this.bottomPanel.Controls.Add(this.txtErrechnet_NettoEnd);
            this.bottomPanel.Controls.Add(this.txtBelegrabatt);
            this.bottomPanel.Controls.Add(this.chxAusschreibungstext);
            this.bottomPanel.Controls.Add(this.btnDrucken);
            this.bottomPanel.Controls.Add(this.btnDelete);
            this.bottomPanel.Controls.Add(this.pictureBox1);
            this.bottomPanel.Controls.Add(this.transparentLabel10);
            this.bottomPanel.Controls.Add(this.chxFestpreis);
            this.bottomPanel.Controls.Add(this.btnAdd);
            this.bottomPanel.Controls.Add(this.lblSummeBrutto);
            this.bottomPanel.Controls.Add(this.txtBruttoGesamt);
            this.bottomPanel.Controls.Add(this.lblSummeNetto);
            this.bottomPanel.Controls.Add(this.btnSave);
            this.bottomPanel.Controls.Add(this.txtNettoGesamt);
            this.bottomPanel.Controls.Add(this.btnDiscard);
            this.bottomPanel.Controls.Add(this.transparentLabel14);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomPanel.Location = new System.Drawing.Point(3, 471);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(728, 89);
            this.bottomPanel.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(391, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(332, 40);
            this.label1.TabIndex = 78;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // chxOhnePreise
            // 
            this.chxOhnePreise.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mainBindingSource, "OhnePreise", true));
            this.chxOhnePreise.Location = new System.Drawing.Point(437, 25);
            this.chxOhnePreise.Name = "chxOhnePreise";
            this.chxOhnePreise.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxOhnePreise.Size = new System.Drawing.Size(139, 17);
            this.chxOhnePreise.TabIndex = 83;
            this.chxOhnePreise.Text = "BELEG_OHNEPREISE";
            this.chxOhnePreise.UseVisualStyleBackColor = true;
            // 
            // chxBlankoAngebot
            // 
            this.chxBlankoAngebot.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mainBindingSource, "BlankoAngebot", true));
            this.chxBlankoAngebot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxBlankoAngebot.Location = new System.Drawing.Point(437, 45);
            this.chxBlankoAngebot.Name = "chxBlankoAngebot";
            this.chxBlankoAngebot.Size = new System.Drawing.Size(139, 17);
            this.chxBlankoAngebot.TabIndex = 84;
            this.chxBlankoAngebot.Text = "BLANKO_ANGEBOT";
            this.chxBlankoAngebot.UseVisualStyleBackColor = true;
            // 
            // btnPelnelixMail
            // 
            this.btnPelnelixMail.Image = Grafik.symbNote;
            this.btnPelnelixMail.Location = new System.Drawing.Point(582, 44);
            this.btnPelnelixMail.Name = "btnPelnelixMail";
            this.btnPelnelixMail.Size = new System.Drawing.Size(20, 20);
            this.btnPelnelixMail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnPelnelixMail.TabStop = false;
            this.btnPelnelixMail.UACAffected = true;
            this.btnPelnelixMail.Visible = false;
            this.btnPelnelixMail.Click += new System.EventHandler(this.btnPelnelixMail_Click);
            // 
            // transparentLabel25
            // 
            this.transparentLabel25.AutoSize = true;
            this.transparentLabel25.ClickThrough = false;
            this.transparentLabel25.Location = new System.Drawing.Point(604, 47);
            this.transparentLabel25.Name = "transparentLabel25";
            this.transparentLabel25.NoTranslate = false;
            this.transparentLabel25.OverWriteEnabled = false;
            this.transparentLabel25.Text = "SEND_MAIL";
            this.transparentLabel25.Visible = false;
            this.transparentLabel25.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // mainBindingSource
            // 
            this.mainBindingSource.DataSource = typeof(Beleg);
            // 
            // chxBelegOhneRabatt
            // 
            this.chxBelegOhneRabatt.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mainBindingSource, "RabatteVerstecken", true));
            this.chxBelegOhneRabatt.Location = new System.Drawing.Point(437, 4);
            this.chxBelegOhneRabatt.Name = "chxBelegOhneRabatt";
            this.chxBelegOhneRabatt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxBelegOhneRabatt.Size = new System.Drawing.Size(139, 17);
            this.chxBelegOhneRabatt.TabIndex = 82;
            this.chxBelegOhneRabatt.Text = "BELEG_OHNERABATTANZEIGE";
            this.chxBelegOhneRabatt.UseVisualStyleBackColor = true;
            // 
            // txtErrechnet_NettoEnd
            // 
            this.txtErrechnet_NettoEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtErrechnet_NettoEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtErrechnet_NettoEnd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Errechnet_NettoEnd", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            // Mono's Binding constructor drops formattingEnabled, without which "N2" is not applied.
            this.txtErrechnet_NettoEnd.DataBindings[0].FormattingEnabled = true;
            this.txtErrechnet_NettoEnd.Location = new System.Drawing.Point(279, 28);
            this.txtErrechnet_NettoEnd.Name = "txtErrechnet_NettoEnd";
            this.txtErrechnet_NettoEnd.ReadOnly = true;
            this.txtErrechnet_NettoEnd.Size = new System.Drawing.Size(76, 20);
            this.txtErrechnet_NettoEnd.TabIndex = 81;
            this.txtErrechnet_NettoEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtErrechnet_NettoEnd.UACAffected = true;
            // 
            // txtBelegrabatt
            // 
            this.txtBelegrabatt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBelegrabatt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBelegrabatt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Errechnet_BelegRabatt", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtBelegrabatt.DataBindings[0].FormattingEnabled = true;
            this.txtBelegrabatt.Location = new System.Drawing.Point(194, 28);
            this.txtBelegrabatt.Name = "txtBelegrabatt";
            this.txtBelegrabatt.ReadOnly = true;
            this.txtBelegrabatt.Size = new System.Drawing.Size(76, 20);
            this.txtBelegrabatt.TabIndex = 79;
            this.txtBelegrabatt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBelegrabatt.UACAffected = true;
            // 
            // chxAusschreibungstext
            // 
            this.chxAusschreibungstext.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mainBindingSource, "MitText", true));
            this.chxAusschreibungstext.Location = new System.Drawing.Point(582, 4);
            this.chxAusschreibungstext.Name = "chxAusschreibungstext";
            this.chxAusschreibungstext.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxAusschreibungstext.Size = new System.Drawing.Size(139, 17);
            this.chxAusschreibungstext.TabIndex = 31;
            this.chxAusschreibungstext.Text = "MIT_AUSSCHREIBUNGSTXT";
            this.chxAusschreibungstext.UseVisualStyleBackColor = true;
            // 
            // btnDrucken
            // 
            this.btnDrucken.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDrucken.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDrucken.Location = new System.Drawing.Point(391, 64);
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Size = new System.Drawing.Size(106, 23);
            this.btnDrucken.TabIndex = 77;
            this.btnDrucken.Text = "DRUCKEN";
            this.btnDrucken.UACAffected = true;
            this.btnDrucken.UseVisualStyleBackColor = true;
            this.btnDrucken.Click += new System.EventHandler(this.btnDrucken_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = Grafik.delete;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete.Location = new System.Drawing.Point(52, 24);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(40, 40);
            this.btnDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.btnDelete.TabIndex = 76;
            this.btnDelete.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnDelete, "ABSCHNITT_LOESCHEN");
            this.btnDelete.UACAffected = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Grafik.indicator_neutral;
            this.pictureBox1.Location = new System.Drawing.Point(364, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 51;
            this.pictureBox1.TabStop = false;
            // 
            // transparentLabel10
            // 
            this.transparentLabel10.AutoSize = true;
            this.transparentLabel10.ClickThrough = false;
            this.transparentLabel10.Location = new System.Drawing.Point(20, 8);
            this.transparentLabel10.Name = "transparentLabel10";
            this.transparentLabel10.NoTranslate = false;
            this.transparentLabel10.OverWriteEnabled = false;
            this.transparentLabel10.Size = new System.Drawing.Size(68, 13);
            this.transparentLabel10.TabIndex = 73;
            this.transparentLabel10.Text = "ABSCHNITT";
            this.transparentLabel10.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // chxFestpreis
            // 
            this.chxFestpreis.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mainBindingSource, "Festpreis", true));
            this.chxFestpreis.Location = new System.Drawing.Point(582, 24);
            this.chxFestpreis.Name = "chxFestpreis";
            this.chxFestpreis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxFestpreis.Size = new System.Drawing.Size(140, 17);
            this.chxFestpreis.TabIndex = 25;
            this.chxFestpreis.Text = "BELEG_FESTPREIS";
            this.chxFestpreis.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = Grafik.add;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.Location = new System.Drawing.Point(6, 24);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(40, 40);
            this.btnAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.btnAdd.TabIndex = 75;
            this.btnAdd.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnAdd, "ABSCHNITT_ADD");
            this.btnAdd.UACAffected = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblSummeBrutto
            // 
            this.lblSummeBrutto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummeBrutto.AutoSize = true;
            this.lblSummeBrutto.ClickThrough = false;
            this.lblSummeBrutto.Location = new System.Drawing.Point(96, 54);
            this.lblSummeBrutto.Name = "lblSummeBrutto";
            this.lblSummeBrutto.NoTranslate = false;
            this.lblSummeBrutto.OverWriteEnabled = false;
            this.lblSummeBrutto.Size = new System.Drawing.Size(92, 13);
            this.lblSummeBrutto.TabIndex = 53;
            this.lblSummeBrutto.Text = "SUMMEBRUTTO";
            this.lblSummeBrutto.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            this.lblSummeBrutto.DoubleClick += new System.EventHandler(this.transparentLabel8_DoubleClick);
            // 
            // txtBruttoGesamt
            // 
            this.txtBruttoGesamt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBruttoGesamt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBruttoGesamt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Errechnet_Gesamtpreis_brutto", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtBruttoGesamt.DataBindings[0].FormattingEnabled = true;
            this.txtBruttoGesamt.Location = new System.Drawing.Point(194, 51);
            this.txtBruttoGesamt.Name = "txtBruttoGesamt";
            this.txtBruttoGesamt.ReadOnly = true;
            this.txtBruttoGesamt.Size = new System.Drawing.Size(161, 20);
            this.txtBruttoGesamt.TabIndex = 52;
            this.txtBruttoGesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBruttoGesamt.UACAffected = true;
            // 
            // lblSummeNetto
            // 
            this.lblSummeNetto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummeNetto.AutoSize = true;
            this.lblSummeNetto.ClickThrough = false;
            this.lblSummeNetto.Location = new System.Drawing.Point(96, 8);
            this.lblSummeNetto.Name = "lblSummeNetto";
            this.lblSummeNetto.NoTranslate = false;
            this.lblSummeNetto.OverWriteEnabled = false;
            this.lblSummeNetto.Size = new System.Drawing.Size(84, 13);
            this.lblSummeNetto.TabIndex = 24;
            this.lblSummeNetto.Text = "SUMMENETTO";
            this.lblSummeNetto.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Location = new System.Drawing.Point(613, 64);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 23);
            this.btnSave.TabIndex = 50;
            this.btnSave.Text = "SPEICHERN";
            this.btnSave.UACAffected = true;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtNettoGesamt
            // 
            this.txtNettoGesamt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNettoGesamt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtNettoGesamt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Errechnet_Gesamtpreis_netto", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtNettoGesamt.DataBindings[0].FormattingEnabled = true;
            this.txtNettoGesamt.Location = new System.Drawing.Point(194, 5);
            this.txtNettoGesamt.Name = "txtNettoGesamt";
            this.txtNettoGesamt.ReadOnly = true;
            this.txtNettoGesamt.Size = new System.Drawing.Size(161, 20);
            this.txtNettoGesamt.TabIndex = 23;
            this.txtNettoGesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNettoGesamt.UACAffected = true;
            // 
            // btnDiscard
            // 
            this.btnDiscard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiscard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscard.Location = new System.Drawing.Point(500, 64);
            this.btnDiscard.Name = "btnDiscard";
            this.btnDiscard.Size = new System.Drawing.Size(110, 23);
            this.btnDiscard.TabIndex = 49;
            this.btnDiscard.Text = "VERWERFEN";
            this.btnDiscard.UACAffected = true;
            this.btnDiscard.UseVisualStyleBackColor = true;
            this.btnDiscard.Click += new System.EventHandler(this.schoButton2_Click);
            // 
            // transparentLabel14
            // 
            this.transparentLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.transparentLabel14.AutoSize = true;
            this.transparentLabel14.ClickThrough = false;
            this.transparentLabel14.Location = new System.Drawing.Point(96, 31);
            this.transparentLabel14.Name = "transparentLabel14";
            this.transparentLabel14.NoTranslate = false;
            this.transparentLabel14.OverWriteEnabled = false;
            this.transparentLabel14.Size = new System.Drawing.Size(85, 13);
            this.transparentLabel14.TabIndex = 80;
            this.transparentLabel14.Text = "BELEGRABATT";
            this.transparentLabel14.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // middlePanel
            // 
            this.middlePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.middlePanel.Controls.Add(this.btnExpand);
            this.middlePanel.Controls.Add(this.schoTabAbschnitte);
            this.middlePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.middlePanel.Location = new System.Drawing.Point(3, 203);
            this.middlePanel.Name = "middlePanel";
            this.middlePanel.Size = new System.Drawing.Size(728, 262);
            this.middlePanel.TabIndex = 1;
            // 
            // btnExpand
            // 
            this.btnExpand.BackgroundImage = Grafik.resize1;
            this.btnExpand.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExpand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExpand.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnExpand.Location = new System.Drawing.Point(700, 3);
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Size = new System.Drawing.Size(20, 20);
            this.btnExpand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.btnExpand.TabIndex = 84;
            this.btnExpand.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnExpand, "TT_KOPF_AUSBLENDEN");
            this.btnExpand.UACAffected = true;
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // schoTabAbschnitte
            // 
            this.schoTabAbschnitte.AllowDrop = true;
            this.schoTabAbschnitte.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoTabAbschnitte.closeAble = false;
            this.schoTabAbschnitte.Location = new System.Drawing.Point(7, 22);
            this.schoTabAbschnitte.Name = "schoTabAbschnitte";
            this.schoTabAbschnitte.SelectedIndex = 0;
            this.schoTabAbschnitte.Size = new System.Drawing.Size(718, 252);
            this.schoTabAbschnitte.TabIndex = 0;
            this.schoTabAbschnitte.translate = false;
            this.schoTabAbschnitte.DragDrop += new System.Windows.Forms.DragEventHandler(this.schoTabAbschnitte_DragDrop);
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.schoPanel2);
            this.topPanel.Controls.Add(this.tabControlBeleg);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topPanel.Location = new System.Drawing.Point(3, 3);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(728, 194);
            this.topPanel.TabIndex = 0;
            // 
            // schoPanel2
            // 
            this.schoPanel2.BackColor = System.Drawing.Color.Silver;
            this.schoPanel2.Controls.Add(this.schoPanel1);
            this.schoPanel2.Location = new System.Drawing.Point(5, 0);
            this.schoPanel2.Name = "schoPanel2";
            this.schoPanel2.Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.schoPanel2.Size = new System.Drawing.Size(311, 191);
            this.schoPanel2.TabIndex = 0;
            this.schoPanel2.UACAffected = true;
            // 
            // schoPanel1
            // 
            this.schoPanel1.BackColor = System.Drawing.Color.White;
            this.schoPanel1.Controls.Add(this.schoTabDatum);
            this.schoPanel1.Controls.Add(this.tabBelegnummern);
            this.schoPanel1.Controls.Add(this.transparentLabel16);
            this.schoPanel1.Controls.Add(this.transparentLabel15);
            this.schoPanel1.Controls.Add(this.btnProjektAnzeigen);
            this.schoPanel1.Controls.Add(this.transparentLabel1);
            this.schoPanel1.Controls.Add(this.cmbBelegArt);
            this.schoPanel1.Controls.Add(this.btnAddProjekt);
            this.schoPanel1.Controls.Add(this.schoTextBox3);
            this.schoPanel1.Controls.Add(this.transparentLabel13);
            this.schoPanel1.Controls.Add(this.schoTextBox2);
            this.schoPanel1.Controls.Add(this.transparentLabel12);
            this.schoPanel1.Controls.Add(this.btnOpenKunde);
            this.schoPanel1.Controls.Add(this.btnKundeWaehlen);
            this.schoPanel1.Controls.Add(this.btnLieferantWaehlen);
            this.schoPanel1.Controls.Add(this.transparentLabel11);
            this.schoPanel1.Controls.Add(this.txtBelegjahr);
            this.schoPanel1.Controls.Add(this.transparentLabel9);
            this.schoPanel1.Controls.Add(this.schoTextBox1);
            this.schoPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoPanel1.Location = new System.Drawing.Point(1, 1);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new System.Drawing.Size(309, 189);
            this.schoPanel1.TabIndex = 1;
            this.schoPanel1.UACAffected = true;
            // 
            // schoTabDatum
            // 
            this.schoTabDatum.closeAble = false;
            this.schoTabDatum.Controls.Add(this.tpBelegdatum);
            this.schoTabDatum.Controls.Add(this.tpZahlungsfrist);
            this.schoTabDatum.Location = new System.Drawing.Point(161, 2);
            this.schoTabDatum.Name = "schoTabDatum";
            this.schoTabDatum.SelectedIndex = 0;
            this.schoTabDatum.Size = new System.Drawing.Size(147, 55);
            this.schoTabDatum.TabIndex = 91;
            this.schoTabDatum.translate = true;
            // 
            // tpBelegdatum
            // 
            this.tpBelegdatum.Controls.Add(this.dtpBelegDatum);
            this.tpBelegdatum.Location = new System.Drawing.Point(4, 22);
            this.tpBelegdatum.Name = "tpBelegdatum";
            this.tpBelegdatum.Padding = new System.Windows.Forms.Padding(3);
            this.tpBelegdatum.Size = new System.Drawing.Size(139, 29);
            this.tpBelegdatum.TabIndex = 2;
            this.tpBelegdatum.Text = "DATUM";
            this.tpBelegdatum.UseVisualStyleBackColor = true;
            // 
            // dtpBelegDatum
            // 
            this.dtpBelegDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBelegDatum.Location = new System.Drawing.Point(6, 4);
            this.dtpBelegDatum.Name = "dtpBelegDatum";
            this.dtpBelegDatum.Size = new System.Drawing.Size(130, 20);
            this.dtpBelegDatum.TabIndex = 20;
            // 
            // tpZahlungsfrist
            // 
            this.tpZahlungsfrist.Controls.Add(this.dtpZahlungsfrist);
            this.tpZahlungsfrist.Location = new System.Drawing.Point(4, 22);
            this.tpZahlungsfrist.Name = "tpZahlungsfrist";
            this.tpZahlungsfrist.Padding = new System.Windows.Forms.Padding(3);
            this.tpZahlungsfrist.Size = new System.Drawing.Size(139, 29);
            this.tpZahlungsfrist.TabIndex = 3;
            this.tpZahlungsfrist.Text = "ZAHLUNGSFRIST";
            this.tpZahlungsfrist.UseVisualStyleBackColor = true;
            // 
            // dtpZahlungsfrist
            // 
            this.dtpZahlungsfrist.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpZahlungsfrist.Location = new System.Drawing.Point(6, 4);
            this.dtpZahlungsfrist.Name = "dtpZahlungsfrist";
            this.dtpZahlungsfrist.Size = new System.Drawing.Size(130, 20);
            this.dtpZahlungsfrist.TabIndex = 21;
            // 
            // tabBelegnummern
            // 
            this.tabBelegnummern.closeAble = false;
            this.tabBelegnummern.Controls.Add(this.tpBelegnr);
            this.tabBelegnummern.Controls.Add(this.tpFreieBelegnr);
            this.tabBelegnummern.Location = new System.Drawing.Point(7, 2);
            this.tabBelegnummern.Name = "tabBelegnummern";
            this.tabBelegnummern.SelectedIndex = 0;
            this.tabBelegnummern.Size = new System.Drawing.Size(147, 55);
            this.tabBelegnummern.TabIndex = 90;
            this.tabBelegnummern.translate = true;
            // 
            // tpBelegnr
            // 
            this.tpBelegnr.Controls.Add(this.txtBelegNummer);
            this.tpBelegnr.Location = new System.Drawing.Point(4, 22);
            this.tpBelegnr.Name = "tpBelegnr";
            this.tpBelegnr.Padding = new System.Windows.Forms.Padding(3);
            this.tpBelegnr.Size = new System.Drawing.Size(139, 29);
            this.tpBelegnr.TabIndex = 2;
            this.tpBelegnr.Text = "BELEG_NR";
            this.tpBelegnr.UseVisualStyleBackColor = true;
            // 
            // txtBelegNummer
            // 
            this.txtBelegNummer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBelegNummer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "BelegNr", true));
            this.txtBelegNummer.Location = new System.Drawing.Point(5, 5);
            this.txtBelegNummer.Name = "txtBelegNummer";
            this.txtBelegNummer.ReadOnly = true;
            this.txtBelegNummer.Size = new System.Drawing.Size(129, 20);
            this.txtBelegNummer.TabIndex = 81;
            this.txtBelegNummer.UACAffected = true;
            // 
            // tpFreieBelegnr
            // 
            this.tpFreieBelegnr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(143)))), ((int)(((byte)(25)))));
            this.tpFreieBelegnr.Controls.Add(this.txtFreieNr);
            this.tpFreieBelegnr.Location = new System.Drawing.Point(4, 22);
            this.tpFreieBelegnr.Name = "tpFreieBelegnr";
            this.tpFreieBelegnr.Padding = new System.Windows.Forms.Padding(3);
            this.tpFreieBelegnr.Size = new System.Drawing.Size(139, 29);
            this.tpFreieBelegnr.TabIndex = 1;
            this.tpFreieBelegnr.Text = "FREIE_NR";
            // 
            // txtFreieNr
            // 
            this.txtFreieNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtFreieNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "freieBelegNr", true));
            this.txtFreieNr.Location = new System.Drawing.Point(5, 5);
            this.txtFreieNr.Name = "txtFreieNr";
            this.txtFreieNr.Size = new System.Drawing.Size(129, 20);
            this.txtFreieNr.TabIndex = 93;
            this.txtFreieNr.UACAffected = true;
            // 
            // transparentLabel16
            // 
            this.transparentLabel16.AutoSize = true;
            this.transparentLabel16.ClickThrough = false;
            this.transparentLabel16.Location = new System.Drawing.Point(158, 149);
            this.transparentLabel16.Name = "transparentLabel16";
            this.transparentLabel16.NoTranslate = false;
            this.transparentLabel16.OverWriteEnabled = false;
            this.transparentLabel16.Size = new System.Drawing.Size(97, 13);
            this.transparentLabel16.TabIndex = 89;
            this.transparentLabel16.Text = "BELEG_PROJEKT";
            this.transparentLabel16.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // transparentLabel15
            // 
            this.transparentLabel15.AutoSize = true;
            this.transparentLabel15.ClickThrough = false;
            this.transparentLabel15.Location = new System.Drawing.Point(8, 149);
            this.transparentLabel15.Name = "transparentLabel15";
            this.transparentLabel15.NoTranslate = false;
            this.transparentLabel15.OverWriteEnabled = false;
            this.transparentLabel15.Size = new System.Drawing.Size(86, 13);
            this.transparentLabel15.TabIndex = 88;
            this.transparentLabel15.Text = "BELEG_KUNDE";
            this.transparentLabel15.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // btnProjektAnzeigen
            // 
            this.btnProjektAnzeigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProjektAnzeigen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnProjektAnzeigen.Image = Grafik.projekt_small;
            this.btnProjektAnzeigen.Location = new System.Drawing.Point(234, 163);
            this.btnProjektAnzeigen.Name = "btnProjektAnzeigen";
            this.btnProjektAnzeigen.Size = new System.Drawing.Size(65, 22);
            this.btnProjektAnzeigen.TabIndex = 87;
            this.btnProjektAnzeigen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.languageTooltip1.SetToolTip(this.btnProjektAnzeigen, "BELEG_PRJ_EDIT");
            this.btnProjektAnzeigen.UACAffected = true;
            this.btnProjektAnzeigen.UseVisualStyleBackColor = true;
            this.btnProjektAnzeigen.Click += new System.EventHandler(this.btnProjektAnzeigen_Click);
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(158, 101);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(70, 13);
            this.transparentLabel1.TabIndex = 20;
            this.transparentLabel1.Text = "BELEG_ART";
            this.transparentLabel1.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // cmbBelegArt
            // 
            this.cmbBelegArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBelegArt.FormattingEnabled = true;
            this.cmbBelegArt.Location = new System.Drawing.Point(160, 117);
            this.cmbBelegArt.Name = "cmbBelegArt";
            this.cmbBelegArt.Size = new System.Drawing.Size(139, 21);
            this.cmbBelegArt.TabIndex = 19;
            this.cmbBelegArt.UACAffected = true;
            this.cmbBelegArt.SelectionChangeCommitted += new System.EventHandler(this.cmbBelegArt_SelectionChangeCommitted);
            // 
            // btnAddProjekt
            // 
            this.btnAddProjekt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddProjekt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddProjekt.Image = Grafik.projekt_small_add;
            this.btnAddProjekt.Location = new System.Drawing.Point(159, 163);
            this.btnAddProjekt.Name = "btnAddProjekt";
            this.btnAddProjekt.Size = new System.Drawing.Size(65, 22);
            this.btnAddProjekt.TabIndex = 86;
            this.btnAddProjekt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.languageTooltip1.SetToolTip(this.btnAddProjekt, "BELEG_PRJ_ADD");
            this.btnAddProjekt.UACAffected = true;
            this.btnAddProjekt.UseVisualStyleBackColor = true;
            this.btnAddProjekt.Click += new System.EventHandler(this.schoButton4_Click);
            // 
            // schoTextBox3
            // 
            this.schoTextBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.schoTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Rabatt", true));
            this.schoTextBox3.Location = new System.Drawing.Point(83, 118);
            this.schoTextBox3.Name = "schoTextBox3";
            this.schoTextBox3.Size = new System.Drawing.Size(65, 20);
            this.schoTextBox3.TabIndex = 33;
            this.schoTextBox3.UACAffected = true;
            this.schoTextBox3.Validating += new System.ComponentModel.CancelEventHandler(this.schoTextBox3_Validating);
            // 
            // transparentLabel13
            // 
            this.transparentLabel13.AutoSize = true;
            this.transparentLabel13.ClickThrough = false;
            this.transparentLabel13.Location = new System.Drawing.Point(8, 101);
            this.transparentLabel13.Name = "transparentLabel13";
            this.transparentLabel13.NoTranslate = false;
            this.transparentLabel13.OverWriteEnabled = false;
            this.transparentLabel13.Size = new System.Drawing.Size(109, 13);
            this.transparentLabel13.TabIndex = 30;
            this.transparentLabel13.Text = "BELEG_LIEFERZEIT";
            this.transparentLabel13.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // schoTextBox2
            // 
            this.schoTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.schoTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Lieferzeit", true));
            this.schoTextBox2.Location = new System.Drawing.Point(9, 118);
            this.schoTextBox2.Name = "schoTextBox2";
            this.schoTextBox2.Size = new System.Drawing.Size(65, 20);
            this.schoTextBox2.TabIndex = 29;
            this.schoTextBox2.UACAffected = true;
            // 
            // transparentLabel12
            // 
            this.transparentLabel12.AutoSize = true;
            this.transparentLabel12.ClickThrough = false;
            this.transparentLabel12.Location = new System.Drawing.Point(80, 101);
            this.transparentLabel12.Name = "transparentLabel12";
            this.transparentLabel12.NoTranslate = false;
            this.transparentLabel12.OverWriteEnabled = false;
            this.transparentLabel12.Size = new System.Drawing.Size(91, 13);
            this.transparentLabel12.TabIndex = 32;
            this.transparentLabel12.Text = "BELEG_RABATT";
            this.transparentLabel12.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // btnOpenKunde
            // 
            this.btnOpenKunde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenKunde.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOpenKunde.Image = Grafik.btn_small_kunden;
            this.btnOpenKunde.Location = new System.Drawing.Point(83, 163);
            this.btnOpenKunde.Name = "btnOpenKunde";
            this.btnOpenKunde.Size = new System.Drawing.Size(65, 22);
            this.btnOpenKunde.TabIndex = 85;
            this.btnOpenKunde.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.languageTooltip1.SetToolTip(this.btnOpenKunde, "TT_PRJ_EDIT_ADR");
            this.btnOpenKunde.UACAffected = true;
            this.btnOpenKunde.UseVisualStyleBackColor = true;
            this.btnOpenKunde.Click += new System.EventHandler(this.btnOpenKunde_Click);
            // 
            // btnLieferantWaehlen
            // 
            this.btnLieferantWaehlen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLieferantWaehlen.Location = new System.Drawing.Point(9, 140);
            this.btnLieferantWaehlen.Name = "btnLieferantWaehlen";
            this.btnLieferantWaehlen.Size = new System.Drawing.Size(68, 22);
            this.btnLieferantWaehlen.TabIndex = 101;
            this.btnLieferantWaehlen.Text = "LIEFERANT";
            this.btnLieferantWaehlen.UACAffected = true;
            this.btnLieferantWaehlen.UseVisualStyleBackColor = true;
            this.btnLieferantWaehlen.Visible = false;
            // 
            // btnKundeWaehlen
            // 
            this.btnKundeWaehlen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKundeWaehlen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKundeWaehlen.Image = Grafik.btnKundeWahl;
            this.btnKundeWaehlen.Location = new System.Drawing.Point(9, 163);
            this.btnKundeWaehlen.Name = "btnKundeWaehlen";
            this.btnKundeWaehlen.Size = new System.Drawing.Size(65, 22);
            this.btnKundeWaehlen.TabIndex = 82;
            this.btnKundeWaehlen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.languageTooltip1.SetToolTip(this.btnKundeWaehlen, "TT_PRJ_SELECT_ADR");
            this.btnKundeWaehlen.UACAffected = true;
            this.btnKundeWaehlen.UseVisualStyleBackColor = true;
            this.btnKundeWaehlen.Click += new System.EventHandler(this.btnKundeWaehlen_Click);
            // 
            // transparentLabel11
            // 
            this.transparentLabel11.AutoSize = true;
            this.transparentLabel11.ClickThrough = false;
            this.transparentLabel11.Location = new System.Drawing.Point(6, 61);
            this.transparentLabel11.Name = "transparentLabel11";
            this.transparentLabel11.NoTranslate = false;
            this.transparentLabel11.OverWriteEnabled = false;
            this.transparentLabel11.Size = new System.Drawing.Size(111, 13);
            this.transparentLabel11.TabIndex = 26;
            this.transparentLabel11.Text = "BELEG_BELEGJAHR";
            this.transparentLabel11.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // txtBelegjahr
            // 
            this.txtBelegjahr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBelegjahr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "BelegJahr", true));
            this.txtBelegjahr.Location = new System.Drawing.Point(9, 75);
            this.txtBelegjahr.Name = "txtBelegjahr";
            this.txtBelegjahr.ReadOnly = true;
            this.txtBelegjahr.Size = new System.Drawing.Size(139, 20);
            this.txtBelegjahr.TabIndex = 21;
            this.txtBelegjahr.UACAffected = true;
            // 
            // transparentLabel9
            // 
            this.transparentLabel9.AutoSize = true;
            this.transparentLabel9.ClickThrough = false;
            this.transparentLabel9.Location = new System.Drawing.Point(158, 61);
            this.transparentLabel9.Name = "transparentLabel9";
            this.transparentLabel9.NoTranslate = false;
            this.transparentLabel9.OverWriteEnabled = false;
            this.transparentLabel9.Size = new System.Drawing.Size(116, 13);
            this.transparentLabel9.TabIndex = 24;
            this.transparentLabel9.Text = "BELEG_BEARBEITER";
            this.transparentLabel9.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // schoTextBox1
            // 
            this.schoTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.schoTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Bearbeiter", true));
            this.schoTextBox1.Location = new System.Drawing.Point(160, 75);
            this.schoTextBox1.Name = "schoTextBox1";
            this.schoTextBox1.Size = new System.Drawing.Size(139, 20);
            this.schoTextBox1.TabIndex = 28;
            this.schoTextBox1.UACAffected = true;
            this.schoTextBox1.Leave += new System.EventHandler(this.schoTextBox1_Leave);
            // 
            // tabControlBeleg
            // 
            this.tabControlBeleg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlBeleg.closeAble = false;
            this.tabControlBeleg.Controls.Add(this.tbAktion);
            this.tabControlBeleg.Controls.Add(this.tbKopf);
            this.tabControlBeleg.Controls.Add(this.tbFuss);
            this.tabControlBeleg.Controls.Add(this.tbRechnEmpfaenger);
            this.tabControlBeleg.Controls.Add(this.tbStandort);
            this.tabControlBeleg.Controls.Add(this.tbLieferanschrift);
            this.tabControlBeleg.Controls.Add(this.tbIMPEXP);
            this.tabControlBeleg.Controls.Add(this.tabPage1);
            this.tabControlBeleg.Controls.Add(this.tpBelegOptionen);
            this.tabControlBeleg.Location = new System.Drawing.Point(323, 0);
            this.tabControlBeleg.Name = "tabControlBeleg";
            this.tabControlBeleg.SelectedIndex = 0;
            this.tabControlBeleg.Size = new System.Drawing.Size(402, 191);
            this.tabControlBeleg.TabIndex = 0;
            this.tabControlBeleg.translate = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.transparentLabel2);
            this.tabPage1.Controls.Add(this.cmbZahlart);
            this.tabPage1.Controls.Add(this.transparentLabel23);
            this.tabPage1.Controls.Add(this.txtBankname);
            this.tabPage1.Controls.Add(this.transparentLabel3);
            this.tabPage1.Controls.Add(this.txtIban);
            this.tabPage1.Controls.Add(this.transparentLabel24);
            this.tabPage1.Controls.Add(this.txtBic);
            this.tabPage1.Controls.Add(this.btnBankverbindung);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(394, 165);
            this.tabPage1.TabIndex = 7;
            this.tabPage1.Text = "ZAHLKONTO";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(12, 19);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Text = "ZAHLART";
            this.transparentLabel2.Click += new System.EventHandler(this.transparentLabel2_Click);
            this.transparentLabel2.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // transparentLabel23
            // 
            this.transparentLabel23.AutoSize = true;
            this.transparentLabel23.ClickThrough = false;
            this.transparentLabel23.Location = new System.Drawing.Point(12, 45);
            this.transparentLabel23.Name = "transparentLabel23";
            this.transparentLabel23.NoTranslate = false;
            this.transparentLabel23.OverWriteEnabled = false;
            this.transparentLabel23.Text = "BANKNAME";
            this.transparentLabel23.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // txtBankname
            // 
            this.txtBankname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBankname.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Bankname", true));
            this.txtBankname.Location = new System.Drawing.Point(113, 42);
            this.txtBankname.Name = "txtBankname";
            this.txtBankname.Size = new System.Drawing.Size(269, 20);
            this.txtBankname.TabIndex = 2;
            this.txtBankname.UACAffected = true;
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.Location = new System.Drawing.Point(12, 71);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Text = "IBAN";
            this.transparentLabel3.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // txtIban
            // 
            this.txtIban.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtIban.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Iban", true));
            this.txtIban.Location = new System.Drawing.Point(113, 68);
            this.txtIban.Name = "txtIban";
            this.txtIban.Size = new System.Drawing.Size(269, 20);
            this.txtIban.TabIndex = 3;
            this.txtIban.UACAffected = true;
            // 
            // transparentLabel24
            // 
            this.transparentLabel24.AutoSize = true;
            this.transparentLabel24.ClickThrough = false;
            this.transparentLabel24.Location = new System.Drawing.Point(12, 97);
            this.transparentLabel24.Name = "transparentLabel24";
            this.transparentLabel24.NoTranslate = false;
            this.transparentLabel24.OverWriteEnabled = false;
            this.transparentLabel24.Text = "BIC";
            this.transparentLabel24.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // txtBic
            // 
            this.txtBic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBic.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "BIC", true));
            this.txtBic.Location = new System.Drawing.Point(113, 94);
            this.txtBic.Name = "txtBic";
            this.txtBic.Size = new System.Drawing.Size(269, 20);
            this.txtBic.TabIndex = 4;
            this.txtBic.UACAffected = true;
            // 
            // btnBankverbindung
            // 
            this.btnBankverbindung.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBankverbindung.Location = new System.Drawing.Point(113, 120);
            this.btnBankverbindung.Name = "btnBankverbindung";
            this.btnBankverbindung.Size = new System.Drawing.Size(182, 22);
            this.btnBankverbindung.TabIndex = 5;
            this.btnBankverbindung.Text = "BANKVERBINDUNG";
            this.btnBankverbindung.UACAffected = true;
            this.btnBankverbindung.UseVisualStyleBackColor = true;
            this.btnBankverbindung.Click += new System.EventHandler(this.btnBankverbindung_Click);
            // 
            // tpBelegOptionen
            // 
            this.tpBelegOptionen.Controls.Add(this.chxLiefernMontieren);
            this.tpBelegOptionen.Controls.Add(this.chxLegierungExtra);
            this.tpBelegOptionen.Location = new System.Drawing.Point(4, 22);
            this.tpBelegOptionen.Name = "tpBelegOptionen";
            this.tpBelegOptionen.Padding = new System.Windows.Forms.Padding(3);
            this.tpBelegOptionen.Size = new System.Drawing.Size(394, 165);
            this.tpBelegOptionen.TabIndex = 8;
            this.tpBelegOptionen.Text = "BELEGOPTIONEN";
            this.tpBelegOptionen.UseVisualStyleBackColor = true;
            // 
            // chxLiefernMontieren
            // 
            this.chxLiefernMontieren.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mainBindingSource, "LiefernMontieren", true));
            this.chxLiefernMontieren.Location = new System.Drawing.Point(12, 16);
            this.chxLiefernMontieren.Name = "chxLiefernMontieren";
            this.chxLiefernMontieren.Size = new System.Drawing.Size(360, 17);
            this.chxLiefernMontieren.TabIndex = 0;
            this.chxLiefernMontieren.Text = "LIEFERN_MONTIEREN";
            this.chxLiefernMontieren.UseVisualStyleBackColor = true;
            // 
            // chxLegierungExtra
            // 
            this.chxLegierungExtra.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.mainBindingSource, "LegierungszuschlagExtra", true));
            this.chxLegierungExtra.Location = new System.Drawing.Point(12, 42);
            this.chxLegierungExtra.Name = "chxLegierungExtra";
            this.chxLegierungExtra.Size = new System.Drawing.Size(360, 17);
            this.chxLegierungExtra.TabIndex = 1;
            this.chxLegierungExtra.Text = "LEGIERUNGSZUSCHLAG_EXTRA";
            this.chxLegierungExtra.UseVisualStyleBackColor = true;
            // 
            // tbAktion
            // 
            this.tbAktion.Controls.Add(this.btnChangeAbschnitt);
            this.tbAktion.Controls.Add(this.btnGeliefert);
            this.tbAktion.Controls.Add(this.btnZuschlag);
            this.tbAktion.Controls.Add(this.btnFrachtkosten);
            this.tbAktion.Controls.Add(this.btnCopyBeleg);
            this.tbAktion.Controls.Add(this.btnPosEinfuegen);
            this.tbAktion.Controls.Add(this.schoButton10);
            this.tbAktion.Controls.Add(this.schoButton6);
            this.tbAktion.Controls.Add(this.btnAbschnittKopieren);
            this.tbAktion.Controls.Add(this.btnPosKopieren);
            this.tbAktion.Controls.Add(this.btnVorlageLaden);
            this.tbAktion.Controls.Add(this.btnLagerkorrektur);
            this.tbAktion.Controls.Add(this.btnLieferscheineZusammenfassen);
            this.tbAktion.Controls.Add(this.btnMischkalk);
            this.tbAktion.Controls.Add(this.btnUndoMischkalk);
            this.tbAktion.Location = new System.Drawing.Point(4, 22);
            this.tbAktion.Name = "tbAktion";
            this.tbAktion.Size = new System.Drawing.Size(394, 165);
            this.tbAktion.TabIndex = 2;
            this.tbAktion.Text = "AKTIONEN";
            this.tbAktion.UseVisualStyleBackColor = true;
            // 
            // btnChangeAbschnitt
            // 
            this.btnChangeAbschnitt.BackColor = System.Drawing.Color.Transparent;
            this.btnChangeAbschnitt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChangeAbschnitt.Location = new System.Drawing.Point(11, 140);
            this.btnChangeAbschnitt.Name = "btnChangeAbschnitt";
            this.btnChangeAbschnitt.Size = new System.Drawing.Size(182, 22);
            this.btnChangeAbschnitt.TabIndex = 95;
            this.btnChangeAbschnitt.Text = "ABSCHNITT_UMWANDELN_BTN";
            this.btnChangeAbschnitt.UACAffected = true;
            this.btnChangeAbschnitt.UseVisualStyleBackColor = false;
            this.btnChangeAbschnitt.Visible = false;
            this.btnChangeAbschnitt.Click += new System.EventHandler(this.btnChangeAbschnitt_Click);
            // 
            // btnGeliefert
            // 
            this.btnGeliefert.BackColor = System.Drawing.Color.Transparent;
            this.btnGeliefert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGeliefert.Enabled = false;
            this.btnGeliefert.Location = new System.Drawing.Point(11, 113);
            this.btnGeliefert.Name = "btnGeliefert";
            this.btnGeliefert.Size = new System.Drawing.Size(182, 22);
            this.btnGeliefert.TabIndex = 94;
            this.btnGeliefert.Text = "ALS_GELIEFERT";
            this.btnGeliefert.UACAffected = true;
            this.btnGeliefert.UseVisualStyleBackColor = false;
            this.btnGeliefert.Click += new System.EventHandler(this.btnGeliefert_Click);
            // 
            // btnZuschlag
            // 
            this.btnZuschlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnZuschlag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnZuschlag.Location = new System.Drawing.Point(202, 113);
            this.btnZuschlag.Name = "btnZuschlag";
            this.btnZuschlag.Size = new System.Drawing.Size(182, 22);
            this.btnZuschlag.TabIndex = 93;
            this.btnZuschlag.Text = "ZUSCHLAG_BELEG";
            this.btnZuschlag.UACAffected = true;
            this.btnZuschlag.UseVisualStyleBackColor = true;
            this.btnZuschlag.Click += new System.EventHandler(this.btnFarbzuschlag_Click);
            // 
            // btnFrachtkosten
            // 
            this.btnFrachtkosten.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFrachtkosten.Location = new System.Drawing.Point(11, 86);
            this.btnFrachtkosten.Name = "btnFrachtkosten";
            this.btnFrachtkosten.Size = new System.Drawing.Size(182, 22);
            this.btnFrachtkosten.TabIndex = 91;
            this.btnFrachtkosten.Text = "FRACHTKOSTEN";
            this.btnFrachtkosten.UACAffected = true;
            this.btnFrachtkosten.UseVisualStyleBackColor = true;
            this.btnFrachtkosten.Click += new System.EventHandler(this.btnFrachtkosten_Click);
            // 
            // btnCopyBeleg
            // 
            this.btnCopyBeleg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyBeleg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCopyBeleg.Location = new System.Drawing.Point(202, 59);
            this.btnCopyBeleg.Name = "btnCopyBeleg";
            this.btnCopyBeleg.Size = new System.Drawing.Size(182, 22);
            this.btnCopyBeleg.TabIndex = 90;
            this.btnCopyBeleg.Text = "BELEG_KOPIEREN";
            this.btnCopyBeleg.UACAffected = true;
            this.btnCopyBeleg.UseVisualStyleBackColor = true;
            this.btnCopyBeleg.Click += new System.EventHandler(this.schoButton3_Click);
            // 
            // btnPosEinfuegen
            // 
            this.btnPosEinfuegen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPosEinfuegen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPosEinfuegen.Location = new System.Drawing.Point(202, 86);
            this.btnPosEinfuegen.Name = "btnPosEinfuegen";
            this.btnPosEinfuegen.Size = new System.Drawing.Size(182, 22);
            this.btnPosEinfuegen.TabIndex = 89;
            this.btnPosEinfuegen.Text = "EINFUEGEN";
            this.btnPosEinfuegen.UACAffected = true;
            this.btnPosEinfuegen.UseVisualStyleBackColor = true;
            this.btnPosEinfuegen.Click += new System.EventHandler(this.btnPosEinfuegen_Click);
            // 
            // schoButton10
            // 
            this.schoButton10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton10.Location = new System.Drawing.Point(11, 32);
            this.schoButton10.Name = "schoButton10";
            this.schoButton10.Size = new System.Drawing.Size(182, 22);
            this.schoButton10.TabIndex = 88;
            this.schoButton10.Text = "RABATTE";
            this.schoButton10.UACAffected = true;
            this.schoButton10.UseVisualStyleBackColor = true;
            this.schoButton10.Click += new System.EventHandler(this.schoButton10_Click);
            // 
            // schoButton6
            // 
            this.schoButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton6.Location = new System.Drawing.Point(11, 59);
            this.schoButton6.Name = "schoButton6";
            this.schoButton6.Size = new System.Drawing.Size(182, 22);
            this.schoButton6.TabIndex = 85;
            this.schoButton6.Text = "MWST";
            this.schoButton6.UACAffected = true;
            this.schoButton6.UseVisualStyleBackColor = true;
            this.schoButton6.Click += new System.EventHandler(this.schoButton6_Click);
            // 
            // btnAbschnittKopieren
            // 
            this.btnAbschnittKopieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbschnittKopieren.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbschnittKopieren.Location = new System.Drawing.Point(202, 32);
            this.btnAbschnittKopieren.Name = "btnAbschnittKopieren";
            this.btnAbschnittKopieren.Size = new System.Drawing.Size(182, 22);
            this.btnAbschnittKopieren.TabIndex = 83;
            this.btnAbschnittKopieren.Text = "ABSCHNITT_KOPIEREN";
            this.btnAbschnittKopieren.UACAffected = true;
            this.btnAbschnittKopieren.UseVisualStyleBackColor = true;
            this.btnAbschnittKopieren.Click += new System.EventHandler(this.btnAbschnittKopieren_Click);
            // 
            // btnPosKopieren
            // 
            this.btnPosKopieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPosKopieren.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPosKopieren.Location = new System.Drawing.Point(202, 5);
            this.btnPosKopieren.Name = "btnPosKopieren";
            this.btnPosKopieren.Size = new System.Drawing.Size(182, 22);
            this.btnPosKopieren.TabIndex = 81;
            this.btnPosKopieren.Text = "POSITIONEN_KOPIEREN";
            this.btnPosKopieren.UACAffected = true;
            this.btnPosKopieren.UseVisualStyleBackColor = true;
            this.btnPosKopieren.Click += new System.EventHandler(this.btnPosKopieren_Click);
            // 
            // btnVorlageLaden
            // 
            this.btnVorlageLaden.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVorlageLaden.Location = new System.Drawing.Point(11, 5);
            this.btnVorlageLaden.Name = "btnVorlageLaden";
            this.btnVorlageLaden.Size = new System.Drawing.Size(182, 22);
            this.btnVorlageLaden.TabIndex = 80;
            this.btnVorlageLaden.Text = "TEMPLATE_LADEN";
            this.btnVorlageLaden.UACAffected = true;
            this.btnVorlageLaden.UseVisualStyleBackColor = true;
            this.btnVorlageLaden.Click += new System.EventHandler(this.btnVorlageLaden_Click);
            // 
            // btnLagerkorrektur
            // 
            this.btnLagerkorrektur.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLagerkorrektur.Location = new System.Drawing.Point(202, 140);
            this.btnLagerkorrektur.Name = "btnLagerkorrektur";
            this.btnLagerkorrektur.Size = new System.Drawing.Size(182, 22);
            this.btnLagerkorrektur.TabIndex = 110;
            this.btnLagerkorrektur.Text = "LAGER_KORREKTUR";
            this.btnLagerkorrektur.UACAffected = true;
            this.btnLagerkorrektur.UseVisualStyleBackColor = true;
            this.btnLagerkorrektur.Click += new System.EventHandler(this.btnLagerkorrektur_Click);
            // 
            // btnLieferscheineZusammenfassen
            // 
            this.btnLieferscheineZusammenfassen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLieferscheineZusammenfassen.Location = new System.Drawing.Point(202, 140);
            this.btnLieferscheineZusammenfassen.Name = "btnLieferscheineZusammenfassen";
            this.btnLieferscheineZusammenfassen.Size = new System.Drawing.Size(182, 22);
            this.btnLieferscheineZusammenfassen.TabIndex = 111;
            this.btnLieferscheineZusammenfassen.Text = "LIEFERSCHEIN_OHNE_R";
            this.btnLieferscheineZusammenfassen.UACAffected = true;
            this.btnLieferscheineZusammenfassen.UseVisualStyleBackColor = true;
            this.btnLieferscheineZusammenfassen.Visible = false;
            // 
            // btnMischkalk
            // 
            this.btnMischkalk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMischkalk.Location = new System.Drawing.Point(11, 140);
            this.btnMischkalk.Name = "btnMischkalk";
            this.btnMischkalk.Size = new System.Drawing.Size(182, 22);
            this.btnMischkalk.TabIndex = 112;
            this.btnMischkalk.Text = "MISCHKALK_DURCHGEFUEHRT";
            this.btnMischkalk.UACAffected = true;
            this.btnMischkalk.UseVisualStyleBackColor = true;
            this.btnMischkalk.Visible = false;
            // 
            // btnUndoMischkalk
            // 
            this.btnUndoMischkalk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUndoMischkalk.Location = new System.Drawing.Point(202, 140);
            this.btnUndoMischkalk.Name = "btnUndoMischkalk";
            this.btnUndoMischkalk.Size = new System.Drawing.Size(182, 22);
            this.btnUndoMischkalk.TabIndex = 113;
            this.btnUndoMischkalk.Text = "MISCHKALK_DURCHGEFUEHRT";
            this.btnUndoMischkalk.UACAffected = true;
            this.btnUndoMischkalk.UseVisualStyleBackColor = true;
            this.btnUndoMischkalk.Visible = false;
            // 
            // tbKopf
            // 
            this.tbKopf.Controls.Add(this.schoPanel5);
            this.tbKopf.Location = new System.Drawing.Point(4, 22);
            this.tbKopf.Name = "tbKopf";
            this.tbKopf.Size = new System.Drawing.Size(394, 165);
            this.tbKopf.TabIndex = 3;
            this.tbKopf.Text = "KOPF";
            this.tbKopf.UseVisualStyleBackColor = true;
            // 
            // schoPanel5
            // 
            this.schoPanel5.BackColor = System.Drawing.Color.Gray;
            this.schoPanel5.Controls.Add(this.schoPanel6);
            this.schoPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoPanel5.Location = new System.Drawing.Point(0, 0);
            this.schoPanel5.Name = "schoPanel5";
            this.schoPanel5.Size = new System.Drawing.Size(394, 165);
            this.schoPanel5.TabIndex = 1;
            this.schoPanel5.UACAffected = true;
            // 
            // schoPanel6
            // 
            this.schoPanel6.BackColor = System.Drawing.Color.White;
            this.schoPanel6.Controls.Add(this.btnDoItalicKopf);
            this.schoPanel6.Controls.Add(this.btnDoUnderlineKopf);
            this.schoPanel6.Controls.Add(this.UpDownSchriftgroesseKopf);
            this.schoPanel6.Controls.Add(this.btnKopfColor);
            this.schoPanel6.Controls.Add(this.btnDoBoldKopf);
            this.schoPanel6.Controls.Add(this.schoPanel7);
            this.schoPanel6.Controls.Add(this.schoButton1);
            this.schoPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoPanel6.Location = new System.Drawing.Point(0, 0);
            this.schoPanel6.Name = "schoPanel6";
            this.schoPanel6.Padding = new System.Windows.Forms.Padding(10);
            this.schoPanel6.Size = new System.Drawing.Size(394, 165);
            this.schoPanel6.TabIndex = 0;
            this.schoPanel6.UACAffected = true;
            this.schoPanel6.Paint += new System.Windows.Forms.PaintEventHandler(this.schoPanel6_Paint);
            // 
            // btnDoItalicKopf
            // 
            this.btnDoItalicKopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDoItalicKopf.Location = new System.Drawing.Point(32, 6);
            this.btnDoItalicKopf.Name = "btnDoItalicKopf";
            this.btnDoItalicKopf.Size = new System.Drawing.Size(23, 23);
            this.btnDoItalicKopf.TabIndex = 32;
            this.btnDoItalicKopf.Text = "K";
            this.btnDoItalicKopf.UseVisualStyleBackColor = true;
            this.btnDoItalicKopf.Click += new System.EventHandler(this.btnDoItalicKopf_Click);
            // 
            // btnDoUnderlineKopf
            // 
            this.btnDoUnderlineKopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDoUnderlineKopf.Location = new System.Drawing.Point(58, 6);
            this.btnDoUnderlineKopf.Name = "btnDoUnderlineKopf";
            this.btnDoUnderlineKopf.Size = new System.Drawing.Size(23, 23);
            this.btnDoUnderlineKopf.TabIndex = 31;
            this.btnDoUnderlineKopf.Text = "U";
            this.btnDoUnderlineKopf.UseVisualStyleBackColor = true;
            this.btnDoUnderlineKopf.Click += new System.EventHandler(this.btnDoUnderlineKopf_Click);
            // 
            // UpDownSchriftgroesseKopf
            // 
            this.UpDownSchriftgroesseKopf.Location = new System.Drawing.Point(129, 8);
            this.UpDownSchriftgroesseKopf.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.UpDownSchriftgroesseKopf.Name = "UpDownSchriftgroesseKopf";
            this.UpDownSchriftgroesseKopf.Size = new System.Drawing.Size(37, 20);
            this.UpDownSchriftgroesseKopf.TabIndex = 30;
            this.UpDownSchriftgroesseKopf.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.UpDownSchriftgroesseKopf.ValueChanged += new System.EventHandler(this.UpDownSchriftgroesseKopf_ValueChanged);
            // 
            // btnKopfColor
            // 
            this.btnKopfColor.BackColor = System.Drawing.Color.Black;
            this.btnKopfColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKopfColor.Location = new System.Drawing.Point(99, 6);
            this.btnKopfColor.Name = "btnKopfColor";
            this.btnKopfColor.Size = new System.Drawing.Size(23, 23);
            this.btnKopfColor.TabIndex = 29;
            this.btnKopfColor.UseVisualStyleBackColor = false;
            this.btnKopfColor.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnDoBoldKopf
            // 
            this.btnDoBoldKopf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDoBoldKopf.Location = new System.Drawing.Point(6, 6);
            this.btnDoBoldKopf.Name = "btnDoBoldKopf";
            this.btnDoBoldKopf.Size = new System.Drawing.Size(23, 23);
            this.btnDoBoldKopf.TabIndex = 28;
            this.btnDoBoldKopf.Text = "F";
            this.btnDoBoldKopf.UseVisualStyleBackColor = true;
            this.btnDoBoldKopf.Click += new System.EventHandler(this.button1_Click);
            // 
            // schoPanel7
            // 
            this.schoPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.schoPanel7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.schoPanel7.Controls.Add(this.rtbKopf);
            this.schoPanel7.Location = new System.Drawing.Point(3, 33);
            this.schoPanel7.Name = "schoPanel7";
            this.schoPanel7.Size = new System.Drawing.Size(382, 129);
            this.schoPanel7.TabIndex = 27;
            this.schoPanel7.UACAffected = true;
            // 
            // rtbKopf
            // 
            this.rtbKopf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbKopf.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtbKopf.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbKopf.DataBindings.Add(new System.Windows.Forms.Binding("Rtf", this.mainBindingSource, "Vortext", true));
            this.rtbKopf.Location = new System.Drawing.Point(9, 6);
            this.rtbKopf.Name = "rtbKopf";
            this.rtbKopf.Size = new System.Drawing.Size(363, 117);
            this.rtbKopf.TabIndex = 1;
            this.rtbKopf.Text = "";
            // 
            // schoButton1
            // 
            this.schoButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton1.Location = new System.Drawing.Point(218, 8);
            this.schoButton1.Name = "schoButton1";
            this.schoButton1.Size = new System.Drawing.Size(167, 23);
            this.schoButton1.TabIndex = 2;
            this.schoButton1.Text = "TEXTBAUSTEIN";
            this.schoButton1.UACAffected = true;
            this.schoButton1.UseVisualStyleBackColor = true;
            this.schoButton1.Click += new System.EventHandler(this.schoButton1_Click_1);
            // 
            // tbFuss
            // 
            this.tbFuss.Controls.Add(this.schoPanel3);
            this.tbFuss.Location = new System.Drawing.Point(4, 22);
            this.tbFuss.Name = "tbFuss";
            this.tbFuss.Size = new System.Drawing.Size(394, 165);
            this.tbFuss.TabIndex = 4;
            this.tbFuss.Text = "FUSS";
            this.tbFuss.UseVisualStyleBackColor = true;
            // 
            // schoPanel3
            // 
            this.schoPanel3.BackColor = System.Drawing.Color.Gray;
            this.schoPanel3.Controls.Add(this.schoPanel4);
            this.schoPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoPanel3.Location = new System.Drawing.Point(0, 0);
            this.schoPanel3.Name = "schoPanel3";
            this.schoPanel3.Size = new System.Drawing.Size(394, 165);
            this.schoPanel3.TabIndex = 0;
            this.schoPanel3.UACAffected = true;
            // 
            // schoPanel4
            // 
            this.schoPanel4.BackColor = System.Drawing.Color.White;
            this.schoPanel4.Controls.Add(this.btnDoItalicFuss);
            this.schoPanel4.Controls.Add(this.btnDoUnderlineFuss);
            this.schoPanel4.Controls.Add(this.UpDownSchriftgroesseFuss);
            this.schoPanel4.Controls.Add(this.btnFussColor);
            this.schoPanel4.Controls.Add(this.btnDoBoldFuss);
            this.schoPanel4.Controls.Add(this.schoPanel8);
            this.schoPanel4.Controls.Add(this.schoButton2);
            this.schoPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoPanel4.Location = new System.Drawing.Point(0, 0);
            this.schoPanel4.Name = "schoPanel4";
            this.schoPanel4.Padding = new System.Windows.Forms.Padding(10);
            this.schoPanel4.Size = new System.Drawing.Size(394, 165);
            this.schoPanel4.TabIndex = 0;
            this.schoPanel4.UACAffected = true;
            // 
            // btnDoItalicFuss
            // 
            this.btnDoItalicFuss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDoItalicFuss.Location = new System.Drawing.Point(32, 6);
            this.btnDoItalicFuss.Name = "btnDoItalicFuss";
            this.btnDoItalicFuss.Size = new System.Drawing.Size(23, 23);
            this.btnDoItalicFuss.TabIndex = 34;
            this.btnDoItalicFuss.Text = "K";
            this.btnDoItalicFuss.UseVisualStyleBackColor = true;
            this.btnDoItalicFuss.Click += new System.EventHandler(this.btnDoItalicFuss_Click);
            // 
            // btnDoUnderlineFuss
            // 
            this.btnDoUnderlineFuss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDoUnderlineFuss.Location = new System.Drawing.Point(58, 6);
            this.btnDoUnderlineFuss.Name = "btnDoUnderlineFuss";
            this.btnDoUnderlineFuss.Size = new System.Drawing.Size(23, 23);
            this.btnDoUnderlineFuss.TabIndex = 33;
            this.btnDoUnderlineFuss.Text = "U";
            this.btnDoUnderlineFuss.UseVisualStyleBackColor = true;
            this.btnDoUnderlineFuss.Click += new System.EventHandler(this.btnDoUnderlineFuss_Click);
            // 
            // UpDownSchriftgroesseFuss
            // 
            this.UpDownSchriftgroesseFuss.Location = new System.Drawing.Point(129, 8);
            this.UpDownSchriftgroesseFuss.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.UpDownSchriftgroesseFuss.Name = "UpDownSchriftgroesseFuss";
            this.UpDownSchriftgroesseFuss.Size = new System.Drawing.Size(37, 20);
            this.UpDownSchriftgroesseFuss.TabIndex = 32;
            this.UpDownSchriftgroesseFuss.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.UpDownSchriftgroesseFuss.ValueChanged += new System.EventHandler(this.UpDownSchriftgroesseFuss_ValueChanged);
            // 
            // btnFussColor
            // 
            this.btnFussColor.BackColor = System.Drawing.Color.Black;
            this.btnFussColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFussColor.Location = new System.Drawing.Point(99, 6);
            this.btnFussColor.Name = "btnFussColor";
            this.btnFussColor.Size = new System.Drawing.Size(23, 23);
            this.btnFussColor.TabIndex = 31;
            this.btnFussColor.UseVisualStyleBackColor = false;
            this.btnFussColor.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnDoBoldFuss
            // 
            this.btnDoBoldFuss.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDoBoldFuss.Location = new System.Drawing.Point(6, 6);
            this.btnDoBoldFuss.Name = "btnDoBoldFuss";
            this.btnDoBoldFuss.Size = new System.Drawing.Size(23, 23);
            this.btnDoBoldFuss.TabIndex = 30;
            this.btnDoBoldFuss.Text = "F";
            this.btnDoBoldFuss.UseVisualStyleBackColor = true;
            this.btnDoBoldFuss.Click += new System.EventHandler(this.button4_Click);
            // 
            // schoPanel8
            // 
            this.schoPanel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.schoPanel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.schoPanel8.Controls.Add(this.rtbFuss);
            this.schoPanel8.Location = new System.Drawing.Point(3, 33);
            this.schoPanel8.Name = "schoPanel8";
            this.schoPanel8.Size = new System.Drawing.Size(382, 129);
            this.schoPanel8.TabIndex = 28;
            this.schoPanel8.UACAffected = true;
            // 
            // rtbFuss
            // 
            this.rtbFuss.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbFuss.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtbFuss.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbFuss.DataBindings.Add(new System.Windows.Forms.Binding("Rtf", this.mainBindingSource, "Fusstext", true));
            this.rtbFuss.Location = new System.Drawing.Point(9, 6);
            this.rtbFuss.Name = "rtbFuss";
            this.rtbFuss.Size = new System.Drawing.Size(363, 118);
            this.rtbFuss.TabIndex = 1;
            this.rtbFuss.Text = "";
            // 
            // schoButton2
            // 
            this.schoButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton2.Location = new System.Drawing.Point(218, 8);
            this.schoButton2.Name = "schoButton2";
            this.schoButton2.Size = new System.Drawing.Size(167, 23);
            this.schoButton2.TabIndex = 3;
            this.schoButton2.Text = "TEXTBAUSTEIN";
            this.schoButton2.UACAffected = true;
            this.schoButton2.UseVisualStyleBackColor = true;
            this.schoButton2.Click += new System.EventHandler(this.schoButton2_Click_1);
            // 
            // tbRechnEmpfaenger
            // 
            this.tbRechnEmpfaenger.Controls.Add(this.txtOrt);
            this.tbRechnEmpfaenger.Controls.Add(this.txtZusatz);
            this.tbRechnEmpfaenger.Controls.Add(this.txtPLZ);
            this.tbRechnEmpfaenger.Controls.Add(this.transparentLabel22);
            this.tbRechnEmpfaenger.Controls.Add(this.lblAnrede);
            this.tbRechnEmpfaenger.Controls.Add(this.txtStrasse);
            this.tbRechnEmpfaenger.Controls.Add(this.lblLand);
            this.tbRechnEmpfaenger.Controls.Add(this.txtNachname);
            this.tbRechnEmpfaenger.Controls.Add(this.lblPlzOrt);
            this.tbRechnEmpfaenger.Controls.Add(this.txtVorname);
            this.tbRechnEmpfaenger.Controls.Add(this.lblStrasse);
            this.tbRechnEmpfaenger.Controls.Add(this.txtLand);
            this.tbRechnEmpfaenger.Controls.Add(this.txtAnrede);
            this.tbRechnEmpfaenger.Controls.Add(this.lblName);
            this.tbRechnEmpfaenger.Controls.Add(this.selectRechnungsempfaenger);
            this.tbRechnEmpfaenger.Location = new System.Drawing.Point(4, 22);
            this.tbRechnEmpfaenger.Name = "tbRechnEmpfaenger";
            this.tbRechnEmpfaenger.Padding = new System.Windows.Forms.Padding(3);
            this.tbRechnEmpfaenger.Size = new System.Drawing.Size(394, 165);
            this.tbRechnEmpfaenger.TabIndex = 1;
            this.tbRechnEmpfaenger.Text = "BELEGEMPFAENGER";
            this.tbRechnEmpfaenger.UseVisualStyleBackColor = true;
            // 
            // txtOrt
            // 
            this.txtOrt.AutoCompleteSize = new System.Drawing.Size(0, 0);
            this.txtOrt.Location = new System.Drawing.Point(196, 116);
            this.txtOrt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.txtOrt.Name = "txtOrt";
            this.txtOrt.Size = new System.Drawing.Size(186, 20);
            this.txtOrt.TabIndex = 20;
            this.txtOrt.text = "";
            this.txtOrt.WahlGetroffen += new ortplzbox.plzbox.wahlGetroffenEventHandler(this.txtPLZ_WahlGetroffen);
            // 
            // txtZusatz
            // 
            this.txtZusatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtZusatz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtZusatz.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Empfaenger_Zusatz", true));
            this.txtZusatz.Location = new System.Drawing.Point(113, 66);
            this.txtZusatz.Name = "txtZusatz";
            this.txtZusatz.Size = new System.Drawing.Size(269, 20);
            this.txtZusatz.TabIndex = 17;
            this.txtZusatz.UACAffected = true;
            // 
            // txtPLZ
            // 
            this.txtPLZ.AutoCompleteSize = new System.Drawing.Size(0, 0);
            this.txtPLZ.Location = new System.Drawing.Point(113, 116);
            this.txtPLZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.txtPLZ.Name = "txtPLZ";
            this.txtPLZ.Size = new System.Drawing.Size(77, 20);
            this.txtPLZ.TabIndex = 19;
            this.txtPLZ.text = "";
            this.txtPLZ.WahlGetroffen += new ortplzbox.plzbox.wahlGetroffenEventHandler(this.txtPLZ_WahlGetroffen);
            // 
            // transparentLabel22
            // 
            this.transparentLabel22.AutoSize = true;
            this.transparentLabel22.ClickThrough = false;
            this.transparentLabel22.Location = new System.Drawing.Point(12, 68);
            this.transparentLabel22.Name = "transparentLabel22";
            this.transparentLabel22.NoTranslate = false;
            this.transparentLabel22.OverWriteEnabled = false;
            this.transparentLabel22.Size = new System.Drawing.Size(79, 13);
            this.transparentLabel22.TabIndex = 52;
            this.transparentLabel22.Text = "ADR_ZUSATZ";
            this.transparentLabel22.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // lblAnrede
            // 
            this.lblAnrede.AutoSize = true;
            this.lblAnrede.ClickThrough = false;
            this.lblAnrede.Location = new System.Drawing.Point(12, 19);
            this.lblAnrede.Name = "lblAnrede";
            this.lblAnrede.NoTranslate = false;
            this.lblAnrede.OverWriteEnabled = false;
            this.lblAnrede.Size = new System.Drawing.Size(81, 13);
            this.lblAnrede.TabIndex = 21;
            this.lblAnrede.Text = "ADR_ANREDE";
            this.lblAnrede.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // txtStrasse
            // 
            this.txtStrasse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStrasse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtStrasse.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Empfaenger_Strasse", true));
            this.txtStrasse.Location = new System.Drawing.Point(113, 91);
            this.txtStrasse.Name = "txtStrasse";
            this.txtStrasse.Size = new System.Drawing.Size(269, 20);
            this.txtStrasse.TabIndex = 18;
            this.txtStrasse.UACAffected = true;
            // 
            // lblLand
            // 
            this.lblLand.AutoSize = true;
            this.lblLand.ClickThrough = false;
            this.lblLand.Location = new System.Drawing.Point(12, 146);
            this.lblLand.Name = "lblLand";
            this.lblLand.NoTranslate = false;
            this.lblLand.OverWriteEnabled = false;
            this.lblLand.Size = new System.Drawing.Size(65, 13);
            this.lblLand.TabIndex = 26;
            this.lblLand.Text = "ADR_LAND";
            this.lblLand.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // txtNachname
            // 
            this.txtNachname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNachname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtNachname.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Empfaenger_Nachname", true));
            this.txtNachname.Location = new System.Drawing.Point(261, 41);
            this.txtNachname.Name = "txtNachname";
            this.txtNachname.Size = new System.Drawing.Size(121, 20);
            this.txtNachname.TabIndex = 16;
            this.txtNachname.UACAffected = true;
            // 
            // lblPlzOrt
            // 
            this.lblPlzOrt.AutoSize = true;
            this.lblPlzOrt.ClickThrough = false;
            this.lblPlzOrt.Location = new System.Drawing.Point(12, 120);
            this.lblPlzOrt.Name = "lblPlzOrt";
            this.lblPlzOrt.NoTranslate = false;
            this.lblPlzOrt.OverWriteEnabled = false;
            this.lblPlzOrt.Size = new System.Drawing.Size(56, 13);
            this.lblPlzOrt.TabIndex = 25;
            this.lblPlzOrt.Text = "PLZ_ORT";
            this.lblPlzOrt.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // txtVorname
            // 
            this.txtVorname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVorname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtVorname.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Empfaenger_Vorname", true));
            this.txtVorname.Location = new System.Drawing.Point(113, 41);
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.Size = new System.Drawing.Size(137, 20);
            this.txtVorname.TabIndex = 15;
            this.txtVorname.UACAffected = true;
            // 
            // lblStrasse
            // 
            this.lblStrasse.AutoSize = true;
            this.lblStrasse.ClickThrough = false;
            this.lblStrasse.Location = new System.Drawing.Point(12, 94);
            this.lblStrasse.Name = "lblStrasse";
            this.lblStrasse.NoTranslate = false;
            this.lblStrasse.OverWriteEnabled = false;
            this.lblStrasse.Size = new System.Drawing.Size(86, 13);
            this.lblStrasse.TabIndex = 24;
            this.lblStrasse.Text = "ADR_STRASSE";
            this.lblStrasse.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // txtLand
            // 
            this.txtLand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtLand.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Empfaenger_Land", true));
            this.txtLand.Location = new System.Drawing.Point(113, 142);
            this.txtLand.Name = "txtLand";
            this.txtLand.Size = new System.Drawing.Size(269, 20);
            this.txtLand.TabIndex = 21;
            this.txtLand.UACAffected = true;
            // 
            // txtAnrede
            // 
            this.txtAnrede.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnrede.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtAnrede.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Empfaenger_Anrede", true));
            this.txtAnrede.Location = new System.Drawing.Point(113, 16);
            this.txtAnrede.Name = "txtAnrede";
            this.txtAnrede.Size = new System.Drawing.Size(137, 20);
            this.txtAnrede.TabIndex = 14;
            this.txtAnrede.UACAffected = true;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ClickThrough = false;
            this.lblName.Location = new System.Drawing.Point(12, 43);
            this.lblName.Name = "lblName";
            this.lblName.NoTranslate = false;
            this.lblName.OverWriteEnabled = false;
            this.lblName.Size = new System.Drawing.Size(67, 13);
            this.lblName.TabIndex = 22;
            this.lblName.Text = "ADR_NAME";
            this.lblName.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // selectRechnungsempfaenger
            // 
            this.selectRechnungsempfaenger.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectRechnungsempfaenger.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.selectRechnungsempfaenger.Cursor = System.Windows.Forms.Cursors.Hand;
            this.selectRechnungsempfaenger.DialogResult = System.Windows.Forms.DialogResult.None;
            this.selectRechnungsempfaenger.Image = Grafik.import_person;
            this.selectRechnungsempfaenger.Location = new System.Drawing.Point(340, 6);
            this.selectRechnungsempfaenger.Name = "selectRechnungsempfaenger";
            this.selectRechnungsempfaenger.Size = new System.Drawing.Size(42, 30);
            this.selectRechnungsempfaenger.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.selectRechnungsempfaenger.TabIndex = 50;
            this.selectRechnungsempfaenger.TabStop = false;
            this.selectRechnungsempfaenger.UACAffected = true;
            this.selectRechnungsempfaenger.Click += new System.EventHandler(this.selectRechnungsempfaenger_Click);
            // 
            // tbStandort
            // 
            this.tbStandort.Controls.Add(this.txtAnschrift3);
            this.tbStandort.Controls.Add(this.transparentLabel21);
            this.tbStandort.Controls.Add(this.schoTextBox10);
            this.tbStandort.Controls.Add(this.transparentLabel5);
            this.tbStandort.Controls.Add(this.txtAnschrift2);
            this.tbStandort.Controls.Add(this.transparentLabel7);
            this.tbStandort.Controls.Add(this.txtAnschrift1);
            this.tbStandort.Controls.Add(this.transparentLabel6);
            this.tbStandort.Controls.Add(this.selectStandort);
            this.tbStandort.Controls.Add(this.transparentLabel8);
            this.tbStandort.Controls.Add(this.txtStandortBemerkung);
            this.tbStandort.Location = new System.Drawing.Point(4, 22);
            this.tbStandort.Name = "tbStandort";
            this.tbStandort.Padding = new System.Windows.Forms.Padding(3);
            this.tbStandort.Size = new System.Drawing.Size(394, 165);
            this.tbStandort.TabIndex = 0;
            this.tbStandort.Text = "STANDORT";
            this.tbStandort.UseVisualStyleBackColor = true;
            // 
            // txtAnschrift3
            // 
            this.txtAnschrift3.AutoCompleteSize = new System.Drawing.Size(0, 0);
            this.txtAnschrift3.Location = new System.Drawing.Point(113, 69);
            this.txtAnschrift3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.txtAnschrift3.Name = "txtAnschrift3";
            this.txtAnschrift3.Size = new System.Drawing.Size(269, 20);
            this.txtAnschrift3.TabIndex = 13;
            this.txtAnschrift3.text = "";
            this.txtAnschrift3.WahlGetroffen += new ortplzbox.plzbox.wahlGetroffenEventHandler(this.txtAnschrift3_WahlGetroffen);
            // 
            // transparentLabel21
            // 
            this.transparentLabel21.AutoSize = true;
            this.transparentLabel21.ClickThrough = false;
            this.transparentLabel21.Location = new System.Drawing.Point(12, 97);
            this.transparentLabel21.Name = "transparentLabel21";
            this.transparentLabel21.NoTranslate = false;
            this.transparentLabel21.OverWriteEnabled = false;
            this.transparentLabel21.Size = new System.Drawing.Size(36, 13);
            this.transparentLabel21.TabIndex = 59;
            this.transparentLabel21.Text = "LAND";
            this.transparentLabel21.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // schoTextBox10
            // 
            this.schoTextBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoTextBox10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.schoTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Standort_Zeile4", true));
            this.schoTextBox10.Location = new System.Drawing.Point(113, 95);
            this.schoTextBox10.Name = "schoTextBox10";
            this.schoTextBox10.Size = new System.Drawing.Size(269, 20);
            this.schoTextBox10.TabIndex = 14;
            this.schoTextBox10.UACAffected = true;
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.ClickThrough = false;
            this.transparentLabel5.Location = new System.Drawing.Point(12, 19);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.NoTranslate = false;
            this.transparentLabel5.OverWriteEnabled = false;
            this.transparentLabel5.Size = new System.Drawing.Size(67, 13);
            this.transparentLabel5.TabIndex = 23;
            this.transparentLabel5.Text = "ADR_NAME";
            this.transparentLabel5.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // txtAnschrift2
            // 
            this.txtAnschrift2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnschrift2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtAnschrift2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Standort_Zeile2", true));
            this.txtAnschrift2.Location = new System.Drawing.Point(113, 42);
            this.txtAnschrift2.Name = "txtAnschrift2";
            this.txtAnschrift2.Size = new System.Drawing.Size(269, 20);
            this.txtAnschrift2.TabIndex = 12;
            this.txtAnschrift2.UACAffected = true;
            // 
            // transparentLabel7
            // 
            this.transparentLabel7.AutoSize = true;
            this.transparentLabel7.ClickThrough = false;
            this.transparentLabel7.Location = new System.Drawing.Point(12, 71);
            this.transparentLabel7.Name = "transparentLabel7";
            this.transparentLabel7.NoTranslate = false;
            this.transparentLabel7.OverWriteEnabled = false;
            this.transparentLabel7.Size = new System.Drawing.Size(56, 13);
            this.transparentLabel7.TabIndex = 26;
            this.transparentLabel7.Text = "PLZ_ORT";
            this.transparentLabel7.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // txtAnschrift1
            // 
            this.txtAnschrift1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnschrift1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtAnschrift1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Standort_Zeile1", true));
            this.txtAnschrift1.Location = new System.Drawing.Point(113, 16);
            this.txtAnschrift1.Name = "txtAnschrift1";
            this.txtAnschrift1.Size = new System.Drawing.Size(209, 20);
            this.txtAnschrift1.TabIndex = 11;
            this.txtAnschrift1.UACAffected = true;
            // 
            // transparentLabel6
            // 
            this.transparentLabel6.AutoSize = true;
            this.transparentLabel6.ClickThrough = false;
            this.transparentLabel6.Location = new System.Drawing.Point(12, 45);
            this.transparentLabel6.Name = "transparentLabel6";
            this.transparentLabel6.NoTranslate = false;
            this.transparentLabel6.OverWriteEnabled = false;
            this.transparentLabel6.Size = new System.Drawing.Size(86, 13);
            this.transparentLabel6.TabIndex = 25;
            this.transparentLabel6.Text = "ADR_STRASSE";
            this.transparentLabel6.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // selectStandort
            // 
            this.selectStandort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectStandort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.selectStandort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.selectStandort.DialogResult = System.Windows.Forms.DialogResult.None;
            this.selectStandort.Image = Grafik.import_person;
            this.selectStandort.Location = new System.Drawing.Point(340, 6);
            this.selectStandort.Name = "selectStandort";
            this.selectStandort.Size = new System.Drawing.Size(42, 30);
            this.selectStandort.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.selectStandort.TabIndex = 48;
            this.selectStandort.TabStop = false;
            this.selectStandort.UACAffected = true;
            this.selectStandort.Click += new System.EventHandler(this.selectStandort_Click);
            // 
            // transparentLabel8
            // 
            this.transparentLabel8.AutoSize = true;
            this.transparentLabel8.ClickThrough = false;
            this.transparentLabel8.Location = new System.Drawing.Point(12, 123);
            this.transparentLabel8.Name = "transparentLabel8";
            this.transparentLabel8.NoTranslate = false;
            this.transparentLabel8.OverWriteEnabled = false;
            this.transparentLabel8.Text = "BEMERKUNG";
            this.transparentLabel8.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // txtStandortBemerkung
            // 
            this.txtStandortBemerkung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtStandortBemerkung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Standort_Bemerkung", true));
            this.txtStandortBemerkung.Location = new System.Drawing.Point(113, 121);
            this.txtStandortBemerkung.Name = "txtStandortBemerkung";
            this.txtStandortBemerkung.Size = new System.Drawing.Size(269, 20);
            this.txtStandortBemerkung.TabIndex = 30;
            this.txtStandortBemerkung.UACAffected = true;
            // 
            // tbLieferanschrift
            // 
            this.tbLieferanschrift.Controls.Add(this.txtLieferanschriftZeile3);
            this.tbLieferanschrift.Controls.Add(this.transparentLabel20);
            this.tbLieferanschrift.Controls.Add(this.schoTextBox9);
            this.tbLieferanschrift.Controls.Add(this.transparentLabel17);
            this.tbLieferanschrift.Controls.Add(this.schoTextBox6);
            this.tbLieferanschrift.Controls.Add(this.transparentLabel18);
            this.tbLieferanschrift.Controls.Add(this.schoTextBox7);
            this.tbLieferanschrift.Controls.Add(this.transparentLabel19);
            this.tbLieferanschrift.Controls.Add(this.schoPictureBox1);
            this.tbLieferanschrift.Controls.Add(this.transparentLabel4);
            this.tbLieferanschrift.Controls.Add(this.txtLieferBemerkung);
            this.tbLieferanschrift.Location = new System.Drawing.Point(4, 22);
            this.tbLieferanschrift.Name = "tbLieferanschrift";
            this.tbLieferanschrift.Size = new System.Drawing.Size(394, 165);
            this.tbLieferanschrift.TabIndex = 5;
            this.tbLieferanschrift.Text = "LIEFERANSCHRIFT";
            this.tbLieferanschrift.UseVisualStyleBackColor = true;
            // 
            // txtLieferanschriftZeile3
            // 
            this.txtLieferanschriftZeile3.AutoCompleteSize = new System.Drawing.Size(0, 0);
            this.txtLieferanschriftZeile3.Location = new System.Drawing.Point(113, 69);
            this.txtLieferanschriftZeile3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.txtLieferanschriftZeile3.Name = "txtLieferanschriftZeile3";
            this.txtLieferanschriftZeile3.Size = new System.Drawing.Size(269, 20);
            this.txtLieferanschriftZeile3.TabIndex = 51;
            this.txtLieferanschriftZeile3.text = "";
            this.txtLieferanschriftZeile3.WahlGetroffen += new ortplzbox.plzbox.wahlGetroffenEventHandler(this.txtLieferanschriftZeile3_WahlGetroffen);
            // 
            // transparentLabel20
            // 
            this.transparentLabel20.AutoSize = true;
            this.transparentLabel20.ClickThrough = false;
            this.transparentLabel20.Location = new System.Drawing.Point(12, 97);
            this.transparentLabel20.Name = "transparentLabel20";
            this.transparentLabel20.NoTranslate = false;
            this.transparentLabel20.OverWriteEnabled = false;
            this.transparentLabel20.Size = new System.Drawing.Size(36, 13);
            this.transparentLabel20.TabIndex = 57;
            this.transparentLabel20.Text = "LAND";
            this.transparentLabel20.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // schoTextBox9
            // 
            this.schoTextBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoTextBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.schoTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Lieferanschrift4", true));
            this.schoTextBox9.Location = new System.Drawing.Point(113, 95);
            this.schoTextBox9.Name = "schoTextBox9";
            this.schoTextBox9.Size = new System.Drawing.Size(269, 20);
            this.schoTextBox9.TabIndex = 52;
            this.schoTextBox9.UACAffected = true;
            // 
            // transparentLabel17
            // 
            this.transparentLabel17.AutoSize = true;
            this.transparentLabel17.ClickThrough = false;
            this.transparentLabel17.Location = new System.Drawing.Point(12, 19);
            this.transparentLabel17.Name = "transparentLabel17";
            this.transparentLabel17.NoTranslate = false;
            this.transparentLabel17.OverWriteEnabled = false;
            this.transparentLabel17.Size = new System.Drawing.Size(67, 13);
            this.transparentLabel17.TabIndex = 52;
            this.transparentLabel17.Text = "ADR_NAME";
            this.transparentLabel17.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // schoTextBox6
            // 
            this.schoTextBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoTextBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.schoTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Lieferanschrift2", true));
            this.schoTextBox6.Location = new System.Drawing.Point(113, 42);
            this.schoTextBox6.Name = "schoTextBox6";
            this.schoTextBox6.Size = new System.Drawing.Size(269, 20);
            this.schoTextBox6.TabIndex = 50;
            this.schoTextBox6.UACAffected = true;
            // 
            // transparentLabel18
            // 
            this.transparentLabel18.AutoSize = true;
            this.transparentLabel18.ClickThrough = false;
            this.transparentLabel18.Location = new System.Drawing.Point(12, 71);
            this.transparentLabel18.Name = "transparentLabel18";
            this.transparentLabel18.NoTranslate = false;
            this.transparentLabel18.OverWriteEnabled = false;
            this.transparentLabel18.Size = new System.Drawing.Size(56, 13);
            this.transparentLabel18.TabIndex = 54;
            this.transparentLabel18.Text = "PLZ_ORT";
            this.transparentLabel18.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // schoTextBox7
            // 
            this.schoTextBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoTextBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.schoTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Lieferanschrift1", true));
            this.schoTextBox7.Location = new System.Drawing.Point(113, 16);
            this.schoTextBox7.Name = "schoTextBox7";
            this.schoTextBox7.Size = new System.Drawing.Size(209, 20);
            this.schoTextBox7.TabIndex = 49;
            this.schoTextBox7.UACAffected = true;
            // 
            // transparentLabel19
            // 
            this.transparentLabel19.AutoSize = true;
            this.transparentLabel19.ClickThrough = false;
            this.transparentLabel19.Location = new System.Drawing.Point(12, 45);
            this.transparentLabel19.Name = "transparentLabel19";
            this.transparentLabel19.NoTranslate = false;
            this.transparentLabel19.OverWriteEnabled = false;
            this.transparentLabel19.Size = new System.Drawing.Size(86, 13);
            this.transparentLabel19.TabIndex = 53;
            this.transparentLabel19.Text = "ADR_STRASSE";
            this.transparentLabel19.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // schoPictureBox1
            // 
            this.schoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.schoPictureBox1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.schoPictureBox1.Image = Grafik.import_person;
            this.schoPictureBox1.Location = new System.Drawing.Point(340, 6);
            this.schoPictureBox1.Name = "schoPictureBox1";
            this.schoPictureBox1.Size = new System.Drawing.Size(42, 30);
            this.schoPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.schoPictureBox1.TabIndex = 55;
            this.schoPictureBox1.TabStop = false;
            this.schoPictureBox1.UACAffected = true;
            this.schoPictureBox1.Click += new System.EventHandler(this.schoPictureBox1_Click);
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.ClickThrough = false;
            this.transparentLabel4.Location = new System.Drawing.Point(12, 123);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.NoTranslate = false;
            this.transparentLabel4.OverWriteEnabled = false;
            this.transparentLabel4.Text = "BEMERKUNG";
            this.transparentLabel4.TextRenderingHint = ((System.Drawing.Text.TextRenderingHint)(System.Drawing.Text.TextRenderingHint.AntiAlias));
            // 
            // txtLieferBemerkung
            // 
            this.txtLieferBemerkung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtLieferBemerkung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Lieferanschrift_Bemerkung", true));
            this.txtLieferBemerkung.Location = new System.Drawing.Point(113, 121);
            this.txtLieferBemerkung.Name = "txtLieferBemerkung";
            this.txtLieferBemerkung.Size = new System.Drawing.Size(269, 20);
            this.txtLieferBemerkung.TabIndex = 30;
            this.txtLieferBemerkung.UACAffected = true;
            // 
            // tbIMPEXP
            // 
            this.tbIMPEXP.Controls.Add(this.btnBestellen);
            this.tbIMPEXP.Controls.Add(this.btnSendMail);
            this.tbIMPEXP.Controls.Add(this.btnGAEB);
            this.tbIMPEXP.Controls.Add(this.btnExport);
            this.tbIMPEXP.Controls.Add(this.btnImport);
            this.tbIMPEXP.Controls.Add(this.btnExportXML);
            this.tbIMPEXP.Controls.Add(this.btnVorlageSpeichern);
            this.tbIMPEXP.Location = new System.Drawing.Point(4, 22);
            this.tbIMPEXP.Name = "tbIMPEXP";
            this.tbIMPEXP.Padding = new System.Windows.Forms.Padding(3);
            this.tbIMPEXP.Size = new System.Drawing.Size(394, 165);
            this.tbIMPEXP.TabIndex = 6;
            this.tbIMPEXP.Text = "IMPORT_EXPORT";
            this.tbIMPEXP.UseVisualStyleBackColor = true;
            // 
            // btnBestellen
            // 
            this.btnBestellen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBestellen.Location = new System.Drawing.Point(11, 59);
            this.btnBestellen.Name = "btnBestellen";
            this.btnBestellen.Size = new System.Drawing.Size(182, 22);
            this.btnBestellen.TabIndex = 99;
            this.btnBestellen.Text = "ONLINE_BESTELLUNG";
            this.btnBestellen.UACAffected = true;
            this.btnBestellen.UseVisualStyleBackColor = true;
            this.btnBestellen.Click += new System.EventHandler(this.btnBestellen_Click);
            // 
            // btnSendMail
            // 
            this.btnSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSendMail.Location = new System.Drawing.Point(206, 5);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(182, 22);
            this.btnSendMail.TabIndex = 98;
            this.btnSendMail.Text = "SEND_MAIL";
            this.btnSendMail.UACAffected = true;
            this.btnSendMail.UseVisualStyleBackColor = true;
            this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
            // 
            // btnGAEB
            // 
            this.btnGAEB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGAEB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGAEB.Location = new System.Drawing.Point(206, 32);
            this.btnGAEB.Name = "btnGAEB";
            this.btnGAEB.Size = new System.Drawing.Size(182, 22);
            this.btnGAEB.TabIndex = 97;
            this.btnGAEB.Text = "EXPORT_GAEB";
            this.btnGAEB.UACAffected = true;
            this.btnGAEB.UseVisualStyleBackColor = true;
            this.btnGAEB.Click += new System.EventHandler(this.btnGAEB_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExport.Location = new System.Drawing.Point(11, 32);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(182, 22);
            this.btnExport.TabIndex = 96;
            this.btnExport.Text = "EXPORT_PROHW";
            this.btnExport.UACAffected = true;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImport.Location = new System.Drawing.Point(11, 5);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(182, 22);
            this.btnImport.TabIndex = 95;
            this.btnImport.Text = "IMPORT_PROHW";
            this.btnImport.UACAffected = true;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExportXML
            // 
            this.btnExportXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExportXML.Location = new System.Drawing.Point(206, 59);
            this.btnExportXML.Name = "btnExportXML";
            this.btnExportXML.Size = new System.Drawing.Size(182, 22);
            this.btnExportXML.TabIndex = 99;
            this.btnExportXML.Text = "EXPORT_XML";
            this.btnExportXML.UACAffected = true;
            this.btnExportXML.UseVisualStyleBackColor = true;
            this.btnExportXML.Click += new System.EventHandler(this.btnExportXML_Click);
            // 
            // btnVorlageSpeichern
            // 
            this.btnVorlageSpeichern.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVorlageSpeichern.Location = new System.Drawing.Point(11, 86);
            this.btnVorlageSpeichern.Name = "btnVorlageSpeichern";
            this.btnVorlageSpeichern.Size = new System.Drawing.Size(182, 22);
            this.btnVorlageSpeichern.TabIndex = 94;
            this.btnVorlageSpeichern.Text = "ALS_TEMPLATE";
            this.btnVorlageSpeichern.UACAffected = true;
            this.btnVorlageSpeichern.UseVisualStyleBackColor = true;
            this.btnVorlageSpeichern.Click += new System.EventHandler(this.btnVorlageSpeichern_Click);
            // 
            // belegGruppeBindingSource
            // 
            this.belegGruppeBindingSource.DataSource = typeof(BelegGruppe);
            // 
            // belegPositionBindingSource
            // 
            this.belegPositionBindingSource.DataSource = typeof(BelegPosition);
            // 
            // belegEditSizable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlArtikel);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(1227, 569);
            this.Name = "belegEditSizable";
            this.Size = new System.Drawing.Size(1227, 569);
            this.Load += new System.EventHandler(this.belegEdit_Load);
            this.pnlArtikel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            this.middlePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnExpand)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.schoPanel2.ResumeLayout(false);
            this.schoPanel1.ResumeLayout(false);
            this.schoPanel1.PerformLayout();
            this.schoTabDatum.ResumeLayout(false);
            this.tpBelegdatum.ResumeLayout(false);
            this.tabBelegnummern.ResumeLayout(false);
            this.tpBelegnr.ResumeLayout(false);
            this.tpFreieBelegnr.ResumeLayout(false);
            this.tabControlBeleg.ResumeLayout(false);
            this.tbAktion.ResumeLayout(false);
            this.tbKopf.ResumeLayout(false);
            this.schoPanel5.ResumeLayout(false);
            this.schoPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSchriftgroesseKopf)).EndInit();
            this.schoPanel7.ResumeLayout(false);
            this.tbFuss.ResumeLayout(false);
            this.schoPanel3.ResumeLayout(false);
            this.schoPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSchriftgroesseFuss)).EndInit();
            this.schoPanel8.ResumeLayout(false);
            this.tbRechnEmpfaenger.ResumeLayout(false);
            this.tbRechnEmpfaenger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectRechnungsempfaenger)).EndInit();
            this.tbStandort.ResumeLayout(false);
            this.tbStandort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectStandort)).EndInit();
            this.tbLieferanschrift.ResumeLayout(false);
            this.tbLieferanschrift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).EndInit();
            this.tbIMPEXP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.belegGruppeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belegPositionBindingSource)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tpBelegOptionen.ResumeLayout(false);
            this.tpBelegOptionen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPelnelixMail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SchoButton btnVorlageSpeichern;
        private SchoButton btnBankverbindung;
    }
}
