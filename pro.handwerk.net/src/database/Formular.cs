using System;
using System.Collections.Generic;
using System.Data;
using database;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// A form filled in for a project, kept as data and as the printed PDF.
    /// </summary>
    public class Formular : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _projekt_id;
        private string _formularName;
        private string _formularTyp;
        private string _anlegDatum;
        private byte[] _daten;
        private byte[] _pdfData;
        #endregion

        #region constructor
        public Formular() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Formular(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("Projekt_id") && !(row["Projekt_id"] is DBNull)) this.Projekt_id = Convert.ToInt64(row["Projekt_id"]); else this.Projekt_id = 0;
            if (row.Table.Columns.Contains("FormularName") && !(row["FormularName"] is DBNull)) this.FormularName = row["FormularName"].ToString(); else this.FormularName = "";
            if (row.Table.Columns.Contains("FormularTyp") && !(row["FormularTyp"] is DBNull)) this.FormularTyp = row["FormularTyp"].ToString(); else this.FormularTyp = "";
            if (row.Table.Columns.Contains("AnlegDatum") && !(row["AnlegDatum"] is DBNull)) this.AnlegDatum = row["AnlegDatum"].ToString(); else this.AnlegDatum = "";
            if (row.Table.Columns.Contains("Daten") && !(row["Daten"] is DBNull)) this.Daten = (byte[])row["Daten"]; else this.Daten = null;
            if (row.Table.Columns.Contains("PdfData") && !(row["PdfData"] is DBNull)) this.PdfData = (byte[])row["PdfData"]; else this.PdfData = null;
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
        public string FormularName
        {
            get { return _formularName; }
            set { if (value != _formularName) { _formularName = value; OnPropertyChanged("FormularName"); } }
        }
        [dbAttribute]
        public string FormularTyp
        {
            get { return _formularTyp; }
            set { if (value != _formularTyp) { _formularTyp = value; OnPropertyChanged("FormularTyp"); } }
        }
        [dbAttribute]
        public string AnlegDatum
        {
            get { return _anlegDatum; }
            set { if (value != _anlegDatum) { _anlegDatum = value; OnPropertyChanged("AnlegDatum"); } }
        }
        [dbAttribute]
        public byte[] Daten
        {
            get { return _daten; }
            set { if (value != _daten) { _daten = value; OnPropertyChanged("Daten"); } }
        }
        [dbAttribute]
        public byte[] PdfData
        {
            get { return _pdfData; }
            set { if (value != _pdfData) { _pdfData = value; OnPropertyChanged("PdfData"); } }
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "formulare"; } }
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
