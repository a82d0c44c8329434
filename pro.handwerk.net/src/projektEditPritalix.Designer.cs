using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    partial class projektEditPritalix
    {
        private transparentLabel lblVE_NR;

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.projektBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kundenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.notizenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bilderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DokumentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TermineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.belegBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.formulareBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.calbelorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.empfehlerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LeistungenbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LieferantbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.languageTooltip1 = new languageTooltip();
            this.grpProjekt = new SchoGroupBox();
            this.lblProjektname = new transparentLabel();
            this.txtProjektname = new SchoTextBox();
            this.lblVE_NR = new transparentLabel();
            this.txtVE_NR = new SchoTextBox();
            this.transparentLabel7 = new transparentLabel();
            this.schoTextBox7 = new SchoTextBox();
            this.transparentLabel1 = new transparentLabel();
            this.cmbZyklus = new System.Windows.Forms.ComboBox();
            this.gbProjektadresse = new SchoGroupBox();
            this.labelProjektzusatz = new System.Windows.Forms.Label();
            this.txtAnschrift1 = new SchoTextBox();
            this.labelProjektstrasse = new System.Windows.Forms.Label();
            this.txtAnschrift2 = new SchoTextBox();
            this.labelProjektort = new System.Windows.Forms.Label();
            this.txtAnschrift3neu = new ortplzbox.plzbox();
            this.schoPictureBox10 = new SchoPictureBox();
            this.schoGroupBox1 = new SchoGroupBox();
            this.transparentLabel2 = new transparentLabel();
            this.btnKundeWaehlen = new SchoButton();
            this.btnOpenKunde = new SchoButton();
            this.transparentLabel3 = new transparentLabel();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.pnlLieferantenDaten = new SchoPanel();
            this.transparentLabel6 = new transparentLabel();
            this.txtLieferant = new SchoTextBox();
            this.btnLieferantWaehlen = new SchoButton();
            this.btnGetCALBELOR = new SchoButton();
            this.btnDeleteLieferant = new SchoButton();
            this.tabControl = new SchoTabControl();
            this.tpLeistungen = new System.Windows.Forms.TabPage();
            this.tpNotizen = new System.Windows.Forms.TabPage();
            this.tpBilder = new System.Windows.Forms.TabPage();
            this.tpDokumente = new System.Windows.Forms.TabPage();
            this.tpFormulare = new System.Windows.Forms.TabPage();
            this.tpBelege = new System.Windows.Forms.TabPage();
            this.tpTermine = new System.Windows.Forms.TabPage();
            this.tpSonstiges = new System.Windows.Forms.TabPage();
            this.pnlHinterTab = new SchoPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.artikelNrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bezeichnungDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.anzahlDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.faktorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Durchfuehrung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aWDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRgv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBerechnen = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvLeistungen = new pagingGridView();
            this.lblLeistungenAuswahl = new System.Windows.Forms.Label();
            this.panelDoubleBuffered8 = new PanelDoubleBuffered();
            this.schoPictureBox12 = new SchoPictureBox();
            this.btnAddLeistung = new SchoPictureBox();
            this.btnDeleteLeistung = new SchoPictureBox();
            this.lblSummeLeistungen = new System.Windows.Forms.Label();
            this.splitRight = new System.Windows.Forms.SplitContainer();
            this.tabLeistungsVerlauf = new System.Windows.Forms.TabControl();
            this.pbKeineDaten = new System.Windows.Forms.PictureBox();
            this.btnRechnungImportieren = new SchoButton();
            this.btnLeistungenUebernehmen = new SchoButton();
            this.btnDeleteVerlauf = new SchoButton();
            this.btnCreateRechnung = new SchoButton();
            this.datumkurzDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notiztextkurzDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNotizen = new pagingGridView();
            this.pnlNotizen = new PanelDoubleBuffered();
            this.schoPictureBox2 = new SchoPictureBox();
            this.btnAddNotiz = new SchoPictureBox();
            this.btnEditNotiz = new SchoPictureBox();
            this.btnDeleteNotiz = new SchoPictureBox();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBilder = new pagingGridView();
            this.pnlBilder = new PanelDoubleBuffered();
            this.schoPictureBox3 = new SchoPictureBox();
            this.btnAddBild = new SchoPictureBox();
            this.btnEditBild = new SchoPictureBox();
            this.btnDeleteBild = new SchoPictureBox();
            this.gridImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.beschreibungDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.speicherdatumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDokumente = new pagingGridView();
            this.pnlDoks = new PanelDoubleBuffered();
            this.schoPictureBox5 = new SchoPictureBox();
            this.btnAddDokument = new SchoPictureBox();
            this.btnEditDokument = new SchoPictureBox();
            this.btnDeleteDokument = new SchoPictureBox();
            this.FormularName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formularNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.anlegDatumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pgvFormulare = new pagingGridView();
            this.pnlFormulare = new PanelDoubleBuffered();
            this.schoPictureBox4 = new SchoPictureBox();
            this.btnAddFormular = new SchoPictureBox();
            this.btnEditFormular = new SchoPictureBox();
            this.btnDeleteFormular = new SchoPictureBox();
            this.belegNrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.freieBelegNrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.belegArtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.belegDatumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Namekomplett = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gesamtpreis_netto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gesamtpreis_brutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZusatzFeld1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Storno = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gebuchtDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvBelege = new pagingGridView();
            this.pnlBelege = new PanelDoubleBuffered();
            this.schoPictureBox6 = new SchoPictureBox();
            this.btnAddBeleg = new SchoPictureBox();
            this.btnEditBeleg = new SchoPictureBox();
            this.btnDeleteBeleg = new SchoPictureBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.betreffDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTermineListe = new pagingGridView();
            this.pnlTerms = new PanelDoubleBuffered();
            this.schoPictureBox11 = new SchoPictureBox();
            this.btnAddTerm = new SchoPictureBox();
            this.btnEditTerm = new SchoPictureBox();
            this.btnDeleteTerm = new SchoPictureBox();
            this.transparentLabel12 = new transparentLabel();
            this.chx_calbelor = new System.Windows.Forms.CheckBox();
            this.txtCALBELOR_empfohlen = new SchoTextBox();
            this.btnCalbelorSuche = new SchoPictureBox();
            this.btnResetCALBELOR = new SchoPictureBox();
            this.transparentLabel11 = new transparentLabel();
            this.chx_calbelor_zustaendig = new System.Windows.Forms.CheckBox();
            this.txtCALBELOR_zustaendig = new SchoTextBox();
            this.btnCalbelorSuche_zustaendig = new SchoPictureBox();
            this.btnResetBSMzustaendig = new SchoPictureBox();
            this.transparentLabel13 = new transparentLabel();
            this.chx_heizungsfirma = new System.Windows.Forms.CheckBox();
            this.schoTextBox3 = new SchoTextBox();
            this.btnHeizungsfirma = new SchoPictureBox();
            this.btnDeleteHeizungsfirma = new SchoPictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnReset = new SchoButton();
            this.btnSave = new SchoButton();
            ((System.ComponentModel.ISupportInitialize)(this.projektBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kundenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notizenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bilderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TermineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.belegBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulareBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calbelorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empfehlerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeistungenbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LieferantbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeineDaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotizen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBilder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddBild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditBild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteBild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDokumente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDokument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditDokument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteDokument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgvFormulare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddFormular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditFormular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteFormular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBelege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddBeleg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditBeleg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteBeleg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTermineListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCalbelorSuche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnResetCALBELOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCalbelorSuche_zustaendig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnResetBSMzustaendig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHeizungsfirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteHeizungsfirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpProjekt.SuspendLayout();
            this.gbProjektadresse.SuspendLayout();
            this.schoGroupBox1.SuspendLayout();
            this.pnlLieferantenDaten.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tpLeistungen.SuspendLayout();
            this.tpNotizen.SuspendLayout();
            this.tpBilder.SuspendLayout();
            this.tpDokumente.SuspendLayout();
            this.tpFormulare.SuspendLayout();
            this.tpBelege.SuspendLayout();
            this.tpTermine.SuspendLayout();
            this.tpSonstiges.SuspendLayout();
            this.pnlHinterTab.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelDoubleBuffered8.SuspendLayout();
            this.splitRight.Panel1.SuspendLayout();
            this.splitRight.Panel2.SuspendLayout();
            this.splitRight.SuspendLayout();
            this.tabLeistungsVerlauf.SuspendLayout();
            this.pnlNotizen.SuspendLayout();
            this.pnlBilder.SuspendLayout();
            this.pnlDoks.SuspendLayout();
            this.pnlFormulare.SuspendLayout();
            this.pnlBelege.SuspendLayout();
            this.pnlTerms.SuspendLayout();
            this.SuspendLayout();
            // 
            // projektBindingSource
            // 
            this.projektBindingSource.DataSource = typeof(AbsProjekt);
            // 
            // kundenBindingSource
            // 
            this.kundenBindingSource.DataSource = typeof(Kunden);
            // 
            // notizenBindingSource
            // 
            this.notizenBindingSource.DataSource = typeof(Notiz);
            // 
            // bilderBindingSource
            // 
            this.bilderBindingSource.DataSource = typeof(Bild);
            // 
            // DokumentBindingSource
            // 
            this.DokumentBindingSource.DataSource = typeof(Dokument);
            // 
            // TermineBindingSource
            // 
            this.TermineBindingSource.DataSource = typeof(TerminAbs);
            // 
            // belegBindingSource
            // 
            this.belegBindingSource.DataSource = typeof(Beleg);
            // 
            // formulareBindingSource
            // 
            this.formulareBindingSource.DataSource = typeof(Formular);
            // 
            // calbelorBindingSource
            // 
            this.calbelorBindingSource.DataSource = typeof(CALBELOR);
            // 
            // empfehlerBindingSource
            // 
            this.empfehlerBindingSource.DataSource = typeof(CALBELOR);
            // 
            // LeistungenbindingSource
            // 
            this.LeistungenbindingSource.DataSource = typeof(Leistung);
            // 
            // LieferantbindingSource
            // 
            this.LieferantbindingSource.DataSource = typeof(Lieferant);
            // 
            // languageTooltip1
            // 
            // 
            // grpProjekt
            // 
            this.grpProjekt.Controls.Add(this.lblProjektname);
            this.grpProjekt.Controls.Add(this.txtProjektname);
            this.grpProjekt.Controls.Add(this.lblVE_NR);
            this.grpProjekt.Controls.Add(this.txtVE_NR);
            this.grpProjekt.Controls.Add(this.transparentLabel7);
            this.grpProjekt.Controls.Add(this.schoTextBox7);
            this.grpProjekt.Controls.Add(this.transparentLabel1);
            this.grpProjekt.Controls.Add(this.cmbZyklus);
            this.grpProjekt.Translate = true;
            this.grpProjekt.Location = new System.Drawing.Point(8, 4);
            this.grpProjekt.Name = "grpProjekt";
            this.grpProjekt.Size = new System.Drawing.Size(360, 150);
            this.grpProjekt.TabIndex = 0;
            this.grpProjekt.Text = "LIEGENSCHAFT";
            // 
            // lblProjektname
            // 
            this.lblProjektname.AutoSize = true;
            this.lblProjektname.NoTranslate = false;
            this.lblProjektname.Location = new System.Drawing.Point(10, 24);
            this.lblProjektname.Name = "lblProjektname";
            this.lblProjektname.TabIndex = 0;
            this.lblProjektname.Text = "KEHRBUCHNUMMER";
            this.lblProjektname.Click += new System.EventHandler(this.lblProjektname_Click);
            // 
            // txtProjektname
            // 
            this.txtProjektname.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "ProjektName", true));
            this.txtProjektname.Location = new System.Drawing.Point(120, 21);
            this.txtProjektname.Name = "txtProjektname";
            this.txtProjektname.Size = new System.Drawing.Size(228, 20);
            this.txtProjektname.TabIndex = 1;
            this.txtProjektname.DoubleClick += new System.EventHandler(this.txtProjektname_DoubleClick);
            // 
            // lblVE_NR
            // 
            this.lblVE_NR.AutoSize = true;
            this.lblVE_NR.ClickThrough = false;
            this.lblVE_NR.NoTranslate = false;
            this.lblVE_NR.OverWriteEnabled = false;
            this.lblVE_NR.Location = new System.Drawing.Point(10, 50);
            this.lblVE_NR.Name = "lblVE_NR";
            this.lblVE_NR.TabIndex = 2;
            this.lblVE_NR.Text = "PROJEKTNUMMER";
            // 
            // txtVE_NR
            // 
            this.txtVE_NR.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "ProjektNummer", true));
            this.txtVE_NR.Location = new System.Drawing.Point(120, 47);
            this.txtVE_NR.Name = "txtVE_NR";
            this.txtVE_NR.Size = new System.Drawing.Size(228, 20);
            this.txtVE_NR.TabIndex = 3;
            // 
            // transparentLabel7
            // 
            this.transparentLabel7.AutoSize = true;
            this.transparentLabel7.ClickThrough = false;
            this.transparentLabel7.NoTranslate = false;
            this.transparentLabel7.OverWriteEnabled = false;
            this.transparentLabel7.Location = new System.Drawing.Point(10, 76);
            this.transparentLabel7.Name = "transparentLabel7";
            this.transparentLabel7.TabIndex = 4;
            this.transparentLabel7.Text = "BEARBEITER";
            // 
            // schoTextBox7
            // 
            this.schoTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "Bearbeiter", true));
            this.schoTextBox7.Location = new System.Drawing.Point(120, 73);
            this.schoTextBox7.Name = "schoTextBox7";
            this.schoTextBox7.Size = new System.Drawing.Size(228, 20);
            this.schoTextBox7.TabIndex = 5;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Location = new System.Drawing.Point(10, 102);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.TabIndex = 6;
            this.transparentLabel1.Text = "ZYKLUS";
            // 
            // cmbZyklus
            // 
            this.cmbZyklus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZyklus.FormattingEnabled = true;
            this.cmbZyklus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "ZyklusText", true));
            this.cmbZyklus.Location = new System.Drawing.Point(120, 99);
            this.cmbZyklus.Name = "cmbZyklus";
            this.cmbZyklus.Size = new System.Drawing.Size(228, 21);
            this.cmbZyklus.TabIndex = 7;
            // 
            // gbProjektadresse
            // 
            this.gbProjektadresse.Controls.Add(this.labelProjektzusatz);
            this.gbProjektadresse.Controls.Add(this.txtAnschrift1);
            this.gbProjektadresse.Controls.Add(this.labelProjektstrasse);
            this.gbProjektadresse.Controls.Add(this.txtAnschrift2);
            this.gbProjektadresse.Controls.Add(this.labelProjektort);
            this.gbProjektadresse.Controls.Add(this.txtAnschrift3neu);
            this.gbProjektadresse.Controls.Add(this.schoPictureBox10);
            this.gbProjektadresse.Translate = true;
            this.gbProjektadresse.Location = new System.Drawing.Point(376, 4);
            this.gbProjektadresse.Name = "gbProjektadresse";
            this.gbProjektadresse.Size = new System.Drawing.Size(340, 150);
            this.gbProjektadresse.TabIndex = 1;
            this.gbProjektadresse.Text = "STANDORT";
            // 
            // labelProjektzusatz
            // 
            this.labelProjektzusatz.AutoSize = true;
            this.labelProjektzusatz.Location = new System.Drawing.Point(10, 24);
            this.labelProjektzusatz.Name = "labelProjektzusatz";
            this.labelProjektzusatz.TabIndex = 0;
            this.labelProjektzusatz.Text = "Zusatz";
            // 
            // txtAnschrift1
            // 
            this.txtAnschrift1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "Anschrift1", true));
            this.txtAnschrift1.Location = new System.Drawing.Point(86, 21);
            this.txtAnschrift1.Name = "txtAnschrift1";
            this.txtAnschrift1.Size = new System.Drawing.Size(210, 20);
            this.txtAnschrift1.TabIndex = 1;
            // 
            // labelProjektstrasse
            // 
            this.labelProjektstrasse.AutoSize = true;
            this.labelProjektstrasse.Location = new System.Drawing.Point(10, 50);
            this.labelProjektstrasse.Name = "labelProjektstrasse";
            this.labelProjektstrasse.TabIndex = 2;
            this.labelProjektstrasse.Text = "Straße";
            // 
            // txtAnschrift2
            // 
            this.txtAnschrift2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "Anschrift2", true));
            this.txtAnschrift2.Location = new System.Drawing.Point(86, 47);
            this.txtAnschrift2.Name = "txtAnschrift2";
            this.txtAnschrift2.Size = new System.Drawing.Size(210, 20);
            this.txtAnschrift2.TabIndex = 3;
            // 
            // labelProjektort
            // 
            this.labelProjektort.AutoSize = true;
            this.labelProjektort.Location = new System.Drawing.Point(10, 76);
            this.labelProjektort.Name = "labelProjektort";
            this.labelProjektort.TabIndex = 4;
            this.labelProjektort.Text = "PLZ Ort";
            // 
            // txtAnschrift3neu
            // 
            this.txtAnschrift3neu.AutoCompleteSize = new System.Drawing.Size(0, 0);
            ((System.Windows.Forms.Control)this.txtAnschrift3neu).Location = new System.Drawing.Point(86, 73);
            ((System.Windows.Forms.Control)this.txtAnschrift3neu).Name = "txtAnschrift3neu";
            ((System.Windows.Forms.Control)this.txtAnschrift3neu).Size = new System.Drawing.Size(210, 20);
            this.txtAnschrift3neu.text = "";
            this.txtAnschrift3neu.WahlGetroffen += new ortplzbox.plzbox.wahlGetroffenEventHandler(this.txtAnschrift3neu_WahlGetroffen);
            this.txtAnschrift3neu.Name = "txtAnschrift3neu";
            this.txtAnschrift3neu.TabIndex = 5;
            // 
            // schoPictureBox10
            // 
            this.schoPictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.schoPictureBox10.Image = Grafik.small_person;
            this.schoPictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.schoPictureBox10.TabStop = false;
            this.schoPictureBox10.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.schoPictureBox10, "TT_PRJ_SELECT_ADR");
            this.schoPictureBox10.Location = new System.Drawing.Point(302, 21);
            this.schoPictureBox10.Name = "schoPictureBox10";
            this.schoPictureBox10.Size = new System.Drawing.Size(24, 24);
            this.schoPictureBox10.TabIndex = 6;
            this.schoPictureBox10.Click += new System.EventHandler(this.schoPictureBox10_Click);
            // 
            // schoGroupBox1
            // 
            this.schoGroupBox1.Controls.Add(this.transparentLabel2);
            this.schoGroupBox1.Controls.Add(this.btnKundeWaehlen);
            this.schoGroupBox1.Controls.Add(this.btnOpenKunde);
            this.schoGroupBox1.Controls.Add(this.transparentLabel3);
            this.schoGroupBox1.Controls.Add(this.cmbBank);
            this.schoGroupBox1.Translate = true;
            this.schoGroupBox1.Location = new System.Drawing.Point(724, 4);
            this.schoGroupBox1.Name = "schoGroupBox1";
            this.schoGroupBox1.Size = new System.Drawing.Size(360, 80);
            this.schoGroupBox1.TabIndex = 2;
            this.schoGroupBox1.Text = "KUNDE";
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = false;
            this.transparentLabel2.NoTranslate = true;
            this.transparentLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kundenBindingSource, "Name", true));
            this.transparentLabel2.Location = new System.Drawing.Point(10, 24);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.Size = new System.Drawing.Size(180, 13);
            this.transparentLabel2.TabIndex = 0;
            // 
            // btnKundeWaehlen
            // 
            this.btnKundeWaehlen.UACAffected = true;
            this.btnKundeWaehlen.UseVisualStyleBackColor = true;
            this.btnKundeWaehlen.Location = new System.Drawing.Point(194, 19);
            this.btnKundeWaehlen.Name = "btnKundeWaehlen";
            this.btnKundeWaehlen.Size = new System.Drawing.Size(40, 23);
            this.btnKundeWaehlen.TabIndex = 1;
            this.btnKundeWaehlen.Text = "...";
            this.btnKundeWaehlen.Click += new System.EventHandler(this.btnKundeWaehlen_Click);
            // 
            // btnOpenKunde
            // 
            this.btnOpenKunde.UACAffected = true;
            this.btnOpenKunde.UseVisualStyleBackColor = true;
            this.btnOpenKunde.Location = new System.Drawing.Point(238, 19);
            this.btnOpenKunde.Name = "btnOpenKunde";
            this.btnOpenKunde.Size = new System.Drawing.Size(112, 23);
            this.btnOpenKunde.TabIndex = 2;
            this.btnOpenKunde.Text = "KUNDE_ANZEIGEN";
            this.btnOpenKunde.Click += new System.EventHandler(this.btnOpenKunde_Click);
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Location = new System.Drawing.Point(10, 52);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.TabIndex = 3;
            this.transparentLabel3.Text = "IBAN";
            // 
            // cmbBank
            // 
            this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBank.FormattingEnabled = true;
            this.cmbBank.Location = new System.Drawing.Point(86, 49);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(264, 21);
            this.cmbBank.TabIndex = 4;
            this.cmbBank.SelectedIndexChanged += new System.EventHandler(this.cmbBank_SelectedIndexChanged);
            // 
            // pnlLieferantenDaten
            // 
            this.pnlLieferantenDaten.Controls.Add(this.transparentLabel6);
            this.pnlLieferantenDaten.Controls.Add(this.txtLieferant);
            this.pnlLieferantenDaten.Controls.Add(this.btnLieferantWaehlen);
            this.pnlLieferantenDaten.Controls.Add(this.btnGetCALBELOR);
            this.pnlLieferantenDaten.Controls.Add(this.btnDeleteLieferant);
            this.pnlLieferantenDaten.Visible = false;
            this.pnlLieferantenDaten.Location = new System.Drawing.Point(724, 88);
            this.pnlLieferantenDaten.Name = "pnlLieferantenDaten";
            this.pnlLieferantenDaten.Size = new System.Drawing.Size(360, 66);
            this.pnlLieferantenDaten.TabIndex = 3;
            // 
            // transparentLabel6
            // 
            this.transparentLabel6.AutoSize = true;
            this.transparentLabel6.ClickThrough = false;
            this.transparentLabel6.NoTranslate = false;
            this.transparentLabel6.OverWriteEnabled = false;
            this.transparentLabel6.Location = new System.Drawing.Point(10, 8);
            this.transparentLabel6.Name = "transparentLabel6";
            this.transparentLabel6.TabIndex = 0;
            this.transparentLabel6.Text = "LIEFERANT";
            // 
            // txtLieferant
            // 
            this.txtLieferant.ReadOnly = true;
            this.txtLieferant.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LieferantbindingSource, "Name", true));
            this.txtLieferant.Location = new System.Drawing.Point(86, 5);
            this.txtLieferant.Name = "txtLieferant";
            this.txtLieferant.Size = new System.Drawing.Size(264, 20);
            this.txtLieferant.TabIndex = 1;
            // 
            // btnLieferantWaehlen
            // 
            this.btnLieferantWaehlen.UACAffected = true;
            this.btnLieferantWaehlen.UseVisualStyleBackColor = true;
            this.btnLieferantWaehlen.Location = new System.Drawing.Point(86, 34);
            this.btnLieferantWaehlen.Name = "btnLieferantWaehlen";
            this.btnLieferantWaehlen.Size = new System.Drawing.Size(84, 23);
            this.btnLieferantWaehlen.TabIndex = 2;
            this.btnLieferantWaehlen.Text = "AUSWAEHLEN";
            this.btnLieferantWaehlen.Click += new System.EventHandler(this.btnLieferantWaehlen_Click);
            // 
            // btnGetCALBELOR
            // 
            this.btnGetCALBELOR.UACAffected = true;
            this.btnGetCALBELOR.UseVisualStyleBackColor = true;
            this.btnGetCALBELOR.Location = new System.Drawing.Point(176, 34);
            this.btnGetCALBELOR.Name = "btnGetCALBELOR";
            this.btnGetCALBELOR.Size = new System.Drawing.Size(84, 23);
            this.btnGetCALBELOR.TabIndex = 3;
            this.btnGetCALBELOR.Text = "BSMSUCHE";
            this.btnGetCALBELOR.Click += new System.EventHandler(this.btnGetCALBELOR_Click);
            // 
            // btnDeleteLieferant
            // 
            this.btnDeleteLieferant.UACAffected = true;
            this.btnDeleteLieferant.UseVisualStyleBackColor = true;
            this.btnDeleteLieferant.Location = new System.Drawing.Point(266, 34);
            this.btnDeleteLieferant.Name = "btnDeleteLieferant";
            this.btnDeleteLieferant.Size = new System.Drawing.Size(84, 23);
            this.btnDeleteLieferant.TabIndex = 4;
            this.btnDeleteLieferant.Text = "LEEREN";
            this.btnDeleteLieferant.Click += new System.EventHandler(this.btnDeleteLieferant_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpLeistungen);
            this.tabControl.Controls.Add(this.tpNotizen);
            this.tabControl.Controls.Add(this.tpBilder);
            this.tabControl.Controls.Add(this.tpDokumente);
            this.tabControl.Controls.Add(this.tpFormulare);
            this.tabControl.Controls.Add(this.tpBelege);
            this.tabControl.Controls.Add(this.tpTermine);
            this.tabControl.Controls.Add(this.tpSonstiges);
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.translate = false;
            this.tabControl.Location = new System.Drawing.Point(8, 160);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(1076, 458);
            this.tabControl.TabIndex = 4;
            // 
            // tpLeistungen
            // 
            this.tpLeistungen.Controls.Add(this.pnlHinterTab);
            this.tpLeistungen.UseVisualStyleBackColor = true;
            this.tpLeistungen.Location = new System.Drawing.Point(4, 22);
            this.tpLeistungen.Name = "tpLeistungen";
            this.tpLeistungen.Size = new System.Drawing.Size(1068, 432);
            this.tpLeistungen.TabIndex = 0;
            this.tpLeistungen.Text = "LEISTUNGEN";
            // 
            // tpNotizen
            // 
            this.tpNotizen.Controls.Add(this.dgvNotizen);
            this.tpNotizen.Controls.Add(this.pnlNotizen);
            this.tpNotizen.UseVisualStyleBackColor = true;
            this.tpNotizen.Location = new System.Drawing.Point(4, 22);
            this.tpNotizen.Name = "tpNotizen";
            this.tpNotizen.Size = new System.Drawing.Size(1068, 432);
            this.tpNotizen.TabIndex = 1;
            this.tpNotizen.Text = "NOTIZEN";
            // 
            // tpBilder
            // 
            this.tpBilder.Controls.Add(this.dgvBilder);
            this.tpBilder.Controls.Add(this.pnlBilder);
            this.tpBilder.UseVisualStyleBackColor = true;
            this.tpBilder.Location = new System.Drawing.Point(4, 22);
            this.tpBilder.Name = "tpBilder";
            this.tpBilder.Size = new System.Drawing.Size(1068, 432);
            this.tpBilder.TabIndex = 2;
            this.tpBilder.Text = "BILDER";
            // 
            // tpDokumente
            // 
            this.tpDokumente.Controls.Add(this.dgvDokumente);
            this.tpDokumente.Controls.Add(this.pnlDoks);
            this.tpDokumente.UseVisualStyleBackColor = true;
            this.tpDokumente.Location = new System.Drawing.Point(4, 22);
            this.tpDokumente.Name = "tpDokumente";
            this.tpDokumente.Size = new System.Drawing.Size(1068, 432);
            this.tpDokumente.TabIndex = 3;
            this.tpDokumente.Text = "DOKUMENTE";
            // 
            // tpFormulare
            // 
            this.tpFormulare.Controls.Add(this.pgvFormulare);
            this.tpFormulare.Controls.Add(this.pnlFormulare);
            this.tpFormulare.UseVisualStyleBackColor = true;
            this.tpFormulare.Location = new System.Drawing.Point(4, 22);
            this.tpFormulare.Name = "tpFormulare";
            this.tpFormulare.Size = new System.Drawing.Size(1068, 432);
            this.tpFormulare.TabIndex = 4;
            this.tpFormulare.Text = "FORMULARE";
            // 
            // tpBelege
            // 
            this.tpBelege.Controls.Add(this.dgvBelege);
            this.tpBelege.Controls.Add(this.pnlBelege);
            this.tpBelege.UseVisualStyleBackColor = true;
            this.tpBelege.Location = new System.Drawing.Point(4, 22);
            this.tpBelege.Name = "tpBelege";
            this.tpBelege.Size = new System.Drawing.Size(1068, 432);
            this.tpBelege.TabIndex = 5;
            this.tpBelege.Text = "BELEGE";
            // 
            // tpTermine
            // 
            this.tpTermine.Controls.Add(this.dgvTermineListe);
            this.tpTermine.Controls.Add(this.pnlTerms);
            this.tpTermine.UseVisualStyleBackColor = true;
            this.tpTermine.Location = new System.Drawing.Point(4, 22);
            this.tpTermine.Name = "tpTermine";
            this.tpTermine.Size = new System.Drawing.Size(1068, 432);
            this.tpTermine.TabIndex = 6;
            this.tpTermine.Text = "TERMINE";
            // 
            // tpSonstiges
            // 
            this.tpSonstiges.Controls.Add(this.transparentLabel12);
            this.tpSonstiges.Controls.Add(this.chx_calbelor);
            this.tpSonstiges.Controls.Add(this.txtCALBELOR_empfohlen);
            this.tpSonstiges.Controls.Add(this.btnCalbelorSuche);
            this.tpSonstiges.Controls.Add(this.btnResetCALBELOR);
            this.tpSonstiges.Controls.Add(this.transparentLabel11);
            this.tpSonstiges.Controls.Add(this.chx_calbelor_zustaendig);
            this.tpSonstiges.Controls.Add(this.txtCALBELOR_zustaendig);
            this.tpSonstiges.Controls.Add(this.btnCalbelorSuche_zustaendig);
            this.tpSonstiges.Controls.Add(this.btnResetBSMzustaendig);
            this.tpSonstiges.Controls.Add(this.transparentLabel13);
            this.tpSonstiges.Controls.Add(this.chx_heizungsfirma);
            this.tpSonstiges.Controls.Add(this.schoTextBox3);
            this.tpSonstiges.Controls.Add(this.btnHeizungsfirma);
            this.tpSonstiges.Controls.Add(this.btnDeleteHeizungsfirma);
            this.tpSonstiges.UseVisualStyleBackColor = true;
            this.tpSonstiges.Location = new System.Drawing.Point(4, 22);
            this.tpSonstiges.Name = "tpSonstiges";
            this.tpSonstiges.Size = new System.Drawing.Size(1068, 432);
            this.tpSonstiges.TabIndex = 7;
            this.tpSonstiges.Text = "SONSTIGES";
            // 
            // pnlHinterTab
            // 
            this.pnlHinterTab.Controls.Add(this.splitContainer1);
            this.pnlHinterTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHinterTab.Name = "pnlHinterTab";
            this.pnlHinterTab.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvLeistungen);
            this.splitContainer1.Panel1.Controls.Add(this.lblLeistungenAuswahl);
            this.splitContainer1.Panel1.Controls.Add(this.panelDoubleBuffered8);
            this.splitContainer1.Panel2.Controls.Add(this.splitRight);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(1068, 432);
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.SplitterDistance = 620;
            // 
            // artikelNrDataGridViewTextBoxColumn
            // 
            this.artikelNrDataGridViewTextBoxColumn.DataPropertyName = "ArtikelNr";
            this.artikelNrDataGridViewTextBoxColumn.HeaderText = "ArtikelNr";
            this.artikelNrDataGridViewTextBoxColumn.Name = "artikelNrDataGridViewTextBoxColumn";
            // 
            // bezeichnungDataGridViewTextBoxColumn
            // 
            this.bezeichnungDataGridViewTextBoxColumn.DataPropertyName = "Bezeichnung";
            this.bezeichnungDataGridViewTextBoxColumn.HeaderText = "Bezeichnung";
            this.bezeichnungDataGridViewTextBoxColumn.Name = "bezeichnungDataGridViewTextBoxColumn";
            this.bezeichnungDataGridViewTextBoxColumn.FillWeight = 250F;
            // 
            // anzahlDataGridViewTextBoxColumn
            // 
            this.anzahlDataGridViewTextBoxColumn.DataPropertyName = "Anzahl";
            this.anzahlDataGridViewTextBoxColumn.HeaderText = "Menge";
            this.anzahlDataGridViewTextBoxColumn.Name = "anzahlDataGridViewTextBoxColumn";
            // 
            // faktorDataGridViewTextBoxColumn
            // 
            this.faktorDataGridViewTextBoxColumn.DataPropertyName = "Faktor";
            this.faktorDataGridViewTextBoxColumn.HeaderText = "Faktor";
            this.faktorDataGridViewTextBoxColumn.Name = "faktorDataGridViewTextBoxColumn";
            // 
            // Durchfuehrung
            // 
            this.Durchfuehrung.DataPropertyName = "Durchfuehrung";
            this.Durchfuehrung.HeaderText = "Dur";
            this.Durchfuehrung.Name = "Durchfuehrung";
            // 
            // aWDataGridViewTextBoxColumn
            // 
            this.aWDataGridViewTextBoxColumn.DataPropertyName = "AW";
            this.aWDataGridViewTextBoxColumn.HeaderText = "AW";
            this.aWDataGridViewTextBoxColumn.Name = "aWDataGridViewTextBoxColumn";
            // 
            // colRgv
            // 
            this.colRgv.DataPropertyName = "Rgv";
            this.colRgv.HeaderText = "Rgv";
            this.colRgv.Name = "colRgv";
            this.colRgv.ReadOnly = true;
            // 
            // colBerechnen
            // 
            this.colBerechnen.DataPropertyName = "berechnen";
            this.colBerechnen.HeaderText = "Berechnen";
            this.colBerechnen.Name = "colBerechnen";
            // 
            // dgvLeistungen
            // 
            this.dgvLeistungen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.artikelNrDataGridViewTextBoxColumn,
                        this.bezeichnungDataGridViewTextBoxColumn,
                        this.anzahlDataGridViewTextBoxColumn,
                        this.faktorDataGridViewTextBoxColumn,
                        this.Durchfuehrung,
                        this.aWDataGridViewTextBoxColumn,
                        this.colRgv,
                        this.colBerechnen});
            this.dgvLeistungen.AllowUserToAddRows = false;
            this.dgvLeistungen.AllowUserToDeleteRows = false;
            this.dgvLeistungen.AllowUserToResizeRows = false;
            this.dgvLeistungen.AutoGenerateColumns = false;
            this.dgvLeistungen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLeistungen.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvLeistungen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLeistungen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLeistungen.DataSource = this.LeistungenbindingSource;
            this.dgvLeistungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLeistungen.MultiSelect = false;
            this.dgvLeistungen.ReadOnly = false;
            this.dgvLeistungen.RowHeadersVisible = false;
            this.dgvLeistungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeistungen.AllowDrop = true;
            this.dgvLeistungen.Name = "dgvLeistungen";
            this.dgvLeistungen.TabIndex = 0;
            this.dgvLeistungen.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLeistungen_CellContentClick);
            this.dgvLeistungen.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLeistungen_CellEndEdit);
            this.dgvLeistungen.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLeistungen_ColumnHeaderMouseDoubleClick);
            this.dgvLeistungen.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvLeistungen_DragDrop);
            this.dgvLeistungen.DragOver += new System.Windows.Forms.DragEventHandler(this.dgvLeistungen_DragOver);
            this.dgvLeistungen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvLeistungen_KeyDown);
            // 
            // lblLeistungenAuswahl
            // 
            this.lblLeistungenAuswahl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLeistungenAuswahl.Visible = false;
            this.lblLeistungenAuswahl.Name = "lblLeistungenAuswahl";
            this.lblLeistungenAuswahl.Size = new System.Drawing.Size(620, 18);
            this.lblLeistungenAuswahl.TabIndex = 1;
            // 
            // panelDoubleBuffered8
            // 
            this.panelDoubleBuffered8.Controls.Add(this.schoPictureBox12);
            this.panelDoubleBuffered8.Controls.Add(this.btnAddLeistung);
            this.panelDoubleBuffered8.Controls.Add(this.btnDeleteLeistung);
            this.panelDoubleBuffered8.Controls.Add(this.lblSummeLeistungen);
            this.panelDoubleBuffered8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDoubleBuffered8.Name = "panelDoubleBuffered8";
            this.panelDoubleBuffered8.Size = new System.Drawing.Size(620, 34);
            this.panelDoubleBuffered8.TabIndex = 2;
            // 
            // schoPictureBox12
            // 
            this.schoPictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.schoPictureBox12.Image = Grafik.katalog;
            this.schoPictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.schoPictureBox12.TabStop = false;
            this.schoPictureBox12.UACAffected = true;
            this.schoPictureBox12.Location = new System.Drawing.Point(4, 5);
            this.schoPictureBox12.Name = "schoPictureBox12";
            this.schoPictureBox12.Size = new System.Drawing.Size(24, 24);
            this.schoPictureBox12.TabIndex = 0;
            // 
            // btnAddLeistung
            // 
            this.btnAddLeistung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddLeistung.Image = Grafik.add;
            this.btnAddLeistung.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnAddLeistung.TabStop = false;
            this.btnAddLeistung.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnAddLeistung, "TT_BTN_ADD");
            this.btnAddLeistung.Location = new System.Drawing.Point(40, 5);
            this.btnAddLeistung.Name = "btnAddLeistung";
            this.btnAddLeistung.Size = new System.Drawing.Size(24, 24);
            this.btnAddLeistung.TabIndex = 1;
            this.btnAddLeistung.Click += new System.EventHandler(this.btnAddLeistung_Click);
            // 
            // btnDeleteLeistung
            // 
            this.btnDeleteLeistung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteLeistung.Image = Grafik.delete;
            this.btnDeleteLeistung.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnDeleteLeistung.TabStop = false;
            this.btnDeleteLeistung.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnDeleteLeistung, "TT_BTN_DELETE");
            this.btnDeleteLeistung.Location = new System.Drawing.Point(70, 5);
            this.btnDeleteLeistung.Name = "btnDeleteLeistung";
            this.btnDeleteLeistung.Size = new System.Drawing.Size(24, 24);
            this.btnDeleteLeistung.TabIndex = 2;
            this.btnDeleteLeistung.Click += new System.EventHandler(this.btnDeleteLeistung_Click);
            // 
            // lblSummeLeistungen
            // 
            this.lblSummeLeistungen.Location = new System.Drawing.Point(110, 2);
            this.lblSummeLeistungen.Name = "lblSummeLeistungen";
            this.lblSummeLeistungen.Size = new System.Drawing.Size(300, 30);
            this.lblSummeLeistungen.TabIndex = 3;
            // 
            // splitRight
            // 
            this.splitRight.Panel1.Controls.Add(this.tabLeistungsVerlauf);
            this.splitRight.Panel1.Controls.Add(this.pbKeineDaten);
            this.splitRight.Panel2.Controls.Add(this.btnRechnungImportieren);
            this.splitRight.Panel2.Controls.Add(this.btnLeistungenUebernehmen);
            this.splitRight.Panel2.Controls.Add(this.btnDeleteVerlauf);
            this.splitRight.Panel2.Controls.Add(this.btnCreateRechnung);
            this.splitRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitRight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitRight.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitRight.Location = new System.Drawing.Point(0, 0);
            this.splitRight.Name = "splitRight";
            this.splitRight.Size = new System.Drawing.Size(444, 432);
            this.splitRight.TabIndex = 0;
            this.splitRight.SplitterDistance = 300;
            // 
            // tabLeistungsVerlauf
            // 
            this.tabLeistungsVerlauf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLeistungsVerlauf.SelectedIndex = 0;
            this.tabLeistungsVerlauf.Location = new System.Drawing.Point(0, 0);
            this.tabLeistungsVerlauf.Name = "tabLeistungsVerlauf";
            this.tabLeistungsVerlauf.Size = new System.Drawing.Size(444, 360);
            this.tabLeistungsVerlauf.TabIndex = 0;
            this.tabLeistungsVerlauf.DoubleClick += new System.EventHandler(this.tabLeistungsVerlauf_DoubleClick);
            this.tabLeistungsVerlauf.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabLeistungsVerlauf_MouseClick);
            // 
            // pbKeineDaten
            // 
            this.pbKeineDaten.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbKeineDaten.Image = Grafik.NoImage;
            this.pbKeineDaten.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbKeineDaten.TabStop = false;
            this.pbKeineDaten.Location = new System.Drawing.Point(0, 0);
            this.pbKeineDaten.Name = "pbKeineDaten";
            this.pbKeineDaten.Size = new System.Drawing.Size(444, 360);
            this.pbKeineDaten.TabIndex = 1;
            // 
            // btnRechnungImportieren
            // 
            this.btnRechnungImportieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRechnungImportieren.UACAffected = true;
            this.btnRechnungImportieren.UseVisualStyleBackColor = true;
            this.btnRechnungImportieren.Location = new System.Drawing.Point(6, 6);
            this.btnRechnungImportieren.Name = "btnRechnungImportieren";
            this.btnRechnungImportieren.Size = new System.Drawing.Size(432, 23);
            this.btnRechnungImportieren.TabIndex = 0;
            this.btnRechnungImportieren.Text = "EINGANGSRECHNUNG_IMPORTIEREN";
            this.btnRechnungImportieren.Click += new System.EventHandler(this.btnRechnungImportieren_Click);
            // 
            // btnLeistungenUebernehmen
            // 
            this.btnLeistungenUebernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLeistungenUebernehmen.UACAffected = true;
            this.btnLeistungenUebernehmen.UseVisualStyleBackColor = true;
            this.btnLeistungenUebernehmen.Location = new System.Drawing.Point(6, 35);
            this.btnLeistungenUebernehmen.Name = "btnLeistungenUebernehmen";
            this.btnLeistungenUebernehmen.Size = new System.Drawing.Size(432, 23);
            this.btnLeistungenUebernehmen.TabIndex = 1;
            this.btnLeistungenUebernehmen.Text = "LEISTUNGEN_UEBERNEHMEN";
            this.btnLeistungenUebernehmen.Click += new System.EventHandler(this.btnLeistungenUebernehmen_Click);
            // 
            // btnDeleteVerlauf
            // 
            this.btnDeleteVerlauf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteVerlauf.UACAffected = true;
            this.btnDeleteVerlauf.UseVisualStyleBackColor = true;
            this.btnDeleteVerlauf.Location = new System.Drawing.Point(6, 64);
            this.btnDeleteVerlauf.Name = "btnDeleteVerlauf";
            this.btnDeleteVerlauf.Size = new System.Drawing.Size(432, 23);
            this.btnDeleteVerlauf.TabIndex = 2;
            this.btnDeleteVerlauf.Text = "VERLAUF_LOESCHEN";
            this.btnDeleteVerlauf.Click += new System.EventHandler(this.btnDeleteVerlauf_Click);
            // 
            // btnCreateRechnung
            // 
            this.btnCreateRechnung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateRechnung.UACAffected = true;
            this.btnCreateRechnung.UseVisualStyleBackColor = true;
            this.btnCreateRechnung.Location = new System.Drawing.Point(6, 93);
            this.btnCreateRechnung.Name = "btnCreateRechnung";
            this.btnCreateRechnung.Size = new System.Drawing.Size(432, 23);
            this.btnCreateRechnung.TabIndex = 3;
            this.btnCreateRechnung.Text = "RECHNUNG_ERSTELLEN";
            this.btnCreateRechnung.Click += new System.EventHandler(this.btnCreateRechnung_Click);
            // 
            // datumkurzDataGridViewTextBoxColumn
            // 
            this.datumkurzDataGridViewTextBoxColumn.DataPropertyName = "Datum";
            this.datumkurzDataGridViewTextBoxColumn.HeaderText = "Datum";
            this.datumkurzDataGridViewTextBoxColumn.Name = "datumkurzDataGridViewTextBoxColumn";
            this.datumkurzDataGridViewTextBoxColumn.FillWeight = 30F;
            // 
            // notiztextkurzDataGridViewTextBoxColumn
            // 
            this.notiztextkurzDataGridViewTextBoxColumn.DataPropertyName = "Notiztext_kurz";
            this.notiztextkurzDataGridViewTextBoxColumn.HeaderText = "Notiz";
            this.notiztextkurzDataGridViewTextBoxColumn.Name = "notiztextkurzDataGridViewTextBoxColumn";
            // 
            // dgvNotizen
            // 
            this.dgvNotizen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.datumkurzDataGridViewTextBoxColumn,
                        this.notiztextkurzDataGridViewTextBoxColumn});
            this.dgvNotizen.AllowUserToAddRows = false;
            this.dgvNotizen.AllowUserToDeleteRows = false;
            this.dgvNotizen.AllowUserToResizeRows = false;
            this.dgvNotizen.AutoGenerateColumns = false;
            this.dgvNotizen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNotizen.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvNotizen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvNotizen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvNotizen.DataSource = this.notizenBindingSource;
            this.dgvNotizen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNotizen.MultiSelect = false;
            this.dgvNotizen.ReadOnly = true;
            this.dgvNotizen.RowHeadersVisible = false;
            this.dgvNotizen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNotizen.Name = "dgvNotizen";
            this.dgvNotizen.TabIndex = 0;
            this.dgvNotizen.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNotizen_CellDoubleClick);
            // 
            // pnlNotizen
            // 
            this.pnlNotizen.Controls.Add(this.schoPictureBox2);
            this.pnlNotizen.Controls.Add(this.btnAddNotiz);
            this.pnlNotizen.Controls.Add(this.btnEditNotiz);
            this.pnlNotizen.Controls.Add(this.btnDeleteNotiz);
            this.pnlNotizen.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNotizen.Name = "pnlNotizen";
            this.pnlNotizen.Size = new System.Drawing.Size(1068, 30);
            this.pnlNotizen.TabIndex = 1;
            // 
            // schoPictureBox2
            // 
            this.schoPictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.schoPictureBox2.Image = Grafik.symbNote;
            this.schoPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.schoPictureBox2.TabStop = false;
            this.schoPictureBox2.UACAffected = true;
            this.schoPictureBox2.Location = new System.Drawing.Point(4, 3);
            this.schoPictureBox2.Name = "schoPictureBox2";
            this.schoPictureBox2.Size = new System.Drawing.Size(24, 24);
            this.schoPictureBox2.TabIndex = 0;
            // 
            // btnAddNotiz
            // 
            this.btnAddNotiz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddNotiz.Image = Grafik.add;
            this.btnAddNotiz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnAddNotiz.TabStop = false;
            this.btnAddNotiz.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnAddNotiz, "TT_BTN_ADD");
            this.btnAddNotiz.Location = new System.Drawing.Point(40, 3);
            this.btnAddNotiz.Name = "btnAddNotiz";
            this.btnAddNotiz.Size = new System.Drawing.Size(24, 24);
            this.btnAddNotiz.TabIndex = 1;
            this.btnAddNotiz.Click += new System.EventHandler(this.schoPictureBox8_Click);
            // 
            // btnEditNotiz
            // 
            this.btnEditNotiz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditNotiz.Image = Grafik.edit;
            this.btnEditNotiz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnEditNotiz.TabStop = false;
            this.btnEditNotiz.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnEditNotiz, "TT_BTN_EDIT");
            this.btnEditNotiz.Location = new System.Drawing.Point(70, 3);
            this.btnEditNotiz.Name = "btnEditNotiz";
            this.btnEditNotiz.Size = new System.Drawing.Size(24, 24);
            this.btnEditNotiz.TabIndex = 2;
            this.btnEditNotiz.Click += new System.EventHandler(this.schoPictureBox9_Click);
            // 
            // btnDeleteNotiz
            // 
            this.btnDeleteNotiz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteNotiz.Image = Grafik.delete;
            this.btnDeleteNotiz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnDeleteNotiz.TabStop = false;
            this.btnDeleteNotiz.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnDeleteNotiz, "TT_BTN_DELETE");
            this.btnDeleteNotiz.Location = new System.Drawing.Point(100, 3);
            this.btnDeleteNotiz.Name = "btnDeleteNotiz";
            this.btnDeleteNotiz.Size = new System.Drawing.Size(24, 24);
            this.btnDeleteNotiz.TabIndex = 3;
            this.btnDeleteNotiz.Click += new System.EventHandler(this.btnDeleteNotiz_Click);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "gridImage";
            this.dataGridViewTextBoxColumn3.HeaderText = "Bild";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.FillWeight = 20F;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Beschreibung";
            this.dataGridViewTextBoxColumn2.HeaderText = "Beschreibung";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Speicherdatum";
            this.dataGridViewTextBoxColumn4.HeaderText = "Datum";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.FillWeight = 30F;
            // 
            // dgvBilder
            // 
            this.dgvBilder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.dataGridViewTextBoxColumn3,
                        this.dataGridViewTextBoxColumn2,
                        this.dataGridViewTextBoxColumn4});
            this.dgvBilder.AllowUserToAddRows = false;
            this.dgvBilder.AllowUserToDeleteRows = false;
            this.dgvBilder.AllowUserToResizeRows = false;
            this.dgvBilder.AutoGenerateColumns = false;
            this.dgvBilder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBilder.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvBilder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBilder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBilder.DataSource = this.bilderBindingSource;
            this.dgvBilder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBilder.MultiSelect = false;
            this.dgvBilder.ReadOnly = true;
            this.dgvBilder.RowHeadersVisible = false;
            this.dgvBilder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBilder.RowTemplate.Height = 24;
            this.dgvBilder.Name = "dgvBilder";
            this.dgvBilder.TabIndex = 0;
            this.dgvBilder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBilder_CellDoubleClick);
            // 
            // pnlBilder
            // 
            this.pnlBilder.Controls.Add(this.schoPictureBox3);
            this.pnlBilder.Controls.Add(this.btnAddBild);
            this.pnlBilder.Controls.Add(this.btnEditBild);
            this.pnlBilder.Controls.Add(this.btnDeleteBild);
            this.pnlBilder.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBilder.Name = "pnlBilder";
            this.pnlBilder.Size = new System.Drawing.Size(1068, 30);
            this.pnlBilder.TabIndex = 1;
            // 
            // schoPictureBox3
            // 
            this.schoPictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.schoPictureBox3.Image = Grafik.symbImage;
            this.schoPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.schoPictureBox3.TabStop = false;
            this.schoPictureBox3.UACAffected = true;
            this.schoPictureBox3.Location = new System.Drawing.Point(4, 3);
            this.schoPictureBox3.Name = "schoPictureBox3";
            this.schoPictureBox3.Size = new System.Drawing.Size(24, 24);
            this.schoPictureBox3.TabIndex = 0;
            // 
            // btnAddBild
            // 
            this.btnAddBild.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddBild.Image = Grafik.add;
            this.btnAddBild.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnAddBild.TabStop = false;
            this.btnAddBild.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnAddBild, "TT_BTN_ADD");
            this.btnAddBild.Location = new System.Drawing.Point(40, 3);
            this.btnAddBild.Name = "btnAddBild";
            this.btnAddBild.Size = new System.Drawing.Size(24, 24);
            this.btnAddBild.TabIndex = 1;
            this.btnAddBild.Click += new System.EventHandler(this.btnAddBild_Click);
            // 
            // btnEditBild
            // 
            this.btnEditBild.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditBild.Image = Grafik.edit;
            this.btnEditBild.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnEditBild.TabStop = false;
            this.btnEditBild.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnEditBild, "TT_BTN_EDIT");
            this.btnEditBild.Location = new System.Drawing.Point(70, 3);
            this.btnEditBild.Name = "btnEditBild";
            this.btnEditBild.Size = new System.Drawing.Size(24, 24);
            this.btnEditBild.TabIndex = 2;
            this.btnEditBild.Click += new System.EventHandler(this.btnEditBild_Click);
            // 
            // btnDeleteBild
            // 
            this.btnDeleteBild.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteBild.Image = Grafik.delete;
            this.btnDeleteBild.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnDeleteBild.TabStop = false;
            this.btnDeleteBild.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnDeleteBild, "TT_BTN_DELETE");
            this.btnDeleteBild.Location = new System.Drawing.Point(100, 3);
            this.btnDeleteBild.Name = "btnDeleteBild";
            this.btnDeleteBild.Size = new System.Drawing.Size(24, 24);
            this.btnDeleteBild.TabIndex = 3;
            this.btnDeleteBild.Click += new System.EventHandler(this.btnDeleteBild_Click);
            // 
            // gridImage
            // 
            this.gridImage.DataPropertyName = "extImage";
            this.gridImage.HeaderText = "Typ";
            this.gridImage.Name = "gridImage";
            this.gridImage.FillWeight = 10F;
            // 
            // beschreibungDataGridViewTextBoxColumn
            // 
            this.beschreibungDataGridViewTextBoxColumn.DataPropertyName = "Beschreibung";
            this.beschreibungDataGridViewTextBoxColumn.HeaderText = "Beschreibung";
            this.beschreibungDataGridViewTextBoxColumn.Name = "beschreibungDataGridViewTextBoxColumn";
            // 
            // dateiDataGridViewTextBoxColumn
            // 
            this.dateiDataGridViewTextBoxColumn.DataPropertyName = "DateiForDatagrid";
            this.dateiDataGridViewTextBoxColumn.HeaderText = "Datei";
            this.dateiDataGridViewTextBoxColumn.Name = "dateiDataGridViewTextBoxColumn";
            // 
            // speicherdatumDataGridViewTextBoxColumn
            // 
            this.speicherdatumDataGridViewTextBoxColumn.DataPropertyName = "Speicherdatum";
            this.speicherdatumDataGridViewTextBoxColumn.HeaderText = "Datum";
            this.speicherdatumDataGridViewTextBoxColumn.Name = "speicherdatumDataGridViewTextBoxColumn";
            this.speicherdatumDataGridViewTextBoxColumn.FillWeight = 30F;
            // 
            // dgvDokumente
            // 
            this.dgvDokumente.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.gridImage,
                        this.beschreibungDataGridViewTextBoxColumn,
                        this.dateiDataGridViewTextBoxColumn,
                        this.speicherdatumDataGridViewTextBoxColumn});
            this.dgvDokumente.AllowUserToAddRows = false;
            this.dgvDokumente.AllowUserToDeleteRows = false;
            this.dgvDokumente.AllowUserToResizeRows = false;
            this.dgvDokumente.AutoGenerateColumns = false;
            this.dgvDokumente.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDokumente.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvDokumente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDokumente.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDokumente.DataSource = this.DokumentBindingSource;
            this.dgvDokumente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDokumente.MultiSelect = false;
            this.dgvDokumente.ReadOnly = true;
            this.dgvDokumente.RowHeadersVisible = false;
            this.dgvDokumente.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDokumente.Name = "dgvDokumente";
            this.dgvDokumente.TabIndex = 0;
            this.dgvDokumente.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDokumente_CellDoubleClick);
            // 
            // pnlDoks
            // 
            this.pnlDoks.Controls.Add(this.schoPictureBox5);
            this.pnlDoks.Controls.Add(this.btnAddDokument);
            this.pnlDoks.Controls.Add(this.btnEditDokument);
            this.pnlDoks.Controls.Add(this.btnDeleteDokument);
            this.pnlDoks.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDoks.Name = "pnlDoks";
            this.pnlDoks.Size = new System.Drawing.Size(1068, 30);
            this.pnlDoks.TabIndex = 1;
            // 
            // schoPictureBox5
            // 
            this.schoPictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.schoPictureBox5.Image = Grafik.symbDokumente;
            this.schoPictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.schoPictureBox5.TabStop = false;
            this.schoPictureBox5.UACAffected = true;
            this.schoPictureBox5.Location = new System.Drawing.Point(4, 3);
            this.schoPictureBox5.Name = "schoPictureBox5";
            this.schoPictureBox5.Size = new System.Drawing.Size(24, 24);
            this.schoPictureBox5.TabIndex = 0;
            // 
            // btnAddDokument
            // 
            this.btnAddDokument.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDokument.Image = Grafik.add;
            this.btnAddDokument.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnAddDokument.TabStop = false;
            this.btnAddDokument.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnAddDokument, "TT_BTN_ADD");
            this.btnAddDokument.Location = new System.Drawing.Point(40, 3);
            this.btnAddDokument.Name = "btnAddDokument";
            this.btnAddDokument.Size = new System.Drawing.Size(24, 24);
            this.btnAddDokument.TabIndex = 1;
            this.btnAddDokument.Click += new System.EventHandler(this.btnAddDokument_Click);
            // 
            // btnEditDokument
            // 
            this.btnEditDokument.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditDokument.Image = Grafik.edit;
            this.btnEditDokument.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnEditDokument.TabStop = false;
            this.btnEditDokument.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnEditDokument, "TT_BTN_EDIT");
            this.btnEditDokument.Location = new System.Drawing.Point(70, 3);
            this.btnEditDokument.Name = "btnEditDokument";
            this.btnEditDokument.Size = new System.Drawing.Size(24, 24);
            this.btnEditDokument.TabIndex = 2;
            this.btnEditDokument.Click += new System.EventHandler(this.btnEditDokument_Click);
            // 
            // btnDeleteDokument
            // 
            this.btnDeleteDokument.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteDokument.Image = Grafik.delete;
            this.btnDeleteDokument.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnDeleteDokument.TabStop = false;
            this.btnDeleteDokument.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnDeleteDokument, "TT_BTN_DELETE");
            this.btnDeleteDokument.Location = new System.Drawing.Point(100, 3);
            this.btnDeleteDokument.Name = "btnDeleteDokument";
            this.btnDeleteDokument.Size = new System.Drawing.Size(24, 24);
            this.btnDeleteDokument.TabIndex = 3;
            this.btnDeleteDokument.Click += new System.EventHandler(this.btnDeleteDokument_Click);
            // 
            // FormularName
            // 
            this.FormularName.DataPropertyName = "FormularTyp";
            this.FormularName.HeaderText = "Typ";
            this.FormularName.Name = "FormularName";
            this.FormularName.FillWeight = 30F;
            // 
            // formularNameDataGridViewTextBoxColumn
            // 
            this.formularNameDataGridViewTextBoxColumn.DataPropertyName = "FormularName";
            this.formularNameDataGridViewTextBoxColumn.HeaderText = "Bezeichnung";
            this.formularNameDataGridViewTextBoxColumn.Name = "formularNameDataGridViewTextBoxColumn";
            // 
            // anlegDatumDataGridViewTextBoxColumn
            // 
            this.anlegDatumDataGridViewTextBoxColumn.DataPropertyName = "AnlegDatum";
            this.anlegDatumDataGridViewTextBoxColumn.HeaderText = "Datum";
            this.anlegDatumDataGridViewTextBoxColumn.Name = "anlegDatumDataGridViewTextBoxColumn";
            // 
            // pgvFormulare
            // 
            this.pgvFormulare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.FormularName,
                        this.formularNameDataGridViewTextBoxColumn,
                        this.anlegDatumDataGridViewTextBoxColumn});
            this.pgvFormulare.AllowUserToAddRows = false;
            this.pgvFormulare.AllowUserToDeleteRows = false;
            this.pgvFormulare.AllowUserToResizeRows = false;
            this.pgvFormulare.AutoGenerateColumns = false;
            this.pgvFormulare.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.pgvFormulare.BackgroundColor = System.Drawing.SystemColors.Control;
            this.pgvFormulare.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pgvFormulare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.pgvFormulare.DataSource = this.formulareBindingSource;
            this.pgvFormulare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgvFormulare.MultiSelect = false;
            this.pgvFormulare.ReadOnly = true;
            this.pgvFormulare.RowHeadersVisible = false;
            this.pgvFormulare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pgvFormulare.Name = "pgvFormulare";
            this.pgvFormulare.TabIndex = 0;
            this.pgvFormulare.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pgvFormulare_CellDoubleClick);
            // 
            // pnlFormulare
            // 
            this.pnlFormulare.Controls.Add(this.schoPictureBox4);
            this.pnlFormulare.Controls.Add(this.btnAddFormular);
            this.pnlFormulare.Controls.Add(this.btnEditFormular);
            this.pnlFormulare.Controls.Add(this.btnDeleteFormular);
            this.pnlFormulare.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFormulare.Name = "pnlFormulare";
            this.pnlFormulare.Size = new System.Drawing.Size(1068, 30);
            this.pnlFormulare.TabIndex = 1;
            // 
            // schoPictureBox4
            // 
            this.schoPictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.schoPictureBox4.Image = Grafik.symbDokumente;
            this.schoPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.schoPictureBox4.TabStop = false;
            this.schoPictureBox4.UACAffected = true;
            this.schoPictureBox4.Location = new System.Drawing.Point(4, 3);
            this.schoPictureBox4.Name = "schoPictureBox4";
            this.schoPictureBox4.Size = new System.Drawing.Size(24, 24);
            this.schoPictureBox4.TabIndex = 0;
            // 
            // btnAddFormular
            // 
            this.btnAddFormular.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddFormular.Image = Grafik.add;
            this.btnAddFormular.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnAddFormular.TabStop = false;
            this.btnAddFormular.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnAddFormular, "TT_BTN_ADD");
            this.btnAddFormular.Location = new System.Drawing.Point(40, 3);
            this.btnAddFormular.Name = "btnAddFormular";
            this.btnAddFormular.Size = new System.Drawing.Size(24, 24);
            this.btnAddFormular.TabIndex = 1;
            this.btnAddFormular.Click += new System.EventHandler(this.btnAddDaten_Click);
            // 
            // btnEditFormular
            // 
            this.btnEditFormular.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditFormular.Image = Grafik.edit;
            this.btnEditFormular.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnEditFormular.TabStop = false;
            this.btnEditFormular.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnEditFormular, "TT_BTN_EDIT");
            this.btnEditFormular.Location = new System.Drawing.Point(70, 3);
            this.btnEditFormular.Name = "btnEditFormular";
            this.btnEditFormular.Size = new System.Drawing.Size(24, 24);
            this.btnEditFormular.TabIndex = 2;
            this.btnEditFormular.Click += new System.EventHandler(this.btnEditDaten_Click);
            // 
            // btnDeleteFormular
            // 
            this.btnDeleteFormular.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteFormular.Image = Grafik.delete;
            this.btnDeleteFormular.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnDeleteFormular.TabStop = false;
            this.btnDeleteFormular.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnDeleteFormular, "TT_BTN_DELETE");
            this.btnDeleteFormular.Location = new System.Drawing.Point(100, 3);
            this.btnDeleteFormular.Name = "btnDeleteFormular";
            this.btnDeleteFormular.Size = new System.Drawing.Size(24, 24);
            this.btnDeleteFormular.TabIndex = 3;
            this.btnDeleteFormular.Click += new System.EventHandler(this.btnDeleteDaten_Click);
            // 
            // belegNrDataGridViewTextBoxColumn
            // 
            this.belegNrDataGridViewTextBoxColumn.DataPropertyName = "BelegNr";
            this.belegNrDataGridViewTextBoxColumn.HeaderText = "Beleg_Nr";
            this.belegNrDataGridViewTextBoxColumn.Name = "belegNrDataGridViewTextBoxColumn";
            // 
            // freieBelegNrDataGridViewTextBoxColumn
            // 
            this.freieBelegNrDataGridViewTextBoxColumn.DataPropertyName = "freieBelegNr";
            this.freieBelegNrDataGridViewTextBoxColumn.HeaderText = "Freie_Nr";
            this.freieBelegNrDataGridViewTextBoxColumn.Name = "freieBelegNrDataGridViewTextBoxColumn";
            // 
            // belegArtDataGridViewTextBoxColumn
            // 
            this.belegArtDataGridViewTextBoxColumn.DataPropertyName = "BelegArtDisplay";
            this.belegArtDataGridViewTextBoxColumn.HeaderText = "Beleg_Art";
            this.belegArtDataGridViewTextBoxColumn.Name = "belegArtDataGridViewTextBoxColumn";
            // 
            // belegDatumDataGridViewTextBoxColumn
            // 
            this.belegDatumDataGridViewTextBoxColumn.DataPropertyName = "BelegDatum";
            this.belegDatumDataGridViewTextBoxColumn.HeaderText = "Beleg_Datum";
            this.belegDatumDataGridViewTextBoxColumn.Name = "belegDatumDataGridViewTextBoxColumn";
            // 
            // Namekomplett
            // 
            this.Namekomplett.DataPropertyName = "Empfaenger_komplett";
            this.Namekomplett.HeaderText = "Kunde";
            this.Namekomplett.Name = "Namekomplett";
            this.Namekomplett.FillWeight = 200F;
            // 
            // Gesamtpreis_netto
            // 
            this.Gesamtpreis_netto.DataPropertyName = "Gesamtpreis_netto";
            this.Gesamtpreis_netto.HeaderText = "Netto";
            this.Gesamtpreis_netto.Name = "Gesamtpreis_netto";
            this.Gesamtpreis_netto.DefaultCellStyle.Format = "N2";
            // 
            // Gesamtpreis_brutto
            // 
            this.Gesamtpreis_brutto.DataPropertyName = "Gesamtpreis_brutto";
            this.Gesamtpreis_brutto.HeaderText = "Bruttopreis";
            this.Gesamtpreis_brutto.Name = "Gesamtpreis_brutto";
            this.Gesamtpreis_brutto.DefaultCellStyle.Format = "N2";
            // 
            // ZusatzFeld1
            // 
            this.ZusatzFeld1.DataPropertyName = "ZusatzFeld1";
            this.ZusatzFeld1.HeaderText = "Zusatzinfo";
            this.ZusatzFeld1.Name = "ZusatzFeld1";
            // 
            // Storno
            // 
            this.Storno.DataPropertyName = "Storno";
            this.Storno.HeaderText = "Storno";
            this.Storno.Name = "Storno";
            this.Storno.FillWeight = 30F;
            // 
            // gebuchtDataGridViewCheckBoxColumn
            // 
            this.gebuchtDataGridViewCheckBoxColumn.DataPropertyName = "Gebucht";
            this.gebuchtDataGridViewCheckBoxColumn.HeaderText = "Gebucht";
            this.gebuchtDataGridViewCheckBoxColumn.Name = "gebuchtDataGridViewCheckBoxColumn";
            this.gebuchtDataGridViewCheckBoxColumn.FillWeight = 30F;
            // 
            // dgvBelege
            // 
            this.dgvBelege.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.belegNrDataGridViewTextBoxColumn,
                        this.freieBelegNrDataGridViewTextBoxColumn,
                        this.belegArtDataGridViewTextBoxColumn,
                        this.belegDatumDataGridViewTextBoxColumn,
                        this.Namekomplett,
                        this.Gesamtpreis_netto,
                        this.Gesamtpreis_brutto,
                        this.ZusatzFeld1,
                        this.Storno,
                        this.gebuchtDataGridViewCheckBoxColumn});
            this.dgvBelege.AllowUserToAddRows = false;
            this.dgvBelege.AllowUserToDeleteRows = false;
            this.dgvBelege.AllowUserToResizeRows = false;
            this.dgvBelege.AutoGenerateColumns = false;
            this.dgvBelege.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBelege.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvBelege.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBelege.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBelege.DataSource = this.belegBindingSource;
            this.dgvBelege.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBelege.MultiSelect = false;
            this.dgvBelege.ReadOnly = true;
            this.dgvBelege.RowHeadersVisible = false;
            this.dgvBelege.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBelege.Name = "dgvBelege";
            this.dgvBelege.TabIndex = 0;
            this.dgvBelege.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBelege_CellDoubleClick);
            // 
            // pnlBelege
            // 
            this.pnlBelege.Controls.Add(this.schoPictureBox6);
            this.pnlBelege.Controls.Add(this.btnAddBeleg);
            this.pnlBelege.Controls.Add(this.btnEditBeleg);
            this.pnlBelege.Controls.Add(this.btnDeleteBeleg);
            this.pnlBelege.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBelege.Name = "pnlBelege";
            this.pnlBelege.Size = new System.Drawing.Size(1068, 30);
            this.pnlBelege.TabIndex = 1;
            // 
            // schoPictureBox6
            // 
            this.schoPictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.schoPictureBox6.Image = Grafik.symbAngebot;
            this.schoPictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.schoPictureBox6.TabStop = false;
            this.schoPictureBox6.UACAffected = true;
            this.schoPictureBox6.Location = new System.Drawing.Point(4, 3);
            this.schoPictureBox6.Name = "schoPictureBox6";
            this.schoPictureBox6.Size = new System.Drawing.Size(24, 24);
            this.schoPictureBox6.TabIndex = 0;
            // 
            // btnAddBeleg
            // 
            this.btnAddBeleg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddBeleg.Image = Grafik.add;
            this.btnAddBeleg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnAddBeleg.TabStop = false;
            this.btnAddBeleg.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnAddBeleg, "TT_BTN_ADD");
            this.btnAddBeleg.Location = new System.Drawing.Point(40, 3);
            this.btnAddBeleg.Name = "btnAddBeleg";
            this.btnAddBeleg.Size = new System.Drawing.Size(24, 24);
            this.btnAddBeleg.TabIndex = 1;
            this.btnAddBeleg.Click += new System.EventHandler(this.btnAddBeleg_Click);
            // 
            // btnEditBeleg
            // 
            this.btnEditBeleg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditBeleg.Image = Grafik.edit;
            this.btnEditBeleg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnEditBeleg.TabStop = false;
            this.btnEditBeleg.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnEditBeleg, "TT_BTN_EDIT");
            this.btnEditBeleg.Location = new System.Drawing.Point(70, 3);
            this.btnEditBeleg.Name = "btnEditBeleg";
            this.btnEditBeleg.Size = new System.Drawing.Size(24, 24);
            this.btnEditBeleg.TabIndex = 2;
            this.btnEditBeleg.Click += new System.EventHandler(this.btnEditBeleg_Click);
            // 
            // btnDeleteBeleg
            // 
            this.btnDeleteBeleg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteBeleg.Image = Grafik.delete;
            this.btnDeleteBeleg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnDeleteBeleg.TabStop = false;
            this.btnDeleteBeleg.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnDeleteBeleg, "TT_BTN_DELETE");
            this.btnDeleteBeleg.Location = new System.Drawing.Point(100, 3);
            this.btnDeleteBeleg.Name = "btnDeleteBeleg";
            this.btnDeleteBeleg.Size = new System.Drawing.Size(24, 24);
            this.btnDeleteBeleg.TabIndex = 3;
            this.btnDeleteBeleg.Click += new System.EventHandler(this.btnDeleteBeleg_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "TerminInfo";
            this.dataGridViewTextBoxColumn1.HeaderText = "TerminInfo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // betreffDataGridViewTextBoxColumn1
            // 
            this.betreffDataGridViewTextBoxColumn1.DataPropertyName = "Betreff";
            this.betreffDataGridViewTextBoxColumn1.HeaderText = "Betreff";
            this.betreffDataGridViewTextBoxColumn1.Name = "betreffDataGridViewTextBoxColumn1";
            // 
            // dgvTermineListe
            // 
            this.dgvTermineListe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.dataGridViewTextBoxColumn1,
                        this.betreffDataGridViewTextBoxColumn1});
            this.dgvTermineListe.AllowUserToAddRows = false;
            this.dgvTermineListe.AllowUserToDeleteRows = false;
            this.dgvTermineListe.AllowUserToResizeRows = false;
            this.dgvTermineListe.AutoGenerateColumns = false;
            this.dgvTermineListe.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTermineListe.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvTermineListe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTermineListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTermineListe.DataSource = this.TermineBindingSource;
            this.dgvTermineListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTermineListe.MultiSelect = false;
            this.dgvTermineListe.ReadOnly = true;
            this.dgvTermineListe.RowHeadersVisible = false;
            this.dgvTermineListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTermineListe.Name = "dgvTermineListe";
            this.dgvTermineListe.TabIndex = 0;
            this.dgvTermineListe.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTermineListe_CellDoubleClick);
            // 
            // pnlTerms
            // 
            this.pnlTerms.Controls.Add(this.schoPictureBox11);
            this.pnlTerms.Controls.Add(this.btnAddTerm);
            this.pnlTerms.Controls.Add(this.btnEditTerm);
            this.pnlTerms.Controls.Add(this.btnDeleteTerm);
            this.pnlTerms.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTerms.Name = "pnlTerms";
            this.pnlTerms.Size = new System.Drawing.Size(1068, 30);
            this.pnlTerms.TabIndex = 1;
            // 
            // schoPictureBox11
            // 
            this.schoPictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.schoPictureBox11.Image = Grafik.symbTermine;
            this.schoPictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.schoPictureBox11.TabStop = false;
            this.schoPictureBox11.UACAffected = true;
            this.schoPictureBox11.Location = new System.Drawing.Point(4, 3);
            this.schoPictureBox11.Name = "schoPictureBox11";
            this.schoPictureBox11.Size = new System.Drawing.Size(24, 24);
            this.schoPictureBox11.TabIndex = 0;
            // 
            // btnAddTerm
            // 
            this.btnAddTerm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddTerm.Image = Grafik.add;
            this.btnAddTerm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnAddTerm.TabStop = false;
            this.btnAddTerm.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnAddTerm, "TT_BTN_ADD");
            this.btnAddTerm.Location = new System.Drawing.Point(40, 3);
            this.btnAddTerm.Name = "btnAddTerm";
            this.btnAddTerm.Size = new System.Drawing.Size(24, 24);
            this.btnAddTerm.TabIndex = 1;
            this.btnAddTerm.Click += new System.EventHandler(this.btnAddTerm_Click);
            // 
            // btnEditTerm
            // 
            this.btnEditTerm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditTerm.Image = Grafik.edit;
            this.btnEditTerm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnEditTerm.TabStop = false;
            this.btnEditTerm.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnEditTerm, "TT_BTN_EDIT");
            this.btnEditTerm.Location = new System.Drawing.Point(70, 3);
            this.btnEditTerm.Name = "btnEditTerm";
            this.btnEditTerm.Size = new System.Drawing.Size(24, 24);
            this.btnEditTerm.TabIndex = 2;
            this.btnEditTerm.Click += new System.EventHandler(this.btnEditTerm_Click);
            // 
            // btnDeleteTerm
            // 
            this.btnDeleteTerm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteTerm.Image = Grafik.delete;
            this.btnDeleteTerm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnDeleteTerm.TabStop = false;
            this.btnDeleteTerm.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnDeleteTerm, "TT_BTN_DELETE");
            this.btnDeleteTerm.Location = new System.Drawing.Point(100, 3);
            this.btnDeleteTerm.Name = "btnDeleteTerm";
            this.btnDeleteTerm.Size = new System.Drawing.Size(24, 24);
            this.btnDeleteTerm.TabIndex = 3;
            this.btnDeleteTerm.Click += new System.EventHandler(this.btnDeleteTerm_Click);
            // 
            // transparentLabel12
            // 
            this.transparentLabel12.AutoSize = true;
            this.transparentLabel12.ClickThrough = false;
            this.transparentLabel12.NoTranslate = false;
            this.transparentLabel12.OverWriteEnabled = false;
            this.transparentLabel12.Location = new System.Drawing.Point(10, 16);
            this.transparentLabel12.Name = "transparentLabel12";
            this.transparentLabel12.TabIndex = 0;
            this.transparentLabel12.Text = "BSM_EMPFOHLEN";
            // 
            // chx_calbelor
            // 
            this.chx_calbelor.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.projektBindingSource, "Calbelor_checked", true));
            this.chx_calbelor.Location = new System.Drawing.Point(170, 12);
            this.chx_calbelor.Name = "chx_calbelor";
            this.chx_calbelor.Size = new System.Drawing.Size(20, 20);
            this.chx_calbelor.TabIndex = 1;
            // 
            // txtCALBELOR_empfohlen
            // 
            this.txtCALBELOR_empfohlen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "Calbelor_Name", true));
            this.txtCALBELOR_empfohlen.Location = new System.Drawing.Point(196, 12);
            this.txtCALBELOR_empfohlen.Name = "txtCALBELOR_empfohlen";
            this.txtCALBELOR_empfohlen.Size = new System.Drawing.Size(300, 20);
            this.txtCALBELOR_empfohlen.TabIndex = 2;
            // 
            // btnCalbelorSuche
            // 
            this.btnCalbelorSuche.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalbelorSuche.Image = Grafik.search;
            this.btnCalbelorSuche.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnCalbelorSuche.TabStop = false;
            this.btnCalbelorSuche.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnCalbelorSuche, "CALBELORSUCHE");
            this.btnCalbelorSuche.Location = new System.Drawing.Point(502, 10);
            this.btnCalbelorSuche.Name = "btnCalbelorSuche";
            this.btnCalbelorSuche.Size = new System.Drawing.Size(24, 24);
            this.btnCalbelorSuche.TabIndex = 3;
            this.btnCalbelorSuche.Click += new System.EventHandler(this.btnCalbelorSuche_Click);
            // 
            // btnResetCALBELOR
            // 
            this.btnResetCALBELOR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetCALBELOR.Image = Grafik.delete;
            this.btnResetCALBELOR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnResetCALBELOR.TabStop = false;
            this.btnResetCALBELOR.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnResetCALBELOR, "TT_BTN_CLEAR");
            this.btnResetCALBELOR.Location = new System.Drawing.Point(530, 10);
            this.btnResetCALBELOR.Name = "btnResetCALBELOR";
            this.btnResetCALBELOR.Size = new System.Drawing.Size(24, 24);
            this.btnResetCALBELOR.TabIndex = 4;
            this.btnResetCALBELOR.Click += new System.EventHandler(this.btnResetCALBELOR_Click);
            // 
            // transparentLabel11
            // 
            this.transparentLabel11.AutoSize = true;
            this.transparentLabel11.ClickThrough = false;
            this.transparentLabel11.NoTranslate = false;
            this.transparentLabel11.OverWriteEnabled = false;
            this.transparentLabel11.Location = new System.Drawing.Point(10, 46);
            this.transparentLabel11.Name = "transparentLabel11";
            this.transparentLabel11.TabIndex = 5;
            this.transparentLabel11.Text = "BSM_ZUSTAENDIG";
            // 
            // chx_calbelor_zustaendig
            // 
            this.chx_calbelor_zustaendig.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.projektBindingSource, "Calbelor_Zustaendig_checked", true));
            this.chx_calbelor_zustaendig.Location = new System.Drawing.Point(170, 42);
            this.chx_calbelor_zustaendig.Name = "chx_calbelor_zustaendig";
            this.chx_calbelor_zustaendig.Size = new System.Drawing.Size(20, 20);
            this.chx_calbelor_zustaendig.TabIndex = 6;
            // 
            // txtCALBELOR_zustaendig
            // 
            this.txtCALBELOR_zustaendig.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "Calbelor_Zustaendig_Name", true));
            this.txtCALBELOR_zustaendig.Location = new System.Drawing.Point(196, 42);
            this.txtCALBELOR_zustaendig.Name = "txtCALBELOR_zustaendig";
            this.txtCALBELOR_zustaendig.Size = new System.Drawing.Size(300, 20);
            this.txtCALBELOR_zustaendig.TabIndex = 7;
            // 
            // btnCalbelorSuche_zustaendig
            // 
            this.btnCalbelorSuche_zustaendig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalbelorSuche_zustaendig.Image = Grafik.search;
            this.btnCalbelorSuche_zustaendig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnCalbelorSuche_zustaendig.TabStop = false;
            this.btnCalbelorSuche_zustaendig.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnCalbelorSuche_zustaendig, "CALBELORSUCHE");
            this.btnCalbelorSuche_zustaendig.Location = new System.Drawing.Point(502, 40);
            this.btnCalbelorSuche_zustaendig.Name = "btnCalbelorSuche_zustaendig";
            this.btnCalbelorSuche_zustaendig.Size = new System.Drawing.Size(24, 24);
            this.btnCalbelorSuche_zustaendig.TabIndex = 8;
            this.btnCalbelorSuche_zustaendig.Click += new System.EventHandler(this.btnCalbelorSuche_zustaendig_Click);
            // 
            // btnResetBSMzustaendig
            // 
            this.btnResetBSMzustaendig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetBSMzustaendig.Image = Grafik.delete;
            this.btnResetBSMzustaendig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnResetBSMzustaendig.TabStop = false;
            this.btnResetBSMzustaendig.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnResetBSMzustaendig, "TT_BTN_CLEAR");
            this.btnResetBSMzustaendig.Location = new System.Drawing.Point(530, 40);
            this.btnResetBSMzustaendig.Name = "btnResetBSMzustaendig";
            this.btnResetBSMzustaendig.Size = new System.Drawing.Size(24, 24);
            this.btnResetBSMzustaendig.TabIndex = 9;
            this.btnResetBSMzustaendig.Click += new System.EventHandler(this.btnResetBSMzustaendig_Click);
            // 
            // transparentLabel13
            // 
            this.transparentLabel13.AutoSize = true;
            this.transparentLabel13.ClickThrough = false;
            this.transparentLabel13.NoTranslate = false;
            this.transparentLabel13.OverWriteEnabled = false;
            this.transparentLabel13.Location = new System.Drawing.Point(10, 76);
            this.transparentLabel13.Name = "transparentLabel13";
            this.transparentLabel13.TabIndex = 10;
            this.transparentLabel13.Text = "HEIZUNGSFIRMA";
            // 
            // chx_heizungsfirma
            // 
            this.chx_heizungsfirma.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.projektBindingSource, "Heizungsfirma_checked", true));
            this.chx_heizungsfirma.Location = new System.Drawing.Point(170, 72);
            this.chx_heizungsfirma.Name = "chx_heizungsfirma";
            this.chx_heizungsfirma.Size = new System.Drawing.Size(20, 20);
            this.chx_heizungsfirma.TabIndex = 11;
            // 
            // schoTextBox3
            // 
            this.schoTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "Heizungsfirma_Name", true));
            this.schoTextBox3.Location = new System.Drawing.Point(196, 72);
            this.schoTextBox3.Name = "schoTextBox3";
            this.schoTextBox3.Size = new System.Drawing.Size(300, 20);
            this.schoTextBox3.TabIndex = 12;
            // 
            // btnHeizungsfirma
            // 
            this.btnHeizungsfirma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHeizungsfirma.Image = Grafik.btn_small_kunden;
            this.btnHeizungsfirma.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnHeizungsfirma.TabStop = false;
            this.btnHeizungsfirma.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnHeizungsfirma, "KUNDEN");
            this.btnHeizungsfirma.Location = new System.Drawing.Point(502, 70);
            this.btnHeizungsfirma.Name = "btnHeizungsfirma";
            this.btnHeizungsfirma.Size = new System.Drawing.Size(24, 24);
            this.btnHeizungsfirma.TabIndex = 13;
            this.btnHeizungsfirma.Click += new System.EventHandler(this.btnHeizungsfirma_Click);
            // 
            // btnDeleteHeizungsfirma
            // 
            this.btnDeleteHeizungsfirma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteHeizungsfirma.Image = Grafik.delete;
            this.btnDeleteHeizungsfirma.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnDeleteHeizungsfirma.TabStop = false;
            this.btnDeleteHeizungsfirma.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnDeleteHeizungsfirma, "TT_BTN_CLEAR");
            this.btnDeleteHeizungsfirma.Location = new System.Drawing.Point(530, 70);
            this.btnDeleteHeizungsfirma.Name = "btnDeleteHeizungsfirma";
            this.btnDeleteHeizungsfirma.Size = new System.Drawing.Size(24, 24);
            this.btnDeleteHeizungsfirma.TabIndex = 14;
            this.btnDeleteHeizungsfirma.Click += new System.EventHandler(this.btnDeleteHeizungsfirma_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = Grafik.indicator_neutral;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Location = new System.Drawing.Point(720, 624);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 28);
            this.pictureBox1.TabIndex = 5;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.UACAffected = true;
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Location = new System.Drawing.Point(770, 626);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(150, 23);
            this.btnReset.TabIndex = 6;
            this.btnReset.Text = "ZURUECKSETZEN";
            this.btnReset.Click += new System.EventHandler(this.schoButton2_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.UACAffected = true;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(930, 626);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(150, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "SPEICHERN";
            this.btnSave.Click += new System.EventHandler(this.schoButton1_Click);
            // 
            // projektEditPritalix
            // 
            this.Controls.Add(this.grpProjekt);
            this.Controls.Add(this.gbProjektadresse);
            this.Controls.Add(this.schoGroupBox1);
            this.Controls.Add(this.pnlLieferantenDaten);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MinimumSize = new System.Drawing.Size(1092, 660);
            this.Size = new System.Drawing.Size(1092, 660);
            this.Name = "projektEditPritalix";
            this.Load += new System.EventHandler(this.projektEdit_Load);
            this.Shown += new System.EventHandler(this.projektEdit_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.projektBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kundenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notizenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bilderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TermineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.belegBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formulareBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calbelorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empfehlerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeistungenbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LieferantbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeineDaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotizen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddNotiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditNotiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteNotiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBilder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddBild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditBild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteBild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDokumente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDokument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditDokument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteDokument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgvFormulare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddFormular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditFormular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteFormular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBelege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddBeleg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditBeleg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteBeleg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTermineListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCalbelorSuche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnResetCALBELOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCalbelorSuche_zustaendig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnResetBSMzustaendig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHeizungsfirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteHeizungsfirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlTerms.ResumeLayout(false);
            this.pnlTerms.PerformLayout();
            this.pnlBelege.ResumeLayout(false);
            this.pnlBelege.PerformLayout();
            this.pnlFormulare.ResumeLayout(false);
            this.pnlFormulare.PerformLayout();
            this.pnlDoks.ResumeLayout(false);
            this.pnlDoks.PerformLayout();
            this.pnlBilder.ResumeLayout(false);
            this.pnlBilder.PerformLayout();
            this.pnlNotizen.ResumeLayout(false);
            this.pnlNotizen.PerformLayout();
            this.tabLeistungsVerlauf.ResumeLayout(false);
            this.splitRight.Panel1.ResumeLayout(false);
            this.splitRight.Panel2.ResumeLayout(false);
            this.splitRight.ResumeLayout(false);
            this.panelDoubleBuffered8.ResumeLayout(false);
            this.panelDoubleBuffered8.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pnlHinterTab.ResumeLayout(false);
            this.pnlHinterTab.PerformLayout();
            this.tpSonstiges.ResumeLayout(false);
            this.tpSonstiges.PerformLayout();
            this.tpTermine.ResumeLayout(false);
            this.tpTermine.PerformLayout();
            this.tpBelege.ResumeLayout(false);
            this.tpBelege.PerformLayout();
            this.tpFormulare.ResumeLayout(false);
            this.tpFormulare.PerformLayout();
            this.tpDokumente.ResumeLayout(false);
            this.tpDokumente.PerformLayout();
            this.tpBilder.ResumeLayout(false);
            this.tpBilder.PerformLayout();
            this.tpNotizen.ResumeLayout(false);
            this.tpNotizen.PerformLayout();
            this.tpLeistungen.ResumeLayout(false);
            this.tpLeistungen.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.pnlLieferantenDaten.ResumeLayout(false);
            this.pnlLieferantenDaten.PerformLayout();
            this.schoGroupBox1.ResumeLayout(false);
            this.schoGroupBox1.PerformLayout();
            this.gbProjektadresse.ResumeLayout(false);
            this.gbProjektadresse.PerformLayout();
            this.grpProjekt.ResumeLayout(false);
            this.grpProjekt.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

