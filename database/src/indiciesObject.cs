/*
 * Holds one index to create: the table name and the column it covers.
 */
namespace database
{
    public class indiciesObject
    {
        public string dbname { get; set; }
        public string dbfield { get; set; }

        public indiciesObject(string _dbname, string _dbfield)
        {
            dbname = _dbname;
            dbfield = _dbfield;
        }
    }
}
