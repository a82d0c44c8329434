using System;
using System.Collections.Generic;
using System.Data;
using database;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// A bank account of the firm; the one marked UseForLastschrift collects direct debits (FirmenStamm).
    /// </summary>
    public class StammBankDaten : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private string _bankname;
        private string _iban;
        private string _bic;
        private bool _useForLastschrift;
        #endregion

        #region constructor
        public StammBankDaten() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public StammBankDaten(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("Bankname") && !(row["Bankname"] is DBNull)) this.Bankname = row["Bankname"].ToString(); else this.Bankname = "";
            if (row.Table.Columns.Contains("Iban") && !(row["Iban"] is DBNull)) this.Iban = row["Iban"].ToString(); else this.Iban = "";
            if (row.Table.Columns.Contains("Bic") && !(row["Bic"] is DBNull)) this.Bic = row["Bic"].ToString(); else this.Bic = "";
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
        [dbAttribute]
        public string Bankname
        {
            get { return _bankname; }
            set { if (value != _bankname) { _bankname = value; OnPropertyChanged("Bankname"); } }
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
        public bool UseForLastschrift
        {
            get { return _useForLastschrift; }
            set { if (value != _useForLastschrift) { _useForLastschrift = value; OnPropertyChanged("UseForLastschrift"); } }
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "stammbankdaten"; } }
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
