using System.Windows.Forms;

namespace pro.handwerk.net
{
    partial class kundengruppeListe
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
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGruppen = new pagingGridView();
            this.btnAdd = new SchoPictureBox();
            this.btnDelete = new SchoPictureBox();
            this.btnSave = new SchoButton();
            this.btnDiscard = new SchoButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGruppen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // languageTooltip1
            // 
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // dgvGruppen
            // 
            this.dgvGruppen.AllowUserToAddRows = false;
            this.dgvGruppen.AllowUserToDeleteRows = false;
            this.dgvGruppen.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvGruppen.AutoGenerateColumns = false;
            this.dgvGruppen.BackgroundColor = System.Drawing.Color.White;
            this.dgvGruppen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colName });
            this.dgvGruppen.Location = new System.Drawing.Point(5, 5);
            this.dgvGruppen.ReadOnly = true;
            this.dgvGruppen.RowHeadersVisible = false;
            this.dgvGruppen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGruppen.Size = new System.Drawing.Size(350, 300);
            this.dgvGruppen.Name = "dgvGruppen";
            this.dgvGruppen.ReadOnly = false;
            this.dgvGruppen.MultiSelect = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Image = Grafik.add;
            this.btnAdd.Location = new System.Drawing.Point(360, 5);
            this.btnAdd.Size = new System.Drawing.Size(40, 40);
            this.btnAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnAdd.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnAdd, "TT_BTN_ADD");
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Name = "btnAdd";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Image = Grafik.delete;
            this.btnDelete.Location = new System.Drawing.Point(360, 51);
            this.btnDelete.Size = new System.Drawing.Size(40, 40);
            this.btnDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnDelete.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnDelete, "TT_BTN_DELETE");
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Name = "btnDelete";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSave.Location = new System.Drawing.Point(133, 312);
            this.btnSave.Size = new System.Drawing.Size(108, 26);
            this.btnSave.Text = "SPEICHERN";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            // 
            // btnDiscard
            // 
            this.btnDiscard.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnDiscard.Location = new System.Drawing.Point(247, 312);
            this.btnDiscard.Size = new System.Drawing.Size(108, 26);
            this.btnDiscard.Text = "VERWERFEN";
            this.btnDiscard.UseVisualStyleBackColor = true;
            this.btnDiscard.Click += new System.EventHandler(this.btnDiscard_Click);
            this.btnDiscard.Name = "btnDiscard";
            // 
            // kundengruppeListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvGruppen);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDiscard);
            this.MinimumSize = new System.Drawing.Size(405, 345);
            this.Size = new System.Drawing.Size(405, 345);
            this.Load += new System.EventHandler(this.kundengruppeListe_Load);
            this.Name = "kundengruppeListe";
            ((System.ComponentModel.ISupportInitialize)(this.dgvGruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private languageTooltip languageTooltip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private pagingGridView dgvGruppen;
        private SchoPictureBox btnAdd;
        private SchoPictureBox btnDelete;
        private SchoButton btnSave;
        private SchoButton btnDiscard;
    }
}
