/*
 * Describes the buyer as a name plus a nested postal address, written as Name and
 * PostalTradeAddress elements.
 */
using System.Xml;
using System.Xml.Serialization;

namespace pro.handwerk.net.Klassen.ZugFerd.CrossIndustryDocument
{
    [System.Xml.Serialization.XmlRootAttribute("BuyerTradeParty", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
    public class BuyerTradeParty_CrossIndustryDocument
    {
        string name;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Name", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// As a public field, XmlSerializer handles it like a property; left null, the whole
        /// address element is omitted. The seller, invoicee and ship-to parties use the same
        /// address class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "PostalTradeAddress", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public PostalTradeAddress_CrossIndustryDocument postalTradeAddress;
    }
}
