namespace pro.handwerk.net.Forms
{
    partial class BestellungenListe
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
            this.colBestellNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBelegId = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.colBestellNr,
            this.colDatum,
            this.colBelegId});
            this.dgvListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListe.Location = new System.Drawing.Point(0, 0);
            this.dgvListe.Name = "dgvListe";
            this.dgvListe.ReadOnly = true;
            this.dgvListe.RowHeadersVisible = false;
            this.dgvListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListe.Size = new System.Drawing.Size(600, 400);
            this.dgvListe.TabIndex = 0;
            // 
            // colBestellNr
            // 
            this.colBestellNr.DataPropertyName = "BestellNr";
            this.colBestellNr.HeaderText = "DGV_BELEG_NR";
            this.colBestellNr.Name = "colBestellNr";
            this.colBestellNr.ReadOnly = true;
            // 
            // colDatum
            // 
            this.colDatum.DataPropertyName = "Datum";
            this.colDatum.HeaderText = "DGV_DATUM";
            this.colDatum.Name = "colDatum";
            this.colDatum.ReadOnly = true;
            // 
            // colBelegId
            // 
            this.colBelegId.DataPropertyName = "BelegId";
            this.colBelegId.HeaderText = "DGV_ID";
            this.colBelegId.Name = "colBelegId";
            this.colBelegId.ReadOnly = true;
            // 
            // BestellungenListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvListe);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "BestellungenListe";
            this.Size = new System.Drawing.Size(600, 400);
            this.Load += new System.EventHandler(this.BestellungenListe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvListe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBestellNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBelegId;
    }
}
