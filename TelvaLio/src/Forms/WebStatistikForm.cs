using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelvaLio.Classes.Web.UserStats;

namespace TelvaLio.Forms
{
    /// <summary>
    /// Monthly statistics of the customer's sent jobs as the Postservice server reports them.
    /// </summary>
    public partial class WebStatistikForm : Form
    {
        public WebStatistikForm(List<EltavanWebUserStats> stats)
        {
            InitializeComponent();
            Text = "Monatsstatistik";
            CloseButton.Text = Strings.GeneralClose;
            mainDataGridView.AutoGenerateColumns = false;
            mainDataGridView.DataSource = stats;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
