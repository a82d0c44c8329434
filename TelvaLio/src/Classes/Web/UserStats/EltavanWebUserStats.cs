/*
 * Holds one customer's monthly totals from the web service, with display helpers for the price and
 * the year-month.
 */
namespace TelvaLio.Classes.Web.UserStats
{
    public class EltavanWebUserStats
    {
        public string info { get; set; }
        public int jahr { get; set; }
        public int monat { get; set; }
        public string kundename { get; set; }
        public string kundennr { get; set; }
        public string iban { get; set; }
        public int auftraege { get; set; }
        public int blaetter { get; set; }
        public int seiten { get; set; }
        public decimal preis { get; set; }
        public string preisformatted
        {
            get
            {
                decimal dc = 0;
                // A zero or negative price is shown as zero. The currency format follows the
                // current culture.
                if ( preis > 0 )
                {
                    dc = preis;
                }
                return string.Format( "{0:C}", dc );
            }
        }
        public string JahrMonat
        {
            get
            {
                // Pads the year to four digits and the month to two; jahr 2014 and monat 3 give
                // "2014 - 03".
                return string.Format( "{0:0000} - {1:00}", jahr, monat );
            }
        }
    }
}
