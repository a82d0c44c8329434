using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Buchhaltung
{
    partial class frmMultiMahnung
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
            radioButton1 = new System.Windows.Forms.RadioButton();
            radioButton2 = new System.Windows.Forms.RadioButton();
            groupBox1 = new System.Windows.Forms.GroupBox();
            radioButton3 = new System.Windows.Forms.RadioButton();
            radioButton4 = new System.Windows.Forms.RadioButton();
            radioButton5 = new System.Windows.Forms.RadioButton();
            radioButton6 = new System.Windows.Forms.RadioButton();
            label1 = new System.Windows.Forms.Label();
            dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            label2 = new System.Windows.Forms.Label();
            btnStart = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            btnStorno = new System.Windows.Forms.Button();
            btnDrucken = new System.Windows.Forms.Button();
            btnMahntexte = new System.Windows.Forms.Button();
            schoPanel1.SuspendLayout();
            schoGroupBox1.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // schoPanel1
            // 
            schoPanel1.BackColor = System.Drawing.Color.White;
            schoPanel1.Controls.Add(btnMahntexte);
            schoPanel1.Controls.Add(btnDrucken);
            schoPanel1.Controls.Add(btnStorno);
            schoPanel1.Controls.Add(btnCancel);
            schoPanel1.Controls.Add(btnStart);
            schoPanel1.Controls.Add(groupBox1);
            schoPanel1.Controls.Add(schoGroupBox1);
            schoPanel1.Dock = DockStyle.Fill;
            schoPanel1.Location = new System.Drawing.Point(0, 0);
            schoPanel1.Name = "schoPanel1";
            schoPanel1.Size = new System.Drawing.Size(435, 263);
            schoPanel1.TabIndex = 0;
            schoPanel1.UACAffected = true;
            // 
            // schoGroupBox1
            // 
            schoGroupBox1.Controls.Add(dateTimePicker2);
            schoGroupBox1.Controls.Add(label2);
            schoGroupBox1.Controls.Add(dateTimePicker1);
            schoGroupBox1.Controls.Add(label1);
            schoGroupBox1.Controls.Add(radioButton2);
            schoGroupBox1.Controls.Add(radioButton1);
            schoGroupBox1.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            schoGroupBox1.Location = new System.Drawing.Point(3, 9);
            schoGroupBox1.Name = "schoGroupBox1";
            schoGroupBox1.Size = new System.Drawing.Size(210, 125);
            schoGroupBox1.TabIndex = 0;
            schoGroupBox1.TabStop = false;
            schoGroupBox1.Text = "SELEKTION";
            schoGroupBox1.Translate = true;
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Location = new System.Drawing.Point(9, 19);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(169, 17);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "NACH_RECHNUNGSDATUM";
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.Location = new System.Drawing.Point(9, 42);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(151, 17);
            radioButton2.TabIndex = 1;
            radioButton2.TabStop = true;
            radioButton2.Text = "NACH_ZAHLUNGSFRIST";
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(radioButton6);
            groupBox1.Controls.Add(radioButton5);
            groupBox1.Controls.Add(radioButton4);
            groupBox1.Controls.Add(radioButton3);
            groupBox1.Location = new System.Drawing.Point(219, 9);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(210, 125);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "MAHNSTUFE";
            // 
            // radioButton3
            // 
            radioButton3.AutoSize = true;
            radioButton3.Location = new System.Drawing.Point(6, 19);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new System.Drawing.Size(120, 17);
            radioButton3.TabIndex = 0;
            radioButton3.TabStop = true;
            radioButton3.Text = "LTBUCHHALTUNG";
            radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            radioButton4.AutoSize = true;
            radioButton4.Location = new System.Drawing.Point(6, 42);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new System.Drawing.Size(98, 17);
            radioButton4.TabIndex = 1;
            radioButton4.TabStop = true;
            radioButton4.Text = "1MAHNSTUFE";
            radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            radioButton5.AutoSize = true;
            radioButton5.Location = new System.Drawing.Point(6, 65);
            radioButton5.Name = "radioButton5";
            radioButton5.Size = new System.Drawing.Size(98, 17);
            radioButton5.TabIndex = 2;
            radioButton5.TabStop = true;
            radioButton5.Text = "2MAHNSTUFE";
            radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            radioButton6.AutoSize = true;
            radioButton6.Location = new System.Drawing.Point(6, 88);
            radioButton6.Name = "radioButton6";
            radioButton6.Size = new System.Drawing.Size(98, 17);
            radioButton6.TabIndex = 3;
            radioButton6.TabStop = true;
            radioButton6.Text = "3MAHNSTUFE";
            radioButton6.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(6, 79);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(30, 13);
            label1.TabIndex = 2;
            label1.Text = "VON";
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Format = DateTimePickerFormat.Short;
            dateTimePicker1.Location = new System.Drawing.Point(45, 73);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new System.Drawing.Size(149, 20);
            dateTimePicker1.TabIndex = 3;
            // 
            // dateTimePicker2
            // 
            dateTimePicker2.Format = DateTimePickerFormat.Short;
            dateTimePicker2.Location = new System.Drawing.Point(45, 99);
            dateTimePicker2.Name = "dateTimePicker2";
            dateTimePicker2.Size = new System.Drawing.Size(149, 20);
            dateTimePicker2.TabIndex = 5;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(6, 105);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(24, 13);
            label2.TabIndex = 4;
            label2.Text = "BIS";
            // 
            // btnStart
            // 
            btnStart.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnStart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btnStart.FlatStyle = FlatStyle.Flat;
            btnStart.Location = new System.Drawing.Point(3, 149);
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(210, 30);
            btnStart.TabIndex = 2;
            btnStart.Text = "MAHNUNGEN_ERZEUGEN";
            btnStart.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Location = new System.Drawing.Point(219, 221);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(210, 30);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "ABBRECHEN";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnStorno
            // 
            btnStorno.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnStorno.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btnStorno.FlatStyle = FlatStyle.Flat;
            btnStorno.Location = new System.Drawing.Point(3, 185);
            btnStorno.Name = "btnStorno";
            btnStorno.Size = new System.Drawing.Size(210, 30);
            btnStorno.TabIndex = 4;
            btnStorno.Text = "MAHNUNGEN_STORNIEREN";
            btnStorno.UseVisualStyleBackColor = true;
            // 
            // btnDrucken
            // 
            btnDrucken.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnDrucken.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btnDrucken.FlatStyle = FlatStyle.Flat;
            btnDrucken.Location = new System.Drawing.Point(219, 149);
            btnDrucken.Name = "btnDrucken";
            btnDrucken.Size = new System.Drawing.Size(210, 30);
            btnDrucken.TabIndex = 5;
            btnDrucken.Text = "LISTE_DRUCKEN";
            btnDrucken.UseVisualStyleBackColor = true;
            // 
            // btnMahntexte
            // 
            btnMahntexte.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btnMahntexte.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            btnMahntexte.FlatStyle = FlatStyle.Flat;
            btnMahntexte.Location = new System.Drawing.Point(219, 185);
            btnMahntexte.Name = "btnMahntexte";
            btnMahntexte.Size = new System.Drawing.Size(210, 30);
            btnMahntexte.TabIndex = 6;
            btnMahntexte.Text = "MAHNTEXTE";
            btnMahntexte.UseVisualStyleBackColor = true;
            // 
            // frmMultiMahnung
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(435, 263);
            Controls.Add(schoPanel1);
            Name = "frmMultiMahnung";
            ShowIcon = false;
            Text = "MAHNUNGEN";
            schoPanel1.ResumeLayout(false);
            schoGroupBox1.ResumeLayout(false);
            schoGroupBox1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private SchoPanel schoPanel1;
        private SchoGroupBox schoGroupBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnMahntexte;
        private System.Windows.Forms.Button btnDrucken;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnStart;
    }
}
