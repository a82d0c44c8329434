/*
 * Groups the parts of one invoice line into public fields: the note document, the product, the
 * delivered quantity and the settlement. XmlSerializer writes each one as a child element of the
 * same name. Any part left null is omitted from the output, so a caller has to set every part the
 * line needs before serializing.
 */
using System.Xml;
using System.Xml.Serialization;

namespace pro.handwerk.net.Klassen.ZugFerd.CrossIndustryDocument
{
    [System.Xml.Serialization.XmlRootAttribute("IncludedSupplyChainTradeLineItem", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
    public class IncludedSupplyChainTradeLineItem_CrossIndustryDocument
    {
        /// <summary>
        /// Left null, the line carries no notes at all, not even an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "AssociatedDocumentLineDocument", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public AssociatedDocumentLineDocument_CrossIndustryDocument associatedDocumentLineDocument;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SpecifiedTradeProduct", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public SpecifiedTradeProduct_CrossIndustryDocument specifiedTradeProduct;

        /// <summary>
        /// Holds only the billed quantity string for this line.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SpecifiedSupplyChainTradeDelivery", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public SpecifiedSupplyChainTradeDelivery_CrossIndustryDocument specifiedSupplyChainTradeDelivery;

        /// <summary>
        /// Holds the line total and the tax one level deeper, so a line amount lands at
        /// SpecifiedSupplyChainTradeSettlement/SpecifiedTradeSettlementMonetarySummation/LineTotalAmount.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SpecifiedSupplyChainTradeSettlement", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public SpecifiedSupplyChainTradeSettlement_CrossIndustryDocument specifiedSupplyChainTradeSettlement;
    }
}
