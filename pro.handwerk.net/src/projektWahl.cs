using System;
using System.Collections.Generic;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// Project picker shown inside another screen: the projects of one customer (all projects when no
    /// customer is given). It removes itself from its parent when a project is chosen (projektid) or the
    /// picker is left (projektid 0); the parent reads the result in its ControlRemoved handler.
    /// </summary>
    public partial class projektWahl : SchoUserControl
    {
        public long projektid = 0;
        private Kunden kunde;
        private long vorgabeId;

        public projektWahl(Kunden _kunde, long _projektId)
        {
            InitializeComponent();
            kunde = _kunde;
            vorgabeId = _projektId;
        }

        /// <summary>
        /// Lists the customer's projects whose number, name or address contain the search term; the
        /// project the caller passed in is selected.
        /// </summary>
        public void suchen()
        {
            queryGenerator qg = new queryGenerator(typeof(AbsProjekt), 0, "Id DESC", "200", 1);
            qg.WhereString = "WHERE (ProjektNummer LIKE @such OR ProjektName LIKE @such OR Anschrift1 LIKE @such OR Anschrift2 LIKE @such OR Anschrift3 LIKE @such)";
            qg.Parameters.Add(new databaseParameter("@such", "%" + txtSuche.Text.Trim() + "%"));
            if (kunde != null)
            {
                qg.WhereString += " AND KundenId = @kundenId";
                qg.Parameters.Add(new databaseParameter("@kundenId", kunde.Id));
            }
            queryInfo qi = new queryInfo();
            qi.addQueryType(typeof(AbsProjekt), qg);
            dgvProjekte.DataSource = SchoDatabaseObjekt.db_load_list<AbsProjekt>(qi, null, DatabaseLoadLevel.normal).getListe();
            foreach (DataGridViewRow row in dgvProjekte.Rows)
            {
                if (((AbsProjekt)row.DataBoundItem).Id == vorgabeId)
                {
                    dgvProjekte.CurrentCell = row.Cells[0];
                }
            }
        }

        private void waehlen()
        {
            if (dgvProjekte.CurrentRow != null && dgvProjekte.CurrentRow.DataBoundItem is AbsProjekt)
            {
                projektid = ((AbsProjekt)dgvProjekte.CurrentRow.DataBoundItem).Id;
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

        private void projektWahl_Load(object sender, EventArgs e)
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
                dgvProjekte.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                schliessen();
            }
        }

        private void dgvProjekte_KeyDown(object sender, KeyEventArgs e)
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

        private void dgvProjekte_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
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
