using System;
using System.Windows.Forms;
using TelvaLio.Classes;

namespace TelvaLio.Forms
{
    /// <summary>
    /// About window: logo, the program's and the server's Postservice version.
    /// </summary>
    public partial class AboutPostservice : Form
    {
        public AboutPostservice()
        {
            InitializeComponent();
            Text = Strings.GeneralGarsaliaPostservice;
            LogoPictureBox.Image = PostserviceResource.logopostservice;
            VersionLabel.Text = string.Format(Strings.GeneralPostserviceVersionText, Settings.Version);
            if (!string.IsNullOrEmpty(Settings.ServerVersion))
            {
                VersionLabel.Text += Strings.GeneralLinebreak + "Server: " + Settings.ServerVersion;
            }
            CloseButton.Text = Strings.GeneralClose;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
