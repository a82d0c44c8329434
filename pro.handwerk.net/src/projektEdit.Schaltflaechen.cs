/*
 * Handles the buttons, grids and dialogs of the project edit control. This covers choosing the
 * customer and the heating company, and adding, editing and deleting the project's notes,
 * pictures, documents, receipts, appointments and forms. It also covers filling the address from a
 * customer person or the clipboard, and starting the Calbelor searches. Most list actions share
 * one pattern: a getSelected method returns the bound item of the selected row, or shows a status
 * message and returns null; an edit method opens a dialog with a copy and the original; and a
 * delete asks through a confirmForm before the item is removed from its list. Adding child items
 * first goes through frageProjektspeichern, which offers to save an unsaved project so that the
 * new item has a project id to link to. The kundenWahl chooser is added as a child control, and
 * its choice is read in a ControlRemoved handler that unsubscribes itself.
 */
#region Using
using pro.handwerk.net.Properties;
using database;
using CaldeTra;
using imageHelper;
using mobileSync;
using pro.handwerk.net.Controls;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Helper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static pro.handwerk.net.Klassen.Helper.ObjectHelper;
// \using
#endregion

namespace pro.handwerk.net
{
    public partial class projektEdit : SchoUserControl, ISchoUserControl, ISchoUserControlReturnId, ISchoUserControlCopyable
    {
        // reset all changed
        #region reset/confirm
        void reset()
        {
            // Drops the picture entries that btnDeleteBild_Click queued, so abandoned deletions
            // are not kept with the reset project.
            this.bildInfo.Clear();

            resetState(projekt);

            // clear errors
            if (this.isTabbed &&
                this.Parent.Parent is SchoTabControl)
            {
                // The error list belongs to the tab control two levels up. Clearing errorList and
                // then calling Invalidate makes the tabs repaint from the now empty list.
                SchoTabControl t = (SchoTabControl)this.Parent.Parent;
                t.errorList.Clear();
                t.Invalidate();
            }
        }

        /// <summary>
        /// Returns true only when the dialog ends with Abort. OK saves the project and Cancel
        /// resets it; both return false, as does any other dialog result.
        /// </summary>
        private bool confirm()
        {
            // confirm save

            // ask to really save the changes.
            confirmForm cf = new confirmForm(confirmIcon.Hand, confirmArt.Aenderungen);
            cf.setText(getHeaderText());
            DialogResult dr = cf.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // check insert or update forsaveabledocument
                this.saveProjekt();
                return false;
            }
            if (dr == DialogResult.Cancel)
            {
                // reset all values from the controls
                reset();
                return false;
            }
            if (dr == DialogResult.Abort)
            {
                return true;
            }
            return false;
        }

        // \reset/confirm
        #endregion reset/confirm

        private void btnKundeWaehlen_Click(object sender, EventArgs e)
        {
            // The chooser is hosted as a child control rather than a modal dialog. Its result is
            // read when it leaves Controls, which raises ControlRemoved and so runs
            // wahl_ControlRemoved.
            wahl = new kundenWahl();
            wahl.Parent = this;
            // Removing the handler before adding it keeps a single subscription when the button is
            // clicked several times.
            ControlRemoved -= wahl_ControlRemoved;
            ControlRemoved += wahl_ControlRemoved;
            wahl.Size = new Size(500, 189);
            wahl.Location = new Point(280, 30);
            this.Controls.Add(wahl);
            wahl.BringToFront();
            // Focus goes to the chooser's search box so the user can type right away.
            this.ActiveControl = wahl.txtSuche;
        }

