/*
 * Describes the recipient element of a letter. A recipient built from an order is always a postal
 * one: the online flag is false, and the address comes from the order. The e-mail address stays
 * null and so does not appear in the XML.
 */
using System.Xml.Serialization;

namespace TelvaLio.Classes.Dienstleister.DP.Objects
{
    [XmlRoot("empfaenger")]
    public class DPEmpfaenger
    {
        #region LOKALE VARIABLEN
        private bool _onlineadresse;
        private DPDuvemailadresse _duvemailadresse;
        private DPPostanschrift _postanschrift;
        #endregion

        #region EIGENSCHAFTEN
        /// <summary>
        /// XmlSerializer writes the bool as "true" or "false".
        /// </summary>
        [XmlElement("onlineadresse", Type = typeof(bool))]
        public bool Onlineadresse
        {
            get { return _onlineadresse; }
            set { _onlineadresse = value; }
        }

        [XmlElement("duvemailadresse", Type = typeof(DPDuvemailadresse))]
        public DPDuvemailadresse Duvemailadresse
        {
            get { return _duvemailadresse; }
            set { _duvemailadresse = value; }
        }

        [XmlElement("postanschrift", Type = typeof(DPPostanschrift))]
        public DPPostanschrift Postanschrift
        {
            get { return _postanschrift; }
            set { _postanschrift = value; }
        }
        #endregion

        #region KONSTRUKTOREN
        public DPEmpfaenger()
        {

        }

        /// <summary>
        /// Duvemailadresse is not set here, so it is left out of the output.
        /// </summary>
        public DPEmpfaenger(Auftrag auftrag)
        {
            _onlineadresse = false;
            _postanschrift = new DPPostanschrift(auftrag);
        }
        #endregion
    }
}
