namespace WelretixAgzess
{
    partial class ZugangsDaten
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
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.lblPw = new System.Windows.Forms.Label();
            this.txtPw = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnPruefen = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(12, 15);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(90, 20);
            this.lblUser.Text = "Benutzer:";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(108, 12);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(220, 20);
            // 
            // lblPw
            // 
            this.lblPw.Location = new System.Drawing.Point(12, 41);
            this.lblPw.Name = "lblPw";
            this.lblPw.Size = new System.Drawing.Size(90, 20);
            this.lblPw.Text = "Passwort:";
            // 
            // txtPw
            // 
            this.txtPw.Location = new System.Drawing.Point(108, 38);
            this.txtPw.Name = "txtPw";
            this.txtPw.Size = new System.Drawing.Size(220, 20);
            this.txtPw.UseSystemPasswordChar = true;
            // 
            // lblStatus
            // 
            this.lblStatus.ForeColor = System.Drawing.Color.DarkRed;
            this.lblStatus.Location = new System.Drawing.Point(12, 67);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(316, 20);
            // 
            // btnPruefen
            // 
            this.btnPruefen.Location = new System.Drawing.Point(172, 93);
            this.btnPruefen.Name = "btnPruefen";
            this.btnPruefen.Size = new System.Drawing.Size(75, 23);
            this.btnPruefen.Text = "Prüfen";
            this.btnPruefen.Click += new System.EventHandler(this.btnPruefen_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(253, 93);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // ZugangsDaten
            // 
            this.AcceptButton = this.btnPruefen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(340, 128);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblPw);
            this.Controls.Add(this.txtPw);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnPruefen);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZugangsDaten";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Welretix - Zugangsdaten";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.Label lblPw;
        private System.Windows.Forms.TextBox txtPw;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnPruefen;
        private System.Windows.Forms.Button btnAbbrechen;
    }
}
