using System;
using System.Collections.Generic;
using System.Data;
using database;
using System.Drawing;
using imageHelper;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// A picture of a project in three sizes (original, small, grid) with description and comment. Lists load
    /// it without the small image; loadBigImages fetches the large ones when needed.
    /// </summary>
    public class Bild : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _projekt_id;
        private string _beschreibung;
        private string _kommentar;
        private DateTime _speicherdatum = DateTime.Now;
        private string _datei;
        private byte[] _orgImage;
        private byte[] _smallImage;
        private byte[] _gridImage;
        #endregion

        #region constructor
        public Bild() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Bild(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("Projekt_id") && !(row["Projekt_id"] is DBNull)) this.Projekt_id = Convert.ToInt64(row["Projekt_id"]); else this.Projekt_id = 0;
            if (row.Table.Columns.Contains("Beschreibung") && !(row["Beschreibung"] is DBNull)) this.Beschreibung = row["Beschreibung"].ToString(); else this.Beschreibung = "";
            if (row.Table.Columns.Contains("Kommentar") && !(row["Kommentar"] is DBNull)) this.Kommentar = row["Kommentar"].ToString(); else this.Kommentar = "";
            if (row.Table.Columns.Contains("Speicherdatum") && !(row["Speicherdatum"] is DBNull)) this.Speicherdatum = Convert.ToDateTime(row["Speicherdatum"]); else this.Speicherdatum = DateTime.Now;
            if (row.Table.Columns.Contains("Datei") && !(row["Datei"] is DBNull)) this.Datei = row["Datei"].ToString(); else this.Datei = "";
            if (row.Table.Columns.Contains("OrgImage") && !(row["OrgImage"] is DBNull)) this.OrgImage = (byte[])row["OrgImage"]; else this.OrgImage = null;
            if (row.Table.Columns.Contains("SmallImage") && !(row["SmallImage"] is DBNull)) this.SmallImage = (byte[])row["SmallImage"]; else this.SmallImage = null;
            if (row.Table.Columns.Contains("GridImage") && !(row["GridImage"] is DBNull)) this.GridImage = (byte[])row["GridImage"]; else this.GridImage = null;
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
        public byte[] OrgImage
        {
            get { return _orgImage; }
            set { if (value != _orgImage) { _orgImage = value; OnPropertyChanged("OrgImage"); } }
        }
        [dbAttribute]
        public byte[] SmallImage
        {
            get { return _smallImage; }
            set { if (value != _smallImage) { _smallImage = value; OnPropertyChanged("SmallImage"); } }
        }
        [dbAttribute]
        public byte[] GridImage
        {
            get { return _gridImage; }
            set { if (value != _gridImage) { _gridImage = value; OnPropertyChanged("GridImage"); } }
        }
        #endregion

        /// <summary>
        /// The picture as last loaded into an editor; imageChanged tells the project to store it again.
        /// </summary>
        public Bitmap _imgObject;
        public bool imageChanged;

        public Image FullResImage
        {
            get { return OrgImage == null ? _imgObject : imageFunctions.byteArrayToImage(OrgImage); }
        }

        public Image gridImage
        {
            get { return GridImage == null ? null : imageFunctions.byteArrayToImage(GridImage); }
        }

        /// <summary>
        /// The picture fitted into width x height, from the small image when it is large enough.
        /// </summary>
        public Image DynamicImageObject(int width, int height)
        {
            Image quelle = null;
            if (SmallImage != null)
            {
                quelle = imageFunctions.byteArrayToImage(SmallImage);
                if (quelle.Width < width && quelle.Height < height && OrgImage != null) quelle = null;
            }
            if (quelle == null) quelle = FullResImage;
            return quelle == null ? null : imageFunctions.FitWH(quelle, width, height);
        }

        /// <summary>
        /// Loads the original and small image of a saved picture from the database.
        /// </summary>
        public void loadBigImages()
        {
            if (Id <= 0) return;
            DataTable dt = loadQuery("SELECT OrgImage, SmallImage FROM `" + databaseName + "` WHERE Id = @Id", new List<databaseParameter> { new databaseParameter("@Id", Id) });
            if (dt.Rows.Count > 0)
            {
                if (!(dt.Rows[0]["OrgImage"] is DBNull)) OrgImage = (byte[])dt.Rows[0]["OrgImage"];
                if (!(dt.Rows[0]["SmallImage"] is DBNull)) SmallImage = (byte[])dt.Rows[0]["SmallImage"];
            }
        }

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "bilder"; } }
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
