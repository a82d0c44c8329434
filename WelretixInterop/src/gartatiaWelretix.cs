/*
 * Implements the COM calls the office program makes. Most of them store the login in the static
 * WelretixRest fields and build a new WelretixService for the given data path. ProgrammStart,
 * ProgrammEnde and RechnungNewOrUpdate start a load through LoadRechnungen and subscribe to its
 * Finished event. When that event fires, Service_Finished creates a timer whose ticks poll open
 * orders through the service. Storno, Zahlung and SepaLastschrift call the service directly and
 * return its answer, while StatusFenster and CheckZugang open forms. SendToWelretix is passed to
 * the service and forms as a callback so they can raise OnWelretixEvent back to the COM client.
 */
using WelretixAgzess;
using IxroTec;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;

namespace WelretixInterop
{
    /// <summary>
    /// COM entry point for the office program. The ProgId and Guid are what callers bind to, so
    /// changing either breaks existing registrations. Events are raised through
    /// IWelretixEventForAgzess.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IWelretixEventForAgzess))]
    [ProgId("agzessWelretixSchnittstelle")]
    [Guid("9bfc4a2c-e484-45e4-9e60-cef5d651c7aa")]
    public class gartatiaWelretix : IagzessWelretix
    {

       
        /// <summary>
        /// Interval used after a poll that found no data or whose two checks did not both return
        /// "ok". At 3000 it equals the value set at the start of each tick.
        /// </summary>
        int timeToWait = 3000;

        bool start = false;

        /// <summary>
        /// Created in Service_Finished. It is null until a load has finished with WelretixAktiv set, so
        /// the elapsed handler relies on Service_Finished having run first.
        /// </summary>
        private System.Timers.Timer aTimer = null;
        /// <summary>
        /// Stores the login in the static WelretixRest fields, creates the log database from the
        /// embedded resource if it does not yet exist, and then starts the initial load. The return
        /// value is always an empty string.
        /// </summary>
        public string ProgrammStart(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix)
        {
            WelretixService Ms = new WelretixService(datenPfad);
            WelretixRest.pw = pwWelretix;
            WelretixRest.user = userWelretix;
            // The database is written from the embedded bytes only when the file is missing, so an
            // existing log database is never overwritten.
            if (!File.Exists(Path.Combine(datenPfad, WelretixService.LogDb)))
            {
                File.WriteAllBytes(Path.Combine(datenPfad, WelretixService.LogDb), WelretixAgzess.Properties.Resources.welretix_online);
            }
            // Wrapping SendToWelretix lets the service raise COM events through this instance
            // without knowing about COM.
            Action<string, string> SendToWelretixAction = new Action<string, string>(SendToWelretix);
            Ms.Finished -= (status) => Service_Finished(status, datenPfad);
            // The lambda captures datenPfad so the timer later polls the same data path that this
            // load used.
            Ms.Finished += (status) => Service_Finished(status, datenPfad);
            // The first argument names the entry point that triggered the load. An empty invoice
            // number is passed because no single invoice is involved.
            Ms.LoadRechnungen("ProgrammStart", bearbeitungsjahr, userWelretix, pwWelretix, "", SendToWelretixAction);

            string returnString = "";
            return returnString;
        }


        /// <summary>
        /// Runs on a thread-pool thread, because the timer has no SynchronizingObject. The tick
        /// creates its own WelretixService from the captured path rather than reusing the one from
        /// the load.
        /// </summary>
        private void ATimer_Elapsed(Object sender, System.Timers.ElapsedEventArgs e, string datenpfad)
        {
            {
                Console.WriteLine("Checke Timer");
                // Disabling the timer for the duration of the poll stops further Elapsed events,
                // so a slow poll is not entered twice.
                aTimer.Enabled = false;
                aTimer.Interval = 3000;

                WelretixService Ms = new WelretixService(datenpfad);

                var antwortAll = Ms.CheckOffeneAuftraege();

                var antwortAllNewAuftraege = Ms.CheckOffeneAuftraegeZuSenden();

                // CheckAuftraege runs only when both checks return exactly "ok". For example, "ok"
                // with any other answer skips it and only resets the interval.
                if (antwortAll == "ok" && antwortAllNewAuftraege == "ok")
                {


                    var antwort = Ms.CheckAuftraege(datenpfad);
                    if (antwort == "Keine Daten")
                    {
                        aTimer.Interval = timeToWait;
                    }
                }
                else
                {
                    aTimer.Interval = timeToWait;
                }

                // Re-enabling the timer restarts its countdown, so the next tick comes one
                // Interval after this poll ends, not after it began.
                aTimer.Enabled = true;

            }

        }

