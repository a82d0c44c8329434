/*
 * Describes an e-mail recipient element with six strings, each mapped to its own child element.
 * XmlSerializer leaves out strings that are null, so only fields that have been set appear in the
 * output.
 */
using System.Xml.Serialization;

namespace TelvaLio.Classes.Dienstleister.DP.Objects
{
    [XmlRoot("duvemailadresse")]
    public class DPDuvemailadresse
    {
        #region LOKALE VARIABLEN
        private string _anrede;
        private string _vorname;
        private string _nachname;
        private string _mailadresse;
        private string _mailcc;
        private string _mailbcc;
        #endregion

        #region EIGENSCHAFTEN
        [XmlElement("anrede")]
        public string Anrede
        {
            get { return _anrede; }
            set { _anrede = value; }
        }

        [XmlElement("vorname")]
        public string Vorname
        {
            get { return _vorname; }
            set { _vorname = value; }
        }

        [XmlElement("nachname")]
        public string Nachname
        {
            get { return _nachname; }
            set { _nachname = value; }
        }

        [XmlElement("mailadresse")]
        public string Mailadresse
        {
            get { return _mailadresse; }
            set { _mailadresse = value; }
        }

        [XmlElement("mailcc")]
        public string Mailcc
        {
            get { return _mailcc; }
            set { _mailcc = value; }
        }

        [XmlElement("mailbcc")]
        public string Mailbcc
        {
            get { return _mailbcc; }
            set { _mailbcc = value; }
        }
        #endregion

        #region KONSTRUKTOREN
        public DPDuvemailadresse()
        {

        }

        /// <summary>
        /// After this constructor every field is still null, so the instance serializes as an empty
        /// duvemailadresse element.
        /// </summary>
        public DPDuvemailadresse(Auftrag auftrag)
        {

        }
        #endregion
    }
}
