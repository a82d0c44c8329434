/*
 * Holds the status of one customer job as received from the web service. Several string setters
 * also derive other state: setting Versandkanal parses it into Versandstatus and StatusArt, and
 * setting the three timestamp strings converts them with Tools.RicohDateToDateTime into private
 * DateTime fields. The read-only date properties format those fields for display.
 */
using System;
using System.Linq;

namespace TelvaLio.Classes.Web.UserStats
{
    public class EltavanWebUserJobInfo
    {
        public string Kundename { get; set; }
        public string kundennr { get; set; }
        public string auftragsid { get; set; }

        private string _versandkanal;
        public string Versandkanal
        {
            get
            {
                return _versandkanal;
            }
            set
            {
                // The raw value is stored before parsing. Parsing only assigns Versandstatus and
                // StatusArt and never clears them, so whichever of Versandkanal and those two
                // properties is set last decides their values.
                _versandkanal = value;
                parseVersandkanal( value );
            }
        }
        public string Einlieferungsname { get; set; }
        private string _zeitpunkt_Verarbeitung;
        public string Zeitpunkt_Verarbeitung
        {
            get
            {
                return _zeitpunkt_Verarbeitung;
            }
            set
            {
                _zeitpunkt_Verarbeitung = value;
                _verarbeitung = Helper.Tools.RicohDateToDateTime( value );
            }
        }
        private string _zeitpunkt_Kuvertierung;
        public string Zeitpunkt_Kuvertierung
        {
            get
            {
                return _zeitpunkt_Kuvertierung;
            }
            set
            {
                _zeitpunkt_Kuvertierung = value;
                _kuvertierung = Helper.Tools.RicohDateToDateTime( value );
            }
        }
        private string _zeitpunkt_Auslieferung;
        public string Zeitpunkt_Auslieferung
        {
            get
            {
                return _zeitpunkt_Auslieferung;
            }
            set
            {
                _zeitpunkt_Auslieferung = value;
                _postuebergabe = Helper.Tools.RicohDateToDateTime( value );
            }
        }
        public string Versandstatus { get; set; }
        public string StatusArt { get; set; }

        /// <summary>
        /// DateTime.MinValue marks a timestamp that has not been assigned. The display properties
        /// below return an empty string in that case.
        /// </summary>
        private DateTime _verarbeitung = DateTime.MinValue;
        private DateTime _kuvertierung = DateTime.MinValue;
        private DateTime _postuebergabe = DateTime.MinValue;

        public string Verarbeitungsdatum
        {
            get
            {
                string lng = string.Empty;
                if ( _verarbeitung != DateTime.MinValue )
                {
                    // Formats as day.month.year with 24-hour time, e.g. "05.03.2014 14:07:09".
                    lng = _verarbeitung.ToString( "dd.MM.yyyy HH:mm:ss" );
                }
                return lng;
            }
        }
        public string Kuvertierungsdatum
        {
            get
            {
                string lng = string.Empty;
                if ( _kuvertierung != DateTime.MinValue )
                {
                    lng = _kuvertierung.ToString( "dd.MM.yyyy HH:mm:ss" );
                }
                return lng;
            }
        }
        public string Postuebergabedatum
        {
            get
            {
                string lng = string.Empty;
                if ( _postuebergabe != DateTime.MinValue )
                {
                    lng = _postuebergabe.ToString( "dd.MM.yyyy HH:mm:ss" );
                }
                return lng;
            }
        }

        private void parseVersandkanal( string code )
        {
            if ( !string.IsNullOrEmpty( code ) )
            {
                // Any code containing "bearbeitung", in any letter case, is treated as still in
                // progress, and StatusArt is left untouched.
                if ( code.ToLower().Contains( "bearbeitung" ) ) /* In Bearbeitung */
                {
                    Versandstatus = "In Bearbeitung";
                }
                else
                {
                    // Empty pieces are dropped, so "A--61-j" still gives three parts. For
                    // "A-61-j", parts[1] "61" gives StatusArt "Ausland" and parts[2] "j" gives
                    // "Verarbeitet"; any other third part, such as "n", gives "Nicht Verarbeitet".
                    string[] parts = code.Split( new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries );
                    // Codes with fewer than three parts set nothing. Parts after the third are
                    // ignored.
                    if ( parts.Length > 2 )
                    {
                        StatusArt = getStatusArt( Helper.Tools.GetIntFromObject( parts[ 1 ] ) );
                        Versandstatus = "Verarbeitet";
                        // The third part is trimmed and compared without case, so " J " also
                        // counts as processed.
                        if ( !Helper.Tools.GetStringTrimmed( parts[ 2 ] ).ToLower().Equals( "j" ) )
                        {
                            Versandstatus = "Nicht " + Versandstatus;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps 60 to "Fehler", 61 to "Ausland" and 90 to "Inland". Any other number gives an empty
        /// string.
        /// </summary>
        private string getStatusArt( int val )
        {
            string arte = string.Empty;

            switch ( val )
            {
                case 60:
                    {
                        arte = "Fehler";
                        break;
                    }
                case 61:
                    {
                        arte = "Ausland";
                        break;
                    }
                case 90:
                    {
                        arte = "Inland";
                        break;
                    }
            }

            return arte;
        }
    }
}
