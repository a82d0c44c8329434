/*
 * Imports a supplier catalogue from an XML file that the user picks, and stores it in the
 * program's database. import reads the whole file into a DataSet and saves a supplier built from
 * the Firma and Adresse tables. It then creates a catalogue record with its own tables and turns
 * the Register_Element_1 and Element_N tables into a category tree held in a dictionary of
 * katInfo. Articles from the Artikel table get unit data and a price from getArtikelPreise, and
 * the ElementN_Nr tables link them to categories. Categories, category links, articles and
 * article-category links are saved last, in four batch saves against the catalogue's tables.
 */
using System.Windows.Forms;
using System.Data;
using System.Xml;
using System.Globalization;
using System.Collections.Generic;
using pro.handwerk.net.database;
using database;
using pro.handwerk.net.Klassen.Helper;
using System;


namespace pro.handwerk.net.Klassen.Schnittstellen.IGH_XML
{
    public class IGHimport
    {
        public DataRow[] preisbestimmenArray { get; set; }
        public DataRow[] Preis_IdsArray { get; set; }

        public IGHimport()
        {
        }

        /// <summary>
        /// Does nothing when the dialog is cancelled or when the file yields no tables.
        /// </summary>
        public void import()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filename = openFileDialog.FileName;
                string idval = "";

                XmlReader xmlr = XmlReader.Create(filename, new XmlReaderSettings());
                System.Data.DataSet ds = new DataSet();
                // ReadXml infers one DataTable per repeating element and adds generated
                // "<name>_Id" columns that link nested elements. The lookups below rely on those
                // column names.
                ds.ReadXml(xmlr);
                if (ds.Tables.Count > 0)
                {
                    DataTable AnbieterDT = new DataTable();
                    DataTable AdresseDT = new DataTable();

                    if (ds.Tables.Contains("Anbieter"))
                        AnbieterDT = ds.Tables["Anbieter"];
                    if (ds.Tables.Contains("Adresse"))
                        AdresseDT = ds.Tables["Adresse"];


                    // Only the first Firma row and the first Adresse row are used. A file without
                    // these tables throws here, because they are not checked with Contains.
                    Lieferant l = new Lieferant(ds.Tables["Firma"].Rows[0], true);

                    Person p = new Person(ds.Tables["Adresse"].Rows[0], true);

                    // Links the address person to the supplier as its head-office contact. Both
                    // ids are 0 at this point, before either record is saved.
                    PersonBezeichnungLieferant pbl = new PersonBezeichnungLieferant();
                    pbl.Bezeichnung = Language.getString("HAUPTSITZ");
                    pbl.LieferantId = 0;
                    pbl.PersonId = 0;
                    pbl.PersonObjekt = p;
                    l.PersonLieferant.addItem(pbl, true, false);

                    // The rest of the import runs only if this save leaves the supplier with a
                    // positive Id.
                    SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Lieferant>(null, l), true);

                    List<pro.handwerk.net.Artikel> artlist = new List<pro.handwerk.net.Artikel>();
                    List<pro.handwerk.net.database.ArtikelKategorien> artkatlist = new List<pro.handwerk.net.database.ArtikelKategorien>();

                    if (l.Id > 0)
                    {
                        //und den zugehörigen Katalog erstellen
                        pro.handwerk.net.database.Kataloge kat = new pro.handwerk.net.database.Kataloge();
                        // The catalogue name is the supplier name. When a Katalog table exists,
                        // its catalogue text and version year are appended and Versions_Nr becomes
                        // the version.
                        kat.KatalogName = l.Name;
                        if (ds.Tables.Contains("Katalog"))
                        {
                            kat.KatalogName += " - " + ds.Tables["Katalog"].Rows[0]["Txt_Katalog"].ToString() + " - " + ds.Tables["Katalog"].Rows[0]["Versions_Jahr"].ToString();
                            kat.Version = ds.Tables["Katalog"].Rows[0]["Versions_Nr"].ToString();
                        }
                        kat.Webid = 0;
                        kat.LieferantId = l.Id;
                        SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<pro.handwerk.net.database.Kataloge>(null, kat), true);

