namespace database
{
    /// <summary>
    /// Result of queryGenerator.getSeiten: number of pages, first and last row (counted from 1) and
    /// the zero-based offset for LIMIT/SKIP.
    /// </summary>
    public class SeitenInfo
    {
        public int Seiten;
        public int Von;
        public int VonSql;
        public int Bis;
    }
}
