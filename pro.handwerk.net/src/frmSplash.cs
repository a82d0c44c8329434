using System;
using System.Drawing;
using System.Windows.Forms;

namespace pro.handwerk.net
{
    public partial class frmSplash : Form
    {
        System.Windows.Forms.Timer tmr;

        public frmSplash()
        {
            this.InitializeComponent();

            // Get label's location in PictureBox's origin
            Point location = this.PointToScreen(lblSplash.Location);
            location = picSplash.PointToClient(location);

            // Set label as new parent and set it's new origin
            this.lblSplash.Parent = this.picSplash;
            this.lblSplash.Location = location;

            // Let the PictureBox show through the label
            this.lblSplash.BackColor = System.Drawing.Color.Transparent;
        }

        private void frmSplash_Shown(object sender, EventArgs e)
        {
            // The handler is attached after Start, which works because a Windows Forms timer only
            // raises Tick through the message loop, after this method returns.
            tmr = new System.Windows.Forms.Timer();
            // The splash stays visible for 1.5 seconds after it is first shown.
            tmr.Interval = 1500;
            tmr.Start();

            tmr.Tick += new EventHandler(tmr_Tick);
        }

        void tmr_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps a second Tick from running on an already closed form.
            tmr.Stop();
            this.Close();
        }

        private void picSplash_Click(object sender, EventArgs e)
        {

        }
    }
}
