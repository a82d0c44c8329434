/*
 * Edits one BelegPosition in a dialog whose controls are bound to it through
 * bindingSourcePosition, so edits are written into the object the caller passed in, and the caller
 * reads them from posNew after the dialog closes. Load binds the position, adjusts captions and
 * shows the calculator panel. The panel opens a price dialog and writes its result back into the
 * position. Save derives LzFaktor from the chosen material, adds or strips the special-part prefix
 * on the description, and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using pro.handwerk.net.Forms;

namespace pro.handwerk.net.Klassen.Helper
{
    public partial class frmEditFormArtikel : Form
    {
        /// <summary>
        /// Must be set before the form loads, because Load reads its Einheit and ManuellBerechnet
        /// and binds it.
        /// </summary>
        public BelegPosition posNew;
        public bool bModified = false;

        public frmEditFormArtikel()
        {
            InitializeComponent();
        }

        public frmEditFormArtikel(BelegPosition pos)
        {
            InitializeComponent();
            this.posNew = pos;
        }

        private void frmEditFormArtikel_Load(object sender, EventArgs e)
        {
            this.Text = Language.getString("POSITION_BEARBEITEN");
            cmbWerkstoff.Items.Add("1.4404");
            cmbWerkstoff.Items.Add("1.4539");

            bindingSourcePosition.DataSource = typeof(BelegPosition);
            bindingSourcePosition.DataSource = this.posNew;
            // For the unit "AW" the price box caption shows "AW" in place of the currency caption.
            if(this.posNew.Einheit == "AW")
            {
                gpWaehrung.Text = "AW";
            }
            pnlCalcPosition.Visible = true;
            // Marks a price that came from the calculator in manual mode by tinting the panel.
            if(posNew.ManuellBerechnet)
            {
                pnlCalcPosition.BackColor = Color.FromArgb(247, 220, 153);
            }

            // For this firm version the description and article number become read-only, and each
            // key pressed in the description shows a notice (see txtBezeichnung_KeyDown).
            if(programSettings.firmenVersion == "PELNELIX")
            {
                txtBezeichnung.ReadOnly = true;
                txtArtnr.ReadOnly = true;
            } 
        }

        private void validateEingabe(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsPunctuation(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }

        private void formatString(object sender, EventArgs e)
        {
            decimal dez;

            decimal.TryParse(((SchoTextBox)sender).Text, out dez);

            ((SchoTextBox)sender).Text = dez.ToString("N2");
        }

        private void Changed(object sender, EventArgs e)
        {
            bModified = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no material chosen, LzFaktor keeps its previous value.
            if(cmbWerkstoff.SelectedItem != null)
            {
                posNew.LzFaktor = posNew.getFaktor(cmbWerkstoff.SelectedItem.ToString());
            }

            // Non-empty additional info marks the position as special: "Rohr" becomes the
            // translated SONDERBAUTEIL text, a space, then "Rohr". The Contains check keeps the
            // prefix from being added twice on repeated saves.
            if(!String.IsNullOrEmpty(posNew.Pos_zusatz))
            {
                if(!posNew.Bezeichnung.Contains(Language.getString("SONDERBAUTEIL") + " "))
                {
                    posNew.Bezeichnung = posNew.Bezeichnung.Insert(0, Language.getString("SONDERBAUTEIL") + " ");
                }
            }
            else
            {
                // Replace removes every occurrence of the prefix, not only the leading one.
                if (posNew.Bezeichnung.Contains(Language.getString("SONDERBAUTEIL") + " "))
                {
                    posNew.Bezeichnung = posNew.Bezeichnung.Replace(Language.getString("SONDERBAUTEIL") + " ", "");
                }
            }
            
            Close();
        }

        private void pnlCalcPosition_Click(object sender, EventArgs e)
        {
            var preisBerechnung = new Forms.Tools.frmPreisBerechnung(posNew);
            // Only an OK result touches the position, so cancelling keeps the price and the manual
            // flag unchanged.
            if(preisBerechnung.ShowDialog() == DialogResult.OK)
            {
                this.posNew.EinzelPreis = preisBerechnung.neuerPreis;
                this.posNew.ManuellBerechnet = preisBerechnung.manuellBerechnet;
                // Mono's BindingSource does not pass the item's changes on to the boxes by itself: the price box reads it again.
                this.txtEuro.DataBindings[0].ReadValue();
            }
        }

        private void pnlCalcPosition_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtBezeichnung_KeyDown(object sender, KeyEventArgs e)
        {
            if(programSettings.firmenVersion == "PELNELIX")
            {
                MessageBox.Show(Language.getString("BEZ_BEARBEITEN_NICHT_MOEGLICH"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
