// Stand-in for the Exchange Web Services client: holds the service URL and credentials; no Exchange server is reached.
using System;
using Microsoft.Exchange.WebServices.Autodiscover;

namespace Microsoft.Exchange.WebServices.Autodiscover
{
    /// <summary>Asked before a redirection of the Autodiscover search is followed.</summary>
    public delegate bool AutodiscoverRedirectionUrlValidationCallback(string redirectionUrl);
}

namespace Microsoft.Exchange.WebServices.Data
{
    public class WebCredentials
    {
        public WebCredentials(string username, string password)
        {
            Username = username;
            Password = password;
        }

        public string Username { get; private set; }
        public string Password { get; private set; }
    }

    /// <summary>
    /// The Exchange server the code talks to is not here. In this stand-in the service URL names the
    /// mail server that takes the messages over SMTP: its host and port.
    /// </summary>
    public class ExchangeService
    {
        public bool UseDefaultCredentials { get; set; }
        public WebCredentials Credentials { get; set; }
        public Uri Url { get; set; }

        /// <summary>
        /// Autodiscover needs the Exchange server's Autodiscover service, which is not here: the
        /// search fails as it does when no service answers, and Url stays unchanged.
        /// </summary>
        public void AutodiscoverUrl(string emailAddress, AutodiscoverRedirectionUrlValidationCallback validateRedirectionUrlCallback)
        {
            throw new InvalidOperationException("Der Autodiscover-Dienst für " + emailAddress + " wurde nicht gefunden.");
        }
    }
}
