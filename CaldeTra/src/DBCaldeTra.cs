/*
 * Wraps one OLE DB connection to a Jet database file named CaldeTra.mdb and runs table creation,
 * queries and row moves between the Gesendet and Papierkorb tables. Connect(path) has to be called
 * before the other public methods, because the connection object is only created there. Each write
 * method begins a transaction on that shared connection, stores it in ODbTrans and commits it. It
 * then calls Reload, which closes the connection and opens it again with the same connection
 * string. An OleDbException is shown to the user in a message box and returned as false or null,
 * or swallowed in the void methods.
 */
using System;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices;
using Microsoft.Exchange.WebServices.Data;
using System.Data.OleDb;
using System.Data;

namespace CaldeTra
{
    class DBCaldeTra
    {
        #region ' *** Deklarationen ***
        /// <summary>
        /// Full Jet provider string; the constructor sets a default that names only the file, and
        /// Connect(path) replaces it with one that has the folder in front.
        /// </summary>
        private string mConnectionString;
        /// <summary>
        /// True only between a successful Open and the next Disconnect; Connect, Disconnect and
        /// Reload all test it before acting.
        /// </summary>
        private bool mConnected = false;
        private OleDbConnection ODbCon;
        /// <summary>
        /// Holds the most recent transaction from any write method; Disconnect disposes it if it is
        /// still set.
        /// </summary>
        private OleDbTransaction ODbTrans;
        #endregion

        #region ' *** New ***
        public DBCaldeTra()
        {
            // Without a folder, Jet resolves CaldeTra.mdb against the process's current directory.
            mConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=CaldeTra.mdb";
            mConnected = false;
        }
        #endregion

