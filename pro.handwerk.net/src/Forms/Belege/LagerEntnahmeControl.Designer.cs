namespace pro.handwerk.net.Forms.Belege
{
	partial class LagerEntnahmeControl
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
			this.nmLagerAus = new System.Windows.Forms.NumericUpDown();
			this.nmBestellen = new System.Windows.Forms.NumericUpDown();
			this.lblFehlstand = new transparentLabel();
			this.nfoSource = new System.Windows.Forms.BindingSource(this.components);
			this.lblZusatzbestellt = new transparentLabel();
			this.lblMindestBestand = new transparentLabel();
			this.lblMeldeBestand = new transparentLabel();
			this.lblRest = new transparentLabel();
			this.lblBenoetigt = new transparentLabel();
			this.lblLagerBestand = new transparentLabel();
			this.transparentLabel2 = new transparentLabel();
			this.transparentLabel1 = new transparentLabel();
			((System.ComponentModel.ISupportInitialize)(this.nmLagerAus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nmBestellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nfoSource)).BeginInit();
			this.SuspendLayout();
			// 
			// nmLagerAus
			// 
			this.nmLagerAus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.nmLagerAus.DecimalPlaces = 2;
			this.nmLagerAus.Location = new System.Drawing.Point(866, 3);
			this.nmLagerAus.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.nmLagerAus.Minimum = new decimal(new int[] {
			1000,
			0,
			0,
			-2147483648});
			this.nmLagerAus.Name = "nmLagerAus";
			this.nmLagerAus.Size = new System.Drawing.Size(57, 20);
			this.nmLagerAus.TabIndex = 2;
			this.nmLagerAus.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// nmBestellen
			// 
			this.nmBestellen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.nmBestellen.DecimalPlaces = 2;
			this.nmBestellen.Location = new System.Drawing.Point(937, 3);
			this.nmBestellen.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.nmBestellen.Name = "nmBestellen";
			this.nmBestellen.Size = new System.Drawing.Size(57, 20);
			this.nmBestellen.TabIndex = 8;
			this.nmBestellen.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// lblFehlstand
			// 
			this.lblFehlstand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFehlstand.ClickThrough = false;
			this.lblFehlstand.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nfoSource, "FehlStand", true));
			this.lblFehlstand.Location = new System.Drawing.Point(790, 6);
			this.lblFehlstand.Name = "lblFehlstand";
			this.lblFehlstand.NoTranslate = true;
			this.lblFehlstand.OverWriteEnabled = true;
			this.lblFehlstand.Size = new System.Drawing.Size(55, 13);
			this.lblFehlstand.TabIndex = 11;
			this.lblFehlstand.Text = "Fehlstand";
			this.lblFehlstand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblFehlstand.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// nfoSource
			// 
			this.nfoSource.DataSource = typeof(pro.handwerk.net.Klassen.Belege.LagerInfo);
			// 
			// lblZusatzbestellt
			// 
			this.lblZusatzbestellt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblZusatzbestellt.ClickThrough = false;
			this.lblZusatzbestellt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nfoSource, "ZusatzBestellt", true));
			this.lblZusatzbestellt.Location = new System.Drawing.Point(729, 6);
			this.lblZusatzbestellt.Name = "lblZusatzbestellt";
			this.lblZusatzbestellt.NoTranslate = true;
			this.lblZusatzbestellt.OverWriteEnabled = true;
			this.lblZusatzbestellt.Size = new System.Drawing.Size(55, 13);
			this.lblZusatzbestellt.TabIndex = 10;
			this.lblZusatzbestellt.Text = "Zusatz";
			this.lblZusatzbestellt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblZusatzbestellt.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// lblMindestBestand
			// 
			this.lblMindestBestand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMindestBestand.ClickThrough = false;
			this.lblMindestBestand.Location = new System.Drawing.Point(542, 6);
			this.lblMindestBestand.Name = "lblMindestBestand";
			this.lblMindestBestand.NoTranslate = true;
			this.lblMindestBestand.OverWriteEnabled = true;
			this.lblMindestBestand.Size = new System.Drawing.Size(55, 13);
			this.lblMindestBestand.TabIndex = 7;
			this.lblMindestBestand.Text = "Mindest";
			this.lblMindestBestand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblMindestBestand.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// lblMeldeBestand
			// 
			this.lblMeldeBestand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMeldeBestand.ClickThrough = false;
			this.lblMeldeBestand.Location = new System.Drawing.Point(484, 6);
			this.lblMeldeBestand.Name = "lblMeldeBestand";
			this.lblMeldeBestand.NoTranslate = true;
			this.lblMeldeBestand.OverWriteEnabled = true;
			this.lblMeldeBestand.Size = new System.Drawing.Size(55, 13);
			this.lblMeldeBestand.TabIndex = 6;
			this.lblMeldeBestand.Text = "Melde";
			this.lblMeldeBestand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblMeldeBestand.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// lblRest
			// 
			this.lblRest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblRest.ClickThrough = false;
			this.lblRest.Location = new System.Drawing.Point(601, 6);
			this.lblRest.Name = "lblRest";
			this.lblRest.NoTranslate = true;
			this.lblRest.OverWriteEnabled = true;
			this.lblRest.Size = new System.Drawing.Size(55, 13);
			this.lblRest.TabIndex = 5;
			this.lblRest.Text = "Rest";
			this.lblRest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRest.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// lblBenoetigt
			// 
			this.lblBenoetigt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBenoetigt.ClickThrough = false;
			this.lblBenoetigt.Location = new System.Drawing.Point(668, 6);
			this.lblBenoetigt.Name = "lblBenoetigt";
			this.lblBenoetigt.NoTranslate = true;
			this.lblBenoetigt.OverWriteEnabled = true;
			this.lblBenoetigt.Size = new System.Drawing.Size(55, 13);
			this.lblBenoetigt.TabIndex = 4;
			this.lblBenoetigt.Text = "Benötigt";
			this.lblBenoetigt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBenoetigt.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// lblLagerBestand
			// 
			this.lblLagerBestand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLagerBestand.ClickThrough = false;
			this.lblLagerBestand.Location = new System.Drawing.Point(430, 6);
			this.lblLagerBestand.Name = "lblLagerBestand";
			this.lblLagerBestand.NoTranslate = true;
			this.lblLagerBestand.OverWriteEnabled = true;
			this.lblLagerBestand.Size = new System.Drawing.Size(55, 13);
			this.lblLagerBestand.TabIndex = 3;
			this.lblLagerBestand.Text = "Bestand";
			this.lblLagerBestand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLagerBestand.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// transparentLabel2
			// 
			this.transparentLabel2.AutoSize = true;
			this.transparentLabel2.ClickThrough = false;
			this.transparentLabel2.Location = new System.Drawing.Point(112, 6);
			this.transparentLabel2.Name = "transparentLabel2";
			this.transparentLabel2.NoTranslate = true;
			this.transparentLabel2.OverWriteEnabled = true;
			this.transparentLabel2.Size = new System.Drawing.Size(54, 13);
			this.transparentLabel2.TabIndex = 1;
			this.transparentLabel2.Text = "ArtikelBez";
			this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			// 
			// transparentLabel1
			// 
			this.transparentLabel1.AutoSize = true;
			this.transparentLabel1.ClickThrough = false;
			this.transparentLabel1.Location = new System.Drawing.Point(13, 6);
			this.transparentLabel1.Name = "transparentLabel1";
			this.transparentLabel1.NoTranslate = true;
			this.transparentLabel1.OverWriteEnabled = true;
			this.transparentLabel1.Size = new System.Drawing.Size(47, 13);
			this.transparentLabel1.TabIndex = 0;
			this.transparentLabel1.Text = "ArtikelNr";
			this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			this.transparentLabel1.Click += new System.EventHandler(this.transparentLabel1_Click);
			// 
			// LagerEntnahmeControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.lblFehlstand);
			this.Controls.Add(this.lblZusatzbestellt);
			this.Controls.Add(this.nmBestellen);
			this.Controls.Add(this.lblMindestBestand);
			this.Controls.Add(this.lblMeldeBestand);
			this.Controls.Add(this.lblRest);
			this.Controls.Add(this.lblBenoetigt);
			this.Controls.Add(this.lblLagerBestand);
			this.Controls.Add(this.nmLagerAus);
			this.Controls.Add(this.transparentLabel2);
			this.Controls.Add(this.transparentLabel1);
			this.Name = "LagerEntnahmeControl";
			this.Size = new System.Drawing.Size(1000, 25);
			this.Load += new System.EventHandler(this.LagerEntnahmeControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.nmLagerAus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nmBestellen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nfoSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private transparentLabel transparentLabel1;
		private transparentLabel transparentLabel2;
		private System.Windows.Forms.NumericUpDown nmLagerAus;
		private transparentLabel lblLagerBestand;
		private transparentLabel lblBenoetigt;
		private transparentLabel lblRest;
		private transparentLabel lblMeldeBestand;
		private transparentLabel lblMindestBestand;
		private System.Windows.Forms.NumericUpDown nmBestellen;
		private transparentLabel lblZusatzbestellt;
		private System.Windows.Forms.BindingSource nfoSource;
		private transparentLabel lblFehlstand;
	}
}
