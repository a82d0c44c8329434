/*
 * Holds a net amount and a VAT rate in percent, and derives VAT and gross on each read. Rounding
 * depends on PrintJobSettings.firmenVersion: "CH" uses ReportHelper.SwissCommercialRound, anything
 * else two decimals away from zero.
 */
using System;

namespace draneTix.Klassen
{
    public class MwStObject
    {
        private decimal _dMwStSatz;
        private decimal _dnettoBetrag;

        public MwStObject()
        {
            _dMwStSatz = 0;
            _dnettoBetrag = 0;
        }

        public decimal MwStSatz
        {
            get
            {
                return _dMwStSatz;
            }
            set
            {
                _dMwStSatz = value;
            }
        }

        public decimal nettoBetrag
        {
            get
            {
                return _dnettoBetrag;
            }
            set
            {
                _dnettoBetrag = value;
            }
        }

        public decimal bruttobetrag
        {
            get
            {
                // Gross adds the already rounded VAT. With net 10.005 and rate 19, VAT 1.90095
                // rounds to 1.90, and 11.905 rounds to 11.91.
                if (PrintJobSettings.firmenVersion != "CH")
                {
                    return Math.Round(nettoBetrag + enthalteneMehrwertsteuer, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    return ReportHelper.SwissCommercialRound(nettoBetrag + enthalteneMehrwertsteuer);
                }
            }
        }

        public decimal enthalteneMehrwertsteuer
        {
            get
            {
                if (PrintJobSettings.firmenVersion != "CH")
                {
                    // For example net 100 at rate 19 gives 1 × 19 = 19.00.
                    return Math.Round((_dnettoBetrag / 100) * _dMwStSatz, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    return ReportHelper.SwissCommercialRound((_dnettoBetrag / 100) * _dMwStSatz);
                }
            }
        }

    }
}
