using System;
using System.ComponentModel;
using System.Windows.Forms;
using Garsalia.LanguageTool;
using Garsalia.ProLauncherNet.Controller;

namespace Garsalia.ProLauncherNet
{
	/// <summary>
	/// Shown while the launcher asks the update server; closes itself when the answer is in.
	/// </summary>
	public partial class frmLoading : Form
	{
		public frmLoading()
		{
			InitializeComponent();
			Text = Language.GetString("APP_NAME");
			lblStatus.Text = Language.GetString("SUCHE_UPDATES");
		}

		// Program shows this dialog again for each retry: every showing runs the check once.
		private void frmLoading_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible && !backgroundWorker.IsBusy)
				backgroundWorker.RunWorkerAsync();
		}

		private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			HandwerkLauncherController.Instance.CheckForUpdate();
		}

		private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			Close();
		}
	}
}
