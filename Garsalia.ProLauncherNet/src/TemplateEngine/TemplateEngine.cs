/*
 * Builds the update page HTML from a default template and CSS resources, filling in the program
 * name, version and text taken from UpdateInfo. UpdateInfo is filled in one of two ways. The
 * string constructors fill it synchronously by downloading and parsing an INI-style text.
 * readAuthString fills it asynchronously through two chained requests: the first reply is stored
 * in webTools.myString, then a form post returns XML that becomes a single entry. Render works
 * only once UpdateInfo holds an entry for the program name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using Garsalia.ProLauncherNet.Properties;
using System.Text.RegularExpressions;
using Garsalia.Utilities.TemplateEngine;
using Garsalia.Utilities;
using System.Xml;

namespace Garsalia.ProLauncherNet.TemplateEngine
{
	class TemplateEngine : AbstractTemplateEngine
	{
		private string _progamName;
		private string _vendor;
		/// <summary>
		/// Outer key is a section or program name. Inner keys are field names, and Render reads
		/// "Version" and "Text".
		/// </summary>
		internal Dictionary<string, Dictionary<string, string>> UpdateInfo { get; private set; }
		/// <summary>
		/// Used by the single-argument constructor. The two-argument constructor overwrites it
		/// first.
		/// </summary>
		private string _urlVersionsTxt = "http://updates.vendor.example/Versions.txt";
		
		public TemplateEngine(string programName)
			: base(Resources.default_html, Resources.reset_css + Resources.page_css)
		{
			string iniContent = GetUpdateInfo();
			ParseIniToDictionary(iniContent);
			_progamName = programName;
		}

		public TemplateEngine(string programName, string urlVersionInfo)
			: base(Resources.default_html, Resources.reset_css + Resources.page_css)
		{
			_urlVersionsTxt = urlVersionInfo;
            _progamName = programName;
            ParseIniToDictionary(GetUpdateInfo());
		}

		public TemplateEngine(string programName, Uri urlVersionInfo, AsyncCompletedEventHandler callback)
			: base(Resources.default_html, Resources.reset_css + Resources.page_css)
		{
			
		}

        /// <summary>
        /// UpdateInfo stays null until readAuthString's request chain succeeds.
        /// </summary>
        public TemplateEngine()
            : base(Resources.default_html, Resources.reset_css + Resources.page_css)
        { }

        /// <summary>
        /// Program name and vendor are kept for the second request, and the same callback is passed
        /// through both responses.
        /// </summary>
        public void readAuthString(string programName, string vendor, Uri urlVersionInfo, AsyncCompletedEventHandler callback)
        {
            _progamName = programName;
            _vendor = vendor;
            webTools.uri = urlVersionInfo;
            UploadValuesCompletedEventHandler c = delegate(object obj, UploadValuesCompletedEventArgs ev)
                {
                    AuthReceived(obj, ev, callback);
                };
            webTools.getStr(c);
        }

		/// <summary>
		/// Reads the root's html, url and version children into a one-entry dictionary. Any
		/// failure, including a missing element, leaves UpdateInfo unchanged. The callback still
		/// reports no error, so callers must check UpdateInfo themselves.
		/// </summary>
		private void XmlReceived(object obj, UploadValuesCompletedEventArgs e, AsyncCompletedEventHandler cb)
		{
			try
			{
				string xml = null;
				if (e.Error != null) throw new Exception("ERR_CONNECTION");
				try
				{
					xml = webTools.ByteArrayToString(e.Result);
				}
				catch (Exception)
				{
					throw new Exception("ERR_CONNECTION");
				}

				XmlDocument xDoc = new XmlDocument();
				xDoc.LoadXml(xml);
				XmlElement root = xDoc.DocumentElement;
				this.UpdateInfo = new Dictionary<string, Dictionary<string, string>>{
					{_progamName, new Dictionary<string, string>{
						{"Text", root["html"].InnerText},
						{"URL", root["url"].InnerText},
						{"Version", root["version"].InnerText}
					}}
				};
			}
			catch
			{
				// ignored
			}

			if (cb != null)
				cb.Invoke(this, new AsyncCompletedEventArgs(null, false, null));
        }

        /// <summary>
        /// On a request error the callback runs and no second request is sent. If conversion fails,
        /// the callback runs before ERR_CONNECTION is thrown.
        /// </summary>
        private void AuthReceived(object obj, UploadValuesCompletedEventArgs e, AsyncCompletedEventHandler c)
        {
            string response = null;
            try
            {
                if (e.Error != null)
                {
                    c.Invoke(this, new AsyncCompletedEventArgs(null, false, null));
                    return;
                }
                response = webTools.ByteArrayToString(e.Result);
            }
            catch (System.Exception)
            {
                c.Invoke(this, new AsyncCompletedEventArgs(null, false, null));
                throw new System.Exception("ERR_CONNECTION");
            }
            webTools.myString = response;
            UploadValuesCompletedEventHandler callback = delegate(object objc, UploadValuesCompletedEventArgs ev)
                {
                    XmlReceived(objc, ev, c);
                };
            NameValueCollection data = new NameValueCollection();
            data.Add("do", "getProgrammUpdate");
            data.Add("programm", _progamName);
            data.Add("firma", _vendor);
            webTools.readData(callback, data);
        }

		/// <summary>
		/// A missing program, missing key or null UpdateInfo is wrapped in a WebException. The
		/// version is parenthesised, so "2.1" becomes "(2.1)". Empty text is replaced by a fixed
		/// notice.
		/// </summary>
		public override string Render()
		{
			string html = null;
			try
			{
				string version = this.UpdateInfo[this._progamName]["Version"];
				string content = this.UpdateInfo[this._progamName]["Text"];
				string displayContent = (string.IsNullOrEmpty(content) ? "<pre>Es konnte keine Verbindung zum Internet hergestellt werden</pre>" : content);
				html = this.SubstituteInDefault(
					new TemplateSubstitute("programname", this._progamName),
					new TemplateSubstitute("version", "(" + version + ")"),
					new TemplateSubstitute("content", displayContent)
				);
			}
			catch (Exception e)
			{
				throw new WebException("Es ist ein Fehler aufgetreten", e);
			}
			return html;
		}

        private string GetUpdateInfo()
        {
            return this.GetContentFromWeb(this._urlVersionsTxt, Encoding.UTF8);
        }

		private void ParseIniToDictionary(string iniContent)
		{
			// Each match starts at a '[' and runs up to the next '[', so one match holds a header
			// plus its key lines.
			Regex regex = new Regex(@"\[[^\[]*", RegexOptions.Multiline | RegexOptions.Compiled);
			Dictionary<string, Dictionary<string, string>> tmp = new Dictionary<string, Dictionary<string, string>>();
			foreach (Match match in regex.Matches(iniContent))
			{
				string[] lines;
				// The line ending is chosen per section: CRLF if any CR is present, otherwise LF.
				// Blank lines are dropped.
				if (match.Value.Contains('\r'))
					lines = match.Value.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
				else
					lines = match.Value.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
				string currentId = null;
				for (int i = 0, j = lines.Length; i < j; i++)
				{
					if (i == 0)
					{
						// The first line is the header with its brackets removed. A repeated
						// section name makes Add throw.
						currentId = lines[i].Replace("[", "").Replace("]", "");
						tmp.Add(currentId, new Dictionary<string, string>());
					}
					else
					{
						// Empty pieces are dropped, then the rest is rejoined. "Key=a=b" gives
						// ["Key","a","b"] and the value "a=b", while "Key=a==b" also yields "a=b".
						// Lines without a value are skipped, and a duplicate key throws.
						string[] args = lines[i].Split(new string[] {"="}, StringSplitOptions.RemoveEmptyEntries);
						if (args.Length > 1)
						{
							if(args.Length > 2)
							{
								for (int x = 2, y = args.Length; x < y; x++)
								{
									args[1] += "=" + args[x];
								}
							}
							tmp[currentId].Add(args[0], args[1]);
						}
					}
				}
			}
			// Assigned only after the whole text parses, so a parse exception leaves the previous
			// UpdateInfo intact.
			this.UpdateInfo = tmp;
		}
	}
}
