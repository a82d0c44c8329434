/*
 * Lets the user edit two stores of settings: a programData record tied to the online-data text
 * boxes and the mode combo through settingsBindingSource, and the Konfiguration singleton, which
 * the checkboxes, path boxes and numTage are copied to and from by hand. The Load handler fetches
 * the record, binds it, fills the combo and then loads the Konfiguration values. Any edit turns
 * pictureBox1 red, either through chxModified or through the record's modifyStatusChanged event.
 * save writes both stores and turns it green, discard resets the record and reloads Konfiguration,
 * and checkForChanges lets a caller ask about unsaved record changes before leaving.
 */
using pro.handwerk.net.database;
using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Forms;

namespace pro.handwerk.net.Forms.Settings
{
    using System.Data;

    using pro.handwerk.net.Klassen.Settings;

    public partial class settingsControl : UserControl,IEventMenuControl
    {
        /// <summary>
        /// Null until the Load handler runs, so save, discard, checkForChanges and the combo
        /// handler all depend on Load having happened first.
        /// </summary>
        private programData data;
        public settingsControl()
        {
            InitializeComponent();
            // The groups holding txtAW and txtAWEingang stay visible only when firmenVersion is
            // exactly "PRITALIX".
            if (programSettings.firmenVersion != "PRITALIX")
            {
                schoGroupBox7.Visible = false;
                schoGroupBox10.Visible = false;
            }
        }

        /// <summary>
        /// Each control has chxModified detached while its stored value is set and reattached
        /// afterwards, so loading doesn't mark the page as modified; called from Load and from
        /// discard.
        /// </summary>
        private void loadKonfig()
        {
            chxBezeichnung_uebernehmen.CheckedChanged -= this.chxModified;
            chxBezeichnung_uebernehmen.Checked = Convert.ToBoolean(
                Konfiguration.Instance.Bezeichnung_in_Abschnitt);
            chxBezeichnung_uebernehmen.CheckedChanged += this.chxModified;

            chxLagerentnahme.CheckedChanged -= this.chxModified;
            chxLagerentnahme.Checked = Convert.ToBoolean(Konfiguration.Instance.Lagerbestand_andere_Belegarten);
            chxLagerentnahme.CheckedChanged += this.chxModified;

            chxLagerAktivieren.CheckedChanged -= this.chxModified;
            chxLagerAktivieren.Checked = Convert.ToBoolean(Konfiguration.Instance.Lager_aktivieren);
            chxLagerAktivieren.CheckedChanged += this.chxModified;

            chxLieferantArtnr.CheckedChanged -= this.chxModified;
            chxLieferantArtnr.Checked = Convert.ToBoolean(
                Konfiguration.Instance.LieferantArtnrBestellung);
            chxLieferantArtnr.CheckedChanged += this.chxModified;

            chxBestellungPreise.CheckedChanged -= this.chxModified;
            chxBestellungPreise.Checked = Convert.ToBoolean(Konfiguration.Instance.Bestellung_mit_Preisen);
            chxBestellungPreise.CheckedChanged += this.chxModified;

            txtSepaPfad.TextChanged -= this.chxModified;
            txtSepaPfad.Text = Konfiguration.Instance.Sepapfad;
            txtSepaPfad.TextChanged += this.chxModified;

            txtPfadPhoenix.TextChanged -= this.chxModified;
            txtPfadPhoenix.Text = Konfiguration.Instance.PfadQuerschnittsberechnung;
            txtPfadPhoenix.TextChanged += this.chxModified;

            txtPostservicePfad.TextChanged -= this.chxModified;
            txtPostservicePfad.Text = Konfiguration.Instance.PfadPostserviceDB;
            txtPostservicePfad.TextChanged += this.chxModified;

            txtPfadDS.TextChanged -= this.chxModified;
            txtPfadDS.Text = Konfiguration.Instance.PfadBackup;
            txtPfadDS.TextChanged += this.chxModified;

            txtDokumentenPfad.TextChanged -= this.chxModified;
            txtDokumentenPfad.Text = Konfiguration.Instance.PfadDokumente;
            txtDokumentenPfad.TextChanged += this.chxModified;

            numTage.ValueChanged -= this.chxModified;
            // numTage only allows 1 to 365 (set in the designer), so a stored TageZahlungsfrist
            // outside that range makes the Value setter throw ArgumentOutOfRangeException.
            numTage.Value = Convert.ToDecimal(Konfiguration.Instance.TageZahlungsfrist);
            numTage.ValueChanged += this.chxModified;

            chxOutlook.CheckedChanged -= this.chxModified;
            chxOutlook.Checked = Convert.ToBoolean(Konfiguration.Instance.useMapi);
            chxOutlook.CheckedChanged += this.chxModified;
        }
        
