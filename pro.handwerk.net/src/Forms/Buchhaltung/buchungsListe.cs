/*
 * Shows booked invoice records in a paged, read-only grid and lets the user pick one. The control
 * is set up in Load, but the query generator `nav` is only created in the host form's Shown
 * handler, and every method that touches `nav` depends on that having run. startSuche builds the
 * SQL and count query from the search box and a fixed filter, then fillListe loads the current
 * page through `info`. A double-click or the select button stores the chosen row in
 * gewaehlterBeleg and closes the host form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Linq;

using System.Resources;

using database;

namespace pro.handwerk.net.Forms.Buchhaltung
{
    public partial class buchungsListe : SchoUserControl, ISchoUserControl
    {
        /// <summary>
        /// Holds the query generators by type; db_load_list reads the Beleg generator registered
        /// here in belegListe_Shown.
        /// </summary>
        queryInfo info = new queryInfo();
        queryGenerator nav;
        /// <summary>
        /// Only the rows of the page last loaded by fillListe.
        /// </summary>
        MonitoringList<Beleg> listeBelege = new MonitoringList<Beleg>();

        public Beleg gewaehlterBeleg;
        /// <summary>
        /// Stays -1 until setAktBeleg picks a row.
        /// </summary>
        public int belegindex = -1;


        public buchungsListe()
        {
            InitializeComponent();
            init();
            
        }

        /// <summary>
        /// Runs the same setup as the parameterless constructor.
        /// </summary>
        public buchungsListe(string fromLastWindows)
        {
            InitializeComponent();
            init();
            try{
              Convert.ToInt32(fromLastWindows);
            }catch(Exception){/*macht nix...*/}
        }

        private void init()
        {
           

            // Overrides the designer's auto-size for the first two columns so they keep a fixed
            // width of 125.
            pgvBelege.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            pgvBelege.Columns[0].Width = 125;

            pgvBelege.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            pgvBelege.Columns[1].Width = 125;
        }

        private void buchungsListe_Load(object sender, EventArgs e)
        {
            // Defers query setup to the host form's Shown event.
            FindForm().Shown += new System.EventHandler(belegListe_Shown);

            // Subscribed here and removed again in formIsClosing; MonitorActions.instance keeps a
            // reference to this control while it is subscribed.
            MonitorActions.instance.InsertOrDeleteHappen += new EventHandler<InsertOrDeleteEventArgs>(instance_InsertOrDeleteHappen);

            ActiveControl = txtSuche;

            OnShown(new EventArgs());
        }

        private void instance_InsertOrDeleteHappen(object sender, InsertOrDeleteEventArgs e)
        {
            // Reloads only for changes to the database that Beleg objects use, and passes false so
            // the user stays on the current page.
            if (e.Datenbank == SchoDatabaseObjekt.construct<Beleg>(true).databaseName)
            {
                startSuche(false);
            }
        }

        private void belegListe_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();

            // The page size starts as the number of grid rows, so one page fills the visible grid.
            nav = new queryGenerator(typeof(Beleg), pgvBelege.rowsZahl);
            info.addQueryType(typeof(Beleg), nav);

            startSuche();

            // OnPageChanged event loslösen, wichtig da sonst bei jedem Show die Methode durchlaufen wird! 
            nav.pageChanged -= new queryGenerator.OnPageChanged(q_pageChanged);
            //OnPageChanged event zuweisen
            nav.pageChanged += new queryGenerator.OnPageChanged(q_pageChanged);

            //fitRowsCountChanged event loslösen, wichtig da sonst bei jedem Show die Methode durchlaufen wird! 
            pgvBelege.fitRowsCountChanged -= new pagingGridView.OnFitRowsCountChanged(pgvBelege_fitRowsCountChanged);
            //fitRowsCountChanged event zuweisen
            pgvBelege.fitRowsCountChanged += new pagingGridView.OnFitRowsCountChanged(pgvBelege_fitRowsCountChanged);
        }

        private void pgvBelege_fitRowsCountChanged()
        {
            // When the number of rows that fit changes, the page size follows it and the search
            // restarts at page 1.
            this.nav.PerPage = this.pgvBelege.rowsZahl;
            this.startSuche();
        }

        /// <summary>
        /// Löst aus wenn man einen anderen Seitenknopf benutzt
        /// </summary>
        private void q_pageChanged(object sender, int page)
        {
            fillListe();
        }

        /// <summary>
        /// Startet einen neuüen Suchvorgang
        /// </summary>
        private void startSuche(bool reset = true)
        {
            if (reset)
            {
                nav.Page = 1;
            }

            List<string> whereCondition = new List<string>();
            List<string> whereFilterCondition = new List<string>();
            List<databaseParameter> prs = new List<databaseParameter>();

            // Limits the list to booked rows (Gebucht > 0) of the four invoice kinds.
            whereFilterCondition.Add("(Gebucht > 0 AND (BelegArt ='" + Belegarten.RECHNUNG.ToString() + "' OR BelegArt ='" + Belegarten.ABSCHLAGSRECHNUNG.ToString() + "' OR BelegArt ='" + Belegarten.SCHLUSSRECHNUNG.ToString() + "' OR  BelegArt ='" + Belegarten.TEILRECHNUNG.ToString() + "'))");

            string whereFilter = "";
            if (whereFilterCondition.Count > 0)
            {
                whereFilter = string.Join(" AND ", whereFilterCondition.ToArray());
            }


            string query = "SELECT a.* FROM belege AS a";
            // Gets the same WHERE clause as the main query, so the page count matches the rows
            // that can be shown.
            string countQueryString = "SELECT COUNT(ID) as anzahl FROM belege AS a";

            /*
             * Suchausdruck in der Suchbox mit ParameterPlatzhaltern umwandeln
             */
            string sText = txtSuche.Text.Trim();
            sText = sText.Replace("'","'");

            if (sText.Length > 0)
            {
                //Filterstring einfügen
                if (whereFilter.Length > 0)
                {
                    // Each LIKE term gets the filter appended, so "a.BelegNr LIKE @BelegNr AND
                    // (Gebucht > 0 ...)" is built and, because AND binds tighter than OR, the
                    // filter holds in every OR branch.
                    whereFilter = " AND " + whereFilter;
                }

                //Where Condition
                whereCondition.Add("a.BelegNr LIKE @BelegNr" + whereFilter);
                whereCondition.Add("a.BelegDatum LIKE @BelegDatum" + whereFilter);
                whereCondition.Add("a.BelegJahr LIKE @BelegJahr" + whereFilter);
                whereCondition.Add("a.Empfaenger_Vorname LIKE @Empfaenger_Vorname" + whereFilter);
                whereCondition.Add("a.Empfaenger_Nachname LIKE @Empfaenger_Nachname" + whereFilter);
                whereCondition.Add("a.Empfaenger_Strasse LIKE @Empfaenger_Strasse" + whereFilter);
                whereCondition.Add("a.Empfaenger_Plz LIKE @Empfaenger_Plz" + whereFilter);
                whereCondition.Add("a.Empfaenger_Ort LIKE @Empfaenger_Ort" + whereFilter);

                // Number, date and year match only as a prefix, while name and address fields
                // match anywhere in the text.
                prs.Add(new databaseParameter("@BelegNr", sText + "%"));
                prs.Add(new databaseParameter("@BelegDatum", sText + "%"));
                prs.Add(new databaseParameter("@BelegJahr", sText + "%"));
                prs.Add(new databaseParameter("@Empfaenger_Vorname", "%" + sText + "%"));
                prs.Add(new databaseParameter("@Empfaenger_Nachname", "%" + sText + "%"));
                prs.Add(new databaseParameter("@Empfaenger_Strasse", "%" + sText + "%"));
                prs.Add(new databaseParameter("@Empfaenger_Plz", "%" + sText + "%"));
                prs.Add(new databaseParameter("@Empfaenger_Ort", "%" + sText + "%"));

            }


            /* 
             * falls where conditions vorhanden sind die query Variablen um den where Ausdruck erweitern
             * anderen falls den filter auch noch hinzufügen
             */
            string where = "";
            if (whereCondition.Count > 0)
            {
                where = " WHERE " + string.Join(" OR ", whereCondition.ToArray());
            }
            else if (whereFilter.Length > 0)
            {
                where = " WHERE " + whereFilter;
            }
            query += where;
            countQueryString += where;


            // With an empty search box the parameter list is left as it is.
            if (prs.Count > 0)
            {
                nav.Parameters.Clear();
                nav.Parameters.AddRange(prs);
            }

            nav.Query = query;
            nav.countQueryString = countQueryString;

            fillListe();

        }

        /// <summary>
        /// Holt die Liste aus der Datenbank und schreibt sie in die pagingGrid
        /// </summary>
        private void fillListe()
        {
            // Loads through `info`, using the Query, countQueryString, Parameters, Page and
            // PerPage that are set on `nav`.
            listeBelege = SchoDatabaseObjekt.db_load_list<Beleg>(info);

            // Setting null first makes the grid rebind even if the same list object comes back.
            this.pgvBelege.DataSource = null;
            this.pgvBelege.DataSource = listeBelege.getListe();

            updateLabel();
        }


        /// <summary>
        /// Aktualisiert die Seitenanzeige
        /// </summary>
        private void updateLabel()
        {
            
            this.lblSeiteVon.Text = this.nav.Page.ToString();
            this.lblSeiteBis.Text = this.nav.Last.ToString();

            // First and last row numbers shown on the page. Example: PerPage 10, Page 3 with 7
            // rows loaded gives 21 and 20 + 10 - 10 + 7 = 27.
            this.lblVon.Text = (this.nav.PerPage * (this.nav.Page - 1) + 1).ToString();
            this.lblBis.Text = (this.nav.PerPage * (this.nav.Page - 1) + this.nav.PerPage - this.nav.PerPage + this.listeBelege.liste.Count).ToString();
        }

        #region SchoUserControl_Members

        /// <summary>
        /// Fixed values the host uses to label and place this control; Unique means only one
        /// instance is opened at a time.
        /// </summary>
        public string controlType()
        {
            return "buchungsListe";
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
            return programmTeile.Buchhaltung;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        public String getHeaderText()
        {
            return "Buchungsliste";
        }

        public String getHeaderWindowText()
        {
            return "Buchungsliste";
        }

        #endregion



        /// <summary>
        /// Removes the handler subscribed in buchungsListe_Load, so data changes no longer reload a
        /// closed list.
        /// </summary>
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            MonitorActions.instance.InsertOrDeleteHappen -= new EventHandler<InsertOrDeleteEventArgs>(instance_InsertOrDeleteHappen);
        }

        private void pgvBelege_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            setAktBeleg();
        }

        private void setAktBeleg()
        {
            // With no row selected nothing is set and the form stays open.
            if (pgvBelege.RowCount > 0 && pgvBelege.SelectedRows.Count > 0)
            {
              gewaehlterBeleg = (pgvBelege.Rows[pgvBelege.SelectedRows[0].Index]).DataBoundItem as Beleg;
              // The index is a position within the current page only, not across all results.
              belegindex = listeBelege.getListe().IndexOf(gewaehlterBeleg);

              // Closing the hosting form ends the selection. The caller reads gewaehlterBeleg
              // afterwards.
              FindForm().Close();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            startSuche();
        }

        private void btnSucheLoeschen_Click(object sender, EventArgs e)
        {
            txtSuche.Text = "";
            // startSuche sets Query again right after, and its default reset also returns to page
            // 1.
            nav.Query = null;
            nav.Page = 1;
            startSuche();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            setAktBeleg();
        }

        /// <summary>
        /// The paging buttons only change nav.Page; within this control the grid is refilled only
        /// by q_pageChanged or startSuche.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            nav.Page = 1;
        }
        
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            nav.Page--;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            nav.Page++;
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            nav.Page = nav.Last;
        }

        /// <summary>
        /// Typing starts no search; a search runs only on the search button, on clearing, on a
        /// change in fitting rows or on a change in the data.
        /// </summary>
        private void txtSuche_KeyUp(object sender, KeyEventArgs e)
        {
        }

    }
}
