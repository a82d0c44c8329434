/*
 * Prepares the user interface and language resources, then decides whether to start the target
 * program directly or show the update window. When online, a loading dialog is shown. After it
 * closes, the launcher's connection error flag picks between offering a retry, starting the
 * program, or running frmMain when an update is needed. Exceptions whose message begins with "ERR"
 * are shown as translated language keys.
 */
using Garsalia.LanguageTool;
using Garsalia.Utilities;
using System;
using System.Windows.Forms;
using Garsalia.ProLauncherNet.Controller;
using Garsalia.ProLauncherNet.Properties;

namespace Garsalia.ProLauncherNet
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			System.Windows.Forms.Application.EnableVisualStyles();
			System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
			Language.UpdateLanguage(System.Windows.Forms.Application.CurrentCulture.TwoLetterISOLanguageName);
			Language.SetResource("Garsalia.ProLauncherNet.Resources.Sprachen.Lang");
			try
			{
				HandwerkLauncherController launcher = HandwerkLauncherController.Instance;

				if (InternetCS.IsConnectedToInternet())
				{
					using (frmLoading frmLoading = new frmLoading())
					{
						DialogResult result = DialogResult.Cancel;
						do
						{
							// Reset on each pass so that only a pass that ends with a connection
							// error and a Retry choice loops again.
							result = DialogResult.Cancel;
							frmLoading.ShowDialog();
                            if (launcher.ConnectionError)
							{
								result = ShowInfo("ERR_CONNECTION", MessageBoxButtons.RetryCancel);
							}
						} while (result == DialogResult.Retry);
                        // If the user cancels while the error remains, the program is still
                        // started, just without the update window.
                        if (launcher.ConnectionError)
						{
							launcher.ProgramProcessStart();
						}
						else
						{
							if (launcher.NeedUpdate)
								System.Windows.Forms.Application.Run(new frmMain());
							else
								launcher.ProgramProcessStart();
						}
					}
				}
				else
                    launcher.ProgramProcessStart();
			}
			catch (Exception e)
			{
				// Messages starting with "ERR" are treated as language keys and translated. Any
				// other exception is shown with its type name and raw message.
				if (e.Message.StartsWith("ERR"))
				{
					ShowError(e.Message);
				}
				else
					ShowError(e);
			}
		}
		public static DialogResult ShowError(Exception trap)
		{
			return MessageBox.Show(trap.GetType() + ": " + trap.Message, Language.GetString("APP_NAME"), MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static DialogResult ShowError(string message)
		{
			return MessageBox.Show(Language.GetString(message), Language.GetString("APP_NAME"), MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static DialogResult ShowInfo(string message, MessageBoxButtons buttons)
		{
			return MessageBox.Show(Language.GetString(message), Language.GetString("APP_NAME"), buttons, MessageBoxIcon.Information);
		}
	}
}
