/*
 * Asks for a VAT rate and its scope: two mutually exclusive check boxes choose between the
 * positions and all positions. On save, the choice and the raw rate text go into the public
 * parameter dictionary, and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace pro.handwerk.net.Forms.Belege
{
    public partial class frmMwst : Form
    {
        public Dictionary<String, Object> parameter = new Dictionary<string, object>();

        public frmMwst()
        {
            InitializeComponent();
        }

        private void schoTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && !Char.IsControl(e.KeyChar) && !Char.IsPunctuation(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void frmMwst_Load(object sender, EventArgs e)
        {
            // Text et. al. in die jeweilige Firmensprache übernehmen
            this.Text = Language.getString(this.Text);
            chkAllePos.Text = Language.getString(chkAllePos.Text);
            chkPositionen.Text = Language.getString(chkPositionen.Text);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (chkAllePos.Checked == true)
            {
                // The CheckedChanged handlers clear the other box, so at most one "WO" entry is
                // added and Dictionary.Add never meets a duplicate key; if both boxes are
                // unchecked, "WO" is absent.
                parameter.Add("WO", "ALLE_POS");
            }
            if (chkPositionen.Checked == true)
            {
                parameter.Add("WO", "POSITIONEN");
            }

            // SATZ holds the text exactly as typed; it is not parsed or validated here.
            parameter.Add("SATZ", schoTextBox1.Text);

            Close();
        }

        private void chkPositionen_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPositionen.Checked == true)
            {
                chkAllePos.Checked = false;
            }
        }

        private void chkAllePos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllePos.Checked == true)
            {
                chkPositionen.Checked = false;
            }
        }

        private void btnDiscard_Click(object sender, EventArgs e)
        {
            // Closes without touching parameter, so an empty dictionary marks a cancelled dialog.
            this.FindForm().Close();
        }
    }
}
