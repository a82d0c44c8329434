namespace pro.handwerk.net.Forms.Belege
{
    partial class frmZuschlag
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
            this.pbClear = new SchoPictureBox();
            this.txtAbschnittssumme = new SchoTextBox();
            this.transparentLabel3 = new transparentLabel();
            this.txtPreis = new SchoTextBox();
            this.transparentLabel1 = new transparentLabel();
            this.txtBezeichnung = new SchoTextBox();
            this.transparentLabel2 = new transparentLabel();
            this.txtFaktor = new SchoTextBox();
            this.lblFrachtkosten = new transparentLabel();
            this.btnDiscard = new SchoButton();
            this.btnSave = new SchoButton();
            this.schoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClear)).BeginInit();
            this.SuspendLayout();
            // 
            // schoPanel1
            // 
            this.schoPanel1.Controls.Add(this.pbClear);
            this.schoPanel1.Controls.Add(this.txtAbschnittssumme);
            this.schoPanel1.Controls.Add(this.transparentLabel3);
            this.schoPanel1.Controls.Add(this.txtPreis);
            this.schoPanel1.Controls.Add(this.transparentLabel1);
            this.schoPanel1.Controls.Add(this.txtBezeichnung);
            this.schoPanel1.Controls.Add(this.transparentLabel2);
            this.schoPanel1.Controls.Add(this.txtFaktor);
            this.schoPanel1.Controls.Add(this.lblFrachtkosten);
            this.schoPanel1.Controls.Add(this.btnDiscard);
            this.schoPanel1.Controls.Add(this.btnSave);
            this.schoPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoPanel1.Location = new System.Drawing.Point(0, 0);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new System.Drawing.Size(369, 353);
            this.schoPanel1.TabIndex = 67;
            this.schoPanel1.UACAffected = true;
            // 
            // pbClear
            // 
            this.pbClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pbClear.Image = Grafik.closetab;
            this.pbClear.Location = new System.Drawing.Point(253, 268);
            this.pbClear.Name = "pbClear";
            this.pbClear.Size = new System.Drawing.Size(20, 20);
            this.pbClear.TabIndex = 112;
            this.pbClear.TabStop = false;
            this.pbClear.UACAffected = true;
            this.pbClear.Click += new System.EventHandler(this.pbClear_Click);
            // 
            // txtAbschnittssumme
            // 
            this.txtAbschnittssumme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAbschnittssumme.Location = new System.Drawing.Point(185, 242);
            this.txtAbschnittssumme.Name = "txtAbschnittssumme";
            this.txtAbschnittssumme.ReadOnly = true;
            this.txtAbschnittssumme.Size = new System.Drawing.Size(171, 20);
            this.txtAbschnittssumme.TabIndex = 74;
            this.txtAbschnittssumme.Text = "0,00";
            this.txtAbschnittssumme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAbschnittssumme.UACAffected = true;
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.Location = new System.Drawing.Point(13, 245);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Size = new System.Drawing.Size(166, 13);
            this.transparentLabel3.TabIndex = 73;
            this.transparentLabel3.Text = "ABSCHNITTSSUMME_BRUTTO";
            this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtPreis
            // 
            this.txtPreis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPreis.Location = new System.Drawing.Point(185, 293);
            this.txtPreis.Name = "txtPreis";
            this.txtPreis.ReadOnly = true;
            this.txtPreis.Size = new System.Drawing.Size(171, 20);
            this.txtPreis.TabIndex = 72;
            this.txtPreis.Text = "0,00";
            this.txtPreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreis.UACAffected = true;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(13, 293);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(104, 13);
            this.transparentLabel1.TabIndex = 71;
            this.transparentLabel1.Text = "ZUSCHLAGSPREIS";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBezeichnung.Location = new System.Drawing.Point(11, 29);
            this.txtBezeichnung.Multiline = true;
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.txtBezeichnung.Size = new System.Drawing.Size(345, 207);
            this.txtBezeichnung.TabIndex = 69;
            this.txtBezeichnung.UACAffected = true;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(8, 13);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(85, 13);
            this.transparentLabel2.TabIndex = 70;
            this.transparentLabel2.Text = "BEZEICHNUNG";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtFaktor
            // 
            this.txtFaktor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFaktor.Location = new System.Drawing.Point(185, 267);
            this.txtFaktor.Name = "txtFaktor";
            this.txtFaktor.Size = new System.Drawing.Size(64, 20);
            this.txtFaktor.TabIndex = 1;
            this.txtFaktor.Text = "0,00";
            this.txtFaktor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFaktor.UACAffected = true;
            this.txtFaktor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFaktor_KeyPress);
            this.txtFaktor.Leave += new System.EventHandler(this.txtFaktor_Leave);
            // 
            // lblFrachtkosten
            // 
            this.lblFrachtkosten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrachtkosten.AutoSize = true;
            this.lblFrachtkosten.ClickThrough = false;
            this.lblFrachtkosten.Location = new System.Drawing.Point(13, 270);
            this.lblFrachtkosten.Name = "lblFrachtkosten";
            this.lblFrachtkosten.NoTranslate = false;
            this.lblFrachtkosten.OverWriteEnabled = false;
            this.lblFrachtkosten.Size = new System.Drawing.Size(123, 13);
            this.lblFrachtkosten.TabIndex = 66;
            this.lblFrachtkosten.Text = "ZUSCHLAG_PROZENT";
            this.lblFrachtkosten.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // btnDiscard
            // 
            this.btnDiscard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiscard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscard.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDiscard.Location = new System.Drawing.Point(135, 318);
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
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(250, 318);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "UEBERNEHMEN";
            this.btnSave.UACAffected = true;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmZuschlag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 353);
            this.Controls.Add(this.schoPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(385, 392);
            this.Name = "frmZuschlag";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZUSCHLAGERFASSEN";
            this.Load += new System.EventHandler(this.frmFarbzuschlag_Load);
            this.schoPanel1.ResumeLayout(false);
            this.schoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClear)).EndInit();
            this.ResumeLayout(false);

        }

        private SchoTextBox txtFaktor;
        private transparentLabel lblFrachtkosten;
        private SchoButton btnDiscard;
        private SchoButton btnSave;
        private SchoPanel schoPanel1;
        private SchoTextBox txtBezeichnung;
        private transparentLabel transparentLabel2;
        private SchoTextBox txtPreis;
        private transparentLabel transparentLabel1;
        private SchoTextBox txtAbschnittssumme;
        private transparentLabel transparentLabel3;
        private SchoPictureBox pbClear;
    }
}
