/*
 * Imports article master data into per-catalogue database tables, by one of two paths chosen from
 * a combobox. For the GENESIS modes, btnImport_Click first offers to delete any supplier with the
 * same name along with its catalogue data. It then opens the GENESIS source and reads tariff rows
 * into Artikel objects on the UI thread, and hands them to the bw worker, which saves the
 * supplier, catalogue, one category, the articles, their category links and any images in bulk.
 * For INDIVIDUELL, a spreadsheet the user picks is read by bwIndividuell, which creates one
 * supplier and catalogue per manufacturer and saves each article row by row. Both paths set
 * bIsRunning and disable the controls before starting a worker, and their completion handlers
 * clear it again. Per-catalogue tables are addressed as the catalogue Id plus
 * programSettings.DatenbankTrenner plus the type's table name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pro.handwerk.net.Klassen.Helper;
using System.IO;
using pro.handwerk.net.Klassen.Schnittstellen.GENESIS;
using database;
using pro.handwerk.net.database;
using imageHelper;

namespace pro.handwerk.net
{
    public class frmArtikelimport : Form
    {
        /// <summary>
        /// Articles built by leseDatenGenesis from the tariff table; the same list object is passed
        /// to bw, so insertArtikel clearing its copy empties this field's list too.
        /// </summary>
        private List<Artikel> listeArtikel;

        /// <summary>
        /// True from the moment a worker is started until its RunWorkerCompleted handler runs;
        /// FormClosing refuses to close the form while it is set.
        /// </summary>
        private bool bIsRunning;

        private IContainer components;
        private SchoPanel schoPanel1;
        private transparentLabel transparentLabel1;
        private SchoCombobox cmbModus;
        private SchoButton btnImport;
        /// <summary>
        /// Worker for the GENESIS path; it has no ProgressChanged handler, so insertArtikel updates
        /// the bar and label through updateStatus instead.
        /// </summary>
        private BackgroundWorker bw;
        private transparentLabel lblStatus;
        private ProgressBar pbStatus;
        private SchoButton btnCancel;
        /// <summary>
        /// Worker for the spreadsheet path; it reports progress, and a negative percentage means an
        /// indeterminate step.
        /// </summary>
        private BackgroundWorker bwIndividuell;


        public frmArtikelimport()
        {
            InitializeComponent();
        }

        private void frmArtikelimport_Load(object sender, EventArgs e)
        {
            // The combobox is filled before the title is translated; its items are the only way to
            // reach either import path.
            fillModus();

            this.Text = Language.getString("ARTIKELIMPORT");
        }

        #region Import-Eventhandling
        /// <summary>
        /// Vorbereitung auf den Datenimport
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Stays empty when nothing is selected, so neither Contains check below matches and
            // the click does nothing.
            string modus = "";
            if (cmbModus.SelectedItem != null)
            {
                // The item value is the ImportMode enum name set by fillModus, upper-cased here,
                // e.g. "GENESIS_FLEX".
                modus = ((ComboboxItem)cmbModus.SelectedItem).Value.ToString().ToUpper();
            }
            
            if (modus.Contains("GENESIS"))
            {
                // Looks for suppliers whose Name equals the translated mode name, which is the
                // name insertArtikel gives the supplier it creates; single quotes are doubled to
                // keep the SQL literal intact.
                DataTable dt = SchoDatabaseObjekt.loadQuery("SELECT Id FROM " + SchoDatabaseObjekt.construct<Lieferant>(true).databaseName + " WHERE Name ='" + Language.getString(modus).Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    // Old suppliers are removed only when the user answers Yes; on No they stay
                    // and the import still runs, adding a further supplier with the same name.
                    if (MessageBox.Show(Language.getString("LIEFERANT_EXISITERT"), "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // For each match, the supplier row, the catalogue tables tied to its Id
                        // (through KatalogHelper) and the catalogue rows pointing to it are
                        // deleted.
                        foreach (DataRow dr in dt.Rows)
                        {

                            programSettings.dbase.Instance.ExecuteNonQuery("DELETE FROM `" + SchoDatabaseObjekt.construct<Lieferant>(true).databaseName + "`" + "WHERE Id = " + (Int64)dr["Id"]);
                            KatalogHelper.deleteTablesLieferantId((Int64)dr["Id"]);
                            programSettings.dbase.Instance.ExecuteNonQuery("DELETE FROM `" + SchoDatabaseObjekt.construct<Kataloge>(true).databaseName + "`" +  "WHERE LieferantId = "+(Int64)dr["Id"]);


                        }
                    }
                }


                // The source must open before leseDatenGenesis reads from it; that method also
                // closes it again.
                if (GENESISDaten.openDB(modus))
                {
                    leseDatenGenesis(modus);
                }

                else
                {
                    MessageBox.Show("", Language.getString("DATEN_NICHT_LESBAR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Checked separately from the GENESIS branch; each mode name offered by fillModus
            // contains only one of the two words.
            if (modus.Contains("INDIVIDUELL"))
            {
                importIndividuell();
            }
        }




        private void importIndividuell()
        {
            // Cancelling the dialog starts no worker and leaves the controls enabled.
            OpenFileDialog diaZielDatei = new OpenFileDialog();
            diaZielDatei.Title = "Artikelstamm wählen";
            if (diaZielDatei.ShowDialog() == DialogResult.OK)
            {
                string strPfad = diaZielDatei.FileName;

                // Folder part including the trailing backslash, e.g. "C:\Daten\artikel.xlsx" gives
                // "C:\Daten\"; with no backslash, LastIndexOf returns -1 and the folder is empty.
                string pfad = strPfad.Substring(0, strPfad.LastIndexOf('\\') + 1);

                // The order matters: bwIndividuell_DoWork reads index 0 as the folder and index 1
                // as the full file path.
                List<object> argumente = new List<object>();
                argumente.Add(pfad);
                argumente.Add(strPfad);

                bIsRunning = true;
                btnImport.Enabled = false;
                cmbModus.Enabled = false;
                bwIndividuell.RunWorkerAsync(argumente);
            }
        }

        private void bwIndividuell_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A negative value, sent while the spreadsheet is read, switches the bar to marquee
            // and shows only the text.
            if (e.ProgressPercentage < 0)
            {
                pbStatus.Style = ProgressBarStyle.Marquee;
                lblStatus.Text = e.UserState.ToString();
                return;
            }

            // The first real percentage switches the bar back to continuous so Value is shown;
            // DoWork sends values from 1 to 100.
            if (pbStatus.Style == ProgressBarStyle.Marquee)
            {
                pbStatus.Style = ProgressBarStyle.Continuous;
            }

            pbStatus.Value = e.ProgressPercentage;
            lblStatus.Text = e.UserState.ToString();
        }

        private void bwIndividuell_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork ends, whether normally or through an exception;
            // e.Error then holds that exception and its message replaces the success text.
            bIsRunning = false;
            btnCancel.Enabled = true;
            btnImport.Enabled = true;
            cmbModus.Enabled = true;
            if (e.Error != null)
            {
                lblStatus.Text = e.Error.Message;
            }
            else
            {
                lblStatus.Text = Language.getString("IMPORT_ERFOLGREICH");
            }
            btnCancel.Text = Language.getString("SCHLIESSEN");
        }

        private void bwIndividuell_DoWork(object sender, DoWorkEventArgs e)
        {
            string pfad = ((List<object>)e.Argument)[0].ToString();
            string strPfad = ((List<object>)e.Argument)[1].ToString();

            // Announces the read with percentage -1 so the bar spins while importExcel loads the
            // file.
            bwIndividuell.ReportProgress(-1, Language.getString("LESE_ARTIKEL"));
            DataTable dt = importHelper.importExcel(pfad, strPfad);

            Artikel artikel = null;
            string hersteller;
            string kategorie = "";

            // Caches for this run only: suppliers and catalogues by manufacturer name, categories
            // by catalogue Id and category name, so each is saved once per run.
            Dictionary<string, Lieferant> dictLieferanten = new Dictionary<string, Lieferant>();
            Dictionary<string, Kategorie> dictKategorien = new Dictionary<string, Kategorie>();
            Dictionary<string, Kataloge> dictKataloge = new Dictionary<string, Kataloge>();

            Lieferant lief = null;
            Kategorie kat = null;
            Kataloge katalog = null;
            ArtikelKategorien acat = null;


            int sortierung = 0;

            pbStatus.Style = ProgressBarStyle.Marquee;
            int i = 0;
            foreach(DataRow dr in dt.Rows)
            {
                i++;
                // Integer share of rows done, e.g. row 3 of 8 gives 300 / 8 = 37; an empty table
                // never enters the loop, so there is no division by zero.
                bwIndividuell.ReportProgress((i * 100)/dt.Rows.Count, "Konvertiere Artikel ("+i+" / "+dt.Rows.Count+")");

                hersteller = dr["Hersteller"].ToString();
                kategorie = dr["Kategorie"].ToString();

                // Counts rows across all manufacturers, so an article's Sortierung is its row
                // position in the file, not within its catalogue.
                sortierung++;

                // The first row of a manufacturer saves a new supplier and, once it has an Id, a
                // catalogue named after the manufacturer; later rows take both from the caches.
                if (!dictLieferanten.ContainsKey(hersteller))
                {
                    lief = new Lieferant();
                    lief.Name = hersteller;

                    SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Lieferant>(null, lief));

                    if (lief.Id > 0)
                    {
                        katalog = new Kataloge();
                        katalog.KatalogName = hersteller;
                        katalog.LieferantName = hersteller;
                        katalog.LieferantId = lief.Id;

                        SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Kataloge>(null, katalog));

                        if (katalog.Id > 0)
                        {
                            // Creates the catalogue's own tables, into which the Kategorie,
                            // Artikel and ArtikelKategorien saves below write.
                            KatalogHelper.createDatabases(katalog.Id);
                        }

                        else
                        {
                            Console.Write("nun");
                        }
                    }
                    

                    dictLieferanten.Add(hersteller, lief);
                    dictKataloge[hersteller] = katalog;
                }

                else
                {
                    lief = dictLieferanten[hersteller];
                    katalog = dictKataloge[hersteller];
                }

                // Categories are cached by catalogue and name. Each distinct name is saved once
                // per catalogue, and later rows of that catalogue with that name reuse its Id.
                string katKey = katalog.Id + "|" + kategorie;
                if (!dictKategorien.ContainsKey(katKey))
                {
                    kat = new Kategorie();
                    kat.Name = kategorie;

                    queryInfo qi = new queryInfo();

                    queryGenerator qg = new queryGenerator(typeof(Kategorie));
                    
                    // Points the save at this catalogue's category table, e.g. catalogue Id 12
                    // gives "12", the separator, then the Kategorie table name.
                    qg.databaseName = katalog.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Kategorie>(true).databaseName;
                    qi.addQueryType(typeof(Kategorie), qg);


                    SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Kategorie>(qi, kat));

                    dictKategorien.Add(katKey, kat);
                }

                else
                {
                    kat = dictKategorien[katKey];
                }


                // The name is the Bezeichnung cell, then " - " and the diameters when either is
                // present, e.g. "Rohr", "80" and "100" give "Rohr - 80 100", and only "80" gives
                // "Rohr - 80".
                artikel = new Artikel();
                artikel.Bezeichnung = dr["Bezeichnung"].ToString();

                if (!string.IsNullOrEmpty(dr["Durchmesser_innen"].ToString()) || !string.IsNullOrEmpty(dr["Durchmesser_aussen"].ToString()))
                {
                    artikel.Bezeichnung += " - ";

                    if (!string.IsNullOrEmpty(dr["Durchmesser_innen"].ToString()))
                    {
                        artikel.Bezeichnung += dr["Durchmesser_innen"].ToString();
                    }

                    if (!string.IsNullOrEmpty(dr["Durchmesser_aussen"].ToString()))
                    {
                        artikel.Bezeichnung += " " + dr["Durchmesser_aussen"].ToString();
                    }
                }

                artikel.Bezeichnung = artikel.Bezeichnung.Trim();
                if (artikel.Bezeichnung.Contains("Bogen 2mm, 45° eine Seite eingezogen"))
                {
                    Console.Write("nun");
                }

                artikel.ArtikelNr = dr["Artikelnummer"].ToString();
                // Catalogue Id, hyphen and article number, e.g. "12-4711"; the ArtikelKategorien
                // row below refers to the article by this value.
                artikel.Artikel_ID = katalog.Id.ToString() + "-" + artikel.ArtikelNr;

                // An empty or non-numeric Preis cell makes this conversion throw, which ends
                // DoWork and puts the message into the status label.
                artikel.Uvp_preis = Convert.ToDecimal(dr["Preis"]);
                artikel.Mwsatz = 7.7;
                artikel.Einheit_preis = "Fr.";
                artikel.Rabattfaehig = true;
                artikel.KatalogId = katalog.Id;
                artikel.LieferantId = lief.Id;
                artikel.Lieferant = lief;
                // The two diameters joined by a space and trimmed, e.g. "80 100", or "80" when
                // only the inner one is set.
                artikel.Matchcode = (dr["Durchmesser_innen"] + " " + dr["Durchmesser_aussen"]).Trim();
                artikel.Langtext = dr["Zusatzinfo"].ToString();
                artikel.Sortierung = sortierung;


                queryInfo qi2 = new queryInfo();

                queryGenerator qg2 = new queryGenerator(typeof(Artikel));
                    qg2.databaseName = katalog.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Artikel>(true).databaseName;
                qi2.addQueryType(typeof(Artikel), qg2);

                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Artikel>(qi2, artikel));

                // The category link is written only when the article got an Id, and uses the
                // category Id cached for this catalogue and name.
                if (artikel.Id > 0)
                {
                    acat = new ArtikelKategorien();
                    acat.KategorieId = kat.Id;
                    acat.Artikel_ID = artikel.Artikel_ID;
                    acat.Sortierung = (int)artikel.Sortierung;

                    queryInfo qi3 = new queryInfo();

                    queryGenerator qg3 = new queryGenerator(typeof(ArtikelKategorien));
                    qg3.databaseName = katalog.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<ArtikelKategorien>(true).databaseName;
                    qi3.addQueryType(typeof(ArtikelKategorien), qg3);

                    SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<ArtikelKategorien>(qi3, acat));
                }

                else
                {
                    Console.Write("nun");
                }
            }
        }
        #endregion

        /// <summary>
        /// Einlesen der Tarifdaten für GENESIS Flex und GENESIS Kaminfegerdienst
        /// </summary>
        /// <param name="strModus">Importmodus</param>
        private void leseDatenGenesis(string strModus)
        {
            // Empties any list kept from an earlier run before a new one is built.
            if (listeArtikel != null)
            {
                listeArtikel.Clear();
            }
            
            DataTable dtTarife = new DataTable();
            // Both GENESIS modes read the "Tarife" table; any other mode keeps the empty table, so
            // nothing is imported.
            switch (strModus)
            {
                case "GENESIS_FLEX":
                    dtTarife = GENESISDaten.leseArtikelImport("Tarife", strModus);
                    break;
                case "GENESIS_KAMINFEGERDIENST":
                    dtTarife = GENESISDaten.leseArtikelImport("Tarife", strModus);
                    break;
            }
            
            // Closed right after the single read, so the source stays open only for the time of
            // that read.
            GENESISDaten.closeDB();

            listeArtikel = new List<Artikel>();
            if (dtTarife.Rows.Count > 0)
            {
                foreach (DataRow dr in dtTarife.Rows)
                {
                    // Each tariff row becomes one Artikel through the constructor that takes the
                    // row and the mode.
                    Artikel art = new Artikel(dr, strModus);
                    if (art != null)
                    {
                        listeArtikel.Add(art);
                    }
                }
            }

            // The worker starts only with at least one article; otherwise the click ends without a
            // message and bIsRunning stays false.
            if (listeArtikel.Count > 0)
            {
                List<object> argumente = new List<object>();
                argumente.Add(listeArtikel);
                argumente.Add(strModus);

                bIsRunning = true;
                btnImport.Enabled = false;
                cmbModus.Enabled = false;
                bw.RunWorkerAsync(argumente);
            }
        }


        private void insertArtikel(List<object> argumente)
        {
            List<Artikel> listeArtikel = argumente[0] as List<Artikel>;
            // Runs on the bw thread. Each step needs the Id produced by the one before: supplier,
            // catalogue, catalogue tables, category, then articles, category links and images.
            string strModus = argumente[1].ToString();

            int sort = 0;
            queryInfo qi = new queryInfo();
            queryGenerator qg = null;
            string strImagePath = "";

            updateStatus(0, Language.getString("ERSTELLE_LIEFERANT"));
            Lieferant lieferant = new Lieferant();
            // The supplier name is the translated mode name, which is exactly what btnImport_Click
            // searches for on the next import.
            switch (strModus)
            {
                case "GENESIS_FLEX":
                    lieferant.Name = Language.getString("GENESIS_FLEX");
                    break;
                case "GENESIS_KAMINFEGERDIENST":
                    lieferant.Name = Language.getString("GENESIS_KAMINFEGERDIENST");
                    break;
            }
            lieferant.Matchcode = lieferant.Name.ToUpper();

            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Lieferant>(null, lieferant), true);
            updateStatus(100, Language.getString("SPEICHERE_LIEFERANT"));

            // Without a supplier Id nothing else is created.
            if (lieferant.Id > 0)
            {
                updateStatus(0, Language.getString("ERSTELLE_KATALOG"));
                Kataloge katalog = new Kataloge();
                katalog.KatalogName = lieferant.Name;
                katalog.Version = "1.00";
                katalog.Lastversioninfo = "1.00";
                katalog.LieferantId = lieferant.Id;
                katalog.Webid = 0;
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Kataloge>(null, katalog), true);
                updateStatus(100, Language.getString("SPEICHERE_KATALOG"));

                if (katalog.Id > 0)
                {
                    List<ArtikelKategorien> listeACat = new List<ArtikelKategorien>();

                    updateStatus(50, Language.getString("ERSTELLE_DATENBANKEN"));
                    // The catalogue-prefixed tables must exist before the category, article, link
                    // and image saves that follow.
                    KatalogHelper.createDatabases(katalog.Id);
                    updateStatus(100, Language.getString("DATENBANKEN_ERSTELLT"));

                    updateStatus(50, Language.getString("ERSTELLE_KATEGORIE"));
                    Kategorie kategorie = new Kategorie();
                    kategorie.Beschreibung = Language.getString("TARIFE_ARTIKEL");
                    kategorie.KatalogId = katalog.Id;
                    kategorie.KategorieNr = "1";
                    kategorie.LieferantId = lieferant.Id;
                    kategorie.Name = kategorie.Beschreibung;
                    kategorie.Sortierung = 1;
                    updateStatus(100, Language.getString("SPEICHERE_KATEGORIE"));

                    qg = new queryGenerator(typeof(Kategorie));
                    qg.databaseName = katalog.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Kategorie>(true).databaseName; ;
                    qi = new queryInfo();
                    qi.addQueryType(typeof(Kategorie), qg);
                    SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Kategorie>(qi, kategorie), true);

                    List<ArtikelToBild> listeBild = new List<ArtikelToBild>();
                    foreach (Artikel art in listeArtikel)
                    {
                        sort++;
                        // Progress per article, rounded and clamped to 1..100, e.g. 3 articles
                        // give 33, 67 and 100.
                        int prozent = Convert.ToInt32((100f / listeArtikel.Count) * sort);
                        if (prozent > 100)
                        {
                            prozent = 100;
                        }

                        if (prozent < 1)
                        {
                            prozent = 1;
                        }
                        updateStatus(prozent, Language.getString("ERSTELLE_ARTIKEL")+" - "+prozent.ToString()+" %");

                        // The Artikel objects are changed in place, so the bulk save below writes
                        // these catalogue-specific values.
                        art.Artikel_ID = katalog.Id + "-" + art.ArtikelNr;
                        art.KatalogId = katalog.Id;
                        art.Sortierung = sort;
                        art.LieferantId = lieferant.Id;
                        art.Einheit_preis = "Fr.";

                        // Links are collected in memory and saved in one batch after all articles.
                        ArtikelKategorien artcat = new ArtikelKategorien();
                        artcat.Artikel_ID = art.Artikel_ID;
                        artcat.KategorieId = kategorie.Id;
                        artcat.Sortierung = sort;
                        listeACat.Add(artcat);

                        // Images are looked up only for GENESIS_FLEX, in the "bilder" folder under
                        // the path from GENESISDaten.fillPath; a missing file is skipped.
                        if (strModus == "GENESIS_FLEX" &&
                            !string.IsNullOrEmpty(art.strImageInfo))
                        {
                            strImagePath = Path.Combine(GENESISDaten.fillPath(strModus), "bilder");
                            strImagePath = Path.Combine(strImagePath, art.strImageInfo);

                            if (File.Exists(strImagePath))
                            {
                                // Any exception while loading or converting skips just this image;
                                // the article is still imported.
                                try
                                {
                                    ArtikelToBild bild = new ArtikelToBild();
                                    bild.Artikel_ID = art.Artikel_ID;
                                    bild.Bildname = Path.GetFileName(strImagePath);

                                    System.Drawing.Image img = imageFunctions.loadImage(strImagePath);
                                    if (img != null)
                                    {
                                        bild.ImageData = imageFunctions.imageToByteArray(img, null);

                                        // Only images that produced a non-empty byte array are
                                        // kept for saving.
                                        if (bild.ImageData.Length > 0)
                                        {
                                            listeBild.Add(bild);

                                            img = null;
                                            bild = null;
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                    
                    // Articles, links and images are each written in one bulk save to the table
                    // prefixed with this catalogue's Id.
                    updateStatus(50, Language.getString("SPEICHERE_ARTIKEL")+" - 50 %");
                    qg = new queryGenerator(typeof(Artikel));
                    qg.databaseName = katalog.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Artikel>(true).databaseName;
                    qi = new queryInfo();
                    qi.addQueryType(typeof(Artikel), qg);
                    SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObjectList<Artikel>(qi, listeArtikel), true);
                    updateStatus(100, Language.getString("ARTIKEL_GESPEICHERT")+" - 100 %");

                    updateStatus(50, Language.getString("SPEICHERE_ARTIKELKATEGORIEN")+" - 50 %");
                    qg = new queryGenerator(typeof(ArtikelKategorien));
                    qg.databaseName = katalog.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<ArtikelKategorien>(true).databaseName;
                    qi = new queryInfo();
                    qi.addQueryType(typeof(ArtikelKategorien), qg);
                    SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObjectList<ArtikelKategorien>(qi, listeACat), true);
                    updateStatus(100, Language.getString("ARTIKELKATEGORIEN_GESPEICHERT")+" - 100 %");

                    updateStatus(50, Language.getString("SPEICHERE_BILDER")+" - 50 %");
                    qg = new queryGenerator(typeof(ArtikelToBild));
                    qg.databaseName = katalog.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<ArtikelToBild>(true).databaseName;
                    qi = new queryInfo();
                    qi.addQueryType(typeof(ArtikelToBild), qg);
                    List<queryClass> later = SchoDatabaseObjekt.db_saveObjectList<ArtikelToBild>(qi, listeBild);
                    SchoDatabaseObjekt.db_save(later, true);
                    updateStatus(100, Language.getString("IMPORT_ERFOLGREICH")+" - 100 %");


                    // listeArtikel here is the same list object as the field, so the field is
                    // emptied as well.
                    listeBild.Clear();
                    listeACat.Clear();
                    listeArtikel.Clear();
                    later.Clear();
                    qg = null;
                }

                else
                {
                    // If the catalogue got no Id, the supplier just saved is deleted again, so no
                    // supplier is left without a catalogue.
                    programSettings.dbase.Instance.ExecuteNonQuery("DELETE FROM `" + SchoDatabaseObjekt.construct<Lieferant>(true).databaseName + "`" + "WHERE Id = " + lieferant.Id);
                }
            }
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the list built in leseDatenGenesis: articles at index 0, mode at
            // index 1.
            insertArtikel((List<object>)e.Argument);
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the controls whether or not insertArtikel threw; e.Error is not read, so
            // the label keeps the last text set by updateStatus.
            bIsRunning = false;
            btnImport.Enabled = true;
            cmbModus.Enabled = true;

            btnCancel.Text = Language.getString("SCHLIESSEN");

        }
        
        /// <summary>
        /// Progressbar updaten
        /// </summary>
        private delegate void delUpdateStatus(int value, string text);
        /// <summary>
        /// Called from the bw thread; when InvokeRequired is true, Invoke runs the same method on
        /// the UI thread and the worker waits until the bar and label are set.
        /// </summary>
        private void updateStatus(int val, string text)
        {
            if (this.InvokeRequired)
            {
                delUpdateStatus delUS = new delUpdateStatus(updateStatus);
                this.Invoke(delUS, new object[] { val, text });
            }

            else
            {
                if (val > 0)
                {
                    // Values above zero are first set one lower and then to the target, e.g. 50
                    // goes 49 then 50; zero is set directly, since -1 would be below the bar's
                    // minimum.
                    pbStatus.Value = val - 1;
                    pbStatus.Value = val;

                }

                else
                {
                    pbStatus.Value = val;
                }

                lblStatus.Text = text;
            }
        }


        /// <summary>
        /// Items are added only when programSettings.firmenVersion is "CH"; otherwise the combobox
        /// stays empty and the import button does nothing.
        /// </summary>
        private void fillModus()
        {
            if (programSettings.firmenVersion == "CH")
            {
                foreach (ImportMode value in Enum.GetValues(typeof(ImportMode)))
                {
                    if (value.ToString().Contains("GENESIS_FLEX")
                        || value.ToString().Contains("GENESIS_KAMINFEGERDIENST")
                        || value.ToString().Contains("INDIVIDUELL"))
                    {
                        // Shows the translated "IMPORTMODE_" text and stores the enum name as the
                        // value that btnImport_Click reads back.
                        ComboboxItem cb = new ComboboxItem(Language.getString("IMPORTMODE_" + value.ToString().ToUpper()), value.ToString());
                        cmbModus.Items.Add(cb);
                    }
                }
            }
        }


        private void frmArtikelimport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While a worker runs, the close is cancelled with a message, whether it came from
            // btnCancel or the window frame.
            if (bIsRunning)
            {
                MessageBox.Show(Language.getString("ABBRUCH_IMPORT_NICHT"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
                return;
            }

            // Drops the article list, then runs two collections with a wait for finalizers between
            // them, so objects freed by finalizers are collected in the second pass.
            listeArtikel = null;

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // During an import, FormClosing blocks this close.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when it exists, then the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a fixed 488 x 146 window (minimum equals maximum) with both buttons,
        /// the status label, the bar and the mode combobox. bwIndividuell is the only worker with
        /// WorkerReportsProgress enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.bw = new BackgroundWorker();
            this.schoPanel1 = new SchoPanel();
            this.btnCancel = new SchoButton();
            this.lblStatus = new transparentLabel();
            this.pbStatus = new ProgressBar();
            this.btnImport = new SchoButton();
            this.transparentLabel1 = new transparentLabel();
            this.cmbModus = new SchoCombobox();
            this.bwIndividuell = new BackgroundWorker();
            this.schoPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bw
            // 
            this.bw.DoWork += new DoWorkEventHandler(this.bw_DoWork);
            this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // schoPanel1
            // 
            this.schoPanel1.Controls.Add(this.btnCancel);
            this.schoPanel1.Controls.Add(this.lblStatus);
            this.schoPanel1.Controls.Add(this.pbStatus);
            this.schoPanel1.Controls.Add(this.btnImport);
            this.schoPanel1.Controls.Add(this.transparentLabel1);
            this.schoPanel1.Controls.Add(this.cmbModus);
            this.schoPanel1.Dock = DockStyle.Fill;
            this.schoPanel1.Location = new Point(0, 0);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new Size(472, 107);
            this.schoPanel1.TabIndex = 0;
            this.schoPanel1.UACAffected = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.Location = new Point(367, 71);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(99, 29);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "ABBRECHEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = SystemColors.ControlLight;
            this.lblStatus.ClickThrough = false;
            this.lblStatus.ForeColor = Color.FromArgb(60, 60, 60);
            this.lblStatus.Location = new Point(15, 36);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.NoTranslate = false;
            this.lblStatus.OverWriteEnabled = false;
            this.lblStatus.Size = new Size(342, 26);
            this.lblStatus.TabIndex = 16;
            this.lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            this.lblStatus.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // pbStatus
            // 
            this.pbStatus.Location = new Point(15, 65);
            this.pbStatus.MarqueeAnimationSpeed = 1000;
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new Size(345, 35);
            this.pbStatus.TabIndex = 15;
            // 
            // btnImport
            // 
            this.btnImport.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnImport.Location = new Point(367, 35);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(99, 29);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "IMPORT";
            this.btnImport.UACAffected = true;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new Point(15, 12);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new Size(89, 13);
            this.transparentLabel1.TabIndex = 1;
            this.transparentLabel1.Text = "IMPORTMODUS";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // cmbModus
            // 
            this.cmbModus.FormattingEnabled = true;
            this.cmbModus.Location = new Point(107, 9);
            this.cmbModus.Name = "cmbModus";
            this.cmbModus.Size = new Size(250, 21);
            this.cmbModus.TabIndex = 0;
            this.cmbModus.UACAffected = true;
            // 
            // bwIndividuell
            // 
            this.bwIndividuell.WorkerReportsProgress = true;
            this.bwIndividuell.DoWork += new DoWorkEventHandler(this.bwIndividuell_DoWork);
            this.bwIndividuell.ProgressChanged += new ProgressChangedEventHandler(this.bwIndividuell_ProgressChanged);
            this.bwIndividuell.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwIndividuell_RunWorkerCompleted);
            // 
            // frmArtikelimport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(472, 107);
            this.Controls.Add(this.schoPanel1);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(488, 146);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(488, 146);
            this.Name = "frmArtikelimport";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ARTIKELIMPORT";
            this.FormClosing += new FormClosingEventHandler(this.frmArtikelimport_FormClosing);
            this.Load += new EventHandler(this.frmArtikelimport_Load);
            this.schoPanel1.ResumeLayout(false);
            this.schoPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
