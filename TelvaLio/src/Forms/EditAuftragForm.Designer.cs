using System.Windows.Forms;

namespace TelvaLio.Forms
{
    public partial class EditAuftragForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TableLayoutPanel mainTableLayoutPanel;
        private Panel controlPanel;
        private Button saveButton;
        private Button closeButton;
        private Panel AdressPanel;
        private TextBox NameTextBox;
        private Label LandLabel;
        private Label OrtLabel;
        private Label PlzLabel;
        private Label StrasseLabel;
        private Label ZusatzLabel;
        private Label NameLabel;
        private Label AnredeLabel;
        private TextBox LandTextBox;
        private TextBox OrtTextBox;
        private TextBox PlzTextBox;
        private TextBox StrasseTextBox;
        private TextBox ZusatzTextBox;
        private TextBox AnredeTextBox;
        private GroupBox AdressGroupBox;
        private Panel panel1;
        private BindingSource FehlerBindingSource;
        private Label FehlerInfoAlterAuftragLabel;
        private GroupBox OldAdressGroupBox;
        private TextBox OldNameTextBox;
        private TextBox OldAnredeTextBox;
        private TextBox OldZusatzTextBox;
        private TextBox OldStrasseTextBox;
        private TextBox OldPlzTextBox;
        private TextBox OldOrtTextBox;
        private TextBox OldLandTextBox;
        private BindingSource NeuBindingSource;
        private Label HausnummerLabel;
        private TextBox HausnummerTextBox;
        private ComboBox LandComboBox;
        private Label FehlerInfoNeuerAuftragLabel;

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
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.controlPanel = new System.Windows.Forms.Panel();
            this.saveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.AdressPanel = new System.Windows.Forms.Panel();
            this.OldAdressGroupBox = new System.Windows.Forms.GroupBox();
            this.OldNameTextBox = new System.Windows.Forms.TextBox();
            this.OldAnredeTextBox = new System.Windows.Forms.TextBox();
            this.OldZusatzTextBox = new System.Windows.Forms.TextBox();
            this.OldStrasseTextBox = new System.Windows.Forms.TextBox();
            this.OldPlzTextBox = new System.Windows.Forms.TextBox();
            this.OldOrtTextBox = new System.Windows.Forms.TextBox();
            this.OldLandTextBox = new System.Windows.Forms.TextBox();
            this.FehlerInfoAlterAuftragLabel = new System.Windows.Forms.Label();
            this.AdressGroupBox = new System.Windows.Forms.GroupBox();
            this.LandComboBox = new System.Windows.Forms.ComboBox();
            this.HausnummerLabel = new System.Windows.Forms.Label();
            this.HausnummerTextBox = new System.Windows.Forms.TextBox();
            this.AnredeLabel = new System.Windows.Forms.Label();
            this.LandLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.OrtLabel = new System.Windows.Forms.Label();
            this.AnredeTextBox = new System.Windows.Forms.TextBox();
            this.PlzLabel = new System.Windows.Forms.Label();
            this.ZusatzTextBox = new System.Windows.Forms.TextBox();
            this.StrasseLabel = new System.Windows.Forms.Label();
            this.StrasseTextBox = new System.Windows.Forms.TextBox();
            this.ZusatzLabel = new System.Windows.Forms.Label();
            this.PlzTextBox = new System.Windows.Forms.TextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.OrtTextBox = new System.Windows.Forms.TextBox();
            this.LandTextBox = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.FehlerInfoNeuerAuftragLabel = new System.Windows.Forms.Label();
            this.FehlerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NeuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mainTableLayoutPanel.SuspendLayout();
            this.controlPanel.SuspendLayout();
            this.AdressPanel.SuspendLayout();
            this.OldAdressGroupBox.SuspendLayout();
            this.AdressGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FehlerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NeuBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel.ColumnCount = 1;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.Controls.Add(this.controlPanel, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.AdressPanel, 0, 0);
            this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.RowCount = 2;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(544, 394);
            this.mainTableLayoutPanel.TabIndex = 2;
            // 
            // controlPanel
            // 
            this.controlPanel.Controls.Add(this.saveButton);
            this.controlPanel.Controls.Add(this.closeButton);
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPanel.Location = new System.Drawing.Point(3, 353);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(538, 38);
            this.controlPanel.TabIndex = 1;
            // 
            // saveButton
            // 
            this.saveButton.Font = new System.Drawing.Font("Arial", 11.25F);
            this.saveButton.Location = new System.Drawing.Point(3, 4);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(180, 30);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "Eingaben Speichern";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Font = new System.Drawing.Font("Arial", 11.25F);
            this.closeButton.Location = new System.Drawing.Point(385, 4);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(150, 30);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "Schließen";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // AdressPanel
            // 
            this.AdressPanel.Controls.Add(this.FehlerInfoNeuerAuftragLabel);
            this.AdressPanel.Controls.Add(this.OldAdressGroupBox);
            this.AdressPanel.Controls.Add(this.AdressGroupBox);
            this.AdressPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdressPanel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AdressPanel.Location = new System.Drawing.Point(3, 3);
            this.AdressPanel.Name = "AdressPanel";
            this.AdressPanel.Size = new System.Drawing.Size(538, 344);
            this.AdressPanel.TabIndex = 2;
            // 
            // OldAdressGroupBox
            // 
            this.OldAdressGroupBox.Controls.Add(this.OldNameTextBox);
            this.OldAdressGroupBox.Controls.Add(this.FehlerInfoAlterAuftragLabel);
            this.OldAdressGroupBox.Controls.Add(this.OldAnredeTextBox);
            this.OldAdressGroupBox.Controls.Add(this.OldZusatzTextBox);
            this.OldAdressGroupBox.Controls.Add(this.OldStrasseTextBox);
            this.OldAdressGroupBox.Controls.Add(this.OldPlzTextBox);
            this.OldAdressGroupBox.Controls.Add(this.OldOrtTextBox);
            this.OldAdressGroupBox.Controls.Add(this.OldLandTextBox);
            this.OldAdressGroupBox.Location = new System.Drawing.Point(336, 8);
            this.OldAdressGroupBox.Name = "OldAdressGroupBox";
            this.OldAdressGroupBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OldAdressGroupBox.Size = new System.Drawing.Size(196, 336);
            this.OldAdressGroupBox.TabIndex = 17;
            this.OldAdressGroupBox.TabStop = false;
            this.OldAdressGroupBox.Text = "Fehlerhafte Adresse";
            // 
            // OldNameTextBox
            // 
            this.OldNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.FehlerBindingSource, "Name", true));
            this.OldNameTextBox.Location = new System.Drawing.Point(6, 54);
            this.OldNameTextBox.Name = "OldNameTextBox";
            this.OldNameTextBox.ReadOnly = true;
            this.OldNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OldNameTextBox.Size = new System.Drawing.Size(184, 22);
            this.OldNameTextBox.TabIndex = 7;
            // 
            // OldAnredeTextBox
            // 
            this.OldAnredeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.FehlerBindingSource, "Anrede", true));
            this.OldAnredeTextBox.Location = new System.Drawing.Point(6, 26);
            this.OldAnredeTextBox.Name = "OldAnredeTextBox";
            this.OldAnredeTextBox.ReadOnly = true;
            this.OldAnredeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OldAnredeTextBox.Size = new System.Drawing.Size(184, 22);
            this.OldAnredeTextBox.TabIndex = 8;
            // 
            // OldZusatzTextBox
            // 
            this.OldZusatzTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.FehlerBindingSource, "Zusatz", true));
            this.OldZusatzTextBox.Location = new System.Drawing.Point(6, 82);
            this.OldZusatzTextBox.Name = "OldZusatzTextBox";
            this.OldZusatzTextBox.ReadOnly = true;
            this.OldZusatzTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OldZusatzTextBox.Size = new System.Drawing.Size(184, 22);
            this.OldZusatzTextBox.TabIndex = 9;
            // 
            // OldStrasseTextBox
            // 
            this.OldStrasseTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.FehlerBindingSource, "Strasse", true));
            this.OldStrasseTextBox.Location = new System.Drawing.Point(6, 110);
            this.OldStrasseTextBox.Name = "OldStrasseTextBox";
            this.OldStrasseTextBox.ReadOnly = true;
            this.OldStrasseTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OldStrasseTextBox.Size = new System.Drawing.Size(184, 22);
            this.OldStrasseTextBox.TabIndex = 10;
            // 
            // OldPlzTextBox
            // 
            this.OldPlzTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.FehlerBindingSource, "Plz", true));
            this.OldPlzTextBox.Location = new System.Drawing.Point(6, 166);
            this.OldPlzTextBox.Name = "OldPlzTextBox";
            this.OldPlzTextBox.ReadOnly = true;
            this.OldPlzTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OldPlzTextBox.Size = new System.Drawing.Size(184, 22);
            this.OldPlzTextBox.TabIndex = 11;
            // 
            // OldOrtTextBox
            // 
            this.OldOrtTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.FehlerBindingSource, "Ort", true));
            this.OldOrtTextBox.Location = new System.Drawing.Point(6, 194);
            this.OldOrtTextBox.Name = "OldOrtTextBox";
            this.OldOrtTextBox.ReadOnly = true;
            this.OldOrtTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OldOrtTextBox.Size = new System.Drawing.Size(184, 22);
            this.OldOrtTextBox.TabIndex = 12;
            // 
            // OldLandTextBox
            // 
            this.OldLandTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.FehlerBindingSource, "Land", true));
            this.OldLandTextBox.Location = new System.Drawing.Point(6, 222);
            this.OldLandTextBox.Name = "OldLandTextBox";
            this.OldLandTextBox.ReadOnly = true;
            this.OldLandTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OldLandTextBox.Size = new System.Drawing.Size(184, 22);
            this.OldLandTextBox.TabIndex = 13;
            // 
            // FehlerInfoAlterAuftragLabel
            // 
            this.FehlerInfoAlterAuftragLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FehlerInfoAlterAuftragLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FehlerInfoAlterAuftragLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FehlerInfoAlterAuftragLabel.Location = new System.Drawing.Point(7, 247);
            this.FehlerInfoAlterAuftragLabel.Name = "FehlerInfoAlterAuftragLabel";
            this.FehlerInfoAlterAuftragLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FehlerInfoAlterAuftragLabel.Size = new System.Drawing.Size(183, 86);
            this.FehlerInfoAlterAuftragLabel.TabIndex = 15;
            this.FehlerInfoAlterAuftragLabel.Text = "label1";
            // 
            // AdressGroupBox
            // 
            this.AdressGroupBox.Controls.Add(this.LandComboBox);
            this.AdressGroupBox.Controls.Add(this.HausnummerLabel);
            this.AdressGroupBox.Controls.Add(this.HausnummerTextBox);
            this.AdressGroupBox.Controls.Add(this.AnredeLabel);
            this.AdressGroupBox.Controls.Add(this.LandLabel);
            this.AdressGroupBox.Controls.Add(this.NameTextBox);
            this.AdressGroupBox.Controls.Add(this.OrtLabel);
            this.AdressGroupBox.Controls.Add(this.AnredeTextBox);
            this.AdressGroupBox.Controls.Add(this.PlzLabel);
            this.AdressGroupBox.Controls.Add(this.ZusatzTextBox);
            this.AdressGroupBox.Controls.Add(this.StrasseLabel);
            this.AdressGroupBox.Controls.Add(this.StrasseTextBox);
            this.AdressGroupBox.Controls.Add(this.ZusatzLabel);
            this.AdressGroupBox.Controls.Add(this.PlzTextBox);
            this.AdressGroupBox.Controls.Add(this.NameLabel);
            this.AdressGroupBox.Controls.Add(this.OrtTextBox);
            this.AdressGroupBox.Controls.Add(this.LandTextBox);
            this.AdressGroupBox.Location = new System.Drawing.Point(3, 8);
            this.AdressGroupBox.Name = "AdressGroupBox";
            this.AdressGroupBox.Size = new System.Drawing.Size(327, 275);
            this.AdressGroupBox.TabIndex = 14;
            this.AdressGroupBox.TabStop = false;
            // 
            // LandComboBox
            // 
            this.LandComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LandComboBox.FormattingEnabled = true;
            this.LandComboBox.Location = new System.Drawing.Point(156, 222);
            this.LandComboBox.Name = "LandComboBox";
            this.LandComboBox.Size = new System.Drawing.Size(165, 24);
            this.LandComboBox.TabIndex = 16;
            this.LandComboBox.SelectedValueChanged += new System.EventHandler(this.LandComboBox_SelectedValueChanged);
            // 
            // HausnummerLabel
            // 
            this.HausnummerLabel.AutoSize = true;
            this.HausnummerLabel.Location = new System.Drawing.Point(49, 141);
            this.HausnummerLabel.Name = "HausnummerLabel";
            this.HausnummerLabel.Size = new System.Drawing.Size(34, 16);
            this.HausnummerLabel.TabIndex = 15;
            this.HausnummerLabel.Text = "HNr:";
            // 
            // HausnummerTextBox
            // 
            this.HausnummerTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.NeuBindingSource, "Hausnummer", true));
            this.HausnummerTextBox.Location = new System.Drawing.Point(89, 138);
            this.HausnummerTextBox.Name = "HausnummerTextBox";
            this.HausnummerTextBox.Size = new System.Drawing.Size(232, 22);
            this.HausnummerTextBox.TabIndex = 14;
            // 
            // AnredeLabel
            // 
            this.AnredeLabel.AutoSize = true;
            this.AnredeLabel.Location = new System.Drawing.Point(30, 29);
            this.AnredeLabel.Name = "AnredeLabel";
            this.AnredeLabel.Size = new System.Drawing.Size(53, 16);
            this.AnredeLabel.TabIndex = 7;
            this.AnredeLabel.Text = "Anrede:";
            // 
            // LandLabel
            // 
            this.LandLabel.AutoSize = true;
            this.LandLabel.Location = new System.Drawing.Point(43, 225);
            this.LandLabel.Name = "LandLabel";
            this.LandLabel.Size = new System.Drawing.Size(40, 16);
            this.LandLabel.TabIndex = 13;
            this.LandLabel.Text = "Land:";
            // 
            // NameTextBox
            // 
            this.NameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.NeuBindingSource, "Name", true));
            this.NameTextBox.Location = new System.Drawing.Point(89, 54);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(232, 22);
            this.NameTextBox.TabIndex = 0;
            // 
            // OrtLabel
            // 
            this.OrtLabel.AutoSize = true;
            this.OrtLabel.Location = new System.Drawing.Point(53, 197);
            this.OrtLabel.Name = "OrtLabel";
            this.OrtLabel.Size = new System.Drawing.Size(30, 16);
            this.OrtLabel.TabIndex = 12;
            this.OrtLabel.Text = "Ort:";
            // 
            // AnredeTextBox
            // 
            this.AnredeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.NeuBindingSource, "Anrede", true));
            this.AnredeTextBox.Location = new System.Drawing.Point(89, 26);
            this.AnredeTextBox.Name = "AnredeTextBox";
            this.AnredeTextBox.Size = new System.Drawing.Size(232, 22);
            this.AnredeTextBox.TabIndex = 1;
            // 
            // PlzLabel
            // 
            this.PlzLabel.AutoSize = true;
            this.PlzLabel.Location = new System.Drawing.Point(52, 169);
            this.PlzLabel.Name = "PlzLabel";
            this.PlzLabel.Size = new System.Drawing.Size(31, 16);
            this.PlzLabel.TabIndex = 11;
            this.PlzLabel.Text = "Plz:";
            // 
            // ZusatzTextBox
            // 
            this.ZusatzTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.NeuBindingSource, "Zusatz", true));
            this.ZusatzTextBox.Location = new System.Drawing.Point(89, 82);
            this.ZusatzTextBox.Name = "ZusatzTextBox";
            this.ZusatzTextBox.Size = new System.Drawing.Size(232, 22);
            this.ZusatzTextBox.TabIndex = 2;
            // 
            // StrasseLabel
            // 
            this.StrasseLabel.AutoSize = true;
            this.StrasseLabel.Location = new System.Drawing.Point(26, 113);
            this.StrasseLabel.Name = "StrasseLabel";
            this.StrasseLabel.Size = new System.Drawing.Size(57, 16);
            this.StrasseLabel.TabIndex = 10;
            this.StrasseLabel.Text = "Strasse:";
            // 
            // StrasseTextBox
            // 
            this.StrasseTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.NeuBindingSource, "Strasse", true));
            this.StrasseTextBox.Location = new System.Drawing.Point(89, 110);
            this.StrasseTextBox.Name = "StrasseTextBox";
            this.StrasseTextBox.Size = new System.Drawing.Size(232, 22);
            this.StrasseTextBox.TabIndex = 3;
            // 
            // ZusatzLabel
            // 
            this.ZusatzLabel.AutoSize = true;
            this.ZusatzLabel.Location = new System.Drawing.Point(32, 85);
            this.ZusatzLabel.Name = "ZusatzLabel";
            this.ZusatzLabel.Size = new System.Drawing.Size(51, 16);
            this.ZusatzLabel.TabIndex = 9;
            this.ZusatzLabel.Text = "Zusatz:";
            // 
            // PlzTextBox
            // 
            this.PlzTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.NeuBindingSource, "Plz", true));
            this.PlzTextBox.Location = new System.Drawing.Point(89, 166);
            this.PlzTextBox.Name = "PlzTextBox";
            this.PlzTextBox.Size = new System.Drawing.Size(232, 22);
            this.PlzTextBox.TabIndex = 4;
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(37, 57);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(46, 16);
            this.NameLabel.TabIndex = 8;
            this.NameLabel.Text = "Name:";
            // 
            // OrtTextBox
            // 
            this.OrtTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.NeuBindingSource, "Ort", true));
            this.OrtTextBox.Location = new System.Drawing.Point(89, 194);
            this.OrtTextBox.Name = "OrtTextBox";
            this.OrtTextBox.Size = new System.Drawing.Size(232, 22);
            this.OrtTextBox.TabIndex = 5;
            // 
            // LandTextBox
            // 
            this.LandTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.LandTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.LandTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.NeuBindingSource, "Land", true));
            this.LandTextBox.Location = new System.Drawing.Point(89, 222);
            this.LandTextBox.Name = "LandTextBox";
            this.LandTextBox.Size = new System.Drawing.Size(61, 22);
            this.LandTextBox.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.mainTableLayoutPanel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(546, 396);
            this.panel1.TabIndex = 3;
            // 
            // FehlerInfoNeuerAuftragLabel
            // 
            this.FehlerInfoNeuerAuftragLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FehlerInfoNeuerAuftragLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FehlerInfoNeuerAuftragLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FehlerInfoNeuerAuftragLabel.Location = new System.Drawing.Point(3, 286);
            this.FehlerInfoNeuerAuftragLabel.Name = "FehlerInfoNeuerAuftragLabel";
            this.FehlerInfoNeuerAuftragLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FehlerInfoNeuerAuftragLabel.Size = new System.Drawing.Size(327, 55);
            this.FehlerInfoNeuerAuftragLabel.TabIndex = 15;
            this.FehlerInfoNeuerAuftragLabel.Text = "label1";
            // 
            // FehlerBindingSource
            // 
            this.FehlerBindingSource.DataSource = typeof(TelvaLio.Classes.FehlerAuftrag);
            // 
            // NeuBindingSource
            // 
            this.NeuBindingSource.DataSource = typeof(TelvaLio.Classes.NeuerAuftrag);
            // 
            // EditAuftragForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 396);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EditAuftragForm";
            this.Text = "EditFehlerhafterAuftragForm";
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.controlPanel.ResumeLayout(false);
            this.AdressPanel.ResumeLayout(false);
            this.OldAdressGroupBox.ResumeLayout(false);
            this.OldAdressGroupBox.PerformLayout();
            this.AdressGroupBox.ResumeLayout(false);
            this.AdressGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FehlerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NeuBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

    
}
