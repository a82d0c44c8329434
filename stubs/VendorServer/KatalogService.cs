// Stand-in for the vendor's catalogue interface (schnittstelle.php, 021 KatalogDownload): hands out a
// session string (do=getStr), lists a supplier's catalogues (do=checkLieferant) and sends a catalogue
// file (do=getUpdate), from <data>/kataloge/<supplier web id>/: kataloge.csv (id;name;version per line)
// and <id>.sqlite. Other actions are left to the next service.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Web;

namespace VendorServer
{
    public class KatalogService : IService
    {
        static readonly HashSet<string> sitzungen = new HashSet<string>();

        public string Prefix { get { return "/schnittstelle.php"; } }

        public bool Handle(HttpListenerContext context, Server server)
        {
            if (context.Request.HttpMethod != "POST") return false;
            byte[] body = Multipart.ReadBody(context.Request);
            NameValueCollection f = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body));
            string aktion = f["do"];
            if (aktion == "getStr")
            {
                string str = Guid.NewGuid().ToString("N");
                lock (sitzungen) sitzungen.Add(str);
                Server.Reply(context, 200, str);
                return true;
            }
            if (aktion != "checkLieferant" && aktion != "getUpdate") return false;
            bool gueltig;
            lock (sitzungen) gueltig = f["str"] != null && sitzungen.Contains(f["str"]);
            if (!gueltig)
            {
                Server.Reply(context, 403, "fehler");
                return true;
            }
            string wurzel = Path.Combine(server.DataDirectory, "kataloge");
            if (aktion == "checkLieferant")
            {
                string index = Path.Combine(wurzel, Path.GetFileName(f["lieferant"] ?? ""), "kataloge.csv");
                StringBuilder xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><ArrayOfKatalogInfo>");
                foreach (string[] k in File.Exists(index) ? File.ReadAllLines(index).Select(z => z.Split(';')).Where(z => z.Length >= 3) : Enumerable.Empty<string[]>())
                {
                    bool vorhanden = File.Exists(Path.Combine(Path.GetDirectoryName(index), k[0] + ".sqlite"));
                    xml.Append("<katalogInfo><id>" + SecurityElement.Escape(k[0]) + "</id><katalogname>" + SecurityElement.Escape(k[1]) + "</katalogname><version>"
                        + SecurityElement.Escape(k[2]) + "</version><canUpdate>" + (vorhanden ? "true" : "false") + "</canUpdate></katalogInfo>");
                }
                Server.Reply(context, 200, xml.Append("</ArrayOfKatalogInfo>").ToString(), "text/xml; charset=utf-8");
                return true;
            }
            string name = Path.GetFileName(f["katalog"] ?? "") + ".sqlite";
            string datei = Directory.Exists(wurzel) ? Directory.GetFiles(wurzel, name, SearchOption.AllDirectories).FirstOrDefault() : null;
            if (datei == null)
            {
                Server.Reply(context, 404, "kein Katalog");
                return true;
            }
            context.Response.AddHeader("Content-Disposition", "attachment; filename=\"" + name + "\"");
            Server.Reply(context, 200, File.ReadAllBytes(datei), "application/octet-stream");
            return true;
        }
    }
}
