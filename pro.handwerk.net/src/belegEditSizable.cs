/*
 * A WinForms control for editing one document (Beleg) together with its sections and positions.
 * Each constructor records where to start: a stored id, a customer, a project, a GENESIS number or
 * a ready Beleg object. Every constructor then calls init, which loads or constructs the Beleg,
 * fills defaults, builds one tab per BelegGruppe and binds the controls through mainBindingSource.
 * Later, belegEdit_ListChanged keeps the section tabs in step with the group list and recalculates
 * the total. setControlsGebucht locks or unlocks the editing controls depending on whether the
 * document is booked.
 */
using pro.handwerk.net.database;
using database;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using draneTix;
using System.Timers;

using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.Klassen.Schnittstellen.GENESIS;

namespace pro.handwerk.net
{
    public partial class belegEditSizable : SchoUserControl, ISchoUserControlCopyable, ISchoUserControlReturnId
    {
        private kundenWahl wahl;
        /// <summary>
        /// Win32 message id that a clipboard viewer window receives when the clipboard content
        /// changes.
        /// </summary>
        const int WM_DRAWCLIPBOARD = 0x308;

        /// <summary>
        /// Raised through OnChangesHappen.
        /// </summary>
        public event changesHappen ChangesHappen;

        /// <summary>
        /// The event is raised only when it has subscribers, since invoking a null delegate would
        /// throw.
        /// </summary>
        public void OnChangesHappen()
        {
            if (ChangesHappen != null)
                ChangesHappen();
        }
       
        /// <summary>
        /// Win32 call that adds the given window to the clipboard viewer chain and returns the
        /// handle of the next window in the chain.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern IntPtr SetClipboardViewer(IntPtr hWndNewViewer);

        /// <summary>
        /// Win32 call that removes hWndRemove from the clipboard viewer chain, linking hWndNewNext
        /// in its place.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern bool ChangeClipboardChain(IntPtr hWndRemove, IntPtr hWndNewNext);

        /// <summary>
        /// Id of the stored document to load. 0 makes init construct a new Beleg, unless
        /// bUmgewandelt is set.
        /// </summary>
        private long belegId = 0;
        /// <summary>
        /// The document being edited, set by a constructor or by init. The bindings, event handlers
        /// and canNotClose all read this object.
        /// </summary>
        private Beleg beleg;

        private frmPrintDialog printDialog;

        private long kundenId = 0;

        /// <summary>
        /// Set by the GENESIS constructor, or by init when the settings or the loaded document
        /// carry a non-empty GENESIS number.
        /// </summary>
        private bool genesisAktiv = false;
        private long projektId = 0;
        /// <summary>
        /// True when a constructor received a Beleg object. init then uses that object as it is,
        /// skips the database load and leaves the year editable.
        /// </summary>
        private bool bUmgewandelt = false;

        public artikelListeScrollen artikelListe;

        private Kunden kunde;
        private bool binfosAusgeblendet = false;
        /// <summary>
        /// Holds the Action passed to the constructor that takes one.
        /// </summary>
        private Action doAction;

        private AbsProjekt projekt;
        private String myIdentifier = "";

