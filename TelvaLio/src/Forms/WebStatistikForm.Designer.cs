namespace TelvaLio.Forms
{
    partial class WebStatistikForm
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

        private void InitializeComponent()
        {
            this.mainDataGridView = new System.Windows.Forms.DataGridView();
            this.JahrMonatColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auftraegeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blaetterColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seitenColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.preisformattedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CloseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mainDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // mainDataGridView
            // 
            this.mainDataGridView.AllowUserToAddRows = false;
            this.mainDataGridView.AllowUserToDeleteRows = false;
            this.mainDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mainDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.JahrMonatColumn, this.auftraegeColumn, this.blaetterColumn, this.seitenColumn, this.preisformattedColumn });
            this.mainDataGridView.Location = new System.Drawing.Point(12, 12);
            this.mainDataGridView.Name = "mainDataGridView";
            this.mainDataGridView.ReadOnly = true;
            this.mainDataGridView.RowHeadersVisible = false;
            this.mainDataGridView.Size = new System.Drawing.Size(560, 260);
            // 
            // JahrMonatColumn
            // 
            this.JahrMonatColumn.DataPropertyName = "JahrMonat";
            this.JahrMonatColumn.HeaderText = "Monat";
            this.JahrMonatColumn.Name = "JahrMonatColumn";
            // 
            // auftraegeColumn
            // 
            this.auftraegeColumn.DataPropertyName = "auftraege";
            this.auftraegeColumn.HeaderText = "Aufträge";
            this.auftraegeColumn.Name = "auftraegeColumn";
            // 
            // blaetterColumn
            // 
            this.blaetterColumn.DataPropertyName = "blaetter";
            this.blaetterColumn.HeaderText = "Blätter";
            this.blaetterColumn.Name = "blaetterColumn";
            // 
            // seitenColumn
            // 
            this.seitenColumn.DataPropertyName = "seiten";
            this.seitenColumn.HeaderText = "Seiten";
            this.seitenColumn.Name = "seitenColumn";
            // 
            // preisformattedColumn
            // 
            this.preisformattedColumn.DataPropertyName = "preisformatted";
            this.preisformattedColumn.HeaderText = "Preis";
            this.preisformattedColumn.Name = "preisformattedColumn";
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(452, 282);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(120, 30);
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // WebStatistikForm
            // 
            this.ClientSize = new System.Drawing.Size(584, 324);
            this.Controls.Add(this.mainDataGridView);
            this.Controls.Add(this.CloseButton);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebStatistikForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.mainDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView mainDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn JahrMonatColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn auftraegeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn blaetterColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn seitenColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn preisformattedColumn;
        private System.Windows.Forms.Button CloseButton;
    }
}
