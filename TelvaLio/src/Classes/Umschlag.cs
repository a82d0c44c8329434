/*
 * Describes a selectable envelope design with its surcharge, display texts and image locations.
 * The local PNG lives in the envelope folder under a stamp-prefixed name. The remote PNG URL sits
 * under "kuvertierungen/" in a folder named after the print service, or after the customer ID for
 * the customer's own designs.
 */
using System;
using TelvaLio.Classes.Helper;

namespace TelvaLio.Classes
{
    public class Umschlag
    {
        /// <summary>
        /// Built from Settings.UriFlyer when each instance is created.
        /// </summary>
        private string _remoteFilePath = string.Format("{0}kuvertierungen/",Settings.UriFlyer);

        public string gruppe { get; set; }
        public string stamp { get; set; }
        public int position { get; set; }
        public decimal preis { get; set; }
        public string name { get; set; }
        public string pngname { get; set; }
        public string tifname { get; set; }

        /// <summary>
        /// Only envelopes with a TIF file name count as available.
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                bool erg = true;
                if (string.IsNullOrEmpty(this.tifname))
                {
                    erg = false;
                }
                return erg;
            }
        }

        public string Anzeigename
        {
            get
            {
                return string.Format("Logo '{0}'", this.name);
            }
        }

        public string AnzeigenameInklPreis
        {
            get
            {
                // Shows the price with two decimals in the current culture, so 1.5 → "1.50" or
                // "1,50".
                return string.Format("Logo '{0}' ( zzgl. {1:N2} EUR )", this.name, this.preis);
            }
        }

        public string LocalFilenamePNG
        {
            get
            {
                string file = string.Format("{0}_{1}", this.stamp, this.pngname);
                return System.IO.Path.Combine(Settings.DexPostKuvertPath, file);
            }
        }

        public string RemoteFilenamePNG
        {
            get
            {
                string gruppe = Settings.Druckservice.GetAttributeInternalText();
                // A plain prefix match on the customer ID, without the underscore that Flyer
                // requires.
                if (this.gruppe.StartsWith(Settings.PostserviceKunde.EltavanKundenID) == true)
                {
                    gruppe = Settings.PostserviceKunde.EltavanKundenID;
                }
                return string.Format("{0}{1}/{2}", this._remoteFilePath, gruppe, this.pngname);
            }
        }
    }
}
