/*
 * Holds a postal address as five independent strings, each written by XmlSerializer as an element
 * of the same name. Nothing checks or formats the values, so whatever a caller stores is written
 * verbatim, and each null property omits its element. The buyer, seller, invoicee and ship-to
 * parties all embed this class.
 */
using System.Xml;
using System.Xml.Serialization;

namespace pro.handwerk.net.Klassen.ZugFerd.CrossIndustryDocument
{
    [System.Xml.Serialization.XmlRootAttribute("PostalTradeAddress", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
    public class PostalTradeAddress_CrossIndustryDocument
    {
        /// <summary>
        /// The private fields only back the properties; XmlSerializer ignores non-public members.
        /// </summary>
        string postcodeCode;
        string lineOne;
        string lineTwo;
        string cityName;
        /// <summary>
        /// Stored and written as given, with no check on length or case.
        /// </summary>
        string countryID;

        /// <summary>
        /// The postcode is kept as a string so leading zeros survive: "01067" stays "01067", where
        /// an integer would write 1067.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "PostcodeCode", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string PostcodeCode
        {
            get { return this.postcodeCode; }
            set { this.postcodeCode = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LineOne", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string LineOne
        {
            get { return this.lineOne; }
            set { this.lineOne = value; }
        }

        /// <summary>
        /// Optional second address line; leaving it null drops the LineTwo element rather than
        /// writing an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LineTwo", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string LineTwo
        {
            get { return this.lineTwo; }
            set { this.lineTwo = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CityName", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string CityName
        {
            get { return this.cityName; }
            set { this.cityName = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CountryID", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string CountryID
        {
            get { return this.countryID; }
            set { this.countryID = value; }
        }

    }
}
