/*
 * Builds the XML description of one letter for the Ricoh print service from an order, and lets
 * XmlSerializer read that XML back into the same objects. The RicohBrief(Auftrag) constructor
 * gathers the shipment id, print mode, envelope logo, recipient and attachment names.
 * RicohEmpfaenger wraps a RicohPostanschrift, which turns the order's name and address into
 * length-capped fields and chooses between a street address and a post box. The attachment list is
 * read from RICOH_PdfNameInZIP and RICOH_PdfAnhaenge, so both must be set on the order before a
 * RicohBrief is built from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using TelvaLio.Classes.Helper;

namespace TelvaLio.Classes.Dienstleister.Ricoh.Objects
{
    [XmlRoot("brief")]
    public class RicohBrief
    {
        private string _sendungsid;
        private string _versandart;
        private string _druckart;
        private string _kuvertlogo;
        private RicohEmpfaenger _empfaenger;
        private List<string> _anhaenge;

        [XmlElement("sendungsId", Type = typeof(string))]
        public string SendungsId { get { return _sendungsid; } set { _sendungsid = value; } }

        [XmlElement("versandart", Type = typeof(string))]
        public string Versandart { get { return _versandart; } set { _versandart = value; } }

        [XmlElement("druckart", Type = typeof(string))]
        public string Druckart { get { return _druckart; } set { _druckart = value; } }

        [XmlElement("kuvertlogo", Type = typeof(string))]
        public string Kuvertlogo { get { return _kuvertlogo; } set { _kuvertlogo = value; } }

        [XmlElement("empfaenger", Type = typeof(RicohEmpfaenger))]
        public RicohEmpfaenger Empfaenger { get { return _empfaenger; } set { _empfaenger = value; } }

        [XmlArray("anhaenge"), XmlArrayItem("anhang")]
        public List<string> Anhaenge { get { return _anhaenge; } set { _anhaenge = value; } }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; the properties are then filled
        /// from the elements named in their attributes.
        /// </summary>
        public RicohBrief() { /* all from XML */ }

        /// <summary>
        /// Reads the order without a null check, so a null order throws at the first field access.
        /// </summary>
        public RicohBrief(Auftrag a)
        {
            _sendungsid = GetSendungsId(a);
            _versandart = GetVersandart(a);
            _druckart = GetDruckart(a);

            _kuvertlogo = GetKuvertlogoName(Settings.AuswahlBriefkuvert);

            _empfaenger = SetEmpfaenger(a);

            // The main PDF is always the first anhang, followed by the attachments in the order
            // they were listed.
            var anhaenge = new List<string>();
            anhaenge.Add(a.RICOH_PdfNameInZIP); //I11223344 - PDF
            anhaenge.AddRange(SetAnhaenge(a.RICOH_PdfAnhaenge)); //pdf1 | pdf2 | more...
            _anhaenge = anhaenge;
        }
        
        private string GetSendungsId(Auftrag auftrag)
        {
            return Tools.GetStringTrimmed(auftrag.AuftragID);
        }

        private string GetVersandart(Auftrag auftrag)
        {
            return "Briefpost";
        }

        /// <summary>
        /// An order with SendSimplex set yields "simplex" even when SendDuplex is set as well;
        /// every other order yields "duplex".
        /// </summary>
        private string GetDruckart(Auftrag auftrag)
        {
            if (!auftrag.SendSimplex)
                return "duplex";
            else
                return "simplex";
        }

        /// <summary>
        /// Returns the envelope's tifname only when an envelope is selected and IsAvailable;
        /// otherwise it returns an empty string, which still writes an empty kuvertlogo element.
        /// </summary>
        private string GetKuvertlogoName(Umschlag umschlag)
        {
            string result = string.Empty;

            if (umschlag == null)
                return result;

            if (umschlag.IsAvailable)
                result = umschlag.tifname;

            return result;
        }

        private RicohEmpfaenger SetEmpfaenger(Auftrag auftrag)
        {
            return new RicohEmpfaenger(auftrag);
        }

        /// <summary>
        /// Splits the pipe-joined list that WriteFlyer stores. For example, "a.pdf | b.pdf" gives
        /// the pieces "a.pdf " and " b.pdf", and each is passed through GetStringTrimmed.
        /// Zero-length pieces, as between "||", are dropped, and null or empty input gives an empty
        /// list.
        /// </summary>
        private List<string> SetAnhaenge(string anhang)
        {
            List<string> result = new List<string>();

            if (string.IsNullOrEmpty(anhang))
                return result;

            string[] filenames = anhang.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var filename in filenames)
            {
                result.Add(Tools.GetStringTrimmed(filename));
            }

            return result;
        }
    }

    [XmlRoot("empfaenger")]
    public class RicohEmpfaenger
    {
        private RicohPostanschrift _postanschrift;

        [XmlElement("postanschrift", Type = typeof(RicohPostanschrift))]
        public RicohPostanschrift Postanschrift { get { return _postanschrift; } set { _postanschrift = value; } }

        public RicohEmpfaenger() { /* all from XML */ }

        /// <summary>
        /// With a null order, Postanschrift stays null and the serializer leaves it out of the XML.
        /// </summary>
        public RicohEmpfaenger(Auftrag auftrag)
        {
            if (auftrag == null)
                return;

            _postanschrift = new RicohPostanschrift(auftrag);
        }
    }

    /// <summary>
    /// Holds the fields written under postanschrift. When built from an order, either strasse and
    /// hausnr or postfach is filled, and the other side is left empty.
    /// </summary>
    [XmlRoot("postanschrift")]
    public class RicohPostanschrift
    {
        private string _anrede;
        private string _vorname;
        private string _nachname;
        private string _adresszusatz; //Zusatz
        private string _strasse; //box mit number
        private string _hausnr; //number aus box, falls nicht da, leer
        private string _postfach;  //box ohne number type "Postfach 123" wenn nicht da leer
        private string _postleitzahl;
        private string _ort;
        private string _laenderkennzeichen;

        [XmlElement("anrede", Type = typeof(string))]
        public string Anrede { get { return _anrede; } set { _anrede = value; } }

        [XmlElement("vorname", Type = typeof(string))]
        public string Vorname { get { return _vorname; } set { _vorname = value; } }

        [XmlElement("nachname", Type = typeof(string))]
        public string Nachname { get { return _nachname; } set { _nachname = value; } }

        [XmlElement("adresszusatz", Type = typeof(string))]
        public string Adresszusatz { get { return _adresszusatz; } set { _adresszusatz = value; } }

        [XmlElement("strasse", Type = typeof(string))]
        public string Strasse { get { return _strasse; } set { _strasse = value; } }

        [XmlElement("hausnr", Type = typeof(string))]
        public string Hausnummer { get { return _hausnr; } set { _hausnr = value; } }

        [XmlElement("postfach", Type = typeof(string))]
        public string Postfach { get { return _postfach; } set { _postfach = value; } }

        [XmlElement("postleitzahl", Type = typeof(string))]
        public string Postleitzahl { get { return _postleitzahl; } set { _postleitzahl = value; } }

        [XmlElement("ort", Type = typeof(string))]
        public string Ort { get { return _ort; } set { _ort = value; } }

        [XmlElement("lkz", Type = typeof(string))]
        public string Laenderkennzeichen { get { return _laenderkennzeichen; } set { _laenderkennzeichen = value; } }

        public RicohPostanschrift() { /* all from XML */ }

        /// <summary>
        /// Name, Zusatz, Strasse and Ort are dereferenced without checks, so each must be non-null.
        /// </summary>
        public RicohPostanschrift(Auftrag auftrag)
        {
            _anrede = Tools.GetStringTrimmed(auftrag.Anrede);

            // Names longer than 29 characters are split at that position: a 35-character name puts
            // characters 0 to 28 into vorname and 29 to 34 into nachname. Shorter names go wholly
            // into nachname, with vorname left empty.
            if (auftrag.Name.Length > 29)
            {
                _vorname = Tools.GetSubstringOrEmptyTrimmed(auftrag.Name, 0, 29);
                _nachname = Tools.GetSubstringOrEmptyTrimmed(auftrag.Name, 29);
            }
            else
            {
                _vorname = string.Empty;
                _nachname = Tools.GetStringTrimmed(auftrag.Name);
            }

            // Zusatz is cut to 40 characters and Ort, further down, to 80; the length test runs on
            // the untrimmed value.
            _adresszusatz = auftrag.Zusatz.Length > 40 ? Tools.GetSubstringOrEmptyTrimmed(auftrag.Zusatz, 0, 40) : Tools.GetStringTrimmed(auftrag.Zusatz);

            //Strasse oder Postfach
            string street = auftrag.Strasse.Replace(" ", "");
            // The test runs on the street with all spaces removed and lower-cased, so "P O Box"
            // becomes "pobox" and "Post fach" becomes "postfach", and both match. In that case the
            // order's Hausnummer is taken as the post box number.
            if (street.ToLower().Contains("postfach") || street.ToLower().Contains("postbox") || street.ToLower().Contains("pobox") || street.ToLower().Contains("p.o.b"))
            {
                //Postfach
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
            _laenderkennzeichen = Tools.GetStringTrimmed(auftrag.Land);
        }
    }
}
