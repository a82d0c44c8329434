/*
 * Uploads pairs of PDF and XML files to a remote document service over HTTPS in one synchronous
 * run. startUes stores the paths and credentials and calls uebertrage. uebertrage opens a session
 * with getAuth, turns each XML file plus its Base64 PDF into JSON, hands it to sendAuftrag, and
 * ends the session with deleteAuth. Before posting, sendAuftrag rewrites selected string values
 * into JSON numbers and booleans, and it counts each upload that returns without error in the
 * counter field. When the last pair is reached, subscribers of isFinished receive a German status
 * text with that count, while failures the code detects are shown in message boxes.
 */
using elneDex.Properties;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace elneDex.Klassen
{
    public class UesDocumentUploader
    {
        /// <summary>
        /// Document endpoint: each upload is posted here, and all three requests register their
        /// Basic credentials for this URI.
        /// </summary>
        private string uri = "https://apps.ues.de/api-extern/documents";
        /// <summary>
        /// Session endpoint: a POST opens a session whose Set-Cookie header is reused, and a DELETE
        /// closes it.
        /// </summary>
        private string uriAuth = "https://apps.ues.de/api/session";
        /// <summary>
        /// Parallel to xmlPfade: the PDF at index i is uploaded together with the XML at the same
        /// index, so xmlPfade needs at least as many entries as pdfPfade.
        /// </summary>
        private string[] pdfPfade;
        private string[] xmlPfade;
        private List<string> errors;
        /// <summary>
        /// Number of documents posted without a WebException. sendAuftrag increases it and
        /// uebertrage reads it for the final status text; startUes does not reset it, so it keeps
        /// counting across runs on the same instance.
        /// </summary>
        private int counter;
        private string user = "";
        private string pw = "";

        public delegate void imFinishedCallback(string status);

        private imFinishedCallback finishedCallback;
        /// <summary>
        /// Wraps the private delegate so callers can subscribe and unsubscribe; OnFinished invokes
        /// it only when at least one handler is attached.
        /// </summary>
        public event imFinishedCallback isFinished
        {
            add
            {
                finishedCallback += value;
            }
            remove
            {
                finishedCallback -= value;
            }
        }

        public UesDocumentUploader()
        {
        }

        /// <summary>
        /// Runs the whole transfer on the calling thread, so isFinished can fire before this method
        /// returns.
        /// </summary>
        public void startUes(string[] _pdfPfade, string[] _xmlPfade, string _user, string _pw)
        {
            this.pdfPfade = _pdfPfade;
            this.xmlPfade = _xmlPfade;
            this.user = _user;
            this.pw = _pw;
            this.uebertrage();
        }

        protected virtual void OnFinished(string txt)
        {
            if (finishedCallback != null)
            {
                finishedCallback(txt);
            }
        }

        /// <summary>
        /// Returns the file as Base64 text, or null when the path does not exist, in which case
        /// uebertrage adds no data element.
        /// </summary>
        private string getPdfData(string _pdfPfad)
        {
            string pdfData = null;
            if (File.Exists(_pdfPfad))
            {
                byte[] pdfbytes = File.ReadAllBytes(_pdfPfad);
                pdfData = Convert.ToBase64String(pdfbytes);
            }

            return pdfData;
        }

        /// <summary>
        /// Loads the XML through a StreamReader decoding ISO-8859-1, then drops the XML declaration
        /// node so the JSON conversion does not emit it as an extra "?xml" property.
        /// </summary>
        private XmlDocument readXml(string _xmlPfad)
        {
            XmlDocument xmlDoc = new XmlDocument();

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Document;

            using (StreamReader fileStreamReader = new StreamReader(_xmlPfad, System.Text.Encoding.GetEncoding("ISO-8859-1")))
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(fileStreamReader))
                xmlDoc.Load(reader);

            foreach (XmlNode child in xmlDoc)
                if (child.NodeType == XmlNodeType.XmlDeclaration)
                    xmlDoc.RemoveChild(child);
            return xmlDoc;
        }

        private void uebertrage()
        {
            bool verbunden = InternetCS.IsConnectedToInternet();
            if (verbunden == false)
            {
                MessageBox.Show("Nicht verbunden, prüfen Sie Ihre Internet Verbindung");
                return;
            }
            // Authentifierung
            string cookie = this.getAuth();

            // An empty cookie means getAuth hit a WebException or the server sent no Set-Cookie
            // header. Nothing is uploaded in that case, but deleteAuth still runs below.
            if (cookie.Length > 0)
            {
                // erst die Pdfs lesen
                int counter = 0;
                foreach (string pdfPfad in pdfPfade)
                {
                    // This local counter is only the loop index that pairs PDF and XML paths; it
                    // is separate from the this.counter field that counts successful uploads.
                    string xmlPfad = xmlPfade[counter];

                    if (File.Exists(pdfPfad) && File.Exists(xmlPfad))
                    {
                        XmlDocument xmlDoc = null;
                        try
                        {
                            // Inside this try, a failed read or conversion, or any non-web
                            // exception from the send, shows one message and the loop moves on.
                            // After conversion, a literal backslash-n typed in the XML, which JSON
                            // escapes to \\n, is turned back into \n so the server reads a
                            // newline.
                            xmlDoc = this.readXml(xmlPfad);

                            //Pdf anhängen
                            string pdfData = this.getPdfData(pdfPfad);
                            //data einfügen
                            if (pdfData != null)
                            {
                                // SerializeXmlNode below is called with omitRootObject true, so
                                // the root's children become top-level JSON properties. For
                                // example, <r><a>1</a></r> with the appended data element turns
                                // into {"a":"1","data":"..."}.
                                XmlNode elem1 = xmlDoc.DocumentElement;
                                XmlElement data = xmlDoc.CreateElement("data");
                                data.InnerText = pdfData;
                                elem1.AppendChild(data);
                            }

                            // xml serializen
                            string json = Newtonsoft.Json.JsonConvert.SerializeXmlNode(xmlDoc, Newtonsoft.Json.Formatting.None, true);

                            // alle \\n ersetzen durch \n
                            json = json.Replace("\\\\n", "\\n");
                            // Senden
                            this.sendAuftrag(json, cookie);

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("XML nicht lesbar");
                        }
                        // Runs only on the final index and only when that pair's files both exist.
                        // It reports this.counter: with three pairs and two accepted uploads the
                        // text ends in "2 Dokumente übertragen", and exactly one upload uses the
                        // singular.
                        if (counter == pdfPfade.Length - 1)
                        {
                            // die Anzahl der hochgeladenen Dokumente schreiben !

                            string dokumentText;
                            if (this.counter == 1)
                                dokumentText = "Dokument";
                            else
                                dokumentText = "Dokumente";

                            this.OnFinished("Übertragung abgeschlossen - " + this.counter + " " + dokumentText + " übertragen");

                        }
                    }
                    else
                        MessageBox.Show("Pdf oder Xml nicht gefunden");
                    counter++;
                }
            }

            else
                MessageBox.Show("Authentifizierung nicht möglich, entweder sind Ihre Zugangsdaten falsch oder der UES Server ist nicht erreichbar");

            // Runs after both a failed and a successful authentication and passes the possibly
            // empty cookie unchanged.
            this.deleteAuth(cookie);
        }

        /// <summary>
        /// Sends a DELETE carrying the same credential JSON and the session cookie. A WebException
        /// is caught and its response body read but discarded, and the method always returns an
        /// empty string.
        /// </summary>
        public string deleteAuth(string cookie)
        {
            string auth = "{\"username\":\"" + user + "\", \"password\":\"" + pw + "\"}";
            // ServicePointManager settings are process-wide, so this limits every later HTTPS
            // connection in the process to TLS 1.2 or 1.1.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11;
            using (var wc = new System.Net.WebClient())
            {
                try
                {
                    wc.Proxy = null;
                    wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                    wc.Encoding = System.Text.Encoding.UTF8;
                    wc.UseDefaultCredentials = true;
                    wc.Headers.Add(HttpRequestHeader.Cookie, cookie);
                    CredentialCache myCredentialCache = new CredentialCache();
                    myCredentialCache.Add(new Uri(this.uri), "Basic", new NetworkCredential(this.user, this.pw));


                    wc.Credentials = myCredentialCache;
                    System.Text.Encoding outType = System.Text.Encoding.UTF8;
                    byte[] sentData = outType.GetBytes(auth);
                    wc.UploadString(this.uriAuth, "DELETE", auth);


                }
                catch (System.Net.WebException ex)
                {
                    if (ex.Response != null)
                    {
                        using (var stream = new StreamReader(ex.Response.GetResponseStream()))
                        {
                            string responseBody = stream.ReadToEnd();
                        }
                    }
                }

            }
            return "";
        }

        /// <summary>
        /// Posts username and password as JSON to the session endpoint and returns the raw
        /// Set-Cookie header value. It returns an empty string when the header is missing or a
        /// WebException occurs, and only a DNS failure gets its own message.
        /// </summary>
        public string getAuth()
        {
            string auth = "{\"username\":\"" + user + "\", \"password\":\"" + pw + "\"}";
            string cookie = "";
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11;
            using (var wc = new System.Net.WebClient())
            {
                try
                {
                    wc.Proxy = null;
                    wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                    wc.Encoding = System.Text.Encoding.UTF8;
                    wc.UseDefaultCredentials = true;
                    CredentialCache myCredentialCache = new CredentialCache();
                    myCredentialCache.Add(new Uri(this.uri), "Basic", new NetworkCredential(this.user, this.pw));



                    wc.Credentials = myCredentialCache;
                    System.Text.Encoding outType = System.Text.Encoding.UTF8;
                    byte[] sentData = outType.GetBytes(auth);
                    wc.UploadString(this.uriAuth, "POST", auth);

                    cookie = wc.ResponseHeaders["Set-Cookie"] ?? "";

                }
                catch (System.Net.WebException ex)
                {
                    if (ex.Status == WebExceptionStatus.NameResolutionFailure)
                    {
                        MessageBox.Show("DNS Fehler - Seite nicht erreichbar");
                    }
                    if (ex.Response != null)
                    {
                        using (var stream = new StreamReader(ex.Response.GetResponseStream()))
                        {
                            string responseBody = stream.ReadToEnd();
                        }
                    }

                }

            }
            return cookie;
        }

        /// <summary>
        /// Converts the string-only JSON built from the XML into typed values, then posts it with
        /// the session cookie. counter rises only when the post completes, and a WebException shows
        /// the server's error body instead.
        /// </summary>
        public void sendAuftrag(string json, string cookie)
        {
            // Each "true" string becomes the boolean true, and each occurrence of the text null
            // becomes an empty string. Because this runs before the regexes, former nulls stay
            // quoted, since [^"]+ needs at least one character.
            json = json.Replace("\"true\"", "true");
            json = json.Replace("null", "\"\"");

            // Unquotes the value only when it is all digits, e.g. "furnaceNoticeNumber":"123"
            // becomes "furnaceNoticeNumber":123. Like the patterns below, it matches any key that
            // ends with the given name.
            Regex furnaceNo = new Regex(@"furnaceNoticeNumber\"":""(\d+)""");
            json = furnaceNo.Replace(json, @"furnaceNoticeNumber"":$1");

            // The amount and percentage fields below lose their quotes when they are not empty, for
            // example "netAmount":"12.50" becomes "netAmount":12.50.
            Regex percent = new Regex(@"discountPercentage\"":\s?""([^""]+)""");
            json = percent.Replace(json, @"discountPercentage"":$1");

            Regex netto = new Regex(@"netAmount\"":\s?""([^""]+)""");
            json = netto.Replace(json, @"netAmount"":$1");

            Regex brutto = new Regex(@"grossAmount\"":\s?""([^""]+)""");
            json = brutto.Replace(json, @"grossAmount"":$1");

            Regex taxPercentage = new Regex(@"taxPercentage\"":\s?""([^""]+)""");
            json = taxPercentage.Replace(json, @"taxPercentage"":$1");

            // Same unquoting for durationAmountFactor, e.g. "1.5" becomes 1.5; \s? allows one
            // optional space after the colon.
            Regex taxPercentage1 = new Regex(@"durationAmountFactor\"":\s?""([^""]+)""");
            json = taxPercentage1.Replace(json, @"durationAmountFactor"":$1");

            Regex tax = new Regex(@"taxAmount\"":\s?""([^""]+)""");
            json = tax.Replace(json, @"taxAmount"":$1");

            Regex nom = new Regex(@"totalNominalDuration\"":\s?""([^""]+)""");
            json = nom.Replace(json, @"totalNominalDuration"":$1");

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11;
            using (var wc = new System.Net.WebClient())
            {
                try
                {
                    wc.Proxy = null;
                    String encoded = System.Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(user + ":" + pw));
                    wc.Headers[HttpRequestHeader.ContentType] = "application/json";
                    wc.Encoding = System.Text.Encoding.UTF8;
                    wc.UseDefaultCredentials = true;
                    wc.Headers.Add(HttpRequestHeader.Cookie, cookie);
                    CredentialCache myCredentialCache = new CredentialCache();
                    myCredentialCache.Add(new Uri(this.uri), "Basic", new NetworkCredential(this.user, this.pw));

                    wc.Credentials = myCredentialCache;
                    System.Text.Encoding outType = System.Text.Encoding.UTF8;
                    byte[] sentData = outType.GetBytes(json);
                    wc.UploadString(this.uri, "POST", json);
                    counter++;

                }
                catch (System.Net.WebException ex)
                {
                    string errtext = "\n";
                    if (ex.Response != null)
                    {
                        using (var stream = new StreamReader(ex.Response.GetResponseStream()))
                        {

                            errtext = errtext + stream.ReadToEnd() + "\n";
                        }
                    }

                    // Shows one message per failed document, after which the loop in uebertrage
                    // continues with the next pair.
                    MessageBox.Show("Fehler in Dokument: Fehlertext" + errtext);

                }

            }
        }
    }
}
