namespace pro.handwerk.net.Forms.Belege
{
    partial class frmFrachtkosten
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

        private void InitializeComponent()
        {
            this.schoPanel1 = new SchoPanel();
            this.txtMwSt = new SchoTextBox();
            this.transparentLabel1 = new transparentLabel();
            this.txtFrachtkosten = new SchoTextBox();
            this.lblFrachtkosten = new transparentLabel();
            this.btnDiscard = new SchoButton();
            this.btnSave = new SchoButton();
            this.schoPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // schoPanel1
            // 
            this.schoPanel1.Controls.Add(this.txtMwSt);
            this.schoPanel1.Controls.Add(this.transparentLabel1);
            this.schoPanel1.Controls.Add(this.txtFrachtkosten);
            this.schoPanel1.Controls.Add(this.lblFrachtkosten);
            this.schoPanel1.Controls.Add(this.btnDiscard);
            this.schoPanel1.Controls.Add(this.btnSave);
            this.schoPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoPanel1.Location = new System.Drawing.Point(0, 0);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new System.Drawing.Size(252, 98);
            this.schoPanel1.TabIndex = 66;
            this.schoPanel1.UACAffected = true;
            // 
            // txtMwSt
            // 
            this.txtMwSt.Location = new System.Drawing.Point(137, 39);
            this.txtMwSt.Name = "txtMwSt";
            this.txtMwSt.Size = new System.Drawing.Size(107, 20);
            this.txtMwSt.TabIndex = 2;
            this.txtMwSt.Text = "19,00";
            this.txtMwSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMwSt.UACAffected = true;
            this.txtMwSt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMwSt_KeyPress);
            this.txtMwSt.Leave += new System.EventHandler(this.txtMwSt_Leave);
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(9, 42);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(71, 13);
            this.transparentLabel1.TabIndex = 68;
            this.transparentLabel1.Text = "MWSTPROZ";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtFrachtkosten
            // 
            this.txtFrachtkosten.Location = new System.Drawing.Point(136, 10);
            this.txtFrachtkosten.Name = "txtFrachtkosten";
            this.txtFrachtkosten.Size = new System.Drawing.Size(107, 20);
            this.txtFrachtkosten.TabIndex = 1;
            this.txtFrachtkosten.Text = "0,00";
            this.txtFrachtkosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFrachtkosten.UACAffected = true;
            this.txtFrachtkosten.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFrachtkosten_KeyPress);
            this.txtFrachtkosten.Leave += new System.EventHandler(this.txtFrachtkosten_Leave);
            // 
            // lblFrachtkosten
            // 
            this.lblFrachtkosten.AutoSize = true;
            this.lblFrachtkosten.ClickThrough = false;
            this.lblFrachtkosten.Location = new System.Drawing.Point(8, 13);
            this.lblFrachtkosten.Name = "lblFrachtkosten";
            this.lblFrachtkosten.NoTranslate = false;
            this.lblFrachtkosten.OverWriteEnabled = false;
            this.lblFrachtkosten.Size = new System.Drawing.Size(125, 13);
            this.lblFrachtkosten.TabIndex = 66;
            this.lblFrachtkosten.Text = "FRACHTKOSTENEURO";
            this.lblFrachtkosten.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // btnDiscard
            // 
            this.btnDiscard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiscard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscard.Location = new System.Drawing.Point(11, 67);
            this.btnDiscard.Name = "btnDiscard";
            this.btnDiscard.Size = new System.Drawing.Size(107, 23);
            this.btnDiscard.TabIndex = 4;
            this.btnDiscard.Text = "ABBRECHEN";
            this.btnDiscard.UACAffected = true;
            this.btnDiscard.UseVisualStyleBackColor = true;
            this.btnDiscard.Click += new System.EventHandler(this.btnDiscard_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Location = new System.Drawing.Point(136, 67);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "UEBERNEHMEN";
            this.btnSave.UACAffected = true;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmFrachtkosten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(252, 98);
            this.Controls.Add(this.schoPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFrachtkosten";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FRACHTKOSTENERFASSEN";
            this.Load += new System.EventHandler(this.frmFrachtkosten_Load);
            this.schoPanel1.ResumeLayout(false);
            this.schoPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private SchoButton btnSave;
        private SchoButton btnDiscard;
        private SchoPanel schoPanel1;
        private SchoTextBox txtFrachtkosten;
        private transparentLabel lblFrachtkosten;
        private SchoTextBox txtMwSt;
        private transparentLabel transparentLabel1;
    }
}
