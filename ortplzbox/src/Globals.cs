/*
 * Loads the list of places, each with a name and postal code, once from an embedded resource
 * chosen by the Land culture string, deserializes it with BinaryFormatter, and caches it in a
 * private static field so later reads return the same list. Land must be set before the first read
 * of alleOrte, because changing it afterwards has no effect on the cached list.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace ortplzbox {
    public static class Globals {


        public static List<OrteFuerAutoComplete> alleOrte 
        {
            get
            {
                if (all == null)
                {
                    List<OrteFuerAutoComplete> orte = new List<OrteFuerAutoComplete>();

                    Assembly assembly = Assembly.GetExecutingAssembly();
                    string db_location = "";

                    // Only "de-CH" selects a different resource; "de-DE", "en-GB" and any other
                    // value use the same default resource.
                    switch (Land)
                    {
                        case "de-DE":
                            db_location = "ortplzbox.Resources.plzbank.hfd";
                            break;
                        case "de-CH":
                            db_location = "ortplzbox.Resources.plzbank_ch.hfd";
                            break;
                        case "en-GB":
                            db_location = "ortplzbox.Resources.plzbank.hfd";
                            break;
                        default:
                            db_location = "ortplzbox.Resources.plzbank.hfd";
                            break;
                    }

                    using (Stream stream = assembly.GetManifestResourceStream(db_location))
                    {
                        //Deserialize 
                        BinaryFormatter bf = new BinaryFormatter();
                        var ormige = bf.Deserialize(stream);
                        orte = (List<OrteFuerAutoComplete>)ormige;
                    }

                    all = orte;
                    return orte;
                }
                else
                {
                    return all;
                }
            }
        }
        public static List<OrteFuerAutoComplete> alleOrte2 = new List<OrteFuerAutoComplete>();
        public static string Land = "de-DE";
        /// <summary>
        /// Cache behind alleOrte; it stays null until the first read fills it.
        /// </summary>
        private static List<OrteFuerAutoComplete> all = null;
        

    }
}
