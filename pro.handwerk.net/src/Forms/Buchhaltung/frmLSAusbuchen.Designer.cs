using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Buchhaltung
{
    partial class frmLSAusbuchen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            schoPanel1 = new SchoPanel();
            schoGroupBox1 = new SchoGroupBox();
            btnOK = new SchoPictureBox();
            btnAbort = new SchoPictureBox();
            transparentLabel4 = new transparentLabel();
            txtKennzeichen = new SchoTextBox();
            dtpDatum = new DateTimePicker();
            transparentLabel2 = new transparentLabel();
            schoPanel1.SuspendLayout();
            schoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnOK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnAbort).BeginInit();
            SuspendLayout();
            // 
            // schoPanel1
            // 
            schoPanel1.Controls.Add(schoGroupBox1);
            schoPanel1.Dock = DockStyle.Fill;
            schoPanel1.Location = new System.Drawing.Point(0, 0);
            schoPanel1.Name = "schoPanel1";
            schoPanel1.Size = new System.Drawing.Size(258, 137);
            schoPanel1.TabIndex = 0;
            schoPanel1.UACAffected = true;
            // 
            // schoGroupBox1
            // 
            schoGroupBox1.Controls.Add(btnOK);
            schoGroupBox1.Controls.Add(btnAbort);
            schoGroupBox1.Controls.Add(transparentLabel4);
            schoGroupBox1.Controls.Add(txtKennzeichen);
            schoGroupBox1.Controls.Add(dtpDatum);
            schoGroupBox1.Controls.Add(transparentLabel2);
            schoGroupBox1.Dock = DockStyle.Bottom;
            schoGroupBox1.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            schoGroupBox1.Location = new System.Drawing.Point(0, 12);
            schoGroupBox1.Name = "schoGroupBox1";
            schoGroupBox1.Size = new System.Drawing.Size(258, 125);
            schoGroupBox1.TabIndex = 8;
            schoGroupBox1.TabStop = false;
            schoGroupBox1.Text = "AUFTRAG_AUSBUCHEN";
            schoGroupBox1.Translate = true;
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.BackgroundImage = Grafik.search;
            btnOK.BackgroundImageLayout = ImageLayout.Stretch;
            btnOK.Cursor = Cursors.Hand;
            btnOK.DialogResult = DialogResult.None;
            btnOK.Image = Grafik.check;
            btnOK.Location = new System.Drawing.Point(160, 78);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(40, 40);
            btnOK.TabIndex = 87;
            btnOK.TabStop = false;
            btnOK.UACAffected = true;
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // btnAbort
            // 
            btnAbort.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAbort.BackgroundImage = Grafik.search;
            btnAbort.BackgroundImageLayout = ImageLayout.Stretch;
            btnAbort.Cursor = Cursors.Hand;
            btnAbort.DialogResult = DialogResult.None;
            btnAbort.Image = Grafik.delete;
            btnAbort.Location = new System.Drawing.Point(206, 78);
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new System.Drawing.Size(40, 40);
            btnAbort.TabIndex = 86;
            btnAbort.TabStop = false;
            btnAbort.UACAffected = true;
            btnAbort.Click += new System.EventHandler(btnAbort_Click);
            // 
            // transparentLabel4
            // 
            transparentLabel4.AutoSize = true;
            transparentLabel4.ClickThrough = false;
            transparentLabel4.Location = new System.Drawing.Point(3, 52);
            transparentLabel4.Name = "transparentLabel4";
            transparentLabel4.NoTranslate = false;
            transparentLabel4.OverWriteEnabled = false;
            transparentLabel4.Size = new System.Drawing.Size(84, 13);
            transparentLabel4.TabIndex = 10;
            transparentLabel4.Text = "KENNZEICHEN";
            transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtKennzeichen
            // 
            txtKennzeichen.Location = new System.Drawing.Point(115, 52);
            txtKennzeichen.Name = "txtKennzeichen";
            txtKennzeichen.Size = new System.Drawing.Size(131, 20);
            txtKennzeichen.TabIndex = 9;
            txtKennzeichen.UACAffected = true;
            // 
            // dtpDatum
            // 
            dtpDatum.Format = DateTimePickerFormat.Short;
            dtpDatum.Location = new System.Drawing.Point(116, 26);
            dtpDatum.Name = "dtpDatum";
            dtpDatum.Size = new System.Drawing.Size(130, 20);
            dtpDatum.TabIndex = 8;
            // 
            // transparentLabel2
            // 
            transparentLabel2.AutoSize = true;
            transparentLabel2.ClickThrough = false;
            transparentLabel2.Location = new System.Drawing.Point(3, 29);
            transparentLabel2.Name = "transparentLabel2";
            transparentLabel2.NoTranslate = false;
            transparentLabel2.OverWriteEnabled = false;
            transparentLabel2.Size = new System.Drawing.Size(102, 13);
            transparentLabel2.TabIndex = 5;
            transparentLabel2.Text = "EINGANGSDATUM";
            transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // frmLSAusbuchen
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(258, 137);
            Controls.Add(schoPanel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmLSAusbuchen";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmLSAusbuchen";
            schoPanel1.ResumeLayout(false);
            schoGroupBox1.ResumeLayout(false);
            schoGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnOK).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnAbort).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private SchoPanel schoPanel1;
        private SchoGroupBox schoGroupBox1;
        private transparentLabel transparentLabel2;
        private transparentLabel transparentLabel4;
        private SchoTextBox txtKennzeichen;
        private System.Windows.Forms.DateTimePicker dtpDatum;
        private SchoPictureBox btnOK;
        private SchoPictureBox btnAbort;
    }
}
