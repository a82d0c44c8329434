using pro.handwerk.net.Controls;

namespace pro.handwerk.net
{
    partial class mitarbeiterListe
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
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnLogoutAll = new SchoButton();
            this.btnClearLock = new SchoButton();
            this.btnLast = new SchoPictureBox();
            this.btnNext = new SchoPictureBox();
            this.btnPrevious = new SchoPictureBox();
            this.btnFirst = new SchoPictureBox();
            this.btnDelete = new SchoPictureBox();
            this.btnAdd = new SchoPictureBox();
            this.btnEdit = new SchoPictureBox();
            this.btnSearch = new SchoPictureBox();
            this.pnSearch = new SchoPanel();
            this.txtSuche = new SchoTextBox();
            this.btnSucheLoeschen = new SchoPictureBox();
            this.pnlPagingGrid = new PanelDoubleBuffered();
            this.pagingGridView1 = new pagingGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mitarbeiterNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Anschrift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mobil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MitarbeiterFarbe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FarbeDisplay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MitarbeiterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnPagination = new PanelDoubleBuffered();
            this.lblSeiteBis = new System.Windows.Forms.Label();
            this.lblBis = new System.Windows.Forms.Label();
            this.lblSeiteVon = new System.Windows.Forms.Label();
            this.lblVon = new System.Windows.Forms.Label();
            this.languageTooltip1 = new languageTooltip();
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
            this.pnlPagingGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pagingGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitarbeiterBindingSource)).BeginInit();
            this.pnPagination.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLogoutAll
            // 
            this.btnLogoutAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogoutAll.Location = new System.Drawing.Point(444, 222);
            this.btnLogoutAll.Name = "btnLogoutAll";
            this.btnLogoutAll.Size = new System.Drawing.Size(118, 23);
            this.btnLogoutAll.TabIndex = 59;
            this.btnLogoutAll.Text = "MIT_BTN_LOGOUT";
            this.btnLogoutAll.UACAffected = true;
            this.btnLogoutAll.UseVisualStyleBackColor = true;
            this.btnLogoutAll.Visible = false;
            this.btnLogoutAll.Click += new System.EventHandler(this.btnLogoutAll_Click);
            // 
            // btnClearLock
            // 
            this.btnClearLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearLock.Location = new System.Drawing.Point(568, 222);
            this.btnClearLock.Name = "btnClearLock";
            this.btnClearLock.Size = new System.Drawing.Size(118, 23);
            this.btnClearLock.TabIndex = 58;
            this.btnClearLock.Text = "MIT_BTN_CLEAR_LOCK";
            this.btnClearLock.UACAffected = true;
            this.btnClearLock.UseVisualStyleBackColor = true;
            this.btnClearLock.Visible = false;
            this.btnClearLock.Click += new System.EventHandler(this.btnClearLock_Click);
            // 
            // btnLast
            // 
            this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLast.BackgroundImage = Grafik.last;
            this.btnLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLast.Location = new System.Drawing.Point(646, 15);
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
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.Location = new System.Drawing.Point(606, 15);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(40, 40);
            this.btnNext.TabIndex = 56;
            this.btnNext.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnNext, "TT_BTN_NEXT");
            this.btnNext.UACAffected = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevious.BackgroundImage = Grafik.before;
            this.btnPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrevious.Location = new System.Drawing.Point(566, 15);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(40, 40);
            this.btnPrevious.TabIndex = 55;
            this.btnPrevious.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnPrevious, "TT_BTN_BEFORE");
            this.btnPrevious.UACAffected = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFirst.BackgroundImage = Grafik.first;
            this.btnFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFirst.Location = new System.Drawing.Point(526, 15);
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
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Location = new System.Drawing.Point(481, 15);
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
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Location = new System.Drawing.Point(442, 15);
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
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Location = new System.Drawing.Point(397, 15);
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
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Location = new System.Drawing.Point(358, 15);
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
            this.pnSearch.BackColor = System.Drawing.SystemColors.Window;
            this.pnSearch.Controls.Add(this.txtSuche);
            this.pnSearch.Controls.Add(this.btnSucheLoeschen);
            this.pnSearch.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.pnSearch.Location = new System.Drawing.Point(182, 15);
            this.pnSearch.Name = "pnSearch";
            this.pnSearch.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.pnSearch.Size = new System.Drawing.Size(170, 40);
            this.pnSearch.TabIndex = 49;
            this.pnSearch.UACAffected = true;
            // 
            // txtSuche
            // 
            this.txtSuche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSuche.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtSuche.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSuche.Location = new System.Drawing.Point(6, 7);
            this.txtSuche.Name = "txtSuche";
            this.txtSuche.Size = new System.Drawing.Size(129, 26);
            this.txtSuche.TabIndex = 41;
            this.txtSuche.UACAffected = true;
            this.txtSuche.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSuche_KeyUp);
            // 
            // btnSucheLoeschen
            // 
            this.btnSucheLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSucheLoeschen.BackgroundImage = Grafik.clearsuche;
            this.btnSucheLoeschen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSucheLoeschen.Location = new System.Drawing.Point(138, 9);
            this.btnSucheLoeschen.Name = "btnSucheLoeschen";
            this.btnSucheLoeschen.Size = new System.Drawing.Size(22, 22);
            this.btnSucheLoeschen.TabIndex = 40;
            this.btnSucheLoeschen.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnSucheLoeschen, "TT_BTN_CLEAR");
            this.btnSucheLoeschen.UACAffected = true;
            this.btnSucheLoeschen.Click += new System.EventHandler(this.btnSucheLoeschen_Click);
            // 
            // pnlPagingGrid
            // 
            this.pnlPagingGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPagingGrid.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.pnlPagingGrid.Controls.Add(this.pagingGridView1);
            this.pnlPagingGrid.Location = new System.Drawing.Point(14, 62);
            this.pnlPagingGrid.Name = "pnlPagingGrid";
            this.pnlPagingGrid.openWindow = null;
            this.pnlPagingGrid.OverWriteEnabled = true;
            this.pnlPagingGrid.Padding = new System.Windows.Forms.Padding(1);
            this.pnlPagingGrid.Size = new System.Drawing.Size(672, 154);
            this.pnlPagingGrid.TabIndex = 48;
            this.pnlPagingGrid.UACAffected = false;
            // 
            // pagingGridView1
            // 
            this.pagingGridView1.AllowUserToAddRows = false;
            this.pagingGridView1.AllowUserToDeleteRows = false;
            this.pagingGridView1.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            alternatingCellStyle.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            alternatingCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
            alternatingCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.pagingGridView1.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.pagingGridView1.AutoGenerateColumns = false;
            this.pagingGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.pagingGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pagingGridView1.CausesValidation = false;
            this.pagingGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pagingGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.pagingGridView1.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.pagingGridView1.ColumnHeadersHeight = 20;
            this.pagingGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.pagingGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.mitarbeiterNameDataGridViewTextBoxColumn,
            this.Anschrift,
            this.Mobil,
            this.MitarbeiterFarbe,
            this.FarbeDisplay});
            this.pagingGridView1.DataSource = this.MitarbeiterBindingSource;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pagingGridView1.DefaultCellStyle = defaultCellStyle;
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
            this.pagingGridView1.Size = new System.Drawing.Size(670, 152);
            this.pagingGridView1.TabIndex = 34;
            this.pagingGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pagingGridView1_CellClick);
            this.pagingGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pagingGridView1_CellDoubleClick);
            this.pagingGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.pagingGridView1_CellFormatting);
            this.pagingGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.pagingGridView1_CellValidating);
            this.pagingGridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.pagingGridView1_KeyUp);
            this.pagingGridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pagingGridView1_MouseMove);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.FillWeight = 15F;
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // mitarbeiterNameDataGridViewTextBoxColumn
            // 
            this.mitarbeiterNameDataGridViewTextBoxColumn.DataPropertyName = "MitarbeiterName";
            this.mitarbeiterNameDataGridViewTextBoxColumn.FillWeight = 50.31562F;
            this.mitarbeiterNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.mitarbeiterNameDataGridViewTextBoxColumn.Name = "mitarbeiterNameDataGridViewTextBoxColumn";
            this.mitarbeiterNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Anschrift
            // 
            this.Anschrift.DataPropertyName = "Anschrift";
            this.Anschrift.FillWeight = 50.31562F;
            this.Anschrift.HeaderText = "Anschrift";
            this.Anschrift.Name = "Anschrift";
            this.Anschrift.ReadOnly = true;
            // 
            // Mobil
            // 
            this.Mobil.DataPropertyName = "Mobil";
            this.Mobil.FillWeight = 50.31562F;
            this.Mobil.HeaderText = "Mobil";
            this.Mobil.Name = "Mobil";
            this.Mobil.ReadOnly = true;
            // 
            // MitarbeiterFarbe
            // 
            this.MitarbeiterFarbe.DataPropertyName = "MitarbeiterFarbe";
            this.MitarbeiterFarbe.FillWeight = 20F;
            this.MitarbeiterFarbe.HeaderText = "MitarbeiterFarbe";
            this.MitarbeiterFarbe.Name = "MitarbeiterFarbe";
            this.MitarbeiterFarbe.ReadOnly = true;
            this.MitarbeiterFarbe.Visible = false;
            // 
            // FarbeDisplay
            // 
            this.FarbeDisplay.FillWeight = 15F;
            this.FarbeDisplay.HeaderText = "FarbeMitarbeiter";
            this.FarbeDisplay.Name = "FarbeDisplay";
            this.FarbeDisplay.ReadOnly = true;
            // 
            // MitarbeiterBindingSource
            // 
            this.MitarbeiterBindingSource.DataSource = typeof(Mitarbeiter);
            // 
            // pnPagination
            // 
            this.pnPagination.BackColor = System.Drawing.Color.Transparent;
            this.pnPagination.BackgroundImage = Grafik.seiten;
            this.pnPagination.Controls.Add(this.lblSeiteBis);
            this.pnPagination.Controls.Add(this.lblBis);
            this.pnPagination.Controls.Add(this.lblSeiteVon);
            this.pnPagination.Controls.Add(this.lblVon);
            this.pnPagination.Location = new System.Drawing.Point(16, 15);
            this.pnPagination.Name = "pnPagination";
            this.pnPagination.openWindow = null;
            this.pnPagination.OverWriteEnabled = false;
            this.pnPagination.Padding = new System.Windows.Forms.Padding(1);
            this.pnPagination.Size = new System.Drawing.Size(160, 40);
            this.pnPagination.TabIndex = 47;
            this.pnPagination.UACAffected = false;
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
            // mitarbeiterListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnLogoutAll);
            this.Controls.Add(this.btnClearLock);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.pnSearch);
            this.Controls.Add(this.pnlPagingGrid);
            this.Controls.Add(this.pnPagination);
            this.MinimumSize = new System.Drawing.Size(700, 255);
            this.Name = "mitarbeiterListe";
            this.Size = new System.Drawing.Size(700, 255);
            this.Load += new System.EventHandler(this.mitarbeiterListe_Load);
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
            this.pnlPagingGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pagingGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitarbeiterBindingSource)).EndInit();
            this.pnPagination.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SchoPictureBox btnLast;
        private SchoPictureBox btnNext;
        private SchoPictureBox btnPrevious;
        private SchoPictureBox btnFirst;
        private SchoPictureBox btnDelete;
        private SchoPictureBox btnAdd;
        private SchoPictureBox btnEdit;
        private SchoPictureBox btnSearch;
        private SchoPanel pnSearch;
        private SchoTextBox txtSuche;
        private SchoPictureBox btnSucheLoeschen;
        private PanelDoubleBuffered pnlPagingGrid;
        private PanelDoubleBuffered pnPagination;
        private System.Windows.Forms.Label lblSeiteBis;
        private System.Windows.Forms.Label lblBis;
        private System.Windows.Forms.Label lblSeiteVon;
        private System.Windows.Forms.Label lblVon;
        private System.Windows.Forms.BindingSource MitarbeiterBindingSource;
        private languageTooltip languageTooltip1;
        private pagingGridView pagingGridView1;
        private SchoButton btnClearLock;
        private SchoButton btnLogoutAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mitarbeiterNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Anschrift;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mobil;
        private System.Windows.Forms.DataGridViewTextBoxColumn MitarbeiterFarbe;
        private System.Windows.Forms.DataGridViewTextBoxColumn FarbeDisplay;
    }
}
