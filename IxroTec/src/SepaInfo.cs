/*
 * Holds one position of a SepaAuftrag, the element type of its Positionen list, and serializes
 * through the [DataMember] properties; each setter raises OnPropertyChanged only when the value
 * really changes.
 */
using System.Runtime.Serialization;

namespace IxroTec
{
    [DataContract]
    public class SepaInfo : BaseClass
    {
        private string _rechnungsnummer;
        private string _kundennummer;
        private decimal _betrag;
        private string _kundenname;
        private string _verwendungszweck;

        /// <summary>
        /// Lets a position be built step by step; all strings start null and Betrag starts at zero.
        /// </summary>
        public SepaInfo()
        { }
        /// <summary>
        /// Assigns all five fields directly, without notifications or checks; the argument order
        /// puts betrag between kundennummer and kundenname.
        /// </summary>
        public SepaInfo(string rechnungsnummer, string kundennummer, decimal betrag, string kundenname, string verwendungszweck)
        {
            this._rechnungsnummer = rechnungsnummer;
            this._kundennummer = kundennummer;
            this._betrag = betrag;
            this._kundenname = kundenname;
            this._verwendungszweck = verwendungszweck;
        }

        /// <summary>
        /// Numbers are kept as strings, so leading zeros survive and comparisons are textual:
        /// setting "42" over "0042" counts as a change and notifies.
        /// </summary>
        [DataMember]
        public string Rechnungsnummer
        {
            get
            {
                return _rechnungsnummer;
            }
            set
            {
                if (value != this._rechnungsnummer)
                {
                    this._rechnungsnummer = value;
                    OnPropertyChanged("Rechnungsnummer");
                }
            }
        }

        [DataMember]
        public string Kundennummer
        {
            get
            {
                return _kundennummer;
            }
            set
            {
                if (value != this._kundennummer)
                {
                    this._kundennummer = value;
                    OnPropertyChanged("Kundennummer");
                }
            }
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
                // Decimal comparison ignores scale, so replacing 10.0m with 10.00m is no change
                // and keeps 10.0m; nothing rejects negative or zero amounts.
                if (value != this._betrag)
                {
                    this._betrag = value;
                    OnPropertyChanged("Betrag");
                }
            }
        }

        [DataMember]
        public string Kundenname
        {
            get
            {
                return _kundenname;
            }
            set
            {
                if (value != this._kundenname)
                {
                    this._kundenname = value;
                    OnPropertyChanged("Kundenname");
                }
            }
        }

        [DataMember]
        public string Verwendungszweck
        {
            get
            {
                return _verwendungszweck;
            }
            set
            {
                if (value != this._verwendungszweck)
                {
                    this._verwendungszweck = value;
                    OnPropertyChanged("Verwendungszweck");
                }
            }
        }



    }
}
