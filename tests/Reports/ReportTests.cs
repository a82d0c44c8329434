using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using agPrint;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using Reports;
using Reports.Classes;
using Reports.Feuerbescheid;
using Xunit;

namespace Tests.Reports
{
    /// <summary>Each report type of the print dialog, run over a small table and read back from its PDF.</summary>
    // libgdiplus is not safe across threads: no other test may draw at the same time.
    [Collection("Windows Forms alone")]
    public class ReportTests : IDisposable
    {
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        readonly string dir = Path.Combine(Path.GetTempPath(), "ReportTests-" + Guid.NewGuid().ToString("N"));

        public ReportTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Directory.CreateDirectory(dir);
            Settings.DbPath = dir;
            Settings.KdNrType = 0;
            Settings.headerName = "Schornsteinfegerei Müller";
            Settings.headerBody = "Schornsteinfegerei Müller,0,20240101,20241231";
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
            Directory.Delete(dir, true);
        }

        /// <summary>A table of the named columns (types from the first row) with the given rows.</summary>
        static DataTable Tabelle(string spalten, params object[][] zeilen)
        {
            var t = new DataTable();
            string[] namen = spalten.Split(',');
            for (int i = 0; i < namen.Length; i++) t.Columns.Add(namen[i], zeilen[0][i] == null ? typeof(string) : zeilen[0][i].GetType());
            foreach (object[] z in zeilen) t.Rows.Add(z);
            return t;
        }

        static object[] Z(params object[] werte) { return werte; }

