using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using mobileSync;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.Sync
{
    /// <summary>
    /// 015 talks to http://sync-service.example (fixed in the code): /etc/hosts points it here
    /// (scripts/services.sh add_hosts) and the stand-in listens on port 80.
    /// </summary>
    [Collection("VendorServer port 80")]
    public class SyncTests : IClassFixture<SyncTests.Port80>
    {
        /// <summary>One stand-in for the class: clients keep their connections to port 80 open.</summary>
        public class Port80 : IDisposable
        {
            public readonly VendorServer.Server Server = new VendorServer.Server(80, NewDir());
            public void Dispose() { Server.Dispose(); }
        }

        readonly VendorServer.Server server;
        public SyncTests(Port80 port80) { server = port80.Server; }

        static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "sync" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Posts whatever it is sent to a queue that nobody runs: a UI thread busy in the call.</summary>
        class BlockedUiContext : SynchronizationContext
        {
            public int Posted;
            public override void Post(SendOrPostCallback d, object state) { Interlocked.Increment(ref Posted); }
        }

        [Fact]
        public void Export_FromTheUiThread_UploadsTablesAsJsonZip()
        {
            string dir = NewDir();
            string dbPath = Path.Combine(dir, "daten.s3db");
            using (var con = new SQLiteConnection("Data Source=" + dbPath))
            {
                con.Open();
                new SQLiteCommand(@"CREATE TABLE Kunden (Id INTEGER PRIMARY KEY, Name TEXT NOT NULL, Ort TEXT NULL);
                    CREATE INDEX ix_kunden_ort ON Kunden (Ort);
                    CREATE TABLE Projekte (Id INTEGER PRIMARY KEY, KundenId INTEGER, Titel TEXT, Erledigt INTEGER);
                    INSERT INTO Kunden VALUES (1, 'Müller', 'Köln'), (2, 'Schmidt', NULL);
                    INSERT INTO Projekte VALUES (7, 1, 'Bad', 0), (8, 2, 'Dach', 1);", con).ExecuteNonQuery();
            }
            {
                bool ok = false;
                var ui = new BlockedUiContext();
                var export = Task.Run(() =>
                {
                    SynchronizationContext.SetSynchronizationContext(ui);
                    var exporter = new DbExporter(dbPath, "4711", "sync", "geheim");
                    ok = exporter.readData(new Dictionary<string, string> { { "Kunden", "a" }, { "Projekte", "a WHERE a.Erledigt = 0" } }, Path.Combine(dir, "export"));
                });
                Assert.True(export.Wait(60000), "readData returns while the UI thread is blocked in it");
                Assert.True(ok);
                Assert.True(ui.Posted > 0);

                string[] parts = Directory.GetFiles(Path.Combine(server.DataDirectory, "sync", "4711", "export"));
                Assert.Equal(new[] { "mobDat1.zip" }, parts.Select(Path.GetFileName));
                var texts = new Dictionary<string, string>();
                using (var zip = new ZipFile(parts[0]))
                    foreach (ZipEntry e in zip)
                        using (var r = new StreamReader(zip.GetInputStream(e), Encoding.UTF8)) texts[e.Name] = r.ReadToEnd();
                Assert.Equal(new[] { "files.txt", "Kunden.txt", "Projekte.txt" }, texts.Keys.OrderBy(k => k, StringComparer.OrdinalIgnoreCase));

                var files = JObject.Parse(texts["files.txt"]);
                Assert.Equal("INSERT INTO Kunden (Id, Name, Ort) VALUES (?, ?, ?)", (string)files["Kunden"]["insertCommand"]);
                Assert.Equal("CREATE TABLE [Kunden] ([Id] INTEGER PRIMARY KEY  NOT NULL,[Name] TEXT NOT NULL,[Ort] TEXT NULL,[padid] TEXT NULL)", (string)files["Kunden"]["createCommand"]);
                Assert.Contains("CREATE INDEX ix_kunden_ort ON Kunden (Ort)", (string)files["Kunden"]["listindices"][0]);
                var kunden = JObject.Parse(texts["Kunden.txt"])["Kunden"];
                Assert.Equal("Köln", (string)kunden[0]["Ort"]);
                Assert.Equal(2, kunden.Count());
                Assert.Equal("Bad", (string)JObject.Parse(texts["Projekte.txt"])["Projekte"].Single()["Titel"]);
            }
        }

        /// <summary>Runs what is posted at once, on the posting thread: the form gets each progress report as it is made.</summary>
        class ImmediateUiContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) { d(state); }
        }

        static string NewKundenDb(string dir)
        {
            string dbPath = Path.Combine(dir, "kunden.s3db");
            using (var con = new SQLiteConnection("Data Source=" + dbPath))
            {
                con.Open();
                new SQLiteCommand("CREATE TABLE Kunden (Id INTEGER PRIMARY KEY, Name TEXT); INSERT INTO Kunden VALUES (1, 'Müller');", con).ExecuteNonQuery();
            }
            return dbPath;
        }

        static string[] ExportedParts(string exportDir)
        {
            return Directory.Exists(exportDir) ? Directory.GetFiles(exportDir).Select(Path.GetFileName).ToArray() : new string[0];
        }

        /// <summary>
        /// The service cannot store the upload (where it keeps this installation's parts there is a
        /// file, so it answers 500): that run fails. Once the service stores again, the next run of
        /// the same exporter uploads and reports success.
        /// </summary>
        [Fact]
        public void Export_AfterAFailedUpload_TheNextRunUploadsAndSucceeds()
        {
            string dir = NewDir();
            string dbPath = NewKundenDb(dir);
            string exportDir = Path.Combine(server.DataDirectory, "sync", "4716", "export");
            Directory.CreateDirectory(Path.GetDirectoryName(exportDir));
            File.WriteAllText(exportDir, "kein Ordner");
            var tables = new Dictionary<string, string> { { "Kunden", "a" } };
            var exporter = new DbExporter(dbPath, "4716", "sync", "geheim");

            Assert.False(exporter.readData(tables, Path.Combine(dir, "export")));
            Assert.False(exporter.uploadOk);

            File.Delete(exportDir);
            Assert.True(exporter.readData(tables, Path.Combine(dir, "export")));
            Assert.Equal(new[] { "mobDat1.zip" }, ExportedParts(exportDir));
            using (var zip = new ZipFile(Path.Combine(exportDir, "mobDat1.zip")))
                Assert.Equal(new[] { "files.txt", "Kunden.txt" }, zip.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n, StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The user cancels a run while it packs (the sync form's Abbrechen sets abbrechen and stops
        /// the worker): nothing goes up. The next run of the same exporter is not cancelled.
        /// </summary>
        [Fact]
        public void Export_AfterACancelledRun_TheNextRunUploadsAndSucceeds()
        {
            string dir = NewDir();
            string dbPath = NewKundenDb(dir);
            string exportDir = Path.Combine(server.DataDirectory, "sync", "4717", "export");
            var tables = new Dictionary<string, string> { { "Kunden", "a" } };
            var exporter = new DbExporter(dbPath, "4717", "sync", "geheim");
            bool cancel = true;
            int reports = 0;
            exporter.bwZip.ProgressChanged += (s, e) =>
            {
                reports++;
                if (cancel)
                {
                    exporter.abbrechen = true;
                    exporter.cancelWorker();
                }
            };
            bool first = true, second = false;
            var export = Task.Run(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new ImmediateUiContext());
                first = exporter.readData(tables, Path.Combine(dir, "export"));
                Assert.True(reports > 0, "the user saw the packing under way and cancelled it");
                Assert.Empty(ExportedParts(exportDir));

                cancel = false;
                second = exporter.readData(tables, Path.Combine(dir, "export"));
            });
            Assert.True(export.Wait(60000), "both runs end");
            Assert.False(first);
            Assert.True(second);
            Assert.Equal(new[] { "mobDat1.zip" }, ExportedParts(exportDir));
        }

        [Fact]
        public void Export_LeavesNoConnectionToTheDatabaseOpen()
        {
            string dir = NewDir();
            string dbPath = NewKundenDb(dir);
            var geoeffnet = new List<SQLiteConnection>();
            SQLiteConnectionEventHandler merken = (s, e) =>
            {
                var c = s as SQLiteConnection;
                if (c != null && e.EventType == SQLiteConnectionEventType.Opened && c.ConnectionString.Contains(dbPath))
                    lock (geoeffnet) geoeffnet.Add(c);
            };
            SQLiteConnection.Changed += merken;
            try
            {
                Assert.True(new DbExporter(dbPath, "4715", "sync", "geheim").readData(new Dictionary<string, string> { { "Kunden", "a" } }, Path.Combine(dir, "export")));
            }
            finally { SQLiteConnection.Changed -= merken; }
            Assert.NotEmpty(geoeffnet);
            Assert.All(geoeffnet, c => Assert.Equal(System.Data.ConnectionState.Closed, c.State));
        }

        [Fact]
        public void Import_ReadsOrdersFromTheAppAndMarksThemRead()
        {
            {
                // The mobile app hands in an order.
                using (var app = new WebClient())
                    app.UploadString("http://sync-service.example/api/v1/admin/4712/import/?username=pad&password=pad", "POST",
                        "{\"table_name\":\"Projekte\",\"auftrag\":\"neu\",\"values\":{\"Titel\":\"Heizung\"},\"User\":\"Max\",\"PadId\":\"3\"}");

                var w = new write();
                var auftraege = JsonConvert.DeserializeObject<List<jsonData>>(w.getAuftraege("4712", "sync", "geheim"));
                var auftrag = Assert.Single(auftraege);
                Assert.Equal("Heizung", auftrag.values["Titel"]);
                Assert.Equal("Projekte", auftrag.table_name);

                Assert.True(w.setAuftragErledigt("4712", "sync", "geheim", long.Parse(auftrag.Id)));
                Assert.Empty(JsonConvert.DeserializeObject<List<jsonData>>(w.getAuftraege("4712", "sync", "geheim")));
                Assert.False(w.setAuftragErledigt("4712", "sync", "geheim", 99));
            }
        }

        [Fact]
        public void Import_WithoutPassword_GivesNullNotAnEmptyList()
        {
            // The service refuses the request (401): that is no answer, not an empty list.
            Assert.Null(new write().getAuftraege("4714", "sync", ""));
        }

        /// <summary>
        /// User and password go into the query string: characters such as '#', '&' and '+' are escaped,
        /// so the service still gets both (unescaped, '#' would cut the query off before the password).
        /// </summary>
        [Fact]
        public void Credentials_WithSpecialCharacters_ReachTheService()
        {
            const string user = "sync+1 büro", pass = "#ge&heim+=%";
            using (var app = new WebClient())
                app.UploadString("http://sync-service.example/api/v1/admin/4713/import/?username=pad&password=pad", "POST",
                    "{\"table_name\":\"Projekte\",\"auftrag\":\"neu\",\"values\":{\"Titel\":\"Dach\"},\"User\":\"Max\",\"PadId\":\"3\"}");
            var w = new write();
            var auftrag = Assert.Single(JsonConvert.DeserializeObject<List<jsonData>>(w.getAuftraege("4713", user, pass)));
            Assert.True(w.setAuftragErledigt("4713", user, pass, long.Parse(auftrag.Id)));

            string zip = Path.Combine(NewDir(), "mobDat1.zip");
            using (var z = new ZipOutputStream(File.Create(zip)))
            {
                z.PutNextEntry(new ZipEntry("files.txt"));
                z.Write(new byte[] { (byte)'{', (byte)'}' }, 0, 2);
            }
            var up = new uploadAbs("4713", user, pass);
            Assert.True(up.reset());
            Assert.True(up.uploadZip(zip));
            Assert.True(File.Exists(Path.Combine(server.DataDirectory, "sync", "4713", "export", "mobDat1.zip")));
        }
    }
}
