
namespace pro.handwerk.net.Forms.Import.CTO
{
    partial class frmCTOImport
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.schoPanel1 = new pro.handwerk.net.SchoPanel();
            this.btnCancel = new pro.handwerk.net.SchoButton();
            this.lblStatus = new pro.handwerk.net.transparentLabel();
            this.pbStatus = new System.Windows.Forms.ProgressBar();
            this.btnImport = new pro.handwerk.net.SchoButton();
            this.bw = new System.ComponentModel.BackgroundWorker();
            this.schoPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // schoPanel1
            // 
            this.schoPanel1.Controls.Add(this.btnCancel);
            this.schoPanel1.Controls.Add(this.lblStatus);
            this.schoPanel1.Controls.Add(this.pbStatus);
            this.schoPanel1.Controls.Add(this.btnImport);
            this.schoPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoPanel1.Location = new System.Drawing.Point(0, 0);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new System.Drawing.Size(473, 87);
            this.schoPanel1.TabIndex = 1;
            this.schoPanel1.UACAffected = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Location = new System.Drawing.Point(364, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 29);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "ABBRECHEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblStatus.ClickThrough = false;
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lblStatus.Location = new System.Drawing.Point(12, 13);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.NoTranslate = false;
            this.lblStatus.OverWriteEnabled = false;
            this.lblStatus.Size = new System.Drawing.Size(342, 26);
            this.lblStatus.TabIndex = 16;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // pbStatus
            // 
            this.pbStatus.Location = new System.Drawing.Point(12, 42);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(345, 35);
            this.pbStatus.Step = 1;
            this.pbStatus.TabIndex = 15;
            // 
            // btnImport
            // 
            this.btnImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImport.Location = new System.Drawing.Point(364, 12);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(99, 29);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "IMPORT";
            this.btnImport.UACAffected = true;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // bw
            // 
            this.bw.WorkerReportsProgress = true;
            this.bw.WorkerSupportsCancellation = true;
            this.bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_DoWork);
            this.bw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_ProgressChanged);
            this.bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // frmCTOImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 87);
            this.Controls.Add(this.schoPanel1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(489, 126);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(489, 126);
            this.Name = "frmCTOImport";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import CTO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCTOImport_FormClosing);
            this.Load += new System.EventHandler(this.frmCTOImport_Load);
            this.schoPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SchoPanel schoPanel1;
        private SchoButton btnCancel;
        private pro.handwerk.net.transparentLabel lblStatus;
        private System.Windows.Forms.ProgressBar pbStatus;
        private SchoButton btnImport;
        private System.ComponentModel.BackgroundWorker bw;
    }
}
