/*
 * Holds three price lists: national, international and follow-up sheets. IsAvailable checks that
 * all three are filled and records the reason in Error when they are not. GetBasisPreis looks up a
 * base price in the national or international list by document kind and print type.
 * GetPreisFolgeblaetter looks up the follow-up sheet price by print type alone.
 */
using System.Collections.Generic;
using System.Linq;

namespace TelvaLio.Classes.Web.Preis
{
    public class ObdeNix
    {
        private List<EltavanWebPreis> _preiseNational = new List<EltavanWebPreis>();
        private List<EltavanWebPreis> _preiseInternational = new List<EltavanWebPreis>();
        private List<EltavanWebPreis> _preiseFolgeblaetter = new List<EltavanWebPreis>();

        /// <summary>
        /// The setters accept null. IsAvailable treats null the same as an empty list.
        /// </summary>
        public List<EltavanWebPreis> national { get { return _preiseNational; } set { _preiseNational = value; } }
        public List<EltavanWebPreis> international { get { return _preiseInternational; } set { _preiseInternational = value; } }
        public List<EltavanWebPreis> folgeblaetter { get { return _preiseFolgeblaetter; } set { _preiseFolgeblaetter = value; } }
        public string Error { get; set; }

        /// <summary>
        /// Prueft, ob der Katalog verfuegbar ist.
        /// </summary>
        public bool IsAvailable
        {
            // Reading this property also overwrites Error. The lists are checked in the order
            // national, international, follow-up sheets, and only the first empty one is reported;
            // when all are filled, Error is cleared.
            get
            {
                bool flag = true;
                if ( _preiseNational == null || _preiseNational.Count <= 0 )
                {
                    flag = false;
                    Error = "Preisliste(National) konnte nicht abgerufen werden.";
                }
                else if ( _preiseInternational == null || _preiseInternational.Count <= 0 )
                {
                    flag = false;
                    Error = "Preisliste (International) konnte nicht abgerufen werden.";
                }
                else if ( _preiseFolgeblaetter == null || _preiseFolgeblaetter.Count <= 0 )
                {
                    flag = false;
                    Error = "Preisliste (Folgeblätter) konnte nicht abgerufen werden.";
                }
                else
                {
                    flag = true;
                    Error = string.Empty;
                }
                return flag;
            }
        }

        /// <summary>
        /// universelle Methode die sowohl National als auch International als auch Folgeblaetter abdeckt
        /// </summary>
        /// <param name="art">auftrags/brief art</param>
        /// <param name="druck">drucktyp</param>
        public decimal GetBasisPreis( string art, string druck, bool ausland = false )
        {
            // A return of 0 can mean either that the lists are unavailable or that no entry
            // matched; only Error shows the first case.
            decimal val = 0;

            if ( IsAvailable )
            {
                if ( !ausland )
                {
                    // String.Equals is case-sensitive, so "Duplex" does not match "duplex". An
                    // entry whose dokumentart or drucktyp is null makes the lookup throw. Only the
                    // first match is used.
                    EltavanWebPreis p = _preiseNational.FirstOrDefault( x => x.dokumentart.Equals( art ) && x.drucktyp.Equals( druck ) );
                    val = p != null ? p.betrag : 0;
                }
                else
                {
                    EltavanWebPreis p = _preiseInternational.FirstOrDefault( x => x.dokumentart.Equals( art ) && x.drucktyp.Equals( druck ) );
                    val = p != null ? p.betrag : 0;
                }
            }

            return val;
        }

        /// <summary>
        /// Sucht in den Folgebloetter-Preisen nach dem Drucktyp.
        /// </summary>
        /// <param name="druck">Drucktyp (duplex/simplex)</param>
        public decimal GetPreisFolgeblaetter( string druck )
        {
            decimal val = 0;

            // Unlike GetBasisPreis, this does not check IsAvailable. If folgeblaetter was set to
            // null, FirstOrDefault throws ArgumentNullException. If nothing matches, the result is
            // 0.
            EltavanWebPreis p = _preiseFolgeblaetter.FirstOrDefault( x => x.drucktyp.Equals( druck ) );
            if ( p != null )
            {
                val = p.betrag;
            }

            return val;
        }
    }
}
