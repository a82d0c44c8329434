/*
 * Form that imports CTO data on a BackgroundWorker and shows its progress. On load the user picks
 * the address and article files through two file dialogs. The import button starts the worker,
 * which hands the address file and the worker itself to CTOImport. Progress reports drive the bar
 * and the status label, completion re-enables the button and shows any error, and closing is
 * refused while an import is running.
 */
using ICSharpCode.SharpZipLib.Zip;
using pro.handwerk.net.Klassen.Settings;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Import.CTO
{
    public partial class frmCTOImport : Form
    {
        /// <summary>
        /// Released in frmCTOImport_FormClosing once no import is running.
        /// </summary>
        private CTOImport _importer = new CTOImport();
        /// <summary>
        /// True from btnImport_Click until bw_RunWorkerCompleted; checked to block closing.
        /// </summary>
        private bool bIsRunning;

        string fileAdressen = "";
        string fileArtikel = "";
        public frmCTOImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dialogs open one after the other; cancelling either leaves its path as the empty
        /// string.
        /// </summary>
        private void frmCTOImport_Load(object sender, EventArgs e)
        {
            fileAdressen = getFile("Adressen");
            fileArtikel = getFile("Artikel");
        }

        public string getCTOPath()
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Bitte Datenpfad wählen:";
            if (fbd.ShowDialog() == DialogResult.OK) return fbd.SelectedPath;
            return "";
        }

        public string getFile(string bezeichnung)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = bezeichnung;
            if (ofd.ShowDialog() == DialogResult.OK) return ofd.FileName;
            return "";
        }

        /// <summary>
        /// Runs off the UI thread, so the importer must report through bw rather than touch
        /// controls; an exception ends up in e.Error of RunWorkerCompleted.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            _importer.startImport(bw, fileAdressen);
        }
        /// <summary>
        /// A negative percentage means indeterminate work and switches the bar to marquee. Any
        /// other value returns it to continuous and must lie within the bar's 0–100 range.
        /// UserState must not be null, since both branches call ToString on it.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage < 0)
            {
                pbStatus.Style = ProgressBarStyle.Marquee;

                lblStatus.Text = e.UserState.ToString();
            }
            else
            {
                if (pbStatus.Style == ProgressBarStyle.Marquee)
                {
                    pbStatus.Style = ProgressBarStyle.Continuous;
                }
                pbStatus.Value = e.ProgressPercentage;

                lblStatus.Text = e.UserState.ToString();
            }
        }

        /// <summary>
        /// Runs on the UI thread after success or exception; the cancel button is relabelled to
        /// close.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bIsRunning = false;
            btnImport.Enabled = true;
            btnCancel.Text = Language.getString("SCHLIESSEN");
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Prevents a second start while the worker is still busy.
            if (bw.IsBusy) return;
            bIsRunning = true;
            btnImport.Enabled = false;
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Closing during an import is cancelled, including a close from btnCancel. Otherwise the
        /// importer is dropped and a full collection with pending finalizers is forced.
        /// </summary>
        private void frmCTOImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bIsRunning)
            {
                MessageBox.Show("", Language.getString("ABBRUCH_IMPORT_NICHT"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }
            else
            {
                _importer = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
        }
        /// <summary>
        /// Does not stop the worker; while an import runs, FormClosing refuses the close.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            return;
        }
    }
}
