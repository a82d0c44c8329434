/*
 * Edits one Dokument through a binding source and shows whether it has unsaved changes. Load binds
 * the working copy and subscribes to its modify-status event, which sets needSave and switches the
 * indicator between red and green. Saving either adds a new document to the parent list or copies
 * the edited values onto the original. Closing with unsaved changes asks whether to save first.
 * The file button reads a file of at most 100 MiB into FileData.
 */
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Dokumente
{
    public partial class DokumenteEdit : SchoUserControl, ISchoUserControl
    {
        /// <summary>
        /// Working copy shown in the controls. orgDokument is where saved values go, and null means
        /// the document is new.
        /// </summary>
        private Dokument dokument;
        private Dokument orgDokument;
        private global::database.MonitoringList<Dokument> parentList;
        public DokumenteEdit(Dokument d, Dokument org, global::database.MonitoringList<Dokument> liste)
        {
            InitializeComponent();
            this.dokument = d;
            parentList = liste;
            orgDokument = org;
        }

        /// <summary>
        /// The data source is set here rather than in the constructor, so bindings and the status
        /// handler attach to the document passed in.
        /// </summary>
        private void DokumenteEdit_Load(object sender, EventArgs e)
        {
            DokumenteBindingSource.DataSource = dokument;
            dokument.modifyStatusChanged += dokument_modifyStatusChanged;
            txtBeschreibung.GotFocus += (a, b) => { txtBeschreibung.Select(txtBeschreibung.TextLength, 0); };
            this.ActiveControl = this.txtBeschreibung;
            OnShown(new EventArgs());
        }

        /// <summary>
        /// True means unsaved changes, with a red indicator; false means a saved or unchanged
        /// state, with a green one.
        /// </summary>
        private void dokument_modifyStatusChanged(object sender, bool status)
        {
            if (status)
            {
                needSave = true;
                pbStatus.Image = Grafik.indicator_red;
            }
            else
            {
                needSave = false;
                pbStatus.Image = Grafik.indicator_green;
            }
        }

        public string controlType() //Muss bei allen verwendeten SchoUserControl geändert werden
        {
            return "DokumenteEdit";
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
            return programmTeile.Projekte;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Multiple;
        }

        public string getHeaderText()
        {
            return "Dokument";
        }

        public string getHeaderWindowText()
        {
            return "Dokument";
        }

        /// <summary>
        /// Asks only if the document is modified and no earlier handler has cancelled. Abort keeps
        /// the window open, OK saves, and any other answer closes without saving.
        /// </summary>
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            if (dokument != null && dokument.isModified)
            if (!e.Cancel)
            {
                string info = dokument.Beschreibung + " ";
                    if (dokument.Datei != null && dokument.Datei.Length > 0)
                    {
                        info = info + "(" + dokument.Datei + ")";
                    }
                info = info.Trim();
                DialogResult dr = Klassen.Helper.closingHelper.askForSave(dokument, info, this, confirmIcon.Hand, confirmArt.Aenderungen);
                if (dr == DialogResult.Abort)
                    e.Cancel = true;
                if (dr == DialogResult.OK)
                    saveDokument();
            }
        }

        /// <summary>
        /// A new document goes into parentList; an existing one gets its filtered properties copied
        /// onto orgDokument. isModified is cleared in both cases so the close prompt does not
        /// reappear.
        /// </summary>
        private void saveDokument()
        {
            if (orgDokument == null)
            {
                parentList.addItem(dokument,true,false);
                dokument.isModified = false;
                return;
            }
            global::database.SchoDatabaseObjekt.copyFilteredProperties<Dokument>(ref orgDokument, dokument, false, true);
            dokument.isModified = false;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The boxes write their values first: closing validates every box again (Mono), and a
            // value written only then would mark the saved document changed and save it twice.
            this.ValidateChildren();
            saveDokument();
            this.FindForm().Close();
        }

        /// <summary>
        /// Restores the loaded values but leaves the window open.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            global::database.SchoDatabaseObjekt.resetObjektToLoadStatus(dokument, false);
        }

        private void btnDateiHolen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Dokumente | *.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string filename = dlg.FileName;
                    try
                    {
                        FileInfo fi = new FileInfo(filename);
                        // 104857600 bytes is 100 × 1024 × 1024, the 100 MiB named in the message.
                        // Larger files are rejected before being read into memory.
                        if (fi.Length > 104857600L)
                        {
                            MessageBox.Show(Language.getString("FILESIZE_LIMIT") + "(100mb)");
                            return;
                        }
                        // FileData and Datei are assigned only after the whole read succeeds, so a
                        // failed read leaves the document unchanged.
                        byte[] fileContents = File.ReadAllBytes(filename);
                        dokument.FileData = fileContents;
                        dokument.Datei = fi.Name;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Fehler beim Laden der Datei");
                    }
                }
            }
            // Focus returns to the description box whether or not a file was chosen.
            this.ActiveControl = this.txtBeschreibung;
        }
    }
}
