using System;
using System.Windows.Forms;
using elneDex.Klassen;

namespace elneDex.Forms
{
    /// <summary>Hands the given PDF/XML pairs to UesDocumentUploader and shows its result.</summary>
    public class uesForm : Form
    {
        private string[] pdf;
        private string[] xml;
        private string user;
        private string pw;
        private Label label1;

        public uesForm(string[] _pdf, string[] _xml, string _user, string _pw)
        {
            pdf = _pdf;
            xml = _xml;
            user = _user;
            pw = _pw;
            label1 = new Label { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(400, 40), Text = pdf.Length + " Dokument(e) zur Übertragung" };
            Button senden = new Button { Location = new System.Drawing.Point(12, 58), Size = new System.Drawing.Size(400, 23), Text = "Übertragen" };
            senden.Click += btnSenden_Click;
            this.Controls.Add(label1);
            this.Controls.Add(senden);
            this.ClientSize = new System.Drawing.Size(424, 93);
            this.Name = "uesForm";
            this.Text = "Dokumente übertragen";
        }

        private void btnSenden_Click(object sender, EventArgs e)
        {
            UesDocumentUploader up = new UesDocumentUploader();
            up.isFinished += status => label1.Text = status;
            up.startUes(pdf, xml, user, pw);
        }
    }
}
