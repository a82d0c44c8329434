// Stand-in for the vendor's mobile sync service (015 mobileSync): keeps each installation's exported
// zip parts and the orders its mobile app sends in, under <data>/sync/<webid>/.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;

namespace VendorServer
{
    public class SyncService : IService
    {
        static readonly object sperre = new object();

        public string Prefix { get { return "/api/v1/admin/"; } }

        public bool Handle(HttpListenerContext context, Server server)
        {
            var request = context.Request;
            // /api/v1/admin/{webid}/{export|import}/[name]
            string[] teile = request.Url.AbsolutePath.Substring(Prefix.Length).Split('/');
            if (teile.Length < 2 || teile[0] == "" || (teile[1] != "export" && teile[1] != "import"))
                return false;
            if (string.IsNullOrEmpty(request.QueryString["username"]) || string.IsNullOrEmpty(request.QueryString["password"]))
            {
                Server.Reply(context, 401, "false");
                return true;
            }
            string ordner = Path.Combine(server.DataDirectory, "sync", Path.GetFileName(teile[0]));
            string name = teile.Length > 2 ? Path.GetFileName(Uri.UnescapeDataString(teile[2])) : "";
            lock (sperre)
            {
                if (teile[1] == "export") Export(context, Path.Combine(ordner, "export"), name);
                else Import(context, Path.Combine(ordner, "import.json"), name);
            }
            return true;
        }

        /// <summary>DELETE export/ drops the stored parts; PUT export/name stores one part and answers its entry count.</summary>
        static void Export(HttpListenerContext context, string ordner, string name)
        {
            string method = context.Request.HttpMethod;
            if (method == "DELETE" && name == "")
            {
                if (Directory.Exists(ordner)) Directory.Delete(ordner, true);
                Server.Reply(context, 200, "true");
            }
            else if ((method == "PUT" || method == "POST") && name != "")
            {
                byte[] body = Multipart.ReadBody(context.Request);
                var teil = Multipart.Parse(context.Request.ContentType, body).FirstOrDefault(p => p.FileName != null);
                byte[] zip = teil != null ? teil.Data : body;
                int eintraege;
                try
                {
                    using (var archiv = new ZipArchive(new MemoryStream(zip)))
                        eintraege = archiv.Entries.Count;
                }
                catch (InvalidDataException) { eintraege = 0; }
                if (eintraege > 0)
                {
                    Directory.CreateDirectory(ordner);
                    File.WriteAllBytes(Path.Combine(ordner, name), zip);
                }
                Server.Reply(context, 200, eintraege.ToString());
            }
            else Server.Reply(context, 405, "false");
        }

        /// <summary>
        /// GET import/ lists the unread orders, POST import/ takes a new order from the mobile app
        /// (answers its id), PATCH import/id with {"read":true} marks it read.
        /// </summary>
        static void Import(HttpListenerContext context, string datei, string id)
        {
            var json = new JavaScriptSerializer();
            var auftraege = File.Exists(datei)
                ? json.Deserialize<List<Dictionary<string, object>>>(File.ReadAllText(datei))
                : new List<Dictionary<string, object>>();
            string method = context.Request.HttpMethod;
            if (method == "GET" && id == "")
            {
                Server.Reply(context, 200, json.Serialize(auftraege.Where(a => !Gelesen(a)).ToList()), "application/json; charset=utf-8");
                return;
            }
            if (method == "POST" && id == "")
            {
                var auftrag = json.Deserialize<Dictionary<string, object>>(Server.ReadBody(context.Request));
                long neu = auftraege.Select(a => Convert.ToInt64(a["Id"])).DefaultIfEmpty(0).Max() + 1;
                auftrag["Id"] = neu.ToString();
                auftrag["read"] = false;
                auftraege.Add(auftrag);
            }
            else if (method == "PATCH" && id != "")
            {
                var aenderung = json.Deserialize<Dictionary<string, object>>(Server.ReadBody(context.Request));
                var auftrag = auftraege.FirstOrDefault(a => Convert.ToString(a["Id"]) == id);
                object read;
                if (auftrag == null || !aenderung.TryGetValue("read", out read))
                {
                    Server.Reply(context, 404, "false");
                    return;
                }
                auftrag["read"] = read;
                id = "true";
            }
            else
            {
                Server.Reply(context, 405, "false");
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(datei));
            File.WriteAllText(datei, json.Serialize(auftraege));
            Server.Reply(context, 200, id == "true" ? "true" : Convert.ToString(auftraege.Last()["Id"]));
        }

        static bool Gelesen(Dictionary<string, object> auftrag)
        {
            object read;
            return auftrag.TryGetValue("read", out read) && read is bool && (bool)read;
        }
    }
}
