// Stand-in for a mail server: a small SMTP receiver on 127.0.0.1 that stores each message whole as
// an .eml file and delivers nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace VendorServer
{
    public class SmtpSink : IDisposable
    {
        readonly TcpListener listener;
        readonly string folder;

        public SmtpSink(int port, string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        /// <summary>The stored messages, oldest first.</summary>
        public string[] Messages()
        {
            var files = Directory.GetFiles(folder, "*.eml");
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }

        void Loop()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Session(client)) { IsBackground = true }.Start();
            }
        }

        void Session(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                writer.WriteLine("220 localhost SMTP stand-in");
                string from = null;
                var to = new List<string>();
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    if (verb == "EHLO" || verb == "HELO") writer.WriteLine("250 localhost");
                    else if (verb == "MAIL") { from = line.Substring(line.IndexOf(':') + 1).Trim(); to.Clear(); writer.WriteLine("250 OK"); }
                    else if (verb == "RCPT") { to.Add(line.Substring(line.IndexOf(':') + 1).Trim()); writer.WriteLine("250 OK"); }
                    else if (verb == "DATA")
                    {
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        var data = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".")
                            data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                        Store(from, to, data.ToString());
                        writer.WriteLine("250 OK");
                    }
                    else if (verb == "QUIT") { writer.WriteLine("221 Bye"); return; }
                    else if (verb == "RSET") { from = null; to.Clear(); writer.WriteLine("250 OK"); }
                    else writer.WriteLine(verb == "NOOP" ? "250 OK" : "502 Command not implemented");
                }
            }
        }

        void Store(string from, List<string> to, string message)
        {
            string name = DateTime.UtcNow.ToString("yyyyMMddHHmmssfffffff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".eml";
            File.WriteAllText(Path.Combine(folder, name),
                "X-Envelope-From: " + from + "\r\nX-Envelope-To: " + string.Join(", ", to) + "\r\n" + message);
        }

        public void Dispose() { listener.Stop(); }
    }
}
