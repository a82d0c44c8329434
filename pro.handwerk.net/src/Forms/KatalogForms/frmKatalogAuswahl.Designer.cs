namespace pro.handwerk.net.Forms.KatalogForms
{
    partial class frmKatalogAuswahl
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.jalrolorPanel1 = new SchoPanel();
            this.gbAuswahl = new SchoGroupBox();
            this.jalrolorPanel2 = new SchoPanel();
            this.tlpHersteller = new System.Windows.Forms.TableLayoutPanel();
            this.picSchraeder = new SchoPictureBox();
            this.picSur = new SchoPictureBox();
            this.picJeremias = new SchoPictureBox();
            this.picVN = new SchoPictureBox();
            this.picPelnelix = new SchoPictureBox();
            this.picSchiedel = new SchoPictureBox();
            this.lblAnzahl = new transparentLabel();
            this.btnCancel = new SchoButton();
            this.btnNext = new SchoButton();
            this.jalrolorPanel1.SuspendLayout();
            this.gbAuswahl.SuspendLayout();
            this.jalrolorPanel2.SuspendLayout();
            this.tlpHersteller.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSchraeder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJeremias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPelnelix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSchiedel)).BeginInit();
            this.SuspendLayout();
            // 
            // jalrolorPanel1
            // 
            this.jalrolorPanel1.Controls.Add(this.gbAuswahl);
            this.jalrolorPanel1.Controls.Add(this.lblAnzahl);
            this.jalrolorPanel1.Controls.Add(this.btnCancel);
            this.jalrolorPanel1.Controls.Add(this.btnNext);
            this.jalrolorPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jalrolorPanel1.Location = new System.Drawing.Point(0, 0);
            this.jalrolorPanel1.Name = "jalrolorPanel1";
            this.jalrolorPanel1.Size = new System.Drawing.Size(461, 397);
            this.jalrolorPanel1.TabIndex = 0;
            this.jalrolorPanel1.UACAffected = true;
            // 
            // gbAuswahl
            // 
            this.gbAuswahl.Controls.Add(this.jalrolorPanel2);
            this.gbAuswahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAuswahl.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.gbAuswahl.Location = new System.Drawing.Point(12, 12);
            this.gbAuswahl.Name = "gbAuswahl";
            this.gbAuswahl.Size = new System.Drawing.Size(437, 350);
            this.gbAuswahl.TabIndex = 5;
            this.gbAuswahl.TabStop = false;
            this.gbAuswahl.Text = "KATALOGE_WAEHLEN";
            this.gbAuswahl.Translate = true;
            // 
            // jalrolorPanel2
            // 
            this.jalrolorPanel2.Controls.Add(this.tlpHersteller);
            this.jalrolorPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jalrolorPanel2.Location = new System.Drawing.Point(3, 17);
            this.jalrolorPanel2.Name = "jalrolorPanel2";
            this.jalrolorPanel2.Size = new System.Drawing.Size(431, 330);
            this.jalrolorPanel2.TabIndex = 4;
            this.jalrolorPanel2.UACAffected = true;
            // 
            // tlpHersteller
            // 
            this.tlpHersteller.ColumnCount = 2;
            this.tlpHersteller.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpHersteller.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpHersteller.Controls.Add(this.picSchraeder, 1, 2);
            this.tlpHersteller.Controls.Add(this.picSur, 0, 2);
            this.tlpHersteller.Controls.Add(this.picJeremias, 1, 1);
            this.tlpHersteller.Controls.Add(this.picVN, 0, 1);
            this.tlpHersteller.Controls.Add(this.picPelnelix, 1, 0);
            this.tlpHersteller.Controls.Add(this.picSchiedel, 0, 0);
            this.tlpHersteller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpHersteller.Location = new System.Drawing.Point(0, 0);
            this.tlpHersteller.Name = "tlpHersteller";
            this.tlpHersteller.RowCount = 3;
            this.tlpHersteller.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpHersteller.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpHersteller.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpHersteller.Size = new System.Drawing.Size(431, 330);
            this.tlpHersteller.TabIndex = 1;
            // 
            // picSchraeder
            // 
            this.picSchraeder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picSchraeder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSchraeder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSchraeder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSchraeder.Image = global::pro.handwerk.net.Properties.Resources.logo;
            this.picSchraeder.Location = new System.Drawing.Point(218, 223);
            this.picSchraeder.Name = "picSchraeder";
            this.picSchraeder.Size = new System.Drawing.Size(210, 104);
            this.picSchraeder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSchraeder.TabIndex = 5;
            this.picSchraeder.TabStop = false;
            this.picSchraeder.Tag = "SCHRAEDER";
            this.picSchraeder.UACAffected = true;
            // 
            // picSur
            // 
            this.picSur.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picSur.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSur.Image = global::pro.handwerk.net.Properties.Resources.SUR_logoneu;
            this.picSur.Location = new System.Drawing.Point(3, 223);
            this.picSur.Name = "picSur";
            this.picSur.Size = new System.Drawing.Size(209, 104);
            this.picSur.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSur.TabIndex = 4;
            this.picSur.TabStop = false;
            this.picSur.Tag = "SUR";
            this.picSur.UACAffected = true;
            // 
            // picJeremias
            // 
            this.picJeremias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picJeremias.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picJeremias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picJeremias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picJeremias.Image = global::pro.handwerk.net.Properties.Resources.Jeremias_Logo1;
            this.picJeremias.Location = new System.Drawing.Point(218, 113);
            this.picJeremias.Name = "picJeremias";
            this.picJeremias.Size = new System.Drawing.Size(210, 104);
            this.picJeremias.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picJeremias.TabIndex = 3;
            this.picJeremias.TabStop = false;
            this.picJeremias.Tag = "JEREMIAS";
            this.picJeremias.UACAffected = true;
            // 
            // picVN
            // 
            this.picVN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picVN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picVN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picVN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picVN.Image = global::pro.handwerk.net.Properties.Resources.logo_vn;
            this.picVN.Location = new System.Drawing.Point(3, 113);
            this.picVN.Name = "picVN";
            this.picVN.Size = new System.Drawing.Size(209, 104);
            this.picVN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picVN.TabIndex = 2;
            this.picVN.TabStop = false;
            this.picVN.Tag = "VN";
            this.picVN.UACAffected = true;
            // 
            // picPelnelix
            // 
            this.picPelnelix.BackColor = System.Drawing.Color.Transparent;
            this.picPelnelix.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picPelnelix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPelnelix.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPelnelix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPelnelix.Image = global::pro.handwerk.net.Properties.Resources.katalog_pelnelix;
            this.picPelnelix.Location = new System.Drawing.Point(218, 3);
            this.picPelnelix.Name = "picPelnelix";
            this.picPelnelix.Size = new System.Drawing.Size(210, 104);
            this.picPelnelix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPelnelix.TabIndex = 1;
            this.picPelnelix.TabStop = false;
            this.picPelnelix.Tag = "PELNELIX";
            this.picPelnelix.UACAffected = true;
            // 
            // picSchiedel
            // 
            this.picSchiedel.BackColor = System.Drawing.Color.Transparent;
            this.picSchiedel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picSchiedel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSchiedel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSchiedel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSchiedel.Image = global::pro.handwerk.net.Properties.Resources.schiedel_logo_neu;
            this.picSchiedel.Location = new System.Drawing.Point(3, 3);
            this.picSchiedel.Name = "picSchiedel";
            this.picSchiedel.Size = new System.Drawing.Size(209, 104);
            this.picSchiedel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSchiedel.TabIndex = 0;
            this.picSchiedel.TabStop = false;
            this.picSchiedel.Tag = "SCHIEDEL";
            this.picSchiedel.UACAffected = true;
            // 
            // lblAnzahl
            // 
            this.lblAnzahl.AutoSize = true;
            this.lblAnzahl.ClickThrough = false;
            this.lblAnzahl.Location = new System.Drawing.Point(15, 367);
            this.lblAnzahl.Name = "lblAnzahl";
            this.lblAnzahl.NoTranslate = false;
            this.lblAnzahl.OverWriteEnabled = false;
            this.lblAnzahl.Size = new System.Drawing.Size(176, 13);
            this.lblAnzahl.TabIndex = 4;
            this.lblAnzahl.Text = "ANZ_LIEFERANTEN_GEWAEHLT";
            this.lblAnzahl.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            this.lblAnzahl.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(342, 365);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "ABBRECHEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnNext.Location = new System.Drawing.Point(234, 365);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(108, 24);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "WEITER";
            this.btnNext.UACAffected = true;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // frmKatalogAuswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 397);
            this.Controls.Add(this.jalrolorPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "frmKatalogAuswahl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KATALOGAAUSWAHL";
            this.Load += new System.EventHandler(this.frmKatalogAuswahl_Load);
            this.jalrolorPanel1.ResumeLayout(false);
            this.jalrolorPanel1.PerformLayout();
            this.gbAuswahl.ResumeLayout(false);
            this.jalrolorPanel2.ResumeLayout(false);
            this.tlpHersteller.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSchraeder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJeremias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPelnelix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSchiedel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SchoPanel jalrolorPanel1;
        private SchoButton btnCancel;
        private SchoButton btnNext;
        private transparentLabel lblAnzahl;
        private SchoGroupBox gbAuswahl;
        private SchoPanel jalrolorPanel2;
        private System.Windows.Forms.TableLayoutPanel tlpHersteller;
        private SchoPictureBox picSchraeder;
        private SchoPictureBox picSur;
        private SchoPictureBox picJeremias;
        private SchoPictureBox picVN;
        private SchoPictureBox picPelnelix;
        private SchoPictureBox picSchiedel;
    }
}
