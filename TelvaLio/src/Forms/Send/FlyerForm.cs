/*
 * Lets the user pick flyers to add to a list of orders (Auftrag) and records the choice in those
 * orders' documents. On load it makes sure the flyer folder exists and fetches the flyer list from
 * the web service on a background worker. When the fetch completes, it deletes stale cached PNG
 * and PDF files, downloads any that are missing, points a matching document at each flyer's local
 * PDF, and places one FlyerChoice control with a thumbnail per flyer on the panel. When the form
 * closes, the selected choices are read back from that panel and appended as new documents to
 * every order that already has documents. The form's DialogResult then says whether anything was
 * added.
 */
namespace TelvaLio.Forms.Send
{
    using TelvaLio.Classes;
    using TelvaLio.Classes.Web;
    using TelvaLio.UserControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Windows.Forms;

    public class FlyerForm : Form
    {
        /// <summary>
        /// The caller's orders, kept by reference, so every change made here to their documents
        /// (renamed paths, renumbered positions, appended flyers) is visible to the caller.
        /// </summary>
        private BindingList<Auftrag> _list;
        private IContainer components;
        private Panel MenuePanel;
        private sizedButton CloseSizedButton;
        private Panel PictureBoxPanel;
        private PictureBox pictureBox1;
        private PictureBox pictureBox3;
        private Label HeaderLabel;
        private BackgroundWorker backgroundWorker;
        private Panel panel1;
        private PictureBox pictureBox2;
        private Label label1;
        private Label InfoTextLabel;
        private Panel panel2;
        private PictureBox pictureBox4;
        private Panel panel4;
        private Panel panel3;

        /// <summary>
        /// Recomputed on every read by scanning the panel, so it reflects the current selection and
        /// yields an empty list rather than null when nothing is selected.
        /// </summary>
        public List<Flyer> SelectedFlyer
        {
            get
            {
                return this.getSelectedFlyer();
            }
        }

        /// <summary>
        /// Matches the 160×226 thumbnails made in FillImageList, so images are stored without
        /// rescaling.
        /// </summary>
        private ImageList _imageList = new ImageList() { ImageSize = new Size(160, 226) };

        public FlyerForm(BindingList<Auftrag> list)
        {
            InitializeComponent();
            this._list = list;
            // Removing each handler before adding it keeps every handler attached exactly once.
            base.Load -= new EventHandler(FlyerForm_Load);
            base.Load += new EventHandler(FlyerForm_Load);
            base.FormClosing -= new FormClosingEventHandler(FlyerForm_FormClosing);
            base.FormClosing += new FormClosingEventHandler(FlyerForm_FormClosing);
            this.backgroundWorker.DoWork -= new DoWorkEventHandler(BackgroundWorker_DoWork);
            this.backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(this.Backgroundworker_RunWorkerCompleted);
            this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Backgroundworker_RunWorkerCompleted);
        }

        /// <summary>
        /// Init runs before the worker starts because the downloads that follow the fetch write
        /// into the flyer folder that Init creates.
        /// </summary>
        private void FlyerForm_Load(object sender, EventArgs e)
        {
            this.Init();
            // RunWorkerAsync throws if the worker is still running, so a second start is skipped.
            if (!this.backgroundWorker.IsBusy)
            {
                this.backgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on every close, whether from the button or any other path, so the selection is
        /// always applied exactly when the dialog goes away.
        /// </summary>
        private void FlyerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Abort stays the result when nothing is selected or no order gains a new flyer.
            DialogResult dialogResult = DialogResult.Abort;
            List<Flyer> selectedFlyer = this.SelectedFlyer;
            if (selectedFlyer == null || selectedFlyer.Count <= 0)
            {
                base.DialogResult = dialogResult;
                return;
            }
            // An OK from any order with documents is kept, so the final result is OK when any
            // order gained a flyer.
            foreach (Auftrag auftrag in this._list)
            {
                // Orders without documents are skipped here and would also be rejected inside
                // AddSelectedFlyerToAuftrag.
                if (auftrag.Dokumente != null && auftrag.Dokumente.Count > 0)
                {
                    dialogResult = this.AddSelectedFlyerToAuftrag(auftrag.ID, auftrag.Dokumente, selectedFlyer) == DialogResult.OK ? DialogResult.OK : dialogResult;
                }
            }
            if (dialogResult != DialogResult.Abort)
            {
                this._list.ToList<Auftrag>();
            }
            base.DialogResult = dialogResult;
        }

        private void CloseSizedButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs off the UI thread, so it touches no controls; the service's return value travels to
        /// the completed handler as e.Result, and an exception thrown here arrives there as
        /// e.Error.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            EltavanWebService dexWebService = new EltavanWebService();
            e.Result = dexWebService.GetFlyer();
        }

