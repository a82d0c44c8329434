using System.IO;
using System.IO.Compression;
using System.Text;

namespace database
{
    /// <summary>
    /// Packs the field list of a change log entry (UTF-8 text) with GZip and back.
    /// </summary>
    public static class compress
    {
        public static byte[] Zip(string text)
        {
            using (MemoryStream ziel = new MemoryStream())
            {
                using (GZipStream gz = new GZipStream(ziel, CompressionMode.Compress))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
                    gz.Write(bytes, 0, bytes.Length);
                }
                return ziel.ToArray();
            }
        }

        public static string Unzip(byte[] daten)
        {
            using (GZipStream gz = new GZipStream(new MemoryStream(daten), CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(gz, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
