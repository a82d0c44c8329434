using System;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Belege
{
    /// <summary>
    /// Lets the user choose where a template comes from: "pelnelix" (a template file) or "own"
    /// (the saved templates). The choice goes to the callback after the dialog has closed.
    /// </summary>
    public partial class frmTemplateAuswahl : Form
    {
        private readonly Action<string> auswahlGetroffen;
        private string auswahl;

        public frmTemplateAuswahl(Action<string> _auswahlGetroffen)
        {
            InitializeComponent();
            auswahlGetroffen = _auswahlGetroffen;
        }

        private void frmTemplateAuswahl_Load(object sender, EventArgs e)
        {
            this.Text = Language.getString("TEMPLATE_LADEN");
        }

        private void btnDatei_Click(object sender, EventArgs e)
        {
            auswahl = "pelnelix";
            Close();
        }

        private void btnEigene_Click(object sender, EventArgs e)
        {
            auswahl = "own";
            Close();
        }

        private void frmTemplateAuswahl_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (auswahl != null && auswahlGetroffen != null)
                auswahlGetroffen(auswahl);
        }
    }
}
