/*
 * Builds stock information for the article positions of a document in two steps.
 * getLagerCheckListe folds the document's positions into one LagerCheck per article and catalog,
 * summing their quantities. getLagerInfo takes that dictionary, groups it by catalog, queries each
 * catalog's article table and returns one LagerInfo per key. Both dictionaries use the same key,
 * article number plus programSettings.DatenbankTrenner plus catalog id, so each returned row can
 * be matched to its requested quantity. Positions of catalog 0 are not queried and come back as
 * free articles, and articles a catalog table does not return are marked as missing.
 */
using pro.handwerk.net.Klassen.Belege;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using pro.handwerk.net.database;

namespace pro.handwerk.net.Klassen.Helper
{
    /// <summary>
    /// Holds no state; the two static methods share data only through the dictionary that
    /// getLagerCheckListe returns and getLagerInfo takes.
    /// </summary>
    public class LagerHelper
    {

        /// <summary>
        /// Durchläuft das Dictionary zuPruefen und liefert alle gefündenen Infos zu den Artikellisten zurück.
        /// 
        /// 
        /// Design: 
        /// 
        /// 1. Alle Artikel in das richtige Katalog-Dictionary eintragen.
        /// 2. Über alle Katalognummern iterieren und die Artikel abfragen. In das Dictionary lagerInfo eintragen.
        /// 3. Nicht gefundene Artikel in das Dictionary eintragen.
        /// 
        /// </summary>
        /// <param name="zuPruefen"></param>
        public static Dictionary<string, LagerInfo> getLagerInfo(Dictionary<string, LagerCheck> zuPruefen, bool eingang= false)
        {
            // Uses the same keys as zuPruefen; an empty zuPruefen gives an empty dictionary
            // without any query.
            Dictionary<string, LagerInfo> lagerInfo = new Dictionary<string, LagerInfo>();
            if(zuPruefen.Count >0) { 

                // Maps each catalog id, as a string, to its article numbers and positions, so each
                // catalog table is queried once for all of its articles.
                Dictionary<string, LagerPruefListe> kataloge = new Dictionary<string, LagerPruefListe>();
                                
                foreach (KeyValuePair<string,LagerCheck> pair in zuPruefen)
                {
                    // This string is the grouping key and is later parsed with Convert.ToInt64, so
                    // the catalog value must format as an integer.
                    string katalog = pair.Value.katalog.ToString();

                        if (!kataloge.ContainsKey(katalog))
                        {
                            LagerPruefListe list = new LagerPruefListe();
                            list.addArtikelNummer(pair.Value.artikelNr, pair.Value.BelegPos );
                            kataloge.Add(katalog, list);
                        }
                        else
                        {
                            kataloge[katalog].addArtikelNummer(pair.Value.artikelNr, pair.Value.BelegPos );
                        }
                }
                foreach (KeyValuePair<string, LagerPruefListe> pair in kataloge)
                {
                    string katalogId = pair.Key;
                    // The table name is the catalog id, the separator and the Artikel table name,
                    // so each catalog has its own article table.
                    string database = katalogId + programSettings.DatenbankTrenner + global::database.SchoDatabaseObjekt.construct<Artikel>(true).databaseName;
                    string artikel = pair.Value.artikelListe;
                    // The number of requested articles, compared after the query with the number
                    // of rows returned to detect articles the table lacks.
                    int anzArtikelinListe = pair.Value.ArtikelNummern.Count;

                    // Only positive catalog ids are looked up; id 0 is handled below, and a
                    // negative id adds nothing to the result.
                    if(Convert.ToInt64(katalogId) >0) { 
                        /*
                            Alle zu bestellenden/zu prüfenden Artikel in die mit Katalog ID abgerufen und in das Dictionary eintragen.
                            */

                        DataTable res = programSettings.dbase.Instance.ExecuteQuery($"SELECT Id,Uvp_Preis AS Preis,Mindestbestand, LieferantId ,Lagerbestand,Meldebestand,Artikel_ID,ArtikelNr, KatalogId,Bezeichnung FROM `{database}` WHERE ArtikelNr IN ({artikel})");
                        // If the query returns null, this catalog adds neither found rows nor
                        // missing-article entries.
                        if (res != null)
                        {

                            // Collects the article numbers the query returned, so requested
                            // positions without a row can be found afterwards.
                            List<string> injectedArtikel = new List<string>();

                            foreach (DataRow dr in res.Rows)
                            {
                                LagerInfo info1 = new LagerInfo(dr);

                                injectedArtikel.Add(info1.ArtikelNr);

                                // Every returned row must match a requested key. This holds only
                                // while LagerInfo.KatalogId formats like the KatalogId.ToString()
                                // used in getLagerCheckListe; otherwise the exception below ends
                                // the call.
                                if(zuPruefen.ContainsKey(info1.ArtikelNr + programSettings.DatenbankTrenner + info1.KatalogId))
                                {
                                    // Incoming goods add the requested quantity to Hinzu.
                                    // Otherwise it counts as demand in Benoetigt and the article
                                    // is orderable; for example, a request of 5 raises Benoetigt
                                    // by 5.
                                    if (eingang)
                                    {
                                        info1.Hinzu += zuPruefen[info1.ArtikelNr + programSettings.DatenbankTrenner + info1.KatalogId].Menge;
                                    } else
                                    {
                                        info1.Benoetigt += zuPruefen[info1.ArtikelNr + programSettings.DatenbankTrenner + info1.KatalogId].Menge;
                                        info1.Bestellbar = true;
                                    }
                                } else
                                {
                                    throw new Exception("Fehler - Artikel kommt nicht in Prüfliste vor");
                                }


                                // A second row with the same article number and catalog makes the
                                // whole call fail with an exception rather than overwrite the
                                // first.
                                if (!lagerInfo.ContainsKey(info1.ArtikelNr + programSettings.DatenbankTrenner + info1.KatalogId))
                                {
                                    // Incoming goods always count as stock articles; otherwise
                                    // only a positive Mindestbestand does, so Mindestbestand 0
                                    // gives BESTELLARTIKEL.
                                    if(info1.Mindestbestand > 0 || eingang)
                                    {
                                        info1.status = "LAGERARTIKEL";
                                    } else
                                    {
                                        info1.status = "BESTELLARTIKEL";
                                    }
                                    lagerInfo.Add(info1.ArtikelNr + programSettings.DatenbankTrenner + info1.KatalogId, info1);
                                }
                                else
                                {
                                    throw new Exception("Fehler - Artikel schon in Lagerinfo");
                                }
                            }

                            
                            // Example: catalog 7 asked for A, B and C, and the query returned A
                            // and C. Since 2 differs from 3, B is added with FEHLT_IN_ARTIKELDB,
                            // built from its document position.
                            if(anzArtikelinListe != injectedArtikel.Count && kataloge.ContainsKey(katalogId)) {

                                foreach (BelegPosition artikelNr in kataloge[katalogId].belegPosListe)
                                {
                                    if (!injectedArtikel.Contains(artikelNr.ArtikelNr))
                                    {
                                        LagerInfo info = new LagerInfo(artikelNr);
                                        info.status = "FEHLT_IN_ARTIKELDB";
                                        if (!lagerInfo.ContainsKey(info.ArtikelNr + programSettings.DatenbankTrenner + info.KatalogId))
                                        {
                                            lagerInfo.Add(info.ArtikelNr + programSettings.DatenbankTrenner + info.KatalogId, info);
                                        }
                                        else
                                        {
                                            throw new Exception("Fehler - Artikel schon in Lagerinfo");
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Catalog 0 marks positions without a catalog article. They get no query, are
                    // never orderable, and their LagerInfo is built from the position itself.
                    if(Convert.ToInt64(katalogId)==0)
                    {
                        // besondere Behandlung für freie Artikel
                        foreach (BelegPosition artikelPos in pair.Value.belegPosListe)
                        {
                            LagerInfo info = new LagerInfo(artikelPos);
                            info.status = "FREIER_ARTIKEL";
                            info.Bestellbar = false;
                            if (!lagerInfo.ContainsKey(info.ArtikelNr + programSettings.DatenbankTrenner + info.KatalogId))
                            {
                                lagerInfo.Add(info.ArtikelNr + programSettings.DatenbankTrenner + info.KatalogId, info);
                            }
                            else
                            {
                                throw new Exception("Fehler - Artikel schon in Lagerinfo");
                            }
                        }
                        
                    }
                    
                }
            }
            return lagerInfo;
        }
        /// <summary>
        /// Walks all groups and positions of the document and skips positions with a null or empty
        /// article number. Positions of the same article in the same catalog are merged: two
        /// positions of A100 in catalog 3 with Menge 2 and 5 give one entry with Menge 7. The first
        /// position's Artikel_ID and BelegPos are kept.
        /// </summary>
        public static Dictionary<string,LagerCheck> getLagerCheckListe(Beleg beleg)
        {
            Dictionary<string, LagerCheck> zuPruefen = new Dictionary<string, LagerCheck>();

            foreach (BelegGruppe grp in beleg.BelegGruppen.getListe())
            {
                foreach (BelegPosition pos in grp.posListe)
                {
                    if(pos.ArtikelNr != null && pos.ArtikelNr.Length  > 0) { 
                        // This is the key format getLagerInfo rebuilds from each query row to find
                        // the requested quantity.
                        string key = pos.ArtikelNr + programSettings.DatenbankTrenner + pos.KatalogId.ToString();
                        if (!zuPruefen.ContainsKey(key))
                        {
                            LagerCheck lc = new LagerCheck();
                            lc.katalog = pos.KatalogId;
                            lc.artikelId = pos.Artikel_ID;
                            lc.artikelNr = pos.ArtikelNr;
                            lc.Menge = pos.Menge;
                            lc.BelegPos = pos;
                            zuPruefen.Add(key, lc);
                        }
                        else
                        {
                            zuPruefen[key].Menge += pos.Menge;
                        }
                    }
                }
            }
            return zuPruefen;
        }
    }
}
