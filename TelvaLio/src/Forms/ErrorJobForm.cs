using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelvaLio.Classes;
using TelvaLio.Classes.Database;
using TelvaLio.Classes.Helper;

namespace TelvaLio.Forms
{
    /// <summary>
    /// Jobs whose address did not pass the check (table FehlerAuftraege) with their error text.
    /// A double click opens the job for correction (EditAuftragForm); jobs can be deleted.
    /// </summary>
    public partial class ErrorJobForm : Form
    {
        public ErrorJobForm()
        {
            InitializeComponent();
            Text = Strings.ErrorJobFormTitle;
            DeleteSelectedButton.Text = Strings.ErrorJobFormButtonDeleteSelected;
            DeleteAllButton.Text = Strings.ErrorJobFormButtonDeleteAll;
            CloseButton.Text = Strings.GeneralClose;
            mainDataGridView.AutoGenerateColumns = false;
            LoadData();
        }

        private void LoadData()
        {
            FehlerBindingSource.DataSource = FehlerAuftrag.GetAuftraege();
        }

        private List<FehlerAuftrag> getSelectedAuftraege()
        {
            return mainDataGridView.SelectedRows.Cast<DataGridViewRow>().Select(r => (FehlerAuftrag)r.DataBoundItem).ToList();
        }

        private void DeleteAuftraege(List<FehlerAuftrag> auftraege, string frage)
        {
            if (auftraege.Count <= 0)
            {
                Tools.ShowInformation(Strings.ErrorJobsNoErrorJobsSelected);
                return;
            }
            if (Tools.ShowQuestion(frage) != DialogResult.Yes) { return; }

            DB.Instance.ListExecuteNonQuery(auftraege.Select(x => x.GetDeleteQuery()).ToList());
            LoadData();
        }

        private void DeleteSelectedButton_Click(object sender, EventArgs e)
        {
            DeleteAuftraege(getSelectedAuftraege(), Strings.ErrorJobFormQuestionDeleteSelected);
        }

        private void DeleteAllButton_Click(object sender, EventArgs e)
        {
            DeleteAuftraege(FehlerAuftrag.GetAuftraege(), Strings.ErrorJobFormQuestionDeleteAll);
        }

        private void mainDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }

            using (EditAuftragForm frm = new EditAuftragForm((FehlerAuftrag)mainDataGridView.Rows[e.RowIndex].DataBoundItem))
            {
                frm.ShowDialog();
                if (frm.Reload) { LoadData(); }
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
