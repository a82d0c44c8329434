/*
 * Sends JSON requests to the service's REST API and returns each reply body as a string. Get,
 * Post, Delete and Patch each make a new WebClient with the same setup: JSON content type, UTF-8
 * encoding, a Basic authorization header from the credentials given to the constructor, and a
 * target URI resolved against the versioned base under the credentials' role. A WebException is
 * not rethrown. The error response body is returned instead, or the exception text when no
 * response arrived, so callers learn the outcome only by parsing the string. Post, Delete and
 * Patch also subscribe the client's upload progress to StatusUpdate, and Finished is raised only
 * through OnFinish, which no method here calls.
 */
using TelvaLio.Classes.Helper;
using System;
using System.IO;
using System.Net;
using System.Text;


namespace TelvaLio.Classes.Web
{
    /// <summary>
    /// Thin HTTP client for the versioned REST API. Every call builds the URL as
    /// base/Version/role/resource and uses Basic authentication.
    /// </summary>
    public class EltavanWebRest
    {
        /// <summary>
        /// percent is the WebClient upload percentage, passed on unchanged by
        /// Client_UploadProgressChanged.
        /// </summary>
        public delegate void ProgressEventHandler(string status, int percent);

        public delegate void FinishEventHandler(string status);

        /// <summary>
        /// Role becomes the first path segment of every request, and ToBasicAuthString fills the
        /// Authorization header, so both come from the same credentials.
        /// </summary>
        protected DexWebCredentials ApiCredentials { get; set; }

        /// <summary>
        /// Part of every request path; changing it switches all calls to another API version.
        /// </summary>
        public static string Version = "v4";

        public event ProgressEventHandler StatusUpdate;
        public event FinishEventHandler Finished;

        /// <summary>
        /// With no subscriber the progress value is simply dropped.
        /// </summary>
        protected virtual void OnProgress(string status, int percent)
        {
            if (StatusUpdate != null)
            {
                StatusUpdate(status, percent);
            }
        }

        /// <summary>
        /// Raises Finished only when a handler is attached.
        /// </summary>
        protected virtual void OnFinish(string status)
        {
            if (Finished != null)
            {
                Finished(status);
            }
        }

        /// <summary>
        /// The base URI gets a trailing "/" so relative resources are appended to it instead of
        /// replacing its last segment.
        /// </summary>
        private Uri _uri_Rest = new Uri(Settings.UriRest + Version + "/");
        
        /// <summary>
        /// Field initializers run before this body, so _uri_Rest is already built from
        /// Settings.UriRest and the current Version; changing Version later affects only instances
        /// created afterwards.
        /// </summary>
        public EltavanWebRest(string benutzername, string passwort, string type)
        {
            this.ApiCredentials = new DexWebCredentials(benutzername, passwort, type);
        }

        /// <summary>
        /// Returns the downloaded body on success; an empty string can only come from the server
        /// itself, since every failure path sets another value.
        /// </summary>
        public string Get(string resource)
        {
            string answer = string.Empty;

            using (WebClient client = new WebClient())
            {
                try
                {
                    // Setting Proxy to null skips the system proxy, so requests go straight to the
                    // service.
                    client.Proxy = null;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    // Encoding decides how reply bytes are decoded to text and how UploadString
                    // encodes the JSON body.
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.Authorization] = String.Format("Basic {0}", ApiCredentials.ToBasicAuthString());
                    // Example: role "admin" and resource "info" resolve to the base path followed
                    // by "admin/info". If Role were empty, the leading "/" would make the path
                    // root-relative and drop the base path.
                    Uri tmp = new Uri(_uri_Rest, this.ApiCredentials.Role + "/" + resource);
                    answer = client.DownloadString(tmp);
                }
                catch (WebException e)
                {
                    Console.WriteLine(e.Message);
                    // Response is null when no HTTP reply was received at all, for example when
                    // the connection fails.
                    if (e.Response != null)
                    {
                        // The HTTP status code is discarded, so an error body reaches the caller
                        // like a normal answer and must be recognised by its content.
                        using (var stream = new StreamReader(e.Response.GetResponseStream()))
                        {
                            answer = stream.ReadToEnd();
                        }
                    }
                    else
                    {
                        // The exception text is not JSON, so a parser of the answer sees it as
                        // unreadable.
                        answer = Tools.GetLogExceptionText(e);
                    }
                }
            }
            return answer;
        }

