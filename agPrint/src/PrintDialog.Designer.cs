namespace agPrint
{
    partial class PrintDialog
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintDialog));
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.ttMaxprint = new System.Windows.Forms.ToolTip(this.components);
            this.ttPreiseInfo = new System.Windows.Forms.ToolTip(this.components);
            this.pnPostbox = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblPrInfo = new System.Windows.Forms.Label();
            this.tbInfo = new System.Windows.Forms.TextBox();
            this.druckerListBox = new System.Windows.Forms.ListBox();
            this.tbxDoctype = new System.Windows.Forms.TextBox();
            this.lblDoctype = new System.Windows.Forms.Label();
            this.pnPrintFunctions = new System.Windows.Forms.Panel();
            this.btnPostservice = new System.Windows.Forms.Button();
            this.pnLine1 = new System.Windows.Forms.Panel();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnWord = new System.Windows.Forms.Button();
            this.btnPDF = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnDrucken = new System.Windows.Forms.Button();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.pnPrintControls = new System.Windows.Forms.Panel();
            this.anschriftListBox = new System.Windows.Forms.ListBox();
            this.pbLaden = new System.Windows.Forms.ProgressBar();
            this.cbSortiert = new System.Windows.Forms.ComboBox();
            this.pnLine2 = new System.Windows.Forms.Panel();
            this.nudKopien = new System.Windows.Forms.NumericUpDown();
            this.lblAnschrift = new System.Windows.Forms.Label();
            this.lblKopie = new System.Windows.Forms.Label();
            this.pnBackground = new System.Windows.Forms.Panel();
            this.pnPostbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnPrintFunctions.SuspendLayout();
            this.pnPrintControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKopien)).BeginInit();
            this.SuspendLayout();
            // 
            // ttMaxprint
            // 
            this.ttMaxprint.AutoPopDelay = 15000;
            this.ttMaxprint.InitialDelay = 500;
            this.ttMaxprint.IsBalloon = true;
            this.ttMaxprint.ReshowDelay = 100;
            this.ttMaxprint.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ttMaxprint.ToolTipTitle = "MaxPrint: Print- und Mailservice";
            // 
            // pnPostbox
            // 
            this.pnPostbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnPostbox.BackColor = System.Drawing.Color.White;
            this.pnPostbox.Controls.Add(this.pictureBox1);
            this.pnPostbox.Controls.Add(this.lblPrInfo);
            this.pnPostbox.Controls.Add(this.tbInfo);
            this.pnPostbox.Controls.Add(this.druckerListBox);
            this.pnPostbox.Controls.Add(this.tbxDoctype);
            this.pnPostbox.Controls.Add(this.lblDoctype);
            this.pnPostbox.Location = new System.Drawing.Point(20, 0);
            this.pnPostbox.Name = "pnPostbox";
            this.pnPostbox.Size = new System.Drawing.Size(275, 460);
            this.pnPostbox.TabIndex = 10;
            this.pnPostbox.TabStop = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::agPrint.Properties.Resources.PostserviceFuerDruckmodulNeueHoehe;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(268, 86);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 52;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.btnPostservice_Click);
            // 
            // lblPrInfo
            // 
            this.lblPrInfo.Location = new System.Drawing.Point(148, 96);
            this.lblPrInfo.Name = "lblPrInfo";
            this.lblPrInfo.Size = new System.Drawing.Size(118, 18);
            this.lblPrInfo.TabIndex = 54;
            this.lblPrInfo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPrInfo.Visible = false;
            // 
            // tbInfo
            // 
            this.tbInfo.BackColor = System.Drawing.Color.Bisque;
            this.tbInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInfo.Location = new System.Drawing.Point(30, 163);
            this.tbInfo.Multiline = true;
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.ReadOnly = true;
            this.tbInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbInfo.Size = new System.Drawing.Size(241, 87);
            this.tbInfo.TabIndex = 18;
            this.tbInfo.Visible = false;
            // 
            // druckerListBox
            // 
            this.druckerListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.druckerListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.druckerListBox.FormattingEnabled = true;
            this.druckerListBox.ItemHeight = 16;
            this.druckerListBox.Location = new System.Drawing.Point(3, 92);
            this.druckerListBox.Name = "druckerListBox";
            this.druckerListBox.Size = new System.Drawing.Size(268, 340);
            this.druckerListBox.TabIndex = 11;
            this.druckerListBox.SelectedValueChanged += new System.EventHandler(this.druckerListBox_SelectedValueChanged);
            // 
            // tbxDoctype
            // 
            this.tbxDoctype.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDoctype.Location = new System.Drawing.Point(65, 437);
            this.tbxDoctype.Multiline = true;
            this.tbxDoctype.Name = "tbxDoctype";
            this.tbxDoctype.ReadOnly = true;
            this.tbxDoctype.Size = new System.Drawing.Size(206, 20);
            this.tbxDoctype.TabIndex = 12;
            this.tbxDoctype.TabStop = false;
            this.tbxDoctype.Visible = false;
            // 
            // lblDoctype
            // 
            this.lblDoctype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDoctype.AutoSize = true;
            this.lblDoctype.Location = new System.Drawing.Point(3, 440);
            this.lblDoctype.Name = "lblDoctype";
            this.lblDoctype.Size = new System.Drawing.Size(59, 13);
            this.lblDoctype.TabIndex = 20;
            this.lblDoctype.Text = "Dokument:";
            this.lblDoctype.Visible = false;
            // 
            // pnPrintFunctions
            // 
            this.pnPrintFunctions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnPrintFunctions.BackColor = System.Drawing.Color.White;
            this.pnPrintFunctions.Controls.Add(this.btnPostservice);
            this.pnPrintFunctions.Controls.Add(this.pnLine1);
            this.pnPrintFunctions.Controls.Add(this.btnExcel);
            this.pnPrintFunctions.Controls.Add(this.btnWord);
            this.pnPrintFunctions.Controls.Add(this.btnPDF);
            this.pnPrintFunctions.Controls.Add(this.btnPreview);
            this.pnPrintFunctions.Controls.Add(this.btnDrucken);
            this.pnPrintFunctions.Location = new System.Drawing.Point(306, 0);
            this.pnPrintFunctions.Name = "pnPrintFunctions";
            this.pnPrintFunctions.Size = new System.Drawing.Size(255, 253);
            this.pnPrintFunctions.TabIndex = 20;
            this.pnPrintFunctions.TabStop = true;
            // 
            // btnPostservice
            // 
            this.btnPostservice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPostservice.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnPostservice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Ivory;
            this.btnPostservice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Ivory;
            this.btnPostservice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPostservice.Image = ((System.Drawing.Image)(resources.GetObject("btnPostservice.Image")));
            this.btnPostservice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPostservice.Location = new System.Drawing.Point(6, 106);
            this.btnPostservice.Name = "btnPostservice";
            this.btnPostservice.Size = new System.Drawing.Size(241, 42);
            this.btnPostservice.TabIndex = 23;
            this.btnPostservice.Tag = "";
            this.btnPostservice.Text = "garsalia postservice";
            this.btnPostservice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPostservice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPostservice.UseVisualStyleBackColor = false;
            this.btnPostservice.Click += new System.EventHandler(this.btnPostservice_Click);
            // 
            // pnLine1
            // 
            this.pnLine1.BackColor = System.Drawing.Color.Black;
            this.pnLine1.Location = new System.Drawing.Point(6, 98);
            this.pnLine1.Name = "pnLine1";
            this.pnLine1.Size = new System.Drawing.Size(241, 2);
            this.pnLine1.TabIndex = 50;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnExcel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Ivory;
            this.btnExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Ivory;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(130, 202);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(117, 42);
            this.btnExcel.TabIndex = 26;
            this.btnExcel.Tag = "EXCEL";
            this.btnExcel.Text = "Excel";
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnWord
            // 
            this.btnWord.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnWord.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnWord.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Ivory;
            this.btnWord.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Ivory;
            this.btnWord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWord.Image = ((System.Drawing.Image)(resources.GetObject("btnWord.Image")));
            this.btnWord.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWord.Location = new System.Drawing.Point(6, 202);
            this.btnWord.Name = "btnWord";
            this.btnWord.Size = new System.Drawing.Size(117, 42);
            this.btnWord.TabIndex = 25;
            this.btnWord.Tag = "WORD";
            this.btnWord.Text = "Word";
            this.btnWord.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWord.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnWord.UseVisualStyleBackColor = false;
            this.btnWord.Click += new System.EventHandler(this.btnWord_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPDF.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnPDF.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Ivory;
            this.btnPDF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Ivory;
            this.btnPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnPDF.Image")));
            this.btnPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPDF.Location = new System.Drawing.Point(6, 154);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(241, 42);
            this.btnPDF.TabIndex = 24;
            this.btnPDF.Tag = "PDF";
            this.btnPDF.Text = "Dokumentencenter";
            this.btnPDF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPDF.UseVisualStyleBackColor = false;
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPreview.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnPreview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Ivory;
            this.btnPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Ivory;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.Location = new System.Drawing.Point(6, 50);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(241, 42);
            this.btnPreview.TabIndex = 22;
            this.btnPreview.Text = "Druckvorschau Bildschirm";
            this.btnPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnDrucken
            // 
            this.btnDrucken.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDrucken.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnDrucken.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Ivory;
            this.btnDrucken.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Ivory;
            this.btnDrucken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDrucken.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDrucken.Image = ((System.Drawing.Image)(resources.GetObject("btnDrucken.Image")));
            this.btnDrucken.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDrucken.Location = new System.Drawing.Point(6, 3);
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Size = new System.Drawing.Size(241, 41);
            this.btnDrucken.TabIndex = 21;
            this.btnDrucken.Tag = "Drucken";
            this.btnDrucken.Text = "Drucken";
            this.btnDrucken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDrucken.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDrucken.UseVisualStyleBackColor = false;
            this.btnDrucken.Click += new System.EventHandler(this.btnDrucken_Click);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // pnPrintControls
            // 
            this.pnPrintControls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnPrintControls.BackColor = System.Drawing.Color.White;
            this.pnPrintControls.Controls.Add(this.anschriftListBox);
            this.pnPrintControls.Controls.Add(this.pbLaden);
            this.pnPrintControls.Controls.Add(this.cbSortiert);
            this.pnPrintControls.Controls.Add(this.pnLine2);
            this.pnPrintControls.Controls.Add(this.nudKopien);
            this.pnPrintControls.Controls.Add(this.lblAnschrift);
            this.pnPrintControls.Controls.Add(this.lblKopie);
            this.pnPrintControls.Location = new System.Drawing.Point(306, 250);
            this.pnPrintControls.Name = "pnPrintControls";
            this.pnPrintControls.Size = new System.Drawing.Size(255, 210);
            this.pnPrintControls.TabIndex = 30;
            this.pnPrintControls.TabStop = true;
            // 
            // anschriftListBox
            // 
            this.anschriftListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.anschriftListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anschriftListBox.FormattingEnabled = true;
            this.anschriftListBox.ItemHeight = 16;
            this.anschriftListBox.Location = new System.Drawing.Point(6, 49);
            this.anschriftListBox.Name = "anschriftListBox";
            this.anschriftListBox.Size = new System.Drawing.Size(241, 132);
            this.anschriftListBox.TabIndex = 33;
            this.anschriftListBox.SelectedValueChanged += new System.EventHandler(this.anschriftListBox_SelectedValueChanged);
            // 
            // pbLaden
            // 
            this.pbLaden.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pbLaden.Location = new System.Drawing.Point(6, 184);
            this.pbLaden.MarqueeAnimationSpeed = 35;
            this.pbLaden.Name = "pbLaden";
            this.pbLaden.Size = new System.Drawing.Size(241, 23);
            this.pbLaden.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbLaden.TabIndex = 34;
            this.pbLaden.Visible = false;
            // 
            // cbSortiert
            // 
            this.cbSortiert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSortiert.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbSortiert.FormattingEnabled = true;
            this.cbSortiert.Items.AddRange(new object[] {
            "Sortiert - 1;2;3  1;2;3  1;2;3",
            "Getrennt - 1;1;1  2;2;2  3;3;3"});
            this.cbSortiert.Location = new System.Drawing.Point(144, 9);
            this.cbSortiert.Name = "cbSortiert";
            this.cbSortiert.Size = new System.Drawing.Size(103, 21);
            this.cbSortiert.TabIndex = 32;
            this.cbSortiert.SelectedValueChanged += new System.EventHandler(this.cbSortiert_SelectedValueChanged);
            // 
            // pnLine2
            // 
            this.pnLine2.BackColor = System.Drawing.Color.Black;
            this.pnLine2.Location = new System.Drawing.Point(6, 1);
            this.pnLine2.Name = "pnLine2";
            this.pnLine2.Size = new System.Drawing.Size(241, 2);
            this.pnLine2.TabIndex = 50;
            // 
            // nudKopien
            // 
            this.nudKopien.Location = new System.Drawing.Point(100, 10);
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
            // lblAnschrift
            // 
            this.lblAnschrift.AutoSize = true;
            this.lblAnschrift.Location = new System.Drawing.Point(3, 33);
            this.lblAnschrift.Name = "lblAnschrift";
            this.lblAnschrift.Size = new System.Drawing.Size(51, 13);
            this.lblAnschrift.TabIndex = 50;
            this.lblAnschrift.Text = "Anschrift:";
            // 
            // lblKopie
            // 
            this.lblKopie.AutoSize = true;
            this.lblKopie.BackColor = System.Drawing.Color.Transparent;
            this.lblKopie.Location = new System.Drawing.Point(3, 13);
            this.lblKopie.Name = "lblKopie";
            this.lblKopie.Size = new System.Drawing.Size(91, 13);
            this.lblKopie.TabIndex = 50;
            this.lblKopie.Text = "Anzahl Exemplare";
            // 
            // pnBackground
            // 
            this.pnBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnBackground.Location = new System.Drawing.Point(0, 0);
            this.pnBackground.Name = "pnBackground";
            this.pnBackground.Size = new System.Drawing.Size(559, 461);
            this.pnBackground.TabIndex = 50;
            // 
            // PrintDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(559, 461);
            this.Controls.Add(this.pnPrintControls);
            this.Controls.Add(this.pnPrintFunctions);
            this.Controls.Add(this.pnPostbox);
            this.Controls.Add(this.pnBackground);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drucker auswählen";
            this.Load += new System.EventHandler(this.PrintDialog_Load);
            this.Shown += new System.EventHandler(this.PrintDialog_Shown);
            this.pnPostbox.ResumeLayout(false);
            this.pnPostbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnPrintFunctions.ResumeLayout(false);
            this.pnPrintControls.ResumeLayout(false);
            this.pnPrintControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKopien)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Drawing.Printing.PrintDocument printDoc;
        private System.Windows.Forms.ToolTip ttMaxprint;
        private System.Windows.Forms.ToolTip ttPreiseInfo;
        private System.Windows.Forms.Panel pnPostbox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnPrintFunctions;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Button btnWord;
        private System.Windows.Forms.Button btnPDF;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnDrucken;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.Panel pnLine1;
        private System.Windows.Forms.TextBox tbInfo;
        private System.Windows.Forms.Panel pnPrintControls;
        private System.Windows.Forms.Panel pnLine2;
        private System.Windows.Forms.NumericUpDown nudKopien;
        private System.Windows.Forms.TextBox tbxDoctype;
        private System.Windows.Forms.Label lblDoctype;
        private System.Windows.Forms.Label lblAnschrift;
        private System.Windows.Forms.Label lblKopie;
        private System.Windows.Forms.ComboBox cbSortiert;
        private System.Windows.Forms.ProgressBar pbLaden;
        private System.Windows.Forms.Panel pnBackground;
        private System.Windows.Forms.Label lblPrInfo;
        private System.Windows.Forms.ListBox druckerListBox;
        private System.Windows.Forms.Button btnPostservice;
        private System.Windows.Forms.ListBox anschriftListBox;
    }
}
