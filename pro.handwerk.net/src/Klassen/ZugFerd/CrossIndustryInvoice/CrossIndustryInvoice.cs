/*
 * Maps the header, parties, addresses and line items of a Cross Industry Invoice XML file onto
 * plain classes that XmlSerializer fills. ExchangedDocument_CrossIndustryInvoice is rooted in the
 * CrossIndustryInvoice namespace. Every other class is rooted in the reusable aggregate namespace
 * and is reached either as its own root or through a member that carries an XmlElement name and
 * namespace. A line item links to its note list, product, delivery and settlement parts, and the
 * settlement links on to the line total and the tax entry, so data flows top-down through these
 * references. Every leaf value is kept as a string, and any element missing from the file leaves
 * its member null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace pro.handwerk.net.Klassen.ZugFerd.CrossIndustryInvoice
{
    /// <summary>
    /// All children sit in the reusable aggregate namespace, so the elements must carry that
    /// namespace, whatever prefix is used in the file, or they stay null.
    /// </summary>
    [Serializable]
    [XmlRoot("ExchangedDocument", Namespace = "urn:un:unece:uncefact:data:standard:CrossIndustryInvoice:100")]
    public class ExchangedDocument_CrossIndustryInvoice
    {


        // <ram:ID>2013-0008</ram:ID>
        private string id_AsRechnungsnummer;
        /// <summary>
        /// XmlSerializer fills only public read/write properties and public fields, so this
        /// property, not the private field above it, carries the ID element. The value arrives
        /// verbatim: "2013-0008" stays that exact text and is never treated as a number.
        /// </summary>
        [XmlElement(ElementName = "ID", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string Id_AsRechnungsnummer
        {
            get
            {
                return id_AsRechnungsnummer;
            }
            set
            {
                id_AsRechnungsnummer = value;
            }
        }

        // <ram:Name>Rechnung Abschlag</ram:Name>
        private string name_AsRechnungsname;
        /// <summary>
        /// Mapped the same way as ID. When the header has no Name element, this property stays null
        /// rather than becoming an empty string, so callers must test for null before using it.
        /// </summary>
        [XmlElement(ElementName = "Name", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string Name_AsRechnungsname
        {
            get
            {
                return name_AsRechnungsname;
            }
            set
            {
                name_AsRechnungsname = value;
            }
        }

        // <ram:TypeCode>380</ram:TypeCode>
        private string typeCode_As_KeineAhnung;
        /// <summary>
        /// Kept as text, so a reader that compares codes compares strings. A file value of "0380"
        /// would not equal "380", because no numeric normalisation takes place.
        /// </summary>
        [XmlElement(ElementName = "TypeCode", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string TypeCode_As_KeineAhnung
        {
            get
            {
                return typeCode_As_KeineAhnung;
            }
            set
            {
                typeCode_As_KeineAhnung = value;
            }
        }
        // <ram:IssueDateTime>
        // <udt:DateTimeString format="102">20150504</udt:DateTimeString>
        // </ram:IssueDateTime>
        private string issueDateTime;
        /// <summary>
        /// Plain string mapping: only text directly inside IssueDateTime is taken, not a nested
        /// DateTimeString.
        /// </summary>
        [XmlElement(ElementName = "IssueDateTime", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string IssueDateTime
        {
            get
            {
                return issueDateTime;
            }
            set
            {
                issueDateTime = value;
            }
        }
        /// <summary>
        /// The note is an IncludedNote element whose text sits in its Content element.
        /// </summary>
        private IncludedNote_CrossIndustryInvoice includedNote_AsNotiz;
        /// <summary>
        /// Typed as a single object rather than a list. Only one header note is held here, unlike
        /// the line-level note list, which collects every IncludedNote.
        /// </summary>
        [XmlElement(ElementName = "IncludedNote", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public IncludedNote_CrossIndustryInvoice IncludedNote_AsNotiz
        {
            get
            {
                return includedNote_AsNotiz;
            }
            set
            {
                includedNote_AsNotiz = value;
            }
        }
    }
    /// <summary>
    /// Root and all children use the same namespace; a reader that passes an element from another
    /// namespace will fail the XmlRoot check.
    /// </summary>
    [XmlRoot("SellerTradeParty", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class SellerTradeParty_CrossIndustryInvoice
    {
        // <ram:SellerTradeParty>
        //<ram:Name>Max Mustermann</ram:Name>
        private string name;
        /// <summary>
        /// XmlSerializer matches this element on both its local name and its namespace. A Name
        /// child in any other namespace under the seller is skipped, and this property is left
        /// null.
        /// </summary>
        [XmlElement(ElementName = "Name", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        // <ram:PostalTradeAddress>
        [XmlElement(ElementName = "PostalTradeAddress", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public PostalTradeAddress_CrossIndustryInvoice postalTradeAddress;
        // </ram:PostalTradeAddress>
        // </ram:SellerTradeParty>

    }
    /// <summary>
    /// Same shape as the seller class: a name plus one address. The address object stays null when
    /// the party has no PostalTradeAddress child, so callers must test it before reading
    /// PostcodeCode or CityName.
    /// </summary>
    [XmlRoot("InvoiceeTradeParty", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class InvoiceeTradeParty_CrossIndustryInvoice
    {
        // <ram:InvoiceeTradeParty>
        // <ram:Name>XY</ram:Name>
        private string name;
        [XmlElement(ElementName = "Name", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        // <ram:PostalTradeAddress>
        [XmlElement(ElementName = "PostalTradeAddress", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public PostalTradeAddress_CrossIndustryInvoice postalTradeAddress;
        // </ram:PostalTradeAddress>
        // </ram:InvoiceeTradeParty>
    }

    /// <summary>
    /// The XmlRoot here takes effect only when a BuyerTradeParty element is deserialized as the
    /// root. When this type sits inside another class, that member's XmlElement name and namespace
    /// decide which element is read.
    /// </summary>
    [XmlRoot("BuyerTradeParty", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class BuyerTradeParty_CrossIndustryInvoice
    {

        //<ram:BuyerTradeParty>
        //<ram:Name>XY</ram:Name>
        private string name;
        [XmlElement(ElementName = "Name", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        // <ram:PostalTradeAddress>
        [XmlElement(ElementName = "PostalTradeAddress", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public PostalTradeAddress_CrossIndustryInvoice postalTradeAddress;
        // </ram:PostalTradeAddress>
        // </ram:BuyerTradeParty>
    }

    /// <summary>
    /// Maps only name and address. Any other child of the ship-to element is not mapped and is
    /// ignored on read, so it is also missing if the object is serialized again.
    /// </summary>
    [XmlRoot("ShipToTradeParty", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class ShipToTradeParty_CrossIndustryInvoice
    {
        // <ram:ShipToTradeParty>
        // <ram:Name>XY</ram:Name>
        private string name;
        [XmlElement(ElementName = "Name", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        // <ram:PostalTradeAddress>
        [XmlElement(ElementName = "PostalTradeAddress", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public PostalTradeAddress_CrossIndustryInvoice postalTradeAddress;
        // </ram:PostalTradeAddress>
        // </ram:ShipToTradeParty>

    }
    /// <summary>
    /// The party classes in this file share this address type. Each line is a separate string, so a
    /// missing LineTwo nulls only that member and the other parts still load.
    /// </summary>
    [XmlRoot("PostalTradeAddress", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class PostalTradeAddress_CrossIndustryInvoice
    {
        //    <ram:PostalTradeAddress>
        // <ram:PostcodeCode>74523</ram:PostcodeCode>
        private string postcodeCode;
        /// <summary>
        /// Kept as text, so a postcode with a leading zero, such as "01067", survives unchanged.
        /// Converting it to an integer would drop that zero.
        /// </summary>
        [XmlElement(ElementName = "PostcodeCode", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string PostcodeCode
        {
            get
            {
                return postcodeCode;
            }
            set
            {
                postcodeCode = value;
            }
        }

        // <ram:LineOne>Straße+Hausnummer</ram:LineOne>
        private string lineOne;
        /// <summary>
        /// Street and house number arrive as one string, exactly as the file gives them; nothing
        /// here splits them apart.
        /// </summary>
        [XmlElement(ElementName = "LineOne", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string LineOne
        {
            get
            {
                return lineOne;
            }
            set
            {
                lineOne = value;
            }
        }

        // <ram:LineTwo>Postfach</ram:LineTwo>
        private string lineTwo;
        [XmlElement(ElementName = "LineTwo", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string LineTwo
        {
            get
            {
                return lineTwo;
            }
            set
            {
                lineTwo = value;
            }
        }

        // <ram:CityName>Schwäbisch Hall</ram:CityName>
        private string cityName;
        [XmlElement(ElementName = "CityName", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string CityName
        {
            get
            {
                return cityName;
            }
            set
            {
                cityName = value;
            }
        }

        // <ram:CountryID>DE</ram:CountryID>
        private string countryID;
        /// <summary>
        /// Taken as written, for example "DE". No case folding and no check against a list of
        /// countries happens here.
        /// </summary>
        [XmlElement(ElementName = "CountryID", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string CountryID
        {
            get
            {
                return countryID;
            }
            set
            {
                countryID = value;
            }
        }

        // </ram:PostalTradeAddress>
    }


    /// <summary>
    /// Unlike the other line item class, this one has no trade agreement, so gross and net prices
    /// are not read from this layout.
    /// </summary>
    [XmlRoot("IncludedSupplyChainTradeLineItem", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class IncludedSupplyChainTradeLineItem_CrossIndustryInvoice
    {
        //<ram:AssociatedDocumentLineDocument>
        // <ram:IncludedNote>
        // <ram:Content>(GUID:<h1-id>)</ram:Content>
        //</ram:IncludedNote>
        // </ram:AssociatedDocumentLineDocument>
        [XmlElement("AssociatedDocumentLineDocument", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public AssociatedDocumentLineDocument_CrossIndustryInvoice associatedDocumentLineDocument;

        // <ram:SpecifiedTradeProduct>
        // <ram:Name>Arbeitslohn wegen Bauverzögerung</ram:Name>
        // <ram:SellerAssignedID>A1</ram:SellerAssignedID>
        // </ram:SpecifiedTradeProduct>
        [XmlElement("SpecifiedTradeProduct", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public SpecifiedTradeProduct_CrossIndustryInvoice specifiedTradeProduct;

        // <ram:SpecifiedSupplyChainTradeDelivery>
        // <ram:BilledQuantity>20</ram:BilledQuantity>
        //</ram:SpecifiedSupplyChainTradeDelivery>
        [XmlElement("SpecifiedSupplyChainTradeDelivery", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public SpecifiedSupplyChainTradeDelivery_CrossIndustryInvoice specifiedSupplyChainTradeDelivery;

        //<ram:SpecifiedSupplyChainTradeSettlement>
        //<ram:SpecifiedTradeSettlementMonetarySummation>
        //<ram:LineTotalAmount>664.20</ram:LineTotalAmount>
        //</ram:SpecifiedTradeSettlementMonetarySummation>
        //<ram:ApplicableTradeTax>
        //<ram:TypeCode>VAT</ram:TypeCode>
        //<ram:CategoryCode>S</ram:CategoryCode>
        //<ram:ApplicablePercent>19</ram:ApplicablePercent>
        //</ram:ApplicableTradeTax>
        //</ram:SpecifiedSupplyChainTradeSettlement>
        [XmlElement("SpecifiedSupplyChainTradeSettlement", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public SpecifiedSupplyChainTradeSettlement_CrossIndustryInvoice specifiedSupplyChainTradeSettlement;

    }
    /// <summary>
    /// Joins the line total and a single tax entry for one line item. The tax member is one object,
    /// not a list, so this class holds one tax block per line.
    /// </summary>
    [XmlRoot("SpecifiedSupplyChainTradeSettlement", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class SpecifiedSupplyChainTradeSettlement_CrossIndustryInvoice
    {
        /// <summary>
        /// Null when the line has no summation element. Reading LineTotalAmount therefore needs a
        /// null check at this level first, after the checks on the line item and the settlement.
        /// </summary>
        [XmlElement("SpecifiedTradeSettlementMonetarySummation", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public SpecifiedTradeSettlementMonetarySummation_CrossIndustryInvoice specifiedTradeSettlementMonetarySummation;
        /// <summary>
        /// Null when the settlement carries no tax element. Callers that compute tax must then
        /// decide on their own default rate.
        /// </summary>
        [XmlElement("ApplicableTradeTax", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public ApplicableTradeTax_CrossIndustryInvoice applicableTradeTax;
    }

    /// <summary>
    /// Wraps only the billed quantity. Attributes on BilledQuantity are not mapped, so only the
    /// element text is kept, for example "20".
    /// </summary>
    [XmlRoot("SpecifiedSupplyChainTradeDelivery", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class SpecifiedSupplyChainTradeDelivery_CrossIndustryInvoice
    {
        /// <summary>
        /// Kept as raw text from the file; no number parsing takes place.
        /// </summary>
        private string billedQuantity;
        [XmlElement(ElementName = "BilledQuantity", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string BilledQuantity
        {
            get
            {
                return billedQuantity;
            }
            set
            {
                billedQuantity = value;
            }
        }

    }


    /// <summary>
    /// Holds three codes as text. ApplicablePercent stays a string such as "19", so any tax
    /// calculation must parse it outside this class. Parsing "7.00" with a culture whose decimal
    /// separator is a comma would not give 7.
    /// </summary>
    [XmlRoot("ApplicableTradeTax", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class ApplicableTradeTax_CrossIndustryInvoice
    {

        //  <ram:ApplicableTradeTax>
        // <ram:TypeCode>VAT</ram:TypeCode>
        private string typeCode;
        [XmlElement(ElementName = "TypeCode", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string TypeCode
        {
            get
            {
                return typeCode;
            }
            set
            {
                typeCode = value;
            }
        }

        // <ram:CategoryCode>S</ram:CategoryCode>
        private string categoryCode;
        /// <summary>
        /// A category such as "S" is stored as written. Any mapping from code to meaning happens
        /// outside this class.
        /// </summary>
        [XmlElement(ElementName = "CategoryCode", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string CategoryCode
        {
            get
            {
                return categoryCode;
            }
            set
            {
                categoryCode = value;
            }
        }

        // <ram:ApplicablePercent>19</ram:ApplicablePercent>
        private string applicablePercent;
        [XmlElement(ElementName = "ApplicablePercent", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string ApplicablePercent
        {
            get
            {
                return applicablePercent;
            }
            set
            {
                applicablePercent = value;
            }
        }

        //  < /ram:ApplicableTradeTax>
    }

    /// <summary>
    /// Only LineTotalAmount is mapped. The amount stays text such as "664.20", so adding up several
    /// lines requires parsing each value in a culture that uses a dot as the decimal separator.
    /// </summary>
    [XmlRoot("SpecifiedTradeSettlementMonetarySummation", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class SpecifiedTradeSettlementMonetarySummation_CrossIndustryInvoice
    {
        //<ram:SpecifiedTradeSettlementMonetarySummation>
        // <ram:LineTotalAmount>664.20</ram:LineTotalAmount>
        //</ram:SpecifiedTradeSettlementMonetarySummation>

        private string lineTotalAmount;
        [XmlElement(ElementName = "LineTotalAmount", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string LineTotalAmount
        {
            get
            {
                return lineTotalAmount;
            }
            set
            {
                lineTotalAmount = value;
            }
        }
    }
    /// <summary>
    /// This layout reads a Description next to the Name; there is no SellerAssignedID mapping here.
    /// </summary>
    [XmlRoot("SpecifiedTradeProduct", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class SpecifiedTradeProduct_CrossIndustryInvoice
    {
        private string name;
        /// <summary>
        /// Null when the product element has no Name child, even if Description is present.
        /// </summary>
        [XmlElement(ElementName = "Name", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        private string description;
        /// <summary>
        /// Independent of Name: either one may be present without the other, and each missing one
        /// stays null on its own.
        /// </summary>
        [XmlElement(ElementName = "Description", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
    }
    /// <summary>
    /// Only IncludedNote children are mapped. Any other child of this element is skipped on read.
    /// </summary>
    [XmlRoot("AssociatedDocumentLineDocument", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class AssociatedDocumentLineDocument_CrossIndustryInvoice
    {
        /// <summary>
        /// Repeated IncludedNote elements become list entries; with no notes the list stays null
        /// rather than empty.
        /// </summary>
        [XmlElement("IncludedNote", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public List<IncludedNote_CrossIndustryInvoice> listIncludedNotes;
    }

    /// <summary>
    /// Serves both as the header's single note and as each entry of the line-level note list, so a
    /// change to this class affects both paths.
    /// </summary>
    [XmlRoot("IncludedNote", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
    public class IncludedNote_CrossIndustryInvoice
    {
        private string content;
        /// <summary>
        /// Returns the note text exactly as read. Bracketed parts inside the text are not split
        /// here, so any parsing of them must happen in the code that reads Content.
        /// </summary>
        [XmlElement("Content", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100")]
        public string Content
        {
            get
            {
                return content;
            }
            set
            {
                content = value;
            }
        }
    }
}
