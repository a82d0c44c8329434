/*
 * Holds the billing amount and purpose. Betrag is a decimal and always written, as 0 when unset.
 * Verwendungszweck is left out while it is null.
 */
using System.Xml.Serialization;

namespace TelvaLio.Classes.Dienstleister.DP.Objects
{
    [XmlRoot("rechnungsdaten")]
    public class DPRechnungsdaten
    {
        #region EIGENSCHAFTEN
        [XmlElement("betrag", Type = typeof(decimal))]
        public decimal Betrag { get; set; }

        [XmlElement("verwendungszweck")]
        public string Verwendungszweck { get; set; }
        #endregion
    }
}
