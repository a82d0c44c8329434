using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pro.handwerk.net
{
    public partial class frmSendMail : Form
    {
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.pbStatus = new System.Windows.Forms.ProgressBar();
            this.btnSelectVorlage = new pro.handwerk.net.SchoPictureBox();
            this.lblStatus = new pro.handwerk.net.transparentLabel();
            this.txtText = new pro.handwerk.net.SchoTextBox();
            this.txtBetreff = new pro.handwerk.net.SchoTextBox();
            this.transparentLabel2 = new pro.handwerk.net.transparentLabel();
            this.txtCC = new pro.handwerk.net.SchoTextBox();
            this.CC = new pro.handwerk.net.transparentLabel();
            this.txtMailadresse = new pro.handwerk.net.SchoTextBox();
            this.transparentLabel1 = new pro.handwerk.net.transparentLabel();
            this.btnExport = new pro.handwerk.net.SchoButton();
            this.btnAbbrechen = new pro.handwerk.net.SchoButton();
            this.jalrolorGroupBox1 = new pro.handwerk.net.SchoGroupBox();
            this.cbProHandwerk = new System.Windows.Forms.CheckBox();
            this.cbGAEB = new System.Windows.Forms.CheckBox();
            this.cbAcro = new System.Windows.Forms.CheckBox();
            this.cbWord = new System.Windows.Forms.CheckBox();
            this.languageTooltip1 = new pro.handwerk.net.languageTooltip();
            this.cbExportXML = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectVorlage)).BeginInit();
            this.jalrolorGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // worker
            // 
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            // 
            // pbStatus
            // 
            this.pbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbStatus.Location = new System.Drawing.Point(9, 513);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(342, 35);
            this.pbStatus.Step = 1;
            this.pbStatus.TabIndex = 16;
            // 
            // btnSelectVorlage
            // 
            this.btnSelectVorlage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectVorlage.BackgroundImage = global::pro.handwerk.net.Grafik.search;
            this.btnSelectVorlage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectVorlage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectVorlage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSelectVorlage.Location = new System.Drawing.Point(324, 217);
            this.btnSelectVorlage.Name = "btnSelectVorlage";
            this.btnSelectVorlage.Size = new System.Drawing.Size(28, 28);
            this.btnSelectVorlage.TabIndex = 40;
            this.btnSelectVorlage.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnSelectVorlage, "VORLAGE_AUSWAEHLEN");
            this.btnSelectVorlage.UACAffected = true;
            this.btnSelectVorlage.Click += new System.EventHandler(this.btnSelectVorlage_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatus.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblStatus.ClickThrough = false;
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.lblStatus.Location = new System.Drawing.Point(9, 484);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.NoTranslate = false;
            this.lblStatus.OverWriteEnabled = false;
            this.lblStatus.Size = new System.Drawing.Size(342, 26);
            this.lblStatus.TabIndex = 17;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtText
            // 
            this.txtText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtText.Location = new System.Drawing.Point(9, 255);
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            this.txtText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtText.Size = new System.Drawing.Size(342, 222);
            this.txtText.TabIndex = 12;
            this.txtText.UACAffected = true;
            // 
            // txtBetreff
            // 
            this.txtBetreff.Location = new System.Drawing.Point(67, 221);
            this.txtBetreff.Name = "txtBetreff";
            this.txtBetreff.Size = new System.Drawing.Size(245, 20);
            this.txtBetreff.TabIndex = 11;
            this.txtBetreff.UACAffected = true;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(6, 224);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(55, 13);
            this.transparentLabel2.TabIndex = 10;
            this.transparentLabel2.Text = "BETREFF";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtCC
            // 
            this.txtCC.Location = new System.Drawing.Point(67, 194);
            this.txtCC.Name = "txtCC";
            this.txtCC.Size = new System.Drawing.Size(284, 20);
            this.txtCC.TabIndex = 9;
            this.txtCC.UACAffected = true;
            // 
            // CC
            // 
            this.CC.AutoSize = true;
            this.CC.ClickThrough = false;
            this.CC.Location = new System.Drawing.Point(6, 197);
            this.CC.Name = "CC";
            this.CC.NoTranslate = false;
            this.CC.OverWriteEnabled = false;
            this.CC.Size = new System.Drawing.Size(21, 13);
            this.CC.TabIndex = 8;
            this.CC.Text = "CC";
            this.CC.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtMailadresse
            // 
            this.txtMailadresse.Location = new System.Drawing.Point(67, 166);
            this.txtMailadresse.Name = "txtMailadresse";
            this.txtMailadresse.Size = new System.Drawing.Size(284, 20);
            this.txtMailadresse.TabIndex = 7;
            this.txtMailadresse.UACAffected = true;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(6, 169);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(22, 13);
            this.transparentLabel1.TabIndex = 6;
            this.transparentLabel1.Text = "AN";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExport.Location = new System.Drawing.Point(241, 554);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(110, 23);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "SENDEN";
            this.btnExport.UACAffected = true;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAbbrechen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbbrechen.Location = new System.Drawing.Point(125, 554);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(110, 23);
            this.btnAbbrechen.TabIndex = 4;
            this.btnAbbrechen.Text = "ABBRECHEN";
            this.btnAbbrechen.UACAffected = true;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // jalrolorGroupBox1
            // 
            this.jalrolorGroupBox1.Controls.Add(this.cbExportXML);
            this.jalrolorGroupBox1.Controls.Add(this.cbProHandwerk);
            this.jalrolorGroupBox1.Controls.Add(this.cbGAEB);
            this.jalrolorGroupBox1.Controls.Add(this.cbAcro);
            this.jalrolorGroupBox1.Controls.Add(this.cbWord);
            this.jalrolorGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.jalrolorGroupBox1.Location = new System.Drawing.Point(3, 14);
            this.jalrolorGroupBox1.Name = "jalrolorGroupBox1";
            this.jalrolorGroupBox1.Size = new System.Drawing.Size(348, 146);
            this.jalrolorGroupBox1.TabIndex = 0;
            this.jalrolorGroupBox1.TabStop = false;
            this.jalrolorGroupBox1.Text = "FORMATAUSWAHL";
            this.jalrolorGroupBox1.Translate = true;
            // 
            // cbProHandwerk
            // 
            this.cbProHandwerk.AutoSize = true;
            this.cbProHandwerk.Location = new System.Drawing.Point(9, 70);
            this.cbProHandwerk.Name = "cbProHandwerk";
            this.cbProHandwerk.Size = new System.Drawing.Size(146, 17);
            this.cbProHandwerk.TabIndex = 3;
            this.cbProHandwerk.Text = "PRO_HANDWERK_EXP";
            this.cbProHandwerk.UseVisualStyleBackColor = true;
            // 
            // cbGAEB
            // 
            this.cbGAEB.AutoSize = true;
            this.cbGAEB.Location = new System.Drawing.Point(9, 116);
            this.cbGAEB.Name = "cbGAEB";
            this.cbGAEB.Size = new System.Drawing.Size(55, 17);
            this.cbGAEB.TabIndex = 2;
            this.cbGAEB.Text = "GAEB";
            this.cbGAEB.UseVisualStyleBackColor = true;
            // 
            // cbAcro
            // 
            this.cbAcro.AutoSize = true;
            this.cbAcro.Location = new System.Drawing.Point(9, 47);
            this.cbAcro.Name = "cbAcro";
            this.cbAcro.Size = new System.Drawing.Size(149, 17);
            this.cbAcro.TabIndex = 1;
            this.cbAcro.Text = "PDF_ACRO_STANDARD";
            this.cbAcro.UseVisualStyleBackColor = true;
            // 
            // cbWord
            // 
            this.cbWord.AutoSize = true;
            this.cbWord.Location = new System.Drawing.Point(9, 24);
            this.cbWord.Name = "cbWord";
            this.cbWord.Size = new System.Drawing.Size(88, 17);
            this.cbWord.TabIndex = 0;
            this.cbWord.Text = "RTF_WORD";
            this.cbWord.UseVisualStyleBackColor = true;
            // 
            // cbExportXML
            // 
            this.cbExportXML.AutoSize = true;
            this.cbExportXML.Location = new System.Drawing.Point(9, 93);
            this.cbExportXML.Name = "cbExportXML";
            this.cbExportXML.Size = new System.Drawing.Size(98, 17);
            this.cbExportXML.TabIndex = 4;
            this.cbExportXML.Text = "EXPORT_XML";
            this.cbExportXML.UseVisualStyleBackColor = true;
            // 
            // frmSendMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(363, 579);
            this.Controls.Add(this.btnSelectVorlage);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pbStatus);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.txtBetreff);
            this.Controls.Add(this.transparentLabel2);
            this.Controls.Add(this.txtCC);
            this.Controls.Add(this.CC);
            this.Controls.Add(this.txtMailadresse);
            this.Controls.Add(this.transparentLabel1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.jalrolorGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(300, 221);
            this.Name = "frmSendMail";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SEND_MAIL";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSendMail_FormClosing);
            this.Load += new System.EventHandler(this.frmSendMail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectVorlage)).EndInit();
            this.jalrolorGroupBox1.ResumeLayout(false);
            this.jalrolorGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        SchoGroupBox jalrolorGroupBox1;
        CheckBox cbProHandwerk;
        CheckBox cbGAEB;
        CheckBox cbAcro;
        CheckBox cbWord;
        SchoButton btnExport;
        SchoButton btnAbbrechen;
        transparentLabel transparentLabel1;
        SchoTextBox txtMailadresse;
        transparentLabel CC;
        SchoTextBox txtCC;
        transparentLabel transparentLabel2;
        SchoTextBox txtBetreff;
        SchoTextBox txtText;
        BackgroundWorker worker;
        ProgressBar pbStatus;
        transparentLabel lblStatus;
        SchoPictureBox btnSelectVorlage;
        languageTooltip languageTooltip1;
        CheckBox cbExportXML;
    }
}
