namespace pro.handwerk.net.Forms.SchiedelSupport
{
    partial class SchiedelSupport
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
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.txtKontakt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(10, 10);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(209, 104);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 0;
            this.picLogo.TabStop = false;
            // 
            // txtKontakt
            // 
            this.txtKontakt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKontakt.Location = new System.Drawing.Point(230, 10);
            this.txtKontakt.Multiline = true;
            this.txtKontakt.Name = "txtKontakt";
            this.txtKontakt.ReadOnly = true;
            this.txtKontakt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKontakt.Size = new System.Drawing.Size(300, 240);
            this.txtKontakt.TabIndex = 1;
            // 
            // SchiedelSupport
            // 
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.txtKontakt);
            this.MinimumSize = new System.Drawing.Size(540, 260);
            this.Name = "SchiedelSupport";
            this.Size = new System.Drawing.Size(540, 260);
            this.Load += new System.EventHandler(this.SchiedelSupport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.TextBox txtKontakt;
    }
}
