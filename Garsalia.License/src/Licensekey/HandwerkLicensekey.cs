using System;
using Garsalia.Helper;

namespace Garsalia.License.Licensekey
{
    /// <summary>Licence key of the craftsmen's program: licensee, edition and number of users.</summary>
    public class HandwerkLicensekey : EltavanLicensekey
    {
        public string Vendor { get; set; }
        public string Name { get; set; }

        /// <summary>Edition, as the number of the program's VersionTypes.</summary>
        public int versionType { get; set; }
        public int maxUser { get; set; }

        /// <summary>Highest program version (major.minor) the key is for.</summary>
        public string ProgramVersion { get; set; }

        /// <summary>True when the key covers this program version.</summary>
        public bool CheckUsage(Version version)
        {
            return new TinyVersion((byte)version.Major, (byte)version.Minor) <= new TinyVersion(ProgramVersion);
        }
    }
}
