/*
 * Edits one catalogue article in a tabbed panel whose controls are data-bound to that article. The
 * constructors only store the ids. Load then either reads the article from its catalogue's own
 * tables or builds a new one with default units and VAT, binds it, loads its category links and
 * pictures, and subscribes to its change events. save checks the online-catalogue lock, the
 * article number, the supplier and the uniqueness of Artikel_ID, then writes the article and its
 * picture rows, and afterwards writes copied or wizard categories. Category links and pictures
 * hang on Artikel_ID, so they need a saved article first. Pictures are held twice: bilderListe for
 * the rows that are saved, and bilder for scaled copies shown one at a time at bildPos.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

using pro.handwerk.net.database;
using pro.handwerk.net.Controls;
using pro.handwerk.net.Klassen.Helper;
using database;
using pro.handwerk.net.Klassen;



namespace pro.handwerk.net 
{
    /// <summary>
    /// Editor panel for one article of a catalogue. Fields are data-bound to artikel through
    /// artikelBindingSource, and every table name is prefixed with katalogId.
    /// </summary>
    public class artikelEdit : SchoUserControl, ISchoUserControl , ISchoUserControlReturnId
    {
        /// <summary>
        /// Database key of the article to open. A value above 0 sends Load down the
        /// existing-article branch, and 0 makes it build a new article.
        /// </summary>
        private long artikelPrimaryKey = 0;
        /// <summary>
        /// Key string handed to a constructor and read by datenZuControl. save builds the article's
        /// own key on artikel.Artikel_ID and does not touch this field.
        /// </summary>
        private string artikel_ID;
        /// <summary>
        /// Scaled display copies of the pictures. bildPos is a 1-based position in this list.
        /// </summary>
        private List<Image> bilder = new List<Image>();
        /// <summary>
        /// Starts at the first picture. The arrow handlers keep it between 1 and bilder.Count, and
        /// addImage moves it to the newest picture.
        /// </summary>
        private int bildPos = 1;
        /// <summary>
        /// Picture rows of the article, from getArtikelBilder. save writes this list, and reset
        /// replaces it with a fresh one from the article. It stays null until Load has an article.
        /// </summary>
        private MonitoringList<ArtikelToBild> bilderListe;
        /// <summary>
        /// Categories linked to the article, shown in the grid. save reads this list too, to write
        /// the links again for a copied article.
        /// </summary>
        private MonitoringList<Kategorie> kategorien = new MonitoringList<Kategorie>();
        /// <summary>
        /// Supplier id from the opener. In the new-article branch of Load it becomes
        /// artikel.LieferantId, and addKategorie passes it on.
        /// </summary>
        private long lieferantId = 0;
        /// <summary>
        /// Catalogue id from the opener. It prefixes every table name used here and is passed to
        /// Kataloge.GetWebId to tell online catalogues apart.
        /// </summary>
        private long katalogId = 0;
        /// <summary>
        /// The bound article. Load sets it, and addFromClipboard can replace it. It is null when
        /// Load had neither a key nor both positive ids.
        /// </summary>
        private Artikel artikel;
        /// <summary>
        /// Supplier loaded for artikel.LieferantId. Load sets it, and a_PropertyChanged sets it
        /// again when the id changes.
        /// </summary>
        private Lieferant lieferant;
        /// <summary>
        /// Supplier picker overlay. btnLieferantWaehlen_Click creates a new one on each click.
        /// </summary>
        private lieferantenWahl wahl;
        /// <summary>
        /// Set by btnCopy_Click. The next save writes the category links again under the new
        /// Artikel_ID and then clears it.
        /// </summary>
        private bool copy = false;
        /// <summary>
        /// Set when the first constructor is called with fromWizard. Load reads it only when it
        /// creates a new article.
        /// </summary>
        private bool wizardArtikelNr = false;
        /// <summary>
        /// Category to link on the next save. 0 means none. save links it with its ancestors and
        /// then clears it, so later saves do not link it again.
        /// </summary>
        private long wizardKategorieId = 0;

        /// <summary>
        /// Signature of ChangesHappen, with no arguments.
        /// </summary>
        public delegate void changesHappen();

        /// <summary>
        /// save raises this through OnChangesHappen after a successful write, so listeners can
        /// refresh.
        /// </summary>
        public event changesHappen ChangesHappen;

        /// <summary>
        /// The event is only raised when a handler is attached.
        /// </summary>
        public void OnChangesHappen()
        {
            if (ChangesHappen != null)
                ChangesHappen();
        }

        /// <summary>
        /// An article with unsaved changes blocks closing.
        /// </summary>
        public bool canNotClose
        {
            // isModified is also set directly in this class by picture changes, copying and
            // clipboard data, not only by edits in bound fields.
            get { return artikel.isModified; }
        }

        /// <summary>
        /// Opens an empty article for the given supplier and catalogue. fromWizard prefills the
        /// article number in Load; the first save links the article to kategorieId.
        /// </summary>
        public artikelEdit(long _lieferantId, long _katalogId, bool fromWizard = false, long kategorieId = 0) 
        {
            
            // InitializeComponent has to come first, because fillCombobox writes into the controls
            // it creates.
            InitializeComponent();
            // The combo items are filled before Load binds the article, so a stored value that is
            // in a list can be shown as its selected item.
            fillCombobox();

            lieferantId = _lieferantId;
            katalogId = _katalogId;
            // 0 means no category is linked on the first save.
            wizardKategorieId = kategorieId;

            if (fromWizard)
            {
                // This flag only changes the article number that Load prefills. It does not change
                // how saving works.
                wizardArtikelNr = true;
            }
        }

        /// <summary>
        /// Opens an existing article by its primary key within the given catalogue.
        /// </summary>
        public artikelEdit(string artikel_id, long id, long Lieferant, long Katalog)
        {
            
            // Same setup order as the new-article constructor: controls first, then the combo
            // lists.
            InitializeComponent();
            fillCombobox();
            lieferantId = Lieferant;
            katalogId = Katalog;
            // A key greater than 0 makes Load read this row from the catalogue's article table.
            artikelPrimaryKey = id;
            artikel_ID = artikel_id;
            
        }

        /// <summary>
        /// The panel can be restored from the string written by datenZuControl, in the order
        /// artikel_ID, primary key, catalogue, supplier. For example, "12-A100, 5,12,3" gives key
        /// 5, catalogue 12 and supplier 3. long.Parse accepts the leading space. With fewer than
        /// four parts all ids stay 0, and Load takes the new-article branch.
        /// </summary>
        public artikelEdit(string loadFrom)
        {
            // The text is split on commas. Parts beyond the fourth are ignored.
            string[] s = loadFrom.Split(',');
            InitializeComponent();
            fillCombobox();
            if (s.Length >= 4)
            {
                // long.Parse throws when a part is not a number, so a malformed string fails here,
                // before Load runs.
                this.artikelPrimaryKey = long.Parse(s[1]);
                this.artikel_ID = s[0];
                this.katalogId = long.Parse(s[2]);
                this.lieferantId = long.Parse(s[3]);
            }
        }

        /// <summary>
        /// tragent die daten für die Comboboxen ein
        /// </summary>
        private void fillCombobox() 
        {
            // The default VAT text depends on firmenVersion: 7.7 for "CH", otherwise 19.00. Load
            // sets the same values on a new article.
            if(programSettings.firmenVersion == "CH")
                txtMwSt.Text = "7.7";
            else
                txtMwSt.Text = "19.00";

            // The material list offers these two values. Load adds an article's own material when
            // the list lacks it.
            cmbWerkstoff.Items.Add("1.4404");
            cmbWerkstoff.Items.Add("1.4539");

            // Units for Einheit_artikel. The new-article default "ST" is in this list, so the
            // combo can select it.
            cmbArtikelEinheit.Items.Add("AW");
            cmbArtikelEinheit.Items.Add("ST");
            cmbArtikelEinheit.Items.Add("Stk.");
            cmbArtikelEinheit.Items.Add("Std.");
            cmbArtikelEinheit.Items.Add("stgm.");
            cmbArtikelEinheit.Items.Add("lfdm.");
            cmbArtikelEinheit.Items.Add("ltr.");
            cmbArtikelEinheit.Items.Add("m²");
            cmbArtikelEinheit.Items.Add("kg");
            cmbArtikelEinheit.Items.Add("Sack");
            cmbArtikelEinheit.Items.Add("m");
            cmbArtikelEinheit.Items.Add("Minute(n)");
            cmbArtikelEinheit.Items.Add("Stück");
        }

        private void artikelEdit_Load(object sender, EventArgs e)
        {
           
            try
            {
                // kategorien stays null until loadKategorien runs. While it
                // is null, refreshKategorien leaves the grid alone and formIsClosing treats the
                // article as having no categories.
                kategorien = null;

                // bestehenden artikel öffnen
                if (artikelPrimaryKey > 0)
                {
                    // ab hier: baue "verborgenen" SQL query, um zu verhindern dass andere user
                    // andere kataloge durch ändern der query laden können
                    queryInfo qi = new queryInfo();
                    // The WHERE text is filled in below, once the key column name is known.
                    string whereString = "";

                    // Setting databaseName on the generator makes db_load read the catalogue's own
                    // article table instead of the base table.
                    queryGenerator q_info_artikel = new queryGenerator(typeof(Artikel));
                    // Every catalogue has its own tables, named from the catalogue id,
                    // programSettings.DatenbankTrenner and the base table name. The same naming is
                    // used for every query in this panel.
                    q_info_artikel.databaseName = this.katalogId.ToString() + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Artikel>().databaseName;
                    // artikelPrimaryKey is a long, so only digits are spliced into this text. For
                    // example, key 5 compares the key column with 5.
                    whereString = "WHERE " + SchoDatabaseObjekt.construct<Artikel>().primaryKey + "=" + artikelPrimaryKey;
                    q_info_artikel.WhereString = whereString;

                    // qi carries the table name and the WHERE text for the Artikel type to
                    // db_load.
                    qi.addQueryType(typeof(Artikel), q_info_artikel);
                    // Online catalogues (web id greater than 0) lock the article number field,
                    // because the number is part of Artikel_ID.
                    if (Kataloge.GetWebId(this.katalogId) > 0)
                    {
                        this.txtArtikelNr.ReadOnly = true;
                    }
                    // db_load reads the row through qi, so it comes from this catalogue's table
                    // and matches the key above.
                    artikel = SchoDatabaseObjekt.db_load<Artikel>(artikelPrimaryKey, 99, qi);
             
                 
                }
                else //neuen artikel anlegen
                {
                    // A new article is only constructed when both supplier and catalogue ids are
                    // positive. Otherwise artikel stays null.
                    if (lieferantId > 0 && katalogId > 0)
                    {
                        // construct creates the new object in memory. Nothing is written until
                        // save runs.
                        artikel = SchoDatabaseObjekt.construct<Artikel>();
                        // The new article takes the ids the panel was opened with. save later
                        // refuses a supplier id below 1.
                        artikel.LieferantId = lieferantId;
                        artikel.KatalogId = this.katalogId;

                        if (programSettings.firmenVersion == "CH")
                            artikel.Mwsatz = 7.7;
                        else
                            artikel.Mwsatz = 19;

                        // Default units: "ST" for the article and "KG" for the weight. The price
                        // unit is the localized currency sign.
                        artikel.Einheit_artikel = "ST";
                        artikel.Einheit_gewicht = "KG";
                        artikel.Einheit_preis = Language.getString("WAEHRUNG_ZEICHEN");

                        // Started from the wizard, the number field is prefilled with a localized
                        // placeholder text.
                        if (wizardArtikelNr)
                            artikel.ArtikelNr = Language.getString("EIGENE_ARTIKELNR");
                    }
                }

                if (artikel != null)
                {
                    // With a supplier id of 0, lieferantBindingSource stays on its type, so the
                    // supplier name box stays empty.
                    if (artikel.LieferantId > 0)
                    {
                        // The supplier is loaded into the field, and the binding source below gets
                        // an instance of its own from a second db_load call.
                        lieferant = SchoDatabaseObjekt.db_load<Lieferant>(artikel.LieferantId);

                        if (lieferant != null)
                            lieferantBindingSource.DataSource = SchoDatabaseObjekt.db_load<Lieferant>(artikel.LieferantId);
                    }

                    // loadKategorien queries by artikel.Artikel_ID, so it has to run after artikel
                    // is set.
                    loadKategorien();
                    // The picture rows come from the article itself, and the list is kept in
                    // bilderListe for saving.
                    bilderListe = artikel.getArtikelBilder();
                    // Adding or removing a picture changes this list, and the handler marks the
                    // article as modified. formIsClosing detaches the handler again.
                    bilderListe.getListe().ListChanged += new ListChangedEventHandler(artikelEdit_ListChanged);
                    // This builds the scaled display copies and shows the first picture, or the
                    // placeholder when there is none.
                    updateBildListe();
 
                    // A unit or material of a downloaded or imported catalogue that a list lacks ("Stk") joins
                    // that list: else the list writes null into the untouched article when it is validated.
                    foreach (ComboBox liste in new ComboBox[] { cmbArtikelEinheit, cmbArtikelPreisEinheit, cmbArtikelGewichtEinheit, cmbArtikellaengeEinheit, cmbWerkstoff })
                    {
                        // Each combo's first binding names the Artikel property it shows, and
                        // reflection reads that value as a string. For a new article,
                        // Einheit_gewicht "KG" is not equal to the list's "kg" (the comparison is
                        // case-sensitive), so "KG" is added too.
                        string wert = (string)typeof(Artikel).GetProperty(liste.DataBindings[0].BindingMemberInfo.BindingField).GetValue(artikel, null);
                        if (!string.IsNullOrEmpty(wert) && !liste.Items.Contains(wert)) liste.Items.Add(wert);
                    }
                }

                // Assigning the type first clears any earlier bound object before the loaded
                // article is bound.
                artikelBindingSource.DataSource = typeof(Artikel);
                // From here on, edits in the bound controls go into this article object.
                artikelBindingSource.DataSource = artikel;
                // When artikel is null, kategorien is still null, so the grid keeps its earlier
                // content.
                refreshKategorien();

                // PropertyChanged keeps the supplier display in step with LieferantId.
                // modifyStatusChanged drives needSave and the red/green indicator.
                if (artikel != null)
                {
                    artikel.PropertyChanged += new PropertyChangedEventHandler(a_PropertyChanged);
                    artikel.modifyStatusChanged += new SchoDatabaseObjekt.OnModifyStatusChanged(modifyStatusChanged);
                }

            }
            catch (ArgumentException)
            {
 
            }

            finally
            {
                // OnShown is raised even when loading throws an ArgumentException, which is
                // swallowed here.
                this.OnShown(new EventArgs());
            }

            // The CH version hides the stock group (Lagerbestand, Meldebestand, Mindestbestand).
            if (programSettings.firmenVersion == "CH")
            {
                this.schoGroupBox5.Visible = false;
            }

        }

        /// <summary>
        /// Marks the article modified for any change to the picture list it was attached to in
        /// Load.
        /// </summary>
        void artikelEdit_ListChanged(object sender, ListChangedEventArgs e)
        {
            artikel.isModified = true;
        }

        private void loadKategorien()
        {
            // The categories load in two steps: first the link rows for this Artikel_ID, then the
            // categories those rows point to.
            queryInfo qc = new queryInfo();
            string query = "";

            // The link table name is built from the catalogue id, and Artikel_ID is passed below
            // as the @Artikel_ID parameter.
            qc.addQueryType(typeof(ArtikelKategorien), new queryGenerator(typeof(ArtikelKategorien), 0, "", "", 1,
                "SELECT * FROM `" + this.katalogId.ToString() + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<ArtikelKategorien>().databaseName + "` WHERE Artikel_ID = @Artikel_ID"));

            // The category query is only started here. It is finished and run only when link rows
            // exist.
            query = "SELECT * FROM `" + this.katalogId.ToString() + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Kategorie>().databaseName + "` WHERE ID IN (";
            qc.qinfo[typeof(ArtikelKategorien)].Parameters.Clear();
            // artikel must be set before this call, because its Artikel_ID selects the link rows.
            qc.qinfo[typeof(ArtikelKategorien)].Parameters.Add(new databaseParameter("@Artikel_ID", this.artikel.Artikel_ID));

            MonitoringList<ArtikelKategorien> akList = SchoDatabaseObjekt.db_load_list<ArtikelKategorien>(qc);

            // When the article has no link rows, the second query is not run and kategorien
            // becomes an empty list.
            if (akList.getCount() > 0)
            {
                // The ids are kept as strings so that they can be joined straight into the IN
                // list.
                List<string> kategorieIds = new List<string>();

                foreach (ArtikelKategorien ak in akList.getListe())
                    if (!kategorieIds.Contains(ak.KategorieId.ToString()))
                        kategorieIds.Add(ak.KategorieId.ToString());

                // The IN list is built only from numeric KategorieId values and has duplicates
                // removed. For example, links to 4, 9 and 4 give "IN (4,9)".
                query += string.Join(",", kategorieIds.ToArray());
                query += ")";

                queryInfo qc2 = new queryInfo();

                qc2.addQueryType(typeof(Kategorie), new queryGenerator(typeof(Kategorie), 0, "", "", 1,
                    query));

                // The second query returns each category once, however many link rows point to it.
                kategorien = SchoDatabaseObjekt.db_load_list<Kategorie>(qc2);
            }
            else
                kategorien = new MonitoringList<Kategorie>();

            // The grid is refreshed at once, so callers see the new list without another call.
            refreshKategorien();
        }

        /// <summary>
        /// true means there are unsaved changes: needSave is set and the indicator turns red.
        /// </summary>
        void modifyStatusChanged(Object sender, bool status)
        {
            if (status)
            {
                // needSave and the red indicator stay set until the article reports that it is
                // unmodified again.
                this.needSave = true;
                this.pictureBox1.Image = Grafik.indicator_red;
            }

            else
            {
                this.needSave = false;
                this.pictureBox1.Image = Grafik.indicator_green;
            }
        }

        /// <summary>
        /// A supplier id of 0 or less resets the supplier binding to the type, which empties the
        /// supplier name box.
        /// </summary>
        void a_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A stock booking (LagerEinAus) changes this article's stock, the Einheit list its unit. Mono's
            // binding source passes no property change of its one object on, so the boxes read them again.
            if (e.PropertyName == "Lagerbestand") schoTextBox4.DataBindings[0].ReadValue();
            if (e.PropertyName == "Einheit_artikel") txtArtikelEinheitArtikel.DataBindings[0].ReadValue();
            // This runs for every property change. The supplier is reloaded only when LieferantId
            // itself changed, but a supplier id of 0 or less clears the binding on any change.
            if (artikel.LieferantId > 0)
            {
                if (e.PropertyName == "LieferantId")
                {
                    // The field and the binding source share the one loaded supplier, so the name
                    // box shows it.
                    lieferant = SchoDatabaseObjekt.db_load<Lieferant>(artikel.LieferantId);
                    lieferantBindingSource.DataSource = lieferant;
                }
            }
            else
            {
                lieferantBindingSource.DataSource = typeof(Lieferant);
            }
        }
   
        public string controlType()
        {
            // A fixed type name for this panel, returned alongside datenZuControl.
            return "artikel";
        }

        /// <summary>
        /// Format: "artikel_ID, key,katalog,lieferant". This returns null when no artikel_ID was
        /// passed to a constructor. The field is only set there, so a panel opened for a new
        /// article keeps returning null even after it is saved.
        /// </summary>
        public string datenZuControl()
        {
            if (!String.IsNullOrEmpty(artikel_ID))
            {

                // Key, catalogue and supplier are the ids the panel was opened with, not values
                // read back from the article.
                return artikel_ID + ", " + artikelPrimaryKey + "," + this.katalogId + "," + this.lieferantId;
            }
            return null;

        }

        public bool restoreWindowOnStartup()
        {
            // true lets the panel take part in restoring windows at startup.
            return true;
        }

        public programmTeile ProgrammTeil()
        {
            return programmTeile.Artikel;
        }

        public formOpenMode multiOpen()
        {
            // Articles open as tabs.
            return formOpenMode.Tabbed;
        }

        public string getHeaderText()
        {
            // save uses this for the tab or window title, so the title follows Bezeichnung once it
            // has been saved.
            if (artikel != null)
                return Language.getString("ARTIKEL") + " " + artikel.Bezeichnung;
            else
                return Language.getString("ARTIKEL");
        }

        public string getHeaderWindowText()
        {
            return Language.getString("ARTIKEL");
        }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate made from the same method and target equals the one added in Load, so
            // this removal works.
            if (bilderListe != null)
                bilderListe.getListe().ListChanged -= new ListChangedEventHandler(artikelEdit_ListChanged);

            if (artikel != null)
            {
                // A null list and an empty one both count as no categories. Yes opens the picker
                // and keeps the panel open, and No lets closing go on.
                if (kategorien == null || kategorien.getCount() == 0)
                {
                    MessageBox.Show(Language.getString("KEINE_KAT_ARTIKEL"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (MessageBox.Show(Language.getString("KATEGORIE_HINZU"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The picker needs a saved Artikel_ID. Without one, editKategorie asks to
                        // save instead of opening the picker.
                        editKategorie();
                        e.Cancel = true;
                    }

                    else
                        e.Cancel = false;
                }

                // The save prompt does not appear when the user chose to add a category.
                // Abort keeps the panel open, Cancel discards the changes through reset, and
                // OK saves.
                if (artikel.isModified && !e.Cancel)
                {
                    // The prompt header joins the article number and the name.
                    string header = artikel.ArtikelNr + " - " + artikel.Bezeichnung + " ";
                    header.Trim();
                    // askForSave shows the prompt for this article with the given header and
                    // returns the user's choice.
                    DialogResult res = closingHelper.askForSave(artikel, header, this, confirmIcon.Hand, confirmArt.Aenderungen);

                    if (res == DialogResult.Abort)
                        e.Cancel = true;
                    if (res == DialogResult.Cancel)
                        reset();
                    if (res == DialogResult.OK)
                        save();

                }
            }
        }

        #region event handler which should only be called by the GUI
        // ab hier: event handler die nur über das GUI aufgerufen werden sollen

        private void save()
        {
            // ^Dies ist ein Online-Katalog. Sie dürfen keine Veränderungen vornehmen
            long webid = Kataloge.GetWebId(this.katalogId);

            // Articles in online catalogues (web id greater than 0) cannot be saved, except when
            // firmenVersion is "PRITALIX".
            if (programSettings.firmenVersion != "PRITALIX" && webid > 0)
            {
                // The message is shown, and nothing is validated or written.
                MessageBox.Show(Language.getString("ONLINEKATALOG_NICHT_AENDERBAR"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The error label is hidden first, so an error from an earlier attempt disappears when
            // this attempt gets past that check.
            lblError.Visible = false;

            // steht eine artikelnr.? wenn nein textbox rot färben und fehler anzeigen
            if (artikel.ArtikelNr == null)
            {
                lblError.Visible = true;
                lblError.Text = Language.getString("BITTE_ARTIKELNUMMER_ZUWEISEN");
                return;
            }
            else
            {
                // An empty number is refused just like a null one. A number made only of spaces
                // passes both checks.
                if (artikel.ArtikelNr.Length == 0)
                {
                    lblError.Visible = true;
                    lblError.Text = Language.getString("BITTE_ARTIKELNUMMER_ZUWEISEN");
                    return;
                }
            }

            // steht ein Lieferant zu dem artikel? wenn nicht meldung ausgeben nach textbox
            if (artikel.LieferantId < 1)
            {
                lblError.Visible = true;
                lblError.Text = Language.getString("BITTE_LIEFERANT_ZUWEISEN");
                return;
            }

            // wenn pflichtfelder gefüllt sind, dan Artikel_ID erstellen
            //Artikel_ID meint artikeltabelle_artikel-tabelle_artikelid zusammen 
            string Artikel_ID = "";
            // The article key is the catalogue id, a dash and the article number. For example,
            // KatalogId 12 and ArtikelNr "A100" give "12-A100". Category and picture rows are
            // linked through this key.
            Artikel_ID = artikel.KatalogId.ToString() + "-";
            artikel.Artikel_ID = Artikel_ID + artikel.ArtikelNr.ToString();

            // prüfen, ob schon ein Artikel mit dieser Artikel_ID vorhanden ist
            queryInfo qDoppelt = new queryInfo();
            // The query excludes the article's own Id, so saving an existing article again does
            // not count as a duplicate of itself. A new article has Id 0 and is compared against
            // every row in the catalogue table.
            qDoppelt.addQueryType(typeof(Artikel), new queryGenerator(typeof(Artikel), 0, "", "", 1,
                "SELECT * FROM `" + this.katalogId.ToString() + programSettings.DatenbankTrenner + "artikel` WHERE Artikel_ID = @Artikel_ID AND Id <> @Id"));
            // The parameter list is cleared before the two values are added, so each run has
            // exactly these parameters.
            qDoppelt.qinfo[typeof(Artikel)].Parameters.Clear();
            // Artikel_ID and Id go in as parameters, so the article number text is not spliced
            // into the SQL.
            qDoppelt.qinfo[typeof(Artikel)].Parameters.Add(new databaseParameter("@Artikel_ID", artikel.Artikel_ID));
            qDoppelt.qinfo[typeof(Artikel)].Parameters.Add(new databaseParameter("@Id", artikel.Id));

            // Any other row in this catalogue with the same key counts as a duplicate.
            MonitoringList<Artikel> doppelteArtikel = SchoDatabaseObjekt.db_load_list<Artikel>(qDoppelt);

            // A null result is treated as no duplicate.
            if (doppelteArtikel != null && doppelteArtikel.getCount() > 0)
            {
                lblError.Visible = true;
                lblError.Text = Language.getString("ARTIKELNUMMER_DOPPELT");
                // The method returns before anything is written, so a duplicate number leaves the
                // database unchanged.
                return;
            }


            // daten aus den bindings sollten ja schon im neuen objekt 
            // drin stecken, also einfach noch artikeldaten abspeichern
            queryInfo qi = new queryInfo();

            // The article and picture generators both name their tables from artikel.KatalogId,
            // the catalogue stored on the article.
            queryGenerator q_info_artikel = new queryGenerator(typeof(Artikel));
            q_info_artikel.databaseName = this.artikel.KatalogId.ToString() + programSettings.DatenbankTrenner + artikel.databaseName;
            qi.addQueryType(typeof(Artikel), q_info_artikel);
            
            // Picture rows go to the catalogue's own ArtikelToBild table, through the same qi.
            queryGenerator q_info_artikelimg = new queryGenerator(typeof(ArtikelToBild));
            q_info_artikelimg.databaseName = this.artikel.KatalogId.ToString() + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<ArtikelToBild>().databaseName;
            qi.addQueryType(typeof(ArtikelToBild), q_info_artikelimg);

            // Aufnahmedatum is only stamped on the first save of a new article, with the date only,
            // as a loaded article keeps it: the date picker's Text writes back a short date.
            if (artikel.Id == 0)
            {
                artikel.Aufnahmedatum = DateTime.Today;
            }

            // The article row is written before its picture rows. setNewState afterwards makes the
            // saved values the state that reset returns to.
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Artikel>(qi, artikel));
            // The picture list builds its own save queries from the ArtikelToBild generator in qi,
            // and they are written after the article row.
            SchoDatabaseObjekt.db_save(bilderListe.saveMonitorList(qi));
            ObjectHelper.setNewState(artikel);

            // After a copy, the categories still held in kategorien are written again under the
            // new Artikel_ID, because the copied article has no link rows of its own yet.
            if (copy) //Wenn Kategorien kopiert wurden
            {
                // A null or empty list writes no links, but the copy flag is still cleared below.
                if (kategorien != null && kategorien.liste.Count > 0)
                {
                    List<ArtikelKategorien> akList = new List<ArtikelKategorien>();
                    foreach (Kategorie kat in kategorien.liste)
                    {
                        ArtikelKategorien ak = new ArtikelKategorien();
                        ak.Artikel_ID = this.artikel.Artikel_ID;
                        ak.KategorieId = kat.Id;
                        // Each link row takes the article's Sortierung, cast to int.
                        ak.Sortierung = (int)artikel.Sortierung;
                        akList.Add(ak);
                    }

                    if (akList.Count > 0)
                    {
                        queryInfo qi_ak = new queryInfo();

                        queryGenerator qg_ak = new queryGenerator(typeof(ArtikelKategorien));
                        qg_ak.databaseName = this.artikel.KatalogId.ToString() + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<ArtikelKategorien>().databaseName;
                        qi_ak.addQueryType(typeof(ArtikelKategorien), qg_ak);

                        // All link rows are written in a single db_save call.
                        SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObjectList<ArtikelKategorien>(qi_ak, akList));
                    }
                }
                // The copy flag is cleared after the categories are written, so later saves do not
                // insert the links again.
                copy = false;
            }
            // setKategorie links the wizard's category and all of its ancestors under the
            // Artikel_ID just saved.
            if (wizardKategorieId > 0)
            {
                setKategorie(wizardKategorieId, "");
                wizardKategorieId = 0;
            }
            // Listeners hear about the change only after all rows and links have been written.
            OnChangesHappen();

            // The tab or window title is refreshed so it shows the saved Bezeichnung.
            if (this.Parent is TabPage)
                ((TabPage)this.Parent).Text = this.getHeaderText();
            else
                this.FindForm().Text = this.getHeaderText();
        }


        /// <summary>
        /// Restores the loaded state of the article and its pictures and clears the tab's error
        /// markers, which discards all edits shown in the panel.
        /// </summary>
        private void reset()
        {
            // denn artikel in den objektzustand zurücksetzen, in dem er geladen 
            // ist mit allen objekten, und dann bindingsource neu laden und unter 
            // primäre datenquelle neu binden .. das sollte dann auch alle änderungen 
            // im GUI verwerfen
            ObjectHelper.resetState(artikel);
            // Setting LieferantId to 0 and then back raises PropertyChanged twice.
            // a_PropertyChanged first clears the supplier binding and then reloads the supplier,
            // which refreshes the name box after resetState.
            long tempLieferantId = artikel.LieferantId;
            // The first assignment sends a_PropertyChanged into its branch that clears the
            // supplier binding.
            artikel.LieferantId = 0;
            artikel.LieferantId = tempLieferantId;

            // The flag is cleared after the LieferantId round trip, so the restored article counts
            // as unchanged.
            artikel.isModified = false;

            // The picture list is taken again from the restored article. The view goes back to the
            // first picture.
            this.bilderListe = artikel.getArtikelBilder();
            this.bildPos = 1;
            updateBildListe();
            updateBild();

            // Only a panel hosted in a SchoTabControl tab has error markers to clear, and the
            // control is repainted afterwards.
            if (isTabbed)
            {
                if (this.Parent.Parent is SchoTabControl)
                {
                    ((SchoTabControl)this.Parent.Parent).errorList.Clear();
                    ((SchoTabControl)this.Parent.Parent).Invalidate();
                }
            }
        }

        private void schoButton1_Click(object sender, EventArgs e)
        {
            // The save button runs the full check-and-write sequence.
            save();
        }

        private void schoButton2_Click(object sender, EventArgs e)
        {
            // reset needs artikel, so the discard button does nothing when Load produced no
            // article.
            if (artikel != null)
                reset();
        }

        private void btnLieferantWaehlen_Click(object sender, EventArgs e)
        {
            // The supplier can only be chosen while the article is unsaved (Id 0). For a saved
            // article a warning is shown instead.
            if (artikel.Id == 0)
            {
                // A new picker overlay is created for each click. It is placed at (280,30) with
                // size 500x189 on this panel.
                wahl = new lieferantenWahl();
                wahl.Parent = this;
                // The handler is removed before it is added so that repeated clicks never
                // subscribe it twice.
                this.ControlRemoved -= new ControlEventHandler(wahl_ControlRemoved);
                // The result comes back when the picker is removed from this panel's Controls,
                // which raises ControlRemoved.
                this.ControlRemoved += new ControlEventHandler(wahl_ControlRemoved);
                this.wahl.Size = new System.Drawing.Size(500, 189);
                this.wahl.Location = new System.Drawing.Point(280, 30);
                this.Controls.Add(wahl);
                // BringToFront puts the overlay above the article fields.
                wahl.BringToFront();
            }
            else
                MessageBox.Show(Language.getString("WARNUNG_ARTIKEL_LIEFERANT_WECHSEL"));
        }

        /// <summary>
        /// The supplier choice is read when the selection control is removed from this panel. A
        /// result of 0 means nothing was chosen, and the current supplier stays.
        /// </summary>
        private void wahl_ControlRemoved(object sender, ControlEventArgs e)
        {
            // The handler removes itself on the first removal it sees, whichever control was
            // removed.
            this.ControlRemoved -= new ControlEventHandler(wahl_ControlRemoved);
            if (e.Control is lieferantenWahl)
            {
                long lieferant = ((lieferantenWahl)e.Control).lieferantenid;
                if (lieferant > 0)
                {
                    // Setting LieferantId raises PropertyChanged, and a_PropertyChanged reloads
                    // the supplier name.
                    artikel.LieferantId = lieferant;
                }
            }
        }

        private void kategorieWahl_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Like wahl_ControlRemoved, this removes itself on the first removal and then reads
            // SelectedKategorieId from a removed kategorieView.
            this.ControlRemoved -= new ControlEventHandler(kategorieWahl_ControlRemoved);
            if (e.Control is kategorieView)
            {
                long selectedKat = ((kategorieView)e.Control).SelectedKategorieId;
            }
        }

        /// <summary>
        /// A category id of 0 or less writes nothing. Otherwise the category list is reloaded after
        /// the links are saved.
        /// </summary>
        private void setKategorie(long kat, string katname)
        {
            // All link queries are gathered first and written in one db_save call.
            List<queryClass> qList = new List<queryClass>();

            if (kat > 0)
            {
                qList.AddRange(addArtikelKategorieToArtikel(artikel.Artikel_ID, kat));

                // The start value -1 only makes the loop run at least once.
                long catid = -1;

                // This walks up the category tree so the article is also linked to every ancestor
                // of the chosen category. getParentId returns 0 for a root category or for an id
                // it cannot find, and that ends the loop. For example, choosing 7 with parent 3,
                // whose parent is 0, links both 7 and 3.
                while (catid != 0)
                {
                    catid = getParentId(kat);

                    if (catid > 0)
                    {
                        qList.AddRange(addArtikelKategorieToArtikel(artikel.Artikel_ID, catid));
                    }
 
                    // The parent becomes the next id to look up. At 0 the loop ends.
                    kat = catid;
                }

            }

            if (qList.Count > 0)
            {
                // Nothing is saved or reloaded when no category was chosen.
                SchoDatabaseObjekt.db_save(qList);
                loadKategorien();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            editKategorie();
        }

        /// <summary>
        /// Categories are linked by Artikel_ID, which only exists after a save, so without it the
        /// user is asked to save first. The picker covers the panel with a 5 px margin and reports
        /// its choice through setKategorie.
        /// </summary>
        private void editKategorie()
        {
            if (!String.IsNullOrEmpty(artikel.Artikel_ID))
            {
                // The picker calls setKategorie with the chosen id and name.
                Action<long, string> act = new Action<long, string>(setKategorie);
                kategorieView edit = new kategorieView(katalogId, act);

                edit.Location = new Point(5, 5);
                edit.BorderStyle = BorderStyle.FixedSingle;

                // For example, a panel at its minimum size of 975x485 gives a picker of 965x475.
                int w = this.Width - 10;
                int h = this.Height - 10;

                // All four anchors make the picker grow and shrink with the panel.
                edit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                edit.Size = new Size(w, h);

                this.Controls.Add(edit);
                edit.BringToFront();
            }
            else
            {
                // Without a key, the user is asked whether to save.
                DialogResult confirmResult = confirmSpeichern();

                if (confirmResult == DialogResult.OK) //dialog zum speichern
                {
                    // After saving, the picker does not open. The user has to click again.
                    save();
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            addKategorie();
        }

        /// <summary>
        /// Like editKategorie, this needs a saved Artikel_ID. A category created in the form is
        /// linked when the form closes.
        /// </summary>
        private void addKategorie()
        {
            if (!String.IsNullOrEmpty(artikel.Artikel_ID))
            {
                // The category form is opened with 0, this catalogue and this supplier.
                kategorieEdit edit = new kategorieEdit(0, katalogId, lieferantId);

                // Closed is removed before it is added, so the handler is attached only once.
                edit.Closed -= new EventHandler(edit_Closed);
                edit.Closed += new EventHandler(edit_Closed);

                // The form opens through formHelper, and its result arrives in edit_Closed.
                formHelper.openForm("", null, null, edit);
            }
            else
            {
                DialogResult confirmResult = confirmSpeichern();

                if (confirmResult == DialogResult.OK) //dialog zum speichern
                {
                    save();
                }
            }
        }

        /// <summary>
        /// Only the new category and its direct parent are linked, not the whole chain of ancestors
        /// as in setKategorie.
        /// </summary>
        void edit_Closed(object sender, EventArgs e)
        {
            ((kategorieEdit)sender).Closed -= new EventHandler(edit_Closed);

            // A returned id of 0 or less writes no link.
            if (((kategorieEdit)sender).returnKategorieId > 0)
            {
                SchoDatabaseObjekt.db_save(addArtikelKategorieToArtikel(artikel.Artikel_ID, ((kategorieEdit)sender).returnKategorieId));
            }

            if (((kategorieEdit)sender).returnParentId > 0)
            {
                // Each link row gets its own db_save call.
                SchoDatabaseObjekt.db_save(addArtikelKategorieToArtikel(artikel.Artikel_ID, ((kategorieEdit)sender).returnParentId));
            }

            // The grid is reloaded even when no category was returned.
            loadKategorien();
        }




        /// <summary>
        /// This only builds the save queries for one link row and does not run them. The caller
        /// passes them to db_save. The row takes its Sortierung from the article.
        /// </summary>
        private List<queryClass> addArtikelKategorieToArtikel(string artikel_id, long kategorie_id)
        {
            // construct creates the link object, and its databaseName names the link table below.
            ArtikelKategorien ak = SchoDatabaseObjekt.construct<ArtikelKategorien>();
            ak.Artikel_ID = artikel_id;
            ak.KategorieId = kategorie_id;
            ak.Sortierung = (int)artikel.Sortierung;

            queryGenerator qg = new queryGenerator(typeof(ArtikelKategorien));
            // The generator points at this catalogue's link table, named from the panel's
            // katalogId.
            qg.databaseName = this.katalogId.ToString() + programSettings.DatenbankTrenner + ak.databaseName;

            queryInfo qi = new queryInfo();

            qi.addQueryType(typeof(ArtikelKategorien), qg);

            // db_saveObject only returns the queries. db_save must run them.
            return SchoDatabaseObjekt.db_saveObject<ArtikelKategorien>(qi, ak);
        }

        /// <summary>
        /// Returns the ParentId of the category, or 0 when no row matches childid.
        /// </summary>
        private long getParentId(long childid)
        {
            queryGenerator qg = new queryGenerator(typeof(Kategorie));
            qg.databaseName = this.katalogId.ToString() + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Kategorie>().databaseName;

            queryInfo qi = new queryInfo();
            MonitoringList<Kategorie> katList = null;
            string tempQuery = "";

            // The table name is spliced in, but the id is passed as the @Id parameter.
            tempQuery = "SELECT * FROM `" + qg.databaseName + "` WHERE Id = @Id";

            qg.Query = tempQuery;
            qg.Parameters.Clear();
            // The id is passed as text.
            qg.Parameters.Add(new databaseParameter("@Id", childid.ToString()));

            qi.qinfo.Add(typeof(Kategorie), qg);

            // db_load_list runs the SELECT and returns the matching categories.
            katList = SchoDatabaseObjekt.db_load_list<Kategorie>(qi);

            // Only the first matching row is read.
            if (katList.getCount() > 0)
                return katList.getListe()[0].ParentId;
            else
                return 0;
        }

        private void refreshKategorien()
        {
            // The grid is bound to the list inside the MonitoringList, not to a copy.
            if (kategorien != null)
                kategorienPagingGridView.DataSource = kategorien.getListe();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The grid is reloaded whether or not a link was deleted.
            deleteKategorieFromArtikel();
            loadKategorien();
        }

        /// <summary>
        /// Only the first selected row is used. Every link row matching this article and category
        /// is deleted, so duplicate links go too. Links to ancestor categories stay.
        /// </summary>
        private void deleteKategorieFromArtikel()
        {
            // With no row selected, nothing happens.
            if (kategorienPagingGridView.SelectedRows.Count > 0)
            {
                Kategorie akat = (kategorienPagingGridView.SelectedRows[0].DataBoundItem as Kategorie);
                if (akat != null)
                {
                    // A deletion starts only after the user confirms it with OK.
                    if (confirmDelete(akat) == DialogResult.OK)
                    {
                        try
                        {
                            // The connection is held open across the load and all deletes, and
                            // finally always releases it again. Errors inside are swallowed.
                            programSettings.dbase.Instance.SetKeepConnectedStatus(true);

                            // The link rows for this article and category are read before anything
                            // is deleted.
                            queryInfo qc = new queryInfo();

                            qc.addQueryType(typeof(ArtikelKategorien), new queryGenerator(typeof(ArtikelKategorien), 0, "", "", 1,
                                "SELECT * FROM `" + this.katalogId.ToString() + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<ArtikelKategorien>().databaseName
                                + "` WHERE Artikel_ID = @Artikel_ID AND KategorieId = @KategorieId"));

                            qc.qinfo[typeof(ArtikelKategorien)].Parameters.Clear();
                            qc.qinfo[typeof(ArtikelKategorien)].Parameters.Add(new databaseParameter("@Artikel_ID", this.artikel.Artikel_ID));
                            qc.qinfo[typeof(ArtikelKategorien)].Parameters.Add(new databaseParameter("@KategorieId", akat.Id));

                            MonitoringList<ArtikelKategorien> akList = SchoDatabaseObjekt.db_load_list<ArtikelKategorien>(qc);

                            queryInfo qi = new queryInfo();

                            queryGenerator qg = new queryGenerator(typeof(ArtikelKategorien));
                            // katalogId is concatenated directly, which gives the same table name
                            // as the ToString calls elsewhere.
                            qg.databaseName = this.katalogId + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<ArtikelKategorien>().databaseName;

                            qi.addQueryType(typeof(ArtikelKategorien), qg);

                            foreach (ArtikelKategorien ak in akList.getListe())
                            {
                                // Each link row gets its own delete query and db_save call.
                                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_delete<ArtikelKategorien>(qi, ak));
                                // setNewState is called on each row after its delete.
                                ObjectHelper.setNewState(ak);
                            }
                        }

                        catch 
                        {
                        }

                        finally
                        {
                            programSettings.dbase.Instance.SetKeepConnectedStatus(false);
                        }
                    }
                }

            }
        }

        private DialogResult confirmDelete(Kategorie k)
        {
            // The question names the category through its Name.
            confirmForm cF = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cF.setText(string.Format(Language.getString("ARTIKELKATGORIE_LOESCHEN"), k.Name));
            return cF.ShowDialog();
        }

        private DialogResult confirmSpeichern()
        {
            // A yes/no question. Callers save only when it returns OK.
            confirmForm cF = new confirmForm(confirmIcon.Fragezeichen, confirmArt.JaNeinFrage);
            cF.setText(Language.getString("CONFIRM_ARTIKEL_SPEICHERN"));
            return cF.ShowDialog();
        }

        /// <summary>
        /// artikelPrimaryKey is only set by the constructors, so this stays 0 for an article
        /// created in this panel.
        /// </summary>
        public long primaryKeyOpen()
        {
            return artikelPrimaryKey;
        }

        #endregion


        /// <summary>
        /// bildPos is 1-based and wraps around. With 3 pictures, next after 3 gives 1.
        /// </summary>
        private void schoPictureBox3_Click(object sender, EventArgs e)
        {
            // The arrows are only visible with two or more pictures.
            bildPos++;

            if (bildPos > bilder.Count)
                bildPos = 1;

            updateBild();
        }

        /// <summary>
        /// bildPos - 1 indexes bilder. An index outside the list is ignored by the catch.
        /// </summary>
        private void updateBild()
        {
            // With no display copies, the box keeps its current image. updateBildListe shows the
            // placeholder in that case.
            if (bilder.Count > 0)
            {
                try
                {
                    Image img = bilder[bildPos - 1];
                    pbArtikelbild.Image = img;
                }
                catch (Exception)
                {
                    //ignore errors
                }
            }
        }

        /// <summary>
        /// With 3 pictures, previous before 1 gives 3.
        /// </summary>
        private void schoPictureBox2_Click(object sender, EventArgs e)
        {
            // Going back from the first picture wraps to the last.
            bildPos--;

            if (bildPos < 1)
                bildPos = bilder.Count;

            updateBild();
        }

        /// <summary>
        /// An override that does nothing.
        /// </summary>
        public override void CanWrite()
        {
        }

        /// <summary>
        /// bildPos - 1 is used as an index into bilderListe. After a removal the view returns to
        /// the first picture.
        /// </summary>
        private void btnRemoveImage_Click(object sender, EventArgs e)
        {
            if (bilderListe.getCount() > 0)
            {
                try
                {
                    // The position counts in bilder, and the same index is used in bilderListe.
                    if (bilderListe.getCount() >= (bildPos - 1))
                    {
                        ArtikelToBild a2b = bilderListe.getListe()[bildPos - 1];
                        if (a2b != null)
                        {
                            // removeItem changes the list, and the ListChanged handler attached in
                            // Load also marks the article modified.
                            bilderListe.removeItem(a2b);
                            artikel.isModified = true;
                        }
                    }
                }
                catch (Exception)
                { 
                    //ignore errors
                }
                // The view returns to the first picture, and the display copies are rebuilt from
                // the shortened list.
                bildPos = 1;
                updateBildListe();
            }
        }

        private void btnAddImage_Click(object sender, EventArgs e)
        {
            // Clicking the add button or the picture itself both lead to addImage.
            addImage();                       
        }

        private void pbArtikelbild_Click(object sender, EventArgs e)
        {
            addImage();
        }

        /// <summary>
        /// A new article is saved first so that Artikel_ID exists for the picture row.
        /// </summary>
        void addImage()
        {
            // If save stops at one of its checks, such as a missing number or an online catalogue,
            // Id stays below 1 and no file dialog opens.
            if(artikel.Id < 1)
            {
                save();
                if(artikel.Id < 1)
                    return;
            }

            using (OpenFileDialog opd = new OpenFileDialog())
            {
                // The filter lists the picture types that can be picked.
                opd.Filter = "BILDER | *.jpg;*.png;*.gif;*.tif;*.bmp";

                if(opd.ShowDialog() == DialogResult.OK)
                {
                
                    // The file is opened read-only and closed when the using block ends.
                    using(FileStream proStm = new FileStream(opd.FileName, FileMode.Open, FileAccess.Read))
                    {
                        Image img = Image.FromStream(proStm);
                        // The format is read from the original image before scaling, so the stored
                        // bytes use the source file's format.
                        System.Drawing.Imaging.ImageFormat imgF = imageHelper.imageFunctions.GetImageFormat(img);

                        ArtikelToBild bild = new ArtikelToBild();
                        bild.Artikel_ID = artikel.Artikel_ID;
                        // Only the file name is stored, without its directory.
                        bild.Bildname = new FileInfo(opd.FileName).Name;
                        // The stored copy is scaled to fit 300x300 and encoded in the source
                        // file's format. The display copies are scaled again in updateBildListe.
                        img = imageHelper.imageFunctions.FitWH(img, 300, 300);
                        bild.ImageData = imageHelper.imageFunctions.imageToByteArray(img, imgF);

                        // Adding to the list raises ListChanged, so the article is marked modified
                        // as well.
                        bilderListe.addItem(bild);

                        artikel.isModified = true;

                        // bildPos points at the picture just added, the last one in the list.
                        bildPos = bilderListe.getCount();
                        updateBildListe();
                    }
                }
            }
        }

        /// <summary>
        /// bilder holds display copies scaled to pbArtikelbild. Pictures that fail to scale are
        /// skipped, so bilder can be shorter than bilderListe.
        /// </summary>
        private void updateBildListe()
        {
            // bilder is created with the panel, so this check passes unless something set it to
            // null.
            if (bilder != null)
            {
                // The display copies are rebuilt from scratch on each call.
                bilder.Clear();

                if (bilderListe.getCount() > 0)
                {
                    // Kein Bild vorhanden .. 
                    lblNoImage.Visible = false;

                    try
                    {
                        // holt die Bilder aus der BilderListe, skaliert diese ein und packt sie in die interne collection
                        foreach (ArtikelToBild bild in bilderListe.liste)
                        {
                            Image img = null;
                            try
                            {
                                // Each copy is scaled to the current size of the picture box,
                                // 211x166 in the layout.
                                img = imageHelper.imageFunctions.FitWH(bild.Bild, pbArtikelbild.Width, pbArtikelbild.Height);
                            }
                            catch (Exception)
                            {
                                // ignore error
                            }

                                                        
                            if(img != null)
                                bilder.Add(img);
                        }

                        // lädt das ERSTE bild in die PictureBox
                        if (bilder.Count > 0)
                        {

                            // The first copy is shown at once. updateBild below then shows the one
                            // at bildPos.
                            Image imgW = (Image)this.bilder[0];

                            pbArtikelbild.Image = imgW;
                        }
                    }
                    catch (Exception)
                    { 
                        // ignore errors
                    }
                    
                }

                // einblenden von vorwärts-btn, wenn mehrere bilder vorhanden sind
                if (bilder.Count > 1)
                {
                    // Both arrows appear together, and only when there are at least two pictures.
                    schoPictureBox3.Visible = true;
                    schoPictureBox2.Visible = true;
                }
                else
                {
                    schoPictureBox3.Visible = false;
                    schoPictureBox2.Visible = false;
                }

                if (bilder.Count > 0)
                    updateBild();
                else
                {
                    // With no usable picture, the placeholder image and the no-image label are
                    // shown.
                    pbArtikelbild.Image = Grafik.NoImage;
                    lblNoImage.Visible = true;
                }

            }
        }

        private void schoButton3_Click(object sender, EventArgs e)
        {
            // Stock bookings need a saved article, that is Id greater than 0.
            if (artikel.Id > 0)
            {
                // The booking form gets this same article object, and a_PropertyChanged re-reads
                // Lagerbestand when it changes.
                LagerEinAus ausbuchenForm = new LagerEinAus(artikel);

                formHelper.openForm("", null, null, ausbuchenForm);

            }
            else
            {
                zeigeHinweisSpeichern();
            }
        }

        private void schoButton4_Click(object sender, EventArgs e)
        {
            if (artikel.Id > 0)
            {
                // The stock history also needs a saved article.
                LagerVerlaufListe ausbuchenHistorie = new LagerVerlaufListe(artikel);

                formHelper.openForm("", null, null, ausbuchenHistorie);
            }
            else
            {
                zeigeHinweisSpeichern();
            }
        }

        private void zeigeHinweisSpeichern()
        {
            // An information-only box that tells the user to save first.
            confirmForm cf = new confirmForm(confirmIcon.Hand, confirmArt.NurHinweis);
            cf.setText(Language.getString("ARTIKEL_NICHT_GESPEICHERT"));
            cf.ShowDialog();

        }

        /// <summary>
        /// Text that cannot be parsed becomes 0. The value is shown with two decimals in the
        /// current culture. For example, "abc" becomes 0.00 and 12.5 becomes 12.50.
        /// </summary>
        private void txtArtikelUVP_Validating(object sender, CancelEventArgs e)
        {
            decimal value = 0;

            // TryParse uses the current culture, so the decimal separator follows the user's
            // settings.
            if (!decimal.TryParse(((SchoTextBox)sender).Text, out value))
            {
                value = 0;
            }

            ((SchoTextBox)sender).Text = value.ToString("N2");
        }

        /// <summary>
        /// Same normalization as the UVP field. The binding writes the value back on validation,
        /// formatted as N2.
        /// </summary>
        private void txtArtikelEKPreis_Validating(object sender, CancelEventArgs e)
        {
            decimal value = 0;

            if (!decimal.TryParse(((SchoTextBox)sender).Text, out value))
            {
                value = 0;
            }

            ((SchoTextBox)sender).Text = value.ToString("N2");
        }

        /// <summary>
        /// Digits, control keys such as backspace, and punctuation (separators and the minus sign)
        /// are allowed. Letters and spaces are blocked. Text that is pasted in is not filtered
        /// here.
        /// </summary>
        private void txtArtikelUVP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar)
              && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtArtikelEKPreis_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the UVP box.
            if (!char.IsDigit(e.KeyChar)
              && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtArtikelGewicht_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter for the weight.
            if (!char.IsDigit(e.KeyChar)
              && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtArtikelLieferantenbestand_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter for the supplier stock.
            if (!char.IsDigit(e.KeyChar)
               && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void schoTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter for the discount field.
            if (!char.IsDigit(e.KeyChar)
              && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Attached to the weight unit list, with no action.
        /// </summary>
        private void cmbArtikelGewichtEinheit_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Like the price fields, an unreadable VAT rate becomes 0, shown with two decimals.
        /// </summary>
        private void txtMwSt_Validating(object sender, CancelEventArgs e)
        {
            // The binding writes Mwsatz from this text.
            decimal value = 0;

            if (!decimal.TryParse(((SchoTextBox)sender).Text, out value))
            {
                value = 0;
            }

            ((SchoTextBox)sender).Text = value.ToString("N2");
        }

        private void txtMwSt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the price boxes.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// The long text is only taken over when the dialog ends with OK.
        /// </summary>
        private void btnEditLangtext_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog after its text has been read.
            using (frmEditForm lEF = new frmEditForm(Language.getString("LANGTEXT_BEARBEITEN"), ""))
            {
                // The dialog starts with the article's current long text.
                lEF.ReturnText = artikel.Langtext;
                if (lEF.ShowDialog() == DialogResult.OK)
                {
                    artikel.Langtext = lEF.ReturnText;
                }
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // kopieren des artikels, damit der Artikel kopiert werden kann für neue Lieferanten
            // bevor die artikel gelöscht herden.
            long webid = Kataloge.GetWebId(this.katalogId);
            // Copying is only offered for local catalogues (web id 0).
            if (webid == 0)
            {
                if (MessageBox.Show(Language.getString("ARITKEL_KOPIEREN_FRAGE"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Clearing Id makes the next save insert a new row. The empty ArtikelNr makes
                    // save refuse to run until a new number is entered. Stock starts at 0 for the
                    // copy.
                    artikel.Id = 0;
                    // Artikel_ID is cleared here too, so save has to build a new key from the new
                    // number.
                    artikel.ArtikelNr = "";
                    artikel.Artikel_ID = "";
                    artikel.Lagerbestand = 0;

                    artikel.isModified = true;
                    // copy makes the next successful save link the categories still held in
                    // kategorien.
                    copy = true;
                }
            }
            else
            {
                // Online catalogues get the same message that save shows.
                MessageBox.Show(Language.getString("ONLINEKATALOG_NICHT_AENDERBAR"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Das artikel Object wird im die Zwischenablage kopiert ,um in einen anderen Lieferanten oder eine andere Kategorie kopiert zu werden
        /// </summary>
        private void CopyArtikelToClipBoard()
        {
            // FromTypes returns one serializer for each type given. Index 0 is the one for
            // Artikel.
            XmlSerializer xmlSer = XmlSerializer.FromTypes(new Type[] { typeof(Artikel) })[0];
            using (StringWriter wStream = new StringWriter())
            {
                xmlSer.Serialize(wStream, artikel);
                string data = wStream.ToString();
                // The clipboard is cleared first, so only the article XML is left under this
                // format.
                Clipboard.Clear();
                // The format name comes from ObjectHelper.SerializerName, the same name
                // addFromClipboard looks for.
                Clipboard.SetData(ObjectHelper.SerializerName(typeof(Artikel)), data);
            }
        }

        /// <summary>
        /// Es werden alle werte ,die die artikel kann  von dem Clipboartd inder neu geöfneten
        /// eingefügt
        /// </summary>
        private void addFromClipboard()
        {
            if (Clipboard.ContainsData(ObjectHelper.SerializerName(typeof(Artikel))))
            {
                if (MessageBox.Show(Language.getString("ARTIKELDATEN_KOPIEREN_FRAGE"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // DoEvents lets the UI handle pending messages after the question box closes.
                    Application.DoEvents();
                    XmlSerializer xmlSer = XmlSerializer.FromTypes(new Type[] { typeof(Artikel) })[0];
                    // The reader wraps the XML text written by CopyArtikelToClipBoard.
                    System.Xml.XmlReader xR = System.Xml.XmlReader.Create(new StringReader((string)Clipboard.GetData(ObjectHelper.SerializerName(typeof(Artikel)))));

                    // Clipboard data only replaces an article that has not been saved yet (Id 0).
                    // The loaded object is marked as modified.
                    if (artikel.Id == 0)
                    {
                        // Deserialize builds a new Artikel object, and it replaces the field.
                        artikel = (Artikel)xmlSer.Deserialize(xR);
                        artikel.isModified = true;
                    }
                }

            }

        }

        /// <summary>
        /// Attached to the panel's Paint event, with no drawing.
        /// </summary>
        private void schoPanel1_Paint(object sender, PaintEventArgs e)
        {
            
        }

        /// <summary>
        /// Attached to the discount check box, with no action.
        /// </summary>
        private void chkRabattfaehig_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        #region Component Designer generated code

        /// <summary>
        /// Holds the two binding sources so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container exists only after InitializeComponent has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the category grid and the picture area on the left, and on the right
        /// group boxes for stock, number and name, texts, supplier data, units and prices, and save
        /// and discard. Fields bind to artikelBindingSource. The price and weight boxes write on
        /// validation with format N2, and the unit combos bind SelectedItem with null as their
        /// empty value. Label texts are resource keys such as ARTIKEL_NR.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.kategorienPagingGridView = new pagingGridView();
            this.colKategorie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.schoGroupBox5 = new SchoGroupBox();
            this.schoPanel5 = new SchoPanel();
            this.schoButton4 = new SchoButton();
            this.schoTextBox4 = new SchoTextBox();
            this.artikelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.schoTextBox2 = new SchoTextBox();
            this.schoTextBox3 = new SchoTextBox();
            this.schoButton3 = new SchoButton();
            this.transparentLabel19 = new transparentLabel();
            this.transparentLabel20 = new transparentLabel();
            this.transparentLabel21 = new transparentLabel();
            this.schoGroupBox4 = new SchoGroupBox();
            this.schoPanel3 = new SchoPanel();
            this.txtArtikelNr = new SchoTextBox();
            this.transparentLabel2 = new transparentLabel();
            this.transparentLabel8 = new transparentLabel();
            this.txtArtikelBez = new SchoTextBox();
            this.schoGroupBox3 = new SchoGroupBox();
            this.schoPanel4 = new SchoPanel();
            this.btnEditLangtext = new SchoPictureBox();
            this.transparentLabel1 = new transparentLabel();
            this.txtArtikelMatchcode = new SchoTextBox();
            this.transparentLabel7 = new transparentLabel();
            this.txtArtikelLangtext = new SchoTextBox();
            this.schoGroupBox2 = new SchoGroupBox();
            this.schoPanel1 = new SchoPanel();
            this.chkEdelstahlzuschlag = new System.Windows.Forms.CheckBox();
            this.transparentLabel29 = new transparentLabel();
            this.schoTextBox8 = new SchoTextBox();
            this.transparentLabel28 = new transparentLabel();
            this.schoTextBox7 = new SchoTextBox();
            this.schoTextBox6 = new SchoTextBox();
            this.transparentLabel27 = new transparentLabel();
            this.transparentLabel26 = new transparentLabel();
            this.dtpArtikelAufnahmedatum = new System.Windows.Forms.DateTimePicker();
            this.transparentLabel25 = new transparentLabel();
            this.transparentLabel22 = new transparentLabel();
            this.cmbWerkstoff = new SchoCombobox();
            this.txtArtikelEAN = new SchoTextBox();
            this.transparentLabel16 = new transparentLabel();
            this.transparentLabel5 = new transparentLabel();
            this.txtArtikelLieferant = new SchoTextBox();
            this.lieferantBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.transparentLabel3 = new transparentLabel();
            this.transparentLabel9 = new transparentLabel();
            this.txtArtikelEKPreis = new SchoTextBox();
            this.transparentLabel12 = new transparentLabel();
            this.chkRabattfaehig = new System.Windows.Forms.CheckBox();
            this.transparentLabel14 = new transparentLabel();
            this.schoTextBox1 = new SchoTextBox();
            this.txtArtikelEinheitVPE = new SchoTextBox();
            this.transparentLabel17 = new transparentLabel();
            this.btnLieferantWaehlen = new SchoButton();
            this.schoGroupBox1 = new SchoGroupBox();
            this.schoPanel2 = new SchoPanel();
            this.transparentLabel24 = new transparentLabel();
            this.txtMwSt = new SchoTextBox();
            this.cmbArtikellaengeEinheit = new SchoCombobox();
            this.transparentLabel23 = new transparentLabel();
            this.schoTextBox5 = new SchoTextBox();
            this.cmbArtikelEinheit = new SchoCombobox();
            this.transparentLabel4 = new transparentLabel();
            this.transparentLabel13 = new transparentLabel();
            this.transparentLabel6 = new transparentLabel();
            this.txtArtikelLieferantenbestand = new SchoTextBox();
            this.txtArtikelSortierung = new SchoTextBox();
            this.transparentLabel10 = new transparentLabel();
            this.txtArtikelGewicht = new SchoTextBox();
            this.chkHandwerksleistung = new System.Windows.Forms.CheckBox();
            this.transparentLabel11 = new transparentLabel();
            this.transparentLabel18 = new transparentLabel();
            this.txtArtikelUVP = new SchoTextBox();
            this.cmbArtikelGewichtEinheit = new SchoCombobox();
            this.cmbArtikelPreisEinheit = new SchoCombobox();
            this.txtArtikelEinheitArtikel = new SchoTextBox();
            this.transparentLabel15 = new transparentLabel();
            this.schoGroupBox6 = new SchoGroupBox();
            this.lblError = new System.Windows.Forms.Label();
            this.schoButton2 = new SchoButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.schoButton1 = new SchoButton();
            this.lblNoImage = new transparentLabel();
            this.languageTooltip1 = new languageTooltip();
            this.btnCopy = new SchoPictureBox();
            this.btnRemoveImage = new SchoPictureBox();
            this.btnAddImage = new SchoPictureBox();
            this.btnEdit = new SchoPictureBox();
            this.schoPictureBox3 = new SchoPictureBox();
            this.schoPictureBox2 = new SchoPictureBox();
            this.btnDelete = new SchoPictureBox();
            this.btnAdd = new SchoPictureBox();
            this.pbArtikelbild = new SchoPictureBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kategorienPagingGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.schoGroupBox5.SuspendLayout();
            this.schoPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.artikelBindingSource)).BeginInit();
            this.schoGroupBox4.SuspendLayout();
            this.schoPanel3.SuspendLayout();
            this.schoGroupBox3.SuspendLayout();
            this.schoPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditLangtext)).BeginInit();
            this.schoGroupBox2.SuspendLayout();
            this.schoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lieferantBindingSource)).BeginInit();
            this.schoGroupBox1.SuspendLayout();
            this.schoPanel2.SuspendLayout();
            this.schoGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArtikelbild)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.kategorienPagingGridView);
            this.panel2.Location = new System.Drawing.Point(11, 221);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(211, 208);
            this.panel2.TabIndex = 2;
            // 
            // kategorienPagingGridView
            // 
            this.kategorienPagingGridView.AllowUserToAddRows = false;
            this.kategorienPagingGridView.AllowUserToDeleteRows = false;
            this.kategorienPagingGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.kategorienPagingGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.kategorienPagingGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.kategorienPagingGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.kategorienPagingGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.kategorienPagingGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.kategorienPagingGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.kategorienPagingGridView.ColumnHeadersHeight = 20;
            this.kategorienPagingGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.kategorienPagingGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKategorie});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(243, 143, 25);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(250, 250, 250);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.kategorienPagingGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.kategorienPagingGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kategorienPagingGridView.EnableHeadersVisualStyles = false;
            this.kategorienPagingGridView.GridColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.kategorienPagingGridView.Location = new System.Drawing.Point(0, 0);
            this.kategorienPagingGridView.Name = "kategorienPagingGridView";
            this.kategorienPagingGridView.ReadOnly = true;
            this.kategorienPagingGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.kategorienPagingGridView.RowHeadersVisible = false;
            this.kategorienPagingGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kategorienPagingGridView.Size = new System.Drawing.Size(209, 206);
            this.kategorienPagingGridView.TabIndex = 67;
            // 
            // colKategorie
            // 
            this.colKategorie.DataPropertyName = "Name";
            this.colKategorie.HeaderText = "Kategorien";
            this.colKategorie.Name = "colKategorie";
            this.colKategorie.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Controls.Add(this.schoGroupBox5);
            this.panel1.Controls.Add(this.schoGroupBox4);
            this.panel1.Controls.Add(this.schoGroupBox3);
            this.panel1.Controls.Add(this.schoGroupBox2);
            this.panel1.Controls.Add(this.schoGroupBox1);
            this.panel1.Controls.Add(this.schoGroupBox6);
            this.panel1.Location = new System.Drawing.Point(228, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(742, 473);
            this.panel1.TabIndex = 0;
            // 
            // schoGroupBox5
            // 
            this.schoGroupBox5.Controls.Add(this.schoPanel5);
            this.schoGroupBox5.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox5.Location = new System.Drawing.Point(6, 333);
            this.schoGroupBox5.Name = "schoGroupBox5";
            this.schoGroupBox5.Size = new System.Drawing.Size(362, 137);
            this.schoGroupBox5.TabIndex = 4;
            this.schoGroupBox5.TabStop = false;
            this.schoGroupBox5.Translate = true;
            // 
            // schoPanel5
            // 
            this.schoPanel5.Controls.Add(this.schoButton4);
            this.schoPanel5.Controls.Add(this.schoTextBox4);
            this.schoPanel5.Controls.Add(this.schoTextBox2);
            this.schoPanel5.Controls.Add(this.schoTextBox3);
            this.schoPanel5.Controls.Add(this.schoButton3);
            this.schoPanel5.Controls.Add(this.transparentLabel19);
            this.schoPanel5.Controls.Add(this.transparentLabel20);
            this.schoPanel5.Controls.Add(this.transparentLabel21);
            this.schoPanel5.Location = new System.Drawing.Point(6, 10);
            this.schoPanel5.Name = "schoPanel5";
            this.schoPanel5.Size = new System.Drawing.Size(351, 121);
            this.schoPanel5.TabIndex = 64;
            this.schoPanel5.UACAffected = true;
            // 
            // schoButton4
            // 
            this.schoButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton4.Location = new System.Drawing.Point(230, 28);
            this.schoButton4.Name = "schoButton4";
            this.schoButton4.Size = new System.Drawing.Size(105, 23);
            this.schoButton4.TabIndex = 3;
            this.schoButton4.Text = "LAGERVERLAUF";
            this.schoButton4.UACAffected = true;
            this.schoButton4.UseVisualStyleBackColor = true;
            this.schoButton4.Click += new System.EventHandler(this.schoButton4_Click);
            // 
            // schoTextBox4
            // 
            this.schoTextBox4.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.schoTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Lagerbestand", true));
            this.schoTextBox4.Location = new System.Drawing.Point(170, 5);
            this.schoTextBox4.Name = "schoTextBox4";
            this.schoTextBox4.ReadOnly = true;
            this.schoTextBox4.Size = new System.Drawing.Size(47, 20);
            this.schoTextBox4.TabIndex = 0;
            this.schoTextBox4.UACAffected = true;
            // 
            // artikelBindingSource
            // 
            this.artikelBindingSource.DataSource = typeof(Artikel);
            // 
            // schoTextBox2
            // 
            this.schoTextBox2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.schoTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Meldebestand", true));
            this.schoTextBox2.Location = new System.Drawing.Point(170, 31);
            this.schoTextBox2.Name = "schoTextBox2";
            this.schoTextBox2.Size = new System.Drawing.Size(47, 20);
            this.schoTextBox2.TabIndex = 1;
            this.schoTextBox2.UACAffected = true;
            // 
            // schoTextBox3
            // 
            this.schoTextBox3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.schoTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Mindestbestand", true));
            this.schoTextBox3.Location = new System.Drawing.Point(170, 56);
            this.schoTextBox3.Name = "schoTextBox3";
            this.schoTextBox3.Size = new System.Drawing.Size(47, 20);
            this.schoTextBox3.TabIndex = 5;
            this.schoTextBox3.UACAffected = true;
            // 
            // schoButton3
            // 
            this.schoButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton3.Location = new System.Drawing.Point(230, 3);
            this.schoButton3.Name = "schoButton3";
            this.schoButton3.Size = new System.Drawing.Size(105, 23);
            this.schoButton3.TabIndex = 1;
            this.schoButton3.Text = "LAGERBESTAND";
            this.schoButton3.UACAffected = true;
            this.schoButton3.UseVisualStyleBackColor = true;
            this.schoButton3.Click += new System.EventHandler(this.schoButton3_Click);
            // 
            // transparentLabel19
            // 
            this.transparentLabel19.AutoSize = true;
            this.transparentLabel19.ClickThrough = false;
            this.transparentLabel19.Location = new System.Drawing.Point(15, 34);
            this.transparentLabel19.Name = "transparentLabel19";
            this.transparentLabel19.NoTranslate = false;
            this.transparentLabel19.OverWriteEnabled = false;
            this.transparentLabel19.Size = new System.Drawing.Size(137, 13);
            this.transparentLabel19.TabIndex = 2;
            this.transparentLabel19.Text = "LAGER_MELDEBESTAND";
            this.transparentLabel19.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel20
            // 
            this.transparentLabel20.AutoSize = true;
            this.transparentLabel20.ClickThrough = false;
            this.transparentLabel20.Location = new System.Drawing.Point(15, 59);
            this.transparentLabel20.Name = "transparentLabel20";
            this.transparentLabel20.NoTranslate = false;
            this.transparentLabel20.OverWriteEnabled = false;
            this.transparentLabel20.Size = new System.Drawing.Size(149, 13);
            this.transparentLabel20.TabIndex = 4;
            this.transparentLabel20.Text = "LAGER_MINDESTBESTAND";
            this.transparentLabel20.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel21
            // 
            this.transparentLabel21.AutoSize = true;
            this.transparentLabel21.ClickThrough = false;
            this.transparentLabel21.Location = new System.Drawing.Point(15, 8);
            this.transparentLabel21.Name = "transparentLabel21";
            this.transparentLabel21.NoTranslate = false;
            this.transparentLabel21.OverWriteEnabled = false;
            this.transparentLabel21.Size = new System.Drawing.Size(136, 13);
            this.transparentLabel21.TabIndex = 0;
            this.transparentLabel21.Text = "LAGER_LAGERBESTAND";
            this.transparentLabel21.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // schoGroupBox4
            // 
            this.schoGroupBox4.Controls.Add(this.schoPanel3);
            this.schoGroupBox4.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox4.Location = new System.Drawing.Point(373, 3);
            this.schoGroupBox4.Name = "schoGroupBox4";
            this.schoGroupBox4.Size = new System.Drawing.Size(362, 85);
            this.schoGroupBox4.TabIndex = 1;
            this.schoGroupBox4.TabStop = false;
            this.schoGroupBox4.Translate = true;
            // 
            // schoPanel3
            // 
            this.schoPanel3.Controls.Add(this.txtArtikelNr);
            this.schoPanel3.Controls.Add(this.transparentLabel2);
            this.schoPanel3.Controls.Add(this.transparentLabel8);
            this.schoPanel3.Controls.Add(this.txtArtikelBez);
            this.schoPanel3.Location = new System.Drawing.Point(6, 10);
            this.schoPanel3.Name = "schoPanel3";
            this.schoPanel3.Size = new System.Drawing.Size(351, 71);
            this.schoPanel3.TabIndex = 62;
            this.schoPanel3.UACAffected = true;
            // 
            // txtArtikelNr
            // 
            this.txtArtikelNr.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtArtikelNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "ArtikelNr", true));
            this.txtArtikelNr.Location = new System.Drawing.Point(170, 13);
            this.txtArtikelNr.Name = "txtArtikelNr";
            this.txtArtikelNr.Size = new System.Drawing.Size(169, 20);
            this.txtArtikelNr.TabIndex = 0;
            this.txtArtikelNr.UACAffected = true;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(16, 14);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(74, 13);
            this.transparentLabel2.TabIndex = 13;
            this.transparentLabel2.Text = "ARTIKEL_NR";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel8
            // 
            this.transparentLabel8.AutoSize = true;
            this.transparentLabel8.ClickThrough = false;
            this.transparentLabel8.Location = new System.Drawing.Point(16, 40);
            this.transparentLabel8.Name = "transparentLabel8";
            this.transparentLabel8.NoTranslate = false;
            this.transparentLabel8.OverWriteEnabled = false;
            this.transparentLabel8.Size = new System.Drawing.Size(136, 13);
            this.transparentLabel8.TabIndex = 28;
            this.transparentLabel8.Text = "ARTIKEL_BEZEICHNUNG";
            this.transparentLabel8.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtArtikelBez
            // 
            this.txtArtikelBez.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtArtikelBez.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Bezeichnung", true));
            this.txtArtikelBez.Location = new System.Drawing.Point(170, 39);
            this.txtArtikelBez.Name = "txtArtikelBez";
            this.txtArtikelBez.Size = new System.Drawing.Size(169, 20);
            this.txtArtikelBez.TabIndex = 1;
            this.txtArtikelBez.UACAffected = true;
            // 
            // schoGroupBox3
            // 
            this.schoGroupBox3.Controls.Add(this.schoPanel4);
            this.schoGroupBox3.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox3.Location = new System.Drawing.Point(6, 3);
            this.schoGroupBox3.Name = "schoGroupBox3";
            this.schoGroupBox3.Size = new System.Drawing.Size(362, 99);
            this.schoGroupBox3.TabIndex = 0;
            this.schoGroupBox3.TabStop = false;
            this.schoGroupBox3.Translate = true;
            // 
            // schoPanel4
            // 
            this.schoPanel4.Controls.Add(this.btnEditLangtext);
            this.schoPanel4.Controls.Add(this.transparentLabel1);
            this.schoPanel4.Controls.Add(this.txtArtikelMatchcode);
            this.schoPanel4.Controls.Add(this.transparentLabel7);
            this.schoPanel4.Controls.Add(this.txtArtikelLangtext);
            this.schoPanel4.Location = new System.Drawing.Point(6, 10);
            this.schoPanel4.Name = "schoPanel4";
            this.schoPanel4.Size = new System.Drawing.Size(351, 83);
            this.schoPanel4.TabIndex = 63;
            this.schoPanel4.UACAffected = true;
            // 
            // btnEditLangtext
            // 
            this.btnEditLangtext.BackgroundImage = Grafik.edit_klein1;
            this.btnEditLangtext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEditLangtext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditLangtext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEditLangtext.Location = new System.Drawing.Point(316, 44);
            this.btnEditLangtext.Name = "btnEditLangtext";
            this.btnEditLangtext.Size = new System.Drawing.Size(22, 22);
            this.btnEditLangtext.TabIndex = 80;
            this.btnEditLangtext.TabStop = false;
            this.btnEditLangtext.UACAffected = true;
            this.btnEditLangtext.Click += new System.EventHandler(this.btnEditLangtext_Click);
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(25, 14);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(126, 13);
            this.transparentLabel1.TabIndex = 18;
            this.transparentLabel1.Text = "ARTIKEL_MATCHCODE";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtArtikelMatchcode
            // 
            this.txtArtikelMatchcode.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtArtikelMatchcode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Matchcode", true));
            this.txtArtikelMatchcode.Location = new System.Drawing.Point(170, 11);
            this.txtArtikelMatchcode.Name = "txtArtikelMatchcode";
            this.txtArtikelMatchcode.Size = new System.Drawing.Size(165, 20);
            this.txtArtikelMatchcode.TabIndex = 0;
            this.txtArtikelMatchcode.UACAffected = true;
            // 
            // transparentLabel7
            // 
            this.transparentLabel7.AutoSize = true;
            this.transparentLabel7.ClickThrough = false;
            this.transparentLabel7.Location = new System.Drawing.Point(25, 40);
            this.transparentLabel7.Name = "transparentLabel7";
            this.transparentLabel7.NoTranslate = false;
            this.transparentLabel7.OverWriteEnabled = false;
            this.transparentLabel7.Size = new System.Drawing.Size(115, 13);
            this.transparentLabel7.TabIndex = 26;
            this.transparentLabel7.Text = "ARTIKEL_LANGTEXT";
            this.transparentLabel7.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtArtikelLangtext
            // 
            this.txtArtikelLangtext.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtArtikelLangtext.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Langtext", true));
            this.txtArtikelLangtext.Location = new System.Drawing.Point(170, 37);
            this.txtArtikelLangtext.Multiline = true;
            this.txtArtikelLangtext.Name = "txtArtikelLangtext";
            this.txtArtikelLangtext.Size = new System.Drawing.Size(144, 38);
            this.txtArtikelLangtext.TabIndex = 1;
            this.txtArtikelLangtext.UACAffected = true;
            // 
            // schoGroupBox2
            // 
            this.schoGroupBox2.Controls.Add(this.schoPanel1);
            this.schoGroupBox2.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox2.Location = new System.Drawing.Point(373, 88);
            this.schoGroupBox2.Name = "schoGroupBox2";
            this.schoGroupBox2.Size = new System.Drawing.Size(362, 306);
            this.schoGroupBox2.TabIndex = 3;
            this.schoGroupBox2.TabStop = false;
            this.schoGroupBox2.Translate = true;
            // 
            // schoPanel1
            // 
            this.schoPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schoPanel1.Controls.Add(this.chkEdelstahlzuschlag);
            this.schoPanel1.Controls.Add(this.transparentLabel29);
            this.schoPanel1.Controls.Add(this.schoTextBox8);
            this.schoPanel1.Controls.Add(this.transparentLabel28);
            this.schoPanel1.Controls.Add(this.schoTextBox7);
            this.schoPanel1.Controls.Add(this.schoTextBox6);
            this.schoPanel1.Controls.Add(this.transparentLabel27);
            this.schoPanel1.Controls.Add(this.transparentLabel26);
            this.schoPanel1.Controls.Add(this.dtpArtikelAufnahmedatum);
            this.schoPanel1.Controls.Add(this.transparentLabel25);
            this.schoPanel1.Controls.Add(this.transparentLabel22);
            this.schoPanel1.Controls.Add(this.cmbWerkstoff);
            this.schoPanel1.Controls.Add(this.txtArtikelEAN);
            this.schoPanel1.Controls.Add(this.transparentLabel16);
            this.schoPanel1.Controls.Add(this.transparentLabel5);
            this.schoPanel1.Controls.Add(this.txtArtikelLieferant);
            this.schoPanel1.Controls.Add(this.transparentLabel3);
            this.schoPanel1.Controls.Add(this.transparentLabel9);
            this.schoPanel1.Controls.Add(this.txtArtikelEKPreis);
            this.schoPanel1.Controls.Add(this.transparentLabel12);
            this.schoPanel1.Controls.Add(this.chkRabattfaehig);
            this.schoPanel1.Controls.Add(this.transparentLabel14);
            this.schoPanel1.Controls.Add(this.schoTextBox1);
            this.schoPanel1.Controls.Add(this.txtArtikelEinheitVPE);
            this.schoPanel1.Controls.Add(this.transparentLabel17);
            this.schoPanel1.Controls.Add(this.btnLieferantWaehlen);
            this.schoPanel1.Location = new System.Drawing.Point(6, 10);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new System.Drawing.Size(351, 317);
            this.schoPanel1.TabIndex = 61;
            this.schoPanel1.UACAffected = true;
            this.schoPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.schoPanel1_Paint);
            // 
            // chkEdelstahlzuschlag
            // 
            this.chkEdelstahlzuschlag.AutoSize = true;
            this.chkEdelstahlzuschlag.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.artikelBindingSource, "Edelstahlzuschlag", true));
            this.chkEdelstahlzuschlag.Location = new System.Drawing.Point(169, 283);
            this.chkEdelstahlzuschlag.Name = "chkEdelstahlzuschlag";
            this.chkEdelstahlzuschlag.Size = new System.Drawing.Size(15, 14);
            this.chkEdelstahlzuschlag.TabIndex = 70;
            this.chkEdelstahlzuschlag.UseVisualStyleBackColor = true;
            // 
            // transparentLabel29
            // 
            this.transparentLabel29.AutoSize = true;
            this.transparentLabel29.ClickThrough = false;
            this.transparentLabel29.Location = new System.Drawing.Point(23, 283);
            this.transparentLabel29.Name = "transparentLabel29";
            this.transparentLabel29.NoTranslate = false;
            this.transparentLabel29.OverWriteEnabled = false;
            this.transparentLabel29.Size = new System.Drawing.Size(72, 13);
            this.transparentLabel29.TabIndex = 69;
            this.transparentLabel29.Text = "ARTIKEL_EZ";
            this.transparentLabel29.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // schoTextBox8
            // 
            this.schoTextBox8.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.schoTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Buchungskonto", true));
            this.schoTextBox8.Location = new System.Drawing.Point(168, 257);
            this.schoTextBox8.MaxLength = 4;
            this.schoTextBox8.Name = "schoTextBox8";
            this.schoTextBox8.Size = new System.Drawing.Size(169, 20);
            this.schoTextBox8.TabIndex = 68;
            this.schoTextBox8.UACAffected = true;
            // 
            // transparentLabel28
            // 
            this.transparentLabel28.AutoSize = true;
            this.transparentLabel28.ClickThrough = false;
            this.transparentLabel28.Location = new System.Drawing.Point(22, 262);
            this.transparentLabel28.Name = "transparentLabel28";
            this.transparentLabel28.NoTranslate = false;
            this.transparentLabel28.OverWriteEnabled = false;
            this.transparentLabel28.Size = new System.Drawing.Size(106, 13);
            this.transparentLabel28.TabIndex = 67;
            this.transparentLabel28.Text = "BUCHUNGSKONTO";
            this.transparentLabel28.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // schoTextBox7
            // 
            this.schoTextBox7.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.schoTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "LieferantArtnr", true));
            this.schoTextBox7.Location = new System.Drawing.Point(170, 82);
            this.schoTextBox7.Name = "schoTextBox7";
            this.schoTextBox7.Size = new System.Drawing.Size(169, 20);
            this.schoTextBox7.TabIndex = 66;
            this.schoTextBox7.UACAffected = true;
            // 
            // schoTextBox6
            // 
            this.schoTextBox6.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.schoTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "LieferantNameZusatz", true));
            this.schoTextBox6.Location = new System.Drawing.Point(169, 56);
            this.schoTextBox6.Name = "schoTextBox6";
            this.schoTextBox6.Size = new System.Drawing.Size(170, 20);
            this.schoTextBox6.TabIndex = 65;
            this.schoTextBox6.UACAffected = true;
            // 
            // transparentLabel27
            // 
            this.transparentLabel27.AutoSize = true;
            this.transparentLabel27.ClickThrough = false;
            this.transparentLabel27.Location = new System.Drawing.Point(22, 85);
            this.transparentLabel27.Name = "transparentLabel27";
            this.transparentLabel27.NoTranslate = false;
            this.transparentLabel27.OverWriteEnabled = false;
            this.transparentLabel27.Size = new System.Drawing.Size(110, 13);
            this.transparentLabel27.TabIndex = 64;
            this.transparentLabel27.Text = "LIEFERANT_ARTNR";
            this.transparentLabel27.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel26
            // 
            this.transparentLabel26.AutoSize = true;
            this.transparentLabel26.ClickThrough = false;
            this.transparentLabel26.Location = new System.Drawing.Point(21, 59);
            this.transparentLabel26.Name = "transparentLabel26";
            this.transparentLabel26.NoTranslate = false;
            this.transparentLabel26.OverWriteEnabled = false;
            this.transparentLabel26.Size = new System.Drawing.Size(103, 13);
            this.transparentLabel26.TabIndex = 63;
            this.transparentLabel26.Text = "LIEFERANT_NAME";
            this.transparentLabel26.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // dtpArtikelAufnahmedatum
            // 
            this.dtpArtikelAufnahmedatum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtpArtikelAufnahmedatum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Aufnahmedatum", true));
            this.dtpArtikelAufnahmedatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpArtikelAufnahmedatum.Location = new System.Drawing.Point(170, 107);
            this.dtpArtikelAufnahmedatum.Name = "dtpArtikelAufnahmedatum";
            this.dtpArtikelAufnahmedatum.Size = new System.Drawing.Size(170, 20);
            this.dtpArtikelAufnahmedatum.TabIndex = 2;
            // 
            // transparentLabel25
            // 
            this.transparentLabel25.AutoSize = true;
            this.transparentLabel25.ClickThrough = false;
            this.transparentLabel25.Location = new System.Drawing.Point(250, 213);
            this.transparentLabel25.Name = "transparentLabel25";
            this.transparentLabel25.NoTranslate = false;
            this.transparentLabel25.OverWriteEnabled = false;
            this.transparentLabel25.Size = new System.Drawing.Size(15, 13);
            this.transparentLabel25.TabIndex = 62;
            this.transparentLabel25.Text = "%";
            this.transparentLabel25.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel22
            // 
            this.transparentLabel22.AutoSize = true;
            this.transparentLabel22.ClickThrough = false;
            this.transparentLabel22.Location = new System.Drawing.Point(22, 232);
            this.transparentLabel22.Name = "transparentLabel22";
            this.transparentLabel22.NoTranslate = false;
            this.transparentLabel22.OverWriteEnabled = false;
            this.transparentLabel22.Size = new System.Drawing.Size(74, 13);
            this.transparentLabel22.TabIndex = 54;
            this.transparentLabel22.Text = "WERKSTOFF";
            this.transparentLabel22.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // cmbWerkstoff
            // 
            this.cmbWerkstoff.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbWerkstoff.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmbWerkstoff.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.artikelBindingSource, "Werkstoff", true) { DataSourceNullValue = null });
            this.cmbWerkstoff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWerkstoff.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cmbWerkstoff.FormattingEnabled = true;
            this.cmbWerkstoff.Location = new System.Drawing.Point(169, 230);
            this.cmbWerkstoff.Name = "cmbWerkstoff";
            this.cmbWerkstoff.Size = new System.Drawing.Size(165, 21);
            this.cmbWerkstoff.TabIndex = 7;
            this.cmbWerkstoff.UACAffected = true;
            // 
            // txtArtikelEAN
            // 
            this.txtArtikelEAN.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtArtikelEAN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Ean", true));
            this.txtArtikelEAN.Location = new System.Drawing.Point(168, 7);
            this.txtArtikelEAN.Name = "txtArtikelEAN";
            this.txtArtikelEAN.Size = new System.Drawing.Size(170, 20);
            this.txtArtikelEAN.TabIndex = 0;
            this.txtArtikelEAN.UACAffected = true;
            // 
            // transparentLabel16
            // 
            this.transparentLabel16.AutoSize = true;
            this.transparentLabel16.ClickThrough = false;
            this.transparentLabel16.Location = new System.Drawing.Point(21, 209);
            this.transparentLabel16.Name = "transparentLabel16";
            this.transparentLabel16.NoTranslate = false;
            this.transparentLabel16.OverWriteEnabled = false;
            this.transparentLabel16.Size = new System.Drawing.Size(140, 13);
            this.transparentLabel16.TabIndex = 52;
            this.transparentLabel16.Text = "ARTIKEL_RABATTFAEHIG";
            this.transparentLabel16.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel5
            // 
            this.transparentLabel5.AutoSize = true;
            this.transparentLabel5.ClickThrough = false;
            this.transparentLabel5.Location = new System.Drawing.Point(22, 33);
            this.transparentLabel5.Name = "transparentLabel5";
            this.transparentLabel5.NoTranslate = false;
            this.transparentLabel5.OverWriteEnabled = false;
            this.transparentLabel5.Size = new System.Drawing.Size(117, 13);
            this.transparentLabel5.TabIndex = 23;
            this.transparentLabel5.Text = "ARTIKEL_LIEFERANT";
            this.transparentLabel5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtArtikelLieferant
            // 
            this.txtArtikelLieferant.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtArtikelLieferant.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.lieferantBindingSource, "Name", true));
            this.txtArtikelLieferant.Enabled = false;
            this.txtArtikelLieferant.Location = new System.Drawing.Point(169, 30);
            this.txtArtikelLieferant.Name = "txtArtikelLieferant";
            this.txtArtikelLieferant.ReadOnly = true;
            this.txtArtikelLieferant.Size = new System.Drawing.Size(134, 20);
            this.txtArtikelLieferant.TabIndex = 1;
            this.txtArtikelLieferant.UACAffected = true;
            // 
            // lieferantBindingSource
            // 
            this.lieferantBindingSource.DataSource = typeof(Lieferant);
            // 
            // transparentLabel3
            // 
            this.transparentLabel3.AutoSize = true;
            this.transparentLabel3.ClickThrough = false;
            this.transparentLabel3.Location = new System.Drawing.Point(22, 7);
            this.transparentLabel3.Name = "transparentLabel3";
            this.transparentLabel3.NoTranslate = false;
            this.transparentLabel3.OverWriteEnabled = false;
            this.transparentLabel3.Size = new System.Drawing.Size(80, 13);
            this.transparentLabel3.TabIndex = 20;
            this.transparentLabel3.Text = "ARTIKEL_EAN";
            this.transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel9
            // 
            this.transparentLabel9.AutoSize = true;
            this.transparentLabel9.ClickThrough = false;
            this.transparentLabel9.Location = new System.Drawing.Point(21, 110);
            this.transparentLabel9.Name = "transparentLabel9";
            this.transparentLabel9.NoTranslate = false;
            this.transparentLabel9.OverWriteEnabled = false;
            this.transparentLabel9.Size = new System.Drawing.Size(157, 13);
            this.transparentLabel9.TabIndex = 30;
            this.transparentLabel9.Text = "ARTIKEL_AUFNAHMEDATUM";
            this.transparentLabel9.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtArtikelEKPreis
            // 
            this.txtArtikelEKPreis.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtArtikelEKPreis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Ek_preis", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtArtikelEKPreis.Location = new System.Drawing.Point(169, 133);
            this.txtArtikelEKPreis.Name = "txtArtikelEKPreis";
            this.txtArtikelEKPreis.Size = new System.Drawing.Size(170, 20);
            this.txtArtikelEKPreis.TabIndex = 3;
            this.txtArtikelEKPreis.UACAffected = true;
            this.txtArtikelEKPreis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArtikelEKPreis_KeyPress);
            this.txtArtikelEKPreis.Validating += new System.ComponentModel.CancelEventHandler(this.txtArtikelEKPreis_Validating);
            // 
            // transparentLabel12
            // 
            this.transparentLabel12.AutoSize = true;
            this.transparentLabel12.ClickThrough = false;
            this.transparentLabel12.Location = new System.Drawing.Point(21, 136);
            this.transparentLabel12.Name = "transparentLabel12";
            this.transparentLabel12.NoTranslate = false;
            this.transparentLabel12.OverWriteEnabled = false;
            this.transparentLabel12.Size = new System.Drawing.Size(104, 13);
            this.transparentLabel12.TabIndex = 38;
            this.transparentLabel12.Text = "ARTIKEL_EKPREIS";
            this.transparentLabel12.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // chkRabattfaehig
            // 
            this.chkRabattfaehig.AutoSize = true;
            this.chkRabattfaehig.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.artikelBindingSource, "Rabattfaehig", true));
            this.chkRabattfaehig.Location = new System.Drawing.Point(170, 208);
            this.chkRabattfaehig.Name = "chkRabattfaehig";
            this.chkRabattfaehig.Size = new System.Drawing.Size(15, 14);
            this.chkRabattfaehig.TabIndex = 6;
            this.chkRabattfaehig.UseVisualStyleBackColor = true;
            this.chkRabattfaehig.CheckedChanged += new System.EventHandler(this.chkRabattfaehig_CheckedChanged);
            // 
            // transparentLabel14
            // 
            this.transparentLabel14.AutoSize = true;
            this.transparentLabel14.ClickThrough = false;
            this.transparentLabel14.Location = new System.Drawing.Point(21, 162);
            this.transparentLabel14.Name = "transparentLabel14";
            this.transparentLabel14.NoTranslate = false;
            this.transparentLabel14.OverWriteEnabled = false;
            this.transparentLabel14.Size = new System.Drawing.Size(122, 13);
            this.transparentLabel14.TabIndex = 43;
            this.transparentLabel14.Text = "ARTIKEL_EINHEITVPE";
            this.transparentLabel14.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // schoTextBox1
            // 
            this.schoTextBox1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.schoTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Rabatt", true));
            this.schoTextBox1.Location = new System.Drawing.Point(170, 182);
            this.schoTextBox1.Name = "schoTextBox1";
            this.schoTextBox1.Size = new System.Drawing.Size(75, 20);
            this.schoTextBox1.TabIndex = 5;
            this.schoTextBox1.UACAffected = true;
            this.schoTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.schoTextBox1_KeyPress);
            // 
            // txtArtikelEinheitVPE
            // 
            this.txtArtikelEinheitVPE.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtArtikelEinheitVPE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Einheit_vpe", true));
            this.txtArtikelEinheitVPE.Location = new System.Drawing.Point(168, 158);
            this.txtArtikelEinheitVPE.Name = "txtArtikelEinheitVPE";
            this.txtArtikelEinheitVPE.Size = new System.Drawing.Size(170, 20);
            this.txtArtikelEinheitVPE.TabIndex = 4;
            this.txtArtikelEinheitVPE.UACAffected = true;
            // 
            // transparentLabel17
            // 
            this.transparentLabel17.AutoSize = true;
            this.transparentLabel17.ClickThrough = false;
            this.transparentLabel17.Location = new System.Drawing.Point(21, 185);
            this.transparentLabel17.Name = "transparentLabel17";
            this.transparentLabel17.NoTranslate = false;
            this.transparentLabel17.OverWriteEnabled = false;
            this.transparentLabel17.Size = new System.Drawing.Size(101, 13);
            this.transparentLabel17.TabIndex = 50;
            this.transparentLabel17.Text = "ARTIKEL_RABATT";
            this.transparentLabel17.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // btnLieferantWaehlen
            // 
            this.btnLieferantWaehlen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLieferantWaehlen.Image = Grafik.btn_small_kunden;
            this.btnLieferantWaehlen.Location = new System.Drawing.Point(307, 28);
            this.btnLieferantWaehlen.Name = "btnLieferantWaehlen";
            this.btnLieferantWaehlen.Size = new System.Drawing.Size(31, 22);
            this.btnLieferantWaehlen.TabIndex = 2;
            this.btnLieferantWaehlen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLieferantWaehlen.UACAffected = true;
            this.btnLieferantWaehlen.UseVisualStyleBackColor = true;
            this.btnLieferantWaehlen.Click += new System.EventHandler(this.btnLieferantWaehlen_Click);
            // 
            // schoGroupBox1
            // 
            this.schoGroupBox1.Controls.Add(this.schoPanel2);
            this.schoGroupBox1.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox1.Location = new System.Drawing.Point(6, 98);
            this.schoGroupBox1.Name = "schoGroupBox1";
            this.schoGroupBox1.Size = new System.Drawing.Size(362, 231);
            this.schoGroupBox1.TabIndex = 2;
            this.schoGroupBox1.TabStop = false;
            this.schoGroupBox1.Translate = true;
            // 
            // schoPanel2
            // 
            this.schoPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schoPanel2.Controls.Add(this.transparentLabel24);
            this.schoPanel2.Controls.Add(this.txtMwSt);
            this.schoPanel2.Controls.Add(this.cmbArtikellaengeEinheit);
            this.schoPanel2.Controls.Add(this.transparentLabel23);
            this.schoPanel2.Controls.Add(this.schoTextBox5);
            this.schoPanel2.Controls.Add(this.cmbArtikelEinheit);
            this.schoPanel2.Controls.Add(this.transparentLabel4);
            this.schoPanel2.Controls.Add(this.transparentLabel13);
            this.schoPanel2.Controls.Add(this.transparentLabel6);
            this.schoPanel2.Controls.Add(this.txtArtikelLieferantenbestand);
            this.schoPanel2.Controls.Add(this.txtArtikelSortierung);
            this.schoPanel2.Controls.Add(this.transparentLabel10);
            this.schoPanel2.Controls.Add(this.txtArtikelGewicht);
            this.schoPanel2.Controls.Add(this.chkHandwerksleistung);
            this.schoPanel2.Controls.Add(this.transparentLabel11);
            this.schoPanel2.Controls.Add(this.transparentLabel18);
            this.schoPanel2.Controls.Add(this.txtArtikelUVP);
            this.schoPanel2.Controls.Add(this.cmbArtikelGewichtEinheit);
            this.schoPanel2.Controls.Add(this.cmbArtikelPreisEinheit);
            this.schoPanel2.Controls.Add(this.txtArtikelEinheitArtikel);
            this.schoPanel2.Controls.Add(this.transparentLabel15);
            this.schoPanel2.Location = new System.Drawing.Point(6, 10);
            this.schoPanel2.Name = "schoPanel2";
            this.schoPanel2.Size = new System.Drawing.Size(351, 213);
            this.schoPanel2.TabIndex = 0;
            this.schoPanel2.UACAffected = true;
            // 
            // transparentLabel24
            // 
            this.transparentLabel24.AutoSize = true;
            this.transparentLabel24.ClickThrough = false;
            this.transparentLabel24.Location = new System.Drawing.Point(243, 163);
            this.transparentLabel24.Name = "transparentLabel24";
            this.transparentLabel24.NoTranslate = false;
            this.transparentLabel24.OverWriteEnabled = false;
            this.transparentLabel24.Size = new System.Drawing.Size(15, 13);
            this.transparentLabel24.TabIndex = 61;
            this.transparentLabel24.Text = "%";
            this.transparentLabel24.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtMwSt
            // 
            this.txtMwSt.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtMwSt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Mwsatz", true));
            this.txtMwSt.Location = new System.Drawing.Point(170, 160);
            this.txtMwSt.Name = "txtMwSt";
            this.txtMwSt.Size = new System.Drawing.Size(67, 20);
            this.txtMwSt.TabIndex = 9;
            this.txtMwSt.UACAffected = true;
            this.txtMwSt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMwSt_KeyPress);
            this.txtMwSt.Validating += new System.ComponentModel.CancelEventHandler(this.txtMwSt_Validating);
            // 
            // cmbArtikellaengeEinheit
            // 
            this.cmbArtikellaengeEinheit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbArtikellaengeEinheit.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmbArtikellaengeEinheit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.artikelBindingSource, "Einheit_laenge", true) { DataSourceNullValue = null });
            this.cmbArtikellaengeEinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArtikellaengeEinheit.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cmbArtikellaengeEinheit.FormattingEnabled = true;
            this.cmbArtikellaengeEinheit.Items.AddRange(new object[] {
            "m",
            "cm",
            "mm"});
            this.cmbArtikellaengeEinheit.Location = new System.Drawing.Point(264, 83);
            this.cmbArtikellaengeEinheit.Name = "cmbArtikellaengeEinheit";
            this.cmbArtikellaengeEinheit.Size = new System.Drawing.Size(71, 21);
            this.cmbArtikellaengeEinheit.TabIndex = 5;
            this.cmbArtikellaengeEinheit.UACAffected = true;
            // 
            // transparentLabel23
            // 
            this.transparentLabel23.AutoSize = true;
            this.transparentLabel23.ClickThrough = false;
            this.transparentLabel23.Location = new System.Drawing.Point(15, 86);
            this.transparentLabel23.Name = "transparentLabel23";
            this.transparentLabel23.NoTranslate = false;
            this.transparentLabel23.OverWriteEnabled = false;
            this.transparentLabel23.Size = new System.Drawing.Size(101, 13);
            this.transparentLabel23.TabIndex = 58;
            this.transparentLabel23.Text = "ARTIKEL_LAENGE";
            this.transparentLabel23.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // schoTextBox5
            // 
            this.schoTextBox5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.schoTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Laenge", true));
            this.schoTextBox5.Location = new System.Drawing.Point(170, 83);
            this.schoTextBox5.Name = "schoTextBox5";
            this.schoTextBox5.Size = new System.Drawing.Size(88, 20);
            this.schoTextBox5.TabIndex = 4;
            this.schoTextBox5.UACAffected = true;
            // 
            // cmbArtikelEinheit
            // 
            this.cmbArtikelEinheit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbArtikelEinheit.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmbArtikelEinheit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.artikelBindingSource, "Einheit_artikel", true) { DataSourceNullValue = null });
            this.cmbArtikelEinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArtikelEinheit.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cmbArtikelEinheit.FormattingEnabled = true;
            this.cmbArtikelEinheit.Location = new System.Drawing.Point(170, 134);
            this.cmbArtikelEinheit.Name = "cmbArtikelEinheit";
            this.cmbArtikelEinheit.Size = new System.Drawing.Size(165, 21);
            this.cmbArtikelEinheit.TabIndex = 8;
            this.cmbArtikelEinheit.UACAffected = true;
            // 
            // transparentLabel4
            // 
            this.transparentLabel4.AutoSize = true;
            this.transparentLabel4.ClickThrough = false;
            this.transparentLabel4.Location = new System.Drawing.Point(15, 8);
            this.transparentLabel4.Name = "transparentLabel4";
            this.transparentLabel4.NoTranslate = false;
            this.transparentLabel4.OverWriteEnabled = false;
            this.transparentLabel4.Size = new System.Drawing.Size(130, 13);
            this.transparentLabel4.TabIndex = 21;
            this.transparentLabel4.Text = "ARTIKEL_SORTIERUNG";
            this.transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel13
            // 
            this.transparentLabel13.AutoSize = true;
            this.transparentLabel13.ClickThrough = false;
            this.transparentLabel13.Location = new System.Drawing.Point(15, 163);
            this.transparentLabel13.Name = "transparentLabel13";
            this.transparentLabel13.NoTranslate = false;
            this.transparentLabel13.OverWriteEnabled = false;
            this.transparentLabel13.Size = new System.Drawing.Size(120, 13);
            this.transparentLabel13.TabIndex = 41;
            this.transparentLabel13.Text = "ARTIKEL_MWSTSATZ";
            this.transparentLabel13.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel6
            // 
            this.transparentLabel6.AutoSize = true;
            this.transparentLabel6.ClickThrough = false;
            this.transparentLabel6.Location = new System.Drawing.Point(15, 34);
            this.transparentLabel6.Name = "transparentLabel6";
            this.transparentLabel6.NoTranslate = false;
            this.transparentLabel6.OverWriteEnabled = false;
            this.transparentLabel6.Size = new System.Drawing.Size(183, 13);
            this.transparentLabel6.TabIndex = 24;
            this.transparentLabel6.Text = "ARTIKEL_LIEFERANTENBESTAND";
            this.transparentLabel6.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtArtikelLieferantenbestand
            // 
            this.txtArtikelLieferantenbestand.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtArtikelLieferantenbestand.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Lieferantenbestand", true));
            this.txtArtikelLieferantenbestand.Location = new System.Drawing.Point(170, 31);
            this.txtArtikelLieferantenbestand.Name = "txtArtikelLieferantenbestand";
            this.txtArtikelLieferantenbestand.Size = new System.Drawing.Size(165, 20);
            this.txtArtikelLieferantenbestand.TabIndex = 1;
            this.txtArtikelLieferantenbestand.UACAffected = true;
            this.txtArtikelLieferantenbestand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArtikelLieferantenbestand_KeyPress);
            // 
            // txtArtikelSortierung
            // 
            this.txtArtikelSortierung.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtArtikelSortierung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Sortierung", true));
            this.txtArtikelSortierung.Location = new System.Drawing.Point(170, 5);
            this.txtArtikelSortierung.Name = "txtArtikelSortierung";
            this.txtArtikelSortierung.Size = new System.Drawing.Size(165, 20);
            this.txtArtikelSortierung.TabIndex = 0;
            this.txtArtikelSortierung.UACAffected = true;
            // 
            // transparentLabel10
            // 
            this.transparentLabel10.AutoSize = true;
            this.transparentLabel10.ClickThrough = false;
            this.transparentLabel10.Location = new System.Drawing.Point(15, 60);
            this.transparentLabel10.Name = "transparentLabel10";
            this.transparentLabel10.NoTranslate = false;
            this.transparentLabel10.OverWriteEnabled = false;
            this.transparentLabel10.Size = new System.Drawing.Size(109, 13);
            this.transparentLabel10.TabIndex = 33;
            this.transparentLabel10.Text = "ARTIKEL_GEWICHT";
            this.transparentLabel10.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtArtikelGewicht
            // 
            this.txtArtikelGewicht.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtArtikelGewicht.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Gewicht", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtArtikelGewicht.Location = new System.Drawing.Point(170, 57);
            this.txtArtikelGewicht.Name = "txtArtikelGewicht";
            this.txtArtikelGewicht.Size = new System.Drawing.Size(88, 20);
            this.txtArtikelGewicht.TabIndex = 2;
            this.txtArtikelGewicht.UACAffected = true;
            this.txtArtikelGewicht.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArtikelGewicht_KeyPress);
            // 
            // chkHandwerksleistung
            // 
            this.chkHandwerksleistung.AutoSize = true;
            this.chkHandwerksleistung.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.artikelBindingSource, "Handwerkleistung", true));
            this.chkHandwerksleistung.Location = new System.Drawing.Point(170, 186);
            this.chkHandwerksleistung.Name = "chkHandwerksleistung";
            this.chkHandwerksleistung.Size = new System.Drawing.Size(15, 14);
            this.chkHandwerksleistung.TabIndex = 10;
            this.chkHandwerksleistung.UseVisualStyleBackColor = true;
            // 
            // transparentLabel11
            // 
            this.transparentLabel11.AutoSize = true;
            this.transparentLabel11.ClickThrough = false;
            this.transparentLabel11.Location = new System.Drawing.Point(15, 111);
            this.transparentLabel11.Name = "transparentLabel11";
            this.transparentLabel11.NoTranslate = false;
            this.transparentLabel11.OverWriteEnabled = false;
            this.transparentLabel11.Size = new System.Drawing.Size(80, 13);
            this.transparentLabel11.TabIndex = 35;
            this.transparentLabel11.Text = "ARTIKEL_UVP";
            this.transparentLabel11.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel18
            // 
            this.transparentLabel18.AutoSize = true;
            this.transparentLabel18.ClickThrough = false;
            this.transparentLabel18.Location = new System.Drawing.Point(15, 186);
            this.transparentLabel18.Name = "transparentLabel18";
            this.transparentLabel18.NoTranslate = false;
            this.transparentLabel18.OverWriteEnabled = false;
            this.transparentLabel18.Size = new System.Drawing.Size(183, 13);
            this.transparentLabel18.TabIndex = 54;
            this.transparentLabel18.Text = "ARTIKEL_HANDWERKSLEISTUNG";
            this.transparentLabel18.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtArtikelUVP
            // 
            this.txtArtikelUVP.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtArtikelUVP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Uvp_preis", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtArtikelUVP.Location = new System.Drawing.Point(170, 108);
            this.txtArtikelUVP.Name = "txtArtikelUVP";
            this.txtArtikelUVP.Size = new System.Drawing.Size(88, 20);
            this.txtArtikelUVP.TabIndex = 6;
            this.txtArtikelUVP.UACAffected = true;
            this.txtArtikelUVP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArtikelUVP_KeyPress);
            this.txtArtikelUVP.Validating += new System.ComponentModel.CancelEventHandler(this.txtArtikelUVP_Validating);
            // 
            // cmbArtikelGewichtEinheit
            // 
            this.cmbArtikelGewichtEinheit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbArtikelGewichtEinheit.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmbArtikelGewichtEinheit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.artikelBindingSource, "Einheit_gewicht", true) { DataSourceNullValue = null });
            this.cmbArtikelGewichtEinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArtikelGewichtEinheit.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cmbArtikelGewichtEinheit.FormattingEnabled = true;
            this.cmbArtikelGewichtEinheit.Items.AddRange(new object[] {
            "kg",
            "g",
            "mg"});
            this.cmbArtikelGewichtEinheit.Location = new System.Drawing.Point(264, 57);
            this.cmbArtikelGewichtEinheit.Name = "cmbArtikelGewichtEinheit";
            this.cmbArtikelGewichtEinheit.Size = new System.Drawing.Size(71, 21);
            this.cmbArtikelGewichtEinheit.TabIndex = 3;
            this.cmbArtikelGewichtEinheit.UACAffected = true;
            this.cmbArtikelGewichtEinheit.SelectedIndexChanged += new System.EventHandler(this.cmbArtikelGewichtEinheit_SelectedIndexChanged);
            // 
            // cmbArtikelPreisEinheit
            // 
            this.cmbArtikelPreisEinheit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbArtikelPreisEinheit.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cmbArtikelPreisEinheit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.artikelBindingSource, "Einheit_preis", true) { DataSourceNullValue = null });
            this.cmbArtikelPreisEinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArtikelPreisEinheit.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.cmbArtikelPreisEinheit.FormattingEnabled = true;
            this.cmbArtikelPreisEinheit.Items.AddRange(new object[] {
            "€",
            "$",
            "Fr.",
            "AW"});
            this.cmbArtikelPreisEinheit.Location = new System.Drawing.Point(264, 108);
            this.cmbArtikelPreisEinheit.Name = "cmbArtikelPreisEinheit";
            this.cmbArtikelPreisEinheit.Size = new System.Drawing.Size(71, 21);
            this.cmbArtikelPreisEinheit.TabIndex = 7;
            this.cmbArtikelPreisEinheit.UACAffected = true;
            // 
            // txtArtikelEinheitArtikel
            // 
            this.txtArtikelEinheitArtikel.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtArtikelEinheitArtikel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.artikelBindingSource, "Einheit_artikel", true));
            this.txtArtikelEinheitArtikel.Location = new System.Drawing.Point(170, 134);
            this.txtArtikelEinheitArtikel.Name = "txtArtikelEinheitArtikel";
            this.txtArtikelEinheitArtikel.Size = new System.Drawing.Size(165, 20);
            this.txtArtikelEinheitArtikel.TabIndex = 6;
            this.txtArtikelEinheitArtikel.UACAffected = true;
            // 
            // transparentLabel15
            // 
            this.transparentLabel15.AutoSize = true;
            this.transparentLabel15.ClickThrough = false;
            this.transparentLabel15.Location = new System.Drawing.Point(15, 137);
            this.transparentLabel15.Name = "transparentLabel15";
            this.transparentLabel15.NoTranslate = false;
            this.transparentLabel15.OverWriteEnabled = false;
            this.transparentLabel15.Size = new System.Drawing.Size(146, 13);
            this.transparentLabel15.TabIndex = 45;
            this.transparentLabel15.Text = "ARTIKEL_EINHEITARTIKEL";
            this.transparentLabel15.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // schoGroupBox6
            // 
            this.schoGroupBox6.Controls.Add(this.lblError);
            this.schoGroupBox6.Controls.Add(this.schoButton2);
            this.schoGroupBox6.Controls.Add(this.pictureBox1);
            this.schoGroupBox6.Controls.Add(this.schoButton1);
            this.schoGroupBox6.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox6.Location = new System.Drawing.Point(373, 402);
            this.schoGroupBox6.Name = "schoGroupBox6";
            this.schoGroupBox6.Size = new System.Drawing.Size(362, 68);
            this.schoGroupBox6.TabIndex = 5;
            this.schoGroupBox6.TabStop = false;
            this.schoGroupBox6.Translate = true;
            // 
            // lblError
            // 
            this.lblError.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblError.ForeColor = System.Drawing.Color.White;
            this.lblError.Location = new System.Drawing.Point(6, 16);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(350, 21);
            this.lblError.TabIndex = 49;
            this.lblError.Text = "label1";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblError.Visible = false;
            // 
            // schoButton2
            // 
            this.schoButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.schoButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton2.Location = new System.Drawing.Point(71, 40);
            this.schoButton2.Name = "schoButton2";
            this.schoButton2.Size = new System.Drawing.Size(113, 23);
            this.schoButton2.TabIndex = 0;
            this.schoButton2.Text = "VERWERFEN";
            this.schoButton2.UACAffected = true;
            this.schoButton2.UseVisualStyleBackColor = true;
            this.schoButton2.Click += new System.EventHandler(this.schoButton2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Grafik.indicator_neutral;
            this.pictureBox1.Location = new System.Drawing.Point(309, 37);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 48;
            this.pictureBox1.TabStop = false;
            // 
            // schoButton1
            // 
            this.schoButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.schoButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoButton1.Location = new System.Drawing.Point(190, 40);
            this.schoButton1.Name = "schoButton1";
            this.schoButton1.Size = new System.Drawing.Size(113, 23);
            this.schoButton1.TabIndex = 0;
            this.schoButton1.Text = "SPEICHERN";
            this.schoButton1.UACAffected = true;
            this.schoButton1.UseVisualStyleBackColor = true;
            this.schoButton1.Click += new System.EventHandler(this.schoButton1_Click);
            // 
            // lblNoImage
            // 
            this.lblNoImage.ClickThrough = false;
            this.lblNoImage.Location = new System.Drawing.Point(21, 151);
            this.lblNoImage.Name = "lblNoImage";
            this.lblNoImage.NoTranslate = false;
            this.lblNoImage.OverWriteEnabled = false;
            this.lblNoImage.Size = new System.Drawing.Size(192, 23);
            this.lblNoImage.TabIndex = 67;
            this.lblNoImage.Text = "NO_IMAGE";
            this.lblNoImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNoImage.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCopy.BackgroundImage = Grafik.copy;
            this.btnCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopy.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCopy.Location = new System.Drawing.Point(182, 434);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(40, 40);
            this.btnCopy.TabIndex = 73;
            this.btnCopy.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnCopy, "TT_ARTIKEL_KOPIEREN");
            this.btnCopy.UACAffected = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnRemoveImage
            // 
            this.btnRemoveImage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnRemoveImage.BackgroundImage = Grafik.delete;
            this.btnRemoveImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemoveImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemoveImage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRemoveImage.Location = new System.Drawing.Point(182, 180);
            this.btnRemoveImage.Name = "btnRemoveImage";
            this.btnRemoveImage.Size = new System.Drawing.Size(40, 39);
            this.btnRemoveImage.TabIndex = 72;
            this.btnRemoveImage.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnRemoveImage, "TT_BILD_LOESCHEN");
            this.btnRemoveImage.UACAffected = true;
            this.btnRemoveImage.Click += new System.EventHandler(this.btnRemoveImage_Click);
            // 
            // btnAddImage
            // 
            this.btnAddImage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAddImage.BackgroundImage = Grafik.add;
            this.btnAddImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddImage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAddImage.Location = new System.Drawing.Point(141, 180);
            this.btnAddImage.Name = "btnAddImage";
            this.btnAddImage.Size = new System.Drawing.Size(40, 39);
            this.btnAddImage.TabIndex = 71;
            this.btnAddImage.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnAddImage, "TT_BILD_HINZUFUEGEN");
            this.btnAddImage.UACAffected = true;
            this.btnAddImage.Click += new System.EventHandler(this.btnAddImage_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnEdit.BackgroundImage = Grafik.edit;
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEdit.Location = new System.Drawing.Point(54, 434);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(40, 40);
            this.btnEdit.TabIndex = 70;
            this.btnEdit.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnEdit, "TT_KATEGORIE_ZUORDNEN");
            this.btnEdit.UACAffected = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // schoPictureBox3
            // 
            this.schoPictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.schoPictureBox3.BackgroundImage = Grafik.small_arrow_r;
            this.schoPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoPictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.schoPictureBox3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.schoPictureBox3.Location = new System.Drawing.Point(195, 3);
            this.schoPictureBox3.Name = "schoPictureBox3";
            this.schoPictureBox3.Size = new System.Drawing.Size(20, 20);
            this.schoPictureBox3.TabIndex = 69;
            this.schoPictureBox3.TabStop = false;
            this.languageTooltip1.SetToolTip(this.schoPictureBox3, "TT_BTN_ADD");
            this.schoPictureBox3.UACAffected = true;
            this.schoPictureBox3.Click += new System.EventHandler(this.schoPictureBox3_Click);
            // 
            // schoPictureBox2
            // 
            this.schoPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.schoPictureBox2.BackgroundImage = Grafik.small_arrow_l;
            this.schoPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoPictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.schoPictureBox2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.schoPictureBox2.Location = new System.Drawing.Point(169, 3);
            this.schoPictureBox2.Name = "schoPictureBox2";
            this.schoPictureBox2.Size = new System.Drawing.Size(20, 20);
            this.schoPictureBox2.TabIndex = 68;
            this.schoPictureBox2.TabStop = false;
            this.languageTooltip1.SetToolTip(this.schoPictureBox2, "TT_BTN_ADD");
            this.schoPictureBox2.UACAffected = true;
            this.schoPictureBox2.Click += new System.EventHandler(this.schoPictureBox2_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDelete.BackgroundImage = Grafik.delete;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete.Location = new System.Drawing.Point(96, 434);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(40, 40);
            this.btnDelete.TabIndex = 66;
            this.btnDelete.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnDelete, "TT_KATEGORIE_ZUORDNUNG_ENTF");
            this.btnDelete.UACAffected = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAdd.BackgroundImage = Grafik.add;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.Location = new System.Drawing.Point(12, 434);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(40, 40);
            this.btnAdd.TabIndex = 65;
            this.btnAdd.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnAdd, "TT_KATEGORIE_ANLEGEN");
            this.btnAdd.UACAffected = true;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pbArtikelbild
            // 
            this.pbArtikelbild.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pbArtikelbild.BackColor = System.Drawing.Color.White;
            this.pbArtikelbild.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbArtikelbild.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbArtikelbild.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pbArtikelbild.Image = Grafik.NoImage;
            this.pbArtikelbild.Location = new System.Drawing.Point(11, 12);
            this.pbArtikelbild.Name = "pbArtikelbild";
            this.pbArtikelbild.Size = new System.Drawing.Size(211, 166);
            this.pbArtikelbild.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbArtikelbild.TabIndex = 3;
            this.pbArtikelbild.TabStop = false;
            this.pbArtikelbild.UACAffected = true;
            this.pbArtikelbild.Click += new System.EventHandler(this.pbArtikelbild_Click);
            // 
            // artikelEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnRemoveImage);
            this.Controls.Add(this.btnAddImage);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.schoPictureBox3);
            this.Controls.Add(this.schoPictureBox2);
            this.Controls.Add(this.lblNoImage);
            this.Controls.Add(this.pbArtikelbild);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(975, 485);
            this.Name = "artikelEdit";
            this.Size = new System.Drawing.Size(975, 485);
            this.Load += new System.EventHandler(this.artikelEdit_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kategorienPagingGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.schoGroupBox5.ResumeLayout(false);
            this.schoPanel5.ResumeLayout(false);
            this.schoPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.artikelBindingSource)).EndInit();
            this.schoGroupBox4.ResumeLayout(false);
            this.schoPanel3.ResumeLayout(false);
            this.schoPanel3.PerformLayout();
            this.schoGroupBox3.ResumeLayout(false);
            this.schoPanel4.ResumeLayout(false);
            this.schoPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditLangtext)).EndInit();
            this.schoGroupBox2.ResumeLayout(false);
            this.schoPanel1.ResumeLayout(false);
            this.schoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lieferantBindingSource)).EndInit();
            this.schoGroupBox1.ResumeLayout(false);
            this.schoPanel2.ResumeLayout(false);
            this.schoPanel2.PerformLayout();
            this.schoGroupBox6.ResumeLayout(false);
            this.schoGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbArtikelbild)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Right-hand area with all group boxes, anchored top right.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Frame around the category grid.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Made read-only in Load for online catalogues.
        /// </summary>
        private SchoTextBox txtArtikelNr;
        private SchoTextBox txtArtikelLieferantenbestand;
        private SchoTextBox txtArtikelEAN;
        private transparentLabel transparentLabel2;
        private transparentLabel transparentLabel9;
        private SchoTextBox txtArtikelBez;
        private transparentLabel transparentLabel8;
        private SchoTextBox txtArtikelLangtext;
        private transparentLabel transparentLabel7;
        /// <summary>
        /// Its value becomes Sortierung on new category link rows.
        /// </summary>
        private SchoTextBox txtArtikelSortierung;
        private transparentLabel transparentLabel4;
        private transparentLabel transparentLabel3;
        private SchoTextBox txtArtikelMatchcode;
        private transparentLabel transparentLabel1;
        private SchoButton btnLieferantWaehlen;
        /// <summary>
        /// Shows the supplier's Name through lieferantBindingSource. It is disabled, and the
        /// supplier changes only through the picker button.
        /// </summary>
        private SchoTextBox txtArtikelLieferant;
        private transparentLabel transparentLabel6;
        private transparentLabel transparentLabel5;
        private SchoTextBox txtArtikelGewicht;
        private transparentLabel transparentLabel10;
        /// <summary>
        /// Bound through Text, so the date goes through the short date format.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpArtikelAufnahmedatum;
        private SchoTextBox txtArtikelUVP;
        private transparentLabel transparentLabel11;
        private SchoTextBox txtArtikelEinheitVPE;
        /// <summary>
        /// Bound to Einheit_artikel like cmbArtikelEinheit, at the same spot. a_PropertyChanged
        /// re-reads it.
        /// </summary>
        private SchoTextBox txtArtikelEinheitArtikel;
        private transparentLabel transparentLabel15;
        private transparentLabel transparentLabel14;
        private transparentLabel transparentLabel13;
        private SchoCombobox cmbArtikelPreisEinheit;
        private transparentLabel transparentLabel12;
        private SchoTextBox txtArtikelEKPreis;
        private SchoCombobox cmbArtikelGewichtEinheit;
        private SchoButton schoButton1;
        private SchoButton schoButton2;
        /// <summary>
        /// Red or green save indicator, set by modifyStatusChanged.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Bound to the Artikel type at first. Load binds the loaded article.
        /// </summary>
        private System.Windows.Forms.BindingSource artikelBindingSource;
        private languageTooltip languageTooltip1;
        /// <summary>
        /// Points at the loaded supplier, or at the Lieferant type when there is none.
        /// </summary>
        private System.Windows.Forms.BindingSource lieferantBindingSource;
        private SchoTextBox schoTextBox1;
        private transparentLabel transparentLabel17;
        private System.Windows.Forms.CheckBox chkHandwerksleistung;
        private transparentLabel transparentLabel18;
        private System.Windows.Forms.CheckBox chkRabattfaehig;
        private transparentLabel transparentLabel16;
        private SchoPictureBox btnDelete;
        /// <summary>
        /// Hidden in the layout. Its click opens the new-category form.
        /// </summary>
        private SchoPictureBox btnAdd;
        /// <summary>
        /// Read-only grid with the category Name column.
        /// </summary>
        private pagingGridView kategorienPagingGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKategorie;
        private SchoTextBox schoTextBox2;
        private transparentLabel transparentLabel19;
        private SchoTextBox schoTextBox3;
        private transparentLabel transparentLabel20;
        /// <summary>
        /// Read-only stock, re-read when Lagerbestand changes.
        /// </summary>
        private SchoTextBox schoTextBox4;
        private transparentLabel transparentLabel21;
        private SchoPanel schoPanel4;
        private SchoPanel schoPanel3;
        private SchoPanel schoPanel2;
        private SchoPanel schoPanel1;
        /// <summary>
        /// Shows the current picture or the placeholder. Clicking it adds a picture.
        /// </summary>
        private SchoPictureBox pbArtikelbild;
        private SchoPanel schoPanel5;
        private SchoGroupBox schoGroupBox4;
        private SchoGroupBox schoGroupBox3;
        private SchoGroupBox schoGroupBox2;
        private SchoGroupBox schoGroupBox1;
        /// <summary>
        /// Stock group, hidden in the CH version.
        /// </summary>
        private SchoGroupBox schoGroupBox5;
        private SchoGroupBox schoGroupBox6;
        /// <summary>
        /// Visible only while no picture can be shown.
        /// </summary>
        private transparentLabel lblNoImage;
        /// <summary>
        /// Back arrow.
        /// </summary>
        private SchoPictureBox schoPictureBox2;
        /// <summary>
        /// Forward arrow.
        /// </summary>
        private SchoPictureBox schoPictureBox3;
        private SchoPictureBox btnEdit;
        private SchoPictureBox btnRemoveImage;
        private SchoPictureBox btnAddImage;
        private SchoButton schoButton3;
        private SchoButton schoButton4;
        /// <summary>
        /// Shows the message from the last failed save check.
        /// </summary>
        private System.Windows.Forms.Label lblError;
        /// <summary>
        /// Bound to Einheit_artikel through SelectedItem.
        /// </summary>
        private SchoCombobox cmbArtikelEinheit;
        private transparentLabel transparentLabel22;
        /// <summary>
        /// Bound to Werkstoff through SelectedItem.
        /// </summary>
        private SchoCombobox cmbWerkstoff;
        private transparentLabel transparentLabel23;
        private SchoTextBox schoTextBox5;
        private SchoCombobox cmbArtikellaengeEinheit;
        /// <summary>
        /// Starts with the VAT text from fillCombobox until the article is bound.
        /// </summary>
        private SchoTextBox txtMwSt;
        private transparentLabel transparentLabel25;
        private transparentLabel transparentLabel24;
        private SchoPictureBox btnEditLangtext;
        private transparentLabel transparentLabel26;
        private transparentLabel transparentLabel27;
        private SchoTextBox schoTextBox7;
        private SchoTextBox schoTextBox6;
        private SchoPictureBox btnCopy;
        private transparentLabel transparentLabel28;
        /// <summary>
        /// Booking account, limited to 4 characters.
        /// </summary>
        private SchoTextBox schoTextBox8;
        private transparentLabel transparentLabel29;
        /// <summary>
        /// Bound to Edelstahlzuschlag.
        /// </summary>
        private System.Windows.Forms.CheckBox chkEdelstahlzuschlag;

        #endregion
    }
}
