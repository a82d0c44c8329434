namespace TelvaLio.Forms.Reporting
{
    partial class GesendetForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private Classes.UserControls.PagingGridView mainPagingGridView;        
        private System.Windows.Forms.Panel controlPanel;
        private System.Windows.Forms.Button closeButton;
                        
        private System.Windows.Forms.BindingSource VersandBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn auftragIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gesendetDatumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn verarbeitungsIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DruckTextDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn BlaetterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PreisDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gesendetInfoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn VersandStatusImageColumn;
        private System.Windows.Forms.Panel DataGridViewPanel;
        private System.Windows.Forms.Panel VersandstatusPanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label SendInfoLabel;
        private TelvaLio.UserControls.sizedButton MonatsStatistikSizedButton;
        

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

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GesendetForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.controlPanel = new System.Windows.Forms.Panel();
            this.MonatsStatistikSizedButton = new TelvaLio.UserControls.sizedButton();
            this.closeButton = new System.Windows.Forms.Button();
            this.DataGridViewPanel = new System.Windows.Forms.Panel();
            this.VersandstatusPanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SendInfoLabel = new System.Windows.Forms.Label();
            this.mainPagingGridView = new TelvaLio.Classes.UserControls.PagingGridView();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auftragIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gesendetDatumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verarbeitungsIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DruckTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BlaetterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PreisDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gesendetInfoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VersandStatusImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.VersandBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mainTableLayoutPanel.SuspendLayout();
            this.controlPanel.SuspendLayout();
            this.DataGridViewPanel.SuspendLayout();
            this.VersandstatusPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPagingGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersandBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel.ColumnCount = 1;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mainTableLayoutPanel.Controls.Add(this.controlPanel, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.DataGridViewPanel, 0, 0);
            this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.RowCount = 2;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(755, 439);
            this.mainTableLayoutPanel.TabIndex = 2;
            // 
            // controlPanel
            // 
            this.controlPanel.Controls.Add(this.MonatsStatistikSizedButton);
            this.controlPanel.Controls.Add(this.closeButton);
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPanel.Location = new System.Drawing.Point(3, 398);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(749, 38);
            this.controlPanel.TabIndex = 1;
            // 
            // MonatsStatistikSizedButton
            // 
            this.MonatsStatistikSizedButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonatsStatistikSizedButton.Location = new System.Drawing.Point(3, 4);
            this.MonatsStatistikSizedButton.Name = "MonatsStatistikSizedButton";
            this.MonatsStatistikSizedButton.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.MonatsStatistikSizedButton.PositionRight = false;
            this.MonatsStatistikSizedButton.Size = new System.Drawing.Size(150, 30);
            this.MonatsStatistikSizedButton.sizedImage = ((System.Drawing.Image)(resources.GetObject("MonatsStatistikSizedButton.sizedImage")));
            this.MonatsStatistikSizedButton.sizedMargin = 7;
            this.MonatsStatistikSizedButton.TabIndex = 0;
            this.MonatsStatistikSizedButton.Text = "Monatsstatistik";
            this.MonatsStatistikSizedButton.UseVisualStyleBackColor = true;
            this.MonatsStatistikSizedButton.Click += new System.EventHandler(this.MonatsStatistikSizedButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Font = new System.Drawing.Font("Arial", 11.25F);
            this.closeButton.Location = new System.Drawing.Point(596, 4);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(150, 30);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "Schließen";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // DataGridViewPanel
            // 
            this.DataGridViewPanel.Controls.Add(this.VersandstatusPanel);
            this.DataGridViewPanel.Controls.Add(this.mainPagingGridView);
            this.DataGridViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridViewPanel.Location = new System.Drawing.Point(3, 3);
            this.DataGridViewPanel.Name = "DataGridViewPanel";
            this.DataGridViewPanel.Size = new System.Drawing.Size(749, 389);
            this.DataGridViewPanel.TabIndex = 1;
            // 
            // VersandstatusPanel
            // 
            this.VersandstatusPanel.BackColor = System.Drawing.SystemColors.HighlightText;
            this.VersandstatusPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VersandstatusPanel.Controls.Add(this.pictureBox1);
            this.VersandstatusPanel.Controls.Add(this.SendInfoLabel);
            this.VersandstatusPanel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VersandstatusPanel.Location = new System.Drawing.Point(340, 193);
            this.VersandstatusPanel.Name = "VersandstatusPanel";
            this.VersandstatusPanel.Size = new System.Drawing.Size(405, 194);
            this.VersandstatusPanel.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = global::TelvaLio.PostserviceResource.cancel_small;
            this.pictureBox1.Location = new System.Drawing.Point(375, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 22);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // SendInfoLabel
            // 
            this.SendInfoLabel.BackColor = System.Drawing.SystemColors.Window;
            this.SendInfoLabel.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SendInfoLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SendInfoLabel.Location = new System.Drawing.Point(4, 5);
            this.SendInfoLabel.Name = "SendInfoLabel";
            this.SendInfoLabel.Size = new System.Drawing.Size(396, 180);
            this.SendInfoLabel.TabIndex = 1;
            this.SendInfoLabel.Text = "Versandstatus";
            // 
            // mainPagingGridView
            // 
            this.mainPagingGridView.AllowUserToAddRows = false;
            this.mainPagingGridView.AllowUserToDeleteRows = false;
            this.mainPagingGridView.AllowUserToResizeColumns = false;
            this.mainPagingGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.mainPagingGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.mainPagingGridView.AutoGenerateColumns = false;
            this.mainPagingGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mainPagingGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mainPagingGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mainPagingGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.mainPagingGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mainPagingGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.auftragIDDataGridViewTextBoxColumn,
            this.gesendetDatumDataGridViewTextBoxColumn,
            this.verarbeitungsIDDataGridViewTextBoxColumn,
            this.DruckTextDataGridViewTextBoxColumn,
            this.BlaetterDataGridViewTextBoxColumn,
            this.PreisDataGridViewTextBoxColumn,
            this.gesendetInfoDataGridViewTextBoxColumn,
            this.VersandStatusImageColumn});
            this.mainPagingGridView.DataSource = this.VersandBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mainPagingGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.mainPagingGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPagingGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.mainPagingGridView.Location = new System.Drawing.Point(0, 0);
            this.mainPagingGridView.Name = "mainPagingGridView";
            this.mainPagingGridView.ReadOnly = true;
            this.mainPagingGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.mainPagingGridView.RowHeadersVisible = false;
            this.mainPagingGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mainPagingGridView.Size = new System.Drawing.Size(749, 389);
            this.mainPagingGridView.TabIndex = 0;
            this.mainPagingGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mainPagingGridView_CellContentClick);
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // auftragIDDataGridViewTextBoxColumn
            // 
            this.auftragIDDataGridViewTextBoxColumn.DataPropertyName = "Auftrag_ID";
            this.auftragIDDataGridViewTextBoxColumn.HeaderText = "Auftrag_ID";
            this.auftragIDDataGridViewTextBoxColumn.Name = "auftragIDDataGridViewTextBoxColumn";
            this.auftragIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.auftragIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // gesendetDatumDataGridViewTextBoxColumn
            // 
            this.gesendetDatumDataGridViewTextBoxColumn.DataPropertyName = "GesendetDatum";
            this.gesendetDatumDataGridViewTextBoxColumn.FillWeight = 98.90017F;
            this.gesendetDatumDataGridViewTextBoxColumn.HeaderText = "Datum";
            this.gesendetDatumDataGridViewTextBoxColumn.Name = "gesendetDatumDataGridViewTextBoxColumn";
            this.gesendetDatumDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // verarbeitungsIDDataGridViewTextBoxColumn
            // 
            this.verarbeitungsIDDataGridViewTextBoxColumn.DataPropertyName = "VerarbeitungsID";
            this.verarbeitungsIDDataGridViewTextBoxColumn.FillWeight = 98.90017F;
            this.verarbeitungsIDDataGridViewTextBoxColumn.HeaderText = "Auftragsnummer";
            this.verarbeitungsIDDataGridViewTextBoxColumn.Name = "verarbeitungsIDDataGridViewTextBoxColumn";
            this.verarbeitungsIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // DruckTextDataGridViewTextBoxColumn
            // 
            this.DruckTextDataGridViewTextBoxColumn.DataPropertyName = "DruckvorgangText";
            this.DruckTextDataGridViewTextBoxColumn.FillWeight = 98.90017F;
            this.DruckTextDataGridViewTextBoxColumn.HeaderText = "Druck";
            this.DruckTextDataGridViewTextBoxColumn.Name = "DruckTextDataGridViewTextBoxColumn";
            this.DruckTextDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // BlaetterDataGridViewTextBoxColumn
            // 
            this.BlaetterDataGridViewTextBoxColumn.DataPropertyName = "Blaetter";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.BlaetterDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.BlaetterDataGridViewTextBoxColumn.FillWeight = 98.90017F;
            this.BlaetterDataGridViewTextBoxColumn.HeaderText = "Blätter";
            this.BlaetterDataGridViewTextBoxColumn.Name = "BlaetterDataGridViewTextBoxColumn";
            this.BlaetterDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // PreisDataGridViewTextBoxColumn
            // 
            this.PreisDataGridViewTextBoxColumn.DataPropertyName = "Preis";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.PreisDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.PreisDataGridViewTextBoxColumn.FillWeight = 98.90017F;
            this.PreisDataGridViewTextBoxColumn.HeaderText = "Preis";
            this.PreisDataGridViewTextBoxColumn.Name = "PreisDataGridViewTextBoxColumn";
            this.PreisDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // gesendetInfoDataGridViewTextBoxColumn
            // 
            this.gesendetInfoDataGridViewTextBoxColumn.DataPropertyName = "GesendetInfo";
            this.gesendetInfoDataGridViewTextBoxColumn.FillWeight = 98.90017F;
            this.gesendetInfoDataGridViewTextBoxColumn.HeaderText = "Info";
            this.gesendetInfoDataGridViewTextBoxColumn.Name = "gesendetInfoDataGridViewTextBoxColumn";
            this.gesendetInfoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // VersandStatusImageColumn
            // 
            this.VersandStatusImageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.VersandStatusImageColumn.HeaderText = "";
            this.VersandStatusImageColumn.Image = global::TelvaLio.PostserviceResource.question;
            this.VersandStatusImageColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.VersandStatusImageColumn.MinimumWidth = 25;
            this.VersandStatusImageColumn.Name = "VersandStatusImageColumn";
            this.VersandStatusImageColumn.ReadOnly = true;
            this.VersandStatusImageColumn.Width = 25;
            // 
            // VersandBindingSource
            // 
            this.VersandBindingSource.DataSource = typeof(TelvaLio.Classes.Gesendet);
            // 
            // GesendetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 439);
            this.Controls.Add(this.mainTableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GesendetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SENTFORM_TITLE";
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.controlPanel.ResumeLayout(false);
            this.DataGridViewPanel.ResumeLayout(false);
            this.VersandstatusPanel.ResumeLayout(false);
            this.VersandstatusPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPagingGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VersandBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
