using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SEPALastschrift
{
    /// <summary>
    /// Books the debits of an order out in the bookkeeping database: each entry linked to one of its debits gets the
    /// receipt date, the marker GL (paid by direct debit) and the amount, and the order gets its AusgebuchtAm date.
    /// </summary>
    public partial class FormAusbuchen : Form
    {
        private string strBuchPath;
        private string strBuchFile;
        private string strBuchPass;

        public FormAusbuchen(string _path, string _file, string _pass)
        {
            InitializeComponent();
            dgvAuftraege.AutoGenerateColumns = false;
            strBuchPath = _path;
            strBuchFile = _file;
            strBuchPass = _pass;
        }

        private void FormAusbuchen_Load(object sender, EventArgs e)
        {
            try
            {
                new checker().CheckAuftragHeader();
                ladeAuftraege();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Das Lastschriftregister konnte nicht geöffnet werden!\n" + ex.Message);
            }
        }

        private void ladeAuftraege()
        {
            checker c = new checker();
            List<AuftragHeader> auftraege = new List<AuftragHeader>();
            foreach (DataRow dr in c.getAuftraege(true).Rows)
            {
                AuftragHeader a = new AuftragHeader(dr);
                a.Summe = c.GetAuftragSumme(a.AuftragId.ToString());
                auftraege.Add(a);
            }
            dgvAuftraege.DataSource = auftraege;
        }

        private void btnAusbuchen_Click(object sender, EventArgs e)
        {
            if (dgvAuftraege.CurrentRow == null) return;
            AuftragHeader auftrag = (AuftragHeader)dgvAuftraege.CurrentRow.DataBoundItem;
            string sDatum = dtpEingang.Value.ToShortDateString();
            checker c = new checker();

            DataTable dtBody = c.getAuftragBody(auftrag.AuftragId);
            if (!c.setPathAndFile(strBuchPath, strBuchFile, strBuchPass))
            {
                MessageBox.Show("Die Buchhaltung " + System.IO.Path.Combine(strBuchPath, strBuchFile) + " wurde nicht gefunden!");
                return;
            }
            int nAnzahl = 0;
            foreach (DataRow dr in dtBody.Rows)
                nAnzahl += c.LastschriftAusbuchen(dr["LastschriftId"].ToString(), sDatum, "GL", Convert.ToDecimal(dr["Betrag"]));

            // changeAusgebuchtAmDatum works on the selected database, so the register is selected again first.
            c.setPathAndFile();
            c.changeAusgebuchtAmDatum(sDatum, auftrag.AuftragId, Properties.Settings.Default.SEPAFormat == 3);

            MessageBox.Show(nAnzahl.ToString() + " Buchungen ausgebucht.");
            ladeAuftraege();
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
