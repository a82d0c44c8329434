/*
 * Shows the catalogues that the update web service offers for one supplier, downloads the chosen
 * ones and installs them into the local database. Load first authenticates through
 * webTools.getStr. AuthReceived then asks the service for the supplier's catalogue list, and
 * client_UploadValuesCompleted renders it as an HTML checkbox table, or as a checked list when no
 * page exists. btnDownload_Click queues the chosen web ids, DoUpdate and downLoadready fetch them
 * one at a time into the temp folder, and a BackgroundWorker copies each file's five tables into
 * i_<webid>_ staging tables. After confirmation, Einspielen swaps these in for the live <localid>_
 * tables and relinks customer discounts, while the shared flags running, dbUpdateRunning and
 * canceld block a second start and closing.
 */
using database;
using pro.handwerk.net.database;
using pro.handwerk.net.Forms.Tools;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mime;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
namespace pro.handwerk.net.Forms.KatalogForms
{
	/// <summary>
	/// Dialog that both lists and installs catalogues for one supplier; all progress state lives in
	/// its own fields, and the running flags allow only one download run at a time.
	/// </summary>
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust"), ComVisible(true)]
	public class KatalogDownload : Form
	{
		/// <summary>
		/// Signature of statusReadProgress, which passes coarse status texts such as a connection
		/// failure or "KATALOG_GELADEN" to subscribers.
		/// </summary>
		public delegate void statusRead(string progress);
		/// <summary>
		/// Matches setProgBarVal so that method can re-invoke itself on the UI thread through
		/// Invoke.
		/// </summary>
		private delegate void updateStatus(string status, int percent);
		/// <summary>
		/// Web ids of the downloaded files, added by the worker while it stages each file and read
		/// afterwards by Einspielen, so exactly those catalogues get installed.
		/// </summary>
		private List<string> listWebids = new List<string>();
		/// <summary>
		/// Queue of catalogue web ids still to fetch; DoUpdate always fetches the first entry and
		/// downLoadready removes it before moving on.
		/// </summary>
		private List<string> downloads = new List<string>();
		private javaInteractKatalog java;
		/// <summary>
		/// File names written to the temp folder in this run, each named after its web id; the
		/// worker opens each one as an SQLite database.
		/// </summary>
		private List<string> processFiles = new List<string>();
		/// <summary>
		/// Catalogues from the web service after filtering; used for the table, for version
		/// bookkeeping after each download, and for names and versions in Einspielen.
		/// </summary>
		private List<katalogInfo> katalogeListe = new List<katalogInfo>();
		/// <summary>
		/// Set when the window closes with the ignore box checked; public, so a caller can read it
		/// after the dialog ends.
		/// </summary>
		public bool ignorieren;
		/// <summary>
		/// Stylesheet text from lib/katalog.css, inlined by header(); stays null when the file is
		/// missing, which leaves the style block empty.
		/// </summary>
		private string css;
		private string html;
		private string htmlFromWeb;
		/// <summary>
		/// Value of MakeBackgroundUpdates saved by done(), so that resetLaden can restore it after
		/// the install had turned it off.
		/// </summary>
		private bool netzwerkstatus;
		/// <summary>
		/// anbieter is the supplier's web id, sent to the service and used to pick the logo;
		/// anbieterLokal is the local supplier id written into articles and catalogue records.
		/// </summary>
		private long anbieter;
		private long anbieterLokal;
		/// <summary>
		/// True from the start of a download until it ends, fails or is cancelled; it blocks a
		/// second download and the closing of the window.
		/// </summary>
		private bool running;
		/// <summary>
		/// One-based number of the file being fetched, shown in progress and error texts.
		/// </summary>
		private int countDownloads;
		/// <summary>
		/// Set by the first DocumentCompleted; Load waits on it before authenticating.
		/// </summary>
		private bool loaded;
		/// <summary>
		/// Cancel request from the cancel button or from a failed download or folder creation; the
		/// progress handler checks it, and so does the worker thread between tables.
		/// </summary>
		private bool canceld;
		/// <summary>
		/// True while the worker stages data and until Einspielen or a refusal ends the install; it
		/// blocks new downloads and closing.
		/// </summary>
		private bool dbUpdateRunning;
		private IContainer components;
		private SchoPanel schoPanel1;
		private SchoPictureBox schoPictureBox1;
		private SchoButton btnDownload;
		private SchoButton btnCancel;
		private SchoPanel schoPanel2;
		private WebBrowser webBrowser1;
		private CheckedListBox lstKataloge;
		private ProgressBar progressBar1;
		private transparentLabel lblProgress;
		private CheckBox checkBox1;
		private transparentLabel transparentLabel1;
		/// <summary>
		/// Local catalogue id, as text, of the catalogue Einspielen is installing; it names the
		/// live tables such as "&lt;lokaleId&gt;_artikel".
		/// </summary>
		private string lokaleId;
		public event statusRead statusReadProgress;
		/// <summary>
		/// Takes the local supplier id and the supplier's web id. The browser gets the scripting
		/// object that the page scripts call back into. The title is translated from the designer
		/// text, so InitializeComponent must run first.
		/// </summary>
		public KatalogDownload(long _lokal, long _lieferantwebid)
		{
			this.lokaleId = "";
			this.InitializeComponent();
			this.lblProgress.Text = "";
			this.anbieter = _lieferantwebid;
			this.anbieterLokal = _lokal;
			this.java = new javaInteractKatalog();
			this.webBrowser1.ObjectForScripting = this.java;
			this.webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
			string filename = Path.Combine(Application.StartupPath, "lib", "katalog.css");
			if (File.Exists(filename))
			{
				this.css = File.ReadAllText(filename);
			}
			base.Text = Language.getString(base.Text);
		}
		/// <summary>
		/// Picks the supplier logo for web ids 1 to 8, with 3 centred rather than stretched; any
		/// other id keeps the designer image. It then shows a loading page and waits for it so the
		/// scripts are in place. Only then does it start authentication, whose reply arrives in
		/// AuthReceived.
		/// </summary>
		private void KatalogDownload_Load(object sender, EventArgs e)
		{
			if (this.anbieter == 1L)
			{
				this.schoPictureBox1.Image = Properties.Resources.mellavio_katalog_neu;
			}
			if (this.anbieter == 2L)
			{
				this.schoPictureBox1.Image = Properties.Resources.katalog_fennevo;
			}
			if (this.anbieter == 3L)
			{
				this.schoPictureBox1.Image = Properties.Resources.katalog_zenverex_klein;
				this.schoPictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
			}
			if (this.anbieter == 4L)
			{
				this.schoPictureBox1.Image = Properties.Resources.katalog_vn;
			}
			if (this.anbieter == 5L)
			{
				this.schoPictureBox1.Image = Properties.Resources.katalog_sur;
			}
			if (this.anbieter == 6L)
			{
				this.schoPictureBox1.Image = Properties.Resources.katalog_pelnelix;
			}
			if (this.anbieter == 7L)
			{
				this.schoPictureBox1.Image = Properties.Resources.katalog_ontop;
			}
			if (this.anbieter == 8L)
			{
				this.schoPictureBox1.Image = Properties.Resources.logo_pritalix;
			}
			this.DisplayHtml("<div class=\"loading\"></div><br/><div align=\"center\">" + Language.getString("KATALOG_UPDATES") + "</div>");
			// A browser that never completes the page (Mono has no engine for it) must not hold the
			// window forever, so the wait ends after five seconds.
			DateTime bis = DateTime.Now.AddSeconds(5);
			while (!this.loaded && DateTime.Now < bis)
			{
				Application.DoEvents();
			}
			webTools.getStr(delegate(object obj, UploadValuesCompletedEventArgs ev)
			{
				this.AuthReceived(obj, ev);
			});
		}
		/// <summary>
		/// A failed request or an unreadable reply ends the flow here, with an error text in the
		/// progress label. A good reply is stored in programSettings.myString, and only then is the
		/// catalogue list requested.
		/// </summary>
		private void AuthReceived(object obj, UploadValuesCompletedEventArgs e)
		{
			string Message = null;
			if (e.Error != null)
			{
				Message = Language.getString("WEBSERVICE_NICHT_ERREICHBAR");
				this.setProgBarVal(Message, 0);
			}
			else
			{
				try
				{
					Message = webTools.ByteArrayToString(e.Result);
					programSettings.myString = Message;
					this.trystartUpdate();
				}
				catch (Exception)
				{
					Message = Language.getString("WEBSERVICE_NICHT_ERREICHBAR");
					this.setProgBarVal(Message, 0);
				}
			}
		}
		/// <summary>
		/// Raises statusReadProgress only when it has subscribers.
		/// </summary>
		protected virtual void OnstatusReadProgress(string status)
		{
			if (this.statusReadProgress != null)
			{
				this.statusReadProgress(status);
			}
		}
		/// <summary>
		/// Posts do=checkLieferant with the fields that webTools.addData adds and the supplier web
		/// id; the reply arrives asynchronously in client_UploadValuesCompleted. Only an exception
		/// while starting the request reaches the catch, which shows the no-updates text.
		/// </summary>
		private void trystartUpdate()
		{
			using (WebClient client = new WebClient())
			{
				try
				{
					System.Collections.Specialized.NameValueCollection POST_VALUES = new System.Collections.Specialized.NameValueCollection();
					POST_VALUES.Add("do", "checkLieferant");
					webTools.addData(ref POST_VALUES);
					POST_VALUES.Add("lieferant", this.anbieter.ToString());
					client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
					client.Proxy = null;
					client.UploadValuesCompleted += new UploadValuesCompletedEventHandler(this.client_UploadValuesCompleted);
					client.UploadValuesAsync(programSettings.updateUri, POST_VALUES);
				}
				catch
				{
					this.OnstatusReadProgress("Keine Verbindung");
					this.endUpdate(Language.getString("KEINE_UPDATES_VERFÜGBAR"));
				}
			}
		}
		/// <summary>
		/// Builds one row per catalogue with its name, the server version, and the local version or
		/// the not-installed text. Each row has a checkbox whose id is the catalogue's web id,
		/// checked in advance when canUpdate is set; btnDownload_Click later reads these checkboxes
		/// by that id. The download button is enabled whenever the list has any row and stays
		/// disabled for an empty list.
		/// </summary>
		private string createHtmlFromKatalogInfo(List<katalogInfo> liste)
		{
			this.btnDownload.Enabled = false;
			bool zeigeButton = false;
			this.lstKataloge.Items.Clear();
			StringBuilder _html = new StringBuilder();
			_html.Append("<table width=\"100%\">");
			_html.Append("<tr>");
			_html.Append("<td>" + Language.getString("KATALOG"));
			_html.Append("</td>");
			_html.Append("<td>" + Language.getString("VERSION_INFO"));
			_html.Append("</td>");
			_html.Append("<td width=\"40\">");
			_html.Append("</td>");
			_html.Append("</tr>");
			foreach (katalogInfo ki in liste)
			{
				ki.lokaleVersion = ki.lokaleVersion;
				// A missing local version is looked up through the local catalogue id found for
				// the web id.
				if (string.IsNullOrEmpty(ki.lokaleVersion))
				{
					string klid = Kataloge.getLokaleId(Convert.ToInt64(ki.id));
					ki.lokaleVersion = Kataloge.getVersion(Convert.ToInt64(klid));
				}
				// Without a browser engine (Mono) the page stays empty: the catalogues are listed in a plain list instead.
				if (this.webBrowser1.Document == null)
				{
					this.lstKataloge.Items.Add(new ComboboxItem(ki.katalogname + "   " + ki.version + " / " + (ki.lokaleVersion ?? Language.getString("NICHT_INSTALLIERT")), ki.id), ki.canUpdate);
				}
				_html.Append("<tr>");
				_html.Append("<td>");
				_html.Append(ki.katalogname);
				_html.Append("</td>");
				_html.Append("<td>");
				_html.Append(ki.version);
				_html.Append(" / ");
				if (ki.lokaleVersion == null)
				{
					_html.Append(Language.getString("NICHT_INSTALLIERT"));
				}
				else
				{
					_html.Append(ki.lokaleVersion);
				}
				_html.Append("</td>");
				_html.Append("<td>");
				if (ki.canUpdate)
				{
					zeigeButton = true;
					_html.Append("<input type=\"checkbox\" id=\"" + ki.id + "\" checked=\"checked\">");
				}
				else
				{
					zeigeButton = true;
					_html.Append("<input type=\"checkbox\" id=\"" + ki.id + "\">");
				}
				_html.Append("</td>");
				_html.Append("</tr>");
			}
			_html.Append("</table>");
			// The plain list only appears when it got items, which happens only when no page
			// exists.
			this.lstKataloge.Visible = this.lstKataloge.Items.Count > 0;
			if (zeigeButton)
			{
				this.btnDownload.Enabled = true;
			}
			return _html.ToString();
		}
		/// <summary>
		/// Replaces the page with a single centred message.
		/// </summary>
		private void endUpdate(string answer)
		{
			this.DisplayHtml("<div style=\"margin:0 auto;text-align:center;\">" + answer + "</div>");
		}
		/// <summary>
		/// Every call rebuilds the whole document from header, body and footer and keeps the body
		/// in html. Each load fires DocumentCompleted again, which injects the scripts anew.
		/// </summary>
		private void DisplayHtml(string html_now)
		{
			this.webBrowser1.Navigate("about:blank");
			if (this.webBrowser1.Document != null)
			{
				this.webBrowser1.Document.Write(string.Empty);
			}
			this.html = html_now;
			this.webBrowser1.DocumentText = this.header() + this.html.ToString() + this.footer();
		}
		/// <summary>
		/// Injects jQuery and the catalogue script into each freshly loaded page, so they are
		/// present whenever the page is rebuilt, then releases the wait in Load.
		/// </summary>
		private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			this.addJavaScript(Path.Combine(Application.StartupPath, "lib", "jquery.js"));
			this.addJavaScript(Path.Combine(Application.StartupPath, "lib", "javakatalog.js"));
			this.loaded = true;
		}
		/// <summary>
		/// Reads the script file and appends its text as an inline script element to the page's
		/// head.
		/// </summary>
		private void addJavaScript(string pfad)
		{
			// A missing script file is skipped, so DocumentCompleted still ends the wait in Load.
			if (!File.Exists(pfad)) return;
			string scriptCode = "";
			scriptCode = File.ReadAllText(pfad);
			HtmlElement head = this.webBrowser1.Document.GetElementsByTagName("head")[0];
			HtmlElement scriptEl = this.webBrowser1.Document.CreateElement("script");
			scriptEl.SetAttribute("type", "text/javascript");
			scriptEl.InnerText = scriptCode;
			head.AppendChild(scriptEl);
		}
		/// <summary>
		/// Opens the XHTML document with the inline stylesheet; the X-UA-Compatible meta requests
		/// the embedded engine's newest mode. For one firm version the body may scroll, and for
		/// every other it hides overflow.
		/// </summary>
		private string header()
		{
			StringBuilder headerhtml = new StringBuilder();
			headerhtml.Append("<!DOCTYPE html PUBLIC \" -//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
			headerhtml.Append("<html xmlns=\"http://www.w3.org/1999/xhtml\"><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8;\" />");
			headerhtml.Append("<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\">");
			headerhtml.Append("<style type=\"text/css\">" + this.css + "</style>");
			if (programSettings.firmenVersion == "PELNELIX")
			{
				headerhtml.Append("</head><body>");
			}
			else
			{
				headerhtml.Append("</head><body style=\"overflow: hidden;\">");
			}
			return headerhtml.ToString();
		}
		/// <summary>
		/// Closes the body and html elements that header() opened.
		/// </summary>
		private string footer()
		{
			StringBuilder footerhtml = new StringBuilder();
			footerhtml.Append("</body></html>");
			return footerhtml.ToString();
		}
		/// <summary>
		/// Adds Script to the head of the browser's page, then calls FunctionName with Params, so
		/// the function must be defined by Script or already exist on the page.
		/// </summary>
		public static void ExecuteJavaScript(WebBrowser browser, string Script, string FunctionName, object[] Params)
		{
			HtmlElement head = browser.Document.GetElementsByTagName("head")[0];
			HtmlElement scriptEl = browser.Document.CreateElement("script");
			mshtml.IHTMLScriptElement element = (mshtml.IHTMLScriptElement)scriptEl.DomElement;
			element.text = Script;
			head.AppendChild(scriptEl);
			browser.Document.InvokeScript(FunctionName, Params);
		}
		/// <summary>
		/// Returns the download state to idle; it leaves processFiles and listWebids alone because
		/// the install phase still needs them.
		/// </summary>
		private void reset()
		{
			this.running = false;
			this.canceld = false;
			this.downloads.Clear();
			this.countDownloads = 0;
		}
		/// <summary>
		/// Ignored while a download or install runs. Collects the chosen web ids from the plain
		/// list and from the page's checkboxes into downloads, then starts the first fetch.
		/// </summary>
		private void btnDownload_Click(object sender, EventArgs e)
		{
			if (!this.running && !this.dbUpdateRunning)
			{
				this.btnDownload.Enabled = false;
				this.reset();
				this.processFiles.Clear();
				// Only the catalogues of this download are installed, not again those of an earlier one.
				this.listWebids.Clear();
				// The plain list (no browser engine) or the page's checkboxes hold the choice.
				foreach (ComboboxItem item in this.lstKataloge.CheckedItems)
				{
					this.downloads.Add(item.Value.ToString());
				}
				// Without a page there are no checkboxes, and the empty array lets the loop run
				// zero times.
				HtmlElementCollection inputs = this.webBrowser1.Document == null ? null : this.webBrowser1.Document.GetElementsByTagName("input");
				foreach (HtmlElement checkBox in (System.Collections.IEnumerable)inputs ?? new HtmlElement[0])
				{
					// GetAttribute returns the checked state as text; anything bool.TryParse
					// rejects counts as unchecked.
					if (!bool.TryParse(checkBox.GetAttribute("checked").ToString(), out bool cb))
					{
						cb = false;
					}
					if (cb)
					{
						// Checkbox ids are the catalogue web ids; ids of 0 or below are skipped.
						long kid = Convert.ToInt64(checkBox.GetAttribute("id"));
						if (kid > 0L)
						{
							this.downloads.Add(kid.ToString());
						}
					}
				}
				// With nothing chosen, the hint is shown at 100 percent and the button is freed
				// again.
				if (this.downloads.Count > 0)
				{
					this.lblProgress.Text = "Downloading";
					this.running = true;
					this.DoUpdate(this.downloads);
				}
				else
				{
					this.setProgBarVal(Language.getString("HINWEIS_KEIN_KATALOG"), 100);
					this.running = false;
					this.btnDownload.Enabled = true;
				}
			}
		}
		/// <summary>
		/// Collects the display names of every other employee who is logged in. If there are any,
		/// the user must confirm in StartFrage; otherwise the result is OK without asking.
		/// </summary>
		private DialogResult confirmUpdate()
		{
			List<string> namen = new List<string>();
			foreach (Mitarbeiter anna in SchoDatabaseObjekt.db_load_list<Mitarbeiter>(new queryInfo(), null, 99, 0, null).getListe())
			{
				if (anna.Id != programSettings.Instance.MyIdAsInteger && anna.loggedin)
				{
					namen.Add(anna.DisplayName);
				}
			}
			DialogResult res;
			if (namen.Count > 0)
			{
				string druugne = string.Join(", ", namen.ToArray());
				res = this.StartFrage(druugne);
			}
			else
			{
				res = DialogResult.OK;
			}
			return res;
		}
		/// <summary>
		/// Shows a yes/no warning with the logged-in names between the two hint texts and returns
		/// the dialog's result.
		/// </summary>
		private DialogResult StartFrage(string namen)
		{
			Controls.confirmForm cf = new Controls.confirmForm(confirmIcon.Hand, confirmArt.JaNeinFrage);
			cf.Size = new Size(700, 400);
			cf.setText(Language.getString("WARNUNG_BENUTZER_ANGEMELDET") + Environment.NewLine + namen + Environment.NewLine + Language.getString("WARNUNG_BENUTZER_ANGEMELDET_HINWEIS"));
			cf.setButton_Abbrechen_Text("ABBRECHEN");
			cf.setButton_Speichern_Text("START");
			return cf.ShowDialog();
		}
		/// <summary>
		/// Fetches the first web id in the list by posting do=getUpdate, the common fields and the
		/// id. The body arrives in downLoadready and the progress in client_UploadProgressChanged.
		/// First() needs a non-empty list, which both callers guarantee.
		/// </summary>
		private void DoUpdate(List<string> kataloge)
		{
			this.countDownloads++;
			this.progressBar1.Value = 0;
			string kat = kataloge.First();
			using (WebClient client = new WebClient())
			{
				try
				{
					System.Collections.Specialized.NameValueCollection POST_VALUES = new System.Collections.Specialized.NameValueCollection();
					POST_VALUES.Add("do", "getUpdate");
					webTools.addData(ref POST_VALUES);
					POST_VALUES.Add("katalog", kat);
					client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
					client.Proxy = null;
					client.UploadProgressChanged += new UploadProgressChangedEventHandler(this.client_UploadProgressChanged);
					client.UploadValuesCompleted += new UploadValuesCompletedEventHandler(this.downLoadready);
					client.UploadValuesAsync(programSettings.updateUri, POST_VALUES);
				}
				catch
				{
					this.OnstatusReadProgress("Keine Verbindung");
				}
			}
		}
		/// <summary>
		/// Forwards the progress of the response download. A pending cancel request aborts the
		/// request here, and it then completes as cancelled. Example: 512000 of 2048000 bytes gives
		/// 512000*100/2048000 = 25 percent.
		/// </summary>
		private void client_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
		{
			if (this.canceld)
			{
				((WebClient)sender).CancelAsync();
			}
			// Without a known total size (0 or -1) no percentage can be given.
			int percent = e.TotalBytesToReceive > 0 ? Convert.ToInt32((decimal)(e.BytesReceived * 100L / e.TotalBytesToReceive)) : 0;
			string status = string.Concat(new object[]
			{
				"Download ",
				this.countDownloads.ToString(),
				" - ",
				Language.getString("BEREITS_HERUNTERGELADEN"),
				":",
				webTools.FormatBytes(e.BytesReceived),
				" ",
				Language.getString("VON"),
				" ",
				webTools.FormatBytes(e.TotalBytesToReceive),
				" (",
				percent,
				"%)"
			});
			this.setProgBarVal(status, percent);
		}
		/// <summary>
		/// Marshals to the UI thread when called from the worker or a network callback. The bar is
		/// set one step above the value, at most 100, and then to the value itself; for 25 it goes
		/// to 26 and then to 25.
		/// </summary>
		private void setProgBarVal(string txt, int m_iPercentProgress)
		{
			if (base.InvokeRequired)
			{
				KatalogDownload.updateStatus d = new KatalogDownload.updateStatus(this.setProgBarVal);
				base.Invoke(d, new object[]
				{
					txt,
					m_iPercentProgress
				});
			}
			else
			{
				this.lblProgress.Text = txt;
				int prog = m_iPercentProgress + 1;
				if (prog > 100)
				{
					prog = 100;
				}
				this.progressBar1.Value = prog;
				this.progressBar1.Value = m_iPercentProgress;
			}
		}
		/// <summary>
		/// Handles one finished download. A cancel, a failed request or a reply without a usable
		/// file name stops the run and resets it. Otherwise the file name gives the web id, so
		/// "42.ext" gives "42"; that catalogue is marked as locally at its server version, and the
		/// file goes to the temp folder.
		/// </summary>
		private void downLoadready(object sender, UploadValuesCompletedEventArgs e)
		{
			if (e.Cancelled || this.canceld)
			{
				this.btnDownload.Enabled = true;
				this.setProgBarVal(Language.getString("ABGEBROCHEN"), 0);
				this.reset();
			}
			else
			{
				string filename = "";
				// A failed download has no file name, so it takes the error path below.
				string cd = e.Error == null ? ((WebClient)sender).ResponseHeaders["Content-Disposition"] : null;
				if (cd != null)
				{
					ContentDisposition cdi = new ContentDisposition(cd);
					// Path.GetFileName keeps only the last name part, so the file always lands
					// directly in the temp folder; an empty name, "." or ".." counts as a failed
					// download.
					filename = Path.GetFileName(cdi.FileName);
				}
				if (string.IsNullOrEmpty(filename) || filename == "." || filename == "..")
				{
					this.setProgBarVal(Language.getString("FEHLER_BEI_DOWNLOAD_VON") + " " + Language.getString("KATALOG") + " " + this.countDownloads.ToString(), 0);
					this.canceld = true;
				}
				if (e.Cancelled || this.canceld)
				{
					this.btnDownload.Enabled = true;
					this.reset();
				}
				else
				{
					// The temp folder is strTempPath under the application path; the worker opens
					// the files from there again.
					string path = Path.Combine(programSettings.Instance.strAppPath, programSettings.Instance.strTempPath);
					path = Path.Combine(path, filename);
					string id = Path.GetFileNameWithoutExtension(filename);
					foreach (katalogInfo ki in this.katalogeListe)
					{
						if (ki.id == id)
						{
							ki.lokaleVersion = ki.version;
						}
					}
					// While more ids are queued, the file is written, the finished head is removed
					// and the next id is fetched. The last file instead refreshes the table,
					// writes the file and starts the install through done(); reset() then clears
					// the download state while the worker runs.
					if (this.downloads.Count > 1)
					{
						this.writeFile(path, e.Result);
						this.downloads.RemoveAt(0);
						this.doNext();
					}
					else
					{
						this.htmlFromWeb = this.createHtmlFromKatalogInfo(this.katalogeListe);
						this.DisplayHtml(this.htmlFromWeb);
						this.setProgBarVal(Language.getString("DOWNLOAD_ABGESCHLOSSEN"), 100);
						this.writeFile(path, e.Result);
						GC.Collect();
						this.done();
						this.reset();
					}
				}
			}
		}
		/// <summary>
		/// Makes sure the temp folder exists before writing. If the folder cannot be created, the
		/// run is cancelled and nothing is written; on success the file name is recorded in
		/// processFiles for the worker.
		/// </summary>
		private void writeFile(string path, byte[] bytes)
		{
			if (!Directory.Exists(path))
			{
				try
				{
					Directory.CreateDirectory(Path.Combine(programSettings.Instance.strAppPath, programSettings.Instance.strTempPath));
				}
				catch (Exception)
				{
					this.canceld = true;
					return;
				}
			}
			File.WriteAllBytes(path, bytes);
			FileInfo info = new FileInfo(path);
			this.processFiles.Add(info.Name);
			bytes = null;
			info = null;
		}
		/// <summary>
		/// Turns background updates off for the install and keeps the previous value for
		/// resetLaden. A failure to start restores that value at once.
		/// </summary>
		private void done()
		{
			new dbsettings();
			try
			{
				this.netzwerkstatus = programSettings.Instance.MakeBackgroundUpdates;
				programSettings.Instance.MakeBackgroundUpdates = false;
				this.UpdateEinspielen();
			}
			catch
			{
				this.resetLaden();
			}
		}
		/// <summary>
		/// Runs the staging in DatabaseWorker_DoWork on a worker thread and marks the install
		/// phase, so cancel and close act on it.
		/// </summary>
		private void UpdateEinspielen()
		{
			this.setProgBarVal(Language.getString("LADE_DATEN"), 0);
			BackgroundWorker worker = new BackgroundWorker
			{
				WorkerReportsProgress = true,
				WorkerSupportsCancellation = true
			};
			worker.DoWork += new DoWorkEventHandler(this.DatabaseWorker_DoWork);
			worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.DatabaseWorker_RunWorkerCompleted);
			this.dbUpdateRunning = true;
			worker.RunWorkerAsync();
		}
		/// <summary>
		/// Background updates are restored in every case. On success, other logged-in users are
		/// listed for confirmation before Einspielen swaps tables. A refusal, like an error or a
		/// cancel, leaves the staging tables and the live catalogue as they are.
		/// </summary>
		private void DatabaseWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Cancelled || e.Error != null)
			{
				this.resetLaden();
				this.setProgBarVal(e.Error != null ? Language.getString("FEHLER") + ": " + e.Error.Message : Language.getString("ABGEBROCHEN"), 100);
				this.dbUpdateRunning = false;
			}
			else
			{
				this.resetLaden();
				if (this.confirmUpdate() == DialogResult.OK)
				{
					this.Einspielen(this.listWebids);
				}
				else
				{
					this.setProgBarVal(Language.getString("ABGEBROCHEN"), 100);
					this.btnDownload.Enabled = true;
					this.dbUpdateRunning = false;
				}
			}
		}
		/// <summary>
		/// Reads the articles of a local catalogue that carry any stock, reorder or minimum
		/// quantity, so importTable can carry these values over. A local id of 0, meaning no
		/// installed catalogue, yields an empty list.
		/// </summary>
		private List<Artikel> GetLagerBestand(long lokalid)
		{
			List<Artikel> altes_lager = new List<Artikel>();
			if (lokalid > 0L)
			{
				string _dbname = lokalid.ToString() + programSettings.DatenbankTrenner + "artikel";
				string sql = "SELECT * FROM `" + _dbname + "` WHERE Lagerbestand > 0 OR Meldebestand > 0 OR Mindestbestand > 0";
				DataTable artikel = programSettings.dbase.Instance.ExecuteQuery(sql);
				foreach (DataRow artDR in artikel.Rows)
				{
					altes_lager.Add(new Artikel(artDR));
				}
			}
			return altes_lager;
		}
		/// <summary>
		/// Installs each staged catalogue. One without a local record gets a new record from the
		/// web data, and its staged articles, built with local id 0, get the new id. An existing
		/// record gets the server version and name. Then the live tables are dropped and the
		/// staging tables renamed in their place. Any error stops the loop, and the finally block
		/// reports it and frees the UI.
		/// </summary>
		private void Einspielen(List<string> webids)
		{
			string abschluss = Language.getString("IMPORT_ABGESCHLOSSEN");
			try
			{
				foreach (string id in webids)
				{
					this.lokaleId = Kataloge.getLokaleId(Convert.ToInt64(id));
					if (Convert.ToInt64(this.lokaleId) == 0L)
					{
						foreach (katalogInfo ki in this.katalogeListe)
						{
							if (id == ki.id)
							{
								Kataloge kk = new Kataloge();
								kk.KatalogName = ki.katalogname;
								kk.LieferantId = this.anbieterLokal;
								kk.Version = ki.version;
								kk.Lastversioninfo = ki.version;
								kk.Webid = Convert.ToInt64(id);
								SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Kataloge>(null, kk, "", null, false, ""), true);
								this.lokaleId = kk.Id.ToString();
								programSettings.dbase.Instance.ExecuteNonQuery("UPDATE `i_" + id + "_artikel` SET `KatalogId`='" + kk.Id.ToString() + "'");
							}
						}
					}
					else
					{
						foreach (katalogInfo ki in this.katalogeListe)
						{
							if (id == ki.id)
							{
								// Version and name go through sqlText because they come from the
								// server and are placed inside quoted literals.
								programSettings.dbase.Instance.ExecuteNonQuery(string.Concat(new string[]
								{
									"UPDATE `kataloge` SET Version='",
									KatalogDownload.sqlText(ki.version),
									"',Lastversioninfo='",
									KatalogDownload.sqlText(ki.version),
									"',KatalogName='",
									KatalogDownload.sqlText(ki.katalogname),
									"' WHERE WebId='",
									id,
									"'"
								}));
							}
						}
					}
					queryBuilder.buildDb<KategorieKundenRabatt>(this.lokaleId + "_kategoriekundenrabatt", "");
					programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + this.lokaleId + "_artikel`");
					programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + this.lokaleId + "_kategorien`");
					programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + this.lokaleId + "_kategorie_to_kategorie`");
					programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + this.lokaleId + "_artikel_kategorien`");
					programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + this.lokaleId + "_artikel_to_bild`");
					// MySQL and SQLite spell table renames differently; any other database system
					// gets no rename here.
					if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
					{
						programSettings.dbase.Instance.ExecuteNonQuery(string.Concat(new string[]
						{
							"RENAME TABLE `i_",
							id,
							"_artikel` TO `",
							this.lokaleId,
							"_artikel`"
						}));
						programSettings.dbase.Instance.ExecuteNonQuery(string.Concat(new string[]
						{
							"RENAME TABLE `i_",
							id,
							"_kategorien` TO `",
							this.lokaleId,
							"_kategorien`"
						}));
						programSettings.dbase.Instance.ExecuteNonQuery(string.Concat(new string[]
						{
							"RENAME TABLE `i_",
							id,
							"_kategorie_to_kategorie` TO  `",
							this.lokaleId,
							"_kategorie_to_kategorie`"
						}));
						programSettings.dbase.Instance.ExecuteNonQuery(string.Concat(new string[]
						{
							"RENAME TABLE `i_",
							id,
							"_artikel_kategorien` TO `",
							this.lokaleId,
							"_artikel_kategorien`"
						}));
						programSettings.dbase.Instance.ExecuteNonQuery(string.Concat(new string[]
						{
							"RENAME TABLE `i_",
							id,
							"_artikel_to_bild` TO `",
							this.lokaleId,
							"_artikel_to_bild`"
						}));
					}
					if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
					{
						programSettings.dbase.Instance.ExecuteNonQuery(string.Concat(new string[]
						{
							"ALTER TABLE `i_",
							id,
							"_artikel` RENAME TO `",
							this.lokaleId,
							"_artikel`"
						}));
						programSettings.dbase.Instance.ExecuteNonQuery(string.Concat(new string[]
						{
							"ALTER TABLE `i_",
							id,
							"_kategorien` RENAME TO `",
							this.lokaleId,
							"_kategorien`"
						}));
						programSettings.dbase.Instance.ExecuteNonQuery(string.Concat(new string[]
						{
							"ALTER TABLE `i_",
							id,
							"_kategorie_to_kategorie` RENAME TO  `",
							this.lokaleId,
							"_kategorie_to_kategorie`"
						}));
						programSettings.dbase.Instance.ExecuteNonQuery(string.Concat(new string[]
						{
							"ALTER TABLE `i_",
							id,
							"_artikel_kategorien` RENAME TO `",
							this.lokaleId,
							"_artikel_kategorien`"
						}));
						programSettings.dbase.Instance.ExecuteNonQuery(string.Concat(new string[]
						{
							"ALTER TABLE `i_",
							id,
							"_artikel_to_bild` RENAME TO `",
							this.lokaleId,
							"_artikel_to_bild`"
						}));
					}
					// After a successful rename these names no longer exist, so the drops only
					// remove staging tables that were not renamed.
					programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `i_" + id + "_artikel`");
					programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `i_" + id + "_kategorien`");
					programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `i_" + id + "_kategorie_to_kategorie`");
					programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `i_" + id + "_artikel_kategorien`");
					programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `i_" + id + "_artikel_to_bild`");
					this.setProgBarVal(Language.getString("RABATTE_WERDEN_UEBERNOMMEN"), 100);
					this.updateKundenRabatte(this.lokaleId);
				}
				// Reclaims the space of the dropped tables in the SQLite file.
				if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
				{
					programSettings.dbase.Instance.ExecuteNonQuery("vacuum");
				}
			}
			catch (Exception ex)
			{
				abschluss = Language.getString("FEHLER") + ": " + ex.Message;
			}
			finally
			{
				this.setProgBarVal(abschluss, 100);
				this.btnDownload.Enabled = true;
				this.dbUpdateRunning = false;
				this.btnCancel.Text = Language.getString("FERTIGSTELLEN");
				GC.WaitForPendingFinalizers();
				GC.Collect();
			}
		}
		/// <summary>
		/// Doubles single quotes for SQL string literals, so O'Neil becomes O''Neil; null stays
		/// null.
		/// </summary>
		private static string sqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		/// <summary>
		/// Relinks saved customer discounts to the freshly installed categories. It matches each
		/// discount's Bezeichnung against a category Name, because the category ids arrived new
		/// with the catalogue. A match gets that category's Id and is saved back into the same
		/// discount table; a discount without a matching category is left untouched.
		/// </summary>
		private void updateKundenRabatte(string katalogId)
		{
			queryInfo qi = new queryInfo();
			qi.addQueryType(typeof(KategorieKundenRabatt), new queryGenerator(typeof(KategorieKundenRabatt), 0, "", "", 1, " SELECT * FROM `" + katalogId + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<KategorieKundenRabatt>(true).databaseName + "`"));
			MonitoringList<KategorieKundenRabatt> ml = SchoDatabaseObjekt.db_load_list<KategorieKundenRabatt>(qi, null, 99, 0, null);
			if (ml.getCount() > 0)
			{
				string katTablename = katalogId + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Kategorie>(true).databaseName;
				string sql = "";
				long katId = 0L;
				foreach (KategorieKundenRabatt kkr in ml.getListe())
				{
					sql = "SELECT Id FROM `" + katTablename + "` WHERE Name= '" + KatalogDownload.sqlText(kkr.Bezeichnung) + "'";
					DataTable kat = programSettings.dbase.Instance.ExecuteQuery(sql);
					if (kat.Rows.Count > 0)
					{
						if (long.TryParse(kat.Rows[0]["Id"].ToString(), out katId))
						{
							kkr.KategorieId = katId;
						}
						queryGenerator queryGenerator = new queryGenerator(typeof(KategorieKundenRabatt), 0, "", "", 1, null);
						queryGenerator.databaseName = katalogId + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<KategorieKundenRabatt>(true).databaseName;
						queryInfo _qi = new queryInfo();
						_qi.addQueryType(typeof(KategorieKundenRabatt), queryGenerator);
						SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<KategorieKundenRabatt>(_qi, kkr, "", null, false, ""), true);
					}
				}
			}
		}
		/// <summary>
		/// Same progress text as client_UploadProgressChanged without the download number; it
		/// computes the percentage directly from BytesReceived and TotalBytesToReceive.
		/// </summary>
		private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			if (this.canceld)
			{
				((WebClient)sender).CancelAsync();
			}
			int percent = Convert.ToInt32((decimal)(e.BytesReceived * 100L / e.TotalBytesToReceive));
			string status = string.Concat(new object[]
			{
				Language.getString("BEREITS_HERUNTERGELADEN"),
				":",
				webTools.FormatBytes(e.BytesReceived),
				" ",
				Language.getString("VON"),
				" ",
				webTools.FormatBytes(e.TotalBytesToReceive),
				" (",
				percent,
				"%)"
			});
			this.setProgBarVal(status, percent);
		}
		/// <summary>
		/// Undoes what done() changed: it forgets the downloaded files and restores background
		/// updates.
		/// </summary>
		private void resetLaden()
		{
			this.processFiles.Clear();
			programSettings.Instance.MakeBackgroundUpdates = this.netzwerkstatus;
		}
		/// <summary>
		/// Runs on the worker thread. For each downloaded file it opens the file as an SQLite
		/// database, records the web id and saves the current stock of the local catalogue. It then
		/// copies five tables into staging in this order: categories, category links, articles,
		/// article categories, pictures. A cancel request is honoured between tables through
		/// e.Cancel, and an exception from importTable ends the worker with e.Error.
		/// </summary>
		private void DatabaseWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			this.setProgBarVal(Language.getString("IMPORTIERE") + " " + Language.getString("DATEN"), 100);
			dbsettings settings = new dbsettings();
			string path = Path.Combine(programSettings.Instance.strAppPath, programSettings.Instance.strTempPath);
			settings.strDatabasePath = path;
			dbSqlite db = new dbSqlite(settings);
			Dictionary<string, queryCollection> generatedQuerys = new Dictionary<string, queryCollection>();
			if (this.processFiles.Count > 0)
			{
				foreach (string file in this.processFiles)
				{
					if (this.canceld)
					{
						e.Cancel = true;
						return;
					}
					// Only the database file name changes between files; the settings and the db
					// object are shared.
					settings.strAdressDatabase = file;
					string wid = Path.GetFileNameWithoutExtension(file);
					this.listWebids.Add(wid);
					long lokid = Convert.ToInt64(Kataloge.getLokaleId(Convert.ToInt64(wid)));
					List<Artikel> lager = this.GetLagerBestand(lokid);
					queryCollection katQC = new queryCollection();
					katQC.fileName = file;
					katQC.webId = wid;
					katQC.tableName = "kategorien";
					katQC.querys = this.importTable(db, "kategorien", wid, lokid, null, typeof(Kategorie));
					generatedQuerys.Add("kategorien#" + wid, katQC);
					if (generatedQuerys["kategorien#" + wid].querys.Count > 0)
					{
						this.setProgBarVal(generatedQuerys["kategorien#" + wid].querys.Count.ToString() + " " + Language.getString("KATEGORIEN") + " " + Language.getString("GELADEN"), 20);
					}
					if (this.canceld)
					{
						e.Cancel = true;
						return;
					}
					queryCollection katkatQC = new queryCollection();
					katkatQC.fileName = file;
					katkatQC.webId = wid;
					katkatQC.querys = this.importTable(db, "kategorie_to_kategorie", wid, lokid, null, typeof(KategorieToKategorie));
					katkatQC.tableName = "kategorie_to_kategorie";
					generatedQuerys.Add("kategorie_to_kategorie#" + wid, katkatQC);
					if (generatedQuerys["kategorie_to_kategorie#" + wid].querys.Count > 0)
					{
						this.setProgBarVal(generatedQuerys["kategorie_to_kategorie#" + wid].querys.Count.ToString() + " " + Language.getString("UNTERKATEGORIEN") + " " + Language.getString("GELADEN"), 40);
					}
					if (this.canceld)
					{
						e.Cancel = true;
						return;
					}
					queryCollection artQC = new queryCollection();
					artQC.fileName = file;
					artQC.webId = wid;
					artQC.querys = this.importTable(db, "artikel", wid, lokid, lager, typeof(Artikel));
					artQC.tableName = "artikel";
					generatedQuerys.Add("artikel#" + wid, artQC);
					if (generatedQuerys["artikel#" + wid].querys.Count > 0)
					{
						this.setProgBarVal(generatedQuerys["artikel#" + wid].querys.Count.ToString() + " " + Language.getString("ARTIKEL") + " " + Language.getString("GELADEN"), 60);
					}
					if (this.canceld)
					{
						e.Cancel = true;
						return;
					}
					queryCollection artkatQC = new queryCollection();
					artkatQC.fileName = file;
					artkatQC.webId = wid;
					artkatQC.querys = this.importTable(db, "artikel_kategorien", wid, lokid, null, typeof(ArtikelKategorien));
					artkatQC.tableName = "artikel_kategorien";
					generatedQuerys.Add("artikel_kategorien#" + wid, artkatQC);
					if (generatedQuerys["artikel_kategorien#" + wid].querys.Count > 0)
					{
						this.setProgBarVal(generatedQuerys["artikel_kategorien#" + wid].querys.Count.ToString() + " " + Language.getString("ARTIKELZUORDNUNGEN") + " " + Language.getString("GELADEN"), 80);
					}
					if (this.canceld)
					{
						e.Cancel = true;
						return;
					}
					queryCollection artbildQC = new queryCollection();
					artbildQC.fileName = file;
					artbildQC.webId = wid;
					artbildQC.querys = this.importTable(db, "artikel_to_bild", wid, lokid, null, typeof(ArtikelToBild));
					artbildQC.tableName = "artikel_to_bild";
					generatedQuerys.Add("artikel_to_bild#" + wid, artbildQC);
					if (generatedQuerys["artikel_to_bild#" + wid].querys.Count > 0)
					{
						this.setProgBarVal(generatedQuerys["artikel_to_bild#" + wid].querys.Count.ToString() + " " + Language.getString("BILDER") + " " + Language.getString("GELADEN"), 100);
					}
				}
			}
			e.Result = generatedQuerys;
		}
		/// <summary>
		/// Copies one table of the downloaded file into the staging table
		/// i_&lt;webid&gt;_&lt;table&gt; of the live database, dropping any old staging table
		/// first. A table missing from the file yields an empty result and no staging table.
		/// Inserts are flushed in batches once more than 5000 are pending (150 for pictures), with
		/// a final flush after the loop, so the list returned on success is empty.
		/// </summary>
		private List<queryList> importTable(dbSqlite db, string table, string webid, long lokalid, List<Artikel> lager, Type type)
		{
			List<queryList> importQuerys = new List<queryList>();
			List<queryList> result;
			try
			{
				programSettings.dbase.Instance.SetKeepConnectedStatus(true);
				this.setProgBarVal(Language.getString("LOESCHE") + " " + Language.getString(table.ToUpper()), 50);
				programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `i_" + webid + "_" + table + "`");
				string query = "SELECT name FROM sqlite_master WHERE type='table' AND name='" + table + "';";
				DataTable e = db.ExecuteQuery(query);
				if (e.Rows.Count == 0)
				{
					result = new List<queryList>();
					return result;
				}
				query = "SELECT * FROM `" + table + "`";
				DataTable data = db.ExecuteQuery(query);
				this.setProgBarVal(Language.getString("ERSTELLE") + " " + Language.getString(table.ToUpper()), 100);
				string text = table;
				if (!(text == "kategorien"))
				{
					if (!(text == "artikel"))
					{
						if (!(text == "artikel_kategorien"))
						{
							if (!(text == "artikel_to_bild"))
							{
								if (text == "kategorie_to_kategorie")
								{
									queryBuilder.buildDb<KategorieToKategorie>("i_" + webid + "_" + table, "w" + webid + "_" + table);
									foreach (DataRow dr in data.Rows)
									{
										KategorieToKategorie kt = new KategorieToKategorie(dr);
										queryBuilder qb = queryBuilder.buildquery<KategorieToKategorie>(kt);
										importQuerys.Add(new queryList
										{
											parameters = qb.Parameters,
											query = "INSERT INTO `i_" + webid + "_" + table + "` " + qb.queryStringInsert
										});
										if (importQuerys.Count > 5000)
										{
											programSettings.dbase.Instance.ExecuteNonQuery(importQuerys, true);
											importQuerys.Clear();
										}
									}
								}
							}
							else
							{
								queryBuilder.buildDb<ArtikelToBild>("i_" + webid + "_" + table, "w" + webid + "_" + table);
								foreach (DataRow dr in data.Rows)
								{
									ArtikelToBild atb = new ArtikelToBild(dr);
									// The part before the first hyphen is replaced by the local
									// supplier id. Example: local supplier 12 and "7-A-100" give
									// index 1 and "12-A-100"; an id without a hyphen stays as it
									// is.
									int index = atb.Artikel_ID.IndexOf("-");
									if (index > -1)
									{
										atb.Artikel_ID = this.anbieterLokal + "-" + atb.Artikel_ID.Substring(index + 1);
									}
									queryBuilder qb2 = queryBuilder.buildquery<ArtikelToBild>(atb);
									importQuerys.Add(new queryList
									{
										parameters = qb2.Parameters,
										query = "INSERT INTO `i_" + webid + "_" + table + "` " + qb2.queryStringInsert
									});
									if (importQuerys.Count > 150)
									{
										programSettings.dbase.Instance.ExecuteNonQuery(importQuerys, true);
										importQuerys.Clear();
									}
								}
							}
						}
						else
						{
							queryBuilder.buildDb<ArtikelKategorien>("i_" + webid + "_" + table, "w" + webid + "_" + table);
							foreach (DataRow dr in data.Rows)
							{
								ArtikelKategorien akat = new ArtikelKategorien(dr);
								// Same rewrite as for picture links, so both match the Artikel_ID
								// built for articles.
								int index = akat.Artikel_ID.IndexOf("-");
								if (index > -1)
								{
									akat.Artikel_ID = this.anbieterLokal + "-" + akat.Artikel_ID.Substring(index + 1);
								}
								queryBuilder qb = queryBuilder.buildquery<ArtikelKategorien>(akat);
								importQuerys.Add(new queryList
								{
									parameters = qb.Parameters,
									query = "INSERT INTO `i_" + webid + "_" + table + "` " + qb.queryStringInsert
								});
								if (importQuerys.Count > 5000)
								{
									programSettings.dbase.Instance.ExecuteNonQuery(importQuerys, true);
									importQuerys.Clear();
								}
							}
						}
					}
					else
					{
						queryBuilder.buildDb<Artikel>("i_" + webid + "_" + table, "w" + webid + "_" + table);
						List<Artikel> li = new List<Artikel>();
						foreach (DataRow dr in data.Rows)
						{
							Artikel a = new Artikel(dr);
							// An old article with the same number, compared case-insensitively,
							// passes on its stock, reorder and minimum quantities. It is
							// remembered so it is not added a second time below.
							if (lager.Count > 0)
							{
								Artikel old = lager.FirstOrDefault((Artikel x) => x.ArtikelNr.ToLower() == a.ArtikelNr.ToLower());
								if (old != null)
								{
									a.Mindestbestand = old.Mindestbestand;
									a.Lagerbestand = old.Lagerbestand;
									a.Meldebestand = old.Meldebestand;
									li.Add(old);
								}
							}
							// Missing or null columns fall back to defaults: Aufnahmedatum now,
							// Rabattfaehig true, Edelstahlzuschlag false; the date text is parsed
							// with the current culture.
							if (dr.Table.Columns.Contains("Aufnahmedatum") && !(dr["Aufnahmedatum"] is System.DBNull))
							{
								a.Aufnahmedatum = DateTime.Parse(dr["Aufnahmedatum"].ToString());
							}
							else
							{
								a.Aufnahmedatum = DateTime.Now;
							}
							if (dr.Table.Columns.Contains("Rabattfaehig") && !(dr["Rabattfaehig"] is System.DBNull))
							{
								a.Rabattfaehig = Convert.ToBoolean(dr["Rabattfaehig"]);
							}
							else
							{
								a.Rabattfaehig = true;
							}
							if (dr.Table.Columns.Contains("Edelstahlzuschlag") && !(dr["Edelstahlzuschlag"] is System.DBNull))
							{
								a.Edelstahlzuschlag = Convert.ToBoolean(dr["Edelstahlzuschlag"]);
							}
							else
							{
								a.Edelstahlzuschlag = false;
							}
							a.LieferantId = this.anbieterLokal;
							a.KatalogId = lokalid;
							// Example: local supplier 12 and ArtikelNr "A-100" give "12-A-100".
							// KatalogId is the local catalogue id, which is 0 for a catalogue not
							// yet installed until Einspielen replaces it.
							a.Artikel_ID = this.anbieterLokal + "-" + a.ArtikelNr;
							queryBuilder qb3 = queryBuilder.buildquery<Artikel>(a);
							importQuerys.Add(new queryList
							{
								parameters = qb3.Parameters,
								query = "INSERT INTO `i_" + webid + "_" + table + "` " + qb3.queryStringInsert
							});
							if (importQuerys.Count > 5000)
							{
								programSettings.dbase.Instance.ExecuteNonQuery(importQuerys, true);
								importQuerys.Clear();
							}
						}
						foreach (Artikel life in li)
						{
							lager.Remove(life);
						}
						// Old articles with stock that the new catalogue no longer contains are
						// inserted as well, with Id 0, so their stock figures stay in the
						// catalogue.
						if (lager.Count > 0)
						{
							foreach (Artikel a2 in lager)
							{
								a2.Id = 0L;
								a2.LieferantId = this.anbieterLokal;
								a2.KatalogId = lokalid;
								a2.Artikel_ID = this.anbieterLokal + "-" + a2.ArtikelNr;
								queryBuilder qb4 = queryBuilder.buildquery<Artikel>(a2);
								importQuerys.Add(new queryList
								{
									parameters = qb4.Parameters,
									query = "INSERT INTO `i_" + webid + "_" + table + "` " + qb4.queryStringInsert
								});
								if (importQuerys.Count > 5000)
								{
									programSettings.dbase.Instance.ExecuteNonQuery(importQuerys, true);
									importQuerys.Clear();
								}
							}
						}
					}
				}
				else
				{
					queryBuilder.buildDb<Kategorie>("i_" + webid + "_" + table, "w" + webid + "_" + table);
					foreach (DataRow dr in data.Rows)
					{
						Kategorie k = new Kategorie(dr);
						queryBuilder qb5 = queryBuilder.buildquery<Kategorie>(k);
						importQuerys.Add(new queryList
						{
							parameters = qb5.Parameters,
							query = "INSERT INTO `i_" + webid + "_" + table + "` " + qb5.queryStringInsert
						});
						if (importQuerys.Count > 5000)
						{
							programSettings.dbase.Instance.ExecuteNonQuery(importQuerys, true);
							importQuerys.Clear();
						}
					}
				}
			}
			catch (Exception ie)
			{
				// A table that cannot be read or written in full stops the import, so the live
				// tables are not replaced with incomplete data.
				Console.WriteLine(ie.Message);
				programSettings.dbase.Instance.SetKeepConnectedStatus(false);
				throw;
			}
			// Flushes the inserts still pending below the batch size.
			if (importQuerys.Count > 0)
			{
				programSettings.dbase.Instance.ExecuteNonQuery(importQuerys, true);
				importQuerys.Clear();
			}
			programSettings.dbase.Instance.SetKeepConnectedStatus(false);
			result = importQuerys;
			return result;
		}
		/// <summary>
		/// Fetches the new head of the download queue.
		/// </summary>
		private void doNext()
		{
			this.DoUpdate(this.downloads);
		}
		/// <summary>
		/// Deserializes the reply as an XML list of katalogInfo and drops the catalogues that
		/// KatalogHelper.showKatalog rejects. The loop runs over a copy because entries are removed
		/// from katalogeListe. The rest becomes the checkbox table, or a no-catalogues message when
		/// none remain.
		/// </summary>
		private void client_UploadValuesCompleted(object sender, UploadValuesCompletedEventArgs e)
		{
			string Message = null;
			try
			{
				Message = webTools.ByteArrayToString(e.Result);
				XmlSerializer x = XmlSerializer.FromTypes(new Type[]
				{
					typeof(List<katalogInfo>)
				})[0];
				XmlReader reader = XmlReader.Create(new StringReader(Message));
				this.katalogeListe = (List<katalogInfo>)x.Deserialize(reader);
				List<katalogInfo> removeKatList = new List<katalogInfo>();
				removeKatList.AddRange(this.katalogeListe);
				foreach (katalogInfo ki in removeKatList)
				{
					if (!KatalogHelper.showKatalog(ki.katalogname))
					{
						this.katalogeListe.Remove(ki);
					}
				}
				if (this.katalogeListe.Count > 0)
				{
					this.htmlFromWeb = this.createHtmlFromKatalogInfo(this.katalogeListe);
					this.DisplayHtml(this.htmlFromWeb);
					this.OnstatusReadProgress("KATALOG_GELADEN");
				}
				else
				{
					this.DisplayHtml(Language.getString("KEINE_KATALOGE_GEFUNDEN"));
				}
			}
			catch (System.Reflection.TargetInvocationException ex)
			{
				// e.Result wraps the failure of the request (e.Error) as its inner exception.
				Message = Language.getString("WEBSERVICE_NICHT_ERREICHBAR") + " (" + ex.InnerException.Message + ")";
				this.DisplayHtml(Message);
			}
		}
		/// <summary>
		/// The cancel button. While a phase runs, it only requests cancellation, which the network
		/// handlers and the worker pick up; otherwise it closes the window.
		/// </summary>
		private void schoButton2_Click(object sender, EventArgs e)
		{
			if (this.running || this.dbUpdateRunning)
			{
				this.canceld = true;
			}
			else
			{
				base.FindForm().Close();
			}
		}
		/// <summary>
		/// Sets the cancel request without closing anything.
		/// </summary>
		private void schoButton1_Click(object sender, EventArgs e)
		{
			this.canceld = true;
		}
		/// <summary>
		/// Stores the ignore choice and refuses to close while a download or install runs.
		/// </summary>
		private void KatalogDownload_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.checkBox1.Checked)
			{
				this.ignorieren = true;
			}
			if (this.running || this.dbUpdateRunning)
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Lets the caption next to the ignore checkbox toggle it.
		/// </summary>
		private void transparentLabel1_Click(object sender, EventArgs e)
		{
			this.checkBox1.Checked = !this.checkBox1.Checked;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout with the logo on the left and the browser and hidden plain list sharing
		/// one panel on the right. The progress label, progress bar, ignore checkbox and buttons
		/// sit below, and the window has a fixed size of 850 by 433.
		/// </summary>
		private void InitializeComponent()
		{
			this.progressBar1 = new ProgressBar();
			this.checkBox1 = new CheckBox();
			this.transparentLabel1 = new transparentLabel();
			this.schoPanel2 = new SchoPanel();
			this.webBrowser1 = new WebBrowser();
			this.lstKataloge = new CheckedListBox();
			this.lblProgress = new transparentLabel();
			this.btnDownload = new SchoButton();
			this.btnCancel = new SchoButton();
			this.schoPanel1 = new SchoPanel();
			this.schoPictureBox1 = new SchoPictureBox();
			this.schoPanel2.SuspendLayout();
			this.schoPanel1.SuspendLayout();
			((ISupportInitialize)this.schoPictureBox1).BeginInit();
			base.SuspendLayout();
			this.progressBar1.Location = new System.Drawing.Point(300, 327);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(522, 23);
			this.progressBar1.TabIndex = 23;
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(300, 365);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(15, 14);
			this.checkBox1.TabIndex = 25;
			this.checkBox1.UseVisualStyleBackColor = true;
			this.transparentLabel1.AutoSize = true;
			this.transparentLabel1.ClickThrough = false;
			this.transparentLabel1.Location = new System.Drawing.Point(321, 365);
			this.transparentLabel1.Name = "transparentLabel1";
			this.transparentLabel1.NoTranslate = false;
			this.transparentLabel1.OverWriteEnabled = false;
			this.transparentLabel1.Size = new System.Drawing.Size(175, 13);
			this.transparentLabel1.TabIndex = 26;
			this.transparentLabel1.Text = "KATALOGUPDATE_IGNORIEREN";
			this.transparentLabel1.TextRenderingHint = TextRenderingHint.AntiAlias;
			this.transparentLabel1.Click += new EventHandler(this.transparentLabel1_Click);
			this.schoPanel2.BackColor = SystemColors.Control;
			this.schoPanel2.Controls.Add(this.lstKataloge);
			this.schoPanel2.Controls.Add(this.webBrowser1);
			this.schoPanel2.Location = new System.Drawing.Point(300, 12);
			this.schoPanel2.Name = "schoPanel2";
			this.schoPanel2.Padding = new Padding(10);
			this.schoPanel2.Size = new System.Drawing.Size(522, 286);
			this.schoPanel2.TabIndex = 22;
			this.schoPanel2.UACAffected = true;
			this.webBrowser1.Dock = DockStyle.Fill;
			this.webBrowser1.Location = new System.Drawing.Point(10, 10);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(502, 266);
			this.webBrowser1.TabIndex = 0;
			this.lstKataloge.CheckOnClick = true;
			this.lstKataloge.Dock = DockStyle.Fill;
			this.lstKataloge.Name = "lstKataloge";
			this.lstKataloge.Visible = false;
			this.lblProgress.ClickThrough = false;
			this.lblProgress.Location = new System.Drawing.Point(300, 301);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.NoTranslate = false;
			this.lblProgress.OverWriteEnabled = false;
			this.lblProgress.Size = new System.Drawing.Size(522, 23);
			this.lblProgress.TabIndex = 24;
			this.lblProgress.Text = "transparentLabel1";
			this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblProgress.TextRenderingHint = TextRenderingHint.AntiAlias;
			this.btnDownload.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnDownload.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnDownload.Enabled = false;
			this.btnDownload.Location = new System.Drawing.Point(674, 359);
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.Size = new System.Drawing.Size(148, 23);
			this.btnDownload.TabIndex = 20;
			this.btnDownload.Text = "DOWNLOAD";
			this.btnDownload.UACAffected = true;
			this.btnDownload.UseVisualStyleBackColor = true;
			this.btnDownload.Click += new EventHandler(this.btnDownload_Click);
			this.btnCancel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnCancel.Location = new System.Drawing.Point(523, 359);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(145, 23);
			this.btnCancel.TabIndex = 19;
			this.btnCancel.Text = "ABBRECHEN";
			this.btnCancel.UACAffected = true;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.schoButton2_Click);
			this.schoPanel1.Controls.Add(this.schoPictureBox1);
			this.schoPanel1.Location = new System.Drawing.Point(0, -1);
			this.schoPanel1.Name = "schoPanel1";
			this.schoPanel1.Size = new System.Drawing.Size(279, 396);
			this.schoPanel1.TabIndex = 0;
			this.schoPanel1.UACAffected = true;
			this.schoPictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
			this.schoPictureBox1.DialogResult = DialogResult.None;
			this.schoPictureBox1.Dock = DockStyle.Fill;
			this.schoPictureBox1.Location = new System.Drawing.Point(0, 0);
			this.schoPictureBox1.Name = "schoPictureBox1";
			this.schoPictureBox1.Size = new System.Drawing.Size(279, 396);
			this.schoPictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.schoPictureBox1.TabIndex = 0;
			this.schoPictureBox1.TabStop = false;
			this.schoPictureBox1.UACAffected = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			base.ClientSize = new System.Drawing.Size(834, 394);
			base.Controls.Add(this.transparentLabel1);
			base.Controls.Add(this.checkBox1);
			base.Controls.Add(this.schoPanel2);
			base.Controls.Add(this.progressBar1);
			base.Controls.Add(this.lblProgress);
			base.Controls.Add(this.btnDownload);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.schoPanel1);
			base.MaximizeBox = false;
			base.MaximumSize = new System.Drawing.Size(850, 433);
			base.MinimizeBox = false;
			base.MinimumSize = new System.Drawing.Size(850, 433);
			base.Name = "KatalogDownload";
			base.ShowIcon = false;
			this.Text = "KATALOGE";
			base.FormClosing += new FormClosingEventHandler(this.KatalogDownload_FormClosing);
			base.Load += new EventHandler(this.KatalogDownload_Load);
			this.schoPanel2.ResumeLayout(false);
			this.schoPanel1.ResumeLayout(false);
			((ISupportInitialize)this.schoPictureBox1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
