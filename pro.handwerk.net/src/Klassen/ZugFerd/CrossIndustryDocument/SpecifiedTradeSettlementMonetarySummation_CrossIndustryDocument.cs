/*
 * Holds the total amount of one line, written by XmlSerializer as a LineTotalAmount element.
 */
using System.Xml;
using System.Xml.Serialization;

namespace pro.handwerk.net.Klassen.ZugFerd.CrossIndustryDocument
{
    [System.Xml.Serialization.XmlRootAttribute("SpecifiedTradeSettlementMonetarySummation", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
    public class SpecifiedTradeSettlementMonetarySummation_CrossIndustryDocument
    {
        /// <summary>
        /// The amount is a string written exactly as stored, so rounding and the decimal separator
        /// are the caller's job: "12.50" and "12,5" are written as given.
        /// </summary>
        string lineTotalAmount;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LineTotalAmount", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string LineTotalAmount
        {
            get { return this.lineTotalAmount; }
            set { this.lineTotalAmount = value; }
        }
    }
}
