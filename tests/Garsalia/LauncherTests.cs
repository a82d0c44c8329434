using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Garsalia.LanguageTool;
using Garsalia.ProLauncherNet.Controller;
using Microsoft.CSharp;
using Xunit;

namespace Tests.Garsalia
{
    public class LauncherTests
    {
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "launcher" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>The stand-in update server on port, listing versions in its Versions.txt.</summary>
        static VendorServer.Server UpdateServer(int port, string versions)
        {
            string data = NewDir();
            File.WriteAllText(Path.Combine(data, "Versions.txt"), versions);
            return new VendorServer.Server(port, data);
        }

        [Fact]
        public void NewerVersionListed_ShowsWhatIsNew()
        {
            var launcher = HandwerkLauncherController.Instance;
            using (var server = UpdateServer(FreePort(), "[anderes.programm]\r\nVersion=1.0\r\n[pro.handwerk.net]\r\nVersion=99.1\r\nText=<p>Neu: Mahnwesen &amp; Lager</p>\r\nURL=http://example.invalid/setup.exe\r\n"))
            {
                launcher.VersionsUrl = server.BaseUrl + "Versions.txt";
                launcher.CheckForUpdate();
            }
            Assert.False(launcher.ConnectionError);
            Assert.True(launcher.NeedUpdate);
            string page = launcher.Engine.Render();
            Assert.Contains("<h1>pro.handwerk.net (99.1)</h1>", page);
            Assert.Contains("<p>Neu: Mahnwesen &amp; Lager</p>", page);
            Assert.DoesNotContain("{css}", page);
        }

        [Fact]
        public void ServerDown_ReportsConnectionErrorAndRetryChecksAgain()
        {
            var launcher = HandwerkLauncherController.Instance;
            int port = FreePort();
            launcher.VersionsUrl = "http://127.0.0.1:" + port + "/Versions.txt";
            launcher.CheckForUpdate();
            Assert.True(launcher.ConnectionError);
            Assert.False(launcher.NeedUpdate);
            Language.SetResource("Garsalia.ProLauncherNet.Resources.Sprachen.Lang");
            Assert.Contains("Verbindung", Language.GetString("ERR_CONNECTION"));

            using (UpdateServer(port, "[pro.handwerk.net]\nVersion=99.0\nText=neu\n"))
                launcher.CheckForUpdate();
            Assert.False(launcher.ConnectionError);
            Assert.True(launcher.NeedUpdate);
        }

        [Fact]
        public void SameVersionListed_StartsTheProgramFromTheLaunchersFolder()
        {
            // A copy of the launcher in a folder of its own, next to a stand-in program of version 3.1.0.0.
            string dir = NewDir();
            string exe = Path.Combine(dir, "Garsalia.ProLauncherNet.exe");
            File.Copy(typeof(HandwerkLauncherController).Assembly.Location, exe);
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters { OutputAssembly = Path.Combine(dir, "pro.handwerk.net.exe"), GenerateExecutable = true },
                "[assembly: System.Reflection.AssemblyVersion(\"3.1.0.0\")] [assembly: System.Reflection.AssemblyFileVersion(\"3.1.0.0\")]"
                + " class P { static void Main() { System.IO.File.WriteAllText(\"gestartet.txt\", \"ja\"); } }");
            Assert.False(built.Errors.HasErrors);

            dynamic launcher = Assembly.LoadFile(exe).GetType(typeof(HandwerkLauncherController).FullName)
                .GetProperty("Instance").GetValue(null);
            using (var server = UpdateServer(FreePort(), "[pro.handwerk.net]\nVersion=3.1.0.0\nText=<p>Wartung</p>\n"))
            {
                launcher.VersionsUrl = server.BaseUrl + "Versions.txt";
                launcher.CheckForUpdate();
            }
            Assert.False(launcher.ConnectionError);
            Assert.False(launcher.NeedUpdate);

            launcher.ProgramProcessStart();
            string marker = Path.Combine(dir, "gestartet.txt");
            for (int i = 0; i < 200 && !File.Exists(marker); i++)
                Thread.Sleep(100);
            Assert.True(File.Exists(marker));
        }
    }
}
