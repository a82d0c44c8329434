using System.Windows.Forms;

namespace pro.handwerk.net
{
    partial class LagerVerlaufListe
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
            this.components = new System.ComponentModel.Container();
            this.colStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAktion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZeile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnzahl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMitarbeiter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVerlauf = new pagingGridView();
            this.lblBestand = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVerlauf)).BeginInit();
            this.SuspendLayout();
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "aktStatus";
            this.colStatus.HeaderText = "Leerstring";
            this.colStatus.Name = "colStatus";
            this.colStatus.Width = 30;
            // 
            // colDatum
            // 
            this.colDatum.DataPropertyName = "Datum";
            this.colDatum.HeaderText = "Datum";
            this.colDatum.Name = "colDatum";
            this.colDatum.Width = 90;
            // 
            // colAktion
            // 
            this.colAktion.DataPropertyName = "AktionsText";
            this.colAktion.HeaderText = "Aktion";
            this.colAktion.Name = "colAktion";
            this.colAktion.Width = 90;
            // 
            // colZeile
            // 
            this.colZeile.DataPropertyName = "Zeile";
            this.colZeile.HeaderText = "Grund";
            this.colZeile.Name = "colZeile";
            this.colZeile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colAnzahl
            // 
            this.colAnzahl.DataPropertyName = "Anzahl";
            this.colAnzahl.HeaderText = "Menge";
            this.colAnzahl.Name = "colAnzahl";
            this.colAnzahl.Width = 70;
            // 
            // colPreis
            // 
            this.colPreis.DataPropertyName = "Preis";
            this.colPreis.HeaderText = "Nettopreis";
            this.colPreis.Name = "colPreis";
            this.colPreis.Width = 80;
            // 
            // colMitarbeiter
            // 
            this.colMitarbeiter.DataPropertyName = "MitarbeiterName";
            this.colMitarbeiter.HeaderText = "Mitarbeiter";
            this.colMitarbeiter.Name = "colMitarbeiter";
            this.colMitarbeiter.Width = 150;
            // 
            // dgvVerlauf
            // 
            this.dgvVerlauf.AllowUserToAddRows = false;
            this.dgvVerlauf.AllowUserToDeleteRows = false;
            this.dgvVerlauf.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvVerlauf.AutoGenerateColumns = false;
            this.dgvVerlauf.BackgroundColor = System.Drawing.Color.White;
            this.dgvVerlauf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colStatus, this.colDatum, this.colAktion, this.colZeile, this.colAnzahl, this.colPreis, this.colMitarbeiter });
            this.dgvVerlauf.Location = new System.Drawing.Point(5, 30);
            this.dgvVerlauf.ReadOnly = true;
            this.dgvVerlauf.RowHeadersVisible = false;
            this.dgvVerlauf.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVerlauf.Size = new System.Drawing.Size(640, 320);
            this.dgvVerlauf.Name = "dgvVerlauf";
            // 
            // lblBestand
            // 
            this.lblBestand.AutoSize = true;
            this.lblBestand.Location = new System.Drawing.Point(8, 8);
            this.lblBestand.Name = "lblBestand";
            // 
            // LagerVerlaufListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvVerlauf);
            this.Controls.Add(this.lblBestand);
            this.MinimumSize = new System.Drawing.Size(650, 355);
            this.Size = new System.Drawing.Size(650, 355);
            this.Load += new System.EventHandler(this.LagerVerlaufListe_Load);
            this.Name = "LagerVerlaufListe";
            ((System.ComponentModel.ISupportInitialize)(this.dgvVerlauf)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridViewImageColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAktion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZeile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnzahl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreis;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMitarbeiter;
        private pagingGridView dgvVerlauf;
        private System.Windows.Forms.Label lblBestand;
    }
}
