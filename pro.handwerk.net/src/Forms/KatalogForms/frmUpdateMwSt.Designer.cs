namespace pro.handwerk.net.Forms.KatalogForms
{
    partial class frmUpdateMwSt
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.jalrolorGroupBox1 = new SchoGroupBox();
            this.txtMwSt = new SchoTextBox();
            this.btnNext = new SchoButton();
            this.btnCancel = new SchoButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.jalrolorGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10);
            this.panel1.Size = new System.Drawing.Size(320, 87);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.jalrolorGroupBox1);
            this.panel2.Controls.Add(this.btnNext);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(10, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 67);
            this.panel2.TabIndex = 0;
            // 
            // jalrolorGroupBox1
            // 
            this.jalrolorGroupBox1.Controls.Add(this.txtMwSt);
            this.jalrolorGroupBox1.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.jalrolorGroupBox1.Location = new System.Drawing.Point(6, 10);
            this.jalrolorGroupBox1.Name = "jalrolorGroupBox1";
            this.jalrolorGroupBox1.Size = new System.Drawing.Size(185, 53);
            this.jalrolorGroupBox1.TabIndex = 0;
            this.jalrolorGroupBox1.TabStop = false;
            this.jalrolorGroupBox1.Text = "NEUER_MWST_SATZ";
            this.jalrolorGroupBox1.Translate = true;
            // 
            // txtMwSt
            // 
            this.txtMwSt.Location = new System.Drawing.Point(10, 19);
            this.txtMwSt.Name = "txtMwSt";
            this.txtMwSt.Size = new System.Drawing.Size(162, 20);
            this.txtMwSt.TabIndex = 0;
            this.txtMwSt.UACAffected = true;
            this.txtMwSt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMwSt_KeyPress);
            // 
            // btnNext
            // 
            this.btnNext.BackgroundImage = global::pro.handwerk.net.Properties.Resources.check;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Location = new System.Drawing.Point(197, 15);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(55, 48);
            this.btnNext.TabIndex = 1;
            this.btnNext.UACAffected = true;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = global::pro.handwerk.net.Properties.Resources.deletecross;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(278, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(19, 18);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmUpdateMwSt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 87);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmUpdateMwSt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmUpdateMwSt";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.jalrolorGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private SchoGroupBox jalrolorGroupBox1;
        private SchoTextBox txtMwSt;
        private SchoButton btnNext;
        private SchoButton btnCancel;
    }
}
