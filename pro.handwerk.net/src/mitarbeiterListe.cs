/*
 * Shows the employee records in a paged, read-only grid and lets the user search, add, edit and
 * delete them; administrators can also force users to log out. Setup runs in two steps: the Load
 * handler adjusts the grid columns and subscribes to the global change notifications, and the
 * containing form's Shown handler creates the paging query and does the first load. Every reload
 * goes through fillListe. It reads through the shared queryInfo, whose Mitarbeiter entry holds
 * either the plain paging query or the search query written by startSuche, and then refreshes the
 * page labels. The navigation buttons only change the page number; the reload comes from the
 * pageChanged handler. formIsClosing removes the global subscriptions again.
 */
#region Imports

using pro.handwerk.net.Controls;
using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.Klassen.Helper;
using debugHelper;
using database;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

#endregion

namespace pro.handwerk.net
{
    public partial class mitarbeiterListe : SchoUserControl, ISchoUserControl
    {

        /// <summary>
        /// Replaced by a fresh list on each fillListe call, so it holds only the rows of the
        /// current page or search result, not all employees.
        /// </summary>
        MonitoringList<Mitarbeiter> mitarbeiter = new MonitoringList<Mitarbeiter>();
        /// <summary>
        /// Maps the Mitarbeiter type to its query generator; fillListe and startSuche both work
        /// through this map.
        /// </summary>
        queryInfo info = new queryInfo();
        /// <summary>
        /// Stays null until myForm_Shown runs, so updateLabel and the navigation buttons depend on
        /// the form having been shown first.
        /// </summary>
        queryGenerator mitarbeiterNav;

        public mitarbeiterListe()
        {
            InitializeComponent();
        }

        #region ISchoUserControl Members

        /// <summary>
        /// wird aufgerufen wenn die Fruncktion im Funktionsdialog aufgerufen wird
        /// </summary>
        /// <returns>der UserControl Typ</returns>
        public string controlType()
        {
            return "mitarbeiterListe";
        }

        

        /// <summary>
        /// wird aufgerufen um die Daten zu dem Control zu ermitteln welche im Suchdialog angezeigt werden
        /// </summary>
        /// <returns>Daten als String</returns>
        public string datenZuControl()
        {
            return "";
        }

        /// <summary>
        /// retourniert welche Control-Group beim start von anwendung geöffnet wird
        /// </summary>
        /// <returns></returns>
        public bool restoreWindowOnStartup()
        {
            return true;
        }

        /// <summary>
        /// definiert ob der ProgrammTeil an Lizenzierung angehängt oder aufgeteilt
        /// ist
        /// </summary>
        /// <returns></returns>
        public programmTeile ProgrammTeil()
        {
            return programmTeile.Mitarbeiter;
        }

        /// <summary>
        /// wird aufgerufen um festzustellen ob die form nur eimal 
        /// eingeblendet werden dar beim Multi formHandler
        /// </summary>
        /// <returns></returns>
        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        /// <summary>
        /// wird aufgerufen wenn der text in der top-control box geholt werden soll
        /// wärend das Form aktiv ist
        /// </summary>
        /// <returns></returns>
        public string getHeaderText()
        {
            return Language.getString("LISTE_MITARBEITER");
        }

        /// <summary>
        /// wird aufgerufen wenn der text in der top-control box geholt werden soll
        /// wärend das Form aktiv ist
        /// </summary>
        /// <returns></returns>
        public string getHeaderWindowText()
        {
            return Language.getString("LISTE_MITARBEITER");
        }

        #endregion

        /// <summary>
        /// Detaches the two handlers added in mitarbeiterListe_Load. Without this, the
        /// MonitorActions singleton would keep a reference to this control and keep triggering
        /// reloads after it closes.
        /// </summary>
        public void formIsClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            MonitorActions.instance.InsertOrDeleteHappen -= instance_InsertOrDeleteHappen;
            MonitorActions.instance.RaiseLocalChangesHandler -= instance_RaiseLocalChangesHandler;
        }

