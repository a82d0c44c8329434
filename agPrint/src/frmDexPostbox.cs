using System.Windows.Forms;

namespace agPrint
{
    /// <summary>
    /// Vorschau des Postservice-Auftrags: zeigt den Preis und fragt das Konto ab, von dem er
    /// abgebucht wird (vorbelegt mit Name, IBAN und BIC des Absenders). OK bestätigt den Auftrag.
    /// </summary>
    public partial class frmDexPostbox : Form
    {
        public frmDexPostbox(string preisText, string kundenname, string iban, string bic)
        {
            InitializeComponent();
            lblPreis.Text = preisText;
            tbxKontoinhaber.Text = kundenname;
            tbxIban.Text = iban;
            tbxBic.Text = bic;
        }

        public string DexKundeKontoinhaber
        {
            get { return tbxKontoinhaber.Text.Trim(); }
        }

        public string DexKundeIban
        {
            get { return tbxIban.Text.Trim(); }
        }

        public string DexKundeBic
        {
            get { return tbxBic.Text.Trim(); }
        }
    }
}
