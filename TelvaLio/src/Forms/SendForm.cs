using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TelvaLio.Classes;
using TelvaLio.Classes.Helper;

namespace TelvaLio.Forms
{
    /// <summary>
    /// Sends the confirmed jobs: Auftrag.Ricoh_UploadAuftraege runs on a BackgroundWorker (merge,
    /// zip, SFTP upload, reports) and reports its steps here. Closing while it runs cancels it.
    /// </summary>
    public partial class SendForm : Form
    {
        private readonly List<Auftrag> _auftraege;

        /// <summary>
        /// True once a send ran, so the caller reloads the jobs with their new state.
        /// </summary>
        public bool Reload { get; private set; }

        public SendForm(List<Auftrag> auftraege)
        {
            InitializeComponent();
            _auftraege = auftraege;
            Text = Strings.GeneralGarsaliaPostservice;
            StatusLabel.Text = Strings.SendFormStatusText;
            CloseButton.Text = Strings.GeneralCancel;
        }

        private void SendForm_Shown(object sender, EventArgs e)
        {
            if (!Tools.IsConnectedToInternet())
            {
                StatusLabel.Text = Strings.DexWebUploadErrorConnection;
                CloseButton.Text = Strings.GeneralClose;
                return;
            }
            SendBackgroundWorker.RunWorkerAsync();
        }

        private void SendBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = Auftrag.Ricoh_UploadAuftraege(_auftraege, (BackgroundWorker)sender);
        }

        private void SendBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            SendProgressBar.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
            if (e.UserState is string status) { StatusLabel.Text = status; }
        }

        private void SendBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Reload = true;
            bool success = e.Error == null && !e.Cancelled && (bool)e.Result;
            if (e.Error != null) { Log.LogMessage("SendForm: Error: " + Tools.GetLogExceptionText(e.Error)); }

            StatusLabel.Text = success ? Strings.DexWebUploadOK : Strings.SendFormErrorText;
            CloseButton.Text = success ? Strings.SendFormButtonSuccess : Strings.SendFormButtonNoSuccess;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SendForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While sending, closing only asks the worker to stop; the form closes when it is done.
            if (SendBackgroundWorker.IsBusy)
            {
                SendBackgroundWorker.CancelAsync();
                e.Cancel = true;
            }
        }
    }
}