        /// <summary>
        /// An error, a cancellation or a null result leaves the panel empty without the failure
        /// label. Only a real flyer list reaches the cleanup and view code.
        /// </summary>
        private void Backgroundworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            using (MessageForm messageForm = new MessageForm())
            {
                try
                {
                    bool flag = true;
                    if (e.Error != null)
                    {
                        messageForm.ShowError("Fehler beim Abholen der Flyer", e.Error);
                        flag = false;
                    }
                    if (e.Cancelled)
                    {
                        flag = false;
                    }
                    if (e.Result == null)
                    {
                        flag = false;
                    }
                    if (flag)
                    {
                        // A result that is not a List<Flyer> is ignored without a message.
                        if (e.Result as List<Flyer> is List<Flyer> list)
                        {
                            // Cleanup runs before the view is filled, so deleted stale or
                            // zero-length files are downloaded again below.
                            this.CleanUpFlyerPath(list);
                            this.AddFlyerToView(list);
                        }

                    }
                }
                catch (Exception ex)
                {
                    messageForm.ShowError("Fehler beim Abholen der Flyer", ex);
                }
            }
        }

        /// <summary>
        /// Creating the folder here also lets CleanUpFlyerPath call Directory.GetFiles on it
        /// without the folder being missing.
        /// </summary>
        private void Init()
        {
            this.Text = Strings.FlyerFormTitle;
            _ = string.Empty;
            if (!Directory.Exists(Settings.DexPostFlyerPath))
            {
                Directory.CreateDirectory(Settings.DexPostFlyerPath);
            }
        }

        /// <summary>
        /// Clearing the panel first means a repeated call replaces the choices instead of stacking
        /// new ones beside the old.
        /// </summary>
        private void AddFlyerToView(List<Flyer> list)
        {
            this.PictureBoxPanel.Controls.Clear();
            int num = 0;
            var ok = false;
            // The first flyer whose PDF cannot be provided stops the loop. Choices already added
            // stay on the panel, and the failure label is added after them.
            foreach (Flyer flyer in list)
            {
                ok = this.FillFlyerList(flyer);
                if (!ok)
                {
                    break;
                }
                this.FillImageList(flyer);
                FlyerChoice flyerChoice = new FlyerChoice(num, flyer);
                // Horizontal offset for the next choice: with a width of 160 the positions are 0,
                // 185, 370.
                num += flyerChoice.Size.Width + 25;
                // The group name is the key under which FillImageList stored the thumbnail; a
                // flyer whose PNG failed has no entry, and its choice is shown without an image.
                string gruppe = flyer.gruppe;
                if (this._imageList.Images.ContainsKey(gruppe))
                {
                    flyerChoice.SetImage(this._imageList.Images[gruppe]);
                }
                this.PictureBoxPanel.Controls.Add(flyerChoice);
            }
            // An empty list also leaves ok false and shows the failure text.
            if (!ok)
            {
                this.setInfoText("");
                Label item = new Label
                {
                    Dock = DockStyle.Fill,
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("Arial", 9.75f, FontStyle.Bold),
                    ForeColor = Color.Gray,
                    Text = "FLYER KONNTEN NICHT ABGERUFEN WERDEN." + Strings.GeneralLinebreak + "ES WERDEN KEINE ZUSÄTZLICHEN FLYER IHRER SENDUNG HINZUGEFÜGT."
                };
                this.PictureBoxPanel.Controls.Add(item);
                return;
            }
            // On success the info panel names how many orders will receive the selection, or hides
            // itself when the order list is empty.
            string message = string.Empty;
            if (this._list != null && this._list.Count > 0)
            {
                string format = "Ihre Flyerauswahl wird bei {0} hinzugefügt.";
                // Singular wording for one order, otherwise the count, e.g. "3 Aufträgen".
                string text = this._list.Count == 1 ? "einem Auftrag" : (this._list.Count.ToString() + " Aufträgen");
                message = string.Format(format, text);
            }
            this.setInfoText(message);
        }

        /// <summary>
        /// Returns false for a null flyer, a path outside the flyer folder or a failed download. An
        /// existing local PDF is reused without downloading.
        /// </summary>
        private bool FillFlyerList(Flyer flyer)
        {
            if (flyer == null)
            {
                return false;
            }
            // A rooted or ".."-containing local name can leave the flyer folder after
            // Path.Combine, which is why the containment check comes before any download.
            string text = Path.Combine(Settings.DexPostFlyerPath, flyer.LocalFilenamePDF);
            if (!IsInsideFlyerPath(text))
            {
                return false;
            }
            if (!File.Exists(text))
            {
                try
                {
                    using (WebClient webClient = new WebClient())
                    {
                        // Writes straight to the target path; any failure, including an
                        // unreachable remote file, makes the whole method return false and stops
                        // AddFlyerToView.
                        webClient.DownloadFile(flyer.RemoteFilenamePDF, text);
                    }
                }
                catch
                {
                    return false;
                }
            }
            bool flag = false;
            // The search runs over the documents of all orders flattened together, so a match in
            // the first order ends it for the others too.
            using (IEnumerator<Dokument> enumerator = this._list.SelectMany((Auftrag x) => x.Dokumente).GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Dokument item = enumerator.Current;
                    // Only the first document across all orders whose name contains the group
                    // followed by "_" is pointed at the local PDF.
                    if (!item.Dateiname.Contains(flyer.gruppe + "_"))
                    {
                        continue;
                    }
                    // The new name is the full local path, which contains LocalFilenamePDF, so
                    // AddSelectedFlyerToAuftrag later treats this flyer as already present in that
                    // order and does not append it again.
                    item.Dateiname = text;
                    flag = true;
                    break;
                }
            }
            if (flag)
            {
                // Saves every document of every order, not only the one that changed.
                this._list.SelectMany((Auftrag x) => x.Dokumente).ToList<Dokument>().ForEach((Dokument x) => x.Save());
            }
            // True means the PDF exists locally, even when no document matched the group.
            return true;
        }

        /// <summary>
        /// Thumbnail failures are silent: a download error or a null flyer just means no image is
        /// stored, and the flyer is still listed.
        /// </summary>
        private void FillImageList(Flyer flyer)
        {
            if (flyer == null)
            {
                return;
            }
            Image image = null;
            string text = Path.Combine(Settings.DexPostFlyerPath, flyer.LocalFilenamePNG);
            if (!IsInsideFlyerPath(text))
            {
                return;
            }
            if (!File.Exists(text))
            {
                try
                {
                    using (WebClient webClient = new WebClient())
                    {
                        webClient.DownloadFile(flyer.RemoteFilenamePNG, text);
                    }
                }
                catch
                {
                    return;
                }
            }
            if (File.Exists(text))
            {
                // The full-size image is disposed right after the thumbnail is made, which frees
                // the file again; the thumbnail is a separate image that outlives it.
                using (Image fullImage = Image.FromFile(text))
                {
                    image = fullImage.GetThumbnailImage(160, 226, null, IntPtr.Zero);
                }
            }
            if (image != null)
            {
                // Stored under the group name so AddFlyerToView can look it up by the same key.
                this._imageList.Images.Add(flyer.gruppe, image);
            }
        }

        /// <summary>
        /// Example: with the folder setting "Flyer" resolving to ".../Flyer/", "Flyer/a.pdf" is
        /// inside, while "Flyer/../a.pdf" resolves one level up and is rejected. The prefix test
        /// ignores case.
        /// </summary>
        private static bool IsInsideFlyerPath(string path)
        {
            try
            {
                // An empty setting falls back to the current directory.
                string basePath = Path.GetFullPath(string.IsNullOrEmpty(Settings.DexPostFlyerPath) ? "." : Settings.DexPostFlyerPath);
                // The trailing separator stops a sibling such as "Flyer2" from matching a base of
                // "Flyer".
                if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    basePath += Path.DirectorySeparatorChar;
                }
                return Path.GetFullPath(path).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                // Any path that cannot be resolved is treated as outside.
                return false;
            }
        }

        /// <summary>
        /// The pattern takes the group name anywhere in the file name, e.g. group "A" gives
        /// "*A*.PDF". One try surrounds the loop, so the first failed deletion stops the remaining
        /// ones without a message.
        /// </summary>
        private void DeleteFilesFromFlyerPath(string groupname, string extension = ".PDF")
        {
            try
            {
                string[] files = Directory.GetFiles(Settings.DexPostFlyerPath, $"*{groupname}*{extension}");
                for (int i = 0; i < files.Length; i++)
                {
                    new FileInfo(files[i]).Delete();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs with the freshly fetched list, so anything no longer offered by the service is
        /// removed from the cache before downloads begin.
        /// </summary>
        private void CleanUpFlyerPath(List<Flyer> list)
        {
            // An empty list returns before any deletion, so a failed or empty fetch leaves the
            // cache untouched.
            if (list == null || list.Count <= 0)
            {
                return;
            }
            // Subfolders are searched too, and the extension test ignores case.
            foreach (string item in from x in Directory.GetFiles(Settings.DexPostFlyerPath, "*", SearchOption.AllDirectories)
                                    where x.ToLower().EndsWith(".png") || x.ToLower().EndsWith(".pdf")
                                    select x)
            {
                // Each file has its own try, so a locked or undeletable file is skipped and the
                // rest are still checked.
                try
                {
                    FileInfo file = new FileInfo(item);
                    // Deletes files whose name appears in no flyer's local PNG or PDF name,
                    // compared case-insensitively, and any zero-length file.
                    if (!list.Any((Flyer x) => x.LocalFilenamePNG.ToLower().Contains(file.Name.ToLower()) || x.LocalFilenamePDF.ToLower().Contains(file.Name.ToLower())) || file.Length <= 0)
                    {
                        file.Delete();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Controls are read in panel order, which is the order the flyers arrived from the
        /// service, and that order decides the positions of the appended documents.
        /// </summary>
        private List<Flyer> getSelectedFlyer()
        {
            List<Flyer> list = new List<Flyer>();
            foreach (Control pictureBox in this.PictureBoxPanel.Controls)
            {
                // Only FlyerChoice controls count, so the failure label is skipped. Order follows
                // the panel's control order.
                if (pictureBox is FlyerChoice)
                {
                    FlyerChoice flyerChoice = pictureBox as FlyerChoice;
                    if (flyerChoice.IsSelected)
                    {
                        list.Add(flyerChoice.FlyerObj);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns OK only when at least one new document was appended to this order. Abort covers
        /// an empty order, an empty selection, or a selection that is already fully present.
        /// </summary>
        private DialogResult AddSelectedFlyerToAuftrag(long idAuftrag, List<Dokument> auftragsdokumente, List<Flyer> selectedFlyer)
        {
            DialogResult dialogResult = DialogResult.Abort;
            if (auftragsdokumente == null || auftragsdokumente.Count <= 0)
            {
                return dialogResult;
            }
            // Renumbers the existing documents 1..n first so appended flyers continue the
            // sequence: three documents get 1, 2, 3 and two new flyers get 4 and 5. This runs even
            // when nothing is selected.
            int _index = 1;
            // The delegate captures _index and advances it, so after renumbering it holds n + 1
            // for an order with n documents, ready for the first appended flyer.
            auftragsdokumente.ForEach(delegate (Dokument d)
            {
                d.Position = _index;
                int _index2 = _index;
                _index = _index2 + 1;
            });
            if (selectedFlyer == null || selectedFlyer.Count <= 0)
            {
                return dialogResult;
            }
            using (List<Flyer>.Enumerator enumerator = selectedFlyer.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    // A separate local per pass lets the lambda below capture the current flyer
                    // rather than the enumerator.
                    Flyer _flyer = enumerator.Current;
                    // A flyer whose local PDF name already appears in a document name is not added
                    // again.
                    if (auftragsdokumente.FirstOrDefault((Dokument x) => x.Dateiname.Contains(_flyer.LocalFilenamePDF)) == null)
                    {
                        // Each new document gets the flyer, the order's ID and the next free
                        // position; _index++ hands out the current value before advancing.
                        auftragsdokumente.Add(new Dokument(_flyer, idAuftrag, _index++));
                        // OK only once at least one flyer has actually been added.
                        dialogResult = DialogResult.OK;
                    }
                }
            }
            return dialogResult;
        }

        private void setInfoText(string message = "")
        {
            // An empty message hides the info panel and its icon instead of showing a blank box.
            if (string.IsNullOrEmpty(message))
            {
                this.panel2.Visible = false;
                this.pictureBox4.Visible = false;
                return;
            }
            this.panel2.Visible = true;
            this.pictureBox4.Visible = true;
            this.InfoTextLabel.Text = message;
        }

        /// <summary>
        /// Releases the designer's component container before the base form cleans up its own
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: PictureBoxPanel is 591 pixels wide with AutoScroll, so flyer choices
        /// placed beyond that width can be reached by scrolling; the bottom button only closes the
        /// form and leaves the work to FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelvaLio.Forms.Send.FlyerForm));
            this.MenuePanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.InfoTextLabel = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.CloseSizedButton = new TelvaLio.UserControls.sizedButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PictureBoxPanel = new System.Windows.Forms.Panel();
            this.HeaderLabel = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.MenuePanel.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // MenuePanel
            // 
            this.MenuePanel.BackColor = System.Drawing.SystemColors.Control;
            this.MenuePanel.Controls.Add(this.panel2);
            this.MenuePanel.Controls.Add(this.panel3);
            this.MenuePanel.Controls.Add(this.panel4);
            this.MenuePanel.Controls.Add(this.pictureBox1);
            this.MenuePanel.Controls.Add(this.PictureBoxPanel);
            this.MenuePanel.Controls.Add(this.HeaderLabel);
            this.MenuePanel.Controls.Add(this.pictureBox3);
            this.MenuePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuePanel.Location = new System.Drawing.Point(1, 1);
            this.MenuePanel.Margin = new System.Windows.Forms.Padding(0);
            this.MenuePanel.Name = "MenuePanel";
            this.MenuePanel.Size = new System.Drawing.Size(599, 413);
            this.MenuePanel.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Controls.Add(this.InfoTextLabel);
            this.panel2.Location = new System.Drawing.Point(3, 76);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(279, 30);
            this.panel2.TabIndex = 16;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox4.Image = IconSet.information_warning_small;
            this.pictureBox4.Location = new System.Drawing.Point(3, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(28, 24);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 16;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Visible = false;
            // 
            // InfoTextLabel
            // 
            this.InfoTextLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.InfoTextLabel.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InfoTextLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.InfoTextLabel.Location = new System.Drawing.Point(45, 3);
            this.InfoTextLabel.Name = "InfoTextLabel";
            this.InfoTextLabel.Size = new System.Drawing.Size(231, 24);
            this.InfoTextLabel.TabIndex = 15;
            this.InfoTextLabel.Text = "INFO";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.CloseSizedButton);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Location = new System.Drawing.Point(3, 370);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(590, 38);
            this.panel3.TabIndex = 21;
            // 
            // CloseSizedButton
            // 
            this.CloseSizedButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CloseSizedButton.Location = new System.Drawing.Point(425, 4);
            this.CloseSizedButton.Name = "CloseSizedButton";
            this.CloseSizedButton.PositionRight = false;
            this.CloseSizedButton.Size = new System.Drawing.Size(160, 30);
            this.CloseSizedButton.sizedImage = null;
            this.CloseSizedButton.sizedMargin = 5;
            this.CloseSizedButton.TabIndex = 8;
            this.CloseSizedButton.Text = "Übernehmen";
            this.CloseSizedButton.UseVisualStyleBackColor = true;
            this.CloseSizedButton.Click += new System.EventHandler(this.CloseSizedButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Location = new System.Drawing.Point(3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(212, 30);
            this.panel1.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label1.Location = new System.Drawing.Point(45, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(164, 24);
            this.label1.TabIndex = 15;
            this.label1.Text = "Doppelklick auf den Flyer\r\nöffnet die Vorschau";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Image = IconSet.information_warning_small;
            this.pictureBox2.Location = new System.Drawing.Point(3, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(25, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(3, 69);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(590, 1);
            this.panel4.TabIndex = 20;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = IconSet.Schritt_2;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(192, 60);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // PictureBoxPanel
            // 
            this.PictureBoxPanel.AutoScroll = true;
            this.PictureBoxPanel.Location = new System.Drawing.Point(3, 110);
            this.PictureBoxPanel.Name = "PictureBoxPanel";
            this.PictureBoxPanel.Size = new System.Drawing.Size(591, 251);
            this.PictureBoxPanel.TabIndex = 7;
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderLabel.ForeColor = System.Drawing.Color.Gray;
            this.HeaderLabel.Location = new System.Drawing.Point(201, 3);
            this.HeaderLabel.Name = "HeaderLabel";
            this.HeaderLabel.Size = new System.Drawing.Size(195, 60);
            this.HeaderLabel.TabIndex = 13;
            this.HeaderLabel.Text = "Schritt 2:\r\nFlyer auswählen";
            this.HeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = IconSet.Schritt_2_gespiegelt;
            this.pictureBox3.Location = new System.Drawing.Point(402, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(192, 60);
            this.pictureBox3.TabIndex = 12;
            this.pictureBox3.TabStop = false;
            // 
            // FlyerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(601, 415);
            this.Controls.Add(this.MenuePanel);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FlyerForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.MenuePanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
