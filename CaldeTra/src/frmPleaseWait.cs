/*
 * Modal wait dialog with a marquee progress bar, shown while the mailer looks up the Exchange
 * server address.
 */
using System;
using System.Windows.Forms;

namespace CaldeTra
{
    public partial class frmPleaseWait : Form
    {
        /// <summary>
        /// Bitte Warten...
        /// </summary>
        public frmPleaseWait()
        {
            InitializeComponent();
        }

        
        private void pleaseWaitMessage_Click(object sender, EventArgs e)
        {

        }
    }
}
