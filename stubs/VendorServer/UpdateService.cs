// Stand-in for the vendor's update server: serves Versions.txt, the list of the current program
// versions ([program] sections with Version=, Text=, URL=), from the file Versions.txt in the data folder.
using System.IO;
using System.Net;

namespace VendorServer
{
    public class UpdateService : IService
    {
        public string Prefix { get { return "/Versions.txt"; } }

        public bool Handle(HttpListenerContext context, Server server)
        {
            string file = Path.Combine(server.DataDirectory, "Versions.txt");
            if (!File.Exists(file))
                return false;
            Server.Reply(context, 200, File.ReadAllBytes(file), "text/plain; charset=utf-8");
            return true;
        }
    }
}
