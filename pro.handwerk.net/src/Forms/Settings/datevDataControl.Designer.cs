namespace pro.handwerk.net.Forms.Settings
{
    partial class datevDataControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.schoGroupBox1 = new pro.handwerk.net.SchoGroupBox();
            this.chxSollVerst = new System.Windows.Forms.CheckBox();
            this.settingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chxDebitoren = new System.Windows.Forms.CheckBox();
            this.schoTextBox2 = new pro.handwerk.net.SchoTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.transparentLabel5 = new pro.handwerk.net.transparentLabel();
            this.btnSpeichern = new pro.handwerk.net.SchoButton();
            this.schoTextBox1 = new pro.handwerk.net.SchoTextBox();
            this.btnAbbrechen = new pro.handwerk.net.SchoButton();
            this.transparentLabel4 = new pro.handwerk.net.transparentLabel();
            this.transparentLabel3 = new pro.handwerk.net.transparentLabel();
            this.txtWebId = new pro.handwerk.net.SchoTextBox();
            this.transparentLabel2 = new pro.handwerk.net.transparentLabel();
            this.txtBenutzer = new pro.handwerk.net.SchoTextBox();
            this.transparentLabel1 = new pro.handwerk.net.transparentLabel();
            this.txtPasswort = new pro.handwerk.net.SchoTextBox();
            this.languageTooltip1 = new pro.handwerk.net.languageTooltip();
            this.schoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // schoGroupBox1
            // 
            this.schoGroupBox1.Controls.Add(this.chxSollVerst);
            this.schoGroupBox1.Controls.Add(this.chxDebitoren);
            this.schoGroupBox1.Controls.Add(this.schoTextBox2);
            this.schoGroupBox1.Controls.Add(this.pictureBox1);
            this.schoGroupBox1.Controls.Add(this.transparentLabel5);
            this.schoGroupBox1.Controls.Add(this.btnSpeichern);
            this.schoGroupBox1.Controls.Add(this.schoTextBox1);
            this.schoGroupBox1.Controls.Add(this.btnAbbrechen);
            this.schoGroupBox1.Controls.Add(this.transparentLabel4);
            this.schoGroupBox1.Controls.Add(this.transparentLabel3);
            this.schoGroupBox1.Controls.Add(this.txtWebId);
            this.schoGroupBox1.Controls.Add(this.transparentLabel2);
            this.schoGroupBox1.Controls.Add(this.txtBenutzer);
            this.schoGroupBox1.Controls.Add(this.transparentLabel1);
            this.schoGroupBox1.Controls.Add(this.txtPasswort);
            this.schoGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.schoGroupBox1.Name = "schoGroupBox1";
            this.schoGroupBox1.Size = new System.Drawing.Size(728, 364);
            this.schoGroupBox1.TabIndex = 0;
            this.schoGroupBox1.TabStop = false;
            this.schoGroupBox1.Translate = true;
            // 
            // chxSollVerst
            // 
            this.chxSollVerst.AutoSize = true;
            this.chxSollVerst.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingsBindingSource, "SollVersteuerung", true));
            this.chxSollVerst.Location = new System.Drawing.Point(9, 189);
            this.chxSollVerst.Name = "chxSollVerst";
            this.chxSollVerst.Size = new System.Drawing.Size(149, 17);
            this.chxSollVerst.TabIndex = 15;
            this.chxSollVerst.Text = "SOLL_VERSTEUERUNG";
            this.chxSollVerst.UseVisualStyleBackColor = true;
            // 
            // settingsBindingSource
            // 
            this.settingsBindingSource.DataSource = typeof(pro.handwerk.net.database.programData);
            // 
            // chxDebitoren
            // 
            this.chxDebitoren.AutoSize = true;
            this.chxDebitoren.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingsBindingSource, "UseDebitorenKonto", true));
            this.chxDebitoren.Location = new System.Drawing.Point(9, 166);
            this.chxDebitoren.Name = "chxDebitoren";
            this.chxDebitoren.Size = new System.Drawing.Size(204, 17);
            this.chxDebitoren.TabIndex = 14;
            this.chxDebitoren.Text = "DEBITORENKONTO_VERWENDEN";
            this.chxDebitoren.UseVisualStyleBackColor = true;
            // 
            // schoTextBox2
            // 
            this.schoTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Gegenkonto", true));
            this.schoTextBox2.Location = new System.Drawing.Point(110, 130);
            this.schoTextBox2.Name = "schoTextBox2";
            this.schoTextBox2.Size = new System.Drawing.Size(305, 20);
            this.schoTextBox2.TabIndex = 12;
            this.schoTextBox2.UACAffected = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = pro.handwerk.net.Grafik.indicator_neutral;
            this.pictureBox1.Location = new System.Drawing.Point(666, 330);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 73;
            this.pictureBox1.TabStop = false;
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.ClickThrough = false;
            this.transparentLabel5.Location = new System.Drawing.Point(6, 133);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.NoTranslate = false;
            this.transparentLabel5.OverWriteEnabled = false;
            this.transparentLabel5.Size = new System.Drawing.Size(83, 13);
            this.transparentLabel5.TabIndex = 13;
            this.transparentLabel5.Text = "GEGENKONTO";
            this.transparentLabel5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSpeichern.Location = new System.Drawing.Point(554, 335);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(106, 23);
            this.btnSpeichern.TabIndex = 72;
            this.btnSpeichern.Text = "SPEICHERN";
            this.btnSpeichern.UACAffected = true;
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // schoTextBox1
            // 
            this.schoTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Zahlkonto", true));
            this.schoTextBox1.Location = new System.Drawing.Point(110, 104);
            this.schoTextBox1.Name = "schoTextBox1";
            this.schoTextBox1.Size = new System.Drawing.Size(305, 20);
            this.schoTextBox1.TabIndex = 10;
            this.schoTextBox1.UACAffected = true;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbbrechen.Location = new System.Drawing.Point(427, 335);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(122, 23);
            this.btnAbbrechen.TabIndex = 71;
            this.btnAbbrechen.Text = "VERWERFEN";
            this.btnAbbrechen.UACAffected = true;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.ClickThrough = false;
            this.transparentLabel4.Location = new System.Drawing.Point(6, 107);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.NoTranslate = false;
            this.transparentLabel4.OverWriteEnabled = false;
            this.transparentLabel4.Size = new System.Drawing.Size(73, 13);
            this.transparentLabel4.TabIndex = 11;
            this.transparentLabel4.Text = "ZAHLKONTO";
            this.transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.Location = new System.Drawing.Point(6, 81);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Size = new System.Drawing.Size(99, 13);
            this.transparentLabel3.TabIndex = 9;
            this.transparentLabel3.Text = "BEGINN_W_JAHR";
            this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtWebId
            // 
            this.txtWebId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Mandantnr", true));
            this.txtWebId.Location = new System.Drawing.Point(110, 26);
            this.txtWebId.Name = "txtWebId";
            this.txtWebId.Size = new System.Drawing.Size(305, 20);
            this.txtWebId.TabIndex = 4;
            this.txtWebId.UACAffected = true;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(6, 55);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(80, 13);
            this.transparentLabel2.TabIndex = 8;
            this.transparentLabel2.Text = "BERATER_NR";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtBenutzer
            // 
            this.txtBenutzer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Beraternr", true));
            this.txtBenutzer.Location = new System.Drawing.Point(110, 52);
            this.txtBenutzer.Name = "txtBenutzer";
            this.txtBenutzer.Size = new System.Drawing.Size(305, 20);
            this.txtBenutzer.TabIndex = 5;
            this.txtBenutzer.UACAffected = true;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(6, 29);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(83, 13);
            this.transparentLabel1.TabIndex = 7;
            this.transparentLabel1.Text = "MANDANT_NR";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtPasswort
            // 
            this.txtPasswort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "BeginnWirtschaftsjahr", true));
            this.txtPasswort.Location = new System.Drawing.Point(110, 78);
            this.txtPasswort.Name = "txtPasswort";
            this.txtPasswort.Size = new System.Drawing.Size(305, 20);
            this.txtPasswort.TabIndex = 6;
            this.txtPasswort.UACAffected = true;
            // 
            // datevDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.schoGroupBox1);
            this.MinimumSize = new System.Drawing.Size(728, 364);
            this.Name = "datevDataControl";
            this.Size = new System.Drawing.Size(728, 364);
            this.Load += new System.EventHandler(this.datevDataControl_Load);
            this.schoGroupBox1.ResumeLayout(false);
            this.schoGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private SchoGroupBox schoGroupBox1;
        private transparentLabel transparentLabel3;
        private transparentLabel transparentLabel2;
        private transparentLabel transparentLabel1;
        private SchoTextBox txtPasswort;
        private SchoTextBox txtBenutzer;
        private SchoTextBox txtWebId;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SchoButton btnSpeichern;
        private SchoButton btnAbbrechen;
        private System.Windows.Forms.BindingSource settingsBindingSource;
        private languageTooltip languageTooltip1;
        private SchoTextBox schoTextBox2;
        private transparentLabel transparentLabel5;
        private SchoTextBox schoTextBox1;
        private transparentLabel transparentLabel4;
        private System.Windows.Forms.CheckBox chxSollVerst;
        private System.Windows.Forms.CheckBox chxDebitoren;
    }
}
