using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using dexXRechnung;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace Tests.XFerdRechnung
{
    /// <summary>
    /// Invoice 4711 as ioXFRechnung hands it to dexXRechnung after its Access queries: two priced
    /// lines and a text line, 19 % VAT, 2 % Skonto within 10 days.
    /// </summary>
    public class XFerdRechnungTests
    {
        static readonly XNamespace ram = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100";
        readonly string pdf;

        public XFerdRechnungTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "xferd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            pdf = Path.Combine(dir, "4711-Rechnung.pdf");
            var doc = new Document();
            PdfWriter.GetInstance(doc, new FileStream(pdf, FileMode.Create));
            doc.Open();
            doc.Add(new Paragraph("Rechnung 4711"));
            doc.Close();
        }

        static DataRow Zeile(string spalten, params object[] werte)
        {
            var t = new DataTable();
            for (int i = 0; i < werte.Length; i++) t.Columns.Add(spalten.Split(',')[i], werte[i].GetType());
            return t.Rows.Add(werte);
        }

        string Schreibe(bool xRechnung)
        {
            DataTable rPos = Zeile("Nr,Pos,LLang,Anzahl,Betrag", "4711", 1, "Wartung", 1m, 150.50m).Table;
            rPos.Rows.Add("4711", 2, "Anfahrt", 3m, 100m);
            rPos.Rows.Add("4711", 3, "Vielen Dank für Ihren Auftrag", 0m, 0m);
            return new clsXRechnung().MakeZugFerdPDF(
                Zeile("Nr,CALBELORKopfId,MwstSatz", "4711", -1, 19m),
                Zeile("RgNr,RgDatum,Zahlungsfrist,SkontoProzent,SkontoDatum,Name,Strasse,Plz,OrtOhnePlz",
                    "4711", new DateTime(2024, 3, 15), new DateTime(1800, 1, 1), 2m, new DateTime(2024, 3, 25), "Stadtwerke", "Am Markt 1", "12345", "Musterstadt"),
                rPos, Zeile("RgNr,LeitwegId", "4711", "991-12345-67").Table,
                Zeile("Name,Strasse,Plz,OrtOhnePlz,EMail,IBAN,UStIdNr", "Haustechnik GmbH", "Werkstr. 5", "54321", "Beispielort", "info@ht.example", "DE02 1203 0000 0000 2020 51", "DE123456789"),
                "10001", pdf, xRechnung);
        }

        static string Wert(XDocument x, string name) => x.Descendants(ram + name).First().Value;

        [Fact]
        public void XRechnungXmlCarriesLinesVatBreakdownTotalsAndPaymentTerms()
        {
            string datei = Schreibe(true);
            Assert.Equal(Path.ChangeExtension(pdf, ".xml"), datei);
            var x = XDocument.Load(datei);

            Assert.Equal("urn:cen.eu:en16931:2017#compliant#urn:xeinkauf.de:kosit:xrechnung_3.0", Wert(x, "GuidelineSpecifiedDocumentContextParameter"));
            Assert.Equal("991-12345-67", Wert(x, "BuyerReference"));
            Assert.Equal(new[] { "150.50", "100.00" }, x.Descendants(ram + "LineTotalAmount").Take(2).Select(e => e.Value));
            Assert.Equal("33.3333", x.Descendants(ram + "ChargeAmount").ElementAt(1).Value);
            var ust = x.Descendants(ram + "ApplicableHeaderTradeSettlement").Elements(ram + "ApplicableTradeTax").Single();
            Assert.Equal(new[] { "47.60", "VAT", "250.50", "S", "19.00" }, ust.Elements().Select(e => e.Value));
            var summe = x.Descendants(ram + "SpecifiedTradeSettlementHeaderMonetarySummation").Single();
            Assert.Equal(new[] { "250.50", "250.50", "47.60", "298.10", "298.10" }, summe.Elements().Select(e => e.Value));
            Assert.Equal("#SKONTO#TAGE=10#PROZENT=2.00#\nZahlbar bis 14.04.2024", Wert(x, "Description"));
            Assert.Equal("DE02120300000000202051", Wert(x, "IBANID"));
        }

        [Fact]
        public void ZugferdPdfHoldsTheInvoiceXmlAsEmbeddedFile()
        {
            string datei = Schreibe(false);
            Assert.NotEqual(pdf, datei);

            // The lookup of 021's ZugFerdHelper.readXMLfromPferd(datei, "FACTUR-X.XML").
            string xml = "";
            var reader = new PdfReader(datei);
            PdfArray specs = reader.Catalog.GetAsDict(PdfName.Names).GetAsDict(PdfName.Embeddedfiles).GetAsArray(PdfName.Names);
            for (int i = 0; i < specs.Size;)
            {
                specs.GetAsString(i++);
                PdfDictionary spec = specs.GetAsDict(i++);
                PdfDictionary refs = spec.GetAsDict(PdfName.EF);
                foreach (PdfName key in refs.Keys)
                    if (spec.GetAsString(key).ToString().ToUpper().Contains("FACTUR-X.XML"))
                        xml = Encoding.UTF8.GetString(PdfReader.GetStreamBytes((PrStream)PdfReader.GetPdfObject(refs.GetAsIndirectObject(key))));
            }
            reader.Close();

            var x = XDocument.Parse(xml);
            Assert.Equal("urn:cen.eu:en16931:2017", Wert(x, "GuidelineSpecifiedDocumentContextParameter"));
            Assert.Equal("298.10", Wert(x, "DuePayableAmount"));
        }
    }
}
