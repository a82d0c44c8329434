namespace TelvaLio.Forms
{
    partial class SendForm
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
            this.StatusLabel = new System.Windows.Forms.Label();
            this.SendProgressBar = new System.Windows.Forms.ProgressBar();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SendBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // StatusLabel
            // 
            this.StatusLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.StatusLabel.Location = new System.Drawing.Point(12, 12);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(420, 40);
            // 
            // SendProgressBar
            // 
            this.SendProgressBar.Location = new System.Drawing.Point(12, 56);
            this.SendProgressBar.Name = "SendProgressBar";
            this.SendProgressBar.Size = new System.Drawing.Size(420, 23);
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(252, 92);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(180, 30);
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // SendBackgroundWorker
            // 
            this.SendBackgroundWorker.WorkerReportsProgress = true;
            this.SendBackgroundWorker.WorkerSupportsCancellation = true;
            this.SendBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SendBackgroundWorker_DoWork);
            this.SendBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.SendBackgroundWorker_ProgressChanged);
            this.SendBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SendBackgroundWorker_RunWorkerCompleted);
            // 
            // SendForm
            // 
            this.ClientSize = new System.Drawing.Size(444, 134);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.SendProgressBar);
            this.Controls.Add(this.CloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.SendForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SendForm_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.ProgressBar SendProgressBar;
        private System.Windows.Forms.Button CloseButton;
        private System.ComponentModel.BackgroundWorker SendBackgroundWorker;
    }
}
