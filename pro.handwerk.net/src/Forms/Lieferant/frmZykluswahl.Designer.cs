namespace pro.handwerk.net.Forms.Lieferant
{
    partial class frmZykluswahl
    {
        private System.ComponentModel.IContainer components = null;
        private transparentLabel lblZyklus;
        private System.Windows.Forms.ComboBox cmbZyklus;
        private transparentLabel lblJahr;
        private System.Windows.Forms.NumericUpDown numJahr;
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
            this.lblZyklus = new transparentLabel();
            this.cmbZyklus = new System.Windows.Forms.ComboBox();
            this.lblJahr = new transparentLabel();
            this.numJahr = new System.Windows.Forms.NumericUpDown();
            this.btnAbbrechen = new SchoButton();
            this.btnOk = new SchoButton();
            this.SuspendLayout();
            // 
            // lblZyklus
            // 
            this.lblZyklus.AutoSize = true;
            this.lblZyklus.ClickThrough = false;
            this.lblZyklus.NoTranslate = false;
            this.lblZyklus.OverWriteEnabled = false;
            this.lblZyklus.Location = new System.Drawing.Point(12, 15);
            this.lblZyklus.Name = "lblZyklus";
            this.lblZyklus.TabIndex = 0;
            this.lblZyklus.Text = "ZYKLUS";
            // 
            // cmbZyklus
            // 
            this.cmbZyklus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZyklus.FormattingEnabled = true;
            this.cmbZyklus.Location = new System.Drawing.Point(100, 12);
            this.cmbZyklus.Name = "cmbZyklus";
            this.cmbZyklus.Size = new System.Drawing.Size(180, 21);
            this.cmbZyklus.TabIndex = 1;
            // 
            // lblJahr
            // 
            this.lblJahr.AutoSize = true;
            this.lblJahr.ClickThrough = false;
            this.lblJahr.NoTranslate = false;
            this.lblJahr.OverWriteEnabled = false;
            this.lblJahr.Location = new System.Drawing.Point(12, 42);
            this.lblJahr.Name = "lblJahr";
            this.lblJahr.TabIndex = 2;
            this.lblJahr.Text = "JAHR";
            // 
            // numJahr
            // 
            this.numJahr.Maximum = new decimal(new int[] { 2999, 0, 0, 0 });
            this.numJahr.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            this.numJahr.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numJahr.Location = new System.Drawing.Point(100, 40);
            this.numJahr.Name = "numJahr";
            this.numJahr.Size = new System.Drawing.Size(80, 20);
            this.numJahr.TabIndex = 3;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.UACAffected = true;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Location = new System.Drawing.Point(60, 76);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(107, 23);
            this.btnAbbrechen.TabIndex = 4;
            this.btnAbbrechen.Text = "ABBRECHEN";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnOk
            // 
            this.btnOk.UACAffected = true;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Location = new System.Drawing.Point(173, 76);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(107, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmZykluswahl
            // 
            this.Controls.Add(this.lblZyklus);
            this.Controls.Add(this.cmbZyklus);
            this.Controls.Add(this.lblJahr);
            this.Controls.Add(this.numJahr);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOk);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 111);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmZykluswahl";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
