/*
 * Holds one static, shared db instance, null until something assigns it.
 */
using database;

namespace database
{
    public class sdb
    {
        public static db theDatabase = null;

    }

}
