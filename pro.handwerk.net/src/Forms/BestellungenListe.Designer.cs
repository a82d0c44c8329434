using System.Windows.Forms;

namespace pro.handwerk.net.Forms
{
    partial class BestellungenListe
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
            this.colBestellNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLieferant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSumme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBestellungen = new pagingGridView();
            this.btnEdit = new SchoPictureBox();
            this.btnDelete = new SchoPictureBox();
            this.btnRefresh = new SchoPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBestellungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            this.SuspendLayout();
            // 
            // languageTooltip1
            // 
            // 
            // colBestellNr
            // 
            this.colBestellNr.DataPropertyName = "BestellNr";
            this.colBestellNr.HeaderText = "Bestellnr";
            this.colBestellNr.Name = "colBestellNr";
            this.colBestellNr.Width = 120;
            // 
            // colDatum
            // 
            this.colDatum.DataPropertyName = "Datum";
            this.colDatum.HeaderText = "Datum";
            this.colDatum.Name = "colDatum";
            this.colDatum.Width = 90;
            // 
            // colLieferant
            // 
            this.colLieferant.DataPropertyName = "Lieferant";
            this.colLieferant.HeaderText = "Lieferant";
            this.colLieferant.Name = "colLieferant";
            this.colLieferant.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colSumme
            // 
            this.colSumme.DataPropertyName = "Summe";
            this.colSumme.HeaderText = "Summenetto";
            this.colSumme.Name = "colSumme";
            this.colSumme.Width = 100;
            // 
            // dgvBestellungen
            // 
            this.dgvBestellungen.AllowUserToAddRows = false;
            this.dgvBestellungen.AllowUserToDeleteRows = false;
            this.dgvBestellungen.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvBestellungen.AutoGenerateColumns = false;
            this.dgvBestellungen.BackgroundColor = System.Drawing.Color.White;
            this.dgvBestellungen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colBestellNr, this.colDatum, this.colLieferant, this.colSumme });
            this.dgvBestellungen.Location = new System.Drawing.Point(5, 5);
            this.dgvBestellungen.ReadOnly = true;
            this.dgvBestellungen.RowHeadersVisible = false;
            this.dgvBestellungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBestellungen.Size = new System.Drawing.Size(590, 390);
            this.dgvBestellungen.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBestellungen_CellDoubleClick);
            this.dgvBestellungen.Name = "dgvBestellungen";
            this.colSumme.DefaultCellStyle.Format = "N2";
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Image = Grafik.edit;
            this.btnEdit.Location = new System.Drawing.Point(600, 5);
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
            this.btnDelete.Location = new System.Drawing.Point(600, 51);
            this.btnDelete.Size = new System.Drawing.Size(40, 40);
            this.btnDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnDelete.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnDelete, "TT_BTN_DELETE");
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Name = "btnDelete";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Image = Grafik.search;
            this.btnRefresh.Location = new System.Drawing.Point(600, 97);
            this.btnRefresh.Size = new System.Drawing.Size(40, 40);
            this.btnRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnRefresh.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnRefresh, "TT_BTN_SEARCH");
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Name = "btnRefresh";
            // 
            // BestellungenListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvBestellungen);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnRefresh);
            this.MinimumSize = new System.Drawing.Size(645, 400);
            this.Size = new System.Drawing.Size(645, 400);
            this.Load += new System.EventHandler(this.BestellungenListe_Load);
            this.Name = "BestellungenListe";
            ((System.ComponentModel.ISupportInitialize)(this.dgvBestellungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private languageTooltip languageTooltip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBestellNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLieferant;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSumme;
        private pagingGridView dgvBestellungen;
        private SchoPictureBox btnEdit;
        private SchoPictureBox btnDelete;
        private SchoPictureBox btnRefresh;
    }
}
