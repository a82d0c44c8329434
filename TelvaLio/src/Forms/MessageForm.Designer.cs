namespace TelvaLio.Forms
{
    partial class MessageForm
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
            this.IconPictureBox = new System.Windows.Forms.PictureBox();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.MoreInfoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DetailsTextBox = new System.Windows.Forms.TextBox();
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.IconPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // IconPictureBox
            // 
            this.IconPictureBox.Location = new System.Drawing.Point(12, 12);
            this.IconPictureBox.Name = "IconPictureBox";
            this.IconPictureBox.Size = new System.Drawing.Size(32, 32);
            this.IconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // MessageLabel
            // 
            this.MessageLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.MessageLabel.Location = new System.Drawing.Point(56, 12);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(400, 100);
            // 
            // MoreInfoLinkLabel
            // 
            this.MoreInfoLinkLabel.Location = new System.Drawing.Point(56, 116);
            this.MoreInfoLinkLabel.Name = "MoreInfoLinkLabel";
            this.MoreInfoLinkLabel.Size = new System.Drawing.Size(250, 18);
            this.MoreInfoLinkLabel.Visible = false;
            this.MoreInfoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MoreInfoLinkLabel_LinkClicked);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(468, 40);
            // 
            // DetailsTextBox
            // 
            this.DetailsTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DetailsTextBox.Multiline = true;
            this.DetailsTextBox.Name = "DetailsTextBox";
            this.DetailsTextBox.ReadOnly = true;
            this.DetailsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DetailsTextBox.Size = new System.Drawing.Size(468, 150);
            this.DetailsTextBox.Visible = false;
            // 
            // MessageForm
            // 
            this.ClientSize = new System.Drawing.Size(468, 180);
            this.Controls.Add(this.IconPictureBox);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.MoreInfoLinkLabel);
            this.Controls.Add(this.DetailsTextBox);
            this.Controls.Add(this.ButtonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.IconPictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox IconPictureBox;
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.LinkLabel MoreInfoLinkLabel;
        private System.Windows.Forms.TextBox DetailsTextBox;
        private System.Windows.Forms.FlowLayoutPanel ButtonPanel;
    }
}
