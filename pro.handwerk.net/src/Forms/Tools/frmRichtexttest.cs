/*
 * When the upper box loses focus, its raw text is read as RTF markup and rendered in the lower
 * box.
 */
using System;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Tools
{
    public partial class frmRichtexttest : Form
    {
        public frmRichtexttest()
        {
            InitializeComponent();
        }

        private void rtbIn_Leave(object sender, EventArgs e)
        {
            try
            {
                this.rtbout.Rtf = this.rtbIn.Text;
            }
            catch (ArgumentException)
            {
                // Input the box rejects as RTF is copied over unchanged as plain text.
                this.rtbout.Text = this.rtbIn.Text;
            }
        }
    }
}
