namespace pro.handwerk.net.Forms.Belege
{
    partial class LagerKorrekturControl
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
            this.components = new System.ComponentModel.Container();
            this.nfoSource = new System.Windows.Forms.BindingSource(this.components);
            this.nmLagerEin = new System.Windows.Forms.NumericUpDown();
            this.lblMindestBestand = new transparentLabel();
            this.lblMeldeBestand = new transparentLabel();
            this.lblRest = new transparentLabel();
            this.lblLagerBestand = new transparentLabel();
            this.lblArtbez = new transparentLabel();
            this.lblArtnr = new transparentLabel();
            ((System.ComponentModel.ISupportInitialize)(this.nfoSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmLagerEin)).BeginInit();
            this.SuspendLayout();
            // 
            // nfoSource
            // 
            this.nfoSource.DataSource = typeof(pro.handwerk.net.Klassen.Belege.LagerInfo);
            // 
            // nmLagerEin
            // 
            this.nmLagerEin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nmLagerEin.DecimalPlaces = 2;
            this.nmLagerEin.Location = new System.Drawing.Point(863, 2);
            this.nmLagerEin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nmLagerEin.Name = "nmLagerEin";
            this.nmLagerEin.Size = new System.Drawing.Size(57, 20);
            this.nmLagerEin.TabIndex = 14;
            // 
            // lblMindestBestand
            // 
            this.lblMindestBestand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMindestBestand.ClickThrough = false;
            this.lblMindestBestand.Location = new System.Drawing.Point(655, 5);
            this.lblMindestBestand.Name = "lblMindestBestand";
            this.lblMindestBestand.NoTranslate = true;
            this.lblMindestBestand.OverWriteEnabled = true;
            this.lblMindestBestand.Size = new System.Drawing.Size(55, 13);
            this.lblMindestBestand.TabIndex = 19;
            this.lblMindestBestand.Text = "Mindest";
            this.lblMindestBestand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMindestBestand.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // lblMeldeBestand
            // 
            this.lblMeldeBestand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMeldeBestand.ClickThrough = false;
            this.lblMeldeBestand.Location = new System.Drawing.Point(597, 5);
            this.lblMeldeBestand.Name = "lblMeldeBestand";
            this.lblMeldeBestand.NoTranslate = true;
            this.lblMeldeBestand.OverWriteEnabled = true;
            this.lblMeldeBestand.Size = new System.Drawing.Size(55, 13);
            this.lblMeldeBestand.TabIndex = 18;
            this.lblMeldeBestand.Text = "Melde";
            this.lblMeldeBestand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMeldeBestand.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // lblRest
            // 
            this.lblRest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRest.ClickThrough = false;
            this.lblRest.Location = new System.Drawing.Point(714, 5);
            this.lblRest.Name = "lblRest";
            this.lblRest.NoTranslate = true;
            this.lblRest.OverWriteEnabled = true;
            this.lblRest.Size = new System.Drawing.Size(55, 13);
            this.lblRest.TabIndex = 17;
            this.lblRest.Text = "Rest";
            this.lblRest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRest.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // lblLagerBestand
            // 
            this.lblLagerBestand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLagerBestand.ClickThrough = false;
            this.lblLagerBestand.Location = new System.Drawing.Point(543, 5);
            this.lblLagerBestand.Name = "lblLagerBestand";
            this.lblLagerBestand.NoTranslate = true;
            this.lblLagerBestand.OverWriteEnabled = true;
            this.lblLagerBestand.Size = new System.Drawing.Size(55, 13);
            this.lblLagerBestand.TabIndex = 15;
            this.lblLagerBestand.Text = "Bestand";
            this.lblLagerBestand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLagerBestand.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // lblArtbez
            // 
            this.lblArtbez.AutoSize = true;
            this.lblArtbez.ClickThrough = false;
            this.lblArtbez.Location = new System.Drawing.Point(109, 5);
            this.lblArtbez.Name = "lblArtbez";
            this.lblArtbez.NoTranslate = true;
            this.lblArtbez.OverWriteEnabled = true;
            this.lblArtbez.Size = new System.Drawing.Size(54, 13);
            this.lblArtbez.TabIndex = 13;
            this.lblArtbez.Text = "ArtikelBez";
            this.lblArtbez.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // lblArtnr
            // 
            this.lblArtnr.AutoSize = true;
            this.lblArtnr.ClickThrough = false;
            this.lblArtnr.Location = new System.Drawing.Point(10, 5);
            this.lblArtnr.Name = "lblArtnr";
            this.lblArtnr.NoTranslate = true;
            this.lblArtnr.OverWriteEnabled = true;
            this.lblArtnr.Size = new System.Drawing.Size(47, 13);
            this.lblArtnr.TabIndex = 12;
            this.lblArtnr.Text = "ArtikelNr";
            this.lblArtnr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // LagerKorrekturControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nmLagerEin);
            this.Controls.Add(this.lblMindestBestand);
            this.Controls.Add(this.lblMeldeBestand);
            this.Controls.Add(this.lblRest);
            this.Controls.Add(this.lblLagerBestand);
            this.Controls.Add(this.lblArtbez);
            this.Controls.Add(this.lblArtnr);
            this.Name = "LagerKorrekturControl";
            this.Size = new System.Drawing.Size(1000, 25);
            ((System.ComponentModel.ISupportInitialize)(this.nfoSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmLagerEin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource nfoSource;
        private System.Windows.Forms.NumericUpDown nmLagerEin;
        private transparentLabel lblMindestBestand;
        private transparentLabel lblMeldeBestand;
        private transparentLabel lblRest;
        private transparentLabel lblLagerBestand;
        private transparentLabel lblArtbez;
        private transparentLabel lblArtnr;
    }
}
