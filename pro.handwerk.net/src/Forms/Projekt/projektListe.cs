/*
 * Shows projects in a paged, searchable, sortable grid and opens, deletes or drags the selected
 * project. Nothing is queried until the host form's Shown event. At that point myForm_Shown builds
 * the queryGenerator nav, registers it in info, fills the status filter and calls startSuche.
 * startSuche writes the SQL, the count query and the parameters into nav and calls fillListe.
 * fillListe loads the current page through info, rebinds the grid and refreshes the paging labels.
 * Page buttons, grid resizing, header clicks, the filter combo and global insert/delete
 * notifications all lead back into startSuche or fillListe.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using pro.handwerk.net.Forms.Projekt;
using pro.handwerk.net.Klassen.Helper;
using debugHelper;
using database;

namespace pro.handwerk.net.Forms.Projekt {
    public partial class projektListe : SchoUserControl, ISchoUserControl {
        /// <summary>
        /// Holds only the rows of the current page. Each fillListe replaces it, and updateLabel
        /// reads its count.
        /// </summary>
        MonitoringList<AbsProjekt> datenliste = new MonitoringList<AbsProjekt>();
        /// <summary>
        /// Stays null until myForm_Shown runs. datenZuControl checks for null; the other members
        /// expect it to be set.
        /// </summary>
        queryGenerator nav;
        /// <summary>
        /// Maps typeof(AbsProjekt) to nav. db_load_list reads the query through this map, so nav's
        /// settings only take effect once it is registered here.
        /// </summary>
        queryInfo info = new queryInfo();
        /// <summary>
        /// Mouse-down position in grid coordinates, used by the drag threshold in
        /// pagingGridView1_MouseMove.
        /// </summary>
        Point dragStart;
        /// <summary>
        /// When true, the host form is maximized at the end of myForm_Shown.
        /// </summary>
        bool maximized;

        public projektListe() {
            InitializeComponent();
        }

        public projektListe(bool _maximized) {
            InitializeComponent();
            maximized = _maximized;
        }

        public projektListe(string fromLastWindows) {
            InitializeComponent();

            try {
                var x =Convert.ToInt32(fromLastWindows);
            }
            catch(Exception) {
            }
        }

        /// <summary>
        /// FindForm() must return the host form here, so the control has to be placed on a form
        /// before it loads. The monitor subscription is removed again in formIsClosing.
        /// </summary>
        private void projektListe_Load(object sender, EventArgs e) {
            //Shown-Event
            FindForm().Shown += new EventHandler(myForm_Shown);

            //MonitoringList-Event
            MonitorActions.instance.InsertOrDeleteHappen += instance_InsertOrDeleteHappen;

            // Puts keyboard focus in the search box, so typing and Enter start a search straight
            // away.
            ActiveControl = txtSuche;
            this.OnShown(new EventArgs());
        }
        /// <summary>
        /// Reloads the current page when the global monitor reports an insert or delete on the
        /// table AbsProjekt maps to. The object from construct is used only to read that table
        /// name.
        /// </summary>
        void instance_InsertOrDeleteHappen(object sender, InsertOrDeleteEventArgs e) {
            if(e.Datenbank == SchoDatabaseObjekt.construct<AbsProjekt>(true).databaseName)
                fillListe();
        }

        void myForm_Shown(object sender, EventArgs e)
        {
            // Lets the form handle pending messages, such as painting, before the first database
            // query runs.
            System.Windows.Forms.Application.DoEvents();
            
            //Abfrage erstellen
            nav = new queryGenerator(
                typeof(AbsProjekt),                       //Typ des Datenbankobjektes
                pagingGridView1.rowsZahl,     //wie viele Elemente pro Seite
                "",                         //Suchspalte
                "",                         //wonach wird gesucht
                1);                         //ab welcher Seite

            // Only MySQL and SQLite set a default order here. Other systems keep the
            // queryGenerator's own order.
            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
                nav.order = " SortDatum DESC";


            if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
                nav.order = "SortDatum DESC";

            // Sorts by text pieces of the project name. For "A123-xyz" the keys are "A", then
            // "123", then "xyz"; the fifth character is not part of any key.
            if (programSettings.firmenVersion == "PRITALIX") {
                if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
                    nav.order = "SUBSTRING(Projektname, 1, 1),SUBSTRING(Projektname, 2, 3),SUBSTRING(Projektname, 6)";
                else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
                    nav.order = "substr(Projektname, 1, 1),substr(Projektname, 2, 3),substr(Projektname, 6)";
            }

            // Must happen before startSuche, which reads nav back from info.qinfo to get the table
            // name and primary key.
            info.addQueryType(typeof(AbsProjekt), (queryGenerator)nav);

            // Has to come before startSuche, which casts cbFilter.SelectedItem and would fail on
            // an empty combo.
            fillFilter();

            //Daten holen
            this.startSuche();
            
            //PageChangedEvent
            nav.pageChanged -= q_pageChanged;
            // Removing the handler before adding it keeps exactly one subscription if Shown fires
            // more than once.
            nav.pageChanged += q_pageChanged;

            pagingGridView1.fitRowsCountChanged -= pagingGridView1_fitRowsCountChanged;
            // Same remove-then-add pattern for the grid's report that its number of fitting rows
            // changed.
            pagingGridView1.fitRowsCountChanged += pagingGridView1_fitRowsCountChanged;

            if (maximized)
                FindForm().WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Takes the new row count as the page size and reloads without resetting the page number.
        /// </summary>
        void pagingGridView1_fitRowsCountChanged() {
            nav.PerPage = pagingGridView1.rowsZahl;
            fillListe();
        }

        /// <summary>
        /// Loads the page nav describes, sets the fixed column widths, rebinds the grid and updates
        /// the labels.
        /// </summary>
        void fillListe() {

            debugHelper.debugHelp.debug("------------- FILLLISTE -------------");

            // Detached for the whole reload so that changes to cbFilter cannot start startSuche
            // from inside fillListe. It is reattached at the end.
            cbFilter.SelectedValueChanged -= cbFilter_SelectedValueChanged;

            
            // Spalten-Header anpassen - Pritalix
            if (programSettings.firmenVersion == "PRITALIX") {
                // Looks the column up by its designer name, so this works whatever the header text
                // is.
                pagingGridView1.Columns["projektNameDataGridViewTextBoxColumn"].HeaderText = Language.getString("KEHRBUCHNUMMER");
            }

            //Daten holen
            datenliste = SchoDatabaseObjekt.db_load_list<AbsProjekt>(info, null, 1, 0, null);

            // Spaltenbreite - irgendwie muss es festgelegt werden, ghehtg nur über none
            pagingGridView1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Indexes follow the designer's AddRange order: 0 is project name, 2 is Datum and 4 is
            // StatusImage. Reordering the designer columns changes which columns get these widths.
            pagingGridView1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            pagingGridView1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

            // Spaltenbreite anpassen
            pagingGridView1.Columns[2].Width = 65;
            pagingGridView1.Columns[4].Width = 38;

            // Mindestbreite- Projektname größer
            pagingGridView1.Columns[0].Width = 200;

            //Daten neu zuweisen um die GUI upzudaten
            pagingGridView1.DataSource = null;
            // Setting the source to null first makes the grid drop its rows and rebind from the
            // new list.
            pagingGridView1.DataSource = datenliste.getListe();

            // Must run after datenliste is replaced, because the "to" number is built from its
            // count.
            updateLabel();

            cbFilter.SelectedValueChanged += cbFilter_SelectedValueChanged;
            
        }

        /// <summary>
        /// The first item has the value "ALLE", meaning no filter. Each projektStatus follows, with
        /// the label key PROJEKTSTATUS_&lt;NAME&gt; and the enum name as value; startSuche inserts
        /// that value into the Status condition.
        /// </summary>
        private void fillFilter() {

            cbFilter.SelectedValueChanged -= cbFilter_SelectedValueChanged;
            var combobox = new ComboboxItem(Language.getString("ALLE_PROJEKTE"),"ALLE");
            cbFilter.Items.Add(combobox);

            // Set while the handler is detached, so choosing the default does not start a search
            // before nav is configured.
            cbFilter.SelectedIndex = 0;
            foreach(projektStatus status in Enum.GetValues(typeof(projektStatus))){
                var cboxItem = new ComboboxItem(Language.getString("PROJEKTSTATUS_" + status.ToString().ToUpper()), status.ToString());
                cbFilter.Items.Add(cboxItem);
            }

            cbFilter.SelectedValueChanged += cbFilter_SelectedValueChanged;

        }

        /// <summary>
        /// Shows current and last page plus the record range. With PerPage 20, Page 3 and 12 rows:
        /// von = 20*2+1 = 41, bis = 40+0+12 = 52. The (PerPage - PerPage) term is always 0. An
        /// empty first page gives 1 and 0.
        /// </summary>
        private void updateLabel() {

            lblSeiteVon.Text = nav.Page.ToString();
            lblSeiteBis.Text = nav.Last.ToString();
            
            lblVon.Text = (((nav.PerPage * (nav.Page - 1)) + 1)).ToString();
            lblBis.Text= ((nav.PerPage * (nav.Page - 1)) + (nav.PerPage - nav.PerPage) + datenliste.liste.Count).ToString();

        }

        /// <summary>
        /// nav reports page changes here; every page change reloads the grid.
        /// </summary>
        void q_pageChanged(object sender, int page) {
            fillListe();
        }

        /// <summary>
        /// The paging buttons only set nav.Page; the reload comes through the pageChanged
        /// subscription.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e) {
            nav.Page++;
        }

        private void btnPrevious_Click(object sender, EventArgs e) {
            nav.Page--;
        }

        private void btnFirst_Click(object sender, EventArgs e) {
            nav.Page=1;
        }

        private void btnLast_Click(object sender, EventArgs e) {
            nav.Page = nav.Last;
        }

        /// <summary>
        /// Opens an empty edit form, or the PRITALIX variant. The list is not reloaded here.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e) {
            projektEdit webform;
            if (programSettings.firmenVersion != "PRITALIX") {
                webform = new projektEdit();

                formHelper.openForm("", null, null, webform, false, false, false);
            }
            else {
                projektEditPritalix p_webform = new projektEditPritalix();

                formHelper.openForm("", null, null, p_webform,false, false, false);
            }            
        }

        /// <summary>
        /// Does nothing without a selection or if the dialog does not return OK. Otherwise it saves
        /// the deletion, marks the object's state through ObjectHelper and reloads the page.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            
            AbsProjekt entryToDelete = getSelected();
            
            if (entryToDelete != null && confirmDelete(entryToDelete) == DialogResult.OK) {
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_delete<AbsProjekt>(null, entryToDelete, null, null, false, ""), true);

                //Objekt selber auf geloescht setzen!
                ObjectHelper.setNewState(entryToDelete);

                fillListe();
            }
        }

        /// <summary>
        /// Question-mark delete confirmation that shows the project name.
        /// </summary>
        private DialogResult confirmDelete(AbsProjekt p) {
            pro.handwerk.net.Controls.confirmForm confirm = new pro.handwerk.net.Controls.confirmForm(
                                                    confirmIcon.Fragezeichen,
                                                    confirmArt.Loeschen);
            confirm.setText(p.ProjektName);
            return confirm.ShowDialog();
        }

        private void btnEdit_Click(object sender, EventArgs e) {
            edit();
        }

        /// <summary>
        /// MultiSelect is off, so the loop sees at most one row. Returns null when nothing is
        /// selected or when reading DataBoundItem throws.
        /// </summary>
        AbsProjekt getSelected() {
            AbsProjekt r = null;            
            try {
                foreach (DataGridViewRow e in pagingGridView1.SelectedRows) {
                    r = (AbsProjekt)e.DataBoundItem;
                }
            }
            catch (Exception) {
                
            }
            return r;
        }

        /// <summary>
        /// Opens the matching edit form with the project's Id as a string. The PRITALIX form gets
        /// true as second argument, the standard form false.
        /// </summary>
        void edit() {
            var enteryToEdit = getSelected();

            if(enteryToEdit != null) {
                //Form erstellen
                if (programSettings.firmenVersion == "PRITALIX") {
                    projektEditPritalix webform = null;
                    webform = new projektEditPritalix(enteryToEdit.Id.ToString(),true);

                    formHelper.openForm("", null, null, webform, false,false,false);
                }
                else {
                    projektEdit webform = null;
                    
                    webform = new projektEdit(enteryToEdit.Id.ToString(), false);
                    formHelper.openForm("", null, null, webform, false, false, false);
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e) {
            startSuche();
        }

        /// <summary>
        /// Resets the text and the filter with its handler detached, so only the startSuche below
        /// runs a search.
        /// </summary>
        private void btnSucheLoeschen_Click(object sender, EventArgs e) {
            //alles weg
            nav.Page = 1;
            txtSuche.Text = "";

            cbFilter.SelectedValueChanged -= cbFilter_SelectedValueChanged;
            cbFilter.SelectedIndex = 0;
            cbFilter.SelectedValueChanged += cbFilter_SelectedValueChanged;


            this.startSuche();
        }

        private void txtSuche_KeyUp(object sender, KeyEventArgs e) {
            //Startsuche mit enter
            if (e.KeyCode == Keys.Return)
                startSuche();
        }

        /// <summary>
        /// Always goes back to page 1. Builds the filter and search conditions, writes the list
        /// query, the count query and the parameters into nav, then reloads.
        /// </summary>
        private void startSuche() {

            nav.Page = 1;

            List<string> where = new List<string>(); 

            //Liste möglicher Filter
            List<string> filter = new List<string>();
            List<databaseParameter> parameters = new List<databaseParameter>();

            // Either "ALLE" or a projektStatus name from fillFilter. The check ignores case.
            string filterQuery = ((ComboboxItem)cbFilter.SelectedItem).Value.ToString();

            string filterString = "";

            if (filterQuery.ToLower() != "alle") {
                filterString = " Status = '" + filterQuery + "' ";
                filter.Add(filterString);
            }

            string query = "";

            //mssql kann es so !
            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                // On MySQL the inner query returns only Ids; nav.vor and nav.nach below wrap it to
                // fetch the full rows. Other systems select the full rows with the customer name
                // directly.
                query = @"SELECT a.Id FROM PROJEKTE AS a LEFT JOIN KUNDEN AS b ON a.KundenId = b.Id";
            } else
            {
                query = @"SELECT a.*,b.name AS KundenName FROM PROJEKTE AS a LEFT JOIN KUNDEN AS b ON a.KundenId = b.Id";
            }
            
            // Count used when no search text is given; the filter WHERE is still appended below.
            string queryCount = "SELECT COUNT(ID) as anzahl FROM PROJEKTE";

            //suchstring
            var search = txtSuche.Text.Trim();
                search = search.Replace("'", "'");

            string x = "";
            // Each of the nine columns gets its own parameter. All match anywhere in the text
            // except Datum, which matches as a prefix: for "Mü" the parameters are "%Mü%" and
            // "Mü%".
            if (search.Length > 0) {

                queryGenerator gen = info.qinfo[typeof(AbsProjekt)];

                where.Add("b.Name LIKE @name");
                where.Add("b.Matchcode LIKE @matchcode");
                where.Add("b.Kundennummer LIKE @kundennummer");
                where.Add("a.ProjektName LIKE @projektname");
                where.Add("a.anschrift1 LIKE @anschrift1");
                where.Add("a.anschrift2 LIKE @anschrift2");
                where.Add("a.anschrift3 LIKE @anschrift3");
                where.Add("a.Bearbeiter LIKE @Bearbeiter");
                where.Add("a.Datum LIKE @Datum");
                
                //In like braucht man auch immer die %%. Macht Sinn, nur vergisst man es oft.
                parameters.Add(new databaseParameter("@name", "%" + search + "%"));
                parameters.Add(new databaseParameter("@matchcode", "%" + search + "%"));
                parameters.Add(new databaseParameter("@kundennummer", "%" + search + "%"));
                parameters.Add(new databaseParameter("@projektname", "%" + search + "%"));
                parameters.Add(new databaseParameter("@anschrift1", "%" + search + "%"));
                parameters.Add(new databaseParameter("@anschrift2", "%" + search + "%"));
                parameters.Add(new databaseParameter("@anschrift3", "%" + search + "%"));
                parameters.Add(new databaseParameter("@Bearbeiter", "%" + search + "%"));
                parameters.Add(new databaseParameter("@Datum", search + "%"));


                if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
                {
                    // Counting over the same join keeps the count consistent with the searched
                    // customer columns.
                    queryCount = $"SELECT count(a.{gen.primaryKey}) AS anzahl FROM {gen.databaseName} AS a LEFT JOIN kunden AS b ON a.KundenId = b.Id ";
                } else
                {
                    // Non-MySQL counts grouped primary keys inside a subquery that stays open. x
                    // closes it after the WHERE is appended.
                    queryCount = $"SELECT count (countAll) AS anzahl FROM (SELECT count(a.{gen.primaryKey}) AS countAll FROM {gen.databaseName} AS a LEFT JOIN kunden AS b ON a.KundenId = b.Id ";
                    x = " GROUP BY a." + gen.primaryKey + ") as dab";
                }
                
            }

            //Ist ein where vorhanden?
            string searchwhere = "";

            //an ersten where Filter (from combobox und OR along ihn kleben)
            if (where.Count > 0) {

                // Prefixes the filter with AND so it can be repeated behind every search term.
                if (filterString.Length > 0)
                    filterString = " AND " + filterString;
                
                // With terms A, B and filter F this gives " WHERE A AND F OR B AND F". AND binds
                // tighter than OR, so every alternative carries the filter.
                searchwhere = " WHERE " + string.Join(filterString + " OR ", where.ToArray()) + filterString;
            }
            //ansonsten from combobox in clauses einspeisen.
            else if (filterString.Length > 0) {
                // No search text: the status condition alone becomes the WHERE.
                searchwhere = " WHERE " + filterString;
            }

            //where anhängen
            query += searchwhere;

            // The count gets the same WHERE. In the grouped form it must come before x's GROUP BY
            // and closing parenthesis.
            queryCount += searchwhere;


            //fehlen noch das where und group by zum count
            queryCount += x;


            // nav.Parameters is only replaced when the search produced parameters.
            if (parameters.Count > 0) {
                nav.Parameters.Clear();
                nav.Parameters.AddRange(parameters);
            }

            if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
            {
                // The Id-only query is placed between these two pieces and joined back to PROJEKTE
                // and KUNDEN to get complete rows.
                nav.vor = "SELECT a.*,b.name AS KundenName FROM (";
                nav.nach = ") q JOIN PROJEKTE AS a ON a.Id=q.Id LEFT JOIN KUNDEN AS b ON a.KundenId = b.Id";

                nav.Query = query;
            } else
            {
                nav.Query = query;
            }


            nav.countQueryString = queryCount;

            fillListe();
        }

        /// <summary>
        /// Returns the current page as text, or "" before myForm_Shown has created nav.
        /// </summary>
        string ISchoUserControl.datenZuControl()
        {
            return nav==null?"":nav.Page.ToString();
        }

        public bool restoreWindowOnStartup() {
            return true;
        }

        public programmTeile ProgrammTeil() {
            return programmTeile.Projekte;
        }

        public string controlType() {
            return "projektliste";
        }

        /// <summary>
        /// PRITALIX installations show the building-list title; all others show the project-list
        /// title.
        /// </summary>
        public string getHeaderText()
        {
            if(programSettings.firmenVersion=="PRITALIX")
                return Language.getString("GEBAEUDELISTE");

            return Language.getString("PROJEKTLISTE");
        }

        formOpenMode ISchoUserControl.multiOpen() {
            return formOpenMode.Unique;
        }

        public string getHeaderWindowText()
        {
            if (programSettings.firmenVersion == "PRITALIX")
                return Language.getString("GEBAEUDELISTE");

            return Language.getString("PROJEKTLISTE");
        }

        /// <summary>
        /// Unsubscribes from the global monitor, so the closed control no longer reacts to inserts
        /// and deletes.
        /// </summary>
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            MonitorActions.instance.InsertOrDeleteHappen -= instance_InsertOrDeleteHappen;
        }

        private void pagingGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            edit();
        }

        private void txtSuche_KeyUp_1(object sender, KeyEventArgs e) {
            //Startsuche mit enter
            if (e.KeyCode == Keys.Return)
                startSuche();
        }

        /// <summary>
        /// Starts a copy drag of the selected project once the left button has moved at least the
        /// double-click size away from dragStart on either axis. With a 4x4 size, moving from
        /// (10,10) to (14,11) starts a drag.
        /// </summary>
        private void pagingGridView1_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                // Get the drag and drop threshold - that is how far the mouse has
                // to be moved before it is considered a drag instead of a click.
                Size dragSize = SystemInformation.DoubleClickSize;
                {
                    // If the mouse has moved sufficiently far enough, then do the drag and drop
                    if ((Math.Abs(e.X - dragStart.X) >= dragSize.Width) ||
                    (Math.Abs(e.Y - dragStart.Y) >= dragSize.Height)) {

                        AbsProjekt p = this.getSelected();

                        if(p != null) {
                            this.pagingGridView1.DoDragDrop(p, DragDropEffects.Copy);
                        }
                    }
                }
            }

        }

        private void btnFilter_Click(object sender, EventArgs e) {
            // Sets the panel's left edge half its width left of the button. With the designer
            // values that is 420 - 223/2 = 309. It then toggles visibility.
            pnlFilter.Location = new System.Drawing.Point(btnFilter.Location.X - (pnlFilter.Width / 2), pnlFilter.Location.Y);
            pnlFilter.Visible = !pnlFilter.Visible;
        }

        private void cbFilter_SelectedIndexChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Choosing a filter closes the panel and searches again from page 1.
        /// </summary>
        private void cbFilter_SelectedValueChanged(object sender, EventArgs e) {
            pnlFilter.Visible = false;
            startSuche();
            
        }


        private void pagingGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
        }

        private void pagingGridView1_MouseDown(object sender, MouseEventArgs e) {
            dragStart = e.Location;
        }

        private void pagingGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            ChangeOrder(e.ColumnIndex);
        }
        /// <summary>
        /// A branch only applies when the clicked header equals its localized string. The chosen
        /// term replaces nav.order, and startSuche reloads from page 1.
        /// </summary>
        private void ChangeOrder(int index) {
            string order = pagingGridView1.Columns[index].HeaderText;
            
            if (order.Equals(Language.getString("DGV_PROJEKTNAME")) || order.Equals(Language.getString("DGV_STATUS"))) {
                // Clicking the column that is already sorted adds DESC, and if the current order
                // already has DESC it is removed again. Repeated clicks therefore switch between
                // ascending and descending. For name and status the column's data field becomes the
                // ORDER BY term; the status light is sorted by the hidden status column's field.
                order = pagingGridView1.Columns[index] == StatusImage ? colStatus.DataPropertyName : pagingGridView1.Columns[index].DataPropertyName;
                // Example: with nav.order "ProjektName", a click gives "ProjektName DESC". The
                // next click sees DESC and strips it, leaving "ProjektName ".
                if (nav.order.Contains(order)) {
                    order = order + " DESC";
                }
                if (nav.order.Contains("DESC")) {
                    order = order.Replace("DESC", "");
                }
            }
            else if (order.Equals(Language.getString("DGV_ANSCHRIFT"))) {
                // Address sorts by the Anschrift3 field only.
                order = "Anschrift3";
                if (nav.order.Contains(order)) {
                    order = order + " DESC";
                }
                if (nav.order.Contains("DESC")) {
                    order = order.Replace("DESC", "");
                }
            }
            else if (order.Equals(Language.getString("DGV_KUNDE"))) {
                // The customer column sorts by the customer id, not by the displayed name.
                order = "KundenId";
                if (nav.order.Contains(order)) {
                    order = order + " DESC";
                }
                if (nav.order.Contains("DESC")) {
                    order = order.Replace("DESC", "");
                }
            }
            else if (order.Equals(Language.getString("DGV_DATUM"))) {
                // Database systems other than MySQL and SQLite keep the header text as the order
                // term.
                if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
                    order = "SortDatum";
                else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
                    order = " SortDatum";

                if (nav.order.Contains(order)) {
                    order = order + " DESC";
                }
                if (nav.order.Contains("DESC")) {
                    order = order.Replace("DESC", "");
                }
            }
            else {
                // Any header that is not matched above sorts by its column's data field, e.g. the
                // project name column when it is headed Kehrbuchnummer.
                order = pagingGridView1.Columns[index].DataPropertyName;
            }

            // Replaces the whole order, including the PRITALIX order set in myForm_Shown.
            nav.order = order;
            startSuche();
        }
    }
}
