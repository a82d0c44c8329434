namespace pro.handwerk.net
{
    partial class frmPrinthelper
    {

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
            this.schoPanel1 = new pro.handwerk.net.SchoPanel();
            this.schoGroupBox1 = new pro.handwerk.net.SchoGroupBox();
            this.chxAnschreibenAllgemein = new System.Windows.Forms.CheckBox();
            this.chxSepaEinzug = new System.Windows.Forms.CheckBox();
            this.chxSepaAnschreiben = new System.Windows.Forms.CheckBox();
            this.btnDiscard = new pro.handwerk.net.SchoButton();
            this.btnSave = new pro.handwerk.net.SchoButton();
            this.schoPanel1.SuspendLayout();
            this.schoGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // schoPanel1
            // 
            this.schoPanel1.BackColor = System.Drawing.Color.White;
            this.schoPanel1.Controls.Add(this.schoGroupBox1);
            this.schoPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoPanel1.Location = new System.Drawing.Point(0, 0);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new System.Drawing.Size(387, 141);
            this.schoPanel1.TabIndex = 0;
            this.schoPanel1.UACAffected = true;
            // 
            // schoGroupBox1
            // 
            this.schoGroupBox1.Controls.Add(this.chxAnschreibenAllgemein);
            this.schoGroupBox1.Controls.Add(this.chxSepaEinzug);
            this.schoGroupBox1.Controls.Add(this.chxSepaAnschreiben);
            this.schoGroupBox1.Controls.Add(this.btnDiscard);
            this.schoGroupBox1.Controls.Add(this.btnSave);
            this.schoGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox1.Location = new System.Drawing.Point(0, 12);
            this.schoGroupBox1.Name = "schoGroupBox1";
            this.schoGroupBox1.Size = new System.Drawing.Size(387, 129);
            this.schoGroupBox1.TabIndex = 0;
            this.schoGroupBox1.TabStop = false;
            this.schoGroupBox1.Text = "WAS_DRUCKEN";
            this.schoGroupBox1.Translate = true;
            // 
            // chxAnschreibenAllgemein
            // 
            this.chxAnschreibenAllgemein.AutoSize = true;
            this.chxAnschreibenAllgemein.Location = new System.Drawing.Point(12, 74);
            this.chxAnschreibenAllgemein.Name = "chxAnschreibenAllgemein";
            this.chxAnschreibenAllgemein.Size = new System.Drawing.Size(170, 17);
            this.chxAnschreibenAllgemein.TabIndex = 9;
            this.chxAnschreibenAllgemein.Text = "ANSCHREIBEN_ALLGEMEIN";
            this.chxAnschreibenAllgemein.UseVisualStyleBackColor = true;
            this.chxAnschreibenAllgemein.Visible = false;
            // 
            // chxSepaEinzug
            // 
            this.chxSepaEinzug.AutoSize = true;
            this.chxSepaEinzug.Location = new System.Drawing.Point(12, 51);
            this.chxSepaEinzug.Name = "chxSepaEinzug";
            this.chxSepaEinzug.Size = new System.Drawing.Size(203, 17);
            this.chxSepaEinzug.TabIndex = 8;
            this.chxSepaEinzug.Text = "SEPA_EINZUGSERMAECHTIGUNG";
            this.chxSepaEinzug.UseVisualStyleBackColor = true;
            // 
            // chxSepaAnschreiben
            // 
            this.chxSepaAnschreiben.AutoSize = true;
            this.chxSepaAnschreiben.Location = new System.Drawing.Point(12, 28);
            this.chxSepaAnschreiben.Name = "chxSepaAnschreiben";
            this.chxSepaAnschreiben.Size = new System.Drawing.Size(137, 17);
            this.chxSepaAnschreiben.TabIndex = 7;
            this.chxSepaAnschreiben.Text = "SEPA_ANSCHREIBEN";
            this.chxSepaAnschreiben.UseVisualStyleBackColor = true;
            // 
            // btnDiscard
            // 
            this.btnDiscard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiscard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscard.Location = new System.Drawing.Point(149, 100);
            this.btnDiscard.Name = "btnDiscard";
            this.btnDiscard.Size = new System.Drawing.Size(107, 23);
            this.btnDiscard.TabIndex = 6;
            this.btnDiscard.Text = "ABBRECHEN";
            this.btnDiscard.UACAffected = true;
            this.btnDiscard.UseVisualStyleBackColor = true;
            this.btnDiscard.Click += new System.EventHandler(this.btnDiscard_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Location = new System.Drawing.Point(274, 100);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "WEITER";
            this.btnSave.UACAffected = true;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmPrinthelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 141);
            this.Controls.Add(this.schoPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmPrinthelper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.schoPanel1.ResumeLayout(false);
            this.schoGroupBox1.ResumeLayout(false);
            this.schoGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;

        private SchoPanel schoPanel1;
        private SchoGroupBox schoGroupBox1;
        private SchoButton btnDiscard;
        private SchoButton btnSave;
        private System.Windows.Forms.CheckBox chxSepaEinzug;
        private System.Windows.Forms.CheckBox chxSepaAnschreiben;
        private System.Windows.Forms.CheckBox chxAnschreibenAllgemein;
    }
}
