using System;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Belege
{
    /// <summary>
    /// Notice shown before a changed document is saved (MELLAVIO): OK saves, Cancel returns to
    /// the document.
    /// </summary>
    public partial class frmHinweisRabatteMellavio : Form
    {
        public frmHinweisRabatteMellavio()
        {
            InitializeComponent();
        }

        private void frmHinweisRabatteMellavio_Load(object sender, EventArgs e)
        {
            this.Text = Language.getString("HINWEIS");
            lblHinweis.Text = Language.getString(lblHinweis.Text);
        }
    }
}
