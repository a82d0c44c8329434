/*
 * Implements the editor's actions on the current document (beleg) and its sections (BelegGruppen):
 * GAEB and proprietary file export, freight and surcharge positions, file import, mail sending
 * with booking and direct-debit follow-up, head and foot rich-text formatting, bank-detail
 * selection, GENESIS database access and moving a section to another catalogue category. Most
 * handlers read or change the shared field beleg and then refresh the grid, the bound properties
 * or the button colours. The static knr is assigned only in setGenesisBelegDaten, and
 * writeFileInGenesisDB returns false while it is null, so that method must run first. Importing is
 * allowed only while the document has Id 0. Converting a section works in two steps: a
 * kategorieView overlay is added, and the work happens in the ControlRemoved handler once the
 * overlay is removed.
 */
#region using

using database;
using pro.handwerk.net.Controls;
using pro.handwerk.net.database;
using pro.handwerk.net.Forms;
using pro.handwerk.net.Forms.Belege;
using pro.handwerk.net.Forms.Buchhaltung;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Klassen.Schnittstellen.GENESIS;
using pro.handwerk.net.Klassen.Settings;
using s2industries.ZUGFeRD;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Serialization;
using System.Data.OleDb;
using System.Windows.Forms;

#endregion

namespace pro.handwerk.net
{
    /// <summary>
    /// The bel eg edit.
    /// </summary>
    public partial class belegEditSizable : SchoUserControl, ISchoUserControl, ISchoUserControlCopyable, ISchoUserControlReturnId
    {
        #region controlle des Buttons zum export als GAEB-Datei

        /// <summary>
        /// The btn g a e b_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnGAEB_Click(object sender, EventArgs e)
        {
            // An Id above zero means the document is already stored, so the export can start at
            // once.
            if (beleg.Id > 0) {
                this.GAEBexport();
            } else {
                // For an unsaved document the user is asked to save first; answering No leaves
                // everything unchanged and exports nothing.
                if (MessageBox.Show(
                        Language.getString("BELEG_ZUERST_SPEICHERN"),
                        Language.getString("HIWNEIS"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes) {
                    // The export follows the save directly; the Id is not checked again before
                    // GAEBexport runs.
                    this.save(this.beleg);
                    this.GAEBexport();
                }
            }
        }

        /// <summary>
        /// The g a e bexport.
        /// </summary>
        private void GAEBexport()
        {
            // Project and customer stay null when the document has no link to them (Id 0), and the
            // dialog then receives null for that argument.
            AbsProjekt projekt = null;
            Kunden kunde = null;
            if (this.beleg.ProjekteId > 0) projekt = AbsProjekt.db_load<AbsProjekt>(this.beleg.ProjekteId);
            if (this.beleg.KundenId > 0) kunde = Kunden.db_load<Kunden>(this.beleg.KundenId);
            // ShowDialog blocks until the GAEB selection dialog closes; its result is not read
            // here.
            var form = new frmGaebAuswahl(projekt, kunde, this.beleg, false);
            form.ShowDialog();
        }

        #endregion

        #region Frachtkosten

        /// <summary>
        /// The btn frachtkosten_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnFrachtkosten_Click(
            object sender,
            EventArgs e)
        {
            // Freight costs need at least one section tab; without one, only a message is shown.
            if (this.schoTabAbschnitte.TabCount > 0)
            {
                var frachtForm = new frmFrachtkosten();
                frachtForm.ShowDialog();
                // Only when the dialog leaves a Frachtkosten value is a section created; otherwise
                // nothing changes.
                if (frachtForm.Frachtkosten != null)
                {
                    // A new section is added first, and the cast then takes the first control of
                    // whatever tab is selected after addBelegGruppe returns as its
                    // belegGruppeEdit; the renamed section and the freight article both go there.
                    this.addBelegGruppe();
                    var belegGruppe = (belegGruppeEdit)this.schoTabAbschnitte.SelectedTab.Controls[0];
                    belegGruppe.BelegGruppe.Bezeichnung = Language.getString("FRACHTKOSTEN");
                    belegGruppe.addArtikelToBeleggruppe(frachtForm.Frachtkosten);
                }
            } else {
                MessageBox.Show(Language.getString("KEINE_ABSCHNITTDATEN"));
            }
        }

        #endregion

        #region Zuschlag

        /// <summary>
        /// The btn farbzuschlag_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnFarbzuschlag_Click(
            object sender,
            EventArgs e)
        {
            // Without any section tab the button does nothing and shows no message, unlike the
            // freight button.
            if (this.schoTabAbschnitte.TabCount > 0) {
                // The PELNELIX edition places the surcharge as its own section positions; all other
                // editions store it as a percentage on the whole document.
                if (programSettings.firmenVersion == "PELNELIX")//Zuschlag in den Abschnitsbeleg einfügen
                {
                    this.ZuschlagAbschnittPelnelix();
                } else {
                    this.ZuschlagBeleg(); // Zuschlag in den Beleg einfügen
                }
            }
        }

        /// <summary>
        /// The zuschlag beleg.
        /// </summary>
        private void ZuschlagAbschnittPelnelix()
        {
            belegGruppeEdit gruppe = this.getAktiveBelegGruppe();

            // The dialog opens only when the active editor holds a section.
            if (gruppe.BelegGruppe != null) {
                // The dialog gets createZuschlagPelnelix as a callback together with the section's
                // net list-price total, so it can work out a price and hand back name, text and
                // price.
                var zuForm = new frmZuschlagPelnelix(
                    this.createZuschlagPelnelix,
                    gruppe.BelegGruppe.Abschnitts_Summe_Netto_Listenpreis);
                zuForm.ShowDialog();
            }
        }

