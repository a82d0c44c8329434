using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DexDataHandler;
using DexDataModel;
using IxroTec;
using WelretixAgzess;
using Xunit;

namespace Tests.Welretix
{
    /// <summary>
    /// The jobs of the Welretix link against the stand-in server, with the office's Access rows
    /// served by Buero. Shared statics (WelretixRest, MainSettings, db.OfficeHandler): one collection.
    /// </summary>
    [Collection("Welretix")]
    public class WelretixTests : IDisposable
    {
        readonly string pfad = Path.Combine(Path.GetTempPath(), "welretix-" + Guid.NewGuid().ToString("N"));
        readonly VendorServer.Server server;
        readonly CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
        readonly WelretixService svc;
        readonly string heute = DateTime.Today.ToString("dd.MM.yyyy");

        public WelretixTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Directory.CreateDirectory(pfad);
            File.WriteAllBytes(Path.Combine(pfad, WelretixService.LogDb), WelretixAgzess.Properties.Resources.welretix_online);
            TcpListener frei = new TcpListener(IPAddress.Loopback, 0);
            frei.Start();
            int port = ((IPEndPoint)frei.LocalEndpoint).Port;
            frei.Stop();
            server = new VendorServer.Server(port, Path.Combine(pfad, "server"));
            WelretixRest.uri = new Uri(server.BaseUrl + "welretix/api/v1/");
            WelretixRest.user = "buero";
            WelretixRest.pw = "geheim";
            db.OfficeHandler = s => new Buero(s);
            Buero.Tabellen.Clear();
            Buero.Befehle.Clear();
            Buero.Tabelle("OPBuch", Op("RE-1"));
            svc = new WelretixService(pfad);
        }

        public void Dispose()
        {
            db.OfficeHandler = s => new dbOffice(s);
            server.Dispose();
            Thread.CurrentThread.CurrentCulture = kultur;
        }

        static object[] Op(string rgnr, params object[] anders)
        {
            Dictionary<string, object> z = new Dictionary<string, object> {
                { "OpBuchId", 7 }, { "RgNr", rgnr }, { "RgDatum", "01.11.2026" }, { "Zahlungsfrist", "01.12.2026" }, { "BearbJahr", 2026 },
                { "KdNr", "K1" }, { "InterneNr", "I-" + rgnr }, { "DebitorenNr", 10001 }, { "Anrede", "Frau" }, { "Name", "Erika Muster" },
                { "Zusatz", "" }, { "Strasse", "Musterweg 5" }, { "Ort", "12345 Musterstadt" }, { "Brutto", 1190.00m }, { "Kosten1", 0m },
                { "Kosten2", 0m }, { "Kosten3", 0m }, { "Bankkosten", 0m }, { "EingangsBetrag", 0m }, { "TeilBetrag1", 0m }, { "TeilBetrag2", 0m },
                { "TeilBetrag3", 0m }, { "TeilBetrag4", 0m }, { "Kennzeichen", "" }, { "Storniert", false } };
            for (int i = 0; i < anders.Length; i += 2) z[(string)anders[i]] = anders[i + 1];
            return z.SelectMany(kv => new[] { (object)kv.Key, kv.Value }).ToArray();
        }

