/*
 * Groups SepaInfo positions under one order with its ids, dates and a total, and serializes them
 * together with DataContractSerializer through the [DataMember] properties. The scalar setters
 * raise OnPropertyChanged only on a real change, while the position list is handed over by
 * reference and never announced.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IxroTec
{
    [DataContract]
    public class SepaAuftrag : BaseClass
    {
        private string _sepaid;
        private string _auftragsid;
        private string _ausfuehrungsdatum;
        private string _erstelldatum;
        private decimal _gesamtbetrag;
        /// <summary>
        /// The initializer gives parameterless construction an empty list, but
        /// DataContractSerializer skips initializers when deserializing, so the list then comes
        /// only from the serialized data and stays null if that element is absent.
        /// </summary>
        private List<SepaInfo> _positionen = new List<SepaInfo>();

        public SepaAuftrag()
        { }
        /// <summary>
        /// Stores the caller's list itself, not a copy: later adds or removes on either side show
        /// up in both, and a null argument replaces the initial empty list with null.
        /// </summary>
        public SepaAuftrag(string sepaid, string auftragsid, string ausfuehrungsdatum, string erstelldatum, decimal gesamtbetrag, List<SepaInfo> positionen)
        {
            this._sepaid = sepaid;
            this._auftragsid = auftragsid;
            this._ausfuehrungsdatum = ausfuehrungsdatum;
            this._erstelldatum = erstelldatum;
            this._gesamtbetrag = gesamtbetrag;
            this._positionen = positionen;
        }

        [DataMember]
        public string SepaId
        {
            get
            {
                return _sepaid;
            }
            set
            {
                if (value != this._sepaid)
                {
                    this._sepaid = value;
                    OnPropertyChanged("SepaId");
                }
            }
        }

        [DataMember]
        public string AuftragsId
        {
            get
            {
                return _auftragsid;
            }
            set
            {
                if (value != this._auftragsid)
                {
                    this._auftragsid = value;
                    OnPropertyChanged("AuftragsId");
                }
            }
        }

        [DataMember]
        public string AusfuehrungsDatum
        {
            get
            {
                return _ausfuehrungsdatum;
            }
            set
            {
                if (value != this._ausfuehrungsdatum)
                {
                    this._ausfuehrungsdatum = value;
                    OnPropertyChanged("AusfuehrungsDatum");
                }
            }
        }

        [DataMember]
        public string ErstellDatum
        {
            get
            {
                return _erstelldatum;
            }
            set
            {
                if (value != this._erstelldatum)
                {
                    this._erstelldatum = value;
                    OnPropertyChanged("ErstellDatum");
                }
            }
        }

        /// <summary>
        /// The total is stored as given and never computed from Positionen; adding or changing
        /// positions leaves it unchanged, so callers must keep the two in step.
        /// </summary>
        [DataMember]
        public decimal GesamtBetrag
        {
            get
            {
                return _gesamtbetrag;
            }
            set
            {
                if (value != this._gesamtbetrag)
                {
                    this._gesamtbetrag = value;
                    OnPropertyChanged("GesamtBetrag");
                }
            }
        }

        [DataMember]
        public List<SepaInfo> Positionen
        {
            get
            {
                return _positionen;
            }
            // Replaces the list without a change check or OnPropertyChanged, so bound views are
            // not told about a new list.
            set
            {
                this._positionen = value;
            }
        }
    }
}
