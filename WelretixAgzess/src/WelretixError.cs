/*
 * Tracks one failed booking: an error text, a customer number, the original OpBuch and a second
 * OpBuch for the correction. A corrected recipient and an improved flag decide which status image
 * is shown.
 */
using IxroTec;
using DexDataModel;

namespace WelretixAgzess
{
  public  class WelretixError
    {
        private string _fehler;
        private string _kdNr;
        private OpBuch _buchung;
        /// <summary>
        /// Created here so the constructor has a target to copy the booking's values into.
        /// </summary>
        private OpBuch _korrektur = new OpBuch();
        public Empfaenger KorrigierterEmpfaenger = null;
        public bool IstVerbessert = false;

        public WelretixError(string fehler, string kdNr, OpBuch buch)
        {
            _fehler = fehler;
            _kdNr = kdNr;
            _buchung = buch;
            DexDataModel.Klassen.ObjectConverter.copy(buch, _korrektur);
        }



        public string KundenNummer {
            get { return _kdNr; }
            set { _kdNr = value; }
        }

        public string Fehler {
            get { return _fehler; }
            set { _fehler = value; }
        }

        public string FehlerText
        {
            // Built from Buchung on every read, so it throws if Buchung was set to null.
            get {
                return Buchung.Anrede +" "+ Buchung.Name+ " (" + Buchung.InterneNr+ ")";
            }
        }

        public OpBuch Buchung{
            get{ return _buchung;}
            set{_buchung = value; }
        }

        public OpBuch Korrektur
        {
            get { return _korrektur; }
            set { _korrektur = value; }
        }

        /// <summary>
        /// Bild zum Fehler oder zur Korrektur
        /// </summary>
        public System.Drawing.Image ErrorImage
        {
            get
            {
                // With no corrected recipient there is nothing to fix, so the ok image is shown;
                // otherwise IstVerbessert picks ok or nichtok.
                if(KorrigierterEmpfaenger==null)
                    return WelretixAgzess.Properties.Resources.ok;

                if (IstVerbessert)
                    return WelretixAgzess.Properties.Resources.ok;
                else
                    return WelretixAgzess.Properties.Resources.nichtok;
            }
        }

    }
}
