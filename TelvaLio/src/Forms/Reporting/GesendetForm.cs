/*
 * Shows a list of sent jobs in a paging grid, newest first, and lets the user ask the web service
 * for one job's shipping status or for monthly statistics. The constructor stores the list, then
 * Init hides the status panel, fixes the column widths and binds the sorted list. Clicking a row's
 * status image cell fetches job info for that row's VerarbeitungsID and writes it into the status
 * panel; clicking the small picture box hides the panel again. The statistics button asks for
 * current month or all months and opens WebStatistikForm when entries come back. Each service call
 * builds a new EltavanWebService from the customer settings.
 */
using TelvaLio.Classes;
using TelvaLio.Classes.Web;
using TelvaLio.Classes.Web.UserStats;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TelvaLio.Forms.Reporting
{
    public partial class GesendetForm : Form
    {
        private List<Gesendet> _versandliste;
        public GesendetForm(List<Gesendet> versandliste)
        {
            // The controls must exist before Init touches them, and _versandliste must be set
            // before Init because LoadData reads it.
            InitializeComponent();
            _versandliste = versandliste;
            Init();
        }
                        
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Ausblendung des Panels zur Darstellung der Job-Informationen.
            ShowStatusInfo(false);
        }

        #region 'Init, Feldbelegungen und Datagridview-Section ...' 
        /// <summary>
        /// A null list makes OrderByDescending in LoadData throw, so callers must pass a list,
        /// though it may be empty.
        /// </summary>
        private void Init()
        {            
            mainPagingGridView.AutoGenerateColumns = false;
            this.Text = Strings.SentFormTitle;
            ShowStatusInfo(false);
            InitDataGridView();
            LoadData();
        }

        /// <summary>
        /// The grid is in Fill mode, so five columns are switched to fixed widths (120 + 250 + 65 +
        /// 50 + 50 = 535 px) and the Info column takes the rest. Columns are found by their
        /// designer Name; a renamed column makes the lookup return null and the assignment throw.
        /// </summary>
        private void InitDataGridView()
        {            
            mainPagingGridView.Columns["gesendetDatumDataGridViewTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            mainPagingGridView.Columns["verarbeitungsIDDataGridViewTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            mainPagingGridView.Columns["DruckTextDataGridViewTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            mainPagingGridView.Columns["BlaetterDataGridViewTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            mainPagingGridView.Columns["PreisDataGridViewTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            
            mainPagingGridView.Columns["gesendetDatumDataGridViewTextBoxColumn"].Width = 120;
            mainPagingGridView.Columns["verarbeitungsIDDataGridViewTextBoxColumn"].Width = 250;
            mainPagingGridView.Columns["DruckTextDataGridViewTextBoxColumn"].Width = 65;
            mainPagingGridView.Columns["BlaetterDataGridViewTextBoxColumn"].Width = 50;
            mainPagingGridView.Columns["PreisDataGridViewTextBoxColumn"].Width = 50;
                        
            mainPagingGridView.Columns["gesendetInfoDataGridViewTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void LoadData()
        {
            // Der weniger elegante schnellere Weg soll erstmal genügen.
            VersandBindingSource.DataSource = typeof(Gesendet);
            // ToList yields a new sorted list, so _versandliste itself keeps its order; dates 1st,
            // 3rd, 2nd show as 3rd, 2nd, 1st.
            VersandBindingSource.DataSource = _versandliste.OrderByDescending(x => x.GesendetDatum).ToList();
            // Clearing and reassigning the grid's DataSource makes it rebind to the new list.
            mainPagingGridView.DataSource = null;
            mainPagingGridView.DataSource = VersandBindingSource;
        }

        /// <summary>
        /// Returns the bound Gesendet of the last row the loop visits in SelectedRows, or null when
        /// nothing is selected or the item is not a Gesendet. Any exception is swallowed and the
        /// value found so far is returned.
        /// </summary>
        private Gesendet getSelected()
        {
            Gesendet ret = null;
            try
            {
                foreach (DataGridViewRow s in mainPagingGridView.SelectedRows)
                {
                    ret = s.DataBoundItem as Gesendet;
                }
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// Builds the label text; a null info yields an empty string. The status line reads "status
        /// ( kind )" or a fallback message, and every other field is added only when it is
        /// non-empty.
        /// </summary>
        private string getJobInfo(EltavanWebUserJobInfo nfo)
        {
            StringBuilder build = new StringBuilder();
            if (nfo != null)
            {
                build.AppendLine();
                build.AppendLine("Versandstatus:");
                if (!string.IsNullOrEmpty(nfo.Versandstatus))
                {
                    build.AppendLine(string.Format("{0} ( {1} )", nfo.Versandstatus, nfo.StatusArt));
                }
                else
                {
                    build.AppendLine("Für den ausgewählten Auftrag liegen keine Sendungsinformationen vor.");
                }
                if (!string.IsNullOrEmpty(nfo.Einlieferungsname))
                {
                    build.AppendLine();
                    build.AppendLine(string.Format("Einlieferungsdateiname: {0}", nfo.Einlieferungsname));
                }

                if (!string.IsNullOrEmpty(nfo.Verarbeitungsdatum))
                {
                    build.AppendLine();
                    build.AppendLine(string.Format("Verarbeitungsdatum: {0}", nfo.Verarbeitungsdatum));
                }
                if (!string.IsNullOrEmpty(nfo.Kuvertierungsdatum))
                {
                    build.AppendLine(string.Format("Kuvertierungsdatum: {0}", nfo.Kuvertierungsdatum));
                }
                if (!string.IsNullOrEmpty(nfo.Postuebergabedatum))
                {
                    build.AppendLine(string.Format("Postübergabedatum: {0}", nfo.Postuebergabedatum));
                }
            }
            return build.ToString();
        }


        /// <summary>
        /// Panel, label and picture box are always switched together; calling without an argument
        /// hides them.
        /// </summary>
        private void ShowStatusInfo(bool show = false)
        {
            VersandstatusPanel.Visible = show;
            SendInfoLabel.Visible = show;
            pictureBox1.Visible = show;
        }
        #endregion

        #region 'Überschrieben Methoden des DataGridView' 
        /// <summary>
        /// The MessageForm lives for the whole handler and is disposed even on the early return.
        /// </summary>
        private void mainPagingGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            using (new MessageForm())
            {
                // Clicks in any other column do nothing.
                if (e.ColumnIndex == VersandStatusImageColumn.Index)
                {                    
                    Classes.Gesendet selectedGesendet = getSelected();
                    if (selectedGesendet == null)
                    {
                       return;
                    }
                    EltavanWebService webservice = new EltavanWebService(Settings.PostserviceKunde.EltavanKundenID, Settings.PostserviceKunde.EltavanKundenPwRest);
                    EltavanWebUserJobInfo nfo = webservice.GetJobInfo(selectedGesendet.VerarbeitungsID);
                    // The panel is shown only when the service returned info, while the label text
                    // is set either way.
                    ShowStatusInfo(nfo != null);
                    SendInfoLabel.Text = getJobInfo(nfo);
                }
            }
        }
        #endregion

        #region 'Monatsstatistik...'
        /// <summary>
        /// Any answer other than Yes leaves both values at 0, which getUserStats turns into empty
        /// strings for all months. A null or empty result shows an information message instead of
        /// the statistics form.
        /// </summary>
        private void MonatsStatistikSizedButton_Click(object sender, EventArgs e)
        {                                                
            int jahr = 0;
            int monat = 0;
            DialogResult dr = Classes.Helper.Tools.ShowQuestion(
                "Möchten Sie die Statistik für den aktuellen Monat erstellen? " + Strings.GeneralLinebreak +
                "Bei Bestätigung mit NEIN, werden Ihnen alle Monate angzeigt", "Monatsstatistik");
            if (dr == DialogResult.Yes)
            {
                jahr = DateTime.Now.Year;
                monat = DateTime.Now.Month;
            }
            List<EltavanWebUserStats> stats = getUserStats(jahr, monat);
            if (stats != null && stats.Count > 0)
            { 
                WebStatistikForm webstat = new WebStatistikForm(stats);
                webstat.ShowDialog();
            }
            else
            {
                Classes.Helper.Tools.ShowInformation("Für die Kundennummer '" + Settings.PostserviceKunde.EltavanKundenID + "' liegt keine Monatsstatistik vor."
                    , "Monatsstatistik");
            }                               
        }

        /// <summary>
        /// Both values must be positive to be formatted; the year is padded to four digits and the
        /// month to two, so month 3 becomes "03". If either is 0, both strings stay empty.
        /// </summary>
        private List<EltavanWebUserStats> getUserStats(int jahr, int monat)
        {
            EltavanWebService webservice = new EltavanWebService(Settings.PostserviceKunde.EltavanKundenID, Settings.PostserviceKunde.EltavanKundenPwRest);
            string jahresangabe = string.Empty;
            string monatsangabe = string.Empty;
            if (jahr > 0 && monat > 0)
            {
                jahresangabe = string.Format("{0:0000}", jahr);
                monatsangabe = string.Format("{0:00}", monat);
            }
            return webservice.GetUserStatistik(jahresangabe,monatsangabe);
        }
        #endregion
    }
}
