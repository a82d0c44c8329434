using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Tests.Uploader
{
    public class UploaderTests
    {
        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        internal static string NewFile(int bytes)
        {
            string dir = Path.Combine(Path.GetTempPath(), "upl" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var data = new byte[bytes];
            new Random(bytes).NextBytes(data);
            string file = Path.Combine(dir, "daten.sql");
            File.WriteAllBytes(file, data);
            return file;
        }

        /// <summary>Starts the upload and collects its progress until a final status (or cancels at the first progress).</summary>
        static List<KeyValuePair<string, int>> Upload(string url, string file, int kbPerSecond, bool cancel, out FileUploader.fileUploader uploader)
        {
            var progress = new List<KeyValuePair<string, int>>();
            var done = new ManualResetEvent(false);
            var nvc = new NameValueCollection { { "do", "uploadSql" }, { "bsmpass", "pw" }, { "bsmuser", "meister" } };
            var up = new FileUploader.fileUploader(url, new List<string> { file }, nvc) { speedThrottle = kbPerSecond };
            up.Progress += (status, percent) =>
            {
                lock (progress) progress.Add(new KeyValuePair<string, int>(status, percent));
                if (cancel && status.Contains("Kbps")) up.canceld = true;
                if (status == "Abgeschlossen" || status == "Abgebrochen" || status.StartsWith("Fehler") || status.StartsWith("Keine")) done.Set();
            };
            up.StartUpload();
            Assert.True(done.WaitOne(60000));
            Thread.Sleep(200);
            uploader = up;
            return progress;
        }

        [Fact]
        public void ThrottledUpload_ReportsProgressAndArrivesWhole()
        {
            string file = NewFile(60000);
            using (var server = new VendorServer.Server(FreePort(), Path.GetDirectoryName(file) + "-server"))
            {
                var watch = Stopwatch.StartNew();
                var progress = Upload(server.BaseUrl + "schnittstelle.php", file, 20, false, out var up);
                watch.Stop();

                Assert.Equal("Abgeschlossen", progress.Last().Key);
                Assert.Equal(100, progress.Last().Value);
                Assert.Contains(progress, p => p.Key.Contains("Kbps") && p.Value > 0 && p.Value < 100);
                Assert.InRange(watch.Elapsed.TotalSeconds, 2.5, 20);   // 60 KB at 20 KB/s
                Assert.Equal("1 Datei(en) empfangen", up.erg);
                Assert.False(up.aktiv);
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(server.DataDirectory, "mobile", "meister", "uploadSql", "daten.sql")));
            }
        }

        [Fact]
        public void CancelledUpload_StopsAndStoresNothing()
        {
            string file = NewFile(400000);
            using (var server = new VendorServer.Server(FreePort(), Path.GetDirectoryName(file) + "-server"))
            {
                var watch = Stopwatch.StartNew();
                var progress = Upload(server.BaseUrl + "schnittstelle.php", file, 20, true, out var up);

                Assert.True(watch.Elapsed.TotalSeconds < 10);   // the whole file would take 20 s
                Assert.Equal("Abgebrochen", progress.Last().Key);
                Assert.False(up.aktiv);
                Assert.False(Directory.Exists(Path.Combine(server.DataDirectory, "mobile")));
            }
        }
    }
}
