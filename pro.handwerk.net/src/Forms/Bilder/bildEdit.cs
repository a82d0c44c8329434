/*
 * Edits one picture record inside a tab and either applies the result to a list or original object
 * or rolls it back. The constructor stores the edited Bild, an optional original and the target
 * list. Load binds the description, comment and date fields to that object and renders its image
 * into pnlImage at the panel's pixel size. Window resizes and window-state changes render the
 * image again. loadBild replaces the image bytes from a file, saveBild applies the edits and
 * closes the form, and reset reloads the stored state. The modify-status event drives needSave and
 * the red or green indicator, and formIsClosing uses isModified and isSaved to decide whether to
 * prompt.
 */
using pro.handwerk.net.Klassen;
using database;

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pro.handwerk.net.Klassen.Helper;
using imageHelper;

namespace pro.handwerk.net.Forms.Bilder
{
    /// <summary>
    /// A tab content control: the ISchoUserControl members supply the tab's type key, data key,
    /// header texts and open mode.
    /// </summary>
    public class bildEdit : SchoUserControl, ISchoUserControl
    {

        #region Globale Variablen
        /// <summary>
        /// datenZuControl returns this value as text, as the data key for the tab.
        /// </summary>
        public long bildId;
        /// <summary>
        /// The object being edited. The bindings, image rendering, closing checks and reset all
        /// read or change this same instance.
        /// </summary>
        private Bild bild;
        /// <summary>
        /// reset sets this to null.
        /// </summary>
        public Bild bildBack;
        /// <summary>
        /// When this is null, saveBild adds the edited object to Bildliste. Otherwise the edits are
        /// copied onto this object.
        /// </summary>
        public Bild bildOrg;
        /// <summary>
        /// Full path of the last file chosen in loadBild. It is assigned before the file is opened,
        /// so it keeps the path even when loading fails.
        /// </summary>
        private string file;
        /// <summary>
        /// The last window state seen, compared in bildEdit_SizeChanged so that only real state
        /// changes render the image again.
        /// </summary>
        private FormWindowState oldState;
        /// <summary>
        /// Set only by saveBild, so that the close it starts does not prompt again.
        /// </summary>
        private bool isSaved = false;
        /// <summary>
        /// Receives the edited object in saveBild when there is no original.
        /// </summary>
        private global::database.MonitoringList<Bild> Bildliste;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private PanelDoubleBuffered panelDoubleBuffered1;
        private PanelDoubleBuffered pnlImage;
        private transparentLabel transparentLabel1;
        private SchoTextBox txtBeschreibung;
        private transparentLabel transparentLabel2;
        private PanelDoubleBuffered panelDoubleBuffered3;
        private PanelDoubleBuffered panelDoubleBuffered4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SchoButton btnSave;
        private SchoButton btnCancel;
        private SchoPictureBox schoPictureBox1;
        private System.Windows.Forms.BindingSource bildBindingSource;
        private SchoTextBox schoTextBox2;
        private SchoButton schoButton3;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        #endregion

        /// <summary>
        /// InitializeComponent runs first so that the controls exist. The object is bound to the
        /// fields only later, in Load.
        /// </summary>
        public bildEdit(Bild b, Bild org, global::database.MonitoringList<Bild> liste)
        {
            InitializeComponent();

            this.bild = b;
            this.bildOrg = org;
            this.Bildliste = liste;
        }
        #region ControlEvents

        /// <summary>
        /// Reports true for as long as the edited object is flagged as modified.
        /// </summary>
        public bool canNotClose
        {
            get { return (bild.isModified); }
        }


        #endregion

        #region Interface-Implementierung Tab
        /// <summary>
        /// Fixed key naming this kind of tab content.
        /// </summary>
        public string controlType()
        {
            return "bildedit";
        }

        public string datenZuControl()
        {
            return this.bildId.ToString();
        }

        public bool restoreWindowOnStartup()
        {
            return (false);
        }

        /// <summary>
        /// Assigns this control to the Projekte program area.
        /// </summary>
        public programmTeile ProgrammTeil()
        {
            return programmTeile.Projekte;
        }

        /// <summary>
        /// Multiple allows several of these editors to be open at once.
        /// </summary>
        public formOpenMode multiOpen()
        {
            return formOpenMode.Multiple;
        }

