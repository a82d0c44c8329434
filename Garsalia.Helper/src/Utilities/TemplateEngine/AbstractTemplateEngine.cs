using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Garsalia.Utilities.TemplateEngine
{
    /// <summary>
    /// Fills an HTML template: each {key} is replaced by the value of the substitute with that key,
    /// {css} by the style sheet given to the constructor.
    /// </summary>
    public abstract class AbstractTemplateEngine
    {
        private readonly string _htmlTemplate;
        private readonly string _css;

        protected AbstractTemplateEngine(string htmlTemplate, string css)
        {
            _htmlTemplate = htmlTemplate;
            _css = css;
        }

        public abstract string Render();

        protected string SubstituteInDefault(params TemplateSubstitute[] substitutes)
        {
            return Regex.Replace(_htmlTemplate, @"\{(\w+)\}", delegate(Match m)
            {
                string key = m.Groups[1].Value;
                if (key == "css")
                    return _css;
                TemplateSubstitute substitute = substitutes.FirstOrDefault(s => s.Key == key);
                return substitute == null ? m.Value : substitute.Value;
            });
        }

        /// <summary>Downloads the text at url; a failed download throws a WebException.</summary>
        protected string GetContentFromWeb(string url, Encoding encoding)
        {
            using (WebClient client = new WebClient())
            {
                client.Proxy = null;
                client.Encoding = encoding;
                return client.DownloadString(url);
            }
        }
    }
}
