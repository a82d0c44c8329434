/*
 * Imports an incoming invoice from an XML file, from a PDF whose XML is extracted first, or from a
 * file dropped onto the import button. Every route stores the parsed descriptor in importDoc and
 * calls _Import. _Import starts a fresh BackgroundWorker whose DoWork builds verlauf from the
 * descriptor via XHelper, while ProgressChanged drives the bar and label on the UI thread. When
 * the worker completes, verlauf and the invoice copy are handed to the callbacks passed to the
 * constructor, and the form closes itself. isRunning is true from the start of the run until
 * completion, and while it is true FormClosing refuses to close.
 */
using s2industries.ZUGFeRD;
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using pro.handwerk.net.database;
using System.Xml;

namespace pro.handwerk.net
{
    public partial class frmEingangsrechnung : Form
    {
        #region class-variables
        /// <summary>
        /// Result of the import, replaced on the worker thread and read by the completed handler.
        /// It starts as an empty dictionary, so the Count check there works even if DoWork failed
        /// before assigning it.
        /// </summary>
        public Dictionary<string, List<Leistung>> verlauf = new Dictionary<string, List<Leistung>>();
        Action<string> auswahlGetroffen;
        /// <summary>
        /// Set by the descriptor constructor, the file dialog or a drop; _Import starts the worker
        /// only when it is non-null.
        /// </summary>
        private InvoiceDescriptor importDoc = null;
        Beleg b;
        Lieferant lieferant = null;
        /// <summary>
        /// Set just before RunWorkerAsync and cleared first thing in the completed handler;
        /// FormClosing checks it.
        /// </summary>
        bool isRunning = false;
        /// <summary>
        /// Passed to XHelper.createVerlaufFromXRechnung; stays 0 with the constructors that take no
        /// project.
        /// </summary>
        long projektId = 0;

        public bool manuell = false;
        private Action<Dictionary<string, List<Leistung>>, string> addVerlaufFromXML;
        private Action<string, string, byte[]> addRechnungskopie;
        private XmlDocument x;
        #endregion class-variables

        #region constructors
        public frmEingangsrechnung()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Waits for the user to pick or drop a file; the results go to the two callbacks.
        /// </summary>
        public frmEingangsrechnung(long _projektId, Action<Dictionary<string, List<Leistung>>, string> _addFormXML, Action<string, string, byte[]> _addRechnungskopie)
        {
            this.InitializeComponent();
            this.projektId = _projektId;
            this.addVerlaufFromXML = _addFormXML;
            this.addRechnungskopie = _addRechnungskopie;

        }
        /// <summary>
        /// Starts the import inside the constructor, so the worker runs as soon as the form exists;
        /// the completed handler closes the form again.
        /// </summary>
        public frmEingangsrechnung(long _projektId, Action<Dictionary<string, List<Leistung>>, string> _addFormXML, InvoiceDescriptor _importDoc, Action<string, string, byte[]> _addRechnungskopie)
        {
            this.InitializeComponent();
            this.projektId = _projektId;
            this.importDoc = _importDoc;
            this.addVerlaufFromXML = _addFormXML;
            this.addRechnungskopie = _addRechnungskopie;
            this._Import();
        }
        /// <summary>
        /// No callbacks are stored here, so a finished import passes verlauf nowhere.
        /// </summary>
        public frmEingangsrechnung(Lieferant _l, long _projektId)
        {
            this.InitializeComponent();
            lieferant = _l;
            this.projektId = _projektId;
        }

        #region kalkulation
        public frmEingangsrechnung(Action<string> auswahlGetroffen)
        {
            this.InitializeComponent();
            this.auswahlGetroffen = auswahlGetroffen;
        }
        #endregion kalkulation
        #endregion constructors

