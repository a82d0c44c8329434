/*
 * Holds the totals for one VAT rate: the rate, net and gross amounts, and the VAT they include,
 * each also in a variant before the section discount. It only stores values set from outside and
 * derives none of them from the others. The constructor sets rate and net to zero, and the
 * remaining fields start at zero as decimal defaults.
 */
namespace pro.handwerk.net.Klassen.Belege
{
    public class MwStObject
    {
        public MwStObject()
        {
            _dMwStSatz = 0;
            _dnettoBetrag = 0;
        }

        private decimal _dMwStSatz;
        private decimal _dnettoBetrag;
        private decimal _bruttoBetrag;
        private decimal _dnettoBetragOhneAbschnittRabatt;
        private decimal _bruttoBetragOhneAbschnittRabatt;
        private decimal _enthalteneMwstOhneAbschnittRabatt;
        private decimal _enthalteneMwst;

        public decimal MwStSatz
        {
            get { return _dMwStSatz; }
            set { _dMwStSatz = value; }
        }

        public decimal nettoBetrag
        {
            get { return _dnettoBetrag; }
            set { _dnettoBetrag = value; }
        }

        public decimal Bruttobetrag
        {
            get { return _bruttoBetrag; }
            set { _bruttoBetrag = value; }
        }

        public decimal EnthalteneMehrwertsteuer
        {
            get { return _enthalteneMwst; }
            set { _enthalteneMwst = value; }
        }

        public decimal EnthalteneMehrwertsteuerOhneAbschnittRabatt
        {
            get { return _enthalteneMwstOhneAbschnittRabatt; }
            set { _enthalteneMwstOhneAbschnittRabatt = value; }
        }

        public decimal BruttoBetragOhneAbschnittRabatt
        {
            get { return _bruttoBetragOhneAbschnittRabatt; }
            set { _bruttoBetragOhneAbschnittRabatt = value; }
        }

        public decimal NettoBetragOhneAbschnittRabatt
        {
            get { return _dnettoBetragOhneAbschnittRabatt; }
            set { _dnettoBetragOhneAbschnittRabatt = value; }
        }
    }
}
