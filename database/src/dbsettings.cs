/*
 * Plain field holder for database settings: dbSqlite joins strDatabasePath and strAdressDatabase
 * into the file path, prefixes it with connectionString, and creates a missing directory or file
 * only when createDb is true.
 */
namespace database
{
    public class dbsettings
    {
        public string strDatabasePath;
        public string strAppPath;
        public bool createDb=false;
        public string connectionString = "Data Source=";
        public string strAdressDatabase = "database.s3db";
        public string strAdressDatabaseFirebird = "database.fdb";
        public string strAdressDatabaseMysql = "";
        public string mysqlServer = "";
        public string mysqlUser = "";
        public string mysqlPass = "";
        public string mysqlPort = "3306";


        public string strDatabasemode = "";


    }
}
