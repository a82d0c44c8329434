namespace draneTix
{
    partial class frmPrintDialog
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintDialog));
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.pnlDruck = new System.Windows.Forms.Panel();
            this.btnFlex = new System.Windows.Forms.Button();
            this.btnMail = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBis = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVon = new System.Windows.Forms.TextBox();
            this.btnPostservice = new System.Windows.Forms.Button();
            this.ExportExcel = new System.Windows.Forms.Button();
            this.tbxDoctype = new System.Windows.Forms.TextBox();
            this.lblDoctype = new System.Windows.Forms.Label();
            this.pbLaden = new System.Windows.Forms.ProgressBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.druckerListBox = new System.Windows.Forms.ListBox();
            this.cbSortiert = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSetttings = new System.Windows.Forms.Button();
            this.nudKopien = new System.Windows.Forms.NumericUpDown();
            this.btnExportWord = new System.Windows.Forms.Button();
            this.lblKopie = new System.Windows.Forms.Label();
            this.btnExportPDF = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnlVorschau = new System.Windows.Forms.Panel();
            this.viewPreview = new GrapeCity.ActiveReports.Viewer.Win.Viewer();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlDruck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKopien)).BeginInit();
            this.pnlVorschau.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDruck
            // 
            this.pnlDruck.BackColor = System.Drawing.Color.White;
            this.pnlDruck.Controls.Add(this.btnFlex);
            this.pnlDruck.Controls.Add(this.btnMail);
            this.pnlDruck.Controls.Add(this.label2);
            this.pnlDruck.Controls.Add(this.txtBis);
            this.pnlDruck.Controls.Add(this.label1);
            this.pnlDruck.Controls.Add(this.txtVon);
            this.pnlDruck.Controls.Add(this.btnPostservice);
            this.pnlDruck.Controls.Add(this.ExportExcel);
            this.pnlDruck.Controls.Add(this.tbxDoctype);
            this.pnlDruck.Controls.Add(this.lblDoctype);
            this.pnlDruck.Controls.Add(this.pbLaden);
            this.pnlDruck.Controls.Add(this.panel2);
            this.pnlDruck.Controls.Add(this.druckerListBox);
            this.pnlDruck.Controls.Add(this.cbSortiert);
            this.pnlDruck.Controls.Add(this.panel1);
            this.pnlDruck.Controls.Add(this.btnSetttings);
            this.pnlDruck.Controls.Add(this.nudKopien);
            this.pnlDruck.Controls.Add(this.btnExportWord);
            this.pnlDruck.Controls.Add(this.lblKopie);
            this.pnlDruck.Controls.Add(this.btnExportPDF);
            this.pnlDruck.Controls.Add(this.btnPrint);
            this.pnlDruck.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDruck.Location = new System.Drawing.Point(0, 0);
            this.pnlDruck.Name = "pnlDruck";
            this.pnlDruck.Size = new System.Drawing.Size(292, 720);
            this.pnlDruck.TabIndex = 28;
            this.pnlDruck.TabStop = true;
            // 
            // btnFlex
            // 
            this.btnFlex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnFlex.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnFlex.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Ivory;
            this.btnFlex.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Ivory;
            this.btnFlex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlex.Image = ((System.Drawing.Image)(resources.GetObject("btnFlex.Image")));
            this.btnFlex.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnFlex.Location = new System.Drawing.Point(154, 159);
            this.btnFlex.Name = "btnFlex";
            this.btnFlex.Size = new System.Drawing.Size(131, 42);
            this.btnFlex.TabIndex = 74;
            this.btnFlex.Tag = "";
            this.btnFlex.Text = "GensisFLEX";
            this.btnFlex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFlex.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFlex.UseVisualStyleBackColor = false;
            this.btnFlex.Visible = false;
            this.btnFlex.Click += new System.EventHandler(this.btnFlex_Click);
            // 
            // btnMail
            // 
            this.btnMail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnMail.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnMail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Ivory;
            this.btnMail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Ivory;
            this.btnMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMail.Image = ((System.Drawing.Image)(resources.GetObject("btnMail.Image")));
            this.btnMail.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnMail.Location = new System.Drawing.Point(8, 159);
            this.btnMail.Name = "btnMail";
            this.btnMail.Size = new System.Drawing.Size(131, 42);
            this.btnMail.TabIndex = 73;
            this.btnMail.Tag = "WORD";
            this.btnMail.Text = "E-Mail";
            this.btnMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMail.UseVisualStyleBackColor = false;
            this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(204, 277);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 72;
            this.label2.Text = "bis";
            // 
            // txtBis
            // 
            this.txtBis.Location = new System.Drawing.Point(230, 275);
            this.txtBis.Name = "txtBis";
            this.txtBis.Size = new System.Drawing.Size(25, 20);
            this.txtBis.TabIndex = 71;
            this.txtBis.TextChanged += new System.EventHandler(this.txtBis_TextChanged);
            this.txtBis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBis_KeyPress);
            this.txtBis.Leave += new System.EventHandler(this.txtBis_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(151, 277);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "von";
            // 
            // txtVon
            // 
            this.txtVon.Location = new System.Drawing.Point(177, 275);
            this.txtVon.Name = "txtVon";
            this.txtVon.Size = new System.Drawing.Size(25, 20);
            this.txtVon.TabIndex = 69;
            this.txtVon.TextChanged += new System.EventHandler(this.txtVon_TextChanged);
            this.txtVon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVon_KeyPress);
            this.txtVon.Leave += new System.EventHandler(this.txtVon_Leave);
            // 
            // btnPostservice
            // 
            this.btnPostservice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPostservice.BackgroundImage = global::draneTix.Properties.Resources.PostserviceFuerDruckmodulNeueHoehe1;
            this.btnPostservice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPostservice.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnPostservice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Ivory;
            this.btnPostservice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Ivory;
            this.btnPostservice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPostservice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPostservice.Location = new System.Drawing.Point(9, 206);
            this.btnPostservice.Name = "btnPostservice";
            this.btnPostservice.Size = new System.Drawing.Size(276, 57);
            this.btnPostservice.TabIndex = 56;
            this.btnPostservice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPostservice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPostservice.UseVisualStyleBackColor = false;
            this.btnPostservice.Visible = false;
            this.btnPostservice.Click += new System.EventHandler(this.btnPostservice_Click);
            // 
            // ExportExcel
            // 
            this.ExportExcel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ExportExcel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ExportExcel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Ivory;
            this.ExportExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Ivory;
            this.ExportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("ExportExcel.Image")));
            this.ExportExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExportExcel.Location = new System.Drawing.Point(154, 63);
            this.ExportExcel.Name = "ExportExcel";
            this.ExportExcel.Size = new System.Drawing.Size(131, 42);
            this.ExportExcel.TabIndex = 68;
            this.ExportExcel.Tag = "EXCEL";
            this.ExportExcel.Text = "Excel";
            this.ExportExcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExportExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExportExcel.UseVisualStyleBackColor = false;
            this.ExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // tbxDoctype
            // 
            this.tbxDoctype.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDoctype.Location = new System.Drawing.Point(79, 697);
            this.tbxDoctype.Multiline = true;
            this.tbxDoctype.Name = "tbxDoctype";
            this.tbxDoctype.ReadOnly = true;
            this.tbxDoctype.Size = new System.Drawing.Size(189, 20);
            this.tbxDoctype.TabIndex = 66;
            this.tbxDoctype.TabStop = false;
            // 
            // lblDoctype
            // 
            this.lblDoctype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDoctype.AutoSize = true;
            this.lblDoctype.Location = new System.Drawing.Point(17, 700);
            this.lblDoctype.Name = "lblDoctype";
            this.lblDoctype.Size = new System.Drawing.Size(59, 13);
            this.lblDoctype.TabIndex = 67;
            this.lblDoctype.Text = "Dokument:";
            // 
            // pbLaden
            // 
            this.pbLaden.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pbLaden.Location = new System.Drawing.Point(8, 668);
            this.pbLaden.MarqueeAnimationSpeed = 35;
            this.pbLaden.Name = "pbLaden";
            this.pbLaden.Size = new System.Drawing.Size(277, 23);
            this.pbLaden.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbLaden.TabIndex = 65;
            this.pbLaden.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 3.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(8, 269);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(277, 2);
            this.panel2.TabIndex = 64;
            // 
            // druckerListBox
            // 
            this.druckerListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.druckerListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.druckerListBox.FormattingEnabled = true;
            this.druckerListBox.ItemHeight = 16;
            this.druckerListBox.Location = new System.Drawing.Point(8, 297);
            this.druckerListBox.Name = "druckerListBox";
            this.druckerListBox.Size = new System.Drawing.Size(277, 324);
            this.druckerListBox.TabIndex = 11;
            this.druckerListBox.SelectedValueChanged += new System.EventHandler(this.druckerListBox_SelectedValueChanged);
            // 
            // cbSortiert
            // 
            this.cbSortiert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSortiert.Enabled = false;
            this.cbSortiert.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbSortiert.FormattingEnabled = true;
            this.cbSortiert.Items.AddRange(new object[] {
            "Sortiert - 1;2;3  1;2;3  1;2;3",
            "Getrennt - 1;1;1  2;2;2  3;3;3"});
            this.cbSortiert.Location = new System.Drawing.Point(133, 352);
            this.cbSortiert.Name = "cbSortiert";
            this.cbSortiert.Size = new System.Drawing.Size(135, 21);
            this.cbSortiert.TabIndex = 32;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(8, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(277, 2);
            this.panel1.TabIndex = 62;
            // 
            // btnSetttings
            // 
            this.btnSetttings.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSetttings.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnSetttings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Ivory;
            this.btnSetttings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Ivory;
            this.btnSetttings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetttings.Image = ((System.Drawing.Image)(resources.GetObject("btnSetttings.Image")));
            this.btnSetttings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetttings.Location = new System.Drawing.Point(154, 111);
            this.btnSetttings.Name = "btnSetttings";
            this.btnSetttings.Size = new System.Drawing.Size(131, 42);
            this.btnSetttings.TabIndex = 59;
            this.btnSetttings.Tag = "Settings";
            this.btnSetttings.Text = "Einstellungen";
            this.btnSetttings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetttings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSetttings.UseVisualStyleBackColor = false;
            this.btnSetttings.Click += new System.EventHandler(this.btnSetttings_Click);
            // 
            // nudKopien
            // 
            this.nudKopien.Location = new System.Drawing.Point(105, 275);
            this.nudKopien.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKopien.Name = "nudKopien";
            this.nudKopien.Size = new System.Drawing.Size(38, 20);
            this.nudKopien.TabIndex = 31;
            this.nudKopien.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKopien.ValueChanged += new System.EventHandler(this.nudKopien_ValueChanged);
            // 
            // btnExportWord
            // 
            this.btnExportWord.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnExportWord.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnExportWord.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Ivory;
            this.btnExportWord.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Ivory;
            this.btnExportWord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportWord.Image = ((System.Drawing.Image)(resources.GetObject("btnExportWord.Image")));
            this.btnExportWord.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportWord.Location = new System.Drawing.Point(8, 111);
            this.btnExportWord.Name = "btnExportWord";
            this.btnExportWord.Size = new System.Drawing.Size(131, 42);
            this.btnExportWord.TabIndex = 58;
            this.btnExportWord.Tag = "WORD";
            this.btnExportWord.Text = "Word";
            this.btnExportWord.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportWord.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExportWord.UseVisualStyleBackColor = false;
            this.btnExportWord.Click += new System.EventHandler(this.btnExportWord_Click);
            // 
            // lblKopie
            // 
            this.lblKopie.AutoSize = true;
            this.lblKopie.BackColor = System.Drawing.Color.Transparent;
            this.lblKopie.Location = new System.Drawing.Point(8, 277);
            this.lblKopie.Name = "lblKopie";
            this.lblKopie.Size = new System.Drawing.Size(91, 13);
            this.lblKopie.TabIndex = 50;
            this.lblKopie.Text = "Anzahl Exemplare";
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnExportPDF.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnExportPDF.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Ivory;
            this.btnExportPDF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Ivory;
            this.btnExportPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnExportPDF.Image")));
            this.btnExportPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportPDF.Location = new System.Drawing.Point(8, 63);
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(131, 42);
            this.btnExportPDF.TabIndex = 57;
            this.btnExportPDF.Tag = "PDF";
            this.btnExportPDF.Text = "PDF";
            this.btnExportPDF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportPDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExportPDF.UseVisualStyleBackColor = false;
            this.btnExportPDF.Click += new System.EventHandler(this.btnExportPDF_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Ivory;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Ivory;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(8, 9);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(277, 41);
            this.btnPrint.TabIndex = 55;
            this.btnPrint.Tag = "Drucken";
            this.btnPrint.Text = "Drucken";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnlVorschau
            // 
            this.pnlVorschau.Controls.Add(this.viewPreview);
            this.pnlVorschau.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVorschau.Location = new System.Drawing.Point(292, 0);
            this.pnlVorschau.Name = "pnlVorschau";
            this.pnlVorschau.Size = new System.Drawing.Size(1032, 720);
            this.pnlVorschau.TabIndex = 29;
            // 
            // viewPreview
            // 
            this.viewPreview.CurrentPage = 0;
            this.viewPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewPreview.Location = new System.Drawing.Point(0, 0);
            this.viewPreview.Name = "viewPreview";
            this.viewPreview.PreviewPages = 0;
            // 
            // 
            // 
            // 
            // 
            // 
            this.viewPreview.Sidebar.ParametersPanel.ContextMenu = null;
            this.viewPreview.Sidebar.ParametersPanel.Width = 200;
            // 
            // 
            // 
            this.viewPreview.Sidebar.SearchPanel.ContextMenu = null;
            this.viewPreview.Sidebar.SearchPanel.Width = 200;
            // 
            // 
            // 
            this.viewPreview.Sidebar.ThumbnailsPanel.ContextMenu = null;
            this.viewPreview.Sidebar.ThumbnailsPanel.Width = 200;
            // 
            // 
            // 
            this.viewPreview.Sidebar.TocPanel.ContextMenu = null;
            this.viewPreview.Sidebar.TocPanel.Width = 200;
            this.viewPreview.Sidebar.Width = 200;
            this.viewPreview.Size = new System.Drawing.Size(1032, 720);
            this.viewPreview.TabIndex = 0;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // frmPrintDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1324, 720);
            this.Controls.Add(this.pnlVorschau);
            this.Controls.Add(this.pnlDruck);
            this.MinimumSize = new System.Drawing.Size(700, 500);
            this.Name = "frmPrintDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drucken";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrintDialog_FormClosing);
            this.Load += new System.EventHandler(this.frmPrint_Load);
            this.pnlDruck.ResumeLayout(false);
            this.pnlDruck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKopien)).EndInit();
            this.pnlVorschau.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Drawing.Printing.PrintDocument printDoc;
        private System.Windows.Forms.Panel pnlDruck;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListBox druckerListBox;
        private System.Windows.Forms.ComboBox cbSortiert;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSetttings;
        private System.Windows.Forms.NumericUpDown nudKopien;
        private System.Windows.Forms.Button btnExportWord;
        private System.Windows.Forms.Label lblKopie;
        private System.Windows.Forms.Button btnExportPDF;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel pnlVorschau;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.ProgressBar pbLaden;
        private System.Windows.Forms.TextBox tbxDoctype;
        private System.Windows.Forms.Label lblDoctype;
        private GrapeCity.ActiveReports.Viewer.Win.Viewer viewPreview;
        private System.Windows.Forms.Button ExportExcel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBis;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtVon;
        private System.Windows.Forms.Button btnMail;
        private System.Windows.Forms.Button btnFlex;
        private System.Windows.Forms.Button btnPostservice;
    }
}
