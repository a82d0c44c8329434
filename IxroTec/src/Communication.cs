/*
 * Declares data-contract shapes for status records: Status keeps every field as a string plus a
 * loosely typed meta dictionary, and VorgangsListe holds a list of them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace IxroTec
{
    [DataContract]
    public class Status
    {
        [DataMember]
        public string vorgang { get; set; }
        [DataMember]
        public string info1 { get; set; }
        [DataMember]
        public string info2 { get; set; }
        [DataMember]
        public string vorgangsdatum { get; set; }
        [DataMember]
        public string vorgangsdatum_text { get; set; }
        [DataMember]
        public Dictionary<object, object> meta { get; set; }

        /// <summary>
        /// A null part concatenates as empty, so vorgang "Y" with no date text prints ": Y".
        /// </summary>
        public override string ToString()
        {
            return this.vorgangsdatum_text + ": " + this.vorgang;
        }
    }
    [DataContract]
    public class VorgangsListe
    {
        /// <summary>
        /// Private, so this list is only filled and read through serialization.
        /// </summary>
        [DataMember]
        private List<Status> data { get; set; }
    }
}
