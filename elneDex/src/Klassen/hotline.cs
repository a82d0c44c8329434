/*
 * Talks to a hotline ticket web service over HTTP. Each request method builds a form-encoded POST
 * to the shared hotline Uri and sends it with its own WebClient, with proxy use turned off. Every
 * POST carries a "do" action name and the user and pass fields. Most operations start with
 * UploadValuesAsync and return at once; a private completion handler decodes the UTF-8 reply,
 * usually deserializes it from JSON, and passes the result to an On… method that raises the
 * matching public event, with null or a fallback value on failure. getStatus, sendAntwort,
 * checkNeueNachrichten and getVersionInfo block on UploadValues instead, and only
 * checkNeueNachrichten and getVersionInfo hand their result back as a return value. readVersions
 * downloads a separate version file and pulls one value out with a regular expression, and a
 * static HSV-to-RGB helper builds gradient colors.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;
using Newtonsoft.Json;
using System.Collections.Specialized;
using System.Text;
using System.Drawing;

namespace elneDex.Klassen
{
    /// <summary>
    /// Keeps no per-request state apart from the Uri read from settingsStatic when the object is
    /// created. Each call creates its own WebClient inside a using block, so completions arrive in
    /// whatever order the server answers. Subscribers should attach to an operation's event before
    /// calling it, because that event is the only way its result comes back.
    /// </summary>
    public class hotline
    {
        // Delegates
        public delegate void getTicketsFinished(BindingList<anfragen> result);
        /// <summary>
        /// Receives the single ticket deserialized from JSON, or null when the request failed or
        /// the reply did not fit the anfrage type.
        /// </summary>
        public delegate void getTicketFinished(anfrage result);
        public delegate void getTicketTextFinished(BindingList<anfrageTexte> result);
        public delegate void takeTicketFinished(string result);
        /// <summary>
        /// result is the decoded server reply and send is true once UploadValues returned and the
        /// reply was decoded; on failure result is empty and send is false.
        /// </summary>
        public delegate void answerSendCallback(string result, bool send);
        /// <summary>
        /// anz is the count parsed from the reply; connected is false, with anz 0, when the request
        /// failed or the reply was not an integer.
        /// </summary>
        public delegate void checkOpenTicketsCallback(int anz, bool connected);

        // Events
        public event statusRead statusReadProgress;
        /// <summary>
        /// getStatus raises this with the raw reply text, or with "Keine Verbindung" when the
        /// request threw. Because startReadStatus runs getStatus on its own thread, handlers are
        /// called on that thread and must marshal before touching controls.
        /// </summary>
        public delegate void statusRead(string progress);

        public event UploadHausProgress UploadProgressChanged;
        /// <summary>
        /// sendHaus always passes an empty progress string, so byte counts and percentage are found
        /// only in the UploadProgressChangedEventArgs.
        /// </summary>
        public delegate void UploadHausProgress(string progress, UploadProgressChangedEventArgs e);

        public event UploadhausProgressFinished UploadProgressFinishedChanged;
        /// <summary>
        /// result is either an anonymous object with string properties Result, Message and Ticket
        /// parsed from the JSON reply, or the string "Keine Verbindung" on failure, so handlers
        /// must check its type before use.
        /// </summary>
        public delegate void UploadhausProgressFinished(object result);

        public event getTicketsFinished getTicketsFinishedCallback;
        public event getTicketFinished getTicketFinishedCallback;
        public event getTicketTextFinished getTicketTextFinishedCallback;
        /// <summary>
        /// Raised only when the take succeeded; on failure a message box is shown and this event
        /// does not fire.
        /// </summary>
        public event takeTicketFinished takeTicketFinishedCallback;
        public event answerSendCallback AnswerSend;
        public event checkOpenTicketsCallback checkOpenTickets;

        public event checkVersionCallback checkVersionReady;
        /// <summary>
        /// Carries the version text found in the downloaded version file, or an empty string when
        /// it was not found or the download failed.
        /// </summary>
        public delegate void checkVersionCallback(string version);

        public event versionLoadedCallback versionsLoaded;
        /// <summary>
        /// Raised by getVersionInfos; the list is null when the request or the JSON parsing failed.
        /// </summary>
        public delegate void versionLoadedCallback(BindingList<versionsInfos> versions);
        public event versionSaveCallback versionsSaved;
        /// <summary>
        /// Shared by saveVersionInfos and deleteVersionInfos, so a handler cannot tell which call
        /// produced the reply; null on failure.
        /// </summary>
        public delegate void versionSaveCallback(string result);

        public event bausteineRead bausteineReadProgress;
        /// <summary>
        /// Receives the list from getBausteine, or null on failure.
        /// </summary>
        public delegate void bausteineRead(BindingList<bausteine> progress);

        // Der Uri
        Uri uri = settingsStatic.uriHotline;

        // Berichte
        protected virtual void OnbausteineReadProgressFinished(BindingList<bausteine> result)
        {
            // The null-conditional invoke turns every On… method into a no-op when nobody has
            // subscribed; subclasses can override these methods to see results before the event
            // fires.
            bausteineReadProgress?.Invoke(result);
        }

        protected virtual void OnSaveVersionInfosFinished(string result)  
        {
            versionsSaved?.Invoke(result);
        }

        protected virtual void OnGetVersionInfosFinished(BindingList<versionsInfos> versions)
        {
            versionsLoaded?.Invoke(versions);
        }

        protected virtual void OnCheckVersion(string version)
        {
            checkVersionReady?.Invoke(version);
        }

        protected virtual void OncheckOpenTickets(int anz, bool connected)
        {
            checkOpenTickets?.Invoke(anz, connected);
        }

        protected virtual void OnAnswerSend(string result, bool send)
        {
            AnswerSend?.Invoke(result, send);
        }

        protected virtual void OnstatusReadProgress(string status)
        {
            statusReadProgress?.Invoke(status);
        }

        protected virtual void OnUploadProgressChanged(string progress, UploadProgressChangedEventArgs e)
        {
            UploadProgressChanged?.Invoke(progress, e);
        }

        protected virtual void OnUploadProgressFinished(object result)
        {
            UploadProgressFinishedChanged?.Invoke(result);
        }

        protected virtual void OnGetTicketsFinished(BindingList<anfragen> result)
        {
            getTicketsFinishedCallback?.Invoke(result);

        }

        protected virtual void OnGetTicketFinished(anfrage result)
        {
            getTicketFinishedCallback?.Invoke(result);
        }

        protected virtual void OnGetTicketTextFinished(BindingList<anfrageTexte> result)
        {
            getTicketTextFinishedCallback?.Invoke(result);
        }

        protected virtual void OnTakeTicketFinished(string result)
        {
            takeTicketFinishedCallback?.Invoke(result);
        }

        public void startReadStatus(string user, string pw)
        {
            // getStatus blocks on UploadValues, so running it on a new thread keeps the caller
            // responsive. A new Thread is a foreground thread by default, so a pending request can
            // keep the process alive until it ends.
            Thread statusThread = new Thread(() => { getStatus(user, pw); });
            statusThread.Start();
        }

        internal void startSend(int hausid, string version, string hausinfo, string frage, string knr, string textxml, string textini, string name, string telefon, string email, string user, string pw)
        {
            // Runs on the caller's thread. sendHaus only starts the asynchronous upload, and the
            // empty string it returns is discarded here.
            sendHaus(hausid, version, hausinfo, frage, knr, textxml, textini, name, telefon, email, user, pw);
        }

        public void readVersions()
        {
            // DownloadStringAsync returns at once and versionsRead handles the reply. The catch
            // only covers errors thrown while starting, such as a null address; network failures
            // surface later through e.Result.
            using (WebClient wc = new WebClient())
            {
                try
                {
                    // Null disables proxy use, so the request goes straight to the host; every
                    // request in this class sets this.
                    wc.Proxy = null;
                    wc.DownloadStringCompleted += new DownloadStringCompletedEventHandler(versionsRead);
                    wc.DownloadStringAsync(settingsStatic.uriVersions);
                }
                catch { }
            }
        }

        void versionsRead(Object sender, DownloadStringCompletedEventArgs e)
        {
            try
            {
                // e.Result throws when the download failed or was cancelled, which lands in the
                // catch below and reports an empty version.
                string s = e.Result;
                // Matches a bracketed section header whose dots are unescaped and match any
                // character, then an optional line break and "Version=". Group 2 captures every
                // following character up to the next carriage return, line feed or question mark;
                // for a header followed by "Version=1.4\r\n", group 2 is "1.4".
                Regex r = new Regex("(\\[pro.belvavik.net\\]\\r?\\n?Version=([^\\r?\\n]*))", RegexOptions.Singleline);

                if (r.IsMatch(s))
                {
                    // Match returns the first occurrence, so if the file has several only the
                    // first counts.
                    string v = r.Match(s).Groups[2].Value;
                    OnCheckVersion(v.ToString());
                }
                else
                {
                    // The empty string is the one signal for both a missing entry and a failed
                    // download.
                    OnCheckVersion("");
                }
            }
            catch (Exception)
            {
                OnCheckVersion("");
            }
        }


        // Läd aktuellen Status
        public void getStatus(string user, string pw)
        {
            // A blocking call meant for the thread started by startReadStatus. The reply text or
            // "Keine Verbindung" is delivered through statusReadProgress rather than returned.
            string requestResult = null;

            using (WebClient client = new WebClient())
            {
                try
                {
                    // Übergabewerte an Server
                    NameValueCollection postvalues = new NameValueCollection();
                    postvalues.Add("do", "checkStatus");
                    postvalues.Add("user", user);
                    postvalues.Add("pass", pw);

                    // Übertragen
                    byte[] d = null;
                    client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                    client.Proxy = null;
                    // UploadValues URL-encodes every field and blocks until the whole reply has
                    // arrived; network errors and HTTP error statuses throw and are caught below.
                    d = client.UploadValues(uri, "POST", postvalues);

                    requestResult = ByteArrayToString(d);

                    // Event erzeugen
                    OnstatusReadProgress(requestResult);
                }
                catch
                {
                    // Any exception ends here, including one thrown by a statusReadProgress
                    // subscriber on the success path, in which case the event fires a second time
                    // with this fallback text.
                    OnstatusReadProgress("Keine Verbindung");
                }
            }
        }

        public void getTickets(string user, string pw, int onlyMine, int kundenid)
        {
            using (WebClient client = new WebClient())
            {
                try
                {
                    NameValueCollection postvalues = new NameValueCollection();
                    postvalues.Add("do", "getTickets");
                    // onlyMine is sent under the field name "closed", formatted with ToString.
                    postvalues.Add("closed", onlyMine.ToString());
                    postvalues.Add("user", user);
                    postvalues.Add("pass", pw);
                    // Kundenid is left out entirely for zero or negative ids; with kundenid 0 the
                    // body holds only do, closed, user and pass.
                    if (kundenid > 0) postvalues.Add("Kundenid", kundenid.ToString());
                    client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                    client.Proxy = null;
                    // The handler is attached before the request starts so it is in place when the
                    // completion is raised; the parsed list then reaches
                    // getTicketsFinishedCallback.
                    client.UploadValuesCompleted += new UploadValuesCompletedEventHandler(onGetTicketsFinishedCall);
                    // Only WebException is caught while starting; other exceptions propagate to
                    // the caller, and transfer failures arrive in the completion handler instead.
                    client.UploadValuesAsync(uri, "POST", postvalues);
                }
                catch (WebException)
                {

                }
            }
        }

        public void getTicket(string user, string pw, int ticketid)
        {
            using (WebClient client = new WebClient())
            {
                try
                {
                    NameValueCollection postvalues = new NameValueCollection();
                    postvalues.Add("do", "getTicket");
                    postvalues.Add("user", user);
                    postvalues.Add("pass", pw);
                    postvalues.Add("ticketid", ticketid.ToString());
                    client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                    client.Proxy = null;
                    client.UploadValuesCompleted += new UploadValuesCompletedEventHandler(onGetTicketFinishedCall);
                    // The reply is expected to be one JSON ticket object, parsed in
                    // onGetTicketFinishedCall.
                    client.UploadValuesAsync(uri, "POST", postvalues);
                }
                catch
                {
                }

            }
        }

        public void checkForOpenTickets(string kunde, int hausid, string user, string pw)
        {
            using (WebClient client = new WebClient())
            {
                try
                {
                    NameValueCollection postvalues = new NameValueCollection();
                    postvalues.Add("do", "checkForOpenTickets");
                    postvalues.Add("user", user);
                    postvalues.Add("pass", pw);
                    postvalues.Add("kunde", kunde);
                    // kunde is sent as given and hausid as its ToString text; the count comes back
                    // through checkOpenTickets.
                    postvalues.Add("hausid", hausid.ToString());
                    client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                    client.Proxy = null;
                    client.UploadValuesCompleted += new UploadValuesCompletedEventHandler(onCheckForOpenTicketsCall);
                    client.UploadValuesAsync(uri, "POST", postvalues);
                }
                catch
                {

                }

            }
        }

        public void getTicketText(string user, string pw, int ticketid, bool setRead)
        {
            using (WebClient client = new WebClient())
            {
                try
                {
                    NameValueCollection postvalues = new NameValueCollection();
                    postvalues.Add("do", "getTicketTexte");
                    postvalues.Add("user", user);
                    postvalues.Add("pass", pw);
                    postvalues.Add("ticketid", ticketid.ToString());
                    // The read field is added only when setRead is true. The reply is parsed as a
                    // list in onGetTicketTextFinishedCall.
                    if (setRead) postvalues.Add("read", "1");
                    client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                    client.Proxy = null;
                    client.UploadValuesCompleted += new UploadValuesCompletedEventHandler(onGetTicketTextFinishedCall);
                    client.UploadValuesAsync(uri, "POST", postvalues);

                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Starts an asynchronous upload of all fields and returns "" at once. Progress arrives
        /// through UploadProgressChanged, and the outcome through UploadProgressFinishedChanged.
        /// </summary>
        public string sendHaus(int hausid, string version, string hausinfo, string frage, string knr, string xml, string ini, string name, string telefon, string email, string user, string pw)
        {

            using (WebClient client = new WebClient())
            {
                try
                {
                    // Übergabewerte an Server
                    NameValueCollection postvalues = new NameValueCollection();
                    postvalues.Add("do", "sendHaus");
                    postvalues.Add("user", user);
                    postvalues.Add("pass", pw);
                    postvalues.Add("xml", xml);
                    postvalues.Add("ini", ini);
                    postvalues.Add("name", name);
                    postvalues.Add("telefon", telefon);
                    postvalues.Add("email", email);
                    postvalues.Add("hausinfo", hausinfo);
                    postvalues.Add("knr", knr);
                    postvalues.Add("frage", frage);
                    postvalues.Add("hausid", hausid.ToString());
                    postvalues.Add("version", version);


                    // Post vorbereiten
                    client.Headers.Add("content-Type", "application/x-www-form-urlencoded");

                    // Nutzt keinen Proxy
                    client.Proxy = null;

                    // Events zuweisen
                    client.UploadProgressChanged += new UploadProgressChangedEventHandler(client_UploadProgressChanged);
                    // The completion handler parses the JSON reply into the Result, Message and
                    // Ticket object passed to UploadProgressFinishedChanged.
                    client.UploadValuesCompleted += new UploadValuesCompletedEventHandler(client_UploadValuesCompleted);

                    // Übertragen
                    client.UploadValuesAsync(uri, "POST", postvalues);
                }
                catch
                {
                    // Only errors thrown while starting the upload reach this catch; transfer
                    // failures are reported by client_UploadValuesCompleted with the same text.
                    OnUploadProgressFinished("Keine Verbindung");
                }

            }

            // Rückgabewert selbst ist irrelevant
            return "";
        }

        public void takeTicket(string user, string pw, int ticketid, bool any)
        {
            using (WebClient client = new WebClient())
            {
                try
                {
                    NameValueCollection postvalues = new NameValueCollection();
                    postvalues.Add("do", "takeTicket");
                    postvalues.Add("user", user);
                    postvalues.Add("pass", pw);
                    postvalues.Add("ticketid", ticketid.ToString());
                    // The any field is sent as "1" only when the flag is set and omitted
                    // otherwise.
                    if (any) postvalues.Add("any", "1");
                    client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                    client.Proxy = null;
                    // A successful reply is passed on unparsed to takeTicketFinishedCallback.
                    client.UploadValuesCompleted += new UploadValuesCompletedEventHandler(onTakeTicketFinishedCall);
                    client.UploadValuesAsync(uri, "POST", postvalues);

                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Blocks the calling thread until the server answers, then reports through AnswerSend.
        /// ticketid is taken as a string and sent unchanged, while status and kundenid are
        /// formatted with ToString.
        /// </summary>
        public void sendAntwort(string user, string pw, string antwort, string ticketid, int status, int kundenid)
        {

            string requestResult = null;
            bool send = false;

            using (WebClient client = new WebClient())
            {
                try
                {
                    // Übergabewerte an Server
                    NameValueCollection postvalues = new NameValueCollection();
                    postvalues.Add("do", "sendAntwort");
                    postvalues.Add("user", user);
                    postvalues.Add("pass", pw);
                    postvalues.Add("antwort", antwort);
                    postvalues.Add("ticketid", ticketid);
                    postvalues.Add("status", status.ToString());
                    postvalues.Add("Kundenid", kundenid.ToString());

                    // Übertragen
                    byte[] d = null;
                    client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                    client.Proxy = null;
                    d = client.UploadValues(uri, "POST", postvalues);

                    requestResult = ByteArrayToString(d);
                    // send turns true only after the reply was received and decoded, so
                    // AnswerSend's flag separates success from failure.
                    send = true;
                    // Event erzeugen
                    OnAnswerSend(requestResult, send);

                }
                catch
                {
                    // send is still false here unless the success-path AnswerSend handler itself
                    // threw; in that case the event fires again with an empty result and true.
                    OnAnswerSend("", send);
                }
            }

        }

        // Pürft ob ungelesene Nachrichten vorhanden sind
        public string checkNeueNachrichten(int kundenid, string version)
        {
            // Starts as "0" but is replaced by the reply on success. Failures return "-1", which
            // callers use to detect a failed request; any other value is the server's own text.
            string request = "0";

            using (WebClient client = new WebClient())
            {
                try
                {
                    // Übergabewerte an Server
                    NameValueCollection postvalues = new NameValueCollection();
                    postvalues.Add("do", "checkUnread");
                    // The credentials come from settingsStatic.hotlineUser rather than from
                    // parameters, so the stored account is the one sent.
                    postvalues.Add("user", settingsStatic.hotlineUser.user);
                    postvalues.Add("pass", settingsStatic.hotlineUser.pw);
                    postvalues.Add("Kundenid", kundenid.ToString());
                    postvalues.Add("version", version);

                    // Übertragen
                    byte[] d = null;
                    client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                    client.Proxy = null;
                    d = client.UploadValues(uri, "POST", postvalues);

                    request = ByteArrayToString(d);

                    return request;

                }
                catch
                {
                    return "-1";
                }

            }
        }

        public void getVersionInfos(string user, string pw)
        {

            using (WebClient client = new WebClient())
            {
                try
                {
                    NameValueCollection postvalues = new NameValueCollection();
                    // Loads the version-info list asynchronously; the result arrives through
                    // versionsLoaded, null on failure.
                    postvalues.Add("do", "getVersionInfos");
                    postvalues.Add("user", user);
                    postvalues.Add("pass", pw);
                    client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                    client.Proxy = null;
                    client.UploadValuesCompleted += new UploadValuesCompletedEventHandler(onLoadVersionsCall);
                    client.UploadValuesAsync(uri, "POST", postvalues);
                }
                catch
                {

                }
            }
        }
 
        public void getBausteine(string user, string pw)
        {

            using (WebClient client = new WebClient())
            {
                try
                {
                    NameValueCollection postvalues = new NameValueCollection();
                    // The reply is parsed as a JSON list in onLoadBausteineCall and delivered
                    // through bausteineReadProgress.
                    postvalues.Add("do", "getBausteine");
                    postvalues.Add("user", user);
                    postvalues.Add("pass", pw);
                    client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                    client.Proxy = null;
                    client.UploadValuesCompleted += new UploadValuesCompletedEventHandler(onLoadBausteineCall);
                    client.UploadValuesAsync(uri, "POST", postvalues);
                }
                catch
                {

                }
            }
        }

        void onLoadBausteineCall(object sender, UploadValuesCompletedEventArgs e)
        {
            string requestResult = null;

            try
            {
                requestResult = ByteArrayToString(e.Result);
                // Transfer errors, decoding errors and JSON that doesn't fit
                // BindingList<bausteine> all lead to the catch, so the event gets null. A reply of
                // literal JSON null also yields null, so handlers must check for null either way.
                BindingList<bausteine> r = JsonConvert.DeserializeObject<BindingList<bausteine>>(requestResult);
                OnbausteineReadProgressFinished(r);
            }
            catch (Exception)
            {
                OnbausteineReadProgressFinished(null);
            }
        }


        public void saveVersionInfos(string user, string pw, int id, string version, string text)
        {

            using (WebClient client = new WebClient())
            {
                try
                {
                    NameValueCollection postvalues = new NameValueCollection();
                    postvalues.Add("do", "saveVersionInfos");
                    postvalues.Add("user", user);
                    postvalues.Add("pass", pw);
                    // id is sent as the "Id" field; deleteVersionInfos sends the same field with
                    // the same completion handler.
                    postvalues.Add("Id", id.ToString());
                    postvalues.Add("version", version);
                    postvalues.Add("text", text);
                    client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                    client.Proxy = null;
                    client.UploadValuesCompleted += new UploadValuesCompletedEventHandler(onSaveVersionsCall);
                    client.UploadValuesAsync(uri, "POST", postvalues);
                }
                catch
                {

                }
            }
        }

        public void deleteVersionInfos(string user, string pw, int id)
        {

            using (WebClient client = new WebClient())
            {
                try
                {
                    NameValueCollection postvalues = new NameValueCollection();
                    postvalues.Add("do", "deleteVersionInfos");
                    postvalues.Add("user", user);
                    postvalues.Add("pass", pw);
                    postvalues.Add("Id", id.ToString());
                    client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                    client.Proxy = null;
                    client.UploadValuesCompleted += new UploadValuesCompletedEventHandler(onSaveVersionsCall);
                    client.UploadValuesAsync(uri, "POST", postvalues);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Blocking call that sends kundenid and version with the stored hotline account and
        /// returns the parsed list directly instead of raising an event.
        /// </summary>
        public BindingList<versionsInfos> getVersionInfo(int kundenid, string version)
        {
            using (WebClient client = new WebClient())
            {
                try
                {
                    NameValueCollection postvalues = new NameValueCollection();
                    postvalues.Add("do", "getVersionInfo");
                    postvalues.Add("user", settingsStatic.hotlineUser.user);
                    postvalues.Add("pass", settingsStatic.hotlineUser.pw);
                    postvalues.Add("version", version);
                    postvalues.Add("Kundenid", kundenid.ToString());
                    client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                    client.Proxy = null;

                    // Übertragen
                    byte[] d = client.UploadValues(uri, "POST", postvalues);
                    string requestResult = ByteArrayToString(d);
                    BindingList<versionsInfos> r = JsonConvert.DeserializeObject<BindingList<versionsInfos>>(requestResult);
                    return r;
                }
                catch
                {
                    // Returning an empty list on failure lets callers bind or iterate without a
                    // null check, but they cannot tell a failure apart from an empty reply.
                    BindingList<versionsInfos> r = new BindingList<versionsInfos>();
                    return r;
                }
            }
        }

        void onSaveVersionsCall(object sender, UploadValuesCompletedEventArgs e)
        {
            string requestResult = null;

            try
            {
                requestResult = ByteArrayToString(e.Result);
                // The reply text is passed on unparsed, so its meaning is left to the handler.
                OnSaveVersionInfosFinished(requestResult);
            }
            catch (Exception)
            {
                OnSaveVersionInfosFinished(null);
            }
        }

        void onLoadVersionsCall(object sender, UploadValuesCompletedEventArgs e)
        {
            string requestResult = null;

            try
            {
                requestResult = ByteArrayToString(e.Result);
                BindingList<versionsInfos> r = JsonConvert.DeserializeObject<BindingList<versionsInfos>>(requestResult);
                OnGetVersionInfosFinished(r);
            }
            catch (Exception)
            {
                OnGetVersionInfosFinished(null);
            }
        }


        void onCheckForOpenTicketsCall(object sender, UploadValuesCompletedEventArgs e)
        {
            string requestResult = null;
            try
            {
                requestResult = ByteArrayToString(e.Result);
                // Convert.ToInt32 parses the reply as a decimal integer. A reply of "3" raises (3,
                // true), while non-numeric text throws and raises (0, false).
                int anzahl = Convert.ToInt32(requestResult);
                OncheckOpenTickets(anzahl, true);
            }
            catch (Exception)
            {
                OncheckOpenTickets(0, false);
            }
        }

        void onTakeTicketFinishedCall(object sender, UploadValuesCompletedEventArgs e)
        {
            string requestResult = null;
            try
            {
                requestResult = ByteArrayToString(e.Result);
                OnTakeTicketFinished(requestResult);

            }
            catch (Exception)
            {

                // Failure is reported to the user directly, and no takeTicketFinishedCallback
                // event is raised.
                System.Windows.Forms.MessageBox.Show("Fehler beim übernehmen des Tickets");
            }
        }

        void onGetTicketTextFinishedCall(object sender, UploadValuesCompletedEventArgs e)
        {
            string requestResult = null;
            try
            {
                requestResult = ByteArrayToString(e.Result);
                BindingList<anfrageTexte> r = JsonConvert.DeserializeObject<BindingList<anfrageTexte>>(requestResult);
                OnGetTicketTextFinished(r);
            }
            catch (Exception)
            {
                OnGetTicketTextFinished(null);
            }
        }

        void onGetTicketFinishedCall(object sender, UploadValuesCompletedEventArgs e)
        {
            string requestResult = null;
            try
            {
                requestResult = ByteArrayToString(e.Result);
                // The only handler that deserializes a single object rather than a BindingList.
                anfrage r = JsonConvert.DeserializeObject<anfrage>(requestResult);
                OnGetTicketFinished(r);
            }
            catch (Exception)
            {
                OnGetTicketFinished(null);
            }
        }

        void onGetTicketsFinishedCall(object sender, UploadValuesCompletedEventArgs e)
        {
            string requestResult = null;
            try
            {
                requestResult = ByteArrayToString(e.Result);
                BindingList<anfragen> r = JsonConvert.DeserializeObject<BindingList<anfragen>>(requestResult);
                OnGetTicketsFinished(r);
            }
            catch (Exception)
            {
                OnGetTicketsFinished(null);
            }
        }

        void client_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            // The progress string is always empty; callers read BytesSent, TotalBytesToSend or
            // ProgressPercentage from e.
            OnUploadProgressChanged("", e);
        }

        void client_UploadValuesCompleted(object sender, UploadValuesCompletedEventArgs e)
        {
            string requestResult = null;

            try
            {
                requestResult = ByteArrayToString(e.Result);


                // ErgebnisObjekt anlegen
                var definition = new { Result = "", Message = "", Ticket = "" };
                // The anonymous template only supplies the shape: Result, Message and Ticket are
                // filled from the JSON properties of the same names, and the resulting object goes
                // to subscribers as a plain object.
                var Ergebnis = JsonConvert.DeserializeAnonymousType(requestResult, definition);


                OnUploadProgressFinished(Ergebnis);
            }
            catch (Exception)
            {

                // Transfer errors and replies that are not valid JSON both end up as the same
                // "Keine Verbindung" text.
                OnUploadProgressFinished("Keine Verbindung");
            }
        }



        // ByteArray to String UTF8
        private string ByteArrayToString(byte[] arr)
        {
            // Decodes the whole buffer as UTF-8. Invalid byte sequences become replacement
            // characters rather than throwing, and a null array throws, which each caller catches.
            UTF8Encoding d = new UTF8Encoding();
            return d.GetString(arr);
        }

        // FarbVerlauf zwischen Werten
        public static Color HSVtoRGB(double r, double g, double b, double h, double s, double v)
        {
            // Expects h in degrees and s and v between 0 and 1. r, g and b serve as working
            // variables, so their incoming values never affect the result. Zero saturation returns
            // the fixed Color.Gray.
            if (s == 0)
            {
                // Grautöne
                r = g = b = v;
                return Color.Gray;
            }

            // Dividing by 60 maps the hue onto six sectors; for example, h 120 becomes 2.0, giving
            // i 2 and f 0.
            h /= 60;                        // sector 0 to 5
            int i = (int)Math.Floor(h);
            double f = h - i;                       // fractional part of h
            // p, q and t are the low, falling and rising channel levels inside the sector, scaled
            // by v.
            double p = v * (1 - s);
            double q = v * (1 - s * f);
            double t = v * (1 - s * (1 - f));

            // A hue of 360 or more, or any negative hue, gives an i outside 0..4 and falls to the
            // default branch. For h 360, i is 6, f is 0 and q equals v.
            switch (i)
            {
                case 0:
                    // For h 30, s 1 and v 1: h is 0.5, f 0.5, p 0 and t 0.5, so r is 1, g 0.5 and
                    // b 0.
                    r = v;
                    g = t;
                    b = p;
                    break;
                case 1:
                    r = q;
                    g = v;
                    b = p;
                    break;
                case 2:
                    // For h 120, s 1 and v 1: p and t are 0, so r 0, g 1 and b 0, which gives pure
                    // green (0, 255, 0).
                    r = p;
                    g = v;
                    b = t;
                    break;
                case 3:
                    r = p;
                    g = q;
                    b = v;
                    break;
                case 4:
                    r = t;
                    g = p;
                    b = v;
                    break;
                default:       // case 5:
                    r = v;
                    g = p;
                    b = q;
                    break;
            }

            // Convert.ToInt16 rounds halves to the even value, so g 0.5 becomes 127.5 and then
            // 128. Channel values outside 0..255, which come from s or v outside 0..1, make
            // Color.FromArgb throw.
            Int16 red = Convert.ToInt16(r * 255);
            Int16 green = Convert.ToInt16(g * 255);
            Int16 blue = Convert.ToInt16(b * 255);
            return Color.FromArgb(255, red, green, blue);
        }

    }
}
