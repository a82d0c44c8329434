/*
 * Computes the price of one mailing from a price catalogue, a print type, a foreign-mail flag and
 * a sheet count. Assigning Blaetter triggers the calculation: it picks a size category, then adds
 * the base price, the price of further sheets and an envelope surcharge into Betrag. Changing
 * Drucktyp afterwards does not recalculate, and a value written to Betrag is replaced on the next
 * Blaetter assignment.
 */
using TelvaLio.Classes.Helper;
using TelvaLio.Classes.Web.Preis;

namespace TelvaLio.Classes
{
    public class PreisInfo
    {
        private ObdeNix _katalog = null;
        private string _drucktyp = string.Empty;
        private PreisKategorie _kategorie;
        private bool _ausland = false;
        private long _blaetter = 0;
        private decimal _betrag = 0;

        public string Drucktyp 
        {
            get
            {
                return _drucktyp;
            }
            set
            {
                _drucktyp = value;
            }
        }

        public long Blaetter 
        {
            get
            {
                return _blaetter;
            }
            set
            {
                _blaetter = value;
                setKategorie(_blaetter);
                setPreis();
            }
        }

        public decimal Betrag
        {
            get
            {
                return _betrag;
            }
            set
            {
                _betrag = value;
            }
        }

        public string KategorieText
        {
            get
            {
                return _kategorie.GetAttributeText();
            }
        }

        public string KategorieShortText
        {
            get
            {
                return _kategorie.GetAttributeInternalText();
            }
        }

        public PreisInfo(ObdeNix katalog, string drucktyp, bool auslandssendung)
        {
            _katalog = katalog;
            _drucktyp = drucktyp;
            _ausland = auslandssendung;
        }

        /// <summary>
        /// Up to 3 sheets, including 0 or negative counts, gives STANDARD; 4–9 gives KOMPAKT; 10–96
        /// gives GROSS; 97 or more gives PAKET. For example, 10 sheets → GROSS.
        /// </summary>
        private void setKategorie(long blaetter) 
        {
            _kategorie = PreisKategorie.STANDARD;
            if (blaetter <= 3)
            {
                _kategorie = PreisKategorie.STANDARD;
            }
            else
            {
                if (blaetter <= 9)
                {
                    _kategorie = PreisKategorie.KOMPAKT;
                }
                else
                {
                    if (blaetter <= 96)
                    {
                        _kategorie = PreisKategorie.GROSS;
                    }
                    else
                    {
                        _kategorie = PreisKategorie.PAKET;
                    }
                }
            }
        }

        private void setPreis() 
        {
            // The base price depends on _kategorie, so setKategorie must run first, as the
            // Blaetter setter does.
            _betrag = this.getPreisBase();
            _betrag += this.getFolgeblaetter();
            _betrag += this.getPreisBaseBriefkuvert();
        }

        /// <summary>
        /// Basiskosten für den Drucktyp und Kategorie
        /// </summary>
        /// <returns></returns>
        private decimal getPreisBase()
        {
            // The catalogue is looked up by the category's attribute text, not by the enum value.
            return this._katalog.GetBasisPreis(this.KategorieText, this._drucktyp, _ausland);
        }

        private decimal getFolgeblaetter() 
        {
            decimal fbPreis = 0;
            decimal erg = 0;
            fbPreis = this._katalog.GetPreisFolgeblaetter(this._drucktyp);
            if (fbPreis > 0)
            {
                // Each sheet after the first costs fbPreis: 5 sheets at 0.10 → 4 × 0.10 = 0.40. A
                // catalogue price of 0 or less adds nothing.
                erg = (this._blaetter - 1) * fbPreis;
            }
            return erg;
        }

        /// <summary>
        /// Wenn ein ELTAVAN-Briefkuvert verwendet wird dann kostet das zusätzlich Geld.
        /// </summary>
        /// <returns></returns>
        private decimal getPreisBaseBriefkuvert()
        {
            decimal erg = 0;
            // The envelope surcharge applies up to 10 sheets, one more than the KOMPAKT limit.
            // With no envelope selected nothing is added.
            if (this._blaetter <= 10)
            {
                Umschlag b = TelvaLio.Classes.Settings.AuswahlBriefkuvert;
                if (b != null)
                {
                    erg = b.preis;
                }
            }
            return erg;
        }
    }
}
