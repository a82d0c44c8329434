/*
 * Lets the user pick a date. A date string handed to the constructor is parsed into the picker on
 * Load, and the picker's dropdown opens at once. Closing the form, whether by OK or otherwise,
 * writes the choice back to datum as a short date string for the caller to read.
 */
using System;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Buchhaltung
{
    public partial class frmLastschriftDatum : Form
    {
        public string datum = "";

        public frmLastschriftDatum()
        {
            InitializeComponent();
        }

        public frmLastschriftDatum(string date)
        {
            InitializeComponent();

            datum = date;
        }

        private void frmLastschriftDatum_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty or unparsable string leaves the picker at its default value.
                dateTimePicker1.Value = Convert.ToDateTime(datum);
            }
            catch (Exception)
            {
            }
            dateTimePicker1.Select();
            // "%{DOWN}" sends Alt+Down to the focused picker, which opens its calendar.
            SendKeys.Send("%{DOWN}");
        }

        private void frmLastschriftDatum_FormClosing(object sender, FormClosingEventArgs e)
        {
            datum = dateTimePicker1.Value.ToShortDateString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // This compares against DateTime.Now, including the time of day, so any earlier date
            // is replaced by the current moment.
            if (dateTimePicker1.Value < DateTime.Now)
            {
                dateTimePicker1.Value = DateTime.Now;
            }
        }
    }
}
