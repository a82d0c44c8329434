/*
 * Switches the UI language and looks up translated text. UpdateLanguage sets the thread's UI
 * culture and picks a resource set for the language ID. It also records the ID in
 * ortplzbox.Globals.Land and CurrentLanguageID. getString reads keys from that resource set, so it
 * returns "Fehler" until UpdateLanguage has succeeded once.
 */
using System;
using System.Text;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Globalization;
namespace pro.handwerk.net
{
    public static class Language
    {

        //	Parameter....................................................
        // language - support

        private static ResourceManager resMgr = null;

        /// <summary>
        /// Set only after a successful switch in UpdateLanguage, so it stays null until then.
        /// </summary>
        public static String CurrentLanguageID;
        //	public.......................................................
        // language - support
        /// <summary>
        /// Altert die Sprachvariable auf den im Parameter mitgegebenen Wert
        /// </summary>
        /// <param name="langID"></param>
        public static void UpdateLanguage(string langID)
        {
            try
            {
                // The CultureInfo constructor throws for an unknown ID, which skips everything
                // below, so the previous language stays active.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(langID);

                // These are exact, case-sensitive matches. Any other valid culture, e.g. "it-IT",
                // gets the German resources, while the culture and both IDs still take "it-IT".
                if (langID == ("de-DE"))
                    resMgr = new ResourceManager("pro.handwerk.net.Sprachen.Deutschland.langFile", Assembly.GetExecutingAssembly());
                else if (langID == ("en-GB"))
                    resMgr = new ResourceManager("pro.handwerk.net.Sprachen.Englisch.langFile.eng", Assembly.GetExecutingAssembly());
                else if (langID == "fr-FR")
                    resMgr = new ResourceManager("pro.handwerk.net.Sprachen.Frankreich.langFile.fr", Assembly.GetExecutingAssembly());
                else if(langID == "de-CH")
                    resMgr = new ResourceManager("pro.handwerk.net.Sprachen.Schweiz.langFile.ch", Assembly.GetExecutingAssembly());
                else // Default is deutsch
                    resMgr = new ResourceManager("pro.handwerk.net.Sprachen.Deutschland.langFile", Assembly.GetExecutingAssembly());
                
                //Wir setzen das Land in der ortplzbox abgleichen mit der Gebietsschema
                ortplzbox.Globals.Land = langID;
                CurrentLanguageID = langID;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// gibt den Sprachstring abhängig vom Gebietsschema zurück
        /// </summary>
        /// <param name="pattern"></param>
        /// <returns></returns>
        public static string getString(string pattern)
        {
            try
            {
                // An empty pattern returns "" without a lookup, while a null pattern fails in
                // ToUpper and ends in "Fehler".
                if (pattern == "")
                    return "";
                // The key is upper-cased and trimmed, so " hinweis " looks up "HINWEIS", and
                // resource names must be stored in upper case.
                string retVal = resMgr.GetString(pattern.ToUpper().Trim());
                // A missing key yields a visible marker built from the untouched pattern, e.g.
                // "*Fehlt:hinweis".
                if (retVal == null)
                    retVal = "*Fehlt:" + pattern;
                
                return retVal.Trim();
            }
            catch (Exception)
            {
              
                return "Fehler";
            }
        }
    }
}
