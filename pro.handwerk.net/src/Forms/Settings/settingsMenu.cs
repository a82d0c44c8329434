using System;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Settings
{
    /// <summary>
    /// The host of the settings pages: the list on the left switches the page on the right. Before
    /// a page is left (another entry or closing the window) its checkForChanges decides: false
    /// keeps the user on it.
    /// </summary>
    public partial class settingsMenu : SchoUserControl, ISchoUserControl
    {
        private readonly string[] titel = { "PROGRAMMEINSTELLUNGEN", "EMAIL_DATEN", "DATEV_DATEN", "FIRMENLOGO", "SYSTEMZUSCHLAEGE" };
        private readonly Func<UserControl>[] seiten = { () => new settingsControl(), () => new EMailDataControl(), () => new datevDataControl(), () => new logoDataControl(), () => new pelnelixDataControl() };
        private UserControl aktuelleSeite;
        private int aktuellerIndex = -1;

        public settingsMenu()
        {
            InitializeComponent();
            foreach (string t in titel)
            {
                lstSeiten.Items.Add(Language.getString(t));
            }
        }

        private void settingsMenu_Load(object sender, EventArgs e)
        {
            lstSeiten.SelectedIndex = 0;
            OnShown(new EventArgs());
        }

        private void lstSeiten_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstSeiten.SelectedIndex == aktuellerIndex || lstSeiten.SelectedIndex < 0) return;
            if (aktuelleSeite != null && !((IEventMenuControl)aktuelleSeite).checkForChanges())
            {
                lstSeiten.SelectedIndex = aktuellerIndex;
                return;
            }
            zeigeSeite(lstSeiten.SelectedIndex);
        }

        private void zeigeSeite(int index)
        {
            if (aktuelleSeite != null)
            {
                pnlSeite.Controls.Remove(aktuelleSeite);
                aktuelleSeite.Dispose();
            }
            aktuellerIndex = index;
            aktuelleSeite = seiten[index]();
            aktuelleSeite.Location = new System.Drawing.Point(0, 0);
            pnlSeite.Controls.Add(aktuelleSeite);
        }

        #region ISchoUserControl
        public string controlType()
        {
            return "einstellungen";
        }

        public string datenZuControl()
        {
            return "";
        }

        public bool restoreWindowOnStartup()
        {
            return false;
        }

        public programmTeile ProgrammTeil()
        {
            return programmTeile.Einstellungen;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        public string getHeaderText()
        {
            return Language.getString("EINSTELLUNGEN");
        }

        public string getHeaderWindowText()
        {
            return Language.getString("EINSTELLUNGEN");
        }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            if (!e.Cancel && aktuelleSeite != null && !((IEventMenuControl)aktuelleSeite).checkForChanges())
            {
                e.Cancel = true;
            }
        }
        #endregion
    }
}
