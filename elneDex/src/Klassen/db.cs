/*
 * Reads and writes rows of the auftraege table in an SQLite database through one shared instance.
 * The table methods turn maxPrintInfoDoc objects or caller-supplied SQL fragments into SQL text
 * with SQLiteParameter lists and pass them to the ExecuteQuery and ExecuteNonQuery overloads. Each
 * non-generic overload calls openDb to open a new connection from connectionString and
 * databasePath, which callers must set first. It runs its statements, mostly inside a transaction
 * committed at the end, and then calls closeDb. All calls share the single connection field, so
 * each open and close cycle replaces the previous connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace elneDex.Klassen
{
    public sealed class db
    {
        string strAdressDatabase = "dexEasy.db";
        /// <summary>
        /// Passed unchanged to every new SQLiteConnection in openDb. It is empty by default, so it
        /// must be filled before the first query.
        /// </summary>
        public string connectionString = "";

        /// <summary>
        /// openDb replaces this on every open and closeDb disposes it, so between calls it refers
        /// to a disposed connection.
        /// </summary>
        SQLiteConnection connection;
        /// <summary>
        /// openDb only creates this directory when it is missing. It is not used to build the
        /// connection string.
        /// </summary>
        public string databasePath;

        //--- Singleton ---
        private db() { }

        /// <summary>
        /// Marked volatile so a thread passing the unlocked null check in Instance sees a fully
        /// constructed object rather than a partly published reference.
        /// </summary>
        private static volatile db instance;
        private static object syncRoot = new Object();

        public static db Instance
        {
            get
            {
                // Double-checked locking: the outer check skips the lock once the instance exists.
                // The inner check stops two threads that both saw null from each creating an
                // instance.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                        {
                            instance = new db();
                        }
                    }
                }

                return instance;
            }
        }
        //--- Singleton ---

        // ---- auftraege ----
        public int deleteAuftraege(maxPrintInfoDoc _auftraege)
        {
            // An Id of 0 or below marks a record that was never saved, so no statement runs and 0
            // is returned. Otherwise the result is the affected-row count from ExecuteNonQuery.
            int res = 0;
            if (_auftraege.Id > 0)
            {
                res = Instance.ExecuteNonQuery(@"DELETE FROM auftraege WHERE Id=@deleteid", new List<SQLiteParameter>{
                        new SQLiteParameter("@deleteid", _auftraege.Id)
                    });
            }
            return res;
        }
        /// <summary>
        /// Builds one UPDATE or INSERT per item and runs them all in one transaction, returning the
        /// summed affected-row counts. For example, two stored items plus one new item give 3 when
        /// each statement touches one row. An empty list commits an empty transaction and returns
        /// 0. Ids created by the inserts are not written back to the items.
        /// </summary>
        public int saveAuftraege(List<maxPrintInfoDoc> auftrag)
        {
            int queryerg = -1;
            List<queryClass> queryList = new List<queryClass>();
            foreach (var q in auftrag)
            {
                // A positive Id means the row already exists and is updated by Id. Otherwise the
                // item is inserted and SQLite assigns the Id.
                if (q.Id > 0)
                {
                    // -- update
                    queryClass query = new queryClass();
                    query.Query = @"UPDATE auftraege SET dokument=@dokument,dokumenttyp=@dokumenttyp, blaetter=@blaetter, seiten=@seiten, datum=@datum, infostring=@infostring, kundenid=@kundenid, kundenname=@kundenname, vorname=@vorname, name=@name, strasse=@strasse, plz=@plz, ort=@ort, kundennummer=@kundennummer, sql=@sql, preis=@preis, auftrag_kennung=@auftrag_kennung WHERE Id=@updateid";
                    query.Parameters = new List<SQLiteParameter>{
                                    new SQLiteParameter("@dokument", q.Dokument),
                                    new SQLiteParameter("@dokumenttyp", q.Dokumenttyp),
                                    new SQLiteParameter("@blaetter", q.Blaetter),
                                    new SQLiteParameter("@seiten", q.Seiten),
                                    new SQLiteParameter("@datum", q.Datum),
                                    new SQLiteParameter("@infostring", q.Infostring),
                                    new SQLiteParameter("@kundenid", q.Kundenid),
                                    new SQLiteParameter("@kundenname", q.Kundenname),
                                    new SQLiteParameter("@vorname", q.Vorname),
                                    new SQLiteParameter("@name", q.Name),
                                    new SQLiteParameter("@strasse", q.Strasse),
                                    new SQLiteParameter("@plz", q.Plz),
                                    new SQLiteParameter("@ort", q.Ort),
                                    new SQLiteParameter("@kundennummer", q.Kundennummer),
                                    new SQLiteParameter("@sql", q.Sql),
                                    new SQLiteParameter("@preis", (double)q.Preis),
                                    new SQLiteParameter("@auftrag_kennung", q.auftrag_kennung),
                                    new SQLiteParameter("@updateid", q.Id)
                                };
                    queryList.Add(query);
                }
                else
                {
                    queryClass query = new queryClass();
                    query.Query = @"INSERT INTO auftraege (dokument,dokumenttyp,blaetter,seiten,datum,infostring,kundenid,kundenname,vorname,name,strasse,plz,ort,kundennummer,sql,preis,auftrag_kennung) VALUES(@dokument,@dokumenttyp,@blaetter,@seiten,@datum,@infostring,@kundenid,@kundenname,@vorname,@name,@strasse,@plz,@ort,@kundennummer,@sql,@preis,@auftrag_kennung)";
                    query.Parameters = new List<SQLiteParameter>{
                            new SQLiteParameter("@dokument", q.Dokument),
                            new SQLiteParameter("@dokumenttyp", q.Dokumenttyp),
                            new SQLiteParameter("@blaetter", q.Blaetter),
                            new SQLiteParameter("@seiten", q.Seiten),
                            new SQLiteParameter("@datum", q.Datum),
                            new SQLiteParameter("@infostring", q.Infostring),
                            new SQLiteParameter("@kundenid", q.Kundenid),
                            new SQLiteParameter("@kundenname", q.Kundenname),
                            new SQLiteParameter("@vorname", q.Vorname),
                            new SQLiteParameter("@name", q.Name),
                            new SQLiteParameter("@strasse", q.Strasse),
                            new SQLiteParameter("@plz", q.Plz),
                            new SQLiteParameter("@ort", q.Ort),
                            new SQLiteParameter("@kundennummer", q.Kundennummer),
                            new SQLiteParameter("@sql", q.Sql),
                            new SQLiteParameter("@preis", (double)q.Preis),
                            new SQLiteParameter("@auftrag_kennung", q.auftrag_kennung)
                        };
                    queryList.Add(query);
                }
            }
            // All collected statements go to the list overload, which shares one transaction, so a
            // failing statement rolls back the ones before it.
            queryerg = Instance.ExecuteNonQuery(queryList);
            return queryerg;
        }

        /// <summary>
        /// Saves a single record. Only the insert branch assigns res, using the overload that
        /// returns the new row id.
        /// </summary>
        public int saveAuftraege(maxPrintInfoDoc _auftraege)
        {
            int res = -1;
            if (_auftraege.Id > 0)
            {
                // -- update
                Instance.ExecuteNonQuery(@"UPDATE auftraege SET dokument=@dokument, dokumenttyp=@dokumenttyp, blaetter=@blaetter, seiten=@seiten, datum=@datum, infostring=@infostring, kundenid=@kundenid, kundenname=@kundenname, vorname=@vorname, name=@name, strasse=@strasse, plz=@plz, ort=@ort, kundennummer=@kundennummer, sql=@sql, preis=@preis WHERE Id=@updateid", new List<SQLiteParameter>{
                                new SQLiteParameter("@dokument", _auftraege.Dokument),
                                new SQLiteParameter("@dokumenttyp", _auftraege.Dokumenttyp),
                                new SQLiteParameter("@blaetter", _auftraege.Blaetter),
                                new SQLiteParameter("@seiten", _auftraege.Seiten),
                                new SQLiteParameter("@datum", _auftraege.Datum),
                                new SQLiteParameter("@infostring", _auftraege.Infostring),
                                new SQLiteParameter("@kundenid", _auftraege.Kundenid),
                                new SQLiteParameter("@kundenname", _auftraege.Kundenname),
                                new SQLiteParameter("@vorname", _auftraege.Vorname),
                                new SQLiteParameter("@name", _auftraege.Name),
                                new SQLiteParameter("@strasse", _auftraege.Strasse),
                                new SQLiteParameter("@plz", _auftraege.Plz),
                                new SQLiteParameter("@ort", _auftraege.Ort),
                                new SQLiteParameter("@kundennummer", _auftraege.Kundennummer),
                                new SQLiteParameter("@sql", _auftraege.Sql),
                                new SQLiteParameter("@preis", (double)_auftraege.Preis),
                                new SQLiteParameter("@updateid", _auftraege.Id)
                            });
            }
            else
            {
                // -- insert
                res = Instance.ExecuteNonQuery(@"INSERT INTO auftraege (dokument,dokumenttyp,blaetter,seiten,datum,infostring,kundenid,kundenname,vorname,name,strasse,plz,ort,kundennummer,sql,preis) VALUES(@dokument,@dokumenttyp,@blaetter,@seiten,@datum,@infostring,@kundenid,@kundenname,@vorname,@name,@strasse,@plz,@ort,@kundennummer,@sql,@preis)", new List<SQLiteParameter>{
                                new SQLiteParameter("@dokument", _auftraege.Dokument),
                                new SQLiteParameter("@dokumenttyp", _auftraege.Dokumenttyp),
                                new SQLiteParameter("@blaetter", _auftraege.Blaetter),
                                new SQLiteParameter("@seiten", _auftraege.Seiten),
                                new SQLiteParameter("@datum", _auftraege.Datum),
                                new SQLiteParameter("@infostring", _auftraege.Infostring),
                                new SQLiteParameter("@kundenid", _auftraege.Kundenid),
                                new SQLiteParameter("@kundenname", _auftraege.Kundenname),
                                new SQLiteParameter("@vorname", _auftraege.Vorname),
                                new SQLiteParameter("@name", _auftraege.Name),
                                new SQLiteParameter("@strasse", _auftraege.Strasse),
                                new SQLiteParameter("@plz", _auftraege.Plz),
                                new SQLiteParameter("@ort", _auftraege.Ort),
                                new SQLiteParameter("@kundennummer", _auftraege.Kundennummer),
                                new SQLiteParameter("@sql", _auftraege.Sql),
                                new SQLiteParameter("@preis", (double)_auftraege.Preis)
                            }, true);
                // Writing the new rowid back means a later save of the same object takes the
                // UPDATE branch instead of inserting a duplicate.
                _auftraege.Id = res;
            }
            return res;
        }
        /// <summary>
        /// Each argument is an SQL fragment inserted as is, and an empty string leaves its clause
        /// out. For example, where "kundenid=5", orderby "datum DESC" and limit "10" give "... FROM
        /// auftraege WHERE kundenid=5 ORDER BY datum DESC LIMIT 10". A null argument throws on
        /// .Length.
        /// </summary>
        public DataTable loadAuftraegeList(string where, string orderby, string limit)
        {
            DataTable dtAuftraege = new DataTable();
            string _where = "";
            string _orderby = "";
            string _limit = "";
            if (where.Length > 0)
            {
                // The base query ends with a space, so WHERE needs no leading space here, while
                // ORDER BY and LIMIT carry their own.
                _where = "WHERE " + where;
            }
            if (orderby.Length > 0)
            {
                _orderby = " ORDER BY " + orderby;
            }
            if (limit.Length > 0)
            {
                _limit = " LIMIT " + limit;
            }

            string sql = "SELECT id, dokument, dokumenttyp, blaetter, seiten, datum, infostring, kundenid, kundenname, vorname, name, strasse, plz, ort, kundennummer, sql, preis, auftrag_kennung FROM auftraege "
                        + _where + _orderby + _limit;
            // Writes the finished statement to the console before it runs.
            Console.WriteLine(sql);
            dtAuftraege = Instance.ExecuteQuery(sql);

            return dtAuftraege;
        }

        /// <summary>
        /// Counts the rows matching an optional WHERE fragment. For example, "kundenid=5" runs
        /// "SELECT count(id) AS anz FROM auftraege WHERE kundenid=5". count(id) skips rows whose id
        /// is NULL.
        /// </summary>
        public int zaehleAuftrag(string where)
        {
            if (where.Length > 0)
            {
                where = " WHERE " + where;
            }
            int itemcount = 0;
            DataTable dt = Instance.ExecuteQuery(@"SELECT count(id) AS anz FROM auftraege" + where);

            // The aggregate yields one row, so the loop reads that value. itemcount stays 0 only
            // if no row comes back.
            foreach (DataRow row in dt.Rows)
            {
                itemcount = Convert.ToInt32(row["anz"].ToString());
            }

            return itemcount;
        }
        // ---- auftraege ----

        //--- connection ---
        public bool openDb()
        {
            // Returns false only for an SQLiteException during open. Errors from creating the
            // directory propagate. The callers shown ignore the return value, so a failed open
            // surfaces later when they use the connection.
            bool result = false;
            try
            {
                if (!Directory.Exists(databasePath))
                {
                    Directory.CreateDirectory(databasePath);
                }
                // A new connection object is needed on each call because closeDb disposed the
                // previous one.
                connection = new SQLiteConnection();
                connection.ConnectionString = connectionString;
                connection.Open();
                result = true;
            }
            catch (SQLiteException)
            {
            }
            return result;
        }

        /// <summary>
        /// Runs every queryClass statement on one command inside a single transaction. If any
        /// statement throws, the using block disposes the transaction without Commit, so SQLite
        /// discards all earlier statements of the batch.
        /// </summary>
        public int ExecuteNonQuery(List<queryClass> list)
        {
            openDb();
            int count = 0;
            using (SQLiteTransaction dbTrans = connection.BeginTransaction())
            {
                using (SQLiteCommand command = new SQLiteCommand(connection))
                {
                    foreach (var l in list)
                    {
                        // The command is reused across statements, so the previous statement's
                        // parameters must be cleared. Otherwise names would clash or stale values
                        // would be bound.
                        command.Parameters.Clear();
                        command.CommandText = l.Query;
                        // parameter setzen
                        foreach (SQLiteParameter parameter in l.Parameters)
                        {
                            command.Parameters.Add(parameter);
                        }
                        // The return is the sum of rows changed by all statements.
                        count = count + command.ExecuteNonQuery();
                    }
                }
                dbTrans.Commit();
            }
            closeDb();
            return count;
        }

        /// <summary>
        /// Convenience overload for queries with no placeholders. It forwards an empty parameter
        /// list.
        /// </summary>
        public DataTable ExecuteQuery(string SQL)
        {
            List<SQLiteParameter> parameter = new List<SQLiteParameter>();
            return ExecuteQuery(SQL, parameter);
        }
        /// <summary>
        /// Runs a query and copies its whole result into a DataTable, so callers can use the rows
        /// after the connection is closed. A null parameter list is allowed and binds nothing.
        /// </summary>
        public DataTable ExecuteQuery(string query, List<SQLiteParameter> parameter)
        {
            openDb();
            DataTable dt = new DataTable();
            using (SQLiteTransaction dbTrans = connection.BeginTransaction())
            {
                using (SQLiteCommand command = new SQLiteCommand(connection))
                {
                    try
                    {
                        command.CommandText = query;
                        // parameter setzen
                        if (parameter != null)
                        {
                            foreach (SQLiteParameter p in parameter)
                            {
                                command.Parameters.Add(p);
                            }
                        }
                        SQLiteDataReader reader = command.ExecuteReader();
                        // store data in datatable
                        dt.Load(reader);
                        reader.Close();
                    }
                    catch (SQLiteException)
                    {
                        // The rethrow leaves the transaction uncommitted, so its disposal rolls it
                        // back and the caller gets the original exception.
                        throw;
                    }
                }
                dbTrans.Commit();
            }
            closeDb();
            return dt;
        }
        public BindingList<T> ExecuteQuery<T>(string databasename, string query, List<SQLiteParameter> parameter)
        {
            BindingList<T> result = new BindingList<T>();
            using (SQLiteCommand command = new SQLiteCommand(connection))
            {
                try
                {
                    command.CommandText = query;
                    SQLiteDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                    }
                    reader.Close();
                }
                catch (SQLiteException)
                {
                }
            }
            return result;
        }

        /// <summary>
        /// Runs a single unparameterized statement without an explicit transaction, so SQLite
        /// autocommits it on its own.
        /// </summary>
        public int ExecuteNonQuery(string sql)
        {
            int result = 0;
            openDb();
            using (SQLiteCommand command = new SQLiteCommand(connection))
            {
                command.CommandText = sql;
                result = command.ExecuteNonQuery();
            }

            closeDb();
            return result;
        }

        /// <summary>
        /// Same as the list overload for a single statement: binds the parameters, runs once inside
        /// a transaction and returns the affected-row count. The parameter list must not be null.
        /// </summary>
        public int ExecuteNonQuery(string sql, List<SQLiteParameter> parameter)
        {
            openDb();
            int result = 0;
            using (SQLiteTransaction dbTrans = connection.BeginTransaction())
            {
                using (SQLiteCommand command = new SQLiteCommand(connection))
                {
                    command.CommandText = sql;
                    // parameter setzen
                    foreach (SQLiteParameter p in parameter)
                    {
                        command.Parameters.Add(p);
                    }
                    result = command.ExecuteNonQuery();
                }
                dbTrans.Commit();
            }
            closeDb();
            return result;
        }
        /// <summary>
        /// Runs an INSERT and returns the rowid it created. The bool value is never read; it only
        /// selects this overload.
        /// </summary>
        public int ExecuteNonQuery(string sql, List<SQLiteParameter> parameter, bool insertid)
        {
            int result = 0;
            openDb();
            using (SQLiteTransaction dbTrans = connection.BeginTransaction())
            {
                using (SQLiteCommand command = new SQLiteCommand(connection))
                {
                    command.CommandText = sql;
                    // parameter setzen
                    foreach (SQLiteParameter p in parameter)
                    {
                        command.Parameters.Add(p);
                    }
                    command.ExecuteNonQuery();

                    // last_insert_rowid is scoped to the connection, so it must run on this same
                    // connection before commit and close to report the row just inserted.
                    command.CommandText = "SELECT last_insert_rowid();";
                    // The SELECT has no placeholders, so the insert's parameters are removed
                    // before it runs.
                    command.Parameters.Clear();
                    // The rowid is converted through its string form to int. A rowid above
                    // Int32.MaxValue would throw an OverflowException here.
                    result = Convert.ToInt32(command.ExecuteScalar().ToString());

                    dbTrans.Commit();
                }
                closeDb();
            }
            return result;
        }

        /// <summary>
        /// Closes and disposes the shared connection. Only an SQLiteException is swallowed; other
        /// exceptions reach the caller.
        /// </summary>
        public void closeDb()
        {
            try
            {
                connection.Close();
                connection.Dispose();
            }
            catch (SQLiteException)
            {
            }
        }
    //--- connection ---
    }
}
