using System.Drawing;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Controls;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net.Forms.Projekt
{
  partial class projektListePritalix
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

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
      DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
      DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
      this.btnLast = new SchoPictureBox();
      this.btnNext = new SchoPictureBox();
      this.btnPrevious = new SchoPictureBox();
      this.btnFirst = new SchoPictureBox();
      this.btnDelete = new SchoPictureBox();
      this.btnAdd = new SchoPictureBox();
      this.btnEdit = new SchoPictureBox();
      this.btnSearch = new SchoPictureBox();
      this.pnSearch = new Panel();
      this.txtSuche = new SchoTextBox();
      this.btnSucheLoeschen = new SchoPictureBox();
      this.panel1 = new PanelDoubleBuffered();
      this.pagingGridView1 = new pagingGridView();
      this.projektNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.Anschrift = new DataGridViewTextBoxColumn();
      this.Datum = new DataGridViewTextBoxColumn();
      this.colStatus = new DataGridViewTextBoxColumn();
      this.StatusImage = new DataGridViewImageColumn();
      this.colKundenname = new DataGridViewTextBoxColumn();
      this.Bearbeiter = new DataGridViewTextBoxColumn();
      this.projekteBindingSource = new BindingSource(this.components);
      this.pnPagination = new Panel();
      this.lblSeiteBis = new Label();
      this.lblBis = new Label();
      this.lblSeiteVon = new Label();
      this.lblVon = new Label();
      this.languageTooltip1 = new languageTooltip();
      this.btnFilter = new SchoPictureBox();
      this.btnImport = new SchoPictureBox();
      this.pnlFilter = new SchoPanel();
      this.cbFilter = new SchoCombobox();
      this.lblFIlter = new transparentLabel();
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
      ((System.ComponentModel.ISupportInitialize)(this.btnImport)).BeginInit();
      this.pnlFilter.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnLast
      // 
      this.btnLast.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnLast.BackgroundImage = Grafik.last;
      this.btnLast.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnLast.Cursor = Cursors.Hand;
      this.btnLast.DialogResult = DialogResult.None;
      this.btnLast.Location = new Point(780, 16);
      this.btnLast.Name = "btnLast";
      this.btnLast.Size = new Size(40, 40);
      this.btnLast.TabIndex = 57;
      this.btnLast.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnLast, "TT_BTN_LAST");
      this.btnLast.UACAffected = true;
      this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
      // 
      // btnNext
      // 
      this.btnNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnNext.BackgroundImage = Grafik.next;
      this.btnNext.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnNext.Cursor = Cursors.Hand;
      this.btnNext.DialogResult = DialogResult.None;
      this.btnNext.Location = new Point(740, 16);
      this.btnNext.Name = "btnNext";
      this.btnNext.Size = new Size(40, 40);
      this.btnNext.TabIndex = 56;
      this.btnNext.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnNext, "Nächste Seite");
      this.btnNext.UACAffected = true;
      this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
      // 
      // btnPrevious
      // 
      this.btnPrevious.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnPrevious.BackgroundImage = Grafik.before;
      this.btnPrevious.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnPrevious.Cursor = Cursors.Hand;
      this.btnPrevious.DialogResult = DialogResult.None;
      this.btnPrevious.Location = new Point(700, 16);
      this.btnPrevious.Name = "btnPrevious";
      this.btnPrevious.Size = new Size(40, 40);
      this.btnPrevious.TabIndex = 55;
      this.btnPrevious.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnPrevious, "Vorherige Seite");
      this.btnPrevious.UACAffected = true;
      this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
      // 
      // btnFirst
      // 
      this.btnFirst.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnFirst.BackgroundImage = Grafik.first;
      this.btnFirst.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnFirst.Cursor = Cursors.Hand;
      this.btnFirst.DialogResult = DialogResult.None;
      this.btnFirst.Location = new Point(660, 16);
      this.btnFirst.Name = "btnFirst";
      this.btnFirst.Size = new Size(40, 40);
      this.btnFirst.TabIndex = 54;
      this.btnFirst.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnFirst, "TT_BTN_FIRST");
      this.btnFirst.UACAffected = true;
      this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnDelete.BackgroundImage = Grafik.delete;
      this.btnDelete.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnDelete.Cursor = Cursors.Hand;
      this.btnDelete.DialogResult = DialogResult.None;
      this.btnDelete.Location = new Point(550, 16);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new Size(40, 40);
      this.btnDelete.TabIndex = 53;
      this.btnDelete.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnDelete, "TT_BTN_DELETE");
      this.btnDelete.UACAffected = true;
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // btnAdd
      // 
      this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnAdd.BackgroundImage = Grafik.add;
      this.btnAdd.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnAdd.Cursor = Cursors.Hand;
      this.btnAdd.DialogResult = DialogResult.None;
      this.btnAdd.Location = new Point(511, 16);
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new Size(40, 40);
      this.btnAdd.TabIndex = 52;
      this.btnAdd.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnAdd, "TT_BTN_ADD");
      this.btnAdd.UACAffected = true;
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // btnEdit
      // 
      this.btnEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnEdit.BackgroundImage = Grafik.edit;
      this.btnEdit.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnEdit.Cursor = Cursors.Hand;
      this.btnEdit.DialogResult = DialogResult.None;
      this.btnEdit.Location = new Point(466, 16);
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.Size = new Size(40, 40);
      this.btnEdit.TabIndex = 51;
      this.btnEdit.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnEdit, "TT_BTN_EDIT");
      this.btnEdit.UACAffected = true;
      this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
      // 
      // btnSearch
      // 
      this.btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnSearch.BackgroundImage = Grafik.search;
      this.btnSearch.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnSearch.Cursor = Cursors.Hand;
      this.btnSearch.DialogResult = DialogResult.None;
      this.btnSearch.Location = new Point(387, 16);
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.Size = new Size(40, 40);
      this.btnSearch.TabIndex = 50;
      this.btnSearch.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnSearch, "TT_BTN_SEARCH");
      this.btnSearch.UACAffected = true;
      this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
      // 
      // pnSearch
      // 
      this.pnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.pnSearch.BackColor = Color.White;
      this.pnSearch.Controls.Add(this.txtSuche);
      this.pnSearch.Controls.Add(this.btnSucheLoeschen);
      this.pnSearch.Location = new Point(181, 16);
      this.pnSearch.Name = "pnSearch";
      this.pnSearch.Padding = new Padding(10, 10, 10, 0);
      this.pnSearch.Size = new Size(205, 40);
      this.pnSearch.TabIndex = 49;
      // 
      // txtSuche
      // 
      this.txtSuche.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.txtSuche.BackColor = Color.White;
      this.txtSuche.BorderStyle = BorderStyle.None;
      this.txtSuche.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.txtSuche.Location = new Point(5, 8);
      this.txtSuche.Name = "txtSuche";
      this.txtSuche.Size = new Size(164, 24);
      this.txtSuche.TabIndex = 41;
      this.txtSuche.UACAffected = true;
      this.txtSuche.KeyUp += new KeyEventHandler(this.txtSuche_KeyUp_1);
      // 
      // btnSucheLoeschen
      // 
      this.btnSucheLoeschen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnSucheLoeschen.BackgroundImage = Grafik.clearsuche;
      this.btnSucheLoeschen.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnSucheLoeschen.Cursor = Cursors.Hand;
      this.btnSucheLoeschen.DialogResult = DialogResult.None;
      this.btnSucheLoeschen.Location = new Point(173, 9);
      this.btnSucheLoeschen.Name = "btnSucheLoeschen";
      this.btnSucheLoeschen.Size = new Size(22, 22);
      this.btnSucheLoeschen.TabIndex = 40;
      this.btnSucheLoeschen.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnSucheLoeschen, "TT_BTN_CLEAR");
      this.btnSucheLoeschen.UACAffected = true;
      this.btnSucheLoeschen.Click += new System.EventHandler(this.btnSucheLoeschen_Click);
      // 
      // panel1
      // 
      this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
      this.panel1.BorderStyle = BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.pagingGridView1);
      this.panel1.Location = new Point(13, 63);
      this.panel1.Name = "panel1";
      this.panel1.openWindow = null;
      this.panel1.OverWriteEnabled = false;
      this.panel1.Padding = new Padding(1);
      this.panel1.Size = new Size(807, 183);
      this.panel1.TabIndex = 48;
      this.panel1.UACAffected = false;
      // 
      // pagingGridView1
      // 
      this.pagingGridView1.AllowDrop = true;
      this.pagingGridView1.AllowUserToAddRows = false;
      this.pagingGridView1.AllowUserToDeleteRows = false;
      this.pagingGridView1.AllowUserToResizeRows = false;
      alternatingStyle.BackColor = Color.FromArgb(255, 255, 255);
      alternatingStyle.ForeColor = Color.FromArgb(20, 20, 20);
      alternatingStyle.SelectionBackColor = Color.FromArgb(243, 143, 25);
      alternatingStyle.SelectionForeColor = Color.FromArgb(250, 250, 250);
      this.pagingGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
      this.pagingGridView1.AutoGenerateColumns = false;
      this.pagingGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.pagingGridView1.BorderStyle = BorderStyle.None;
      this.pagingGridView1.CellBorderStyle = DataGridViewCellBorderStyle.None;
      this.pagingGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
      headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      headerStyle.BackColor = Color.FromArgb(255, 255, 255);
      headerStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      headerStyle.ForeColor = Color.FromArgb(20, 20, 20);
      headerStyle.SelectionBackColor = SystemColors.Highlight;
      headerStyle.SelectionForeColor = SystemColors.HighlightText;
      headerStyle.WrapMode = DataGridViewTriState.True;
      this.pagingGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
      this.pagingGridView1.ColumnHeadersHeight = 20;
      this.pagingGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.pagingGridView1.Columns.AddRange(new DataGridViewColumn[] {
        this.projektNameDataGridViewTextBoxColumn,
        this.Anschrift,
        this.Datum,
        this.colStatus,
        this.StatusImage,
        this.colKundenname,
        this.Bearbeiter});
      this.pagingGridView1.DataSource = this.projekteBindingSource;
      cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      cellStyle.BackColor = Color.FromArgb(240, 240, 240);
      cellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      cellStyle.ForeColor = Color.FromArgb(20, 20, 20);
      cellStyle.SelectionBackColor = Color.FromArgb(243, 143, 25);
      cellStyle.SelectionForeColor = Color.FromArgb(250, 250, 250);
      cellStyle.WrapMode = DataGridViewTriState.False;
      this.pagingGridView1.DefaultCellStyle = cellStyle;
      this.pagingGridView1.Dock = DockStyle.Fill;
      this.pagingGridView1.EnableHeadersVisualStyles = false;
      this.pagingGridView1.GridColor = Color.FromArgb(240, 240, 240);
      this.pagingGridView1.Location = new Point(1, 1);
      this.pagingGridView1.MultiSelect = false;
      this.pagingGridView1.Name = "pagingGridView1";
      this.pagingGridView1.ReadOnly = true;
      this.pagingGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
      this.pagingGridView1.RowHeadersVisible = false;
      this.pagingGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.pagingGridView1.Size = new Size(803, 179);
      this.pagingGridView1.TabIndex = 34;
      this.pagingGridView1.CellContentClick += new DataGridViewCellEventHandler(this.pagingGridView1_CellContentClick);
      this.pagingGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.pagingGridView1_CellDoubleClick);
      this.pagingGridView1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.pagingGridView1_CellMouseDown);
      this.pagingGridView1.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.pagingGridView1_ColumnHeaderMouseClick);
      this.pagingGridView1.DragDrop += new DragEventHandler(this.pagingGridView1_DragDrop);
      this.pagingGridView1.DragEnter += new DragEventHandler(this.pagingGridView1_DragEnter);
      this.pagingGridView1.MouseDown += new MouseEventHandler(this.pagingGridView1_MouseDown);
      this.pagingGridView1.MouseMove += new MouseEventHandler(this.pagingGridView1_MouseMove);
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
      this.StatusImage.Visible = false;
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
      // projekteBindingSource
      // 
      this.projekteBindingSource.DataSource = typeof(AbsProjekt);
      // 
      // pnPagination
      // 
      this.pnPagination.BackgroundImage = Grafik.seiten;
      this.pnPagination.BackgroundImageLayout = ImageLayout.Stretch;
      this.pnPagination.Controls.Add(this.lblSeiteBis);
      this.pnPagination.Controls.Add(this.lblBis);
      this.pnPagination.Controls.Add(this.lblSeiteVon);
      this.pnPagination.Controls.Add(this.lblVon);
      this.pnPagination.Location = new Point(15, 16);
      this.pnPagination.Name = "pnPagination";
      this.pnPagination.Size = new Size(160, 40);
      this.pnPagination.TabIndex = 47;
      // 
      // lblSeiteBis
      // 
      this.lblSeiteBis.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.lblSeiteBis.BackColor = Color.Transparent;
      this.lblSeiteBis.Font = new Font("Microsoft Sans Serif", 7.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.lblSeiteBis.Location = new Point(81, 21);
      this.lblSeiteBis.Name = "lblSeiteBis";
      this.lblSeiteBis.Size = new Size(67, 17);
      this.lblSeiteBis.TabIndex = 19;
      this.lblSeiteBis.Text = "label1";
      this.lblSeiteBis.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // lblBis
      // 
      this.lblBis.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.lblBis.BackColor = Color.Transparent;
      this.lblBis.Font = new Font("Microsoft Sans Serif", 7.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.lblBis.Location = new Point(81, 3);
      this.lblBis.Name = "lblBis";
      this.lblBis.Size = new Size(67, 17);
      this.lblBis.TabIndex = 17;
      this.lblBis.Text = "label1";
      this.lblBis.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // lblSeiteVon
      // 
      this.lblSeiteVon.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.lblSeiteVon.BackColor = Color.Transparent;
      this.lblSeiteVon.Font = new Font("Microsoft Sans Serif", 7.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.lblSeiteVon.Location = new Point(14, 21);
      this.lblSeiteVon.Name = "lblSeiteVon";
      this.lblSeiteVon.Size = new Size(67, 17);
      this.lblSeiteVon.TabIndex = 18;
      this.lblSeiteVon.Text = "label1";
      this.lblSeiteVon.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // lblVon
      // 
      this.lblVon.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.lblVon.BackColor = Color.Transparent;
      this.lblVon.Font = new Font("Microsoft Sans Serif", 7.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.lblVon.Location = new Point(14, 3);
      this.lblVon.Name = "lblVon";
      this.lblVon.Size = new Size(67, 17);
      this.lblVon.TabIndex = 15;
      this.lblVon.Text = "label1";
      this.lblVon.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // btnFilter
      // 
      this.btnFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnFilter.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnFilter.Cursor = Cursors.Hand;
      this.btnFilter.DialogResult = DialogResult.None;
      this.btnFilter.Image = pro.handwerk.net.Properties.Resources.btnprint;
      this.btnFilter.Location = new Point(425, 16);
      this.btnFilter.Name = "btnFilter";
      this.btnFilter.Size = new Size(40, 40);
      this.btnFilter.TabIndex = 58;
      this.btnFilter.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnFilter, "TT_GEBAEUDELISTE");
      this.btnFilter.UACAffected = true;
      this.btnFilter.Click += new System.EventHandler(this.btnGebauedeliste_Click);
      // 
      // btnImport
      // 
      this.btnImport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnImport.BackgroundImage = Grafik.Aufgaben_Zoom_32;
      this.btnImport.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnImport.Cursor = Cursors.Hand;
      this.btnImport.DialogResult = DialogResult.None;
      this.btnImport.Location = new Point(605, 16);
      this.btnImport.Name = "btnImport";
      this.btnImport.Size = new Size(40, 40);
      this.btnImport.TabIndex = 59;
      this.btnImport.TabStop = false;
      this.languageTooltip1.SetToolTip(this.btnImport, "TT_IMPORT");
      this.btnImport.UACAffected = true;
      this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
      // 
      // pnlFilter
      // 
      this.pnlFilter.Controls.Add(this.cbFilter);
      this.pnlFilter.Controls.Add(this.lblFIlter);
      this.pnlFilter.Location = new Point(361, 57);
      this.pnlFilter.Name = "pnlFilter";
      this.pnlFilter.Size = new Size(223, 63);
      this.pnlFilter.TabIndex = 35;
      this.pnlFilter.UACAffected = true;
      this.pnlFilter.Visible = false;
      // 
      // cbFilter
      // 
      this.cbFilter.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbFilter.FormattingEnabled = true;
      this.cbFilter.Location = new Point(6, 29);
      this.cbFilter.Name = "cbFilter";
      this.cbFilter.Size = new Size(211, 21);
      this.cbFilter.TabIndex = 8;
      this.cbFilter.UACAffected = true;
      // 
      // lblFIlter
      // 
      this.lblFIlter.AutoSize = true;
      this.lblFIlter.ClickThrough = false;
      this.lblFIlter.Location = new Point(6, 13);
      this.lblFIlter.Name = "lblFIlter";
      this.lblFIlter.NoTranslate = false;
      this.lblFIlter.OverWriteEnabled = false;
      this.lblFIlter.Size = new Size(120, 13);
      this.lblFIlter.TabIndex = 7;
      this.lblFIlter.Text = "FILTERAUSWAEHLEN";
      this.lblFIlter.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // 
      // projektListePritalix
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.btnImport);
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
      this.MinimumSize = new Size(770, 260);
      this.Name = "projektListePritalix";
      this.Size = new Size(835, 260);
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
      ((System.ComponentModel.ISupportInitialize)(this.btnImport)).EndInit();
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
    private Panel pnSearch;
    private SchoTextBox txtSuche;
    private SchoPictureBox btnSucheLoeschen;
    private PanelDoubleBuffered panel1;
    private pagingGridView pagingGridView1;
    private Panel pnPagination;
    private Label lblSeiteBis;
    private Label lblBis;
    private Label lblSeiteVon;
    private Label lblVon;
    private BindingSource projekteBindingSource;
    private languageTooltip languageTooltip1;
    private SchoPictureBox btnFilter;
    private SchoPanel pnlFilter;
    private SchoCombobox cbFilter;
    private transparentLabel lblFIlter;
    private SchoPictureBox btnImport;
    private DataGridViewTextBoxColumn projektNameDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn Anschrift;
    private DataGridViewTextBoxColumn Datum;
    private DataGridViewTextBoxColumn colStatus;
    private DataGridViewImageColumn StatusImage;
    private DataGridViewTextBoxColumn colKundenname;
    private DataGridViewTextBoxColumn Bearbeiter;
  }
}
