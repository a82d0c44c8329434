using System;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// Picks one of the stored mail templates; vorlage stays null when the dialog is closed
    /// without a choice.
    /// </summary>
    public partial class frmSelectMailVorlage : Form
    {
        public Mailvorlage vorlage = null;

        public frmSelectMailVorlage()
        {
            InitializeComponent();
        }

        private void frmSelectMailVorlage_Load(object sender, EventArgs e)
        {
            this.Text = Language.getString("EMAILVORLAGEN");
            lstVorlagen.DisplayMember = "Name";
            lstVorlagen.DataSource = SchoDatabaseObjekt.db_load_list<Mailvorlage>(new queryInfo(), null, DatabaseLoadLevel.normal, 0, null).getListe();
        }

        private void uebernehmen()
        {
            vorlage = lstVorlagen.SelectedItem as Mailvorlage;
            Close();
        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            uebernehmen();
        }

        private void lstVorlagen_DoubleClick(object sender, EventArgs e)
        {
            uebernehmen();
        }
    }
}
