using System;

namespace pro.handwerk.net.Klassen.Schnittstellen.GENESIS
{
    /// <summary>
    /// A GENESIS customer number "Gemeinde-Strasse-Haus-Zusatz-Adressart[-Laufnummer]", the form
    /// the GENESIS import writes into Person (GAKuG-GAKuS-GAKuH-GAKuZ-GA1234).
    /// </summary>
    public class GENESISKundennummer
    {
        public string GAKuG = "";
        public string GAKuS = "";
        public string GAKuH = "";
        public string GAKuZ = "";
        public string GA1234 = "";
        public string GAKuLfd = "";

        /// <summary>
        /// The whole number; identifies the customer's address record.
        /// </summary>
        public string PersonID = "";

        public GENESISKundennummer(string kundennummer)
        {
            PersonID = (kundennummer ?? "").Trim();
            string[] teile = PersonID.Split('-');
            string teil(int i) => teile.Length > i ? teile[i].Trim() : "";
            GAKuG = teil(0);
            GAKuS = teil(1);
            GAKuH = teil(2);
            GAKuZ = teil(3);
            GA1234 = teil(4);
            GAKuLfd = teil(5);
        }
    }
}
