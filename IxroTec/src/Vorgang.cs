/*
 * Links an id, a user string and an order string to one Dokument and serializes them through the
 * [DataMember] properties, raising OnPropertyChanged from each setter when the value changes.
 */
using System.Runtime.Serialization;

namespace IxroTec
{
    [DataContract]
    public class Vorgang : BaseClass
    {
        /// <summary>
        /// The id defaults to 0 until set; nothing here assigns or checks ids.
        /// </summary>
        private long _id;
        private string _benutzer;
        private string _auftrag;
        private Dokument _dokument;

        public Vorgang()
        {}
        /// <summary>
        /// The value passed as kunde is stored as Benutzer; the arguments come in the order id,
        /// kunde, dokument, auftrag rather than field order, so positional calls need care with the
        /// two string arguments.
        /// </summary>
        public Vorgang(long id, string kunde, Dokument dokument,string auftrag)
        {
            this._id = id;
            this._benutzer = kunde;
            this._dokument = dokument;
            this._auftrag = auftrag;
        }

        [DataMember]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (value != this._id)
                {
                    this._id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [DataMember]
        public string Benutzer
        {
            get
            {
                return _benutzer;
            }
            set
            {
                if (value != this._benutzer)
                {
                    this._benutzer = value;
                    OnPropertyChanged("Benutzer");
                }
            }
        }

        [DataMember]
        public string Auftrag
        {
            get
            {
                return _auftrag;
            }
            set
            {
                if (value != this._auftrag)
                {
                    this._auftrag = value;
                    OnPropertyChanged("Auftrag");
                }
            }
        }

        [DataMember]
        public Dokument Dokument
        {
            get
            {
                return _dokument;
            }
            // Only replacing the held Dokument goes through this setter; changes made inside the
            // Dokument itself raise no Dokument notification here.
            set
            {
                if (value != this._dokument)
                {
                    this._dokument = value;
                    OnPropertyChanged("Dokument");
                }
            }
        }
    }
}
