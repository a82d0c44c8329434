using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using SEPALastschrift;
using Xunit;

namespace Tests.SEPALastschrift
{
    public class SepaTests
    {
        [Fact]
        public void DirectDebitOrderXmlHoldsCreditorDebtorsMandatesAndControlSum()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                settings.strCALBELORName = "Schornsteinfegerei Müller";
                settings.strBSMIBAN = "de89370400440532013000";
                settings.strBSMBIC = "COBADEFFXXX";
                settings.strCALBELORGlaeubigerId = "DE98ZZZ09999999999";
                var liste = new List<Lastschrift>
                {
                    new Lastschrift { Id = 1, Kundenidentifikation = "RG-1001", Mandatid = "MAND 7", Mandatdatum = new DateTime(2020, 3, 1),
                        Kundeniban = "DE02120300000000202051", Kundenbic = "BYLADEM1001", Kundenname = "Jürgen Groß", Kundennameoptional = "",
                        Verwendungszweck = "Rechnung 1001", Betrag = 119m, Sequenztyp = "RCUR" },
                    new Lastschrift { Id = 2, Kundenidentifikation = "RG-1002", Mandatid = "M8", Mandatdatum = new DateTime(2021, 5, 20),
                        Kundeniban = "DE02500105170137075030", Kundenbic = "INGDDEFFXXX", Kundenname = "Anna Bauer", Kundennameoptional = "",
                        Verwendungszweck = "", Betrag = 1234.5m, Sequenztyp = "RCUR" },
                };

                var doc = XDocument.Parse(FormLastschrift.lastschriftXML(liste, new DateTime(2025, 7, 1), "20250630101010").getXMLString());

                XNamespace ns = "urn:iso:std:iso:20022:tech:xsd:pain.008.003.02";
                Assert.Equal("2", doc.Descendants(ns + "GrpHdr").Single().Element(ns + "NbOfTxs").Value);
                var pmt = doc.Descendants(ns + "PmtInf").Single();
                Assert.Equal("1353.50", pmt.Element(ns + "CtrlSum").Value);
                Assert.Equal("2025-07-01", pmt.Element(ns + "ReqdColltnDt").Value);
                Assert.Equal("Schornsteinfegerei Mueller", pmt.Element(ns + "Cdtr").Element(ns + "Nm").Value);
                Assert.Equal("DE89370400440532013000", pmt.Element(ns + "CdtrAcct").Descendants(ns + "IBAN").Single().Value);
                Assert.Equal("DE98ZZZ09999999999", pmt.Element(ns + "CdtrSchmeId").Descendants(ns + "Id").Last().Value);

                var tx = pmt.Elements(ns + "DrctDbtTxInf").ToList();
                Assert.Equal(new[] { "RG-1001", "RG-1002" }, tx.Select(t => t.Descendants(ns + "EndToEndId").Single().Value));
                Assert.Equal(new[] { "119.00", "1234.50" }, tx.Select(t => t.Element(ns + "InstdAmt").Value));
                Assert.Equal("MAND7", tx[0].Descendants(ns + "MndtId").Single().Value);
                Assert.Equal("2020-03-01", tx[0].Descendants(ns + "DtOfSgntr").Single().Value);
                Assert.Equal("Juergen Gross", tx[0].Element(ns + "Dbtr").Element(ns + "Nm").Value);
                Assert.Equal("Rechnung 1001", tx[0].Descendants(ns + "Ustrd").Single().Value);
                Assert.Empty(tx[1].Descendants(ns + "RmtInf"));

                // The sum does not depend on the culture's decimal mark.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                doc = XDocument.Parse(FormLastschrift.lastschriftXML(liste, new DateTime(2025, 7, 1), "20250630101010").getXMLString());
                Assert.Equal("1353.50", doc.Descendants(ns + "PmtInf").Single().Element(ns + "CtrlSum").Value);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void RegisterFileIsWrittenFromTheTemplateWhereTheDatabaseIsOpened()
        {
            string datei = Path.Combine(Application.StartupPath, "TestLastschrift.mdb");
            settings.strAppPath = "";
            settings.strFilename = "TestLastschrift.mdb";
            try
            {
                File.Delete(datei);
                new checker().setPathAndFile();
            }
            finally
            {
                settings.strFilename = "Lastschrift.mdb";
            }
            Assert.Equal(Application.StartupPath, drameRix.settings.strDatenbankPfad);
            Assert.True(File.Exists(datei));
            File.Delete(datei);
        }
    }
}
