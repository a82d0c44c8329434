/*
 * WebClient whose requests get a configurable timeout in milliseconds, defaulting to 100000, which
 * is 100 seconds, applied to each request it creates.
 */
using System;
using System.Net;

namespace mobileSync
{
    public class ExtendedWebClient : WebClient
    {
        public int Timeout { get; set; }
        protected override WebRequest GetWebRequest(Uri address)
        {
            var w = base.GetWebRequest(address);
            if (w != null)
                w.Timeout = this.Timeout;
            return w;
        }
        public ExtendedWebClient()
        {
            this.Timeout = 100000;
        }
    }
}
