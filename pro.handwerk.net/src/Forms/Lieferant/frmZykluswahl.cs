using System;
using System.Windows.Forms;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net.Forms.Lieferant
{
    /// <summary>
    /// Wählt Zyklus und Jahr (z. B. für die Gebäudeliste) und gibt sie an den Aufrufer weiter.
    /// </summary>
    public partial class frmZykluswahl : Form
    {
        private Action<Zyklen, string> auswahl;

        public frmZykluswahl(Action<Zyklen, string> _auswahl)
        {
            InitializeComponent();
            Text = Language.getString("ZYKLUS");
            auswahl = _auswahl;
            foreach (Zyklen z in Enum.GetValues(typeof(Zyklen)))
            {
                cmbZyklus.Items.Add(new ComboboxItem(Language.getString("ZYKLUS_" + z.ToString().ToUpper()), z));
            }
            cmbZyklus.SelectedIndex = 0;
            numJahr.Value = DateTime.Now.Year;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Zyklen z = (Zyklen)((ComboboxItem)cmbZyklus.SelectedItem).Value;
            Close();
            auswahl(z, numJahr.Value.ToString());
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
