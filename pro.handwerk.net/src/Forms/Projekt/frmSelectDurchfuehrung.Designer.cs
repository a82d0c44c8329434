namespace pro.handwerk.net.Forms.Projekt
{
    partial class frmSelectDurchfuehrung
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblLeistung;
        private transparentLabel lblAnzahl;
        private System.Windows.Forms.NumericUpDown numAnzahl;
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
            this.lblLeistung = new System.Windows.Forms.Label();
            this.lblAnzahl = new transparentLabel();
            this.numAnzahl = new System.Windows.Forms.NumericUpDown();
            this.btnAbbrechen = new SchoButton();
            this.btnOk = new SchoButton();
            this.SuspendLayout();
            // 
            // lblLeistung
            // 
            this.lblLeistung.Location = new System.Drawing.Point(12, 12);
            this.lblLeistung.Name = "lblLeistung";
            this.lblLeistung.Size = new System.Drawing.Size(300, 30);
            this.lblLeistung.TabIndex = 0;
            this.lblLeistung.Text = "";
            // 
            // lblAnzahl
            // 
            this.lblAnzahl.AutoSize = true;
            this.lblAnzahl.ClickThrough = false;
            this.lblAnzahl.NoTranslate = false;
            this.lblAnzahl.OverWriteEnabled = false;
            this.lblAnzahl.Location = new System.Drawing.Point(12, 50);
            this.lblAnzahl.Name = "lblAnzahl";
            this.lblAnzahl.TabIndex = 1;
            this.lblAnzahl.Text = "ANZAHL";
            // 
            // numAnzahl
            // 
            this.numAnzahl.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numAnzahl.Location = new System.Drawing.Point(130, 48);
            this.numAnzahl.Name = "numAnzahl";
            this.numAnzahl.Size = new System.Drawing.Size(80, 20);
            this.numAnzahl.TabIndex = 2;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.UACAffected = true;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Location = new System.Drawing.Point(98, 84);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(107, 23);
            this.btnAbbrechen.TabIndex = 3;
            this.btnAbbrechen.Text = "ABBRECHEN";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnOk
            // 
            this.btnOk.UACAffected = true;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Location = new System.Drawing.Point(211, 84);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(107, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "UEBERNEHMEN";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmSelectDurchfuehrung
            // 
            this.Controls.Add(this.lblLeistung);
            this.Controls.Add(this.lblAnzahl);
            this.Controls.Add(this.numAnzahl);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOk);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 120);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmSelectDurchfuehrung";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
