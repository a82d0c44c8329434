namespace TelvaLio.Forms
{
    partial class ErrorJobForm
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
            this.components = new System.ComponentModel.Container();
            this.mainDataGridView = new System.Windows.Forms.DataGridView();
            this.EmpfaengerTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DokumentnameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FehlertextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FehlerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DeleteSelectedButton = new System.Windows.Forms.Button();
            this.DeleteAllButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mainDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FehlerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mainDataGridView
            // 
            this.mainDataGridView.AllowUserToAddRows = false;
            this.mainDataGridView.AllowUserToDeleteRows = false;
            this.mainDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mainDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mainDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.EmpfaengerTextColumn, this.DokumentnameColumn, this.FehlertextColumn });
            this.mainDataGridView.DataSource = this.FehlerBindingSource;
            this.mainDataGridView.Location = new System.Drawing.Point(12, 12);
            this.mainDataGridView.Name = "mainDataGridView";
            this.mainDataGridView.ReadOnly = true;
            this.mainDataGridView.RowHeadersVisible = false;
            this.mainDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mainDataGridView.Size = new System.Drawing.Size(760, 330);
            this.mainDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mainDataGridView_CellDoubleClick);
            // 
            // EmpfaengerTextColumn
            // 
            this.EmpfaengerTextColumn.DataPropertyName = "EmpfaengerText";
            this.EmpfaengerTextColumn.FillWeight = 50F;
            this.EmpfaengerTextColumn.HeaderText = "Empfänger";
            this.EmpfaengerTextColumn.Name = "EmpfaengerTextColumn";
            // 
            // DokumentnameColumn
            // 
            this.DokumentnameColumn.DataPropertyName = "Dokumentname";
            this.DokumentnameColumn.FillWeight = 20F;
            this.DokumentnameColumn.HeaderText = "Dokument";
            this.DokumentnameColumn.Name = "DokumentnameColumn";
            // 
            // FehlertextColumn
            // 
            this.FehlertextColumn.DataPropertyName = "Fehlertext";
            this.FehlertextColumn.FillWeight = 30F;
            this.FehlertextColumn.HeaderText = "Fehler";
            this.FehlertextColumn.Name = "FehlertextColumn";
            // 
            // DeleteSelectedButton
            // 
            this.DeleteSelectedButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DeleteSelectedButton.Location = new System.Drawing.Point(12, 352);
            this.DeleteSelectedButton.Name = "DeleteSelectedButton";
            this.DeleteSelectedButton.Size = new System.Drawing.Size(150, 30);
            this.DeleteSelectedButton.Click += new System.EventHandler(this.DeleteSelectedButton_Click);
            // 
            // DeleteAllButton
            // 
            this.DeleteAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DeleteAllButton.Location = new System.Drawing.Point(172, 352);
            this.DeleteAllButton.Name = "DeleteAllButton";
            this.DeleteAllButton.Size = new System.Drawing.Size(150, 30);
            this.DeleteAllButton.Click += new System.EventHandler(this.DeleteAllButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.Location = new System.Drawing.Point(622, 352);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(150, 30);
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // ErrorJobForm
            // 
            this.ClientSize = new System.Drawing.Size(784, 394);
            this.Controls.Add(this.mainDataGridView);
            this.Controls.Add(this.DeleteSelectedButton);
            this.Controls.Add(this.DeleteAllButton);
            this.Controls.Add(this.CloseButton);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Name = "ErrorJobForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.mainDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FehlerBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView mainDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpfaengerTextColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DokumentnameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FehlertextColumn;
        private System.Windows.Forms.BindingSource FehlerBindingSource;
        private System.Windows.Forms.Button DeleteSelectedButton;
        private System.Windows.Forms.Button DeleteAllButton;
        private System.Windows.Forms.Button CloseButton;
    }
}
