using System;
using System.Collections.Generic;
using System.Data;
using database;
using System.Drawing;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// An image of an article of a catalogue (table "<katalogId>_artikel_to_bild").
    /// </summary>
    public class ArtikelToBild : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private string _artikel_ID;
        private string _bildname;
        private byte[] _imageData;
        #endregion

        #region constructor
        public ArtikelToBild() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public ArtikelToBild(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("Artikel_ID") && !(row["Artikel_ID"] is DBNull)) this.Artikel_ID = row["Artikel_ID"].ToString(); else this.Artikel_ID = "";
            if (row.Table.Columns.Contains("Bildname") && !(row["Bildname"] is DBNull)) this.Bildname = row["Bildname"].ToString(); else this.Bildname = "";
            if (row.Table.Columns.Contains("ImageData") && !(row["ImageData"] is DBNull)) this.ImageData = (byte[])row["ImageData"]; else this.ImageData = null;
        }
        #endregion

        #region properties
        [dbAttribute]
        public long Id
        {
            get { return _id; }
            set { if (value != _id) { _id = value; OnPropertyChanged("Id"); } }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 50, createIndex = true)]
        public string Artikel_ID
        {
            get { return _artikel_ID; }
            set { if (value != _artikel_ID) { _artikel_ID = value; OnPropertyChanged("Artikel_ID"); } }
        }
        [dbAttribute]
        public string Bildname
        {
            get { return _bildname; }
            set { if (value != _bildname) { _bildname = value; OnPropertyChanged("Bildname"); } }
        }
        [dbAttribute]
        public byte[] ImageData
        {
            get { return _imageData; }
            set { if (value != _imageData) { _imageData = value; OnPropertyChanged("ImageData"); } }
        }
        #endregion

        public Image Bild
        {
            get { return ImageData == null ? null : imageHelper.imageFunctions.byteArrayToImage(ImageData); }
        }

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "artikel_to_bild"; } }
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
