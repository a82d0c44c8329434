using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using TelvaLio;
using TelvaLio.Classes;
using TelvaLio.Classes.Database;
using TelvaLio.Classes.Dienstleister.Ricoh;
using TelvaLio.Classes.Helper;
using TelvaLio.Classes.Statistik;
using TelvaLio.Classes.Web;
using TelvaLio.Forms;
using Xunit;

namespace Tests.Postservice
{
    /// <summary>
    /// The Postservice (012) as 021 uses it, against the stand-in server (REST API, flyer site) and the
    /// local SFTP server of scripts/services.sh (start_sftp). Shared statics (Settings, DB): one collection.
    /// </summary>
    [Collection("Postservice")]
    public class PostserviceTests : IDisposable
    {
        const string SftpUploads = "/srv/sftp-upload/in_ri/briefpost";
        // Package names hold the customer number and the second: a number per test keeps them apart.
        readonly string KdNr = new Random().Next(10000, 100000).ToString();
        readonly string pfad = Path.Combine(Path.GetTempPath(), "postservice-" + Guid.NewGuid().ToString("N"));
        readonly VendorServer.Server server;
        readonly DexPostservice postservice = new DexPostservice();

        public PostserviceTests()
        {
            TcpListener frei = new TcpListener(IPAddress.Loopback, 0);
            frei.Start();
            int port = ((IPEndPoint)frei.LocalEndpoint).Port;
            frei.Stop();
            string daten = Path.Combine(pfad, "server", "postservice");
            Directory.CreateDirectory(Path.Combine(daten, "flyer", KdNr));
            File.WriteAllText(Path.Combine(daten, "info.json"), "{\"version\":\"" + Settings.Version + "\",\"kuvertierung\":true,\"sendevorgang\":true,\"infotext\":\"\"}");
            File.WriteAllText(Path.Combine(daten, "preise.json"), "{\"national\":[" + Preis("standard", 1.00, 0.90) + "," + Preis("kompakt", 2.00, 1.80) +
                "],\"international\":[" + Preis("standard", 1.50, 1.40) + "],\"folgeblaetter\":[" + Preis("folgeblatt", 0.10, 0.05) + "]}");
            File.WriteAllText(Path.Combine(daten, "briefumschlaege.json"), "[{\"gruppe\":\"ricoh\",\"stamp\":\"1\",\"position\":1,\"preis\":0,\"name\":\"Standard\",\"pngname\":\"std.png\",\"tifname\":\"std.tif\"}," +
                "{\"gruppe\":\"" + KdNr + "_logo\",\"stamp\":\"2\",\"position\":2,\"preis\":0.25,\"name\":\"Firmenlogo\",\"pngname\":\"logo.png\",\"tifname\":\"logo.tif\"}]");
            File.WriteAllText(Path.Combine(daten, "flyer.json"), "[{\"gruppe\":\"" + KdNr + "_herbst\",\"stamp\":\"9\",\"pdfname\":\"herbst.pdf\",\"pngname\":\"herbst.png\"}," +
                "{\"gruppe\":\"777_fremd\",\"stamp\":\"3\",\"pdfname\":\"fremd.pdf\",\"pngname\":\"fremd.png\"}]");
            Pdf(Path.Combine(daten, "flyer", KdNr, "herbst.pdf"), 1);
            server = new VendorServer.Server(port, Path.Combine(pfad, "server"));

            // The addresses of the servers, where the code reads them: jalnovik.ini, section [Server].
            IniFile.IniWriteValue(Settings.DexPostSettingsFile, "Server", "UriRest", server.BaseUrl + "postservice/api/");
            IniFile.IniWriteValue(Settings.DexPostSettingsFile, "Server", "UriFlyer", server.BaseUrl + "postservice/flyer/");
            IniFile.IniWriteValue(Settings.DexPostSettingsFile, "Server", "SftpHost", "127.0.0.1");
            IniFile.IniWriteValue(Settings.DexPostSettingsFile, "Server", "SftpPort", "2222");
            Directory.CreateDirectory(Path.Combine(pfad, "db"));
            Assert.True(postservice.Initialize(Path.Combine(pfad, "db"), "Malerbetrieb Muster", KdNr, "DE02120300000000202051", "BYLADEM1001"));
        }

        public void Dispose()
        {
            server.Dispose();
            DB.Instance.Close();
        }

