namespace TelvaLio.Forms.External
{
    partial class CustomerForm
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

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SummenLabel = new System.Windows.Forms.Label();
            this.CloseSizedButton = new TelvaLio.UserControls.sizedButton();
            this.ExportSizedButton = new TelvaLio.UserControls.sizedButton();
            this.mainPagingGridView = new TelvaLio.Classes.UserControls.PagingGridView();
            this.kundennameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kundenIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auftraegeAnzahlDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auftraegeBlaetterDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auftraegePreisDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MenuePanel = new System.Windows.Forms.Panel();
            this.MonthLabel = new System.Windows.Forms.Label();
            this.YearLabel = new System.Windows.Forms.Label();
            this.YearTextBox = new System.Windows.Forms.TextBox();
            this.MonthTextBox = new System.Windows.Forms.TextBox();
            this.SearchSizedButton = new TelvaLio.UserControls.sizedButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainPagingGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.MenuePanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.SummenLabel);
            this.panel1.Controls.Add(this.CloseSizedButton);
            this.panel1.Controls.Add(this.ExportSizedButton);
            this.panel1.Location = new System.Drawing.Point(521, 78);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 178);
            this.panel1.TabIndex = 2;
            // 
            // SummenLabel
            // 
            this.SummenLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SummenLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SummenLabel.Location = new System.Drawing.Point(6, 6);
            this.SummenLabel.Name = "SummenLabel";
            this.SummenLabel.Size = new System.Drawing.Size(288, 133);
            this.SummenLabel.TabIndex = 2;
            this.SummenLabel.Text = "SUMMEN";
            // 
            // CloseSizedButton
            // 
            this.CloseSizedButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseSizedButton.Font = new System.Drawing.Font("Arial", 11.25F);
            this.CloseSizedButton.Location = new System.Drawing.Point(159, 143);
            this.CloseSizedButton.Name = "CloseSizedButton";
            this.CloseSizedButton.PositionRight = false;
            this.CloseSizedButton.Size = new System.Drawing.Size(135, 30);
            this.CloseSizedButton.sizedImage = null;
            this.CloseSizedButton.sizedMargin = 5;
            this.CloseSizedButton.TabIndex = 0;
            this.CloseSizedButton.Text = "Schließen";
            this.CloseSizedButton.UseVisualStyleBackColor = true;
            // 
            // ExportSizedButton
            // 
            this.ExportSizedButton.Font = new System.Drawing.Font("Arial", 11.25F);
            this.ExportSizedButton.Location = new System.Drawing.Point(6, 143);
            this.ExportSizedButton.Name = "ExportSizedButton";
            this.ExportSizedButton.PositionRight = false;
            this.ExportSizedButton.Size = new System.Drawing.Size(135, 30);
            this.ExportSizedButton.sizedImage = null;
            this.ExportSizedButton.sizedMargin = 5;
            this.ExportSizedButton.TabIndex = 1;
            this.ExportSizedButton.Text = "Datei Exportieren";
            this.ExportSizedButton.UseVisualStyleBackColor = true;
            this.ExportSizedButton.Click += new System.EventHandler(this.ExportSizedButton_Click);
            // 
            // mainPagingGridView
            // 
            this.mainPagingGridView.AllowUserToAddRows = false;
            this.mainPagingGridView.AllowUserToDeleteRows = false;
            this.mainPagingGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.mainPagingGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.mainPagingGridView.AutoGenerateColumns = false;
            this.mainPagingGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mainPagingGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mainPagingGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.mainPagingGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mainPagingGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kundennameDataGridViewTextBoxColumn,
            this.kundenIdDataGridViewTextBoxColumn,
            this.auftraegeAnzahlDataGridViewTextBoxColumn,
            this.auftraegeBlaetterDataGridViewTextBoxColumn,
            this.auftraegePreisDataGridViewTextBoxColumn});
            this.mainPagingGridView.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mainPagingGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.mainPagingGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPagingGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.mainPagingGridView.Location = new System.Drawing.Point(0, 0);
            this.mainPagingGridView.Name = "mainPagingGridView";
            this.mainPagingGridView.ReadOnly = true;
            this.mainPagingGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.mainPagingGridView.RowHeadersVisible = false;
            this.mainPagingGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mainPagingGridView.Size = new System.Drawing.Size(510, 251);
            this.mainPagingGridView.TabIndex = 1;
            // 
            // kundennameDataGridViewTextBoxColumn
            // 
            this.kundennameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.kundennameDataGridViewTextBoxColumn.DataPropertyName = "Kundenname";
            this.kundennameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.kundennameDataGridViewTextBoxColumn.Name = "kundennameDataGridViewTextBoxColumn";
            this.kundennameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // kundenIdDataGridViewTextBoxColumn
            // 
            this.kundenIdDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.kundenIdDataGridViewTextBoxColumn.DataPropertyName = "KundenId";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.kundenIdDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.kundenIdDataGridViewTextBoxColumn.HeaderText = "KdNr";
            this.kundenIdDataGridViewTextBoxColumn.Name = "kundenIdDataGridViewTextBoxColumn";
            this.kundenIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.kundenIdDataGridViewTextBoxColumn.Width = 62;
            // 
            // auftraegeAnzahlDataGridViewTextBoxColumn
            // 
            this.auftraegeAnzahlDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.auftraegeAnzahlDataGridViewTextBoxColumn.DataPropertyName = "AuftraegeAnzahl";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.auftraegeAnzahlDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.auftraegeAnzahlDataGridViewTextBoxColumn.HeaderText = "Aufträge";
            this.auftraegeAnzahlDataGridViewTextBoxColumn.Name = "auftraegeAnzahlDataGridViewTextBoxColumn";
            this.auftraegeAnzahlDataGridViewTextBoxColumn.ReadOnly = true;
            this.auftraegeAnzahlDataGridViewTextBoxColumn.Width = 81;
            // 
            // auftraegeBlaetterDataGridViewTextBoxColumn
            // 
            this.auftraegeBlaetterDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.auftraegeBlaetterDataGridViewTextBoxColumn.DataPropertyName = "AuftraegeBlaetter";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.auftraegeBlaetterDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.auftraegeBlaetterDataGridViewTextBoxColumn.HeaderText = "Blätter";
            this.auftraegeBlaetterDataGridViewTextBoxColumn.Name = "auftraegeBlaetterDataGridViewTextBoxColumn";
            this.auftraegeBlaetterDataGridViewTextBoxColumn.ReadOnly = true;
            this.auftraegeBlaetterDataGridViewTextBoxColumn.Width = 71;
            // 
            // auftraegePreisDataGridViewTextBoxColumn
            // 
            this.auftraegePreisDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.auftraegePreisDataGridViewTextBoxColumn.DataPropertyName = "AuftraegePreis";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.auftraegePreisDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.auftraegePreisDataGridViewTextBoxColumn.HeaderText = "Preis";
            this.auftraegePreisDataGridViewTextBoxColumn.Name = "auftraegePreisDataGridViewTextBoxColumn";
            this.auftraegePreisDataGridViewTextBoxColumn.ReadOnly = true;
            this.auftraegePreisDataGridViewTextBoxColumn.Width = 63;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(TelvaLio.Classes.Statistik.StatistikKunde);
            // 
            // MenuePanel
            // 
            this.MenuePanel.Controls.Add(this.MonthLabel);
            this.MenuePanel.Controls.Add(this.YearLabel);
            this.MenuePanel.Controls.Add(this.YearTextBox);
            this.MenuePanel.Controls.Add(this.MonthTextBox);
            this.MenuePanel.Controls.Add(this.SearchSizedButton);
            this.MenuePanel.Location = new System.Drawing.Point(521, 4);
            this.MenuePanel.Name = "MenuePanel";
            this.MenuePanel.Size = new System.Drawing.Size(300, 68);
            this.MenuePanel.TabIndex = 2;
            // 
            // MonthLabel
            // 
            this.MonthLabel.AutoSize = true;
            this.MonthLabel.Location = new System.Drawing.Point(11, 39);
            this.MonthLabel.Name = "MonthLabel";
            this.MonthLabel.Size = new System.Drawing.Size(48, 16);
            this.MonthLabel.TabIndex = 4;
            this.MonthLabel.Text = "Monat:";
            // 
            // YearLabel
            // 
            this.YearLabel.AutoSize = true;
            this.YearLabel.Location = new System.Drawing.Point(23, 11);
            this.YearLabel.Name = "YearLabel";
            this.YearLabel.Size = new System.Drawing.Size(36, 16);
            this.YearLabel.TabIndex = 3;
            this.YearLabel.Text = "Jahr:";
            // 
            // YearTextBox
            // 
            this.YearTextBox.Location = new System.Drawing.Point(65, 8);
            this.YearTextBox.MaxLength = 4;
            this.YearTextBox.Name = "YearTextBox";
            this.YearTextBox.Size = new System.Drawing.Size(95, 22);
            this.YearTextBox.TabIndex = 2;
            // 
            // MonthTextBox
            // 
            this.MonthTextBox.Location = new System.Drawing.Point(65, 36);
            this.MonthTextBox.MaxLength = 2;
            this.MonthTextBox.Name = "MonthTextBox";
            this.MonthTextBox.Size = new System.Drawing.Size(95, 22);
            this.MonthTextBox.TabIndex = 1;
            // 
            // SearchSizedButton
            // 
            this.SearchSizedButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchSizedButton.Location = new System.Drawing.Point(166, 8);
            this.SearchSizedButton.Name = "SearchSizedButton";
            this.SearchSizedButton.Padding = new System.Windows.Forms.Padding(45, 0, 0, 0);
            this.SearchSizedButton.PositionRight = false;
            this.SearchSizedButton.Size = new System.Drawing.Size(128, 50);
            this.SearchSizedButton.sizedImage = IconSet.glass_magnifying;
            this.SearchSizedButton.sizedMargin = 8;
            this.SearchSizedButton.TabIndex = 0;
            this.SearchSizedButton.Text = "Suchen";
            this.SearchSizedButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SearchSizedButton.UseVisualStyleBackColor = true;
            this.SearchSizedButton.Click += new System.EventHandler(this.SearchSizedButton_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.MenuePanel);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(834, 261);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.mainPagingGridView);
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(512, 253);
            this.panel3.TabIndex = 3;
            // 
            // CustomerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(834, 261);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustomerForm";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainPagingGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.MenuePanel.ResumeLayout(false);
            this.MenuePanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TelvaLio.UserControls.sizedButton CloseSizedButton;
        private TelvaLio.Classes.UserControls.PagingGridView mainPagingGridView;
        private System.Windows.Forms.Panel MenuePanel;
        private TelvaLio.UserControls.sizedButton SearchSizedButton;
        private System.Windows.Forms.Label MonthLabel;
        private System.Windows.Forms.Label YearLabel;
        private System.Windows.Forms.TextBox YearTextBox;
        private System.Windows.Forms.TextBox MonthTextBox;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Panel panel1;
        private TelvaLio.UserControls.sizedButton ExportSizedButton;
        private System.Windows.Forms.Label SummenLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn kundennameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kundenIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn auftraegeAnzahlDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn auftraegeBlaetterDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn auftraegePreisDataGridViewTextBoxColumn;
    }
}
