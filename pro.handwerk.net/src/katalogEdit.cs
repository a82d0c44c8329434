/*
 * Edits one catalog record together with its supplier. The constructor stores the ids, and Load
 * calls Init, which loads the catalog and then its supplier into the two binding sources. While
 * editing, the catalog's modifyStatusChanged event drives needSave and the status picture. Saving
 * happens through the save button or through confirm when the host form closes; both check the
 * supplier and the name, write the record and call KatalogHelper.createDatabases. The host reads
 * the remaining public methods to get the control's type, header text, open mode and restore data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pro.handwerk.net.database;
using database;
using System.ComponentModel.Design;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Forms.KatalogForms;
namespace pro.handwerk.net
{
    public partial class katalogEdit : SchoUserControl,ISchoUserControl
    {
        /// <summary>
        /// Supplier picker shown as an overlay while a new catalog's supplier is chosen.
        /// </summary>
        private lieferantenWahl wahl;
        private Lieferant lieferant;
        /// <summary>
        /// Catalog being edited and bound to katalogBindingSource; it is never null once Init has
        /// run.
        /// </summary>
        public Kataloge katalog;
        /// <summary>
        /// Id to load; 0 means a new catalog, and it is updated after every successful save.
        /// </summary>
        private long katalogId;
        /// <summary>
        /// Supplier id passed in; if positive it takes precedence over the catalog's own
        /// LieferantId in loadLieferant.
        /// </summary>
        private long lieferantId;
        /// <summary>
        /// With no ids, both stay 0, so Load builds a new, empty catalog.
        /// </summary>
        public katalogEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Anlage
        /// </summary>
        public katalogEdit(long KatalogId)
        {
            InitializeComponent();
            this.katalogId = KatalogId;
        }
        /// <summary>
        /// Edit oder Anlage eines Kataloges
        /// </summary>
        /// <param name="KatalogId"></param>
        /// <param name="LieferantId"></param>
        public katalogEdit(long KatalogId,long LieferantId)
        {
            InitializeComponent();
            this.katalogId = KatalogId;
            this.lieferantId = LieferantId;
        }
        #region Buttons
        /// <summary>
        /// The supplier can be chosen only for a catalog that has not been saved yet (Id 0); the
        /// picker is laid over the whole 604x263 control.
        /// </summary>
        private void btnLieferantWaehlen_Click(object sender, EventArgs e)
        {
            if (katalog.Id == 0)
            {
                wahl = new lieferantenWahl();
                wahl.Parent = this;
                // Detaching before attaching keeps a second click from registering the handler
                // twice.
                this.ControlRemoved -= wahl_ControlRemoved;
                this.ControlRemoved += wahl_ControlRemoved;
                wahl.Size = new Size(604, 263);
                wahl.Location = new Point(0, 0);
                Controls.Add(wahl);
                wahl.BringToFront();
            }
        }
        /// <summary>
        /// Runs when the picker removes itself, detaches at once and copies the chosen supplier id
        /// into the catalog; an id of 0 or less leaves the catalog unchanged.
        /// </summary>
        void wahl_ControlRemoved(object sender, ControlEventArgs e)
        {
            this.ControlRemoved -= wahl_ControlRemoved;
            if (e.Control is lieferantenWahl)
            {
                Int64 l = ((lieferantenWahl)e.Control).lieferantenid;
                if (l > 0)
                {
                    katalog.LieferantId = l;
                }
            }
        }
        #endregion
        #region ISchoUsercControl
        /// <summary>
        /// wird vom Hauptformular aufgerufen um den Inhalt des Controls auf Aenderungen zu pruefen
        /// </summary>
        public bool canNotClose
        {
            // True while the catalog has unsaved changes, which tells the host not to close
            // without asking.
            get
            {
                if (katalog.isModified)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Änderungen nachfragen
        /// </summary>
        /// <returns>true, wenn das Schließen abgebrochen werden soll</returns>
        private bool confirm()
        {
            // OK saves, Cancel discards the changes, Abort keeps the control open, and any other
            // answer allows the close.
            pro.handwerk.net.Controls.confirmForm cf = new Controls.confirmForm(
                confirmIcon.Hand,
                confirmArt.Aenderungen);
            cf.setText(getHeaderText());
            System.Windows.Forms.DialogResult response = cf.ShowDialog();
            if (response == System.Windows.Forms.DialogResult.OK)
            {
                saveKatalog();
                // If saveKatalog stopped at the input check, isModified is still true, so the
                // close is cancelled and the user can complete the input.
                return katalog.isModified;
            }
            else if (response == System.Windows.Forms.DialogResult.Cancel)
            {
                reset();
                return false;
            }
            else if (response == System.Windows.Forms.DialogResult.Abort)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Puts the catalog's state back through ObjectHelper; called when the user discards
        /// changes.
        /// </summary>
        private void reset()
        {
            pro.handwerk.net.Klassen.Helper.ObjectHelper.resetState(katalog);
        }
        /// <summary>
        /// Das Control auesern, wenn Änderungen nicht gespeichert wurden!
        /// </summary>
        public event changesHappen ChangesHappen;
        public delegate void changesHappen();
        /// <summary>
        /// In this control only saveKatalog raises the event.
        /// </summary>
        public void OnChangesHappen()
        {
            if (ChangesHappen != null)
            {
                ChangesHappen();
            }
        }

        private void saveKatalog()
        {
            // Like btnSpeichern_Click, this path checks supplier and name and calls
            // KatalogHelper.createDatabases.
            if (katalog.LieferantId <= 0 || string.IsNullOrEmpty(katalog.KatalogName))
            {
                MessageBox.Show("Speichern nicht möglich, notwendige Eingaben nicht vorhanden");
                return;
            }
            // Writing the record comes first because createDatabases and katalogId need the id
            // that the save assigns.
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Kataloge>(null,katalog), true);
            KatalogHelper.createDatabases(katalog.Id);
            katalogId = katalog.Id;
            // Resets the object state so that isModified, read by canNotClose and confirm, matches
            // the saved record.
            ObjectHelper.setNewState(katalog);
            // Inside a tab the tab shows the header, otherwise the window title does, e.g. the
            // translated KATALOG followed by the catalog name.
            if (this.Parent is TabPage)
            {
                this.Parent.Text = getHeaderText();
            }
            else
            { 
                this.FindForm().Text = getHeaderText();
            }
            OnChangesHappen();
        }
        #endregion
        #region allgemein
        private void katalogEdit_Load(object sender, EventArgs e)
        {
            Init(); 
        }

        /// <summary>
        /// katalogId 0 skips loading; if it is 0 or the load returns null, a new catalog is
        /// constructed, so katalog is set on every path.
        /// </summary>
        private void loadKatalog()
        {
            if (katalogId > 0)
            {
                katalog = SchoDatabaseObjekt.db_load<Kataloge>(katalogId);
            }
            if (katalog == null)
            {
                katalog = SchoDatabaseObjekt.construct<Kataloge>();
            }
            katalogBindingSource.DataSource = katalog;
            
            // Detaching first keeps a repeated load from attaching the handler twice.
            katalog.modifyStatusChanged -= katalog_modifyStatusChanged;
            katalog.modifyStatusChanged += katalog_modifyStatusChanged;
        }

        private void saveKataog()
        { 
        }
        /// <summary>
        /// Must run after loadKatalog because it reads katalog. With ids (5, 7), supplier 7 is
        /// loaded and written into catalog 5 whatever LieferantId it held.
        /// </summary>
        private void loadLieferant()
        {
            if (lieferantId > 0)
            {
                lieferant = SchoDatabaseObjekt.db_load<Lieferant>(lieferantId);
                if (lieferant != null)
                {
                    lieferantBindingSource.DataSource = lieferant;
                }
            }
            else if (katalog.LieferantId > 0)
            {
                lieferant = SchoDatabaseObjekt.db_load<Lieferant>(katalog.LieferantId);
                if (lieferant != null)
                {
                    lieferantBindingSource.DataSource = lieferant;
                }
            }
            if (lieferant != null)
            {
                katalog.LieferantId = lieferant.Id;
            }
            // A catalog with no name gets the translated default name and version 1.00.
            if (string.IsNullOrEmpty(katalog.KatalogName))
            {
                katalog.KatalogName = Language.getString("EIGENER_KATALOG");
                katalog.Version = "1.00";
                // Mono's BindingSource passes no PropertyChanged of its one object on: the boxes
                // show the defaults only when read again (else they wrote "" back on closing).
                katalogBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Runs the loads in order, then focuses the name box.
        /// </summary>
        private void Init()
        {
            // Load errors are reported and lock the inputs, and OnShown is raised whether or not
            // loading succeeded.
            try
            { 
                loadKatalog(); 
                loadLieferant();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (katalog == null)
                {
                    katalog = SchoDatabaseObjekt.construct<Kataloge>();
                }
                SetEnabled(false);
            }
            finally
            {
                OnShown(new EventArgs());
            }
            ActiveControl = txtKatalogname;
            // A catalog with a positive Webid is shown with a notice and locked for editing.
            if (katalog.Webid > 0)
            {
                lblError.Visible = true;
                lblError.Text = Language.getString("ONLINE_KATALOG_BEARBEITEN");
                SetEnabled(false);
            }
        }
        /// <summary>
        /// Same check and save steps as saveKatalog, but neither the header is updated nor
        /// ChangesHappen raised.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            if (katalog.LieferantId > 0 && !string.IsNullOrEmpty(katalog.KatalogName))
            {
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Kataloge>(null, katalog), true);

                KatalogHelper.createDatabases(katalog.Id);

                katalogId = katalog.Id;
                ObjectHelper.setNewState(katalog);
            }
            else
            { 
                MessageBox.Show("Speichern nicht möglich, notwendige Eingaben nicht vorhanden");
            }
        }

        /// <summary>
        /// Switches only the supplier, version and name inputs and the supplier button; the save
        /// and VAT buttons keep their state.
        /// </summary>
        private void SetEnabled(bool b)
        {
            txtArtikelLieferant.Enabled = b;
            txtVersion.Enabled = b;
            txtKatalogname.Enabled = b;
            btnLieferantWaehlen.Enabled = b;
        }

        #endregion
     
        #region Eigenschaften und Methoden des ISchoUserControl
        /// <summary>
        /// Jedes Control implementiert dieser Methode und liefert einen String mit dem Control Typ!
        /// </summary>
        /// <returns></returns>
        public string controlType()
        {
           return "katalogEdit";
        }

        /// <summary>
        /// Liefert die Daten zurueck, die zum Konstruieren des Controls notwendig sind, 
        /// ersetzt den Konstruktur, ausschließlich für Dashboard notwendig
        /// </summary>
        /// <returns></returns>
        public string datenZuControl()
        {
            // e.g. "42" for catalog 42, or "0" for a catalog that has not been saved.
            return katalogId.ToString();
        }
        /// <summary>
        /// Liefert true wenn das Control auf dem Dashboard angezeigt werden kann
        /// </summary>
        /// <returns></returns>
        public bool restoreWindowOnStartup()
        {
            return false;
        }

        /// <summary>
        /// Liefert den Programm Teil 
        /// </summary>
        /// <returns></returns>
        public programmTeile ProgrammTeil()
        {
            return programmTeile.Artikel;
        }
        /// <summary>
        /// 0 => es wird für das Control unabhängig von parameter immer nur ein Fenster geöffnet
        /// 1 => im MDI Parent 
        /// 2 => gegenenfalls neues MDI erzeugen
        /// 3 => es öffnet sich ein floatingWindow, immer im Vordergrund 
        /// 4 => es wird ein normales SchoUserControlForm geöffnet
        /// </summary>
        /// <returns></returns>
        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }
        /// <summary>
        /// Liefert den Tabbereich 
        /// </summary>
        /// <returns></returns>
        public string getHeaderText()
        {
            // Falls back to the bare translated word while no catalog is loaded yet.
            if (katalog != null)
            {
                return Language.getString("KATALOG") + " " + katalog.KatalogName;
            }
            return Language.getString("KATALOG");
        }
        /// <summary>
        /// für die Überschrift im Auswertungsfenster
        /// </summary>
        /// <returns></returns>
        public string getHeaderWindowText()
        {
            return Language.getString("KATALOG_BEARBEITEN");
        }

        /// <summary>
        /// true means unsaved changes and shows the red indicator; false shows the green one,
        /// replacing the neutral image set in the designer.
        /// </summary>
        void katalog_modifyStatusChanged(object sender, bool status)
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
        /// Asks only when there are unsaved changes and no other handler has already cancelled the
        /// close; confirm decides whether e.Cancel is set.
        /// </summary>
        public void formIsClosing(Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (katalog.isModified && !e.Cancel)
            {
                this.FindForm().BringToFront();
                ((mainForm)programSettings.Instance.mainForm).setStatus("FEHLER_BITTE_PRUEFEN", programSettings.Instance.fehlerBackFarbe, programSettings.Instance.fehlerForeFarbe, false);
                if (!e.Cancel)
                {
                    e.Cancel = confirm();
                }
            }
            katalog.modifyStatusChanged -= katalog_modifyStatusChanged;
        }
        #endregion		
 
        /// <summary>
        /// The handler is attached before ShowDialog so that it runs when the dialog closes.
        /// </summary>
        private void btnChangeMwst_Click(object sender, EventArgs e)
        {
            frmUpdateMwSt frm = new frmUpdateMwSt();
            frm.FormClosing -= frmMwstClosing;
            frm.FormClosing += frmMwstClosing;
            frm.ShowDialog();
        }

        /// <summary>
        /// Reads the rate and the doUpdate flag from the closing dialog; a catalog with Id 0 has no
        /// stored articles, so nothing is updated.
        /// </summary>
        void frmMwstClosing(object sender,FormClosingEventArgs e)
        {
            decimal mwst = ((frmUpdateMwSt)sender)._mwst;
            if (((frmUpdateMwSt)sender).doUpdate && katalog.Id > 0)
            {
                KatalogHelper.updateMwStKatalog(katalog.Id, mwst);
            }
        }
    }
}