        /// <summary>What the service's user does on its web side (book a payment, a reminder, ...).</summary>
        void Web(string resource, string json)
        {
            using (WebClient wc = new WebClient())
            {
                wc.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("buero:geheim"));
                Assert.Contains("\"error\":false", wc.UploadString(WelretixRest.uri + resource, json));
            }
        }

        [Fact]
        public void Offene_Rechnungen_werden_geladen_korrigiert_und_hochgeladen()
        {
            // The access data the office enters (ZugangsDaten) are checked against the service first.
            Assert.Equal("ok", svc.checkPasswordAnswer("buero", "geheim"));
            Buero.Tabelle("CALBELOR", new object[] { "Name", "Büro Beispiel", "Strasse", "Amtsweg 1", "Ort", "54321 Amtsstadt" });
            Buero.Tabelle("OPBuch", Op("RE-1"), Op("RE-2", "OpBuchId", 8, "Name", "Hans Beispiel", "Zusatz", "12345 Musterstadt", "Ort", ""));
            Buero.Tabelle("RKopf", new object[] { "Nr", "RE-1", "MwstSatz", 19m }, new object[] { "Nr", "RE-2", "MwstSatz", 19m });
            Buero.Tabelle("RPos", new object[] { "Nr", "RE-1", "Textkz", "", "LLang", "Wartung", "LKurz", "W", "Betrag", 1000m, "Anzahl", 1m, "LstNr", 5 },
                new object[] { "Nr", "RE-2", "Textkz", "", "LLang", "Wartung", "LKurz", "W", "Betrag", 1000m, "Anzahl", 1m, "LstNr", 5 });
            Buero.Tabelle("LEISTUNG", new object[] { "RNR", 5, "ErloesKonto", 8400 });

            Dictionary<string, Dokument> liste = new Dictionary<string, Dokument>();
            BindingList<WelretixError> fehler = new BindingList<WelretixError>();
            Assert.Equal(2, new agzess().loadData(pfad, ref liste, ref fehler));
            WelretixError f = Assert.Single(fehler);
            Assert.Equal("RE-2", f.Buchung.RgNr);
            Assert.True(f.IstVerbessert);
            Assert.Equal("12345", f.KorrigierterEmpfaenger.Adresse.Postleitzahl);
            Assert.Equal(1190.00, liste["RE-1"].Abschnitte[0].Positionen[0].GesamtBruttoBetrag);

            svc.SendRechnungNow(new BindingList<Dokument>(liste.Values.ToList()));
            Assert.Contains(Buero.Befehle, b => b.StartsWith("BUCHHALTUNG.MDB: UPDATE OPBuch SET OpBuchStatus = 1 WHERE RgNr IN ('RE-1','RE-2')"));
            BindingList<AgzessStatus> status = svc.loadWelretixStatus(heute, heute);
            Assert.Equal(new[] { "RE-1", "RE-2" }, status.Where(s => s.vorgang == "rechnung").Select(s => s.info1));
        }

        [Fact]
        public void Nach_einer_einzelnen_Rechnung_geht_die_Liste_hinaus()
        {
            string antwort = null;
            AutoResetEvent fertig = new AutoResetEvent(false);
            svc.Finished += a => { antwort = a; fertig.Set(); };
            // loadData opens the office's files (MainSettings) that the sent invoices are marked in.
            Dictionary<string, Dokument> liste = new Dictionary<string, Dokument>();
            BindingList<WelretixError> fehler = new BindingList<WelretixError>();
            new agzess().loadData(pfad, ref liste, ref fehler);
            svc.SendRechnung(new Dokument { Rechnungsnummer = "RE-1", OpBetrag = 1190.00m });
            Assert.True(fertig.WaitOne(60000));
            Assert.Contains("\"data\":\"1|RE-1\"", antwort);

            svc.SendRechnung(new BindingList<Dokument> { new Dokument { Rechnungsnummer = "RE-2" }, new Dokument { Rechnungsnummer = "RE-3" } });
            Assert.True(fertig.WaitOne(60000));
            Assert.Contains("\"data\":\"2|RE-2,RE-3\"", antwort);
            Assert.Contains(Buero.Befehle, b => b.StartsWith("BUCHHALTUNG.MDB: UPDATE OPBuch SET OpBuchStatus = 1 WHERE RgNr IN ('RE-2','RE-3')"));
        }

        /// <summary>
        /// This thread's queue for what the load worker posts back; Pumpen empties it here, as the
        /// office program's message loop would (under Mono the forms' own context marshals to the
        /// thread that first used Windows Forms).
        /// </summary>
        class UiContext : SynchronizationContext
        {
            public readonly System.Collections.Concurrent.ConcurrentQueue<Action> Queue = new System.Collections.Concurrent.ConcurrentQueue<Action>();
            public override void Post(SendOrPostCallback d, object state) { Queue.Enqueue(() => d(state)); }
        }

        /// <summary>
        /// The office's data folder is gone: loading the invoices fails in the background, and the
        /// load ends with that error as its answer instead of an exception in the message loop.
        /// </summary>
        [Fact]
        public void Laden_ohne_Datenordner_endet_mit_dem_Fehler()
        {
            WelretixService ohneDaten = new WelretixService(Path.Combine(pfad, "fehlt"));
            List<string> antworten = new List<string>();
            ohneDaten.Finished += a => antworten.Add(a);
            UiContext ui = new UiContext();
            SynchronizationContext vorher = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(ui);
            try
            {
                ohneDaten.LoadRechnungen("RechnungNewOrUpdate", 2026, "buero", "geheim", "RE-1", (auftrag, meta) => { });
            }
            finally { SynchronizationContext.SetSynchronizationContext(vorher); }

            List<string> ausnahmen = new List<string>();
            DateTime ende = DateTime.Now.AddSeconds(60);
            while (antworten.Count == 0 && ausnahmen.Count == 0 && DateTime.Now < ende)
            {
                Action a;
                if (!ui.Queue.TryDequeue(out a)) { Thread.Sleep(10); continue; }
                try { a(); }
                catch (Exception ex) { ausnahmen.Add(ex.ToString()); }
            }
            Assert.Empty(ausnahmen);
            string antwort = Assert.Single(antworten);
            Assert.StartsWith("Fehler ", antwort);
            Assert.Contains("Die Datenbank konnte nicht gefunden werden", antwort);
        }

        [Fact]
        public void Auftraege_des_Servers_werden_gebucht_und_quittiert()
        {
            Web("rechnung", "{\"Rechnungsnummer\":\"RE-1\",\"OpBetrag\":1190.00}");
            Web("vorgang", "{\"auftrag\":\"zuweisung\",\"rgnr\":\"RE-1\",\"betrag\":190.00}");
            Web("vorgang", "{\"auftrag\":\"mahnung\",\"rgnr\":\"RE-1\",\"betrag\":5.00}");
            Web("vorgang", "{\"auftrag\":\"bankkosten\",\"rgnr\":\"RE-1\",\"betrag\":3.50}");
            Web("vorgang", "{\"auftrag\":\"storno\",\"rgnr\":\"RE-1\"}");

            // One poll round as the COM class's timer runs it.
            int runden = 0;
            while (svc.CheckOffeneAuftraege() == "ok" && svc.CheckOffeneAuftraegeZuSenden() == "ok" && svc.CheckAuftraege(pfad) != "Keine Daten")
                Assert.True(++runden <= 4);
            Assert.Equal(4, runden);
            Assert.Contains(Buero.Befehle, b => b.Contains("Kennzeichen=?, TeilBetrag1=?, TeilDat1=?") && b.Contains("| T; 190,00; " + heute));
            Assert.Contains(Buero.Befehle, b => b.Contains("SET MahnDat1 = ?,Kosten1 = ? WHERE RgNr = ? | " + heute + "; 5,00; RE-1"));
            Assert.Contains(Buero.Befehle, b => b.Contains("Bankkosten = Bankkosten + ?") && b.Contains("| 3,50;"));
            Assert.Contains(Buero.Befehle, b => b.Contains("Storniert=?") && b.Contains("| True; RE-1"));
            DataTableAssert(4, "SELECT * FROM OnlineProtokoll WHERE Status = 1");
        }

        void DataTableAssert(int zeilen, string sql)
        {
            dbOffice log = new dbOffice(new dbsettings { strDatabasePath = pfad, strAdressDatabase = WelretixService.LogDb });
            Assert.Equal(zeilen, log.ExecuteQuery(sql).Rows.Count);
        }

        [Fact]
        public void Statusliste_zeigt_Vorgaenge_und_Verbindungsfehler()
        {
            Assert.Equal("ok", svc.setZahlung("RE-1", heute, "1234.50", false));
            AgzessStatus zahlung = Assert.Single(svc.loadWelretixStatus(heute, heute));
            Assert.Equal("zahlung", zahlung.vorgang);
            Assert.Equal("1234,50", zahlung.meta["betrag"]);
            Assert.Equal(System.Drawing.Color.FromArgb(255, 242, 255, 230), zahlung.Color);

            server.Dispose();
            Assert.StartsWith("Fehler bei der Verbindung", Assert.Single(svc.loadWelretixStatus(heute, heute)).info1);
        }

        [Fact]
        public void Ohne_Verbindung_wird_gemerkt_und_spaeter_gesendet()
        {
            Uri echt = WelretixRest.uri;
            WelretixRest.uri = new Uri("http://127.0.0.1:1/welretix/api/v1/");
            Assert.Equal("fehler", svc.setZahlung("RE-1", heute, "50.00", false));
            DataTableAssert(1, "SELECT * FROM Senden WHERE Status = 0");

            WelretixRest.uri = echt;
            svc.setStorno("RE-1", false);
            DataTableAssert(0, "SELECT * FROM Senden WHERE Status = 0");
            Assert.Equal(new[] { "zahlung", "storno" }, svc.loadWelretixStatus(heute, heute).Select(s => s.vorgang));
        }

        [Fact]
        public void Sepa_Lastschrift_wird_gesendet_und_als_Eingang_gebucht()
        {
            Buero.Tabelle("AuftragHeader", new object[] { "AuftragId", 3, "ErstellDatum", DateTime.Today, "AusfuehrungsDatum", DateTime.Today, "XMLInhalt", "", "SepaLastschriftId", "SEPA-3" });
            Buero.Tabelle("AuftragBody", new object[] { "AuftragId", 3, "Kundenidentifikation", "RE-1", "MandatID", "M-1", "KundenName", "Erika Muster", "Verwendungszweck", "RE-1", "Betrag", 1190.00m });
            Assert.Equal("ok", svc.loadSepaAuftrag(3, 2026));

            Assert.NotEqual("Keine Daten", svc.CheckAuftraege(pfad));
            Assert.Contains(Buero.Befehle, b => b.Contains("Kennzeichen=?, EingangsBetrag=?, EingangsDatum=?") && b.Contains("| GL; 1190,00;"));
            Assert.Contains(Buero.Befehle, b => b.StartsWith("LASTSCHRIFT.MDB: UPDATE `AuftragHeader` SET `AusgebuchtAm`=? WHERE `AuftragId`=? | " + heute + "; 3"));
        }

        [Fact]
        public void Barbestand_zeigt_bei_abgelehnter_Anmeldung_keinen_Betrag()
        {
            Assert.Equal("ok", svc.setZahlung("RE-1", heute, "1234.50", false));
            Assert.Equal("Barbestand: 1.234,50", Barbestand());
            WelretixRest.pw = "falsch";
            Assert.Equal("Der Barbestand konnte nicht geladen werden.", Barbestand());
        }

        [Fact]
        public void Zahlung_mit_Dezimalpunkt_gilt_auch_bei_englischer_Kultur()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Assert.Equal("ok", svc.setZahlung("RE-1", heute, "1234.50", false));
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Assert.Equal("Barbestand: 1.234,50", Barbestand());
        }

        static string Barbestand()
        {
            using (FrmBarBestand f = new FrmBarBestand())
            {
                f.Show();
                System.Windows.Forms.Application.DoEvents();
                return f.Controls.Find("lblBestand", true)[0].Text;
            }
        }

        [Fact]
        public void Kennzeichen_behaelt_die_Lastschrift()
        {
            OpBuch teil = new OpBuch { Brutto = 100m, TeilBetrag1 = 40m, Kennzeichen = "TL" };
            Assert.Equal("TL", new agzess().getKennzeichen(teil, ""));
        }
    }
}
