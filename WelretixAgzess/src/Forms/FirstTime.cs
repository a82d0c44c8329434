using System;
using System.Windows.Forms;

namespace WelretixAgzess
{
    /// <summary>
    /// First start of the link: asks what to do with the invoices already in the office accounting.
    /// status 0 = send all open invoices, 1 = leave out those with payments, 2 = send none of the
    /// present ones, 3 = do not use Welretix.
    /// </summary>
    public partial class FirstTime : Form
    {
        public int status = 0;

        public FirstTime()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (rbMitZahlung.Checked)
                status = 1;
            else if (rbKeine.Checked)
                status = 2;
            else if (rbAus.Checked)
                status = 3;
            else
                status = 0;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
