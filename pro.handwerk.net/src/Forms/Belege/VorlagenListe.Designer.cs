namespace pro.handwerk.net.Forms.Belege
{
    partial class VorlagenListe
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
            this.schoPanel1 = new SchoPanel();
            this.pgvVorlagen = new pagingGridView();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.belegArtColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.belegNummerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.preisColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VorlagenSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnUebernehmen = new SchoButton();
            this.btnLoeschen = new SchoButton();
            this.btnAbbrechen = new SchoButton();
            this.schoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgvVorlagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VorlagenSource)).BeginInit();
            this.SuspendLayout();
            // 
            // schoPanel1
            // 
            this.schoPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPanel1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.schoPanel1.Controls.Add(this.pgvVorlagen);
            this.schoPanel1.Location = new System.Drawing.Point(9, 9);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.schoPanel1.Size = new System.Drawing.Size(624, 286);
            this.schoPanel1.TabIndex = 0;
            this.schoPanel1.UACAffected = true;
            // 
            // pgvVorlagen
            // 
            this.pgvVorlagen.AllowUserToAddRows = false;
            this.pgvVorlagen.AllowUserToDeleteRows = false;
            this.pgvVorlagen.AllowUserToResizeRows = false;
            this.pgvVorlagen.AutoGenerateColumns = false;
            this.pgvVorlagen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.pgvVorlagen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pgvVorlagen.ColumnHeadersHeight = 20;
            this.pgvVorlagen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.belegArtColumn,
            this.belegNummerColumn,
            this.preisColumn});
            this.pgvVorlagen.DataSource = this.VorlagenSource;
            this.pgvVorlagen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgvVorlagen.Location = new System.Drawing.Point(1, 1);
            this.pgvVorlagen.MultiSelect = false;
            this.pgvVorlagen.Name = "pgvVorlagen";
            this.pgvVorlagen.ReadOnly = true;
            this.pgvVorlagen.RowHeadersVisible = false;
            this.pgvVorlagen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pgvVorlagen.Size = new System.Drawing.Size(622, 284);
            this.pgvVorlagen.TabIndex = 0;
            this.pgvVorlagen.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pgvVorlagen_CellDoubleClick);
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "VORLAGENNAME";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // 
            // belegArtColumn
            // 
            this.belegArtColumn.DataPropertyName = "BelegArt";
            this.belegArtColumn.HeaderText = "BELEG_ART";
            this.belegArtColumn.Name = "belegArtColumn";
            this.belegArtColumn.ReadOnly = true;
            // 
            // belegNummerColumn
            // 
            this.belegNummerColumn.DataPropertyName = "BelegNummer";
            this.belegNummerColumn.HeaderText = "BELEG_NR";
            this.belegNummerColumn.Name = "belegNummerColumn";
            this.belegNummerColumn.ReadOnly = true;
            // 
            // preisColumn
            // 
            this.preisColumn.DataPropertyName = "Preis";
            this.preisColumn.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight, Format = "N2" };
            this.preisColumn.HeaderText = "NETTOPREIS";
            this.preisColumn.Name = "preisColumn";
            this.preisColumn.ReadOnly = true;
            // 
            // VorlagenSource
            // 
            this.VorlagenSource.DataSource = typeof(pro.handwerk.net.database.Vorlagen);
            // 
            // btnUebernehmen
            // 
            this.btnUebernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUebernehmen.Location = new System.Drawing.Point(480, 301);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(153, 23);
            this.btnUebernehmen.TabIndex = 3;
            this.btnUebernehmen.Text = "UEBERNEHMEN";
            this.btnUebernehmen.UACAffected = true;
            this.btnUebernehmen.UseVisualStyleBackColor = true;
            this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoeschen.Location = new System.Drawing.Point(9, 301);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new System.Drawing.Size(153, 23);
            this.btnLoeschen.TabIndex = 1;
            this.btnLoeschen.Text = "VORLAGE_LOESCHEN";
            this.btnLoeschen.UACAffected = true;
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.Location = new System.Drawing.Point(321, 301);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(153, 23);
            this.btnAbbrechen.TabIndex = 2;
            this.btnAbbrechen.Text = "ABBRECHEN";
            this.btnAbbrechen.UACAffected = true;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // VorlagenListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnLoeschen);
            this.Controls.Add(this.btnUebernehmen);
            this.Controls.Add(this.schoPanel1);
            this.MinimumSize = new System.Drawing.Size(646, 329);
            this.Name = "VorlagenListe";
            this.Size = new System.Drawing.Size(646, 329);
            this.Load += new System.EventHandler(this.VorlagenListe_Load);
            this.schoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgvVorlagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VorlagenSource)).EndInit();
            this.ResumeLayout(false);
        }

        private SchoPanel schoPanel1;
        private pagingGridView pgvVorlagen;
        private System.Windows.Forms.BindingSource VorlagenSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn belegArtColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn belegNummerColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn preisColumn;
        private SchoButton btnUebernehmen;
        private SchoButton btnLoeschen;
        private SchoButton btnAbbrechen;
    }
}