        private string strGenesisKnr = "";
        private decimal KundenFaktor = 1;
        private long gewahelterKunde;
        private long gewahltesProjekt;
        private AbsProjekt gewaehltesProjekt;
        private Kunden gewaehlterKunde;
        private lieferantenWahl lieferantWahl;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource mainBindingSource;
        private languageTooltip languageTooltip1;
        private System.Windows.Forms.BindingSource belegGruppeBindingSource;
        private System.Windows.Forms.BindingSource belegPositionBindingSource;
        private System.Windows.Forms.Panel topPanel;
        private SchoPictureBox selectRechnungsempfaenger;
        private transparentLabel lblLand;
        private transparentLabel lblPlzOrt;
        private transparentLabel lblStrasse;
        private transparentLabel lblName;
        private transparentLabel lblAnrede;
        private SchoTextBox txtLand;
        private SchoTextBox txtStrasse;
        private SchoTextBox txtNachname;
        private SchoTextBox txtVorname;
        private SchoTextBox txtAnrede;
        private SchoTextBox txtBelegjahr;
        private SchoCombobox cmbBelegArt;
        private System.Windows.Forms.DateTimePicker dtpBelegDatum;
        private SchoPictureBox selectStandort;
        private transparentLabel transparentLabel7;
        private transparentLabel transparentLabel6;
        private transparentLabel transparentLabel5;
        private SchoTextBox txtAnschrift2;
        private SchoTextBox txtAnschrift1;
        private System.Windows.Forms.Panel middlePanel;
        private SchoTabControl schoTabAbschnitte;
        private System.Windows.Forms.Panel bottomPanel;
        private SchoButton btnDrucken;
        private SchoPictureBox btnDelete;
        private transparentLabel transparentLabel10;
        private SchoPictureBox btnAdd;
        private transparentLabel lblSummeBrutto;
        private SchoTextBox txtBruttoGesamt;
        private transparentLabel lblSummeNetto;
        private SchoButton btnSave;
        private SchoTextBox txtNettoGesamt;
        private SchoButton btnDiscard;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SchoTabControl tabControlBeleg;
        private System.Windows.Forms.TabPage tbStandort;
        private System.Windows.Forms.TabPage tbRechnEmpfaenger;
        private SchoPanel schoPanel1;
        private SchoPanel schoPanel2;
        private SchoButton btnVorlageLaden;
        private System.Windows.Forms.TabPage tbAktion;
        private System.Windows.Forms.TabPage tbKopf;
        private pro.handwerk.net.Controls.JalrolorRichText rtbFuss;
        private SchoPanel schoPanel3;
        private SchoPanel schoPanel5;
        private SchoPanel schoPanel6;
        private pro.handwerk.net.Controls.JalrolorRichText rtbKopf;
        private SchoPanel schoPanel4;
        private System.Windows.Forms.TabPage tbFuss;
        private SchoButton schoButton1;
        private SchoButton schoButton2;
        private SchoPanel schoPanel7;
        private SchoPanel schoPanel8;
        private System.Windows.Forms.CheckBox chxFestpreis;
        private transparentLabel transparentLabel9;
        private transparentLabel transparentLabel11;
        private SchoTextBox schoTextBox1;
        private transparentLabel transparentLabel13;
        private SchoTextBox schoTextBox2;
        private SchoButton schoButton6;
        private SchoButton btnAbschnittKopieren;
        private SchoButton btnPosKopieren;
        private SchoButton schoButton10;
        private System.Windows.Forms.Label label1;
        private SchoTextBox schoTextBox3;
        private transparentLabel transparentLabel12;
        private transparentLabel transparentLabel14;
        private SchoTextBox txtBelegrabatt;
        private SchoTextBox txtErrechnet_NettoEnd;
        private System.Windows.Forms.Button btnKopfColor;
        private System.Windows.Forms.Button btnDoBoldKopf;
        private System.Windows.Forms.Button btnFussColor;
        private System.Windows.Forms.Button btnDoBoldFuss;
        private SchoButton btnPosEinfuegen;
        private SchoButton btnOpenKunde;
        private SchoButton btnKundeWaehlen;
        private SchoButton btnProjektAnzeigen;
        private SchoButton btnAddProjekt;
        private transparentLabel transparentLabel16;
        private transparentLabel transparentLabel15;
        private SchoButton btnCopyBeleg;
        private System.Windows.Forms.TabPage tbLieferanschrift;
        private SchoPictureBox schoPictureBox1;
        private transparentLabel transparentLabel17;
        private SchoTextBox schoTextBox6;
        private transparentLabel transparentLabel18;
        private SchoTextBox schoTextBox7;
        private transparentLabel transparentLabel19;
        private transparentLabel transparentLabel20;
        private SchoTextBox schoTextBox9;
        private transparentLabel transparentLabel21;
        private SchoTextBox schoTextBox10;
        private System.Windows.Forms.CheckBox chxBelegOhneRabatt;
        private SchoButton btnFrachtkosten;
        private SchoTextBox txtZusatz;
        private transparentLabel transparentLabel22;
        private SchoPictureBox btnExpand;
        private ortplzbox.plzbox txtOrt;
        private ortplzbox.plzbox txtPLZ;
        private ortplzbox.plzbox txtAnschrift3;
        private ortplzbox.plzbox txtLieferanschriftZeile3;
        private System.Windows.Forms.CheckBox chxAusschreibungstext;
        private SchoButton btnZuschlag;
        private System.Windows.Forms.TabPage tbIMPEXP;
        private SchoButton btnImport;
        private SchoButton btnExport;
        private SchoButton btnGAEB;
        private SchoButton btnSendMail;
        private SchoButton btnBestellen;
        private SchoButton btnGeliefert;
        private SchoTabControl tabBelegnummern;
        private System.Windows.Forms.TabPage tpFreieBelegnr;
        private SchoTextBox txtFreieNr;
        private System.Windows.Forms.TabPage tpBelegnr;
        private SchoTextBox txtBelegNummer;
        private System.Windows.Forms.ColorDialog colors;
        private System.Windows.Forms.NumericUpDown UpDownSchriftgroesseKopf;
        private System.Windows.Forms.NumericUpDown UpDownSchriftgroesseFuss;
        private System.Windows.Forms.Button btnDoItalicKopf;
        private System.Windows.Forms.Button btnDoUnderlineKopf;
        private System.Windows.Forms.Button btnDoItalicFuss;
        private System.Windows.Forms.Button btnDoUnderlineFuss;
        private System.Windows.Forms.CheckBox chxOhnePreise;
        private SchoTabControl schoTabDatum;
        private System.Windows.Forms.TabPage tpBelegdatum;
        private SchoButton btnChangeAbschnitt;
        private SchoPanel pnlArtikel;
        private System.Windows.Forms.SplitContainer splitter;
        private System.Windows.Forms.Timer timer;
        private SchoButton btnLagerkorrektur;
        private System.Windows.Forms.TabPage tpZahlungsfrist;
        private System.Windows.Forms.DateTimePicker dtpZahlungsfrist;
        private transparentLabel transparentLabel1;
        private System.Windows.Forms.TabPage tabPage1;
        private transparentLabel transparentLabel2;
        private transparentLabel transparentLabel3;
        private SchoTextBox txtIban;
        private transparentLabel transparentLabel23;
        private SchoTextBox txtBankname;
        private transparentLabel transparentLabel24;
        private SchoCombobox cmbZahlart;
        private SchoTextBox txtBic;
        private SchoButton btnLieferscheineZusammenfassen;
        private System.Windows.Forms.TabPage tpBelegOptionen;
        private System.Windows.Forms.CheckBox chxLiefernMontieren;
        private transparentLabel transparentLabel4;
        private SchoTextBox txtLieferBemerkung;
        private transparentLabel transparentLabel8;
        private SchoTextBox txtStandortBemerkung;
        private SchoButton btnMischkalk;
        private SchoButton btnUndoMischkalk;
        private SchoButton btnExportXML;
        private SchoButton btnLieferantWaehlen;
        private System.Windows.Forms.CheckBox chxBlankoAngebot;
        private System.Windows.Forms.CheckBox chxLegierungExtra;
        private SchoPictureBox btnPelnelixMail;
        private transparentLabel transparentLabel25;

