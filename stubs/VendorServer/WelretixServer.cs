// Stand-in for the Welretix dunning and payment service (REST under /api/v1/, Basic login): keeps per
// account what the office uploads and reports, and hands out the orders that arise from it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace VendorServer
{
    public class WelretixServer : IService
    {
        public string Prefix { get { return "/welretix/api/v1/"; } }

        static readonly object sperre = new object();
        static readonly CultureInfo de = new CultureInfo("de-DE");
        readonly JavaScriptSerializer js = new JavaScriptSerializer();

        public bool Handle(HttpListenerContext context, Server server)
        {
            HttpListenerRequest req = context.Request;
            string user, pw;
            if (!Anmeldung(req, out user, out pw))
            {
                // The client sends its login only after this challenge.
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"Welretix\"");
                Server.Reply(context, 401, "");
                return true;
            }
            string resource = req.Url.AbsolutePath.Substring(Prefix.Length).Trim('/').ToLowerInvariant();
            string body = req.HttpMethod == "GET" ? "" : Server.ReadBody(req);
            lock (sperre)
            {
                string datei = Path.Combine(server.DataDirectory, "welretix", Uri.EscapeDataString(user) + ".json");
                Dictionary<string, object> konto = Laden(datei);
                // The first login of an account fixes its password.
                if (konto["passwort"] == null)
                    konto["passwort"] = pw;
                if ((string)konto["passwort"] != pw)
                {
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"Welretix\"");
                    Server.Reply(context, 401, Antwort(true, "", "Benutzer oder Passwort falsch"), "application/json");
                    return true;
                }
                string antwort = Bearbeiten(req.HttpMethod, resource, req.QueryString, body, konto);
                if (antwort == null)
                    return false;
                Directory.CreateDirectory(Path.GetDirectoryName(datei));
                File.WriteAllText(datei, js.Serialize(konto));
                Server.Reply(context, 200, antwort, "application/json; charset=utf-8");
            }
            return true;
        }

        static bool Anmeldung(HttpListenerRequest req, out string user, out string pw)
        {
            user = pw = null;
            string kopf = req.Headers["Authorization"];
            if (kopf == null || !kopf.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return false;
            string[] teile = Encoding.UTF8.GetString(Convert.FromBase64String(kopf.Substring(6).Trim())).Split(new[] { ':' }, 2);
            if (teile.Length < 2 || teile[0] == "")
                return false;
            user = teile[0];
            pw = teile[1];
            return true;
        }

        Dictionary<string, object> Laden(string datei)
        {
            Dictionary<string, object> konto = File.Exists(datei)
                ? js.Deserialize<Dictionary<string, object>>(File.ReadAllText(datei))
                : new Dictionary<string, object> { { "passwort", null } };
            foreach (string liste in new[] { "auftraege", "vorgaenge", "kasse" })
                if (!konto.ContainsKey(liste)) konto[liste] = new ArrayList();
            if (!konto.ContainsKey("rechnungen")) konto["rechnungen"] = new Dictionary<string, object>();
            if (!konto.ContainsKey("naechsteId")) konto["naechsteId"] = 1;
            return konto;
        }

        string Antwort(bool error, string data, string meldung = "")
        {
            return js.Serialize(new Dictionary<string, object> { { "error", error }, { "message", "" }, { "data", data }, { "meldung", meldung } });
        }

        string Bearbeiten(string method, string resource, System.Collections.Specialized.NameValueCollection query, string body, Dictionary<string, object> konto)
        {
            Dictionary<string, object> rechnungen = (Dictionary<string, object>)konto["rechnungen"];
            ArrayList auftraege = (ArrayList)konto["auftraege"];
            if (method == "GET" && resource == "serverinfo")
                return Antwort(false, "Welretix stand-in");
            if (method == "GET" && resource == "status")
            {
                DateTime von = Tag(query["datum"]), bis = Tag(query["datumende"]);
                return js.Serialize(((ArrayList)konto["vorgaenge"]).Cast<Dictionary<string, object>>()
                    .Where(v => { DateTime d = DateTime.Parse((string)v["vorgangsdatum"], CultureInfo.InvariantCulture); return d >= von && d <= bis; }).ToList());
            }
            if (method == "GET" && resource == "bar")
                return js.Serialize(Barbestand((ArrayList)konto["kasse"]));
            if (method == "GET" && resource == "auftraege")
            {
                Dictionary<string, object> offen = auftraege.Cast<Dictionary<string, object>>().FirstOrDefault(a => Convert.ToInt32(a["status"]) == 0);
                if (offen == null)
                    return Antwort(false, "Keine Daten");
                // The order goes as text inside data, each quote written as two backslashes.
                Dictionary<string, object> aus = offen.Where(kv => kv.Key != "status" && kv.Key != "zahlstatus").ToDictionary(kv => kv.Key, kv => kv.Value);
                if (offen.ContainsKey("zahlstatus")) aus["status"] = offen["zahlstatus"];
                return Antwort(false, js.Serialize(aus).Replace("\"", "\\\\"));
            }
            if (method == "POST" && resource == "rechnung")
            {
                object daten = js.DeserializeObject(body);
                IEnumerable<object> liste = daten is object[] ? (object[])daten : new[] { daten };
                List<string> nummern = new List<string>();
                foreach (Dictionary<string, object> dok in liste.OfType<Dictionary<string, object>>())
                {
                    string rgnr = Text(dok, "Rechnungsnummer");
                    if (rgnr == "") continue;
                    rechnungen[rgnr] = dok;
                    nummern.Add(rgnr);
                    Dictionary<string, object> empf = dok.ContainsKey("Empfaenger") ? dok["Empfaenger"] as Dictionary<string, object> : null;
                    Vorgang(konto, "rechnung", rgnr, empf == null ? "" : Text(empf, "Name"), Zahl(dok, "OpBetrag"));
                }
                if (nummern.Count == 0)
                    return Antwort(true, "0|", "Keine Rechnung mit Rechnungsnummer erhalten");
                return Antwort(false, nummern.Count + "|" + string.Join(",", nummern));
            }
            if (method == "POST" && resource == "sepaauftrag")
                return Sepa(konto, js.Deserialize<Dictionary<string, object>>(body));
            if (method == "POST" && resource == "vorgang")
                return NeuerAuftrag(konto, js.Deserialize<Dictionary<string, object>>(body));
            if (method == "PATCH" && resource == "auftraege")
                return Meldung(konto, js.Deserialize<Dictionary<string, object>>(body));
            return null;
        }

        /// <summary>What the office reports: a payment, a cancellation, or that it booked an order.</summary>
        string Meldung(Dictionary<string, object> konto, Dictionary<string, object> m)
        {
            Dictionary<string, object> rechnungen = (Dictionary<string, object>)konto["rechnungen"];
            string rgnr = Text(m, "rechnungsnummer");
            bool rueck = Text(m, "rueckgaengig") == "True";
            switch (Text(m, "auftrag"))
            {
                case "zahlung":
                    decimal betrag = Zahl(m, "Eingangsbetrag") * (rueck ? -1 : 1);
                    ((ArrayList)konto["kasse"]).Add(new Dictionary<string, object> { { "datum", Text(m, "Eingangsdatum") }, { "betrag", betrag } });
                    if (rechnungen.ContainsKey(rgnr))
                        Offen((Dictionary<string, object>)rechnungen[rgnr], -betrag);
                    Vorgang(konto, "zahlung", rgnr, rueck ? "Zahlung zurückgenommen" : "Zahlung", betrag);
                    return Antwort(false, "ok");
                case "storno":
                    if (rechnungen.ContainsKey(rgnr))
                        ((Dictionary<string, object>)rechnungen[rgnr])["Storniert"] = !rueck;
                    Vorgang(konto, rueck ? "stornoaufhebung" : "storno", rgnr, "", 0);
                    return Antwort(false, "ok");
                case "auftragstatus":
                case "mahnstatus":
                    Dictionary<string, object> auftrag = ((ArrayList)konto["auftraege"]).Cast<Dictionary<string, object>>()
                        .FirstOrDefault(a => Convert.ToInt64(a["serverid"]) == Convert.ToInt64(m["serverid"]));
                    if (auftrag == null)
                        return Antwort(true, "", "Auftrag unbekannt");
                    auftrag[Text(m, "auftrag") == "mahnstatus" ? "mahnstatus" : "status"] = Convert.ToInt32(m["status"]);
                    return Antwort(false, "ok");
            }
            return Antwort(true, "", "Unbekannter Auftrag");
        }

        /// <summary>
        /// Stand-in for the service's web side, where the user books a payment, a reminder, a
        /// cancellation or bank fees on an uploaded invoice; the order for the office follows from
        /// the stored invoice.
        /// </summary>
        string NeuerAuftrag(Dictionary<string, object> konto, Dictionary<string, object> e)
        {
            Dictionary<string, object> rechnungen = (Dictionary<string, object>)konto["rechnungen"];
            string art = Text(e, "auftrag"), rgnr = Text(e, "rgnr");
            if (!rechnungen.ContainsKey(rgnr))
                return Antwort(true, "", "Rechnung " + rgnr + " unbekannt");
            Dictionary<string, object> r = (Dictionary<string, object>)rechnungen[rgnr];
            decimal betrag = Zahl(e, "betrag");
            string datum = e.ContainsKey("datum") ? Text(e, "datum") : DateTime.Today.ToString("dd.MM.yyyy");
            Dictionary<string, object> a = new Dictionary<string, object> { { "auftrag", art }, { "rgnr", rgnr } };
            int stufe = (int)Zahl(r, "Mahnstufe");
            switch (art)
            {
                case "mahnung":
                    stufe = Math.Min(stufe + 1, 3);
                    r["Mahnstufe"] = stufe;
                    r["GesamtKosten"] = Zahl(r, "GesamtKosten") + betrag;
                    Offen(r, betrag);
                    a["mahnbetrag"] = betrag; a["mahnstufe"] = stufe; a["mahndatum"] = datum;
                    a["opbetrag"] = r["OpBetrag"]; a["gesamtkosten"] = r["GesamtKosten"];
                    break;
                case "storno_mahnung":
                    r["Mahnstufe"] = Math.Max(stufe - 1, 0);
                    r["GesamtKosten"] = Zahl(r, "GesamtKosten") - betrag;
                    Offen(r, -betrag);
                    a["mahnbetrag"] = betrag; a["mahnstufe"] = stufe; a["neu_mahnstufe"] = r["Mahnstufe"]; a["mahndatum"] = datum;
                    break;
                case "bankkosten":
                case "storno_bankkosten":
                    if (art == "storno_bankkosten") betrag = -betrag;
                    Offen(r, betrag);
                    a["betrag"] = betrag; a["eingangsdatum"] = datum;
                    break;
                case "zuweisung":
                case "storno_ueberweisung":
                    if (art == "storno_ueberweisung") betrag = -betrag;
                    Offen(r, -betrag);
                    a["Eingangsbetrag"] = betrag; a["Eingangsdatum"] = datum;
                    a["status"] = Zahl(r, "OpBetrag") <= 0 ? "bezahlt" : "teilbezahlt";
                    break;
                case "storno":
                    bool aufheben = Text(e, "rueck") == "1";
                    r["Storniert"] = !aufheben;
                    a["rueck"] = aufheben ? 1 : 0;
                    break;
                default:
                    return Antwort(true, "", "Unbekannter Vorgang " + art);
            }
            Vorgang(konto, art == "zuweisung" ? "ueberweisung" : art, rgnr, datum, betrag);
            return Antwort(false, Einreihen(konto, a).ToString());
        }

        /// <summary>
        /// A direct debit order: the service collects each debit on the execution day and hands the
        /// payments to the office as assignments carrying the SEPA and order ids.
        /// </summary>
        string Sepa(Dictionary<string, object> konto, Dictionary<string, object> s)
        {
            object[] positionen = s.ContainsKey("Positionen") && s["Positionen"] is ArrayList ? ((ArrayList)s["Positionen"]).ToArray() : new object[0];
            if (positionen.Length == 0)
                return Antwort(true, "", "Keine Positionen");
            Dictionary<string, object> rechnungen = (Dictionary<string, object>)konto["rechnungen"];
            foreach (Dictionary<string, object> p in positionen.OfType<Dictionary<string, object>>())
            {
                string rgnr = Text(p, "Rechnungsnummer");
                decimal betrag = Zahl(p, "Betrag");
                string status = "bezahlt";
                if (rechnungen.ContainsKey(rgnr))
                {
                    Dictionary<string, object> r = (Dictionary<string, object>)rechnungen[rgnr];
                    Offen(r, -betrag);
                    status = Zahl(r, "OpBetrag") <= 0 ? "bezahlt" : "teilbezahlt";
                }
                Einreihen(konto, new Dictionary<string, object> {
                    { "auftrag", "zuweisung" }, { "rgnr", rgnr }, { "SepaId", Text(s, "SepaId") }, { "AuftragsId", Text(s, "AuftragsId") },
                    { "Eingangsbetrag", betrag }, { "Eingangsdatum", Text(s, "AusfuehrungsDatum") }, { "status", status } });
            }
            Vorgang(konto, "sepa-lastschrift", Text(s, "SepaId"), positionen.Length + " Positionen", Zahl(s, "GesamtBetrag"));
            return Antwort(false, positionen.Length + "|" + Text(s, "AuftragsId"));
        }

        static long Einreihen(Dictionary<string, object> konto, Dictionary<string, object> auftrag)
        {
            long id = Convert.ToInt64(konto["naechsteId"]);
            konto["naechsteId"] = id + 1;
            // The order's own "status" (paid or not) stays; the delivery state is kept apart.
            auftrag["serverid"] = id;
            if (auftrag.ContainsKey("status")) auftrag["zahlstatus"] = auftrag["status"];
            auftrag["status"] = 0;
            ((ArrayList)konto["auftraege"]).Add(auftrag);
            return id;
        }

        static void Offen(Dictionary<string, object> r, decimal zugang)
        {
            r["OpBetrag"] = Zahl(r, "OpBetrag") + zugang;
        }

        static void Vorgang(Dictionary<string, object> konto, string vorgang, string info1, string info2, decimal betrag)
        {
            ((ArrayList)konto["vorgaenge"]).Add(new Dictionary<string, object> {
                { "vorgang", vorgang }, { "info1", info1 }, { "info2", info2 },
                { "vorgangsdatum", DateTime.Today.ToString("yyyy-MM-dd") }, { "vorgangsdatum_text", DateTime.Today.ToString("dd.MM.yyyy") },
                { "meta", new Dictionary<string, object> { { "betrag", betrag.ToString("0.00", de) }, { "rechnungsnummer", info1 } } } });
        }

        /// <summary>The running cash balance after each day with reported payments.</summary>
        static List<Dictionary<string, object>> Barbestand(ArrayList kasse)
        {
            decimal bestand = 0;
            List<Dictionary<string, object>> tage = new List<Dictionary<string, object>>();
            foreach (var tag in kasse.Cast<Dictionary<string, object>>().GroupBy(k => Datum(Text(k, "datum"))).OrderBy(g => g.Key))
            {
                bestand += tag.Sum(k => Zahl(k, "betrag"));
                tage.Add(new Dictionary<string, object> { { "datum", tag.Key.ToString("dd.MM.yyyy") }, { "bestand", bestand } });
            }
            return tage;
        }

        static DateTime Datum(string text)
        {
            DateTime d;
            return DateTime.TryParse(text, de, DateTimeStyles.None, out d) ? d.Date : DateTime.MinValue;
        }

        static DateTime Tag(string ddmmyyyy)
        {
            DateTime d;
            return DateTime.TryParseExact(ddmmyyyy ?? "", "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
        }

        static string Text(Dictionary<string, object> d, string key)
        {
            return d.ContainsKey(key) && d[key] != null ? Convert.ToString(d[key], CultureInfo.InvariantCulture) : "";
        }

        static decimal Zahl(Dictionary<string, object> d, string key)
        {
            decimal z;
            return decimal.TryParse(Text(d, key), NumberStyles.Number, CultureInfo.InvariantCulture, out z) ? z : 0;
        }
    }
}
