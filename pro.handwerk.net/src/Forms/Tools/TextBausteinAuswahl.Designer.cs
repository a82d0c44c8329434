using pro.handwerk.net.Controls;

namespace pro.handwerk.net.Forms.Tools
{
    partial class TextBausteinAuswahl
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.schoButton3 = new SchoButton();
            this.schoButton2 = new SchoButton();
            this.schoPanel1 = new SchoPanel();
            this.pgvKate = new pagingGridView();
            this.kategorieDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kurzbezeichnungDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BausteinSource = new System.Windows.Forms.BindingSource(this.components);
            this.schoButton1 = new SchoButton();
            this.schoTextBox1 = new SchoTextBox();
            this.schoCombobox1 = new SchoCombobox();
            this.KategorieSource = new System.Windows.Forms.BindingSource(this.components);
            this.schoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgvKate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BausteinSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategorieSource)).BeginInit();
            this.SuspendLayout();
            // 
            // schoButton3
            // 
            this.schoButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton3.Location = new System.Drawing.Point(321, 301);
            this.schoButton3.Name = "schoButton3";
            this.schoButton3.Size = new System.Drawing.Size(153, 23);
            this.schoButton3.TabIndex = 5;
            this.schoButton3.Text = "ABBRECHEN";
            this.schoButton3.UACAffected = true;
            this.schoButton3.UseVisualStyleBackColor = true;
            this.schoButton3.Click += new System.EventHandler(this.schoButton3_Click);
            // 
            // schoButton2
            // 
            this.schoButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton2.Location = new System.Drawing.Point(480, 301);
            this.schoButton2.Name = "schoButton2";
            this.schoButton2.Size = new System.Drawing.Size(153, 23);
            this.schoButton2.TabIndex = 6;
            this.schoButton2.Text = "EINFUEGEN";
            this.schoButton2.UACAffected = true;
            this.schoButton2.UseVisualStyleBackColor = true;
            this.schoButton2.Click += new System.EventHandler(this.schoButton2_Click);
            // 
            // schoPanel1
            // 
            this.schoPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPanel1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.schoPanel1.Controls.Add(this.pgvKate);
            this.schoPanel1.Location = new System.Drawing.Point(9, 75);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.schoPanel1.Size = new System.Drawing.Size(624, 220);
            this.schoPanel1.TabIndex = 3;
            this.schoPanel1.UACAffected = true;
            // 
            // pgvKate
            // 
            this.pgvKate.AllowUserToAddRows = false;
            this.pgvKate.AllowUserToDeleteRows = false;
            this.pgvKate.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.pgvKate.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.pgvKate.AutoGenerateColumns = false;
            this.pgvKate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.pgvKate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pgvKate.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pgvKate.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.pgvKate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.pgvKate.ColumnHeadersHeight = 20;
            this.pgvKate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.pgvKate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kategorieDataGridViewTextBoxColumn,
            this.kurzbezeichnungDataGridViewTextBoxColumn});
            this.pgvKate.DataSource = this.BausteinSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pgvKate.DefaultCellStyle = dataGridViewCellStyle3;
            this.pgvKate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgvKate.EnableHeadersVisualStyles = false;
            this.pgvKate.GridColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pgvKate.Location = new System.Drawing.Point(1, 1);
            this.pgvKate.MultiSelect = false;
            this.pgvKate.Name = "pgvKate";
            this.pgvKate.ReadOnly = true;
            this.pgvKate.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.pgvKate.RowHeadersVisible = false;
            this.pgvKate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pgvKate.Size = new System.Drawing.Size(622, 218);
            this.pgvKate.TabIndex = 4;
            this.pgvKate.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pgvKate_CellDoubleClick);
            // 
            // kategorieDataGridViewTextBoxColumn
            // 
            this.kategorieDataGridViewTextBoxColumn.DataPropertyName = "KategorieName";
            this.kategorieDataGridViewTextBoxColumn.HeaderText = "Kategorie";
            this.kategorieDataGridViewTextBoxColumn.Name = "kategorieDataGridViewTextBoxColumn";
            this.kategorieDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // kurzbezeichnungDataGridViewTextBoxColumn
            // 
            this.kurzbezeichnungDataGridViewTextBoxColumn.DataPropertyName = "Kurzbezeichnung";
            this.kurzbezeichnungDataGridViewTextBoxColumn.HeaderText = "Kurzbezeichnung";
            this.kurzbezeichnungDataGridViewTextBoxColumn.Name = "kurzbezeichnungDataGridViewTextBoxColumn";
            this.kurzbezeichnungDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // BausteinSource
            // 
            this.BausteinSource.DataSource = typeof(pro.handwerk.net.database.TextBaustein);
            // 
            // schoButton1
            // 
            this.schoButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton1.Location = new System.Drawing.Point(480, 36);
            this.schoButton1.Name = "schoButton1";
            this.schoButton1.Size = new System.Drawing.Size(153, 23);
            this.schoButton1.TabIndex = 3;
            this.schoButton1.Text = "SUCHEN";
            this.schoButton1.UACAffected = true;
            this.schoButton1.UseVisualStyleBackColor = true;
            this.schoButton1.Click += new System.EventHandler(this.schoButton1_Click);
            // 
            // schoTextBox1
            // 
            this.schoTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoTextBox1.Location = new System.Drawing.Point(9, 36);
            this.schoTextBox1.Name = "schoTextBox1";
            this.schoTextBox1.Size = new System.Drawing.Size(465, 23);
            this.schoTextBox1.TabIndex = 2;
            this.schoTextBox1.UACAffected = true;
            this.schoTextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.schoTextBox1_KeyUp);
            // 
            // schoCombobox1
            // 
            this.schoCombobox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoCombobox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.schoCombobox1.FormattingEnabled = true;
            this.schoCombobox1.Location = new System.Drawing.Point(9, 9);
            this.schoCombobox1.Name = "schoCombobox1";
            this.schoCombobox1.Size = new System.Drawing.Size(624, 21);
            this.schoCombobox1.TabIndex = 1;
            this.schoCombobox1.UACAffected = true;
            // 
            // KategorieSource
            // 
            this.KategorieSource.DataSource = typeof(pro.handwerk.net.database.TextBaustein_Kategorie);
            // 
            // TextBausteinAuswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.schoButton3);
            this.Controls.Add(this.schoButton2);
            this.Controls.Add(this.schoPanel1);
            this.Controls.Add(this.schoButton1);
            this.Controls.Add(this.schoTextBox1);
            this.Controls.Add(this.schoCombobox1);
            this.MaximumSize = new System.Drawing.Size(646, 329);
            this.MinimumSize = new System.Drawing.Size(646, 329);
            this.Name = "TextBausteinAuswahl";
            this.Size = new System.Drawing.Size(646, 329);
            this.Load += new System.EventHandler(this.TextBausteinAuswahl_Load);
            this.schoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgvKate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BausteinSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KategorieSource)).EndInit();
            this.ResumeLayout(false);
        }

        private SchoCombobox schoCombobox1;
        private SchoTextBox schoTextBox1;
        private SchoButton schoButton1;
        private SchoPanel schoPanel1;
        private pagingGridView pgvKate;
        private System.Windows.Forms.BindingSource BausteinSource;
        private System.Windows.Forms.BindingSource KategorieSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn kategorieDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kurzbezeichnungDataGridViewTextBoxColumn;
        private SchoButton schoButton2;
        private SchoButton schoButton3;
    }
}
