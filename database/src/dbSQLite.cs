/*
 * Runs SQL against an SQLite file through IDatabasehandler. Most execute methods first call
 * openDb, which builds the file path from dbsettings, and afterwards call closeDb. Both calls are
 * skipped in effect while keepConnected holds the connection open, and isConnected decides whether
 * they act at all. The batch ExecuteNonQuery saves SchoDatabaseObjekt rows in list order inside
 * one transaction. It creates link tables for relations, copies foreign keys from saveFirst-marked
 * properties, and hands row ids from earlier INSERTs to later rows of the same batch by table
 * name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
namespace database
{
    public class dbSqlite : IDatabasehandler, IDisposable
    {
        string connectionString = "";
        /// <summary>
        /// While true, closeDb does nothing, so one connection is reused by every call until this
        /// is set back to false.
        /// </summary>
        private bool keepConnected = false;
        /// <summary>
        /// Setting true opens the database at once; setting false closes it at once, because
        /// keepConnected is already false when closeDb runs.
        /// </summary>
        public bool KeepConnected
        {
            get
            {
                return keepConnected;
            }
            set
            {
                keepConnected = value;
                if (value)
                {
                    openDb();
                }
                if (!value)
                {
                    closeDb();
                }
            }
        }
        /// <summary>
        /// Guards openDb against opening again and closeDb against closing twice; it is public, so
        /// a write from outside changes whether openDb opens a new connection.
        /// </summary>
        public bool isConnected = false;
        /// <summary>
        /// One connection per instance; openDb replaces this object each time it actually opens.
        /// </summary>
        private SQLiteConnection connection;
        private dbsettings settings;
        public bool stopWatchAktive = true;
        /// <summary>
        /// Added to the open and close debug lines so several instances can be told apart; set
        /// through SetmyNameForDebug.
        /// </summary>
        private string myNameForDebug = "";
        /// <summary>
        /// Opens pfad directly without dbsettings, which for SQLite creates the file if it is
        /// absent; isConnected stays false, so the next openDb builds and opens a new connection in
        /// place of this one.
        /// </summary>
        public void createEmptyDatabase(string pfad) {
            connection = new SQLiteConnection();
            connection.ConnectionString = connectionString + pfad +connectionZusatz;
            connection.Open();
        }
        /// <summary>
        /// Returns true at once when already connected. Otherwise it opens
        /// strDatabasePath\strAdressDatabase and returns true, or returns false if the file is
        /// missing and createDb is false. It also returns false when an SQLiteException is caught
        /// and logged. Most callers ignore the result and go on using connection.
        /// </summary>
        public bool openDb()
        {
            bool a = false;
            if (!isConnected)
            {
                try
                {
                    string dbpath;

                    // A missing directory is created only when createDb is set; without it the
                    // file check below fails and false is returned.
                    if (!Directory.Exists(settings.strDatabasePath) && settings.createDb==true)
                    {
                        bool exists = Directory.Exists(settings.strDatabasePath);

                        if (!exists) Directory.CreateDirectory(settings.strDatabasePath);
                    }

                    // Example: strDatabasePath "C:\data" and strAdressDatabase "database.s3db"
                    // give "C:\data\database.s3db".
                    dbpath = Path.Combine(settings.strDatabasePath, settings.strAdressDatabase);

                    if (File.Exists(dbpath) || settings.createDb == true)
                    {
                        connection = new SQLiteConnection();
                        connection.ConnectionString = connectionString + dbpath + connectionZusatz;
                        connection.Open();
                        debugHelper.debugHelp.debug("---------------------------------------- Datenbank geöffnet " 
                            + settings.strAdressDatabase.ToString() + " " + myNameForDebug + " --------------------------------- ");
                        a = true;

                        isConnected = true;
                    }
                    else
                    {
                        // Leaves isConnected false and connection unchanged.
                        return false;
                    }
                }
                catch (SQLiteException e)
                {
                    // On an open failure the instance counts as disconnected, so the next call
                    // tries to open again.
                    a = false;
                    isConnected = false;
                    debugHelper.debugHelp.debug("Fehler beim öffnen der Datenbank. " + e.ToString());
                }
            }
            else
            {
                return true;
            }
            return a;
        }
        /// <summary>
        /// Runs every query of the list in one transaction on one reused command. Each query goes
        /// through the relation-link step, the foreign-key copy, and then either the INSERT path,
        /// which reads back the new rowid, or a plain execute. It returns the rowid of the last
        /// INSERT cast to int, or 0 if none ran. An exception leaves the transaction uncommitted,
        /// so its disposal rolls back the whole batch.
        /// </summary>
        public int ExecuteNonQuery(List<queryClass> list)
        {
            openDb();
            // Holds the rowid of the most recent INSERT in this batch; it becomes the return
            // value.
            long newId = 0;
            // Maps a table's databaseName to the rowid of its latest INSERT in this batch.
            // Example: a parent in table "Kunde" inserted as 17 lets a later row whose Relation is
            // "Kunde" and relation id is 0 be saved with 17.
            Dictionary<string, long> dicNewId = new Dictionary<string, long>();
            Dictionary<string, long> nochNichtGesetzteIds = new Dictionary<string, long>();
            int rowsAffected = 0;
            using (SQLiteTransaction transaction = connection.BeginTransaction())
            {
                using (SQLiteCommand cmd = new SQLiteCommand(this.connection))
                {
                    // Every statement of the loop, including the CREATE statements for link
                    // tables, joins this transaction.
                    cmd.Transaction = transaction;
                    foreach (queryClass q in list)
                    {
                        // The command is shared by all queries, so the previous query's parameters
                        // must be removed first.
                        cmd.Parameters.Clear();
                        cmd.CommandText = q.Query;
                        if (q.Parameters.Count > 0)
                        {
                            cmd.Parameters.AddRange(database.databaseParameter.toSqliteList(q.Parameters).ToArray());
                        }
                        // Set once a branch below has already executed the query, so the plain
                        // execute at the end does not run it a second time.
                        bool saveIsMadeDontChange = false;

                        // wenn relation dann relationstabelle schreiben

                        SchoDatabaseObjekt datb = q.zugehoerigesObjekt as SchoDatabaseObjekt;
                        // Writes one link row between datb and its parent into a table named
                        // "<child>_TO_<parent>". Example: child "Artikel" with key column "ID" and
                        // parent "Gruppe" with "ID" give table Artikel_TO_Gruppe with columns
                        // ArtikelID and GruppeID, each indexed.
                        if (q.CommandType=="INSERTRELATION")
                        {
                            string relDatabaseName = "";
                            string idFeld1 = "";
                            string idField2 = "";

                            long value1 = 0;
                            long value2 = 0;

                            // Needs both zugehoerigesObjekt and its parent to be
                            // SchoDatabaseObjekt, otherwise a NullReferenceException is thrown.
                            SchoDatabaseObjekt parenObject = datb.parent as SchoDatabaseObjekt;
                            value1 = datb.getPrimaryKey;
                            value2 = parenObject.getPrimaryKey;


                            idFeld1 = datb.databaseName + datb.primaryKey;
                            idField2 = parenObject.databaseName;
                           
                            idField2 = idField2 + parenObject.primaryKey;

                            


                            relDatabaseName = relDatabaseName + datb.databaseName + "_TO_" + parenObject.databaseName;

                            // The table and index statements use IF NOT EXISTS, so running them
                            // for every link row is harmless; they clear the parameters, which is
                            // why the query and its parameters are set again afterwards.
                            string sqliteCheckTable = createRelationTableIfNotExists(relDatabaseName, idFeld1, idField2);
                            cmd.Parameters.Clear();
                            cmd.CommandText = sqliteCheckTable;
                            cmd.ExecuteNonQuery();

                            string sqliteCheckIndex = createIndexIfNotExists(relDatabaseName, idFeld1);
                            cmd.Parameters.Clear();
                            cmd.CommandText = sqliteCheckIndex;
                            cmd.ExecuteNonQuery();

                            string sqliteCheckIndex2 = createIndexIfNotExists(relDatabaseName, idField2);
                            cmd.Parameters.Clear();
                            cmd.CommandText = sqliteCheckIndex2;
                            cmd.ExecuteNonQuery();

                            cmd.CommandText = q.Query;
                            if (q.Parameters.Count > 0)
                            {
                                cmd.Parameters.AddRange(database.databaseParameter.toSqliteList(q.Parameters).ToArray());
                            }
                            // The link query must contain parameters named "@" plus each column,
                            // e.g. @ArtikelID, holding long values. Values below 1 are replaced by
                            // the objects' current keys, so a child or parent inserted earlier in
                            // this batch is linked with its new id.
                            long aValue = (long)cmd.Parameters["@" + idFeld1].Value;
                            long bValue = (long)cmd.Parameters["@" + idField2].Value;
                            if (aValue<1)
                            {
                                cmd.Parameters["@" + idFeld1].Value = datb.getPrimaryKey;
                            }

                            if (bValue < 1)
                            {
                                cmd.Parameters["@" + idField2].Value = parenObject.getPrimaryKey;
                            }

                            cmd.ExecuteNonQuery();
                            saveIsMadeDontChange = true;
                        }

                        //foreach case falls relationsobjekt vorhanden das zuerst gspeichert werden muss
                        var flags = System.Reflection.BindingFlags.Public;
                        // Only public instance properties are searched for foreign keys.
                        flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public;
                        // Every query needs a SchoDatabaseObjekt as zugehoerigesObjekt, since datb
                        // is used here without a null check.
                        Type t2 = datb.GetType();

                        var tp = t2.getForeignKeys(flags);



                        foreach (System.Reflection.PropertyInfo p in tp)
                        {

                            string idFeldname = "";

                            // Each property returned by getForeignKeys must carry a saveFirst
                            // attribute, as element 0 is read without a length check.
                            saveFirst[] myAttributes = (saveFirst[])p.GetCustomAttributes(typeof(saveFirst), false);

                            // IdfieldName names the property on the same type that stores the
                            // referenced object's key.
                            idFeldname = myAttributes[0].IdfieldName;
                            System.Reflection.PropertyInfo fieldInfo2 = t2.GetProperty(idFeldname);
                            object pvalue = p.GetValue(datb, null);

                            // When the referenced object is set, its key, possibly just assigned
                            // by an earlier INSERT in this batch, goes into the id property. It
                            // also goes into the query parameter of the same name if present.
                            // Example: property Kunde with IdfieldName "KundeID" and key 17 sets
                            // KundeID and @KundeID to 17. A null reference leaves the id as it
                            // was.
                            if (pvalue != null)
                            {
                                fieldInfo2.SetValue(datb, ((SchoDatabaseObjekt)pvalue).getPrimaryKey, null);
                                if (cmd.Parameters.Contains("@" + idFeldname))
                                {
                                    cmd.Parameters["@" + idFeldname].Value = ((SchoDatabaseObjekt)pvalue).getPrimaryKey;
                                }
                            }


                        }

                        // if insert of table with Parent relation ist set setrelationId



                        if (q.CommandType == "INSERT")
                        {
                            // Relation names the table whose id this row needs; null skips the
                            // lookup.
                            if (q.Relation != null)
                            {

                                if (datb != null)
                                {
                                    if (datb.getRelationFieldName != null)
                                    {
                                        // A relation id of 0 means "take the id the parent got in
                                        // this batch", read from dicNewId; -1 and positive ids are
                                        // kept as they are.
                                        if (datb.getRelationId == 0)
                                        {
                                            long nochNichtVorhandeneId = 0;
                                            if (dicNewId.ContainsKey(q.Relation))
                                            {
                                                nochNichtVorhandeneId = dicNewId[q.Relation];
                                            }

                                            // The parent table had no INSERT earlier in this list;
                                            // the throw aborts and rolls back the whole batch, and
                                            // only -1 marks an empty link.
                                            if (nochNichtVorhandeneId == 0)
                                            {
                                                throw new Exception("Ein verknüpftes Objekt soll gespeichert werden das Relationsfeld ist aber 0, um leere verknüpfungen zu erlauben muss das relationsfeld auf -1");
                                            }

                                            // The id is set both on the object and on the
                                            // parameter "@" plus the relation field name, which
                                            // must be present in the query's parameters.
                                            datb.setRelationField(nochNichtVorhandeneId);
                                            string paramName = "@" + datb.getRelationFieldName;
                                            cmd.Parameters[paramName].Value = nochNichtVorhandeneId;
                                        }

                                        if (datb.getRelationId == -1)
                                        {
                                            // do nothing
                                        }
                                    }
                                }
                            }
                            // The rowid is read on the same connection right after the INSERT, so
                            // it belongs to the row just written.
                            rowsAffected = rowsAffected + cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                            cmd.CommandText = "SELECT last_insert_rowid();";



                            using (SQLiteDataReader reader = (SQLiteDataReader)cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    newId = (long)reader[0];

                                    datb.setPrimaryKey(newId);

                                    // A later INSERT into the same table overwrites the entry, so
                                    // following child rows link to the latest parent.
                                    if (dicNewId.ContainsKey(datb.databaseName))
                                    {
                                        dicNewId[datb.databaseName] = newId;
                                    }
                                    else
                                    {
                                        dicNewId.Add(datb.databaseName, Convert.ToInt64(reader[0]));
                                    }


                                }
                            }
                            saveIsMadeDontChange = true;

                        }

                        // if not isert
                        if (!saveIsMadeDontChange)
                        {
                            // Every query not handled above, such as UPDATE or DELETE, runs here
                            // and adds its row count.
                            rowsAffected = rowsAffected + cmd.ExecuteNonQuery();
                        }

                    }
                }
                // Reached only when no statement threw; only then are the changes kept.
                transaction.Commit();
            }
            // Closes only if KeepConnected is false.
            closeDb();
            return (int)newId;
        }
        /// <summary>
        /// Builds the link-table DDL as text; the names are put inside square brackets, not passed
        /// as parameters. Example: ("A_TO_B", "AID", "BID") gives CREATE TABLE IF NOT EXISTS
        /// [A_TO_B] with two BIGINT NOT NULL columns [AID] and [BID].
        /// </summary>
        public string createRelationTableIfNotExists(string relDatabaseName, string idFeld1, string idFeld2)
        {
            string query = "";
            query = query + "CREATE TABLE IF NOT EXISTS [" + relDatabaseName + "] (\r\n";
            query = query + "[" + idFeld1 + "] BIGINT NOT NULL, \r\n";
            query = query + "[" + idFeld2 + "] BIGINT NOT NULL \r\n";
            query = query + ")";

            return query;
        }
        /// <summary>
        /// The index is named idx_&lt;column&gt; and built on that column of the given table, e.g.
        /// idx_AID ON [A_TO_B] (AID).
        /// </summary>
        public string createIndexIfNotExists(string relDatabaseName, string idFeld)
        {
            string query = "";
            query = query + "CREATE INDEX IF NOT EXISTS [idx_" + idFeld + "] ON [" + relDatabaseName + "] (" + idFeld + ")\r\n";


            return query;
        }

        /// <summary>
        /// Runs the query with an empty parameter list.
        /// </summary>
        public DataTable ExecuteQuery(string SQL)
        {
            List<databaseParameter> queryParameter = new List<databaseParameter>();
            return ExecuteQuery(SQL, queryParameter);
        }
        /// <summary>
        /// Opens the database, fills a DataTable inside a transaction, logs the run time when debug
        /// output is on, and closes again. If openDb fails, an empty table is returned. An
        /// SQLiteException is logged and not thrown, so the caller gets whatever rows were filled.
        /// </summary>
        public DataTable ExecuteQuery(string query, List<databaseParameter> parameterGen)

        {
            List<SQLiteParameter> queryParameter = database.databaseParameter.toSqliteList(parameterGen);
            bool connectionError = openDb();

            DataTable data = new DataTable();
            if (isConnected == true)
            {

                using (SQLiteTransaction transaction = connection.BeginTransaction())
                {
                    using (SQLiteCommand cmd = new SQLiteCommand(this.connection))
                    {
                        try
                        {
                            cmd.CommandText = query;
                            cmd.Parameters.Clear();
                            foreach (SQLiteParameter sp in queryParameter)
                            {
                                cmd.Parameters.AddWithValue(sp.ParameterName, sp.Value);
                            }
                            SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                            // Rows keep RowState Added instead of being accepted as Unchanged
                            // after the fill.
                            da.AcceptChangesDuringFill = false;

                            Stopwatch stopWatch = null;
                            // The stopwatch exists only while console or file debug output is on;
                            // the Stop below checks the same condition.
                            if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                            {
                                stopWatch = new Stopwatch();
                                stopWatch.Start();
                            }

                            da.Fill(data);
                            if (data.Columns["felder"]!=null)
                            {
                                System.Type blaaa = data.Columns["felder"].DataType;
                            }
                            
                            if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                            {
                                stopWatch.Stop();
                                string executiontime = stopWatch.ElapsedMilliseconds.ToString();
                                debugHelper.debugHelp.debug("Executed in " + executiontime + "ms : " + query);
                            }
                        }
                        catch (SQLiteException e)
                        {
                            debugHelper.debugHelp.debug("Fehler ausführen des Querys " + query + ". " + e.ToString());
                        }
                    }
                    transaction.Commit();
                }
                closeDb();

            }

            return data;
        }


        /// <summary>
        /// Unlike the other query methods it neither opens nor closes the connection, so the
        /// connection must already be open, e.g. through KeepConnected; an SQLiteException is
        /// logged and not thrown.
        /// </summary>
        public BindingList<T> ExecuteQuery<T>(string databasename, string query, List<databaseParameter> parameterGen)
        {
            List<SQLiteParameter> queryParameter = database.databaseParameter.toSqliteList(parameterGen);
            BindingList<T> returnList = new BindingList<T>();



            using (SQLiteCommand cmd = new SQLiteCommand(connection))
            {
                try
                {
                    cmd.CommandText = query;

                    SQLiteDataReader reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                    }
                    reader.Close();
                }
                catch (SQLiteException e)
                {
                    debugHelper.debugHelp.debug("Fehler ausführen des Querys " + query + ". " + e.ToString());

                }
            }


            return returnList;
        }


        /// <summary>
        /// Runs one SQL text without parameters or a transaction and returns the affected row
        /// count; exceptions are not caught here.
        /// </summary>
        public int ExecuteNonQuery(string sql)
        {
            int affectedRows = 0;
            openDb();
            using (SQLiteCommand cmd = new SQLiteCommand(this.connection))
            {
                Stopwatch stopWatch = null;
                if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                {

                    // Stop watch 
                    stopWatch = new Stopwatch();
                    stopWatch.Start();
                }
                cmd.CommandText = sql;

                affectedRows = cmd.ExecuteNonQuery();
                if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                {
                    stopWatch.Stop();
                    string executiontime = stopWatch.ElapsedMilliseconds.ToString();
                    debugHelper.debugHelp.debug("Executed in " + executiontime + "ms : " + sql);
                }
            }
            closeDb();
            return affectedRows;
        }


        /// <summary>
        /// Runs one parameterised statement in its own transaction and returns the affected row
        /// count; the connection is closed afterwards unless KeepConnected is set.
        /// </summary>
        public int ExecuteNonQuery(string sql, List<databaseParameter> parameterGen)
        {
            List<SQLiteParameter> queryParameter = database.databaseParameter.toSqliteList(parameterGen);
            openDb();
            int affectedRows = 0;
            using (SQLiteTransaction transaction = connection.BeginTransaction())
            {
                using (SQLiteCommand cmd = new SQLiteCommand(this.connection))
                {
                    Stopwatch stopWatch = null;
                    if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                    {
                        // Stop watch 
                        stopWatch = new Stopwatch();
                        stopWatch.Start();

                    }
                    cmd.CommandText = sql;
                    foreach (SQLiteParameter p in queryParameter)
                    {
                        // The converted SQLiteParameter objects themselves are added, not copies
                        // made with AddWithValue.
                        cmd.Parameters.Add(p);
                    }


                    // A SQLiteException is logged and thrown on, so the transaction is rolled
                    // back and the caller sees the failure.
                    try
                    {
                        affectedRows = cmd.ExecuteNonQuery();

                    }
                    catch (SQLiteException e)
                    {
                        debugHelper.debugHelp.debug("SQL Fehler. " + e.ToString());
                        throw;
                    }

                    if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                    {
                        stopWatch.Stop();
                        string executiontime = stopWatch.ElapsedMilliseconds.ToString();
                        debugHelper.debugHelp.debug("Executed in " + executiontime + "ms : " + sql);
                    }
                }
                transaction.Commit();
            }
            closeDb();
            return affectedRows;
        }

        /// <summary>
        /// Runs each element's query with its own parameters in one shared transaction; the row
        /// counts are not summed and the method always returns 0.
        /// </summary>
        public int ExecuteNonQuery(List<queryList> list,bool b)
        {
            openDb();
            using (SQLiteTransaction transaction = connection.BeginTransaction())
            {
                using (SQLiteCommand cmd = new SQLiteCommand(this.connection))
                {
                    cmd.Transaction = transaction;
                    foreach (queryList element in list)
                    {
                        // Each element gets a fresh parameter set because the command is reused.
                        cmd.Parameters.Clear();
                        List<SQLiteParameter> queryParameter = database.databaseParameter.toSqliteList(element.parameters);
                        cmd.CommandText = element.query;
                        foreach (SQLiteParameter p in queryParameter)
                        {
                            cmd.Parameters.Add(p);
                        }
                        cmd.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
            closeDb();
            return 0;
        }

        /// <summary>
        /// Runs one INSERT in a transaction and returns the new rowid, read with
        /// last_insert_rowid() on the same connection before commit.
        /// </summary>
        public int ExecuteNonQuery(string sql, List<databaseParameter> parameterGen , bool insertid)
        {
            List<SQLiteParameter> queryParameter = database.databaseParameter.toSqliteList(parameterGen);
            int id = 0;
            openDb();
            using (SQLiteTransaction transaction = connection.BeginTransaction())
            {
                using (SQLiteCommand cmd = new SQLiteCommand(this.connection))
                {
                    Stopwatch stopWatch = null;
                    if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                    {

                        // Stop watch 
                        stopWatch = new Stopwatch();
                        stopWatch.Start();
                    }
                    cmd.CommandText = sql;
                    foreach (SQLiteParameter p in queryParameter)
                    {
                        cmd.Parameters.Add(p);
                    }
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "SELECT last_insert_rowid();";
                    cmd.Parameters.Clear();
                    if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                    {
                        stopWatch.Stop();
                        string executiontime = stopWatch.ElapsedMilliseconds.ToString();
                        debugHelper.debugHelp.debug("Executed in " + executiontime + "ms : " + sql);
                    }
                    // The scalar goes through its string form into Convert.ToInt32, e.g. 42
                    // becomes "42" and then 42; a rowid above int.MaxValue throws
                    // OverflowException.
                    id = Convert.ToInt32(cmd.ExecuteScalar().ToString());
                    transaction.Commit();
                }
                // Runs after Commit, still inside the transaction's using block.
                closeDb();
            }
            return id;

        }
        /// <summary>
        /// Does nothing while keepConnected is true or nothing is open; a failed close is logged
        /// and leaves isConnected true.
        /// </summary>
        public void closeDb()
        {
            if (!keepConnected)
            {
                if (isConnected==true)
                {
                    try
                    {
                        connection.Close();
                        isConnected = false;
                        debugHelper.debugHelp.debug("------------------------------------ Datenbank geschlossen " + myNameForDebug + " --------------------------- ");

                    }
                    catch (SQLiteException e)
                    {
                        debugHelper.debugHelp.debug("Fehler beim Schliessen der Datenbank. " + e.ToString());

                    }
                }

            }
        }
        /// <summary>
        /// Appended directly after the file path, so it must start with ";" to separate its
        /// keywords from the path; setConnectionZusatz can replace it before the next open.
        /// </summary>
        private string connectionZusatz = ";PRAGMA cache_size=200000; New=true; Version=3; PRAGMA page_size=327680; PRAGMA temp_store = 2; PRAGMA journal_mode=WAL;";
        private bool disposed = false;
        /// <summary>
        /// Only copies the settings and the connection prefix; no connection is opened here.
        /// </summary>
        public dbSqlite(dbsettings _settings)
        {
            settings = _settings;
            connectionString = settings.connectionString;
        }


        /// <summary>
        /// Closes the connection even when keepConnected is set, then drops it; the disposed flag
        /// makes later calls return at once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

            if (disposed)
                return;

            if (disposing)
            {
                //Release our managed objects  
                if (connection != null)
                {
                    connection.Close();
                }
                connection = null;
            }

            disposed = true;
        }

        /// <summary>
        /// Standard dispose pattern; SuppressFinalize skips finalization for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unlike the KeepConnected setter, true does not open anything; the next openDb opens and
        /// the connection then stays open. False closes at once.
        /// </summary>
        public void SetKeepConnectedStatus(bool status)
        {
            keepConnected = status;
            if (keepConnected == false)
            {
                closeDb();
            }
        }
        public bool GetKeepConnectedStatus()
        {
            return keepConnected;
        }

        /// <summary>
        /// Returns the name just stored.
        /// </summary>
        public string SetmyNameForDebug (string name)
        {
          return  myNameForDebug = name;
        }
        /// <summary>
        /// Affects only connections opened afterwards; an open connection keeps its settings.
        /// </summary>
        public void setConnectionZusatz (string zusatz)
        {
            connectionZusatz = zusatz;
        }
    }
}
