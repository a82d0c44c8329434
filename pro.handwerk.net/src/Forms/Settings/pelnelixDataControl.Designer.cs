namespace pro.handwerk.net.Forms.Settings
{
    partial class pelnelixDataControl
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
            this.transparentLabel6 = new pro.handwerk.net.transparentLabel();
            this.txtSystem_edelstahl = new pro.handwerk.net.SchoTextBox();
            this.settingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtSystem_vr = new pro.handwerk.net.SchoTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.transparentLabel5 = new pro.handwerk.net.transparentLabel();
            this.btnSpeichern = new pro.handwerk.net.SchoButton();
            this.txtSystem_s = new pro.handwerk.net.SchoTextBox();
            this.btnAbbrechen = new pro.handwerk.net.SchoButton();
            this.transparentLabel4 = new pro.handwerk.net.transparentLabel();
            this.transparentLabel3 = new pro.handwerk.net.transparentLabel();
            this.txtSystem_dw = new pro.handwerk.net.SchoTextBox();
            this.transparentLabel2 = new pro.handwerk.net.transparentLabel();
            this.txtSystem_ew = new pro.handwerk.net.SchoTextBox();
            this.transparentLabel1 = new pro.handwerk.net.transparentLabel();
            this.txtSystem_ks = new pro.handwerk.net.SchoTextBox();
            this.languageTooltip1 = new pro.handwerk.net.languageTooltip();
            this.schoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // schoGroupBox1
            // 
            this.schoGroupBox1.Controls.Add(this.transparentLabel6);
            this.schoGroupBox1.Controls.Add(this.txtSystem_edelstahl);
            this.schoGroupBox1.Controls.Add(this.label1);
            this.schoGroupBox1.Controls.Add(this.txtSystem_vr);
            this.schoGroupBox1.Controls.Add(this.pictureBox1);
            this.schoGroupBox1.Controls.Add(this.transparentLabel5);
            this.schoGroupBox1.Controls.Add(this.btnSpeichern);
            this.schoGroupBox1.Controls.Add(this.txtSystem_s);
            this.schoGroupBox1.Controls.Add(this.btnAbbrechen);
            this.schoGroupBox1.Controls.Add(this.transparentLabel4);
            this.schoGroupBox1.Controls.Add(this.transparentLabel3);
            this.schoGroupBox1.Controls.Add(this.txtSystem_dw);
            this.schoGroupBox1.Controls.Add(this.transparentLabel2);
            this.schoGroupBox1.Controls.Add(this.txtSystem_ew);
            this.schoGroupBox1.Controls.Add(this.transparentLabel1);
            this.schoGroupBox1.Controls.Add(this.txtSystem_ks);
            this.schoGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.schoGroupBox1.Name = "schoGroupBox1";
            this.schoGroupBox1.Size = new System.Drawing.Size(728, 364);
            this.schoGroupBox1.TabIndex = 0;
            this.schoGroupBox1.TabStop = false;
            this.schoGroupBox1.Translate = true;
            // 
            // transparentLabel6
            // 
            this.transparentLabel6.AutoSize = true;
            this.transparentLabel6.ClickThrough = false;
            this.transparentLabel6.Location = new System.Drawing.Point(6, 174);
            this.transparentLabel6.Name = "transparentLabel6";
            this.transparentLabel6.NoTranslate = false;
            this.transparentLabel6.OverWriteEnabled = false;
            this.transparentLabel6.Size = new System.Drawing.Size(85, 13);
            this.transparentLabel6.TabIndex = 76;
            this.transparentLabel6.Text = "SYSTEM_EDEL";
            this.transparentLabel6.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtSystem_edelstahl
            // 
            this.txtSystem_edelstahl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Zuschlag_EDEL", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtSystem_edelstahl.Location = new System.Drawing.Point(151, 174);
            this.txtSystem_edelstahl.Name = "txtSystem_edelstahl";
            this.txtSystem_edelstahl.Size = new System.Drawing.Size(62, 20);
            this.txtSystem_edelstahl.TabIndex = 75;
            this.txtSystem_edelstahl.UACAffected = true;
            // 
            // settingsBindingSource
            // 
            this.settingsBindingSource.DataSource = typeof(pro.handwerk.net.database.programData);
            this.settingsBindingSource.CurrentChanged += new System.EventHandler(this.settingsBindingSource_CurrentChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 74;
            this.label1.Text = "ZUSCHLÄGE";
            // 
            // txtSystem_vr
            // 
            this.txtSystem_vr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Zuschlag_VR", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtSystem_vr.Location = new System.Drawing.Point(151, 148);
            this.txtSystem_vr.Name = "txtSystem_vr";
            this.txtSystem_vr.Size = new System.Drawing.Size(62, 20);
            this.txtSystem_vr.TabIndex = 12;
            this.txtSystem_vr.UACAffected = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Grafik.indicator_neutral;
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
            this.transparentLabel5.Location = new System.Drawing.Point(6, 151);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.NoTranslate = false;
            this.transparentLabel5.OverWriteEnabled = false;
            this.transparentLabel5.Size = new System.Drawing.Size(72, 13);
            this.transparentLabel5.TabIndex = 13;
            this.transparentLabel5.Text = "SYSTEM_VR";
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
            // txtSystem_s
            // 
            this.txtSystem_s.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Zuschlag_S", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtSystem_s.Location = new System.Drawing.Point(151, 122);
            this.txtSystem_s.Name = "txtSystem_s";
            this.txtSystem_s.Size = new System.Drawing.Size(62, 20);
            this.txtSystem_s.TabIndex = 10;
            this.txtSystem_s.UACAffected = true;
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
            this.transparentLabel4.Location = new System.Drawing.Point(6, 125);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.NoTranslate = false;
            this.transparentLabel4.OverWriteEnabled = false;
            this.transparentLabel4.Size = new System.Drawing.Size(64, 13);
            this.transparentLabel4.TabIndex = 11;
            this.transparentLabel4.Text = "SYSTEM_S";
            this.transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.Location = new System.Drawing.Point(6, 99);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Size = new System.Drawing.Size(71, 13);
            this.transparentLabel3.TabIndex = 9;
            this.transparentLabel3.Text = "SYSTEM_KS";
            this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtSystem_dw
            // 
            this.txtSystem_dw.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Zuschlag_DW", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtSystem_dw.Location = new System.Drawing.Point(151, 44);
            this.txtSystem_dw.Name = "txtSystem_dw";
            this.txtSystem_dw.Size = new System.Drawing.Size(62, 20);
            this.txtSystem_dw.TabIndex = 4;
            this.txtSystem_dw.UACAffected = true;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(6, 73);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(75, 13);
            this.transparentLabel2.TabIndex = 8;
            this.transparentLabel2.Text = "SYSTEM_EW";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtSystem_ew
            // 
            this.txtSystem_ew.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Zuschlag_EW", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtSystem_ew.Location = new System.Drawing.Point(151, 70);
            this.txtSystem_ew.Name = "txtSystem_ew";
            this.txtSystem_ew.Size = new System.Drawing.Size(62, 20);
            this.txtSystem_ew.TabIndex = 5;
            this.txtSystem_ew.UACAffected = true;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(6, 47);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(76, 13);
            this.transparentLabel1.TabIndex = 7;
            this.transparentLabel1.Text = "SYSTEM_DW";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtSystem_ks
            // 
            this.txtSystem_ks.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Zuschlag_KS", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtSystem_ks.Location = new System.Drawing.Point(151, 96);
            this.txtSystem_ks.Name = "txtSystem_ks";
            this.txtSystem_ks.Size = new System.Drawing.Size(62, 20);
            this.txtSystem_ks.TabIndex = 6;
            this.txtSystem_ks.UACAffected = true;
            // 
            // pelnelixDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.schoGroupBox1);
            this.MinimumSize = new System.Drawing.Size(728, 364);
            this.Name = "pelnelixDataControl";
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
        private SchoTextBox txtSystem_ks;
        private SchoTextBox txtSystem_ew;
        private SchoTextBox txtSystem_dw;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SchoButton btnSpeichern;
        private SchoButton btnAbbrechen;
        private System.Windows.Forms.BindingSource settingsBindingSource;
        private languageTooltip languageTooltip1;
        private SchoTextBox txtSystem_vr;
        private transparentLabel transparentLabel5;
        private SchoTextBox txtSystem_s;
        private transparentLabel transparentLabel4;
        private System.Windows.Forms.Label label1;
        private SchoTextBox txtSystem_edelstahl;
        private transparentLabel transparentLabel6;
    }
}
