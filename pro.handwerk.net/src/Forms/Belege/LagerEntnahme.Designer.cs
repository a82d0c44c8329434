using pro.handwerk.net;
using pro.handwerk.net.Forms.Tools;
using pro.handwerk.net.Klassen.Belege;
using pro.handwerk.net.Klassen.Helper;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Belege
{
    partial class LagerEntnahme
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
            this.schoButton4 = new SchoButton();
            this.schoButton1 = new SchoButton();
            this.schoButton2 = new SchoButton();
            this.schoButton3 = new SchoButton();
            this.pbStatus = new System.Windows.Forms.PictureBox();
            this.schoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // schoPanel1
            // 
            this.schoPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPanel1.Controls.Add(this.schoButton4);
            this.schoPanel1.Controls.Add(this.schoButton1);
            this.schoPanel1.Location = new System.Drawing.Point(12, 8);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new System.Drawing.Size(960, 495);
            this.schoPanel1.TabIndex = 0;
            this.schoPanel1.UACAffected = true;
            // 
            // schoButton4
            // 
            this.schoButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton4.Location = new System.Drawing.Point(577, 5);
            this.schoButton4.Name = "schoButton4";
            this.schoButton4.Size = new System.Drawing.Size(186, 23);
            this.schoButton4.TabIndex = 4;
            this.schoButton4.Text = "KEINE_BESTELLUNG";
            this.schoButton4.UACAffected = true;
            this.schoButton4.UseVisualStyleBackColor = true;
            this.schoButton4.Click += new System.EventHandler(this.schoButton4_Click);
            // 
            // schoButton1
            // 
            this.schoButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton1.Location = new System.Drawing.Point(769, 5);
            this.schoButton1.Name = "schoButton1";
            this.schoButton1.Size = new System.Drawing.Size(186, 23);
            this.schoButton1.TabIndex = 1;
            this.schoButton1.Text = "ENTNAHME_NICHT_AUS_LAGER";
            this.schoButton1.UACAffected = true;
            this.schoButton1.UseVisualStyleBackColor = true;
            this.schoButton1.Click += new System.EventHandler(this.schoButton1_Click);
            // 
            // schoButton2
            // 
            this.schoButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton2.Location = new System.Drawing.Point(772, 509);
            this.schoButton2.Name = "schoButton2";
            this.schoButton2.Size = new System.Drawing.Size(146, 23);
            this.schoButton2.TabIndex = 2;
            this.schoButton2.Text = "SPEICHERN";
            this.schoButton2.UACAffected = true;
            this.schoButton2.UseVisualStyleBackColor = true;
            this.schoButton2.Click += new System.EventHandler(this.schoButton2_Click);
            // 
            // schoButton3
            // 
            this.schoButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.schoButton3.Location = new System.Drawing.Point(620, 509);
            this.schoButton3.Name = "schoButton3";
            this.schoButton3.Size = new System.Drawing.Size(146, 23);
            this.schoButton3.TabIndex = 3;
            this.schoButton3.Text = "ABBRECHEN";
            this.schoButton3.UACAffected = true;
            this.schoButton3.UseVisualStyleBackColor = true;
            this.schoButton3.Click += new System.EventHandler(this.schoButton3_Click);
            // 
            // pbStatus
            // 
            this.pbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbStatus.Image = Grafik.indicator_neutral;
            this.pbStatus.Location = new System.Drawing.Point(932, 509);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(40, 28);
            this.pbStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbStatus.TabIndex = 74;
            this.pbStatus.TabStop = false;
            // 
            // LagerEntnahme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 542);
            this.Controls.Add(this.pbStatus);
            this.Controls.Add(this.schoButton3);
            this.Controls.Add(this.schoButton2);
            this.Controls.Add(this.schoPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(900, 381);
            this.Name = "LagerEntnahme";
            this.Text = "LOGISTIK";
            this.Load += new System.EventHandler(this.LagerEntnahme_Load);
            this.schoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SchoPanel schoPanel1;
        private SchoButton schoButton1;
        private SchoButton schoButton2;
        private SchoButton schoButton3;
        private SchoButton schoButton4;
        private System.Windows.Forms.PictureBox pbStatus;
    }
}
