/*
 * Holds the billed quantity of one line, written by XmlSerializer as a BilledQuantity element.
 */
using System.Xml;
using System.Xml.Serialization;

namespace pro.handwerk.net.Klassen.ZugFerd.CrossIndustryDocument
{
    [System.Xml.Serialization.XmlRootAttribute("SpecifiedSupplyChainTradeDelivery", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
    public class SpecifiedSupplyChainTradeDelivery_CrossIndustryDocument
    {
        /// <summary>
        /// Written as element text only, with no unit attribute, so a value such as "2.5" appears
        /// exactly as stored.
        /// </summary>
        string billedQuantity;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "BilledQuantity", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string BilledQuantity
        {
            get { return this.billedQuantity; }
            set { this.billedQuantity = value; }
        }
    }
}
