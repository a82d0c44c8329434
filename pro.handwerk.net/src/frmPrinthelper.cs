/*
 * Lets the user pick SEPA letters for one customer, prints them through frmPrintDialog and stores
 * each saved copy as a Schriftverkehr record in the database. Save opens one modal print dialog
 * per ticked box, the direct debit mandate first and then the cover letter, each fed a DataSet of
 * sender and recipient tables built by addEmpfaengerdaten. Frm_FormClosing runs as each dialog
 * closes and adds the saved file to listeSchriftverkehr, which Save writes in one call once all
 * dialogs are done. The static oeffnenFuerKunde first asks for a customer and then shows this form
 * for it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using draneTix;

namespace pro.handwerk.net
{
    public partial class frmPrinthelper : Form
    {
        /// <summary>
        /// Customer whose data fills the recipient table; when null, Save only shows a message.
        /// </summary>
        private pro.handwerk.net.database.Kunden k;
        /// <summary>
        /// Holds the cover letter dialog only while it is open, so printDialog_OnSettingsClicked
        /// can hand it to the print settings; null otherwise.
        /// </summary>
        private frmPrintDialog frm;
        /// <summary>
        /// Records collected by Frm_FormClosing; recreated on each Save click, so records from an
        /// earlier click are dropped.
        /// </summary>
        public List<Schriftverkehr> listeSchriftverkehr;

        public frmPrinthelper()
        {
            InitializeComponent();
        }

        public frmPrinthelper(pro.handwerk.net.database.Kunden _k)
        {
            InitializeComponent();
            // The designer texts are language keys and are replaced here by their translations.
            this.chxSepaAnschreiben.Text = Language.getString(this.chxSepaAnschreiben.Text);
            this.chxSepaEinzug.Text = Language.getString(this.chxSepaEinzug.Text);
            this.chxAnschreibenAllgemein.Text = Language.getString(this.chxAnschreibenAllgemein.Text);
            this.k = _k;
        }
        /// <summary>
        /// Each ShowDialog blocks, so by the count check every dialog has closed and added its
        /// record; if no copy was saved the form stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            if (this.k != null)
            {
                listeSchriftverkehr = new List<Schriftverkehr>();
                if (this.chxSepaEinzug.Checked)
                {
                    createSepaEinzug();
                }
                if (this.chxSepaAnschreiben.Checked)
                {
                    createSepaAnschreiben();
                }

                if (listeSchriftverkehr.Count > 0)
                {
                    // Liste speichern
                    global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObjectList<Schriftverkehr>(null, listeSchriftverkehr, "", null), true);

                    // Closes only after something was saved; otherwise the user can tick again or
                    // cancel.
                    this.Close();
                }
            }
            else
            {
                MessageBox.Show(Language.getString("KEINE_ANSCHRIFT"));
            }
        }
        private void createSepaAnschreiben()
        {        
            // Datenset erstellen
            DataSet ds = new DataSet();
            // Sender table from programSettings plus the one-row recipient table; the print dialog
            // gets them with the SEPAANSCHREIBEN layout key.
            ds.Tables.Add(programSettings.getAbsender());
            ds.Tables.Add(addEmpfaengerdaten());

            this.frm = new frmPrintDialog(ds, "SEPAANSCHREIBEN", Language.CurrentLanguageID);
            this.frm.exportPfad = System.IO.Path.Combine(programSettings.Instance.strAppPath, programSettings.Instance.strTempPath);
            // E.g. customer number 1001 gives SepaAnschreiben_1001_ followed by today's short
            // date; Frm_FormClosing later finds the letter type by the lowercase text
            // sepaanschreiben in this name.
            this.frm.exportName = "SepaAnschreiben_" + this.k.Kundennummer + "_" + DateTime.Now.ToShortDateString(); ;

            this.frm.FormClosing += Frm_FormClosing;

            // Removing before adding keeps the handler from being attached twice; it is detached
            // again after the dialog closes.
            this.frm.OnSettingsClicked -= new EventHandler(printDialog_OnSettingsClicked);
            this.frm.OnSettingsClicked += new EventHandler(printDialog_OnSettingsClicked);

            this.frm.ShowDialog();

            this.frm.OnSettingsClicked -= new EventHandler(printDialog_OnSettingsClicked);

            this.frm = null;

        }

        /// <summary>
        /// Uses the field frm, which is set only during createSepaAnschreiben.
        /// </summary>
        private void printDialog_OnSettingsClicked(object sender, EventArgs e)
        {
            // Druckeinstellungen öffnen
            Forms.Einstellungen.printSettings ps = new Forms.Einstellungen.printSettings(frm);
            formHelper.openForm("", frm, null, ps, true, false, true);
        }
      
        private void createSepaEinzug()
        {
        
            // Datenset erstellen
            DataSet ds = new DataSet();
            ds.Tables.Add(programSettings.getAbsender());
            ds.Tables.Add(addEmpfaengerdaten());

            // A local variable, not the field, and no settings handler is attached, so this dialog
            // offers no print settings through this form.
            frmPrintDialog frm = new frmPrintDialog(ds, "SEPAEINZUG", Language.CurrentLanguageID);
            frm.exportPfad = System.IO.Path.Combine(programSettings.Instance.strAppPath, programSettings.Instance.strTempPath);
            frm.exportName = "SepaEinzug_" + this.k.Kundennummer + "_" + DateTime.Now.ToShortDateString(); ;

            frm.FormClosing += Frm_FormClosing;

            frm.ShowDialog();
        }

        /// <summary>
        /// Fires for both dialogs; a record is added only when the dialog reports a saved copy and
        /// the file exists, and its full contents are read into the record.
        /// </summary>
        private void Frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((sender as  frmPrintDialog).Kopie_gespeichert == true)
            {
                string dateineinN = (sender as frmPrintDialog).fullFilename;
                if (File.Exists(dateineinN)) {
                    var dateiinfo = new FileInfo(dateineinN);

                    Schriftverkehr listSV = new Schriftverkehr();

                    // sepaeinzug is tested first, and a name matching neither text is stored as
                    // Unbenannt.
                    if (dateineinN.ToLower().Contains("sepaeinzug"))
                    {
                        listSV.Bezeichnung = "Einzugsermächtigung";
                    }
                    else if (dateineinN.ToLower().Contains("sepaanschreiben"))
                    {
                        listSV.Bezeichnung = "Sepa-Anschreiben";
                    }
                    else
                    {
                        listSV.Bezeichnung = "Unbenannt";
                    }

                    listSV.Dateiname = dateiinfo.Name; 
                    listSV.FileData = File.ReadAllBytes(dateineinN);
                    listSV.Kunden_id = this.k.Id;
                    listSV.Speicherdatum = DateTime.Now;

                    this.listeSchriftverkehr.Add(listSV);
                }                           
            }
        }

        /// <summary>
        /// Asks for the customer (kundenWahl) and opens the dialog for him; nothing happens when
        /// the search is left without a choice.
        /// </summary>
        public static void oeffnenFuerKunde(Form owner)
        {
            kundenWahl wahl = new kundenWahl();
            wahl.Dock = DockStyle.Fill;
            using (Form auswahl = new Form())
            {
                auswahl.Text = Language.getString("KUNDE");
                auswahl.Size = new System.Drawing.Size(640, 420);
                auswahl.StartPosition = FormStartPosition.CenterParent;
                auswahl.ShowIcon = false;
                auswahl.Controls.Add(wahl);
                // The host form closes as soon as any control is removed from it; otherwise only
                // the user closing it ends the dialog.
                auswahl.ControlRemoved += (s, e) => auswahl.Close();
                auswahl.ShowDialog(owner);
            }
            // A kundenid above 0 means a customer was chosen; 0 or less opens nothing.
            if (wahl.kundenid > 0)
            {
                // The customer is loaded by id and passed in; the using block disposes the form
                // after the modal dialog returns.
                using (frmPrinthelper frm = new frmPrinthelper(global::database.SchoDatabaseObjekt.db_load<pro.handwerk.net.database.Kunden>(wahl.kundenid)))
                {
                    frm.ShowDialog(owner);
                }
            }
        }

        private void btnDiscard_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the single-row table Empfaenger; salutation, addition, postcode and city come
        /// from the first entry of personenListe, which must therefore exist, and name, street and
        /// customer number come from the customer itself.
        /// </summary>
        private DataTable addEmpfaengerdaten()
        {
            DataTable dt = new DataTable("Empfaenger");

            dt.Columns.Add("Anrede");
            dt.Columns.Add("GesamtName");
            dt.Columns.Add("Zusatz");
            dt.Columns.Add("Strasse");
            dt.Columns.Add("Plz");
            dt.Columns.Add("Ort");
            dt.Columns.Add("IBAN");
            dt.Columns.Add("BIC");
            dt.Columns.Add("BANKNAME");
            dt.Columns.Add("KONTONR");
            dt.Columns.Add("BLZ");
            dt.Columns.Add("MANDATSDATUM");
            dt.Columns.Add("KNR");
                            
            dt.Rows.Add(dt.NewRow());

            dt.Rows[0]["Anrede"] = this.k.personenListe[0].Anrede;
            dt.Rows[0]["GesamtName"] = this.k.Name;
            dt.Rows[0]["Zusatz"] = this.k.personenListe[0].Zusatz;
            dt.Rows[0]["Strasse"] = this.k.personStrasse; 
            dt.Rows[0]["Plz"] = this.k.personenListe[0].Plz;
            dt.Rows[0]["Ort"] = this.k.personenListe[0].Ort;
            // Without a direct debit account the bank columns stay empty and the mandate date is
            // today's short date string.
            if (this.k.lastschriftKonto != null)
            {
                dt.Rows[0]["IBAN"] = this.k.lastschriftKonto.Iban;
                dt.Rows[0]["BIC"] = this.k.lastschriftKonto.Bic;
                dt.Rows[0]["BANKNAME"] = this.k.lastschriftKonto.Bankname;
                dt.Rows[0]["KONTONR"] = this.k.lastschriftKonto.Kto;
                dt.Rows[0]["BLZ"] = this.k.lastschriftKonto.Blz;
                dt.Rows[0]["MANDATSDATUM"] = this.k.lastschriftKonto.MandatsDatum;
            }
            else
            {
                dt.Rows[0]["IBAN"] = "";
                dt.Rows[0]["BIC"] = "";
                dt.Rows[0]["BANKNAME"] = "";
                dt.Rows[0]["KONTONR"] = "";
                dt.Rows[0]["BLZ"] = "";
                dt.Rows[0]["MANDATSDATUM"] = DateTime.Now.ToShortDateString();;
            }
            dt.Rows[0]["KNR"] = this.k.Kundennummer;
            return dt;
        }

    }
}
