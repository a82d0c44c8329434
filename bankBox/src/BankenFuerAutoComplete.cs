/*
 * Loads a list of bank records (name, blz, bic and two colors) from a resource embedded in the
 * assembly, using binary deserialization, and caches it in a static field. Every later read of
 * alleOrte returns that same list instance. Land chooses the resource name, but both branches of
 * the switch give the same name.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace bankBox
{
    /// <summary>
    /// The whole list is read back through BinaryFormatter, so the stored objects must match this
    /// serializable type.
    /// </summary>
    [Serializable]
    public class BankenFuerAutoComplete
    {
        public string blz { get; set; }
        public string bankname { get; set; }
        public string bic { get; set; }
        public System.Drawing.Color bcolor { get; set; }
        public System.Drawing.Color fcolor { get; set; }
        /// <summary>
        /// Both colors stay at their default value, Color.Empty.
        /// </summary>
        public BankenFuerAutoComplete(string _bankname, string _blz, string _bic)
        {
            bankname = _bankname;
            blz = _blz;
            bic = _bic;
        }
    }
    public static class Globals
    {
        static List<BankenFuerAutoComplete> all = null;
        public static List<BankenFuerAutoComplete> alleOrte
        {
            get
            {
                #region alle orte inizialisieren
                if (all == null)
                {
                    List<BankenFuerAutoComplete> alliste = new List<BankenFuerAutoComplete>();

                    System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                    string fileName = "";
                    // Land only matters before the first read, because afterwards the cached list
                    // is returned.
                    switch (Globals.Land)
                    {
                        case "de-DE":
                            fileName = "bankBox.Resources.bankdaten.hfd";
                            break;
                        default:
                            fileName = "bankBox.Resources.bankdaten.hfd";
                            break;
                    }
                    // GetManifestResourceStream returns null for an unknown resource name, and
                    // Deserialize then throws.
                    using (Stream stream = assembly.GetManifestResourceStream(fileName))
                    {
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                        object bs = bf.Deserialize(stream);
                        // If this cast or the deserialization throws, all stays null, so the next
                        // access tries to load again.
                        alliste = (List<BankenFuerAutoComplete>)bs;
                    }

                    all = alliste;
                    return alliste;
                    #endregion
                }
                else
                { return all; }
                
            }
        }
        public static List<BankenFuerAutoComplete> alleBanken2 = new List<BankenFuerAutoComplete>();
        public static string Land = "de-DE";
    }
}