        /// <summary>
        /// The create zuschlag pelnelix.
        /// </summary>
        /// <param name="zuschlagName">
        /// The zuschlag name.
        /// </param>
        /// <param name="zuschlagText">
        /// The zuschlag text.
        /// </param>
        /// <param name="preis">
        /// The preis.
        /// </param>
        private void createZuschlagPelnelix(string zuschlagName, string zuschlagText, decimal preis)
        {
            // An index of -1 means no surcharge section exists yet, so one is created and appended
            // at the end: with 3 sections its Sortierung becomes 4. Later calls reuse that
            // section.
            if (this.getZuschlagIndexPELNELIX() == -1) {
                var newAbschnitt = new BelegGruppe { Beleg_id = belegId };
                newAbschnitt.Bezeichnung = Language.getString("ZUSCHLAG_ABSCHNITT_PELNELIX");
                newAbschnitt.MitBerechnen = true;
                newAbschnitt.Sortierung = this.beleg.BelegGruppen.getCount() + 1;
                this.beleg.BelegGruppen.addItem(newAbschnitt, true, false);
            }

            // The surcharge position has a fixed article number, quantity 1 and the price from the
            // dialog as unit price, and it is excluded from discounts.
            var newArtikel = new BelegPosition();
            newArtikel.Rabattfaehig = false;
            newArtikel.Bezeichnung = zuschlagText;
            newArtikel.ArtikelNr = "APF";
            newArtikel.Menge = 1;
            newArtikel.EinzelPreis = preis;
            // The index is looked up again after the possible add so the new section is found. The
            // position goes last: with 2 existing positions its sort order is 3. Each call appends
            // one more position and never replaces an earlier one.
            newArtikel.BelegSortierung = this.beleg.BelegGruppen.getListe()[this.getZuschlagIndexPELNELIX()].BelegPositionen.getCount() + 1;
            this.beleg.BelegGruppen.getListe()[this.getZuschlagIndexPELNELIX()].BelegPositionen.addItem(newArtikel, true, false);

            // Recalculates and redraws the grid so that the new section and position show up.
            this.checkeLZ();
            this.reloadGrid(this.beleg);
        }

