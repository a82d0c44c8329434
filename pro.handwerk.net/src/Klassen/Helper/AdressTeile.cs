namespace pro.handwerk.net.Klassen.Helper
{
    /// <summary>
    /// Country code, postcode and town split from one line (ObjectHelper.get_plzOrt).
    /// </summary>
    public class Ort_PLZ
    {
        public string land = "";
        public string plz = "";
        public string ort = "";
    }

    /// <summary>
    /// Street and house number split from one line (ObjectHelper.GetStrasse).
    /// </summary>
    public class Strasse_Hnr
    {
        public string strasse = "";
        public string hausnummer = "";
    }

    public static class StringExtensions
    {
        /// <summary>
        /// The text trimmed; "" for null.
        /// </summary>
        public static string GetStringTrimmed(this string text)
        {
            return text == null ? "" : text.Trim();
        }
    }
}
