/*
 * Computes a percentage surcharge on a base sum and lets the user edit a description. The
 * three-argument constructor sets the base sum, percentage and description. Berechne turns the
 * percentage box into zuschlagProz and into the rounded zuschlagssummeErrechnet shown in the price
 * box; it runs when that box loses focus and again on save. Save also copies the description into
 * _text. Both buttons carry a DialogResult, so a modal caller can tell OK from Cancel.
 */
using System;
using System.Windows.Forms;
using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net.Forms.Belege
{
    public partial class frmZuschlag : Form
    {
        /// <summary>
        /// The base the percentage applies to; only the three-argument constructor sets it, so it
        /// is 0 otherwise and every computed surcharge is 0.
        /// </summary>
        private decimal _zuschlagssumme;
        public decimal zuschlagProz;
        public decimal zuschlagssummeErrechnet;
        public string _text = "";


        public frmZuschlag()
        {
            InitializeComponent();
        }
        public frmZuschlag(decimal preis)
		{
            InitializeComponent();
		}

        public frmZuschlag(string text, decimal zuschlagssumme, decimal faktor = 0)
        {
            InitializeComponent();
            _zuschlagssumme = zuschlagssumme;
            this.zuschlagProz = faktor;
            _text = text;
            txtBezeichnung.Text = _text;
            txtFaktor.Text = zuschlagProz.ToString("N2");
            txtAbschnittssumme.Text = _zuschlagssumme.ToString("N2");
            // The surcharge is computed here only when both base and percentage are positive;
            // otherwise the price box keeps its designer value 0,00.
            if(zuschlagssumme > 0 && faktor > 0)
            {
                Berechne();
            }
        }

        private void frmFarbzuschlag_Load(object sender, EventArgs e)
        {
            this.Text = Language.getString("ZUSCHLAGERFASSEN");
            
            txtFaktor.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A failed parse leaves zuschlagProz at 0. zuschlagssummeErrechnet is recomputed
            // here from the current factor.
            decimal.TryParse(txtFaktor.Text, out zuschlagProz);
            Berechne();
            _text = txtBezeichnung.Text;
            Close();
        }

        private void btnDiscard_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtFaktor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && !Char.IsControl(e.KeyChar) && !Char.IsPunctuation(e.KeyChar) || e.KeyChar == '#')
            {
                e.Handled = true;
            }
        }

        private void txtFaktor_Leave(object sender, EventArgs e)
        {
            Berechne();
        }
        private void Berechne()
        {
            // On a failed parse zuschlagProz becomes 0 and the computed surcharge and price box
            // are set to 0 as well.
            if(Decimal.TryParse(txtFaktor.Text, out zuschlagProz))
            {
                // For CH installations and with the Rappen setting, the result goes through
                // schweizHelper.SwissCommercialRound instead of plain two-decimal rounding.
                if (programSettings.firmenVersion == "CH" || pro.handwerk.net.Klassen.Settings.Konfiguration.Instance.Rappen)
                {
                    zuschlagssummeErrechnet = schweizHelper.SwissCommercialRound(_zuschlagssumme * zuschlagProz / 100M);
                    txtPreis.Text = zuschlagssummeErrechnet.ToString("N2");
                }
                else
                {
                    // Example: a base of 250,00 at 10 % gives 25,00. Math.Round rounds to even by
                    // default, so 2,50 at 5 % (0,125) becomes 0,12.
                    zuschlagssummeErrechnet = Math.Round((_zuschlagssumme * zuschlagProz / 100M), 2);
                    txtPreis.Text = zuschlagssummeErrechnet.ToString("N2");
                }
            }
            else
            {
                zuschlagssummeErrechnet = 0M;
                txtPreis.Text = zuschlagssummeErrechnet.ToString("N2");
            }
        }

        private void pbClear_Click(object sender, EventArgs e)
        {
            txtFaktor.Clear();
            zuschlagProz = 0M;
            txtFaktor.Text = zuschlagProz.ToString("N2");

            txtPreis.Clear();
            zuschlagssummeErrechnet = 0M;
            txtPreis.Text = zuschlagssummeErrechnet.ToString("N2");
        }
    }
}
