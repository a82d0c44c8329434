using System.Runtime.Serialization;

namespace IxroTec
{
    /// <summary>
    /// Balance record with a date kept as plain text.
    /// </summary>
    [DataContract]
    public class bar : BaseClass
    {
        private decimal _bestand;
        private string _datum;

        [DataMember]
        public decimal bestand
        {
            get { return this._bestand; }
            set
            {
                if (value != this._bestand)
                {
                    this._bestand = value;
                    // The notification name differs from the property name, so bindings to
                    // "bestand" will not see this change.
                    OnPropertyChanged("Betrag");
                }
            }
        }
        [DataMember]
        public string datum
        {
            get
            {
                return _datum;
            }
            set
            {
                if (value != _datum)
                {
                    _datum = value;
                    // Raised as "Datum", not "datum"; listeners must match this exact spelling.
                    OnPropertyChanged("Datum");
                }
            }
        }
    }
}
