/*
 * Pairs a country code with a country name and formats both for display and logging; both start as
 * empty strings.
 */
namespace TelvaLio.Classes
{
    public class LaenderCode
    {
        private string _kennzeichen = string.Empty;
        private string _name = string.Empty;

        /// <summary>
        /// Kürzel für das Land in ISO 3166-1
        /// </summary>
        public string Kurzbezeichnung 
        {
            get
            {
                return _kennzeichen;
            }
            set
            {
                _kennzeichen = value;
            }
        }

        /// <summary>
        /// Name des Landes
        /// </summary>
        public string Laendername 
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string LandCombined
        {
            get
            {
                // "DE" and "Deutschland" give "DE ( Deutschland )".
                return string.Format("{0} ( {1} )", this._kennzeichen, this._name);
            }
        }

        public LaenderCode()
        {
        }

        public LaenderCode(string kurzbez, string name)
        {
            this._kennzeichen = kurzbez;
            this._name = name;
        }

        public override string ToString()
        {
            // The same pair gives "Kürzel: DE, Land: Deutschland".
            return string.Format("Kürzel: {0}, Land: {1}", this._kennzeichen, this._name);
        }
    }
}
