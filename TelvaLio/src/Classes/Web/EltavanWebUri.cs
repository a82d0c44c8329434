/*
 * Builds a GET URL once in the constructor and downloads JSON arrays of envelopes or flyers with
 * WebClient. The body is parsed with JavaScriptSerializer into a list of the target type.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Web.Script.Serialization;

namespace TelvaLio.Classes.Web
{
    class EltavanWebUri
    {
        private Uri _webUri;
        /// <summary>
        /// The parameters are joined as they are. Example: ["do=getFlyer","knr=5"] gives
        /// "&lt;url&gt;?do=getFlyer&amp;knr=5". An empty array adds nothing to the URL.
        /// </summary>
        public EltavanWebUri(Uri url, string[] getparameter)
        {
            string getParas = string.Empty;
            if (getparameter.Length > 0)
            {
                getParas = "?" + string.Join("&", getparameter);
            }
            _webUri = new Uri(url + getParas);
        }

        public List<Umschlag> GetUmschlaegeFromUrl()
        {
            List<Umschlag> umschlaege = new List<Umschlag>();
            try
            {
                using (WebClient wc = new WebClient())
                {
                    string answer = wc.DownloadString(_webUri);
                    if (!string.IsNullOrEmpty(answer))
                    {
                        // Every backslash is removed from the body before parsing, so escape
                        // sequences in the JSON are stripped.
                        umschlaege = parseJsonAnswer<Umschlag>(answer.Replace("\\", ""));
                    }
                }
            }
            catch
            {
                // A download error gives an empty list. An unparsable body instead gives null,
                // because parseJsonAnswer swallows its own exception.
                umschlaege = new List<Umschlag>();
            }
            return umschlaege;
        }

        public List<Flyer> GetFlyerFromUrl()
        {
            List<Flyer> flyer = new List<Flyer>();
            try
            {
                using (WebClient wc = new WebClient())
                {
                    string answer = wc.DownloadString(_webUri);
                    if (!string.IsNullOrEmpty(answer))
                    {
                        flyer = parseJsonAnswer<Flyer>(answer.Replace("\\", ""));
                    }
                }
            }
            catch
            {
                flyer = new List<Flyer>();
            }
            return flyer;
        }

        private List<T> parseJsonAnswer<T>(string answer)
        {
            List<T> result = null;
            try
            {
                if (answer != null)
                {
                    var javaScriptSerializer = new JavaScriptSerializer();
                    result = javaScriptSerializer.Deserialize<List<T>>(answer);
                }
            }
            catch
            {
            }
            return result;
        }
    }
}
