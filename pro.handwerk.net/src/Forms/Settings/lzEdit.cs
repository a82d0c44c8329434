/*
 * Edits one Werkstoff record and optionally a configuration text. On Load the record is bound to
 * the text boxes through the binding source, and its modifyStatusChanged event drives a red/green
 * save indicator. A separate flag tracks edits in the extra text box. That box is editable only
 * when WerkstoffNr equals the localized "MAT_1_4539" string. Saving stores the record, writes the
 * extra text to Konfiguration when the box is enabled, and resets the indicator. Closing with
 * unsaved changes opens a confirmation dialog.
 */
using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net.Forms.Settings
{
    public partial class lzEdit : SchoUserControl 
                                , ISchoUserControl
    {
        public Int64 lzId;
        private Werkstoff werkstoff;
        /// <summary>
        /// Set to the edited record once the user saves through the close dialog; while it is
        /// non-null, formIsClosing stops prompting.
        /// </summary>
        private Werkstoff werkstoffBack;
        /// <summary>
        /// Set by any edit of the extra text; it is cleared only by a save while that text box is
        /// enabled.
        /// </summary>
        private Boolean zusatzTextModified;

        public delegate void changesHappen();
        public event changesHappen ChangesHappen;
        public void OnChangesHappen()
        {
            if (ChangesHappen != null) { ChangesHappen(); }
        }

        /// <summary>
        /// Reflects only the record's state; the extra-text flag is not included here.
        /// </summary>
        public Boolean canNotClose
        {
            get
            {
                return werkstoff.isModified;
            }
        }



        public lzEdit()
        {
            
            this.InitializeComponent();
            // The record comes from construct<Werkstoff>(true). The extra text box keeps the
            // disabled, read-only state set by the designer.
            werkstoff = global::database.SchoDatabaseObjekt.construct<Werkstoff>(true);
        }

        public lzEdit(Werkstoff _werkstoff)
        {
            
            this.InitializeComponent();
            werkstoff = _werkstoff;
            // The handler is detached while the text is prefilled, so loading it does not count as
            // a user edit. It is reattached at the end of the constructor.
            txtZusatzText.TextChanged -= new EventHandler(txtZusatzText_TextChanged);
            if (werkstoff.WerkstoffNr == Language.getString("MAT_1_4539"))
            {
                txtZusatzText.Enabled = true;
                txtZusatzText.ReadOnly = false;

                if (!String.IsNullOrEmpty(Konfiguration.Instance.LZ_Text_14539))
                {
                    txtZusatzText.Text = Konfiguration.Instance.LZ_Text_14539;
                }
                else
                {
                    txtZusatzText.Text = Language.getString("TEXT_MAT_14539");
                }
            }
            txtZusatzText.TextChanged += new EventHandler(txtZusatzText_TextChanged);

        }

        private void lzEdit_Load(object sender, EventArgs e)
        {
            try
            {
                //Materialien bearbeiten
                this.WerkstoffbindingSource.DataSource = werkstoff;
                // Exceptions from binding or subscribing are swallowed, and OnShown is raised in
                // either case.
                werkstoff.modifyStatusChanged += new global::database.SchoDatabaseObjekt.OnModifyStatusChanged(w_modifyStatusChanged);
            }
            catch (Exception)
            { }
            finally
            { OnShown(new EventArgs()); }
            // Focus goes to the label first and then to txtFaktor, after the GotFocus handler is
            // attached. The handler places the caret at the end of the field's text.
            this.ActiveControl = this.transparentLabel1;
            txtFaktor.GotFocus += delegate { txtFaktor.Select(txtFaktor.TextLength, 0); };

            this.ActiveControl = this.txtFaktor;
        }

        private void btnCancel_Click(object sender,EventArgs e)
        {
            if (werkstoff != null) reset();
        }

        private void reset()
        {
            ObjectHelper.resetState(werkstoff);
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // The record is saved first. The indicator turns green only after setNewState has
            // marked the record as saved.
            global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObject<Werkstoff>(null, werkstoff, "", null, false, ""), true);
            if (txtZusatzText.Enabled)
            {
                Konfiguration.Instance.LZ_Text_14539 = txtZusatzText.Text;
                Konfiguration.writeConfig(Konfiguration.Instance);
                zusatzTextModified = false;
            }
            ObjectHelper.setNewState(werkstoff);
            w_modifyStatusChanged(this, false);
             
        }

        //verhindert schliessen des LZ-Forms
        public void formIsClosing(Object sender, FormClosingEventArgs e)
        {
            // Prompts only if no earlier handler cancelled, something changed, and no save has yet
            // happened through this dialog.
            if (!e.Cancel && (werkstoff.isModified || zusatzTextModified) && werkstoffBack == null) e.Cancel = confirm();
        }

        //user schliesst form
        private Boolean confirm()
        {
            // The dialog result decides whether the form closes. OK saves and closes, and Cancel
            // closes without saving. Abort keeps the form open, and any other result closes it.
            Controls.confirmForm cb = new Controls.confirmForm(confirmIcon.Hand, confirmArt.Aenderungen);
            cb.setText(getHeaderText());
            DialogResult confirm = cb.ShowDialog();

            if (confirm == DialogResult.OK)
            {
                btnSpeichern_Click(this, EventArgs.Empty);
                werkstoffBack = werkstoff;
                return false;
            }
            else if (confirm == DialogResult.Cancel)
            {

                return false;
            }
            else if (confirm == DialogResult.Abort)
            {
                return true;
            }
            return false;
        }


        private void w_modifyStatusChanged(object sender, Boolean status)
        {
            // True means unsaved changes and shows the red indicator; false shows green.
            if (status == true)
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

        public String controlType()
        {
            return "lzEdit";
        }
        public String datenZuControl()
        {
            return "";
        }
        public Boolean restoreWindowOnStartup()
        {
            return false;
        }

        public programmTeile ProgrammTeil()
        {
            return programmTeile.Einstellungen;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }
        public String getHeaderText()
        {
            return Language.getString("LEGIERUNGSZUSCHLAEGE_ANPASSEN");           
        }

        public String getHeaderWindowText()
        {
            return Language.getString("LEGIERUNGSZUSCHLAEGE_ANPASSEN");
        }

        private void txtZusatzText_TextChanged(object sender, EventArgs e)
        {
            // Any edit, including typing the same text back, marks the control as modified.
            zusatzTextModified = true;
            w_modifyStatusChanged(this, true);
        }
    }
}
