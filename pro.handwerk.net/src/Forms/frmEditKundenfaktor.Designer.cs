using System.Windows.Forms;

namespace pro.handwerk.net.Forms
{
    partial class frmEditKundenfaktor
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            schoPanel1 = new SchoPanel();
            schoGroupBox1 = new SchoGroupBox();
            btnOk = new Button();
            numFaktor = new NumericUpDown();
            schoPanel1.SuspendLayout();
            schoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numFaktor)).BeginInit();
            SuspendLayout();
            // 
            // schoPanel1
            // 
            schoPanel1.BackColor = System.Drawing.Color.AliceBlue;
            schoPanel1.Controls.Add(schoGroupBox1);
            schoPanel1.Dock = DockStyle.Fill;
            schoPanel1.Location = new System.Drawing.Point(0, 0);
            schoPanel1.Name = "schoPanel1";
            schoPanel1.Size = new System.Drawing.Size(238, 77);
            schoPanel1.TabIndex = 0;
            schoPanel1.UACAffected = true;
            // 
            // schoGroupBox1
            // 
            schoGroupBox1.Controls.Add(btnOk);
            schoGroupBox1.Controls.Add(numFaktor);
            schoGroupBox1.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            schoGroupBox1.Location = new System.Drawing.Point(12, 11);
            schoGroupBox1.Name = "schoGroupBox1";
            schoGroupBox1.Size = new System.Drawing.Size(215, 55);
            schoGroupBox1.TabIndex = 1;
            schoGroupBox1.TabStop = false;
            schoGroupBox1.Text = "FAKTOR";
            schoGroupBox1.Translate = true;
            // 
            // btnOk
            // 
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(152, 19);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(49, 20);
            btnOk.TabIndex = 1;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new System.EventHandler(btnOk_Click);
            // 
            // numFaktor
            // 
            numFaktor.DecimalPlaces = 2;
            numFaktor.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            numFaktor.Location = new System.Drawing.Point(6, 19);
            numFaktor.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            numFaktor.Name = "numFaktor";
            numFaktor.Size = new System.Drawing.Size(130, 20);
            numFaktor.TabIndex = 0;
            numFaktor.TextAlign = HorizontalAlignment.Right;
            // 
            // frmEditKundenfaktor
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(238, 77);
            Controls.Add(schoPanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditKundenfaktor";
            ShowIcon = false;
            StartPosition = FormStartPosition.Manual;
            FormClosing += new FormClosingEventHandler(frmEditKundenfaktor_FormClosing);
            Load += new System.EventHandler(frmEditKundenfaktor_Load);
            schoPanel1.ResumeLayout(false);
            schoGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(numFaktor)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private SchoPanel schoPanel1;
        private SchoGroupBox schoGroupBox1;
        private Button btnOk;
        private NumericUpDown numFaktor;
    }
}
