namespace pro.handwerk.net
{
    partial class artikelListeScrollen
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
            this.colArtikelNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLagerbestand = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.colArtikelNr,
            this.colBezeichnung,
            this.colLagerbestand});
            this.dgvListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListe.Location = new System.Drawing.Point(0, 0);
            this.dgvListe.Name = "dgvListe";
            this.dgvListe.ReadOnly = true;
            this.dgvListe.RowHeadersVisible = false;
            this.dgvListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListe.Size = new System.Drawing.Size(600, 400);
            this.dgvListe.TabIndex = 0;
            // 
            // colArtikelNr
            // 
            this.colArtikelNr.DataPropertyName = "ArtikelNr";
            this.colArtikelNr.HeaderText = "DGV_ARTIKELNR";
            this.colArtikelNr.Name = "colArtikelNr";
            this.colArtikelNr.ReadOnly = true;
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.DataPropertyName = "Bezeichnung";
            this.colBezeichnung.HeaderText = "DGV_BEZEICHNUNG";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.ReadOnly = true;
            // 
            // colLagerbestand
            // 
            this.colLagerbestand.DataPropertyName = "Lagerbestand";
            this.colLagerbestand.HeaderText = "LAGERBESTAND";
            this.colLagerbestand.Name = "colLagerbestand";
            this.colLagerbestand.ReadOnly = true;
            // 
            // artikelListeScrollen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvListe);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "artikelListeScrollen";
            this.Size = new System.Drawing.Size(600, 400);
            this.Load += new System.EventHandler(this.artikelListeScrollen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvListe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArtikelNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBezeichnung;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLagerbestand;
    }
}
