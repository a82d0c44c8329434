namespace pro.handwerk.net.Forms.Dokumente
{
    partial class DokumenteEdit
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
            this.dtpDatum = new System.Windows.Forms.DateTimePicker();
            this.DokumenteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnDateiHolen = new pro.handwerk.net.SchoButton();
            this.schoPictureBox1 = new pro.handwerk.net.SchoPictureBox();
            this.pbStatus = new System.Windows.Forms.PictureBox();
            this.btnSave = new pro.handwerk.net.SchoButton();
            this.panelDoubleBuffered3 = new pro.handwerk.net.PanelDoubleBuffered();
            this.panelDoubleBuffered4 = new pro.handwerk.net.PanelDoubleBuffered();
            this.txtKommentar = new pro.handwerk.net.SchoTextBox();
            this.btnCancel = new pro.handwerk.net.SchoButton();
            this.transparentLabel2 = new pro.handwerk.net.transparentLabel();
            this.txtBeschreibung = new pro.handwerk.net.SchoTextBox();
            this.transparentLabel1 = new pro.handwerk.net.transparentLabel();
            this.pbFile = new System.Windows.Forms.PictureBox();
            this.lblFile = new pro.handwerk.net.transparentLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DokumenteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatus)).BeginInit();
            this.panelDoubleBuffered3.SuspendLayout();
            this.panelDoubleBuffered4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFile)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpDatum
            // 
            this.dtpDatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dtpDatum.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.DokumenteBindingSource, "Speicherdatum", true));
            this.dtpDatum.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDatum.Location = new System.Drawing.Point(119, 277);
            this.dtpDatum.Name = "dtpDatum";
            this.dtpDatum.Size = new System.Drawing.Size(172, 20);
            this.dtpDatum.TabIndex = 36;
            // 
            // DokumenteBindingSource
            // 
            this.DokumenteBindingSource.DataSource = typeof(pro.handwerk.net.database.Dokument);
            // 
            // btnDateiHolen
            // 
            this.btnDateiHolen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDateiHolen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDateiHolen.Location = new System.Drawing.Point(497, 30);
            this.btnDateiHolen.Name = "btnDateiHolen";
            this.btnDateiHolen.Size = new System.Drawing.Size(147, 23);
            this.btnDateiHolen.TabIndex = 37;
            this.btnDateiHolen.Text = "DATEI_HOLEN";
            this.btnDateiHolen.UACAffected = true;
            this.btnDateiHolen.UseVisualStyleBackColor = true;
            this.btnDateiHolen.Click += new System.EventHandler(this.btnDateiHolen_Click);
            // 
            // schoPictureBox1
            // 
            this.schoPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoPictureBox1.Image = global::pro.handwerk.net.Grafik.symbDokumente;
            this.schoPictureBox1.Location = new System.Drawing.Point(347, 8);
            this.schoPictureBox1.Name = "schoPictureBox1";
            this.schoPictureBox1.Size = new System.Drawing.Size(100, 50);
            this.schoPictureBox1.TabIndex = 42;
            this.schoPictureBox1.TabStop = false;
            this.schoPictureBox1.UACAffected = true;
            // 
            // pbStatus
            // 
            this.pbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbStatus.Image = global::pro.handwerk.net.Grafik.indicator_neutral;
            this.pbStatus.Location = new System.Drawing.Point(300, 274);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(40, 28);
            this.pbStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbStatus.TabIndex = 41;
            this.pbStatus.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Location = new System.Drawing.Point(497, 278);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(148, 23);
            this.btnSave.TabIndex = 40;
            this.btnSave.Text = "UEBERNEHMEN";
            this.btnSave.UACAffected = true;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelDoubleBuffered3
            // 
            this.panelDoubleBuffered3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDoubleBuffered3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelDoubleBuffered3.Controls.Add(this.panelDoubleBuffered4);
            this.panelDoubleBuffered3.Location = new System.Drawing.Point(119, 58);
            this.panelDoubleBuffered3.Name = "panelDoubleBuffered3";
            this.panelDoubleBuffered3.openWindow = null;
            this.panelDoubleBuffered3.OverWriteEnabled = true;
            this.panelDoubleBuffered3.Padding = new System.Windows.Forms.Padding(1);
            this.panelDoubleBuffered3.Size = new System.Drawing.Size(526, 163);
            this.panelDoubleBuffered3.TabIndex = 34;
            this.panelDoubleBuffered3.UACAffected = false;
            // 
            // panelDoubleBuffered4
            // 
            this.panelDoubleBuffered4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDoubleBuffered4.BackColor = System.Drawing.Color.White;
            this.panelDoubleBuffered4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelDoubleBuffered4.Controls.Add(this.txtKommentar);
            this.panelDoubleBuffered4.Location = new System.Drawing.Point(1, 1);
            this.panelDoubleBuffered4.Name = "panelDoubleBuffered4";
            this.panelDoubleBuffered4.openWindow = null;
            this.panelDoubleBuffered4.OverWriteEnabled = false;
            this.panelDoubleBuffered4.Padding = new System.Windows.Forms.Padding(1);
            this.panelDoubleBuffered4.Size = new System.Drawing.Size(524, 161);
            this.panelDoubleBuffered4.TabIndex = 0;
            this.panelDoubleBuffered4.UACAffected = false;
            // 
            // txtKommentar
            // 
            this.txtKommentar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKommentar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKommentar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DokumenteBindingSource, "Kommentar", true));
            this.txtKommentar.Location = new System.Drawing.Point(8, 9);
            this.txtKommentar.Multiline = true;
            this.txtKommentar.Name = "txtKommentar";
            this.txtKommentar.Size = new System.Drawing.Size(507, 145);
            this.txtKommentar.TabIndex = 1;
            this.txtKommentar.UACAffected = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Location = new System.Drawing.Point(346, 278);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(145, 23);
            this.btnCancel.TabIndex = 39;
            this.btnCancel.Text = "ZURUECKSETZEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(16, 58);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(77, 13);
            this.transparentLabel2.TabIndex = 38;
            this.transparentLabel2.Text = "KOMMENTAR";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtBeschreibung
            // 
            this.txtBeschreibung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DokumenteBindingSource, "Beschreibung", true));
            this.txtBeschreibung.Location = new System.Drawing.Point(119, 29);
            this.txtBeschreibung.Name = "txtBeschreibung";
            this.txtBeschreibung.Size = new System.Drawing.Size(216, 20);
            this.txtBeschreibung.TabIndex = 32;
            this.txtBeschreibung.UACAffected = true;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(16, 32);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(92, 13);
            this.transparentLabel1.TabIndex = 35;
            this.transparentLabel1.Text = "BESCHREIBUNG";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // pbFile
            // 
            this.pbFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFile.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.DokumenteBindingSource, "extImage", true));
            this.pbFile.Location = new System.Drawing.Point(602, 237);
            this.pbFile.Name = "pbFile";
            this.pbFile.Size = new System.Drawing.Size(40, 28);
            this.pbFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbFile.TabIndex = 43;
            this.pbFile.TabStop = false;
            // 
            // lblFile
            // 
            this.lblFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFile.ClickThrough = false;
            this.lblFile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DokumenteBindingSource, "DateiForDatagrid", true));
            this.lblFile.Location = new System.Drawing.Point(122, 240);
            this.lblFile.Name = "lblFile";
            this.lblFile.NoTranslate = false;
            this.lblFile.OverWriteEnabled = false;
            this.lblFile.Size = new System.Drawing.Size(475, 23);
            this.lblFile.TabIndex = 44;
            this.lblFile.Text = "transparentLabel3";
            this.lblFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFile.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // DokumenteEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.pbFile);
            this.Controls.Add(this.dtpDatum);
            this.Controls.Add(this.btnDateiHolen);
            this.Controls.Add(this.schoPictureBox1);
            this.Controls.Add(this.pbStatus);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelDoubleBuffered3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.transparentLabel2);
            this.Controls.Add(this.txtBeschreibung);
            this.Controls.Add(this.transparentLabel1);
            this.MinimumSize = new System.Drawing.Size(660, 310);
            this.Name = "DokumenteEdit";
            this.Size = new System.Drawing.Size(660, 310);
            this.Load += new System.EventHandler(this.DokumenteEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DokumenteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatus)).EndInit();
            this.panelDoubleBuffered3.ResumeLayout(false);
            this.panelDoubleBuffered4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dtpDatum;
        private SchoButton btnDateiHolen;
        private SchoPictureBox schoPictureBox1;
        private System.Windows.Forms.PictureBox pbStatus;
        private SchoButton btnSave;
        private PanelDoubleBuffered panelDoubleBuffered3;
        private PanelDoubleBuffered panelDoubleBuffered4;
        private SchoTextBox txtKommentar;
        private SchoButton btnCancel;
        private transparentLabel transparentLabel2;
        private SchoTextBox txtBeschreibung;
        private transparentLabel transparentLabel1;
        private System.Windows.Forms.BindingSource DokumenteBindingSource;
        private System.Windows.Forms.PictureBox pbFile;
        private transparentLabel lblFile;
    }
}
