/*
 * Carries the notes attached to one invoice line, for XmlSerializer to write inside the line item.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace pro.handwerk.net.Klassen.ZugFerd.CrossIndustryDocument
{
    [System.Xml.Serialization.XmlRootAttribute("AssociatedDocumentLineDocument", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
    public class AssociatedDocumentLineDocument_CrossIndustryDocument
    {
        /// <summary>
        /// XmlElement on a list writes each note as a sibling IncludedNote element with no wrapper
        /// element, so two notes give two IncludedNote elements, and a null or empty list writes
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "IncludedNote", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public List<IncludedNote_CrossIndustryDocument> listIncludedNotes;
    }
}
