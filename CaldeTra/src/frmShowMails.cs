using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace CaldeTra
{
    /// <summary>
    /// Gesendete E-Mails und Papierkorb. Die Liste zeigt die Zeilen, die DBCaldeTra in der Tabelle
    /// Gesendet bzw. Papierkorb gespeichert hat; das Tag jeder Zeile ist die SendID.
    /// </summary>
    internal partial class frmShowMails : Form
    {
        /// <summary>
        /// Spalten, in denen gesucht werden kann, in der Reihenfolge von cbSearchRow.
        /// </summary>
        private static readonly string[] mSearchRows = { "SendTo", "SendCC", "SendBCC", "SendSubject", "SendMessage", "SendFiles", "SendFrom" };

        public frmShowMails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Angezeigte Tabelle: "Gesendet" oder "Papierkorb".
        /// </summary>
        private string Table
        {
            get { return rbPapierkorb.Checked ? "Papierkorb" : "Gesendet"; }
        }

        private void frmShowMails_Load(object sender, EventArgs e)
        {
            cbSearchRow.SelectedIndex = 0;
            _LoadMails();
        }

        private void rbTable_CheckedChanged(object sender, EventArgs e)
        {
            // Beide RadioButtons melden die Änderung; geladen wird nur einmal.
            if (((RadioButton)sender).Checked)
                _LoadMails();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            _LoadMails();
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                _LoadMails();
        }

        private void lvMails_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ShowMail();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            _DeleteMails();
        }

        private void btnUndelete_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvItem in lvMails.SelectedItems)
                CaldeTra.Instance.ShowMailsUndeleteData((int)lvItem.Tag);
            _LoadMails();
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Papierkorb wirklich leeren?", "CaldeTra - Hinweis", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                CaldeTra.Instance.ShowMailsDeleteAllData("Papierkorb");
                _LoadMails();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Private Methoden...

        /// <summary>
        /// E-Mails der gewählten Tabelle laden, mit Suche, wenn ein Suchtext angegeben ist.
        /// </summary>
        private void _LoadMails()
        {
            lvMails.Items.Clear();
            tbDetails.Text = "";
            btnUndelete.Enabled = rbPapierkorb.Checked;
            btnDeleteAll.Enabled = rbPapierkorb.Checked;

            DataTable DT = CaldeTra.Instance.ShowMailsGetData(Table, mSearchRows[cbSearchRow.SelectedIndex], tbSearch.Text.Trim());
            // Bei einem Datenbankfehler kommt null zurück, die Meldung hat DBCaldeTra schon gezeigt.
            if (DT == null)
                return;

            foreach (DataRow row in DT.Rows)
            {
                ListViewItem lvItem = new ListViewItem(row["SendDate"].ToString());
                lvItem.SubItems.Add(row["SendTo"].ToString());
                lvItem.SubItems.Add(row["SendSubject"].ToString());
                lvItem.Tag = Convert.ToInt32(row["SendID"]);
                lvMails.Items.Add(lvItem);
            }
        }

        /// <summary>
        /// Die markierte E-Mail im Detailfeld anzeigen.
        /// </summary>
        private void _ShowMail()
        {
            tbDetails.Text = "";
            if (lvMails.SelectedItems.Count != 1)
                return;

            DataTable DT = CaldeTra.Instance.ShowMailsGetData(Table, (int)lvMails.SelectedItems[0].Tag);
            if (DT == null || DT.Rows.Count == 0)
                return;

            DataRow row = DT.Rows[0];
            StringBuilder sText = new StringBuilder();
            sText.Append("Datum: " + row["SendDate"] + "\r\n");
            sText.Append("Von: " + row["SendFrom"] + "\r\n");
            sText.Append("An: " + row["SendTo"] + "\r\n");
            sText.Append("CC: " + row["SendCC"] + "\r\n");
            sText.Append("BCC: " + row["SendBCC"] + "\r\n");
            sText.Append("Betreff: " + row["SendSubject"] + "\r\n");
            sText.Append("Anhänge: " + row["SendFiles"].ToString().Replace("|", "; ") + "\r\n\r\n");
            sText.Append(row["SendMessage"]);
            tbDetails.Text = sText.ToString();
        }

        /// <summary>
        /// Markierte E-Mails löschen. Aus "Gesendet" wandern sie in den Papierkorb, aus dem
        /// Papierkorb werden sie endgültig gelöscht.
        /// </summary>
        private void _DeleteMails()
        {
            if (lvMails.SelectedItems.Count == 0)
                return;

            string sFrage = rbPapierkorb.Checked ? "Markierte E-Mails endgültig löschen?" : "Markierte E-Mails in den Papierkorb verschieben?";
            if (DialogResult.Yes == MessageBox.Show(sFrage, "CaldeTra - Hinweis", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                foreach (ListViewItem lvItem in lvMails.SelectedItems)
                    CaldeTra.Instance.ShowMailsDeleteData(Table, (int)lvItem.Tag);
                _LoadMails();
            }
        }

        #endregion
    }
}