        private void onlineDataControl_Load(object sender, EventArgs e)
        {
            // The Postservice path group is hidden in the designer and only shown here when
            // PostServiceAktiv is set.
            if (programSettings.PostServiceAktiv )
            {
                this.gpPostservice.Visible = true;
            }
            // Detached because fillMode sets DataSource and SelectedValue, which raise
            // SelectedValueChanged and would write back into data.Modus during loading; data must
            // be fetched before fillMode because fillMode reads data.Modus.
            cmbBereitstellung.SelectedValueChanged -= cmbBereitstellung_SelectedValueChanged;
            data = programData.getprogramData();
            // Lets edits to the bound fields (web id, user, password, factors) switch the
            // indicator through data_modifyStatusChanged.
            data.modifyStatusChanged += data_modifyStatusChanged;
            settingsBindingSource.DataSource = data;
            fillMode();
            cmbBereitstellung.SelectedValueChanged += cmbBereitstellung_SelectedValueChanged;
            // Runs after binding, and uebersetzen comes last so the checkbox texts are still the
            // raw keys from the designer when translated.
            loadKonfig();
            uebersetzen();
        }

        private void fillMode()
        {
            // Each row holds the enum name as the value and a translated label as the display
            // text; a member named Post, for example, would show the text for key
            // ABGABEMODUS_POST.
            cmbBereitstellung.ValueMember = "ModusName";
            cmbBereitstellung.DisplayMember = "ModusDisplay";
            var dt = new System.Data.DataTable();
            dt.Columns.Add("ModusName");
            dt.Columns.Add("ModusDisplay");

            foreach (AbgabeModus b in Enum.GetValues(typeof(AbgabeModus)))
            {
                dt.Rows.Add(b,Language.getString("ABGABEMODUS_"+ b.ToString().ToUpper()));
            }
            cmbBereitstellung.DataSource = dt;
            // Selection matches data.Modus against the enum-name strings in the ModusName column.
            cmbBereitstellung.SelectedValue = data.Modus;
        }

        private void uebersetzen()
        {
            // Translates in place, using the current Text as the key, so it relies on running
            // once, while the texts are still the designer keys.
            chxBezeichnung_uebernehmen.Text = Language.getString(chxBezeichnung_uebernehmen.Text);
            chxLagerentnahme.Text = Language.getString(chxLagerentnahme.Text);
            chxLieferantArtnr.Text = Language.getString(chxLieferantArtnr.Text);
            chxOutlook.Text =Language.getString(chxOutlook.Text);
            chxBestellungPreise.Text = Language.getString(chxBestellungPreise.Text);
            chxLagerAktivieren.Text = Language.getString(chxLagerAktivieren.Text);
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            save();
        }

        /// <summary>
        /// The programData record is saved first, then every Konfiguration field is copied from its
        /// control and written out. The indicator then turns green, and setNewState is called on
        /// the record that discard and checkForChanges later pass to resetState.
        /// </summary>
        private void save()
        {
            // Online-Einstellungen speichern
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<programData>(null, data, "", null, false, ""), true);

            // Programkonfiguration
            Konfiguration.Instance.Bezeichnung_in_Abschnitt = chxBezeichnung_uebernehmen.Checked;
            Konfiguration.Instance.Lagerbestand_andere_Belegarten = chxLagerentnahme.Checked;
            Konfiguration.Instance.LieferantArtnrBestellung = chxLieferantArtnr.Checked;
            Konfiguration.Instance.Bestellung_mit_Preisen = chxBestellungPreise.Checked;
            Konfiguration.Instance.Sepapfad = txtSepaPfad.Text;
            // numTage has no decimal places set, so the cast yields the whole number shown, for
            // example 14.
            Konfiguration.Instance.TageZahlungsfrist = (int)numTage.Value;
            Konfiguration.Instance.useMapi = chxOutlook.Checked;
            Konfiguration.Instance.PfadQuerschnittsberechnung = txtPfadPhoenix.Text;
            Konfiguration.Instance.PfadPostserviceDB = txtPostservicePfad.Text;
            Konfiguration.Instance.PfadBackup = txtPfadDS.Text;
            Konfiguration.Instance.PfadDokumente = txtDokumentenPfad.Text;
            Konfiguration.Instance.Lager_aktivieren = chxLagerAktivieren.Checked;

            // Konfiguration schreiben
            Konfiguration.writeConfig(Konfiguration.Instance);

            data_modifyStatusChanged(this, false);
            ObjectHelper.setNewState(data);
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Resets the bound record through ObjectHelper, then reloads the Konfiguration-backed
            // controls with their change handlers detached.
            ObjectHelper.resetState(data);
            loadKonfig();
        }

