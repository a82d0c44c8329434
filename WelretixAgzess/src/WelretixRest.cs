/*
 * Sends invoice documents as JSON to a REST endpoint over HTTP with Basic credentials and turns
 * the server's replies into answer objects. The two PostRechnung overloads serialize one or many
 * documents, log the JSON through the passed service, hand it to Post and show a message box when
 * Post's result marks an error. Post, Put, Patch and get build the target address from the static
 * base uri plus a resource name and use the static user and pw, which every instance shares and
 * which must be set before a call. The static parse methods turn a reply string into JsonAnswer or
 * JsonAnswerDyn and fall back to an error answer when parsing fails.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using IxroTec;
using WelretixAgzess;
using System.ComponentModel;
using System.Windows.Forms;

namespace WelretixAgzess
{
    public class WelretixRest
    {
        public delegate void FinishEventHandler(string status);
        public delegate void ProgressEventHandler(string status, int percent);

        public static Action<string, string> sendToWelretix;

        public static string version = "v1";
        public static Uri uri = new Uri("http://rest-server.example/api/" + version + "/");

        /// <summary>
        /// Static like pw, so the credentials are shared by all instances and are read anew by each
        /// request method when it builds its credential cache.
        /// </summary>
        public static string user = "";

        public static string pw = "";

        public event ProgressEventHandler StatusUpdate;

        public event FinishEventHandler Finished;

        /// <summary>
        /// Raises StatusUpdate only when at least one subscriber is attached, so calling it with no
        /// listeners does nothing.
        /// </summary>
        protected virtual void OnProgress(string status, int percent)
        {
            ProgressEventHandler handler = this.StatusUpdate;
            if (handler != null)
            {
                this.StatusUpdate(status, percent);
            }
        }

         protected virtual void OnFinish(string status)
         {
             FinishEventHandler handler = this.Finished;
             if (handler != null)
             {
                 this.Finished(status);
             }
         }
        /***
         * POST Rechnung:
         * **/
        public string PostRechnung(BindingList<IxroTec.Dokument> dokumente, WelretixService service)
        {
            // Post's result decides the branch below: exactly "Fehler" means no reply body could
            // be read, while "Fehler" followed by text carries the server's error body.
            string answer = "";
            // JSON String aus Dokument:
            string jsonString = NullPropertiesConverter.Serialize(dokumente);
            service.LogFile("JSON", "JSON string wird gesendet", jsonString);
            // Post an Welretix
            answer = this.Post("rechnung", jsonString);
            if (answer == "Fehler") MessageBox.Show("Es ist ein unbekannter Fehler bei der Übertragung aufgetreten.");
            else
               
            if (answer.StartsWith("Fehler", StringComparison.Ordinal))
            {
                MessageBox.Show("Es ist ein Fehler bei der Übertragung an Welretix aufgetreten.\n Details finden Sie im Logfile \"Welretix.log\" im Jahresordner.");
                // Substring(6) strips the six-character "Fehler" prefix that Post adds, so only
                // the server's body is logged; for "Fehler{\"error\":true}" the log gets
                // "{\"error\":true}".
                service.LogFile("Fehler", "Fehler beim Senden an API", answer.Substring(6));
            }

            // The raw result, including any "Fehler" prefix, goes back to the caller, who must
            // check it before parsing it as JSON.
            return answer;

        }
        /***
         * POST Rechnung:
         * **/
        public string PostRechnung(Dokument dokument, WelretixService service)
          {   
              string answer = "";
              // JSON String aus Dokument:
              string jsonString = NullPropertiesConverter.Serialize(dokument);
              service.LogFile("JSON", "JSON string wird gesendet", jsonString);
              // Post an Welretix
              answer = this.Post("rechnung", jsonString);
              // Same branching as the list overload, except that the error log below gets the
              // whole answer, "Fehler" prefix included.
              if (answer == "Fehler") MessageBox.Show("Es ist ein unbekannter Fehler bei der Übertragung aufgetreten.");
              else
                 
              if (answer.StartsWith("Fehler", StringComparison.Ordinal))
              {
                  MessageBox.Show("Es ist ein Fehler bei der Übertragung an Welretix aufgetreten.\n Details finden Sie im Logfile \"Welretix.log\" im Jahresordner.");
                  service.LogFile("Fehler", "Fehler beim Senden an API", answer);
              }

              return answer;

          }

        /**
         * PATCH for Rechnung
         * 
         * **/
        public string Patch(string resource, string json)
        {
            string answer = "";

            // Only a WebException is caught, so other exceptions from the client, for example from
            // a null json, pass out of this method.
            using (WebClient client = new WebClient())
            {
                try
                {
                    client.Proxy = null;

                    // Set the content type header.
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";

                    client.Encoding = Encoding.UTF8;


                    // Credentials is assigned after this line, so the cache below replaces the
                    // default credentials that this setting puts in place.
                    client.UseDefaultCredentials = true;
                    CredentialCache mycache = new CredentialCache();
                    // The cache entry is keyed on the base uri, so it applies to every resource
                    // address built under it, such as .../api/v1/rechnung.
                    mycache.Add(uri, "Basic", new NetworkCredential(user, pw));
                    client.Credentials = mycache;

                    Encoding encoding1 = System.Text.Encoding.UTF8;
                    byte[] utf8bytes = encoding1.GetBytes(json);
                    Uri adr = new Uri(uri, resource);
                    client.UploadProgressChanged += new UploadProgressChangedEventHandler(Client_UploadProgressChanged);
                    // On success the reply body is returned as it is; unlike Post, no prefix marks
                    // failures here, so the caller cannot tell an error body from a success body
                    // by the string alone.
                    answer = client.UploadString(adr, "PATCH", json);
                }
                catch (WebException ex)
                {
                   
                    Console.WriteLine(ex.Message);
                    // Without an answer (no connection) the empty string goes back.
                    if (ex.Response != null)
                    using (StreamReader sr = new StreamReader(ex.Response.GetResponseStream()))
                    {
                        answer = sr.ReadToEnd();
                        
                    }
                }
            }
            return answer;

        }
        /**
         * PUT for Rechnung
         * **/
        public string Put(string resource, string json)
        {
            // Works like Patch but sends the body with the PUT verb; a failure returns the
            // server's error body, or the empty string when there is no response.
            string answer = "";

            using (WebClient client = new WebClient())
            {
                try
                {
                    client.Proxy = null;

                    // Set the content type header.
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";

                    client.Encoding = Encoding.UTF8;

                    client.UseDefaultCredentials = true;
                    CredentialCache mycache = new CredentialCache();
                    mycache.Add(uri, "Basic", new NetworkCredential(user, pw));
                    client.Credentials = mycache;

                    Encoding encoding1 = System.Text.Encoding.UTF8;
                    byte[] utf8bytes = encoding1.GetBytes(json);
                    Uri adr = new Uri(uri, resource);
                    client.UploadProgressChanged += new UploadProgressChangedEventHandler(Client_UploadProgressChanged);
                    answer = client.UploadString(adr, "PUT", json);
                }
                catch (WebException ex)
                {

                    Console.WriteLine(ex.Message);
                    // Without an answer (no connection) the empty string goes back.
                    if (ex.Response != null)
                    using (StreamReader sr = new StreamReader(ex.Response.GetResponseStream()))
                    {
                        answer = sr.ReadToEnd();
                    }
                }
            }
            return answer;

        }
        /**
        * GET for Rechnung
        * 
        * **/
        public string get(string resource)
        {
            // Unlike the upload methods, the client is set up outside the try, and any failure
            // ends in a readable string instead of an empty one.
            string answer = "";

            using (WebClient client = new WebClient())
            {

                client.Proxy = null;

                // Set the content type header.
                client.Headers[HttpRequestHeader.ContentType] = "application/json";

                client.Encoding = Encoding.UTF8;

                client.UseDefaultCredentials = true;
                CredentialCache mycache = new CredentialCache();
                mycache.Add(uri, "Basic", new NetworkCredential(user, pw));
                client.Credentials = mycache;

                try
                {
                    Encoding encoding1 = System.Text.Encoding.UTF8;
                    Uri adr = new Uri(uri, resource);
                    answer = client.DownloadString(adr);
                }
                catch (WebException ex)
                {
                    Console.WriteLine(ex.Message);
                    try{
                        // With no connection ex.Response is null, so this line throws, and the
                        // catch below turns that into a fixed German message instead of an
                        // exception.
                        using (StreamReader sr = new StreamReader(ex.Response.GetResponseStream()))
                        {
                            answer = sr.ReadToEnd();
                        }
                    }
                    catch (Exception e){ answer = "Keine Verbindung zum Server möglich";}
                }
            }
            return answer;

        }
        /// <summary>
        /// Starts from an error answer with meldung "Fehler", so input that cannot be deserialized
        /// still yields error true and a meldung carrying the exception text.
        /// </summary>
        public static JsonAnswer parseAnswers(string ans)
        {
            JsonAnswer answer = new JsonAnswer();
            answer.error = true;
            answer.meldung = "Fehler";
            try
            {
                answer = JsonTools.Deserialize<JsonAnswer>(ans);
            }
            catch (Exception e)
            {
                answer.meldung = "Fehler " + e.Message;
            }
            return answer;
        }
        /// <summary>
        /// Same fallback pattern as parseAnswers, but for the JsonAnswerDyn shape.
        /// </summary>
        public static JsonAnswerDyn parseAnswerDyn(string ans)
        {
            JsonAnswerDyn answer = new JsonAnswerDyn();
            answer.error = true;
            answer.meldung = "Fehler";
            try
            {
                answer = JsonTools.Deserialize<JsonAnswerDyn>(ans);
            }
            catch (Exception e)
            {
                answer.meldung = "Fehler " + e.Message;
            }
            return answer;
        }
        /**
         * Parse answer from cread Rechnung
         * 
         * **/
        public static JsonAnswer parseAnswerRechnungen(string ans)
        {
            JsonAnswer answer = new JsonAnswer();
            answer.error = true;
            answer.meldung = "Fehler";
            try
            {
                answer = JsonTools.Deserialize<JsonAnswer>(ans);
                // The data field is expected to start with a count before the first '|': for data
                // "3|..." count is 3 and meldung becomes "Alle eingelesen (3)"; non-numeric text
                // or a null data makes this line throw, which goes to the catch below.
                int count = Convert.ToInt32(answer.data.Split('|')[0]);
                if ( (answer.error==false) && (count > 0))
                {
                    answer.meldung = "Alle eingelesen (" + count + ")";
                }
                else
                {
                    // A reply with error true, or a count of zero or less, is reported as a plain
                    // "Fehler" even when it deserialized cleanly.
                    answer.meldung = "Fehler";
                }
            }
            catch (Exception e)
            {
                // An answer that is no envelope at all counts as an error answer.
                if (answer == null)
                {
                    answer = new JsonAnswer();
                    answer.error = true;
                }
                answer.meldung = "Fehler " + e.Message;
            }
            return answer;
        }
        /***
         * A common post method used in all POSTS
         * 
         * **/
        public string Post(string resource, string json)
        {
            // Every outcome is a string: the reply body on success, "Fehler" plus the server's
            // error body on an HTTP error, or just "Fehler" when no response can be read;
            // PostRechnung depends on this prefix convention.
            string answer = "";

            using (WebClient client = new WebClient())
            {
                try
                {
                    client.Proxy = null;

                    // Set the content type header.
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";

                    client.Encoding = Encoding.UTF8;


                    client.UseDefaultCredentials = true;
                    CredentialCache mycache = new CredentialCache();
                    mycache.Add(uri, "Basic", new NetworkCredential(user, pw));
                    client.Credentials = mycache;

                    Encoding encoding1 = System.Text.Encoding.UTF8;
                    byte[] utf8bytes = encoding1.GetBytes(json);
                    Uri adr = new Uri(uri, resource);
                    client.UploadProgressChanged += new UploadProgressChangedEventHandler(Client_UploadProgressChanged);
                    answer = client.UploadString(adr, "POST", json);
                   
                }
                catch (WebException ex)
                {
                   
                    Console.WriteLine(ex.Message);
                    try
                    {
                        // With no response (for example no connection) ex.Response is null and
                        // this throws, so the catch below returns the bare "Fehler" that
                        // PostRechnung reports as an unknown error.
                        using (StreamReader sr = new StreamReader(ex.Response.GetResponseStream()))
                        {
                            answer = "Fehler"+sr.ReadToEnd();
                        }
                    }
                    catch (Exception e)
                    {
                        answer = "Fehler";
                    }
                }
            }
            return answer;
        }
        void Client_UploadStringCompleted(object sender, UploadStringCompletedEventArgs e)
        {
        }
        /// <summary>
        /// Forwards the client's upload percentage as a StatusUpdate event with a fixed German
        /// status text.
        /// </summary>
        void Client_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            OnProgress("Upload läuft", e.ProgressPercentage);
        }
    }
}
