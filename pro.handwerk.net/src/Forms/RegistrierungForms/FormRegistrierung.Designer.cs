namespace pro.handwerk.net.Forms.RegistrierungForms
{
    partial class FormRegistrierung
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
            this.schoButton1 = new SchoButton();
            this.schoPanel1 = new SchoPanel();
            this.schoPanel2 = new SchoPanel();
            this.schoTextBox1 = new SchoTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.schoPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // schoButton1
            // 
            this.schoButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.schoButton1.Image = Grafik.key_small;
            this.schoButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.schoButton1.Location = new System.Drawing.Point(24, 108);
            this.schoButton1.Name = "schoButton1";
            this.schoButton1.Size = new System.Drawing.Size(325, 46);
            this.schoButton1.TabIndex = 1;
            this.schoButton1.Text = "LIZENZ_AKTIVIEREN";
            this.schoButton1.UACAffected = true;
            this.schoButton1.UseVisualStyleBackColor = true;
            this.schoButton1.Click += new System.EventHandler(this.schoButton1_Click);
            // 
            // schoPanel1
            // 
            this.schoPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.schoPanel1.BackColor = System.Drawing.Color.White;
            this.schoPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.schoPanel1.Controls.Add(this.schoTextBox1);
            this.schoPanel1.Controls.Add(this.schoPanel2);
            this.schoPanel1.Location = new System.Drawing.Point(25, 53);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.schoPanel1.Size = new System.Drawing.Size(323, 49);
            this.schoPanel1.TabIndex = 1;
            this.schoPanel1.UACAffected = true;
            // 
            // schoPanel2
            // 
            this.schoPanel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.schoPanel2.BackColor = System.Drawing.Color.White;
            this.schoPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.schoPanel2.Location = new System.Drawing.Point(-1, -1);
            this.schoPanel2.Name = "schoPanel2";
            this.schoPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.schoPanel2.Size = new System.Drawing.Size(323, 49);
            this.schoPanel2.TabIndex = 2;
            this.schoPanel2.UACAffected = true;
            // 
            // schoTextBox1
            // 
            this.schoTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.schoTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.schoTextBox1.Location = new System.Drawing.Point(10, 10);
            this.schoTextBox1.Name = "schoTextBox1";
            this.schoTextBox1.Size = new System.Drawing.Size(301, 27);
            this.schoTextBox1.TabIndex = 0;
            this.schoTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.schoTextBox1.UACAffected = true;
            this.schoTextBox1.TextChanged += new System.EventHandler(this.schoTextBox1_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(25, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(323, 40);
            this.label1.TabIndex = 80;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // FormRegistrierung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 166);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.schoButton1);
            this.Controls.Add(this.schoPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormRegistrierung";
            this.Text = "FormRegistrierung";
            this.Load += new System.EventHandler(this.FormRegistrierung_Load);
            this.schoPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SchoTextBox schoTextBox1;
        private SchoPanel schoPanel1;
        private SchoButton schoButton1;
        private SchoPanel schoPanel2;
        private System.Windows.Forms.Label label1;
    }
}
