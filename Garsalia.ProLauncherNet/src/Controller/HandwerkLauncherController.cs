using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Garsalia.ProLauncherNet.Controller
{
    /// <summary>
    /// Asks the vendor's update server (Versions.txt) whether a newer version of the program is
    /// listed than the one installed next to the launcher, and starts the program.
    /// </summary>
    public class HandwerkLauncherController
    {
        public const string ProgramName = "pro.handwerk.net";

        private static HandwerkLauncherController _instance;

        public static HandwerkLauncherController Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new HandwerkLauncherController();
                return _instance;
            }
        }

        /// <summary>Address of Versions.txt; null takes the TemplateEngine's own.</summary>
        public string VersionsUrl { get; set; }

        /// <summary>The last check got no usable answer from the update server.</summary>
        public bool ConnectionError { get; private set; }

        /// <summary>The last check found a newer version than the installed one.</summary>
        public bool NeedUpdate { get; private set; }

        /// <summary>The update information of the last check, for frmMain.</summary>
        internal TemplateEngine.TemplateEngine Engine { get; private set; }

        /// <summary>The program, in the launcher's folder.</summary>
        public string ProgramPath
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(HandwerkLauncherController).Assembly.Location), ProgramName + ".exe"); }
        }

        /// <summary>Version of the installed program as the program states it; 0.0 when it is missing.</summary>
        public Version InstalledVersion
        {
            get
            {
                if (!File.Exists(ProgramPath))
                    return new Version(0, 0);
                FileVersionInfo fv = FileVersionInfo.GetVersionInfo(ProgramPath);
                return new Version(fv.ProductMajorPart, fv.ProductMinorPart, fv.FileBuildPart, fv.FilePrivatePart);
            }
        }

        /// <summary>Reads Versions.txt and compares the version listed for the program with the installed one.</summary>
        public void CheckForUpdate()
        {
            ConnectionError = false;
            NeedUpdate = false;
            try
            {
                Engine = VersionsUrl == null
                    ? new TemplateEngine.TemplateEngine(ProgramName)
                    : new TemplateEngine.TemplateEngine(ProgramName, VersionsUrl);
                Dictionary<string, string> info;
                if (Engine.UpdateInfo.TryGetValue(ProgramName, out info) && info.ContainsKey("Version"))
                    NeedUpdate = new Version(info["Version"]) > InstalledVersion;
            }
            catch (Exception)
            {
                ConnectionError = true;
            }
        }

        public void ProgramProcessStart()
        {
            ProcessStartInfo info = new ProcessStartInfo(ProgramPath);
            info.WorkingDirectory = Path.GetDirectoryName(ProgramPath);
            info.UseShellExecute = false;
            Process.Start(info);
        }
    }
}