        /// <summary>
        /// True while the edited Beleg has unsaved modifications.
        /// </summary>
        public bool canNotClose
        { get { return beleg.isModified; }
        }

        #region zu Überschreibender Teil

        /// <summary>
        /// Starts a new document for the given customer. belegId stays 0, so init constructs a
        /// Beleg and copies the recipient from the customer. _kunde must not be null, because its
        /// Id is read here.
        /// </summary>
        public belegEditSizable(bool newFromKunde, Kunden _kunde)
        {
            this.InitializeComponent();
            this.kunde = _kunde;
            this.kundenId = _kunde.Id;

            this.init();
        }


        /// <summary>
        /// With id &gt; 0 the stored document is loaded. If that load returns null, a new Beleg is
        /// created with this project and customer. With id 0 a new document is prefilled from both.
        /// </summary>
        public belegEditSizable(long id, long projektId, long _kundenId)
        {
            this.InitializeComponent();
            this.projektId = projektId;
            this.kundenId = _kundenId;

            this.belegId = id;

            this.init();
        }

        /// <summary>
        /// Creates a blank new document with no customer and no project.
        /// </summary>
        public belegEditSizable()
        {
            this.InitializeComponent();
            this.init();
        }

        /// <summary>
        /// loadFrom is parsed as an id. For example, "42" loads document 42, while text that is not
        /// a number, such as "abc", gives 0 and therefore a new document.
        /// </summary>
        public belegEditSizable(String loadFrom)
        {
            this.InitializeComponent();
            long id = 0;

            if (!long.TryParse(loadFrom, out id))
                id = 0;

            this.belegId = id;

            this.init();
        }

        /// <summary>
        /// Loads the document with this id. An id of 0 creates a new one.
        /// </summary>
        public belegEditSizable(long id)
        {
            this.InitializeComponent();
            this.belegId = id;
            this.init();
        }

        /// <summary>
        /// Edits a Beleg object handed in, including its groups, without reading it from the
        /// database. bel must not be null, because its Id is read here.
        /// </summary>
        public belegEditSizable(Beleg bel)
        {
            this.InitializeComponent();
            this.beleg = bel;
            this.belegId = bel.Id;
            this.bUmgewandelt = true;

            this.init();
        }

        /// <summary>
        /// Same as the Beleg constructor, but also keeps _act in doAction.
        /// </summary>
        public belegEditSizable(Beleg bel, Action _act)
        {
            this.InitializeComponent();
            this.beleg = bel;
            this.belegId = bel.Id;
            this.doAction = _act;
            this.bUmgewandelt = true;

            this.init();
        }

        /// <summary>
        /// When direktSave is true, save runs only after init has bound everything, so the document
        /// handed in is stored without user input.
        /// </summary>
        public belegEditSizable(Beleg bel, bool zugferd, bool direktSave)
        {
            this.InitializeComponent();
            this.beleg = bel;
            this.belegId = bel.Id;
            this.bUmgewandelt = true;

            this.init();
            if (direktSave)
            {
                save(this.beleg);
            }
        }

        /// <summary>
        /// Creates a new document. init calls setGenesisBelegDaten only when there is no customer
        /// id, GenesisKnr is non-empty and genesis is true.
        /// </summary>
        public belegEditSizable(String GenesisKnr, bool genesis)
        {
            this.InitializeComponent();

            this.strGenesisKnr = GenesisKnr;
            this.genesisAktiv = genesis;

            this.init();
        }


        /// <summary>
        /// Keeps the project object. belegId stays 0, so init creates a new document.
        /// </summary>
        public belegEditSizable(AbsProjekt _projekt)
        {
            this.InitializeComponent();

            this.projekt = _projekt;

            this.init();
        }

        /// <summary>
        /// Returns the staff email address held in the program settings.
        /// </summary>
        static string getBearbeiterEmail()
        {
            return programSettings.Instance.MitarbeiterEmail;
        }

        private void debug(String txt)
        {
        }

