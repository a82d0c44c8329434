/*
 * Shows a form for reviewing and sending one e-mail with file attachments. The Load handler copies
 * the preset address, CC, subject and message into the text boxes and splits the '|'-separated
 * attachment string into list rows. The list view is the only store of attachments, and its column
 * 1 holds the full path used for duplicate checks, opening and sending. Sending checks the fields,
 * disables the buttons and blocks closing through mFormActive, joins the paths back with '|',
 * hands everything to the Mailer instance, reports its last message, and then enables the form
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace CaldeTra
{
    internal class frmSendMail : Form
    {
        public frmSendMail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// While false, FormClosing cancels every close attempt, so the window stays open during a
        /// send; only _FormActivate changes it.
        /// </summary>
        private bool mFormActive = true;
        /// <summary>
        /// Path of the most recent existing file added; its folder becomes the starting directory
        /// of the next file dialog.
        /// </summary>
        private string mLastFile = null;
        /// <summary>
        /// One Mailer instance is reused for every send from this form.
        /// </summary>
        private Mailer CaldeTraer = new Mailer();

        /// <summary>
        /// These properties are read only in the Load handler, so they must be set before the form
        /// is shown.
        /// </summary>
        public string EMailAddress { get; set; }
        public string EMailCC { get; set; }
        public string EMailSubject { get; set; }
        public string EMailMessage { get; set; }
        /// <summary>
        /// Attachment paths joined by '|': "a.pdf|b.txt" gives two rows, and empty pieces such as
        /// the one in "a.pdf||" are skipped.
        /// </summary>
        public string EMailAttachment { get; set; }

        private void frmSendMail_Load(object sender, EventArgs e)
        {
            tbEMail.Text = EMailAddress;
            tbCC.Text = EMailCC;
            tbSubject.Text = EMailSubject;
            tbMessage.Text = EMailMessage;

            // Dateinamen aufteilen und Anhänge laden
            string[] files = EMailAttachment.Split('|');
            // Each piece goes through _FileListAddFile, which trims it, ignores duplicates and
            // shows missing files in red.
            foreach (string file in files)
            {
                if (!string.IsNullOrEmpty(file))
                    _FileListAddFile(file);
            }

            // Enables the buttons, sets mFormActive and hides the sending label, so the form
            // starts out usable.
            _FormActivate(true);
        }

        private void frmSendMail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels closing while _FormActivate(false) is in effect, that is, during a send.
            e.Cancel = !mFormActive;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            _SendMail();
        }

        private void btnDelFile_Click(object sender, EventArgs e)
        {
            _FileListDeleteFiles();
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            _FileListOpenFiles();
        }

        private void btnAddFile_Click(object sender, EventArgs e)
        {
            _FileListAddFiles();
        }

        private void lvFiles_KeyDown(object sender, KeyEventArgs e)
        {
            // Wenn Delete gedrückt wird, dann Dateien löschen
            if (e.KeyCode == Keys.Delete)
                _FileListDeleteFiles();
        }

        /// <summary>
        /// Opens every selected row, not only the one under the mouse.
        /// </summary>
        private void lvFiles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            _FileListOpenFiles();
        }

        #region Private Methoden...

        /// <summary>
        /// E-Mail-Nachricht senden.
        /// </summary>
        private void _SendMail()
        {
            // Prüfung ob alle benötigten Felder ausgefüllt sind
            if (_CheckFields())
            {
                // Form deaktivieren
                _FormActivate(false);
                // Lets the disabled buttons and the visible sending label repaint before the mail
                // calls hold the UI thread.
                Application.DoEvents();

                // Mauszeiger ändern
                Cursor.Current = Cursors.WaitCursor;

                // Anhänge als String zusammensetzen
                StringBuilder sAttachments = new StringBuilder("");
                // Rebuilds the '|' list from column 1 in list order, and rows with an empty path
                // are left out.
                foreach (ListViewItem lvItem in lvFiles.Items)
                {
                    if (!string.IsNullOrEmpty(lvItem.SubItems[1].Text))
                    {
                        // Puts the separator only between entries, so paths a and b give "a|b"
                        // with no leading or trailing bar.
                        if (sAttachments.ToString() == "")
                            sAttachments.Append(lvItem.SubItems[1].Text);
                        else
                            sAttachments.Append("|" + lvItem.SubItems[1].Text);
                    }
                }

                // Mailer vorbereiten
                if (CaldeTraer.SetMailData(tbEMail.Text, tbCC.Text, "", tbSubject.Text, tbMessage.Text, sAttachments.ToString()))
                {
                    // E-Mail senden
                    if (CaldeTraer.SendMail())
                    {
                        // Versand erfolgreich
                        MessageBox.Show(CaldeTraer.GetLastMessage(), "CaldeTra", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                        MessageBox.Show("Fehler beim Senden der E-Mail.\n\nFehlerinfo:\n" + CaldeTraer.GetLastMessage(), "CaldeTra-Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                    MessageBox.Show("Fehler beim Senden der E-Mail.\n\nFehlerinfo:\n" + CaldeTraer.GetLastMessage(), "CaldeTra-Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // Form aktivieren
                _FormActivate(true);
                // Reached after whichever message box was shown, for success and for both failure
                // cases.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Datei(en) zur Anhang-Liste hinzufügen.
        /// </summary>
        private void _FileListAddFiles()
        {
            // Multiselect allows several files at once, and the two checks keep the dialog from
            // returning nonexistent paths.
            OpenFileDialog file = new OpenFileDialog();
            file.CheckFileExists = true;
            file.CheckPathExists = true;
            file.Multiselect = true;
            
            // Letzten Pfad setzen
            try
            {
                // GetDirectoryName throws on a malformed path; the empty catch then leaves the
                // dialog at its default folder.
                if (!string.IsNullOrEmpty(mLastFile))
                    file.InitialDirectory = Path.GetDirectoryName(mLastFile);
            }
            catch { }
            
            // Datei(en) auswählen
            if (file.ShowDialog() == DialogResult.OK)
            {
                // Each chosen path runs through the same checks as the paths from Load.
                foreach (string filename in file.FileNames)
                {
                    // Datei(en) zur Liste hinzufügen
                    _FileListAddFile(filename);
                }
            }
        }

        /// <summary>
        /// Einzelne Datei zur Liste hinzufügen.
        /// </summary>
        /// <param name="file">Dateinamen</param>
        private void _FileListAddFile(string file)
        {
            // Datei prüfen
            file = file.Trim();
            // An existing file gets a row with its short name, full path and formatted size; a
            // missing path gets a red row instead, with no size column.
            if (File.Exists(file))
            {
                // Letze Datei merken
                mLastFile = file;

                // Kontrollieren, ob Datei schon einmal in Liste ist, wenn nein, dann hinzufügen...
                if (!_FileIsInFileList(file))
                {
                    // These defaults keep the full path as the display name and 0 as the size if
                    // FileInfo or GetFileName fails, so a row is still added.
                    string Filename = file;
                    long Filesize = 0;

                    // Nur Dateinamen extrahieren
                    try
                    {
                        FileInfo FileData = new FileInfo(file);
                        Filesize = FileData.Length;
                        Filename = Path.GetFileName(file);
                    }
                    catch
                    { }

                    // In ListView einfügen...
                    ListViewItem lvItem = new ListViewItem(Filename);
                    // Sub-items follow the column order Filename, FullFilename, Filesize, and
                    // index 1 is the key the other methods read.
                    lvItem.SubItems.Add(file);
                    lvItem.SubItems.Add(_GenerateStringFileSize(Filesize));
                    lvFiles.Items.Add(lvItem);
                }
            }
            else
            {
                // Falsch angegebene Datei zur Liste hinzufügen.
                // Das ist nur zum Anzeigen da, dass die Datei nicht gefunden wurde.
                if (!_FileIsInFileList(file))
                {
                    // If GetFileName rejects the path, the catch swallows the error and no row is
                    // added.
                    try
                    {
                        string Filename = Path.GetFileName(file);
                        ListViewItem lvItem = new ListViewItem(Filename);
                        lvItem.SubItems.Add(file + " - Datei nicht gefunden!");
                        lvItem.ForeColor = System.Drawing.Color.Red;
                        lvFiles.Items.Add(lvItem);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Alle markierten Dateien in der Liste löschen.
        /// </summary>
        private void _FileListDeleteFiles()
        {
            // Asks for confirmation even when nothing is selected; on Yes each selected row is
            // removed.
            if (DialogResult.Yes == MessageBox.Show("Markierten Dateianhang wirklich löschen?", "CaldeTra - Hinweis", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                foreach (ListViewItem lvItem in lvFiles.SelectedItems)
                    lvFiles.Items.Remove(lvItem);
            }
        }

        /// <summary>
        /// Datei(en) in der Liste öffnen.
        /// </summary>
        private void _FileListOpenFiles()
        {
            // Starts only the selected rows whose column-1 text names an existing file; rows
            // marked as not found fail File.Exists and are passed over.
            foreach (ListViewItem lvItem in lvFiles.SelectedItems)
            {
                // Datei prüfen
                if (!string.IsNullOrEmpty(lvItem.SubItems[1].Text))
                {
                    if (File.Exists(lvItem.SubItems[1].Text))
                    {
                        try
                        {
                            // Datei öffnen
                            Process CaldeTraOpen = new Process();
                            CaldeTraOpen.StartInfo.FileName = lvItem.SubItems[1].Text;
                            // Starts a process with the file path as FileName; any failure is
                            // swallowed, so the user sees no message.
                            CaldeTraOpen.Start();
                        }
                        catch
                        { }
                    }
                }
            }
        }

        /// <summary>
        /// Liegt die Datei schon in der ListView?
        /// </summary>
        /// <param name="file">Suche nach diesem Dateinamen</param>
        /// <returns>Wenn Datei schon drin ist, false = ist nicht drin; true = ist drin</returns>
        private bool _FileIsInFileList(string file)
        {
            // Does a linear scan with exact, case-sensitive string comparison, so "C:\A.txt" and
            // "c:\a.txt" count as different files.
            for (int i = 0; i < lvFiles.Items.Count; i++)
            {
                if (lvFiles.Items[i].SubItems[1].Text != null && lvFiles.Items[i].SubItems[1].Text == file)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Größe der Datei generieren.
        /// </summary>
        /// <param name="size">Größe in Byte</param>
        /// <returns>Größe, als Stringwert</returns>
        public static string _GenerateStringFileSize(long size)
        {
            // Zeichenkette mit Dateigröße generieren...
            double d;
            // Uses binary steps of 1024: 512 gives "512 Byte", and 1536 gives 1536/1024 = 1.5,
            // which becomes "1.5 KB" with the current culture's decimal separator.
            if (size < 1024)
                return size + " Byte";

            if (size >= 1024 && size < 1024 * 1024)
            {
                d = (double)size;
                // Rounds to two decimals: 1100 bytes gives 1.07421875, which becomes "1.07 KB".
                d = Math.Round(d / 1024, 2);
                return d + " KB";
            }

            // 1024*1024*1024 is 1073741824 and still fits in int, so this bound needs no long
            // literal.
            if (size >= (1024 * 1024) && size < (1024 * 1024 * 1024))
            {
                d = (double)size;
                d = Math.Round(d / 1024 / 1024, 2);
                return d + " MB";
            }

            // The upper bound uses long literals because 1024 to the fourth power is larger than
            // the int range.
            if (size >= (1024 * 1024 * 1024) && size < (1024L * 1024L * 1024L * 1024L))
            {
                d = (double)size;
                d = Math.Round(d / 1024 / 1024 / 1024, 2);
                return d + " GB";
            }
            
            // Covers 1 TB and up, e.g. 1.5 times 2^40 bytes gives "1.5 TB".
            d = (double)size;
            d = Math.Round(d / 1024 / 1024 / 1024 / 1024, 2);
            return d + " TB";
        }

        /// <summary>
        /// Prüft, ob das Feld "An" gefüllt ist und ob "Betreff" oder "Nachricht" gefüllt ist.
        /// </summary>
        /// <returns>true = Felder alle gefüllt; false = es fehlt eine Eintragung</returns>
        private bool _CheckFields()
        {
            // Only the To field is required, and CC may stay empty.
            if (string.IsNullOrEmpty(tbEMail.Text))
            {
                MessageBox.Show("Bitte geben Sie eine E-Mailadresse ein.", "CaldeTra-Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            
            // A subject alone or a message alone is enough; only both empty is rejected.
            if ((string.IsNullOrEmpty(tbSubject.Text)) && (string.IsNullOrEmpty(tbMessage.Text)))
            {
                MessageBox.Show("Bitte geben Sie einen Betreff oder einen Nachrichtentext ein.", "CaldeTra-Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Form aktivieren - Buttons und Innenleben.
        /// </summary>
        /// <param name="bValue">true = aktiv, false = nicht aktiv</param>
        private void _FormActivate(bool bValue)
        {
            // Buttons
            btnAddFile.Enabled = bValue;
            // Only the buttons change; the text boxes and the list are left untouched.
            btnClose.Enabled = bValue;
            btnDelFile.Enabled = bValue;
            btnOpenFile.Enabled = bValue;
            btnSend.Enabled = bValue;

            // Ties close blocking to the same switch as the buttons, so both always change
            // together.
            mFormActive = bValue;

            // Hinweis "Senden" ein-/ausblenden
            lblSending.Visible = !bValue;
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        private Button btnOpenFile;
        private TextBox tbCC;
        private Label label5;
        private Button btnAddFile;
        private Button btnSend;
        private Button btnClose;
        private Label label4;
        private TextBox tbMessage;
        private TextBox tbSubject;
        private Label label3;
        private Label label2;
        private TextBox tbEMail;
        private Label label1;
        private ListView lvFiles;
        private Button btnDelFile;
        private ColumnHeader Filename;
        private ColumnHeader Filesize;
        private Label lblSending;
        private ColumnHeader FullFilename;

        /// <summary>
        /// Disposes the designer component container, if any, before the base form cleanup.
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
        /// Builds the controls; the Filename column has width 0 and the header is hidden, so the
        /// list shows the full path and the size.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSendMail));
            this.btnOpenFile = new Button();
            this.tbCC = new TextBox();
            this.label5 = new Label();
            this.btnAddFile = new Button();
            this.btnSend = new Button();
            this.btnClose = new Button();
            this.label4 = new Label();
            this.tbMessage = new TextBox();
            this.tbSubject = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.tbEMail = new TextBox();
            this.label1 = new Label();
            this.lvFiles = new ListView();
            this.Filename = new ColumnHeader();
            this.FullFilename = new ColumnHeader();
            this.Filesize = new ColumnHeader();
            this.btnDelFile = new Button();
            this.lblSending = new Label();
            this.SuspendLayout();
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Anchor = AnchorStyles.Top;
            this.btnOpenFile.Location = new Point(88, 439);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new Size(70, 40);
            this.btnOpenFile.TabIndex = 6;
            this.btnOpenFile.Text = "Anhang öffne&n";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new EventHandler(this.btnOpenFile_Click);
            // 
            // tbCC
            // 
            this.tbCC.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbCC.Location = new Point(12, 72);
            this.tbCC.Name = "tbCC";
            this.tbCC.Size = new Size(420, 22);
            this.tbCC.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(12, 53);
            this.label5.Name = "label5";
            this.label5.Size = new Size(75, 16);
            this.label5.TabIndex = 25;
            this.label5.Text = "CC (Kopie):";
            // 
            // btnAddFile
            // 
            this.btnAddFile.Anchor = AnchorStyles.Top;
            this.btnAddFile.Location = new Point(164, 439);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new Size(70, 40);
            this.btnAddFile.TabIndex = 7;
            this.btnAddFile.Text = "Anhang &hinzufügen";
            this.btnAddFile.UseVisualStyleBackColor = true;
            this.btnAddFile.Click += new EventHandler(this.btnAddFile_Click);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = AnchorStyles.Top;
            this.btnSend.Location = new Point(362, 439);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(70, 40);
            this.btnSend.TabIndex = 9;
            this.btnSend.Text = "&Senden";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top;
            this.btnClose.Location = new Point(286, 439);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(70, 40);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "S&chließen";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(12, 288);
            this.label4.Name = "label4";
            this.label4.Size = new Size(96, 16);
            this.label4.TabIndex = 21;
            this.label4.Text = "Dateianhänge:";
            // 
            // tbMessage
            // 
            this.tbMessage.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbMessage.Location = new Point(12, 160);
            this.tbMessage.Multiline = true;
            this.tbMessage.Name = "tbMessage";
            this.tbMessage.ScrollBars = ScrollBars.Both;
            this.tbMessage.Size = new Size(420, 125);
            this.tbMessage.TabIndex = 4;
            // 
            // tbSubject
            // 
            this.tbSubject.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbSubject.Location = new Point(12, 116);
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.Size = new Size(420, 22);
            this.tbSubject.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(12, 141);
            this.label3.Name = "label3";
            this.label3.Size = new Size(67, 16);
            this.label3.TabIndex = 17;
            this.label3.Text = "Nachricht:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(12, 97);
            this.label2.Name = "label2";
            this.label2.Size = new Size(49, 16);
            this.label2.TabIndex = 14;
            this.label2.Text = "Betreff:";
            // 
            // tbEMail
            // 
            this.tbEMail.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.tbEMail.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.tbEMail.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbEMail.Location = new Point(12, 28);
            this.tbEMail.Name = "tbEMail";
            this.tbEMail.Size = new Size(420, 22);
            this.tbEMail.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(27, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "An:";
            // 
            // lvFiles
            // 
            this.lvFiles.Columns.AddRange(new ColumnHeader[] {
                this.Filename,
                this.FullFilename,
                this.Filesize});
            this.lvFiles.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lvFiles.FullRowSelect = true;
            this.lvFiles.HeaderStyle = ColumnHeaderStyle.None;
            this.lvFiles.Location = new Point(12, 307);
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.ShowItemToolTips = true;
            this.lvFiles.Size = new Size(420, 95);
            this.lvFiles.TabIndex = 10;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.View = View.Details;
            this.lvFiles.KeyDown += new KeyEventHandler(this.lvFiles_KeyDown);
            this.lvFiles.MouseDoubleClick += new MouseEventHandler(this.lvFiles_MouseDoubleClick);
            // 
            // Filename
            // 
            this.Filename.Width = 0;
            // 
            // FullFilename
            // 
            this.FullFilename.Width = 315;
            // 
            // Filesize
            // 
            this.Filesize.TextAlign = HorizontalAlignment.Right;
            this.Filesize.Width = 80;
            // 
            // btnDelFile
            // 
            this.btnDelFile.Anchor = AnchorStyles.Top;
            this.btnDelFile.Location = new Point(12, 439);
            this.btnDelFile.Name = "btnDelFile";
            this.btnDelFile.Size = new Size(70, 40);
            this.btnDelFile.TabIndex = 5;
            this.btnDelFile.Text = "Anhang &löschen";
            this.btnDelFile.UseVisualStyleBackColor = true;
            this.btnDelFile.Click += new EventHandler(this.btnDelFile_Click);
            // 
            // lblSending
            // 
            this.lblSending.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSending.ForeColor = Color.Blue;
            this.lblSending.Location = new Point(12, 410);
            this.lblSending.Name = "lblSending";
            this.lblSending.Size = new Size(420, 19);
            this.lblSending.TabIndex = 28;
            this.lblSending.Text = "Sende E-Mail, bitte warten...";
            this.lblSending.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmSendMail
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(444, 488);
            this.Controls.Add(this.lblSending);
            this.Controls.Add(this.btnDelFile);
            this.Controls.Add(this.lvFiles);
            this.Controls.Add(this.btnOpenFile);
            this.Controls.Add(this.tbCC);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnAddFile);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbMessage);
            this.Controls.Add(this.tbSubject);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbEMail);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSendMail";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "E-Mail versenden an...";
            this.FormClosing += new FormClosingEventHandler(this.frmSendMail_FormClosing);
            this.Load += new EventHandler(this.frmSendMail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
