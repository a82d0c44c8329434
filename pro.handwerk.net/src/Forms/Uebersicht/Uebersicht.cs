/*
 * Shows two read-only grids side by side with a column of buttons: projects filtered by status,
 * and appointments in a window around the current week filtered by employee. Load only wires
 * handlers; the combo boxes are filled and the lists first loaded when each grid is first
 * displayed, and later combo changes or insert/delete notifications for the matching table reload
 * them. Selecting a project highlights its appointments and selecting an appointment highlights
 * its project, with both SelectionChanged handlers detached during the change so the two grids do
 * not trigger each other back and forth. The monitor subscription added in Load is removed again
 * in formIsClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.database;
using pro.handwerk.net.Forms.Termine;


namespace pro.handwerk.net.Forms.Uebersicht
{
    public partial class Uebersicht : SchoUserControl, ISchoUserControl
    {
        // Member
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Replaced by each loadProjektListe call and bound to projekteBindingsource.
        /// </summary>
        private MonitoringList<AbsProjekt> listeProjekte = new MonitoringList<AbsProjekt>();
        /// <summary>
        /// Replaced by each loadTerminListe call and then narrowed in place to the chosen employee
        /// before binding.
        /// </summary>
        private MonitoringList<TerminAbs> listeTermine = new MonitoringList<TerminAbs>();
        /// <summary>
        /// Status names offered as "open"; filled in pgvProjekte_firstTimeDisplayed and used for
        /// the IN clause when the combo's "ALLE" entry is chosen, so it is empty before that
        /// handler runs.
        /// </summary>
        private List<string> alleOffenen = new List<string>();

        public Uebersicht()
        {
            // Must run before the firmenVersion check, because the row styles and panels touched
            // there are created here.
            InitializeComponent();

            // Nur mellavio
            if (programSettings.firmenVersion == "MELLAVIO")
            {
                // keine Projekte anzeigen!
                this.tableLayoutPanel2.RowStyles[1].Height = 0;
                // Row 1 of tableLayoutPanel2 holds panel1 with the appointment grid, so its height
                // of 0 collapses that half, and these two panels carry the KOMMUNIKATION and
                // TERMINE buttons.
                schoPanel4.Visible = false;
                schoPanel5.Visible = false;
            }   
        }

        private void Uebersicht_Load(object sender, EventArgs e)
        {
            // Any exception during setup is swallowed, and the finally block still raises OnShown.
            try
            {
                // Actionlisteners 
                MonitorActions.instance.InsertOrDeleteHappen += instance_InsertOrDeleteHappen;
                
                // ist im Designer ausgeschaltet
                this.pgvTermine.MultiSelect = true;

                // Combo filling and the first data load wait for each grid's first display instead
                // of running here.
                pgvProjekte.firstTimeDisplayed += pgvProjekte_firstTimeDisplayed;
                pgvTermine.firstTimeDisplayed += pgvTermine_firstTimeDisplayed;
                
                // höhe festlegen
                schoPanel1.Height = pgvTermine.Height + 15;
                // The button panel's height follows the project grid, recomputed whenever the
                // appointment grid resizes.
                pgvTermine.Resize += Uebersicht_SizeChanged;

                // With BottomCenter alignment, the two trailing blank lines push the visible
                // caption upward; this runs on each Load, so a second Load would append them
                // again.
                schoButton1.Text = schoButton1.Text + "\r\n\r\n";
                schoButton2.Text = schoButton2.Text + "\r\n\r\n";
                schoButton3.Text = schoButton3.Text + "\r\n\r\n";
                schoButton4.Text = schoButton4.Text + "\r\n\r\n";
            }
            catch (Exception)
            {
                // ignore
            }
            finally
            {
                this.OnShown(new EventArgs());
            }
        }

        void instance_InsertOrDeleteHappen(object sender, InsertOrDeleteEventArgs e)
        {           
            // The event's database name is compared with the table name of a freshly constructed
            // object of each type, and only the matching list reloads; both checks are
            // independent.
            if (e.Datenbank == global::database.SchoDatabaseObjekt.construct<AbsProjekt>(true).databaseName)
                loadProjektListe();

            if (e.Datenbank == global::database.SchoDatabaseObjekt.construct<TerminAbs>(true).databaseName)
                loadTerminListe();
        }
                
        /// <summary>
        /// Wegen der Projekteliste im mellaviomodus!
        /// </summary>
        void Uebersicht_SizeChanged(object sender, EventArgs e)
        {
            // In that firmenVersion the panel takes half the project grid's height plus 18,
            // otherwise the full height plus 18; a 158-pixel grid gives 97 or 176.
            if (programSettings.firmenVersion == "MELLAVIO")
            {
                schoPanel1.Height = pgvProjekte.Height/2 + 18;
            }
            else
                schoPanel1.Height = pgvProjekte.Height + 18;
                
        }

        /// <summary>
        /// The "ALLE" entry carries a null Value and sits at index 0, so the default selection
        /// means no employee filter.
        /// </summary>
        void pgvTermine_firstTimeDisplayed()
        {
            // cmb problem!!!
            ComboboxItem ciAlle = new ComboboxItem(Language.getString("ALLE"), null);
            cmbTermine.Items.Add(ciAlle);
            cmbTermine.SelectedIndex = 0;

            // Mitarbeiter
            queryInfo qi = new queryInfo();
            queryGenerator qg = new queryGenerator(typeof(Mitarbeiter), 0, "", "", 1, null);
            // Each employee becomes a combo item whose Value is the Mitarbeiter object that
            // loadTerminListe later casts back.
            MonitoringList<Mitarbeiter> listeMitarbeiter = global::database.SchoDatabaseObjekt.db_load_list<Mitarbeiter>(qi, null, 99, 0, null);
            foreach (Mitarbeiter mitarbeiter in listeMitarbeiter.getListe())
            {
                ComboboxItem ci = new ComboboxItem(mitarbeiter.MitarbeiterName, mitarbeiter);
                cmbTermine.Items.Add(ci);
            }

            // Attached only after the items and SelectedIndex are set, so filling the combo does
            // not reload the list before it is complete.
            cmbTermine.SelectedIndexChanged += cmbTermine_SelectedIndexChanged;

            // nun er einmalig geladen werden kann die liste terminnachgeladen werden
            loadTerminListe();
        }

        void cmbTermine_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadTerminListe();
        }

        /// <summary>
        /// Needs cmbTermine to already have a selected item, which pgvTermine_firstTimeDisplayed
        /// provides.
        /// </summary>
        void loadTerminListe()
        {
            // event  aus
            this.pgvTermine.SelectionChanged -= new EventHandler(pgvTermine_SelectionChanged);

            // The "ALLE" entry yields null here, which skips the employee filter below.
            Mitarbeiter selectedMitarbeiter = (Mitarbeiter)((ComboboxItem)cmbTermine.SelectedItem).Value;

            var firstThisWeek = datumHelper.GetFirstDayOfWeek(DateTime.Now);
            var lastThisWeek = datumHelper.GetLastDayOfWeek(DateTime.Now);

            // Stepping two days outside the current week and snapping back to week boundaries
            // widens the range to the first day of the preceding week and the last day of the
            // following one.
            var firstCalcWeek = firstThisWeek.AddDays(-2);
            var lastCalcWeek = lastThisWeek.AddDays(2);

            var firstBackupWeek = datumHelper.GetFirstDayOfWeek(firstCalcWeek);
            var lastBackupWeek = datumHelper.GetLastDayOfWeek(lastCalcWeek);

            lblZeitraum.Text = firstBackupWeek.ToShortDateString() + " - " + lastBackupWeek.ToShortDateString();

            // Dates are written in year-month-day order with time so they can be placed directly
            // into the SQL BETWEEN comparison.
            string von = firstBackupWeek.ToString("yyyy-MM-dd HH:mm:ss");
            string bis = lastBackupWeek.ToString("yyyy-MM-dd HH:mm:ss");
            // An appointment is included when its start or its end falls inside the range.
            string where = " WHERE ";
            
            where += " StartTermin BETWEEN '" + von + "' AND '" + bis + "' OR ";
            where += " EndTermin BETWEEN '" + von + "' AND '" + bis + "'";
            

            queryInfo qi = new queryInfo();
            queryGenerator qg = new queryGenerator(typeof(TerminAbs), 0, "", "", 1, null);
            qi.updateWhereString(typeof(TerminAbs), where);
            qi.qinfo[typeof(TerminAbs)].order = " StartTermin";

            // Replaces the list object, so the earlier list is no longer the one bound after this
            // call.
            listeTermine = global::database.SchoDatabaseObjekt.db_load_list<TerminAbs>(qi, null, 5, 0, null);

            // jetzt nach MA auswählen!
            if (selectedMitarbeiter != null)
            {
                // hier muss ich sichergehen, dass auch der termin als solches dem MA zugeordnet ist!
                List<TerminAbs> delList = new List<TerminAbs>();
                // Candidates are collected first and removed afterwards, since removing from the
                // list while enumerating it would throw; Contains relies on Mitarbeiter equality.
                foreach (TerminAbs ta in listeTermine.getListe())
                {
                    if (!ta.Mitarbeiter.getListe().Contains(selectedMitarbeiter))
                    {
                        delList.Add(ta);
                    }
                }

                if (delList.Count > 0)
                {
                    foreach (TerminAbs del in delList)
                    {
                        listeTermine.getListe().Remove(del);
                    }
                }
            }

            // Setting null first forces the binding source to rebind even if the same list object
            // is assigned.
            terminBindingsource.DataSource = null;
            terminBindingsource.DataSource = listeTermine.getListe();

            // selections reset
            pgvTermine.ClearSelection();

            // selectionchanged event bekommt ZUSATZ-DATEN
            pgvTermine.SelectionChanged += new EventHandler(pgvTermine_SelectionChanged);
        }

        /// <summary>
        /// The editor gets an edit copy together with the original object.
        /// </summary>
        void pgvTermine_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            TerminAbs terminAbs = (TerminAbs)getSelected(typeof(TerminAbs));
            if (terminAbs != null)
            {
                TerminEdit terminEdit = new TerminEdit(global::database.SchoDatabaseObjekt.copyForEdit(terminAbs, true), terminAbs);
                formHelper.openForm("", null, null, terminEdit, false, false, false);
            }
        }

        /// <summary>
        /// Runs once on first display; the "ALLE" entry's Value is the string "ALLE", the others
        /// carry enum names.
        /// </summary>
        void pgvProjekte_firstTimeDisplayed()
        {
            // Auswahl-Liste
            ComboboxItem ciAlle = new ComboboxItem(Language.getString("ALLE_OFFENE"), "ALLE");
            cmbProjekt.Items.Add(ciAlle);
            cmbProjekt.SelectedIndex = 0;
            foreach (projektStatus ps in Enum.GetValues(typeof(projektStatus)))
            {
                switch (ps)
                {
                    // Closed and aborted statuses are left out of both the combo and the
                    // open-status list.
                    case projektStatus.Geschlossen:
                    case projektStatus.Abgebrochen:
                        //ignore
                        break;
                    default:
                        // The label key is built from the upper-cased enum name prefixed with
                        // PROJEKTSTATUS_.
                        ComboboxItem ci = new ComboboxItem(Language.getString("PROJEKTSTATUS_" + ps.ToString().ToUpper()), ps.ToString());
                        cmbProjekt.Items.Add(ci);

                        alleOffenen.Add(ps.ToString());
                        break;
                }
            }

            // projekte laden
            loadProjektListe();

            // nun einfluss auf Termine nehmen
            cmbProjekt.SelectedIndexChanged += new EventHandler(cmbProjekt_SelectedIndexChanged);
        }

        /// <summary>
        /// Appointments with ProjektId 0 or below have no project to highlight.
        /// </summary>
        void pgvTermine_SelectionChanged(object sender, EventArgs e)
        {
            TerminAbs terminAbs = (TerminAbs)getSelected(typeof(TerminAbs));
            if (terminAbs != null && terminAbs.ProjektId > 0)
                selectProjekt(terminAbs.ProjektId);
        }

        /// <summary>
        /// Both handlers are detached because selecting appointment rows would otherwise call
        /// selectProjekt, which in turn would reselect here; removing with a new delegate works
        /// since delegates compare by target and method.
        /// </summary>
        void selectTermine(long p)
        {
            // event  aus
            this.pgvProjekte.SelectionChanged -= new EventHandler(pgvProjekte_SelectionChanged);
            this.pgvTermine.SelectionChanged -= new EventHandler(pgvTermine_SelectionChanged);

            // selections reset
            pgvTermine.ClearSelection();

            List<int> selrows = new List<int>();
            foreach (DataGridViewRow row in pgvTermine.Rows)
            {
                TerminAbs o = (TerminAbs)row.DataBoundItem;
                // ist element
                if (o.ProjektId == p)
                {
                    // Indexes are gathered first, and every matching row is selected; several can
                    // stay selected because Load turned MultiSelect on for this grid.
                    selrows.Add(row.Index);
                }
            }

            if (selrows.Count > 0)
            {
                foreach (int i in selrows)
                {
                    pgvTermine.Rows[i].Selected = true;
                }
            }

            // event wieder an
            this.pgvProjekte.SelectionChanged += new EventHandler(pgvProjekte_SelectionChanged);
            this.pgvTermine.SelectionChanged += new EventHandler(pgvTermine_SelectionChanged);
        }

        /// <summary>
        /// Same detach/attach pattern as selectTermine; pgvProjekte keeps MultiSelect off, so at
        /// most one row remains selected.
        /// </summary>
        void selectProjekt(long p)
        {
            // event  aus
            this.pgvProjekte.SelectionChanged -= new EventHandler(pgvProjekte_SelectionChanged);
            this.pgvTermine.SelectionChanged -= new EventHandler(pgvTermine_SelectionChanged);

            // selections reset
            pgvProjekte.ClearSelection();

            // alle DB-Einträge
            foreach (DataGridViewRow row in pgvProjekte.Rows)
            {
                AbsProjekt o = (AbsProjekt)row.DataBoundItem;
                // ist element
                if (o.Id == p)
                {
                    row.Selected = true;
                }
            }

            // event wieder an
            this.pgvProjekte.SelectionChanged += new EventHandler(pgvProjekte_SelectionChanged);
            this.pgvTermine.SelectionChanged += new EventHandler(pgvTermine_SelectionChanged);
        }

        void cmbProjekt_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadProjektListe();
        }

        void loadProjektListe()
        {
            // event  aus
            this.pgvProjekte.SelectionChanged -= new EventHandler(pgvProjekte_SelectionChanged);

            // Either "ALLE" or a projektStatus name, as stored by pgvProjekte_firstTimeDisplayed;
            // requires a selected item.
            string value = ((ComboboxItem)cmbProjekt.SelectedItem).Value.ToString();

            // andernfalls den passenden String abholen
            string where = "";

            // With open statuses A and B the clause becomes " WHERE Status IN ('A','B')", a single
            // status gives " WHERE Status = 'A'".
            if (value == "ALLE")
            {
                where = " WHERE Status IN ('"
                        + string.Join("','", this.alleOffenen.ToArray())
                        + "')";
            }
            else
            {
                where = " WHERE Status = '"
                        + value
                        + "'";
            }

            // liste laden
            queryInfo qi = new queryInfo();
            queryGenerator qg = new queryGenerator(typeof(AbsProjekt), 0, "", "", 1, null);
            qi.updateWhereString(typeof(AbsProjekt), where);

            this.listeProjekte = SchoDatabaseObjekt.db_load_list<AbsProjekt>(qi, null, 1, 0, null);

            // Columnsizes
            this.pgvProjekte.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.pgvProjekte.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.pgvProjekte.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.pgvProjekte.Columns[2].Width = 78;
            this.pgvProjekte.Columns[3].Width = 38;
            this.pgvProjekte.Columns[4].Width = 128;

            // Null first forces a rebind of the freshly loaded list.
            projekteBindingsource.DataSource = null;
            projekteBindingsource.DataSource = this.listeProjekte.getListe();

            // selections reset
            pgvProjekte.ClearSelection();

            // selectionchanged event bekommt ZUSATZ-DATEN
            pgvProjekte.SelectionChanged += new EventHandler(pgvProjekte_SelectionChanged);
        }
        /// <summary>
        /// A project selection highlights all its appointments in the other grid.
        /// </summary>
        void pgvProjekte_SelectionChanged(object sender, EventArgs e)
        {
            AbsProjekt absProjekt = (AbsProjekt)getSelected(typeof(AbsProjekt));
            if (absProjekt != null)
                selectTermine(absProjekt.Id);
        }
        private void pgvProjekte_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AbsProjekt absProjekt = (AbsProjekt)getSelected(typeof(AbsProjekt));
            if (absProjekt != null)
            {
                // The firmenVersion decides which project editor class opens.
                if (programSettings.firmenVersion != "PRITALIX")
                {
                    projektEdit pe = new projektEdit(absProjekt.Id.ToString(), false);
                    formHelper.openForm("", null, null, pe, false, false, false);
                }
                else
                {
                    projektEditPritalix pe = new projektEditPritalix(absProjekt.Id.ToString(), false);
                    formHelper.openForm("", null, null, pe, false, false, false);
                }
            }
        }

        // holt für ein gegebene Gridname die selektierten Elemente zurück
        private object getSelected(Type typ)
        {
            // Returns the data item of the last row enumerated in SelectedRows, or null when
            // nothing is selected, the type matches neither grid, or an exception occurs.
            object o = null;
            try
            {
                if (typ == typeof(AbsProjekt))
                {
                    foreach (DataGridViewRow row in pgvProjekte.SelectedRows)
                    {
                        o = (AbsProjekt)row.DataBoundItem;
                    }
                }

                if (typ == typeof(TerminAbs))
                {
                    foreach (DataGridViewRow row in pgvTermine.SelectedRows)
                    {
                        o = (TerminAbs)row.DataBoundItem;
                    }
                }

            }
            catch (Exception)
            {
                // ignore
            }
            return o;
        }

        #region *** ISchoUserControl
        /// <summary>
        /// Identifier of this control type for the hosting window logic.
        /// </summary>
        public string controlType()
        {
            return "Uebersicht";
        }

        public string datenZuControl()
        {
            return "";
        }

        public bool restoreWindowOnStartup()
        {
            return true;
        }

        public programmTeile ProgrammTeil()
        {
            return programmTeile.Projekte;
        }

        public formOpenMode multiOpen()
        {
            // Only one instance of this overview is meant to be open at a time.
            return formOpenMode.Unique;
        }

        public string getHeaderText()
        {
            return Language.getString("UEBERSICHT");
        }

        public string getHeaderWindowText()
        {
            return Language.getString("UEBERSICHT");
        }

        /// <summary>
        /// Removes the subscription made in Load so the monitor no longer calls into this control
        /// after it closes.
        /// </summary>
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            MonitorActions.instance.InsertOrDeleteHappen -= instance_InsertOrDeleteHappen;
        }
        #endregion


        private void schoButton2_Click(object sender, EventArgs e)
        {
            // Projektanlegen
            projektEdit pe = new projektEdit();
            // Opens an empty project editor for a new project.
            formHelper.openForm("", null, null, pe, false, false, false);
        }

        private void schoButton1_Click(object sender, EventArgs e)
        {
            personEdit frm = new personEdit();
            // Opens an empty person editor.
            formHelper.openForm("", null, null, frm, false, false, false);
        }

        private void schoButton4_Click(object sender, EventArgs e)
        {
            // Opens the appointment planner with no preset values.
            TerminPlaner frm = new TerminPlaner(null, null, null);
            formHelper.openForm("", null, null, frm, false, false, false);
        }

    }
}
