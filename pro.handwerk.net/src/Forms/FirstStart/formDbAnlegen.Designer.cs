
namespace pro.handwerk.net.Forms.FirstStart
{
    partial class formDbAnlegen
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
            this.schoButton2 = new pro.handwerk.net.SchoButton();
            this.schoButton1 = new pro.handwerk.net.SchoButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // schoButton2
            // 
            this.schoButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.schoButton2.Location = new System.Drawing.Point(188, 138);
            this.schoButton2.Name = "schoButton2";
            this.schoButton2.Size = new System.Drawing.Size(100, 23);
            this.schoButton2.TabIndex = 14;
            this.schoButton2.Text = "NEIN";
            this.schoButton2.UACAffected = true;
            this.schoButton2.UseVisualStyleBackColor = true;
            // 
            // schoButton1
            // 
            this.schoButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.schoButton1.Location = new System.Drawing.Point(294, 138);
            this.schoButton1.Name = "schoButton1";
            this.schoButton1.Size = new System.Drawing.Size(100, 23);
            this.schoButton1.TabIndex = 13;
            this.schoButton1.Text = "JA";
            this.schoButton1.UACAffected = true;
            this.schoButton1.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(382, 117);
            this.textBox1.TabIndex = 15;
            // 
            // formDbAnlegen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 170);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.schoButton2);
            this.Controls.Add(this.schoButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "formDbAnlegen";
            this.Text = "FRM_DB_ANLEGEN";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SchoButton schoButton2;
        private SchoButton schoButton1;
        private System.Windows.Forms.TextBox textBox1;
    }
}
