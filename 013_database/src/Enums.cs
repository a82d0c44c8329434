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
      

}
