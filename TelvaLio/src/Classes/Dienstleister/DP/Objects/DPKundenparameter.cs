/*
 * Describes the customer parameters element of a letter with nine strings, each written as its own
 * child element when it is not null. An instance built from an order sets only the company ID, so
 * all the other elements are left out.
 */
using System.Xml.Serialization;

namespace TelvaLio.Classes.Dienstleister.DP.Objects
{
    [XmlRoot("kundenparameter")]
    public class DPKundenparameter
    {
        #region LOKALE VARIABLEN
        private string _premiumadressid;
        private string _szf;
        private string _szfsortierung;
        private string _kostenstelle;
        private string _unternehmensId;
        private string _beilage;
        private string _adresseAbweichend;
        private string _absenderadresse;
        private string _anzahlkopien;
        #endregion

        #region EIGENSCHAFTEN
        [XmlElement("premiumadressid")]
        public string Premiumadressid
        {
            get { return _premiumadressid; }
            set { _premiumadressid = value; }
        }

        [XmlElement("szf")]
        public string Szf
        {
            get { return _szf; }
            set { _szf = value; }
        }

        [XmlElement("szfsortierung")]
        public string Szfsortierung
        {
            get { return _szfsortierung; }
            set { _szfsortierung = value; }
        }

        [XmlElement("kostenstelle")]
        public string Kostenstelle
        {
            get { return _kostenstelle; }
            set { _kostenstelle = value; }
        }

        /// <summary>
        /// The element name is all lowercase, while the property is mixed case.
        /// </summary>
        [XmlElement("unternehmensid")]
        public string UnternehmensId
        {
            get { return _unternehmensId; }
            set { _unternehmensId = value; }
        }

        [XmlElement("beilage")]
        public string Beilage
        {
            get { return _beilage; }
            set { _beilage = value; }
        }

        [XmlElement("adresseabweichend")]
        public string AdresseAbweichend
        {
            get { return _adresseAbweichend; }
            set { _adresseAbweichend = value; }
        }

        [XmlElement("absenderadresse")]
        public string Absenderadresse
        {
            get { return _absenderadresse; }
            set { _absenderadresse = value; }
        }

        /// <summary>
        /// The copy count is kept as a string, so whatever text is set is written unchanged.
        /// </summary>
        [XmlElement("anzahlkopien")]
        public string Anzahlkopien
        {
            get { return _anzahlkopien; }
            set { _anzahlkopien = value; }
        }
        
        #endregion

        #region KONSTRUKTOREN
        /// <summary>
        /// The empty constructor is there for XmlSerializer.
        /// </summary>
        public DPKundenparameter()
        {
        }

        public DPKundenparameter(Auftrag auftrag)
        {
            // The company ID is the same configured customer ID that DPConverter puts into its
            // temp folder name.
            _unternehmensId = Settings.PostserviceKunde.EltavanKundenID;
        }

        #endregion
    }
}
