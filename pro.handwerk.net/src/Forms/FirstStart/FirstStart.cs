using System;
using System.IO;
using System.Windows.Forms;
using database;

namespace pro.handwerk.net.Forms.FirstStart
{
    /// <summary>
    /// The first start (no configuration) or a database that cannot be reached: choose where the
    /// data lives. network tells Program the choice: 0 cancelled (the program ends), 1 a database
    /// file, in the user's own folder (networkPath "") or in a shared folder (networkPath), 2 a
    /// MySQL server, which formServerSettings has already tested and stored in the configuration.
    /// </summary>
    public partial class FirstStart : Form
    {
        public int network = 0;
        public string networkPath = "";

        public FirstStart(bool noDatabaseFound, bool change)
        {
            InitializeComponent();
            foreach (Control c in new Control[] { lblTitel, lblText, rbEinzelplatz, rbNetzwerk, rbServer, btnWeiter, btnAbbrechen })
            {
                c.Text = Language.getString(c.Text);
            }
            this.Text = programSettings.programmname;
            if (noDatabaseFound) lblText.Text = Language.getString("FEHLER_DATENBANK") + Environment.NewLine + lblText.Text;
            rbEinzelplatz.Checked = true;
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            txtPfad.Enabled = btnPfad.Enabled = rbNetzwerk.Checked;
        }

        private void btnPfad_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK) txtPfad.Text = dlg.SelectedPath;
            }
        }

        private void btnWeiter_Click(object sender, EventArgs e)
        {
            if (rbServer.Checked)
            {
                using (formServerSettings server = new formServerSettings())
                {
                    server.StartPosition = FormStartPosition.CenterParent;
                    if (server.ShowDialog(this) != DialogResult.OK || !server.connected) return;
                }
                network = 2;
                Close();
                return;
            }
            if (rbNetzwerk.Checked)
            {
                if (!Directory.Exists(txtPfad.Text))
                {
                    MessageBox.Show(Language.getString("FEHLER_PFAD_ANLEGEN_FEHLGESCHLAGEN"));
                    return;
                }
                networkPath = txtPfad.Text;
            }
            else
            {
                networkPath = "";
            }
            if (programSettings.dbase.dbsystem == databaseSystem.FIREBIRD)
            {
                using (FirebirdPath fb = new FirebirdPath())
                {
                    fb.ShowDialog(this);
                    if (string.IsNullOrEmpty(fb.Path)) return;
                }
            }
            using (formDbAnlegen anlegen = new formDbAnlegen())
            {
                anlegen.StartPosition = FormStartPosition.CenterParent;
                if (anlegen.ShowDialog(this) != DialogResult.OK) return;
            }
            network = 1;
            Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            network = 0;
            Close();
        }
    }
}
