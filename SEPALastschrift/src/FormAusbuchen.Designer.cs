namespace SEPALastschrift
{
    partial class FormAusbuchen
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
            this.lblAuftraege = new System.Windows.Forms.Label();
            this.dgvAuftraege = new System.Windows.Forms.DataGridView();
            this.colAuftragId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAusfuehrungsdatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSequenztyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSumme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colXmlname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblEingang = new System.Windows.Forms.Label();
            this.dtpEingang = new System.Windows.Forms.DateTimePicker();
            this.btnAusbuchen = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAuftraege)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAuftraege
            // 
            this.lblAuftraege.AutoSize = true;
            this.lblAuftraege.Location = new System.Drawing.Point(12, 9);
            this.lblAuftraege.Name = "lblAuftraege";
            this.lblAuftraege.Text = "Nicht ausgebuchte Aufträge";
            // 
            // dgvAuftraege
            // 
            this.dgvAuftraege.AllowUserToAddRows = false;
            this.dgvAuftraege.AllowUserToDeleteRows = false;
            this.dgvAuftraege.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAuftraege.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAuftraege.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAuftragId,
            this.colAusfuehrungsdatum,
            this.colSequenztyp,
            this.colSumme,
            this.colXmlname});
            this.dgvAuftraege.Location = new System.Drawing.Point(12, 27);
            this.dgvAuftraege.MultiSelect = false;
            this.dgvAuftraege.Name = "dgvAuftraege";
            this.dgvAuftraege.ReadOnly = true;
            this.dgvAuftraege.RowHeadersWidth = 20;
            this.dgvAuftraege.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAuftraege.Size = new System.Drawing.Size(560, 250);
            this.dgvAuftraege.TabIndex = 0;
            // 
            // colAuftragId
            // 
            this.colAuftragId.DataPropertyName = "AuftragId";
            this.colAuftragId.HeaderText = "Nr.";
            this.colAuftragId.Name = "colAuftragId";
            this.colAuftragId.ReadOnly = true;
            this.colAuftragId.Width = 50;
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
            // colSequenztyp
            // 
            this.colSequenztyp.DataPropertyName = "Sequenztyp";
            this.colSequenztyp.HeaderText = "Typ";
            this.colSequenztyp.Name = "colSequenztyp";
            this.colSequenztyp.ReadOnly = true;
            this.colSequenztyp.Width = 45;
            // 
            // colSumme
            // 
            this.colSumme.DataPropertyName = "Summe";
            this.colSumme.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "N2" };
            this.colSumme.HeaderText = "Summe";
            this.colSumme.Name = "colSumme";
            this.colSumme.ReadOnly = true;
            this.colSumme.Width = 80;
            // 
            // colXmlname
            // 
            this.colXmlname.DataPropertyName = "Xmlname";
            this.colXmlname.HeaderText = "Datei";
            this.colXmlname.Name = "colXmlname";
            this.colXmlname.ReadOnly = true;
            this.colXmlname.Width = 250;
            // 
            // lblEingang
            // 
            this.lblEingang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEingang.AutoSize = true;
            this.lblEingang.Location = new System.Drawing.Point(12, 290);
            this.lblEingang.Name = "lblEingang";
            this.lblEingang.Text = "Eingangsdatum:";
            // 
            // dtpEingang
            // 
            this.dtpEingang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dtpEingang.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEingang.Location = new System.Drawing.Point(110, 286);
            this.dtpEingang.Name = "dtpEingang";
            this.dtpEingang.Size = new System.Drawing.Size(100, 20);
            this.dtpEingang.TabIndex = 1;
            // 
            // btnAusbuchen
            // 
            this.btnAusbuchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAusbuchen.Location = new System.Drawing.Point(220, 285);
            this.btnAusbuchen.Name = "btnAusbuchen";
            this.btnAusbuchen.Size = new System.Drawing.Size(100, 23);
            this.btnAusbuchen.TabIndex = 2;
            this.btnAusbuchen.Text = "Ausbuchen";
            this.btnAusbuchen.UseVisualStyleBackColor = true;
            this.btnAusbuchen.Click += new System.EventHandler(this.btnAusbuchen_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Location = new System.Drawing.Point(497, 285);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(75, 23);
            this.btnSchliessen.TabIndex = 3;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // FormAusbuchen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 320);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.btnAusbuchen);
            this.Controls.Add(this.dtpEingang);
            this.Controls.Add(this.lblEingang);
            this.Controls.Add(this.dgvAuftraege);
            this.Controls.Add(this.lblAuftraege);
            this.Name = "FormAusbuchen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lastschriften ausbuchen";
            this.Load += new System.EventHandler(this.FormAusbuchen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAuftraege)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAuftraege;
        private System.Windows.Forms.DataGridView dgvAuftraege;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAuftragId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAusfuehrungsdatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSequenztyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSumme;
        private System.Windows.Forms.DataGridViewTextBoxColumn colXmlname;
        private System.Windows.Forms.Label lblEingang;
        private System.Windows.Forms.DateTimePicker dtpEingang;
        private System.Windows.Forms.Button btnAusbuchen;
        private System.Windows.Forms.Button btnSchliessen;
    }
}
