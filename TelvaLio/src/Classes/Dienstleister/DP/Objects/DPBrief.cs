/*
 * Describes one letter in the job XML. The constructor that takes an order fills each part through
 * a helper, and the empty constructor serves XmlSerializer. The attachment list holds the PDF name
 * that DPConverter stores on the order before this object is built, so it matches the PDF entry in
 * the archive. Null members are left out of the output.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TelvaLio.Classes.Dienstleister.DP.Objects
{
    [XmlRoot("brief")]
    public class DPBrief
    {
        #region LOKALE VARIABLEN
        private DPMehrwertdienste _mehrwertdienste;
        private string _transaktionsId;
        private DPEmpfaenger _empfaenger;
        private List<string> _anhaenge;
        private DPKundenparameter _kundenparameter;
        #endregion

        #region EIGENSCHAFTEN
        [XmlElement("mehrwertdienste", Type = typeof(DPMehrwertdienste))]
        public DPMehrwertdienste Mehrwertdienste
        {
            get { return _mehrwertdienste; }
            set { _mehrwertdienste = value; }
        }

        [XmlElement("transaktionsId")]
        public string TransaktionsId
        {
            get { return _transaktionsId; }
            set { _transaktionsId = value; }
        }

        [XmlElement("empfaenger", Type = typeof(DPEmpfaenger))]
        public DPEmpfaenger Empfaenger
        {
            get { return _empfaenger; }
            set { _empfaenger = value; }
        }

        /// <summary>
        /// Serialized as an anhaenge element with one anhang child per name.
        /// </summary>
        [XmlArrayItem("anhang")]
        [XmlArray("anhaenge")]
        public List<string> Anhaenge
        {
            get { return _anhaenge; }
            set { _anhaenge = value; }
        }

        [XmlElement("kundenparameter", Type = typeof(DPKundenparameter))]
        public DPKundenparameter Kundenparameter
        {
            get { return _kundenparameter; }
            set { _kundenparameter = value; }
        }
        #endregion

        #region KONSTRUKTOREN
        public DPBrief()
        {

        }

        public DPBrief(Auftrag auftrag)
        {
            _mehrwertdienste = SetMehrwertdienste(auftrag);
            _transaktionsId = SetTransaktionsId(auftrag);
            _empfaenger = SetEmpfaenger(auftrag);
            _anhaenge = SetAnhaenge(auftrag);
            _kundenparameter = SetKundenparameter(auftrag);
        }
        #endregion

        #region METHODEN
        /// <summary>
        /// Returns an instance with no billing data, so only an empty mehrwertdienste element is
        /// written.
        /// </summary>
        private DPMehrwertdienste SetMehrwertdienste(Auftrag auftrag)
        {
            return new DPMehrwertdienste();
        }

        /// <summary>
        /// An empty string is written as an empty transaktionsId element, not left out.
        /// </summary>
        private string SetTransaktionsId(Auftrag auftrag)
        {
            return string.Empty;
        }

        private DPEmpfaenger SetEmpfaenger(Auftrag auftrag)
        {
            return new DPEmpfaenger(auftrag);
        }

        private List<string> SetAnhaenge(Auftrag auftrag)
        {
            // Holds exactly one attachment, the order's merged PDF.
            return new List<string> { auftrag.DP_PdfNameInZIP };
        }

        private DPKundenparameter SetKundenparameter(Auftrag auftrag)
        {
            return new DPKundenparameter(auftrag);
        }
        #endregion
    }
}
