using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using CaldeTra;
using Xunit;

namespace Tests.CaldeTra
{
    // One class: CaldeTra keeps one shared mailer per process, so these tests run one after another.
    public class MailerTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "caldetra" + Guid.NewGuid().ToString("N"));
        readonly VendorServer.Server server;
        readonly int smtpPort = FreePort();
        readonly string attachment;

        public MailerTests()
        {
            server = new VendorServer.Server(FreePort(), Path.Combine(dir, "server"), smtpPort);
            attachment = Path.Combine(dir, "Rechnung 4711.pdf");
            File.WriteAllText(attachment, "%PDF-1.4 Rechnung");
        }

        public void Dispose()
        {
            new Mailer().Close();
            server.Dispose();
            Directory.Delete(dir, true);
        }

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void SmtpMailWithAttachmentReachesTheServer()
        {
            var mailer = new Mailer();
            Assert.True(mailer.InitializeForSMTP("", "", "Büro Muster", "buero@muster.example", "127.0.0.1", smtpPort, "buero", "geheim", false));
            Assert.True(mailer.SetMailDataAndSendMail("Kunde Meier <meier@kunde.example>; kein-empfaenger", "kopie@muster.example", "",
                "Rechnung 4711", "Sehr geehrter Herr Meier,\r\nanbei die Rechnung über 119,00 €.", attachment + " | " + Path.Combine(dir, "fehlt.pdf")));
            AssertReceived("<meier@kunde.example>, <kopie@muster.example>", "Sehr geehrter Herr Meier,\r\nanbei die Rechnung über 119,00 €.");
        }

        [Fact]
        public void ExchangeMailWithAttachmentReachesTheServer()
        {
            var mailer = new Mailer();
            Assert.True(mailer.InitializeForExchange("", "", "Büro Muster", "buero@muster.example",
                "http://127.0.0.1:" + smtpPort + "/EWS/Exchange.asmx", 443, "geheim"));
            Assert.True(mailer.SetMailDataAndSendMail("Kunde Meier <meier@kunde.example>", "kopie@muster.example", "",
                "Rechnung 4711", "Anbei die Rechnung.", " " + attachment + " "), mailer.GetLastMessage());
            AssertReceived("<meier@kunde.example>, <kopie@muster.example>", "Anbei die Rechnung.");
        }

        [Fact]
        public void MissingServerDataStopsInitializeAndSending()
        {
            var mailer = new Mailer();
            Assert.False(mailer.InitializeForSMTP("", "", "Büro", "buero@muster.example", "", 25, "buero", "geheim", false));
            Assert.Equal("Fehlende oder falsche Serverdaten.", mailer.GetLastMessage());
            Assert.False(mailer.SetMailDataAndSendMail("meier@kunde.example", "", "", "Betreff", "Text", ""));
            Assert.False(mailer.SendMail());
            Assert.Empty(server.Smtp.Messages());
        }

        void AssertReceived(string envelopeTo, string body)
        {
            string eml = File.ReadAllText(server.Smtp.Messages().Single());
            Assert.Contains("X-Envelope-To: " + envelopeTo + "\r\n", eml);
            Assert.Contains("\r\nSubject: Rechnung 4711\r\n", eml);
            string boundary = Regex.Match(eml, "boundary=(\\S+)").Groups[1].Value;
            var parts = eml.Split(new[] { "--" + boundary }, StringSplitOptions.None).Skip(1).Where(p => !p.StartsWith("--")).ToList();
            Assert.Equal(2, parts.Count);
            Assert.Equal(body, Encoding.UTF8.GetString(Content(parts[0])).TrimStart('\uFEFF'));
            Assert.Contains("filename=\"Rechnung 4711.pdf\"", parts[1]);
            Assert.Equal(File.ReadAllBytes(attachment), Content(parts[1]));
        }

        static byte[] Content(string part)
        {
            string text = part.Substring(part.IndexOf("\r\n\r\n") + 4).Trim();
            Assert.Contains("content-transfer-encoding: base64", part, StringComparison.OrdinalIgnoreCase);
            return Convert.FromBase64String(text);
        }
    }
}
