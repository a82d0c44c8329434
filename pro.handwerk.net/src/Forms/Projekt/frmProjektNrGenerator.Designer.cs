namespace pro.handwerk.net.Forms.Projekt
{
    partial class frmProjektNrGenerator
    {
        private System.ComponentModel.IContainer components = null;
        private transparentLabel lblNummer;
        private SchoTextBox txtNummer;
        private transparentLabel lblName;
        private SchoTextBox txtName;
        private System.Windows.Forms.Label lblHinweis;
        private SchoButton btnAbbrechen;
        private SchoButton btnOk;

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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNummer = new transparentLabel();
            this.txtNummer = new SchoTextBox();
            this.lblName = new transparentLabel();
            this.txtName = new SchoTextBox();
            this.lblHinweis = new System.Windows.Forms.Label();
            this.btnAbbrechen = new SchoButton();
            this.btnOk = new SchoButton();
            this.SuspendLayout();
            // 
            // lblNummer
            // 
            this.lblNummer.AutoSize = true;
            this.lblNummer.ClickThrough = false;
            this.lblNummer.NoTranslate = false;
            this.lblNummer.OverWriteEnabled = false;
            this.lblNummer.Location = new System.Drawing.Point(12, 15);
            this.lblNummer.Name = "lblNummer";
            this.lblNummer.TabIndex = 0;
            this.lblNummer.Text = "PROJEKTNUMMER";
            // 
            // txtNummer
            // 
            this.txtNummer.Location = new System.Drawing.Point(130, 12);
            this.txtNummer.Name = "txtNummer";
            this.txtNummer.Size = new System.Drawing.Size(220, 20);
            this.txtNummer.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ClickThrough = false;
            this.lblName.NoTranslate = false;
            this.lblName.OverWriteEnabled = false;
            this.lblName.Location = new System.Drawing.Point(12, 41);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 2;
            this.lblName.Text = "PROJEKTNAME";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(130, 38);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(220, 20);
            this.txtName.TabIndex = 3;
            // 
            // lblHinweis
            // 
            this.lblHinweis.Location = new System.Drawing.Point(12, 66);
            this.lblHinweis.Name = "lblHinweis";
            this.lblHinweis.Size = new System.Drawing.Size(338, 28);
            this.lblHinweis.TabIndex = 4;
            this.lblHinweis.Text = "";
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.UACAffected = true;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Location = new System.Drawing.Point(130, 100);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(107, 23);
            this.btnAbbrechen.TabIndex = 5;
            this.btnAbbrechen.Text = "ABBRECHEN";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnOk
            // 
            this.btnOk.UACAffected = true;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Location = new System.Drawing.Point(243, 100);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(107, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "UEBERNEHMEN";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmProjektNrGenerator
            // 
            this.Controls.Add(this.lblNummer);
            this.Controls.Add(this.txtNummer);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblHinweis);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOk);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 135);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmProjektNrGenerator";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
