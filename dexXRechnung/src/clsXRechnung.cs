// The product's own e-invoice library (missing from the sources), written from its one caller, 024 ioXFerdRechnung.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml.Linq;
using iTextSharp.text.pdf;

namespace dexXRechnung
{
    /// <summary>
    /// Builds the invoice as UN/CEFACT CII (EN 16931) from the office program's Access rows and writes
    /// it either as an XRechnung XML file or embedded as factur-x.xml into a copy of the invoice PDF
    /// (ZUGFeRD 2 / Factur-X, profile EN 16931). Columns read (the names the office program's tables
    /// use elsewhere): RKopf Nr, MwstSatz; RPos Pos, Betrag (net), Anzahl, LLang, TextBez, LKurz;
    /// OpBuch RgDatum, Zahlungsfrist, SkontoProzent, SkontoDatum, Name, Zusatz, Strasse, Plz, OrtOhnePlz,
    /// Email; OpBuchZusatz LeitwegId; CALBELOR Name, Strasse, Plz, OrtOhnePlz, Telefon1, EMail, IBAN,
    /// Bank1, UStIdNr, SteuerNr. A column that is missing counts as empty.
    /// </summary>
    public class clsXRechnung
    {
        static readonly XNamespace rsm = "urn:un:unece:uncefact:data:standard:CrossIndustryInvoice:100";
        static readonly XNamespace ram = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100";
        static readonly XNamespace udt = "urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100";
        static readonly CultureInfo de = new CultureInfo("de-DE");

        /// <summary>
        /// Returns the path of the written file: for XRechnung the XML beside the PDF
        /// (4711-Rechnung.xml), otherwise the ZUGFeRD copy of the PDF (4711-Rechnung_ZUGFeRD.pdf).
        /// </summary>
        public string MakeZugFerdPDF(DataRow rKopf, DataRow opBuch, DataTable rPos, DataTable opBuchZusatz, DataRow calbelor, string dispKdNr, string pdfPath, bool xRechnung)
        {
            XDocument xml = MakeXml(rKopf, opBuch, rPos, opBuchZusatz, calbelor, dispKdNr, xRechnung);
            if (xRechnung)
            {
                string cXml = Path.ChangeExtension(pdfPath, ".xml");
                xml.Save(cXml);
                return cXml;
            }
            string cPdf = Path.Combine(Path.GetDirectoryName(pdfPath), Path.GetFileNameWithoutExtension(pdfPath) + "_ZUGFeRD.pdf");
            EmbedXml(pdfPath, cPdf, xml);
            return cPdf;
        }

