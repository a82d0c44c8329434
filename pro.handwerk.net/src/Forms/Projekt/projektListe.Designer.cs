namespace pro.handwerk.net.Forms.Projekt {
    partial class projektListe {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnLast = new SchoPictureBox();
            this.btnNext = new SchoPictureBox();
            this.btnPrevious = new SchoPictureBox();
            this.btnFirst = new SchoPictureBox();
            this.btnDelete = new SchoPictureBox();
            this.btnAdd = new SchoPictureBox();
            this.btnEdit = new SchoPictureBox();
            this.btnSearch = new SchoPictureBox();
            this.pnSearch = new System.Windows.Forms.Panel();
            this.txtSuche = new SchoTextBox();
            this.btnSucheLoeschen = new SchoPictureBox();
            this.panel1 = new PanelDoubleBuffered();
            this.pagingGridView1 = new pagingGridView();
            this.projekteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnPagination = new System.Windows.Forms.Panel();
            this.lblSeiteBis = new System.Windows.Forms.Label();
            this.lblBis = new System.Windows.Forms.Label();
            this.lblSeiteVon = new System.Windows.Forms.Label();
            this.lblVon = new System.Windows.Forms.Label();
            this.languageTooltip1 = new languageTooltip();
            this.btnFilter = new SchoPictureBox();
            this.pnlFilter = new SchoPanel();
            this.cbFilter = new SchoCombobox();
            this.lblFIlter = new transparentLabel();
            this.projektNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Anschrift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Datum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colKundenname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bearbeiter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.btnLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.pnSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSucheLoeschen)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pagingGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projekteBindingSource)).BeginInit();
            this.pnPagination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFilter)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLast
            // 
            this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLast.BackgroundImage = Grafik.last;
            this.btnLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLast.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLast.Location = new System.Drawing.Point(715, 16);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(40, 40);
            this.btnLast.TabIndex = 57;
            this.btnLast.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnLast, "TT_BTN_LAST");
            this.btnLast.UACAffected = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.BackgroundImage = Grafik.next;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNext.Location = new System.Drawing.Point(675, 16);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(40, 40);
            this.btnNext.TabIndex = 56;
            this.btnNext.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnNext, "Nächste Seite");
            this.btnNext.UACAffected = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevious.BackgroundImage = Grafik.before;
            this.btnPrevious.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrevious.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrevious.Location = new System.Drawing.Point(635, 16);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(40, 40);
            this.btnPrevious.TabIndex = 55;
            this.btnPrevious.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnPrevious, "Vorherige Seite");
            this.btnPrevious.UACAffected = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFirst.BackgroundImage = Grafik.first;
            this.btnFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFirst.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFirst.Location = new System.Drawing.Point(595, 16);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(40, 40);
            this.btnFirst.TabIndex = 54;
            this.btnFirst.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnFirst, "TT_BTN_FIRST");
            this.btnFirst.UACAffected = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackgroundImage = Grafik.delete;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete.Location = new System.Drawing.Point(550, 16);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(40, 40);
            this.btnDelete.TabIndex = 53;
            this.btnDelete.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnDelete, "TT_BTN_DELETE");
            this.btnDelete.UACAffected = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackgroundImage = Grafik.add;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.Location = new System.Drawing.Point(511, 16);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(40, 40);
            this.btnAdd.TabIndex = 52;
            this.btnAdd.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnAdd, "TT_BTN_ADD");
            this.btnAdd.UACAffected = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.BackgroundImage = Grafik.edit;
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEdit.Location = new System.Drawing.Point(466, 16);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(40, 40);
            this.btnEdit.TabIndex = 51;
            this.btnEdit.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnEdit, "TT_BTN_EDIT");
            this.btnEdit.UACAffected = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackgroundImage = Grafik.search;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearch.Location = new System.Drawing.Point(382, 16);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(40, 40);
            this.btnSearch.TabIndex = 50;
            this.btnSearch.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnSearch, "TT_BTN_SEARCH");
            this.btnSearch.UACAffected = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnSearch
            // 
            this.pnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnSearch.BackColor = System.Drawing.Color.White;
            this.pnSearch.Controls.Add(this.txtSuche);
            this.pnSearch.Controls.Add(this.btnSucheLoeschen);
            this.pnSearch.Location = new System.Drawing.Point(181, 16);
            this.pnSearch.Name = "pnSearch";
            this.pnSearch.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.pnSearch.Size = new System.Drawing.Size(205, 40);
            this.pnSearch.TabIndex = 49;
            // 
            // txtSuche
            // 
            this.txtSuche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSuche.BackColor = System.Drawing.Color.White;
            this.txtSuche.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSuche.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSuche.Location = new System.Drawing.Point(5, 8);
            this.txtSuche.Name = "txtSuche";
            this.txtSuche.Size = new System.Drawing.Size(164, 24);
            this.txtSuche.TabIndex = 41;
            this.txtSuche.UACAffected = true;
            this.txtSuche.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSuche_KeyUp_1);
            // 
            // btnSucheLoeschen
            // 
            this.btnSucheLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSucheLoeschen.BackgroundImage = Grafik.clearsuche;
            this.btnSucheLoeschen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSucheLoeschen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSucheLoeschen.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSucheLoeschen.Location = new System.Drawing.Point(173, 9);
            this.btnSucheLoeschen.Name = "btnSucheLoeschen";
            this.btnSucheLoeschen.Size = new System.Drawing.Size(22, 22);
            this.btnSucheLoeschen.TabIndex = 40;
            this.btnSucheLoeschen.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnSucheLoeschen, "TT_BTN_CLEAR");
            this.btnSucheLoeschen.UACAffected = true;
            this.btnSucheLoeschen.Click += new System.EventHandler(this.btnSucheLoeschen_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pagingGridView1);
            this.panel1.Location = new System.Drawing.Point(13, 63);
            this.panel1.Name = "panel1";
            this.panel1.openWindow = null;
            this.panel1.OverWriteEnabled = false;
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(742, 183);
            this.panel1.TabIndex = 48;
            this.panel1.UACAffected = false;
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
            this.projektNameDataGridViewTextBoxColumn,
            this.Anschrift,
            this.Datum,
            this.colStatus,
            this.StatusImage,
            this.colKundenname,
            this.Bearbeiter});
            this.pagingGridView1.DataSource = this.projekteBindingSource;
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
            this.pagingGridView1.Size = new System.Drawing.Size(738, 179);
            this.pagingGridView1.TabIndex = 34;
            this.pagingGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pagingGridView1_CellDoubleClick);
            this.pagingGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.pagingGridView1_CellMouseDown);
            this.pagingGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.pagingGridView1_ColumnHeaderMouseClick);
            this.pagingGridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pagingGridView1_MouseDown);
            this.pagingGridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pagingGridView1_MouseMove);
            // 
            // projekteBindingSource
            // 
            this.projekteBindingSource.DataSource = typeof(AbsProjekt);
            // 
            // pnPagination
            // 
            this.pnPagination.BackgroundImage = Grafik.seiten;
            this.pnPagination.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnPagination.Controls.Add(this.lblSeiteBis);
            this.pnPagination.Controls.Add(this.lblBis);
            this.pnPagination.Controls.Add(this.lblSeiteVon);
            this.pnPagination.Controls.Add(this.lblVon);
            this.pnPagination.Location = new System.Drawing.Point(15, 16);
            this.pnPagination.Name = "pnPagination";
            this.pnPagination.Size = new System.Drawing.Size(160, 40);
            this.pnPagination.TabIndex = 47;
            // 
            // lblSeiteBis
            // 
            this.lblSeiteBis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSeiteBis.BackColor = System.Drawing.Color.Transparent;
            this.lblSeiteBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeiteBis.Location = new System.Drawing.Point(81, 21);
            this.lblSeiteBis.Name = "lblSeiteBis";
            this.lblSeiteBis.Size = new System.Drawing.Size(67, 17);
            this.lblSeiteBis.TabIndex = 19;
            this.lblSeiteBis.Text = "label1";
            this.lblSeiteBis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBis
            // 
            this.lblBis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBis.BackColor = System.Drawing.Color.Transparent;
            this.lblBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBis.Location = new System.Drawing.Point(81, 3);
            this.lblBis.Name = "lblBis";
            this.lblBis.Size = new System.Drawing.Size(67, 17);
            this.lblBis.TabIndex = 17;
            this.lblBis.Text = "label1";
            this.lblBis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSeiteVon
            // 
            this.lblSeiteVon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSeiteVon.BackColor = System.Drawing.Color.Transparent;
            this.lblSeiteVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeiteVon.Location = new System.Drawing.Point(14, 21);
            this.lblSeiteVon.Name = "lblSeiteVon";
            this.lblSeiteVon.Size = new System.Drawing.Size(67, 17);
            this.lblSeiteVon.TabIndex = 18;
            this.lblSeiteVon.Text = "label1";
            this.lblSeiteVon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVon
            // 
            this.lblVon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVon.BackColor = System.Drawing.Color.Transparent;
            this.lblVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVon.Location = new System.Drawing.Point(14, 3);
            this.lblVon.Name = "lblVon";
            this.lblVon.Size = new System.Drawing.Size(67, 17);
            this.lblVon.TabIndex = 15;
            this.lblVon.Text = "label1";
            this.lblVon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.BackgroundImage = Grafik.button_filter;
            this.btnFilter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFilter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFilter.Location = new System.Drawing.Point(420, 16);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(40, 40);
            this.btnFilter.TabIndex = 58;
            this.btnFilter.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnFilter, "TT_FILTERN");
            this.btnFilter.UACAffected = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.cbFilter);
            this.pnlFilter.Controls.Add(this.lblFIlter);
            this.pnlFilter.Location = new System.Drawing.Point(422, 57);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(223, 63);
            this.pnlFilter.TabIndex = 35;
            this.pnlFilter.UACAffected = true;
            this.pnlFilter.Visible = false;
            // 
            // cbFilter
            // 
            this.cbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilter.FormattingEnabled = true;
            this.cbFilter.Location = new System.Drawing.Point(6, 29);
            this.cbFilter.Name = "cbFilter";
            this.cbFilter.Size = new System.Drawing.Size(211, 21);
            this.cbFilter.TabIndex = 8;
            this.cbFilter.UACAffected = true;
            // 
            // lblFIlter
            // 
            this.lblFIlter.AutoSize = true;
            this.lblFIlter.ClickThrough = false;
            this.lblFIlter.Location = new System.Drawing.Point(6, 13);
            this.lblFIlter.Name = "lblFIlter";
            this.lblFIlter.NoTranslate = false;
            this.lblFIlter.OverWriteEnabled = false;
            this.lblFIlter.Size = new System.Drawing.Size(120, 13);
            this.lblFIlter.TabIndex = 7;
            this.lblFIlter.Text = "FILTERAUSWAEHLEN";
            this.lblFIlter.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // projektNameDataGridViewTextBoxColumn
            // 
            this.projektNameDataGridViewTextBoxColumn.DataPropertyName = "ProjektName";
            this.projektNameDataGridViewTextBoxColumn.FillWeight = 150F;
            this.projektNameDataGridViewTextBoxColumn.HeaderText = "Projektname";
            this.projektNameDataGridViewTextBoxColumn.Name = "projektNameDataGridViewTextBoxColumn";
            this.projektNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Anschrift
            // 
            this.Anschrift.DataPropertyName = "Anschrift";
            this.Anschrift.FillWeight = 150F;
            this.Anschrift.HeaderText = "Anschrift";
            this.Anschrift.Name = "Anschrift";
            this.Anschrift.ReadOnly = true;
            // 
            // Datum
            // 
            this.Datum.DataPropertyName = "DatumShort";
            this.Datum.FillWeight = 42.73507F;
            this.Datum.HeaderText = "Datum";
            this.Datum.Name = "Datum";
            this.Datum.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.FillWeight = 30F;
            this.colStatus.HeaderText = "StatusText";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            this.colStatus.Visible = false;
            // 
            // StatusImage
            // 
            this.StatusImage.DataPropertyName = "StatusImage";
            this.StatusImage.FillWeight = 77.74691F;
            this.StatusImage.HeaderText = "Status";
            this.StatusImage.Name = "StatusImage";
            this.StatusImage.ReadOnly = true;
            // 
            // colKundenname
            // 
            this.colKundenname.DataPropertyName = "KundenName";
            this.colKundenname.FillWeight = 99.06438F;
            this.colKundenname.HeaderText = "Kunde";
            this.colKundenname.Name = "colKundenname";
            this.colKundenname.ReadOnly = true;
            // 
            // Bearbeiter
            // 
            this.Bearbeiter.DataPropertyName = "Bearbeiter";
            this.Bearbeiter.HeaderText = "Bearbeiter";
            this.Bearbeiter.Name = "Bearbeiter";
            this.Bearbeiter.ReadOnly = true;
            // 
            // projektListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.pnSearch);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnPagination);
            this.MinimumSize = new System.Drawing.Size(770, 260);
            this.Name = "projektListe";
            this.Size = new System.Drawing.Size(770, 260);
            this.Load += new System.EventHandler(this.projektListe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.pnSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSucheLoeschen)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pagingGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projekteBindingSource)).EndInit();
            this.pnPagination.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnFilter)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        private SchoPictureBox btnLast;
        private SchoPictureBox btnNext;
        private SchoPictureBox btnPrevious;
        private SchoPictureBox btnFirst;
        private SchoPictureBox btnDelete;
        private SchoPictureBox btnAdd;
        private SchoPictureBox btnEdit;
        private SchoPictureBox btnSearch;
        private System.Windows.Forms.Panel pnSearch;
        private SchoTextBox txtSuche;
        private SchoPictureBox btnSucheLoeschen;
        private PanelDoubleBuffered panel1;
        private pagingGridView pagingGridView1;
        private System.Windows.Forms.Panel pnPagination;
        private System.Windows.Forms.Label lblSeiteBis;
        private System.Windows.Forms.Label lblBis;
        private System.Windows.Forms.Label lblSeiteVon;
        private System.Windows.Forms.Label lblVon;
        private System.Windows.Forms.BindingSource projekteBindingSource;
        private languageTooltip languageTooltip1;
        private SchoPictureBox btnFilter;
        private SchoPanel pnlFilter;
        private SchoCombobox cbFilter;
        private transparentLabel lblFIlter;
        private System.Windows.Forms.DataGridViewTextBoxColumn projektNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Anschrift;
        private System.Windows.Forms.DataGridViewTextBoxColumn Datum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewImageColumn StatusImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKundenname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bearbeiter;
    }
}
