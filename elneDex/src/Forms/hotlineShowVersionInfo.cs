using System.Windows.Forms;

namespace elneDex.Forms
{
    /// <summary>Shows what is new in a program version (the hotline's getVersionInfo).</summary>
    public class hotlineShowVersionInfo : Form
    {
        public hotlineShowVersionInfo(string version, string text)
        {
            TextBox txt = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Text = text };
            this.Controls.Add(txt);
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Name = "hotlineShowVersionInfo";
            this.Text = "Neu in Version " + version;
        }
    }
}
