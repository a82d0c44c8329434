/*
 * Edits one business document (Beleg) in a Windows Forms user control. The constructors record
 * which document, project or customer to start from. init then does one of three things: loads the
 * document with its groups and positions from the database, takes an already built object, or
 * builds a new one prefilled from the project, the customer or a GENESIS customer number. Each
 * group of the document gets its own tab page in schoTabAbschnitte, and belegEdit_ListChanged
 * keeps those pages in step when groups are added or deleted. The document is bound through
 * mainBindingSource, and its modify events feed the state that canNotClose reports.
 */
using draneTix;
using pro.handwerk.net.database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Net.Mime;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ortplzbox;
using GrapeCity.ActiveReports.Export.Pdf;
using GrapeCity.ActiveReports.Export.Text;
using GrapeCity.ActiveReports.Document;
using pro.handwerk.net.Klassen.Schnittstellen.GENESIS;

namespace pro.handwerk.net
{
    public partial class belegEdit : SchoUserControl, ISchoUserControl, ISchoUserControlCopyable, ISchoUserControlReturnId
    {
        private kundenWahl wahl;
        /// <summary>
        /// Carries the Win32 clipboard-viewer message number next to the two user32 imports below.
        /// </summary>
        private const int WM_DRAWCLIPBOARD = 776;

