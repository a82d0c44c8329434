// Stand-in for the Postservice REST API v4 (hybrid mail): info, price list, job reports with the price
// computed from the report, job status and monthly statistics from the stored jobs. Not the vendor's server.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace VendorServer
{
    /// <summary>
    /// /postservice/api/v4/{admin|user}/{resource}. Data in {data}/postservice: info.json, preise.json,
    /// briefumschlaege.json (envelope surcharges) and auftraege/{AuftragID}.json, one per reported job.
    /// Credentials come as Basic base64(base64(user) + ":" + base64(password)); a user's password is x_{user}_x.
    /// </summary>
    public class PostserviceApi : IService
    {
        const string Base = "/postservice/api/v4/";
        static readonly JavaScriptSerializer Json = new JavaScriptSerializer();
        static readonly object Lock = new object();

        public string Prefix { get { return Base; } }

        public bool Handle(HttpListenerContext context, Server server)
        {
            string dir = Path.Combine(server.DataDirectory, "postservice");
            string[] path = context.Request.Url.AbsolutePath.Substring(Base.Length).Split(new[] { '/' }, 2);
            string role = path[0], resource = path.Length > 1 ? path[1] : "";
            string user = Login(context.Request, role);
            if (user == null)
                return Answer(context, 401, true, "Anmeldung fehlgeschlagen");

            string method = context.Request.HttpMethod;
            if (method == "GET" && resource == "info")
                return AnswerFile(context, Path.Combine(dir, "info.json"));
            if (method == "GET" && resource == "price")
                return AnswerFile(context, Path.Combine(dir, "preise.json"));
            if (method == "POST" && resource == "auftrag" && role == "admin")
                return Answer(context, 200, false, StoreJob(dir, Server.ReadBody(context.Request)));
            if (method == "GET" && resource == "auftrag/stat" && role == "user")
                return Answer(context, 200, false, Statistics(dir, user, context.Request.QueryString["jahr"], context.Request.QueryString["monat"]));
            if (method == "GET" && resource.StartsWith("auftrag/") && role == "user")
            {
                var job = Jobs(dir).FirstOrDefault(j => (string)j["AuftragID"] == resource.Substring(8) && (string)j["KundenNr"] == user);
                return job == null ? Answer(context, 404, true, "Auftrag nicht gefunden") : Answer(context, 200, false, JobStatus(job));
            }
            return Answer(context, 404, true, "unbekannt: " + resource);
        }

        /// <summary>The user name, or null when the credentials are missing or do not fit the role.</summary>
        static string Login(HttpListenerRequest request, string role)
        {
            try
            {
                string header = request.Headers["Authorization"] ?? "";
                if (!header.StartsWith("Basic "))
                    return null;
                string[] parts = Decode(header.Substring(6)).Split(':');
                string user = Decode(parts[0]), password = Decode(parts[1]);
                if (user.Length == 0 || password.Length == 0)
                    return null;
                if (role == "user")
                    return password == "x_" + user + "_x" ? user : null;
                return role == "admin" ? user : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        static string Decode(string base64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64));
        }

        /// <summary>Stores the reported job with the price the price list gives for it.</summary>
        static object StoreJob(string dir, string body)
        {
            var job = Json.Deserialize<Dictionary<string, object>>(body);
            var preise = Json.Deserialize<Dictionary<string, object>>(File.ReadAllText(Path.Combine(dir, "preise.json")));
            long blaetter = Convert.ToInt64(job["Blaetter"]);
            string druck = Convert.ToInt32(job["Druckvorgang"]) == 1 ? "simplex" : "duplex";
            string art = blaetter <= 3 ? "standard" : blaetter <= 9 ? "kompakt" : blaetter <= 96 ? "gross" : "paket";
            string liste = (string)job["EmpfaengerLand"] == "DE" ? "national" : "international";

            decimal preis = Betrag(preise[liste], p => (string)p["dokumentart"] == art && (string)p["drucktyp"] == druck);
            decimal folge = Betrag(preise["folgeblaetter"], p => (string)p["drucktyp"] == druck);
            if (folge > 0)
                preis += (blaetter - 1) * folge;
            string umschlaege = Path.Combine(dir, "briefumschlaege.json");
            if (blaetter <= 10 && File.Exists(umschlaege))
                preis += Betrag(Json.DeserializeObject(File.ReadAllText(umschlaege)), u => (string)u["name"] == (string)job["KuvertierungText"]);

            job["preis"] = preis;
            job["eingang"] = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string name = string.Concat(((string)job["AuftragID"]).Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
            lock (Lock)
            {
                Directory.CreateDirectory(Path.Combine(dir, "auftraege"));
                File.WriteAllText(Path.Combine(dir, "auftraege", name + ".json"), Json.Serialize(job));
            }
            return new Dictionary<string, object> { { "auftragsid", job["AuftragID"] }, { "preis", preis } };
        }

        static decimal Betrag(object list, Func<Dictionary<string, object>, bool> match)
        {
            var entry = ((System.Collections.IEnumerable)list).Cast<Dictionary<string, object>>().FirstOrDefault(match);
            return entry == null ? 0 : Convert.ToDecimal(entry.ContainsKey("betrag") ? entry["betrag"] : entry["preis"], CultureInfo.InvariantCulture);
        }

        static List<Dictionary<string, object>> Jobs(string dir)
        {
            string folder = Path.Combine(dir, "auftraege");
            lock (Lock)
            {
                if (!Directory.Exists(folder))
                    return new List<Dictionary<string, object>>();
                return Directory.GetFiles(folder, "*.json").Select(f => Json.Deserialize<Dictionary<string, object>>(File.ReadAllText(f))).ToList();
            }
        }

        /// <summary>Sums of the user's jobs per month; one month when jahr and monat are given.</summary>
        static object Statistics(string dir, string user, string jahr, string monat)
        {
            var months = Jobs(dir).Where(j => (string)j["KundenNr"] == user)
                .GroupBy(j => ((string)j["Datum"]).Substring(0, 7))
                .OrderBy(g => g.Key)
                .Select(g => new Dictionary<string, object>
                {
                    { "info", "" },
                    { "jahr", int.Parse(g.Key.Substring(0, 4)) },
                    { "monat", int.Parse(g.Key.Substring(5, 2)) },
                    { "kundename", g.Last()["Kundename"] },
                    { "kundennr", user },
                    { "iban", g.Last()["Iban"] },
                    { "auftraege", g.Count() },
                    { "blaetter", g.Sum(j => Convert.ToInt64(j["Blaetter"])) },
                    { "seiten", g.Sum(j => Convert.ToInt64(j["Seiten"])) },
                    { "preis", g.Sum(j => Convert.ToDecimal(j["preis"])) }
                }).ToList();
            if (string.IsNullOrEmpty(jahr) || string.IsNullOrEmpty(monat))
                return new Dictionary<string, object> { { "statistik", months } };

            var month = months.FirstOrDefault(m => (int)m["jahr"] == int.Parse(jahr) && (int)m["monat"] == int.Parse(monat));
            return month ?? new Dictionary<string, object> { { "info", "Kein Ergebnis gefunden" }, { "jahr", int.Parse(jahr) }, { "monat", int.Parse(monat) }, { "kundennr", user } };
        }

        /// <summary>A reported job is being processed; its delivery file is the package named in its id.</summary>
        static object JobStatus(Dictionary<string, object> job)
        {
            string id = (string)job["AuftragID"];
            return new Dictionary<string, object>
            {
                { "Kundename", job["Kundename"] },
                { "kundennr", job["KundenNr"] },
                { "auftragsid", id },
                { "Versandkanal", "In Bearbeitung" },
                { "Einlieferungsname", (id.LastIndexOf('-') > 0 ? id.Substring(0, id.LastIndexOf('-')) : id) + ".zip" },
                { "Zeitpunkt_Verarbeitung", job["eingang"] }
            };
        }

        static bool AnswerFile(HttpListenerContext context, string file)
        {
            if (!File.Exists(file))
                return Answer(context, 500, true, Path.GetFileName(file) + " fehlt");
            return Answer(context, 200, false, Json.DeserializeObject(File.ReadAllText(file)));
        }

        static bool Answer(HttpListenerContext context, int status, bool error, object data)
        {
            var answer = new Dictionary<string, object> { { "error", error }, { "time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }, { "data", data } };
            Server.Reply(context, status, Json.Serialize(answer), "application/json; charset=utf-8");
            return true;
        }
    }
}
