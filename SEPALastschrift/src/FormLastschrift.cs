using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SEPALastschrift
{
    /// <summary>
    /// The debit register: lists the open debits, saves edits and deletions, and turns the selected debits into
    /// orders whose SEPA file is written to the Lastschriften folder.
    /// </summary>
    public partial class FormLastschrift : Form
    {
        private BindingList<Lastschrift> lastschriften = new BindingList<Lastschrift>();
        private List<Lastschrift> geaendert = new List<Lastschrift>();

        public FormLastschrift()
        {
            InitializeComponent();
            dgvLastschriften.AutoGenerateColumns = false;
            dgvAuftraege.AutoGenerateColumns = false;
            dtpAusfuehrung.Value = DateTime.Today.AddDays(1);
        }

        /// <summary>
        /// Creditor of the orders; the IBAN and BIC can be switched to another of the banks set by setBanken.
        /// </summary>
        public void setDaten(string strName, string strIban, string strBic, string strGlaeubigerId)
        {
            settings.strCALBELORName = strName;
            settings.strBSMIBAN = strIban;
            settings.strBSMBIC = strBic;
            settings.strCALBELORGlaeubigerId = strGlaeubigerId;
            zeigeAuftraggeber();
        }

        private void zeigeAuftraggeber()
        {
            lblNameWert.Text = settings.strCALBELORName;
            lblIbanWert.Text = settings.strBSMIBAN;
            lblBicWert.Text = settings.strBSMBIC;
            lblGlaeubigerWert.Text = settings.strCALBELORGlaeubigerId;
        }

        private static bool SEPA3Format()
        {
            return Properties.Settings.Default.SEPAFormat == 3;
        }

        private void FormLastschrift_Load(object sender, EventArgs e)
        {
            if (settings.strBank != null)
                cboBank.Items.AddRange(settings.strBank);
            try
            {
                new checker().CheckAuftragHeader();
                ladeLastschriften();
                ladeAuftraege();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Das Lastschriftregister konnte nicht geöffnet werden!\n" + ex.Message);
            }
        }

        private void ladeLastschriften()
        {
            lastschriften = new BindingList<Lastschrift>();
            foreach (DataRow dr in new checker().getLastschriften().Rows)
                lastschriften.Add(new Lastschrift(dr));
            geaendert.Clear();
            dgvLastschriften.DataSource = lastschriften;
        }

        private void ladeAuftraege()
        {
            List<AuftragHeader> auftraege = new List<AuftragHeader>();
            foreach (DataRow dr in new checker().getAuftraege(false).Rows)
                auftraege.Add(new AuftragHeader(dr));
            dgvAuftraege.DataSource = auftraege;
        }

        private void cboBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = cboBank.SelectedIndex;
            if (i < 0 || i >= settings.strIBAN.Length || i >= settings.strBIC.Length) return;
            settings.strBSMIBAN = settings.strIBAN[i];
            settings.strBSMBIC = settings.strBIC[i];
            zeigeAuftraggeber();
        }

        private void dgvLastschriften_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Lastschrift l = lastschriften[e.RowIndex];
            if (!geaendert.Contains(l)) geaendert.Add(l);
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            checker c = new checker();
            foreach (Lastschrift l in geaendert)
                c.updateLastschrift(l);
            ladeLastschriften();
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            if (dgvLastschriften.SelectedRows.Count == 0) return;
            if (MessageBox.Show("Die markierten Lastschriften löschen?", "Lastschriften", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            checker c = new checker();
            foreach (DataGridViewRow row in dgvLastschriften.SelectedRows)
            {
                Lastschrift l = (Lastschrift)row.DataBoundItem;
                if (!c.checkErledigt(l.Id))
                    c.deleteLastschrift(l.Id);
            }
            ladeLastschriften();
        }

        private void btnAuftrag_Click(object sender, EventArgs e)
        {
            List<Lastschrift> auswahl = dgvLastschriften.SelectedRows.Cast<DataGridViewRow>().Select(r => (Lastschrift)r.DataBoundItem).OrderBy(l => l.Id).ToList();
            if (auswahl.Count == 0)
            {
                MessageBox.Show("Bitte die Lastschriften für den Auftrag markieren.");
                return;
            }
            if (settings.strBank == null || !settings.DatenVollstaendig())
            {
                MessageBox.Show("Die Daten des Auftraggebers sind nicht vollständig!");
                return;
            }
            try
            {
                // One order per sequence type: a file holds one PmtInf block, and GUTS goes out as a transfer.
                foreach (IGrouping<string, Lastschrift> gruppe in auswahl.GroupBy(l => l.Sequenztyp))
                    erstelleAuftrag(gruppe.ToList(), dtpAusfuehrung.Value.Date);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der Auftrag konnte nicht erstellt werden!\n" + ex.Message);
            }
            ladeLastschriften();
            ladeAuftraege();
        }

        /// <summary>
        /// Builds the SEPA file of one order, stores the order with its positions and writes the file.
        /// </summary>
        private void erstelleAuftrag(List<Lastschrift> liste, DateTime dAusfuehrung)
        {
            // Same message id as checker.updateAuftragSQL uses when it rebuilds the file.
            string sMsgId = DateTime.Now.ToString("yyyyMMddhhmmss");
            string sSequenz = liste[0].Sequenztyp;
            string sXMLName = (sSequenz == "GUTS" ? "Gutschrift_" : "Lastschrift_") + sMsgId + ".xml";

            string sFullPath = Path.Combine(settings.strAppPath, "Lastschriften");
            if (!Directory.Exists(sFullPath))
                Directory.CreateDirectory(sFullPath);

            string sXML;
            if (sSequenz == "GUTS")
            {
                SEPA_Gutschrift gutschrift = gutschriftXML(liste, dAusfuehrung, sMsgId);
                sXML = gutschrift.getXMLString();
                gutschrift.saveDoc(Path.Combine(sFullPath, sXMLName));
            }
            else
            {
                SEPA_XML sepa_xml = lastschriftXML(liste, dAusfuehrung, sMsgId);
                sXML = sepa_xml.getXMLString();
                sepa_xml.saveDoc(Path.Combine(sFullPath, sXMLName));
            }

            AuftragHeader header = new AuftragHeader(0, settings.strCALBELORName, "Lastschrift", sSequenz, DateTime.Now, dAusfuehrung, settings.strCALBELORName,
                settings.strBSMIBAN, settings.strBSMBIC, settings.strCALBELORGlaeubigerId, sMsgId, sXMLName, sXML, false, null);
            List<AuftragBody> positionen = new List<AuftragBody>();
            for (int i = 0; i < liste.Count; i++)
            {
                Lastschrift l = liste[i];
                positionen.Add(new AuftragBody(0, 0, l.Id, i + 1, l.Kundenidentifikation, l.Betrag, l.Mandatid, l.Mandatdatum, l.Kundeniban, l.Kundenbic,
                    l.Kundenname, l.Kundennameoptional, l.Verwendungszweck));
            }
            new checker().saveAuftrag(header, positionen);
        }

        /// <summary>
        /// The pain.008 direct debit file of the given debits, with the creditor from settings.
        /// </summary>
        internal static SEPA_XML lastschriftXML(List<Lastschrift> liste, DateTime dAusfuehrung, string sMsgId)
        {
            SEPA_XML sepa_xml = new SEPA_XML(settings.strCALBELORName, "Lastschrift", liste[0].Sequenztyp, dAusfuehrung.ToShortDateString(), settings.strCALBELORName,
                settings.strBSMIBAN, settings.strBSMBIC, settings.strCALBELORGlaeubigerId, SEPA3Format(), sMsgId);
            foreach (Lastschrift l in liste)
                sepa_xml.addDebtor(l.Kundenidentifikation, l.Betrag.ToString("0.00"), l.Mandatid, l.Mandatdatum.ToShortDateString(), l.Kundenbic, l.Kundenname,
                    l.Kundeniban, l.Kundennameoptional ?? "", l.Verwendungszweck ?? "");
            return sepa_xml;
        }

        /// <summary>
        /// The pain.001 transfer file that pays the credit notes (GUTS, negative amounts) back to the customers.
        /// </summary>
        internal static SEPA_Gutschrift gutschriftXML(List<Lastschrift> liste, DateTime dAusfuehrung, string sMsgId)
        {
            SEPA_Gutschrift gutschrift = new SEPA_Gutschrift(settings.strCALBELORName, "Gutschrift", dAusfuehrung.ToShortDateString(), settings.strCALBELORName,
                settings.strBSMIBAN, settings.strBSMBIC, sMsgId);
            foreach (Lastschrift l in liste)
                gutschrift.AddCreditor(l.Kundenidentifikation, Math.Abs(l.Betrag).ToString("0.00"), l.Kundenbic, l.Kundenname, l.Kundeniban, l.Verwendungszweck ?? "");
            return gutschrift;
        }

        private void btnDatumAendern_Click(object sender, EventArgs e)
        {
            if (dgvAuftraege.CurrentRow == null) return;
            AuftragHeader auftrag = (AuftragHeader)dgvAuftraege.CurrentRow.DataBoundItem;
            if (auftrag.Sequenztyp == "GUTS") return;

            checker c = new checker();
            c.setPathAndFile();
            // Stores the new date and rebuilds the order's file.
            c.changeAbbuchungsDatum(dtpAusfuehrung.Value.ToShortDateString(), auftrag.AuftragId, SEPA3Format());
            ladeAuftraege();
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
