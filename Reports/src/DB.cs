/*
 * Reads and writes Access databases through the Jet OLE DB provider, opening and closing one
 * connection per call and reporting every error in a message box instead of throwing it. Callers
 * get the shared instance from getInstance and pass the database folder on each call. The read
 * methods build Anschrift objects from CALBELOR and CALBELORDatenExtra in STAMM.MDB, or build one
 * Adresse by looking a KdNr up first in Anlagen.mdb and then in Gebaeude.mdb. The write methods
 * insert or delete one SchriftVerkehr row per PDFListe entry inside one transaction. Failure is
 * signalled by a null or false return.
 */
using Reports.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace Reports
{
    public class DB
    {
        /// <summary>
        /// Guards the first creation of the shared instance so that two threads cannot each
        /// construct one.
        /// </summary>
        private static object objLock = new object();
        /// <summary>
        /// Marked volatile so that a thread reading it outside the lock in getInstance sees the
        /// reference only after it has been assigned.
        /// </summary>
        private static volatile DB instance = null;
        /// <summary>
        /// Result holder for getAnlageAdresseAusAgzess. It is instance state on the single shared
        /// DB, so every lookup resets and overwrites this same field.
        /// </summary>
        private Adresse Adresse;

        /// <summary>
        /// Get this SingletonClass instance
        /// </summary>
        public static DB getInstance()
        {
            // Double-checked locking: the outer check skips the lock once the instance exists, and
            // the inner check stops a thread that waited on the lock from creating a second
            // instance.
            if (instance == null)
            {
                lock (objLock)
                {
                    if (instance == null)
                    {
                        instance = new DB();
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Runs the SQL text as given against dbPath combined with dbFile and returns all result
        /// rows. On an open or query error it shows a message and returns null, so callers must
        /// check for null rather than for an empty table. Being virtual, it can be overridden.
        /// </summary>
        public virtual DataTable getDataTable(string dbPath, string dbFile, string sql)
        {
            try
            {
                DataTable table = new DataTable();

                // Uses Jet 4.0 with the admin user and an empty password. Path.Combine returns
                // dbFile alone when dbFile is an absolute path, so such a path replaces dbPath.
                OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(dbPath, dbFile) + ";User Id=admin;Password=;");
                cn.Open();
                OleDbDataAdapter da = new OleDbDataAdapter(new OleDbCommand(sql, cn));
                da.Fill(table);
                da.Dispose();
                cn.Close();
                cn.Dispose();

                return table;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Lesen der Datenbank:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Liest die Datenbank in Anschriftstabellen des GartatiaAssitenten aus
        /// </summary>
        public List<Anschrift> getAnschriftenAusAgzess(string dbPath)
        {
            // Declared outside the try blocks so that the finally below can close the connection.
            OleDbConnection cn = null;
            List<Anschrift> anschriftListe = new List<Anschrift>();
            
            try
            {
                // The file name is fixed; only the folder comes from the caller.
                string dbFile = "STAMM.MDB";
                cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(dbPath, dbFile) + ";User Id=admin;Password=;");
                cn.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Öffnen der Datenbank:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // An open failure returns null, the same as a read failure below, so callers
                // cannot tell the two apart.
                return null;
            }

            try
            {
                //CALBELOR (Hauptmieter) lesen...
                string sql = "SELECT * FROM CALBELOR";

                DataTable table = new DataTable();
                OleDbCommand cmd = new OleDbCommand(sql, cn);

                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                da.Fill(table);
                foreach (DataRow row in table.Rows)
                {
                    // The second argument marks the row as coming from CALBELOR (true) or CALBELORDatenExtra
                    // (false), so both tables end up in one list in read order.
                    Anschrift anschrift = new Anschrift(row,true);
                    anschriftListe.Add(anschrift);
                }

                //CALBELORDatenExtra (Adr.-Zeilen 3,4,5) lesen...
                sql = "SELECT * FROM CALBELORDatenExtra ORDER BY CALBELORNr";

                // A fresh DataTable is needed here. Filling the old table would keep the CALBELOR
                // rows and merge both tables' columns into one schema.
                table = new DataTable();
                cmd = new OleDbCommand(sql, cn);

                da = new OleDbDataAdapter(cmd);
                da.Fill(table);
                foreach (DataRow row in table.Rows)
                {
                    Anschrift anschrift = new Anschrift(row,false);
                    anschriftListe.Add(anschrift);
                }

                da.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Lesen der Datenbank:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Any read error discards the whole list, including rows already read from CALBELOR.
                anschriftListe = null;
            }
            finally
            {
                // Runs after both success and a read error. It is reached only once Open has
                // succeeded, so cn is never null here.
                cn.Close();
                cn.Dispose();
            }

            // Returns either the combined list, which is empty when both tables have no rows, or
            // null after an error.
            return anschriftListe;
        }

        /// <summary>
        /// Liest die Datenbank in Adressetabellen des GartatiaAssitenten aus
        /// </summary>
        public Adresse getAnlageAdresseAusAgzess(string dbPath, string kdnr)
        {
            OleDbConnection cn = null;
            // Cleared first so that a result from an earlier call on the shared instance cannot
            // leak into this one.
            Adresse = null;

            string dbFile = "Anlagen.mdb";
            // OleDb matches parameters by position, so the single Add below fills this placeholder
            // whatever its name.
            string sql = "Select * from Mieter where KdNr = @kdnr";

            try
            {
                cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(dbPath, dbFile) + ";User Id=admin;Password=;");
                cn.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Öffnen der Datenbank:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            
            try
            {
                //Erst suchen wir in Mieter, erst wenn das erfolglos ist, dann in Gebaeude-Grunddaten...
                DataTable table = new DataTable();
                OleDbCommand cmd = new OleDbCommand(sql, cn);
                // Passing kdnr as a parameter keeps its characters out of the SQL text.
                cmd.Parameters.Add("@kdnr", OleDbType.Char).Value = kdnr;
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                da.Fill(table);
                // If several Mieter rows share the KdNr, each one replaces the previous Adresse
                // and only the last is kept.
                foreach (DataRow row in table.Rows)
                {
                    Adresse = new Adresse(row);
                }

                da.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                // A read error is only shown. The method goes on, so the Gebaeude lookup below
                // still runs when no complete address was read.
                MessageBox.Show("Fehler beim Lesen der Datenbank:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }

            // Grunddaten in Gebaeude.mdb is searched when Mieter gave no row, or gave an address
            // whose AdressTyp is anything but "komplett". For example, a Mieter row with AdressTyp
            // "komplett" is returned at once, while no Mieter row leaves Adresse null and leads
            // here.
            if (Adresse == null || Adresse.AdressTyp != "komplett")
            {
                dbFile = "Gebaeude.mdb";
                sql = "Select * from Grunddaten where KdNr = @kdnr";

                try
                {
                    cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(dbPath, dbFile) + ";User Id=admin;Password=;");
                    cn.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Fehler beim Öffnen der Datenbank:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Unlike a failed Gebaeude read, a failed open here discards any incomplete
                    // Mieter address and returns null.
                    return null;
                }

                try
                {
                    DataTable table = new DataTable();
                    OleDbCommand cmd = new OleDbCommand(sql, cn);
                    cmd.Parameters.Add("@kdnr", OleDbType.Char).Value = kdnr;
                    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                    da.Fill(table);
                    // A Grunddaten row replaces the Mieter address. If Grunddaten has no row for
                    // kdnr, the incomplete Mieter address from above is returned.
                    foreach (DataRow row in table.Rows)
                    {
                        Adresse = new Adresse(row);
                    }

                    da.Dispose();
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Fehler beim Lesen der Datenbank:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    cn.Close();
                    cn.Dispose();
                }
            }

            // Null when neither table had a row. The value also stays in the Adresse field until
            // the next call.
            return Adresse;
        }
        
        /// <summary>
        /// Returns true when dbFile holds a user table named exactly tableName. The == comparison
        /// is ordinal and case-sensitive, so "mieter" does not match "Mieter". Open or read errors
        /// show a message and give false, the same as a missing table.
        /// </summary>
        public bool tableExists(string dbPath, string dbFile, string tableName) 
        {
            OleDbConnection cn = null;
			bool exists = false;
		    try
		    { 
			    cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(dbPath, dbFile) + ";User Id=admin;Password=;");
			    cn.Open();
		    }
		    catch (Exception ex)
		    { 
			    MessageBox.Show("Fehler beim Öffnen der Datenbank:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
			    return false;
		    }

            try
            {
                DataTable table = GetTables(cn);
                foreach (DataRow row in table.Rows)
                {
                    // The loop continues after a match; exists only ever changes from false to
                    // true.
                    if (row["Table_Name"].ToString() == tableName)
                        exists = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Lesen der Datenbank:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }

			return exists;
        }

        private DataTable GetTables(OleDbConnection conn)
        {
            // The fourth restriction limits TABLE_TYPE to "TABLE", which leaves out views and
            // system tables. The three nulls leave catalog, schema and table name unrestricted.
            return conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
        }

        /// <summary>
        /// Adds one SchriftVerkehr row for each entry with a non-empty FileName, all inside one
        /// transaction. Any failure rolls back every row added so far and returns false; success
        /// commits them together. An empty list commits nothing and returns true.
        /// </summary>
        public bool insertIntoSchriftVerkehr(string dbPath, string dbFile,  List<PDFListe> pdfListe)
        {
            OleDbTransaction transaction = null;
            OleDbConnection connection = null;
            bool ok = true;

            try
            {
                // This connection uses the Jet 3.51 provider string, while the other methods in
                // this class use Jet 4.0.
                connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.3.51;Data Source=" + Path.Combine(dbPath, dbFile) + ";User Id=admin;Password=;");
                connection.Open();
                transaction = connection.BeginTransaction();
                
                //          1             2               3         4        5
                //INSERT INTO SchriftVerkehr (KDNr, InterneNr, Bezeichnung, Typ, Datum)VALUES (?, ?, ?, ?, ?)
                
                OleDbCommand com = null;
                foreach (PDFListe p in pdfListe)
                {
                    // Entries without a file name are skipped, not treated as an error.
                    if (!string.IsNullOrEmpty(p.FileName))
                    {
                        // Only FileInfo.Name is stored as Bezeichnung, so "C:\Briefe\A1.pdf" is
                        // written as "A1.pdf". FileInfo does not require the file to exist.
                        FileInfo datei = new FileInfo(p.FileName);

                        com = new OleDbCommand("INSERT INTO SchriftVerkehr (KDNr, InterneNr, Bezeichnung, Typ, Datum)VALUES (?, ?, ?, ?, ?)", connection, transaction);
                        // OleDb binds the ? placeholders by position, so these five Adds must stay
                        // in the column order of the INSERT; the names given here are not used for
                        // matching.
                        com.Parameters.AddWithValue("kdnr", p.KundenNummer);
                        com.Parameters.AddWithValue("internenr", p.InterneNummer);
                        com.Parameters.AddWithValue("fileName", datei.Name);
                        com.Parameters.AddWithValue("typ", p.GartatiaDBTyp);
                        com.Parameters.AddWithValue("datum", p.Datum);

                        com.ExecuteNonQuery();
                    }
                
                }

                if (com != null) com.Dispose();
                // Commit is reached only after every ExecuteNonQuery has succeeded.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                ok = false;
                // transaction is null only when opening or BeginTransaction failed, in which case
                // nothing was written.
                if (transaction != null) transaction.Rollback();
                MessageBox.Show("Fehler beim Schreiben in die Datenbank:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (transaction != null) transaction.Dispose();
                if (connection != null)
                {
                    connection.Close();
                    connection.Dispose();
                }
            }

            return ok;
        }

        /// <summary>
        /// Removes SchriftVerkehr rows that match an entry on all five values. It uses the same
        /// skip rule, parameter order and transaction handling as insertIntoSchriftVerkehr. Every
        /// row with equal values is deleted, and an entry that matches no row is not an error.
        /// </summary>
        public bool deleteFromSchriftVerkehr(string dbPath, string dbFile, List<PDFListe> pdfListe)
        {
            OleDbTransaction transaction = null;
            OleDbConnection connection = null;
            bool ok = true;

            try
            {
                connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(dbPath, dbFile) + ";User Id=admin;Password=;");
                connection.Open();
                transaction = connection.BeginTransaction();

                //          1             2               3         4        5      
                //DELETE FROM SchriftVerkehr WHERE KdNr = ? AND InterneNr = ? AND Bezeichnung = ? AND Typ = ? AND DATUM = ?

                OleDbCommand com = null;
                foreach (PDFListe p in pdfListe)
                {
                    if (!string.IsNullOrEmpty(p.FileName))
                    {
                        FileInfo datei = new FileInfo(p.FileName);

                        // Matching is by equality on each column, so an entry must carry exactly
                        // the values it was inserted with, including the same Datum text.
                        com = new OleDbCommand("DELETE FROM SchriftVerkehr WHERE KdNr = ? AND InterneNr = ? AND Bezeichnung = ? AND Typ = ? AND DATUM = ?", connection, transaction);
                        com.Parameters.AddWithValue("kdnr", p.KundenNummer);
                        com.Parameters.AddWithValue("internenr", p.InterneNummer);
                        com.Parameters.AddWithValue("fileName", datei.Name);
                        com.Parameters.AddWithValue("typ", p.GartatiaDBTyp);
                        com.Parameters.AddWithValue("datum", p.Datum);

                        com.ExecuteNonQuery();
                    }

                }

                if (com != null) com.Dispose();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                ok = false;
                if (transaction != null) transaction.Rollback();
                MessageBox.Show("Fehler beim Schreiben in die Datenbank:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (transaction != null) transaction.Dispose();
                if (connection != null)
                {
                    connection.Close();
                    connection.Dispose();
                }
            }

            return ok;
        }
    }     
}
