using pro.handwerk.net.database;

namespace pro.handwerk.net.Forms.Projekt
{
    partial class frmLeistungenErfassen
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource leistungenBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArtikelNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBezeichnung;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnzahl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFaktor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAW;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMwst;
        private transparentLabel lblDatum;
        private System.Windows.Forms.DateTimePicker dtpDatum;
        private transparentLabel lblRechnungsNr;
        private SchoTextBox txtRechnungsNr;
        private SchoButton btnImport;
        private pagingGridView dgvLeistungen;
        private transparentLabel lblTermine;
        private System.Windows.Forms.DateTimePicker dtpTermin;
        private SchoPictureBox btnAddTermin;
        private SchoPictureBox btnDeleteTermin;
        private System.Windows.Forms.ListBox lbTermine;
        private languageTooltip languageTooltip1;
        private SchoButton btnAbbrechen;
        private SchoButton btnSpeichern;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.leistungenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colArtikelNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnzahl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFaktor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMwst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDatum = new transparentLabel();
            this.dtpDatum = new System.Windows.Forms.DateTimePicker();
            this.lblRechnungsNr = new transparentLabel();
            this.txtRechnungsNr = new SchoTextBox();
            this.btnImport = new SchoButton();
            this.dgvLeistungen = new pagingGridView();
            this.lblTermine = new transparentLabel();
            this.dtpTermin = new System.Windows.Forms.DateTimePicker();
            this.btnAddTermin = new SchoPictureBox();
            this.btnDeleteTermin = new SchoPictureBox();
            this.lbTermine = new System.Windows.Forms.ListBox();
            this.languageTooltip1 = new languageTooltip();
            this.btnAbbrechen = new SchoButton();
            this.btnSpeichern = new SchoButton();
            ((System.ComponentModel.ISupportInitialize)(this.leistungenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteTermin)).BeginInit();
            this.SuspendLayout();
            // 
            // leistungenBindingSource
            // 
            this.leistungenBindingSource.DataSource = typeof(Leistung);
            // 
            // colArtikelNr
            // 
            this.colArtikelNr.DataPropertyName = "ArtikelNr";
            this.colArtikelNr.HeaderText = "ArtikelNr";
            this.colArtikelNr.Name = "colArtikelNr";
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.DataPropertyName = "Bezeichnung";
            this.colBezeichnung.HeaderText = "Bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.FillWeight = 250F;
            // 
            // colAnzahl
            // 
            this.colAnzahl.DataPropertyName = "Anzahl";
            this.colAnzahl.HeaderText = "Menge";
            this.colAnzahl.Name = "colAnzahl";
            // 
            // colFaktor
            // 
            this.colFaktor.DataPropertyName = "Faktor";
            this.colFaktor.HeaderText = "Faktor";
            this.colFaktor.Name = "colFaktor";
            // 
            // colAW
            // 
            this.colAW.DataPropertyName = "AW";
            this.colAW.HeaderText = "AW";
            this.colAW.Name = "colAW";
            // 
            // colMwst
            // 
            this.colMwst.DataPropertyName = "mwst";
            this.colMwst.HeaderText = "MwSt";
            this.colMwst.Name = "colMwst";
            // 
            // lblDatum
            // 
            this.lblDatum.AutoSize = true;
            this.lblDatum.ClickThrough = false;
            this.lblDatum.NoTranslate = false;
            this.lblDatum.OverWriteEnabled = false;
            this.lblDatum.Location = new System.Drawing.Point(12, 15);
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.TabIndex = 0;
            this.lblDatum.Text = "DATUM";
            // 
            // dtpDatum
            // 
            this.dtpDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDatum.Location = new System.Drawing.Point(110, 12);
            this.dtpDatum.Name = "dtpDatum";
            this.dtpDatum.Size = new System.Drawing.Size(120, 20);
            this.dtpDatum.TabIndex = 1;
            // 
            // lblRechnungsNr
            // 
            this.lblRechnungsNr.AutoSize = true;
            this.lblRechnungsNr.ClickThrough = false;
            this.lblRechnungsNr.NoTranslate = false;
            this.lblRechnungsNr.OverWriteEnabled = false;
            this.lblRechnungsNr.Location = new System.Drawing.Point(246, 15);
            this.lblRechnungsNr.Name = "lblRechnungsNr";
            this.lblRechnungsNr.TabIndex = 2;
            this.lblRechnungsNr.Text = "BELEGNR";
            // 
            // txtRechnungsNr
            // 
            this.txtRechnungsNr.Location = new System.Drawing.Point(330, 12);
            this.txtRechnungsNr.Name = "txtRechnungsNr";
            this.txtRechnungsNr.Size = new System.Drawing.Size(180, 20);
            this.txtRechnungsNr.TabIndex = 3;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.UACAffected = true;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Location = new System.Drawing.Point(540, 10);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(220, 23);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "XRECHNUNG_IMPORTIEREN";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // dgvLeistungen
            // 
            this.dgvLeistungen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.colArtikelNr,
                        this.colBezeichnung,
                        this.colAnzahl,
                        this.colFaktor,
                        this.colAW,
                        this.colMwst});
            this.dgvLeistungen.AllowUserToAddRows = false;
            this.dgvLeistungen.AllowUserToDeleteRows = false;
            this.dgvLeistungen.AllowUserToResizeRows = false;
            this.dgvLeistungen.AutoGenerateColumns = false;
            this.dgvLeistungen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLeistungen.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvLeistungen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLeistungen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLeistungen.DataSource = this.leistungenBindingSource;
            this.dgvLeistungen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLeistungen.MultiSelect = false;
            this.dgvLeistungen.ReadOnly = false;
            this.dgvLeistungen.RowHeadersVisible = false;
            this.dgvLeistungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeistungen.AllowUserToAddRows = true;
            this.dgvLeistungen.AllowUserToDeleteRows = true;
            this.dgvLeistungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvLeistungen.Location = new System.Drawing.Point(12, 42);
            this.dgvLeistungen.Name = "dgvLeistungen";
            this.dgvLeistungen.Size = new System.Drawing.Size(560, 360);
            this.dgvLeistungen.TabIndex = 5;
            this.dgvLeistungen.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLeistungen_CellEndEdit);
            // 
            // lblTermine
            // 
            this.lblTermine.AutoSize = true;
            this.lblTermine.ClickThrough = false;
            this.lblTermine.NoTranslate = false;
            this.lblTermine.OverWriteEnabled = false;
            this.lblTermine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTermine.Location = new System.Drawing.Point(584, 45);
            this.lblTermine.Name = "lblTermine";
            this.lblTermine.TabIndex = 6;
            this.lblTermine.Text = "AUSFUEHRUNGSTERMINE";
            // 
            // dtpTermin
            // 
            this.dtpTermin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTermin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTermin.Location = new System.Drawing.Point(584, 64);
            this.dtpTermin.Name = "dtpTermin";
            this.dtpTermin.Size = new System.Drawing.Size(120, 20);
            this.dtpTermin.TabIndex = 7;
            // 
            // btnAddTermin
            // 
            this.btnAddTermin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddTermin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddTermin.Image = Grafik.add;
            this.btnAddTermin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnAddTermin.TabStop = false;
            this.btnAddTermin.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnAddTermin, "TT_BTN_ADD");
            this.btnAddTermin.Location = new System.Drawing.Point(710, 62);
            this.btnAddTermin.Name = "btnAddTermin";
            this.btnAddTermin.Size = new System.Drawing.Size(24, 24);
            this.btnAddTermin.TabIndex = 8;
            this.btnAddTermin.Click += new System.EventHandler(this.btnAddTermin_Click);
            // 
            // btnDeleteTermin
            // 
            this.btnDeleteTermin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteTermin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteTermin.Image = Grafik.delete;
            this.btnDeleteTermin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnDeleteTermin.TabStop = false;
            this.btnDeleteTermin.UACAffected = true;
            this.languageTooltip1.SetToolTip(this.btnDeleteTermin, "TT_BTN_DELETE");
            this.btnDeleteTermin.Location = new System.Drawing.Point(738, 62);
            this.btnDeleteTermin.Name = "btnDeleteTermin";
            this.btnDeleteTermin.Size = new System.Drawing.Size(24, 24);
            this.btnDeleteTermin.TabIndex = 9;
            this.btnDeleteTermin.Click += new System.EventHandler(this.btnDeleteTermin_Click);
            // 
            // lbTermine
            // 
            this.lbTermine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTermine.FormattingEnabled = true;
            this.lbTermine.Location = new System.Drawing.Point(584, 92);
            this.lbTermine.Name = "lbTermine";
            this.lbTermine.Size = new System.Drawing.Size(176, 310);
            this.lbTermine.TabIndex = 10;
            // 
            // languageTooltip1
            // 
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.UACAffected = true;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Location = new System.Drawing.Point(496, 412);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(130, 23);
            this.btnAbbrechen.TabIndex = 11;
            this.btnAbbrechen.Text = "ABBRECHEN";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.UACAffected = true;
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Location = new System.Drawing.Point(632, 412);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(130, 23);
            this.btnSpeichern.TabIndex = 12;
            this.btnSpeichern.Text = "SPEICHERN";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // frmLeistungenErfassen
            // 
            this.Controls.Add(this.lblDatum);
            this.Controls.Add(this.dtpDatum);
            this.Controls.Add(this.lblRechnungsNr);
            this.Controls.Add(this.txtRechnungsNr);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.dgvLeistungen);
            this.Controls.Add(this.lblTermine);
            this.Controls.Add(this.dtpTermin);
            this.Controls.Add(this.btnAddTermin);
            this.Controls.Add(this.btnDeleteTermin);
            this.Controls.Add(this.lbTermine);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnSpeichern);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 447);
            this.MinimumSize = new System.Drawing.Size(700, 400);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmLeistungenErfassen";
            this.Shown += new System.EventHandler(this.frmLeistungenErfassen_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.leistungenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddTermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteTermin)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
