/*
 * Talks to an admin import endpoint and reads local JSON files. getAuftraege fetches the import
 * list as raw JSON text. setAuftragErledigt sends a PATCH that marks one entry, chosen by id, as
 * read. _download_serialized_json_data deserializes a local file into a requested type through
 * Newtonsoft.Json. Callers can set the public abbrechen flag to stop both network methods before
 * they send anything.
 */
using System;
using System.Web;
using Newtonsoft.Json;
using System.IO;
using System.Text;
using System.Net;
using System.Windows;

namespace mobileSync
{
    public class write
    {
        /// <summary>
        /// Set only by the one-argument constructor; with the empty default, opening the
        /// StreamReader throws.
        /// </summary>
        string filepath = "";
        /// <summary>
        /// Checked only once at the start of each network call, never while a request is running.
        /// </summary>
        public Boolean abbrechen = false;

        public write()
        {
            
        }

        public write(string _filepath)
        {
            filepath = _filepath;
        }

        /// <summary>
        /// Reads the whole file into memory, then deserializes it into T. A missing file throws
        /// from the StreamReader constructor.
        /// </summary>
        public T _download_serialized_json_data<T>() where T : new()
        {
            var json_data = string.Empty;

            using (var stream_reader = new StreamReader(filepath))
            {
                json_data = stream_reader.ReadToEnd();
            }

            return json_data != null ? JsonConvert.DeserializeObject<T>(json_data) : new T();
        }

        /// <summary>
        /// Has three outcomes that callers must tell apart: an empty string when abbrechen is set,
        /// null after any download error, and otherwise the UTF-8 body.
        /// </summary>
        public string getAuftraege(string webid, string user, string pass)
        {
            string JSON = "";
            if (!abbrechen)
            {
                using (var client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    try
                    {
                        byte[] bytes = client.DownloadData("http://sync-service.example/api/v1/admin/" + webid + "/import/" + "?username=" + Uri.EscapeDataString(user) + "&password=" + Uri.EscapeDataString(pass));
                        JSON = ByteArrayToString(bytes);
                    }
                    catch (Exception ex)
                    {
                        JSON = null;
                    }
                }
            }
            return JSON;
        }

        /// <summary>
        /// Returns true only when the reply body is exactly "true". There is no trimming or case
        /// folding, so "True" or "true\n" yields false.
        /// </summary>
        public Boolean setAuftragErledigt(string webid, string user, string pass, long id)
        {
            if (!abbrechen)
            {
                string JSon = "";
                var httpWebRequest = (HttpWebRequest)WebRequest.Create("http://sync-service.example/api/v1/admin/" + webid + "/import/" + id.ToString() + "?username=" + Uri.EscapeDataString(user) + "&password=" + Uri.EscapeDataString(pass));
                httpWebRequest.Method = "PATCH";
                httpWebRequest.ContentType = "application/json;charset=utf-8";
                System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
                string jsonXXX = "{\"read\" : true}";
                byte[] bytes = encoding.GetBytes(jsonXXX);
                // The length comes from the encoded bytes, not the string, and it must be set
                // before GetRequestStream is opened.
                httpWebRequest.ContentLength = bytes.Length;

                try
                {
                    using (var stream = httpWebRequest.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }

                    using (var response = (HttpWebResponse)httpWebRequest.GetResponse())
                        JSon = new StreamReader(response.GetResponseStream()).ReadToEnd();
                }
                catch (Exception ex)
                {
                }
                // Any exception leaves JSon as "", so every request failure ends here as false.
                if (JSon == "true")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Same UTF-8 decoding as in the upload class.
        /// </summary>
        private string ByteArrayToString(byte[] arr)
        {
            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
            return enc.GetString(arr);
        }
    }
}
