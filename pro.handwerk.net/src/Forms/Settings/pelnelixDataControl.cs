/*
 * Works the same way as the mail settings page, but for the surcharge fields of the shared
 * programData object. Load fetches the object, subscribes to its modify-status event and binds it.
 * The buttons and checkForChanges then act on that object, so Load must run first. Unlike the mail
 * page, save sets the indicator to green itself before marking the object's current values as the
 * new state.
 */
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Helper;
using System;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Settings
{
    public partial class pelnelixDataControl : UserControl, IEventMenuControl //Eigene Usercontrol anlegen
    {
        programData data;

        public pelnelixDataControl()//Im Konstruktor wird das Control initialisiert
        {
            InitializeComponent();
        }

        private void datevDataControl_Load(object sender, EventArgs e)
        {
            data = programData.getprogramData();
            data.modifyStatusChanged += data_modifyStatusChanged;
            settingsBindingSource.DataSource = data;
        }

        //Speichern-Methoden
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            this.save();
        }
        private void save()
        {
            global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObject<programData>(null, data, "", null, false, ""), true);
            // The indicator is set to green directly after the write, before setNewState runs.
            data_modifyStatusChanged(this, false);
            ObjectHelper.setNewState(data);
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            ObjectHelper.resetState(data);
        }

        private void chxModified(object sender, EventArgs e)
        {
            data_modifyStatusChanged(this, true);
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

        public bool checkForChanges()
        {
            bool erg = true;

            if (data.isModified)
            {
                DialogResult erg1 = closingHelper.askForSave(data);
                // OK saves and then falls through to return true. Cancel resets the object and
                // also returns true. Only Abort returns false, and any other result returns true
                // with the edits kept.
                if (erg1 == DialogResult.OK)
                {
                    this.save();
                }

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

        private void settingsBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }
    }
}
