using System.Windows.Forms;
using pro.handwerk.net.Controls;

namespace pro.handwerk.net
{
    partial class kategorieView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.btnOK = new SchoPictureBox();
            this.btnAbort = new SchoPictureBox();
            this.panel1 = new PanelDoubleBuffered();
            this.tv = new pro.handwerk.net.Controls.jalrolorTreeview();
            this.languageTooltip1 = new languageTooltip();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbort)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackgroundImage = Grafik.search;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Image = Grafik.check;
            this.btnOK.Location = new System.Drawing.Point(518, 253);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(40, 40);
            this.btnOK.TabIndex = 85;
            this.btnOK.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnOK, "TT_BTN_SELECT_KAT");
            this.btnOK.UACAffected = true;
            this.btnOK.Click += new System.EventHandler(this.schoPictureBox2_Click);
            // 
            // btnAbort
            // 
            this.btnAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbort.BackgroundImage = Grafik.search;
            this.btnAbort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAbort.Image = Grafik.delete;
            this.btnAbort.Location = new System.Drawing.Point(564, 253);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(40, 40);
            this.btnAbort.TabIndex = 84;
            this.btnAbort.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnAbort, "TT_BTN_ABRBECHEN");
            this.btnAbort.UACAffected = true;
            this.btnAbort.Click += new System.EventHandler(this.schoPictureBox1_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tv);
            this.panel1.Location = new System.Drawing.Point(6, 3);
            this.panel1.Name = "panel1";
            this.panel1.openWindow = null;
            this.panel1.OverWriteEnabled = false;
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(600, 241);
            this.panel1.TabIndex = 83;
            this.panel1.UACAffected = false;
            // 
            // tv
            // 
            this.tv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.tv.Location = new System.Drawing.Point(1, 1);
            this.tv.Name = "tv";
            this.tv.Size = new System.Drawing.Size(598, 239);
            this.tv.TabIndex = 0;
            // 
            // kategorieView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAbort);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(324, 300);
            this.Name = "kategorieView";
            this.Size = new System.Drawing.Size(613, 300);
            this.Load += new System.EventHandler(this.kategorieView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAbort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PanelDoubleBuffered panel1;
        private SchoPictureBox btnOK;
        private SchoPictureBox btnAbort;
        private pro.handwerk.net.Controls.jalrolorTreeview tv;
        private languageTooltip languageTooltip1;
    }
}
