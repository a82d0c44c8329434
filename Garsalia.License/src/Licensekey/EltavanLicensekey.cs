using System.IO;
using System.Xml.Serialization;

namespace Garsalia.License.Licensekey
{
    /// <summary>Base of the licence keys: the key's fields as XML, which VersioTool signs and checks.</summary>
    public class EltavanLicensekey
    {
        public string Serialize()
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(this.GetType()).Serialize(writer, this);
                return writer.ToString();
            }
        }

        /// <summary>Reads a key of type T (a subclass) from its XML.</summary>
        public static EltavanLicensekey Deserialize<T>(string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return (EltavanLicensekey)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
