using System.Windows.Forms;

namespace agPrint
{
    /// <summary>
    /// Zeigt eine Liste (z.B. die PDF-Liste des Druckdialogs) zur Fehlersuche als Tabelle an.
    /// </summary>
    public partial class frmDataviewer : Form
    {
        public frmDataviewer(object data)
        {
            InitializeComponent();
            dgvDaten.DataSource = data;
        }
    }
}
