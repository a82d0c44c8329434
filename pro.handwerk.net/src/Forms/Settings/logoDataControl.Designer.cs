namespace pro.handwerk.net.Forms.Settings
{
    partial class logoDataControl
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.schoPanel3 = new SchoPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.schoButton6 = new SchoButton();
            this.schoButton3 = new SchoButton();
            this.schoButton4 = new SchoButton();
            this.transparentLabel2 = new transparentLabel();
            this.schoButton2 = new SchoButton();
            this.schoPanel4 = new SchoPanel();
            this.pbUnterschrift = new SchoPictureBox();
            this.schoPanel1 = new SchoPanel();
            this.schoButton5 = new SchoButton();
            this.transparentLabel1 = new transparentLabel();
            this.schoButton1 = new SchoButton();
            this.schoPanel2 = new SchoPanel();
            this.pbLogo = new SchoPictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanel1.SuspendLayout();
            this.schoPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.schoPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUnterschrift)).BeginInit();
            this.schoPanel1.SuspendLayout();
            this.schoPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.schoPanel3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.schoPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(650, 277);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // schoPanel3
            // 
            this.schoPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPanel3.Controls.Add(this.pictureBox1);
            this.schoPanel3.Controls.Add(this.schoButton6);
            this.schoPanel3.Controls.Add(this.schoButton3);
            this.schoPanel3.Controls.Add(this.schoButton4);
            this.schoPanel3.Controls.Add(this.transparentLabel2);
            this.schoPanel3.Controls.Add(this.schoButton2);
            this.schoPanel3.Controls.Add(this.schoPanel4);
            this.schoPanel3.Location = new System.Drawing.Point(328, 3);
            this.schoPanel3.Name = "schoPanel3";
            this.schoPanel3.Size = new System.Drawing.Size(319, 271);
            this.schoPanel3.TabIndex = 1;
            this.schoPanel3.UACAffected = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Grafik.indicator_neutral;
            this.pictureBox1.Location = new System.Drawing.Point(269, 240);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 70;
            this.pictureBox1.TabStop = false;
            // 
            // schoButton6
            // 
            this.schoButton6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton6.Location = new System.Drawing.Point(169, 11);
            this.schoButton6.Name = "schoButton6";
            this.schoButton6.Size = new System.Drawing.Size(140, 23);
            this.schoButton6.TabIndex = 69;
            this.schoButton6.Text = "LEEREN";
            this.schoButton6.UACAffected = true;
            this.schoButton6.UseVisualStyleBackColor = true;
            this.schoButton6.Click += new System.EventHandler(this.schoButton6_Click);
            // 
            // schoButton3
            // 
            this.schoButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton3.Location = new System.Drawing.Point(157, 245);
            this.schoButton3.Name = "schoButton3";
            this.schoButton3.Size = new System.Drawing.Size(106, 23);
            this.schoButton3.TabIndex = 68;
            this.schoButton3.Text = "SPEICHERN";
            this.schoButton3.UACAffected = true;
            this.schoButton3.UseVisualStyleBackColor = true;
            this.schoButton3.Click += new System.EventHandler(this.schoButton3_Click);
            // 
            // schoButton4
            // 
            this.schoButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton4.Location = new System.Drawing.Point(30, 245);
            this.schoButton4.Name = "schoButton4";
            this.schoButton4.Size = new System.Drawing.Size(122, 23);
            this.schoButton4.TabIndex = 67;
            this.schoButton4.Text = "VERWERFEN";
            this.schoButton4.UACAffected = true;
            this.schoButton4.UseVisualStyleBackColor = true;
            this.schoButton4.Click += new System.EventHandler(this.schoButton4_Click);
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(12, 16);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(91, 13);
            this.transparentLabel2.TabIndex = 3;
            this.transparentLabel2.Text = "UNTERSCHRIFT";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // schoButton2
            // 
            this.schoButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton2.Location = new System.Drawing.Point(8, 196);
            this.schoButton2.Name = "schoButton2";
            this.schoButton2.Size = new System.Drawing.Size(302, 23);
            this.schoButton2.TabIndex = 1;
            this.schoButton2.Text = "BILD_WAEHLEN";
            this.schoButton2.UACAffected = true;
            this.schoButton2.UseVisualStyleBackColor = true;
            this.schoButton2.Click += new System.EventHandler(this.schoButton2_Click);
            // 
            // schoPanel4
            // 
            this.schoPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPanel4.BackColor = System.Drawing.Color.Silver;
            this.schoPanel4.Controls.Add(this.pbUnterschrift);
            this.schoPanel4.Location = new System.Drawing.Point(8, 41);
            this.schoPanel4.Name = "schoPanel4";
            this.schoPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.schoPanel4.Size = new System.Drawing.Size(302, 153);
            this.schoPanel4.TabIndex = 0;
            this.schoPanel4.UACAffected = true;
            // 
            // pbUnterschrift
            // 
            this.pbUnterschrift.BackColor = System.Drawing.Color.White;
            this.pbUnterschrift.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbUnterschrift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbUnterschrift.Location = new System.Drawing.Point(1, 1);
            this.pbUnterschrift.Name = "pbUnterschrift";
            this.pbUnterschrift.Size = new System.Drawing.Size(300, 151);
            this.pbUnterschrift.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbUnterschrift.TabIndex = 0;
            this.pbUnterschrift.TabStop = false;
            this.pbUnterschrift.UACAffected = true;
            this.pbUnterschrift.Click += new System.EventHandler(this.pbUnterschrift_Click);
            // 
            // schoPanel1
            // 
            this.schoPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPanel1.Controls.Add(this.schoButton5);
            this.schoPanel1.Controls.Add(this.transparentLabel1);
            this.schoPanel1.Controls.Add(this.schoButton1);
            this.schoPanel1.Controls.Add(this.schoPanel2);
            this.schoPanel1.Location = new System.Drawing.Point(3, 3);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new System.Drawing.Size(319, 271);
            this.schoPanel1.TabIndex = 0;
            this.schoPanel1.UACAffected = true;
            // 
            // schoButton5
            // 
            this.schoButton5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton5.Location = new System.Drawing.Point(170, 13);
            this.schoButton5.Name = "schoButton5";
            this.schoButton5.Size = new System.Drawing.Size(140, 23);
            this.schoButton5.TabIndex = 3;
            this.schoButton5.Text = "LEEREN";
            this.schoButton5.UACAffected = true;
            this.schoButton5.UseVisualStyleBackColor = true;
            this.schoButton5.Click += new System.EventHandler(this.schoButton5_Click);
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(12, 16);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(78, 13);
            this.transparentLabel1.TabIndex = 2;
            this.transparentLabel1.Text = "FIRMENLOGO";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // schoButton1
            // 
            this.schoButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton1.Location = new System.Drawing.Point(8, 196);
            this.schoButton1.Name = "schoButton1";
            this.schoButton1.Size = new System.Drawing.Size(302, 23);
            this.schoButton1.TabIndex = 1;
            this.schoButton1.Text = "BILD_WAEHLEN";
            this.schoButton1.UACAffected = true;
            this.schoButton1.UseVisualStyleBackColor = true;
            this.schoButton1.Click += new System.EventHandler(this.schoButton1_Click);
            // 
            // schoPanel2
            // 
            this.schoPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPanel2.BackColor = System.Drawing.Color.Silver;
            this.schoPanel2.Controls.Add(this.pbLogo);
            this.schoPanel2.Location = new System.Drawing.Point(8, 41);
            this.schoPanel2.Name = "schoPanel2";
            this.schoPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.schoPanel2.Size = new System.Drawing.Size(302, 153);
            this.schoPanel2.TabIndex = 0;
            this.schoPanel2.UACAffected = true;
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.White;
            this.pbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLogo.Location = new System.Drawing.Point(1, 1);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(300, 151);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLogo.TabIndex = 0;
            this.pbLogo.TabStop = false;
            this.pbLogo.UACAffected = true;
            this.pbLogo.Click += new System.EventHandler(this.pbLogo_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // logoDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "logoDataControl";
            this.Size = new System.Drawing.Size(650, 277);
            this.Load += new System.EventHandler(this.logoDataControl_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.schoPanel3.ResumeLayout(false);
            this.schoPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.schoPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbUnterschrift)).EndInit();
            this.schoPanel1.ResumeLayout(false);
            this.schoPanel1.PerformLayout();
            this.schoPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SchoPanel schoPanel1;
        private SchoButton schoButton1;
        private SchoPanel schoPanel2;
        private SchoPictureBox pbLogo;
        private SchoPanel schoPanel3;
        private transparentLabel transparentLabel2;
        private SchoButton schoButton2;
        private SchoPanel schoPanel4;
        private SchoPictureBox pbUnterschrift;
        private transparentLabel transparentLabel1;
        private SchoButton schoButton3;
        private SchoButton schoButton4;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private SchoButton schoButton6;
        private SchoButton schoButton5;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
