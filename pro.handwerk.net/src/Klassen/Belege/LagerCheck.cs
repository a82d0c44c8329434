/*
 * Carries the quantity, catalogue, article id and number, and the document position for one stock
 * check; it holds data only.
 */
using pro.handwerk.net.database;

namespace pro.handwerk.net.Klassen.Belege
{
    public class LagerCheck
    {
        public decimal      Menge   { get; set; }
        public long         katalog { get; set; }
        public string       artikelId { get; set; }
        public string       artikelNr { get; set; }
        public BelegPosition BelegPos { get; set; }
    }
}
