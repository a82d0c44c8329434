using System.Windows.Forms;
using database;
using pro.handwerk.net.database;
using System.Collections.Generic;

namespace pro.handwerk.net.Forms.Buchhaltung
{
    public partial class frmMultiMahnung : Form
    {
        /// <summary>
        /// Only builds the designer layout: selection, dunning level and action buttons.
        /// </summary>
        public frmMultiMahnung()
        {
            InitializeComponent();
        }

        private void loadBelege(string query, List<global::database.databaseParameter> parameterList)
        {
        }

        private void loadMahnungen()
        {
        }
    }
}
