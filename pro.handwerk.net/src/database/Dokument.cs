using System;
using System.Collections.Generic;
using System.Data;
using database;
using System.Drawing;
using System.IO;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// A file kept with a project: its name, description and comment and the file data, which lists leave out and
    /// loadDokumentData fetches.
    /// </summary>
    public class Dokument : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _projekt_id;
        private string _beschreibung;
        private string _kommentar;
        private DateTime _speicherdatum = DateTime.Now;
        private string _datei;
        private byte[] _fileData;
        #endregion

        #region constructor
        public Dokument() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Dokument(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("Projekt_id") && !(row["Projekt_id"] is DBNull)) this.Projekt_id = Convert.ToInt64(row["Projekt_id"]); else this.Projekt_id = 0;
            if (row.Table.Columns.Contains("Beschreibung") && !(row["Beschreibung"] is DBNull)) this.Beschreibung = row["Beschreibung"].ToString(); else this.Beschreibung = "";
            if (row.Table.Columns.Contains("Kommentar") && !(row["Kommentar"] is DBNull)) this.Kommentar = row["Kommentar"].ToString(); else this.Kommentar = "";
            if (row.Table.Columns.Contains("Speicherdatum") && !(row["Speicherdatum"] is DBNull)) this.Speicherdatum = Convert.ToDateTime(row["Speicherdatum"]); else this.Speicherdatum = DateTime.Now;
            if (row.Table.Columns.Contains("Datei") && !(row["Datei"] is DBNull)) this.Datei = row["Datei"].ToString(); else this.Datei = "";
            if (row.Table.Columns.Contains("FileData") && !(row["FileData"] is DBNull)) this.FileData = (byte[])row["FileData"]; else this.FileData = null;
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
        public string Beschreibung
        {
            get { return _beschreibung; }
            set { if (value != _beschreibung) { _beschreibung = value; OnPropertyChanged("Beschreibung"); } }
        }
        [dbAttribute]
        public string Kommentar
        {
            get { return _kommentar; }
            set { if (value != _kommentar) { _kommentar = value; OnPropertyChanged("Kommentar"); } }
        }
        [dbAttribute]
        public DateTime Speicherdatum
        {
            get { return _speicherdatum; }
            set { if (value != _speicherdatum) { _speicherdatum = value; OnPropertyChanged("Speicherdatum"); } }
        }
        [dbAttribute]
        public string Datei
        {
            get { return _datei; }
            set { if (value != _datei) { _datei = value; OnPropertyChanged("Datei"); } }
        }
        [dbAttribute]
        public byte[] FileData
        {
            get { return _fileData; }
            set { if (value != _fileData) { _fileData = value; OnPropertyChanged("FileData"); } }
        }
        #endregion

        public string DateiForDatagrid
        {
            get { return Path.GetFileName(Datei ?? ""); }
        }

        public Image extImage
        {
            get { return Grafik.symbDokumente; }
        }

        /// <summary>
        /// Loads the file data of a saved document.
        /// </summary>
        public void loadDokumentData()
        {
            if (Id <= 0) return;
            DataTable dt = loadQuery("SELECT FileData FROM `" + databaseName + "` WHERE Id = @Id", new List<databaseParameter> { new databaseParameter("@Id", Id) });
            if (dt.Rows.Count > 0 && !(dt.Rows[0]["FileData"] is DBNull)) FileData = (byte[])dt.Rows[0]["FileData"];
        }

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "dokumente"; } }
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
