namespace pro.handwerk.net.Forms.Belege
{
    partial class StandardBelegTexte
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.jalrolorPanel1 = new SchoPanel();
            this.lblZahlart = new transparentLabel();
            this.cmbZahlart = new SchoCombobox();
            this.jalrolorGroupBox2 = new SchoGroupBox();
            this.jalrolorButton1 = new SchoButton();
            this.jalrolorPanel7 = new SchoPanel();
            this.rtbKopfJalrolor = new pro.handwerk.net.Controls.JalrolorRichText();
            this.textSource = new System.Windows.Forms.BindingSource(this.components);
            this.jalrolorButton3 = new SchoButton();
            this.jalrolorGroupBox1 = new SchoGroupBox();
            this.jalrolorButton2 = new SchoButton();
            this.jalrolorPanel2 = new SchoPanel();
            this.rtbFuss = new pro.handwerk.net.Controls.JalrolorRichText();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSave = new SchoButton();
            this.btnDiscard = new SchoButton();
            this.transparentLabel1 = new transparentLabel();
            this.cmbBelegArt = new SchoCombobox();
            this.jalrolorPanel1.SuspendLayout();
            this.jalrolorGroupBox2.SuspendLayout();
            this.jalrolorPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSource)).BeginInit();
            this.jalrolorGroupBox1.SuspendLayout();
            this.jalrolorPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // jalrolorPanel1
            // 
            this.jalrolorPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.jalrolorPanel1.Controls.Add(this.lblZahlart);
            this.jalrolorPanel1.Controls.Add(this.cmbZahlart);
            this.jalrolorPanel1.Controls.Add(this.jalrolorGroupBox2);
            this.jalrolorPanel1.Controls.Add(this.jalrolorGroupBox1);
            this.jalrolorPanel1.Controls.Add(this.label1);
            this.jalrolorPanel1.Controls.Add(this.pictureBox1);
            this.jalrolorPanel1.Controls.Add(this.btnSave);
            this.jalrolorPanel1.Controls.Add(this.btnDiscard);
            this.jalrolorPanel1.Controls.Add(this.transparentLabel1);
            this.jalrolorPanel1.Controls.Add(this.cmbBelegArt);
            this.jalrolorPanel1.Location = new System.Drawing.Point(3, 3);
            this.jalrolorPanel1.Name = "jalrolorPanel1";
            this.jalrolorPanel1.Size = new System.Drawing.Size(738, 524);
            this.jalrolorPanel1.TabIndex = 1;
            this.jalrolorPanel1.UACAffected = true;
            // 
            // lblZahlart
            // 
            this.lblZahlart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZahlart.AutoSize = true;
            this.lblZahlart.ClickThrough = false;
            this.lblZahlart.Location = new System.Drawing.Point(488, 15);
            this.lblZahlart.Name = "lblZahlart";
            this.lblZahlart.NoTranslate = false;
            this.lblZahlart.OverWriteEnabled = false;
            this.lblZahlart.Size = new System.Drawing.Size(57, 13);
            this.lblZahlart.TabIndex = 61;
            this.lblZahlart.Text = "ZAHLART";
            this.lblZahlart.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // cmbZahlart
            // 
            this.cmbZahlart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbZahlart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZahlart.FormattingEnabled = true;
            this.cmbZahlart.Location = new System.Drawing.Point(558, 12);
            this.cmbZahlart.Name = "cmbZahlart";
            this.cmbZahlart.Size = new System.Drawing.Size(170, 21);
            this.cmbZahlart.TabIndex = 60;
            this.cmbZahlart.UACAffected = true;
            this.cmbZahlart.SelectedIndexChanged += new System.EventHandler(this.cmbZahlart_SelectedIndexChanged);
            // 
            // jalrolorGroupBox2
            // 
            this.jalrolorGroupBox2.Controls.Add(this.jalrolorButton1);
            this.jalrolorGroupBox2.Controls.Add(this.jalrolorPanel7);
            this.jalrolorGroupBox2.Controls.Add(this.jalrolorButton3);
            this.jalrolorGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.jalrolorGroupBox2.Location = new System.Drawing.Point(3, 39);
            this.jalrolorGroupBox2.Name = "jalrolorGroupBox2";
            this.jalrolorGroupBox2.Size = new System.Drawing.Size(725, 217);
            this.jalrolorGroupBox2.TabIndex = 59;
            this.jalrolorGroupBox2.TabStop = false;
            this.jalrolorGroupBox2.Text = "KOPFTEXT";
            this.jalrolorGroupBox2.Translate = true;
            // 
            // jalrolorButton1
            // 
            this.jalrolorButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.jalrolorButton1.Location = new System.Drawing.Point(6, 19);
            this.jalrolorButton1.Name = "jalrolorButton1";
            this.jalrolorButton1.Size = new System.Drawing.Size(167, 23);
            this.jalrolorButton1.TabIndex = 55;
            this.jalrolorButton1.Text = "TEXTBAUSTEIN_LADEN";
            this.jalrolorButton1.UACAffected = true;
            this.jalrolorButton1.UseVisualStyleBackColor = true;
            this.jalrolorButton1.Click += new System.EventHandler(this.jalrolorButton1_Click);
            // 
            // jalrolorPanel7
            // 
            this.jalrolorPanel7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.jalrolorPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jalrolorPanel7.Controls.Add(this.rtbKopfJalrolor);
            this.jalrolorPanel7.Location = new System.Drawing.Point(6, 51);
            this.jalrolorPanel7.Name = "jalrolorPanel7";
            this.jalrolorPanel7.Size = new System.Drawing.Size(710, 160);
            this.jalrolorPanel7.TabIndex = 28;
            this.jalrolorPanel7.UACAffected = true;
            // 
            // rtbKopfJalrolor
            // 
            this.rtbKopfJalrolor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtbKopfJalrolor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbKopfJalrolor.DataBindings.Add(new System.Windows.Forms.Binding("Rtf", this.textSource, "Kopf", true));
            this.rtbKopfJalrolor.Location = new System.Drawing.Point(3, 3);
            this.rtbKopfJalrolor.Name = "rtbKopfJalrolor";
            this.rtbKopfJalrolor.Size = new System.Drawing.Size(702, 152);
            this.rtbKopfJalrolor.TabIndex = 2;
            this.rtbKopfJalrolor.Text = "";
            // 
            // textSource
            // 
            this.textSource.DataSource = typeof(pro.handwerk.net.database.BelegStandardBaustein);
            // 
            // jalrolorButton3
            // 
            this.jalrolorButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.jalrolorButton3.Location = new System.Drawing.Point(179, 19);
            this.jalrolorButton3.Name = "jalrolorButton3";
            this.jalrolorButton3.Size = new System.Drawing.Size(167, 23);
            this.jalrolorButton3.TabIndex = 57;
            this.jalrolorButton3.Text = "TEXTBAUSTEINE";
            this.jalrolorButton3.UACAffected = true;
            this.jalrolorButton3.UseVisualStyleBackColor = true;
            this.jalrolorButton3.Visible = false;
            this.jalrolorButton3.Click += new System.EventHandler(this.jalrolorButton3_Click);
            // 
            // jalrolorGroupBox1
            // 
            this.jalrolorGroupBox1.Controls.Add(this.jalrolorButton2);
            this.jalrolorGroupBox1.Controls.Add(this.jalrolorPanel2);
            this.jalrolorGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.jalrolorGroupBox1.Location = new System.Drawing.Point(3, 263);
            this.jalrolorGroupBox1.Name = "jalrolorGroupBox1";
            this.jalrolorGroupBox1.Size = new System.Drawing.Size(725, 217);
            this.jalrolorGroupBox1.TabIndex = 58;
            this.jalrolorGroupBox1.TabStop = false;
            this.jalrolorGroupBox1.Text = "FUSSTEXT";
            this.jalrolorGroupBox1.Translate = true;
            // 
            // jalrolorButton2
            // 
            this.jalrolorButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.jalrolorButton2.Location = new System.Drawing.Point(6, 19);
            this.jalrolorButton2.Name = "jalrolorButton2";
            this.jalrolorButton2.Size = new System.Drawing.Size(167, 23);
            this.jalrolorButton2.TabIndex = 56;
            this.jalrolorButton2.Text = "TEXTBAUSTEIN_LADEN";
            this.jalrolorButton2.UACAffected = true;
            this.jalrolorButton2.UseVisualStyleBackColor = true;
            this.jalrolorButton2.Click += new System.EventHandler(this.jalrolorButton2_Click);
            // 
            // jalrolorPanel2
            // 
            this.jalrolorPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.jalrolorPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jalrolorPanel2.Controls.Add(this.rtbFuss);
            this.jalrolorPanel2.Location = new System.Drawing.Point(6, 51);
            this.jalrolorPanel2.Name = "jalrolorPanel2";
            this.jalrolorPanel2.Size = new System.Drawing.Size(710, 160);
            this.jalrolorPanel2.TabIndex = 29;
            this.jalrolorPanel2.UACAffected = true;
            // 
            // rtbFuss
            // 
            this.rtbFuss.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtbFuss.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbFuss.DataBindings.Add(new System.Windows.Forms.Binding("Rtf", this.textSource, "Fuss", true));
            this.rtbFuss.Location = new System.Drawing.Point(3, 3);
            this.rtbFuss.Name = "rtbFuss";
            this.rtbFuss.Size = new System.Drawing.Size(702, 152);
            this.rtbFuss.TabIndex = 3;
            this.rtbFuss.Text = "";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(16, 486);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(421, 23);
            this.label1.TabIndex = 54;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Grafik.indicator_neutral;
            this.pictureBox1.Location = new System.Drawing.Point(436, 482);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 53;
            this.pictureBox1.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Location = new System.Drawing.Point(592, 486);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 23);
            this.btnSave.TabIndex = 52;
            this.btnSave.Text = "SPEICHERN";
            this.btnSave.UACAffected = true;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDiscard
            // 
            this.btnDiscard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscard.Location = new System.Drawing.Point(482, 486);
            this.btnDiscard.Name = "btnDiscard";
            this.btnDiscard.Size = new System.Drawing.Size(106, 23);
            this.btnDiscard.TabIndex = 51;
            this.btnDiscard.Text = "VERWERFEN";
            this.btnDiscard.UACAffected = true;
            this.btnDiscard.UseVisualStyleBackColor = true;
            this.btnDiscard.Click += new System.EventHandler(this.btnDiscard_Click);
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(207, 15);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(64, 13);
            this.transparentLabel1.TabIndex = 1;
            this.transparentLabel1.Text = "BELEGART";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // cmbBelegArt
            // 
            this.cmbBelegArt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBelegArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBelegArt.FormattingEnabled = true;
            this.cmbBelegArt.Location = new System.Drawing.Point(277, 12);
            this.cmbBelegArt.Name = "cmbBelegArt";
            this.cmbBelegArt.Size = new System.Drawing.Size(170, 21);
            this.cmbBelegArt.TabIndex = 0;
            this.cmbBelegArt.UACAffected = true;
            this.cmbBelegArt.SelectedIndexChanged += new System.EventHandler(this.cmbBelegArt_SelectedIndexChanged);
            // 
            // StandardBelegTexte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.jalrolorPanel1);
            this.MaximumSize = new System.Drawing.Size(744, 527);
            this.MinimumSize = new System.Drawing.Size(744, 527);
            this.Name = "StandardBelegTexte";
            this.Size = new System.Drawing.Size(744, 527);
            this.Load += new System.EventHandler(this.StandardBelegTexte_Load);
            this.jalrolorPanel1.ResumeLayout(false);
            this.jalrolorPanel1.PerformLayout();
            this.jalrolorGroupBox2.ResumeLayout(false);
            this.jalrolorPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textSource)).EndInit();
            this.jalrolorGroupBox1.ResumeLayout(false);
            this.jalrolorPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private SchoCombobox cmbBelegArt;
        private SchoPanel jalrolorPanel1;
        private transparentLabel transparentLabel1;
        private SchoPanel jalrolorPanel2;
        private SchoPanel jalrolorPanel7;
        private SchoButton btnSave;
        private SchoButton btnDiscard;
        private System.Windows.Forms.BindingSource textSource;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private SchoButton jalrolorButton1;
        private SchoButton jalrolorButton2;
        private SchoButton jalrolorButton3;
        private SchoGroupBox jalrolorGroupBox2;
        private SchoGroupBox jalrolorGroupBox1;
        private pro.handwerk.net.Controls.JalrolorRichText rtbKopfJalrolor;
        private pro.handwerk.net.Controls.JalrolorRichText rtbFuss;
        private transparentLabel lblZahlart;
        private SchoCombobox cmbZahlart;
    }
}
