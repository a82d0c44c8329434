using System;
using System.Collections.Generic;
using System.Data;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// One entry of a project's service history: the date and invoice it belongs to. Its services are the
    /// project's Leistungen with IstVerlaufLeistung and the same DatumVerlauf; the screens load them into Leistungen.
    /// </summary>
    public class Leistungsverlauf : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _projektId;
        private string _datum;
        private string _rechnungsNr;
        private int _belegJahr;
        private MonitoringList<Ausfuehrungstermin> _ausfuehrungstermine = new MonitoringList<Ausfuehrungstermin>();
        #endregion

        #region constructor
        public Leistungsverlauf() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Leistungsverlauf(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("ProjektId") && !(row["ProjektId"] is DBNull)) this.ProjektId = Convert.ToInt64(row["ProjektId"]); else this.ProjektId = 0;
            if (row.Table.Columns.Contains("Datum") && !(row["Datum"] is DBNull)) this.Datum = row["Datum"].ToString(); else this.Datum = "";
            if (row.Table.Columns.Contains("RechnungsNr") && !(row["RechnungsNr"] is DBNull)) this.RechnungsNr = row["RechnungsNr"].ToString(); else this.RechnungsNr = "";
            if (row.Table.Columns.Contains("BelegJahr") && !(row["BelegJahr"] is DBNull)) this.BelegJahr = Convert.ToInt32(row["BelegJahr"]); else this.BelegJahr = 0;
        }
        #endregion

        #region properties
        [dbAttribute]
        public long Id
        {
            get { return _id; }
            set { if (value != _id) { _id = value; OnPropertyChanged("Id"); } }
        }
        [dbAttribute(createIndex = true)]
        public long ProjektId
        {
            get { return _projektId; }
            set { if (value != _projektId) { _projektId = value; OnPropertyChanged("ProjektId"); } }
        }
        [dbAttribute]
        public string Datum
        {
            get { return _datum; }
            set { if (value != _datum) { _datum = value; OnPropertyChanged("Datum"); } }
        }
        [dbAttribute]
        public string RechnungsNr
        {
            get { return _rechnungsNr; }
            set { if (value != _rechnungsNr) { _rechnungsNr = value; OnPropertyChanged("RechnungsNr"); } }
        }
        [dbAttribute]
        public int BelegJahr
        {
            get { return _belegJahr; }
            set { if (value != _belegJahr) { _belegJahr = value; OnPropertyChanged("BelegJahr"); } }
        }
        [SkipProperty]
        [saveAlso]
        [relationObjekt(typeof(Leistungsverlauf))]
        public MonitoringList<Ausfuehrungstermin> Ausfuehrungstermine
        {
            get { return _ausfuehrungstermine; }
            set { _ausfuehrungstermine = value; }
        }
        #endregion

        private MonitoringList<Leistung> _leistungen = new MonitoringList<Leistung>();
        [SkipProperty]
        public MonitoringList<Leistung> Leistungen
        {
            get { return _leistungen; }
            set { _leistungen = value; }
        }

        /// <summary>
        /// True while a date of this entry is not invoiced yet.
        /// </summary>
        public bool hatOffeneTermine
        {
            get
            {
                foreach (Ausfuehrungstermin t in Ausfuehrungstermine.getListe())
                {
                    if (!t.Abgerechnet) return true;
                }
                return false;
            }
        }

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "Leistungsverlauf"; } }
        public override string primaryKey { get { return "Id"; } }
        public override long getPrimaryKey { get { return _id; } }
        public override string getRelationFieldName { get { return "ProjektId"; } }
        public override long getRelationId { get { return _projektId; } }
        /// <summary>
        /// Writes the field directly, so no change notification is raised.
        /// </summary>
        public override void setPrimaryKey(long id) { _id = id; }
        public override void setRelationField(long id) { _projektId = id; }
        public override void disposing() { }
        #endregion
    }
}