        #region methods

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Cancelling the dialog does nothing; only .xml and .pdf are offered.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "XML-Dateien(*.xml)|*.xml|PDF-Dateien(*.pdf)|*.pdf";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string fileName = ofd.FileName;
                // A ZUGFeRD PDF carries the invoice XML as an attachment; it is read from a copy in the temp folder.
                if (fileName.ToUpper().EndsWith(".PDF"))
                {
                    string xml = ZugFerdHelper.readXMLfromPferd(fileName, ".XML");
                    // An empty result ends the import silently, without starting the worker.
                    if (xml.Length == 0) return;
                    // For example "R17.pdf" becomes "R17.xml" in the temp folder; an existing file
                    // of that name is overwritten.
                    fileName = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(fileName) + ".xml");
                    File.WriteAllText(fileName, xml);
                }
                // If this returns null, the worker is not started and the form stays open.
                this.importDoc = XHelper.getFromXML(fileName);
                if (this.importDoc != null)
                {
                    this._Import();
                }
            }
        }

        /// <summary>
        /// A new worker replaces the previous one on every call. Because the instance is new, the
        /// removals find nothing to remove, and each handler ends up attached exactly once.
        /// </summary>
        private void _Import()
        {
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork -= new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.worker.ProgressChanged -= new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.worker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            if (this.importDoc != null)
            {
                this.isRunning = true;
                // The argument string picks the branch in worker_DoWork; any other string would
                // make the run a no-op.
                this.worker.RunWorkerAsync("Descriptor");
            }

        }

        /// <summary>
        /// Encodes the string with the given encoding (UTF-8 by default) and loads the document
        /// from those bytes through a memory stream.
        /// </summary>
        public void LoadXML(XmlDocument xmlDocument, string xmlString, Encoding encoding = null)
        {
            if (encoding == null) encoding = Encoding.UTF8;
            using (var stream = new MemoryStream(encoding.GetBytes(xmlString)))
            {
                stream.Flush();
                stream.Position = 0;
                xmlDocument.Load(stream);
            }
        }

        #region import async
        /// <summary>
        /// Runs on a thread-pool thread; an exception thrown here reaches worker_RunWorkerCompleted
        /// as e.Error.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            string mode = e.Argument.ToString();
            switch (mode)
            {
                case "Descriptor":
                    this.createVerlaufFromXRechnung();
                    break;
                default: // nix
                    break;
            }
        }
        #endregion import async

        private void createVerlaufFromXRechnung()
        {
            if (this.importDoc != null)
            {
               // -1 has no percentage meaning; worker_ProgressChanged takes any negative value as
               // a switch to marquee mode.
               this.worker.ReportProgress(-1, "Erstelle Eingangsrechung");
               this.verlauf = XHelper.createVerlaufFromXRechnung(this.importDoc, this.projektId);
               // 100 switches the bar back to continuous and fills it.
               this.worker.ReportProgress(100, "Fertig");
            }
        }

        
        /// <summary>
        /// Runs on the UI thread after DoWork. isRunning is cleared before anything else; otherwise
        /// the Close at the end would be cancelled by FormClosing.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.isRunning = false;

            if (e.Error != null)
            {
                // After an error the message is shown, but the method still continues with
                // whatever verlauf holds, then closes.
                MessageBox.Show(e.Error.Message, "",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error
                );
            }

            // Only a dictionary with at least one key is forwarded.
            if(this.verlauf.Keys.Count > 0 && this.verlauf.Values.Count > 0)
            {

                // Falls back to an empty string when the invoice carries no number.
                string invoiceNo = "";
                if (!String.IsNullOrEmpty(this.importDoc.InvoiceNo))
                {
                    invoiceNo = this.importDoc.InvoiceNo;
                }

                if (this.addVerlaufFromXML != null)
                {
                    this.addVerlaufFromXML(this.verlauf, invoiceNo);
                }

                if (this.importDoc != null)
                {
                    // Only the first additional referenced document is passed on as the invoice
                    // copy, together with its file name and bytes.
                    if(this.importDoc.AdditionalReferencedDocuments.Count > 0)
                    {
                        try
                        {
                            // The invoice date goes through text and back and is then formatted as
                            // a short date in the current culture. Any exception from this or from
                            // the callback is discarded, and closing proceeds.
                            this.addRechnungskopie(
                                this.importDoc.AdditionalReferencedDocuments[0].Filename,
                                DateTime.Parse(this.importDoc.InvoiceDate.ToString()).ToShortDateString(),
                                this.importDoc.AdditionalReferencedDocuments[0].AttachmentBinaryObject
                            );
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            // Detaching the handlers leaves this worker instance with no references back to the
            // form.
            worker.DoWork -= new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            worker.ProgressChanged -= new System.ComponentModel.ProgressChangedEventHandler(this.worker_ProgressChanged);
            worker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            Close();
        }
        private void openBelegEditAndCloseForm()
        {
            Close();
        }
        /// <summary>
        /// ProgressBar.Value only accepts values from Minimum to Maximum (0 to 100 by default), so
        /// negative reports only set marquee mode and the text. For example, (-1, "Erstelle
        /// Eingangsrechung") shows marquee, and (100, "Fertig") switches to Continuous with Value
        /// 100.
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage < 0)
            {
                this.pbStatus.Style = ProgressBarStyle.Marquee;
                this.lblStatus.Text = "" + e.UserState.ToString();
                return;
            }
            else
            {
                if (this.pbStatus.Style == ProgressBarStyle.Marquee)
                {
                    this.pbStatus.Style = ProgressBarStyle.Continuous;
                }
            }
            this.pbStatus.Value = e.ProgressPercentage;
            this.lblStatus.Text = "" + e.UserState.ToString();
        }

        /// <summary>
        /// Accepts file paths and virtual-file drags as copies; for any other data the effect is
        /// left as it was.
        /// </summary>
        private void btnImport_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
            {
                e.Effect = DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent("FileGroupDescriptor"))
            {
                e.Effect = DragDropEffects.Copy; //the cursor the user see while dragging
            }
        }

        /// <summary>
        /// Unlike the button, a dropped path goes straight to XHelper.getFromXML with no PDF
        /// extraction, and only the first dropped file is used.
        /// </summary>
        private void btnImport_DragDrop(object sender, DragEventArgs e)
        {
            try
            {

                if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
                {
                    string[] documents = null;
                    documents = (string[])e.Data.GetData(DataFormats.FileDrop);
                    if (documents.Length > 0)
                    {
                        if (string.IsNullOrEmpty(documents[0]) == false)
                        {
                            string fileName = documents[0];
                            if (File.Exists(fileName))
                            {
                                this.importDoc = XHelper.getFromXML(fileName);
                                // _Import runs even if getFromXML returned null; in that case it
                                // only rebuilds the worker without starting it.
                                this._Import();
                            }
                        }
                    }
                }
                else if (e.Data.GetDataPresent("FileGroupDescriptor"))
                {
                    // The file name is read one byte per character from a fixed offset of the
                    // first 512 descriptor bytes, up to the first zero byte.
                    Stream theStream = (Stream)e.Data.GetData("FileGroupDescriptor");
                    byte[] fileGroupDescriptor = new byte[512];
                    theStream.Read(fileGroupDescriptor, 0, 512);
                    StringBuilder fileName = new StringBuilder("");
                    for (int i = 76; fileGroupDescriptor[i] != 0; i++)
                        fileName.Append(Convert.ToChar(fileGroupDescriptor[i]));
                    theStream.Close();
                    // The file name is appended by plain concatenation, so strTempPath must end
                    // with its own separator for the file to land inside that folder.
                    string path = "" + Path.Combine(programSettings.Instance.strAppPath, programSettings.Instance.strTempPath) + Path.GetFileName(fileName.ToString());

                    byte[] fileBytes = null;
                    // set the destination path and create a FileStream for writing 
                    // the file as it is received

                    using (MemoryStream ms = (MemoryStream)e.Data.GetData("FileContents", true))
                    {
                        // The whole dragged content is copied into one array and then written out,
                        // replacing any existing file at that path.
                        fileBytes = new Byte[ms.Length];
                        ms.Position = 0;
                        ms.Read(fileBytes, 0, (Int32)ms.Length);
                    }
                    using (FileStream fs = new FileStream(path, FileMode.Create))
                    {
                        fs.Write(fileBytes, 0, fileBytes.Length);
                    }

                    // The import starts only if the written file is found; otherwise a note goes
                    // to the console.
                    FileInfo file = new FileInfo(path);
                    if (file.Exists)
                    {
                        string filePath = file.FullName;
                        this.importDoc = XHelper.getFromXML(filePath);
                        this._Import();
                    }
                    else
                    {
                        Console.WriteLine("Hoppala, da hat was nicht geklappt");
                    }


                }
            }
            catch (Exception ex)
            {
                // Any failure while handling a drop is only written to the console; the form shows
                // nothing and stays open.
                Console.WriteLine(ex.Message);
            }
        }



        private void frmEingangsrechnung_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A running import cannot be stopped, so closing is cancelled with a notice.
            if (this.isRunning)
            {
                MessageBox.Show("Importvorgang gestartet, Abbruch nicht möglich.", "",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information
                );
                e.Cancel = true;
            }
            else
            {
                // The second collection reclaims objects whose finalizers ran during
                // WaitForPendingFinalizers.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
        }


        #endregion methods

    }
}
