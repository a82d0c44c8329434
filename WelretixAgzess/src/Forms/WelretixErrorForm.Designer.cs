namespace WelretixAgzess
{
    partial class WelretixErrorForm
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

        #region Windows Form Designer generated code

        private System.Windows.Forms.TextBox feld(string name, string text, int y)
        {
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.Location = new System.Drawing.Point(12, y + 3);
            l.Size = new System.Drawing.Size(80, 20);
            l.Text = text;
            System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
            t.Location = new System.Drawing.Point(98, y);
            t.Name = name;
            t.Size = new System.Drawing.Size(300, 20);
            this.Controls.Add(l);
            this.Controls.Add(t);
            return t;
        }

        private void InitializeComponent()
        {
            this.dgvFehler = new System.Windows.Forms.DataGridView();
            this.colBild = new System.Windows.Forms.DataGridViewImageColumn();
            this.colFehler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnUebernehmen = new System.Windows.Forms.Button();
            this.btnImProgramm = new System.Windows.Forms.Button();
            this.btnUebertragen = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFehler)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFehler
            // 
            this.dgvFehler.AllowUserToAddRows = false;
            this.dgvFehler.AllowUserToDeleteRows = false;
            this.dgvFehler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colBild, this.colFehler, this.colText });
            this.dgvFehler.Location = new System.Drawing.Point(12, 12);
            this.dgvFehler.MultiSelect = false;
            this.dgvFehler.Name = "dgvFehler";
            this.dgvFehler.ReadOnly = true;
            this.dgvFehler.RowHeadersVisible = false;
            this.dgvFehler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFehler.Size = new System.Drawing.Size(560, 180);
            this.dgvFehler.SelectionChanged += new System.EventHandler(this.dgvFehler_SelectionChanged);
            // 
            // colBild
            // 
            this.colBild.DataPropertyName = "ErrorImage";
            this.colBild.HeaderText = "";
            this.colBild.Width = 30;
            // 
            // colFehler
            // 
            this.colFehler.DataPropertyName = "Fehler";
            this.colFehler.HeaderText = "Fehler";
            // 
            // colText
            // 
            this.colText.DataPropertyName = "FehlerText";
            this.colText.HeaderText = "Empfänger";
            this.colText.Width = 400;
            // 
            // Felder der Korrektur
            // 
            this.txtAnrede = feld("txtAnrede", "Anrede:", 202);
            this.txtName = feld("txtName", "Name:", 228);
            this.txtZusatz = feld("txtZusatz", "Zusatz:", 254);
            this.txtStrasse = feld("txtStrasse", "Straße:", 280);
            this.txtPlz = feld("txtPlz", "PLZ:", 306);
            this.txtOrt = feld("txtOrt", "Ort:", 332);
            // 
            // btnUebernehmen
            // 
            this.btnUebernehmen.Location = new System.Drawing.Point(410, 200);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(162, 23);
            this.btnUebernehmen.Text = "Korrektur übernehmen";
            this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
            // 
            // btnImProgramm
            // 
            this.btnImProgramm.Location = new System.Drawing.Point(410, 229);
            this.btnImProgramm.Name = "btnImProgramm";
            this.btnImProgramm.Size = new System.Drawing.Size(162, 23);
            this.btnImProgramm.Text = "Im Programm bearbeiten";
            this.btnImProgramm.Click += new System.EventHandler(this.btnImProgramm_Click);
            // 
            // btnUebertragen
            // 
            this.btnUebertragen.Location = new System.Drawing.Point(410, 366);
            this.btnUebertragen.Name = "btnUebertragen";
            this.btnUebertragen.Size = new System.Drawing.Size(80, 23);
            this.btnUebertragen.Text = "Übertragen";
            this.btnUebertragen.Click += new System.EventHandler(this.btnUebertragen_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(496, 366);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(76, 23);
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // WelretixErrorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(584, 401);
            this.Controls.Add(this.dgvFehler);
            this.Controls.Add(this.btnUebernehmen);
            this.Controls.Add(this.btnImProgramm);
            this.Controls.Add(this.btnUebertragen);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WelretixErrorForm";
            this.Text = "Welretix - Fehlerhafte Adressen";
            ((System.ComponentModel.ISupportInitialize)(this.dgvFehler)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvFehler;
        private System.Windows.Forms.DataGridViewImageColumn colBild;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFehler;
        private System.Windows.Forms.DataGridViewTextBoxColumn colText;
        private System.Windows.Forms.TextBox txtAnrede;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtZusatz;
        private System.Windows.Forms.TextBox txtStrasse;
        private System.Windows.Forms.TextBox txtPlz;
        private System.Windows.Forms.TextBox txtOrt;
        private System.Windows.Forms.Button btnUebernehmen;
        private System.Windows.Forms.Button btnImProgramm;
        private System.Windows.Forms.Button btnUebertragen;
        private System.Windows.Forms.Button btnAbbrechen;
    }
}
