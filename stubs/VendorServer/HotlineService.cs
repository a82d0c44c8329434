// Stand-in for the vendor's hotline ticket interface (schnittstelle_hotline.php, 002 elneDex):
// keeps the tickets, their messages and the version notes in <data>/hotline/hotline.json.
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
    public class HotlineService : IService
    {
        static readonly object sperre = new object();

        public string Prefix { get { return "/schnittstelle_hotline.php"; } }

        class Daten
        {
            public List<Dictionary<string, object>> tickets = new List<Dictionary<string, object>>();
            public List<Dictionary<string, object>> texte = new List<Dictionary<string, object>>();
            public List<Dictionary<string, object>> versionen = new List<Dictionary<string, object>>();
        }

        public bool Handle(HttpListenerContext context, Server server)
        {
            NameValueCollection f = HttpUtility.ParseQueryString(Server.ReadBody(context.Request));
            if (string.IsNullOrEmpty(f["user"]) || string.IsNullOrEmpty(f["pass"]))
            {
                Server.Reply(context, 403, "Keine Berechtigung");
                return true;
            }
            string datei = Path.Combine(server.DataDirectory, "hotline", "hotline.json");
            var json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
            lock (sperre)
            {
                Daten d = File.Exists(datei) ? json.Deserialize<Daten>(File.ReadAllText(datei)) : new Daten();
                string antwort = Antwort(d, f, json);
                Directory.CreateDirectory(Path.GetDirectoryName(datei));
                File.WriteAllText(datei, json.Serialize(d));
                Server.Reply(context, 200, antwort, "application/json; charset=utf-8");
            }
            return true;
        }

        static string Antwort(Daten d, NameValueCollection f, JavaScriptSerializer json)
        {
            long jetzt = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            Func<Dictionary<string, object>> ticket = () => d.tickets.FirstOrDefault(t => (string)t["Ticketid"] == f["ticketid"]);
            Func<string, IEnumerable<Dictionary<string, object>>> ungelesen = id => d.texte.Where(x => (string)x["Ticketid"] == id && (string)x["User"] != "Kunde" && !(bool)x["gelesen"]);
            switch (f["do"])
            {
                case "checkStatus":
                    return d.tickets.Count(t => Convert.ToInt32(t["Statusinfo"]) != 50) + " offene Tickets";
                case "sendHaus":
                    if (string.IsNullOrEmpty(f["frage"]))
                        return json.Serialize(new { Result = "Fehler", Message = "Keine Frage angegeben", Ticket = "" });
                    string id = (d.tickets.Select(t => int.Parse((string)t["Ticketid"])).DefaultIfEmpty(0).Max() + 1).ToString();
                    d.tickets.Add(new Dictionary<string, object> {
                        { "Ticketid", id }, { "Kid", f["knr"] }, { "Name", f["name"] }, { "Telefon", f["telefon"] }, { "Email", f["email"] },
                        { "Datum", DateTime.Now.ToString("dd.MM.yyyy HH:mm") }, { "Version", f["version"] }, { "Statusinfo", 0 }, { "Bearbeiter", "" },
                        { "Stamp", jetzt }, { "Stampletzte", jetzt }, { "Letzte", DateTime.Now.ToString("dd.MM.yyyy HH:mm") },
                        { "Hausid", int.Parse(f["hausid"] ?? "0") }, { "Hausinfo", f["hausinfo"] }, { "Xml", f["xml"] }, { "Ini", f["ini"] } });
                    Text(d, id, f["frage"], "Kunde");
                    return json.Serialize(new { Result = "OK", Message = "Ihre Anfrage wurde übermittelt.", Ticket = id });
                case "getTickets":
                    // closed: 0 = open tickets, 1 = closed ones, 2 = all; Kundenid: the customer's only
                    var liste = d.tickets.Where(t => f["Kundenid"] == null || (string)t["Kid"] == f["Kundenid"])
                        .Where(t => f["closed"] == "2" || (Convert.ToInt32(t["Statusinfo"]) == 50) == (f["closed"] == "1"))
                        .Select(t => new Dictionary<string, object>(t) { { "Ungelesen", ungelesen((string)t["Ticketid"]).Count() } });
                    return json.Serialize(liste.Select(t => { t.Remove("Xml"); t.Remove("Ini"); return t; }).ToList());
                case "getTicket":
                    return ticket() == null ? "null" : json.Serialize(ticket());
                case "getTicketTexte":
                    var texte = d.texte.Where(x => (string)x["Ticketid"] == f["ticketid"]).ToList();
                    if (f["read"] == "1") foreach (var x in ungelesen(f["ticketid"]).ToList()) x["gelesen"] = true;
                    return json.Serialize(texte);
                case "takeTicket":
                    if (ticket() == null) return "0";
                    ticket()["Statusinfo"] = 1;
                    ticket()["Bearbeiter"] = f["user"];
                    return "1";
                case "sendAntwort":
                    if (ticket() == null) return "0";
                    Text(d, f["ticketid"], f["antwort"], f["Kundenid"] == "0" ? "Hotline" : "Kunde");
                    ticket()["Stampletzte"] = jetzt;
                    if (f["status"] != "0") ticket()["Statusinfo"] = int.Parse(f["status"]);
                    return "1";
                case "checkUnread":
                    return d.tickets.Where(t => (string)t["Kid"] == f["Kundenid"]).Sum(t => ungelesen((string)t["Ticketid"]).Count()).ToString();
                case "checkForOpenTickets":
                    return d.tickets.Count(t => (string)t["Kid"] == f["kunde"] && Convert.ToString(t["Hausid"]) == f["hausid"] && Convert.ToInt32(t["Statusinfo"]) != 50).ToString();
                case "getVersionInfos":
                    return json.Serialize(d.versionen);
                case "getVersionInfo":
                    return json.Serialize(d.versionen.Where(v => (string)v["Version"] == f["version"]).ToList());
                case "saveVersionInfos":
                    d.versionen.RemoveAll(v => Convert.ToString(v["Id"]) == f["Id"]);
                    d.versionen.Add(new Dictionary<string, object> { { "Id", f["Id"] == "0" ? d.versionen.Count + 1 : int.Parse(f["Id"]) }, { "Version", f["version"] }, { "Txt", f["text"] } });
                    return "1";
                case "deleteVersionInfos":
                    return d.versionen.RemoveAll(v => Convert.ToString(v["Id"]) == f["Id"]).ToString();
                case "getBausteine":
                    return "[]";
                default:
                    return "unbekannt";
            }
        }

        static void Text(Daten d, string ticketid, string text, string user)
        {
            d.texte.Add(new Dictionary<string, object> { { "Id", d.texte.Count + 1 }, { "Ticketid", ticketid }, { "Text", text }, { "User", user },
                { "Datum", DateTime.Now.ToString("dd.MM.yyyy HH:mm") }, { "gelesen", false } });
        }
    }
}
