namespace TelvaLio.Forms
{
    partial class ConfirmSendForm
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
            this.agbLinkLabel = new System.Windows.Forms.LinkLabel();
            this.agbCheckBox = new System.Windows.Forms.CheckBox();
            this.bicLabel = new System.Windows.Forms.Label();
            this.ibanLabel = new System.Windows.Forms.Label();
            this.bicTextBox = new System.Windows.Forms.TextBox();
            this.ibanTextbox = new System.Windows.Forms.TextBox();
            this.abbrechenButton = new System.Windows.Forms.Button();
            this.kontoInhaberTextBox = new System.Windows.Forms.TextBox();
            this.infoLabel = new System.Windows.Forms.Label();
            this.sendButton = new System.Windows.Forms.Button();
            this.headerLabel = new System.Windows.Forms.Label();
            this.kontoinhaberLabel = new System.Windows.Forms.Label();
            this.infoSendLabel = new System.Windows.Forms.Label();
            this.UebersichtTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.CountDuplexLabel = new System.Windows.Forms.Label();
            this.SumPriceLabel = new System.Windows.Forms.Label();
            this.SumLabel = new System.Windows.Forms.Label();
            this.PriceDuplexLabel = new System.Windows.Forms.Label();
            this.PriceSimplexLabel = new System.Windows.Forms.Label();
            this.SimplexLabel = new System.Windows.Forms.Label();
            this.DuplexLabel = new System.Windows.Forms.Label();
            this.CountSimplexLabel = new System.Windows.Forms.Label();
            this.CategorySimplexLabel = new System.Windows.Forms.Label();
            this.CategoryDuplexLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SumCountLabel = new System.Windows.Forms.Label();
            this.ConfirmSendToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.infoUmschlagLabel = new System.Windows.Forms.Label();
            this.UebersichtTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // agbLinkLabel
            // 
            this.agbLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.agbLinkLabel.AutoSize = true;
            this.agbLinkLabel.Location = new System.Drawing.Point(46, 398);
            this.agbLinkLabel.Name = "agbLinkLabel";
            this.agbLinkLabel.Size = new System.Drawing.Size(63, 13);
            this.agbLinkLabel.TabIndex = 7;
            this.agbLinkLabel.TabStop = true;
            this.agbLinkLabel.Text = "AGB_TEXT";
            this.agbLinkLabel.Click += new System.EventHandler(this.agbLinkLabel_Click);
            // 
            // agbCheckBox
            // 
            this.agbCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.agbCheckBox.AutoSize = true;
            this.agbCheckBox.Location = new System.Drawing.Point(25, 397);
            this.agbCheckBox.Name = "agbCheckBox";
            this.agbCheckBox.Size = new System.Drawing.Size(15, 14);
            this.agbCheckBox.TabIndex = 1;
            this.agbCheckBox.UseVisualStyleBackColor = true;
            this.agbCheckBox.CheckedChanged += new System.EventHandler(this.agbCheckBox_CheckedChanged);
            // 
            // bicLabel
            // 
            this.bicLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bicLabel.AutoSize = true;
            this.bicLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bicLabel.Location = new System.Drawing.Point(448, 317);
            this.bicLabel.Name = "bicLabel";
            this.bicLabel.Size = new System.Drawing.Size(77, 17);
            this.bicLabel.TabIndex = 67;
            this.bicLabel.Text = "BIC_TEXT";
            // 
            // ibanLabel
            // 
            this.ibanLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ibanLabel.AutoSize = true;
            this.ibanLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ibanLabel.Location = new System.Drawing.Point(242, 317);
            this.ibanLabel.Name = "ibanLabel";
            this.ibanLabel.Size = new System.Drawing.Size(85, 17);
            this.ibanLabel.TabIndex = 66;
            this.ibanLabel.Text = "IBAN_TEXT";
            // 
            // bicTextBox
            // 
            this.bicTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bicTextBox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bicTextBox.Location = new System.Drawing.Point(451, 336);
            this.bicTextBox.Name = "bicTextBox";
            this.bicTextBox.ReadOnly = true;
            this.bicTextBox.Size = new System.Drawing.Size(182, 25);
            this.bicTextBox.TabIndex = 6;
            // 
            // ibanTextbox
            // 
            this.ibanTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ibanTextbox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ibanTextbox.Location = new System.Drawing.Point(245, 336);
            this.ibanTextbox.Name = "ibanTextbox";
            this.ibanTextbox.ReadOnly = true;
            this.ibanTextbox.Size = new System.Drawing.Size(200, 25);
            this.ibanTextbox.TabIndex = 5;
            // 
            // abbrechenButton
            // 
            this.abbrechenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.abbrechenButton.BackColor = System.Drawing.SystemColors.Control;
            this.abbrechenButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.abbrechenButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.abbrechenButton.Location = new System.Drawing.Point(365, 386);
            this.abbrechenButton.Name = "abbrechenButton";
            this.abbrechenButton.Size = new System.Drawing.Size(98, 40);
            this.abbrechenButton.TabIndex = 2;
            this.abbrechenButton.Text = "CANCEL";
            this.abbrechenButton.UseVisualStyleBackColor = true;
            // 
            // kontoInhaberTextBox
            // 
            this.kontoInhaberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.kontoInhaberTextBox.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kontoInhaberTextBox.Location = new System.Drawing.Point(25, 336);
            this.kontoInhaberTextBox.Name = "kontoInhaberTextBox";
            this.kontoInhaberTextBox.ReadOnly = true;
            this.kontoInhaberTextBox.Size = new System.Drawing.Size(214, 25);
            this.kontoInhaberTextBox.TabIndex = 4;
            // 
            // infoLabel
            // 
            this.infoLabel.BackColor = System.Drawing.SystemColors.Control;
            this.infoLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLabel.Location = new System.Drawing.Point(22, 45);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(598, 96);
            this.infoLabel.TabIndex = 60;
            this.infoLabel.Text = "INFO_TEXT";
            // 
            // sendButton
            // 
            this.sendButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sendButton.BackColor = System.Drawing.SystemColors.Control;
            this.sendButton.Enabled = false;
            this.sendButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sendButton.Location = new System.Drawing.Point(469, 386);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(164, 40);
            this.sendButton.TabIndex = 3;
            this.sendButton.Tag = "";
            this.sendButton.Text = "SEND_TEXT";
            this.sendButton.UseVisualStyleBackColor = false;
            this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.BackColor = System.Drawing.Color.Transparent;
            this.headerLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLabel.Location = new System.Drawing.Point(21, 12);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(163, 24);
            this.headerLabel.TabIndex = 58;
            this.headerLabel.Text = "HEADER_TEXT";
            // 
            // kontoinhaberLabel
            // 
            this.kontoinhaberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.kontoinhaberLabel.AutoSize = true;
            this.kontoinhaberLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kontoinhaberLabel.Location = new System.Drawing.Point(22, 317);
            this.kontoinhaberLabel.Name = "kontoinhaberLabel";
            this.kontoinhaberLabel.Size = new System.Drawing.Size(116, 17);
            this.kontoinhaberLabel.TabIndex = 62;
            this.kontoinhaberLabel.Text = "INHABER_TEXT";
            // 
            // infoSendLabel
            // 
            this.infoSendLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoSendLabel.Location = new System.Drawing.Point(25, 153);
            this.infoSendLabel.Name = "infoSendLabel";
            this.infoSendLabel.Size = new System.Drawing.Size(214, 25);
            this.infoSendLabel.TabIndex = 68;
            this.infoSendLabel.Text = "Ihre Sendung enthält:";
            // 
            // UebersichtTableLayoutPanel
            // 
            this.UebersichtTableLayoutPanel.ColumnCount = 4;
            this.UebersichtTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.31638F));
            this.UebersichtTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.70622F));
            this.UebersichtTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.42373F));
            this.UebersichtTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.55368F));
            this.UebersichtTableLayoutPanel.Controls.Add(this.label1, 1, 0);
            this.UebersichtTableLayoutPanel.Controls.Add(this.CountDuplexLabel, 1, 2);
            this.UebersichtTableLayoutPanel.Controls.Add(this.SumPriceLabel, 3, 3);
            this.UebersichtTableLayoutPanel.Controls.Add(this.SumLabel, 2, 3);
            this.UebersichtTableLayoutPanel.Controls.Add(this.PriceDuplexLabel, 3, 2);
            this.UebersichtTableLayoutPanel.Controls.Add(this.PriceSimplexLabel, 3, 1);
            this.UebersichtTableLayoutPanel.Controls.Add(this.SimplexLabel, 2, 1);
            this.UebersichtTableLayoutPanel.Controls.Add(this.DuplexLabel, 2, 2);
            this.UebersichtTableLayoutPanel.Controls.Add(this.CountSimplexLabel, 1, 1);
            this.UebersichtTableLayoutPanel.Controls.Add(this.CategorySimplexLabel, 0, 1);
            this.UebersichtTableLayoutPanel.Controls.Add(this.CategoryDuplexLabel, 0, 2);
            this.UebersichtTableLayoutPanel.Controls.Add(this.label2, 2, 0);
            this.UebersichtTableLayoutPanel.Controls.Add(this.label3, 3, 0);
            this.UebersichtTableLayoutPanel.Controls.Add(this.SumCountLabel, 1, 3);
            this.UebersichtTableLayoutPanel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UebersichtTableLayoutPanel.Location = new System.Drawing.Point(25, 181);
            this.UebersichtTableLayoutPanel.Name = "UebersichtTableLayoutPanel";
            this.UebersichtTableLayoutPanel.RowCount = 4;
            this.UebersichtTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.UebersichtTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.UebersichtTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.UebersichtTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.UebersichtTableLayoutPanel.Size = new System.Drawing.Size(608, 123);
            this.UebersichtTableLayoutPanel.TabIndex = 69;
            this.UebersichtTableLayoutPanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.UebersichtTableLayoutPanel_CellPaint);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(138, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 24);
            this.label1.TabIndex = 71;
            this.label1.Text = "Anzahl";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CountDuplexLabel
            // 
            this.CountDuplexLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CountDuplexLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CountDuplexLabel.Location = new System.Drawing.Point(138, 63);
            this.CountDuplexLabel.Margin = new System.Windows.Forms.Padding(3);
            this.CountDuplexLabel.Name = "CountDuplexLabel";
            this.CountDuplexLabel.Size = new System.Drawing.Size(150, 24);
            this.CountDuplexLabel.TabIndex = 70;
            this.CountDuplexLabel.Text = "COUNT_DUPLEX";
            this.CountDuplexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SumPriceLabel
            // 
            this.SumPriceLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SumPriceLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SumPriceLabel.Location = new System.Drawing.Point(448, 92);
            this.SumPriceLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.SumPriceLabel.Name = "SumPriceLabel";
            this.SumPriceLabel.Size = new System.Drawing.Size(157, 31);
            this.SumPriceLabel.TabIndex = 5;
            this.SumPriceLabel.Text = "SUM EUR";
            this.SumPriceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SumLabel
            // 
            this.SumLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SumLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SumLabel.Location = new System.Drawing.Point(294, 92);
            this.SumLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.SumLabel.Name = "SumLabel";
            this.SumLabel.Size = new System.Drawing.Size(148, 31);
            this.SumLabel.TabIndex = 4;
            this.SumLabel.Text = "Summe:";
            this.SumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PriceDuplexLabel
            // 
            this.PriceDuplexLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PriceDuplexLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PriceDuplexLabel.Location = new System.Drawing.Point(448, 63);
            this.PriceDuplexLabel.Margin = new System.Windows.Forms.Padding(3);
            this.PriceDuplexLabel.Name = "PriceDuplexLabel";
            this.PriceDuplexLabel.Size = new System.Drawing.Size(157, 24);
            this.PriceDuplexLabel.TabIndex = 3;
            this.PriceDuplexLabel.Text = "PRICE_DUPLEX";
            this.PriceDuplexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PriceSimplexLabel
            // 
            this.PriceSimplexLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PriceSimplexLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PriceSimplexLabel.Location = new System.Drawing.Point(448, 33);
            this.PriceSimplexLabel.Margin = new System.Windows.Forms.Padding(3);
            this.PriceSimplexLabel.Name = "PriceSimplexLabel";
            this.PriceSimplexLabel.Size = new System.Drawing.Size(157, 24);
            this.PriceSimplexLabel.TabIndex = 2;
            this.PriceSimplexLabel.Text = "PRICE_SIMPLEX";
            this.PriceSimplexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SimplexLabel
            // 
            this.SimplexLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SimplexLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SimplexLabel.Location = new System.Drawing.Point(294, 33);
            this.SimplexLabel.Margin = new System.Windows.Forms.Padding(3);
            this.SimplexLabel.Name = "SimplexLabel";
            this.SimplexLabel.Size = new System.Drawing.Size(148, 24);
            this.SimplexLabel.TabIndex = 0;
            this.SimplexLabel.Text = "PAGES_SIMPLEX";
            this.SimplexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DuplexLabel
            // 
            this.DuplexLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DuplexLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DuplexLabel.Location = new System.Drawing.Point(294, 63);
            this.DuplexLabel.Margin = new System.Windows.Forms.Padding(3);
            this.DuplexLabel.Name = "DuplexLabel";
            this.DuplexLabel.Size = new System.Drawing.Size(148, 24);
            this.DuplexLabel.TabIndex = 1;
            this.DuplexLabel.Text = "PAGES_DUPLEX";
            this.DuplexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CountSimplexLabel
            // 
            this.CountSimplexLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CountSimplexLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CountSimplexLabel.Location = new System.Drawing.Point(138, 33);
            this.CountSimplexLabel.Margin = new System.Windows.Forms.Padding(3);
            this.CountSimplexLabel.Name = "CountSimplexLabel";
            this.CountSimplexLabel.Size = new System.Drawing.Size(150, 24);
            this.CountSimplexLabel.TabIndex = 6;
            this.CountSimplexLabel.Text = "COUNT_SIMPLEX";
            this.CountSimplexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CategorySimplexLabel
            // 
            this.CategorySimplexLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CategorySimplexLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CategorySimplexLabel.Location = new System.Drawing.Point(3, 33);
            this.CategorySimplexLabel.Margin = new System.Windows.Forms.Padding(3);
            this.CategorySimplexLabel.Name = "CategorySimplexLabel";
            this.CategorySimplexLabel.Size = new System.Drawing.Size(129, 24);
            this.CategorySimplexLabel.TabIndex = 72;
            this.CategorySimplexLabel.Text = "Simplex:";
            this.CategorySimplexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CategoryDuplexLabel
            // 
            this.CategoryDuplexLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CategoryDuplexLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CategoryDuplexLabel.Location = new System.Drawing.Point(3, 63);
            this.CategoryDuplexLabel.Margin = new System.Windows.Forms.Padding(3);
            this.CategoryDuplexLabel.Name = "CategoryDuplexLabel";
            this.CategoryDuplexLabel.Size = new System.Drawing.Size(129, 24);
            this.CategoryDuplexLabel.TabIndex = 73;
            this.CategoryDuplexLabel.Text = "Duplex:";
            this.CategoryDuplexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(294, 3);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 24);
            this.label2.TabIndex = 74;
            this.label2.Text = "Anzahl Blätter";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(448, 3);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(157, 24);
            this.label3.TabIndex = 75;
            this.label3.Text = "Preis";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SumCountLabel
            // 
            this.SumCountLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SumCountLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SumCountLabel.Location = new System.Drawing.Point(138, 92);
            this.SumCountLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.SumCountLabel.Name = "SumCountLabel";
            this.SumCountLabel.Size = new System.Drawing.Size(150, 31);
            this.SumCountLabel.TabIndex = 71;
            this.SumCountLabel.Text = "INFO_COUNT_SUM";
            this.SumCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // infoUmschlagLabel
            // 
            this.infoUmschlagLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoUmschlagLabel.Location = new System.Drawing.Point(245, 141);
            this.infoUmschlagLabel.Name = "infoUmschlagLabel";
            this.infoUmschlagLabel.Size = new System.Drawing.Size(388, 37);
            this.infoUmschlagLabel.TabIndex = 70;
            this.infoUmschlagLabel.Text = "UMSCHLAG_INFO_TEXT";
            this.infoUmschlagLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // ConfirmSendForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(645, 435);
            this.Controls.Add(this.infoUmschlagLabel);
            this.Controls.Add(this.UebersichtTableLayoutPanel);
            this.Controls.Add(this.infoSendLabel);
            this.Controls.Add(this.agbLinkLabel);
            this.Controls.Add(this.agbCheckBox);
            this.Controls.Add(this.bicLabel);
            this.Controls.Add(this.ibanLabel);
            this.Controls.Add(this.bicTextBox);
            this.Controls.Add(this.ibanTextbox);
            this.Controls.Add(this.abbrechenButton);
            this.Controls.Add(this.kontoInhaberTextBox);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.sendButton);
            this.Controls.Add(this.headerLabel);
            this.Controls.Add(this.kontoinhaberLabel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ConfirmSendForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmSendForm_FormClosing);
            this.Load += new System.EventHandler(this.ConfirmSendForm_Load);
            this.UebersichtTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.LinkLabel agbLinkLabel;
        private System.Windows.Forms.CheckBox agbCheckBox;
        private System.Windows.Forms.Label bicLabel;
        private System.Windows.Forms.Label ibanLabel;
        private System.Windows.Forms.TextBox bicTextBox;
        private System.Windows.Forms.TextBox ibanTextbox;
        private System.Windows.Forms.Button abbrechenButton;
        private System.Windows.Forms.TextBox kontoInhaberTextBox;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.Button sendButton;
        private System.Windows.Forms.Label headerLabel;
        private System.Windows.Forms.Label kontoinhaberLabel;
        private System.Windows.Forms.Label infoSendLabel;
        private System.Windows.Forms.TableLayoutPanel UebersichtTableLayoutPanel;
        private System.Windows.Forms.Label PriceDuplexLabel;
        private System.Windows.Forms.Label PriceSimplexLabel;
        private System.Windows.Forms.Label SimplexLabel;
        private System.Windows.Forms.Label DuplexLabel;
        private System.Windows.Forms.Label SumPriceLabel;
        private System.Windows.Forms.Label SumLabel;
        private System.Windows.Forms.Label CountDuplexLabel;
        private System.Windows.Forms.Label CountSimplexLabel;
        private System.Windows.Forms.Label SumCountLabel;
        private System.Windows.Forms.Label CategorySimplexLabel;
        private System.Windows.Forms.Label CategoryDuplexLabel;
        private System.Windows.Forms.ToolTip ConfirmSendToolTip;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label infoUmschlagLabel;
    }
}
