/*
 * Holds one payment as an amount and a date string, serialized through its [DataMember]
 * properties, with setters that raise OnPropertyChanged only on real changes.
 */
using System.Runtime.Serialization;

namespace IxroTec
{
    [DataContract]
    public class Zahlung : BaseClass
    {
        private decimal _betrag;
        private string _datum;

        /// <summary>
        /// The only constructor needs both values; the date is stored as given, with no format
        /// check.
        /// </summary>
        public Zahlung(decimal betrag, string datum)
        {
            this._betrag = betrag;
            this._datum = datum;
        }

        [DataMember]
        public decimal Betrag
        {
            get
            {
                return _betrag;
            }
            set
            {
                // As with the other decimals, 5.0m and 5.00m compare equal, so such an assignment
                // changes nothing.
                if (value != this._betrag)
                {
                    this._betrag = value;
                    OnPropertyChanged("Betrag");
                }
            }
        }

        [DataMember]
        public string Datum
        {
            get
            {
                return _datum;
            }
            set
            {
                if (value != this._datum)
                {
                    this._datum = value;
                    OnPropertyChanged("Datum");
                }
            }
        }

    }
}
