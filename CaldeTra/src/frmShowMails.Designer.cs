namespace CaldeTra
{
    partial class frmShowMails
    {
        /// <summary>
        /// Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbGesendet = new System.Windows.Forms.RadioButton();
            this.rbPapierkorb = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cbSearchRow = new System.Windows.Forms.ComboBox();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lvMails = new System.Windows.Forms.ListView();
            this.SendDate = new System.Windows.Forms.ColumnHeader();
            this.SendTo = new System.Windows.Forms.ColumnHeader();
            this.SendSubject = new System.Windows.Forms.ColumnHeader();
            this.tbDetails = new System.Windows.Forms.TextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUndelete = new System.Windows.Forms.Button();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rbGesendet
            // 
            this.rbGesendet.AutoSize = true;
            this.rbGesendet.Checked = true;
            this.rbGesendet.Location = new System.Drawing.Point(12, 12);
            this.rbGesendet.Name = "rbGesendet";
            this.rbGesendet.Size = new System.Drawing.Size(115, 17);
            this.rbGesendet.TabIndex = 0;
            this.rbGesendet.TabStop = true;
            this.rbGesendet.Text = "&Gesendete E-Mails";
            this.rbGesendet.UseVisualStyleBackColor = true;
            this.rbGesendet.CheckedChanged += new System.EventHandler(this.rbTable_CheckedChanged);
            // 
            // rbPapierkorb
            // 
            this.rbPapierkorb.AutoSize = true;
            this.rbPapierkorb.Location = new System.Drawing.Point(140, 12);
            this.rbPapierkorb.Name = "rbPapierkorb";
            this.rbPapierkorb.Size = new System.Drawing.Size(76, 17);
            this.rbPapierkorb.TabIndex = 1;
            this.rbPapierkorb.Text = "&Papierkorb";
            this.rbPapierkorb.UseVisualStyleBackColor = true;
            this.rbPapierkorb.CheckedChanged += new System.EventHandler(this.rbTable_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Suchen in:";
            // 
            // cbSearchRow
            // 
            this.cbSearchRow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSearchRow.Items.AddRange(new object[] {
            "An",
            "CC",
            "BCC",
            "Betreff",
            "Nachricht",
            "Anhänge",
            "Von"});
            this.cbSearchRow.Location = new System.Drawing.Point(80, 39);
            this.cbSearchRow.Name = "cbSearchRow";
            this.cbSearchRow.Size = new System.Drawing.Size(110, 21);
            this.cbSearchRow.TabIndex = 3;
            // 
            // tbSearch
            // 
            this.tbSearch.Location = new System.Drawing.Point(196, 39);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(380, 20);
            this.tbSearch.TabIndex = 4;
            this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(582, 37);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 24);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "&Suchen";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lvMails
            // 
            this.lvMails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SendDate,
            this.SendTo,
            this.SendSubject});
            this.lvMails.FullRowSelect = true;
            this.lvMails.HideSelection = false;
            this.lvMails.Location = new System.Drawing.Point(12, 70);
            this.lvMails.Name = "lvMails";
            this.lvMails.Size = new System.Drawing.Size(640, 200);
            this.lvMails.TabIndex = 6;
            this.lvMails.UseCompatibleStateImageBehavior = false;
            this.lvMails.View = System.Windows.Forms.View.Details;
            this.lvMails.SelectedIndexChanged += new System.EventHandler(this.lvMails_SelectedIndexChanged);
            // 
            // SendDate
            // 
            this.SendDate.Text = "Datum";
            this.SendDate.Width = 130;
            // 
            // SendTo
            // 
            this.SendTo.Text = "An";
            this.SendTo.Width = 220;
            // 
            // SendSubject
            // 
            this.SendSubject.Text = "Betreff";
            this.SendSubject.Width = 270;
            // 
            // tbDetails
            // 
            this.tbDetails.Location = new System.Drawing.Point(12, 276);
            this.tbDetails.Multiline = true;
            this.tbDetails.Name = "tbDetails";
            this.tbDetails.ReadOnly = true;
            this.tbDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbDetails.Size = new System.Drawing.Size(640, 180);
            this.tbDetails.TabIndex = 7;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(12, 466);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 40);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "&Löschen";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUndelete
            // 
            this.btnUndelete.Location = new System.Drawing.Point(108, 466);
            this.btnUndelete.Name = "btnUndelete";
            this.btnUndelete.Size = new System.Drawing.Size(90, 40);
            this.btnUndelete.TabIndex = 9;
            this.btnUndelete.Text = "&Wiederherstellen";
            this.btnUndelete.UseVisualStyleBackColor = true;
            this.btnUndelete.Click += new System.EventHandler(this.btnUndelete_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Location = new System.Drawing.Point(204, 466);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(90, 40);
            this.btnDeleteAll.TabIndex = 10;
            this.btnDeleteAll.Text = "Papierkorb l&eeren";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(562, 466);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 40);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "S&chließen";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmShowMails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 518);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.btnUndelete);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.tbDetails);
            this.Controls.Add(this.lvMails);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.cbSearchRow);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rbPapierkorb);
            this.Controls.Add(this.rbGesendet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowMails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gesendete E-Mails";
            this.Load += new System.EventHandler(this.frmShowMails_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbGesendet;
        private System.Windows.Forms.RadioButton rbPapierkorb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbSearchRow;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ListView lvMails;
        private System.Windows.Forms.ColumnHeader SendDate;
        private System.Windows.Forms.ColumnHeader SendTo;
        private System.Windows.Forms.ColumnHeader SendSubject;
        private System.Windows.Forms.TextBox tbDetails;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnUndelete;
        private System.Windows.Forms.Button btnDeleteAll;
        private System.Windows.Forms.Button btnClose;
    }
}
