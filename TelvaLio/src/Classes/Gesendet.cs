using TelvaLio.Classes.Database;
using TelvaLio.Classes.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace TelvaLio.Classes
{
    /// <summary>
    /// Enthält Informationen über den gesendeten Stapel (alle über Syntaxieren an Zallalin gesendeten Aufträge)
    /// </summary>
    public class Gesendet
    {
        #region Constants
        public const string TABLENAME = "Gesendet";
        /// <summary>
        /// Druckvorgang holds the PrintType value as an integer. Preis is REAL and is read back as
        /// a decimal in the DataRow constructor.
        /// </summary>
        public const string CREATE_TABLE =
            "CREATE TABLE IF NOT EXISTS `Gesendet` " +
            "(`ID` INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
            "`Auftrag_ID` INTEGER NOT NULL, " +
            "`GesendetDatum` TEXT, " +
            "`GesendetInfo` TEXT, " +
            "`Druckvorgang` INTEGER DEFAULT 0, " +
            "`Blaetter` INTEGER DEFAULT 0, " +
            "`Preis` REAL DEFAULT 0, " +
            "`VerarbeitungsID` TEXT, " +
            "`VerarbeitetDatum` TEXT, " +
            "`VerarbeitetInfo` TEXT);";

        // Primärer SQL Code für Multi Request
        private const string MAINSQL_INSERT = "INSERT INTO " + TABLENAME + " (Auftrag_ID, GesendetDatum, GesendetInfo, Druckvorgang, Blaetter, Preis, VerarbeitungsID, VerarbeitetDatum, VerarbeitetInfo) VALUES (@Auftrag_ID, @GesendetDatum, @GesendetInfo, @Druckvorgang, @Blaetter, @Preis, @VerarbeitungsID, @VerarbeitetDatum, @VerarbeitetInfo)";
        private const string MAINSQL_UPDATE = "UPDATE " + TABLENAME + " SET Auftrag_ID = @Auftrag_ID, GesendetDatum = @GesendetDatum, GesendetInfo = @GesendetInfo, Druckvorgang = @Druckvorgang,Blaetter = @Blaetter, Preis = @Preis, VerarbeitungsID = @VerarbeitungsID, VerarbeitetDatum = @VerarbeitetDatum, VerarbeitetInfo = @VerarbeitetInfo WHERE ID = @ID";
        private const string MAINSQL_DELETE = "DELETE FROM " + TABLENAME + " WHERE ID = @ID";
        private const string MAINSQL_SELECT = "SELECT * FROM " + TABLENAME + "";
        #endregion
        #region Fields
        /// <summary>
        /// Static and shared by all callers. GetGesendete(string) rebuilds it on every call, and
        /// GetGesendeteById only reads it. Lookups therefore reflect the last GetGesendete call and
        /// its filter.
        /// </summary>
        private static Dictionary<string, List<Gesendet>> _gesendetCollection;

        /// <summary>
        /// Datenbank ID
        /// </summary>
        private long _id;

        /// <summary>
        /// Auftrag Datenbank ID
        /// </summary>
        private long _auftrag_id;

        /// <summary>
        /// Datum, an dem der Auftrag zu Zallalin gesendet wurde
        /// </summary>
        private DateTime _gesendetdatum;

        /// <summary>
        /// Informationstext, den der Versand des Auftrages bei Zallalin bekam
        /// </summary>
        private string _gesendetinfo;

        /// <summary>
        /// Art des Druckvorganges 0: Simplex 1: Duplex
        /// </summary>
        private int _druckvorgang;

        /// <summary>
        /// Anzahl Blätter des Gesamtauftrages
        /// </summary>
        private long _blaetter;

        /// <summary>
        /// Preis, welcher Zallalin mitgeteilt wurde
        /// </summary>
        private decimal _preis;

        /// <summary>
        /// Verarbeitungs-ID, welche der Auftrag bei Verarbeitung erhalten hat
        /// </summary>
        private string _verarbeitungsid;

        /// <summary>
        /// Datum der Verarbeitungsinformation
        /// </summary>
        private DateTime _verarbeitungsdatum;

        /// <summary>
        /// Information über die Art der Verarbeitung und besonderheiten
        /// </summary>
        private string _verarbeitungsinfo;

        /// <summary>
        /// druckart
        /// </summary>
        private PostEnums.PrintType _printType;

        #endregion

        #region Properties
        /// <summary>
        /// PK
        /// </summary>
        public long ID
        {
            get { return _id; }
            // Assignment happens only when the value differs. The result is the same as a plain
            // set.
            set { if (value != _id) { _id = value; } }
        }

        /// <summary>
        /// Foreign Key: ID vom Auftrag (Fehlerauftrag &amp; Auftrag)
        /// </summary>
        public long Auftrag_ID
        {
            get { return _auftrag_id; }
            set { if (value != _auftrag_id) { _auftrag_id = value; } }
        }

        /// <summary>
        /// Datum, an dem der Auftrag zu Zallalin gesendet wurde
        /// </summary>
        public DateTime GesendetDatum
        {
            get { return _gesendetdatum; }
            set { if (value != _gesendetdatum) { _gesendetdatum = value; } }
        }

        /// <summary>
        /// Informationstext, den der Versand des Auftrages bei Zallalin bekam
        /// </summary>
        public string GesendetInfo
        {
            get { return _gesendetinfo; }
            set { if (value != _gesendetinfo) { _gesendetinfo = value; } }
        }

        /// <summary>
        /// wert
        /// </summary>
        public int Druckvorgang
        {
            // Read-only and taken from _printType, so the value saved is always the print type and
            // never the raw _druckvorgang.
            get { return (int)_printType; }
        }

        /// <summary>
        /// Anzahl der Blätter des Gesamtauftrages
        /// </summary>
        public long Blaetter
        {
            get { return _blaetter; }
            set { if (value != _blaetter) { _blaetter = value; } }
        }

        /// <summary>
        /// Preis, welcher Zallalin mitgeteilt wurde
        /// </summary>
        public decimal Preis
        {
            get { return _preis; }
            set { if (value != _preis) { _preis = value; } }
        }

        /// <summary>
        /// Verarbeitungs-ID, welche der Auftrag bei Verarbeitung erhalten hat
        /// </summary>
        public string VerarbeitungsID
        {
            get { return _verarbeitungsid; }
            set { if (value != _verarbeitungsid) { _verarbeitungsid = value; } }
        }

        /// <summary>
        /// Datum der Verarbeitungsinformation
        /// </summary>
        /// 
        public DateTime VerarbeitetDatum
        {
            get { return _verarbeitungsdatum; }
            set { if (value != _verarbeitungsdatum) { _verarbeitungsdatum = value; } }
        }

        /// <summary>
        /// Information über die Art der Verarbeitung und besonderheiten
        /// </summary>
        public string VerarbeitetInfo
        {
            get { return _verarbeitungsinfo; }
            set { if (value != _verarbeitungsinfo) { _verarbeitungsinfo = value; } }
        }

        /// <summary>
        /// gib den Text des Druckvorganges zurück
        /// </summary>
        public string DruckvorgangText
        {
            // Every PrintType member shown needs an EnumAttribute for the Text lookup.
            get { return Tools.GetAttribute<EnumAttribute>(_printType).Text; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Default Konstruktor
        /// </summary>
        public Gesendet()
        {
        }

        /// <summary>
        /// Konstruktor der aus einem Auftrag einen Gesendet Eintrag erstell
        /// </summary>
        /// <param name="auftrag">Auftrag</param>
        public Gesendet(Auftrag auftrag)
        {
            // No ID is set, so the first Save inserts this record and then takes over the new row
            // ID.
            _auftrag_id = auftrag.ID;
            _gesendetdatum = auftrag.GesendetDatum;
            _gesendetinfo = auftrag.GesendetInfo;
            // The processing ID is taken from the order's AuftragID property.
            _verarbeitungsid = auftrag.AuftragID;

            // SendSimplex decides which set of sheet count and amount is stored. The other set is
            // not kept.
            if (auftrag.SendSimplex)
            {
                _printType = PostEnums.PrintType.SIMPLEX;
                _blaetter = auftrag.Simplex.Blaetter;
                _preis = auftrag.Simplex.Betrag;
            }
            else
            {
                _printType = PostEnums.PrintType.DUPLEX;
                _blaetter = auftrag.Duplex.Blaetter;
                _preis = auftrag.Duplex.Betrag;
            }
        }

        /// <summary>
        /// Konstruktor der ein Gesendet Object aus einer DataRow erstellt
        /// </summary>
        /// <param name="row"></param>
        public Gesendet(DataRow row)
        {
            // ID
            if ((row.Table.Columns.Contains("ID")) && !(row["ID"] is DBNull))
                _id = Tools.GetLongFromObject(row["ID"]);
            else
                _id = 0;

            // Auftrag_ID
            if ((row.Table.Columns.Contains("Auftrag_ID")) && !(row["Auftrag_ID"] is DBNull))
                _auftrag_id = Tools.GetLongFromObject(row["Auftrag_ID"]);
            else
                _auftrag_id = 0;

            // gesendetdatum
            if ((row.Table.Columns.Contains("GesendetDatum")) && !(row["GesendetDatum"] is DBNull))
                _gesendetdatum = Tools.GetDateTimeFromString(row["GesendetDatum"].ToString());
            else
                _gesendetdatum = DateTime.MinValue;

            // gesendetinfo
            if ((row.Table.Columns.Contains("GesendetInfo")) && !(row["GesendetInfo"] is DBNull))
                _gesendetinfo = Tools.GetStringTrimmed(row["GesendetInfo"]);
            else
                _gesendetinfo = string.Empty;

            // druckvorgang
            if ((row.Table.Columns.Contains("Druckvorgang")) && !(row["Druckvorgang"] is DBNull))
                _druckvorgang = Tools.GetIntFromObject(row["Druckvorgang"]);
            else
                _druckvorgang = 0;

            // Blaetter
            if ((row.Table.Columns.Contains("Blaetter")) && !(row["Blaetter"] is DBNull))
                _blaetter = Tools.GetLongFromObject(row["Blaetter"]);
            else
                _blaetter = 0;

            // Preis
            if ((row.Table.Columns.Contains("Preis")) && !(row["Preis"] is DBNull))
                _preis = Tools.GetDecimalFromObject(row["Preis"], true);
            else
                _preis = 0;

            // Verarbeitungsid
            if ((row.Table.Columns.Contains("VerarbeitungsID")) && !(row["VerarbeitungsID"] is DBNull))
                _verarbeitungsid = Tools.GetStringTrimmed(row["VerarbeitungsID"]);
            else
                _verarbeitungsid = string.Empty;

            // VerarbeitetDatum
            if ((row.Table.Columns.Contains("VerarbeitetDatum")) && !(row["VerarbeitetDatum"] is DBNull))
                _verarbeitungsdatum = Tools.GetDateTimeFromString(row["VerarbeitetDatum"].ToString());
            else
                _verarbeitungsdatum = DateTime.MinValue;

            // VerarbeitungsInfo
            if ((row.Table.Columns.Contains("VerarbeitetInfo")) && !(row["VerarbeitetInfo"] is DBNull))
                _verarbeitungsinfo = Tools.GetStringTrimmed(row["VerarbeitetInfo"]);
            else
                _verarbeitungsinfo = string.Empty;

            // Turns the stored integer into the enum. Enum.TryParse accepts any numeric string,
            // even one with no matching member, so SIMPLEX is used only when parsing fails.
            if (!Enum.TryParse(_druckvorgang.ToString(), out _printType))
                _printType = PostEnums.PrintType.SIMPLEX;
        }
     
        #endregion

        #region Methoden
        /// <summary> 
        /// Erzeugt ein Query Object zum Speicher des gesendeten Auftrages
        /// </summary> 
        public Query GetSaveQuery()
        {
            // In welchen Tablle speichern
            string saveSql = _id != 0 ? MAINSQL_UPDATE : MAINSQL_INSERT;

            // SQL Parameter füllen
            List<SQLiteParameter> parameters = getMainSqlParameter(this);

            // Query erstellen und zurückgeben
            Query query = new Query {SqlQuery = saveSql, Parameters = parameters};
            return query;
        }

        /// <summary> 
        /// Erzeugt ein Query Object zum Löschen eines gesendeten Auftrages 
        /// </summary> 
        public Query GetDeleteQuery()
        {
            // SQL Parameter 
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter {ParameterName = "@ID", Value = _id});

            // Query zusammen bauen
            Query query = new Query {SqlQuery = MAINSQL_DELETE, Parameters = parameters};
            return query;
        }

        /// <summary>
        /// After a successful insert, ID holds the new row ID, so a second Save on the same object
        /// runs the update instead of inserting again.
        /// </summary>
        public bool Save()
        {
            try
            {
                // In welchen Tablle speichern
                string saveSql = _id != 0 ? MAINSQL_UPDATE : MAINSQL_INSERT;

                // SQL Parameter füllen
                List<SQLiteParameter> parameters = getMainSqlParameter(this);

                // Job speichern
                if (DB.Instance.ExecuteNonQuery(saveSql, parameters) == 0)
                    return false;

                if (_id == 0)
                {
                    // Must run right after the insert, before any other insert on the database, or
                    // it returns another row's ID.
                    _id = DB.Instance.GetLastInsertRowID();
                }
                return true;
            }
            catch (Exception exception)
            {
                // Errors are shown and logged, then reported as false, so callers only see the
                // bool.
                Tools.ShowError(Strings.JobFileErrorSave, exception);
                Log.LogMessage("Gesendet.Save(): Error: " + Tools.GetLogExceptionText(exception));
                return false;
            }
        }

        /// <summary>
        /// Gibt MainSql Parameter anhand des Übergabe JobDateiInfo Objektes zurück
        /// </summary>
        /// <param name="gesendet">JobDatei, welche in MainSqlParameter umgewandelt werden soll</param>
        private static List<SQLiteParameter> getMainSqlParameter(Gesendet gesendet)
        {
            List<SQLiteParameter> result = new List<SQLiteParameter>();

            // Typ
            result.Add(new SQLiteParameter {ParameterName = "@Auftrag_ID", Value = gesendet.Auftrag_ID});
            result.Add(new SQLiteParameter
            {
                ParameterName = "@GesendetDatum",
                Value = Tools.DateTimeSQLite(gesendet.GesendetDatum)
            });
            result.Add(new SQLiteParameter {ParameterName = "@GesendetInfo", Value = gesendet.GesendetInfo});
            result.Add(new SQLiteParameter {ParameterName = "@Druckvorgang", Value = gesendet.Druckvorgang});
            result.Add(new SQLiteParameter {ParameterName = "@Blaetter", Value = gesendet.Blaetter});
            result.Add(new SQLiteParameter {ParameterName = "@Preis", Value = gesendet.Preis});
            result.Add(new SQLiteParameter {ParameterName = "@VerarbeitungsID", Value = gesendet.VerarbeitungsID});
            result.Add(new SQLiteParameter
            {
                ParameterName = "@VerarbeitetDatum",
                Value = Tools.DateTimeSQLite(gesendet.VerarbeitetDatum)
            });
            result.Add(new SQLiteParameter {ParameterName = "@VerarbeitetInfo", Value = gesendet.VerarbeitetInfo});
            // @ID only for the update statement, matching the choice in Save and GetSaveQuery.
            if (gesendet.ID != 0)
                result.Add(new SQLiteParameter {ParameterName = "@ID", Value = gesendet.ID});

            return result;
        }

        /// <summary>
        /// Wandelt Gesendet Einträge mit der Datenbank in ein DataTable um
        /// </summary>
        /// <param name="sqlExtension">SQL erweiterung</param>
        /// <returns></returns>
        private static DataTable getGesendetAsDataTable(string sqlExtension = null, List<SQLiteParameter> parameters = null)
        {
            // sqlExtension is placed after a space as raw SQL. Its values are either in the text,
            // e.g. "WHERE Auftrag_ID = 5", or placeholders bound from parameters.
            string sqlQuery = string.Empty;

            // Nur notwendige zeitscheibe rausholen wenn zeit übergeben wurde
            if (string.IsNullOrEmpty(sqlExtension))
            {
                sqlQuery = string.Format("SELECT * FROM {0}", TABLENAME);
            }
            else
            {
                sqlQuery = string.Format("SELECT * FROM {0} {1}", TABLENAME, sqlExtension);
            }

            // Tabelle als DataTable holen
            return DB.Instance.Select(sqlQuery, parameters);
        }

        /// <summary>
        /// gibt alle gesendeten Aufträge aus der Datenbank mit einer bestimmten DB Abfrage zurück
        /// </summary>
        /// <param name="query">DB Abfrage: SqlQuery folgt auf 'SELECT * FROM Gesendet', Parameters werden daran gebunden</param>
        /// <returns>Liste von gesendeten Aufträgen</returns>
        public static List<Gesendet> GetGesendete(Query query = null)
        {
            // A null query returns an empty list and leaves the cache as it is. Calling the string
            // overload with null returns all rows instead.
            if (query == null)
            {
                return new List<Gesendet>();
            }

            // The SQL text is the part after the base select, as in Auftrag.GetAuftraege, and the
            // query's Parameters are bound to it.
            return GetGesendete(query.SqlQuery, query.Parameters);

        }

        /// <summary>
        /// gibt alle gesendeten Aufträge aus der Datenbank mit einer bestimmten DB Abfrage zurück
        /// </summary>
        /// <param name="sqlExtension">DB Abfrage</param>
        /// <param name="parameters">Parameter der DB Abfrage</param>
        /// <returns>Liste von gesendeten Aufträgen</returns>        
        public static List<Gesendet> GetGesendete(string sqlExtension = null, List<SQLiteParameter> parameters = null)
        {
            // benötigt um die gesendeten Einträge je Auftrag abzulegen
            _gesendetCollection = new Dictionary<string, List<Gesendet>>();

            // The cache is cleared before the select, so a null table leaves it empty, and
            // GetGesendeteById then finds nothing.
            DataTable daten = getGesendetAsDataTable(sqlExtension, parameters);
            if (daten == null)
                return new List<Gesendet>();

            List<Gesendet> result = new List<Gesendet>();
            foreach (DataRow row in daten.Rows)
            {
                Gesendet gesendet = new Gesendet(row);
                string id = gesendet.Auftrag_ID.ToString();
                if (!_gesendetCollection.ContainsKey(id))
                {
                    _gesendetCollection.Add(id, new List<Gesendet> { gesendet });
                }
                else
                {
                    _gesendetCollection[id].Add(gesendet);
                }
            }

            // Results come grouped by Auftrag_ID in order of first appearance, not in row order.
            // E.g. rows for orders 7, 3, 7 come back as 7, 7, 3.
            result.AddRange(_gesendetCollection.SelectMany(x => x.Value));

            return result;
        }

        /// <summary>
        /// Getting an list of qualifired Gesendet Entrys
        /// </summary>
        /// <param name="auftragId">AuftragsID of agreed:</param>
        /// <returns>list of Gesendet entrys</returns>
        public static List<Gesendet> GetGesendeteById(long auftragId)
        {
            List<Gesendet> result = new List<Gesendet>();
            if (_gesendetCollection == null)
            {
                return result;
            }

            // IDs of 0 or below always give an empty list.
            if (auftragId <= 0)
            {
                return result;
            }

            // On a hit the cached list itself is returned, so changes to it also change the cache.
            // On a miss TryGetValue sets result to null, which is why a new list is made.
            if (!_gesendetCollection.TryGetValue(auftragId.ToString(), out result))
            {
                result = new List<Gesendet>();
            }

            return result;
        }
        #endregion
    }
}
