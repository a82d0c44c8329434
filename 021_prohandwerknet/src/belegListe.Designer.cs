namespace pro.handwerk.net
{
    partial class belegListe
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
            this.colBelegNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBelegArt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBelegDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpfaenger_Nachname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGesamtpreis_brutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.colBelegNr,
            this.colBelegArt,
            this.colBelegDatum,
            this.colEmpfaenger_Nachname,
            this.colGesamtpreis_brutto});
            this.dgvListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListe.Location = new System.Drawing.Point(0, 0);
            this.dgvListe.Name = "dgvListe";
            this.dgvListe.ReadOnly = true;
            this.dgvListe.RowHeadersVisible = false;
            this.dgvListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListe.Size = new System.Drawing.Size(600, 400);
            this.dgvListe.TabIndex = 0;
            // 
            // colBelegNr
            // 
            this.colBelegNr.DataPropertyName = "BelegNr";
            this.colBelegNr.HeaderText = "DGV_BELEG_NR";
            this.colBelegNr.Name = "colBelegNr";
            this.colBelegNr.ReadOnly = true;
            // 
            // colBelegArt
            // 
            this.colBelegArt.DataPropertyName = "BelegArt";
            this.colBelegArt.HeaderText = "DGV_BELEG_ART";
            this.colBelegArt.Name = "colBelegArt";
            this.colBelegArt.ReadOnly = true;
            // 
            // colBelegDatum
            // 
            this.colBelegDatum.DataPropertyName = "BelegDatum";
            this.colBelegDatum.HeaderText = "DGV_BELEG_DATUM";
            this.colBelegDatum.Name = "colBelegDatum";
            this.colBelegDatum.ReadOnly = true;
            // 
            // colEmpfaenger_Nachname
            // 
            this.colEmpfaenger_Nachname.DataPropertyName = "Empfaenger_Nachname";
            this.colEmpfaenger_Nachname.HeaderText = "DGV_KUNDE";
            this.colEmpfaenger_Nachname.Name = "colEmpfaenger_Nachname";
            this.colEmpfaenger_Nachname.ReadOnly = true;
            // 
            // colGesamtpreis_brutto
            // 
            this.colGesamtpreis_brutto.DataPropertyName = "Gesamtpreis_brutto";
            this.colGesamtpreis_brutto.HeaderText = "DGV_BRUTTOPREIS";
            this.colGesamtpreis_brutto.Name = "colGesamtpreis_brutto";
            this.colGesamtpreis_brutto.ReadOnly = true;
            // 
            // belegListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvListe);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "belegListe";
            this.Size = new System.Drawing.Size(600, 400);
            this.Load += new System.EventHandler(this.belegListe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvListe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBelegNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBelegArt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBelegDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpfaenger_Nachname;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGesamtpreis_brutto;
    }
}
