/*
 * Edits, numbers and saves a Beleg inside the belegEdit control. It loads default head and foot
 * texts, fills the payment-method combo box, copies customer addresses into the recipient fields,
 * and keeps one tab in schoTabAbschnitte for each BelegGruppe. Saving starts in schoButton1_Click
 * and goes through save, which draws a number from the number range and checks it against the
 * database before it writes the record. For new orders, save may split the Beleg into several
 * Bestellungen, and for stock withdrawals it writes stock history rows and queued SQL afterwards.
 * The field beleg, the flag needSave and the tab control are kept in step by these methods, with
 * list-change events on the group list switched off around bulk changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using database;

using pro.handwerk.net.Controls;
using pro.handwerk.net.database;
using pro.handwerk.net.Forms;
using pro.handwerk.net.Forms.Belege;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Klassen.Settings;

namespace pro.handwerk.net 
{
    /// <summary>
    /// Klasse für Bearbeitung von Beleg Objekten/ Ansicht der BelegEdit
    /// </summary>
    public partial class belegEdit : SchoUserControl , ISchoUserControl, ISchoUserControlCopyable, ISchoUserControlReturnId
    {
        /// <summary>
        /// laden des Belegstandard
        /// </summary>
        private void loadBelegStandard() {
            // The BelegArt of the current beleg selects the BelegStandardBaustein row, and only
            // its Kopf and Fuss are copied into Vortext and Fusstext.
            string belegart = beleg.BelegArt;

            queryInfo qi = new queryInfo();
            queryGenerator qs = new queryGenerator(typeof(BelegStandardBaustein), 0, "", "");
            // A null type is treated as an empty string, and single quotes are doubled so the
            // value stays inside the SQL string literal.
            qs.WhereString = "WHERE BelegArt='" + (belegart ?? "").Replace("'", "''") + "'";
            qs.noEvents = true;
            qi.addQueryType(typeof(BelegStandardBaustein), qs);
            BelegStandardBaustein bsb = BelegStandardBaustein.db_load<BelegStandardBaustein>(0,99,qi);
            // When no row exists for this type, both texts are set to empty instead of keeping the
            // texts of a type that was chosen before.
            if (bsb != null) {
                beleg.Vortext = bsb.Kopf;
                beleg.Fusstext = bsb.Fuss;
            }
            else {
                beleg.Vortext = "";
                beleg.Fusstext = "";
            }
        }

        /// <summary>
        /// Füllt die Zahlungsarten in die cmbZahlart ein
        /// </summary>
        private void fillZahlarten() {
            // ValueMember is the enum name and DisplayMember the translated text, so SelectedValue
            // yields the name of a Zahlarten member while the user sees the localized label.
            this.cmbZahlart.ValueMember = "ZahlartName";
            cmbZahlart.DisplayMember = "ZahlartDisplay";

            DataTable zahlartenTable = new DataTable();
            zahlartenTable.Columns.Add("ZahlartName");
            zahlartenTable.Columns.Add("ZahlartDisplay");

            foreach (Zahlarten item in Enum.GetValues(typeof(Zahlarten))){
              // Each member maps to a language key built from its upper-cased name; a member named
              // X would give the key ZAHLART_X.
              string languageString = "ZAHLART_" + item.ToString().ToUpper();
              zahlartenTable.Rows.Add(item, Language.getString(languageString));
            }

            // The DataSource is set only after columns and rows exist, so the combo box binds to
            // the complete table.
            cmbZahlart.DataSource = zahlartenTable;
            
        }

        /// <summary>
        /// Loads the customer of beleg.KundenId into the field kunde and copies the first person of
        /// its person list into the recipient fields and the three Standort lines; if the customer
        /// cannot be loaded or has no persons, all these fields keep their previous values.
        /// </summary>
        private void fuelleAdressen() {
            kunde = Kunden.db_load<Kunden>(beleg.KundenId, 2);
            if (kunde != null && kunde.personenListe.Count > 0) {
                Person p = kunde.personenListe[0];


                beleg.Empfaenger_Anrede = p.Anrede;
                beleg.Empfaenger_Vorname = p.Vorname;
                beleg.Empfaenger_Nachname = p.Nachname;
                beleg.Empfaenger_Zusatz = p.Zusatz;
                beleg.Empfaenger_Strasse = p.Strasse;
                beleg.Empfaenger_Plz = p.Plz;
                beleg.Empfaenger_Ort = p.Ort;
                beleg.Empfaenger_Land = p.Land;
                beleg.Empfaenger_Telefon = p.Telefon;
                beleg.Empfaenger_Telefon2 = p.Telefon2;
                beleg.Empfaenger_Mobil = p.Mobil;
                beleg.Standort_Zeile1 = p.GesamtName;
                beleg.Standort_Zeile2 = p.Strasse;
                // Postal code and city are joined with a space and trimmed, so an empty Plz with
                // Ort "X" gives "X" rather than " X".
                beleg.Standort_Zeile3 = (p.Plz + " " + p.Ort).Trim();
            }
        }

        /// <summary>
        /// Handler for the article list's ArtikelUebernehmen event: each selected grid row's bound
        /// Artikel is added as a position by its Artikel_ID, together with the catalog currently
        /// chosen in the list, and the collected positions are then handed to addToListe.
        /// </summary>
        private void l_ArtikelUebernehmen() {
            belegPositionHelper positionen = new belegPositionHelper();
            // The keep-connected status wraps only the loop that adds positions and is set back to
            // false before addToListe runs.
            programSettings.dbase.Instance.SetKeepConnectedStatus(true);

            foreach (DataGridViewRow r in this.artikelListe.pgvArtikel.SelectedRows) {
                // Each selected row must be bound to an Artikel; any other bound type makes this
                // cast throw an InvalidCastException.
                Artikel a = (Artikel)r.DataBoundItem;
                positionen.Add(a.Artikel_ID, this.artikelListe.gewaehlterKatalog);
            }

            programSettings.dbase.Instance.SetKeepConnectedStatus(false);
            addToListe(positionen.listePositionen);
        }

        /// <summary>
        /// Any property change on the bound beleg enables btnDiscard.
        /// </summary>
        private void beleg_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            btnDiscard.Enabled = true;
        }

        private void preisUpdate(object sender, InsertOrDeleteEventArgs e) {
        }

        /// <summary>
        /// Errechnet die Gesamtpreise
        /// </summary>
        public void BerechneGesamtBetrag(){
            // Computes nothing itself. With Festpreis set, the two total boxes can be typed into;
            // otherwise they are read-only. Raising PropertyChanged for both Errechnet properties
            // makes bound controls read the sums again from Beleg.
            if (beleg.Festpreis) {
                txtNettoGesamt.ReadOnly = false;
                txtBruttoGesamt.ReadOnly = false;
            }
            else {
                txtNettoGesamt.ReadOnly = true;
                txtBruttoGesamt.ReadOnly = true;
            }
            beleg.raisePropertyChanged("Errechnet_Gesamtpreis_brutto");
            beleg.raisePropertyChanged("Errechnet_Gesamtpreis_netto");
        }

        /// <summary>
        /// Subscribed to beleg.modifyStatusChanged and removed again in formIsClosing. Mirrors the
        /// modify status into needSave and shows a red indicator for unsaved changes and a green
        /// one otherwise. Also called directly after an order is split and saved, to show the green
        /// state.
        /// </summary>
        private void modifyStatusChanged(object sender, bool status) {
            if (status) {
                needSave = true;
                pictureBox1.Image = Grafik.indicator_red;
            }
            else {
                needSave = false;
                pictureBox1.Image = Grafik.indicator_green;
            }
        }

        private void a_PropertyChanged(object sender, PropertyChangedEventArgs e) {

        }

        /// <summary>
        /// Runs in a fixed order: it sets the Bearbeiter, draws a number when needed, rebuilds the
        /// LZ section if enabled, freezes the computed totals and writes the record only when no
        /// number problem occurred. Otherwise label1 shows the reason and nothing is written.
        /// </summary>
        private void save(Beleg toSave) {
            //Mitarbeiter von der Konfiguration holen

            if (programSettings.firmenVersion == SchoIntFirma.CH.ToString()) {
                // In the CH company version, Bearbeiter is only turned from null into an empty
                // string. Other versions take the employee name from the program settings when one
                // is configured and otherwise keep the existing value.
                if (string.IsNullOrEmpty(beleg.Bearbeiter)) {
                    beleg.Bearbeiter = "";
                }
            }
            else {

                if (!string.IsNullOrEmpty(programSettings.Instance.MitarbeiterName)) {
                    beleg.Bearbeiter = programSettings.Instance.MitarbeiterName;
                }
            }

            // label1 is hidden first so a message from an earlier blocked save disappears.
            // showNummernkreis is the single flag that blocks writing, and noEditReason holds the
            // text shown when it is set.
            label1.Visible = false;
            bool showNummernkreis = false;
            string noEditReason = "";

            #region ID = 0; neuer Satz oder keine Belegnummer vorhanden

            // A number is drawn for a new record that is modified (Id 0 and isModified) or for any
            // record still without a BelegNr. An unmodified new record that already has a number
            // skips this block.
            if ((toSave.Id == 0 && toSave.isModified) || string.IsNullOrEmpty(toSave.BelegNr)) { 
                #region VORLAGE
                // bei Vorlage vor Belegnummerneintragung den Namen der Vorlage abfragen
                if (toSave.BelegArtAsEnum == Belegarten.VORLAGE) {
                    // For templates the name is asked for before numbering. The entered text goes
                    // to VorlagenName and resetVorlage runs even on cancel, but cancel returns
                    // before any number is drawn or anything is saved.
                    selectTextForm stf = new selectTextForm(Language.getString("EINGABE_VORLAGENNAME"));
                    stf.ShowDialog();
                    string vorlagenName = stf.getTextfromTXT();
                    beleg.VorlagenName = vorlagenName;
                    resetVorlage();
                    if (stf.res == DialogResult.Cancel) {
                        return;
                    }
                }
                #endregion



                //Belegnr vergeben
                toSave.BelegNr = Forms.Tools.NummernKreise.getBelegNummer(toSave.BelegArt, toSave.BelegJahr.ToString());


                #region nicht weiterspeichern

                // The value "ueber" goes with the exceeded-range warning: the number range form
                // opens for this type and year, the number is cleared and saving is blocked.
                if (toSave.BelegNr == "ueber") {
                    noEditReason = Language.getString("WARNUNG_NUMMERNKREISE_UEBERSCHRITTEN");
                    Forms.Tools.NummernKreise nk = new Forms.Tools.NummernKreise(toSave.BelegArt, toSave.BelegJahr.ToString());
                    formHelper.openForm("", FindForm(), null, nk, true, false, true);
                    toSave.BelegNr = "";
                    showNummernkreis = true;
                }

                // Checked only when nothing blocked yet: a null or empty number also opens the
                // number range form, with the empty-range warning.
                if (!showNummernkreis) {
                    if (toSave.BelegNr == null || toSave.BelegNr == "") {
                        showNummernkreis = true;
                        noEditReason = Language.getString("WARNUNG_NUMMERNKREISE_LEER");
                        Forms.Tools.NummernKreise nk = new Forms.Tools.NummernKreise(toSave.BelegArt, toSave.BelegJahr.ToString());
                        formHelper.openForm("", FindForm(), null, nk, true, false, true);
                    }
                }

                // Only a number that passed both checks is looked up in the table named by
                // toSave.databaseName. An existing row with the same BelegNr blocks saving, puts
                // the number in brackets after the warning, clears BelegNr and opens the range
                // form.
                if (!showNummernkreis) {
                    //Prüfen ob die Belegnr schon gezogen wurde;
                    DataTable dt = programSettings.dbase.Instance.ExecuteQuery("SELECT Id FROM " + toSave.databaseName + " WHERE BelegNr = '" + toSave.BelegNr.Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0) {
                        showNummernkreis = true;
                        noEditReason = Language.getString("WARNUNG_BELEGNUMMER_DOPPELT") + " (" + toSave.BelegNr + ")";
                        toSave.BelegNr = "";

                        Forms.Tools.NummernKreise nk = new Forms.Tools.NummernKreise(toSave.BelegArt, toSave.BelegJahr.ToString());
                        formHelper.openForm("", FindForm(), null, nk, true, false, true);
                    }
                    else {
                        //Nummernkreis setzen
                        long naechste = Forms.Tools.NummernKreise.loadKreisByName(toSave.BelegArt, toSave.BelegJahr.ToString()).Naechste;
                        // The range's Naechste value is read and written back with
                        // setAktuelleBelegNummer for the same type and year; this runs only when
                        // the drawn number was unique.
                        Forms.Tools.NummernKreise.setAktuelleBelegNummer(toSave.BelegArt, naechste, toSave.BelegJahr);
                    }

                }


                #endregion


            }

            #endregion
            // When LZ is enabled and the Beleg is not an order, the LZ section is rebuilt and all
            // tabs are reloaded; this happens on every save of such a Beleg, including one that is
            // blocked further down.
            if (Konfiguration.Instance.LZaktivieren && toSave.BelegArtAsEnum != Belegarten.BESTELLUNG){
                checkeLZ();
                reloadGrid(toSave);
            }
            
            // Zuschlag data is fetched first, then the computed brutto and netto totals are copied
            // into the stored totals that get written.
            beleg.getZuschlagsDaten();
            toSave.Gesamtpreis_brutto = toSave.Errechnet_Gesamtpreis_brutto;
            toSave.Gesamtpreis_netto = toSave.Errechnet_Gesamtpreis_netto;
            // checkeLZ hides the tab control while it works, so it is made visible again here.
            schoTabAbschnitte.Visible = true;
            if (!showNummernkreis) {
                // After a successful write the year can no longer be edited, since the number was
                // drawn for this year.
                txtBelegjahr.ReadOnly = true;
                Beleg.db_save(
                Beleg.db_saveObject<Beleg>(null,
                    toSave, "",
                    null, false, ""
                ), true);
                // After the write the object state is set to new, the header text of the hosting
                // tab page or window is updated, and belegId takes the Id of beleg.
                ObjectHelper.setNewState(toSave);
                if ((this.Parent is TabPage))
                    ((TabPage)this.Parent).Text = getHeaderText();
                else
                    this.FindForm().Text = getHeaderText();
                belegId = beleg.Id;
            }
            else {
                // In the blocked case BelegNr ends up empty, so the next save tries to draw a
                // number again.
                label1.Visible = true;
                label1.Text = noEditReason;
            }
        }

        /// <summary>
        /// Removes an existing LZ section (found by its localized title) with list events off, then
        /// asks beleg for a freshly built section and adds it as a new group and tab only if it has
        /// positions. The tab control is hidden during the change.
        /// </summary>
        private void checkeLZ() {
            int lzIndex = getLzIndex();
            schoTabAbschnitte.Visible = false;
            if (lzIndex >= 0) {
                beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
                beleg.BelegGruppen.removeItem(beleg.BelegGruppen.liste[lzIndex]);
                beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
            }

            BelegGruppe lz = beleg.getlzAbschnitt();
            if (lz != null && lz.BelegPositionen.getCount() > 0) {
                addBelegGruppe(lz);
            }
            else {
                lz = null;
            }
            schoTabAbschnitte.Visible = true;
        }

        /// <summary>
        /// Returns the zero-based index of the first group whose Bezeichnung is the literal
        /// "ZUSCHLAG", or -1 if there is none; the counter goes up before the compare, so the first
        /// group gets index 0.
        /// </summary>
        private int getZuschlagIndex() {
            int i = -1;


            foreach (BelegGruppe bg in beleg.BelegGruppen.getListe()) {
                i++;
                if (bg.Bezeichnung == "ZUSCHLAG")
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Same search as getZuschlagIndex, but compared against the localized text of
        /// LZ_NETTO_ABSCHNITT, so the LZ section is found by its title in the current language.
        /// </summary>
        private int getLzIndex() {
            int lzIndex = -1;

            foreach (BelegGruppe bg in beleg.BelegGruppen.getListe()) {
                lzIndex++;
                if (bg.Bezeichnung == Language.getString("LZ_NETTO_ABSCHNITT"))
                    return lzIndex;
            }
            return -1;
        }

        /// <summary>
        /// All tab pages are removed and their editors disposed, then one tab is loaded per group
        /// in list order, with Sortierung renumbered from 0, e.g. three groups get 0, 1 and 2.
        /// </summary>
        private void reloadGrid(Beleg b) {


            #region alle Tabs entfernen
            for (int i = 0; i < schoTabAbschnitte.TabCount; i++) {

                schoTabAbschnitte.TabPages[i].Controls[0].Dispose();
                schoTabAbschnitte.TabPages.RemoveAt(i);
            }
            schoTabAbschnitte.TabPages.Clear();
            #endregion

            int cnt = 0;
            foreach (BelegGruppe gr in b.BelegGruppen.getListe()) {
                gr.Sortierung = cnt;
                loadBelegGruppe(gr,false);
                cnt++;
            }

            // Resets isModified after the renumbering, so a rebuild alone does not count as an
            // unsaved change.
            b.isModified = false;
        }

        /// <summary>
        /// Restores the state of beleg through ObjectHelper.resetState and rebuilds the tabs from
        /// its groups; an empty group list gets one new empty section, so at least one tab exists
        /// afterwards.
        /// </summary>
        private void reset() {
            

            ObjectHelper.resetState(beleg);


            //Alle TabPages löschen
            for (int i = 0; i < schoTabAbschnitte.TabCount; i++) {

                schoTabAbschnitte.TabPages[i].Controls[0].Dispose();
                schoTabAbschnitte.TabPages.RemoveAt(i);
            }
            schoTabAbschnitte.TabPages.Clear();



            if (beleg.BelegGruppen.getCount() > 0) {
                foreach (BelegGruppe bg in beleg.BelegGruppen.getListe()) {
                    loadBelegGruppe(bg,false);
                }

            }
            else {
                // addBelegGruppe marks beleg as modified, so callers that discard changes clear
                // isModified again afterwards.
                addBelegGruppe();
            }

            // When hosted as a tab, Parent is the TabPage and Parent.Parent the SchoTabControl
            // whose error list is cleared and redrawn.
            if (isTabbed) {
                if (this.Parent.Parent is SchoTabControl) { 
                    SchoTabControl stc = (SchoTabControl)this.Parent.Parent;
                    stc.errorList.Clear();
                    stc.Invalidate();
                }
            }
        }

        /// <summary>
        /// Save button handler. It runs the stock withdrawal dialog when needed, saves the main
        /// Beleg (splitting new orders), then saves the extra Belege, the stock history rows and
        /// the queued SQL. This last part runs only when the main Beleg got an Id.
        /// </summary>
        private void schoButton1_Click(object sender, EventArgs e) {
            // List-change events stay off for the whole save and are turned back on at the end and
            // on the cancel return below.
            beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;

            List<queryList> ls = new List<queryList>();
            List<Lagerverlauf> verlaeufe = new List<Lagerverlauf>();
            List<Beleg> lagerEntnahmen = new List<Beleg>();
            List<Beleg> bestellungen = new List<Beleg>();


            

            //Lagerajustage 
            if (programSettings.firmenVersion != SchoIntFirma.CH.ToString() && beleg.BelegArt=="AUFTRAGSBESTAETIGUNG" && beleg.Id == 0) {
                // Reached only in non-CH versions for a new AUFTRAGSBESTAETIGUNG; cancelling the
                // stock withdrawal dialog aborts the whole save.
                LagerEntnahme lEntnahme = new LagerEntnahme(this.beleg);
                lEntnahme.StartPosition = FormStartPosition.CenterScreen;
                if (lEntnahme.ShowDialog() == DialogResult.Cancel) {
                    beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
                    return;
                }
                // The dialog supplies the queued SQL, Lagerverlauf rows and Belege. Belege of type
                // BESTELLUNG are expanded into orders with GetBestellungenFromBeleg(true), other
                // types are taken as they are, and all go into bestellungen to be saved after the
                // main Beleg.
                ls = lEntnahme.sqls;
                verlaeufe = lEntnahme.verlaeufe;
                lagerEntnahmen = lEntnahme.belege;
                if (lagerEntnahmen.Count > 0) { 
                    foreach (Beleg m in lagerEntnahmen) {
                        if (m.BelegArtAsEnum == Belegarten.BESTELLUNG) {
                            List<Beleg> temp = m.GetBestellungenFromBeleg(true);
                            foreach (Beleg be in temp) {
                                bestellungen.Add(be);
                            }
                        }
                        else {
                            bestellungen.Add(m);
                        }
                    }
                }
            }


            

            // A new order is saved directly in the CH version. Otherwise it is split into orders
            // and resetBelegForBestellung runs on the original. The first order replaces beleg in
            // this editor and is saved and shown. Each further order is saved and opened in its
            // own belegEdit.
            if (beleg.BelegArtAsEnum == Belegarten.BESTELLUNG && beleg.Id == 0) {

                if (programSettings.firmenVersion == SchoIntFirma.CH.ToString()) {
                    this.save(beleg);
                }
                else {
                    List<Beleg> bestellungenList = beleg.GetBestellungenFromBeleg(true);
                    beleg.resetBelegForBestellung();
                    if (bestellungenList.Count > 0) {
                        bool weiteregeaendert = false;
                        foreach (Beleg b in bestellungenList) {
                            if (weiteregeaendert == false) {
                                //diesem belegedit das beleg zuweisen
                                beleg = b;

                                // Setting the binding source to the type and then to the new
                                // instance rebinds all controls to b.
                                mainBindingSource.DataSource = typeof(Beleg);
                                mainBindingSource.DataSource = beleg;
                                // isModified is set so that the numbering condition in save (Id 0
                                // and modified) applies and b gets a number.
                                b.isModified = true;
                                this.save(b);
                                weiteregeaendert = true;

                                // After saving, the Beleg data is reset, the indicator turns
                                // green, the groups of b are loaded as tabs and isModified is
                                // cleared.
                                resetBelegdaten();
                                modifyStatusChanged(this, false);

                                foreach (BelegGruppe bg in b.BelegGruppen.getListe()) {
                                    loadBelegGruppe(bg, false);
                                }
                                beleg.isModified = false;
                            }
                            else {
                                b.isModified = true;
                                this.save(b);
                                belegEdit be = new belegEdit(b);
                                formHelper.openForm("", null, null, be, false, false, false);
                            }

                        }
                    }
                }
            }
            else {
                this.save(beleg);
            }

            // Only when the main Beleg was written (Id above 0) are the extra Belege saved, each
            // one opened in its own editor once it has an Id; the Id of a LAGERENTNAHME is
            // remembered for the stock history.
            long LagerEntnahmeId = 0;
            if (this.beleg.Id > 0) {

                if (bestellungen.Count > 0) {

                    foreach (Beleg b in bestellungen) {
                        //bei Bestellungen die neue Bestellungsnummer (BestellNr) setzen
                        b.writeNewOrder();
                        b.isModified = true;
                        this.save(b);
                        if (b != null && b.Id > 0) {
                            b.isModified = false;
                            belegEdit be = new belegEdit(b);
                            formHelper.openForm("", null, null, be, false, false, false);
                        }

                        if (b.BelegArt == Belegarten.LAGERENTNAHME.ToString()) {
                            LagerEntnahmeId = b.Id;
                        }
                    }
                }



                // Stock history rows need a saved LAGERENTNAHME: each row gets its Id as BelegId
                // and is saved. Without one an exception is thrown and the queued SQL below does
                // not run.
                if (verlaeufe.Count() > 0) {
                    if (LagerEntnahmeId > 0) {
                        foreach (Lagerverlauf lv in verlaeufe) {
                            lv.BelegId = LagerEntnahmeId;
                            Lagerverlauf.db_save(
                            Lagerverlauf.db_saveObject<Lagerverlauf>(null,
                                lv, "",
                                null, false, ""), true);
                        }
                    }
                    else {
                        throw new Exception("Lagerentnahme wurde nicht gespeichert.");
                    }
                }
                if (ls.Count > 0) {
                // The SQL statements collected by the stock dialog run only after the main Beleg
                // and the extra Belege are saved.
                programSettings.dbase.Instance.ExecuteNonQuery(ls, true);
                }


                
            }


            

            if (isTabbed) {
                if (this.Parent.Parent is SchoTabControl) {
                    SchoTabControl stc = (SchoTabControl)this.Parent.Parent;
                    stc.errorList.Clear();
                    stc.Invalidate();
                }
            }

            beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
        }

        /// <summary>
        /// True only when the online-order confirmation returns OK; any other dialog result counts
        /// as no.
        /// </summary>
        private bool askForOnline() {
            if (this.confirmOnline() == DialogResult.OK) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Shows a question-mark confirmation of kind BelegUmwandeln with the localized
        /// online-order question and returns its result.
        /// </summary>
        private DialogResult confirmOnline() {
            confirmForm conf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.BelegUmwandeln);
            conf.setText(Language.getString("CONFIRM_FRAGE_ONLINE_BESTELLEN"));
            return conf.ShowDialog();
        }

        /// <summary>
        /// Discard handler: the tab control is hidden, layout suspended and list events switched
        /// off. Then reset restores the data and tabs, totals refresh, isModified is cleared (reset
        /// may add a section that sets it) and init runs before everything is restored in reverse
        /// order.
        /// </summary>
        private void schoButton2_Click(object sender, EventArgs e) {
            schoTabAbschnitte.Visible = false;
            this.SuspendLayout();
            beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
            reset();
            BerechneGesamtBetrag();
            beleg.isModified = false;
            init();
            beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
            this.ResumeLayout();
            schoTabAbschnitte.Visible = true;
        }

        /// <summary>
        /// The BelegNr fills the placeholder of the localized delete question.
        /// </summary>
        private DialogResult confirmDelete(Beleg b) {
            confirmForm conf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            conf.setText(string.Format(Language.getString("BELEG_LOESCHEN"),b.BelegNr));
            return conf.ShowDialog();
        }






        #region INTERFACE ISchoUserControl Methoden

        /// <summary>
        /// Fixed answers to the host framework: the control kind is "beleg", it belongs to the
        /// Belege part, opens tabbed and is restored on startup.
        /// </summary>
        public string controlType() {
            return "beleg";
        }

        /// <summary>
        /// Returns the Id as text, e.g. Id 42 gives "42" and an unsaved Beleg gives "0"; without a
        /// beleg it returns an empty string.
        /// </summary>
        public string datenZuControl() {
            string retVal = "";

            if (beleg != null) {
                retVal = beleg.Id.ToString();
            }
            return retVal;
        }

        public bool restoreWindowOnStartup() {
            return true;
        }

        public programmTeile ProgrammTeil() {
            return programmTeile.Belege;
        }

        public formOpenMode multiOpen() {
            return formOpenMode.Tabbed;
        }

        /// <summary>
        /// Built from the language key BELEGART_ plus BelegArt, a hyphen and the BelegNr, with a
        /// trailing space; without a beleg the generic BELEG text is used.
        /// </summary>
        public string getHeaderText() {
            if (beleg != null) {
                return Language.getString("BELEGART_" + beleg.BelegArt) + " - " + beleg.BelegNr.ToString() + " ";
            }
            else {
                return Language.getString("BELEG");
            }
        }

        public string getHeaderWindowText() {
            return Language.getString("BELEGE");
        }

        #endregion

        #region INTERFACE ISchoUserControlFormClosing


        /// <summary>
        /// When the Beleg is modified and the close is not cancelled yet, the user is asked: Abort
        /// cancels the close, OK saves first, and any other answer closes without saving. When the
        /// close goes ahead, the error list is cleared and the handlers are removed from beleg, its
        /// groups and the child controls.
        /// </summary>
        public void formIsClosing(object sender, FormClosingEventArgs e) {
            if (beleg != null && beleg.isModified && !e.Cancel) {
                // A null BelegNr is passed to the dialog as an empty string.
                string st = beleg.BelegNr == null ? "": beleg.BelegNr;
                st.Trim();
                DialogResult dr = closingHelper.askForSave(beleg, st, this, confirmIcon.Hand, confirmArt.Aenderungen);
                if (dr == DialogResult.Abort) {
                    e.Cancel = true;
                }
                if (dr == DialogResult.OK) {
                    this.save(beleg);
                }
            }
            if (!e.Cancel) {
                if (isTabbed) {
                    if (this.Parent.Parent is SchoTabControl) {
                        SchoTabControl stc = (SchoTabControl)this.Parent.Parent;
                        stc.errorList.Clear();
                        stc.Invalidate();
                    }
                }

                // Unsubscribing runs inside try, and any exception there is ignored, so closing
                // goes on.
                try {
                    if (beleg != null) {
                        foreach (BelegGruppe bge in beleg.BelegGruppen.getListe()) {
                            bge.posListe.ListChanged -= new ListChangedEventHandler(belegPosition_listChanged);
                        }
                        beleg.PropertyChanged -= new PropertyChangedEventHandler(beleg_PropertyChanged);
                        beleg.modifyStatusChanged -= new SchoDatabaseObjekt.OnModifyStatusChanged(modifyStatusChanged);
                    }

                    this.checkBox1.CheckStateChanged -= new EventHandler(checkBox1_CheckStateChanged);
                    this.artikelListe.ArtikelUebernehmen -= new artikelListeScrollen.onArtikelUebernehmen(l_ArtikelUebernehmen);
                    beleg.BelegGruppen.getListe().ListChanged -= new ListChangedEventHandler(belegEdit_ListChanged);
                }
                catch (Exception) {
                }
            }
        }

        #endregion

        /// <summary>
        /// Any change in a group's position list refreshes the totals display.
        /// </summary>
        private void belegPosition_listChanged(object sender, ListChangedEventArgs e) {
                BerechneGesamtBetrag();
        }

        /// <summary>
        /// A saved order cannot get new sections. Otherwise a new section is added and the last tab
        /// is selected.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e) {
            if (beleg.BelegArtAsEnum == Belegarten.BESTELLUNG && beleg.Id > 0) {
                MessageBox.Show(Language.getString("HINZUFUEGEN_NICHT_MOEGLICH_BESTELLUNG"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else {
                addBelegGruppe();
                if (schoTabAbschnitte.TabCount >= 1)
                    schoTabAbschnitte.SelectedTab = schoTabAbschnitte.TabPages[schoTabAbschnitte.TabCount - 1];
            }
        }

        /// <summary>
        /// A new group gets Sortierung equal to the current group count, e.g. with two groups it
        /// gets 2, the next zero-based position. The Beleg is marked modified.
        /// </summary>
        private void addBelegGruppe() {
            beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
            BelegGruppe bgr = SchoDatabaseObjekt.construct<BelegGruppe>(true);
            bgr.Sortierung = beleg.BelegGruppen.getCount();
            addBelegGruppe(bgr);
            beleg.isModified = true;
            beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
        }

        /// <summary>
        /// The group's Beleg_id is set to beleg.Id (0 while unsaved), the group is added to the
        /// list and its tab is shown selected.
        /// </summary>
        private void addBelegGruppe(BelegGruppe bgr) {
            bgr.Beleg_id = beleg.Id;
            beleg.BelegGruppen.addItem(bgr, true, false);

            loadBelegGruppe(bgr, true);
        }

        /// <summary>
        /// Creates an editor tab titled with the localized ABSCHNITT text and the page count plus
        /// one, e.g. the third page gets number 3. If configured, the tab text is bound to
        /// Bezeichnung and set to it directly when it is not empty.
        /// </summary>
        private void loadBelegGruppe(BelegGruppe bgr, bool changeTo = false) {
            belegGruppeEdit bge = new belegGruppeEdit(bgr);


            TabPage tp = new TabPage();
            tp.Text = Language.getString("ABSCHNITT") + " " + (schoTabAbschnitte.TabPages.Count + 1).ToString(); ;
            bge.Dock = DockStyle.Fill;
            tp.Controls.Add(bge);
            
            //Wenn der Bezeichung in den Tabpage geschrieben werden soll
            if (Konfiguration.Instance.Bezeichnung_in_Abschnitt) {
                tp.DataBindings.Clear();
                tp.DataBindings.Add(new System.Windows.Forms.Binding("Text", bgr, "Bezeichnung"));
            }

            schoTabAbschnitte.TabPages.Add(tp);


            // Removing before adding keeps a single subscription even when the same group is
            // loaded again by reloadGrid or reset.
            bgr.posListe.ListChanged -= belegPosition_listChanged;
            bgr.posListe.ListChanged += belegPosition_listChanged;
            

            if (Konfiguration.Instance.Bezeichnung_in_Abschnitt && !string.IsNullOrEmpty(bge.BelegGruppe.Bezeichnung)) {
                tp.Text = bge.BelegGruppe.Bezeichnung;
            }
            if (changeTo) {
                schoTabAbschnitte.SelectedTab = tp;
            }
        }


        /// <summary>
        /// After confirmation, finds the editor in the selected tab, clears LZtext if it is the LZ
        /// section, removes the group and disposes the tab and editor. It then selects the last
        /// remaining tab, renumbers and recalculates.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            if (schoTabAbschnitte.TabCount > 0) {
                confirmForm c = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
                c.setText(string.Format(Language.getString("BELEGGRUPPE_LOESCHEN"),beleg.BelegNr));
                if (c.ShowDialog() == DialogResult.OK) {

                    foreach (Control ctrl in schoTabAbschnitte.SelectedTab.Controls) {
                        if (ctrl is belegGruppeEdit) {

                            belegGruppeEdit bge = ctrl as belegGruppeEdit;
                            beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
                            // The LZ section is recognized by its localized title, the same way as
                            // in getLzIndex.
                            if (bge.BelegGruppe.Bezeichnung == Language.getString("LZ_NETTO_ABSCHNITT")) {
                                beleg.LZtext = string.Empty;
                            }
                            beleg.BelegGruppen.removeItem(bge.BelegGruppe);

                            TabPage tp = schoTabAbschnitte.SelectedTab;

                            schoTabAbschnitte.TabPages.Remove(tp);
                            tp.Controls[0].Dispose();
                            tp.Dispose();
                            tp = null;
                            beleg.isModified = true;
                            if (schoTabAbschnitte.TabCount > 0) {
                                schoTabAbschnitte.SelectedTab = schoTabAbschnitte.TabPages[schoTabAbschnitte.TabPages.Count - 1];
                            }
                            beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
                        }
                    }
                    // Renumbering closes the gap left by the removed tab in both titles and
                    // Sortierung.
                    tabPagesNeuNummerieren();
                    BerechneGesamtBetrag();
                }
            }
        }

        /// <summary>
        /// Setzt die TabPages Standartmässig wieder auf "Abschnitt x" (falls eines gelöscht wurde)
        /// </summary>
        private void tabPagesNeuNummerieren() {
            // Sortierung follows the tab position; after deleting the second of three tabs, the
            // former third gets Sortierung 1 and, without Bezeichnung titles, the number 2.
            int count = 0;
            foreach (TabPage tp in schoTabAbschnitte.TabPages) {
                if (!Konfiguration.Instance.Bezeichnung_in_Abschnitt) {
                    tp.Text = Language.getString("ABSCHNITT") + " " + (count + 1).ToString();                    
                }
                else {
                    tp.Text = ((belegGruppeEdit)tp.Controls[0]).BelegGruppe.Bezeichnung;
                }
                if (tp.Controls.Count > 0 && tp.Controls[0] is belegGruppeEdit)
                    ((belegGruppeEdit)tp.Controls[0]).BelegGruppe.Sortierung = count;
                count++;
            }
        }

        #region INTERFACE ISchoUserControlCopyable Methoden
        public void CopyToClipboard() {
        }

        public void PasteFromClipboard() {
            Person p = Person.PasteFromClipboard();
            if (p != null) {
                ((Beleg)mainBindingSource.Current).Standort_Zeile2 = p.Strasse;
                ((Beleg)mainBindingSource.Current).Standort_Zeile3 = (p.Plz + " " + p.Ort).Trim();
            }
            return;
        }
        #endregion

        #region Standort
        /// <summary>
        /// Offers the customer's persons in a menu under the clicked control; choosing one writes
        /// the name, the street, and postal code with city into the three Standort lines.
        /// </summary>
        private void selectStandort_Click(object sender, EventArgs e) {
            this.CreateToolStripMenu(sender, (senderObject, eventArguments) => {
                ToolStripMenuItem item = senderObject as ToolStripMenuItem;
                if (item != null) {
                    Person p = item.Tag as Person;
                    if (p != null) {
                        ((Beleg)mainBindingSource.Current).Standort_Zeile1 = p.GesamtName;
                        ((Beleg)mainBindingSource.Current).Standort_Zeile2 = p.Strasse;
                        ((Beleg)mainBindingSource.Current).Standort_Zeile3 = (p.Plz + " " + p.Ort).Trim();
                    }
                }
                return;
            });
        }

        /// <summary>
        /// Works only for a Beleg with a customer. Reloads kunde, and choosing a person copies all
        /// recipient fields and Aussendienst into the current Beleg.
        /// </summary>
        private void selectRechnungsempfaenger_Click(object sender, EventArgs e) {
            
            if (beleg.KundenId > 0) {
                kunde = Kunden.db_load<Kunden>(this.beleg.KundenId, 2);
                this.CreateToolStripMenu(sender, (senderObject, eventArguments) => {
                    ToolStripMenuItem item = senderObject as ToolStripMenuItem;
                    if (item != null) {
                        Person p = item.Tag as Person;
                        if (p != null) {
                            ((Beleg)mainBindingSource.Current).Empfaenger_Anrede = p.Anrede;
                            ((Beleg)mainBindingSource.Current).Empfaenger_Vorname = p.Vorname;
                            ((Beleg)mainBindingSource.Current).Empfaenger_Nachname = p.Nachname;
                            ((Beleg)mainBindingSource.Current).Empfaenger_Zusatz = p.Zusatz;
                            ((Beleg)mainBindingSource.Current).Empfaenger_Strasse = p.Strasse;
                            ((Beleg)mainBindingSource.Current).Empfaenger_Plz = p.Plz;
                            ((Beleg)mainBindingSource.Current).Empfaenger_Ort = p.Ort;
                            ((Beleg)mainBindingSource.Current).Empfaenger_Land = p.Land;
                            ((Beleg)mainBindingSource.Current).Empfaenger_Steuernummer = p.Steuernummer;
                            ((Beleg)mainBindingSource.Current).Empfaenger_UId = p.UId;
                            ((Beleg)mainBindingSource.Current).Empfaenger_Email = p.Email;
                            ((Beleg)mainBindingSource.Current).Empfaenger_Telefon = p.Telefon;
                            ((Beleg)mainBindingSource.Current).Empfaenger_Telefon2 = p.Telefon2;
                            ((Beleg)mainBindingSource.Current).Empfaenger_Mobil = p.Mobil;
                            ((Beleg)mainBindingSource.Current).Aussendienst = p.Aussendienst;
                        }
                    }
                    return;
                });
            }
        }
        /// <summary>
        /// Erstellt ein ContextMenu (mit Adressen) dass sich unter der jeweiligen UI-Element anzeigt
        /// </summary>
        /// <param name="sender">SchoTextbox UI-Element</param>
        /// <param name="clickEvent">Event das beim Klicken im Menü ausgeführt wird</param>
        private void CreateToolStripMenu(object sender, Action<object, EventArgs> clickEvent) {
            // Needs a Control as sender and a customer on the Beleg. It loads the customer's
            // persons and builds one menu item per person, labelled "(GesamtName) Strasse Ort"
            // with the address part trimmed; with no persons, no menu appears.
            Control uiControl = sender as Control;
            if (uiControl == null)
                return;

            if (this.beleg.KundenId != 0) {
                BindingList<Person> PersonList = Kunden.db_load<Kunden>(this.beleg.KundenId, 99).personenListe;
                if (PersonList.Count > 0) {
                    ContextMenuStrip rightClickMenu = new ContextMenuStrip();
                    rightClickMenu.Width = 100;
                    rightClickMenu.MaximumSize = new Size(500, 100);

                    foreach (Person person in PersonList) {
                        ToolStripMenuItem item = new ToolStripMenuItem(
                            "(" + person.GesamtName + ") " + (person.Strasse + " " + person.Ort).Trim()
                        );
                        item.Image = Grafik.small_person;
                        item.Tag = person;
                        item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                        item.ImageScaling = ToolStripItemImageScaling.None;
                        item.Checked = false;

                        // The item's Click invokes clickEvent with the item as sender, whose Tag
                        // holds the Person.
                        item.Click += new EventHandler(clickEvent.Invoke);

                        rightClickMenu.Items.Add(item);
                    }

                    rightClickMenu.BringToFront();

                    //Im offset der Position des aufrufenden UI-Element wird das ContextMenu angezeigt
                    Point p = new Point(uiControl.Size.Width / 2 - 350, uiControl.Size.Height / 2);
                    // The position is relative to the control: x is half its width minus 350 and y
                    // is half its height, so a 200x20 control gives (-250, 10), left of the
                    // control.
                    rightClickMenu.Show(uiControl, p);
                }
            }
        }
        #endregion

        /// <summary>
        /// Uses the given type, or cmbBelegArt.Text when it is empty, and runs a parameterized
        /// MAX(BelegNr) query on belege. The result parsed as a long plus one is returned, e.g.
        /// "1005" gives 1006, and an empty or non-numeric maximum gives 1. Any exception returns 0,
        /// which no successful path returns.
        /// </summary>
        private long getNextBelegNrByBelegArt(string Belegart="") {
            long retVal = 0;
            try {

            List<databaseParameter> parameter = new List<databaseParameter>();
            string belegart = "";
            if (String.IsNullOrEmpty(Belegart)) {
                belegart = cmbBelegArt.Text;
            }else {
                belegart = Belegart;
            }
            databaseParameter dp = new databaseParameter(
                "@BelegArt",
                Convert.ChangeType(
                    belegart,
                    belegart.GetType()
                )
            );
            parameter.Add(dp);

            DataTable x = SchoDatabaseObjekt.loadQuery(
                "SELECT MAX(BelegNr) FROM belege WHERE BelegArt = @BelegArt"
                , parameter
                );

            if (x != null && x.Rows.Count > 0) {

                if (!long.TryParse(x.Rows[0][0].ToString(), out retVal))
                    retVal = 0;
                

            }

            return retVal + 1;
            }
            catch (Exception) { return 0; }
        }
    }
}
