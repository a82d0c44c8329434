namespace pro.handwerk.net.Forms.Settings
{
    partial class EMailDataControl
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
            this.components = new System.ComponentModel.Container();
            this.schoGroupBox1 = new pro.handwerk.net.SchoGroupBox();
            this.chxSSL = new System.Windows.Forms.CheckBox();
            this.settingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.transparentLabel6 = new pro.handwerk.net.transparentLabel();
            this.transparentLabel5 = new pro.handwerk.net.transparentLabel();
            this.transparentLabel4 = new pro.handwerk.net.transparentLabel();
            this.transparentLabel3 = new pro.handwerk.net.transparentLabel();
            this.transparentLabel1 = new pro.handwerk.net.transparentLabel();
            this.txtPasswort = new pro.handwerk.net.SchoTextBox();
            this.txtBenutzername = new pro.handwerk.net.SchoTextBox();
            this.txtPort = new pro.handwerk.net.SchoTextBox();
            this.txtServername = new pro.handwerk.net.SchoTextBox();
            this.txtMailadresse = new pro.handwerk.net.SchoTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSpeichern = new pro.handwerk.net.SchoButton();
            this.btnAbbrechen = new pro.handwerk.net.SchoButton();
            this.languageTooltip1 = new pro.handwerk.net.languageTooltip();
            this.schoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // schoGroupBox1
            // 
            this.schoGroupBox1.Controls.Add(this.chxSSL);
            this.schoGroupBox1.Controls.Add(this.transparentLabel6);
            this.schoGroupBox1.Controls.Add(this.transparentLabel5);
            this.schoGroupBox1.Controls.Add(this.transparentLabel4);
            this.schoGroupBox1.Controls.Add(this.transparentLabel3);
            this.schoGroupBox1.Controls.Add(this.transparentLabel1);
            this.schoGroupBox1.Controls.Add(this.txtPasswort);
            this.schoGroupBox1.Controls.Add(this.txtBenutzername);
            this.schoGroupBox1.Controls.Add(this.txtPort);
            this.schoGroupBox1.Controls.Add(this.txtServername);
            this.schoGroupBox1.Controls.Add(this.txtMailadresse);
            this.schoGroupBox1.Controls.Add(this.pictureBox1);
            this.schoGroupBox1.Controls.Add(this.btnSpeichern);
            this.schoGroupBox1.Controls.Add(this.btnAbbrechen);
            this.schoGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.schoGroupBox1.Name = "schoGroupBox1";
            this.schoGroupBox1.Size = new System.Drawing.Size(392, 188);
            this.schoGroupBox1.TabIndex = 1;
            this.schoGroupBox1.TabStop = false;
            this.schoGroupBox1.Text = "EMAIL_DATEN";
            this.schoGroupBox1.Translate = true;
            // 
            // chxSSL
            // 
            this.chxSSL.AutoSize = true;
            this.chxSSL.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingsBindingSource, "Mail_SSL", true));
            this.chxSSL.Location = new System.Drawing.Point(192, 78);
            this.chxSSL.Name = "chxSSL";
            this.chxSSL.Size = new System.Drawing.Size(46, 17);
            this.chxSSL.TabIndex = 90;
            this.chxSSL.Text = "SSL";
            this.chxSSL.UseVisualStyleBackColor = true;
            // 
            // settingsBindingSource
            // 
            this.settingsBindingSource.DataSource = typeof(pro.handwerk.net.database.programData);
            // 
            // transparentLabel6
            // 
            this.transparentLabel6.AutoSize = true;
            this.transparentLabel6.ClickThrough = false;
            this.transparentLabel6.Location = new System.Drawing.Point(6, 128);
            this.transparentLabel6.Name = "transparentLabel6";
            this.transparentLabel6.NoTranslate = false;
            this.transparentLabel6.OverWriteEnabled = false;
            this.transparentLabel6.Size = new System.Drawing.Size(69, 13);
            this.transparentLabel6.TabIndex = 89;
            this.transparentLabel6.Text = "PASSWORT";
            this.transparentLabel6.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.ClickThrough = false;
            this.transparentLabel5.Location = new System.Drawing.Point(6, 105);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.NoTranslate = false;
            this.transparentLabel5.OverWriteEnabled = false;
            this.transparentLabel5.Size = new System.Drawing.Size(97, 13);
            this.transparentLabel5.TabIndex = 88;
            this.transparentLabel5.Text = "BENUTZERNAME";
            this.transparentLabel5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.ClickThrough = false;
            this.transparentLabel4.Location = new System.Drawing.Point(6, 79);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.NoTranslate = false;
            this.transparentLabel4.OverWriteEnabled = false;
            this.transparentLabel4.Size = new System.Drawing.Size(37, 13);
            this.transparentLabel4.TabIndex = 87;
            this.transparentLabel4.Text = "PORT";
            this.transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.Location = new System.Drawing.Point(6, 27);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Size = new System.Drawing.Size(96, 13);
            this.transparentLabel3.TabIndex = 86;
            this.transparentLabel3.Text = "EMAIL_ADRESSE";
            this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(6, 53);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(82, 13);
            this.transparentLabel1.TabIndex = 84;
            this.transparentLabel1.Text = "SERVERNAME";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtPasswort
            // 
            this.txtPasswort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Mail_Passwort", true));
            this.txtPasswort.Location = new System.Drawing.Point(135, 128);
            this.txtPasswort.Name = "txtPasswort";
            this.txtPasswort.PasswordChar = '*';
            this.txtPasswort.Size = new System.Drawing.Size(245, 20);
            this.txtPasswort.TabIndex = 83;
            this.txtPasswort.UACAffected = true;
            // 
            // txtBenutzername
            // 
            this.txtBenutzername.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Mail_Benutzername", true));
            this.txtBenutzername.Location = new System.Drawing.Point(135, 102);
            this.txtBenutzername.Name = "txtBenutzername";
            this.txtBenutzername.Size = new System.Drawing.Size(245, 20);
            this.txtBenutzername.TabIndex = 82;
            this.txtBenutzername.UACAffected = true;
            // 
            // txtPort
            // 
            this.txtPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Mail_Port", true));
            this.txtPort.Location = new System.Drawing.Point(135, 76);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(51, 20);
            this.txtPort.TabIndex = 81;
            this.txtPort.UACAffected = true;
            // 
            // txtServername
            // 
            this.txtServername.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Mail_Servername", true));
            this.txtServername.Location = new System.Drawing.Point(135, 50);
            this.txtServername.Name = "txtServername";
            this.txtServername.Size = new System.Drawing.Size(245, 20);
            this.txtServername.TabIndex = 80;
            this.txtServername.UACAffected = true;
            // 
            // txtMailadresse
            // 
            this.txtMailadresse.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Mail_Kontoname", true));
            this.txtMailadresse.Location = new System.Drawing.Point(135, 24);
            this.txtMailadresse.Name = "txtMailadresse";
            this.txtMailadresse.Size = new System.Drawing.Size(245, 20);
            this.txtMailadresse.TabIndex = 79;
            this.txtMailadresse.UACAffected = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Grafik.indicator_neutral;
            this.pictureBox1.Location = new System.Drawing.Point(340, 154);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 73;
            this.pictureBox1.TabStop = false;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSpeichern.Location = new System.Drawing.Point(228, 159);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(106, 23);
            this.btnSpeichern.TabIndex = 72;
            this.btnSpeichern.Text = "SPEICHERN";
            this.btnSpeichern.UACAffected = true;
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbbrechen.Location = new System.Drawing.Point(101, 159);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(122, 23);
            this.btnAbbrechen.TabIndex = 71;
            this.btnAbbrechen.Text = "VERWERFEN";
            this.btnAbbrechen.UACAffected = true;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // EMailDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.schoGroupBox1);
            this.Name = "EMailDataControl";
            this.Size = new System.Drawing.Size(392, 188);
            this.Load += new System.EventHandler(this.EMailDataControl_Load);
            this.schoGroupBox1.ResumeLayout(false);
            this.schoGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SchoGroupBox schoGroupBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SchoButton btnSpeichern;
        private SchoButton btnAbbrechen;
        private System.Windows.Forms.BindingSource settingsBindingSource;
        private languageTooltip languageTooltip1;
        private transparentLabel transparentLabel6;
        private transparentLabel transparentLabel5;
        private transparentLabel transparentLabel4;
        private transparentLabel transparentLabel3;
        private transparentLabel transparentLabel1;
        private SchoTextBox txtPasswort;
        private SchoTextBox txtBenutzername;
        private SchoTextBox txtPort;
        private SchoTextBox txtServername;
        private SchoTextBox txtMailadresse;
        private System.Windows.Forms.CheckBox chxSSL;
    }
}
