/*
 * Exports selected tables from a SQLite file or a MySQL database into JSON text files, then zips
 * them in size-bounded batches on a BackgroundWorker and uploads the zips through uploadAbs. The
 * public readData resets the run state and calls the per-table readData for each entry. That
 * method pages large tables into several files and records one sqlInfo per file in files. readData
 * then closes the connection and starts packData, whose worker runs zipUndUpload while readData
 * blocks on isWorking. zipUndUpload writes a files.txt manifest, groups the files into
 * mobDat1.zip, mobDat2.zip and so on, deletes the text files and uploads the zips, reporting back
 * through uploadOk and abbrechen.
 */
using ICSharpCode.SharpZipLib.Zip;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.ComponentModel;

namespace mobileSync
{
    public class DbExporter
    {
        public enum databaseSystem
        {
            SQLITE,
            MySql
        }

        /// <summary>
        /// Defaults to SQLITE, the first enum member, until a constructor assigns it; the SQLite
        /// constructor depends on this because it calls openDb before setting the field.
        /// </summary>
        databaseSystem dbsystem;
        SQLiteConnection connectionSqlite;
        MySqlConnection connectionMysql;
        /// <summary>
        /// Both constructors enable progress and cancellation; ZipFiles calls ReportProgress on
        /// this worker and checks CancellationPending before each entry.
        /// </summary>
        public BackgroundWorker bwZip = new BackgroundWorker();
        public bool uploadOk = true;
        /// <summary>
        /// Set to true when the server reset fails. It is checked before each table is read, before
        /// the last batch is zipped and before uploading, and it makes readData return false.
        /// </summary>
        public bool abbrechen = false;
        /// <summary>
        /// Volatile because the worker thread clears it while readData polls it on the calling
        /// thread.
        /// </summary>
        volatile bool isWorking = false;
        uploadAbs up = null;
        private string connectionString = "Data Source=";
        private string strDatabasePath = @"C:\Users\user\AppData\Roaming\app.example\Data\Db\database.s3db";
        /// <summary>
        /// Tracks whether the active connection is open; openDb does nothing while it is true, and
        /// closeDb or a failed open clears it.
        /// </summary>
        bool open = false;

        private bool FormatJsonOutput = true;

        private bool toString = true;
        private string outFile = "mobDat.zip";
        /// <summary>
        /// Number suffix of the zip being filled. readData resets it to 0 and zipUndUpload
        /// increments it before the first name is built, so names start at 1.
        /// </summary>
        private int fileCounter = 0;
        private int datensatzCounter = 0;
        /// <summary>
        /// Row count per JSON text file; larger tables are split into pages of this size.
        /// </summary>
        int limitPerFile = 1000;
        /// <summary>
        /// Budget per zip in the scaled units computed in zipUndUpload, not in raw kilobytes.
        /// </summary>
        int limitKbPerZip = 100;

        /// <summary>
        /// One sqlInfo per written text file in write order; zipUndUpload puts the manifest entry
        /// at index 0.
        /// </summary>
        List<sqlInfo> files = new List<sqlInfo>();
        /// <summary>
        /// Table names already written to the manifest, so a table split into several pages appears
        /// there only once.
        /// </summary>
        List<string> done = new List<string>();
        List<ImageInfo> bilder = new List<ImageInfo>();
        List<ImageInfo> doks = new List<ImageInfo>();

