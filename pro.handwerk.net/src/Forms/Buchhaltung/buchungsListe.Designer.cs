namespace pro.handwerk.net.Forms.Buchhaltung
{
    partial class buchungsListe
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtSuche = new SchoTextBox();
            this.pnPagination = new PanelDoubleBuffered();
            this.lblSeiteBis = new System.Windows.Forms.Label();
            this.lblBis = new System.Windows.Forms.Label();
            this.lblSeiteVon = new System.Windows.Forms.Label();
            this.lblVon = new System.Windows.Forms.Label();
            this.panel1 = new PanelDoubleBuffered();
            this.pgvBelege = new pagingGridView();
            this.belegNrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.belegArtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.belegDatumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameKomplett = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gesamtpreisnettoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gesamtpreisbruttoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gebuchtDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.kundenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSucheLoeschen = new SchoPictureBox();
            this.btnLast = new SchoPictureBox();
            this.btnNext = new SchoPictureBox();
            this.btnPrevious = new SchoPictureBox();
            this.btnFirst = new SchoPictureBox();
            this.btnSearch = new SchoPictureBox();
            this.languageTooltip1 = new languageTooltip();
            this.pnSearch = new SchoPanel();
            this.btnUebernehmen = new SchoButton();
            this.btnAbbrechen = new SchoButton();
            this.pnPagination.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgvBelege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kundenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSucheLoeschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.pnSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSuche
            // 
            this.txtSuche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSuche.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtSuche.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSuche.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSuche.Location = new System.Drawing.Point(6, 11);
            this.txtSuche.Name = "txtSuche";
            this.txtSuche.Size = new System.Drawing.Size(141, 19);
            this.txtSuche.TabIndex = 41;
            this.txtSuche.UACAffected = true;
            this.txtSuche.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSuche_KeyUp);
            // 
            // pnPagination
            // 
            this.pnPagination.BackColor = System.Drawing.Color.Transparent;
            this.pnPagination.BackgroundImage = Grafik.seiten;
            this.pnPagination.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnPagination.Controls.Add(this.lblSeiteBis);
            this.pnPagination.Controls.Add(this.lblBis);
            this.pnPagination.Controls.Add(this.lblSeiteVon);
            this.pnPagination.Controls.Add(this.lblVon);
            this.pnPagination.Location = new System.Drawing.Point(18, 15);
            this.pnPagination.Name = "pnPagination";
            this.pnPagination.openWindow = null;
            this.pnPagination.OverWriteEnabled = false;
            this.pnPagination.Padding = new System.Windows.Forms.Padding(1);
            this.pnPagination.Size = new System.Drawing.Size(160, 40);
            this.pnPagination.TabIndex = 61;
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
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.pgvBelege);
            this.panel1.Location = new System.Drawing.Point(16, 62);
            this.panel1.Name = "panel1";
            this.panel1.openWindow = null;
            this.panel1.OverWriteEnabled = true;
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(718, 226);
            this.panel1.TabIndex = 62;
            this.panel1.UACAffected = false;
            // 
            // pgvBelege
            // 
            this.pgvBelege.AllowUserToAddRows = false;
            this.pgvBelege.AllowUserToDeleteRows = false;
            this.pgvBelege.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.pgvBelege.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.pgvBelege.AutoGenerateColumns = false;
            this.pgvBelege.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.pgvBelege.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pgvBelege.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pgvBelege.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.pgvBelege.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.pgvBelege.ColumnHeadersHeight = 20;
            this.pgvBelege.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.pgvBelege.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.belegNrDataGridViewTextBoxColumn,
            this.belegArtDataGridViewTextBoxColumn,
            this.belegDatumDataGridViewTextBoxColumn,
            this.NameKomplett,
            this.gesamtpreisnettoDataGridViewTextBoxColumn,
            this.gesamtpreisbruttoDataGridViewTextBoxColumn,
            this.gebuchtDataGridViewCheckBoxColumn});
            this.pgvBelege.DataSource = this.bindingSource1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pgvBelege.DefaultCellStyle = dataGridViewCellStyle3;
            this.pgvBelege.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgvBelege.EnableHeadersVisualStyles = false;
            this.pgvBelege.GridColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pgvBelege.Location = new System.Drawing.Point(1, 1);
            this.pgvBelege.MultiSelect = false;
            this.pgvBelege.Name = "pgvBelege";
            this.pgvBelege.ReadOnly = true;
            this.pgvBelege.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.pgvBelege.RowHeadersVisible = false;
            this.pgvBelege.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pgvBelege.Size = new System.Drawing.Size(716, 224);
            this.pgvBelege.TabIndex = 34;
            this.pgvBelege.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pgvBelege_CellContentDoubleClick);
            // Mono's grid raises no CellContentDoubleClick: under Mono a double-click on the cell takes it.
            if (System.Type.GetType("Mono.Runtime") != null) this.pgvBelege.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pgvBelege_CellContentDoubleClick);
            // 
            // belegNrDataGridViewTextBoxColumn
            // 
            this.belegNrDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.belegNrDataGridViewTextBoxColumn.DataPropertyName = "BelegNr";
            this.belegNrDataGridViewTextBoxColumn.HeaderText = "BELEG_NR";
            this.belegNrDataGridViewTextBoxColumn.Name = "belegNrDataGridViewTextBoxColumn";
            this.belegNrDataGridViewTextBoxColumn.ReadOnly = true;
            this.belegNrDataGridViewTextBoxColumn.Width = 87;
            // 
            // belegArtDataGridViewTextBoxColumn
            // 
            this.belegArtDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.belegArtDataGridViewTextBoxColumn.DataPropertyName = "BelegArtDisplay";
            this.belegArtDataGridViewTextBoxColumn.HeaderText = "BELEG_ART";
            this.belegArtDataGridViewTextBoxColumn.Name = "belegArtDataGridViewTextBoxColumn";
            this.belegArtDataGridViewTextBoxColumn.ReadOnly = true;
            this.belegArtDataGridViewTextBoxColumn.Width = 93;
            // 
            // belegDatumDataGridViewTextBoxColumn
            // 
            this.belegDatumDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.belegDatumDataGridViewTextBoxColumn.DataPropertyName = "BelegDatum";
            this.belegDatumDataGridViewTextBoxColumn.HeaderText = "BELEG_DATUM";
            this.belegDatumDataGridViewTextBoxColumn.Name = "belegDatumDataGridViewTextBoxColumn";
            this.belegDatumDataGridViewTextBoxColumn.ReadOnly = true;
            this.belegDatumDataGridViewTextBoxColumn.Width = 110;
            // 
            // NameKomplett
            // 
            this.NameKomplett.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NameKomplett.DataPropertyName = "Empfaenger_komplett";
            this.NameKomplett.HeaderText = "NAME";
            this.NameKomplett.Name = "NameKomplett";
            this.NameKomplett.ReadOnly = true;
            // 
            // gesamtpreisnettoDataGridViewTextBoxColumn
            // 
            this.gesamtpreisnettoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.gesamtpreisnettoDataGridViewTextBoxColumn.DataPropertyName = "Gesamtpreis_netto";
            dataGridViewCellStyle4.Format = "N2";
            this.gesamtpreisnettoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.gesamtpreisnettoDataGridViewTextBoxColumn.HeaderText = "NETTOPREIS";
            this.gesamtpreisnettoDataGridViewTextBoxColumn.Name = "gesamtpreisnettoDataGridViewTextBoxColumn";
            this.gesamtpreisnettoDataGridViewTextBoxColumn.ReadOnly = true;
            this.gesamtpreisnettoDataGridViewTextBoxColumn.Width = 99;
            // 
            // gesamtpreisbruttoDataGridViewTextBoxColumn
            // 
            this.gesamtpreisbruttoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.gesamtpreisbruttoDataGridViewTextBoxColumn.DataPropertyName = "Gesamtpreis_brutto";
            dataGridViewCellStyle5.Format = "N2";
            this.gesamtpreisbruttoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.gesamtpreisbruttoDataGridViewTextBoxColumn.HeaderText = "BRUTTOPREIS";
            this.gesamtpreisbruttoDataGridViewTextBoxColumn.Name = "gesamtpreisbruttoDataGridViewTextBoxColumn";
            this.gesamtpreisbruttoDataGridViewTextBoxColumn.ReadOnly = true;
            this.gesamtpreisbruttoDataGridViewTextBoxColumn.Width = 107;
            // 
            // gebuchtDataGridViewCheckBoxColumn
            // 
            this.gebuchtDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.gebuchtDataGridViewCheckBoxColumn.DataPropertyName = "Gebucht";
            this.gebuchtDataGridViewCheckBoxColumn.HeaderText = "GEBUCHT";
            this.gebuchtDataGridViewCheckBoxColumn.Name = "gebuchtDataGridViewCheckBoxColumn";
            this.gebuchtDataGridViewCheckBoxColumn.ReadOnly = true;
            this.gebuchtDataGridViewCheckBoxColumn.Width = 63;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Beleg);
            // 
            // kundenBindingSource
            // 
            this.kundenBindingSource.DataSource = typeof(pro.handwerk.net.database.Kunden);
            // 
            // btnSucheLoeschen
            // 
            this.btnSucheLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSucheLoeschen.BackgroundImage = Grafik.clearsuche;
            this.btnSucheLoeschen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSucheLoeschen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSucheLoeschen.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSucheLoeschen.Location = new System.Drawing.Point(150, 9);
            this.btnSucheLoeschen.Name = "btnSucheLoeschen";
            this.btnSucheLoeschen.Size = new System.Drawing.Size(22, 22);
            this.btnSucheLoeschen.TabIndex = 40;
            this.btnSucheLoeschen.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnSucheLoeschen, "TT_BTN_CLEAR");
            this.btnSucheLoeschen.UACAffected = true;
            this.btnSucheLoeschen.Click += new System.EventHandler(this.btnSucheLoeschen_Click);
            // 
            // btnLast
            // 
            this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLast.BackgroundImage = Grafik.last;
            this.btnLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLast.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLast.Location = new System.Drawing.Point(694, 15);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(40, 40);
            this.btnLast.TabIndex = 71;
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
            this.btnNext.Location = new System.Drawing.Point(653, 15);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(40, 40);
            this.btnNext.TabIndex = 70;
            this.btnNext.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnNext, "TT_BTN_NEXT");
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
            this.btnPrevious.Location = new System.Drawing.Point(609, 15);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(43, 40);
            this.btnPrevious.TabIndex = 69;
            this.btnPrevious.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnPrevious, "TT_BTN_BEFORE");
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
            this.btnFirst.Location = new System.Drawing.Point(567, 15);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(40, 40);
            this.btnFirst.TabIndex = 68;
            this.btnFirst.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnFirst, "TT_BTN_FIRST");
            this.btnFirst.UACAffected = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackgroundImage = Grafik.search;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearch.Location = new System.Drawing.Point(363, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(40, 40);
            this.btnSearch.TabIndex = 64;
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
            this.pnSearch.Location = new System.Drawing.Point(184, 15);
            this.pnSearch.Name = "pnSearch";
            this.pnSearch.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.pnSearch.Size = new System.Drawing.Size(182, 40);
            this.pnSearch.TabIndex = 63;
            this.pnSearch.UACAffected = true;
            // 
            // btnUebernehmen
            // 
            this.btnUebernehmen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUebernehmen.Location = new System.Drawing.Point(442, 293);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(143, 40);
            this.btnUebernehmen.TabIndex = 88;
            this.btnUebernehmen.Text = "AUSWAEHLEN";
            this.btnUebernehmen.UACAffected = true;
            this.btnUebernehmen.UseVisualStyleBackColor = true;
            this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbbrechen.Location = new System.Drawing.Point(591, 293);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(143, 40);
            this.btnAbbrechen.TabIndex = 89;
            this.btnAbbrechen.Text = "ABBRECHEN";
            this.btnAbbrechen.UACAffected = true;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // buchungsListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnUebernehmen);
            this.Controls.Add(this.pnPagination);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.pnSearch);
            this.MaximumSize = new System.Drawing.Size(750, 337);
            this.MinimumSize = new System.Drawing.Size(750, 337);
            this.Name = "buchungsListe";
            this.Size = new System.Drawing.Size(750, 337);
            this.Load += new System.EventHandler(this.buchungsListe_Load);
            this.pnPagination.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgvBelege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kundenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSucheLoeschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.pnSearch.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SchoTextBox txtSuche;
        private PanelDoubleBuffered pnPagination;
        private System.Windows.Forms.Label lblSeiteBis;
        private System.Windows.Forms.Label lblSeiteVon;
        private System.Windows.Forms.Label lblVon;
        private PanelDoubleBuffered panel1;
        private pagingGridView pgvBelege;
        private System.Windows.Forms.DataGridViewTextBoxColumn belegNrDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn belegArtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn belegDatumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameKomplett;
        private System.Windows.Forms.DataGridViewTextBoxColumn gesamtpreisnettoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gesamtpreisbruttoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gebuchtDataGridViewCheckBoxColumn;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource kundenBindingSource;
        private languageTooltip languageTooltip1;
        private SchoPictureBox btnSucheLoeschen;
        private SchoPictureBox btnLast;
        private SchoPictureBox btnNext;
        private SchoPictureBox btnPrevious;
        private SchoPictureBox btnFirst;
        private SchoPictureBox btnSearch;
        private SchoPanel pnSearch;
        private SchoButton btnUebernehmen;
        private SchoButton btnAbbrechen;
        private System.Windows.Forms.Label lblBis;
    }
}
