using System;
using System.Collections.Generic;
using System.Data;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// A letter or file exchanged with a customer, stored with its file data.
    /// </summary>
    public class Schriftverkehr : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _kunden_id;
        private string _bezeichnung;
        private string _dateiname;
        private byte[] _fileData;
        private DateTime _speicherdatum = DateTime.Now;
        #endregion

        #region constructor
        public Schriftverkehr() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Schriftverkehr(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("Kunden_id") && !(row["Kunden_id"] is DBNull)) this.Kunden_id = Convert.ToInt64(row["Kunden_id"]); else this.Kunden_id = 0;
            if (row.Table.Columns.Contains("Bezeichnung") && !(row["Bezeichnung"] is DBNull)) this.Bezeichnung = row["Bezeichnung"].ToString(); else this.Bezeichnung = "";
            if (row.Table.Columns.Contains("Dateiname") && !(row["Dateiname"] is DBNull)) this.Dateiname = row["Dateiname"].ToString(); else this.Dateiname = "";
            if (row.Table.Columns.Contains("FileData") && !(row["FileData"] is DBNull)) this.FileData = (byte[])row["FileData"]; else this.FileData = null;
            if (row.Table.Columns.Contains("Speicherdatum") && !(row["Speicherdatum"] is DBNull)) this.Speicherdatum = Convert.ToDateTime(row["Speicherdatum"]); else this.Speicherdatum = DateTime.Now;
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
        public long Kunden_id
        {
            get { return _kunden_id; }
            set { if (value != _kunden_id) { _kunden_id = value; OnPropertyChanged("Kunden_id"); } }
        }
        [dbAttribute]
        public string Bezeichnung
        {
            get { return _bezeichnung; }
            set { if (value != _bezeichnung) { _bezeichnung = value; OnPropertyChanged("Bezeichnung"); } }
        }
        [dbAttribute]
        public string Dateiname
        {
            get { return _dateiname; }
            set { if (value != _dateiname) { _dateiname = value; OnPropertyChanged("Dateiname"); } }
        }
        [dbAttribute]
        public byte[] FileData
        {
            get { return _fileData; }
            set { if (value != _fileData) { _fileData = value; OnPropertyChanged("FileData"); } }
        }
        [dbAttribute]
        public DateTime Speicherdatum
        {
            get { return _speicherdatum; }
            set { if (value != _speicherdatum) { _speicherdatum = value; OnPropertyChanged("Speicherdatum"); } }
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "schriftverkehr"; } }
        public override string primaryKey { get { return "Id"; } }
        public override long getPrimaryKey { get { return _id; } }
        public override string getRelationFieldName { get { return "Kunden_id"; } }
        public override long getRelationId { get { return _kunden_id; } }
        /// <summary>
        /// Writes the field directly, so no change notification is raised.
        /// </summary>
        public override void setPrimaryKey(long id) { _id = id; }
        public override void setRelationField(long id) { _kunden_id = id; }
        public override void disposing() { }
        #endregion
    }
}
