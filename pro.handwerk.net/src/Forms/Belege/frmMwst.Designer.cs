namespace pro.handwerk.net.Forms.Belege
{
    partial class frmMwst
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
            this.chkAllePos = new System.Windows.Forms.CheckBox();
            this.transparentLabel1 = new transparentLabel();
            this.btnSave = new SchoButton();
            this.btnDiscard = new SchoButton();
            this.schoTextBox1 = new SchoTextBox();
            this.chkPositionen = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkAllePos
            // 
            this.chkAllePos.AutoSize = true;
            this.chkAllePos.Location = new System.Drawing.Point(21, 75);
            this.chkAllePos.Name = "chkAllePos";
            this.chkAllePos.Size = new System.Drawing.Size(187, 17);
            this.chkAllePos.TabIndex = 65;
            this.chkAllePos.Text = "FRMMWST_ALLE_POSITIONEN";
            this.chkAllePos.UseVisualStyleBackColor = true;
            this.chkAllePos.CheckedChanged += new System.EventHandler(this.chkAllePos_CheckedChanged);
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(18, 22);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(41, 13);
            this.transparentLabel1.TabIndex = 64;
            this.transparentLabel1.Text = "MWST";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(206, 107);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 23);
            this.btnSave.TabIndex = 63;
            this.btnSave.Text = "UEBERNEHMEN";
            this.btnSave.UACAffected = true;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDiscard
            // 
            this.btnDiscard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiscard.Location = new System.Drawing.Point(96, 107);
            this.btnDiscard.Name = "btnDiscard";
            this.btnDiscard.Size = new System.Drawing.Size(106, 23);
            this.btnDiscard.TabIndex = 62;
            this.btnDiscard.Text = "ABBRECHEN";
            this.btnDiscard.UACAffected = true;
            this.btnDiscard.UseVisualStyleBackColor = true;
            this.btnDiscard.Click += new System.EventHandler(this.btnDiscard_Click);
            // 
            // schoTextBox1
            // 
            this.schoTextBox1.Location = new System.Drawing.Point(221, 19);
            this.schoTextBox1.Name = "schoTextBox1";
            this.schoTextBox1.Size = new System.Drawing.Size(100, 20);
            this.schoTextBox1.TabIndex = 60;
            this.schoTextBox1.Text = "0,00";
            this.schoTextBox1.UACAffected = true;
            this.schoTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.schoTextBox1_KeyPress);
            // 
            // chkPositionen
            // 
            this.chkPositionen.AutoSize = true;
            this.chkPositionen.Checked = true;
            this.chkPositionen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPositionen.Location = new System.Drawing.Point(21, 56);
            this.chkPositionen.Name = "chkPositionen";
            this.chkPositionen.Size = new System.Drawing.Size(155, 17);
            this.chkPositionen.TabIndex = 66;
            this.chkPositionen.Text = "FRMMWST_POSITIONEN";
            this.chkPositionen.UseVisualStyleBackColor = true;
            this.chkPositionen.CheckedChanged += new System.EventHandler(this.chkPositionen_CheckedChanged);
            // 
            // frmMwst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 142);
            this.Controls.Add(this.chkAllePos);
            this.Controls.Add(this.transparentLabel1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDiscard);
            this.Controls.Add(this.schoTextBox1);
            this.Controls.Add(this.chkPositionen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmMwst";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FRMMWST";
            this.Load += new System.EventHandler(this.frmMwst_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox chkAllePos;
        private transparentLabel transparentLabel1;
        private SchoButton btnSave;
        private SchoButton btnDiscard;
        private SchoTextBox schoTextBox1;
        private System.Windows.Forms.CheckBox chkPositionen;
    }
}
