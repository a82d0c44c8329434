using System;
using System.Collections.Generic;
using System.Data;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// A district master (address and contact data) that a project can name as responsible.
    /// </summary>
    public class CALBELOR : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private string _anrede;
        private string _vorname;
        private string _nachname;
        private string _zusatz;
        private string _strasse;
        private string _plz;
        private string _ort;
        private string _telefon;
        private string _fax;
        private string _mobil;
        private string _mail;
        private string _web;
        #endregion

        #region constructor
        public CALBELOR() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public CALBELOR(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("Anrede") && !(row["Anrede"] is DBNull)) this.Anrede = row["Anrede"].ToString(); else this.Anrede = "";
            if (row.Table.Columns.Contains("Vorname") && !(row["Vorname"] is DBNull)) this.Vorname = row["Vorname"].ToString(); else this.Vorname = "";
            if (row.Table.Columns.Contains("Nachname") && !(row["Nachname"] is DBNull)) this.Nachname = row["Nachname"].ToString(); else this.Nachname = "";
            if (row.Table.Columns.Contains("Zusatz") && !(row["Zusatz"] is DBNull)) this.Zusatz = row["Zusatz"].ToString(); else this.Zusatz = "";
            if (row.Table.Columns.Contains("Strasse") && !(row["Strasse"] is DBNull)) this.Strasse = row["Strasse"].ToString(); else this.Strasse = "";
            if (row.Table.Columns.Contains("Plz") && !(row["Plz"] is DBNull)) this.Plz = row["Plz"].ToString(); else this.Plz = "";
            if (row.Table.Columns.Contains("Ort") && !(row["Ort"] is DBNull)) this.Ort = row["Ort"].ToString(); else this.Ort = "";
            if (row.Table.Columns.Contains("Telefon") && !(row["Telefon"] is DBNull)) this.Telefon = row["Telefon"].ToString(); else this.Telefon = "";
            if (row.Table.Columns.Contains("Fax") && !(row["Fax"] is DBNull)) this.Fax = row["Fax"].ToString(); else this.Fax = "";
            if (row.Table.Columns.Contains("Mobil") && !(row["Mobil"] is DBNull)) this.Mobil = row["Mobil"].ToString(); else this.Mobil = "";
            if (row.Table.Columns.Contains("Mail") && !(row["Mail"] is DBNull)) this.Mail = row["Mail"].ToString(); else this.Mail = "";
            if (row.Table.Columns.Contains("Web") && !(row["Web"] is DBNull)) this.Web = row["Web"].ToString(); else this.Web = "";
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
        public string Anrede
        {
            get { return _anrede; }
            set { if (value != _anrede) { _anrede = value; OnPropertyChanged("Anrede"); } }
        }
        [dbAttribute]
        public string Vorname
        {
            get { return _vorname; }
            set { if (value != _vorname) { _vorname = value; OnPropertyChanged("Vorname"); } }
        }
        [dbAttribute]
        public string Nachname
        {
            get { return _nachname; }
            set { if (value != _nachname) { _nachname = value; OnPropertyChanged("Nachname"); } }
        }
        [dbAttribute]
        public string Zusatz
        {
            get { return _zusatz; }
            set { if (value != _zusatz) { _zusatz = value; OnPropertyChanged("Zusatz"); } }
        }
        [dbAttribute]
        public string Strasse
        {
            get { return _strasse; }
            set { if (value != _strasse) { _strasse = value; OnPropertyChanged("Strasse"); } }
        }
        [dbAttribute]
        public string Plz
        {
            get { return _plz; }
            set { if (value != _plz) { _plz = value; OnPropertyChanged("Plz"); } }
        }
        [dbAttribute]
        public string Ort
        {
            get { return _ort; }
            set { if (value != _ort) { _ort = value; OnPropertyChanged("Ort"); } }
        }
        [dbAttribute]
        public string Telefon
        {
            get { return _telefon; }
            set { if (value != _telefon) { _telefon = value; OnPropertyChanged("Telefon"); } }
        }
        [dbAttribute]
        public string Fax
        {
            get { return _fax; }
            set { if (value != _fax) { _fax = value; OnPropertyChanged("Fax"); } }
        }
        [dbAttribute]
        public string Mobil
        {
            get { return _mobil; }
            set { if (value != _mobil) { _mobil = value; OnPropertyChanged("Mobil"); } }
        }
        [dbAttribute]
        public string Mail
        {
            get { return _mail; }
            set { if (value != _mail) { _mail = value; OnPropertyChanged("Mail"); } }
        }
        [dbAttribute]
        public string Web
        {
            get { return _web; }
            set { if (value != _web) { _web = value; OnPropertyChanged("Web"); } }
        }
        #endregion

        public string Name_Komplett
        {
            get { return ((Vorname ?? "") + " " + (Nachname ?? "")).Trim(); }
        }

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "calbelor"; } }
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
