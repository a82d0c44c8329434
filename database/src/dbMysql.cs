/*
 * Wraps a MySQL connection behind IDatabasehandler and runs queries and statements for the rest of
 * the program. Each execute method calls openDb first and closeDb at the end, so the connection
 * stays open between calls only while keepConnected is true. Most statement methods wrap their
 * work in one transaction on a single reused MySqlCommand and commit only after every step
 * succeeded. The batch overload that takes queryClass items also saves linked objects in order: it
 * creates relation tables, copies foreign keys from related objects into command parameters, and
 * feeds ids generated by earlier INSERTs into later ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using MySql.Data.MySqlClient;

namespace database
{
	/// <summary>
	/// Holds one MySqlConnection at a time; isConnected, not the connection's own state, decides
	/// whether openDb reuses it or creates a new one.
	/// </summary>
	public class dbMysql : IDatabasehandler, IDisposable
    {
        /// <summary>
        /// Replaced by a new instance on every real open, so references taken earlier may point to
        /// a closed connection.
        /// </summary>
        MySqlConnection connection;
        /// <summary>
        /// While true, closeDb does nothing, so a connection opened once stays open across all
        /// execute calls.
        /// </summary>
        bool keepConnected = false;
        /// <summary>
        /// Set by openDb on success and cleared by closeDb; openDb trusts this flag and never
        /// checks the connection itself.
        /// </summary>
        public bool isConnected = false;
        public bool stopWatchAktive = true;
        dbsettings settings;
        private string connectionZusatz { get { return "Server=" + settings.mysqlServer + ";Database=" + settings.strAdressDatabaseMysql + ";Port=" + settings.mysqlPort + ";Uid=" + settings.mysqlUser + ";Pwd=" + settings.mysqlPass + ";Allow User Variables=True;"; } }
        /// <summary>
        /// Appended to the open and close debug lines to tell several handler instances apart.
        /// </summary>
        private string myNameForDebug = "";
        private bool disposed = false;

        public bool KeepConnected
        {
            get
            {
                return this.keepConnected;
            }

            // The field is assigned before closeDb runs, which matters because closeDb returns at
            // once while keepConnected is still true.
            set
            {
                this.keepConnected = value;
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
        /// Only stores the settings; no connection is made until the first openDb or execute call.
        /// </summary>
        public dbMysql(dbsettings _settings)
        {
            settings = _settings;
        }


        #region IDisposable Support
        /// <summary>
        /// The disposed flag makes repeated calls no-ops; the connection is closed and dropped, but
        /// isConnected is left as it was.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed) return;
            if (disposing)
            {
                if (connection != null)
                {
                    connection.Close();
                }
                this.connection = null;
                // von managed-Ressourcen freigeben
            }
            disposed = true;
        }

        public void Dispose()
        {

            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unlike the KeepConnected setter, passing true here does not open a connection; the next
        /// openDb call does that.
        /// </summary>
        public void SetKeepConnectedStatus(bool status)
        {
            this.keepConnected = status;
            if (keepConnected == false)
            {
                closeDb();
            }
        }

        public bool GetKeepConnectedStatus()
        {
            return this.keepConnected;
        }

        /// <summary>
        /// Returns the name just stored, so the call can be used inline.
        /// </summary>
        public string SetmyNameForDebug(string name)
        {
            return this.myNameForDebug = name;
        }

        #endregion

        /// <summary>
        /// Replaces the connection field with a freshly opened one; unlike openDb it neither checks
        /// nor sets isConnected, so closeDb will not close this connection.
        /// </summary>
        public void createEmptyDatabase(string pfad)
        {
            connection = new MySqlConnection();
            connection.ConnectionString = this.connectionZusatz;
            connection.Open();
        }

        /// <summary>
        /// Returns true at once when isConnected is already set. A MySqlException while opening is
        /// logged and turns into false; other exception types propagate to the caller.
        /// </summary>
        public bool openDb()
        {
            bool success = false;
            if (!isConnected)
            {
                try
                {
                    connection = new MySqlConnection();
                    connection.ConnectionString = this.connectionZusatz;
                    connection.Open();
                    debugHelper.debugHelp.debug("---------------------------------------- Datenbank geöffnet " +
                        settings.strAdressDatabase.ToString() + " " + myNameForDebug + " --------------------------------- ");
                    success = true;
                    this.isConnected = true;
                }
                catch (MySql.Data.MySqlClient.MySqlException ex)
                {
                   success = false;
                    this.isConnected = false;
                    debugHelper.debugHelp.debug("Fehler beim öffnen der Datenbank. " + ex.ToString());
                }
            }
            else
            {
                return true;
            }
            return success;
        }

        /// <summary>
        /// Runs a whole batch inside one transaction and returns the id of the last INSERT as int,
        /// or 0 when the batch has no INSERT. Ids created earlier in the batch are written back
        /// into the objects and looked up for later relation and foreign-key parameters, so the
        /// list order must put parents before the items that depend on them.
        /// </summary>
        public int ExecuteNonQuery(List<queryClass> list)
        {
            this.openDb();
            int rows = 0;
            long returnInsertid = 0;
            // Maps a databaseName to the LastInsertedId of the most recent INSERT into it in this
            // batch; a later INSERT into the same table overwrites the entry.
            Dictionary<string, long> alreadyInsertedDatabaseObjects = new Dictionary<string, long>();
            Dictionary<string, long> foreignKeyAlreadyInsertedChecker = new Dictionary<string, long>();
            using (MySqlTransaction trans = this.connection.BeginTransaction())
            {
                using (MySqlCommand cmd = new MySqlCommand("", this.connection))
                {
                    cmd.Transaction = trans;
                    foreach (queryClass sqlQUery in list)
                    {
                        // Parameters are cleared on every pass because the single command object
                        // is reused for every item.
                        cmd.Parameters.Clear();
                        cmd.CommandText = sqlQUery.Query;
                        if (sqlQUery.Parameters.Count > 0) { cmd.Parameters.AddRange(databaseParameter.toMySqlList(sqlQUery.Parameters).ToArray()); }

                        //abhängiges Objekt soll gespeichert werden. Erst die Relation Speichern
                        bool hasbeenExecuted = false;
                        // Every queryClass must carry a SchoDatabaseObjekt, because the relation
                        // branch and the GetType call below dereference it without a null check.
                        SchoDatabaseObjekt currentDatabaseObject = (sqlQUery.zugehoerigesObjekt as SchoDatabaseObjekt);
                        // Example: a current object with databaseName ORDER and primaryKey ID,
                        // whose parent has databaseName CUSTOMER and primaryKey ID, gives the
                        // table ORDER_TO_CUSTOMER with the columns ORDERID and CUSTOMERID.
                        if (sqlQUery.CommandType == "INSERTRELATION")
                        {
                            string relationApendix = "";
                            string firstidfieldname = "";
                            string secondidfieldname = "";
                            long firstid = 0;
                            long secondid = 0;
                            // The parent must itself be a SchoDatabaseObjekt, or the next lines
                            // throw a NullReferenceException.
                            SchoDatabaseObjekt secondObject = (currentDatabaseObject.parent as SchoDatabaseObjekt);
                            firstid = currentDatabaseObject.getPrimaryKey;
                            secondid = secondObject.getPrimaryKey;
                            firstidfieldname = currentDatabaseObject.databaseName + currentDatabaseObject.primaryKey;
                            secondidfieldname = secondObject.databaseName;
                            secondidfieldname = secondidfieldname + secondObject.primaryKey;
                            relationApendix = relationApendix + currentDatabaseObject.databaseName + "_TO_" + secondObject.databaseName;
                            // The relation table and both indexes are created on demand inside the
                            // same transaction, just before the relation row is inserted.
                            string createsql = createRelationTableIfNotExists(relationApendix, firstidfieldname, secondidfieldname);
                            cmd.Parameters.Clear();
                            cmd.CommandText = createsql;
                            cmd.ExecuteNonQuery();

                            //Erstellt einen Index um zu checken ob die Relation schon vorhanden ist
                            string sqlindexCreateSql = createIndexIfNotExists(relationApendix, firstidfieldname);
                            cmd.Parameters.Clear();
                            cmd.CommandText = sqlindexCreateSql;
                            cmd.ExecuteNonQuery();

                            //Erstellt einen Index um die zweite ID auch abzusichern
                            sqlindexCreateSql = createIndexIfNotExists(relationApendix, secondidfieldname);
                            cmd.Parameters.Clear();
                            cmd.CommandText = sqlindexCreateSql;
                            cmd.ExecuteNonQuery();

                            //stellt die parameter des query neu ein
                            cmd.CommandText = sqlQUery.Query;
                            // The parameters were cleared for the DDL steps, so the item's own
                            // parameters are added again before the relation INSERT.
                            if (sqlQUery.Parameters.Count > 0) { cmd.Parameters.AddRange(databaseParameter.toMySqlList(sqlQUery.Parameters).ToArray()); }

                            //Fügt die Relation ein hier
                            long id1 = (long)cmd.Parameters[queryBuilder.parameterEscapeCharacter + firstidfieldname].Value;
                            long id2 = (long)cmd.Parameters[queryBuilder.parameterEscapeCharacter + secondidfieldname].Value;
                            if (id1 < 1)
                            {
                                cmd.Parameters[queryBuilder.parameterEscapeCharacter + firstidfieldname].Value = currentDatabaseObject.getPrimaryKey;
                            }
                            if (id2 < 1)
                            {
                                cmd.Parameters[queryBuilder.parameterEscapeCharacter + secondidfieldname].Value = secondObject.getPrimaryKey;
                            }
                            cmd.ExecuteNonQuery();
                            hasbeenExecuted = true;
                        }

                        //Prüft ob das Objekt fremdschlüssel hat. Diese Werden wenn Inhalt da ist in der SQLTabelle
                        //aktualisiert und wenn keiner da ist wird der ankommende wert überschrieben.
                        //Nur null ist ungültig.
                        BindingFlags FlagsProperty = BindingFlags.Public;
                        // This block runs for every item type, including INSERTRELATION after it
                        // has already executed.
                        FlagsProperty = BindingFlags.Instance | BindingFlags.Public;
                        Type datatype = currentDatabaseObject.GetType();
                        PropertyInfo[] foreignKeyProperties = datatype.getForeignKeys(FlagsProperty);
                        // For each property that getForeignKeys returns, the saveFirst attribute
                        // names the id property. The related object's primary key is copied into
                        // that id property and, if the command has a matching parameter, into that
                        // parameter too, so a parent saved earlier in the batch passes on its new
                        // key.
                        foreach (PropertyInfo foreignKeyPropertie in foreignKeyProperties)
                        {
                            //Lädt die Properties des Attributes
                            string idfieldname="";
                            saveFirst[] c2 = (saveFirst[])foreignKeyPropertie.GetCustomAttributes(typeof(saveFirst), false);
                            // Indexing [0] requires every property returned by getForeignKeys to
                            // carry a saveFirst attribute.
                            idfieldname = c2[0].IdfieldName;
                            PropertyInfo idPropertie = datatype.GetProperty(idfieldname);

                            //Dazugehöriges Object wird geholt
                            object dazugehoerigesObject = foreignKeyPropertie.GetValue(currentDatabaseObject, null);
                            // A null related object leaves both the id property and the parameter
                            // unchanged.
                            if (dazugehoerigesObject != null)
                            { //test auf bestehen

                                //Dne Primärschlüssel von dem abegfragten Objekt holen
                                idPropertie.SetValue(currentDatabaseObject, ((SchoDatabaseObjekt)dazugehoerigesObject).getPrimaryKey, null);
                                if(cmd.Parameters.Contains(queryBuilder.parameterEscapeCharacter + idfieldname))
                                {                                    
                                       cmd.Parameters[queryBuilder.parameterEscapeCharacter + idfieldname].Value = ((SchoDatabaseObjekt)dazugehoerigesObject).getPrimaryKey;
                                }
                            }
                        }

                        //Hier wird die Relation eingefügt
                        if (sqlQUery.CommandType == "INSERT")
                        {
                            if (sqlQUery.Relation != null)
                            {
                                if (currentDatabaseObject != null)
                                {
                                    if (currentDatabaseObject.getRelationFieldName != null)
                                    {
                                        //Hier wird der Wert der Veerküpfung eingetragen
                                        if (currentDatabaseObject.getRelationId == 0)
                                        {
                                            //Ist die Id der verküpfung 0 dann muss die Zahl durch das laufende Programm bereitgestellt worden sein
                                            long relationId = 0;
                                            if (alreadyInsertedDatabaseObjects.ContainsKey(sqlQUery.Relation))
                                            {
                                                relationId = alreadyInsertedDatabaseObjects[sqlQUery.Relation];
                                            }
                                            if (relationId == 0)
                                            {
                                                // Throwing here skips the Commit and the closeDb
                                                // call below; the connection stays open.
                                                throw new Exception("Ein verknüpftes Objekt soll gespeichert werden das Relationsfeld ist aber 0, um leere verknüpfungen zu erlauben muss das relationsfeld auf -1");
                                            }
                                            else
                                            {
                                                currentDatabaseObject.setRelationField(relationId);
                                                string parameterRelationName = queryBuilder.parameterEscapeCharacter + currentDatabaseObject.getRelationFieldName;
                                                cmd.Parameters[parameterRelationName].Value = relationId;
                                            }
                                        }
                                        else
                                        {
                                            string parameterRelationName = queryBuilder.parameterEscapeCharacter + currentDatabaseObject.getRelationFieldName;
                                            // A nonzero relation id (for example -1) is copied
                                            // into the parameter only when the parameter still
                                            // holds 0, so an explicit parameter value wins.
                                            if (System.Convert.ToInt64(cmd.Parameters[parameterRelationName].Value) == 0)
                                            {
                                                cmd.Parameters[parameterRelationName].Value = currentDatabaseObject.getRelationId;
                                            }
                                        }
                                    }
                                }
                            }

                            rows += cmd.ExecuteNonQuery();
                            // The generated key goes back into the object and into the dictionary
                            // so that later items in the list can link to it.
                            returnInsertid = cmd.LastInsertedId;
                            currentDatabaseObject.setPrimaryKey(returnInsertid);
                            if (alreadyInsertedDatabaseObjects.ContainsKey(currentDatabaseObject.databaseName))
                            {
                                alreadyInsertedDatabaseObjects[currentDatabaseObject.databaseName] = returnInsertid;
                            }
                            else
                            {
                                alreadyInsertedDatabaseObjects.Add(currentDatabaseObject.databaseName, returnInsertid);
                            }
                            hasbeenExecuted = true;
                        }
                        // Items that are neither INSERT nor INSERTRELATION, such as updates, run
                        // here with whatever foreign-key values the loop above filled in.
                        if (hasbeenExecuted == false)
                        {
                            rows += cmd.ExecuteNonQuery();
                        }
                    }

                }
                // Reached only when every item succeeded; any exception leaves the transaction
                // uncommitted and skips closeDb.
                trans.Commit();
            }
            this.closeDb();
            return (int)returnInsertid;
        }

        /// <summary>
        /// Returns SQL text only; the caller executes it. Example: ("ORDER_TO_CUSTOMER", "ORDERID",
        /// "CUSTOMERID") gives a table with those two back-quoted BIGINT NOT NULL columns and no
        /// key.
        /// </summary>
        public string createRelationTableIfNotExists(string relDatabaseName, string idFeld1, string idFeld2)
        {
            //returns sql-String, damit Inhalt der Datenbank geprüft werden kann
            string sql = "";
            sql = sql + "CREATE TABLE IF NOT EXISTS `" + relDatabaseName + "` (\r\n";
            sql = sql + "`" + idFeld1 + "` BIGINT NOT NULL, \r\n";
            sql = sql + "`" + idFeld2 + "` BIGINT NOT NULL \r\n";
            sql = sql + ")";
            return sql;
        }

        /// <summary>
        /// Builds a call to the stored procedure create_index_if_not_exists, which must exist in
        /// the target database. Example: ("order_to_customer", "orderid") passes
        /// 'ORDER_TO_CUSTOMER', the index name 'ORDER_TO_CUSTOMER_ORDERID', the schema from
        /// settings and 'ORDERID'.
        /// </summary>
        public string createIndexIfNotExists(string relDatabaseName, string idFeld)
        {
            //returns sql-String, damit Inhalt der Datenbank geprüft werden kann
            string sql = "";
            sql = sql + "call create_index_if_not_exists('" + relDatabaseName.ToUpper() + "','" + relDatabaseName.ToUpper() + "_" + idFeld.ToUpper() + "','" + settings.strAdressDatabaseMysql + "', '" + idFeld.ToUpper() + "');";
            return sql;
        }
        /// <summary>
        /// Same as the parameterised overload with an empty parameter list.
        /// </summary>
        public DataTable ExecuteQuery(string SQL)
        {
            List<databaseParameter> list = new List<databaseParameter>();

            return this.ExecuteQuery(SQL, list);

        }

        /// <summary>
        /// Returns an empty DataTable when openDb fails. A MySqlException during the fill is logged
        /// and swallowed, and the transaction is still committed, so callers get back a table that
        /// may be empty or only partly filled instead of an error.
        /// </summary>
        public DataTable ExecuteQuery(string query, List<databaseParameter> parameterGen)
        {

            List<MySqlParameter> parameter = databaseParameter.toMySqlList(parameterGen);
            bool openSuccess = this.openDb();
            DataTable dt = new DataTable();
            if (this.isConnected)
            {
                using (MySqlTransaction trans = this.connection.BeginTransaction())
                {
                    using (MySqlCommand cmd = new MySqlCommand("", this.connection))
                    {
                        try
                        {
                            cmd.CommandText = query;
                            cmd.Parameters.Clear();
                            foreach (MySqlParameter param in parameter)
                            {
                                // Copies name and value into new parameters instead of adding the
                                // converted objects themselves.
                                cmd.Parameters.AddWithValue(param.ParameterName, param.Value);
                            }

                            MySqlDataAdapter da = new MySqlDataAdapter(cmd);
                            // With AcceptChangesDuringFill off, the filled rows keep the Added row
                            // state instead of Unchanged.
                            da.AcceptChangesDuringFill = false;
                            System.Diagnostics.Stopwatch stopWatch = null;
                            // The stopwatch is created only when debug output is on; the same
                            // condition guards Stop below, so stopWatch is never null there.
                            if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                            {
                                // To benchmark your query.
                                stopWatch = new System.Diagnostics.Stopwatch();
                                stopWatch.Start();
                            }
                            da.Fill(dt);

                            if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                            {
                                // After the query has executed, stop the stop watch and log the query results.
                                stopWatch.Stop();
                                string timetook = stopWatch.ElapsedMilliseconds.ToString();
                                debugHelper.debugHelp.debug("Executed in " + timetook + "ms : " + query);
                            }
                        }
                        catch (MySqlException ex)
                        {
                            debugHelper.debugHelp.debug("Fehler ausführen des Querys " + query + ". " + ex.ToString());
                        }
                    }

                    trans.Commit();
                }
                this.closeDb();
            }
            return dt;
        }

        /// <summary>
        /// Runs on the connection field as it is, without calling openDb, so the caller must have
        /// the connection open, for example through KeepConnected.
        /// </summary>
        public BindingList<T> ExecuteQuery<T>(string databasename, string query, List<databaseParameter> parameterGen)
        {
            List<MySqlParameter> parameter = databaseParameter.toMySqlList(parameterGen);
            BindingList<T> returnlist = new BindingList<T>();
            using (MySqlCommand cmd = new MySqlCommand("", this.connection))
            {
                try
                {
                    cmd.CommandText = query;
                    MySqlDataReader dr;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                    }
                    dr.Close();
                }
                catch (MySqlException ex)
                {
                    debugHelper.debugHelp.debug("Fehler ausführen des Querys " + query + ". " + ex.ToString());
                }
            }
            return returnlist;
        }

        /// <summary>
        /// Runs without a transaction. A MySqlException is written to the console, and the method
        /// then returns 0.
        /// </summary>
        public int ExecuteNonQuery(string sql)
        {
            int retunValue = 0;
            this.openDb();
            using (MySqlCommand cmd = new MySqlCommand("", this.connection))
            {
                System.Diagnostics.Stopwatch stopWatch = null;
                if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                {
                    // To benchmark your query.
                    stopWatch = new System.Diagnostics.Stopwatch();
                    stopWatch.Start();
                }

                cmd.CommandText = sql;
                try
                {
                    retunValue = cmd.ExecuteNonQuery();
                }
                catch (MySqlException ex)
                {
                    Console.WriteLine(ex.ToString());
                }

                // The logged time includes a failed execution, because the stopwatch is stopped
                // after the catch.
                if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                {
                    // After the query has executed, stop the stop watch and log the query results.
                    stopWatch.Stop();
                    string timetook = stopWatch.ElapsedMilliseconds.ToString();
                    debugHelper.debugHelp.debug("Executed in " + timetook + "ms : " + sql);
                }
            }
            this.closeDb();
            return retunValue;
        }


        /// <summary>
        /// A MySqlException is logged and thrown on, so the transaction is rolled back.
        /// </summary>
        public int ExecuteNonQuery(string sql, List<databaseParameter> parameterGen)
        {
            List<MySqlParameter> parameter = databaseParameter.toMySqlList(parameterGen);
            openDb();            
            int retunValue =0;
            //Hier Transaction Start
            using (MySqlTransaction trans = this.connection.BeginTransaction())
            {

                using (MySqlCommand cmd = new MySqlCommand("", this.connection))
                {
                    System.Diagnostics.Stopwatch stopWatch = null;
                    if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                    {
                        // To benchmark your query.
                        stopWatch = new System.Diagnostics.Stopwatch();
                        stopWatch.Start();
                    }

                    cmd.CommandText = sql;
                    foreach (MySqlParameter param in parameter)
                    {
                        // The converted parameter objects are added directly, not copied as in
                        // ExecuteQuery.
                        cmd.Parameters.Add(param);
                    }
                    try
                    {
                        retunValue = cmd.ExecuteNonQuery();
                    }
                    catch (MySqlException ex)
                    {
                        debugHelper.debugHelp.debug("SQL Fehler. " + ex.ToString());
                        throw;
                    }



                    if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                    {
                        // After the query has executed, stop the stop watch and log the query results.
                        stopWatch.Stop();
                        string timetook = stopWatch.ElapsedMilliseconds.ToString();
                        debugHelper.debugHelp.debug("Executed in " + timetook + "ms : " + sql);
                    }
                    
                }
                trans.Commit();
            }
            closeDb();
            return retunValue;
        }

        /// <summary>
        /// Executes the statement, then reads SELECT last_insert_id() on the same connection inside
        /// the same transaction, so the result is the id generated by this statement, converted to
        /// int through its string form.
        /// </summary>
        public int ExecuteNonQuery(string sql, List<databaseParameter> parameterGen, bool insertid)
        {
            List<MySqlParameter> parameter = databaseParameter.toMySqlList(parameterGen);
            int returnd = 0;
            this.openDb();

            //Hier Transaction Start
            using (MySqlTransaction trans = this.connection.BeginTransaction())
            {

                using (MySqlCommand cmd = new MySqlCommand("", this.connection))
                {
                    System.Diagnostics.Stopwatch stopWatch = null;
                    if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                    {
                        // To benchmark your query.
                        stopWatch = new System.Diagnostics.Stopwatch();
                        stopWatch.Start();
                    }

                    cmd.CommandText = sql;
                    foreach (MySqlParameter param in parameter)
                    {
                        cmd.Parameters.Add(param);
                    }
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "SELECT last_insert_id();";
                    cmd.Parameters.Clear();
                    if (debugHelper.debugHelp.writeToConsole || debugHelper.debugHelp.writeToFile)
                    {
                        // After the query has executed, stop the stop watch and log the query results.
                        stopWatch.Stop();
                        string timetook = stopWatch.ElapsedMilliseconds.ToString();
                        debugHelper.debugHelp.debug("Executed in " + timetook + "ms : " + sql);

                    }
                    returnd = Convert.ToInt32(cmd.ExecuteScalar().ToString());
                    trans.Commit();
                }
                this.closeDb();
            }
            return returnd;
        }

        /// <summary>
        /// Does nothing while keepConnected is true or no connection is marked open. A
        /// MySqlException on close is logged, and isConnected then stays true.
        /// </summary>
        public void closeDb()
        {
            if (!this.keepConnected)
            {
                if (this.isConnected)
                {
                    try
                    {
                        connection.Close();
                        this.isConnected = false;
                        debugHelper.debugHelp.debug("------------------------------------ Datenbank geschlossen " + this.myNameForDebug + " --------------------------- ");
                    }
                    catch (MySql.Data.MySqlClient.MySqlException ex)
                    {
                        debugHelper.debugHelp.debug("Fehler beim Schliessen der Datenbank. " + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Runs every query in one transaction, each with its own parameter set, and returns 0
        /// whatever happened. Any failure skips the Commit and closeDb.
        /// </summary>
        public int ExecuteNonQuery(List<queryList> list, bool b)
        {
            this.openDb();            
            using (MySqlTransaction trans = this.connection.BeginTransaction())
            {
                using (MySqlCommand cmd = new MySqlCommand("", this.connection))
                {
                    cmd.Transaction = trans;
                    foreach (queryList qry in list)
                    {
                        // Parameters are cleared per item because the single command object is
                        // reused for the whole list.
                        cmd.Parameters.Clear();
                        List<MySqlParameter> parameter = databaseParameter.toMySqlList(qry.parameters);
                        cmd.CommandText = qry.query;
                        foreach (MySqlParameter param in parameter)
                        {
                            cmd.Parameters.Add(param);
                        }
                        cmd.ExecuteNonQuery();
                    }

                }
                trans.Commit();
            }
            this.closeDb();
            return 0;
        }
    }
}
