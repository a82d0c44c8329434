// Stand-in for JCS.OSVersionInfo: the name of the operating system the program runs on.
using System;
using Microsoft.Win32;

namespace JCS
{
    public static class OSVersionInfo
    {
        /// <summary>
        /// On Windows the product name ("Windows Server 2008 R2 Standard"), elsewhere (and when the name
        /// can't be read) Environment.OSVersion's text, e.g. "Unix 6.1.0.0".
        /// </summary>
        public static string Name
        {
            get
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    object name = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName", null);
                    if (name != null) return name.ToString();
                }
                return Environment.OSVersion.VersionString;
            }
        }
    }
}
