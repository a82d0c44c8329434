namespace Garsalia.ProLauncherNet
{
	partial class frmMain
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
			this.txtNeuerungen = new System.Windows.Forms.TextBox();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.btnStart = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtNeuerungen
			// 
			this.txtNeuerungen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtNeuerungen.BackColor = System.Drawing.Color.White;
			this.txtNeuerungen.Location = new System.Drawing.Point(12, 12);
			this.txtNeuerungen.Multiline = true;
			this.txtNeuerungen.Name = "txtNeuerungen";
			this.txtNeuerungen.ReadOnly = true;
			this.txtNeuerungen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtNeuerungen.Size = new System.Drawing.Size(560, 370);
			this.txtNeuerungen.TabIndex = 2;
			// 
			// btnUpdate
			// 
			this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUpdate.Location = new System.Drawing.Point(252, 392);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(155, 30);
			this.btnUpdate.TabIndex = 1;
			this.btnUpdate.Text = "UPDATE_LADEN";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// btnStart
			// 
			this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnStart.Location = new System.Drawing.Point(417, 392);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(155, 30);
			this.btnStart.TabIndex = 0;
			this.btnStart.Text = "PROGRAMM_STARTEN";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(584, 434);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.btnUpdate);
			this.Controls.Add(this.txtNeuerungen);
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "APP_NAME";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox txtNeuerungen;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.Button btnStart;
	}
}
