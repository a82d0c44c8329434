using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    partial class projektEdit
    {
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
            this.languageTooltip1 = new languageTooltip();
            this.grpProjekt = new SchoGroupBox();
            this.lblProjektname = new transparentLabel();
            this.txtProjektname = new SchoTextBox();
            this.transparentLabel9 = new transparentLabel();
            this.lblProjektnummer = new transparentLabel();
            this.transparentLabel5 = new transparentLabel();
            this.lblProjektId = new transparentLabel();
            this.transparentLabel8 = new transparentLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.transparentLabel7 = new transparentLabel();
            this.jalrolorTextBox7 = new SchoTextBox();
            this.transparentLabel4 = new transparentLabel();
            this.cmbStatus = new SchoCombobox();
            this.gbMitte = new SchoGroupBox();
            this.transparentLabel1 = new transparentLabel();
            this.jalrolorTextBox1 = new SchoTextBox();
            this.transparentLabel2 = new transparentLabel();
            this.jalrolorTextBox2 = new SchoTextBox();
            this.transparentLabel3 = new transparentLabel();
            this.btnKundeWaehlen = new SchoButton();
            this.btnOpenKunde = new SchoButton();
            this.gbProjektadresse = new SchoGroupBox();
            this.txtAnschrift1 = new SchoTextBox();
            this.txtAnschrift2 = new SchoTextBox();
            this.txtAnschrift3neu = new ortplzbox.plzbox();
            this.jalrolorPictureBox10 = new SchoPictureBox();
            this.startTerminDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TerminInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endTerminDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.betreffDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTermine = new SchoPanel();
            this.dgvTermineRechts = new pagingGridView();
            this.jalrolorPictureBox1 = new SchoPictureBox();
            this.btnAddTermin = new SchoPictureBox();
            this.btnEditTermin = new SchoPictureBox();
            this.btnDeleteTermin = new SchoPictureBox();
            this.notiztextkurzDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelDoubleBuffered1 = new PanelDoubleBuffered();
            this.dgvNotizenRechts = new pagingGridView();
            this.tabControl = new SchoTabControl();
            this.tpNotizen = new System.Windows.Forms.TabPage();
            this.tpBilder = new System.Windows.Forms.TabPage();
            this.tpDokumente = new System.Windows.Forms.TabPage();
            this.tpFormulare = new System.Windows.Forms.TabPage();
            this.tpBelege = new System.Windows.Forms.TabPage();
            this.tpTermine = new System.Windows.Forms.TabPage();
            this.tpSonstiges = new System.Windows.Forms.TabPage();
            this.datumkurzDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notiztextkurzDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNotizen = new pagingGridView();
            this.pnlNotizen = new PanelDoubleBuffered();
            this.jalrolorPictureBox2 = new SchoPictureBox();
            this.btnAddNotiz = new SchoPictureBox();
            this.btnEditNotiz = new SchoPictureBox();
            this.btnDeleteNotiz = new SchoPictureBox();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBilder = new pagingGridView();
            this.pnlBilder = new PanelDoubleBuffered();
            this.jalrolorPictureBox3 = new SchoPictureBox();
            this.btnAddBild = new SchoPictureBox();
            this.btnEditBild = new SchoPictureBox();
            this.btnDeleteBild = new SchoPictureBox();
            this.gridImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.beschreibungDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.speicherdatumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDokumente = new pagingGridView();
            this.pnlDoks = new PanelDoubleBuffered();
            this.jalrolorPictureBox5 = new SchoPictureBox();
            this.btnAddDokument = new SchoPictureBox();
            this.btnEditDokument = new SchoPictureBox();
            this.btnDeleteDokument = new SchoPictureBox();
            this.FormularName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formularNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.anlegDatumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pgvFormulare = new pagingGridView();
            this.pnlFormulare = new PanelDoubleBuffered();
            this.jalrolorPictureBox4 = new SchoPictureBox();
            this.btnAddFormular = new SchoPictureBox();
            this.btnEditFormular = new SchoPictureBox();
            this.btnDeleteFormular = new SchoPictureBox();
            this.belegNrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.belegArtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.belegDatumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Namekomplett = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gesamtpreis_netto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gesamtpreis_brutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZusatzFeld1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gebuchtDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvBelege = new pagingGridView();
            this.pnlBelege = new PanelDoubleBuffered();
            this.jalrolorPictureBox6 = new SchoPictureBox();
            this.btnAddBeleg = new SchoPictureBox();
            this.btnEditBeleg = new SchoPictureBox();
            this.btnDeleteBeleg = new SchoPictureBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.betreffDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTermineListe = new pagingGridView();
            this.pnlTerms = new PanelDoubleBuffered();
            this.jalrolorPictureBox11 = new SchoPictureBox();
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
            this.jalrolorTextBox3 = new SchoTextBox();
            this.btnHeizungsfirma = new SchoPictureBox();
            this.btnDeleteHeizungsfirma = new SchoPictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.jalrolorButton2 = new SchoButton();
            this.jalrolorButton1 = new SchoButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTermineRechts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotizenRechts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotizen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBilder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddBild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditBild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteBild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDokumente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDokument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditDokument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteDokument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgvFormulare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddFormular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditFormular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteFormular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBelege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddBeleg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditBeleg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteBeleg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTermineListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox11)).BeginInit();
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
            this.gbMitte.SuspendLayout();
            this.gbProjektadresse.SuspendLayout();
            this.pnlTermine.SuspendLayout();
            this.panelDoubleBuffered1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tpNotizen.SuspendLayout();
            this.tpBilder.SuspendLayout();
            this.tpDokumente.SuspendLayout();
            this.tpFormulare.SuspendLayout();
            this.tpBelege.SuspendLayout();
            this.tpTermine.SuspendLayout();
            this.tpSonstiges.SuspendLayout();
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
            // languageTooltip1
            // 
            // 
            // grpProjekt
            // 
            this.grpProjekt.Controls.Add(this.lblProjektname);
            this.grpProjekt.Controls.Add(this.txtProjektname);
            this.grpProjekt.Controls.Add(this.transparentLabel9);
            this.grpProjekt.Controls.Add(this.lblProjektnummer);
            this.grpProjekt.Controls.Add(this.transparentLabel5);
            this.grpProjekt.Controls.Add(this.lblProjektId);
            this.grpProjekt.Controls.Add(this.transparentLabel8);
            this.grpProjekt.Controls.Add(this.dateTimePicker1);
            this.grpProjekt.Controls.Add(this.transparentLabel7);
            this.grpProjekt.Controls.Add(this.jalrolorTextBox7);
            this.grpProjekt.Controls.Add(this.transparentLabel4);
            this.grpProjekt.Controls.Add(this.cmbStatus);
            this.grpProjekt.Translate = true;
            this.grpProjekt.Location = new System.Drawing.Point(8, 4);
            this.grpProjekt.Name = "grpProjekt";
            this.grpProjekt.Size = new System.Drawing.Size(350, 180);
            this.grpProjekt.TabIndex = 0;
            this.grpProjekt.Text = "PROJEKT";
            // 
            // lblProjektname
            // 
            this.lblProjektname.AutoSize = true;
            this.lblProjektname.ClickThrough = false;
            this.lblProjektname.NoTranslate = false;
            this.lblProjektname.OverWriteEnabled = false;
            this.lblProjektname.Location = new System.Drawing.Point(10, 24);
            this.lblProjektname.Name = "lblProjektname";
            this.lblProjektname.TabIndex = 0;
            this.lblProjektname.Text = "PROJEKTNAME";
            // 
            // txtProjektname
            // 
            this.txtProjektname.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "ProjektName", true));
            this.txtProjektname.Location = new System.Drawing.Point(110, 21);
            this.txtProjektname.Name = "txtProjektname";
            this.txtProjektname.Size = new System.Drawing.Size(230, 20);
            this.txtProjektname.TabIndex = 1;
            this.txtProjektname.DoubleClick += new System.EventHandler(this.txtProjektname_DoubleClick);
            // 
            // transparentLabel9
            // 
            this.transparentLabel9.AutoSize = true;
            this.transparentLabel9.ClickThrough = false;
            this.transparentLabel9.NoTranslate = false;
            this.transparentLabel9.OverWriteEnabled = false;
            this.transparentLabel9.Location = new System.Drawing.Point(10, 50);
            this.transparentLabel9.Name = "transparentLabel9";
            this.transparentLabel9.TabIndex = 2;
            this.transparentLabel9.Text = "PROJEKTNUMMER";
            // 
            // lblProjektnummer
            // 
            this.lblProjektnummer.AutoSize = false;
            this.lblProjektnummer.NoTranslate = true;
            this.lblProjektnummer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "ProjektNummer", true));
            this.lblProjektnummer.Location = new System.Drawing.Point(110, 50);
            this.lblProjektnummer.Name = "lblProjektnummer";
            this.lblProjektnummer.Size = new System.Drawing.Size(120, 13);
            this.lblProjektnummer.TabIndex = 3;
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.ClickThrough = false;
            this.transparentLabel5.NoTranslate = false;
            this.transparentLabel5.OverWriteEnabled = false;
            this.transparentLabel5.Location = new System.Drawing.Point(236, 50);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.TabIndex = 4;
            this.transparentLabel5.Text = "ID";
            // 
            // lblProjektId
            // 
            this.lblProjektId.AutoSize = false;
            this.lblProjektId.NoTranslate = true;
            this.lblProjektId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "Id", true));
            this.lblProjektId.Location = new System.Drawing.Point(266, 50);
            this.lblProjektId.Name = "lblProjektId";
            this.lblProjektId.Size = new System.Drawing.Size(74, 13);
            this.lblProjektId.TabIndex = 5;
            // 
            // transparentLabel8
            // 
            this.transparentLabel8.AutoSize = true;
            this.transparentLabel8.ClickThrough = false;
            this.transparentLabel8.NoTranslate = false;
            this.transparentLabel8.OverWriteEnabled = false;
            this.transparentLabel8.Location = new System.Drawing.Point(10, 76);
            this.transparentLabel8.Name = "transparentLabel8";
            this.transparentLabel8.TabIndex = 6;
            this.transparentLabel8.Text = "DATUM";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.projektBindingSource, "DatumObject", true));
            this.dateTimePicker1.Location = new System.Drawing.Point(110, 72);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(230, 20);
            this.dateTimePicker1.TabIndex = 7;
            // 
            // transparentLabel7
            // 
            this.transparentLabel7.AutoSize = true;
            this.transparentLabel7.ClickThrough = false;
            this.transparentLabel7.NoTranslate = false;
            this.transparentLabel7.OverWriteEnabled = false;
            this.transparentLabel7.Location = new System.Drawing.Point(10, 102);
            this.transparentLabel7.Name = "transparentLabel7";
            this.transparentLabel7.TabIndex = 8;
            this.transparentLabel7.Text = "BEARBEITER";
            // 
            // jalrolorTextBox7
            // 
            this.jalrolorTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "Bearbeiter", true));
            this.jalrolorTextBox7.Location = new System.Drawing.Point(110, 99);
            this.jalrolorTextBox7.Name = "jalrolorTextBox7";
            this.jalrolorTextBox7.Size = new System.Drawing.Size(230, 20);
            this.jalrolorTextBox7.TabIndex = 9;
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.ClickThrough = false;
            this.transparentLabel4.NoTranslate = false;
            this.transparentLabel4.OverWriteEnabled = false;
            this.transparentLabel4.Location = new System.Drawing.Point(10, 128);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.TabIndex = 10;
            this.transparentLabel4.Text = "STATUS";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "StatusText", true));
            this.cmbStatus.Location = new System.Drawing.Point(110, 125);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(230, 21);
            this.cmbStatus.TabIndex = 11;
            // 
            // gbMitte
            // 
            this.gbMitte.Controls.Add(this.transparentLabel1);
            this.gbMitte.Controls.Add(this.jalrolorTextBox1);
            this.gbMitte.Controls.Add(this.transparentLabel2);
            this.gbMitte.Controls.Add(this.jalrolorTextBox2);
            this.gbMitte.Controls.Add(this.transparentLabel3);
            this.gbMitte.Controls.Add(this.btnKundeWaehlen);
            this.gbMitte.Controls.Add(this.btnOpenKunde);
            this.gbMitte.Translate = true;
            this.gbMitte.Location = new System.Drawing.Point(366, 4);
            this.gbMitte.Name = "gbMitte";
            this.gbMitte.Size = new System.Drawing.Size(350, 180);
            this.gbMitte.TabIndex = 1;
            this.gbMitte.Text = "KUNDE";
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Location = new System.Drawing.Point(10, 24);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.TabIndex = 0;
            this.transparentLabel1.Text = "NAME";
            // 
            // jalrolorTextBox1
            // 
            this.jalrolorTextBox1.ReadOnly = true;
            this.jalrolorTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kundenBindingSource, "Name", true));
            this.jalrolorTextBox1.Location = new System.Drawing.Point(110, 21);
            this.jalrolorTextBox1.Name = "jalrolorTextBox1";
            this.jalrolorTextBox1.Size = new System.Drawing.Size(230, 20);
            this.jalrolorTextBox1.TabIndex = 1;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Location = new System.Drawing.Point(10, 50);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.TabIndex = 2;
            this.transparentLabel2.Text = "KUNDENNUMMER";
            // 
            // jalrolorTextBox2
            // 
            this.jalrolorTextBox2.ReadOnly = true;
            this.jalrolorTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kundenBindingSource, "Kundennummer", true));
            this.jalrolorTextBox2.Location = new System.Drawing.Point(110, 47);
            this.jalrolorTextBox2.Name = "jalrolorTextBox2";
            this.jalrolorTextBox2.Size = new System.Drawing.Size(230, 20);
            this.jalrolorTextBox2.TabIndex = 3;
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = false;
            this.transparentLabel3.NoTranslate = true;
            this.transparentLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kundenBindingSource, "personStrasse", true));
            this.transparentLabel3.Location = new System.Drawing.Point(110, 76);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.Size = new System.Drawing.Size(230, 13);
            this.transparentLabel3.TabIndex = 4;
            // 
            // btnKundeWaehlen
            // 
            this.btnKundeWaehlen.UACAffected = true;
            this.btnKundeWaehlen.UseVisualStyleBackColor = true;
            this.btnKundeWaehlen.Location = new System.Drawing.Point(110, 100);
            this.btnKundeWaehlen.Name = "btnKundeWaehlen";
            this.btnKundeWaehlen.Size = new System.Drawing.Size(112, 23);
            this.btnKundeWaehlen.TabIndex = 5;
            this.btnKundeWaehlen.Text = "KUNDEN";
            this.btnKundeWaehlen.Click += new System.EventHandler(this.btnKundeWaehlen_Click);
            // 
            // btnOpenKunde
            // 
            this.btnOpenKunde.UACAffected = true;
            this.btnOpenKunde.UseVisualStyleBackColor = true;
            this.btnOpenKunde.Location = new System.Drawing.Point(228, 100);
            this.btnOpenKunde.Name = "btnOpenKunde";
            this.btnOpenKunde.Size = new System.Drawing.Size(112, 23);
            this.btnOpenKunde.TabIndex = 6;
            this.btnOpenKunde.Text = "KUNDE_ANZEIGEN";
            this.btnOpenKunde.Click += new System.EventHandler(this.btnOpenKunde_Click);
            // 
            // gbProjektadresse
            // 
            this.gbProjektadresse.Controls.Add(this.txtAnschrift1);
            this.gbProjektadresse.Controls.Add(this.txtAnschrift2);
            this.gbProjektadresse.Controls.Add(this.txtAnschrift3neu);
            this.gbProjektadresse.Controls.Add(this.jalrolorPictureBox10);
            this.gbProjektadresse.Translate = true;
            this.gbProjektadresse.Location = new System.Drawing.Point(724, 4);
            this.gbProjektadresse.Name = "gbProjektadresse";
            this.gbProjektadresse.Size = new System.Drawing.Size(350, 180);
            this.gbProjektadresse.TabIndex = 2;
            this.gbProjektadresse.Text = "ADRESSE";
            // 
            // txtAnschrift1
            // 
            this.txtAnschrift1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "Anschrift1", true));
            this.txtAnschrift1.Location = new System.Drawing.Point(10, 21);
            this.txtAnschrift1.Name = "txtAnschrift1";
            this.txtAnschrift1.Size = new System.Drawing.Size(300, 20);
            this.txtAnschrift1.TabIndex = 0;
            // 
            // txtAnschrift2
            // 
            this.txtAnschrift2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "Anschrift2", true));
            this.txtAnschrift2.Location = new System.Drawing.Point(10, 47);
            this.txtAnschrift2.Name = "txtAnschrift2";
            this.txtAnschrift2.Size = new System.Drawing.Size(300, 20);
            this.txtAnschrift2.TabIndex = 1;
            // 
            // txtAnschrift3neu
            // 
            this.txtAnschrift3neu.AutoCompleteSize = new System.Drawing.Size(0, 0);
            ((System.Windows.Forms.Control)this.txtAnschrift3neu).Location = new System.Drawing.Point(10, 73);
            ((System.Windows.Forms.Control)this.txtAnschrift3neu).Name = "txtAnschrift3neu";
            ((System.Windows.Forms.Control)this.txtAnschrift3neu).Size = new System.Drawing.Size(300, 20);
            this.txtAnschrift3neu.text = "";
            this.txtAnschrift3neu.WahlGetroffen += new ortplzbox.plzbox.wahlGetroffenEventHandler(this.txtAnschrift3neu_WahlGetroffen);
            this.txtAnschrift3neu.Name = "txtAnschrift3neu";
            this.txtAnschrift3neu.TabIndex = 2;
            // 
            // jalrolorPictureBox10
            // 
            this.jalrolorPictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jalrolorPictureBox10.Image = Grafik.small_person;
            this.jalrolorPictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.jalrolorPictureBox10.TabStop = false;
            this.jalrolorPictureBox10.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.jalrolorPictureBox10, "TT_PRJ_SELECT_ADR");
            this.jalrolorPictureBox10.Location = new System.Drawing.Point(316, 21);
            this.jalrolorPictureBox10.Name = "jalrolorPictureBox10";
            this.jalrolorPictureBox10.Size = new System.Drawing.Size(24, 24);
            this.jalrolorPictureBox10.TabIndex = 3;
            this.jalrolorPictureBox10.Click += new System.EventHandler(this.schoPictureBox10_Click);
            // 
            // startTerminDataGridViewTextBoxColumn
            // 
            this.startTerminDataGridViewTextBoxColumn.DataPropertyName = "StartTermin";
            this.startTerminDataGridViewTextBoxColumn.HeaderText = "Start_Datum";
            this.startTerminDataGridViewTextBoxColumn.Name = "startTerminDataGridViewTextBoxColumn";
            this.startTerminDataGridViewTextBoxColumn.Visible = false;
            // 
            // TerminInfo
            // 
            this.TerminInfo.DataPropertyName = "TerminInfo";
            this.TerminInfo.HeaderText = "TerminInfo";
            this.TerminInfo.Name = "TerminInfo";
            // 
            // endTerminDataGridViewTextBoxColumn
            // 
            this.endTerminDataGridViewTextBoxColumn.DataPropertyName = "EndTermin";
            this.endTerminDataGridViewTextBoxColumn.HeaderText = "End_Datum";
            this.endTerminDataGridViewTextBoxColumn.Name = "endTerminDataGridViewTextBoxColumn";
            this.endTerminDataGridViewTextBoxColumn.Visible = false;
            // 
            // betreffDataGridViewTextBoxColumn
            // 
            this.betreffDataGridViewTextBoxColumn.DataPropertyName = "Betreff";
            this.betreffDataGridViewTextBoxColumn.HeaderText = "Betreff";
            this.betreffDataGridViewTextBoxColumn.Name = "betreffDataGridViewTextBoxColumn";
            // 
            // pnlTermine
            // 
            this.pnlTermine.Controls.Add(this.dgvTermineRechts);
            this.pnlTermine.Controls.Add(this.jalrolorPictureBox1);
            this.pnlTermine.Controls.Add(this.btnAddTermin);
            this.pnlTermine.Controls.Add(this.btnEditTermin);
            this.pnlTermine.Controls.Add(this.btnDeleteTermin);
            this.pnlTermine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlTermine.Location = new System.Drawing.Point(8, 190);
            this.pnlTermine.Name = "pnlTermine";
            this.pnlTermine.Size = new System.Drawing.Size(530, 120);
            this.pnlTermine.TabIndex = 3;
            // 
            // dgvTermineRechts
            // 
            this.dgvTermineRechts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.startTerminDataGridViewTextBoxColumn,
                        this.TerminInfo,
                        this.endTerminDataGridViewTextBoxColumn,
                        this.betreffDataGridViewTextBoxColumn});
            this.dgvTermineRechts.AllowUserToAddRows = false;
            this.dgvTermineRechts.AllowUserToDeleteRows = false;
            this.dgvTermineRechts.AllowUserToResizeRows = false;
            this.dgvTermineRechts.AutoGenerateColumns = false;
            this.dgvTermineRechts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTermineRechts.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvTermineRechts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTermineRechts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTermineRechts.DataSource = this.TermineBindingSource;
            this.dgvTermineRechts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTermineRechts.MultiSelect = false;
            this.dgvTermineRechts.ReadOnly = true;
            this.dgvTermineRechts.RowHeadersVisible = false;
            this.dgvTermineRechts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTermineRechts.Location = new System.Drawing.Point(0, 30);
            this.dgvTermineRechts.Name = "dgvTermineRechts";
            this.dgvTermineRechts.Size = new System.Drawing.Size(530, 90);
            this.dgvTermineRechts.TabIndex = 0;
            this.dgvTermineRechts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.btnEditTerm_Click);
            // 
            // jalrolorPictureBox1
            // 
            this.jalrolorPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jalrolorPictureBox1.Image = Grafik.symbTermine;
            this.jalrolorPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.jalrolorPictureBox1.TabStop = false;
            this.jalrolorPictureBox1.UACAffected = true;
            this.jalrolorPictureBox1.Location = new System.Drawing.Point(4, 3);
            this.jalrolorPictureBox1.Name = "jalrolorPictureBox1";
            this.jalrolorPictureBox1.Size = new System.Drawing.Size(24, 24);
            this.jalrolorPictureBox1.TabIndex = 1;
            // 
            // btnAddTermin
            // 
            this.btnAddTermin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddTermin.Image = Grafik.add;
            this.btnAddTermin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnAddTermin.TabStop = false;
            this.btnAddTermin.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnAddTermin, "TT_BTN_ADD");
            this.btnAddTermin.Location = new System.Drawing.Point(40, 3);
            this.btnAddTermin.Name = "btnAddTermin";
            this.btnAddTermin.Size = new System.Drawing.Size(24, 24);
            this.btnAddTermin.TabIndex = 2;
            this.btnAddTermin.Click += new System.EventHandler(this.btnAddTermin_Click);
            // 
            // btnEditTermin
            // 
            this.btnEditTermin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditTermin.Image = Grafik.edit;
            this.btnEditTermin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnEditTermin.TabStop = false;
            this.btnEditTermin.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnEditTermin, "TT_BTN_EDIT");
            this.btnEditTermin.Location = new System.Drawing.Point(70, 3);
            this.btnEditTermin.Name = "btnEditTermin";
            this.btnEditTermin.Size = new System.Drawing.Size(24, 24);
            this.btnEditTermin.TabIndex = 3;
            this.btnEditTermin.Click += new System.EventHandler(this.btnEditTermin_Click);
            // 
            // btnDeleteTermin
            // 
            this.btnDeleteTermin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteTermin.Image = Grafik.delete;
            this.btnDeleteTermin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnDeleteTermin.TabStop = false;
            this.btnDeleteTermin.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnDeleteTermin, "TT_BTN_DELETE");
            this.btnDeleteTermin.Location = new System.Drawing.Point(100, 3);
            this.btnDeleteTermin.Name = "btnDeleteTermin";
            this.btnDeleteTermin.Size = new System.Drawing.Size(24, 24);
            this.btnDeleteTermin.TabIndex = 4;
            this.btnDeleteTermin.Click += new System.EventHandler(this.btnDeleteTermin_Click);
            // 
            // notiztextkurzDataGridViewTextBoxColumn1
            // 
            this.notiztextkurzDataGridViewTextBoxColumn1.DataPropertyName = "Notiztext_kurz";
            this.notiztextkurzDataGridViewTextBoxColumn1.HeaderText = "Notiz";
            this.notiztextkurzDataGridViewTextBoxColumn1.Name = "notiztextkurzDataGridViewTextBoxColumn1";
            // 
            // panelDoubleBuffered1
            // 
            this.panelDoubleBuffered1.Controls.Add(this.dgvNotizenRechts);
            this.panelDoubleBuffered1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDoubleBuffered1.Location = new System.Drawing.Point(544, 190);
            this.panelDoubleBuffered1.Name = "panelDoubleBuffered1";
            this.panelDoubleBuffered1.Size = new System.Drawing.Size(530, 120);
            this.panelDoubleBuffered1.TabIndex = 4;
            // 
            // dgvNotizenRechts
            // 
            this.dgvNotizenRechts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.notiztextkurzDataGridViewTextBoxColumn1});
            this.dgvNotizenRechts.AllowUserToAddRows = false;
            this.dgvNotizenRechts.AllowUserToDeleteRows = false;
            this.dgvNotizenRechts.AllowUserToResizeRows = false;
            this.dgvNotizenRechts.AutoGenerateColumns = false;
            this.dgvNotizenRechts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNotizenRechts.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvNotizenRechts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvNotizenRechts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvNotizenRechts.DataSource = this.notizenBindingSource;
            this.dgvNotizenRechts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNotizenRechts.MultiSelect = false;
            this.dgvNotizenRechts.ReadOnly = true;
            this.dgvNotizenRechts.RowHeadersVisible = false;
            this.dgvNotizenRechts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNotizenRechts.Name = "dgvNotizenRechts";
            this.dgvNotizenRechts.TabIndex = 0;
            this.dgvNotizenRechts.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNotizenRechts_CellContentClick);
            this.dgvNotizenRechts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNotizen_CellDoubleClick);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpNotizen);
            this.tabControl.Controls.Add(this.tpBilder);
            this.tabControl.Controls.Add(this.tpDokumente);
            this.tabControl.Controls.Add(this.tpFormulare);
            this.tabControl.Controls.Add(this.tpBelege);
            this.tabControl.Controls.Add(this.tpTermine);
            this.tabControl.Controls.Add(this.tpSonstiges);
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.translate = false;
            this.tabControl.Location = new System.Drawing.Point(8, 316);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(1066, 300);
            this.tabControl.TabIndex = 5;
            // 
            // tpNotizen
            // 
            this.tpNotizen.Controls.Add(this.dgvNotizen);
            this.tpNotizen.Controls.Add(this.pnlNotizen);
            this.tpNotizen.UseVisualStyleBackColor = true;
            this.tpNotizen.Location = new System.Drawing.Point(4, 22);
            this.tpNotizen.Name = "tpNotizen";
            this.tpNotizen.Size = new System.Drawing.Size(1058, 274);
            this.tpNotizen.TabIndex = 0;
            this.tpNotizen.Text = "NOTIZEN";
            // 
            // tpBilder
            // 
            this.tpBilder.Controls.Add(this.dgvBilder);
            this.tpBilder.Controls.Add(this.pnlBilder);
            this.tpBilder.UseVisualStyleBackColor = true;
            this.tpBilder.Location = new System.Drawing.Point(4, 22);
            this.tpBilder.Name = "tpBilder";
            this.tpBilder.Size = new System.Drawing.Size(1058, 274);
            this.tpBilder.TabIndex = 1;
            this.tpBilder.Text = "BILDER";
            // 
            // tpDokumente
            // 
            this.tpDokumente.Controls.Add(this.dgvDokumente);
            this.tpDokumente.Controls.Add(this.pnlDoks);
            this.tpDokumente.UseVisualStyleBackColor = true;
            this.tpDokumente.Location = new System.Drawing.Point(4, 22);
            this.tpDokumente.Name = "tpDokumente";
            this.tpDokumente.Size = new System.Drawing.Size(1058, 274);
            this.tpDokumente.TabIndex = 2;
            this.tpDokumente.Text = "DOKUMENTE";
            // 
            // tpFormulare
            // 
            this.tpFormulare.Controls.Add(this.pgvFormulare);
            this.tpFormulare.Controls.Add(this.pnlFormulare);
            this.tpFormulare.UseVisualStyleBackColor = true;
            this.tpFormulare.Location = new System.Drawing.Point(4, 22);
            this.tpFormulare.Name = "tpFormulare";
            this.tpFormulare.Size = new System.Drawing.Size(1058, 274);
            this.tpFormulare.TabIndex = 3;
            this.tpFormulare.Text = "FORMULARE";
            // 
            // tpBelege
            // 
            this.tpBelege.Controls.Add(this.dgvBelege);
            this.tpBelege.Controls.Add(this.pnlBelege);
            this.tpBelege.UseVisualStyleBackColor = true;
            this.tpBelege.Location = new System.Drawing.Point(4, 22);
            this.tpBelege.Name = "tpBelege";
            this.tpBelege.Size = new System.Drawing.Size(1058, 274);
            this.tpBelege.TabIndex = 4;
            this.tpBelege.Text = "BELEGE";
            // 
            // tpTermine
            // 
            this.tpTermine.Controls.Add(this.dgvTermineListe);
            this.tpTermine.Controls.Add(this.pnlTerms);
            this.tpTermine.UseVisualStyleBackColor = true;
            this.tpTermine.Location = new System.Drawing.Point(4, 22);
            this.tpTermine.Name = "tpTermine";
            this.tpTermine.Size = new System.Drawing.Size(1058, 274);
            this.tpTermine.TabIndex = 5;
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
            this.tpSonstiges.Controls.Add(this.jalrolorTextBox3);
            this.tpSonstiges.Controls.Add(this.btnHeizungsfirma);
            this.tpSonstiges.Controls.Add(this.btnDeleteHeizungsfirma);
            this.tpSonstiges.UseVisualStyleBackColor = true;
            this.tpSonstiges.Location = new System.Drawing.Point(4, 22);
            this.tpSonstiges.Name = "tpSonstiges";
            this.tpSonstiges.Size = new System.Drawing.Size(1058, 274);
            this.tpSonstiges.TabIndex = 6;
            this.tpSonstiges.Text = "SONSTIGES";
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
            this.pnlNotizen.Controls.Add(this.jalrolorPictureBox2);
            this.pnlNotizen.Controls.Add(this.btnAddNotiz);
            this.pnlNotizen.Controls.Add(this.btnEditNotiz);
            this.pnlNotizen.Controls.Add(this.btnDeleteNotiz);
            this.pnlNotizen.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNotizen.Name = "pnlNotizen";
            this.pnlNotizen.Size = new System.Drawing.Size(1058, 30);
            this.pnlNotizen.TabIndex = 1;
            // 
            // jalrolorPictureBox2
            // 
            this.jalrolorPictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jalrolorPictureBox2.Image = Grafik.symbNote;
            this.jalrolorPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.jalrolorPictureBox2.TabStop = false;
            this.jalrolorPictureBox2.UACAffected = true;
            this.jalrolorPictureBox2.Location = new System.Drawing.Point(4, 3);
            this.jalrolorPictureBox2.Name = "jalrolorPictureBox2";
            this.jalrolorPictureBox2.Size = new System.Drawing.Size(24, 24);
            this.jalrolorPictureBox2.TabIndex = 0;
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
            this.dgvBilder.AllowDrop = true;
            this.dgvBilder.RowTemplate.Height = 24;
            this.dgvBilder.Name = "dgvBilder";
            this.dgvBilder.TabIndex = 0;
            this.dgvBilder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBilder_CellDoubleClick);
            this.dgvBilder.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBilder_CellContentClick);
            this.dgvBilder.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvBilder_DragEnter);
            this.dgvBilder.DragDrop += new System.Windows.Forms.DragEventHandler(this.dropPicture);
            // 
            // pnlBilder
            // 
            this.pnlBilder.Controls.Add(this.jalrolorPictureBox3);
            this.pnlBilder.Controls.Add(this.btnAddBild);
            this.pnlBilder.Controls.Add(this.btnEditBild);
            this.pnlBilder.Controls.Add(this.btnDeleteBild);
            this.pnlBilder.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBilder.Name = "pnlBilder";
            this.pnlBilder.Size = new System.Drawing.Size(1058, 30);
            this.pnlBilder.TabIndex = 1;
            // 
            // jalrolorPictureBox3
            // 
            this.jalrolorPictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jalrolorPictureBox3.Image = Grafik.symbImage;
            this.jalrolorPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.jalrolorPictureBox3.TabStop = false;
            this.jalrolorPictureBox3.UACAffected = true;
            this.jalrolorPictureBox3.Location = new System.Drawing.Point(4, 3);
            this.jalrolorPictureBox3.Name = "jalrolorPictureBox3";
            this.jalrolorPictureBox3.Size = new System.Drawing.Size(24, 24);
            this.jalrolorPictureBox3.TabIndex = 0;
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
            this.dgvDokumente.AllowDrop = true;
            this.dgvDokumente.Name = "dgvDokumente";
            this.dgvDokumente.TabIndex = 0;
            this.dgvDokumente.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDokumente_CellDoubleClick);
            this.dgvDokumente.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvDokumente_DragEnter);
            this.dgvDokumente.DragDrop += new System.Windows.Forms.DragEventHandler(this.dropFile);
            // 
            // pnlDoks
            // 
            this.pnlDoks.Controls.Add(this.jalrolorPictureBox5);
            this.pnlDoks.Controls.Add(this.btnAddDokument);
            this.pnlDoks.Controls.Add(this.btnEditDokument);
            this.pnlDoks.Controls.Add(this.btnDeleteDokument);
            this.pnlDoks.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDoks.Name = "pnlDoks";
            this.pnlDoks.Size = new System.Drawing.Size(1058, 30);
            this.pnlDoks.TabIndex = 1;
            // 
            // jalrolorPictureBox5
            // 
            this.jalrolorPictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jalrolorPictureBox5.Image = Grafik.symbDokumente;
            this.jalrolorPictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.jalrolorPictureBox5.TabStop = false;
            this.jalrolorPictureBox5.UACAffected = true;
            this.jalrolorPictureBox5.Location = new System.Drawing.Point(4, 3);
            this.jalrolorPictureBox5.Name = "jalrolorPictureBox5";
            this.jalrolorPictureBox5.Size = new System.Drawing.Size(24, 24);
            this.jalrolorPictureBox5.TabIndex = 0;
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
            this.pnlFormulare.Controls.Add(this.jalrolorPictureBox4);
            this.pnlFormulare.Controls.Add(this.btnAddFormular);
            this.pnlFormulare.Controls.Add(this.btnEditFormular);
            this.pnlFormulare.Controls.Add(this.btnDeleteFormular);
            this.pnlFormulare.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFormulare.Name = "pnlFormulare";
            this.pnlFormulare.Size = new System.Drawing.Size(1058, 30);
            this.pnlFormulare.TabIndex = 1;
            // 
            // jalrolorPictureBox4
            // 
            this.jalrolorPictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jalrolorPictureBox4.Image = Grafik.symbDokumente;
            this.jalrolorPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.jalrolorPictureBox4.TabStop = false;
            this.jalrolorPictureBox4.UACAffected = true;
            this.jalrolorPictureBox4.Location = new System.Drawing.Point(4, 3);
            this.jalrolorPictureBox4.Name = "jalrolorPictureBox4";
            this.jalrolorPictureBox4.Size = new System.Drawing.Size(24, 24);
            this.jalrolorPictureBox4.TabIndex = 0;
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
                        this.belegArtDataGridViewTextBoxColumn,
                        this.belegDatumDataGridViewTextBoxColumn,
                        this.Namekomplett,
                        this.Gesamtpreis_netto,
                        this.Gesamtpreis_brutto,
                        this.ZusatzFeld1,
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
            this.pnlBelege.Controls.Add(this.jalrolorPictureBox6);
            this.pnlBelege.Controls.Add(this.btnAddBeleg);
            this.pnlBelege.Controls.Add(this.btnEditBeleg);
            this.pnlBelege.Controls.Add(this.btnDeleteBeleg);
            this.pnlBelege.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBelege.Name = "pnlBelege";
            this.pnlBelege.Size = new System.Drawing.Size(1058, 30);
            this.pnlBelege.TabIndex = 1;
            // 
            // jalrolorPictureBox6
            // 
            this.jalrolorPictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jalrolorPictureBox6.Image = Grafik.symbAngebot;
            this.jalrolorPictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.jalrolorPictureBox6.TabStop = false;
            this.jalrolorPictureBox6.UACAffected = true;
            this.jalrolorPictureBox6.Location = new System.Drawing.Point(4, 3);
            this.jalrolorPictureBox6.Name = "jalrolorPictureBox6";
            this.jalrolorPictureBox6.Size = new System.Drawing.Size(24, 24);
            this.jalrolorPictureBox6.TabIndex = 0;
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
            this.pnlTerms.Controls.Add(this.jalrolorPictureBox11);
            this.pnlTerms.Controls.Add(this.btnAddTerm);
            this.pnlTerms.Controls.Add(this.btnEditTerm);
            this.pnlTerms.Controls.Add(this.btnDeleteTerm);
            this.pnlTerms.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTerms.Name = "pnlTerms";
            this.pnlTerms.Size = new System.Drawing.Size(1058, 30);
            this.pnlTerms.TabIndex = 1;
            // 
            // jalrolorPictureBox11
            // 
            this.jalrolorPictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jalrolorPictureBox11.Image = Grafik.symbTermine;
            this.jalrolorPictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.jalrolorPictureBox11.TabStop = false;
            this.jalrolorPictureBox11.UACAffected = true;
            this.jalrolorPictureBox11.Location = new System.Drawing.Point(4, 3);
            this.jalrolorPictureBox11.Name = "jalrolorPictureBox11";
            this.jalrolorPictureBox11.Size = new System.Drawing.Size(24, 24);
            this.jalrolorPictureBox11.TabIndex = 0;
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
            // jalrolorTextBox3
            // 
            this.jalrolorTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "Heizungsfirma_Name", true));
            this.jalrolorTextBox3.Location = new System.Drawing.Point(196, 72);
            this.jalrolorTextBox3.Name = "jalrolorTextBox3";
            this.jalrolorTextBox3.Size = new System.Drawing.Size(300, 20);
            this.jalrolorTextBox3.TabIndex = 12;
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
            this.pictureBox1.Location = new System.Drawing.Point(710, 624);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 28);
            this.pictureBox1.TabIndex = 6;
            // 
            // jalrolorButton2
            // 
            this.jalrolorButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.jalrolorButton2.UACAffected = true;
            this.jalrolorButton2.UseVisualStyleBackColor = true;
            this.jalrolorButton2.Location = new System.Drawing.Point(760, 626);
            this.jalrolorButton2.Name = "jalrolorButton2";
            this.jalrolorButton2.Size = new System.Drawing.Size(150, 23);
            this.jalrolorButton2.TabIndex = 7;
            this.jalrolorButton2.Text = "ZURUECKSETZEN";
            this.jalrolorButton2.Click += new System.EventHandler(this.jalrolorButton2_Click);
            // 
            // jalrolorButton1
            // 
            this.jalrolorButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.jalrolorButton1.UACAffected = true;
            this.jalrolorButton1.UseVisualStyleBackColor = true;
            this.jalrolorButton1.Location = new System.Drawing.Point(920, 626);
            this.jalrolorButton1.Name = "jalrolorButton1";
            this.jalrolorButton1.Size = new System.Drawing.Size(150, 23);
            this.jalrolorButton1.TabIndex = 8;
            this.jalrolorButton1.Text = "SPEICHERN";
            this.jalrolorButton1.Click += new System.EventHandler(this.jalrolorButton1_Click);
            // 
            // projektEdit
            // 
            this.Controls.Add(this.grpProjekt);
            this.Controls.Add(this.gbMitte);
            this.Controls.Add(this.gbProjektadresse);
            this.Controls.Add(this.pnlTermine);
            this.Controls.Add(this.panelDoubleBuffered1);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.jalrolorButton2);
            this.Controls.Add(this.jalrolorButton1);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MinimumSize = new System.Drawing.Size(1082, 660);
            this.Size = new System.Drawing.Size(1082, 660);
            this.Name = "projektEdit";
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
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTermineRechts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddTermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditTermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteTermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotizenRechts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotizen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddNotiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditNotiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteNotiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBilder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddBild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditBild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteBild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDokumente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDokument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditDokument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteDokument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgvFormulare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddFormular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditFormular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteFormular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBelege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddBeleg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditBeleg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteBeleg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTermineListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox11)).EndInit();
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
            this.tabControl.ResumeLayout(false);
            this.panelDoubleBuffered1.ResumeLayout(false);
            this.panelDoubleBuffered1.PerformLayout();
            this.pnlTermine.ResumeLayout(false);
            this.pnlTermine.PerformLayout();
            this.gbProjektadresse.ResumeLayout(false);
            this.gbProjektadresse.PerformLayout();
            this.gbMitte.ResumeLayout(false);
            this.gbMitte.PerformLayout();
            this.grpProjekt.ResumeLayout(false);
            this.grpProjekt.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

