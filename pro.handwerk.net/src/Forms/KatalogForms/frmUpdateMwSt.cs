/*
 * Asks for a new VAT rate. The caller reads _mwst and doUpdate after the dialog closes, and
 * doUpdate is true only after a successful parse.
 */
using System;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.KatalogForms
{
    public partial class frmUpdateMwSt : Form
    {
        public decimal _mwst;
        public bool doUpdate;

        public frmUpdateMwSt()
        {
            InitializeComponent();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Text that does not parse keeps the form open without confirming the update.
            if (!decimal.TryParse(this.txtMwSt.Text, out _mwst))
            {
                // The field gets focus back so the user can correct the entry.
                _mwst = 0;
                this.txtMwSt.Focus();
                return;
            }
            this.doUpdate = true;
            this.Close();
        }

        private void txtMwSt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters, spaces and symbols are swallowed. Digits, control keys such as Backspace,
            // and punctuation such as ',' or '.' pass through.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsPunctuation(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.doUpdate = false;
            this.Close();
        }
    }
}
