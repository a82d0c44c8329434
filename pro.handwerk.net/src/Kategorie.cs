using System;
using System.Collections.Generic;
using System.Data;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// A category of a catalogue (table "<katalogId>_kategorien"), below ParentId (0: top level).
    /// </summary>
    public class Kategorie : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _parentId;
        private long _katalogId;
        private long _lieferantId;
        private string _kategorieNr;
        private string _name;
        private string _beschreibung;
        private string _kurztext;
        private int _sortierung;
        #endregion

        #region constructor
        public Kategorie() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Kategorie(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("ParentId") && !(row["ParentId"] is DBNull)) this.ParentId = Convert.ToInt64(row["ParentId"]); else this.ParentId = 0;
            if (row.Table.Columns.Contains("KatalogId") && !(row["KatalogId"] is DBNull)) this.KatalogId = Convert.ToInt64(row["KatalogId"]); else this.KatalogId = 0;
            if (row.Table.Columns.Contains("LieferantId") && !(row["LieferantId"] is DBNull)) this.LieferantId = Convert.ToInt64(row["LieferantId"]); else this.LieferantId = 0;
            if (row.Table.Columns.Contains("KategorieNr") && !(row["KategorieNr"] is DBNull)) this.KategorieNr = row["KategorieNr"].ToString(); else this.KategorieNr = "";
            if (row.Table.Columns.Contains("Name") && !(row["Name"] is DBNull)) this.Name = row["Name"].ToString(); else this.Name = "";
            if (row.Table.Columns.Contains("Beschreibung") && !(row["Beschreibung"] is DBNull)) this.Beschreibung = row["Beschreibung"].ToString(); else this.Beschreibung = "";
            if (row.Table.Columns.Contains("Kurztext") && !(row["Kurztext"] is DBNull)) this.Kurztext = row["Kurztext"].ToString(); else this.Kurztext = "";
            if (row.Table.Columns.Contains("Sortierung") && !(row["Sortierung"] is DBNull)) this.Sortierung = Convert.ToInt32(row["Sortierung"]); else this.Sortierung = 0;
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
        public long ParentId
        {
            get { return _parentId; }
            set { if (value != _parentId) { _parentId = value; OnPropertyChanged("ParentId"); } }
        }
        [dbAttribute(createIndex = true)]
        public long KatalogId
        {
            get { return _katalogId; }
            set { if (value != _katalogId) { _katalogId = value; OnPropertyChanged("KatalogId"); } }
        }
        [dbAttribute]
        public long LieferantId
        {
            get { return _lieferantId; }
            set { if (value != _lieferantId) { _lieferantId = value; OnPropertyChanged("LieferantId"); } }
        }
        [dbAttribute]
        public string KategorieNr
        {
            get { return _kategorieNr; }
            set { if (value != _kategorieNr) { _kategorieNr = value; OnPropertyChanged("KategorieNr"); } }
        }
        [dbAttribute]
        public string Name
        {
            get { return _name; }
            set { if (value != _name) { _name = value; OnPropertyChanged("Name"); } }
        }
        [dbAttribute]
        public string Beschreibung
        {
            get { return _beschreibung; }
            set { if (value != _beschreibung) { _beschreibung = value; OnPropertyChanged("Beschreibung"); } }
        }
        [dbAttribute]
        public string Kurztext
        {
            get { return _kurztext; }
            set { if (value != _kurztext) { _kurztext = value; OnPropertyChanged("Kurztext"); } }
        }
        [dbAttribute]
        public int Sortierung
        {
            get { return _sortierung; }
            set { if (value != _sortierung) { _sortierung = value; OnPropertyChanged("Sortierung"); } }
        }
        #endregion

        public void Dispose()
        {
            disposing();
        }

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "kategorien"; } }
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
