using System;
using System.Xml;
using System.Xml.Serialization;

namespace pro.handwerk.net.Klassen.ZugFerd.CrossIndustryDocument
{
    /// <summary>
    /// XmlSerializer writes the members in declaration order, so reordering the properties below
    /// changes the element order in the output. The root element uses the header's own namespace,
    /// while its children use the namespaces given on each property.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRootAttribute("HeaderExchangedDocument", Namespace = "urn:ferd:CrossIndustryDocument:invoice:1p0")]
    public class HeaderExchangedDocument_CrossIndustryDocument
    {
        /// <summary>
        /// Every value but the note is held as a string and written exactly as it is stored, so the
        /// caller must format numbers and dates. A field left null produces no element at all.
        /// </summary>
        string id_AsRechnungsnummer;
        string name_AsRechnungsname;
        string typeCode_As_KeineAhnung;
        string issueDateTime;
        IncludedNote_CrossIndustryDocument includedNote_AsNotiz;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ID", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string Id_AsRechnungsnummer
        {
            get { return this.id_AsRechnungsnummer; }
            set { this.id_AsRechnungsnummer = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Name", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string Name_AsRechnungsname
        {
            get { return this.name_AsRechnungsname; }
            set { this.name_AsRechnungsname = value; }
        }

        /// <summary>
        /// Any string is accepted here and written unchanged; nothing in this class checks the
        /// code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TypeCode", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string TypeCode_As_KeineAhnung
        {
            get { return this.typeCode_As_KeineAhnung; }
            set { this.typeCode_As_KeineAhnung = value; }
        }

        /// <summary>
        /// This is emitted as plain element text, so the caller must supply the date already in its
        /// final textual form.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "IssueDateTime", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string IssueDateTime
        {
            get { return this.issueDateTime; }
            set { this.issueDateTime = value; }
        }

        /// <summary>
        /// The note is written as an IncludedNote element whose text sits in its Content element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "IncludedNote", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public IncludedNote_CrossIndustryDocument IncludedNote_AsNotiz
        {
            get { return this.includedNote_AsNotiz; }
            set { this.includedNote_AsNotiz = value; }
        }

    }
}
