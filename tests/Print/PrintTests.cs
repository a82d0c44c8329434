using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using draneTix;
using draneTix.Klassen;
using Xunit;

namespace Tests.Print
{
    /// <summary>
    /// The print module as 021 calls it: the dialog builds the report over a DataSet shaped like 021's,
    /// shows the preview and exports the PDF, whose text is read back with pdftotext.
    /// </summary>
    // libgdiplus (text through Pango) is not safe across threads: the dialog builds its report on a
    // background worker while forms paint, so no other test may draw at the same time.
    [Collection("Windows Forms alone")]
    public class PrintTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "print-" + Guid.NewGuid().ToString("N"));
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        string boxen = "";

        /// <summary>
        /// Under Mono the forms' own context posts to the thread that first used Windows Forms (another
        /// test's): while the forms don't install theirs, the dialog's background worker reports back
        /// through this thread's queue, which the dialog's own wait loop empties.
        /// </summary>
        sealed class DiesesThreads : SynchronizationContext
        {
            readonly Control ziel = new Control();
            public DiesesThreads() { IntPtr handle = ziel.Handle; }
            public override void Post(SendOrPostCallback d, object state) { ziel.BeginInvoke(d, state); }
        }

        public PrintTests()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new DiesesThreads());
            Directory.CreateDirectory(dir);
            // A German workstation: the reports format dates and amounts in the user's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            // What 021's InitDataset (belegEditSizable.Druckdaten) sets for every document.
            PrintJobSettings.BoldAusdruck = true;
            PrintJobSettings.datumPos = 13f;
            PrintJobSettings.bearbeiterPos = 7.8f;
            PrintJobSettings.firmenVersion = "";
            PrintJobSettings.bAusdruck_alternativ = PrintJobSettings.Deckblattdrucken = PrintJobSettings.freieBelegNr = false;
            PrintJobSettings.AusdruckOhnePreise = PrintJobSettings.AusdruckOhneRabatt = PrintJobSettings.usePostservice = false;
            PrintJobSettings.isPritalixZusammenfassung = false;
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
            WindowsFormsSynchronizationContext.AutoInstall = true;
            SynchronizationContext.SetSynchronizationContext(null);
            Directory.Delete(dir, true);
        }

        static DataTable Tabelle(string name, string spalten, params object[][] zeilen)
        {
            var t = new DataTable(name);
            foreach (string[] s in spalten.Split(',').Select(s => s.Split(':')))
                t.Columns.Add(s[0], s.Length == 1 ? typeof(string) : s[1] == "d" ? typeof(decimal) : s[1] == "b" ? typeof(bool) : s[1] == "l" ? typeof(long) : s[1] == "i" ? typeof(int) : typeof(Image));
            foreach (object[] z in zeilen) t.Rows.Add(z);
            return t;
        }

        static Bitmap Logo() => new Bitmap(40, 20);

        /// <summary>programSettings.getAbsender() without a licence: the demo sender.</summary>
        static DataTable Absender(string name = "Absender") => Tabelle(name,
            "Name,Zusatz,Strasse,Plz,Ort,Steuernr,Telefon1,Telefon2,Fax,Mail,Internet,Logo:img,LogoFuss:img," + string.Join(",", Enumerable.Range(1, 20).Select(i => "Rechnungstext" + i)) + ",GlaeubigerId",
            new object[] { "Hans Musterwerker", "Demoversion", "Musterstraße 12", "12345", "Musterstadt", "123456789", "0123 / 456 789", "0123 / 456 780", "0123 / 456 000", "mail@example.com", "www.example.com", Logo(), Logo(), "Musterbank" }
                .Concat(Enumerable.Repeat<object>("", 19)).Concat(new object[] { "DE98ZZZ09999999999" }).ToArray());

        /// <summary>
        /// Beleg.GetDruckdaten: one document (Belege: the document's properties with BelegArt as shown),
        /// its section (BelegGruppen, Id = running number) and two positions (BelegPositionen).
        /// </summary>
        static DataSet Beleg(string belegArt, string nr)
        {
            var ds = new DataSet();
            ds.Tables.Add(Tabelle("Belege", "Id:l,BelegArt,BelegNr,freieBelegNr,BelegDatum,Bearbeiter,Standort_Zeile1,Standort_Zeile2,Standort_Zeile3,Standort_Zeile4,Standort_Bemerkung,Vortext,Vortext_as_Text,Fusstext,Fusstext_as_Text,LZtext,Zahlart,AbbuchungstextOben,AbbuchungstextUnten,Rabatt:d,Festpreis:b,RabatteVerstecken:b,MwstAnzeigen:b,RabattAnzeigen:b,Errechnet_NettoEnd:d,Errechnet_BelegRabatt:d,Errechnet_Gesamtpreis_netto:d,Errechnet_Gesamtpreis_brutto:d,mwstLabels,mwstBetraege,summenText,zuschlagsText,zuschlagBerechnet:d,Unterschrift_Kopf:img,Unterschrift_Fuss:img,Gebucht:b,Empfaenger_Anrede,Empfaenger_Vorname,Empfaenger_Nachname,Empfaenger_Zusatz,Empfaenger_Strasse,Empfaenger_Plz,Empfaenger_Ort,Empfaenger_Land_Druck,Empfaenger_Telefon,Empfaenger_Telefon2,Empfaenger_Mobil,Empfaenger_Email,barcodetext,awAusweisung,terminAusweisung",
                new object[] { 7L, belegArt, nr, "F-77", "15.03.2024", "Max Bearbeiter", "Baustelle Lindenweg 4", "", "", "", "", @"{\rtf1\ansi Sehr geehrter Herr Kunde,\par}", "Sehr geehrter Herr Kunde,", @"{\rtf1\ansi Mit freundlichen Grüßen\par}", "Mit freundlichen Grüßen", "", "UEBERWEISUNG", "", "",
                    0m, false, false, true, false, 150m, 0m, 150m, 178.50m, "MwSt. 19 %", "28,50", "Gesamtbetrag", "", 0m, null, null, false,
                    "Herrn", "Karl", "Kunde", "", "Kundenweg 1", "54321", "Kundenstadt", "", "0987 654", "", "", "karl@example.com", nr, "", "" }));
            ds.Tables.Add(Tabelle("BelegGruppen", "Id:l,Beleg_id:l,Sortierung:i,Bezeichnung,BezeichnungFuerAusdruck,Zusatzbezeichnung,Beschreibung,Rabatt:d,Rabatt2:d,GesamtRabatt:d,Zuschlag:d,MitBerechnen:b,MitBeschreibung:b,Alternativ:b,Umbruch:b,Abschnitts_Summe_Netto:d,Abschnitts_Summe_Netto_ohneZuschlag:d,Abschnitts_Summe_Zuschlag:d,Abschnitts_Summe_Rabatt:d,Abschnitts_Summe_Netto_ohneAbschnittRabatt:d,Abschnitts_Laenge,hatRabattPosis:b,istRabattfaehig:b",
                new object[] { 1L, 7L, 1, "Heizungsraum", "Heizungsraum", "", "", 0m, 0m, 0m, 0m, true, false, false, false, 150m, 150m, 0m, 0m, 150m, "", false, true }));
            const string pos = "BelegId:l,Id:l,BelegGruppeId:l,BelegSortierung:l,ArtikelNr,LieferantArtnr,Bezeichnung,Menge:d,EinzelPreis:d,GesamtPreis:d,Rabatt:d,Steuersatz:d,PreisPosition_ohneMwSt:d,PreisPosition_ohneMwSt_Einzel:d,PreisPosition_mitMwSt:d,Laenge:d,Gewicht:d,Alternativpos:b,Einheit,Werkstoff,Pos_zusatz,Freie_Posnr,Faktor:d,belegAnzahl,belegEinheit,RabattAusdruck,GesamtAWPos:d,DruckEinheit";
            ds.Tables.Add(Tabelle("BelegPositionen", pos,
                new object[] { 7L, 1L, 1L, 1L, "A-100", "", "Heizkörperventil", 2m, 50m, 100m, 0m, 19m, 100m, 50m, 119m, 0m, 0m, false, "Stk", "", "", "", 0m, "2", "Stk", "", 100m, "" },
                new object[] { 7L, 2L, 1L, 2L, "A-200", "", "Montage Arbeitsstunde", 1m, 50m, 50m, 0m, 19m, 50m, 50m, 59.5m, 0m, 0m, false, "Std", "", "", "", 0m, "1", "Std", "", 50m, "" }));
            return ds;
        }

        /// <summary>frmPrinthelper.addEmpfaengerdaten: the customer and the debit account.</summary>
        static DataTable Empfaenger() => Tabelle("Empfaenger", "Anrede,GesamtName,Zusatz,Strasse,Plz,Ort,IBAN,BIC,BANKNAME,KONTONR,BLZ,MANDATSDATUM,KNR",
            new object[] { "Herr", "Karl Kunde", "", "Kundenweg 1", "54321", "Kundenstadt", "DE02120300000000202051", "BYLADEM1001", "Musterbank", "", "", "01.02.2024", "K-1001" });

        /// <summary>The one header row the lists read (frmExportwahl, frmDateSelect).</summary>
        static DataTable Sonstiges(string listentext, string zeitraum, bool mitZahlungen) => Tabelle("Sonstiges", "Listentext,mitStornos:b,mitZahlunsgeingaengen:b,Zeitraum,Firmenversion,Info",
            new object[] { listentext, false, mitZahlungen, zeitraum, PrintJobSettings.firmenVersion, null });

        static string Text(string pdf)
        {
            var info = new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false };
            using (Process p = Process.Start(info))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return Regex.Replace(text, @"\s+", " ");
            }
        }

        /// <summary>Closes each message box the dialog shows and notes it in boxen.</summary>
        System.Windows.Forms.Timer Wache()
        {
            var wache = new System.Windows.Forms.Timer { Interval = 100 };
            wache.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    boxen += f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) + "\n";
                    f.Close();
                }
            };
            wache.Start();
            return wache;
        }

        /// <summary>
        /// Opens the dialog as 021 does (its Load builds the report and shows it in the preview), then
        /// exports; a message box the dialog shows (an error) is closed and fails the test.
        /// </summary>
        string Zeige(frmPrintDialog dlg, Func<frmPrintDialog, string> export)
        {
            var wache = Wache();
            try
            {
                dlg.Show();
                Application.DoEvents();
                var vorschau = (GrapeCity.ActiveReports.Viewer.Win.Viewer)dlg.Controls.Find("viewPreview", true).Single();
                Assert.True(vorschau.Document.Pages.Count > 0);
                string pdf = export(dlg);
                Assert.True(File.Exists(pdf), pdf + " " + boxen);
                Assert.Equal("", boxen);
                return Text(pdf);
            }
            finally
            {
                wache.Dispose();
                if (!dlg.IsDisposed) dlg.Close();
            }
        }

        string Beleg(string report, DataSet ds, string sprache, string nr) =>
            Zeige(new frmPrintDialog(report, ds, dir, sprache, nr), d => d._exportFile("PDF", dir, nr));

        [Theory]
        [InlineData("RECHNUNG", "Rechnung", false)]
        [InlineData("LIEFERSCHEIN", "Lieferschein", true)]
        [InlineData("BESTELLUNGDruck", "Bestellung", true)] // 021 appends its language text DRUCK to orders
        public void StandardLayoutPrintsDocumentWithCoverPageAndSender(string report, string belegArt, bool ohnePreise)
        {
            PrintJobSettings.Deckblattdrucken = true;
            PrintJobSettings.AusdruckOhnePreise = PrintJobSettings.AusdruckOhneRabatt = ohnePreise;
            PrintJobSettings.freieBelegNr = report == "RECHNUNG";
            DataSet ds = Beleg(belegArt, "B-1");
            ds.Tables.Add(Absender());

            string text = Beleg(report, ds, "de-DE", "B-1");

            Assert.Contains("Hans Musterwerker Demoversion - Musterstraße 12 - 12345 Musterstadt", text);
            Assert.Contains("Herrn Karl Kunde Kundenweg 1 54321 Kundenstadt", text);
            Assert.Contains(belegArt + " B-1", text);
            Assert.Contains("Heizkörperventil", text);
            Assert.Contains("Musterbank", text);
            // The cover page (not for delivery notes) sums up the sections.
            Assert.Equal(report != "LIEFERSCHEIN", text.Contains("Preiszusammenstellung"));
            Assert.Equal(!ohnePreise, text.Contains("Gesamtbetrag 178,50"));
            Assert.Equal(report == "RECHNUNG", text.Contains("F-77"));
        }

        [Fact]
        public void AlternativeLayoutPrintsRecipientBlockAndTotals()
        {
            PrintJobSettings.bAusdruck_alternativ = PrintJobSettings.Deckblattdrucken = true;
            DataSet ds = Beleg("Rechnung", "RE-1");
            ds.Tables.Add(Absender());
            ds.Tables.Add(Tabelle("Absender_alternativ", "empf_anrede,empf_name,empf_zusatz,empf_strasse,empf_plzort,empf_land_druck,empf_telefon,empf_telefon2,empf_fax,empf_email,empf_mobil,empf_uid,stdo_zeile1,stdo_zeile2,stdo_zeile3,stdoBem,liefer_zeile1,liefer_zeile2,liefer_zeile3,lieferBem,BELEGART,BELEGART_ENUM,BELEGNR,FREIEBELEGNR,DATUM,VERTRETER,Empfaenger_Anrede,BEARBEITER,TELEFON,TELEFAX,MOBIL,EMAIL,Logo:img,KUNDENNR,UID",
                new object[] { "Herrn", "Karl Kunde", "", "Kundenweg 1", "54321 Kundenstadt", "", "", "", "", "", "", "", "Baustelle Lindenweg 4", "", "", "", "", "", "", "", "Rechnung", "RECHNUNG", "RE-1", "", "15.03.2024", "", null, "Max Bearbeiter", "0123 / 456 789", "0123 / 456 000", "", "mail@example.com", Logo(), "K-1001", "" }));

            string text = Beleg("RECHNUNG", ds, "de-DE", "RE-1");

            Assert.Contains("Belegnummer RE-1", text);
            Assert.Contains("Knr. K-1001", text);
            Assert.Contains("Karl Kunde", text);
            Assert.Contains("Preiszusammenstellung", text);
            Assert.Contains("Gesamtbetrag 178,50", text);
            Assert.Contains("Musterbank", text);
        }

        [Fact]
        public void SwissLayoutTranslatesItsHeaderAndPrintsTotals()
        {
            PrintJobSettings.firmenVersion = "CH";
            PrintJobSettings.Deckblattdrucken = true;
            DataSet ds = Beleg("Rechnung", "RE-2");
            ds.Tables.Add(Tabelle("Absender_schweiz", "empf_anrede,empf_name,empf_zusatz,empf_strasse,empf_plzort,empf_telefon,empf_fax,empf_email,stdo_zeile1,stdo_zeile2,stdo_zeile3,BELEGART,BELEGNR,FREIEBELEGNR,DATUM,VERTRETER,Empfaenger_Anrede,BEARBEITER,TELEFON,TELEFAX,EMAIL,Logo:img,MWSTNR,KNR,LIEGENSCHAFT,ANSPRECHPARTNER,GEBAEUDEART,EIGENTUEMER",
                new object[] { "Herrn", "Karl Kunde", "", "Kundenweg 1", "8000 Zürich", "", "", "", "", "", "", "Rechnung", "RE-2", "", "15.03.2024", "", null, "Max Bearbeiter", "", "", "", Logo(), "CHE-123.456.789", "12-34", "Lindenweg 4", "Frau Muster", "Einfamilienhaus", "Kunde Karl" }));
            ds.Tables.Add(Absender());

            string text = Beleg("RECHNUNG", ds, "de-CH", "RE-2");

            Assert.Contains("Belegnummer : RE-2", text);
            Assert.Contains("Datum : 15.03.2024", text);
            Assert.Contains("MwstNr : CHE-123.456.789", text);
            Assert.DoesNotContain("Fehlt", text);
            Assert.Contains("8000 Zürich", text);
            Assert.Contains("Gesamtbetrag 178,50", text);
        }

        [Fact]
        public void PritalixLayoutGoesToThePostalServiceAsPdf()
        {
            PrintJobSettings.firmenVersion = "PRITALIX";
            PrintJobSettings.usePostservice = true;
            DataSet ds = Beleg("Rechnung", "RE-3");
            DataTable absender = Absender("Absender_Pritalix");
            absender.Columns.Add("VENR");
            absender.Columns.Add("KEHRBNR");
            absender.Rows[0]["VENR"] = "VE 4711";
            absender.Rows[0]["KEHRBNR"] = "KB 12";
            ds.Tables.Add(absender);
            var dlg = new frmPrintDialog("RECHNUNG", ds, dir, "de-DE", "RE-3") { showPostserviceButton = true };
            string brief = Path.Combine(dir, "RE-3.pdf");
            // 021's printDialog_OnPostserviceClicked hands the document over as a PDF.
            dlg.OnPostserviceClicked += (s, e) => dlg._exportFile_SectionDoc(dlg._sectionDoc, brief);

            string text = Zeige(dlg, d => { ((Button)d.Controls.Find("btnPostservice", true).Single()).PerformClick(); return brief; });

            Assert.Contains("Hans Musterwerker Demoversion", text);
            Assert.Contains("VE 4711", text);
            Assert.Contains("Kundennummer: KB 12", text);
            Assert.Contains("Rechnungsnummer: RE-3", text);
            Assert.Contains("Gesamtbetrag 178,50", text);
        }

        [Fact]
        public void PritalixLayoutSumsEachSectionOnItsOwn()
        {
            PrintJobSettings.firmenVersion = "PRITALIX";
            DataSet ds = Beleg("Rechnung", "RE-4");
            ds.Tables.Add(Absender("Absender_Pritalix"));
            DataRow dach = ds.Tables["BelegGruppen"].Rows.Add(ds.Tables["BelegGruppen"].Rows[0].ItemArray);
            dach["Id"] = 2L;
            dach["Bezeichnung"] = dach["BezeichnungFuerAusdruck"] = "Dach";
            DataRow pos = ds.Tables["BelegPositionen"].Rows.Add(ds.Tables["BelegPositionen"].Rows[1].ItemArray);
            pos["Id"] = pos["BelegSortierung"] = 3L;
            pos["BelegGruppeId"] = 2L;
            pos["GesamtAWPos"] = 30m;

            string text = Beleg("RECHNUNG", ds, "de-DE", "RE-4");

            Assert.Contains("Gesamtsumme AW: 150,00", text);
            Assert.Contains("Gesamtsumme AW: 30,00", text);
        }

        [Fact]
        public void DunningLetterIsExportedWithoutShowingTheDialog()
        {
            var ds = new DataSet();
            ds.Tables.Add(Absender());
            DataTable empfaenger = Beleg("Rechnung", "RE-4").Tables["Belege"].Copy();
            empfaenger.TableName = "Empfaenger";
            ds.Tables.Add(empfaenger);
            ds.Tables.Add(Tabelle("Detail", "BelegNr,Belegdatum,Betrag:d,Mahngebuehr:d,Zahlbetrag:d,Gesamtsumme:d", new object[] { "RE-4", "15.03.2024", 178.50m, 5m, 50m, 133.50m }));
            ds.Tables.Add(Tabelle("Sonstiges", "Titel,Mahntext,Bearbeiter,Mahndatum", new object[] { "1. Mahnung", "Wir bitten um Zahlung des offenen Betrags.", "Max Bearbeiter", "30.04.2024" }));

            var dlg = new frmPrintDialog("MAHNUNG", ds, "PDF", dir, "RE-4-Mahnstufe-1", "de-DE");

            Assert.Equal(Path.Combine(dir, "RE-4-Mahnstufe-1.pdf"), dlg.exportPdfPfad);
            string text = Text(dlg.exportPdfPfad);
            Assert.Contains("Herrn Karl Kunde", text);
            Assert.Contains("1. Mahnung", text);
            Assert.Contains("RE-4 15.03.2024 178,50", text);
            Assert.Contains("133,50", text);
            Assert.Contains("Wir bitten um Zahlung des offenen Betrags.", text);
        }

        [Fact]
        public void InvoiceIsExportedWithTheSavedPrinterAndMargins()
        {
            // The saved printer is installed and all its margins are set: no printer change rebuilds the report.
            PrintJobSettings.PrinterName = "PDF";
            PrintJobSettings.MarginBottom = PrintJobSettings.MarginLeft = PrintJobSettings.MarginRight = PrintJobSettings.MarginTop = 10f;
            PrintJobSettings.HardMarginX = PrintJobSettings.HardMarginY = 4f;
            var wache = Wache();
            try
            {
                DataSet ds = Beleg("Rechnung", "RE-8");
                ds.Tables.Add(Absender());

                var dlg = new frmPrintDialog("RECHNUNG", ds, "PDF", dir, "RE-8", "de-DE");

                Assert.Equal(Path.Combine(dir, "RE-8.pdf"), dlg.exportPdfPfad);
                Assert.True(File.Exists(dlg.exportPdfPfad));
                Assert.Contains("Rechnung RE-8", Text(dlg.exportPdfPfad));
                Assert.Equal("", boxen);
            }
            finally
            {
                wache.Dispose();
                PrintJobSettings.PrinterName = "";
                PrintJobSettings.MarginBottom = PrintJobSettings.MarginLeft = PrintJobSettings.MarginRight = PrintJobSettings.MarginTop = 0;
                PrintJobSettings.HardMarginX = PrintJobSettings.HardMarginY = 0;
            }
        }

        /// <summary>Where the stand-in printer (cups-pdf, scripts/services.sh) puts this user's jobs: ~/PDF of the user's account.</summary>
        static string Druckerablage() =>
            Path.Combine(File.ReadLines("/etc/passwd").Select(l => l.Split(':')).First(f => f[0] == Environment.UserName)[5], "PDF");

        /// <summary>Whether the printer still holds a job (the PDF of a finished job is complete).</summary>
        static bool DruckerArbeitet()
        {
            using (Process p = Process.Start(new ProcessStartInfo("lpstat", "-o PDF") { RedirectStandardOutput = true, UseShellExecute = false }))
            {
                string auftraege = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return auftraege.Trim() != "";
            }
        }

        [Fact]
        public void DocumentPrintedFromTheDialogReachesThePrinterAndAsksForBooking()
        {
            DataSet ds = Beleg("Rechnung", "RE-5");
            ds.Tables.Add(Absender());
            string ablage = Druckerablage();
            string[] vorher = Directory.Exists(ablage) ? Directory.GetFiles(ablage) : new string[0];
            var dlg = new frmPrintDialog("RECHNUNG", ds, dir, "de-DE", "RE-5");
            var wache = Wache();
            try
            {
                dlg.Show();
                Application.DoEvents();
                Assert.Equal("PDF", ((ListBox)dlg.Controls.Find("druckerListBox", true).Single()).SelectedItem);
                ((Button)dlg.Controls.Find("btnPrint", true).Single()).PerformClick();
            }
            finally
            {
                wache.Dispose();
                if (!dlg.IsDisposed) dlg.Close();
            }
            Assert.True(dlg.WurdeGedruckt, boxen);
            // The booking question after printing (an invoice not yet booked); closing it books nothing.
            Assert.Equal("Frage: War der Ausdruck in Ordnung? Soll der Beleg in der Buchhaltung gespeichert werden?\n", boxen);

            string pdf = null;
            for (int i = 0; i < 600 && pdf == null; i++)
            {
                Thread.Sleep(100);
                if (Directory.Exists(ablage) && !DruckerArbeitet()) pdf = Directory.GetFiles(ablage).Except(vorher).SingleOrDefault();
            }
            Assert.NotNull(pdf);
            string text = Text(pdf);
            File.Delete(pdf);
            Assert.Contains("Herrn Karl Kunde Kundenweg 1 54321 Kundenstadt", text);
            Assert.Contains("Rechnung RE-5", text);
            Assert.Contains("Heizkörperventil", text);
            Assert.Contains("Gesamtbetrag 178,50", text);
        }

        [Theory]
        [InlineData("dw-bau", "Grundkonsole", "Schornstein (doppelwandig)")]
        [InlineData("edelstahl", "Edelstahl-Innenrohr", "Doppelkamin")]
        [InlineData("leichtbau", "Betontüren", "Doppelkamin")]
        public void FormReportHoldsHeaderChimneyFireplacesAndWorkList(string typ, string fuss, string schornstein)
        {
            var ds = new DataSet();
            ds.Tables.Add(Tabelle("FormularKopf", "mitarbeiter,AnlegDatum,zeitraum,Heizungsfirma_Name,prospekte", new object[] { "Max Monteur", "05.06.2024", "KW 30", "Heizung Schmidt", "true" }));
            ds.Tables.Add(Tabelle("formularMain", "eigentuemer_anrede,eigentuemer_name,eigentuemer_strasse,eigentuemer_ort", new object[] { "Herr", "Otto Eigner", "Dorfstraße 3", "12345 Musterdorf" }));
            ds.Tables.Add(Tabelle("FormularFuss", "durchmesser,kondensat,bemerkung", new object[] { "18 cm", "true", "Zufahrt über Hof" }));
            ds.Tables.Add(Tabelle("Schornstein", "hoehe,wo", new object[] { "9,5", "Giebelseite" }));
            ds.Tables.Add(Tabelle("Schornsteinkopf", "dacheindeckung,grad", new object[] { "Ziegel", "35" }));
            for (int i = 1; i <= 3; i++) ds.Tables.Add(Tabelle("Feuer" + i, "art,brennstoff", new object[] { "Kessel " + i, "Gas" }));

            string pdf = Path.Combine(dir, typ + ".pdf");
            File.WriteAllBytes(pdf, new frmPrintDialog("de-DE")._createFormular(ds, typ));

            string text = Text(pdf);
            Assert.Contains("Mitarbeiter: Max Monteur", text);
            Assert.Contains("Otto Eigner", text);
            Assert.Contains("Dacheindeckung Ziegel", text);
            Assert.Contains(schornstein, text);
            Assert.Contains("wo: Giebelseite", text);
            Assert.Contains("Kessel 3", text);
            Assert.Contains(fuss, text);
            Assert.Contains("Zufahrt über Hof", text);
        }

        [Fact]
        public void SepaAnnouncementLetterNamesMandateAndAccount()
        {
            var ds = new DataSet();
            ds.Tables.Add(Absender());
            ds.Tables.Add(Empfaenger());
            // frmPrinthelper.createSepaAnschreiben: the copy goes to exportPfad under exportName.
            var dlg = new frmPrintDialog(ds, "SEPAANSCHREIBEN", "de-DE") { exportPfad = dir, exportName = "SepaAnschreiben_K-1001" };

            string text = Zeige(dlg, d => d._exportFile("PDF", d.exportPfad, d.exportName));

            Assert.Contains("Hans Musterwerker", text);
            Assert.Contains("Karl Kunde", text);
            Assert.Contains("SEPA-Lastschriftverfahren", text);
            Assert.Contains("IBAN: DE02120300000000202051", text);
            Assert.Contains("Mandatsreferenz: K-1001", text);
            Assert.Contains("DE98ZZZ09999999999", text);
        }

        [Fact]
        public void SepaMandatePrintsCreditorAndDebtor()
        {
            var ds = new DataSet();
            ds.Tables.Add(Absender());
            ds.Tables.Add(Empfaenger());
            var dlg = new frmPrintDialog(ds, "SEPAEINZUG", "de-DE") { exportPfad = dir, exportName = "SepaEinzug_K-1001" };

            string text = Zeige(dlg, d => d._exportFile("PDF", d.exportPfad, d.exportName));

            Assert.Contains("Hans Musterwerker", text);
            Assert.Contains("DE98ZZZ09999999999", text);
            Assert.Contains("Ich ermächtige den Zahlungsempfänger", text);
            Assert.Contains("Karl Kunde", text);
            Assert.Contains("Musterbank", text);
        }

        [Fact]
        public void DocumentListSumsOpenItems()
        {
            var ds = new DataSet();
            ds.Tables.Add(Tabelle("Buchungen", "Id:l,BelegNr,BelegArt,KundenId:l,BelegDatum,Empfaenger_Vorname,Empfaenger_Nachname,Gesamtpreis_brutto:d,Gesamtpreis_netto:d,gebucht:b,storno:b,Geliefert:b,Kundennummer,Zahlungseingang:d,Datum,Mahnkosten:d",
                new object[] { 7L, "RE-5", "RECHNUNG", 3L, "15.03.2024", "Karl", "Kunde", 178.50m, 150m, true, false, false, "K-1001", 100m, "20.03.2024", 5m },
                new object[] { 8L, "RE-6", "RECHNUNG", 4L, "16.03.2024", "Erna", "Beispiel", 119m, 100m, true, false, false, "K-1002", 0m, "", 0m }));
            ds.Tables.Add(Sonstiges("Offene Posten", "01.03.2024 - 31.03.2024", true));

            string text = Zeige(new frmPrintDialog(ds, "BELEG_LISTE", "de-DE"), d => d._exportFile("PDF", dir, "Liste"));

            Assert.Contains("Offene Posten", text);
            Assert.Contains("RE-5 15.03.2024", text);
            Assert.Contains("Karl Kunde 150,00 28,50 178,50", text);
            Assert.Contains("Erna Beispiel", text);
            Assert.Contains("Summe offene 202,50", text);
            Assert.Contains("297,50", text);
        }

        [Fact]
        public void ManualDocumentListPrintsSiteAndRepresentative()
        {
            var ds = new DataSet();
            ds.Tables.Add(Tabelle("Buchungen", "Id:l,BelegNr,BelegArt,BelegDatum,Empfaenger_Vorname,Empfaenger_Nachname,Gesamtpreis_brutto:d,Gesamtpreis_netto:d,Vertreter,Standort_Zeile1,Standort_Zeile2,Standort_Zeile3,Kundennummer",
                new object[] { 7L, "RE-7", "RECHNUNG", "15.03.2024", "Karl", "Kunde", 178.50m, 150m, "Vertreter Nord", "Baustelle Lindenweg 4", "", "", "K-1001" }));
            ds.Tables.Add(Sonstiges("Belegliste", "01.03.2024 - 31.03.2024", false));

            string text = Zeige(new frmPrintDialog(ds, "BELEG_LISTE_MANUELL", "de-DE"), d => d._exportFile("PDF", dir, "Liste"));

            Assert.Contains("Belegliste", text);
            Assert.Contains("RE-7", text);
            Assert.Contains("Baustelle Lindenweg 4 Vertreter Nord 178,50", text);
        }

        [Fact]
        public void StockListPrintsArticlesAndStockValue()
        {
            var ds = new DataSet();
            ds.Tables.Add(Tabelle("Lagerliste", "ArtikelNr,Bezeichnung,LieferantArtnr,LieferantNameZusatz,Mindestbestand:d,Lagerbestand:d,Ek_preis:d,Uvp_preis:d,Gesamtpreis:d,GesamtpreisEK:d,Lagersumme:d,LagersummeEK:d",
                new object[] { "A-100", "Heizkörperventil", "HV-1", "Armaturen AG", 5m, 12m, 20m, 50m, 600m, 240m, 600m, 240m },
                new object[] { "A-300", "Rohrschelle", "RS-3", "Armaturen AG", 50m, 100m, 0.5m, 1.2m, 120m, 50m, 120m, 50m }));

            string text = Zeige(new frmPrintDialog(ds, "LAGER_LISTE", "de-DE"), d => d._exportFile("PDF", dir, "Lager"));

            Assert.Contains("Lagerliste", text);
            Assert.Contains("A-100 Heizkörperventil Armaturen AG HV-1 12 5 20,00 50,00 240,00", text);
            Assert.Contains("Rohrschelle", text);
            Assert.Contains("290,00", text);
        }

        [Fact]
        public void PritalixSummaryListsSupplierInvoicesOfTheYear()
        {
            PrintJobSettings.firmenVersion = "PRITALIX";
            var ds = new DataSet();
            ds.Tables.Add(Tabelle("Buchungen", "Id:l,BelegNr,BelegArt,BelegDatum,Gesamtpreis_brutto:d,freieBelegNr,Standort_Zeile2,Standort_Zeile3,Einbehalt:d,Zahlungseingang:d,Name,Grundrabatt:d,Id1:l,ProjektName",
                new object[] { 9L, "ER-1", "EINGANGSRECHNUNG", "10.02.2024", 238m, "L-77", "Gebäude Nord", "Heizung", 11.90m, 238m, "Lieferant GmbH", 2m, 5L, "Projekt Nord" }));
            ds.Tables.Add(Sonstiges("Zusammenfassung", "01.01.2024 - 31.12.2024", false));
            var dlg = new frmPrintDialog(ds, "PRITALIX_ZUSAMMENFASSUNG", "de-DE") { exportPfad = dir };
            PrintJobSettings.isPritalixZusammenfassung = true;

            string text = Zeige(dlg, d => d._exportFile("PDF", d.exportPfad, "Zusammenfassung"));

            Assert.Contains("Zusammenfassung Lieferant GmbH", text);
            Assert.Contains("L-77 10.02.2024", text);
            Assert.Contains("Projekt Nord 238,00 11,90", text);
        }
    }
}