        public string getHeaderText()
        {
            string txt = "";
            if (bild != null)
            {
                txt += bild.Beschreibung;
            }
            // A null picture gives "Bild ".
            return "Bild " + txt;
        }
        /// <summary>
        /// Unlike getHeaderText, the window text does not include the description.
        /// </summary>
        public string getHeaderWindowText()
        {
            return "Bild";
        }

        public void formIsClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // saveBild sets isSaved before it closes the form, so applying changes never prompts
            // here. If another handler has already cancelled the close, no prompt is shown.
            if (bild != null && bild.isModified && !isSaved)
            {
                if (!e.Cancel)
                {
                    // "Dach" with file "a.jpg" gives "Dach (a.jpg)". An empty description with no
                    // file gives "" after Trim.
                    string txt = bild.Beschreibung + " ";
                    if ((bild.Datei != null) && (bild.Datei.Length > 0))
                    {
                        txt += "(" + bild.Datei + ")";
                    }
                    txt = txt.Trim();
                    // The prompt receives the object itself and the text built above, with the
                    // Hand icon and the Aenderungen kind.
                    DialogResult dlg = pro.handwerk.net.Klassen.Helper.closingHelper.askForSave(bild, txt, this, confirmIcon.Hand, confirmArt.Aenderungen);

                    // Abort keeps the tab open, Cancel discards the edits and OK applies them.
                    if (dlg == DialogResult.Abort) e.Cancel = true;
                    if (dlg == DialogResult.Cancel) this.reset();
                    if (dlg == DialogResult.OK) saveBild();
                }
            }
        }
        #endregion


        #region Controlmethoden

        #region EditEvents
        private void bildEdit_Load(object sender, EventArgs e)
        {
            // The date shows as day.month.two-digit year followed by 24-hour time.
            dateTimePicker1.CustomFormat = "dd.MM.yy HH:mm";
            // These are attached on Load because the control has no parent form yet in the
            // constructor.
            this.FindForm().ResizeEnd += myForm_ResizeEnd;
            this.FindForm().ResizeBegin += myForm_ResizeBegin;
            this.SizeChanged += bildEdit_SizeChanged;
            // This records the starting state so the first SizeChanged does not re-render without
            // a state change.
            this.oldState = this.FindForm().WindowState;

            if (bild != null)
            {
                // From here on, every change to the modified flag updates needSave and the
                // indicator image.
                bild.modifyStatusChanged += new global::database.SchoDatabaseObjekt.OnModifyStatusChanged(bild_modifyStatusChanged);
                // The designer binds to the type only. This assignment binds the description,
                // comment and date fields to this object.
                this.bildBindingSource.DataSource = bild;

                // The image is rendered only when an object was passed in. With a null object the
                // fields stay bound to the type only.
                this.showFile();
            }

            try
            {
            }
            finally
            {
                // OnShown is raised at the end of Load, after binding and the first render.
                OnShown(new EventArgs());
            }

            // This puts the caret at the end of the description instead of keeping any selection.
            txtBeschreibung.GotFocus += (a, b) =>
            {
                txtBeschreibung.Select(txtBeschreibung.TextLength, 0);
            };
            // The description field gets focus first, so the GotFocus handler above places the
            // caret at its end.
            this.ActiveControl = txtBeschreibung;
        }
        #endregion

        #region StateSteuerung
        /// <summary>
        /// Maximizing or restoring the window raises no ResizeBegin or ResizeEnd, so the image is
        /// re-rendered here, but only when the window state actually changes.
        /// </summary>
        private void bildEdit_SizeChanged(object sender, EventArgs e)
        {
            // The state is read from the parent form, so a plain size change without a state
            // change does nothing here.
            if (this.oldState != this.FindForm().WindowState)
            {
                this.oldState = this.FindForm().WindowState;
                this.showFile();
            }
        }
        /// <summary>
        /// true means the object now holds unsaved changes: needSave is set and the red indicator
        /// is shown. false clears needSave and shows the green indicator.
        /// </summary>
        private void bild_modifyStatusChanged(object sender, bool status)
        {
            if (status)
            {
                this.needSave = true;
                this.pictureBox1.Image = Grafik.indicator_red;
            }
            else
            {
                this.needSave = false;
                this.pictureBox1.Image = Grafik.indicator_green;
            }
        }
        #endregion


        #region Groesse aendern

        /// <summary>
        /// Anfang des Größenänderns
        /// </summary>
        private void myForm_ResizeBegin(object sender, EventArgs e)
        {
            // The image is dropped while dragging so the stretched picture is not rescaled at
            // every step. ResizeEnd renders it again at the final size.
            this.pnlImage.BackgroundImage = null;

        }

