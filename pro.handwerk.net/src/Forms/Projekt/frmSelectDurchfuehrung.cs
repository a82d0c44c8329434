using System;
using System.Windows.Forms;
using pro.handwerk.net.database;

namespace pro.handwerk.net.Forms.Projekt
{
    /// <summary>
    /// Fragt, wie viele Durchführungen einer mehrfach ausgeführten Leistung berechnet werden.
    /// 0 = keine (Abbrechen).
    /// </summary>
    public partial class frmSelectDurchfuehrung : Form
    {
        public int anzahlDurchfuehrungBerechnen = 0;

        public frmSelectDurchfuehrung(Leistung leistung)
        {
            InitializeComponent();
            Text = Language.getString("BERECHNEN");
            lblLeistung.Text = leistung.ArtikelNr + " " + leistung.Bezeichnung;
            // Rgv zählt die berechneten Monate; eine Durchführung deckt 12 / Durchfuehrung Monate.
            int offen = (rgvArt.abgeschlossen - leistung.Rgv) / (rgvArt.abgeschlossen / Math.Max(1, leistung.Durchfuehrung));
            numAnzahl.Maximum = Math.Max(1, offen);
            numAnzahl.Value = 1;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            anzahlDurchfuehrungBerechnen = (int)numAnzahl.Value;
            Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            anzahlDurchfuehrungBerechnen = 0;
            Close();
        }
    }
}
