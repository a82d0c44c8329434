/*
 * Forms the abstract base for documents that go through data-contract or XML serialization. It
 * holds a recipient, a sender, a delivery mode, a payload text and a date, plus an abstract
 * DokumentArt that each subclass supplies. Constructors assign fields without notifications.
 * Afterwards each setter raises OnPropertyChanged only when the stored value changes.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace IxroTec
{
    /// <summary>
    /// Registers Dokument with both serializers, so a member declared as DokumentBase can carry a
    /// Dokument instance and be read back as one.
    /// </summary>
    [DataContract]
    [KnownType(typeof(Dokument))]
    [XmlInclude(typeof(Dokument))]
    public abstract class DokumentBase : BaseClass
    {
        private Empfaenger _empfaenger;
        private Absender _sender;
        private string _zustellung;
        private string _data;
        private string _datum;

        [DataMember]
        public abstract string DokumentArt { get; set; }

        /// <summary>
        /// Parameterless constructor that subclasses can chain to; it leaves every member null.
        /// </summary>
        public DokumentBase() { }

        /// <summary>
        /// Arguments are stored as given; nothing is validated.
        /// </summary>
        public DokumentBase(Empfaenger empfaenger, Absender sender, string zustellung, string dokumentDaten, string datum)
        {
            this._empfaenger = empfaenger;
            this._sender = sender;
            this._zustellung = zustellung;
            this._data = dokumentDaten;
            this._datum = datum;
        }

        [DataMember]
        public Empfaenger Empfaenger
        {
            get
            {
                return this._empfaenger;
            }
            set
            {
                // Casting both sides to object forces a reference comparison. Assigning a
                // different but equal recipient therefore still notifies, while reassigning the
                // same instance does nothing.
                if ((object)value != (object)this._empfaenger)
                {
                    this._empfaenger = value;
                    OnPropertyChanged("Empfaenger");
                }
            }
        }
        [DataMember]
        public Absender Absender
        {
            get
            {
                return this._sender;
            }
            set
            {
                if ((object)value != (object)this._sender)
                {
                    this._sender = value;
                    OnPropertyChanged("Absender");
                }
            }
        }
        [DataMember]
        public string Zustellung
        {
            get
            {
                return this._zustellung;
            }
            set
            {
                // Strings compare by value, unlike the two object-typed properties above.
                if (value != this._zustellung)
                {
                    this._zustellung = value;
                    OnPropertyChanged("Zustellung");
                }
            }
        }
        [DataMember]
        public string DokumentDaten
        {
            get
            {
                return this._data;
            }
            set
            {
                if (value != this._data)
                {
                    this._data = value;
                    OnPropertyChanged("DokumentDaten");
                }
            }
        }
        [DataMember]
        public string Datum
        {
            get
            {
                return this._datum;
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
