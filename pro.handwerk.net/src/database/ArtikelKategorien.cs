using System;
using System.Collections.Generic;
using System.Data;
using database;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// Puts an article of a catalogue into a category (table "<katalogId>_artikel_kategorien").
    /// </summary>
    public class ArtikelKategorien : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private string _artikel_ID;
        private long _kategorieId;
        private int _sortierung;
        #endregion

        #region constructor
        public ArtikelKategorien() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public ArtikelKategorien(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("Artikel_ID") && !(row["Artikel_ID"] is DBNull)) this.Artikel_ID = row["Artikel_ID"].ToString(); else this.Artikel_ID = "";
            if (row.Table.Columns.Contains("KategorieId") && !(row["KategorieId"] is DBNull)) this.KategorieId = Convert.ToInt64(row["KategorieId"]); else this.KategorieId = 0;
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
        [dbAttribute(isFireBirdVarChar = true, length = 50, createIndex = true)]
        public string Artikel_ID
        {
            get { return _artikel_ID; }
            set { if (value != _artikel_ID) { _artikel_ID = value; OnPropertyChanged("Artikel_ID"); } }
        }
        [dbAttribute(createIndex = true)]
        public long KategorieId
        {
            get { return _kategorieId; }
            set { if (value != _kategorieId) { _kategorieId = value; OnPropertyChanged("KategorieId"); } }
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
        public override string databaseName { get { return "artikel_kategorien"; } }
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
