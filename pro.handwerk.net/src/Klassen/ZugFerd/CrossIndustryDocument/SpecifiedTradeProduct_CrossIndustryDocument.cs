/*
 * Identifies the product on a line by its name and the seller's own ID, both plain strings written
 * by XmlSerializer.
 */
using System.Xml;
using System.Xml.Serialization;

namespace pro.handwerk.net.Klassen.ZugFerd.CrossIndustryDocument
{
    [System.Xml.Serialization.XmlRootAttribute("SpecifiedTradeProduct", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
    public class SpecifiedTradeProduct_CrossIndustryDocument
    {
        string name;
        /// <summary>
        /// A null ID omits the SellerAssignedID element, so a line can be written with a product
        /// name alone.
        /// </summary>
        string sellerAssignedID;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Name", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SellerAssignedID", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string SellerAssignedID
        {
            get { return this.sellerAssignedID; }
            set { this.sellerAssignedID = value; }
        }
    }
}
