using System;

namespace database
{
    /// <summary>
    /// The program's database handle (programSettings.dbase, sdb.theDatabase): picks the handler for
    /// dbsystem and holds the main connection (Instance) and a second one (Instance2) for the
    /// change log check.
    /// </summary>
    public class db
    {
        public databaseSystem dbsystem { get; set; } = databaseSystem.SQLITE;
        public IDatabasehandler Instance { get; private set; }
        public IDatabasehandler Instance2 { get; private set; }

        public void createInstance(dbsettings settings)
        {
            Instance = neuerHandler(settings);
        }

        public void createInstance2(dbsettings settings)
        {
            Instance2 = neuerHandler(settings);
        }

        private IDatabasehandler neuerHandler(dbsettings settings)
        {
            switch (dbsystem)
            {
                case databaseSystem.MYSQL:
                    return new dbMysql(settings);
                case databaseSystem.SQLITE:
                    return new dbSqlite(settings);
                default:
                    throw new NotSupportedException("Für " + dbsystem + " gibt es keinen Datenbankzugriff.");
            }
        }
    }
}
