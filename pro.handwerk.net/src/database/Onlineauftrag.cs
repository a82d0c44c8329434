using System;
using System.Collections.Generic;
using System.Data;
using database;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// A record received from or sent to the online service: the row of Tabelle with id Insert_Id and its data.
    /// </summary>
    public class Onlineauftrag : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _insert_Id;
        private long _online_Id;
        private string _tabelle;
        private byte[] _daten;
        #endregion

        #region constructor
        public Onlineauftrag() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Onlineauftrag(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("Insert_Id") && !(row["Insert_Id"] is DBNull)) this.Insert_Id = Convert.ToInt64(row["Insert_Id"]); else this.Insert_Id = 0;
            if (row.Table.Columns.Contains("Online_Id") && !(row["Online_Id"] is DBNull)) this.Online_Id = Convert.ToInt64(row["Online_Id"]); else this.Online_Id = 0;
            if (row.Table.Columns.Contains("Tabelle") && !(row["Tabelle"] is DBNull)) this.Tabelle = row["Tabelle"].ToString(); else this.Tabelle = "";
            if (row.Table.Columns.Contains("Daten") && !(row["Daten"] is DBNull)) this.Daten = (byte[])row["Daten"]; else this.Daten = null;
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
        public long Insert_Id
        {
            get { return _insert_Id; }
            set { if (value != _insert_Id) { _insert_Id = value; OnPropertyChanged("Insert_Id"); } }
        }
        [dbAttribute]
        public long Online_Id
        {
            get { return _online_Id; }
            set { if (value != _online_Id) { _online_Id = value; OnPropertyChanged("Online_Id"); } }
        }
        [dbAttribute]
        public string Tabelle
        {
            get { return _tabelle; }
            set { if (value != _tabelle) { _tabelle = value; OnPropertyChanged("Tabelle"); } }
        }
        [dbAttribute]
        public byte[] Daten
        {
            get { return _daten; }
            set { if (value != _daten) { _daten = value; OnPropertyChanged("Daten"); } }
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "onlineauftraege"; } }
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
