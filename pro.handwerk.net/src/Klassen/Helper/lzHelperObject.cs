/*
 * Holds a Sysnr, a Durchmesser and a decimal Prozentsatz, each as a get/set property over its own
 * private field, with no checks on the values.
 */
namespace pro.handwerk.net.Klassen.Helper
{
    public class lzHelperObject
    {
        private int _sysnr;
        private int _durchmesser;
        private decimal _prozentSatz;

        public lzHelperObject()
        {
        }

        public int Sysnr
        { get { return _sysnr; }
          set { _sysnr = value; }
        }

        public decimal Prozentsatz
        { get { return _prozentSatz; }
          set { _prozentSatz = value; }
        }

        public int Durchmesser
        { get { return _durchmesser; }
          set { _durchmesser = value; }
        }
    }
}
