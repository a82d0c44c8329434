namespace WelretixAgzess
{
    partial class FrmBarBestand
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dgvBar = new System.Windows.Forms.DataGridView();
            this.colDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBestand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblBestand = new System.Windows.Forms.Label();
            this.btnSchliessen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBar)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvBar
            // 
            this.dgvBar.AllowUserToAddRows = false;
            this.dgvBar.AllowUserToDeleteRows = false;
            this.dgvBar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colDatum, this.colBestand });
            this.dgvBar.Location = new System.Drawing.Point(12, 12);
            this.dgvBar.Name = "dgvBar";
            this.dgvBar.ReadOnly = true;
            this.dgvBar.RowHeadersVisible = false;
            this.dgvBar.Size = new System.Drawing.Size(300, 220);
            // 
            // colDatum
            // 
            this.colDatum.DataPropertyName = "datum";
            this.colDatum.HeaderText = "Datum";
            this.colDatum.Width = 120;
            // 
            // colBestand
            // 
            this.colBestand.DataPropertyName = "bestand";
            this.colBestand.DefaultCellStyle.Format = "N2";
            this.colBestand.HeaderText = "Bestand";
            this.colBestand.Width = 160;
            // 
            // lblBestand
            // 
            this.lblBestand.Location = new System.Drawing.Point(12, 242);
            this.lblBestand.Name = "lblBestand";
            this.lblBestand.Size = new System.Drawing.Size(219, 20);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Location = new System.Drawing.Point(237, 238);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(75, 23);
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // FrmBarBestand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnSchliessen;
            this.ClientSize = new System.Drawing.Size(324, 273);
            this.Controls.Add(this.dgvBar);
            this.Controls.Add(this.lblBestand);
            this.Controls.Add(this.btnSchliessen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBarBestand";
            this.Text = "Welretix - Barbestand";
            this.Shown += new System.EventHandler(this.FrmBarBestand_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvBar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBestand;
        private System.Windows.Forms.Label lblBestand;
        private System.Windows.Forms.Button btnSchliessen;
    }
}
