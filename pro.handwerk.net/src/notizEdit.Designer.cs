namespace pro.handwerk.net
{
    partial class notizEdit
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
            this.transparentLabel1 = new transparentLabel();
            this.notizBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.schoPictureBox1 = new SchoPictureBox();
            this.schoButton1 = new SchoButton();
            this.schoButton2 = new SchoButton();
            this.panelDoubleBuffered1 = new PanelDoubleBuffered();
            this.panelDoubleBuffered2 = new PanelDoubleBuffered();
            this.txtNotiz = new SchoTextBox();
            this.lblNotiz = new transparentLabel();
            ((System.ComponentModel.ISupportInitialize)(this.notizBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).BeginInit();
            this.panelDoubleBuffered1.SuspendLayout();
            this.panelDoubleBuffered2.SuspendLayout();
            this.SuspendLayout();
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.notizBindingSource, "Datum", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "d"));
            this.transparentLabel1.Location = new System.Drawing.Point(441, 46);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(92, 13);
            this.transparentLabel1.TabIndex = 28;
            this.transparentLabel1.Text = "transparentLabel1";
            this.transparentLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // notizBindingSource
            // 
            this.notizBindingSource.DataSource = typeof(Notiz);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Grafik.indicator_neutral;
            this.pictureBox1.Location = new System.Drawing.Point(192, 227);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // schoPictureBox1
            // 
            this.schoPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoPictureBox1.Image = Grafik.symbNote;
            this.schoPictureBox1.Location = new System.Drawing.Point(15, 12);
            this.schoPictureBox1.Name = "schoPictureBox1";
            this.schoPictureBox1.Size = new System.Drawing.Size(100, 50);
            this.schoPictureBox1.TabIndex = 26;
            this.schoPictureBox1.TabStop = false;
            this.schoPictureBox1.UACAffected = true;
            // 
            // schoButton1
            // 
            this.schoButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.schoButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton1.Location = new System.Drawing.Point(389, 231);
            this.schoButton1.Name = "schoButton1";
            this.schoButton1.Size = new System.Drawing.Size(148, 23);
            this.schoButton1.TabIndex = 24;
            this.schoButton1.Text = "UEBERNEHMEN";
            this.schoButton1.UACAffected = true;
            this.schoButton1.UseVisualStyleBackColor = true;
            this.schoButton1.Click += new System.EventHandler(this.schoButton1_Click);
            // 
            // schoButton2
            // 
            this.schoButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.schoButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton2.Location = new System.Drawing.Point(238, 231);
            this.schoButton2.Name = "schoButton2";
            this.schoButton2.Size = new System.Drawing.Size(145, 23);
            this.schoButton2.TabIndex = 25;
            this.schoButton2.Text = "ZURUECKSETZEN";
            this.schoButton2.UACAffected = true;
            this.schoButton2.UseVisualStyleBackColor = true;
            this.schoButton2.Click += new System.EventHandler(this.schoButton2_Click);
            // 
            // panelDoubleBuffered1
            // 
            this.panelDoubleBuffered1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.panelDoubleBuffered1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelDoubleBuffered1.Controls.Add(this.panelDoubleBuffered2);
            this.panelDoubleBuffered1.Location = new System.Drawing.Point(15, 62);
            this.panelDoubleBuffered1.Name = "panelDoubleBuffered1";
            this.panelDoubleBuffered1.openWindow = null;
            this.panelDoubleBuffered1.OverWriteEnabled = true;
            this.panelDoubleBuffered1.Padding = new System.Windows.Forms.Padding(1);
            this.panelDoubleBuffered1.Size = new System.Drawing.Size(522, 159);
            this.panelDoubleBuffered1.TabIndex = 1;
            this.panelDoubleBuffered1.UACAffected = false;
            // 
            // panelDoubleBuffered2
            // 
            this.panelDoubleBuffered2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelDoubleBuffered2.Controls.Add(this.txtNotiz);
            this.panelDoubleBuffered2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDoubleBuffered2.Location = new System.Drawing.Point(1, 1);
            this.panelDoubleBuffered2.Name = "panelDoubleBuffered2";
            this.panelDoubleBuffered2.openWindow = null;
            this.panelDoubleBuffered2.OverWriteEnabled = false;
            this.panelDoubleBuffered2.Padding = new System.Windows.Forms.Padding(5);
            this.panelDoubleBuffered2.Size = new System.Drawing.Size(520, 157);
            this.panelDoubleBuffered2.TabIndex = 0;
            this.panelDoubleBuffered2.UACAffected = false;
            // 
            // txtNotiz
            // 
            this.txtNotiz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNotiz.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.notizBindingSource, "Notiztext", true));
            this.txtNotiz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotiz.Location = new System.Drawing.Point(5, 5);
            this.txtNotiz.Multiline = true;
            this.txtNotiz.Name = "txtNotiz";
            this.txtNotiz.Size = new System.Drawing.Size(510, 147);
            this.txtNotiz.TabIndex = 0;
            this.txtNotiz.UACAffected = true;
            // 
            // lblNotiz
            // 
            this.lblNotiz.AutoSize = true;
            this.lblNotiz.ClickThrough = false;
            this.lblNotiz.Location = new System.Drawing.Point(121, 46);
            this.lblNotiz.Name = "lblNotiz";
            this.lblNotiz.NoTranslate = false;
            this.lblNotiz.OverWriteEnabled = false;
            this.lblNotiz.Size = new System.Drawing.Size(40, 13);
            this.lblNotiz.TabIndex = 0;
            this.lblNotiz.Text = "NOTIZ";
            this.lblNotiz.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // notizEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.transparentLabel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.schoPictureBox1);
            this.Controls.Add(this.schoButton1);
            this.Controls.Add(this.schoButton2);
            this.Controls.Add(this.panelDoubleBuffered1);
            this.Controls.Add(this.lblNotiz);
            this.MaximumSize = new System.Drawing.Size(551, 600);
            this.MinimumSize = new System.Drawing.Size(551, 263);
            this.Name = "notizEdit";
            this.Size = new System.Drawing.Size(551, 263);
            this.Load += new System.EventHandler(this.notizEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.notizBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).EndInit();
            this.panelDoubleBuffered1.ResumeLayout(false);
            this.panelDoubleBuffered2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private transparentLabel lblNotiz;
        private PanelDoubleBuffered panelDoubleBuffered1;
        private SchoButton schoButton1;
        private SchoButton schoButton2;
        private SchoPictureBox schoPictureBox1;
        private SchoTextBox txtNotiz;
        private System.Windows.Forms.BindingSource notizBindingSource;
        private System.Windows.Forms.PictureBox pictureBox1;
        private PanelDoubleBuffered panelDoubleBuffered2;
        private transparentLabel transparentLabel1;
    }
}
