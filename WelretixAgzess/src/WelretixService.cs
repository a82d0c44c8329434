/*
 * Links a local accounting database, reached through agzess calls on a data folder, with a remote
 * REST server reached through WelretixRest. Invoices, payments, cancellations, SEPA orders and
 * order status changes go out through SendToRest or PostRechnung; a non-get request that is
 * blocked, gets no usable answer or is refused by the server is written through
 * WriteLocalAuftragLog so ResendAuftrag can replay it. Accounting orders are fetched in
 * checkFibuAuftrag on a background worker, collected in the shared liste field and raised as a
 * DataSet through NewAuftrag when the worker completes. Invoice loading runs on one worker, may
 * show a correction dialog, then uploads on another worker and reports through Finished.
 * Credentials and the log database name are static, so they must be set before any request.
 */
using DexAgzessIntegration;
using IxroTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.IO;
using System.Data;
using System.Linq;
using System.Text;
using WelretixAgzess.Properties;

namespace WelretixAgzess
{
    public class WelretixService
    {
        /// <summary>
        /// Public and static, so every instance and any other code reading it sees the same name;
        /// SetAuftragStatusFibu and startFibuCheck replace it with a client-prefixed name inside
        /// the data folder.
        /// </summary>
        public static string LogDb = "welretix_online.accdb";
        /// <summary>
        /// Unprefixed base name that the client prefix is built from, so switching clients yields
        /// "B2_welretix_online.accdb" after "A1_welretix_online.accdb" rather than stacking both
        /// prefixes.
        /// </summary>
        static string OrgLogDb = "welretix_online.accdb";
        /// <summary>
        /// Data folder passed to every agzess call and used for the error log file and the
        /// per-client log database.
        /// </summary>
        string datenPfad = "";
        /// <summary>
        /// Handed from the list overload of SendRechnung to Worker_DoWork, because a
        /// BackgroundWorker started with no argument can only reach its input through instance
        /// state.
        /// </summary>
        BindingList<Dokument> Dokumente = null;
        /// <summary>
        /// Single document handed to Worker_DoWork; when it is not null it is sent instead of
        /// Dokumente.
        /// </summary>
        Dokument Dokument = null;
        /// <summary>
        /// Raw answer of the last invoice upload, written by both SendRechnungNow overloads and
        /// read when the upload worker completes; the storno_ueberweisung branch of ReadAuftrag
        /// also writes it.
        /// </summary>
        string erg = "";
        /// <summary>
        /// Written after every entry in maraerrorlog.txt so entries can be told apart.
        /// </summary>
        string trenner = "--------------------------------------------------------------------------";
        /// <summary>
        /// Accounting containers gathered by checkFibuAuftrag across its fibu and reminder
        /// requests; emptied when a "fibu" check starts and again after NewAuftrag has been raised.
        /// </summary>
        List<FibuContainer> liste = new List<FibuContainer>();

        int bearbeitungsjahr = 0;
        string rechnungsnummer = "";
        /// <summary>
        /// dbPfad becomes the data folder that every later database and log access uses.
        /// </summary>
        public WelretixService(string dbPfad)
        {
            datenPfad = dbPfad;
        }

        /// <summary>
        /// Returns server status entries between two dates and never an empty list. Dots are
        /// stripped from both dates before they go into the query, so a value in the form
        /// dd.mm.yyyy is sent as eight digits. Any failure, including a null or malformed answer,
        /// yields a single entry carrying a connection error text.
        /// </summary>
        internal BindingList<AgzessStatus> loadWelretixStatus(string datum, string datum2)
        {
            BindingList<AgzessStatus> statusliste = new BindingList<AgzessStatus>();
            try
            {
                WelretixRest rest = new WelretixRest();
                string ans = rest.get("status?datum=" + datum.Replace(".", "") + "&datumende=" + datum2.Replace(".", ""));
                JavaScriptSerializer js = new JavaScriptSerializer();
                // Read as a List first: Mono's JavaScriptSerializer fills no BindingList.
                statusliste = new BindingList<AgzessStatus>(js.Deserialize<List<AgzessStatus>>(ans));
            }
            catch (Exception)
            {
                // After this entry the list holds one item, so the "no entries" placeholder below
                // is not added on top of the error.
                AgzessStatus fehler = new AgzessStatus();
                fehler.info1 = "Fehler bei der Verbindung zum Server - Bitte versuchen Sie es später";
                statusliste.Add(fehler);
            }
            // An empty answer array is replaced by one placeholder entry naming the period, so
            // callers can bind the list without an empty case.
            if (statusliste.Count == 0)
            {
                AgzessStatus keine = new AgzessStatus();
                keine.info1 = "Keine Vorgänge im Zeitraum " + datum + " - " + datum2;
                statusliste.Add(keine);
            }
            return statusliste;
        }

        #region Events
        public delegate void NewAuftragHandler(DataSet auftraege);
        public event NewAuftragHandler NewAuftrag;
        /// <summary>
        /// Flattens the FibuAuftrag items of every container into one DataTable named "auftraege"
        /// inside a new DataSet. For an empty input, subscribers are first called with null and
        /// then, because the method does not return there, called again with the DataSet built from
        /// the empty list.
        /// </summary>
        protected virtual void OnNewAuftrag(List<FibuContainer> auftrag)
        {
            if (auftrag.Count < 1)
            {
                if (NewAuftrag != null)
                    NewAuftrag(null);
            }

            DataSet ds = new DataSet();
            List<FibuAuftrag> liste = new List<FibuAuftrag>();
            foreach (FibuContainer f in auftrag)
            {
                foreach (FibuAuftrag fa in f.Auftraege)
                {
                    liste.Add(fa);
                }
            }
            DataTable dt = Helper.ToDataTable<FibuAuftrag>(liste);
            dt.TableName = "auftraege";
            ds.Tables.Add(dt);

            if (NewAuftrag != null)
                NewAuftrag(ds);
        }
        /// <summary>
        /// Raised with a text and a percentage; WelretixRest progress reaches it through
        /// Welretix_StatusUpdate.
        /// </summary>
        public delegate void ProgressEventHandler(string status, int percent);
        public event ProgressEventHandler StatusUpdate;

