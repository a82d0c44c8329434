namespace pro.handwerk.net {
    partial class frmWizard {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.jalrolorPanel1 = new pro.handwerk.net.SchoPanel();
            this.btnCancel = new pro.handwerk.net.SchoButton();
            this.btnNext = new pro.handwerk.net.SchoButton();
            this.gbArtikel = new pro.handwerk.net.SchoGroupBox();
            this.picCheckArtikel = new pro.handwerk.net.SchoPictureBox();
            this.picArtikel = new pro.handwerk.net.SchoPictureBox();
            this.gbKategorien = new pro.handwerk.net.SchoGroupBox();
            this.picCheckKategorie = new pro.handwerk.net.SchoPictureBox();
            this.picKategorie = new pro.handwerk.net.SchoPictureBox();
            this.gbKatalog = new pro.handwerk.net.SchoGroupBox();
            this.picCheckKatalog = new pro.handwerk.net.SchoPictureBox();
            this.picKatalog = new pro.handwerk.net.SchoPictureBox();
            this.jalrolorGroupBox1 = new pro.handwerk.net.SchoGroupBox();
            this.btnSearchLieferant = new pro.handwerk.net.SchoPictureBox();
            this.picCheckLieferant = new pro.handwerk.net.SchoPictureBox();
            this.picAddLieferant = new pro.handwerk.net.SchoPictureBox();
            this.languageTooltip1 = new pro.handwerk.net.languageTooltip();
            this.jalrolorPanel1.SuspendLayout();
            this.gbArtikel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckArtikel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArtikel)).BeginInit();
            this.gbKategorien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckKategorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKategorie)).BeginInit();
            this.gbKatalog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckKatalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKatalog)).BeginInit();
            this.jalrolorGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchLieferant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckLieferant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAddLieferant)).BeginInit();
            this.SuspendLayout();
            // 
            // jalrolorPanel1
            // 
            this.jalrolorPanel1.BackColor = System.Drawing.Color.White;
            this.jalrolorPanel1.Controls.Add(this.btnCancel);
            this.jalrolorPanel1.Controls.Add(this.btnNext);
            this.jalrolorPanel1.Controls.Add(this.gbArtikel);
            this.jalrolorPanel1.Controls.Add(this.gbKategorien);
            this.jalrolorPanel1.Controls.Add(this.gbKatalog);
            this.jalrolorPanel1.Controls.Add(this.jalrolorGroupBox1);
            this.jalrolorPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jalrolorPanel1.Location = new System.Drawing.Point(0, 0);
            this.jalrolorPanel1.Name = "jalrolorPanel1";
            this.jalrolorPanel1.Size = new System.Drawing.Size(604, 423);
            this.jalrolorPanel1.TabIndex = 1;
            this.jalrolorPanel1.UACAffected = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(486, 389);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 24);
            this.btnCancel.TabIndex = 5;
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
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(372, 389);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(108, 24);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "FERTIG";
            this.btnNext.UACAffected = true;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // gbArtikel
            // 
            this.gbArtikel.BackColor = System.Drawing.Color.White;
            this.gbArtikel.Controls.Add(this.picCheckArtikel);
            this.gbArtikel.Controls.Add(this.picArtikel);
            this.gbArtikel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbArtikel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.gbArtikel.Location = new System.Drawing.Point(3, 291);
            this.gbArtikel.Name = "gbArtikel";
            this.gbArtikel.Size = new System.Drawing.Size(591, 91);
            this.gbArtikel.TabIndex = 3;
            this.gbArtikel.TabStop = false;
            this.gbArtikel.Text = "SCHRITT4_ARTIKELANLEGEN";
            this.gbArtikel.Translate = true;
            this.gbArtikel.Visible = false;
            // 
            // picCheckArtikel
            // 
            this.picCheckArtikel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picCheckArtikel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picCheckArtikel.Image = global::pro.handwerk.net.Properties.Resources.check;
            this.picCheckArtikel.Location = new System.Drawing.Point(530, 36);
            this.picCheckArtikel.Name = "picCheckArtikel";
            this.picCheckArtikel.Size = new System.Drawing.Size(55, 39);
            this.picCheckArtikel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheckArtikel.TabIndex = 5;
            this.picCheckArtikel.TabStop = false;
            this.picCheckArtikel.UACAffected = true;
            this.picCheckArtikel.Visible = false;
            // 
            // picArtikel
            // 
            this.picArtikel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picArtikel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picArtikel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picArtikel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picArtikel.Enabled = false;
            this.picArtikel.Image = global::pro.handwerk.net.Properties.Resources.shopping_cart;
            this.picArtikel.Location = new System.Drawing.Point(3, 18);
            this.picArtikel.Name = "picArtikel";
            this.picArtikel.Size = new System.Drawing.Size(585, 70);
            this.picArtikel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picArtikel.TabIndex = 0;
            this.picArtikel.TabStop = false;
            this.languageTooltip1.SetToolTip(this.picArtikel, "SCHRITT4_ARTIKELANLEGEN");
            this.picArtikel.UACAffected = true;
            this.picArtikel.Click += new System.EventHandler(this.picArtikel_Click);
            // 
            // gbKategorien
            // 
            this.gbKategorien.BackColor = System.Drawing.Color.White;
            this.gbKategorien.Controls.Add(this.picCheckKategorie);
            this.gbKategorien.Controls.Add(this.picKategorie);
            this.gbKategorien.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbKategorien.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.gbKategorien.Location = new System.Drawing.Point(3, 195);
            this.gbKategorien.Name = "gbKategorien";
            this.gbKategorien.Size = new System.Drawing.Size(591, 91);
            this.gbKategorien.TabIndex = 2;
            this.gbKategorien.TabStop = false;
            this.gbKategorien.Text = "SCHRITT3_KATEGOIREANLEGEN";
            this.gbKategorien.Translate = true;
            this.gbKategorien.Visible = false;
            // 
            // picCheckKategorie
            // 
            this.picCheckKategorie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picCheckKategorie.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picCheckKategorie.Image = global::pro.handwerk.net.Properties.Resources.check;
            this.picCheckKategorie.Location = new System.Drawing.Point(530, 36);
            this.picCheckKategorie.Name = "picCheckKategorie";
            this.picCheckKategorie.Size = new System.Drawing.Size(55, 39);
            this.picCheckKategorie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheckKategorie.TabIndex = 5;
            this.picCheckKategorie.TabStop = false;
            this.picCheckKategorie.UACAffected = true;
            this.picCheckKategorie.Visible = false;
            // 
            // picKategorie
            // 
            this.picKategorie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picKategorie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picKategorie.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picKategorie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picKategorie.Enabled = false;
            this.picKategorie.Image = pro.handwerk.net.Grafik.symbAngebot;
            this.picKategorie.Location = new System.Drawing.Point(3, 18);
            this.picKategorie.Name = "picKategorie";
            this.picKategorie.Size = new System.Drawing.Size(585, 70);
            this.picKategorie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picKategorie.TabIndex = 0;
            this.picKategorie.TabStop = false;
            this.languageTooltip1.SetToolTip(this.picKategorie, "SCHRITT3_KATEGOIREANLEGEN");
            this.picKategorie.UACAffected = true;
            this.picKategorie.Click += new System.EventHandler(this.picKategorie_Click);
            // 
            // gbKatalog
            // 
            this.gbKatalog.BackColor = System.Drawing.Color.White;
            this.gbKatalog.Controls.Add(this.picCheckKatalog);
            this.gbKatalog.Controls.Add(this.picKatalog);
            this.gbKatalog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbKatalog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.gbKatalog.Location = new System.Drawing.Point(6, 97);
            this.gbKatalog.Name = "gbKatalog";
            this.gbKatalog.Size = new System.Drawing.Size(591, 91);
            this.gbKatalog.TabIndex = 1;
            this.gbKatalog.TabStop = false;
            this.gbKatalog.Text = "SCHRITT2_KATALOGANLEGEN";
            this.gbKatalog.Translate = true;
            this.gbKatalog.Visible = false;
            // 
            // picCheckKatalog
            // 
            this.picCheckKatalog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picCheckKatalog.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picCheckKatalog.Image = global::pro.handwerk.net.Properties.Resources.check;
            this.picCheckKatalog.Location = new System.Drawing.Point(527, 34);
            this.picCheckKatalog.Name = "picCheckKatalog";
            this.picCheckKatalog.Size = new System.Drawing.Size(55, 39);
            this.picCheckKatalog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheckKatalog.TabIndex = 5;
            this.picCheckKatalog.TabStop = false;
            this.picCheckKatalog.UACAffected = true;
            this.picCheckKatalog.Visible = false;
            // 
            // picKatalog
            // 
            this.picKatalog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picKatalog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picKatalog.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picKatalog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picKatalog.Enabled = false;
            this.picKatalog.Image = global::pro.handwerk.net.Properties.Resources.Catalog;
            this.picKatalog.Location = new System.Drawing.Point(3, 18);
            this.picKatalog.Name = "picKatalog";
            this.picKatalog.Size = new System.Drawing.Size(585, 70);
            this.picKatalog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picKatalog.TabIndex = 0;
            this.picKatalog.TabStop = false;
            this.languageTooltip1.SetToolTip(this.picKatalog, "SCHRITT2_KATALOGANLEGEN");
            this.picKatalog.UACAffected = true;
            this.picKatalog.Click += new System.EventHandler(this.picKatalog_Click);
            // 
            // jalrolorGroupBox1
            // 
            this.jalrolorGroupBox1.Controls.Add(this.btnSearchLieferant);
            this.jalrolorGroupBox1.Controls.Add(this.picCheckLieferant);
            this.jalrolorGroupBox1.Controls.Add(this.picAddLieferant);
            this.jalrolorGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.jalrolorGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.jalrolorGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.jalrolorGroupBox1.Name = "jalrolorGroupBox1";
            this.jalrolorGroupBox1.Size = new System.Drawing.Size(591, 91);
            this.jalrolorGroupBox1.TabIndex = 0;
            this.jalrolorGroupBox1.TabStop = false;
            this.jalrolorGroupBox1.Text = "SCHRITT1_LIEFERANTANLEGEN";
            this.jalrolorGroupBox1.Translate = true;
            this.jalrolorGroupBox1.Enter += new System.EventHandler(this.jalrolorGroupBox1_Enter);
            // 
            // btnSearchLieferant
            // 
            this.btnSearchLieferant.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearchLieferant.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchLieferant.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearchLieferant.Image = global::pro.handwerk.net.Grafik.SearchLieferant;
            this.btnSearchLieferant.Location = new System.Drawing.Point(303, 16);
            this.btnSearchLieferant.Name = "btnSearchLieferant";
            this.btnSearchLieferant.Size = new System.Drawing.Size(129, 70);
            this.btnSearchLieferant.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnSearchLieferant.TabIndex = 5;
            this.btnSearchLieferant.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnSearchLieferant, "SCHRITT1_LIEFERANTSUCHEN");
            this.btnSearchLieferant.UACAffected = true;
            this.btnSearchLieferant.Click += new System.EventHandler(this.btnSearchLieferant_Click);
            // 
            // picCheckLieferant
            // 
            this.picCheckLieferant.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picCheckLieferant.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picCheckLieferant.Image = global::pro.handwerk.net.Properties.Resources.check;
            this.picCheckLieferant.Location = new System.Drawing.Point(530, 33);
            this.picCheckLieferant.Name = "picCheckLieferant";
            this.picCheckLieferant.Size = new System.Drawing.Size(55, 39);
            this.picCheckLieferant.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheckLieferant.TabIndex = 4;
            this.picCheckLieferant.TabStop = false;
            this.picCheckLieferant.UACAffected = true;
            this.picCheckLieferant.Visible = false;
            // 
            // picAddLieferant
            // 
            this.picAddLieferant.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picAddLieferant.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAddLieferant.DialogResult = System.Windows.Forms.DialogResult.None;
            this.picAddLieferant.Image = global::pro.handwerk.net.Grafik.AddLieferant;
            this.picAddLieferant.Location = new System.Drawing.Point(161, 16);
            this.picAddLieferant.Name = "picAddLieferant";
            this.picAddLieferant.Size = new System.Drawing.Size(129, 70);
            this.picAddLieferant.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picAddLieferant.TabIndex = 0;
            this.picAddLieferant.TabStop = false;
            this.languageTooltip1.SetToolTip(this.picAddLieferant, "SCHRITT1_LIEFERANTANLEGEN");
            this.picAddLieferant.UACAffected = true;
            this.picAddLieferant.Click += new System.EventHandler(this.picAddLieferant_Click);
            // 
            // frmWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(604, 423);
            this.Controls.Add(this.jalrolorPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWizard_FormClosing);
            this.Load += new System.EventHandler(this.frmWizard_Load);
            this.jalrolorPanel1.ResumeLayout(false);
            this.gbArtikel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCheckArtikel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArtikel)).EndInit();
            this.gbKategorien.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCheckKategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKategorie)).EndInit();
            this.gbKatalog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCheckKatalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKatalog)).EndInit();
            this.jalrolorGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchLieferant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckLieferant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAddLieferant)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SchoPanel jalrolorPanel1;
        private SchoButton btnCancel;
        private SchoButton btnNext;
        private SchoGroupBox gbArtikel;
        private SchoPictureBox picCheckArtikel;
        private SchoPictureBox picArtikel;
        private SchoGroupBox gbKategorien;
        private SchoPictureBox picCheckKategorie;
        private SchoPictureBox picKategorie;
        private SchoGroupBox gbKatalog;
        private SchoPictureBox picCheckKatalog;
        private SchoPictureBox picKatalog;
        private SchoGroupBox jalrolorGroupBox1;
        private SchoPictureBox picCheckLieferant;
        private SchoPictureBox picAddLieferant;
        private languageTooltip languageTooltip1;
        private SchoPictureBox btnSearchLieferant;

    }
}
