/*
 * Records one change to a saved record, built either from a queryClass around a save or from a
 * DataRow read back from the table. The queryClass constructor copies each logged parameter into a
 * dbFeld in ListFelder. Reading felder turns that list into zipped JSON for storage. Assigning
 * felder only keeps the raw blob in fromDb, which getZipString unzips to JSON text and
 * getDBFeldFromJson parses. The SchoDatabaseObjekt overrides give the table "dblog", the key name
 * "Id" backed by id, and no parent relation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Data;
using debugHelper;

namespace database
{
    /// <summary>
    /// One changed parameter in a change log entry: its name with the old and new value.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class dbFeld
    {
        /// <summary>
        /// Filled from databaseParameter.ParameterName by the dblog(queryClass) constructor.
        /// </summary>
        [DataMember(Name = "feld")]
        public string feld{ get; set; }
        /// <summary>
        /// Takes the parameter's Value, while alterWert below takes its OldValue.
        /// </summary>
        [DataMember(Name = "neuerWert")]
        public object neuerWert { get; set; }
        [DataMember(Name = "alterWert")]
        public object alterWert { get; set; }

    }

    /// <summary>
    /// Change log entry for one saved record. The changed parameters are stored as zipped JSON in
    /// the felder column.
    /// </summary>
    [DataContract()]
    public class dblog: SchoDatabaseObjekt
    {
        /// <summary>
        /// Set only by the felder setter, so it holds the loaded blob, or null when the row had no
        /// felder value. getZipString reads it.
        /// </summary>
        public byte[] fromDb;
        /// <summary>
        /// Filled only by the dblog(queryClass) constructor. An entry loaded from a DataRow keeps
        /// an empty list, so reading felder on it zips an empty list rather than the stored one.
        /// </summary>
        public List<dbFeld> ListFelder = new List<dbFeld>();
        /// <summary>
        /// Leaves every string property null and ListFelder empty.
        /// </summary>
        public dblog() { }
        /// <summary>
        /// Convert.ToInt32 limits id to the int range, so a stored key above int.MaxValue throws
        /// OverflowException before it is widened to long.
        /// </summary>
        public dblog(DataRow row)
        {
            // The id column is required. A missing or NULL column throws here, while every other
            // missing or NULL column becomes "".
            this.id =           Convert.ToInt32(row["id"]);
            // Each optional column is cast with (string), so a column holding a non-text value
            // throws InvalidCastException instead of falling back to "".
            if (row.Table.Columns.Contains("padid") && !(row["padid"] is DBNull)) { padid = (string)row["padid"]; } else { padid = ""; }
            if (row.Table.Columns.Contains("datenbank") && !(row["datenbank"] is DBNull)) { this.datenbank = (string)row["datenbank"]; } else { this.datenbank = ""; }
            if (row.Table.Columns.Contains("objektShort") && !(row["objektShort"] is DBNull)) { this.objektShort = (string)row["objektShort"]; } else { this.objektShort = "";}
            if (row.Table.Columns.Contains("objekt") && !(row["objekt"] is DBNull)) { this.objekt = (string)row["objekt"]; } else { this.objekt = ""; }
            if (row.Table.Columns.Contains("propertyName") && !(row["propertyName"] is DBNull)) { this.propertyName =        (string)row["propertyName"]; } else { this.propertyName = ""; }
            if (row.Table.Columns.Contains("parentObjektShort") && !(row["parentObjektShort"] is DBNull)) { this.parentObjektShort = (string)row["parentObjektShort"]; } else { this.parentObjektShort = ""; }
            if (row.Table.Columns.Contains("parentObjekt") && !(row["parentObjekt"] is DBNull)) { this.parentObjekt = (string)row["parentObjekt"]; } else { this.parentObjekt = ""; }
            if (row.Table.Columns.Contains("parentObjektPrimaryKeyBefore") && !(row["parentObjektPrimaryKeyBefore"] is DBNull)) { this.parentObjektPrimaryKeyBefore = (string)row["parentObjektPrimaryKeyBefore"]; } else { this.parentObjektPrimaryKeyBefore = ""; }
            if (row.Table.Columns.Contains("parentObjectPrimaryKeyValue") && !(row["parentObjectPrimaryKeyValue"] is DBNull)) { this.parentObjectPrimaryKeyValue = (string)row["parentObjectPrimaryKeyValue"]; } else { this.parentObjectPrimaryKeyValue = ""; }
            if (row.Table.Columns.Contains("parentObjectPrimaryKeyName") && !(row["parentObjectPrimaryKeyName"] is DBNull)) { this.parentObjectPrimaryKeyName = (string)row["parentObjectPrimaryKeyName"]; } else { this.parentObjectPrimaryKeyName = ""; }
            if (row.Table.Columns.Contains("mitarbeiter") && !(row["mitarbeiter"] is DBNull)) { this.mitarbeiter = (string)row["mitarbeiter"]; } else { this.mitarbeiter = ""; }
            if (row.Table.Columns.Contains("updateType") && !(row["updateType"] is DBNull)) { this.updateType = (string)row["updateType"]; } else { this.updateType = "";}
            if (row.Table.Columns.Contains("primaryKeyName") && !(row["primaryKeyName"] is DBNull)) { this.primaryKeyName = (string)row["primaryKeyName"]; } else { this.primaryKeyName = ""; }
            if (row.Table.Columns.Contains("primaryKeyValue") && !(row["primaryKeyValue"] is DBNull)) { this.primaryKeyValue = (string)row["primaryKeyValue"]; } else { this.primaryKeyValue = ""; }
            if (row.Table.Columns.Contains("primaryKeyValueBefore") && !(row["primaryKeyValueBefore"] is DBNull)) { this.primaryKeyValueBefore = (string)row["primaryKeyValueBefore"]; } else { this.primaryKeyValueBefore = ""; }
            if (row.Table.Columns.Contains("sqlquery") && !(row["sqlquery"] is DBNull)) { this.sqlquery = (string)row["sqlquery"]; } else { this.sqlquery = ""; }
            // Read back as the text the queryClass constructor wrote, with no parsing into a
            // DateTime.
            if (row.Table.Columns.Contains("datum_db") && !(row["datum_db"] is DBNull)) { this.datum_db = (string)row["datum_db"]; } else { this.datum_db = ""; }
            if (row.Table.Columns.Contains("datum_server") && !(row["datum_server"] is DBNull)) { this.datum_server = (string)row["datum_server"]; } else { this.datum_server = "";}
            // Goes through the felder setter, so the loaded blob ends up in fromDb and ListFelder
            // stays empty.
            if (row.Table.Columns.Contains("felder") && !(row["felder"] is DBNull)) { this.felder = new byte[0]; this.felder = (byte[])row["felder"]; } else { this.felder =null; }
        }

        /// <summary>
        /// Builds the log entry from a query that is about to be saved or has just been saved.
        /// </summary>
        public dblog(queryClass qc)
        {
            // Only these two strings start as ""; the parent fields further down may stay null.
            padid = "";
            datum_server = "";
            datenbank = qc.Databasename;
            // Comes from a static member, so every entry created in the process logs the same user
            // until benutzer changes.
            mitarbeiter = database.SchoDatabaseObjekt.benutzer;
            // Holds the same command type strings that dbSqlite.ExecuteNonQuery switches on, such
            // as "INSERT" or "INSERTRELATION".
            updateType = qc.CommandType;
            primaryKeyName = qc.PrimaryKeyName;
            propertyName = qc.PropertyName;
            // A value below 1 means the query was built before the key existed, for example on an
            // insert, so the object's current key is logged instead.
            if (qc.PrimaryKeyValue < 1)
            {
                // The cast requires zugehoerigesObjekt to be a SchoDatabaseObjekt. Example: an
                // INSERT query built with PrimaryKeyValue 0, whose object then gets key 42 from
                // setPrimaryKey during ExecuteNonQuery, logs "42" if this constructor runs after
                // the save.
                primaryKeyValue = ((SchoDatabaseObjekt)qc.zugehoerigesObjekt).getPrimaryKey.ToString();
            }
            else
            {
                primaryKeyValue = qc.PrimaryKeyValue.ToString();
            }
            
            sqlquery = qc.Query;
            // Written in the current culture's date format.
            datum_db =  DateTime.Now.ToString();
            objekt = qc.ObjectName;
            // objekt comes from the query while this is the object's short type name. A null
            // zugehoerigesObjekt throws here even when the key branch above did not touch it.
            objektShort = qc.zugehoerigesObjekt.GetType().Name;
            // Logged as text, so an entry keeps both the key before and after the save.
            primaryKeyValueBefore = qc.PrimaryKeyValueBeforeSave.ToString();
            // The parent fields are set only for a SchoDatabaseObjekt parent. Otherwise they
            // stay null rather than "".
            if (qc.parentObject != null)
            {
                if (qc.parentObject is database.SchoDatabaseObjekt)
                {
                    // Stores the assembly-qualified type name, while parentObjektShort below keeps
                    // just the class name.
                    parentObjekt = qc.parentObject.GetType().AssemblyQualifiedName;
                    parentObjectPrimaryKeyValue = ((SchoDatabaseObjekt)qc.parentObject).getPrimaryKey.ToString();
                    parentObjectPrimaryKeyName = ((SchoDatabaseObjekt)qc.parentObject).primaryKey;
                    parentObjektShort = qc.parentObject.GetType().Name;
                    parentObjektPrimaryKeyBefore = qc.ParentPrimaryKeyValueBeforeSave.ToString();
                }
            }

            if (qc.Parameters.Count >0) {

                // ListFelder keeps the order of qc.Parameters.
                foreach (databaseParameter d in qc.Parameters)
                {
                    // Parameters marked ignoreOnSerialize are left out of the logged field list.
                    if (d.ignoreOnSerialize==false)
                    {
                        {
                            // One dbFeld per logged parameter. Its old and new values are held as
                            // object, not converted to text.
                            dbFeld f1 = new dbFeld();
                            f1.feld = d.ParameterName;
                            f1.alterWert = d.OldValue;
                            f1.neuerWert = d.Value;
                            ListFelder.Add(f1);
                        }
                    }

                }




            }

        }














        /// <summary>
        /// getPrimaryKey and setPrimaryKey below map to this property, so the last_insert_rowid
        /// value read by ExecuteNonQuery lands here.
        /// </summary>
        [dbAttribute()]
        [DataMember(Name = "id")]
        public long id { get; set; }
        [dbAttribute()]
        [DataMember(Name = "padid")]
        public string padid { get; set; }
        [dbAttribute()]
        [DataMember(Name = "datenbank")]
        public string datenbank { get; set; }
        [dbAttribute()]
        [DataMember(Name = "objektShort")]
        public string objektShort { get; set; }
        [dbAttribute()]
        [DataMember(Name = "objekt")]
        public string objekt { get; set; }
        [dbAttribute()]
        [DataMember(Name = "propertyName")]
        public string propertyName { get; set; }
        [dbAttribute()]
        [DataMember(Name = "parentObjektShort")]
        public string parentObjektShort { get; set; }
        [dbAttribute()]
        [DataMember(Name = "parentObjekt")]
        public string parentObjekt { get; set; }
        [dbAttribute()]
        [DataMember(Name = "parentObjektPrimaryKeyBefore")]
        public string parentObjektPrimaryKeyBefore { get; set; }
        [dbAttribute()]
        [DataMember(Name = "parentObjectPrimaryKeyValue")]
        public string parentObjectPrimaryKeyValue { get; set; }
        [dbAttribute()]
        [DataMember(Name = "parentObjectPrimaryKeyName")]
        public string parentObjectPrimaryKeyName { get; set; }
        [dbAttribute()]
        [DataMember(Name = "mitarbeiter")]
        public string mitarbeiter { get; set; }
        [dbAttribute()]
        [DataMember(Name = "updateType")]
        public string updateType { get; set; }
        [dbAttribute()]
        [DataMember(Name = "primaryKeyName")]
        public string primaryKeyName { get; set; }
        [dbAttribute()]
        [DataMember(Name = "primaryKeyValue")]
        public string primaryKeyValue { get; set; }
        [dbAttribute()]
        [DataMember(Name = "primaryKeyValueBefore")]
        public string primaryKeyValueBefore { get; set; }
        [dbAttribute()]
        [DataMember(Name = "sqlquery")]
        public string sqlquery { get; set; }
        [dbAttribute()]
        [DataMember(Name = "datum_db")]
        public string datum_db { get; set; }
        /// <summary>
        /// Set to "" by the queryClass constructor and otherwise only filled from a row.
        /// </summary>
        [dbAttribute()]
        [DataMember(Name = "datum_server")]
        public string datum_server { get; set; }
        /// <summary>
        /// The setter keeps the stored blob in fromDb. The getter always builds a fresh blob from
        /// ListFelder.
        /// </summary>
        [dbAttribute()]
        [DataMember(Name = "felder")]
        public byte[] felder
        {
            // The list is serialized afresh on every read, so later changes to ListFelder show up
            // in the next blob.
            get
            {
                string mystring = "";
                try
                {
                    // A SerializationException leaves mystring as "", so an empty string is zipped
                    // and stored. Any other exception reaches the caller.
                    mystring = JsonSerializer<List<dbFeld>>.Serialize(ListFelder);
                }
                catch (SerializationException e )
                {
                    string s = e.ToString();

                }
                byte[] b;
                // The zipped JSON is the format getZipString expects when it unzips fromDb.
                b = compress.Zip(mystring);


                return b;
            }
            set {
                // Does not rebuild ListFelder, so the felder getter and the stored blob are
                // separate after a load.
                fromDb = value;
            }
        }

        /// <summary>
        /// Unzips fromDb, the blob loaded from the database.
        /// </summary>
        public string getZipString(byte[] felder)
        {
            // The returned text is the JSON that getDBFeldFromJson parses.
            return compress.Unzip(fromDb);
        }


        public object getDBFeldFromJson(string json)
        {
           // Returns object, so callers must cast the result to dbFeld[].
           return JsonSerializer<database.dbFeld[]>.Deserialize(json);

        }


        /// <summary>
        /// null here means the entry declares no related tables.
        /// </summary>
        public override List<relationDescriptor> associatedTables{ get; } = null;
        /// <summary>
        /// SQLite compares column names case-insensitively, so "Id" refers to the id column.
        /// </summary>
        public override string primaryKey { get; } = "Id";
        /// <summary>
        /// Also serves as the key under which ExecuteNonQuery records this table's newest rowid in
        /// a batch.
        /// </summary>
        public override string databaseName { get; } = "dblog";
        public override long getPrimaryKey { get { return this.id; } }
        /// <summary>
        /// -1 means no parent link, so the relation step in ExecuteNonQuery leaves log entries
        /// alone.
        /// </summary>
        public override long getRelationId { get { return -1; } }
        /// <summary>
        /// A null name makes ExecuteNonQuery skip the relation step for log entries, together with
        /// getRelationId returning -1.
        /// </summary>
        public override string getRelationFieldName { get { return null; } }
        public override void setPrimaryKey(Int64 id)
        {
            this.id = id;
        }
        /// <summary>
        /// Left empty because a log entry has no relation field to fill.
        /// </summary>
        public override void setRelationField(Int64 id)
        {

        }
        /// <summary>
        /// Nothing to release; a log entry holds only strings, the blob and the field list.
        /// </summary>
        public override void disposing()
        {
            
        }
    }






}
