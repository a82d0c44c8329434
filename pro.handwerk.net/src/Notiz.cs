using System;
using System.Collections.Generic;
using System.Data;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// A note on a project: date and text.
    /// </summary>
    public class Notiz : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _projekt_id;
        private DateTime _datum = DateTime.Now;
        private string _notiztext;
        #endregion

        #region constructor
        public Notiz() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Notiz(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("Projekt_id") && !(row["Projekt_id"] is DBNull)) this.Projekt_id = Convert.ToInt64(row["Projekt_id"]); else this.Projekt_id = 0;
            if (row.Table.Columns.Contains("Datum") && !(row["Datum"] is DBNull)) this.Datum = Convert.ToDateTime(row["Datum"]); else this.Datum = DateTime.Now;
            if (row.Table.Columns.Contains("Notiztext") && !(row["Notiztext"] is DBNull)) this.Notiztext = row["Notiztext"].ToString(); else this.Notiztext = "";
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
        public long Projekt_id
        {
            get { return _projekt_id; }
            set { if (value != _projekt_id) { _projekt_id = value; OnPropertyChanged("Projekt_id"); } }
        }
        [dbAttribute]
        public DateTime Datum
        {
            get { return _datum; }
            set { if (value != _datum) { _datum = value; OnPropertyChanged("Datum"); } }
        }
        [dbAttribute]
        public string Notiztext
        {
            get { return _notiztext; }
            set { if (value != _notiztext) { _notiztext = value; OnPropertyChanged("Notiztext"); } }
        }
        #endregion

        /// <summary>
        /// The first line of the text, cut to 50 characters, for lists and questions.
        /// </summary>
        public string Notiztext_kurz
        {
            get
            {
                string text = (Notiztext ?? "").Trim().Split('\r', '\n')[0];
                return text.Length > 50 ? text.Substring(0, 50) + "..." : text;
            }
        }

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "notizen"; } }
        public override string primaryKey { get { return "Id"; } }
        public override long getPrimaryKey { get { return _id; } }
        public override string getRelationFieldName { get { return "Projekt_id"; } }
        public override long getRelationId { get { return _projekt_id; } }
        /// <summary>
        /// Writes the field directly, so no change notification is raised.
        /// </summary>
        public override void setPrimaryKey(long id) { _id = id; }
        public override void setRelationField(long id) { _projekt_id = id; }
        public override void disposing() { }
        #endregion
    }
}
