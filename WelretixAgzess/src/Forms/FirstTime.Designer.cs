namespace WelretixAgzess
{
    partial class FirstTime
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
            this.lblText = new System.Windows.Forms.Label();
            this.rbAlle = new System.Windows.Forms.RadioButton();
            this.rbMitZahlung = new System.Windows.Forms.RadioButton();
            this.rbKeine = new System.Windows.Forms.RadioButton();
            this.rbAus = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(12, 9);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(420, 45);
            this.lblText.Text = "Welretix wird zum ersten Mal gestartet. Welche offenen Posten der Buchhaltung sollen an Welretix übertragen werden?";
            // 
            // rbAlle
            // 
            this.rbAlle.Checked = true;
            this.rbAlle.Location = new System.Drawing.Point(15, 60);
            this.rbAlle.Name = "rbAlle";
            this.rbAlle.Size = new System.Drawing.Size(417, 24);
            this.rbAlle.Text = "Alle offenen Rechnungen übertragen";
            // 
            // rbMitZahlung
            // 
            this.rbMitZahlung.Location = new System.Drawing.Point(15, 86);
            this.rbMitZahlung.Name = "rbMitZahlung";
            this.rbMitZahlung.Size = new System.Drawing.Size(417, 24);
            this.rbMitZahlung.Text = "Rechnungen mit Zahlungseingängen nicht übertragen";
            // 
            // rbKeine
            // 
            this.rbKeine.Location = new System.Drawing.Point(15, 112);
            this.rbKeine.Name = "rbKeine";
            this.rbKeine.Size = new System.Drawing.Size(417, 24);
            this.rbKeine.Text = "Keine der bisherigen Rechnungen übertragen";
            // 
            // rbAus
            // 
            this.rbAus.Location = new System.Drawing.Point(15, 138);
            this.rbAus.Name = "rbAus";
            this.rbAus.Size = new System.Drawing.Size(417, 24);
            this.rbAus.Text = "Welretix nicht verwenden";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(357, 172);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FirstTime
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 207);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.rbAlle);
            this.Controls.Add(this.rbMitZahlung);
            this.Controls.Add(this.rbKeine);
            this.Controls.Add(this.rbAus);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirstTime";
            this.Text = "Welretix - Erster Start";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.RadioButton rbAlle;
        private System.Windows.Forms.RadioButton rbMitZahlung;
        private System.Windows.Forms.RadioButton rbKeine;
        private System.Windows.Forms.RadioButton rbAus;
        private System.Windows.Forms.Button btnOk;
    }
}
