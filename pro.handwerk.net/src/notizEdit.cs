/*
 * Edits one Notiz in a user control. At load, the note is bound to the date label and the
 * multiline text box, and the control subscribes to the note's modify-status event to switch an
 * indicator image. The edited note is handed back through notizBack when the accept button is
 * clicked or the close dialog answers OK. Closing with changes that were not handed back asks for
 * confirmation, which can cancel the close.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using database;

namespace pro.handwerk.net
{
    public partial class notizEdit : SchoUserControl, ISchoUserControl
    {
        public long notizId;
        private Notiz notiz;
        /// <summary>
        /// Holds the note once it is accepted and is null after a reset, so the host can read it
        /// after the form closes.
        /// </summary>
        public Notiz notizBack;

        public delegate void changesHappen();

        public event notizEdit.changesHappen ChangesHappen;

        /// <summary>
        /// Raises ChangesHappen only if a handler is attached, so invoking an empty event does not
        /// fail.
        /// </summary>
        public void OnChangesHappen()
        {
            if (ChangesHappen != null)
            {
                this.ChangesHappen();
            }
        }

        public bool canNotClose
        {
            get
            {
                return notiz.isModified;
            }
        }

        public notizEdit()
        {
            this.InitializeComponent();
            initAll();
            // The default constructor builds a new note and stamps it with the current time. The
            // other constructor keeps the passed note's date.
            this.notiz = SchoDatabaseObjekt.construct<Notiz>(true);
            this.notiz.Datum = DateTime.Now;
        }

        public notizEdit(Notiz _notiz)
        {
            this.InitializeComponent();
            this.notiz = _notiz;
            initAll();
        }

        private void initAll()
        {
            this.txtNotiz.BackColor = Color.White;
            this.panelDoubleBuffered1.BackColor = programSettings.Instance.backColorDark;
            panelDoubleBuffered2.BackColor = Color.White;
        }

        public string controlType()
        {
            return "notizEdit";
        }

        public string datenZuControl()
        {
            return "";
        }

        public bool restoreWindowOnStartup()
        {
            return false;
        }

        public programmTeile ProgrammTeil()
        {
            return programmTeile.Projekte;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Multiple;
        }

        public string getHeaderText()
        {
            return "Notiz";
        }

        public string getHeaderWindowText()
        {
            return "Notiz";
        }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when the close isn't already cancelled, the note has changes and no result
            // was handed back.
            if (!e.Cancel && notiz.isModified && this.notizBack == null)
            {
                e.Cancel = this.confirm();
            }
        }

        private void notizEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding happens here rather than in the designer, so the controls show this
                // particular note instance.
                notizBindingSource.DataSource = notiz;
                notiz.modifyStatusChanged += new SchoDatabaseObjekt.OnModifyStatusChanged(this.n_modifyStatusChanged);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs in finally, so OnShown is raised even if binding or subscribing throws.
                this.OnShown(new EventArgs());
            }

            // Moving focus to the label first means the later switch to txtNotiz raises GotFocus.
            // The handler then puts the caret after the last character.
            this.ActiveControl = lblNotiz;
            this.txtNotiz.GotFocus += (a, b) =>
            {
                txtNotiz.Select(txtNotiz.TextLength, 0);
            };
            this.ActiveControl = txtNotiz;
        }

        private void myForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.ActiveControl = this.lblNotiz;
        }

        private void n_modifyStatusChanged(object sender, bool status)
        {
            // true means unsaved changes and shows the red indicator. false shows the green one.
            if (status)
            {
                this.needSave = true;
                this.pictureBox1.Image = Grafik.indicator_red;
            }
            else
            {
                this.needSave = false;
                this.pictureBox1.Image = Grafik.indicator_green;
            }
        }

        private void schoButton1_Click(object sender, EventArgs e)
        {
            notizBack = this.notiz;
            this.FindForm().Close();
        }

        private void schoButton2_Click(object sender, EventArgs e)
        {
            notizBack = null;
            this.notiz.isModified = false;
            // Clears the handed-back note and the modified flag before resetState. In a
            // SchoTabControl tab, it also empties the tab's error list and repaints it.
            pro.handwerk.net.Klassen.Helper.ObjectHelper.resetState(this.notiz);
            if (this.isTabbed && this.Parent.Parent is SchoTabControl)
            {
                var tab = (SchoTabControl)this.Parent.Parent;
                tab.errorList.Clear();
                tab.Invalidate();
            }
        }

        private bool confirm()
        {
            // OK accepts the note and lets the form close. Cancel and any other result close
            // without a result. Only Abort returns true, which cancels the close.
            pro.handwerk.net.Controls.confirmForm cform = new pro.handwerk.net.Controls.confirmForm(confirmIcon.Hand, confirmArt.Aenderungen);
            cform.setText(getHeaderText());
            DialogResult _d = cform.ShowDialog();
            if (_d == DialogResult.OK)
            {
                this.notizBack = notiz;

                return false;
            }
            else if (_d == DialogResult.Cancel)
            {
                return false;
            }
            else if (_d == DialogResult.Abort)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
