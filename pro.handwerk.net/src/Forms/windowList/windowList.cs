using System;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.windowList
{
    /// <summary>
    /// The list of open windows at the left of the main window (formManager.openWindows); a click
    /// brings the window to the front.
    /// </summary>
    public partial class windowList : UserControl
    {
        public windowList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the windows formManager holds now, each under its window title.
        /// </summary>
        public void refresh()
        {
            lstWindows.BeginUpdate();
            lstWindows.Items.Clear();
            foreach (windowInfo nfo in formManager.Instance.openWindows)
            {
                lstWindows.Items.Add(new eintrag(nfo));
            }
            lstWindows.EndUpdate();
        }

        private void lstWindows_Click(object sender, EventArgs e)
        {
            eintrag gewaehlt = lstWindows.SelectedItem as eintrag;
            Form fenster = gewaehlt == null ? null : gewaehlt.nfo.Container as Form;
            if (fenster != null && !fenster.IsDisposed)
            {
                if (fenster.WindowState == FormWindowState.Minimized) fenster.WindowState = FormWindowState.Normal;
                fenster.BringToFront();
                fenster.Activate();
            }
        }

        private class eintrag
        {
            public windowInfo nfo;

            public eintrag(windowInfo nfo)
            {
                this.nfo = nfo;
            }

            public override string ToString()
            {
                Form fenster = nfo.Container as Form;
                return fenster != null && !string.IsNullOrEmpty(fenster.Text) ? fenster.Text : nfo.ControlTyp;
            }
        }
    }
}
