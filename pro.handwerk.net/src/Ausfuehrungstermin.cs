using System;
using System.Collections.Generic;
using System.Data;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// A date on which the services of a service history entry were carried out; Abgerechnet once invoiced.
    /// </summary>
    public class Ausfuehrungstermin : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _leistungsverlaufId;
        private string _datumVerlauf;
        private bool _abgerechnet;
        #endregion

        #region constructor
        public Ausfuehrungstermin() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Ausfuehrungstermin(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("LeistungsverlaufId") && !(row["LeistungsverlaufId"] is DBNull)) this.LeistungsverlaufId = Convert.ToInt64(row["LeistungsverlaufId"]); else this.LeistungsverlaufId = 0;
            if (row.Table.Columns.Contains("DatumVerlauf") && !(row["DatumVerlauf"] is DBNull)) this.DatumVerlauf = row["DatumVerlauf"].ToString(); else this.DatumVerlauf = "";
            if (row.Table.Columns.Contains("Abgerechnet") && !(row["Abgerechnet"] is DBNull)) this.Abgerechnet = Convert.ToBoolean(row["Abgerechnet"]); else this.Abgerechnet = false;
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
        public long LeistungsverlaufId
        {
            get { return _leistungsverlaufId; }
            set { if (value != _leistungsverlaufId) { _leistungsverlaufId = value; OnPropertyChanged("LeistungsverlaufId"); } }
        }
        [dbAttribute]
        public string DatumVerlauf
        {
            get { return _datumVerlauf; }
            set { if (value != _datumVerlauf) { _datumVerlauf = value; OnPropertyChanged("DatumVerlauf"); } }
        }
        [dbAttribute]
        public bool Abgerechnet
        {
            get { return _abgerechnet; }
            set { if (value != _abgerechnet) { _abgerechnet = value; OnPropertyChanged("Abgerechnet"); } }
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "Ausfuehrungstermine"; } }
        public override string primaryKey { get { return "Id"; } }
        public override long getPrimaryKey { get { return _id; } }
        public override string getRelationFieldName { get { return "LeistungsverlaufId"; } }
        public override long getRelationId { get { return _leistungsverlaufId; } }
        /// <summary>
        /// Writes the field directly, so no change notification is raised.
        /// </summary>
        public override void setPrimaryKey(long id) { _id = id; }
        public override void setRelationField(long id) { _leistungsverlaufId = id; }
        public override void disposing() { }
        #endregion
    }
}
