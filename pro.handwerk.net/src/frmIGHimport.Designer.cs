namespace pro.handwerk.net
{
    partial class frmIGHimport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIGHimport));
            this.jalrolorPanel1 = new SchoPanel();
            this.btnCancel = new SchoButton();
            this.groupImport = new SchoGroupBox();
            this.lblStatus = new transparentLabel();
            this.pbStatus = new System.Windows.Forms.ProgressBar();
            this.groupKatalog = new SchoGroupBox();
            this.transparentLabel7 = new transparentLabel();
            this.txtGueltigab = new SchoTextBox();
            this.txtHersteller = new SchoTextBox();
            this.transparentLabel6 = new transparentLabel();
            this.txtAnzArtikel = new SchoTextBox();
            this.transparentLabel5 = new transparentLabel();
            this.txtDatum = new SchoTextBox();
            this.transparentLabel4 = new transparentLabel();
            this.txtVersion = new SchoTextBox();
            this.transparentLabel3 = new transparentLabel();
            this.txtName = new SchoTextBox();
            this.transparentLabel2 = new transparentLabel();
            this.btnBrowse = new SchoButton();
            this.transparentLabel1 = new transparentLabel();
            this.txtPfad = new SchoTextBox();
            this.btnImport = new SchoButton();
            this.bw = new System.ComponentModel.BackgroundWorker();
            this.jalrolorPanel1.SuspendLayout();
            this.groupImport.SuspendLayout();
            this.groupKatalog.SuspendLayout();
            this.SuspendLayout();
            // 
            // jalrolorPanel1
            // 
            this.jalrolorPanel1.BackColor = System.Drawing.Color.White;
            this.jalrolorPanel1.Controls.Add(this.btnCancel);
            this.jalrolorPanel1.Controls.Add(this.groupImport);
            this.jalrolorPanel1.Controls.Add(this.groupKatalog);
            this.jalrolorPanel1.Controls.Add(this.btnImport);
            this.jalrolorPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jalrolorPanel1.Location = new System.Drawing.Point(0, 0);
            this.jalrolorPanel1.Name = "jalrolorPanel1";
            this.jalrolorPanel1.Size = new System.Drawing.Size(478, 416);
            this.jalrolorPanel1.TabIndex = 0;
            this.jalrolorPanel1.UACAffected = true;
            this.jalrolorPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.jalrolorPanel1_Paint);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Location = new System.Drawing.Point(268, 376);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 29);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "ABBRECHEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupImport
            // 
            this.groupImport.BackColor = System.Drawing.Color.White;
            this.groupImport.Controls.Add(this.lblStatus);
            this.groupImport.Controls.Add(this.pbStatus);
            this.groupImport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.groupImport.Location = new System.Drawing.Point(12, 246);
            this.groupImport.Name = "groupImport";
            this.groupImport.Size = new System.Drawing.Size(458, 116);
            this.groupImport.TabIndex = 1;
            this.groupImport.TabStop = false;
            this.groupImport.Text = "IMPORT";
            this.groupImport.Translate = true;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.White;
            this.lblStatus.ClickThrough = false;
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lblStatus.Location = new System.Drawing.Point(6, 30);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.NoTranslate = false;
            this.lblStatus.OverWriteEnabled = false;
            this.lblStatus.Size = new System.Drawing.Size(436, 26);
            this.lblStatus.TabIndex = 20;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // pbStatus
            // 
            this.pbStatus.Location = new System.Drawing.Point(6, 59);
            this.pbStatus.MarqueeAnimationSpeed = 1000;
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(439, 35);
            this.pbStatus.TabIndex = 19;
            // 
            // groupKatalog
            // 
            this.groupKatalog.BackColor = System.Drawing.Color.White;
            this.groupKatalog.Controls.Add(this.transparentLabel7);
            this.groupKatalog.Controls.Add(this.txtGueltigab);
            this.groupKatalog.Controls.Add(this.txtHersteller);
            this.groupKatalog.Controls.Add(this.transparentLabel6);
            this.groupKatalog.Controls.Add(this.txtAnzArtikel);
            this.groupKatalog.Controls.Add(this.transparentLabel5);
            this.groupKatalog.Controls.Add(this.txtDatum);
            this.groupKatalog.Controls.Add(this.transparentLabel4);
            this.groupKatalog.Controls.Add(this.txtVersion);
            this.groupKatalog.Controls.Add(this.transparentLabel3);
            this.groupKatalog.Controls.Add(this.txtName);
            this.groupKatalog.Controls.Add(this.transparentLabel2);
            this.groupKatalog.Controls.Add(this.btnBrowse);
            this.groupKatalog.Controls.Add(this.transparentLabel1);
            this.groupKatalog.Controls.Add(this.txtPfad);
            this.groupKatalog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.groupKatalog.Location = new System.Drawing.Point(12, 12);
            this.groupKatalog.Name = "groupKatalog";
            this.groupKatalog.Size = new System.Drawing.Size(458, 214);
            this.groupKatalog.TabIndex = 0;
            this.groupKatalog.TabStop = false;
            this.groupKatalog.Text = "KATALOG_AUSWAHL";
            this.groupKatalog.Translate = true;
            // 
            // transparentLabel7
            // 
            this.transparentLabel7.AutoSize = true;
            this.transparentLabel7.ClickThrough = false;
            this.transparentLabel7.Location = new System.Drawing.Point(164, 113);
            this.transparentLabel7.Name = "transparentLabel7";
            this.transparentLabel7.NoTranslate = false;
            this.transparentLabel7.OverWriteEnabled = false;
            this.transparentLabel7.Size = new System.Drawing.Size(83, 13);
            this.transparentLabel7.TabIndex = 14;
            this.transparentLabel7.Text = "GUELTIG_VON";
            this.transparentLabel7.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtGueltigab
            // 
            this.txtGueltigab.BackColor = System.Drawing.Color.White;
            this.txtGueltigab.Location = new System.Drawing.Point(239, 110);
            this.txtGueltigab.Name = "txtGueltigab";
            this.txtGueltigab.ReadOnly = true;
            this.txtGueltigab.Size = new System.Drawing.Size(101, 20);
            this.txtGueltigab.TabIndex = 13;
            this.txtGueltigab.UACAffected = true;
            // 
            // txtHersteller
            // 
            this.txtHersteller.BackColor = System.Drawing.Color.White;
            this.txtHersteller.Location = new System.Drawing.Point(82, 58);
            this.txtHersteller.Name = "txtHersteller";
            this.txtHersteller.ReadOnly = true;
            this.txtHersteller.Size = new System.Drawing.Size(347, 20);
            this.txtHersteller.TabIndex = 12;
            this.txtHersteller.UACAffected = true;
            // 
            // transparentLabel6
            // 
            this.transparentLabel6.AutoSize = true;
            this.transparentLabel6.ClickThrough = false;
            this.transparentLabel6.Location = new System.Drawing.Point(6, 61);
            this.transparentLabel6.Name = "transparentLabel6";
            this.transparentLabel6.NoTranslate = false;
            this.transparentLabel6.OverWriteEnabled = false;
            this.transparentLabel6.Size = new System.Drawing.Size(78, 13);
            this.transparentLabel6.TabIndex = 11;
            this.transparentLabel6.Text = "HERSTELLER";
            this.transparentLabel6.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtAnzArtikel
            // 
            this.txtAnzArtikel.BackColor = System.Drawing.Color.White;
            this.txtAnzArtikel.Location = new System.Drawing.Point(82, 162);
            this.txtAnzArtikel.Name = "txtAnzArtikel";
            this.txtAnzArtikel.ReadOnly = true;
            this.txtAnzArtikel.Size = new System.Drawing.Size(76, 20);
            this.txtAnzArtikel.TabIndex = 10;
            this.txtAnzArtikel.UACAffected = true;
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.ClickThrough = false;
            this.transparentLabel5.Location = new System.Drawing.Point(6, 165);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.NoTranslate = false;
            this.transparentLabel5.OverWriteEnabled = false;
            this.transparentLabel5.Size = new System.Drawing.Size(101, 13);
            this.transparentLabel5.TabIndex = 9;
            this.transparentLabel5.Text = "ANZAHL_ARTIKEL";
            this.transparentLabel5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtDatum
            // 
            this.txtDatum.BackColor = System.Drawing.Color.White;
            this.txtDatum.Location = new System.Drawing.Point(82, 136);
            this.txtDatum.Name = "txtDatum";
            this.txtDatum.ReadOnly = true;
            this.txtDatum.Size = new System.Drawing.Size(76, 20);
            this.txtDatum.TabIndex = 8;
            this.txtDatum.UACAffected = true;
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.ClickThrough = false;
            this.transparentLabel4.Location = new System.Drawing.Point(6, 139);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.NoTranslate = false;
            this.transparentLabel4.OverWriteEnabled = false;
            this.transparentLabel4.Size = new System.Drawing.Size(46, 13);
            this.transparentLabel4.TabIndex = 7;
            this.transparentLabel4.Text = "DATUM";
            this.transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtVersion
            // 
            this.txtVersion.BackColor = System.Drawing.Color.White;
            this.txtVersion.Location = new System.Drawing.Point(82, 110);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.ReadOnly = true;
            this.txtVersion.Size = new System.Drawing.Size(76, 20);
            this.txtVersion.TabIndex = 6;
            this.txtVersion.UACAffected = true;
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.Location = new System.Drawing.Point(6, 113);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Size = new System.Drawing.Size(55, 13);
            this.transparentLabel3.TabIndex = 5;
            this.transparentLabel3.Text = "VERSION";
            this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Location = new System.Drawing.Point(82, 84);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(347, 20);
            this.txtName.TabIndex = 4;
            this.txtName.UACAffected = true;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(6, 87);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(65, 13);
            this.transparentLabel2.TabIndex = 3;
            this.transparentLabel2.Text = "KAT_NAME";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBrowse.Location = new System.Drawing.Point(431, 28);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(24, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UACAffected = true;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(6, 33);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(35, 13);
            this.transparentLabel1.TabIndex = 1;
            this.transparentLabel1.Text = "PFAD";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtPfad
            // 
            this.txtPfad.BackColor = System.Drawing.Color.White;
            this.txtPfad.Location = new System.Drawing.Point(82, 30);
            this.txtPfad.Name = "txtPfad";
            this.txtPfad.ReadOnly = true;
            this.txtPfad.Size = new System.Drawing.Size(347, 20);
            this.txtPfad.TabIndex = 0;
            this.txtPfad.UACAffected = true;
            // 
            // btnImport
            // 
            this.btnImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImport.Enabled = false;
            this.btnImport.Location = new System.Drawing.Point(371, 376);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(99, 29);
            this.btnImport.TabIndex = 18;
            this.btnImport.Text = "IMPORT";
            this.btnImport.UACAffected = true;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // bw
            // 
            this.bw.WorkerSupportsCancellation = true;
            this.bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_DoWork);
            this.bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // frmIGHimport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 416);
            this.Controls.Add(this.jalrolorPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(494, 455);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(494, 455);
            this.Name = "frmIGHimport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IGH_IMPORT";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmIGHimport_FormClosing);
            this.Load += new System.EventHandler(this.frmIGHimport_Load);
            this.jalrolorPanel1.ResumeLayout(false);
            this.groupImport.ResumeLayout(false);
            this.groupKatalog.ResumeLayout(false);
            this.groupKatalog.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SchoPanel jalrolorPanel1;
        private SchoGroupBox groupKatalog;
        private transparentLabel transparentLabel1;
        private SchoTextBox txtPfad;
        private SchoButton btnBrowse;
        private SchoTextBox txtDatum;
        private transparentLabel transparentLabel4;
        private SchoTextBox txtVersion;
        private transparentLabel transparentLabel3;
        private SchoTextBox txtName;
        private transparentLabel transparentLabel2;
        private SchoTextBox txtAnzArtikel;
        private transparentLabel transparentLabel5;
        private SchoGroupBox groupImport;
        private SchoButton btnCancel;
        private transparentLabel lblStatus;
        private System.Windows.Forms.ProgressBar pbStatus;
        private SchoButton btnImport;
        private SchoTextBox txtHersteller;
        private transparentLabel transparentLabel6;
        private transparentLabel transparentLabel7;
        private SchoTextBox txtGueltigab;
        private System.ComponentModel.BackgroundWorker bw;
    }
}
