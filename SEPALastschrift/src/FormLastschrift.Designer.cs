namespace SEPALastschrift
{
    partial class FormLastschrift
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
            this.grpAuftraggeber = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblNameWert = new System.Windows.Forms.Label();
            this.lblGlaeubiger = new System.Windows.Forms.Label();
            this.lblGlaeubigerWert = new System.Windows.Forms.Label();
            this.lblIban = new System.Windows.Forms.Label();
            this.lblIbanWert = new System.Windows.Forms.Label();
            this.lblBic = new System.Windows.Forms.Label();
            this.lblBicWert = new System.Windows.Forms.Label();
            this.lblBank = new System.Windows.Forms.Label();
            this.cboBank = new System.Windows.Forms.ComboBox();
            this.lblLastschriften = new System.Windows.Forms.Label();
            this.dgvLastschriften = new System.Windows.Forms.DataGridView();
            this.colKundenname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKundeniban = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMandatid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFaelligkeitsdatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBetrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSequenztyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVerwendungszweck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAusfuehrung = new System.Windows.Forms.Label();
            this.dtpAusfuehrung = new System.Windows.Forms.DateTimePicker();
            this.lblAuftraege = new System.Windows.Forms.Label();
            this.dgvAuftraege = new System.Windows.Forms.DataGridView();
            this.colAuftragId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colErstelldatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAusfuehrungsdatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuftragSequenztyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colXmlname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAusgebuchtAm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnLoeschen = new System.Windows.Forms.Button();
            this.btnAuftrag = new System.Windows.Forms.Button();
            this.btnDatumAendern = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.grpAuftraggeber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLastschriften)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAuftraege)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAuftraggeber
            // 
            this.grpAuftraggeber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAuftraggeber.Controls.Add(this.lblName);
            this.grpAuftraggeber.Controls.Add(this.lblNameWert);
            this.grpAuftraggeber.Controls.Add(this.lblGlaeubiger);
            this.grpAuftraggeber.Controls.Add(this.lblGlaeubigerWert);
            this.grpAuftraggeber.Controls.Add(this.lblIban);
            this.grpAuftraggeber.Controls.Add(this.lblIbanWert);
            this.grpAuftraggeber.Controls.Add(this.lblBic);
            this.grpAuftraggeber.Controls.Add(this.lblBicWert);
            this.grpAuftraggeber.Controls.Add(this.lblBank);
            this.grpAuftraggeber.Controls.Add(this.cboBank);
            this.grpAuftraggeber.Location = new System.Drawing.Point(12, 12);
            this.grpAuftraggeber.Name = "grpAuftraggeber";
            this.grpAuftraggeber.Size = new System.Drawing.Size(860, 75);
            this.grpAuftraggeber.TabIndex = 0;
            this.grpAuftraggeber.TabStop = false;
            this.grpAuftraggeber.Text = "Auftraggeber";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(10, 20);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name:";
            // 
            // lblNameWert
            // 
            this.lblNameWert.Location = new System.Drawing.Point(100, 20);
            this.lblNameWert.Name = "lblNameWert";
            this.lblNameWert.Size = new System.Drawing.Size(300, 13);
            this.lblNameWert.Text = "";
            // 
            // lblGlaeubiger
            // 
            this.lblGlaeubiger.AutoSize = true;
            this.lblGlaeubiger.Location = new System.Drawing.Point(420, 20);
            this.lblGlaeubiger.Name = "lblGlaeubiger";
            this.lblGlaeubiger.Text = "Gläubiger-ID:";
            // 
            // lblGlaeubigerWert
            // 
            this.lblGlaeubigerWert.Location = new System.Drawing.Point(510, 20);
            this.lblGlaeubigerWert.Name = "lblGlaeubigerWert";
            this.lblGlaeubigerWert.Size = new System.Drawing.Size(200, 13);
            this.lblGlaeubigerWert.Text = "";
            // 
            // lblIban
            // 
            this.lblIban.AutoSize = true;
            this.lblIban.Location = new System.Drawing.Point(10, 45);
            this.lblIban.Name = "lblIban";
            this.lblIban.Text = "IBAN:";
            // 
            // lblIbanWert
            // 
            this.lblIbanWert.Location = new System.Drawing.Point(100, 45);
            this.lblIbanWert.Name = "lblIbanWert";
            this.lblIbanWert.Size = new System.Drawing.Size(300, 13);
            this.lblIbanWert.Text = "";
            // 
            // lblBic
            // 
            this.lblBic.AutoSize = true;
            this.lblBic.Location = new System.Drawing.Point(420, 45);
            this.lblBic.Name = "lblBic";
            this.lblBic.Text = "BIC:";
            // 
            // lblBicWert
            // 
            this.lblBicWert.Location = new System.Drawing.Point(510, 45);
            this.lblBicWert.Name = "lblBicWert";
            this.lblBicWert.Size = new System.Drawing.Size(120, 13);
            this.lblBicWert.Text = "";
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(640, 45);
            this.lblBank.Name = "lblBank";
            this.lblBank.Text = "Bank:";
            // 
            // cboBank
            // 
            this.cboBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBank.Location = new System.Drawing.Point(680, 41);
            this.cboBank.Name = "cboBank";
            this.cboBank.Size = new System.Drawing.Size(170, 21);
            this.cboBank.TabIndex = 1;
            this.cboBank.SelectedIndexChanged += new System.EventHandler(this.cboBank_SelectedIndexChanged);
            // 
            // lblLastschriften
            // 
            this.lblLastschriften.AutoSize = true;
            this.lblLastschriften.Location = new System.Drawing.Point(12, 97);
            this.lblLastschriften.Name = "lblLastschriften";
            this.lblLastschriften.Text = "Offene Lastschriften";
            // 
            // dgvLastschriften
            // 
            this.dgvLastschriften.AllowUserToAddRows = false;
            this.dgvLastschriften.AllowUserToDeleteRows = false;
            this.dgvLastschriften.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLastschriften.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLastschriften.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKundenname,
            this.colKundeniban,
            this.colMandatid,
            this.colFaelligkeitsdatum,
            this.colBetrag,
            this.colSequenztyp,
            this.colVerwendungszweck});
            this.dgvLastschriften.Location = new System.Drawing.Point(12, 115);
            this.dgvLastschriften.Name = "dgvLastschriften";
            this.dgvLastschriften.RowHeadersWidth = 20;
            this.dgvLastschriften.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLastschriften.Size = new System.Drawing.Size(860, 220);
            this.dgvLastschriften.TabIndex = 2;
            this.dgvLastschriften.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLastschriften_CellEndEdit);
            // 
            // colKundenname
            // 
            this.colKundenname.DataPropertyName = "Kundenname";
            this.colKundenname.HeaderText = "Kunde";
            this.colKundenname.Name = "colKundenname";
            this.colKundenname.ReadOnly = true;
            this.colKundenname.Width = 150;
            // 
            // colKundeniban
            // 
            this.colKundeniban.DataPropertyName = "Kundeniban";
            this.colKundeniban.HeaderText = "IBAN";
            this.colKundeniban.Name = "colKundeniban";
            this.colKundeniban.ReadOnly = true;
            this.colKundeniban.Width = 170;
            // 
            // colMandatid
            // 
            this.colMandatid.DataPropertyName = "Mandatid";
            this.colMandatid.HeaderText = "Mandat";
            this.colMandatid.Name = "colMandatid";
            this.colMandatid.ReadOnly = true;
            this.colMandatid.Width = 90;
            // 
            // colFaelligkeitsdatum
            // 
            this.colFaelligkeitsdatum.DataPropertyName = "Faelligkeitsdatum";
            this.colFaelligkeitsdatum.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "d" };
            this.colFaelligkeitsdatum.HeaderText = "Fällig am";
            this.colFaelligkeitsdatum.Name = "colFaelligkeitsdatum";
            this.colFaelligkeitsdatum.Width = 80;
            // 
            // colBetrag
            // 
            this.colBetrag.DataPropertyName = "Betrag";
            this.colBetrag.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "N2" };
            this.colBetrag.HeaderText = "Betrag";
            this.colBetrag.Name = "colBetrag";
            this.colBetrag.Width = 70;
            // 
            // colSequenztyp
            // 
            this.colSequenztyp.DataPropertyName = "Sequenztyp";
            this.colSequenztyp.HeaderText = "Typ";
            this.colSequenztyp.Name = "colSequenztyp";
            this.colSequenztyp.ReadOnly = true;
            this.colSequenztyp.Width = 45;
            // 
            // colVerwendungszweck
            // 
            this.colVerwendungszweck.DataPropertyName = "Verwendungszweck";
            this.colVerwendungszweck.HeaderText = "Verwendungszweck";
            this.colVerwendungszweck.Name = "colVerwendungszweck";
            this.colVerwendungszweck.Width = 200;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSpeichern.Location = new System.Drawing.Point(12, 341);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(140, 23);
            this.btnSpeichern.Text = "Änderungen speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoeschen.Location = new System.Drawing.Point(158, 341);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new System.Drawing.Size(90, 23);
            this.btnLoeschen.Text = "Löschen";
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            // 
            // lblAusfuehrung
            // 
            this.lblAusfuehrung.AutoSize = true;
            this.lblAusfuehrung.Location = new System.Drawing.Point(520, 346);
            this.lblAusfuehrung.Name = "lblAusfuehrung";
            this.lblAusfuehrung.Text = "Ausführungsdatum:";
            this.lblAusfuehrung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // dtpAusfuehrung
            // 
            this.dtpAusfuehrung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpAusfuehrung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAusfuehrung.Location = new System.Drawing.Point(630, 342);
            this.dtpAusfuehrung.Name = "dtpAusfuehrung";
            this.dtpAusfuehrung.Size = new System.Drawing.Size(100, 20);
            this.dtpAusfuehrung.TabIndex = 5;
            // 
            // btnAuftrag
            // 
            this.btnAuftrag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAuftrag.Location = new System.Drawing.Point(742, 341);
            this.btnAuftrag.Name = "btnAuftrag";
            this.btnAuftrag.Size = new System.Drawing.Size(130, 23);
            this.btnAuftrag.Text = "Auftrag erstellen";
            this.btnAuftrag.UseVisualStyleBackColor = true;
            this.btnAuftrag.Click += new System.EventHandler(this.btnAuftrag_Click);
            // 
            // lblAuftraege
            // 
            this.lblAuftraege.AutoSize = true;
            this.lblAuftraege.Location = new System.Drawing.Point(12, 377);
            this.lblAuftraege.Name = "lblAuftraege";
            this.lblAuftraege.Text = "Aufträge";
            // 
            // dgvAuftraege
            // 
            this.dgvAuftraege.AllowUserToAddRows = false;
            this.dgvAuftraege.AllowUserToDeleteRows = false;
            this.dgvAuftraege.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAuftraege.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAuftraege.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAuftragId,
            this.colErstelldatum,
            this.colAusfuehrungsdatum,
            this.colAuftragSequenztyp,
            this.colXmlname,
            this.colAusgebuchtAm});
            this.dgvAuftraege.Location = new System.Drawing.Point(12, 395);
            this.dgvAuftraege.Name = "dgvAuftraege";
            this.dgvAuftraege.ReadOnly = true;
            this.dgvAuftraege.RowHeadersWidth = 20;
            this.dgvAuftraege.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAuftraege.Size = new System.Drawing.Size(860, 120);
            this.dgvAuftraege.TabIndex = 7;
            // 
            // colAuftragId
            // 
            this.colAuftragId.DataPropertyName = "AuftragId";
            this.colAuftragId.HeaderText = "Nr.";
            this.colAuftragId.Name = "colAuftragId";
            this.colAuftragId.ReadOnly = true;
            this.colAuftragId.Width = 50;
            // 
            // colErstelldatum
            // 
            this.colErstelldatum.DataPropertyName = "Erstelldatum";
            this.colErstelldatum.HeaderText = "Erstellt";
            this.colErstelldatum.Name = "colErstelldatum";
            this.colErstelldatum.ReadOnly = true;
            this.colErstelldatum.Width = 120;
            // 
            // colAusfuehrungsdatum
            // 
            this.colAusfuehrungsdatum.DataPropertyName = "Ausfuehrungsdatum";
            this.colAusfuehrungsdatum.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "d" };
            this.colAusfuehrungsdatum.HeaderText = "Ausführung";
            this.colAusfuehrungsdatum.Name = "colAusfuehrungsdatum";
            this.colAusfuehrungsdatum.ReadOnly = true;
            this.colAusfuehrungsdatum.Width = 80;
            // 
            // colAuftragSequenztyp
            // 
            this.colAuftragSequenztyp.DataPropertyName = "Sequenztyp";
            this.colAuftragSequenztyp.HeaderText = "Typ";
            this.colAuftragSequenztyp.Name = "colAuftragSequenztyp";
            this.colAuftragSequenztyp.ReadOnly = true;
            this.colAuftragSequenztyp.Width = 45;
            // 
            // colXmlname
            // 
            this.colXmlname.DataPropertyName = "Xmlname";
            this.colXmlname.HeaderText = "Datei";
            this.colXmlname.Name = "colXmlname";
            this.colXmlname.ReadOnly = true;
            this.colXmlname.Width = 250;
            // 
            // colAusgebuchtAm
            // 
            this.colAusgebuchtAm.DataPropertyName = "AusgebuchtAm";
            this.colAusgebuchtAm.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "d" };
            this.colAusgebuchtAm.HeaderText = "Ausgebucht am";
            this.colAusgebuchtAm.Name = "colAusgebuchtAm";
            this.colAusgebuchtAm.ReadOnly = true;
            this.colAusgebuchtAm.Width = 100;
            // 
            // btnDatumAendern
            // 
            this.btnDatumAendern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDatumAendern.Location = new System.Drawing.Point(12, 521);
            this.btnDatumAendern.Name = "btnDatumAendern";
            this.btnDatumAendern.Size = new System.Drawing.Size(160, 23);
            this.btnDatumAendern.Text = "Ausführungsdatum ändern";
            this.btnDatumAendern.UseVisualStyleBackColor = true;
            this.btnDatumAendern.Click += new System.EventHandler(this.btnDatumAendern_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Location = new System.Drawing.Point(797, 521);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(75, 23);
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // FormLastschrift
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 556);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.btnDatumAendern);
            this.Controls.Add(this.dgvAuftraege);
            this.Controls.Add(this.lblAuftraege);
            this.Controls.Add(this.btnAuftrag);
            this.Controls.Add(this.dtpAusfuehrung);
            this.Controls.Add(this.lblAusfuehrung);
            this.Controls.Add(this.btnLoeschen);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.dgvLastschriften);
            this.Controls.Add(this.lblLastschriften);
            this.Controls.Add(this.grpAuftraggeber);
            this.MinimumSize = new System.Drawing.Size(700, 450);
            this.Name = "FormLastschrift";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SEPA-Lastschriften";
            this.Load += new System.EventHandler(this.FormLastschrift_Load);
            this.grpAuftraggeber.ResumeLayout(false);
            this.grpAuftraggeber.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLastschriften)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAuftraege)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAuftraggeber;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblNameWert;
        private System.Windows.Forms.Label lblGlaeubiger;
        private System.Windows.Forms.Label lblGlaeubigerWert;
        private System.Windows.Forms.Label lblIban;
        private System.Windows.Forms.Label lblIbanWert;
        private System.Windows.Forms.Label lblBic;
        private System.Windows.Forms.Label lblBicWert;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.ComboBox cboBank;
        private System.Windows.Forms.Label lblLastschriften;
        private System.Windows.Forms.DataGridView dgvLastschriften;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKundenname;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKundeniban;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMandatid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFaelligkeitsdatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBetrag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSequenztyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVerwendungszweck;
        private System.Windows.Forms.Label lblAusfuehrung;
        private System.Windows.Forms.DateTimePicker dtpAusfuehrung;
        private System.Windows.Forms.Label lblAuftraege;
        private System.Windows.Forms.DataGridView dgvAuftraege;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuftragId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colErstelldatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAusfuehrungsdatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuftragSequenztyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colXmlname;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAusgebuchtAm;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnLoeschen;
        private System.Windows.Forms.Button btnAuftrag;
        private System.Windows.Forms.Button btnDatumAendern;
        private System.Windows.Forms.Button btnSchliessen;
    }
}