        private XDocument MakeXml(DataRow rKopf, DataRow opBuch, DataTable rPos, DataTable opBuchZusatz, DataRow calbelor, string dispKdNr, bool xRechnung)
        {
            string cRgNr = feld(rKopf, "Nr");
            decimal nSatz = zahl(rKopf, "MwstSatz");
            string cKategorie = nSatz > 0 ? "S" : "E";
            DateTime dRgDatum = datum(opBuch, "RgDatum") ?? DateTime.Today;
            DateTime? dFrist = datum(opBuch, "Zahlungsfrist");
            // 01.01.1800 marks an unset deadline in OpBuch: the invoice date plus 30 days is used.
            if (dFrist == null || dFrist.Value.Year <= 1800) dFrist = dRgDatum.AddDays(30);

            var transaktion = new XElement(rsm + "SupplyChainTradeTransaction");
            decimal nSumme = 0;
            int nZeile = 0;
            foreach (DataRow pos in rPos.Rows)
            {
                decimal nBetrag = Math.Round(zahl(pos, "Betrag"), 2, MidpointRounding.AwayFromZero);
                // Text-only rows (no amount) are not invoice lines.
                if (nBetrag == 0) continue;
                decimal nMenge = zahl(pos, "Anzahl");
                if (nMenge == 0) nMenge = 1;
                string cText = feld(pos, "LLang") != "" ? feld(pos, "LLang") : feld(pos, "TextBez");
                nSumme += nBetrag;
                nZeile++;
                transaktion.Add(new XElement(ram + "IncludedSupplyChainTradeLineItem",
                    new XElement(ram + "AssociatedDocumentLineDocument", new XElement(ram + "LineID", nZeile)),
                    new XElement(ram + "SpecifiedTradeProduct",
                        opt("SellerAssignedID", feld(pos, "LKurz")),
                        new XElement(ram + "Name", cText == "" ? "Position " + nZeile : cText)),
                    new XElement(ram + "SpecifiedLineTradeAgreement",
                        new XElement(ram + "NetPriceProductTradePrice", new XElement(ram + "ChargeAmount", betrag(nBetrag / nMenge, 4)))),
                    new XElement(ram + "SpecifiedLineTradeDelivery",
                        new XElement(ram + "BilledQuantity", new XAttribute("unitCode", "C62"), nMenge.ToString(CultureInfo.InvariantCulture))),
                    new XElement(ram + "SpecifiedLineTradeSettlement",
                        new XElement(ram + "ApplicableTradeTax",
                            new XElement(ram + "TypeCode", "VAT"),
                            new XElement(ram + "CategoryCode", cKategorie),
                            new XElement(ram + "RateApplicablePercent", betrag(nSatz, 2))),
                        new XElement(ram + "SpecifiedTradeSettlementLineMonetarySummation", new XElement(ram + "LineTotalAmount", betrag(nBetrag, 2))))));
            }
            decimal nSteuer = Math.Round(nSumme * nSatz / 100, 2, MidpointRounding.AwayFromZero);

            string cLeitweg = "";
            foreach (DataRow z in opBuchZusatz.Rows)
                if (feld(z, "LeitwegId") != "") cLeitweg = feld(z, "LeitwegId");

            string cSteuerNr = feld(calbelor, "UStIdNr") != "" ? feld(calbelor, "UStIdNr") : feld(calbelor, "SteuerNr");
            transaktion.Add(new XElement(ram + "ApplicableHeaderTradeAgreement",
                new XElement(ram + "BuyerReference", cLeitweg != "" ? cLeitweg : dispKdNr),
                new XElement(ram + "SellerTradeParty",
                    new XElement(ram + "Name", feld(calbelor, "Name")),
                    new XElement(ram + "DefinedTradeContact",
                        new XElement(ram + "PersonName", feld(calbelor, "Name")),
                        new XElement(ram + "TelephoneUniversalCommunication", new XElement(ram + "CompleteNumber", feld(calbelor, "Telefon1"))),
                        new XElement(ram + "EmailURIUniversalCommunication", new XElement(ram + "URIID", feld(calbelor, "EMail")))),
                    anschrift(calbelor),
                    mail(feld(calbelor, "EMail")),
                    cSteuerNr == "" ? null : new XElement(ram + "SpecifiedTaxRegistration",
                        new XElement(ram + "ID", new XAttribute("schemeID", feld(calbelor, "UStIdNr") != "" ? "VA" : "FC"), cSteuerNr))),
                new XElement(ram + "BuyerTradeParty",
                    opt("ID", dispKdNr),
                    new XElement(ram + "Name", feld(opBuch, "Name")),
                    anschrift(opBuch),
                    mail(feld(opBuch, "Email")))));
            transaktion.Add(new XElement(ram + "ApplicableHeaderTradeDelivery"));

            string cBedingung = "Zahlbar bis " + dFrist.Value.ToString("dd.MM.yyyy");
            decimal nSkonto = zahl(opBuch, "SkontoProzent");
            DateTime? dSkonto = datum(opBuch, "SkontoDatum");
            if (nSkonto > 0 && dSkonto != null)
                cBedingung = "#SKONTO#TAGE=" + (dSkonto.Value.Date - dRgDatum.Date).Days + "#PROZENT=" + betrag(nSkonto, 2) + "#\n" + cBedingung;
            string cIban = feld(calbelor, "IBAN").Replace(" ", "");
            transaktion.Add(new XElement(ram + "ApplicableHeaderTradeSettlement",
                new XElement(ram + "PaymentReference", cRgNr),
                new XElement(ram + "InvoiceCurrencyCode", "EUR"),
                new XElement(ram + "SpecifiedTradeSettlementPaymentMeans",
                    new XElement(ram + "TypeCode", cIban != "" ? "58" : "1"),
                    cIban == "" ? null : new XElement(ram + "PayeePartyCreditorFinancialAccount",
                        new XElement(ram + "IBANID", cIban),
                        opt("AccountName", feld(calbelor, "Bank1")))),
                new XElement(ram + "ApplicableTradeTax",
                    new XElement(ram + "CalculatedAmount", betrag(nSteuer, 2)),
                    new XElement(ram + "TypeCode", "VAT"),
                    nSatz > 0 ? null : new XElement(ram + "ExemptionReason", "Umsatzsteuerfrei"),
                    new XElement(ram + "BasisAmount", betrag(nSumme, 2)),
                    new XElement(ram + "CategoryCode", cKategorie),
                    new XElement(ram + "RateApplicablePercent", betrag(nSatz, 2))),
                new XElement(ram + "SpecifiedTradePaymentTerms",
                    new XElement(ram + "Description", cBedingung),
                    new XElement(ram + "DueDateDateTime", datum102(dFrist.Value))),
                new XElement(ram + "SpecifiedTradeSettlementHeaderMonetarySummation",
                    new XElement(ram + "LineTotalAmount", betrag(nSumme, 2)),
                    new XElement(ram + "TaxBasisTotalAmount", betrag(nSumme, 2)),
                    new XElement(ram + "TaxTotalAmount", new XAttribute("currencyID", "EUR"), betrag(nSteuer, 2)),
                    new XElement(ram + "GrandTotalAmount", betrag(nSumme + nSteuer, 2)),
                    new XElement(ram + "DuePayableAmount", betrag(nSumme + nSteuer, 2)))));

            var kontext = new XElement(rsm + "ExchangedDocumentContext");
            if (xRechnung)
                kontext.Add(new XElement(ram + "BusinessProcessSpecifiedDocumentContextParameter", new XElement(ram + "ID", "urn:fdc:peppol.eu:2017:poacc:billing:01:1.0")));
            kontext.Add(new XElement(ram + "GuidelineSpecifiedDocumentContextParameter", new XElement(ram + "ID",
                xRechnung ? "urn:cen.eu:en16931:2017#compliant#urn:xeinkauf.de:kosit:xrechnung_3.0" : "urn:cen.eu:en16931:2017")));

            return new XDocument(new XDeclaration("1.0", "UTF-8", null),
                new XElement(rsm + "CrossIndustryInvoice",
                    new XAttribute(XNamespace.Xmlns + "rsm", rsm), new XAttribute(XNamespace.Xmlns + "ram", ram), new XAttribute(XNamespace.Xmlns + "udt", udt),
                    kontext,
                    new XElement(rsm + "ExchangedDocument",
                        new XElement(ram + "ID", cRgNr),
                        new XElement(ram + "TypeCode", "380"),
                        new XElement(ram + "IssueDateTime", datum102(dRgDatum))),
                    transaktion));
        }

