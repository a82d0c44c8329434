using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Controls;

namespace pro.handwerk.net.Forms
{
    /// <summary>
    /// The supplier orders put on the order list (table bestellungen, filled by
    /// BestellungenHelper.addBelegToBestellungen) with supplier and net sum of the order document.
    /// A double click opens the document; an order can be taken off the list.
    /// </summary>
    public partial class BestellungenListe : SchoUserControl, ISchoUserControl
    {
        public BestellungenListe()
        {
            InitializeComponent();
        }

        #region ISchoUserControl Members
        public string controlType() { return "orders"; }
        public string datenZuControl() { return ""; }
        public bool restoreWindowOnStartup() { return true; }
        public programmTeile ProgrammTeil() { return programmTeile.Belege; }
        public formOpenMode multiOpen() { return formOpenMode.Unique; }
        public string getHeaderText() { return Language.getString("BESTELLUNGEN"); }
        public string getHeaderWindowText() { return Language.getString("BESTELLUNGEN"); }
        public void formIsClosing(object sender, FormClosingEventArgs e) { }
        #endregion

        private void BestellungenListe_Load(object sender, EventArgs e)
        {
            fillListe();
            OnShown(new EventArgs());
        }

        private void fillListe()
        {
            dgvBestellungen.DataSource = SchoDatabaseObjekt.loadQuery(
                "SELECT b.Id, b.BelegId, b.BestellNr, b.Datum, l.Name AS Lieferant, e.Gesamtpreis_netto AS Summe FROM `bestellungen` AS b" +
                " LEFT JOIN `belege` AS e ON e.Id = b.BelegId LEFT JOIN `lieferanten` AS l ON l.Id = e.LieferantId ORDER BY b.Id DESC");
        }

        private DataRowView getSelected()
        {
            return dgvBestellungen.CurrentRow == null ? null : dgvBestellungen.CurrentRow.DataBoundItem as DataRowView;
        }

        private void oeffnen()
        {
            DataRowView r = getSelected();
            if (r != null && !(r["BelegId"] is DBNull))
            {
                formHelper.openForm("", null, null, new belegEditSizable(Convert.ToInt64(r["BelegId"])));
            }
        }

        private void dgvBestellungen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) oeffnen();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            oeffnen();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRowView r = getSelected();
            if (r == null) return;
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cf.setText(r["BestellNr"].ToString());
            if (cf.ShowDialog() == DialogResult.OK)
            {
                programSettings.dbase.Instance.ExecuteNonQuery("DELETE FROM `bestellungen` WHERE Id = @id",
                    new List<databaseParameter> { new databaseParameter("@id", Convert.ToInt64(r["Id"])) });
                fillListe();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            fillListe();
        }
    }
}
