namespace pro.handwerk.net
{
    partial class buchungsEdit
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.btnBelegWaehlen = new SchoButton();
            this.lblBeleg = new System.Windows.Forms.Label();
            this.lblBetraege = new System.Windows.Forms.Label();
            this.grpZahlungen = new SchoGroupBox();
            this.dgvZahlungen = new System.Windows.Forms.DataGridView();
            this.lblDatum = new transparentLabel();
            this.lblBetrag = new transparentLabel();
            this.lblKennzeichen = new transparentLabel();
            this.dtpZahlung = new System.Windows.Forms.DateTimePicker();
            this.txtBetrag = new SchoTextBox();
            this.txtKennzeichen = new SchoTextBox();
            this.btnZahlungBuchen = new SchoButton();
            this.btnZahlungLoeschen = new SchoButton();
            this.grpMahnungen = new SchoGroupBox();
            this.dgvMahnungen = new System.Windows.Forms.DataGridView();
            this.btnMahnungErstellen = new SchoButton();
            this.btnMahnungDrucken = new SchoButton();
            this.btnMahnungLoeschen = new SchoButton();
            this.btnOffenePosten = new SchoButton();
            this.colZahlungDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZahlungBetrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZahlungKennzeichen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMahnstufe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMahnDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMahnTitel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMahnbetrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpZahlungen.SuspendLayout();
            this.grpMahnungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZahlungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMahnungen)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBelegWaehlen
            // 
            this.btnBelegWaehlen.Location = new System.Drawing.Point(590, 8);
            this.btnBelegWaehlen.Size = new System.Drawing.Size(170, 25);
            this.btnBelegWaehlen.Text = "BELEG_WAEHLEN";
            this.btnBelegWaehlen.Name = "btnBelegWaehlen";
            this.btnBelegWaehlen.TabIndex = 0;
            this.btnBelegWaehlen.Click += new System.EventHandler(this.btnBelegWaehlen_Click);
            // 
            // lblBeleg
            // 
            this.lblBeleg.AutoSize = true;
            this.lblBeleg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBeleg.Location = new System.Drawing.Point(10, 12);
            this.lblBeleg.Size = new System.Drawing.Size(100, 16);
            this.lblBeleg.Name = "lblBeleg";
            this.lblBeleg.TabIndex = 1;
            // 
            // lblBetraege
            // 
            this.lblBetraege.AutoSize = true;
            this.lblBetraege.Location = new System.Drawing.Point(10, 45);
            this.lblBetraege.Size = new System.Drawing.Size(100, 13);
            this.lblBetraege.Name = "lblBetraege";
            this.lblBetraege.TabIndex = 2;
            // 
            // grpZahlungen
            // 
            this.grpZahlungen.Controls.Add(this.dgvZahlungen);
            this.grpZahlungen.Controls.Add(this.lblDatum);
            this.grpZahlungen.Controls.Add(this.lblBetrag);
            this.grpZahlungen.Controls.Add(this.lblKennzeichen);
            this.grpZahlungen.Controls.Add(this.dtpZahlung);
            this.grpZahlungen.Controls.Add(this.txtBetrag);
            this.grpZahlungen.Controls.Add(this.txtKennzeichen);
            this.grpZahlungen.Controls.Add(this.btnZahlungBuchen);
            this.grpZahlungen.Controls.Add(this.btnZahlungLoeschen);
            this.grpZahlungen.Location = new System.Drawing.Point(10, 75);
            this.grpZahlungen.Size = new System.Drawing.Size(370, 330);
            this.grpZahlungen.Text = "ZAHLUNGSEINGAENGE";
            this.grpZahlungen.Name = "grpZahlungen";
            this.grpZahlungen.TabIndex = 3;
            // 
            // dgvZahlungen
            // 
            this.dgvZahlungen.AllowUserToAddRows = false;
            this.dgvZahlungen.AllowUserToDeleteRows = false;
            this.dgvZahlungen.AutoGenerateColumns = false;
            this.dgvZahlungen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvZahlungen.BackgroundColor = System.Drawing.Color.White;
            this.dgvZahlungen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colZahlungDatum,
            this.colZahlungBetrag,
            this.colZahlungKennzeichen});
            this.dgvZahlungen.MultiSelect = false;
            this.dgvZahlungen.ReadOnly = true;
            this.dgvZahlungen.RowHeadersVisible = false;
            this.dgvZahlungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZahlungen.Location = new System.Drawing.Point(10, 20);
            this.dgvZahlungen.Size = new System.Drawing.Size(350, 210);
            this.dgvZahlungen.Name = "dgvZahlungen";
            this.dgvZahlungen.TabIndex = 4;
            // 
            // lblDatum
            // 
            this.lblDatum.AutoSize = true;
            this.lblDatum.Location = new System.Drawing.Point(10, 238);
            this.lblDatum.Text = "DATUM";
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.TabIndex = 5;
            // 
            // lblBetrag
            // 
            this.lblBetrag.AutoSize = true;
            this.lblBetrag.Location = new System.Drawing.Point(135, 238);
            this.lblBetrag.Text = "BETRAG";
            this.lblBetrag.Name = "lblBetrag";
            this.lblBetrag.TabIndex = 6;
            // 
            // lblKennzeichen
            // 
            this.lblKennzeichen.AutoSize = true;
            this.lblKennzeichen.Location = new System.Drawing.Point(240, 238);
            this.lblKennzeichen.Text = "KENNZEICHEN";
            this.lblKennzeichen.Name = "lblKennzeichen";
            this.lblKennzeichen.TabIndex = 7;
            // 
            // dtpZahlung
            // 
            this.dtpZahlung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpZahlung.Location = new System.Drawing.Point(10, 256);
            this.dtpZahlung.Size = new System.Drawing.Size(115, 20);
            this.dtpZahlung.Name = "dtpZahlung";
            this.dtpZahlung.TabIndex = 8;
            // 
            // txtBetrag
            // 
            this.txtBetrag.Location = new System.Drawing.Point(135, 256);
            this.txtBetrag.Size = new System.Drawing.Size(95, 20);
            this.txtBetrag.Name = "txtBetrag";
            this.txtBetrag.TabIndex = 9;
            // 
            // txtKennzeichen
            // 
            this.txtKennzeichen.Location = new System.Drawing.Point(240, 256);
            this.txtKennzeichen.Size = new System.Drawing.Size(120, 20);
            this.txtKennzeichen.Name = "txtKennzeichen";
            this.txtKennzeichen.TabIndex = 10;
            // 
            // btnZahlungBuchen
            // 
            this.btnZahlungBuchen.Location = new System.Drawing.Point(10, 290);
            this.btnZahlungBuchen.Size = new System.Drawing.Size(170, 25);
            this.btnZahlungBuchen.Text = "ZAHLUNG_BUCHEN";
            this.btnZahlungBuchen.Name = "btnZahlungBuchen";
            this.btnZahlungBuchen.TabIndex = 11;
            this.btnZahlungBuchen.Click += new System.EventHandler(this.btnZahlungBuchen_Click);
            // 
            // btnZahlungLoeschen
            // 
            this.btnZahlungLoeschen.Location = new System.Drawing.Point(190, 290);
            this.btnZahlungLoeschen.Size = new System.Drawing.Size(170, 25);
            this.btnZahlungLoeschen.Text = "LOESCHEN";
            this.btnZahlungLoeschen.Name = "btnZahlungLoeschen";
            this.btnZahlungLoeschen.TabIndex = 12;
            this.btnZahlungLoeschen.Click += new System.EventHandler(this.btnZahlungLoeschen_Click);
            // 
            // grpMahnungen
            // 
            this.grpMahnungen.Controls.Add(this.dgvMahnungen);
            this.grpMahnungen.Controls.Add(this.btnMahnungErstellen);
            this.grpMahnungen.Controls.Add(this.btnMahnungDrucken);
            this.grpMahnungen.Controls.Add(this.btnMahnungLoeschen);
            this.grpMahnungen.Location = new System.Drawing.Point(390, 75);
            this.grpMahnungen.Size = new System.Drawing.Size(370, 330);
            this.grpMahnungen.Text = "MAHNUNGEN";
            this.grpMahnungen.Name = "grpMahnungen";
            this.grpMahnungen.TabIndex = 13;
            // 
            // dgvMahnungen
            // 
            this.dgvMahnungen.AllowUserToAddRows = false;
            this.dgvMahnungen.AllowUserToDeleteRows = false;
            this.dgvMahnungen.AutoGenerateColumns = false;
            this.dgvMahnungen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMahnungen.BackgroundColor = System.Drawing.Color.White;
            this.dgvMahnungen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMahnstufe,
            this.colMahnDatum,
            this.colMahnTitel,
            this.colMahnbetrag});
            this.dgvMahnungen.MultiSelect = false;
            this.dgvMahnungen.ReadOnly = true;
            this.dgvMahnungen.RowHeadersVisible = false;
            this.dgvMahnungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMahnungen.Location = new System.Drawing.Point(10, 20);
            this.dgvMahnungen.Size = new System.Drawing.Size(350, 230);
            this.dgvMahnungen.Name = "dgvMahnungen";
            this.dgvMahnungen.TabIndex = 14;
            // 
            // btnMahnungErstellen
            // 
            this.btnMahnungErstellen.Location = new System.Drawing.Point(10, 260);
            this.btnMahnungErstellen.Size = new System.Drawing.Size(170, 25);
            this.btnMahnungErstellen.Text = "MAHNUNG_ERSTELLEN";
            this.btnMahnungErstellen.Name = "btnMahnungErstellen";
            this.btnMahnungErstellen.TabIndex = 15;
            this.btnMahnungErstellen.Click += new System.EventHandler(this.btnMahnungErstellen_Click);
            // 
            // btnMahnungDrucken
            // 
            this.btnMahnungDrucken.Location = new System.Drawing.Point(190, 260);
            this.btnMahnungDrucken.Size = new System.Drawing.Size(170, 25);
            this.btnMahnungDrucken.Text = "MAHNUNG_DRUCKEN";
            this.btnMahnungDrucken.Name = "btnMahnungDrucken";
            this.btnMahnungDrucken.TabIndex = 16;
            this.btnMahnungDrucken.Click += new System.EventHandler(this.btnMahnungDrucken_Click);
            // 
            // btnMahnungLoeschen
            // 
            this.btnMahnungLoeschen.Location = new System.Drawing.Point(10, 290);
            this.btnMahnungLoeschen.Size = new System.Drawing.Size(170, 25);
            this.btnMahnungLoeschen.Text = "LOESCHEN";
            this.btnMahnungLoeschen.Name = "btnMahnungLoeschen";
            this.btnMahnungLoeschen.TabIndex = 17;
            this.btnMahnungLoeschen.Click += new System.EventHandler(this.btnMahnungLoeschen_Click);
            // 
            // btnOffenePosten
            // 
            this.btnOffenePosten.Location = new System.Drawing.Point(10, 415);
            this.btnOffenePosten.Size = new System.Drawing.Size(200, 25);
            this.btnOffenePosten.Text = "OFFENE_POSTEN";
            this.btnOffenePosten.Name = "btnOffenePosten";
            this.btnOffenePosten.TabIndex = 18;
            this.btnOffenePosten.Click += new System.EventHandler(this.btnOffenePosten_Click);
            // 
            // colZahlungDatum
            // 
            this.colZahlungDatum.DataPropertyName = "Datum";
            this.colZahlungDatum.HeaderText = "DATUM";
            this.colZahlungDatum.Name = "colZahlungDatum";
            // 
            // colZahlungBetrag
            // 
            this.colZahlungBetrag.DataPropertyName = "Betrag";
            this.colZahlungBetrag.DefaultCellStyle.Format = "N2";
            this.colZahlungBetrag.HeaderText = "BETRAG";
            this.colZahlungBetrag.Name = "colZahlungBetrag";
            // 
            // colZahlungKennzeichen
            // 
            this.colZahlungKennzeichen.DataPropertyName = "Kennzeichen";
            this.colZahlungKennzeichen.HeaderText = "KENNZEICHEN";
            this.colZahlungKennzeichen.Name = "colZahlungKennzeichen";
            // 
            // colMahnstufe
            // 
            this.colMahnstufe.DataPropertyName = "Mahnstufe";
            this.colMahnstufe.HeaderText = "MAHNSTUFE";
            this.colMahnstufe.Name = "colMahnstufe";
            // 
            // colMahnDatum
            // 
            this.colMahnDatum.DataPropertyName = "Datum";
            this.colMahnDatum.HeaderText = "DATUM";
            this.colMahnDatum.Name = "colMahnDatum";
            // 
            // colMahnTitel
            // 
            this.colMahnTitel.DataPropertyName = "Titel";
            this.colMahnTitel.HeaderText = "TITEL";
            this.colMahnTitel.Name = "colMahnTitel";
            // 
            // colMahnbetrag
            // 
            this.colMahnbetrag.DataPropertyName = "Mahnbetrag";
            this.colMahnbetrag.DefaultCellStyle.Format = "N2";
            this.colMahnbetrag.HeaderText = "MAHNBETRAG";
            this.colMahnbetrag.Name = "colMahnbetrag";
            // 
            // buchungsEdit
            // 
            this.Controls.Add(this.btnBelegWaehlen);
            this.Controls.Add(this.lblBeleg);
            this.Controls.Add(this.lblBetraege);
            this.Controls.Add(this.grpZahlungen);
            this.Controls.Add(this.grpMahnungen);
            this.Controls.Add(this.btnOffenePosten);
            this.MinimumSize = new System.Drawing.Size(770, 450);
            this.Name = "buchungsEdit";
            this.Size = new System.Drawing.Size(770, 450);
            this.Load += new System.EventHandler(this.buchungsEdit_Load);
            this.grpZahlungen.ResumeLayout(false);
            this.grpZahlungen.PerformLayout();
            this.grpMahnungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZahlungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMahnungen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SchoButton btnBelegWaehlen;
        private System.Windows.Forms.Label lblBeleg;
        private System.Windows.Forms.Label lblBetraege;
        private SchoGroupBox grpZahlungen;
        private System.Windows.Forms.DataGridView dgvZahlungen;
        private transparentLabel lblDatum;
        private transparentLabel lblBetrag;
        private transparentLabel lblKennzeichen;
        private System.Windows.Forms.DateTimePicker dtpZahlung;
        private SchoTextBox txtBetrag;
        private SchoTextBox txtKennzeichen;
        private SchoButton btnZahlungBuchen;
        private SchoButton btnZahlungLoeschen;
        private SchoGroupBox grpMahnungen;
        private System.Windows.Forms.DataGridView dgvMahnungen;
        private SchoButton btnMahnungErstellen;
        private SchoButton btnMahnungDrucken;
        private SchoButton btnMahnungLoeschen;
        private SchoButton btnOffenePosten;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZahlungDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZahlungBetrag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZahlungKennzeichen;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMahnstufe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMahnDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMahnTitel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMahnbetrag;
    }
}
