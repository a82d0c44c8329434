using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Klassen.Settings;

namespace pro.handwerk.net
{
    /// <summary>
    /// The main window: the main menu (panelMainMenu) opens the program's screens through
    /// formHelper.openForm, the window list (pnlWindows) shows the open windows, the status line
    /// shows messages (setStatus). The windows of the last session are restored at the start and
    /// saved at the end, layouts are saved, loaded and deleted through formManager, and a timer
    /// passes the changes of other workstations (change log) on to the open screens.
    /// </summary>
    public partial class mainForm : SchoForms
    {
        private Timer netzwerkTimer;
        private Timer statusTimer;

        public mainForm()
        {
            InitializeComponent();
            menuBelegeTop.DropDownItems.Add("STANDARDBELEGTEXTE", null, (s, e) => formHelper.openForm("", this, null, new Forms.Belege.StandardBelegTexte()));
            // Projekte: Übersicht; PRITALIX: Import aus GartaTiaESS und Jahreswechsel der Rechnungsverwaltung
            menuProjekteTop.DropDownItems.Add("UEBERSICHT", null, (s, e) => formHelper.openForm("", this, null, new Forms.Uebersicht.Uebersicht()));
            if (programSettings.firmenVersion == "PRITALIX") menuProjekteTop.DropDownItems.Add("IMPORT_PRITALIX", null, (s, e) => new Forms.Import.frmPritalix().ShowDialog(this));
            if (programSettings.firmenVersion == "PRITALIX") menuProjekteTop.DropDownItems.Add("JAHRESWECHSEL", null, (s, e) => Pritalix_Helper.Jahreswechsel());
            // Catalogues and imports: forms that nothing else opens.
            menuArtikelTop.DropDownItems.Add("PRODUKT_ASSISTENT", null, (s, e) => new frmWizard().ShowDialog(this));
            menuArtikelTop.DropDownItems.Add("KATALOGE_HERUNTERLADEN", null, (s, e) => Klassen.Helper.KatalogHelper.katalogeHerunterladen(this));
            menuArtikelTop.DropDownItems.Add("IGH_IMPORT", null, (s, e) => new frmIGHimport().ShowDialog(this));
            menuArtikelTop.DropDownItems.Add("ARTIKELIMPORT", null, (s, e) => new frmArtikelimport().ShowDialog(this));
            menuStammdaten.DropDownItems.Add("CTO_IMPORT", null, (s, e) => new Forms.Import.CTO.frmCTOImport().ShowDialog(this));
            menuStammdaten.DropDownItems.Add("HOMER_IMPORT", null, (s, e) => new Forms.Import.Homer.frmHomerImport().ShowDialog(this));
            menuBuchhaltungTop.DropDownItems.Add(menuEintrag("LISTEN_UND_EXPORT", () => new Forms.Buchhaltung.frmExportwahl()));
            menuBuchhaltungTop.DropDownItems.Add(menuEintrag("MAHNUNGEN", () => new Forms.Buchhaltung.frmMultiMahnung()));
            menuBuchhaltungTop.DropDownItems.Add(menuEintrag("LASTSCHRIFTEN_AUSBUCHEN", () => new Forms.Buchhaltung.frmLSAusbuchen(Forms.Buchhaltung.frmLSAusbuchen.offeneLastschriften())));
            menuBuchhaltungTop.DropDownItems.Add(menuEintrag("DEBITORENNR_FESTLEGEN", () => new Forms.Buchhaltung.frmSetDebitorenNr()));
            menuExtras.DropDownItems.Insert(1, menuEintrag("EINSTELLUNGEN", () => new Forms.Settings.settingsMenu()));
            menuExtras.DropDownItems.Insert(2, menuEintrag("EMAILVORLAGEN", () => new Forms.Tools.MailVorlagen()));
            menuExtras.DropDownItems.Insert(3, menuEintrag("LIZENZ_AKTIVIEREN", () => new Forms.RegistrierungForms.FormRegistrierung()));
            this.Text = programSettings.programmname + " " + programSettings.Version + (programSettings.demo ? " - DEMO" : "") + " - " + programSettings.Instance.BenutzerName;
            menuBelegeTop.DropDownItems.Add("BELEGLISTE_DRUCKEN", null, (s, e) => new Forms.Tools.frmDateSelect(true, new System.Collections.Generic.List<long>()).ShowDialog(this));
            menuBelegeTop.DropDownItems.Add("SEPA_ANSCHREIBEN", null, (s, e) => frmPrinthelper.oeffnenFuerKunde(this));
            menuExtras.DropDownItems.Insert(1, new ToolStripMenuItem("POSTSERVICE", null, (s, e) => { if (programSettings.Instance.postservice != null) programSettings.Instance.postservice.ShowMainForm(); else MessageBox.Show(Language.getString("POSTSERVICE_NICHT_INITIALISIERT")); }));
            foreach (ToolStripItem item in menuMain.Items)
            {
                uebersetzen(item);
            }
            pnlWindows.Visible = Konfiguration.Instance.FensterManager;
            statusTimer = new Timer() { Interval = 5000 };
            statusTimer.Tick += (s, e) => { statusTimer.Stop(); setStatus(""); };
        }