        /// <summary>
        /// Sends json as the POST body and returns the reply, with the same error handling as Get.
        /// </summary>
        public string Post(string resource, string json)
        {
            string answer = string.Empty;
            using (WebClient client = new WebClient())
            {
                try
                {
                    client.Proxy = null;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.Authorization] = String.Format("Basic {0}", ApiCredentials.ToBasicAuthString());
                    Uri tmp = new Uri(_uri_Rest, this.ApiCredentials.Role + "/" + resource);
                    // Subscribed on this call's own client, which is disposed when the using block
                    // ends.
                    client.UploadProgressChanged += Client_UploadProgressChanged;
                    answer = client.UploadString(tmp, "POST", json);
                }
                catch (WebException e)
                {
                    Console.WriteLine(e.Message);
                    if (e.Response != null)
                    {
                        using (var stream = new StreamReader(e.Response.GetResponseStream()))
                        {
                            answer = stream.ReadToEnd();
                        }
                    }
                    else
                    {
                        answer = Tools.GetLogExceptionText(e);
                    }
                }
            }
            return answer;
        }

        /// <summary>
        /// The JSON body is sent with the DELETE request through UploadString, since WebClient has
        /// no separate delete call.
        /// </summary>
        public string Delete(string resource, string json)
        {
            string answer = string.Empty;
            using (WebClient client = new WebClient())
            {
                try
                {
                    client.Proxy = null;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.Authorization] = String.Format("Basic {0}", ApiCredentials.ToBasicAuthString());
                    Uri tmp = new Uri(_uri_Rest, this.ApiCredentials.Role + "/" + resource);
                    client.UploadProgressChanged += Client_UploadProgressChanged;
                    answer = client.UploadString(tmp, "DELETE", json);
                }
                catch (WebException e)
                {
                    Console.WriteLine(e.Message);
                    if (e.Response != null)
                    {
                        using (var stream = new StreamReader(e.Response.GetResponseStream()))
                        {
                            answer = stream.ReadToEnd();
                        }
                    }
                    else
                    {
                        answer = Tools.GetLogExceptionText(e);
                    }
                }
            }
            return answer;
        }

        /// <summary>
        /// Same flow as Post, with the HTTP method set to PATCH.
        /// </summary>
        public string Patch(string resource, string json)
        {
            string answer = string.Empty;
            using (WebClient client = new WebClient())
            {
                try
                {
                    client.Proxy = null;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.Authorization] = String.Format("Basic {0}", ApiCredentials.ToBasicAuthString());
                    Uri tmp = new Uri(_uri_Rest, this.ApiCredentials.Role + "/" + resource);
                    // Removing the handler before adding it keeps a single subscription; this
                    // client is new on each call.
                    client.UploadProgressChanged -= Client_UploadProgressChanged;
                    client.UploadProgressChanged += Client_UploadProgressChanged;
                    answer = client.UploadString(tmp, "PATCH", json);
                }
                catch (WebException e)
                {
                    Console.WriteLine(e.Message);
                    if (e.Response != null)
                    {
                        using (var stream = new StreamReader(e.Response.GetResponseStream()))
                        {
                            answer = stream.ReadToEnd();
                        }
                    }
                    else
                    {
                        answer = Tools.GetLogExceptionText(e);
                    }
                }
            }
            return answer;
        }

        /// <summary>
        /// Forwards the client's upload progress through OnProgress with a fixed status text.
        /// </summary>
        private void Client_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            OnProgress("Upload läuft", e.ProgressPercentage);
        }
    }
}
