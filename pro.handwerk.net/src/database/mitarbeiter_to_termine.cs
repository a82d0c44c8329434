using System;
using System.Collections.Generic;
using System.Data;
using database;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// The link between employees and appointments (TerminAbs.Mitarbeiter), a table of two ids that
    /// Program.createRelTable creates; the class gives its name to the change log.
    /// </summary>
    public class mitarbeiter_to_termine : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _mitarbeiterid;
        private long _termineId;
        #endregion

        #region constructor
        public mitarbeiter_to_termine() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public mitarbeiter_to_termine(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
        }
        #endregion

        #region properties
        [dbAttribute]
        public long Id
        {
            get { return _id; }
            set { if (value != _id) { _id = value; OnPropertyChanged("Id"); } }
        }
        public long mitarbeiterid { get { return _mitarbeiterid; } set { _mitarbeiterid = value; } }
        public long termineId { get { return _termineId; } set { _termineId = value; } }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "mitarbeiter_to_termine"; } }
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
