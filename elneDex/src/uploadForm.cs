/*
 * Uploads every file found directly in the folder named by verzeichnis. Start lists those files,
 * clears the shared cancel flag and hands them to a fileUploader along with this form. The
 * uploader calls back UpdateMyProgBar and setUpload, and both move the call onto the UI thread.
 * While settingsStatic.aktiv is set, the cancel button and closing the window only set canceld.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;

namespace elneDex
{
    /// <summary>
    /// Uploads the files of a folder to the portal (communicate's com.php, action uploadFiles) through
    /// fileUploader, which reports back here from its own thread.
    /// </summary>
    public class uploadForm : Form
    {
        private static uploadForm instance;
        public string verzeichnis = "";
        private ProgressBar progressBar1;
        private Label label1;
        private Button btnStart;
        private Button btnAbbrechen;

        /// <summary>
        /// Reuses the cached form, building a new one when none exists or the last one was disposed
        /// after closing.
        /// </summary>
        public static uploadForm getInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new uploadForm();
            }
            return instance;
        }

        private uploadForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new ProgressBar();
            this.label1 = new Label();
            this.btnStart = new Button();
            this.btnAbbrechen = new Button();
            this.SuspendLayout();
            this.progressBar1.Location = new System.Drawing.Point(12, 12);
            this.progressBar1.Size = new System.Drawing.Size(420, 23);
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Size = new System.Drawing.Size(420, 30);
            this.btnStart.Location = new System.Drawing.Point(12, 78);
            this.btnStart.Size = new System.Drawing.Size(205, 23);
            this.btnStart.Text = "Hochladen";
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.btnAbbrechen.Location = new System.Drawing.Point(227, 78);
            this.btnAbbrechen.Size = new System.Drawing.Size(205, 23);
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            this.ClientSize = new System.Drawing.Size(444, 113);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "uploadForm";
            this.Text = "Dateien zum Portal hochladen";
            this.FormClosing += new FormClosingEventHandler(this.uploadForm_FormClosing);
            this.ResumeLayout(false);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(verzeichnis))
            {
                MessageBox.Show("Verzeichnis nicht vorhanden");
                return;
            }
            // GetFiles returns only top-level files; subfolders are not uploaded.
            List<string> dateien = new List<string>(Directory.GetFiles(verzeichnis));
            // Cleared so that a cancel left over from an earlier run does not stop this one.
            settingsStatic.canceld = false;
            fileUploader up = new fileUploader(settingsStatic.uriAdmin.ToString() + "/com.php", dateien, new NameValueCollection(), this);
            up.StartUpload();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            if (settingsStatic.aktiv) settingsStatic.canceld = true;
            else Close();
        }

        private void uploadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While uploading, a close request turns into a cancel. The form can close once
            // setUpload(true) clears aktiv.
            if (settingsStatic.aktiv)
            {
                settingsStatic.canceld = true;
                e.Cancel = true;
            }
        }

        public void UpdateMyProgBar(int percent, string text)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int, string>(UpdateMyProgBar), percent, text);
                return;
            }
            // ProgressBar.Value throws outside its default 0 to 100 range, so the value is clamped
            // first; 130 shows as 100.
            progressBar1.Value = Math.Max(0, Math.Min(100, percent));
            label1.Text = text;
        }

        /// <summary>done false: the upload starts ("starte"); done true: it ended with state (status, "canceld", "fehler").</summary>
        public void setUpload(bool done, string state)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<bool, string>(setUpload), done, state);
                return;
            }
            settingsStatic.aktiv = !done;
            btnStart.Enabled = done;
            if (state == "canceld") label1.Text = "Abgebrochen";
            // aktiv is already false at this point, so the FormClosing handler lets this close
            // through.
            if (done && settingsStatic.closeAfter) Close();
        }
    }
}
