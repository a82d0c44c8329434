using System.Collections.Specialized;
using System.Net;

namespace pro.handwerk.net.Forms.Tools
{
    /// <summary>
    /// The web interface as the program's forms call it: the work is done by
    /// Garsalia.Utilities.webTools, with the address (programSettings.updateUri) and the session
    /// string (programSettings.myString) that the program keeps.
    /// </summary>
    public static class webTools
    {
        public static void getStr(UploadValuesCompletedEventHandler callback)
        {
            Garsalia.Utilities.webTools.uri = programSettings.updateUri;
            Garsalia.Utilities.webTools.getStr(callback);
        }

        public static void readData(UploadValuesCompletedEventHandler callback, NameValueCollection data)
        {
            Garsalia.Utilities.webTools.uri = programSettings.updateUri;
            Garsalia.Utilities.webTools.myString = programSettings.myString;
            Garsalia.Utilities.webTools.readData(callback, data);
        }

        public static void addData(ref NameValueCollection data)
        {
            Garsalia.Utilities.webTools.myString = programSettings.myString;
            Garsalia.Utilities.webTools.addData(ref data);
        }

        public static string ByteArrayToString(byte[] arr)
        {
            return Garsalia.Utilities.webTools.ByteArrayToString(arr);
        }

        public static string FormatBytes(long bytes)
        {
            return Garsalia.Utilities.webTools.FormatBytes(bytes);
        }

        public static bool IsValidEmail(string email)
        {
            return Garsalia.Utilities.webTools.IsValidEmail(email);
        }

        public static string safeMe(string text, string salt)
        {
            return Garsalia.Utilities.webTools.safeMe(text, salt);
        }
    }
}
