namespace pro.handwerk.net
{
    partial class kategorieListe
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
            this.dgvListe = new System.Windows.Forms.DataGridView();
            this.colKategorieNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKurztext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListe)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvListe
            // 
            this.dgvListe.AllowUserToAddRows = false;
            this.dgvListe.AllowUserToDeleteRows = false;
            this.dgvListe.AutoGenerateColumns = false;
            this.dgvListe.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvListe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKategorieNr,
            this.colName,
            this.colKurztext});
            this.dgvListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListe.Location = new System.Drawing.Point(0, 0);
            this.dgvListe.Name = "dgvListe";
            this.dgvListe.ReadOnly = true;
            this.dgvListe.RowHeadersVisible = false;
            this.dgvListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListe.Size = new System.Drawing.Size(600, 400);
            this.dgvListe.TabIndex = 0;
            // 
            // colKategorieNr
            // 
            this.colKategorieNr.DataPropertyName = "KategorieNr";
            this.colKategorieNr.HeaderText = "DGV_KATEGORIE";
            this.colKategorieNr.Name = "colKategorieNr";
            this.colKategorieNr.ReadOnly = true;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "DGV_NAME";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colKurztext
            // 
            this.colKurztext.DataPropertyName = "Kurztext";
            this.colKurztext.HeaderText = "DGV_BEZEICHNUNG";
            this.colKurztext.Name = "colKurztext";
            this.colKurztext.ReadOnly = true;
            // 
            // kategorieListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvListe);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "kategorieListe";
            this.Size = new System.Drawing.Size(600, 400);
            this.Load += new System.EventHandler(this.kategorieListe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvListe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKategorieNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKurztext;
    }
}
