/*
 * Defines the argument classes that carry database change notices to listeners.
 * InsertOrDeleteEventArgs names a table, an object, an id and the kind of operation as text.
 * ChangesEventArgs holds only a table name. MonitoringListChangedEventArgs tells list listeners
 * which item changed and whether the change came from the network. localChangeEventArgs has
 * several constructors, each filling a different subset of fields (field updates with old and new
 * values, property-changed notices, parent-relation changes built from log rows), and
 * networkChangeEventArgs likewise; fields a constructor does not set keep their defaults, null or
 * zero.
 */
using System;
using System.Collections.Generic;

namespace database
{
    // Ereignishandler 
    //Wenn die Datenbank dem System einen Befehl übermitteln soll, um zB die Bilder erneut abfragen. steht hier die klasse mit den Argumenten und den Eventhandler
    public class InsertOrDeleteEventArgs : EventArgs
    {
        /// <summary>
        /// MonitorActions.checkForNetworkChanges fills this from the log row's datenbank column.
        /// </summary>
        private String datenbank;
        public string Datenbank
        {
            get { return datenbank; }
            set { datenbank = value;}
        }
        private String objekt;
        public string Objekt
        {
            get { return objekt; }
            set { objekt = value;}
        }
        private long inserted_or_deleted_id;
        public long Inserted_or_deleted_id
        {
            get { return inserted_or_deleted_id; }
            set { inserted_or_deleted_id = value;}
        }
        /// <summary>
        /// Plain text, not the enum: checkForNetworkChanges passes databaseUpdateType.ToString(),
        /// so it holds INSERT, DELETE, INSERTRELATION or DELETERELATION for rows without a parent
        /// key before.
        /// </summary>
        private string insert_or_delete;
        public string Insert_or_delete
        {
            get { return insert_or_delete; }
            set { insert_or_delete = value;}
        }
        public InsertOrDeleteEventArgs(String _datenbank, String _objekt, long _id,String _insert_or_delete)
        {
            datenbank = _datenbank;
            objekt = _objekt;
            inserted_or_deleted_id = _id;
            insert_or_delete = _insert_or_delete;
        }
    }

    /// <summary>
    /// A general change of a table, passed on by MonitorActions.propagateChanges.
    /// </summary>
    public class ChangesEventArgs : EventArgs
    {
        /// <summary>
        /// MonitorActions.OnRaiseChangedHandler appends " at " and the current time to this value
        /// before calling handlers, and only when a handler is registered, so listeners see the
        /// name with a timestamp.
        /// </summary>
        public string Datenbank { get; set; }
    }

    /// <summary>
    /// fromNetwork is true when MonitoringList changes through addItemSilent or removeItemSilent;
    /// item is null for the notice resetList raises before clearing.
    /// </summary>
    public class MonitoringListChangedEventArgs : EventArgs
    {
        public bool fromNetwork { get; set; }
        public object item { get; set; }

        public MonitoringListChangedEventArgs(bool _fromNetwork, object _item)
        {
            fromNetwork = _fromNetwork;
            item = _item;
        }
    }

    public class localChangeEventArgs : EventArgs
    {
        /// <summary>
        /// In the relation constructors typ receives whereToLoadType, the parent's type, while the
        /// changed item's type goes to toLoadType.
        /// </summary>
        private Type typ;
        private databaseUpdateTypes updateType;

        String databaseName;

        List<databaseParameter> felder;

        long primaryKey;
        /// <summary>
        /// Set only by the first constructor or through the Ob setter; every other constructor
        /// leaves it null.
        /// </summary>
        SchoDatabaseObjekt ob;

        long toLoadId;
        Type toLoadType;

        string propertyName;

        string parentObjektshort;
        string parentObjekt;

        /// <summary>
        /// The parent and log metadata below are filled only by the long constructor that
        /// checkForNetworkChanges uses.
        /// </summary>
        string parentObjektPrimaryKeyBefore;
        string parentObjektPrimaryKeyValue;
        string parentObjektPrimaryKeyName;

        string mitarbeiter;
        long primaryKeyBefore;

        string sqlQuery;

        string datum_db;
        string datum_server;

        //Konstruktor
        public localChangeEventArgs(String _databaseName, List<databaseParameter> _felder, long _primaryKey, String _updateType, Type _t, SchoDatabaseObjekt _obj)
        {
            typ = _t;
            felder = _felder;
            ob = _obj;
            primaryKey = _primaryKey;
            databaseName = _databaseName;
            // Enum.Parse needs the text to match a member name exactly, case included; "UPDATE"
            // gives databaseUpdateTypes.UPDATE, while an unknown name throws ArgumentException and
            // no object is created.
            databaseUpdateTypes _ut = (databaseUpdateTypes)databaseUpdateTypes.Parse(typeof(databaseUpdateTypes), _updateType);
            updateType = _ut;
        }
        //Konstruktor
        public localChangeEventArgs(String _databaseName, List<databaseParameter> _felder, long _primaryKey, String _updateType)
        {
            felder = _felder;
            databaseName = _databaseName;
            primaryKey = _primaryKey;
            // checkForNetworkChanges calls this constructor only for rows whose updateType parses
            // to UPDATE, so this parse succeeds there.
            updateType = (databaseUpdateTypes)databaseUpdateTypes.Parse(typeof(databaseUpdateTypes), _updateType);
        }

