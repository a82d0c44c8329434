/*
 * Pairs a file path on disk (datei) with the folder name under which ZipImageFiles stores it
 * inside the archive.
 */
namespace mobileSync
{
    public class ImageInfo
    {
        public string Path { get; set; }
        public string datei { get; set; }
        public ImageInfo(string _pfad, string _datei)
        {
            Path = _pfad;
            datei = _datei;
        }
    }
}
