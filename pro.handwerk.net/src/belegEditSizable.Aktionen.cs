/*
 * Handles the editing actions of the document editor: saving the document as a template and
 * loading templates back as new section tabs, inserting text blocks into the header and footer
 * editors, applying discounts and VAT rates in bulk, and copying positions, sections or whole
 * documents through the clipboard as XML. The methods share the edited beleg object and the tab
 * control schoTabAbschnitte, in which each tab holds a belegGruppeEdit as its first control, and
 * getAktiveBelegGruppe reads that control from the selected tab. Loading and pasting switch off
 * RaiseListChangedEvents on the section list while tabs are cleared and rebuilt, then switch it
 * back on. The customer and project pickers are added as child controls, and their choice is
 * picked up through ControlRemoved handlers.
 */
using System.Windows.Forms;
using System;
using pro.handwerk.net.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen;
using System.Linq;
using pro.handwerk.net.Klassen.Helper;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using imageHelper;
using global::database;
using System.Text.RegularExpressions;
using System.Drawing;
using static global::database.SchoDatabaseObjekt;

namespace pro.handwerk.net
{
    public partial class belegEditSizable : SchoUserControl, ISchoUserControl, ISchoUserControlCopyable, ISchoUserControlReturnId
    {
        #region private members


        #endregion

        #region methods
        /// <summary>
        /// Builds a template from beleghelper.changeBeleg with the kind "VORLAGE", unlinks it from
        /// customer and project, and blanks every recipient and site line. It then registers the
        /// template and saves it. The order matters: the template must be saved before its Id is
        /// copied into vl.BelegId, and only then is the Vorlagen record saved.
        /// </summary>
        private void erstelleVorlage()
        {
            Beleg vorlage = beleghelper.changeBeleg(beleg, "VORLAGE");

            // Customer and project ids are set to -1 so that the template does not stay linked to
            // the source document's customer or project.
            vorlage.KundenId = -1;
            vorlage.ProjekteId = -1;

            vorlage.Empfaenger_Anrede = "";
            vorlage.Empfaenger_Email = "";
            vorlage.Empfaenger_Fax = "";
            vorlage.Empfaenger_Land = "";
            vorlage.Empfaenger_Mobil = "";
            vorlage.Empfaenger_Nachname = "";
            vorlage.Empfaenger_Ort = "";
            vorlage.Empfaenger_Plz = "";
            vorlage.Empfaenger_Strasse = "";
            vorlage.Empfaenger_Telefon = "";
            vorlage.Empfaenger_Telefon2 = "";
            vorlage.Empfaenger_Url = "";
            vorlage.Empfaenger_Vorname = "";
            vorlage.Empfaenger_Zusatz = "";
            vorlage.Standort_Zeile1 = "";
            vorlage.Standort_Zeile2 = "";
            vorlage.Standort_Zeile3 = "";

            if (vorlage != null)
            {
                // If addBelegToVorlagen returns null, neither the template nor a Vorlagen record
                // is saved.
                Vorlagen vl = beleghelper.addBelegToVorlagen(vorlage);
                if (vl != null)
                {
                    vorlage.isModified = true;
                    save(vorlage);
                    // The Vorlagen record points at the saved template copy.
                    vl.BelegId = vorlage.Id;
                    db_save(db_saveObject<Vorlagen>(null, vl), true);
                }
            }
        }

        /// <summary>
        /// Shows the copy-order question and returns the raw DialogResult, so the caller decides
        /// which results count as consent.
        /// </summary>
        private DialogResult confirmKopieren()
        {
            confirmForm copyForm = new confirmForm(confirmIcon.Fragezeichen,confirmArt.BestellungKopieren);
            copyForm.setText(Language.getString("CONFIRM_FRAGE_BESTELLUNG_KOPIEREN"));
            return copyForm.ShowDialog();
        }

        private void btnVorlageSpeichern_Click(object sender, EventArgs e)
        {
            erstelleVorlage();
        }

        /// <summary>
        /// Receives the choice from frmTemplateAuswahl through the delegate passed in
        /// btnVorlageLaden_Click. "pelnelix" runs the import, "own" opens the template list with
        /// this control as its parent, and any other value does nothing.
        /// </summary>
        public void AuswahlGetroffen(string doWhat)
        {
            if (doWhat == "pelnelix")
            {
                importPRW();
            }
            else if (doWhat == "own")
            {
                pro.handwerk.net.Forms.Belege.VorlagenListe vlist = new pro.handwerk.net.Forms.Belege.VorlagenListe();
                vlist.Parent = this;
                // Removing the handler before adding it keeps liste_Closed subscribed at most once
                // for this list.
                vlist.Closed -= new EventHandler(liste_Closed);
                formHelper.openForm("", this.FindForm(), null, vlist, false, false, false);
                vlist.Closed += new EventHandler(liste_Closed);
            }
        }

