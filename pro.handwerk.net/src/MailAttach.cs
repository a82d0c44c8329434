/*
 * Plain data holder for one attachment: position, path and name.
 */
namespace pro.handwerk.net
{
    public class MailAttach
    {
        public int position;
        public string path;
        public string name;
    }
}
