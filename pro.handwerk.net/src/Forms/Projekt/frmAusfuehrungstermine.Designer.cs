namespace pro.handwerk.net.Forms.Projekt
{
    partial class frmAusfuehrungstermine
    {
        private System.ComponentModel.IContainer components = null;
        private transparentLabel lblTermine;
        private System.Windows.Forms.CheckedListBox clbTermine;
        private transparentLabel lblRechnungsNr;
        private SchoTextBox txtRechnungsNr;
        private transparentLabel lblBelegJahr;
        private System.Windows.Forms.NumericUpDown numBelegJahr;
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
            this.lblTermine = new transparentLabel();
            this.clbTermine = new System.Windows.Forms.CheckedListBox();
            this.lblRechnungsNr = new transparentLabel();
            this.txtRechnungsNr = new SchoTextBox();
            this.lblBelegJahr = new transparentLabel();
            this.numBelegJahr = new System.Windows.Forms.NumericUpDown();
            this.btnAbbrechen = new SchoButton();
            this.btnOk = new SchoButton();
            this.SuspendLayout();
            // 
            // lblTermine
            // 
            this.lblTermine.AutoSize = true;
            this.lblTermine.ClickThrough = false;
            this.lblTermine.NoTranslate = false;
            this.lblTermine.OverWriteEnabled = false;
            this.lblTermine.Location = new System.Drawing.Point(12, 12);
            this.lblTermine.Name = "lblTermine";
            this.lblTermine.TabIndex = 0;
            this.lblTermine.Text = "AUSFUEHRUNGSTERMINE";
            // 
            // clbTermine
            // 
            this.clbTermine.CheckOnClick = true;
            this.clbTermine.FormattingEnabled = true;
            this.clbTermine.Location = new System.Drawing.Point(12, 30);
            this.clbTermine.Name = "clbTermine";
            this.clbTermine.Size = new System.Drawing.Size(300, 140);
            this.clbTermine.TabIndex = 1;
            // 
            // lblRechnungsNr
            // 
            this.lblRechnungsNr.AutoSize = true;
            this.lblRechnungsNr.ClickThrough = false;
            this.lblRechnungsNr.NoTranslate = false;
            this.lblRechnungsNr.OverWriteEnabled = false;
            this.lblRechnungsNr.Location = new System.Drawing.Point(12, 182);
            this.lblRechnungsNr.Name = "lblRechnungsNr";
            this.lblRechnungsNr.TabIndex = 2;
            this.lblRechnungsNr.Text = "BELEGNR";
            // 
            // txtRechnungsNr
            // 
            this.txtRechnungsNr.Location = new System.Drawing.Point(130, 179);
            this.txtRechnungsNr.Name = "txtRechnungsNr";
            this.txtRechnungsNr.Size = new System.Drawing.Size(182, 20);
            this.txtRechnungsNr.TabIndex = 3;
            // 
            // lblBelegJahr
            // 
            this.lblBelegJahr.AutoSize = true;
            this.lblBelegJahr.ClickThrough = false;
            this.lblBelegJahr.NoTranslate = false;
            this.lblBelegJahr.OverWriteEnabled = false;
            this.lblBelegJahr.Location = new System.Drawing.Point(12, 208);
            this.lblBelegJahr.Name = "lblBelegJahr";
            this.lblBelegJahr.TabIndex = 4;
            this.lblBelegJahr.Text = "BELEGJAHR";
            // 
            // numBelegJahr
            // 
            this.numBelegJahr.Maximum = new decimal(new int[] { 2999, 0, 0, 0 });
            this.numBelegJahr.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            this.numBelegJahr.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numBelegJahr.Location = new System.Drawing.Point(130, 205);
            this.numBelegJahr.Name = "numBelegJahr";
            this.numBelegJahr.Size = new System.Drawing.Size(80, 20);
            this.numBelegJahr.TabIndex = 5;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.UACAffected = true;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Location = new System.Drawing.Point(92, 240);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(107, 23);
            this.btnAbbrechen.TabIndex = 6;
            this.btnAbbrechen.Text = "ABBRECHEN";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnOk
            // 
            this.btnOk.UACAffected = true;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Location = new System.Drawing.Point(205, 240);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(107, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "RECHNUNG_ERSTELLEN";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmAusfuehrungstermine
            // 
            this.Controls.Add(this.lblTermine);
            this.Controls.Add(this.clbTermine);
            this.Controls.Add(this.lblRechnungsNr);
            this.Controls.Add(this.txtRechnungsNr);
            this.Controls.Add(this.lblBelegJahr);
            this.Controls.Add(this.numBelegJahr);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOk);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 275);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmAusfuehrungstermine";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
