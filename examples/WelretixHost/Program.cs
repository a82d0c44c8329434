// Example host: stands in for the office program, which creates "agzessWelretixSchnittstelle" through COM,
// calls its nine methods and handles OnWelretixEvent. Here the class is created directly (no COM under Mono).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WelretixAgzess;
using WelretixInterop;

namespace WelretixHost
{
    static class Program
    {
        /// <summary>
        /// WelretixHost [service url] [data folder] [user] [password]
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1/welretix/api/v1/";
            string pfad = Path.GetFullPath(args.Length > 1 ? args[1] : "agzessdaten");
            string user = args.Length > 2 ? args[2] : "demo";
            string pw = args.Length > 3 ? args[3] : "demo";
            int jahr = DateTime.Today.Year;
            Directory.CreateDirectory(pfad);
            WelretixRest.uri = new Uri(url);

            gartatiaWelretix welretix = new gartatiaWelretix();
            welretix.OnWelretixEvent += (dowhat, parameter) => Console.WriteLine("OnWelretixEvent: " + dowhat + " | " + parameter);
            IagzessWelretix com = welretix;

            // The office program calls from its window thread; the forms and workers need one too.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Queue<KeyValuePair<string, Func<string>>> ablauf = new Queue<KeyValuePair<string, Func<string>>>();
            Action<string, Func<string>> schritt = (name, aufruf) => ablauf.Enqueue(new KeyValuePair<string, Func<string>>(name, aufruf));
            schritt("CheckZugang", () => com.CheckZugang(user, pw, pfad));
            schritt("ProgrammStart", () => com.ProgrammStart(jahr, pfad, user, pw));
            schritt("Zahlung", () => com.Zahlung(jahr, pfad, user, pw, "RE-1001", DateTime.Today.ToShortDateString(), "1234.50", false));
            schritt("Storno", () => com.Storno(jahr, pfad, user, pw, "RE-1002", false));
            schritt("SepaLastschrift", () => com.SepaLastschrift(jahr, pfad, user, pw, 1));
            schritt("RechnungNewOrUpdate", () => com.RechnungNewOrUpdate(jahr, pfad, user, pw, "RE-1001"));
            schritt("Reporting", () => com.Reporting(jahr, pfad, user, pw));
            schritt("StatusFenster (Barbestand)", () => com.StatusFenster(1800, pfad, user, pw));
            schritt("ProgrammEnde", () => com.ProgrammEnde(jahr, pfad, user, pw));

            System.Windows.Forms.Timer takt = new System.Windows.Forms.Timer { Interval = 4000 };
            int nachlauf = 0, fehler = 0;
            takt.Tick += (s, e) =>
            {
                if (ablauf.Count == 0)
                {
                    // Let the poller run a few rounds, then leave.
                    if (++nachlauf > 8) Application.Exit();
                    return;
                }
                KeyValuePair<string, Func<string>> aufruf = ablauf.Dequeue();
                try
                {
                    Console.WriteLine(aufruf.Key + " -> \"" + aufruf.Value() + "\"");
                }
                catch (Exception ex)
                {
                    Console.WriteLine(aufruf.Key + " -> " + ex.GetType().Name + ": " + ex.Message);
                    fehler = 1;
                }
            };
            takt.Start();
            // The office user: confirms the login window of CheckZugang (Abbrechen once its status text tells of a refused login), reads and closes the cash window of StatusFenster,
            // and answers OK to the boxes that loadData shows from the loader's worker thread (there, on that thread): unanswered,
            // that thread stays in the box's message loop, and Mono's shutdown waits for it after Application.Exit.
            System.Windows.Forms.Timer benutzer = new System.Windows.Forms.Timer { Interval = 2000 };
            benutzer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    if (f.GetType().Name == "MessageBoxForm") f.BeginInvoke(new Action(f.Close));
                    string pruefen = f.Controls.Find("lblStatus", true).Any(l => l.Text != "") ? "btnAbbrechen" : "btnPruefen";
                    foreach (Control knopf in f.Controls.Find(pruefen, true).Concat(f.Controls.Find("btnSchliessen", true)))
                    {
                        foreach (Control bestand in f.Controls.Find("lblBestand", true)) Console.WriteLine(bestand.Text);
                        ((Button)knopf).PerformClick();
                    }
                }
            };
            benutzer.Start();
            // The office program's main window, which its dialogs belong to.
            Form buero = new Form { Text = "Büroprogramm (Beispiel)", Width = 320, Height = 80, StartPosition = FormStartPosition.Manual, Left = 0, Top = 0 };
            Application.Run(buero);
            return fehler;
        }
    }
}
