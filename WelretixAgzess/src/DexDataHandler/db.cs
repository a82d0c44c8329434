using System;
using System.Collections.Generic;
using System.Data;

namespace DexDataHandler
{
    /// <summary>
    /// Database systems of the office database layer. The office program keeps its data in Access
    /// files (.MDB/.accdb), one file per area, all in one data folder.
    /// </summary>
    public enum databaseSystem { Act_Office_DB };

    public class dbsettings
    {
        /// <summary>Folder holding the database files.</summary>
        public string strDatabasePath;
        /// <summary>File name inside strDatabasePath; read again on every open, so callers may switch it between queries.</summary>
        public string strAdressDatabase;
    }

    /// <summary>
    /// A query parameter. The SQL uses positional ? markers, so the order of the list decides which
    /// marker gets the value; the name is only for the reader.
    /// </summary>
    public class databaseParameter
    {
        public string name;
        public object value;

        public databaseParameter(string name, object value)
        {
            this.name = name;
            this.value = value;
        }
    }

    public interface IDatabasehandler
    {
        DataTable ExecuteQuery(string sql);
        DataTable ExecuteQuery(string sql, List<databaseParameter> parameter);
        int ExecuteNonQuery(string sql);
        int ExecuteNonQuery(string sql, List<databaseParameter> parameter);
        void closeDb();
    }

    /// <summary>
    /// Holds the two handlers of one settings object. Instance and Instance2 work on the same
    /// settings, so both follow strAdressDatabase.
    /// </summary>
    public class db
    {
        /// <summary>
        /// Makes the handler for Act_Office_DB. The office program (or a test standing in for its
        /// files) may hand in its own.
        /// </summary>
        public static Func<dbsettings, IDatabasehandler> OfficeHandler = settings => new dbOffice(settings);

        public databaseSystem dbsystem = databaseSystem.Act_Office_DB;
        public IDatabasehandler Instance;
        public IDatabasehandler Instance2;

        public void createInstance(dbsettings settings)
        {
            Instance = create(settings);
        }

        public void createInstance2(dbsettings settings)
        {
            Instance2 = create(settings);
        }

        private IDatabasehandler create(dbsettings settings)
        {
            switch (dbsystem)
            {
                case databaseSystem.Act_Office_DB:
                    return OfficeHandler(settings);
                default:
                    throw new NotSupportedException(dbsystem.ToString());
            }
        }
    }

    /// <summary>
    /// Process-wide database state of the office link.
    /// </summary>
    public static class MainSettings
    {
        public static dbsettings dbsettings;
        public static db theDatabase;
    }
}
