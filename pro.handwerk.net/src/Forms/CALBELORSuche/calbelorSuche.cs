using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using database;

namespace pro.handwerk.net.Forms.CALBELORSuche
{
    /// <summary>
    /// Sucht einen Bezirksschornsteinfegermeister (CALBELOR) zur Adresse eines Projekts.
    /// Als Dialog (ShowDialog) oder eingebettet (TopLevel = false): nach der Wahl schließt er
    /// sich bzw. entfernt sich aus dem Elternelement.
    /// </summary>
    public partial class calbelorSuche : Form
    {
        public CALBELOR selectedCALBELOR = null;

        public string selectedCALBELORName
        {
            get { return selectedCALBELOR != null ? selectedCALBELOR.Name_Komplett : ""; }
        }

        public calbelorSuche(string strasse, string hnr, string plz, string ort)
        {
            InitializeComponent();
            Text = Language.getString("CALBELORSUCHE");
            txtStrasse.Text = (strasse ?? "").Trim();
            txtHnr.Text = (hnr ?? "").Trim();
            txtPlz.Text = (plz ?? "").Trim();
            txtOrt.Text = (ort ?? "").Trim();
            suchen();
        }

        /// <summary>
        /// Meister mit passender PLZ (Anfang) und Ort; leere Felder schränken nicht ein.
        /// </summary>
        private void suchen()
        {
            string sql = "SELECT * FROM `" + SchoDatabaseObjekt.construct<CALBELOR>().databaseName + "` WHERE Plz LIKE @Plz AND Ort LIKE @Ort ORDER BY Nachname";
            List<databaseParameter> param = new List<databaseParameter>();
            param.Add(new databaseParameter("@Plz", txtPlz.Text.Trim() + "%"));
            param.Add(new databaseParameter("@Ort", "%" + txtOrt.Text.Trim() + "%"));
            List<CALBELOR> liste = new List<CALBELOR>();
            foreach (DataRow row in SchoDatabaseObjekt.loadQuery(sql, param).Rows)
            {
                liste.Add(new CALBELOR(row));
            }
            calbelorBindingSource.DataSource = liste;
        }

        private void btnSuchen_Click(object sender, EventArgs e)
        {
            suchen();
        }

        private void uebernehmen()
        {
            selectedCALBELOR = calbelorBindingSource.Current as CALBELOR;
            if (selectedCALBELOR == null)
                return;
            if (TopLevel)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                Parent.Controls.Remove(this);
            }
        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            uebernehmen();
        }

        private void dgvCalbelor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                uebernehmen();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            selectedCALBELOR = null;
            if (TopLevel)
                Close();
            else
                Parent.Controls.Remove(this);
        }
    }
}
