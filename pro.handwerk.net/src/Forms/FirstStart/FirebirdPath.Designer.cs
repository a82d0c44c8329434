
namespace pro.handwerk.net.Forms.FirstStart
{
    partial class FirebirdPath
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
            this.tbPath = new pro.handwerk.net.SchoTextBox();
            this.btnSave = new pro.handwerk.net.SchoButton();
            this.btnCancel = new pro.handwerk.net.SchoButton();
            this.lblChooseFBPath = new pro.handwerk.net.transparentLabel();
            this.SuspendLayout();
            // 
            // tbPath
            // 
            this.tbPath.Location = new System.Drawing.Point(15, 57);
            this.tbPath.Name = "tbPath";
            this.tbPath.Size = new System.Drawing.Size(253, 20);
            this.tbPath.TabIndex = 0;
            this.tbPath.UACAffected = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(15, 92);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(122, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "SAVE_FB_PATH";
            this.btnSave.UACAffected = true;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(146, 92);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(122, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "ABORT_SAVE_FBPATH";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblChooseFBPath
            // 
            this.lblChooseFBPath.AutoSize = true;
            this.lblChooseFBPath.BackColor = System.Drawing.Color.Transparent;
            this.lblChooseFBPath.ClickThrough = false;
            this.lblChooseFBPath.Location = new System.Drawing.Point(12, 41);
            this.lblChooseFBPath.Name = "lblChooseFBPath";
            this.lblChooseFBPath.OverWriteEnabled = false;
            this.lblChooseFBPath.Size = new System.Drawing.Size(143, 13);
            this.lblChooseFBPath.TabIndex = 3;
            this.lblChooseFBPath.Text = "CHOOSE_PATH_FIREBIRD";
            this.lblChooseFBPath.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // FirebirdPath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Grafik.login;
            this.ClientSize = new System.Drawing.Size(285, 124);
            this.Controls.Add(this.lblChooseFBPath);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbPath);
            this.Name = "FirebirdPath";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FirebirdPath";
            this.Load += new System.EventHandler(this.FirebirdPath_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SchoTextBox tbPath;
        private SchoButton btnSave;
        private SchoButton btnCancel;
        private pro.handwerk.net.transparentLabel lblChooseFBPath;
    }
}
