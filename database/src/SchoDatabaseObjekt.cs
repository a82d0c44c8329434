using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;

namespace database
{
    /// <summary>
    /// Base of every database object. Tracks changes (isModified, the state as loaded) and loads,
    /// saves and deletes objects through the attributes of their properties: [dbAttribute]
    /// columns, [saveFirst] objects saved before the owner, and [saveAlso]/[relationObjekt] lists
    /// saved after it, either through the child's own relation field or, when the child has none,
    /// through a link table "child_TO_parent".
    /// </summary>
    [Serializable]
    public abstract class SchoDatabaseObjekt : INotifyPropertyChanged
    {
        /// <summary>
        /// While false, property changes do not mark objects or lists as modified.
        /// </summary>
        public static bool registerUpdates = true;
        /// <summary>
        /// User name written into the change log.
        /// </summary>
        public static string benutzer = "";
        /// <summary>
        /// Id of the last change log entry read by MonitorActions.checkForNetworkChanges.
        /// </summary>
        public static long _lastReadUpdatesId = 0;

        private const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
        private static Dictionary<Type, PropertyInfo[]> listenCache = new Dictionary<Type, PropertyInfo[]>();
        private static Dictionary<Type, PropertyInfo[]> texteCache = new Dictionary<Type, PropertyInfo[]>();

        public delegate void OnModifyStatusChanged(object sender, bool status);
        [field: NonSerialized]
        public event OnModifyStatusChanged modifyStatusChanged;
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        // parent, isNewAdded, DebugTarget and myDataRow are fields: ObjectHelper adds its own
        // XmlIgnore for these four names after ignoring every base property.
        public object parent;
        public bool isNewAdded;
        [NonSerialized]
        public Action<string> DebugTarget;
        [NonSerialized]
        public DataRow myDataRow;

        private bool modified;
        private SchoDatabaseObjekt ladeStand;

        protected SchoDatabaseObjekt()
        {
            // Field initializers of the subclass have run already, so its lists exist here.
            foreach (IMonitoringList liste in unterListen(this))
            {
                liste.setParent(this);
            }
        }

        public bool isModified
        {
            get { return modified; }
            set
            {
                if (modified != value)
                {
                    modified = value;
                    if (modifyStatusChanged != null) modifyStatusChanged(this, value);
                }
            }
        }

        /// <summary>
        /// The object as last loaded or saved, without its own snapshot; queryBuilder.buildquery
        /// writes only the columns that differ from it. An object never loaded is compared with a
        /// new one.
        /// </summary>
        public object objectCopyWithoutListsNotRecursive
        {
            get { return ladeStand ?? Activator.CreateInstance(GetType()); }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (!isModified && leerWieGeladen(propertyName)) return;
            if (registerUpdates)
            {
                isModified = true;
            }
            raisePropertyChanged(propertyName);
            if (DebugTarget != null) DebugTarget(databaseName + ": " + propertyName + " geändert");
            propChanges(propertyName);
        }

        /// <summary>
        /// A text that became null or "" where the state as loaded or saved (none: a new object)
        /// holds null or "": Mono's bindings write "" into every null text when they validate their
        /// boxes (and the article editor's lists null for an empty choice). Null and "" are the
        /// same value there, as if the setter had found no change: nothing is marked or raised.
        /// </summary>
        private bool leerWieGeladen(string propertyName)
        {
            // Read on every change while loading: the writable text properties are looked up once per type.
            PropertyInfo[] texte = ausCache(texteCache, GetType(), t => t.GetProperties(flags).Where(e => e.PropertyType == typeof(string) && e.CanWrite).ToArray());
            PropertyInfo p = texte.FirstOrDefault(e => e.Name == propertyName);
            return p != null && string.IsNullOrEmpty((string)p.GetValue(this, null)) && (ladeStand == null || string.IsNullOrEmpty((string)p.GetValue(ladeStand, null)));
        }

