/*
 * Loads a yearly overview of booked incoming invoices for one supplier and turns each result row
 * into a bindable StatistikObject. CreateJahresUebersicht picks a MySQL or SQLite variant of the
 * query from the configured database system and runs it with supplier and year as parameters. It
 * adds one StatistikObject per row to a MonitoringList. Each row carries the invoice data, the sum
 * of payments whose Kennzeichen starts with SE as Einbehalt, the supplier's name and Grundrabatt,
 * and the project name. StatistikObject copies these columns into change-notifying properties and
 * answers the database base members with empty or zero values.
 */
using database;
using pro.handwerk.net.database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace pro.handwerk.net.Klassen.Pritalix
{

    public static class statistikHelper 
    {

        /// <summary>
        /// dat is compared with BelegJahr, so it is a year number rather than a date. An empty list
        /// is returned when no invoice matches.
        /// </summary>
        public static MonitoringList<StatistikObject> CreateJahresUebersicht(long _lieferantId, int dat)
        {
            MonitoringList<StatistikObject> result = new MonitoringList<StatistikObject>();

            string sqlSelect = "";

            // Only MYSQL and SQLITE get a query text. The two variants differ in how Betrag is
            // summed and in one extra date column.
            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                // The correlated subquery sums Betrag over all payments of the invoice whose
                // Kennzeichen begins with SE, giving 0.00 when there are none. The LEFT JOINs keep
                // invoices whose supplier or project row is missing and leave those columns NULL,
                // and GROUP BY a.Id yields one row per invoice.
                sqlSelect = @"SELECT 
                  a.Id, a.BelegNr, a.BelegArt, a.BelegDatum,a.BelegJahr, a.Gesamtpreis_brutto,
                  (SELECT IFNULL(SUM(Betrag), 0.00) AS Zahlungseingang FROM zahlungseingaenge AS b  
			            WHERE a.Id = b.beleg_ID AND b.Kennzeichen LIKE 'SE%') AS Einbehalt, 
                  b.Name, b.Grundrabatt, b.Id, c.ProjektName
                  
                 FROM Belege AS a 
                LEFT JOIN lieferanten AS b
                ON a.LieferantId = b.Id        

                LEFT JOIN projekte AS c
                ON a.ProjekteId = c.Id                           
               
                WHERE (a.LieferantId =@LieferantId AND a.BelegJahr=@BelegJahr AND a.BelegArt = 'EINGANGSRECHNUNG' AND Gebucht = 1) GROUP BY a.Id;";
            }
            else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
            {
                // Betrag is cast to REAL before summing. myBelegDatum rebuilds BelegDatum from
                // characters 7-10, 4-5 and 1-2 as year-month-day so datetime can parse it, but
                // StatistikObject(DataRow) does not read that column.
                sqlSelect = @"
                SELECT a.Id, a.BelegNr, a.BelegArt,  a.BelegDatum, a.BelegJahr,  a.Gesamtpreis_brutto, 
			          datetime((substr(BelegDatum, 7, 4) || '-' || substr(BelegDatum, 4, 2) || '-' || substr(BelegDatum, 1, 2))) AS myBelegDatum,     
			          (SELECT IFNULL(SUM(CAST(Betrag AS REAL)), 0.00) AS Zahlungseingang FROM zahlungseingaenge AS b  
			          WHERE a.Id = b.beleg_ID AND b.Kennzeichen LIKE 'SE%') AS Einbehalt,         
			          b.Name, b.Grundrabatt, b.Id, c.ProjektName
                FROM Belege AS a 
                LEFT JOIN lieferanten AS b
                ON a.LieferantId = b.Id        

                LEFT JOIN projekte AS c
                ON a.ProjekteId = c.Id                           
               
                WHERE (a.LieferantId =@LieferantId AND a.BelegJahr=@BelegJahr AND a.BelegArt = 'EINGANGSRECHNUNG' AND Gebucht = 1) GROUP BY a.Id;";
            }
            List<databaseParameter> parameters = new List<databaseParameter>();
            parameters.Add(new databaseParameter("@LieferantId", _lieferantId));
            parameters.Add(new databaseParameter("@BelegJahr", dat));
            DataTable tmpTable = SchoDatabaseObjekt.loadQuery(sqlSelect, parameters);

            if (tmpTable.Rows.Count > 0)
            {
                foreach (DataRow tmpRow in tmpTable.Rows)
                {

                    // Rows are appended in the order the database returns them, since the query
                    // has no ORDER BY.
                    result.addItem((new StatistikObject(tmpRow)), false, false);
                }
            }
            return result;

        }

    }

    /// <summary>
    /// A display record for one invoice of the yearly overview, built from a query row rather than
    /// loaded by key.
    /// </summary>
    public class StatistikObject : SchoDatabaseObjekt
    {
        private string _belegNr;
        private string _belegArt;
        private string _belegDatum;
        private int _belegJahr;
        private decimal _gesamtBrutto;
        private decimal _einbehaltBetrag;
        private string _lieferantName;
        private decimal _einbehaltProzent;
        private string _liegenschaftsNr;
        private bool _berechnen;


        public StatistikObject()
        {
           
        }

        /// <summary>
        /// Each column is taken only when the row's table has it and the value is not DBNull.
        /// Otherwise strings become empty and numbers zero, so a supplier or project missing from
        /// the LEFT JOIN shows as empty text.
        /// </summary>
        public StatistikObject(DataRow row)
        {
            if (row.Table.Columns.Contains("BelegNr") && !(row["BelegNr"] is System.DBNull))
            {
                BelegNr = (string)row["BelegNr"];
            }
            else
                BelegNr = "";
            if (row.Table.Columns.Contains("BelegArt") && !(row["BelegArt"] is System.DBNull))
            {
                // The stored art code is used as a language key rather than shown directly, so
                // EINGANGSRECHNUNG is looked up as BELEGART_EINGANGSRECHNUNG.
                Belegart = Language.getString("BELEGART_" + (string)row["BelegArt"]);
            }
            else
                Belegart = "";

            if (row.Table.Columns.Contains("BelegDatum") && !(row["BelegDatum"] is System.DBNull))
            {
                BelegDatum = (string)row["BelegDatum"];
            }
            else
                BelegDatum = "";

            if (row.Table.Columns.Contains("BelegJahr") && !(row["BelegJahr"] is System.DBNull))
            {
                BelegJahr = (int)row["BelegJahr"];
            }
            else
                BelegJahr = 0;

            if (row.Table.Columns.Contains("Gesamtpreis_brutto") && !(row["Gesamtpreis_brutto"] is System.DBNull))
            {
                GesamtBrutto = Convert.ToDecimal(row["Gesamtpreis_brutto"]);
            }
            else
                GesamtBrutto = 0.00m;

            if (row.Table.Columns.Contains("Einbehalt") && !(row["Einbehalt"] is System.DBNull))
            {
                // Convert.ToDecimal is used instead of a cast because the SQLite variant delivers
                // this sum as REAL while MySQL delivers a decimal.
                EinbehaltBetrag = Convert.ToDecimal(row["Einbehalt"]);
            }
            else
                EinbehaltBetrag = 0.00m;

            if (row.Table.Columns.Contains("Name") && !(row["Name"] is System.DBNull))
            {
                LieferantName = (string)row["Name"];
            }
            else
                LieferantName = "";

            if (row.Table.Columns.Contains("Grundrabatt") && !(row["Grundrabatt"] is System.DBNull))
            {
                // The percentage is the supplier's Grundrabatt column, not a value computed from
                // EinbehaltBetrag and GesamtBrutto.
                EinbehaltProzent = Convert.ToDecimal(row["Grundrabatt"]);
            }
            else
                EinbehaltProzent = 0.00m;

            if (row.Table.Columns.Contains("ProjektName") && !(row["ProjektName"] is System.DBNull))
            {
                // LiegenschaftNr holds the project name of the joined projekte row.
                LiegenschaftNr = (string)row["ProjektName"];
            }
            else
                LiegenschaftNr = "";
        }
      
        /// <summary>
        /// Each setter stores the value and then raises OnPropertyChanged with the property name.
        /// For Belegart that name matches the property's spelling, not the field's.
        /// </summary>
        public string BelegNr
        {
            get {
                return _belegNr;
            }
            set {
                _belegNr = value;
                OnPropertyChanged("BelegNr");

            }
        }
        public string Belegart
        {
            get
            {
                return _belegArt;
            }
            set
            {
                _belegArt = value;
                OnPropertyChanged("Belegart");
            }
        }

        public string BelegDatum 
        {
            get
            {
                return _belegDatum;
            }
            set
            {
                _belegDatum = value;
                OnPropertyChanged("BelegDatum");

            }
        }
        public int BelegJahr 
        {
            get
            {
                return _belegJahr;
            }
            set
            {
                _belegJahr = value;
                OnPropertyChanged("BelegJahr");

            }
        }
        public decimal GesamtBrutto 
        {
            get
            {
                return _gesamtBrutto;
            }
            set
            {
                _gesamtBrutto = value;
                OnPropertyChanged("GesamtBrutto");
            }
        }
        public decimal EinbehaltBetrag 
        {
            get
            {
                return _einbehaltBetrag;
            }
            set
            {
                _einbehaltBetrag = value;
                OnPropertyChanged("EinbehaltBetrag");
            }
        }
        public string LieferantName 
        {
            get
            {
                return _lieferantName;
            }
            set
            {
                _lieferantName = value;
                OnPropertyChanged("LieferantName");
            }
        }
        public decimal EinbehaltProzent
        {
            get
            {
                return _einbehaltProzent;
            }
            set
            {
                _einbehaltProzent = value;
                OnPropertyChanged("EinbehaltProzent");
            }
        }
        public string LiegenschaftNr 
        {
            get
            {
                return _liegenschaftsNr;
            }
            set
            {
                _liegenschaftsNr = value;
                OnPropertyChanged("LiegenschaftNr");
            }
        }

        /// <summary>
        /// Berechnen is not filled from the row and starts as false, so it changes only through
        /// this setter.
        /// </summary>
        public bool Berechnen 
        {
            get
            {
                return _berechnen;
            }
            set
            {
                _berechnen = value;
                OnPropertyChanged("Berechnen");
            }
        }

        /// <summary>
        /// The persistence members return null, empty names and zero ids, and the setters do
        /// nothing, so the object names no table or key of its own.
        /// </summary>
        public override List<relationDescriptor> associatedTables => null;

        public override string primaryKey => "";

        public override string databaseName => "";

        public override long getPrimaryKey => 0;

        public override long getRelationId => 0;
        public override string getRelationFieldName => "";

        public override void disposing()
        {

        }

        public override void setPrimaryKey(long id)
        {

        }

        public override void setRelationField(long id)
        {

        }

    }

}
