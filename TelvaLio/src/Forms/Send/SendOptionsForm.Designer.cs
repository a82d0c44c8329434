namespace TelvaLio.Forms.Send
{
    partial class SendOptionsForm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle seitenCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle blaetterCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle kategorieCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle preisSimplexCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle preisDuplexCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendOptionsForm));
            this.HeaderLabel = new System.Windows.Forms.Label();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.confirmSizedButton = new TelvaLio.UserControls.sizedButton();
            this.closeSizedButton = new TelvaLio.UserControls.sizedButton();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PreisInfoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ISOCodesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AuftragInfoLabel = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.SummeLabel = new System.Windows.Forms.Label();
            this.SummePreisLabel = new System.Windows.Forms.Label();
            this.MwStLabel = new System.Windows.Forms.Label();
            this.Header2PictureBox = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mainDataGridView = new TelvaLio.Classes.UserControls.PagingGridView();
            this.AuftragBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.HeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LordeRix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UmschlagnameTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpfaengerTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeitenTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BlaetterTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KategorieTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PreisSimplexTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PreisDuplexTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SendSimplexCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SendDuplexCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Header2PictureBox)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuftragBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderLabel.ForeColor = System.Drawing.Color.Gray;
            this.HeaderLabel.Location = new System.Drawing.Point(201, 3);
            this.HeaderLabel.Name = "HeaderLabel";
            this.HeaderLabel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.HeaderLabel.Size = new System.Drawing.Size(407, 60);
            this.HeaderLabel.TabIndex = 5;
            this.HeaderLabel.Text = "Schritt 3:\r\nAuftragskontrolle";
            this.HeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ToolTip
            // 
            this.ToolTip.IsBalloon = true;
            this.ToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.AuftragInfoLabel);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.MwStLabel);
            this.panel1.Controls.Add(this.Header2PictureBox);
            this.panel1.Controls.Add(this.HeaderLabel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.HeaderPictureBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(809, 508);
            this.panel1.TabIndex = 6;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.confirmSizedButton);
            this.panel6.Controls.Add(this.closeSizedButton);
            this.panel6.Controls.Add(this.InfoLabel);
            this.panel6.Location = new System.Drawing.Point(3, 467);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(802, 38);
            this.panel6.TabIndex = 22;
            // 
            // confirmSizedButton
            // 
            this.confirmSizedButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.confirmSizedButton.Font = new System.Drawing.Font("Arial", 11.25F);
            this.confirmSizedButton.Location = new System.Drawing.Point(639, 4);
            this.confirmSizedButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.confirmSizedButton.Name = "confirmSizedButton";
            this.confirmSizedButton.PositionRight = false;
            this.confirmSizedButton.Size = new System.Drawing.Size(160, 30);
            this.confirmSizedButton.sizedImage = null;
            this.confirmSizedButton.sizedMargin = 5;
            this.confirmSizedButton.TabIndex = 0;
            this.confirmSizedButton.Text = "Übernehmen";
            this.confirmSizedButton.UseVisualStyleBackColor = true;
            // 
            // closeSizedButton
            // 
            this.closeSizedButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeSizedButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeSizedButton.Location = new System.Drawing.Point(4, 4);
            this.closeSizedButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.closeSizedButton.Name = "closeSizedButton";
            this.closeSizedButton.PositionRight = false;
            this.closeSizedButton.Size = new System.Drawing.Size(160, 30);
            this.closeSizedButton.sizedImage = null;
            this.closeSizedButton.sizedMargin = 5;
            this.closeSizedButton.TabIndex = 8;
            this.closeSizedButton.Text = "Schließen";
            this.closeSizedButton.UseVisualStyleBackColor = true;
            // 
            // InfoLabel
            // 
            this.InfoLabel.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InfoLabel.ForeColor = System.Drawing.Color.Red;
            this.InfoLabel.Location = new System.Drawing.Point(170, 3);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(463, 30);
            this.InfoLabel.TabIndex = 17;
            this.InfoLabel.Text = "PREISKATALOG HINWEIS";
            this.InfoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(7, 69);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(799, 1);
            this.panel5.TabIndex = 21;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.PreisInfoLinkLabel);
            this.panel4.Controls.Add(this.ISOCodesLinkLabel);
            this.panel4.Location = new System.Drawing.Point(545, 76);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3);
            this.panel4.Size = new System.Drawing.Size(261, 50);
            this.panel4.TabIndex = 20;
            // 
            // PreisInfoLinkLabel
            // 
            this.PreisInfoLinkLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PreisInfoLinkLabel.Location = new System.Drawing.Point(3, 3);
            this.PreisInfoLinkLabel.Name = "PreisInfoLinkLabel";
            this.PreisInfoLinkLabel.Size = new System.Drawing.Size(255, 25);
            this.PreisInfoLinkLabel.TabIndex = 11;
            this.PreisInfoLinkLabel.TabStop = true;
            this.PreisInfoLinkLabel.Text = "PREISÜBERSICHT aufrufen";
            this.PreisInfoLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PreisInfoLinkLabel.Click += new System.EventHandler(this.PreisInfoLinkLabel_Click);
            // 
            // ISOCodesLinkLabel
            // 
            this.ISOCodesLinkLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ISOCodesLinkLabel.Location = new System.Drawing.Point(3, 22);
            this.ISOCodesLinkLabel.Name = "ISOCodesLinkLabel";
            this.ISOCodesLinkLabel.Size = new System.Drawing.Size(255, 25);
            this.ISOCodesLinkLabel.TabIndex = 12;
            this.ISOCodesLinkLabel.TabStop = true;
            this.ISOCodesLinkLabel.Text = "Länderkennzeichentabelle";
            this.ISOCodesLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ISOCodesLinkLabel.Click += new System.EventHandler(this.ISOCodesLinkLabel_Click);
            // 
            // AuftragInfoLabel
            // 
            this.AuftragInfoLabel.BackColor = System.Drawing.SystemColors.Control;
            this.AuftragInfoLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AuftragInfoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AuftragInfoLabel.Location = new System.Drawing.Point(4, 78);
            this.AuftragInfoLabel.Name = "AuftragInfoLabel";
            this.AuftragInfoLabel.Size = new System.Drawing.Size(538, 48);
            this.AuftragInfoLabel.TabIndex = 19;
            this.AuftragInfoLabel.Text = "AUFTRAGINFO";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.Controls.Add(this.SummeLabel);
            this.panel3.Controls.Add(this.SummePreisLabel);
            this.panel3.Location = new System.Drawing.Point(530, 406);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(276, 50);
            this.panel3.TabIndex = 18;
            // 
            // SummeLabel
            // 
            this.SummeLabel.AutoSize = true;
            this.SummeLabel.Location = new System.Drawing.Point(9, 3);
            this.SummeLabel.Name = "SummeLabel";
            this.SummeLabel.Size = new System.Drawing.Size(157, 16);
            this.SummeLabel.TabIndex = 13;
            this.SummeLabel.Text = "SUMME AUFTRÄGE : {0}";
            this.SummeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SummePreisLabel
            // 
            this.SummePreisLabel.AutoSize = true;
            this.SummePreisLabel.Location = new System.Drawing.Point(9, 28);
            this.SummePreisLabel.Name = "SummePreisLabel";
            this.SummePreisLabel.Size = new System.Drawing.Size(127, 16);
            this.SummePreisLabel.TabIndex = 15;
            this.SummePreisLabel.Text = "SUMME PREIS : {0}";
            this.SummePreisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MwStLabel
            // 
            this.MwStLabel.AutoSize = true;
            this.MwStLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MwStLabel.Location = new System.Drawing.Point(5, 406);
            this.MwStLabel.Name = "MwStLabel";
            this.MwStLabel.Size = new System.Drawing.Size(91, 14);
            this.MwStLabel.TabIndex = 16;
            this.MwStLabel.Text = "MWST HINWEIS";
            // 
            // Header2PictureBox
            // 
            this.Header2PictureBox.Image = IconSet.Schritt_3_gespiegelt;
            this.Header2PictureBox.Location = new System.Drawing.Point(614, 3);
            this.Header2PictureBox.Name = "Header2PictureBox";
            this.Header2PictureBox.Size = new System.Drawing.Size(192, 60);
            this.Header2PictureBox.TabIndex = 4;
            this.Header2PictureBox.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.mainDataGridView);
            this.panel2.Location = new System.Drawing.Point(3, 129);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(803, 273);
            this.panel2.TabIndex = 10;
            // 
            // mainDataGridView
            // 
            this.mainDataGridView.AllowUserToAddRows = false;
            this.mainDataGridView.AllowUserToDeleteRows = false;
            this.mainDataGridView.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.mainDataGridView.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.mainDataGridView.AutoGenerateColumns = false;
            this.mainDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mainDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mainDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.mainDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mainDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.LordeRix,
            this.UmschlagnameTextBoxColumn,
            this.EmpfaengerTextBoxColumn,
            this.SeitenTextBoxColumn,
            this.BlaetterTextBoxColumn,
            this.KategorieTextBoxColumn,
            this.PreisSimplexTextBoxColumn,
            this.PreisDuplexTextBoxColumn,
            this.SendSimplexCheckBoxColumn,
            this.SendDuplexCheckBoxColumn});
            this.mainDataGridView.DataSource = this.AuftragBindingSource;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.Color.White;
            defaultCellStyle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mainDataGridView.DefaultCellStyle = defaultCellStyle;
            this.mainDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.mainDataGridView.Location = new System.Drawing.Point(0, 0);
            this.mainDataGridView.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.mainDataGridView.Name = "mainDataGridView";
            this.mainDataGridView.ReadOnly = true;
            this.mainDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.mainDataGridView.RowHeadersVisible = false;
            this.mainDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mainDataGridView.Size = new System.Drawing.Size(801, 271);
            this.mainDataGridView.TabIndex = 2;
            this.mainDataGridView.TabStop = false;
            this.mainDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mainDataGridView_CellContentClick);
            this.mainDataGridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.mainDataGridView_CellToolTipTextNeeded);
            // 
            // AuftragBindingSource
            // 
            this.AuftragBindingSource.DataSource = typeof(TelvaLio.Classes.Auftrag);
            // 
            // HeaderPictureBox
            // 
            this.HeaderPictureBox.Image = IconSet.Schritt_3;
            this.HeaderPictureBox.Location = new System.Drawing.Point(3, 3);
            this.HeaderPictureBox.Name = "HeaderPictureBox";
            this.HeaderPictureBox.Size = new System.Drawing.Size(192, 60);
            this.HeaderPictureBox.TabIndex = 3;
            this.HeaderPictureBox.TabStop = false;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // LordeRix
            // 
            this.LordeRix.DataPropertyName = "WelretixKunde";
            this.LordeRix.HeaderText = "Kunde";
            this.LordeRix.Name = "LordeRix";
            this.LordeRix.ReadOnly = true;
            // 
            // UmschlagnameTextBoxColumn
            // 
            this.UmschlagnameTextBoxColumn.DataPropertyName = "Umschlagname";
            this.UmschlagnameTextBoxColumn.HeaderText = "Umschlag";
            this.UmschlagnameTextBoxColumn.Name = "UmschlagnameTextBoxColumn";
            this.UmschlagnameTextBoxColumn.ReadOnly = true;
            // 
            // EmpfaengerTextBoxColumn
            // 
            this.EmpfaengerTextBoxColumn.DataPropertyName = "EmpfaengerText";
            this.EmpfaengerTextBoxColumn.HeaderText = "Empfänger";
            this.EmpfaengerTextBoxColumn.MinimumWidth = 50;
            this.EmpfaengerTextBoxColumn.Name = "EmpfaengerTextBoxColumn";
            this.EmpfaengerTextBoxColumn.ReadOnly = true;
            // 
            // SeitenTextBoxColumn
            // 
            this.SeitenTextBoxColumn.DataPropertyName = "Seiten";
            seitenCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SeitenTextBoxColumn.DefaultCellStyle = seitenCellStyle;
            this.SeitenTextBoxColumn.HeaderText = "Seiten";
            this.SeitenTextBoxColumn.Name = "SeitenTextBoxColumn";
            this.SeitenTextBoxColumn.ReadOnly = true;
            this.SeitenTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // BlaetterTextBoxColumn
            // 
            this.BlaetterTextBoxColumn.DataPropertyName = "BlaetterText";
            blaetterCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.BlaetterTextBoxColumn.DefaultCellStyle = blaetterCellStyle;
            this.BlaetterTextBoxColumn.HeaderText = "Blätter";
            this.BlaetterTextBoxColumn.Name = "BlaetterTextBoxColumn";
            this.BlaetterTextBoxColumn.ReadOnly = true;
            this.BlaetterTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // KategorieTextBoxColumn
            // 
            this.KategorieTextBoxColumn.DataPropertyName = "KategorieText";
            kategorieCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.KategorieTextBoxColumn.DefaultCellStyle = kategorieCellStyle;
            this.KategorieTextBoxColumn.HeaderText = "Kategorie";
            this.KategorieTextBoxColumn.Name = "KategorieTextBoxColumn";
            this.KategorieTextBoxColumn.ReadOnly = true;
            this.KategorieTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // PreisSimplexTextBoxColumn
            // 
            this.PreisSimplexTextBoxColumn.DataPropertyName = "PreisSimplex";
            preisSimplexCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PreisSimplexTextBoxColumn.DefaultCellStyle = preisSimplexCellStyle;
            this.PreisSimplexTextBoxColumn.HeaderText = "Preis* (Simplex)";
            this.PreisSimplexTextBoxColumn.Name = "PreisSimplexTextBoxColumn";
            this.PreisSimplexTextBoxColumn.ReadOnly = true;
            this.PreisSimplexTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // PreisDuplexTextBoxColumn
            // 
            this.PreisDuplexTextBoxColumn.DataPropertyName = "PreisDuplex";
            preisDuplexCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PreisDuplexTextBoxColumn.DefaultCellStyle = preisDuplexCellStyle;
            this.PreisDuplexTextBoxColumn.HeaderText = "Preis* (Duplex)";
            this.PreisDuplexTextBoxColumn.Name = "PreisDuplexTextBoxColumn";
            this.PreisDuplexTextBoxColumn.ReadOnly = true;
            this.PreisDuplexTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // SendSimplexCheckBoxColumn
            // 
            this.SendSimplexCheckBoxColumn.DataPropertyName = "SendSimplex";
            this.SendSimplexCheckBoxColumn.HeaderText = "Sende Simplex";
            this.SendSimplexCheckBoxColumn.Name = "SendSimplexCheckBoxColumn";
            this.SendSimplexCheckBoxColumn.ReadOnly = true;
            this.SendSimplexCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // SendDuplexCheckBoxColumn
            // 
            this.SendDuplexCheckBoxColumn.DataPropertyName = "SendDuplex";
            this.SendDuplexCheckBoxColumn.HeaderText = "Sende Duplex";
            this.SendDuplexCheckBoxColumn.Name = "SendDuplexCheckBoxColumn";
            this.SendDuplexCheckBoxColumn.ReadOnly = true;
            this.SendDuplexCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // SendOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.ClientSize = new System.Drawing.Size(811, 510);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendOptionsForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TITLE";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Header2PictureBox)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuftragBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TelvaLio.UserControls.sizedButton confirmSizedButton;
        private TelvaLio.Classes.UserControls.PagingGridView mainDataGridView;
        private System.Windows.Forms.BindingSource AuftragBindingSource;
        private System.Windows.Forms.PictureBox HeaderPictureBox;
        private System.Windows.Forms.PictureBox Header2PictureBox;
        private System.Windows.Forms.Label HeaderLabel;
        private TelvaLio.UserControls.sizedButton closeSizedButton;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel PreisInfoLinkLabel;
        private System.Windows.Forms.Label SummeLabel;
        private System.Windows.Forms.Label SummePreisLabel;
        private System.Windows.Forms.Label MwStLabel;
        private System.Windows.Forms.LinkLabel ISOCodesLinkLabel;
        private System.Windows.Forms.Label InfoLabel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label AuftragInfoLabel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn LordeRix;
        private System.Windows.Forms.DataGridViewTextBoxColumn UmschlagnameTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpfaengerTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeitenTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn BlaetterTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn KategorieTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PreisSimplexTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PreisDuplexTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SendSimplexCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SendDuplexCheckBoxColumn;
    }
}