        public void raisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Called after every OnPropertyChanged, for subclasses that derive other properties.
        /// </summary>
        public virtual void propChanges(string prop)
        {
        }

        #region abstract
        public abstract List<relationDescriptor> associatedTables { get; }
        public abstract string primaryKey { get; }
        public abstract string databaseName { get; }
        public abstract long getPrimaryKey { get; }
        /// <summary>
        /// -1: no parent; 0: the parent is new in the same batch.
        /// </summary>
        public abstract long getRelationId { get; }
        /// <summary>
        /// null or "": the object has no field pointing at its parent.
        /// </summary>
        public abstract string getRelationFieldName { get; }
        public abstract void setPrimaryKey(long id);
        public abstract void setRelationField(long id);
        public abstract void disposing();
        #endregion

        #region Hilfen
        private SchoDatabaseObjekt kopie()
        {
            SchoDatabaseObjekt k = (SchoDatabaseObjekt)MemberwiseClone();
            k.ladeStand = null;
            k.modifyStatusChanged = null;
            k.PropertyChanged = null;
            return k;
        }

        /// <summary>
        /// The MonitoringList properties marked [saveAlso]: the child lists saved with the object.
        /// </summary>
        private static PropertyInfo[] listenEigenschaften(Type t)
        {
            return ausCache(listenCache, t, x => x.GetMonitoringListProperties(flags).Where(p => Attribute.IsDefined(p, typeof(saveAlsoAttribute))).ToArray());
        }

        /// <summary>
        /// The properties that suche finds on a type, looked up once per type and kept in cache.
        /// </summary>
        private static PropertyInfo[] ausCache(Dictionary<Type, PropertyInfo[]> cache, Type t, Func<Type, PropertyInfo[]> suche)
        {
            lock (cache)
            {
                PropertyInfo[] gefunden;
                if (!cache.TryGetValue(t, out gefunden))
                {
                    cache[t] = gefunden = suche(t);
                }
                return gefunden;
            }
        }

        private static IEnumerable<IMonitoringList> unterListen(SchoDatabaseObjekt o)
        {
            foreach (PropertyInfo p in listenEigenschaften(o.GetType()))
            {
                IMonitoringList liste = p.GetValue(o, null) as IMonitoringList;
                if (liste != null) yield return liste;
            }
        }

        private static string tabellenName(queryInfo info, SchoDatabaseObjekt o)
        {
            if (info != null && info.qinfo.ContainsKey(o.GetType()))
            {
                return info.qinfo[o.GetType()].databaseName;
            }
            return o.databaseName;
        }

        private static queryClass neueQuery(SchoDatabaseObjekt o, string tabelle, string art, object parent, string propertyName)
        {
            queryClass q = new queryClass();
            q.zugehoerigesObjekt = o;
            q.CommandType = art;
            q.Databasename = tabelle;
            q.ObjectName = o.GetType().AssemblyQualifiedName;
            q.PrimaryKeyName = o.primaryKey;
            q.PrimaryKeyValue = o.getPrimaryKey;
            q.PrimaryKeyValueBeforeSave = o.getPrimaryKey;
            q.parentObject = parent;
            q.PropertyName = propertyName;
            q.Parameters = new List<databaseParameter>();
            SchoDatabaseObjekt eltern = parent as SchoDatabaseObjekt;
            if (eltern != null) q.ParentPrimaryKeyValueBeforeSave = eltern.getPrimaryKey;
            return q;
        }

