/*
 * Spreads a target price over a document's positions by raising or lowering their unit prices by
 * one percentage, either for the whole document or per group, and can reset prices from the
 * catalogue. getLzIndex finds the group whose Bezeichnung equals the localized LZ_NETTO_ABSCHNITT
 * text. That group is left out of the whole-document calculation and is removed by both spreading
 * methods afterwards. All three methods change the given document in place and return the same
 * instance.
 */
using database;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace pro.handwerk.net.Klassen.Belege
{
    public static class Mischkalkulation
    {
        public static Beleg doMischkalkulationGesamt(Beleg b, decimal gesamtPreis)
        {
            decimal aufschlagFaktor = 0;

            int lzIndex = getLzIndex(b);
            decimal lzAbschnittsBetrag = 0;
            if (lzIndex >= 0)
                lzAbschnittsBetrag = b.BelegGruppen.getListe()[lzIndex].Abschnitts_Summe_Netto;

            // Finds the percentage that takes the sum without the LZ group to the target. For net
            // 1100, LZ 100 and target 1200: (1200 − 1100 + 100) × 100 / 1000 = 20, and 1000 plus
            // 20 percent is 1200. A net sum equal to the LZ sum divides by zero and throws.
            aufschlagFaktor = (gesamtPreis - b.Errechnet_Gesamtpreis_netto +  lzAbschnittsBetrag)*100 / (b.Errechnet_Gesamtpreis_netto - lzAbschnittsBetrag);

            foreach (BelegGruppe g in b.BelegGruppen.getListe())
            {
                if (!g.isLZAbschnitt())
                {
                    foreach (BelegPosition pos in g.BelegPositionen.getListe())
                    {
                        // Raises the price by the factor in percent: 50 at factor 20 becomes 60,
                        // and a negative factor lowers it.
                        pos.EinzelPreis = pos.EinzelPreis + ((pos.EinzelPreis / 100) * aufschlagFaktor);
                    }
                }
            }

            //Den LZ_Abschnitt löschen
            if (lzIndex >= 0) 
            {
                // List-changed notifications are switched off only around the removal and switched
                // back on afterwards.
                b.BelegGruppen.getListe().RaiseListChangedEvents = false;
                b.BelegGruppen.removeItem(b.BelegGruppen.liste[lzIndex]);
                b.BelegGruppen.getListe().RaiseListChangedEvents = true;
            }

            return b;
        }

        /// <summary>
        /// Keys are group indices into the list as it stands before the LZ group is removed; values
        /// are the target net sums for those groups. An unknown index throws.
        /// </summary>
        public static Beleg doMischkalkulationAbschnitt(Beleg b, Dictionary<int, decimal> abschnitteToBetrag) 
        {
            decimal aufschlagFaktor = 0;

            int lzIndex = getLzIndex(b);
            decimal lzAbschnittsBetrag = 0;
            if (lzIndex >= 1)
                lzAbschnittsBetrag = b.BelegGruppen.getListe()[lzIndex].Abschnitts_Summe_Netto;

            foreach (KeyValuePair<int,decimal> des in abschnitteToBetrag) 
            {
                // A group at 500 with target 550 gives 10 percent. A group with a net sum of 0
                // divides by zero and throws.
                aufschlagFaktor = (des.Value - b.BelegGruppen.getListe()[des.Key].Abschnitts_Summe_Netto) * 100 / (b.BelegGruppen.getListe()[des.Key].Abschnitts_Summe_Netto);

                foreach (BelegPosition pos in b.BelegGruppen.getListe()[des.Key].BelegPositionen.getListe())
                {
                    pos.EinzelPreis = pos.EinzelPreis + ((pos.EinzelPreis / 100) * aufschlagFaktor);
                }
            }

            //Den LZ_Abschnitt löschen
            if (lzIndex >= 0)
            {
                b.BelegGruppen.getListe().RaiseListChangedEvents = false;
                b.BelegGruppen.removeItem(b.BelegGruppen.liste[lzIndex]);
                b.BelegGruppen.getListe().RaiseListChangedEvents = true;
            }

            return b;
        }

        public static Beleg undoMischkalkulation(Beleg b) 
        {
            //Originalpreise holen
            DataTable dtArtikelPreise = SchoDatabaseObjekt.loadQuery("select ArtikelNr, Uvp_preis from `" + Konfiguration.Instance.LetzterKatalog.ToString() + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Artikel>(true).databaseName + "`",null);
            // Reads article numbers and list prices from the article table of the last used
            // catalogue. If nothing comes back, the document is left unchanged.
            if (dtArtikelPreise.Rows.Count > 0) 
            {
                Dictionary<string, decimal> originalpreise = new Dictionary<string, decimal>();
                foreach (DataRow row in dtArtikelPreise.Rows) 
                {
                    decimal dummy;
                    // Keys are upper-cased so that matching ignores case. The first row for each
                    // article wins, and prices that do not parse are skipped.
                    if (!originalpreise.ContainsKey(row["ArtikelNr"].ToString().ToUpper()))
                        if (decimal.TryParse(row["Uvp_preis"].ToString(), out dummy))
                            originalpreise.Add(row["ArtikelNr"].ToString().ToUpper(), dummy);
                }

                if (originalpreise.Keys.Count > 0) 
                {
                    foreach (BelegGruppe g in b.BelegGruppen.getListe()) 
                    {
                        foreach (BelegPosition pos in g.BelegPositionen.getListe()) 
                        {
                            // A position whose article is not found in the catalogue gets price 0.
                            // ArtikelNr must not be null, or ToUpper throws.
                            if (originalpreise.ContainsKey(pos.ArtikelNr.ToUpper()))
                                pos.EinzelPreis = originalpreise[pos.ArtikelNr.ToUpper()];
                            else
                                pos.EinzelPreis = 0;
                        }
                    }
                }
            }
            return b;
        }

        /// <summary>
        /// Returns the index of the first match, or -1 if there is none. The comparison uses the
        /// current language's text, so a group named in another language is not found.
        /// </summary>
        private static int getLzIndex(Beleg b) 
        {
            int counter = -1;
            foreach (BelegGruppe g in b.BelegGruppen.getListe())
            {
                counter += 1;
                if (g.Bezeichnung == Language.getString("LZ_NETTO_ABSCHNITT"))
                    return counter;
            }

            return -1;
        }
  }
}
