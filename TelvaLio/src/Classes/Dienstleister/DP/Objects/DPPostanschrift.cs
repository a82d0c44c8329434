/*
 * Copies an order's postal address into the address element, trimming and capping lengths. A name
 * over 29 characters is split across vorname and nachname, the address addition is capped at 40
 * characters and the town at 80. The country becomes an uppercase short code through a lookup.
 * Name, Zusatz, Strasse and Ort must not be null, because their length or lowercase form is read
 * directly.
 */
using TelvaLio.Classes.Helper;
using System.Xml.Serialization;

namespace TelvaLio.Classes.Dienstleister.DP.Objects
{
    [XmlRoot("postanschrift")]
    public class DPPostanschrift
    {
        #region LOKALE VARIABLEN
        /// <summary>
        /// Private fields are ignored by XmlSerializer, so this order reference never appears in
        /// the XML.
        /// </summary>
        Auftrag _auftrag;
        private string _anrede;
        private string _vorname;
        private string _nachname;
        private string _adresszusatz;
        private string _strasse;
        private string _hausnr;
        private string _postfach;
        private string _postleitzahl;
        private string _ort;
        private string _laenderkennzeichen;
        #endregion

        #region EIGENSCHAFTEN
        [XmlElement("anrede", Type = typeof(string))]
        public string Anrede
        {
            get { return _anrede; }
            set { _anrede = value; }
        }

        [XmlElement("vorname", Type = typeof(string))]
        public string Vorname
        {
            get { return _vorname; }
            set { _vorname = value; }
        }

        [XmlElement("nachname", Type = typeof(string))]
        public string Nachname
        {
            get { return _nachname; }
            set { _nachname = value; }
        }

        [XmlElement("adresszusatz", Type = typeof(string))]
        public string Adresszusatz
        {
            get { return _adresszusatz; }
            set { _adresszusatz = value; }
        }

        [XmlElement("strasse", Type = typeof(string))]
        public string Strasse
        {
            get { return _strasse; }
            set { _strasse = value; }
        }

        [XmlElement("hausnr", Type = typeof(string))]
        public string Hausnummer
        {
            get { return _hausnr; }
            set { _hausnr = value; }
        }

        [XmlElement("postfach", Type = typeof(string))]
        public string Postfach
        {
            get { return _postfach; }
            set { _postfach = value; }
        }

        [XmlElement("postleitzahl", Type = typeof(string))]
        public string Postleitzahl
        {
            get { return _postleitzahl; }
            set { _postleitzahl = value; }
        }

        [XmlElement("ort", Type = typeof(string))]
        public string Ort
        {
            get { return _ort; }
            set { _ort = value; }
        }

        [XmlElement("iso2land", Type = typeof(string))]
        public string Laenderkennzeichen
        {
            get { return _laenderkennzeichen; }
            set { _laenderkennzeichen = value; }
        }
        #endregion

        #region KONSTRUKTOREN
        public DPPostanschrift()
        {

        }

        public DPPostanschrift(Auftrag auftrag)
        {
            _auftrag = auftrag;
            _anrede = Tools.GetStringTrimmed(auftrag.Anrede);

            // Example: a 35-character name puts its first 29 characters in vorname and the
            // remaining 6 in nachname. A name of 29 characters or fewer leaves vorname empty.
            // Trimming after the cut can shorten either part.
            if (auftrag.Name.Length > 29) { _vorname = Tools.GetSubstringOrEmptyTrimmed(auftrag.Name, 0, 29); _nachname = Tools.GetSubstringOrEmptyTrimmed(auftrag.Name, 29); }
            else { _vorname = string.Empty; _nachname = Tools.GetStringTrimmed(auftrag.Name); }
            _adresszusatz = auftrag.Zusatz.Length > 40 ? Tools.GetSubstringOrEmptyTrimmed(auftrag.Zusatz, 0, 40) : Tools.GetStringTrimmed(auftrag.Zusatz);

            // The check ignores case. Example: Strasse "Postfach" with Hausnummer "1234" gives
            // postfach "1234", with strasse and hausnr empty.
            if (auftrag.Strasse.ToLower().Contains("postfach") || auftrag.Strasse.ToLower().Contains("postbox"))
            {
                _postfach = Tools.GetStringTrimmed(auftrag.Hausnummer);
                _strasse = string.Empty;
                _hausnr = string.Empty;
            }
            else
            {
                _postfach = string.Empty;
                _strasse = Tools.GetStringTrimmed(auftrag.Strasse);
                _hausnr = Tools.GetStringTrimmed(auftrag.Hausnummer);
            }

            _postleitzahl = Tools.GetStringTrimmed(auftrag.Plz);
            _ort = auftrag.Ort.Length > 80 ? Tools.GetSubstringOrEmptyTrimmed(auftrag.Ort, 0, 80) : Tools.GetStringTrimmed(auftrag.Ort);

            LaenderCode laenderCode = Tools.GetLaenderCode(auftrag.Land);
            // When the lookup finds no code, iso2land stays null and is left out of the XML.
            if (laenderCode != null) { _laenderkennzeichen = Tools.GetStringTrimmed(laenderCode.Kurzbezeichnung).ToUpper(); }
        }
        #endregion
    }
}
