/*
 * Edits dunning levels one at a time, using numStufe as the key for the level shown. On load,
 * three default levels are seeded if the table is empty, and the level in numStufe is loaded and
 * bound to the form. Every change of numStufe, whether typed or caused by the navigation buttons,
 * goes through numStufe_ValueChanged. That handler offers to save pending edits, then reloads the
 * level, or offers to create one that does not exist yet. A modify-status event on the current
 * level drives needSave and the red/green indicator, and closing, saving and level changes consult
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Helper;
using database;
using pro.handwerk.net.Controls;
using imageHelper;

namespace pro.handwerk.net.Forms.Buchhaltung
{
    public partial class mahnStufenEdit : SchoUserControl, ISchoUserControl
    {
        public mahnStufenEdit()
        {
            InitializeComponent();
        }

        #region Listen
        /// <summary>
        /// Replaced on each load with the rows whose Mahnstufe equals numStufe.Value; only the
        /// first row is ever edited.
        /// </summary>
        public MonitoringList<mahnStufe> listeMahnstufen = new MonitoringList<mahnStufe>();
        #endregion

        #region aktuelle Members
        /// <summary>
        /// The level bound to the editor; until a row is loaded it is the unsaved object built
        /// here.
        /// </summary>
        mahnStufe aktMahnstufe = SchoDatabaseObjekt.construct<mahnStufe>(true);
        /// <summary>
        /// Target of the Last button; raised only when a new level is created in this session and
        /// reset to 3 by the defaults reset, not read from the database.
        /// </summary>
        int maxMahnstufe = 3;

        #endregion

        #region UserControl eigene - Methoden
        public string controlType()
        {
            return "mahnungenverwalten";
        }

        public string datenZuControl()
        {
            return "";
        }
        #endregion

        #region Windows.Forms Methoden
        public bool restoreWindowOnStartup()
        {
            return false;
        }

        public programmTeile ProgrammTeil()
        {
            return programmTeile.Buchhaltung;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        public string getHeaderText()
        {
            return "";
        }

        public string getHeaderWindowText()
        {
            return "";
        }

        /// <summary>
        /// Same prompt as a level change: Abort keeps the form open, OK saves first, any other
        /// answer closes without saving.
        /// </summary>
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            if (needSave && aktMahnstufe.isModified)
            {
                DialogResult dr = closingHelper.askForSave(aktMahnstufe, "", this, confirmIcon.Hand, confirmArt.Aenderungen);
                if (dr == DialogResult.Abort)
                    e.Cancel = true;
                else if (dr == DialogResult.OK)
                    speichereMahnung();
            }
        }
        #endregion

        private void mahnBetraege_Load(object sender, EventArgs e)
        {
            // Seeding must come first so that level 1 is found on a fresh database.
            checkMahntexte();

             ladeMahnstufe();
             bindingMahnstufe.DataSource = aktMahnstufe;
        }

        private void ladeMahnstufe()
        {
            queryInfo qInfo = new queryInfo();
            // numStufe has no decimal places, so a value of 2 yields "WHERE Mahnstufe = 2".
            string std = "SELECT * FROM `" + SchoDatabaseObjekt.construct<mahnStufe>(true).databaseName + "` WHERE Mahnstufe = " + numStufe.Value.ToString();
            qInfo.addQueryType(typeof(mahnStufe), new queryGenerator(typeof(mahnStufe), 0, "", "", 1, std));

            listeMahnstufen = SchoDatabaseObjekt.db_load_list<mahnStufe>(qInfo, null, 99, 0, null);
            if (listeMahnstufen.getCount() > 0)
            {
                aktMahnstufe = listeMahnstufen.getListe()[0];
                aktMahnstufe.modifyStatusChanged += new SchoDatabaseObjekt.OnModifyStatusChanged(aktMahnstufe_modifyStatusChanged);
                bindingMahnstufe.DataSource = aktMahnstufe;
            }
            else
            {
                // A new level is offered only while the current one is stored (Id > 0); from an
                // unsaved level nothing changes and the unsaved object stays bound.
                if (aktMahnstufe.Id > 0)
                {
                    if (confirmFrage(string.Format(Language.getString("HINWEIS_MAHNUNG_ERSTELLEN"), numStufe.Value.ToString())) == DialogResult.OK)
                    {
                        aktMahnstufe = SchoDatabaseObjekt.construct<mahnStufe>(true);
                        aktMahnstufe.modifyStatusChanged += new SchoDatabaseObjekt.OnModifyStatusChanged(aktMahnstufe_modifyStatusChanged);
                        aktMahnstufe.Mahnstufe = Convert.ToInt32(numStufe.Value);
                        bindingMahnstufe.DataSource = aktMahnstufe;
                        // Creating level 4 from stored level 3 makes Last jump to 4 from now on.
                        maxMahnstufe = Convert.ToInt32(numStufe.Value);
                    }
                    else
                    {
                        // Declining steps back by one, which fires numStufe_ValueChanged again and
                        // reloads the previous level, e.g. 4 back to 3.
                        if (numStufe.Value > 0)
                            numStufe.Value -= 1;
                    }
                }
            }
        }

        DialogResult confirmFrage(string text)
        {
            confirmForm dlg = new confirmForm(confirmIcon.Fragezeichen, confirmArt.JaNeinFrage);
            dlg.setText(text);
            
            System.Windows.Forms.DialogResult result = dlg.ShowDialog();
            return result;
        }

        /// <summary>
        /// Raised by the current level whenever its modified state flips, so needSave mirrors the
        /// bound object.
        /// </summary>
        void aktMahnstufe_modifyStatusChanged(object sender, bool status)
        {
            if (status)
            {
                needSave = true;
                pictureBox1.Image = Grafik.indicator_red;
            }
            else
            {
                needSave = false;
                pictureBox1.Image = Grafik.indicator_green;
            }
        }

        /// <summary>
        /// Runs for every numStufe change, including the ones made by the navigation buttons and by
        /// ladeMahnstufe itself.
        /// </summary>
        private void numStufe_ValueChanged(object sender, EventArgs e)
        {
            if(needSave && aktMahnstufe.isModified)
            {
                DialogResult dr = closingHelper.askForSave(aktMahnstufe, "", this, confirmIcon.Hand, confirmArt.Aenderungen);
                if (dr == DialogResult.Abort)
                {
                    if (numStufe.Value != aktMahnstufe.Mahnstufe)
                    {
                        // The handler is detached so that restoring the old value does not reload
                        // or prompt again.
                        numStufe.ValueChanged -= numStufe_ValueChanged;
                        numStufe.Value = aktMahnstufe.Mahnstufe;
                        numStufe.ValueChanged += numStufe_ValueChanged;
                    }
                    return;
                }
                if (dr == DialogResult.OK)
                    speichereMahnung();
            }
            // Reached after saving, or when the changes are discarded, in which case the edits are
            // dropped by the reload.
            ladeMahnstufe();
        }

        public void checkMahntexte()
        {
            // Seeds only when the table has no rows at all: levels 1 to 3, fees 0, 5 and 5, each
            // with a 14-day interval and localized title and text.
            if (programSettings.dbase.Instance.ExecuteQuery("SELECT Id FROM `mahnStufen`").Rows.Count == 0)
            {
                List<mahnStufe> listeMahnstufen = new List<mahnStufe>();

                mahnStufe mahn = new mahnStufe();
                mahn.Mahnstufe = 1;
                mahn.Betrag = 0;
                mahn.Intervall = 14;
                mahn.Titel = Language.getString("MAHNSTUFE_1");
                mahn.Text = Language.getString("MAHNUNG_1_STD_TEXT");

                listeMahnstufen.Add(mahn);

                mahnStufe mahn2 = new mahnStufe();
                mahn2.Mahnstufe = 2;
                mahn2.Betrag = 5;
                mahn2.Intervall = 14;
                mahn2.Titel = Language.getString("MAHNSTUFE_2");
                mahn2.Text = Language.getString("MAHNUNG_2_STD_TEXT");

                listeMahnstufen.Add(mahn2);

                mahnStufe mahn3 = new mahnStufe();
                mahn3.Mahnstufe = 3;
                mahn3.Betrag = 5;
                mahn3.Intervall = 14;
                mahn3.Titel = Language.getString("MAHNSTUFE_3");
                mahn3.Text = Language.getString("MAHNUNG_3_STD_TEXT");

                listeMahnstufen.Add(mahn3);

                mahnStufe.db_save(mahnStufe.db_saveObjectList<mahnStufe>(null, listeMahnstufen, "", null), true);
            }
		}

        private void btnSave_Click(object sender, EventArgs e)
        {
            speichereMahnung();
        }

        private void speichereMahnung()
        {
            // Unmodified levels are not written back.
            if (aktMahnstufe.isModified)
            {
                mahnStufe.db_save(mahnStufe.db_saveObject<mahnStufe>(null, aktMahnstufe, "", null, false, ""), true);
                ObjectHelper.setNewState(aktMahnstufe);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            numStufe.Value = 1;
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if(numStufe.Value > 1)
                numStufe.Value -= 1;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Moving forward is allowed only from a stored level, so an unsaved new level cannot
            // be skipped past.
            if(aktMahnstufe.Id > 0)
                numStufe.Value += 1;
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            numStufe.Value = maxMahnstufe;
        }

        private void txtStandard_Click(object sender, EventArgs e)
        {
            // After confirmation, all rows are deleted and the three defaults reseeded, then the
            // level still shown in numStufe is reloaded.
            if (confirmFrage(Language.getString("MAHNSTUFEN_RESET")) == DialogResult.OK)
            {
                deleteMahnstufen();
                checkMahntexte();
                maxMahnstufe = 3;
                ladeMahnstufe();
            }
        }

        /// <summary>
        /// Placeholder tokens offered by btnPlatzhalter, each a localized name prefixed with "#".
        /// </summary>
        List<String> Platzhalter = new List<string>() { "#"+Language.getString("ANREDE"), "#"+Language.getString("ZAHLUNGSFRIST"), "#"+Language.getString("GESAMTBETRAG"), "#"+Language.getString("MAHNBETRAG")};

        private void deleteMahnstufen()
        {
            string del = "Delete from `mahnStufen`";
            programSettings.dbase.Instance.ExecuteQuery(del);
        }

        private void btnPlatzhalter_Click(object sender, EventArgs e)
        {
            // A new menu is built on every click, one item per entry of Platzhalter, with the
            // token stored in the item's Tag.
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Width = 180;
            menu.MaximumSize = new System.Drawing.Size(500, 250);

            foreach (string a in Platzhalter)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(a);
                item.Tag = a;
                item.Click += new EventHandler(clicked);
                menu.Items.Add(item);
            }
            menu.BringToFront();

            // With the fixed size of 699 by 411, this gives about (-1, 205), the left edge at
            // mid-height.
            System.Drawing.Point location = new System.Drawing.Point(this.Size.Width/2-350,this.Size.Height/2);
            menu.Show(this, location);
        }

        private void clicked(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem item = (ToolStripMenuItem)sender;

                int i = txtMahntext.SelectionStart;

                // Inserts the token at the caret by rebuilding Text; e.g. text "AB" with the caret
                // at 1 becomes "A" + token + "B". Any selected text is kept, not replaced.
                txtMahntext.Text = txtMahntext.Text.Insert(i, item.Tag.ToString());
            }

        }
    }
}
