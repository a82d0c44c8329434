using System;
using System.Collections.Generic;
using System.Data;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// A bank account of a customer (Kunden.Bankverbindungen). The one marked UseForLastschrift is used for direct
    /// debits, with the mandate date.
    /// </summary>
    public class Bankverbindung : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _kundenId;
        private string _bankname;
        private string _blz;
        private string _kto;
        private string _iban;
        private string _bic;
        private string _mandatsDatum;
        private bool _useForLastschrift;
        #endregion

        #region constructor
        public Bankverbindung() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Bankverbindung(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("KundenId") && !(row["KundenId"] is DBNull)) this.KundenId = Convert.ToInt64(row["KundenId"]); else this.KundenId = 0;
            if (row.Table.Columns.Contains("Bankname") && !(row["Bankname"] is DBNull)) this.Bankname = row["Bankname"].ToString(); else this.Bankname = "";
            if (row.Table.Columns.Contains("Blz") && !(row["Blz"] is DBNull)) this.Blz = row["Blz"].ToString(); else this.Blz = "";
            if (row.Table.Columns.Contains("Kto") && !(row["Kto"] is DBNull)) this.Kto = row["Kto"].ToString(); else this.Kto = "";
            if (row.Table.Columns.Contains("Iban") && !(row["Iban"] is DBNull)) this.Iban = row["Iban"].ToString(); else this.Iban = "";
            if (row.Table.Columns.Contains("Bic") && !(row["Bic"] is DBNull)) this.Bic = row["Bic"].ToString(); else this.Bic = "";
            if (row.Table.Columns.Contains("MandatsDatum") && !(row["MandatsDatum"] is DBNull)) this.MandatsDatum = row["MandatsDatum"].ToString(); else this.MandatsDatum = "";
            if (row.Table.Columns.Contains("UseForLastschrift") && !(row["UseForLastschrift"] is DBNull)) this.UseForLastschrift = Convert.ToBoolean(row["UseForLastschrift"]); else this.UseForLastschrift = false;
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
        public long KundenId
        {
            get { return _kundenId; }
            set { if (value != _kundenId) { _kundenId = value; OnPropertyChanged("KundenId"); } }
        }
        [dbAttribute]
        public string Bankname
        {
            get { return _bankname; }
            set { if (value != _bankname) { _bankname = value; OnPropertyChanged("Bankname"); } }
        }
        [dbAttribute]
        public string Blz
        {
            get { return _blz; }
            set { if (value != _blz) { _blz = value; OnPropertyChanged("Blz"); } }
        }
        [dbAttribute]
        public string Kto
        {
            get { return _kto; }
            set { if (value != _kto) { _kto = value; OnPropertyChanged("Kto"); } }
        }
        [dbAttribute]
        public string Iban
        {
            get { return _iban; }
            set { if (value != _iban) { _iban = value; OnPropertyChanged("Iban"); } }
        }
        [dbAttribute]
        public string Bic
        {
            get { return _bic; }
            set { if (value != _bic) { _bic = value; OnPropertyChanged("Bic"); } }
        }
        [dbAttribute]
        public string MandatsDatum
        {
            get { return _mandatsDatum; }
            set { if (value != _mandatsDatum) { _mandatsDatum = value; OnPropertyChanged("MandatsDatum"); } }
        }
        [dbAttribute]
        public bool UseForLastschrift
        {
            get { return _useForLastschrift; }
            set { if (value != _useForLastschrift) { _useForLastschrift = value; OnPropertyChanged("UseForLastschrift"); } }
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "bankverbindungen"; } }
        public override string primaryKey { get { return "Id"; } }
        public override long getPrimaryKey { get { return _id; } }
        public override string getRelationFieldName { get { return "KundenId"; } }
        public override long getRelationId { get { return _kundenId; } }
        /// <summary>
        /// Writes the field directly, so no change notification is raised.
        /// </summary>
        public override void setPrimaryKey(long id) { _id = id; }
        public override void setRelationField(long id) { _kundenId = id; }
        public override void disposing() { }
        #endregion
    }
}