        private void btnVorlageLaden_Click(object sender, EventArgs e)
        {
            // Only the PELNELIX version offers the choice between importing and the template list.
            // Every other version opens the template list directly.
            if (programSettings.firmenVersion == "PELNELIX")
            {
                // The using block disposes the selection dialog once it closes. The choice itself
                // arrives through the AuswahlGetroffen callback given to the constructor.
                using (pro.handwerk.net.Forms.Belege.frmTemplateAuswahl auswahl = new pro.handwerk.net.Forms.Belege.frmTemplateAuswahl(AuswahlGetroffen))
                {
                    auswahl.ShowDialog();
                }
            }
            else
            {
                // Unlike the branch in AuswahlGetroffen, this list gets no Parent, and openForm
                // receives null instead of the hosting form.
                pro.handwerk.net.Forms.Belege.VorlagenListe vlist = new pro.handwerk.net.Forms.Belege.VorlagenListe();
                vlist.Closed -= new EventHandler(liste_Closed);
                formHelper.openForm("", null, null, vlist, false, false, false);
                vlist.Closed += new EventHandler(liste_Closed);
            }
        }
        /// <summary>
        /// Runs when the template list closes. If the list set BelegToLoad, the template's sections
        /// are added as new tabs, each with its name, description, extra name and positions, and
        /// the totals are then recalculated. Existing sections are either replaced or kept,
        /// depending on the user's answer.
        /// </summary>
        void liste_Closed(object sender, EventArgs e)
        {
            pro.handwerk.net.Forms.Belege.VorlagenListe vlist = (pro.handwerk.net.Forms.Belege.VorlagenListe)sender;
            // The handler detaches itself so that a closed list cannot trigger a second load.
            vlist.Closed -= new EventHandler(liste_Closed);
            Beleg b_new = vlist.BelegToLoad;
            if (b_new != null)
            {
                // List change events stay off while tabs are removed and rebuilt. They are
                // switched back on after the if block, including when nothing was loaded.
                beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
                if (beleg.BelegGruppen.getCount() > 0)
                {
                    // If the user picks append instead of reset, the existing sections stay, the
                    // template's sections are added after them, and the header and footer texts
                    // stay unchanged.
                    if (belegZuruecksetzen())
                    {
                        resetBelegdaten();
                        beleg.Vortext = b_new.Vortext;
                        // The plain-text copies are taken from b_new as well, since the editors
                        // still show the old text at this point.
                        beleg.Vortext_as_Text = b_new.Vortext_as_Text;
                        beleg.Fusstext = b_new.Fusstext;
                        beleg.Fusstext_as_Text = b_new.Fusstext_as_Text;
                    }
                }
                else
                {
                    // With no sections present, only the tabs are cleared, and the template's
                    // header and footer texts are not taken over in this branch.
                    resetBelegdaten();
                }
                int i = 0;
                foreach (BelegGruppe bg in b_new.BelegGruppen.getListe())
                {
                    addBelegGruppe();
                    i++;
                    // addBelegGruppe is expected to append exactly one tab at the end, because the
                    // new section's editor is taken from the first control of the last tab.
                    belegGruppeEdit bge = (belegGruppeEdit)this.schoTabAbschnitte.TabPages[this.schoTabAbschnitte.TabCount - 1].Controls[0];
                    foreach (BelegPosition bp in bg.posListe)
                    {
                        // The ids are cleared so the positions no longer refer to the template's
                        // stored rows once they are added to the new section.
                        bp.Id = 0;
                        bp.BelegGruppeId = 0;
                        bge.BelegGruppe.BelegPositionen.addItem(bp, true);
                    }
                    bge.BelegGruppe.Bezeichnung = bg.Bezeichnung;
                    bge.BelegGruppe.Beschreibung = bg.Beschreibung;
                    bge.BelegGruppe.Zusatzbezeichnung = bg.Zusatzbezeichnung;
                }
                // The totals are recalculated once, after all sections have been filled.
                this.BerechneGesamtBetrag();
            }
            beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
            b_new = null;
        }

        /// <summary>
        /// Removes every section from beleg through removeItemSilent. By default it also removes
        /// each tab page and disposes it together with its first control. The tabs are first
        /// collected in a list, because removing pages while enumerating TabPages would change the
        /// collection being enumerated. Passing false keeps the tabs and only detaches the sections
        /// from beleg.
        /// </summary>
        private void resetBelegdaten(bool disposeTabs = true)
        {
            List<TabPage> eintags = new List<TabPage>();
            foreach (TabPage tp in schoTabAbschnitte.TabPages)
            {
                eintags.Add(tp);
                foreach (Control c in tp.Controls)
                {
                    if (c is belegGruppeEdit)
                    {
                        belegGruppeEdit bge = c as belegGruppeEdit;
                        beleg.BelegGruppen.removeItemSilent(bge.BelegGruppe);
                        this.beleg.isModified = true;
                        // After each removal the last tab is selected. The TabCount check avoids
                        // indexing into an empty tab collection.
                        if (schoTabAbschnitte.TabCount > 0)
                        {
                            schoTabAbschnitte.SelectedTab =
                                schoTabAbschnitte.TabPages[schoTabAbschnitte.TabPages.Count - 1];
                        }
                    }
                }
            }
            if (disposeTabs)
            {
                for (int i = 0; i < eintags.Count; i++)
                {
                    schoTabAbschnitte.TabPages.Remove(eintags[i]);
                    // Controls[0] is used without a check, so every tab page is expected to hold
                    // at least one control.
                    eintags[i].Controls[0].Dispose();
                    eintags[i].Dispose();
                    eintags[i] = null;
                }
            }
        }

