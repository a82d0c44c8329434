using System;
using System.Collections.Generic;
using System.Data;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// A file stored with a supplier (Lieferant.Dokumente): name, description and the file itself.
    /// </summary>
    public class DokumentLieferant : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _lieferantId;
        private string _beschreibung;
        private string _datei;
        private byte[] _fileData;
        private DateTime _speicherdatum = DateTime.Now;
        #endregion

        #region constructor
        public DokumentLieferant() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public DokumentLieferant(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("LieferantId") && !(row["LieferantId"] is DBNull)) this.LieferantId = Convert.ToInt64(row["LieferantId"]); else this.LieferantId = 0;
            if (row.Table.Columns.Contains("Beschreibung") && !(row["Beschreibung"] is DBNull)) this.Beschreibung = row["Beschreibung"].ToString(); else this.Beschreibung = "";
            if (row.Table.Columns.Contains("Datei") && !(row["Datei"] is DBNull)) this.Datei = row["Datei"].ToString(); else this.Datei = "";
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
        public long LieferantId
        {
            get { return _lieferantId; }
            set { if (value != _lieferantId) { _lieferantId = value; OnPropertyChanged("LieferantId"); } }
        }
        [dbAttribute]
        public string Beschreibung
        {
            get { return _beschreibung; }
            set { if (value != _beschreibung) { _beschreibung = value; OnPropertyChanged("Beschreibung"); } }
        }
        [dbAttribute]
        public string Datei
        {
            get { return _datei; }
            set { if (value != _datei) { _datei = value; OnPropertyChanged("Datei"); } }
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
        public override string databaseName { get { return "dokumente_lieferant"; } }
        public override string primaryKey { get { return "Id"; } }
        public override long getPrimaryKey { get { return _id; } }
        public override string getRelationFieldName { get { return "LieferantId"; } }
        public override long getRelationId { get { return _lieferantId; } }
        /// <summary>
        /// Writes the field directly, so no change notification is raised.
        /// </summary>
        public override void setPrimaryKey(long id) { _id = id; }
        public override void setRelationField(long id) { _lieferantId = id; }
        public override void disposing() { }
        #endregion
    }
}
