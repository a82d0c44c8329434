using System;
using System.Windows.Forms;
using elneDex.Klassen;

namespace elneDex.Forms
{
    /// <summary>Takes the text of a reply to a hotline ticket; antwort stays empty when cancelled.</summary>
    public class frmTicketAntwort : Form
    {
        public string antwort = "";
        private TextBox txtAntwort;
        private Button btnSenden;
        private Button btnAbbrechen;

        public frmTicketAntwort(anfrage _anfrage, bool admin)
        {
            InitializeComponent();
            this.Text = "Antwort auf Ticket 100" + _anfrage.Ticketid;
        }

        private void InitializeComponent()
        {
            this.txtAntwort = new TextBox();
            this.btnSenden = new Button();
            this.btnAbbrechen = new Button();
            this.SuspendLayout();
            this.txtAntwort.Location = new System.Drawing.Point(12, 12);
            this.txtAntwort.Multiline = true;
            this.txtAntwort.Size = new System.Drawing.Size(420, 150);
            this.btnSenden.Location = new System.Drawing.Point(12, 170);
            this.btnSenden.Size = new System.Drawing.Size(205, 23);
            this.btnSenden.Text = "Antwort senden";
            this.btnSenden.Click += new EventHandler(this.btnSenden_Click);
            this.btnAbbrechen.DialogResult = DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(227, 170);
            this.btnAbbrechen.Size = new System.Drawing.Size(205, 23);
            this.btnAbbrechen.Text = "Abbrechen";
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(444, 205);
            this.Controls.Add(this.txtAntwort);
            this.Controls.Add(this.btnSenden);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmTicketAntwort";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private void btnSenden_Click(object sender, EventArgs e)
        {
            antwort = txtAntwort.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
