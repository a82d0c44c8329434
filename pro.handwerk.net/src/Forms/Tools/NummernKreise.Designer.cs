using pro.handwerk.net.Forms;
using pro.handwerk.net.Properties;

namespace pro.handwerk.net.Forms.Tools
{
    partial class NummernKreise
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
            this.transparentLabel9 = new transparentLabel();
            this.lblVorschau = new System.Windows.Forms.Label();
            this.cmbJahr = new SchoCombobox();
            this.transparentLabel8 = new transparentLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txtErhoehen = new SchoTextBox();
            this.kreisSource = new System.Windows.Forms.BindingSource(this.components);
            this.transparentLabel7 = new transparentLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAnhang = new SchoTextBox();
            this.transparentLabel6 = new transparentLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSave = new SchoButton();
            this.btnDiscard = new SchoButton();
            this.txtAktuell = new SchoTextBox();
            this.transparentLabel5 = new transparentLabel();
            this.txtBis = new SchoTextBox();
            this.transparentLabel4 = new transparentLabel();
            this.txtVon = new SchoTextBox();
            this.transparentLabel3 = new transparentLabel();
            this.txtVorzeichen = new SchoTextBox();
            this.transparentLabel2 = new transparentLabel();
            this.cmbBelegArt = new SchoCombobox();
            this.transparentLabel1 = new transparentLabel();
            this.schoPanel2 = new SchoPanel();
            this.txtInfo = new SchoTextBox();
            this.schoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kreisSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.schoPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // schoPanel1
            // 
            this.schoPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schoPanel1.Controls.Add(this.transparentLabel9);
            this.schoPanel1.Controls.Add(this.lblVorschau);
            this.schoPanel1.Controls.Add(this.cmbJahr);
            this.schoPanel1.Controls.Add(this.transparentLabel8);
            this.schoPanel1.Controls.Add(this.pictureBox2);
            this.schoPanel1.Controls.Add(this.txtErhoehen);
            this.schoPanel1.Controls.Add(this.transparentLabel7);
            this.schoPanel1.Controls.Add(this.label1);
            this.schoPanel1.Controls.Add(this.txtAnhang);
            this.schoPanel1.Controls.Add(this.transparentLabel6);
            this.schoPanel1.Controls.Add(this.pictureBox1);
            this.schoPanel1.Controls.Add(this.btnSave);
            this.schoPanel1.Controls.Add(this.btnDiscard);
            this.schoPanel1.Controls.Add(this.txtAktuell);
            this.schoPanel1.Controls.Add(this.transparentLabel5);
            this.schoPanel1.Controls.Add(this.txtBis);
            this.schoPanel1.Controls.Add(this.transparentLabel4);
            this.schoPanel1.Controls.Add(this.txtVon);
            this.schoPanel1.Controls.Add(this.transparentLabel3);
            this.schoPanel1.Controls.Add(this.txtVorzeichen);
            this.schoPanel1.Controls.Add(this.transparentLabel2);
            this.schoPanel1.Controls.Add(this.cmbBelegArt);
            this.schoPanel1.Controls.Add(this.transparentLabel1);
            this.schoPanel1.Controls.Add(this.schoPanel2);
            this.schoPanel1.Location = new System.Drawing.Point(3, 3);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new System.Drawing.Size(541, 320);
            this.schoPanel1.TabIndex = 0;
            this.schoPanel1.UACAffected = true;
            // 
            // transparentLabel9
            // 
            this.transparentLabel9.AutoSize = true;
            this.transparentLabel9.ClickThrough = false;
            this.transparentLabel9.Location = new System.Drawing.Point(21, 237);
            this.transparentLabel9.Name = "transparentLabel9";
            this.transparentLabel9.NoTranslate = false;
            this.transparentLabel9.OverWriteEnabled = false;
            this.transparentLabel9.Size = new System.Drawing.Size(54, 13);
            this.transparentLabel9.TabIndex = 67;
            this.transparentLabel9.Text = "BEISPIEL";
            this.transparentLabel9.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // lblVorschau
            // 
            this.lblVorschau.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVorschau.Location = new System.Drawing.Point(255, 231);
            this.lblVorschau.Name = "lblVorschau";
            this.lblVorschau.Size = new System.Drawing.Size(270, 23);
            this.lblVorschau.TabIndex = 66;
            this.lblVorschau.Text = "Vorschau";
            this.lblVorschau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbJahr
            // 
            this.cmbJahr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbJahr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJahr.FormattingEnabled = true;
            this.cmbJahr.Location = new System.Drawing.Point(255, 24);
            this.cmbJahr.Name = "cmbJahr";
            this.cmbJahr.Size = new System.Drawing.Size(270, 21);
            this.cmbJahr.TabIndex = 1;
            this.cmbJahr.UACAffected = true;
            // 
            // transparentLabel8
            // 
            this.transparentLabel8.AutoSize = true;
            this.transparentLabel8.ClickThrough = false;
            this.transparentLabel8.Location = new System.Drawing.Point(21, 27);
            this.transparentLabel8.Name = "transparentLabel8";
            this.transparentLabel8.NoTranslate = false;
            this.transparentLabel8.OverWriteEnabled = false;
            this.transparentLabel8.Size = new System.Drawing.Size(27, 13);
            this.transparentLabel8.TabIndex = 64;
            this.transparentLabel8.Text = "Jahr";
            this.transparentLabel8.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Image = Grafik.cancelBox;
            this.pictureBox2.Location = new System.Drawing.Point(24, 282);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 28);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 63;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            // 
            // txtErhoehen
            // 
            this.txtErhoehen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtErhoehen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kreisSource, "Erhoehung", true));
            this.txtErhoehen.Location = new System.Drawing.Point(255, 207);
            this.txtErhoehen.Name = "txtErhoehen";
            this.txtErhoehen.Size = new System.Drawing.Size(270, 20);
            this.txtErhoehen.TabIndex = 8;
            this.txtErhoehen.UACAffected = true;
            this.txtErhoehen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UpdateVorschau);
            // 
            // kreisSource
            // 
            this.kreisSource.DataSource = typeof(global::pro.handwerk.net.database.NrKreise);
            // 
            // transparentLabel7
            // 
            this.transparentLabel7.AutoSize = true;
            this.transparentLabel7.ClickThrough = false;
            this.transparentLabel7.Location = new System.Drawing.Point(21, 210);
            this.transparentLabel7.Name = "transparentLabel7";
            this.transparentLabel7.NoTranslate = false;
            this.transparentLabel7.OverWriteEnabled = false;
            this.transparentLabel7.Size = new System.Drawing.Size(68, 13);
            this.transparentLabel7.TabIndex = 61;
            this.transparentLabel7.Text = "ERHOEHEN";
            this.transparentLabel7.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(24, 258);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(501, 23);
            this.label1.TabIndex = 60;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // txtAnhang
            // 
            this.txtAnhang.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtAnhang.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kreisSource, "Anhang", true));
            this.txtAnhang.Location = new System.Drawing.Point(255, 103);
            this.txtAnhang.Name = "txtAnhang";
            this.txtAnhang.Size = new System.Drawing.Size(270, 20);
            this.txtAnhang.TabIndex = 4;
            this.txtAnhang.UACAffected = true;
            this.txtAnhang.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UpdateVorschau);
            // 
            // transparentLabel6
            // 
            this.transparentLabel6.AutoSize = true;
            this.transparentLabel6.ClickThrough = false;
            this.transparentLabel6.Location = new System.Drawing.Point(21, 106);
            this.transparentLabel6.Name = "transparentLabel6";
            this.transparentLabel6.NoTranslate = false;
            this.transparentLabel6.OverWriteEnabled = false;
            this.transparentLabel6.Size = new System.Drawing.Size(44, 13);
            this.transparentLabel6.TabIndex = 58;
            this.transparentLabel6.Text = "Anhang";
            this.transparentLabel6.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.Image = Grafik.indicator_neutral;
            this.pictureBox1.Location = new System.Drawing.Point(255, 282);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 56;
            this.pictureBox1.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Location = new System.Drawing.Point(411, 285);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "SPEICHERN";
            this.btnSave.UACAffected = true;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDiscard
            // 
            this.btnDiscard.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDiscard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscard.Location = new System.Drawing.Point(301, 285);
            this.btnDiscard.Name = "btnDiscard";
            this.btnDiscard.Size = new System.Drawing.Size(106, 23);
            this.btnDiscard.TabIndex = 9;
            this.btnDiscard.Text = "VERWERFEN";
            this.btnDiscard.UACAffected = true;
            this.btnDiscard.UseVisualStyleBackColor = true;
            this.btnDiscard.Click += new System.EventHandler(this.btnDiscard_Click);
            // 
            // txtAktuell
            // 
            this.txtAktuell.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtAktuell.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kreisSource, "Akt", true));
            this.txtAktuell.Location = new System.Drawing.Point(255, 181);
            this.txtAktuell.Name = "txtAktuell";
            this.txtAktuell.Size = new System.Drawing.Size(270, 20);
            this.txtAktuell.TabIndex = 7;
            this.txtAktuell.UACAffected = true;
            this.txtAktuell.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UpdateVorschau);
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.ClickThrough = false;
            this.transparentLabel5.Location = new System.Drawing.Point(21, 184);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.NoTranslate = false;
            this.transparentLabel5.OverWriteEnabled = false;
            this.transparentLabel5.Size = new System.Drawing.Size(39, 13);
            this.transparentLabel5.TabIndex = 8;
            this.transparentLabel5.Text = "Aktuell";
            this.transparentLabel5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtBis
            // 
            this.txtBis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtBis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kreisSource, "Bis", true));
            this.txtBis.Location = new System.Drawing.Point(255, 155);
            this.txtBis.Name = "txtBis";
            this.txtBis.Size = new System.Drawing.Size(270, 20);
            this.txtBis.TabIndex = 6;
            this.txtBis.UACAffected = true;
            this.txtBis.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UpdateVorschau);
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.ClickThrough = false;
            this.transparentLabel4.Location = new System.Drawing.Point(21, 158);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.NoTranslate = false;
            this.transparentLabel4.OverWriteEnabled = false;
            this.transparentLabel4.Size = new System.Drawing.Size(21, 13);
            this.transparentLabel4.TabIndex = 6;
            this.transparentLabel4.Text = "Bis";
            this.transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtVon
            // 
            this.txtVon.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtVon.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kreisSource, "Von", true));
            this.txtVon.Location = new System.Drawing.Point(255, 129);
            this.txtVon.Name = "txtVon";
            this.txtVon.Size = new System.Drawing.Size(270, 20);
            this.txtVon.TabIndex = 5;
            this.txtVon.UACAffected = true;
            this.txtVon.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UpdateVorschau);
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.Location = new System.Drawing.Point(21, 132);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Size = new System.Drawing.Size(26, 13);
            this.transparentLabel3.TabIndex = 4;
            this.transparentLabel3.Text = "Von";
            this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtVorzeichen
            // 
            this.txtVorzeichen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtVorzeichen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kreisSource, "VorZeichen", true));
            this.txtVorzeichen.Location = new System.Drawing.Point(255, 77);
            this.txtVorzeichen.Name = "txtVorzeichen";
            this.txtVorzeichen.Size = new System.Drawing.Size(270, 20);
            this.txtVorzeichen.TabIndex = 3;
            this.txtVorzeichen.UACAffected = true;
            this.txtVorzeichen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UpdateVorschau);
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(21, 80);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(60, 13);
            this.transparentLabel2.TabIndex = 2;
            this.transparentLabel2.Text = "Vorzeichen";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // cmbBelegArt
            // 
            this.cmbBelegArt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbBelegArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBelegArt.FormattingEnabled = true;
            this.cmbBelegArt.ItemHeight = 13;
            this.cmbBelegArt.Location = new System.Drawing.Point(255, 51);
            this.cmbBelegArt.Name = "cmbBelegArt";
            this.cmbBelegArt.Size = new System.Drawing.Size(270, 21);
            this.cmbBelegArt.TabIndex = 2;
            this.cmbBelegArt.UACAffected = true;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(21, 54);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(74, 13);
            this.transparentLabel1.TabIndex = 0;
            this.transparentLabel1.Text = "Nummernkreis";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // schoPanel2
            // 
            this.schoPanel2.BackColor = System.Drawing.Color.White;
            this.schoPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.schoPanel2.Controls.Add(this.txtInfo);
            this.schoPanel2.Location = new System.Drawing.Point(24, 25);
            this.schoPanel2.Name = "schoPanel2";
            this.schoPanel2.Size = new System.Drawing.Size(189, 176);
            this.schoPanel2.TabIndex = 57;
            this.schoPanel2.UACAffected = true;
            this.schoPanel2.Visible = false;
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfo.Location = new System.Drawing.Point(5, 5);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(177, 164);
            this.txtInfo.TabIndex = 0;
            this.txtInfo.UACAffected = true;
            // 
            // NummernKreise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.schoPanel1);
            this.MaximumSize = new System.Drawing.Size(547, 326);
            this.MinimumSize = new System.Drawing.Size(547, 326);
            this.Name = "NummernKreise";
            this.Size = new System.Drawing.Size(547, 326);
            this.Load += new System.EventHandler(this.NummernKreise_Load);
            this.schoPanel1.ResumeLayout(false);
            this.schoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kreisSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.schoPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private SchoPanel schoPanel1;
        private SchoTextBox txtAktuell;
        private transparentLabel transparentLabel5;
        private SchoTextBox txtBis;
        private transparentLabel transparentLabel4;
        private SchoTextBox txtVon;
        private transparentLabel transparentLabel3;
        private SchoTextBox txtVorzeichen;
        private transparentLabel transparentLabel2;
        private SchoCombobox cmbBelegArt;
        private transparentLabel transparentLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SchoButton btnSave;
        private SchoButton btnDiscard;
        private SchoPanel schoPanel2;
        private SchoTextBox txtAnhang;
        private transparentLabel transparentLabel6;
        private SchoTextBox txtInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource kreisSource;
        private SchoTextBox txtErhoehen;
        private transparentLabel transparentLabel7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private SchoCombobox cmbJahr;
        private transparentLabel transparentLabel8;
        private System.Windows.Forms.Label lblVorschau;
        private transparentLabel transparentLabel9;
    }
}
