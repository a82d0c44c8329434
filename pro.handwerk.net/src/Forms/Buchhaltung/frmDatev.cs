/*
 * Lets the user edit export settings and pick a date range, then hands both to ExportDatev. Load
 * fetches the programData object and binds the form's fields to it; unless the two-date
 * constructor set a period, the range defaults to the current month. Next starts the export with
 * that range and the same object, then closes the form.
 */
using System;
using System.Windows.Forms;
using pro.handwerk.net.database;
using pro.handwerk.net.Temp;

namespace pro.handwerk.net.Forms.Buchhaltung
{
    public partial class frmDatev : Form
    {
        programData data;
        bool periodGiven;
        public frmDatev()
        {
            InitializeComponent();
        }
        public frmDatev(DateTime from, DateTime to)
        {
            InitializeComponent();
            dtpFrom.Value = from;
            dtpTo.Value = to;
            // Makes the Load handler keep these dates instead of replacing them with the current
            // month.
            periodGiven = true;
        }

        private void frmDatev_Load(object sender, EventArgs e)
        {
            data = programData.getprogramData();
            chxDebitoren.Text = Language.getString(chxDebitoren.Text);
            chxSollVerst.Text = Language.getString(chxSollVerst.Text);
            bindingDatev.DataSource = data;
            if (periodGiven)
                return;
            dtpFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // DaysInMonth gives the last day, e.g. 30 in a 30-day month, so the range ends at
            // midnight on that day.
            dtpTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            ExportDatev datev = new ExportDatev(dtpFrom.Value, dtpTo.Value, data);
            datev.Start();
            this.Close();
        }

        private void schoGroupBox2_Enter(object sender, EventArgs e)
        {

        }
    }
}
