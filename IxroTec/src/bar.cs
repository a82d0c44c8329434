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
                    // The notification name matches the property name, so bindings to
                    // "bestand" see this change.
                    OnPropertyChanged("bestand");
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
                    // Raised as "datum", the property name; listeners must match this exact spelling.
                    OnPropertyChanged("datum");
                }
            }
        }
    }
}
