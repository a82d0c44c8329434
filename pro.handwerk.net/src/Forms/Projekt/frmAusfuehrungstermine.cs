using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Projekt
{
    /// <summary>
    /// Wählt die offenen Ausführungstermine einer Eingangsrechnung, die in die Rechnung kommen,
    /// und die Rechnungsnummer und das Belegjahr dazu. Gewählte Termine gelten als abgerechnet.
    /// </summary>
    public partial class frmAusfuehrungstermine : Form
    {
        public List<Ausfuehrungstermin> dates = new List<Ausfuehrungstermin>();
        public string RechnungsNr = "";
        public int BelegJahr = DateTime.Now.Year;

        private Leistungsverlauf verlauf;

        public frmAusfuehrungstermine(Leistungsverlauf _verlauf)
        {
            InitializeComponent();
            Text = Language.getString("AUSFUEHRUNGSTERMINE");
            verlauf = _verlauf;
            foreach (Ausfuehrungstermin t in verlauf.Ausfuehrungstermine.getListe())
            {
                if (!t.Abgerechnet)
                    clbTermine.Items.Add(t.DatumVerlauf, true);
            }
            txtRechnungsNr.Text = verlauf.RechnungsNr;
            numBelegJahr.Value = verlauf.BelegJahr > 0 ? verlauf.BelegJahr : DateTime.Now.Year;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            dates.Clear();
            foreach (Ausfuehrungstermin t in verlauf.Ausfuehrungstermine.getListe())
            {
                if (!t.Abgerechnet && clbTermine.CheckedItems.Contains(t.DatumVerlauf))
                {
                    t.Abgerechnet = true;
                    dates.Add(t);
                }
            }
            RechnungsNr = txtRechnungsNr.Text.Trim();
            BelegJahr = (int)numBelegJahr.Value;
            Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            dates.Clear();
            RechnungsNr = txtRechnungsNr.Text.Trim();
            BelegJahr = (int)numBelegJahr.Value;
            Close();
        }
    }
}