        #region ' >>> Connect mit PFad NEU... <<< '
        private void SetConnectionString(string sPath)
        {
            // The path is put directly in front of the file name, so it must end with a separator:
            // "C:\Data\" gives Data Source=C:\Data\CaldeTra.mdb. An empty path gives the relative
            // file.
            mConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + sPath + @"CaldeTra.mdb"; ;
        }
        public bool Connect(string DBPath)
        {
            try
            {
                // An open connection is closed first, so calling Connect twice never leaves two
                // connections open.
                if (mConnected) Disconnect();
                SetConnectionString(DBPath);
                ODbCon = new OleDbConnection(mConnectionString);
                ODbCon.Open();
                mConnected = true;
                return mConnected;
            }
            catch (OleDbException e)
            {
                ShowError(e, "");
                return false;
            }
        }
        #endregion
        #region ' >>> Connect VORHANDEN <<< '
        /// <summary>
        /// Reopens using whatever mConnectionString already holds; only Reload calls it.
        /// </summary>
        private bool Connect()
        {
            try
            {
                if (mConnected) Disconnect();
                ODbCon = new OleDbConnection(mConnectionString);
                ODbCon.Open();
                mConnected = true;
                return mConnected;
            }
            catch (OleDbException e)
            {
                ShowError(e, "");
                return false;
            }
        }
        #endregion
        #region ' >>> Disconnect <<< '
        public bool Disconnect()
        {
            try
            {
                // Returns false when nothing was open, so a caller can tell a real close from a
                // no-op.
                if (mConnected)
                {
                    // The pending transaction is disposed before the connection closes; the field
                    // keeps the reference afterwards.
                    if (ODbTrans != null) { ODbTrans.Dispose(); };
                    ODbCon.Close();
                    ODbCon.Dispose();
                    mConnected = false;
                    return true;
                }
                return false;
            }
            catch (OleDbException e)
            {
                ShowError(e, "");
                return false;
            }
        }
        #endregion
        #region ' >>> Reload DB <<< '
        private void Reload()
        {
            // Only reconnects when already connected. The write methods call this after their
            // commit, so every later read runs on a freshly opened connection.
            if (mConnected) { Disconnect(); Connect(); }
        }
        #endregion
        #region ' >>> ShowError <<< '
        private void ShowError(OleDbException ex, string sFehlerZusatz)
        {
            string sMessage = "";

            // When the exception has no message text, the box shows only the fixed sentence plus
            // the extra text the caller passed in.
            if ((ex.Message != null) && (ex.Message.ToString() != ""))
            {
                sMessage = "Es ist ein Datenbankfehler aufgetreten." + sFehlerZusatz + "\n\n" + "Fehler:\n" + ex.Message.ToString();
            }
            else
            {
                sMessage = "Es ist ein Datenbankfehler aufgetreten." + sFehlerZusatz;
            }

            MessageBox.Show(sMessage, "CaldeTra - Datenbankfehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
        #endregion

        #region ' >>> TableExixts <<<'
        public bool DB_TableExists(string sTableName)
        {
            try
            {
                // The restriction array is catalog, schema, table name and table type. Passing
                // "TABLE" as the fourth value limits the result to user tables, without views or
                // system tables.
                DataTable dt = ODbCon.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                if (dt != null && dt.Rows.Count > 0 && dt.Columns.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Plain string equality, so the match is case-sensitive. Any exception,
                        // including a connection that was never opened, lands in the catch and
                        // returns false.
                        if (dt.Rows[i]["Table_Name"].ToString() == sTableName)
                        {
                            return true;
                        }
                    }
                    return false;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region ' >>> Add New Table <<<'
        public bool DB_Work_AddNewTable(string sToDo)
        {
            try
            {
                OleDbCommand oCom;

                // Both DDL statements run in this transaction, so a failure on the index also
                // rolls back the CREATE TABLE.
                ODbTrans = ODbCon.BeginTransaction();

                // Only "Create_Papierkorb" is handled. Any other value commits an empty
                // transaction and still returns true.
                switch (sToDo)
                {
                    //----------------------------------------
                    // Papierkorb - Gesendet
                    //----------------------------------------
                    case "Create_Papierkorb":
                        oCom = new OleDbCommand(@"CREATE TABLE Papierkorb " +
                                        "(SendID AUTOINCREMENT, SendDate DATE, SendFrom MEMO WITH COMPRESSION, SendTo MEMO WITH COMPRESSION, " +
                                        "SendCC MEMO WITH COMPRESSION, SendBCC MEMO WITH COMPRESSION, SendSubject VARCHAR(255) WITH COMPRESSION, SendMessage MEMO WITH COMPRESSION, SendFiles MEMO WITH COMPRESSION)", ODbCon, ODbTrans);
                        oCom.ExecuteNonQuery();
                        // WITH PRIMARY makes this unique index the primary key, so SendID values
                        // in Papierkorb cannot repeat.
                        oCom = new OleDbCommand(@"CREATE UNIQUE INDEX PrimaryKey ON Papierkorb (SendID) WITH PRIMARY", ODbCon, ODbTrans);
                        oCom.ExecuteNonQuery();
                        oCom.Dispose();
                        break;
                }

                ODbTrans.Commit();
                Reload();
                return true;
            }
            catch (OleDbException e)
            {
                ODbTrans.Rollback();
                ShowError(e, "Fehler beim Erstellen der Tabelle.");
                return false;
            }
        }
        #endregion

        #region ' >>> DB GETDATA <<< '
        public DataTable Gesendet_GetData(string sTable, string sSearchRow, string sSearchString)
        {
            string sSQL = "";
            // A search needs both a column and a text; if either is null or empty, every row is
            // returned.
            bool bSearch = !string.IsNullOrEmpty(sSearchRow) && !string.IsNullOrEmpty(sSearchString);

            if (bSearch)
            {
                // The table and column names are placed into the SQL text itself, and only the
                // search text goes in as a parameter. The table must have a SendDate column, and
                // rows come newest first.
                sSQL = "SELECT * FROM " + sTable + " WHERE " + sSearchRow + " LIKE @SearchString ORDER BY SendDate DESC";
            }
            else
            {
                sSQL = "SELECT * FROM " + sTable + " ORDER BY SendDate DESC";
            }

            try
            {
                OleDbCommand oCom = new OleDbCommand(sSQL, ODbCon);
                if (bSearch)
                {
                    // The value is wrapped in wildcards for a substring match: "abc" becomes
                    // "%abc%", which matches "xabcx".
                    oCom.Parameters.AddWithValue("SearchString", "%" + sSearchString + "%");
                }
                DataTable DT = new DataTable();
                OleDbDataAdapter DA = new OleDbDataAdapter(oCom);
                DA.Fill(DT);
                DA.Dispose();
                oCom.Dispose();
                return DT;
            }
            catch (OleDbException e)
            {
                ShowError(e, "");
                return null;
            }
        }
        #endregion
        #region ' >>> DB GETDATABYID <<< '
        public DataTable Gesendet_GetDataByID(string sTable, int id)
        {
            try
            {
                // The int id is added to the SQL as text. When no row matches, the result is an
                // empty DataTable, not null.
                OleDbCommand oCom = new OleDbCommand("SELECT * FROM " + sTable + " WHERE SendID = " + id, ODbCon);
                DataTable DT = new DataTable();
                OleDbDataAdapter DA = new OleDbDataAdapter(oCom);
                DA.Fill(DT);
                DA.Dispose();
                oCom.Dispose();
                return DT;
            }
            catch (OleDbException e)
            {
                ShowError(e, "");
                return null;
            }
        }
        #endregion
        #region ' >>> DB DELETEDATA <<< '
        public void Gesendet_DeleteData(string sTable, int id)
        {
            try
            {
                OleDbCommand oCom = null;

                ODbTrans = ODbCon.BeginTransaction();

                // Only for Gesendet is the row first copied into Papierkorb. Deleting from any
                // other table, Papierkorb included, removes the row for good.
                if (sTable == "Gesendet")
                {
                    // Daten aus Gesendet in Papierkorb verschieben
                    oCom = new OleDbCommand("INSERT INTO Papierkorb " +
                                            "(SendDate, SendFrom, SendTo, SendCC, SendBCC, SendSubject, SendMessage, SendFiles) " +
                                            "SELECT " +
                                            "SendDate, SendFrom, SendTo, SendCC, SendBCC, SendSubject, SendMessage, SendFiles " +
                                            "FROM " + sTable + " WHERE SendID = " + id, ODbCon, ODbTrans);
                    oCom.ExecuteNonQuery();
                }

                // Daten aus der Tabelle löschen
                oCom = new OleDbCommand("DELETE * FROM " + sTable + " WHERE SendID = " + id, ODbCon, ODbTrans);
                oCom.ExecuteNonQuery();

                ODbTrans.Commit();

                oCom.Dispose();

                Reload();
            }
            catch (OleDbException e)
            {
                ODbTrans.Rollback();
                ShowError(e, "");
            }
        }
        #endregion
        #region ' >>> DB UNDELETEDATA <<< '
        public void Gesendet_UndeleteData(int id)
        {
            try
            {
                OleDbCommand oCom = null;

                ODbTrans = ODbCon.BeginTransaction();

                // The reverse of the move in Gesendet_DeleteData. The insert again leaves out
                // SendID, so the restored row does not keep its Papierkorb ID.
                oCom = new OleDbCommand("INSERT INTO Gesendet " +
                                        "(SendDate, SendFrom, SendTo, SendCC, SendBCC, SendSubject, SendMessage, SendFiles) " +
                                        "SELECT " +
                                        "SendDate, SendFrom, SendTo, SendCC, SendBCC, SendSubject, SendMessage, SendFiles " +
                                        "FROM Papierkorb WHERE SendID = " + id, ODbCon, ODbTrans);
                oCom.ExecuteNonQuery();

                oCom = new OleDbCommand("DELETE * FROM Papierkorb WHERE SendID = " + id, ODbCon, ODbTrans);
                oCom.ExecuteNonQuery();

                ODbTrans.Commit();

                oCom.Dispose();

                Reload();
            }
            catch (OleDbException e)
            {
                ODbTrans.Rollback();
                ShowError(e, "");
            }
        }
        #endregion
        #region ' >>> DB DELETEALLDATA <<< '
        public void Gesendet_DeleteAllData(string sTable)
        {
            try
            {
                OleDbCommand oCom = null;

                ODbTrans = ODbCon.BeginTransaction();

                // Every row of the named table is deleted and nothing is copied to Papierkorb
                // first.
                oCom = new OleDbCommand("DELETE * FROM " + sTable, ODbCon, ODbTrans);
                oCom.ExecuteNonQuery();

                ODbTrans.Commit();

                oCom.Dispose();

                Reload();
            }
            catch (OleDbException e)
            {
                ODbTrans.Rollback();
                ShowError(e, "");
            }
        }
        #endregion
        #region ' >>> DB SAVEDATA <<< '
        public bool Gesendet_SaveData(DateTime SendDate, string SendFrom, string SendTo, string SendCC, string SendBCC, string SendSubject, string SendMessage, string SendFiles, int SendID)
        {
            try
            {
                object mSendDate;
                OleDbCommand oCom;

                // MinValue and MaxValue are treated as "no date" and stored as NULL.
                if ((SendDate == DateTime.MinValue) || (SendDate == DateTime.MaxValue))
                {
                    mSendDate = System.DBNull.Value;
                }
                else
                {
                    // Stored as an OLE Automation date, a double counting days from that format's
                    // epoch, with the time of day as the fraction. Noon therefore adds 0.5 to the
                    // day number.
                    mSendDate = SendDate.ToOADate();
                }

                // An id of -1 means a new row and gives an INSERT; any other value updates the row
                // with that SendID.
                if (SendID == -1)
                {
                    ODbTrans = ODbCon.BeginTransaction();

                    oCom = new OleDbCommand("INSERT INTO Gesendet (" +
                                            "SendDate, SendFrom, SendTo, SendCC, SendBCC, SendSubject, SendMessage, SendFiles) VALUES (" +
                                            "@SendDate, @SendFrom, @SendTo, @SendCC, @SendBCC, @SendSubject, @SendMessage, @SendFiles)", ODbCon, ODbTrans);
                }
                else
                {
                    ODbTrans = ODbCon.BeginTransaction();

                    oCom = new OleDbCommand("Update Gesendet SET " +
                                            "SendDate = @SendDate, SendFrom = @SendFrom, SendTo = @SendTo, SendCC = @SendCC, SendBCC = @SendBCC, SendSubject = @SendSubject, SendMessage = @SendMessage, SendFiles = @SendFiles WHERE SendID = @SendID", ODbCon, ODbTrans);
                }


                // OleDb binds parameters by position, not by name, so the order of these calls
                // must match the order of the placeholders in the SQL.
                oCom.Parameters.AddWithValue("SendDate", mSendDate);
                oCom.Parameters.AddWithValue("SendFrom", SendFrom);
                oCom.Parameters.AddWithValue("SendTo", SendTo);
                oCom.Parameters.AddWithValue("SendCC", SendCC);
                oCom.Parameters.AddWithValue("SendBCC", SendBCC);
                oCom.Parameters.AddWithValue("SendSubject", SendSubject);
                oCom.Parameters.AddWithValue("SendMessage", SendMessage);
                oCom.Parameters.AddWithValue("SendFiles", SendFiles);

                if (SendID != -1)
                {
                    // Added last because @SendID is the last placeholder, in the WHERE clause. The
                    // INSERT has no such placeholder, so it is left out there.
                    oCom.Parameters.AddWithValue("SendID", SendID);
                }

                // The affected-row count is not checked, so an update whose SendID matches no row
                // still commits and returns true.
                oCom.ExecuteNonQuery();

                ODbTrans.Commit();

                oCom.Dispose();

                Reload();

                return true;
            }
            catch (OleDbException e)
            {
                ODbTrans.Rollback();
                ShowError(e, "");
                return false;
            }
        }
        #endregion
    }
}
