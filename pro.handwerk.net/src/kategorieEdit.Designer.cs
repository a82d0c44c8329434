using System.Windows.Forms;

namespace pro.handwerk.net
{
    partial class kategorieEdit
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
            this.kategorieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grpKategorie = new SchoGroupBox();
            this.lblName = new transparentLabel();
            this.txtName = new SchoTextBox();
            this.lblKategorieNr = new transparentLabel();
            this.txtKategorieNr = new SchoTextBox();
            this.lblKurztext = new transparentLabel();
            this.txtKurztext = new SchoTextBox();
            this.lblSortierung = new transparentLabel();
            this.txtSortierung = new SchoTextBox();
            this.lblParent = new transparentLabel();
            this.cmbParent = new SchoCombobox();
            this.lblBeschreibung = new transparentLabel();
            this.txtBeschreibung = new SchoTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSave = new SchoButton();
            this.btnDiscard = new SchoButton();
            ((System.ComponentModel.ISupportInitialize)(this.kategorieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpKategorie.SuspendLayout();
            this.SuspendLayout();
            // 
            // kategorieBindingSource
            // 
            // 
            // grpKategorie
            // 
            this.grpKategorie.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.grpKategorie.Location = new System.Drawing.Point(5, 5);
            this.grpKategorie.Size = new System.Drawing.Size(440, 250);
            this.grpKategorie.Text = "KATEGORIE";
            this.grpKategorie.Name = "grpKategorie";
            // 
            // lblName
            // 
            this.lblName.AutoSize = false;
            this.lblName.Location = new System.Drawing.Point(10, 24);
            this.lblName.Size = new System.Drawing.Size(110, 18);
            this.lblName.Text = "KATEGORIE_NAME";
            this.lblName.Name = "lblName";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(125, 22);
            this.txtName.Size = new System.Drawing.Size(300, 20);
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kategorieBindingSource, "Name", true));
            this.txtName.Name = "txtName";
            // 
            // lblKategorieNr
            // 
            this.lblKategorieNr.AutoSize = false;
            this.lblKategorieNr.Location = new System.Drawing.Point(10, 52);
            this.lblKategorieNr.Size = new System.Drawing.Size(110, 18);
            this.lblKategorieNr.Text = "KATEGORIE_NR";
            this.lblKategorieNr.Name = "lblKategorieNr";
            // 
            // txtKategorieNr
            // 
            this.txtKategorieNr.Location = new System.Drawing.Point(125, 50);
            this.txtKategorieNr.Size = new System.Drawing.Size(300, 20);
            this.txtKategorieNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kategorieBindingSource, "KategorieNr", true));
            this.txtKategorieNr.Name = "txtKategorieNr";
            // 
            // lblKurztext
            // 
            this.lblKurztext.AutoSize = false;
            this.lblKurztext.Location = new System.Drawing.Point(10, 80);
            this.lblKurztext.Size = new System.Drawing.Size(110, 18);
            this.lblKurztext.Text = "KATEGORIE_KURZTEXT";
            this.lblKurztext.Name = "lblKurztext";
            // 
            // txtKurztext
            // 
            this.txtKurztext.Location = new System.Drawing.Point(125, 78);
            this.txtKurztext.Size = new System.Drawing.Size(300, 20);
            this.txtKurztext.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kategorieBindingSource, "Kurztext", true));
            this.txtKurztext.Name = "txtKurztext";
            // 
            // lblSortierung
            // 
            this.lblSortierung.AutoSize = false;
            this.lblSortierung.Location = new System.Drawing.Point(10, 108);
            this.lblSortierung.Size = new System.Drawing.Size(110, 18);
            this.lblSortierung.Text = "ARTIKEL_SORTIERUNG";
            this.lblSortierung.Name = "lblSortierung";
            // 
            // txtSortierung
            // 
            this.txtSortierung.Location = new System.Drawing.Point(125, 106);
            this.txtSortierung.Size = new System.Drawing.Size(300, 20);
            this.txtSortierung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kategorieBindingSource, "Sortierung", true));
            this.txtSortierung.Name = "txtSortierung";
            // 
            // lblParent
            // 
            this.lblParent.AutoSize = false;
            this.lblParent.Location = new System.Drawing.Point(10, 136);
            this.lblParent.Size = new System.Drawing.Size(110, 18);
            this.lblParent.Text = "KATEGORIE_UEBERGEORDNET";
            this.lblParent.Name = "lblParent";
            // 
            // cmbParent
            // 
            this.cmbParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParent.Location = new System.Drawing.Point(125, 134);
            this.cmbParent.Size = new System.Drawing.Size(300, 21);
            this.cmbParent.SelectionChangeCommitted += new System.EventHandler(this.cmbParent_SelectionChangeCommitted);
            this.cmbParent.Name = "cmbParent";
            // 
            // lblBeschreibung
            // 
            this.lblBeschreibung.AutoSize = false;
            this.lblBeschreibung.Location = new System.Drawing.Point(10, 164);
            this.lblBeschreibung.Size = new System.Drawing.Size(110, 18);
            this.lblBeschreibung.Text = "BEZEICHNUNG";
            this.lblBeschreibung.Name = "lblBeschreibung";
            // 
            // txtBeschreibung
            // 
            this.txtBeschreibung.Location = new System.Drawing.Point(125, 162);
            this.txtBeschreibung.Size = new System.Drawing.Size(300, 20);
            this.txtBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtBeschreibung.Multiline = true;
            this.txtBeschreibung.Size = new System.Drawing.Size(300, 80);
            this.txtBeschreibung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kategorieBindingSource, "Beschreibung", true));
            this.txtBeschreibung.Name = "txtBeschreibung";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.pictureBox1.Location = new System.Drawing.Point(10, 267);
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.Name = "pictureBox1";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSave.Location = new System.Drawing.Point(223, 262);
            this.btnSave.Size = new System.Drawing.Size(108, 26);
            this.btnSave.Text = "SPEICHERN";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            // 
            // btnDiscard
            // 
            this.btnDiscard.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnDiscard.Location = new System.Drawing.Point(337, 262);
            this.btnDiscard.Size = new System.Drawing.Size(108, 26);
            this.btnDiscard.Text = "VERWERFEN";
            this.btnDiscard.UseVisualStyleBackColor = true;
            this.btnDiscard.Click += new System.EventHandler(this.btnDiscard_Click);
            this.btnDiscard.Name = "btnDiscard";
            // 
            // grpKategorie (children)
            // 
            this.grpKategorie.Controls.Add(this.lblName);
            this.grpKategorie.Controls.Add(this.txtName);
            this.grpKategorie.Controls.Add(this.lblKategorieNr);
            this.grpKategorie.Controls.Add(this.txtKategorieNr);
            this.grpKategorie.Controls.Add(this.lblKurztext);
            this.grpKategorie.Controls.Add(this.txtKurztext);
            this.grpKategorie.Controls.Add(this.lblSortierung);
            this.grpKategorie.Controls.Add(this.txtSortierung);
            this.grpKategorie.Controls.Add(this.lblParent);
            this.grpKategorie.Controls.Add(this.cmbParent);
            this.grpKategorie.Controls.Add(this.lblBeschreibung);
            this.grpKategorie.Controls.Add(this.txtBeschreibung);
            // 
            // kategorieEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpKategorie);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDiscard);
            this.MinimumSize = new System.Drawing.Size(450, 295);
            this.Size = new System.Drawing.Size(450, 295);
            this.Load += new System.EventHandler(this.kategorieEdit_Load);
            this.Name = "kategorieEdit";
            ((System.ComponentModel.ISupportInitialize)(this.kategorieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpKategorie.ResumeLayout(false);
            this.grpKategorie.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource kategorieBindingSource;
        private SchoGroupBox grpKategorie;
        private transparentLabel lblName;
        private SchoTextBox txtName;
        private transparentLabel lblKategorieNr;
        private SchoTextBox txtKategorieNr;
        private transparentLabel lblKurztext;
        private SchoTextBox txtKurztext;
        private transparentLabel lblSortierung;
        private SchoTextBox txtSortierung;
        private transparentLabel lblParent;
        private SchoCombobox cmbParent;
        private transparentLabel lblBeschreibung;
        private SchoTextBox txtBeschreibung;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SchoButton btnSave;
        private SchoButton btnDiscard;
    }
}