        /// <summary>Runs the report, exports it to PDF as the dialog does and returns the PDF's text.</summary>
        string Pdf(SectionReport report, Action nachRun = null)
        {
            report.Run();
            nachRun?.Invoke();
            string datei = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".pdf");
            new PdfExport().Export(report.Document, datei);
            return Text(datei);
        }

        static string Text(string pdf)
        {
            var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        static Anschrift Absender()
        {
            var t = Tabelle("Name,Strasse,Plz,OrtOhnePlz,Telefon1,EMail,IBAN,BIC,GlaeubigerID,Kreis,KehrbezirksNr",
                Z("Schornsteinfegerei Müller", "Kaminweg 3", "35390", "Gießen", "0641 12345", "info@mueller.example", "DE89370400440532013000", "COBADEFFXXX", "DE98ZZZ09999999999", "Gießen", "17"));
            return new Anschrift(t.Rows[0], true);
        }

        [Fact]
        public void Kassenbuch()
        {
            var t = Tabelle("LfdNr,Datum,Bezeichnung,BuchungsNr,Betrag,Steuer,jahr,monat,tag",
                Z(1, new DateTime(2024, 3, 4), "Bareinnahme Kehrgebühr", "1000", 119d, 19d, 2024, 3, 4),
                Z(2, new DateTime(2024, 3, 9), "Büromaterial", "4930", -23.8d, 19d, 2024, 3, 9));
            string text = Pdf(new sr_Kassenbuch { DataSource = t.CreateDataReader() });
            Assert.Contains("Bareinnahme Kehrgebühr", text);
            Assert.Contains("1.119,00", text);   // opening balance 1000 + 119
            Assert.Contains("1.095,20", text);   // minus 23.80
            Assert.Contains("3,80", text);        // VAT contained in 23.80 at 19 %
        }

        [Fact]
        public void Journal()
        {
            var t = Tabelle("JournalNr,BelegNr,BeDat,RgNr,Vorgang,ZahlKto,Betrag,GegenKto,UstSatz,UstBetrag,NettoBetrag",
                Z(1, "B-17", new DateTime(2024, 5, 2), "K2024-1", "Kehrgebühr Meier", "1200", 119m, "8400", 19m, 19m, 100m));
            string text = Pdf(new sr_Journal { DataSource = t });
            Assert.Contains("Kehrgebühr Meier", text);
            Assert.Contains("02.05.2024", text);
            Assert.Contains("119,00", text);
        }

        [Fact]
        public void JournalZeigtDenZeitraumAusDemHeader()
        {
            var t = Tabelle("JournalNr,BelegNr,BeDat,RgNr,Vorgang,ZahlKto,Betrag,GegenKto,UstSatz,UstBetrag,NettoBetrag",
                Z(1, "B-17", new DateTime(2024, 5, 2), "K2024-1", "Kehrgebühr Meier", "1200", 119m, "8400", 19m, 19m, 100m));
            string text = Pdf(new sr_Journal { DataSource = t });
            Assert.Contains("Buchungen vom 01.01.2024 bis 31.12.2024", text);   // period from Settings.headerBody
        }

        [Fact]
        public void Kontensaldenuebersicht()
        {
            var t = Tabelle("KtoNr,Bezeichnung,Hauptkonto,EBSoll,EBHaben,Soll,Haben,GuV",
                Z("", "Erlöse", "H", 0d, 0d, 0d, 0d, ""),
                Z("8400", "Erlöse 19 % USt", "", 0d, 0d, 0d, 450d, "1"),
                Z("1200", "Bank", "", 1000d, 0d, 500d, 200d, "3"));
            string text = Pdf(new sr_kontensaldenuebersicht { DataSource = t.CreateDataReader() });
            Assert.Contains("Erlöse 19 % USt", text);
            Assert.Contains("Erlös", text);
            Assert.Contains("1.300,00", text);    // 1000 + 500 - 200
            Assert.Contains("31.12.2024", text);  // period from Settings.headerBody
            Assert.DoesNotContain("900,00", text);  // the GuV total is the revenue (450) once
        }

        [Fact]
        public void KontensaldenuebersichtZeigtInDerSpalteUstDenSteuerschluessel()
        {
            var t = Tabelle("KtoNr,Bezeichnung,Hauptkonto,EBSoll,EBHaben,Soll,Haben,GuV,SSNR",
                Z("8400", "Erlöse 19 % USt", "", 1000d, 0d, 0d, 450d, "1", "3"));
            string text = Pdf(new sr_kontensaldenuebersicht { DataSource = t.CreateDataReader() });
            string zeile = text.Split('\n').Single(l => l.Contains("8400"));
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(zeile, "450,00"));   // in Haben only, not under UST
            Assert.Matches(@"Erlös\s+3\s*$", zeile.TrimEnd());                            // UST: the tax key
        }

        [Fact]
        public void Onlineliste()
        {
            var t = Tabelle("BelegNr,BeDat,Vorgang,ZahlKto,GegenKto,Betrag",
                Z("B-1", new DateTime(2024, 6, 1), "Überweisung Schulz", "1200", "10001", 238m),
                Z("B-2", new DateTime(2024, 6, 2), "Lastschrift Kraus", "1200", "10002", 62m));
            string text = Pdf(new sr_Onlineliste { DataSource = t });
            Assert.Contains("Überweisung Schulz", text);
            Assert.Contains("300,00", text);
        }

        [Fact]
        public void Kontenblaetter()
        {
            var t = Tabelle("KtoNr,Bezeichnung,BeDat,BelegNr,Vorgang,GegenKto,Soll,Haben",
                Z("1200", "Bank", new DateTime(2024, 1, 5), "B-1", "Einzahlung", "1000", 500m, 0m),
                Z("1200", "Bank", new DateTime(2024, 1, 9), "B-2", "Miete", "4210", 0m, 120m),
                Z("1600", "Kasse", new DateTime(2024, 1, 7), "K-1", "Porto", "4910", 0m, 8.5m));
            var report = new sr_Kontenblaetter { DataSource = t };
            string text = Pdf(report);
            Assert.Equal(2, report.Document.Pages.Count);   // one page per account
            Assert.Contains("Kontenblätter", text);
            Assert.Contains("380,00", text);                 // Bank: 500 - 120
            Assert.Contains("-8,50", text);
        }

        [Fact]
        public void Kontenblatt()
        {
            var t = Tabelle("KtoNr,Bezeichnung,BeDat,BelegNr,Vorgang,GegenKto,Soll,Haben",
                Z("1600", "Kasse", new DateTime(2024, 1, 7), "K-1", "Porto", "4910", 0m, 8.5m));
            string text = Pdf(new sr_Kontenblatt { DataSource = t });
            Assert.Contains("Kontenblatt", text);
            Assert.Contains("Porto", text);
        }

        [Fact]
        public void Rechnungsausgangsliste()
        {
            var t = Tabelle("RgDatum,RgNr,KdNr,Name,Netto,Mwst,Brutto",
                Z(new DateTime(2024, 2, 1), "K2024-1", "10001", "Meier", 100m, 19m, 119m),
                Z(new DateTime(2024, 2, 3), "K2024-2", "10002", "Schulz", 200m, 38m, 238m));
            string text = Pdf(new sr_Rechnungsausgangsliste { DataSource = t });
            Assert.Contains("Schulz", text);
            Assert.Contains("357,00", text);
        }

        [Fact]
        public void LastschriftAuftragsliste()
        {
            var t = Tabelle("AuftragId,Erstelldatum,Ausfuehrungsdatum,Sequenztyp,Glaeubigername,XMLName,Summe",
                Z(7, new DateTime(2024, 4, 1), new DateTime(2024, 4, 5), "RCUR", "Schornsteinfegerei Müller", "LS-7.xml", 357m));
            string text = Pdf(new sr_LastschriftenAuftragsliste(t));
            Assert.Contains("LS-7.xml", text);
            Assert.Contains("357,00", text);
        }

        [Fact]
        public void SepaLastschriftliste()
        {
            var t = Tabelle("Ah.AuftragId,ErstellDatum,AusfuehrungsDatum,Auftraggeber,AuftraggeberIBAN,Bezahlungsinformation,Glaeubigername,MandatID,KundenName,Kundenidentifikation,Verwendungszweck,Betrag",
                Z(7, new DateTime(2024, 4, 1), new DateTime(2024, 4, 5), "Müller", "DE89370400440532013000", "Kehrgebühren", "Schornsteinfegerei Müller", "M-1", "Meier", "K2024-1", "Rechnung K2024-1", 119m),
                Z(7, new DateTime(2024, 4, 1), new DateTime(2024, 4, 5), "Müller", "DE89370400440532013000", "Kehrgebühren", "Schornsteinfegerei Müller", "M-2", "Schulz", "K2024-2", "Rechnung K2024-2", 238m));
            string text = Pdf(new sr_Lastschriftenliste(t));
            Assert.Contains("Abbuchungsdatum 05.04.2024", text);
            Assert.Contains("357,00", text);
        }
        static Dictionary<string, string> RtfTexte()
        {
            var texte = new Dictionary<string, string>();
            foreach (string k in "Rechnung,Messrechnung,Lastschrift,Manuelle_Rechnung,Angebot,Kopf_Rechnung,Kopf_Manuelle_Rechnung,Kopf_Angebot,KopfHoheitlicheRg,Global".Split(','))
                texte[k] = "";
            texte["Rechnung"] = @"{\rtf1\ansi Zahlbar innerhalb von 14 Tagen ohne Abzug.}";
            return texte;
        }

        /// <summary>Two positions of invoice K2024-17 as the invoice query delivers them.</summary>
        static DataTable Rechnung()
        {
            const string spalten = "RNr,RKopf.Nr,RPos.Nr,Pos,InterneNr,KdNr,DispKdNr,DispNr,RechnungsDaten.Zeitraum,IsLastschrift,KRgBrutto,LstNr,HasXY,Datum,Kopf1,Kopf2,Kopf3,"
                + "RKopf.Fuer1,RKopf.Fuer2,Fuer3,IsEinzel,RKopf.AW,LPara,TextKz,TextBez,RPos.Betrag,LLang,LKurz,Termine,BetragOp,MwstSatz,FussBank1,FussBank2,FussBank3,FussBank4,"
                + "SkontoText,Anrede,Name1,Name2,Strasse,Ort,Einzel,Leistungsempfaenger,RgBezeichnung,Anzahl,Stw,Begeh,RPos.AW";
            string bank = "IBAN      DE89370400440532013000".PadRight(50) + "BIC       COBADEFFXXX";
            return Tabelle(spalten,
                Z("K2024-17", "K2024-17", 1, 1, "", "1000123", "1000-123", "4711", "2024", 0, 0m, 0, 0, "12.03.2024", "Kehrbezirk 17", "", "",
                  "Lindenstraße 4", "35390 Gießen", "", 0, 1.1m, "", "X", "", 50m, "Kehren des Schornsteins", "KS", "12.03.2024", 0m, 19m, bank, "", "", "",
                  "", "Herrn", "Karl Meier", "", "Lindenstraße 4", "35390 Gießen", 0m, "", "Gebührenrechnung", 1m, 0m, 0m, 20m),
                Z("K2024-17", "K2024-17", 1, 1, "", "1000123", "1000-123", "4711", "2024", 0, 0m, 0, 0, "12.03.2024", "Kehrbezirk 17", "", "",
                  "Lindenstraße 4", "35390 Gießen", "", 0, 1.1m, "", "X", "", 30m, "Abgaswegüberprüfung", "AB", "12.03.2024", 0m, 19m, bank, "", "", "",
                  "", "Herrn", "Karl Meier", "", "Lindenstraße 4", "35390 Gießen", 0m, "", "Gebührenrechnung", 1m, 0m, 0m, 12m));
        }

        [Fact]
        public void RechnungMitUeberweisungstraeger()
        {
            var report = new sr_RechnungStandard(Rechnung(), null, Absender()) { rtfTexte = RtfTexte() };
            // As the dialog does after Run(): the notice of § 14b UStG on each page.
            string text = Pdf(report, () => { foreach (var page in report.Document.Pages) Tools.PrintUstGHinweis(page, false); });
            Assert.Contains("K2024-17", text);
            Assert.Contains("Kehren des Schornsteins", text);
            Assert.Contains("95,20", text);                     // 80 net + 19 % VAT
            Assert.Contains("Zahlbar innerhalb von 14 Tagen", text);
            Assert.Contains("DE89370400440532013000", text);    // transfer slip, from FussBank1
            Assert.Contains("Rechnung K2024-17, Kd.-Nr. 1000-123", text);
            Assert.Contains("Aufbewahrungsfrist", text);
            Assert.Equal("K2024-17", Assert.Single(report.getPDFRgListe()).RgNr);
        }

        [Fact]
        public void Sammelrechnung()
        {
            var report = new sr_Sammelrechnung(Rechnung(), null, Absender()) { rtfTexte = RtfTexte() };
            string text = Pdf(report);
            Assert.Contains("K2024-17", text);
            Assert.Contains("Abgaswegüberprüfung", text);
            Assert.Contains("95,20", text);
        }

        [Fact]
        public void RechnungMitLeeremGebuehrentext()
        {
            // Fee 100 on the first position, with an empty TextBez and an empty RPARAM5.
            DataTable rechnung = Rechnung();
            rechnung.Rows[0]["LstNr"] = 100;
            var leistungen = Tabelle("RNr,RPARAM4,RPARAM5,RgText,Zusatz1,Zusatz2,Zusatz3,Zusatz4,RLeist", Z(100, "KN", "", "", "", "", "", "", "Kehren"));
            foreach (SectionReport report in new SectionReport[] {
                new sr_RechnungStandard(rechnung, leistungen, Absender()) { rtfTexte = RtfTexte() },
                new sr_Sammelrechnung(rechnung, leistungen, Absender()) { rtfTexte = RtfTexte() } })
            {
                string text = Pdf(report);
                Assert.Contains("K2024-17", text);
                Assert.Contains("95,20", text);
            }
        }

        [Fact]
        public void MessbescheinigungOel()
        {
            File.WriteAllText(Path.Combine(dir, "agzess.ini"), "[GARTATIA]\r\nDatText=3\r\nBundesland=Hessen\r\n");
            var t = Tabelle("Pos,DispNr,KdNr,InterneNr,WohnungsNr,XFST500,Messdat,MessDat,Anrede,Name,Zusatz,Strasse,Ort,AName,Bemerkung,StdCO1,Datumtext,"
                + "Zeile1,Zeile2,Zeile3,Zeile4,Zeile5,Zeile6,Zeile7,Zeile8,Zeile9,Zeile10,Zeile11,Zeile12,HKEffi,TRGI,NachPPM,BImSchVErgebnis,Verteiler,AnlageIstDran,AnlageAb2010,"
                + "Messgeraet,Messgeraet2,Messgeraet3,Abgastemperatur,Lufttemperatur,O2,CO2,CO,Abgasverlust,Russzahl,Oelderivate",
                Z("1", "4711", "1000123", "", "1", "F01", "12.03.2024", "12.03.2024", "Herrn", "Karl Meier", "", "Lindenstraße 4", "35390 Gießen", "Hausverwaltung Kern", "", "", "Gießen, den 12.03.2024",
                  "Viessmann", "Vitola", "7012345", "01.01.2005", "", "Weishaupt", "WL10", "", "", "Heizöl", "Zentralheizung", "Heizkessel", 0, "", "               C  ", "".PadRight(40), "M", false, true,
                  "Testo 330", "", "", "165", "18", "3,2", "12,9", "14", "6", "0", "nein"));
            var werte = new GARTATIAIniWerte();
            var report = new sr_Messbescheinigung(t, null, Absender(), false, werte);
            string text = Pdf(report);
            Assert.Equal("3", werte.DatText);
            Assert.Contains("Karl Meier", text);
            Assert.Contains("für flüssige Brennstoffe (Öl)", text);
            Assert.Contains("Hausverwaltung Kern", text);
            Assert.Contains("elektronisch erstellt", text);
            Assert.Contains("Hinweis bei Mängeln", text);
            Assert.Equal(1, Assert.Single(report.getPDFListe()).StartSeite);

            // Hamburg, printed without an Anlagen table: the Hamburg block takes the operator block's place.
            File.WriteAllText(Path.Combine(dir, "agzess.ini"), "[GARTATIA]\r\nDatText=3\r\nBundesland=Hamburg\r\n");
            t.Columns.Add("HamburgInfo");
            t.Columns.Add("AnlagenID");
            t.Rows[0]["HamburgInfo"] = "KB-2024-0815".PadRight(20) + "17";
            t.Rows[0]["AnlagenID"] = "A-1";
            text = Pdf(new sr_Messbescheinigung(t, null, Absender(), false, new GARTATIAIniWerte()));
            Assert.Contains("Kehrbuch-Nr.", text);
            Assert.Contains("KB-2024-0815", text);
        }

        [Fact]
        public void SepaAnschreiben()
        {
            string anschrift = "Frau".PadRight(50) + "Erika Schulz".PadRight(50) + "".PadRight(50) + "Ahornweg 2".PadRight(50) + "35390 Gießen".PadRight(50);
            var t = Tabelle("GrundID,KdNr,InterneNr,Rechnungsanschrift,RgEmpf,GrStr,GrNr,GrOrt,Bank,BIC,IBAN,Blz,KtoNr",
                Z("G-9", "1000456", "", anschrift, "1", "Ahornweg", "2", "35390 Gießen", "Sparkasse Gießen", "SKGIDE5FXXX", "DE02513500250200001234", "51350025", "200001234"));
            var report = new arEasySEPAAnschreiben(t, Absender());
            string text = Pdf(report);
            Assert.Contains("Erika Schulz", text);
            Assert.Contains("1000-456", text);
            Assert.Contains("SEPA-Lastschriftverfahren", text);
            Assert.Contains("DE98ZZZ09999999999", text);
            Assert.Equal("35390", Assert.Single(report.getPDFListe()).Plz);
        }

        [Fact]
        public void Dunstabzugshaube()
        {
            var t = Tabelle("Anrede,Name,Zusatz,Strasse,Ort,DispNr,WohnungsNr,Messdat,Haube,Feuerstaette,Sicherheitseinrichtung,Bemerkung",
                Z("Herrn", "Karl Meier", "", "Lindenstraße 4", "35390 Gießen", "4711", "2", "12.03.2024", "Bosch DWB 97", "Kaminofen Justus", "Fensterkontaktschalter", ""));
            string text = Pdf(new sr_Dunsthaube(t, Absender(), false, new GARTATIAIniWerte()));
            Assert.Contains("Dunstabzugshaube", text);
            Assert.Contains("Fensterkontaktschalter", text);
            Assert.Contains("Schornsteinfegerei Müller", text);
        }

        /// <summary>Stands for the Access file that DB reads through Jet OLE DB (not on Mono).</summary>
        sealed class DatenAusTabelle : DB
        {
            internal DataTable Daten;
            internal string Sql;
            public override DataTable getDataTable(string dbPath, string dbFile, string sql) { Sql = sql; return Daten; }
        }

        static readonly FieldInfo dbInstanz = typeof(DB).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static);

        [Fact]
        public void FeuerstaettenbescheidHessen()
        {
            File.WriteAllText(Path.Combine(dir, "agzess.ini"), "[GARTATIA]\r\nBundesland=Hessen\r\n");
            var t = Tabelle("FSBAdressID,grStr,grOrt,FSDatum,Datum,DispNr,Rolle,FSBAdresse.Ansprache,FSBAdresse.Anrede,FSBAdresse.Name,FSBAdresse.Strasse,FSBAdresse.Ort,Name2,TextVor,TextNach,TextHinweis",
                Z(3L, "Lindenstraße 4", "35390 Gießen", "01.02.2024", "05.02.2024", "4711", 0, "Sehr geehrter Herr Meier,", "Herrn", "Karl Meier", "Lindenstraße 4", "35390 Gießen", "", "Aufgrund der Feuerstättenschau setze ich fest:", "", ""));
            var db = new DatenAusTabelle { Daten = Tabelle("Pos,Anlage,Taetigkeit,Rechtsgrundlage,Anzahl,Zeitraum", Z(1, "Schornstein Kaminofen", "Kehren", "KÜO Anl. 1 Nr. 1.1", 2, "bis 30.06.")) };
            dbInstanz.SetValue(null, db);
            try
            {
                string text = Pdf(new sr_Feuerbescheid(t, Absender()));
                Assert.Contains("FSBAdressPos.FSBAdressID=3 ", db.Sql);
                Assert.Contains("Feuerstättenbescheid", text);
                Assert.Contains("Karl Meier", text);
                Assert.Contains("Rechtsgrundlage", text);
                Assert.Contains("KÜO Anl. 1 Nr. 1.1", text);
                Assert.Contains("Aufgrund der Feuerstättenschau", text);
            }
            finally
            {
                dbInstanz.SetValue(null, null);
            }
        }

        /// <summary>
        /// Runs the office program's calls in an application domain of their own: Mono's Windows Forms
        /// deliver a form's timers and its worker's completion to the first thread that used Windows
        /// Forms in the domain, and other tests may have used it on another thread.
        /// </summary>
        static string[] ImEigenenBereich(string methode, params object[] argumente)
        {
            AppDomain bereich = AppDomain.CreateDomain("agPrint", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var host = (Host)bereich.CreateInstanceAndUnwrap(typeof(Host).Assembly.FullName, typeof(Host).FullName);
                return (string[])typeof(Host).GetMethod(methode).Invoke(host, argumente);
            }
            finally
            {
                AppDomain.Unload(bereich);
            }
        }

        /// <summary>The office program's part, with a timer playing the user.</summary>
        public sealed class Host : MarshalByRefObject
        {
            static object Feld(Form f, string name)
            {
                return typeof(agPrint.PrintDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            }

            /// <summary>
            /// Runs the call; once the dialog is ready the timer does the action, closes the message
            /// boxes (their texts are returned) and then the dialog; after 30 seconds it closes everything.
            /// </summary>
            static string Bediene(Func<string> aufruf, Func<Form, bool> bereit, Action<Form> aktion, out string boxen)
            {
                string texte = "";
                bool getan = false, fertig = false;
                int ticks = 0;
                var wache = new System.Windows.Forms.Timer { Interval = 100 };
                wache.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (++ticks > 300)
                        {
                            texte += "Zeit abgelaufen: " + f.GetType().Name + "\n";
                            f.Close();
                        }
                        else if (f.GetType().Name.Contains("MessageBox"))
                        {
                            texte += f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) + "\n";
                            f.Close();
                        }
                        else if (f is agPrint.PrintDialog && f.Visible && !(bool)Feld(f, "_loadingData") && bereit(f))
                        {
                            if (!getan)
                            {
                                getan = true;
                                // Posted, so that this tick returns and the next ones close the message boxes the action shows.
                                f.BeginInvoke(new Action(() => { aktion(f); fertig = true; }));
                            }
                            else if (fertig && !f.IsDisposed)
                            {
                                f.Close();
                            }
                        }
                    }
                };
                wache.Start();
                try
                {
                    return aufruf();
                }
                finally
                {
                    wache.Dispose();
                    boxen = texte;
                }
            }

            /// <summary>The printer chooser: the user picks the screen; returns the result and the message boxes.</summary>
            public string[] Druckfenster()
            {
                string boxen;
                string ergebnis = Bediene(new adminPrint().showDruckfenster, f => (bool)Feld(f, "_initSucces"),
                    f => ((Button)f.Controls.Find("btnPreview", true).Single()).PerformClick(), out boxen);
                return new[] { ergebnis, boxen };
            }

            /// <summary>
            /// The Buchhaltungsliste from the rows given for the office program's query, exported to PDF;
            /// returns doPrint's answer, the message boxes, the query the dialog read and the PDF's path.
            /// </summary>
            public string[] Buchhaltungsliste(string dir)
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                var db = new DatenAusTabelle { Daten = Tabelle("RgNr,RgDatum,KdNr,Name,Brutto,Zahlungseingang,OpBetrag,Mahnstufe",
                    Z("K2024-1", new DateTime(2024, 2, 1), "10001", "Meier", 119m, 100m, 19m, 1)) };
                dbInstanz.SetValue(null, db);
                var admin = new adminPrint("BUCHHALTUNG.MDB", dir, "SELECT * FROM OpBuch", "BUCHHALTUNGSLISTE");
                admin.setBaseExportPath(dir);
                admin.setReportTitle("DOKUMENTENCENTER");
                // btnPDF_Click first reads the margins of the chosen printer (none is installed here), then exports.
                MethodInfo export = typeof(agPrint.PrintDialog).GetMethod("_exportFile", BindingFlags.NonPublic | BindingFlags.Instance);
                string boxen;
                string ergebnis = Bediene(admin.doPrint, f => Feld(f, "_sectionDoc") != null, f => export.Invoke(f, new object[] { "PDF" }), out boxen);
                string pdf = Path.Combine(dir, "Export", DateTime.Now.Year.ToString(), "BUCHHALTUNGSLISTE-" + DateTime.Now.ToString("yyyyMMdd") + "-1.pdf");
                return new[] { ergebnis, boxen, db.Sql, pdf };
            }
        }

        [Fact]
        public void HostLaesstDenPrinterChooserWaehlen()
        {
            string[] r = ImEigenenBereich("Druckfenster");
            Assert.Matches(@"^JA\|BILDSCHIRM\|[^|]*\|1\|0\|-1$", r[0]);
            Assert.Equal("", r[1]);
        }

        [Fact]
        public void HostExportiertBuchhaltungslisteAlsPdf()
        {
            string[] r = ImEigenenBereich("Buchhaltungsliste", dir);
            Assert.Equal("NEIN", r[0]);   // an export is no print
            Assert.Contains("erfoglreich in " + r[3], r[1]);
            Assert.Equal("SELECT * FROM OpBuch", r[2]);
            string text = Text(r[3]);
            Assert.Contains("Buchhaltungsliste", text);
            Assert.Contains("Meier", text);
            Assert.Contains(" 19,00", text);   // the open amount (gross 119,00)
        }
    }
}
