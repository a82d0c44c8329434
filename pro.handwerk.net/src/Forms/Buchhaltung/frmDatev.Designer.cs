namespace pro.handwerk.net.Forms.Buchhaltung
{
    partial class frmDatev
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatev));
            this.schoGroupBox1 = new pro.handwerk.net.SchoGroupBox();
            this.schoGroupBox2 = new pro.handwerk.net.SchoGroupBox();
            this.schoGroupBox4 = new pro.handwerk.net.SchoGroupBox();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.schoGroupBox3 = new pro.handwerk.net.SchoGroupBox();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.chxSollVerst = new System.Windows.Forms.CheckBox();
            this.bindingDatev = new System.Windows.Forms.BindingSource(this.components);
            this.chxDebitoren = new System.Windows.Forms.CheckBox();
            this.schoTextBox2 = new pro.handwerk.net.SchoTextBox();
            this.transparentLabel5 = new pro.handwerk.net.transparentLabel();
            this.btnNext = new pro.handwerk.net.SchoButton();
            this.schoTextBox1 = new pro.handwerk.net.SchoTextBox();
            this.btnAbbrechen = new pro.handwerk.net.SchoButton();
            this.transparentLabel4 = new pro.handwerk.net.transparentLabel();
            this.transparentLabel3 = new pro.handwerk.net.transparentLabel();
            this.txtWebId = new pro.handwerk.net.SchoTextBox();
            this.transparentLabel2 = new pro.handwerk.net.transparentLabel();
            this.txtBenutzer = new pro.handwerk.net.SchoTextBox();
            this.transparentLabel1 = new pro.handwerk.net.transparentLabel();
            this.txtPasswort = new pro.handwerk.net.SchoTextBox();
            this.schoGroupBox1.SuspendLayout();
            this.schoGroupBox2.SuspendLayout();
            this.schoGroupBox4.SuspendLayout();
            this.schoGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingDatev)).BeginInit();
            this.SuspendLayout();
            // 
            // schoGroupBox1
            // 
            this.schoGroupBox1.Controls.Add(this.schoGroupBox2);
            this.schoGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.schoGroupBox1.Name = "schoGroupBox1";
            this.schoGroupBox1.Size = new System.Drawing.Size(432, 336);
            this.schoGroupBox1.TabIndex = 0;
            this.schoGroupBox1.TabStop = false;
            this.schoGroupBox1.Text = "DATEV_DATEN";
            this.schoGroupBox1.Translate = true;
            // 
            // schoGroupBox2
            // 
            this.schoGroupBox2.Controls.Add(this.schoGroupBox4);
            this.schoGroupBox2.Controls.Add(this.schoGroupBox3);
            this.schoGroupBox2.Controls.Add(this.chxSollVerst);
            this.schoGroupBox2.Controls.Add(this.chxDebitoren);
            this.schoGroupBox2.Controls.Add(this.schoTextBox2);
            this.schoGroupBox2.Controls.Add(this.transparentLabel5);
            this.schoGroupBox2.Controls.Add(this.btnNext);
            this.schoGroupBox2.Controls.Add(this.schoTextBox1);
            this.schoGroupBox2.Controls.Add(this.btnAbbrechen);
            this.schoGroupBox2.Controls.Add(this.transparentLabel4);
            this.schoGroupBox2.Controls.Add(this.transparentLabel3);
            this.schoGroupBox2.Controls.Add(this.txtWebId);
            this.schoGroupBox2.Controls.Add(this.transparentLabel2);
            this.schoGroupBox2.Controls.Add(this.txtBenutzer);
            this.schoGroupBox2.Controls.Add(this.transparentLabel1);
            this.schoGroupBox2.Controls.Add(this.txtPasswort);
            this.schoGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox2.Location = new System.Drawing.Point(3, 16);
            this.schoGroupBox2.Name = "schoGroupBox2";
            this.schoGroupBox2.Size = new System.Drawing.Size(426, 317);
            this.schoGroupBox2.TabIndex = 1;
            this.schoGroupBox2.TabStop = false;
            this.schoGroupBox2.Translate = true;
            this.schoGroupBox2.Enter += new System.EventHandler(this.schoGroupBox2_Enter);
            // 
            // schoGroupBox4
            // 
            this.schoGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.schoGroupBox4.Controls.Add(this.dtpTo);
            this.schoGroupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox4.Location = new System.Drawing.Point(224, 12);
            this.schoGroupBox4.Name = "schoGroupBox4";
            this.schoGroupBox4.Size = new System.Drawing.Size(193, 49);
            this.schoGroupBox4.TabIndex = 75;
            this.schoGroupBox4.TabStop = false;
            this.schoGroupBox4.Text = "BIS";
            this.schoGroupBox4.Translate = true;
            // 
            // dtpTo
            // 
            this.dtpTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpTo.Location = new System.Drawing.Point(3, 16);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(187, 20);
            this.dtpTo.TabIndex = 0;
            // 
            // schoGroupBox3
            // 
            this.schoGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.schoGroupBox3.Controls.Add(this.dtpFrom);
            this.schoGroupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox3.Location = new System.Drawing.Point(14, 12);
            this.schoGroupBox3.Name = "schoGroupBox3";
            this.schoGroupBox3.Size = new System.Drawing.Size(193, 49);
            this.schoGroupBox3.TabIndex = 74;
            this.schoGroupBox3.TabStop = false;
            this.schoGroupBox3.Text = "VON";
            this.schoGroupBox3.Translate = true;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFrom.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dtpFrom.Location = new System.Drawing.Point(3, 16);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(187, 20);
            this.dtpFrom.TabIndex = 0;
            // 
            // chxSollVerst
            // 
            this.chxSollVerst.AutoSize = true;
            this.chxSollVerst.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingDatev, "SollVersteuerung", true));
            this.chxSollVerst.Location = new System.Drawing.Point(14, 239);
            this.chxSollVerst.Name = "chxSollVerst";
            this.chxSollVerst.Size = new System.Drawing.Size(149, 17);
            this.chxSollVerst.TabIndex = 15;
            this.chxSollVerst.Text = "SOLL_VERSTEUERUNG";
            this.chxSollVerst.UseVisualStyleBackColor = true;
            // 
            // bindingDatev
            // 
            this.bindingDatev.DataSource = typeof(pro.handwerk.net.database.programData);
            // 
            // chxDebitoren
            // 
            this.chxDebitoren.AutoSize = true;
            this.chxDebitoren.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingDatev, "UseDebitorenKonto", true));
            this.chxDebitoren.Location = new System.Drawing.Point(14, 216);
            this.chxDebitoren.Name = "chxDebitoren";
            this.chxDebitoren.Size = new System.Drawing.Size(204, 17);
            this.chxDebitoren.TabIndex = 14;
            this.chxDebitoren.Text = "DEBITORENKONTO_VERWENDEN";
            this.chxDebitoren.UseVisualStyleBackColor = true;
            // 
            // schoTextBox2
            // 
            this.schoTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingDatev, "Gegenkonto", true));
            this.schoTextBox2.Location = new System.Drawing.Point(115, 180);
            this.schoTextBox2.Name = "schoTextBox2";
            this.schoTextBox2.Size = new System.Drawing.Size(305, 20);
            this.schoTextBox2.TabIndex = 12;
            this.schoTextBox2.UACAffected = true;
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.ClickThrough = false;
            this.transparentLabel5.Location = new System.Drawing.Point(11, 183);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.NoTranslate = false;
            this.transparentLabel5.OverWriteEnabled = false;
            this.transparentLabel5.Size = new System.Drawing.Size(83, 13);
            this.transparentLabel5.TabIndex = 13;
            this.transparentLabel5.Text = "GEGENKONTO";
            this.transparentLabel5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.Location = new System.Drawing.Point(314, 288);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(106, 23);
            this.btnNext.TabIndex = 72;
            this.btnNext.Text = "WEITER";
            this.btnNext.UACAffected = true;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // schoTextBox1
            // 
            this.schoTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingDatev, "Zahlkonto", true));
            this.schoTextBox1.Location = new System.Drawing.Point(115, 154);
            this.schoTextBox1.Name = "schoTextBox1";
            this.schoTextBox1.Size = new System.Drawing.Size(305, 20);
            this.schoTextBox1.TabIndex = 10;
            this.schoTextBox1.UACAffected = true;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbbrechen.Location = new System.Drawing.Point(186, 288);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(122, 23);
            this.btnAbbrechen.TabIndex = 71;
            this.btnAbbrechen.Text = "ABBRECHEN";
            this.btnAbbrechen.UACAffected = true;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.ClickThrough = false;
            this.transparentLabel4.Location = new System.Drawing.Point(11, 157);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.NoTranslate = false;
            this.transparentLabel4.OverWriteEnabled = false;
            this.transparentLabel4.Size = new System.Drawing.Size(73, 13);
            this.transparentLabel4.TabIndex = 11;
            this.transparentLabel4.Text = "ZAHLKONTO";
            this.transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.Location = new System.Drawing.Point(11, 131);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Size = new System.Drawing.Size(99, 13);
            this.transparentLabel3.TabIndex = 9;
            this.transparentLabel3.Text = "BEGINN_W_JAHR";
            this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtWebId
            // 
            this.txtWebId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingDatev, "Mandantnr", true));
            this.txtWebId.Location = new System.Drawing.Point(115, 76);
            this.txtWebId.Name = "txtWebId";
            this.txtWebId.Size = new System.Drawing.Size(305, 20);
            this.txtWebId.TabIndex = 4;
            this.txtWebId.UACAffected = true;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(11, 105);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(80, 13);
            this.transparentLabel2.TabIndex = 8;
            this.transparentLabel2.Text = "BERATER_NR";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtBenutzer
            // 
            this.txtBenutzer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingDatev, "Beraternr", true));
            this.txtBenutzer.Location = new System.Drawing.Point(115, 102);
            this.txtBenutzer.Name = "txtBenutzer";
            this.txtBenutzer.Size = new System.Drawing.Size(305, 20);
            this.txtBenutzer.TabIndex = 5;
            this.txtBenutzer.UACAffected = true;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(11, 79);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(83, 13);
            this.transparentLabel1.TabIndex = 7;
            this.transparentLabel1.Text = "MANDANT_NR";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtPasswort
            // 
            this.txtPasswort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingDatev, "BeginnWirtschaftsjahr", true));
            this.txtPasswort.Location = new System.Drawing.Point(115, 128);
            this.txtPasswort.Name = "txtPasswort";
            this.txtPasswort.Size = new System.Drawing.Size(305, 20);
            this.txtPasswort.TabIndex = 6;
            this.txtPasswort.UACAffected = true;
            // 
            // frmDatev
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(448, 352);
            this.Controls.Add(this.schoGroupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(464, 391);
            this.MinimumSize = new System.Drawing.Size(464, 391);
            this.Name = "frmDatev";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmDatev_Load);
            this.schoGroupBox1.ResumeLayout(false);
            this.schoGroupBox2.ResumeLayout(false);
            this.schoGroupBox2.PerformLayout();
            this.schoGroupBox4.ResumeLayout(false);
            this.schoGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingDatev)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SchoGroupBox schoGroupBox1;
        private SchoGroupBox schoGroupBox2;
        private System.Windows.Forms.CheckBox chxSollVerst;
        private System.Windows.Forms.CheckBox chxDebitoren;
        private SchoTextBox schoTextBox2;
        private transparentLabel transparentLabel5;
        private SchoButton btnNext;
        private SchoTextBox schoTextBox1;
        private SchoButton btnAbbrechen;
        private transparentLabel transparentLabel4;
        private transparentLabel transparentLabel3;
        private SchoTextBox txtWebId;
        private transparentLabel transparentLabel2;
        private SchoTextBox txtBenutzer;
        private transparentLabel transparentLabel1;
        private SchoTextBox txtPasswort;
        private System.Windows.Forms.BindingSource bindingDatev;
        private SchoGroupBox schoGroupBox3;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private SchoGroupBox schoGroupBox4;
        private System.Windows.Forms.DateTimePicker dtpTo;
    }
}
