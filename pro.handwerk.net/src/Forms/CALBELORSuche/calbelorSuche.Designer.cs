namespace pro.handwerk.net.Forms.CALBELORSuche
{
    partial class calbelorSuche
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource calbelorBindingSource;
        private transparentLabel lblStrasse;
        private SchoTextBox txtStrasse;
        private SchoTextBox txtHnr;
        private transparentLabel lblPlzOrt;
        private SchoTextBox txtPlz;
        private SchoTextBox txtOrt;
        private SchoButton btnSuchen;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlz;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelefon;
        private pagingGridView dgvCalbelor;
        private SchoButton btnAbbrechen;
        private SchoButton btnUebernehmen;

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
            this.calbelorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblStrasse = new transparentLabel();
            this.txtStrasse = new SchoTextBox();
            this.txtHnr = new SchoTextBox();
            this.lblPlzOrt = new transparentLabel();
            this.txtPlz = new SchoTextBox();
            this.txtOrt = new SchoTextBox();
            this.btnSuchen = new SchoButton();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelefon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCalbelor = new pagingGridView();
            this.btnAbbrechen = new SchoButton();
            this.btnUebernehmen = new SchoButton();
            ((System.ComponentModel.ISupportInitialize)(this.calbelorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCalbelor)).BeginInit();
            this.SuspendLayout();
            // 
            // calbelorBindingSource
            // 
            this.calbelorBindingSource.DataSource = typeof(CALBELOR);
            // 
            // lblStrasse
            // 
            this.lblStrasse.AutoSize = true;
            this.lblStrasse.ClickThrough = false;
            this.lblStrasse.NoTranslate = false;
            this.lblStrasse.OverWriteEnabled = false;
            this.lblStrasse.Location = new System.Drawing.Point(12, 15);
            this.lblStrasse.Name = "lblStrasse";
            this.lblStrasse.TabIndex = 0;
            this.lblStrasse.Text = "ADR_STRASSE";
            // 
            // txtStrasse
            // 
            this.txtStrasse.Location = new System.Drawing.Point(90, 12);
            this.txtStrasse.Name = "txtStrasse";
            this.txtStrasse.Size = new System.Drawing.Size(250, 20);
            this.txtStrasse.TabIndex = 1;
            // 
            // txtHnr
            // 
            this.txtHnr.Location = new System.Drawing.Point(346, 12);
            this.txtHnr.Name = "txtHnr";
            this.txtHnr.Size = new System.Drawing.Size(60, 20);
            this.txtHnr.TabIndex = 2;
            // 
            // lblPlzOrt
            // 
            this.lblPlzOrt.AutoSize = true;
            this.lblPlzOrt.ClickThrough = false;
            this.lblPlzOrt.NoTranslate = false;
            this.lblPlzOrt.OverWriteEnabled = false;
            this.lblPlzOrt.Location = new System.Drawing.Point(12, 41);
            this.lblPlzOrt.Name = "lblPlzOrt";
            this.lblPlzOrt.TabIndex = 3;
            this.lblPlzOrt.Text = "PLZ_ORT";
            // 
            // txtPlz
            // 
            this.txtPlz.Location = new System.Drawing.Point(90, 38);
            this.txtPlz.Name = "txtPlz";
            this.txtPlz.Size = new System.Drawing.Size(70, 20);
            this.txtPlz.TabIndex = 4;
            // 
            // txtOrt
            // 
            this.txtOrt.Location = new System.Drawing.Point(166, 38);
            this.txtOrt.Name = "txtOrt";
            this.txtOrt.Size = new System.Drawing.Size(240, 20);
            this.txtOrt.TabIndex = 5;
            // 
            // btnSuchen
            // 
            this.btnSuchen.UACAffected = true;
            this.btnSuchen.UseVisualStyleBackColor = true;
            this.btnSuchen.Location = new System.Drawing.Point(412, 37);
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Size = new System.Drawing.Size(120, 23);
            this.btnSuchen.TabIndex = 6;
            this.btnSuchen.Text = "SUCHEN";
            this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click);
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name_Komplett";
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            // 
            // colPlz
            // 
            this.colPlz.DataPropertyName = "Plz";
            this.colPlz.HeaderText = "Plz";
            this.colPlz.Name = "colPlz";
            this.colPlz.FillWeight = 40F;
            // 
            // colOrt
            // 
            this.colOrt.DataPropertyName = "Ort";
            this.colOrt.HeaderText = "Ort";
            this.colOrt.Name = "colOrt";
            // 
            // colTelefon
            // 
            this.colTelefon.DataPropertyName = "Telefon";
            this.colTelefon.HeaderText = "Telefon";
            this.colTelefon.Name = "colTelefon";
            // 
            // dgvCalbelor
            // 
            this.dgvCalbelor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.colName,
                        this.colPlz,
                        this.colOrt,
                        this.colTelefon});
            this.dgvCalbelor.AllowUserToAddRows = false;
            this.dgvCalbelor.AllowUserToDeleteRows = false;
            this.dgvCalbelor.AllowUserToResizeRows = false;
            this.dgvCalbelor.AutoGenerateColumns = false;
            this.dgvCalbelor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCalbelor.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvCalbelor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCalbelor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCalbelor.DataSource = this.calbelorBindingSource;
            this.dgvCalbelor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCalbelor.MultiSelect = false;
            this.dgvCalbelor.ReadOnly = true;
            this.dgvCalbelor.RowHeadersVisible = false;
            this.dgvCalbelor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCalbelor.Location = new System.Drawing.Point(12, 68);
            this.dgvCalbelor.Name = "dgvCalbelor";
            this.dgvCalbelor.Size = new System.Drawing.Size(520, 260);
            this.dgvCalbelor.TabIndex = 7;
            this.dgvCalbelor.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCalbelor_CellDoubleClick);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.UACAffected = true;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Location = new System.Drawing.Point(252, 338);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(135, 23);
            this.btnAbbrechen.TabIndex = 8;
            this.btnAbbrechen.Text = "ABBRECHEN";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnUebernehmen
            // 
            this.btnUebernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUebernehmen.UACAffected = true;
            this.btnUebernehmen.UseVisualStyleBackColor = true;
            this.btnUebernehmen.Location = new System.Drawing.Point(397, 338);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(135, 23);
            this.btnUebernehmen.TabIndex = 9;
            this.btnUebernehmen.Text = "UEBERNEHMEN";
            this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
            // 
            // calbelorSuche
            // 
            this.Controls.Add(this.lblStrasse);
            this.Controls.Add(this.txtStrasse);
            this.Controls.Add(this.txtHnr);
            this.Controls.Add(this.lblPlzOrt);
            this.Controls.Add(this.txtPlz);
            this.Controls.Add(this.txtOrt);
            this.Controls.Add(this.btnSuchen);
            this.Controls.Add(this.dgvCalbelor);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnUebernehmen);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 372);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "calbelorSuche";
            ((System.ComponentModel.ISupportInitialize)(this.calbelorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCalbelor)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

