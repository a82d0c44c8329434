namespace pro.handwerk.net.Forms.Settings
{
    partial class settingsMenu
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
            this.lstSeiten = new System.Windows.Forms.ListBox();
            this.pnlSeite = new pro.handwerk.net.SchoPanel();
            this.SuspendLayout();
            // 
            // lstSeiten
            // 
            this.lstSeiten.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstSeiten.IntegralHeight = false;
            this.lstSeiten.ItemHeight = 20;
            this.lstSeiten.Name = "lstSeiten";
            this.lstSeiten.Size = new System.Drawing.Size(170, 370);
            this.lstSeiten.TabIndex = 0;
            this.lstSeiten.SelectedIndexChanged += new System.EventHandler(this.lstSeiten_SelectedIndexChanged);
            // 
            // pnlSeite
            // 
            this.pnlSeite.AutoScroll = true;
            this.pnlSeite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSeite.Name = "pnlSeite";
            this.pnlSeite.TabIndex = 1;
            // 
            // settingsMenu
            // 
            this.Controls.Add(this.pnlSeite);
            this.Controls.Add(this.lstSeiten);
            this.MinimumSize = new System.Drawing.Size(910, 380);
            this.Name = "settingsMenu";
            this.Size = new System.Drawing.Size(910, 380);
            this.Load += new System.EventHandler(this.settingsMenu_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lstSeiten;
        private pro.handwerk.net.SchoPanel pnlSeite;
    }
}
