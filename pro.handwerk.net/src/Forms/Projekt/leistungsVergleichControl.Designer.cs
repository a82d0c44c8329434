using pro.handwerk.net.database;

namespace pro.handwerk.net.Forms.Projekt
{
    partial class leistungsVergleichControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource leistungenBindingSource;
        private System.Windows.Forms.BindingSource termineBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArtikelNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBezeichnung;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnzahl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFaktor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAW;
        private System.Windows.Forms.DataGridViewImageColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDatum;
        private pagingGridView dgvVerlaufLeistungen;
        private pagingGridView dgvTermine;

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
            this.termineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colArtikelNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnzahl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFaktor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVerlaufLeistungen = new pagingGridView();
            this.dgvTermine = new pagingGridView();
            ((System.ComponentModel.ISupportInitialize)(this.leistungenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.termineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVerlaufLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTermine)).BeginInit();
            this.SuspendLayout();
            // 
            // leistungenBindingSource
            // 
            this.leistungenBindingSource.DataSource = typeof(Leistung);
            // 
            // termineBindingSource
            // 
            this.termineBindingSource.DataSource = typeof(Ausfuehrungstermin);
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
            // colStatus
            // 
            this.colStatus.DataPropertyName = "";
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.FillWeight = 20F;
            // 
            // colDatum
            // 
            this.colDatum.DataPropertyName = "DatumVerlauf";
            this.colDatum.HeaderText = "Datum";
            this.colDatum.Name = "colDatum";
            // 
            // dgvVerlaufLeistungen
            // 
            this.dgvVerlaufLeistungen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.colArtikelNr,
                        this.colBezeichnung,
                        this.colAnzahl,
                        this.colFaktor,
                        this.colAW});
            this.dgvVerlaufLeistungen.AllowUserToAddRows = false;
            this.dgvVerlaufLeistungen.AllowUserToDeleteRows = false;
            this.dgvVerlaufLeistungen.AllowUserToResizeRows = false;
            this.dgvVerlaufLeistungen.AutoGenerateColumns = false;
            this.dgvVerlaufLeistungen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVerlaufLeistungen.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvVerlaufLeistungen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvVerlaufLeistungen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvVerlaufLeistungen.DataSource = this.leistungenBindingSource;
            this.dgvVerlaufLeistungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVerlaufLeistungen.MultiSelect = false;
            this.dgvVerlaufLeistungen.ReadOnly = true;
            this.dgvVerlaufLeistungen.RowHeadersVisible = false;
            this.dgvVerlaufLeistungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVerlaufLeistungen.Name = "dgvVerlaufLeistungen";
            this.dgvVerlaufLeistungen.TabIndex = 0;
            this.dgvVerlaufLeistungen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvVerlaufLeistungen_MouseDown);
            this.dgvVerlaufLeistungen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvVerlaufLeistungen_MouseMove);
            // 
            // dgvTermine
            // 
            this.dgvTermine.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.colStatus,
                        this.colDatum});
            this.dgvTermine.AllowUserToAddRows = false;
            this.dgvTermine.AllowUserToDeleteRows = false;
            this.dgvTermine.AllowUserToResizeRows = false;
            this.dgvTermine.AutoGenerateColumns = false;
            this.dgvTermine.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTermine.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvTermine.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTermine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTermine.DataSource = this.termineBindingSource;
            this.dgvTermine.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgvTermine.MultiSelect = false;
            this.dgvTermine.ReadOnly = true;
            this.dgvTermine.RowHeadersVisible = false;
            this.dgvTermine.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTermine.Name = "dgvTermine";
            this.dgvTermine.Size = new System.Drawing.Size(160, 200);
            this.dgvTermine.TabIndex = 1;
            this.dgvTermine.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTermine_CellFormatting);
            // 
            // leistungsVergleichControl
            // 
            this.Controls.Add(this.dgvVerlaufLeistungen);
            this.Controls.Add(this.dgvTermine);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(440, 300);
            this.Name = "leistungsVergleichControl";
            ((System.ComponentModel.ISupportInitialize)(this.leistungenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.termineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVerlaufLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTermine)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
