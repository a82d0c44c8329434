using System;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms
{
    /// <summary>
    /// Asks for the customer factor of a new document; the caller reads Faktor when the dialog
    /// closes.
    /// </summary>
    public partial class frmEditKundenfaktor : Form
    {
        public decimal Faktor;

        public frmEditKundenfaktor(decimal faktor)
        {
            InitializeComponent();
            Faktor = faktor;
            numFaktor.Value = Math.Max(numFaktor.Minimum, Math.Min(numFaktor.Maximum, faktor));
        }

        private void frmEditKundenfaktor_Load(object sender, EventArgs e)
        {
            this.Text = Language.getString("FAKTOR");
            numFaktor.Select();
        }

        private void frmEditKundenfaktor_FormClosing(object sender, FormClosingEventArgs e)
        {
            Faktor = numFaktor.Value;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