        /// <summary>
        /// Copies the invoice PDF with the XML attached as factur-x.xml (document-level EmbeddedFiles
        /// name tree, /AF entry, Factur-X XMP metadata).
        /// </summary>
        private void EmbedXml(string cQuelle, string cZiel, XDocument xml)
        {
            // Without a byte order mark, so a reader that decodes the stream as UTF-8 gets plain XML text.
            byte[] daten = new UTF8Encoding(false).GetBytes(xml.Declaration + "\n" + xml.ToString());
            var reader = new PdfReader(cQuelle);
            using (var fs = new FileStream(cZiel, FileMode.Create))
            {
                var stamper = new PdfStamper(reader, fs, PdfWriter.VERSION_1_7);
                var param = new PdfDictionary();
                param.Put(PdfName.Moddate, new PdfDate(DateTime.Now));
                PdfFileSpecification spec = PdfFileSpecification.FileEmbedded(stamper.Writer, "factur-x.xml", "factur-x.xml", daten, "text/xml", param, PdfStream.BEST_COMPRESSION);
                spec.SetUnicodeFileName("factur-x.xml", true);
                spec.Put(new PdfName("AFRelationship"), new PdfName("Alternative"));
                stamper.AddFileAttachment("Rechnungsdaten (ZUGFeRD / Factur-X)", spec);
                reader.Catalog.Put(new PdfName("AF"), new PdfArray(spec.Reference));
                stamper.XmpMetadata = Encoding.UTF8.GetBytes(xmp);
                stamper.Close();
            }
            reader.Close();
        }

