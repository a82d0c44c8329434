namespace pro.handwerk.net.Forms.RegistrierungForms
{
    partial class FormLizenzManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.numUser = new System.Windows.Forms.NumericUpDown();
            this.transparentLabel4 = new transparentLabel();
            this.cmbVersionType = new SchoCombobox();
            this.transparentLabel3 = new transparentLabel();
            this.schoButton2 = new SchoButton();
            this.txtEmail = new SchoTextBox();
            this.txtBenutzer = new SchoTextBox();
            this.schoButton1 = new SchoButton();
            this.transparentLabel2 = new transparentLabel();
            this.transparentLabel1 = new transparentLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numUser)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(10, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(332, 40);
            this.label1.TabIndex = 79;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // numUser
            // 
            this.numUser.Location = new System.Drawing.Point(176, 141);
            this.numUser.Name = "numUser";
            this.numUser.Size = new System.Drawing.Size(39, 20);
            this.numUser.TabIndex = 83;
            this.numUser.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.ClickThrough = false;
            this.transparentLabel4.Location = new System.Drawing.Point(29, 143);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.NoTranslate = false;
            this.transparentLabel4.OverWriteEnabled = false;
            this.transparentLabel4.Size = new System.Drawing.Size(60, 13);
            this.transparentLabel4.TabIndex = 82;
            this.transparentLabel4.Text = "MAXUSER";
            this.transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // cmbVersionType
            // 
            this.cmbVersionType.FormattingEnabled = true;
            this.cmbVersionType.Location = new System.Drawing.Point(176, 112);
            this.cmbVersionType.Name = "cmbVersionType";
            this.cmbVersionType.Size = new System.Drawing.Size(157, 21);
            this.cmbVersionType.TabIndex = 81;
            this.cmbVersionType.UACAffected = true;
            this.cmbVersionType.SelectedValueChanged += new System.EventHandler(this.cmbVersionType_SelectedValueChanged);
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.Location = new System.Drawing.Point(29, 115);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Size = new System.Drawing.Size(55, 13);
            this.transparentLabel3.TabIndex = 80;
            this.transparentLabel3.Text = "VERSION";
            this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // schoButton2
            // 
            this.schoButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton2.Location = new System.Drawing.Point(13, 170);
            this.schoButton2.Name = "schoButton2";
            this.schoButton2.Size = new System.Drawing.Size(157, 23);
            this.schoButton2.TabIndex = 5;
            this.schoButton2.Text = "LIZENZEN_ANZEIGEN";
            this.schoButton2.UACAffected = true;
            this.schoButton2.UseVisualStyleBackColor = true;
            this.schoButton2.Visible = false;
            this.schoButton2.Click += new System.EventHandler(this.schoButton2_Click);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(176, 83);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(157, 20);
            this.txtEmail.TabIndex = 4;
            this.txtEmail.UACAffected = true;
            // 
            // txtBenutzer
            // 
            this.txtBenutzer.Location = new System.Drawing.Point(176, 58);
            this.txtBenutzer.Name = "txtBenutzer";
            this.txtBenutzer.Size = new System.Drawing.Size(157, 20);
            this.txtBenutzer.TabIndex = 3;
            this.txtBenutzer.UACAffected = true;
            // 
            // schoButton1
            // 
            this.schoButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton1.Location = new System.Drawing.Point(176, 170);
            this.schoButton1.Name = "schoButton1";
            this.schoButton1.Size = new System.Drawing.Size(157, 23);
            this.schoButton1.TabIndex = 2;
            this.schoButton1.Text = "LIZENZ_VERSCHICKEN";
            this.schoButton1.UACAffected = true;
            this.schoButton1.UseVisualStyleBackColor = true;
            this.schoButton1.Click += new System.EventHandler(this.schoButton1_Click);
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(29, 86);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(39, 13);
            this.transparentLabel2.TabIndex = 1;
            this.transparentLabel2.Text = "EMAIL";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(29, 61);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(77, 13);
            this.transparentLabel1.TabIndex = 0;
            this.transparentLabel1.Text = "NAME_FIRMA";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // FormLizenzManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 205);
            this.Controls.Add(this.numUser);
            this.Controls.Add(this.transparentLabel4);
            this.Controls.Add(this.cmbVersionType);
            this.Controls.Add(this.transparentLabel3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.schoButton2);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtBenutzer);
            this.Controls.Add(this.schoButton1);
            this.Controls.Add(this.transparentLabel2);
            this.Controls.Add(this.transparentLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormLizenzManager";
            this.Text = "FormLizenzManager";
            this.Load += new System.EventHandler(this.FormLizenzManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private transparentLabel transparentLabel1;
        private transparentLabel transparentLabel2;
        private SchoButton schoButton1;
        private SchoTextBox txtBenutzer;
        private SchoTextBox txtEmail;
        private SchoButton schoButton2;
        private System.Windows.Forms.Label label1;
        private transparentLabel transparentLabel3;
        private SchoCombobox cmbVersionType;
        private transparentLabel transparentLabel4;
        private System.Windows.Forms.NumericUpDown numUser;
    }
}
