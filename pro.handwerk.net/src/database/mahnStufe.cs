using System;
using System.Collections.Generic;
using System.Data;
using database;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// A reminder level: title, text, fee and the days to wait before it.
    /// </summary>
    public class mahnStufe : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private int _mahnstufe;
        private string _titel;
        private string _text;
        private decimal _betrag;
        private int _intervall;
        #endregion

        #region constructor
        public mahnStufe() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public mahnStufe(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("Mahnstufe") && !(row["Mahnstufe"] is DBNull)) this.Mahnstufe = Convert.ToInt32(row["Mahnstufe"]); else this.Mahnstufe = 0;
            if (row.Table.Columns.Contains("Titel") && !(row["Titel"] is DBNull)) this.Titel = row["Titel"].ToString(); else this.Titel = "";
            if (row.Table.Columns.Contains("Text") && !(row["Text"] is DBNull)) this.Text = row["Text"].ToString(); else this.Text = "";
            if (row.Table.Columns.Contains("Betrag") && !(row["Betrag"] is DBNull)) this.Betrag = Convert.ToDecimal(row["Betrag"]); else this.Betrag = 0;
            if (row.Table.Columns.Contains("Intervall") && !(row["Intervall"] is DBNull)) this.Intervall = Convert.ToInt32(row["Intervall"]); else this.Intervall = 0;
        }
        #endregion

        #region properties
        [dbAttribute]
        public long Id
        {
            get { return _id; }
            set { if (value != _id) { _id = value; OnPropertyChanged("Id"); } }
        }
        [dbAttribute]
        public int Mahnstufe
        {
            get { return _mahnstufe; }
            set { if (value != _mahnstufe) { _mahnstufe = value; OnPropertyChanged("Mahnstufe"); } }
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
        public decimal Betrag
        {
            get { return _betrag; }
            set { if (value != _betrag) { _betrag = value; OnPropertyChanged("Betrag"); } }
        }
        [dbAttribute]
        public int Intervall
        {
            get { return _intervall; }
            set { if (value != _intervall) { _intervall = value; OnPropertyChanged("Intervall"); } }
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "mahnStufen"; } }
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
