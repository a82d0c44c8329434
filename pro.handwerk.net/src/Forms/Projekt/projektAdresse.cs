/*
 * Holds a project address as three free-text address lines plus a display name, and renders them
 * as a single line of text.
 */
using System.Windows.Forms;
using System.Data.SQLite;
using database;
using System.Runtime.Serialization.Json;
using System.Net.WebSockets;

namespace pro.handwerk.net.Forms.Projekt
{
    public class projektAdresse
    {
        public string anschrift1 { get; set; }
        public string anschrift2 { get; set; }
        public string anschrift3 { get; set; }
        public string anzeigeName { get; set; }

        /// <summary>
        /// The display name is optional and defaults to an empty string.
        /// </summary>
        public projektAdresse(string a1, string a2, string a3, string anzeigename = "")
        {
            this.anschrift1 = a1;
            this.anschrift2 = a2;
            this.anschrift3 = a3;
            this.anzeigeName = anzeigename;
        }

        public override string ToString()
        {
            // Example: name "Bau" with lines "A", "B", "C" gives "(Bau) A B C"; an empty name
            // still leaves "() " at the start.
            return "("+ anzeigeName +") " + anschrift1 + " " + anschrift2 + " " + anschrift3;
        }
    }
}
