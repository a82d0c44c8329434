/*
 * Reads a catalog XML file into a DataSet, shows its header values, and on demand imports it into
 * the database on a BackgroundWorker. btnBrowse_Click fills _dsXml and enables Import only if the
 * file produced at least one table; btnImport_Click hands that same DataSet to the worker.
 * _InsertKatalog reuses or creates the supplier, then creates the catalog record and its
 * per-catalog tables. It builds the category tree, articles with units and prices, and the
 * article-to-category links, then saves each group in batches of 50. Progress reaches the form
 * through updateStatus, and bIsRunning keeps the form open until the worker completes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;
using Exception = System.Exception;
using System.Xml;
using pro.handwerk.net.Klassen.Helper;
using System.IO;

namespace pro.handwerk.net
{
    public partial class frmIGHimport : Form
    {
        /// <summary>
        /// Matches updateStatus so that method can re-invoke itself on the UI thread when called
        /// from the worker.
        /// </summary>
        private delegate void delUpdateStatus(int value, string text);
        public System.Data.DataRow[] preisbestimmenArray { get; set; }
        public System.Data.DataRow[] Preis_IdsArray { get; set; }

        /// <summary>
        /// Set true in btnImport_Click and false in bw_RunWorkerCompleted; FormClosing refuses to
        /// close while it is true.
        /// </summary>
        private bool bIsRunning = false;
        /// <summary>
        /// Filled by btnBrowse_Click and passed by reference to the worker, so the worker's
        /// dsKatalog is this same object. The worker empties it with Clear once categories are
        /// built, and FormClosing sets it to null.
        /// </summary>
        private DataSet _dsXml;


        public frmIGHimport()
        {
            InitializeComponent();
        }

        private void frmIGHimport_Load(object sender, EventArgs e)
        {
            // The title is looked up through Language with a key rather than taken from the
            // designer text.
            this.Text = Language.getString("IGH_IMPORT");
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Each click replaces the previous DataSet. A cancelled dialog returns an empty
            // DataSet, not null, so the count test below skips the header refresh.
            _dsXml = _fillDataset();
            if (_dsXml.Tables.Count > 0)
            {
                // GetAndReadKatalog returns true whenever there is any table, so Import is enabled
                // even if Firma or Katalog are absent.
                if (GetAndReadKatalog())
                {
                    btnImport.Enabled = true;
                }
            }
        }

        private DataSet _fillDataset()
        {
            // Returned unchanged when the dialog is cancelled, so callers can rely on a non-null
            // result with zero tables.
            DataSet dsOut = new DataSet();

            OpenFileDialog fDialog = new OpenFileDialog();

            fDialog.InitialDirectory = Environment.SpecialFolder.Desktop.ToString();
            if (fDialog.ShowDialog() == DialogResult.OK)
            {
                txtPfad.Text = fDialog.FileName;
                // The wait cursor covers the parse; the reset after the if runs on both the OK and
                // the cancel path.
                Cursor.Current = Cursors.WaitCursor;
                // ReadXml infers the tables and columns from the file's structure. The
                // TableName_Id columns used throughout the import have the form that schema
                // inference gives to keys linking nested elements.
                XmlReader reader = XmlReader.Create(fDialog.FileName, new XmlReaderSettings());
                dsOut.ReadXml(reader);
            }
            Cursor.Current = Cursors.Default;
            return dsOut;
        }

        private bool GetAndReadKatalog()
        {

            // Each block below reads Rows[0] of its table, so a table that exists but has no rows
            // makes this method throw.
            if (_dsXml.Tables.Count > 0)
            {
                DataTable dtKlasse = new DataTable();
                DataTable dtKlasseTree = new DataTable();

                if (_dsXml.Tables.Contains("Firma"))
                {
                    txtHersteller.Text = _dsXml.Tables["Firma"].Rows[0]["Firma_Text"].ToString();
                }

                if (_dsXml.Tables.Contains("Katalog"))
                {
                    txtVersion.Text = _dsXml.Tables["Katalog"].Rows[0]["Versions_Nr"].ToString();
                    txtDatum.Text = _dsXml.Tables["Katalog"].Rows[0]["Versions_Jahr"].ToString();
                    txtName.Text = _dsXml.Tables["Katalog"].Rows[0]["Txt_Katalog"].ToString();
                    // Convert.ToDateTime parses with the current culture and throws if
                    // Dat_Valid_Von is not a date; only the short date form is shown.
                    txtGueltigab.Text = Convert.ToDateTime(_dsXml.Tables["Katalog"].Rows[0]["Dat_Valid_Von"].ToString()).ToShortDateString();
                }

                if (_dsXml.Tables.Contains("Artikel"))
                {
                    // Shows the count of article rows only; nothing is validated here.
                    txtAnzArtikel.Text = _dsXml.Tables["Artikel"].Rows.Count.ToString();
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// One node of the category tree. id is a sequential counter as text, linkid is the parent
        /// node's id or "-1" at the top level, and name is the display text. ToString gives for
        /// example "4: Name - 1".
        /// </summary>
        public class katInfo
        {
            public string name { get; set; }
            public string id { get; set; }
            public string linkid { get; set; }

            public override string ToString()
            {
                return id + ": " + name + " - " + linkid;
            }
        }
        /// <summary>
        /// The worker receives a list whose first element is the DataSet; _InsertKatalog reads it
        /// back as argumente[0].
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            List<object> liste = new List<object>();
            liste.Add(_dsXml);
            // Setting the flag before starting the worker means a close attempt during the run is
            // already blocked.
            bIsRunning = true;
            // Both buttons are disabled so a second run or a new file load cannot start while the
            // worker uses _dsXml; only Browse is re-enabled on completion.
            btnImport.Enabled = false;
            btnBrowse.Enabled = false;
            bw.RunWorkerAsync(liste);
        }

        private void updateStatus(int val, string text)
        {
            // From the worker thread, Invoke blocks the worker until the UI thread has applied the
            // update, so status changes appear in call order.
            if (this.InvokeRequired)
            {
                delUpdateStatus delUpdate = new delUpdateStatus(updateStatus);
                this.Invoke(delUpdate, new Object[] { val, text });
            }
            else
            {
                // The bar keeps its default range of 0 to 100, so val must stay in that range or
                // the Value setter throws. For val 50 the bar is set to 49 and then to 50; for 0
                // only Value = 0 is set.
                if (val > 0)
                {
                    pbStatus.Value = val - 1;
                }
                pbStatus.Value = val;
                lblStatus.Text = text;
            }
        }


        private void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread; an exception here ends the worker and is passed to
            // bw_RunWorkerCompleted in e.Error.
            _InsertKatalog((List<object>)e.Argument);
        }

        private void _InsertKatalog(List<object> argumente)
        {
            // The as cast yields null if the first argument is not a DataSet.
            DataSet dsKatalog = argumente[0] as DataSet;
            // Reused inside the linking loop as the lookup key into lBereiche, in the form
            // "ElementN_<id>".
            string artNr = "";
            // Counts processed article rows for the percentage shown during article creation.
            int counterText = 0;
            List<queryClass> qClasses = new List<queryClass>();

            // Each phase sets 50 with a start message and 100 with a done message; the bar is not
            // a measure of overall progress.
            updateStatus(50, Language.getString("ERSTELLE_LIEFERANT"));
            //FirmaAktuell erstellen
            Lieferant firma = checkLieferant(dsKatalog.Tables["Firma"].Rows[0]["Firma_Text"].ToString());
            // A supplier whose Name equals Firma_Text is reused as is, without creating an address
            // or person.
            if (firma == null)
            {
                // Built from the first Firma row; the first Adresse row must exist, or the Person
                // line below throws.
                firma = new Lieferant(dsKatalog.Tables["Firma"].Rows[0], true);
                //Person für Firma erstellen
                Person person = new Person(dsKatalog.Tables["Adresse"].Rows[0], true);

                // The person is attached to the supplier through this link entry with zero ids;
                // only firma itself is passed to db_save.
                PersonBezeichnungLieferant pbl = new PersonBezeichnungLieferant();
                pbl.Bezeichnung = Language.getString("HAUPTSITZ");
                pbl.LieferantId = 0;
                pbl.PersonId = 0;
                pbl.PersonObjekt = person;
                firma.PersonLieferant.addItem(pbl, true);

                // db_saveObject builds the queries and db_save runs them. firma.Id is tested next,
                // and if it is not above 0 after this the import stops without any message.
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(firma));
                updateStatus(100, Language.getString("LIEFERANT_GESPEICHERT"));
            }

            List<Artikel> aListe = new List<Artikel>();
            List<ArtikelKategorien> aktListe = new List<ArtikelKategorien>();

            // A failed supplier save or a loaded supplier without a positive Id skips the whole
            // rest of the import.
            if (firma.Id > 0)
            {
                updateStatus(50, Language.getString("ERSTELLE_KATALOG"));
                //Katalog erstellen
                pro.handwerk.net.database.Kataloge katalog = new pro.handwerk.net.database.Kataloge();
                // Name example: supplier "F", Txt_Katalog "K" and Versions_Jahr "J" give "F - K -
                // J". Without a Katalog table the name is the supplier name alone and no duplicate
                // check is made.
                katalog.KatalogName = firma.Name;
                if (dsKatalog.Tables.Contains("Katalog"))
                {
                    katalog.KatalogName += " - " + dsKatalog.Tables["Katalog"].Rows[0]["Txt_Katalog"].ToString() + " - " + dsKatalog.Tables["Katalog"].Rows[0]["Versions_Jahr"].ToString();
                    katalog.Version = dsKatalog.Tables["Katalog"].Rows[0]["Versions_Nr"].ToString();
                    // Example: "3" becomes "3.00" while "3.1" is kept, so the version compared
                    // below has the same form as the stored one.
                    if (!katalog.Version.Contains("."))
                    {
                        katalog.Version += ".00";
                    }
                    // If the user declines replacing an existing catalog with this name and
                    // version, the run ends here. CancelAsync only sets CancellationPending; the
                    // return is what actually stops the work.
                    if (!checkAndDeleteKatalog(katalog.KatalogName, katalog.Version))
                    {
                        updateStatus(0, Language.getString("ABGEBROCHEN"));
                        bw.CancelAsync();
                        return;
                    }
                }
                // The catalog is linked to the supplier, and its saved Id is the prefix for every
                // per-catalog table used below.
                katalog.Webid = 0;
                katalog.LieferantId = firma.Id;
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(katalog));
                updateStatus(100, Language.getString("SPEICHERE_KATALOG"));

                // Without a positive catalog Id, no tables, categories or articles are created.
                if (katalog.Id > 0)
                {
                    updateStatus(50, Language.getString("ERSTELLE_DATENBANKEN"));
                    //Tabellen erstellen:
                    KatalogHelper.createDatabases(katalog.Id);
                    updateStatus(100, Language.getString("DATENBANKEN_ERSTELLT"));
                    //Tabellennamen ermitteln:
                    List<string> lstTabnames = new List<string>();
                    // Collects Element_2, Element_3 and so on up to Element_99, stopping at the
                    // first gap. With Element_2, Element_3 and Element_5 present, only 2 and 3 are
                    // read.
                    for (int i = 2; i < 100; i++)
                    {
                        if (dsKatalog.Tables.Contains("Element_" + i))
                        {
                            lstTabnames.Add("Element_" + i);
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Maps keys of the form "ElementN_<xml id>" to tree nodes. One counter is
                    // shared across all levels, so node ids are unique and follow insertion order,
                    // level 1 first.
                    Dictionary<string, katInfo> lBereiche = new Dictionary<string, katInfo>();
                    DataTable dtRegLevel1 = new DataTable();
                    // Register_Element_1 is required; if it is missing, the foreach below throws
                    // on a null table.
                    dtRegLevel1 = dsKatalog.Tables["Register_Element_1"];
                    // Ids start at 1 so that a parent id can be told apart from the "-1" top-level
                    // marker by the > 0 tests later.
                    int counter = 1;

                    foreach (DataRow drLevel1 in dtRegLevel1.Rows)
                    {
                        string nr = drLevel1["Register_Element_1_Id"].ToString();
                        katInfo info = new katInfo();
                        info.id = counter.ToString();
                        info.linkid = "-1";
                        info.name = drLevel1["Txt"].ToString();
                        // Dictionary.Add throws if two level-1 rows share the same
                        // Register_Element_1_Id.
                        lBereiche.Add("Element1_" + nr.ToString(), info);
                        counter++;
                    }
                    updateStatus(50, Language.getString("LESE_EBENEN"));
                    // levelCounter follows the list order, and because the list holds consecutive
                    // tables from Element_2, it equals the table's number.
                    int levelCounter = 2;
                    // mod is empty on every path here, so column names are built from reg and the
                    // level number alone.
                    string mod = "";
                    string reg = "";
                    foreach (string tabelle in lstTabnames)
                    {
                        if (levelCounter > 2)
                        {
                            mod = "";
                        }
                        // Level 2 rows point to their parent through Register_Element_1_Id; deeper
                        // levels use Element_(N-1)_Id. For example, a row in Element_3 reads
                        // Element_3_Id and Element_2_Id and looks up parent key
                        // "Element2_<parent>".
                        if (levelCounter == 2)
                        {
                            reg = "Register_";
                        }
                        else
                        {
                            reg = "";
                        }                        
                        DataTable nTable = new DataTable();
                        foreach (DataRow nrow in dsKatalog.Tables[tabelle].Rows)
                        {
                            string nr = nrow[mod + "Element_" + levelCounter + "_Id"].ToString();
                            string parentnr = nrow[mod + reg + "Element_" + (levelCounter - 1) + "_Id"].ToString();
                            string linkid = "Element" + (levelCounter - 1) + "_" + parentnr;
                            katInfo info = new katInfo();
                            info.id = counter.ToString();
                            // The parent must already be in lBereiche, which holds because levels
                            // are read in ascending order; an unknown parent id throws
                            // KeyNotFoundException.
                            info.linkid = lBereiche[linkid].id;//parentId
                            if(nrow.Table.Columns.Contains("Txt"))
                            {
                                info.name = nrow["Txt"].ToString();//name
                            }
                            else
                            {
                                info.name = "";
                            }
                            // Throws on a duplicate Element_N_Id within the same level.
                            lBereiche.Add("Element" + levelCounter + "_" + nr.ToString(), info);
                            counter++;
                        }
                        levelCounter++;
                    }
                    // Resets the bar to 0 before the article phase.
                    updateStatus(0, Language.getString("ERSTELLE_VERKNUEPFUNGEN"));

                    if (dsKatalog.Tables.Contains("Artikel"))
                    {
                        DataTable dtArtikel = dsKatalog.Tables["Artikel"];
                        // Stays an empty table when BM_Einheit_Code is absent, and the Rows.Count
                        // check below then skips the unit lookup.
                        DataTable dtEinheiten = new DataTable();
                        if (dsKatalog.Tables.Contains("BM_Einheit_Code"))
                        {
                            dtEinheiten = dsKatalog.Tables["BM_Einheit_Code"];
                        }
                        updateStatus(50, Language.getString("LESE_PREISE"));
                        // Prices keyed by Art_Nr_Anbieter; articles without an entry keep their
                        // default UVP price.
                        Dictionary<string, decimal> preise = getArtikelPreise(dsKatalog);
                        updateStatus(100, Language.getString("LESE_PREISE"));

                        //tabellennamen ermitteln:
                        List<string> lTableEbenen = new List<string>();
                        // These are the article-to-element tables named "ElementN_Nr", a different
                        // form from the "Element_N" tree tables. All numbers from 2 to 99 are
                        // checked, without stopping at gaps.
                        for (int i = 2; i < 100; i++)
                        {
                            if (dsKatalog.Tables.Contains("Element" + i + "_Nr"))
                            {
                                lTableEbenen.Add("Element" + i + "_Nr");
                            }
                        }
                        // With no such table the run ends here. The supplier, catalog and created
                        // tables stay in place, and no categories or articles are saved.
                        if (lTableEbenen.Count == 0)
                        {
                            MessageBox.Show(Language.getString("DATEI_FEHLERHAFT"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            updateStatus(0, Language.getString("ABGEBROCHEN"));
                            return;
                        }
                        //IG-Loop durchführen:
                        foreach (DataRow artRow in dtArtikel.Rows)
                        {
                            counterText++;
                            // Example with 200 rows: row 1 gives 0.5, which Convert.ToInt32 rounds
                            // to 0 (round to even) and the clamp raises to 1; row 3 gives 1.5,
                            // which rounds to 2. The clamps keep the value within updateStatus's 0
                            // to 100 range.
                            int progress = Convert.ToInt32((((float)100 / (float)dtArtikel.Rows.Count) * counterText));
                            if (progress > 100)
                            {
                                progress = 100;
                            }
                            if (progress < 1)
                            {
                                progress = 1;
                            }
                            updateStatus(progress, Language.getString("ERSTELLE_ARTIKEL")+" - "+progress.ToString()+" %");
                            //Artikel erstellen:
                            Artikel nArtikel = new Artikel();
                            // Art_Txt_Offerte is preferred; when it is missing or empty,
                            // Art_Txt_Kurz is used, and otherwise the name is "".
                            if (artRow.Table.Columns.Contains("Art_Txt_Offerte"))
                            {
                                nArtikel.Bezeichnung = artRow["Art_Txt_Offerte"].ToString();
                            }
                            else
                            {
                                nArtikel.Bezeichnung = "";
                            }
                            if(string.IsNullOrEmpty(nArtikel.Bezeichnung))
                            {
                                if (artRow.Table.Columns.Contains("Art_Txt_Kurz"))
                                {
                                    nArtikel.Bezeichnung = artRow["Art_Txt_Kurz"].ToString();
                                }
                                else
                                {
                                    nArtikel.Bezeichnung = "";
                                }

                            }
                            if (artRow.Table.Columns.Contains("Art_Txt_Lang"))
                            {
                                nArtikel.Langtext = artRow["Art_Txt_Lang"].ToString();
                            }
                            else
                            {
                                nArtikel.Langtext = "";
                            }

                            if (artRow.Table.Columns.Contains("Art_Nr_Anbieter"))
                            {
                                nArtikel.ArtikelNr = artRow["Art_Nr_Anbieter"].ToString();
                            }
                            else
                            {
                                nArtikel.ArtikelNr = "";
                            }

                            // The match code is simply the supplier article number, possibly "".
                            nArtikel.Matchcode = nArtikel.ArtikelNr;

                            //mWstSatz bestimmen
                            if (programSettings.firmenVersion == "CH")
                            {
                                nArtikel.Mwsatz = 7.7;
                                nArtikel.Einheit_artikel = "Fr.";
                            }
                            else
                            {
                                nArtikel.Mwsatz = 19.0;
                                nArtikel.Einheit_artikel = "€";
                            }
                            // einheiten bestimmen:                     
                            nArtikel.KatalogId = katalog.Id;
                            nArtikel.LieferantId = firma.Id;
                            // Example: catalog Id 12 and article number "A-100" give "12-A-100".
                            // This key is what ArtikelKategorien rows use to refer to the article.
                            nArtikel.Artikel_ID = katalog.Id + "-" + nArtikel.ArtikelNr;
                            nArtikel.Aufnahmedatum = DateTime.Now;
                            nArtikel.Rabattfaehig = true;
                            if (artRow.Table.Columns.Contains("Artikel_Id") && dtEinheiten.Rows.Count > 0)
                            {
                                

                                // Only the first matching unit row is used; Einheit_vpe is set
                                // only when a row is found.
                                DataRow[] drE = dtEinheiten.Select("Artikel_Id=" + artRow["Artikel_Id"]);
                                if (drE.Length > 0)
                                {
                                    if (drE[0].Table.Columns.Contains("BM_Einheit"))
                                    {
                                        nArtikel.Einheit_artikel = drE[0]["BM_Einheit"].ToString();
                                    }
                                    else
                                    {
                                        nArtikel.Einheit_artikel = "";
                                    }
                                    if (drE[0].Table.Columns.Contains("BM_Einheit_Code_Text"))
                                    {
                                        nArtikel.Einheit_vpe = drE[0]["BM_Einheit_Code_Text"].ToString();
                                    }
                                    else
                                    {
                                        nArtikel.Einheit_vpe = "";
                                    }

                                }
                            }
                            // The price is set only if getArtikelPreise found one for this article
                            // number.
                            if (preise.ContainsKey(nArtikel.ArtikelNr))
                            {
                                nArtikel.Uvp_preis = preise[nArtikel.ArtikelNr];
                            }
                            // Added before linking, so articles without any category match are
                            // still saved.
                            aListe.Add(nArtikel);

                            int ctEbene = 1;
                            foreach (string tableEbene in lTableEbenen)
                            {
                                ctEbene++;
                                // Finds the rows of this level table whose text column equals the
                                // article number.
                                DataRow[] drEbenen = dsKatalog.Tables[tableEbene].Select(tableEbene + "_Text='" + nArtikel.ArtikelNr + "'");
                                if (drEbenen.Length > 0)
                                {
                                    foreach (DataRow rEbene in drEbenen)
                                    {
                                        // Scans columns Element_0_Id to Element_99_Id and stops at
                                        // the first one whose key exists. Example: table
                                        // "Element3_Nr" with Replace("Nr", "") gives "Element3_",
                                        // and id 17 gives "Element3_17", the same key form as in
                                        // lBereiche.
                                        for (int i = 0; i < 100; i++)
                                        {
                                            if (rEbene.Table.Columns.Contains("Element_" + i + "_Id"))
                                            {
                                                artNr = tableEbene.Replace("Nr", "") + rEbene["Element_" + i + "_Id"].ToString();
                                                if (lBereiche.ContainsKey(artNr))
                                                {
                                                    // The article is linked to the matched node, and if
                                                    // that node has a parent (linkid > 0) also to the
                                                    // parent. Grandparents are not linked.
                                                    ArtikelKategorien ak = new ArtikelKategorien();
                                                    ak.Artikel_ID = nArtikel.Artikel_ID;
                                                    ak.KategorieId = Convert.ToInt64(lBereiche[artNr].id);
                                                    aktListe.Add(ak);
                                                    if (Convert.ToInt64(lBereiche[artNr].linkid) > 0)
                                                    {
                                                        ArtikelKategorien ak1 = new ArtikelKategorien();
                                                        ak1.Artikel_ID = nArtikel.Artikel_ID;
                                                        ak1.KategorieId = Convert.ToInt64(lBereiche[artNr].linkid);
                                                        aktListe.Add(ak1);
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Prices are no longer needed once every article row is processed.
                        preise.Clear();
                    }//ENDE: if (dsKatalog.Tables.Contains("Artikel"))
                    int testcounter = 0;
                    // All saving, articles included, happens inside this block, so a file that
                    // yields no tree nodes saves no categories or articles.
                    if (lBereiche.Keys.Count > 0)
                    {
                        List<Kategorie> liste = new List<Kategorie>();
                        List<KategorieToKategorie> mlist = new List<KategorieToKategorie>();
                        foreach (KeyValuePair<string, katInfo> pair in lBereiche)
                        {
                            testcounter++;
                            int progress = Convert.ToInt32((((float)100 / (float)lBereiche.Keys.Count) * testcounter));
                            if (progress > 100)
                            {
                                progress = 100;
                            }
                            if (progress < 1)
                            {
                                progress = 1;
                            }
                            updateStatus(progress, Language.getString("ERSTELLE_KATEGORIEN")+" - "+progress.ToString()+" %");
                            // Category ids are left at 0 for insertion. Sortierung and ParentId
                            // carry the counter values from lBereiche, the same numbers used in
                            // the article links.
                            Kategorie k = new Kategorie();
                            k.Name = pair.Value.name;
                            k.Id = 0;
                            k.LieferantId = firma.Id;
                            k.Kurztext = k.Name;
                            k.Beschreibung = k.Name;
                            k.KatalogId = katalog.Id;
                            k.Sortierung = Convert.ToInt32(pair.Value.id);
                            if (Convert.ToInt64(pair.Value.linkid) > 0)
                            {
                                k.ParentId = Convert.ToInt64(pair.Value.linkid);
                            }
                            else
                            {
                                k.ParentId = 0;
                            }

                            liste.Add(k);
                            k = null;
                            // KategorieId is the node's counter and ChildId its linkid, 0 for
                            // top-level nodes.
                            KategorieToKategorie mk = new KategorieToKategorie();
                            mk.KategorieId = Convert.ToInt64(pair.Value.id);
                            if (Convert.ToInt64(pair.Value.linkid) > 0)
                            {
                                mk.ChildId = Convert.ToInt64(pair.Value.linkid);
                            }
                            else
                            {
                                mk.ChildId = 0;
                            }
                            mlist.Add(mk);
                            mk = null;
                        }

                        // _dsXml is the same DataSet as dsKatalog, so Clear empties the form's
                        // loaded file as well; nothing below reads dsKatalog again.
                        lBereiche.Clear();
                        _dsXml.Clear();
                        dtRegLevel1.Clear();


                        #region "********************************** speichern  ********************************"

                        qClasses = new List<queryClass>();
                        queryGenerator qGen = null;
                        queryInfo qInfo = null;
                        // Keeps one connection open across the many batch saves; it is set back to
                        // false after the last save.
                        programSettings.dbase.Instance.SetKeepConnectedStatus(true);
                        
                        #region ************************************ save Kategorie ***********************
                        updateStatus(50, Language.getString("SPEICHERE_KATEGORIEN")+" - 50 %");
                        // Queries target the per-catalog table: the catalog Id, the separator, and
                        // the table name from a constructed Kategorie.
                        qGen = new queryGenerator(typeof(Kategorie), 0, "", "", 1, null);
                        qGen.databaseName = katalog.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Kategorie>(true).databaseName;
                        qInfo = new queryInfo();
                        qInfo.addQueryType(typeof(Kategorie), qGen);
                        qClasses = SchoDatabaseObjekt.db_saveObjectList<Kategorie>(qInfo, liste);
                        SchoDatabaseObjekt.db_save(qClasses);
                        //nach qCount in db speichern und dann neues query
                        List<Kategorie> rlist = new List<Kategorie>();
                        // Batches of 50: for 120 categories the loop saves 50 and 50, and the
                        // check after it saves the remaining 20.
                        int qCount = 50;
                        foreach (Kategorie k in liste)
                        {
                            rlist.Add(k);
                            if (rlist.Count == qCount)
                            {
                                qClasses = SchoDatabaseObjekt.db_saveObjectList<Kategorie>(qInfo, rlist);
                                SchoDatabaseObjekt.db_save(qClasses);
                                rlist.Clear();
                                qClasses.Clear();
                                GC.Collect();
                            }
                        }
                        if (rlist.Count > 0)
                        {
                            qClasses = SchoDatabaseObjekt.db_saveObjectList<Kategorie>(qInfo, rlist);
                            SchoDatabaseObjekt.db_save(qClasses);
                            rlist.Clear();
                            qClasses.Clear();
                        }

                        // Each object is disposed only after every batch containing it has been
                        // saved.
                        for (int i = 0; i < liste.Count; i++)
                        {
                            liste[i].Dispose();
                        }
                        liste.Clear();
                        liste = null;

                        qClasses.Clear();
                        qInfo = null;
                        GC.Collect();
                        #endregion


                        #region ************************************ save KategorieToKategorie ***********************
                        // Same per-catalog target and 50-item batching as for categories, applied
                        // to the parent links.
                        qGen = new queryGenerator(typeof(KategorieToKategorie), 0, "", "", 1, null);
                        qGen.databaseName = katalog.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<KategorieToKategorie>(true).databaseName;
                        qInfo = new queryInfo();
                        qInfo.addQueryType(typeof(KategorieToKategorie), qGen);
                        List<KategorieToKategorie> mlists = new List<KategorieToKategorie>();
                        foreach (KategorieToKategorie k in mlist)
                        {
                            mlists.Add(k);
                            if (mlists.Count == 50)
                            {
                                qClasses = SchoDatabaseObjekt.db_saveObjectList<KategorieToKategorie>(qInfo, mlists);
                                SchoDatabaseObjekt.db_save(qClasses);
                                mlists.Clear();
                                qClasses.Clear();
                                GC.Collect();
                            }
                        }

                        if (mlists.Count > 0)
                        {
                            qClasses = SchoDatabaseObjekt.db_saveObjectList<KategorieToKategorie>(qInfo, mlists);
                            SchoDatabaseObjekt.db_save(qClasses);
                            mlists.Clear();
                            qClasses.Clear();
                        }

                        for (int i = 0; i < mlist.Count; i++)
                        {
                            mlist[i].Dispose();
                        }
                        mlist.Clear();
                        mlist = null;

                        qClasses.Clear();
                        qInfo = null;
                        GC.Collect();

                        updateStatus(100, Language.getString("KATEGORIEN_GESPEICHERT") + " - 100 %");
                        #endregion

                        #region ************************************ save Artikel ***********************
                        
                        updateStatus(50, Language.getString("SPEICHERE_ARTIKEL") + " - 50 %");
                        // Articles go to the per-catalog Artikel table, again in batches of 50
                        // with a final partial batch.
                        qGen = new queryGenerator(typeof(Artikel), 0, "", "", 1, null);
                        qGen.databaseName = katalog.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Artikel>(true).databaseName;
                        qInfo = new queryInfo();
                        qInfo.addQueryType(typeof(Artikel), qGen);
                        //alles in einer query zu grosss, wird aufgeteilt
                        //nach qCount in db speichern und dann neues query
                        List<Artikel> artlist = new List<Artikel>();
                        qCount = 50;
                        foreach (Artikel k in aListe)
                        {
                            artlist.Add(k);
                            if (artlist.Count == qCount)
                            {
                                qClasses = SchoDatabaseObjekt.db_saveObjectList<Artikel>(qInfo, artlist);
                                SchoDatabaseObjekt.db_save(qClasses);
                                artlist.Clear();
                                qClasses.Clear();
                                GC.Collect();
                            }
                        }
                        if (artlist.Count > 0)
                        {
                            qClasses = SchoDatabaseObjekt.db_saveObjectList<Artikel>(qInfo, artlist);
                            SchoDatabaseObjekt.db_save(qClasses);
                            artlist.Clear();
                            qClasses.Clear();
                        }

                        for (int i = 0; i < aListe.Count; i++)
                        {
                            aListe[i].disposing();
                        }
                        aListe.Clear();
                        aListe = null;

                        qInfo = null;
                        GC.Collect();
                        updateStatus(100, Language.getString("ARTIKEL_GESPEICHERT") + " - 100 %");
                        #endregion


                        #region ************************************ save ArtikelKategorien ***********************
                        // The article-to-category links are saved last, in the same batching
                        // scheme.
                        updateStatus(50, Language.getString("SPEICHERE_ARTIKELKATEGORIEN") + " - 50 %");
                        qGen = new queryGenerator(typeof(ArtikelKategorien), 0, "", "", 1, null);
                        qGen.databaseName = katalog.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<ArtikelKategorien>(true).databaseName;
                        qInfo = new queryInfo();
                        qInfo.addQueryType(typeof(ArtikelKategorien), qGen);
                        List<ArtikelKategorien> artListe = new List<ArtikelKategorien>();
                        qCount = 50;
                        foreach (ArtikelKategorien k in aktListe)
                        {
                            artListe.Add(k);
                            if (artListe.Count == qCount)
                            {
                                qClasses = SchoDatabaseObjekt.db_saveObjectList<ArtikelKategorien>(qInfo, artListe);
                                SchoDatabaseObjekt.db_save(qClasses);
                                artListe.Clear();
                                qClasses.Clear();
                                GC.Collect();
                            }
                        }
                        if (artListe.Count > 0)
                        {                            
                            qClasses = SchoDatabaseObjekt.db_saveObjectList<ArtikelKategorien>(qInfo, artListe);
                            SchoDatabaseObjekt.db_save(qClasses);
                            artListe.Clear();
                            qClasses.Clear();
                        }

                        for (int i = 0; i < aktListe.Count; i++)
                        {
                            aktListe[i].Dispose();
                        }
                        aktListe.Clear();
                        qClasses.Clear();
                        qInfo = null;
                        aktListe = null;
                        GC.Collect();
                        #endregion

                        // Reported only when every save above returned; the connection is then
                        // released from keep-connected mode.
                        updateStatus(100, Language.getString("IMPORT_ERFOLGREICH") + " - 100 %");
                        programSettings.dbase.Instance.SetKeepConnectedStatus(false);
                        #endregion



                    }
                }//ENDE: if (katalog.Id > 0)
            }//ENDE: if (firma.Id > 0)
        }

        /// <summary>
        /// Splits into consecutive chunks of nSize, which must be positive. For example, 70 items
        /// with nSize 30 give 30, 30 and 10, and an empty list gives an empty result.
        /// </summary>
        public static List<List<queryClass>> splitList(List<queryClass> locations, int nSize = 30)
        {
            List<List<queryClass>> list = new List<List<queryClass>>();

            for (int i = 0; i < locations.Count; i += nSize)
            {
                list.Add(locations.GetRange(i, Math.Min(nSize, locations.Count - i)));
            }

            return list;
        }

        private static string sqlEscape(string value)
        {
            // Doubles single quotes for use inside a quoted SQL literal, for example a'b becomes
            // a''b; null is returned as null.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true when no catalog with this name and version exists, or when the user agrees
        /// and every matching catalog is deleted. Returns false when the user declines.
        /// </summary>
        private bool checkAndDeleteKatalog(string katalogName, string version)
        {
            bool bOut = false;
            
            DataTable dt = SchoDatabaseObjekt.loadQuery("SELECT Id FROM " + SchoDatabaseObjekt.construct<pro.handwerk.net.database.Kataloge>(true).databaseName + " WHERE KatalogName ='" + sqlEscape(katalogName) + "' AND Version='" + sqlEscape(version) + "'");
            if (dt.Rows.Count > 0)
            {
                if (MessageBox.Show(Language.getString("KATALOG_EXISITERT"), "", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // For each match the catalog's tables are dropped first, then its row in the
                    // catalog table; (long)row["Id"] requires the column to come back as Int64.
                    foreach (DataRow row in dt.Rows)
                    {
                        //db löschen:
                        KatalogHelper.deleteTablesKatalogId((long)row["Id"]);
                        //Katalog löschen:
                        programSettings.dbase.Instance.ExecuteNonQuery("DELETE FROM `"+SchoDatabaseObjekt.construct<pro.handwerk.net.database.Kataloge>(true).databaseName+"`WHERE Id = "+(long)row["Id"]);
                        bOut = true;
                    }
                    
                }
                else
                {
                    bOut = false;
                }
            }
            else
            {
                bOut = true;
            }
            return bOut;
        }

        /// <summary>
        /// Looks a supplier up by exact name and loads the first match as a full object; returns
        /// null when none exists.
        /// </summary>
        private Lieferant checkLieferant(string name)
        {
            Lieferant outL = null;
            DataTable dt = SchoDatabaseObjekt.loadQuery("SELECT Id FROM " + SchoDatabaseObjekt.construct<Lieferant>(true).databaseName + " WHERE Name ='" + sqlEscape(name) + "'");
            if(dt.Rows.Count>0)
            {
                outL = SchoDatabaseObjekt.db_load<Lieferant>(Convert.ToInt64(dt.Rows[0]["Id"]));
            }
            return outL;
        }

        /// <summary>
        /// Follows Artikel_Id to Preis_Bestimmen, then Preis_Bestimmen_Id to Preis, then Preis_Id
        /// to Preis_Pos, taking the first row at each step. Preis_Pos_Text is parsed with the
        /// current culture. If any of the four tables is missing, the result is empty.
        /// </summary>
        private Dictionary<string,decimal> getArtikelPreise(DataSet ds)
        {
            string artNr = "";
            string Artikel_Id = "";
            string Preis_Bestimmen_Id = "";
            string Preis_Id = "";
            decimal preis = 0.0M;
            DataRow[] drPreisBestimmen = null;
            DataRow[] drPreisIds = null;
            DataRow[] drPreisPos = null;
            Dictionary<string, decimal> preise = new Dictionary<string, decimal>();
            //tabellen vorhanden?
            if (ds.Tables.Contains("Artikel") && ds.Tables.Contains("Preis_Bestimmen") && ds.Tables.Contains("Preis") && ds.Tables.Contains("Preis_Pos"))
            {
                foreach (DataRow dr in ds.Tables["Artikel"].Rows)
                {
                    artNr = dr["Art_Nr_Anbieter"].ToString();
                    // Only the first article row with a given number gets a price; later
                    // duplicates are skipped, which also keeps the Add below from throwing.
                    if (!preise.ContainsKey(artNr))
                    {
                        Artikel_Id = dr["Artikel_Id"].ToString();
                        if (!string.IsNullOrEmpty(Artikel_Id))
                        {
                            drPreisBestimmen = ds.Tables["Preis_Bestimmen"].Select("Artikel_Id=" + Artikel_Id);
                            if (drPreisBestimmen.Length > 0)
                            {
                                Preis_Bestimmen_Id = drPreisBestimmen[0]["Preis_Bestimmen_Id"].ToString();
                                if (!string.IsNullOrEmpty(Preis_Bestimmen_Id))
                                {                                   
                                    drPreisIds = ds.Tables["Preis"].Select("Preis_Bestimmen_Id=" + Preis_Bestimmen_Id);
                                    if (drPreisIds.Length > 0)
                                    {
                                        Preis_Id = drPreisIds[0]["Preis_Id"].ToString();
                                        if(!string.IsNullOrEmpty(Preis_Id))
                                        {
                                            drPreisPos = ds.Tables["Preis_Pos"].Select("Preis_Id=" + Preis_Id);
                                            if(drPreisPos.Length>0)
                                            {
                                                // An unparsable price text is stored as 0 rather
                                                // than skipped, so the article still gets a price.
                                                if(!Decimal.TryParse(drPreisPos[0]["Preis_Pos_Text"].ToString(),out preis))
                                                {
                                                    preis = 0.0M;
                                                }
                                                preise.Add(artNr, preis);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                
            }
            drPreisIds = null;
            drPreisPos = null;
            drPreisBestimmen = null;

            return preise;
        }

        /// <summary>
        /// Returns the parsed value, or 0 when parsing fails, so a failure cannot be told apart
        /// from the input "0".
        /// </summary>
        private long getTryparsed(string s)
        {
            long i = 0;
            if (!Int64.TryParse(s, out i))
            {
                return 0;
            }
            else
            {
                return i;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, whether the import finished, stopped early
        /// or threw.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            bIsRunning = false;
            // Import stays off until the file is loaded again: the import empties the loaded file.
            btnBrowse.Enabled = true;
            // The button only ever calls Close; the new label reflects that the run is over.
            btnCancel.Text = Language.getString("SCHLIESSEN");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmIGHimport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A running import cannot be interrupted from the form; closing is refused and the
            // user is told so.
            if (bIsRunning)
            {
                MessageBox.Show(Language.getString("ABBRUCH_IMPORT_NICHT"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Cancel = true;
            }
            else
            {
                // Drops the reference to the loaded DataSet when the form is allowed to close.
                _dsXml = null;
            }
        }

        private void jalrolorPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
