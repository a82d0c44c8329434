using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace WelretixAgzess
{
    /// <summary>
    /// Status window: the processes Welretix holds for a date range (reminders, payments,
    /// cancellations, ...), coloured by amount. A click on the detail picture shows the process
    /// data; a double click asks the office program to open the process (OnWelretixEvent with
    /// the process kind and info1).
    /// </summary>
    public partial class FormStatus : Form
    {
        private readonly string datenPfad;
        private readonly Action<string, string> sendToWelretix;

        public FormStatus(string datenPfad, Action<string, string> sendToWelretix)
        {
            InitializeComponent();
            this.datenPfad = datenPfad;
            this.sendToWelretix = sendToWelretix;
            dgvStatus.AutoGenerateColumns = false;
            dgvDetail.AutoGenerateColumns = false;
            dtpVon.Value = DateTime.Today.AddDays(-30);
            dtpBis.Value = DateTime.Today;
        }

        private void FormStatus_Shown(object sender, EventArgs e)
        {
            btnLaden_Click(sender, e);
        }

        private void btnLaden_Click(object sender, EventArgs e)
        {
            if (worker.IsBusy)
                return;
            btnLaden.Enabled = false;
            worker.RunWorkerAsync(new string[] { dtpVon.Value.ToShortDateString(), dtpBis.Value.ToShortDateString() });
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] zeitraum = (string[])e.Argument;
            e.Result = new WelretixService(datenPfad).loadWelretixStatus(zeitraum[0], zeitraum[1]);
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnLaden.Enabled = true;
            dgvDetail.DataSource = null;
            dgvStatus.DataSource = e.Error == null ? e.Result : null;
        }

        private AgzessStatus zeile(int index)
        {
            if (index < 0 || index >= dgvStatus.Rows.Count)
                return null;
            return dgvStatus.Rows[index].DataBoundItem as AgzessStatus;
        }

        private void dgvStatus_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            AgzessStatus s = zeile(e.RowIndex);
            if (s != null)
                e.CellStyle.BackColor = s.Color;
        }

        private void dgvStatus_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            AgzessStatus s = zeile(e.RowIndex);
            if (s == null || e.ColumnIndex != colDetail.Index)
                return;
            List<DetailInfo> details = new List<DetailInfo>();
            if (s.meta != null)
                foreach (KeyValuePair<object, object> kv in s.meta)
                    details.Add(new DetailInfo(kv.Key, kv.Value));
            dgvDetail.DataSource = details;
        }

        private void dgvStatus_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AgzessStatus s = zeile(e.RowIndex);
            if (s != null && s.vorgang != null && sendToWelretix != null)
                sendToWelretix(s.vorgang, s.info1);
        }
    }
}
