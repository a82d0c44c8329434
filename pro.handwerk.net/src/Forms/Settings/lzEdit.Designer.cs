using pro.handwerk.net.Controls;

namespace pro.handwerk.net.Forms.Settings
{
    partial class lzEdit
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
            this.jalrolorGroupBox1 = new SchoGroupBox();
            this.txtZusatzText = new SchoTextBox();
            this.btnCancel = new SchoButton();
            this.transparentLabel3 = new transparentLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSpeichern = new SchoButton();
            this.transparentLabel2 = new transparentLabel();
            this.txtFaktor = new SchoTextBox();
            this.WerkstoffbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.transparentLabel1 = new transparentLabel();
            this.txtWerkstoffNr = new SchoTextBox();
            this.transparentLabel7 = new transparentLabel();
            this.txtBeschreibung = new SchoTextBox();
            this.jalrolorPanel1.SuspendLayout();
            this.jalrolorGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WerkstoffbindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // jalrolorPanel1
            // 
            this.jalrolorPanel1.BackColor = System.Drawing.Color.White;
            this.jalrolorPanel1.Controls.Add(this.jalrolorGroupBox1);
            this.jalrolorPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jalrolorPanel1.Location = new System.Drawing.Point(0, 0);
            this.jalrolorPanel1.Name = "jalrolorPanel1";
            this.jalrolorPanel1.Size = new System.Drawing.Size(377, 263);
            this.jalrolorPanel1.TabIndex = 0;
            this.jalrolorPanel1.UACAffected = true;
            // 
            // jalrolorGroupBox1
            // 
            this.jalrolorGroupBox1.Controls.Add(this.txtZusatzText);
            this.jalrolorGroupBox1.Controls.Add(this.btnCancel);
            this.jalrolorGroupBox1.Controls.Add(this.transparentLabel3);
            this.jalrolorGroupBox1.Controls.Add(this.pictureBox1);
            this.jalrolorGroupBox1.Controls.Add(this.btnSpeichern);
            this.jalrolorGroupBox1.Controls.Add(this.transparentLabel2);
            this.jalrolorGroupBox1.Controls.Add(this.txtFaktor);
            this.jalrolorGroupBox1.Controls.Add(this.transparentLabel1);
            this.jalrolorGroupBox1.Controls.Add(this.txtWerkstoffNr);
            this.jalrolorGroupBox1.Controls.Add(this.transparentLabel7);
            this.jalrolorGroupBox1.Controls.Add(this.txtBeschreibung);
            this.jalrolorGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.jalrolorGroupBox1.Location = new System.Drawing.Point(14, 14);
            this.jalrolorGroupBox1.Name = "jalrolorGroupBox1";
            this.jalrolorGroupBox1.Size = new System.Drawing.Size(345, 246);
            this.jalrolorGroupBox1.TabIndex = 0;
            this.jalrolorGroupBox1.TabStop = false;
            this.jalrolorGroupBox1.Text = "WERKSTOFF_BEARBEITEN";
            this.jalrolorGroupBox1.Translate = true;
            // 
            // txtZusatzText
            // 
            this.txtZusatzText.Enabled = false;
            this.txtZusatzText.Location = new System.Drawing.Point(9, 97);
            this.txtZusatzText.Multiline = true;
            this.txtZusatzText.Name = "txtZusatzText";
            this.txtZusatzText.ReadOnly = true;
            this.txtZusatzText.Size = new System.Drawing.Size(330, 109);
            this.txtZusatzText.TabIndex = 51;
            this.txtZusatzText.UACAffected = true;
            this.txtZusatzText.TextChanged += new System.EventHandler(this.txtZusatzText_TextChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Location = new System.Drawing.Point(105, 215);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 23);
            this.btnCancel.TabIndex = 50;
            this.btnCancel.Text = "VERWERFEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.Location = new System.Drawing.Point(157, 74);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Size = new System.Drawing.Size(69, 13);
            this.transparentLabel3.TabIndex = 49;
            this.transparentLabel3.Text = "PREIS_KILO";
            this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Grafik.indicator_neutral;
            this.pictureBox1.Location = new System.Drawing.Point(299, 212);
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
            this.btnSpeichern.Location = new System.Drawing.Point(202, 215);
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
            this.transparentLabel2.Location = new System.Drawing.Point(6, 74);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(50, 13);
            this.transparentLabel2.TabIndex = 37;
            this.transparentLabel2.Text = "FAKTOR";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtFaktor
            // 
            this.txtFaktor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtFaktor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.WerkstoffbindingSource, "Faktor", true));
            this.txtFaktor.Location = new System.Drawing.Point(102, 71);
            this.txtFaktor.Name = "txtFaktor";
            this.txtFaktor.Size = new System.Drawing.Size(49, 20);
            this.txtFaktor.TabIndex = 36;
            this.txtFaktor.UACAffected = true;
            // 
            // WerkstoffbindingSource
            // 
            this.WerkstoffbindingSource.DataSource = typeof(pro.handwerk.net.database.Werkstoff);
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(6, 22);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(90, 13);
            this.transparentLabel1.TabIndex = 34;
            this.transparentLabel1.Text = "WERKSTOFFNR";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtWerkstoffNr
            // 
            this.txtWerkstoffNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtWerkstoffNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.WerkstoffbindingSource, "WerkstoffNr", true));
            this.txtWerkstoffNr.Location = new System.Drawing.Point(102, 19);
            this.txtWerkstoffNr.Name = "txtWerkstoffNr";
            this.txtWerkstoffNr.Size = new System.Drawing.Size(237, 20);
            this.txtWerkstoffNr.TabIndex = 32;
            this.txtWerkstoffNr.UACAffected = true;
            // 
            // transparentLabel7
            // 
            this.transparentLabel7.AutoSize = true;
            this.transparentLabel7.ClickThrough = false;
            this.transparentLabel7.Location = new System.Drawing.Point(4, 48);
            this.transparentLabel7.Name = "transparentLabel7";
            this.transparentLabel7.NoTranslate = false;
            this.transparentLabel7.OverWriteEnabled = false;
            this.transparentLabel7.Size = new System.Drawing.Size(92, 13);
            this.transparentLabel7.TabIndex = 35;
            this.transparentLabel7.Text = "BESCHREIBUNG";
            this.transparentLabel7.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtBeschreibung
            // 
            this.txtBeschreibung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBeschreibung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.WerkstoffbindingSource, "Beschreibung", true));
            this.txtBeschreibung.Location = new System.Drawing.Point(102, 45);
            this.txtBeschreibung.Name = "txtBeschreibung";
            this.txtBeschreibung.Size = new System.Drawing.Size(237, 20);
            this.txtBeschreibung.TabIndex = 33;
            this.txtBeschreibung.UACAffected = true;
            // 
            // lzEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.jalrolorPanel1);
            this.MaximumSize = new System.Drawing.Size(377, 263);
            this.MinimumSize = new System.Drawing.Size(377, 263);
            this.Name = "lzEdit";
            this.Size = new System.Drawing.Size(377, 263);
            this.Load += new System.EventHandler(this.lzEdit_Load);
            this.jalrolorPanel1.ResumeLayout(false);
            this.jalrolorGroupBox1.ResumeLayout(false);
            this.jalrolorGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WerkstoffbindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private SchoPanel jalrolorPanel1;
        private SchoGroupBox jalrolorGroupBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SchoButton btnSpeichern;
        private transparentLabel transparentLabel2;
        private SchoTextBox txtFaktor;
        private transparentLabel transparentLabel1;
        private SchoTextBox txtWerkstoffNr;
        private transparentLabel transparentLabel7;
        private SchoTextBox txtBeschreibung;
        private transparentLabel transparentLabel3;
        private SchoButton btnCancel;
        private System.Windows.Forms.BindingSource WerkstoffbindingSource;
        private SchoTextBox txtZusatzText;
    }
}
