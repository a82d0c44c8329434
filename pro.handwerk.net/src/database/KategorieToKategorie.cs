using System;
using System.Collections.Generic;
using System.Data;
using database;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// Links a category to a child category of the same catalogue (table "<katalogId>_kategorie_to_kategorie").
    /// </summary>
    public class KategorieToKategorie : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _kategorieId;
        private long _childId;
        #endregion

        #region constructor
        public KategorieToKategorie() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public KategorieToKategorie(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("KategorieId") && !(row["KategorieId"] is DBNull)) this.KategorieId = Convert.ToInt64(row["KategorieId"]); else this.KategorieId = 0;
            if (row.Table.Columns.Contains("ChildId") && !(row["ChildId"] is DBNull)) this.ChildId = Convert.ToInt64(row["ChildId"]); else this.ChildId = 0;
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
        public long KategorieId
        {
            get { return _kategorieId; }
            set { if (value != _kategorieId) { _kategorieId = value; OnPropertyChanged("KategorieId"); } }
        }
        [dbAttribute(createIndex = true)]
        public long ChildId
        {
            get { return _childId; }
            set { if (value != _childId) { _childId = value; OnPropertyChanged("ChildId"); } }
        }
        #endregion

        public void Dispose()
        {
            disposing();
        }

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "kategorie_to_kategorie"; } }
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
