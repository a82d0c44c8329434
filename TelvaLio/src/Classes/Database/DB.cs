/*
 * Wraps one shared SQLite connection to a database file in a lazily created singleton and routes
 * reads, writes and schema upkeep through it. Each public read or write method first calls Open,
 * which opens the connection on first use and only reports the cached state afterwards, so callers
 * never open it themselves. Multi-statement writes run inside one transaction that is committed at
 * the end or rolled back on any exception. The private helpers that take that transaction let
 * exceptions escape, so the caller's catch performs the rollback. Failures are logged, mostly also
 * shown through Tools.ShowError, and reach callers as false, null, 0 or -1 rather than as
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

using TelvaLio.Classes.Helper;

namespace TelvaLio.Classes.Database
{
    public class DB :IDisposable
    {
        /// <summary>
        /// Tracks whether Open succeeded. Open and Close test it to decide whether to act, so a
        /// second Open does nothing and returns true.
        /// </summary>
        private bool connected = false;
        /// <summary>
        /// Template for the connection string: Open puts the full database path into {0}. Foreign
        /// Keys=true turns on SQLite foreign key enforcement for this connection, so writes that
        /// break declared foreign keys fail.
        /// </summary>
        private string connectionString = "DataSource={0};Foreign Keys=true;";
        /// <summary>
        /// Null until Open builds it, and null again after Close or Dispose. Every command and
        /// transaction in the class is bound to this single connection.
        /// </summary>
        private SQLiteConnection connection = null;
        /// <summary>
        /// File name that Open joins with Settings.DexPostDBPath to form the database path.
        /// </summary>
        private readonly string dbFilename = "jalnovik.db";

        #region Singleton DB
        /// <summary>
        /// Private so that the only instance comes from Instance.
        /// </summary>
        private DB() { }

        /// <summary>
        /// Created on the first access of Instance. Volatile so that a thread reading it sees the
        /// assigned reference.
        /// </summary>
        private static volatile DB instance;

        public static DB Instance
        {
            // Synchronized on a static member locks on the type, so two threads calling the getter
            // at once cannot both see null and create two instances.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                if (instance == null)
                    instance = new DB();

                return instance;
            }
        }
        #endregion

        /// <summary>
        /// Opens the database
        /// </summary>
        /// <returns>false if open failed or true on success</returns>
        public bool Open()
        {
            // Only the first call, or the first call after a Close or a failed attempt, builds and
            // opens a connection. Later calls return true straight away.
            if (!connected)
            {
                try
                {
                    // build the connection string
                    connection = new SQLiteConnection();
                    // Path.Combine inserts a directory separator between the configured folder and
                    // the file name when one is needed.
                    string fullpath = Path.Combine(Settings.DexPostDBPath, dbFilename);
                    connection.ConnectionString = String.Format(CultureInfo.InvariantCulture, connectionString, fullpath);
                    // If the file or folder cannot be opened, the catch reports it and leaves
                    // connected false. Every caller then sees false and returns its own failure
                    // value.
                    connection.Open();
                    connected = true;
                }
                catch (Exception e)
                {
                    Tools.ShowError(Strings.DBErrorOpen, e);
                    Log.LogMessage("DB.Open: Error: " + Tools.GetLogExceptionText(e));
                    connected = false;
                }
            }

            return connected;
        }

        /// <summary>
        /// closes the database
        /// </summary>
        /// <returns>false if close failed or true on success</returns>
        public bool Close()
        {
            // Closing an instance that is not open does nothing and returns true.
            if (connected)
            {
                try
                {
                    // If Close or Dispose throws, the steps below are skipped: connected stays
                    // true and the method returns false.
                    connection.Close();
                    connection.Dispose();
                    connection = null;
                    connected = false;
                }
                catch (Exception e)
                {
                    Tools.ShowError(Strings.DBErrorClose, e);
                    Log.LogMessage("DB.Close: Error: " + Tools.GetLogExceptionText(e));
                }
            }

            return !connected;
        }

        #region RowID
        /// <summary>
        /// Call SQLite-function to get last inserted row id
        /// </summary>
        /// <param name="trans">SQLiteTransaction to use</param>
        /// <returns>last inserted row-id</returns>
        private long GetLastInsertRowID(SQLiteTransaction trans)
        {
            // Returns 0 if the database cannot be opened. Exceptions are not caught, so they reach
            // the caller's catch and its rollback.
            if (!Open())
                return 0;

            using(SQLiteCommand command = new SQLiteCommand())
            {
                command.Connection = connection;
                command.Transaction = trans;
                // last_insert_rowid is kept per connection. Because every write here uses the one
                // shared connection, this reads the id of the insert the caller has just run in
                // the same transaction.
                command.CommandText = "select last_insert_rowid()";
                // The SQLite function yields a 64-bit integer, so the unboxing cast to Int64
                // matches the boxed value.
                return (Int64)command.ExecuteScalar();
            }
        }
        #endregion

        #region Check Update
        /// <summary>
        /// check DB-tables and add new tables if missing
        /// </summary>
        /// <param name="tableName">name of the table to create</param>
        public bool CheckTables(string tableName)
        {
            // Returns false without touching anything when the database cannot be opened.
            if (!Open())
                return false;

            try
            {
                using(SQLiteTransaction trans = connection.BeginTransaction())
                {
                    // Only two names do anything. "Gesendet" creates that table if it is absent,
                    // and "Auftraege" rewrites the country code 'D' to 'DE'. Any other name
                    // commits an empty transaction and still returns true. String.Equals is
                    // ordinal and case-sensitive, so "gesendet" is ignored.
                    try
                    {
                        // check if new table should be created
                        if (tableName.Equals("Gesendet"))
                        {
                            // create new table
                            ExecuteNonQuery(trans, new Query()
                            {
                                SqlQuery = "CREATE TABLE IF NOT EXISTS `Gesendet` (" +
                                    "`ID` INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, " +
                                    "`Auftrag_ID` INTEGER NOT NULL, " +
                                    "`GesendetDatum` TEXT, " +
                                    "`GesendetInfo` TEXT, " +
                                    "`Druckvorgang` INTEGER DEFAULT 0, " +
                                    "`Blaetter` INTEGER DEFAULT 0, " +
                                    "`Preis` REAL DEFAULT 0, " +
                                    "`VerarbeitungsID` TEXT, " +
                                    "`VerarbeitetDatum` TEXT, " +
                                    "`VerarbeitetInfo` TEXT);"
                            });
                        }
                        else if (tableName.Equals("Auftraege"))
                        {
                            // UPDATE all D to DE in Land if exist
                            ExecuteNonQuery(trans, new Query()
                            {
                                SqlQuery = "UPDATE " + tableName + " SET Land = 'DE' WHERE Land = 'D'"
                            });
                        }

                        // commit
                        trans.Commit();

                        // Both statements can be rerun safely: CREATE uses IF NOT EXISTS, and a
                        // second UPDATE finds no 'D' rows left and changes nothing.
                        return true;
                    }
                    catch(Exception ex)
                    {
                        // The rollback leaves the database as it was before the call. The outer
                        // catch handles failures of BeginTransaction itself or of this rollback.
                        trans.Rollback();
                        Tools.ShowError(Strings.DBErrorCheckCols, ex);
                        Log.LogMessage("DB.CheckTables: Inner-Error: " + Tools.GetLogExceptionText(ex));
                        return false;
                    }
                }
            }
            catch(Exception ex)
            {
                Tools.ShowError(Strings.DBErrorCheckCols, ex);
                Log.LogMessage("DB.CheckTables: Outer-Error: " + Tools.GetLogExceptionText(ex));
                return false;
            }
        }

        /// <summary>
        /// check DB-columns and add new columns if missing
        /// </summary>
        public bool CheckCols()
        {
            // Returns false when the database cannot be opened, so no column is checked.
            if (!Open())
                return false;

            try
            {
                using(SQLiteTransaction trans = connection.BeginTransaction())
                {
                    try
                    {
                        DataTable tableAuftraege = PragmaTable(trans, "Auftraege");
                        if(tableAuftraege.Rows.Count > 0)
                        {
                            // Each check adds a column only when it is absent, so running
                            // CheckCols against a database that already has every column changes
                            // nothing.
                            if (!SearchInDataTableRow(tableAuftraege, "name", "Blaetter"))
                                AlterTable(trans, "Auftraege", "Blaetter", "INTEGER DEFAULT 0");
                            if (!SearchInDataTableRow(tableAuftraege, "name", "Preis"))
                                AlterTable(trans, "Auftraege", "Preis", "REAL DEFAULT 0.00");
                            // tableAuftraege was read before the ALTER statements above. This test
                            // is therefore true only when Preis already existed: on the call that
                            // adds Preis, the Land update is skipped, and it runs on later calls.
                            if (SearchInDataTableRow(tableAuftraege, "name", "Preis"))
                                CheckTables("Auftraege");
                        }

                        // check columns of Dokumente

                        DataTable tableDokumente = PragmaTable(trans, "Dokumente");
                        if (tableDokumente.Rows.Count > 0)
                        {
                            if (!SearchInDataTableRow(tableDokumente, "name", "Position"))
                                AlterTable(trans, "Dokumente", "Position", "INTEGER DEFAULT 0");
                        }

                        // check columns of Gesendet

                        DataTable tableGesendet = PragmaTable(trans, "Gesendet");
                        // The Gesendet table is created by CheckTables("Gesendet"). Here only the
                        // missing columns among the three are added.
                        if(tableGesendet.Rows.Count > 0)
                        {
                            if (!SearchInDataTableRow(tableGesendet, "name", "Druckvorgang"))
                                AlterTable(trans, "Gesendet", "Druckvorgang", "INTEGER DEFAULT 0");
                            if (!SearchInDataTableRow(tableGesendet, "name", "Blaetter"))
                                AlterTable(trans, "Gesendet", "Blaetter", "INTEGER DEFAULT 0");
                            if (!SearchInDataTableRow(tableGesendet, "name", "Preis"))
                                AlterTable(trans, "Gesendet", "Preis", "REAL DEFAULT 0.00");
                        }

                        // All column additions commit together. If one ALTER fails, the rollback
                        // below also undoes the ones before it.
                        trans.Commit();

                        return true;
                    }
                    catch(Exception ex)
                    {
                        trans.Rollback();
                        Tools.ShowError(Strings.DBErrorCheckCols, ex);
                        Log.LogMessage("DB.CheckCols: Inner-Error: " + Tools.GetLogExceptionText(ex));
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Tools.ShowError(Strings.DBErrorCheckCols, ex);
                Log.LogMessage("DB.CheckCols: Outer-Error: " + Tools.GetLogExceptionText(ex));
                return false;
            }
        }

        /// <summary>
        /// Builds the ALTER statement by plain concatenation of the names and the type text.
        /// CheckCols passes only fixed literals. With a DEFAULT clause, existing rows read the
        /// default; for example, old Auftraege rows get Blaetter 0. Exceptions propagate to
        /// CheckCols, which rolls back.
        /// </summary>
        private void AlterTable(SQLiteTransaction trans, string tableName, string colName, string colType)
        {
            using(SQLiteCommand command = new SQLiteCommand(connection))
            {
                command.Transaction = trans;
                command.CommandText = "ALTER TABLE " + tableName + " ADD COLUMN " + colName + " " + colType + ";";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A linear scan that compares each row's value as text with ordinal, case-sensitive ==. It
        /// returns on the first match and returns false for an empty table. A DBNull cell becomes
        /// an empty string through ToString. A column name that is not in the table throws, and
        /// CheckCols turns that into a rollback.
        /// </summary>
        private bool SearchInDataTableRow(DataTable dt, string colName, string value)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (dr[colName].ToString() == value)
                    return true;
            }

            return false;
        }
        #endregion

        #region Select / Insert / Delete / Update
        /// <summary>
        /// returns row-id
        /// </summary>
        /// <returns>row-id</returns>
        public Int64 GetLastInsertRowID()
        {
            // Runs outside any transaction and returns the id of the latest insert on the shared
            // connection, whichever method made it. Returns 0 when the database could not be
            // opened and -1 when the query failed.
            if (!Open())
                return 0;

            try
            {
                using(SQLiteCommand command = new SQLiteCommand(connection))
                {
                    command.CommandText = "select last_insert_rowid()";
                    return (Int64)command.ExecuteScalar();
                }
            }
            catch(Exception ex)
            {
                Tools.ShowError(Strings.DBErrorInsertID, ex);
                Log.LogMessage("DB.GetLastInsertRowID: Error: " + Tools.GetLogExceptionText(ex));
                return -1;
            }
        }

        /// <summary>
        /// run a select-query
        /// </summary>
        /// <param name="sql">sql to run</param>
        /// <param name="parameters">optional parameters</param>
        /// <returns>the selected datatable</returns>
        public DataTable Select(string sql, IEnumerable<SQLiteParameter> parameters = null)
        {
            // Returns null both when the database cannot be opened and when the query fails, so
            // callers must check for null before reading rows.
            if (!Open())
                return null;

            using(SQLiteTransaction trans = connection.BeginTransaction())
            {
                // Set once the commit is made: the read after it can still fail, and a rollback of
                // the finished transaction would throw out of Select.
                bool committed = false;

                // select the data
                try
                {
                    using(SQLiteCommand command = new SQLiteCommand())
                    {
                        command.Connection = connection;
                        command.Transaction = trans;
                        command.CommandText = sql;
                        // The caller's parameter objects are attached to the command and bound by
                        // the provider, so values stay out of the SQL text.
                        if (parameters != null)
                        {
                            foreach(var p in parameters)
                            {
                                command.Parameters.Add(p);
                            }
                        }

                        trans.Commit();
                        committed = true;

                        using(DataTable table = new DataTable())
                        {
                            using(SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
                            {
                                // Locale sets how the DataTable compares and sorts strings. It
                                // does not change the values that are read.
                                table.Locale = CultureInfo.CurrentCulture;
                                // Fill executes the command and loads every row. A query that
                                // matches nothing gives an empty table, not null.
                                adapter.Fill(table);
                                return table;
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    if (!committed)
                        trans.Rollback();
                    Tools.ShowError(Strings.DBErrorRead, ex);
                    Log.LogMessage("DB.Select: Error: " + Tools.GetLogExceptionText(ex));
                    return null;
                }
            }
        }

        /// <summary>
        /// run a insert, delete or update - query
        /// </summary>
        /// <param name="sql">sql to run</param>
        /// <param name="parameters">optional parameters</param>
        /// <returns>rows affected</returns>
        public long ExecuteNonQuery(string sql, IEnumerable<SQLiteParameter> parameters = null)
        {
            // Runs a single statement without an explicit transaction, so SQLite commits it on its
            // own. Returns the affected row count, 0 if the database could not be opened, and -1
            // on failure. A return of 0 can therefore also mean a statement that touched no rows.
            if (!Open())
                return 0;

            try
            {
                using (SQLiteCommand command = new SQLiteCommand(connection))
                {
                    command.CommandText = sql;
                    if (parameters != null)
                    {
                        foreach (var p in parameters)
                        {
                            command.Parameters.Add(p);
                        }
                    }

                    return command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Tools.ShowError(Strings.DBErrorWrite, ex);
                Log.LogMessage("DB.ExecuteNonQuery: Error: " + Tools.GetLogExceptionText(ex));
                return -1;
            }
        }

        /// <summary>
        /// run a list of insert, delete or update - querys
        /// </summary>
        /// <param name="listOfQueries">queries with sql & parameters to run</param>
        /// <returns>true on success</returns>
        public bool ListExecuteNonQuery(List<Query> listOfQueries)
        {
            // Runs the queries in list order inside one transaction: either all take effect or,
            // after the first exception, none do. An empty list commits nothing and returns true.
            // A null list throws inside the inner try and returns false.
            if (!Open())
                return false;

            try
            {
                using(SQLiteTransaction trans = connection.BeginTransaction())
                {
                    try
                    {
                        foreach(Query q in listOfQueries)
                        {
                            // Each query gets a fresh command, so the parameters of one query are
                            // never attached to the next.
                            using(SQLiteCommand command = new SQLiteCommand())
                            {
                                command.Connection = connection;
                                command.Transaction = trans;
                                command.CommandText = q.SqlQuery;
                                if (q.Parameters != null)
                                {
                                    foreach (var p in q.Parameters)
                                    {
                                        command.Parameters.Add(p);
                                    }
                                }

                                command.ExecuteNonQuery();
                            }
                        }

                        trans.Commit();

                        return true;
                    }
                    catch(Exception ex)
                    {
                        trans.Rollback();
                        Tools.ShowError(Strings.DBErrorWrite, ex);
                        Log.LogMessage("DB.ListExecuteNonQuery(List<Query>): Inner-Error: " + Tools.GetLogExceptionText(ex));
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Tools.ShowError(Strings.DBErrorWrite, ex);
                Log.LogMessage("DB.ListExecuteNonQuery(List<Query>): Outer-Error: " + Tools.GetLogExceptionText(ex));
                return false;
            }
        }

        /// <summary>
        /// take all NeueAuftraege and copy to Auftrag (if not already in auftraege-list)
        /// </summary>
        /// <returns>true on success</returns>
        public bool ProcessNewJobs()
        {
            // Moves the pending rows into orders in one transaction. Each row either joins an
            // unsent order with the same address as an extra document or starts a new order, and
            // then all pending rows are deleted.
            if (!Open())
                return false;

            try
            {
                using(SQLiteTransaction trans = connection.BeginTransaction())
                {
                    try
                    {
                        // process new jobs
                        List<NeuerAuftrag> listNeueAuftraege = new List<NeuerAuftrag>();
                        // Pending rows come from NeuerAuftrag.GetNeueAuftraege. When there are
                        // none, the transaction commits empty and the method returns true.
                        listNeueAuftraege = NeuerAuftrag.GetNeueAuftraege();
                        if (listNeueAuftraege.Count > 0)
                        {
                            // get all auftraege not yet sent
                            List<Auftrag> listAuftraege = new List<Auftrag>();
                            // Only orders whose GesendetDatum equals the stored form of
                            // DateTime.MinValue, that is orders not yet sent, are candidates for
                            // merging. Sent orders never receive new documents here.
                            listAuftraege = Auftrag.GetAuftraege("WHERE GesendetDatum = '" + Tools.DateTimeSQLite(DateTime.MinValue) + "'", false);
                            Query q;

                            // process FehlerAuftraege first
                            List<FehlerAuftrag> listFehlerAuftraege = FehlerAuftrag.GetAuftraegeFromNeueAuftraege(listNeueAuftraege);
                            // FehlerAuftraege derived from the new rows are saved inside the same
                            // transaction, so a later failure rolls them back as well.
                            foreach(FehlerAuftrag f in listFehlerAuftraege)
                            {
                                ExecuteNonQuery(trans, f.GetSaveQuery());
                            }

                            // get all NeueAuftraege...
                            foreach (var neu in listNeueAuftraege)
                            {
                                // check if already exists (a) for merging or (b) create new
                                Auftrag auftrag = listAuftraege.Find(a => a.Land.Equals(neu.Land) && a.Plz.Equals(neu.Plz) && a.Ort.Equals(neu.Ort) && a.Strasse.Equals(neu.Strasse) && a.Zusatz.Equals(neu.Zusatz) && a.Name.Equals(neu.Name) && a.Anrede.Equals(neu.Anrede) && a.Tag.Equals(neu.Tag));
                                // A match needs all eight address and tag fields to be equal under
                                // ordinal, case-sensitive Equals, so a difference in case or
                                // spacing creates a separate order. A null field on a candidate
                                // order throws here and rolls everything back.
                                if (auftrag != null)
                                {
                                    // (a) for merging
                                    auftrag.Dokumente = Dokument.GetDokumente("WHERE Auftrag_ID = " + auftrag.ID);
                                    // add new dokument
                                    Dokument doc = new Dokument()
                                    {
                                        Auftrag_ID = auftrag.ID,
                                        Dateiname = neu.Dateiname,
                                        Dokumentformat = neu.Dokumentformat,
                                        Dokumentname = neu.Dokumentname,
                                        KdNr = neu.KdNr,
                                        KdNrUnformatiert = neu.KdNrUnformatiert,
                                        Seiten = neu.Seiten
                                    };
                                    // Dokumente was just replaced with this order's stored rows,
                                    // and the new document is appended last before renumbering.
                                    auftrag.Dokumente.Add(doc);

                                    // sort Dokumente & give priority
                                    int prio = 1;
                                    // OrderBy is stable, so documents with equal DokumentPrio keep
                                    // their list order, and the new one comes last among its
                                    // equals. For example, stored A with prio 2 and B with prio 1,
                                    // plus new C with prio 1, give positions B=1, C=2 and A=3.
                                    // Every document is saved again with its new Position.
                                    foreach (Dokument dok in auftrag.Dokumente.OrderBy(x => x.DokumentPrio))
                                    {
                                        dok.Position = prio++;
                                        ExecuteNonQuery(trans, dok.GetSaveQuery());
                                    }

                                    auftrag.ErstellenDatum = neu.ErstellenDatum;
                                    // The order takes the creation date of the row just merged,
                                    // and Auftrag.GetVersion derives its version from the old and
                                    // the new value.
                                    auftrag.Version = Auftrag.GetVersion(auftrag.Version, neu.Version);
                                    ExecuteNonQuery(trans, auftrag.GetSaveQuery());
                                }
                                else
                                {
                                    // (b) create new

                                    // first save Auftrag
                                    Auftrag newAuftrag = new Auftrag(neu);
                                    // The order is saved first so that last_insert_rowid, read on
                                    // the same connection and transaction, returns its new ID for
                                    // the document's Auftrag_ID.
                                    ExecuteNonQuery(trans, newAuftrag.GetSaveQuery());
                                    
                                    // get auftrag-id
                                    newAuftrag.ID = GetLastInsertRowID(trans);

                                    // save dokument
                                    Dokument doc = new Dokument()
                                    {
                                        Auftrag_ID = newAuftrag.ID,
                                        Dateiname = neu.Dateiname,
                                        Dokumentformat = neu.Dokumentformat,
                                        Dokumentname = neu.Dokumentname,
                                        KdNr = neu.KdNr,
                                        KdNrUnformatiert = neu.KdNrUnformatiert,
                                        Seiten = neu.Seiten,
                                        Position = 1
                                    };
                                    newAuftrag.Dokumente.Add(doc);
                                    ExecuteNonQuery(trans, doc.GetSaveQuery());
                                    // The order is saved a second time, after its ID is set and
                                    // its document is added.
                                    ExecuteNonQuery(trans, newAuftrag.GetSaveQuery());
                                    // Adding the new order to the candidates lets later rows in
                                    // this run with the same address merge into it. For example,
                                    // two pending rows for one address give one order with two
                                    // documents.
                                    listAuftraege.Add(newAuftrag);
                                }
                            }

                            // delete NeueAuftraege
                            q = new Query()
                            {
                                SqlQuery = "DELETE FROM NeueAuftraege"
                            };
                            // The pending rows are deleted inside the transaction. If any step
                            // above fails, they remain for the next run.
                            ExecuteNonQuery(trans, q);
                        }

                        // commit
                        trans.Commit();

                        return true;
                    }
                    catch(Exception ex)
                    {
                        // The rollback undoes the FehlerAuftraege, the merges, the new orders and
                        // the delete together.
                        trans.Rollback();
                        Tools.ShowError(Strings.DBErrorWrite, ex);
                        Log.LogMessage("DB.ProcessNewJobs() Inner-Error: " + Tools.GetLogExceptionText(ex));
                        return false;
                    }
                }
            }
            catch(Exception ex)
            {
                Tools.ShowError(Strings.DBErrorWrite, ex);
                Log.LogMessage("DB.ProcessNewJobs() Outer-Error: " + Tools.GetLogExceptionText(ex));
                return false;
            }
        }

        /// <summary>
        /// intern private helper to run a query within a transaction
        /// </summary>
        /// <param name="trans">transaction to use</param>
        /// <param name="query">query with sql & parameters</param>
        /// <returns>rows affected</returns>
        private long ExecuteNonQuery(SQLiteTransaction trans, Query query)
        {
            // Works inside the caller's transaction and does not catch, so an exception reaches
            // the caller, which rolls the whole transaction back. Returns 0 if the database cannot
            // be opened, the same value as a statement that affects no rows.
            if (!Open())
                return 0;

            using(SQLiteCommand command = new SQLiteCommand())
            {
                command.Connection = connection;
                command.Transaction = trans;
                command.CommandText = query.SqlQuery;
                if (query.Parameters != null)
                {
                    foreach (var p in query.Parameters)
                    {
                        command.Parameters.Add(p);
                    }
                }

                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Checks if an auftrag exists and update or create a new one in the DB
        /// </summary>
        /// <param name="listAuftraege">all auftraege to add/update in DB</param>
        /// <returns>true on success</returns>
        public bool ListExecuteNonQuery(List<Auftrag> listAuftraege)
        {
            // Saves each order with its Dokumente and Gesendete in one transaction. The parent is
            // saved first so that its children can receive its ID.
            if (!Open())
                return false;

            try
            {
                using(SQLiteTransaction trans = connection.BeginTransaction())
                {
                    try
                    {
                        foreach(Auftrag a in listAuftraege)
                        {
                            // One command object serves the order and all its children. Only
                            // CommandText is replaced between statements.
                            using (SQLiteCommand command = new SQLiteCommand())
                            {
                                command.Connection = connection;
                                command.Transaction = trans;
                                
                                // first save Auftrag
                                Query q = a.GetSaveQuery();
                                command.CommandText = q.SqlQuery;
                                if (q.Parameters != null)
                                {
                                    foreach (var p in q.Parameters)
                                    {
                                        command.Parameters.Add(p);
                                    }
                                }
                                // After the save, an ID of 0 marks a new row: its id is read back
                                // through last_insert_rowid and written to the object. Existing
                                // IDs are kept.
                                command.ExecuteNonQuery();

                                // get auftrag-id
                                if (a.ID == 0)
                                    a.ID = GetLastInsertRowID(trans);

                                // then save all Dokumente
                                foreach (Dokument d in a.Dokumente)
                                {
                                    // Each child is pointed at the parent's ID before its save
                                    // query is built, so children of new orders and of existing
                                    // orders are both linked.
                                    d.Auftrag_ID = a.ID;
                                    q = d.GetSaveQuery();
                                    command.CommandText = q.SqlQuery;
                                    if (q.Parameters != null)
                                    {
                                        foreach (var p in q.Parameters)
                                        {
                                            command.Parameters.Add(p);
                                        }
                                    }

                                    command.ExecuteNonQuery();
                                    // get id
                                    if (d.ID == 0)
                                        d.ID = GetLastInsertRowID(trans);
                                }

                                // then save all Gesendete
                                foreach (Gesendet g in a.Gesendete)
                                {
                                    g.Auftrag_ID = a.ID;
                                    q = g.GetSaveQuery();
                                    command.CommandText = q.SqlQuery;
                                    if (q.Parameters != null)
                                    {
                                        foreach (var p in q.Parameters)
                                        {
                                            command.Parameters.Add(p);
                                        }
                                    }

                                    command.ExecuteNonQuery();
                                    // get id
                                    if (g.ID == 0)
                                        g.ID = GetLastInsertRowID(trans);
                                }
                            }
                        }

                        // The commit covers every order in the list. After any exception none of
                        // them is stored, but IDs already written to the objects stay set.
                        trans.Commit();

                        return true;
                    }
                    catch(Exception ex)
                    {
                        trans.Rollback();
                        Tools.ShowError(Strings.DBErrorWrite, ex);
                        Log.LogMessage("DB.ListExecuteNonQuery(List<Auftrag>): Inner-Error: " + Tools.GetLogExceptionText(ex));
                        return false;
                    }
                }
            }
            catch(Exception ex)
            {
                Tools.ShowError(Strings.DBErrorWrite, ex);
                Log.LogMessage("DB.ListExecuteNonQuery(List<Auftrag>): Outer-Error: " + Tools.GetLogExceptionText(ex));
                return false;
            }
        }

        /// <summary>
        /// checks if an auftrag exists and update or create a new one in the DB
        /// </summary>
        /// <param name="AuftragToSave">save this auftrag to DB</param>
        public bool ExecuteNonQuery(Auftrag AuftragToSave)
        {
            // Saves a single order in the same sequence as the list version: the order, then its
            // Dokumente, then its Gesendete, all in one transaction.
            if (!Open())
                return false;

            try
            {
                using(SQLiteTransaction trans = connection.BeginTransaction())
                {
                    try
                    {
                        // A null order returns false without committing. Leaving the using block
                        // disposes the unused transaction.
                        if (AuftragToSave != null)
                        {
                            using (SQLiteCommand command = new SQLiteCommand())
                            {
                                command.Connection = connection;
                                command.Transaction = trans;

                                // first save Auftrag
                                Query q = AuftragToSave.GetSaveQuery();
                                command.CommandText = q.SqlQuery;
                                if (q.Parameters != null)
                                {
                                    foreach (var p in q.Parameters)
                                    {
                                        command.Parameters.Add(p);
                                    }
                                }
                                command.ExecuteNonQuery();

                                // get auftrag-id
                                if (AuftragToSave.ID == 0)
                                    AuftragToSave.ID = GetLastInsertRowID(trans);

                                // then save all Dokumente
                                foreach (Dokument d in AuftragToSave.Dokumente)
                                {
                                    d.Auftrag_ID = AuftragToSave.ID;
                                    q = d.GetSaveQuery();
                                    command.CommandText = q.SqlQuery;
                                    if (q.Parameters != null)
                                    {
                                        foreach (var p in q.Parameters)
                                        {
                                            command.Parameters.Add(p);
                                        }
                                    }
                                    command.ExecuteNonQuery();
                                    // get id
                                    if (d.ID == 0)
                                        d.ID = GetLastInsertRowID(trans);
                                }

                                // then save all Gesendete
                                foreach (Gesendet g in AuftragToSave.Gesendete)
                                {
                                    g.Auftrag_ID = AuftragToSave.ID;
                                    q = g.GetSaveQuery();
                                    command.CommandText = q.SqlQuery;
                                    if (q.Parameters != null)
                                    {
                                        foreach (var p in q.Parameters)
                                        {
                                            command.Parameters.Add(p);
                                        }
                                    }
                                    command.ExecuteNonQuery();
                                    // get id
                                    if (g.ID == 0)
                                        g.ID = GetLastInsertRowID(trans);
                                }
                            }

                            // Commits only after the order and every child were written. Any
                            // exception above goes to the rollback instead.
                            trans.Commit();

                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        Tools.ShowError(Strings.DBErrorWrite, ex);
                        Log.LogMessage("DB.ExecuteNonQuery(Auftrag): Inner-Error: " + Tools.GetLogExceptionText(ex));
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Tools.ShowError(Strings.DBErrorWrite, ex);
                Log.LogMessage("DB.ExecuteNonQuery(Auftrag): Outer-Error: " + Tools.GetLogExceptionText(ex));
                return false;
            }
        }

        /// <summary>
        /// intern private helper for CheckCols
        /// </summary>
        /// <param name="trans">SQLiteTransaction to use</param>
        /// <param name="tableName">name of table</param>
        /// <returns>table info of the table</returns>
        private DataTable PragmaTable(SQLiteTransaction trans, string tableName)
        {
            DataTable table = new DataTable();
            using(SQLiteCommand command = new SQLiteCommand(connection))
            {
                command.Transaction = trans;
                command.CommandText = "PRAGMA table_info(" + tableName + ");";
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
                {
                    table.Locale = CultureInfo.CurrentCulture;
                    adapter.Fill(table);
                    return table;
                }
            }
        }

        /// <summary>
        /// Count all Rows in Table
        /// </summary>
        /// <param name="tablename">name of table</param>
        /// <returns>-1 on error, 0+ else</returns>
        public Int64 GetRowCountFromTable(string tablename)
        {
            // Returns 0 if the database cannot be opened and -1 on any query error, including a
            // table that does not exist. Errors are only logged, not shown to the user.
            if (!Open())
                return 0;

            try
            {
                using(SQLiteCommand command = new SQLiteCommand(connection))
                {
                    // The name is quoted as an SQL identifier with each embedded double quote
                    // doubled, so the whole input is read as one table name. For example, a"b
                    // becomes "a""b".
                    command.CommandText = "select COUNT(*) FROM \"" + tablename.Replace("\"", "\"\"") + "\"";
                    return (Int64)command.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                Log.LogMessage("DB.CountRowsInTable(): Error: " + Tools.GetLogExceptionText(ex));
                return -1;
            }
        }
        #endregion

        /// <summary>
        /// Closes and releases the connection without checking connected. Any exception is
        /// swallowed, so disposal does not throw.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (connection != null)
                {
                    connection.Close();
                    connection.Dispose();
                    connection = null;
                }
            }
            catch
            {
                // ignore -> exit
            }
        }
    }
}
