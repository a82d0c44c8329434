using System;
using System.Collections.Generic;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// Customer picker shown inside another screen. It removes itself from its parent when a customer is
    /// chosen (kundenid, kunde) or the search is left (kundenid 0); the parent reads the result in its
    /// ControlRemoved handler.
    /// </summary>
    public partial class kundenWahl : SchoUserControl
    {
        public long kundenid = 0;
        public Kunden kunde = null;

        public kundenWahl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Finds customers by number, name or match code, or by name, town or street of one of their
        /// persons. An empty term lists the first customers by name.
        /// </summary>
        public void suchen()
        {
            string begriff = "%" + txtSuche.Text.Trim() + "%";
            queryGenerator qg = new queryGenerator(typeof(Kunden), 0, "k.Name", "50", 1,
                "SELECT DISTINCT k.* FROM `kunden` AS k LEFT JOIN `Adressen_Bezeichnung` AS b ON b.KundenId = k.Id LEFT JOIN `person` AS p ON b.AdressId = p.Id" +
                " WHERE k.Kundennummer LIKE @such OR k.Name LIKE @such OR k.Matchcode LIKE @such OR p.Nachname LIKE @such OR p.Vorname LIKE @such OR p.Ort LIKE @such OR p.Strasse LIKE @such");
            qg.Parameters.Add(new databaseParameter("@such", begriff));
            queryInfo qi = new queryInfo();
            qi.addQueryType(typeof(Kunden), qg);
            dgvKunden.DataSource = SchoDatabaseObjekt.db_load_list<Kunden>(qi, null, 3).getListe();
        }

        private void waehlen()
        {
            if (dgvKunden.CurrentRow != null && dgvKunden.CurrentRow.DataBoundItem is Kunden)
            {
                kunde = (Kunden)dgvKunden.CurrentRow.DataBoundItem;
                kundenid = kunde.Id;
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

        private void kundenWahl_Load(object sender, EventArgs e)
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
                dgvKunden.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                schliessen();
            }
        }

        private void dgvKunden_KeyDown(object sender, KeyEventArgs e)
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

        private void dgvKunden_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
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
