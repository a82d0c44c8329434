namespace pro.handwerk.net.Forms.Termine
{
	partial class TerminEdit
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel6 = new System.Windows.Forms.Panel();
			this.jalrolorTextBox1 = new SchoTextBox();
			this.TerminBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.transparentLabel2 = new transparentLabel();
			this.pbKalender = new SchoPictureBox();
			this.jalrolorPictureBox10 = new SchoPictureBox();
			this.jalrolorPictureBox1 = new SchoPictureBox();
			this.jalrolorGroupBox2 = new SchoGroupBox();
			this.txtAnschrift3 = new ortplzbox.plzbox();
			this.txtAnschrift2 = new SchoTextBox();
			this.txtAnschrift1 = new SchoTextBox();
			this.dtpStart = new System.Windows.Forms.DateTimePicker();
			this.transparentLabel1 = new transparentLabel();
			this.dtpEnde = new System.Windows.Forms.DateTimePicker();
			this.transparentLabel3 = new transparentLabel();
			this.lblProjektName = new transparentLabel();
			this.projektBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.panelDoubleBuffered4 = new PanelDoubleBuffered();
			this.txtAdresse = new SchoTextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pagingGridView1 = new pagingGridView();
			this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mitarbeiterNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MitarbeiterFarbe = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Farbe = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MitarbeiterBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.btnDeleteMitarbeiter = new SchoPictureBox();
			this.btnAddMitarbeiter = new SchoPictureBox();
			this.pbChanges = new System.Windows.Forms.PictureBox();
			this.jalrolorButton1 = new SchoButton();
			this.jalrolorButton2 = new SchoButton();
			this.languageTooltip1 = new languageTooltip();
			this.jalrolorPictureBox4 = new SchoPictureBox();
			this.jalrolorPictureBox2 = new SchoPictureBox();
			this.pnlDragProjekt = new System.Windows.Forms.Panel();
			this.jalrolorButton4 = new SchoButton();
			this.transparentLabel4 = new transparentLabel();
			this.pnlPro = new System.Windows.Forms.Panel();
			this.transparentLabel5 = new transparentLabel();
			this.lblStatus = new transparentLabel();
			this.jalrolorButton3 = new SchoButton();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.pagingGridView2 = new pagingGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MitarbeiterFarben = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MitarbeiterBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.transparentLabel6 = new transparentLabel();
			this.transparentLabel7 = new transparentLabel();
			this.transparentLabel8 = new transparentLabel();
			this.transparentLabel9 = new transparentLabel();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TerminBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbKalender)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox1)).BeginInit();
			this.jalrolorGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.projektBindingSource)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panelDoubleBuffered4.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pagingGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MitarbeiterBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnDeleteMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnAddMitarbeiter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbChanges)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox2)).BeginInit();
			this.pnlDragProjekt.SuspendLayout();
			this.pnlPro.SuspendLayout();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pagingGridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MitarbeiterBindingSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel6
			// 
			this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.panel6.Controls.Add(this.jalrolorTextBox1);
			this.panel6.Controls.Add(this.transparentLabel2);
			this.panel6.Controls.Add(this.pbKalender);
			this.panel6.Controls.Add(this.jalrolorPictureBox10);
			this.panel6.Controls.Add(this.jalrolorPictureBox1);
			this.panel6.Controls.Add(this.jalrolorGroupBox2);
			this.panel6.Controls.Add(this.dtpStart);
			this.panel6.Controls.Add(this.transparentLabel1);
			this.panel6.Controls.Add(this.dtpEnde);
			this.panel6.Controls.Add(this.transparentLabel3);
			this.panel6.Location = new System.Drawing.Point(3, 5);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(298, 362);
			this.panel6.TabIndex = 17;
			// 
			// jalrolorTextBox1
			// 
			this.jalrolorTextBox1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.jalrolorTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.TerminBindingSource, "Betreff", true));
			this.jalrolorTextBox1.Location = new System.Drawing.Point(119, 61);
			this.jalrolorTextBox1.Name = "jalrolorTextBox1";
			this.jalrolorTextBox1.Size = new System.Drawing.Size(163, 20);
			this.jalrolorTextBox1.TabIndex = 7;
			this.jalrolorTextBox1.UACAffected = true;
			// 
			// TerminBindingSource
			// 
			this.TerminBindingSource.DataSource = typeof(pro.handwerk.net.database.TerminAbs);
			// 
			// transparentLabel2
			// 
			this.transparentLabel2.AutoSize = true;
			this.transparentLabel2.ClickThrough = false;
			this.transparentLabel2.Location = new System.Drawing.Point(16, 64);
			this.transparentLabel2.Name = "transparentLabel2";
			this.transparentLabel2.NoTranslate = false;
			this.transparentLabel2.OverWriteEnabled = false;
			this.transparentLabel2.Size = new System.Drawing.Size(97, 13);
			this.transparentLabel2.TabIndex = 8;
			this.transparentLabel2.Text = "TERMINBETREFF";
			this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// pbKalender
			// 
			this.pbKalender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbKalender.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbKalender.Image = Grafik.kalender;
			this.pbKalender.Location = new System.Drawing.Point(239, 289);
			this.pbKalender.Name = "pbKalender";
			this.pbKalender.Size = new System.Drawing.Size(43, 44);
			this.pbKalender.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbKalender.TabIndex = 57;
			this.pbKalender.TabStop = false;
			this.languageTooltip1.SetToolTip(this.pbKalender, "IM_KALENDER_ANZEIGEN");
			this.pbKalender.UACAffected = true;
			this.pbKalender.Click += new System.EventHandler(this.pbKalender_Click);
			this.pbKalender.Paint += new System.Windows.Forms.PaintEventHandler(this.pbKalender_Paint);
			// 
			// jalrolorPictureBox10
			// 
			this.jalrolorPictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.jalrolorPictureBox10.Image = Grafik.import_person;
			this.jalrolorPictureBox10.Location = new System.Drawing.Point(246, 104);
			this.jalrolorPictureBox10.Name = "jalrolorPictureBox10";
			this.jalrolorPictureBox10.Size = new System.Drawing.Size(42, 30);
			this.jalrolorPictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.jalrolorPictureBox10.TabIndex = 48;
			this.jalrolorPictureBox10.TabStop = false;
			this.jalrolorPictureBox10.UACAffected = true;
			this.jalrolorPictureBox10.Click += new System.EventHandler(this.jalrolorPictureBox10_Click);
			// 
			// jalrolorPictureBox1
			// 
			this.jalrolorPictureBox1.Image = Grafik.symbTermine;
			this.jalrolorPictureBox1.Location = new System.Drawing.Point(185, 4);
			this.jalrolorPictureBox1.Name = "jalrolorPictureBox1";
			this.jalrolorPictureBox1.Size = new System.Drawing.Size(97, 58);
			this.jalrolorPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.jalrolorPictureBox1.TabIndex = 16;
			this.jalrolorPictureBox1.TabStop = false;
			this.jalrolorPictureBox1.UACAffected = true;
			// 
			// jalrolorGroupBox2
			// 
			this.jalrolorGroupBox2.Controls.Add(this.txtAnschrift3);
			this.jalrolorGroupBox2.Controls.Add(this.txtAnschrift2);
			this.jalrolorGroupBox2.Controls.Add(this.txtAnschrift1);
			this.jalrolorGroupBox2.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
			this.jalrolorGroupBox2.Location = new System.Drawing.Point(10, 114);
			this.jalrolorGroupBox2.Name = "jalrolorGroupBox2";
			this.jalrolorGroupBox2.Size = new System.Drawing.Size(284, 106);
			this.jalrolorGroupBox2.TabIndex = 47;
			this.jalrolorGroupBox2.TabStop = false;
			this.jalrolorGroupBox2.Text = "TERMINADRESSE";
			this.jalrolorGroupBox2.Translate = true;
			// 
			// txtAnschrift3
			// 
			this.txtAnschrift3.AutoCompleteSize = new System.Drawing.Size(0, 0);
			((System.Windows.Forms.Control)this.txtAnschrift3).Location = new System.Drawing.Point(9, 73);
			((System.Windows.Forms.Control)this.txtAnschrift3).Margin = new System.Windows.Forms.Padding(0);
			((System.Windows.Forms.Control)this.txtAnschrift3).Name = "txtAnschrift3";
			((System.Windows.Forms.Control)this.txtAnschrift3).Size = new System.Drawing.Size(263, 20);
			((System.Windows.Forms.Control)this.txtAnschrift3).TabIndex = 13;
			this.txtAnschrift3.text = "";
			this.txtAnschrift3.WahlGetroffen += new ortplzbox.plzbox.wahlGetroffenEventHandler(this.txtAnschrift3_WahlGetroffen);
			// 
			// txtAnschrift2
			// 
			this.txtAnschrift2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAnschrift2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.txtAnschrift2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.TerminBindingSource, "Anschrift2", true));
			this.txtAnschrift2.Location = new System.Drawing.Point(9, 47);
			this.txtAnschrift2.Name = "txtAnschrift2";
			this.txtAnschrift2.Size = new System.Drawing.Size(263, 20);
			this.txtAnschrift2.TabIndex = 12;
			this.txtAnschrift2.UACAffected = true;
			// 
			// txtAnschrift1
			// 
			this.txtAnschrift1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAnschrift1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.txtAnschrift1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.TerminBindingSource, "Anschrift1", true));
			this.txtAnschrift1.Location = new System.Drawing.Point(9, 21);
			this.txtAnschrift1.Name = "txtAnschrift1";
			this.txtAnschrift1.Size = new System.Drawing.Size(263, 20);
			this.txtAnschrift1.TabIndex = 11;
			this.txtAnschrift1.UACAffected = true;
			// 
			// dtpStart
			// 
			this.dtpStart.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.TerminBindingSource, "StartTermin", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "d"));
			this.dtpStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpStart.Location = new System.Drawing.Point(132, 235);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new System.Drawing.Size(150, 22);
			this.dtpStart.TabIndex = 11;
			this.dtpStart.Validating += new System.ComponentModel.CancelEventHandler(this.dtpStart_Validating);
			// 
			// transparentLabel1
			// 
			this.transparentLabel1.AutoSize = true;
			this.transparentLabel1.ClickThrough = false;
			this.transparentLabel1.Location = new System.Drawing.Point(16, 240);
			this.transparentLabel1.Name = "transparentLabel1";
			this.transparentLabel1.NoTranslate = false;
			this.transparentLabel1.OverWriteEnabled = false;
			this.transparentLabel1.Size = new System.Drawing.Size(88, 13);
			this.transparentLabel1.TabIndex = 12;
			this.transparentLabel1.Text = "START_DATUM";
			this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// dtpEnde
			// 
			this.dtpEnde.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.TerminBindingSource, "EndTermin", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "d"));
			this.dtpEnde.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpEnde.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEnde.Location = new System.Drawing.Point(132, 261);
			this.dtpEnde.Name = "dtpEnde";
			this.dtpEnde.Size = new System.Drawing.Size(150, 22);
			this.dtpEnde.TabIndex = 13;
			this.dtpEnde.Validating += new System.ComponentModel.CancelEventHandler(this.dtpEnde_Validating);
			// 
			// transparentLabel3
			// 
			this.transparentLabel3.AutoSize = true;
			this.transparentLabel3.ClickThrough = false;
			this.transparentLabel3.Location = new System.Drawing.Point(16, 266);
			this.transparentLabel3.Name = "transparentLabel3";
			this.transparentLabel3.NoTranslate = false;
			this.transparentLabel3.OverWriteEnabled = false;
			this.transparentLabel3.Size = new System.Drawing.Size(75, 13);
			this.transparentLabel3.TabIndex = 14;
			this.transparentLabel3.Text = "END_DATUM";
			this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// lblProjektName
			// 
			this.lblProjektName.ClickThrough = false;
			this.lblProjektName.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblProjektName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "ProjektNameMitId", true));
			this.lblProjektName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProjektName.Location = new System.Drawing.Point(8, 18);
			this.lblProjektName.Name = "lblProjektName";
			this.lblProjektName.NoTranslate = true;
			this.lblProjektName.OverWriteEnabled = false;
			this.lblProjektName.Size = new System.Drawing.Size(254, 41);
			this.lblProjektName.TabIndex = 57;
			this.lblProjektName.Text = "PROJEKTNAME";
			this.lblProjektName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProjektName.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// projektBindingSource
			// 
			this.projektBindingSource.DataSource = typeof(AbsProjekt);
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.Controls.Add(this.panel7);
			this.panel2.Location = new System.Drawing.Point(315, 190);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(321, 171);
			this.panel2.TabIndex = 3;
			// 
			// panel7
			// 
			this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel7.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.panel7.Controls.Add(this.panelDoubleBuffered4);
			this.panel7.Location = new System.Drawing.Point(3, 3);
			this.panel7.Name = "panel7";
			this.panel7.Padding = new System.Windows.Forms.Padding(1);
			this.panel7.Size = new System.Drawing.Size(315, 165);
			this.panel7.TabIndex = 55;
			// 
			// panelDoubleBuffered4
			// 
			this.panelDoubleBuffered4.BackColor = System.Drawing.Color.White;
			this.panelDoubleBuffered4.Controls.Add(this.txtAdresse);
			this.panelDoubleBuffered4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDoubleBuffered4.Location = new System.Drawing.Point(1, 1);
			this.panelDoubleBuffered4.Name = "panelDoubleBuffered4";
			this.panelDoubleBuffered4.openWindow = null;
			this.panelDoubleBuffered4.OverWriteEnabled = false;
			this.panelDoubleBuffered4.Padding = new System.Windows.Forms.Padding(1);
			this.panelDoubleBuffered4.Size = new System.Drawing.Size(313, 163);
			this.panelDoubleBuffered4.TabIndex = 1;
			this.panelDoubleBuffered4.UACAffected = false;
			// 
			// txtAdresse
			// 
			this.txtAdresse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAdresse.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtAdresse.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.TerminBindingSource, "InfoText", true));
			this.txtAdresse.Location = new System.Drawing.Point(8, 9);
			this.txtAdresse.Multiline = true;
			this.txtAdresse.Name = "txtAdresse";
			this.txtAdresse.Size = new System.Drawing.Size(296, 156);
			this.txtAdresse.TabIndex = 0;
			this.txtAdresse.UACAffected = true;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Location = new System.Drawing.Point(315, 25);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(321, 147);
			this.panel1.TabIndex = 2;
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.panel3.Controls.Add(this.pagingGridView1);
			this.panel3.Location = new System.Drawing.Point(3, 5);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(1);
			this.panel3.Size = new System.Drawing.Size(315, 137);
			this.panel3.TabIndex = 9;
			// 
			// pagingGridView1
			// 
			this.pagingGridView1.AllowUserToAddRows = false;
			this.pagingGridView1.AllowUserToDeleteRows = false;
			this.pagingGridView1.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.pagingGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.pagingGridView1.AutoGenerateColumns = false;
			this.pagingGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.pagingGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
			this.pagingGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pagingGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.pagingGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.pagingGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.pagingGridView1.ColumnHeadersHeight = 20;
			this.pagingGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.pagingGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.mitarbeiterNameDataGridViewTextBoxColumn,
            this.MitarbeiterFarbe,
            this.Farbe});
			this.pagingGridView1.DataSource = this.MitarbeiterBindingSource;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pagingGridView1.DefaultCellStyle = dataGridViewCellStyle3;
			this.pagingGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pagingGridView1.EnableHeadersVisualStyles = false;
			this.pagingGridView1.GridColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.pagingGridView1.Location = new System.Drawing.Point(1, 1);
			this.pagingGridView1.MultiSelect = false;
			this.pagingGridView1.Name = "pagingGridView1";
			this.pagingGridView1.ReadOnly = true;
			this.pagingGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.pagingGridView1.RowHeadersVisible = false;
			this.pagingGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pagingGridView1.Size = new System.Drawing.Size(313, 135);
			this.pagingGridView1.TabIndex = 1;
			this.pagingGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.pagingGridView1_CellFormatting);
			this.pagingGridView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.pagingGridView1_DragDrop);
			this.pagingGridView1.DragOver += new System.Windows.Forms.DragEventHandler(this.pagingGridView1_DragOver);
			// 
			// Id
			// 
			this.Id.DataPropertyName = "Id";
			this.Id.FillWeight = 20F;
			this.Id.HeaderText = "Id";
			this.Id.Name = "Id";
			this.Id.ReadOnly = true;
			// 
			// mitarbeiterNameDataGridViewTextBoxColumn
			// 
			this.mitarbeiterNameDataGridViewTextBoxColumn.DataPropertyName = "MitarbeiterName";
			this.mitarbeiterNameDataGridViewTextBoxColumn.HeaderText = "Name";
			this.mitarbeiterNameDataGridViewTextBoxColumn.Name = "mitarbeiterNameDataGridViewTextBoxColumn";
			this.mitarbeiterNameDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// MitarbeiterFarbe
			// 
			this.MitarbeiterFarbe.DataPropertyName = "MitarbeiterFarbe";
			this.MitarbeiterFarbe.HeaderText = "MitarbeiterFarbe";
			this.MitarbeiterFarbe.Name = "MitarbeiterFarbe";
			this.MitarbeiterFarbe.ReadOnly = true;
			this.MitarbeiterFarbe.Visible = false;
			// 
			// Farbe
			// 
			this.Farbe.FillWeight = 20F;
			this.Farbe.HeaderText = "FarbeMitarbeiter";
			this.Farbe.Name = "Farbe";
			this.Farbe.ReadOnly = true;
			// 
			// MitarbeiterBindingSource
			// 
			this.MitarbeiterBindingSource.DataSource = typeof(Mitarbeiter);
			// 
			// btnDeleteMitarbeiter
			// 
			this.btnDeleteMitarbeiter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDeleteMitarbeiter.BackgroundImage = Grafik.delete;
			this.btnDeleteMitarbeiter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDeleteMitarbeiter.Location = new System.Drawing.Point(593, 173);
			this.btnDeleteMitarbeiter.Name = "btnDeleteMitarbeiter";
			this.btnDeleteMitarbeiter.Size = new System.Drawing.Size(40, 40);
			this.btnDeleteMitarbeiter.TabIndex = 52;
			this.btnDeleteMitarbeiter.TabStop = false;
			this.btnDeleteMitarbeiter.UACAffected = true;
			this.btnDeleteMitarbeiter.Visible = false;
			this.btnDeleteMitarbeiter.Click += new System.EventHandler(this.btnDeleteMitarbeiter_Click);
			// 
			// btnAddMitarbeiter
			// 
			this.btnAddMitarbeiter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAddMitarbeiter.BackgroundImage = Grafik.@add;
			this.btnAddMitarbeiter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAddMitarbeiter.Location = new System.Drawing.Point(549, 173);
			this.btnAddMitarbeiter.Name = "btnAddMitarbeiter";
			this.btnAddMitarbeiter.Size = new System.Drawing.Size(40, 40);
			this.btnAddMitarbeiter.TabIndex = 53;
			this.btnAddMitarbeiter.TabStop = false;
			this.btnAddMitarbeiter.UACAffected = true;
			this.btnAddMitarbeiter.Visible = false;
			this.btnAddMitarbeiter.Click += new System.EventHandler(this.btnAddMitarbeiter_Click);
			// 
			// pbChanges
			// 
			this.pbChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbChanges.Image = Grafik.indicator_neutral;
			this.pbChanges.Location = new System.Drawing.Point(650, 328);
			this.pbChanges.Name = "pbChanges";
			this.pbChanges.Size = new System.Drawing.Size(40, 28);
			this.pbChanges.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbChanges.TabIndex = 51;
			this.pbChanges.TabStop = false;
			// 
			// jalrolorButton1
			// 
			this.jalrolorButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.jalrolorButton1.Location = new System.Drawing.Point(803, 332);
			this.jalrolorButton1.Name = "jalrolorButton1";
			this.jalrolorButton1.Size = new System.Drawing.Size(113, 23);
			this.jalrolorButton1.TabIndex = 54;
			this.jalrolorButton1.Text = "SPEICHERN";
			this.jalrolorButton1.UACAffected = true;
			this.jalrolorButton1.UseVisualStyleBackColor = true;
			this.jalrolorButton1.Click += new System.EventHandler(this.jalrolorButton1_Click);
			// 
			// jalrolorButton2
			// 
			this.jalrolorButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.jalrolorButton2.Location = new System.Drawing.Point(686, 332);
			this.jalrolorButton2.Name = "jalrolorButton2";
			this.jalrolorButton2.Size = new System.Drawing.Size(113, 23);
			this.jalrolorButton2.TabIndex = 53;
			this.jalrolorButton2.Text = "VERWERFEN";
			this.jalrolorButton2.UACAffected = true;
			this.jalrolorButton2.UseVisualStyleBackColor = true;
			this.jalrolorButton2.Click += new System.EventHandler(this.jalrolorButton2_Click);
			// 
			// jalrolorPictureBox4
			// 
			this.jalrolorPictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.jalrolorPictureBox4.Image = Grafik.closetab;
			this.jalrolorPictureBox4.Location = new System.Drawing.Point(902, 177);
			this.jalrolorPictureBox4.Name = "jalrolorPictureBox4";
			this.jalrolorPictureBox4.Size = new System.Drawing.Size(18, 18);
			this.jalrolorPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.jalrolorPictureBox4.TabIndex = 60;
			this.jalrolorPictureBox4.TabStop = false;
			this.languageTooltip1.SetToolTip(this.jalrolorPictureBox4, "BTN_TERMIN_PROJEKT_ENTFERNEN");
			this.jalrolorPictureBox4.UACAffected = true;
			this.jalrolorPictureBox4.Click += new System.EventHandler(this.jalrolorPictureBox4_Click);
			// 
			// jalrolorPictureBox2
			// 
			this.jalrolorPictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.jalrolorPictureBox2.Image = Grafik.closetab;
			this.jalrolorPictureBox2.Location = new System.Drawing.Point(616, 13);
			this.jalrolorPictureBox2.Name = "jalrolorPictureBox2";
			this.jalrolorPictureBox2.Size = new System.Drawing.Size(18, 18);
			this.jalrolorPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.jalrolorPictureBox2.TabIndex = 66;
			this.jalrolorPictureBox2.TabStop = false;
			this.languageTooltip1.SetToolTip(this.jalrolorPictureBox2, "BTN_TERMIN_PROJEKT_ENTFERNEN");
			this.jalrolorPictureBox2.UACAffected = true;
			this.jalrolorPictureBox2.Click += new System.EventHandler(this.jalrolorPictureBox2_Click);
			// 
			// pnlDragProjekt
			// 
			this.pnlDragProjekt.BackColor = System.Drawing.Color.White;
			this.pnlDragProjekt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pnlDragProjekt.Controls.Add(this.jalrolorButton4);
			this.pnlDragProjekt.Controls.Add(this.transparentLabel4);
			this.pnlDragProjekt.Location = new System.Drawing.Point(651, 194);
			this.pnlDragProjekt.Name = "pnlDragProjekt";
			this.pnlDragProjekt.Size = new System.Drawing.Size(271, 126);
			this.pnlDragProjekt.TabIndex = 63;
			this.pnlDragProjekt.DragDrop += new System.Windows.Forms.DragEventHandler(this.jalrolorGroupBox1_DragDrop);
			this.pnlDragProjekt.DragOver += new System.Windows.Forms.DragEventHandler(this.jalrolorGroupBox1_DragOver);
			// 
			// jalrolorButton4
			// 
			this.jalrolorButton4.Location = new System.Drawing.Point(11, 66);
			this.jalrolorButton4.Name = "jalrolorButton4";
			this.jalrolorButton4.Size = new System.Drawing.Size(228, 23);
			this.jalrolorButton4.TabIndex = 1;
			this.jalrolorButton4.Text = "PROJEKTLISTE_OEFFNEN";
			this.jalrolorButton4.UACAffected = true;
			this.jalrolorButton4.UseVisualStyleBackColor = true;
			this.jalrolorButton4.Click += new System.EventHandler(this.jalrolorButton4_Click);
			// 
			// transparentLabel4
			// 
			this.transparentLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.transparentLabel4.ClickThrough = false;
			this.transparentLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.transparentLabel4.Location = new System.Drawing.Point(13, 18);
			this.transparentLabel4.Name = "transparentLabel4";
			this.transparentLabel4.NoTranslate = false;
			this.transparentLabel4.OverWriteEnabled = false;
			this.transparentLabel4.Size = new System.Drawing.Size(246, 44);
			this.transparentLabel4.TabIndex = 0;
			this.transparentLabel4.Text = "DRAGDROP_PROJEKT";
			this.transparentLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// pnlPro
			// 
			this.pnlPro.BackColor = System.Drawing.Color.White;
			this.pnlPro.Controls.Add(this.transparentLabel5);
			this.pnlPro.Controls.Add(this.lblStatus);
			this.pnlPro.Controls.Add(this.jalrolorButton3);
			this.pnlPro.Controls.Add(this.lblProjektName);
			this.pnlPro.Location = new System.Drawing.Point(651, 194);
			this.pnlPro.Name = "pnlPro";
			this.pnlPro.Size = new System.Drawing.Size(271, 126);
			this.pnlPro.TabIndex = 63;
			// 
			// transparentLabel5
			// 
			this.transparentLabel5.AutoSize = true;
			this.transparentLabel5.ClickThrough = false;
			this.transparentLabel5.Location = new System.Drawing.Point(34, 63);
			this.transparentLabel5.Name = "transparentLabel5";
			this.transparentLabel5.NoTranslate = false;
			this.transparentLabel5.OverWriteEnabled = false;
			this.transparentLabel5.Size = new System.Drawing.Size(50, 13);
			this.transparentLabel5.TabIndex = 63;
			this.transparentLabel5.Text = "STATUS";
			this.transparentLabel5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// lblStatus
			// 
			this.lblStatus.ClickThrough = false;
			this.lblStatus.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "StatusText", true));
			this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.Location = new System.Drawing.Point(88, 58);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.NoTranslate = true;
			this.lblStatus.OverWriteEnabled = false;
			this.lblStatus.Size = new System.Drawing.Size(174, 20);
			this.lblStatus.TabIndex = 62;
			this.lblStatus.Text = "PROJEKTSTATUS";
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblStatus.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// jalrolorButton3
			// 
			this.jalrolorButton3.Location = new System.Drawing.Point(8, 81);
			this.jalrolorButton3.Name = "jalrolorButton3";
			this.jalrolorButton3.Size = new System.Drawing.Size(254, 23);
			this.jalrolorButton3.TabIndex = 61;
			this.jalrolorButton3.Text = "PROJEKT_OEFFNEN";
			this.jalrolorButton3.UACAffected = true;
			this.jalrolorButton3.UseVisualStyleBackColor = true;
			this.jalrolorButton3.Click += new System.EventHandler(this.jalrolorButton3_Click);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(307, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(2, 347);
			this.label1.TabIndex = 61;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Location = new System.Drawing.Point(642, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(2, 347);
			this.label2.TabIndex = 62;
			// 
			// panel5
			// 
			this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel5.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.panel5.Controls.Add(this.pagingGridView2);
			this.panel5.Location = new System.Drawing.Point(651, 30);
			this.panel5.Name = "panel5";
			this.panel5.Padding = new System.Windows.Forms.Padding(1);
			this.panel5.Size = new System.Drawing.Size(271, 138);
			this.panel5.TabIndex = 55;
			// 
			// pagingGridView2
			// 
			this.pagingGridView2.AllowUserToAddRows = false;
			this.pagingGridView2.AllowUserToDeleteRows = false;
			this.pagingGridView2.AllowUserToResizeRows = false;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.pagingGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.pagingGridView2.AutoGenerateColumns = false;
			this.pagingGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.pagingGridView2.BackgroundColor = System.Drawing.SystemColors.Control;
			this.pagingGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pagingGridView2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.pagingGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.pagingGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.pagingGridView2.ColumnHeadersHeight = 20;
			this.pagingGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.pagingGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.MitarbeiterFarben,
            this.dataGridViewTextBoxColumn4});
			this.pagingGridView2.DataSource = this.MitarbeiterBindingSource1;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pagingGridView2.DefaultCellStyle = dataGridViewCellStyle6;
			this.pagingGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pagingGridView2.EnableHeadersVisualStyles = false;
			this.pagingGridView2.GridColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.pagingGridView2.Location = new System.Drawing.Point(1, 1);
			this.pagingGridView2.MultiSelect = false;
			this.pagingGridView2.Name = "pagingGridView2";
			this.pagingGridView2.ReadOnly = true;
			this.pagingGridView2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.pagingGridView2.RowHeadersVisible = false;
			this.pagingGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pagingGridView2.Size = new System.Drawing.Size(269, 136);
			this.pagingGridView2.TabIndex = 2;
			this.pagingGridView2.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.pagingGridView2_CellFormatting);
			this.pagingGridView2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pagingGridView2_MouseDown);
			this.pagingGridView2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pagingGridView2_MouseMove);
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
			this.dataGridViewTextBoxColumn1.FillWeight = 20F;
			this.dataGridViewTextBoxColumn1.HeaderText = "Id";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.DataPropertyName = "MitarbeiterName";
			this.dataGridViewTextBoxColumn2.HeaderText = "Name";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			// 
			// MitarbeiterFarben
			// 
			this.MitarbeiterFarben.DataPropertyName = "MitarbeiterFarbe";
			this.MitarbeiterFarben.HeaderText = "MitarbeiterFarbe";
			this.MitarbeiterFarben.Name = "MitarbeiterFarben";
			this.MitarbeiterFarben.ReadOnly = true;
			this.MitarbeiterFarben.Visible = false;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.FillWeight = 20F;
			this.dataGridViewTextBoxColumn4.HeaderText = "FarbeMitarbeiter";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			// 
			// MitarbeiterBindingSource1
			// 
			this.MitarbeiterBindingSource1.DataSource = typeof(Mitarbeiter);
			// 
			// transparentLabel6
			// 
			this.transparentLabel6.AutoSize = true;
			this.transparentLabel6.ClickThrough = false;
			this.transparentLabel6.Location = new System.Drawing.Point(315, 177);
			this.transparentLabel6.Name = "transparentLabel6";
			this.transparentLabel6.NoTranslate = false;
			this.transparentLabel6.OverWriteEnabled = false;
			this.transparentLabel6.Size = new System.Drawing.Size(75, 13);
			this.transparentLabel6.TabIndex = 58;
			this.transparentLabel6.Text = "ZUSATZINFO";
			this.transparentLabel6.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// transparentLabel7
			// 
			this.transparentLabel7.AutoSize = true;
			this.transparentLabel7.ClickThrough = false;
			this.transparentLabel7.Location = new System.Drawing.Point(315, 13);
			this.transparentLabel7.Name = "transparentLabel7";
			this.transparentLabel7.NoTranslate = false;
			this.transparentLabel7.OverWriteEnabled = false;
			this.transparentLabel7.Size = new System.Drawing.Size(80, 13);
			this.transparentLabel7.TabIndex = 64;
			this.transparentLabel7.Text = "MITARBEITER";
			this.transparentLabel7.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// transparentLabel8
			// 
			this.transparentLabel8.AutoSize = true;
			this.transparentLabel8.ClickThrough = false;
			this.transparentLabel8.Location = new System.Drawing.Point(654, 13);
			this.transparentLabel8.Name = "transparentLabel8";
			this.transparentLabel8.NoTranslate = false;
			this.transparentLabel8.OverWriteEnabled = false;
			this.transparentLabel8.Size = new System.Drawing.Size(110, 13);
			this.transparentLabel8.TabIndex = 65;
			this.transparentLabel8.Text = "MITARBEITERLISTE";
			this.transparentLabel8.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// transparentLabel9
			// 
			this.transparentLabel9.AutoSize = true;
			this.transparentLabel9.ClickThrough = false;
			this.transparentLabel9.Location = new System.Drawing.Point(654, 177);
			this.transparentLabel9.Name = "transparentLabel9";
			this.transparentLabel9.NoTranslate = false;
			this.transparentLabel9.OverWriteEnabled = false;
			this.transparentLabel9.Size = new System.Drawing.Size(56, 13);
			this.transparentLabel9.TabIndex = 67;
			this.transparentLabel9.Text = "PROJEKT";
			this.transparentLabel9.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// TerminEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.transparentLabel9);
			this.Controls.Add(this.jalrolorPictureBox2);
			this.Controls.Add(this.transparentLabel8);
			this.Controls.Add(this.transparentLabel7);
			this.Controls.Add(this.transparentLabel6);
			this.Controls.Add(this.jalrolorPictureBox4);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.pnlPro);
			this.Controls.Add(this.pnlDragProjekt);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btnDeleteMitarbeiter);
			this.Controls.Add(this.btnAddMitarbeiter);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.jalrolorButton1);
			this.Controls.Add(this.jalrolorButton2);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.pbChanges);
			this.MaximumSize = new System.Drawing.Size(929, 371);
			this.MinimumSize = new System.Drawing.Size(929, 371);
			this.Name = "TerminEdit";
			this.Size = new System.Drawing.Size(929, 371);
			this.Load += new System.EventHandler(this.TerminEdit_Load);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TerminBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbKalender)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox1)).EndInit();
			this.jalrolorGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.projektBindingSource)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panelDoubleBuffered4.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pagingGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MitarbeiterBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnDeleteMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnAddMitarbeiter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbChanges)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox2)).EndInit();
			this.pnlDragProjekt.ResumeLayout(false);
			this.pnlPro.ResumeLayout(false);
			this.pnlPro.PerformLayout();
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pagingGridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MitarbeiterBindingSource1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PanelDoubleBuffered panelDoubleBuffered4;
		private SchoTextBox txtAdresse;
		private System.Windows.Forms.Panel panel1;
		private SchoTextBox jalrolorTextBox1;
		private transparentLabel transparentLabel2;
		private SchoPictureBox btnDeleteMitarbeiter;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private pagingGridView pagingGridView1;
		private System.Windows.Forms.DateTimePicker dtpEnde;
		private transparentLabel transparentLabel3;
		private System.Windows.Forms.DateTimePicker dtpStart;
		private transparentLabel transparentLabel1;
		private SchoPictureBox jalrolorPictureBox10;
		private SchoGroupBox jalrolorGroupBox2;
		private SchoTextBox txtAnschrift2;
		private SchoTextBox txtAnschrift1;
		private SchoPictureBox jalrolorPictureBox1;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.PictureBox pbChanges;
		private SchoButton jalrolorButton1;
		private SchoButton jalrolorButton2;
		private SchoPictureBox btnAddMitarbeiter;
		private System.Windows.Forms.BindingSource TerminBindingSource;
		private System.Windows.Forms.Panel panel7;
		private SchoPictureBox pbKalender;
		private transparentLabel lblProjektName;
		private System.Windows.Forms.BindingSource projektBindingSource;
		private languageTooltip languageTooltip1;
		private SchoPictureBox jalrolorPictureBox4;
		private System.Windows.Forms.BindingSource MitarbeiterBindingSource;
		private System.Windows.Forms.DataGridViewTextBoxColumn Id;
		private System.Windows.Forms.DataGridViewTextBoxColumn mitarbeiterNameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn MitarbeiterFarbe;
		private System.Windows.Forms.DataGridViewTextBoxColumn Farbe;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private SchoButton jalrolorButton3;
		private System.Windows.Forms.Panel pnlDragProjekt;
		private transparentLabel transparentLabel4;
		private SchoButton jalrolorButton4;
		private System.Windows.Forms.Panel pnlPro;
		private transparentLabel lblStatus;
		private transparentLabel transparentLabel5;
		private System.Windows.Forms.Panel panel5;
		private pagingGridView pagingGridView2;
		private transparentLabel transparentLabel6;
		private transparentLabel transparentLabel7;
		private transparentLabel transparentLabel8;
		private SchoPictureBox jalrolorPictureBox2;
		private transparentLabel transparentLabel9;
		private System.Windows.Forms.BindingSource MitarbeiterBindingSource1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn MitarbeiterFarben;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private ortplzbox.plzbox txtAnschrift3;
	}
}
