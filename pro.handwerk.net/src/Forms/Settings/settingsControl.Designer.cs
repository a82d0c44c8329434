namespace pro.handwerk.net.Forms.Settings
{
    partial class settingsControl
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
            this.schoGroupBox1 = new SchoGroupBox();
            this.schoGroupBox11 = new SchoGroupBox();
            this.btnBrowseDokumente = new System.Windows.Forms.Button();
            this.txtDokumentenPfad = new SchoTextBox();
            this.gpPostservice = new SchoGroupBox();
            this.btnBrowsePostservice = new System.Windows.Forms.Button();
            this.txtPostservicePfad = new SchoTextBox();
            this.schoGroupBox6 = new SchoGroupBox();
            this.btnBrowsePhoenix = new System.Windows.Forms.Button();
            this.txtPfadPhoenix = new SchoTextBox();
            this.schoGroupBox5 = new SchoGroupBox();
            this.chxOutlook = new System.Windows.Forms.CheckBox();
            this.schoGroupBox3 = new SchoGroupBox();
            this.schoGroupBox8 = new SchoGroupBox();
            this.txtZuschlag = new SchoTextBox();
            this.settingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chxLagerAktivieren = new System.Windows.Forms.CheckBox();
            this.schoGroupBox10 = new SchoGroupBox();
            this.txtAWEingang = new SchoTextBox();
            this.schoGroupBox9 = new SchoGroupBox();
            this.btnBrowseDS = new System.Windows.Forms.Button();
            this.txtPfadDS = new SchoTextBox();
            this.schoGroupBox7 = new SchoGroupBox();
            this.txtAW = new SchoTextBox();
            this.chxBestellungPreise = new System.Windows.Forms.CheckBox();
            this.schoGroupBox4 = new SchoGroupBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtSepaPfad = new SchoTextBox();
            this.transparentLabel5 = new transparentLabel();
            this.transparentLabel4 = new transparentLabel();
            this.numTage = new System.Windows.Forms.NumericUpDown();
            this.chxLieferantArtnr = new System.Windows.Forms.CheckBox();
            this.chxLagerentnahme = new System.Windows.Forms.CheckBox();
            this.chxBezeichnung_uebernehmen = new System.Windows.Forms.CheckBox();
            this.schoGroupBox2 = new SchoGroupBox();
            this.txtWebId = new SchoTextBox();
            this.cmbBereitstellung = new SchoCombobox();
            this.txtBenutzer = new SchoTextBox();
            this.lblBereitstellung = new transparentLabel();
            this.txtPasswort = new SchoTextBox();
            this.transparentLabel1 = new transparentLabel();
            this.transparentLabel2 = new transparentLabel();
            this.transparentLabel3 = new transparentLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSpeichern = new SchoButton();
            this.btnAbbrechen = new SchoButton();
            this.languageTooltip1 = new languageTooltip();
            this.schoGroupBox1.SuspendLayout();
            this.schoGroupBox11.SuspendLayout();
            this.gpPostservice.SuspendLayout();
            this.schoGroupBox6.SuspendLayout();
            this.schoGroupBox5.SuspendLayout();
            this.schoGroupBox3.SuspendLayout();
            this.schoGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).BeginInit();
            this.schoGroupBox10.SuspendLayout();
            this.schoGroupBox9.SuspendLayout();
            this.schoGroupBox7.SuspendLayout();
            this.schoGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTage)).BeginInit();
            this.schoGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // schoGroupBox1
            // 
            this.schoGroupBox1.Controls.Add(this.schoGroupBox11);
            this.schoGroupBox1.Controls.Add(this.gpPostservice);
            this.schoGroupBox1.Controls.Add(this.schoGroupBox6);
            this.schoGroupBox1.Controls.Add(this.schoGroupBox5);
            this.schoGroupBox1.Controls.Add(this.schoGroupBox3);
            this.schoGroupBox1.Controls.Add(this.schoGroupBox2);
            this.schoGroupBox1.Controls.Add(this.pictureBox1);
            this.schoGroupBox1.Controls.Add(this.btnSpeichern);
            this.schoGroupBox1.Controls.Add(this.btnAbbrechen);
            this.schoGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoGroupBox1.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.schoGroupBox1.MinimumSize = new System.Drawing.Size(728, 364);
            this.schoGroupBox1.Name = "schoGroupBox1";
            this.schoGroupBox1.Size = new System.Drawing.Size(728, 364);
            this.schoGroupBox1.TabIndex = 0;
            this.schoGroupBox1.TabStop = false;
            this.schoGroupBox1.Text = "PROGRAMMEINSTELLUNGEN";
            this.schoGroupBox1.Translate = true;
            this.schoGroupBox1.Enter += new System.EventHandler(this.schoGroupBox1_Enter);
            // 
            // schoGroupBox11
            // 
            this.schoGroupBox11.Controls.Add(this.btnBrowseDokumente);
            this.schoGroupBox11.Controls.Add(this.txtDokumentenPfad);
            this.schoGroupBox11.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox11.Location = new System.Drawing.Point(396, 149);
            this.schoGroupBox11.Name = "schoGroupBox11";
            this.schoGroupBox11.Size = new System.Drawing.Size(326, 48);
            this.schoGroupBox11.TabIndex = 81;
            this.schoGroupBox11.TabStop = false;
            this.schoGroupBox11.Text = "PFAD_DOKUMENTE";
            this.schoGroupBox11.Translate = true;
            // 
            // btnBrowseDokumente
            // 
            this.btnBrowseDokumente.Location = new System.Drawing.Point(297, 16);
            this.btnBrowseDokumente.Name = "btnBrowseDokumente";
            this.btnBrowseDokumente.Size = new System.Drawing.Size(25, 25);
            this.btnBrowseDokumente.TabIndex = 11;
            this.btnBrowseDokumente.Text = "...";
            this.btnBrowseDokumente.UseVisualStyleBackColor = true;
            this.btnBrowseDokumente.Click += new System.EventHandler(this.btnBrowseDokumente_Click);
            // 
            // txtDokumentenPfad
            // 
            this.txtDokumentenPfad.Location = new System.Drawing.Point(6, 19);
            this.txtDokumentenPfad.Name = "txtDokumentenPfad";
            this.txtDokumentenPfad.ReadOnly = true;
            this.txtDokumentenPfad.Size = new System.Drawing.Size(287, 20);
            this.txtDokumentenPfad.TabIndex = 9;
            this.txtDokumentenPfad.UACAffected = true;
            // 
            // gpPostservice
            // 
            this.gpPostservice.Controls.Add(this.btnBrowsePostservice);
            this.gpPostservice.Controls.Add(this.txtPostservicePfad);
            this.gpPostservice.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.gpPostservice.Location = new System.Drawing.Point(396, 245);
            this.gpPostservice.Name = "gpPostservice";
            this.gpPostservice.Size = new System.Drawing.Size(326, 48);
            this.gpPostservice.TabIndex = 80;
            this.gpPostservice.TabStop = false;
            this.gpPostservice.Text = "PFAD_POSTSERVICE_DATENBANK";
            this.gpPostservice.Translate = true;
            this.gpPostservice.Visible = false;
            // 
            // btnBrowsePostservice
            // 
            this.btnBrowsePostservice.Location = new System.Drawing.Point(297, 16);
            this.btnBrowsePostservice.Name = "btnBrowsePostservice";
            this.btnBrowsePostservice.Size = new System.Drawing.Size(25, 25);
            this.btnBrowsePostservice.TabIndex = 11;
            this.btnBrowsePostservice.Text = "...";
            this.btnBrowsePostservice.UseVisualStyleBackColor = true;
            this.btnBrowsePostservice.Click += new System.EventHandler(this.btnBrowsePostservice_Click);
            // 
            // txtPostservicePfad
            // 
            this.txtPostservicePfad.Location = new System.Drawing.Point(6, 19);
            this.txtPostservicePfad.Name = "txtPostservicePfad";
            this.txtPostservicePfad.ReadOnly = true;
            this.txtPostservicePfad.Size = new System.Drawing.Size(287, 20);
            this.txtPostservicePfad.TabIndex = 9;
            this.txtPostservicePfad.UACAffected = true;
            // 
            // schoGroupBox6
            // 
            this.schoGroupBox6.Controls.Add(this.btnBrowsePhoenix);
            this.schoGroupBox6.Controls.Add(this.txtPfadPhoenix);
            this.schoGroupBox6.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox6.Location = new System.Drawing.Point(396, 196);
            this.schoGroupBox6.Name = "schoGroupBox6";
            this.schoGroupBox6.Size = new System.Drawing.Size(326, 48);
            this.schoGroupBox6.TabIndex = 78;
            this.schoGroupBox6.TabStop = false;
            this.schoGroupBox6.Text = "PFAD_QUERSCHNITTSBERECHNUNG";
            this.schoGroupBox6.Translate = true;
            // 
            // btnBrowsePhoenix
            // 
            this.btnBrowsePhoenix.Location = new System.Drawing.Point(297, 16);
            this.btnBrowsePhoenix.Name = "btnBrowsePhoenix";
            this.btnBrowsePhoenix.Size = new System.Drawing.Size(25, 25);
            this.btnBrowsePhoenix.TabIndex = 11;
            this.btnBrowsePhoenix.Text = "...";
            this.btnBrowsePhoenix.UseVisualStyleBackColor = true;
            this.btnBrowsePhoenix.Click += new System.EventHandler(this.btnBrowsePhoenix_Click);
            // 
            // txtPfadPhoenix
            // 
            this.txtPfadPhoenix.Location = new System.Drawing.Point(6, 19);
            this.txtPfadPhoenix.Name = "txtPfadPhoenix";
            this.txtPfadPhoenix.ReadOnly = true;
            this.txtPfadPhoenix.Size = new System.Drawing.Size(287, 20);
            this.txtPfadPhoenix.TabIndex = 9;
            this.txtPfadPhoenix.UACAffected = true;
            // 
            // schoGroupBox5
            // 
            this.schoGroupBox5.Controls.Add(this.chxOutlook);
            this.schoGroupBox5.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox5.Location = new System.Drawing.Point(396, 292);
            this.schoGroupBox5.Name = "schoGroupBox5";
            this.schoGroupBox5.Size = new System.Drawing.Size(326, 38);
            this.schoGroupBox5.TabIndex = 79;
            this.schoGroupBox5.TabStop = false;
            this.schoGroupBox5.Text = "EMAIL";
            this.schoGroupBox5.Translate = true;
            // 
            // chxOutlook
            // 
            this.chxOutlook.AutoSize = true;
            this.chxOutlook.Location = new System.Drawing.Point(17, 19);
            this.chxOutlook.Name = "chxOutlook";
            this.chxOutlook.Size = new System.Drawing.Size(83, 17);
            this.chxOutlook.TabIndex = 1;
            this.chxOutlook.Text = "MAIL_MAPI";
            this.chxOutlook.UseVisualStyleBackColor = true;
            // 
            // schoGroupBox3
            // 
            this.schoGroupBox3.Controls.Add(this.schoGroupBox8);
            this.schoGroupBox3.Controls.Add(this.chxLagerAktivieren);
            this.schoGroupBox3.Controls.Add(this.schoGroupBox10);
            this.schoGroupBox3.Controls.Add(this.schoGroupBox9);
            this.schoGroupBox3.Controls.Add(this.schoGroupBox7);
            this.schoGroupBox3.Controls.Add(this.chxBestellungPreise);
            this.schoGroupBox3.Controls.Add(this.schoGroupBox4);
            this.schoGroupBox3.Controls.Add(this.chxLieferantArtnr);
            this.schoGroupBox3.Controls.Add(this.chxLagerentnahme);
            this.schoGroupBox3.Controls.Add(this.chxBezeichnung_uebernehmen);
            this.schoGroupBox3.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox3.Location = new System.Drawing.Point(6, 19);
            this.schoGroupBox3.Name = "schoGroupBox3";
            this.schoGroupBox3.Size = new System.Drawing.Size(384, 339);
            this.schoGroupBox3.TabIndex = 78;
            this.schoGroupBox3.TabStop = false;
            this.schoGroupBox3.Text = "PROGRAMM";
            this.schoGroupBox3.Translate = true;
            // 
            // schoGroupBox8
            // 
            this.schoGroupBox8.Controls.Add(this.txtZuschlag);
            this.schoGroupBox8.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox8.Location = new System.Drawing.Point(242, 285);
            this.schoGroupBox8.Name = "schoGroupBox8";
            this.schoGroupBox8.Size = new System.Drawing.Size(91, 48);
            this.schoGroupBox8.TabIndex = 84;
            this.schoGroupBox8.TabStop = false;
            this.schoGroupBox8.Text = "Zuschlag";
            this.schoGroupBox8.Translate = true;
            // 
            // txtZuschlag
            // 
            this.txtZuschlag.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Zuschlag", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtZuschlag.Location = new System.Drawing.Point(6, 19);
            this.txtZuschlag.Name = "txtZuschlag";
            this.txtZuschlag.Size = new System.Drawing.Size(77, 20);
            this.txtZuschlag.TabIndex = 9;
            this.txtZuschlag.UACAffected = true;
            // 
            // settingsBindingSource
            // 
            this.settingsBindingSource.DataSource = typeof(pro.handwerk.net.database.programData);
            // 
            // chxLagerAktivieren
            // 
            this.chxLagerAktivieren.AutoSize = true;
            this.chxLagerAktivieren.Location = new System.Drawing.Point(6, 44);
            this.chxLagerAktivieren.Name = "chxLagerAktivieren";
            this.chxLagerAktivieren.Size = new System.Drawing.Size(132, 17);
            this.chxLagerAktivieren.TabIndex = 83;
            this.chxLagerAktivieren.Text = "LAGER_AKTIVIEREN";
            this.chxLagerAktivieren.UseVisualStyleBackColor = true;
            // 
            // schoGroupBox10
            // 
            this.schoGroupBox10.Controls.Add(this.txtAWEingang);
            this.schoGroupBox10.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox10.Location = new System.Drawing.Point(115, 285);
            this.schoGroupBox10.Name = "schoGroupBox10";
            this.schoGroupBox10.Size = new System.Drawing.Size(91, 48);
            this.schoGroupBox10.TabIndex = 82;
            this.schoGroupBox10.TabStop = false;
            this.schoGroupBox10.Text = "AW_FAKTOR_ER";
            this.schoGroupBox10.Translate = true;
            // 
            // txtAWEingang
            // 
            this.txtAWEingang.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "AWFaktorEingang", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtAWEingang.Location = new System.Drawing.Point(6, 19);
            this.txtAWEingang.Name = "txtAWEingang";
            this.txtAWEingang.Size = new System.Drawing.Size(77, 20);
            this.txtAWEingang.TabIndex = 9;
            this.txtAWEingang.UACAffected = true;
            // 
            // schoGroupBox9
            // 
            this.schoGroupBox9.Controls.Add(this.btnBrowseDS);
            this.schoGroupBox9.Controls.Add(this.txtPfadDS);
            this.schoGroupBox9.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox9.Location = new System.Drawing.Point(6, 222);
            this.schoGroupBox9.Name = "schoGroupBox9";
            this.schoGroupBox9.Size = new System.Drawing.Size(372, 56);
            this.schoGroupBox9.TabIndex = 81;
            this.schoGroupBox9.TabStop = false;
            this.schoGroupBox9.Text = "PFAD_DATENSICHERUNG";
            this.schoGroupBox9.Translate = true;
            // 
            // btnBrowseDS
            // 
            this.btnBrowseDS.Location = new System.Drawing.Point(333, 16);
            this.btnBrowseDS.Name = "btnBrowseDS";
            this.btnBrowseDS.Size = new System.Drawing.Size(25, 25);
            this.btnBrowseDS.TabIndex = 11;
            this.btnBrowseDS.Text = "...";
            this.btnBrowseDS.UseVisualStyleBackColor = true;
            this.btnBrowseDS.Click += new System.EventHandler(this.btnBrowseDS_Click);
            // 
            // txtPfadDS
            // 
            this.txtPfadDS.Location = new System.Drawing.Point(6, 19);
            this.txtPfadDS.Name = "txtPfadDS";
            this.txtPfadDS.ReadOnly = true;
            this.txtPfadDS.Size = new System.Drawing.Size(321, 20);
            this.txtPfadDS.TabIndex = 9;
            this.txtPfadDS.UACAffected = true;
            // 
            // schoGroupBox7
            // 
            this.schoGroupBox7.Controls.Add(this.txtAW);
            this.schoGroupBox7.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox7.Location = new System.Drawing.Point(6, 285);
            this.schoGroupBox7.Name = "schoGroupBox7";
            this.schoGroupBox7.Size = new System.Drawing.Size(100, 48);
            this.schoGroupBox7.TabIndex = 80;
            this.schoGroupBox7.TabStop = false;
            this.schoGroupBox7.Text = "AW_FAKTOR";
            this.schoGroupBox7.Translate = true;
            // 
            // txtAW
            // 
            this.txtAW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "AWFaktor", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtAW.Location = new System.Drawing.Point(6, 19);
            this.txtAW.Name = "txtAW";
            this.txtAW.Size = new System.Drawing.Size(77, 20);
            this.txtAW.TabIndex = 9;
            this.txtAW.UACAffected = true;
            this.txtAW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAW_KeyPress);
            // 
            // chxBestellungPreise
            // 
            this.chxBestellungPreise.AutoSize = true;
            this.chxBestellungPreise.Location = new System.Drawing.Point(6, 112);
            this.chxBestellungPreise.Name = "chxBestellungPreise";
            this.chxBestellungPreise.Size = new System.Drawing.Size(175, 17);
            this.chxBestellungPreise.TabIndex = 78;
            this.chxBestellungPreise.Text = "BESTELLUNG_MIT_PREISEN";
            this.chxBestellungPreise.UseVisualStyleBackColor = true;
            // 
            // schoGroupBox4
            // 
            this.schoGroupBox4.Controls.Add(this.btnBrowse);
            this.schoGroupBox4.Controls.Add(this.txtSepaPfad);
            this.schoGroupBox4.Controls.Add(this.transparentLabel5);
            this.schoGroupBox4.Controls.Add(this.transparentLabel4);
            this.schoGroupBox4.Controls.Add(this.numTage);
            this.schoGroupBox4.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox4.Location = new System.Drawing.Point(6, 144);
            this.schoGroupBox4.Name = "schoGroupBox4";
            this.schoGroupBox4.Size = new System.Drawing.Size(372, 72);
            this.schoGroupBox4.TabIndex = 10;
            this.schoGroupBox4.TabStop = false;
            this.schoGroupBox4.Text = "PFAD_LASTSCHRIFTEN";
            this.schoGroupBox4.Translate = true;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(333, 16);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(25, 25);
            this.btnBrowse.TabIndex = 11;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtSepaPfad
            // 
            this.txtSepaPfad.Location = new System.Drawing.Point(6, 19);
            this.txtSepaPfad.Name = "txtSepaPfad";
            this.txtSepaPfad.ReadOnly = true;
            this.txtSepaPfad.Size = new System.Drawing.Size(321, 20);
            this.txtSepaPfad.TabIndex = 9;
            this.txtSepaPfad.UACAffected = true;
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.ClickThrough = false;
            this.transparentLabel5.Location = new System.Drawing.Point(151, 47);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.NoTranslate = false;
            this.transparentLabel5.OverWriteEnabled = false;
            this.transparentLabel5.Size = new System.Drawing.Size(36, 13);
            this.transparentLabel5.TabIndex = 77;
            this.transparentLabel5.Text = "TAGE";
            this.transparentLabel5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.ClickThrough = false;
            this.transparentLabel4.Location = new System.Drawing.Point(6, 47);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.NoTranslate = false;
            this.transparentLabel4.OverWriteEnabled = false;
            this.transparentLabel4.Size = new System.Drawing.Size(97, 13);
            this.transparentLabel4.TabIndex = 76;
            this.transparentLabel4.Text = "ZAHLUNGSFRIST";
            this.transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // numTage
            // 
            this.numTage.Location = new System.Drawing.Point(109, 45);
            this.numTage.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.numTage.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTage.Name = "numTage";
            this.numTage.Size = new System.Drawing.Size(39, 20);
            this.numTage.TabIndex = 11;
            this.numTage.Value = new decimal(new int[] { 14, 0, 0, 0 });
            // 
            // chxLieferantArtnr
            // 
            this.chxLieferantArtnr.AutoSize = true;
            this.chxLieferantArtnr.Location = new System.Drawing.Point(6, 90);
            this.chxLieferantArtnr.Name = "chxLieferantArtnr";
            this.chxLieferantArtnr.Size = new System.Drawing.Size(229, 17);
            this.chxLieferantArtnr.TabIndex = 2;
            this.chxLieferantArtnr.Text = "LIEFERANT_ARTIKELNR_BESTELLUNG";
            this.chxLieferantArtnr.UseVisualStyleBackColor = true;
            // 
            // chxLagerentnahme
            // 
            this.chxLagerentnahme.AutoSize = true;
            this.chxLagerentnahme.Location = new System.Drawing.Point(6, 67);
            this.chxLagerentnahme.Name = "chxLagerentnahme";
            this.chxLagerentnahme.Size = new System.Drawing.Size(251, 17);
            this.chxLagerentnahme.TabIndex = 1;
            this.chxLagerentnahme.Text = "LAGERENTNAHME_AUCH_BEI_SONSTIGEN";
            this.chxLagerentnahme.UseVisualStyleBackColor = true;
            // 
            // chxBezeichnung_uebernehmen
            // 
            this.chxBezeichnung_uebernehmen.AutoSize = true;
            this.chxBezeichnung_uebernehmen.Location = new System.Drawing.Point(6, 22);
            this.chxBezeichnung_uebernehmen.Name = "chxBezeichnung_uebernehmen";
            this.chxBezeichnung_uebernehmen.Size = new System.Drawing.Size(255, 17);
            this.chxBezeichnung_uebernehmen.TabIndex = 0;
            this.chxBezeichnung_uebernehmen.Text = "ABSCHNITTBEZEICHNUNG_UEBERNEHMEN";
            this.chxBezeichnung_uebernehmen.UseVisualStyleBackColor = true;
            // 
            // schoGroupBox2
            // 
            this.schoGroupBox2.Controls.Add(this.txtWebId);
            this.schoGroupBox2.Controls.Add(this.cmbBereitstellung);
            this.schoGroupBox2.Controls.Add(this.txtBenutzer);
            this.schoGroupBox2.Controls.Add(this.lblBereitstellung);
            this.schoGroupBox2.Controls.Add(this.txtPasswort);
            this.schoGroupBox2.Controls.Add(this.transparentLabel1);
            this.schoGroupBox2.Controls.Add(this.transparentLabel2);
            this.schoGroupBox2.Controls.Add(this.transparentLabel3);
            this.schoGroupBox2.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox2.Location = new System.Drawing.Point(396, 19);
            this.schoGroupBox2.Name = "schoGroupBox2";
            this.schoGroupBox2.Size = new System.Drawing.Size(326, 131);
            this.schoGroupBox2.TabIndex = 77;
            this.schoGroupBox2.TabStop = false;
            this.schoGroupBox2.Text = "ONLINEDATEN";
            this.schoGroupBox2.Translate = true;
            // 
            // txtWebId
            // 
            this.txtWebId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "WebId", true));
            this.txtWebId.Location = new System.Drawing.Point(118, 19);
            this.txtWebId.Name = "txtWebId";
            this.txtWebId.Size = new System.Drawing.Size(195, 20);
            this.txtWebId.TabIndex = 4;
            this.txtWebId.UACAffected = true;
            // 
            // cmbBereitstellung
            // 
            this.cmbBereitstellung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBereitstellung.FormattingEnabled = true;
            this.cmbBereitstellung.Location = new System.Drawing.Point(118, 97);
            this.cmbBereitstellung.Name = "cmbBereitstellung";
            this.cmbBereitstellung.Size = new System.Drawing.Size(195, 21);
            this.cmbBereitstellung.TabIndex = 76;
            this.cmbBereitstellung.UACAffected = true;
            // 
            // txtBenutzer
            // 
            this.txtBenutzer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Benutzer", true));
            this.txtBenutzer.Location = new System.Drawing.Point(118, 45);
            this.txtBenutzer.Name = "txtBenutzer";
            this.txtBenutzer.Size = new System.Drawing.Size(195, 20);
            this.txtBenutzer.TabIndex = 5;
            this.txtBenutzer.UACAffected = true;
            // 
            // lblBereitstellung
            // 
            this.lblBereitstellung.AutoSize = true;
            this.lblBereitstellung.ClickThrough = false;
            this.lblBereitstellung.Location = new System.Drawing.Point(14, 100);
            this.lblBereitstellung.Name = "lblBereitstellung";
            this.lblBereitstellung.NoTranslate = false;
            this.lblBereitstellung.OverWriteEnabled = false;
            this.lblBereitstellung.Size = new System.Drawing.Size(103, 13);
            this.lblBereitstellung.TabIndex = 75;
            this.lblBereitstellung.Text = "BEREITSTELLUNG";
            this.lblBereitstellung.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtPasswort
            // 
            this.txtPasswort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.settingsBindingSource, "Passwort", true));
            this.txtPasswort.Location = new System.Drawing.Point(118, 71);
            this.txtPasswort.Name = "txtPasswort";
            this.txtPasswort.PasswordChar = '*';
            this.txtPasswort.Size = new System.Drawing.Size(195, 20);
            this.txtPasswort.TabIndex = 6;
            this.txtPasswort.UACAffected = true;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(14, 22);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(43, 13);
            this.transparentLabel1.TabIndex = 7;
            this.transparentLabel1.Text = "WEBID";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(14, 48);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(97, 13);
            this.transparentLabel2.TabIndex = 8;
            this.transparentLabel2.Text = "BENUTZERNAME";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.Location = new System.Drawing.Point(14, 74);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Size = new System.Drawing.Size(69, 13);
            this.transparentLabel3.TabIndex = 9;
            this.transparentLabel3.Text = "PASSWORT";
            this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Grafik.indicator_neutral;
            this.pictureBox1.Location = new System.Drawing.Point(664, 330);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 73;
            this.pictureBox1.TabStop = false;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSpeichern.Location = new System.Drawing.Point(552, 335);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(106, 23);
            this.btnSpeichern.TabIndex = 72;
            this.btnSpeichern.Text = "SPEICHERN";
            this.btnSpeichern.UACAffected = true;
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbbrechen.Location = new System.Drawing.Point(424, 335);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(122, 23);
            this.btnAbbrechen.TabIndex = 71;
            this.btnAbbrechen.Text = "VERWERFEN";
            this.btnAbbrechen.UACAffected = true;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // settingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.schoGroupBox1);
            this.MinimumSize = new System.Drawing.Size(728, 364);
            this.Name = "settingsControl";
            this.Size = new System.Drawing.Size(728, 364);
            this.Load += new System.EventHandler(this.onlineDataControl_Load);
            this.schoGroupBox1.ResumeLayout(false);
            this.schoGroupBox1.PerformLayout();
            this.schoGroupBox11.ResumeLayout(false);
            this.gpPostservice.ResumeLayout(false);
            this.schoGroupBox6.ResumeLayout(false);
            this.schoGroupBox5.ResumeLayout(false);
            this.schoGroupBox5.PerformLayout();
            this.schoGroupBox3.ResumeLayout(false);
            this.schoGroupBox3.PerformLayout();
            this.schoGroupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).EndInit();
            this.schoGroupBox10.ResumeLayout(false);
            this.schoGroupBox9.ResumeLayout(false);
            this.schoGroupBox7.ResumeLayout(false);
            this.schoGroupBox4.ResumeLayout(false);
            this.schoGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTage)).EndInit();
            this.schoGroupBox2.ResumeLayout(false);
            this.schoGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private SchoGroupBox schoGroupBox1;
        private transparentLabel transparentLabel3;
        private transparentLabel transparentLabel2;
        private transparentLabel transparentLabel1;
        private SchoTextBox txtPasswort;
        private SchoTextBox txtBenutzer;
        private SchoTextBox txtWebId;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SchoButton btnSpeichern;
        private SchoButton btnAbbrechen;
        private System.Windows.Forms.BindingSource settingsBindingSource;
        private languageTooltip languageTooltip1;
        private SchoCombobox cmbBereitstellung;
        private transparentLabel lblBereitstellung;
        private SchoGroupBox schoGroupBox2;
        private SchoGroupBox schoGroupBox3;
        private System.Windows.Forms.CheckBox chxBezeichnung_uebernehmen;
        private System.Windows.Forms.CheckBox chxLagerentnahme;
        private System.Windows.Forms.CheckBox chxLieferantArtnr;
        private SchoGroupBox schoGroupBox4;
        private System.Windows.Forms.Button btnBrowse;
        private SchoTextBox txtSepaPfad;
        private transparentLabel transparentLabel5;
        private transparentLabel transparentLabel4;
        private System.Windows.Forms.NumericUpDown numTage;
        private SchoGroupBox schoGroupBox5;
        private System.Windows.Forms.CheckBox chxOutlook;
        private SchoGroupBox schoGroupBox6;
        private System.Windows.Forms.Button btnBrowsePhoenix;
        private SchoTextBox txtPfadPhoenix;
        private System.Windows.Forms.CheckBox chxBestellungPreise;
        private SchoGroupBox schoGroupBox7;
        private SchoTextBox txtAW;
        private SchoGroupBox gpPostservice;
        private System.Windows.Forms.Button btnBrowsePostservice;
        private SchoTextBox txtPostservicePfad;
        private SchoGroupBox schoGroupBox9;
        private System.Windows.Forms.Button btnBrowseDS;
        private SchoTextBox txtPfadDS;
        private SchoGroupBox schoGroupBox10;
        private SchoTextBox txtAWEingang;
        private System.Windows.Forms.CheckBox chxLagerAktivieren;
        private SchoGroupBox schoGroupBox8;
        private SchoTextBox txtZuschlag;
        private SchoGroupBox schoGroupBox11;
        private System.Windows.Forms.Button btnBrowseDokumente;
        private SchoTextBox txtDokumentenPfad;
    }
}
