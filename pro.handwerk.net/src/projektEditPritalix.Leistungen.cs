/*
 * Event handlers for a project editor that splits the project address for a search dialog, assigns
 * a supplier and other named parties, shows the service history as tabs, and lets the user edit,
 * add, delete and mark services for billing. When a saved project is shown, a missing supplier can
 * be resolved through the search dialog: its FormClosing handler looks the chosen name up in the
 * lieferanten table (or creates a supplier), and its FormClosed handler then writes lieferantId to
 * the projekte row. initVerlauf rebuilds the history tabs from the database and can start an
 * invoice import, which needs a supplier id above zero. The current services live in
 * projekt.Leistungen and are shown through projekt.LeistungenGebaeude. The handlers share the
 * fields projekt, suche, wahl, lieferantWahl, pos and importDoc.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using pro.handwerk.net.Forms.CALBELORSuche;
using pro.handwerk.net.database;
using s2industries.ZUGFeRD;
using pro.handwerk.net.Forms.Projekt;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Controls;
using database;

namespace pro.handwerk.net
{
    public partial class projektEditPritalix : SchoUserControl, ISchoUserControl, ISchoUserControlReturnId, ISchoUserControlCopyable
    {
        /// <summary>
        /// Deletes the selected form entry only after the user confirms with OK; when
        /// getSelectedFormular returns null, nothing happens.
        /// </summary>
        private void btnDeleteDaten_Click(object sender, EventArgs e)
        {
            var formular = getSelectedFormular();
            if (formular != null)
            {
                if (confirmDelete(formular.FormularName) == DialogResult.OK)
                {
                    projekt.Formulare.removeItem(formular);
                }
            }
        }

        /// <summary>
        /// Opens the editor through editFormular no matter which cell was double-clicked.
        /// </summary>
        private void pgvFormulare_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            editFormular();
        }

        private void schoButton3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prefills the search dialog with the project address split into street, house number,
        /// postal code and city; the name the user picks reaches Calbelor_Name through the
        /// FormClosing handler.
        /// </summary>
        private void btnCalbelorSuche_Click(object sender, EventArgs e)
        {
            // Anschrift2 is read as "street number" and Anschrift3 as "postal code city", the
            // layouts that the split helpers below expect.
            var str = getStrasse(projekt.Anschrift2);
            var nr = getHausnummer(projekt.Anschrift2);
            var plz = getPLZ(projekt.Anschrift3);
            var ort = getOrt(projekt.Anschrift3);
           
            suche = new calbelorSuche(str, nr, plz, ort);
            suche.FormClosing -= Suche_CalbelorSuche_Projekt;
            suche.FormClosing += Suche_CalbelorSuche_Projekt;
            suche.ShowDialog();
        }

        /// <summary>
        /// Runs while the search dialog is closing, so its selection is still readable; an empty
        /// selection leaves the stored name as it was.
        /// </summary>
        void Suche_CalbelorSuche_Projekt(object sender, FormClosingEventArgs e)
        {
            var f = sender as calbelorSuche;
            if (f != null)
            {
                var calbelorName = f.selectedCALBELORName;
                if (!string.IsNullOrEmpty(calbelorName))
                {
                    projekt.Calbelor_Name = calbelorName;
                }
            }
        }

        /// <summary>
        /// Works like btnCalbelorSuche_Click, but the chosen name goes to the responsible-party
        /// field through Suche_CalbelorSuche_zustaendig.
        /// </summary>
        private void btnCalbelorSuche_zustaendig_Click(object sender, EventArgs e)
        {
            var str = getStrasse(projekt.Anschrift2);
            var nr = getHausnummer(projekt.Anschrift2);
            var plz = getPLZ(projekt.Anschrift3);
            var ort = getOrt(projekt.Anschrift3);
            suche = new calbelorSuche(str, nr, plz, ort);
            suche.FormClosing -= Suche_CalbelorSuche_zustaendig;
            suche.FormClosing += Suche_CalbelorSuche_zustaendig;
            suche.ShowDialog();
        }

        /// <summary>
        /// Copies a non-empty selected name into Calbelor_Zustaendig_Name; cancelling or choosing
        /// nothing keeps the old value.
        /// </summary>
        void Suche_CalbelorSuche_zustaendig(object sender, FormClosingEventArgs e)
        {
            var f = sender as calbelorSuche;
            if (f != null)
            {
                var calbelorName = f.selectedCALBELORName;
                if (!string.IsNullOrEmpty(calbelorName))
                {
                    projekt.Calbelor_Zustaendig_Name = calbelorName;
                }
            }
        }

        /// <summary>
        /// Applies the same rule as Suche_CalbelorSuche_Projekt: a non-empty selected name is
        /// written to Calbelor_Name.
        /// </summary>
        void suche_Closed(object sender, FormClosingEventArgs e)
        {
            var f = sender as calbelorSuche;
            if (f != null)
            {
                var calbelorName = f.selectedCALBELORName;
                if (!string.IsNullOrEmpty(calbelorName))
                {
                    projekt.Calbelor_Name = calbelorName;
                }
            }
        }

        /// <summary>
        /// Returns everything before the last space, so "Lange Straße 12a" gives "Lange Straße".
        /// Input without a space is returned whole as the street, and null or empty input gives "".
        /// </summary>
        private string getStrasse(string anschrift)
        {
            var str = "";
            if (!string.IsNullOrEmpty(anschrift))
            {
                if (anschrift.Contains(' '))
                {
                    str = anschrift.Substring(0, anschrift.LastIndexOf(' '));

                }
                else
                {
                    return anschrift;
                }
            }
            return str;
        }
        /// <summary>
        /// Treats the first five characters as the postal code, so "12345 Musterstadt" gives
        /// "12345"; input of five characters or fewer is returned unchanged.
        /// </summary>
        private string getPLZ(string anschrift)
        {
            var plz = "";
            if (!string.IsNullOrEmpty(anschrift))
            {
                plz = anschrift.Length > 5 ? anschrift.Substring(0, 5) : anschrift;
            }
            return plz;
        }
        /// <summary>
        /// Returns the text from the first space on, with the space included, so "12345 Bad
        /// Musterstadt" gives " Bad Musterstadt". Input without a space is returned whole, and null
        /// or empty input gives "".
        /// </summary>
        private string getOrt(string anschrift)
        {
            var ort = "";
            if (!string.IsNullOrEmpty(anschrift))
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
        /// Returns the text from the last space on, with a leading space, so "Lange Straße 12a"
        /// gives " 12a". Input without a space gives "", which matches getStrasse returning that
        /// input as the street.
        /// </summary>
        private string getHausnummer(string anschrift)
        {
            var nummer = "";
            if (!string.IsNullOrEmpty(anschrift))
            {
                if (anschrift.Contains(' '))
                {
                    nummer = anschrift.Substring(anschrift.LastIndexOf(' '));

                }
                else
                {
                    return "";
                }
            }
            return nummer;
        }

        /// <summary>
        /// Clears the responsible party's name together with its checked flag, so neither is left
        /// set without the other.
        /// </summary>
        private void btnResetBSMzustaendig_Click(object sender, EventArgs e)
        {
            projekt.Calbelor_Zustaendig_Name = "";
            projekt.Calbelor_Zustaendig_checked = false;
          
        }


        /// <summary>
        /// Resets the name and checked flag as a pair, the same way btnResetBSMzustaendig_Click
        /// does.
        /// </summary>
        private void btnResetCALBELOR_Click(object sender, EventArgs e)
        {
            projekt.Calbelor_Name = "";
            projekt.Calbelor_checked = false;
        }

        /// <summary>
        /// Clears the heating company's name and its checked flag together.
        /// </summary>
        private void btnDeleteHeizungsfirma_Click(object sender, EventArgs e)
        {
            projekt.Heizungsfirma_Name = "";
            projekt.Heizungsfirma_checked = false;
        }

        /// <summary>
        /// Fires for every child control removed from this editor, so it acts only when the removed
        /// control is a kundenWahl. It then copies that control's selected customer name into
        /// Heizungsfirma_Name when the name is not empty.
        /// </summary>
        void heizungsfirma_wahl(object sender, ControlEventArgs e)
        {
            if (e.Control is kundenWahl)
            {
                var k = ((kundenWahl)e.Control).kunde;
                if (k != null)
                {
                    string name = k.Name;
                    if (!string.IsNullOrEmpty(name))
                    {
                        projekt.Heizungsfirma_Name = name;
                    }
                }
                this.ControlRemoved -= wahl_ControlRemoved;
            }
        }

        /// <summary>
        /// Shows the customer picker as an overlay child at a fixed size and position instead of a
        /// dialog, so this method returns at once. The choice is read later in heizungsfirma_wahl,
        /// when the picker removes itself from Controls.
        /// </summary>
        private void btnHeizungsfirma_Click(object sender, EventArgs e)
        {
            wahl = new kundenWahl();
            wahl.Parent = this;
            // Removing the handler before adding it keeps one subscription on this control even
            // when the button is pressed several times.
            this.ControlRemoved -= heizungsfirma_wahl;
            this.ControlRemoved += heizungsfirma_wahl;
            wahl.Size = new System.Drawing.Size(500, 189);
            wahl.Location = new System.Drawing.Point(280, 30);
            this.Controls.Add(wahl);
            wahl.BringToFront();
            // Puts keyboard focus into the picker's search box so the user can type right away.
            this.ActiveControl = wahl.txtSuche;
        }

      

        /// <summary>
        /// Note the parameter order (ort, plz). The result is written as "plz ort", e.g.
        /// ("Musterstadt", "12345") gives "12345 Musterstadt", the format getPLZ and getOrt split
        /// again.
        /// </summary>
        void txtAnschrift3neu_WahlGetroffen(string ort, string plz)
        {
            ((AbsProjekt)projektBindingSource.Current).Anschrift3 = plz;
            
            ((AbsProjekt)projektBindingSource.Current).Anschrift3 += " ";
            ((AbsProjekt)projektBindingSource.Current).Anschrift3 += ort;
        }

        /// <summary>
        /// Offers the number generator only while the project has no name, so an existing name is
        /// never replaced this way.
        /// </summary>
        private void txtProjektname_DoubleClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(projekt.ProjektName))
            {
                var frm = new frmProjektNrGenerator();
                frm.FormClosing -= frmProjektNrGenerator_FormClosing;
                frm.FormClosing += frmProjektNrGenerator_FormClosing;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Casts sender straight to frmProjektNrGenerator. Name and number are each taken only when
        /// non-empty, so one can change without the other.
        /// </summary>
        void frmProjektNrGenerator_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!string.IsNullOrEmpty(((frmProjektNrGenerator)sender).projektName))
            {
                projekt.ProjektName = ((frmProjektNrGenerator)sender).projektName;
            }
            if (!string.IsNullOrEmpty(((frmProjektNrGenerator)sender).projektNr))
            {
                projekt.ProjektNummer = ((frmProjektNrGenerator)sender).projektNr;
            }
        }

        /// <summary>
        /// Removes the selected service from projekt.Leistungen only after the user confirms with
        /// OK.
        /// </summary>
        private void btnDeleteLeistung_Click(object sender, EventArgs e)
        {
           var leistung = getSelectedLeistung();
            if (leistung != null)
            {
                if (confirmDeleteLeistung(leistung) == DialogResult.OK)
                {
                    projekt.Leistungen.removeItem(leistung);
                }
            }
        }

        /// <summary>
        /// The confirmation shows the service's article number; callers treat only OK as consent.
        /// </summary>
        private DialogResult confirmDeleteLeistung(Leistung l)
        {
            confirmForm frmConfirm = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            frmConfirm.setText(l.ArtikelNr);
            return frmConfirm.ShowDialog();
        }

        /// <summary>
        /// Collects one row per selected cell, so a row appears as often as it has selected cells.
        /// It returns the first row whose bound item is not null, cast with as; a bound item of
        /// another type gives null instead of trying the next row.
        /// </summary>
        private Leistung getSelectedLeistung()
        {
            if (dgvLeistungen.SelectedCells.Count > 0)
            {
                List<DataGridViewRow> prods = new List<DataGridViewRow>();
                foreach (DataGridViewCell cell in dgvLeistungen.SelectedCells)
                {
                        prods.Add(dgvLeistungen.Rows[cell.RowIndex]);
                }

                if (prods.Count > 0)
                {
                    foreach (var selected in prods)
                    {
                        if (selected.DataBoundItem != null)
                        {
                            return selected.DataBoundItem as Leistung;
                            
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Acts only for saved projects (Id above 0). A missing customer only triggers a notice. A
        /// missing supplier leads to a question, and the history is built only if the user answers
        /// Yes; with a supplier already set, the history is built directly.
        /// </summary>
        private void projektEdit_Shown(object sender, EventArgs e)
        {
            if (projekt.Id > 0)
            {
                if (projekt.KundenId == 0)
                {
                    MessageBox.Show("Der Liegenschaft muss zuerst ein Kunde zugeordnet werden!", "Hinweis", MessageBoxButtons.OK,
          MessageBoxIcon.Asterisk);
                }
                if (projekt.lieferantId == 0)
                {
                    var r = MessageBox.Show("Es wurde noch kein Lieferant dem Projekt zugeordnet. Soll der Lieferant ermittelt werden?", "Frage", MessageBoxButtons.YesNo,
          MessageBoxIcon.Question);
                    if (r == DialogResult.Yes)
                    {
                        // The search dialog is modal, so its closing handlers and the database
                        // update for lieferantId finish before initVerlauf runs.
                        ermittleLieferantForm();
                        initVerlauf();
                    }
                }
                else
                {
                    initVerlauf();
                }
            }
        }

        /// <summary>
        /// Builds the history tabs, shows the supplier panel, switches the grid to cell selection
        /// (which the selected-cell helpers rely on), maximizes the form when requested, and starts
        /// the import when autoImport is set.
        /// </summary>
        public void initVerlauf()
        {
            addLeistungsVerlauf();
            pnlLieferantenDaten.Visible = true;
            dgvLeistungen.SelectionMode = DataGridViewSelectionMode.CellSelect;
            if (maximized)
            {
                FindForm().WindowState = FormWindowState.Maximized;
            }
            btnRechnungImportieren.Focus();
            if (autoImport)
            {
                doImport();
            }
        }

        /// <summary>
        /// Starts an import only when a document is waiting in importDoc; importRechnung also
        /// checks for a supplier.
        /// </summary>
        public void doImport()
        {
            if (importDoc != null)
            {
                importRechnung();
            }
        }


        /// <summary>
        /// Rebuilds the history from scratch on every call. It clears the tabs and the in-memory
        /// history list, loads the history entries of this project, and loads the matching history
        /// services for each entry.
        /// </summary>
        private void addLeistungsVerlauf()
        {
            tabLeistungsVerlauf.TabPages.Clear();
            projekt.LeistungsVerlauf.getListe().Clear();
            queryInfo qI = new queryInfo();
            queryGenerator qG_verlauf;

            qG_verlauf = new queryGenerator(typeof(Leistungsverlauf), 0, "", "", 1, null);
            // Inserts the numeric project id directly into the WHERE clause.
            qG_verlauf.WhereString = "WHERE ProjektId=" + projekt.Id;

            // Datum is stored as text. Sorting on characters 7–10, then 4–5, then 1–2 orders
            // values in the dd.MM.yyyy layout by year, month and day, newest first. Other database
            // systems get no order clause here.
            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                qG_verlauf.order = "SUBSTRING(Datum, 7, 4) DESC , SUBSTRING(Datum, 4, 2)  DESC, SUBSTRING(Datum, 1, 2) DESC";
            }
            else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
            {
                qG_verlauf.order = "substr(Datum, 7, 4) DESC , substr(Datum, 4, 2)  DESC, substr(Datum, 1, 2) DESC";
            }

            qI.addQueryType(typeof(Leistungsverlauf), qG_verlauf);

            MonitoringList<Leistungsverlauf> list = SchoDatabaseObjekt.db_load_list<Leistungsverlauf>(qI, projekt, 99, 0);
            if (list.getCount() > 0)
            {
                projekt.LeistungsVerlauf.addRange(list.getListe());

                if (projekt.LeistungsVerlauf.getCount() > 0)
                {
                    tabLeistungsVerlauf.TabPages.Clear();

                    foreach (Leistungsverlauf lV in projekt.LeistungsVerlauf.getListe())
                    {
                        // History services are linked to an entry by project id and the entry's
                        // Datum text, not by an id of the entry, and keep their stored Sort order.
                        string query = "SELECT * FROM `Leistungen` WHERE ProjektId=@ProjektId AND IstVerlaufLeistung=1 AND DatumVerlauf=@DatumVerlauf ORDER BY Sort";
                        List<databaseParameter> param = new List<databaseParameter>();
                        param.Add(new databaseParameter("@ProjektId", projekt.Id));
                        param.Add(new databaseParameter("@DatumVerlauf", lV.Datum));
                        DataTable dt = SchoDatabaseObjekt.loadQuery(query, param);

                        foreach (DataRow r in dt.Rows)
                        {
                            lV.Leistungen.addItemSilent(new pro.handwerk.net.database.Leistung(r));
                        }

                        TabPage tP;
                        tP = new TabPage();

                        // The tab title is the date, plus the invoice number in parentheses when
                        // one exists: Datum "D" and RechnungsNr "N" give "D (N)".
                        if (!string.IsNullOrEmpty(lV.RechnungsNr))
                        {
                            tP.Text = lV.Datum + " (" + lV.RechnungsNr + ")";
                        }
                        else
                        {
                            tP.Text = lV.Datum;
                        }

                        // Each tab gets its own comparison control filling the page, with images
                        // turned off.
                        pro.handwerk.net.Forms.Projekt.leistungsVergleichControl control = new pro.handwerk.net.Forms.Projekt.leistungsVergleichControl(lV);
                        control.showImages = false;
                        control.Dock = DockStyle.Fill;
                        tP.Controls.Add(control);
                        tabLeistungsVerlauf.TabPages.Add(tP);
                        tabLeistungsVerlauf.Refresh();
                    }
                    tabLeistungsVerlauf.Visible = true;
                }
                // This flag is reset only on the branch where history was found, after the history
                // lists have been filled.
                projekt.isModified = false;
            }
            else
            {
                // Without history entries, the tab control is hidden.
                showPanelKeinVerlauf(true);
            }
        }

        private void showPanelKeinVerlauf(bool b)
        {
            tabLeistungsVerlauf.Visible = !b;
        }

        /// <summary>
        /// Prefills the search with the project address. FormClosing resolves the chosen entry to a
        /// supplier id, and FormClosed then stores that id. Because FormClosing runs before
        /// FormClosed, the update sees the id set while closing.
        /// </summary>
        private void ermittleLieferantForm()
        {
            var str = getStrasse(projekt.Anschrift2);
            var nr = getHausnummer(projekt.Anschrift2);
            var plz = getPLZ(projekt.Anschrift3);
            var ort = getOrt(projekt.Anschrift3);
            suche = new calbelorSuche(str, nr, plz, ort);
            suche.FormClosing -= frmLieferantSucheFormClosing;
            suche.FormClosing += frmLieferantSucheFormClosing;
            suche.FormClosed -= Suche_FormClosed;
            suche.FormClosed += Suche_FormClosed;
            suche.ShowDialog();
        }

        void Suche_FormClosed(object sender, FormClosedEventArgs e)
        {
            updateLieferantId();
        }

        /// <summary>
        /// Writes whatever lieferantId the project holds when the dialog closes, including an
        /// unchanged value or 0 after a cancel.
        /// </summary>
        private void updateLieferantId()
        {
            string query = "UPDATE `projekte` SET lieferantId=@lieferantId WHERE Id=@Id";
            List<databaseParameter> param = new List<databaseParameter>();
            param.Add(new databaseParameter("@lieferantId", projekt.lieferantId));
            param.Add(new databaseParameter("@Id", projekt.Id));
            SchoDatabaseObjekt.loadQuery(query, param);
        }

        /// <summary>
        /// Looks the chosen entry up by its full name. Exactly one match sets the supplier id,
        /// several matches open the picker, and no match offers to create a supplier.
        /// </summary>
        private void frmLieferantSucheFormClosing(object sender, FormClosingEventArgs e)
        {
            var f = sender as calbelorSuche;
            if (f != null)
            {
                CALBELOR b = f.selectedCALBELOR;
                if (b != null)
                {
                    string query = "SELECT Id FROM `lieferanten` WHERE Name=@Name";
                    List<databaseParameter> pList = new List<databaseParameter>();
                    pList.Add(new databaseParameter("@Name", b.Name_Komplett));
                    DataTable dataTable = SchoDatabaseObjekt.loadQuery(query, pList);
                    if (dataTable.Rows.Count > 0)
                    {
                        if (dataTable.Rows.Count == 1)
                        {
                            long lid;
                            // If the Id cannot be parsed, the project's supplier id is left as it
                            // was.
                            if (long.TryParse(dataTable.Rows[0]["Id"].ToString(), out lid))
                            {
                                projekt.lieferantId = lid;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Es wurden mehrere Lieferanten gefunden. Bitte wählen Sie im folgenden Fenster den entsprechenden Lieferanten aus.", "Hinweis", MessageBoxButtons.OK,
          MessageBoxIcon.Asterisk);
                            // The picker is a non-modal overlay, so the FormClosed update runs
                            // with the id held at that moment. The overlay's choice is stored
                            // later in lieferantWahl_ControlRemoved.
                            showLieferantenWahl();
                        }
                    }
                    else
                    {
                        var r = MessageBox.Show(String.Format("Es wurde kein Lieferant im Datenstamm gefunden, soll der Lieferant {0} angelegt werden?", b.Name_Komplett), "Hinweis", MessageBoxButtons.YesNo,
          MessageBoxIcon.Question);
                        if (r == DialogResult.Yes)
                        {
                            addLieferant(b);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a supplier from the search result with one contact person; the Matchcode is the
        /// surname in upper case. The link ids start at 0, and the project takes the supplier's Id
        /// only if it is above 0 after saving.
        /// </summary>
        private void addLieferant(CALBELOR calbelor)
        {
            Lieferant lief = new Lieferant();
            lief.Name = calbelor.Name_Komplett;
            lief.Matchcode = calbelor.Nachname.ToUpper();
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
            PersonBezeichnungLieferant plL = new PersonBezeichnungLieferant();
            plL.LieferantId = 0;
            plL.PersonId = 0;
            plL.PersonObjekt = p;
            lief.PersonLieferant.addItem(plL, true, false);

            var qI = SchoDatabaseObjekt.db_saveObject<Lieferant>(null, lief,"");
            SchoDatabaseObjekt.db_save(qI, true);

            if (lief.Id > 0)
            {
                projekt.lieferantId = lief.Id;
            }
        }

        private void btnLieferantWaehlen_Click(object sender, EventArgs e)
        {
            showLieferantenWahl();
        }

        /// <summary>
        /// Shows the supplier picker as an overlay, like the customer picker; the result arrives
        /// when the picker is removed from Controls.
        /// </summary>
        private void showLieferantenWahl()
        {
            lieferantWahl = new lieferantenWahl();
            lieferantWahl.Parent = this;
            this.ControlRemoved -= lieferantWahl_ControlRemoved;
            this.ControlRemoved += lieferantWahl_ControlRemoved;
            lieferantWahl.Size = new System.Drawing.Size(500, 189);
            lieferantWahl.Location = new System.Drawing.Point(280, 30);
            this.Controls.Add(lieferantWahl);
            lieferantWahl.BringToFront();
        }

        /// <summary>
        /// Unsubscribes first, so the handler runs for one removal only, even if the removed
        /// control is not the picker. A picker id of 0 or less leaves the supplier unchanged.
        /// </summary>
        void lieferantWahl_ControlRemoved(object sender, ControlEventArgs e)
        {
            this.ControlRemoved -= lieferantWahl_ControlRemoved;
            if (e.Control is lieferantenWahl)
            {
                long id = ((lieferantenWahl)e.Control).lieferantenid;
                if (id > 0)
                {
                    projekt.lieferantId = id;
                }
            }
        }

        /// <summary>
        /// Clears the assignment in memory only; this handler writes nothing to the database.
        /// </summary>
        private void btnDeleteLieferant_Click(object sender, EventArgs e)
        {
            var r = MessageBox.Show("Soll die Lieferantenzuordnung entfernt werden?", "Frage", MessageBoxButtons.YesNo,
           MessageBoxIcon.Question);
            if (r == DialogResult.Yes)
            {
                projekt.lieferantId = 0;
            }
        }

        private void btnGetCALBELOR_Click(object sender, EventArgs e)
        {
            // Uses the same path as the automatic lookup, including the database update when the
            // dialog closes.
            ermittleLieferantForm();
        }

        /// <summary>
        /// Handles a dropped service. If no current service has that article number, a non-history
        /// copy is appended; otherwise the user may add the dropped quantity, e.g. 2 existing plus
        /// 3 dropped gives 5.
        /// </summary>
        private void dgvLeistungen_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                object o = null;
                o = e.Data.GetData(typeof(pro.handwerk.net.database.Leistung));
                if (o != null && o is pro.handwerk.net.database.Leistung)
                {
                    BindingList<pro.handwerk.net.database.Leistung> calbelorLeistung = projekt.LeistungenGebaeude;

                    pro.handwerk.net.database.Leistung toAdd = o as pro.handwerk.net.database.Leistung;
                    pro.handwerk.net.database.Leistung vorhanden = calbelorLeistung.FirstOrDefault(i => i.ArtikelNr == toAdd.ArtikelNr);
                    if (vorhanden == null)
                    {
                        pro.handwerk.net.database.Leistung pos = new pro.handwerk.net.database.Leistung();
                        pos.IstVerlaufLeistung = false;
                        pos.DatumVerlauf = "";
                        pos.Anzahl = toAdd.Anzahl;
                        pos.ArtikelNr = toAdd.ArtikelNr;
                        pos.AW = toAdd.AW;
                        pos.Bezeichnung = toAdd.Bezeichnung;
                        pos.Durchfuehrung = toAdd.Durchfuehrung;
                        pos.ProjektId = toAdd.ProjektId;
                        pos.Faktor = toAdd.Faktor;
                        pos.Betrag = toAdd.Betrag;
                        // Sort is the count of projekt.Leistungen plus one, not the highest Sort
                        // plus one as in btnAddLeistung.
                        pos.Sort = projekt.Leistungen.getCount() + 1;
                        projekt.Leistungen.addItem(pos, true, false);
                        // Rebinding the source refreshes the grid so it shows the new item.
                        LeistungenbindingSource.DataSource = projekt.LeistungenGebaeude;
                    } 
                    else
                    {
                        var r = MessageBox.Show(String.Format("Leistung {0} bereits im Gebäude. Anzahl erhöhen?", toAdd.ArtikelNr), "Hinweis", MessageBoxButtons.YesNo,
           MessageBoxIcon.Question);
                        if (r == DialogResult.Yes)
                        {
                            vorhanden.Anzahl += toAdd.Anzahl;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

           }

        private void dgvLeistungen_DragOver(object sender, DragEventArgs e)
        {
            // Every drag over the grid is offered as a copy, whatever data it carries.
            e.Effect = DragDropEffects.Copy;
        }

        private void btnRechnungImportieren_Click(object sender, EventArgs e)
        {
            importRechnung();
        }

        /// <summary>
        /// Importing needs a supplier. With a waiting importDoc, the capture form receives that
        /// document and is owned by this form. Both handlers are attached before the modal dialog
        /// opens.
        /// </summary>
        private void importRechnung()
        {
            if (projekt.lieferantId > 0)
            {
                frmLeistungenErfassen frm;
                if (importDoc != null)
                {
                    frm = new frmLeistungenErfassen(projekt, importDoc);
                    frm.Owner = FindForm();
                }
                else
                {
                    frm = new frmLeistungenErfassen(projekt);
                }
                frm.verlaufGespeichert -= OnverlaufGespeichert;
                frm.verlaufGespeichert += OnverlaufGespeichert;
                frm.FormClosed -= frmLeistungerFassen_FormClosed;
                frm.FormClosed += frmLeistungerFassen_FormClosed;
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Es wurde noch kein Lieferant zugeordnet, Import nicht möglich.", "Hinweis", MessageBoxButtons.OK,
          MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Runs when the capture form has saved history: it reloads the editor through initAll and
        /// rebuilds the history tabs.
        /// </summary>
        private void OnverlaufGespeichert(Beleg b)
        {
            initAll();
            addLeistungsVerlauf();
            if (b != null)
            {
                belegEditSizable belegEdit = new belegEditSizable(b,true,true);
            }
        }

        /// <summary>
        /// Detaches both handlers from the closed form so it no longer calls back into this editor.
        /// </summary>
        void frmLeistungerFassen_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((frmLeistungenErfassen)sender).verlaufGespeichert -= OnverlaufGespeichert;
            ((frmLeistungenErfassen)sender).FormClosed -= frmLeistungerFassen_FormClosed;
        }        

        /// <summary>
        /// After the article-number cell is edited, looks up the upper-cased text in the catalog. A
        /// hit fills the row with quantity 1, AW from Uvp_preis, and a repeat count taken from the
        /// last character: "AB3" gives 3, while "AB5" or "AB" gives 1. A miss leaves the row
        /// unchanged, and an empty cell clears ArtikelNr.
        /// </summary>
        private void dgvLeistungen_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvLeistungen.CurrentCell != null)
            {
                if (dgvLeistungen.CurrentCell.ColumnIndex == dgvLeistungen.Columns["artikelNrDataGridViewTextBoxColumn"].Index)
                {
                    if (dgvLeistungen.CurrentCell.Value != null)
                    {
                        Leistung l = dgvLeistungen.CurrentRow.DataBoundItem as Leistung;
                        if (l != null)
                        {
                            Artikel bl = getLeistungByKuerzel(dgvLeistungen.CurrentCell.Value.ToString().ToUpper());
                            if (bl != null)
                            {
                                l.Anzahl = 1;
                                l.ArtikelNr = bl.ArtikelNr;
                                l.AW = bl.Uvp_preis;
                                l.Bezeichnung = bl.Bezeichnung;
                                l.DatumVerlauf = "";
                                if (l.ArtikelNr.EndsWith("2"))
                                {
                                    l.Durchfuehrung = 2;
                                }
                                else if (l.ArtikelNr.EndsWith("3"))
                                {
                                    l.Durchfuehrung = 3;
                                }
                                else if (l.ArtikelNr.EndsWith("4"))
                                {
                                    l.Durchfuehrung = 4;
                                }
                                else
                                {
                                    l.Durchfuehrung = 1;
                                }

                                l.IstVerlaufLeistung = false;
                                l.ProjektId = projektId;

                            }
                        }
                    }
                    else
                    {
                        Leistung l = dgvLeistungen.CurrentRow.DataBoundItem as Leistung;
                        if (l != null)
                        {
                            l.ArtikelNr = string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exact dictionary lookup with the upper-cased text; an unknown code gives null.
        /// </summary>
        private Artikel getLeistungByKuerzel(string kuerzel)
        {
            if (programSettings.LeistungskatalogPritalix.ContainsKey(kuerzel))
            {
                return programSettings.LeistungskatalogPritalix[kuerzel];
            }
            return null;
        }
       
        /// <summary>
        /// Delete removes the bound service of each selected cell's row after a separate
        /// confirmation. A row with several selected cells is listed once per cell.
        /// </summary>
        private void dgvLeistungen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && dgvLeistungen.Rows.Count >= 1 && dgvLeistungen.SelectedCells.Count > 0)
            {
                List<DataGridViewRow> rows = new List<DataGridViewRow>();
                foreach (DataGridViewCell cell in dgvLeistungen.SelectedCells)
                {
                     rows.Add(dgvLeistungen.Rows[cell.RowIndex]);
                }
                if (rows.Count > 0)
                {
                    foreach (var row in rows)
                    {
                        if (row.DataBoundItem != null)
                        {
                            if (closingHelper.confirm(this, Language.getString("CONFIRM_POS_LOESCHEN"),confirmIcon.Fragezeichen,confirmArt.JaNeinFrage) == System.Windows.Forms.DialogResult.OK)
                            {
                                Leistung l = (Leistung)row.DataBoundItem;
                                projekt.Leistungen.removeItem(l);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an empty non-history service with Sort set to the highest Sort plus one, e.g. Sorts
        /// 1, 2 and 5 give 6, or 1 when there are no services. It then selects the article cell in
        /// the last grid row and starts editing, expecting the new service to show as the last row.
        /// </summary>
        private void btnAddLeistung_Click(object sender, EventArgs e)
        {
            Leistung l = new Leistung();
            l.IstVerlaufLeistung = false;
            l.ProjektId = projekt.Id;
            if (projekt.LeistungenGebaeude.Count > 0)
            {
                l.Sort = projekt.LeistungenGebaeude.Select(x => x.Sort).Max() + 1;
            }
            else
            {
                l.Sort = 1;
            }
            projekt.Leistungen.addItem(l, true, false);
            var row = dgvLeistungen.Rows[projekt.LeistungenGebaeude.Count -1];
            row.Cells["artikelNrDataGridViewTextBoxColumn"].Selected = true;
            dgvLeistungen.BeginEdit(true);
        }

        /// <summary>
        /// A click in the billing column flips the berechnen flag. Services marked abgeschlossen
        /// are refused and stay unmarked. A service performed more than once gets its billing count
        /// reset to 0, and a dialog asks how many executions to bill; otherwise the count is 1.
        /// </summary>
        private void dgvLeistungen_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dgvLeistungen.Columns["colBerechnen"].Index)
            {
                if (e.RowIndex > -1)
                {
                    if (dgvLeistungen.Rows[e.RowIndex].DataBoundItem != null)
                    {
                        pos = (Leistung)dgvLeistungen.Rows[e.RowIndex].DataBoundItem;
                        if (pos != null)
                        {
                            if (pos.Rgv == rgvArt.abgeschlossen)
                            {
                                MessageBox.Show("Berechnen nicht möglich. Leistung wurde bereits komplett berechnet.", "Hinweis", MessageBoxButtons.OK,
              MessageBoxIcon.Asterisk);
                                pos.berechnen = false;
                                dgvLeistungen.CancelEdit();
                                return;
                            }
                            else
                            {
                                pos.berechnen = pos.berechnen == false;
                                if (pos.berechnen)
                                {
                                    if (pos.Durchfuehrung > 1)
                                    {
                                        pos.anzahlDurchfuehrungBerechnen = 0;
                                        var f = new frmSelectDurchfuehrung(pos);
                                        f.FormClosing -= frmSelectDurchfuehrung_FormClosing;
                                        f.FormClosing += frmSelectDurchfuehrung_FormClosing;
                                        f.ShowDialog();
                                    }
                                    else
                                    {
                                        pos.anzahlDurchfuehrungBerechnen = 1;
                                    }
                                }
                            }
                            // Refreshes the selection label after every toggle so the count
                            // matches the flags.
                            setLabelText();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts the marked services. For example, 3 shows "Es wurde(n) 3 Leistung(en) zum
        /// Berechnen ausgewählt" across the grid's width, and 0 hides the label.
        /// </summary>
        private void setLabelText()
        {
            int cnt = projekt.LeistungenGebaeude.Count(x => x.berechnen == true);
            if (cnt > 0)
            {
                lblLeistungenAuswahl.Width = dgvLeistungen.Width;
                lblLeistungenAuswahl.Visible = true;
                lblLeistungenAuswahl.Text = String.Format("Es wurde(n) {0} Leistung(en) zum Berechnen ausgewählt", cnt.ToString());
            }
            else
            {
                lblLeistungenAuswahl.Visible = false;
            }
        }
    }
}
