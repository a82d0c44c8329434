using System;
using System.Collections.Generic;
using System.Data;
using database;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// The standard head and foot texts (RTF) of a document type, optionally for one payment type.
    /// </summary>
    public class BelegStandardBaustein : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private string _belegArt;
        private string _zahlart;
        private string _kopf;
        private string _fuss;
        #endregion

        #region constructor
        public BelegStandardBaustein() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public BelegStandardBaustein(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("BelegArt") && !(row["BelegArt"] is DBNull)) this.BelegArt = row["BelegArt"].ToString(); else this.BelegArt = "";
            if (row.Table.Columns.Contains("Zahlart") && !(row["Zahlart"] is DBNull)) this.Zahlart = row["Zahlart"].ToString(); else this.Zahlart = "";
            if (row.Table.Columns.Contains("Kopf") && !(row["Kopf"] is DBNull)) this.Kopf = row["Kopf"].ToString(); else this.Kopf = "";
            if (row.Table.Columns.Contains("Fuss") && !(row["Fuss"] is DBNull)) this.Fuss = row["Fuss"].ToString(); else this.Fuss = "";
        }
        #endregion

        #region properties
        [dbAttribute]
        public long Id
        {
            get { return _id; }
            set { if (value != _id) { _id = value; OnPropertyChanged("Id"); } }
        }
        [dbAttribute]
        public string BelegArt
        {
            get { return _belegArt; }
            set { if (value != _belegArt) { _belegArt = value; OnPropertyChanged("BelegArt"); } }
        }
        [dbAttribute]
        public string Zahlart
        {
            get { return _zahlart; }
            set { if (value != _zahlart) { _zahlart = value; OnPropertyChanged("Zahlart"); } }
        }
        [dbAttribute]
        public string Kopf
        {
            get { return _kopf; }
            set { if (value != _kopf) { _kopf = value; OnPropertyChanged("Kopf"); } }
        }
        [dbAttribute]
        public string Fuss
        {
            get { return _fuss; }
            set { if (value != _fuss) { _fuss = value; OnPropertyChanged("Fuss"); } }
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "belegstandardbausteine"; } }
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
