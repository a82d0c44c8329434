/*
 * Saves the document edited in this control and manages its section tabs, contact-person picks and
 * host-window callbacks. doSave first runs the stock steps, except in the CH version: a stock
 * correction for new credit notes, and a withdrawal dialog whose SQL, history rows and follow-up
 * documents are held back until the main document has an Id. It then either splits a new order
 * without a customer into several orders, or fills version-specific fields and saves. After that,
 * the held-back documents, history rows and SQL are written in that order. The section methods
 * keep tab pages, their editors and the document's group list in step, and the menu helpers copy a
 * chosen contact person of the customer into the bound document.
 */
using database;
using imageHelper;
using mobileSync;
using pro.handwerk.net.Controls;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Klassen.Settings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace pro.handwerk.net
{
    public partial class belegEditSizable : SchoUserControl, ISchoUserControl, ISchoUserControlCopyable, ISchoUserControlReturnId
    {
        /// <summary>
        /// Every write goes through save(). The field beleg can be replaced during the order split,
        /// so all later steps work on the first split order instead of the original document.
        /// </summary>
        private void doSave()
        {
            // Notifications from the section list stay off until the last line of this method, so
            // the several saves and list changes below do not raise ListChanged one by one.
            beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
            // These are the stored type strings for which stock booking can be offered on save,
            // when the configuration allows stock for other document types.
            List<string> stringList = new List<string>()
      {
        "RECHNUNG",
        "LIEFERSCHEIN",
        "PROVISIONSRECHNUNG"
      };
            // These hold the results of the withdrawal dialog: its SQL statements, its stock
            // history rows and the documents it created. They are applied only after the main
            // document has been saved.
            List<queryList> queryLists = new List<queryList>();
            List<Lagerverlauf> lagerverlaufList = new List<Lagerverlauf>();
            List<Beleg> belegList1 = new List<Beleg>();
            // This holds the follow-up documents to save. Each order among them is replaced by the
            // orders its GetBestellungenFromBeleg(true) returns.
            List<Beleg> belegList2 = new List<Beleg>();
            if (programSettings.firmenVersion != "CH")
            {
                // Only a new credit note with articles offers to book stock back. The document is
                // saved before korrekturLager, which saves it again once its dialog succeeds.
                if (beleg.BelegArtAsEnum == Belegarten.GUTSCHRIFT && beleg.Id == 0L && beleg.hasArtikel())
                {
                    if (!beleg.LagerKorrektur)
                    {
                        if (MessageBox.Show(Language.getString("LAGERBESTAND_ZURUECKBUCHEN"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            save(beleg);
                            korrekturLager();
                        }
                    }
                    else
                        MessageBox.Show(Language.getString("LAGERBESTAND_BEREITS_KORRIGIERT"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                bool flag = false;
                // flag is set only when all of these hold: stock is active, it is not yet booked,
                // the document has articles, its type is one of the three above, stock for other
                // types is enabled and the user confirms. Because && stops at the first false, the
                // question appears only when everything before it holds.
                if (Konfiguration.Instance.Lager_aktivieren && !beleg.LagerGebucht && (beleg.hasArtikel() && stringList.Contains(beleg.BelegArt)) && (Konfiguration.Instance.Lagerbestand_andere_Belegarten && MessageBox.Show(Language.getString("LAGERBESTAND_AUSLOESEN"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    flag = true;
                // && binds tighter than ||, so this reads ((new AUFTRAGSBESTAETIGUNG with stock
                // active) or flag) and not yet booked. Example: a new order confirmation opens the
                // dialog without any question, while a RECHNUNG gets there only through flag.
                if ((beleg.BelegArt == "AUFTRAGSBESTAETIGUNG" && beleg.Id == 0L && Konfiguration.Instance.Lager_aktivieren || flag) && !beleg.LagerGebucht)
                {
                    Forms.Belege.LagerEntnahme lagerEntnahme = new Forms.Belege.LagerEntnahme(beleg);
                    lagerEntnahme.StartPosition = FormStartPosition.CenterScreen;
                    // Cancelling the withdrawal dialog ends the whole save, and the edited
                    // document is not saved.
                    if (lagerEntnahme.ShowDialog() == DialogResult.Cancel)
                        return;
                    queryLists = lagerEntnahme.sqls;
                    lagerverlaufList = lagerEntnahme.verlaeufe;
                    belegList1 = lagerEntnahme.belege;
                    if (belegList1.Count > 0)
                    {
                        // The loop variable shadows the field beleg, so inside this loop beleg
                        // means each created document, not the one being edited.
                        foreach (Beleg beleg in belegList1)
                        {
                            if (beleg.BelegArtAsEnum == Belegarten.BESTELLUNG)
                            {
                                foreach (Beleg bestellungenFromBeleg in beleg.GetBestellungenFromBeleg(true))
                                    belegList2.Add(bestellungenFromBeleg);
                            }
                            else
                                belegList2.Add(beleg);
                        }
                    }
                }
            }
            // A new order without a customer is split into several orders, except in the CH and
            // PELNELIX versions, where it is saved as a single order.
            if (beleg.BelegArtAsEnum == Belegarten.BESTELLUNG && beleg.Id == 0L && beleg.KundenId == 0L)
            {
                if (programSettings.firmenVersion == "CH" || programSettings.firmenVersion == "PELNELIX")
                {
                    save(beleg);
                }
                else
                {
                    // The split orders are fetched before resetBelegForBestellung(null) clears the
                    // original. If no orders come back, nothing is saved in this branch.
                    List<Beleg> bestellungenFromBeleg = beleg.GetBestellungenFromBeleg(true);
                    beleg.resetBelegForBestellung(null);
                    if (bestellungenFromBeleg.Count > 0)
                    {
                        bool flag = false;
                        foreach (Beleg b in bestellungenFromBeleg)
                        {
                            // The first split order takes the place of the edited document in this
                            // control. Every further order is saved and opened in its own editor.
                            if (!flag)
                            {
                                beleg = b;
                                // Binding to the type first and then to the new object makes the
                                // binding source switch its current item to the first split order.
                                mainBindingSource.DataSource = typeof(Beleg);
                                mainBindingSource.DataSource = beleg;
                                b.isModified = true;
                                save(b);
                                flag = true;
                                // After saving, the control's modified state and the document's
                                // flag are both cleared, so the freshly saved order does not show
                                // as changed.
                                modifyStatusChanged(this, false);
                                beleg.isModified = false;
                            }
                            else
                            {
                                b.isModified = true;
                                save(b);
                                belegEditSizable control = new belegEditSizable(b);
                                formHelper.openForm("", (Form)null, (windowInfo)null, (ISchoUserControlCopyable)control, false, false, false);
                            }
                        }
                    }
                }
            }
            else
            {
                if (programSettings.firmenVersion == "PELNELIX" || programSettings.firmenVersion == "DEX")
                {
                    if (beleg.KundenId > 0L)
                    {
                        // PELNELIX and DEX copy the customer's debtor number into the document on every
                        // save.
                        Kunden dbObj = SchoDatabaseObjekt.db_load<Kunden>(beleg.KundenId);
                        if (dbObj != null)
                            beleg.DebitorenNr = dbObj.DebitorenNr;
                        if (programSettings.firmenVersion == "DEX" && dbObj != null)
                        {
                            foreach (personBezeichnungKunde bezeichnungKunde in dbObj.AdressBezeichnungen.getListe())
                            {
                                // A year of 1 is DateTime's default value and counts as not set. A
                                // date of yesterday still passes, while one from two days ago
                                // warns, once per address entry and certificate.
                                if (bezeichnungKunde.PersonObjekt.Ablaufdatum < DateTime.Today.AddDays(-1.0) && bezeichnungKunde.PersonObjekt.Ablaufdatum.Year != 1)
                                    MessageBox.Show("ACHTUNG!! Ablaufdatum der Bescheinigung §48 überschritten. \n " + bezeichnungKunde.PersonObjekt.Ablaufdatum);
                                if (bezeichnungKunde.PersonObjekt.Ablaufdatum2 < DateTime.Today.AddDays(-1.0) && bezeichnungKunde.PersonObjekt.Ablaufdatum2.Year != 1)
                                    MessageBox.Show("ACHTUNG!! Ablaufdatum der Bescheinigung §13 überschritten. \n" + bezeichnungKunde.PersonObjekt.Ablaufdatum2);
                            }
                        }
                    }
                }
                if (programSettings.firmenVersion == "PRITALIX")
                {
                    // The project name goes into field 4 first. For non-invoice types the branch
                    // below can overwrite it.
                    if (beleg.ProjekteId > 0L)
                    {
                        AbsProjekt dbObj = SchoDatabaseObjekt.db_load<AbsProjekt>(beleg.ProjekteId);
                        if (dbObj != null)
                            beleg.ZusatzFeld4 = dbObj.ProjektName;
                    }
                    // For PRITALIX, invoices keep the additional fields as they are. A credit note
                    // copies field 4 into field 5. Other types store the supplier's Id and number,
                    // or else the customer's.
                    if (beleg.BelegArt != "RECHNUNG")
                    {
                        if (beleg.BelegArt == "GUTSCHRIFT")
                            beleg.ZusatzFeld5 = beleg.ZusatzFeld4;
                        else if (beleg.LieferantId > 0L)
                        {
                            Lieferant dbObj = SchoDatabaseObjekt.db_load<Lieferant>(beleg.LieferantId);
                            // Field 4 holds the Id as text, so supplier Id 17 becomes "17", and
                            // field 5 holds the supplier's own number. A supplier takes precedence
                            // over a customer.
                            beleg.ZusatzFeld4 = beleg.LieferantId.ToString();
                            beleg.ZusatzFeld5 = dbObj.Lieferantennummer;
                        }
                        else if (beleg.KundenId > 0L)
                        {
                            Kunden dbObj = SchoDatabaseObjekt.db_load<Kunden>(beleg.KundenId);
                            beleg.ZusatzFeld4 = beleg.KundenId.ToString();
                            beleg.ZusatzFeld5 = dbObj.Kundennummer;
                        }
                    }
                }
                // Every path outside the order split ends in this single save.
                save(beleg);
            }
            // num receives the Id of the stock withdrawal document created from the dialog, so the
            // history rows can point to it. If there are several such documents, the last one
            // wins.
            long num = 0;
            // Follow-up work runs only if the current document has an Id after its save. Otherwise
            // the dialog's documents, rows and SQL are dropped.
            if (beleg.Id > 0L)
            {
                if (belegList2.Count > 0)
                {
                    // Here too beleg is the loop variable, not the field.
                    foreach (Beleg beleg in belegList2)
                    {
                        // writeNewOrder runs before each follow-up document is marked modified and
                        // saved. Each one saved with an Id, except stock withdrawals, is opened in
                        // its own editor.
                        beleg.writeNewOrder();
                        beleg.isModified = true;
                        save(beleg);
                        if (beleg != null && beleg.Id > 0L)
                        {
                            beleg.isModified = false;
                            if (beleg.BelegArtAsEnum != Belegarten.LAGERENTNAHME)
                            {
                                belegEditSizable control = new belegEditSizable(beleg);
                                formHelper.openForm("", (Form)null, (windowInfo)null, (ISchoUserControlCopyable)control, false, false, false);
                            }
                        }
                        // The stored type string is compared with the enum name, so it matches
                        // only the exact spelling LAGERENTNAHME.
                        if (beleg.BelegArt == Belegarten.LAGERENTNAHME.ToString())
                            num = beleg.Id;
                    }
                }
                // History rows are saved only once a withdrawal document exists. Each row gets
                // that document's Id as BelegId before its save.
                if (lagerverlaufList.Count > 0 && num > 0L)
                {
                    foreach (Lagerverlauf dbObj in lagerverlaufList)
                    {
                        dbObj.BelegId = num;
                        SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Lagerverlauf>((queryInfo)null, dbObj, "", (object)null, false, ""), true);
                    }
                }
                // The collected SQL runs last, in one ExecuteNonQuery call. Setting LagerGebucht
                // and saving again keeps the checks above from offering the booking a second time.
                if (queryLists.Count > 0)
                {
                    programSettings.dbase.Instance.ExecuteNonQuery(queryLists, true);
                    beleg.LagerGebucht = true;
                    save(beleg);
                }
            }
            // When the control sits in a SchoTabControl, that control's error list is cleared and
            // it is redrawn.
            if (isTabbed && Parent.Parent is SchoTabControl)
            {
                SchoTabControl parent = (SchoTabControl)Parent.Parent;
                parent.errorList.Clear();
                parent.Invalidate();
            }
            beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            doSave();
        }

        /// <summary>
        /// The LagerKorrektur flag blocks a second correction. doSave shows the same message.
        /// </summary>
        private void btnLagerkorrektur_Click(object sender, EventArgs e)
        {
            if (beleg.LagerKorrektur)
                MessageBox.Show(Language.getString("LAGERBESTAND_BEREITS_KORRIGIERT"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                korrekturLager();
        }

        /// <summary>
        /// Books the document's articles back into stock (LagerEingang) and marks the document as
        /// corrected.
        /// </summary>
        private void korrekturLager()
        {
            Forms.Belege.LagerEingang lagerEingang = new Forms.Belege.LagerEingang(beleg);
            lagerEingang.StartPosition = FormStartPosition.CenterScreen;
            // Nothing is written unless the dialog returns OK. Then history rows are saved first,
            // the SQL runs if there is any, and the flag is set and saved so the correction cannot
            // run again.
            if (lagerEingang.ShowDialog() != DialogResult.OK)
                return;
            foreach (Lagerverlauf dbObj in lagerEingang.verlaeufe)
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Lagerverlauf>(null, dbObj, "", null, false, ""), true);
            if (lagerEingang.sqls.Count > 0)
                programSettings.dbase.Instance.ExecuteNonQuery(lagerEingang.sqls, true);
            beleg.LagerKorrektur = true;
            save(beleg);
        }

        private void FrmFaktor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs when the factor dialog closes and stores its value in KundenFaktor.
            // loadBelegGruppe reads that value after ShowDialog returns.
            KundenFaktor = ((Forms.frmEditKundenfaktor)sender).Faktor;
        }


        private bool askForOnline()
        {
            // Only OK counts as consent. Any other dialog result gives false.
            return confirmOnline() == DialogResult.OK;
        }

        private DialogResult confirmOnline()
        {
            confirmForm confirmForm = new confirmForm(confirmIcon.Fragezeichen, confirmArt.BelegUmwandeln);
            confirmForm.setText(Language.getString("CONFIRM_FRAGE_ONLINE_BESTELLEN"));
            return confirmForm.ShowDialog();
        }

        private void schoButton2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Language.getString("CONFIRM_FRAGE_BELEG_ZURÜCKSETZEN"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The section tabs are hidden and layout is suspended while reset and init rebuild the
            // content, and list events stay off until then. Totals are recomputed and the modified
            // flag cleared before init runs.
            schoTabAbschnitte.Visible = false;
            SuspendLayout();
            beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
            reset();
            BerechneGesamtBetrag();
            beleg.isModified = false;
            init();
            beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
            ResumeLayout();
            schoTabAbschnitte.Visible = true;
        }

        private DialogResult confirmDelete(Beleg b)
        {
            confirmForm confirmForm = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            // The delete question inserts the document number into the translated text.
            confirmForm.setText(string.Format(Language.getString("BELEG_LOESCHEN"), (object)b.BelegNr));
            return confirmForm.ShowDialog();
        }

        /// <summary>
        /// These interface members tell the host window how to treat the control: its type key, the
        /// Id used to restore it, restoring on startup, its program area and tabbed opening.
        /// </summary>
        public string controlType()
        {
            return "beleg";
        }

        public string datenZuControl()
        {
            // Returns the document Id as text, for example "1024", or an empty string when no
            // document is loaded. An unsaved document with Id 0 gives "0".
            string str = "";
            if (beleg != null)
                str = beleg.Id.ToString();
            return str;
        }

        public bool restoreWindowOnStartup()
        {
            return true;
        }

        public programmTeile ProgrammTeil()
        {
            return programmTeile.Belege;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Tabbed;
        }

        public string getHeaderText()
        {
            if (beleg != null)
            {
                // The header joins the translated type, the number and optional parts. Example:
                // type RECHNUNG, number 1001, field 1 "Bau" and payment LASTSCHRIFT give
                // "<translated type> - 1001 (Bau)(LASTSCHRIFT)".
                string str = Language.getString("BELEGART_" + beleg.BelegArt) + " - " + beleg.BelegNr.ToString() + " ";
                if (!string.IsNullOrEmpty(beleg.ZusatzFeld1))
                    str = str + "(" + beleg.ZusatzFeld1 + ")";
                // The payment method is shown only for the four invoice types, and only when it
                // equals the enum name LASTSCHRIFT exactly, case included.
                if (!string.IsNullOrEmpty(beleg.Zahlart) && (beleg.BelegArtAsEnum == Belegarten.RECHNUNG || beleg.BelegArtAsEnum == Belegarten.ABSCHLAGSRECHNUNG || (beleg.BelegArtAsEnum == Belegarten.TEILRECHNUNG || beleg.BelegArtAsEnum == Belegarten.SCHLUSSRECHNUNG)) && beleg.Zahlart == Zahlarten.LASTSCHRIFT.ToString())
                    str = str + "(" + beleg.Zahlart + ")";
                if (beleg.MischkalkulationDone)
                    str = str + "| " + Language.getString("MISCHKALK_DURCHGEFUEHRT");
                return str;
            }
            // Without a document, the generic translated title is used.
            return Language.getString("BELEG");
        }

        public string getHeaderWindowText()
        {
            return Language.getString("BELEGE");
        }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            // The save question is asked only when the document has unsaved changes and closing
            // has not already been cancelled.
            if (beleg != null && beleg.isModified && !e.Cancel)
            {
                string a = (beleg.BelegNr ?? "").ToString();
                a.Trim();
                DialogResult dialogResult = closingHelper.askForSave((SchoDatabaseObjekt)beleg, a, (ISchoUserControl)this, confirmIcon.Hand, confirmArt.Aenderungen);
                // Abort keeps the window open, OK saves, and any other answer closes without
                // saving.
                if (dialogResult == DialogResult.Abort)
                    e.Cancel = true;
                if (dialogResult == DialogResult.OK)
                    save(beleg);
            }
            // The cleanup below runs only when the window really closes.
            if (e.Cancel)
                return;
            if (isTabbed && Parent.Parent is SchoTabControl)
            {
                SchoTabControl parent = (SchoTabControl)Parent.Parent;
                parent.errorList.Clear();
                parent.Invalidate();
            }
            try
            {
                // Detaches every handler this control attached to the document, its groups'
                // position lists, the check box and the article list, so these objects no longer
                // call into the closed control.
                if (beleg != null)
                {
                    foreach (BelegGruppe list in (IEnumerable<BelegGruppe>)beleg.BelegGruppen.getListe())
                        list.posListe.ListChanged -= new ListChangedEventHandler(belegPosition_listChanged);
                    beleg.PropertyChanged -= new PropertyChangedEventHandler(beleg_PropertyChanged);
                    beleg.modifyStatusChanged -= new SchoDatabaseObjekt.OnModifyStatusChanged(modifyStatusChanged);
                }
                chxFestpreis.CheckStateChanged -= new EventHandler(checkBox1_CheckStateChanged);
                artikelListe.ArtikelUebernehmen -= new artikelListeScrollen.onArtikelUebernehmen(l_ArtikelUebernehmen);
                beleg.BelegGruppen.getListe().ListChanged -= new ListChangedEventHandler(belegEdit_ListChanged);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Any change in a section's positions recomputes the document total.
        /// </summary>
        private void belegPosition_listChanged(object sender, ListChangedEventArgs e)
        {
            BerechneGesamtBetrag();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A saved order cannot get new sections, except in the PELNELIX version.
            if (beleg.BelegArtAsEnum == Belegarten.BESTELLUNG && beleg.Id > 0L && programSettings.firmenVersion != "PELNELIX")
            {
                int num = (int)MessageBox.Show(Language.getString("HINZUFUEGEN_NICHT_MOEGLICH_BESTELLUNG"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                addBelegGruppe();
                // Selects the last tab, where the new section was appended.
                if (schoTabAbschnitte.TabCount < 1)
                    return;
                schoTabAbschnitte.SelectedTab = schoTabAbschnitte.TabPages[schoTabAbschnitte.TabCount - 1];
            }
        }

        private void addBelegGruppe()
        {
            beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
            BelegGruppe belegGruppe = SchoDatabaseObjekt.construct<BelegGruppe>(true);
            // Sortierung starts at the current group count, so a fourth group gets 3.
            // tabPagesNeuNummerieren later numbers the sections from 1.
            belegGruppe.Sortierung = beleg.BelegGruppen.getCount();
            addBelegGruppe(belegGruppe);
            beleg.isModified = true;
            beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
        }

        private void addBelegGruppe(BelegGruppe bgr)
        {
            // The group is tied to the document's Id, which is still 0 while the document is
            // unsaved.
            bgr.Beleg_id = beleg.Id;
            beleg.BelegGruppen.addItem(bgr, true, false);
            loadBelegGruppe(bgr, true);
        }

        private void loadBelegGruppe(BelegGruppe bgr, bool changeTo = false)
        {
            belegGruppeEdit belegGruppeEdit = new belegGruppeEdit(bgr);
            TabPage tabPage = new TabPage();
            // The default title counts the existing pages, so with two tabs the new one reads
            // "ABSCHNITT 3" in the current language.
            tabPage.Text = Language.getString("ABSCHNITT") + " " + (object)(schoTabAbschnitte.TabPages.Count + 1);
            // The customer factor is asked for only on an unsaved PRITALIX document whose customer
            // has a factor greater than zero.
            if (beleg.Id == 0L)
            {
                if (kunde == null)
                    kunde = SchoDatabaseObjekt.db_load<Kunden>(kundenId);
                if (kunde != null && kunde.Faktor > new Decimal() && programSettings.firmenVersion == "PRITALIX")
                {
                    KundenFaktor = kunde.Faktor;
                    Forms.frmEditKundenfaktor frmEditKundenfaktor = new Forms.frmEditKundenfaktor(KundenFaktor);
                    frmEditKundenfaktor.FormClosing += new FormClosingEventHandler(FrmFaktor_FormClosing);
                    // The factor dialog is placed from this control's size. Example: a width of
                    // 800 and a dialog 300 wide give x = 250.
                    frmEditKundenfaktor.Location = new Point(Size.Width / 2 - frmEditKundenfaktor.Size.Width / 2, Size.Height / 2 - frmEditKundenfaktor.Size.Height / 2);
                    frmEditKundenfaktor.ShowDialog();
                    // The value stored by FrmFaktor_FormClosing becomes this section's customer
                    // surcharge.
                    belegGruppeEdit.kundenZuschlag = KundenFaktor;
                }
            }
            belegGruppeEdit.Dock = DockStyle.Fill;
            tabPage.Controls.Add((Control)belegGruppeEdit);
            if (Konfiguration.Instance.Bezeichnung_in_Abschnitt)
            {
                tabPage.DataBindings.Clear();
                // With Bezeichnung_in_Abschnitt on, the tab title is bound to the group's name
                // instead of the numbered title.
                tabPage.DataBindings.Add(new Binding("Text", (object)bgr, "Bezeichnung"));
            }
            schoTabAbschnitte.TabPages.Add(tabPage);
            // Removing the handler before adding it keeps a single subscription even if the same
            // group is loaded twice.
            bgr.posListe.ListChanged -= new ListChangedEventHandler(belegPosition_listChanged);
            bgr.posListe.ListChanged += new ListChangedEventHandler(belegPosition_listChanged);
            if (Konfiguration.Instance.Bezeichnung_in_Abschnitt && !string.IsNullOrEmpty(belegGruppeEdit.BelegGruppe.Bezeichnung))
                tabPage.Text = belegGruppeEdit.BelegGruppe.Bezeichnung;
            // changeTo decides whether the new tab becomes the selected one.
            if (!changeTo)
                return;
            schoTabAbschnitte.SelectedTab = tabPage;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no tabs there is nothing to delete.
            if (schoTabAbschnitte.TabCount <= 0)
                return;
            confirmForm confirmForm = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            confirmForm.setText(string.Format(Language.getString("BELEGGRUPPE_LOESCHEN"), (object)beleg.BelegNr));
            if (confirmForm.ShowDialog() != DialogResult.OK)
                return;
            // Only the editor inside the selected tab is handled. Its group leaves the document's
            // list, and the tab and editor are disposed.
            foreach (Control control in schoTabAbschnitte.SelectedTab.Controls)
            {
                if (control is belegGruppeEdit)
                {
                    belegGruppeEdit belegGruppeEdit = control as belegGruppeEdit;
                    beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
                    // Deleting the section whose name matches the translated LZ_NETTO_ABSCHNITT
                    // text also clears the document's LZtext.
                    if (belegGruppeEdit.BelegGruppe.Bezeichnung == Language.getString("LZ_NETTO_ABSCHNITT"))
                        beleg.LZtext = string.Empty;
                    beleg.BelegGruppen.removeItem(belegGruppeEdit.BelegGruppe);
                    TabPage tabPage = schoTabAbschnitte.SelectedTab;
                    schoTabAbschnitte.TabPages.Remove(tabPage);
                    tabPage.Controls[0].Dispose();
                    tabPage.Dispose();
                    tabPage = (TabPage)null;
                    beleg.isModified = true;
                    // After a delete, the last remaining tab becomes the selected one.
                    if (schoTabAbschnitte.TabCount > 0)
                        schoTabAbschnitte.SelectedTab = schoTabAbschnitte.TabPages[schoTabAbschnitte.TabPages.Count - 1];
                    beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
                }
            }
            // The remaining sections are renumbered from 1, and the total is recomputed without
            // the removed positions.
            tabPagesNeuNummerieren();
            BerechneGesamtBetrag();
        }

        private void tabPagesNeuNummerieren(bool orderNew = false)
        {
            // Sections are numbered in tab order starting at 1. With tabs A, B and C, their
            // Sortierung becomes 1, 2 and 3.
            int num = 0;
            foreach (TabPage tabPage in schoTabAbschnitte.TabPages)
            {
                if (!Konfiguration.Instance.Bezeichnung_in_Abschnitt)
                    tabPage.Text = Language.getString("ABSCHNITT") + " " + (num + 1).ToString();
                else
                    tabPage.Text = ((belegGruppeEdit)tabPage.Controls[0]).BelegGruppe.Bezeichnung;
                if (tabPage.Controls.Count > 0 && tabPage.Controls[0] is belegGruppeEdit)
                    ((belegGruppeEdit)tabPage.Controls[0]).BelegGruppe.Sortierung = num + 1;
                ++num;
            }
            if (!orderNew)
                return;
            // With orderNew, the group list is replaced by a new list sorted by these numbers, and
            // the control is marked modified.
            beleg.BelegGruppen.liste = new BindingList<BelegGruppe>((IList<BelegGruppe>)Enumerable.ToList<BelegGruppe>(Enumerable.OrderBy<BelegGruppe, int>((IEnumerable<BelegGruppe>)beleg.BelegGruppen.getListe(), (Func<BelegGruppe, int>)(x => x.Sortierung))));
            modifyStatusChanged((object)this, true);
        }

        private void tabPagesNeuNummerieren_neu()
        {
            // Rebuilds the group list in tab order. The list is emptied, each tab holding an
            // editor gets its title and a 1-based Sortierung, and tabs and groups are then added
            // back from the collected pairs.
            beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
            Dictionary<TabPage, belegGruppeEdit> dictionary = new Dictionary<TabPage, belegGruppeEdit>();
            int num = 0;
            // When there are no groups, the method returns here.
            if (beleg.BelegGruppen.getListe().Count <= 0)
                return;
            beleg.BelegGruppen.getListe().Clear();
            foreach (TabPage tabPage in schoTabAbschnitte.TabPages)
            {
                // The dictionary also keeps a tab from being counted twice.
                if (!dictionary.ContainsKey(tabPage) && tabPage.Controls[0] is belegGruppeEdit)
                {
                    if (!Konfiguration.Instance.Bezeichnung_in_Abschnitt)
                        tabPage.Text = Language.getString("ABSCHNITT") + " " + (object)(num + 1);
                    else
                        tabPage.Text = ((belegGruppeEdit)tabPage.Controls[0]).BelegGruppe.Bezeichnung;
                    ((belegGruppeEdit)tabPage.Controls[0]).BelegGruppe.Sortierung = num + 1;
                    dictionary.Add(tabPage, tabPage.Controls[0] as belegGruppeEdit);
                    ++num;
                }
            }
            if (dictionary.Keys.Count > 0)
            {
                schoTabAbschnitte.TabPages.Clear();
                foreach (KeyValuePair<TabPage, belegGruppeEdit> keyValuePair in dictionary)
                {
                    schoTabAbschnitte.TabPages.Add(keyValuePair.Key);
                    beleg.BelegGruppen.addItem(keyValuePair.Value.BelegGruppe, false, false);
                }
            }
            beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
            // The total is recomputed after the list is rebuilt and its events are on again.
            BerechneGesamtBetrag();
        }

        public void CopyToClipboard()
        {
        }

        public void PasteFromClipboard()
        {
            Person person = Person.PasteFromClipboard();
            if (person == null)
                return;
            ((Beleg)mainBindingSource.Current).Standort_Zeile2 = person.Strasse;
            ((Beleg)mainBindingSource.Current).Standort_Zeile3 = person.Plz + " " + person.Ort;
            ((Beleg)mainBindingSource.Current).Standort_Zeile3 = ((Beleg)mainBindingSource.Current).Standort_Zeile3.Trim();
        }

        private void selectStandort_Click(object sender, EventArgs e)
        {
            CreateToolStripMenu(sender, (Action<object, EventArgs>)((senderObject, eventArguments) =>
            {
                ToolStripMenuItem toolStripMenuItem = senderObject as ToolStripMenuItem;
                if (toolStripMenuItem == null)
                    return;
                Person tag = toolStripMenuItem.Tag as Person;
                if (tag == null)
                    return;
                ((Beleg)mainBindingSource.Current).Standort_Zeile1 = tag.GesamtName;
                ((Beleg)mainBindingSource.Current).Standort_Zeile2 = tag.Strasse;
                ((Beleg)mainBindingSource.Current).Standort_Zeile3 = tag.Plz + " " + tag.Ort;
                ((Beleg)mainBindingSource.Current).Standort_Zeile3 = ((Beleg)mainBindingSource.Current).Standort_Zeile3.Trim();
            }));
        }

        private void selectRechnungsempfaenger_Click(object sender, EventArgs e)
        {
            // Without a customer there are no persons to choose from.
            if (beleg.KundenId <= 0L)
                return;
            // The customer is loaded into the kunde field here. The menu action reads its payment
            // method and debit account when an item is clicked.
            kunde = SchoDatabaseObjekt.db_load<Kunden>(beleg.KundenId, 2, (queryInfo)null);
            CreateToolStripMenu(sender, (Action<object, EventArgs>)((senderObject, eventArguments) =>
            {
                ToolStripMenuItem toolStripMenuItem = senderObject as ToolStripMenuItem;
                if (toolStripMenuItem == null)
                    return;
                Person tag = toolStripMenuItem.Tag as Person;
                if (tag == null)
                    return;
                ((Beleg)mainBindingSource.Current).Empfaenger_Anrede = tag.Anrede;
                ((Beleg)mainBindingSource.Current).Empfaenger_Vorname = tag.Vorname;
                ((Beleg)mainBindingSource.Current).Empfaenger_Nachname = tag.Nachname;
                ((Beleg)mainBindingSource.Current).Empfaenger_Zusatz = tag.Zusatz;
                ((Beleg)mainBindingSource.Current).Empfaenger_Strasse = tag.Strasse;
                ((Beleg)mainBindingSource.Current).Empfaenger_Plz = tag.Plz;
                ((Beleg)mainBindingSource.Current).Empfaenger_Ort = tag.Ort;
                ((Beleg)mainBindingSource.Current).Empfaenger_Land = tag.Land;
                ((Beleg)mainBindingSource.Current).Empfaenger_Steuernummer = tag.Steuernummer;
                ((Beleg)mainBindingSource.Current).Empfaenger_UId = tag.UId;
                ((Beleg)mainBindingSource.Current).Empfaenger_Email = tag.Email;
                ((Beleg)mainBindingSource.Current).Empfaenger_Telefon = tag.Telefon;
                ((Beleg)mainBindingSource.Current).Empfaenger_Telefon2 = tag.Telefon2;
                ((Beleg)mainBindingSource.Current).Empfaenger_Mobil = tag.Mobil;
                ((Beleg)mainBindingSource.Current).Aussendienst = tag.Aussendienst;
                ((Beleg)mainBindingSource.Current).Zahlart = kunde.Zahlart;
                // The combo box entry is found by its translated text, the key being "ZAHLART_"
                // plus the payment method in upper case.
                string textByValue = Language.getString("ZAHLART_" + beleg.Zahlart.ToString().ToUpper());
                cmbZahlart.SelectedIndex = cmbZahlart.FindStringExact(textByValue);
                // Bank details are copied only for direct debit. The creditor Id comes from the
                // company data, and a missing debit account only shows a note.
                if (!(kunde.Zahlart.ToUpper() == Zahlarten.LASTSCHRIFT.ToString()))
                    return;
                if (kunde.lastschriftKonto != null)
                {
                    ((Beleg)mainBindingSource.Current).Bankname = kunde.lastschriftKonto.Bankname;
                    ((Beleg)mainBindingSource.Current).Iban = kunde.lastschriftKonto.Iban;
                    ((Beleg)mainBindingSource.Current).BIC = kunde.lastschriftKonto.Bic;
                    ((Beleg)mainBindingSource.Current).GlaeubigerId = FirmenStamm.Instance.ProgramData.GlaeubigerId;
                }
                else
                {
                    int num = (int)MessageBox.Show(Language.getString("KEIN_LASTSCHRIFT_KONTO"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }));
        }

        private void CreateToolStripMenu(object sender, Action<object, EventArgs> clickEvent)
        {
            Control control = sender as Control;
            // A menu needs a control to anchor it and a customer Id.
            if (control == null || beleg.KundenId == 0L)
                return;
            Kunden kunden = SchoDatabaseObjekt.db_load<Kunden>(beleg.KundenId);
            if (kunden == null)
            {
                int num = (int)MessageBox.Show(Language.getString("KUNDE_NICHT_VORHANDEN"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                BindingList<Person> personenListe = kunden.personenListe;
                // A customer without contact persons gets no menu.
                if (personenListe.Count <= 0)
                    return;
                ContextMenuStrip contextMenuStrip = new ContextMenuStrip();
                contextMenuStrip.Width = 100;
                contextMenuStrip.MaximumSize = new Size(500, 100);
                foreach (Person person in personenListe)
                {
                    // Each entry shows the person's name in brackets, then street and place, as in
                    // "(Name) Street Town". Trim tidies the street-and-place part when one of the
                    // two is empty.
                    ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem("(" + person.GesamtName + ") " + (person.Strasse + " " + person.Ort).Trim());
                    toolStripMenuItem.Image = Grafik.small_person;
                    toolStripMenuItem.Tag = person;
                    toolStripMenuItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    toolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;

                    toolStripMenuItem.Checked = false;
                    // Each item runs the passed action and then, as a second handler, the binding
                    // reset.
                    toolStripMenuItem.Click += new EventHandler(clickEvent.Invoke);
                    // The bound fields are read again after the action: under Mono the binding
                    // source does not pass the document's property changes on to them.
                    toolStripMenuItem.Click += (s, a) => mainBindingSource.ResetBindings(false);
                    contextMenuStrip.Items.Add((ToolStripItem)toolStripMenuItem);
                }
                contextMenuStrip.BringToFront();
                
                // The menu opens at half the control's height and 350 pixels left of its
                // horizontal centre. A control 200 wide gives x = -250.
                Point point = new Point(control.Size.Width / 2 - 350, control.Size.Height / 2);
                contextMenuStrip.Show(control, point);
            }
        }

        private long getNextBelegNrByBelegArt(string Belegart = "")
        {
            long num1 = 0;
            try
            {
                List<databaseParameter> queryParameters = new List<databaseParameter>();
                string Belegart1;
                // An empty argument falls back to the type shown in the type combo box.
                if (string.IsNullOrEmpty(Belegart))
                    Belegart1 = cmbBelegArt.Text;
                else
                    Belegart1 = Belegart;
                databaseParameter databaseParameter = new databaseParameter("@BelegArt", Convert.ChangeType(Belegart1, Belegart1.GetType()), (object)null);
               
                queryParameters.Add(databaseParameter);
                // The type is passed as a query parameter to a MAX over the belege table.
                DataTable dataTable = SchoDatabaseObjekt.loadQuery("SELECT MAX(BelegNr) FROM belege WHERE BelegArt = @BelegArt", queryParameters);
                // A result that is not a whole number leaves 0, so the first number is 1. This
                // includes the empty text of a NULL MAX when no document of that type exists. A
                // maximum of 1041 yields 1042.
                if (dataTable != null && dataTable.Rows.Count > 0 && !long.TryParse(dataTable.Rows[0][0].ToString(), out num1))
                    num1 = 0L;
            }
            catch (Exception ex)
            {
                // An error returns 0, which a successful lookup never returns because it adds 1.
                return 0L;
            }
            return ++num1;
        }
    }
}
