// Stand-in for the vendor's web services: one HttpListener that hands each request to the first
// registered service whose path prefix fits and that takes it. Not the vendor's server. It listens on
// all interfaces (prefix http://*:port/) because the program calls it by the vendor's host names,
// which /etc/hosts points at 127.0.0.1, and HttpListener refuses a request whose Host header fits no
// prefix: a 127.0.0.1 prefix would answer those calls with 400.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace VendorServer
{
    /// <summary>One vendor service: answers the requests under its path prefix.</summary>
    public interface IService
    {
        string Prefix { get; }
        /// <summary>Answers the request and returns true, or returns false to leave it to the next.</summary>
        bool Handle(HttpListenerContext context, Server server);
    }

    public class Server : IDisposable
    {
        /// <summary>Every service of the stand-in, registered here.</summary>
        static IEnumerable<IService> Services()
        {
            return new IService[]
            {
                new UpdateService(),
                new PostserviceApi(),
                new PostserviceFlyer(),
                new SyncService(),
                new SyncAccountService(),
                new KatalogService(),
                new MobileService(),
                new HotlineService(),
                new MaxprintService(),
                new WelretixServer(),
            };
        }

        readonly HttpListener listener = new HttpListener();
        readonly List<IService> services = Services().OrderByDescending(s => s.Prefix.Length).ToList();
        public SmtpSink Smtp { get; private set; }
        /// <summary>Folder where the services keep what they receive.</summary>
        public string DataDirectory { get; private set; }
        public int Port { get; private set; }
        public string BaseUrl { get { return "http://127.0.0.1:" + Port + "/"; } }

        public Server(int port, string dataDirectory, int smtpPort = 0)
        {
            Port = port;
            DataDirectory = Path.GetFullPath(dataDirectory);
            Directory.CreateDirectory(DataDirectory);
            listener.Prefixes.Add("http://*:" + port + "/");
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
            if (smtpPort > 0)
                Smtp = new SmtpSink(smtpPort, Path.Combine(DataDirectory, "mail"));
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Dispatch(context));
            }
        }

        void Dispatch(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            try
            {
                foreach (var service in services.Where(s => path.StartsWith(s.Prefix, StringComparison.OrdinalIgnoreCase)))
                    if (service.Handle(context, this))
                        return;
                Reply(context, 404, "not found: " + path);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { Reply(context, 500, ex.Message); } catch (Exception) { }
            }
        }

        public static string ReadBody(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
                return reader.ReadToEnd();
        }

        public static void Reply(HttpListenerContext context, int status, string body, string contentType = "text/plain; charset=utf-8")
        {
            Reply(context, status, Encoding.UTF8.GetBytes(body ?? ""), contentType);
        }

        public static void Reply(HttpListenerContext context, int status, byte[] body, string contentType)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.OutputStream.Close();
        }

        public void Dispose()
        {
            listener.Close();
            if (Smtp != null) Smtp.Dispose();
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8088;
            string data = args.Length > 1 ? args[1] : "vendordata";
            int smtp = args.Length > 2 ? int.Parse(args[2]) : 2525;
            using (new Server(port, data, smtp))
            {
                Console.WriteLine("VendorServer on http://127.0.0.1:" + port + "/, SMTP on 127.0.0.1:" + smtp + ", data in " + Path.GetFullPath(data));
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