        /// <summary>
        /// Runs on every change to the Beleg's group list. Additions and deletions first sync the
        /// section tabs with the list, and then the total is recalculated for every change type.
        /// </summary>
        private void belegEdit_ListChanged(object sender, ListChangedEventArgs e)
        {
            Console.WriteLine("BELEGEDIT LISTCHANGED ---------------------------------- HAPPPENNNNN in " + this.myIdentifier);
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted)
            {
                // Turned off so that loading or removing tabs cannot raise this handler again
                // while the sync runs. It is turned back on after the sync.
                beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
                Dictionary<long, TabPage> dicBelegGruppenVorhanden = new Dictionary<long, TabPage>();
                // The seed key 0 maps to no page. An added group whose Id is 0 therefore counts as
                // present and gets no tab here.
                dicBelegGruppenVorhanden.Add(0, null);
                foreach (TabPage myTabPage in this.schoTabAbschnitte.TabPages)
                {
                    try
                    {
                        if (myTabPage.Controls.Count > 0)
                        {
                            // The first control of a section tab is expected to be a
                            // belegGruppeEdit. A different control, or a second tab for an Id
                            // already in the dictionary, throws inside the try; the catch absorbs
                            // it and that tab is left in place.
                            belegGruppeEdit myBelegGruppenEdit = (belegGruppeEdit)myTabPage.Controls[0];
                            if (myBelegGruppenEdit.BelegGruppe.Id > 0)
                            {
                                dicBelegGruppenVorhanden.Add(myBelegGruppenEdit.BelegGruppe.Id, myTabPage);
                            }
                            else
                            {
                                // This removes the page being looked at in this loop.
                                schoTabAbschnitte.TabPages.Remove(myTabPage);
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
                // wenn rein
                if (e.ListChangedType == ListChangedType.ItemAdded)
                {
                    // NewIndex is the position of the added group in the list.
                    int myIndex = e.NewIndex;
                    BelegGruppe newBelegGruppe = beleg.BelegGruppen.getListe()[myIndex];
                    if (!dicBelegGruppenVorhanden.ContainsKey(newBelegGruppe.Id))
                    {
                        loadBelegGruppe(newBelegGruppe, false);
                    }
                }
                // wenn raus
                if (e.ListChangedType == ListChangedType.ItemDeleted)
                {
                    // alle belegGruppen im Beleg in ein dictionary oder ähnliches
                    Dictionary<long, BelegGruppe> dicBelegGruppen = new Dictionary<long, BelegGruppe>();
                    // Groups are keyed by Id, so several unsaved groups that share Id 0 end up as
                    // a single entry.
                    foreach (BelegGruppe belegGruppeAnwesend in beleg.BelegGruppen.getListe())
                    {
                        if (!dicBelegGruppen.ContainsKey(belegGruppeAnwesend.Id))
                        { 
                            dicBelegGruppen.Add(belegGruppeAnwesend.Id, belegGruppeAnwesend);
                        }
                    }
                    // alle TabPages die nicht mehr benötigt werden entsorgen
                    foreach (KeyValuePair<long, TabPage> kvp in dicBelegGruppenVorhanden)
                    {
                        // Example: tabs exist for Ids 5 and 7 and the list now holds only 5, so
                        // the editor on the tab for 7 is disposed and that tab is removed. The
                        // seed entry has no page and is skipped.
                        if (!dicBelegGruppen.ContainsKey(kvp.Key))
                        {
                            TabPage myTemp = kvp.Value;
                            if (myTemp != null)
                            {
                                myTemp.Controls[0].Dispose();
                                schoTabAbschnitte.TabPages.Remove(myTemp);
                            }
                        }
                    }
                }
                beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
                tabPagesNeuNummerieren(false);
            }
            // Runs for every list change, including item edits, not only for additions and
            // deletions.
            BerechneGesamtBetrag();
        }

        /// <summary>
        /// Sets up the screen in a fixed order: controls that depend on the firmenVersion, a single
        /// article list, the Beleg loaded or constructed with the combo handlers detached, the
        /// bindings, the handlers reattached, and the event subscriptions. An exception in that
        /// block is caught, and init continues with the address bindings.
        /// </summary>
        private void init()
        {
            // The Bestellen button stays visible only for the one firmenVersion compared here.
            if (programSettings.firmenVersion != "MELLAVIO")
            {
                this.btnBestellen.Visible = false;
            }

            if (programSettings.firmenVersion == SchoIntFirma.PELNELIX.ToString() ||
                programSettings.firmenVersion == SchoIntFirma.CH.ToString()) //CH ebenfalls ist gewünscht)
            {
                this.tabBelegnummern.SelectedTab = tabBelegnummern.TabPages["tpFreieBelegnr"];
            }

            if (programSettings.firmenVersion == SchoIntFirma.PELNELIX.ToString())
            {
                this.btnPelnelixMail.Visible = true;
                this.transparentLabel25.Visible = true;
                this.btnChangeAbschnitt.Visible = true;
                this.chxLiefernMontieren.Text = Language.getString(this.chxLiefernMontieren.Text);
                this.chxLegierungExtra.Text = Language.getString(this.chxLegierungExtra.Text);
            }
            else
            {
                // All other versions lose the options tab. btnLagerkorrektur takes the position of
                // btnChangeAbschnitt, which is made visible only in the branch above.
                this.tabControlBeleg.TabPages.Remove(tpBelegOptionen);
                this.btnLagerkorrektur.Location = this.btnChangeAbschnitt.Location;
            }


            if (programSettings.firmenVersion == SchoIntFirma.CH.ToString())
            {
                // A GENESIS number configured in the settings switches GENESIS mode on for every
                // document opened in this version.
                if (!string.IsNullOrEmpty(programSettings.Instance.strGenesisKundennummer))
                {
                    this.genesisAktiv = true;
                    knr = new GENESISKundennummer(programSettings.Instance.strGenesisKundennummer);
                }
                this.btnZuschlag.Visible = true;
            }


            // Hidden while the section tabs are rebuilt, and shown again after the bindings are in
            // place.
            this.schoTabAbschnitte.Visible = false;


            // The article list is created only once per control, so a later call to init reuses it
            // and its panel.
            if (this.artikelListe == null)
            {
                this.artikelListe = new artikelListeScrollen(0);
                this.artikelListe.isReady = true;
                // Beside the sections the list follows its panel; its own minimum size is the one
                // of the article screen.
                this.artikelListe.MinimumSize = Size.Empty;
                this.artikelListe.Dock = DockStyle.Fill;
                this.pnlArtikel.Controls.Add(this.artikelListe);
            }
            // Removing before adding keeps exactly one subscription, however often init runs.
            this.artikelListe.ArtikelUebernehmen -= l_ArtikelUebernehmen;
            this.artikelListe.ArtikelUebernehmen += l_ArtikelUebernehmen;

            
            this.schoTabAbschnitte.AllowDrop = true;

            try
            {
                // The handlers are detached so that filling the combos and setting their
                // SelectedValue does not run them. They are reattached near the end of the try; if
                // anything in between throws, they stay detached.
                this.cmbBelegArt.SelectedValueChanged -= new System.EventHandler(this.cmbBelegArt_SelectedValueChanged);
                this.cmbZahlart.SelectedValueChanged -= new System.EventHandler(this.cmbZahlart_SelectedValueChanged);
                fillBelegarten();
                fillZahlarten();
                // projektRabatt stays 0 without a project or when the project cannot be loaded.
                // For new documents it becomes beleg.Rabatt.
                decimal projektRabatt = 0;

                if (this.projektId > 0)
                {
                    AbsProjekt rabattProjekt = SchoDatabaseObjekt.db_load<AbsProjekt>(this.projektId, DatabaseLoadLevel.complete);
                    if (rabattProjekt != null)
                        projektRabatt = rabattProjekt.Rabatt;
                }

                // Path for a stored id or for a Beleg object passed in. The else branch builds a
                // new document.
                if (this.belegId > 0 || this.bUmgewandelt)
                {
                    this.SuspendLayout();

                    if (!bUmgewandelt)
                    {
                        // Groups are sorted by Sortierung and positions by BelegSortierung, so
                        // tabs and rows appear in their stored order.
                        queryInfo qi = new queryInfo();

                        queryGenerator qg = new queryGenerator(typeof(BelegGruppe), 0, "Sortierung", "");
                        qi.addQueryType(typeof (BelegGruppe), qg);

                        queryGenerator qg2 = new queryGenerator(typeof(BelegPosition), 0, "BelegSortierung", "");
                        qi.addQueryType(typeof (BelegPosition), qg2);

                        // Keeps the connection open for the complete load of the document with its
                        // groups and positions. It is released right after the load.
                        programSettings.dbase.Instance.SetKeepConnectedStatus(true);
                        
                            this.beleg = SchoDatabaseObjekt.db_load<Beleg>(this.belegId, DatabaseLoadLevel.complete, qi);

                            // A stored id that no longer loads falls back to a new document with
                            // the known project and customer.
                            if (this.beleg == null)
                            {
                                this.beleg = SchoDatabaseObjekt.construct<Beleg>(true);
                                this.beleg.ProjekteId = this.projektId;
                                this.beleg.KundenId = this.kundenId;
                            }
                       
                        programSettings.dbase.Instance.SetKeepConnectedStatus(false);
                    }
                    else
                        this.txtBelegjahr.ReadOnly = false;

                    // A GENESIS number stored on the document overrides the one from the settings
                    // or the constructor.
                    if (!string.IsNullOrEmpty(this.beleg.GenesisKnr))
                    {
                        this.strGenesisKnr = this.beleg.GenesisKnr;
                        this.genesisAktiv = true;

                        knr = new GENESISKundennummer(strGenesisKnr);
                    }

                    // Existing section editors are disposed before new tabs are built. The Clear
                    // that follows removes any page the loop left.
                    for (int i=0; i<schoTabAbschnitte.TabCount; i++)
                    {
                        schoTabAbschnitte.TabPages[i].Controls[0].Dispose();
                        schoTabAbschnitte.TabPages.RemoveAt(i);
                    }
                    schoTabAbschnitte.TabPages.Clear();

                    // Renumbers Sortierung in list order. For example, stored values 3, 7 and 9
                    // become 0, 1 and 2.
                    int hugo = 0;
                    foreach (BelegGruppe iBGrp in this.beleg.BelegGruppen.getListe())
                    {
                        iBGrp.Sortierung = hugo;
                        loadBelegGruppe(iBGrp, false);
                        hugo++;
                    }

                    // Set while the SelectedValueChanged handlers are still detached, so these
                    // assignments run no handler code.
                    this.cmbBelegArt.SelectedValue = this.beleg.BelegArt;
                    this.cmbZahlart.SelectedValue = this.beleg.Zahlart;
                    // Only an empty Bearbeiter is filled, not a null one. It receives the current
                    // staff name while SchoDatabaseObjekt.registerUpdates is switched off around
                    // the assignment.
                    if (this.beleg.Bearbeiter != null && this.beleg.Bearbeiter.Length == 0)
                    {
                        string strBearbeiter = programSettings.Instance.MitarbeiterName;
                        SchoDatabaseObjekt.registerUpdates = false;
                        this.beleg.Bearbeiter = strBearbeiter;
                        SchoDatabaseObjekt.registerUpdates = true;
                    }
                    this.ResumeLayout();
                }
                else
                {
                    // A new document always gets the current staff name as Bearbeiter, and its
                    // year stays editable.
                    this.beleg = SchoDatabaseObjekt.construct<Beleg>(true);
                    this.beleg.ProjekteId = this.projektId;
                    this.beleg.KundenId = this.kundenId;

                    if (programSettings.firmenVersion == SchoIntFirma.PELDAFEN.ToString())
                        this.beleg.MitText = true;

                    if (programSettings.firmenVersion == SchoIntFirma.PRITALIX.ToString())
                    {
                        this.beleg.isSienumfreieRechnung = true;
                    }

                    String defaultBearbeiter = programSettings.Instance.MitarbeiterName;
                    beleg.Bearbeiter = defaultBearbeiter;

                    this.txtBelegjahr.ReadOnly = false;

                    // The site lines are taken from the project address when the project can be
                    // loaded.
                    if (this.projektId > 0)
                    {
                        AbsProjekt proj = SchoDatabaseObjekt.db_load<AbsProjekt>(this.projektId,
                            DatabaseLoadLevel.normal);

                        if (proj != null)
                        {
                            this.beleg.Standort_Zeile1 = proj.Anschrift1;
                            this.beleg.Standort_Zeile2 = proj.Anschrift2;
                            this.beleg.Standort_Zeile3 = proj.Anschrift3;
                        }
                        proj = null;
                    }

                    // Recipient, payment method, sales rep and debtor number are copied from the
                    // customer. A customer id that does not load leaves them unset.
                    if (this.kundenId > 0)
                    {
                        Kunden kd = SchoDatabaseObjekt.db_load<Kunden>(this.kundenId, DatabaseLoadLevel.complete);

                        if (kd != null)
                        {
                            // The recipient fields are copied from the customer's main contact
                            // person; a customer without one leaves them empty.
                            Person kdAnsprechpartner = kd.hauptAnsprechpartner;

                            if (kdAnsprechpartner != null)
                            {
                                this.beleg.Empfaenger_Anrede = kdAnsprechpartner.Anrede;
                                this.beleg.Empfaenger_Vorname = kdAnsprechpartner.Vorname;
                                this.beleg.Empfaenger_Nachname = kdAnsprechpartner.Nachname;
                                this.beleg.Empfaenger_Zusatz = kdAnsprechpartner.Zusatz;
                                this.beleg.Empfaenger_Strasse = kdAnsprechpartner.Strasse;
                                this.beleg.Empfaenger_Plz = kdAnsprechpartner.Plz;
                                this.beleg.Empfaenger_Ort = kdAnsprechpartner.Ort;
                                this.beleg.Empfaenger_Land = kdAnsprechpartner.Land;
                                this.beleg.Empfaenger_Telefon = kdAnsprechpartner.Telefon;
                                this.beleg.Empfaenger_Telefon2 = kdAnsprechpartner.Telefon2;
                                this.beleg.Empfaenger_Mobil = kdAnsprechpartner.Mobil;
                                this.beleg.Empfaenger_Email = kdAnsprechpartner.Email;

                                // When enabled, the site remark lists the contact's phone and
                                // email joined by ", ". For example, a phone of 123 without an
                                // email gives just "Tel.: 123".
                                if (Konfiguration.Instance.Tel_Mail_Ausdruck)
                                {
                                    List<String> standOrtBem = new List<String>();
                                    if (!String.IsNullOrEmpty(kdAnsprechpartner.Telefon))
                                        standOrtBem.Add(String.Format("Tel.: {0}", kdAnsprechpartner.Telefon));

                                    if (!String.IsNullOrEmpty(kdAnsprechpartner.Email))
                                        standOrtBem.Add(String.Format("E-Mail: {0}", kdAnsprechpartner.Email));

                                    this.beleg.Standort_Bemerkung = String.Join(", ", standOrtBem.ToArray());
                                }
                            }

                            // The payment method comes from the customer even when there is no
                            // main contact.
                            this.beleg.Zahlart = kd.Zahlart;
                            if (kdAnsprechpartner != null)
                                this.beleg.Aussendienst = kdAnsprechpartner.Aussendienst;
                            this.beleg.DebitorenNr = kd.DebitorenNr;

                            // The combo is matched on the translated text of "ZAHLART_" plus the
                            // upper-case payment method; for example, "Lastschrift" looks up
                            // ZAHLART_LASTSCHRIFT. When no item matches, FindStringExact returns
                            // -1 and no item stays selected.
                            String strLanguageField = "ZAHLART_" + this.beleg.Zahlart.ToString().ToUpper();
                            this.cmbZahlart.SelectedIndex = this.cmbZahlart.FindStringExact(Language.getString(strLanguageField));

                            // For direct debit, the bank data come from the customer's debit
                            // account, the creditor id from the firm master data and the mandate
                            // id is the customer number. Without an account only a message is
                            // shown and these fields stay empty.
                            if (this.beleg.Zahlart.ToUpper() == Zahlarten.LASTSCHRIFT.ToString())
                            {
                                if (kd.lastschriftKonto != null)
                                {
                                    this.beleg.Bankname = kd.lastschriftKonto.Bankname;
                                    this.beleg.Iban = kd.lastschriftKonto.Iban;
                                    this.beleg.BIC = kd.lastschriftKonto.Bic;

                                    this.beleg.GlaeubigerId = FirmenStamm.Instance.ProgramData.GlaeubigerId;
                                    this.beleg.SepaMandatsId = kd.Kundennummer;
                                }
                                else
                                {
                                    MessageBox.Show(Language.getString("KEIN_LASTSCHRIFT_KONTO"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }

                            }
                        }
                        kd = null;
                    }
                    else if (!string.IsNullOrEmpty(this.strGenesisKnr) && this.genesisAktiv == true)
                    {
                        setGenesisBelegDaten();
                    }

                    // Type and dates are assigned after loadBelegStandard, so they take precedence
                    // over anything it sets in the same fields.
                    loadBelegStandard();

                    // Every new document starts as a quotation.
                    this.beleg.BelegArt = "ANGEBOT";

                    // The date only, as the date picker writes it back (with the time of day that
                    // counted as a change on closing).
                    this.beleg.BelegDatum = System.DateTime.Now.ToShortDateString();
                    this.beleg.BelegJahr = System.DateTime.Now.Year;
                    this.beleg.StornoDatum = System.DateTime.Parse("01.01.1950").ToShortDateString();
                    this.beleg.AusfuehrungsDatum = System.DateTime.Now.ToShortDateString();
                    // The payment deadline is today plus TageZahlungsfrist days. For example, 14
                    // gives a date two weeks from today.
                    this.beleg.ZahlungsFristDatum = System.DateTime.Now.AddDays(Konfiguration.Instance.TageZahlungsfrist).ToShortDateString();
                    // projektId is read back from the Beleg and the project discount is loaded
                    // again for the final value.
                    this.projektId = this.beleg.ProjekteId;
                    if (this.projektId > 0)
                    {
                        AbsProjekt rabattProjekt = SchoDatabaseObjekt.db_load<AbsProjekt>(this.projektId, DatabaseLoadLevel.complete);
                        if (rabattProjekt != null)
                            projektRabatt = rabattProjekt.Rabatt;
                    }

                    this.beleg.Rabatt = projektRabatt;

                    // Clears any section tabs left from an earlier init before the new document's
                    // groups are shown.
                    for (int i=0; i<schoTabAbschnitte.TabCount; i++)
                    {
                        schoTabAbschnitte.TabPages[i].Controls[0].Dispose();
                        schoTabAbschnitte.TabPages.RemoveAt(i);
                    }
                    schoTabAbschnitte.TabPages.Clear();

                    // A new document always has at least one section.
                    if (this.beleg.BelegGruppen.getCount() < 1)
                        this.addBelegGruppe();
                }

                // The date-picker bindings are removed before the data source changes and added
                // again after it, so they never stay attached to an earlier Beleg.
                this.removeDTPBindings();
                this.mainBindingSource.DataSource = this.beleg;
                this.addDTPBindings();

                this.belegGruppeBindingSource.DataSource = this.beleg.BelegGruppen.getListe();

                // A fixed-price document lets the user type the net and gross totals directly.
                if (this.beleg.Festpreis)
                {
                    txtNettoGesamt.ReadOnly = false;
                    txtBruttoGesamt.ReadOnly = false;
                }

                // Every new document is reported as modified from the start.
                if (this.belegId == 0)
                {
                    this.modifyStatusChanged(this, true);
                }

                // Addresses are filled only for a new, modified document that has a customer.
                if (this.belegId == 0 && this.beleg.isModified && this.beleg.KundenId > 0)
                    fuelleAdressen();

                this.cmbBelegArt.SelectedValueChanged += new System.EventHandler(this.cmbBelegArt_SelectedValueChanged);
                this.cmbZahlart.SelectedValueChanged += new System.EventHandler(this.cmbZahlart_SelectedValueChanged);

                // These subscriptions are made after loading and defaulting, so those steps do not
                // reach the handlers.
                this.beleg.PropertyChanged += beleg_PropertyChanged;
                this.beleg.modifyStatusChanged += modifyStatusChanged;

                // Remove-then-add keeps exactly one list handler on repeated init calls.
                this.beleg.BelegGruppen.getListe().ListChanged -= belegEdit_ListChanged;

                this.beleg.BelegGruppen.getListe().ListChanged += belegEdit_ListChanged;
            }
            catch (Exception ex)
            { 
            }
            
            // Clearing first matters because WinForms throws when a second binding is added for
            // the same property. This happens outside the try, so it runs even after a failed
            // load.
            this.txtPLZ.ortplztxtbox.DataBindings.Clear();
            this.txtOrt.ortplztxtbox.DataBindings.Clear();
            this.txtAnschrift3.ortplztxtbox.DataBindings.Clear();
            this.txtLieferanschriftZeile3.ortplztxtbox.DataBindings.Clear();

            this.txtPLZ.ortplztxtbox.DataBindings.Add(new Binding("Text", this.mainBindingSource, "Empfaenger_Plz", true));
            this.txtOrt.ortplztxtbox.DataBindings.Add(new Binding("Text", this.mainBindingSource, "Empfaenger_Ort", true));
            this.txtAnschrift3.ortplztxtbox.DataBindings.Add(new Binding("Text", this.mainBindingSource, "Standort_Zeile3", true));
            this.txtLieferanschriftZeile3.ortplztxtbox.DataBindings.Add(new Binding("Text", this.mainBindingSource, "Lieferanschrift3", true));

            // The suggestion list spans from the left edge of the PLZ box to the right edge of the
            // Ort box. For example, PLZ at 10 and Ort at 80 with width 150 gives 220.
            this.txtPLZ.AutoCompleteSize = new Size(txtOrt.Left - txtPLZ.Left + txtOrt.Width, 0);

            this.schoTabAbschnitte.Visible = true;

            // tbFuss and tbKopf are shown once, and tbAktion ends up as the selected tab.
            if (tabControlBeleg.TabCount > 0)
            {
                tabControlBeleg.SelectTab("tbFuss");
                tabControlBeleg.SelectTab("tbKopf");
                tabControlBeleg.SelectTab("tbAktion");
            }

            enableLieferbutton();
            // With an active, positive surcharge, the surcharge data are loaded. isModified is
            // reset for stored documents, so this step does not leave them flagged as unsaved.
            if (beleg.zuschlagAktiv())
            {
                if (this.beleg.Zuschlag > 0)
                {
                    this.beleg.getZuschlagsDaten();
                    if (this.beleg.Id > 0)
                        this.beleg.isModified = false;
                }
            }
            ColorZuschlagButton();
            // For incoming invoices in this version, the delivery-address tab is relabelled.
            if (programSettings.firmenVersion == SchoIntFirma.PRITALIX.ToString() && this.beleg.BelegArtAsEnum == Belegarten.EINGANGSRECHNUNG)
                tbLieferanschrift.Text = Language.getString("LEISTUNGSEMPFAENGER");

            // With firmenVersion PELDAFEN this lock is never applied, so booked documents stay
            // editable.
            if (programSettings.firmenVersion != SchoIntFirma.PELDAFEN.ToString())
                this.setControlsGebucht(!this.beleg.Gebucht);
        }

        #endregion

        /// <summary>
        /// btnGeliefert is enabled only for delivery notes, and only then is its colour updated.
        /// </summary>
        private void enableLieferbutton()
        {
            if (beleg.BelegArtAsEnum == Belegarten.LIEFERSCHEIN)
            {
                btnGeliefert.Enabled = true;
                ColorLieferButton();
            }
            else
            {
                btnGeliefert.Enabled = false;
            }
        }

        /// <summary>
        /// Passing false locks editing for booked documents, while four buttons stay enabled either
        /// way. Only section tabs that exist at the time of the call are affected, so tabs added
        /// later keep their own state. Controls in schoPanel1 are switched only when they are
        /// SchoTextBox or DateTimePicker.
        /// </summary>
        private void setControlsGebucht(bool enabled)
        {
            //Referenz
            foreach (Control ctr in this.schoPanel1.Controls)
                if (ctr is SchoTextBox || ctr is DateTimePicker)
                    ctr.Enabled = enabled;
            //Aktion
            foreach (Control ctr in this.tbAktion.Controls)
                ctr.Enabled = enabled;
            schoPanel6.Enabled = enabled;
            schoPanel4.Enabled = enabled;
            foreach (Control ctr in this.tbRechnEmpfaenger.Controls)
                ctr.Enabled = enabled;

            foreach (Control ctr in this.tbStandort.Controls)
                ctr.Enabled = enabled;
            foreach (Control ctr in this.tbLieferanschrift.Controls)
                ctr.Enabled = enabled;
            //Tabcontrol
            foreach (TabPage tp in this.schoTabAbschnitte.TabPages)
                foreach (Control ctr in tp.Controls)
                    ctr.Enabled = enabled;
            //Checkboxen
            chxOhnePreise.Enabled = enabled;
            chxAusschreibungstext.Enabled = enabled;
            chxBelegOhneRabatt.Enabled = enabled;
            chxFestpreis.Enabled = enabled;
            //Belegrabatt
            txtBelegrabatt.Enabled = enabled;

            //bottom buttons
            btnDiscard.Enabled = enabled;
            btnSave.Enabled = enabled;

            //NettoEnd
            txtNettoGesamt.Enabled = enabled;
            txtBruttoGesamt.Enabled = enabled;
            txtErrechnet_NettoEnd.Enabled = enabled;

            dtpZahlungsfrist.Enabled = enabled;
            dtpBelegDatum.Enabled = enabled;
            txtFreieNr.Enabled = enabled;

            btnKundeWaehlen.Enabled = enabled;
            btnAdd.Enabled = enabled;
            btnDelete.Enabled = enabled;
            btnLieferantWaehlen.Enabled = enabled;
            chxBlankoAngebot.Enabled = enabled;



            //immer enableten 
            btnOpenKunde.Enabled = true;
            btnAddProjekt.Enabled = true;
            btnProjektAnzeigen.Enabled = true;
            btnCopyBeleg.Enabled = true;
            // artikelListe must already exist. init creates it before calling this method.
            artikelListe.Enabled = enabled;
        }

        /// <summary>
        /// Always paired with addDTPBindings. Adding the Value bindings twice without clearing them
        /// would throw.
        /// </summary>
        private void removeDTPBindings()
        {
            this.dtpBelegDatum.DataBindings.Clear();
            this.dtpZahlungsfrist.DataBindings.Clear();
        }

        /// <summary>
        /// Binds the pickers directly to the Beleg held in mainBindingSource.DataSource, so
        /// DataSource must already be set.
        /// </summary>
        private void addDTPBindings()
        {
            this.dtpBelegDatum.DataBindings.Add("Value", this.mainBindingSource.DataSource, "BelegDatum");
            this.dtpZahlungsfrist.DataBindings.Add("Value", this.mainBindingSource.DataSource, "ZahlungsFristDatum");
        }
    }
}