        /// <summary>
        /// Runs for every child control removed from this control. Only a removed kundenWahl with a
        /// positive kundenid changes the customer, and the handler unsubscribes itself after any
        /// removal, whether or not a customer was chosen.
        /// </summary>
        private void wahl_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (e.Control is kundenWahl)
            {
                long kundenid = ((kundenWahl)e.Control).kundenid;
                if (kundenid > 0)
                {
                    projekt.setnewKunde(kundenid);
                    wahl = null;
                    // A name is suggested only when ProjektName is an empty string. A null name
                    // stays null, and an existing name such as "Bad" is kept.
                    if (projekt.ProjektName != null && projekt.ProjektName.Length == 0)
                    {
                        projekt.ProjektName = projekt.getVorschlag();
                    }
                }
            }
            ControlRemoved -= wahl_ControlRemoved;
        }

        private void schoPictureBox8_Click(object sender, EventArgs e)
        {
            // A new note needs a saved project, so nothing opens if the user declines the save or
            // the save yields no id.
            if (frageProjektspeichern())
            {
                notizEdit ne = new notizEdit();
                ne.Closed -= (sender2, e2) => ne_Closed(sender2, e2, null);
                ne.Closed += (sender2, e2) => ne_Closed(sender2, e2, null);
                formHelper.openForm("", this.FindForm(), null, ne, true, false);
            }
        }

        /// <summary>
        /// A null notizBack means the dialog returned no note, and nothing changes. With no
        /// original, the note is appended to projekt.Notizen. Otherwise the filtered properties are
        /// copied into the original object, so the list keeps the same instance it already shows.
        /// </summary>
        void ne_Closed(object sender, EventArgs e, object original)
        {
            Notiz ne = ((notizEdit)sender).notizBack;
            if (ne != null)
            {
                if (original == null)
                {
                    projekt.Notizen.addItem(ne, true, false);
                }
                else
                {
                    Notiz o = (Notiz)original;
                    SchoDatabaseObjekt.copyFilteredProperties<Notiz>(ref o, ne, false, true);
                }
            }
        }

        private void schoPictureBox9_Click(object sender, EventArgs e)
        {
            editNotiz();
        }

        private void dgvNotizen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            editNotiz();
        }

        private void editNotiz()
        {
            // The dialog edits a copy made by copyNew. Changes reach the list entry n only when
            // ne_Closed copies them back.
            Notiz n = getSelectedNotiz();
            if (n != null)
            {
                notizEdit ne = new notizEdit(SchoDatabaseObjekt.copyNew(n));
                ne.Closed -= (sender2, e2) => ne_Closed(sender2, e2, n);
                ne.Closed += (sender2, e2) => ne_Closed(sender2, e2, n);
                formHelper.openForm("", this.FindForm(), null, ne, true, false);
            }
        }

        /// <summary>
        /// With several rows selected, the loop leaves n at the last row in SelectedRows order.
        /// With none selected, a status message is shown and null is returned, which every caller
        /// checks.
        /// </summary>
        private Notiz getSelectedNotiz()
        {
            Notiz n = null;
            if (dgvNotizen.SelectedRows.Count < 1)
            {
                ((mainForm)(programSettings.Instance.mainForm)).setStatus("KEINE_NOTIZ_GEWAEHLT");
            }
            else
            {
                foreach (DataGridViewRow dr in dgvNotizen.SelectedRows)
                {
                    n = (Notiz)dr.DataBoundItem;
                }
            }
            return n;
        }

        private void btnDeleteNotiz_Click(object sender, EventArgs e)
        {
            Notiz n = getSelectedNotiz();
            if (n != null)
            {
                if (confirmDeleteNotiz(n) == DialogResult.OK)
                {
                    projekt.Notizen.removeItem(n);
                }
            }
        }

        /// <summary>
        /// The confirmation shows the note's short text, so the user can see which note is to be
        /// deleted.
        /// </summary>
        private DialogResult confirmDeleteNotiz(Notiz n)
        {
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cf.setText(n.Notiztext_kurz);
            return cf.ShowDialog();
        }

        private void bild_Closed(object sender, EventArgs e, object original)
        {
        }

        private void btnAddBild_Click(object sender, EventArgs e)
        {
            // The new picture is linked by projekt.Id. isNewAdded marks it as new, the original
            // passed to bildEdit is null, and projekt.Bilder is the list it is edited for.
            if (frageProjektspeichern())
            {
                Bild b = SchoDatabaseObjekt.construct<Bild>();
                b.Projekt_id = projekt.Id;
                b.isNewAdded = true;
                Forms.Bilder.bildEdit bE = new Forms.Bilder.bildEdit(b, null, projekt.Bilder);
                formHelper.openForm("", this.FindForm(), null, bE, true, false);
            }
        }

        private void btnDeleteBild_Click(object sender, EventArgs e)
        {
            Bild b = getSelectedBild();
            if (b != null)
            {
                if (confirmDeleteBild(b) == DialogResult.OK)
                {
                    // The delete entry keeps the file name, the full resolution image and the
                    // picture itself. It is queued in bildInfo after the picture leaves
                    // projekt.Bilder, and reset clears that queue again.
                    var _binfo = new Klassen.BildInfo.BildSaveInfo("", b.Datei, "delete", b.FullResImage, b);
                    projekt.Bilder.removeItem(b);
                    bildInfo.Add(_binfo);
                }
            }
        }

        private DialogResult confirmDeleteBild(Bild b)
        {
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cf.setText(b.Beschreibung);
            return cf.ShowDialog();
        }

        private void btnEditBild_Click(object sender, EventArgs e)
        {
            editBild();
        }

        private void editBild()
        {
            Bild b = getSelectedBild();
            if (b != null)
            {
                // Big images are loaded only when needed. isModified is cleared afterwards so that
                // loading alone does not mark the picture as changed.
                if (b.OrgImage == null)
                {
                    b.loadBigImages();
                    b.isModified = false;
                }
                // Unlike adding, the same picture object is passed both as the edited item and as
                // the original.
                Forms.Bilder.bildEdit bE = new Forms.Bilder.bildEdit(b, b, projekt.Bilder);
                formHelper.openForm("", this.FindForm(), null, bE, true, false);
            }
        }

        private Bild getSelectedBild()
        {
            Bild b = null;
            if (dgvBilder.SelectedRows.Count < 1)
            {
                ((mainForm)(programSettings.Instance.mainForm)).setStatus("KEIN_BILD_GEWAEHLT");
            }
            else
            {
                foreach (DataGridViewRow dr in dgvBilder.SelectedRows)
                {
                    b = (Bild)dr.DataBoundItem;
                }
            }
            return b;
        }

        private void dgvBilder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            editBild();
        }

        private void schoPictureBox10_Click(object sender, EventArgs e)
        {
            // Builds one address entry per person of the project's customer and offers them in a
            // context menu. Nothing is shown when there is no customer or the customer has no
            // persons.
            List<Forms.Projekt.projektAdresse> pseudoList = new List<Forms.Projekt.projektAdresse>();
            pro.handwerk.net.database.Kunden k = projekt.Kunde;
            if (k != null)
            {
                if (k.personenListe.Count > 0)
                {
                    foreach (Person p in k.personenListe)
                    {
                        // The second and third address lines follow the form "street" and
                        // "postcode town", the layout the CALBELOR lookup splits later.
                        pseudoList.Add(new Forms.Projekt.projektAdresse("", p.Strasse, p.Plz + " " + p.Ort, p.GesamtName));
                    }
                    
                    if (pseudoList.Count > 0)
                    {
                        ContextMenuStrip cmenuf = new ContextMenuStrip();
                        cmenuf.Width = 100;
                        cmenuf.MaximumSize = new System.Drawing.Size(500, 100);
                        foreach (Forms.Projekt.projektAdresse s in pseudoList)
                        {
                            ToolStripMenuItem m = new ToolStripMenuItem(s.ToString());
                            m.Image = Grafik.small_person;
                            // The Tag carries the address object, which m_Click reads back when
                            // the item is chosen.
                            m.Tag = s;
                            m.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                            m.ImageScaling = ToolStripItemImageScaling.None;
                            m.Checked = false;
                            m.Click -= new EventHandler(m_Click);
                            m.Click += new EventHandler(m_Click);
                            cmenuf.Items.Add(m);
                        }
                        cmenuf.BringToFront();
                        // The offset is relative to the clicked control and moves the menu 500
                        // pixels left, the same as the menu's maximum width.
                        cmenuf.Show(((Control)sender), new Point(-500, 0));
                    }
                }
            }
        }

        /// <summary>
        /// Copies the three lines of the chosen address into the project. Any exception is caught
        /// and ignored, so the lines assigned before a failure stay in place.
        /// </summary>
        private void m_Click(object sender, EventArgs e)
        {
            try
            {
                Forms.Projekt.projektAdresse pAdr = (sender as ToolStripMenuItem).Tag as Forms.Projekt.projektAdresse;
                if(pAdr != null)
                {
                    projekt.Anschrift1 = pAdr.anschrift1;
                    projekt.Anschrift2 = pAdr.anschrift2;
                    projekt.Anschrift3 = pAdr.anschrift3;
                    // The controls read the new address values again.
                    projektBindingSource.ResetBindings(false);
                }
            }
            catch (Exception)
            {

            }
        }

        private void btnEditBeleg_Click(object sender, EventArgs e)
        {
            editBeleg();
        }

        private void dgvBelege_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            editBeleg();
        }

        /// <summary>
        /// The receipt is loaded again by its id, and belegEditSizable opens on that id. Unlike
        /// notes and pictures, the form is opened without this control's form as the owner
        /// argument.
        /// </summary>
        private void editBeleg()
        {
            Beleg b = getSelectedBeleg();
            if (b != null)
            {
                Beleg bCopy = global::database.SchoDatabaseObjekt.db_load<Beleg>(b.Id);
                belegEditSizable be = new belegEditSizable(bCopy.Id);
                formHelper.openForm("", null, null, be, false, false);
            }
        
        }

        /// <summary>
        /// Same selection rule as getSelectedNotiz: the last selected row wins, and with no
        /// selection a status message is shown and null is returned.
        /// </summary>
        private Beleg getSelectedBeleg()
        {
            Beleg b = null;
            if (dgvBelege.SelectedRows.Count < 1)
            {
                ((mainForm)(programSettings.Instance.mainForm)).setStatus("KEIN_BELEG_GEWAEHLT");
            }
            else
            {
                foreach (DataGridViewRow dr in dgvBelege.SelectedRows)
                {
                    b = (Beleg)dr.DataBoundItem;
                }
            }
            return b;
        }

        /// <summary>
        /// The confirmation text is the receipt's numeric id, because the receipt is identified by
        /// nothing else here.
        /// </summary>
        private DialogResult confirmDeleteBeleg(Beleg b)
        {
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cf.setText(b.Id.ToString());
            return cf.ShowDialog();
        }

        private void btnAddBeleg_Click(object sender, EventArgs e)
        {
            if (frageProjektspeichern())
            {
                // Id 0 asks belegEditSizable for a new receipt, passing the project id and the
                // project's customer id to link it.
                belegEditSizable be = new belegEditSizable(0, projekt.Id, projekt.KundenId);
                formHelper.openForm("", null, null, be, false, false);
            }
        }
        /// <summary>
        /// A project with a positive projektId passes at once. Otherwise the user is asked to save;
        /// after OK the result depends on whether the save produced an id, and any other answer
        /// returns false, so the caller does nothing.
        /// </summary>
        private bool frageProjektspeichern()
        {
            if (this.projektId > 0)
            {
                return true;
            }
            else
            {
                confirmForm cf = new confirmForm(confirmIcon.Hand, confirmArt.JaNeinFrage);
                string confirmtext = Language.getString("CONFIRMINFO_PROJEKT_SPEICHERN");
                cf.setText(confirmtext);
                if (cf.ShowDialog() == DialogResult.OK)
                {
                    // Returns true only if the save gave the project an id, so the caller continues
                    // with the project id that now exists.
                    this.saveProjekt();
                    return this.projektId > 0;
                }
                return false;
            }
        }

        /// <summary>
        /// The receipt leaves listBelege only after three confirmations: the same confirmForm
        /// twice, then Yes in the message box.
        /// </summary>
        private void btnDeleteBeleg_Click(object sender, EventArgs e)
        {
            Beleg b = getSelectedBeleg();
            if (b != null)
            {
                if (confirmDeleteBeleg(b) == DialogResult.OK)
                {
                    if (confirmDeleteBeleg(b) == DialogResult.OK)
                    {
                        if (MessageBox.Show(Language.getString("WIRKLICH_SICHER"),"",MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                        {
                            listBelege.removeItem(b);
                        }
                    }
                }
            }
        }

        private void btnAddDokument_Click(object sender, EventArgs e)
        {
            if (frageProjektspeichern())
            {
                // A new document gets the project id and is edited with a null original into
                // projekt.Dokumente.
                pro.handwerk.net.database.Dokument d = SchoDatabaseObjekt.construct<pro.handwerk.net.database.Dokument>();
                d.Projekt_id = projekt.Id;
                Forms.Dokumente.DokumenteEdit dE = new Forms.Dokumente.DokumenteEdit(d, null, projekt.Dokumente);
                formHelper.openForm("", this.FindForm(), null, dE, true, false);
            }
        }

        private pro.handwerk.net.database.Dokument getSelectedDokument()
        {
            pro.handwerk.net.database.Dokument d = null;
            if (dgvDokumente.SelectedRows.Count < 1)
            {
                ((mainForm)(programSettings.Instance.mainForm)).setStatus("KEIN_BILD_GEWAEHLT");
            }
            else
            {
                foreach (DataGridViewRow dr in dgvDokumente.SelectedRows)
                {
                    d = (pro.handwerk.net.database.Dokument)dr.DataBoundItem;
                }
            }
            return d;
        }

        private void btnEditDokument_Click(object sender, EventArgs e)
        {
            editDokument();
        }

        /// <summary>
        /// A saved document (Id &gt; 0) is copied with copyForEdit and an unsaved one with copyNew.
        /// The selected object d goes along as the original, and the dialog uses it with
        /// projekt.Dokumente.
        /// </summary>
        private void editDokument()
        {
            pro.handwerk.net.database.Dokument d = getSelectedDokument();
            if (d != null)
            {
                pro.handwerk.net.database.Dokument dOut = null;
                if (d.Id > 0)
                {
                    dOut = SchoDatabaseObjekt.copyForEdit<pro.handwerk.net.database.Dokument>(d);
                }
                else
                {
                    dOut = SchoDatabaseObjekt.copyNew<pro.handwerk.net.database.Dokument>(d);
                }
                Forms.Dokumente.DokumenteEdit dE = new Forms.Dokumente.DokumenteEdit(dOut, d, projekt.Dokumente);
                formHelper.openForm("", this.FindForm(), null, dE, true, false);
            }
        }

        private void btnDeleteDokument_Click(object sender, EventArgs e)
        {
            pro.handwerk.net.database.Dokument d = getSelectedDokument();
            if (d != null)
            {
                // The document's description is shown in the delete confirmation.
                if (confirmDelete(d.Beschreibung) == DialogResult.OK)
                {
                    projekt.Dokumente.removeItem(d);
                }
            }
        }

        private DialogResult confirmDelete(string text)
        {
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cf.setText(text);
            return cf.ShowDialog();
        }

        private void btnAddTermin_Click(object sender, EventArgs e)
        {
            if (frageProjektspeichern())
            {
                AddTermin();
            }
        }

        /// <summary>
        /// The appointment planner receives the whole project rather than a single appointment.
        /// </summary>
        private void AddTermin()
        {
            pro.handwerk.net.database.TerminAbs t = SchoDatabaseObjekt.construct<pro.handwerk.net.database.TerminAbs>();
            t.ProjektId = projekt.Id;
            Forms.Termine.TerminPlaner tp = new Forms.Termine.TerminPlaner(projekt);
            formHelper.openForm("", this.FindForm(), null, tp, false);
        }

        private void btnEditTermin_Click(object sender, EventArgs e)
        {
            editTermin();
        }

        private pro.handwerk.net.database.TerminAbs getSelectedTermin()
        {
            pro.handwerk.net.database.TerminAbs t = null;
            if (dgvTermineListe.SelectedRows.Count < 1)
            {
                ((mainForm)(programSettings.Instance.mainForm)).setStatus("KEIN_TERMIN_AUSGEWAEHLT");
            }
            else
            {
                foreach (DataGridViewRow dr in dgvTermineListe.SelectedRows)
                {
                    t = (pro.handwerk.net.database.TerminAbs)dr.DataBoundItem;
                }
            }
            return t;
        }

        /// <summary>
        /// Unlike the other selection helpers, this one shows no status message and simply returns
        /// null when no row is selected.
        /// </summary>
        private pro.handwerk.net.database.Formular getSelectedFormular()
        {
            pro.handwerk.net.database.Formular f = null;

            foreach (DataGridViewRow dr in pgvFormulare.SelectedRows)
            {
                f = (pro.handwerk.net.database.Formular)dr.DataBoundItem;
            }
            return f;
        }

        /// <summary>
        /// The database connection is held open only while the fresh copy loads, then released. The
        /// dialog gets the loaded copy and the list item t as the original.
        /// </summary>
        private void editTermin()
        {
            pro.handwerk.net.database.TerminAbs t = getSelectedTermin();
            if (t != null)
            {
                programSettings.dbase.Instance.SetKeepConnectedStatus(true);
                pro.handwerk.net.database.TerminAbs tCopy = SchoDatabaseObjekt.db_load<pro.handwerk.net.database.TerminAbs>(t.Id);
                programSettings.dbase.Instance.SetKeepConnectedStatus(false);
                Forms.Termine.TerminEdit te = new Forms.Termine.TerminEdit(tCopy, t);
                formHelper.openForm("", null, null, te, false);
            }
        }

        private void btnDeleteTermin_Click(object sender, EventArgs e)
        {
            deleteTermin();
        }

        private void deleteTermin()
        {
            pro.handwerk.net.database.TerminAbs t = getSelectedTermin();
            if (t != null)
            {
                // Overload resolution picks the TerminAbs version of confirmDeleteBild, which
                // shows the appointment's subject.
                if (confirmDeleteBild(t) == DialogResult.OK)
                {
                    projekt.Termine.removeItem(t);
                }
            }
        }

        private DialogResult confirmDeleteBild(pro.handwerk.net.database.TerminAbs b)
        {
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cf.setText(b.Betreff);
            return cf.ShowDialog();
        }

        private void btnAddTerm_Click(object sender, EventArgs e)
        {
            if (frageProjektspeichern())
            {
                AddTermin();
            }
        }

        private void btnEditTerm_Click(object sender, EventArgs e)
        {
            editTermin();
        }

        private void btnEditTerm_Click(object sender, DataGridViewCellEventArgs e)
        {
            editTermin();
        }

        /// <summary>
        /// Returns projektId for a saved project and -1 when the id is zero or negative.
        /// </summary>
        public long primaryKeyOpen()
        {
            if (projektId > 0)
            {
                return projektId;
            }
            return -1;
        }



        private void dgvTermineListe_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            editTermin();
        }

        private void btnDeleteTerm_Click(object sender, EventArgs e)
        {
            deleteTermin();
        }

        private void btnOpenKunde_Click(object sender, EventArgs e)
        {
            // Opens the customer's person editor when a customer id is set. Otherwise a message
            // says that no customer is stored.
            if (projekt.KundenId > 0)
            {
                personEdit k = new personEdit(projekt.KundenId);
                formHelper.openForm("", null, null, k, false, false);
            }
            else
            {
                MessageBox.Show(Language.getString("KEIN_KUNDE_HINTERLEGT"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public void CopyToClipboard()
        {
        }

        /// <summary>
        /// Fills the street and the postcode-town lines from a person on the clipboard. Trim
        /// removes the stray space when one part is empty: Plz "12345" with an empty Ort gives
        /// "12345". ResetBindings then makes the controls show the new values.
        /// </summary>
        public void PasteFromClipboard()
        {
            Person p = Person.PasteFromClipboard();
            if (p != null)
            {
                (projektBindingSource.Current as AbsProjekt).Anschrift2 = p.Strasse;
                (projektBindingSource.Current as AbsProjekt).Anschrift3 = (p.Plz + " " + p.Ort).Trim();
                projektBindingSource.ResetBindings(false);
            }
        }

        private void btnAddDaten_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the form's PDF bytes into the application's temp folder and opens the file with
        /// Process.Start, which uses the program the system assigns to that file type. Combining
        /// with an empty second path leaves the folder path unchanged.
        /// </summary>
        private void editFormular()
        {
            pro.handwerk.net.database.Formular d = getSelectedFormular();

            if (d != null)
            {
                string filePath = Path.Combine(programSettings.Instance.strAppPath + programSettings.Instance.strTempPath, "");
                if (!Directory.Exists(filePath))
                {
                    // If the folder cannot be created, a message is shown and nothing is written.
                    try
                    {
                        Directory.CreateDirectory(filePath);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Temp Pfad nicht beschreibbar, beende Programm. " + filePath);
                        return;
                    }
                }
                if (d.PdfData != null)
                {
                    string saveFilePath = filePath + "\\" + d.FormularName + ".pdf";
                    int i = 0;
                    // Finds a free file name by adding a counter: for FormularName "X", X.pdf is
                    // tried first, then X1.pdf, X2.pdf and so on.
                    while (File.Exists(saveFilePath))
                    {
                        i++;
                        saveFilePath = filePath + "\\" + d.FormularName + i.ToString() + ".pdf";
                    }
                    try
                    {
                        File.WriteAllBytes(saveFilePath, d.PdfData);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    // The name was free before writing, so an existing file here is the one just
                    // written. A failed write shows its message and opens nothing.
                    if (File.Exists(saveFilePath))
                    {
                        System.Diagnostics.Process.Start(saveFilePath);
                    }
                }
            }
        }
        private void btnEditDaten_Click(object sender, EventArgs e)
        {
            editFormular();
        }

        private void btnDeleteDaten_Click(object sender, EventArgs e)
        {
            pro.handwerk.net.database.Formular d = getSelectedFormular();
            if (d != null)
            {
                // The form's name is shown in the delete confirmation.
                if (confirmDelete(d.FormularName) == DialogResult.OK)
                {
                    projekt.Formulare.removeItem(d);
                }
            }
        }

        private void pgvFormulare_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            editFormular();
        }

        private void schoButton3_Click(object sender, EventArgs e)
        {
            object o = cmbStatus.SelectedValue;
        }

        /// <summary>
        /// Splits the project address into street, house number, postcode and town for the search
        /// dialog. The dialog runs modally, and the name chosen in it is taken over in the
        /// FormClosing handler.
        /// </summary>
        private void btnCalbelorSuche_Click(object sender, EventArgs e)
        {
            var strasse = getStrasse(projekt.Anschrift2);
            var hnr = getHausnummer(projekt.Anschrift2);
            var plz = getPLZ(projekt.Anschrift3);
            var ort = getOrt(projekt.Anschrift3);

            var calbelorSuche = new pro.handwerk.net.Forms.CALBELORSuche.calbelorSuche(strasse, hnr, plz, ort);
            suche = calbelorSuche;
            suche.FormClosing += new FormClosingEventHandler(Suche_CalbelorSuche_Projekt);
            suche.ShowDialog();
        }
        private void Suche_CalbelorSuche_Projekt(object sender, FormClosingEventArgs e)
        {
            var suche = sender as Forms.CALBELORSuche.calbelorSuche;
            if (suche != null)
            {
                var CalbelorName = suche.selectedCALBELORName;
                
                // An empty or null selection leaves the stored Calbelor name unchanged.
                if (!string.IsNullOrEmpty(CalbelorName))
                {
                    projekt.Calbelor_Name = CalbelorName;
                }
                
            }
        }

        /// <summary>
        /// Same search as btnCalbelorSuche_Click, but the chosen name goes into the responsible
        /// Calbelor field. Removing the handler before adding it keeps one subscription on the new
        /// form.
        /// </summary>
        private void btnCalbelorSuche_zustaendig_Click(object sender, EventArgs e)
        {
            var strasse = getStrasse(projekt.Anschrift2);
            var hnr = getHausnummer(projekt.Anschrift2);
            var plz = getPLZ(projekt.Anschrift3);
            var ort = getOrt(projekt.Anschrift3);

            var calbelorSuche = new pro.handwerk.net.Forms.CALBELORSuche.calbelorSuche(strasse, hnr, plz, ort);
            suche = calbelorSuche;
            suche.FormClosing -= Suche_CalbelorSuche_zustaendig;
            suche.FormClosing += Suche_CalbelorSuche_zustaendig;
            suche.ShowDialog();
        }
        private void Suche_CalbelorSuche_zustaendig(object sender, FormClosingEventArgs e)
        {
            var suche = sender as Forms.CALBELORSuche.calbelorSuche;
            if (suche != null)
            {
                var CalbelorName = suche.selectedCALBELORName;
                if (!string.IsNullOrEmpty(CalbelorName))
                {
                    projekt.Calbelor_Zustaendig_Name  = CalbelorName;
                }
            }
        }

        /// <summary>
        /// Closed-event variant for the responsible name. It unsubscribes from the form first and
        /// ignores an empty selection.
        /// </summary>
        private void suche_zustaendig_Closed(object sender, EventArgs e)
        {
            ((Forms.CALBELORSuche.calbelorSuche)sender).Closed -= suche_zustaendig_Closed;
            String CalbelorName = ((Forms.CALBELORSuche.calbelorSuche)sender).selectedCALBELORName;
            if (!string.IsNullOrEmpty(CalbelorName))
            {
                projekt.Calbelor_Zustaendig_Name = CalbelorName;
            }
        }
        /// <summary>
        /// Closed-event variant for the Calbelor name, with the same unsubscribe and empty check as
        /// suche_zustaendig_Closed.
        /// </summary>
        private void suche_Closed(object sender, EventArgs e)
        {
            ((Forms.CALBELORSuche.calbelorSuche)sender).Closed -= suche_Closed;
            String CalbelorName = ((Forms.CALBELORSuche.calbelorSuche)sender).selectedCALBELORName;
            if (!string.IsNullOrEmpty(CalbelorName))
            {
                projekt.Calbelor_Name = CalbelorName;
            }
        }
        /// <summary>
        /// Takes everything before the last space: "Hauptstr. 12" gives "Hauptstr.". A line without
        /// a space is returned whole, and null or empty input gives "".
        /// </summary>
        private string getStrasse(string anschrift)
        {
            var strasse = "";
            if (String.IsNullOrEmpty(anschrift) == false)
            {
                if (anschrift.Contains(' '))
                {
                    strasse = anschrift.Substring(0, anschrift.LastIndexOf(' '));
                }
                else
                {
                    return anschrift;
                }
            }
            return strasse;
        }
        /// <summary>
        /// Takes the first five characters: "12345 Neustadt" gives "12345". Shorter input is
        /// returned whole, and null or empty input gives "".
        /// </summary>
        private string getPLZ(string anschrift)
        {
            var plz = "";
            if (String.IsNullOrEmpty(anschrift) == false)
            {
                plz = anschrift.Length >= 5 ? anschrift.Substring(0, 5) : anschrift;
            }
            return plz;
        }
        /// <summary>
        /// Takes everything from the first space on, including that space: "12345 Neustadt" gives "
        /// Neustadt". Without a space the whole line is returned.
        /// </summary>
        private string getOrt(string anschrift)
        {
            var ort = "";
            if (String.IsNullOrEmpty(anschrift) == false)
            {
                if (anschrift.Contains(' '))
                {
                    ort = anschrift.Substring(anschrift.IndexOf(' '));

                }
                else
                {
                    return anschrift;
                }
            }
            return ort;
        }
        /// <summary>
        /// Takes everything from the last space on, including that space: "Hauptstr. 12" gives "
        /// 12". Without a space, or for null or empty input, the result is "".
        /// </summary>
        private string getHausnummer(string anschrift)
        {
            var hnr = "";
            if (String.IsNullOrEmpty(anschrift) == false)
            {
                if (anschrift.Contains(' '))
                {
                    hnr = anschrift.Substring(anschrift.LastIndexOf(' '));
                }
                else
                {
                    return "";
                }
            }
            return hnr;
        }
        /// <summary>
        /// Clears the responsible Calbelor name together with its checked flag, so both are reset
        /// as a pair.
        /// </summary>
        private void btnResetBSMzustaendig_Click(object sender, System.EventArgs e)
        {
            projekt.Calbelor_Zustaendig_Name = "";
            projekt.Calbelor_Zustaendig_checked = false;
        }

        /// <summary>
        /// Clears the Calbelor name together with its checked flag.
        /// </summary>
        private void btnResetCALBELOR_Click(object sender, System.EventArgs e)
        {
            projekt.Calbelor_Name = "";
            projekt.Calbelor_checked = false;
        }

        /// <summary>
        /// Clears the heating company name together with its checked flag.
        /// </summary>
        private void btnDeleteHeizungsfirma_Click(object sender, System.EventArgs e)
        {
            projekt.Heizungsfirma_Name = "";
            projekt.Heizungsfirma_checked = false;
        }
        
        /// <summary>
        /// Takes the name of the customer chosen in the kundenWahl as the heating company. The
        /// handler unsubscribes only when a kundenWahl is removed, so removing other child controls
        /// leaves it attached.
        /// </summary>
        private void heizungsfirma_wahl(object sender, ControlEventArgs e)
        {
            if (e.Control is kundenWahl)
            {
                pro.handwerk.net.database.Kunden KundeZurUebernahme = ((kundenWahl)e.Control).kunde;
                if (KundeZurUebernahme != null)
                {
                    var KundenName = KundeZurUebernahme.Name;
                    if (!string.IsNullOrEmpty(KundenName))
                    {
                        projekt.Heizungsfirma_Name = KundenName;
                    }
                }
                ControlRemoved -= heizungsfirma_wahl;
            }
        }
        /// <summary>
        /// Reuses the customer chooser, but with heizungsfirma_wahl as the removal handler, so the
        /// choice fills the heating company instead of the project customer.
        /// </summary>
        private void btnHeizungsfirma_Click(object sender, EventArgs e)
        {
            wahl = new kundenWahl();
            wahl.Parent = this;
            ControlRemoved -= heizungsfirma_wahl;
            ControlRemoved += heizungsfirma_wahl;
            wahl.Size = new Size(500, 189);
            wahl.Location = new Point(280, 30);
            this.Controls.Add(wahl);
            wahl.BringToFront();
            this.ActiveControl = wahl.txtSuche;
        }

        /// <summary>
        /// Builds Anschrift3 as postcode, space, town: "12345" and "Neustadt" give "12345
        /// Neustadt", the form that getPLZ and getOrt split again.
        /// </summary>
        private void txtAnschrift3neu_WahlGetroffen(string ort, string plz)
        {
            (projektBindingSource.Current as AbsProjekt).Anschrift3 = plz;
            (projektBindingSource.Current as AbsProjekt).Anschrift3 += " ";
            (projektBindingSource.Current as AbsProjekt).Anschrift3 += ort;
        }


        /// <summary>
        /// The number generator opens only while the project name is null or empty.
        /// </summary>
        private void txtProjektname_DoubleClick(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(projekt.ProjektName))
            {
                var frmGenerator = new Forms.Projekt.frmProjektNrGenerator();
                frmGenerator.FormClosing += frmProjektNrGenerator_FormClosing;
                frmGenerator.ShowDialog();   
            }
        }

        /// <summary>
        /// Copies the generated name and number back, each only when it is not empty, so a closed
        /// generator without input changes nothing.
        /// </summary>
        private void frmProjektNrGenerator_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!string.IsNullOrEmpty(((Forms.Projekt.frmProjektNrGenerator)sender).projektName))
            {
                projekt.ProjektName = ((Forms.Projekt.frmProjektNrGenerator)sender).projektName;
            }
            if (!string.IsNullOrEmpty(((Forms.Projekt.frmProjektNrGenerator)sender).projektNr))
            {
                projekt.ProjektNummer = ((Forms.Projekt.frmProjektNrGenerator)sender).projektNr;
            }
        }

        /// <summary>
        /// calls the confirmation-Messagebox. Depending on the Return-Value you have to decide if data is to be saved
        /// </summary>
        private System.Windows.Forms.DialogResult confirmDeleteLeistung(pro.handwerk.net.database.Leistung l)
        {
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cf.setText(l.ArtikelNr);
            return cf.ShowDialog();
        }


        private void projektEdit_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Embeds the search as a 553 by 500 child of this control instead of a modal dialog.
        /// Suche_ControlRemoved is subscribed once, by removing it before adding it, and handles
        /// the search control's removal.
        /// </summary>
        private void ermittleLieferant()
        {
            var strasse = getStrasse(projekt.Anschrift2);
            var hnr = getHausnummer(projekt.Anschrift2);
            var plz = getPLZ(projekt.Anschrift3);
            var ort = getOrt(projekt.Anschrift3);

            var calbelorSuche = new pro.handwerk.net.Forms.CALBELORSuche.calbelorSuche(strasse, hnr, plz, ort);
            suche = calbelorSuche;
            suche.Parent = this;
            ControlRemoved -= Suche_ControlRemoved;
            ControlRemoved += Suche_ControlRemoved;
            suche.Size = new Size(553, 500);
            suche.Location = new Point(280, 30);
            this.Controls.Add(suche);
            suche.BringToFront();
        }
    }
}
