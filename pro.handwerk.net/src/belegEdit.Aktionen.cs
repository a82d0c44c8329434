/*
 * Runs the actions of the belegEdit document editor: online ordering, saving and loading
 * templates, adding text blocks to the header and footer, bulk discount and tax changes, clipboard
 * copy and paste, choosing a customer or project, filling address lines, GAEB export and freight
 * costs. Most handlers read or change the shared beleg field and the tab pages of
 * schoTabAbschnitte, where a page holds a belegGruppeEdit whose BelegGruppe belongs to
 * beleg.BelegGruppen. Copy and paste write a list of positions, a group or a whole beleg to the
 * clipboard as XML, and pasting or loading sets Id and parent-key fields to 0 before the items are
 * added. Bulk changes to the group list turn off RaiseListChangedEvents while groups are added and
 * turn it back on afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using database;
using pro.handwerk.net;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Forms.Personen;
using System.Xml;
using System.IO;
using pro.handwerk.net.Forms.Belege;
using System.Xml.Serialization;
using pro.handwerk.net.Controls;
using System.Xml.Schema;
using pro.handwerk.net.Forms;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace pro.handwerk.net
{
    public partial class belegEdit : SchoUserControl, ISchoUserControl, ISchoUserControlCopyable, ISchoUserControlReturnId
    {

        /// <summary>
        /// Only a saved BESTELLUNG with web ids can be ordered online; the status string from
        /// addBelegToBestellungen picks the message key, and FAILED_ALREADY_IN offers to copy the
        /// order into a new one.
        /// </summary>
        private void onlineBestellen()
        {
            string msg = "";
            if (beleg.BelegArt != "BESTELLUNG")
            {
                MessageBox.Show(Language.getString("BESTELLUNG_FALSCHE_BELEGART"));
                return;
            }
            if (beleg.Id > 0)
            {
                // checkWebIdDa decides whether any position can be ordered online; if it fails,
                // only the KEINE_POSITIONEN message is shown.
                if (beleg.checkWebIdDa())
                {
                    string success = programSettings.BestellHelper.addBelegToBestellungen(beleg.Id);
                    if (success == "SUCCESS")
                    {
                        msg = "BESTELLUNG_GEMACHT";
                    }
                    if (success == "FAILED_ALREADY_IN")
                    {
                        // Any result other than OK returns at once, so no message box appears when
                        // the copy is declined.
                        if (confirmKopieren() == DialogResult.OK)
                        {
                            erstelleBestellung();
                            msg = "BESTELLUNG_GENERIERT";
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    msg = "KEINE_POSITIONEN_FUER_ONLINEBESTELLUNG";
                }
            }
            else
            {
                msg = "BELEG_NOCH_NICHT_GESPEICHERT";
            }
            MessageBox.Show(Language.getString(msg));
        }

        /// <summary>
        /// Makes a copy of the current beleg with the same BelegArt and detaches it from customer
        /// and project (0). It is marked modified so save writes it, and it is added to the online
        /// orders only when saving gave it an Id above 0. The copy is then opened in its own
        /// editor, and the current editor stays unchanged.
        /// </summary>
        private void erstelleBestellung()
        {
            Beleg neuerBeleg = beleghelper.changeBeleg(beleg, beleg.BelegArt, null);
            neuerBeleg.KundenId = 0;
            neuerBeleg.ProjekteId = 0;
            // Without isModified set, save would not treat the fresh copy as changed.
            neuerBeleg.isModified = true;
            save(neuerBeleg);
            if (neuerBeleg != null && neuerBeleg.Id > 0)
            {
                programSettings.BestellHelper.addBelegToBestellungen(neuerBeleg.Id);

            }
            if (neuerBeleg != null)
            {
                belegEdit edit = new belegEdit(neuerBeleg);
                formHelper.openForm("", null, null, edit, false, false, false);
            }

        }
        /// <summary>
        /// setzt die entsprechenden Festfelder auf "Nicht verknüpft"
        /// </summary>
        private void resetVorlage()
        {
            // neuerBeleg is the same object as beleg, so every assignment below changes the edited
            // document directly rather than a copy.
            Beleg neuerBeleg = beleg;
            // Template links use -1, while erstelleBestellung uses 0 for a copied order.
            neuerBeleg.KundenId = -1;
            neuerBeleg.ProjekteId = -1;

            neuerBeleg.Empfaenger_Anrede = "";
            neuerBeleg.Empfaenger_Email = "";
            neuerBeleg.Empfaenger_Fax = "";
            neuerBeleg.Empfaenger_Land = "";
            neuerBeleg.Empfaenger_Mobil = "";
            neuerBeleg.Empfaenger_Nachname = "";
            neuerBeleg.Empfaenger_Ort = "";
            neuerBeleg.Empfaenger_Plz = "";
            neuerBeleg.Empfaenger_Strasse = "";
            neuerBeleg.Empfaenger_Telefon = "";
            neuerBeleg.Empfaenger_Telefon2 = "";
            neuerBeleg.Empfaenger_Url = "";
            neuerBeleg.Empfaenger_Vorname = "";
            neuerBeleg.Empfaenger_Zusatz = "";

            neuerBeleg.Standort_Zeile1 = "";
            neuerBeleg.Standort_Zeile2 = "";
            neuerBeleg.Standort_Zeile3 = "";
        }
        /// <summary>
        /// Builds a VORLAGE copy through changeBeleg, clears its customer and project links (-1)
        /// and all recipient and site fields, then adds it to the template list. The copy is saved
        /// and the Vorlagen record written only when addBelegToVorlagen returns a record.
        /// </summary>
        private void erstelleVorlage()
        {
            Beleg neuerBeleg = beleghelper.changeBeleg(beleg, "VORLAGE", null);

            neuerBeleg.KundenId = -1;
            neuerBeleg.ProjekteId = -1;

            neuerBeleg.Empfaenger_Anrede = "";
            neuerBeleg.Empfaenger_Email = "";
            neuerBeleg.Empfaenger_Fax = "";
            neuerBeleg.Empfaenger_Land = "";
            neuerBeleg.Empfaenger_Mobil = "";
            neuerBeleg.Empfaenger_Nachname = "";
            neuerBeleg.Empfaenger_Ort = "";
            neuerBeleg.Empfaenger_Plz = "";
            neuerBeleg.Empfaenger_Strasse = "";
            neuerBeleg.Empfaenger_Telefon = "";
            neuerBeleg.Empfaenger_Telefon2 = "";
            neuerBeleg.Empfaenger_Url = "";
            neuerBeleg.Empfaenger_Vorname = "";
            neuerBeleg.Empfaenger_Zusatz = "";

            neuerBeleg.Standort_Zeile1 = "";
            neuerBeleg.Standort_Zeile2 = "";
            neuerBeleg.Standort_Zeile3 = "";
            if (neuerBeleg != null)
            {
                Vorlagen v = beleghelper.addBelegToVorlagen(neuerBeleg);
                if (v != null)
                {
                    neuerBeleg.isModified = true;
                    save(neuerBeleg);
                    // BelegId is taken from beleg, the document open in this editor, and not from
                    // the saved copy.
                    v.BelegId = beleg.Id;
                    // The template record is written through the generic SchoDatabaseObjekt save
                    // path once BelegId is set.
                    SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(null, v), true);
                }
            }
        }

        /// <summary>
        /// Asks whether an order that is already online should be copied; only DialogResult.OK
        /// leads to erstelleBestellung.
        /// </summary>
        private DialogResult confirmKopieren()
        {
            confirmForm frm = new confirmForm(confirmIcon.Fragezeichen, confirmArt.BestellungKopieren);
            frm.setText(Language.getString("CONFIRM_FRAGE_BESTELLUNG_KOPIEREN"));
            return frm.ShowDialog();
        }

        private void btnVorlageSpeichern_Click(object sender, EventArgs e)
        {
            erstelleVorlage();
        }

        private void btnVorlageLaden_Click(object sender, EventArgs e)
        {
            // The Closed handler is detached and then attached again, so a single subscription
            // exists when the list closes and liste_Closed runs.
            VorlagenListe liste = new VorlagenListe();
            liste.Closed -= liste_Closed;
            formHelper.openForm("", null, null, liste, false, false, false);
            liste.Closed += liste_Closed;

        }
        /// <summary>
        /// Loads the groups of the template chosen in the list into this beleg. If groups already
        /// exist, the user chooses between resetting (all group tabs removed, header and footer
        /// text taken from the template) and appending after the existing groups. For each template
        /// group a new tab is added, its positions are moved in with Id and BelegGruppeId set to 0,
        /// its names are copied, and the total is then recalculated.
        /// </summary>
        private void liste_Closed(object sender, EventArgs e)
        {
            VorlagenListe vlist = (VorlagenListe)sender;
            // The handler detaches itself so a later list does not call it twice.
            vlist.Closed -= liste_Closed;
            Beleg newBeleg = vlist.BelegToLoad;
            if (newBeleg != null)
            {
                // List events stay off while many groups and positions are added, and are turned
                // back on at the end even when no template was chosen.
                beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
                if (beleg.BelegGruppen.getCount() > 0)
                {
                    if (belegZuruecksetzen())
                    {
                        resetBelegdaten();
                        beleg.Vortext = newBeleg.Vortext;
                        beleg.Fusstext = newBeleg.Fusstext;

                    }
                }
                else
                {
                    // With no existing groups no question is asked; resetBelegdaten still clears
                    // any leftover tab pages, and Vortext and Fusstext are not taken from the
                    // template in this branch.
                    resetBelegdaten();
                }
                int i = 0;
                foreach (BelegGruppe abs in newBeleg.BelegGruppen.getListe())
                {
                    addBelegGruppe();
                    i++;
                    // addBelegGruppe appends its page as the last tab, so the last page holds the
                    // editor of the group just created.
                    belegGruppeEdit bgv = (belegGruppeEdit)schoTabAbschnitte.TabPages[schoTabAbschnitte.TabCount - 1].Controls[0];

                    foreach (BelegPosition bp in abs.posListe)
                    {
                        // Zeroed keys let the positions be stored as new rows of the new group
                        // instead of pointing at the template rows.
                        bp.Id = 0;
                        bp.BelegGruppeId = 0;
                        bgv.BelegGruppe.BelegPositionen.addItem(bp, true, false);
                    }
                    bgv.BelegGruppe.Bezeichnung = abs.Bezeichnung;
                    bgv.BelegGruppe.Beschreibung = abs.Beschreibung;
                    bgv.BelegGruppe.Zusatzbezeichnung = abs.Zusatzbezeichnung;
                }
                BerechneGesamtBetrag();
            }

            beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
            newBeleg = null;

        }

        /// <summary>
        /// Removes every group tab and its BelegGruppe from beleg. The pages are first collected in
        /// a separate list, because removing pages while looping over TabPages would change the
        /// collection being iterated.
        /// </summary>
        private void resetBelegdaten()
        {
            List<TabPage> pagesToRemove = new List<TabPage>();
            foreach (TabPage tab in schoTabAbschnitte.TabPages)
            {
                pagesToRemove.Add(tab);
                foreach (Control control in tab.Controls)
                {
                    if (control is belegGruppeEdit)
                    {
                        belegGruppeEdit BE = (belegGruppeEdit)control;
                        // removeItemSilent takes the group out of the list, and isModified marks
                        // beleg so the removal is saved.
                        beleg.BelegGruppen.removeItemSilent(BE.BelegGruppe);
                        beleg.isModified = true;
                        if (schoTabAbschnitte.TabCount > 0)

                        {
                            schoTabAbschnitte.SelectedTab = schoTabAbschnitte.TabPages[schoTabAbschnitte.TabPages.Count - 1];
                        }
                    }
                }
            }

            for (int i = 0; i < pagesToRemove.Count; i++)
            {
                schoTabAbschnitte.TabPages.Remove(pagesToRemove[i]);
                // Controls[0] is disposed with its page, so each page is expected to have at least
                // one control.
                pagesToRemove[i].Controls[0].Dispose();
                pagesToRemove[i].Dispose();
                pagesToRemove[i] = null;
            }

        }

        /// <summary>
        /// The dialog buttons are relabelled: OK (CONFIRM_ZURUECKSETZEN) means reset and returns
        /// true, and any other result, including the CONFIRM_ANHAENGEN button, means append and
        /// returns false.
        /// </summary>
        private bool belegZuruecksetzen()
        {
            confirmForm frm = new confirmForm(confirmIcon.Hand, confirmArt.JaNeinFrage);
            string text = Language.getString("CONFIRMINFO_BELEG_ZURUECKSETZEN");
            frm.setText(text);
            frm.setButton_Abbrechen_Text("CONFIRM_ANHAENGEN");
            frm.setButton_Speichern_Text("CONFIRM_ZURUECKSETZEN");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #region Abschnitte
        /// <summary>
        /// After a tab has been dragged to a new place, the pages are numbered again in their new
        /// order.
        /// </summary>
        private void schoTabAbschnitte_DragDrop(object sender, DragEventArgs e)
        {
            tabPagesNeuNummerieren();
        }




        #endregion
        #region Fuss-Kopftext


        /// <summary>
        /// Opens the text block chooser in a fixed-size modal dialog (minimum and maximum both set
        /// to its size) and appends the chosen block to the header text.
        /// </summary>
        private void schoButton1_Click_1(object sender, EventArgs e)
        {
            Forms.Tools.TextBausteinAuswahl frm = new Forms.Tools.TextBausteinAuswahl();
            SchoForms l = new SchoForms();
            frm.Dock = DockStyle.Fill;
            l.Controls.Add(frm);
            l.ClientSize = frm.MinimumSize;
            l.MinimumSize = l.Size;
            l.MaximumSize = l.Size;
            l.ShowDialog();


            // uebernahmeText stays null when no block was taken.
            if (frm.uebernahmeText != null)
            {
                RichTextBox rtb = new RichTextBox();

                // Text starting with the RTF header is loaded as RTF; anything else goes in as
                // plain text, so the temporary box turns both into RTF for insertion.
                if (frm.uebernahmeText.StartsWith("{\\rtf1"))
                {
                    rtb.Rtf = frm.uebernahmeText;
                }
                else
                {
                    rtb.Text = frm.uebernahmeText;
                }
                try
                {
                    if (!String.IsNullOrEmpty(rtbKopf.Text))
                    {
                        // A zero-length selection at TextLength puts the caret at the end, so
                        // SelectedRtf appends without replacing the existing header.
                        rtbKopf.Select(rtbKopf.TextLength, 0);
                        rtbKopf.SelectedRtf = rtb.Rtf;
                        // beleg.Vortext always gets the full RTF of the box, not only the inserted
                        // part.
                        beleg.Vortext = rtbKopf.Rtf;

                    }
                    else
                    {
                        rtbKopf.Rtf = rtb.Rtf;
                        beleg.Vortext = rtbKopf.Rtf;
                    }
                }
                catch (Exception ex)
                {
                    // An error during insertion is shown with its message and leaves the header as
                    // it was before the failing step.
                    MessageBox.Show(Language.getString("FEHLER_TEXTBAUSTEIN") + "\n" + ex.Message);
                }

            }
        }

        /// <summary>
        /// Same flow as the header button but for the footer; the dialog size limits come from the
        /// chooser's own minimum and maximum size.
        /// </summary>
        private void schoButton2_Click_1(object sender, EventArgs e)
        {
            pro.handwerk.net.Forms.Tools.TextBausteinAuswahl frm = new Forms.Tools.TextBausteinAuswahl();
            SchoForms l = new SchoForms();
            frm.Dock = DockStyle.Fill;
            l.ClientSize = frm.MinimumSize;
            l.MinimumSize = frm.MinimumSize;
            l.MaximumSize = frm.MaximumSize;
            l.Controls.Add(frm);
            l.ShowDialog();


            if (frm.uebernahmeText != null)
            {
                RichTextBox rtb = new RichTextBox();

                if (frm.uebernahmeText.StartsWith("{\\rtf1"))
                {
                    rtb.Rtf = frm.uebernahmeText;
                }
                else
                {
                    rtb.Text = frm.uebernahmeText;
                }
                try
                {
                    // An empty footer is replaced as a whole; otherwise the block is appended at
                    // the end.
                    if (!String.IsNullOrEmpty(rtbFuss.Text))
                    {
                        rtbFuss.Select(rtbFuss.TextLength, 0);
                        rtbFuss.SelectedRtf = rtb.Rtf;
                        beleg.Fusstext = rtbFuss.Rtf;
                    }
                    else
                    {
                        rtbFuss.Rtf = rtb.Rtf;
                        beleg.Fusstext = rtbFuss.Rtf;

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Language.getString("FEHLER_TEXTBAUSTEIN") + "\n" + ex.Message);
                }

            }
        }

        private void cmbBelegArt_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
      

        private void schoPanel6_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Acts only when the checkbox differs from beleg.Festpreis. Validate runs validation of
        /// the focused control so pending input is committed before the total is recalculated for
        /// the new fixed-price setting.
        /// </summary>
        private void checkBox1_CheckStateChanged(object sender, EventArgs e)
        {
            if (beleg.Festpreis != this.checkBox1.Checked)
            {
                this.Validate();
                BerechneGesamtBetrag();
            }
        }

        private void checkBox2_CheckStateChanged(object sender, EventArgs e)
        {
            // Same comparison for MitText; no recalculation follows, because only the text option
            // changes.
            if (beleg.MitText != checkBox2.Checked)
            {
                this.Validate();
            }
        }

        private void transparentLabel2_Click(object sender, EventArgs e)
        {

        }




        #endregion

        #region Buttons



        /// <summary>
        /// Applies discounts from the discount dialog to groups or positions; an empty parameter
        /// dictionary means the dialog was closed without values.
        /// </summary>
        private void schoButton10_Click(object sender, EventArgs e)
        {
            frmRabattAbschnitte rabFrm = new frmRabattAbschnitte();
            rabFrm.StartPosition = FormStartPosition.CenterScreen;
            rabFrm.ShowDialog();
            if (rabFrm.parameter.Count > 0)
            {
                // MinusOne marks a value as not given, so only the supplied discount is applied.
                // Example: RABATT "5" and no ZUSRABATT give rabatt 5 and zRabatt -1, so only
                // Rabatt changes. A value that cannot be parsed becomes 0 and clears that
                // discount.
                decimal rabatt = decimal.MinusOne;
                decimal zRabatt = decimal.MinusOne;
                if ((rabFrm.parameter.ContainsKey("RABATT")))
                {
                    if (!decimal.TryParse(rabFrm.parameter["RABATT"].ToString(), out rabatt))
                    {
                        rabatt = 0;
                    }
                }
                if ((rabFrm.parameter.ContainsKey("ZUSRABATT")))
                {
                    if (!decimal.TryParse(rabFrm.parameter["ZUSRABATT"].ToString(), out zRabatt))
                    {
                        zRabatt = 0;
                    }
                }
                // WO is read without ContainsKey, so the dialog must supply it whenever it returns
                // parameters.
                String wo = rabFrm.parameter["WO"].ToString();

                switch (wo)
                {
                    // ALLE sets the discounts on the groups themselves, not on their positions.
                    case "ALLE":
                        foreach (BelegGruppe bg in beleg.BelegGruppen.getListe())
                        {
                            if (rabatt > decimal.MinusOne)
                            {
                                bg.Rabatt = rabatt;
                            }
                            if (zRabatt > decimal.MinusOne)
                            {
                                bg.Rabatt2 = zRabatt;
                            }
                        }
                        break;

                    // ALLE_POS sets the discounts on every position of every group, except
                    // positions with ManuellBerechnet, which keep their values.
                    case "ALLE_POS":
                        foreach (BelegGruppe bg in beleg.BelegGruppen.getListe())
                        {
                            foreach (BelegPosition p in bg.posListe)
                            {
                                if (rabatt > decimal.MinusOne)
                                {
                                    if (!p.ManuellBerechnet)
                                    {
                                        p.Rabatt = rabatt;
                                    }
                                }
                                if (zRabatt > decimal.MinusOne)
                                {
                                    if (!p.ManuellBerechnet)
                                    {
                                        p.ZusatzRabatt = zRabatt;
                                    }
                                }
                            }

                        }
                        break;
                    // POSITIONEN covers only the active group; with no group tab,
                    // getAktiveBelegGruppe returns null, the exception is caught and nothing
                    // changes.
                    case "POSITIONEN":
                        try
                        {
                            foreach (BelegPosition p in getAktiveBelegGruppe().BelegGruppe.posListe)
                            {
                                if (rabatt > decimal.MinusOne)
                                {
                                    if (!p.ManuellBerechnet)
                                    {
                                        p.Rabatt = rabatt;
                                    }
                                }
                                if (zRabatt > decimal.MinusOne)
                                {
                                    if (!p.ManuellBerechnet)
                                    {
                                        p.ZusatzRabatt = zRabatt;
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Any text that is not a decimal becomes 0; the value is written back with two decimals in
        /// the current culture, for example "12,5" becomes "12,50" where comma is the decimal
        /// separator.
        /// </summary>
        private void schoTextBox3_Validating(object sender, CancelEventArgs e)
        {
            decimal preis; preis = 0;
            if (!decimal.TryParse(((SchoTextBox)sender).Text, out preis))
            {
                preis = 0;
            }
            ((SchoTextBox)sender).Text = preis.ToString("N2");
        }



        #endregion

        /// <summary>
        /// Sets the VAT rate from the tax dialog. If SATZ is missing or cannot be converted, value
        /// stays null and nothing changes. Unlike the discount action, manually calculated
        /// positions are changed too, and WO values other than ALLE_POS and POSITIONEN do nothing.
        /// </summary>
        private void schoButton6_Click(object sender, EventArgs e)
        {
            frmMwst dlg = new frmMwst();
            dlg.StartPosition = FormStartPosition.CenterScreen;
            dlg.ShowDialog();
            if (dlg.parameter.Count > 0)
            {
                decimal? value; value = null;
                if ((dlg.parameter.ContainsKey("SATZ")))
                {
                    try
                    {
                        value = Convert.ToDecimal(dlg.parameter["SATZ"]);
                    }
                    catch (Exception)
                    {
                        value = null;
                    }
                }

                if (value.HasValue)
                {
                    String wo = dlg.parameter["WO"].ToString();
                    switch (wo)
                    {
                        case "ALLE_POS":
                            foreach (BelegGruppe bg in beleg.BelegGruppen.getListe())
                            {
                                foreach (BelegPosition p in bg.posListe)
                                {
                                    p.Steuersatz = value.Value;
                                }
                            }
                            break;
                        case "POSITIONEN":
                            try
                            {
                                foreach (BelegPosition p in getAktiveBelegGruppe().BelegGruppe.posListe)
                                {
                                    p.Steuersatz = value.Value;
                                }
                            }
                            catch (Exception)
                            { }
                            break;
                    }
                }
            }
        }

        private void btnPosKopieren_Click(object sender, EventArgs e)
        {
            CopyPosToClipBoard();
        }

        private void btnPosEinfuegen_Click(object sender, EventArgs e)
        {
            addFromClipBoard();
        }
        /// <summary>
        /// Each copy method clears the clipboard before setting its format, so normally only one of
        /// the three branches applies. Positions go to the active group through addToListe, a group
        /// is appended as a new tab, and a whole beleg either replaces or extends the current
        /// groups.
        /// </summary>
        private void addFromClipBoard()
        {
            if (Clipboard.ContainsData(ObjectHelper.SerializerName(typeof(BelegPosition))))
            {
                XmlSerializer serializer;
                // FromTypes returns one serializer for each type passed, so index 0 is the
                // serializer for the list.
                XmlSerializer[] serializerArray = XmlSerializer.FromTypes(new[] { typeof(List<BelegPosition>) });
                serializer = serializerArray[0];

                // The copy methods store the XML as a string, so the clipboard data is read back
                // as a string.
                XmlReader reader = XmlReader.Create(new StringReader((string)Clipboard.GetData(ObjectHelper.SerializerName(typeof(BelegPosition)))));
                BindingList<BelegPosition> posListe = new BindingList<BelegPosition>((List<BelegPosition>)serializer.Deserialize(reader));

                addToListe(posListe);
            }
            if (Clipboard.ContainsData(ObjectHelper.SerializerName(typeof(BelegGruppe))))
            {
                XmlSerializer serializer;
                XmlSerializer[] serializerArray = XmlSerializer.FromTypes(new[] { typeof(BelegGruppe) });
                serializer = serializerArray[0];

                XmlReader reader = XmlReader.Create(new StringReader((string)Clipboard.GetData(ObjectHelper.SerializerName(typeof(BelegGruppe)))));
                BelegGruppe bgn = (BelegGruppe)serializer.Deserialize(reader);
                // Zeroed keys make the pasted group and its positions new records of this beleg
                // when it is saved.
                bgn.Id = 0;
                bgn.Beleg_id = 0;
                foreach (BelegPosition p in bgn.BelegPositionen.getListe())
                {
                    p.Id = 0;
                    p.BelegGruppeId = 0;
                }
                beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
                // Sortierung equal to the current count places the group last; with 3 groups it
                // gets 3.
                bgn.Sortierung = beleg.BelegGruppen.getCount();
                addBelegGruppe(bgn);
                beleg.isModified = true;
                beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;


            }
            if (Clipboard.ContainsData(ObjectHelper.SerializerName(typeof(Beleg))))
            {
                // DoEvents lets pending window messages run before the possibly long paste.
                Application.DoEvents();
                beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
                XmlSerializer serializer;
                XmlSerializer[] serializerArray = XmlSerializer.FromTypes(new[] { typeof(Beleg) });
                serializer = serializerArray[0];

                XmlReader reader = XmlReader.Create(new StringReader((string)Clipboard.GetData(ObjectHelper.SerializerName(typeof(Beleg)))));
                Beleg b = (Beleg)serializer.Deserialize(reader);
                // The pasted beleg is detached from its record, customer and project; only its
                // groups, its discount and, for a new beleg, its type are taken over.
                b.Id = 0;
                b.KundenId = 0;
                b.ProjekteId = 0;

                if (beleg.BelegGruppen.getCount() > 0)
                {
                    // Declining the reset keeps the existing groups, and the pasted groups are
                    // appended after them.
                    if (belegZuruecksetzen())
                    {
                        resetBelegdaten();
                    }
                }
                foreach (BelegGruppe bg in b.BelegGruppen.getListe())
                {
                    bg.Id = 0;
                    bg.Beleg_id = 0;


                    foreach (BelegPosition p in bg.BelegPositionen.getListe())
                    {
                        p.Id = 0;
                        p.BelegGruppeId = 0;

                    }
                }
                // Numbering continues after the groups that remain: with 2 kept groups the pasted
                // ones get 2, 3 and so on; after a reset it starts at 0.
                int j = beleg.BelegGruppen.getCount();
                foreach (BelegGruppe bg in b.BelegGruppen.getListe())
                {
                    bg.Sortierung = j;
                    addBelegGruppe(bg);
                    j++;
                }
                // The pasted discount is used only when the current one is zero, so a set discount
                // is kept.
                if (beleg.Rabatt == decimal.Zero)
                {
                    beleg.Rabatt = b.Rabatt;
                }
                // Only an unsaved beleg (Id 0) takes over the type of the pasted one.
                if (beleg.Id == 0)
                {
                    changeBelegart(b.BelegArtAsEnum);
                }
                beleg.isModified = true;
                beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
            }
        }

        /// <summary>
        /// Copies the selected positions of the active group; with no group tab an empty list is
        /// written, which still replaces the clipboard content.
        /// </summary>
        private void CopyPosToClipBoard()
        {
            XmlSerializer serializer;
            XmlSerializer[] serializerArray = XmlSerializer.FromTypes(new[] { typeof(List<BelegPosition>) });
            serializer = serializerArray[0];
            List<BelegPosition> posListe = new List<BelegPosition>();
            belegGruppeEdit bgv = getAktiveBelegGruppe();
            if (bgv != null)
            {
                posListe = bgv.getSelectedRows();
            }
            using (StringWriter textWriter = new StringWriter())
            {
                serializer.Serialize(textWriter, posListe);
                string x = textWriter.ToString();
                Clipboard.Clear();
                Clipboard.SetData(ObjectHelper.SerializerName(typeof(BelegPosition)), x);
            }
        }
        /// <summary>
        /// Copies the active group with its positions; with no group tab the clipboard is left as
        /// it is.
        /// </summary>
        private void CopyAbschnittToClipBoard()
        {
            XmlSerializer serializer;
            XmlSerializer[] serializerArray = XmlSerializer.FromTypes(new[] { typeof(BelegGruppe) });
            serializer = serializerArray[0];
            belegGruppeEdit bgv = getAktiveBelegGruppe();
            if (bgv != null)
            {
                using (StringWriter textWriter = new StringWriter())
                {
                    serializer.Serialize(textWriter, bgv.BelegGruppe);
                    string x = textWriter.ToString();
                    Clipboard.Clear();
                    Clipboard.SetData(ObjectHelper.SerializerName(typeof(BelegGruppe)), x);
                }
            }
        }

        /// <summary>
        /// Returns null when no tab is selected or its first control is not a belegGruppeEdit;
        /// callers must handle that.
        /// </summary>
        private belegGruppeEdit getAktiveBelegGruppe()
        {
            belegGruppeEdit ret = null;
            TabPage selTab = schoTabAbschnitte.SelectedTab;
            if (selTab != null && selTab.Controls.Count > 0 && selTab.Controls[0] is belegGruppeEdit)
            {
                ret = (belegGruppeEdit)selTab.Controls[0];
            }
            return ret;
        }
        /// <summary>
        /// Gives outside callers access to the protected ProcessCmdKey, so key handling can be
        /// passed to this control.
        /// </summary>
        public bool getCommandKey(ref Message msg, Keys keyData)
        {
            return ProcessCmdKey(ref msg, keyData);
        }
        protected override bool  ProcessCmdKey(ref Message msg, Keys keyData)
        {
 	        return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Shows the customer search as an overlay control at a fixed place and size and moves
        /// focus to its search box. The ControlRemoved handler is detached before it is attached,
        /// so repeated clicks leave one subscription.
        /// </summary>
        private void btnKundeWaehlen_Click(object sender, EventArgs e)
        {
            wahl = new kundenWahl();
            wahl.Parent = this;
            this.ControlRemoved -= wahl_ControlRemoved;
            this.ControlRemoved += wahl_ControlRemoved;
            wahl.Size = new Size(500, 189);
            wahl.Location = new Point(280, 30);
            this.Controls.Add(wahl);
            wahl.BringToFront();
            this.ActiveControl = wahl.txtSuche;
        }

        private void btnOpenKunde_Click(object sender, EventArgs e)
        {
            // The person editor opens only for a linked customer; an Id of 0 or less does nothing.
            if (beleg.KundenId > 0)
            {
                pro.handwerk.net.Forms.Personen.personEdit frm = new personEdit(beleg.KundenId);
                formHelper.openForm("", null, null, frm, false, false, false);
            }
        }

        private void btnProjektAnzeigen_Click(object sender, EventArgs e)
        {
            showProjekt();

        }
        private void schoButton4_Click(object sender, EventArgs e)
        {
            setProjekt();

        }
        /// <summary>
        /// The customer is loaded on first use and kept in kunde. The project chooser overlay is
        /// shown only when a customer exists; otherwise the user is asked to choose one first.
        /// </summary>
        private void setProjekt()
        {
            if (kunde == null)
            {
                kunde = SchoDatabaseObjekt.db_load<database.Kunden>(beleg.KundenId, 2, null);
            }
            if (kunde != null)
            {
                projektWahl wahl = new projektWahl(kunde, beleg.ProjekteId);

                wahl.Parent = this;
                this.ControlRemoved -= pwahl_ControlRemoved;
                this.ControlRemoved += pwahl_ControlRemoved;
                wahl.Size = new Size(800, 500);
                wahl.Location = new Point(280, 30);
                this.Controls.Add(wahl);
                wahl.BringToFront();
            }
            else
            {
                MessageBox.Show(Language.getString("BELEG_BITTE_ERST_KUNDE_WAEHLEN"));
            }

        }

        /// <summary>
        /// The message is built with the current project Id as its format argument, asking whether
        /// to replace that link.
        /// </summary>
        private DialogResult confirmZuordnung()
        {
            confirmForm frm = new confirmForm(confirmIcon.Fragezeichen, confirmArt.JaNeinFrage);
            frm.setText(String.Format(Language.getString("BELEG_PROJEKT_ZUORDNEN"), beleg.ProjekteId));
            return frm.ShowDialog();
        }
        private DialogResult confirmZuordnungKunde()
        {
            confirmForm frm = new confirmForm(confirmIcon.Fragezeichen, confirmArt.JaNeinFrage);
            frm.setText(String.Format(Language.getString("BELEG_KUNDE_ZUORDNEN"), beleg.ProjekteId));
            return frm.ShowDialog();
        }

        /// <summary>
        /// Runs on every removal of a child control, but acts only for the project chooser and only
        /// for a chosen project above 0. If a project is already linked, Abort or Cancel in the
        /// confirmation keep the old link and any other result replaces it. The handler detaches
        /// itself after the first removal it sees.
        /// </summary>
        private void pwahl_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (e.Control is projektWahl)
            {
                long pId = ((projektWahl)e.Control).projektid;
                if (pId > 0)
                {
                    bool cosent = true;
                    if (beleg.ProjekteId > 0)
                    {
                        DialogResult dr = confirmZuordnung();
                        if (dr == DialogResult.Abort || dr == DialogResult.Cancel)
                        {
                            cosent = false;
                        }
                    }
                    if (cosent)
                    {
                        beleg.ProjekteId = pId;
                    }
                }
            }
            this.ControlRemoved -= pwahl_ControlRemoved;
        }

        private void btnAbschnittKopieren_Click(object sender, EventArgs e)
        {
            CopyAbschnittToClipBoard();
        }

        private void schoButton3_Click(object sender, EventArgs e)
        {
            CopyBelegToClipBoard();
        }
        /// <summary>
        /// Writes the whole beleg, groups and positions included, to the clipboard as XML under the
        /// Beleg format name.
        /// </summary>
        private void CopyBelegToClipBoard()
        {
            XmlSerializer serializer;
            XmlSerializer[] serializerArray = XmlSerializer.FromTypes(new[] { typeof(Beleg) });
            serializer = serializerArray[0];


            using (StringWriter textWriter = new StringWriter())
            {
                serializer.Serialize(textWriter, this.beleg);
                string x = textWriter.ToString();
                Clipboard.Clear();
                Clipboard.SetData(ObjectHelper.SerializerName(typeof(Beleg)), x);
            }
        }

        private void schoPictureBox1_Click(object sender, EventArgs e)
        {
            // CreateToolStripMenu gets a click callback; an item whose Tag is a Person fills the
            // four delivery address lines of the bound beleg.
            CreateToolStripMenu(sender, (senderObject, eventArguments) =>
            {
                ToolStripMenuItem item = senderObject as ToolStripMenuItem;
                if (item != null)
                {
                    Person p = item.Tag as Person;
                    // Plz and Ort are joined and trimmed, so a missing postcode leaves just the
                    // town, for example "" and "Town" give "Town".
                    if (p != null)
                    {
                        ((Beleg)mainBindingSource.Current).Lieferanschrift1 = p.GesamtName;
                        ((Beleg)mainBindingSource.Current).Lieferanschrift2 = p.Strasse;
                        ((Beleg)mainBindingSource.Current).Lieferanschrift3 = (p.Plz + " " + p.Ort).Trim();
                        ((Beleg)mainBindingSource.Current).Lieferanschrift4 = p.Land.Trim();
                    }
                }
            });

        }

        /// <summary>
        /// Toggles the header area. The height of row 0 is saved in hoehe before collapsing so it
        /// can be restored, and row 1 grows or shrinks by the height of topPanel. Example: tabs 400
        /// and topPanel 150 give row 1 a height of 550 while collapsed.
        /// </summary>
        private void btnExpand_Click(object sender, EventArgs e)
        {
            if (!binfosAusgeblendet)
            {
                hoehe = tableLayoutPanel1.RowStyles[0].Height;
                binfosAusgeblendet = true;
                tableLayoutPanel1.RowStyles[0].Height = 0;
                tableLayoutPanel1.RowStyles[1].Height = (schoTabAbschnitte.Height + topPanel.Height);
                topPanel.Visible = false;
            }
            else
            {
                binfosAusgeblendet = false;
                tableLayoutPanel1.RowStyles[0].Height = hoehe;
                tableLayoutPanel1.RowStyles[1].Height = (schoTabAbschnitte.Height - topPanel.Height);
                topPanel.Visible = true;
                // On expanding, the background of the selected page of tabControlBeleg is set back
                // to white.
                tabControlBeleg.SelectedTab.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Writes the chosen postcode and town into the recipient fields of the beleg currently
        /// bound to mainBindingSource.
        /// </summary>
        private void txtPLZ_WahlGetroffen(string ort, string plz)
        {
            ((Beleg)mainBindingSource.Current).Empfaenger_Plz = plz;
            ((Beleg)mainBindingSource.Current).Empfaenger_Ort = ort;
        }

        private void txtAnschrift3_WahlGetroffen(string ort, string plz)
        {
            ((Beleg)mainBindingSource.Current).Standort_Zeile3 = plz;
            ((Beleg)mainBindingSource.Current).Standort_Zeile3 += " ";
            ((Beleg)mainBindingSource.Current).Standort_Zeile3 += ort;
        }

        private void txtLieferanschriftZeile3_WahlGetroffen(string ort, string plz)
        {
            ((Beleg)mainBindingSource.Current).Lieferanschrift3 = plz;
            ((Beleg)mainBindingSource.Current).Lieferanschrift3 += " ";
            ((Beleg)mainBindingSource.Current).Lieferanschrift3 += ort;
        }

        /// <summary>
        /// GAEB export needs a saved beleg; an unsaved one is saved first when the user answers
        /// Yes, and the export follows without checking the new Id.
        /// </summary>
        private void btnGAEB_Click(object sender, EventArgs e)
        {
            if (beleg.Id > 0)
            {
                GAEBexport();
            }
            else
            {
                if (MessageBox.Show(Language.getString("BELEG_ZUERST_SPEICHERN"), Language.getString("HIWNEIS"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    save(beleg);
                    GAEBexport();
                }
            }
        }
        /// <summary>
        /// Project and customer are loaded only when linked (Id above 0), otherwise null is passed
        /// to the GAEB dialog.
        /// </summary>
        private void GAEBexport()
        {
            AbsProjekt proj = null;
            pro.handwerk.net.database.Kunden kund = null;
            if (beleg.ProjekteId > 0)
            {
                proj = SchoDatabaseObjekt.db_load<AbsProjekt>(beleg.ProjekteId);
            }
            if (beleg.KundenId > 0)
            {
                kund = SchoDatabaseObjekt.db_load<database.Kunden>(beleg.KundenId);
            }
            frmGaebAuswahl frmG = new frmGaebAuswahl(proj, kund, this.beleg, false);
            frmG.ShowDialog();
        }

        /// <summary>
        /// Freight costs need at least one group tab. A null Frachtkosten means the dialog was
        /// cancelled, and a chosen article is added to the group of the selected tab.
        /// </summary>
        private void btnFrachtkosten_Click(object sender, EventArgs e)
        {
            if (schoTabAbschnitte.TabCount > 0)
            {
                Forms.Belege.frmFrachtkosten frm = new Forms.Belege.frmFrachtkosten();
                frm.ShowDialog();
                if (frm.Frachtkosten != null)
                {
                    if (schoTabAbschnitte.SelectedTab.Controls.Count > 0)
                    {
                        ((belegGruppeEdit)(schoTabAbschnitte.SelectedTab.Controls[0])).addArtikelToBeleggruppe(frm.Frachtkosten);
                    }
                }
            }
            else
            {
                MessageBox.Show(Language.getString("KEINE_ABSCHNITTDATEN"));
            }
        }




    }

}
