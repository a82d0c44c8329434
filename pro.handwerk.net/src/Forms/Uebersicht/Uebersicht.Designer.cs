using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net.Forms.Uebersicht
{
    partial class Uebersicht
    {
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblZeitraum = new System.Windows.Forms.Label();
            this.transparentLabel1 = new transparentLabel();
            this.cmbTermine = new SchoCombobox();
            this.transparentLabel6 = new transparentLabel();
            this.schoPictureBox1 = new SchoPictureBox();
            this.panelDoubleBuffered1 = new PanelDoubleBuffered();
            this.pgvTermine = new pagingGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.projektIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.terminInfoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MitarbeiterListeAsString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.betreffDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.anschrift1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.terminBindingsource = new System.Windows.Forms.BindingSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.transparentLabel5 = new transparentLabel();
            this.cmbProjekt = new SchoCombobox();
            this.schoPictureBox4 = new SchoPictureBox();
            this.panelDoubleBuffered2 = new PanelDoubleBuffered();
            this.pgvProjekte = new pagingGridView();
            this.projektNameMitIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kundennameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusImageDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.projektStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.projekteBindingsource = new System.Windows.Forms.BindingSource(this.components);
            this.transparentLabel2 = new transparentLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.schoPanel1 = new SchoPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.schoPanel5 = new SchoPanel();
            this.schoButton4 = new SchoButton();
            this.schoPanel4 = new SchoPanel();
            this.schoButton3 = new SchoButton();
            this.schoPanel3 = new SchoPanel();
            this.schoButton2 = new SchoButton();
            this.schoPanel2 = new SchoPanel();
            this.schoButton1 = new SchoButton();
            this.panel6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).BeginInit();
            this.panelDoubleBuffered1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgvTermine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminBindingsource)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox4)).BeginInit();
            this.panelDoubleBuffered2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgvProjekte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projekteBindingsource)).BeginInit();
            this.panel5.SuspendLayout();
            this.schoPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.schoPanel5.SuspendLayout();
            this.schoPanel4.SuspendLayout();
            this.schoPanel3.SuspendLayout();
            this.schoPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.tableLayoutPanel1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1064, 471);
            this.panel6.TabIndex = 39;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1064, 471);
            this.tableLayoutPanel1.TabIndex = 38;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(738, 465);
            this.tableLayoutPanel2.TabIndex = 39;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblZeitraum);
            this.panel1.Controls.Add(this.transparentLabel1);
            this.panel1.Controls.Add(this.cmbTermine);
            this.panel1.Controls.Add(this.transparentLabel6);
            this.panel1.Controls.Add(this.schoPictureBox1);
            this.panel1.Controls.Add(this.panelDoubleBuffered1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 235);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(732, 227);
            this.panel1.TabIndex = 38;
            // 
            // lblZeitraum
            // 
            this.lblZeitraum.AutoSize = true;
            this.lblZeitraum.Location = new System.Drawing.Point(4, 44);
            this.lblZeitraum.Name = "lblZeitraum";
            this.lblZeitraum.Size = new System.Drawing.Size(35, 13);
            this.lblZeitraum.TabIndex = 43;
            this.lblZeitraum.Text = "label1";
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(373, 37);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(96, 17);
            this.transparentLabel1.TabIndex = 42;
            this.transparentLabel1.Text = "MITARBEITER";
            this.transparentLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // cmbTermine
            // 
            this.cmbTermine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTermine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTermine.FormattingEnabled = true;
            this.cmbTermine.Location = new System.Drawing.Point(475, 36);
            this.cmbTermine.Name = "cmbTermine";
            this.cmbTermine.Size = new System.Drawing.Size(143, 21);
            this.cmbTermine.TabIndex = 41;
            this.cmbTermine.UACAffected = true;
            // 
            // transparentLabel6
            // 
            this.transparentLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.transparentLabel6.AutoSize = true;
            this.transparentLabel6.ClickThrough = false;
            this.transparentLabel6.Location = new System.Drawing.Point(478, 20);
            this.transparentLabel6.Name = "transparentLabel6";
            this.transparentLabel6.NoTranslate = false;
            this.transparentLabel6.OverWriteEnabled = false;
            this.transparentLabel6.Size = new System.Drawing.Size(56, 13);
            this.transparentLabel6.TabIndex = 40;
            this.transparentLabel6.Text = "TERMINE";
            this.transparentLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.transparentLabel6.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // schoPictureBox1
            // 
            this.schoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPictureBox1.Image = Grafik.symbTermine;
            this.schoPictureBox1.Location = new System.Drawing.Point(623, 5);
            this.schoPictureBox1.Name = "schoPictureBox1";
            this.schoPictureBox1.Size = new System.Drawing.Size(97, 58);
            this.schoPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.schoPictureBox1.TabIndex = 16;
            this.schoPictureBox1.TabStop = false;
            this.schoPictureBox1.UACAffected = true;
            // 
            // panelDoubleBuffered1
            // 
            this.panelDoubleBuffered1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDoubleBuffered1.Controls.Add(this.pgvTermine);
            this.panelDoubleBuffered1.Location = new System.Drawing.Point(6, 63);
            this.panelDoubleBuffered1.Name = "panelDoubleBuffered1";
            this.panelDoubleBuffered1.openWindow = null;
            this.panelDoubleBuffered1.OverWriteEnabled = true;
            this.panelDoubleBuffered1.Padding = new System.Windows.Forms.Padding(1);
            this.panelDoubleBuffered1.Size = new System.Drawing.Size(715, 161);
            this.panelDoubleBuffered1.TabIndex = 0;
            this.panelDoubleBuffered1.UACAffected = false;
            // 
            // pgvTermine
            // 
            this.pgvTermine.AllowUserToAddRows = false;
            this.pgvTermine.AllowUserToDeleteRows = false;
            this.pgvTermine.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.pgvTermine.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.pgvTermine.AutoGenerateColumns = false;
            this.pgvTermine.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.pgvTermine.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pgvTermine.CausesValidation = false;
            this.pgvTermine.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pgvTermine.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.pgvTermine.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.pgvTermine.ColumnHeadersHeight = 20;
            this.pgvTermine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.pgvTermine.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.projektIdDataGridViewTextBoxColumn,
            this.terminInfoDataGridViewTextBoxColumn,
            this.MitarbeiterListeAsString,
            this.betreffDataGridViewTextBoxColumn,
            this.anschrift1DataGridViewTextBoxColumn});
            this.pgvTermine.DataSource = this.terminBindingsource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pgvTermine.DefaultCellStyle = dataGridViewCellStyle3;
            this.pgvTermine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgvTermine.EnableHeadersVisualStyles = false;
            this.pgvTermine.GridColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pgvTermine.Location = new System.Drawing.Point(1, 1);
            this.pgvTermine.MultiSelect = false;
            this.pgvTermine.Name = "pgvTermine";
            this.pgvTermine.ReadOnly = true;
            this.pgvTermine.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.pgvTermine.RowHeadersVisible = false;
            this.pgvTermine.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pgvTermine.Size = new System.Drawing.Size(713, 159);
            this.pgvTermine.TabIndex = 35;
            this.pgvTermine.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pgvTermine_CellDoubleClick);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // projektIdDataGridViewTextBoxColumn
            // 
            this.projektIdDataGridViewTextBoxColumn.DataPropertyName = "ProjektId";
            this.projektIdDataGridViewTextBoxColumn.HeaderText = "ProjektId";
            this.projektIdDataGridViewTextBoxColumn.Name = "projektIdDataGridViewTextBoxColumn";
            this.projektIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.projektIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // terminInfoDataGridViewTextBoxColumn
            // 
            this.terminInfoDataGridViewTextBoxColumn.DataPropertyName = "TerminInfo";
            this.terminInfoDataGridViewTextBoxColumn.HeaderText = "TerminInfo";
            this.terminInfoDataGridViewTextBoxColumn.Name = "terminInfoDataGridViewTextBoxColumn";
            this.terminInfoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // MitarbeiterListeAsString
            // 
            this.MitarbeiterListeAsString.DataPropertyName = "MitarbeiterListeAsString";
            this.MitarbeiterListeAsString.HeaderText = "Mitarbeiter";
            this.MitarbeiterListeAsString.Name = "MitarbeiterListeAsString";
            this.MitarbeiterListeAsString.ReadOnly = true;
            // 
            // betreffDataGridViewTextBoxColumn
            // 
            this.betreffDataGridViewTextBoxColumn.DataPropertyName = "Betreff";
            this.betreffDataGridViewTextBoxColumn.HeaderText = "Betreff";
            this.betreffDataGridViewTextBoxColumn.Name = "betreffDataGridViewTextBoxColumn";
            this.betreffDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // anschrift1DataGridViewTextBoxColumn
            // 
            this.anschrift1DataGridViewTextBoxColumn.DataPropertyName = "Anschrift";
            this.anschrift1DataGridViewTextBoxColumn.HeaderText = "Anschrift";
            this.anschrift1DataGridViewTextBoxColumn.Name = "anschrift1DataGridViewTextBoxColumn";
            this.anschrift1DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // terminBindingsource
            // 
            this.terminBindingsource.DataSource = typeof(TerminAbs);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.transparentLabel5);
            this.panel2.Controls.Add(this.cmbProjekt);
            this.panel2.Controls.Add(this.schoPictureBox4);
            this.panel2.Controls.Add(this.panelDoubleBuffered2);
            this.panel2.Controls.Add(this.transparentLabel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(732, 226);
            this.panel2.TabIndex = 39;
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.transparentLabel5.ClickThrough = false;
            this.transparentLabel5.Location = new System.Drawing.Point(374, 37);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.NoTranslate = false;
            this.transparentLabel5.OverWriteEnabled = false;
            this.transparentLabel5.Size = new System.Drawing.Size(96, 17);
            this.transparentLabel5.TabIndex = 39;
            this.transparentLabel5.Text = "PROJEKT_STATUS";
            this.transparentLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.transparentLabel5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // cmbProjekt
            // 
            this.cmbProjekt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbProjekt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProjekt.FormattingEnabled = true;
            this.cmbProjekt.Location = new System.Drawing.Point(476, 36);
            this.cmbProjekt.Name = "cmbProjekt";
            this.cmbProjekt.Size = new System.Drawing.Size(143, 21);
            this.cmbProjekt.TabIndex = 38;
            this.cmbProjekt.UACAffected = true;
            // 
            // schoPictureBox4
            // 
            this.schoPictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPictureBox4.Image = Grafik.symbAdressen;
            this.schoPictureBox4.Location = new System.Drawing.Point(624, 5);
            this.schoPictureBox4.Name = "schoPictureBox4";
            this.schoPictureBox4.Size = new System.Drawing.Size(97, 58);
            this.schoPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.schoPictureBox4.TabIndex = 19;
            this.schoPictureBox4.TabStop = false;
            this.schoPictureBox4.UACAffected = true;
            // 
            // panelDoubleBuffered2
            // 
            this.panelDoubleBuffered2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDoubleBuffered2.Controls.Add(this.pgvProjekte);
            this.panelDoubleBuffered2.Location = new System.Drawing.Point(6, 63);
            this.panelDoubleBuffered2.Name = "panelDoubleBuffered2";
            this.panelDoubleBuffered2.openWindow = null;
            this.panelDoubleBuffered2.OverWriteEnabled = true;
            this.panelDoubleBuffered2.Padding = new System.Windows.Forms.Padding(1);
            this.panelDoubleBuffered2.Size = new System.Drawing.Size(715, 160);
            this.panelDoubleBuffered2.TabIndex = 0;
            this.panelDoubleBuffered2.UACAffected = false;
            // 
            // pgvProjekte
            // 
            this.pgvProjekte.AllowUserToAddRows = false;
            this.pgvProjekte.AllowUserToDeleteRows = false;
            this.pgvProjekte.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.pgvProjekte.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.pgvProjekte.AutoGenerateColumns = false;
            this.pgvProjekte.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.pgvProjekte.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pgvProjekte.CausesValidation = false;
            this.pgvProjekte.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pgvProjekte.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.pgvProjekte.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.pgvProjekte.ColumnHeadersHeight = 20;
            this.pgvProjekte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.pgvProjekte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.projektNameMitIdDataGridViewTextBoxColumn,
            this.kundennameDataGridViewTextBoxColumn,
            this.datumDataGridViewTextBoxColumn,
            this.statusImageDataGridViewImageColumn,
            this.projektStatusDataGridViewTextBoxColumn});
            this.pgvProjekte.DataSource = this.projekteBindingsource;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pgvProjekte.DefaultCellStyle = dataGridViewCellStyle6;
            this.pgvProjekte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgvProjekte.EnableHeadersVisualStyles = false;
            this.pgvProjekte.GridColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pgvProjekte.Location = new System.Drawing.Point(1, 1);
            this.pgvProjekte.MultiSelect = false;
            this.pgvProjekte.Name = "pgvProjekte";
            this.pgvProjekte.ReadOnly = true;
            this.pgvProjekte.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.pgvProjekte.RowHeadersVisible = false;
            this.pgvProjekte.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pgvProjekte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pgvProjekte.Size = new System.Drawing.Size(713, 158);
            this.pgvProjekte.TabIndex = 35;
            this.pgvProjekte.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pgvProjekte_CellDoubleClick);
            // 
            // projektNameMitIdDataGridViewTextBoxColumn
            // 
            this.projektNameMitIdDataGridViewTextBoxColumn.DataPropertyName = "ProjektName";
            this.projektNameMitIdDataGridViewTextBoxColumn.FillWeight = 101.1537F;
            this.projektNameMitIdDataGridViewTextBoxColumn.HeaderText = "Name";
            this.projektNameMitIdDataGridViewTextBoxColumn.Name = "projektNameMitIdDataGridViewTextBoxColumn";
            this.projektNameMitIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // kundennameDataGridViewTextBoxColumn
            // 
            this.kundennameDataGridViewTextBoxColumn.DataPropertyName = "Kundenname";
            this.kundennameDataGridViewTextBoxColumn.FillWeight = 101.1537F;
            this.kundennameDataGridViewTextBoxColumn.HeaderText = "Kunde";
            this.kundennameDataGridViewTextBoxColumn.Name = "kundennameDataGridViewTextBoxColumn";
            this.kundennameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // datumDataGridViewTextBoxColumn
            // 
            this.datumDataGridViewTextBoxColumn.DataPropertyName = "DatumShort";
            this.datumDataGridViewTextBoxColumn.FillWeight = 97.46193F;
            this.datumDataGridViewTextBoxColumn.HeaderText = "Datum";
            this.datumDataGridViewTextBoxColumn.Name = "datumDataGridViewTextBoxColumn";
            this.datumDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // statusImageDataGridViewImageColumn
            // 
            this.statusImageDataGridViewImageColumn.DataPropertyName = "StatusImage";
            this.statusImageDataGridViewImageColumn.FillWeight = 20.23073F;
            this.statusImageDataGridViewImageColumn.HeaderText = "LEERSTRING";
            this.statusImageDataGridViewImageColumn.Name = "statusImageDataGridViewImageColumn";
            this.statusImageDataGridViewImageColumn.ReadOnly = true;
            // 
            // projektStatusDataGridViewTextBoxColumn
            // 
            this.projektStatusDataGridViewTextBoxColumn.DataPropertyName = "StatusText";
            this.projektStatusDataGridViewTextBoxColumn.HeaderText = "projektStatus";
            this.projektStatusDataGridViewTextBoxColumn.Name = "projektStatusDataGridViewTextBoxColumn";
            this.projektStatusDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // projekteBindingsource
            // 
            this.projekteBindingsource.DataSource = typeof(AbsProjekt);
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(479, 20);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(63, 13);
            this.transparentLabel2.TabIndex = 37;
            this.transparentLabel2.Text = "PROJEKTE";
            this.transparentLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // panel5
            // 
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel5.Controls.Add(this.schoPanel1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(747, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(314, 465);
            this.panel5.TabIndex = 41;
            // 
            // schoPanel1
            // 
            this.schoPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPanel1.Controls.Add(this.tableLayoutPanel4);
            this.schoPanel1.Location = new System.Drawing.Point(0, 59);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new System.Drawing.Size(300, 121);
            this.schoPanel1.TabIndex = 0;
            this.schoPanel1.UACAffected = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.schoPanel5, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.schoPanel4, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.schoPanel3, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.schoPanel2, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(300, 121);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // schoPanel5
            // 
            this.schoPanel5.Controls.Add(this.schoButton4);
            this.schoPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoPanel5.Location = new System.Drawing.Point(3, 63);
            this.schoPanel5.Name = "schoPanel5";
            this.schoPanel5.Size = new System.Drawing.Size(144, 55);
            this.schoPanel5.TabIndex = 3;
            this.schoPanel5.UACAffected = true;
            // 
            // schoButton4
            // 
            this.schoButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.schoButton4.Image = Grafik.button_start_kalender;
            this.schoButton4.Location = new System.Drawing.Point(3, 3);
            this.schoButton4.Name = "schoButton4";
            this.schoButton4.Size = new System.Drawing.Size(138, 49);
            this.schoButton4.TabIndex = 0;
            this.schoButton4.Text = "TERMINE";
            this.schoButton4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.schoButton4.UACAffected = true;
            this.schoButton4.UseVisualStyleBackColor = true;
            this.schoButton4.Click += new System.EventHandler(this.schoButton4_Click);
            // 
            // schoPanel4
            // 
            this.schoPanel4.Controls.Add(this.schoButton3);
            this.schoPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoPanel4.Location = new System.Drawing.Point(153, 63);
            this.schoPanel4.Name = "schoPanel4";
            this.schoPanel4.Size = new System.Drawing.Size(144, 55);
            this.schoPanel4.TabIndex = 2;
            this.schoPanel4.UACAffected = true;
            // 
            // schoButton3
            // 
            this.schoButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.schoButton3.Image = Grafik.button_start_komm;
            this.schoButton3.Location = new System.Drawing.Point(3, 3);
            this.schoButton3.Name = "schoButton3";
            this.schoButton3.Size = new System.Drawing.Size(138, 49);
            this.schoButton3.TabIndex = 0;
            this.schoButton3.Text = "KOMMUNIKATION";
            this.schoButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.schoButton3.UACAffected = true;
            this.schoButton3.UseVisualStyleBackColor = true;
            // 
            // schoPanel3
            // 
            this.schoPanel3.Controls.Add(this.schoButton2);
            this.schoPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoPanel3.Location = new System.Drawing.Point(153, 3);
            this.schoPanel3.Name = "schoPanel3";
            this.schoPanel3.Size = new System.Drawing.Size(144, 54);
            this.schoPanel3.TabIndex = 1;
            this.schoPanel3.UACAffected = true;
            // 
            // schoButton2
            // 
            this.schoButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.schoButton2.Image = Grafik.button_start_project;
            this.schoButton2.Location = new System.Drawing.Point(3, 3);
            this.schoButton2.Name = "schoButton2";
            this.schoButton2.Size = new System.Drawing.Size(138, 48);
            this.schoButton2.TabIndex = 0;
            this.schoButton2.Text = "PROJEKT_ANLEGEN";
            this.schoButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.schoButton2.UACAffected = true;
            this.schoButton2.UseVisualStyleBackColor = true;
            this.schoButton2.Click += new System.EventHandler(this.schoButton2_Click);
            // 
            // schoPanel2
            // 
            this.schoPanel2.Controls.Add(this.schoButton1);
            this.schoPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoPanel2.Location = new System.Drawing.Point(3, 3);
            this.schoPanel2.Name = "schoPanel2";
            this.schoPanel2.Size = new System.Drawing.Size(144, 54);
            this.schoPanel2.TabIndex = 0;
            this.schoPanel2.UACAffected = true;
            // 
            // schoButton1
            // 
            this.schoButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.schoButton1.Image = Grafik.button_start_user;
            this.schoButton1.Location = new System.Drawing.Point(3, 3);
            this.schoButton1.Name = "schoButton1";
            this.schoButton1.Size = new System.Drawing.Size(138, 48);
            this.schoButton1.TabIndex = 0;
            this.schoButton1.Text = "KUNDE_ANLEGEN";
            this.schoButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.schoButton1.UACAffected = true;
            this.schoButton1.UseVisualStyleBackColor = true;
            this.schoButton1.Click += new System.EventHandler(this.schoButton1_Click);
            // 
            // Uebersicht
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel6);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(867, 471);
            this.Name = "Uebersicht";
            this.Size = new System.Drawing.Size(1064, 471);
            this.Load += new System.EventHandler(this.Uebersicht_Load);
            this.panel6.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).EndInit();
            this.panelDoubleBuffered1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgvTermine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminBindingsource)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox4)).EndInit();
            this.panelDoubleBuffered2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgvProjekte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projekteBindingsource)).EndInit();
            this.panel5.ResumeLayout(false);
            this.schoPanel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.schoPanel5.ResumeLayout(false);
            this.schoPanel4.ResumeLayout(false);
            this.schoPanel3.ResumeLayout(false);
            this.schoPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PanelDoubleBuffered panelDoubleBuffered1;
        private pagingGridView pgvTermine;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private PanelDoubleBuffered panelDoubleBuffered2;
        private pagingGridView pgvProjekte;
        private transparentLabel transparentLabel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private SchoPictureBox schoPictureBox1;
        private SchoPictureBox schoPictureBox4;
        private transparentLabel transparentLabel5;
        private SchoCombobox cmbProjekt;
        private System.Windows.Forms.BindingSource projekteBindingsource;
        private System.Windows.Forms.BindingSource terminBindingsource;
        private transparentLabel transparentLabel1;
        private SchoCombobox cmbTermine;
        private transparentLabel transparentLabel6;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn projektIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn terminInfoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn MitarbeiterListeAsString;
        private System.Windows.Forms.DataGridViewTextBoxColumn betreffDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn anschrift1DataGridViewTextBoxColumn;
        private SchoPanel schoPanel1;
        private SchoButton schoButton1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private SchoPanel schoPanel3;
        private SchoButton schoButton2;
        private SchoPanel schoPanel2;
        private SchoPanel schoPanel5;
        private SchoButton schoButton4;
        private SchoPanel schoPanel4;
        private SchoButton schoButton3;
        private System.Windows.Forms.DataGridViewTextBoxColumn projektNameMitIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kundennameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn datumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn statusImageDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn projektStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label lblZeitraum;
    }
}
