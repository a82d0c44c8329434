namespace pro.handwerk.net
{
    partial class layoutSave
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SchoTextBox txtSuche;
        private SchoButton btnSave;
        private SchoButton schoButton2;
        private System.Windows.Forms.Panel panel1;
        private transparentLabel transparentLabel1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Die InitializeComponent-Methode wird zum Initialisieren des Designers benötigt.
        /// Der Inhalt der Methode kann nicht in einem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtSuche = new SchoTextBox();
            this.transparentLabel1 = new transparentLabel();
            this.schoButton2 = new SchoButton();
            this.btnSave = new SchoButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.txtSuche);
            this.panel1.Location = new System.Drawing.Point(12, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(191, 33);
            this.panel1.TabIndex = 3;
            // 
            // txtSuche
            // 
            this.txtSuche.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSuche.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSuche.Location = new System.Drawing.Point(6, 8);
            this.txtSuche.Name = "txtSuche";
            this.txtSuche.Size = new System.Drawing.Size(179, 17);
            this.txtSuche.TabIndex = 0;
            this.txtSuche.UACAffected = true;
            this.txtSuche.TextChanged += new System.EventHandler(this.layoutNameTextChanged);
            this.txtSuche.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sucheKeyUp);
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(15, 9);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(350, 18);
            this.transparentLabel1.TabIndex = 4;
            this.transparentLabel1.Text = "LAYOUT_NAME";
            this.transparentLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // schoButton2
            // 
            this.schoButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.schoButton2.Location = new System.Drawing.Point(290, 30);
            this.schoButton2.Name = "schoButton2";
            this.schoButton2.Size = new System.Drawing.Size(75, 33);
            this.schoButton2.TabIndex = 1;
            this.schoButton2.Text = "ABBRECHEN";
            this.schoButton2.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(209, 30);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 33);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "SPEICHERN";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // layoutSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 88);
            this.Controls.Add(this.transparentLabel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.schoButton2);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "layoutSave";
            this.ShowIcon = false;
            this.Text = "LAYOUT_SPEICHERN";
            this.Load += new System.EventHandler(this.layoutSave_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