        /// <summary>
        /// Win32 call that adds a window to the clipboard viewer chain and returns the next window
        /// in that chain.
        /// </summary>
        [DllImport("User32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern IntPtr SetClipboardViewer(IntPtr hWndNewViewer);

        /// <summary>
        /// Win32 call that takes a window out of the clipboard viewer chain, handing over the next
        /// window it was linked to.
        /// </summary>
        [DllImport("User32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern bool ChangeClipboardChain(IntPtr hWndRemove, IntPtr hWndNewNext);

        /// <summary>
        /// Id of the document to open; 0 makes init build a new document instead of loading one.
        /// </summary>
        long belegId;

        /// <summary>
        /// The document being edited. Every binding, event handler and tab page of this control
        /// works on this one object.
        /// </summary>
        private Beleg beleg;

        frmPrintDialog printDialog;

        /// <summary>
        /// Customer for a new document; when greater than 0, init copies the recipient fields from
        /// that customer's main contact person.
        /// </summary>
        private long kundenId = 0;
        /// <summary>
        /// Set by the GENESIS constructor, by init for the CH edition when a GENESIS number is
        /// configured, or when a loaded document carries a GenesisKnr.
        /// </summary>
        private bool genesisAktiv = false;
        /// <summary>
        /// Project for a new document; when greater than 0, init takes the site address lines and
        /// the discount from that project.
        /// </summary>
        private long projektId = 0;
        /// <summary>
        /// True only when the control was handed a ready Beleg object; init then skips the database
        /// load and uses that object as it is.
        /// </summary>
        private bool bUmgewandelt = false;

        /// <summary>
        /// Article list shown in pnlArtikel; init creates it once and subscribes
        /// l_ArtikelUebernehmen to it.
        /// </summary>
        public artikelListeScrollen artikelListe;


        private pro.handwerk.net.database.Kunden kunde;

        private bool binfosAusgeblendet = false;

        private float hoehe;

        private System.ComponentModel.IContainer components;
        private BindingSource mainBindingSource;
        private languageTooltip languageTooltip1;
        private BindingSource belegGruppeBindingSource;
        private BindingSource belegPositionBindingSource;
        private Panel topPanel;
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
        private transparentLabel transparentLabel1;
        private SchoCombobox cmbBelegArt;
        private DateTimePicker dateTimePicker1;
        private SchoPictureBox selectStandort;
        private transparentLabel transparentLabel7;
        private transparentLabel transparentLabel6;
        private transparentLabel transparentLabel5;
        private SchoTextBox txtAnschrift2;
        private SchoTextBox txtAnschrift1;
        private SchoButton btnConfig;
        private Panel middlePanel;
        private SchoTabControl schoTabAbschnitte;
        private Panel bottomPanel;
        private SchoButton btnDrucken;
        private SchoPictureBox btnDelete;
        private transparentLabel transparentLabel10;
        private SchoPictureBox btnAdd;
        private transparentLabel transparentLabel8;
        private SchoTextBox txtBruttoGesamt;
        private transparentLabel transparentLabel4;
        private SchoButton btnSave;
        private SchoTextBox txtNettoGesamt;
        private SchoButton btnDiscard;
        private PictureBox pictureBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private SchoPanel pnlArtikel;
        private SchoButton btnShowProjekt;
        private SchoButton btnShowKunde;
        private SchoTabControl tabControlBeleg;
        private TabPage tbStandort;
        private TabPage tbRechnEmpfaenger;
        private SchoPanel schoPanel1;
        private SchoPanel schoPanel2;
        private SchoButton btnVorlageLaden;
        private SchoButton btnVorlageSpeichern;
        private TabPage tbAktion;
        private TabPage tbKopf;
        private pro.handwerk.net.Controls.JalrolorRichText rtbFuss;
        private SchoPanel schoPanel3;
        private SchoPanel schoPanel5;
        private SchoPanel schoPanel6;
        private pro.handwerk.net.Controls.JalrolorRichText rtbKopf;
        private SchoPanel schoPanel4;
        private TabPage tbFuss;
        private SchoButton schoButton1;
        private SchoButton schoButton2;
        private SchoPanel schoPanel7;
        private SchoPanel schoPanel8;
        private CheckBox checkBox1;
        private transparentLabel transparentLabel9;
        private transparentLabel transparentLabel11;
        private SchoTextBox schoTextBox1;
        private transparentLabel transparentLabel13;
        private SchoTextBox schoTextBox2;
        private SchoButton schoButton6;
        private SchoButton btnAbschnittKopieren;
        private SchoButton btnPosKopieren;
        private SchoButton schoButton10;
        private Label label1;
        private SchoTextBox schoTextBox3;
        private transparentLabel transparentLabel12;
        private transparentLabel transparentLabel14;
        private SchoTextBox schoTextBox4;
        private SchoTextBox schoTextBox5;
        private Button btnKopfColor;
        private Button btnDoBoldKopf;
        private Button btnFussColor;
        private Button btnDoBoldFuss;
        private SchoButton btnPosEinfuegen;
        private SchoButton btnOpenKunde;
        private SchoButton btnKundeWaehlen;
        private SchoButton btnProjektAnzeigen;
        private SchoButton btnAddProjekt;
        private transparentLabel transparentLabel16;
        private transparentLabel transparentLabel15;
        private SchoButton btnCopyBeleg;
        private TabPage tbLieferanschrift;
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
        private CheckBox checkBox3;
        private SchoButton btnFrachtkosten;
        private SchoTextBox txtZusatz;
        private transparentLabel transparentLabel22;
        private SchoPictureBox btnExpand;
        private ortplzbox.plzbox txtOrt;
        private ortplzbox.plzbox txtPLZ;
        private ortplzbox.plzbox txtAnschrift3;
        private ortplzbox.plzbox txtLieferanschriftZeile3;
        private CheckBox checkBox2;
        private SchoButton btnZuschlag;
        private TabPage tbIMPEXP;
        private SchoButton btnImport;
        private SchoButton btnExport;
        private SchoButton btnGAEB;
        private SchoButton btnSendMail;
        private SchoButton btnBestellen;
        private SchoButton btnGeliefert;
        private SchoTabControl tabBelegnummern;
        private TabPage tpFreieBelegnr;
        private SchoTextBox txtFreieNr;
        private TabPage tpBelegnr;
        private SchoTextBox txtBelegNummer;
        private ColorDialog colors;
        private NumericUpDown UpDownSchriftgroesseKopf;
        private NumericUpDown UpDownSchriftgroesseFuss;
        private Button btnDoItalicKopf;
        private Button btnDoUnderlineKopf;
        private Button btnDoItalicFuss;
        private Button btnDoUnderlineFuss;
        private CheckBox chxOhnePreise;
        private SchoTabControl schoTabControl1;
        private TabPage tabPage1;
        private SchoCombobox cmbZahlart;
        private SchoButton btnChangeAbschnitt;

        public event changesHappen ChangesHappen;

        /// <summary>
        /// Raises ChangesHappen only when at least one handler is subscribed, so the call is
        /// harmless with no listeners.
        /// </summary>
        public void OnChangesHappen()
        {
            if (ChangesHappen != null)
            {
                ChangesHappen();
            }
        }

        /// <summary>
        /// Reports whether the document has unsaved changes, read straight from beleg.isModified.
        /// </summary>
        public bool canNotClose
        {
            get
            {
                return beleg.isModified;
            }
        }

        /// <summary>
        /// Only a LIEFERSCHEIN enables btnGeliefert and has its colour refreshed; every other
        /// document type just disables the button.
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
        /// Passing false locks the editing controls; passing true unlocks them again.
        /// </summary>
        private void setControlsGebucht(bool enabled)
        {
            // Only text boxes and date pickers in schoPanel1 are toggled; labels and other
            // controls there keep their current state.
            foreach (Control cont in schoPanel1.Controls)
            {
                if (cont is SchoTextBox || cont is DateTimePicker)
                {
                    cont.Enabled = enabled;
                }
            }
            foreach (Control b in tbAktion.Controls)
            {
                b.Enabled = enabled;
            }
            schoPanel6.Enabled = enabled;
            schoPanel4.Enabled = enabled;

            foreach (Control b in tbRechnEmpfaenger.Controls)
            {
                b.Enabled = enabled;
            }
            foreach (Control b in tbStandort.Controls)
            {
                b.Enabled = enabled;
            }
            foreach (Control b in tbLieferanschrift.Controls)
            {
                b.Enabled = enabled;
            }

            schoTabAbschnitte.Enabled = enabled;
            btnKundeWaehlen.Enabled = enabled;
            btnAdd.Enabled = enabled;
            btnDelete.Enabled = enabled;
            // These four buttons are enabled whatever the argument is, so even a locked document
            // can still open its customer and project and be copied.
            btnOpenKunde.Enabled = true;
            btnAddProjekt.Enabled = true;
            btnProjektAnzeigen.Enabled = true;
            btnCopyBeleg.Enabled = true;

        }

        string myIdentifier = "";
        /// <summary>
        /// Starts a new document for the given customer. belegId stays 0, so init takes its
        /// new-document branch.
        /// </summary>
        public belegEdit(bool newFromKunde, long _kundenId)
        {
            // InitializeComponent must run before init, because init reads and changes the
            // designer-created controls.
            InitializeComponent();

            kundenId = _kundenId;
            init();
        }

        /// <summary>
        /// Opens document id with project and customer ids; if no document with that id loads, init
        /// builds a new one for this project and customer.
        /// </summary>
        public belegEdit(long id, long projektId, long _kundenId)
        {
            InitializeComponent();
            this.projektId = projektId;
            kundenId = _kundenId;
            belegId = id;
            init();
        }

        public belegEdit()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Takes the document id as text. A string that does not parse as a long, such as "abc",
        /// leaves belegId at 0 and opens a new document; "42" opens document 42.
        /// </summary>
        public belegEdit(string loadFrom)
        {
            InitializeComponent();
            if (!long.TryParse(loadFrom, out belegId))
            {
                belegId = 0;
            }
            init();
        }

        public belegEdit(long id)
        {
            InitializeComponent();
            belegId = id;
            init();
        }

        /// <summary>
        /// Wraps an already built document. bUmgewandelt makes init use bel directly rather than
        /// reloading it by its Id.
        /// </summary>
        public belegEdit(Beleg bel)
        {
            InitializeComponent();
            beleg = bel;
            belegId = bel.Id;
            bUmgewandelt = true;
            init();
        }

        /// <summary>
        /// GENESIS customer number; for a new document without a customer it is used by
        /// setGenesisBelegDaten.
        /// </summary>
        string strGenesisKnr = "";

        /// <summary>
        /// Starts a new document from a GENESIS customer number. The data is only applied in init
        /// when kundenId is 0, the number is not empty and genesis is true.
        /// </summary>
        public belegEdit(string GenesisKnr, bool genesis)
        {
            InitializeComponent();
            this.strGenesisKnr = GenesisKnr;
            this.genesisAktiv = genesis;
            init();
        }

        private static string getBearbeiterEmail()
        {
            return programSettings.Instance.MitarbeiterEmail;
        }

        /// <summary>
        /// Has an empty body, so calls to it have no effect.
        /// </summary>
        private void debug(string txt)
        {
        }
        /// <summary>
        /// Wenn eine BelegGruppe hinzugefügt oder entfernt wurde, muss ich hier die Tabpages rearrangieren
        /// </summary>
        private void belegEdit_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // myIdentifier is only used in this console trace.
            System.Console.WriteLine("BELEGEDIT LISTCHANGED ---------------------------------- HAPPPENNNNN in " + myIdentifier);
            // Tab pages are only rebuilt when a group is added or deleted; any other list change
            // just leads to the total being recalculated at the end.
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded || e.ListChangedType == System.ComponentModel.ListChangedType.ItemDeleted)
            {
                // Events are switched off while the pages are rebuilt, so list changes made during
                // the rebuild do not re-enter this handler. They are switched back on before the
                // pages are renumbered.
                beleg.BelegGruppen.getListe().RaiseListChangedEvents = false;
                //ich mache mir eine Liste der ID's der vorhandenen TabPages... Falls die vorhandene Liste einen Eintrag weniger hat als die Beleggruppen-Datenbankliste dann habe ich ne ADD sonst eine DELETE
                Dictionary<long, TabPage> vorhandeneTabPages = new Dictionary<long, TabPage>();
                // Key 0 is registered up front. As a result, an added group whose Id is still 0
                // counts as already present and gets no page here. In the delete step this entry
                // is skipped because its value is null.
                vorhandeneTabPages.Add(0, null);
                foreach (TabPage t in schoTabAbschnitte.TabPages)
                {
                    try
                    {
                        if (t.Controls.Count > 0)
                        {
                            // Every page is expected to hold a belegGruppeEdit as its first
                            // control. A page with another control, or a group Id that is already
                            // registered (Add throws), is skipped by the catch.
                            belegGruppeEdit bg = (belegGruppeEdit)t.Controls[0];
                            if (bg.BelegGruppe.Id > 0)
                            {
                                vorhandeneTabPages.Add(bg.BelegGruppe.Id, t);
                            }
                            else
                            {
                                // A page whose group has no Id yet is removed; removing while
                                // enumerating TabPages can throw, and the catch below swallows that.
                                schoTabAbschnitte.TabPages.Remove(t);
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                }//for

                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                {
                    // e.NewIndex is the position of the new group in the group list, so the group
                    // is fetched from the list at that index.
                    int IndexVonAdded = e.NewIndex;
                    BelegGruppe bg = beleg.BelegGruppen.getListe()[IndexVonAdded];
                    if (!vorhandeneTabPages.ContainsKey(bg.Id))
                    {
                        loadBelegGruppe(bg, false);
                    }
                }
                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemDeleted)
                {
                    // Collects the Ids still in the list; duplicates are added only once so Add
                    // cannot throw.
                    Dictionary<long, BelegGruppe> aktuelleBelegGruppen = new Dictionary<long, BelegGruppe>();
                    foreach (BelegGruppe bg in beleg.BelegGruppen.getListe())
                    {
                        if (!aktuelleBelegGruppen.ContainsKey(bg.Id))
                        {
                            aktuelleBelegGruppen.Add(bg.Id, bg);
                        }                        
                    }
                    // Any page whose group Id is no longer in the list is dropped. Example: pages
                    // for groups 5 and 7, group 7 deleted; the current Ids are {5}, so key 0 is
                    // skipped (null page), key 5 stays and the page of group 7 goes.
                    foreach (KeyValuePair<long, TabPage> kvPair in vorhandeneTabPages)
                    {
                        if (!aktuelleBelegGruppen.ContainsKey(kvPair.Key)){
                            //jetzt weiss ich, welche TabPage zu löschen ist
                            TabPage tab = kvPair.Value;
                            if (tab != null)
                            {
                                // The group editor on the page is disposed before the page is
                                // taken out of the tab control.
                                tab.Controls[0].Dispose();
                                schoTabAbschnitte.TabPages.Remove(tab);
                            }
                        }
                    }
                }

                beleg.BelegGruppen.getListe().RaiseListChangedEvents = true;
                tabPagesNeuNummerieren();
            }
            // Runs for every list change, so editing a group also updates the totals.
            BerechneGesamtBetrag();
        }

        private void init()
        {
            // Outside the MELLAVIO edition the order button is hidden; PELNELIX and CH start on the
            // free document number tab.
            if (programSettings.firmenVersion != "MELLAVIO")
            {
                btnBestellen.Visible = false;
            }
            if (programSettings.firmenVersion == "PELNELIX" || programSettings.firmenVersion == "CH")//Schweiz Script
            {
                tabBelegnummern.SelectedTab = tabBelegnummern.TabPages["tpFreieBelegnr"];
            }
            if (programSettings.firmenVersion == "PELNELIX" )
            {
                btnChangeAbschnitt.Visible= true;
            }
            if (programSettings.firmenVersion == "CH")//Schweiz Script
            {
                if (!string.IsNullOrEmpty(programSettings.Instance.strGenesisKundennummer))
                {
                    genesisAktiv = true;
                    knr = new pro.handwerk.net.Klassen.Schnittstellen.GENESIS.GENESISKundennummer(programSettings.Instance.strGenesisKundennummer);
                }
                btnZuschlag.Visible = true;
            }
            // The section tabs stay hidden while they are rebuilt and are shown again near the end
            // of init.
            schoTabAbschnitte.Visible = false;
            // The article list is created only once. The -= before += keeps exactly one
            // subscription even if init runs again.
            if (this.artikelListe == null)
            {
                this.artikelListe = new artikelListeScrollen(0);
                this.artikelListe.isReady = true;
                this.artikelListe.Dock = System.Windows.Forms.DockStyle.Fill;
                pnlArtikel.Controls.Add(this.artikelListe);
            }
            this.artikelListe.ArtikelUebernehmen -= new artikelListeScrollen.onArtikelUebernehmen(l_ArtikelUebernehmen);
            this.artikelListe.ArtikelUebernehmen += new artikelListeScrollen.onArtikelUebernehmen(l_ArtikelUebernehmen);
            schoTabAbschnitte.AllowDrop = true;
            try
            {
                // Detached so that setting cmbBelegArt.SelectedValue while loading does not run
                // the type-change handler; it is attached again after loading.
                cmbBelegArt.SelectedValueChanged -= new EventHandler(this.cmbBelegArt_SelectedValueChanged);
                fillBelegarten();
                decimal rabatt = 0;
                if (projektId > 0)
                { 
                    // A project that does not load gives a discount of 0 through the
                    // null-conditional and the ?? 0.
                    rabatt = global::database.SchoDatabaseObjekt.db_load<AbsProjekt>(projektId)?.Rabatt ?? 0;
                }
                if (belegId > 0 || bUmgewandelt)
                {
                    this.SuspendLayout();
                    if (!bUmgewandelt)
                    {
                        global::database.queryInfo qi = new global::database.queryInfo();
                        // Groups are loaded ordered by Sortierung and positions ordered by
                        // BelegSortierung, so tabs and rows come back in their saved order.
                        global::database.queryGenerator belegGruppeQG = new global::database.queryGenerator(typeof(BelegGruppe), 0, "Sortierung", "", 1, null);
                        qi.addQueryType(typeof(BelegGruppe), belegGruppeQG);
                        global::database.queryGenerator belegPositionQG = new global::database.queryGenerator(typeof(BelegPosition), 0, "BelegSortierung", "", 1, null);
                        qi.addQueryType(typeof(BelegPosition), belegPositionQG);

                        // The database connection is kept open for the duration of the load and
                        // released right after it.
                        programSettings.dbase.Instance.SetKeepConnectedStatus(true);
                        beleg = global::database.SchoDatabaseObjekt.db_load<Beleg>(belegId, 99, qi);
                        // If no document with this id exists, an empty one is built and tied to
                        // the given project and customer.
                        if (beleg == null)
                        {
                            beleg = global::database.SchoDatabaseObjekt.construct<Beleg>(true);
                            beleg.ProjekteId = projektId;
                            beleg.KundenId = kundenId;
                        }
                        programSettings.dbase.Instance.SetKeepConnectedStatus(false);
                    }
                    else
                    {
                        // A wrapped document keeps its data but gets an editable document year.
                        txtBelegjahr.ReadOnly = false;
                    }
                    if (!string.IsNullOrEmpty(beleg.GenesisKnr))
                    {
                        strGenesisKnr = beleg.GenesisKnr;
                        genesisAktiv = true;
                        knr = new pro.handwerk.net.Klassen.Schnittstellen.GENESIS.GENESISKundennummer(strGenesisKnr);
                    }
                    // Disposes the group editors and removes the pages; the Clear call after the
                    // loop empties the tab collection of any page left.
                    for (int i = 0; i < schoTabAbschnitte.TabCount; i++)
                    {
                        schoTabAbschnitte.TabPages[i].Controls[0].Dispose();
                        schoTabAbschnitte.TabPages.RemoveAt(i);
                    }
                    schoTabAbschnitte.TabPages.Clear();
                    // Group order is rewritten as 0, 1, 2 … in list order. Example: stored values
                    // 3, 8, 9 become 0, 1, 2.
                    int sortierung = 0;
                    foreach (BelegGruppe gruppe in beleg.BelegGruppen.getListe())
                    {
                        gruppe.Sortierung = sortierung;
                        loadBelegGruppe(gruppe, false);
                        sortierung++;
                    }
                    cmbBelegArt.SelectedValue = beleg.BelegArt;
                    // Only an empty, non-null Bearbeiter is filled with the current employee name.
                    // registerUpdates is off for this one assignment and turned back on right
                    // after it.
                    if (beleg.Bearbeiter != null && beleg.Bearbeiter.Length == 0)
                    {
                        string bearbeiter = programSettings.Instance.MitarbeiterName;
                        global::database.SchoDatabaseObjekt.registerUpdates = false;
                        beleg.Bearbeiter = bearbeiter;
                        global::database.SchoDatabaseObjekt.registerUpdates = true;
                    }
                    this.ResumeLayout();
                }
                else
                {
                    // New document: built in memory and tied to the project and customer ids given
                    // to the constructor.
                    beleg = global::database.SchoDatabaseObjekt.construct<Beleg>(true);
                    beleg.ProjekteId = projektId;
                    beleg.KundenId = kundenId;
                    string bearbeiter = programSettings.Instance.MitarbeiterName;
                    beleg.Bearbeiter = bearbeiter;
                    txtBelegjahr.ReadOnly = false;
                    if (projektId > 0)
                    {
                    // The project's three address lines become the site address of the document.
                    AbsProjekt projekt = global::database.SchoDatabaseObjekt.db_load<AbsProjekt>(projektId, 0, null);
                        if (projekt != null)
                        {
                            beleg.Standort_Zeile1 = projekt.Anschrift1;
                            beleg.Standort_Zeile2 = projekt.Anschrift2;
                            beleg.Standort_Zeile3 = projekt.Anschrift3;
                        }
                        projekt = null;
                    }
                    if (kundenId > 0)
                    {
                        pro.handwerk.net.database.Kunden kunde = global::database.SchoDatabaseObjekt.db_load<database.Kunden>(kundenId);
                        // A customer without a main contact person leaves the recipient
                        // fields empty.
                        if (kunde != null && kunde.hauptAnsprechpartner != null)
                        {
                            Person ansprechpartner = kunde.hauptAnsprechpartner;
                            beleg.Empfaenger_Anrede = ansprechpartner.Anrede;
                            beleg.Empfaenger_Vorname = ansprechpartner.Vorname;
                            beleg.Empfaenger_Nachname = ansprechpartner.Nachname;
                            beleg.Empfaenger_Zusatz = ansprechpartner.Zusatz;
                            beleg.Empfaenger_Strasse = ansprechpartner.Strasse;
                            beleg.Empfaenger_Plz = ansprechpartner.Plz;
                            beleg.Empfaenger_Ort = ansprechpartner.Ort;
                            beleg.Empfaenger_Land = ansprechpartner.Land;
                            beleg.Empfaenger_Telefon = ansprechpartner.Telefon;
                            beleg.Empfaenger_Telefon2 = ansprechpartner.Telefon2;
                            beleg.Empfaenger_Mobil = ansprechpartner.Mobil;
                        }
                        kunde = null;
                    }
                    else if (!String.IsNullOrEmpty(this.strGenesisKnr) && this.genesisAktiv)
                    {
                        this.setGenesisBelegDaten();
                    }
                    // New documents always start as ANGEBOT dated now, with the standard texts of
                    // that type.
                    beleg.BelegArt = "ANGEBOT";
                    loadBelegStandard();
                    beleg.BelegDatum = System.DateTime.Now.ToString();
                    beleg.BelegJahr = System.DateTime.Now.Year;

                    // projektId is read back from the document before the discount is looked up,
                    // so the discount belongs to whatever project the document now carries.
                    projektId = beleg.ProjekteId;
                    if (projektId > 0)
                    {
                        rabatt = global::database.SchoDatabaseObjekt.db_load<AbsProjekt>(projektId)?.Rabatt ?? 0;
                    }
                    beleg.Rabatt = rabatt;

                    for (int i = 0; i < schoTabAbschnitte.TabCount; i++)
                    {
                        schoTabAbschnitte.TabPages[i].Controls[0].Dispose();
                        schoTabAbschnitte.TabPages.RemoveAt(i);
                    }
                    schoTabAbschnitte.TabPages.Clear();
                    // A new document always gets at least one group, which gives the user a first
                    // section tab.
                    if (beleg.BelegGruppen.getCount() < 1)
                    {
                        addBelegGruppe();
                    }
                }

                // Bound only after beleg is final, so the controls show the loaded or newly built
                // document.
                mainBindingSource.DataSource = beleg;
                belegGruppeBindingSource.DataSource = beleg.BelegGruppen.getListe();

                // With a fixed price the net and gross totals become editable by hand.
                if (beleg.Festpreis)
                {
                    txtNettoGesamt.ReadOnly = false;
                    txtBruttoGesamt.ReadOnly = false;
                }

                // A new document is marked modified right away, so it counts as unsaved from the
                // start.
                if (belegId == 0)
                {
                    modifyStatusChanged(this, true);
                }
                // Addresses are only filled for a new, modified document that has a customer.
                if (belegId == 0 && beleg.isModified && beleg.KundenId > 0)
                {
                    fuelleAdressen();
                }

                // All handlers are attached after loading, so the assignments made during loading
                // raise none of them. ListChanged is removed first so it is never attached twice.
                cmbBelegArt.SelectedValueChanged += new EventHandler(this.cmbBelegArt_SelectedValueChanged);
                this.beleg.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.beleg_PropertyChanged);
                this.beleg.modifyStatusChanged += new global::database.SchoDatabaseObjekt.OnModifyStatusChanged(this.modifyStatusChanged);
                this.beleg.BelegGruppen.getListe().ListChanged -= new System.ComponentModel.ListChangedEventHandler(belegEdit_ListChanged);
                this.beleg.BelegGruppen.getListe().ListChanged += new System.ComponentModel.ListChangedEventHandler(belegEdit_ListChanged);
            }
            catch (System.Exception)
            {
            }
            // Existing bindings are cleared first, because binding the same Text property twice
            // throws an exception in Windows Forms.
            txtPLZ.ortplztxtbox.DataBindings.Clear();
            txtOrt.ortplztxtbox.DataBindings.Clear();
            txtAnschrift3.ortplztxtbox.DataBindings.Clear();
            txtLieferanschriftZeile3.ortplztxtbox.DataBindings.Clear();

            txtPLZ.ortplztxtbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Empfaenger_Plz", true));
            txtOrt.ortplztxtbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Empfaenger_Ort", true));
            txtAnschrift3.ortplztxtbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Standort_Zeile3", true));
            txtLieferanschriftZeile3.ortplztxtbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.mainBindingSource, "Lieferanschrift3", true));

            // The postcode suggestion list spans from the left edge of the postcode box to the
            // right edge of the town box. Example: PLZ at Left 10, Ort at Left 80 with Width 200,
            // giving a width of 270.
            txtPLZ.AutoCompleteSize = new Size(txtOrt.Left - txtPLZ.Left + txtOrt.Width, 0);
            // Shown again here even if loading above threw, since the catch swallows any exception
            // and init carries on.
            schoTabAbschnitte.Visible = true;
            // Each page is selected once so its controls are created before the user switches to
            // it. tbAktion is left selected.
            if (tabControlBeleg.TabCount > 0) {
                tabControlBeleg.SelectTab("tbFuss");
                tabControlBeleg.SelectTab("tbKopf");
                tabControlBeleg.SelectTab("tbAktion");
            }
            enableLieferbutton();
            // Surcharge data is only fetched when surcharges are active and Zuschlag is positive.
            // For a saved document the modified flag is reset afterwards, so this fetch alone does
            // not count as an unsaved change.
            if (beleg.zuschlagAktiv() && beleg.Zuschlag > 0)
            {
                beleg.getZuschlagsDaten();
                if (beleg.Id > 0)
                {
                    beleg.isModified = false;
                }
            }
            // The surcharge button colour is refreshed in every case.
            ColorZuschlagButton();
        }

        /// <summary>
        /// Resets a document to fresh defaults for the current project and customer. Unlike init,
        /// this also takes the project discount and the sales rep.
        /// </summary>
        private void initAfterReset()
        {
            // Unlike init, this touches neither the tab pages, the bindings nor the standard
            // texts; it only sets the document fields.
            beleg.ProjekteId = projektId;
            beleg.KundenId = kundenId;
            string bearbeiter = programSettings.Instance.MitarbeiterName;
            beleg.Bearbeiter = bearbeiter;
            txtBelegjahr.ReadOnly = false;
            if (projektId > 0)
            {
               AbsProjekt projekt = global::database.SchoDatabaseObjekt.db_load<AbsProjekt>(projektId, 0, null);
                if (projekt != null)
                {
                    beleg.Standort_Zeile1 = projekt.Anschrift1;
                    beleg.Standort_Zeile2 = projekt.Anschrift2;
                    beleg.Standort_Zeile3 = projekt.Anschrift3;
                    // The discount is set only when the project loads; without a project Rabatt
                    // keeps its previous value.
                    beleg.Rabatt = projekt.Rabatt;
                }
                projekt = null;
            }
            if (kundenId > 0)
            {
                pro.handwerk.net.database.Kunden kunde = global::database.SchoDatabaseObjekt.db_load<database.Kunden>(kundenId);
                if (kunde != null && kunde.hauptAnsprechpartner != null)
                {
                    Person ansprechpartner = kunde.hauptAnsprechpartner;
                    beleg.Empfaenger_Anrede = ansprechpartner.Anrede;
                    beleg.Empfaenger_Vorname = ansprechpartner.Vorname;
                    beleg.Empfaenger_Nachname = ansprechpartner.Nachname;
                    beleg.Empfaenger_Zusatz = ansprechpartner.Zusatz;
                    beleg.Empfaenger_Strasse = ansprechpartner.Strasse;
                    beleg.Empfaenger_Plz = ansprechpartner.Plz;
                    beleg.Empfaenger_Ort = ansprechpartner.Ort;
                    beleg.Empfaenger_Land = ansprechpartner.Land;
                    beleg.Empfaenger_Telefon = ansprechpartner.Telefon;
                    beleg.Empfaenger_Telefon2 = ansprechpartner.Telefon2;
                    beleg.Empfaenger_Mobil = ansprechpartner.Mobil;
                    beleg.Aussendienst = ansprechpartner.Aussendienst;
                }
                kunde = null;
            }
            else if (!String.IsNullOrEmpty(this.strGenesisKnr) && this.genesisAktiv)
            {
                this.setGenesisBelegDaten();
            }
            beleg.BelegArt = "ANGEBOT";
            beleg.BelegDatum = System.DateTime.Now.ToString();
            beleg.BelegJahr = System.DateTime.Now.Year;

        }

        /// <summary>
        /// Fills the document type combo from a two-column table: the value column holds the type
        /// and the display column holds its translated name.
        /// </summary>
        private void fillBelegarten()
        {
            cmbBelegArt.ValueMember = "BelegartName";
            cmbBelegArt.DisplayMember = "BelegartDisplay";

            DataTable source = new DataTable();
            source.Columns.Add("BelegartName");
            source.Columns.Add("BelegartDisplay");

            // The CH edition offers six fixed types. The reused array r is safe to overwrite,
            // because Rows.Add copies its values into a new row.
            if (programSettings.firmenVersion == "CH")
            {
                // Text keys are "BELEGART_" plus the upper-case type name, e.g.
                // "BELEGART_ANGEBOT".
                object[] r = { Belegarten.ANGEBOT, Language.getString("BELEGART_" + Belegarten.ANGEBOT.ToString().ToUpper()) };
                source.Rows.Add(r);
                r[0] = Belegarten.AUFTRAGSBESTAETIGUNG;
                r[1] = Language.getString("BELEGART_" + Belegarten.AUFTRAGSBESTAETIGUNG.ToString().ToUpper());
                source.Rows.Add(r);
                r[0] = Belegarten.LIEFERSCHEIN;
                r[1] = Language.getString("BELEGART_" + Belegarten.LIEFERSCHEIN.ToString().ToUpper());
                source.Rows.Add(r);
                r[0] = Belegarten.RECHNUNG;
                r[1] = Language.getString("BELEGART_" + Belegarten.RECHNUNG.ToString().ToUpper());
                source.Rows.Add(r);
                r[0] = Belegarten.BESTELLUNG;
                r[1] = Language.getString("BELEGART_" + Belegarten.BESTELLUNG.ToString().ToUpper());
                source.Rows.Add(r);
                r[0] = Belegarten.VORLAGE;
                r[1] = Language.getString("BELEGART_" + Belegarten.VORLAGE.ToString().ToUpper());
                source.Rows.Add(r);
            }
            else if (programSettings.versionType == VersionTypes.Professional)
            {
                foreach (Belegarten kind in System.Enum.GetValues(typeof(Belegarten)))
                {
                    if (kind != Belegarten.MAHNUNG)
                    {
                        object[] r = { kind, Language.getString("BELEGART_" + kind.ToString().ToUpper()) };
                        source.Rows.Add(r);
                    }
                }
            }
            else if (programSettings.versionType == VersionTypes.Trial)
            {
                object[] r = { Belegarten.ANGEBOT, Language.getString("BELEGART_" + Belegarten.ANGEBOT.ToString().ToUpper()) };
                source.Rows.Add(r);
                r[0] = Belegarten.AUSSCHREIBUNG;
                r[1] = Language.getString("BELEGART_" + Belegarten.AUSSCHREIBUNG.ToString().ToUpper());
                source.Rows.Add(r);
                r[0] = Belegarten.BESTELLUNG;
                r[1] = Language.getString("BELEGART_" + Belegarten.BESTELLUNG.ToString().ToUpper());
                source.Rows.Add(r);
                r[0] = Belegarten.VORLAGE;
                r[1] = Language.getString("BELEGART_" + Belegarten.VORLAGE.ToString().ToUpper());
                source.Rows.Add(r);
            }
            cmbBelegArt.DataSource = source;
        }

        /// <summary>
        /// Copies header, recipient, site, delivery, text, price and status fields from b into the
        /// current document. The id, document type, customer, project and the groups stay as they
        /// are.
        /// </summary>
        private void setBelegDaten(Beleg b)
        {
            beleg.BelegDatum = b.BelegDatum;
            beleg.BelegJahr = b.BelegJahr;
            beleg.Rabatt = b.Rabatt;
            beleg.AusfuehrungsDatum = b.AusfuehrungsDatum;
            beleg.ZahlungsFristDatum = b.ZahlungsFristDatum;
            beleg.BelegZahlartId = b.BelegZahlartId;
            beleg.Gebucht = b.Gebucht;
            beleg.BelegSkontoId = b.BelegSkontoId;
            beleg.Skonto = b.Skonto;
            beleg.SkontoFaehig = b.SkontoFaehig;
            beleg.Bezahlt = b.Bezahlt;


            beleg.Empfaenger_Anrede = b.Empfaenger_Anrede;
            beleg.Empfaenger_Vorname = b.Empfaenger_Vorname;
            beleg.Empfaenger_Nachname = b.Empfaenger_Nachname;
            beleg.Empfaenger_Zusatz = b.Empfaenger_Zusatz;
            beleg.Empfaenger_Strasse = b.Empfaenger_Strasse;
            beleg.Empfaenger_Plz = b.Empfaenger_Plz;
            beleg.Empfaenger_Ort = b.Empfaenger_Ort;
            beleg.Empfaenger_Land = b.Empfaenger_Land;
            beleg.Empfaenger_Email = b.Empfaenger_Email;
            beleg.Empfaenger_Steuernummer = b.Empfaenger_Steuernummer;
            beleg.Empfaenger_UId = b.Empfaenger_UId;

            beleg.Standort_Zeile1 = b.Standort_Zeile1;
            beleg.Standort_Zeile2 = b.Standort_Zeile2;
            beleg.Standort_Zeile3 = b.Standort_Zeile3;

            beleg.Lieferanschrift1 =  b.Lieferanschrift1 ;
            beleg.Lieferanschrift2 =  b.Lieferanschrift2 ;
            beleg.Lieferanschrift3 =  b.Lieferanschrift3 ;
            beleg.Lieferanschrift4 =  b.Lieferanschrift4 ;

            beleg.Vortext = b.Vortext;
            beleg.Fusstext = b.Fusstext;

            beleg.Festpreis = b.Festpreis;
            beleg.MitText = b.MitText;
            beleg.Lieferzeit = b.Lieferzeit;

            beleg.Gesamtpreis_netto = b.Gesamtpreis_netto;
            beleg.Gesamtpreis_brutto = b.Gesamtpreis_brutto;
            beleg.Bearbeiter = b.Bearbeiter;

            beleg.Storno = b.Storno;
            beleg.BlankoAngebot = b.BlankoAngebot;


        }

        /// <summary>
        /// DoEvents lets pending window messages run before the handlers are attached.
        /// </summary>
        private void belegEdit_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            // Each checkbox handler is removed before being added, so repeated Load events never
            // attach it twice.
            checkBox1.CheckStateChanged -= new EventHandler(this.checkBox1_CheckStateChanged);
            checkBox1.CheckStateChanged += new EventHandler(this.checkBox1_CheckStateChanged);
            checkBox2.CheckStateChanged -= new EventHandler(this.checkBox2_CheckStateChanged);
            checkBox2.CheckStateChanged += new EventHandler(this.checkBox2_CheckStateChanged);
            // OnShown is raised directly from Load, so its handlers run as part of loading.
            this.OnShown(new EventArgs());
            // Each checkbox's current text is used as the language key and replaced by its
            // translation.
            checkBox1.Text = Language.getString(checkBox1.Text);
            checkBox2.Text = Language.getString(checkBox2.Text);
            checkBox3.Text = Language.getString(checkBox3.Text);
            chxOhnePreise.Text = Language.getString(chxOhnePreise.Text);
        }
    }
}
