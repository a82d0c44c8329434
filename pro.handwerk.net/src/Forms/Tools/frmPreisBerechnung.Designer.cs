namespace pro.handwerk.net.Forms.Tools
{
    partial class frmPreisBerechnung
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
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreisBerechnung));
            this.jalrolorPanel1 = new pro.handwerk.net.SchoPanel();
            this.btnUebernehmen = new pro.handwerk.net.SchoButton();
            this.btnCancel = new pro.handwerk.net.SchoButton();
            this.chxPreisFertig = new System.Windows.Forms.CheckBox();
            this.bindingSourceKalkulation = new System.Windows.Forms.BindingSource(this.components);
            this.transparentLabel15 = new pro.handwerk.net.transparentLabel();
            this.txtPreisErrechnet = new pro.handwerk.net.SchoTextBox();
            this.jalrolorGroupBox2 = new pro.handwerk.net.SchoGroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtInstVPbrutto = new pro.handwerk.net.SchoTextBox();
            this.txtRedFaktor = new pro.handwerk.net.SchoTextBox();
            this.txtSollerloes = new pro.handwerk.net.SchoTextBox();
            this.txtInstZeit = new pro.handwerk.net.SchoTextBox();
            this.transparentLabel8 = new pro.handwerk.net.transparentLabel();
            this.transparentLabel7 = new pro.handwerk.net.transparentLabel();
            this.transparentLabel6 = new pro.handwerk.net.transparentLabel();
            this.transparentLabel5 = new pro.handwerk.net.transparentLabel();
            this.jalrolorGroupBox1 = new pro.handwerk.net.SchoGroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMatVPbrutto = new pro.handwerk.net.SchoTextBox();
            this.txtVKFaktor = new pro.handwerk.net.SchoTextBox();
            this.txtEKFaktor = new pro.handwerk.net.SchoTextBox();
            this.txtKatalogPreis = new pro.handwerk.net.SchoTextBox();
            this.transparentLabel4 = new pro.handwerk.net.transparentLabel();
            this.transparentLabel3 = new pro.handwerk.net.transparentLabel();
            this.transparentLabel2 = new pro.handwerk.net.transparentLabel();
            this.transparentLabel1 = new pro.handwerk.net.transparentLabel();
            this.languageTooltip1 = new pro.handwerk.net.languageTooltip();
            this.jalrolorPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceKalkulation)).BeginInit();
            this.jalrolorGroupBox2.SuspendLayout();
            this.jalrolorGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // jalrolorPanel1
            // 
            this.jalrolorPanel1.BackColor = System.Drawing.Color.White;
            this.jalrolorPanel1.Controls.Add(this.btnUebernehmen);
            this.jalrolorPanel1.Controls.Add(this.btnCancel);
            this.jalrolorPanel1.Controls.Add(this.chxPreisFertig);
            this.jalrolorPanel1.Controls.Add(this.transparentLabel15);
            this.jalrolorPanel1.Controls.Add(this.txtPreisErrechnet);
            this.jalrolorPanel1.Controls.Add(this.jalrolorGroupBox2);
            this.jalrolorPanel1.Controls.Add(this.jalrolorGroupBox1);
            this.jalrolorPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jalrolorPanel1.Location = new System.Drawing.Point(0, 0);
            this.jalrolorPanel1.Name = "jalrolorPanel1";
            this.jalrolorPanel1.Size = new System.Drawing.Size(505, 204);
            this.jalrolorPanel1.TabIndex = 0;
            this.jalrolorPanel1.UACAffected = true;
            // 
            // btnUebernehmen
            // 
            this.btnUebernehmen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUebernehmen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUebernehmen.Location = new System.Drawing.Point(286, 168);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(102, 25);
            this.btnUebernehmen.TabIndex = 8;
            this.btnUebernehmen.Text = "UEBERNEHMEN";
            this.btnUebernehmen.UACAffected = true;
            this.btnUebernehmen.UseVisualStyleBackColor = true;
            this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(395, 168);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(102, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "ABBRECHEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chxPreisFertig
            // 
            this.chxPreisFertig.AutoSize = true;
            this.chxPreisFertig.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceKalkulation, "Preis_berechnet", true));
            this.chxPreisFertig.Location = new System.Drawing.Point(12, 144);
            this.chxPreisFertig.Name = "chxPreisFertig";
            this.chxPreisFertig.Size = new System.Drawing.Size(103, 17);
            this.chxPreisFertig.TabIndex = 7;
            this.chxPreisFertig.Text = "PREIS_FERTIG";
            this.chxPreisFertig.UseVisualStyleBackColor = true;
            // 
            // bindingSourceKalkulation
            // 
            this.bindingSourceKalkulation.DataSource = typeof(pro.handwerk.net.belegpos_kalkulation);
            // 
            // transparentLabel15
            // 
            this.transparentLabel15.AutoSize = true;
            this.transparentLabel15.ClickThrough = false;
            this.transparentLabel15.Location = new System.Drawing.Point(299, 145);
            this.transparentLabel15.Name = "transparentLabel15";
            this.transparentLabel15.NoTranslate = false;
            this.transparentLabel15.OverWriteEnabled = false;
            this.transparentLabel15.Size = new System.Drawing.Size(95, 13);
            this.transparentLabel15.TabIndex = 16;
            this.transparentLabel15.Text = "EINHEITS_PREIS";
            this.transparentLabel15.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtPreisErrechnet
            // 
            this.txtPreisErrechnet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceKalkulation, "Einheitspreis", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtPreisErrechnet.Location = new System.Drawing.Point(400, 142);
            this.txtPreisErrechnet.Name = "txtPreisErrechnet";
            this.txtPreisErrechnet.ReadOnly = true;
            this.txtPreisErrechnet.Size = new System.Drawing.Size(89, 20);
            this.txtPreisErrechnet.TabIndex = 15;
            this.txtPreisErrechnet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreisErrechnet.UACAffected = true;
            // 
            // jalrolorGroupBox2
            // 
            this.jalrolorGroupBox2.Controls.Add(this.label6);
            this.jalrolorGroupBox2.Controls.Add(this.label3);
            this.jalrolorGroupBox2.Controls.Add(this.label2);
            this.jalrolorGroupBox2.Controls.Add(this.txtInstVPbrutto);
            this.jalrolorGroupBox2.Controls.Add(this.txtRedFaktor);
            this.jalrolorGroupBox2.Controls.Add(this.txtSollerloes);
            this.jalrolorGroupBox2.Controls.Add(this.txtInstZeit);
            this.jalrolorGroupBox2.Controls.Add(this.transparentLabel8);
            this.jalrolorGroupBox2.Controls.Add(this.transparentLabel7);
            this.jalrolorGroupBox2.Controls.Add(this.transparentLabel6);
            this.jalrolorGroupBox2.Controls.Add(this.transparentLabel5);
            this.jalrolorGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.jalrolorGroupBox2.Location = new System.Drawing.Point(12, 76);
            this.jalrolorGroupBox2.Name = "jalrolorGroupBox2";
            this.jalrolorGroupBox2.Size = new System.Drawing.Size(485, 60);
            this.jalrolorGroupBox2.TabIndex = 1;
            this.jalrolorGroupBox2.TabStop = false;
            this.jalrolorGroupBox2.Text = "INSTALLATION";
            this.jalrolorGroupBox2.Translate = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(108, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "X";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(232, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "X";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(358, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "=";
            // 
            // txtInstVPbrutto
            // 
            this.txtInstVPbrutto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceKalkulation, "Vp_brutto_installation", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtInstVPbrutto.Location = new System.Drawing.Point(388, 32);
            this.txtInstVPbrutto.Name = "txtInstVPbrutto";
            this.txtInstVPbrutto.ReadOnly = true;
            this.txtInstVPbrutto.Size = new System.Drawing.Size(89, 20);
            this.txtInstVPbrutto.TabIndex = 14;
            this.txtInstVPbrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInstVPbrutto.UACAffected = true;
            // 
            // txtRedFaktor
            // 
            this.txtRedFaktor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceKalkulation, "Red_faktor", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtRedFaktor.Location = new System.Drawing.Point(255, 32);
            this.txtRedFaktor.Name = "txtRedFaktor";
            this.txtRedFaktor.Size = new System.Drawing.Size(89, 20);
            this.txtRedFaktor.TabIndex = 6;
            this.txtRedFaktor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedFaktor.UACAffected = true;
            // 
            // txtSollerloes
            // 
            this.txtSollerloes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceKalkulation, "Soll_erloes", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "1", "N3"));
            this.txtSollerloes.Location = new System.Drawing.Point(130, 32);
            this.txtSollerloes.Name = "txtSollerloes";
            this.txtSollerloes.Size = new System.Drawing.Size(89, 20);
            this.txtSollerloes.TabIndex = 5;
            this.txtSollerloes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSollerloes.UACAffected = true;
            // 
            // txtInstZeit
            // 
            this.txtInstZeit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceKalkulation, "Inst_zeit", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtInstZeit.Location = new System.Drawing.Point(9, 32);
            this.txtInstZeit.Name = "txtInstZeit";
            this.txtInstZeit.Size = new System.Drawing.Size(89, 20);
            this.txtInstZeit.TabIndex = 4;
            this.txtInstZeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInstZeit.UACAffected = true;
            // 
            // transparentLabel8
            // 
            this.transparentLabel8.AutoSize = true;
            this.transparentLabel8.ClickThrough = false;
            this.transparentLabel8.Location = new System.Drawing.Point(385, 16);
            this.transparentLabel8.Name = "transparentLabel8";
            this.transparentLabel8.NoTranslate = false;
            this.transparentLabel8.OverWriteEnabled = false;
            this.transparentLabel8.Size = new System.Drawing.Size(72, 13);
            this.transparentLabel8.TabIndex = 4;
            this.transparentLabel8.Text = "VP_BRUTTO";
            this.transparentLabel8.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel7
            // 
            this.transparentLabel7.AutoSize = true;
            this.transparentLabel7.ClickThrough = false;
            this.transparentLabel7.Location = new System.Drawing.Point(252, 16);
            this.transparentLabel7.Name = "transparentLabel7";
            this.transparentLabel7.NoTranslate = false;
            this.transparentLabel7.OverWriteEnabled = false;
            this.transparentLabel7.Size = new System.Drawing.Size(79, 13);
            this.transparentLabel7.TabIndex = 3;
            this.transparentLabel7.Text = "RED_FAKTOR";
            this.transparentLabel7.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel6
            // 
            this.transparentLabel6.AutoSize = true;
            this.transparentLabel6.ClickThrough = false;
            this.transparentLabel6.Location = new System.Drawing.Point(127, 16);
            this.transparentLabel6.Name = "transparentLabel6";
            this.transparentLabel6.NoTranslate = false;
            this.transparentLabel6.OverWriteEnabled = false;
            this.transparentLabel6.Size = new System.Drawing.Size(77, 13);
            this.transparentLabel6.TabIndex = 2;
            this.transparentLabel6.Text = "SOLLERLOES";
            this.transparentLabel6.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.ClickThrough = false;
            this.transparentLabel5.Location = new System.Drawing.Point(6, 16);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.NoTranslate = false;
            this.transparentLabel5.OverWriteEnabled = false;
            this.transparentLabel5.Size = new System.Drawing.Size(62, 13);
            this.transparentLabel5.TabIndex = 1;
            this.transparentLabel5.Text = "INST_ZEIT";
            this.transparentLabel5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // jalrolorGroupBox1
            // 
            this.jalrolorGroupBox1.Controls.Add(this.label5);
            this.jalrolorGroupBox1.Controls.Add(this.label4);
            this.jalrolorGroupBox1.Controls.Add(this.label1);
            this.jalrolorGroupBox1.Controls.Add(this.txtMatVPbrutto);
            this.jalrolorGroupBox1.Controls.Add(this.txtVKFaktor);
            this.jalrolorGroupBox1.Controls.Add(this.txtEKFaktor);
            this.jalrolorGroupBox1.Controls.Add(this.txtKatalogPreis);
            this.jalrolorGroupBox1.Controls.Add(this.transparentLabel4);
            this.jalrolorGroupBox1.Controls.Add(this.transparentLabel3);
            this.jalrolorGroupBox1.Controls.Add(this.transparentLabel2);
            this.jalrolorGroupBox1.Controls.Add(this.transparentLabel1);
            this.jalrolorGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.jalrolorGroupBox1.Location = new System.Drawing.Point(12, 5);
            this.jalrolorGroupBox1.Name = "jalrolorGroupBox1";
            this.jalrolorGroupBox1.Size = new System.Drawing.Size(485, 60);
            this.jalrolorGroupBox1.TabIndex = 0;
            this.jalrolorGroupBox1.TabStop = false;
            this.jalrolorGroupBox1.Text = "MATERIAL";
            this.jalrolorGroupBox1.Translate = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(108, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "X";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(232, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "X";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(358, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "=";
            // 
            // txtMatVPbrutto
            // 
            this.txtMatVPbrutto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceKalkulation, "Vp_brutto_material", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtMatVPbrutto.Location = new System.Drawing.Point(388, 32);
            this.txtMatVPbrutto.Name = "txtMatVPbrutto";
            this.txtMatVPbrutto.ReadOnly = true;
            this.txtMatVPbrutto.Size = new System.Drawing.Size(89, 20);
            this.txtMatVPbrutto.TabIndex = 7;
            this.txtMatVPbrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMatVPbrutto.UACAffected = true;
            // 
            // txtVKFaktor
            // 
            this.txtVKFaktor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceKalkulation, "Vk_faktor", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "1", "N3"));
            this.txtVKFaktor.Location = new System.Drawing.Point(255, 32);
            this.txtVKFaktor.Name = "txtVKFaktor";
            this.txtVKFaktor.Size = new System.Drawing.Size(89, 20);
            this.txtVKFaktor.TabIndex = 3;
            this.txtVKFaktor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVKFaktor.UACAffected = true;
            // 
            // txtEKFaktor
            // 
            this.txtEKFaktor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceKalkulation, "Ek_faktor", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "1", "N3"));
            this.txtEKFaktor.Location = new System.Drawing.Point(130, 32);
            this.txtEKFaktor.Name = "txtEKFaktor";
            this.txtEKFaktor.Size = new System.Drawing.Size(89, 20);
            this.txtEKFaktor.TabIndex = 2;
            this.txtEKFaktor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEKFaktor.UACAffected = true;
            // 
            // txtKatalogPreis
            // 
            this.txtKatalogPreis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceKalkulation, "Katalogpreis", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtKatalogPreis.Location = new System.Drawing.Point(9, 32);
            this.txtKatalogPreis.Name = "txtKatalogPreis";
            this.txtKatalogPreis.Size = new System.Drawing.Size(89, 20);
            this.txtKatalogPreis.TabIndex = 1;
            this.txtKatalogPreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKatalogPreis.UACAffected = true;
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.ClickThrough = false;
            this.transparentLabel4.Location = new System.Drawing.Point(385, 16);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.NoTranslate = false;
            this.transparentLabel4.OverWriteEnabled = false;
            this.transparentLabel4.Size = new System.Drawing.Size(72, 13);
            this.transparentLabel4.TabIndex = 3;
            this.transparentLabel4.Text = "VP_BRUTTO";
            this.transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.Location = new System.Drawing.Point(252, 16);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Size = new System.Drawing.Size(70, 13);
            this.transparentLabel3.TabIndex = 2;
            this.transparentLabel3.Text = "VK_FAKTOR";
            this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(127, 16);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(70, 13);
            this.transparentLabel2.TabIndex = 1;
            this.transparentLabel2.Text = "EK_FAKTOR";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(6, 16);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(95, 13);
            this.transparentLabel1.TabIndex = 0;
            this.transparentLabel1.Text = "KATALOG_PREIS";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // frmPreisBerechnung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 204);
            this.Controls.Add(this.jalrolorPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPreisBerechnung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POSITIONSPREIS_BERECHNUNG";
            this.Load += new System.EventHandler(this.frmPreisBerechnung_Load);
            this.jalrolorPanel1.ResumeLayout(false);
            this.jalrolorPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceKalkulation)).EndInit();
            this.jalrolorGroupBox2.ResumeLayout(false);
            this.jalrolorGroupBox2.PerformLayout();
            this.jalrolorGroupBox1.ResumeLayout(false);
            this.jalrolorGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private pro.handwerk.net.SchoPanel jalrolorPanel1;
        private pro.handwerk.net.SchoGroupBox jalrolorGroupBox2;
        private transparentLabel transparentLabel8;
        private transparentLabel transparentLabel7;
        private transparentLabel transparentLabel6;
        private transparentLabel transparentLabel5;
        private pro.handwerk.net.SchoGroupBox jalrolorGroupBox1;
        private pro.handwerk.net.SchoTextBox txtMatVPbrutto;
        private pro.handwerk.net.SchoTextBox txtVKFaktor;
        private pro.handwerk.net.SchoTextBox txtEKFaktor;
        private pro.handwerk.net.SchoTextBox txtKatalogPreis;
        private transparentLabel transparentLabel4;
        private transparentLabel transparentLabel3;
        private transparentLabel transparentLabel2;
        private transparentLabel transparentLabel1;
        private pro.handwerk.net.SchoTextBox txtInstVPbrutto;
        private pro.handwerk.net.SchoTextBox txtRedFaktor;
        private pro.handwerk.net.SchoTextBox txtSollerloes;
        private pro.handwerk.net.SchoTextBox txtInstZeit;
        private transparentLabel transparentLabel15;
        private pro.handwerk.net.SchoTextBox txtPreisErrechnet;
        private System.Windows.Forms.CheckBox chxPreisFertig;
        private pro.handwerk.net.SchoButton btnUebernehmen;
        private pro.handwerk.net.SchoButton btnCancel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource bindingSourceKalkulation;
        private languageTooltip languageTooltip1;
    }
}
