/*
 * Wraps optional billing data for a letter. Rechnungsdaten is null by default, so the output is an
 * empty mehrwertdienste element.
 */
using System.Xml.Serialization;

namespace TelvaLio.Classes.Dienstleister.DP.Objects
{
    [XmlRoot("mehrwertdienste")]
    public class DPMehrwertdienste
    {
        #region EIGENSCHAFTEN
        [XmlElement("rechnungsdaten", Type = typeof(DPRechnungsdaten))]
        public DPRechnungsdaten Rechnungsdaten { get; set; }

        #endregion

        #region KONSTRUKTOREN
        public DPMehrwertdienste()
        {
        }
        #endregion


    }
}