        /// <summary>
        /// The zuschlag beleg.
        /// </summary>
        private void ZuschlagBeleg()
        {
            // Surcharges on the whole document are allowed only when zuschlagAktiv returns true;
            // otherwise an information message is shown.
            if (this.beleg.zuschlagAktiv()) {
                // Fills zuschlagsText and zuschlagsGesamtSumme, which are passed to the dialog
                // next.
                this.beleg.getZuschlagsDaten();
                // A stored percentage of zero or less is passed to the dialog as 0, so the dialog
                // never starts with a negative value.
                var zuForm = this.beleg.Zuschlag <= 0 ? new frmZuschlag(
                                 this.beleg.zuschlagsText,
                                 this.beleg.zuschlagsGesamtSumme,
                                 0)
                                 : new frmZuschlag(
                                     this.beleg.zuschlagsText,
                                     this.beleg.zuschlagsGesamtSumme,
                                     this.beleg.Zuschlag);

                // Only OK commits the dialog's values; Cancel leaves amount, percentage and text
                // unchanged.
                if (zuForm.ShowDialog() == DialogResult.OK)
                {
                    // Both the computed surcharge amount and the percentage come from the dialog,
                    // so they stay consistent with each other.
                    this.beleg.zuschlagBerechnet = zuForm.zuschlagssummeErrechnet;
                    this.beleg.Zuschlag = zuForm.zuschlagProz;
                    if (this.beleg.Zuschlag == 0) {
                        this.beleg.zuschlagsText = "";
                    }
                    this.beleg.zuschlagsText = zuForm._text;
                    // The button colour follows Zuschlag > 0, so the new percentage must be set
                    // before this call.
                    this.ColorZuschlagButton();
                    // Raising the change for the gross total makes bound displays recalculate with
                    // the new surcharge.
                    this.beleg.raisePropertyChanged("Errechnet_Gesamtpreis_brutto");
                }
            } else {
                MessageBox.Show(Language.getString("KEIN_ABSCHNITT_ZUSCHLAG"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Export Import Prw, XML-Excel-Report 

        /// <summary>
        /// The btn import export_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnImportExport_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The btn export_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The plain export uses the non-XML form of the same export routine.
            this.doExport(false);
        }

        /// <summary>
        /// Same export as btnExport_Click, except that the XML flag is set.
        /// </summary>
        private void btnExportXML_Click(object sender, EventArgs e)
        {
            this.doExport(true);
        }

        private void doExport(bool xml)
        {
            // ExportHelper writes the file and returns its path; the second argument is passed as
            // false in both cases.
            var filePath = ExportHelper.exportProHandwerk(this.beleg,false,xml);

            // A null or empty path produces no message, so nothing is reported when no file was
            // written.
            if (!string.IsNullOrEmpty(filePath))
            {
                MessageBox.Show(
                    string.Format(Language.getString("DATEI_GESPEICHERT_UNTER"), filePath),
                    Language.getString("HINWEIS"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            
        }

        /// <summary>
        /// The btn import_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            this.importPRW();
        }

        /// <summary>
        /// The import prw.
        /// </summary>
        private void importPRW()
        {
            // Import is allowed only into a document that has never been stored (Id 0); for a
            // stored document only a hint is shown.
            if (this.beleg.Id == 0)
            {
                var openFileDialog = new OpenFileDialog();
                // The PELNELIX edition opens the configured template folder, the others open the
                // desktop; both filter on the same .prohw extension.
                if (programSettings.firmenVersion == "PELNELIX") {
                    openFileDialog.InitialDirectory = programSettings.Instance.strVorlagenPath;
                    openFileDialog.Title = "Vorlage wählen:";
                    openFileDialog.Filter = "Vorlagen "+ "|*.prohw";
                } else {
                    openFileDialog.InitialDirectory =
                        Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    openFileDialog.Title = "Datei zum Import wählen:";
                    openFileDialog.Filter = "Projektdateien "+ "|*.prohw";
                }
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The whole file is read as text and deserialized as a Beleg; FromTypes
                    // returns one serializer per given type, so index 0 is the one for Beleg.
                    string xml = System.IO.File.ReadAllText(openFileDialog.FileName);
                    var y = XmlSerializer.FromTypes(new[] { typeof(Beleg) });
                    XmlSerializer x = y[0];
                    XmlReader reader = XmlReader.Create(new StringReader(xml));
                    Beleg n;
                    // When deserialization fails, the exception message is shown and the method
                    // returns before the current document has been changed.
                    try
                    {
                        n = (Beleg)x.Deserialize(reader);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    // List-change events are switched off while sections are reset and added, and
                    // switched on again at the end of this block.
                    this.beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
                    // Identity and links of the imported document are cleared so it becomes a
                    // fresh quote: no Id, customer, project or number, the current user as editor,
                    // type ANGEBOT and today's date.
                    n.Id = 0;
                    n.KundenId = 0;
                    n.ProjekteId = 0;

                    n.BelegNr = "";
                    n.Bearbeiter = (programSettings.Instance.MitarbeiterName);
                    n.BelegArt = Belegarten.ANGEBOT.ToString();

                    n.BelegDatum = DateTime.Now.ToShortDateString();


                    // When the document already has sections that contain articles, the user is
                    // asked through belegZuruecksetzen and the reset only runs on confirmation;
                    // sections without articles are reset without asking. After a refusal the
                    // imported sections are appended behind the existing ones.
                    if (this.beleg.BelegGruppen.getCount() > 0)
                    {
                        if (this.beleg.hasArtikel())
                        {
                            if (this.belegZuruecksetzen())
                            {
                                this.resetBelegdaten(true);

                            }
                        }
                        else
                        {
                            this.resetBelegdaten(true);

                        }
                    }

                    // All section and position Ids and their parent links are set to 0, so saving
                    // creates new rows and leaves the source rows alone.
                    foreach (var gruppe in n.BelegGruppen.getListe())
                    {
                        gruppe.Id = 0;
                        gruppe.Beleg_id = 0;
                        foreach (var position in gruppe.BelegPositionen.getListe())
                        {
                            position.Id = 0;
                            position.BelegGruppeId = 0;
                        }
                    }

                    // Sort order continues from the current section count: with 2 sections left,
                    // the imported ones get 2, 3 and so on.
                    var c = this.beleg.BelegGruppen.getCount();
                    foreach (var bg in n.BelegGruppen.getListe())
                    {

                        bg.Sortierung = c;
                        this.addBelegGruppe(bg);
                        c++;
                    }

                    // The current discount is kept unless it is zero, in which case the imported
                    // one is taken.
                    if (this.beleg.Rabatt == 0) {
                        this.beleg.Rabatt = n.Rabatt;
                    }
                    
                    // Id is still 0 here, so the type always changes to the imported one, which
                    // was set to ANGEBOT above.
                    if (this.beleg.Id == 0) this.changeBelegart(n.BelegArtAsEnum);
                    // The date-picker bindings are removed while setBelegDaten copies the header
                    // data from the import and restored afterwards.
                    this.removeDTPBindings();
                    this.setBelegDaten(n);
                    this.addDTPBindings();

                    // Marks the document as changed so it counts as unsaved.
                    this.beleg.isModified = true;

                    this.beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
                }
            }
            else
            {
                MessageBox.Show(Language.getString("IMPORT_IN_BESTEHENDERB"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Senden

        /// <summary>
        /// The btn send mail_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnSendMail_Click(object sender, EventArgs e)
        {
            // Mail is sent only when the document contains articles; otherwise a message is shown.
            if (this.beleg.hasArtikel())
            {

                // The document is saved before any dialog opens, so the mail works on stored data.
                this.doSave();

                //Wenn Rechnung, Lastschrift mit Datumsauswahl
                if (this.beleg.BelegArtAsEnum == Belegarten.RECHNUNG || this.beleg.BelegArtAsEnum == Belegarten.ABSCHLAGSRECHNUNG || this.beleg.BelegArtAsEnum == Belegarten.TEILRECHNUNG || this.beleg.BelegArtAsEnum == Belegarten.SCHLUSSRECHNUNG)
                {
                    // For the four invoice types paid by direct debit and not yet booked, a date
                    // dialog opens first, seeded with the payment due date.
                    if (this.beleg.Zahlart == Zahlarten.LASTSCHRIFT.ToString() && !this.beleg.Gebucht)
                    {
                        frmLastschriftDatum SEPAFormular = new frmLastschriftDatum(beleg.ZahlungsFristDatum);
                        SEPAFormular.FormClosing += Frm_FormClosing;
                        SEPAFormular.ShowDialog();
                    }
                }

                this.sendMail();
            }
            else
            {
                MessageBox.Show(Language.getString("KEINEABSCHNITTDATEN_AUSDRUCK"));
            }
        }

        /// <summary>
        /// The send mail.
        /// </summary>
        private void sendMail(bool pelnelixExport = false)
        {
            // The mail template is loaded before the dialog opens.
            FirmenStamm.Instance.getMailVorlage();
            AbsProjekt projekt = null;
            Kunden kunde = null;
            // Project and customer stay null when the document is not linked to them.
            if (this.beleg.ProjekteId > 0) projekt = AbsProjekt.db_load<AbsProjekt>(this.beleg.ProjekteId);
            if (this.beleg.KundenId > 0) kunde = Kunden.db_load<Kunden>(this.beleg.KundenId, 99);
            var mailForm = new frmSendMail(this.InitDataset(), this.beleg, projekt, kunde, pelnelixExport);
            // On closing, frmMailFormClosing reads the dialog's booking flag.
            mailForm.FormClosing += this.frmMailFormClosing;
            mailForm.ShowDialog();
        }

        /// <summary>
        /// PELNELIX: the document as pro.handwerk export to the tender address (the mail dialog's
        /// export preset).
        /// </summary>
        private void btnPelnelixMail_Click(object sender, EventArgs e)
        {
            // Saves and opens the mail dialog with the export flag; unlike btnSendMail_Click, it
            // neither checks for articles nor asks for a direct-debit date.
            this.doSave();
            this.sendMail(true);
        }

        /// <summary>
        /// The frm mail form closing.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void frmMailFormClosing(object sender, FormClosingEventArgs e)
        {
            // When the mail dialog reports bBuchen, the document is marked as booked; for invoice
            // types paid by direct debit, a direct debit is then created as well.
            if (((frmSendMail)sender).bBuchen)
            {
                this.beleg.Gebucht = true;
                if (this.beleg.BelegArtAsEnum == Belegarten.RECHNUNG || this.beleg.BelegArtAsEnum == Belegarten.TEILRECHNUNG || this.beleg.BelegArtAsEnum == Belegarten.ABSCHLAGSRECHNUNG || this.beleg.BelegArtAsEnum == Belegarten.SCHLUSSRECHNUNG)
                {
                    if (this.beleg.Zahlart == Zahlarten.LASTSCHRIFT.ToString())
                    {
                        this.createLastschrift();
                    }
                }
            }
        }

        /// <summary>
        /// The btn geliefert_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnGeliefert_Click(object sender, EventArgs e)
        {
            // Each click flips the delivered flag, and the button colour is updated to match.
            this.beleg.Geliefert = !this.beleg.Geliefert;
            this.ColorLieferButton();
        }

        #endregion

        

        /// <summary>
        /// The colour lieferbutton.
        /// </summary>
        private void ColorLieferButton()
        {
            // One colour marks a delivered document and the other an undelivered one.
            if (this.beleg.Geliefert) {
                this.btnGeliefert.BackColor = Color.FromArgb(110, 214, 30);
            } else {
                this.btnGeliefert.BackColor = Color.FromArgb(243, 143, 25);
            }
        }


        /// <summary>
        /// The colour zuschlagbutton.
        /// </summary>
        private void ColorZuschlagButton()
        {
            // A positive surcharge gives the button the same colour as the undelivered state; zero
            // or less makes it transparent.
            if (this.beleg.Zuschlag > 0) {
                this.btnZuschlag.BackColor = Color.FromArgb(243, 143, 25);
            } else {
                this.btnZuschlag.BackColor = Color.Transparent;
            }
        }


        /// <summary>
        /// The bearbeiter_vor text box_ leave.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void schoTextBox1_Leave(object sender, EventArgs e)
        {
            // Emptying the box clears Bearbeiter; non-empty text is not copied here.
            if (string.IsNullOrEmpty(schoTextBox1.Text)) {
                this.beleg.Bearbeiter = "";
            }
        }

        /// <summary>
        /// The nu schriftgroessefuss_ value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void UpDownSchriftgroesseFuss_ValueChanged(object sender, EventArgs e)
        {
            // RichTextBox.SelectionFont is null when the selection spans more than one font, so a
            // size cannot be applied and the user is told so.
            if (rtbFuss.SelectionFont == null) {
                MessageBox.Show("Keine Selektion, Formatierung nicht möglich.");
                return;
            }

            float fontSize;
            // The NumericUpDown value goes through a string into a float; when parsing fails,
            // fontSize stays 0 and the guard below skips the change.
            float.TryParse(UpDownSchriftgroesseFuss.Value.ToString(), out fontSize);

            if (fontSize > 0) {
                // The new font keeps family and style and changes only the size.
                this.rtbFuss.SelectionFont = new Font(
                    this.rtbFuss.SelectionFont.FontFamily,
                    fontSize,
                    this.rtbFuss.SelectionFont.Style);
            }

            // Copies the new RTF and plain text of the foot text into the document.
            updateRtf((JalrolorRichText)rtbFuss);
        }

        /// <summary>
        /// The btn do italic kopf_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnDoItalicKopf_Click(object sender, EventArgs e)
        {
            // A mixed selection has no single font, so the click is ignored without a message.
            if (this.rtbKopf.SelectionFont == null) {
                return;
            }

            // Toggles only the italic bit and keeps the other style bits: Bold|Italic becomes
            // Bold, and Bold becomes Bold|Italic.
            var currFontStyle = this.rtbKopf.SelectionFont.Style;
            if (this.rtbKopf.SelectionFont.Italic) {
                currFontStyle &= ~FontStyle.Italic;
            } else {
                currFontStyle |= FontStyle.Italic;
            }

            // The Font(prototype, style) constructor copies family and size and applies the new
            // style.
            this.rtbKopf.SelectionFont = new Font(this.rtbKopf.SelectionFont, currFontStyle);
            // Stores the formatted head text in the document.
            updateRtf(rtbKopf);
        }

        /// <summary>
        /// The btn do underline kopf_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnDoUnderlineKopf_Click(object sender, EventArgs e)
        {
            // Ignored when the selection mixes fonts.
            if (this.rtbKopf.SelectionFont == null) {
                return;
            }

            // Clears the underline bit if it is set, otherwise sets it; all other style bits stay
            // as they are.
            var currFontStyle = this.rtbKopf.SelectionFont.Style;
            if (this.rtbKopf.SelectionFont.Underline) {
                currFontStyle &= ~FontStyle.Underline;
            } else {
                currFontStyle |= FontStyle.Underline;
            }

            this.rtbKopf.SelectionFont = new Font(this.rtbKopf.SelectionFont, currFontStyle);
            updateRtf(rtbKopf);
        }

        /// <summary>
        /// The btn do italic fuss_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnDoItalicFuss_Click(object sender, EventArgs e)
        {
            // Foot-text counterpart of the head italic toggle; a mixed selection is ignored.
            if (this.rtbFuss.SelectionFont == null) {
                return;
            }

            // Clears italic if the selection is italic, otherwise adds it.
            var currFontStyle = this.rtbFuss.SelectionFont.Style;
            if (this.rtbFuss.SelectionFont.Italic) {
                currFontStyle &= ~FontStyle.Italic;
            } else {
                currFontStyle |= FontStyle.Italic;
            }

            this.rtbFuss.SelectionFont = new Font(this.rtbFuss.SelectionFont, currFontStyle);
            updateRtf((JalrolorRichText)rtbFuss);
        }

        /// <summary>
        /// The btn do underline fuss_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnDoUnderlineFuss_Click(object sender, EventArgs e)
        {
            // Ignored when the selection mixes fonts.
            if (this.rtbFuss.SelectionFont == null) {
                return;
            }

            // Flips only the underline bit of the foot selection's style.
            var currFontStyle = this.rtbFuss.SelectionFont.Style;
            if (this.rtbFuss.SelectionFont.Underline) {
                currFontStyle &= ~FontStyle.Underline;
            } else {
                currFontStyle |= FontStyle.Underline;
            }

            this.rtbFuss.SelectionFont = new Font(this.rtbFuss.SelectionFont, currFontStyle);
            updateRtf((JalrolorRichText)rtbFuss);
        }

        /// <summary>
        /// The button 1_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Bold toggle for the head text; a mixed selection is ignored.
            if (this.rtbKopf.SelectionFont == null) {
                return;
            }

            // Removes bold from a bold selection and adds it otherwise; italic and underline are
            // kept.
            var currFontStyle = this.rtbKopf.SelectionFont.Style;
            if (this.rtbKopf.SelectionFont.Bold) {
                currFontStyle &= ~FontStyle.Bold;
            } else {
                currFontStyle |= FontStyle.Bold;
            }

            this.rtbKopf.SelectionFont = new Font(this.rtbKopf.SelectionFont, currFontStyle);
            updateRtf((JalrolorRichText)rtbKopf);
        }

        /// <summary>
        /// The button 2_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Head text colour; nothing happens while the selection mixes fonts.
            if (this.rtbKopf.SelectionFont == null) {
                return;
            }

            // Only OK applies the colour, to both the selected text and the colour button;
            // updateRtf runs even after Cancel.
            if (this.colors.ShowDialog() == DialogResult.OK) {
                this.btnKopfColor.BackColor = this.colors.Color;
                this.rtbKopf.SelectionColor = this.colors.Color;
            }

            updateRtf((JalrolorRichText)rtbKopf);
        }

        /// <summary>
        /// The button 4_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void button4_Click(object sender, EventArgs e)
        {
            // Bold toggle for the foot text; a mixed selection is ignored.
            if (this.rtbFuss.SelectionFont == null) {
                return;
            }

            // Flips the bold bit and keeps the other style bits.
            var currFontStyle = this.rtbFuss.SelectionFont.Style;
            if (this.rtbFuss.SelectionFont.Bold) {
                currFontStyle &= ~FontStyle.Bold;
            } else {
                currFontStyle |= FontStyle.Bold;
            }

            this.rtbFuss.SelectionFont = new Font(this.rtbFuss.SelectionFont, currFontStyle);
            updateRtf((JalrolorRichText)rtbFuss);
        }

        /// <summary>
        /// The button 3_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void button3_Click(object sender, EventArgs e)
        {
            // Foot text colour; nothing happens while the selection mixes fonts.
            if (this.rtbFuss.SelectionFont == null) {
                return;
            }

            // On OK the colour goes to the selection and to the colour button; Cancel changes
            // nothing but the document is still updated.
            if (this.colors.ShowDialog() == DialogResult.OK) {
                this.btnFussColor.BackColor = this.colors.Color;
                this.rtbFuss.SelectionColor = this.colors.Color;
            }
            updateRtf((JalrolorRichText)rtbFuss);
        }

        /// <summary>
        /// The update rtf.
        /// </summary>
        /// <param name="rich">
        /// The rich.
        /// </param>
        private void updateRtf(JalrolorRichText rich)
        {
            // Selects the target by control name; both branches read the named fields rtbKopf and
            // rtbFuss, not the argument, and any other name changes nothing.
            if (rich.Name == "rtbKopf")
            {
                // Both the formatted RTF and the plain text are kept, so each form stays in step
                // with the editor.
                this.beleg.Vortext = this.rtbKopf.Rtf;
                this.beleg.Vortext_as_Text = this.rtbKopf.Text;
            }

            if (rich.Name == "rtbFuss")
            {
                this.beleg.Fusstext = this.rtbFuss.Rtf;
                this.beleg.Fusstext_as_Text = this.rtbFuss.Text;
            }
        }

        /// <summary>
        /// The nu schriftgroessekopf_ value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void UpDownSchriftgroesseKopf_ValueChanged(object sender, EventArgs e)
        {
            // A size cannot be applied to a selection spanning several fonts, so the user is told
            // and nothing changes.
            if (this.rtbKopf.SelectionFont == null) {
                MessageBox.Show("Keine Selektion, Formatierung nicht möglich.");
                return;
            }
            float fontSize;
            // When parsing fails, fontSize stays 0 and no font is changed.
            float.TryParse(UpDownSchriftgroesseKopf.Value.ToString(), out fontSize);

            if (fontSize > 0) {
                // Keeps the family and style of the head selection and changes only the size.
                this.rtbKopf.SelectionFont = new Font(
                    this.rtbKopf.SelectionFont.FontFamily,
                    fontSize,
                    this.rtbKopf.SelectionFont.Style);
            }

            updateRtf((JalrolorRichText)rtbKopf);
        }


        /// <summary>
        /// The write file in genesis db.
        /// </summary>
        /// <param name="file">
        /// The file.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool writeFileInGenesisDB(string file)
        {
            // The result is true only after the insert has run; it stays false when knr has not
            // been set by setGenesisBelegDaten or when the database cannot be opened.
            var erfolg = false;
            if (knr != null && GENESISDaten.openDB(programSettings.Instance.strGenesisModus)) {
                OleDbCommand command;

                // The two mode names "GENESIS_FEUERUNGSKONTROLLE" and "FK" use the longer column
                // list with the extra SKuLfd and SKennzeich columns.
                if (programSettings.Instance.strGenesisModus == "GENESIS_FEUERUNGSKONTROLLE" || programSettings.Instance.strGenesisModus == "FK")
                {
                    command = new OleDbCommand(
                        "INSERT into Schrift (SKuG, SKuS, SKuH, SKuZ, SKuLfd, SDatum, SBezeich, SKennzeich) Values(@SKuG, @SKuS, @SKuH, @SKuZ, @SKuLfd, @SDatum, @SBezeich, @SKennzeich)");
                }
                else
                {
                    command = new OleDbCommand(
                        "INSERT into Schrift (SKuG, SKuS, SKuH, SKuZ, SDatum, SBezeich) Values(@SKuG, @SKuS, @SKuH, @SKuZ, @SDatum, @SBezeich)");

                }

                // Uses the shared connection that openDB has just opened.
                command.Connection = GENESISDaten._Conn;

                // OleDb binds parameters by their position, not their name, so the order of the
                // Add calls must match the VALUES list; that is why SKuLfd is added between SKuZ
                // and SDatum and SKennzeich last.
                command.Parameters.Add("@SKuG", OleDbType.VarChar).Value = knr.GAKuG;
                command.Parameters.Add("@SKuS", OleDbType.VarChar).Value = knr.GAKuS;
                // GAKuH is padded with spaces to seven characters, so "12" is stored as "12"
                // followed by five spaces.
                command.Parameters.Add("@SKuH", OleDbType.VarChar).Value = knr.GAKuH.PadRight(7);
                command.Parameters.Add("@SKuZ", OleDbType.VarChar).Value = knr.GAKuZ;
                if (programSettings.Instance.strGenesisModus == "GENESIS_FEUERUNGSKONTROLLE" || programSettings.Instance.strGenesisModus == "FK")
                {
                    command.Parameters.Add("@SKuLfd", OleDbType.VarChar).Value = knr.GAKuLfd;
                }
                // The date is written as a short date string in the current culture.
                command.Parameters.Add("@SDatum", OleDbType.VarChar).Value = DateTime.Now.ToShortDateString();
                command.Parameters.Add("@SBezeich", OleDbType.VarChar).Value = file;

                if (programSettings.Instance.strGenesisModus == "GENESIS_FEUERUNGSKONTROLLE" || programSettings.Instance.strGenesisModus == "FK")
                {
                    // The marker value is padded with spaces to ten characters.
                    command.Parameters.Add("@SKennzeich", OleDbType.VarChar).Value = "D".PadRight(10);
                }

                // The database is closed and true returned only after a successful insert; if the
                // insert throws, its message is kept in a local and the method returns false.
                try
                {
                    command.ExecuteNonQuery();
                    GENESISDaten.closeDB();
                    erfolg = true;
                } catch (Exception ex) {
                    var genesisMessage = ex.Message;
                }
            }
            return erfolg;
        }

        /// <summary>
        /// The set genesis beleg daten.
        /// </summary>
        private void setGenesisBelegDaten()
        {
            // Everything is read only when the database opens; otherwise a message is shown, and
            // in both cases the recipient tab is selected at the end.
            if (GENESISDaten.openDB(programSettings.Instance.strGenesisModus)) {
                // fuelleUeberschriften fills _Adressueberschriften; the loop keeps the key of the
                // last header whose text contains "EIGENTÜMER", and uberschrift stays empty when
                // none does.
                GENESISDaten.fuelleUeberschriften();
                var uberschrift = "";
                foreach (var header in GENESISDaten._Adressueberschriften) {
                    if (header.Value.Contains("EIGENTÜMER")) uberschrift = header.Key.ToString();
                }
                // Builds the customer number from the configured setting and stores it in the
                // shared field that writeFileInGenesisDB needs.
                knr = new GENESISKundennummer(programSettings.Instance.strGenesisKundennummer);

                var kundenDaten = GENESISDaten.leseKundendatenBeleg2(knr.PersonID);

                DataTable eigDaten = null;
                // Owner data is read only when such a header exists and its key differs from
                // knr.GA1234; otherwise eigDaten stays null and the owner block below is skipped.
                if (!string.IsNullOrEmpty(uberschrift) && uberschrift != knr.GA1234)
                {
                    eigDaten = GENESISDaten.leseKundendatenBeleg(
                        "GebAnschr",
                        programSettings.Instance.strGenesisModus,
                        knr.GAKuG,
                        knr.GAKuS,
                        knr.GAKuH,
                        knr.GAKuZ,
                        knr.GAKuLfd,
                        "1");
                }
                // Location data is read for the same customer number, and the GENESIS export path
                // is copied into the program settings.
                var stdortDaten = GENESISDaten.leseStandortBeleg(programSettings.Instance.strGenesisModus, knr.GAKuG, knr.GAKuS, knr.GAKuH, knr.GAKuZ);
                programSettings.Instance.strExportPath = GENESISDaten.strExportPathGenesis;

                // Recipient, location and delivery address are filled only when customer data was
                // found, always from its first row.
                if (kundenDaten.Rows.Count > 0)
                {
                    var p = new Person(kundenDaten.Rows[0], "NEU");
                    this.beleg.Empfaenger_Anrede = p.Anrede;
                    this.beleg.Empfaenger_Vorname = p.Vorname;
                    this.beleg.Empfaenger_Nachname = p.Nachname;
                    this.beleg.Empfaenger_Zusatz = p.Zusatz;
                    this.beleg.Empfaenger_Strasse = p.Strasse;
                    this.beleg.Empfaenger_Plz = p.Plz;
                    this.beleg.Empfaenger_Ort = p.Ort;
                    this.beleg.Empfaenger_Land = p.Land;
                    // Each location line is set only when its column exists, so a missing column
                    // keeps the previous value.
                    if (stdortDaten.Rows.Count > 0)
                    {
                        //Standortdaten
                        if (stdortDaten.Rows[0].Table.Columns.Contains("GPerson"))
                        {
                            this.beleg.Standort_Zeile1 = stdortDaten.Rows[0]["GPerson"].ToString().Trim();
                            this.beleg.Ansprechpartner = stdortDaten.Rows[0]["GPerson"].ToString().Trim();
                        }


                        if (stdortDaten.Rows[0].Table.Columns.Contains("GStrasse"))
                        {
                            this.beleg.Standort_Zeile2 = stdortDaten.Rows[0]["GStrasse"].ToString().Trim();
                            // A house number column is appended to the street with one space, so
                            // "Street" and "5" give "Street 5".
                            if (stdortDaten.Rows[0].Table.Columns.Contains("GHausNr"))
                            {
                                //Hausnumemr
                                this.beleg.Standort_Zeile2 += " " + stdortDaten.Rows[0]["GHausNr"].ToString().Trim();
                            }
                        }

                        if (stdortDaten.Rows[0].Table.Columns.Contains("GPLZOrt"))
                        {
                            this.beleg.Standort_Zeile3 = stdortDaten.Rows[0]["GPLZOrt"].ToString().Trim();
                        }

                        if (stdortDaten.Rows[0].Table.Columns.Contains("GGebErg"))
                        {
                            this.beleg.GebaeudeArt = stdortDaten.Rows[0]["GGebErg"].ToString().Trim();
                        }
                    }
                    else
                    {//Wenn kein Standort vergeben wurde, dann sind die Werte der Kundennummer entnommen

                        // Without location data the location lines come from the customer; Trim
                        // only removes outer spaces, so an empty salutation gives the name without
                        // a leading space.
                        this.beleg.Standort_Zeile1 = (p.Anrede + " " + p.Vorname + " " + p.Nachname).Trim();
                        this.beleg.Standort_Zeile2 = p.Strasse;
                        this.beleg.Standort_Zeile3 = (p.Plz + " " + p.Ort).Trim();
                        this.beleg.Standort_Zeile4 = p.Land;
                    }

                    //Lieferanschrift
                    this.beleg.Lieferanschrift1 = (p.Anrede + " " + p.Vorname + " " + p.Nachname).Trim();
                    // The delivery address always comes from the customer, whether or not location
                    // data exists.
                    this.beleg.Lieferanschrift2 = p.Strasse;
                    this.beleg.Lieferanschrift3 = (p.Plz + " " + p.Ort).Trim();
                    this.beleg.Lieferanschrift4 = p.Land;
                }

                //Eigentümer oben
                if (eigDaten != null)
                    if (eigDaten.Rows.Count > 0) {
                        // Owner parts are appended to GenesisEigentuemer with +=, so any existing
                        // text is kept; missing or DBNull columns are skipped, and street and
                        // place each begin on a new line.
                        if (eigDaten.Rows[0].Table.Columns.Contains("GAVorname") && !(eigDaten.Rows[0]["GAVorname"] is DBNull)) this.beleg.GenesisEigentuemer += eigDaten.Rows[0]["GAVorname"].ToString().Trim();
                        if (eigDaten.Rows[0].Table.Columns.Contains("GANa") && !(eigDaten.Rows[0]["GANa"] is DBNull)) this.beleg.GenesisEigentuemer += " " + eigDaten.Rows[0]["GANa"].ToString().Trim();
                        if (eigDaten.Rows[0].Table.Columns.Contains("GAStr") && !(eigDaten.Rows[0]["GAStr"] is DBNull)) this.beleg.GenesisEigentuemer += "\n" + eigDaten.Rows[0]["GAStr"].ToString().Trim();
                        if (eigDaten.Rows[0].Table.Columns.Contains("GAOrt") && !(eigDaten.Rows[0]["GAOrt"] is DBNull)) this.beleg.GenesisEigentuemer += "\n" + eigDaten.Rows[0]["GAOrt"].ToString().Trim();
                    }
            } else {
                // Only reached when the database could not be opened.
                MessageBox.Show("Datenbank konnte nicht geöffnet werden");
            }

            // Switches to the recipient tab so the filled data is visible.
            this.tabControlBeleg.SelectedTab = this.tbRechnEmpfaenger;
        }

        /// <summary>
        /// The cmb zahlart_ selected value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void cmbZahlart_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null SelectedValue leaves the payment type unchanged.
            if (cmbZahlart.SelectedValue != null) {
                this.beleg.Zahlart = cmbZahlart.SelectedValue.ToString();
            }
        }

        private void transparentLabel8_DoubleClick(object sender, EventArgs e)
        {
					// A double click on the label runs the document's output routine.
					this.beleg.BelegAusgabe();
        }
        
        private void btnBankverbindung_Click(object sender, EventArgs e)
        {
            // Offers the customer's bank accounts as a menu; the chosen one is written into the
            // document currently held by mainBindingSource, together with the company's creditor
            // id and, when a customer object is loaded, its customer number as mandate id.
            this.CreateToolStripMenuBank(
                sender,
                (senderObject, eventArguments) =>
                    {
                        // Only menu items whose Tag holds a Bankverbindung change anything.
                        var toolStripMenuItem = senderObject as ToolStripMenuItem;
                        if (toolStripMenuItem != null) {
                            var bankverbindung = toolStripMenuItem.Tag as Bankverbindung;
                            if (bankverbindung != null) {
                                ((Beleg)this.mainBindingSource.Current).Bankname = bankverbindung.Bankname;
                                ((Beleg)this.mainBindingSource.Current).Iban = bankverbindung.Iban;
                                ((Beleg)this.mainBindingSource.Current).BIC = bankverbindung.Bic;
                                ((Beleg)this.mainBindingSource.Current).GlaeubigerId =
                                    FirmenStamm.Instance.ProgramData.GlaeubigerId;
                                // Mandatsid = Kundennummer
                                if (this.kunde != null) {
                                    ((Beleg)this.mainBindingSource.Current).SepaMandatsId = this.kunde.Kundennummer;
                                }
                            }
                        }
                    });

        }

        /// <summary>
        /// The create tool strip menu bank.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="clickEvent">
        /// The click event.
        /// </param>
        private void CreateToolStripMenuBank(object sender, Action < object, EventArgs > clickEvent)
        {
            // Only a Control can anchor the menu; any other sender ends the method.
            var control = sender as Control;

            if (control == null) {
                return;
            }

            // No menu appears when the document has no customer or the customer has no bank
            // accounts.
            if (this.beleg.KundenId != 0)
            {
                var bankverbndungen =
                    Kunden.db_load<Kunden>(this.beleg.KundenId, 99).Bankverbindungen.getListe();
                if (bankverbndungen.Count > 0) {
                    var cm = new ContextMenuStrip();
                    cm.Width = 100;
                    cm.MaximumSize = new Size(500, 100);
                    
                    foreach (Bankverbindung bv in bankverbndungen) {
                        // The item label is "(bank name) IBAN BIC"; Trim drops the trailing space
                        // when the BIC is empty.
                        var toolStrip = new ToolStripMenuItem(
                            "(" + bv.Bankname + ") " + (bv.Iban + " " + bv.Bic).Trim());
                        toolStrip.Image = Grafik.small_person;
                        toolStrip.Tag = bv;
                        toolStrip.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                        toolStrip.ImageScaling = ToolStripItemImageScaling.None;
                        toolStrip.Checked = false;
                        // Every item gets the same handler, which tells the accounts apart by
                        // their Tag.
                        toolStrip.Click+=new EventHandler(clickEvent);

                        cm.Items.Add(toolStrip);
                    }

                    cm.BringToFront();
                    // The menu opens relative to the control, at half its width minus 350 and half
                    // its height: for a 100 pixel wide button x is -300, which places the menu
                    // left of the button.
                    var point = new Point(control.Size.Width / 2 - 350, control.Size.Height / 2);
                    cm.Show(control, point);
                }
            }


        }


        private void btnChangeAbschnitt_Click(object sender, EventArgs e)
        {
            // The category picker opens only after the user confirms the conversion.
            if (MessageBox.Show(
                    Language.getString("ABSCHNITT_UMWANDELN"),
                    "",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A 324 by 300 picker for the currently selected catalogue is centred over the
                // editor and anchored on all sides.
                var blobRenderControl = new kategorieView(this.artikelListe.gewaehlterKatalog);
                blobRenderControl.Parent = this;
                blobRenderControl.BorderStyle = BorderStyle.FixedSingle;
                int kontrollerWeite = 324, KontrollerHoehe = 300;
                blobRenderControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                blobRenderControl.Size = new Size(kontrollerWeite, KontrollerHoehe);
                blobRenderControl.Location = new Point(
                    this.Size.Width / 2 - blobRenderControl.Size.Width / 2,
                    this.Size.Height / 2 - blobRenderControl.Size.Height / 2);
                // Removing the handler before adding it keeps a single subscription even after
                // repeated clicks.
                this.ControlRemoved -= this.View_ControlRemoved;
                this.ControlRemoved += this.View_ControlRemoved;
                // The conversion itself happens in View_ControlRemoved once the picker is removed
                // from the editor.
                this.Controls.Add(blobRenderControl);
                blobRenderControl.BringToFront();
            }
        }

        void View_ControlRemoved(object sender, ControlEventArgs e)
        {
            // ControlRemoved fires for every child control, so only the picker is handled; the
            // handler then unsubscribes itself.
            if (e.Control is kategorieView)
            {
                long katalogKatId = 0;
                // A non-numeric returnKat shows the error message; a value of 0 or less does
                // nothing.
                if(!long.TryParse(((kategorieView)e.Control).returnKat, out katalogKatId))
                {
                    MessageBox.Show(Language.getString("FEHLER_BEIM_UMWANDELN"));
                }
                else
                {
                    if (katalogKatId > 0)
                    {
                        // The active section editor is passed on only when one exists.
                        belegGruppeEdit curBelegEdit = getAktiveBelegGruppe();
                        if (curBelegEdit != null)
                        {
                            changeAbschnitt(ref curBelegEdit, this.artikelListe.gewaehlterKatalog, katalogKatId);
                        }
                    }
                }
                this.ControlRemoved -= View_ControlRemoved;
            }
        }

        private void changeAbschnitt(ref belegGruppeEdit curBelegEdit, long _katalogId, long KatId)
        {
            // A catalogue id of 0 leaves the section unchanged.
            if (_katalogId != 0)
            {
                try
                {
                    // The category table name is built from the catalogue id and the table name of
                    // Kategorie; the category id is passed as a parameter.
                    DataTable dt = SchoDatabaseObjekt.loadQuery("SELECT Name, Beschreibung FROM `" + _katalogId.ToString() + "_" + SchoDatabaseObjekt.construct<Kategorie>(true).databaseName + "` WHERE Id=@Id",
                        new List<databaseParameter> { new databaseParameter("@Id", KatId) });

                    if (dt.Rows.Count > 0)
                    {
                        // Beschreibung is padded on the left with zeros to three characters, so
                        // "5" becomes "005"; longer values are kept whole.
                        string katName = dt.Rows[0]["Beschreibung"].ToString().PadLeft(3, '0');
                        string bezeichnung = dt.Rows[0]["Name"].ToString();


                        List<String> artikelQueryList = new List<string>();
                        Dictionary<BelegPosition, string> positionsDict = new Dictionary<BelegPosition, string>();
                        string artnr = "";
                        foreach (BelegPosition pos in curBelegEdit.BelegGruppe.BelegPositionen.getListe())
                        {
                            // Rebuilds the article number for the target category. The first four
                            // characters are kept, characters 4 to 6 are replaced by the
                            // three-digit category code, and everything from index 7 on is kept.
                            // For example, "ABCD012XY" with code "005" becomes "ABCD005XY". Any
                            // number shorter than seven characters throws here, before any
                            // position has been changed, and the catch below shows the message.
                            artnr = pos.ArtikelNr.Substring(0, 4) + katName + pos.ArtikelNr.Substring(7);
                            positionsDict.Add(pos, artnr);
                        }

                        // One numbered parameter (@ArtikelNr0, @ArtikelNr1, …) is created per
                        // non-empty article number, and all of them are used in a single IN query.
                        if (positionsDict.Keys.Count > 0)
                        {
                            List<databaseParameter> artikelParameter = new List<databaseParameter>();
                            foreach (KeyValuePair<BelegPosition, string> test in positionsDict)
                            {
                                if (!string.IsNullOrEmpty(test.Value))
                                {
                                    artikelQueryList.Add("@ArtikelNr" + artikelQueryList.Count);
                                    artikelParameter.Add(new databaseParameter(artikelQueryList[artikelQueryList.Count - 1], test.Value));
                                }
                            }
                            DataTable tempTable = SchoDatabaseObjekt.loadQuery("SELECT * FROM `" + this.artikelListe.gewaehlterKatalog + "_" + SchoDatabaseObjekt.construct<Artikel>(true).databaseName + "`" +
                                " WHERE ArtikelNr IN(" + String.Join(",", artikelQueryList.ToArray()) + ")", artikelParameter);
                            // When no target article is found, a message is shown and no position
                            // changes.
                            if (tempTable.Rows.Count > 0)
                            {
                                Artikel tempArtikel = null;
                                foreach (KeyValuePair<BelegPosition, string> test in positionsDict)
                                {
                                    // DataTable.Select takes a filter expression, so single quotes
                                    // in the number are doubled to keep the literal intact.
                                    DataRow[] artikelName = tempTable.Select("ArtikelNr='" + test.Value.Replace("'", "''") + "'");
                                    if (artikelName.Length > 0)
                                    {
                                        // A position with a matching target article is replaced by
                                        // a new one built from that article, keeping quantity,
                                        // sort order, discount and extra discount; positions
                                        // without a match stay as they are.
                                        curBelegEdit.BelegGruppe.BelegPositionen.removeItem(test.Key);
                                        tempArtikel = new Artikel(artikelName[0]);

                                        BelegPosition newPosition = SchoDatabaseObjekt.construct<BelegPosition>(true);
                                        newPosition.FromArtikel(tempArtikel);
                                        newPosition.Menge = test.Key.Menge;
                                        newPosition.BelegSortierung = test.Key.BelegSortierung;
                                        newPosition.Rabatt = test.Key.Rabatt;
                                        newPosition.ZusatzRabatt = test.Key.ZusatzRabatt;

                                        curBelegEdit.BelegGruppe.BelegPositionen.addItem(newPosition, true);
                                    }
                                }

                                // The section takes the category's Name as its new title, unless
                                // that name is empty.
                                if (!string.IsNullOrEmpty(bezeichnung))
                                {
                                    curBelegEdit.BelegGruppe.Bezeichnung = bezeichnung;
                                }
                            }else
                            {
                                MessageBox.Show(Language.getString("KEINE_ARTIKEL_UMGEWANDELT"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }

                    }
                }
                catch (Exception e1)
                {
                    // Any exception from the queries or the number rebuilding is shown as a
                    // message.
                    MessageBox.Show(e1.Message);
                }

            }
        }
    }
}
