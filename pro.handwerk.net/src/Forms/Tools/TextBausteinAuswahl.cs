/*
 * Lets the user pick a text block from a grid filtered by a category combo box and a search text,
 * then hands the chosen block's Text back through uebernahmeText and closes the hosting form. On
 * load it restores the host form's last stored position and size, keeps storing them through the
 * formManager session on each move or resize, and then loads categories before text blocks.
 * Category change, the search button and Enter in the search box each rebuild the SQL query and
 * reload the grid.
 */
using pro.handwerk.net.database;
using System;
using System.Drawing;
using System.Windows.Forms;
using pro.handwerk.net.Controls;
using database;

namespace pro.handwerk.net.Forms.Tools
{
    public partial class TextBausteinAuswahl : SchoUserControl, ISchoUserControl
    {
        /// <summary>
        /// Holds the categories, with an extra "ALLE" entry at index 0 that does not come from the
        /// database.
        /// </summary>
        MonitoringList<TextBaustein_Kategorie> kats = null;
        MonitoringList<TextBaustein> bausteine = null;

        /// <summary>
        /// Stays an empty string unless a selected row is taken over before the form closes.
        /// </summary>
        public string uebernahmeText = "";

        public TextBausteinAuswahl()
        {
            InitializeComponent();
        }

        private void TextBausteinAuswahl_Load(object sender, EventArgs e)
        {
            // FindForm needs this control to sit on a form already when Load fires.
            FindForm().SizeChanged += new EventHandler(TextBausteinAuswahl_SizeChanged);
            FindForm().LocationChanged += new EventHandler(TextBausteinAuswahl_LocationChanged);
            // The handlers are attached first, so applying the stored bounds here fires them and
            // stores the same bounds again.
            updateSizeAndPos();

            loadKategorien();
            loadBausteine();
            ActiveControl = schoTextBox1;

            OnShown(new EventArgs());
            // Attached only after the combo box is bound, so binding its data source does not
            // trigger extra reloads during Load.
            schoCombobox1.SelectedValueChanged += new EventHandler(schoCombobox1_SelectedValueChanged);
        }

        private void schoCombobox1_SelectedValueChanged(object sender, EventArgs e)
        {
            loadBausteine();
        }

        private void updateSizeAndPos()
        {
            formManager.sessionWindowInfo lastSessionWindow = formManager.Instance.getLastSessionInfoFromControl(this.controlType());
            // Without stored info the form keeps its current bounds; Rect is read with .Value, so
            // stored info must carry a rectangle.
            if (lastSessionWindow != null)
            {
                FindForm().Top = lastSessionWindow.Rect.Value.Top;
                FindForm().Left = lastSessionWindow.Rect.Value.Left;
                FindForm().Width = lastSessionWindow.Rect.Value.Width;
                FindForm().Height = lastSessionWindow.Rect.Value.Height;
            }
        }

        private void TextBausteinAuswahl_LocationChanged(object sender, EventArgs e)
        {
            updateSession();
        }

        private void TextBausteinAuswahl_SizeChanged(object sender, EventArgs e)
        {
            updateSession();
        }

        private void updateSession()
        {
            formManager.sessionWindowInfo currentSessionWindowInfo = new formManager.sessionWindowInfo();
            currentSessionWindowInfo.Rect = new Rectangle(FindForm().Left, FindForm().Top, FindForm().Width, FindForm().Height);
            currentSessionWindowInfo.FormState = FindForm().WindowState;
            // Stored under the controlType key, which updateSizeAndPos reads back on the next
            // load.
            formManager.Instance.sessionFensterPositionenAdd(currentSessionWindowInfo, this.controlType());
        }

