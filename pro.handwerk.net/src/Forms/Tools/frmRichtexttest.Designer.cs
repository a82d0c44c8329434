namespace pro.handwerk.net.Forms.Tools
{
    partial class frmRichtexttest
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtbIn = new pro.handwerk.net.Controls.JalrolorRichText();
            this.rtbout = new pro.handwerk.net.Controls.JalrolorRichText();
            this.SuspendLayout();
            // 
            // rtbIn
            // 
            this.rtbIn.Location = new System.Drawing.Point(91, 12);
            this.rtbIn.Name = "rtbIn";
            this.rtbIn.Size = new System.Drawing.Size(825, 378);
            this.rtbIn.TabIndex = 0;
            this.rtbIn.Text = "";
            this.rtbIn.Leave += new System.EventHandler(this.rtbIn_Leave);
            // 
            // rtbout
            // 
            this.rtbout.Location = new System.Drawing.Point(91, 396);
            this.rtbout.Name = "rtbout";
            this.rtbout.Size = new System.Drawing.Size(825, 356);
            this.rtbout.TabIndex = 1;
            this.rtbout.Text = "";
            // 
            // frmRichtexttest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 781);
            this.Controls.Add(this.rtbout);
            this.Controls.Add(this.rtbIn);
            this.Name = "frmRichtexttest";
            this.Text = "frmRichtexttest";
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.JalrolorRichText rtbIn;
        private Controls.JalrolorRichText rtbout;
    }
}
