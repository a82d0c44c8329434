using System;
using System.IO;
using System.Windows.Forms;

namespace elneDex
{
    /// <summary>Exports the sketches of DACHSK32.MDB to an SQL file (agzessSkizzen) and uploads it for the mobile app.</summary>
    public class formExport : Form
    {
        private string bsmpass;
        private string bsmuser;
        private string agzessPfad;
        private agzessSkizzen skizzen = new agzessSkizzen();
        private ProgressBar progressBar1;
        private Label label1;

        public formExport(string _bsmpass, string _bsmuser, string _agzessPfad)
        {
            bsmpass = _bsmpass;
            bsmuser = _bsmuser;
            agzessPfad = _agzessPfad;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new ProgressBar();
            this.label1 = new Label();
            this.SuspendLayout();
            this.progressBar1.Location = new System.Drawing.Point(12, 12);
            this.progressBar1.Size = new System.Drawing.Size(400, 23);
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Size = new System.Drawing.Size(400, 20);
            this.ClientSize = new System.Drawing.Size(424, 72);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "formExport";
            this.Text = "Skizzen exportieren";
            this.Shown += new EventHandler(this.formExport_Shown);
            this.FormClosing += (s, e) => skizzen.stopped = true;
            this.ResumeLayout(false);
        }

        private void formExport_Shown(object sender, EventArgs e)
        {
            skizzen.Progress += new agzessSkizzen.updateProgress(skizzen_Progress);
            try
            {
                skizzen.startRead(bsmpass, bsmuser, agzessPfad);
            }
            catch (Exception ex)
            {
                label1.Text = "Skizzen können nicht gelesen werden: " + ex.Message;
            }
        }

        private void skizzen_Progress(string progress, int percent)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new agzessSkizzen.updateProgress(skizzen_Progress), progress, percent);
                return;
            }
            progressBar1.Value = Math.Max(0, Math.Min(100, percent));
            label1.Text = progress;
            if (progress == "finished")
            {
                skizzen.uploadIt(agzessPfad + "\\skizzenSqll");
                Close();
            }
        }
    }
}
