// Stand-in for the Postservice flyer and envelope site: lists of envelopes and flyers for a customer
// from stored lists, and the stored PDF/PNG files. Not the vendor's server.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace VendorServer
{
    /// <summary>
    /// /postservice/flyer/: briefumschlaege.php (do=getStandardBrief|getAlleBriefe, dienstleister, knr) and
    /// flyer.php (do=getFlyer, knr) answer from {data}/postservice/briefumschlaege.json and flyer.json
    /// (arrays of {gruppe, stamp, ...}); every other path is a file below {data}/postservice/flyer.
    /// </summary>
    public class PostserviceFlyer : IService
    {
        const string Base = "/postservice/flyer/";
        static readonly JavaScriptSerializer Json = new JavaScriptSerializer();

        public string Prefix { get { return Base; } }

        public bool Handle(HttpListenerContext context, Server server)
        {
            string dir = Path.Combine(server.DataDirectory, "postservice");
            string file = context.Request.Url.AbsolutePath.Substring(Base.Length);
            var query = context.Request.QueryString;
            string knr = query["knr"];

            if (file == "briefumschlaege.php")
            {
                // The print service's envelopes; with a customer number also the customer's own.
                bool alle = query["do"] == "getAlleBriefe";
                return Answer(context, List(dir, "briefumschlaege.json").Where(u =>
                    (string)u["gruppe"] == query["dienstleister"] || (alle && !string.IsNullOrEmpty(knr) && ((string)u["gruppe"]).StartsWith(knr))));
            }
            if (file == "flyer.php")
            {
                // General flyers and the customer's own (group "{knr}_..."), not those of other customers.
                return Answer(context, List(dir, "flyer.json").Where(f =>
                    !Regex.IsMatch((string)f["gruppe"], @"^\d+_") || ((string)f["gruppe"]).StartsWith(knr + "_")));
            }

            string root = Path.GetFullPath(Path.Combine(dir, "flyer")) + Path.DirectorySeparatorChar;
            string path = Path.GetFullPath(Path.Combine(root, WebUtility.UrlDecode(file)));
            if (!path.StartsWith(root) || !File.Exists(path))
                return false;
            Server.Reply(context, 200, File.ReadAllBytes(path), path.EndsWith(".pdf") ? "application/pdf" : "image/png");
            return true;
        }

        static IEnumerable<Dictionary<string, object>> List(string dir, string name)
        {
            string file = Path.Combine(dir, name);
            if (!File.Exists(file))
                return new Dictionary<string, object>[0];
            return Json.Deserialize<List<Dictionary<string, object>>>(File.ReadAllText(file));
        }

        static bool Answer(HttpListenerContext context, IEnumerable<Dictionary<string, object>> list)
        {
            Server.Reply(context, 200, Json.Serialize(list.ToList()), "application/json; charset=utf-8");
            return true;
        }
    }
}
