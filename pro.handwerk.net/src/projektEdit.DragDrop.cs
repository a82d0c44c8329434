/*
 * Handles the parts of the project editor that link a supplier and take in pictures and documents
 * by drag and drop. For a supplier, a selected search result is matched by name against the
 * supplier table, then assigned, chosen from a list, or created and saved; any choice ends in
 * projekt.lieferantId. Both picker dialogs are child controls of this editor, and their result is
 * read in a ControlRemoved handler when the dialog removes itself. Dropped data comes either as a
 * virtual file, which is written to a temp file via getTempDropPath first, or as a path on disk.
 * It is loaded into a new Bild or Dokument that is handed to an edit form together with the
 * project's collection. Double-clicking a document cell writes its data to the app's temp folder
 * and opens it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using database;
using System.IO;
using System.Diagnostics;
using pro.handwerk.net;
using System.Security.Cryptography;
using pro.handwerk.net.Forms.CALBELORSuche;
using pro.handwerk.net.Forms.Bilder;
using pro.handwerk.net.Forms.Dokumente;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    public partial class projektEdit : SchoUserControl, ISchoUserControl, ISchoUserControlReturnId, ISchoUserControlCopyable
    {

        /// <summary>
        /// Runs when the search control removes itself from this editor, and takes its selection
        /// over as the project's supplier. The match is an exact Name equality against the complete
        /// name, so one row assigns directly, several rows ask the user, and none offers to create
        /// the supplier.
        /// </summary>
        private void Suche_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Unsubscribes first, so the handler runs only once per search that was opened;
            // ControlRemoved fires for every child removed, so the type check below is still
            // needed.
            this.ControlRemoved -= new System.Windows.Forms.ControlEventHandler(Suche_ControlRemoved);
            if (e.Control is calbelorSuche)
            {
                CALBELOR selectedCALBELOR = ((calbelorSuche)e.Control).selectedCALBELOR;
                if (selectedCALBELOR != null)
                {
                    string query = "SELECT Id FROM `lieferanten` WHERE Name=@Name";
                    List<databaseParameter> parameters = new List<databaseParameter>();
                    parameters.Add(new databaseParameter("@Name", selectedCALBELOR.Name_Komplett));
                    DataTable dt = SchoDatabaseObjekt.loadQuery(query, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        // Several suppliers can share a name, so only an exact single hit is
                        // assigned without asking.
                        if (dt.Rows.Count == 1)
                        {
                            long lieferantId;
                            // Id is read through ToString and TryParse so the check works whatever
                            // numeric column type the query returns; if parsing fails, the project
                            // keeps its current supplier.
                            if (long.TryParse(dt.Rows[0]["Id"].ToString(), out lieferantId))
                            {
                                projekt.lieferantId = lieferantId;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Es wurden mehrere Lieferanten gefunden. " +
                                            "Bitte wählen Sie im folgenden Fenster den entsprechenden Lieferanten aus.", "Hinweis",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The choice made in the list arrives later through
                            // lieferantWahl_ControlRemoved and is not set here.
                            this.showLieferantenWahl();
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("Es wurde kein Lieferant im Datenstamm gefunden, soll der Lieferant " + selectedCALBELOR.Name_Komplett + " angelegt werden?", "Hinweis",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            this.addLieferant(selectedCALBELOR);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a supplier from a search result with one contact person, saves it, and links it
        /// to the project. The project is changed only if the save produced a positive Id.
        /// </summary>
        private void addLieferant(CALBELOR calbelor)
        {
            Lieferant lieferant = new Lieferant();
            lieferant.Name = calbelor.Name_Komplett;
            // The matchcode is the last name in upper case, for example "Müller" becomes "MÜLLER";
            // ToUpper uses the current culture.
            lieferant.Matchcode = calbelor.Nachname.ToUpper();

            Person p = new Person();
            p.Anrede = calbelor.Anrede;
            p.Vorname = calbelor.Vorname;
            p.Nachname = calbelor.Nachname;
            p.Telefon = calbelor.Telefon;
            p.Telefon2 = calbelor.Mobil;
            p.Plz = calbelor.Plz;
            p.Ort = calbelor.Ort;
            p.Url = calbelor.Web;
            p.Email = calbelor.Mail;
            p.Fax = calbelor.Fax;
            p.Zusatz = calbelor.Zusatz;

            PersonBezeichnungLieferant pbl = new PersonBezeichnungLieferant();
            // Both ids are 0 because neither record exists yet; the save that follows is expected
            // to fill them in.
            pbl.LieferantId = 0;
            pbl.PersonId = 0;
            pbl.PersonObjekt = p;
            lieferant.PersonLieferant.addItem(pbl, true, false);
            
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Lieferant>(null, lieferant), true);

            // An Id of 0 or less after the save means no record was created, and the project stays
            // without this supplier.
            if (lieferant.Id > 0)
            {
                projekt.lieferantId = lieferant.Id;
            }

        }

        private void btnLieferantWaehlen_Click(object sender, EventArgs e)
        {
            this.showLieferantenWahl();

        }

        /// <summary>
        /// Shows the supplier list as a child control placed in front of this editor. The selected
        /// id is read when the list removes itself, not when this method returns.
        /// </summary>
        private void showLieferantenWahl()
        {
            lieferantWahl = new lieferantenWahl();
            lieferantWahl.Parent = this;
            // Removing before adding keeps exactly one subscription when the list is opened
            // repeatedly, because removing a handler that is not attached does nothing. Without
            // the removal, the handler would run once more for each earlier call.
            this.ControlRemoved -= new System.Windows.Forms.ControlEventHandler(lieferantWahl_ControlRemoved);
            this.ControlRemoved += new System.Windows.Forms.ControlEventHandler(lieferantWahl_ControlRemoved);
            lieferantWahl.Size = new System.Drawing.Size(500,189);
            lieferantWahl.Location = new Point(280,30);
            this.Controls.Add(lieferantWahl);
            lieferantWahl.BringToFront();
        }

        /// <summary>
        /// Reads the id chosen in the supplier list once that list leaves the Controls collection;
        /// the handler detaches itself so it fires only once per opened list.
        /// </summary>
        private void lieferantWahl_ControlRemoved(object sender, ControlEventArgs e)
        {
            this.ControlRemoved -= new System.Windows.Forms.ControlEventHandler(lieferantWahl_ControlRemoved);
            if (e.Control is lieferantenWahl)
            {
                long lieferantenid = ((lieferantenWahl)e.Control).lieferantenid;
                // Only positive ids count as a choice, so closing the list without a selection
                // leaves the current supplier in place.
                if (lieferantenid > 0)
                {
                    projekt.lieferantId = lieferantenid;
                }
            }
        }

        private void btnDeleteLieferant_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Soll die Lieferantenzuordnung entfernt werden?", "Frage",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Zero means no supplier; the other handlers here only assign values greater than
                // 0.
                projekt.lieferantId = 0;
            }
        }

        private void btnGetCALBELOR_Click(object sender, EventArgs e)
        {
            this.ermittleLieferant();
        }

        private void dgvNotizenRechts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        
        /// <summary>
        /// Turns a dropped image into a new project picture and opens it in the picture editor.
        /// Data from a virtual drop source arrives as FileGroupDescriptor plus FileContents and is
        /// first written to a temp file, whereas a plain file drop is read straight from its path.
        /// Any exception outside the inner try blocks, including an invalid name from
        /// getTempDropPath, is shown in a message box.
        /// </summary>
        private void dropPicture(object sender, DragEventArgs e)
        {
            string fn;

            try
            {
                Bild picture = SchoDatabaseObjekt.construct<Bild>();
                //Pflichtfelder füllen
                picture.Projekt_id = this.projekt.Id;
                picture.isNewAdded = true;

                if (e.Data.GetDataPresent("FileGroupDescriptor"))
                {
                    Stream fileStream = (Stream)e.Data.GetData("FileGroupDescriptor");            
                    // Only the first 512 bytes of the descriptor stream are read, and the name is
                    // taken from them.
                    byte[] fileGroupDescriptor = new byte[512];
                    fileStream.Read(fileGroupDescriptor, 0, 512);
                    
                    StringBuilder fileName = new StringBuilder("");
                    // The name is read one byte per character from offset 76 up to the first zero
                    // byte, so a name is cut off at its first zero byte and each byte becomes one
                    // char.
                    for (int i = 76; fileGroupDescriptor[i] != 0; i++)
                        fileName.Append(Convert.ToChar(fileGroupDescriptor[i]));
                    fileStream.Close();

                    // The name from the drop source goes through getTempDropPath, which keeps only
                    // its file name part inside the temp folder and throws for names that would
                    // leave it.
                    fn = getTempDropPath(fileName.ToString());
                    string ext = Path.GetExtension(fn).ToLower();

                    // The extension is lowered first, so "Foto.JPG" gives ".jpg" and is accepted;
                    // anything outside these five extensions gets the invalid-format message.
                    if (ext == ".jpg" || ext == ".png" || ext == ".bmp" || ext == ".gif" || ext == ".tif")
                    {
                        try
                        {
                            // The second argument allows the data to be converted automatically;
                            // the result is cast to MemoryStream and read whole from position 0.
                            MemoryStream memoryStream = (MemoryStream)e.Data.GetData("FileContents", true);

                            byte[] dropBytes = new byte[memoryStream.Length];
                            memoryStream.Position = 0;

                            memoryStream.Read(dropBytes, 0, (int)memoryStream.Length);
                            FileStream target = new FileStream(fn, FileMode.Create);
                            target.Write(dropBytes, 0, dropBytes.Length);
                            target.Close();
                            FileInfo fileInfo = new FileInfo(fn);
                            // The limit is 104857600 bytes, that is 100 × 1024 × 1024. It is
                            // checked on the written temp file, and on return no edit form opens.
                            if (fileInfo.Length > 104857600) //100MB
                            {
                                MessageBox.Show(Language.getString("FILESIZE_LIMIT") + "(100mb)");
                                return;
                            }
                            using (FileStream fs = new System.IO.FileStream(fn, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                            {
                                // The original, a smaller version and a grid version are each
                                // encoded in the format detected from the source image, so a PNG
                                // stays a PNG in all three byte arrays.
                                System.Drawing.Image img = Image.FromStream(fs);
                                System.Drawing.Imaging.ImageFormat imgFormat = imageHelper.imageFunctions.GetImageFormat(img);
                                picture._imgObject = new Bitmap(img);
                                picture.OrgImage = imageHelper.imageFunctions.imageToByteArray(img, imgFormat);
                                System.Drawing.Image small = imageHelper.imageFunctions.FitWH(img, 600, 400);
                                picture.SmallImage = imageHelper.imageFunctions.imageToByteArray(small, imgFormat);
                                System.Drawing.Image grid = imageHelper.imageFunctions.Match(img, 36, 20, false);
                                picture.GridImage = imageHelper.imageFunctions.imageToByteArray(grid, imgFormat);
                                FileInfo fifo = new FileInfo(fn);
                                picture.Datei = fifo.Name;

                                if (picture != null)
                                {
                                    // Both flags mark the new picture as changed, so that its
                                    // image data is treated as changed when the edit form saves
                                    // it.
                                    picture.isModified = true;
                                    picture.imageChanged = true;
                                }
                            }
                            // The temp copy is only needed for decoding and is deleted once the
                            // bytes are stored in the picture.
                            if (fileInfo.Exists)
                            {
                                fileInfo.Delete();
                            }
                            else
                            {
                                System.Console.WriteLine("File was not created!");
                            }

                            bildEdit form = new bildEdit(picture, null, this.projekt.Bilder);
                            formHelper.openForm("", this.FindForm(), null, form);
                        }
                        catch (Exception ex)
                        {
                            // Failures in this branch are only written to the console, and no edit
                            // form opens.
                            System.Console.WriteLine(ex);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Ungültiges Bildformat");
                    }

                }
                else
                {
                    // For a plain file drop only the first path is used; any further dropped files
                    // are ignored.
                    fn = ((string[])e.Data.GetData(DataFormats.FileDrop))[0];
                    string ext = Path.GetExtension(fn).ToLower();
                    if (ext == ".jpg" || ext == ".png" || ext == ".bmp" || ext == ".gif" || ext == ".tif")
                    {
                        // In this branch the project must first pass frageProjektspeichern; if it
                        // returns false, nothing is loaded or opened.
                        if (this.frageProjektspeichern())
                        {
                            try
                            {
                                using (FileStream fs = new System.IO.FileStream(fn, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                                {
                                    System.Drawing.Image img = Image.FromStream(fs);
                                    System.Drawing.Imaging.ImageFormat imgFormat = imageHelper.imageFunctions.GetImageFormat(img);
                                    picture._imgObject = new Bitmap(img);
                                    picture.OrgImage = imageHelper.imageFunctions.imageToByteArray(img, imgFormat);
                                    System.Drawing.Image small = imageHelper.imageFunctions.FitWH(img, 600, 400);
                                    picture.SmallImage = imageHelper.imageFunctions.imageToByteArray(small, imgFormat);
                                    System.Drawing.Image grid = imageHelper.imageFunctions.Match(img, 36, 20, false);
                                    picture.GridImage = imageHelper.imageFunctions.imageToByteArray(grid, imgFormat);

                                    FileInfo fileInfo = new FileInfo(fn);
                                    picture.Datei = fileInfo.Name;

                                    if (picture != null)
                                    {
                                        picture.isModified = true;
                                        picture.imageChanged = true;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // After a load error the edit form below still opens, with a
                                // picture that may have no image data.
                                MessageBox.Show("Fehler beim Laden des Bildes");
                            }
                            
                            bildEdit form = new bildEdit(picture, null, this.projekt.Bilder);
                            formHelper.openForm("", this.FindForm(), null, form);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Ungültiges Bildformat");
                    }
                }
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.ToString());
            }
          }

        private void dgvBilder_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Accepts every drag effect for any data, so the checks on the data format are made only
        /// in the drop handlers.
        /// </summary>
        private void dgvBilder_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        private void dgvDokumente_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Turns a dropped file into a new project document and opens it in the document editor.
        /// frageProjektspeichern is asked before either source is read, and a false answer ends the
        /// drop without effect. The file's raw bytes and name are stored; the file type is not
        /// checked.
        /// </summary>
        private void dropFile(object sender, DragEventArgs e)
        {
            try
            {
                string fn;
                
                Dokument dokument = SchoDatabaseObjekt.construct<Dokument>();
                
                
                dokument.Projekt_id = this.projekt.Id;
                if (this.frageProjektspeichern())
                {
                    if (e.Data.GetDataPresent("FileGroupDescriptor"))
                    {
                        Stream fileStream = (Stream)e.Data.GetData("FileGroupDescriptor");
                        byte[] fileGroupDescriptor = new byte[512];
                        fileStream.Read(fileGroupDescriptor, 0, 512);
                        StringBuilder fileName = new StringBuilder("");
                        // The name is read the same way as in dropPicture: one byte per char from
                        // offset 76 up to the first zero byte.
                        for (int i = 76; fileGroupDescriptor[i] != 0; i++)
                            fileName.Append(Convert.ToChar(fileGroupDescriptor[i]));
                        fileStream.Close();

                        fn = getTempDropPath(fileName.ToString());
                        try
                        {
                            MemoryStream memoryStream = (MemoryStream)e.Data.GetData("FileContents", true);

                            byte[] dropBytes = new byte[memoryStream.Length];
                            memoryStream.Position = 0;

                            memoryStream.Read(dropBytes, 0, (int)memoryStream.Length);
                            FileStream target = new FileStream(fn, FileMode.Create);
                            target.Write(dropBytes, 0, dropBytes.Length);
                            target.Close();
                            FileInfo fileInfo = new FileInfo(fn);
                            // The same 100 MB limit as for pictures, checked after the temp file
                            // has been written.
                            if (fileInfo.Length > 104857600) //100MB
                            {
                                MessageBox.Show(Language.getString("FILESIZE_LIMIT") + "(100mb)");
                                return;
                            }
                            // The bytes are read back from the temp file before it is deleted, so
                            // the document holds its own copy of the content.
                            byte[] fileData = File.ReadAllBytes(fn);
                            dokument.FileData = fileData;
                            dokument.Datei = fileInfo.Name;

                            if (fileInfo.Exists)
                            {
                                fileInfo.Delete();
                            }
                            else
                            {
                                System.Console.WriteLine("File was not created!");
                            }
                            DokumenteEdit form = new DokumenteEdit(dokument, null, projekt.Dokumente);
                            formHelper.openForm("", this.FindForm(), null, form);
                        }
                        catch (Exception ex)
                        {
                            // As in dropPicture, an error in the virtual-file branch is only
                            // written to the console, and no edit form opens.
                            System.Console.WriteLine(ex);
                        }
                       

                    }
                    else
                    {
                        fn = ((string[])e.Data.GetData(DataFormats.FileDrop))[0];
                        try
                        {
                            FileInfo fileInfo = new FileInfo(fn);
                            // For a dropped path the size is checked on the file itself, before
                            // any of its bytes are read.
                            if (fileInfo.Length > 104857600) //100MB
                            {
                                MessageBox.Show(Language.getString("FILESIZE_LIMIT") + "(100mb)");
                                return;
                            }
                            byte[] fileData = File.ReadAllBytes(fn);
                            dokument.FileData = fileData;
                            dokument.Datei = fileInfo.Name;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Fehler beim Laden der Datei");
                        }

                        // This form opens even after a read error, then with a document that has
                        // no data.
                        DokumenteEdit form = new DokumenteEdit(dokument, null, projekt.Dokumente);
                        formHelper.openForm("", this.FindForm(), null, form);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Maps a file name from a drop source to a full path directly inside the user's temp
        /// folder. Path.GetFileName drops any folder part, so "..\\a.txt" becomes
        /// "&lt;temp&gt;\\a.txt". The prefix and length checks throw for any result outside the
        /// folder or equal to the folder itself, for example an empty name or one ending in a
        /// separator.
        /// </summary>
        private static string getTempDropPath(string name)
        {
            string tempDir = Path.GetFullPath(Path.GetTempPath());
            // The trailing separator keeps the prefix test exact, so a sibling folder whose name
            // merely starts with the temp folder's name does not pass.
            if (!tempDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                tempDir += Path.DirectorySeparatorChar;
            }
            string path = Path.GetFullPath(Path.Combine(tempDir, Path.GetFileName(name)));
            // The comparison ignores case, matching Windows paths that differ only in case.
            if (!path.StartsWith(tempDir, StringComparison.OrdinalIgnoreCase) || path.Length <= tempDir.Length)
            {
                throw new ArgumentException("Ungültiger Dateiname: " + name);
            }
            return path;
        }

        /// <summary>
        /// A double click on the image or file name column opens the document's file in the app's
        /// temp folder; a click on any other column, or on the row header with column index -1,
        /// opens the edit form instead.
        /// </summary>
        private void dgvDokumente_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string dp = e.ColumnIndex >= 0 ? ((DataGridView)sender).Columns[e.ColumnIndex].DataPropertyName : null;
            if (dp == "gridImage" || dp == "DateiForDatagrid")
            {
                Dokument selDokument = this.getSelectedDokument();
                if (selDokument == null)
                {
                    return;
                }
                // File data is loaded on demand, since the document may come without its bytes.
                if (selDokument.FileData == null)
                {
                    selDokument.loadDokumentData();
                }
                // Combining with an empty string returns the first path unchanged, so fullPath is
                // the app path joined directly with the temp path setting.
                string fullPath = Path.Combine(programSettings.Instance.strAppPath + programSettings.Instance.strTempPath, "");
                if (!Directory.Exists(fullPath))
                {
                    try
                    {
                        Directory.CreateDirectory(fullPath);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Temp Pfad nicht beschreibbar, beende Programm. " + fullPath);
                        return;
                    }
                }
                // Only the stored file name is used, without any folder; an existing file with the
                // same name in the temp folder is overwritten below.
                String file = fullPath + "\\" + Path.GetFileName(selDokument.Datei);
                if (selDokument.FileData != null)
                {
                    File.WriteAllBytes(file, selDokument.FileData);
                }
                // If nothing could be written and no earlier copy exists, the double click does
                // nothing.
                if (File.Exists(file))
                {
                    if (selDokument != null)
                    {
                        Process.Start(file);
                    }
                    else
                    {
                        editDokument();
                    }
                }
            }
            else
            {
                editDokument();
            }
        }

        /// <summary>
        /// Frees the designer's components only when called through Dispose, not from a finalizer,
        /// then hands over to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
