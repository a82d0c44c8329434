using System;
using System.Collections.Generic;
using System.Data;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// A mail template (subject and text); the one marked Standard is offered first (FirmenStamm.mailVorlage).
    /// </summary>
    public class Mailvorlage : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private string _name;
        private string _betreff;
        private string _text;
        private bool _standard;
        #endregion

        #region constructor
        public Mailvorlage() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Mailvorlage(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("Name") && !(row["Name"] is DBNull)) this.Name = row["Name"].ToString(); else this.Name = "";
            if (row.Table.Columns.Contains("Betreff") && !(row["Betreff"] is DBNull)) this.Betreff = row["Betreff"].ToString(); else this.Betreff = "";
            if (row.Table.Columns.Contains("Text") && !(row["Text"] is DBNull)) this.Text = row["Text"].ToString(); else this.Text = "";
            if (row.Table.Columns.Contains("Standard") && !(row["Standard"] is DBNull)) this.Standard = Convert.ToBoolean(row["Standard"]); else this.Standard = false;
        }
        #endregion

        #region properties
        [dbAttribute]
        public long Id
        {
            get { return _id; }
            set { if (value != _id) { _id = value; OnPropertyChanged("Id"); } }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 100)]
        public string Name
        {
            get { return _name; }
            set { if (value != _name) { _name = value; OnPropertyChanged("Name"); } }
        }
        [dbAttribute]
        public string Betreff
        {
            get { return _betreff; }
            set { if (value != _betreff) { _betreff = value; OnPropertyChanged("Betreff"); } }
        }
        [dbAttribute]
        public string Text
        {
            get { return _text; }
            set { if (value != _text) { _text = value; OnPropertyChanged("Text"); } }
        }
        [dbAttribute]
        public bool Standard
        {
            get { return _standard; }
            set { if (value != _standard) { _standard = value; OnPropertyChanged("Standard"); } }
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "mailvorlagen"; } }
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
