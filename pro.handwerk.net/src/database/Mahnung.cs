using System;
using System.Collections.Generic;
using System.Data;
using database;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// A reminder sent for an invoice: its level, title, interval and fee (Mahnbetrag).
    /// </summary>
    public class Mahnung : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _beleg_ID;
        private int _mahnstufe;
        private string _titel;
        private string _text;
        private int _intervall;
        private decimal _mahnbetrag;
        private string _datum;
        #endregion

        #region constructor
        public Mahnung() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Mahnung(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("beleg_ID") && !(row["beleg_ID"] is DBNull)) this.beleg_ID = Convert.ToInt64(row["beleg_ID"]); else this.beleg_ID = 0;
            if (row.Table.Columns.Contains("Mahnstufe") && !(row["Mahnstufe"] is DBNull)) this.Mahnstufe = Convert.ToInt32(row["Mahnstufe"]); else this.Mahnstufe = 0;
            if (row.Table.Columns.Contains("Titel") && !(row["Titel"] is DBNull)) this.Titel = row["Titel"].ToString(); else this.Titel = "";
            if (row.Table.Columns.Contains("Text") && !(row["Text"] is DBNull)) this.Text = row["Text"].ToString(); else this.Text = "";
            if (row.Table.Columns.Contains("Intervall") && !(row["Intervall"] is DBNull)) this.Intervall = Convert.ToInt32(row["Intervall"]); else this.Intervall = 0;
            if (row.Table.Columns.Contains("Mahnbetrag") && !(row["Mahnbetrag"] is DBNull)) this.Mahnbetrag = Convert.ToDecimal(row["Mahnbetrag"]); else this.Mahnbetrag = 0;
            if (row.Table.Columns.Contains("Datum") && !(row["Datum"] is DBNull)) this.Datum = row["Datum"].ToString(); else this.Datum = "";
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
        public long beleg_ID
        {
            get { return _beleg_ID; }
            set { if (value != _beleg_ID) { _beleg_ID = value; OnPropertyChanged("beleg_ID"); } }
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
        public int Intervall
        {
            get { return _intervall; }
            set { if (value != _intervall) { _intervall = value; OnPropertyChanged("Intervall"); } }
        }
        [dbAttribute]
        public decimal Mahnbetrag
        {
            get { return _mahnbetrag; }
            set { if (value != _mahnbetrag) { _mahnbetrag = value; OnPropertyChanged("Mahnbetrag"); } }
        }
        [dbAttribute]
        public string Datum
        {
            get { return _datum; }
            set { if (value != _datum) { _datum = value; OnPropertyChanged("Datum"); } }
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "Mahnungen"; } }
        public override string primaryKey { get { return "Id"; } }
        public override long getPrimaryKey { get { return _id; } }
        public override string getRelationFieldName { get { return "beleg_ID"; } }
        public override long getRelationId { get { return _beleg_ID; } }
        /// <summary>
        /// Writes the field directly, so no change notification is raised.
        /// </summary>
        public override void setPrimaryKey(long id) { _id = id; }
        public override void setRelationField(long id) { _beleg_ID = id; }
        public override void disposing() { }
        #endregion
    }
}
