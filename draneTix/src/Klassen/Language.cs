/*
 * Looks up localized strings in embedded resource sets chosen by culture name. The lookup falls
 * back to the base set for unlisted cultures and initializes itself lazily from the current
 * culture on the first lookup.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Threading;
namespace draneTix.Klassen
{
    public static class Language
    {
        private static ResourceManager resMgr;
        public static void UpdateLanguage(string langID)
        {
            try
            {
                // An unknown culture name throws here. The empty catch then leaves resMgr
                // unchanged, which may mean still null.
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(langID);
                if (langID == "de-DE"){
                    resMgr = new ResourceManager("draneTix.Sprachen.langFile", Assembly.GetExecutingAssembly());
                }else if(langID=="de-CH"){
                    resMgr = new ResourceManager("draneTix.Sprachen.langFile.ch", Assembly.GetExecutingAssembly());
                }else if (langID=="en-GB" || langID=="en-US"){
                    resMgr = new ResourceManager("draneTix.Sprachen.langFile.eng", Assembly.GetExecutingAssembly());
                }else if(langID=="fr-FR"){
                    resMgr = new ResourceManager("draneTix.Sprachen.langFile.fr", Assembly.GetExecutingAssembly());
                }else{
                    resMgr = new ResourceManager("draneTix.Sprachen.langFile", Assembly.GetExecutingAssembly());
                }
            }
            catch (Exception ex)
            {

            }
        }

        public static string getString(string pattern)
        {
            try
            {
                // The lazy path passes CurrentCulture, not CurrentUICulture.
                if (resMgr == null)
                    UpdateLanguage(Thread.CurrentThread.CurrentCulture.ToString());

                if (pattern == "")
                {
                    return "";
                }
                else
                {
                    // Keys are upper-cased and trimmed, so "fehlerinformation " finds
                    // FEHLERINFORMATION. A missing key returns "*Fehlt:" plus the original
                    // pattern. A null pattern or a null resMgr throws and yields "Fehler".
                    string result = resMgr.GetString(pattern.ToUpper().Trim());

                    if (result == null)
                    {
                        result = "*Fehlt:" + pattern;
                    }
                    return result.Trim();
                }
            }
            catch (Exception ex) { return "Fehler"; };
        }
    }
}
