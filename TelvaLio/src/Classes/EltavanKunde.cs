/*
 * Holds one customer's name, ID and bank details as given and derives access flags from the name
 * and the ID. Special customers are recognised by a fixed ID or a name substring (IsGarsalia,
 * IsWelretix), and address editing needs both for one of them. Sending jobs needs a non-test
 * customer with a short ID. No field is checked or normalised when set.
 */
using System;
using System.Linq;

namespace TelvaLio.Classes
{
    public class EltavanKunde
    {
        /// <summary>
        /// Any of these may be null; UserCanSendJobs is the only flag that checks the name and ID
        /// for null or empty before using them.
        /// </summary>
        private string eltavanKundenname;
        private string eltavanKundenId;
        private string eltavanKundenIban;
        private string eltavanKundenBic;
        private string eltavanKundenKontoinhaber;

        public string EltavanKundenName
        {
            get 
            {
                return this.eltavanKundenname;
            }
            set
            {
                this.eltavanKundenname = value;
            }
        }

        public string EltavanKundenID
        {
            get 
            {
                return this.eltavanKundenId;
            }
            set
            {
                this.eltavanKundenId = value;
            }
        }

        public string EltavanKundenIban
        {
            get 
            {
                return this.eltavanKundenIban;
            }
            set
            {
                this.eltavanKundenIban = value;
            }
        }

        public string EltavanKundenBic
        {
            get 
            {
                return this.eltavanKundenBic;
            }
            set
            {
                this.eltavanKundenBic = value;
            }
        }

        public string EltavanKundenKontoinhaber
        {
            get
            {
                return this.eltavanKundenKontoinhaber;
            }
            set
            {
                this.eltavanKundenKontoinhaber = value;
            }
        }

        public bool IsGarsalia
        {
            get 
            {
                bool erg = false;
                // Customer ID "99999" alone is enough; otherwise any name containing "garsalia" in
                // any case also counts. Throws if the ID or name is null.
                if (this.eltavanKundenId.Equals("99999"))
                {
                    erg = true;
                }
                else
                {
                    if (this.eltavanKundenname.ToLower().Contains("garsalia"))
                    {
                        erg = true;
                    }
                }
                return erg;
            }
        }

        public bool IsWelretix
        {
            get
            {
                bool erg = false;
                // Either ID "10999" or a name containing "welretix" is enough here, unlike
                // UserCanEditAdress, which needs both.
                if (this.eltavanKundenId.Equals("10999"))
                {
                    erg = true;
                }
                else
                {
                    if (this.eltavanKundenname.ToLower().Contains("welretix"))
                    {
                        erg = true;
                    }
                }
                return erg;
            }
        }

        /// <summary>
        /// Wraps the ID in fixed markers: ID "12345" → "x_12345_x", and a null ID gives "x__x".
        /// </summary>
        public string EltavanKundenPwRest
        {
            get
            {
                return String.Format("x_{0}_x", this.eltavanKundenId);
            }
        }

        /// <summary>
        /// True only when the name and ID are both non-empty, the lowercased name does not contain
        /// "testfeger", and the ID has at most five characters. Example: ID "123456" → false, ID
        /// "12345" with name "Beispiel" → true.
        /// </summary>
        public bool UserCanSendJobs
        {
            get
            {
                bool erg = true;
                //Prüfen ob der Benutzername leer ist
                if(String.IsNullOrEmpty(this.eltavanKundenname) || String.IsNullOrEmpty(this.eltavanKundenId))
                {
                    erg = false;
                }
                else
                {
                    //Testbenutzer
                    if (this.eltavanKundenname.ToLower().Contains("testfeger"))
                    {
                        erg = false;
                    }
                    else
                    {
                        if (this.eltavanKundenId.Length > 5 || this.eltavanKundenId.Length <= 0)
                        {
                            erg = false;
                        }
                    }
                }
                return erg;
            }
        }

        public bool UserCanEditAdress
        {
            get
            {
                bool erg = false;
                // Both conditions must hold: ID "10999" and a name containing "welretix". Throws
                // if either field is null.
                if(this.eltavanKundenId.Equals("10999") && this.eltavanKundenname.ToLower().Contains("welretix"))
                {
                    erg = true;
                }
                return erg;
            }
        }

        /// <summary>
        /// Stores the values unchanged; the setters allow replacing each one later.
        /// </summary>
        public EltavanKunde(string kundenname, string kundenid, string kundeniban, string kundenbic, string kundenkontoinhaber)
        {
            this.eltavanKundenname = kundenname;
            this.eltavanKundenId = kundenid;
            this.eltavanKundenIban = kundeniban;
            this.eltavanKundenBic = kundenbic;
            this.eltavanKundenKontoinhaber = kundenkontoinhaber;
        }
    }
}
