/*
 * Produces per-customer order statistics for one month. GetAuftraege starts a Query from
 * MAINSQL_SELECT, getAuftraegeAsDataTable adds the month filter and grouping and runs it through
 * Database.DB.Instance.Select, and each result row becomes a StatistikKunde. The DataRow
 * constructor maps the SQL aliases to properties and uses empty strings or zero for missing or
 * DBNull columns.
 */
using System;
using System.Collections.Generic;
using TelvaLio.Classes.Helper;
using TelvaLio.Classes.Database;
using System.Data;

namespace TelvaLio.Classes.Statistik
{
    class StatistikKunde
    {
        public string Kundenname { get; set; }
        public string KundenId { get; set; }
        public int AuftraegeAnzahl { get; set; }
        public int AuftraegeBlaetter { get; set; }
        public decimal AuftraegePreis { get; set; }

        public StatistikKunde()
        {
        }

        /// <summary>
        /// Accepts rows lacking any of the five columns, so other queries can reuse it; each absent
        /// or DBNull value falls back to a default.
        /// </summary>
        public StatistikKunde( DataRow row )
        {
            /* Kundenname */
            if ( row.Table.Columns.Contains( "Kundenname" ) && !( row[ "Kundenname" ] is DBNull ) )
            {
                Kundenname = Tools.GetStringTrimmed( row[ "Kundenname" ] );
            }
            else
            {
                Kundenname = string.Empty;
            }

            /* KundenId */
            if ( row.Table.Columns.Contains( "KundenId" ) && !( row[ "KundenId" ] is DBNull ) )
            {
                KundenId = Tools.GetStringTrimmed( row[ "KundenId" ] );
            }
            else
            {
                KundenId = string.Empty;
            }

            /* AuftraegeAnzahl */
            if ( row.Table.Columns.Contains( "GesamtAuftraege" ) && !( row[ "GesamtAuftraege" ] is DBNull ) )
            {
                AuftraegeAnzahl = Tools.GetIntFromObject( row[ "GesamtAuftraege" ] );
            }
            else
            {
                AuftraegeAnzahl = 0;
            }

            /* AuftraegeBlaetter */
            if ( row.Table.Columns.Contains( "GesamtBlaetter" ) && !( row[ "GesamtBlaetter" ] is DBNull ) )
            {
                AuftraegeBlaetter = Tools.GetIntFromObject( row[ "GesamtBlaetter" ] );
            }
            else
            {
                AuftraegeBlaetter = 0;
            }

            /* AuftraegePreis */
            if ( row.Table.Columns.Contains( "GesamtPreis" ) && !( row[ "GesamtPreis" ] is DBNull ) )
            {
                AuftraegePreis = Tools.GetDecimalFromObject( row[ "GesamtPreis" ], true );
            }
            else
            {
                AuftraegePreis = 0.0m;
            }
        }

        /// <summary>
        /// The aliases Kundenname, KundenId, GesamtAuftraege, GesamtPreis and GesamtBlaetter must
        /// match the column names read by the DataRow constructor. Because of the inner join, COUNT
        /// counts joined Gesendet rows, and orders without a Gesendet row are left out.
        /// </summary>
        private static string MAINSQL_SELECT = "SELECT Auftraege.EltavanKundenname as Kundenname, Auftraege.EltavanKundenID as KundenId, COUNT(Auftraege.ID) AS GesamtAuftraege, " +
            "SUM(Gesendet.Preis) as GesamtPreis, SUM(Gesendet.Blaetter) as GesamtBlaetter " +
            "FROM Auftraege " +
            "INNER JOIN Gesendet ON Auftraege.ID = Gesendet.Auftrag_ID";

        private DataTable getAuftraegeAsDataTable( Query query, DateTime dt )
        {
            /* Anzahl der getaetigten Auftraege pro Datum, wobei der Kunde aufgeschluesselt wird */
            /* Datum == Monat/Jahr, z.B: Januar 2014 */

            DateTime sdt = new DateTime( dt.Year, dt.Month, 1 );
            // For a date of 2014-02-17, sdt is 2014-02-01 00:00, fdt is 2014-02-28 00:00 and edt
            // is 2014-02-28 23:59:59, which covers the whole month.
            var fdt = sdt.AddMonths( 1 ).AddDays( -1 );
            var edt = fdt.AddHours( 23 ).AddMinutes( 59 ).AddSeconds( 59 ); /* bis 23:59 Uhr */

            // This appends to the caller's query text, so each Query may pass through here only
            // once; GetAuftraege creates a new one for every call. The dates are placed in the SQL
            // as quoted text, and query.Parameters is passed on unchanged.
            query.SqlQuery += " WHERE " +
            "Gesendet.GesendetDatum BETWEEN '" + Tools.DateTimeSQLite( sdt ) + "' AND '" + Tools.DateTimeSQLite( edt ) + "' " +
            "GROUP BY Kundenname";

            return Database.DB.Instance.Select( query.SqlQuery, query.Parameters );
        }

        public List<StatistikKunde> GetAuftraege( DateTime zeitraum )
        {
            List<StatistikKunde> kundeN = new List<StatistikKunde>();
            Query query = new Query( MAINSQL_SELECT );
            DataTable dtable = getAuftraegeAsDataTable( query, zeitraum );

            // A null result from Select gives an empty list, not null.
            if ( dtable == null )
                return kundeN;

            foreach ( DataRow row in dtable.Rows )
            {
                kundeN.Add( new StatistikKunde( row ) );
            }

            return kundeN;
        }
    }
}
