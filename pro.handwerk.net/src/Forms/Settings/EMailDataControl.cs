/*
 * Edits the mail settings of the shared programData object through a binding source and tracks
 * whether they hold unsaved changes. The Load handler fetches the object, subscribes to its
 * modify-status event and binds it. The save and discard buttons and checkForChanges all act on
 * that same object, so they need Load to have run first. The indicator image turns red or green as
 * the object reports its status.
 */
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Helper;
using System;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Settings
{
    public partial class EMailDataControl : UserControl, IEventMenuControl //Eigene Usercontrol anlegen
    {
        private programData data;

        public EMailDataControl()//Im Konstruktor wird das Control initialisiert
        {
            InitializeComponent();
        }

        //ControlMenuItem
        public bool checkForChanges()
        {
            bool erg = true;
            // When the object is unmodified, nothing is asked and the method returns true.
            if (data.isModified)
            {
                DialogResult erg1 = closingHelper.askForSave(data);

                // After OK saves, no later branch matches, so true is returned. Any result other
                // than OK, Cancel or Abort also returns true, with the edits left in place.
                if (erg1 == DialogResult.OK)
                {
                    this.save();
                }

                // Cancel discards the edits and lets the page be left; only Abort keeps it.
                if (erg1 == DialogResult.Cancel)
                {
                    ObjectHelper.resetState(data);
                    return true;
                }

                if (erg1 == DialogResult.Abort)
                {
                    return false;
                }
            }
            return erg;
        }

        private void save()
        {
            // The object is written first and only then marked with setNewState, so its current
            // values become the new baseline for isModified and resetState.
            global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObject<programData>(null, data, "", null, false, ""), true);
            ObjectHelper.setNewState(data);
        }

        private void EMailDataControl_Load(object sender, EventArgs e)
        {
            data = programData.getprogramData();
            data.modifyStatusChanged += data_modifyStatusChanged;

            settingsBindingSource.DataSource = data;
        }

        void data_modifyStatusChanged(object sender, bool status)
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

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            this.save();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            ObjectHelper.resetState(data);
        }
    }
}
