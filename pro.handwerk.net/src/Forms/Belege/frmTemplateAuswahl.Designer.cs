using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Belege
{
    partial class frmTemplateAuswahl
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
            btnDatei = new SchoButton();
            btnEigene = new SchoButton();
            schoPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // schoPanel1
            // 
            schoPanel1.BackColor = System.Drawing.Color.AliceBlue;
            schoPanel1.Controls.Add(btnDatei);
            schoPanel1.Controls.Add(btnEigene);
            schoPanel1.Dock = DockStyle.Fill;
            schoPanel1.Location = new System.Drawing.Point(0, 0);
            schoPanel1.Name = "schoPanel1";
            schoPanel1.Size = new System.Drawing.Size(390, 52);
            schoPanel1.TabIndex = 0;
            schoPanel1.UACAffected = true;
            // 
            // btnDatei
            // 
            btnDatei.Location = new System.Drawing.Point(12, 14);
            btnDatei.Name = "btnDatei";
            btnDatei.Size = new System.Drawing.Size(180, 23);
            btnDatei.TabIndex = 0;
            btnDatei.Text = "IMPORT_PROHW";
            btnDatei.UACAffected = true;
            btnDatei.UseVisualStyleBackColor = true;
            btnDatei.Click += new System.EventHandler(btnDatei_Click);
            // 
            // btnEigene
            // 
            btnEigene.Location = new System.Drawing.Point(198, 14);
            btnEigene.Name = "btnEigene";
            btnEigene.Size = new System.Drawing.Size(180, 23);
            btnEigene.TabIndex = 1;
            btnEigene.Text = "VORLAGE_AUSWAEHLEN";
            btnEigene.UACAffected = true;
            btnEigene.UseVisualStyleBackColor = true;
            btnEigene.Click += new System.EventHandler(btnEigene_Click);
            // 
            // frmTemplateAuswahl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(390, 52);
            Controls.Add(schoPanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTemplateAuswahl";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosed += new FormClosedEventHandler(frmTemplateAuswahl_FormClosed);
            Load += new System.EventHandler(frmTemplateAuswahl_Load);
            schoPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private SchoPanel schoPanel1;
        private SchoButton btnDatei;
        private SchoButton btnEigene;
    }
}
