/*
 * Builds one statistics entry per project from a supplier's receipts of the current calendar year.
 * createStatistik loads this year's and last year's receipts through getBelege and keeps the first
 * receipt per ProjekteId in each year. It then pairs each current receipt with last year's receipt
 * for the same project. For each entry it also queries getBelegUmgewandelt for a current-year
 * receipt whose RechnungsId points at the current receipt, and adds two percent of the gross
 * total.
 */
using database;
using pro.handwerk.net.database;
using System;
using System.Collections.Generic;
using System.Data;

namespace pro.handwerk.net.Klassen.Pritalix
{
    public static class Pritalix_StatistikHelper
    {

        private static int vonDatum;
        private static int bisDatum;

        /// <summary>
        /// Entries follow the enumeration order of the current-year dictionary. A supplier without
        /// current-year receipts yields an empty list, even if last year had some.
        /// </summary>
        public static List<Pritalix_Lieferanten_Statistik> createStatistik(Lieferant l)
        {
            List<Pritalix_Lieferanten_Statistik> result = new List<Pritalix_Lieferanten_Statistik>();

            List<Beleg> aktuellesJahr = getBelege(DateTime.Now.Year, l.Id);
            List<Beleg> vorjahr = getBelege(DateTime.Now.Year - 1, l.Id);

            Dictionary<long, Beleg> belege_aktuellesJahr = new Dictionary<long, Beleg>();
            Dictionary<long, Beleg> belege_vorjahr = new Dictionary<long, Beleg>();


            // Alle Belege des aktuellen Jahres indizieren
            if (aktuellesJahr.Count > 0)
            {
                foreach(Beleg b in aktuellesJahr)
                {
                    // When a project has several receipts in the year, only the first one returned
                    // by the query is kept and later ones are dropped.
                    if(!belege_aktuellesJahr.ContainsKey(b.ProjekteId))
                    {
                        belege_aktuellesJahr.Add(b.ProjekteId, b);
                    }
                }
            }

            // Alle Belege des Vorjahres indizieren
            if (vorjahr.Count > 0)
            {
                foreach(Beleg b in vorjahr)
                {
                    if(!belege_vorjahr.ContainsKey(b.ProjekteId))
                    {
                        belege_vorjahr.Add(b.ProjekteId, b);
                    }
                }
            }

            foreach (var x in belege_aktuellesJahr)
            {
                Pritalix_Lieferanten_Statistik statistik = new Pritalix_Lieferanten_Statistik();
                statistik.beleg_Aktuell = x.Value;
                statistik.standort = statistik.beleg_Aktuell.Standort_Zeile2;
                // If the project had no receipt last year, beleg_Vorjahr is left unassigned.
                if(belege_vorjahr.ContainsKey(x.Key))
                {
                    statistik.beleg_Vorjahr = belege_vorjahr[x.Key];
                }

                // This adds one database query per project. getBelegUmgewandelt never returns
                // null, so an empty Beleg means no match was found.
                statistik.beleg_Umgewandelt = getBelegUmgewandelt(DateTime.Now.Year, l.Id, statistik.beleg_Aktuell.Id);

                statistik.lieferant = l;
                statistik.standort = statistik.beleg_Aktuell.Standort_Zeile2;
                // Two percent of the gross total, rounded to cents with halves going away from
                // zero: 1234.25 gives 24.685, which becomes 24.69.
                statistik.Post2Prozent = Math.Round((statistik.beleg_Aktuell.Gesamtpreis_brutto * 0.02m),2, MidpointRounding.AwayFromZero);

                result.Add(statistik);

            }

            return result;

        }

        private static List<Beleg> getBelege(int year, long LieferantId)
        {
            List<Beleg> result = new List<Beleg>();

            // The table name comes from the databaseName of a freshly constructed Beleg, while
            // year and supplier are passed as parameters.
            string Query = "SELECT * FROM `" + SchoDatabaseObjekt.construct<Beleg>(true).databaseName + "` WHERE BelegJahr=@BelegJahr AND LieferantId=@LieferantId";
            List<databaseParameter> parameters = new List<databaseParameter>();
            parameters.Add(new databaseParameter("@BelegJahr", year));
            parameters.Add(new databaseParameter("@LieferantId", LieferantId));

            DataTable tabelle = SchoDatabaseObjekt.loadQuery(Query, parameters);
            foreach(DataRow erg in tabelle.Rows)
            {
                result.Add(new Beleg(erg));
            }

            return result;

        }

        /// <summary>
        /// Finds the receipt of the given year whose RechnungsId equals idUmgewandelt. Only the
        /// first matching row is used, and with no match a new empty Beleg is returned rather than
        /// null.
        /// </summary>
        private static Beleg getBelegUmgewandelt(int year, long LieferantId, long idUmgewandelt)
        {
            Beleg result = new Beleg();

            string Query = "SELECT * FROM `" + SchoDatabaseObjekt.construct<Beleg>(true).databaseName + "` WHERE BelegJahr=@BelegJahr AND RechnungsId=@RechnungsId";
            List<databaseParameter> parameters = new List<databaseParameter>();
            parameters.Add(new databaseParameter("@BelegJahr", year));
            parameters.Add(new databaseParameter("@LieferantId", LieferantId));
            parameters.Add(new databaseParameter("@RechnungsId", idUmgewandelt));
            
            DataTable erg = SchoDatabaseObjekt.loadQuery(Query, parameters);
            if (erg.Rows.Count>0)
            {
                return new Beleg(erg.Rows[0]);
            }
            else
            {
                return result;
            }
        }

    }

}