        private string getBausteinQueryString()
        {
            string queryString = "";
            // The LEFT JOIN keeps text blocks whose category has no match; the KategorieName alias
            // feeds the grid's first column.
            queryString += "SELECT b.Name AS KategorieName, a.* FROM textbausteine AS a LEFT JOIN txtkategorien AS b ON a.kategorie = b.id";
            bool hasAnd = false;
            if (schoTextBox1.Text.Trim().Length > 0)
            {
                // Single quotes are doubled so the search text stays inside the SQL literal, for
                // example a'b becomes '%a''b%'.
                queryString += " WHERE a.Kurzbezeichnung like '%" + schoTextBox1.Text.Trim().Replace("'", "''") + "%'";
                hasAnd = true;
            }
            TextBaustein_Kategorie kat = (TextBaustein_Kategorie)schoCombobox1.SelectedItem;
            // An Id of zero or less adds no category filter; hasAnd picks WHERE or AND, so text
            // "dach" with category 3 gives "WHERE a.Kurzbezeichnung like '%dach%' AND a.Kategorie
            // = '3'".
            if (kat.Id > 0)
            {
                if (!hasAnd)
                    queryString += " WHERE a.Kategorie = '" + kat.Id.ToString() + "'";
                else
                    queryString += " AND a.Kategorie = '" + kat.Id.ToString() + "'";
            }

            return queryString;
        }

        private void loadBausteine()
        {
            // With no category selected nothing is reloaded and the grid keeps its previous rows.
            if ((TextBaustein_Kategorie)schoCombobox1.SelectedItem != null)
            {
                queryInfo qi = new queryInfo();
                queryGenerator bausteine = new queryGenerator(typeof(TextBaustein), 0, "", "", 1, null);
                // The hand-built SQL replaces the query the generator would build for
                // TextBaustein.
                bausteine.Query = getBausteinQueryString();
                qi.qinfo.Add(typeof(TextBaustein), bausteine);
                this.bausteine = SchoDatabaseObjekt.db_load_list<TextBaustein>(qi, null, 99, 0, null);
                BausteinSource.DataSource = typeof(TextBaustein);
                BausteinSource.DataSource = this.bausteine.getListe();
            }
        }


        private void loadKategorien()
        {
            kats = SchoDatabaseObjekt.db_load_list<TextBaustein_Kategorie>(new queryInfo(), null, 99, 0, null);
            TextBaustein_Kategorie kat = new TextBaustein_Kategorie();
            kat.Name = Language.getString("ALLE");
            // Inserting at index 0 puts "ALLE" first, so the combo box starts on it after binding.
            kats.getListe().Insert(0, kat);
            KategorieSource.DataSource = typeof(TextBaustein_Kategorie);
            KategorieSource.DataSource = kats.getListe();
            schoCombobox1.DataSource = KategorieSource;
            schoCombobox1.ValueMember = "Id";
            schoCombobox1.DisplayMember = "Name";
        }

        /// <summary>
        /// Key under which the window bounds are stored and read back.
        /// </summary>
        public string controlType()
        {
            return "BausteinAuswahl";
        }

        public string datenZuControl()
        {
            return "";
        }

        public bool restoreWindowOnStartup()
        {
            return false;
        }

        public programmTeile ProgrammTeil()
        {
            return programmTeile.Belege;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        public string getHeaderText()
        {
            return Language.getString("TEXTBAUSTEINE");
        }

        public string getHeaderWindowText()
        {
            return Language.getString("TEXTBAUSTEINE");
        }
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            ;
        }

        private void schoButton2_Click(object sender, EventArgs e)
        {
            uebernehmen();
        }

        /// <summary>
        /// Closes the form even with no row selected, leaving uebernahmeText unchanged.
        /// </summary>
        private void uebernehmen()
        {
            TextBaustein bst = getSelected();
            if (bst != null)
            {
                uebernahmeText = bst.Text;
            }
            FindForm().Close();
        }

        private TextBaustein getSelected()
        {
            TextBaustein bst = null;
            // The grid allows no multiselect, so this yields the single selected row or null.
            foreach (DataGridViewRow r in pgvKate.SelectedRows)
            {
                bst = (TextBaustein)r.DataBoundItem;
            }
            return bst;
        }

        private void schoButton3_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void schoButton1_Click(object sender, EventArgs e)
        {
            loadBausteine();
        }

        private void schoTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the search box reloads just like the search button.
            if (e.KeyCode == Keys.Return)
                loadBausteine();
        }

        private void pgvKate_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            uebernehmen();
        }
    }
}
