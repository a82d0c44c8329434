/*
 * Bundles the money parts of one line: the monetary summation and the tax entry, each a public
 * field written as a child element.
 */
using System.Xml;
using System.Xml.Serialization;

namespace pro.handwerk.net.Klassen.ZugFerd.CrossIndustryDocument
{
    [System.Xml.Serialization.XmlRootAttribute("SpecifiedSupplyChainTradeSettlement", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
    public class SpecifiedSupplyChainTradeSettlement_CrossIndustryDocument
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SpecifiedTradeSettlementMonetarySummation", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public SpecifiedTradeSettlementMonetarySummation_CrossIndustryDocument specifiedTradeSettlementMonetarySummation;

        /// <summary>
        /// One tax entry per line, since the field is not a list. Left null, the line is written
        /// without an ApplicableTradeTax element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ApplicableTradeTax", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public ApplicableTradeTax_CrossIndustryDocument applicableTradeTax;
    }
}
