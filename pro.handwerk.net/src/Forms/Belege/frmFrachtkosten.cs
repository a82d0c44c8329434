/*
 * Collects a freight charge and its VAT rate and, on confirmation, turns them into one
 * BelegPosition stored in the public Frachtkosten field before closing. Load sets the VAT box by
 * company version, the key filters limit both boxes to digits, control keys and punctuation, and
 * the Leave handlers either reformat an entry or reset it to a default. After the form closes,
 * Frachtkosten is null unless a positive amount was saved.
 */
using System;
using System.Windows.Forms;
using pro.handwerk.net.Klassen.Settings;


namespace pro.handwerk.net.Forms.Belege
{
    public partial class frmFrachtkosten : Form
    {
        /// <summary>
        /// Assigned only in btnSave_Click, so it stays null after a discard or a rejected amount.
        /// </summary>
        public BelegPosition Frachtkosten;

        public frmFrachtkosten()
        {
            InitializeComponent();
        }
       
        
		private void frmFrachtkosten_Load(object sender, EventArgs e)
        {
            // The default VAT rate depends on the company version, and PELNELIX starts at zero. Leaving
            // the box replaces an entry that cannot be parsed.
            if (programSettings.firmenVersion == "CH")
            {
                txtMwSt.Text = "7.7";
            }
            else if (programSettings.firmenVersion == "PELNELIX")
            {
                txtMwSt.Text = "0,00";
            }
            else
            {
                txtMwSt.Text = "19,00";
            }
            // Text et. al. in die jeweilige Firmensprache übernehmen
            this.Text = Language.getString("FRACHTKOSTENERFASSEN");
            txtFrachtkosten.Focus();
        }

        /// <summary>
        /// Suppresses any key that is not a digit, a control key such as backspace, or punctuation,
        /// and always suppresses '#'; '-' counts as punctuation and passes, while '+' and letters
        /// do not.
        /// </summary>
        private void txtFrachtkosten_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && !Char.IsControl(e.KeyChar) && !Char.IsPunctuation(e.KeyChar) || e.KeyChar == '#')
            {
                e.Handled = true;
            }
        }

        private void txtMwSt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && !Char.IsControl(e.KeyChar) && !Char.IsPunctuation(e.KeyChar) || e.KeyChar == '#')
            {
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Amounts of zero or below, including a negative value typed with '-', only show a
            // message, and the form stays open.
            if (Convert.ToDecimal(txtFrachtkosten.Text) > 0)
            {
                Frachtkosten = new BelegPosition();

                Frachtkosten.Artikel_ID = "FRACHT";
                Frachtkosten.ArtikelNr = "FRACHT";
                Frachtkosten.Bezeichnung = Language.getString("FRACHTKOSTEN");
                Frachtkosten.EinzelPreis = Convert.ToDecimal(txtFrachtkosten.Text);
                Frachtkosten.Steuersatz = Convert.ToDecimal(txtMwSt.Text);
                // Freight is one unit at the entered price, so the total equals the unit price,
                // and it is marked as not eligible for discount.
                Frachtkosten.Menge = 1;
                Frachtkosten.GesamtPreis = Frachtkosten.EinzelPreis;
                Frachtkosten.Rabattfaehig = false;
                Close();
            }
            else
            {
                // Fehlerdialog wenn Wert <= 0
                MessageBox.Show(Language.getString("FRACHTKOSTENLEER"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

        }

        private void btnDiscard_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtFrachtkosten_Leave(object sender, EventArgs e)
        {
            try
            {
                // Normalises the entry to group separators and two decimals in the current
                // culture; for example, 1234,5 becomes 1.234,50 under a German culture.
                txtFrachtkosten.Text = string.Format("{0:#,##0.00}", decimal.Parse(txtFrachtkosten.Text));
            }
            catch (Exception)
            {
                // Unparsable text resets the amount to zero, written with a dot for CH and with a
                // comma otherwise.
                if (programSettings.firmenVersion == "CH")
                {
                    txtFrachtkosten.Text = "0.00";
                }
                else
                {
                    txtFrachtkosten.Text = "0,00";
                }
            }
        }

        private void txtMwSt_Leave(object sender, EventArgs e)
        {
            try
            {
                txtMwSt.Text = string.Format("{0:#,##0.00}", decimal.Parse(txtMwSt.Text));
            }
            catch (Exception)
            {
                // The fallback rate is 7.7 for CH and 19,00 for every other version, PELNELIX
                // included.
                if (programSettings.firmenVersion == "CH")
                {
                    txtMwSt.Text = "7.7";
                }
                else
                {
                    txtMwSt.Text = "19,00";
                }
            }
        }
    }
}
