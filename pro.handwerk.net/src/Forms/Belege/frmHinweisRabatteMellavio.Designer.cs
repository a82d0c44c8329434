using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Belege
{
    partial class frmHinweisRabatteMellavio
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
            lblHinweis = new Label();
            btnOk = new SchoButton();
            btnAbbrechen = new SchoButton();
            schoPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // schoPanel1
            // 
            schoPanel1.BackColor = System.Drawing.Color.AliceBlue;
            schoPanel1.Controls.Add(lblHinweis);
            schoPanel1.Controls.Add(btnOk);
            schoPanel1.Controls.Add(btnAbbrechen);
            schoPanel1.Dock = DockStyle.Fill;
            schoPanel1.Location = new System.Drawing.Point(0, 0);
            schoPanel1.Name = "schoPanel1";
            schoPanel1.Size = new System.Drawing.Size(360, 130);
            schoPanel1.TabIndex = 0;
            schoPanel1.UACAffected = true;
            // 
            // lblHinweis
            // 
            lblHinweis.Location = new System.Drawing.Point(12, 12);
            lblHinweis.Name = "lblHinweis";
            lblHinweis.Size = new System.Drawing.Size(336, 72);
            lblHinweis.TabIndex = 0;
            lblHinweis.Text = "HINWEIS_RABATTE_MELLAVIO";
            // 
            // btnOk
            // 
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(112, 94);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(115, 23);
            btnOk.TabIndex = 1;
            btnOk.Text = "OK";
            btnOk.UACAffected = true;
            btnOk.UseVisualStyleBackColor = true;
            // 
            // btnAbbrechen
            // 
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.Location = new System.Drawing.Point(233, 94);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new System.Drawing.Size(115, 23);
            btnAbbrechen.TabIndex = 2;
            btnAbbrechen.Text = "ABBRECHEN";
            btnAbbrechen.UACAffected = true;
            btnAbbrechen.UseVisualStyleBackColor = true;
            // 
            // frmHinweisRabatteMellavio
            // 
            AcceptButton = btnOk;
            CancelButton = btnAbbrechen;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(360, 130);
            Controls.Add(schoPanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmHinweisRabatteMellavio";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += new System.EventHandler(frmHinweisRabatteMellavio_Load);
            schoPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private SchoPanel schoPanel1;
        private Label lblHinweis;
        private SchoButton btnOk;
        private SchoButton btnAbbrechen;
    }
}
