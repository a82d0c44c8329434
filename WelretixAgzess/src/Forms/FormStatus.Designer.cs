namespace WelretixAgzess
{
    partial class FormStatus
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

        private System.Windows.Forms.DataGridViewTextBoxColumn spalte(string eigenschaft, string text, int breite)
        {
            System.Windows.Forms.DataGridViewTextBoxColumn c = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c.DataPropertyName = eigenschaft;
            c.HeaderText = text;
            c.Width = breite;
            return c;
        }

        private void InitializeComponent()
        {
            this.lblVon = new System.Windows.Forms.Label();
            this.dtpVon = new System.Windows.Forms.DateTimePicker();
            this.lblBis = new System.Windows.Forms.Label();
            this.dtpBis = new System.Windows.Forms.DateTimePicker();
            this.btnLaden = new System.Windows.Forms.Button();
            this.dgvStatus = new System.Windows.Forms.DataGridView();
            this.colBild = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDetail = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.worker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVon
            // 
            this.lblVon.Location = new System.Drawing.Point(12, 15);
            this.lblVon.Name = "lblVon";
            this.lblVon.Size = new System.Drawing.Size(30, 20);
            this.lblVon.Text = "Von:";
            // 
            // dtpVon
            // 
            this.dtpVon.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpVon.Location = new System.Drawing.Point(48, 12);
            this.dtpVon.Name = "dtpVon";
            this.dtpVon.Size = new System.Drawing.Size(100, 20);
            // 
            // lblBis
            // 
            this.lblBis.Location = new System.Drawing.Point(160, 15);
            this.lblBis.Name = "lblBis";
            this.lblBis.Size = new System.Drawing.Size(30, 20);
            this.lblBis.Text = "Bis:";
            // 
            // dtpBis
            // 
            this.dtpBis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBis.Location = new System.Drawing.Point(196, 12);
            this.dtpBis.Name = "dtpBis";
            this.dtpBis.Size = new System.Drawing.Size(100, 20);
            // 
            // btnLaden
            // 
            this.btnLaden.Location = new System.Drawing.Point(310, 11);
            this.btnLaden.Name = "btnLaden";
            this.btnLaden.Size = new System.Drawing.Size(75, 23);
            this.btnLaden.Text = "Laden";
            this.btnLaden.Click += new System.EventHandler(this.btnLaden_Click);
            // 
            // dgvStatus
            // 
            this.dgvStatus.AllowUserToAddRows = false;
            this.dgvStatus.AllowUserToDeleteRows = false;
            this.dgvStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colBild,
                this.spalte("vorgangsdatum_text", "Datum", 90),
                this.spalte("vorgang", "Vorgang", 110),
                this.spalte("info1", "Info", 160),
                this.spalte("info2", "", 160),
                this.colDetail});
            this.dgvStatus.Location = new System.Drawing.Point(12, 40);
            this.dgvStatus.MultiSelect = false;
            this.dgvStatus.Name = "dgvStatus";
            this.dgvStatus.ReadOnly = true;
            this.dgvStatus.RowHeadersVisible = false;
            this.dgvStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStatus.Size = new System.Drawing.Size(600, 300);
            this.dgvStatus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStatus_CellClick);
            this.dgvStatus.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStatus_CellDoubleClick);
            this.dgvStatus.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvStatus_CellFormatting);
            // 
            // colBild
            // 
            this.colBild.DataPropertyName = "Image";
            this.colBild.HeaderText = "";
            this.colBild.Width = 30;
            // 
            // colDetail
            // 
            this.colDetail.DataPropertyName = "Detail";
            this.colDetail.HeaderText = "";
            this.colDetail.Width = 30;
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.spalte("keyName", "Feld", 100),
                this.spalte("value", "Wert", 130)});
            this.dgvDetail.Location = new System.Drawing.Point(618, 40);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.ReadOnly = true;
            this.dgvDetail.RowHeadersVisible = false;
            this.dgvDetail.Size = new System.Drawing.Size(234, 300);
            // 
            // worker
            // 
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            // 
            // FormStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 352);
            this.Controls.Add(this.lblVon);
            this.Controls.Add(this.dtpVon);
            this.Controls.Add(this.lblBis);
            this.Controls.Add(this.dtpBis);
            this.Controls.Add(this.btnLaden);
            this.Controls.Add(this.dgvStatus);
            this.Controls.Add(this.dgvDetail);
            this.Name = "FormStatus";
            this.Text = "Welretix - Status";
            this.Shown += new System.EventHandler(this.FormStatus_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblVon;
        private System.Windows.Forms.DateTimePicker dtpVon;
        private System.Windows.Forms.Label lblBis;
        private System.Windows.Forms.DateTimePicker dtpBis;
        private System.Windows.Forms.Button btnLaden;
        private System.Windows.Forms.DataGridView dgvStatus;
        private System.Windows.Forms.DataGridViewImageColumn colBild;
        private System.Windows.Forms.DataGridViewImageColumn colDetail;
        private System.Windows.Forms.DataGridView dgvDetail;
        private System.ComponentModel.BackgroundWorker worker;
    }
}