        private static queryClass relationsQuery(SchoDatabaseObjekt o, SchoDatabaseObjekt eltern, string art, string propertyName)
        {
            string feld1 = o.databaseName + o.primaryKey;
            string feld2 = eltern.databaseName + eltern.primaryKey;
            queryClass q = neueQuery(o, o.databaseName + "_TO_" + eltern.databaseName, art, eltern, propertyName);
            string p = queryBuilder.parameterEscapeCharacter;
            if (art == "INSERTRELATION")
                q.Query = "INSERT INTO `" + q.Databasename + "` (`" + feld1 + "`, `" + feld2 + "`) VALUES (" + p + feld1 + ", " + p + feld2 + ")";
            else
                q.Query = "DELETE FROM `" + q.Databasename + "` WHERE `" + feld1 + "` = " + p + feld1 + " AND `" + feld2 + "` = " + p + feld2;
            q.Parameters.Add(new databaseParameter(p + feld1, o.getPrimaryKey));
            q.Parameters.Add(new databaseParameter(p + feld2, eltern.getPrimaryKey));
            return q;
        }

        private static readonly MethodInfo buildqueryMethode = typeof(queryBuilder).GetMethods().First(m => m.Name == "buildquery" && m.GetParameters().Length == 1);
        private static readonly MethodInfo ladeListeMethode = typeof(SchoDatabaseObjekt).GetMethod("ladeListeVon", BindingFlags.NonPublic | BindingFlags.Static);

