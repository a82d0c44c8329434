namespace pro.handwerk.net.Controls
{
    partial class closeTabpage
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.schoPictureBox1 = new pro.handwerk.net.SchoPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // schoPictureBox1
            // 
            this.schoPictureBox1.BackgroundImage = global::pro.handwerk.net.Grafik.closetab_normal;
            this.schoPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.schoPictureBox1.Name = "schoPictureBox1";
            this.schoPictureBox1.Size = new System.Drawing.Size(15, 15);
            this.schoPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.schoPictureBox1.TabIndex = 0;
            this.schoPictureBox1.TabStop = false;
            this.schoPictureBox1.UACAffected = true;
            this.schoPictureBox1.MouseEnter += new System.EventHandler(this.schoPictureBox1_MouseEnter);
            this.schoPictureBox1.MouseLeave += new System.EventHandler(this.schoPictureBox1_MouseLeave);
            // 
            // closeTabpage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.schoPictureBox1);
            this.Name = "closeTabpage";
            this.Size = new System.Drawing.Size(18, 18);
            this.MouseEnter += new System.EventHandler(this.closeTabpage_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.closeTabpage_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SchoPictureBox schoPictureBox1;
    }
}