        /// <summary>
        /// Opens the SQLite file only if it exists; otherwise the connection stays closed and the
        /// first query's openDb tries again. openDb already takes the SQLite branch here because
        /// dbsystem still holds its default.
        /// </summary>
        public DbExporter(string DatabasePath, string Webid, string Webuser, string Webpassword)
        {
            this.up = new uploadAbs(Webid, Webuser, Webpassword);
            bwZip.WorkerSupportsCancellation = true;
            bwZip.WorkerReportsProgress = true;
            this.strDatabasePath = DatabasePath;

            if (File.Exists(this.strDatabasePath))
            {
                openDb();
                dbsystem = databaseSystem.SQLITE;
            }
        }
        /// <summary>
        /// Builds the MySQL connection string from its parts and opens at once; a failed open is
        /// swallowed, leaving open false, and every query retries through openDb.
        /// </summary>
        public DbExporter(string server, string adress, string port, string user, string pass, string WebId, string Webuser, string Webpassword)
        {
            this.up = new uploadAbs(WebId, Webuser, Webpassword);
            bwZip.WorkerSupportsCancellation = true;
            bwZip.WorkerReportsProgress = true;

            string conString = "Server=" + server + ";Database=" + adress + ";Port=" + port + ";Uid=" + user + ";Pwd=" + pass + ";Allow User Variables=True;";
            connectionMysql = new MySqlConnection();
            connectionMysql.ConnectionString = conString;
            dbsystem = databaseSystem.MySql;
            openDb();
        }
        /// <summary>
        /// stpppt den hintergrundworker zum packen
        /// </summary>
        public bool cancelWorker()
        {
            // CancelAsync only sets CancellationPending; ZipFiles sees it before its next entry
            // and stops. The return value is that flag as read right after the request.
            if (bwZip != null)
            {
                bwZip.CancelAsync();
                if (bwZip.CancellationPending) return true;
                else return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Exceptions are swallowed and leave open false, so callers test open rather than catch.
        /// Each SQLite open creates a new connection object.
        /// </summary>
        private void openDb()
        {
            if (!open)
            {
                try
                {
                    if (dbsystem == databaseSystem.SQLITE)
                    {
                        connectionSqlite = new System.Data.SQLite.SQLiteConnection();
                        connectionSqlite.ConnectionString = connectionString + strDatabasePath + ";PRAGMA cache_size=200000; New=true; Version=3; PRAGMA page_size=327680; PRAGMA synchronous=0;PRAGMA temp_store = 2; ";
                        connectionSqlite.Open();
                    }
                    else if (dbsystem == databaseSystem.MySql)
                    {
                        connectionMysql.Open();
                    }
                    open = true;
                }
                catch (Exception)
                {
                    open = false;
                }

            }
        }
        /// <summary>
        /// open is cleared even when Close throws, so the next openDb opens again instead of
        /// assuming a live connection.
        /// </summary>
        private void closeDb()
        {
            try
            {
                if (dbsystem == databaseSystem.SQLITE)
                {
                    connectionSqlite.Close();
                    open = false;
                }
                else if (dbsystem == databaseSystem.MySql)
                {
                    connectionMysql.Close();
                    open = false;
                }
            }
            catch (Exception)
            {
                open = false;
            }
        }

        /// <summary>
        /// führt eine query mit parameter aus. 
        /// </summary>
        private DataTable ExecuteQuerySqlite(string query, List<SQLiteParameter> parameter)
        {
            // Returns an empty table when no connection can be opened. A SQLiteException during
            // the fill is swallowed and the transaction is still committed, so the caller gets an
            // empty or partly filled table. Parameters are copied into the command by name and
            // value.
            openDb();

            DataTable t = new DataTable();
            if (open)
            {
                using (System.Data.SQLite.SQLiteTransaction trans = connectionSqlite.BeginTransaction())
                {
                    using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(connectionSqlite))
                    {
                        try
                        {
                            cmd.CommandText = query;
                            cmd.Parameters.Clear();
                            foreach (var p in parameter)
                            {
                                cmd.Parameters.AddWithValue(p.ParameterName, p.Value);
                            }
                            System.Data.SQLite.SQLiteDataAdapter sqlDataAdapter = new System.Data.SQLite.SQLiteDataAdapter(cmd);
                            // Filled rows keep RowState Added instead of being accepted as
                            // Unchanged.
                            sqlDataAdapter.AcceptChangesDuringFill = false;
                            sqlDataAdapter.Fill(t);
                        }
                        catch (SQLiteException) { }
                    }
                    trans.Commit();
                }
            }
            return t;
        }

        /// <summary>
        /// MySQL counterpart of ExecuteQuerySqlite, with the same open check, swallowed
        /// MySqlException and commit.
        /// </summary>
        private DataTable ExecuteQueryMysql(string query, List<MySqlParameter> parameter)
        {
            openDb();

            DataTable t = new DataTable();
            if (open)
            {
                using (MySqlTransaction trans = connectionMysql.BeginTransaction())
                {
                    using (MySqlCommand cmd = new MySqlCommand(query, connectionMysql))
                    {
                        try
                        {
                            cmd.Parameters.Clear();
                            foreach (var p in parameter)
                            {
                                cmd.Parameters.AddWithValue(p.ParameterName, p.Value);
                            }
                            MySqlDataAdapter sqlDataAdapter = new MySqlDataAdapter(cmd);
                            sqlDataAdapter.AcceptChangesDuringFill = false;
                            sqlDataAdapter.Fill(t);
                        }
                        catch (MySqlException) { }
                    }
                    trans.Commit();
                }
            }
            return t;
        }

        /// <summary>
        /// freigegebene Tabellen lesen und als Json in OutFile speichern
        /// </summary>
        public bool readData(Dictionary<string, string> tablenames, string workingpath)
        {
            // Keys are table names, and values are the SQL appended after the quoted table name.
            // Counters, lists and flags are reset so each run starts empty. Returns true only if
            // every upload succeeded and abbrechen was not set.
            uploadOk = true;
            abbrechen = false;
            fileCounter = 0;
            datensatzCounter = 0;
            files.Clear();
            done.Clear();
            bilder.Clear();
            doks.Clear();
            foreach (var tablename in tablenames)
            {
                readData(tablename.Key, tablename.Value, workingpath);
            }
            // The worker only reads the written text files, so the connection is closed first; the
            // next run reopens it through openDb.
            closeDb();
            // packData returns at once; the worker fills uploadOk and abbrechen, which are only
            // read after the wait below.
            packData(workingpath);
            //warten auf abschluss der thread
            while (isWorking)
            {
                System.Threading.Thread.Sleep(10);
            }

            if (uploadOk && !abbrechen)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Asynchron (BackgroundWorker) die zuvor erstellen textdateien packen und auf dem server schieben
        /// </summary>
        private void packData(string workingpath)
        {
            // Set before the worker starts so the wait loop in readData cannot see false before
            // the work has begun.
            isWorking = true;
            // Each handler is removed before it is added so repeated runs attach it only once;
            // removing a delegate that is not attached does nothing.
            this.bwZip.DoWork -= new System.ComponentModel.DoWorkEventHandler(this.bwZip_DoWork);
            this.bwZip.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwZip_DoWork);
            this.bwZip.ProgressChanged -= new System.ComponentModel.ProgressChangedEventHandler(this.bwZip_ProgressChanged);
            this.bwZip.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwZip_ProgressChanged);
            this.bwZip.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwZip_RunWorkerCompleted);
            this.bwZip.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwZip_RunWorkerCompleted);
            // The working path reaches bwZip_DoWork as e.Argument.
            this.bwZip.RunWorkerAsync(workingpath);
        }
        private void bwZip_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        private void bwZip_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        /// <summary>
        /// Clearing isWorking ends the wait in readData. It is cleared here on the worker thread:
        /// RunWorkerCompleted is posted to the thread that started the worker, which on the UI
        /// thread is the one waiting in readData.
        /// </summary>
        private void bwZip_DoWork(object sender, DoWorkEventArgs e)
        {
            try { zipUndUpload((string)e.Argument); }
            finally { isWorking = false; }
        }

        /// <summary>
        /// Runs on the worker thread. It writes the manifest, splits all text files into zips
        /// within the size budget, deletes the text files and uploads the zips in creation order.
        /// </summary>
        private void zipUndUpload(string workingpath)
        {
            DexZip za = new DexZip();
            string outFileZip = Path.Combine(workingpath, outFile);
            Console.WriteLine("SCHREIBE AUS " + strDatabasePath);
            // Zips from an earlier run are removed so the folder holds only this run's archives.
            foreach (FileInfo d in new DirectoryInfo(workingpath).GetFiles("mobDat*.zip"))
            {
                d.Delete();
            }
            FileInfo zipInfo = new FileInfo(outFileZip);
            fileCounter++;
            // With outFile "mobDat.zip" and fileCounter 1 this gives mobDat1.zip in the working
            // path.
            string tmpZipFilename = Path.Combine(workingpath, Path.GetFileNameWithoutExtension(zipInfo.Name) + fileCounter.ToString() + zipInfo.Extension);
            Dictionary<string, sqlInfoDatei> data = new Dictionary<string, sqlInfoDatei>();
            foreach (var f in files)
            {
                // The first sqlInfo of each table supplies its manifest entry; later pages of the
                // same table are skipped through done.
                if (!done.Contains(f.TableName))
                {
                    sqlInfoDatei d = new sqlInfoDatei();
                    d.tableName = f.TableName;
                    d.insertCommand = f.InsertCommand;
                    d.createCommand = f.CreateCommand;
                    d.listindices = f.ListIndices;
                    data.Add(f.TableName, d);
                    done.Add(f.TableName);
                }
            }
            string content = Serialize(data, "files");
            string fileName = Path.Combine(workingpath, "files.txt");
            writeFile(content, fileName);
            sqlInfo inf = new sqlInfo();
            inf.fileName = fileName;
            // Placed first so the manifest goes into mobDat1.zip and is deleted with the other
            // text files.
            files.Insert(0, inf);

            //richtige Größe zum packen/hochladen
            List<string> listZip = new List<string>();
            List<string> tmpListZip = new List<string>();
            double fileSize = 0;
            foreach (var file in files)
            {
                FileInfo fi = new FileInfo(file.fileName);
                // Length / 1024 is integer division, giving whole kilobytes, which are then scaled
                // by 0.05 and rounded up. A 30,000-byte file is 29 KB, 1.45, so it adds 2; a
                // 100,000-byte file adds 5; a file under 1024 bytes adds 0.
                fileSize = fileSize + Math.Ceiling((double)(fi.Length / 1024 * 0.05));
                tmpListZip.Add(file.fileName);
                // A batch closes as soon as the sum exceeds 100, and the file that crossed the
                // limit stays in that batch. With files of at least 1 KB each, no batch holds more
                // than 101 files.
                if (fileSize > limitKbPerZip)
                {
                    za.ZipFiles(tmpZipFilename, tmpListZip, bwZip);
                    listZip.Add(tmpZipFilename);
                    fileCounter++;
                    fileSize = 0;
                    tmpZipFilename = Path.Combine(workingpath, Path.GetFileNameWithoutExtension(zipInfo.Name) + fileCounter.ToString() + zipInfo.Extension);
                    tmpListZip.Clear();
                }
            }

            if (!abbrechen)
            {
                // Whatever remains after the loop becomes the last zip. When abbrechen is set, it
                // is not zipped and the text files are kept.
                if (tmpListZip.Count > 0)
                {
                    za.ZipFiles(tmpZipFilename, tmpListZip, bwZip);
                    listZip.Add(tmpZipFilename);
                }
                //textdateien löschen
                foreach (var file in files)
                {
                    File.Delete(file.fileName);
                }
            }

            if (!abbrechen)
            {
                // The server must be reset before any zip is sent. If the reset fails, abbrechen
                // is set; if an upload fails, uploadOk is cleared and the remaining zips are
                // skipped.
                if (up.reset())
                {
                    foreach (string zipFile in listZip)
                    {
                        if (!up.uploadZip(zipFile))
                        {
                            uploadOk = false;
                            break;
                        }
                    }
                }
                else
                {
                    this.abbrechen = true;
                }
            }
        }

        /// <summary>
        /// Die angegebene Tabelle lesen und in json schreiben.
        /// </summary>
        private void readData(string tablename, string queryZusatz, string workingpath)
        {
            // Precondition: the select lists use alias a, so queryZusatz has to introduce that
            // alias right after the quoted table name. The same suffix is used for the count
            // query.
            if (!this.open)
            {
                openDb();
            }
            if (open)
            {
                if (!abbrechen)
                {
                    if (!Directory.Exists(workingpath))
                    {
                        try
                        {
                            Directory.CreateDirectory(workingpath);
                        }
                        catch (Exception) { }
                    }

                    // Doubling backticks keeps the name a single quoted identifier; for example,
                    // my`t becomes `my``t`.
                    string quotedTable = tablename.Replace("`", "``");
                    DataTable currentData = null;
                    String countQuery = "SELECT DISTINCT count(*) AS anzahl FROM `" + quotedTable + "` " + queryZusatz;
                    DataTable anzahl = new DataTable();
                    if (dbsystem == databaseSystem.SQLITE)
                    {
                        anzahl = ExecuteQuerySqlite(countQuery, new List<SQLiteParameter>());
                    }
                    else if (dbsystem == databaseSystem.MySql)
                    {
                        anzahl = ExecuteQueryMysql(countQuery, new List<MySqlParameter>());
                    }
                    // Reads the count from the first row of the result; both database kinds return
                    // it under the alias anzahl.
                    int countDatensaetze = Convert.ToInt32(anzahl.Rows[0]["anzahl"]);

                    // Paging example: 2500 rows with a limit of 1000 gives Ceiling(2.5) = 3
                    // passes, with LIMIT 0,1000, 1000,1000 and 2000,1000, written to table0.txt,
                    // table1.txt and table2.txt.
                    if (countDatensaetze > limitPerFile)
                    {
                        decimal anzahlDurchlaufe = Math.Ceiling((decimal)countDatensaetze / (decimal)limitPerFile);
                        for (int i = 0; i < anzahlDurchlaufe; i++)
                        {
                            //Query zusammenbauen
                            string query = "";
                            // The formulare table exports only these five columns.
                            // DataRowConverter also writes its byte[] columns as UTF-8 text.
                            if (tablename.ToLower() != "formulare")
                            {
                                query = "SELECT DISTINCT a.* FROM `" + quotedTable + "` " + queryZusatz + " LIMIT " + (i * limitPerFile).ToString() + "," + limitPerFile;
                            }
                            else
                            {
                                query = "SELECT DISTINCT a.ProjektId, a.FormularName, a.Daten, a.FormularTyp, a.Anlegdatum FROM `" + quotedTable + "` " + queryZusatz + " LIMIT " + (i * limitPerFile).ToString() + "," + limitPerFile;
                            }
                            if (dbsystem == databaseSystem.SQLITE)
                            {
                                currentData = ExecuteQuerySqlite(query, new List<SQLiteParameter>());
                            }
                            else if (dbsystem == databaseSystem.MySql)
                            {
                                currentData = ExecuteQueryMysql(query, new List<MySqlParameter>());
                            }
                            // DataRowConverter checks the table name to apply the formulare byte[]
                            // decoding, so the name must be set before serializing.
                            currentData.TableName = tablename;
                            string content = Serialize(currentData, tablename);
                            string fileName = Path.Combine(workingpath, tablename + i.ToString() + ".txt");
                            writeFile(content, fileName);
                            datensatzCounter = datensatzCounter + currentData.Rows.Count;
                            Console.WriteLine("Datensätze:" + datensatzCounter);

                            sqlInfo file_info = new sqlInfo();
                            if (dbsystem == databaseSystem.SQLITE)
                            {
                                file_info = sqlTools.BuildAllFieldsSQLSqlite(currentData, connectionSqlite);
                            }
                            else if (dbsystem == databaseSystem.MySql)
                            {
                                file_info = sqlTools.BuildAllFieldsSQLMysql(currentData, connectionMysql);
                            }

                            // fileName ties the sqlInfo to its text file so zipUndUpload can zip
                            // the file and then delete it.
                            file_info.fileName = fileName;
                            files.Add(file_info);
                        }
                    }
                    else
                    {
                        //Query zusammenbauen
                        string query = "";
                        // Tables at or under limitPerFile rows are written in one query to a
                        // single file named after the table, without a page number.
                        if (tablename.ToLower() != "formulare")
                        {
                            query = "SELECT DISTINCT a.* FROM `" + quotedTable + "` " + queryZusatz;
                        }
                        else
                        {
                            query = "SELECT DISTINCT a.ProjektId, a.FormularName, a.Daten, a.FormularTyp, a.Anlegdatum FROM `" + quotedTable + "` " + queryZusatz;
                        }
                        if (dbsystem == databaseSystem.SQLITE)
                        {
                            currentData = ExecuteQuerySqlite(query, new List<SQLiteParameter>());
                        }
                        else if (dbsystem == databaseSystem.MySql)
                        {
                            currentData = ExecuteQueryMysql(query, new List<MySqlParameter>());
                        }
                        currentData.TableName = tablename;

                        string content2 = Serialize(currentData, tablename);
                        string fileName2 = Path.Combine(workingpath, tablename + ".txt");
                        writeFile(content2, fileName2);
                        datensatzCounter = datensatzCounter + currentData.Rows.Count;
                        Console.WriteLine("Datensätze:" + datensatzCounter);

                        sqlInfo file_info = new sqlInfo();
                        if (dbsystem == databaseSystem.SQLITE)
                        {
                            file_info = sqlTools.BuildAllFieldsSQLSqlite(currentData, connectionSqlite);
                        }
                        else if (dbsystem == databaseSystem.MySql)
                        {
                            file_info = sqlTools.BuildAllFieldsSQLMysql(currentData, connectionMysql);
                        }

                        file_info.fileName = fileName2;
                        files.Add(file_info);
                    }

                }
            }

        }

        private void writeFile(string content, string filename)
        {
            // Overwrites any existing file of the same name.
            System.IO.File.WriteAllText(filename, content);
        }

        private string Serialize(object value, string tableName)
        {
            // The converter is chosen by exact runtime type. Other types, such as the manifest
            // dictionary, use default serialization with null members omitted, and tableName is
            // then ignored.
            Type t = value.GetType();

            var serializer = new JsonSerializer
            {
                NullValueHandling = NullValueHandling.Ignore,
                ObjectCreationHandling = ObjectCreationHandling.Replace,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            };

            if (t == typeof(DataRow)) serializer.Converters.Add(new DataRowConverter());
            else if (t == typeof(DataTable))
            {
                DataTableConverter converter = new DataTableConverter();
                // The table is written as {"tablename": [ {column: value, ...}, ... ]}, with the
                // table name as the single property.
                converter.tableName = tableName;
                serializer.Converters.Add(converter);
            }
            else if (t == typeof(DataSet)) serializer.Converters.Add(new DataSetConverter());

            var sw = new StringWriter();
            var writer = new JsonTextWriter(sw);

            if (FormatJsonOutput)
                writer.Formatting = Formatting.Indented;
            else
                writer.Formatting = Formatting.None;

            writer.QuoteChar = '"';

            serializer.Serialize(writer, value);
            var json = sw.ToString();

            writer.Close();
            sw.Close();

            return json;
        }



    }
}
