using System;
using System.Collections.Generic;
using System.Data;
using database;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// An order: a document (BelegId) put on the order list with its order number (BestellungenHelper).
    /// </summary>
    public class Bestellungen : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _belegId;
        private string _bestellNr;
        private string _datum;
        #endregion

        #region constructor
        public Bestellungen() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Bestellungen(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("BelegId") && !(row["BelegId"] is DBNull)) this.BelegId = Convert.ToInt64(row["BelegId"]); else this.BelegId = 0;
            if (row.Table.Columns.Contains("BestellNr") && !(row["BestellNr"] is DBNull)) this.BestellNr = row["BestellNr"].ToString(); else this.BestellNr = "";
            if (row.Table.Columns.Contains("Datum") && !(row["Datum"] is DBNull)) this.Datum = row["Datum"].ToString(); else this.Datum = "";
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
        public long BelegId
        {
            get { return _belegId; }
            set { if (value != _belegId) { _belegId = value; OnPropertyChanged("BelegId"); } }
        }
        [dbAttribute]
        public string BestellNr
        {
            get { return _bestellNr; }
            set { if (value != _bestellNr) { _bestellNr = value; OnPropertyChanged("BestellNr"); } }
        }
        [dbAttribute]
        public string Datum
        {
            get { return _datum; }
            set { if (value != _datum) { _datum = value; OnPropertyChanged("Datum"); } }
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "bestellungen"; } }
        public override string primaryKey { get { return "Id"; } }
        public override long getPrimaryKey { get { return _id; } }
        public override string getRelationFieldName { get { return null; } }
        public override long getRelationId { get { return -1; } }
        /// <summary>
        /// Writes the field directly, so no change notification is raised.
        /// </summary>
        public override void setPrimaryKey(long id) { _id = id; }
        public override void setRelationField(long id) { }
        public override void disposing() { }
        #endregion
    }
}
