/*
 * Edits the record returned by programData.getprogramData through the settingsBindingSource
 * bindings, then saves or discards those edits. Load binds the record and subscribes to its
 * modify-status event, which switches the indicator image. Saving writes the record to the
 * database and then marks it unmodified. checkForChanges lets a host ask whether the panel may be
 * left.
 */
#region using...

using System;
using System.Drawing;
using System.Windows.Forms;

using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.database;

#endregion

namespace pro.handwerk.net.Forms.Settings
{
    public partial class datevDataControl : UserControl, IEventMenuControl
    {
        private programData data;

        public datevDataControl()
        {
            InitializeComponent();
        }

        private void datevDataControl_Load(object sender, EventArgs e)
        {
            // data stays null until Load runs, so saving, discarding and checkForChanges all need
            // the control to have loaded first.
            this.data = programData.getprogramData();
            this.data.modifyStatusChanged += data_modifyStatusChanged;
            // Replacing the type set in InitializeComponent with this instance makes the bound
            // fields read and write the record itself.
            this.settingsBindingSource.DataSource = this.data;
            chxDebitoren.Text = Language.getString(chxDebitoren.Text);
            chxSollVerst.Text = Language.getString(chxSollVerst.Text);
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            save();
        }

        private void save()
        {
            global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObject<programData>(null, this.data, "", null, false, ""), true);
            // Sets the green indicator directly after the database write, then setNewState records
            // the saved values as the new unmodified state.
            this.data_modifyStatusChanged(this, false);
            ObjectHelper.setNewState(this.data);
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            ObjectHelper.resetState(this.data);
        }

        private void chxModified(object sender, EventArgs e)
        {
            this.data_modifyStatusChanged(this, true);
        }

        private void data_modifyStatusChanged(object sender, bool status)
        {
            if (status)
            {
                this.pictureBox1.Image = Grafik.indicator_red;
            }
            else
            {
                this.pictureBox1.Image = Grafik.indicator_green;
            }
        }

        /// <summary>
        /// Returns false only on Abort. Unmodified data, OK (after saving), Cancel (after a reset)
        /// and any other dialog result all return true.
        /// </summary>
        public bool checkForChanges()
        {
            bool weiter = true;

            if (this.data.isModified)
            {
                DialogResult speichern = closingHelper.askForSave(this.data);
                if (speichern == DialogResult.OK)
                {
                    this.save();
                }
                if (speichern == DialogResult.Cancel)
                {
                    // Änderungen wurden verworfen, den Status
                    // im Objekt zurück setzen, bevor gewechselt
                    // wird
                    ObjectHelper.resetState(this.data);
                    return true;
                }
                if (speichern == DialogResult.Abort)
                {
                    return false;
                }
            }

            return weiter;
        }
    }
}