                        if (kat.Id > 0)
                        {
                            // Creates the catalogue's own tables, which the four batch saves at
                            // the end address by catalogue id.
                            KatalogHelper.createDatabases(kat.Id);

                            List<string> arr = new List<string>();
                            // Collects Element_2, Element_3 and so on up to Element_99, and stops
                            // at the first missing number, so a gap hides every later level. The
                            // loop index k below relies on this list starting at 2 with no gaps.
                            for (int j = 2; j < 100; j++)
                            {
                                if (!ds.Tables.Contains("Element_" + j))
                                    break;
                                arr.Add("Element_" + j);
                            }

                            // Maps "Element<level>_<xml id>" to a katInfo. Its id is a running
                            // number shared by all levels, and its linkid is the parent's running
                            // number, or "-1" at the top level.
                            Dictionary<string, katInfo> dict = new Dictionary<string, katInfo>();
                            DataTable resultDT = new DataTable();

                            DataTable DT = ds.Tables["Register_Element_1"];
                            // i keeps counting across all levels, so every category gets a
                            // distinct number. These numbers later become Sortierung, KategorieId,
                            // ParentId and ChildId.
                            int i = 1;
                            if (DT != null)
                            foreach (DataRow dr in DT.Rows)
                            {
                                // Example: top-level rows with Register_Element_1_Id "0" and "1"
                                // become keys Element1_0 and Element1_1, with ids 1 and 2. A
                                // repeated id makes Add throw.
                                string name = dr["Register_Element_1_Id"].ToString();
                                katInfo kise = new katInfo();
                                kise.id = i.ToString();
                                kise.linkid = "-1";
                                kise.name = dr["Txt"].ToString();

                                dict.Add("Element1_" + name.ToString(), kise);
                                i++;
                            }

                            int k = 2;
                            string pre = "";
                            string pre2 = "";
                            foreach (string s in arr)
                            {
                                if (k > 2)
                                    pre = "";

                                // Level-2 rows point to their parent through the
                                // Register_Element_1_Id column, and deeper levels through
                                // Element_<k-1>_Id, matching the table each level is nested in.
                                if (k == 2)
                                    pre2 = "Register_";
                                else
                                    pre2 = "";

                                DataTable tablearr = new DataTable();

                                foreach (DataRow dr in ds.Tables[s].Rows)
                                {
                                    string name = dr[pre + "Element_" + k + "_Id"].ToString();
                                    katInfo kise = new katInfo();

                                    // Continuing the example, an Element_2 row with Element_2_Id
                                    // "5" and Register_Element_1_Id "1" looks up Element1_1. It
                                    // gets the next running id, 3, and linkid "2". A parent key
                                    // that is not in the dictionary makes the indexer throw
                                    // KeyNotFoundException, which ends the import.
                                    string key = dr[pre + pre2 + "Element_" + (k - 1) + "_Id"].ToString();
                                    string key2 = "Element" + (k - 1) + "_" + key;
                                    kise.id = i.ToString();
                                    kise.linkid = dict[key2].id;
                                    if (dr.Table.Columns.Contains("Txt"))
                                        kise.name = dr["Txt"].ToString();
                                    else
                                        kise.name = "";

                                    // A repeated Element_k_Id within one level makes Add throw.
                                    dict.Add("Element" + k + "_" + name.ToString(), kise);
                                    i++;
                                }
                                k++;
                            }

                            if (ds.Tables.Contains("Artikel"))
                            {
                                DataTable artikelDT = ds.Tables["Artikel"];
                                DataTable katarray = new DataTable();

                                // Unit data comes from BM_Einheit_Code. Without that table,
                                // katarray stays an empty table with no Artikel_Id column, so the
                                // unit lookup below is skipped.
                                if (ds.Tables.Contains("BM_Einheit_Code"))
                                    katarray = ds.Tables["BM_Einheit_Code"];


                                if (ds.Tables.Contains("BM_Einheit_Code"))
                                    katarray = ds.Tables["BM_Einheit_Code"];

                                // Maps each article number to its price; it is computed once,
                                // before the article loop.
                                Dictionary<string, decimal> preisDict = getArtikelPreise(ds);

                                #region die Element_# "haben" jei einen eigenen SaveATablel, sammeln wir sie hier.
                                // The tables Element2_Nr, Element3_Nr and so on hold the article
                                // numbers assigned to each category level. Collection stops at the
                                // first missing number, as with arr above.
                                List<string> arr2 = new List<string>();
                                for (int j = 2; j < 100; j++)
                                {
                                    if (!ds.Tables.Contains("Element" + j + "_Nr"))
                                        break;
                                    arr2.Add("Element" + j + "_Nr");
                                }
                                #endregion

                                //und jetzt geht es los, mit matchcode, Langtext und was weiß ich...
                                foreach (DataRow dr in artikelDT.Rows)
                                {
                                    pro.handwerk.net.Artikel art = new pro.handwerk.net.Artikel();


                                    // The offer text is preferred; the short text is used when the
                                    // offer text is missing or empty.
                                    if (dr.Table.Columns.Contains("Art_Txt_Offerte"))
                                        art.Bezeichnung = dr["Art_Txt_Offerte"].ToString();
                                    else
                                        art.Bezeichnung = "";

                                    if (string.IsNullOrEmpty(art.Bezeichnung))
                                    {
                                        if (dr.Table.Columns.Contains("Art_Txt_Kurz"))
                                            art.Bezeichnung = dr["Art_Txt_Kurz"].ToString();
                                        else
                                            art.Bezeichnung = "";
                                    }

                                    if (dr.Table.Columns.Contains("Art_Txt_Lang"))
                                        art.Langtext = dr["Art_Txt_Lang"].ToString();
                                    else
                                        art.Langtext = "";


                                    if (dr.Table.Columns.Contains("Art_Nr_Anbieter"))
                                        art.ArtikelNr = dr["Art_Nr_Anbieter"].ToString();
                                    else
                                        art.ArtikelNr = "";

                                    // Matchcode copies the supplier article number, which also
                                    // keys the price lookup and the category matching below.
                                    art.Matchcode = art.ArtikelNr;

                                    // The VAT rate is 7.7 for the CH company version and 19.0 for
                                    // any other value.
                                    if (programSettings.firmenVersion == "CH")
                                    {
                                        art.Mwsatz = 7.7;
                                    }
                                    else
                                    {
                                        art.Mwsatz = 19.0;
                                    }

                                    art.KatalogId = kat.Id;
                                    art.LieferantId = l.Id;
                                    // Example: catalogue id 12 and article number "A100" give
                                    // Artikel_ID "12-A100", which the article-category links below
                                    // reuse.
                                    art.Artikel_ID = kat.Id + "-" + art.ArtikelNr;

                                    art.Aufnahmedatum = DateTime.Now;
                                    art.Rabattfaehig = true;

                                    if (dr.Table.Columns.Contains("Artikel_Id") && katarray.Columns.Contains("Artikel_Id"))
                                    {
                                        // Only the first matching unit row is read, and each unit
                                        // field is left blank when its column is absent.
                                        DataRow[] artRow = katarray.Select("Artikel_Id=" + dr["Artikel_Id"]);
                                        {
                                            if (artRow.Length > 0)
                                            {
                                                if (artRow[0].Table.Columns.Contains("BM_Einheit"))
                                                    art.Einheit_artikel = artRow[0]["BM_Einheit"].ToString();
                                                else
                                                    art.Einheit_artikel = "";
                                                if (artRow[0].Table.Columns.Contains("BM_Einheit_Code_Text"))
                                                    art.Einheit_vpe = artRow[0]["BM_Einheit_Code_Text"].ToString();
                                                else
                                                    art.Einheit_vpe = "";
                                            }
                                        }
                                    }

                                    // An article without a price entry keeps the default Uvp_preis
                                    // of Artikel.
                                    if (preisDict.ContainsKey(art.ArtikelNr))
                                        art.Uvp_preis = preisDict[art.ArtikelNr];

                                    artlist.Add(art);

                                    // ia starts at 1 and is raised before each table. So
                                    // Element2_Nr is read with column Element_2_Id, Element3_Nr
                                    // with Element_3_Id, and so on.
                                    int ia = 1;
                                    foreach (string s in arr2)
                                    {
                                        ia++;
                                        // Matches rows whose ElementN_Nr_Text equals the article
                                        // number. Single quotes are doubled so that numbers
                                        // containing them keep the filter string valid.
                                        DataRow[] drArr = ds.Tables[s].Select(s + "_Text='" + art.ArtikelNr.Replace("'", "''") + "'");
                                        if (drArr.Length > 0)
                                        {
                                            foreach (DataRow dr3 in drArr)
                                            {
                                                // Removing "Nr" turns "Element2_Nr" into
                                                // "Element2_", so idval takes the dictionary key
                                                // form, e.g. "Element2_5". Ids not in the dictionary
                                                // are skipped.
                                                idval = s.Replace("Nr", "") + dr3["Element_" + ia + "_Id"].ToString();
                                                if (dict.ContainsKey(idval))
                                                {
                                                    pro.handwerk.net.database.ArtikelKategorien ak = new pro.handwerk.net.database.ArtikelKategorien();
                                                    ak.Artikel_ID = art.Artikel_ID;
                                                    ak.KategorieId = Convert.ToInt64(dict[idval].id);
                                                    artkatlist.Add(ak);

                                                    // The category's direct parent also gets a link when
                                                    // it has one; top-level categories have linkid "-1"
                                                    // and add nothing. Only one parent level is linked,
                                                    // not the whole chain.
                                                    if (Convert.ToInt64(dict[idval].linkid) > 0)
                                                    {
                                                        pro.handwerk.net.database.ArtikelKategorien ak2 = new pro.handwerk.net.database.ArtikelKategorien();
                                                        ak2.Artikel_ID = art.Artikel_ID;
                                                        ak2.KategorieId = Convert.ToInt64(dict[idval].linkid);
                                                        artkatlist.Add(ak2);
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }

                            }

                            #region jetzt speichern wir mal eben alles

                            // All four saves sit inside this check. When no category was
                            // collected, neither articles nor article-category links are saved.
                            if (dict.Keys.Count > 0)
                            {
                                List<Kategorie> katList = new List<Kategorie>();
                                List<pro.handwerk.net.database.KategorieToKategorie> katTokat = new List<pro.handwerk.net.database.KategorieToKategorie>();

                                foreach (KeyValuePair<string, katInfo> kvp in dict)
                                {
                                    Kategorie acat = new Kategorie();
                                    acat.Name = kvp.Value.name;
                                    acat.Id = 0;
                                    acat.LieferantId = l.Id;
                                    acat.Kurztext = acat.Name;
                                    acat.Beschreibung = acat.Name;
                                    acat.KatalogId = kat.Id;
                                    // The running id becomes the sort order, and the parent's
                                    // running id becomes ParentId, with 0 for top-level
                                    // categories.
                                    acat.Sortierung = Convert.ToInt32(kvp.Value.id);
                                    if (Convert.ToInt64(kvp.Value.linkid) > 0)
                                        acat.ParentId = Convert.ToInt64(kvp.Value.linkid);
                                    else
                                        acat.ParentId = 0;

                                    pro.handwerk.net.database.KategorieToKategorie catToCat = new pro.handwerk.net.database.KategorieToKategorie();
                                    // Stores the category's running id together with its parent's
                                    // running id in ChildId; top-level categories get ChildId 0.
                                    catToCat.KategorieId = Convert.ToInt64(kvp.Value.id);

                                    if (Convert.ToInt64(kvp.Value.linkid) > 0)
                                        catToCat.ChildId = Convert.ToInt64(kvp.Value.linkid);
                                    else
                                        catToCat.ChildId = 0;

                                    katList.Add(acat);
                                    katTokat.Add(catToCat);

                                }

                                List<queryClass> cl = new List<queryClass>();
                                queryGenerator queryobj = null;
                                // Each save builds a queryGenerator for its type and points
                                // databaseName at the catalogue's own table. That name is the
                                // catalogue id, then programSettings.DatenbankTrenner, then the
                                // type's default databaseName. The same pattern repeats for the
                                // other three types.
                                queryobj = new queryGenerator(typeof(Kategorie), 0, "", "", 1, null);
                                queryobj.databaseName = kat.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Kategorie>(true).databaseName;
                                queryInfo qi = new queryInfo();
                                qi.addQueryType(typeof(Kategorie), queryobj);
                                // Categories are saved first, then category links, articles and
                                // article-category links. Those links refer to categories by the
                                // running ids assigned above.
                                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObjectList<Kategorie>(qi, katList), true);


                                queryobj = new queryGenerator(typeof(pro.handwerk.net.database.KategorieToKategorie), 0, "", "", 1, null);
                                queryobj.databaseName = kat.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<pro.handwerk.net.database.KategorieToKategorie>(true).databaseName;
                                queryInfo qi2 = new queryInfo();
                                qi2.addQueryType(typeof(pro.handwerk.net.database.KategorieToKategorie), queryobj);
                                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObjectList<pro.handwerk.net.database.KategorieToKategorie>(qi2, katTokat), true);


                                queryobj = new queryGenerator(typeof(pro.handwerk.net.Artikel), 0, "", "", 1, null);
                                queryobj.databaseName = kat.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<pro.handwerk.net.Artikel>(true).databaseName;
                                queryInfo qi3 = new queryInfo();
                                qi3.addQueryType(typeof(pro.handwerk.net.Artikel), queryobj);
                                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObjectList<pro.handwerk.net.Artikel>(qi3, artlist), true);

                                queryobj = new queryGenerator(typeof(pro.handwerk.net.database.ArtikelKategorien), 0, "", "", 1, null);
                                queryobj.databaseName = kat.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<pro.handwerk.net.database.ArtikelKategorien>(true).databaseName;
                                queryInfo qi4 = new queryInfo();
                                qi4.addQueryType(typeof(pro.handwerk.net.database.ArtikelKategorien), queryobj);
                                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObjectList<pro.handwerk.net.database.ArtikelKategorien>(qi4, artkatlist), true);
                                #endregion
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each article, follows the first matching row through Preis_Bestimmen, then Preis,
        /// then Preis_Pos, and parses Preis_Pos_Text as the price. Returns an empty dictionary
        /// unless all four tables exist. An article with an empty id or a broken chain gets no
        /// entry. Example: Artikel_Id 7 leads to Preis_Bestimmen_Id 3, then Preis_Id 9, whose first
        /// Preis_Pos text "12.50" is stored as 12.50 under the article number.
        /// </summary>
        private Dictionary<string, decimal> getArtikelPreise(System.Data.DataSet ds)
        {
            string artnr = "";
            string artikelid = "";
            string preisbestimmen = "";
            string preisid = "";
            decimal preis = 0m;

            DataRow[] paarr = null;
            DataRow[] prearr = null;
            DataRow[] ppos = null;

            Dictionary<string, decimal> dict = new Dictionary<string, decimal>();

            if (ds.Tables.Contains("Artikel") && ds.Tables.Contains("Preis_Bestimmen") && ds.Tables.Contains("Preis") && ds.Tables.Contains("Preis_Pos"))
            {
                foreach (DataRow dr in ds.Tables["Artikel"].Rows)
                {
                    // Art_Nr_Anbieter and Artikel_Id are read without a Contains check, so both
                    // columns must exist once the four tables are present.
                    artnr = dr["Art_Nr_Anbieter"].ToString();

                    // A repeated article number keeps the price found for its first row.
                    if (!dict.ContainsKey(artnr))
                    {
                        artikelid = dr["Artikel_Id"].ToString();
                        if (!string.IsNullOrEmpty(artikelid))
                        {
                            paarr = ds.Tables["Preis_Bestimmen"].Select("Artikel_Id=" + artikelid);
                            if (paarr.Length > 0)
                            {
                                preisbestimmen = paarr[0]["Preis_Bestimmen_Id"].ToString();
                                if (!string.IsNullOrEmpty(preisbestimmen))
                                {
                                    prearr = ds.Tables["Preis"].Select("Preis_Bestimmen_Id=" + preisbestimmen);
                                    if (prearr.Length > 0)
                                    {
                                        preisid = prearr[0]["Preis_Id"].ToString();
                                        if (!string.IsNullOrEmpty(preisid))
                                        {
                                            ppos = ds.Tables["Preis_Pos"].Select("Preis_Id=" + preisid);
                                            if (ppos.Length > 0)
                                            {
                                                // Price text that cannot be parsed under the invariant
                                                // culture is stored as 0 rather than leaving the
                                                // article out.
                                                if (!decimal.TryParse(ppos[0]["Preis_Pos_Text"].ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out preis))
                                                    preis = 0m;
                                                dict.Add(artnr, preis);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return dict;
        }

        /// <summary>
        /// Returns 0 both for text that does not parse and for a literal zero.
        /// </summary>
        private long getTryparsed(string s)
        {
            long ia = 0;
            if (!long.TryParse(s, out ia))
                return 0;
            else
                return ia;
        }

    }

    /// <summary>
    /// One category node collected by import. name comes from Txt, id is the running number and
    /// linkid is the parent's running number or "-1". All three are strings and are converted with
    /// Convert.ToInt64 or ToInt32 when the categories are saved.
    /// </summary>
    public class katInfo
    {
        public string name { get; set; }
        public string id { get; set; }
        public string linkid { get; set; }

        /// <summary>
        /// Example: id "3", name "Pipes" and linkid "2" give "3: Pipes - 2".
        /// </summary>
        public override string ToString()
        {
            return id + ": " + name + " - " + linkid;
        }
    }
}
