/*
 * Lets the user pick export formats for a document (Beleg) or a dunning notice, builds those files
 * and attaches them to mail, either opened as an Outlook item through COM interop or sent over
 * SMTP with the employee's mail settings. The send button checks that at least one format is
 * ticked and starts the BackgroundWorker. worker_DoWork picks the route from
 * Konfiguration.useMapi, and each route calls doExport, which fills the shared mailFiles list and
 * reports status that worker_ProgressChanged shows in the label and progress bar. Subject and body
 * come from a mail template whose # placeholders are filled from document and company data, or
 * else from the document type and number.
 */
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Klassen.Settings;
using CaldeTra;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace pro.handwerk.net
{
    public partial class frmSendMail : Form
    {
        Mahnung _mahnung;
        Beleg _beleg;
        DataSet _ds;
        AbsProjekt _prj;
        Kunden _k;
        Mailvorlage vorlage;
        programData prog;

        Mapi mapi;

        /// <summary>
        /// Public flag: doExport sets it when an unbooked invoice-type document was exported as
        /// PDF, and sendMailDex clears it when SMTP setup or sending fails.
        /// </summary>
        public bool bBuchen;

        /// <summary>
        /// Attachment paths collected by doExport and by the GAEB dialog's closing handler;
        /// sendMailDex clears it at the end of each attempt.
        /// </summary>
        List<string> mailFiles = new List<string>();
        public bool isMahnung;
        public bool isPelnelixExport;
        /// <summary>
        /// True from the send click until RunWorkerCompleted; while it is set,
        /// frmSendMail_FormClosing refuses to close the form.
        /// </summary>
        bool bIsRunning;

        public frmSendMail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Document mail: the programData record loaded here supplies Name and Zusatz for the
        /// company-name placeholder in replacePlatzhalter.
        /// </summary>
        public frmSendMail(DataSet ds, Beleg beleg, AbsProjekt prj = null, Kunden k = null)
        {
            InitializeComponent();
            _beleg = beleg;
            _ds = ds;
            _prj = prj;
            _k = k;
            prog = global::database.SchoDatabaseObjekt.db_load<pro.handwerk.net.database.programData>(1, 99, null);
        }

        /// <summary>
        /// Dunning mail: isMahnung makes the PDF branch of doExport render the dunning notice
        /// instead of the document; _prj stays null and is handed to the GAEB dialog as such.
        /// </summary>
        public frmSendMail(DataSet ds, Mahnung mahnung, Beleg beleg, Kunden k = null)
        {
            InitializeComponent();
            _beleg = beleg;
            _mahnung = mahnung;
            _ds = ds;
            _k = k;
            isMahnung = true;
            prog = global::database.SchoDatabaseObjekt.db_load<pro.handwerk.net.database.programData>(1, 99, null);
        }
        /// <summary>
        /// Same as the document constructor, plus ekaexport, which frmSendMail_Load uses for one
        /// firm version to preselect the pro export and prefill the recipient.
        /// </summary>
        public frmSendMail(DataSet ds, Beleg beleg, AbsProjekt prj = null, Kunden k = null, bool ekaexport = false)
        {
            InitializeComponent();
            _beleg = beleg;
            _ds = ds;
            _prj = prj;
            _k = k;
            isPelnelixExport = ekaexport;
            prog = global::database.SchoDatabaseObjekt.db_load<pro.handwerk.net.database.programData>(1, 99, null);
        }

        /// <summary>
        /// Both buttons are disabled before RunWorkerAsync so the user can neither start a second
        /// run, which would throw while the worker is busy, nor close mid-send; RunWorkerCompleted
        /// enables them again.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.cbAcro.Checked || this.cbGAEB.Checked || this.cbProHandwerk.Checked || cbWord.Checked || cbExportXML.Checked)
            {
                bIsRunning = true;
                this.btnExport.Enabled = false;
                this.btnAbbrechen.Enabled = false;
                worker.RunWorkerAsync();                
            }
            else
            {
                MessageBox.Show(Language.getString("AUSWAHL_TREFFEN"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } 
        }

        /// <summary>
        /// Exports first and only creates a mail item when doExport reports at least one file. Only
        /// To and Subject are filled; the item is shown non-modally with Display(false), so the
        /// user sends it from the Outlook window.
        /// </summary>
        private void sendMailOutlook()
        {
            if (doExport(true))
            {
                try
                {
                        // Resolves the COM class from its CLSID and creates it with Activator,
                        // then casts the instance to the Outlook Application interface.
                        Type outlookType = Type.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046"));

                        Microsoft.Office.Interop.Outlook.Application outlook = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(outlookType);

                        if (outlook != null)
                        {
                            Microsoft.Office.Interop.Outlook.MailItem mailItem = outlook.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);

                            if (mailItem != null)
                            {
                                // One-based position passed to Attachments.Add; with two files
                                // they get positions 1 and 2.
                                int data = 0;
                                foreach (string file in mailFiles)
                                {
                                    data++;
                                    mailItem.Attachments.Add(file, Microsoft.Office.Interop.Outlook.OlAttachmentType.olEmbeddeditem, data, Path.GetFileName(file));
                                }
                                mailItem.To = txtMailadresse.Text;
                                mailItem.Subject = txtBetreff.Text;

                                mailItem.Display(false);
                                worker.ReportProgress(100, Language.getString("OUTLOOK_GESTARTET"));
                            }
                        }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Same flow as sendMailOutlook, but creates Outlook through the interop constructor and
        /// casts with as, so an item that is not a MailItem becomes null and is skipped instead of
        /// throwing.
        /// </summary>
        private void sendMailOutlookNew()
        {
            if (doExport(true))
            {
                try
                {
                    var outlookApp = new Microsoft.Office.Interop.Outlook.Application();

                    if (outlookApp != null)
                    {
                        Microsoft.Office.Interop.Outlook.MailItem mailItem = outlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem) as Microsoft.Office.Interop.Outlook.MailItem;

                        if (mailItem != null)
                        {
                            int data = 0;
                            foreach (string file in mailFiles)
                            {
                                data++;
                                mailItem.Attachments.Add(file, Microsoft.Office.Interop.Outlook.OlAttachmentType.olEmbeddeditem, data, System.IO.Path.GetFileName(file));
                            }
                            mailItem.To = txtMailadresse.Text;
                            mailItem.Subject = txtBetreff.Text;

                            mailItem.Display(false);
                            worker.ReportProgress(100, Language.getString("OUTLOOK_GESTARTET"));
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// SMTP route: returns without any progress message when the recipient is empty.
        /// Convert.ToInt32 on the port throws on non-numeric text; inside DoWork that exception
        /// arrives as the Error of RunWorkerCompleted.
        /// </summary>
        private void sendMailDex()
        {
            if(String.IsNullOrEmpty(txtMailadresse.Text))
            {
                return;
            }
            Mailer objMail = new CaldeTra.Mailer();
            worker.ReportProgress(-1, Language.getString("INIT_MAIL"));
            if (objMail.InitializeForSMTP("", "", programSettings._instance.MitarbeiterName, programSettings._instance.MitarbeiterEmail, programSettings._instance.Mitarbeiter_Mail_Servername, Convert.ToInt32(programSettings._instance.Mitarbeiter_Mail_Port), programSettings._instance.Mitarbeiter_Mail_Benutzername, programSettings._instance.Mitarbeiter_Mail_Passwort, programSettings._instance.Mitarbeiter_Mail_SSL))
            {
                worker.ReportProgress(-1, Language.getString("INIT_ERFOLGREICH"));
                if (doExport(true))
                {
                    // The mailer takes all attachments in one string; files a.pdf and b.rtf become
                    // "a.pdf|b.rtf". BCC is passed as an empty string.
                    string attachment = string.Join("|", mailFiles.ToArray());

                    objMail.SetMailData(txtMailadresse.Text, txtCC.Text, "", txtBetreff.Text, txtText.Text, attachment);

                    worker.ReportProgress(-1, Language.getString("MAIL_SENDEN"));

                    if (objMail.SendMail())
                    {
                        worker.ReportProgress(100, Language.getString("MAIL_ERFOLGREICH"));

                    }
                    else
                    {
                        worker.ReportProgress(100, Language.getString("FEHLER_BEI_MAIL"));
                        // A failed send clears bBuchen so the caller does not treat the invoice as
                        // sent.
                        bBuchen = false;
                    }
                }
            }
            else
            {
                worker.ReportProgress(100, Language.getString("FEHLER_BEI_MAIL"));
                bBuchen = false;
            }
            // Reached on every path after the empty-address check, so the next send builds a fresh
            // attachment list.
            mailFiles.Clear();
            objMail = null;
        }
        /// <summary>
        /// Recipients are added before exporting; the CC address is added through a second AddRecip
        /// call with the flag set to true. Reset and Logoff run only after a send attempt.
        /// </summary>
        private void sendMailMapi()
        {
            if (String.IsNullOrEmpty(txtMailadresse.Text))
            {
                return;
            }
            mapi.AddRecip(txtMailadresse.Text, null, false);
            if (!string.IsNullOrEmpty(txtCC.Text))
            {
                mapi.AddRecip(txtCC.Text, null, true);
            }
            if (doExport(true))
            {
                foreach (string file in mailFiles)
                {
                    mapi.Attach(file);
                }
                try
                {
                    worker.ReportProgress(-1, Language.getString("MAIL_SENDEN"));
                    if (mapi.Send(txtBetreff.Text, txtText.Text) == false)
                    {
                        worker.ReportProgress(100, Language.getString("FEHLER_MAPI"));
                    }
                    else
                    {
                        worker.ReportProgress(100, Language.getString("MAIL_ERFOLGREICH"));
                    }
                    mapi.Reset();
                    mapi.Logoff();
                }
                catch (SystemException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show(Language.getString("FEHLER_KEINE_ANHAENGE"));
                return;
            }
        }

        /// <summary>
        /// Runs on the UI thread while doExport waits in Invoke, so the GAEB file is in mailFiles
        /// before doExport counts the list.
        /// </summary>
        private void frmGaeb_FormClosing(object sender, FormClosingEventArgs e)
        {
            string exportGaeb = ((frmGaebAuswahl)sender).exportFile;
            if (!string.IsNullOrEmpty(exportGaeb))
            {
                mailFiles.Add(exportGaeb);
            }
        }

        /// <summary>
        /// Drops the references, then closes; FormClosing still cancels if a send is running.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            _beleg = null;
            _ds = null;
            _prj = null;
            _k = null;
            this.Close();
        }

        /// <summary>
        /// Translates the captions, choosing the invoice-specific PDF caption for invoice types
        /// that are not yet booked. It prefills the recipient from the customer's first contact
        /// person and, depending on the firm version, hides GAEB, preselects the pro export with a
        /// fixed recipient, or builds the subject without a template.
        /// </summary>
        private void frmSendMail_Load(object sender, EventArgs e)
        {
            this.Text = Language.getString("SEND_MAIL");
            if (_beleg.BelegArtAsEnum == Belegarten.RECHNUNG || _beleg.BelegArtAsEnum == Belegarten.ABSCHLAGSRECHNUNG || _beleg.BelegArtAsEnum == Belegarten.TEILRECHNUNG || _beleg.BelegArtAsEnum == Belegarten.SCHLUSSRECHNUNG)
            {
                if (!_beleg.Gebucht)
                {           
                    cbAcro.Text = Language.getString("PDF_ACRO_RECHNUNG");
                }
                else
                {
                    // The designer text is a language key, so this turns PDF_ACRO_STANDARD into
                    // its translation.
                    cbAcro.Text = Language.getString(cbAcro.Text);
                }
            }
            else
            {
                cbAcro.Text = Language.getString(cbAcro.Text);
            }
            cbGAEB.Text = Language.getString(cbGAEB.Text);
            cbProHandwerk.Text = Language.getString(cbProHandwerk.Text);
            cbWord.Text = Language.getString(cbWord.Text);
            cbExportXML.Text = Language.getString(cbExportXML.Text);

            // Guards against both a missing customer and an empty contact list.
            if (_k != null && _k.personenListe.Count > 0)
            {
                txtMailadresse.Text = _k.personenListe[0].Email;
            }

            if (programSettings.firmenVersion == "CH")
            {
                cbGAEB.Visible = false;
            }
            if (programSettings.firmenVersion == "PELNELIX" && isPelnelixExport)
            {
                cbProHandwerk.Checked = true;
                txtMailadresse.Text = "tenders@customer-one.example";
            }
            if(programSettings.firmenVersion == "PRITALIX")
            {
                txtBetreff.Text = _beleg.BelegArtDisplay+" - "+_beleg.Standort_Zeile2;
            }
            else
            {
                initVorlage();
            }
            // In this mode the body box is hidden and the form shrinks by its height; the Outlook
            // route never reads txtText.
            if(Klassen.Settings.Konfiguration.Instance.useMapi)
            {
                btnExport.Text = Language.getString("WEITER");
                txtText.Visible = false;
                this.Height -= txtText.Height;
            }
        }
        /// <summary>
        /// When no template is set, it takes the company default template if there is one (so later
        /// calls re-apply it), otherwise it builds only the subject from the document. A template
        /// chosen in the selection dialog is applied in the else branch.
        /// </summary>
        private void initVorlage()
        {
            if (vorlage == null)
            {
                if (FirmenStamm.Instance.mailVorlage != null)
                {
                    vorlage = FirmenStamm.Instance.mailVorlage;
                    txtBetreff.Text = replacePlatzhalter(vorlage.Betreff);
                    txtText.Text = replacePlatzhalter(vorlage.Text);
                }
                else if (_beleg != null)
                {
                    // For this firm version a non-empty free document number replaces type and
                    // number in the subject.
                    if (programSettings.firmenVersion == "PELNELIX" && _beleg.freieBelegNr.Length > 0)
                    {
                        txtBetreff.Text = _beleg.freieBelegNr;
                    }
                    else
                    {
                        txtBetreff.Text = _beleg.BelegArtDisplay + " - " + _beleg.BelegNr;
                    }
                }
            }
            else
            {
                txtBetreff.Text = replacePlatzhalter(vorlage.Betreff);
                txtText.Text = replacePlatzhalter(vorlage.Text);
            }
        }
        /// <summary>
        /// Placeholders are "#" followed by the translated key, so they follow the UI language; if
        /// BELEGNR translates to "BelegNr", "#BelegNr" becomes _beleg.BelegNr. The Trim after the
        /// company-name step trims the whole text, not just the name. Document placeholders are
        /// filled only when a document is set.
        /// </summary>
        private string replacePlatzhalter(string txt)
        {
            txt = txt.Replace("#"+Language.getString("BEARBEITER"), programSettings.Instance.MitarbeiterName);
            txt = txt.Replace("#"+ Language.getString("FIRMENNAME"), prog.Name + " " + prog.Zusatz).Trim();
            if (_beleg != null)
            {
                txt = txt.Replace("#" + Language.getString("BEGRUESSUNG"), getBegruessung(_beleg.Empfaenger_Anrede));
                txt = txt.Replace("#" + Language.getString("ANREDE"), _beleg.Empfaenger_Anrede);
                txt = txt.Replace("#" + Language.getString("BELEGNR"), _beleg.BelegNr);
                txt = txt.Replace("#" + Language.getString("BELEGART"), _beleg.BelegArtDisplay);
                txt = txt.Replace("#" + Language.getString("EMPFAENGER_NACHNAME"), _beleg.Empfaenger_Nachname);
            }
            return txt;
        }

        /// <summary>
        /// Compares the salutation exactly with translated keys; Frau and Familie share a greeting,
        /// and any other value, including empty, gets the generic SEHR_GEEHRTE_R form.
        /// </summary>
        private string getBegruessung(string empfaenger_Anrede)
        {
            if(empfaenger_Anrede == Language.getString("FRAU") )
            {
                return Language.getString("SEHR_GEEHRTE");
            }
            if (empfaenger_Anrede == Language.getString("HERR"))
            {
                return Language.getString("SEHR_GEEHRTER");
            }
            if (empfaenger_Anrede == Language.getString("FIRMA"))
            {
                return Language.getString("SEHR_GEEHRTE_DUH");
            }
            if (empfaenger_Anrede == Language.getString("FAMILIE"))
            {
                return Language.getString("SEHR_GEEHRTE");
            }
            return Language.getString("SEHR_GEEHRTE_R");
        }

        /// <summary>
        /// Runs on the worker thread; UI updates from here go through ReportProgress or Invoke.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (Konfiguration.Instance.useMapi)
            {
                sendMailOutlook();
            }
            else
            {
                sendMailDex();
            }
        }
        

        /// <summary>
        /// Exports each ticked format in a fixed order (RTF, PDF, GAEB, pro export, XML) and adds a
        /// path only if the file exists. The result is true when mailFiles holds anything,
        /// including paths left from earlier calls. With useWorker false, no progress is reported.
        /// </summary>
        private bool doExport(bool useWorker)
        {
            string datainfo = "";
            
            if (cbWord.Checked)
            {
                if (useWorker)
                {
                    worker.ReportProgress(-1, Language.getString("ERSTELLE_RICHTEXT"));
                }
                if (programSettings.firmenVersion == "PELNELIX" && _beleg.freieBelegNr.Length > 0)
                {
                    datainfo = ExportHelper.createPdfFromBeleg(_ds, _beleg.BelegArt, _beleg.freieBelegNr, "DOC", Language.CurrentLanguageID);
                }
                else
                {
                    datainfo = ExportHelper.createPdfFromBeleg(_ds, _beleg.BelegArt, _beleg.BelegNr, "DOC", Language.CurrentLanguageID);
                }
                if (File.Exists(datainfo))
                {
                    mailFiles.Add(datainfo);
                }
            }

            //pdf Acrobat
            if (cbAcro.Checked)
            {
                if (useWorker)
                {
                    worker.ReportProgress(-1, Language.getString("ERSTELLE_PDF"));
                }
                // Dunning file name joins document number and level, for document number R1001 at
                // level 2 giving "R1001-Mahnstufe-2".
                if (isMahnung)
                {
                    datainfo = ExportHelper.createPdfFromMahnung(_ds, "MAHNUNG", _beleg.BelegNr + "-Mahnstufe-" + _mahnung.Mahnstufe, "PDF", Language.CurrentLanguageID);
                }
                else
                {
                    if (programSettings.firmenVersion == "PELNELIX" && _beleg.freieBelegNr.Length > 0)
                    {
                        datainfo = ExportHelper.createPdfFromBeleg(_ds, _beleg.BelegArt, _beleg.freieBelegNr, "PDF", Language.CurrentLanguageID);
                    }
                    else
                    {
                        datainfo = ExportHelper.createPdfFromBeleg(_ds, _beleg.BelegArt, _beleg.BelegNr, "PDF", Language.CurrentLanguageID);
                    }
                }
                if (File.Exists(datainfo))
                {
                    mailFiles.Add(datainfo);
                    // For one firm version, a plain invoice PDF is also copied under its number
                    // into the first configured folder: Sepapfad, else PfadDokumente, else the
                    // copies path. Existing files are overwritten; IO errors are only written to
                    // the console, so the mail still goes out.
                    if (programSettings.firmenVersion == "DEX" && _beleg.BelegArtAsEnum == Belegarten.RECHNUNG)
                    {
                        try
                        {
                            if (Konfiguration.Instance.Sepapfad.Length > 0)
                            {
                                File.Copy(datainfo, Path.Combine(Konfiguration.Instance.Sepapfad, _beleg.BelegNr + ".pdf"), true);
                            }
                            else if (Konfiguration.Instance.PfadDokumente.Length > 0)
                            {
                                File.Copy(datainfo, Path.Combine(Konfiguration.Instance.PfadDokumente, _beleg.BelegNr + ".pdf"), true);
                            }
                            else
                            {
                                File.Copy(datainfo, Path.Combine(programSettings.Instance.strKopienPath, _beleg.BelegNr + ".pdf"), true);
                            }
                        }
                        catch (IOException iox)
                        {
                            Console.WriteLine(iox.Message);
                        }
                    }
                    // bBuchen is set only after the PDF really exists, and only for invoice types
                    // that are not yet booked.
                    if (_beleg.BelegArtAsEnum == Belegarten.RECHNUNG || _beleg.BelegArtAsEnum == Belegarten.TEILRECHNUNG || _beleg.BelegArtAsEnum == Belegarten.ABSCHLAGSRECHNUNG || _beleg.BelegArtAsEnum == Belegarten.SCHLUSSRECHNUNG)
                    {
                        if (!_beleg.Gebucht)
                        {
                            bBuchen = true;
                        }
                    }
                }
            }

            if (cbGAEB.Checked)
            {
                if (useWorker)
                {
                    worker.ReportProgress(-1, Language.getString("ERSTELLE_GAEB"));
                }
                // The dialog must be created on the UI thread because doExport runs on the worker;
                // Invoke blocks until ShowDialog returns, so its closing handler has added the
                // file before the export continues.
                this.Invoke((MethodInvoker)delegate
                {
                frmGaebAuswahl Frm = new frmGaebAuswahl(_prj, _k, _beleg, true);
                Frm.FormClosing -= new FormClosingEventHandler(frmGaeb_FormClosing);
                Frm.FormClosing += new FormClosingEventHandler(frmGaeb_FormClosing);
                Frm.ShowDialog(this);
                Frm.BringToFront();
                });
            }
            if (cbProHandwerk.Checked)
            {
                if (useWorker)
                {
                    worker.ReportProgress(-1, Language.getString("ERSTELLE_PROHW"));
                }
                datainfo = ExportHelper.exportProHandwerk(_beleg, true, false);
                if (File.Exists(datainfo))
                {
                    mailFiles.Add(datainfo);
                }
            }

            if (cbExportXML.Checked)
            {
                if (useWorker)
                {
                    worker.ReportProgress(-1, Language.getString("ERSTELLE_XML"));
                }
                datainfo = ExportHelper.exportProHandwerk(_beleg, true, true);
                if (File.Exists(datainfo))
                {
                    mailFiles.Add(datainfo);
                }
            }

            if (mailFiles.Count > 0)
            {
                return true;
            }
            return false;
            
        }
        /// <summary>
        /// Runs on the UI thread. A negative percentage (-1 from the send routines) switches the
        /// bar to marquee with the status text; 0 to 100 restores continuous style and sets the
        /// value, e.g. 100 fills the bar with the final message.
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage < 0)
            {
                pbStatus.Style = ProgressBarStyle.Marquee;
                lblStatus.Text = e.UserState.ToString();
            }
            else
            {
                if (pbStatus.Style == ProgressBarStyle.Marquee)
                    pbStatus.Style = ProgressBarStyle.Continuous;

                pbStatus.Value = e.ProgressPercentage;
                lblStatus.Text = e.UserState.ToString();
            }
        }

        /// <summary>
        /// bIsRunning is cleared before Close so frmSendMail_FormClosing does not cancel it. In
        /// useMapi mode the form closes on its own once the Outlook item is shown.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bIsRunning = false;
            this.btnExport.Enabled = true;
            this.btnAbbrechen.Text = Language.getString("SCHLIESSEN");
            this.btnAbbrechen.Enabled = true;
            if(Konfiguration.Instance.useMapi)
            {
                Close();
            }
        }

        /// <summary>
        /// While a send runs, closing is cancelled with a notice; otherwise a full collection runs,
        /// finalizers are awaited and a second collection follows.
        /// </summary>
        private void frmSendMail_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bIsRunning)
            {
                MessageBox.Show(Language.getString("ABBRUCH_MAILVERSAND"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Cancel = true;
                return;
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();

        }

        /// <summary>
        /// Opens the template picker modally; the chosen template is read back in Frm_FormClosing
        /// once the dialog closes.
        /// </summary>
        private void btnSelectVorlage_Click(object sender, EventArgs e)
        {
            frmSelectMailVorlage frm = new frmSelectMailVorlage();
            frm.ControlRemoved += Frm_ControlRemoved;
            frm.FormClosing += Frm_FormClosing;
            frm.ShowDialog();
        }

        /// <summary>
        /// Applies the picked template only when the dialog has one; closing it without a choice
        /// keeps the current subject and text.
        /// </summary>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (((frmSelectMailVorlage)sender).vorlage != null)
            {
                vorlage = ((frmSelectMailVorlage)sender).vorlage;
                initVorlage();
                this.ControlRemoved -= Frm_ControlRemoved;
            }
        }

        /// <summary>
        /// Handles the picker leaving as a child control: applies its template if one was chosen
        /// and then detaches this handler.
        /// </summary>
        private void Frm_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (e.Control is frmSelectMailVorlage)
            {
                Mailvorlage d = ((frmSelectMailVorlage)e.Control).vorlage;
                if (d != null)
                {
                    vorlage = d;
                    initVorlage();
                }
                this.ControlRemoved -= Frm_ControlRemoved;
            }
        }
    }
}
