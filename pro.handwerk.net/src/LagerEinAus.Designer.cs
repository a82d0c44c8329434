using System.Windows.Forms;
using pro.handwerk.net.Controls;

namespace pro.handwerk.net
{
    partial class LagerEinAus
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
            this.schoPanel1 = new SchoPanel();
            this.transparentLabel5 = new transparentLabel();
            this.dtpDatum = new System.Windows.Forms.DateTimePicker();
            this.txtPreis = new SchoTextBox();
            this.transparentLabel4 = new transparentLabel();
            this.schoButton1 = new SchoButton();
            this.transparentLabel3 = new transparentLabel();
            this.transparentLabel2 = new transparentLabel();
            this.cmbArt = new SchoCombobox();
            this.cmbGrund = new SchoCombobox();
            this.transparentLabel1 = new transparentLabel();
            this.txtAnzahl = new SchoTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.schoPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // schoPanel1
            // 
            this.schoPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPanel1.Controls.Add(this.label1);
            this.schoPanel1.Controls.Add(this.transparentLabel5);
            this.schoPanel1.Controls.Add(this.dtpDatum);
            this.schoPanel1.Controls.Add(this.txtPreis);
            this.schoPanel1.Controls.Add(this.transparentLabel4);
            this.schoPanel1.Controls.Add(this.schoButton1);
            this.schoPanel1.Controls.Add(this.transparentLabel3);
            this.schoPanel1.Controls.Add(this.transparentLabel2);
            this.schoPanel1.Controls.Add(this.cmbArt);
            this.schoPanel1.Controls.Add(this.cmbGrund);
            this.schoPanel1.Controls.Add(this.transparentLabel1);
            this.schoPanel1.Controls.Add(this.txtAnzahl);
            this.schoPanel1.Location = new System.Drawing.Point(3, 3);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new System.Drawing.Size(475, 135);
            this.schoPanel1.TabIndex = 1;
            this.schoPanel1.UACAffected = true;
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.ClickThrough = false;
            this.transparentLabel5.Location = new System.Drawing.Point(269, 72);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.NoTranslate = false;
            this.transparentLabel5.OverWriteEnabled = false;
            this.transparentLabel5.Size = new System.Drawing.Size(46, 13);
            this.transparentLabel5.TabIndex = 53;
            this.transparentLabel5.Text = "DATUM";
            this.transparentLabel5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // dtpDatum
            // 
            this.dtpDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDatum.Location = new System.Drawing.Point(332, 70);
            this.dtpDatum.Name = "dtpDatum";
            this.dtpDatum.Size = new System.Drawing.Size(132, 20);
            this.dtpDatum.TabIndex = 4;
            // 
            // txtPreis
            // 
            this.txtPreis.Location = new System.Drawing.Point(131, 69);
            this.txtPreis.Name = "txtPreis";
            this.txtPreis.Size = new System.Drawing.Size(132, 21);
            this.txtPreis.TabIndex = 3;
            this.txtPreis.UACAffected = true;
            this.txtPreis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPreis_KeyPress);
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.ClickThrough = false;
            this.transparentLabel4.Location = new System.Drawing.Point(9, 72);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.NoTranslate = false;
            this.transparentLabel4.OverWriteEnabled = false;
            this.transparentLabel4.Size = new System.Drawing.Size(39, 13);
            this.transparentLabel4.TabIndex = 50;
            this.transparentLabel4.Text = "PREIS";
            this.transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // schoButton1
            // 
            this.schoButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton1.Location = new System.Drawing.Point(331, 100);
            this.schoButton1.Name = "schoButton1";
            this.schoButton1.Size = new System.Drawing.Size(134, 23);
            this.schoButton1.TabIndex = 5;
            this.schoButton1.Text = "BUCHEN";
            this.schoButton1.UACAffected = true;
            this.schoButton1.UseVisualStyleBackColor = true;
            this.schoButton1.Click += new System.EventHandler(this.schoButton1_Click);
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.Location = new System.Drawing.Point(9, 44);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Size = new System.Drawing.Size(47, 13);
            this.transparentLabel3.TabIndex = 6;
            this.transparentLabel3.Text = "GRUND";
            this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(269, 17);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(50, 13);
            this.transparentLabel2.TabIndex = 5;
            this.transparentLabel2.Text = "ANZAHL";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // cmbArt
            // 
            this.cmbArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArt.FormattingEnabled = true;
            this.cmbArt.Location = new System.Drawing.Point(131, 12);
            this.cmbArt.Name = "cmbArt";
            this.cmbArt.Size = new System.Drawing.Size(132, 21);
            this.cmbArt.TabIndex = 0;
            this.cmbArt.UACAffected = true;
            this.cmbArt.SelectedIndexChanged += new System.EventHandler(this.cmbArt_SelectedIndexChanged);
            // 
            // cmbGrund
            // 
            this.cmbGrund.FormattingEnabled = true;
            this.cmbGrund.Location = new System.Drawing.Point(131, 41);
            this.cmbGrund.Name = "cmbGrund";
            this.cmbGrund.Size = new System.Drawing.Size(333, 21);
            this.cmbGrund.TabIndex = 2;
            this.cmbGrund.UACAffected = true;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(9, 15);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(90, 13);
            this.transparentLabel1.TabIndex = 1;
            this.transparentLabel1.Text = "BUCHUNGSART";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtAnzahl
            // 
            this.txtAnzahl.Location = new System.Drawing.Point(332, 12);
            this.txtAnzahl.Name = "txtAnzahl";
            this.txtAnzahl.Size = new System.Drawing.Size(132, 21);
            this.txtAnzahl.TabIndex = 1;
            this.txtAnzahl.UACAffected = true;
            this.txtAnzahl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAnzahl_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 54;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // LagerEinAus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.schoPanel1);
            this.MaximumSize = new System.Drawing.Size(481, 141);
            this.MinimumSize = new System.Drawing.Size(481, 141);
            this.Name = "LagerEinAus";
            this.Size = new System.Drawing.Size(481, 141);
            this.Load += new System.EventHandler(this.LagerEinAus_Load);
            this.schoPanel1.ResumeLayout(false);
            this.schoPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SchoTextBox txtAnzahl;
        private SchoPanel schoPanel1;
        private transparentLabel transparentLabel3;
        private transparentLabel transparentLabel2;
        private SchoCombobox cmbArt;
        private SchoCombobox cmbGrund;
        private transparentLabel transparentLabel1;
        private SchoButton schoButton1;
        private SchoTextBox txtPreis;
        private transparentLabel transparentLabel4;
        private transparentLabel transparentLabel5;
        private System.Windows.Forms.DateTimePicker dtpDatum;
        private System.Windows.Forms.Label label1;
    }
}
