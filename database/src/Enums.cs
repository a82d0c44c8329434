namespace database

{
    public enum databaseSystem {SQLITE, FIREBIRD,MYSQL};

    public enum databaseUpdateTypes { UPDATE, DELETE, INSERT, INSERTRELATION, PROPERTYCHANGED, DELETERELATION };

    /// <summary>
    /// Members start at 1, so default(ordering) and default(relationDescription), both 0, match no
    /// member.
    /// </summary>
    public enum ordering { desc = 1, asc = 2 };

    public enum relationDescription { MonitoringList=1, RelatedMonitoringList=2, saveFirstProperty=3};

    /// <summary>
    /// Depth for db_load: normal loads the object alone, complete also every list and saveFirst
    /// object below it.
    /// </summary>
    public static class DatabaseLoadLevel
    {
        public const int normal = 1;
        public const int complete = 99;
    }
      

}
