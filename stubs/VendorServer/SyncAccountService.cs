// Stand-in for the employees' accounts of the vendor's mobile sync service (021 mitarbeiterEdit,
// programSettings.strMobileURL): POST /api/v1/admin/{webid}/user/{name} creates the employee's login
// once and answers it as {"employee","password"} (again the same on a later POST), DELETE removes it.
// The accounts are kept beside the sync data, in <data>/sync/<webid>/user.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Web.Script.Serialization;

namespace VendorServer
{
    public class SyncAccountService : IService
    {
        static readonly object sperre = new object();

        public string Prefix { get { return "/api/v1/admin/"; } }

        public bool Handle(HttpListenerContext context, Server server)
        {
            var request = context.Request;
            // /api/v1/admin/{webid}/user/{name}
            string[] teile = request.Url.AbsolutePath.Substring(Prefix.Length).Split('/');
            if (teile.Length != 3 || teile[1] != "user")
                return false;
            long webid;
            string name = Uri.UnescapeDataString(teile[2]);
            if (!long.TryParse(teile[0], out webid) || webid <= 0 || name == "")
            {
                Server.Reply(context, 404, "false");
                return true;
            }
            if (string.IsNullOrEmpty(request.QueryString["username"]) || string.IsNullOrEmpty(request.QueryString["password"]))
            {
                Server.Reply(context, 401, "false");
                return true;
            }
            string datei = Path.Combine(server.DataDirectory, "sync", webid.ToString(), "user.json");
            var json = new JavaScriptSerializer();
            lock (sperre)
            {
                var konten = File.Exists(datei)
                    ? json.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(datei))
                    : new Dictionary<string, Dictionary<string, string>>();
                string antwort;
                if (request.HttpMethod == "POST")
                {
                    if (!konten.ContainsKey(name))
                        konten[name] = new Dictionary<string, string> { { "employee", name }, { "password", Kennwort() } };
                    antwort = json.Serialize(konten[name]);
                }
                else if (request.HttpMethod == "DELETE")
                    antwort = konten.Remove(name) ? "true" : "false";
                else
                {
                    Server.Reply(context, 405, "false");
                    return true;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(datei));
                File.WriteAllText(datei, json.Serialize(konten));
                Server.Reply(context, 200, antwort, antwort.StartsWith("{") ? "application/json; charset=utf-8" : "text/plain; charset=utf-8");
            }
            return true;
        }

        /// <summary>A new random password of eight letters and digits.</summary>
        static string Kennwort()
        {
            const string zeichen = "abcdefghkmnpqrstuvwxyzABCDEFGHKMNPQRSTUVWXYZ23456789";
            byte[] zufall = new byte[8];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(zufall);
            char[] kennwort = new char[zufall.Length];
            for (int i = 0; i < zufall.Length; i++) kennwort[i] = zeichen[zufall[i] % zeichen.Length];
            return new string(kennwort);
        }
    }
}
