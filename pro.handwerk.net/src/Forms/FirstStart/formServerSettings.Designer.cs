
namespace pro.handwerk.net.Forms.FirstStart
{
    partial class formServerSettings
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
            this.schoPanel1 = new pro.handwerk.net.SchoPanel();
            this.schoPictureBox2 = new pro.handwerk.net.SchoPictureBox();
            this.schoPanel2 = new pro.handwerk.net.SchoPanel();
            this.schoButton3 = new pro.handwerk.net.SchoButton();
            this.label1 = new System.Windows.Forms.Label();
            this.schoButton2 = new pro.handwerk.net.SchoButton();
            this.schoButton1 = new pro.handwerk.net.SchoButton();
            this.txtDatabase = new pro.handwerk.net.SchoTextBox();
            this.lblDatabase = new pro.handwerk.net.transparentLabel();
            this.txtPass = new pro.handwerk.net.SchoTextBox();
            this.transparentLabel1 = new pro.handwerk.net.transparentLabel();
            this.txtUser = new pro.handwerk.net.SchoTextBox();
            this.transparentLabel2 = new pro.handwerk.net.transparentLabel();
            this.txtPort = new pro.handwerk.net.SchoTextBox();
            this.lblPort = new pro.handwerk.net.transparentLabel();
            this.txtIp = new System.Windows.Forms.MaskedTextBox();
            this.lblServer = new pro.handwerk.net.transparentLabel();
            this.schoPictureBox1 = new pro.handwerk.net.SchoPictureBox();
            this.schoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox2)).BeginInit();
            this.schoPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // schoPanel1
            // 
            this.schoPanel1.Controls.Add(this.schoPictureBox2);
            this.schoPanel1.Controls.Add(this.schoPanel2);
            this.schoPanel1.Controls.Add(this.schoPictureBox1);
            this.schoPanel1.Location = new System.Drawing.Point(12, 12);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new System.Drawing.Size(620, 162);
            this.schoPanel1.TabIndex = 0;
            this.schoPanel1.UACAffected = true;
            // 
            // schoPictureBox2
            // 
            this.schoPictureBox2.Image = Grafik.cancelBox;
            this.schoPictureBox2.Location = new System.Drawing.Point(96, 106);
            this.schoPictureBox2.Name = "schoPictureBox2";
            this.schoPictureBox2.Size = new System.Drawing.Size(50, 49);
            this.schoPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.schoPictureBox2.TabIndex = 13;
            this.schoPictureBox2.TabStop = false;
            this.schoPictureBox2.UACAffected = true;
            this.schoPictureBox2.Click += new System.EventHandler(this.schoPictureBox2_Click);
            // 
            // schoPanel2
            // 
            this.schoPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.schoPanel2.Controls.Add(this.schoButton3);
            this.schoPanel2.Controls.Add(this.label1);
            this.schoPanel2.Controls.Add(this.schoButton2);
            this.schoPanel2.Controls.Add(this.schoButton1);
            this.schoPanel2.Controls.Add(this.txtDatabase);
            this.schoPanel2.Controls.Add(this.lblDatabase);
            this.schoPanel2.Controls.Add(this.txtPass);
            this.schoPanel2.Controls.Add(this.transparentLabel1);
            this.schoPanel2.Controls.Add(this.txtUser);
            this.schoPanel2.Controls.Add(this.transparentLabel2);
            this.schoPanel2.Controls.Add(this.txtPort);
            this.schoPanel2.Controls.Add(this.lblPort);
            this.schoPanel2.Controls.Add(this.txtIp);
            this.schoPanel2.Controls.Add(this.lblServer);
            this.schoPanel2.Location = new System.Drawing.Point(152, 4);
            this.schoPanel2.Name = "schoPanel2";
            this.schoPanel2.Size = new System.Drawing.Size(464, 151);
            this.schoPanel2.TabIndex = 1;
            this.schoPanel2.UACAffected = true;
            // 
            // schoButton3
            // 
            this.schoButton3.Location = new System.Drawing.Point(240, 92);
            this.schoButton3.Name = "schoButton3";
            this.schoButton3.Size = new System.Drawing.Size(206, 23);
            this.schoButton3.TabIndex = 14;
            this.schoButton3.Text = "VERBINDUNG_TESTEN";
            this.schoButton3.UACAffected = true;
            this.schoButton3.UseVisualStyleBackColor = true;
            this.schoButton3.Click += new System.EventHandler(this.schoButton3_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Maroon;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(26, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 38);
            this.label1.TabIndex = 13;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // schoButton2
            // 
            this.schoButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.schoButton2.Location = new System.Drawing.Point(240, 121);
            this.schoButton2.Name = "schoButton2";
            this.schoButton2.Size = new System.Drawing.Size(100, 23);
            this.schoButton2.TabIndex = 12;
            this.schoButton2.Text = "ABBRECHEN";
            this.schoButton2.UACAffected = true;
            this.schoButton2.UseVisualStyleBackColor = true;
            // 
            // schoButton1
            // 
            this.schoButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.schoButton1.Enabled = false;
            this.schoButton1.Location = new System.Drawing.Point(346, 121);
            this.schoButton1.Name = "schoButton1";
            this.schoButton1.Size = new System.Drawing.Size(100, 23);
            this.schoButton1.TabIndex = 11;
            this.schoButton1.Text = "SPEICHERN";
            this.schoButton1.UACAffected = true;
            this.schoButton1.UseVisualStyleBackColor = true;
            this.schoButton1.Click += new System.EventHandler(this.schoButton1_Click);
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(140, 77);
            this.txtDatabase.MaxLength = 50;
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Size = new System.Drawing.Size(89, 20);
            this.txtDatabase.TabIndex = 10;
            this.txtDatabase.UACAffected = true;
            // 
            // lblDatabase
            // 
            this.lblDatabase.AutoSize = true;
            this.lblDatabase.ClickThrough = false;
            this.lblDatabase.Location = new System.Drawing.Point(23, 80);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.NoTranslate = false;
            this.lblDatabase.OverWriteEnabled = false;
            this.lblDatabase.Size = new System.Drawing.Size(123, 13);
            this.lblDatabase.TabIndex = 9;
            this.lblDatabase.Text = "SRV_DATABASENAME";
            this.lblDatabase.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(346, 49);
            this.txtPass.MaxLength = 20;
            this.txtPass.Name = "txtPass";
            this.txtPass.Size = new System.Drawing.Size(100, 20);
            this.txtPass.TabIndex = 8;
            this.txtPass.UACAffected = true;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(235, 52);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(98, 13);
            this.transparentLabel1.TabIndex = 7;
            this.transparentLabel1.Text = "SRV_PASSWORD";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(140, 49);
            this.txtUser.MaxLength = 20;
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(89, 20);
            this.txtUser.TabIndex = 6;
            this.txtUser.UACAffected = true;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(23, 52);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(65, 13);
            this.transparentLabel2.TabIndex = 5;
            this.transparentLabel2.Text = "SRV_USER";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(346, 21);
            this.txtPort.MaxLength = 5;
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(100, 20);
            this.txtPort.TabIndex = 4;
            this.txtPort.Text = "3306";
            this.txtPort.UACAffected = true;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.ClickThrough = false;
            this.lblPort.Location = new System.Drawing.Point(235, 24);
            this.lblPort.Name = "lblPort";
            this.lblPort.NoTranslate = false;
            this.lblPort.OverWriteEnabled = false;
            this.lblPort.Size = new System.Drawing.Size(65, 13);
            this.lblPort.TabIndex = 3;
            this.lblPort.Text = "SRV_PORT";
            this.lblPort.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtIp
            // 
            this.txtIp.Location = new System.Drawing.Point(140, 21);
            this.txtIp.Mask = "###.###.###.###";
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new System.Drawing.Size(89, 20);
            this.txtIp.TabIndex = 2;
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.ClickThrough = false;
            this.lblServer.Location = new System.Drawing.Point(23, 24);
            this.lblServer.Name = "lblServer";
            this.lblServer.NoTranslate = false;
            this.lblServer.OverWriteEnabled = false;
            this.lblServer.Size = new System.Drawing.Size(45, 13);
            this.lblServer.TabIndex = 1;
            this.lblServer.Text = "SRV_IP";
            this.lblServer.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // schoPictureBox1
            // 
            this.schoPictureBox1.Image = Grafik.server;
            this.schoPictureBox1.Location = new System.Drawing.Point(4, 4);
            this.schoPictureBox1.Name = "schoPictureBox1";
            this.schoPictureBox1.Size = new System.Drawing.Size(142, 151);
            this.schoPictureBox1.TabIndex = 0;
            this.schoPictureBox1.TabStop = false;
            this.schoPictureBox1.UACAffected = true;
            // 
            // formServerSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 181);
            this.Controls.Add(this.schoPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "formServerSettings";
            this.Text = "FRM_SERVER_SETTINGS";
            this.schoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox2)).EndInit();
            this.schoPanel2.ResumeLayout(false);
            this.schoPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SchoPanel schoPanel1;
        private SchoPictureBox schoPictureBox1;
        private SchoPictureBox schoPictureBox2;
        private SchoPanel schoPanel2;
        private SchoButton schoButton2;
        private SchoButton schoButton1;
        private SchoTextBox txtDatabase;
        private pro.handwerk.net.transparentLabel lblDatabase;
        private SchoTextBox txtPass;
        private pro.handwerk.net.transparentLabel transparentLabel1;
        private SchoTextBox txtUser;
        private pro.handwerk.net.transparentLabel transparentLabel2;
        private SchoTextBox txtPort;
        private pro.handwerk.net.transparentLabel lblPort;
        private System.Windows.Forms.MaskedTextBox txtIp;
        private pro.handwerk.net.transparentLabel lblServer;
        private System.Windows.Forms.Label label1;
        private SchoButton schoButton3;
    }
}
