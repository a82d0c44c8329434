namespace pro.handwerk.net
{
    partial class CredentialEdit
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
            this.lblTitel = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new pro.handwerk.net.SchoTextBox();
            this.lblPass = new System.Windows.Forms.Label();
            this.txtPass = new pro.handwerk.net.SchoTextBox();
            this.lblPass2 = new System.Windows.Forms.Label();
            this.txtPass2 = new pro.handwerk.net.SchoTextBox();
            this.lblFehler = new System.Windows.Forms.Label();
            this.btnCancel = new pro.handwerk.net.SchoButton();
            this.btnSave = new pro.handwerk.net.SchoButton();
            this.SuspendLayout();
            // 
            // lblTitel
            // 
            this.lblTitel.Location = new System.Drawing.Point(12, 9);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new System.Drawing.Size(276, 20);
            this.lblTitel.TabIndex = 0;
            this.lblTitel.Text = "PASSWORT_SETZEN";
            this.lblTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(12, 40);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(128, 20);
            this.lblUser.TabIndex = 1;
            this.lblUser.Text = "BENUTZERNAME";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(140, 37);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(148, 20);
            this.txtUser.TabIndex = 2;
            // 
            // lblPass
            // 
            this.lblPass.Location = new System.Drawing.Point(12, 66);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(128, 20);
            this.lblPass.TabIndex = 3;
            this.lblPass.Text = "PASSWORT";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(140, 63);
            this.txtPass.Name = "txtPass";
            this.txtPass.Size = new System.Drawing.Size(148, 20);
            this.txtPass.TabIndex = 4;
            this.txtPass.PasswordChar = '*';
            // 
            // lblPass2
            // 
            this.lblPass2.Location = new System.Drawing.Point(12, 92);
            this.lblPass2.Name = "lblPass2";
            this.lblPass2.Size = new System.Drawing.Size(128, 20);
            this.lblPass2.TabIndex = 5;
            this.lblPass2.Text = "PASSWORT_WIEDERHOLEN";
            // 
            // txtPass2
            // 
            this.txtPass2.Location = new System.Drawing.Point(140, 89);
            this.txtPass2.Name = "txtPass2";
            this.txtPass2.Size = new System.Drawing.Size(148, 20);
            this.txtPass2.TabIndex = 6;
            this.txtPass2.PasswordChar = '*';
            // 
            // lblFehler
            // 
            this.lblFehler.Location = new System.Drawing.Point(12, 116);
            this.lblFehler.Name = "lblFehler";
            this.lblFehler.Size = new System.Drawing.Size(276, 20);
            this.lblFehler.TabIndex = 7;
            this.lblFehler.Text = "";
            this.lblFehler.ForeColor = System.Drawing.Color.Red;
            this.lblFehler.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(82, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "ABBRECHEN";
            this.btnCancel.UACAffected = false;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(188, 145);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "SPEICHERN";
            this.btnSave.UACAffected = false;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // CredentialEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblTitel);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblPass);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.lblPass2);
            this.Controls.Add(this.txtPass2);
            this.Controls.Add(this.lblFehler);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.MinimumSize = new System.Drawing.Size(300, 180);
            this.Name = "CredentialEdit";
            this.Size = new System.Drawing.Size(300, 180);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitel;
        private System.Windows.Forms.Label lblUser;
        private pro.handwerk.net.SchoTextBox txtUser;
        private System.Windows.Forms.Label lblPass;
        private pro.handwerk.net.SchoTextBox txtPass;
        private System.Windows.Forms.Label lblPass2;
        private pro.handwerk.net.SchoTextBox txtPass2;
        private System.Windows.Forms.Label lblFehler;
        private pro.handwerk.net.SchoButton btnCancel;
        private pro.handwerk.net.SchoButton btnSave;
    }
}
