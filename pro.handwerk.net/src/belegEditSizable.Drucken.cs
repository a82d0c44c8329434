/*
 * Handles printing a Beleg and what follows it, converting a Beleg to another type, choosing a
 * customer or project, and online ordering. btnDrucken_Click saves the Beleg, asks for a debit
 * execution date on unbooked direct-debit invoices, builds the print DataSet and opens
 * frmPrintDialog modally. When the dialog closes, printDialog_FormClosing can store a saved copy,
 * book the Beleg, create a SEPA direct debit through createLastschrift and saveLastschrift, send
 * mail and finally clear the modified flags. The postservice button instead exports a PDF and
 * books the Beleg in much the same way. The beleg and printDialog fields are shared throughout,
 * and label1 with timer shows a short notice that Timer_Tick hides before saving the booked Beleg
 * again. Changing cmbBelegArt on a saved Beleg opens a converted copy in a new editor and leaves
 * this one on its old type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using database;
using draneTix;
using pro.handwerk.net.Controls;
using pro.handwerk.net.Klassen;
using System.IO;
using pro.handwerk.net.Klassen.Schnittstellen.GENESIS;
using System.Data;
using System.Collections.Concurrent;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Settings;

namespace pro.handwerk.net
{
    public partial class belegEditSizable : SchoUserControl, ISchoUserControl, ISchoUserControlCopyable, ISchoUserControlReturnId
    {
        #region Events

        /// <summary>
        /// Runs the whole print flow in a fixed order: save, optional debit-date prompt, DataSet,
        /// export path, dialog name, mail data, event wiring, modal dialog. Booking, debit and mail
        /// happen in printDialog_FormClosing while the dialog closes, not here.
        /// </summary>
        private void btnDrucken_Click(object sender, EventArgs e)
        {
            // doSave is called before the article check, so the Beleg is saved even when the print
            // is then refused for having no articles.
            doSave();

            // A Beleg without articles is never printed; only the notice in the else branch is
            // shown.
            if (beleg.hasArtikel())
            {
                // BelegArt is a string here and is compared with the enum names of the five
                // invoice kinds; any other type skips straight to building the print data.
                if (beleg.BelegArt == Belegarten.RECHNUNG.ToString()
                    || beleg.BelegArt == Belegarten.TEILRECHNUNG.ToString()
                    || beleg.BelegArt == Belegarten.FREIE_RECHNUNG.ToString()
                    || beleg.BelegArt == Belegarten.ABSCHLAGSRECHNUNG.ToString()
                    || beleg.BelegArt == Belegarten.SCHLUSSRECHNUNG.ToString())
                {
                    // Already booked invoices skip the date prompt, so their AusfuehrungsDatum
                    // stays as stored.
                    if (!beleg.Gebucht)
                    {
                        // Zahlart is upper-cased before the comparison, so the stored payment
                        // method matches in any letter case.
                        if (beleg.Zahlart.ToUpper() == Zahlarten.LASTSCHRIFT.ToString())
                        {
                            // A missing or non-existent SEPA folder cancels the whole print before
                            // any DataSet or dialog is built; the user only sees the
                            // KEIN_SEPA_PFAD notice.
                            if (string.IsNullOrEmpty(Konfiguration.Instance.Sepapfad) || !Directory.Exists(Konfiguration.Instance.Sepapfad))
                            {
                                MessageBox.Show(Language.getString("KEIN_SEPA_PFAD"), "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            else
                            {
                                // The date dialog starts from the payment deadline;
                                // Frm_FormClosing copies the chosen date into AusfuehrungsDatum,
                                // which createLastschrift later uses as the debit date. Printing
                                // continues whatever the user picks.
                                pro.handwerk.net.Forms.Buchhaltung.frmLastschriftDatum frm = new Forms.Buchhaltung.frmLastschriftDatum(beleg.ZahlungsFristDatum);
                                frm.FormClosing += Frm_FormClosing;
                                frm.ShowDialog();
                            }
                        }
                    }
                }

                // The DataSet is handed to frmPrintDialog, and its "Belege" table is read further
                // down for the recipient's email address.
                DataSet ds = InitDataset();
                // With genesisAktiv the export path comes from the configured mode; a non-empty
                // PfadDokumente below replaces it again, so the document path wins when both
                // apply.
                if (genesisAktiv)
                {
                    programSettings.Instance.strExportPath = GENESISDaten.setExportPfad
                        (programSettings.Instance.strGenesisModus);
                }

                if (programSettings.firmenVersion == "PRITALIX")
                {
                    // For PRITALIX this records whether the document is a summary.
                    // printDialog_FormClosing reads it after the dialog closes to decide whether
                    // to run doAction.
                    draneTix.Klassen.PrintJobSettings.isPritalixZusammenfassung = checkBeleg();
                }

                // Any configured document folder overrides the export path, including one just set
                // from the mode.
                if (Konfiguration.Instance.PfadDokumente.Length > 0)
                {
                    programSettings.Instance.strExportPath = Konfiguration.Instance.PfadDokumente;
                }

                // The number passed to the dialog is the free number only when the feature is
                // switched on, the Beleg has one and it is not a GUTSCHRIFT. Example: with the
                // switch on and freieBelegNr "R-17", a RECHNUNG exports as "R-17", while a
                // GUTSCHRIFT with the same value exports under its BelegNr.
                string belegnummerExport = "";
                if (draneTix.Klassen.PrintJobSettings.freieBelegNr && !string.IsNullOrEmpty(beleg.freieBelegNr) && beleg.BelegArt != "GUTSCHRIFT")
                {
                    belegnummerExport = beleg.freieBelegNr;
                }
                else
                {
                    belegnummerExport = beleg.BelegNr;
                }

                // drucken
                if (beleg.BelegArtAsEnum == Belegarten.BESTELLUNG && programSettings.firmenVersion != "PELNELIX")
                {
                    // Orders get a print-type suffix on the dialog name, except for PELNELIX.
                    printDialog = new frmPrintDialog(beleg.BelegArtAsEnum.ToString() + Language.getString("DRUCK"), ds, programSettings.Instance.strExportPath, Language.CurrentLanguageID, belegnummerExport);
                }
                else
                {
                    // All other types, and orders for the excluded firm version, use the bare enum
                    // name as the dialog name.
                    printDialog = new frmPrintDialog(beleg.BelegArtAsEnum.ToString(), ds, programSettings.Instance.strExportPath, Language.CurrentLanguageID, belegnummerExport);
                }

                // The recipient stays empty unless the "Belege" table has an Empfaenger_Email
                // column and the first row holds a non-null value there.
                string empfaenger = "";
                if (ds.Tables["Belege"].Columns.Contains("Empfaenger_Email") && ds.Tables["Belege"].Rows[0]["Empfaenger_Email"] is DBNull == false)
                {
                    empfaenger = ds.Tables["Belege"].Rows[0]["Empfaenger_Email"].ToString();
                }
                // mailSettings is filled before the dialog opens, because sendMail in
                // printDialog_FormClosing sends with whatever it holds then.
                setEmailData(empfaenger);

                if (programSettings.firmenVersion == "PRITALIX")
                {
                    // Only this firm version shows the postservice button, which leads to
                    // printDialog_OnPostserviceClicked.
                    printDialog.showPostserviceButton = true;
                }

                // Events
                printDialog.OnSettingsClicked -= printDialog_OnSettingsClicked;
                // Each handler is removed before it is added, so the dialog never holds a handler
                // twice and each event runs it once.
                printDialog.OnSettingsClicked += printDialog_OnSettingsClicked;
                printDialog.OnPostserviceClicked -= printDialog_OnPostserviceClicked;
                printDialog.OnPostserviceClicked += printDialog_OnPostserviceClicked;
                printDialog.FormClosing -= new FormClosingEventHandler(printDialog_FormClosing);
                printDialog.FormClosing += new FormClosingEventHandler(printDialog_FormClosing);
                // ShowDialog blocks until the dialog is gone, so printDialog_FormClosing, with its
                // booking, debit and mail steps, has already run by the time the detaching below
                // starts.
                printDialog.ShowDialog();
                // The settings and postservice handlers are detached once the modal dialog
                // returns, and the dialog is disposed. The FormClosing handler only detaches
                // itself: the dialog also closes itself from inside its own events (export for the
                // Postservice), where disposing it would pull the form from under the running
                // handler.
                printDialog.OnSettingsClicked -= printDialog_OnSettingsClicked;
                printDialog.OnPostserviceClicked -= printDialog_OnPostserviceClicked;
                printDialog.Dispose();
            }
            else
            {
                MessageBox.Show(Language.getString("KEINEABSCHNITTDATEN_AUSDRUCK"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Returns true when the Beleg's VAT list is empty. Example: no entries in mwstListe gives
        /// true, isPritalixZusammenfassung is set, and printDialog_FormClosing then invokes
        /// doAction after closing.
        /// </summary>
        private bool checkBeleg()
        {
            if (beleg.mwstListe().Count == 0)
            {
                return true;  // nur allgemeine Artikel
            }
            else
            {
                return false; // spezielle Artikel
            }
        }

        /// <summary>
        /// Copies the date chosen in frmLastschriftDatum into the Beleg. A null or empty datum, for
        /// instance when the dialog is closed without a choice, leaves the previous
        /// AusfuehrungsDatum untouched.
        /// </summary>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            string lfddt = ((pro.handwerk.net.Forms.Buchhaltung.frmLastschriftDatum)sender).datum;
            if (!string.IsNullOrEmpty(lfddt))
            {
                beleg.AusfuehrungsDatum = lfddt;
            }
        }

        /// <summary>
        /// Fills the static mailSettings from the logged-in employee's profile plus the given
        /// recipient. The values stay in place for later mail sends until the next call overwrites
        /// them.
        /// </summary>
        private void setEmailData(string empfaenger = "")
        {
            // The sender name and the account name both come from the employee record, not from
            // the Beleg.
            draneTix.Klassen.mailSettings.Mail_AbsenderName = programSettings._instance.MitarbeiterName;
            draneTix.Klassen.mailSettings.Mail_Kontoname = programSettings._instance.MitarbeiterEmail;

            draneTix.Klassen.mailSettings.Mail_Empfaenger = empfaenger;
            draneTix.Klassen.mailSettings.Mail_Servername = programSettings._instance.Mitarbeiter_Mail_Servername;
            // An employee without a mail port (empty or non-numeric text) gives port 0, so the
            // document still prints.
            int port;
            int.TryParse(programSettings._instance.Mitarbeiter_Mail_Port, out port);
            draneTix.Klassen.mailSettings.Mail_Port = port;
            draneTix.Klassen.mailSettings.Mail_SSL = programSettings._instance.Mitarbeiter_Mail_SSL;
            draneTix.Klassen.mailSettings.Mail_Benutzername = programSettings._instance.Mitarbeiter_Mail_Benutzername;
            draneTix.Klassen.mailSettings.Mail_Passwort = programSettings._instance.Mitarbeiter_Mail_Passwort;
        }

        /// <summary>
        /// Runs while frmPrintDialog closes, in this order: store the saved copy, book, create the
        /// debit or show the saved notice, send mail, run doAction for a summary, detach the
        /// handlers, clear the modified flags. A sender of any other type does nothing.
        /// </summary>
        private void printDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool lastschrift = false;
            if (sender is frmPrintDialog)
            {
                // Only this firm version, and only when the dialog reports a saved copy, writes
                // the file through writeFileInGenesisDB. A file missing from fullFilename shows
                // FEHLER_BEIM_SPEICHERN instead.
                if (programSettings.firmenVersion == "CH" && ((frmPrintDialog)sender).Kopie_gespeichert)
                {
                    if (File.Exists(((frmPrintDialog)sender).fullFilename))
                    {
                        // A false result is reported with KEINE_GENESIS_KNR, and the rest of the
                        // closing steps still run.
                        if (writeFileInGenesisDB(((frmPrintDialog)sender).fullFilename))
                        {
                            MessageBox.Show(Language.getString("DATEI_ERFOLGREICH_GESPEICHERT"), "",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show(Language.getString("KEINE_GENESIS_KNR"));
                        }
                    }
                    else
                    {
                        MessageBox.Show(Language.getString("FEHLER_BEIM_SPEICHERN"), "",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                // Booking applies to every Beleg type. Only the five invoice kinds with the
                // direct-debit payment method additionally need the SEPA folder and create a
                // debit.
                if (((frmPrintDialog)sender).InBuchhaltungSpeichern)
                {
                    if (beleg.BelegArtAsEnum == Belegarten.RECHNUNG ||
                            beleg.BelegArtAsEnum == Belegarten.ABSCHLAGSRECHNUNG ||
                            beleg.BelegArtAsEnum == Belegarten.TEILRECHNUNG ||
                            beleg.BelegArtAsEnum == Belegarten.SCHLUSSRECHNUNG ||
                            beleg.BelegArtAsEnum == Belegarten.FREIE_RECHNUNG)
                    {
                        // bei Email noch abfragen ob Lastschrift
                        if (beleg.Zahlart == Zahlarten.LASTSCHRIFT.ToString())
                        {
                            // Without the SEPA folder the handler returns before booking, so the
                            // Beleg stays unbooked and none of the later steps run, including
                            // sending mail and clearing the flags.
                            if (string.IsNullOrEmpty(Konfiguration.Instance.Sepapfad) || !Directory.Exists(Konfiguration.Instance.Sepapfad))
                            {
                                MessageBox.Show(Language.getString("KEIN_SEPA_PFAD"), "Hinweis",
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            else
                            {
                                lastschrift = true;
                            }
                        }
                    }

                    // Gebucht is set before the save so that the booked state is what gets
                    // written.
                    beleg.Gebucht = true;
                    SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Beleg>(null, beleg, "", null, false, ""), true);
                    // modifyStatusChanged runs first and isModified is then set to true; the flags
                    // are cleared again at the end of this handler.
                    modifyStatusChanged(beleg, false);
                    beleg.isModified = true;

                    // With a debit, createLastschrift shows its own notice. The saved label,
                    // doAction and the locking of the controls are then skipped here.
                    if (lastschrift)
                    {
                        createLastschrift();
                    }
                    else
                    {
                        if (beleg.Gebucht == true)
                        {
                            // The green GESPEICHERT label stays for 5000 ms; Timer_Tick then hides
                            // it, saves the booked Beleg again and, outside the excluded firm
                            // versions, locks the controls once more.
                            label1.Text = Language.getString("GESPEICHERT");
                            if (doAction != null)
                            {
                                // doAction runs here after a booking and can run a second time
                                // below when the summary condition also holds.
                                doAction.Invoke();
                            }
                            label1.BackColor = Color.Green;
                            label1.ForeColor = Color.White;
                            label1.Visible = true;
                            label1.BringToFront();
                            timer.Enabled = true;
                            timer.Tick += new EventHandler(Timer_Tick);
                            timer.Interval = 5000;
                            timer.Start();

                            // PELDAFEN and DEX keep the controls editable after booking.
                            if (programSettings.firmenVersion != "PELDAFEN" && programSettings.firmenVersion != "DEX")
                            {
                                setControlsGebucht(false);
                            }
                        }
                    }
                }

                // sendMail uses the static mailSettings filled by setEmailData before the dialog
                // opened.
                if (((frmPrintDialog)sender).Mail_Senden)
                {
                    sendMail();
                }

                // pritalix: zusammenfassung
                if (programSettings.firmenVersion == "PRITALIX" && draneTix.Klassen.PrintJobSettings.isPritalixZusammenfassung)
                {
                    // doAction runs only when checkBeleg found no VAT entries while the print was
                    // being prepared.
                    if (doAction != null)
                    {
                        doAction.Invoke();
                    }
                }
                ((frmPrintDialog)sender).FormClosing -= new FormClosingEventHandler(printDialog_FormClosing);
                ((frmPrintDialog)sender).OnSettingsClicked -= printDialog_OnSettingsClicked;
                ((frmPrintDialog)sender).OnPostserviceClicked -= printDialog_OnPostserviceClicked;
                sender = null;

                // Reset last, after all saves triggered by the dialog, so closing the editor does
                // not prompt about these changes. The sections too: building the print data
                // renumbers them, and a marked section passes any later write of its boxes (on
                // closing, "" into a new section's empty texts) on to the Beleg.
                foreach (BelegGruppe gruppe in beleg.BelegGruppen.getListe())
                    gruppe.isModified = false;
                beleg.isModified = false;
            }
        }

        /// <summary>
        /// Creates a SEPA direct debit for the current Beleg from the customer's debit account. The
        /// bank data stored on the Beleg is used as long as any one of Bankname, Iban or BIC is
        /// filled. Only when all three are empty are they copied from the account, and only if the
        /// account has all three; otherwise the debit is refused with a notice.
        /// </summary>
        private void createLastschrift()
        {
            // The customer is loaded fresh from the database by KundenId, so the account data
            // reflects what is stored there.
            Kunden k = SchoDatabaseObjekt.db_load<Kunden>(beleg.KundenId);
            if (k.lastschriftKonto != null)
            {
                Lastschrift l = new Lastschrift();
                l.Beleg_ID = beleg.Id;
                l.Bank_ID = k.lastschriftKonto.Id;
                // ErstellDatum is today's date as a short date string in the current culture.
                l.ErstellDatum = DateTime.Now.ToShortDateString();
                // The debit date is the execution date set through frmLastschriftDatum or stored
                // on the Beleg.
                l.AbbuchungsDatum = beleg.AusfuehrungsDatum;
                // Example: a Beleg that has an Iban but no Bankname is not filled from the account
                // and keeps its own partial data.
                if (string.IsNullOrEmpty(beleg.Bankname) &&
                    string.IsNullOrEmpty(beleg.Iban) &&
                    string.IsNullOrEmpty(beleg.BIC))
                {
                    if (!string.IsNullOrEmpty(k.lastschriftKonto.Bankname) &&
                        !string.IsNullOrEmpty(k.lastschriftKonto.Iban) &&
                        !string.IsNullOrEmpty(k.lastschriftKonto.Bic))
                    {
                        beleg.Bankname = k.lastschriftKonto.Bankname;
                        beleg.Iban = k.lastschriftKonto.Iban;
                        beleg.BIC = k.lastschriftKonto.Bic;
                    }
                    else
                    {
                        MessageBox.Show(Language.getString("SPEICHERN_ALS_LASTSCHRIFT_NICHT_MOEGLICH"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                l.Bankname = beleg.Bankname;
                l.Iban = beleg.Iban;
                l.Bic = beleg.BIC;

                // saveLastschrift returns the new entry's id from the SEPA register, or 0 when
                // writing fails; only a positive id counts as success.
                int lastschriftId = saveLastschrift(l, k, k.lastschriftKonto);
                if (lastschriftId > 0)
                {
                    // Uebertragen is set only after the register accepted the debit, and only then
                    // is the Lastschrift saved to the program database.
                    l.Uebertragen = true;
                    SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Lastschrift>(null, l, "", null, false, ""), true);
                    // The Beleg is saved again while flagged as modified, which also stores any
                    // bank data just copied from the account.
                    if (beleg.isModified)
                    {
                        SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Beleg>(null, beleg, "", null, false, ""), true);
                    }

                    label1.Text = "Lastschrift gespeichert";
                    label1.BackColor = Color.Green;
                    label1.ForeColor = Color.White;
                    label1.Visible = true;
                    label1.BringToFront();
                    timer.Enabled = true;
                    timer.Tick += new EventHandler(Timer_Tick);
                    // This notice stays for 2500 ms before Timer_Tick hides it and saves the
                    // booked Beleg.
                    timer.Interval = 2500;
                    timer.Start();
                }
                else
                {
                    MessageBox.Show(Language.getString("FEHLER_BEI_LASTSCHRIFT"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show(Language.getString("KEINE_LASTSCHRIFTDATEN_KUNDE"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Writes the debit into the SEPA register file inside the SEPA folder through
        /// adminLastschrift. IBAN and BIC are taken from the account b, not from the Beleg. BelegNr
        /// is passed twice, the customer's name goes in as the debtor, and the gross total is
        /// converted to double.
        /// </summary>
        private int saveLastschrift(Lastschrift l, Kunden k, Bankverbindung b)
        {
            SEPALastschrift.adminLastschrift lih = new SEPALastschrift.adminLastschrift();
            // The file name and the folder must both be set before addLastschrift opens the
            // register.
            lih.setDbFilename("XLastschrift.mdb");
            lih.setDbPath(Konfiguration.Instance.Sepapfad);
            // Convert.ToDateTime throws FormatException for unparseable MandatsDatum or
            // AusfuehrungsDatum text, which the catch below turns into a failed debit. A null
            // string gives DateTime.MinValue. BelegNr is passed both as reference and as purpose.
            try
            {
                return (lih.addLastschrift(beleg.BelegNr, k.Kundennummer, Convert.ToDateTime(b.MandatsDatum), b.Iban, b.Bic, k.Name, "", beleg.BelegNr,
                    beleg.belegDatumAsDateTime, Convert.ToDateTime(beleg.AusfuehrungsDatum), (double)beleg.Gesamtpreis_brutto));
            }
            catch (Exception)
            {
                // A register that cannot be opened (no OLE DB provider for the Access file) counts
                // as a failed debit; the caller reports it. Thrown from the print dialog's closing,
                // it would keep the dialog from closing.
                return 0;
            }
        }

        /// <summary>
        /// One-shot handler: it stops and disables the timer so it fires once, then hides the
        /// notice label.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            timer.Enabled = false;
            label1.Visible = false;
            // After the label disappears a booked Beleg is saved once more and, except for
            // PELDAFEN and DEX, locked.
            if (beleg.Gebucht)
            {
                // Only a booked Beleg is saved here; an unbooked one just loses the label.
                save(beleg);
                if (programSettings.firmenVersion != "PELDAFEN" && programSettings.firmenVersion != "DEX")
                {
                    setControlsGebucht(false);
                }
            }
        }

        /// <summary>
        /// Opens the print settings form on top of the print dialog and bound to it, so changed
        /// settings apply to this dialog.
        /// </summary>
        private void printDialog_OnSettingsClicked(object sender, EventArgs e)
        {
            Forms.Einstellungen.printSettings printSettings = new Forms.Einstellungen.printSettings(printDialog);
            formHelper.openForm("", printDialog, null, printSettings, true, false, true);
        }

        /// <summary>
        /// Exports the prepared document as a PDF into PfadPostserviceDB and hands it to the
        /// postservice as a single order, then books the Beleg. A file name already in use gets a
        /// counter. Example: with 1001.pdf present the export goes to 1001_1.pdf, and with that
        /// present too it goes to 1001_2.pdf.
        /// </summary>
        private void printDialog_OnPostserviceClicked(object sender, EventArgs e)
        {
            if (programSettings.Instance.postservice != null)
            {
                // The page count is taken from the section document before export and passed to
                // the order as anzPages.
                int anzPages = printDialog._sectionDoc.Pages.Count;
                string strAbsender = Path.Combine(Konfiguration.Instance.PfadPostserviceDB, beleg.BelegNr + ".pdf");

                int inc = 0;
                while (File.Exists(strAbsender))
                {
                    inc++;
                    strAbsender = Path.Combine(Konfiguration.Instance.PfadPostserviceDB, beleg.BelegNr + "_" + inc + ".pdf");
                }

                // The export has no result value here; the existence checks after it decide
                // whether to go on.
                printDialog._exportFile_SectionDoc(printDialog._sectionDoc, strAbsender);

                if (File.Exists(strAbsender))
                {
                    string landKennzeichen = "";
                    // The country code is looked up by the recipient country; an unknown country
                    // or an empty code falls back to "DE".
                    if (Tools.laenderKennzeichen.ContainsKey(beleg.Empfaenger_Land))
                    {
                        landKennzeichen = Tools.laenderKennzeichen[beleg.Empfaenger_Land];
                    }
                    if(string.IsNullOrEmpty(landKennzeichen))
                    {
                        landKennzeichen = "DE";
                    }

                    if (File.Exists(strAbsender))
                    {
                        // ClearList empties the postservice list first, so SaveList writes only
                        // this Beleg's order. KundenId is passed for both identifying fields, with
                        // "STANDARD" as the fixed option.
                        programSettings.Instance.postservice.ClearList();
                        programSettings.Instance.postservice.AddAuftragToList(beleg.KundenId.ToString(), beleg.KundenId.ToString(), beleg.Empfaenger_Anrede, beleg.Empfaenger_Postservice,
                            beleg.Empfaenger_Zusatz, beleg.Empfaenger_Strasse,
                            beleg.Empfaenger_Plz, beleg.Empfaenger_Ort, landKennzeichen, beleg.BelegArt, strAbsender, anzPages, "STANDARD", "", "");
                        // Nothing is booked unless SaveList succeeds; on success a splash form is
                        // shown modally before booking starts.
                        if (programSettings.Instance.postservice.SaveList())
                        {
                            using (frmSplash splash = new frmSplash())
                            {
                                splash.ShowDialog();
                            }

                            bool lastschrift = false;
                            // Here four invoice kinds can lead to a debit; a FREIE_RECHNUNG takes
                            // no debit on this path, yet it is still booked below because its name
                            // contains RECHNUNG.
                            if (beleg.BelegArtAsEnum == Belegarten.RECHNUNG ||
                                beleg.BelegArtAsEnum == Belegarten.ABSCHLAGSRECHNUNG ||
                                beleg.BelegArtAsEnum == Belegarten.TEILRECHNUNG ||
                                beleg.BelegArtAsEnum == Belegarten.SCHLUSSRECHNUNG)
                            {
                                // bei Email noch abfragen ob Lastschrift
                                if (beleg.Zahlart == Zahlarten.LASTSCHRIFT.ToString())
                                {
                                    if (string.IsNullOrEmpty(Konfiguration.Instance.Sepapfad) || !Directory.Exists(Konfiguration.Instance.Sepapfad))
                                    {
                                        MessageBox.Show(Language.getString("KEIN_SEPA_PFAD"), "Hinweis",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        return;
                                    }
                                    else
                                    {
                                        lastschrift = true;
                                    }
                                }
                            }

                            // Only types whose enum name contains "RECHNUNG" are booked; for
                            // example TEILRECHNUNG is booked and LIEFERSCHEIN is not. The Beleg is
                            // saved in both cases.
                            if (beleg.BelegArtAsEnum.ToString().Contains("RECHNUNG"))
                            {
                                beleg.Gebucht = true;
                            }
                            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Beleg>(null, beleg, "", null, false, ""), true);
                            modifyStatusChanged(beleg, false);
                            beleg.isModified = true;

                            if (lastschrift)
                            {
                                createLastschrift();
                            }
                            else
                            {
                                // For an unbooked type none of the notice, doAction or locking
                                // happens, and the handler ends after the save.
                                if (beleg.Gebucht == true)
                                {
                                    label1.Text = Language.getString("GESPEICHERT");
                                    if (doAction != null)
                                    {
                                        doAction.Invoke();
                                    }
                                    label1.BackColor = Color.Green;
                                    label1.ForeColor = Color.White;
                                    label1.Visible = true;
                                    label1.BringToFront();
                                    timer.Enabled = true;
                                    timer.Tick += new EventHandler(Timer_Tick);
                                    timer.Interval = 5000;
                                    timer.Start();

                                    if (programSettings.firmenVersion != "PELDAFEN" && programSettings.firmenVersion != "DEX")
                                    {
                                        setControlsGebucht(false);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Postservice nicht initialisert. Bitte Programmeinstellungen prüfen.", "Hinweis",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        #endregion

        #region Interface

        /// <summary>
        /// Gives the host the key of the open Beleg, taken from the belegId field.
        /// </summary>
        public long primaryKeyOpen()
        {
            return belegId;
        }

        /// <summary>
        /// Adds each position to every belegGruppeEdit on the selected tab. If there is no tab yet,
        /// addBelegGruppe creates one first so that there is a section to add to.
        /// </summary>
        private void addToListe(BindingList<BelegPosition> liste)
        {
            belegGruppeEdit beleggruppe = null;
            if (schoTabAbschnitte.TabPages.Count < 1)
            {
                addBelegGruppe();
            }
            foreach (Control c in schoTabAbschnitte.SelectedTab.Controls)
            {
                if (c is belegGruppeEdit)
                {
                    beleggruppe = ((belegGruppeEdit)c) as belegGruppeEdit;
                    foreach (BelegPosition bp in liste)
                    {
                        beleggruppe.addArtikelToBeleggruppe(bp);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Parses the selected value case-insensitively as Belegarten. It checks in turn for an
        /// already invoiced delivery note, for an unchanged type and for a real change, and then
        /// refreshes the standard texts and the header.
        /// </summary>
        private void cmbBelegArt_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbBelegArt.SelectedValue != null)
            {
                // A delivery note that already has an invoice (RechnungsId above 0) and is
                // switched to RECHNUNG asks first. Yes opens the existing invoice, reloads this
                // editor with init and stops; No goes on to create a new invoice.
                if (beleg.BelegArtAsEnum == Belegarten.LIEFERSCHEIN
                    && (Belegarten)Enum.Parse(typeof(Belegarten), cmbBelegArt.SelectedValue.ToString(), true) ==
                    Belegarten.RECHNUNG && beleg.RechnungsId > 0)
                {
                    if (MessageBox.Show("Hinweis: Zu diesem Lieferschein wurde bereit eines Rechnung generiert.\n\nJa: Bestehende Rechnung öffnen\nNein: Neue Rechnung erzeugen", "Hinweis", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        belegEditSizable frm = new belegEditSizable(beleg.RechnungsId);
                        formHelper.openForm("", null, null, frm, false, false, false);
                        init();
                        return;
                    }
                }
                
                // Re-selecting the current type returns at once, skipping the standard reload and
                // the header update.
                if (beleg.BelegArtAsEnum == (Belegarten)Enum.Parse(typeof(Belegarten), cmbBelegArt.SelectedValue.ToString(), true))
                {
                    return;
                }

                changeBelegart((Belegarten)Enum.Parse(typeof(Belegarten), cmbBelegArt.SelectedValue.ToString(), true));
            }

            // Only an unsaved Beleg gets loadBelegStandard, which runs after the type change or
            // when no value is selected.
            if (beleg.Id == 0)
            {
                loadBelegStandard();
            }

            // The header goes on the hosting tab page when there is one, and otherwise on the
            // form's title.
            if (Parent is TabPage)
            {
                ((TabPage)Parent).Text = getHeaderText();
            }
            else
            {
                FindForm().Text = getHeaderText();
            }
        }

        /// <summary>
        /// A saved Beleg is never changed in place. After confirmation, beleghelper.changeBeleg
        /// builds a new Beleg of the target type, which opens in its own editor, and the combo box
        /// is set back to the current type. An unsaved Beleg simply takes the new type.
        /// </summary>
        private void changeBelegart(Belegarten belegart)
        {
            if (beleg.Id > 0)
            {
                if (confirmUmwandeln() == DialogResult.OK)
                {
                    Beleg b = null;
                    // Converting a delivery note into one of four invoice kinds passes the note's
                    // own Id in a list to changeBeleg; every other conversion uses the
                    // two-argument form.
                    if (beleg.BelegArtAsEnum == Belegarten.LIEFERSCHEIN
                       && (belegart == Belegarten.RECHNUNG || belegart == Belegarten.TEILRECHNUNG || belegart == Belegarten.ABSCHLAGSRECHNUNG || belegart == Belegarten.SCHLUSSRECHNUNG))
                    {
                        b = beleghelper.changeBeleg(beleg, belegart.ToString(), new List<long> { beleg.Id });
                    }
                    else
                    {
                        b = beleghelper.changeBeleg(beleg, belegart.ToString());
                    }

                    // The converted Beleg gets the current year and is marked as modified.
                    b.BelegJahr = DateTime.Now.Year;
                    b.isModified = true;

                    if (b != null)
                    {
                        // For this firm version, converting to RECHNUNG offers the last invoice
                        // number from the database opened through GENESISDaten as the free number.
                        // An exception anywhere in this block is swallowed, and the conversion
                        // goes on without a number.
                        if (programSettings.firmenVersion == "CH" && b.BelegArtAsEnum == Belegarten.RECHNUNG)
                        {
                            // generiere neue Rechnungsnummer
                            try
                            {
                                if (GENESISDaten.openDB(programSettings.Instance.strGenesisModus))
                                {
                                    // knr is built from the customer number of each converted invoice.
                                    knr = new GENESISKundennummer(b.GenesisKnr);
                                    programSettings.Instance.strExportPath = GENESISDaten.strExportPathGenesis;
                                    // The lookup key is the four parts of the customer number that
                                    // GENESISKundennummer builds from GenesisKnr.
                                    DataTable _ds = GENESISDaten.leseRechnungsnummer(programSettings.Instance.strGenesisModus, knr.GAKuG, knr.GAKuS, knr.GAKuH, knr.GAKuZ);
                                    if (_ds.Rows.Count > 0)
                                    {
                                        string strReNr = _ds.Rows[0]["ARReNr"].ToString();
                                        if (!string.IsNullOrEmpty(strReNr))
                                        {
                                            if (MessageBox.Show("Soll die letzte Rechnungsnummer (" + strReNr + ") übernommen werden?",
                                                Language.getString("FRAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                b.freieBelegNr = strReNr;
                                            }
                                        }
                                    }
                                    GENESISDaten.closeDB();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }


                        // This editor stays open on the old Beleg while the converted one opens in
                        // a new editor.
                        belegEditSizable frm = new belegEditSizable(b);
                        formHelper.openForm("", null, null, frm, false, false, false);
                    }
                }

                // The combo box returns to the label of the unchanged type. The handler is
                // detached meanwhile so that this reset does not start another conversion.
                string art = Language.getString("BELEGART_" + beleg.BelegArt.ToString().ToUpper());
                cmbBelegArt.SelectedValueChanged -= cmbBelegArt_SelectedValueChanged;
                cmbBelegArt.SelectedIndex = cmbBelegArt.FindStringExact(art);
                cmbBelegArt.SelectedValueChanged += cmbBelegArt_SelectedValueChanged;
            }
            else
            {
                // Setting SelectedIndex here fires the handler again with the handler still
                // attached; it returns early because the types now match.
                beleg.BelegArt = belegart.ToString();
                string art = Language.getString("BELEGART_" + beleg.BelegArt.ToString().ToUpper());
                cmbBelegArt.SelectedIndex = cmbBelegArt.FindStringExact(art);
            }
        }

        /// <summary>
        /// Only an OK result from the confirmation form lets changeBelegart convert the Beleg.
        /// </summary>
        private DialogResult confirmUmwandeln()
        {
            confirmForm con = new confirmForm(confirmIcon.Fragezeichen, confirmArt.BelegUmwandeln);
            con.setText(Language.getString("CONFIRM_FRAGE_BELEG_UMWANDELN"));

            return con.ShowDialog();
        }


        private void btnShowKunde_Click(object sender, EventArgs e)
        {
            showKunde();
        }

        /// <summary>
        /// With a customer set, the customer editor opens. Otherwise a kundenWahl search box is
        /// embedded at a fixed size and position with focus in its text field, and
        /// wahl_ControlRemoved reads the choice once the box removes itself.
        /// </summary>
        private void showKunde()
        {
            if (beleg.KundenId != 0)
            {
                personEdit edit = new personEdit(beleg.KundenId);
                formHelper.openForm("", null, null, edit, false, false, false);
            }
            else
            {
                wahl = new kundenWahl();
                wahl.Parent = this;
                // Removing the handler before adding it keeps exactly one subscription when the
                // search is opened several times.
                this.ControlRemoved -= new ControlEventHandler(wahl_ControlRemoved);
                this.ControlRemoved += new ControlEventHandler(wahl_ControlRemoved);
                wahl.Size = new Size(500, 189);
                wahl.Location = new Point(280, 30);
                this.Controls.Add(wahl);
                wahl.BringToFront();
                this.ActiveControl = wahl.txtSuche;
            }
        }

        /// <summary>
        /// Runs for every removed child control but acts only on a kundenWahl with a chosen id
        /// above 0. Replacing an existing customer needs confirmation, and Abort or Cancel keeps
        /// the old one. The handler detaches itself after any removal.
        /// </summary>
        void wahl_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (e.Control is kundenWahl)
            {
                long kundenid = ((kundenWahl)e.Control).kundenid;
                if (kundenid > 0)
                {
                    bool isOk = true;
                    if (beleg.KundenId > 0)
                    {
                        DialogResult dr = confirmZuordnungKunde();
                        if (dr == DialogResult.Abort || dr == DialogResult.Cancel)
                        {
                            isOk = false;
                        }
                    }

                    if (isOk)
                    {
                        beleg.KundenId = kundenid;
                        kundenId = kundenid;
                        if (((kundenWahl)e.Control).kunde != null)
                        {
                            // DebitorenNr is copied only when the search control also holds the
                            // customer object.
                            beleg.DebitorenNr = ((kundenWahl)e.Control).kunde.DebitorenNr;
                        }
                        // Every section editor receives the new customer id, not only the one on
                        // the selected tab.
                        updateKundeInBelegGruppenEdits(kundenId);
                    }
                    wahl = null;
                }
            }
            this.ControlRemoved -= new ControlEventHandler(wahl_ControlRemoved);
        }

        /// <summary>
        /// Walks all tab pages and sets kundenid on each belegGruppeEdit found among a tab's direct
        /// child controls.
        /// </summary>
        private void updateKundeInBelegGruppenEdits(long kundenId)
        {
            foreach (TabPage tabpage in schoTabAbschnitte.TabPages)
            {
                foreach (Control c in tabpage.Controls)
                {
                    if (c is belegGruppeEdit)
                    {
                        ((belegGruppeEdit)c).kundenid = kundenId;
                    }
                }
            }
        }

        private void btnShowProjekt_Click(object sender, EventArgs e)
        {
            showProjekt();
        }

        /// <summary>
        /// With no project set (ProjekteId 0) nothing opens.
        /// </summary>
        private void showProjekt()
        {
            if (beleg.ProjekteId != 0)
            {
                // PRITALIX uses its own project editor.
                if (programSettings.firmenVersion != "PRITALIX")
                {
                    projektEdit e = new projektEdit(beleg.ProjekteId.ToString(), false);
                    formHelper.openForm("", null, null, e, false, false, false);
                }
                else
                {
                    projektEditPritalix pritalix = new projektEditPritalix(beleg.ProjekteId.ToString(), false);
                    formHelper.openForm("", null, null, pritalix, false, false, false);
                }
            }
        }

        private void btnBestellen_Click(object sender, EventArgs e)
        {
            onlineBestellen();
        }

        /// <summary>
        /// Online ordering works only for a saved BESTELLUNG whose positions pass checkWebIdDa. If
        /// BestellHelper reports that the Beleg is already registered, a confirmed copy is created
        /// through erstelleBestellung; declining ends without any message.
        /// </summary>
        private void onlineBestellen()
        {
            string text = "";

            // prüfen, ob es Bestellung ist
            if (beleg.BelegArt != Belegarten.BESTELLUNG.ToString())
            {
                MessageBox.Show(Language.getString("BESTELLUNG_FALSCHE_BELEGART"));
                return;
            }

            if (beleg.Id > 0)
            {
                Beleg b = beleg;
                if (b.checkWebIdDa())
                {
                    // Only "SUCCESS" and "FAILED_ALREADY_IN" are handled by name.
                    string res = programSettings.BestellHelper.addBelegToBestellungen(b.Id);
                    if (res == "SUCCESS")
                    {
                        text = "BESTELLUNG_GEMACHT";
                    }
                    if (res == "FAILED_ALREADY_IN")
                    {
                        if (confirmKopieren() == DialogResult.OK)
                        {
                            erstelleBestellung();
                            text = "BESTELLUNG_GENERIERT";
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    text = "KEINE_POSITIONEN_FUER_ONLINEBESTELLUNG";
                }
            }
            else
            {
                text = "BELEG_NOCH_NICHT_GESPEICHERT";
            }

            // Shows the localized text for the key chosen above.
            MessageBox.Show(Language.getString(text));
        }


        /// <summary>
        /// Copies the order as a new Beleg of the same type, clears its customer and project, and
        /// saves it. It is registered with BestellHelper only if it got an Id, and then opened in a
        /// new editor.
        /// </summary>
        private void erstelleBestellung()
        {
            //theoretisch eine kopie der bestehenden Bestellung, nur dass es eine offline Bestellung ist
            Beleg b = beleghelper.changeBeleg(beleg, beleg.BelegArt);
            b.KundenId = 0;
            b.ProjekteId = 0;
            b.isModified = true;
            save(b);

            if (b != null && b.Id > 0)
            {
                programSettings.BestellHelper.addBelegToBestellungen(b.Id);
            }

            if (b != null)
            {
                belegEditSizable frm = new belegEditSizable(b);
                formHelper.openForm("", null, null, frm, false, false, false);
            }
        }

        /// <summary>
        /// Clears the customer and project links by setting them to -1 and empties every recipient
        /// field and the three location lines of the given Beleg.
        /// </summary>
        private void resetVorlage(Beleg b)
        {
            b.KundenId = -1;
            b.ProjekteId = -1;
            b.Empfaenger_Anrede = "";
            b.Empfaenger_Email = "";
            b.Empfaenger_Fax = "";
            b.Empfaenger_Land = "";
            b.Empfaenger_Mobil = "";
            b.Empfaenger_Nachname = "";
            b.Empfaenger_Ort = "";
            b.Empfaenger_Plz = "";
            b.Empfaenger_Strasse = "";
            b.Empfaenger_Telefon = "";
            b.Empfaenger_Telefon2 = "";
            b.Empfaenger_Url = "";
            b.Empfaenger_Vorname = "";
            b.Empfaenger_Zusatz = "";
            b.Standort_Zeile1 = "";
            b.Standort_Zeile2 = "";
            b.Standort_Zeile3 = "";
        }
    }
}
