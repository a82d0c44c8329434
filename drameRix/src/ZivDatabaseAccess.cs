/*
 * Provides a second lazily created shared instance with the same Execute methods as
 * DatabaseAccess, using its own connection but the same static settings. It adds a public isOpen
 * flag. openDb opens a connection only while isOpen is false, and otherwise returns true at once
 * without checking the connection state or keepConnected. closeDb clears isOpen whenever
 * keepConnected is false, and setDatabaseName clears it so the next openDb connects to the newly
 * named file. So each Execute call opens and closes unless keepConnected is true, in which case
 * the first opened connection serves every later call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using drameRix;

public class ZivDatabaseAccess
{
    private OleDbConnection connection;
    private bool keepConnected = false;

    private static volatile ZivDatabaseAccess instance;
    private static object syncRoot = new Object();
    private ZivDatabaseAccess() { }
    /// <summary>
    /// Same double-checked creation as DatabaseAccess but with its own lock object, so the two
    /// classes hold separate instances and connections.
    /// </summary>
    public static ZivDatabaseAccess Instance
    {
        get
        {
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                        instance = new ZivDatabaseAccess();
                }
            }

            return instance;
        }
    }

    public bool KeepConnected
    {
        get { return keepConnected; }
        set
        {
            // Setting true opens once; while isOpen stays true, later openDb calls reuse that
            // connection.
            keepConnected = value;
            if (value) openDb();
            if (!value) closeDb();

        }
    }
    public void setDatabasePath(string path)
    {
        if (System.IO.Directory.Exists(path))
        {
            settings.strDatenbankPfad = path;
        }
    }

    public void setDatabasePass(string pass)
    {
        settings.strDatenbankPass = pass;
    }

    public void setDatabaseName(string name)
    {
        // Clearing isOpen makes the next openDb build a connection to the file named here.
        isOpen = false;
        settings.strDatenbankName = name;

    }
    /// <summary>
    /// Public and written by openDb, closeDb and setDatabaseName. Outside writes therefore decide
    /// whether the next openDb reconnects.
    /// </summary>
    public bool isOpen = false;
    public bool openDb()
    {
        bool rtnvalue = false;
        // While isOpen is true this returns true without touching the folder or the connection.
        if(!isOpen)
        {
            try
            {
                if (!System.IO.Directory.Exists(settings.strDatenbankPfad))
                {
                    System.IO.Directory.CreateDirectory(settings.strDatenbankPfad);
                }
                connection = new OleDbConnection();
                connection.ConnectionString = settings.getConnectionString();
                connection.Open();
                rtnvalue = true;
                isOpen = rtnvalue;
            }
            catch (OleDbException e)
            {
                debugHelp.debug("Fehler beim öffnen der Datenbank " + settings.strDatenbankName);
                debugHelp.debug(e);
                // A failed open leaves isOpen false and returns false, so the next call tries
                // again with a new connection.
                isOpen = false;
            }
        }
        else
        {
            return true;
        }


        return rtnvalue;
    }

    /// <summary>
    /// All statements share one transaction and their row counts are summed. An exception rolls
    /// them back through disposal and skips closeDb, leaving isOpen true.
    /// </summary>
    public int ExecuteNonQuery(List<queryClass> list)
    {
        openDb();
        int returnint = 0;
        using (OleDbTransaction trans = connection.BeginTransaction())
        {
            using (OleDbCommand olecmd = new OleDbCommand())
            {
                olecmd.Connection = connection;
                olecmd.Transaction = trans;

                foreach (queryClass tmp in list)
                {
                    olecmd.Parameters.Clear();
                    olecmd.CommandText = tmp.Query;
                    foreach (var p in tmp.Parameters)
                    {
                        OleDbParameter param = new OleDbParameter();
                        param.ParameterName = p.ParameterName;
                        param.Value = p.Value;
                        olecmd.Parameters.Add(param);
                    }
                    returnint += olecmd.ExecuteNonQuery();
                }
            }
            trans.Commit();
        }
        closeDb();
        return returnint;

    }



    /// <summary>
    /// Delegates with an empty parameter list, so the query must contain no placeholders.
    /// </summary>
    public DataTable ExecuteQuery(string SQL)
    {
        List<System.Data.SqlClient.SqlParameter> param = new List<System.Data.SqlClient.SqlParameter>();

        return ExecuteQuery(SQL, param);
    }

    /// <summary>
    /// Errors while reading are logged, not thrown. The transaction still commits and closeDb runs,
    /// returning whatever rows were loaded.
    /// </summary>
    public DataTable ExecuteQuery(string query, List<System.Data.SqlClient.SqlParameter> parameter)
    {

        openDb();
        System.Data.DataTable tmptable = new DataTable();
        using (OleDbTransaction trans = connection.BeginTransaction())
        {
            using (OleDbCommand olecmd = new OleDbCommand())
            {
                try
                {
                    olecmd.Connection = connection;
                    olecmd.Transaction = trans;
                    olecmd.CommandText = query;
                    foreach (var p in parameter)
                    {
                        OleDbParameter param = new OleDbParameter();
                        param.ParameterName = p.ParameterName;
                        param.Value = p.Value;
                        olecmd.Parameters.Add(param);
                    }
                    OleDbDataReader dr = olecmd.ExecuteReader();
                    tmptable.Load(dr);
                    dr.Close();
                }
                catch (OleDbException e)
                {
                    debugHelp.debug("Fehler beim query: " + query);
                    debugHelp.debug(e);
                }

            }
            trans.Commit();
        }
        closeDb();
        return tmptable;
    }

    /// <summary>
    /// Uses the connection field without openDb, so it must already be open, for instance with
    /// KeepConnected true.
    /// </summary>
    public BindingList<T> ExecuteQuery<T>(string databasename, string query, List<System.Data.SqlClient.SqlParameter> parameter)
    {
        BindingList<T> tmpData = new BindingList<T>();
        using (OleDbCommand olecmd = new OleDbCommand())
        {
            olecmd.Connection = connection;
            try
            {
                olecmd.CommandText = query;

                OleDbDataReader dr = olecmd.ExecuteReader();

                while (dr.Read())
                {

                }
                dr.Close();
            }
            catch (OleDbException e)
            {
                debugHelp.debug("Fehler beim query: " + query);
                debugHelp.debug(e);
            }
        }
        return tmpData;
    }


    /// <summary>
    /// No transaction and no parameters; the value returned is the affected-row count.
    /// </summary>
    public int ExecuteNonQuery(string sql)
    {
        int lastinsert = 0;
        openDb();
        using (OleDbCommand olecmd = new OleDbCommand())
        {
            olecmd.Connection = connection;
            olecmd.CommandText = sql;

            lastinsert = olecmd.ExecuteNonQuery();
        }
        closeDb();
        return lastinsert;
    }
    /// <summary>
    /// OleDb binds these by position, so the list order must match the placeholders in sql.
    /// </summary>
    public int ExecuteNonQuery(string sql, List<System.Data.SqlClient.SqlParameter> parameter)
    {
        openDb();

        int lastinsert = 0;
        using (OleDbTransaction trans = connection.BeginTransaction())
        {
            using (OleDbCommand olecmd = new OleDbCommand())
            {
                olecmd.Connection = connection;

                olecmd.Transaction = trans;
                olecmd.CommandText = sql;

                foreach (var p in parameter)
                {
                    OleDbParameter param = new OleDbParameter();
                    param.ParameterName = p.ParameterName;
                    param.Value = p.Value;
                    olecmd.Parameters.Add(param);
                }

                lastinsert = olecmd.ExecuteNonQuery();
            }
            trans.Commit();
        }
        closeDb();
        return lastinsert;
    }

    public int ExecuteNonQuery(string sql, List<System.Data.SqlClient.SqlParameter> parameter, Boolean insertid)
    {
        int lastinsert = 0;
        openDb();
        using (OleDbTransaction trans = connection.BeginTransaction())
        {
            using (OleDbCommand olecmd = new OleDbCommand())
            {
                olecmd.Connection = connection;

                olecmd.Transaction = trans;
                olecmd.CommandText = sql;

                foreach (var p in parameter)
                {
                    OleDbParameter param = new OleDbParameter();
                    param.ParameterName = p.ParameterName;
                    param.Value = p.Value;
                    olecmd.Parameters.Add(param);
                }

                olecmd.ExecuteNonQuery();
                olecmd.CommandText = "SELECT @@IDENTITY";
                olecmd.Parameters.Clear();
                lastinsert = (int)olecmd.ExecuteScalar();

                trans.Commit();
            }
            closeDb();
        }
        return lastinsert;
    }
    /// <summary>
    /// With keepConnected false, isOpen is cleared even when Close throws, so openDb builds a fresh
    /// connection next time. With it true, nothing changes.
    /// </summary>
    public void closeDb()
    {
        if (keepConnected == false)
        {
            try
            {
                if (connection != null)
                {
                    connection.Close();
                    connection.Dispose();
                }
                isOpen = false;
            }
            catch (OleDbException e)
            {
                isOpen = false;
                debugHelp.debug("Fehler beim schließen");
                debugHelp.debug(e);
            }
        }
    }

    /// <summary>
    /// Turning the flag on opens nothing by itself; turning it off closes and clears isOpen.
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
}
