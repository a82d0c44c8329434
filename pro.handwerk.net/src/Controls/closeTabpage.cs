/*
 * A small transparent close button. It shows the normal close image and switches to the
 * highlighted one while the mouse is over the control or its picture box, then restores the normal
 * image when the mouse leaves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pro.handwerk.net.Controls
{
    public partial class closeTabpage : UserControl
    {
        public closeTabpage()
        {
            InitializeComponent();
            // The transparent-background style must be enabled before BackColor is set to
            // Transparent, or WinForms rejects the colour.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }

        private void closeTabpage_MouseEnter(object sender, EventArgs e)
        {
            this.schoPictureBox1.Image = Grafik.closetab;
        }

        private void closeTabpage_MouseLeave(object sender, EventArgs e)
        {
            this.schoPictureBox1.Image = Grafik.closetab_normal;
        }

        private void schoPictureBox1_MouseLeave(object sender, EventArgs e)
        {
            this.schoPictureBox1.Image = Grafik.closetab_normal;
        }

        private void schoPictureBox1_MouseEnter(object sender, EventArgs e)
        {
            this.schoPictureBox1.Image = Grafik.closetab;
        }

    }
}