        /// <summary>
        /// Raised by OnFinish with the raw server answer, an error text or an empty string,
        /// depending on which path ends.
        /// </summary>
        public delegate void ReadyEventHandler(string antwort);
        public event ReadyEventHandler Finished;
        public event System.EventHandler FibuDone;
        protected virtual void OnProgress(string status, int percent)
        {
            if (StatusUpdate != null)
                StatusUpdate(status, percent);
        }

        protected virtual void OnFinish(string status)
        {
            if (Finished != null)
            {
                Finished(status);
            }
        }
        #endregion
        #region SendRechnungen
        /// <summary>
        /// Stores the document and sends it on a new background worker. The Dokumente field is left
        /// as it is, but Worker_DoWork prefers this document whenever it is set.
        /// </summary>
        public void SendRechnung(Dokument _Dokument)
        {
            this.Dokument = _Dokument;
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += Worker_DoWork;
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// Stores the list, clears the single document so Worker_DoWork picks the list, and starts
        /// a new worker. Exceptions raised while starting the worker are swallowed, so the caller
        /// learns nothing of them and Finished is not raised.
        /// </summary>
        public void SendRechnung(BindingList<Dokument> _Dokumente)
        {
            this.Dokumente = _Dokumente;
            this.Dokument = null;
            try
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork -= Worker_DoWork;
                worker.DoWork += Worker_DoWork;
                worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
                worker.RunWorkerAsync();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shared completion handler of both SendRechnung overloads; it passes the last upload
        /// answer held in erg to LogFile.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LogFile("JSON", "Fehler beim übertragen der Rechnung", erg);
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // A document set by the single-document overload takes precedence over the list; the list
            // overload clears it, so an earlier single document is not sent again instead of the list.
            if (this.Dokument != null)
            {
                SendRechnungNow(this.Dokument);
            }
            else
            {
                SendRechnungNow(this.Dokumente);
            }
        }
        #endregion
        #region Check Password
        /// <summary>
        /// Sets the static credentials and sends a get to "serverinfo". Because it is a get,
        /// SendToRest skips the queue check and local logging and returns the raw answer, which is
        /// parsed here: "ok" when it parses without an error flag, otherwise an empty string.
        /// </summary>
        public string checkPasswordAnswer(string user, string pw)
        {
            WelretixRest.user = user;
            WelretixRest.pw = pw;
            WelretixRest rest = new WelretixRest();
            string ans = SendToRest("serverinfo", "", "get");
            JsonAnswer ja = WelretixRest.parseAnswers(ans);
            if (ja != null && !ja.error)
            {
                return "ok";
            }
            else
                return "";
        }
        #endregion
        #region Rechung senden
        /// <summary>
        /// Uploads every document in one PostRechnung call, forwarding the upload progress of
        /// WelretixRest through StatusUpdate. When the parsed answer has no error flag, each
        /// invoice number is marked with status 1 in the database. Finished receives the raw answer
        /// whether or not the upload succeeded. An empty list sends nothing and raises no event at
        /// all.
        /// </summary>
        public void SendRechnungNow(BindingList<Dokument> Dokumente)
        {
            if (Dokumente.Count > 0)
            {
                OnProgress("Bereite vor " + Dokumente.Count.ToString(), 0);
                WelretixRest rest = new WelretixRest();
                //event abbonieren vom StatusUpdate
                rest.StatusUpdate += Welretix_StatusUpdate;
                OnProgress("Starte Upload " + Dokumente.Count.ToString(), 0);
                string ans = rest.PostRechnung(Dokumente, this);
                // Kept in the field so the worker completion handler can pass the answer on.
                erg = ans;
                JsonAnswer ja = WelretixRest.parseAnswerRechnungen(ans);
                if (!ja.error)
                {
                    List<string> rechnungskollektion = new List<string>();
                    foreach (Dokument d in Dokumente)
                    {
                        rechnungskollektion.Add(d.Rechnungsnummer);
                    }
                    if (rechnungskollektion.Count > 0)
                    {
                        //rechnungen als versandt markieren
                        UpdateRechnungsStatus(rechnungskollektion, 1);
                    }
                }
                OnFinish(ans);
            }
        }

        /// <summary>
        /// sende eine einzelne Rechnung an den Weebservice, z.B. um einen Statusupdate zu übertragen
        /// </summary>
        /// <param name="Dokument"></param>
        public void SendRechnungNow(Dokument Dokument)
        {
            // A null document sends nothing and raises no Finished event, so a caller waiting for
            // Finished would wait indefinitely.
            if (Dokument != null)
            {
                WelretixRest rest = new WelretixRest();
                //event abbonieren vom StatusUpdate
                rest.StatusUpdate += Welretix_StatusUpdate;
                string ans = rest.PostRechnung(Dokument, this);
                erg = ans;
                JsonAnswer ja = WelretixRest.parseAnswerRechnungen(ans);
                // Only a successful answer marks the invoice as sent; after an error its database
                // status is left unchanged.
                if (!ja.error)
                {
                    List<string> rechnungskollektion = new List<string>();
                    rechnungskollektion.Add(Dokument.Rechnungsnummer);
                    if (rechnungskollektion.Count > 0)
                    {
                        //rechnungen als versandt markieren
                        UpdateRechnungsStatus(rechnungskollektion, 1);
                    }
                }
                OnFinish(ans);
            }

        }

        /// <summary>
        /// Delegates to agzess with this instance's data folder.
        /// </summary>
        public string CheckOffeneAuftraege()
        {
            agzess a = new agzess();
            return a.CheckOffeneAuftraege(datenPfad);
        }
        /// <summary>
        /// SendToRest and checkFibuAuftrag send their own request only when this returns exactly
        /// "ok".
        /// </summary>
        public string CheckOffeneAuftraegeZuSenden()
        {
            agzess a = new agzess();
            return a.CheckOffeneAuftraegeZuSenden(datenPfad);
        }

        /// <summary>
        /// Status der übertragenen Dokumente in der Datenbank updaten
        /// </summary>
        /// <param name="rechnungsnummer"></param>
        /// <param name="status"></param>
        private void UpdateRechnungsStatus(List<string> rechnungsnummer, int status)
        {
            agzess a = new agzess();
            Dictionary<string, string> err = new Dictionary<string, string>();
            a.UpdateRechnungsStatus(rechnungsnummer, status, ref err);
            if (err.Count > 0)
            {
                LogErrors("RechnungsUpdates", err["error"], err["sql"]);
            }
        }

        /// <summary>
        /// Fehler und Anfragen eines Servers loggen
        /// </summary>
        /// <param name="kategorie">Art der Verbindung</param>
        /// <param name="error">Fehlermeldung</param>
        /// <param name="data">Daten z.B. den Aufruf</param>
        public void LogErrors(string kategorie, string error, string data)
        {
            string dt = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(dt);
            sb.AppendLine(error);
            sb.AppendLine(data);
            sb.AppendLine(trenner);
            using (StreamWriter sw = File.AppendText(Path.Combine(datenPfad, "maraerrorlog.txt")))
            {
                sw.Write(sb.ToString());
            }
        }
        public void LogFile(string kategorie, string text, string data)
        {
        }
        #endregion
        /// <summary>
        /// Zahlung an WelretixServer senden (bzw. zur zahlung updaten)
        /// </summary>
        /// <param name="rechnungsnummer"></param>
        /// <param name="eingangsdatum">YYYY-MM-DD</param>
        /// <param name="eingangsbetrag">Betrag mit Vorzeichen wie aus der Datenbank</param>
        /// <param name="rueckgaengig">true/false</param>
        /// <returns></returns>
        public string setZahlung(string rechnungsnummer, string eingangsdatum, string eingangsbetrag, bool rueckgaengig)
        {
            WelretixRest rest = new WelretixRest();
            decimal betrag = 0;
            // The dot is turned into a comma before parsing with the German culture (comma as the
            // decimal separator), so "12.50" reads as 12.50 whatever the current culture. Text that
            // cannot be parsed is sent as 0.
            if (!decimal.TryParse(eingangsbetrag.Replace(".", ","), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.GetCultureInfo("de-DE"), out betrag))
            {
                betrag = 0;
            }

            //status Rechnung updaten
            string resource = "auftraege";
            // The amount goes out with three decimals, a dot and no group separator, so 1234.5
            // is written as 1234.500. The rueckgaengig flag is sent as the string "True" or
            // "False".
            string meta = "{\"auftrag\":\"zahlung\",\"rechnungsnummer\":\"" + rechnungsnummer + "\",\"Eingangsdatum\":\"" +
                              eingangsdatum + "\",\"Eingangsbetrag\":" + betrag.ToString("0.000", System.Globalization.CultureInfo.InvariantCulture) + ",\"rueckgaengig\":\"" + rueckgaengig.ToString() + "\"}";
            // The result is passed through unchanged: "ok", "fehler", or an empty string when the
            // queue check blocked the request.
            string ans = SendToRest(resource, meta, "patch");

            return ans;
        }

        /// <summary>
        /// Loads the SEPA order for the id and processing year, serialises it with
        /// JavaScriptSerializer and posts it to "sepaauftrag". When no order is found the server is
        /// not contacted and a German error text is returned instead.
        /// </summary>
        public string loadSepaAuftrag(long sepaid, int bearbeitungsjahr)
        {
            agzess a = new agzess();
            SepaAuftrag sa = a.loadSepaAuftrag(sepaid,datenPfad, bearbeitungsjahr);
            if (sa != null)
            {
                JavaScriptSerializer js = new JavaScriptSerializer();
                string jsonString = js.Serialize(sa);
                WelretixRest rest = new WelretixRest();
                string ans = "";
                string resource = "sepaauftrag";
                ans = SendToRest(resource, jsonString, "post");
                return ans;
            }
            else
                return "fehler keine daten gefunden";
        }

        /// <summary>
        /// bestimmte Rechnung als storniert setzen
        /// </summary>
        /// <param name="rechnungsnummer"></param>
        /// <param name="rueckgaengig"></param>
        /// <returns></returns>
        public string setStorno(string rechnungsnummer, bool rueckgaengig)
        {
            WelretixRest rest = new WelretixRest();
            string resource = "auftraege";
            string meta = "{\"auftrag\":\"storno\",\"rechnungsnummer\":\"" + rechnungsnummer + "\",\"rueckgaengig\":\"" + rueckgaengig.ToString() + "\"}";
            string ans = SendToRest(resource, meta, "patch");
            return "";
        }
        /// <summary>
        /// Central sender. A non-get request with resend set goes out only when
        /// CheckOffeneAuftraegeZuSenden answers "ok"; a get or a resend call skips that check. A
        /// get returns the raw answer. Every other method returns "ok", "fehler", or an empty
        /// string when the check blocked the request, and with resend set each failure is written
        /// through WriteLocalAuftragLog.
        /// </summary>
        public string SendToRest(string auftrag, string meta, string method, bool resend = true)
        {
            agzess a = new agzess();
            string firstSend;
            string ans = "";
            if (method != "get" && resend)
                firstSend = a.CheckOffeneAuftraegeZuSenden(datenPfad);
            else
                firstSend = "ok";
            if (firstSend == "ok")
            {
                WelretixRest rest = new WelretixRest();
                // An unknown method string matches no case, so nothing is sent and ans stays empty
                // before being parsed below.
                switch (method)
                {
                    case "post":
                        ans = rest.Post(auftrag, meta);
                        break;
                    case "patch":
                        ans = rest.Patch(auftrag, meta);
                        break;
                    case "get":
                        ans = rest.get(auftrag);
                        break;
                    case "put":
                        ans = rest.Put(auftrag, meta);
                        break;
                    default:
                        break;
                }
            }

            if (method == "get")
                return ans;

            //Antwort nach fehler durchsuchen
            bool saveError = false;
            bool serverError = false;
            // A request held back by the queue check is stored with an empty answer so it can be
            // replayed later.
            if (firstSend != "ok")
                saveError = true;
            if (firstSend == "ok")
            {
                JsonAnswer ja = WelretixRest.parseAnswers(ans);

                // An answer that cannot be parsed counts as a failure but not as a server error,
                // so the log entry has serverError false.
                if (ja == null)
                {
                    ans = "fehler";
                    saveError = true;
                }
                else
                {
                    // A server-side refusal is flagged separately through serverError, letting the
                    // local log tell refused requests apart from unreachable or unreadable ones.
                    if (ja.error)
                    {
                        ans = "fehler";
                        saveError = true;
                        serverError = true;
                    }
                    if (!ja.error)
                    {
                        ans = "ok";
                    }
                }
            }
            // With resend false, as used by ResendAuftrag and by the acknowledgements in
            // ReadAuftrag, a failure writes no new log entry.
            if (saveError && resend)
            {
                a.WriteLocalAuftragLog(datenPfad, auftrag, meta, 0, ans, method, serverError);
            }
            return ans;
        }
        /// <summary>
        /// Replays a stored request through SendToRest with resend false, so for non-get methods it
        /// bypasses the queue check and writes nothing to the local log when it fails again.
        /// </summary>
        public string ResendAuftrag(string auftrag, string meta, string method)
        {
            WelretixRest rest = new WelretixRest();
            string ans = "";

            ans = SendToRest(auftrag, meta, method, false);
            return ans;
        }
            #region Auftraege

            /// <summary>
            /// Status eines Auftrags am Server setzen
            /// </summary>
            /// <param name="mandant"></param>
            /// <param name="serverid"></param>
            /// <param name="serverkunde"></param>
            /// <param name="status"></param>
            public string SetAuftragStatusFibu(string pw, string user, string mandant, long serverid, long serverkunde, string typ, int status = 1)
            {
                if (mandant.Length < 1)
                {
                    MessageBox.Show("Mandant fehlt beim Überprüfen von Welretix Online");
                    return "";
                }

                // LogDb is static, so selecting a client changes the log database for every
                // instance. For example, client "A1" uses "A1_welretix_online.accdb".
                LogDb = mandant + "_" + OrgLogDb;
                if (!File.Exists(Path.Combine(datenPfad, LogDb)))
                {
                    System.IO.File.WriteAllBytes(Path.Combine(datenPfad, LogDb), Resources.welretix_online);
                }

                // Credentials are static on WelretixRest and must be set before any request, including
                // the queue flush inside SendToRest.
                WelretixRest.pw = pw;
                WelretixRest.user = user;
                string ans = SetAuftragStatusFibuNow(serverid, serverkunde, typ, status);

                return ans;
            }

            /// <summary>
            /// Status eines Auftrags am Server setzen
            /// </summary>
            /// <param name="serverid"></param>
            /// <param name="serverkunde"></param>
            /// <param name="status"></param>
            public string SetAuftragStatusFibuNow(long serverid, long serverkunde, string typ, int status = 1)
            {
                WelretixRest rest = new WelretixRest();
                string resource = "fibu";
                string meta = "{\"auftrag\":\"" + typ + "\",\"serverid\":" + serverid + ",\"status\":" + status + ",\"serverkunde\":" + serverkunde + "}";
                string ans = SendToRest(resource, meta, "patch");
                return "";
            }

            /// <summary>
            /// Manche Mahnauträge haben auch einen Mahnstatus der geändert werden muss
            /// </summary>
            /// <param name="serverid"></param>
            /// <param name="serverkunde"></param>
            /// <param name="status"></param>
            public string SetAuftragStatusStumpf(long serverid, long serverkunde, int status)
            {
                WelretixRest rest = new WelretixRest();
                string resource = "auftraege";
                string meta = "{\"auftrag\":\"mahnstatus\",\"serverid\":" + serverid + ",\"status\":" + status + ",\"serverkunde\":" + serverkunde + "}";
                string ans = SendToRest(resource, meta, "patch");
                return ans;
            }
            /// <summary>
            /// Marks a server order with a status. ReadAuftrag calls it with status 1 and resend
            /// false to acknowledge an order it has applied, and treats only the answer "ok" as
            /// confirmed.
            /// </summary>
            public string SetAuftragStatus(long serverid, int status, bool resend = true)
            {
                WelretixRest rest = new WelretixRest();
                string resource = "auftraege";
                string meta = "{\"auftrag\":\"auftragstatus\",\"serverid\":" + serverid + ",\"status\":" + status + "}";
                string ans = SendToRest(resource, meta, "patch", resend);
                return ans;
            }
            /// <summary>
            /// Processes one order answer from the server. "Keine Daten" means nothing is pending.
            /// In the data text every pair of backslashes is turned into a double quote before it
            /// is read as a JSON object, and the "auftrag" value chooses the branch. Each branch
            /// writes to the database through agzess, acknowledges with SetAuftragStatus, and
            /// writes a local log entry with status 1 only when the acknowledgement returned "ok".
            /// An unknown value is neither stored nor acknowledged. Keys read through the indexer
            /// must be present, or the exception reaches the caller.
            /// </summary>
            private void ReadAuftrag(string ans)
            {

                JsonAnswer ja = WelretixRest.parseAnswers(ans);
                if (ja != null && !ja.error)
                {
                    if (ja.data == "Keine Daten")
                        return;
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    dynamic feil = serializer.DeserializeObject(ja.data.Replace("\\\\", "\""));
                    string auftr = feil["auftrag"];
                    LogFile("AUFTRÄGE", "SCHREIBE AUFTRAG " + auftr, ans);
                    // Bank charges and their cancellation share one path; the SEPA id is read
                    // through Helper.GetFromJson rather than the indexer.
                    if (auftr == "bankkosten" || auftr == "storno_bankkosten")
                    {
                        long serverid = Convert.ToInt64(feil["serverid"]);
                        string rgnr = feil["rgnr"];
                        decimal betrag = Convert.ToDecimal(feil["betrag"]);
                        string datum = feil["eingangsdatum"];
                        string sepaid = Helper.GetFromJson<string>(feil, "SepaId");
                        agzess a = new agzess();
                        string bkosten = a.saveBankkosten(datenPfad, rgnr, betrag, datum, sepaid, serverid);
                        string serverans = SetAuftragStatus(serverid, 1, false);
                        int statusschreiben = 0;
                        if (serverans == "ok")
                            statusschreiben = 1;
                        WriteLocalLog(serverid, auftr, ja.data, statusschreiben, "erg:" + bkosten + "| ergserver:"+serverans);
                    }
                    // Stores a reminder. mahnstufe goes through Convert.ToInt16, so a value
                    // outside the short range throws OverflowException.
                    if (auftr == "mahnung")
                    {
                        long serverid = Convert.ToInt64(feil["serverid"]);
                        string rgnr = feil["rgnr"];
                        decimal mahnbetrag = Convert.ToDecimal(feil["mahnbetrag"]);
                        int mahnstufe = Convert.ToInt16(feil["mahnstufe"]);
                        string mahndatum = feil["mahndatum"];
                        decimal opbetrag = Convert.ToDecimal(feil["opbetrag"]);
                        decimal gesamtkosten = Convert.ToDecimal(feil["gesamtkosten"]);
                        agzess a = new agzess();
                        string bkosten = a.saveMahnung(datenPfad, rgnr, mahnbetrag, mahnstufe, mahndatum, opbetrag, gesamtkosten, serverid);
                        string serverans = SetAuftragStatus(serverid, 1, false);
                        int statusschreiben = 0;
                        if (serverans == "ok")
                            statusschreiben = 1;
                        WriteLocalLog(serverid, auftr, ja.data, statusschreiben, "erg:" + bkosten + "| ergserver:" + serverans);
                    }
                    // Reverses a reminder; both the date argument and the reminder date passed to
                    // saveMahnungStorno come from "mahndatum".
                    if (auftr == "storno_mahnung")
                    {
                        long serverid = Convert.ToInt64(feil["serverid"]);
                        string rgnr = feil["rgnr"];
                        decimal mahnbetrag = Convert.ToDecimal(feil["mahnbetrag"]);
                        string datum = feil["mahndatum"];
                        int mahnstufe = Convert.ToInt16(feil["mahnstufe"]);
                        int neuemahnstufe = Convert.ToInt16(feil["neu_mahnstufe"]);
                        string mahndatum = feil["mahndatum"];
                        agzess a = new agzess();
                        string stormahn = a.saveMahnungStorno(datenPfad, rgnr, mahnbetrag, datum, mahnstufe, neuemahnstufe, mahndatum, serverid);
                        string serverans = SetAuftragStatus(serverid, 1, false);
                        int statusschreiben = 0;
                        if (serverans == "ok")
                            statusschreiben = 1;
                        WriteLocalLog(serverid, auftr, ja.data, statusschreiben, "erg:" + stormahn + "| ergserver:" + serverans);

                    }
                    // Assigns an incoming payment. A negative amount is stored as a reversed
                    // transfer and any other amount as an assignment. The SEPA order is marked
                    // done only when an order id is present and the amount is above zero: -20 is
                    // stored as a reversal without SepaErledigt, while 20 with AuftragsId 5 is
                    // assigned and order 5 is marked done.
                    if (auftr == "zuweisung")
                    {
                        long serverid = Convert.ToInt64(feil["serverid"]);
                        string rgnr = feil["rgnr"];
                        string sepaid = Helper.GetFromJson<string>(feil, "SepaId");
                        long aid = Helper.GetFromJson<long>(feil, "AuftragsId");
                        string status = Helper.GetFromJson<string>(feil, "status");

                        decimal zugewiesen = Convert.ToDecimal(feil["Eingangsbetrag"]);
                        string eingangsdatum = feil["Eingangsdatum"];
                        string erg = "";
                        agzess a = new agzess();
                        if (zugewiesen < 0)
                        {
                            erg = a.saveStornoUeberweisung(datenPfad, rgnr, zugewiesen, eingangsdatum, sepaid, status);
                        }
                        else
                            erg = a.saveZuweisung(datenPfad, rgnr, zugewiesen, eingangsdatum, sepaid, status);
                        if (aid > 0 && zugewiesen > 0)
                        {
                            string bgstatus = a.SepaErledigt(datenPfad, aid, eingangsdatum);
                        }
                        string serverans = SetAuftragStatus(serverid, 1, false);
                        int statusschreiben = 0;
                        if (serverans == "ok")
                            statusschreiben = 1;
                        WriteLocalLog(serverid, auftr, ja.data, statusschreiben, "erg:" + erg + "| ergserver:" + serverans);

                    }
                    // The "rueck" value is passed as an int to saveStorno, selecting a
                    // cancellation or its reversal.
                    if (auftr == "storno")
                    {
                        long serverid = Convert.ToInt64(feil["serverid"]);
                        string rgnr = feil["rgnr"];
                        int s = Convert.ToInt16(feil["rueck"]);

                        agzess a = new agzess();
                        string erg = a.saveStorno(datenPfad, rgnr, s);
                        string serverans = SetAuftragStatus(serverid, 1, false);
                        int statusschreiben = 0;
                        if (serverans == "ok")
                            statusschreiben = 1;
                        WriteLocalLog(serverid, auftr, ja.data, statusschreiben, "erg:" + erg + "| ergserver:" + serverans);
                    }
                    // Zero is the boundary here: only an amount above zero is stored as an
                    // assignment, and zero or less is stored as a reversal. The result is written
                    // to the erg field, not a local variable.
                    if (auftr == "storno_ueberweisung" || auftr == "storno_sepa-lastschrift")
                    {
                        long serverid = Convert.ToInt64(feil["serverid"]);
                        string rgnr = feil["rgnr"];
                        string sepaid = Helper.GetFromJson<string>(feil, "SepaId");
                        string s = Helper.GetFromJson<string>(feil, "status");

                        decimal zugewiesen = Convert.ToDecimal(feil["Eingangsbetrag"]);
                        string eingangsdatum = feil["Eingangsdatum"];
                        if (zugewiesen > 0)
                            erg = new agzess().saveZuweisung(datenPfad, rgnr, zugewiesen, eingangsdatum, sepaid, s);
                        else
                            erg = new agzess().saveStornoUeberweisung(datenPfad, rgnr, zugewiesen, eingangsdatum, sepaid, s);
                        string serverans = SetAuftragStatus(serverid, 1, false);
                        int statusschreiben = 0;
                        if (serverans == "ok")
                            statusschreiben = 1;
                        WriteLocalLog(serverid, auftr, ja.data, statusschreiben, "erg:" + erg + "| ergserver:" + serverans);
                    }
                }
                return;
            }

            /// <summary>
            /// Writes the order, its raw data, the acknowledgement state (1 once the server
            /// confirmed it) and the combined result text to the local log.
            /// </summary>
            private void WriteLocalLog(long serverid, string auftrag, string data, int status, string v)
            {
                //log local
                agzess a = new agzess();
                a.WriteLocalLog(serverid, datenPfad, auftrag, data, status, v);
            }

            /// <summary>
            /// Prepares the client log database and credentials as SetAuftragStatusFibu does, then
            /// runs checkFibuAuftrag("fibu") on a background worker. The collected containers reach
            /// subscribers through NewAuftrag when the worker completes.
            /// </summary>
            public void startFibuCheck(string user, string pw, string mandant)
            {
                if (mandant.Length < 1)
                {
                    MessageBox.Show("Mandant fehlt beim Überprüfen von Welretix Online");
                    return;
                }

                LogDb = mandant + "_" + OrgLogDb;
                if (!File.Exists(Path.Combine(datenPfad, LogDb)))
                {
                    System.IO.File.WriteAllBytes(Path.Combine(datenPfad, LogDb), Resources.welretix_online);
                }

                WelretixRest.pw = pw;
                WelretixRest.user = user;
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (object obj, DoWorkEventArgs e) => checkFibuAuftrag("fibu");
                worker.RunWorkerCompleted += Worker_RunWorkerCompleted1;
                worker.RunWorkerAsync();
            }

            /// <summary>
            /// Raised by BackgroundWorker on the thread that started it, so NewAuftrag subscribers
            /// receive the DataSet there; liste is cleared afterwards so the next check starts
            /// empty.
            /// </summary>
            private void Worker_RunWorkerCompleted1(object sender, RunWorkerCompletedEventArgs e)
            {
                OnNewAuftrag(liste);
                liste.Clear();
            }

            /// <summary>
            /// Fetches accounting orders into liste. The "fibu" call clears the list, optionally
            /// checks the queue, fetches, appends the result and then calls itself for
            /// "fibu?data=mahnung" with the queue check off, so reminders are appended after the
            /// orders. The answer "fertig" means no orders but still triggers the reminder fetch. A
            /// null or empty answer adds nothing. Exceptions are caught and written to the console
            /// only.
            /// </summary>
            public void checkFibuAuftrag(string resource, bool checkdb = true)
            {
                if (resource == "fibu")
                    liste.Clear();
                WelretixRest rest = new WelretixRest();
                try
                {
                    string firstSend = "";
                    if (checkdb)
                    {
                        firstSend = CheckOffeneAuftraegeZuSenden();
                    }
                    else
                    {
                        firstSend = "ok";
                    }

                    if (firstSend == "ok")
                    {

                        string auftrag = rest.get(resource);

                        if (auftrag != null && auftrag != "")
                        {
                            if (auftrag.ToString() == "fertig")
                            {
                                if (resource == "fibu")
                                    checkFibuAuftrag("fibu?data=mahnung", false);
                                return;
                            }
                            string obj = auftrag.ToString();
                            if (obj == "fertig")
                                return;

                            List<FibuContainer> feil = JsonTools.DeserializeList<FibuContainer>(obj);
                            if (resource == "fibu")
                            {
                                // When deserialisation yields null, the reminder fetch is skipped
                                // as well.
                                if (feil != null)
                                {
                                    this.liste.AddRange(feil);
                                    checkFibuAuftrag("fibu?data=mahnung", false);
                                }
                            }
                            if (resource == "fibu?data=mahnung")
                            {
                                if (feil != null)
                                {
                                    this.liste.AddRange(feil);
                                }
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
            #endregion
            #region get Auftrag
            /// <summary>
            /// Fetches pending orders from "auftraege" and applies them through ReadAuftrag, which
            /// writes to the database and acknowledges them on the server, before returning the
            /// data text, or "Fehler" when the answer cannot be parsed.
            /// </summary>
            public string CheckAuftraege(string pfad)
            {
                WelretixRest rest = new WelretixRest();
                string ans = rest.get("auftraege");
                ReadAuftrag(ans);
                JsonAnswer ja = WelretixRest.parseAnswers(ans);
                if (ja != null)
                {
                    return ja.data;
                }
                else
                    return "Fehler";
            }
            #endregion
            #region Load from Agzess
            /// <summary>
            /// Loads new invoices from the database on a background worker and passes them on to
            /// checkForErrors. On program start and first run a modal dialog decides first: 1 marks
            /// invoices that already have payments, 2 marks all invoices, 3 deactivates the
            /// service, raises Finished with an empty string and stops. Setup exceptions end in
            /// Finished with "Fehler" and the message.
            /// </summary>
            public void LoadRechnungen(string from, int _bearbeitungsjahr, string _userWelretix, string _pwWelretix, string _rechnungsnummer, Action<string, string> sendToWelretix)
            {

                try
                {
                    bearbeitungsjahr = _bearbeitungsjahr;
                    rechnungsnummer = _rechnungsnummer;
                    if (from == "ProgrammStart")
                    {
                        bool firstTime = FirstTime();
                        bool ende = false;
                        if (firstTime)
                        {
                            // If the main window cannot be found, an empty NativeWindow without a
                            // handle stays the owner of the dialog.
                            var agzessWindow = new NativeWindow();
                            try
                            {
                                agzessWindow = w32int.GetAgzessMainWindow();
                            }
                            catch (Exception)
                            {
                            }
                            FirstTime ft = new FirstTime();
                            ft.StartPosition = FormStartPosition.CenterScreen;
                            ft.ShowDialog(agzessWindow);
                            if (ft.status == 1)
                            {
                                UpdateRechnungsStatusMitZahlung();
                            }
                            if (ft.status == 2)
                            {
                                UpdateRechnungsStatusAlle();
                            }
                            if (ft.status == 3)
                            {
                                WelretixSettings.WelretixAktiv = false;
                                OnFinish("");
                                ende = true;
                                return;
                            }
                        }
                        if (ende)
                        {
                            return;
                        }

                    }
                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += Loadworker_DoWork;
                    worker.RunWorkerCompleted += (object obj, RunWorkerCompletedEventArgs e) => Loadworker_RunWorkerCompleted(obj, e, sendToWelretix);
                    worker.RunWorkerAsync();


                }
                catch (Exception ex)
                {
                    OnFinish("Fehler " + ex.Message);
                    Console.WriteLine(ex.Message);
                }
            }

            /// <summary>
            /// Marks every invoice during the first-run choice; a failure is logged with its SQL
            /// and not rethrown.
            /// </summary>
            private void UpdateRechnungsStatusAlle()
            {
                agzess a = new agzess();
                Dictionary<string, string> err = new Dictionary<string, string>();
                a.UpdateRechnungsStatusAlle(ref err);
                if (err.Count > 0)
                {
                    LogErrors("RechnungsUpdates First Time", err["error"], err["sql"]);
                }
            }

            /// <summary>
            /// Marks only invoices that already have payments during the first-run choice; failures
            /// are logged like those of UpdateRechnungsStatusAlle.
            /// </summary>
            private void UpdateRechnungsStatusMitZahlung()
            {
                agzess a = new agzess();
                Dictionary<string, string> err = new Dictionary<string, string>();
                a.UpdateRechnungsStatusMitZahlung(ref err);
                if (err.Count > 0)
                {
                    LogErrors("RechnungsUpdates First Time", err["error"], err["sql"]);
                }
            }

            /// <summary>
            /// A failing database query is logged and treated as not the first run, so the
            /// first-run dialog is skipped.
            /// </summary>
            private bool FirstTime()
            {
                bool firstTime = false;
                try
                {
                    agzess a = new agzess();
                    firstTime = a.IsFirstTime(datenPfad);
                }
                catch (Exception ex)
                {
                    LogErrors("Datenbank", ex.Message, "Fehler in Abfrage IsFirstTime");
                }

                return firstTime;

            }

            /// <summary>
            /// Pruefe auf fehler beim Einlesen der Rechnungen (z.B. falsche Postleitzahl)
            /// </summary>
            public void checkForErrors(BindingList<WelretixError> fehlerliste, Dictionary<string, Dokument> dokumente, Action<string, string> sendToWelretix)
            {
                if (fehlerliste.Count > 0)
                {
                    var agzessWindow = new NativeWindow();
                    try
                    {
                        agzessWindow = w32int.GetAgzessMainWindow();
                    }
                    catch (Exception)
                    {
                    }
                    Action<Dictionary<string, Dokument>, BindingList<WelretixError>> editedErrors = uploadAction;
                    WelretixErrorForm mef = new WelretixErrorForm(ref fehlerliste, dokumente, sendToWelretix, editedErrors);
                    mef.StartPosition = FormStartPosition.CenterScreen;
                    mef.ShowDialog(agzessWindow);
                }
                else
                    StartUploadDokumente(dokumente, fehlerliste);
            }

            private void uploadAction(Dictionary<string, Dokument> dokumente, BindingList<WelretixError> fehlerliste)
            {
                StartUploadDokumente(dokumente, fehlerliste);
            }

            /// <summary>
            /// Copies each corrected recipient onto the document with the matching invoice number.
            /// If any corrected document still has a postcode under 3, a street under 4, a city
            /// under 3 or a name under 3 characters, nothing is uploaded and no Finished event is
            /// raised; a postcode "12" stops the upload.
            /// </summary>
            private void StartUploadDokumente(Dictionary<string, Dokument> dokumente, BindingList<WelretixError> fehlerliste)
            {
                // Only both collections being null ends here with an empty Finished; a single null
                // collection reaches the loop below.
                if (dokumente == null && fehlerliste == null)
                {
                    OnFinish("");
                    return;
                }
                bool fehlerInListe = false;
                foreach (WelretixError merr in fehlerliste)
                {
                    if (dokumente.ContainsKey(merr.Buchung.RgNr))
                    {
                        DokumentBase dok = dokumente[merr.Buchung.RgNr];
                        dok.Empfaenger.Anrede = merr.KorrigierterEmpfaenger.Anrede;
                        dok.Empfaenger.Name = merr.KorrigierterEmpfaenger.Name;
                        dok.Empfaenger.Zusatz = merr.KorrigierterEmpfaenger.Zusatz;
                        dok.Empfaenger.Adresse.Strasse = merr.KorrigierterEmpfaenger.Adresse.Strasse;
                        dok.Empfaenger.Adresse.Ort = merr.KorrigierterEmpfaenger.Adresse.Ort;
                        dok.Empfaenger.Adresse.Postleitzahl = merr.KorrigierterEmpfaenger.Adresse.Postleitzahl;
                        if (dok.Empfaenger.Adresse.Postleitzahl.Length < 3 ||
                            dok.Empfaenger.Adresse.Strasse.Length < 4 ||
                            dok.Empfaenger.Adresse.Ort.Length < 3 ||
                            dok.Empfaenger.Name.Length < 3)
                            fehlerInListe = true;
                    }
                }
                if (fehlerInListe)
                {
                    return;
                }
                // Document order follows the dictionary's enumeration order; the list is then
                // uploaded on a background worker, and Finished is raised by SendRechnungNow.
                BindingList<Dokument> Dokumente = new BindingList<Dokument>(dokumente.Select(k => k.Value).ToList<Dokument>());
                if (Dokumente.Count > 0)
                {
                    LogFile("Rechnungen", "Schicke Rechnungen an Webservice", Dokumente.Count.ToString());
                    //Rechnungen an Restservice schicken
                    SendRechnung(Dokumente);
                }
                else
                {
                    OnFinish("Keine Neuen Dokumente");
                }
            }
            /// <summary>
            /// An exception from Loadworker_DoWork arrives in e.Error and ends the run with
            /// Finished; otherwise the "liste" and "fehler" entries written by Loadworker_DoWork
            /// are unpacked.
            /// </summary>
            private void Loadworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e, Action<string, string> sendToWelretix)
            {
                if (e.Error != null)
                {
                    OnFinish("Fehler " + e.Error.Message);
                    return;
                }
                Dictionary<string, object> erg = (Dictionary<string, object>)e.Result;
                Dictionary<string, Dokument> liste = (Dictionary<string, Dokument>)erg["liste"];
                BindingList<WelretixError> fehler = (BindingList<WelretixError>)erg["fehler"];
                checkForErrors(fehler, liste, sendToWelretix);
            }

            /// <summary>
            /// agzess.loadData fills the document dictionary and the error list through ref; both
            /// are packed into e.Result because the worker hands back only a single object.
            /// </summary>
            private void Loadworker_DoWork(object sender, DoWorkEventArgs e)
            {
                agzess a = new agzess();
                Dictionary<string, Dokument> liste = new Dictionary<string, Dokument>();
                BindingList<WelretixError> fehler = new BindingList<WelretixError>();

                int anzDokumente = a.loadData(datenPfad, ref liste, ref fehler);
                Dictionary<string, object> erg = new Dictionary<string, object>();
                erg.Add("liste", liste);
                erg.Add("fehler", fehler);
                e.Result = erg;
            }
            #endregion
            #region StatusUpdate
            /// <summary>
            /// Forwards WelretixRest upload progress to StatusUpdate subscribers.
            /// </summary>
            void Welretix_StatusUpdate(string status, int percent)
            {
                OnProgress(status, percent);
            }
            #endregion
        }
    }
