/*
 * Holds one price entry (document kind, print type, colour type and amount). ToString joins them
 * into a single labelled line.
 */
namespace TelvaLio.Classes.Web.Preis
{
    public class EltavanWebPreis
    {
        public string dokumentart { get; set; }
        public string drucktyp { get; set; }
        public string farbtyp { get; set; }
        public decimal betrag { get; set; }

        public override string ToString()
        {
            string txt = string.Empty;
            txt = string.Format( "Briefart: {0} || Drucktyp: {1} || Farbtyp: {2} || Preis: {3}", dokumentart, drucktyp, farbtyp, betrag );
            return txt;
        }
    }
}
