using System;
using System.Collections.Generic;
using System.Data;
using database;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// A catalogue of a supplier, installed locally. Its articles and categories live in tables named after its
    /// Id ("<Id>_artikel", "<Id>_kategorien", ... see KatalogHelper); WebId is the catalogue's number on the
    /// vendor's server.
    /// </summary>
    public class Kataloge : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private string _katalogName;
        private string _version;
        private string _lastversioninfo;
        private long _lieferantId;
        private string _lieferantName;
        private long _webId;
        #endregion

        #region constructor
        public Kataloge() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Kataloge(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("KatalogName") && !(row["KatalogName"] is DBNull)) this.KatalogName = row["KatalogName"].ToString(); else this.KatalogName = "";
            if (row.Table.Columns.Contains("Version") && !(row["Version"] is DBNull)) this.Version = row["Version"].ToString(); else this.Version = "";
            if (row.Table.Columns.Contains("Lastversioninfo") && !(row["Lastversioninfo"] is DBNull)) this.Lastversioninfo = row["Lastversioninfo"].ToString(); else this.Lastversioninfo = "";
            if (row.Table.Columns.Contains("LieferantId") && !(row["LieferantId"] is DBNull)) this.LieferantId = Convert.ToInt64(row["LieferantId"]); else this.LieferantId = 0;
            if (row.Table.Columns.Contains("LieferantName") && !(row["LieferantName"] is DBNull)) this.LieferantName = row["LieferantName"].ToString(); else this.LieferantName = "";
            if (row.Table.Columns.Contains("WebId") && !(row["WebId"] is DBNull)) this.WebId = Convert.ToInt64(row["WebId"]); else this.WebId = 0;
        }
        #endregion

        #region properties
        [dbAttribute]
        public long Id
        {
            get { return _id; }
            set { if (value != _id) { _id = value; OnPropertyChanged("Id"); } }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 100)]
        public string KatalogName
        {
            get { return _katalogName; }
            set { if (value != _katalogName) { _katalogName = value; OnPropertyChanged("KatalogName"); } }
        }
        [dbAttribute]
        public string Version
        {
            get { return _version; }
            set { if (value != _version) { _version = value; OnPropertyChanged("Version"); } }
        }
        [dbAttribute]
        public string Lastversioninfo
        {
            get { return _lastversioninfo; }
            set { if (value != _lastversioninfo) { _lastversioninfo = value; OnPropertyChanged("Lastversioninfo"); } }
        }
        [dbAttribute(createIndex = true)]
        public long LieferantId
        {
            get { return _lieferantId; }
            set { if (value != _lieferantId) { _lieferantId = value; OnPropertyChanged("LieferantId"); } }
        }
        [dbAttribute]
        public string LieferantName
        {
            get { return _lieferantName; }
            set { if (value != _lieferantName) { _lieferantName = value; OnPropertyChanged("LieferantName"); } }
        }
        [dbAttribute(createIndex = true)]
        public long WebId
        {
            get { return _webId; }
            set { if (value != _webId) { _webId = value; OnPropertyChanged("WebId"); } }
        }
        #endregion

        /// <summary>
        /// The same as WebId.
        /// </summary>
        public long Webid
        {
            get { return WebId; }
            set { WebId = value; }
        }

        private static DataTable zeile(string feld, string where, long wert)
        {
            return loadQuery("SELECT Id, " + feld + " FROM `kataloge` WHERE " + where + " = @wert", new List<databaseParameter> { new databaseParameter("@wert", wert) });
        }

        /// <summary>
        /// The supplier of catalogue katalogId, 0 when unknown.
        /// </summary>
        public static long getLieferantById(long katalogId)
        {
            DataTable dt = zeile("LieferantId", "Id", katalogId);
            return dt.Rows.Count > 0 && !(dt.Rows[0]["LieferantId"] is DBNull) ? Convert.ToInt64(dt.Rows[0]["LieferantId"]) : 0;
        }

        /// <summary>
        /// The local Id of the catalogue with server number webId, "0" when it is not installed.
        /// </summary>
        public static string getLokaleId(long webId)
        {
            DataTable dt = zeile("WebId", "WebId", webId);
            return dt.Rows.Count > 0 ? dt.Rows[0]["Id"].ToString() : "0";
        }

        /// <summary>
        /// The installed version of catalogue katalogId, null when it is not installed.
        /// </summary>
        public static string getVersion(long katalogId)
        {
            DataTable dt = zeile("Version", "Id", katalogId);
            return dt.Rows.Count > 0 ? dt.Rows[0]["Version"].ToString() : null;
        }

        /// <summary>
        /// The server number of catalogue katalogId, 0 for a catalogue of one's own.
        /// </summary>
        public static long GetWebId(long katalogId)
        {
            DataTable dt = zeile("WebId", "Id", katalogId);
            return dt.Rows.Count > 0 && !(dt.Rows[0]["WebId"] is DBNull) ? Convert.ToInt64(dt.Rows[0]["WebId"]) : 0;
        }

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "kataloge"; } }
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
