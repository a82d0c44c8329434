using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using TelvaLio.Classes;
using TelvaLio.Classes.Helper;
using TelvaLio.Classes.Web;
using TelvaLio.UserControls;

namespace TelvaLio.Forms
{
    /// <summary>
    /// Envelope choice: lists the print service's and the customer's envelopes with their logos
    /// (cached as PNG in DexPostKuvertPath). The chosen one becomes Settings.AuswahlBriefkuvert and
    /// is remembered as LastSelectedKuvert.
    /// </summary>
    public partial class KuvertForm : Form
    {
        public KuvertForm()
        {
            InitializeComponent();
            Text = Strings.KuvertFormTitle;
            OkButton.Text = Strings.GeneralConfirm;
        }

        private void KuvertForm_Load(object sender, EventArgs e)
        {
            Directory.CreateDirectory(Settings.DexPostKuvertPath);

            EltavanWebService webService = new EltavanWebService();
            List<Umschlag> umschlaege = webService.GetUmschlaege(Settings.PostserviceKunde.EltavanKundenID) ?? new List<Umschlag>();
            foreach (Umschlag umschlag in umschlaege)
            {
                if (!string.IsNullOrEmpty(umschlag.pngname) && !File.Exists(umschlag.LocalFilenamePNG))
                {
                    try
                    {
                        using (WebClient webClient = new WebClient())
                        {
                            webClient.DownloadFile(umschlag.RemoteFilenamePNG, umschlag.LocalFilenamePNG);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.LogMessage("KuvertForm: Error: " + Tools.GetLogExceptionText(ex));
                    }
                }

                BriefumschlagUserControl control = new BriefumschlagUserControl(umschlag);
                control.UmschlagGewaehlt += Umschlag_Gewaehlt;
                UmschlagPanel.Controls.Add(control);

                // Preselect the envelope chosen last time.
                if (umschlag.name == Settings.LastSelectedKuvert)
                {
                    control.IsSelected = true;
                    Settings.AuswahlBriefkuvert = umschlag;
                }
            }

            if (umschlaege.Count <= 0)
            {
                UmschlagPanel.Controls.Add(new Label { AutoSize = true, Text = Strings.GeneralNoInternet });
            }
        }

        private void Umschlag_Gewaehlt(object sender, BriefumschlagEventArgs e)
        {
            foreach (Control c in UmschlagPanel.Controls)
            {
                if (c is BriefumschlagUserControl tile) { tile.IsSelected = tile == sender; }
            }
            Settings.AuswahlBriefkuvert = e.Brief;
            Settings.LastSelectedKuvert = e.Brief.name;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
