using System;
using System.Windows.Forms;

namespace pro.handwerk.net.Klassen.Helper
{
    /// <summary>
    /// Edits a longer text in its own window. The caller sets ReturnText before ShowDialog and reads
    /// it back after OK.
    /// </summary>
    public partial class frmEditForm : Form
    {
        public frmEditForm(string titel, string hinweisKey)
        {
            InitializeComponent();
            this.Text = titel;
            // The second argument is a language key for the line above the text; empty means none.
            lblHinweis.Text = string.IsNullOrEmpty(hinweisKey) ? "" : Language.getString(hinweisKey);
        }

        public string ReturnText
        {
            get { return txtText.Text; }
            set { txtText.Text = value ?? ""; }
        }
    }
}
