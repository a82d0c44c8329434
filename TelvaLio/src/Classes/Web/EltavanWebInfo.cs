/*
 * Holds the service's "info" answer, which parseWebInfo fills from JSON keys matching these
 * lowercase property names.
 */
using System.Runtime.Serialization;

namespace TelvaLio.Classes.Web
{
    [DataContract]
    public class EltavanWebInfo
    {
        [DataMember]
        public string version { get; set; }

        [DataMember]
        public bool kuvertierung { get; set; }

        [DataMember]
        public bool sendevorgang { get; set; }

        [DataMember]
        public string infotext { get; set; }

        /// <summary>
        /// Leaves infotext out of the text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Version: {0}, Kuvertierung: {1}, Sendevorgang: {2}",
                version, kuvertierung, sendevorgang);
        }
    }
}
