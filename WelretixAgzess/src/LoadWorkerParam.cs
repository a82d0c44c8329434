/*
 * Bundles the inputs for one load run into one object: a processing year, a Welretix user and
 * password, and an invoice number.
 */
using DexDataModel;

namespace WelretixAgzess
{
    public class LoadWorkerParam
    {
        public LoadWorkerParam(int bearbeitungsjahr, string userWelretix, string pwWelretix, string rechnungsnummer)
        {
            // Arguments are stored unchanged, with no check of the year's range or of empty
            // strings.
            this.bearbeitungsjahr = bearbeitungsjahr;
            this.userWelretix = userWelretix;
            this.pwWelretix = pwWelretix;
            Rechnungsnummer = rechnungsnummer;
        }

        public int bearbeitungsjahr { get; set; }
        public string userWelretix { get; set; }
        public string pwWelretix { get; set; }
        /// <summary>
        /// Rechnungsnummer der OP
        /// </summary>
        public string Rechnungsnummer { get; set; }

    }
}
