/*
 * Yes/no dialog about creating the database: the title and question come translated by key, and
 * the buttons return OK or Cancel.
 */
using pro.handwerk.net.Klassen.Settings;
using System.Net.Sockets;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.FirstStart
{
    public partial class formDbAnlegen : Form
    {

        public formDbAnlegen()
        {
            InitializeComponent();

            this.Text = Language.getString(this.Text);
            this.textBox1.Text = Language.getString("FRAGE_DB_ANLEGEN");
        }
    }
}
