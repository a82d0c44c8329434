/*
 * Shows a small progress dialog that packs the documents it was given into an archive and then
 * uploads that archive, both on BackgroundWorker threads. The Load handler builds one shared
 * maxPrintMessages object, and both workers run through it. When packing finishes and returns a
 * path, that completion handler starts the upload worker. A successful upload then sends the order
 * summary, saves the documents to the database and sets the public uebertragen flag. The running
 * flag is true from the start of packing until either stage ends, and while it is true the form
 * refuses to close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using elneDex.Klassen;
using FileUploader;

namespace elneDex.Forms
{
    public class formUploadMaxprint : Form
    {
        private System.ComponentModel.IContainer components = null;

        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The progress bar and btnReady sit in almost the same place: the button starts hidden,
        /// and setSuccess swaps the two.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.transparentLabel1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnReady = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(12, 109);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(339, 26);
            this.progressBar1.TabIndex = 0;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.Location = new System.Drawing.Point(12, 92);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.Size = new System.Drawing.Size(339, 16);
            this.transparentLabel1.TabIndex = 2;
            this.transparentLabel1.Text = "label1";
            this.transparentLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::elneDex.Properties.Resources.postbox;
            this.pictureBox1.Location = new System.Drawing.Point(9, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(347, 79);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // btnReady
            // 
            this.btnReady.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReady.Location = new System.Drawing.Point(12, 112);
            this.btnReady.Name = "btnReady";
            this.btnReady.Size = new System.Drawing.Size(339, 23);
            this.btnReady.TabIndex = 3;
            this.btnReady.Text = "Briefe wurden verschickt - Fenster schliessen";
            this.btnReady.UseVisualStyleBackColor = true;
            this.btnReady.Visible = false;
            this.btnReady.Click += new System.EventHandler(this.btnReady_Click);
            // 
            // formUploadMaxprint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ClientSize = new System.Drawing.Size(365, 149);
            this.Controls.Add(this.btnReady);
            this.Controls.Add(this.transparentLabel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.progressBar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formUploadMaxprint";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Post wird verschickt";
            this.Load += new System.EventHandler(this.formUploadMaxprint_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formUploadMaxprint_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label transparentLabel1;
        private System.Windows.Forms.Button btnReady;

        /// <summary>
        /// Document list from the caller; rechnungSchreiben totals it and saveToDb stores it after
        /// a successful upload.
        /// </summary>
        List<maxPrintInfoDoc> docs;

        private System.ComponentModel.BackgroundWorker bwZip;
        private System.ComponentModel.BackgroundWorker bwUpload;

        /// <summary>
        /// Archive path returned by makeZip; the upload worker reads it, and the failure branch
        /// uses it to delete the archive and its .txt partner.
        /// </summary>
        private string zipFile;

        private string pfadBelvavik;

        private string upPath;

        /// <summary>
        /// Created in the Load handler and shared by the zip worker, the upload worker and
        /// rechnungSchreiben.
        /// </summary>
        private maxPrintMessages msg;

        /// <summary>
        /// True only while packing or uploading is in progress; formUploadMaxprint_FormClosing
        /// checks it to block closing.
        /// </summary>
        private bool running;

        private string kundennummer;
        private string kennung_auftrag;
        private string bsmname;

        private string kontoinhaber;
        private string iban;
        private string bic;

        /// <summary>
        /// Set to true only by setSuccess, so the caller can read it after the dialog closes to see
        /// whether the letters went out.
        /// </summary>
        public bool uebertragen;

        public formUploadMaxprint(List<maxPrintInfoDoc> liste, string belvavikPfad, string _kundennummer,
             string _kennung_auftrag, string _bsmname,
             string _kontoinhaber, string _iban, string _bic, string _uploadPath)
        {
            // Upload path is kept so the Load handler can pass it to the maxPrintMessages overload
            // that takes one.
            upPath = _uploadPath;
            InitializeComponent();
            docs = liste;
            pfadBelvavik = belvavikPfad;
            kennung_auftrag = _kennung_auftrag;
            kundennummer = _kundennummer;

            bsmname = _bsmname;
            kontoinhaber = _kontoinhaber;
            iban = _iban;
            bic = _bic;
        }


        public formUploadMaxprint(List<maxPrintInfoDoc> liste, string belvavikPfad, string _kundennummer, 
            string _kennung_auftrag, string _bsmname,
            string _kontoinhaber, string _iban, string _bic)
        {
            // Leaves upPath null, which makes the Load handler use the maxPrintMessages
            // constructor without an upload path.
            InitializeComponent();
            docs = liste;
            pfadBelvavik = belvavikPfad;
            kennung_auftrag = _kennung_auftrag;
            kundennummer = _kundennummer;

            bsmname = _bsmname;
            kontoinhaber = _kontoinhaber;
            iban = _iban;
            bic = _bic;
        }

        private void formUploadMaxprint_Load(object sender, EventArgs e)
        {
            // A null list does nothing at all: the label keeps its designer text and running stays
            // false, so the form can be closed freely.
            if (docs != null)
            {
                if (docs.Count < 1)
                {
                    transparentLabel1.Text = "Keine Dokumente zum Versand übergeben.";
                    return;
                }
                // Set before the worker starts so that closing is already blocked while packing
                // runs.
                running = true;
                transparentLabel1.Text = docs.Count.ToString() + " Dokumente werden vorbereitet.";
                if (upPath == null)
                {
                    msg = new maxPrintMessages(pfadBelvavik, docs, kundennummer, kennung_auftrag, bsmname);
                }
                else
                {
                    msg = new maxPrintMessages(pfadBelvavik, docs, kundennummer, kennung_auftrag,  bsmname, upPath);
                }
                bwZip = new System.ComponentModel.BackgroundWorker();
                bwZip.WorkerSupportsCancellation = true;
                bwZip.WorkerReportsProgress = true;
                bwZip.DoWork += new DoWorkEventHandler(bwZip_DoWork);
                bwZip.ProgressChanged += new ProgressChangedEventHandler(bwZip_ProgressChanged);
                bwZip.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwZip_RunWorkerCompleted);
                bwZip.RunWorkerAsync();
            }
        }

        private void bwZip_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; the worker is passed in so makeZip can report progress on
            // it, and the returned string becomes e.Result for the completion handler.
            e.Result = msg.makeZip(bwZip);
            
        }

        private void bwZip_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reading e.Result when e.Error is set would throw, so a worker exception becomes an
            // empty string and goes down the packing-error branch.
            string back = e.Error == null ? (string)e.Result : "";
            
            // A non-empty result other than the sentinel "abgebrochen" (matched in any case) is
            // taken as the archive path, for example "C:\x\auftrag.zip".
            if (back.Length > 0 && back.ToLower() != "abgebrochen")
            {
                zipFile = back;
                transparentLabel1.Text = "Dateien wurden gepackt.";
                startUpload();
            }
            else
            {
                if (back.ToLower() == "abgebrochen")
                {
                    transparentLabel1.Text = "Packen wurde abgebrochen.";
                    System.Console.WriteLine("Packen status?");
                }
                else
                {
                    transparentLabel1.Text = "Achung! Fehler beim Packen der Dateien.";
                }
                running = false;
                setUnsuccess();
            }
        }

        /// <summary>
        /// Resets the bar to 0 after the packing stage, then runs the upload the same way as
        /// packing, but with writeLieferschein returning a bool.
        /// </summary>
        private void startUpload()
        {
            setValue(0);
            transparentLabel1.Text = "Starte Upload";
            bwUpload = new System.ComponentModel.BackgroundWorker();
            bwUpload.WorkerSupportsCancellation = true;
            bwUpload.WorkerReportsProgress = true;
            bwUpload.DoWork += new DoWorkEventHandler(bwUpload_DoWork);
            bwUpload.ProgressChanged += new ProgressChangedEventHandler(bwUpload_ProgressChanged);
            bwUpload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwUpload_RunWorkerCompleted);
            bwUpload.RunWorkerAsync();
        }

        private void bwUpload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The && stops (bool)e.Result from being read when the worker threw, because Result
            // would throw then.
            if (e.Error == null && (bool)e.Result)
            {
                try
                {
                    // The order summary is sent before the database save; an exception in either
                    // lands in the catch, and the success image is not shown.
                    rechnungSchreiben();
                    maxPrintVerwaltung v = new maxPrintVerwaltung();
                    v.saveToDb(docs, pfadBelvavik);
                    transparentLabel1.Text = "Dateien wurden erfolgreich verschickt.";
                    setSuccess();
                }
                catch (Exception ex)
                {
                    //for the case of problems with a stmt for saving data to db!!
                    try
                    {
                        StringBuilder sb = new StringBuilder();
                        string dbFile = System.IO.Path.Combine(pfadBelvavik, "dexEasy.db");
                        // The log goes to a fixed path, and StreamWriter overwrites any earlier
                        // content each time.
                        string loginfo = @"c:\belvavik\easyDebug.txt";
                        sb.AppendLine("Pfad=" + pfadBelvavik);
                        sb.AppendLine("LinesToWrite=" + docs.Count.ToString());
                        sb.AppendLine("Versuche speichern in=Data Source=" + dbFile);
                        using (StreamWriter outputFile = new StreamWriter(loginfo))
                        {
                            outputFile.Write(sb.ToString());
                        }
                    }
                    catch (Exception)
                    {
                    }

                    MessageBox.Show(ex.ToString());
                    if (ex.InnerException != null)
                    {
                        MessageBox.Show(ex.InnerException.ToString());
                    }
                }
            }
            else
            {
                if (File.Exists(zipFile))
                {
                    File.Delete(zipFile);
                }
                // Replace changes every ".zip" in the path, so "C:\x\auftrag.zip" becomes
                // "C:\x\auftrag.txt".
                if (File.Exists(zipFile.Replace(".zip", ".txt")))
                {
                    File.Delete(zipFile.Replace(".zip", ".txt"));
                }
                // The same family and size with bold style, to stress the failure message.
                Font f = new Font(transparentLabel1.Font.FontFamily, transparentLabel1.Font.Size, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                transparentLabel1.Text = "Briefe wurden nicht verschickt. Bitte versuchen Sie es später.";
                transparentLabel1.Font = f;
                setUnsuccess();
            }
            // Reached after success, after a caught exception and after failure, so the form can
            // be closed in each case.
            running = false;
        }

        private void rechnungSchreiben()
        {
            // Price, page and sheet counts are summed over all documents into one maxPrintEasy
            // record; with two documents of 3 and 2 pages, pages becomes 5.
            double preis = 0.00;
            int pages = 0;
            int blaetter = 0;
            foreach (maxPrintInfoDoc m in docs)
            {
                preis = preis + m.Preis;
                pages = pages + m.Seiten;
                blaetter = blaetter + m.Blaetter;
            }
            maxPrintEasy e = new maxPrintEasy(kundennummer, kennung_auftrag, pages, blaetter, preis, bsmname, kontoinhaber, iban, bic);
            msg.sendAuftragInfo(e);
        }

        private void setUnsuccess()
        {
            pictureBox1.Image = elneDex.Properties.Resources.unsuccess;
        }

        private void setSuccess()
        {
            pictureBox1.Image = elneDex.Properties.Resources.success;
            btnReady.Visible = true;
            progressBar1.Visible = false;
            uebertragen = true;
        }

        private void bwUpload_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            setValue(e.ProgressPercentage);
            transparentLabel1.Text = "Dateien werden verschickt (" + e.ProgressPercentage + "%).";
        }

        private void bwUpload_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = msg.writeLieferschein(zipFile, bwUpload);
        }

        private void bwZip_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            setValue(e.ProgressPercentage);
            transparentLabel1.Text = "Dateien werden gepackt (" + e.ProgressPercentage + "%).";
        }

        private void setValue(int proz)
        {
            // Values above 100 are capped; for example 130 becomes 100.
            if (proz > 100)
            {
                proz = 100;
            }
            progressBar1.Value = proz;
            // Pumps pending window messages so the bar and label repaint at once.
            Application.DoEvents();
        }

        private void formUploadMaxprint_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While a transfer runs, closing is cancelled whatever the dialog returns; only a
            // result other than OK also asks both workers to cancel.
            if (running == true)
            {
                DialogResult result = DialogResult.None;
                askCloseForm frmAsk = new askCloseForm();
                frmAsk.setText("Die Übertragung läuft noch, möchten Sie wirklich abbrechen?");
                result = frmAsk.ShowDialog();
                if (result == DialogResult.OK)
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = true;
                    if (bwUpload != null)
                    {
                        // CancelAsync only sets CancellationPending; the worker stops only if the
                        // code it runs checks that flag.
                        bwUpload.CancelAsync();
                    }
                    if (bwZip != null)
                    {
                        bwZip.CancelAsync();
                    }
                }
            }
        }

        private void btnReady_Click(object sender, EventArgs e)
        {
            // Only reachable after setSuccess, when running is already false, so the close goes
            // through.
            this.Close();
        }

    }
}
