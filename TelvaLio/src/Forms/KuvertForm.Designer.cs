namespace TelvaLio.Forms
{
    partial class KuvertForm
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
            this.UmschlagPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.OkButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // UmschlagPanel
            // 
            this.UmschlagPanel.AutoScroll = true;
            this.UmschlagPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.UmschlagPanel.Name = "UmschlagPanel";
            this.UmschlagPanel.Size = new System.Drawing.Size(700, 330);
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(568, 340);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(120, 30);
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // KuvertForm
            // 
            this.ClientSize = new System.Drawing.Size(700, 380);
            this.Controls.Add(this.UmschlagPanel);
            this.Controls.Add(this.OkButton);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KuvertForm";
            this.Load += new System.EventHandler(this.KuvertForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel UmschlagPanel;
        private System.Windows.Forms.Button OkButton;
    }
}
