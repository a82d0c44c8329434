using System;
using System.Collections.Generic;
using System.Data;
using database;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// One step in the history of a task.
    /// </summary>
    public class AufgabenVerlauf : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _aufgabenId;
        private string _datum;
        private string _text;
        #endregion

        #region constructor
        public AufgabenVerlauf() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public AufgabenVerlauf(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("AufgabenId") && !(row["AufgabenId"] is DBNull)) this.AufgabenId = Convert.ToInt64(row["AufgabenId"]); else this.AufgabenId = 0;
            if (row.Table.Columns.Contains("Datum") && !(row["Datum"] is DBNull)) this.Datum = row["Datum"].ToString(); else this.Datum = "";
            if (row.Table.Columns.Contains("Text") && !(row["Text"] is DBNull)) this.Text = row["Text"].ToString(); else this.Text = "";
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
        public long AufgabenId
        {
            get { return _aufgabenId; }
            set { if (value != _aufgabenId) { _aufgabenId = value; OnPropertyChanged("AufgabenId"); } }
        }
        [dbAttribute]
        public string Datum
        {
            get { return _datum; }
            set { if (value != _datum) { _datum = value; OnPropertyChanged("Datum"); } }
        }
        [dbAttribute]
        public string Text
        {
            get { return _text; }
            set { if (value != _text) { _text = value; OnPropertyChanged("Text"); } }
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "aufgabenverlauf"; } }
        public override string primaryKey { get { return "Id"; } }
        public override long getPrimaryKey { get { return _id; } }
        public override string getRelationFieldName { get { return "AufgabenId"; } }
        public override long getRelationId { get { return _aufgabenId; } }
        /// <summary>
        /// Writes the field directly, so no change notification is raised.
        /// </summary>
        public override void setPrimaryKey(long id) { _id = id; }
        public override void setRelationField(long id) { _aufgabenId = id; }
        public override void disposing() { }
        #endregion
    }
}
