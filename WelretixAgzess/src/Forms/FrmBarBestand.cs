using IxroTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace WelretixAgzess
{
    /// <summary>
    /// Cash balance: the running balance of the payments the office program reported to Welretix,
    /// one line per day, as the server keeps it (GET bar).
    /// </summary>
    public partial class FrmBarBestand : Form
    {
        public FrmBarBestand()
        {
            InitializeComponent();
            dgvBar.AutoGenerateColumns = false;
        }

        private void FrmBarBestand_Shown(object sender, EventArgs e)
        {
            string ans = new WelretixRest().get("bar");
            List<bar> liste = JsonTools.DeserializeList<bar>(ans);
            if (liste == null)
            {
                lblBestand.Text = "Der Barbestand konnte nicht geladen werden.";
                return;
            }
            dgvBar.DataSource = new BindingList<bar>(liste);
            decimal bestand = liste.Count > 0 ? liste[liste.Count - 1].bestand : 0;
            lblBestand.Text = "Barbestand: " + bestand.ToString("N2");
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
