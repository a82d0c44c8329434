using System;
using System.Windows.Forms;

namespace WelretixAgzess
{
    /// <summary>
    /// Login data for Welretix. The entered data are checked against the server; once they are
    /// accepted, returnString carries them back to the office program as "user|password" for it
    /// to keep. Cancelling leaves returnString empty.
    /// </summary>
    public partial class ZugangsDaten : Form
    {
        public string returnString = "";
        private readonly string datenPfad;

        public ZugangsDaten(string user, string pw, string datenPfad)
        {
            InitializeComponent();
            this.datenPfad = datenPfad;
            txtUser.Text = user;
            txtPw.Text = pw;
        }

        private void btnPruefen_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string erg = new WelretixService(datenPfad).checkPasswordAnswer(txtUser.Text.Trim(), txtPw.Text);
            Cursor = Cursors.Default;
            if (erg == "ok")
            {
                returnString = txtUser.Text.Trim() + "|" + txtPw.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                lblStatus.Text = "Die Zugangsdaten wurden nicht angenommen.";
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
