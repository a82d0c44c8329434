/*
 * Runs the toolbar and text-formatting actions of a document editor. These include a surcharge
 * dialog, export to and import from an XML project file, mail sending, a delivery toggle, and
 * bold, italic, underline, colour and size changes in the header and footer rich-text boxes, each
 * of which writes the box's RTF back to the document through updateRtf. It also fills the
 * recipient and site address from a GENESIS database, picks bank details from the customer's
 * accounts through a context menu, and switches a section's articles to another catalog category.
 * The category switch runs in two steps: btnChangeAbschnitt_Click lays a kategorieView over the
 * editor and hooks ControlRemoved, and removing that view calls View_ControlRemoved, which reads
 * the chosen id and calls changeAbschnitt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;

using System.Data.OleDb;
using System.Xml.Serialization;
using System.Xml;
using imageHelper;
using System.Xml.Schema;
using pro.handwerk.net.Controls;
using pro.handwerk.net.database;
using System.Drawing.Printing;
using System.Xml.XPath;
using CaldeTra;


namespace pro.handwerk.net
{
    public partial class belegEdit : SchoUserControl
    {
        /// <summary>
        /// Nothing happens when there are no section tabs. With tabs, the dialog opens only if
        /// zuschlagAktiv() is true; otherwise a hint is shown.
        /// </summary>
        private void btnFarbzuschlag_Click(object sender, EventArgs e)
        {
            if (schoTabAbschnitte.TabCount > 0)
            {
                if (beleg.zuschlagAktiv())
                {
                    // getZuschlagsDaten runs before the dialog is built, so the text and total
                    // passed to it are current.
                    beleg.getZuschlagsDaten();
                    Forms.Belege.frmZuschlag frm = null;

                    // A positive stored percentage is pre-filled in the dialog; zero or a negative
                    // value starts the dialog at 0.
                    if (beleg.Zuschlag > 0)
                    {
                        frm = new Forms.Belege.frmZuschlag(beleg.zuschlagsText, beleg.zuschlagsGesamtSumme, beleg.Zuschlag);
                    }
                    else
                    {
                        frm = new Forms.Belege.frmZuschlag(beleg.zuschlagsText, beleg.zuschlagsGesamtSumme,0);
                    }


                    // Values are written back only on OK; cancelling leaves the document
                    // untouched.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        beleg.zuschlagBerechnet = frm.zuschlagssummeErrechnet;
                        beleg.Zuschlag = frm.zuschlagProz;
                        // A zero percentage also clears the surcharge text, so no description
                        // without an amount remains.
                        if (beleg.Zuschlag == 0)
                        {
                            beleg.zuschlagsText = "";
                        }
                        ColorZuschlagButton();
                        // Raising the change for the gross total makes bound controls recompute
                        // and redisplay it.
                        beleg.raisePropertyChanged("Errechnet_Gesamtpreis_brutto");
                    }
                }
                else
                {
                    MessageBox.Show(Language.getString("KEIN_ABSCHNITT_ZUSCHLAG"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }





        private void btnImportExport_Click(object sender, EventArgs e)
        {

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The return value is the saved path; null or empty means nothing was saved and no
            // message appears.
            string ret = ExportHelper.exportProHandwerk(this.beleg, false, false);

            if (!string.IsNullOrEmpty(ret))
            {
                MessageBox.Show(string.Format(Language.getString("DATEI_GESPEICHERT_UNTER"), ret), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Import is allowed only into a document with Id 0; any other document gets the hint
            // in the else branch.
            if (beleg.Id == 0)
            {
                OpenFileDialog openfiledialog1 = new OpenFileDialog();

                openfiledialog1.InitialDirectory = Environment.SpecialFolder.DesktopDirectory.ToString();
                openfiledialog1.Title = "Datei zum Import wählen:";
                openfiledialog1.Filter = "Projektdateien |*.prohw";

                if (openfiledialog1.ShowDialog() == DialogResult.OK)
                {
                    // The whole file is read into memory and deserialized as a Beleg. A
                    // deserialization error shows its message and returns before the current
                    // document is changed.
                    string myXML = File.ReadAllText(openfiledialog1.FileName);
                    XmlSerializer ser = XmlSerializer.FromTypes(new[] { typeof(Beleg) })[0];
                    XmlReader xmlRead = XmlReader.Create(new StringReader(myXML));
                    Beleg myTempBeleg;
                    try
                    {
                        myTempBeleg = (Beleg)ser.Deserialize(xmlRead);
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show(e1.Message);
                        return;
                    }
                    // List-change events stay off while groups are reset and appended, and are
                    // switched back on once all data has been copied.
                    beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
                    // Zeroing the ids and customer and project references gives the imported data
                    // no database identity and no link to the source document's customer or
                    // project.
                    myTempBeleg.Id = 0;
                    myTempBeleg.KundenId = 0;
                    myTempBeleg.ProjekteId = 0;
                    myTempBeleg.BelegNr = "";
                    #region resetBeleg
                    // If the current document has sections and articles, the user is asked through
                    // belegZuruecksetzen, and the reset runs only on confirmation. Sections
                    // without articles are reset without asking. If the user declines, the
                    // imported groups are appended after the existing ones.
                    if (beleg.BelegGruppen.getCount() > 0)
                    {
                        if (beleg.hasArtikel())
                        {
                            bool doReset = belegZuruecksetzen();
                            if (doReset)
                            {
                                resetBelegdaten();
                            }
                        }
                        else
                        {
                            resetBelegdaten();
                        }
                    }
                    #endregion
                    // Group and position ids are cleared as well, so every imported row counts as
                    // new and points to no old parent.
                    foreach (BelegGruppe testGruppe in myTempBeleg.BelegGruppen.getListe())
                    {
                        // ID
                        testGruppe.Id = 0;
                        testGruppe.Beleg_id = 0;
                        foreach (BelegPosition testPosition in testGruppe.BelegPositionen.getListe())
                        {
                            testPosition.Id = 0;
                            testPosition.BelegGruppeId = 0;
                        }

                    }
                    // Sort numbers continue from the current group count after the optional reset.
                    // For example, 2 kept groups and 3 imported ones get 2, 3 and 4.
                    int counter = beleg.BelegGruppen.getCount();
                    foreach (BelegGruppe testGruppe in myTempBeleg.BelegGruppen.getListe())
                    {
                        testGruppe.Sortierung = counter;
                        addBelegGruppe(testGruppe);
                        counter++;
                    }

                    // Rabatt
                    if (beleg.Rabatt == 0)
                    {
                        beleg.Rabatt = myTempBeleg.Rabatt;
                    }
                    #region einlesen

                    // setze Belegart
                    if (beleg.Id == 0)
                    {
                        // The document type is switched before setBelegDaten copies the remaining
                        // header data from the imported document.
                        changeBelegart(myTempBeleg.BelegArtAsEnum);
                    }

                    setBelegDaten(myTempBeleg);

                    // Marks the document as changed so the imported content counts as unsaved.
                    beleg.isModified = true;
                    beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
                    #endregion
                }
            }
            else
            {
                MessageBox.Show(Language.getString("IMPORT_IN_BESTEHENDERB"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnSendMail_Click(object sender, EventArgs e)
        {
            // A project or customer is loaded only for a positive id; otherwise null is passed to
            // the mail form. The customer is loaded with 99 as the second argument, as in
            // CreateToolStripMenuBank.
            AbsProjekt projekt = null;
            Kunden currentKunde = null;
            if (beleg.ProjekteId > 0)
            {
                projekt = SchoDatabaseObjekt.db_load<AbsProjekt>(beleg.ProjekteId, 0, null);
            }

            if (beleg.KundenId > 0)
            {
                currentKunde = SchoDatabaseObjekt.db_load<Kunden>(beleg.KundenId, 99, null);
            }

            frmSendMail frm = new frmSendMail(this.InitDataset(), this.beleg, projekt, currentKunde);
            frm.ShowDialog();
        }

        private void btnGeliefert_Click(object sender, EventArgs e)
        {
            // Flips the delivery flag; the button colour is refreshed right after so it matches
            // the new state.
            beleg.Geliefert = (beleg.Geliefert ? false : true);
            ColorLieferButton();
        }

        /// <summary>
        /// ermittle  Farben
        /// </summary>
        private void ColorLieferButton()
        {
            // Green stands for delivered and orange for not delivered; this runs after every
            // toggle.
            if (this.beleg.Geliefert)
            {
                this.btnGeliefert.BackColor = Color.FromArgb(110, 214, 30); // Hellgrün
            }
            else
            {
                btnGeliefert.BackColor = Color.FromArgb(243, 143, 25); // Orange
            }
        }

        private void ColorZuschlagButton()
        {
            // Uses the same orange as the delivery button when a positive percentage is set, and
            // is transparent otherwise; it runs after the surcharge dialog is accepted.
            if (this.beleg.Zuschlag > 0)
            {
                this.btnZuschlag.BackColor = Color.FromArgb(243, 143, 25);
            }
            else
            {
                btnZuschlag.BackColor = Color.Transparent;
            }
        }

        private void schoTextBox1_Leave(object sender, EventArgs e)
        {
            // Only an emptied box clears Bearbeiter here; non-empty text is not written back by
            // this handler.
            if (string.IsNullOrEmpty(schoTextBox1.Text))
            {
                beleg.Bearbeiter = "";
            }
        }

        private void UpDownSchriftgroesseFuss_ValueChanged(object sender, EventArgs e)
        {
            // SelectionFont is null when the selection spans several fonts, so the size cannot be
            // applied and a hint is shown.
            if (rtbFuss.SelectionFont == null)
            {
                MessageBox.Show(Language.getString("KEINE_SELEKTION"));
                return;
            }
            float val;
            // The decimal value is turned into a float through its string form. If TryParse fails,
            // val stays 0, and the val > 0 check skips any size that is not positive.
            float.TryParse(UpDownSchriftgroesseFuss.Value.ToString(), out val);
            if (val > 0)
            {
                rtbFuss.SelectionFont = new Font(rtbFuss.SelectionFont.FontFamily, val, rtbFuss.SelectionFont.Style);
            }
            // The RTF is copied back even when the size was not applied.
            updateRtf(rtbFuss);
        }

        /// <summary>
        /// Toggles italic on the header selection. The &amp;= ~ clears only the Italic bit and |=
        /// sets it, so other styles stay; for example, Bold|Italic becomes Bold.
        /// </summary>
        private  void btnDoItalicKopf_Click(object sender, EventArgs e)
        {
            if (rtbKopf.SelectionFont == null)
            {
                return;
            }
            FontStyle fs = rtbKopf.SelectionFont.Style;
            if (rtbKopf.SelectionFont.Italic)
            {
                fs &= ~FontStyle.Italic;
            }
            else
            {
                fs |= FontStyle.Italic;
            }
            rtbKopf.SelectionFont = new Font(rtbKopf.SelectionFont, fs);
            updateRtf(rtbKopf);
        }

        /// <summary>
        /// Toggles underline on the header selection with the same bit logic, keeping the other
        /// style flags.
        /// </summary>
        private  void btnDoUnderlineKopf_Click(object sender, EventArgs e)
        {
            if (rtbKopf.SelectionFont == null)
            {
                return;
            }
            FontStyle fs = rtbKopf.SelectionFont.Style;
            if (rtbKopf.SelectionFont.Underline)
            {
                fs &= ~FontStyle.Underline;
            }
            else
            {
                fs |= FontStyle.Underline;
            }
            rtbKopf.SelectionFont = new Font(rtbKopf.SelectionFont, fs);
            
            

            updateRtf(rtbKopf);
        }

        /// <summary>
        /// Footer version of the italic toggle; it returns silently when the selection has mixed
        /// fonts.
        /// </summary>
        private void btnDoItalicFuss_Click(object sender, EventArgs e)
        {
            if (rtbFuss.SelectionFont == null)
            {
                return;
            }
            FontStyle fs = rtbFuss.SelectionFont.Style;
            if (rtbFuss.SelectionFont.Italic)
            {
                fs &= ~FontStyle.Italic;
            }
            else
            {
                fs |= FontStyle.Italic;
            }
            rtbFuss.SelectionFont = new Font(rtbFuss.SelectionFont, fs);
            updateRtf(rtbFuss);
        }

        /// <summary>
        /// Footer version of the underline toggle, with the same bit handling and silent return.
        /// </summary>
        private void btnDoUnderlineFuss_Click(object sender, EventArgs e)
        {
            if (rtbFuss.SelectionFont == null)
            {
                return;
            }
            FontStyle fs = rtbFuss.SelectionFont.Style;
            if (rtbFuss.SelectionFont.Underline)
            {
                fs &= ~FontStyle.Underline;
            }
            else
            {
                fs |= FontStyle.Underline;
            }
            rtbFuss.SelectionFont = new Font(rtbFuss.SelectionFont, fs);
            updateRtf(rtbFuss);
        }

        /// <summary>
        /// Toggles bold on the header selection; the new Font keeps the family and size and changes
        /// only the style flags.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (rtbKopf.SelectionFont == null)
            {
                return;
            }
            FontStyle fs = rtbKopf.SelectionFont.Style;
            if (rtbKopf.SelectionFont.Bold)
            {
                fs &= ~FontStyle.Bold;
            }
            else
            {
                fs |= FontStyle.Bold;
            }
            rtbKopf.SelectionFont = new Font(rtbKopf.SelectionFont, fs);
            updateRtf(rtbKopf);
        }

        /// <summary>
        /// Sets the header selection colour and shows it on btnKopfColor. The RTF is copied back
        /// even when the colour dialog is cancelled.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (rtbKopf.SelectionFont == null)
            {
                return;
            }
            if (colors.ShowDialog() == DialogResult.OK)
            {
                btnKopfColor.BackColor = colors.Color;
                rtbKopf.SelectionColor = colors.Color;
            }
            updateRtf(rtbKopf);
        }

        /// <summary>
        /// Toggles bold on the footer selection, like the header bold handler.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (rtbFuss.SelectionFont == null)
            {
                return;
            }
            FontStyle fs = rtbFuss.SelectionFont.Style;
            if (rtbFuss.SelectionFont.Bold)
            {
                fs &= ~FontStyle.Bold;
            }
            else
            {
                fs |= FontStyle.Bold;
            }
            rtbFuss.SelectionFont = new Font(rtbFuss.SelectionFont, fs);
            updateRtf(rtbFuss);
        }

        /// <summary>
        /// Footer version of the colour picker; the chosen colour is shown on btnFussColor.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (rtbFuss.SelectionFont == null)
            {
                return;
            }
            if (colors.ShowDialog() == DialogResult.OK)
            {
                btnFussColor.BackColor = colors.Color;
                rtbFuss.SelectionColor = colors.Color;
            }
            updateRtf(rtbFuss);
        }

        /// <summary>
        /// Picks the target field by the control's Name string, so renaming either box stops its
        /// text from reaching the document. The whole RTF is stored, not just the selection.
        /// </summary>
        private void updateRtf(JalrolorRichText rich)
        {
            if (rich.Name == "rtbKopf")
            {
                beleg.Vortext = this.rtbKopf.Rtf;
            }
            if (rich.Name == "rtbFuss")
            {
                beleg.Fusstext = this.rtbFuss.Rtf;
            }
        }

        private void UpDownSchriftgroesseKopf_ValueChanged(object sender, EventArgs e)
        {
            // Same flow as the footer size handler: a hint for mixed fonts, and a size applied
            // only when it is positive.
            if (rtbKopf.SelectionFont == null)
            {
                MessageBox.Show(Language.getString("KEINE_SELEKTION"));
                return;
            }
            float val;
            float.TryParse(UpDownSchriftgroesseKopf.Value.ToString(), out val);
            if (val > 0)
            {
                rtbKopf.SelectionFont = new Font(rtbKopf.SelectionFont.FontFamily, val, rtbKopf.SelectionFont.Style);
            }
            updateRtf(rtbKopf);
        }


        /// <summary>
        /// Returns true only when knr is set, the GENESIS database opens and the insert runs. Any
        /// exception leaves the result false.
        /// </summary>
        public static bool writeFileInGenesisDB(string file)
        {
            bool result = false;
            if (knr != null)
            {
                if (Klassen.Schnittstellen.GENESIS.GENESISDaten.openDB(programSettings.Instance.strGenesisModus))
                {
                    // Eintrag in DB aufnehmen
                    OleDbCommand InsRecord = null;
                    // In the mode "GENESIS_FEUERUNGSKONTROLLE" or "FK", the statement has the
                    // extra columns SKuLfd and SKennzeich. The same mode check is repeated below
                    // so the parameter list matches the statement.
                    if (programSettings.Instance.strGenesisModus == "GENESIS_FEUERUNGSKONTROLLE" || programSettings.Instance.strGenesisModus == "FK")
                    {
                        InsRecord = new OleDbCommand("INSERT into Schrift (SKuG, SKuS, SKuH, SKuZ, SKuLfd, SDatum, SBezeich, SKennzeich) Values(@SKuG, @SKuS, @SKuH, @SKuZ, @SKuLfd, @SDatum, @SBezeich, @SKennzeich)");
                    }
                    else
                    {
                        InsRecord = new OleDbCommand("INSERT into Schrift (SKuG, SKuS, SKuH, SKuZ, SDatum, SBezeich) Values(@SKuG, @SKuS, @SKuH, @SKuZ, @SDatum, @SBezeich)");
                    }
                    // OleDb matches parameters by position, not by name, so the Add calls must
                    // follow the column order in the INSERT text.
                    InsRecord.Connection = Klassen.Schnittstellen.GENESIS.GENESISDaten._Conn;
                    InsRecord.Parameters.Add("@SKuG", OleDbType.VarChar).Value = knr.GAKuG;
                    InsRecord.Parameters.Add("@SKuS", OleDbType.VarChar).Value = knr.GAKuS;
                    InsRecord.Parameters.Add("@SKuH", OleDbType.VarChar).Value = knr.GAKuH;
                    InsRecord.Parameters.Add("@SKuZ", OleDbType.VarChar).Value = knr.GAKuZ;
                    if (programSettings.Instance.strGenesisModus == "GENESIS_FEUERUNGSKONTROLLE" || programSettings.Instance.strGenesisModus == "FK")
                    {
                        InsRecord.Parameters.Add("@SKuLfd", OleDbType.VarChar).Value = knr.GAKuLfd;
                    }
                    // The date is stored as text in the current culture's short date format.
                    InsRecord.Parameters.Add("@SDatum", OleDbType.VarChar).Value = DateTime.Now.ToShortDateString();
                    InsRecord.Parameters.Add("@SBezeich", OleDbType.VarChar).Value = file;
                    if (programSettings.Instance.strGenesisModus == "GENESIS_FEUERUNGSKONTROLLE" || programSettings.Instance.strGenesisModus == "FK")
                    {
                        // In that mode the flag column is always filled with "D".
                        InsRecord.Parameters.Add("@SKennzeich", OleDbType.VarChar).Value = "D";
                    }
                    try
                    {
                        InsRecord.ExecuteNonQuery();
                        Klassen.Schnittstellen.GENESIS.GENESISDaten.closeDB();
                        result = true;
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            return result;
        }

        private void setGenesisBelegDaten()
        {
            // This method sets knr, which writeFileInGenesisDB needs, so it must run before that
            // method can write. It also replaces the configured export path with the GENESIS one.
            if (pro.handwerk.net.Klassen.Schnittstellen.GENESIS.GENESISDaten.openDB(programSettings.Instance.strGenesisModus))
            {
                knr = new pro.handwerk.net.Klassen.Schnittstellen.GENESIS.GENESISKundennummer(programSettings.Instance.strGenesisKundennummer);

                DataTable personTable = pro.handwerk.net.Klassen.Schnittstellen.GENESIS.GENESISDaten.leseKundendatenBeleg2(knr.PersonID);
                DataTable standortTable = pro.handwerk.net.Klassen.Schnittstellen.GENESIS.GENESISDaten.leseStandortBeleg(programSettings.Instance.strGenesisModus, knr.GAKuG, knr.GAKuS, knr.GAKuH, knr.GAKuZ);
                programSettings.Instance.strExportPath = pro.handwerk.net.Klassen.Schnittstellen.GENESIS.GENESISDaten.strExportPathGenesis;
                // Only the first person row is used. With no row, none of the address fields
                // change.
                if (personTable.Rows.Count > 0)
                {
                    Person myPerson = new Person(personTable.Rows[0], "NEU");
                    beleg.Empfaenger_Anrede = myPerson.Anrede;
                    beleg.Empfaenger_Vorname = myPerson.Vorname;
                    beleg.Empfaenger_Nachname = myPerson.Nachname;
                    beleg.Empfaenger_Zusatz = myPerson.Zusatz;
                    beleg.Empfaenger_Strasse = myPerson.Strasse;
                    beleg.Empfaenger_Plz = myPerson.Plz;
                    beleg.Empfaenger_Ort = myPerson.Ort;
                    beleg.Empfaenger_Land = myPerson.Land;
                    // The site address comes from the first site row when there is one, and each
                    // column is used only if it exists. Without a site row, the address is built
                    // from the person.
                    if (standortTable.Rows.Count > 0)
                    {
                        if (standortTable.Rows[0].Table.Columns.Contains("GPerson"))
                        {
                            beleg.Standort_Zeile1 = standortTable.Rows[0]["GPerson"].ToString().Trim();
                            beleg.Ansprechpartner = standortTable.Rows[0]["GPerson"].ToString().Trim();
                        }
                        if (standortTable.Rows[0].Table.Columns.Contains("GStrasse"))
                        {
                            beleg.Standort_Zeile2 = standortTable.Rows[0]["GStrasse"].ToString().Trim();
                            if (standortTable.Rows[0].Table.Columns.Contains("GHausNr"))
                            {
                                // The house number is added only when the street column exists,
                                // separated by a single space.
                                beleg.Standort_Zeile2 += " " + standortTable.Rows[0]["GHausNr"].ToString().Trim();
                            }
                        }
                        if (standortTable.Rows[0].Table.Columns.Contains("GPLZOrt"))
                        {
                            beleg.Standort_Zeile3 = standortTable.Rows[0]["GPLZOrt"].ToString().Trim();
                        }
                        if (standortTable.Rows[0].Table.Columns.Contains("GGebErg"))
                        {
                            beleg.GebaeudeArt = standortTable.Rows[0]["GGebErg"].ToString().Trim();
                        }
                    }
                    else
                    {
                        // Trim removes only outer spaces: an empty Anrede leaves no leading space,
                        // but an empty Vorname in the middle leaves a double space.
                        beleg.Standort_Zeile1 = (myPerson.Anrede + " " + myPerson.Vorname + " " + myPerson.Nachname).Trim();
                        beleg.Standort_Zeile2 = myPerson.Strasse;
                        beleg.Standort_Zeile3 = (myPerson.Plz + " " + myPerson.Ort).Trim();
                        beleg.Standort_Zeile4 = myPerson.Land;
                    }

                    // The delivery address always comes from the person, whether or not a site row
                    // exists.
                    beleg.Lieferanschrift1 = (myPerson.Anrede + " " + myPerson.Vorname + " " + myPerson.Nachname).Trim();
                    beleg.Lieferanschrift2 = myPerson.Strasse;
                    beleg.Lieferanschrift3 = (myPerson.Plz + " " + myPerson.Ort).Trim();
                    beleg.Lieferanschrift4 = myPerson.Land;

                }
            }
            else
            {
                MessageBox.Show(Language.getString("FEHLER_DATENBANK"));
            }

            // Switches to the recipient tab even when the database could not be opened.
            tabControlBeleg.SelectedTab = tbRechnEmpfaenger;
        }

        private void cmbZahlart_SelectedValueChanged(object sender, EventArgs e)
        {
            
        }

        private void transparentLabel8_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the label triggers the document's output routine.
            beleg.BelegAusgabe();
        }

        private void btnBankverbindung_Click(object sender, EventArgs e)
        {
            // The lambda runs when a menu entry is clicked and copies the chosen account into the
            // current bound document. The creditor id always comes from the company data. The
            // mandate id is set to the customer number only when kunde is loaded.
            CreateToolStripMenuBank(sender, (senderObject, eventArguments) =>
            {
                ToolStripMenuItem mySender = senderObject as ToolStripMenuItem;
                if (mySender != null)
                {
                    Bankverbindung selectedItem = mySender.Tag as Bankverbindung;
                    if (selectedItem != null)
                    {
                        ((Beleg)mainBindingSource.Current).Bankname = selectedItem.Bankname;
                        ((Beleg)mainBindingSource.Current).Iban = selectedItem.Iban;
                        ((Beleg)mainBindingSource.Current).BIC = selectedItem.Bic;
                        // für SEPA-Lastschrift
                        ((Beleg)mainBindingSource.Current).GlaeubigerId = FirmenStamm.Instance.ProgramData.GlaeubigerId;
                        if(kunde != null)
                        {
                            ((Beleg)mainBindingSource.Current).SepaMandatsId = kunde.Kundennummer;
                        }
                    }
                }
            });
        }

        private void CreateToolStripMenuBank(object sender, Action<object, EventArgs> clickEvent)
        {
            // The menu appears only when the sender is a Control, the document has a customer and
            // that customer has at least one bank account.
            Control myControl = sender as Control;

            if (myControl == null)
            {
                return;
            }

            if (beleg.KundenId != 0)
            {
                Kunden myKunde = SchoDatabaseObjekt.db_load<Kunden>(this.beleg.KundenId, 99, null);
                BindingList<Bankverbindung> myBankList = myKunde.Bankverbindungen.getListe();
                if (myBankList.Count > 0)
                {
                    ContextMenuStrip myMenu = new ContextMenuStrip();
                    myMenu.Width = 100;
                    myMenu.MaximumSize = new Size(500, 100);
                    foreach (Bankverbindung myBank in myBankList)
                    {
                        // The label reads "(Bankname) IBAN BIC"; Trim drops the trailing space
                        // when the BIC is empty.
                        ToolStripMenuItem item = new ToolStripMenuItem("(" + myBank.Bankname + ") " + (myBank.Iban + " " + myBank.Bic).Trim());
                        item.Image = Grafik.small_person;
                        item.Tag = myBank;
                        item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                        item.ImageScaling = ToolStripItemImageScaling.None;
                        item.Checked = false;
                        // Wraps the Action in an EventHandler so every item shares the same click
                        // logic and finds its account through Tag.
                        item.Click += new EventHandler(clickEvent.Invoke);
                        myMenu.Items.Add(item);
                    }
                    myMenu.BringToFront();
                    // The menu is placed relative to the button's centre and moved 350 pixels
                    // left; for example, a width of 100 gives x = -300.
                    Point rightUpper = new Point(myControl.Size.Width / 2 - 350, myControl.Size.Height / 2);
                    myMenu.Show((Control)myControl, rightUpper);
                }
            }
        }

        #region Menu neuer Abschnitt vom Artikelkatalog aus
        private void btnChangeAbschnitt_Click(object sender, EventArgs e)
        {
            // After confirmation, a category view covers the editor with a 5-pixel margin. For
            // example, 800x600 gives 790x590 at (5,5), anchored on all sides so it resizes with
            // the editor.
            if (MessageBox.Show(Language.getString("ABSCHNITT_UMWANDELN"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                kategorieView myKatView = new kategorieView(this.artikelListe.gewaehlterKatalog);
                myKatView.Parent = this;

                myKatView.Location = new Point(5, 5);
                myKatView.BorderStyle = BorderStyle.FixedSingle;

                int twidth = this.Width - 10;
                int theight = this.Height - 10;


                myKatView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;


                myKatView.Size = new Size(twidth, theight);

                // Removing the handler before adding it keeps a single subscription, even after
                // repeated clicks.
                this.ControlRemoved -= View_ControlRemoved;
                this.ControlRemoved += View_ControlRemoved;
                this.Controls.Add(myKatView);
                myKatView.BringToFront();
            }

            

        }

        void View_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Fires for any removed child control, but only a kategorieView is handled. A
            // returnKat that is not a number shows an error. Zero or less does nothing, and the
            // handler unsubscribes in both cases.
            if (e.Control is kategorieView)
            {
                long katalogKatId = 0;
                if(!long.TryParse(((kategorieView)e.Control).returnKat, out katalogKatId))
                {
                    MessageBox.Show(Language.getString("FEHLER_BEIM_UMWANDELN"));
                }
                else
                {
                    if (katalogKatId > 0)
                    {
                        // The change applies to the currently active section; with none active,
                        // nothing changes.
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
            // Reads the category name and description from the catalog's own table, named by the
            // catalog id prefix. The description, padded to three digits, replaces the three
            // characters at index 4 to 6 of each article number; for example, "ABCD123XYZ" with
            // description "45" becomes "ABCD045XYZ".
            if (_katalogId != 0)
            {
                try
                {
                    DataTable dt = SchoDatabaseObjekt.loadQuery("SELECT Name, Beschreibung FROM `" + _katalogId.ToString() + "_" + SchoDatabaseObjekt.construct<Kategorie>(true).databaseName + "` WHERE Id=" + KatId.ToString());

                    if (dt.Rows.Count > 0)
                    {
                        string katName = dt.Rows[0]["Beschreibung"].ToString().PadLeft(3, '0');
                        string bezeichnung = dt.Rows[0]["Name"].ToString();


                        List<String> artikelQueryList = new List<string>();
                        Dictionary<BelegPosition, string> positionsDict = new Dictionary<BelegPosition, string>();
                        string artnr = "";
                        foreach (BelegPosition pos in curBelegEdit.BelegGruppe.BelegPositionen.getListe())
                        {
                            // Numbers shorter than seven characters make Substring throw; the
                            // catch below then shows the message and no more positions are
                            // changed. Single quotes are doubled, and the value keeps its
                            // surrounding quotes so the same literal works in SQL and in
                            // DataTable.Select.
                            artnr = "'" + (pos.ArtikelNr.Substring(0, 4) + katName + pos.ArtikelNr.Substring(7)).Replace("'", "''") + "'";
                            positionsDict.Add(pos, artnr);
                        }

                        // All new numbers go into one IN query, so the catalog is read once.
                        if (positionsDict.Keys.Count > 0)
                        {
                            foreach (KeyValuePair<BelegPosition, string> test in positionsDict)
                            {
                                if (!string.IsNullOrEmpty(test.Value))
                                {
                                    artikelQueryList.Add(test.Value);
                                }
                            }
                            DataTable tempTable = SchoDatabaseObjekt.loadQuery("SELECT * FROM `" + this.artikelListe.gewaehlterKatalog + "_" + SchoDatabaseObjekt.construct<Artikel>(true).databaseName + "`" +
                                " WHERE ArtikelNr IN(" + String.Join(",", artikelQueryList.ToArray()) + ")");
                            if (tempTable.Rows.Count > 0)
                            {
                                Artikel tempArtikel = null;
                                foreach (KeyValuePair<BelegPosition, string> test in positionsDict)
                                {
                                    // Each position is matched by its quoted number. Positions
                                    // with no catalog match are left unchanged.
                                    DataRow[] artikelName = tempTable.Select("ArtikelNr=" + test.Value);
                                    if (artikelName.Length > 0)
                                    {
                                        // The old position is replaced by one built from the
                                        // catalog article. Quantity, sort order and both discounts
                                        // are carried over, so only the article data changes.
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

                                // The section name is replaced only when the query returned rows
                                // and the category name is not empty.
                                if (!string.IsNullOrEmpty(bezeichnung))
                                {
                                    curBelegEdit.BelegGruppe.Bezeichnung = bezeichnung;
                                }
                            }else
                            {
                                // When no new number exists in the catalog, nothing is changed and
                                // a hint is shown.
                                MessageBox.Show(Language.getString("KEINE_ARTIKEL_UMGEWANDELT"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }

                    }
                }
                catch (Exception e1)
                {
                    // Any error in the queries or the conversion ends up here; positions already
                    // replaced stay replaced.
                    MessageBox.Show(e1.Message);
                }

            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then hands
            // over to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
