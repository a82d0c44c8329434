namespace TelvaLio.Forms
{
    partial class PostserviceForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostserviceForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
			this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.controlPanel = new System.Windows.Forms.Panel();
			this.UseEnvelopeCheckBox = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.SendSelectionLabel = new System.Windows.Forms.Label();
			this.SendSelectedSizedButton = new TelvaLio.UserControls.sizedButton();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.SendSizedButton = new TelvaLio.UserControls.sizedButton();
			this.UseFlyerCheckBox = new System.Windows.Forms.CheckBox();
			this.UseFlyerGroupBox = new System.Windows.Forms.GroupBox();
			this.NichtHoheitlichCheckBox = new System.Windows.Forms.CheckBox();
			this.HoheitlichCheckBox = new System.Windows.Forms.CheckBox();
			this.FlyerSelectionLabel = new System.Windows.Forms.Label();
			this.UseFlyerPictureBox = new System.Windows.Forms.PictureBox();
			this.DeleteJobSizedButton = new TelvaLio.UserControls.sizedButton();
			this.UseEnvelopeGroupBox = new System.Windows.Forms.GroupBox();
			this.EnvelopeSelectionLabel = new System.Windows.Forms.Label();
			this.UseEnvelopePictureBox = new System.Windows.Forms.PictureBox();
			this.PostserviceInfoVersionLabel = new System.Windows.Forms.Label();
			this.CloseSizedButton = new TelvaLio.UserControls.sizedButton();
			this.DeleteDocSizedButton = new TelvaLio.UserControls.sizedButton();
			this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
			this.managementPanel = new System.Windows.Forms.Panel();
			this.SearchGroupBox = new System.Windows.Forms.GroupBox();
			this.SearchPanel = new System.Windows.Forms.Panel();
			this.searchTextBox = new System.Windows.Forms.TextBox();
			this.SearchSizedButton = new TelvaLio.UserControls.sizedButton();
			this.errorJobsButton = new System.Windows.Forms.Button();
			this.listGroupBox = new System.Windows.Forms.GroupBox();
			this.InternetConnectionPictureBox = new System.Windows.Forms.PictureBox();
			this.InternetConnectionLabel = new System.Windows.Forms.Label();
			this.RefreshSizedButton = new TelvaLio.UserControls.sizedButton();
			this.ShowPDFPreviewCheckBox = new System.Windows.Forms.CheckBox();
			this.DisplayLabel = new System.Windows.Forms.Label();
			this.AnzeigeComboBox = new System.Windows.Forms.ComboBox();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.PDFViewUserControl = new DocumentViewer.PDFViewUserControl();
			this.InnerTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.AuftragPanel = new System.Windows.Forms.Panel();
			this.mainDataGridView = new TelvaLio.Classes.UserControls.PagingGridView();
			this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.statusAuftragDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.versendetAuftragDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.seitenAuftragDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.empfaengerAuftragTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AuftragBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.DokumentPanel = new System.Windows.Forms.Panel();
			this.documentDataGridView = new TelvaLio.Classes.UserControls.PagingGridView();
			this.ID_dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AuftragID_dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Position_dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Seiten_dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Dokumentname_dataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UpImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.DownImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.DokumentenBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.SummenPanel = new System.Windows.Forms.Panel();
			this.SummenLabel = new System.Windows.Forms.Label();
			this.EltavanWebInfoBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.mainToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.VersionsBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.mainTableLayoutPanel.SuspendLayout();
			this.controlPanel.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.UseFlyerGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UseFlyerPictureBox)).BeginInit();
			this.UseEnvelopeGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UseEnvelopePictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
			this.managementPanel.SuspendLayout();
			this.SearchGroupBox.SuspendLayout();
			this.SearchPanel.SuspendLayout();
			this.listGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.InternetConnectionPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.InnerTableLayoutPanel.SuspendLayout();
			this.AuftragPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mainDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AuftragBindingSource)).BeginInit();
			this.DokumentPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.documentDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DokumentenBindingSource)).BeginInit();
			this.SummenPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainTableLayoutPanel
			// 
			this.mainTableLayoutPanel.ColumnCount = 3;
			this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 318F));
			this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 211F));
			this.mainTableLayoutPanel.Controls.Add(this.controlPanel, 2, 0);
			this.mainTableLayoutPanel.Controls.Add(this.managementPanel, 0, 0);
			this.mainTableLayoutPanel.Controls.Add(this.splitContainer1, 0, 1);
			this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
			this.mainTableLayoutPanel.RowCount = 6;
			this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 106F));
			this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
			this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.91488F));
			this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.75179F));
			this.mainTableLayoutPanel.Size = new System.Drawing.Size(1236, 711);
			this.mainTableLayoutPanel.TabIndex = 1;
			// 
			// controlPanel
			// 
			this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.controlPanel.Controls.Add(this.UseEnvelopeCheckBox);
			this.controlPanel.Controls.Add(this.groupBox3);
			this.controlPanel.Controls.Add(this.UseFlyerCheckBox);
			this.controlPanel.Controls.Add(this.UseFlyerGroupBox);
			this.controlPanel.Controls.Add(this.DeleteJobSizedButton);
			this.controlPanel.Controls.Add(this.UseEnvelopeGroupBox);
			this.controlPanel.Controls.Add(this.PostserviceInfoVersionLabel);
			this.controlPanel.Controls.Add(this.CloseSizedButton);
			this.controlPanel.Controls.Add(this.DeleteDocSizedButton);
			this.controlPanel.Controls.Add(this.pictureBoxLogo);
			this.controlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.controlPanel.Location = new System.Drawing.Point(1027, 2);
			this.controlPanel.Margin = new System.Windows.Forms.Padding(2);
			this.controlPanel.Name = "controlPanel";
			this.mainTableLayoutPanel.SetRowSpan(this.controlPanel, 6);
			this.controlPanel.Size = new System.Drawing.Size(207, 707);
			this.controlPanel.TabIndex = 0;
			// 
			// UseEnvelopeCheckBox
			// 
			this.UseEnvelopeCheckBox.AutoSize = true;
			this.UseEnvelopeCheckBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UseEnvelopeCheckBox.Location = new System.Drawing.Point(10, 110);
			this.UseEnvelopeCheckBox.Name = "UseEnvelopeCheckBox";
			this.UseEnvelopeCheckBox.Size = new System.Drawing.Size(130, 18);
			this.UseEnvelopeCheckBox.TabIndex = 13;
			this.UseEnvelopeCheckBox.Text = "USEENVELOPE_TEXT";
			this.UseEnvelopeCheckBox.UseVisualStyleBackColor = true;
			this.UseEnvelopeCheckBox.CheckedChanged += new System.EventHandler(this.UseEnvelopeCheckBox_CheckedChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.SendSelectionLabel);
			this.groupBox3.Controls.Add(this.SendSelectedSizedButton);
			this.groupBox3.Controls.Add(this.pictureBox3);
			this.groupBox3.Controls.Add(this.SendSizedButton);
			this.groupBox3.Location = new System.Drawing.Point(3, 318);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(198, 178);
			this.groupBox3.TabIndex = 30;
			this.groupBox3.TabStop = false;
			// 
			// SendSelectionLabel
			// 
			this.SendSelectionLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SendSelectionLabel.Location = new System.Drawing.Point(51, 37);
			this.SendSelectionLabel.Name = "SendSelectionLabel";
			this.SendSelectionLabel.Size = new System.Drawing.Size(141, 29);
			this.SendSelectionLabel.TabIndex = 23;
			this.SendSelectionLabel.Text = "SEND_JOBS_TEXT";
			// 
			// SendSelectedSizedButton
			// 
			this.SendSelectedSizedButton.Enabled = false;
			this.SendSelectedSizedButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SendSelectedSizedButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SendSelectedSizedButton.Location = new System.Drawing.Point(4, 120);
			this.SendSelectedSizedButton.Name = "SendSelectedSizedButton";
			this.SendSelectedSizedButton.PositionRight = false;
			this.SendSelectedSizedButton.Size = new System.Drawing.Size(190, 45);
			this.SendSelectedSizedButton.sizedImage = ((System.Drawing.Image)(resources.GetObject("SendSelectedSizedButton.sizedImage")));
			this.SendSelectedSizedButton.sizedMargin = 3;
			this.SendSelectedSizedButton.TabIndex = 21;
			this.SendSelectedSizedButton.Text = "SEND_SELECTED";
			this.SendSelectedSizedButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.SendSelectedSizedButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SendSelectedSizedButton.UseVisualStyleBackColor = true;
			this.SendSelectedSizedButton.Click += new System.EventHandler(this.sendSelectedButton_Click);
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(4, 10);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(192, 60);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox3.TabIndex = 20;
			this.pictureBox3.TabStop = false;
			// 
			// SendSizedButton
			// 
			this.SendSizedButton.Enabled = false;
			this.SendSizedButton.Font = new System.Drawing.Font("Arial", 11.25F);
			this.SendSizedButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SendSizedButton.Location = new System.Drawing.Point(4, 73);
			this.SendSizedButton.Name = "SendSizedButton";
			this.SendSizedButton.PositionRight = false;
			this.SendSizedButton.Size = new System.Drawing.Size(192, 45);
			this.SendSizedButton.sizedImage = ((System.Drawing.Image)(resources.GetObject("SendSizedButton.sizedImage")));
			this.SendSizedButton.sizedMargin = 3;
			this.SendSizedButton.TabIndex = 22;
			this.SendSizedButton.Text = "SEND";
			this.SendSizedButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.SendSizedButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SendSizedButton.UseVisualStyleBackColor = true;
			this.SendSizedButton.Click += new System.EventHandler(this.sendButton_Click);
			// 
			// UseFlyerCheckBox
			// 
			this.UseFlyerCheckBox.AutoSize = true;
			this.UseFlyerCheckBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UseFlyerCheckBox.Location = new System.Drawing.Point(10, 194);
			this.UseFlyerCheckBox.Name = "UseFlyerCheckBox";
			this.UseFlyerCheckBox.Size = new System.Drawing.Size(109, 18);
			this.UseFlyerCheckBox.TabIndex = 8;
			this.UseFlyerCheckBox.Text = "USEFLYER_TEXT";
			this.UseFlyerCheckBox.UseVisualStyleBackColor = true;
			this.UseFlyerCheckBox.CheckedChanged += new System.EventHandler(this.UseFlyerCheckBox_CheckedChanged);
			// 
			// UseFlyerGroupBox
			// 
			this.UseFlyerGroupBox.Controls.Add(this.NichtHoheitlichCheckBox);
			this.UseFlyerGroupBox.Controls.Add(this.HoheitlichCheckBox);
			this.UseFlyerGroupBox.Controls.Add(this.FlyerSelectionLabel);
			this.UseFlyerGroupBox.Controls.Add(this.UseFlyerPictureBox);
			this.UseFlyerGroupBox.Enabled = false;
			this.UseFlyerGroupBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UseFlyerGroupBox.Location = new System.Drawing.Point(3, 197);
			this.UseFlyerGroupBox.Name = "UseFlyerGroupBox";
			this.UseFlyerGroupBox.Size = new System.Drawing.Size(198, 121);
			this.UseFlyerGroupBox.TabIndex = 30;
			this.UseFlyerGroupBox.TabStop = false;
			// 
			// NichtHoheitlichCheckBox
			// 
			this.NichtHoheitlichCheckBox.AutoSize = true;
			this.NichtHoheitlichCheckBox.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NichtHoheitlichCheckBox.Location = new System.Drawing.Point(19, 99);
			this.NichtHoheitlichCheckBox.Name = "NichtHoheitlichCheckBox";
			this.NichtHoheitlichCheckBox.Size = new System.Drawing.Size(175, 16);
			this.NichtHoheitlichCheckBox.TabIndex = 24;
			this.NichtHoheitlichCheckBox.Text = "Nicht-hoheitliche Dokumente wählen";
			this.NichtHoheitlichCheckBox.UseVisualStyleBackColor = true;
			this.NichtHoheitlichCheckBox.CheckedChanged += new System.EventHandler(this.NichtHoheitlichCheckBox_CheckedChanged);
			// 
			// HoheitlichCheckBox
			// 
			this.HoheitlichCheckBox.AutoSize = true;
			this.HoheitlichCheckBox.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HoheitlichCheckBox.Location = new System.Drawing.Point(19, 80);
			this.HoheitlichCheckBox.Name = "HoheitlichCheckBox";
			this.HoheitlichCheckBox.Size = new System.Drawing.Size(167, 16);
			this.HoheitlichCheckBox.TabIndex = 23;
			this.HoheitlichCheckBox.Text = "Hoheitliche Dokumente auswählen";
			this.HoheitlichCheckBox.UseVisualStyleBackColor = true;
			this.HoheitlichCheckBox.CheckedChanged += new System.EventHandler(this.HoheitlichCheckBox_CheckedChanged);
			// 
			// FlyerSelectionLabel
			// 
			this.FlyerSelectionLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FlyerSelectionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FlyerSelectionLabel.Location = new System.Drawing.Point(52, 43);
			this.FlyerSelectionLabel.Name = "FlyerSelectionLabel";
			this.FlyerSelectionLabel.Size = new System.Drawing.Size(140, 29);
			this.FlyerSelectionLabel.TabIndex = 22;
			this.FlyerSelectionLabel.Text = "FLYER_TEXT";
			// 
			// UseFlyerPictureBox
			// 
			this.UseFlyerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("UseFlyerPictureBox.Image")));
			this.UseFlyerPictureBox.Location = new System.Drawing.Point(4, 16);
			this.UseFlyerPictureBox.Name = "UseFlyerPictureBox";
			this.UseFlyerPictureBox.Size = new System.Drawing.Size(192, 60);
			this.UseFlyerPictureBox.TabIndex = 20;
			this.UseFlyerPictureBox.TabStop = false;
			// 
			// DeleteJobSizedButton
			// 
			this.DeleteJobSizedButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DeleteJobSizedButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DeleteJobSizedButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.DeleteJobSizedButton.Location = new System.Drawing.Point(7, 560);
			this.DeleteJobSizedButton.Name = "DeleteJobSizedButton";
			this.DeleteJobSizedButton.PositionRight = false;
			this.DeleteJobSizedButton.Size = new System.Drawing.Size(188, 45);
			this.DeleteJobSizedButton.sizedImage = ((System.Drawing.Image)(resources.GetObject("DeleteJobSizedButton.sizedImage")));
			this.DeleteJobSizedButton.sizedMargin = 3;
			this.DeleteJobSizedButton.TabIndex = 20;
			this.DeleteJobSizedButton.Text = "DELETE_JOB";
			this.DeleteJobSizedButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.DeleteJobSizedButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.DeleteJobSizedButton.UseVisualStyleBackColor = true;
			this.DeleteJobSizedButton.Click += new System.EventHandler(this.deleteJobButton_Click);
			// 
			// UseEnvelopeGroupBox
			// 
			this.UseEnvelopeGroupBox.Controls.Add(this.EnvelopeSelectionLabel);
			this.UseEnvelopeGroupBox.Controls.Add(this.UseEnvelopePictureBox);
			this.UseEnvelopeGroupBox.Enabled = false;
			this.UseEnvelopeGroupBox.Location = new System.Drawing.Point(3, 113);
			this.UseEnvelopeGroupBox.Name = "UseEnvelopeGroupBox";
			this.UseEnvelopeGroupBox.Size = new System.Drawing.Size(198, 82);
			this.UseEnvelopeGroupBox.TabIndex = 2;
			this.UseEnvelopeGroupBox.TabStop = false;
			// 
			// EnvelopeSelectionLabel
			// 
			this.EnvelopeSelectionLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EnvelopeSelectionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.EnvelopeSelectionLabel.Location = new System.Drawing.Point(52, 43);
			this.EnvelopeSelectionLabel.Name = "EnvelopeSelectionLabel";
			this.EnvelopeSelectionLabel.Size = new System.Drawing.Size(140, 29);
			this.EnvelopeSelectionLabel.TabIndex = 17;
			this.EnvelopeSelectionLabel.Text = "ENVELOPE_TEXT";
			// 
			// UseEnvelopePictureBox
			// 
			this.UseEnvelopePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("UseEnvelopePictureBox.Image")));
			this.UseEnvelopePictureBox.Location = new System.Drawing.Point(4, 16);
			this.UseEnvelopePictureBox.Name = "UseEnvelopePictureBox";
			this.UseEnvelopePictureBox.Size = new System.Drawing.Size(192, 60);
			this.UseEnvelopePictureBox.TabIndex = 20;
			this.UseEnvelopePictureBox.TabStop = false;
			// 
			// PostserviceInfoVersionLabel
			// 
			this.PostserviceInfoVersionLabel.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PostserviceInfoVersionLabel.Location = new System.Drawing.Point(3, 90);
			this.PostserviceInfoVersionLabel.Name = "PostserviceInfoVersionLabel";
			this.PostserviceInfoVersionLabel.Size = new System.Drawing.Size(196, 16);
			this.PostserviceInfoVersionLabel.TabIndex = 27;
			this.PostserviceInfoVersionLabel.Text = "POSTSERVICE_VERSION";
			this.PostserviceInfoVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CloseSizedButton
			// 
			this.CloseSizedButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CloseSizedButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CloseSizedButton.Location = new System.Drawing.Point(7, 657);
			this.CloseSizedButton.Name = "CloseSizedButton";
			this.CloseSizedButton.PositionRight = false;
			this.CloseSizedButton.Size = new System.Drawing.Size(189, 45);
			this.CloseSizedButton.sizedImage = ((System.Drawing.Image)(resources.GetObject("CloseSizedButton.sizedImage")));
			this.CloseSizedButton.sizedMargin = 3;
			this.CloseSizedButton.TabIndex = 25;
			this.CloseSizedButton.Text = "CLOSE";
			this.CloseSizedButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CloseSizedButton.UseVisualStyleBackColor = true;
			this.CloseSizedButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// DeleteDocSizedButton
			// 
			this.DeleteDocSizedButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DeleteDocSizedButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DeleteDocSizedButton.Location = new System.Drawing.Point(7, 608);
			this.DeleteDocSizedButton.Name = "DeleteDocSizedButton";
			this.DeleteDocSizedButton.PositionRight = false;
			this.DeleteDocSizedButton.Size = new System.Drawing.Size(189, 45);
			this.DeleteDocSizedButton.sizedImage = ((System.Drawing.Image)(resources.GetObject("DeleteDocSizedButton.sizedImage")));
			this.DeleteDocSizedButton.sizedMargin = 3;
			this.DeleteDocSizedButton.TabIndex = 24;
			this.DeleteDocSizedButton.Text = "DELETE_DOC";
			this.DeleteDocSizedButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.DeleteDocSizedButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.DeleteDocSizedButton.UseVisualStyleBackColor = true;
			this.DeleteDocSizedButton.Click += new System.EventHandler(this.deleteDocButton_Click);
			// 
			// pictureBoxLogo
			// 
			this.pictureBoxLogo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxLogo.Image = global::TelvaLio.PostserviceResource.logopostservice;
			this.pictureBoxLogo.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxLogo.Name = "pictureBoxLogo";
			this.pictureBoxLogo.Size = new System.Drawing.Size(198, 84);
			this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBoxLogo.TabIndex = 5;
			this.pictureBoxLogo.TabStop = false;
			this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
			// 
			// managementPanel
			// 
			this.managementPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mainTableLayoutPanel.SetColumnSpan(this.managementPanel, 2);
			this.managementPanel.Controls.Add(this.SearchGroupBox);
			this.managementPanel.Controls.Add(this.listGroupBox);
			this.managementPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.managementPanel.Location = new System.Drawing.Point(2, 2);
			this.managementPanel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
			this.managementPanel.Name = "managementPanel";
			this.managementPanel.Size = new System.Drawing.Size(1021, 104);
			this.managementPanel.TabIndex = 2;
			// 
			// SearchGroupBox
			// 
			this.SearchGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SearchGroupBox.Controls.Add(this.SearchPanel);
			this.SearchGroupBox.Controls.Add(this.SearchSizedButton);
			this.SearchGroupBox.Controls.Add(this.errorJobsButton);
			this.SearchGroupBox.Location = new System.Drawing.Point(556, 3);
			this.SearchGroupBox.Name = "SearchGroupBox";
			this.SearchGroupBox.Size = new System.Drawing.Size(460, 94);
			this.SearchGroupBox.TabIndex = 4;
			this.SearchGroupBox.TabStop = false;
			// 
			// SearchPanel
			// 
			this.SearchPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SearchPanel.BackColor = System.Drawing.Color.White;
			this.SearchPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SearchPanel.Controls.Add(this.searchTextBox);
			this.SearchPanel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SearchPanel.Location = new System.Drawing.Point(6, 14);
			this.SearchPanel.Name = "SearchPanel";
			this.SearchPanel.Padding = new System.Windows.Forms.Padding(5, 8, 5, 5);
			this.SearchPanel.Size = new System.Drawing.Size(343, 35);
			this.SearchPanel.TabIndex = 8;
			// 
			// searchTextBox
			// 
			this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.searchTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.searchTextBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.searchTextBox.Location = new System.Drawing.Point(5, 8);
			this.searchTextBox.Name = "searchTextBox";
			this.searchTextBox.Size = new System.Drawing.Size(331, 15);
			this.searchTextBox.TabIndex = 4;
			this.searchTextBox.WordWrap = false;
			this.searchTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchTextBox_KeyPress);
			// 
			// SearchSizedButton
			// 
			this.SearchSizedButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.SearchSizedButton.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SearchSizedButton.Location = new System.Drawing.Point(355, 14);
			this.SearchSizedButton.Name = "SearchSizedButton";
			this.SearchSizedButton.PositionRight = false;
			this.SearchSizedButton.Size = new System.Drawing.Size(99, 35);
			this.SearchSizedButton.sizedImage = ((System.Drawing.Image)(resources.GetObject("SearchSizedButton.sizedImage")));
			this.SearchSizedButton.sizedMargin = 5;
			this.SearchSizedButton.TabIndex = 7;
			this.SearchSizedButton.Text = "SEARCH";
			this.SearchSizedButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.SearchSizedButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.SearchSizedButton.UseVisualStyleBackColor = true;
			this.SearchSizedButton.Click += new System.EventHandler(this.searchButton_Click);
			// 
			// errorJobsButton
			// 
			this.errorJobsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.errorJobsButton.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.errorJobsButton.Image = global::TelvaLio.PostserviceResource.errorjobs;
			this.errorJobsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.errorJobsButton.Location = new System.Drawing.Point(6, 63);
			this.errorJobsButton.Name = "errorJobsButton";
			this.errorJobsButton.Size = new System.Drawing.Size(448, 25);
			this.errorJobsButton.TabIndex = 6;
			this.errorJobsButton.Text = "ERROR_JOBS";
			this.errorJobsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.errorJobsButton.UseVisualStyleBackColor = true;
			this.errorJobsButton.Visible = false;
			this.errorJobsButton.Click += new System.EventHandler(this.errorJobsButton_Click);
			// 
			// listGroupBox
			// 
			this.listGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.listGroupBox.Controls.Add(this.InternetConnectionPictureBox);
			this.listGroupBox.Controls.Add(this.InternetConnectionLabel);
			this.listGroupBox.Controls.Add(this.RefreshSizedButton);
			this.listGroupBox.Controls.Add(this.ShowPDFPreviewCheckBox);
			this.listGroupBox.Controls.Add(this.DisplayLabel);
			this.listGroupBox.Controls.Add(this.AnzeigeComboBox);
			this.listGroupBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listGroupBox.Location = new System.Drawing.Point(3, 3);
			this.listGroupBox.Name = "listGroupBox";
			this.listGroupBox.Size = new System.Drawing.Size(547, 94);
			this.listGroupBox.TabIndex = 3;
			this.listGroupBox.TabStop = false;
			// 
			// InternetConnectionPictureBox
			// 
			this.InternetConnectionPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.InternetConnectionPictureBox.Image = global::TelvaLio.PostserviceResource.send_fail_org;
			this.InternetConnectionPictureBox.Location = new System.Drawing.Point(511, 63);
			this.InternetConnectionPictureBox.Name = "InternetConnectionPictureBox";
			this.InternetConnectionPictureBox.Size = new System.Drawing.Size(28, 25);
			this.InternetConnectionPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.InternetConnectionPictureBox.TabIndex = 9;
			this.InternetConnectionPictureBox.TabStop = false;
			// 
			// InternetConnectionLabel
			// 
			this.InternetConnectionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.InternetConnectionLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InternetConnectionLabel.ForeColor = System.Drawing.Color.Red;
			this.InternetConnectionLabel.Location = new System.Drawing.Point(250, 67);
			this.InternetConnectionLabel.Name = "InternetConnectionLabel";
			this.InternetConnectionLabel.Size = new System.Drawing.Size(255, 16);
			this.InternetConnectionLabel.TabIndex = 10;
			this.InternetConnectionLabel.Text = "INTERNET_CONNECTION";
			this.InternetConnectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// RefreshSizedButton
			// 
			this.RefreshSizedButton.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RefreshSizedButton.Location = new System.Drawing.Point(6, 15);
			this.RefreshSizedButton.Name = "RefreshSizedButton";
			this.RefreshSizedButton.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
			this.RefreshSizedButton.PositionRight = false;
			this.RefreshSizedButton.Size = new System.Drawing.Size(150, 35);
			this.RefreshSizedButton.sizedImage = ((System.Drawing.Image)(resources.GetObject("RefreshSizedButton.sizedImage")));
			this.RefreshSizedButton.sizedMargin = 5;
			this.RefreshSizedButton.TabIndex = 8;
			this.RefreshSizedButton.Text = "Aktualisieren";
			this.RefreshSizedButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.RefreshSizedButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.RefreshSizedButton.UseVisualStyleBackColor = true;
			this.RefreshSizedButton.Click += new System.EventHandler(this.refreshButton_Click);
			// 
			// ShowPDFPreviewCheckBox
			// 
			this.ShowPDFPreviewCheckBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ShowPDFPreviewCheckBox.Location = new System.Drawing.Point(6, 66);
			this.ShowPDFPreviewCheckBox.Name = "ShowPDFPreviewCheckBox";
			this.ShowPDFPreviewCheckBox.Size = new System.Drawing.Size(198, 20);
			this.ShowPDFPreviewCheckBox.TabIndex = 11;
			this.ShowPDFPreviewCheckBox.Text = "PREVIEW_TEXT";
			this.ShowPDFPreviewCheckBox.UseVisualStyleBackColor = true;
			this.ShowPDFPreviewCheckBox.CheckedChanged += new System.EventHandler(this.ShowPDFPreviewCheckBox_CheckedChanged);
			// 
			// DisplayLabel
			// 
			this.DisplayLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			this.DisplayLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DisplayLabel.Location = new System.Drawing.Point(162, 17);
			this.DisplayLabel.Name = "DisplayLabel";
			this.DisplayLabel.Size = new System.Drawing.Size(184, 24);
			this.DisplayLabel.TabIndex = 4;
			this.DisplayLabel.Text = "DISPLAY_TEXT";
			this.DisplayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AnzeigeComboBox
			// 
			this.AnzeigeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AnzeigeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AnzeigeComboBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AnzeigeComboBox.FormattingEnabled = true;
			this.AnzeigeComboBox.Location = new System.Drawing.Point(352, 17);
			this.AnzeigeComboBox.Name = "AnzeigeComboBox";
			this.AnzeigeComboBox.Size = new System.Drawing.Size(187, 24);
			this.AnzeigeComboBox.TabIndex = 1;
			this.AnzeigeComboBox.SelectedValueChanged += new System.EventHandler(this.AnzeigeComboBox_SelectedValueChanged);
			// 
			// splitContainer1
			// 
			this.mainTableLayoutPanel.SetColumnSpan(this.splitContainer1, 2);
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(3, 109);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.PDFViewUserControl);
			this.splitContainer1.Panel1MinSize = 351;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.InnerTableLayoutPanel);
			this.mainTableLayoutPanel.SetRowSpan(this.splitContainer1, 5);
			this.splitContainer1.Size = new System.Drawing.Size(1019, 599);
			this.splitContainer1.SplitterDistance = 351;
			this.splitContainer1.TabIndex = 23;
			// 
			// PDFViewUserControl
			// 
			this.PDFViewUserControl.BackColor = System.Drawing.Color.White;
			this.PDFViewUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PDFViewUserControl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PDFViewUserControl.Location = new System.Drawing.Point(0, 0);
			this.PDFViewUserControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.PDFViewUserControl.Name = "PDFViewUserControl";
			this.PDFViewUserControl.Size = new System.Drawing.Size(351, 599);
			this.PDFViewUserControl.TabIndex = 22;
			// 
			// InnerTableLayoutPanel
			// 
			this.InnerTableLayoutPanel.ColumnCount = 1;
			this.InnerTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.InnerTableLayoutPanel.Controls.Add(this.AuftragPanel, 0, 0);
			this.InnerTableLayoutPanel.Controls.Add(this.DokumentPanel, 0, 3);
			this.InnerTableLayoutPanel.Controls.Add(this.SummenPanel, 0, 2);
			this.InnerTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InnerTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.InnerTableLayoutPanel.Name = "InnerTableLayoutPanel";
			this.InnerTableLayoutPanel.RowCount = 4;
			this.InnerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.InnerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 76.04563F));
			this.InnerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.InnerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.95437F));
			this.InnerTableLayoutPanel.Size = new System.Drawing.Size(664, 599);
			this.InnerTableLayoutPanel.TabIndex = 0;
			// 
			// AuftragPanel
			// 
			this.AuftragPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AuftragPanel.Controls.Add(this.mainDataGridView);
			this.AuftragPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AuftragPanel.Location = new System.Drawing.Point(3, 3);
			this.AuftragPanel.Name = "AuftragPanel";
			this.InnerTableLayoutPanel.SetRowSpan(this.AuftragPanel, 2);
			this.AuftragPanel.Size = new System.Drawing.Size(658, 423);
			this.AuftragPanel.TabIndex = 4;
			// 
			// mainDataGridView
			// 
			this.mainDataGridView.AllowDrop = true;
			this.mainDataGridView.AllowUserToAddRows = false;
			this.mainDataGridView.AllowUserToDeleteRows = false;
			this.mainDataGridView.AllowUserToResizeColumns = false;
			this.mainDataGridView.AllowUserToResizeRows = false;
			dataGridViewCellStyle34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.mainDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle34;
			this.mainDataGridView.AutoGenerateColumns = false;
			this.mainDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.mainDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mainDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle35.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.mainDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
			this.mainDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.mainDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn1,
            this.statusAuftragDataGridViewImageColumn,
            this.versendetAuftragDataGridViewTextBoxColumn,
            this.seitenAuftragDataGridViewTextBoxColumn,
            this.empfaengerAuftragTextDataGridViewTextBoxColumn});
			this.mainDataGridView.DataSource = this.AuftragBindingSource;
			dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.ControlLightLight;
			dataGridViewCellStyle36.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.mainDataGridView.DefaultCellStyle = dataGridViewCellStyle36;
			this.mainDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.mainDataGridView.Location = new System.Drawing.Point(0, 0);
			this.mainDataGridView.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
			this.mainDataGridView.Name = "mainDataGridView";
			this.mainDataGridView.ReadOnly = true;
			this.mainDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.mainDataGridView.RowHeadersVisible = false;
			this.mainDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.mainDataGridView.Size = new System.Drawing.Size(656, 421);
			this.mainDataGridView.TabIndex = 1;
			this.mainDataGridView.TabStop = false;
			this.mainDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mainDataGridView_CellDoubleClick);
			this.mainDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.mainDataGridView_CellMouseDown);
			this.mainDataGridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.mainDataGridView_CellToolTipTextNeeded);
			// 
			// iDDataGridViewTextBoxColumn1
			// 
			this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
			this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
			this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
			this.iDDataGridViewTextBoxColumn1.ReadOnly = true;
			this.iDDataGridViewTextBoxColumn1.Visible = false;
			// 
			// statusAuftragDataGridViewImageColumn
			// 
			this.statusAuftragDataGridViewImageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.statusAuftragDataGridViewImageColumn.DataPropertyName = "Status";
			this.statusAuftragDataGridViewImageColumn.HeaderText = "";
			this.statusAuftragDataGridViewImageColumn.MinimumWidth = 18;
			this.statusAuftragDataGridViewImageColumn.Name = "statusAuftragDataGridViewImageColumn";
			this.statusAuftragDataGridViewImageColumn.ReadOnly = true;
			this.statusAuftragDataGridViewImageColumn.Width = 18;
			// 
			// versendetAuftragDataGridViewTextBoxColumn
			// 
			this.versendetAuftragDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.versendetAuftragDataGridViewTextBoxColumn.DataPropertyName = "VersandText";
			this.versendetAuftragDataGridViewTextBoxColumn.HeaderText = "Versendet";
			this.versendetAuftragDataGridViewTextBoxColumn.Name = "versendetAuftragDataGridViewTextBoxColumn";
			this.versendetAuftragDataGridViewTextBoxColumn.ReadOnly = true;
			this.versendetAuftragDataGridViewTextBoxColumn.Width = 91;
			// 
			// seitenAuftragDataGridViewTextBoxColumn
			// 
			this.seitenAuftragDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.seitenAuftragDataGridViewTextBoxColumn.DataPropertyName = "Seiten";
			dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.seitenAuftragDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle37;
			this.seitenAuftragDataGridViewTextBoxColumn.HeaderText = "Seiten";
			this.seitenAuftragDataGridViewTextBoxColumn.Name = "seitenAuftragDataGridViewTextBoxColumn";
			this.seitenAuftragDataGridViewTextBoxColumn.ReadOnly = true;
			this.seitenAuftragDataGridViewTextBoxColumn.Width = 70;
			// 
			// empfaengerAuftragTextDataGridViewTextBoxColumn
			// 
			this.empfaengerAuftragTextDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.empfaengerAuftragTextDataGridViewTextBoxColumn.DataPropertyName = "EmpfaengerText";
			this.empfaengerAuftragTextDataGridViewTextBoxColumn.HeaderText = "Empfänger";
			this.empfaengerAuftragTextDataGridViewTextBoxColumn.Name = "empfaengerAuftragTextDataGridViewTextBoxColumn";
			this.empfaengerAuftragTextDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// AuftragBindingSource
			// 
			this.AuftragBindingSource.DataSource = typeof(TelvaLio.Classes.Auftrag);
			// 
			// DokumentPanel
			// 
			this.DokumentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DokumentPanel.Controls.Add(this.documentDataGridView);
			this.DokumentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DokumentPanel.Location = new System.Drawing.Point(3, 477);
			this.DokumentPanel.Name = "DokumentPanel";
			this.DokumentPanel.Size = new System.Drawing.Size(658, 119);
			this.DokumentPanel.TabIndex = 5;
			// 
			// documentDataGridView
			// 
			this.documentDataGridView.AllowUserToAddRows = false;
			this.documentDataGridView.AllowUserToDeleteRows = false;
			this.documentDataGridView.AllowUserToResizeColumns = false;
			this.documentDataGridView.AllowUserToResizeRows = false;
			dataGridViewCellStyle38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.documentDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle38;
			this.documentDataGridView.AutoGenerateColumns = false;
			this.documentDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.documentDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.documentDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle39.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.documentDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle39;
			this.documentDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.documentDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID_dataGridViewTextBoxColumn,
            this.AuftragID_dataGridViewTextBoxColumn,
            this.Position_dataGridViewTextBoxColumn,
            this.Seiten_dataGridViewTextBoxColumn,
            this.Dokumentname_dataGridViewTextBoxColumn,
            this.UpImageColumn,
            this.DownImageColumn});
			this.documentDataGridView.DataSource = this.DokumentenBindingSource;
			dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle40.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.documentDataGridView.DefaultCellStyle = dataGridViewCellStyle40;
			this.documentDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.documentDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.documentDataGridView.Location = new System.Drawing.Point(0, 0);
			this.documentDataGridView.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
			this.documentDataGridView.Name = "documentDataGridView";
			this.documentDataGridView.ReadOnly = true;
			this.documentDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.documentDataGridView.RowHeadersVisible = false;
			this.documentDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.documentDataGridView.Size = new System.Drawing.Size(656, 117);
			this.documentDataGridView.TabIndex = 3;
			this.documentDataGridView.TabStop = false;
			this.documentDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.documentDataGridView_CellContentClick);
			this.documentDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.documentDataGridView_CellDoubleClick);
			this.documentDataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.documentDataGridView_CellMouseEnter);
			this.documentDataGridView.SelectionChanged += new System.EventHandler(this.documentDataGridView_SelectionChanged);
			// 
			// ID_dataGridViewTextBoxColumn
			// 
			this.ID_dataGridViewTextBoxColumn.DataPropertyName = "ID";
			this.ID_dataGridViewTextBoxColumn.HeaderText = "ID";
			this.ID_dataGridViewTextBoxColumn.Name = "ID_dataGridViewTextBoxColumn";
			this.ID_dataGridViewTextBoxColumn.ReadOnly = true;
			this.ID_dataGridViewTextBoxColumn.Visible = false;
			// 
			// AuftragID_dataGridViewTextBoxColumn
			// 
			this.AuftragID_dataGridViewTextBoxColumn.DataPropertyName = "Auftrag_ID";
			this.AuftragID_dataGridViewTextBoxColumn.HeaderText = "Auftrag_ID";
			this.AuftragID_dataGridViewTextBoxColumn.Name = "AuftragID_dataGridViewTextBoxColumn";
			this.AuftragID_dataGridViewTextBoxColumn.ReadOnly = true;
			this.AuftragID_dataGridViewTextBoxColumn.Visible = false;
			// 
			// Position_dataGridViewTextBoxColumn
			// 
			this.Position_dataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Position_dataGridViewTextBoxColumn.DataPropertyName = "Position";
			this.Position_dataGridViewTextBoxColumn.HeaderText = "Position";
			this.Position_dataGridViewTextBoxColumn.Name = "Position_dataGridViewTextBoxColumn";
			this.Position_dataGridViewTextBoxColumn.ReadOnly = true;
			this.Position_dataGridViewTextBoxColumn.Width = 80;
			// 
			// Seiten_dataGridViewTextBoxColumn
			// 
			this.Seiten_dataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Seiten_dataGridViewTextBoxColumn.DataPropertyName = "Seiten";
			this.Seiten_dataGridViewTextBoxColumn.HeaderText = "Seiten";
			this.Seiten_dataGridViewTextBoxColumn.Name = "Seiten_dataGridViewTextBoxColumn";
			this.Seiten_dataGridViewTextBoxColumn.ReadOnly = true;
			this.Seiten_dataGridViewTextBoxColumn.Width = 70;
			// 
			// Dokumentname_dataGridViewTextBoxColumn
			// 
			this.Dokumentname_dataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Dokumentname_dataGridViewTextBoxColumn.DataPropertyName = "FileText";
			this.Dokumentname_dataGridViewTextBoxColumn.HeaderText = "Dokumentname";
			this.Dokumentname_dataGridViewTextBoxColumn.Name = "Dokumentname_dataGridViewTextBoxColumn";
			this.Dokumentname_dataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// UpImageColumn
			// 
			this.UpImageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.UpImageColumn.DataPropertyName = "UpImage";
			dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle41.NullValue = "null";
			this.UpImageColumn.DefaultCellStyle = dataGridViewCellStyle41;
			this.UpImageColumn.HeaderText = "";
			this.UpImageColumn.Image = global::TelvaLio.PostserviceResource.button_up;
			this.UpImageColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.UpImageColumn.MinimumWidth = 18;
			this.UpImageColumn.Name = "UpImageColumn";
			this.UpImageColumn.ReadOnly = true;
			this.UpImageColumn.Width = 18;
			// 
			// DownImageColumn
			// 
			this.DownImageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DownImageColumn.DataPropertyName = "DownImage";
			this.DownImageColumn.HeaderText = "";
			this.DownImageColumn.Image = global::TelvaLio.PostserviceResource.button_down;
			this.DownImageColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.DownImageColumn.MinimumWidth = 18;
			this.DownImageColumn.Name = "DownImageColumn";
			this.DownImageColumn.ReadOnly = true;
			this.DownImageColumn.Width = 18;
			// 
			// DokumentenBindingSource
			// 
			this.DokumentenBindingSource.DataSource = typeof(TelvaLio.Classes.Dokument);
			// 
			// SummenPanel
			// 
			this.SummenPanel.BackColor = System.Drawing.Color.White;
			this.SummenPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SummenPanel.Controls.Add(this.SummenLabel);
			this.SummenPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SummenPanel.Location = new System.Drawing.Point(3, 432);
			this.SummenPanel.Name = "SummenPanel";
			this.SummenPanel.Size = new System.Drawing.Size(658, 39);
			this.SummenPanel.TabIndex = 20;
			// 
			// SummenLabel
			// 
			this.SummenLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SummenLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SummenLabel.Location = new System.Drawing.Point(0, 0);
			this.SummenLabel.Name = "SummenLabel";
			this.SummenLabel.Padding = new System.Windows.Forms.Padding(5);
			this.SummenLabel.Size = new System.Drawing.Size(656, 37);
			this.SummenLabel.TabIndex = 0;
			this.SummenLabel.Text = "SUMME AUFTRÄGE";
			this.SummenLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PostserviceForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1236, 711);
			this.Controls.Add(this.mainTableLayoutPanel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(1252, 750);
			this.Name = "PostserviceForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PostserviceForm_FormClosing);
			this.Load += new System.EventHandler(this.PostserviceForm_Load);
			this.Shown += new System.EventHandler(this.PostserviceForm_Shown);
			this.mainTableLayoutPanel.ResumeLayout(false);
			this.controlPanel.ResumeLayout(false);
			this.controlPanel.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.UseFlyerGroupBox.ResumeLayout(false);
			this.UseFlyerGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UseFlyerPictureBox)).EndInit();
			this.UseEnvelopeGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UseEnvelopePictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
			this.managementPanel.ResumeLayout(false);
			this.SearchGroupBox.ResumeLayout(false);
			this.SearchPanel.ResumeLayout(false);
			this.SearchPanel.PerformLayout();
			this.listGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.InternetConnectionPictureBox)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.InnerTableLayoutPanel.ResumeLayout(false);
			this.AuftragPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mainDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AuftragBindingSource)).EndInit();
			this.DokumentPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.documentDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DokumentenBindingSource)).EndInit();
			this.SummenPanel.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.Panel controlPanel;
        private Classes.UserControls.PagingGridView mainDataGridView;
        private System.Windows.Forms.Panel managementPanel;

        #region Form Design Variablen
        private System.Windows.Forms.GroupBox SearchGroupBox;
        private System.Windows.Forms.GroupBox listGroupBox;
        private System.Windows.Forms.Label DisplayLabel;
        private System.Windows.Forms.ComboBox AnzeigeComboBox;
        private System.Windows.Forms.TextBox searchTextBox;
        private Classes.UserControls.PagingGridView documentDataGridView;
        private System.Windows.Forms.PictureBox pictureBoxLogo;

        private System.Windows.Forms.Panel AuftragPanel;
        private System.Windows.Forms.Panel DokumentPanel;
        private System.Windows.Forms.Button errorJobsButton;
        private System.ComponentModel.BackgroundWorker EltavanWebInfoBackgroundWorker;
        private System.Windows.Forms.ToolTip mainToolTip;
		
        private System.Windows.Forms.Label EnvelopeSelectionLabel;
	
		private System.Windows.Forms.CheckBox UseFlyerCheckBox;

		private System.Windows.Forms.CheckBox ShowPDFPreviewCheckBox;

        private TelvaLio.UserControls.sizedButton DeleteJobSizedButton;
        private TelvaLio.UserControls.sizedButton SendSelectedSizedButton;
        private TelvaLio.UserControls.sizedButton SendSizedButton;
        private TelvaLio.UserControls.sizedButton DeleteDocSizedButton;
        private TelvaLio.UserControls.sizedButton CloseSizedButton;
        private TelvaLio.UserControls.sizedButton SearchSizedButton;
        private TelvaLio.UserControls.sizedButton RefreshSizedButton;
        private System.Windows.Forms.Panel SearchPanel;
        private System.Windows.Forms.Panel SummenPanel;
        private System.Windows.Forms.Label SummenLabel;
        private System.Windows.Forms.PictureBox InternetConnectionPictureBox;
        private System.Windows.Forms.Label InternetConnectionLabel;

        private System.Windows.Forms.Label PostserviceInfoVersionLabel;
        private System.Windows.Forms.BindingSource DokumentenBindingSource;
        private System.Windows.Forms.BindingSource AuftragBindingSource;
        private DocumentViewer.PDFViewUserControl PDFViewUserControl;

		private System.Windows.Forms.CheckBox UseEnvelopeCheckBox;
        private System.Windows.Forms.PictureBox UseEnvelopePictureBox;

        private System.Windows.Forms.PictureBox UseFlyerPictureBox;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox UseFlyerGroupBox;
        private System.Windows.Forms.GroupBox UseEnvelopeGroupBox;
        private System.Windows.Forms.Label SendSelectionLabel;
        private System.Windows.Forms.Label FlyerSelectionLabel;
        private System.ComponentModel.BackgroundWorker VersionsBackgroundWorker;
		private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel InnerTableLayoutPanel;
        private System.Windows.Forms.CheckBox NichtHoheitlichCheckBox;
        private System.Windows.Forms.CheckBox HoheitlichCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewImageColumn statusAuftragDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn versendetAuftragDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn seitenAuftragDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn empfaengerAuftragTextDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_dataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuftragID_dataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Position_dataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Seiten_dataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dokumentname_dataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn UpImageColumn;
        private System.Windows.Forms.DataGridViewImageColumn DownImageColumn;
        #endregion

    }
}
