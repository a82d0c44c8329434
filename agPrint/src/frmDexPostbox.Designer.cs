namespace agPrint
{
    partial class frmDexPostbox
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.lblPreisText = new System.Windows.Forms.Label();
            this.lblPreis = new System.Windows.Forms.Label();
            this.lblKontoinhaber = new System.Windows.Forms.Label();
            this.tbxKontoinhaber = new System.Windows.Forms.TextBox();
            this.lblIban = new System.Windows.Forms.Label();
            this.tbxIban = new System.Windows.Forms.TextBox();
            this.lblBic = new System.Windows.Forms.Label();
            this.tbxBic = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPreisText
            // 
            this.lblPreisText.Location = new System.Drawing.Point(12, 15);
            this.lblPreisText.Name = "lblPreisText";
            this.lblPreisText.Size = new System.Drawing.Size(150, 20);
            this.lblPreisText.TabIndex = 0;
            this.lblPreisText.Text = "Preis für den Versand:";
            // 
            // lblPreis
            // 
            this.lblPreis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreis.Location = new System.Drawing.Point(168, 13);
            this.lblPreis.Name = "lblPreis";
            this.lblPreis.Size = new System.Drawing.Size(200, 20);
            this.lblPreis.TabIndex = 1;
            // 
            // lblKontoinhaber
            // 
            this.lblKontoinhaber.Location = new System.Drawing.Point(12, 50);
            this.lblKontoinhaber.Name = "lblKontoinhaber";
            this.lblKontoinhaber.Size = new System.Drawing.Size(150, 20);
            this.lblKontoinhaber.TabIndex = 2;
            this.lblKontoinhaber.Text = "Kontoinhaber:";
            // 
            // tbxKontoinhaber
            // 
            this.tbxKontoinhaber.Location = new System.Drawing.Point(168, 47);
            this.tbxKontoinhaber.Name = "tbxKontoinhaber";
            this.tbxKontoinhaber.Size = new System.Drawing.Size(250, 20);
            this.tbxKontoinhaber.TabIndex = 3;
            // 
            // lblIban
            // 
            this.lblIban.Location = new System.Drawing.Point(12, 78);
            this.lblIban.Name = "lblIban";
            this.lblIban.Size = new System.Drawing.Size(150, 20);
            this.lblIban.TabIndex = 4;
            this.lblIban.Text = "IBAN:";
            // 
            // tbxIban
            // 
            this.tbxIban.Location = new System.Drawing.Point(168, 75);
            this.tbxIban.Name = "tbxIban";
            this.tbxIban.Size = new System.Drawing.Size(250, 20);
            this.tbxIban.TabIndex = 5;
            // 
            // lblBic
            // 
            this.lblBic.Location = new System.Drawing.Point(12, 106);
            this.lblBic.Name = "lblBic";
            this.lblBic.Size = new System.Drawing.Size(150, 20);
            this.lblBic.TabIndex = 6;
            this.lblBic.Text = "BIC:";
            // 
            // tbxBic
            // 
            this.tbxBic.Location = new System.Drawing.Point(168, 103);
            this.tbxBic.Name = "tbxBic";
            this.tbxBic.Size = new System.Drawing.Size(250, 20);
            this.tbxBic.TabIndex = 7;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(236, 140);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(88, 28);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "Versenden";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(330, 140);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 28);
            this.btnAbbrechen.TabIndex = 9;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            // 
            // frmDexPostbox
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(434, 181);
            this.Controls.Add(this.lblPreisText);
            this.Controls.Add(this.lblPreis);
            this.Controls.Add(this.lblKontoinhaber);
            this.Controls.Add(this.tbxKontoinhaber);
            this.Controls.Add(this.lblIban);
            this.Controls.Add(this.tbxIban);
            this.Controls.Add(this.lblBic);
            this.Controls.Add(this.tbxBic);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDexPostbox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Postservice";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPreisText;
        private System.Windows.Forms.Label lblPreis;
        private System.Windows.Forms.Label lblKontoinhaber;
        private System.Windows.Forms.TextBox tbxKontoinhaber;
        private System.Windows.Forms.Label lblIban;
        private System.Windows.Forms.TextBox tbxIban;
        private System.Windows.Forms.Label lblBic;
        private System.Windows.Forms.TextBox tbxBic;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnAbbrechen;
    }
}
