using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using database;

namespace pro.handwerk.net
{
    /// <summary>
    /// Belegliste: alle Belege seitenweise, gefiltert nach Belegart und Suchtext; ein Doppelklick
    /// öffnet den Beleg im Belegeditor.
    /// </summary>
    public partial class belegListe : SchoUserControl, ISchoUserControl
    {
        queryInfo info = new queryInfo();
        queryGenerator nav;
        MonitoringList<Beleg> listeBelege = new MonitoringList<Beleg>();

        public belegListe()
        {
            InitializeComponent();
            fillBelegArten();
        }

        public belegListe(string fromLastWindows) : this()
        {
        }

        private void fillBelegArten()
        {
            cmbBelegArt.ValueMember = "BelegartName";
            cmbBelegArt.DisplayMember = "BelegartDisplay";
            DataTable dt = new DataTable();
            dt.Columns.Add("BelegartName");
            dt.Columns.Add("BelegartDisplay");
            // Die leere Belegart steht für alle Belege.
            dt.Rows.Add(new object[] { "", Language.getString("ALLE") });
            foreach (Belegarten ba in Enum.GetValues(typeof(Belegarten)))
            {
                dt.Rows.Add(new object[] { ba.ToString(), Language.getString("BELEGART_" + ba.ToString().ToUpper()) });
            }
            cmbBelegArt.DataSource = dt;
        }

        private void belegListe_Load(object sender, EventArgs e)
        {
            FindForm().Shown += new System.EventHandler(belegListe_Shown);

            MonitorActions.instance.InsertOrDeleteHappen += new EventHandler<InsertOrDeleteEventArgs>(instance_InsertOrDeleteHappen);

            ActiveControl = txtSuche;

            OnShown(new EventArgs());
        }

        private void instance_InsertOrDeleteHappen(object sender, InsertOrDeleteEventArgs e)
        {
            if (nav != null && e.Datenbank == SchoDatabaseObjekt.construct<Beleg>(true).databaseName)
            {
                startSuche(false);
            }
        }

        private void belegListe_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();

            nav = new queryGenerator(typeof(Beleg), pgvBelege.rowsZahl);
            // Die neuesten Belege zuerst.
            nav.order = "a.Id DESC";
            info.addQueryType(typeof(Beleg), nav);

            startSuche();

            nav.pageChanged -= new queryGenerator.OnPageChanged(q_pageChanged);
            nav.pageChanged += new queryGenerator.OnPageChanged(q_pageChanged);

            pgvBelege.fitRowsCountChanged -= new pagingGridView.OnFitRowsCountChanged(pgvBelege_fitRowsCountChanged);
            pgvBelege.fitRowsCountChanged += new pagingGridView.OnFitRowsCountChanged(pgvBelege_fitRowsCountChanged);

            cmbBelegArt.SelectedIndexChanged += new EventHandler(cmbBelegArt_SelectedIndexChanged);
        }

        private void cmbBelegArt_SelectedIndexChanged(object sender, EventArgs e)
        {
            startSuche();
        }

        private void pgvBelege_fitRowsCountChanged()
        {
            this.nav.PerPage = this.pgvBelege.rowsZahl;
            this.startSuche();
        }

        private void q_pageChanged(object sender, int page)
        {
            fillListe();
        }

        /// <summary>
        /// Startet einen neuen Suchvorgang: Belegart als Filter, der Suchtext über Nummer, Datum,
        /// Jahr, Kunde und Empfänger.
        /// </summary>
        private void startSuche(bool reset = true)
        {
            if (reset)
            {
                nav.Page = 1;
            }

            List<string> whereCondition = new List<string>();
            List<databaseParameter> prs = new List<databaseParameter>();

            string belegArt = cmbBelegArt.SelectedValue as string;
            if (!string.IsNullOrEmpty(belegArt))
            {
                whereCondition.Add("a.BelegArt = @BelegArt");
                prs.Add(new databaseParameter("@BelegArt", belegArt));
            }

            string sText = txtSuche.Text.Trim();
            if (sText.Length > 0)
            {
                whereCondition.Add("(a.BelegNr LIKE @BelegNr OR a.BelegDatum LIKE @BelegDatum OR a.BelegJahr LIKE @BelegJahr OR a.KundenName LIKE @KundenName"
                    + " OR a.Empfaenger_Vorname LIKE @Empfaenger_Vorname OR a.Empfaenger_Nachname LIKE @Empfaenger_Nachname OR a.Empfaenger_Ort LIKE @Empfaenger_Ort)");
                prs.Add(new databaseParameter("@BelegNr", sText + "%"));
                prs.Add(new databaseParameter("@BelegDatum", sText + "%"));
                prs.Add(new databaseParameter("@BelegJahr", sText + "%"));
                prs.Add(new databaseParameter("@KundenName", "%" + sText + "%"));
                prs.Add(new databaseParameter("@Empfaenger_Vorname", "%" + sText + "%"));
                prs.Add(new databaseParameter("@Empfaenger_Nachname", "%" + sText + "%"));
                prs.Add(new databaseParameter("@Empfaenger_Ort", "%" + sText + "%"));
            }

            string where = "";
            if (whereCondition.Count > 0)
            {
                where = " WHERE " + string.Join(" AND ", whereCondition.ToArray());
            }

            nav.Parameters.Clear();
            nav.Parameters.AddRange(prs);
            nav.Query = "SELECT a.* FROM belege AS a" + where;
            nav.countQueryString = "SELECT COUNT(ID) as anzahl FROM belege AS a" + where;

            fillListe();
        }

        private void fillListe()
        {
            listeBelege = SchoDatabaseObjekt.db_load_list<Beleg>(info);

            this.pgvBelege.DataSource = null;
            this.pgvBelege.DataSource = listeBelege.getListe();

            updateLabel();
        }

        private void updateLabel()
        {
            this.lblSeiteVon.Text = this.nav.Page.ToString();
            this.lblSeiteBis.Text = this.nav.Last.ToString();

            this.lblVon.Text = (this.nav.PerPage * (this.nav.Page - 1) + 1).ToString();
            this.lblBis.Text = (this.nav.PerPage * (this.nav.Page - 1) + this.listeBelege.liste.Count).ToString();
        }

        #region SchoUserControl_Members

        public string controlType()
        {
            return "belegliste";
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
            return programmTeile.Belege;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        public String getHeaderText()
        {
            return Language.getString("BELEGLISTE");
        }

        public String getHeaderWindowText()
        {
            return Language.getString("BELEGLISTE");
        }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            MonitorActions.instance.InsertOrDeleteHappen -= new EventHandler<InsertOrDeleteEventArgs>(instance_InsertOrDeleteHappen);
        }

        #endregion

        private void pgvBelege_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            oeffneBeleg();
        }

        /// <summary>
        /// Öffnet den gewählten Beleg im Belegeditor, als eigenes Fenster.
        /// </summary>
        private void oeffneBeleg()
        {
            if (pgvBelege.SelectedRows.Count > 0)
            {
                Beleg b = pgvBelege.SelectedRows[0].DataBoundItem as Beleg;
                if (b != null)
                {
                    formHelper.openForm("", null, null, new belegEditSizable(b.Id), false, false);
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            startSuche();
        }

        private void btnSucheLoeschen_Click(object sender, EventArgs e)
        {
            txtSuche.Text = "";
            startSuche();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            oeffneBeleg();
        }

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

        private void txtSuche_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                startSuche();
        }
    }
}
