/*
 * Bills the services of a project's building and manages the history of incoming invoices shown as
 * tabs. For billing, the project must be saved first. The services are taken from the building
 * list, and a history is taken from the selected tab. When that history has open dates, the dates
 * dialog collects them and its closing handler builds the invoice document through belegHelper.
 * Otherwise the invoice is built directly. The invoice editor is opened with saveRGV as its
 * callback, which updates each service's Rgv counter, saves the billed dates and saves the
 * project. The tab handlers delete a history or copy its services into the building.
 */
using pro.handwerk.net.database;
using pro.handwerk.net.Forms.Projekt;
using database;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace pro.handwerk.net
{
    public partial class projektEditPritalix : SchoUserControl, ISchoUserControl, ISchoUserControlReturnId, ISchoUserControlCopyable
    {
        #region Ereignisverwaltung
        /// <summary>
        /// When the dialog closes with a positive count, that count is copied into the service held
        /// in pos and the service is flagged for billing. A count of zero or less cancels the
        /// pending grid edit and clears the flag.
        /// </summary>
        private void frmSelectDurchfuehrung_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (((frmSelectDurchfuehrung)sender).anzahlDurchfuehrungBerechnen > 0)
            {
                pos.anzahlDurchfuehrungBerechnen = ((frmSelectDurchfuehrung)sender).anzahlDurchfuehrungBerechnen;
                pos.berechnen = true;
            }
            else
            {
                dgvLeistungen.CancelEdit();
                pos.berechnen = false;
            }

        }

        /// <summary>
        /// Erstelle Rechnung
        /// </summary>
        private void btnCreateRechnung_Click(object sender, EventArgs e)
        {
            // Unsaved changes are handled by confirm() and the click then ends, so the user has to
            // click again to create the invoice.
            if (projekt.isModified)
            {
                confirm();
                return;
            }
            if (projekt.Leistungen.getCount() > 0)
            {
                if (projekt.hatLeistungenZuBerechnen)
                {
                    Leistungsverlauf selectedVerlauf = null;
                    // The history comes from the first control of the selected tab page, and stays
                    // null when there are no tabs or no selected tab.
                    if (tabLeistungsVerlauf.TabPages.Count > 0 && tabLeistungsVerlauf.SelectedTab != null)
                    {
                        selectedVerlauf = ((leistungsVergleichControl)tabLeistungsVerlauf.SelectedTab.Controls[0]).verlauf;
                    }
                    // Only a history with open dates goes through the dates dialog, and
                    // frmAusfuehrungstermine_FormClosing then creates the invoice.
                    if (selectedVerlauf != null && selectedVerlauf.hatOffeneTermine)
                    {
                        projekt.getMaxDurchfuehrung();
                        frmAusfuehrungstermine frmAusfuehrungstermine = new frmAusfuehrungstermine(selectedVerlauf);
                        // The handler is removed before it is added, so it is attached to this
                        // dialog only once.
                        frmAusfuehrungstermine.FormClosing -= new FormClosingEventHandler(this.frmAusfuehrungstermine_FormClosing);
                        frmAusfuehrungstermine.FormClosing += new FormClosingEventHandler(this.frmAusfuehrungstermine_FormClosing);
                        frmAusfuehrungstermine.ShowDialog();
                    }
                    else
                    {
                        if (MessageBox.Show("Keine offenen Termin vorhanden. Rechnung ohne Ausführungstermine erstellen?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == (DialogResult.No))
                        {
                            return;
                        }
                        //erstelle Rechnung
                        if (selectedVerlauf != null)
                        {
                            belegHelper bh = new belegHelper();
                            // The invoice number and year come from the selected history; a null
                            // result opens no editor.
                            Beleg beleg = bh.createBelegFromLeistungen(projekt, selectedVerlauf.RechnungsNr, selectedVerlauf.BelegJahr);
                            if (beleg != null)
                            {
                                // Clearing the date list here means saveRGV, handed to the editor
                                // as its callback, finds no dates left over from earlier runs.
                                projekt.listAusfuehrungen.Clear();
                                Action a = this.saveRGV;
                                belegEditSizable be = new belegEditSizable(beleg, a);
                                formHelper.openForm("", this.FindForm(), null, be);
                                be.BringToFront();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Es wurden keine Leistungen zum Berechnen erfasst.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                }
                else
                {
                    MessageBox.Show("Es wurden keine Leistungen zum Berechnen ausgewählt. ", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("Es wurden keine Leistungen im Gebäude gefunden. Bitte zuerst Leistungen erfassen.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        
        private void frmAusfuehrungstermine_FormClosing(object sender, FormClosingEventArgs e)
        {
            // New dates are appended and the whole list is re-sorted by DatumVerlauf parsed with
            // DateTime.Parse, so every entry must hold a parseable date string.
            if (((frmAusfuehrungstermine)sender).dates.Count > 0)
            {
                projekt.listAusfuehrungen.AddRange(((frmAusfuehrungstermine)sender).dates);
                projekt.listAusfuehrungen = projekt.listAusfuehrungen.OrderBy(x => DateTime.Parse(x.DatumVerlauf)).ToList();
            }
            else
            {
                // The question is asked only when no dates were picked and the list is still
                // empty. Answering No returns without cancelling the close, so the dialog still
                // closes but no invoice is made.
                if (projekt.listAusfuehrungen.Count == 0)
                {
                    if (MessageBox.Show("Rechnung ohne Ausführungstermine erstellen?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == (DialogResult.No))
                    {
                        return;
                    }
                }
            }
            //erstelle Rechnung
            belegHelper bh = new belegHelper();
            // Number and year are read from the closing dialog, not from the history tab.
            Beleg beleg = bh.createBelegFromLeistungen(projekt, ((frmAusfuehrungstermine)sender).RechnungsNr, ((frmAusfuehrungstermine)sender).BelegJahr);
            if (beleg != null)
            {
                Action a = this.saveRGV;
                belegEditSizable be = new belegEditSizable(beleg, a);
                formHelper.openForm("", this.FindForm(), null, be);
                be.BringToFront();
            }
        }
        private void saveRGV()
        {
            //DB-Update
            foreach (Leistung item in projekt.LeistungenGebaeude)
            {
                // Only services that are flagged and have a positive billing count are updated.
                if (item.anzahlDurchfuehrungBerechnen > 0 && item.berechnen == true)
                {                    
                    // Rgv grows by twelve divided by Durchfuehrung times the billed count, for
                    // example Durchfuehrung 4 and count 2 gives 12 / 4 * 2 = 6 added to Rgv.
                    item.Rgv = item.Rgv + ((12 / item.Durchfuehrung) * item.anzahlDurchfuehrungBerechnen);
                    // Clearing the flag keeps a later call from counting the same service again.
                    item.berechnen = false;
                }
            }

            //speichere ausgeführten Termine
            foreach (Ausfuehrungstermin at in projekt.listAusfuehrungen)
            {
                // Only dates marked Abgerechnet are written to the database.
                if (at.Abgerechnet == true)
                {
                    SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(null, at),true);
                }
            }
            // saveProjekt runs after the counters and dates are updated, so the changed Rgv values
            // are stored with the project.
            saveProjekt();            
        }
        #endregion Ereignisverwaltung

        /// <summary>
        /// Double-clicking the colRgv header resets Rgv to 0 on every bound row after confirmation;
        /// this changes only the objects in memory. Double-clicking colBerechnen selects all
        /// services for billing.
        /// </summary>
        private void dgvLeistungen_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvLeistungen.Columns[e.ColumnIndex].Name == "colRgv")
            {
                if (MessageBox.Show("Soll die Rechnungsverwaltung zurückgesetzt werden?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (DataGridViewRow row in dgvLeistungen.Rows)
                    {
                        Leistung l = row.DataBoundItem as Leistung;
                        if (l != null)
                        {
                            l.Rgv = 0;
                        }
                    }
                }
            }
            else if (dgvLeistungen.Columns[e.ColumnIndex].Name == "colBerechnen")
            {
                SelectAllLeistungen();
            }
        }

        private void SelectAllLeistungen()
        {
            foreach (DataGridViewRow row in dgvLeistungen.Rows)
            {
                Leistung l = row.DataBoundItem as Leistung;
                // Rows whose Rgv has already reached 12 are left unselected, and rows with no
                // bound Leistung are skipped.
                if (l != null && l.Rgv < 12)
                {
                    row.Cells["colBerechnen"].Value = true;
                    l.berechnen = true;
                    //Neu berechnen wird angeklickt, trotzdem wird die zu berechnende anzahlDurchfuehrung nicht
                    //wie erwartet gesetzt, also eingetragen. In dieser Situation wird es jetzt nachgetragen.
                    l.anzahlDurchfuehrungBerechnen = l.Durchfuehrung;
                }
            }
            // The label is refreshed once after the loop so it reflects the new selection.
            setLabelText();
        }

        private void tabLeistungsVerlauf_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click on the tab control starts a delete, and it acts on whichever
            // history tab is selected.
            if (e.Button == MouseButtons.Right)
            {
                deleteVerlauf();
            }
        }

        private void deleteVerlauf()
        {
            var verlauf = getSelectedVerlauf();
            if (verlauf != null)
            {
                if (MessageBox.Show(string.Format("Soll der Leistungsverlauf {0} gelöscht werden?", verlauf.Datum), "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                // The services stored for this history are matched by date, history flag and
                // project. Its dates are matched by history Id, and the history row is deleted
                // last; addLeistungsVerlauf then rebuilds the tabs.
                string sqlStmt = "DELETE FROM `leistungen` WHERE DatumVerlauf=@DatumVerlauf AND IstVerlaufLeistung=@IstVerlaufLeistung AND ProjektId=@ProjektId";
                List<databaseParameter> param = new List<databaseParameter>();
                param.Add(new databaseParameter("@DatumVerlauf",verlauf.Datum));
                param.Add(new databaseParameter("@IstVerlaufLeistung", 1));
                param.Add(new databaseParameter("@ProjektId", verlauf.ProjektId));
                programSettings.dbase.Instance.ExecuteNonQuery(sqlStmt, param);

                sqlStmt = "DELETE FROM `Ausfuehrungstermine` WHERE LeistungsverlaufId=@LeistungsverlaufId";
                param.Clear();
                param.Add(new databaseParameter("@LeistungsverlaufId", verlauf.Id));
                programSettings.dbase.Instance.ExecuteNonQuery(sqlStmt, param);

                sqlStmt = "DELETE FROM `Leistungsverlauf` WHERE Id=@Id";
                param.Clear();
                param.Add(new databaseParameter("@Id", verlauf.Id));
                programSettings.dbase.Instance.ExecuteNonQuery(sqlStmt, param);

                addLeistungsVerlauf();
            }
        }

        /// <summary>
        /// Returns the history of the selected tab page, or null when there is no tab, no selected
        /// tab or no history; the first control of the page is cast to leistungsVergleichControl.
        /// </summary>
        private Leistungsverlauf getSelectedVerlauf()
        {
            if (tabLeistungsVerlauf.TabPages.Count > 0 && tabLeistungsVerlauf.SelectedTab != null)
            {
                var verlauf = (((leistungsVergleichControl)tabLeistungsVerlauf.SelectedTab.Controls[0])).verlauf;
                if (verlauf != null)
                {
                    return verlauf;
                }
            }
            return null;
        }

        private void btnLeistungenUebernehmen_Click(object sender, EventArgs e)
        {
            insertLeistungenFromVerlauf();
        }

        private void insertLeistungenFromVerlauf()
        {
            var verlauf = getSelectedVerlauf();
            if (verlauf != null)
            {
                if (verlauf.Leistungen.getCount() > 0)
                {
                    // The building's services are deleted before the history's services are
                    // written, so after Yes the building holds only the imported entries.
                    if (MessageBox.Show(string.Format("Sollen die Leistungen aus der Eingangsrechnung vom {0} übernommen werden?\n\nAlle Leistungen aus dem Gebäude werden hierbei gelöscht.", verlauf.Datum), "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        deleteLeistungenGebaeude();
                        List<Leistung> liste = new List<Leistung>();
                        Leistung newPos = null;
                        int sort = 0;
                        // Each imported entry gets Id 0, the current project's Id, the non-history
                        // flag, an empty DatumVerlauf and a sort number counting up from 1 in list
                        // order.
                        foreach (Leistung pos in verlauf.Leistungen.getListe())
                        {
                            sort++;
                            newPos = pos;
                            newPos.Id = 0;
                            newPos.ProjektId = projekt.Id;
                            newPos.IstVerlaufLeistung = false;
                            newPos.DatumVerlauf = "";
                            newPos.Sort = sort;
                            liste.Add(newPos);
                        }
                        // All entries are saved in one call; initAll reloads the control and
                        // SelectAllLeistungen then marks every imported service whose Rgv is below
                        // 12 for billing.
                        SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObjectList(null, liste), true);
                        initAll();
                        SelectAllLeistungen();
                    }
                }
                else
                {
                    // An empty history only offers to clear the building's services, and only when
                    // the building has any.
                    if (projekt.LeistungenGebaeude.Count > 0)
                    { 
                        if (MessageBox.Show("Eingangsrechnung enthält keine Leistungen die übernommen werden können.\n\nLeistungen trotzdem aus Gebäude löschen?", "Hinweis", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            deleteLeistungenGebaeude();

                            initAll();                            
                        }
                    }
                }
            }
            else
            {
                // This message appears whenever no history is selected, including when tabs exist
                // but none is selected.
                MessageBox.Show("Im ausgewählten Gebäude befinden sich keine Eingangsrechnungen die übernommen werden können.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void deleteLeistungenGebaeude()
        {
            string sqlStmt = "";
            foreach (Leistung pos in projekt.LeistungenGebaeude)
            {
                // The statement removes every non-history service of the project; it runs once per
                // entry in LeistungenGebaeude, so nothing is deleted when that list is empty.
                sqlStmt = @"DELETE FROM `leistungen` WHERE ProjektId=@ProjektId AND IstVerlaufLeistung=0";
                List<databaseParameter> param = new List<databaseParameter>();
                param.Add(new databaseParameter("@ProjektId", projekt.Id));
                programSettings.dbase.Instance.ExecuteNonQuery(sqlStmt, param);
            }
        }

        private void tabLeistungsVerlauf_DoubleClick(object sender, EventArgs e)
        {
            insertLeistungenFromVerlauf();
        }

        private void btnDeleteVerlauf_Click(object sender, EventArgs e)
        {
            deleteVerlauf();
        }

        private void lblProjektname_Click(object sender, EventArgs e)
        {

        }

      
        private void cmbBank_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit Dispose, before the base
            // class releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
