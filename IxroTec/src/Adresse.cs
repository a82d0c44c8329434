/*
 * Holds a postal address as four strings that take part in data-contract serialization and report
 * edits through the inherited OnPropertyChanged. The constructor writes the fields directly, so
 * creating an address raises no notifications; only later property assignments do. Each setter
 * compares by string value and notifies only on a real change. The property is named by a string
 * literal, which has to be renamed together with the property.
 */
using System.Runtime.Serialization;

namespace IxroTec
{
    [DataContract]
    public class Adresse : BaseClass
    {
        /// <summary>
        /// No argument is checked, so any part may be null or empty.
        /// </summary>
        public Adresse(string postleitzahl, string ort, string strasse, string land)
        {
            this._postleitzahl = postleitzahl;
            this._ort = ort;
            this._strasse = strasse;
            this._land = land;
        }
        private string _postleitzahl;
        private string _ort;
        private string _strasse;
        private string _land;

        [DataMember]
        public string Postleitzahl
        {
            get
            {
                return _postleitzahl;
            }
            set
            {
                // Assigning the current text again, including null over null, changes nothing and
                // raises no notification.
                if (value != _postleitzahl)
                {
                    _postleitzahl = value;
                    OnPropertyChanged("Postleitzahl");
                }
            }
        }
        [DataMember]
        public string Ort
        {
            get
            {
                return _ort;
            }
            set
            {
                if (value != _ort)
                {
                    _ort = value;
                    OnPropertyChanged("Ort");
                }
            }
        }
        [DataMember]
        public string Strasse
        {
            get
            {
                return _strasse;
            }
            set
            {
                if (value != _strasse)
                {
                    _strasse = value;
                    OnPropertyChanged("Strasse");
                }
            }
        }
        [DataMember]
        public string Land
        {
            get
            {
                return _land;
            }
            set
            {
                if (value != _land)
                {
                    _land = value;
                    OnPropertyChanged("Land");
                }
            }
        }
    }

}
