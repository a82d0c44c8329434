using System;
using System.Collections.Generic;
using System.Data;
using database;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// A task for an employee, optionally on a project.
    /// </summary>
    public class Aufgaben : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _mitarbeiterId;
        private long _projektId;
        private string _titel;
        private string _text;
        private string _faellig;
        private bool _erledigt;
        #endregion

        #region constructor
        public Aufgaben() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Aufgaben(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("MitarbeiterId") && !(row["MitarbeiterId"] is DBNull)) this.MitarbeiterId = Convert.ToInt64(row["MitarbeiterId"]); else this.MitarbeiterId = 0;
            if (row.Table.Columns.Contains("ProjektId") && !(row["ProjektId"] is DBNull)) this.ProjektId = Convert.ToInt64(row["ProjektId"]); else this.ProjektId = 0;
            if (row.Table.Columns.Contains("Titel") && !(row["Titel"] is DBNull)) this.Titel = row["Titel"].ToString(); else this.Titel = "";
            if (row.Table.Columns.Contains("Text") && !(row["Text"] is DBNull)) this.Text = row["Text"].ToString(); else this.Text = "";
            if (row.Table.Columns.Contains("Faellig") && !(row["Faellig"] is DBNull)) this.Faellig = row["Faellig"].ToString(); else this.Faellig = "";
            if (row.Table.Columns.Contains("Erledigt") && !(row["Erledigt"] is DBNull)) this.Erledigt = Convert.ToBoolean(row["Erledigt"]); else this.Erledigt = false;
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
        public long MitarbeiterId
        {
            get { return _mitarbeiterId; }
            set { if (value != _mitarbeiterId) { _mitarbeiterId = value; OnPropertyChanged("MitarbeiterId"); } }
        }
        [dbAttribute]
        public long ProjektId
        {
            get { return _projektId; }
            set { if (value != _projektId) { _projektId = value; OnPropertyChanged("ProjektId"); } }
        }
        [dbAttribute]
        public string Titel
        {
            get { return _titel; }
            set { if (value != _titel) { _titel = value; OnPropertyChanged("Titel"); } }
        }
        [dbAttribute]
        public string Text
        {
            get { return _text; }
            set { if (value != _text) { _text = value; OnPropertyChanged("Text"); } }
        }
        [dbAttribute]
        public string Faellig
        {
            get { return _faellig; }
            set { if (value != _faellig) { _faellig = value; OnPropertyChanged("Faellig"); } }
        }
        [dbAttribute]
        public bool Erledigt
        {
            get { return _erledigt; }
            set { if (value != _erledigt) { _erledigt = value; OnPropertyChanged("Erledigt"); } }
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "aufgaben"; } }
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
