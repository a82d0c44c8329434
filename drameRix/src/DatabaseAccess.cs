/*
 * Runs SQL against a Jet or ACE database file through one lazily created shared instance, building
 * OleDb connection strings from the static settings class. Each Execute method calls openDb, runs
 * its commands, then calls closeDb. With keepConnected false, every call opens and disposes a
 * fresh connection; with it true, one open connection is reused and closeDb does nothing.
 * Parameters arrive as SqlParameter objects and are copied by name and value into OleDbParameters.
 * The path, name and password setters write straight into settings, so ZivDatabaseAccess sees the
 * same values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using drameRix;

public class DatabaseAccess
{
    private OleDbConnection connection;
    /// <summary>
    /// When true, closeDb returns without closing, so several Execute calls share one open
    /// connection until the flag is cleared.
    /// </summary>
    private bool keepConnected = false;

    private static volatile DatabaseAccess instance;
    private static object syncRoot = new Object();
    private DatabaseAccess() { }
    /// <summary>
    /// Double-checked lock: the outer null test skips locking once the instance exists. The inner
    /// test stops two threads that both saw null from each creating an instance. volatile keeps the
    /// unlocked read from seeing a partly built object.
    /// </summary>
    public static DatabaseAccess Instance
    {
        get
        {
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                        instance = new DatabaseAccess();
                }
            }

            return instance;
        }
    }

    public bool KeepConnected
    {
        get { return keepConnected; }
        // Setting true opens at once. Setting false closes, because closeDb only acts after the
        // flag is already false; SetKeepConnectedStatus(true) opens nothing by contrast.
        set
        {
            keepConnected = value;
            if (value) openDb();
            if (!value) closeDb();

        }
    }
    /// <summary>
    /// A folder that does not exist is ignored and the previous path kept. openDb still creates a
    /// missing settings path.
    /// </summary>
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
        settings.strDatenbankName = name;

    }

    /// <summary>
    /// With KeepConnected true, reuses the field connection while it is still open; otherwise
    /// builds a new connection and stores it in the field.
    /// </summary>
    public bool openDb()
    {
        bool rtnvalue = false;
        try
        {
            if (!System.IO.Directory.Exists(settings.strDatenbankPfad))
            {
                System.IO.Directory.CreateDirectory(settings.strDatenbankPfad);
            }
            if (keepConnected && connection != null && connection.State == ConnectionState.Open)
            {
                return true;
            }
            connection = new OleDbConnection();
            connection.ConnectionString = settings.getConnectionString();
            connection.Open();
            rtnvalue = true;
        }
        catch (OleDbException e)
        {
            // Only an OleDbException is caught here, returning false. The Execute methods ignore
            // the result, and the unopened connection stays in the field.
            debugHelp.debug("Fehler beim öffnen der Datenbank " + settings.strDatenbankName);
            debugHelp.debug(e);
        }

        return rtnvalue;
    }

    /// <summary>
    /// Runs each queryClass in list order inside one transaction and returns the summed
    /// affected-row counts, e.g. statements touching 2, 0 and 5 rows give 7. If one throws, the
    /// transaction is disposed uncommitted, which rolls all of them back, and closeDb is not
    /// reached.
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
                    // Cleared per statement so the previous statement's values are not sent again.
                    // OleDb binds by position, so each list's order must match its placeholders.
                    olecmd.Parameters.Clear();
                    olecmd.CommandText = tmp.Query;
                    foreach (var p in tmp.Parameters)
                    {
                        OleDbParameter param = new OleDbParameter();
                        param.ParameterName = p.ParameterName;
                        param.Value = p.Value;
                        olecmd.Parameters.Add(param);
                    }
                    returnint+=olecmd.ExecuteNonQuery();
                }
            }
            trans.Commit();
        }
        closeDb();
        return returnint;

    }



    public DataTable ExecuteQuery(string SQL)
    {
        List<System.Data.SqlClient.SqlParameter> param = new List<System.Data.SqlClient.SqlParameter>();

        return ExecuteQuery(SQL, param);
    }

    public DataTable ExecuteQuery(string query, List<System.Data.SqlClient.SqlParameter> parameter)
    {
        
        openDb();
        System.Data.DataTable tmptable = new DataTable();
        // Reads also run in a transaction that commits after loading. An OleDbException is logged,
        // not thrown, so an empty table can mean either no rows or a logged error.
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
    /// Calls neither openDb nor closeDb, so the connection field must already be open, for instance
    /// with KeepConnected true. No transaction is set on the command.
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

    public int ExecuteNonQuery(string sql, List<System.Data.SqlClient.SqlParameter> parameter,Boolean insertid)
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
    public void closeDb()
    {
        if (keepConnected == false && connection != null)
        {
            try
            {
                connection.Close();
                connection.Dispose();
            }
            catch (OleDbException e)
            {
                debugHelp.debug("Fehler beim schließen");
                debugHelp.debug(e);
            }
        }
    }

    /// <summary>
    /// Turning the flag off closes; turning it on opens nothing, so the next openDb creates the
    /// connection that is then kept.
    /// </summary>
    public void SetKeepConnectedStatus(bool status)
    {
        keepConnected = status;
        if(keepConnected==false)
        {
            closeDb();
        }
    }

    public bool GetKeepConnectedStatus()
    {
        return keepConnected;
    }
}