        static readonly string xmp = "<?xpacket begin=\"\uFEFF\" id=\"W5M0MpCehiHzreSzNTczkc9d\"?><x:xmpmeta xmlns:x=\"adobe:ns:meta/\"><rdf:RDF xmlns:rdf=\"http://www.w3.org/1999/02/22-rdf-syntax-ns#\">"
            + "<rdf:Description rdf:about=\"\" xmlns:pdfaid=\"http://www.aiim.org/pdfa/ns/id/\"><pdfaid:part>3</pdfaid:part><pdfaid:conformance>B</pdfaid:conformance></rdf:Description>"
            + "<rdf:Description rdf:about=\"\" xmlns:fx=\"urn:factur-x:pdfa:CrossIndustryDocument:invoice:1p0#\"><fx:DocumentType>INVOICE</fx:DocumentType>"
            + "<fx:DocumentFileName>factur-x.xml</fx:DocumentFileName><fx:Version>1.0</fx:Version><fx:ConformanceLevel>EN 16931</fx:ConformanceLevel></rdf:Description>"
            + "<rdf:Description rdf:about=\"\" xmlns:pdfaExtension=\"http://www.aiim.org/pdfa/ns/extension/\" xmlns:pdfaSchema=\"http://www.aiim.org/pdfa/ns/schema#\" xmlns:pdfaProperty=\"http://www.aiim.org/pdfa/ns/property#\">"
            + "<pdfaExtension:schemas><rdf:Bag><rdf:li rdf:parseType=\"Resource\"><pdfaSchema:schema>Factur-X PDFA Extension Schema</pdfaSchema:schema>"
            + "<pdfaSchema:namespaceURI>urn:factur-x:pdfa:CrossIndustryDocument:invoice:1p0#</pdfaSchema:namespaceURI><pdfaSchema:prefix>fx</pdfaSchema:prefix><pdfaSchema:property><rdf:Seq>"
            + prop("DocumentFileName") + prop("DocumentType") + prop("Version") + prop("ConformanceLevel")
            + "</rdf:Seq></pdfaSchema:property></rdf:li></rdf:Bag></pdfaExtension:schemas></rdf:Description></rdf:RDF></x:xmpmeta><?xpacket end=\"w\"?>";

        static string prop(string name)
        {
            return "<rdf:li rdf:parseType=\"Resource\"><pdfaProperty:name>" + name + "</pdfaProperty:name><pdfaProperty:valueType>Text</pdfaProperty:valueType>"
                + "<pdfaProperty:category>external</pdfaProperty:category><pdfaProperty:description>" + name + "</pdfaProperty:description></rdf:li>";
        }

        private static XElement anschrift(DataRow r)
        {
            return new XElement(ram + "PostalTradeAddress",
                new XElement(ram + "PostcodeCode", feld(r, "Plz")),
                new XElement(ram + "LineOne", feld(r, "Strasse")),
                opt("LineTwo", feld(r, "Zusatz")),
                new XElement(ram + "CityName", feld(r, "OrtOhnePlz")),
                new XElement(ram + "CountryID", "DE"));
        }

        private static XElement mail(string adresse)
        {
            return adresse == "" ? null : new XElement(ram + "URIUniversalCommunication", new XElement(ram + "URIID", new XAttribute("schemeID", "EM"), adresse));
        }

        private static XElement opt(string name, string wert)
        {
            return wert == "" ? null : new XElement(ram + name, wert);
        }

        private static XElement datum102(DateTime d)
        {
            return new XElement(udt + "DateTimeString", new XAttribute("format", "102"), d.ToString("yyyyMMdd"));
        }

        private static string betrag(decimal d, int stellen)
        {
            return Math.Round(d, stellen, MidpointRounding.AwayFromZero).ToString(stellen == 2 ? "0.00" : "0.00##", CultureInfo.InvariantCulture);
        }

        private static string feld(DataRow r, string name)
        {
            return r.Table.Columns.Contains(name) && r[name] != DBNull.Value ? r[name].ToString().Trim() : "";
        }

        private static decimal zahl(DataRow r, string name)
        {
            string s = feld(r, name);
            return s == "" ? 0 : Convert.ToDecimal(r[name], de);
        }

        private static DateTime? datum(DataRow r, string name)
        {
            return feld(r, name) == "" ? (DateTime?)null : Convert.ToDateTime(r[name], de);
        }
    }
}
