// Stand-in for the vendor's postal print service (maxprint.php, 002 elneDex): keeps the uploaded
// print zips with their delivery notes and the order info, under <data>/maxprint/<kundennummer>/.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;

namespace VendorServer
{
    public class MaxprintService : IService
    {
        public string Prefix { get { return "/maxprint.php"; } }

        public bool Handle(HttpListenerContext context, Server server)
        {
            byte[] body = Multipart.ReadBody(context.Request);
            var teile = Multipart.Parse(context.Request.ContentType, body);
            var f = Multipart.Fields(teile);
            if (teile.Count == 0)
            {
                var form = HttpUtility.ParseQueryString(System.Text.Encoding.UTF8.GetString(body));
                foreach (string k in form.AllKeys) if (k != null) f[k] = form[k];
            }
            string kunde, aktion;
            if (!f.TryGetValue("kundennummer", out kunde) || string.IsNullOrEmpty(kunde) || !f.TryGetValue("do", out aktion))
            {
                Server.Reply(context, 400, "Fehler: Kundennummer fehlt");
                return true;
            }
            string ordner = Path.Combine(server.DataDirectory, "maxprint", Path.GetFileName(kunde));
            if (aktion == "upload")
            {
                var dateien = teile.Where(t => t.FileName != null).ToList();
                if (dateien.Count == 0)
                {
                    Server.Reply(context, 400, "Fehler: keine Datei");
                    return true;
                }
                Directory.CreateDirectory(ordner);
                foreach (var d in dateien) File.WriteAllBytes(Path.Combine(ordner, d.FileName), d.Data);
                Server.Reply(context, 200, "OK " + dateien.Count);
            }
            else if (aktion == "auftragInfo" && f.ContainsKey("xml"))
            {
                Directory.CreateDirectory(ordner);
                File.WriteAllText(Path.Combine(ordner, Path.GetFileName(f["auftrag"] ?? "auftrag") + ".xml"), f["xml"]);
                Server.Reply(context, 200, "OK");
            }
            else Server.Reply(context, 400, "Fehler: unbekannt");
            return true;
        }
    }
}
