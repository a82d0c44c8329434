namespace pro.handwerk.net.Forms.Login
{
    partial class Login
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
            this.lblBenutzer = new System.Windows.Forms.Label();
            this.txtBenutzer = new pro.handwerk.net.SchoTextBox();
            this.lblPasswort = new System.Windows.Forms.Label();
            this.txtPasswort = new pro.handwerk.net.SchoTextBox();
            this.lblFehler = new System.Windows.Forms.Label();
            this.btnAbbrechen = new pro.handwerk.net.SchoButton();
            this.btnAnmelden = new pro.handwerk.net.SchoButton();
            this.SuspendLayout();
            // 
            // lblTitel
            // 
            this.lblTitel.Location = new System.Drawing.Point(12, 9);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new System.Drawing.Size(276, 20);
            this.lblTitel.TabIndex = 0;
            this.lblTitel.Text = "ANMELDUNG";
            this.lblTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // lblBenutzer
            // 
            this.lblBenutzer.Location = new System.Drawing.Point(12, 40);
            this.lblBenutzer.Name = "lblBenutzer";
            this.lblBenutzer.Size = new System.Drawing.Size(120, 20);
            this.lblBenutzer.TabIndex = 1;
            this.lblBenutzer.Text = "BENUTZERNAME";
            // 
            // txtBenutzer
            // 
            this.txtBenutzer.Location = new System.Drawing.Point(138, 37);
            this.txtBenutzer.Name = "txtBenutzer";
            this.txtBenutzer.Size = new System.Drawing.Size(150, 20);
            this.txtBenutzer.TabIndex = 2;
            // 
            // lblPasswort
            // 
            this.lblPasswort.Location = new System.Drawing.Point(12, 66);
            this.lblPasswort.Name = "lblPasswort";
            this.lblPasswort.Size = new System.Drawing.Size(120, 20);
            this.lblPasswort.TabIndex = 3;
            this.lblPasswort.Text = "PASSWORT";
            // 
            // txtPasswort
            // 
            this.txtPasswort.Location = new System.Drawing.Point(138, 63);
            this.txtPasswort.Name = "txtPasswort";
            this.txtPasswort.Size = new System.Drawing.Size(150, 20);
            this.txtPasswort.TabIndex = 4;
            this.txtPasswort.PasswordChar = '*';
            this.txtPasswort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPasswort_KeyDown);
            // 
            // lblFehler
            // 
            this.lblFehler.Location = new System.Drawing.Point(12, 90);
            this.lblFehler.Name = "lblFehler";
            this.lblFehler.Size = new System.Drawing.Size(276, 20);
            this.lblFehler.TabIndex = 5;
            this.lblFehler.Text = "";
            this.lblFehler.ForeColor = System.Drawing.Color.Red;
            this.lblFehler.Visible = false;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(82, 119);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(100, 23);
            this.btnAbbrechen.TabIndex = 6;
            this.btnAbbrechen.Text = "ABBRECHEN";
            this.btnAbbrechen.UACAffected = false;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnAnmelden
            // 
            this.btnAnmelden.Location = new System.Drawing.Point(188, 119);
            this.btnAnmelden.Name = "btnAnmelden";
            this.btnAnmelden.Size = new System.Drawing.Size(100, 23);
            this.btnAnmelden.TabIndex = 7;
            this.btnAnmelden.Text = "OK";
            this.btnAnmelden.UACAffected = false;
            this.btnAnmelden.UseVisualStyleBackColor = true;
            this.btnAnmelden.Click += new System.EventHandler(this.btnAnmelden_Click);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblTitel);
            this.Controls.Add(this.lblBenutzer);
            this.Controls.Add(this.txtBenutzer);
            this.Controls.Add(this.lblPasswort);
            this.Controls.Add(this.txtPasswort);
            this.Controls.Add(this.lblFehler);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnAnmelden);
            this.MinimumSize = new System.Drawing.Size(300, 154);
            this.Name = "Login";
            this.Size = new System.Drawing.Size(300, 154);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitel;
        private System.Windows.Forms.Label lblBenutzer;
        private pro.handwerk.net.SchoTextBox txtBenutzer;
        private System.Windows.Forms.Label lblPasswort;
        private pro.handwerk.net.SchoTextBox txtPasswort;
        private System.Windows.Forms.Label lblFehler;
        private pro.handwerk.net.SchoButton btnAbbrechen;
        private pro.handwerk.net.SchoButton btnAnmelden;
    }
}
