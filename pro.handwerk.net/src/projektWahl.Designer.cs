using System.Windows.Forms;

namespace pro.handwerk.net
{
    partial class projektWahl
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
            this.dgvProjekte = new pagingGridView();
            this.colNummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnschrift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new SchoPictureBox();
            this.btnAbort = new SchoPictureBox();
            this.languageTooltip1 = new languageTooltip();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjekte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbort)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSuche
            // 
            this.txtSuche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSuche.Location = new System.Drawing.Point(5, 5);
            this.txtSuche.Name = "txtSuche";
            this.txtSuche.Size = new System.Drawing.Size(700, 20);
            this.txtSuche.TabIndex = 0;
            this.languageTooltip1.SetToolTip(this.txtSuche, "SUCHEN");
            this.txtSuche.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSuche_KeyDown);
            // 
            // dgvProjekte
            // 
            this.dgvProjekte.AllowUserToAddRows = false;
            this.dgvProjekte.AllowUserToDeleteRows = false;
            this.dgvProjekte.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProjekte.AutoGenerateColumns = false;
            this.dgvProjekte.BackgroundColor = System.Drawing.Color.White;
            this.dgvProjekte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colNummer, this.colName, this.colAnschrift, this.colStatus });
            this.dgvProjekte.Location = new System.Drawing.Point(5, 30);
            this.dgvProjekte.MultiSelect = false;
            this.dgvProjekte.Name = "dgvProjekte";
            this.dgvProjekte.ReadOnly = true;
            this.dgvProjekte.RowHeadersVisible = false;
            this.dgvProjekte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProjekte.Size = new System.Drawing.Size(746, 465);
            this.dgvProjekte.TabIndex = 1;
            this.dgvProjekte.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProjekte_CellDoubleClick);
            this.dgvProjekte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProjekte_KeyDown);
            // 
            // colNummer
            // 
            this.colNummer.DataPropertyName = "ProjektNummer";
            this.colNummer.HeaderText = "Projektnummer";
            this.colNummer.Name = "colNummer";
            this.colNummer.Width = 70;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "ProjektName";
            this.colName.HeaderText = "Projektname";
            this.colName.Name = "colName";
            this.colName.Width = 250;
            // 
            // colAnschrift
            // 
            this.colAnschrift.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAnschrift.DataPropertyName = "Anschrift";
            this.colAnschrift.HeaderText = "Anschrift";
            this.colAnschrift.Name = "colAnschrift";
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "Status";
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Image = Grafik.check;
            this.btnOK.Location = new System.Drawing.Point(756, 30);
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
            this.btnAbort.Location = new System.Drawing.Point(756, 76);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(40, 40);
            this.btnAbort.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnAbort.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnAbort, "ABBRECHEN");
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // projektWahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.txtSuche);
            this.Controls.Add(this.dgvProjekte);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAbort);
            this.Name = "projektWahl";
            this.Size = new System.Drawing.Size(800, 500);
            this.Load += new System.EventHandler(this.projektWahl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjekte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public SchoTextBox txtSuche;
        private pagingGridView dgvProjekte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnschrift;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private SchoPictureBox btnOK;
        private SchoPictureBox btnAbort;
        private languageTooltip languageTooltip1;
    }
}
