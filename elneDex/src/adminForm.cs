/*
 * Exposes a COM-visible entry class whose methods open forms or call helpers on behalf of a host
 * program. Most methods first ask a fresh communicate object for checkUser's level and branch on
 * it: 9 opens customer administration, 1 opens customer choice, above 0 allows upload and document
 * checks, and above 8 allows document download. The mobile methods pass the caller's credentials
 * straight to a new mobileAgzess, and the hotline methods build hotline forms or a Klassen.hotline
 * helper. No instance state is kept; setDaten writes only to static settingsStatic fields. Dialogs
 * opened with ShowDialog block until closed so their results can be read, while Show returns at
 * once.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;


namespace elneDex
{
    /// <summary>
    /// A fixed Guid gives COM clients a stable class identifier across builds.
    /// </summary>
    [ComVisible(true), Guid("692E3B34-6E8A-47de-97DF-43CDE9BB228E")]
    public class adminForm : iadminForm
    {
        /// <summary>
        /// COM activation creates the object through this public parameterless constructor.
        /// </summary>
        public adminForm()
        {
        }


        //
        // EXPORTIERTE FUNKTIONEN
        //

        #region adminFormFkt
        public string showAdminForm()
        {
            communicate com = new communicate();
            // The level decides which form opens: 9 and 1 each have a branch, and any other value
            // falls through to the error path.
            int pruefung = com.checkUser();
            if (pruefung==9)
            {
                KundenAdmin kundenForm = new KundenAdmin();
                // ShowDialog blocks, so kundenID is read only after the user has closed the form.
                kundenForm.ShowDialog();
                string kanken = kundenForm.kundenID;
                return kanken;
            }
            else if (pruefung==1)
            {
                KundenWahl kundenForm = new KundenWahl();
                kundenForm.ShowDialog();
                string kanken = kundenForm.kundenID;
                return kanken;
            }
            else
            {
                // The hint appears only when settingsStatic.intFehler is 0; in every failing case
                // the method returns "".
                if (settingsStatic.intFehler == 0) MessageBox.Show("Benutzername / Passwort prüfen - Groß-Kleinschreibung beachten");
            }
            return "";
        }
        public string startUpload(string pfad)
        {
            communicate com = new communicate();
            int pruefung = com.checkUser();            
            if (pruefung > 0)
            {
                // The form comes from getInstance rather than new, and it is shown non-modally, so
                // the method returns "" at once.
                uploadForm frmUpload = uploadForm.getInstance();
                // An empty pfad keeps whatever verzeichnis the form already holds.
                if (pfad.Length > 0) frmUpload.verzeichnis = pfad;
                frmUpload.Show();
            }
            else 
            {
                MessageBox.Show("Benutzername / Passwort Einstellungen prüfen");
            }
            return "";
        }
        public string setDaten(string strUser, string strPasswort, string strCALBELORName, string strCALBELOREmail, string bvorname, string bname, string banrede, string bemail, int webid)
        {
            // The values are stored as given, with no checks.
            settingsStatic.strUser = strUser;
            settingsStatic.strPasswort = strPasswort;
            settingsStatic.strCALBELORName = strCALBELORName;
            settingsStatic.strCALBELOREmail = strCALBELOREmail;
            settingsStatic.gartatiaVorname = bvorname;
            settingsStatic.gartatiaName = bname;
            settingsStatic.gartatiaAnrede = banrede;
            settingsStatic.gartatiaEmail = bemail;
            settingsStatic.gartatiaWebid = webid;
            return "";
        }
        public string getDokumente(string pfad, bool alte)
        {
            communicate com = new communicate();
            int pruefung = com.checkUser();
            // Needs a level above 8, which is stricter than the above-0 check in startUpload and
            // checkDokumente.
            if (pruefung > 8)
            {
                frmDokumente dokForm = new frmDokumente();
                dokForm.kundenID = settingsStatic.myUserAccount;
                dokForm.kundenPW = settingsStatic.myUserAccountpw;
                dokForm.pfad = pfad;
                dokForm.enableDownload();
                // alte=true lists already-downloaded files: onlynew becomes 0, downloading all is
                // disabled and the title changes. Otherwise onlynew is 1.
                if (alte)
                {
                    dokForm.onlynew = 0;
                    dokForm.disableDownloadAlle();
                    dokForm.Text = "Bereits heruntergeladene Dateien";
                }
                else
                {
                    dokForm.onlynew = 1;
                }
                dokForm.ShowDialog();

            }
            else
            {
                MessageBox.Show("Benutzername / Passwort Einstellungen prüfen");
            }
            return "";
        }
        public int checkDokumente()
        {
            int neu = 0;
            communicate com = new communicate();
            int pruefung = com.checkUser();
            if (pruefung > 0)
            {
                neu = com.checkDokumenteDa();
            }
            else 
            {
                MessageBox.Show("Benutzername / Passwort Einstellungen prüfen");
            }
            // Only checkDokumenteDa can yield -1. After a failed login neu stays 0, so the caller
            // cannot tell that case from "no new documents".
            if (neu == -1)
            {
                MessageBox.Show("Keine erforderlichen Rechte");
            }
            return neu;
        }


        //
        // für mobile
        //
        public int checkStatus()
        {
            communicate com = new communicate();
            int pruefung = com.checkUser();

            // Returns checkUser's raw level without showing any message.
            return pruefung;
        }
        public string createMitarbeiter(string bsmpass, string bsmuser, string mitarbeiter)
        {
           // Each mobile method builds its own mobileAgzess and returns or forwards its result
           // unchanged.
           mobileAgzess mobAG = new mobileAgzess();
           return (mobAG.createMitarbeiter(bsmpass, bsmuser, mitarbeiter));
        }
        public string getAuftraege(string bsmpass, string bsmuser)
        {
            mobileAgzess mobAG = new mobileAgzess();
            return (mobAG.getAuftraege(bsmpass, bsmuser)); 
        }
        public string setAuftragErledigt(string bsmpass, string bsmuser , int id)
        {
            mobileAgzess mobAG = new mobileAgzess();
            return mobAG.setAuftragErledigt(bsmpass, bsmuser, id);
        }
        public string deleteMitarbeiter(string bsmpass, string bsmuser, string mitarbeiter)
        {
            mobileAgzess mobAG = new mobileAgzess();
            return (mobAG.deleteMitarbeiter(bsmpass, bsmuser, mitarbeiter));
        }
        public void uploadSql(string bsmpass,string bsmuser,string sqlPfad)
        {
            mobileAgzess mobAG = new mobileAgzess();
            mobAG.uploadSql(bsmpass, bsmuser, sqlPfad);
        }
        public string sendMessage(string bsmpass, string bsmuser, string mitarbeiter,string message)
        {
            mobileAgzess mobAG = new mobileAgzess();
            string retval = mobAG.sendMessage(bsmpass, bsmuser, mitarbeiter,message);
            return retval;
        }
        public string getMessage(string bsmpass, string bsmuser)
        {
            mobileAgzess mobAG = new mobileAgzess();
            string retval = mobAG.getMessages(bsmpass, bsmuser);
            return retval;
        }
        public string setMessageread(string bsmpass, string bsmuser, int messageid)
        {
            mobileAgzess mobAG = new mobileAgzess();
            string retval = mobAG.setMessageRead(bsmpass, bsmuser, messageid);
            return retval;
        }
        public void uploadSqlFrei(string bsmpass, string bsmuser, string sqlPfad, string databaseName)
        {
            mobileAgzess mobAG = new mobileAgzess();
            mobAG.uploadSqlFrei(bsmpass, bsmuser, sqlPfad, databaseName);
        }
        public void sendeMessMdb(string bsmpass,string bsmuser,string pfad)
        {
            // The file is checked before mobileAgzess is created, so a missing path only shows a
            // message.
            if (File.Exists(pfad))
            {
                mobileAgzess mobAG = new mobileAgzess();
                mobAG.sendeMessMdb(bsmpass, bsmuser, pfad);
            }
            else
            {
                MessageBox.Show("Datei nicht vorhanden");
            }
        }

        public void uploadSkizzen(string bsmpass, string bsmuser, string agzessPfad)
        {
            // Non-modal, so the upload runs in the form after this method returns.
            formExport xx = new formExport(bsmpass, bsmuser, agzessPfad);
            xx.Show();
        }

        public void showHotlineForm(int _hausid,string _gartatiaVersion,string _haus, string _knr,string _xml,string _agzessPfad, string _name, string _telefon, string _email)
        {
            Klassen.hotline hotlineForm = new Klassen.hotline();
            // Every argument is passed to the form's constructor, and the form opens non-modally.
            elneDex.Forms.hotlineForm formX = new Forms.hotlineForm(_hausid,_gartatiaVersion,_haus,_knr,_xml,_agzessPfad,_name,_telefon,_email);
            formX.Show();
        }

        public string showHotlineAdminForm(string _agzessPfad)
        {
            Forms.hotlineAdminForm formX = new Forms.hotlineAdminForm(_agzessPfad);
            // Modal, so openXml holds the value set while the dialog was open.
            formX.ShowDialog();
            return formX.openXml;
        }

        public string checkNeueNachrichten(int kundenid,string version)
        {
            string x = "";
            try 
            {
                Klassen.hotline hotlineForm = new Klassen.hotline();
                x = hotlineForm.checkNeueNachrichten(kundenid,version);
            }
            catch (Exception ) 
            {
                // Any exception reaches the caller as the string "-1" instead of a COM error.
                x = "-1";            
            }
            return x;
        }

        public void myTickets(int kundenid)
        {
            elneDex.Forms.hotlineMyTickets formX = new Forms.hotlineMyTickets(kundenid);
            formX.Show();                
        }
        public void myTicketsOpenTicket(int kundenid, int ticketid)
        {
            elneDex.Forms.hotlineMyTickets formX = new Forms.hotlineMyTickets(kundenid,ticketid);
            formX.Show();
        }

        public void showVersionsInfo(int kundenid,string version)
        {
            try 
            {
                Klassen.hotline hotlineForm = new Klassen.hotline();
                System.ComponentModel.BindingList<Klassen.versionsInfos> infos = hotlineForm.getVersionInfo(kundenid,version);
                // Only the first entry is shown. An empty list throws here, the exception is
                // swallowed and no form appears.
                elneDex.Forms.hotlineShowVersionInfo formX = new Forms.hotlineShowVersionInfo(infos[0].Version,infos[0].Txt);
                formX.Show();
            }
            catch (Exception )
            {
            }
        }


        public void auftragsVerwaltung(string pfad,string user,string pw)
        {
            try
            {
                // Errors while building or showing the form are swallowed, so the caller gets no
                // sign of failure.
                Forms.frmonlineVerwaltung formX = new Forms.frmonlineVerwaltung(pfad,user,pw);
                formX.Show();
            }
            catch (Exception)
            {
            }
        }

        public void ShowUesForm(string[] pfadPDF, string[] pfadXML, string benutzer, string passwort)
        {
            // The PDF and XML path arrays are handed over as they are, without a length or pairing
            // check.
            elneDex.Forms.uesForm formX = new Forms.uesForm(pfadPDF, pfadXML,benutzer,passwort);
            formX.Show();
        }

        public void showDexEasy(string jahresPfad)
        {
            // Opens non-modally with the given year path and returns immediately.
            Forms.frmMaxPrintVerwaltung formX = new Forms.frmMaxPrintVerwaltung(jahresPfad);
            formX.Show();
        }


        #endregion
    }
}
