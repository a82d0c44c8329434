/*
 * Holds the figures for a surcharge calculation. Zuschlag multiplies weight by LzFaktor, so 12.5
 * and 2 give 25. EzZuschlag takes EzFaktor as a percentage of Preis, so Preis 80 with EzFaktor 5
 * gives 4. Steuer and Rabatt are only stored, and all fields start at zero.
 */
namespace pro.handwerk.net.Klassen.Belege
{
    public class LzObject
    {
        public LzObject()
        {
            _LzFaktor = 0;
            _Gewicht = 0;
            _Steuer = 0;
            _EzFaktor = 0;
            _Preis = 0;
            _Rabatt = 0;
        }

        private decimal _LzFaktor;
        private decimal _Gewicht;
        private decimal _Steuer;
        private decimal _EzFaktor;
        private decimal _Preis;
        private decimal _Rabatt;

        public decimal LzFaktor { get { return _LzFaktor; } set { _LzFaktor = value; } }
        public decimal Gewicht { get { return _Gewicht; } set { _Gewicht = value; } }
        public decimal Steuer { get { return _Steuer; } set { _Steuer = value; } }
        public decimal Zuschlag { get { return _Gewicht * _LzFaktor; } }

        public decimal EzFaktor { get { return _EzFaktor; } set { _EzFaktor = value; } }
        public decimal Preis { get { return _Preis; } set { _Preis = value; } }
        public decimal EzZuschlag { get { return _Preis * (_EzFaktor / 100); } }

        public decimal Rabatt { get { return _Rabatt; } set { _Rabatt = value; } }
    }
}
