/*
 * Edits one AbsProjekt record together with its customer, supplier, bank account and child lists
 * (notes, images, documents, appointments, forms, services and receipts). The constructors set
 * projektId or loadToKunde and then call initAll. initAll either loads the project with its child
 * lists through one queryInfo, or builds a new project pre-filled from a customer, and then binds
 * each list to its BindingSource and subscribes to change events. Those events, plus the
 * MonitorActions singleton, keep the sum label, the tab counts and the receipt list current.
 * formIsClosing asks for confirmation while the project is modified and, once a close goes ahead,
 * unsubscribes every handler and empties the loaded lists.
 */
#pragma warning disable 1591 // no xml doc!
using database;
using ortplzbox;
using pro.handwerk.net.database;
using pro.handwerk.net.Forms.CALBELORSuche;
using pro.handwerk.net.Forms.Projekt;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Helper;
using s2industries.ZUGFeRD;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace pro.handwerk.net
{
    public partial class projektEditPritalix : SchoUserControl, ISchoUserControl, ISchoUserControlReturnId, ISchoUserControlCopyable
    {
        /// <summary>
        /// Id of the loaded project; 0 means a new, unsaved project. It also decides whether
        /// FuelleBelege queries receipts, and formIsClosing writes the project's Id back here so
        /// datenZuControl can report it afterwards.
        /// </summary>
        public long projektId = 0;
        /// <summary>
        /// The object every binding and handler works on. formIsClosing sets it to null after a
        /// completed close, so the members that read it without a check are only valid before that.
        /// </summary>
        private AbsProjekt projekt = null;

        /// <summary>
        /// Customer id for a new project. Only the Kunden constructor sets it, and only when that
        /// customer's Id is positive; initAll reads it only when projektId is 0.
        /// </summary>
        private long loadToKunde = 0;
        /// <summary>
        /// Customer loaded by initAll for a new project; stays null when an existing project is
        /// opened.
        /// </summary>
        private Kunden kunde = null;

        private kundenWahl wahl = null;
        private calbelorSuche suche = null;

        /// <summary>
        /// Loaded in initAll from projekt.lieferantId when that id is positive, and bound to
        /// LieferantbindingSource.
        /// </summary>
        private Lieferant lieferant = null;

        /// <summary>
        /// Invoice descriptor handed in by the import constructor together with autoImport.
        /// </summary>
        private InvoiceDescriptor importDoc = null;

        private bool maximized = false;
        private bool autoImport = false;
        private lieferantenWahl lieferantWahl = null;
        private Leistung pos;

        private IContainer components;
        private SchoGroupBox grpProjekt;
        private transparentLabel lblProjektname;
        private SchoTextBox txtProjektname;
        private transparentLabel transparentLabel7;
        private SchoTextBox schoTextBox7;
        private SchoGroupBox gbProjektadresse;
        private SchoTabControl tabControl;
        private TabPage tpNotizen;
        private TabPage tpBilder;
        private TabPage tpFormulare;
        private TabPage tpDokumente;
        private PanelDoubleBuffered pnlNotizen;
        private pagingGridView dgvNotizen;
        private SchoPictureBox schoPictureBox2;
        private SchoPictureBox schoPictureBox3;
        private PanelDoubleBuffered pnlBilder;
        private SchoPictureBox schoPictureBox4;
        private PanelDoubleBuffered pnlFormulare;
        private pagingGridView pgvFormulare;
        private SchoPictureBox schoPictureBox5;
        private PanelDoubleBuffered pnlDoks;
        private pagingGridView dgvDokumente;
        private TabPage tpBelege;
        private SchoPictureBox schoPictureBox6;
        private PanelDoubleBuffered pnlBelege;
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
        private SchoButton btnSave;
        private SchoButton btnReset;
        private BindingSource projektBindingSource;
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
        private SchoPictureBox schoPictureBox10;
        private BindingSource DokumentBindingSource;
        private DataGridViewTextBoxColumn beschreibungDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn speicherdatumDataGridViewTextBoxColumn;
        private DataGridViewImageColumn gridImage;
        private DataGridViewTextBoxColumn dateiDataGridViewTextBoxColumn;
        private BindingSource TermineBindingSource;
        private SchoButton btnOpenKunde;
        private BindingSource belegBindingSource;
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
        private SchoTextBox schoTextBox3;
        private transparentLabel transparentLabel13;
        private SchoPictureBox btnResetBSMzustaendig;
        private SchoPictureBox btnHeizungsfirma;
        private SchoTextBox txtCALBELOR_zustaendig;
        private transparentLabel transparentLabel11;
        private ortplzbox.plzbox txtAnschrift3neu;
        private TabPage tpLeistungen;
        private SchoPictureBox btnDeleteLeistung;
        private SchoPictureBox btnAddLeistung;
        private PanelDoubleBuffered panelDoubleBuffered8;
        private SchoPictureBox schoPictureBox12;
        private BindingSource LeistungenbindingSource;
        private Label lblSummeLeistungen;
        private SplitContainer splitContainer1;
        private TabControl tabLeistungsVerlauf;
        private transparentLabel transparentLabel6;
        private SchoButton btnLieferantWaehlen;
        private SchoPanel pnlLieferantenDaten;
        private BindingSource LieferantbindingSource;
        private SchoPanel pnlHinterTab;
        public pagingGridView dgvLeistungen;
        private SchoButton btnRechnungImportieren;
        private SplitContainer splitRight;
        private PictureBox pbKeineDaten;
        private SchoButton btnCreateRechnung;
        private TabPage tpTermine;
        private SchoPictureBox btnDeleteTerm;
        private SchoPictureBox btnAddTerm;
        private SchoPictureBox btnEditTerm;
        private PanelDoubleBuffered pnlTerms;
        private SchoPictureBox schoPictureBox11;
        private pagingGridView dgvTermineListe;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn betreffDataGridViewTextBoxColumn1;
        private SchoButton btnGetCALBELOR;
        private SchoButton btnDeleteLieferant;
        private DataGridViewTextBoxColumn artikelNrDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn bezeichnungDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn anzahlDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn faktorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Durchfuehrung;
        private DataGridViewTextBoxColumn aWDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn colRgv;
        private DataGridViewCheckBoxColumn colBerechnen;
        private Label lblLeistungenAuswahl;
        private SchoTextBox txtVE_NR;
        private transparentLabel transparentLabel1;
        private SchoButton btnLeistungenUebernehmen;
        private SchoButton btnDeleteVerlauf;
        private ComboBox cmbZyklus;
        private SchoGroupBox schoGroupBox1;
        private transparentLabel transparentLabel2;
        private Label labelProjektort;
        private Label labelProjektstrasse;
        private Label labelProjektzusatz;
        private DataGridViewTextBoxColumn belegNrDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn freieBelegNrDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn belegArtDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn belegDatumDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Namekomplett;
        private DataGridViewTextBoxColumn Gesamtpreis_netto;
        private DataGridViewTextBoxColumn Gesamtpreis_brutto;
        private DataGridViewTextBoxColumn ZusatzFeld1;
        private DataGridViewCheckBoxColumn Storno;
        private DataGridViewCheckBoxColumn gebuchtDataGridViewCheckBoxColumn;
        private ComboBox cmbBank;
        private transparentLabel transparentLabel3;
        private SchoTextBox txtLieferant;

        public delegate void changesHappen();

        public event projektEditPritalix.changesHappen ChangesHappen;

        /// <summary>
        /// Raises ChangesHappen. The null check makes the call a no-op when no handler is attached,
        /// instead of throwing.
        /// </summary>
        public void OnChangesHappen()
        {
            if (this.ChangesHappen == null)
                return;

            this.ChangesHappen();
        }

        /// <summary>
        /// Mirrors the project's modified flag, so the host sees unsaved edits; it needs projekt to
        /// be set.
        /// </summary>
        public bool canNotClose => this.projekt.isModified;

        private List<Klassen.BildInfo.BildSaveInfo> bildInfo = new List<Klassen.BildInfo.BildSaveInfo>();
        /// <summary>
        /// Receipts of this project. FuelleBelege builds it, and updateBelege replaces the instance
        /// and rebinds belegBindingSource to the new list.
        /// </summary>
        private MonitoringList<Beleg> listBelege = new MonitoringList<Beleg>();

        /// <summary>
        /// InitializeComponent has to run first because initAll works on the designer-created
        /// controls; in the designer the data loading is skipped.
        /// </summary>
        public projektEditPritalix()
        {
            this.InitializeComponent();
            if (this.DesignMode)
                return;
            this.initAll();
        }

        /// <summary>
        /// A customer whose Id is 0 or negative leaves loadToKunde at 0, so the new project starts
        /// without a customer. The argument is dereferenced, so it must not be null.
        /// </summary>
        public projektEditPritalix(Kunden kunde)
        {
            this.InitializeComponent();
            if (kunde.Id > 0L)
                this.loadToKunde = kunde.Id;
            this.initAll();
        }

        // formManager restores a window through a constructor taking only the saved string.
        public projektEditPritalix(string loadFrom) : this(loadFrom, false)
        {
        }

        /// <summary>
        /// Both branches end in initAll; a numeric value keeps the parsed id, so "1057" loads
        /// project 1057, while "" or "x" gives 0 and a new project.
        /// </summary>
        public projektEditPritalix(string loadFrom, bool _maximized = false)
        {
            this.InitializeComponent();
            this.maximized = _maximized;
            // A value that is not numeric leaves projektId at 0, and the editor opens as a new
            // object.
            if (!long.TryParse(loadFrom, out this.projektId))
            {
                this.projektId = 0L;
                this.initAll();
            }
            else
            {
                this.initAll();
            }
            
        }

        /// <summary>
        /// The descriptor and flag are stored before initAll. When loadFrom is numeric, initAll
        /// loads that project; otherwise projektId is set to 0.
        /// </summary>
        public projektEditPritalix(string loadFrom, InvoiceDescriptor _importDoc, bool _autoImport, bool _maximized = false)
        {
            this.InitializeComponent();
            this.maximized = _maximized;
            this.importDoc = _importDoc;
            this.autoImport = _autoImport;
            if (!long.TryParse(loadFrom, out this.projektId))
            {
                this.projektId = 0L;
            }
            else
            {
                this.initAll();
            }          
        }
        /// <summary>
        /// Target for projekt.DebugTarget, assigned in initAll; it just prints to the console.
        /// </summary>
        private void debug(string txt)
        {
            Console.WriteLine(txt);
        }
        /// <summary>
        /// Adds one item per Zyklen value. The text comes from the language key "ZYKLUS_" plus the
        /// upper-cased name (a value named Abc is shown with ZYKLUS_ABC), and the item value is the
        /// enum itself. initAll calls it once; a second call would add every entry again.
        /// </summary>
        private void fillZyklen()
        {
            foreach(Zyklen z in Enum.GetValues(typeof(Zyklen)))
            {
                ComboboxItem itm = new ComboboxItem(Language.getString("ZYKLUS_" + z.ToString().ToUpper()), z);
                cmbZyklus.Items.Add(itm);
            }
        }
        private void fillBanken()
        {
            // The handler is detached while items are added and the selection is set, so that
            // filling the box does not mark the project modified or overwrite BankId.
            cmbBank.SelectedValueChanged -= cmbBank_SelectedValueChanged;

            string ibanText = "";
            long bankId = 0;
            // With no accounts the box gets no items and the handler is not reattached, so there
            // is nothing to select and BankId is left as loaded.
            if (projekt.Kunde.Bankverbindungen.liste.Count > 0)
            {
                // The first entry has an empty text and value 0; choosing it sets BankId to 0.
                ComboboxItem itemNothing = new ComboboxItem("", bankId);
                cmbBank.Items.Add(itemNothing);

                foreach (Bankverbindung b in projekt.Kunde.Bankverbindungen.liste)
                {
                    ComboboxItem itm = new ComboboxItem(b.Iban.ToString(), b.Id);
                    cmbBank.Items.Add(itm);
                    // Records the IBAN of the account whose Id equals the project's BankId, so
                    // that entry becomes the selected one below.
                    if(projekt.BankId>0 && projekt.BankId == b.Id)
                    {
                        ibanText = b.Iban.ToString();
                    }
                }
                // FindStringExact matches by IBAN text, so if two accounts show the same IBAN the
                // first of them is selected.
                cmbBank.SelectedIndex = cmbBank.FindStringExact(ibanText);

                cmbBank.SelectedValueChanged += cmbBank_SelectedValueChanged;
            }
        }

        /// <summary>
        /// Any selection by the user marks the project modified and stores the item's value as
        /// BankId. The cast to long holds because fillBanken builds every item with a long value.
        /// </summary>
        private void cmbBank_SelectedValueChanged(object sender, EventArgs e)
        {
            projekt.isModified = true;
            ComboboxItem itm = (ComboboxItem)cmbBank.SelectedItem;
            projekt.BankId = (long)itm.Value;
        }

        private void initAll()
        {
            // The appointments tab is taken off the form, although TermineBindingSource is still
            // filled further down.
            tabControl.TabPages.Remove(tpTermine);

            // Removing before adding keeps exactly one subscription on the MonitorActions
            // singleton, even if initAll runs more than once.
            MonitorActions.instance.RaiseLocalChangesHandler -= instance_RaiseLocalChangesHandler;
            MonitorActions.instance.RaiseLocalChangesHandler += instance_RaiseLocalChangesHandler;

            fillZyklen();


            // Top padding of 1 for the rows of the image grid.
            Padding p = new Padding();
            p.Top = 1;
            p.Left = 0;
            dgvBilder.RowTemplate.DefaultCellStyle.Padding = p;

            // Fixed tab headers of 90 by 20 pixels, whatever the caption length.
            this.tabControl.ItemSize = new System.Drawing.Size(90, 20);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;

            // Fixed Aktenzeichen-Width please:
            this.pgvFormulare.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.pgvFormulare.Columns[2].Width = 105;


            try
            {
                Kunden b;
                // An existing project is loaded together with its child lists; otherwise a new one
                // is constructed in the else branch.
                if(projektId > 0)
                {
                    // The queryInfo holds one generator per child type and goes into db_load.
                    // Appointments are ordered by StartTermin, images and documents load only the
                    // listed fields, and forms and services load all fields.
                    queryInfo qinfo = new queryInfo();
                    queryGenerator gen = new queryGenerator(typeof(TerminAbs), 0, "", "", 1, null);
                    gen.order = "StartTermin";
                    qinfo.qinfo.Add(typeof(TerminAbs), gen);

                    queryGenerator picGen = new queryGenerator(typeof(Bild), 0, "", "", 1, null);
                    picGen.fieldList = "Id,Projekt_id,Beschreibung,Kommentar,Speicherdatum,Datei,GridImage,OrgImage";
                    qinfo.qinfo.Add(typeof(Bild), picGen);

                    queryGenerator docGen = new queryGenerator(typeof(Dokument), 0, "", "", 1, null);
                    docGen.fieldList = "Id,Projekt_id,Beschreibung,Kommentar,Speicherdatum,Datei";
                    qinfo.qinfo.Add(typeof(Dokument), docGen);

                    queryGenerator gen4 = new queryGenerator(typeof(Formular), 0, "", "", 1, null);
                    gen4.fieldList = "*";
                    qinfo.qinfo.Add(typeof(Formular), gen4);

                    queryGenerator gen5 = new queryGenerator(typeof(Leistung), 0, "", "", 1, null);
                    gen5.fieldList = "*";
                    gen5.WhereString = "WHERE IstVerlaufLeistung=0"; // Verlaufsleistungen nicht aus Tabelle laden! Die kommen aus der Verlaufstabelle!
                    qinfo.qinfo.Add(typeof(Leistung), gen5);

                    // The connection is kept open across the several loads and released again
                    // after the receipts are read.
                    programSettings.dbase.Instance.SetKeepConnectedStatus(true);
                    projekt = SchoDatabaseObjekt.db_load<AbsProjekt>(projektId, 99, qinfo);
                    // When no record comes back, a fresh object replaces it. projektId keeps the
                    // requested value, so FuelleBelege still queries receipts for that id.
                    if (projekt != null)
                    {
                        projekt.DebugTarget = debug;
                        // The customer is bound and the bank box filled only when the project has
                        // a customer; fillBanken reads projekt.Kunde directly.
                        if (projekt.Kunde != null)
                        {
                            this.kundenBindingSource.DataSource = projekt.Kunde;
                            fillBanken();
                        }

                        // The supplier is not part of the project load and is fetched separately
                        // by its own id.
                        if (projekt.lieferantId > 0)
                        {
                            lieferant = SchoDatabaseObjekt.db_load<Lieferant>(projekt.lieferantId, 99);
                            this.LieferantbindingSource.DataSource = lieferant;
                        }
                    }
                    else
                    {
                        projekt = SchoDatabaseObjekt.construct<AbsProjekt>();
                    }
                }
                else
                {
                    //Neues Projekt

                    projekt = SchoDatabaseObjekt.construct<AbsProjekt>();
                    // A new project starts with the current employee name from the program
                    // settings.
                    projekt.Bearbeiter = programSettings.Instance.MitarbeiterName;
                    if (loadToKunde > 0)
                    {
                        // Setting the modified flag here means that closing asks for confirmation
                        // even if the user changes nothing.
                        projekt.isModified = true;
                        projekt.KundenId = loadToKunde;

                        if (projekt.KundenId > 0) // Kunden gefunden
                        {
                            b = SchoDatabaseObjekt.db_load<Kunden>(projekt.KundenId, 99);
                            kunde = b;

                            // If the customer is not found, KundenId stays set but neither Kunde
                            // nor the customer binding is filled.
                            if (b != null)
                            {
                                projekt.Kunde = b;
                                kundenBindingSource.DataSource = b;

                                // The three address lines are taken from the customer's main
                                // contact: name, street, then postcode and town. A customer
                                // without one leaves them empty.
                                if (b.hauptAnsprechpartner != null)
                                {
                                    projekt.Anschrift1 = b.hauptAnsprechpartner.Vorname + " " + b.hauptAnsprechpartner.Nachname;
                                    projekt.Anschrift2 = b.hauptAnsprechpartner.Strasse;
                                    projekt.Anschrift3 = b.hauptAnsprechpartner.Plz + " " + b.hauptAnsprechpartner.Ort;
                                }
                            }
                        }
                    }
                }

                // Binding happens only now, after the new or loaded object is final. Handlers are
                // detached before they are attached so each one is registered once.
                projektBindingSource.DataSource = projekt;
                projekt.modifyStatusChanged -= p_modifyStatusChanged;
                projekt.PropertyChanged -= p_PropertyChanged;

                projekt.modifyStatusChanged += new SchoDatabaseObjekt.OnModifyStatusChanged(p_modifyStatusChanged);
                projekt.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(p_PropertyChanged);

                // Each grid gets the plain list from its MonitoringList. The services grid is
                // bound to LeistungenGebaeude, not to projekt.Leistungen.
                notizenBindingSource.DataSource = projekt.Notizen.getListe();
                bilderBindingSource.DataSource = projekt.Bilder.getListe();
                DokumentBindingSource.DataSource = projekt.Dokumente.getListe();
                TermineBindingSource.DataSource = projekt.Termine.getListe();
                formulareBindingSource.DataSource = projekt.Formulare.getListe();
                LeistungenbindingSource.DataSource = projekt.LeistungenGebaeude;

                // The sum label needs the services and the customer factor, so it runs after both
                // are set.
                setSummenLabel();

                // Receipts come from their own query by project id and are empty for a new
                // project.
                listBelege = FuelleBelege();

                belegBindingSource.DataSource = listBelege.getListe();

                programSettings.dbase.Instance.SetKeepConnectedStatus(false);

                // Tab counts are refreshed after every list has been bound.
                updateTabCounts();

                // Monitoring events die auf Listen in Projekt warten
                projekt.Notizen.itemChangesInList -= AnyItemChangesInList;
                projekt.Bilder.itemChangesInList -= AnyItemChangesInList;
                projekt.Dokumente.itemChangesInList -= AnyItemChangesInList;
                projekt.Termine.itemChangesInList -= AnyItemChangesInList;
                listBelege.itemChangesInList -= AnyItemChangesInList;
                projekt.Formulare.itemChangesInList -= AnyItemChangesInList;
                projekt.Leistungen.itemChangesInList -= AnyItemChangesInList;
                projekt.Leistungen.getListe().ListChanged -= LeistungenGebaeude_ListChanged;
                
                // One shared handler covers changes in all the child lists and in the receipts.
                projekt.Notizen.itemChangesInList += AnyItemChangesInList;
                projekt.Bilder.itemChangesInList += AnyItemChangesInList;
                projekt.Dokumente.itemChangesInList += AnyItemChangesInList;
                projekt.Termine.itemChangesInList += AnyItemChangesInList;
                listBelege.itemChangesInList += AnyItemChangesInList;
                projekt.Formulare.itemChangesInList += AnyItemChangesInList;
                projekt.Leistungen.itemChangesInList += AnyItemChangesInList;
                // Any change to the services list rebinds the grid, marks the project modified and
                // recalculates the sums; it is attached after loading, so the load itself does not
                // trigger it.
                projekt.Leistungen.getListe().ListChanged += LeistungenGebaeude_ListChanged;
            }
            catch (Exception)
            {
            }
            // Everything from here runs even when loading failed inside the try block. The add
            // button for forms is hidden and the delete button takes its place.
            this.btnAddFormular.Visible = false;
            btnDeleteFormular.Location = btnAddFormular.Location;
            // The editor opens on the services tab.
            tabControl.SelectedTab = tpLeistungen;

            lblProjektname.Text = Language.getString("KEHRBUCHNUMMER");
            // The services grid is editable, and rows can be deleted directly in the grid.
            dgvLeistungen.ReadOnly = false;
            dgvLeistungen.AllowUserToDeleteRows = true;


            // The captions are replaced by language texts at runtime.
            gbProjektadresse.Text = Language.getString("STANDORT");
            grpProjekt.Text = Language.getString("LIEGENSCHAFT");

            // Existing bindings on the inner text box are cleared first, so Anschrift3 ends up
            // with exactly one formatted binding to the project.
            this.txtAnschrift3neu.ortplztxtbox.DataBindings.Clear();
            this.txtAnschrift3neu.ortplztxtbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projektBindingSource, "Anschrift3", true));
        }


        /// <summary>
        /// Builds a two-line label: total AW, then the euro total. If the customer has a positive
        /// Faktor, the euros are AW times that factor rounded to 2 places, for example 12.5 AW ×
        /// 8.40 = 105.00. Otherwise the project's own euro total is shown. N2 formats with the
        /// current culture.
        /// </summary>
        private void setSummenLabel()
        {
            // Summe RgLeistungen zeigen
            lblSummeLeistungen.Text = "Gesamt AW: " + (projekt.GesamtLeistungenAW).ToString("N2") + "\n";
            if (projekt.Kunde != null && projekt.Kunde.Faktor > 0)
            {
                lblSummeLeistungen.Text += "Gesamt Euro: " + Math.Round((projekt.GesamtLeistungenAW * projekt.Kunde.Faktor), 2).ToString("N2");
            }
            else
            {
                lblSummeLeistungen.Text += "Gesamt Euro: " + (projekt.GesamtLeistungenEuro).ToString("N2");
            }
        }

        /// <summary>
        /// Rebinds the grid to LeistungenGebaeude so it shows the current list. formIsClosing
        /// detaches this handler before clearing the list, so the clean-up does not mark the
        /// project modified.
        /// </summary>
        private void LeistungenGebaeude_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Damit man exprimentell die Summe sieht:
            Console.WriteLine("LeistungenGebaeude_ListChanged");
            LeistungenbindingSource.DataSource = projekt.LeistungenGebaeude;
            projekt.isModified = true;
            setSummenLabel();
        }
        /// <summary>
        /// Fixed type key for this editor.
        /// </summary>
        public string controlType()
        {
            return "projekt";
        }
        /// <summary>
        /// Empty for an unsaved project; otherwise the id as text, which the string constructor
        /// parses back into projektId.
        /// </summary>
        public string datenZuControl()
        {
            string res = "";
            if (projektId > 0)
                res = projektId.ToString();
            return res;
        }
        /// <summary>
        /// The editor is reopened on start-up.
        /// </summary>
        public bool restoreWindowOnStartup()
        {
            return true;
        }
        /// <summary>
        /// Assigns the editor to the Projekte program part.
        /// </summary>
        public programmTeile ProgrammTeil()
        {
            return programmTeile.Projekte;
        }
        /// <summary>
        /// The editor opens as a tab.
        /// </summary>
        public formOpenMode multiOpen()
        {
            return formOpenMode.Tabbed;
        }

        /// <summary>
        /// Tab caption: the LIEGENSCHAFT text plus the project name; it needs projekt to be set.
        /// </summary>
        public string getHeaderText()
        {
            return Language.getString("LIEGENSCHAFT") + " " + projekt.ProjektName;
        }

        public string getHeaderWindowText()
        {
            return Language.getString("LIEGENSCHAFT");
        }

        /// <summary>
        /// The check runs only while the project is modified and no earlier handler has cancelled
        /// the close. In tabbed mode the editor's tab is marked in the parent tab control's error
        /// list and selected. In both modes a status message is shown and the result of confirm
        /// decides whether to cancel.
        /// </summary>
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            if (projekt != null && projekt.isModified == true && e.Cancel == false)
            {
                FindForm().BringToFront();
                if (isTabbed)
                {
                    if (Parent is TabPage)
                    {
                        TabPage tp = (TabPage)(Parent);
                        SchoTabControl stc = null;

                        if (Parent.Parent is SchoTabControl)
                        {
                            stc = (SchoTabControl)Parent.Parent;
                        }
                        if (stc != null)
                        {
                            stc.errorList.Clear();
                            // Counts the pages before this editor's page; for the third page, i
                            // ends at 2, and that index replaces the error list.
                            int i = 0;
                            foreach (object o in stc.TabPages)
                            {
                                if ((TabPage)o == tp)
                                {
                                    break;
                                }
                                i++;
                            }
                            stc.errorList.Add(i);
                            stc.SelectedTab = tp;
                            stc.Invalidate();
                            ((mainForm)programSettings.Instance.mainForm).setStatus("FEHLER_BITTE_PRUEFEN", programSettings.Instance.fehlerBackFarbe, programSettings.Instance.fehlerForeFarbe, false);

                        }

                        // confirm returning true keeps the editor open.
                        if (!e.Cancel)
                        {
                            e.Cancel = confirm();
                        }

                    }
                }
                else
                {
                    ((mainForm)programSettings.Instance.mainForm).setStatus("FEHLER_BITTE_PRUEFEN", programSettings.Instance.fehlerBackFarbe, programSettings.Instance.fehlerForeFarbe, false);
                    if (!e.Cancel)
                    {
                        e.Cancel = confirm();
                    }
                }
            }
            // Clean-up runs only when the close goes ahead. It mirrors every subscription made in
            // initAll and projektEdit_Load so that the singleton and the lists keep no reference
            // to this control.
            if (e.Cancel == false)
            {   // Abmelden von Events:
                MonitorActions.instance.RaiseLocalChangesHandler -= instance_RaiseLocalChangesHandler;
                projekt.Notizen.itemChangesInList -= AnyItemChangesInList;
                projekt.Bilder.itemChangesInList -= AnyItemChangesInList;
                projekt.Dokumente.itemChangesInList -= AnyItemChangesInList;
                projekt.Termine.itemChangesInList -= AnyItemChangesInList;
                listBelege.itemChangesInList -= AnyItemChangesInList;
                projekt.Formulare.itemChangesInList -= AnyItemChangesInList;
                projekt.modifyStatusChanged -= p_modifyStatusChanged;
                projekt.PropertyChanged -= p_PropertyChanged;
                projekt.Leistungen.getListe().ListChanged -= LeistungenGebaeude_ListChanged;
                projekt.Leistungen.itemChangesInList -= AnyItemChangesInList;
                // For each history tab whose first control is a leistungsVergleichControl, the
                // comparison's service and date lists are emptied and its history is released;
                // then the page is emptied and removed.
                foreach (TabPage tp in tabLeistungsVerlauf.TabPages)
                {
                    if (tp.Controls[0].GetType() == typeof(leistungsVergleichControl))
                    {
                        ((leistungsVergleichControl)tp.Controls[0]).verlauf.Leistungen.getListe().Clear();
                        ((leistungsVergleichControl)tp.Controls[0]).verlauf.Ausfuehrungstermine.getListe().Clear();
                        ((leistungsVergleichControl)tp.Controls[0]).verlauf = null;
                    }
                    tp.Controls.Clear();
                    this.tabLeistungsVerlauf.TabPages.Remove(tp);
                }

                // The saved project's Id is copied before the object is released, so
                // datenZuControl reports it after the close.
                projektId = projekt.Id;
                // The lists are emptied, the history is disposed and the references are dropped.
                // Nothing may use projekt or listBelege after this point.
                projekt.Leistungen.getListe().Clear();
                projekt.LeistungsVerlauf.Dispose();
                LeistungenbindingSource.DataSource = null;
                projekt.LeistungsVerlauf.getListe().Clear();

                projekt.LeistungenGebaeude.Clear();
                projekt = null;
                listBelege = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// The insert/delete subscription is made once per load. Pending messages are processed
        /// before OnShown is raised by hand.
        /// </summary>
        private void projektEdit_Load(object sender, EventArgs e)
        {
            MonitorActions.instance.InsertOrDeleteHappen -= instance_InsertOrDeleteHappen;
            MonitorActions.instance.InsertOrDeleteHappen += instance_InsertOrDeleteHappen;
            Application.DoEvents();
            OnShown(new EventArgs());
        }

        /// <summary>
        /// Reloads receipts only when the changed table is the Beleg table; the constructed Beleg
        /// is used only to read its table name.
        /// </summary>
        private void instance_InsertOrDeleteHappen(object sender, global::database.InsertOrDeleteEventArgs e)
        {
            if (e.Datenbank == SchoDatabaseObjekt.construct<Beleg>().databaseName)
            {
                updateBelege();
            }
        }
        /// <summary>
        /// Replaces the receipt list and rebinds the grid to the new list.
        /// </summary>
        private void updateBelege()
        {
            listBelege = FuelleBelege();
            belegBindingSource.DataSource = listBelege.getListe();
        }

        /// <summary>
        /// Returns an empty list for a new project. Otherwise it selects all receipts with a
        /// ProjekteId parameter and orders them newest first, with Id descending to break ties.
        /// </summary>
        private MonitoringList<Beleg> FuelleBelege()
        {
            MonitoringList<Beleg> res = new MonitoringList<Beleg>();
            if (projektId > 0)
            {
                queryInfo qinfo = new queryInfo();
                string sql = "SELECT * FROM " + SchoDatabaseObjekt.construct<Beleg>().databaseName + " WHERE ProjekteId = @ProjekteId";

                queryGenerator gen = new queryGenerator(typeof(Beleg), 0, "", "", 1, sql);
                if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
                {
                    // BelegDatum is stored as text in day.month.year form, so it is converted to a
                    // date before sorting.
                    gen.order = "STR_TO_DATE(BelegDatum,'%d.%m.%Y') DESC,Id DESC";
                }
                if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
                {
                    // Characters 7–10, 4–5 and 1–2 are joined into year-month-day text, which
                    // sorts in date order. Database systems other than MySQL and SQLite get no
                    // ordering.
                    gen.order = "(substr(BelegDatum,7,4)||substr(BelegDatum,4,2)||substr(BelegDatum,1,2)) DESC,Id DESC  ";
                }

                qinfo.addQueryType(typeof(Beleg), gen);
                // Cleared first so that only @ProjekteId is bound to the query.
                qinfo.qinfo[typeof(Beleg)].Parameters.Clear();
                qinfo.qinfo[typeof(Beleg)].Parameters.Add(new databaseParameter("@ProjekteId", projektId));

                res = SchoDatabaseObjekt.db_load_list<Beleg>(qinfo);
            }
            return res;
        }

        /// <summary>
        /// Returns the value of the last parameter named exactly "Id", or 0 if there is none.
        /// Convert.ToInt64 throws on a value that is not numeric.
        /// </summary>
        private long getIdFromFelder(List<databaseParameter> l)
        {
            long res = 0;
            foreach (databaseParameter param in l)
            {
                if (param.Feldname == "Id")
                {
                    res = Convert.ToInt64(param.Value);
                }
            }
            return res;
        }
    }
}
