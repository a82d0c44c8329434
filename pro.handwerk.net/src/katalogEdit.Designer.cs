namespace pro.handwerk.net
{
    partial class katalogEdit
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.schoPanel1 = new SchoPanel();
            this.schoGroupBox1 = new SchoGroupBox();
            this.btnChangeMwst = new SchoButton();
            this.lblError = new System.Windows.Forms.Label();
            this.btnLieferantWaehlen = new SchoButton();
            this.txtArtikelLieferant = new SchoTextBox();
            this.lieferantBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new SchoButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSpeichern = new SchoButton();
            this.transparentLabel2 = new transparentLabel();
            this.transparentLabel1 = new transparentLabel();
            this.txtKatalogname = new SchoTextBox();
            this.katalogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.transparentLabel7 = new transparentLabel();
            this.txtVersion = new SchoTextBox();
            this.schoPanel1.SuspendLayout();
            this.schoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lieferantBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.katalogBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // schoPanel1
            // 
            this.schoPanel1.Controls.Add(this.schoGroupBox1);
            this.schoPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoPanel1.Location = new System.Drawing.Point(0, 0);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new System.Drawing.Size(604, 263);
            this.schoPanel1.TabIndex = 1;
            this.schoPanel1.UACAffected = true;
            // 
            // schoGroupBox1
            // 
            this.schoGroupBox1.Controls.Add(this.btnChangeMwst);
            this.schoGroupBox1.Controls.Add(this.lblError);
            this.schoGroupBox1.Controls.Add(this.btnLieferantWaehlen);
            this.schoGroupBox1.Controls.Add(this.txtArtikelLieferant);
            this.schoGroupBox1.Controls.Add(this.btnCancel);
            this.schoGroupBox1.Controls.Add(this.pictureBox1);
            this.schoGroupBox1.Controls.Add(this.btnSpeichern);
            this.schoGroupBox1.Controls.Add(this.transparentLabel2);
            this.schoGroupBox1.Controls.Add(this.transparentLabel1);
            this.schoGroupBox1.Controls.Add(this.txtKatalogname);
            this.schoGroupBox1.Controls.Add(this.transparentLabel7);
            this.schoGroupBox1.Controls.Add(this.txtVersion);
            this.schoGroupBox1.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox1.Location = new System.Drawing.Point(14, 12);
            this.schoGroupBox1.Name = "schoGroupBox1";
            this.schoGroupBox1.Size = new System.Drawing.Size(573, 238);
            this.schoGroupBox1.TabIndex = 0;
            this.schoGroupBox1.TabStop = false;
            this.schoGroupBox1.Text = "KATALOG_BEARBEITEN";
            this.schoGroupBox1.Translate = true;
            // 
            // btnChangeMwst
            // 
            this.btnChangeMwst.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnChangeMwst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChangeMwst.Location = new System.Drawing.Point(9, 153);
            this.btnChangeMwst.Name = "btnChangeMwst";
            this.btnChangeMwst.Size = new System.Drawing.Size(273, 26);
            this.btnChangeMwst.TabIndex = 54;
            this.btnChangeMwst.Text = "MWST_AENDERN";
            this.btnChangeMwst.UACAffected = true;
            this.btnChangeMwst.UseVisualStyleBackColor = true;
            this.btnChangeMwst.Click += new System.EventHandler(this.btnChangeMwst_Click);
            // 
            // lblError
            // 
            this.lblError.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblError.ForeColor = System.Drawing.Color.White;
            this.lblError.Location = new System.Drawing.Point(6, 26);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(350, 21);
            this.lblError.TabIndex = 53;
            this.lblError.Text = "label1";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblError.Visible = false;
            // 
            // btnLieferantWaehlen
            // 
            this.btnLieferantWaehlen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLieferantWaehlen.Image = Grafik.btn_small_kunden;
            this.btnLieferantWaehlen.Location = new System.Drawing.Point(288, 89);
            this.btnLieferantWaehlen.Name = "btnLieferantWaehlen";
            this.btnLieferantWaehlen.Size = new System.Drawing.Size(31, 22);
            this.btnLieferantWaehlen.TabIndex = 52;
            this.btnLieferantWaehlen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLieferantWaehlen.UACAffected = true;
            this.btnLieferantWaehlen.UseVisualStyleBackColor = true;
            this.btnLieferantWaehlen.Visible = false;
            this.btnLieferantWaehlen.Click += new System.EventHandler(this.btnLieferantWaehlen_Click);
            // 
            // txtArtikelLieferant
            // 
            this.txtArtikelLieferant.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtArtikelLieferant.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lieferantBindingSource, "Name", true));
            this.txtArtikelLieferant.Enabled = false;
            this.txtArtikelLieferant.Location = new System.Drawing.Point(102, 91);
            this.txtArtikelLieferant.Name = "txtArtikelLieferant";
            this.txtArtikelLieferant.ReadOnly = true;
            this.txtArtikelLieferant.Size = new System.Drawing.Size(180, 20);
            this.txtArtikelLieferant.TabIndex = 51;
            this.txtArtikelLieferant.UACAffected = true;
            // 
            // lieferantBindingSource
            // 
            this.lieferantBindingSource.DataSource = typeof(Lieferant);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Location = new System.Drawing.Point(338, 206);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 23);
            this.btnCancel.TabIndex = 50;
            this.btnCancel.Text = "VERWERFEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Grafik.indicator_neutral;
            this.pictureBox1.Location = new System.Drawing.Point(527, 204);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 48;
            this.pictureBox1.TabStop = false;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSpeichern.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSpeichern.Location = new System.Drawing.Point(434, 206);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(91, 23);
            this.btnSpeichern.TabIndex = 1;
            this.btnSpeichern.Text = "SPEICHERN";
            this.btnSpeichern.UACAffected = true;
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(6, 96);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(66, 13);
            this.transparentLabel2.TabIndex = 37;
            this.transparentLabel2.Text = "LIEFERANT";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(6, 68);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(88, 13);
            this.transparentLabel1.TabIndex = 34;
            this.transparentLabel1.Text = "KATALOGNAME";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtKatalogname
            // 
            this.txtKatalogname.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtKatalogname.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.katalogBindingSource, "KatalogName", true));
            this.txtKatalogname.Location = new System.Drawing.Point(102, 65);
            this.txtKatalogname.Name = "txtKatalogname";
            this.txtKatalogname.Size = new System.Drawing.Size(237, 20);
            this.txtKatalogname.TabIndex = 32;
            this.txtKatalogname.UACAffected = true;
            // 
            // katalogBindingSource
            // 
            this.katalogBindingSource.DataSource = typeof(pro.handwerk.net.database.Kataloge);
            // 
            // transparentLabel7
            // 
            this.transparentLabel7.AutoSize = true;
            this.transparentLabel7.ClickThrough = false;
            this.transparentLabel7.Location = new System.Drawing.Point(6, 125);
            this.transparentLabel7.Name = "transparentLabel7";
            this.transparentLabel7.NoTranslate = false;
            this.transparentLabel7.OverWriteEnabled = false;
            this.transparentLabel7.Size = new System.Drawing.Size(55, 13);
            this.transparentLabel7.TabIndex = 35;
            this.transparentLabel7.Text = "VERSION";
            this.transparentLabel7.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtVersion
            // 
            this.txtVersion.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtVersion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.katalogBindingSource, "Version", true));
            this.txtVersion.Location = new System.Drawing.Point(102, 122);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(51, 20);
            this.txtVersion.TabIndex = 33;
            this.txtVersion.Text = "1.00";
            this.txtVersion.UACAffected = true;
            // 
            // katalogEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.schoPanel1);
            this.MaximumSize = new System.Drawing.Size(604, 263);
            this.MinimumSize = new System.Drawing.Size(604, 263);
            this.Name = "katalogEdit";
            this.Size = new System.Drawing.Size(604, 263);
            this.Load += new System.EventHandler(this.katalogEdit_Load);
            this.schoPanel1.ResumeLayout(false);
            this.schoGroupBox1.ResumeLayout(false);
            this.schoGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lieferantBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.katalogBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SchoPanel schoPanel1;
        private SchoGroupBox schoGroupBox1;
        private SchoButton btnCancel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SchoButton btnSpeichern;
        private transparentLabel transparentLabel2;
        private transparentLabel transparentLabel1;
        private SchoTextBox txtKatalogname;
        private transparentLabel transparentLabel7;
        private SchoTextBox txtVersion;
        private SchoTextBox txtArtikelLieferant;
        private SchoButton btnLieferantWaehlen;
        private System.Windows.Forms.BindingSource katalogBindingSource;
        private System.Windows.Forms.BindingSource lieferantBindingSource;
        private System.Windows.Forms.Label lblError;
        private SchoButton btnChangeMwst;
    }
}