        static string Preis(string art, double simplex, double duplex)
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "{{\"dokumentart\":\"{0}\",\"drucktyp\":\"simplex\",\"farbtyp\":\"sw\",\"betrag\":{1}}},{{\"dokumentart\":\"{0}\",\"drucktyp\":\"duplex\",\"farbtyp\":\"sw\",\"betrag\":{2}}}", art, simplex, duplex);
        }

        static string Pdf(string datei, int seiten)
        {
            using (PdfDocument pdf = new PdfDocument())
            {
                for (int i = 0; i < seiten; i++) pdf.AddPage();
                pdf.Save(datei);
            }
            return datei;
        }

        /// <summary>What 021's "send by post" does: one letter (PDF and address) into the list, saved.</summary>
        void Brief(string dokument, int seiten, string strasse = "Hauptstraße 5", string tag = "")
        {
            postservice.ClearList();
            postservice.AddAuftragToList(KdNr, KdNr, "Herr", "Max Kunde", "", strasse, "10115", "Berlin", "DE", dokument,
                Pdf(Path.Combine(pfad, "db", dokument + ".pdf"), seiten), seiten, "STANDARD", "", tag);
            Assert.True(postservice.SaveList());
        }

        /// <summary>The job list as the Postservice window loads it (new jobs taken over first).</summary>
        static Auftrag[] Auftraege()
        {
            Assert.True(DB.Instance.ProcessNewJobs());
            return Auftrag.GetAuftraege(null, true).ToArray();
        }

        /// <summary>
        /// Send as the window and the send dialogs do: the window allows it (the customer may send,
        /// the server takes jobs), then price list, envelope, options, then SendForm's upload.
        /// </summary>
        Auftrag Senden(bool simplex, string umschlag = "Firmenlogo", bool flyer = false)
        {
            Auftrag a = Auftraege().Single(x => x.GesendetDatum == DateTime.MinValue);
            EltavanWebService web = new EltavanWebService();
            Assert.True(Settings.PostserviceKunde.UserCanSendJobs && web.GetEltavanWebInfo().sendevorgang);
            Settings.AuswahlBriefkuvert = web.GetUmschlaege(KdNr).Single(u => u.name == umschlag);
            if (flyer)
            {
                Flyer f = web.GetFlyer().Single();
                using (WebClient wc = new WebClient())
                    wc.DownloadFile(f.RemoteFilenamePDF, Path.Combine(Settings.DexPostFlyerPath, f.LocalFilenamePDF));
                a.Dokumente.Add(new Dokument(f, a.ID, a.Dokumente.Count + 1));
            }
            a.Update(true, web.GetObdeNix());
            a.SendSimplex = simplex;
            a.SendDuplex = !simplex;
            Assert.True(a.Sendable);
            Assert.True(Auftrag.Ricoh_UploadAuftraege(new[] { a }.ToList(), new BackgroundWorker { WorkerReportsProgress = true }));
            return a;
        }

        [Fact]
        public void BriefeAnDenselbenEmpfaengerWerdenEinAuftrag()
        {
            Brief("Mahnung", 1);
            Brief("Rechnung", 2);
            Brief("Angebot", 1, tag: "Projekt 7");
            Assert.Equal(3, postservice.GetOffeneAuftraege());

            Auftrag[] auftraege = Auftraege();
            Assert.Equal(2, auftraege.Length);
            Auftrag a = auftraege.Single(x => x.Tag == "");
            Assert.Equal("Hauptstraße", a.Strasse);
            Assert.Equal("5", a.Hausnummer);
            Assert.Equal(3, a.Seiten);
            // The invoice goes before the reminder.
            Assert.Equal(new[] { "Rechnung", "Mahnung" }, a.Dokumente.OrderBy(d => d.Position).Select(d => d.Dokumentname));
            Assert.Equal(2, postservice.GetOffeneAuftraege());
        }

        [Fact]
        public void PreisAusPreislisteUmschlagUndFolgeblaettern()
        {
            Brief("Rechnung", 5);
            Auftrag a = Auftraege().Single();
            EltavanWebService web = new EltavanWebService();
            Settings.AuswahlBriefkuvert = web.GetUmschlaege(KdNr).Single(u => u.name == "Firmenlogo");
            a.Update(true, web.GetObdeNix());

            // Simplex: 5 sheets (kompakt) 2.00 + 4 x 0.10 + envelope 0.25; duplex: 3 sheets (standard) 0.90 + 2 x 0.05 + 0.25.
            Assert.Equal(2.65m, a.PreisSimplex);
            Assert.Equal(1.25m, a.PreisDuplex);
            Assert.True(a.SendDuplex && !a.SendSimplex);
            Assert.Equal("Standard", Assert.Single(web.GetUmschlaege(null)).name);
        }

        [Fact]
        public void SendenMischtPdfPacktLaedtHochUndMeldet()
        {
            Brief("Rechnung", 3);
            Auftrag a = Senden(simplex: true, flyer: true);

            string zipName = a.AuftragID.Substring(0, a.AuftragID.LastIndexOf('-')) + ".zip";
            Assert.StartsWith("IS_" + KdNr + "_", zipName);
            using (ZipFile zip = new ZipFile(Path.Combine(SftpUploads, zipName)))
            {
                using (Stream s = zip.GetInputStream(zip.GetEntry(a.AuftragID + ".pdf")))
                using (MemoryStream m = new MemoryStream())
                {
                    s.CopyTo(m);
                    Assert.Equal(3, PdfReader.Open(m, PdfDocumentOpenMode.Import).PageCount);
                }
                string xml = new StreamReader(zip.GetInputStream(zip.GetEntry(a.AuftragID + ".xml"))).ReadToEnd();
                Assert.Contains("<druckart>simplex</druckart>", xml);
                Assert.Contains("<kuvertlogo>logo.tif</kuvertlogo>", xml);
                Assert.Contains("<strasse>Hauptstraße</strasse>", xml);
                Assert.Contains("<anhang>IS_9_herbst.pdf</anhang>", xml);
                Assert.NotNull(zip.GetEntry("IS_9_herbst.pdf"));
            }

            Auftrag gesendet = Auftraege().Single();
            Assert.Equal(Strings.DexWebUploadOK, gesendet.GesendetInfo);
            Gesendet g = Assert.Single(gesendet.Gesendete);
            Assert.Equal(a.AuftragID, g.VerarbeitungsID);
            // The report reached the server, which priced the job like the program did.
            EltavanKunde kunde = Settings.PostserviceKunde;
            var status = new EltavanWebService(kunde.EltavanKundenID, kunde.EltavanKundenPwRest).GetJobInfo(a.AuftragID);
            Assert.Equal(zipName, status.Einlieferungsname);
            Assert.Contains("\"preis\":" + a.PreisSimplex.ToString(System.Globalization.CultureInfo.InvariantCulture),
                File.ReadAllText(Path.Combine(pfad, "server", "postservice", "auftraege", a.AuftragID + ".json")));
        }

        [Fact]
        public void GesendeteBriefeAlsCsv()
        {
            Brief("Rechnung", 2);
            Auftrag a = Senden(simplex: false);

            StatistikKunde kunde = Assert.Single(new StatistikKunde().GetAuftraege(DateTime.Now));
            Assert.Equal(1, kunde.AuftraegeAnzahl);
            Assert.Equal(a.PreisDuplex, kunde.AuftraegePreis);
            string[] csv = ExportCSV.ToCSV(";", new[] { kunde }).ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(2, csv.Length);
            Assert.StartsWith("Malerbetrieb Muster;" + KdNr + ";1;", csv[1]);
            // The month's statistics of the server (GesendetForm) count the job.
            EltavanKunde k = Settings.PostserviceKunde;
            Assert.Equal(1, Assert.Single(new EltavanWebService(k.EltavanKundenID, k.EltavanKundenPwRest).GetUserStatistik(DateTime.Now.ToString("yyyy"), DateTime.Now.ToString("MM"))).auftraege);
        }

        [Fact]
        public void SimplexUndDuplexInEinemVersandJeEinmalGesendet()
        {
            Brief("Rechnung", 1);
            Brief("Rechnung", 2, strasse: "Nebenweg 2");
            Auftrag[] auftraege = Auftraege();
            EltavanWebService web = new EltavanWebService();
            Settings.AuswahlBriefkuvert = web.GetUmschlaege(KdNr).First();
            foreach (Auftrag a in auftraege)
            {
                a.Update(true, web.GetObdeNix());
                a.SendSimplex = a.Strasse == "Hauptstraße";
                a.SendDuplex = !a.SendSimplex;
            }
            Assert.True(Auftrag.Ricoh_UploadAuftraege(auftraege.ToList(), new BackgroundWorker { WorkerReportsProgress = true }));

            // Each job has one entry, OK, from the container it was packed in.
            foreach (Auftrag a in Auftraege())
                Assert.Equal(Strings.DexWebUploadOK, Assert.Single(a.Gesendete).GesendetInfo);
            Assert.Equal(2, Assert.Single(new StatistikKunde().GetAuftraege(DateTime.Now)).AuftraegeAnzahl);
        }

        /// <summary>Closes each error window of the Postservice as the user would.</summary>
        static System.Windows.Forms.Timer Meldungen()
        {
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is MessageForm).ToList()) f.Close();
            };
            t.Start();
            return t;
        }

        [Fact]
        public void FehlschlagendeAbfrageGibtNullZurueck()
        {
            using (Meldungen())
                Assert.Null(DB.Instance.Select("SELECT * FROM GibtEsNicht"));
            // The connection still reads afterwards.
            Assert.NotNull(DB.Instance.Select("SELECT * FROM Auftraege"));
        }

        [Fact]
        public void NeuerAuftragZweimalGespeichertIstEineZeile()
        {
            postservice.ClearList();
            postservice.AddAuftragToList(KdNr, KdNr, "Herr", "Max Kunde", "", "Hauptstraße 5", "10115", "Berlin", "DE", "Rechnung",
                Pdf(Path.Combine(pfad, "db", "Rechnung.pdf"), 1), 1, "STANDARD", "", "");
            NeuerAuftrag neu = Settings.ListeNeueAuftraege.Single();

            Assert.True(neu.Save());
            Assert.NotEqual(0, neu.ID);
            neu.Dokumentname = "Mahnung";
            Assert.True(neu.Save());
            // 021's save of the list after the job was saved on its own.
            Assert.True(postservice.SaveList());

            NeuerAuftrag gespeichert = Assert.Single(NeuerAuftrag.GetNeueAuftraege());
            Assert.Equal(neu.ID, gespeichert.ID);
            Assert.Equal("Mahnung", gespeichert.Dokumentname);

            FehlerAuftrag fehler = new FehlerAuftrag(neu);
            Assert.True(fehler.Save());
            Assert.True(fehler.Save());
            Assert.Single(FehlerAuftrag.GetAuftraege());
        }

        [Fact]
        public void AuftragZweimalGespeichertUndMitParameternGelesen()
        {
            Brief("Rechnung", 1);
            Auftrag a = Auftraege().Single();
            a.Dokumente.Add(new Dokument { Auftrag_ID = a.ID, Dokumentname = "Anlage", Dateiname = a.Dokumente[0].Dateiname, Dokumentformat = "STANDARD", Seiten = 1, Position = 2 });
            a.Gesendete.Add(new Gesendet { GesendetInfo = "gesendet" });
            Assert.True(DB.Instance.ExecuteNonQuery(a));
            Assert.True(DB.Instance.ExecuteNonQuery(a));
            Assert.True(new Gesendet { Auftrag_ID = a.ID + 1, GesendetInfo = "anderer" }.Save());

            Query dokumente = new Query("WHERE Auftrag_ID = @Auftrag_ID");
            dokumente.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@Auftrag_ID", a.ID));
            Query gesendete = new Query("WHERE Auftrag_ID = @Auftrag_ID");
            gesendete.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@Auftrag_ID", a.ID));
            using (Meldungen())
            {
                Assert.Equal(new[] { "Rechnung", "Anlage" }, Dokument.GetDokumente(dokumente).Select(d => d.Dokumentname));
                Assert.Equal("gesendet", Assert.Single(Gesendet.GetGesendete(gesendete)).GesendetInfo);
            }
        }

        /// <summary>
        /// Two one-letter jobs, the second to Nebenweg 2 with seitenZweiter pages, in that order and
        /// updated from the service with its first envelope.
        /// </summary>
        Auftrag[] ZweiAuftraege(int seitenZweiter)
        {
            Brief("Rechnung", 1);
            Brief("Rechnung", seitenZweiter, strasse: "Nebenweg 2");
            Auftrag[] auftraege = Auftraege().OrderBy(a => a.Strasse).ToArray();
            EltavanWebService web = new EltavanWebService();
            Settings.AuswahlBriefkuvert = web.GetUmschlaege(KdNr).First();
            foreach (Auftrag a in auftraege)
                a.Update(true, web.GetObdeNix());
            return auftraege;
        }

        [Fact]
        public void SimplexUndDuplexPaketBehaltenIhreEigenenDateien()
        {
            Auftrag[] auftraege = ZweiAuftraege(2);
            // The first job goes into both packages, the second into the simplex package only.
            auftraege[0].SendSimplex = auftraege[0].SendDuplex = true;
            auftraege[1].SendSimplex = true;
            auftraege[1].SendDuplex = false;

            RicohConverter conv = new RicohConverter(DateTime.Now.ToString("yyyyMMddHHmmss"));
            try
            {
                conv.CreatePraefix("simplex");
                conv.CreatePraefix("duplex");
                auftraege[0].AuftragID = "A-1";
                Assert.True(conv.ConvertAuftrag(auftraege[0], "A-1"));
                auftraege[1].AuftragID = "A-2";
                Assert.True(conv.ConvertAuftrag(auftraege[1], "A-2"));

                Assert.Equal(new[] { "A-1.pdf", "A-1.xml", "A-2.pdf", "A-2.xml" },
                    conv.ZIP_Containers[conv.Containers["simplex"]].Select(f => f.Key).OrderBy(n => n));
                Assert.Equal(new[] { "A-1.pdf", "A-1.xml" },
                    conv.ZIP_Containers[conv.Containers["duplex"]].Select(f => f.Key).OrderBy(n => n));
            }
            finally
            {
                conv.TempFolderPath.Delete(true);
            }
        }

        [Fact]
        public void AuftragMitFehlenderPdfWirdNichtUmgewandelt()
        {
            Auftrag[] auftraege = ZweiAuftraege(1);
            foreach (Auftrag a in auftraege)
            {
                a.SendSimplex = true;
                a.SendDuplex = false;
            }
            // The first job's attachment and the second job's letter are missing on disk.
            string fehlt = Path.Combine(pfad, "fehlt.pdf");
            auftraege[0].Dokumente.Add(new Dokument { Auftrag_ID = auftraege[0].ID, Dokumentname = "Beilage", Dokumentformat = "beilage", Dateiname = fehlt, Seiten = 1, Position = 2 });
            auftraege[1].Dokumente[0].Dateiname = fehlt;

            RicohConverter conv = new RicohConverter(DateTime.Now.ToString("yyyyMMddHHmmss"));
            try
            {
                conv.CreatePraefix("simplex");
                Assert.False(conv.ConvertAuftrag(auftraege[0], "A-1"));
                Assert.False(conv.ConvertAuftrag(auftraege[1], "A-2"));
                Assert.Empty(conv.ZIP_Containers);
            }
            finally
            {
                conv.TempFolderPath.Delete(true);
            }
        }

        [Fact]
        public void GespeicherterBerichtBleibtEinmalWennDerDienstFehlt()
        {
            new EltavanPostReport { AuftragID = "IS_" + KdNr + "_1-1", KundenNr = KdNr, Datum = "2024-01-02 03:04:05" }.SaveReport();
            string berichte = Path.Combine(Settings.DexPostDBPath, "eltavanPost-Reports");
            string gespeichert = Assert.Single(Directory.GetFiles(berichte));

            // The service cannot be reached: a port that nothing listens on.
            TcpListener frei = new TcpListener(IPAddress.Loopback, 0);
            frei.Start();
            int port = ((IPEndPoint)frei.LocalEndpoint).Port;
            frei.Stop();
            Settings.UriRest = new Uri("http://127.0.0.1:" + port + "/postservice/api/");
            var retry = typeof(EltavanPostReport).GetMethod("TryUploadOldReports", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            retry.Invoke(null, null);
            retry.Invoke(null, null);

            Assert.Equal(gespeichert, Assert.Single(Directory.GetFiles(berichte)));
        }

        [Fact]
        public void FehlerhafteAdresseImFehlerFenster()
        {
            Brief("Rechnung", 1, strasse: "-");
            Assert.Empty(Auftraege());

            using (ErrorJobForm form = new ErrorJobForm())
            {
                form.Show();
                DataGridView grid = form.Controls.OfType<DataGridView>().Single();
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(Strings.NewJobErrorNoStreet, grid.Rows[0].Cells["FehlertextColumn"].Value);
                form.Close();
            }
        }
    }
}
