using System.Windows.Forms;

namespace pro.handwerk.net
{
    partial class artikelListeScrollen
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.languageTooltip1 = new languageTooltip();
            this.cmbKatalog = new SchoCombobox();
            this.txtSuche = new SchoTextBox();
            this.btnSuche = new SchoPictureBox();
            this.btnClearSuche = new SchoPictureBox();
            this.tvKategorien = new pro.handwerk.net.Controls.jalrolorTreeview();
            this.colArtikelNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEinheit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLagerbestand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMindestbestand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeldebestand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pgvArtikel = new pagingGridView();
            this.btnUebernehmen = new SchoPictureBox();
            this.btnAdd = new SchoPictureBox();
            this.btnEdit = new SchoPictureBox();
            this.btnDelete = new SchoPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnSuche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearSuche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgvArtikel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUebernehmen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // languageTooltip1
            // 
            // 
            // cmbKatalog
            // 
            this.cmbKatalog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKatalog.Location = new System.Drawing.Point(5, 7);
            this.cmbKatalog.Size = new System.Drawing.Size(250, 21);
            this.languageTooltip1.SetToolTip(this.cmbKatalog, "KATALOG");
            this.cmbKatalog.SelectedIndexChanged += new System.EventHandler(this.cmbKatalog_SelectedIndexChanged);
            this.cmbKatalog.Name = "cmbKatalog";
            // 
            // txtSuche
            // 
            this.txtSuche.Location = new System.Drawing.Point(265, 7);
            this.txtSuche.Size = new System.Drawing.Size(300, 20);
            this.languageTooltip1.SetToolTip(this.txtSuche, "SUCHEN");
            this.txtSuche.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSuche_KeyDown);
            this.txtSuche.Name = "txtSuche";
            // 
            // btnSuche
            // 
            this.btnSuche.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSuche.Image = Grafik.search;
            this.btnSuche.Location = new System.Drawing.Point(570, 5);
            this.btnSuche.Size = new System.Drawing.Size(24, 24);
            this.btnSuche.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnSuche.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnSuche, "TT_BTN_SEARCH");
            this.btnSuche.Click += new System.EventHandler(this.btnSuche_Click);
            this.btnSuche.Name = "btnSuche";
            // 
            // btnClearSuche
            // 
            this.btnClearSuche.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearSuche.Image = Grafik.clearsuche;
            this.btnClearSuche.Location = new System.Drawing.Point(598, 5);
            this.btnClearSuche.Size = new System.Drawing.Size(24, 24);
            this.btnClearSuche.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnClearSuche.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnClearSuche, "TT_BTN_CLEAR");
            this.btnClearSuche.Click += new System.EventHandler(this.btnClearSuche_Click);
            this.btnClearSuche.Name = "btnClearSuche";
            // 
            // tvKategorien
            // 
            this.tvKategorien.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.tvKategorien.HideSelection = false;
            this.tvKategorien.Location = new System.Drawing.Point(5, 35);
            this.tvKategorien.Size = new System.Drawing.Size(250, 460);
            this.tvKategorien.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvKategorien_AfterSelect);
            this.tvKategorien.Name = "tvKategorien";
            // 
            // colArtikelNr
            // 
            this.colArtikelNr.DataPropertyName = "ArtikelNr";
            this.colArtikelNr.HeaderText = "ArtikelNr";
            this.colArtikelNr.Name = "colArtikelNr";
            this.colArtikelNr.Width = 100;
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.DataPropertyName = "Bezeichnung";
            this.colBezeichnung.HeaderText = "Bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colEinheit
            // 
            this.colEinheit.DataPropertyName = "Einheit_artikel";
            this.colEinheit.HeaderText = "Einheit";
            this.colEinheit.Name = "colEinheit";
            this.colEinheit.Width = 60;
            // 
            // colPreis
            // 
            this.colPreis.DataPropertyName = "Uvp_preis";
            this.colPreis.HeaderText = "Nettopreis";
            this.colPreis.Name = "colPreis";
            this.colPreis.Width = 80;
            // 
            // colLagerbestand
            // 
            this.colLagerbestand.DataPropertyName = "Lagerbestand";
            this.colLagerbestand.HeaderText = "Lagerbestand";
            this.colLagerbestand.Name = "colLagerbestand";
            this.colLagerbestand.Width = 80;
            // 
            // colMindestbestand
            // 
            this.colMindestbestand.DataPropertyName = "Mindestbestand";
            this.colMindestbestand.HeaderText = "Mindestbestand";
            this.colMindestbestand.Name = "colMindestbestand";
            this.colMindestbestand.Width = 80;
            // 
            // colMeldebestand
            // 
            this.colMeldebestand.DataPropertyName = "Meldebestand";
            this.colMeldebestand.HeaderText = "Meldebestand";
            this.colMeldebestand.Name = "colMeldebestand";
            this.colMeldebestand.Width = 80;
            // 
            // pgvArtikel
            // 
            this.pgvArtikel.AllowUserToAddRows = false;
            this.pgvArtikel.AllowUserToDeleteRows = false;
            this.pgvArtikel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.pgvArtikel.AutoGenerateColumns = false;
            this.pgvArtikel.BackgroundColor = System.Drawing.Color.White;
            this.pgvArtikel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colArtikelNr, this.colBezeichnung, this.colEinheit, this.colPreis, this.colLagerbestand, this.colMindestbestand, this.colMeldebestand });
            this.pgvArtikel.Location = new System.Drawing.Point(260, 35);
            this.pgvArtikel.ReadOnly = true;
            this.pgvArtikel.RowHeadersVisible = false;
            this.pgvArtikel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pgvArtikel.Size = new System.Drawing.Size(590, 460);
            this.pgvArtikel.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pgvArtikel_CellDoubleClick);
            this.pgvArtikel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pgvArtikel_KeyDown);
            this.pgvArtikel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pgvArtikel_MouseMove);
            this.pgvArtikel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pgvArtikel_Scroll);
            this.pgvArtikel.Name = "pgvArtikel";
            // 
            // btnUebernehmen
            // 
            this.btnUebernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnUebernehmen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUebernehmen.Image = Grafik.check;
            this.btnUebernehmen.Location = new System.Drawing.Point(855, 35);
            this.btnUebernehmen.Size = new System.Drawing.Size(40, 40);
            this.btnUebernehmen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnUebernehmen.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnUebernehmen, "UEBERNEHMEN");
            this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Image = Grafik.add;
            this.btnAdd.Location = new System.Drawing.Point(855, 81);
            this.btnAdd.Size = new System.Drawing.Size(40, 40);
            this.btnAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnAdd.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnAdd, "TT_BTN_ADD");
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Name = "btnAdd";
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Image = Grafik.edit;
            this.btnEdit.Location = new System.Drawing.Point(855, 127);
            this.btnEdit.Size = new System.Drawing.Size(40, 40);
            this.btnEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnEdit.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnEdit, "TT_BTN_EDIT");
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Name = "btnEdit";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Image = Grafik.delete;
            this.btnDelete.Location = new System.Drawing.Point(855, 173);
            this.btnDelete.Size = new System.Drawing.Size(40, 40);
            this.btnDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnDelete.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnDelete, "TT_BTN_DELETE");
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Name = "btnDelete";
            // 
            // artikelListeScrollen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbKatalog);
            this.Controls.Add(this.txtSuche);
            this.Controls.Add(this.btnSuche);
            this.Controls.Add(this.btnClearSuche);
            this.Controls.Add(this.tvKategorien);
            this.Controls.Add(this.pgvArtikel);
            this.Controls.Add(this.btnUebernehmen);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDelete);
            this.MinimumSize = new System.Drawing.Size(900, 500);
            this.Size = new System.Drawing.Size(900, 500);
            this.Load += new System.EventHandler(this.artikelListeScrollen_Load);
            this.Name = "artikelListeScrollen";
            ((System.ComponentModel.ISupportInitialize)(this.btnSuche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearSuche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgvArtikel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUebernehmen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private languageTooltip languageTooltip1;
        private SchoCombobox cmbKatalog;
        private SchoTextBox txtSuche;
        private SchoPictureBox btnSuche;
        private SchoPictureBox btnClearSuche;
        private pro.handwerk.net.Controls.jalrolorTreeview tvKategorien;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArtikelNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBezeichnung;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEinheit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreis;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLagerbestand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMindestbestand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeldebestand;
        public pagingGridView pgvArtikel;
        private SchoPictureBox btnUebernehmen;
        private SchoPictureBox btnAdd;
        private SchoPictureBox btnEdit;
        private SchoPictureBox btnDelete;
    }
}