        /// <summary>
        /// A menu entry for a screen or dialog that formHelper.getControlByName does not know: a
        /// Form is shown as a dialog, a screen through formHelper.openForm.
        /// </summary>
        private ToolStripMenuItem menuEintrag(string textKey, Func<Control> neu)
        {
            return new ToolStripMenuItem(textKey, null, (s, e) =>
            {
                Control c = neu();
                if (c is Form) ((Form)c).ShowDialog(this);
                else formHelper.openForm("", this, null, c);
            });
        }

        private static void uebersetzen(ToolStripItem item)
        {
            if (!string.IsNullOrEmpty(item.Text)) item.Text = Language.getString(item.Text);
            if (item is ToolStripMenuItem)
            {
                foreach (ToolStripItem sub in ((ToolStripMenuItem)item).DropDownItems) uebersetzen(sub);
            }
        }

        /// <summary>
        /// Shows the text of langKey in the status line, in the given colours (Color.Empty: the normal
        /// ones); with zuruecksetzen it is cleared again after five seconds.
        /// </summary>
        public void setStatus(string langKey, Color back = default(Color), Color fore = default(Color), bool zuruecksetzen = true)
        {
            lblStatus.Text = string.IsNullOrEmpty(langKey) ? "" : Language.getString(langKey);
            statusStrip.BackColor = back == Color.Empty ? programSettings.Instance.backColor : back;
            lblStatus.ForeColor = fore == Color.Empty ? programSettings.Instance.foreColor : fore;
            statusTimer.Stop();
            if (zuruecksetzen && lblStatus.Text.Length > 0) statusTimer.Start();
        }

        /// <summary>
        /// Called by formManager.loadLastForms when the windows of the last session or a layout are
        /// open: the menu is usable again and the windows are placed below it.
        /// </summary>
        public void LastWindowsLoaded()
        {
            menuMain.Enabled = true;
            formManager.Instance.arrangeWindows();
        }

        private void mainForm_Shown(object sender, EventArgs e)
        {
            menuMain.Enabled = false;
            formManager.Instance.loadLastSession();
            formManager.Instance.loadLastForms();
            layoutsFuellen();

            // Changes of other workstations: from the newest change-log entry on, every
            // NetworkSyncTime seconds.
            DataTable dt = SchoDatabaseObjekt.loadQuery("SELECT MAX(Id) AS maxid FROM `" + SchoDatabaseObjekt.construct<dblog>(true).databaseName + "`");
            if (dt.Rows.Count > 0 && !(dt.Rows[0]["maxid"] is DBNull)) SchoDatabaseObjekt._lastReadUpdatesId = Convert.ToInt64(dt.Rows[0]["maxid"]);
            netzwerkTimer = new Timer() { Interval = Math.Max(1, Konfiguration.Instance.NetworkSyncTime) * 1000 };
            netzwerkTimer.Tick += netzwerkTimer_Tick;
            netzwerkTimer.Start();
        }

        private void netzwerkTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                MonitorActions.instance.doLocalChangesFromNetwork(MonitorActions.instance.checkForNetworkChanges());
            }
            catch (Exception ex)
            {
                debugHelper.debugHelp.debug("Änderungen anderer Arbeitsplätze nicht lesbar: " + ex.Message);
            }
        }

        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (netzwerkTimer != null) netzwerkTimer.Stop();
            formManager.Instance.saveWindows();
            formManager.Instance.saveSessionWindows();
        }

        /// <summary>
        /// The menu entries carry the name formHelper.getControlByName knows in their Tag.
        /// </summary>
        private void menuScreen_Click(object sender, EventArgs e)
        {
            formHelper.openForm((string)((ToolStripItem)sender).Tag, this);
        }

        private void menuNummernkreise_Click(object sender, EventArgs e)
        {
            formHelper.openForm("", this, null, new Forms.Tools.NummernKreise());
        }

        private void menuBeenden_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Layouts
        private void layoutsFuellen()
        {
            menuLayoutLaden.DropDownItems.Clear();
            menuLayoutLoeschen.DropDownItems.Clear();
            foreach (string datei in formManager.Instance.getSavedLayouts())
            {
                string name = System.IO.Path.GetFileNameWithoutExtension(datei);
                menuLayoutLaden.DropDownItems.Add(name, null, (s, e) => formManager.Instance.loadLayout(((ToolStripItem)s).Text));
                menuLayoutLoeschen.DropDownItems.Add(name, null, (s, e) =>
                {
                    formManager.Instance.deleteLayout(((ToolStripItem)s).Text);
                    layoutsFuellen();
                });
            }
            menuLayoutLaden.Enabled = menuLayoutLoeschen.Enabled = menuLayoutLaden.DropDownItems.Count > 0;
        }

        private void menuLayoutSpeichern_Click(object sender, EventArgs e)
        {
            using (layoutSave dlg = new layoutSave())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    formManager.Instance.saveWindows(dlg.filename);
                    layoutsFuellen();
                }
            }
        }
        #endregion
    }
}
