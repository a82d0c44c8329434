/*
 * Uploads a local file to an admin export endpoint and can clear that export on request. The
 * endpoint is built from the web id and, for uploads, the file name. The constructor stores the
 * web id, user name and password, and both requests reuse them as escaped query parameters.
 * uploadZip sends the file with PUT and counts it a success when the first integer in the reply is
 * positive. reset sends DELETE and parses the reply as a boolean. Both report failure as false
 * rather than throwing.
 */
using System;
using System.Web;
using System.IO;
using System.Windows;
using System.Net;
using System.Text.RegularExpressions;

namespace mobileSync
{
    public class uploadAbs
    {
        ExtendedWebClient client = new ExtendedWebClient();
        public Boolean uploadok = false;

        string userwebid = "";
        string username = "";
        string userpass = "";

        public uploadAbs(string webid, string user, string pass)
        {
            userwebid = webid;
            username = user;
            userpass = pass;
        }

        /// <summary>
        /// pfad is a local file path whose last segment becomes part of the URL, so
        /// "C:\out\job.zip" is uploaded to .../export/job.zip.
        /// </summary>
        public Boolean uploadZip(string pfad)
        {
            string JSon = null;
            try
            {
                client.Timeout = -1;
                byte[] bytes = null;
                // A path ending in a separator yields an empty name, leaving the URL ending in
                // /export/.
                string dirname = Path.GetFileName(pfad);
                client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                client.Proxy = null;
                bytes = client.UploadFile("http://sync-service.example" + "/api/v1/admin/" + userwebid + "/export/" + dirname + "?username=" + Uri.EscapeDataString(username) + "&password=" + Uri.EscapeDataString(userpass), "PUT", pfad);
                JSon = ByteArrayToString(bytes);
                try
                {
                    // Takes the first signed integer in the reply, so a body of {"id":42} becomes
                    // "42" and the call returns true. If the body has no digits it is left whole,
                    // and TryParse then fails unless the body is already a number.
                    Regex reg = new Regex("-?[0-9]+");
                    Match match = reg.Match(JSon);
                    if (match.Success)
                    {
                        JSon = match.Value;
                    }
                }
                catch (Exception) { }

                int result;
                if (int.TryParse(JSon.Trim(), out result))
                {
                    // Zero and negative values such as "-3" count as failure, the same as an
                    // unparsable reply.
                    if (result > 0)
                    {
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (WebException webEx)
            {
                // A web error without a response returns false at once. With a response, the body
                // is read and the call still returns false.
                if (webEx.Response == null)
                    return false;
                using (var reader = new StreamReader(webEx.Response.GetResponseStream()))
                {
                    string responseText = reader.ReadToEnd();
                    return false;
                }
            }
        }

        /// <summary>
        /// Clears the export collection for this web id. Convert.ToBoolean accepts only "true" or
        /// "false" in any case. A reply such as "1" throws FormatException, which is caught here
        /// along with network errors and turns into false.
        /// </summary>
        public Boolean reset()
        {
            string JSon = "";
            try
            {

                WebRequest request = WebRequest.Create("http://sync-service.example" + "/api/v1/admin/" + userwebid + "/export/?username=" + Uri.EscapeDataString(username) + "&password=" + Uri.EscapeDataString(userpass));
                request.Method = "DELETE";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    JSon = new StreamReader(response.GetResponseStream()).ReadToEnd();
                bool bres = Convert.ToBoolean(JSon);
                return bres;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Decodes the reply bytes as UTF-8.
        /// </summary>
        private string ByteArrayToString(byte[] arr)
        {
            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
            return enc.GetString(arr);
        }

    }
}
