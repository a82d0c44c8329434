/*
 * Defines attributes that mark properties for database mapping, and reflection helpers that pick
 * out a type's properties by those marks or by their declared type. Each helper passes its
 * BindingFlags straight to GetProperties and then filters, so callers choose public, instance or
 * static scope. The attributes hold only settings; relationObjektAttribute is the exception,
 * building an instance of its owner type whenever it is read. Two small result holders and two
 * interfaces, one for database handlers and one for monitored lists, complete the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;


namespace database
{

    /// <summary>
    /// Defaults: length 0, nullable, empty default value, no index. A property may carry several of
    /// these.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class dbAttribute : Attribute
    {
        public int length = 0;
        public bool nullable = true;
        public string defaultValue = "";
        public bool isFireBirdVarChar = false;
        public bool createIndex = false;
    
    }

    /// <summary>
    /// Without an AttributeUsage declaration the C# default applies, so this can mark any kind of
    /// member, but only once per member.
    /// </summary>
    public class ignoreOnSerialize : System.Attribute
    {
    }

    public class lazyLoaded : System.Attribute
    {
    }

    /// <summary>
    /// Nothing in this file reads saveAlsoAttribute; SkipPropertyAttribute is read by
    /// GetFilteredProperties.
    /// </summary>
    public class SkipPropertyAttribute : Attribute { }
    public class saveAlsoAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class saveFirst : Attribute
    {
        /// <summary>
        /// Both names start empty, but the only constructor always overwrites them, so every use
        /// must supply an id field name and an object field name.
        /// </summary>
        public string IdfieldName = "";
        public string ObjektfieldName = "";
        public bool dontDeleteObjekt = false;
        /// <summary>
        /// The field names are stored as given; nothing here checks that such properties exist on
        /// the type.
        /// </summary>
        public saveFirst(string _idfieldName, string _objektFieldName,bool _dontDeleteObjekt=false)
        {
            IdfieldName = _idfieldName;
            ObjektfieldName = _objektFieldName;
            dontDeleteObjekt = _dontDeleteObjekt;
        }
    }


    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class relationObjektAttribute : Attribute
    {
        /// <summary>
        /// Not set from an argument: the constructor copies it from the owner type's databaseName.
        /// </summary>
        public string relatedTo = "";
        public bool dontDelete = false;
        public relationObjektAttribute(
            Type ownerType,
            bool dontDeleteOnSave = false

            )
        {
            // Runs whenever the attribute is read through reflection: ownerType needs a public
            // parameterless constructor and must derive from SchoDatabaseObjekt to supply
            // databaseName.
            var insan = Activator.CreateInstance(ownerType,null);

            SchoDatabaseObjekt a = insan as SchoDatabaseObjekt;

            this.relatedTo = a.databaseName;
            // dontDeleteOnSave defaults to false, so the related object may be deleted unless the
            // caller opts out.
            this.dontDelete = dontDeleteOnSave;
        }

    }


    public static class TypeExtensions
    {
        public static PropertyInfo[] GetFilteredProperties(this
        Type type, BindingFlags flags)
        {
            // Opt-out filter: every property that GetProperties returns with these flags is kept
            // unless it carries SkipPropertyAttribute.
            return type.GetProperties(flags)
            .Where(pi => !Attribute.IsDefined(pi,
            typeof(SkipPropertyAttribute)))
            .ToArray();
        }
        /// <summary>
        /// Opt-in, unlike GetFilteredProperties: only properties carrying at least one dbAttribute
        /// are returned, whatever else they are marked with.
        /// </summary>
        public static PropertyInfo[] GetFilteredPropertiesForDatabase(this Type type, BindingFlags flags)
        {
            return type.GetProperties(flags)
            .Where(pi => Attribute.IsDefined(pi,
            typeof(dbAttribute)))
            .ToArray();
            
        }

        public static bool IsNullableType(this Type type)
        {
            // Example: int? is Nullable<int>, so the result is true; int and string are not
            // generic, so IsGenericType fails and the result is false.
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }

        public static PropertyInfo[] GetRelationProperties(this Type type, BindingFlags flags)
        {
            // Returns each property marked relationObjektAttribute once, even when several such
            // attributes sit on it.
            return type.GetProperties(flags)
                   .Where(pi => Attribute.IsDefined(pi,
            typeof(relationObjektAttribute)))
            .ToArray();

        }


        /// <summary>
        /// Matches only properties declared exactly as MonitoringList&lt;T&gt;; a property typed as
        /// a non-generic subclass fails IsGenericType and is not returned.
        /// </summary>
        public static PropertyInfo[] GetMonitoringListProperties(this Type type, BindingFlags flags)
        {
            return type.GetProperties(flags)
                   .Where(pi => pi.PropertyType.IsGenericType && pi.PropertyType.GetGenericTypeDefinition() == typeof(MonitoringList<>))
                   .ToArray();

        }

        /// <summary>
        /// Properties marked saveFirst, one entry per property even when it carries several
        /// saveFirst attributes.
        /// </summary>
        public static PropertyInfo[] getForeignKeys(this Type type, BindingFlags flags)
        {
            return type.GetProperties(flags)
                            .Where(pi => Attribute.IsDefined(pi,
                            typeof(saveFirst)))
                            .ToArray();

        }
    }



    /// <summary>
    /// Nothing in this file sets the fields, so a fresh instance holds an empty art and zero for
    /// both counters.
    /// </summary>
    public class sqlErgebnis
    {
        public string art = "";
        public int newid = 0;
        public int anzahlBetroffen = 0;
    }

    /// <summary>
    /// Unlike sqlErgebnis, the fields have no initializers: both strings start as null and intWert
    /// starts at 0.
    /// </summary>
    public class updateListDependency
    {
        public string feld;
        public int intWert;
        public string stringWert;
    }
    #region Interfaces


    /// <summary>
    /// The handler offers plain and parameterized forms of ExecuteNonQuery and ExecuteQuery; the
    /// generic ExecuteQuery returns a BindingList&lt;T&gt; rather than a DataTable.
    /// </summary>
    public interface IDatabasehandler
    {

        int ExecuteNonQuery(List<queryClass> list);
        int ExecuteNonQuery(string sql);
        int ExecuteNonQuery(string sql, System.Collections.Generic.List<databaseParameter> parameter);
        int ExecuteNonQuery(string sql, System.Collections.Generic.List<databaseParameter> parameter, bool b);
        int ExecuteNonQuery(System.Collections.Generic.List<queryList> list, bool b);
        string SetmyNameForDebug(string name);
        System.Data.DataTable ExecuteQuery(string SQL);
        System.Data.DataTable ExecuteQuery(string query, System.Collections.Generic.List<databaseParameter> parameter);
        System.ComponentModel.BindingList<T> ExecuteQuery<T>(string databasename, string query, System.Collections.Generic.List<databaseParameter> parameter);
 
        void createEmptyDatabase(string pfad);
        /// <summary>
        /// The keep-connected status is exposed through a setter and a getter, separate from the
        /// explicit openDb and closeDb calls.
        /// </summary>
        void SetKeepConnectedStatus(bool status);
        bool GetKeepConnectedStatus();
        void closeDb();
        bool openDb();
    }


    public interface IMonitoringList {
        void setModified(bool status);
        void setParent(object parent);
        /// <summary>
        /// Declared as a string rather than a bool, even though setModified takes a bool.
        /// </summary>
        string isModified { get; }
        System.Collections.IList getListeFromInterface();
        void removeSilentFromListe(object item);
        long getDepth();
        long getLevel();
        /// <summary>
        /// Saving a list returns queryClass objects, the same type the list overload of
        /// IDatabasehandler.ExecuteNonQuery accepts.
        /// </summary>
        System.Collections.Generic.List<queryClass> saveMonitorList(queryInfo info, string relatedTo, object parent, string propertyName);
        void raiseEventsOnChange(bool status);
    };
    #endregion
}
