using System;
using System.Collections.Generic;
using System.Data;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// A customer's discount on one category of a catalogue (table "<katalogId>_kategoriekundenrabatt"):
    /// two discount rates and the clamp band options.
    /// </summary>
    public class KategorieKundenRabatt : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _kundenId;
        private long _kategorieId;
        private string _bezeichnung;
        private decimal _rabatt1;
        private decimal _rabatt2;
        private bool _klemmbaender = true;
        private bool _klemmbaenderProzentual;
        private decimal _klemmbaenderProz;
        #endregion

        #region constructor
        public KategorieKundenRabatt() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public KategorieKundenRabatt(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("KundenId") && !(row["KundenId"] is DBNull)) this.KundenId = Convert.ToInt64(row["KundenId"]); else this.KundenId = 0;
            if (row.Table.Columns.Contains("KategorieId") && !(row["KategorieId"] is DBNull)) this.KategorieId = Convert.ToInt64(row["KategorieId"]); else this.KategorieId = 0;
            if (row.Table.Columns.Contains("Bezeichnung") && !(row["Bezeichnung"] is DBNull)) this.Bezeichnung = row["Bezeichnung"].ToString(); else this.Bezeichnung = "";
            if (row.Table.Columns.Contains("Rabatt1") && !(row["Rabatt1"] is DBNull)) this.Rabatt1 = Convert.ToDecimal(row["Rabatt1"]); else this.Rabatt1 = 0;
            if (row.Table.Columns.Contains("Rabatt2") && !(row["Rabatt2"] is DBNull)) this.Rabatt2 = Convert.ToDecimal(row["Rabatt2"]); else this.Rabatt2 = 0;
            if (row.Table.Columns.Contains("Klemmbaender") && !(row["Klemmbaender"] is DBNull)) this.Klemmbaender = Convert.ToBoolean(row["Klemmbaender"]); else this.Klemmbaender = true;
            if (row.Table.Columns.Contains("KlemmbaenderProzentual") && !(row["KlemmbaenderProzentual"] is DBNull)) this.KlemmbaenderProzentual = Convert.ToBoolean(row["KlemmbaenderProzentual"]); else this.KlemmbaenderProzentual = false;
            if (row.Table.Columns.Contains("KlemmbaenderProz") && !(row["KlemmbaenderProz"] is DBNull)) this.KlemmbaenderProz = Convert.ToDecimal(row["KlemmbaenderProz"]); else this.KlemmbaenderProz = 0;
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
        [dbAttribute(createIndex = true)]
        public long KategorieId
        {
            get { return _kategorieId; }
            set { if (value != _kategorieId) { _kategorieId = value; OnPropertyChanged("KategorieId"); } }
        }
        [dbAttribute]
        public string Bezeichnung
        {
            get { return _bezeichnung; }
            set { if (value != _bezeichnung) { _bezeichnung = value; OnPropertyChanged("Bezeichnung"); } }
        }
        [dbAttribute]
        public decimal Rabatt1
        {
            get { return _rabatt1; }
            set { if (value != _rabatt1) { _rabatt1 = value; OnPropertyChanged("Rabatt1"); } }
        }
        [dbAttribute]
        public decimal Rabatt2
        {
            get { return _rabatt2; }
            set { if (value != _rabatt2) { _rabatt2 = value; OnPropertyChanged("Rabatt2"); } }
        }
        [dbAttribute]
        public bool Klemmbaender
        {
            get { return _klemmbaender; }
            set { if (value != _klemmbaender) { _klemmbaender = value; OnPropertyChanged("Klemmbaender"); } }
        }
        [dbAttribute]
        public bool KlemmbaenderProzentual
        {
            get { return _klemmbaenderProzentual; }
            set { if (value != _klemmbaenderProzentual) { _klemmbaenderProzentual = value; OnPropertyChanged("KlemmbaenderProzentual"); } }
        }
        [dbAttribute]
        public decimal KlemmbaenderProz
        {
            get { return _klemmbaenderProz; }
            set { if (value != _klemmbaenderProz) { _klemmbaenderProz = value; OnPropertyChanged("KlemmbaenderProz"); } }
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "kategoriekundenrabatt"; } }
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
