/*
 * Edits one project record and the lists hanging off it: notes, pictures, documents, appointments,
 * forms, services and vouchers. The constructors only settle `projektId` and `loadToKunde`;
 * `initAll` then does the work. It loads the project (or builds a new one, optionally prefilled
 * from a customer), binds it and its child lists to the grids, and subscribes to change events.
 * Vouchers are not part of the project object: `FuelleBelege` queries them separately, and they
 * are reloaded whenever the voucher table sees an insert or delete. List and modify-status events
 * keep the tab counters and the red/green indicator current. `saveProjekt` draws a project number
 * from the number range on the first save before writing. `formIsClosing` asks for confirmation
 * while changes are unsaved, and otherwise unhooks every handler and keeps only the saved Id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.database;
using database;
using pro.handwerk.net.Klassen.Helper;
using System.ComponentModel;
using pro.handwerk.net.Klassen.BildInfo;
using System.Drawing;
using System.Data;

namespace pro.handwerk.net
{
    public partial class projektEdit : SchoUserControl, ISchoUserControl, ISchoUserControlReturnId, ISchoUserControlCopyable
    {
        /// <summary>
        /// Id of the project being edited; 0 means a new, unsaved project. `initAll` loads from the
        /// database only when it is above 0, `FuelleBelege` returns an empty list for 0, and
        /// `datenZuControl` turns it into the restore string. It is updated after each save and on
        /// close.
        /// </summary>
        public long projektId=0;
        /// <summary>
        /// The project bound to `projektBindingSource`; set in `initAll` and set to null once
        /// closing goes ahead.
        /// </summary>
        AbsProjekt projekt = null;
        /// <summary>
        /// Customer a new project is attached to; stays 0 unless the customer constructor got a
        /// customer with a positive Id.
        /// </summary>
        long loadToKunde = 0;
        Kunden kunde = null;
        pro.handwerk.net.kundenWahl wahl;
        pro.handwerk.net.Forms.CALBELORSuche.calbelorSuche suche;
        Lieferant lieferant;

        /// <summary>
        /// Taken from the string constructor; not read in this class beyond being stored.
        /// </summary>
        bool maximized = false;
        lieferantenWahl lieferantWahl;

        private System.ComponentModel.IContainer components = null;
        private SchoGroupBox grpProjekt;
        private transparentLabel lblProjektname;
        private SchoTextBox txtProjektname;
        private transparentLabel transparentLabel8;
        private transparentLabel transparentLabel7;
        private SchoTextBox jalrolorTextBox7;
        private SchoGroupBox gbMitte;
        private SchoTextBox jalrolorTextBox1;
        private transparentLabel transparentLabel1;
        private transparentLabel transparentLabel2;
        private SchoTextBox jalrolorTextBox2;
        private transparentLabel transparentLabel3;
        private SchoGroupBox gbProjektadresse;
        private SchoTabControl tabControl;
        private TabPage tpNotizen;
        private TabPage tpBilder;
        private TabPage tpFormulare;
        private TabPage tpDokumente;
        private PanelDoubleBuffered panelDoubleBuffered1;
        private pagingGridView dgvTermineRechts;
        private SchoPictureBox jalrolorPictureBox1;
        private PanelDoubleBuffered pnlNotizen;
        private pagingGridView dgvNotizen;
        private SchoPictureBox jalrolorPictureBox2;
        private SchoPictureBox jalrolorPictureBox3;
        private PanelDoubleBuffered pnlBilder;
        private SchoPictureBox jalrolorPictureBox4;
        private PanelDoubleBuffered pnlFormulare;
        private pagingGridView pgvFormulare;
        private SchoPictureBox jalrolorPictureBox5;
        private PanelDoubleBuffered pnlDoks;
        private pagingGridView dgvDokumente;
        private TabPage tpBelege;
        private SchoPictureBox jalrolorPictureBox6;
        private PanelDoubleBuffered pnlBelege;
        private transparentLabel transparentLabel4;
        private PictureBox pictureBox1;
        private SchoPictureBox btnDeleteBeleg;
        private SchoPictureBox btnAddBeleg;
        private SchoPictureBox btnEditBeleg;
        private SchoPictureBox btnDeleteNotiz;
        private SchoPictureBox btnAddNotiz;
        private SchoPictureBox btnEditNotiz;
        private SchoPictureBox btnDeleteBild;
        private SchoPictureBox btnAddBild;
        private SchoPictureBox btnEditBild;
        private SchoPictureBox btnDeleteFormular;
        private SchoPictureBox btnAddFormular;
        private SchoPictureBox btnEditFormular;
        private SchoPictureBox btnDeleteDokument;
        private SchoPictureBox btnAddDokument;
        private SchoPictureBox btnEditDokument;
        private SchoButton jalrolorButton1;
        private SchoButton jalrolorButton2;
        private BindingSource projektBindingSource;
        private SchoCombobox cmbStatus;
        private DateTimePicker dateTimePicker1;
        private SchoButton btnKundeWaehlen;
        private BindingSource kundenBindingSource;
        private BindingSource notizenBindingSource;
        private DataGridViewTextBoxColumn datumkurzDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn notiztextkurzDataGridViewTextBoxColumn;
        private BindingSource bilderBindingSource;
        private pagingGridView dgvBelege;
        private pagingGridView dgvBilder;
        private languageTooltip languageTooltip1;
        private DataGridViewImageColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private SchoTextBox txtAnschrift2;
        private SchoTextBox txtAnschrift1;
        private SchoPictureBox jalrolorPictureBox10;
        private transparentLabel transparentLabel5;
        private transparentLabel lblProjektId;
        private BindingSource DokumentBindingSource;
        private DataGridViewTextBoxColumn beschreibungDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn speicherdatumDataGridViewTextBoxColumn;
        private DataGridViewImageColumn gridImage;
        private DataGridViewTextBoxColumn dateiDataGridViewTextBoxColumn;
        private SchoPictureBox btnDeleteTermin;
        private SchoPictureBox btnAddTermin;
        private SchoPictureBox btnEditTermin;
        private BindingSource TermineBindingSource;
        private DataGridViewTextBoxColumn startTerminDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn TerminInfo;
        private DataGridViewTextBoxColumn endTerminDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn betreffDataGridViewTextBoxColumn;
        private TabPage tpTermine;
        private SchoPictureBox btnDeleteTerm;
        private SchoPictureBox btnAddTerm;
        private SchoPictureBox btnEditTerm;
        private SchoPictureBox jalrolorPictureBox11;
        private PanelDoubleBuffered pnlTerms;
        private pagingGridView dgvTermineListe;
        private DataGridViewTextBoxColumn betreffDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private SchoButton btnOpenKunde;
        private BindingSource belegBindingSource;
        private SchoPanel pnlTermine;
        private transparentLabel transparentLabel9;
        private transparentLabel lblProjektnummer;
        private BindingSource formulareBindingSource;
        private DataGridViewTextBoxColumn FormularName;
        private DataGridViewTextBoxColumn formularNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn anlegDatumDataGridViewTextBoxColumn;
        private TabPage tpSonstiges;
        private BindingSource calbelorBindingSource;
        private BindingSource empfehlerBindingSource;
        private SchoPictureBox btnCalbelorSuche_zustaendig;
        private SchoPictureBox btnCalbelorSuche;
        private CheckBox chx_calbelor_zustaendig;
        private CheckBox chx_calbelor;
        private CheckBox chx_heizungsfirma;
        private SchoPictureBox btnResetCALBELOR;
        private SchoTextBox txtCALBELOR_empfohlen;
        private transparentLabel transparentLabel12;
        private SchoPictureBox btnDeleteHeizungsfirma;
        private SchoTextBox jalrolorTextBox3;
        private transparentLabel transparentLabel13;
        private SchoPictureBox btnResetBSMzustaendig;
        private SchoPictureBox btnHeizungsfirma;
        private SchoTextBox txtCALBELOR_zustaendig;
        private transparentLabel transparentLabel11;
        private ortplzbox.plzbox txtAnschrift3neu;
        private DataGridViewTextBoxColumn belegNrDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn belegArtDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn belegDatumDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Namekomplett;
        private DataGridViewTextBoxColumn Gesamtpreis_netto;
        private DataGridViewTextBoxColumn Gesamtpreis_brutto;
        private DataGridViewTextBoxColumn ZusatzFeld1;
        private DataGridViewCheckBoxColumn gebuchtDataGridViewCheckBoxColumn;
        private pagingGridView dgvNotizenRechts;
        private DataGridViewTextBoxColumn notiztextkurzDataGridViewTextBoxColumn1;

        /// <summary>
        /// Mirrors the project's unsaved-changes flag, so it reads `projekt` and needs `initAll` to
        /// have assigned it.
        /// </summary>
        public bool canNotClose
        {
            get
            {
                return projekt.isModified;
            }
        }

        public delegate void changesHappen();

        public event changesHappen ChangesHappen;
        /// <summary>
        /// Raised only at the end of a successful `saveProjekt`, after the Id and header are up to
        /// date.
        /// </summary>
        public void OnChangesHappen()
        {
            if (ChangesHappen != null)
            {
                ChangesHappen();
            }
        }

        /// <summary>
        /// Vouchers are held here, not on `projekt`; `updateBelege` replaces the whole list rather
        /// than editing it.
        /// </summary>
        List<BildSaveInfo> bildInfo = new List<BildSaveInfo>();

        MonitoringList<Beleg> listBelege = new MonitoringList<Beleg>();

        /// <summary>
        /// No Id and no customer: `initAll` builds a blank new project.
        /// </summary>
        public projektEdit()
        {
            InitializeComponent();
            initAll();
        }

        /// <summary>
        /// A customer with Id 0 or below leaves `loadToKunde` at 0, so the result is the same blank
        /// project as the parameterless constructor.
        /// </summary>
        public projektEdit(Kunden kunde)
        {
            InitializeComponent();
            if (kunde.Id > 0)
            {
                loadToKunde = kunde.Id;
            }

            initAll();
        }

        // formManager restores a window through a constructor taking only the saved string.
        public projektEdit(string loadFrom) : this(loadFrom, false)
        {
        }

        /// <summary>
        /// When loadFrom is not a number, projektId stays 0 and the editor opens as a new project.
        /// </summary>
        public projektEdit(string loadFrom, bool _maximized = false)
        {
            InitializeComponent();
            maximized = _maximized;

            // Both branches end in `initAll`. A number that parses to 0 or less also yields a new
            // project, because `initAll` loads only when `projektId` is above 0.
            if (!long.TryParse(loadFrom, out projektId))
            {
                projektId = 0;
                initAll();
            }
            else
            {
                initAll();
            }
        }

        /// <summary>
        /// Hooked in as the loaded project's `DebugTarget`, so the project's debug text goes to the
        /// console.
        /// </summary>
        void debug(string txt)
        {
            Console.WriteLine(txt);
        }

        /// <summary>
        /// Fills the status list, then loads or creates the project. It binds the project before
        /// its child lists and vouchers, and wires events last. `updateTabCounts` must run after
        /// both `projekt` and `listBelege` exist. Any exception disables the whole control instead
        /// of leaving it half bound.
        /// </summary>
        private void initAll()
        {
            // One combo entry per enum value, captioned through the language key built from the
            // upper-cased name; for example `Neu` looks up `PROJEKTSTATUS_NEU`.
            foreach (projektStatus s in Enum.GetValues(typeof(projektStatus)))
            {
                ComboboxItem ci = new ComboboxItem(Language.getString("PROJEKTSTATUS_" + s.ToString().ToUpper()), s);
                cmbStatus.Items.Add(ci);
            }

            // Removing before adding keeps exactly one subscription even if `initAll` runs again
            // on the same instance.
            MonitorActions.instance.RaiseLocalChangesHandler -= instance_RaiseLocalChangesHandler;
            MonitorActions.instance.RaiseLocalChangesHandler += instance_RaiseLocalChangesHandler;

            Padding padd = new Padding(0, 1, 0, 0);
            this.dgvBilder.RowTemplate.DefaultCellStyle.Padding = padd;

            // Tabs get a fixed 90 by 20 size; `updateTabCounts` reapplies this after changing
            // captions.
            tabControl.ItemSize = new Size(90, 20);
            tabControl.SizeMode = TabSizeMode.Fixed;

            // The third column of the forms grid is pinned to 105 pixels instead of auto-sizing.
            pgvFormulare.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            pgvFormulare.Columns[2].Width = 105;
            try
            {
                if (projektId > 0)
                {
                    // Describes how each child type is loaded with the project. Appointments are
                    // ordered by StartTermin, pictures and documents use explicit field lists,
                    // forms get all fields, and services only rows with `IstVerlaufLeistung=0`.
                    queryInfo qi = new queryInfo();
                    queryGenerator qg2 = new queryGenerator(typeof(TerminAbs), 0, "", "");
                    qg2.order = "StartTermin";
                    qi.qinfo.Add(typeof(TerminAbs), qg2);

                    queryGenerator qgBild = new queryGenerator(typeof(Bild), 0, "", "");
                    qgBild.fieldList = "Id,Projekt_id,Beschreibung,Kommentar,Speicherdatum,Datei,GridImage,OrgImage";
                    qi.qinfo.Add(typeof(Bild), qgBild);

                    queryGenerator qgDok = new queryGenerator(typeof(database.Dokument), 0, "", "");
                    qgDok.fieldList = "Id,Projekt_id,Beschreibung,Kommentar,Speicherdatum,Datei";
                    qi.qinfo.Add(typeof(database.Dokument), qgDok);

                    queryGenerator qgFormular = new queryGenerator(typeof(Formular), 0, "", "");
                    qgFormular.fieldList = "*";
                    qi.qinfo.Add(typeof(Formular), qgFormular);

                    queryGenerator qgLeistung = new queryGenerator(typeof(Leistung), 0, "", "");
                    qgLeistung.fieldList = "*";
                    qgLeistung.WhereString = "WHERE IstVerlaufLeistung=0";
                    qi.qinfo.Add(typeof(Leistung), qgLeistung);

                    // Keeps one connection open across the project load and the separate voucher
                    // query. It is switched off again after binding, and also in the catch block.
                    programSettings.dbase.Instance.SetKeepConnectedStatus(true);

                    // Loads the project together with the child lists configured in `qi`.
                    projekt = SchoDatabaseObjekt.db_load<AbsProjekt>(projektId, 99, qi);

                    if (projekt != null)
                    {
                        projekt.DebugTarget = debug;

                        if (projekt.Kunde != null)
                        {
                            kundenBindingSource.DataSource = projekt.Kunde;
                        }
                    }
                    else
                    {
                        // No record for this Id: a fresh object is used. `projektId` keeps its
                        // value, so `FuelleBelege` still queries vouchers for that Id.
                        projekt = SchoDatabaseObjekt.construct<AbsProjekt>();
                    }
                }
                else
                {
                    // New project: the current employee becomes editor, and the status starts as
                    // `Neu`.
                    projekt = SchoDatabaseObjekt.construct<AbsProjekt>();
                    projekt.Bearbeiter = programSettings.Instance.MitarbeiterName;
                    // Stored with the date and status the screen shows for a new project.
                    projekt.DatumObject = DateTime.Now;
                    projekt.status = projektStatus.Neu;

                    // Attaching a customer marks the project modified right away, so the indicator
                    // shows red and closing asks before discarding.
                    if (loadToKunde > 0)
                    {
                        projekt.isModified = true;
                        projekt.KundenId = loadToKunde;
                        if (projekt.KundenId > 0)
                        {
                            Kunden k = SchoDatabaseObjekt.db_load<Kunden>(projekt.KundenId, 99);

                            kunde = k;

                            if (k != null)
                            {
                                projekt.Kunde = k;
                                kundenBindingSource.DataSource = k;
                                // The project address is prefilled from the customer's main
                                // contact: name, street, then postcode and town joined by a space,
                                // e.g. "12345 Musterstadt". A customer without one leaves them empty.
                                if (k.hauptAnsprechpartner != null)
                                {
                                    projekt.Anschrift1 = k.hauptAnsprechpartner.Vorname + " " + k.hauptAnsprechpartner.Nachname;
                                    projekt.Anschrift2 = k.hauptAnsprechpartner.Strasse;
                                    projekt.Anschrift3 = k.hauptAnsprechpartner.Plz + " " + k.hauptAnsprechpartner.Ort;
                                }
                            }
                        }
                    }
                }

                // A project without a name gets the object's suggested name before binding, so the
                // name box never starts empty.
                if (projekt.ProjektName == null || projekt.ProjektName == "")
                {
                    projekt.ProjektName = projekt.getVorschlag();
                }

                // Reads the picker's first existing binding, which must exist, or the exception
                // disables the control. The binding is taken off while `projektBindingSource`
                // changes its DataSource and is then added back unchanged.
                Binding b = dateTimePicker1.DataBindings[0];
                dateTimePicker1.DataBindings.Clear();

                projektBindingSource.DataSource = projekt;

                dateTimePicker1.DataBindings.Add(b);

                // Detach-then-attach leaves a single handler for each event even if `initAll` is
                // repeated.
                projekt.modifyStatusChanged -= new SchoDatabaseObjekt.OnModifyStatusChanged(p_modifyStatusChanged);
                projekt.PropertyChanged -= new PropertyChangedEventHandler(p_PropertyChanged);

                projekt.modifyStatusChanged += new SchoDatabaseObjekt.OnModifyStatusChanged(p_modifyStatusChanged);
                projekt.PropertyChanged += new PropertyChangedEventHandler(p_PropertyChanged);

                // Each grid binds to the plain list behind its monitoring list.
                notizenBindingSource.DataSource = projekt.Notizen.getListe();
                bilderBindingSource.DataSource = projekt.Bilder.getListe();
                DokumentBindingSource.DataSource = projekt.Dokumente.getListe();
                TermineBindingSource.DataSource = projekt.Termine.getListe();
                formulareBindingSource.DataSource = projekt.Formulare.getListe();

                // Vouchers come from their own query keyed on `projektId`; an unsaved project gets
                // an empty list.
                listBelege = FuelleBelege();
                belegBindingSource.DataSource = listBelege.getListe();

                programSettings.dbase.Instance.SetKeepConnectedStatus(false);

                // Sets the tab captions once after loading; the handlers wired below keep them
                // current afterwards.
                updateTabCounts();

                // Each child list, the voucher list and the services list call
                // `AnyItemChangesInList`, which only refreshes the tab counters.
                projekt.Notizen.itemChangesInList -= new MonitoringList<Notiz>.onItemChangesInList(AnyItemChangesInList);
                projekt.Bilder.itemChangesInList -= new MonitoringList<Bild>.onItemChangesInList(AnyItemChangesInList);
                projekt.Dokumente.itemChangesInList -= new MonitoringList<Dokument>.onItemChangesInList(AnyItemChangesInList);
                projekt.Termine.itemChangesInList -= new MonitoringList<pro.handwerk.net.database.TerminAbs>.onItemChangesInList(AnyItemChangesInList);
                listBelege.itemChangesInList -= new MonitoringList<Beleg>.onItemChangesInList(AnyItemChangesInList);
                projekt.Formulare.itemChangesInList -= new MonitoringList<Formular>.onItemChangesInList(AnyItemChangesInList);
                projekt.Leistungen.itemChangesInList -= new MonitoringList<Leistung>.onItemChangesInList(AnyItemChangesInList);


                projekt.Notizen.itemChangesInList += new MonitoringList<Notiz>.onItemChangesInList(AnyItemChangesInList);
                projekt.Bilder.itemChangesInList += new MonitoringList<Bild>.onItemChangesInList(AnyItemChangesInList);
                projekt.Dokumente.itemChangesInList += new MonitoringList<Dokument>.onItemChangesInList(AnyItemChangesInList);
                projekt.Termine.itemChangesInList += new MonitoringList<pro.handwerk.net.database.TerminAbs>.onItemChangesInList(AnyItemChangesInList);
                listBelege.itemChangesInList += new MonitoringList<Beleg>.onItemChangesInList(AnyItemChangesInList);
                projekt.Formulare.itemChangesInList += new MonitoringList<Formular>.onItemChangesInList(AnyItemChangesInList);
                projekt.Leistungen.itemChangesInList += new MonitoringList<Leistung>.onItemChangesInList(AnyItemChangesInList);


            }
            catch (Exception ex)
            {
                // The connection flag is reset, the error is shown under the project caption, and
                // the control is disabled so no half-loaded data can be edited.
                programSettings.dbase.Instance.SetKeepConnectedStatus(false);
                MessageBox.Show(ex.Message, Language.getString("PROJEKT"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = false;
            }

            // The add-form button is hidden, and the delete button takes its place so no gap is
            // left.
            btnAddFormular.Visible = false;
            btnDeleteFormular.Location = btnAddFormular.Location;

            // The postcode/town box is bound to `Anschrift3` here, replacing whatever bindings it
            // carried before.
            txtAnschrift3neu.ortplztxtbox.DataBindings.Clear();
            txtAnschrift3neu.ortplztxtbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "Anschrift3", true));
        }

        public string controlType()
        {
            return "projekt";
        }

        /// <summary>
        /// Produces the string that the `projektEdit(string)` constructor reads back when
        /// restoring. Project 42 gives "42"; an unsaved project gives "", which fails to parse and
        /// so reopens as a new project.
        /// </summary>
        public string datenZuControl()
        {
            string res = "";
            if (projektId > 0)
            {
                res = projektId.ToString();
            }
            return res;
        }

        #region allgemeine Funktionen eines ISchoUserControl


        public bool restoreWindowOnStartup()
        {
            return true;
        }

        public programmTeile ProgrammTeil()
        {
            return programmTeile.Projekte;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Tabbed;
        }

        /// <summary>
        /// Caption is the translated word, the Id and the name. An unsaved project therefore shows
        /// Id 0 until the first save updates the caption.
        /// </summary>
        public string getHeaderText()
        {
            if (projekt != null)
            {
                return Language.getString("PROJEKT") + " " + projekt.Id.ToString() + " " + projekt.ProjektName;
            }
            else
            {
                return Language.getString("PROJEKT");
            }
        }

        public string getHeaderWindowText()
        {
            return Language.getString("PROJEKTE");
        }

        /// <summary>
        /// Only an unsaved project is stopped. In tabbed mode this control's tab is marked in the
        /// tab control's error list, selected and repainted, then the status bar shows the error
        /// text. In tabbed mode `confirm` is asked only when the parent is a TabPage. If closing is
        /// not cancelled, all event handlers are detached and the project is released.
        /// </summary>
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            // wenn IJalrolorUsercontrols in TabPages sind, dann ist das Closing immer der Fehler
            if (projekt != null && projekt.isModified)
            {
                if (!e.Cancel)
                {
                    this.FindForm().BringToFront();
                    if (isTabbed)
                    {
                        if (this.Parent is TabPage)
                        {
                            TabPage page = (TabPage)this.Parent;
                            SchoTabControl tabControl = null;
                            if (this.Parent.Parent is SchoTabControl)
                            {
                                tabControl = (SchoTabControl)this.Parent.Parent;
                            }
                            if (tabControl != null)
                            {
                                tabControl.errorList.Clear();
                                // `cc` counts the pages before this one, so the third page is
                                // recorded as index 2 in `errorList`.
                                int cc = 0;
                                foreach (object tp in tabControl.TabPages)
                                {
                                    if ((TabPage)tp == page)
                                        break;
                                    cc++;
                                }
                                tabControl.errorList.Add(cc);
                                tabControl.SelectedTab = page;
                                tabControl.Invalidate();
                                ((mainForm)programSettings.Instance.mainForm).setStatus("FEHLER_BITTE_PRUEFEN", programSettings.Instance.fehlerBackFarbe, programSettings.Instance.fehlerForeFarbe, false);
                            }

                            if (!e.Cancel)
                                e.Cancel = confirm();
                        }
                    }
                    else
                    {
                        ((mainForm)programSettings.Instance.mainForm).setStatus("FEHLER_BITTE_PRUEFEN", programSettings.Instance.fehlerBackFarbe, programSettings.Instance.fehlerForeFarbe, false);
                        if (!e.Cancel)
                            e.Cancel = confirm();
                    }
                    

                }
            }

            // Runs when nothing cancelled the close. `projektId` takes the project's final Id
            // first, so `datenZuControl` still returns it after `projekt` is cleared.
            if (!e.Cancel)
            {
                MonitorActions.instance.RaiseLocalChangesHandler -= new EventHandler<localChangeEventArgs>(instance_RaiseLocalChangesHandler);
                projekt.Notizen.itemChangesInList -= new MonitoringList<Notiz>.onItemChangesInList(AnyItemChangesInList);
                projekt.Bilder.itemChangesInList -= new MonitoringList<Bild>.onItemChangesInList(AnyItemChangesInList);
                projekt.Dokumente.itemChangesInList -= new MonitoringList<Dokument>.onItemChangesInList(AnyItemChangesInList);
                projekt.Termine.itemChangesInList -= new MonitoringList<pro.handwerk.net.database.TerminAbs>.onItemChangesInList(AnyItemChangesInList);
                projekt.Formulare.itemChangesInList -= new MonitoringList<Formular>.onItemChangesInList(AnyItemChangesInList);
                listBelege.itemChangesInList -= new MonitoringList<Beleg>.onItemChangesInList(AnyItemChangesInList);
                projekt.modifyStatusChanged -= new SchoDatabaseObjekt.OnModifyStatusChanged(p_modifyStatusChanged);
                projekt.PropertyChanged -= new PropertyChangedEventHandler(p_PropertyChanged);

                projektId = projekt.Id;
                projekt = null;
                listBelege = null;
            }
        }

        #endregion

        #region Belege
        /// <summary>
        /// Subscribes to insert/delete notices so the voucher list can be reloaded. It then lets
        /// pending messages run, puts focus on a label rather than an input, and raises Shown.
        /// </summary>
        private void projektEdit_Load(object sender, EventArgs e)
        {
            MonitorActions.instance.InsertOrDeleteHappen -= new EventHandler<InsertOrDeleteEventArgs>(instance_InsertOrDeleteHappen);
            MonitorActions.instance.InsertOrDeleteHappen += new EventHandler<InsertOrDeleteEventArgs>(instance_InsertOrDeleteHappen);

            Application.DoEvents();
            this.ActiveControl = transparentLabel1;
            OnShown(new EventArgs());

        }

        /// <summary>
        /// The table name comes from a throwaway `Beleg` instance. Any insert or delete in that
        /// table reloads this project's vouchers, whichever project the row belongs to.
        /// </summary>
        void instance_InsertOrDeleteHappen(object sender, InsertOrDeleteEventArgs e)
        {
            if (e.Datenbank==SchoDatabaseObjekt.construct<Beleg>().databaseName)
            {
                updateBelege();
            }
        }



        private void updateBelege()
        {
            // The new list replaces the old one and is rebound to the voucher grid.
            listBelege = FuelleBelege();
            belegBindingSource.DataSource = listBelege.getListe();
        }

        /// <summary>
        /// Returns an empty list when `projektId` is 0; otherwise loads every voucher whose
        /// `ProjekteId` matches, passed as a parameter. `BelegDatum` is text in dd.mm.yyyy form, so
        /// the sort converts it: MySQL parses it with `STR_TO_DATE`, while SQLite rearranges the
        /// substrings into yyyymmdd. Newest comes first, ties broken by descending Id. Other
        /// database systems get no explicit order.
        /// </summary>
        MonitoringList<Beleg> FuelleBelege()
        {
            MonitoringList<Beleg> l = new MonitoringList<Beleg>();
            if (projektId > 0)
            {

                queryInfo qi = new queryInfo();
                string sql = "SELECT * FROM " + SchoDatabaseObjekt.construct<Beleg>().databaseName + " WHERE ProjekteId = @ProjekteId";

                queryGenerator qg = new queryGenerator(typeof(Beleg), 0, "", "", 1, sql);
                if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
                {
                    qg.order = "STR_TO_DATE(BelegDatum,'%d.%m.%Y') DESC,Id DESC";
                }
                if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
                {
                    qg.order = "(substr(BelegDatum,7,4)||substr(BelegDatum,4,2)||substr(BelegDatum,1,2)) DESC,Id DESC  ";
                }
                qi.addQueryType(typeof(Beleg), qg);

                // Any parameters on the generator are cleared so only the project Id is sent.
                qi.qinfo[typeof(Beleg)].Parameters.Clear();
                qi.qinfo[typeof(Beleg)].Parameters.Add(new databaseParameter("@ProjekteId", projektId, null));

                l = SchoDatabaseObjekt.db_load_list<Beleg>(qi);
            }

            return l;
        }

        /// <summary>
        /// Returns the value of the last field named "Id", or 0 if there is none.
        /// </summary>
        long getIdFromFelder(List<databaseParameter> l)
        {
            long res = 0;
            foreach (databaseParameter d in l)
            {
                if (d.Feldname == "Id")
                {
                    res = Convert.ToInt64(d.Value);
                }
            }

            return res;
        }
        #endregion

        /// <summary>
        /// Reacts to local changes in the appointments table by checking the `ProjektId` field. If
        /// its new value is this project's Id, the appointment is loaded and added. If its old
        /// value is, the matching appointment is removed. An appointment moved from project 7 to 9
        /// is thus added in the editor for 9 and removed in the editor for 7.
        /// </summary>
        void instance_RaiseLocalChangesHandler(object sender, localChangeEventArgs e)
        {
            if (e.DatabaseName == SchoDatabaseObjekt.construct<TerminAbs>().databaseName)
            {
                if (e.Felder != null)
                {
                    foreach (databaseParameter r in e.Felder)
                    {
                        if (r.Feldname == "ProjektId")
                        {
                            if (r.Value.ToString() == projekt.Id.ToString())
                            {
                                TerminAbs t = SchoDatabaseObjekt.db_load<TerminAbs>(getIdFromFelder(e.Felder));
                                projekt.Termine.addItemSilent(t);
                                // Setting the DataSource to the type and then back to the list
                                // makes the binding source drop the old list and pick up the added
                                // appointment.
                                TermineBindingSource.DataSource = typeof(TerminAbs);
                                TermineBindingSource.DataSource = projekt.Termine.getListe();
                            }

                            if (r.OldValue.ToString() == projekt.Id.ToString())
                            {
                                long id = getIdFromFelder(e.Felder);
                                TerminAbs t = null;
                                // Finds the appointment with that Id in the list; if several
                                // match, the last one wins.
                                foreach (TerminAbs ta in projekt.Termine.liste)
                                {
                                    if (ta.Id==id)
                                    {
                                        t = ta;
                                    }
                                }
                                if (t!=null)
                                {
                                    projekt.Termine.removeItemSilent(t);
                                }
                            }
                        }
                    }
                }
            }
        }

        void AnyItemChangesInList(object sender, MonitoringListChangedEventArgs args)
        {
            // wenn jemand auf einem Projekt ein neues Bild, Termin etc erstell oder löscht, dann aktualisiere einfach die TabControl Counter
            updateTabCounts();
        }

        /// <summary>
        /// Each tab shows its translated name and item count, such as "Notizen (3)". The forms and
        /// search tabs are checked for null before use.
        /// </summary>
        private void updateTabCounts()
        {
            tpNotizen.Text = Language.getString("NOTIZEN") + " (" + projekt.Notizen.getCount().ToString() + ")";
            tpBilder.Text = Language.getString("BILDER") + " (" + projekt.Bilder.getCount().ToString() + ")";
            tpDokumente.Text = Language.getString("DOKUMENTE") + " (" + projekt.Dokumente.getCount().ToString() + ")";
            tpTermine.Text = Language.getString("TERMINE") + " (" + projekt.Termine.getCount().ToString() + ")";
            tpBelege.Text = Language.getString("BELEGE") + " (" + listBelege.getCount().ToString() + ")";
            if (tpFormulare != null)
            {
                tpFormulare.Text = Language.getString("FORMULARE") + " (" + projekt.Formulare.getCount().ToString() + ")";
            }
            if (tpSonstiges != null)
            {
                tpSonstiges.Text = Language.getString("BSMSUCHE");
            } 
            // Reassigns the fixed item size set in `initAll` after the captions change.
            tabControl.ItemSize = tabControl.ItemSize;
        }

        /// <summary>
        /// Reloads and rebinds the customer only when `KundenId` changes to a positive value;
        /// setting it to 0 leaves the previous customer displayed.
        /// </summary>
        void p_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (projekt.KundenId > 0)
            {
                if (e.PropertyName == "KundenId")
                {
                    kunde = SchoDatabaseObjekt.db_load<Kunden>(projekt.KundenId);
                    kundenBindingSource.DataSource = kunde;
                }
            }
        }


        /// <summary>
        /// `status` true means unsaved changes: `needSave` is set and the indicator turns red.
        /// False clears it and shows green. Counters are refreshed either way.
        /// </summary>
        void p_modifyStatusChanged(object sender, bool status)
        {
            updateTabCounts();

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

        private void jalrolorButton1_Click(object sender, EventArgs e)
        {
            saveProjekt();
        }

        /// <summary>
        /// On the first save of a project without a number, a number is drawn for the current
        /// year's PROJEKTNUMMER range. The result "ueber", an empty result, or a number already in
        /// the project table each open the number-range dialog with a warning and abort the save.
        /// Otherwise the range is advanced. Services are then synced, the project is written, and
        /// the Id, bindings, caption and `ChangesHappen` follow.
        /// </summary>
        private void saveProjekt()
        {
            bool sendORClosePerform = false;
            if (projekt.Id == 0 && string.IsNullOrEmpty(projekt.ProjektNummer))
            {
                string nr = Forms.Tools.NummernKreise.getBelegNummer("PROJEKTNUMMER", DateTime.Now.Year.ToString(), null);
                string warnungsText = "";
                if (nr == "ueber")
                {
                    warnungsText = Language.getString("WARNUNG_NUMMERNKREISE_UEBERSCHRITTEN");
                    Forms.Tools.NummernKreise n = new Forms.Tools.NummernKreise("PROJEKTNUMMER", DateTime.Now.Year.ToString(), warnungsText);
                    formHelper.openForm("", null, null, n);
                    sendORClosePerform = true;
                    nr = "";
                }

                if (!sendORClosePerform)
                {
                    if (nr == null || nr == "")
                    {
                        sendORClosePerform = true;
                        warnungsText = Language.getString("WARNUNG_NUMMERNKREISE_LEER");
                        Forms.Tools.NummernKreise n = new Forms.Tools.NummernKreise("PROJEKTNUMMER", DateTime.Now.Year.ToString(), warnungsText);
                        formHelper.openForm("", null, null, n);
                    }
                }
                if (!sendORClosePerform)
                {
                    // Quotes in the number are doubled so it stays inside the SQL literal; any
                    // returned row means the number is taken.
                    DataTable tempDT = programSettings.dbase.Instance.ExecuteQuery("SELECT Id FROM " + projekt.databaseName + " WHERE ProjektNummer = '" + nr.Replace("'", "''") + "'");
                    if (tempDT.Rows.Count > 0)
                    {
                        sendORClosePerform = true;
                        warnungsText = Language.getString("WARNUNG_PROJEKTNUMMER_DOPPELT") + " (" + nr + ")";
                        nr = "";
                        Forms.Tools.NummernKreise n = new Forms.Tools.NummernKreise("PROJEKTNUMMER", DateTime.Now.Year.ToString(), warnungsText);
                        formHelper.openForm("", null, null, n);
                    }
                    else
                    {
                        NrKreise nk = null;
                        nk = Forms.Tools.NummernKreise.loadKreisByName("PROJEKTNUMMER", DateTime.Now.Year.ToString());
                        // The range's next value is passed back as its current number, so the
                        // following project draws a different one.
                        long newNr = nk.Naechste;
                        Forms.Tools.NummernKreise.setAktuelleBelegNummer("PROJEKTNUMMER", newNr, nk.BelegJahr);
                    }
                }

                // Assigned even after an abort; an empty number stops the save below.
                projekt.ProjektNummer = nr;
                if (String.IsNullOrEmpty(projekt.ProjektNummer))
                {
                    sendORClosePerform = true;
                }
            }

            if (!sendORClosePerform)
            {
                // Services marked as removed go through `removeItem`, and new (Id 0) or modified
                // ones through `addItem`, before the project is written.
                if (projekt.Leistungen.getListeRemoved().Count > 0)
                {
                    foreach (Leistung l in projekt.Leistungen.getListeRemoved())
                    {
                        projekt.Leistungen.removeItem(l);
                    }
                }

                if (projekt.Leistungen.getListe().Count > 0)
                {
                    foreach (Leistung l in projekt.Leistungen.getListe())
                    {
                        if (l.Id == 0 || l.isModified)
                        {
                            projekt.Leistungen.addItem(l);
                        }
                    }
                }

                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<AbsProjekt>(null, projekt), true);
                // A first save gives the project its Id here; it is copied to `projektId` so the
                // restore string and voucher query use it.
                projektId = projekt.Id;
                ObjectHelper.setNewState(projekt);
                // The number and Id are known only now; the bound labels read them again.
                projektBindingSource.ResetBindings(false);
                // The caption goes to the tab when the control sits in a tab, otherwise to the
                // form's title.
                if (this.Parent is TabPage)
                {
                    TabPage page = (TabPage)this.Parent;
                    page.Text = getHeaderText();
                }
                else
                {
                    this.FindForm().Text = getHeaderText();
                }
                OnChangesHappen();
            }
        }

        private void jalrolorButton2_Click(object sender, EventArgs e)
        {
            reset();
        }
    }
}
