using System;
using System.Windows.Forms;

namespace elneDex.Forms
{
    /// <summary>Asks whether a running transfer goes on (OK) or is cancelled (Cancel).</summary>
    public class askCloseForm : Form
    {
        private Label lblText;
        private Button btnWeiter;
        private Button btnAbbrechen;

        public askCloseForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblText = new Label();
            this.btnWeiter = new Button();
            this.btnAbbrechen = new Button();
            this.SuspendLayout();
            this.lblText.Location = new System.Drawing.Point(12, 12);
            this.lblText.Size = new System.Drawing.Size(340, 40);
            this.btnWeiter.DialogResult = DialogResult.OK;
            this.btnWeiter.Location = new System.Drawing.Point(12, 60);
            this.btnWeiter.Size = new System.Drawing.Size(165, 23);
            this.btnWeiter.Text = "Übertragung fortsetzen";
            this.btnAbbrechen.DialogResult = DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(187, 60);
            this.btnAbbrechen.Size = new System.Drawing.Size(165, 23);
            this.btnAbbrechen.Text = "Abbrechen";
            this.AcceptButton = this.btnWeiter;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(364, 95);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnWeiter);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "askCloseForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Übertragung";
            this.ResumeLayout(false);
        }

        public void setText(string text)
        {
            lblText.Text = text;
        }
    }
}
