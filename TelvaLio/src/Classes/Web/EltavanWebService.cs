/*
 * Client for the Eltavan web services. Calls that need credentials go through a new EltavanWebRest
 * per call, built from Username, Password and RestType. Envelope and flyer lookups go through
 * EltavanWebUri as plain GET requests. The mode is fixed by the constructor: the parameterless one
 * sets admin mode, the two-argument one sets user mode with the given credentials. REST answers
 * pass through parseJsonAnswer into an EltavanWebJsonAnswer, and the parse methods then map its
 * data onto typed classes. A parse failure turns into null, an empty value, false or "FEHLER", not
 * an exception.
 */
using TelvaLio.Classes.Helper;
using TelvaLio.Classes.Web.UserStats;
using TelvaLio.Classes.Web.WebAnswers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace TelvaLio.Classes.Web
{
    public class EltavanWebService
    {
        /// <summary>
        /// Returned by Username and Password whenever the instance is in admin mode.
        /// </summary>
        private const string ADMINNAME = "EltavanAdminEltavan";
        private const string ADMINPASS = "<ADMIN_PASSWORD>";
        
        /// <summary>
        /// Set only by the two-argument constructor. In admin mode it stays unset and is never
        /// read.
        /// </summary>
        private string _username;

        public string Username
        {
            get
            {
                if (!isAdmin)
                {
                    return _username;
                }
                else
                {
                    return ADMINNAME;
                }
            }
        }
        private string _password;

        public string Password
        {
            get 
            {
                if (!isAdmin)
                {
                    return _password;
                }
                else
                {
                    return ADMINPASS;
                }
            }
        }

        /// <summary>
        /// Fixed by the constructor. It decides Username, Password and RestType together, so the
        /// three always describe the same mode.
        /// </summary>
        private bool isAdmin;

        public string RestType
        {
            get
            {
                if (!isAdmin)
                {
                    return "user";
                }
                else
                {
                    return "admin";
                }
            }
        }

        /// <summary>
        /// Admin mode. EltavanPostReport.uploadReport uses this constructor.
        /// </summary>
        public EltavanWebService()
        {
            this.isAdmin = true;
        }

        public EltavanWebService(string benutzer, string pass)
        {
            this.isAdmin = false;
            _username = benutzer;
            _password = pass;
        }

        /// <summary>
        /// Returns null when the answer carries the error flag, has no data, or does not map onto
        /// EltavanWebInfo.
        /// </summary>
        public EltavanWebInfo GetEltavanWebInfo()
        {
            EltavanWebRest rest = new EltavanWebRest(Username, Password, RestType);
            string answer = rest.Get("info");
            EltavanWebJsonAnswer ans = this.parseJsonAnswer(answer);
            return this.parseWebInfo(ans);
        }

        public Preis.ObdeNix GetObdeNix()
        {
            EltavanWebRest rest = new EltavanWebRest(Username, Password, RestType);
            string answer = rest.Get("price");
            EltavanWebJsonAnswer ans = this.parseJsonAnswer(answer);
            return this.parsePreiskatalog(ans);
        }

        /// <summary>
        /// Returns true only when the answer parsed and its error flag is false.
        /// EltavanWebJsonAnswer starts with error set to true, so an answer without an "error" key
        /// counts as a failure.
        /// </summary>
        public bool SendEltavanPostReport(EltavanPostReport report)
        {
            EltavanWebRest rest = new EltavanWebRest(Username, Password, RestType);
            string content = JsonSerializer.Serialize(report);
            string answer = rest.Post("auftrag", content);
            EltavanWebJsonAnswer ans = this.parseJsonAnswer(answer);
            
            if (ans == null)
            {
                return false;
            }

            if (ans.error)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns null when the answer carries the error flag or cannot be mapped onto
        /// EltavanWebUserJobInfo.
        /// </summary>
        public EltavanWebUserJobInfo GetJobInfo(string auftragsid)
        {
            EltavanWebRest rest = new EltavanWebRest(Username, Password, RestType);
            string answer = rest.Get("auftrag/" + auftragsid);
            EltavanWebJsonAnswer ans = this.parseJsonAnswer(answer);
            return this.parseUserJobInfo(ans);
        }

        /// <summary>
        /// With both jahr and monat set, the query asks for one month and the answer holds a single
        /// statistic. Otherwise the answer holds a list under the "statistik" key.
        /// </summary>
        public List<EltavanWebUserStats> GetUserStatistik(string jahr, string monat)
        {
            EltavanWebRest rest = new EltavanWebRest(Username, Password, RestType);
            string resource = "auftrag/stat";
            if (!string.IsNullOrEmpty(jahr) && !string.IsNullOrEmpty(monat))
            {
                resource += string.Format("?jahr={0}&monat={1}", jahr, monat);
            }
            string answer = rest.Get(resource);
            EltavanWebJsonAnswer ans = this.parseJsonAnswer(answer);

            List<EltavanWebUserStats> statlist = new List<EltavanWebUserStats>();

            if (!string.IsNullOrEmpty(jahr) && !string.IsNullOrEmpty(monat))
            {
                var stat = this.parseSingleUserStat(ans);
                if (stat != null)
                {
                    if (stat.info == null)
                    {
                        stat.info = string.Empty;
                    }
                    // The text is lowercased before the check. A statistic whose info contains
                    // this phrase counts as no data, and the list stays empty.
                    if (!stat.info.ToLower().Contains("kein ergebnis gefunden"))
                    {
                        statlist.Add(stat);
                    }
                }
            }
            else
            {
                // May be null if the answer has no "statistik" entry or that entry does not parse.
                statlist = this.parseUserStats(ans);
            }

            return statlist;
        }

        /// <summary>
        /// Takes the last entry of the returned list. Returns null when the list is empty or the
        /// body could not be parsed.
        /// </summary>
        public Umschlag GetStandardUmschlag()
        {
            string dienstleister = Settings.Druckservice.GetAttributeInternalText();

            List<string> parameter = new List<string>()
            {
                "do=getStandardBrief",
                "dienstleister=" + dienstleister,
            };

            Uri postWebUrl = Settings.UriFlyer;
            EltavanWebUri uri = new EltavanWebUri(new Uri(postWebUrl,"briefumschlaege.php"), parameter.ToArray());
            List<Umschlag> result = uri.GetUmschlaegeFromUrl();
            if (result != null && result.Count > 0)
            {
                return result.Last();
            }
            return null;
        }

        
        public List<Umschlag> GetUmschlaege(string kdnr)
        {

            // For a Druckservice value of 0 or below, no request is made and an empty list is
            // returned.
            if (Settings.Druckservice <= 0)
            {
                return new List<Umschlag>();
            }

            List<string> parameter = new List<string>()
            {
                "do=getAlleBriefe",
                string.Format("dienstleister={0}", Settings.Druckservice.GetAttributeInternalText()),
            };
            // Without a customer number, the request carries only the two fixed parameters.
            if (!string.IsNullOrEmpty(kdnr))
            {
                parameter.Add("knr=" + kdnr);
            }

            Uri postWebUrl = Settings.UriFlyer;
            EltavanWebUri uri = new EltavanWebUri(new Uri(postWebUrl, "briefumschlaege.php"), parameter.ToArray());
            List<Umschlag> result = uri.GetUmschlaegeFromUrl();
            return result;
        }

        

        /// <summary>
        /// The request always carries the customer ID from Settings.
        /// </summary>
        public List<Flyer> GetFlyer()
        {
            List<string> parameter = new List<string>()
            {
                string.Format("do={0}","getFlyer"),
                string.Format("knr={0}",Settings.PostserviceKunde.EltavanKundenID),
            };

            Uri postWebUrl = Settings.UriFlyer;
            EltavanWebUri uri = new EltavanWebUri(new Uri(postWebUrl, "flyer.php"), parameter.ToArray());
            List<Flyer> result = uri.GetFlyerFromUrl();
            return result;
        }

        public string SendGutschein(string aktion, int einloesmonat, int einloesejahr)
        {
            EltavanWebRest rest = new EltavanWebRest(Username, Password, RestType);
            // The JSON is built by concatenation. kdnr is written without quotes, so
            // EltavanKundenID must be a plain number for the body to be valid JSON.
            string content = "{ \"do\": \"addGutschein\", \"gutschein\": { \"aktion\": \"" + aktion + "\", \"kdnr\": " + Settings.PostserviceKunde.EltavanKundenID + " }}";
            string answer = rest.Post("gutscheine", content);
            EltavanWebJsonAnswer ans = this.parseJsonAnswer(answer);

            if (ans == null)
            {
                return "FEHLER";
            }

            if (ans.error)
            {
                return "FEHLER";
            }
            else
            {
                return "OK";
            }
        }


        public string GetPostserviceRechnungen(int jahr, int monat)
        {
            EltavanWebRest rest = new EltavanWebRest(Username, Password, RestType);
            // The format specifiers pad with zeros: monat 3 becomes "03" and jahr 5 becomes
            // "0005".
            string resource = string.Format("statistik/berechnung?jahr={0:0000}&monat={1:00}", jahr, monat);
            string answer = rest.Get(resource);
            EltavanWebJsonAnswer ans = this.parseJsonAnswer(answer);

            return this.getAdminStats(ans);
        }

        /// <summary>
        /// Never returns null. If parsing fails, the result has error set to true and data holding
        /// a single "error" entry with the exception message.
        /// </summary>
        private EltavanWebJsonAnswer parseJsonAnswer(string ans)
        {
            EltavanWebJsonAnswer result = null;
            try
            {
                var javaScriptSerializer = new JavaScriptSerializer();                
                var deserializedResult = javaScriptSerializer.DeserializeObject(ans);
                result = new EltavanWebJsonAnswer(deserializedResult);
            }
            catch(Exception e)
            {
                result = new EltavanWebJsonAnswer();
                result.error = true;
                result.data = new Dictionary<string, object>();
                result.data.Add("error", e.Message);
            }
            return result;
        }

        /// <summary>
        /// The data dictionary is serialized back to JSON and then deserialized as the target type,
        /// so the JSON keys map onto the property names. Any mismatch or exception yields null.
        /// parsePreiskatalog, parseWebInfo and parseSingleUserStat work the same way.
        /// </summary>
        private EltavanWebUserJobInfo parseUserJobInfo(EltavanWebJsonAnswer answer)
        {
            EltavanWebUserJobInfo result = null;
            try
            {
                if (answer.data != null && !answer.error)
                {
                    var javaScriptSerializer = new JavaScriptSerializer();
                    string dataString = javaScriptSerializer.Serialize(answer.data);
                    result = javaScriptSerializer.Deserialize<EltavanWebUserJobInfo>(dataString);
                }
            }
            catch (Exception e)
            {
            }
            return result;
        }

        private Preis.ObdeNix parsePreiskatalog(EltavanWebJsonAnswer answer)
        {
            Preis.ObdeNix result = null;
            try
            {
                if (answer.data != null && !answer.error)
                {
                    var javaScriptSerializer = new JavaScriptSerializer();
                    string dataString = javaScriptSerializer.Serialize(answer.data);
                    result = javaScriptSerializer.Deserialize<Preis.ObdeNix>(dataString);
                }
            }
            catch (Exception e)
            {
            }
            return result;
        }

        private EltavanWebInfo parseWebInfo(EltavanWebJsonAnswer answer)
        {
            EltavanWebInfo result = null;
            try
            {
                if (answer.data != null && !answer.error)
                {
                    var javaScriptSerializer = new JavaScriptSerializer();
                    string dataString = javaScriptSerializer.Serialize(answer.data);
                    result = javaScriptSerializer.Deserialize<EltavanWebInfo>(dataString);
                }
            }
            catch (Exception e)
            {
            }
            return result;
        }

        private EltavanWebUserStats parseSingleUserStat(EltavanWebJsonAnswer answer)
        {
            EltavanWebUserStats result = null;
            try
            {
                if (answer.data != null && !answer.error)
                {
                    var javaScriptSerializer = new JavaScriptSerializer();
                    string dataString = javaScriptSerializer.Serialize(answer.data);
                    result = javaScriptSerializer.Deserialize<EltavanWebUserStats>(dataString);
                }
            }
            catch (Exception e)
            {
            }
            return result;
        }

        /// <summary>
        /// The error flag is not checked here. On an answer produced by a failed parse, data holds
        /// only "error", so the "statistik" lookup throws KeyNotFoundException and the result is
        /// null.
        /// </summary>
        private List<EltavanWebUserStats> parseUserStats(EltavanWebJsonAnswer answer)
        {
            List<EltavanWebUserStats> result = null;
            try
            {
                if (answer.data != null)
                {
                    var javaScriptSerializer = new JavaScriptSerializer();
                    string dataString = javaScriptSerializer.Serialize(answer.data["statistik"]);
                    result = javaScriptSerializer.Deserialize<List<EltavanWebUserStats>>(dataString);
                }
            }
            catch (Exception e)
            {
            }
            return result;
        }

        /// <summary>
        /// Returns the "statistik" subtree as a JSON string. Returns "" when it is missing or
        /// cannot be serialized.
        /// </summary>
        private string getAdminStats(EltavanWebJsonAnswer answer)
        {
            string result = "";
            try
            {
                if (answer.data != null)
                {
                    var javaScriptSerializer = new JavaScriptSerializer();
                    result = javaScriptSerializer.Serialize(answer.data["statistik"]);
                }
            }
            catch (Exception e)
            {
            }
            return result;
        }
    }
    
}
