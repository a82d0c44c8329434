namespace agPrint
{
    partial class frmDataviewer
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.dgvDaten = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaten)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDaten
            // 
            this.dgvDaten.AllowUserToAddRows = false;
            this.dgvDaten.AllowUserToDeleteRows = false;
            this.dgvDaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDaten.Name = "dgvDaten";
            this.dgvDaten.ReadOnly = true;
            this.dgvDaten.TabIndex = 0;
            // 
            // frmDataviewer
            // 
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgvDaten);
            this.Name = "frmDataviewer";
            this.Text = "Daten";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaten)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDaten;
    }
}
