/*
 * A COM-visible entry point for direct debits (Lastschrift). COM clients use it to fill the static
 * settings with bank lists and database location, open the debit and write-off dialogs, and add,
 * update, delete and query debit records. Every data method creates its own checker, so no state
 * is kept between calls except what settings holds. Writes first check the record's state through
 * checker, then build a Lastschrift and hand it to checker to persist. Rejected writes return 0,
 * except delLastschrift, which returns -1.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace SEPALastschrift
{
    /// <summary>
    /// The fixed Guid keeps the COM identity stable, and AutoDual exposes a dual class interface.
    /// Early-bound clients depend on its layout, so reordering or inserting public members can
    /// break them.
    /// </summary>
    [Guid("428EDF89-8CE0-491E-B22F-4DB9C06638A6")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]

    public class adminLastschrift
    {
        public void showLastschriften(string strCALBELORName, string strCALBELORIban, string strCALBELORBic, string strCALBELORGlaeubigerId)
        {

            FormLastschrift f = new FormLastschrift();

            // The form gets the creditor name, IBAN, BIC and creditor ID before ShowDialog, which
            // blocks until the user closes it.
            f.setDaten(strCALBELORName, strCALBELORIban, strCALBELORBic, strCALBELORGlaeubigerId);
            f.ShowDialog();

        }

        public void showFeuerbescheid(string _path, string _file, string _sql, int _KdIndex, string _printer, float _left, float _top, float _right, float _bottom)
        {
            // Only shows a message box; all parameters are ignored.
            MessageBox.Show("Alter Aufruf!");

        }

        public void showAusbuchen(string _path, string _file, string _pass)
        {
            FormAusbuchen f = new FormAusbuchen(_path, _file, _pass);

            f.ShowDialog();
        }

        public void setBanken(string sCALBELORBank, string sCALBELORIban, string sCALBELORBic)
        {
            // Each string is split on ';' on its own, e.g. "A;B" becomes {"A","B"}, so the three
            // arrays match only if the caller passes equal counts. An empty string gives one empty
            // element, and null throws.
            settings.strBank = sCALBELORBank.Split(';');
            settings.strIBAN = sCALBELORIban.Split(';');
            settings.strBIC = sCALBELORBic.Split(';');
        }

        public void setDbPath(string strPath)
        {
            settings.strAppPath = strPath;
        }

        public void setDbFilename(string strFile)
        {
            settings.strFilename = strFile;
        }

     
       
        public string getOffeneLastschriften()
        {
            checker c = new checker();

            return c.checkOffeneLastschriften();
            
        }

        public string getAlleLastschriftenZuAuftrag(string sLastschriftID)
        {
            checker c = new checker();

            return c.checkLastschriftenZuAuftrag(sLastschriftID);

        }
        public string[] getFaelligkeitsTermine()
        {
            checker c = new checker();

            // The dates come back as one ';'-joined string. An empty result still yields a
            // one-element array.
            return c.checkOffeneTermine().Split(';');

        }

        public int addLastschrift(string sKdId, string sMandatId, DateTime dMandatDatum, string sKundenIBAN, string sKundenBIC, string sKundenName, string sKundenNameOptional, string sVerwendungszweck, DateTime dLastdatum, DateTime dFaelligAm, double dblBetrag)
        {
            checker c = new checker();
            Lastschrift l = new Lastschrift();
            bool bVorhanden = false;
            string sSequenz;

            // The sequence type is read before the duplicate check because it is only used if the
            // record is saved.
            sSequenz = c.checkSequenz(sMandatId);
            // A positive count for this customer and mandate pair counts as an existing debit.
            bVorhanden = c.checkKundenIdentifikation(sKdId, sMandatId) > 0;



            if (bVorhanden)
            {
                Console.WriteLine("Lastschrift schon vorhanden!");
                // Duplicates are not saved and the caller gets 0.
                return 0;
            }

            l.Kundenidentifikation = sKdId;
            l.Mandatid = sMandatId;
            l.Mandatdatum = dMandatDatum;
            l.Kundeniban = sKundenIBAN;
            l.Kundenbic = sKundenBIC;
            l.Kundenname = sKundenName;
            l.Kundennameoptional = sKundenNameOptional;
            l.Verwendungszweck = sVerwendungszweck;
            l.Lastschriftdatum = dLastdatum;
            l.Faelligkeitsdatum = dFaelligAm;
            // The double amount is stored as decimal.
            l.Betrag = Convert.ToDecimal(dblBetrag);
            l.Erledigt = false;
            // A negative amount is treated as a credit and always gets "GUTS", e.g. -12.50. A zero
            // or positive amount, e.g. 12.50, keeps the sequence from checkSequenz.
            if(dblBetrag < 0)
            {
                l.Sequenztyp = "GUTS";
            }
            else
            {
                l.Sequenztyp = sSequenz;
            }
            


            return c.saveLastschrift(l);

        }


        public int killLastschrift(int lastid)
        {
            checker c = new checker();

            Boolean bVorhanden = false, bErledigt=false;

            bVorhanden = c.checkVorhanden(lastid);
            // Both checks run even when the record does not exist.
            bErledigt = c.checkErledigt(lastid);

            // Only an existing record that is not yet done is deleted. Anything else returns 0
            // without touching the data.
            if (bVorhanden && !bErledigt)
            {
                return c.deleteLastschrift(lastid);
            }
            else
            {
                return 0;
            }

        }

        public int updateShortLastschrift(int lastid, DateTime dLastdatum, DateTime dFaelligAm, double dblBetrag)
        {
            checker c = new checker();
            Lastschrift l = new Lastschrift();
            bool bVorhanden = false;


            bVorhanden = c.checkVorhanden(lastid);
            if (bVorhanden)
            {
                // Only Id, both dates and the amount are set. The other fields keep their
                // defaults, and the short update in checker takes just this subset.
                l.Id = lastid;
                l.Lastschriftdatum = dLastdatum;
                l.Faelligkeitsdatum = dFaelligAm;
                l.Betrag = Convert.ToDecimal(dblBetrag);

                return c.updateShortLastschrift(l);



            }
            else
            {
                Console.WriteLine("Lastschrift nicht vorhanden!");
                return 0;
            }

        }

        public int updateLastschrift(int lastid, string sKdId, string sMandatId, DateTime dMandatDatum, string sKundenIBAN, string sKundenBIC, string sKundenName, string sKundenNameOptional, string sVerwendungszweck, DateTime dLastdatum, DateTime dFaelligAm, double dblBetrag)
        {
            checker c = new checker();
            Lastschrift l = new Lastschrift();
            bool bVorhanden = false;


            bVorhanden = c.checkVorhanden(lastid);
            if (bVorhanden)
            {
                l.Id = lastid;
                l.Kundenidentifikation = sKdId;
                l.Mandatid = sMandatId;
                l.Mandatdatum = dMandatDatum;
                l.Kundeniban = sKundenIBAN;
                l.Kundenbic = sKundenBIC;
                l.Kundenname = sKundenName;
                l.Kundennameoptional = sKundenNameOptional;
                l.Verwendungszweck = sVerwendungszweck;
                l.Lastschriftdatum = dLastdatum;
                l.Faelligkeitsdatum = dFaelligAm;
                // A full update always clears the done flag, whatever it was before.
                l.Erledigt = false;
                l.Betrag = Convert.ToDecimal(dblBetrag);

                return c.updateLastschrift(l);

                

            }
            else
            {
                Console.WriteLine("Lastschrift nicht vorhanden!");
                return 0;
            }

        }


        public int delLastschrift(string sKdId, string sMandatId)
        {
            checker c = new checker();
            
            // The result of deleteLastschrift is ignored. The method returns 1 whenever at least
            // one match was found, and -1 when there is none.
            if(c.checkKundenIdentifikation(sKdId, sMandatId) > 0)
            {
                c.deleteLastschrift(sKdId, sMandatId);
                return 1;
            }
            else
            {
                Console.WriteLine("Lastschrift nicht gefunden!");
                return -1;
            }
        }

        public int checkAuftraege()
        {
            
            return 0;

        }



        public int countLastschrift()
        {


            return 0;
        }

    }
}