        //vor dem Speichern müssen property changed ausgeführt werden, damit Berechnungen in diesen Proberties sich auch synchronisieren
        //Konstruktor
        public localChangeEventArgs(Type typ, string propertyName, long id)
        {
            // No database name or field list is set, so Felder and DatabaseName stay null for
            // property-changed notices.
            this.propertyName = propertyName;
            updateType = databaseUpdateTypes.PROPERTYCHANGED;
            primaryKey = id;
            this.typ = typ;
        }

        //db_load_list_parent
        //Konstruktor
        public localChangeEventArgs(
            String _databaseName,
            databaseUpdateTypes logType,
             long toLoadId,
      Type toLoadType,
          long whereToLoadId,
          Type whereToLoadType,
          string _propertyName,

            string _parentObjektshort,
      string _parentObjekt,
      string _parentObjektPrimaryKeyBefore,

        string _parentObjektPrimaryKeyValue,
      string _parentObjektPrimaryKeyName,

            string _mitarbeiter,
      long _primaryKeyBefore,
            string _sqlQuery,
            string _datum_db,
               string _datum_server
            )
        {
            // Key mapping: toLoadId and toLoadType name the changed item, and whereToLoadId and
            // whereToLoadType are stored as PrimaryKey and Typ. For example, a log row with
            // primaryKeyValue 42 and parent key value 7 gives ToLoadId 42 and PrimaryKey 7, so
            // PrimaryKey is the parent's key here, not the item's.
            databaseName = _databaseName;
            updateType = logType;
            this.toLoadId = toLoadId;
            this.toLoadType = toLoadType;
            this.primaryKey = whereToLoadId;
            this.typ = whereToLoadType;
            this.propertyName = _propertyName;
            this.parentObjektshort = _parentObjektshort;
            this.parentObjekt = _parentObjekt;
            this.parentObjektPrimaryKeyBefore = _parentObjektPrimaryKeyBefore;
            this.parentObjektPrimaryKeyValue = _parentObjektPrimaryKeyValue;
            this.parentObjektPrimaryKeyName = _parentObjektPrimaryKeyName;
            this.mitarbeiter = _mitarbeiter;
            this.primaryKeyBefore = _primaryKeyBefore;
            this.sqlQuery = _sqlQuery;
            this.datum_db = _datum_db;
            this.datum_server  =_datum_server;
        }

        public localChangeEventArgs(String _databasename, databaseUpdateTypes type, long toLoadId, Type toLoadType, long whereToLoadId, Type whereToLoadType, string _propertyName)
        {
            // Same key mapping as the long constructor, without the parent and log metadata.
            databaseName = _databasename;
            updateType = type;
            this.toLoadId = toLoadId;
            this.toLoadType = toLoadType;
            this.primaryKey = whereToLoadId;
            this.typ = whereToLoadType;
            this.propertyName = _propertyName;
        }
        public SchoDatabaseObjekt Ob
        {
            get { return ob; }
            set { ob = value; }
        }
        /// <summary>
        /// Null for property-changed and relation events; only the two field-list constructors set
        /// it.
        /// </summary>
        public List<databaseParameter> Felder
        {
            get { return felder; }
        }
        public Type Typ
        {
            get { return typ; }
        }
        public long PrimaryKey
        {
            get { return primaryKey; }
            set { this.primaryKey = value; }
        }
        public string DatabaseName
        {
            get { return databaseName; }
            set { this.databaseName = value; }
        }

        public string PropertyName
        {
            get { return propertyName; }
            set { this.propertyName = value; }
        }
        public long ToLoadId
        {
            get { return toLoadId; }
            set { this.toLoadId = value; }
        }
        public Type ToLoadType
        {
            get { return toLoadType; }
            set { this.toLoadType = value; }
        }
        public databaseUpdateTypes UpdateType
        {
            get { return updateType; }
            set { this.updateType = value; }
        }

    }
    /// <summary>
    /// The two constructors fill different fields: the first sets typ, the second sets updateType
    /// and databaseName, so each leaves the other's fields null.
    /// </summary>
    public class networkChangeEventArgs : EventArgs
    {
        Type typ;
        string updateType;
        string databaseName;
        List<databaseParameter> felder;

        long primaryKey;

        public List<databaseParameter> Felder
        {
            get { return felder; }
        }

        public Type Typ
        {
            get { return typ; }
        }

        public long PrimaryKey
        {
            get { return primaryKey; }
            set { primaryKey = value; }
        }
        //Konstruktor für WindowsControls die Gebundenn an Objektänderungen sind, also JalrolorDatenbank Objekte
        public networkChangeEventArgs(Type _t, List<databaseParameter> _felder, long _primaryKey)
        {
            typ = _t;
            felder = _felder;
            primaryKey = _primaryKey;
        }

        //Konstruktor für WindowsControls die Gebundenn an Objektänderungen sind, also JalrolorDatenbank Objekte
        public networkChangeEventArgs(String _updateType, String _databasename, List<databaseParameter> listeParameter, long primaryKey)
        {
            this.updateType = _updateType;
            this.databaseName = _databasename;
            felder = listeParameter;
            this.primaryKey = primaryKey;
        }
    }
}