        /// <summary>
        /// Each finished load replaces aTimer with a new one; the one before is stopped first, so
        /// only one poller runs.
        /// </summary>
        private void Service_Finished(string antwort, string datenPfad)
        {

            // The status string from the load is ignored. Only the WelretixAktiv setting decides
            // whether polling starts.
            if (WelretixSettings.WelretixAktiv)
            {
                {
                    if (aTimer != null)
                    {
                        aTimer.Stop();
                        aTimer.Dispose();
                    }
                    // A fresh Timer has AutoReset true. Repeated ticks are held off only by the
                    // Enabled toggling in ATimer_Elapsed.
                    aTimer = new System.Timers.Timer();
                    aTimer.Elapsed -= (sender, e) => ATimer_Elapsed(sender, e, datenPfad);
                    aTimer.Elapsed += (sender, e) => ATimer_Elapsed(sender, e, datenPfad);
                    // The first poll happens 3000 ms after the load reports Finished.
                    aTimer.Interval = 3000;

                    aTimer.Enabled = true;
                }


            }


        }

        /// <summary>
        /// Does nothing unless WelretixAktiv is set. Any later polling depends on Finished firing.
        /// </summary>
        public string ProgrammEnde(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix)
        {
            // Unlike ProgrammStart, this does not create the log database and does not store the
            // login unless WelretixAktiv is set.
            if (WelretixSettings.WelretixAktiv)
            {
                WelretixService Ms = new WelretixService(datenPfad);
                WelretixRest.pw = pwWelretix;
                WelretixRest.user = userWelretix;
                Action<string, string> SendToWelretixAction = new Action<string, string>(SendToWelretix);
                Ms.Finished -= (status) => Service_Finished(status, datenPfad);
                Ms.Finished += (status) => Service_Finished(status, datenPfad);
                Ms.LoadRechnungen("ProgrammEnde", bearbeitungsjahr, userWelretix, pwWelretix, "", SendToWelretixAction);
            }


            string returnString = "";
            return returnString;
        }

        /// <summary>
        /// Of the load calls, this is the only one that passes an invoice number to LoadRechnungen.
        /// It returns an empty string whether or not anything ran.
        /// </summary>
        public string RechnungNewOrUpdate(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix, string Rechnungsnummer)
        {
            if (WelretixSettings.WelretixAktiv)
            {
                WelretixService Ms = new WelretixService(datenPfad);
                WelretixRest.pw = pwWelretix;

                WelretixRest.user = userWelretix;
                Action<string, string> SendToWelretixAction = new Action<string, string>(SendToWelretix);
                Ms.Finished -= (status) => Service_Finished(status, datenPfad);
                Ms.Finished += (status) => Service_Finished(status, datenPfad);
               Ms.LoadRechnungen("RechnungNewOrUpdate", bearbeitungsjahr, userWelretix, pwWelretix, Rechnungsnummer, SendToWelretixAction);


            }

            return "";
        }

        /// <summary>
        /// Returns whatever ProgrammStart returns, which is the empty string. ProgrammStart runs
        /// even when WelretixAktiv is off.
        /// </summary>
        public string Reporting(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix)
        {

            start = true;
            return ProgrammStart(bearbeitungsjahr, datenPfad, userWelretix, pwWelretix);
        }

