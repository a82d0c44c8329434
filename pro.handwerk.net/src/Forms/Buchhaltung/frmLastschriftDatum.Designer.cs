using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Buchhaltung
{
    partial class frmLastschriftDatum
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
            btnOk = new Button();
            dateTimePicker1 = new DateTimePicker();
            schoPanel1.SuspendLayout();
            schoGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // schoPanel1
            // 
            schoPanel1.BackColor = System.Drawing.Color.AliceBlue;
            schoPanel1.Controls.Add(schoGroupBox1);
            schoPanel1.Dock = DockStyle.Fill;
            schoPanel1.Location = new System.Drawing.Point(0, 0);
            schoPanel1.Name = "schoPanel1";
            schoPanel1.Size = new System.Drawing.Size(308, 77);
            schoPanel1.TabIndex = 0;
            schoPanel1.UACAffected = true;
            // 
            // schoGroupBox1
            // 
            schoGroupBox1.Controls.Add(btnOk);
            schoGroupBox1.Controls.Add(dateTimePicker1);
            schoGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            schoGroupBox1.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            schoGroupBox1.Location = new System.Drawing.Point(12, 11);
            schoGroupBox1.Name = "schoGroupBox1";
            schoGroupBox1.Size = new System.Drawing.Size(285, 55);
            schoGroupBox1.TabIndex = 1;
            schoGroupBox1.TabStop = false;
            schoGroupBox1.Text = "ABBUCHUNGSDATUM_WAEHLEN";
            schoGroupBox1.Translate = true;
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(222, 19);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(49, 20);
            btnOk.TabIndex = 1;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new System.EventHandler(btnOk_Click);
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Format = DateTimePickerFormat.Short;
            dateTimePicker1.Location = new System.Drawing.Point(6, 19);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            dateTimePicker1.TabIndex = 0;
            dateTimePicker1.ValueChanged += new System.EventHandler(dateTimePicker1_ValueChanged);
            // 
            // frmLastschriftDatum
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(308, 77);
            Controls.Add(schoPanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLastschriftDatum";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmLastschriftDatum_FormClosing);
            Load += new System.EventHandler(frmLastschriftDatum_Load);
            schoPanel1.ResumeLayout(false);
            schoGroupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private SchoPanel schoPanel1;
        private DateTimePicker dateTimePicker1;
        private SchoGroupBox schoGroupBox1;
        private Button btnOk;
    }
}