        /// <summary>
        /// Shows a yes/no dialog whose buttons are relabelled as append and reset. Only OK returns
        /// true, which means reset; any other result means append.
        /// </summary>
        private bool belegZuruecksetzen()
        {
            confirmForm cForm = new confirmForm(confirmIcon.Hand, confirmArt.JaNeinFrage);
            string infoText = Language.getString("CONFIRMINFO_BELEG_ZURUECKSETZEN");
            cForm.setText(infoText);
            cForm.setButton_Abbrechen_Text("CONFIRM_ANHAENGEN");
            cForm.setButton_Speichern_Text("CONFIRM_ZURUECKSETZEN");
            if (cForm.ShowDialog() == DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A drop can change the order of the tabs, so the tabs are renumbered after every drop.
        /// </summary>
        void schoTabAbschnitte_DragDrop(object sender, DragEventArgs e)
        {
            tabPagesNeuNummerieren(true);
        }
        #endregion

        /// <summary>
        /// Lets the user choose a text block in a fixed-size dialog and appends it to the header
        /// editor rtbKopf, then stores the editor's RTF in beleg.Vortext. Text that starts with the
        /// RTF header {\rtf1 is loaded as RTF and anything else as plain text, so both cases reach
        /// temp.Rtf in RTF form. If uebernahmeText is null, nothing changes.
        /// </summary>
        private void schoButton1_Click_1(object sender, EventArgs e)
        {
            pro.handwerk.net.Forms.Tools.TextBausteinAuswahl tbauswahl = new pro.handwerk.net.Forms.Tools.TextBausteinAuswahl();
            SchoForms form = new SchoForms();
            tbauswahl.Dock = DockStyle.Fill;
            form.Controls.Add(tbauswahl);
            // The client area takes the picker's minimum size, and the minimum and maximum form
            // sizes are both pinned to the resulting size, so the dialog cannot be resized.
            form.ClientSize = tbauswahl.MinimumSize;
            form.MinimumSize = form.Size;
            form.MaximumSize = form.Size;
            form.ShowDialog();
            if (tbauswahl.uebernahmeText != null)
            {
                RichTextBox temp = new RichTextBox();
                if (tbauswahl.uebernahmeText.StartsWith(@"{\rtf1"))
                {
                    temp.Rtf = tbauswahl.uebernahmeText;
                }
                else
                {
                    temp.Text = tbauswahl.uebernahmeText;
                }
                try
                {
                    // If the editor already holds text, the caret moves to the end and the block
                    // is inserted there as SelectedRtf. An empty editor has its whole RTF replaced
                    // instead.
                    if (!string.IsNullOrEmpty(rtbKopf.Text))
                    {
                        rtbKopf.Select(rtbKopf.TextLength, 0);
                        rtbKopf.SelectedRtf = temp.Rtf;
                        beleg.Vortext = rtbKopf.Rtf;
                    }
                    else
                    {
                        rtbKopf.Rtf = temp.Rtf;
                        beleg.Vortext = rtbKopf.Rtf;
                    }
                }
                catch (Exception f)
                {
                    // Errors while setting the RTF are shown in a message box instead of escaping
                    // the click handler.
                    MessageBox.Show(Language.getString("FEHLER_TEXTBAUSTEIN") + "\n" + f.Message);
                }
            }
        }

        /// <summary>
        /// Works like the header button, but for rtbFuss and beleg.Fusstext. Here the dialog takes
        /// its minimum and maximum sizes from the picker's MinimumSize and MaximumSize instead of
        /// being pinned to one size.
        /// </summary>
        private void schoButton2_Click_1(object sender, EventArgs e)
        {
            pro.handwerk.net.Forms.Tools.TextBausteinAuswahl tbauswahl = new pro.handwerk.net.Forms.Tools.TextBausteinAuswahl();
            SchoForms form = new SchoForms();
            tbauswahl.Dock = DockStyle.Fill;
            form.ClientSize = tbauswahl.MinimumSize;
            form.MinimumSize = tbauswahl.MinimumSize;
            form.MaximumSize = tbauswahl.MaximumSize;
            form.Controls.Add(tbauswahl);
            form.ShowDialog();
            if (tbauswahl.uebernahmeText != null)
            {
                RichTextBox temp = new RichTextBox();
                if (tbauswahl.uebernahmeText.StartsWith(@"{\rtf1"))
                {
                    temp.Rtf = tbauswahl.uebernahmeText;
                }
                else
                {
                    temp.Text = tbauswahl.uebernahmeText;
                }
                try
                {
                    if (!string.IsNullOrEmpty(rtbFuss.Text))
                    {
                        rtbFuss.Select(rtbFuss.TextLength, 0);
                        rtbFuss.SelectedRtf = temp.Rtf;
                        beleg.Fusstext = rtbFuss.Rtf;
                    }
                    else
                    {
                        rtbFuss.Rtf = temp.Rtf;
                        beleg.Fusstext = rtbFuss.Rtf;
                    }
                }
                catch (Exception f)
                {
                    MessageBox.Show(Language.getString("FEHLER_TEXTBAUSTEIN") + "\n" + f.Message);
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
        /// Only when the box differs from beleg.Festpreis does Validate run, followed by
        /// BerechneGesamtBetrag, so the total is computed after validation. If the flag already
        /// matches, nothing is recalculated.
        /// </summary>
        private void checkBox1_CheckStateChanged(object sender, EventArgs e)
        {
            if (beleg.Festpreis != chxFestpreis.Checked)
            {
                Validate();
                BerechneGesamtBetrag();
            }
        }

        /// <summary>
        /// Runs the same comparison for MitText, but without recalculating the totals.
        /// </summary>
        private void checkBox2_CheckStateChanged(object sender, EventArgs e)
        {
            if (beleg.MitText != chxAusschreibungstext.Checked)
            {
                Validate();
            }
        }

        private void transparentLabel2_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Reads a discount and an additional discount from the dialog and applies them according
        /// to WO. ALLE sets the section discounts of every section, ALLE_POS sets the discounts of
        /// every position in every section, and POSITIONEN does so only for the positions of the
        /// selected tab. Positions marked ManuellBerechnet are skipped at position level.
        /// </summary>
        private void schoButton10_Click(object sender, EventArgs e)
        {
            pro.handwerk.net.Forms.Belege.frmRabattAbschnitte rabattForm = new pro.handwerk.net.Forms.Belege.frmRabattAbschnitte();
            rabattForm.StartPosition = FormStartPosition.CenterScreen;
            rabattForm.ShowDialog();
            if (rabattForm.parameter.Count > 0)
            {
                // MinusOne means "not given", and only values above -1 are applied. A missing key
                // leaves existing discounts untouched, while an unparsable value such as "abc"
                // becomes 0 and sets every affected discount to 0. A parsed value of -1 or lower
                // is ignored just like a missing one.
                Decimal rabatt = Decimal.MinusOne;
                Decimal zusatzRabatt = Decimal.MinusOne;
                if (rabattForm.parameter.ContainsKey("RABATT") && !Decimal.TryParse(rabattForm.parameter["RABATT"].ToString(), out rabatt))
                {
                    rabatt = 0;
                }
                if (rabattForm.parameter.ContainsKey("ZUSRABATT") && !Decimal.TryParse(rabattForm.parameter["ZUSRABATT"].ToString(), out zusatzRabatt))
                {
                    zusatzRabatt = 0;
                }

                // WO is read without a ContainsKey check, so the dialog must supply it whenever
                // parameter is not empty. A WO value not listed in the cases changes nothing.
                string wo = rabattForm.parameter["WO"].ToString();
                switch(wo)
                {
                    case "ALLE":
                        foreach (BelegGruppe bg in this.beleg.BelegGruppen.getListe())
                        {
                            if (rabatt > Decimal.MinusOne)
                            {
                                bg.Rabatt = rabatt;
                            }
                            if (zusatzRabatt > Decimal.MinusOne)
                            {
                                bg.Rabatt2 = zusatzRabatt;
                            }
                        }
                        break;
                    case "ALLE_POS":
                        foreach (BelegGruppe bg in this.beleg.BelegGruppen.getListe())
                        {
                            foreach (BelegPosition bp in bg.posListe)
                            {
                                if (rabatt > Decimal.MinusOne &&
                                    !bp.ManuellBerechnet
                                    )
                                {
                                    bp.Rabatt = rabatt;
                                }
                                if (zusatzRabatt > Decimal.MinusOne &&
                                    !bp.ManuellBerechnet)
                                {
                                    bp.ZusatzRabatt = zusatzRabatt;
                                }
                            }
                        }
                        break;
                    case "POSITIONEN":
                        // getAktiveBelegGruppe returns null when no section tab is selected. The
                        // resulting exception is caught, so the button then does nothing.
                        try
                        {
                            foreach (BelegPosition bp in this.getAktiveBelegGruppe().BelegGruppe.posListe)
                            {
                                if (rabatt > Decimal.MinusOne &&
                                    !bp.ManuellBerechnet)
                                {
                                    bp.Rabatt = rabatt;
                                }
                                if (zusatzRabatt > Decimal.MinusOne &&
                                    !bp.ManuellBerechnet)
                                {
                                    bp.ZusatzRabatt = zusatzRabatt;
                                }
                            }
                        }
                        catch (Exception ex)
                        {}
                        break;
                }
            }
        }

        /// <summary>
        /// Normalises the entry to a number with two decimals in the current culture's N2 format.
        /// For example, under a German culture "1234,5" becomes "1.234,50", and text that does not
        /// parse becomes 0 shown with two decimals. The event is never cancelled, so focus can
        /// always leave the box.
        /// </summary>
        private void schoTextBox3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal val = 0;
            if (!decimal.TryParse(((SchoTextBox)sender).Text, out val))
            {
                val = 0;
            }
            ((SchoTextBox)sender).Text = val.ToString("N2");
        }

        /// <summary>
        /// Sets a VAT rate from the dialog on every position in every section (ALLE_POS) or only on
        /// the positions of the selected section (POSITIONEN). Unlike the discount button, it also
        /// changes positions marked ManuellBerechnet, and it has no option at section level.
        /// </summary>
        private void schoButton6_Click(object sender, EventArgs e)
        {
            pro.handwerk.net.Forms.Belege.frmMwst mwstForm = new pro.handwerk.net.Forms.Belege.frmMwst();
            mwstForm.StartPosition = FormStartPosition.CenterScreen;
            mwstForm.ShowDialog();
            if (mwstForm.parameter.Count > 0)
            {
                // null means there is no usable rate. A missing SATZ key or a value that
                // Convert.ToDecimal rejects leaves all positions unchanged, so a rate of 0 is
                // applied only when it is given as a valid number.
                Decimal? mwStSatz = null;
                if (mwstForm.parameter.ContainsKey("SATZ"))
                {
                    try
                    {
                        mwStSatz = Convert.ToDecimal(mwstForm.parameter["SATZ"]);
                    }
                    catch (Exception ex)
                    {
                        mwStSatz = null;
                    }
                }
                if (mwStSatz != null && mwStSatz.HasValue)
                {
                    string wo = mwstForm.parameter["WO"].ToString();
                    switch (wo)
                    {
                        case "ALLE_POS":
                            foreach (BelegGruppe bg in this.beleg.BelegGruppen.getListe())
                            {
                                foreach (BelegPosition bp in bg.posListe)
                                {
                                    bp.Steuersatz = mwStSatz.Value;
                                }
                            }
                            break;
                        case "POSITIONEN":
                            try
                            {
                                foreach (BelegPosition bp in this.getAktiveBelegGruppe().BelegGruppe.posListe)
                                {
                                    bp.Steuersatz = mwStSatz.Value;
                                }
                            }
                            catch (Exception ex)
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
        /// Pastes whatever the clipboard holds in the formats written by CopyPosToClipBoard,
        /// CopyAbschnittToClipBoard and CopyBelegToClipBoard, each stored as an XML string and read
        /// back with XmlSerializer. The three checks are independent and run in the order
        /// positions, section, whole document. Since each copy method clears the clipboard before
        /// writing, normally only one format is present.
        /// </summary>
        private void addFromClipBoard()
        {
            if (Clipboard.ContainsData(ObjectHelper.SerializerName(typeof(BelegPosition))))
            {
                XmlSerializer reader = XmlSerializer.FromTypes(new Type[] { typeof(List<BelegPosition>) })[0];
                XmlReader xmlreader = XmlReader.Create(new StringReader((string)Clipboard.GetData(ObjectHelper.SerializerName(typeof(BelegPosition)))));
                BindingList<BelegPosition> leinknochen = new BindingList<BelegPosition>((List<BelegPosition>)reader.Deserialize(xmlreader));
                addToListe(leinknochen);
            }
            if (Clipboard.ContainsData(ObjectHelper.SerializerName(typeof(BelegGruppe))))
            {
                XmlSerializer reader = XmlSerializer.FromTypes(new Type[] { typeof(BelegGruppe) })[0];
                XmlReader xmlreader = XmlReader.Create(new StringReader((string)Clipboard.GetData(ObjectHelper.SerializerName(typeof(BelegGruppe)))));
                BelegGruppe newBg = (BelegGruppe)reader.Deserialize(xmlreader);

                // The ids and parent links of the section and its positions are cleared, so the
                // pasted section no longer refers to the stored records of the copied one.
                newBg.Id = 0;
                newBg.Beleg_id = 0;
                foreach (BelegPosition bp in newBg.BelegPositionen.getListe())
                {
                    bp.Id = 0;
                    bp.BelegGruppeId = 0;
                }
                beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
                // Sortierung is set to the current section count, so with three sections present
                // the pasted one gets 3 and is placed after them.
                newBg.Sortierung = beleg.BelegGruppen.getCount();
                addBelegGruppe(newBg);
                beleg.isModified = true;
                beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
            }

            if(Clipboard.ContainsData(ObjectHelper.SerializerName(typeof(Beleg))))
            {
                // Asks first whether customer data should be taken over. The answer later decides
                // whether KundenId and ProjekteId are zeroed and whether the name, address, site
                // and delivery lines are copied.
                bool copyKunde = false;
                if (System.Windows.Forms.MessageBox.Show(Language.getString("KUNDENDATEN_KOPIEREN_FRAGE"),"",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    copyKunde = true;
                }
                
                Application.DoEvents();
                
                beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
                XmlSerializer reader = XmlSerializer.FromTypes(new Type[] { typeof(Beleg) })[0];
                XmlReader xmlreader = XmlReader.Create(new StringReader((string)Clipboard.GetData(ObjectHelper.SerializerName(typeof(Beleg)))));
                Beleg newBeleg = (Beleg)reader.Deserialize(xmlreader);
                // The source's BelegNr and ZusatzFeld1 are kept before the ids are changed, for
                // the version note built further down.
                string belegnr = newBeleg.BelegNr;
                string zusatzfeld1_origin = newBeleg.ZusatzFeld1;
                newBeleg.Id = 0;
                if (!copyKunde)
                {
                    newBeleg.KundenId = 0;
                    newBeleg.ProjekteId = 0;
                }
                // If the sections contain articles, the user chooses between reset and append.
                // Sections without articles are removed without asking, and with no sections
                // present nothing is reset.
                if (beleg.BelegGruppen.getCount() > 0 && this.beleg.hasArtikel())
                {
                    if (belegZuruecksetzen())
                    {
                        resetBelegdaten();
                    }
                }
                else if (beleg.BelegGruppen.getCount() > 0 && !this.beleg.hasArtikel())
                {
                    resetBelegdaten();
                }

                // Ids and parent links are cleared on all pasted sections and positions, just as
                // for a single pasted section.
                foreach (BelegGruppe bg in newBeleg.BelegGruppen.getListe())
                {
                    bg.Id = 0;
                    bg.Beleg_id = 0;
                    foreach (BelegPosition bp in bg.BelegPositionen.getListe())
                    {
                        bp.Id = 0;
                        bp.BelegGruppeId = 0;
                    }
                }
                // The pasted sections are numbered from the current count upward, so with two kept
                // sections they get 2, 3 and so on.
                int abschnitt = beleg.BelegGruppen.getCount();
                foreach (BelegGruppe bg in newBeleg.BelegGruppen.getListe())
                {
                    bg.Sortierung = abschnitt;
                    addBelegGruppe(bg);
                    abschnitt++;
                }
                
                // The source's document discount is taken over only when the current discount is
                // 0.
                if (beleg.Rabatt == 0) { beleg.Rabatt = newBeleg.Rabatt; }

                // Only a document whose Id is 0 switches to the source's document type; a document
                // that already has an Id keeps its type.
                if (beleg.Id == 0)
                {
                    this.changeBelegart(newBeleg.BelegArtAsEnum);
                }

                // Only the name, address, site and delivery lines are copied. Telephone, fax,
                // mobile, email and URL of the recipient are left as they are.
                if (copyKunde)
                {
                    beleg.Empfaenger_Anrede = newBeleg.Empfaenger_Anrede;
                    beleg.Empfaenger_Vorname = newBeleg.Empfaenger_Vorname;
                    beleg.Empfaenger_Nachname = newBeleg.Empfaenger_Nachname;
                    beleg.Empfaenger_Zusatz = newBeleg.Empfaenger_Zusatz;
                    beleg.Empfaenger_Strasse = newBeleg.Empfaenger_Strasse;
                    beleg.Empfaenger_Plz = newBeleg.Empfaenger_Plz;
                    beleg.Empfaenger_Ort = newBeleg.Empfaenger_Ort;
                    beleg.Empfaenger_Land = newBeleg.Empfaenger_Land;
                    beleg.Standort_Zeile1 = newBeleg.Standort_Zeile1;
                    beleg.Standort_Zeile2 = newBeleg.Standort_Zeile2;
                    beleg.Standort_Zeile3 = newBeleg.Standort_Zeile3;
                    beleg.Standort_Zeile4 = newBeleg.Standort_Zeile4;
                    beleg.Lieferanschrift1 = newBeleg.Lieferanschrift1;
                    beleg.Lieferanschrift2 = newBeleg.Lieferanschrift2;
                    beleg.Lieferanschrift3 = newBeleg.Lieferanschrift3;
                    beleg.Lieferanschrift4 = newBeleg.Lieferanschrift4;
                }
                // In the PELNELIX version the free field 1 holds a version note. A first copy gets
                // "<BelegNr> VERSION 2"; if the source already has a note, its last number is
                // raised by one, so "VERSION 2" becomes "VERSION 3".
                if (programSettings.firmenVersion == "PELNELIX")
                {
                    if (string.IsNullOrEmpty(zusatzfeld1_origin))
                    {
                        beleg.ZusatzFeld1 = belegnr + " " + Language.getString("VERSION") + " 2";
                    }
                    else if(zusatzfeld1_origin.Contains(Language.getString("VERSION")))
                    {
                        // A note that lacks the VERSION word, or has no digits after its last
                        // VERSION, leaves beleg.ZusatzFeld1 unset. The regex takes the first run
                        // of digits after the last VERSION, and Replace swaps that whole tail for
                        // the word and the raised number.
                        int versionsnummer = 2;
                        try
                        {
                            Regex r = new Regex(@"\d+");
                            string version = zusatzfeld1_origin.Substring(zusatzfeld1_origin.LastIndexOf(Language.getString("VERSION")));
                            Match m = r.Match(version);
                            if (m.Success)
                            {
                                if (int.TryParse(m.Value.ToString(), out versionsnummer))
                                {
                                    versionsnummer++;
                                    beleg.ZusatzFeld1 = zusatzfeld1_origin.Replace(version, Language.getString("VERSION") + " " + versionsnummer.ToString());
                                }
                            }
                        }
                        catch (Exception ex)
                        { }
                    }
                }
                // The document is flagged as modified only after all sections and fields are in
                // place, and then list change events are switched back on.
                beleg.isModified = true;
                beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
            }
        }

        /// <summary>
        /// Serializes the selected rows of the active section as an XML list and puts it on the
        /// clipboard under a format named after BelegPosition. Without an active section an empty
        /// list is written, which still replaces the previous clipboard content.
        /// </summary>
        private void CopyPosToClipBoard()
        {
            XmlSerializer formatter = XmlSerializer.FromTypes(new Type[] { typeof(List<BelegPosition>) })[0];
            List<BelegPosition> posListe = new List<BelegPosition>();
            belegGruppeEdit bge = getAktiveBelegGruppe();
            if (bge != null)
            {
                posListe = bge.getSelectedRows();
            }
            using (StringWriter writer = new StringWriter())
            {
                formatter.Serialize(writer, posListe);
                string erg = writer.ToString();
                Clipboard.Clear();
                Clipboard.SetData(ObjectHelper.SerializerName(typeof(BelegPosition)), erg);
            }
        }

        /// <summary>
        /// Serializes the active section under a format named after BelegGruppe. Without an active
        /// section the clipboard is left untouched.
        /// </summary>
        private void CopyAbschnittToClipBoard()
        {
            XmlSerializer formatter = XmlSerializer.FromTypes(new Type[] { typeof(BelegGruppe) })[0];
            belegGruppeEdit bge = getAktiveBelegGruppe();
            if (bge != null)
            {
                using (StringWriter writer = new StringWriter())
                {
                    formatter.Serialize(writer, bge.BelegGruppe);
                    string erg = writer.ToString();
                    Clipboard.Clear();
                    Clipboard.SetData(ObjectHelper.SerializerName(typeof(BelegGruppe)), erg);
                }
            }
        }

        /// <summary>
        /// Returns the editor of the selected section tab. It returns null when no tab is selected,
        /// when the tab has no controls, or when its first control is not a belegGruppeEdit, so
        /// callers must handle null.
        /// </summary>
        private belegGruppeEdit getAktiveBelegGruppe()
        {
            belegGruppeEdit retVal = null;
            TabPage tp = schoTabAbschnitte.SelectedTab;
                    if (tp != null && 
                        tp.Controls.Count > 0 && 
                        tp.Controls[0] is belegGruppeEdit)
                    {
                        retVal = (belegGruppeEdit)tp.Controls[0];
                    }
            return retVal;
        }

        /// <summary>
        /// Exposes the protected ProcessCmdKey, so key presses can be passed to this editor from
        /// outside.
        /// </summary>
        public bool getCommandKey(ref Message msg, Keys keyData)
        {
            return this.ProcessCmdKey(ref msg, keyData);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Creates a new customer picker as a child control at a fixed size and position above the
        /// editor, and puts focus in its search box. wahl_ControlRemoved is removed before being
        /// added, so it stays subscribed only once.
        /// </summary>
        private void btnKundeWaehlen_Click(object sender, EventArgs e)
        {
            wahl = new kundenWahl();
            wahl.Parent = this;
            this.ControlRemoved -= new ControlEventHandler(wahl_ControlRemoved);
            this.ControlRemoved += new ControlEventHandler(wahl_ControlRemoved);
            wahl.Size = new Size(500, 189);
            wahl.Location = new Point(280, 30);
            this.Controls.Add(wahl);
            wahl.BringToFront();
            this.ActiveControl = wahl.txtSuche;
        }

        /// <summary>
        /// Opens the customer when KundenId is positive, otherwise the supplier when LieferantId is
        /// positive. With neither set, the button does nothing.
        /// </summary>
        private void btnOpenKunde_Click(object sender, EventArgs e)
        {
            if(beleg.KundenId>0)
            {
                personEdit pedit = new personEdit(beleg.KundenId);
                formHelper.openForm("", null, null, pedit, false, false, false);
            }
            else if(beleg.LieferantId>0)
            {
                lieferantEdit pedit=  new lieferantEdit(beleg.LieferantId);
                formHelper.openForm("", null, null, pedit, false, false, false);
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
        /// Loads the customer by KundenId only when kunde is still null, so a customer loaded
        /// earlier is reused. It then adds the project picker as a child control, and
        /// pwahl_ControlRemoved applies the chosen project once the picker is removed from this
        /// control.
        /// </summary>
        private void setProjekt()
        {
            if (kunde == null)
            {
                kunde = db_load<Kunden>(beleg.KundenId, 2);
            }
            // Outside PRITALIX a customer is required before choosing a project. PRITALIX opens
            // the choice even with kunde null.
            if (programSettings.firmenVersion != "PRITALIX")
            {
                if (kunde != null)
                {
                    projektWahl pwahl = new projektWahl(kunde, beleg.ProjekteId);
                    pwahl.Parent = this;
                    this.ControlRemoved -= new ControlEventHandler(pwahl_ControlRemoved);
                    this.ControlRemoved += new ControlEventHandler(pwahl_ControlRemoved);
                    pwahl.Size = new Size(800, 500);
                    pwahl.Location = new Point(280, 30);
                    this.Controls.Add(pwahl);
                    pwahl.BringToFront();
                }
                else
                {
                    MessageBox.Show(Language.getString("BELEG_BITTE_ERST_KUNDE_WAEHLEN"));
                }
            }
            else
            {
                projektWahl pwahl = new projektWahl(kunde, beleg.ProjekteId);
                pwahl.Parent = this;
                this.ControlRemoved -= new ControlEventHandler(pwahl_ControlRemoved);
                this.ControlRemoved += new ControlEventHandler(pwahl_ControlRemoved);
                pwahl.Size = new Size(800, 500);
                pwahl.Location = new Point(280, 30);
                this.Controls.Add(pwahl);
                pwahl.BringToFront();
            }
        }

        /// <summary>
        /// Asks whether the project should be assigned, with the current ProjekteId formatted into
        /// the question text.
        /// </summary>
        private DialogResult confirmZuordnung()
        {
            confirmForm copyForm = new confirmForm(confirmIcon.Fragezeichen, confirmArt.JaNeinFrage);
            copyForm.setText(string.Format(Language.getString("BELEG_PROJEKT_ZUORDNEN"), beleg.ProjekteId));
            return copyForm.ShowDialog();
        }

        private DialogResult confirmZuordnungKunde()
        {
            confirmForm copyForm = new confirmForm(confirmIcon.Fragezeichen, confirmArt.JaNeinFrage);
            copyForm.setText(string.Format(Language.getString("BELEG_KUNDE_ZUORDNEN"), beleg.ProjekteId));
            return copyForm.ShowDialog();
        }

        /// <summary>
        /// Runs for every control removed from this editor, so it first checks for a projektWahl. A
        /// positive projektid is set directly when the document has no project yet. If the document
        /// already has a project, the user is asked, and only Abort or Cancel keep the old project.
        /// </summary>
        private void pwahl_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (e.Control is projektWahl)
            {
                long id = ((projektWahl)e.Control).projektid;
                if (id > 0)
                {
                        bool vergeben = true;
                        if (beleg.ProjekteId > 0)
                        {
                            DialogResult dres = confirmZuordnung();
                            if (dres == DialogResult.Abort || dres == DialogResult.Cancel)
                            {
                                vergeben = false;
                            }
                        }
                        if (vergeben)
                        {
                            beleg.ProjekteId = id;
                        }
                }
            }
            // The handler detaches itself after the first removal of any child control.
            this.ControlRemoved -= new ControlEventHandler(pwahl_ControlRemoved);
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
        /// Serializes the whole current document as XML under a format named after Beleg, which
        /// addFromClipBoard reads back as a complete document.
        /// </summary>
        private void CopyBelegToClipBoard()
        {
            XmlSerializer formatter = XmlSerializer.FromTypes(new Type[] { typeof(Beleg) })[0];
            using (StringWriter writer = new StringWriter())
            {
                formatter.Serialize(writer, beleg);
                string erg = writer.ToString();
                Clipboard.Clear();
                Clipboard.SetData(ObjectHelper.SerializerName(typeof(Beleg)), erg);
            }
        }

        /// <summary>
        /// Shows a menu built by CreateToolStripMenu. Choosing an item whose Tag is a Person writes
        /// that person's name, street, postcode with town and country into the four delivery
        /// address lines of the bound document. The postcode and town are joined and trimmed, so an
        /// empty Plz with Ort "X" gives just "X".
        /// </summary>
        private void schoPictureBox1_Click(object sender, EventArgs e)
        {
            CreateToolStripMenu(sender, (object senderObject, EventArgs eventArguments) =>
            {
                ToolStripMenuItem item = senderObject as ToolStripMenuItem;
                if (item != null)
                {
                    Person p = item.Tag as Person;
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
        /// Toggles the info area, with binfosAusgeblendet holding the current state. Hiding sets
        /// the first row to height 0 and gives the second row the tab control's height plus the
        /// panel's height. Showing sets the first row back to 200 and subtracts the panel height
        /// again.
        /// </summary>
        private void btnExpand_Click(object sender, EventArgs e)
        {
            if (!binfosAusgeblendet)
            {
                binfosAusgeblendet = true;
                this.tableLayoutPanel1.RowStyles[0].Height = 0;
                this.tableLayoutPanel1.RowStyles[1].Height = schoTabAbschnitte.Height+topPanel.Height;
                topPanel.Visible = false;
            }
            else
            {
                binfosAusgeblendet = false;
                this.tableLayoutPanel1.RowStyles[0].Height = 200;
                this.tableLayoutPanel1.RowStyles[1].Height = schoTabAbschnitte.Height - topPanel.Height;
                topPanel.Visible = true;
                this.tabControlBeleg.SelectedTab.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Writes the postcode and town picked in the postcode lookup into the recipient fields of
        /// the bound document.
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
    }
}
