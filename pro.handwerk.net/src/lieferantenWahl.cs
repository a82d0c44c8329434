using System;
using System.Collections.Generic;
using System.Windows.Forms;
using database;

namespace pro.handwerk.net
{
    /// <summary>
    /// Supplier picker shown inside another screen. It removes itself from its parent when a supplier is
    /// chosen (lieferantenid, lieferant) or the search is left (lieferantenid 0); the parent reads the
    /// result in its ControlRemoved handler.
    /// </summary>
    public partial class lieferantenWahl : SchoUserControl
    {
        public long lieferantenid = 0;
        public Lieferant lieferant = null;

        public lieferantenWahl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Finds suppliers by number, name, match code or short name. An empty term lists the first
        /// suppliers by name.
        /// </summary>
        public void suchen()
        {
            queryGenerator qg = new queryGenerator(typeof(Lieferant), 0, "Name", "50", 1);
            qg.WhereString = "WHERE Lieferantennummer LIKE @such OR Name LIKE @such OR Matchcode LIKE @such OR Kurzbezeichnung LIKE @such";
            qg.Parameters.Add(new databaseParameter("@such", "%" + txtSuche.Text.Trim() + "%"));
            queryInfo qi = new queryInfo();
            qi.addQueryType(typeof(Lieferant), qg);
            dgvLieferanten.DataSource = SchoDatabaseObjekt.db_load_list<Lieferant>(qi, null, DatabaseLoadLevel.normal).getListe();
        }

        private void waehlen()
        {
            if (dgvLieferanten.CurrentRow != null && dgvLieferanten.CurrentRow.DataBoundItem is Lieferant)
            {
                lieferant = (Lieferant)dgvLieferanten.CurrentRow.DataBoundItem;
                lieferantenid = lieferant.Id;
            }
            schliessen();
        }

        private void schliessen()
        {
            if (Parent != null)
            {
                Parent.Controls.Remove(this);
            }
            Dispose();
        }

        private void lieferantenWahl_Load(object sender, EventArgs e)
        {
            suchen();
        }

        private void txtSuche_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                suchen();
            }
            else if (e.KeyCode == Keys.Down)
            {
                dgvLieferanten.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                schliessen();
            }
        }

        private void dgvLieferanten_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                waehlen();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                schliessen();
            }
        }

        private void dgvLieferanten_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                waehlen();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            waehlen();
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            schliessen();
        }
    }
}
