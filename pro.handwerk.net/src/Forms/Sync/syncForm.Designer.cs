namespace pro.handwerk.net.Forms.Sync
{
    partial class syncForm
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
            this.lblKonto = new System.Windows.Forms.Label();
            this.btnExport = new pro.handwerk.net.SchoButton();
            this.btnImport = new pro.handwerk.net.SchoButton();
            this.btnAbbrechen = new pro.handwerk.net.SchoButton();
            this.lstProtokoll = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lblKonto
            // 
            this.lblKonto.AutoSize = true;
            this.lblKonto.Location = new System.Drawing.Point(10, 12);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(100, 13);
            this.lblKonto.TabIndex = 0;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(10, 36);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(150, 25);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "DATEN_EXPORTIEREN";
            this.btnExport.UACAffected = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(166, 36);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(150, 25);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "AUFTRAEGE_IMPORTIEREN";
            this.btnImport.UACAffected = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(322, 36);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(110, 25);
            this.btnAbbrechen.TabIndex = 3;
            this.btnAbbrechen.Text = "ABBRECHEN";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // lstProtokoll
            // 
            this.lstProtokoll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstProtokoll.IntegralHeight = false;
            this.lstProtokoll.Location = new System.Drawing.Point(10, 70);
            this.lstProtokoll.Name = "lstProtokoll";
            this.lstProtokoll.Size = new System.Drawing.Size(422, 180);
            this.lstProtokoll.TabIndex = 4;
            // 
            // syncForm
            // 
            this.Controls.Add(this.lblKonto);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.lstProtokoll);
            this.MinimumSize = new System.Drawing.Size(444, 262);
            this.Name = "syncForm";
            this.Size = new System.Drawing.Size(444, 262);
            this.Load += new System.EventHandler(this.syncForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblKonto;
        private pro.handwerk.net.SchoButton btnExport;
        private pro.handwerk.net.SchoButton btnImport;
        private pro.handwerk.net.SchoButton btnAbbrechen;
        private System.Windows.Forms.ListBox lstProtokoll;
    }
}
