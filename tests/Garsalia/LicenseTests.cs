using System;
using System.IO;
using System.Xml;
using Garsalia.License;
using Garsalia.License.Licensekey;
using Garsalia.Utilities;
using Xunit;

namespace Tests.Garsalia
{
    public class LicenseTests
    {
        static Exception Load(FileInfo file)
        {
            return Record.Exception(() => new VersioTool(file).ToLicenseObject<HandwerkLicensekey>());
        }

        [Fact]
        public void MissingUnsignedOrAlteredKeyFileIsRefused()
        {
            string dir = Path.Combine(Path.GetTempPath(), "lizenz" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var key = new HandwerkLicensekey { Vendor = "Test", Name = "Muster GmbH", maxUser = 5, ProgramVersion = "99.0" };

            Assert.Equal("ERR_NO_LICENSEKEY_DEPOSITED", Load(new FileInfo(Path.Combine(dir, "fehlt.keyx"))).Message);

            var unsigned = new FileInfo(Path.Combine(dir, "unsigniert.keyx"));
            new VersioTool(key).SaveToFile(unsigned);
            Assert.Equal("ERR_NO_LICENSEKEY_DEPOSITED", Load(unsigned).Message);

            // A key with a signature that no key of the vendor's made: there is nothing to check it against.
            var doc = new XmlDocument();
            doc.LoadXml(key.Serialize());
            XmlElement signature = doc.CreateElement("Signature");
            signature.InnerText = Convert.ToBase64String(new byte[256]);
            doc.DocumentElement.AppendChild(signature);
            var altered = new FileInfo(Path.Combine(dir, "veraendert.keyx"));
            File.WriteAllText(altered.FullName, webTools.safeMe(doc.InnerXml));
            Assert.Equal("ERR_NO_PUBLIC_KEY_LOADED", Load(altered).Message);
        }
    }
}
