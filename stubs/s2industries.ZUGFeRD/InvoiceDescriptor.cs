// Stand-in for the library's invoice reader: InvoiceDescriptor.Load reads a CII e-invoice (ZUGFeRD 1 CrossIndustryDocument; ZUGFeRD 2 / Factur-X / XRechnung CrossIndustryInvoice).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace s2industries.ZUGFeRD
{
    public class Note
    {
        /// <summary>IncludedNote/Content.</summary>
        public string Content { get; set; }
    }

    public class Party
    {
        /// <summary>The party's ram:ID; null when the invoice names none.</summary>
        public string ID { get; set; }
    }

    public class AdditionalReferencedDocument
    {
        /// <summary>AttachmentBinaryObject/@filename; null without an attachment.</summary>
        public string Filename { get; set; }
        /// <summary>The attached file, decoded from base64; null without an attachment.</summary>
        public byte[] AttachmentBinaryObject { get; set; }
    }

    /// <summary>
    /// The header, buyer, referenced documents and lines of one invoice. Elements are matched by local
    /// name, so the CII versions differ only in the alternative names below (ZUGFeRD 1 name second).
    /// </summary>
    public class InvoiceDescriptor
    {
        public string InvoiceNo { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public List<Note> Notes { get; } = new List<Note>();
        /// <summary>BuyerTradeParty; null when the invoice has none.</summary>
        public Party Buyer { get; set; }
        public List<AdditionalReferencedDocument> AdditionalReferencedDocuments { get; } = new List<AdditionalReferencedDocument>();
        public List<TradeLineItem> TradeLineItems { get; } = new List<TradeLineItem>();

        /// <summary>
        /// Reads the invoice XML from the stream. Anything other than a CII invoice (a UBL Invoice, for
        /// one) throws NotSupportedException; malformed XML, numbers or dates throw as they are read.
        /// </summary>
        public static InvoiceDescriptor Load(Stream stream)
        {
            XElement root = XDocument.Load(stream).Root;
            if (root.Name.LocalName != "CrossIndustryInvoice" && root.Name.LocalName != "CrossIndustryDocument")
                throw new NotSupportedException("Not a CII invoice (root element " + root.Name.LocalName + ").");

            InvoiceDescriptor desc = new InvoiceDescriptor();
            XElement kopf = erstes(root, "ExchangedDocument|HeaderExchangedDocument");
            desc.InvoiceNo = text(kopf, "ID");
            desc.InvoiceDate = datum(erstes(kopf, "IssueDateTime/DateTimeString"));
            foreach (XElement note in alle(kopf, "IncludedNote"))
                desc.Notes.Add(new Note { Content = text(note, "Content") });

            XElement handel = erstes(root, "SupplyChainTradeTransaction|SpecifiedSupplyChainTradeTransaction");
            XElement vereinbarung = erstes(handel, "ApplicableHeaderTradeAgreement|ApplicableSupplyChainTradeAgreement");
            XElement kaeufer = erstes(vereinbarung, "BuyerTradeParty");
            if (kaeufer != null)
                desc.Buyer = new Party { ID = text(kaeufer, "ID") };
            foreach (XElement dok in alle(vereinbarung, "AdditionalReferencedDocument"))
            {
                XElement anhang = erstes(dok, "AttachmentBinaryObject");
                desc.AdditionalReferencedDocuments.Add(new AdditionalReferencedDocument
                {
                    Filename = (string)anhang?.Attribute("filename"),
                    AttachmentBinaryObject = anhang == null ? null : Convert.FromBase64String(anhang.Value)
                });
            }

            foreach (XElement pos in alle(handel, "IncludedSupplyChainTradeLineItem"))
            {
                XElement menge = erstes(pos, "SpecifiedLineTradeDelivery|SpecifiedSupplyChainTradeDelivery/BilledQuantity");
                string einheit = (string)menge?.Attribute("unitCode") ?? "";
                XElement preis = erstes(pos, "SpecifiedLineTradeAgreement|SpecifiedSupplyChainTradeAgreement/NetPriceProductTradePrice");
                decimal basis = zahl(preis, "BasisQuantity");
                desc.TradeLineItems.Add(new TradeLineItem
                {
                    Name = text(pos, "SpecifiedTradeProduct/Name"),
                    Description = text(pos, "SpecifiedTradeProduct/Description"),
                    BilledQuantity = zahl(menge, null),
                    UnitCode = Enum.IsDefined(typeof(QuantityCodes), einheit) ? (QuantityCodes)Enum.Parse(typeof(QuantityCodes), einheit) : QuantityCodes.Unknown,
                    NetUnitPrice = zahl(preis, "ChargeAmount") / (basis == 0 ? 1 : basis),
                    TaxPercent = zahl(pos, "SpecifiedLineTradeSettlement|SpecifiedSupplyChainTradeSettlement/ApplicableTradeTax/RateApplicablePercent|ApplicablePercent")
                });
            }
            return desc;
        }

        /// <summary>Child elements along a path of local names: steps split by '/', alternatives by '|'.</summary>
        private static IEnumerable<XElement> alle(XElement e, string pfad)
        {
            IEnumerable<XElement> treffer = e == null ? Enumerable.Empty<XElement>() : new[] { e };
            foreach (string schritt in pfad.Split('/'))
            {
                string[] namen = schritt.Split('|');
                treffer = treffer.SelectMany(x => x.Elements()).Where(x => namen.Contains(x.Name.LocalName));
            }
            return treffer;
        }

        private static XElement erstes(XElement e, string pfad)
        {
            return alle(e, pfad).FirstOrDefault();
        }

        private static string text(XElement e, string pfad)
        {
            return erstes(e, pfad)?.Value;
        }

        /// <summary>A decimal in XML notation (point); 0 when the element is missing or empty.</summary>
        private static decimal zahl(XElement e, string pfad)
        {
            string s = pfad == null ? e?.Value : text(e, pfad);
            return String.IsNullOrWhiteSpace(s) ? 0 : Decimal.Parse(s, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        /// <summary>udt:DateTimeString in format 102 (yyyyMMdd) or 610 (yyyyMM).</summary>
        private static DateTime? datum(XElement e)
        {
            if (e == null)
                return null;
            string format = (string)e.Attribute("format") == "610" ? "yyyyMM" : "yyyyMMdd";
            return DateTime.ParseExact(e.Value.Trim(), format, CultureInfo.InvariantCulture);
        }
    }
}
