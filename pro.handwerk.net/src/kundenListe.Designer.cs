using System.Windows.Forms;

namespace pro.handwerk.net
{
    partial class kundenListe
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
            this.txtSuche = new SchoTextBox();
            this.btnSearch = new SchoPictureBox();
            this.btnSucheLoeschen = new SchoPictureBox();
            this.colKundennummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPersonen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStrasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pagingGridView1 = new pagingGridView();
            this.btnAdd = new SchoPictureBox();
            this.btnEdit = new SchoPictureBox();
            this.btnDelete = new SchoPictureBox();
            this.btnFirst = new SchoPictureBox();
            this.btnPrevious = new SchoPictureBox();
            this.lblSeite = new System.Windows.Forms.Label();
            this.btnNext = new SchoPictureBox();
            this.btnLast = new SchoPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSucheLoeschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagingGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLast)).BeginInit();
            this.SuspendLayout();
            // 
            // languageTooltip1
            // 
            // 
            // txtSuche
            // 
            this.txtSuche.Location = new System.Drawing.Point(5, 7);
            this.txtSuche.Size = new System.Drawing.Size(300, 20);
            this.languageTooltip1.SetToolTip(this.txtSuche, "SUCHEN");
            this.txtSuche.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSuche_KeyDown);
            this.txtSuche.Name = "txtSuche";
            // 
            // btnSearch
            // 
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Image = Grafik.search;
            this.btnSearch.Location = new System.Drawing.Point(310, 5);
            this.btnSearch.Size = new System.Drawing.Size(24, 24);
            this.btnSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnSearch.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnSearch, "TT_BTN_SEARCH");
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Name = "btnSearch";
            // 
            // btnSucheLoeschen
            // 
            this.btnSucheLoeschen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSucheLoeschen.Image = Grafik.clearsuche;
            this.btnSucheLoeschen.Location = new System.Drawing.Point(338, 5);
            this.btnSucheLoeschen.Size = new System.Drawing.Size(24, 24);
            this.btnSucheLoeschen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnSucheLoeschen.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnSucheLoeschen, "TT_BTN_CLEAR");
            this.btnSucheLoeschen.Click += new System.EventHandler(this.btnSucheLoeschen_Click);
            this.btnSucheLoeschen.Name = "btnSucheLoeschen";
            // 
            // colKundennummer
            // 
            this.colKundennummer.DataPropertyName = "Kundennummer";
            this.colKundennummer.HeaderText = "Kundennummer";
            this.colKundennummer.Name = "colKundennummer";
            this.colKundennummer.Width = 100;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.Width = 200;
            // 
            // colPersonen
            // 
            this.colPersonen.DataPropertyName = "personenName";
            this.colPersonen.HeaderText = "Personen";
            this.colPersonen.Name = "colPersonen";
            this.colPersonen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colStrasse
            // 
            this.colStrasse.DataPropertyName = "personStrasse";
            this.colStrasse.HeaderText = "Strasse";
            this.colStrasse.Name = "colStrasse";
            this.colStrasse.Width = 160;
            // 
            // pagingGridView1
            // 
            this.pagingGridView1.AllowUserToAddRows = false;
            this.pagingGridView1.AllowUserToDeleteRows = false;
            this.pagingGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.pagingGridView1.AutoGenerateColumns = false;
            this.pagingGridView1.BackgroundColor = System.Drawing.Color.White;
            this.pagingGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colKundennummer, this.colName, this.colPersonen, this.colStrasse });
            this.pagingGridView1.Location = new System.Drawing.Point(5, 35);
            this.pagingGridView1.ReadOnly = true;
            this.pagingGridView1.RowHeadersVisible = false;
            this.pagingGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pagingGridView1.Size = new System.Drawing.Size(740, 425);
            this.pagingGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pagingGridView1_CellDoubleClick);
            this.pagingGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pagingGridView1_KeyDown);
            this.pagingGridView1.Name = "pagingGridView1";
            this.pagingGridView1.MultiSelect = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Image = Grafik.add;
            this.btnAdd.Location = new System.Drawing.Point(750, 35);
            this.btnAdd.Size = new System.Drawing.Size(40, 40);
            this.btnAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnAdd.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnAdd, "TT_BTN_ADD");
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Name = "btnAdd";
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Image = Grafik.edit;
            this.btnEdit.Location = new System.Drawing.Point(750, 81);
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
            this.btnDelete.Location = new System.Drawing.Point(750, 127);
            this.btnDelete.Size = new System.Drawing.Size(40, 40);
            this.btnDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnDelete.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnDelete, "TT_BTN_DELETE");
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Name = "btnDelete";
            // 
            // btnFirst
            // 
            this.btnFirst.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFirst.Image = Grafik.first;
            this.btnFirst.Location = new System.Drawing.Point(5, 466);
            this.btnFirst.Size = new System.Drawing.Size(28, 28);
            this.btnFirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnFirst.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnFirst, "TT_BTN_FIRST");
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            this.btnFirst.Name = "btnFirst";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrevious.Image = Grafik.before;
            this.btnPrevious.Location = new System.Drawing.Point(37, 466);
            this.btnPrevious.Size = new System.Drawing.Size(28, 28);
            this.btnPrevious.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnPrevious.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnPrevious, "TT_BTN_BEFORE");
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.btnPrevious.Name = "btnPrevious";
            // 
            // lblSeite
            // 
            this.lblSeite.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblSeite.Location = new System.Drawing.Point(69, 472);
            this.lblSeite.Size = new System.Drawing.Size(70, 18);
            this.lblSeite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSeite.Name = "lblSeite";
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.Image = Grafik.next;
            this.btnNext.Location = new System.Drawing.Point(143, 466);
            this.btnNext.Size = new System.Drawing.Size(28, 28);
            this.btnNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnNext.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnNext, "TT_BTN_NEXT");
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnNext.Name = "btnNext";
            // 
            // btnLast
            // 
            this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLast.Image = Grafik.last;
            this.btnLast.Location = new System.Drawing.Point(175, 466);
            this.btnLast.Size = new System.Drawing.Size(28, 28);
            this.btnLast.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnLast.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnLast, "TT_BTN_LAST");
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            this.btnLast.Name = "btnLast";
            // 
            // kundenListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtSuche);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnSucheLoeschen);
            this.Controls.Add(this.pagingGridView1);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.lblSeite);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnLast);
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Size = new System.Drawing.Size(800, 500);
            this.Load += new System.EventHandler(this.kundenListe_Load);
            this.Name = "kundenListe";
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSucheLoeschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagingGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLast)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private languageTooltip languageTooltip1;
        private SchoTextBox txtSuche;
        private SchoPictureBox btnSearch;
        private SchoPictureBox btnSucheLoeschen;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKundennummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPersonen;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStrasse;
        private pagingGridView pagingGridView1;
        private SchoPictureBox btnAdd;
        private SchoPictureBox btnEdit;
        private SchoPictureBox btnDelete;
        private SchoPictureBox btnFirst;
        private SchoPictureBox btnPrevious;
        private System.Windows.Forms.Label lblSeite;
        private SchoPictureBox btnNext;
        private SchoPictureBox btnLast;
    }
}
