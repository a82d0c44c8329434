namespace pro.handwerk.net.Forms.Buchhaltung
{
    partial class mahnStufenEdit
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
            this.schoPanel1 = new SchoPanel();
            this.btnPlatzhalter = new SchoButton();
            this.transparentLabel5 = new transparentLabel();
            this.numIntervall = new System.Windows.Forms.NumericUpDown();
            this.bindingMahnstufe = new System.Windows.Forms.BindingSource(this.components);
            this.transparentLabel4 = new transparentLabel();
            this.txtStandard = new SchoButton();
            this.btnLast = new SchoPictureBox();
            this.btnNext = new SchoPictureBox();
            this.btnPrevious = new SchoPictureBox();
            this.btnFirst = new SchoPictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnClose = new SchoButton();
            this.btnSave = new SchoButton();
            this.schoGroupBox2 = new SchoGroupBox();
            this.txtMahntext = new System.Windows.Forms.RichTextBox();
            this.txtUeberschrift = new SchoTextBox();
            this.txtBetrag = new SchoTextBox();
            this.numStufe = new System.Windows.Forms.NumericUpDown();
            this.transparentLabel3 = new transparentLabel();
            this.transparentLabel2 = new transparentLabel();
            this.transparentLabel1 = new transparentLabel();
            this.schoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIntervall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingMahnstufe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.schoGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStufe)).BeginInit();
            this.SuspendLayout();
            // 
            // schoPanel1
            // 
            this.schoPanel1.BackColor = System.Drawing.Color.White;
            this.schoPanel1.Controls.Add(this.btnPlatzhalter);
            this.schoPanel1.Controls.Add(this.transparentLabel5);
            this.schoPanel1.Controls.Add(this.numIntervall);
            this.schoPanel1.Controls.Add(this.transparentLabel4);
            this.schoPanel1.Controls.Add(this.txtStandard);
            this.schoPanel1.Controls.Add(this.btnLast);
            this.schoPanel1.Controls.Add(this.btnNext);
            this.schoPanel1.Controls.Add(this.btnPrevious);
            this.schoPanel1.Controls.Add(this.btnFirst);
            this.schoPanel1.Controls.Add(this.pictureBox1);
            this.schoPanel1.Controls.Add(this.btnClose);
            this.schoPanel1.Controls.Add(this.btnSave);
            this.schoPanel1.Controls.Add(this.schoGroupBox2);
            this.schoPanel1.Controls.Add(this.txtUeberschrift);
            this.schoPanel1.Controls.Add(this.txtBetrag);
            this.schoPanel1.Controls.Add(this.numStufe);
            this.schoPanel1.Controls.Add(this.transparentLabel3);
            this.schoPanel1.Controls.Add(this.transparentLabel2);
            this.schoPanel1.Controls.Add(this.transparentLabel1);
            this.schoPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoPanel1.Location = new System.Drawing.Point(0, 0);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new System.Drawing.Size(699, 411);
            this.schoPanel1.TabIndex = 0;
            this.schoPanel1.UACAffected = true;
            // 
            // btnPlatzhalter
            // 
            this.btnPlatzhalter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPlatzhalter.Location = new System.Drawing.Point(23, 365);
            this.btnPlatzhalter.Name = "btnPlatzhalter";
            this.btnPlatzhalter.Size = new System.Drawing.Size(152, 33);
            this.btnPlatzhalter.TabIndex = 91;
            this.btnPlatzhalter.Text = "PLATZHALTER";
            this.btnPlatzhalter.UACAffected = true;
            this.btnPlatzhalter.UseVisualStyleBackColor = true;
            this.btnPlatzhalter.Click += new System.EventHandler(this.btnPlatzhalter_Click);
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.ClickThrough = false;
            this.transparentLabel5.Location = new System.Drawing.Point(161, 39);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.NoTranslate = false;
            this.transparentLabel5.OverWriteEnabled = false;
            this.transparentLabel5.Size = new System.Drawing.Size(36, 13);
            this.transparentLabel5.TabIndex = 90;
            this.transparentLabel5.Text = "TAGE";
            this.transparentLabel5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // numIntervall
            // 
            this.numIntervall.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingMahnstufe, "Intervall", true));
            this.numIntervall.Location = new System.Drawing.Point(121, 37);
            this.numIntervall.Name = "numIntervall";
            this.numIntervall.Size = new System.Drawing.Size(36, 20);
            this.numIntervall.TabIndex = 89;
            // 
            // bindingMahnstufe
            // 
            this.bindingMahnstufe.DataSource = typeof(pro.handwerk.net.database.mahnStufe);
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.ClickThrough = false;
            this.transparentLabel4.Location = new System.Drawing.Point(14, 39);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.NoTranslate = false;
            this.transparentLabel4.OverWriteEnabled = false;
            this.transparentLabel4.Size = new System.Drawing.Size(66, 13);
            this.transparentLabel4.TabIndex = 88;
            this.transparentLabel4.Text = "INTERVALL";
            this.transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtStandard
            // 
            this.txtStandard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtStandard.Location = new System.Drawing.Point(190, 365);
            this.txtStandard.Name = "txtStandard";
            this.txtStandard.Size = new System.Drawing.Size(152, 33);
            this.txtStandard.TabIndex = 87;
            this.txtStandard.Text = "STANDARD_HERSTELLEN";
            this.txtStandard.UACAffected = true;
            this.txtStandard.UseVisualStyleBackColor = true;
            this.txtStandard.Click += new System.EventHandler(this.txtStandard_Click);
            // 
            // btnLast
            // 
            this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLast.BackgroundImage = Grafik.last;
            this.btnLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLast.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLast.Location = new System.Drawing.Point(636, 12);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(40, 40);
            this.btnLast.TabIndex = 86;
            this.btnLast.TabStop = false;
            this.btnLast.UACAffected = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.BackgroundImage = Grafik.next;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNext.Location = new System.Drawing.Point(596, 12);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(40, 40);
            this.btnNext.TabIndex = 85;
            this.btnNext.TabStop = false;
            this.btnNext.UACAffected = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevious.BackgroundImage = Grafik.before;
            this.btnPrevious.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrevious.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrevious.Location = new System.Drawing.Point(550, 12);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(40, 40);
            this.btnPrevious.TabIndex = 84;
            this.btnPrevious.TabStop = false;
            this.btnPrevious.UACAffected = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFirst.BackgroundImage = Grafik.first;
            this.btnFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFirst.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFirst.Location = new System.Drawing.Point(510, 12);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(40, 40);
            this.btnFirst.TabIndex = 83;
            this.btnFirst.TabStop = false;
            this.btnFirst.UACAffected = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Grafik.indicator_neutral;
            this.pictureBox1.Location = new System.Drawing.Point(401, 370);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 82;
            this.pictureBox1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.Location = new System.Drawing.Point(566, 365);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 33);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "ABBRECHEN";
            this.btnClose.UACAffected = true;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Location = new System.Drawing.Point(447, 365);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 33);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "SPEICHERN";
            this.btnSave.UACAffected = true;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // schoGroupBox2
            // 
            this.schoGroupBox2.Controls.Add(this.txtMahntext);
            this.schoGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox2.Location = new System.Drawing.Point(17, 119);
            this.schoGroupBox2.Name = "schoGroupBox2";
            this.schoGroupBox2.Size = new System.Drawing.Size(665, 240);
            this.schoGroupBox2.TabIndex = 15;
            this.schoGroupBox2.TabStop = false;
            this.schoGroupBox2.Text = "MAHNTEXT";
            this.schoGroupBox2.Translate = true;
            // 
            // txtMahntext
            // 
            this.txtMahntext.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingMahnstufe, "Text", true));
            this.txtMahntext.Location = new System.Drawing.Point(6, 15);
            this.txtMahntext.Name = "txtMahntext";
            this.txtMahntext.Size = new System.Drawing.Size(653, 219);
            this.txtMahntext.TabIndex = 18;
            this.txtMahntext.Text = "";
            // 
            // txtUeberschrift
            // 
            this.txtUeberschrift.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingMahnstufe, "Titel", true));
            this.txtUeberschrift.Location = new System.Drawing.Point(121, 88);
            this.txtUeberschrift.Name = "txtUeberschrift";
            this.txtUeberschrift.Size = new System.Drawing.Size(272, 20);
            this.txtUeberschrift.TabIndex = 14;
            this.txtUeberschrift.UACAffected = true;
            // 
            // txtBetrag
            // 
            this.txtBetrag.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingMahnstufe, "Betrag", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtBetrag.Location = new System.Drawing.Point(121, 62);
            this.txtBetrag.Name = "txtBetrag";
            this.txtBetrag.Size = new System.Drawing.Size(64, 20);
            this.txtBetrag.TabIndex = 13;
            this.txtBetrag.UACAffected = true;
            // 
            // numStufe
            // 
            this.numStufe.Location = new System.Drawing.Point(121, 12);
            this.numStufe.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numStufe.Name = "numStufe";
            this.numStufe.Size = new System.Drawing.Size(36, 20);
            this.numStufe.TabIndex = 12;
            this.numStufe.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numStufe.ValueChanged += new System.EventHandler(this.numStufe_ValueChanged);
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.Location = new System.Drawing.Point(14, 91);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Size = new System.Drawing.Size(90, 13);
            this.transparentLabel3.TabIndex = 11;
            this.transparentLabel3.Text = "UEBERSCHRIFT";
            this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(14, 65);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(83, 13);
            this.transparentLabel2.TabIndex = 10;
            this.transparentLabel2.Text = "MAHNBETRAG";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(14, 14);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(74, 13);
            this.transparentLabel1.TabIndex = 9;
            this.transparentLabel1.Text = "MAHNSTUFE";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // mahnStufenEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.schoPanel1);
            this.MaximumSize = new System.Drawing.Size(699, 411);
            this.MinimumSize = new System.Drawing.Size(699, 411);
            this.Name = "mahnStufenEdit";
            this.Size = new System.Drawing.Size(699, 411);
            this.Load += new System.EventHandler(this.mahnBetraege_Load);
            this.schoPanel1.ResumeLayout(false);
            this.schoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIntervall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingMahnstufe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.schoGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numStufe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SchoPanel schoPanel1;
        private SchoButton btnClose;
        private SchoButton btnSave;
        private SchoGroupBox schoGroupBox2;
        private SchoTextBox txtUeberschrift;
        private SchoTextBox txtBetrag;
        private System.Windows.Forms.NumericUpDown numStufe;
        private transparentLabel transparentLabel3;
        private transparentLabel transparentLabel2;
        private transparentLabel transparentLabel1;
        private System.Windows.Forms.RichTextBox txtMahntext;
        private System.Windows.Forms.BindingSource bindingMahnstufe;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SchoPictureBox btnLast;
        private SchoPictureBox btnNext;
        private SchoPictureBox btnPrevious;
        private SchoPictureBox btnFirst;
        private SchoButton txtStandard;
        private System.Windows.Forms.NumericUpDown numIntervall;
        private transparentLabel transparentLabel4;
        private transparentLabel transparentLabel5;
        private SchoButton btnPlatzhalter;
    }
}
