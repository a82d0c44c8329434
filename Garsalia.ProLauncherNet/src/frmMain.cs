using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Garsalia.LanguageTool;
using Garsalia.ProLauncherNet.Controller;

namespace Garsalia.ProLauncherNet
{
	/// <summary>
	/// Shows what is new in the version on the update server; offers its download or the start of
	/// the installed program.
	/// </summary>
	public partial class frmMain : Form
	{
		private readonly HandwerkLauncherController _launcher = HandwerkLauncherController.Instance;
		private readonly string _url;

		public frmMain()
		{
			InitializeComponent();
			Text = Language.GetString("APP_NAME");
			btnStart.Text = Language.GetString("PROGRAMM_STARTEN");
			btnUpdate.Text = Language.GetString("UPDATE_LADEN");
			txtNeuerungen.Text = HtmlToText(_launcher.Engine.Render());
			_launcher.Engine.UpdateInfo[HandwerkLauncherController.ProgramName].TryGetValue("URL", out _url);
			btnUpdate.Enabled = !string.IsNullOrEmpty(_url);
		}

		// Plain stand-in for a browser view (Mono's WebBrowser has no engine to show the page):
		// the rendered page is shown as its text.
		private static string HtmlToText(string html)
		{
			string text = Regex.Replace(html, @"<(head|style|script)\b.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			text = Regex.Replace(text, @"\s*</h\d>\s*", "\n\n", RegexOptions.IgnoreCase);
			text = Regex.Replace(text, @"\s*<(br|/p|/h\d|/li|/div|/pre|/tr)\b[^>]*>\s*", "\n", RegexOptions.IgnoreCase);
			text = Regex.Replace(text, @"<li\b[^>]*>", "- ", RegexOptions.IgnoreCase);
			text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]+>", ""));
			return Regex.Replace(text.Trim(), @"\r?\n", "\r\n");
		}

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start(_url);
			}
			catch (Exception ex)
			{
				Program.ShowError(ex);
			}
		}

		private void btnStart_Click(object sender, EventArgs e)
		{
			try
			{
				_launcher.ProgramProcessStart();
				Close();
			}
			catch (Exception ex)
			{
				Program.ShowError(ex);
			}
		}
	}
}