        private void mitarbeiterListe_Load(object sender, EventArgs e)
        {
            // The query setup and the first database load are deferred to the form's Shown event
            // (myForm_Shown) instead of running here.
            this.FindForm().Shown += myForm_Shown;

            // Only administrators, and only when the company version is not "MELLAVIO", get the
            // bound "loggedin" checkbox column. Column 5 (FarbeDisplay) is pinned to 40 pixels so
            // the new column has room.
            if (programSettings.Instance.IsAdmin && programSettings.firmenVersion != "MELLAVIO")
            {
                DataGridViewCheckBoxColumn loggedinColumn = new DataGridViewCheckBoxColumn { HeaderText = "Angemeldet", Name = "angemeldet", Resizable = DataGridViewTriState.False, FlatStyle = FlatStyle.Standard, Width = 100, DataPropertyName="loggedin", AutoSizeMode=DataGridViewAutoSizeColumnMode.ColumnHeader };
                pagingGridView1.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                pagingGridView1.Columns[5].Width = 40;
                pagingGridView1.Columns.Add(loggedinColumn);
            }
            else
            {
                // Without the admin column, the grid panel grows by one button height and takes
                // over the strip where the two bottom buttons sit.
                pnlPagingGrid.Size = new System.Drawing.Size(pnlPagingGrid.Size.Width, pnlPagingGrid.Size.Height + btnClearLock.Height);
            }

            MonitorActions.instance.InsertOrDeleteHappen += instance_InsertOrDeleteHappen;
            MonitorActions.instance.RaiseLocalChangesHandler += instance_RaiseLocalChangesHandler;
            
            OnShown(new EventArgs());
        }

        void instance_RaiseLocalChangesHandler(object sender, localChangeEventArgs e)
        {
            // Only updates to the person table matter here. Each loaded employee raises a change
            // for "personenName" so bound views refresh without a new database query.
            if (e.UpdateType == databaseUpdateTypes.UPDATE)
            {
                if (e.DatabaseName == SchoDatabaseObjekt.construct<Person>(true).databaseName)
                {
                    foreach (Mitarbeiter m in mitarbeiter.liste)
                    {
                        m.raisePropertyChanged("personenName");
                    }
                }
            }
        }

        /// <summary>
        /// Inserts or deletes in the employee table trigger a full reload; changes to other tables
        /// are ignored.
        /// </summary>
        void instance_InsertOrDeleteHappen(object sender, InsertOrDeleteEventArgs e)
        {
            if (e.Datenbank == SchoDatabaseObjekt.construct<Mitarbeiter>(true).databaseName)
            {
                fillListe();
            }
        }

        void myForm_Shown(object sender, EventArgs e)
        {
            // Lets pending window messages run, so the form can paint before the blocking database
            // load starts.
            Application.DoEvents();

            // The page size starts as the number of rows the grid can currently fit.
            this.mitarbeiterNav = new queryGenerator(typeof(Mitarbeiter), pagingGridView1.rowsZahl);
            info.addQueryType(typeof(Mitarbeiter), mitarbeiterNav);

            this.fillListe();

            // Removing each handler before adding it keeps only one subscription, even if Shown
            // fires more than once.
            this.mitarbeiterNav.pageChanged -= q_pageChanged;
            this.mitarbeiterNav.pageChanged += q_pageChanged;

            // neue Anzahl Rows wird gegeben
            this.pagingGridView1.fitRowsCountChanged -= pagingGridView1_fitRowsCountChanged;
            this.pagingGridView1.fitRowsCountChanged += pagingGridView1_fitRowsCountChanged;
        }

        #region Methodes

