using System.Windows.Forms;

namespace pro.handwerk.net
{
    partial class frmSelectMailVorlage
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
            schoPanel1 = new SchoPanel();
            lstVorlagen = new ListBox();
            btnUebernehmen = new SchoButton();
            btnAbbrechen = new SchoButton();
            schoPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // schoPanel1
            // 
            schoPanel1.BackColor = System.Drawing.Color.AliceBlue;
            schoPanel1.Controls.Add(lstVorlagen);
            schoPanel1.Controls.Add(btnUebernehmen);
            schoPanel1.Controls.Add(btnAbbrechen);
            schoPanel1.Dock = DockStyle.Fill;
            schoPanel1.Location = new System.Drawing.Point(0, 0);
            schoPanel1.Name = "schoPanel1";
            schoPanel1.Size = new System.Drawing.Size(330, 260);
            schoPanel1.TabIndex = 0;
            schoPanel1.UACAffected = true;
            // 
            // lstVorlagen
            // 
            lstVorlagen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lstVorlagen.FormattingEnabled = true;
            lstVorlagen.Location = new System.Drawing.Point(12, 12);
            lstVorlagen.Name = "lstVorlagen";
            lstVorlagen.Size = new System.Drawing.Size(306, 199);
            lstVorlagen.TabIndex = 0;
            lstVorlagen.DoubleClick += new System.EventHandler(lstVorlagen_DoubleClick);
            // 
            // btnUebernehmen
            // 
            btnUebernehmen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnUebernehmen.Location = new System.Drawing.Point(198, 224);
            btnUebernehmen.Name = "btnUebernehmen";
            btnUebernehmen.Size = new System.Drawing.Size(120, 23);
            btnUebernehmen.TabIndex = 2;
            btnUebernehmen.Text = "UEBERNEHMEN";
            btnUebernehmen.UACAffected = true;
            btnUebernehmen.UseVisualStyleBackColor = true;
            btnUebernehmen.Click += new System.EventHandler(btnUebernehmen_Click);
            // 
            // btnAbbrechen
            // 
            btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.Location = new System.Drawing.Point(72, 224);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new System.Drawing.Size(120, 23);
            btnAbbrechen.TabIndex = 1;
            btnAbbrechen.Text = "ABBRECHEN";
            btnAbbrechen.UACAffected = true;
            btnAbbrechen.UseVisualStyleBackColor = true;
            // 
            // frmSelectMailVorlage
            // 
            AcceptButton = btnUebernehmen;
            CancelButton = btnAbbrechen;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(330, 260);
            Controls.Add(schoPanel1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSelectMailVorlage";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new System.EventHandler(frmSelectMailVorlage_Load);
            schoPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private SchoPanel schoPanel1;
        private ListBox lstVorlagen;
        private SchoButton btnUebernehmen;
        private SchoButton btnAbbrechen;
    }
}
