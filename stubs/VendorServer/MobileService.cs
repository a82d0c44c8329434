// Stand-in for the vendor's mobile interface (schnittstelle.php, 002 elneDex): takes the SQL and
// measurement files uploaded for the mobile app and keeps the office's employees and messages,
// under <data>/mobile/<bsmuser>/.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Script.Serialization;

namespace VendorServer
{
    public class MobileService : IService
    {
        static readonly object sperre = new object();

        public string Prefix { get { return "/schnittstelle.php"; } }

        public bool Handle(HttpListenerContext context, Server server)
        {
            byte[] body = Multipart.ReadBody(context.Request);
            var teile = Multipart.Parse(context.Request.ContentType, body);
            NameValueCollection felder = new NameValueCollection();
            if (teile.Count > 0) foreach (var f in Multipart.Fields(teile)) felder[f.Key] = f.Value;
            else felder = HttpUtility.ParseQueryString(System.Text.Encoding.UTF8.GetString(body));
            string user = felder["bsmuser"], aktion = felder["do"];
            if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(felder["bsmpass"]) || string.IsNullOrEmpty(aktion))
            {
                Server.Reply(context, 403, "fehler");
                return true;
            }
            string ordner = Path.Combine(server.DataDirectory, "mobile", Path.GetFileName(user));
            lock (sperre)
            {
                if (aktion.StartsWith("upload"))
                {
                    // uploadSql, uploadSqlFrei (into databaseName), uploadMessgeraet
                    string ziel = Path.Combine(ordner, aktion, Path.GetFileName(felder["databaseName"] ?? ""));
                    var dateien = teile.Where(t => t.FileName != null).ToList();
                    if (dateien.Count > 0) Directory.CreateDirectory(ziel);
                    foreach (var d in dateien) File.WriteAllBytes(Path.Combine(ziel, d.FileName), d.Data);
                    Server.Reply(context, dateien.Count > 0 ? 200 : 400, dateien.Count + " Datei(en) empfangen");
                }
                else Server.Reply(context, 200, Liste(Path.Combine(ordner, "mobile.json"), aktion, felder));
            }
            return true;
        }

        /// <summary>Employees, messages and orders of the office, kept in one JSON file.</summary>
        static string Liste(string datei, string aktion, NameValueCollection f)
        {
            var json = new JavaScriptSerializer();
            var daten = File.Exists(datei) ? json.Deserialize<Dictionary<string, List<Dictionary<string, object>>>>(File.ReadAllText(datei))
                : new Dictionary<string, List<Dictionary<string, object>>>();
            Func<string, List<Dictionary<string, object>>> liste = n => daten.ContainsKey(n) ? daten[n] : (daten[n] = new List<Dictionary<string, object>>());
            string antwort;
            switch (aktion)
            {
                case "createMitarbeiter":
                    if (!liste("mitarbeiter").Any(m => (string)m["name"] == f["mitarbeiter"]))
                        liste("mitarbeiter").Add(new Dictionary<string, object> { { "name", f["mitarbeiter"] } });
                    antwort = "1";
                    break;
                case "deleteMitarbeiter":
                    antwort = liste("mitarbeiter").RemoveAll(m => (string)m["name"] == f["mitarbeiter"]).ToString();
                    break;
                case "sendMessage":
                    liste("nachrichten").Add(new Dictionary<string, object> { { "Id", liste("nachrichten").Count + 1 }, { "mitarbeiter", f["mitarbeiter"] }, { "message", f["message"] }, { "gelesen", 0 } });
                    antwort = liste("nachrichten").Count.ToString();
                    break;
                case "getMessages":
                    return json.Serialize(liste("nachrichten"));
                case "getAuftraege":
                    return json.Serialize(liste("auftraege").Where(a => Convert.ToInt32(a["erledigt"]) == 0).ToList());
                case "setMessageRead":
                case "setAuftragErledigt":
                    var eintrag = liste(aktion == "setMessageRead" ? "nachrichten" : "auftraege").FirstOrDefault(m => Convert.ToString(m["Id"]) == f["id"]);
                    if (eintrag != null) eintrag[aktion == "setMessageRead" ? "gelesen" : "erledigt"] = 1;
                    antwort = eintrag != null ? "1" : "0";
                    break;
                default:
                    return "fehler";
            }
            Directory.CreateDirectory(Path.GetDirectoryName(datei));
            File.WriteAllText(datei, json.Serialize(daten));
            return antwort;
        }
    }
}