        private void fillListe()
        {
            debugHelp.debug("-----------------FILLLISTE AUSGEFÜHRT--------------");
            // The rows are loaded through info, so whatever query startSuche last placed on the
            // Mitarbeiter generator decides which rows come back.
            this.mitarbeiter = SchoDatabaseObjekt.db_load_list<Mitarbeiter>(this.info);
            // Clearing the data source first makes the grid rebind to the new list instead of
            // keeping its old binding.
            this.pagingGridView1.DataSource = null;
            this.pagingGridView1.DataSource = this.mitarbeiter.getListe();
            this.updateLabel();
        }

        private void updateLabel()
        {
            this.lblSeiteVon.Text = this.mitarbeiterNav.Page.ToString();
            this.lblSeiteBis.Text = this.mitarbeiterNav.Last.ToString();
            // First row number on the page. For example, with PerPage 10 on page 3 this is 10*2+1
            // = 21.
            this.lblVon.Text = ((this.mitarbeiterNav.PerPage * (this.mitarbeiterNav.Page - 1)) + 1).ToString();
            // The two PerPage terms cancel, so this is PerPage*(Page-1) plus the rows actually
            // loaded. For example, with PerPage 10, page 3 and 7 loaded rows it shows 27.
            this.lblBis.Text = ((this.mitarbeiterNav.PerPage * (this.mitarbeiterNav.Page - 1)) + this.mitarbeiterNav.PerPage - this.mitarbeiterNav.PerPage + this.mitarbeiter.liste.Count).ToString();
        }

        private void q_pageChanged(object sender, int page)
        {
            fillListe();
        }

        /// <summary>
        /// When the grid's fitting row count changes, the page size follows it and the current page
        /// is reloaded.
        /// </summary>
        private void pagingGridView1_fitRowsCountChanged()
        {
            this.mitarbeiterNav.PerPage = this.pagingGridView1.rowsZahl;
            fillListe();
        }

        #endregion

        #region Buttons