        /// <summary>
        /// Ende des Größenändern
        /// </summary>
        private void myForm_ResizeEnd(object sender, EventArgs e)
        {
            this.showFile();
        }
        #endregion


        #region buttons


        /// <summary>
        /// With a null object the panel keeps whatever background it already has.
        /// </summary>
        private void showFile()
        {
            if (bild != null)
            {
                // With the designer layout this is 297 by 204 pixels until the control is resized.
                Size s = this.pnlImage.Size;
                int whichSizeWidth = s.Width;
                int whichSizeHeight = s.Height;
                // The image is rendered for the panel's current pixel size.
                this.pnlImage.BackgroundImage = bild.DynamicImageObject(whichSizeWidth, whichSizeHeight);
            }
        }

        private void schoButton3_Click(object sender, EventArgs e)
        {
            loadBild();
        }



        /// <summary>
        /// Opens a file dialog. On OK, the chosen image is decoded and three byte copies of it are
        /// stored on the object with its file name, and the panel is rendered again. Cancelling the
        /// dialog changes nothing but focus.
        /// </summary>
        private void loadBild()
        {
            using (OpenFileDialog open = new OpenFileDialog())
            {
                // Five extensions are offered in one filter entry.
                open.Filter = "BILDER | *.jpg;*.png;*.gif;*.tif;*.bmp";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    file = open.FileName;
                    try
                    {
                        using (System.IO.FileStream fsImage = new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            Image img = Image.FromStream(fsImage);
                            
                            // All three byte copies are encoded in the format found for the loaded
                            // image.
                            System.Drawing.Imaging.ImageFormat imgFormat = imageFunctions.GetImageFormat(img);
                            // Image.FromStream needs its stream for as long as the image lives, so
                            // the copies and byte arrays are all made inside this using block. The
                            // Bitmap copy stays valid after the file closes.
                            bild._imgObject = new Bitmap(img);
                            bild.OrgImage = imageFunctions.imageToByteArray(img, imgFormat);
                            // The small copy uses the bounds 600 and 400, and the grid copy uses
                            // 36 and 20.
                            Image imgSmall = imageFunctions.FitWH(img, 600, 400);
                            bild.SmallImage = imageFunctions.imageToByteArray(imgSmall, imgFormat);
                            Image imgGrid = imageFunctions.Match(img, 36, 20, false, false);
                            bild.GridImage = imageFunctions.imageToByteArray(imgGrid, imgFormat);

                            System.IO.FileInfo fi = new System.IO.FileInfo(file);
                            // Only the file name is stored, not its folder.
                            bild.Datei = fi.Name;
                            if (bild != null)
                            {
                                // Both flags are set only after all three byte arrays and the file
                                // name have been stored.
                                bild.isModified = true;
                                bild.imageChanged = true;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure while opening, decoding or converting shows this one
                        // message. Fields assigned before the failure keep their new values.
                        MessageBox.Show("Fehler beim Laden des Bildes");
                    }
                    // The image is rendered again after a success or a failure.
                    this.showFile();
                }

            }
            // Focus returns to the description whether or not a file was chosen.
            this.ActiveControl = txtBeschreibung;
        }



        private void panelDoubleBuffered2_Click(object sender, EventArgs e)
        {
            // Validate commits pending edits in the bound fields before the file dialog opens.
            this.Validate();
            loadBild();
        }

        /// <summary>
        /// Applies the edits and closes the hosting form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.saveBild();
        }

        /// <summary>
        /// Applies the edits to the list or to the original, then closes the form. Closing runs
        /// formIsClosing, which sees isSaved and skips the prompt.
        /// </summary>
        private void saveBild()
        {
            // With no original, the edited object itself goes into the list. Otherwise its
            // filtered properties are copied onto the original.
            if (this.bildOrg == null)
            {
                Bildliste.addItem(bild);
                // The modified flag is cleared here only in the branch that adds the object. In
                // the copy branch it stays as it was.
                bild.isModified = false;
            }
            else
            {
                global::database.SchoDatabaseObjekt.copyFilteredProperties<Bild>(ref bildOrg, bild, false, true);
            }
            // This must be set before Close so formIsClosing does not ask again.
            isSaved = true;
            this.FindForm().Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            reset();
        }

