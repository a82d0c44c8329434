namespace pro.handwerk.net
{
    partial class lzListe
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
            this.pnButtons = new SchoPanel();
            this.btnNeu = new SchoButton();
            this.btnBearbeiten = new SchoButton();
            this.btnLoeschen = new SchoButton();
            this.dgvWerkstoffe = new System.Windows.Forms.DataGridView();
            this.colWerkstoffNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBeschreibung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFaktor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWerkstoffe)).BeginInit();
            this.SuspendLayout();
            // 
            // pnButtons
            // 
            this.pnButtons.Controls.Add(this.btnNeu);
            this.pnButtons.Controls.Add(this.btnBearbeiten);
            this.pnButtons.Controls.Add(this.btnLoeschen);
            this.pnButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnButtons.Location = new System.Drawing.Point(0, 320);
            this.pnButtons.Name = "pnButtons";
            this.pnButtons.Size = new System.Drawing.Size(480, 40);
            this.pnButtons.TabIndex = 1;
            // 
            // btnNeu
            // 
            this.btnNeu.Location = new System.Drawing.Point(6, 8);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(110, 25);
            this.btnNeu.TabIndex = 0;
            this.btnNeu.Text = "NEU";
            this.btnNeu.UACAffected = true;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnBearbeiten
            // 
            this.btnBearbeiten.Location = new System.Drawing.Point(122, 8);
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.Size = new System.Drawing.Size(110, 25);
            this.btnBearbeiten.TabIndex = 1;
            this.btnBearbeiten.Text = "BEARBEITEN";
            this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Location = new System.Drawing.Point(238, 8);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new System.Drawing.Size(110, 25);
            this.btnLoeschen.TabIndex = 2;
            this.btnLoeschen.Text = "LOESCHEN";
            this.btnLoeschen.UACAffected = true;
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            // 
            // dgvWerkstoffe
            // 
            this.dgvWerkstoffe.AllowUserToAddRows = false;
            this.dgvWerkstoffe.AllowUserToDeleteRows = false;
            this.dgvWerkstoffe.AutoGenerateColumns = false;
            this.dgvWerkstoffe.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvWerkstoffe.BackgroundColor = System.Drawing.Color.White;
            this.dgvWerkstoffe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWerkstoffNr,
            this.colBeschreibung,
            this.colFaktor});
            this.dgvWerkstoffe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWerkstoffe.MultiSelect = false;
            this.dgvWerkstoffe.Name = "dgvWerkstoffe";
            this.dgvWerkstoffe.ReadOnly = true;
            this.dgvWerkstoffe.RowHeadersVisible = false;
            this.dgvWerkstoffe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWerkstoffe.TabIndex = 0;
            this.dgvWerkstoffe.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWerkstoffe_CellDoubleClick);
            // 
            // colWerkstoffNr
            // 
            this.colWerkstoffNr.DataPropertyName = "WerkstoffNr";
            this.colWerkstoffNr.HeaderText = "WERKSTOFF";
            this.colWerkstoffNr.Name = "colWerkstoffNr";
            // 
            // colBeschreibung
            // 
            this.colBeschreibung.DataPropertyName = "Beschreibung";
            this.colBeschreibung.HeaderText = "BESCHREIBUNG";
            this.colBeschreibung.Name = "colBeschreibung";
            this.colBeschreibung.FillWeight = 200F;
            // 
            // colFaktor
            // 
            this.colFaktor.DataPropertyName = "Faktor";
            this.colFaktor.DefaultCellStyle.Format = "N2";
            this.colFaktor.HeaderText = "FAKTOR";
            this.colFaktor.Name = "colFaktor";
            // 
            // lzListe
            // 
            this.Controls.Add(this.dgvWerkstoffe);
            this.Controls.Add(this.pnButtons);
            this.MinimumSize = new System.Drawing.Size(480, 360);
            this.Name = "lzListe";
            this.Size = new System.Drawing.Size(480, 360);
            this.Load += new System.EventHandler(this.lzListe_Load);
            this.pnButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWerkstoffe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SchoPanel pnButtons;
        private SchoButton btnNeu;
        private SchoButton btnBearbeiten;
        private SchoButton btnLoeschen;
        private System.Windows.Forms.DataGridView dgvWerkstoffe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWerkstoffNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBeschreibung;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFaktor;
    }
}
