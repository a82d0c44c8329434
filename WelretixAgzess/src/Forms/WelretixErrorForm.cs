using IxroTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace WelretixAgzess
{
    /// <summary>
    /// Lists the invoices whose recipient address is incomplete, with the correction found by
    /// AutoKorrekt. The user edits the corrections here or opens the address in the office program;
    /// "Übertragen" hands the list back through onEdited, which uploads the invoices.
    /// </summary>
    public partial class WelretixErrorForm : Form
    {
        private readonly BindingList<WelretixError> fehlerliste;
        private readonly Dictionary<string, Dokument> dokumente;
        private readonly Action<string, string> sendToWelretix;
        private readonly Action<Dictionary<string, Dokument>, BindingList<WelretixError>> onEdited;
        private WelretixError aktuell;

        public WelretixErrorForm(ref BindingList<WelretixError> fehlerliste, Dictionary<string, Dokument> dokumente, Action<string, string> sendToWelretix, Action<Dictionary<string, Dokument>, BindingList<WelretixError>> onEdited)
        {
            InitializeComponent();
            this.fehlerliste = fehlerliste;
            this.dokumente = dokumente;
            this.sendToWelretix = sendToWelretix;
            this.onEdited = onEdited;
            dgvFehler.AutoGenerateColumns = false;
            dgvFehler.DataSource = fehlerliste;
        }

        private void dgvFehler_SelectionChanged(object sender, EventArgs e)
        {
            aktuell = dgvFehler.CurrentRow == null ? null : dgvFehler.CurrentRow.DataBoundItem as WelretixError;
            Empfaenger k = aktuell == null ? null : aktuell.KorrigierterEmpfaenger;
            txtAnrede.Text = k == null ? "" : k.Anrede;
            txtName.Text = k == null ? "" : k.Name;
            txtZusatz.Text = k == null ? "" : k.Zusatz;
            txtStrasse.Text = k == null ? "" : k.Adresse.Strasse;
            txtPlz.Text = k == null ? "" : k.Adresse.Postleitzahl;
            txtOrt.Text = k == null ? "" : k.Adresse.Ort;
        }

        /// <summary>
        /// Writes the edited fields into the correction; it counts as corrected when it passes the
        /// length limits that loadData checks.
        /// </summary>
        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            if (aktuell == null || aktuell.KorrigierterEmpfaenger == null)
                return;
            Empfaenger k = aktuell.KorrigierterEmpfaenger;
            k.Anrede = txtAnrede.Text;
            k.Name = txtName.Text.Trim();
            k.Zusatz = txtZusatz.Text;
            k.Adresse.Strasse = txtStrasse.Text.Trim();
            k.Adresse.Postleitzahl = txtPlz.Text.Trim();
            k.Adresse.Ort = txtOrt.Text.Trim();
            aktuell.IstVerbessert = !(k.Adresse.Postleitzahl.Length < 3 || k.Adresse.Strasse.Length < 4 || k.Adresse.Ort.Length < 3 || k.Name.Length < 3);
            dgvFehler.Refresh();
        }

        private void btnImProgramm_Click(object sender, EventArgs e)
        {
            if (aktuell != null && sendToWelretix != null)
                sendToWelretix(aktuell.Fehler, aktuell.KundenNummer);
        }

        private void btnUebertragen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
            onEdited(dokumente, fehlerliste);
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
