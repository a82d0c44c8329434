using System.Windows.Forms;

namespace pro.handwerk.net
{
    partial class lieferantenWahl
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
            this.txtSuche = new SchoTextBox();
            this.dgvLieferanten = new pagingGridView();
            this.colNummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKurz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new SchoPictureBox();
            this.btnAbort = new SchoPictureBox();
            this.languageTooltip1 = new languageTooltip();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLieferanten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbort)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSuche
            // 
            this.txtSuche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSuche.Location = new System.Drawing.Point(5, 5);
            this.txtSuche.Name = "txtSuche";
            this.txtSuche.Size = new System.Drawing.Size(400, 20);
            this.txtSuche.TabIndex = 0;
            this.languageTooltip1.SetToolTip(this.txtSuche, "SUCHEN");
            this.txtSuche.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSuche_KeyDown);
            // 
            // dgvLieferanten
            // 
            this.dgvLieferanten.AllowUserToAddRows = false;
            this.dgvLieferanten.AllowUserToDeleteRows = false;
            this.dgvLieferanten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLieferanten.AutoGenerateColumns = false;
            this.dgvLieferanten.BackgroundColor = System.Drawing.Color.White;
            this.dgvLieferanten.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colNummer, this.colName, this.colKurz });
            this.dgvLieferanten.Location = new System.Drawing.Point(5, 30);
            this.dgvLieferanten.MultiSelect = false;
            this.dgvLieferanten.Name = "dgvLieferanten";
            this.dgvLieferanten.ReadOnly = true;
            this.dgvLieferanten.RowHeadersVisible = false;
            this.dgvLieferanten.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLieferanten.Size = new System.Drawing.Size(446, 154);
            this.dgvLieferanten.TabIndex = 1;
            this.dgvLieferanten.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLieferanten_CellDoubleClick);
            this.dgvLieferanten.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvLieferanten_KeyDown);
            // 
            // colNummer
            // 
            this.colNummer.DataPropertyName = "Lieferantennummer";
            this.colNummer.HeaderText = "Lieferantennr";
            this.colNummer.Name = "colNummer";
            this.colNummer.Width = 70;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.Width = 150;
            // 
            // colKurz
            // 
            this.colKurz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colKurz.DataPropertyName = "Kurzbezeichnung";
            this.colKurz.HeaderText = "Kurzbezeichnung";
            this.colKurz.Name = "colKurz";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Image = Grafik.check;
            this.btnOK.Location = new System.Drawing.Point(456, 30);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(40, 40);
            this.btnOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnOK.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnOK, "UEBERNEHMEN");
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAbort
            // 
            this.btnAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAbort.Image = Grafik.delete;
            this.btnAbort.Location = new System.Drawing.Point(456, 76);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(40, 40);
            this.btnAbort.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnAbort.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnAbort, "ABBRECHEN");
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // lieferantenWahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.txtSuche);
            this.Controls.Add(this.dgvLieferanten);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAbort);
            this.Name = "lieferantenWahl";
            this.Size = new System.Drawing.Size(500, 189);
            this.Load += new System.EventHandler(this.lieferantenWahl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLieferanten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public SchoTextBox txtSuche;
        private pagingGridView dgvLieferanten;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKurz;
        private SchoPictureBox btnOK;
        private SchoPictureBox btnAbort;
        private languageTooltip languageTooltip1;
    }
}