        private static T rufe<T>(MethodInfo m, Type t, params object[] args)
        {
            try
            {
                return (T)m.MakeGenericMethod(t).Invoke(null, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
        #endregion

        #region erzeugen und Datenbank anlegen
        /// <summary>
        /// A new, unsaved object (Id 0) without touching the database; also used to read
        /// databaseName.
        /// </summary>
        public static T construct<T>(bool loadCore = false)
        {
            T obj = (T)Activator.CreateInstance(typeof(T));
            ((SchoDatabaseObjekt)(object)obj).isModified = false;
            return obj;
        }

        public static void createDatabase<T>()
        {
            if (sdb.theDatabase.dbsystem == databaseSystem.FIREBIRD)
            {
                queryBuilder.buildDbFirebird<T>();
            }
            else
            {
                queryBuilder.buildDb<T>();
            }
        }
        #endregion

        #region laden
        public static DataTable loadQuery(string sql, List<databaseParameter> parameters = null)
        {
            return sdb.theDatabase.Instance.ExecuteQuery(sql, parameters ?? new List<databaseParameter>());
        }

        /// <summary>
        /// Loads one object by its key. With id 0 the first row of info's query for T is taken.
        /// depth limits how many levels of lists and saveFirst objects are loaded with it (1: the
        /// object alone). Returns null when nothing is found.
        /// </summary>
        public static T db_load<T>(long id, int depth = DatabaseLoadLevel.complete, queryInfo info = null)
        {
            return (T)ladeEins(typeof(T), id, info ?? new queryInfo(), depth, 0, null);
        }

        /// <summary>
        /// Loads the rows of info's query for T (where, order and page from its queryGenerator).
        /// </summary>
        public static MonitoringList<T> db_load_list<T>(queryInfo info, object parent = null, int depth = DatabaseLoadLevel.complete, int level = 0, IDatabasehandler handler = null)
        {
            if (info == null) info = new queryInfo();
            string sql = info.getQuery(typeof(T));
            return ladeListeVon<T>(sql, info.qinfo[typeof(T)].Parameters, info, parent, depth, level, handler);
        }

        private static object ladeEins(Type t, long id, queryInfo info, int depth, int level, IDatabasehandler handler)
        {
            queryGenerator gen;
            if (id != 0)
            {
                gen = new queryGenerator(t);
                if (info.qinfo.ContainsKey(t)) gen.databaseName = info.qinfo[t].databaseName;
                gen.WhereString = "WHERE `" + gen.primaryKey + "` = " + queryBuilder.parameterEscapeCharacter + gen.primaryKey;
                gen.Parameters.Add(new databaseParameter(queryBuilder.parameterEscapeCharacter + gen.primaryKey, id));
            }
            else if (info.qinfo.ContainsKey(t))
            {
                gen = info.qinfo[t];
            }
            else
            {
                return null;
            }
            IList liste = rufe<IMonitoringList>(ladeListeMethode, t, gen.Query, gen.Parameters, info, null, depth, level, handler).getListeFromInterface();
            return liste.Count > 0 ? liste[0] : null;
        }

        private static MonitoringList<T> ladeListeVon<T>(string sql, List<databaseParameter> parameters, queryInfo info, object parent, int depth, int level, IDatabasehandler handler)
        {
            DataTable tabelle = (handler ?? sdb.theDatabase.Instance).ExecuteQuery(sql, parameters);
            MonitoringList<T> liste = new MonitoringList<T>();
            liste.parent = parent;
            liste.depth = depth;
            liste.level = level;
            foreach (DataRow row in tabelle.Rows)
            {
                SchoDatabaseObjekt o = (SchoDatabaseObjekt)Activator.CreateInstance(typeof(T), row);
                o.myDataRow = row;
                if (level + 1 < depth)
                {
                    o.ladeUnterobjekte(info, depth, level + 1, handler);
                }
                o.ladeStand = o.kopie();
                o.isModified = false;
                liste.addItem((T)(object)o, false, true);
            }
            liste.isModified = false;
            return liste;
        }

        /// <summary>
        /// Loads the [saveFirst] objects through their id field and the [saveAlso] lists through
        /// the child's relation field or the link table. A queryGenerator in info for a child type
        /// adds its where, order and table to the child list.
        /// </summary>
        private void ladeUnterobjekte(queryInfo info, int depth, int level, IDatabasehandler handler)
        {
            Type t = GetType();
            foreach (PropertyInfo p in t.getForeignKeys(flags))
            {
                saveFirst a = (saveFirst)p.GetCustomAttributes(typeof(saveFirst), false)[0];
                long id = Convert.ToInt64(t.GetProperty(a.IdfieldName).GetValue(this, null));
                if (id > 0 && p.CanWrite)
                {
                    p.SetValue(this, ladeEins(p.PropertyType, id, info, depth, level, handler), null);
                }
            }
            foreach (PropertyInfo p in listenEigenschaften(t))
            {
                Type kindTyp = p.PropertyType.GetGenericArguments()[0];
                SchoDatabaseObjekt muster = (SchoDatabaseObjekt)Activator.CreateInstance(kindTyp);
                string relId = queryBuilder.parameterEscapeCharacter + "relId";
                queryGenerator gen = new queryGenerator(kindTyp);
                if (string.IsNullOrEmpty(muster.getRelationFieldName))
                {
                    gen.Query = "SELECT k.* FROM `" + muster.databaseName + "` k INNER JOIN `" + muster.databaseName + "_TO_" + databaseName
                        + "` r ON r.`" + muster.databaseName + muster.primaryKey + "` = k.`" + muster.primaryKey + "` WHERE r.`" + databaseName + primaryKey + "` = " + relId;
                }
                else
                {
                    string where = "`" + muster.getRelationFieldName + "` = " + relId;
                    if (info.qinfo.ContainsKey(kindTyp))
                    {
                        queryGenerator vorgabe = info.qinfo[kindTyp];
                        gen.databaseName = vorgabe.databaseName;
                        gen.order = vorgabe.order;
                        gen.fieldList = vorgabe.fieldList;
                        gen.Parameters.AddRange(vorgabe.Parameters);
                        string w = vorgabe.WhereString.Trim();
                        if (w.StartsWith("WHERE", StringComparison.OrdinalIgnoreCase)) w = w.Substring(5).Trim();
                        if (w.Length > 0) where = "(" + w + ") AND " + where;
                    }
                    gen.WhereString = "WHERE " + where;
                }
                gen.Parameters.Add(new databaseParameter(relId, getPrimaryKey));
                object liste = rufe<object>(ladeListeMethode, kindTyp, gen.Query, gen.Parameters, info, this, depth, level, handler);
                if (p.CanWrite)
                {
                    p.SetValue(this, liste, null);
                }
            }
        }
        #endregion

        #region speichern und löschen
        public static List<queryClass> db_saveObject<T>(T obj)
        {
            return db_saveObject(null, obj);
        }

        /// <summary>
        /// The statements that save obj: its [saveFirst] objects, then an INSERT (new) or an
        /// UPDATE of the changed columns, the link row when obj is a new member of a parent's
        /// link-table list, then its [saveAlso] lists (removed members deleted first). The table
        /// name comes from info's queryGenerator for the type when there is one.
        /// </summary>
        public static List<queryClass> db_saveObject<T>(queryInfo info, T obj, string relatedTo = "", object parent = null, bool b = false, string propertyName = "")
        {
            List<queryClass> queries = new List<queryClass>();
            SchoDatabaseObjekt o = obj as SchoDatabaseObjekt;
            if (o == null) return queries;
            Type t = o.GetType();

            foreach (PropertyInfo p in t.getForeignKeys(flags))
            {
                object zuerst = p.GetValue(o, null);
                if (zuerst != null) queries.AddRange(db_saveObject(info, zuerst));
            }

            SchoDatabaseObjekt eltern = parent as SchoDatabaseObjekt;
            bool ohneRelationsfeld = string.IsNullOrEmpty(o.getRelationFieldName);
            if (eltern != null && !ohneRelationsfeld && o.getRelationId == 0 && eltern.getPrimaryKey > 0)
            {
                o.setRelationField(eltern.getPrimaryKey);
            }

            string tabelle = tabellenName(info, o);
            queryBuilder qb = rufe<queryBuilder>(buildqueryMethode, t, o);
            if (o.getPrimaryKey <= 0)
            {
                queryClass q = neueQuery(o, tabelle, "INSERT", parent, propertyName);
                q.Query = "INSERT INTO `" + tabelle + "` " + qb.queryStringInsert;
                q.Parameters = qb.Parameters;
                if (eltern != null && !ohneRelationsfeld) q.Relation = eltern.databaseName;
                queries.Add(q);
            }
            else if (qb.Parameters.Count > 0)
            {
                queryClass q = neueQuery(o, tabelle, "UPDATE", parent, propertyName);
                string pk = queryBuilder.parameterEscapeCharacter + o.primaryKey;
                q.Query = "UPDATE `" + tabelle + "` SET " + qb.queryStringUpdate + " WHERE `" + o.primaryKey + "` = " + pk;
                q.Parameters = qb.Parameters;
                q.Parameters.Add(new databaseParameter(pk, o.getPrimaryKey, o.getPrimaryKey));
                queries.Add(q);
            }

            if (eltern != null && ohneRelationsfeld && (o.isNewAdded || o.getPrimaryKey <= 0))
            {
                // The handlers read the parent of a link row from the object.
                o.parent = eltern;
                queries.Add(relationsQuery(o, eltern, "INSERTRELATION", propertyName));
            }

            foreach (PropertyInfo p in listenEigenschaften(t))
            {
                IMonitoringList liste = p.GetValue(o, null) as IMonitoringList;
                if (liste == null) continue;
                relationObjektAttribute[] rel = (relationObjektAttribute[])p.GetCustomAttributes(typeof(relationObjektAttribute), false);
                queries.AddRange(liste.saveMonitorList(info, rel.Length > 0 ? rel[0].relatedTo : o.databaseName, o, p.Name));
            }
            return queries;
        }

        public static List<queryClass> db_saveObjectList<T>(queryInfo info, IEnumerable<T> list, string relatedTo = "", object parent = null)
        {
            List<queryClass> queries = new List<queryClass>();
            foreach (T obj in list)
            {
                queries.AddRange(db_saveObject(info, obj, relatedTo, parent));
            }
            return queries;
        }

        public static List<queryClass> db_saveObjectList<T>(queryInfo info, MonitoringList<T> list, string relatedTo = "", object parent = null)
        {
            return list.saveMonitorList(info, relatedTo, parent, "");
        }

        /// <summary>
        /// The statements that delete obj with the members of its [saveAlso] lists and the
        /// [saveFirst] objects not marked dontDeleteObjekt. A member of a parent's link-table list
        /// loses only its link row.
        /// </summary>
        public static List<queryClass> db_delete<T>(queryInfo info, T obj, string relatedTo = "", object parent = null, bool b = false, string propertyName = "")
        {
            List<queryClass> queries = new List<queryClass>();
            SchoDatabaseObjekt o = obj as SchoDatabaseObjekt;
            if (o == null || o.getPrimaryKey <= 0) return queries;
            SchoDatabaseObjekt eltern = parent as SchoDatabaseObjekt;
            if (eltern != null && string.IsNullOrEmpty(o.getRelationFieldName))
            {
                queries.Add(relationsQuery(o, eltern, "DELETERELATION", propertyName));
                return queries;
            }
            foreach (IMonitoringList liste in unterListen(o))
            {
                foreach (object kind in liste.getListeFromInterface())
                {
                    queries.AddRange(db_delete(info, kind, o.databaseName, o));
                }
            }
            string tabelle = tabellenName(info, o);
            queryClass q = neueQuery(o, tabelle, "DELETE", parent, propertyName);
            string pk = queryBuilder.parameterEscapeCharacter + o.primaryKey;
            q.Query = "DELETE FROM `" + tabelle + "` WHERE `" + o.primaryKey + "` = " + pk;
            q.Parameters.Add(new databaseParameter(pk, o.getPrimaryKey, o.getPrimaryKey));
            queries.Add(q);
            foreach (PropertyInfo p in o.GetType().getForeignKeys(flags))
            {
                saveFirst a = (saveFirst)p.GetCustomAttributes(typeof(saveFirst), false)[0];
                object zuerst = p.GetValue(o, null);
                if (!a.dontDeleteObjekt && zuerst != null) queries.AddRange(db_delete(info, zuerst));
            }
            return queries;
        }

        /// <summary>
        /// Runs the statements in one transaction; new keys reach the objects. With protokoll each
        /// statement is written to the change log (dblog) for the other workstations and announced
        /// to the open screens through MonitorActions. Returns the last new key.
        /// </summary>
        public static int db_save(List<queryClass> queries, bool protokoll = true)
        {
            if (queries == null || queries.Count == 0) return 0;
            int erg = sdb.theDatabase.Instance.ExecuteNonQuery(queries);
            foreach (queryClass q in queries)
            {
                SchoDatabaseObjekt o = (SchoDatabaseObjekt)q.zugehoerigesObjekt;
                q.PrimaryKeyValue = o.getPrimaryKey;
                o.isNewAdded = false;
                if (q.CommandType == "INSERT" || q.CommandType == "UPDATE") o.ladeStand = o.kopie();
            }
            if (protokoll)
            {
                List<queryClass> log = new List<queryClass>();
                foreach (queryClass q in queries)
                {
                    log.AddRange(db_saveObject(null, new dblog(q)));
                }
                sdb.theDatabase.Instance.ExecuteNonQuery(log);
                foreach (queryClass q in queries)
                {
                    SchoDatabaseObjekt o = (SchoDatabaseObjekt)q.zugehoerigesObjekt;
                    if (q.CommandType == "UPDATE")
                        MonitorActions.instance.propagateLocalChanges(new localChangeEventArgs(q.Databasename, q.Parameters, o.getPrimaryKey, q.CommandType, o.GetType(), o));
                    else
                        MonitorActions.instance.OnRaiseInsertOrDeleteHappen(new InsertOrDeleteEventArgs(q.Databasename, q.ObjectName, o.getPrimaryKey, q.CommandType));
                }
            }
            return erg;
        }
        #endregion

        #region kopieren und Status
        /// <summary>
        /// A new object (Id 0) with the column values of src. Lists are not copied.
        /// </summary>
        public static T copyNew<T>(T src)
        {
            SchoDatabaseObjekt neu = (SchoDatabaseObjekt)Activator.CreateInstance(src.GetType());
            neu.copyFilteredProperties(src, false, true);
            return (T)(object)neu;
        }

        /// <summary>
        /// An editing copy that keeps the Id and the loaded state of src, so saving it writes the
        /// changes to the same row. With mitListen the [saveAlso] lists hold the same members.
        /// </summary>
        public static T copyForEdit<T>(T src, bool mitListen = false)
        {
            SchoDatabaseObjekt alt = (SchoDatabaseObjekt)(object)src;
            SchoDatabaseObjekt neu = (SchoDatabaseObjekt)Activator.CreateInstance(alt.GetType());
            neu.copyFilteredProperties(alt, true, true);
            neu.ladeStand = alt.ladeStand;
            neu.parent = alt.parent;
            if (mitListen)
            {
                foreach (PropertyInfo p in listenEigenschaften(alt.GetType()))
                {
                    IMonitoringList liste = p.GetValue(alt, null) as IMonitoringList;
                    if (liste == null || !p.CanWrite) continue;
                    IMonitoringList kopie = (IMonitoringList)Activator.CreateInstance(p.PropertyType);
                    kopie.setParent(neu);
                    foreach (object item in liste.getListeFromInterface())
                    {
                        kopie.getListeFromInterface().Add(item);
                    }
                    kopie.setModified(false);
                    p.SetValue(neu, kopie, null);
                }
            }
            neu.isModified = false;
            return (T)(object)neu;
        }

        public static void copyFilteredProperties<T>(ref T target, T source, bool mitId = false, bool nurDbFelder = true)
        {
            ((SchoDatabaseObjekt)(object)target).copyFilteredProperties(source, mitId, nurDbFelder);
        }

        /// <summary>
        /// Copies the column properties of source (all writable ones without [SkipProperty] when
        /// nurDbFelder is false) through their setters; the key only with mitId.
        /// </summary>
        public void copyFilteredProperties(object source, bool mitId = false, bool nurDbFelder = true)
        {
            PropertyInfo[] props = nurDbFelder ? GetType().GetFilteredPropertiesForDatabase(flags) : GetType().GetFilteredProperties(flags);
            foreach (PropertyInfo p in props)
            {
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.DeclaringType != typeof(SchoDatabaseObjekt)
                    && p.DeclaringType.IsInstanceOfType(source) && (mitId || p.Name.ToLower() != primaryKey.ToLower()))
                {
                    p.SetValue(this, p.GetValue(source, null), null);
                }
            }
        }

        /// <summary>
        /// Puts the column values back to the state as loaded or last saved; with mitListen also
        /// for the members of the [saveAlso] lists.
        /// </summary>
        public static void resetObjektToLoadStatus(SchoDatabaseObjekt o, bool mitListen = true)
        {
            if (o.ladeStand != null)
            {
                o.copyFilteredProperties(o.ladeStand, true, true);
            }
            if (mitListen)
            {
                foreach (IMonitoringList liste in unterListen(o))
                {
                    foreach (object item in liste.getListeFromInterface())
                    {
                        resetObjektToLoadStatus((SchoDatabaseObjekt)item, true);
                    }
                    liste.setModified(false);
                }
            }
            o.isModified = false;
        }

        /// <summary>
        /// After saving: the current state becomes the loaded state and nothing is modified, down
        /// through the [saveAlso] lists.
        /// </summary>
        public static void setNewObjectStatus(SchoDatabaseObjekt o)
        {
            o.ladeStand = o.kopie();
            o.isNewAdded = false;
            foreach (IMonitoringList liste in unterListen(o))
            {
                foreach (object item in liste.getListeFromInterface())
                {
                    setNewObjectStatus((SchoDatabaseObjekt)item);
                }
                liste.setModified(false);
            }
            o.isModified = false;
        }
        #endregion
    }
}