        public string StatusFenster(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix)
        {
            WelretixRest.pw = pwWelretix;
            WelretixRest.user = userWelretix;

            // A year of 1800 first shows FrmBarBestand as a modal dialog. Once that dialog closes,
            // the status window below opens as well.
            if (bearbeitungsjahr == 1800)
            {
                FrmBarBestand f2 = new FrmBarBestand();
                f2.StartPosition = FormStartPosition.CenterScreen;
                f2.ShowDialog();

            }

            Action<string, string> SendToWelretixAction = new Action<string, string>(SendToWelretix);


            #region "Anstossen"
            try
            {
                // This call throws once the application has created a window. Swallowing the
                // exception lets StatusFenster be called again in the same process.
                Application.SetCompatibleTextRenderingDefault(false);
            }
            catch (Exception)
            {
            }



            // If the lookup below fails, this empty NativeWindow stays the owner, and the form
            // still opens.
            var agznativefenster = new NativeWindow();
            try
            {
                agznativefenster = DexAgzessIntegration.w32int.GetAgzessMainWindow();
            }
            catch (Exception)
            {
            }



            // The form receives the event callback, so it can raise OnWelretixEvent itself.
            FormStatus StatusFenster = new FormStatus(datenPfad, SendToWelretixAction);
            StatusFenster.StartPosition = FormStartPosition.CenterScreen;


            // Show is non-modal, so this method returns while the status window stays open.
            StatusFenster.Show(agznativefenster);

            #endregion
            string returnString = "";
            return returnString;
        }

        /// <summary>
        /// Raises OnWelretixEvent back to the COM caller. If nobody is subscribed, the event is
        /// silently dropped.
        /// </summary>
        public void SendToWelretix(string dowhat, string param)
        {
            // Without subscribers the event field is null. The check prevents a
            // NullReferenceException when no COM sink is connected.
            if(OnWelretixEvent != null)
            {
                OnWelretixEvent(dowhat, param);
            }
             
        }

        /// <summary>
        /// The parameters match IWelretixEventForAgzess.OnWelretixEvent, which COM event sinking
        /// needs in order to route the event.
        /// </summary>
        public delegate void WelretixEvent(string dowhat, string parameter);
      
        public event WelretixEvent OnWelretixEvent;

        public string Storno(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix, string Rechnungsnummer, bool rueckgaengig)
        {
            WelretixRest.pw = pwWelretix;
            WelretixRest.user = userWelretix;
            WelretixService Ms = new WelretixService(datenPfad);

            // Runs synchronously without checking WelretixAktiv. The service's answer is returned
            // unchanged. rueckgaengig is passed through to setStorno.
            string returnString = Ms.setStorno(Rechnungsnummer, rueckgaengig);
            return returnString;
        }

        public string Zahlung(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix, string Rechnungsnummer, string Eingangsdatum, string Eingangsbetrag, bool rueckgaengig)
        {
            WelretixRest.pw = pwWelretix;
            WelretixRest.user = userWelretix;
            WelretixService Ms = new WelretixService(datenPfad);

            // Eingangsdatum and Eingangsbetrag are passed as the caller's strings. This method
            // does not parse them.
            string returnString = Ms.setZahlung(Rechnungsnummer, Eingangsdatum, Eingangsbetrag, rueckgaengig);
            return returnString;
        }

        public string CheckZugang(string userWelretix, string pwWelretix, string datenPfad)
        {
            var agznativefenster = new NativeWindow();

            try
            {
                agznativefenster = DexAgzessIntegration.w32int.GetAgzessMainWindow();
            }
            catch (Exception)
            {
            }

            // Unlike the other entry points, this one does not write the login into WelretixRest.
            // It only hands it to the dialog.
            ZugangsDaten ZD = new ZugangsDaten(userWelretix, pwWelretix, datenPfad);

            // ShowDialog blocks until the dialog closes, so returnString holds its final value
            // when it is read.
            ZD.ShowDialog(agznativefenster);
            string Rueckgabe = ZD.returnString;
            ZD = null;
            return Rueckgabe;

           
        }

        public string SepaLastschrift(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix, long sepaid)
        {
            WelretixService Ms = new WelretixService(datenPfad);
            WelretixRest.pw = pwWelretix;
            WelretixRest.user = userWelretix;
            // Runs synchronously. bearbeitungsjahr is used only here, and the service's answer
            // goes back to the caller.
            string rueckgabe =  Ms.loadSepaAuftrag(sepaid, bearbeitungsjahr);
            return rueckgabe;
        }
    }
}