        /// <summary>
        /// These handlers only set Page. The reload then happens through q_pageChanged, which calls
        /// fillListe.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            this.mitarbeiterNav.Page = this.mitarbeiterNav.Page + 1;
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            this.mitarbeiterNav.Page = this.mitarbeiterNav.Page - 1;
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            this.mitarbeiterNav.Page = 1;
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            this.mitarbeiterNav.Page = this.mitarbeiterNav.Last;
        }

        #endregion

        #region logik Buttons

	    /// <summary>
	    /// Shows a question dialog with the employee's name. The caller deletes only on
	    /// DialogResult.OK.
	    /// </summary>
	    private DialogResult confirmDelete(Mitarbeiter m)
	    {
		    confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
		    cf.setText(m.MitarbeiterName);

		    return cf.ShowDialog();
	    }

	    private void btnDelete_Click(object sender, EventArgs e)
        {
            // The count comes from the currently loaded list (page or search result). With one row
            // or none, the warning is shown instead of deleting.
            if(mitarbeiter.getCount() > 1)
            {
                Mitarbeiter m = getSelected();

                if (m != null && confirmDelete(m) == DialogResult.OK)
                {
                    // Deletes the record and saves it, then reloads the grid so the row
                    // disappears.
                    SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_delete<Mitarbeiter>(null, m), true);
                    ObjectHelper.setNewState(m);
                    fillListe();
                }
            }
            else
            {
                MessageBox.Show(Language.getString("LETZTER_MITARBEITER_LOESCHEN"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns the data item of the selected row. With MultiSelect off there is at most one;
        /// with no selection the result is null. If a cast throws, the exception is swallowed and
        /// the value found so far is returned.
        /// </summary>
        private Mitarbeiter getSelected()
        {
            Mitarbeiter m = null;

            try
            {
                foreach (object row in pagingGridView1.SelectedRows)
                {
                    m = (Mitarbeiter)((DataGridViewRow)row).DataBoundItem;
                }
            }
            catch(Exception)
            {
            }

            return m;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The limit is checked against the number of loaded rows, compared with
            // programSettings.maxUser.
            if (mitarbeiter.getCount() < programSettings.maxUser)
            {
                mitarbeiterEdit editMitarbeiter = new mitarbeiterEdit();
                formHelper.openForm("", null, null, editMitarbeiter);
            }
            else
            {
                MessageBox.Show(string.Format(Language.getString("MAXIMALE_MITARBEITER"), mitarbeiter.getCount().ToString(), programSettings.maxUser.ToString()), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txtSuche_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                startSuche();
            }
        }

        /// <summary>
        /// Builds a query that joins each employee to its linked person and matches the term as a
        /// prefix of first name, last name, city or street. The query is stored on the shared
        /// generator and then loaded through fillListe.
        /// </summary>
        private void startSuche()
        {
            // Passing of Parameters
            string suchbegriff = this.txtSuche.Text.Trim();
	        // Single quotes become a typographic apostrophe before the term goes into the LIKE
	        // parameters.
	        suchbegriff = suchbegriff.Replace("'", "’");
            queryGenerator qg = info.qinfo[typeof(Mitarbeiter)];

	        string queryStr = "";
	        string countQueryStr = "";

	        if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
	        {
		        // GROUP BY on the primary key keeps an employee to one row even when several
		        // linked persons match.
		        queryStr =
			        "SELECT a.* FROM " + qg.databaseName +
			        " AS a LEFT JOIN person_TO_mitarbeiter AS c ON a.Id = c.mitarbeiterId" +
			        " LEFT JOIN person AS b on c.personId = b.Id" +
			        " WHERE b.Vorname LIKE @vorname OR b.Nachname LIKE @nachname OR b.Ort like @ort OR b.Strasse like @strasse" +
					" GROUP BY a." + qg.primaryKey;

				// On SQLite this count query returns one row per matching employee.
				countQueryStr =
					"SELECT count(a."+qg.primaryKey+") AS anzahl " +
			        " FROM " + qg.databaseName +
			        " AS a LEFT JOIN person_TO_mitarbeiter AS c ON a.Id = c.mitarbeiterId" +
			        " LEFT JOIN person AS b on c.personId = b.Id" +
			        " WHERE b.Vorname LIKE @vorname OR b.Nachname LIKE @nachname OR b.Ort like @ort OR b.Strasse like @strasse" +
					" GROUP BY a." + qg.primaryKey ?? "";
		        qg.countQueryString = countQueryStr;
	        }
	        else
	        {
				queryStr =
			        "SELECT a.* FROM " + qg.databaseName +
			        " AS a LEFT JOIN person_TO_mitarbeiter AS c ON a.Id = c.mitarbeiterId" +
			        " LEFT JOIN person AS b on c.personId = b.Id" +
			        " WHERE b.Vorname LIKE @vorname OR b.Nachname LIKE @nachname OR b.Ort like @ort OR b.Strasse like @strasse" +
			        " GROUP BY a." + qg.primaryKey;

		        // Outside SQLite, the grouped query is wrapped in a derived table, so one row
		        // holds the number of matching employees.
		        countQueryStr =
					"SELECT count (countAll) AS anzahl FROM ("+
					"SELECT count(a."+qg.primaryKey+") AS countAll " +
			        " FROM " + qg.databaseName +
			        " AS a LEFT JOIN person_TO_mitarbeiter AS c ON a.Id = c.mitarbeiterId" +
			        " LEFT JOIN person AS b on c.personId = b.Id" +
			        " WHERE b.Vorname LIKE @vorname OR b.Nachname LIKE @nachname OR b.Ort like @ort OR b.Strasse like @strasse" +
					" GROUP BY a." + qg.primaryKey + ")";
		        qg.countQueryString = countQueryStr;
	        }

	        // Clearing first stops parameters from building up over repeated searches.
	        qg.Parameters.Clear();
            // Each parameter ends in a percent sign, so the search is a prefix match. With an
            // empty term the pattern is "%", which matches any non-null value; employees whose
            // joined person columns are all null still drop out.
            qg.Parameters.Add(new databaseParameter("@vorname", suchbegriff + "%"));
            qg.Parameters.Add(new databaseParameter("@nachname", suchbegriff + "%"));
            qg.Parameters.Add(new databaseParameter("@ort", suchbegriff + "%"));
            qg.Parameters.Add(new databaseParameter("@strasse", suchbegriff + "%"));
            qg.Query = queryStr;
            fillListe();
        }

        /// <summary>
        /// Empties the box and runs startSuche, which writes the join query back with an empty
        /// term, so the Query set to null here is replaced right away.
        /// </summary>
        private void btnSucheLoeschen_Click(object sender, EventArgs e)
        {
            this.txtSuche.Text = "";
            this.mitarbeiterNav.Query = null;
            this.startSuche();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.editMitarbeiter();
        }

        /// <summary>
        /// Opens the edit control for the selected employee and reloads this list whenever it
        /// reports changes. Nothing happens when no row is selected.
        /// </summary>
        private void editMitarbeiter()
        {
            Mitarbeiter m = getSelected();
            
            if (m != null)
            {
                mitarbeiterEdit editMitarbeiter = new mitarbeiterEdit(m.Id);
                // Verbinde mit dem aufgerufenen Event
                editMitarbeiter.ChangesHappen += new mitarbeiterEdit.changesHappen(this.edit_ChangesHappen);
                editMitarbeiter.Closed += edit_Closed;
                formHelper.openForm("", null, null, editMitarbeiter);
            }
        }

        /// <summary>
        /// Removes both subscriptions so a closed edit control no longer triggers reloads here.
        /// </summary>
        void edit_Closed(object sender, EventArgs e)
        {
            ((mitarbeiterEdit)sender).ChangesHappen -= new mitarbeiterEdit.changesHappen(this.edit_ChangesHappen);
            ((SchoUserControl)sender).Closed -= this.edit_Closed;
        }

        void edit_ChangesHappen()
        {
            fillListe();
        }

        #endregion

        /// <summary>
        /// Clicks on the header row (RowIndex -1) are ignored, and button cells are excluded from
        /// opening the editor.
        /// </summary>
        private void pagingGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            if (!(((pagingGridView)sender)[e.ColumnIndex, e.RowIndex] is DataGridViewButtonCell))
            {
                this.editMitarbeiter();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.startSuche();
        }

        #region CELL SELECTION

        /// <summary>
        /// A click on a checkbox cell, which is the admin-only "loggedin" column, handles forced
        /// logout of the selected employee.
        /// </summary>
        private void pagingGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            if (((pagingGridView)sender)[e.ColumnIndex, e.RowIndex] is DataGridViewCheckBoxCell)
            {
                Mitarbeiter m = getSelected();

                // Users cannot log themselves out this way; they only get a notice.
                if (m.Id == programSettings.Instance.MyIdAsInteger)
                {
                    confirmForm cf = new confirmForm(confirmIcon.Hand, confirmArt.NurHinweis);
                    string msg = Language.getString("HINWEIS_NICHT_SELBST_ABMELDEN") ;
                    cf.setText(msg);
                    DialogResult dialogResult2 = cf.ShowDialog();
                    return;
                }

                if (m.loggedin)
                {
                    confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.BenutzerAbmelden);
                    string msg = Language.getString("CONFIRM_FRAGE_BENUTZER_ABMELDEN");
                    msg = string.Format(msg, m.benutzername);
                    cf.setText(msg);
                    DialogResult result = cf.ShowDialog();

                    // Both OK and Yes clear the database flag; only Yes also writes the lock file
                    // for that employee.
                    if (result == DialogResult.OK || result == DialogResult.Yes)
                    {
                        if (result == DialogResult.Yes)
                        {
                            CreateLockFile(m.Id);
                        }
                        string sql = "UPDATE mitarbeiter SET loggedin=0 WHERE id=@id";
                        // The id is passed as Int64.
                        List<databaseParameter> param = new List<databaseParameter> { new databaseParameter("@id", Convert.ChangeType(m.Id, typeof(Int64))) };
                        programSettings.dbase.Instance.ExecuteNonQuery(sql, param);
                        m.loggedin = false;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// After OK, loads every employee with loggedin = 1 and writes a lock file for each one
        /// except the current user. The database flag is not changed here.
        /// </summary>
        private void btnLogoutAll_Click(object sender, EventArgs e)
        {
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.JaNeinFrage);
            string msg = Language.getString("CONFIRM_FRAGE_BENUTZER_ABMELDEN");
            msg = string.Format(msg, "ALLE");
            cf.setText(msg);

            if (cf.ShowDialog() == DialogResult.OK)
            {
                queryGenerator qg = new queryGenerator(typeof(Mitarbeiter));
                qg.Query = "SELECT * FROM mitarbeiter WHERE loggedin=@loggedin";
                qg.Parameters.Clear();
                qg.Parameters.Add(new databaseParameter("@loggedin", Convert.ChangeType(1, typeof(Int64))));

                MonitoringList<Mitarbeiter> ml = SchoDatabaseObjekt.db_load_list<Mitarbeiter>(new queryInfo { qinfo = { {typeof(Mitarbeiter), qg} } }, null, 1);

                for (int i = 0, len = ml.getCount(); i < len; i++)
                {
                    Mitarbeiter m;
                    if ((m = ml.liste[i]) != null && m.Id != programSettings.Instance.MyIdAsInteger)
                    {
                        CreateLockFile(m.Id);
                    }
                }
            }
        }

        private void btnClearLock_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The lock file is named after the employee id inside DatenPfad, for example "42.lock". An
        /// existing file is deleted and an empty one created in its place.
        /// </summary>
        private void CreateLockFile(long mitarbeiterId)
        {
            FileInfo lockFile = new FileInfo(Path.Combine(Konfiguration.Instance.DatenPfad, mitarbeiterId.ToString() + ".lock"));
            if (lockFile.Exists)
            {
                lockFile.Delete();
            }
            // Create returns an open stream, which is closed at once so the file handle is
            // released.
            lockFile.Create().Close();
        }

        private void pagingGridView1_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving the mouse with the left button held starts a copy drag of the selected
            // employee.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                Mitarbeiter m = getSelected();
                pagingGridView1.DoDragDrop(m, DragDropEffects.Copy);
            }
        }

        private void pagingGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 5 is FarbeDisplay, which has no bound property. Its color comes from the
            // hidden MitarbeiterFarbe column in the same row.
            if (e.ColumnIndex == 5)
            {
                DataGridView gridView = sender as DataGridView;
                Color ColorFromData = (Color)gridView["MitarbeiterFarbe", e.RowIndex].Value;
                gridView["FarbeDisplay", e.RowIndex].Style.SelectionBackColor = ColorFromData;
                e.CellStyle.BackColor = ColorFromData;
                // The selection color is set to the same color, so the colored cell keeps its
                // color when the row is selected.
                e.CellStyle.SelectionBackColor = ColorFromData;

            }
        }

        private void pagingGridView1_KeyUp(object sender, KeyEventArgs e)
        {
	        Mitarbeiter m = getSelected();

            if (sender is pagingGridView)
            {
                switch (e.KeyCode)
                {
                    // Return opens the editor the same way a double-click does.
                    case Keys.Return:
                        this.editMitarbeiter();
                        e.Handled = true;
                        break;
                    // Delete goes through btnDelete_Click, including its last-row check and the
                    // confirmation dialog.
                    case Keys.Delete:
                        this.btnDelete_Click(sender, e);
                        e.Handled = true;
                        break;
                    default:
                        break;
                }
            }
        }

        private int canonicModule(int number, int module)
        {
            // Maps a 1-based number to the range 0 to module-1. For example, with module 5: number
            // 1 gives 0, 5 gives 4 and 0 gives 4.
            int canonic = (number - 1 + module) % module;
            return canonic;
        }

        private void pagingGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }


    }

}