        /// <summary>
        /// Discards the edits. The image flag is cleared, the stored state and large images are
        /// reloaded, the modified flag is cleared, the image is rendered again, and the tab's error
        /// list is emptied.
        /// </summary>
        private void reset()
        {
            this.bildBack = null;

            bild.imageChanged = false;

            // The modified flag is cleared only after the state reset and image reload, so the
            // object ends up unmodified.
            ObjectHelper.resetState(bild);
            // This reloads the large images so that an image picked in loadBild is replaced by the
            // stored one before showFile renders.
            bild.loadBigImages();
            bild.isModified = false;
            this.showFile();

            // The error list is cleared only when a SchoTabControl sits two levels up.
            if (isTabbed)
            {
                if (this.Parent.Parent is SchoTabControl)
                {
                    SchoTabControl tabControl = (SchoTabControl)this.Parent.Parent;
                    tabControl.errorList.Clear();
                    tabControl.Invalidate();
                }
            }

        }
        #endregion


        #endregion

        #region Designer

        /// <summary>
        /// components holds the binding source, so it is disposed together with this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The description box binds Text to Beschreibung, the multiline box
        /// binds Text to Kommentar, and the date picker binds Value to Speicherdatum, all through
        /// bildBindingSource. The three buttons are wired to loadBild, saveBild and reset, clicking
        /// the image panel calls loadBild after validation, and Load is wired to bildEdit_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.bildBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.schoButton3 = new SchoButton();
            this.schoPictureBox1 = new SchoPictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSave = new SchoButton();
            this.panelDoubleBuffered3 = new PanelDoubleBuffered();
            this.panelDoubleBuffered4 = new PanelDoubleBuffered();
            this.schoTextBox2 = new SchoTextBox();
            this.btnCancel = new SchoButton();
            this.transparentLabel2 = new transparentLabel();
            this.txtBeschreibung = new SchoTextBox();
            this.transparentLabel1 = new transparentLabel();
            this.panelDoubleBuffered1 = new PanelDoubleBuffered();
            this.pnlImage = new PanelDoubleBuffered();
            ((System.ComponentModel.ISupportInitialize)(this.bildBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelDoubleBuffered3.SuspendLayout();
            this.panelDoubleBuffered4.SuspendLayout();
            this.panelDoubleBuffered1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bildBindingSource, "Speicherdatum", true));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(121, 272);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(172, 20);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // bildBindingSource
            // 
            this.bildBindingSource.DataSource = typeof(Bild);
            // 
            // schoButton3
            // 
            this.schoButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schoButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton3.Location = new System.Drawing.Point(499, 25);
            this.schoButton3.Name = "schoButton3";
            this.schoButton3.Size = new System.Drawing.Size(147, 23);
            this.schoButton3.TabIndex = 2;
            this.schoButton3.Text = "BILD_HOLEN";
            this.schoButton3.UACAffected = true;
            this.schoButton3.UseVisualStyleBackColor = true;
            this.schoButton3.Click += new System.EventHandler(this.schoButton3_Click);
            // 
            // schoPictureBox1
            // 
            this.schoPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoPictureBox1.Image = Grafik.symbImage;
            this.schoPictureBox1.Location = new System.Drawing.Point(349, 3);
            this.schoPictureBox1.Name = "schoPictureBox1";
            this.schoPictureBox1.Size = new System.Drawing.Size(100, 50);
            this.schoPictureBox1.TabIndex = 31;
            this.schoPictureBox1.TabStop = false;
            this.schoPictureBox1.UACAffected = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Grafik.indicator_neutral;
            this.pictureBox1.Location = new System.Drawing.Point(302, 269);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 30;
            this.pictureBox1.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Location = new System.Drawing.Point(499, 273);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(148, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "UEBERNEHMEN";
            this.btnSave.UACAffected = true;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelDoubleBuffered3
            // 
            this.panelDoubleBuffered3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.panelDoubleBuffered3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelDoubleBuffered3.Controls.Add(this.panelDoubleBuffered4);
            this.panelDoubleBuffered3.Location = new System.Drawing.Point(121, 53);
            this.panelDoubleBuffered3.Name = "panelDoubleBuffered3";
            this.panelDoubleBuffered3.openWindow = null;
            this.panelDoubleBuffered3.OverWriteEnabled = true;
            this.panelDoubleBuffered3.Padding = new System.Windows.Forms.Padding(1);
            this.panelDoubleBuffered3.Size = new System.Drawing.Size(216, 206);
            this.panelDoubleBuffered3.TabIndex = 1;
            this.panelDoubleBuffered3.UACAffected = false;
            // 
            // panelDoubleBuffered4
            // 
            this.panelDoubleBuffered4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.panelDoubleBuffered4.BackColor = System.Drawing.Color.White;
            this.panelDoubleBuffered4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelDoubleBuffered4.Controls.Add(this.schoTextBox2);
            this.panelDoubleBuffered4.Location = new System.Drawing.Point(1, 1);
            this.panelDoubleBuffered4.Name = "panelDoubleBuffered4";
            this.panelDoubleBuffered4.openWindow = null;
            this.panelDoubleBuffered4.OverWriteEnabled = false;
            this.panelDoubleBuffered4.Padding = new System.Windows.Forms.Padding(1);
            this.panelDoubleBuffered4.Size = new System.Drawing.Size(214, 204);
            this.panelDoubleBuffered4.TabIndex = 0;
            this.panelDoubleBuffered4.UACAffected = false;
            // 
            // schoTextBox2
            // 
            this.schoTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.schoTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.schoTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bildBindingSource, "Kommentar", true));
            this.schoTextBox2.Location = new System.Drawing.Point(8, 9);
            this.schoTextBox2.Multiline = true;
            this.schoTextBox2.Name = "schoTextBox2";
            this.schoTextBox2.Size = new System.Drawing.Size(197, 188);
            this.schoTextBox2.TabIndex = 0;
            this.schoTextBox2.UACAffected = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Location = new System.Drawing.Point(348, 273);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(145, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "ZURUECKSETZEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(18, 53);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(77, 13);
            this.transparentLabel2.TabIndex = 3;
            this.transparentLabel2.Text = "KOMMENTAR";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtBeschreibung
            // 
            this.txtBeschreibung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bildBindingSource, "Beschreibung", true));
            this.txtBeschreibung.Location = new System.Drawing.Point(121, 24);
            this.txtBeschreibung.Name = "txtBeschreibung";
            this.txtBeschreibung.Size = new System.Drawing.Size(216, 20);
            this.txtBeschreibung.TabIndex = 0;
            this.txtBeschreibung.UACAffected = true;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(18, 27);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(92, 13);
            this.transparentLabel1.TabIndex = 1;
            this.transparentLabel1.Text = "BESCHREIBUNG";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // panelDoubleBuffered1
            // 
            this.panelDoubleBuffered1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDoubleBuffered1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelDoubleBuffered1.Controls.Add(this.pnlImage);
            this.panelDoubleBuffered1.Location = new System.Drawing.Point(348, 53);
            this.panelDoubleBuffered1.Name = "panelDoubleBuffered1";
            this.panelDoubleBuffered1.openWindow = null;
            this.panelDoubleBuffered1.OverWriteEnabled = true;
            this.panelDoubleBuffered1.Padding = new System.Windows.Forms.Padding(1);
            this.panelDoubleBuffered1.Size = new System.Drawing.Size(299, 206);
            this.panelDoubleBuffered1.TabIndex = 0;
            this.panelDoubleBuffered1.UACAffected = false;
            // 
            // pnlImage
            // 
            this.pnlImage.BackColor = System.Drawing.Color.White;
            this.pnlImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImage.Location = new System.Drawing.Point(1, 1);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.openWindow = null;
            this.pnlImage.OverWriteEnabled = false;
            this.pnlImage.Padding = new System.Windows.Forms.Padding(1);
            this.pnlImage.Size = new System.Drawing.Size(297, 204);
            this.pnlImage.TabIndex = 0;
            this.pnlImage.UACAffected = false;
            this.pnlImage.Click += new System.EventHandler(this.panelDoubleBuffered2_Click);
            // 
            // bildEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.schoButton3);
            this.Controls.Add(this.schoPictureBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelDoubleBuffered3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.transparentLabel2);
            this.Controls.Add(this.txtBeschreibung);
            this.Controls.Add(this.transparentLabel1);
            this.Controls.Add(this.panelDoubleBuffered1);
            this.MinimumSize = new System.Drawing.Size(660, 310);
            this.Name = "bildEdit";
            this.Size = new System.Drawing.Size(660, 310);
            this.Load += new System.EventHandler(this.bildEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bildBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelDoubleBuffered3.ResumeLayout(false);
            this.panelDoubleBuffered4.ResumeLayout(false);
            this.panelDoubleBuffered1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
