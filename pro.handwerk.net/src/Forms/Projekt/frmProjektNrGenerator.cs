using System;
using System.Windows.Forms;
using pro.handwerk.net.database;
using pro.handwerk.net.Forms.Tools;

namespace pro.handwerk.net.Forms.Projekt
{
    /// <summary>
    /// Schlägt die nächste Projektnummer aus dem Nummernkreis PROJEKTNUMMER vor (auch als
    /// Projektname). Übernehmen vergibt die Nummer im Nummernkreis; Abbrechen liefert nichts.
    /// </summary>
    public partial class frmProjektNrGenerator : Form
    {
        public string projektName = "";
        public string projektNr = "";

        private string vorschlag = "";

        public frmProjektNrGenerator()
        {
            InitializeComponent();
            Text = Language.getString("PROJEKTNUMMER");
            vorschlag = NummernKreise.getBelegNummer("PROJEKTNUMMER", DateTime.Now.Year.ToString(), null);
            if (vorschlag == "ueber" || string.IsNullOrEmpty(vorschlag))
            {
                lblHinweis.Text = Language.getString(vorschlag == "ueber" ? "WARNUNG_NUMMERNKREISE_UEBERSCHRITTEN" : "WARNUNG_NUMMERNKREISE_LEER");
                vorschlag = "";
            }
            txtNummer.Text = vorschlag;
            txtName.Text = vorschlag;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            projektNr = txtNummer.Text.Trim();
            projektName = txtName.Text.Trim();
            // Nur die vorgeschlagene Nummer wird im Nummernkreis verbraucht.
            if (projektNr.Length > 0 && projektNr == vorschlag)
            {
                NrKreise nr = NummernKreise.loadKreisByName("PROJEKTNUMMER", DateTime.Now.Year.ToString());
                NummernKreise.setAktuelleBelegNummer("PROJEKTNUMMER", nr.Naechste, nr.BelegJahr);
            }
            Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            projektNr = "";
            projektName = "";
            Close();
        }
    }
}
