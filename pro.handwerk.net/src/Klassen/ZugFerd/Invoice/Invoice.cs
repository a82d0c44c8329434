/*
 * Maps parts of a ZUGFeRD invoice XML document onto plain classes through XmlSerializer and fills
 * one ZugFerd_Invoice from an already loaded XmlDocument. The nested types of Invoice mirror the
 * header, the trade parties with their postal addresses, and the line items with product,
 * delivery, settlement, tax and price data. Every leaf value is kept as a string, so nothing is
 * parsed or validated. createZugFerd_Invoice reads the header, then the four parties, then all
 * line items, in that order, and sends status text through the BackgroundWorker, with a percentage
 * only for line items. A single part that is absent, or whose read fails, leaves its property
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace pro.handwerk.net.Klassen.ZugFerd.Invoice
{
    /// <summary>
    /// Holds no data of its own; it only groups the nested mapping types, which ZugFerd_Invoice
    /// refers to as Invoice.X.
    /// </summary>
    public class Invoice
    {
        public Invoice()
        {

        }

        /// <summary>
        /// Root namespace must match the namespace of the header element in the document, or
        /// deserialization fails. Child elements are mapped in the ram namespace, as the sibling
        /// CrossIndustryDocument header maps them.
        /// </summary>
        [Serializable]
        [XmlRoot("HeaderExchangedDocument", Namespace = "urn:un:unece:uncefact:data:standard:CBFBUY:5")]
        public class HeaderExchangedDocument_Invoice
        {


            // <ram:ID>2013-0008</ram:ID>
            private string id_AsRechnungsnummer;
            /// <summary>
            /// The ID text is read verbatim. An absent ID element leaves the property null, since
            /// the serializer only sets members whose elements it finds.
            /// </summary>
            [XmlElement(ElementName = "ID", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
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
            /// This uses the same ram namespace as ID. A Name element in any other namespace does
            /// not match and is skipped, so the property stays null.
            /// </summary>
            [XmlElement(ElementName = "Name", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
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
            /// Any text is accepted here; the code neither checks it against a code list nor
            /// branches on its value.
            /// </summary>
            [XmlElement(ElementName = "TypeCode", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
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
            /// Plain string mapping: a date wrapped in a DateTimeString child arrives as that
            /// child's text (Mono's serializer), e.g. "20150504"; no date parsing happens here.
            /// </summary>
            [XmlElement(ElementName = "IssueDateTime", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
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
            // <ram:IncludedNote>
            // <ram:Content>(04)([Text])</ram:Content>
            // </ram:IncludedNote>
            private IncludedNote_Invoice includedNote_AsNotiz;
            /// <summary>
            /// The note's text sits in the Content element inside IncludedNote.
            /// </summary>
            [XmlElement(ElementName = "IncludedNote", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
            public IncludedNote_Invoice IncludedNote_AsNotiz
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
        /// The party, address and line classes set no namespace; they are read in the namespace of
        /// the element found, so their child elements must share that namespace.
        /// </summary>
        [XmlRoot("SellerTradeParty")]
        public class SellerTradeParty_Invoice
        {
            // <ram:SellerTradeParty>
            //<ram:Name>Max Mustermann</ram:Name>
            private string name;
            /// <summary>
            /// Left null when the party element has no Name child. The public postalTradeAddress
            /// field below is filled like a property, because XmlSerializer maps public fields too;
            /// it stays null when no address element is present.
            /// </summary>
            [XmlElement(ElementName = "Name")]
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
            [XmlElement(ElementName = "PostalTradeAddress")]
            public PostalTradeAddress_Invoice postalTradeAddress;
            // </ram:PostalTradeAddress>
            // </ram:SellerTradeParty>

        }
        /// <summary>
        /// Has the same shape as the seller class. createObject fills it into
        /// ZugFerd_Invoice.Empfaenger from the first InvoiceeTradeParty element found.
        /// </summary>
        [XmlRoot("InvoiceeTradeParty")]
        public class InvoiceeTradeParty_Invoice
        {
            // <ram:InvoiceeTradeParty>
            // <ram:Name>XY</ram:Name>
            private string name;
            [XmlElement(ElementName = "Name")]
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
            [XmlElement(ElementName = "PostalTradeAddress")]
            public PostalTradeAddress_Invoice postalTradeAddress;
            // </ram:PostalTradeAddress>
            // </ram:InvoiceeTradeParty>
        }
        /// <summary>
        /// Filled into Leistungsempfaenger from the first BuyerTradeParty element in document
        /// order; any later ones are not read.
        /// </summary>
        [XmlRoot("BuyerTradeParty")]
        public class BuyerTradeParty_Invoice
        {

            //<ram:BuyerTradeParty>
            //<ram:Name>XY</ram:Name>
            private string name;
            [XmlElement(ElementName = "Name")]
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
            [XmlElement(ElementName = "PostalTradeAddress")]
            public PostalTradeAddress_Invoice postalTradeAddress;
            // </ram:PostalTradeAddress>
            // </ram:BuyerTradeParty>
        }
        /// <summary>
        /// Filled into Standort. A document without ShipToTradeParty leaves that property null
        /// rather than holding an empty instance.
        /// </summary>
        [XmlRoot("ShipToTradeParty")]
        public class ShipToTradeParty_Invoice
        {
            // <ram:ShipToTradeParty>
            // <ram:Name>XY</ram:Name>
            private string name;
            [XmlElement(ElementName = "Name")]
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
            [XmlElement(ElementName = "PostalTradeAddress")]
            public PostalTradeAddress_Invoice postalTradeAddress;
            // </ram:PostalTradeAddress>
            // </ram:ShipToTradeParty>

        }
        /// <summary>
        /// All four party classes share this class. As a nested element it is read in the namespace
        /// its enclosing party was deserialized with; its XmlRoot name only matters when the type
        /// is the root of a serializer.
        /// </summary>
        [XmlRoot("PostalTradeAddress")]
        public class PostalTradeAddress_Invoice
        {
            //    <ram:PostalTradeAddress>
            // <ram:PostcodeCode>74523</ram:PostcodeCode>
            private string postcodeCode;
            /// <summary>
            /// The postcode stays text, so a code such as 01234 keeps its leading zero.
            /// </summary>
            [XmlElement(ElementName = "PostcodeCode")]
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
            [XmlElement(ElementName = "LineOne")]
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
            /// <summary>
            /// An optional second address line; it is null when the element is absent.
            /// </summary>
            [XmlElement(ElementName = "LineTwo")]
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
            [XmlElement(ElementName = "CityName")]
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
            /// Taken as given, with no check of length or case.
            /// </summary>
            [XmlElement(ElementName = "CountryID")]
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
        /// getPositionen deserializes this once per line-item element, giving one instance per
        /// position. Only these four children are mapped; the serializer ignores any other child of
        /// a line item.
        /// </summary>
        [XmlRoot("IncludedSupplyChainTradeLineItem")]
        public class IncludedSupplyChainTradeLineItem_Invoice
        {
            // <ram:SpecifiedTradeProduct>
            // <ram:Name>Arbeitslohn wegen Bauverzögerung</ram:Name>
            // <ram:SellerAssignedID>A1</ram:SellerAssignedID>
            // </ram:SpecifiedTradeProduct>
            [XmlElement("SpecifiedTradeProduct")]
            public SpecifiedTradeProduct_Invoice specifiedTradeProduct;

            // <ram:SpecifiedSupplyChainTradeDelivery>
            // <ram:BilledQuantity>20</ram:BilledQuantity>
            //</ram:SpecifiedSupplyChainTradeDelivery>
            [XmlElement("SpecifiedSupplyChainTradeDelivery")]
            public SpecifiedSupplyChainTradeDelivery_Invoice specifiedSupplyChainTradeDelivery;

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
            [XmlElement("SpecifiedSupplyChainTradeSettlement")]
            public SpecifiedSupplyChainTradeSettlement_Invoice specifiedSupplyChainTradeSettlement;
            //<ram:SpecifiedSupplyChainTradeAgreement>
            //<ram:GrossPriceProductTradePrice>
            //<ram:ChargeAmount>33.21000</ram:ChargeAmount>
            //<ram:BasisQuantity>1.0000</ram:BasisQuantity>
            //</ram:GrossPriceProductTradePrice>
            //<ram:NetPriceProductTradePrice>
            //<ram:ChargeAmount>33.21000</ram:ChargeAmount>
            //<ram:BasisQuantity>1.0000</ram:BasisQuantity>
            //</ram:NetPriceProductTradePrice>
            //</ram:SpecifiedSupplyChainTradeAgreement>
            [XmlElement("SpecifiedSupplyChainTradeAgreement")]
            public SpecifiedSupplyChainTradeAgreement_Invoice specifiedSupplyChainTradeAgreement;
        }
        /// <summary>
        /// Only one monetary summation and one tax entry are mapped per line, each as a single
        /// object, not a list.
        /// </summary>
        [XmlRoot("SpecifiedSupplyChainTradeSettlement")]
        public class SpecifiedSupplyChainTradeSettlement_Invoice
        {
            [XmlElement("SpecifiedTradeSettlementMonetarySummation")]
            public SpecifiedTradeSettlementMonetarySummation_Invoice specifiedTradeSettlementMonetarySummation;
            [XmlElement("ApplicableTradeTax")]
            public ApplicableTradeTax_Invoice applicableTradeTax;
        }
        [XmlRoot("SpecifiedSupplyChainTradeDelivery")]
        public class SpecifiedSupplyChainTradeDelivery_Invoice
        {
            private string billedQuantity;
            /// <summary>
            /// The quantity is kept as text such as "20". Attributes on the element are not mapped.
            /// </summary>
            [XmlElement(ElementName = "BilledQuantity")]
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
        [XmlRoot("ApplicableTradeTax")]
        public class ApplicableTradeTax_Invoice
        {

            //  <ram:ApplicableTradeTax>
            // <ram:TypeCode>VAT</ram:TypeCode>
            private string typeCode;
            [XmlElement(ElementName = "TypeCode")]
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
            [XmlElement(ElementName = "CategoryCode")]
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
            /// <summary>
            /// The percent is kept as text, such as "19"; no arithmetic uses it in this code.
            /// </summary>
            [XmlElement(ElementName = "ApplicablePercent")]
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
        /// Groups the gross and net price. Each child is optional and stays null when its element
        /// is missing.
        /// </summary>
        [XmlRoot("SpecifiedSupplyChainTradeAgreement")]
        public class SpecifiedSupplyChainTradeAgreement_Invoice
        {
            [XmlElement("GrossPriceProductTradePrice")]
            public GrossPriceProductTradePrice_Invoice grossPriceProductTradePrice_Invoice;
            [XmlElement("NetPriceProductTradePrice")]
            public NetPriceProductTradePrice_Invoice netPriceProductTradePrice_Invoice;
        }
        /// <summary>
        /// Gross and net price have the same two children but are separate types, so each is
        /// matched by its own element name inside the agreement.
        /// </summary>
        [XmlRoot("GrossPriceProductTradePrice")]
        public class GrossPriceProductTradePrice_Invoice
        {
            private string chargeAmount;
            /// <summary>
            /// Text such as "33.21000" is kept with all its decimals; parsing it, including the
            /// choice of culture, is left to the caller.
            /// </summary>
            [XmlElement(ElementName = "ChargeAmount")]
            public string ChargeAmount
            {
                get
                {
                    return chargeAmount;
                }
                set
                {
                    chargeAmount = value;
                }
            }

            private string basisQuantity;
            /// <summary>
            /// Stored apart from ChargeAmount. The sample values 33.21000 per 1.0000 and a billed
            /// quantity of 20 match the sample line total 664.20 (20 × 33.21), but nothing here
            /// computes or checks that relation.
            /// </summary>
            [XmlElement(ElementName = "BasisQuantity")]
            public string BasisQuantity
            {
                get
                {
                    return basisQuantity;
                }
                set
                {
                    basisQuantity = value;
                }
            }
        }
        /// <summary>
        /// Mapped exactly like the gross price; in the sample both carry 33.21000.
        /// </summary>
        [XmlRoot("NetPriceProductTradePrice")]
        public class NetPriceProductTradePrice_Invoice
        {
            private string chargeAmount;
            [XmlElement(ElementName = "ChargeAmount")]
            public string ChargeAmount
            {
                get
                {
                    return chargeAmount;
                }
                set
                {
                    chargeAmount = value;
                }
            }

            private string basisQuantity;
            [XmlElement(ElementName = "BasisQuantity")]
            public string BasisQuantity
            {
                get
                {
                    return basisQuantity;
                }
                set
                {
                    basisQuantity = value;
                }
            }
        }
        [XmlRoot("SpecifiedTradeSettlementMonetarySummation")]
        public class SpecifiedTradeSettlementMonetarySummation_Invoice
        {
            //<ram:SpecifiedTradeSettlementMonetarySummation>
            // <ram:LineTotalAmount>664.20</ram:LineTotalAmount>
            //</ram:SpecifiedTradeSettlementMonetarySummation>

            private string lineTotalAmount;
            /// <summary>
            /// The line total is kept as text and is not summed across positions anywhere in this
            /// code.
            /// </summary>
            [XmlElement(ElementName = "LineTotalAmount")]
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
        [XmlRoot("SpecifiedTradeProduct")]
        public class SpecifiedTradeProduct_Invoice
        {
            private string name;
            [XmlElement(ElementName = "Name")]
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

            private string sellerAssignedID;
            /// <summary>
            /// An ID such as A1 is read as text; nothing checks that it is unique across positions.
            /// </summary>
            [XmlElement(ElementName = "SellerAssignedID")]
            public string SellerAssignedID
            {
                get
                {
                    return sellerAssignedID;
                }
                set
                {
                    sellerAssignedID = value;
                }
            }
        }
        [XmlRoot("IncludedNote")]
        public class IncludedNote_Invoice
        {
            private string content;
            /// <summary>
            /// The Content text arrives unchanged, including any bracketed parts such as those in
            /// the sample.
            /// </summary>
            [XmlElement("Content")]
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

    /// <summary>
    /// The result object. Each property starts null and is set by createZugFerd_Invoice, and a
    /// second call overwrites all six with a fresh read.
    /// </summary>
    public class ZugFerd_Invoice
    {
        // HeaderExchangedDocument
        private Invoice.HeaderExchangedDocument_Invoice header;
        public Invoice.HeaderExchangedDocument_Invoice Header
        {
            get
            {
                return header;
            }
            set
            {
                header = value;
            }
        }

        //ram:SellerTradeParty
        private Invoice.SellerTradeParty_Invoice absender;
        /// <summary>
        /// Filled from the first SellerTradeParty element.
        /// </summary>
        public Invoice.SellerTradeParty_Invoice Absender
        {
            get
            {
                return absender;
            }
            set
            {
                absender = value;
            }
        }

        // ram:BuyerTradeParty
        private Invoice.BuyerTradeParty_Invoice leistungsempfaenger;
        /// <summary>
        /// Filled from the first BuyerTradeParty element.
        /// </summary>
        public Invoice.BuyerTradeParty_Invoice Leistungsempfaenger
        {
            get
            {
                return leistungsempfaenger;
            }
            set
            {
                leistungsempfaenger = value;
            }
        }
        // RSM:InvoiceeTradeParty
        private Invoice.InvoiceeTradeParty_Invoice empfaenger;
        /// <summary>
        /// Filled from the first InvoiceeTradeParty element.
        /// </summary>
        public Invoice.InvoiceeTradeParty_Invoice Empfaenger
        {
            get
            {
                return empfaenger;
            }
            set
            {
                empfaenger = value;
            }
        }


        private Invoice.ShipToTradeParty_Invoice standort;
        /// <summary>
        /// Filled from the first ShipToTradeParty element.
        /// </summary>
        public Invoice.ShipToTradeParty_Invoice Standort
        {
            get
            {
                return standort;
            }
            set
            {
                standort = value;
            }
        }

        // positionen
        List<Invoice.IncludedSupplyChainTradeLineItem_Invoice> positionen;
        /// <summary>
        /// After createZugFerd_Invoice completes, this holds a list, which is empty when the
        /// document has no line items. The setter accepts any list, including null.
        /// </summary>
        public List<Invoice.IncludedSupplyChainTradeLineItem_Invoice> Positionen
        {
            get { return positionen; }
            set { positionen = value; }
        }

        /// <summary>
        /// Leaves every property null; createZugFerd_Invoice must be called to fill them.
        /// </summary>
        public ZugFerd_Invoice()
        {

        }

        /// <summary>
        /// Needs a non-null worker whose WorkerReportsProgress is true, because ReportProgress
        /// otherwise throws InvalidOperationException. Errors in the single-element reads are
        /// swallowed and leave those properties null, while an exception from getPositionen
        /// propagates and leaves Positionen as it was.
        /// </summary>
        public void createZugFerd_Invoice(XmlDocument xmldoc, BackgroundWorker worker)
        {
            // For the status-only steps, -1 is passed in place of a percentage; only getPositionen
            // reports real percentages.
            worker.ReportProgress(-1, "Lese Rechnungskopf");
            // The first lookup matches this qualified name only when the document uses exactly the
            // rsm prefix. The any-namespace fallback compares it with local names, which contain
            // no colon, so with any other prefix Header stays null.
            this.Header = this.createObject<Invoice.HeaderExchangedDocument_Invoice>(xmldoc, "rsm:HeaderExchangedDocument");
            worker.ReportProgress(-1, "Lese Absender");
            // The party tags are given without a prefix; createObject then also matches them by
            // local name in any namespace, so prefixed elements such as "ram:SellerTradeParty"
            // are found as well.
            this.Absender = this.createObject<Invoice.SellerTradeParty_Invoice>(xmldoc, "SellerTradeParty");
            worker.ReportProgress(-1, "Lese Leistungsempfänger");
            this.Leistungsempfaenger = this.createObject<Invoice.BuyerTradeParty_Invoice>(xmldoc, "BuyerTradeParty");
            worker.ReportProgress(-1, "Lese Empfänger");
            this.Empfaenger = this.createObject<Invoice.InvoiceeTradeParty_Invoice>(xmldoc, "InvoiceeTradeParty");
            worker.ReportProgress(-1, "Lese Standort");
            this.Standort = this.createObject<Invoice.ShipToTradeParty_Invoice>(xmldoc, "ShipToTradeParty");
            // Read last, after all parties, so the percentages reported for positions follow the
            // -1 status steps.
            this.Positionen = this.getPositionen(xmldoc, worker);
        }

        /// <summary>
        /// Collects all line items into a new list. When there are none, Deserialize is never
        /// called and the list is returned empty.
        /// </summary>
        private List<Invoice.IncludedSupplyChainTradeLineItem_Invoice> getPositionen(XmlDocument xmldoc, BackgroundWorker worker)
        {
            List<Invoice.IncludedSupplyChainTradeLineItem_Invoice> tmpPositionen = new List<Invoice.IncludedSupplyChainTradeLineItem_Invoice>();
            worker.ReportProgress(-1, "Lese Positionen");
            // Every matching element anywhere in the document counts as a position, in document
            // order; elements are matched by local name in any namespace, so prefixed line items
            // are matched too.
            XmlNodeList nodeList = xmldoc.GetElementsByTagName("IncludedSupplyChainTradeLineItem", "*");
            // One serializer serves all items, with the first item's namespace as its default. A
            // later item in another namespace does not match the expected root, and Deserialize
            // then throws, which is not caught here. With no items the namespace is null and the
            // serializer goes unused.
            XmlSerializer ser = new XmlSerializer(typeof(Invoice.IncludedSupplyChainTradeLineItem_Invoice), nodeList.Count > 0 ? nodeList[0].NamespaceURI : null);
            int cnt = 0;
            foreach (XmlNode node in nodeList)
            {
                cnt++;
                // Integer percentage: with 3 items the reports are 33, 66 and 100. Count is at
                // least 1 inside the loop, so there is no division by zero.
                worker.ReportProgress(cnt*100/nodeList.Count, "Lese Position ("+cnt+" / "+nodeList.Count+")");
                // XmlNodeReader reads just this element and its subtree, so each position is
                // deserialized on its own.
                Invoice.IncludedSupplyChainTradeLineItem_Invoice pos = (Invoice.IncludedSupplyChainTradeLineItem_Invoice)ser.Deserialize(new XmlNodeReader(node));
                tmpPositionen.Add(pos);
            }
            
            return tmpPositionen;
        }
        /// <summary>
        /// Returns the first matching element deserialized as T. It returns default(T), which is
        /// null for these classes, when no element is found or deserialization throws.
        /// </summary>
        private T createObject<T>(XmlDocument xmlData, string tag)
        {
            T returnObject = default(T);
            // First tries an exact match on the qualified name, such as
            // "rsm:HeaderExchangedDocument" or an unprefixed "SellerTradeParty".
            XmlNodeList nodeList = xmlData.GetElementsByTagName(tag);
            if (nodeList.Count == 0)
                nodeList = xmlData.GetElementsByTagName(tag, "*");
            if (nodeList.Count > 0)
            {
                try
                {
                    // The found element's namespace becomes the default for types without a
                    // namespace of their own. The header class keeps its explicit XmlRoot
                    // namespace regardless, so a mismatch there throws and is caught below.
                    XmlSerializer ser = new XmlSerializer(typeof(T), nodeList[0].NamespaceURI);
                    // Later matches are ignored, so only the first element in document order is
                    // read.
                    returnObject = (T)ser.Deserialize(new XmlNodeReader(nodeList[0]));
                }
                catch (Exception e)
                {
                    // Only the message goes to the console; the caller receives null and gets no
                    // other sign of the failure.
                    Console.WriteLine(e.Message);
                }
            }

            return returnObject;
        }
    }
}