        private void cmbBereitstellung_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is the enum name string from the ModusName column.
            data.Modus = cmbBereitstellung.SelectedValue.ToString();
        }

        /// <summary>
        /// Shared by CheckedChanged, TextChanged and ValueChanged on the Konfiguration controls; it
        /// only switches the indicator and doesn't touch data.
        /// </summary>
        private void chxModified(object sender, EventArgs e)
        {
            data_modifyStatusChanged(this, true);
        }

        private void data_modifyStatusChanged(object sender, bool status)
        {
            // The image is red for modified and green after save; until the first change it keeps
            // the neutral image set in the designer.
            if (status)
                pictureBox1.Image = Grafik.indicator_red;
            else
                pictureBox1.Image = Grafik.indicator_green;
        }

        /// <summary>
        /// Returns true when the caller may go on and false to stay. OK saves, Cancel restores the
        /// record and returns true, Abort returns false, and any other result returns true
        /// untouched. The prompt only depends on data.isModified, so changes held only in the
        /// Konfiguration controls are not part of this check.
        /// </summary>
        public bool checkForChanges()
        {
            bool returnValue = true;
            if (data.isModified) {
                DialogResult res = closingHelper.askForSave(data, "",null, confirmIcon.Hand, confirmArt.Aenderungen);
                if (res == DialogResult.OK)
                    save();
                else if (res == DialogResult.Cancel)
                {
                    // Änderungen verwerfen -> alte Daten wiederherstellen
                    ObjectHelper.resetState(data);
                    return true;
                }
                else if (res == DialogResult.Abort)
                    return false;
            }
            return returnValue;
        }

        /// <summary>
        /// This handler doesn't check the dialog result; a cancelled dialog leaves SelectedPath
        /// empty, which the IsNullOrEmpty test filters out.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            var folderDialog = new FolderBrowserDialog();
            folderDialog.ShowDialog();
            string configPath = folderDialog.SelectedPath;
            if (!string.IsNullOrEmpty(configPath) && System.IO.Directory.Exists(configPath))
            {
                this.txtSepaPfad.Text = configPath;
            }
        }

        private void btnBrowsePhoenix_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = Language.getString("DATEI_AUSWAEHLEN");
            // The exe filter comes first, so it is the one selected when the dialog opens.
            ofd.Filter = "Exe Files (.exe)|*.exe|All Files (*.*)|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string configPath = ofd.FileName;
                // The file must still exist when the dialog returns before the path is taken.
                if (!string.IsNullOrEmpty(configPath) && System.IO.File.Exists(configPath))
                {
                    this.txtPfadPhoenix.Text = configPath;
                }
            }
        }

        private void btnBrowsePostservice_Click(object sender, EventArgs e)
        {
            var folderDialog = new FolderBrowserDialog();
            // Postservice
            folderDialog.Description = Language.getString("POSTSERVICEPFAD_WAEHLEN");
            // The text box is only changed on OK with an existing folder, so a cancelled dialog
            // keeps the old path.
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                string configPath = folderDialog.SelectedPath;
                if (!string.IsNullOrEmpty(configPath) && System.IO.Directory.Exists(configPath))
                {
                    this.txtPostservicePfad.Text = configPath;
                }
            }
        }

        private void txtAW_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits, control keys such as Backspace and punctuation such as ',' or '.'
            // through, and blocks letters and spaces; text pasted in is not filtered, because
            // KeyPress only sees typed characters.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !Char.IsPunctuation(e.KeyChar))
                e.Handled = true;
        }

        private void btnBrowseDS_Click(object sender, EventArgs e)
        {
            var folderDialog = new FolderBrowserDialog();
            folderDialog.Description = Language.getString("PFAD_DATENSICHERUNG");
            // Same pattern as the other folder pickers: the path changes only on OK and only if
            // the folder exists.
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                string configPath = folderDialog.SelectedPath;
                if (!string.IsNullOrEmpty(configPath) && System.IO.Directory.Exists(configPath))
                {
                    this.txtPfadDS.Text = configPath;
                }
            }
        }

        private void schoGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void btnBrowseDokumente_Click(object sender, EventArgs e)
        {
            var folderDialog = new FolderBrowserDialog();
            folderDialog.Description = Language.getString("DOKUMENTENPFAD_WAEHLEN");
            // Only on OK with an existing folder does the read-only path box change, which then
            // marks the page modified through chxModified.
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                string configPath = folderDialog.SelectedPath;
                if (!string.IsNullOrEmpty(configPath) && System.IO.Directory.Exists(configPath))
                {
                    this.txtDokumentenPfad.Text = configPath;
                }
            }
        }
    }
}
