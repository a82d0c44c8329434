/*
 * Holds one tax entry (type code, category code and percentage) as plain strings, which
 * XmlSerializer writes as TypeCode, CategoryCode and ApplicablePercent elements in the namespace
 * repeated on every attribute. Only the public properties are serialized; the private fields just
 * back them.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace pro.handwerk.net.Klassen.ZugFerd.CrossIndustryDocument
{
    /// <summary>
    /// The root name only applies when this class is serialized on its own; nested inside a
    /// settlement, the element name comes from the attribute on that member.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("ApplicableTradeTax", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
    public class ApplicableTradeTax_CrossIndustryDocument
    {
        string typeCode;
        string categoryCode;
        /// <summary>
        /// The percentage is kept as text and written exactly as stored, so 19 formatted under a
        /// German culture as "19,00" would appear with the comma, and a null value omits the
        /// element.
        /// </summary>
        string applicablePercent;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TypeCode", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string TypeCode
        {
            get { return this.typeCode; }
            set { this.typeCode = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CategoryCode", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string CategoryCode
        {
            get { return this.categoryCode; }
            set { this.categoryCode = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ApplicablePercent", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string ApplicablePercent
        {
            get { return this.applicablePercent; }
            set { this.applicablePercent = value; }
        }
    }
}
