/*
 * Plain property bag for one record: table name, id, auftrag, a string-to-string value dictionary
 * and user, pad id, date and timestamp strings; it has no behavior.
 */
using System.Collections.Generic;

namespace mobileSync
{
    public class jsonData
    {
        public string table_name { get; set; }
        public string Id { get; set; }
        public string auftrag { get; set; }
        public Dictionary<string,string> values { get; set; }
        public string User { get; set; }
        public string PadId { get; set; }
        public string Date { get; set; }
        public string timestamp { get; set; }
    }
}
