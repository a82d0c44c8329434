using System.Collections.Generic;

namespace pro.handwerk.net.Forms.KatalogForms
{
    /// <summary>
    /// The import statements built for one table of a downloaded catalogue file.
    /// </summary>
    public class queryCollection
    {
        public string fileName { get; set; }
        public string webId { get; set; }
        public string tableName { get; set; }
        public List<global::database.queryList> querys { get; set; }
    }
}
