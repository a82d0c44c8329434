/*
 * Shows mail jobs (Auftrag) from the local database in one grid and the documents of the selected
 * job in a second grid with an optional PDF preview. The user can filter, search, reorder
 * documents, delete jobs or documents and send jobs. On load the database is opened and the INI
 * settings are read according to the customer type. RefreshData then imports new jobs, _loadData
 * builds a filtered query, and BindAuftraege binds the result; selecting its first row fills the
 * document grid. Two background workers fetch the same web info: one decides whether sending and
 * envelopes are allowed, the other compares versions and sets olderVersion. The _loading flag
 * makes handlers fired by programmatic control changes return early, and validateSendButtons
 * combines canUpload, olderVersion and the user permission before enabling the send buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

using JalnoVik;
using TelvaLio;
using TelvaLio.Classes;
using TelvaLio.Classes.Database;
using TelvaLio.Classes.Helper;
using TelvaLio.Classes.Web;
using TelvaLio.Classes.Web.Preis;
using TelvaLio.Classes.UserControls;
using TelvaLio.UserControls;
using TelvaLio.Forms;
using TelvaLio.Forms.Reporting;
using TelvaLio.Forms.Send;

namespace TelvaLio.Forms
{
    public partial class PostserviceForm : Form
    {
        #region VARIABLEN
        /// <summary>
        /// Set to true only after DB.Instance.Open succeeds in the Load handler, and back to false
        /// when the database closes. While it is false, _loadData returns at once, so control
        /// changes made during construction cannot start a query.
        /// </summary>
        private bool _connected = false;
        /// <summary>
        /// Re-entrancy flag. It is held while settings are read, while new jobs are imported,
        /// during _loadData and during CheckErrorJobs. The search, preview and checkbox handlers
        /// return while it is set, so values assigned from code neither write settings nor start
        /// nested loads.
        /// </summary>
        private bool _loading = false;

        /// <summary>
        /// Set by the version worker's completion when the server reports a different version than
        /// Settings.Version. While it is true, validateSendButtons keeps both send buttons disabled
        /// and the web info completion leaves canUpload false.
        /// </summary>
        private bool olderVersion = false;
        /// <summary>
        /// Result of the last web info check. It becomes false when offline, when the user may not
        /// send, when the server disallows sending or when the version is older.
        /// validateSendButtons keeps the send buttons disabled while it is false.
        /// </summary>
        private bool canUpload = true;

        /// <summary>
        /// The list currently bound to the job grid; each BindAuftraege call replaces it. It is
        /// null before the first load, and in that case getSummenText returns an empty text.
        /// </summary>
        private BindingList<Auftrag> _listAuftraege = null;
        /// <summary>
        /// Built once in FillContextMenue and attached only to the status column. Its single item,
        /// keyed "GesendetInformationen", is enabled or disabled on each right click.
        /// </summary>
        private ContextMenuStrip _contextMenue = null;

        /// <summary>
        /// Delegate set from outside the form. A double click on a job calls it with a start path
        /// and a customer number; nothing happens while it is null.
        /// </summary>
        public JalnoVik.OpenKunde OpenLiegenschaft = null;
        #endregion

        #region CONSTRUCTOR, LOAD
        /// <summary>
        /// InitializeComponent has to run first, because InitControls reads and relabels the
        /// designer's controls.
        /// </summary>
        public PostserviceForm()
        {
            InitializeComponent();

            // Settings
            this.mainDataGridView.AutoGenerateColumns = false;
            // Disabling column generation keeps the grids to the designer's columns, so binding
            // does not add a column for every public property of Dokument.
            this.documentDataGridView.AutoGenerateColumns = false;

            // InitControls also fills the display combo box, and setting its index raises
            // SelectedValueChanged. The resulting _loadData call returns at once because
            // _connected is still false at this point.
            InitControls();
        }

        /// <summary>
        /// Everything in this form depends on an open database: on success the settings and data
        /// are loaded, on failure the form closes itself.
        /// </summary>
        private void PostserviceForm_Load(object sender, EventArgs e)
        {
            if (DB.Instance.Open())
            {
                _connected = true;

                // Garsalia and Welretix customers use loaders that force envelopes and flyers off.
                // All other customers restore every option from the INI file.
                if (Settings.PostserviceKunde.IsGarsalia) { _loadGarsaliaSettings(); }
                else if (Settings.PostserviceKunde.IsWelretix) { _loadWelretixSettings(); }
                else { _loadSettings(); }

                // Passing true makes RefreshData import new jobs before it loads and binds the
                // full job list.
                RefreshData(true);

                // Moves keyboard focus to the job grid so the arrow keys work on it at once.
                mainDataGridView.Select();
            }
            else
            {
                // An unopened database leaves nothing to show, so the form closes without loading
                // settings or data.
                this.Close();
            }
        }

        /// <summary>
        /// The database is closed first, and the settings are written whether or not the close
        /// succeeds.
        /// </summary>
        private void PostserviceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DB.Instance.Close())
            {
                _connected = false;
            }

            // _saveSettings stores the current control states in the INI file, so the next
            // _loadSettings call restores them.
            _saveSettings();
        }
        #endregion

        #region FORM-EVENTS, BUTTONS
        /// <summary>
        /// Runs once after the form first appears. It shows the connection state, and
        /// UpdateNetworkStatus starts the web info worker when online. Only while online does this
        /// handler also start the version check and subscribe to network availability changes.
        /// </summary>
        private void PostserviceForm_Shown(object sender, EventArgs e)
        {
            // The same result drives both the status display and the decision whether to start the
            // version worker.
            bool isOnline = Tools.IsConnectedToInternet();

            // Nac anzeigen!
            this.UpdateNetworkStatus(isOnline);

            // Wenn online vebrauchen wir die Netzwerkverbindung um
            // nach einer neuen Version zu schauen!
            // wenn wieder auf online umgeschaltet wird
            // gleich an den Server gehen!
            if (isOnline)
            {
                //BackgroundWorker für die Version suchen
                VersionsBackgroundWorker.DoWork -= VersionsBackgroundWorker_DoWork;
                // Removing the handler before adding it keeps it attached exactly once, even if
                // this code runs again.
                VersionsBackgroundWorker.DoWork += VersionsBackgroundWorker_DoWork;

                // Same detach-then-attach pattern for the completion handler, which runs on the UI
                // thread and updates olderVersion.
                VersionsBackgroundWorker.RunWorkerCompleted -= VersionsBackgroundWorker_RunWorkerCompleted;
                // The completion handler is what sets olderVersion and Settings.ServerVersion from
                // the server's answer.
                VersionsBackgroundWorker.RunWorkerCompleted += VersionsBackgroundWorker_RunWorkerCompleted;

                // Wenn der Worker nicht beschäftigt ist -> also Aufträge durchläuft!
                if (!VersionsBackgroundWorker.IsBusy)
                {
                    // BackgroundWorker throws InvalidOperationException if RunWorkerAsync is
                    // called while it is busy, so it is only started when idle.
                    VersionsBackgroundWorker.RunWorkerAsync();
                }							
            }

            // Wir registrieren uns!
            NetworkChange.NetworkAvailabilityChanged += NetworkChange_NetworkAvailabilityChanged;
        }

        /// <summary>
        /// A manual refresh re-checks the connection, restarts the version check when online and
        /// the worker is idle, and reloads jobs after importing new ones.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            // UpdateNetworkStatus also starts the web info worker when online, so send permissions
            // are re-evaluated on every refresh.
            bool isOnline = Tools.IsConnectedToInternet();

            // When offline this disables both send buttons before the data reloads.
            UpdateNetworkStatus(isOnline);

            // The version worker is only started when a connection exists.
            if (isOnline)
            {
                //BackgroundWorker für die Version suchen
                if (!VersionsBackgroundWorker.IsBusy) { VersionsBackgroundWorker.RunWorkerAsync(); }
            }

            // Wir laden neu und holen dabei auch neue Aufträge
            RefreshData(true);
        }

        /// <summary>
        /// Sends every unsent job currently in the grid, not just the selected rows. When offline
        /// it returns without any message.
        /// </summary>
        private void sendButton_Click(object sender, EventArgs e)
        {
            // Without a connection nothing is sent and no dialog is shown.
            if (!Tools.IsConnectedToInternet()) { return; }

            // Wir gehen davon aus das wir Online sind + wir die
            // neuesten Daten haben!

            UpdateNetworkStatus(true);

            // Any exception while collecting or sending is shown to the user and logged; the grid
            // stays as it was.
            try
            {
                // Collects the jobs to send in grid order.
                List<Auftrag> toSend = new List<Auftrag>();
                // Walks all rows, so the active display filter and search decide which jobs are
                // candidates.
                foreach (DataGridViewRow row in mainDataGridView.Rows)
                {
                    // Each row is bound to an Auftrag through AuftragBindingSource.
                    Auftrag a = (Auftrag) row.DataBoundItem;
                    // DateTime.MinValue in GesendetDatum marks a job that was never sent, and the
                    // same test is used throughout this form.
                    if (a.GesendetDatum.Equals(DateTime.MinValue))
                    {
                        // Only never-sent jobs are collected here; already sent ones are skipped
                        // without asking.
                        toSend.Add(a);
                    }
                }

                // SendAuftraege is only called when at least one job qualifies.
                if (toSend.Count > 0)
                {
                    // SendAuftraege shows error-job and not-sendable notices and filters to
                    // sendable jobs itself.
                    SendAuftraege(toSend);
                }
            }
            #pragma warning disable 0168
            catch (Exception ex)
            {
                // Reports the failure to the user before logging it.
                Tools.ShowError(Strings.PostserviceFormErrorSendingJobs, ex);
                // Logs the exception details for diagnosis.
                Log.LogMessage("PostserviceForm.sendButton_Click(...): Error: " + Tools.GetLogExceptionText(ex));
            }
            #pragma warning restore 0168
        }

        /// <summary>
        /// Sends the selected jobs and asks before resending jobs that already went out. When
        /// offline it returns silently.
        /// </summary>
        private void sendSelectedButton_Click(object sender, EventArgs e)
        {
            // Same silent return as sendButton_Click when no connection exists.
            if (!Tools.IsConnectedToInternet()) { return; }

            // Wir gehen davon aus das wir Online sind + wir die
            // neuesten Daten haben!

            UpdateNetworkStatus(true);

            // Any exception while collecting or sending is shown and logged.
            try
            {
                // Collects the selected rows' jobs, whatever their send state.
                List<Auftrag> toSend = new List<Auftrag>();
                // SelectedRows contains only whole rows because the grid uses FullRowSelect.
                foreach (DataGridViewRow row in mainDataGridView.SelectedRows)
                {
                    // Each selected row is bound to an Auftrag.
                    toSend.Add((Auftrag)row.DataBoundItem);
                }

                // An empty selection ends here without a message.
                if (toSend.Count <= 0) { return; }

                // Mache eine Abfrage für den User ob wirklich schon gesendete
                // Aufträge nochmal gesendet werden sollen / müssen!
                if ((toSend.Count(x => !x.GesendetDatum.Equals(DateTime.MinValue)) > 0) &&
                   (DialogResult.Yes != Tools.ShowQuestion(Strings.PostserviceFormReallySendAgain, Strings.PostserviceFormReallySendAgainHeader)))
                {
                    // Any answer other than Yes drops the already sent jobs. For example, with 3
                    // selected jobs of which 1 was sent, answering No sends the other 2; if all 3
                    // were sent, the list becomes empty and nothing is sent.
                    toSend = toSend.Where(x => x.GesendetDatum.Equals(DateTime.MinValue)).ToList();
                }

                // After filtering, the list may be empty and SendAuftraege is skipped.
                if (toSend.Count > 0)
                {
                    // The remaining jobs, including any confirmed resends, go to SendAuftraege.
                    SendAuftraege(toSend);
                }
            }
            #pragma warning disable 0168
            catch (Exception ex)
            {
                Tools.ShowError(Strings.PostserviceFormErrorSendingJobs, ex);
                Log.LogMessage("PostserviceForm.sendSelectedButton_Click(...): Error: " + Tools.GetLogExceptionText(ex));
            }
            #pragma warning restore 0168
        }

        /// <summary>
        /// Deletes all selected jobs after a confirmation. All queries run in a single
        /// ListExecuteNonQuery call, and the grid reloads only if that call reports success.
        /// </summary>
        private void deleteJobButton_Click(object sender, EventArgs e)
        {
            // MessageForm is disposed when the using block ends, including on the early returns.
            using (MessageForm mf = new MessageForm())
            {
                // Stays false when the user declines or when no queries were built, which skips
                // the reload.
                bool success = false;

                // getSelectedAuftraege returns null only if reading the selection threw; an empty
                // selection gives an empty list.
                List<Auftrag> auftraege = getSelectedAuftraege();
                // Returns before the confirmation dialog when the selection could not be read.
                if (auftraege == null) return;

                // Frage ob wirklich gelöscht werden soll
                if (mf.Show(Strings.PostserviceFormQuestionDeleteJobs, "Entfernen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Shows the wait cursor while the queries are built and executed.
                    Cursor.Current = Cursors.WaitCursor;
                    // Gathers the delete queries of every selected job into one list.
                    List<Query> queryList = new List<Query>();
                    // Each job contributes its own list of delete queries, and the lists are
                    // flattened into one batch.
                    queryList.AddRange(auftraege.SelectMany(x => x.GetDeleteQueryList()));
                    
                    // With an empty selection the list stays empty and the database is not
                    // touched.
                    if (queryList.Count > 0)
                    {
                        // The whole batch is passed in one call, and its boolean result decides
                        // whether to reload.
                        success = DB.Instance.ListExecuteNonQuery(queryList);
                    }
                    // Restores the normal cursor before any reload.
                    Cursor.Current = Cursors.Default;

                    // Only a successful batch leads to a reload.
                    if (success)
                    {
                        // Reloads with loadEverything left false.
                        _loadData();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected documents of the selected job, which must not have been sent yet.
        /// If no documents remain, or only IsAnhang documents remain, the job itself is deleted
        /// too. For example, with three documents of which one is IsAnhang, deleting the two others
        /// also deletes the job.
        /// </summary>
        private void deleteDocButton_Click(object sender, EventArgs e)
        {
            // MessageForm is used for the notice and the confirmation and is disposed at the end.
            using (MessageForm mf = new MessageForm())
            {
                // The job whose documents are currently shown; null when no job row is selected.
                Auftrag auftrag = getSelectedAuftrag();
                // Nothing to do without a selected job.
                if (auftrag == null) return;

                // Documents of jobs that were already sent cannot be deleted; the user only gets a
                // notice.
                if (!auftrag.GesendetDatum.Equals(DateTime.MinValue))
                {
                    // Shows the notice with an OK button.
                    mf.Show(Strings.PostserviceFormSentJobDeleteDocument, Strings.GeneralInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Ends here, before any confirmation is asked.
                    return;
                }

                // Frage ob wirklich gelöscht werden soll
                if (mf.Show(Strings.PostserviceFormQuestionDeleteDocs, "Entfernen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Shows the wait cursor while the queries are built.
                    Cursor.Current = Cursors.WaitCursor;

                    // Becomes true when the job itself has to be deleted as well.
                    bool uiChanged = false;
                    // Collects one delete query per selected document, plus possibly one for the
                    // job.
                    List<Query> queryList = new List<Query>();

                    // Removals below are made on the list returned by auftrag.Dokumente, and the
                    // checks that follow look at what is left in it.
                    List<Dokument> dokList = auftrag.Dokumente;
                    // Only the selected document rows are deleted.
                    foreach (DataGridViewRow row in documentDataGridView.SelectedRows)
                    {
                        // Each row is bound to a Dokument through DokumentenBindingSource.
                        Dokument doc = (Dokument) row.DataBoundItem;
                        // Queues the database delete for this document.
                        queryList.Add(doc.GetDeleteQuery());

                        // Removes the document from the list so the remaining count can be
                        // checked.
                        dokList.Remove(doc);
                    }

                    // Wenn alle Dokuemente gelöscht wurden, Auftrag auch löschen (wenn!!!! vorhanden)
                    if (dokList.Count <= 0)
                    {
                        // No documents remain, so the job is deleted too.
                        uiChanged = true;
                    }
                    else if (dokList.Where(x => x.IsAnhang).Count() >= 1)
                    {
                        //es sind nur noch Anhänge im Auftrag vorhanden, also löschen
                        if (dokList.Where(x => !x.IsAnhang).Count() == 0)
                        { 
                            // Only IsAnhang documents remain, which also counts as an empty job.
                            uiChanged = true;
                        }
                    }

                    // The user is told before the job's delete query is added.
                    if (uiChanged)
                    {
                        // Tells the user that the whole job will be removed.
                        mf.Show(Strings.PostserviceFormDeleteAllDocuments, Strings.GeneralInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Appended last, so the document deletes come before the job delete in the
                        // batch.
                        queryList.Add(auftrag.GetDeleteQuery());
                    }

					// Restores the normal cursor before the database call.
					Cursor.Current = Cursors.Default;

                    // Short-circuit: the database is only called when queries exist, and a full
                    // reload follows only on success.
                    if ((queryList.Count > 0) && DB.Instance.ListExecuteNonQuery(queryList))
                    { 
                        // Reloads with loadEverything set to true.
                        _loadData(true);
                    }
                }
            }
        }

        /// <summary>
        /// Closing runs the FormClosing handler, which closes the database and saves the settings.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            // Closes the form.
            this.Close();
        }

        /// <summary>
        /// Shows the error-job dialog modally and then reloads without importing new jobs.
        /// </summary>
        private void errorJobsButton_Click(object sender, EventArgs e)
        {
            // The dialog is created fresh on every click.
            ErrorJobForm errorJobForm = new ErrorJobForm();
            // Blocks until the user closes the dialog.
            errorJobForm.ShowDialog();

            // Reloads so that changes made in the dialog show in the grid and on the error-jobs
            // button.
            RefreshData();
        }

        /// <summary>
        /// Opens the envelope selection modally when online and then refreshes the labels.
        /// </summary>
        private void EnvelopeSizedButton_Click(object sender, EventArgs e)
        {
            // Returns silently when no connection exists.
            if (!Tools.IsConnectedToInternet()) { return; }

            // A new envelope dialog is created on every call.
            KuvertForm frm = new KuvertForm();

            // Centers the dialog on the screen.
            frm.StartPosition = FormStartPosition.CenterScreen;
            // Blocks until the user closes the dialog.
            frm.ShowDialog();

            // Updates the labels after the envelope choice.
            UpdateLabelStats();
        }

        /// <summary>
        /// Ignored while a load is running, so repeated clicks do not nest loads.
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
            // Reloads using the current search text and display filter.
            if (!_loading) { _loadData(); }
        }

        /// <summary>
        /// Starts a search when Enter is pressed in the search box.
        /// </summary>
        private void searchTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Ignored while a load is running.
            if (_loading) { return; }

            // Sind wir im ENTER-Key
            if (e.KeyChar == (char)13) { _loadData(); }
        }

        /// <summary>
        /// Opens the about dialog modally.
        /// </summary>
        private void pictureBoxLogo_Click(object sender, EventArgs e)
        {
            // A new about dialog is created on every click.
            AboutPostservice info = new AboutPostservice();
            // Blocks until the user closes the dialog.
            info.ShowDialog();
        }

        /// <summary>
        /// Handler of the context menu item. It shows the send details of the selected job.
        /// </summary>
        private void GetGesendetInformationen_Click(object sender, EventArgs e)
        {
            // Uses the current selection; when several rows are selected, it takes the last one
            // enumerated.
            Auftrag a = getSelectedAuftrag();
            // Nothing to show without a selected job.
            if (a == null) return;

            // Passes the job's Gesendete data to the details dialog.
            GesendetForm frm = new GesendetForm(a.Gesendete);
            // Blocks until the user closes the dialog.
            frm.ShowDialog();
        }
        #endregion

        #region GRID-EVENTS
        /// <summary>
        /// Keeps the document grid in step with the job selection. With several jobs selected it
        /// shows no documents. With one job selected it shows that job's documents sorted by
        /// Position, and the up/down columns are visible only if the job is unsent.
        /// </summary>
        private void mainDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Starts empty, so a missing selection ends with an empty document grid.
            List<Dokument> list = new List<Dokument>();
            // Stays false unless a single unsent job is selected.
            bool sortable = false;

            // Mehr als 1 Zeile selektiert! keine Dokumente anzeigen!
            if (mainDataGridView.SelectedRows.Count > 1)
            {
                // Hides the up arrow column for multi-selection.
                this.documentDataGridView.Columns["UpImageColumn"].Visible = sortable;
                // Hides the down arrow column for multi-selection.
                this.documentDataGridView.Columns["DownImageColumn"].Visible = sortable;

                // Binding an empty list disables the delete-documents button and clears the
                // preview.
                BindDokumente(list);

                // Skips the label update for multi-selection.
                return;
            }

            // hole selektierten Auftrag
            Auftrag auftrag = getSelectedAuftrag();
            // A null job leaves the list empty and the arrows hidden.
            if (auftrag != null)
            {
                // Documents can only be reordered while the job has not been sent.
                sortable = auftrag.GesendetDatum.Equals(DateTime.MinValue);

                // lade Dokumente dazu
                list = auftrag.Dokumente.OrderBy(x => x.Position).ToList();
            }

            // Labelanzahlen update
            UpdateLabelStats();

            // Shows or hides the up arrow column according to sortable.
            this.documentDataGridView.Columns["UpImageColumn"].Visible = sortable;
            // Shows or hides the down arrow column according to sortable.
            this.documentDataGridView.Columns["DownImageColumn"].Visible = sortable;

            // BindDokumente renumbers the positions from 1 in this order and saves each document,
            // then selects the first row.
            BindDokumente(list);
        }

        /// <summary>
        /// A double click on a job row calls OpenLiegenschaft with a customer number and a path.
        /// Header clicks have a row index of -1 and are ignored.
        /// </summary>
        private void mainDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header.
            if (e.RowIndex >= 0)
            {
                // hole selektierten Auftrag
                Auftrag auftrag = getSelectedAuftrag();

                // Returns when no job is selected.
                if(auftrag == null) { return; }

                // The job's Tag is used as the customer number when it is set.
                string kdnr = auftrag.Tag;
                // The default path is the application's start directory.
                string path = Application.StartupPath;

                // Wenn kdnr leer (Tag leer)
                // nehmen wir Kundennummer und Pfad
                // des ersten Dokuments
                if (string.IsNullOrEmpty(kdnr) && (auftrag.AnzahlDokumente > 0))
                {
                    // Falls back to the first document's unformatted customer number.
                    kdnr = auftrag.Dokumente.First().KdNrUnformatiert;
                    // The path comes from the same first document.
                    path = auftrag.Dokumente.First().FilePath;
                }

                // Nothing is opened while no delegate is assigned.
                if (this.OpenLiegenschaft != null) { this.OpenLiegenschaft(path, kdnr); }
            }
        }

        /// <summary>
        /// Right click on a cell: the "GesendetInformationen" item is enabled only for sent jobs,
        /// and the column's menu is shown at the mouse position. Only the status column has a menu,
        /// set in FillContextMenue, so right clicks on other columns show nothing.
        /// </summary>
        private void mainDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Requires the right button and a real cell, not a header.
            if (e.Button.Equals(MouseButtons.Right) && e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // Reads the job from the current selection, not from e.RowIndex.
                Auftrag a = getSelectedAuftrag();
                // Returns when no job is selected.
                if (a == null) { return; }

                // Becomes true only for a job that has a send date.
                bool bStatus = false;

                // MinValue means unsent, so the details item stays disabled for unsent jobs.
                if (a.GesendetDatum != DateTime.MinValue) { bStatus = true; }

                // Kontextmenu sichtbar schalten!
                if (this._contextMenue.Items.ContainsKey("GesendetInformationen")) { this._contextMenue.Items["GesendetInformationen"].Enabled = bStatus; }

                // Mono's grid does not open a column's ContextMenuStrip by itself.
                ContextMenuStrip menu = mainDataGridView.Columns[e.ColumnIndex].ContextMenuStrip;
                // Columns without a ContextMenuStrip return null and are skipped.
                if (menu != null) { menu.Show(Cursor.Position); }
            }
        }

        /// <summary>
        /// Supplies tooltips for column index 1, the status image column (the hidden ID column is
        /// index 0).
        /// </summary>
        private void mainDataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
			// Only body cells of the status column get a tooltip.
			if (e.ColumnIndex == 1 && e.RowIndex >= 0)
			{
				// Uses the hovered row's index, so the tooltip matches that row even when it is
				// not selected.
				Auftrag tag = getSelectedAuftrag(e.RowIndex);
				// Returns when the row has no bound job.
				if (tag == null) return;

				// The text comes from the job's ToolTipText.
				e.ToolTipText = tag.ToolTipText;
			}
		}

        /// <summary>
        /// Opens the selected document's file with the program associated with it. Double clicks on
        /// the arrow columns are left to CellContentClick.
        /// </summary>
        private void documentDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header rows and row headers.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Wenn auf Up - Down - Image geklickt wurde nichts tun, da da das CellContentClicked Ereignis funktioniert!
                if (e.ColumnIndex == this.UpImageColumn.Index || e.ColumnIndex == DownImageColumn.Index) { return; }

                // wir haben auf eine Zeile geklickt -> aktuellen Eintrag holen
                Dokument doc = getSelectedDokument();
                // Returns when no document is selected.
                if (doc == null)  { return; }

                // OpenPdfDocument does nothing if the file does not exist.
                this.OpenPdfDocument(doc.FileFullPath);
            }
        }

        /// <summary>
        /// Updates the preview when the document selection changes. Several selected documents
        /// clear it, and a single one is loaded only while Settings.ShowPDFPreview is true.
        /// </summary>
        private void documentDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Several selected documents have no single file to preview.
            if (documentDataGridView.SelectedRows.Count > 1)
            {
                // Passing null clears the viewer.
                PDFViewUserControl.LoadPdf(null);
                // Skips loading a single document.
                return;
            }

            // With no selection, the previous preview stays as it was.
            Dokument doc = getSelectedDokument();
            // Returns when no document is selected.
            if (doc == null) { return; }

            // Wir laden das Dokument in die PDF-Ansicht!
            if (Settings.ShowPDFPreview)
            {
                // The full path is wrapped in a FileInfo for the viewer.
                FileInfo file = new FileInfo(doc.FileFullPath);
                // Loads the file into the preview pane.
                PDFViewUserControl.LoadPdf(file);
            }
        }

        /// <summary>
        /// Handles clicks on the up/down arrows. The document is swapped with its neighbour only if
        /// both are IsSortable; the list is then rebound, which renumbers and saves the positions,
        /// and the clicked document stays selected and in view. Example: rows A,B,C and a click on
        /// up at C gives A,C,B, so C gets Position 2 and row 1 is selected.
        /// </summary>
        private void documentDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The sender is the document grid, which is used for its scroll position.
            var grid = (DataGridView)sender;

            // Only clicks on body cells are handled.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // Liste die das DGV hält
                List<Dokument> listDokumente = documentDataGridView.Rows.Cast<DataGridViewRow>().Select(x => x.DataBoundItem as Dokument).ToList();
               
                // Becomes true when the list should be rebound.
                bool sortable = false;

                // The top visible row is remembered because rebinding resets the scroll position.
                int firstRowIndex = documentDataGridView.FirstDisplayedCell.RowIndex;
                // Becomes the row to select after rebinding.
                int selectRowIndex = e.RowIndex;

                // Position nach oben verschieben
                // Wenn der Eintrag nicht der ERSTE im DGV ist!
                if (e.ColumnIndex == UpImageColumn.Index && e.RowIndex >= 1)
                {
                   // The clicked document; row indices match list indices because the list was
                   // built from the rows in order.
                   Dokument doc = listDokumente[e.RowIndex];

                   // Only IsSortable documents move.
                   if (doc.IsSortable)
                   {
                       // A document never moves past a neighbour that is not IsSortable.
                       if (listDokumente[e.RowIndex - 1].IsSortable)
                       {
                           // Removing and reinserting one index earlier swaps the two entries.
                           listDokumente.RemoveAt(e.RowIndex);
                           // Places the clicked document before its former predecessor.
                           listDokumente.Insert(e.RowIndex - 1, doc);

                           // The moved document stays selected.
                           selectRowIndex = e.RowIndex - 1;
                           // Scrolls up one row along with the move; values below 0 are clamped
                           // later.
                           firstRowIndex--;

                           // Marks the list for rebinding.
                           sortable = true;
                       }
                   }
                   else
                   {
                       // A click on a document that cannot move still rebinds the unchanged order.
                       sortable = true;
                   }
                }

                // Position nach unten verschieben
                // Wenn der Eintrag nicht der LETZTE im DGV ist!
                if (e.ColumnIndex == DownImageColumn.Index && e.RowIndex < listDokumente.Count - 1)
                {
                    // The clicked document, moving down.
                    Dokument doc = listDokumente[e.RowIndex];

                    // Only IsSortable documents move.
                    if (doc.IsSortable)
                    {
                        // The document below must also be IsSortable for the swap.
                        if (listDokumente[e.RowIndex + 1].IsSortable)
                        {
                            // Removes the clicked document from its current index.
                            listDokumente.RemoveAt(e.RowIndex);
                            // Reinserting one index later swaps it with its successor.
                            listDokumente.Insert(e.RowIndex + 1, doc);

                            // The moved document stays selected.
                            selectRowIndex = e.RowIndex + 1;
                            
                            // Moves the restored top row down by one only when the remembered top
                            // row equals the grid's current first scrolling row.
                            if (firstRowIndex == grid.FirstDisplayedScrollingRowIndex) { firstRowIndex++; }
                            
                            // Marks the list for rebinding.
                            sortable = true;
                        }
                     }
                     else
                     {
                         // A click on a document that cannot move still rebinds the unchanged
                         // order.
                         sortable = true;
                     }
                  }

                // Wenn sich irgendwas geändert hat neue Liste mit  neuen Positionen zum DGV mappen
                // und die aktuelle Zeile markieren!
                if (sortable)
                {
                    // Rebinding renumbers the positions 1..n in list order and saves each
                    // document, so the new order is stored. selectRowIndex is always a valid list
                    // index.
                    BindDokumente(listDokumente, selectRowIndex);

                    // Clamps the top row at 0 after a move up from the first visible row.
                    if (firstRowIndex <= 0) { firstRowIndex = 0; }
                    // Setting FirstDisplayedScrollingRowIndex outside the row range throws, so it
                    // is only set for a valid index.
                    if (firstRowIndex < listDokumente.Count) { grid.FirstDisplayedScrollingRowIndex = firstRowIndex; }
                }
            }
        }

        /// <summary>
        /// Gives the arrow cells their tooltips. Every other cell gets an empty tooltip text.
        /// </summary>
        private void documentDataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only body cells get a tooltip.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // Stays empty for all columns except the two arrow columns.
                string toolTipText = string.Empty;

                // wenn aktuelle Image die up/down Images sind
                if (e.ColumnIndex == UpImageColumn.Index) { toolTipText = "nach Oben"; }
                // Covers the down arrow column.
                if (e.ColumnIndex == DownImageColumn.Index) { toolTipText = "nach Unten"; }

                // Stores the text on the cell itself.
                this.documentDataGridView[e.ColumnIndex, e.RowIndex].ToolTipText = toolTipText;
            }
        }
        #endregion

        #region CONTROLS EVENTS
        /// <summary>
        /// Changing the display filter clears the search first, so the filter alone decides the
        /// result. _loadData returns early while _connected is false or _loading is true.
        /// </summary>
        private void AnzeigeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clears the search text.
            this.searchTextBox.Text = string.Empty;
            // Reloads with the new filter and no search.
            _loadData();
        }

        /// <summary>
        /// The guard keeps the settings loaders from running ShowPDFViewer when they set Checked.
        /// </summary>
        private void ShowPDFPreviewCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored while _loading is set.
            if(_loading) { return; }

            // Stores the choice in Settings and shows or hides the preview pane.
            this.ShowPDFViewer(ShowPDFPreviewCheckBox.Checked);
        }
        #endregion

        #region functions and Procedures
        /// <summary>
        /// Clears the search, optionally imports new jobs, reloads everything, then applies the
        /// preview setting and refreshes the labels.
        /// </summary>
        public void RefreshData(bool loadNewJobs = false)
        {
            // Clearing the text raises no KeyPress, so no extra search starts.
            this.searchTextBox.Text = string.Empty;

            // Holding _loading makes any handler fired during the import return early.
            _loading = true;
            // Imports new jobs into the database only when asked.
            if (loadNewJobs) { DB.Instance.ProcessNewJobs(); }

            // Must be false again before _loadData, which returns while it is set.
            _loading = false;

            // Loads with loadEverything set to true.
            _loadData(true);

            // Applies the checkbox's current preview state.
            ShowPDFViewer(ShowPDFPreviewCheckBox.Checked);
            // Refreshes the labels after the reload.
            UpdateLabelStats();
        }

        #region CheckBoxEvents
        /// <summary>
        /// Saves the envelope choice into Settings and enables or disables the envelope group box.
        /// During settings loading it returns, and the loader calls EnableGroupBox itself.
        /// </summary>
        private void UseEnvelopeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is UseEnvelopeCheckBox.
            CheckBox frm = sender as CheckBox;
            // Ignored while settings are being loaded.
            if (_loading) { return; }

            // Stores the envelope choice in Settings.
            Settings.UseEnvelope = frm.Checked;

            // Also updates the labels, through EnableGroupBox.
            EnableGroupBox(UseEnvelopeGroupBox, frm.Checked);
        }

        /// <summary>
        /// Saves the flyer choice into Settings. Enabling or disabling the flyer group box also
        /// unchecks both Hoheitlich checkboxes.
        /// </summary>
        private void UseFlyerCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is UseFlyerCheckBox.
            CheckBox frm = sender as CheckBox;
            // Ignored while settings are being loaded.
            if (_loading) { return; }

            // Stores the flyer choice in Settings.
            Settings.UseFlyer = frm.Checked;

            // EnableGroupBox resets the two selection checkboxes without firing their handlers.
            EnableGroupBox(UseFlyerGroupBox, frm.Checked);
        }


		/// <summary>
		/// Checking selects every unsent job that has at least one IsHoheitlich document, unchecks
		/// NichtHoheitlichCheckBox and disables the send-all button. Unchecking re-enables that
		/// button if the send rules allow it and leaves only the first row selected.
		/// </summary>
		private void HoheitlichCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Detached so that clearing the selection does not rebind the document grid.
			this.mainDataGridView.SelectionChanged -= mainDataGridView_SelectionChanged;
			// Clears the job selection.
			this.mainDataGridView.ClearSelection();

			// wenn checked nichts anderes machen
			bool checkMark = false; 
			
			// The checked case handles the selection.
			if (HoheitlichCheckBox.Checked)
			{
                // Only the selected rows may be sent while a Hoheitlich filter is active.
                SendSizedButton.Enabled = false;
				// The handler is detached so that unchecking the other box does not run its
				// selection logic.
				NichtHoheitlichCheckBox.CheckedChanged -= NichtHoheitlichCheckBox_CheckedChanged;
				// Unchecks the other box.
				NichtHoheitlichCheckBox.Checked = false;
				// Reattaches the other box's handler.
				NichtHoheitlichCheckBox.CheckedChanged += NichtHoheitlichCheckBox_CheckedChanged;

				// The checked case keeps the selection made by SelectAuftraege.
				checkMark = false;
			}
			else //wenn nicht checked auf true gemacht werden
			{
				// The unchecked case resets the selection afterwards.
				checkMark = true;
			}

			// Attached again so the selection below updates the document grid.
			mainDataGridView.SelectionChanged += mainDataGridView_SelectionChanged;		
			// Selects the rows of matching unsent jobs.
			SelectAuftraege(hoheitlich: true);

			// Runs only when the box was unchecked.
			if (checkMark)
			{
				// Enables only SendSizedButton, and only if the permission, version and canUpload
				// checks allow it.
				validateSendButtons(true, true);

				// Markiere erste Zeile im Grid und darüber nachher die Dokumente in den DGV
				if (mainDataGridView.Rows.Count > 0)
				{
					// Detached while the selection is cleared.
					mainDataGridView.SelectionChanged -= mainDataGridView_SelectionChanged;
					// Clears the selection made by SelectAuftraege.
					mainDataGridView.ClearSelection();
					// Reattached so that selecting row 0 loads its documents.
					mainDataGridView.SelectionChanged += mainDataGridView_SelectionChanged;
					// Selecting the first row raises SelectionChanged, which binds that job's
					// documents.
					mainDataGridView.Rows[0].Selected = true;
				}
			}
		}

		/// <summary>
		/// Mirror of HoheitlichCheckBox_CheckedChanged that selects unsent jobs without any
		/// IsHoheitlich document.
		/// </summary>
		private void NichtHoheitlichCheckBox_CheckedChanged(object sender, EventArgs e)
		{
            // Detached while the selection is cleared.
            this.mainDataGridView.SelectionChanged -= mainDataGridView_SelectionChanged;
			// Clears the job selection.
			this.mainDataGridView.ClearSelection();

			// wenn checked nichts anderes machen
			bool checkMark = false;
			
			// The checked case handles the selection.
			if (NichtHoheitlichCheckBox.Checked)
			{
                // Disables sending all unsent jobs while this filter is active.
                SendSizedButton.Enabled = false;
				// The handler is detached so that unchecking the other box does not run its
				// selection logic.
				HoheitlichCheckBox.CheckedChanged -= HoheitlichCheckBox_CheckedChanged;
				// Unchecks the other box.
				HoheitlichCheckBox.Checked = false;
				// Reattaches the other box's handler.
				HoheitlichCheckBox.CheckedChanged += HoheitlichCheckBox_CheckedChanged;

				// The checked case keeps the selection made by SelectAuftraege.
				checkMark = false;
			}
			else //wenn nicht checked auf true gemacht werden
			{
				// The unchecked case resets the selection afterwards.
				checkMark = true;
			}

			// Attached again so the selection below updates the document grid.
			mainDataGridView.SelectionChanged += mainDataGridView_SelectionChanged;
			// Selects unsent jobs that contain no IsHoheitlich document.
			SelectAuftraege(hoheitlich: false);

			// Runs only when the box was unchecked.
			if (checkMark)
			{
				// Re-enables SendSizedButton only if the send rules allow it.
				validateSendButtons(true, true);

				// Markiere erste Zeile im Grid und darüber nachher die Dokumente in den DGV
				if (mainDataGridView.Rows.Count > 0)
				{
					// Detached while the selection is cleared.
					mainDataGridView.SelectionChanged -= mainDataGridView_SelectionChanged;
					// Clears the selection made by SelectAuftraege.
					mainDataGridView.ClearSelection();
					// Reattached so that selecting row 0 loads its documents.
					mainDataGridView.SelectionChanged += mainDataGridView_SelectionChanged;
					// Selecting the first row triggers the document binding.
					mainDataGridView.Rows[0].Selected = true;
				}
			}
		}
        #endregion

        #region WEBBACKGROUNDWORKER
        /// <summary>
        /// Runs on the worker thread. When offline, e.Result stays null, and the completion handler
        /// reports that as an error.
        /// </summary>
        private void EltavanWebInfoBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Skips the request when no connection exists.
            if (!Tools.IsConnectedToInternet()) { return; }

            // A new web service client is created for each run.
            EltavanWebService webInfo = new EltavanWebService();
            // An exception thrown here reaches the completion handler through e.Error.
            e.Result = webInfo.GetEltavanWebInfo();
        }

        /// <summary>
        /// Runs on the UI thread. It turns the web info into the envelope permission for regular
        /// customers and into canUpload, then enables the send buttons accordingly. A server info
        /// text is shown to the user.
        /// </summary>
        private void EltavanWebInfoBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed request disables the send buttons before the error is shown.
            if (e.Error != null)
            {
                // Disables both send buttons.
                validateSendButtons(false, false);

                // Tells the user about the failed communication.
                Tools.ShowError("Bei der Kommunikation mit der Onlineschnittstelle ist ein Fehler aufgetreten.", e.Error);
                // Logs the exception details.
                Log.LogMessage("EltavanWebInfoBackgroundWorker_RunWorkerCompleted - Error: " + Tools.GetLogExceptionText(e.Error));

                // Stops before any permission is evaluated.
                return;
            }

            // Exceptions while applying the result are caught and ignored, and the button states
            // set so far remain.
            try
            {
                // The cast gives null when the worker left no result, as in the offline case.
                EltavanWebInfo current = e.Result as EltavanWebInfo;

                // A missing result is treated like a failed request.
                if (current == null)
                {
                    // Disables both send buttons.
                    validateSendButtons(false, false);

                    // Reports the failure without an exception object.
                    Tools.ShowError("Bei der Kommunikation mit der Onlineschnittstelle ist ein Fehler aufgetreten.", null);
                    // Stops before the permission checks.
                    return;
                }

                // Garsalia and Welretix customers have envelopes forced off when settings are
                // loaded, so the server's envelope flag is ignored for them.
                if (!Settings.PostserviceKunde.IsGarsalia && !Settings.PostserviceKunde.IsWelretix) { SetPostserviceKuvertierung(current.kuvertierung); }

                // The first failing check wins: user permission, then the server's sendevorgang
                // flag, then olderVersion. Only when all three pass does canUpload become true.
                if (!Settings.PostserviceKunde.UserCanSendJobs) { canUpload = false; }
                else if (!current.sendevorgang) { canUpload = false; }
                else if (olderVersion) { canUpload = false; }
                else { canUpload = true; }

                // Sende-Buttons entsprechend freigeben
                if (canUpload) { validateSendButtons(true); }
                else { validateSendButtons(false); }

                // The server's info text is shown only when it is not empty.
                string infoText = current.infotext;
                if (!string.IsNullOrEmpty(infoText))
                {
                    // Shows the server's message in an information dialog.
                    Tools.ShowInformation(infoText, "Information");
                }
            }
            catch
            {
            }
        }
        #endregion

        #region VERSIONSBACKGROUNDWORKER
        /// <summary>
        /// Same request as the web info worker; here only the version field is used. When offline,
        /// e.Result stays null.
        /// </summary>
        private void VersionsBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Skips the request when no connection exists.
            if (!Tools.IsConnectedToInternet()) { return; }

            // A new web service client is created for each run.
            EltavanWebService webInfo = new EltavanWebService();
            // An exception thrown here reaches the completion handler through e.Error.
            e.Result = webInfo.GetEltavanWebInfo();
        }

        /// <summary>
        /// Errors are only logged here, without a dialog. A successful answer stores the server
        /// version. If it differs from Settings.Version, the handler marks the program as outdated,
        /// disables the send buttons and names the database in a notice.
        /// </summary>
        private void VersionsBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed request is only logged.
            if (e.Error != null)
            {
                // Logs the exception details.
                Log.LogMessage("VersionsBackgroundWorker_RunWorkerCompleted - Error: " + Tools.GetLogExceptionText(e.Error));
                // Leaves olderVersion as it was.
                return;
            }

            // Exceptions while applying the result are logged.
            try
            {
                // The cast gives null when the worker left no result.
                EltavanWebInfo current = e.Result as EltavanWebInfo;

                // A missing result leaves olderVersion unchanged.
                if (current == null) return;

                // Reset first, so a matching version clears an earlier mismatch.
                olderVersion = false;

                // Version des Servers merken!
                Settings.ServerVersion = current.version;

                // Any difference from the server version, not only a lower one, marks this program
                // as outdated.
                if (!Settings.Version.Equals(current.version))
                {
                    // alte Version!
                    olderVersion = true;

                    // welche Datenbank?
                    string dbPath = "GartaTiaESS";

                    // Without a configured database path the default name stays.
                    if (!string.IsNullOrEmpty(Settings.DexPostDBPath))
                    {
                        // The check ignores case and tests "homer" before "genesis", so a path
                        // containing both yields HomeR.
                        if (Settings.DexPostDBPath.ToLower().Contains("homer")) { dbPath = "HomeR"; }
                        else if (Settings.DexPostDBPath.ToLower().Contains("genesis")) { dbPath = "Genesis"; }
                    }

                    // Zeige Info an!
                    validateSendButtons(false, false);
                    // The database name fills the placeholder of the notice text.
                    Tools.ShowInformation(string.Format(Strings.PostserviceFormNewVersionAvailable, dbPath), "Information");
                }
            }
            catch (Exception ex)
            {
                // Logs the exception details.
                Log.LogMessage("VersionsBackgroundWorker - Error: " + Tools.GetLogExceptionText(ex));
            }
        }
        #endregion

        /// <summary>
        /// Forwards network availability changes to UpdateNetworkStatus on the UI thread through
        /// Invoke, because this event may arrive on another thread.
        /// </summary>
        private void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            // Exceptions from Invoke, for example after the form has closed, are ignored.
            try
            {
                // WaitCallback matches UpdateNetworkStatus(object), and the availability flag is
                // passed as a boxed bool.
                this.Invoke(new WaitCallback(UpdateNetworkStatus), new object[] { e.IsAvailable });
            }
            catch
            {
		    }
	    }
		
        #region FOR_GARSALIA_AND_WELRETIX
        /// <summary>
        /// Reads only the preview and display settings from the INI file. It forces envelopes and
        /// flyers off, disables the envelope checkbox and sets the print service to RICOH. Errors
        /// are shown and logged, and _loading is reset.
        /// </summary>
        private void _loadGarsaliaSettings()
        {
            // Any error while reading or applying the settings is shown and logged.
            try
            {
                // Holding _loading makes the control changes below skip their handlers and keeps
                // the combo box change from loading data.
                _loading = true;

				// Read as a string and converted below.
				string show_preview = IniFile.IniReadValue(Settings.DexPostSettingsFile, "Einstellungen", "Vorschau");
                // Converted to an int and used directly as the combo box index.
                int anzeige = Tools.GetIntFromObject(IniFile.IniReadValue(Settings.DexPostSettingsFile, "Einstellungen", "Anzeige"));

                // An index beyond the four entries throws ArgumentOutOfRangeException, which the
                // catch block reports.
                AnzeigeComboBox.SelectedIndex = anzeige;

                // Envelopes are always off for this customer.
                Settings.UseEnvelope = false;
                // The user cannot switch envelopes on.
                UseEnvelopeCheckBox.Enabled = false;
                // Disables the envelope group box and refreshes the labels.
                EnableGroupBox(UseEnvelopeGroupBox, Settings.UseEnvelope);

                // With the default false, this disables the envelope checkbox again and refreshes
                // the labels.
                SetPostserviceKuvertierung();

                // Sets the print service to RICOH.
                Settings.Druckservice = PostEnums.PrintserviceType.RICOH;

				// Only Settings is changed; the flyer checkbox keeps its designer state.
				Settings.UseFlyer = false;

				// Converts the stored text to a bool.
				Settings.ShowPDFPreview = Tools.GetBoolFromObject(show_preview);
				// Setting Checked fires the preview handler, which returns because _loading is
				// set.
				ShowPDFPreviewCheckBox.Checked = Settings.ShowPDFPreview;

                // Released so that RefreshData can load afterwards.
                _loading = false;
            }
            catch (Exception ex)
            {
                // Reset here as well, otherwise every later _loadData call would return at once.
                _loading = false;

                // Names the settings file in the error message.
                Tools.ShowError(string.Format(Strings.IniFileErrorReadingFile, Settings.DexPostSettingsFile), ex);
                // Logs the exception details.
                Log.LogMessage("PostserviceForm._loadSettings(): Error: " + Tools.GetLogExceptionText(ex));
            }
        }

		// wenn einstellungen geladen werden sollen
		private void _loadWelretixSettings()
		{
			// Same steps as _loadGarsaliaSettings, for Welretix customers.
			try
			{
				// Blocks handlers and data loads while the controls are set.
				_loading = true;

				// Read as a string and converted below.
				string show_preview = IniFile.IniReadValue(Settings.DexPostSettingsFile, "Einstellungen", "Vorschau");
				// Converted to an int and used as the combo box index.
				int anzeige = Tools.GetIntFromObject(IniFile.IniReadValue(Settings.DexPostSettingsFile, "Einstellungen", "Anzeige"));

				// An index out of range throws, and the catch block reports it.
				AnzeigeComboBox.SelectedIndex = anzeige;

				// Envelopes are always off for this customer.
				Settings.UseEnvelope = false;
				// The user cannot switch envelopes on.
				UseEnvelopeCheckBox.Enabled = false;
				// Disables the envelope group box and refreshes the labels.
				EnableGroupBox(UseEnvelopeGroupBox, Settings.UseEnvelope);

				// Disables the envelope checkbox and refreshes the labels.
				SetPostserviceKuvertierung();

				// Sets the print service to RICOH.
				Settings.Druckservice = PostEnums.PrintserviceType.RICOH;

				// Flyers are off in Settings.
				Settings.UseFlyer = false;

				// Converts the stored text to a bool.
				Settings.ShowPDFPreview = Tools.GetBoolFromObject(show_preview);
				// Setting Checked fires the preview handler, which returns because _loading is
				// set.
				ShowPDFPreviewCheckBox.Checked = Settings.ShowPDFPreview;

				// Released so that the later load can run.
				_loading = false;
			}
			catch (Exception ex)
			{
				// Reset so that later loads are not blocked.
				_loading = false;

				// Names the settings file in the error message.
				Tools.ShowError(string.Format(Strings.IniFileErrorReadingFile, Settings.DexPostSettingsFile), ex);
				// Logs the exception details.
				Log.LogMessage("PostserviceForm._loadSettings(): Error: " + Tools.GetLogExceptionText(ex));
			}
		}
        #endregion

		// wenn einstellungen geladen werden sollen
		private void _loadSettings()
        {
            // Any error while reading or applying the settings is shown and logged.
            try
            {
                // The checkbox handlers fired by the assignments below return early, so the group
                // boxes are set explicitly.
                _loading = true;

                // The values read below are the ones _saveSettings writes, which include
                // "True"/"False" from bool.ToString().
                string use_envelope = IniFile.IniReadValue(Settings.DexPostSettingsFile, "Einstellungen", "Kuvert");
                // Flyer flag, written by _saveSettings.
                string use_flyer = IniFile.IniReadValue(Settings.DexPostSettingsFile, "Einstellungen", "Flyer");
                // Preview flag, written by _saveSettings.
                string show_preview = IniFile.IniReadValue(Settings.DexPostSettingsFile, "Einstellungen", "Vorschau");
                
                // Index of the display filter, written by _saveSettings.
                string anzeige = IniFile.IniReadValue(Settings.DexPostSettingsFile, "Einstellungen", "Anzeige");
                // Last chosen envelope, written by _saveSettings.
                string lastkuvert = IniFile.IniReadValue(Settings.DexPostSettingsFile, "Einstellungen", "LastKuvert");

                // Converted to an int before use as an index.
                int anzeigeindex = Tools.GetIntFromObject(anzeige);
                // Must be a valid index among the four entries, otherwise the catch block reports
                // the error.
                AnzeigeComboBox.SelectedIndex = anzeigeindex;

                // The stored envelope flag becomes the current setting.
                Settings.UseEnvelope = Tools.GetBoolFromObject(use_envelope);
                // The checkbox handler returns because _loading is set.
                UseEnvelopeCheckBox.Checked = Settings.UseEnvelope;
                // Needed because the handler returned before calling EnableGroupBox.
                EnableGroupBox(UseEnvelopeGroupBox, Settings.UseEnvelope);

                // default = RICOH
                Settings.Druckservice = PostEnums.PrintserviceType.RICOH;

                // The stored flyer flag becomes the current setting.
                Settings.UseFlyer = Tools.GetBoolFromObject(use_flyer);
                // The checkbox handler returns because _loading is set.
                UseFlyerCheckBox.Checked = Settings.UseFlyer;
                // Also unchecks both Hoheitlich checkboxes.
                EnableGroupBox(UseFlyerGroupBox, Settings.UseFlyer);

                // The stored preview flag becomes the current setting.
                Settings.ShowPDFPreview = Tools.GetBoolFromObject(show_preview);
                // The checkbox handler returns because _loading is set.
                ShowPDFPreviewCheckBox.Checked = Settings.ShowPDFPreview;

                // Stored trimmed in Settings.
                Settings.LastSelectedKuvert = Tools.GetStringTrimmed(lastkuvert);

                // Released so that RefreshData can load afterwards.
                _loading = false;
            }
            catch (Exception ex)
            {
                // Reset so that later loads are not blocked.
                _loading = false;

                // Names the settings file in the error message.
                Tools.ShowError(string.Format(Strings.IniFileErrorReadingFile, Settings.DexPostSettingsFile), ex);
                // Logs the exception details.
                Log.LogMessage("PostserviceForm._loadSettings(): Error: " + Tools.GetLogExceptionText(ex));
            }
        }

		// Einstellungen speichern
		private void _saveSettings()
        {
            // Writes the control states rather than Settings, so the INI file holds what the user
            // last saw. _loadSettings reads the same keys back.
            try
            {
                // The combo box index, read back as "Anzeige".
                IniFile.IniWriteValue(Settings.DexPostSettingsFile, "Einstellungen", "Anzeige", AnzeigeComboBox.SelectedIndex.ToString());
                // bool.ToString() writes "True" or "False".
                IniFile.IniWriteValue(Settings.DexPostSettingsFile, "Einstellungen", "Flyer", UseFlyerCheckBox.Checked.ToString());
                // Stored under "Kuvert".
                IniFile.IniWriteValue(Settings.DexPostSettingsFile, "Einstellungen", "Kuvert", UseEnvelopeCheckBox.Checked.ToString());
                // Stored under "Vorschau".
                IniFile.IniWriteValue(Settings.DexPostSettingsFile, "Einstellungen", "Vorschau", ShowPDFPreviewCheckBox.Checked.ToString());
                // Stored under "LastKuvert".
                IniFile.IniWriteValue(Settings.DexPostSettingsFile, "Einstellungen", "LastKuvert", Settings.LastSelectedKuvert);
            }
            catch (Exception ex)
            {
                // Names the settings file in the error message.
                Tools.ShowError(string.Format(Strings.IniFileErrorWritingFile, Settings.DexPostSettingsFile), ex);
                // Logs the exception details.
                Log.LogMessage("PostserviceForm._saveSettings(): Error: " + Tools.GetLogExceptionText(ex));
            }
        }

		// Dateninitialisieren
		private void InitControls()
        {
            // Caption setzen
            this.Text = string.Format("{0} - {1} ( {2} )", Strings.GeneralGarsaliaPostservice, Settings.PostserviceKunde.EltavanKundenName, Settings.PostserviceKunde.EltavanKundenID);
            
            // Replaces the designer's column widths with fixed ones.
            InitMainGridview();
            // Same for the document grid.
            InitDokumentGridview();

            // Einstellungen
            UseEnvelopeCheckBox.Text = Strings.PostserviceFormEnvelope;
            // Localized checkbox text.
            UseFlyerCheckBox.Text = Strings.PostserviceFormFlyer;

            // Buttons 
            FlyerSelectionLabel.Text = Strings.PostserviceFormLabelFlyer;
            // Localized button texts.
            SendSizedButton.Text = Strings.PostserviceFormButtonSend;
            // Text of the send-selected button.
            SendSelectedSizedButton.Text = Strings.PostserviceFormButtonSendSelected;
            // Text of the delete-job button.
            DeleteJobSizedButton.Text = Strings.PostserviceFormButtonDeleteJob;
            // Text of the delete-documents button.
            DeleteDocSizedButton.Text = Strings.PostserviceFormButtonDeleteDocuments;
            // Text of the close button.
            CloseSizedButton.Text = Strings.PostserviceFormButtonClose;

            // Selektion
            DisplayLabel.Text = Strings.PostserviceFormLabelDisplay;
            // Text of the refresh button.
            RefreshSizedButton.Text = Strings.PostserviceFormButtonRefresh;
            // Text of the preview checkbox.
            ShowPDFPreviewCheckBox.Text = Strings.PostserviceFormPdfPreview;

            // Suche
            SearchSizedButton.Text = Strings.PostserviceFormButtonSearch;

            // ToolTips
            this.mainToolTip.SetToolTip(pictureBoxLogo, "Ihre Version: " + Settings.Version + Strings.GeneralLinebreak + "Klicken, um Änderungen vom Postservice anzeigen");

            // ComboBox and ContextMenue
            FillAnzeigenComboBox();
            // Builds the status column's context menu.
            FillContextMenue();

            // Überbleibsel löschen TEMP
            string tempPath = Path.Combine(Settings.DexPostDBPath, "TEMP");
            // Removes the files and then the whole TEMP directory under the database path.
            // Failures are only logged.
            CleanUpPath(tempPath, true);
        }

        /// <summary>
        /// Columns are looked up by their designer Name; the string indexer returns null for an
        /// unknown name, so renaming a column here or in the designer breaks this method.
        /// </summary>
        private void InitMainGridview()
        {
            #pragma warning disable
            // Auto-sizing is turned off so the fixed width below applies.
            mainDataGridView.Columns["statusAuftragDataGridViewImageColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Fixed width of 30 for the status column.
            mainDataGridView.Columns["statusAuftragDataGridViewImageColumn"].Width = 30;

            // Auto-sizing off for the sent column.
            mainDataGridView.Columns["versendetAuftragDataGridViewTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Fixed width of 110.
            mainDataGridView.Columns["versendetAuftragDataGridViewTextBoxColumn"].Width = 110;

            // Auto-sizing off for the pages column.
            mainDataGridView.Columns["seitenAuftragDataGridViewTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Centers the page counts.
            mainDataGridView.Columns["seitenAuftragDataGridViewTextBoxColumn"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Fixed width of 60.
            mainDataGridView.Columns["seitenAuftragDataGridViewTextBoxColumn"].Width = 60;

			// The recipient column takes up the remaining width.
			mainDataGridView.Columns["empfaengerAuftragTextDataGridViewTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            #pragma warning restore
        }

        /// <summary>
        /// Same approach as InitMainGridview: fixed widths for the position, pages and arrow
        /// columns, and the file name fills the rest.
        /// </summary>
        private void InitDokumentGridview()
        {
            #pragma warning disable
            // Spalten
            documentDataGridView.Columns["Position_dataGridViewTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Centers the positions.
            documentDataGridView.Columns["Position_dataGridViewTextBoxColumn"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Fixed width of 70.
            documentDataGridView.Columns["Position_dataGridViewTextBoxColumn"].Width = 70;

            // Auto-sizing off for the pages column.
            documentDataGridView.Columns["Seiten_dataGridViewTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Centers the page counts.
            documentDataGridView.Columns["Seiten_dataGridViewTextBoxColumn"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Fixed width of 60.
            documentDataGridView.Columns["Seiten_dataGridViewTextBoxColumn"].Width = 60;

            // The file name takes up the remaining width.
            documentDataGridView.Columns["Dokumentname_dataGridViewTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Auto-sizing off for the up arrow column.
            documentDataGridView.Columns["UpImageColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Fixed width of 30.
            documentDataGridView.Columns["UpImageColumn"].Width = 30;

            // Auto-sizing off for the down arrow column.
            documentDataGridView.Columns["DownImageColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Fixed width of 30.
            documentDataGridView.Columns["DownImageColumn"].Width = 30;
            #pragma warning restore
        }

		// Datenbank nach neuen Aufträgen überprüfen -> db.ProcessNewJobs()
		// geladene Aufträge holen und mit daten füllen
		private void _loadData(bool loadEverything = false)
        {
            // Nothing loads before the database is open or while another load runs.
            if (!_connected) { return; }
            if (_loading) { return; }

            // Marks the load as running.
            _loading = true;
            // Cleared now and filled again by UpdateLabelStats in BindAuftraege.
            SummenLabel.Text = string.Empty;
            
            // q carries only the WHERE clause and its parameters. Auftrag.GetAuftraege receives it
            // together with loadEverything.
            Query q = new Query();

            // Listen
            List<string> filterList = new List<string>();
            // Search conditions are combined with OR; filter conditions with AND.
            List<string> searchList = new List<string>();

            // Created once, so getSummenText has a list even before the first bind.
            if (_listAuftraege == null) { _listAuftraege = new BindingList<Auftrag>(); }

            // Grundsätzlich werden nur Aufträge der letzten 10 Monate ab Monatsanfang geladen!
            DateTime d = DateTime.Now.AddMonths(-10);
            // Start of the month ten months back. If the current month is 3, AddMonths(-10) gives
            // month 5 of the previous year, and the filter starts on day 1 of that month.
            filterList.Add("(ErstellenDatum >= '" + Tools.DateTimeSQLite(new DateTime(d.Year, d.Month, 1)) + "')");

            #region FILTER 
            // The filter is chosen by the combo box text; the "all" entry adds no condition.
            if (!string.IsNullOrEmpty(AnzeigeComboBox.Text))
            {
                // Dann Filter auf Wahl des Users
                if (AnzeigeComboBox.Text.Equals(Strings.GeneralStatusNotSent))
                {
                    // Unsent jobs are stored with DateTime.MinValue as their send date.
                    filterList.Add("(GesendetDatum = '" + Tools.DateTimeSQLite(DateTime.MinValue) + "')");
                }
                else if (AnzeigeComboBox.Text.Equals(Strings.GeneralStatusSentError))
                {
                    // Matches any GesendetInfo that starts with "Fehler".
                    filterList.Add("(GesendetInfo LIKE 'Fehler%')");
                }
                else if (AnzeigeComboBox.Text.Equals(Strings.GeneralStatusSentOk))
                {
                    // The OK text is bound as a parameter.
                    filterList.Add("(GesendetInfo = @GesendetInfo)");
                    // Binds the OK text to @GesendetInfo.
                    q.Parameters.Add(new SQLiteParameter("@GesendetInfo", Strings.DexWebUploadOK));
                }
            }
        	#endregion

            #region SUCHE
            // The search text is bound as the same %text% pattern to seven parameters. % or _
            // typed by the user also act as LIKE wildcards.
            if (!string.IsNullOrEmpty(searchTextBox.Text))
            {
                // Wraps the text so that it matches anywhere in a field.
                string search = "%" + searchTextBox.Text + "%";

                // Each address field gets its own parameter with the same pattern.
                searchList.Add("(Anrede LIKE @Anrede)");
                // Pattern for Anrede.
                q.Parameters.Add(new SQLiteParameter("@Anrede", search));

                // Condition on Name.
                searchList.Add("(Name LIKE @Name)");
                // Pattern for Name.
                q.Parameters.Add(new SQLiteParameter("@Name", search));

                // Condition on Zusatz.
                searchList.Add("(Zusatz LIKE @Zusatz)");
                // Pattern for Zusatz.
                q.Parameters.Add(new SQLiteParameter("@Zusatz", search));

                // Condition on Strasse.
                searchList.Add("(Strasse LIKE @Strasse)");
                // Pattern for Strasse.
                q.Parameters.Add(new SQLiteParameter("@Strasse", search));

                // Condition on Plz.
                searchList.Add("(Plz LIKE @Plz)");
                // Pattern for Plz.
                q.Parameters.Add(new SQLiteParameter("@Plz", search));

                // Condition on Ort.
                searchList.Add("(Ort LIKE @Ort)");
                // Pattern for Ort.
                q.Parameters.Add(new SQLiteParameter("@Ort", search));

                // Condition on Land.
                searchList.Add("(Land LIKE @Land)");
                // Pattern for Land.
                q.Parameters.Add(new SQLiteParameter("@Land", search));
            }
            #endregion

            // zusammenfassen
            if (filterList.Count > 0) { q.SqlQuery += " WHERE " + string.Join(" AND ", filterList.ToArray()); }
            // Example result: " WHERE (ErstellenDatum >= '…') AND (GesendetInfo LIKE 'Fehler%')
            // AND ((Anrede LIKE @Anrede) OR … OR (Land LIKE @Land))".
            if (searchList.Count > 0) 
            {
                if (filterList.Count > 0)
                {
                    // The search group is wrapped in parentheses so that its ORs do not break the
                    // AND chain.
                    q.SqlQuery += " AND (" + string.Join(" OR ", searchList.ToArray()) + ")";
                }
                else
                {
                    // Search conditions alone form the WHERE clause.
                    q.SqlQuery += " WHERE " + string.Join(" OR ", searchList.ToArray());
                }
            }

            // zu ladende Aufträge holen
            List<Auftrag> auftraege = Auftrag.GetAuftraege(loadEverything, q);
            // A null result leaves the grid showing the previous jobs.
            if (auftraege != null)
            {
                // binden
                CheckErrorJobs();
                // Sorts, binds and selects the first job, whose documents then load through
                // SelectionChanged.
                BindAuftraege(auftraege);
            }

            // Marks the load as finished.
            _loading = false;
        }

        /// <summary>
        /// Deletes the files directly inside path. With deleteDirectory set it also deletes the
        /// directory and everything under it. Errors are logged, so a partly cleaned directory is
        /// possible.
        /// </summary>
        private void CleanUpPath(string path, bool deleteDirectory = false)
        {
            // Errors during deletion are logged.
            try
            {
                // A missing directory causes no error.
                DirectoryInfo dir = new DirectoryInfo(path);
                // Only existing directories are cleaned.
                if (dir.Exists)
                {
                    // Only top-level files are deleted; subdirectories stay unless deleteDirectory
                    // is set.
                    foreach (FileInfo file in dir.EnumerateFiles())
                    {
                        // Deletes one file.
                        file.Delete();
                    }
                }

                // Both conditions must hold before the directory is removed.
                if (deleteDirectory && dir.Exists)
                {
                    // Recursive delete removes the subdirectories as well.
                    dir.Delete(true);
                }
            }
            #pragma warning disable 0168
            catch (Exception ex)
            {
                // Logs the exception details.
                Log.LogMessage("CleanUpPath(...): Fehler: " + Tools.GetLogExceptionText(ex));
            }
            #pragma warning restore 0168
        }

        /// <summary>
        /// The order of the entries matters: the selected index is saved as "Anzeige" and restored
        /// by index. 0 is all, 1 not sent, 2 sent OK, 3 sent with error.
        /// </summary>
        private void FillAnzeigenComboBox()
        {
            // Clears the entries before filling.
            AnzeigeComboBox.Items.Clear();
            // Index 0, which adds no filter.
            AnzeigeComboBox.Items.Add(Strings.GeneralStatusAll);
            // Index 1.
            AnzeigeComboBox.Items.Add(Strings.GeneralStatusNotSent);
            // Index 2.
            AnzeigeComboBox.Items.Add(Strings.GeneralStatusSentOk);
            // Index 3.
            AnzeigeComboBox.Items.Add(Strings.GeneralStatusSentError);

            // Raises SelectedValueChanged, but _loadData returns because the database is not open
            // yet.
            AnzeigeComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The item key "GesendetInformationen" is the one that mainDataGridView_CellMouseDown
        /// looks up.
        /// </summary>
        private void FillContextMenue()
        {
            // A new strip is created on each call.
            this._contextMenue = new ContextMenuStrip();
            // Clears the items of the new strip.
            this._contextMenue.Items.Clear();
            // The item opens the send details through GetGesendetInformationen_Click.
            this._contextMenue.Items.Add(new ToolStripMenuItem(Strings.PostserviceFormContextItemGesendet, PostserviceResource.question, new EventHandler(GetGesendetInformationen_Click), "GesendetInformationen"));

            // Only the status column gets this menu.
            statusAuftragDataGridViewImageColumn.ContextMenuStrip = _contextMenue;
        }

        /// <summary>
        /// Sorts the jobs with Auftrag's default comparison and binds them as a new list.
        /// SelectionChanged is detached meanwhile, so the rebinding does not load documents
        /// repeatedly. Then the first job is selected, or the document grid is cleared when there
        /// are no jobs.
        /// </summary>
        private void BindAuftraege(List<Auftrag> auftraege)
        {
            // Detached during the rebinding.
            mainDataGridView.SelectionChanged -= mainDataGridView_SelectionChanged;
            // Suspends layout during the rebinding.
            this.mainDataGridView.SuspendLayout();

            // Sortieren
            auftraege.Sort();

            // A new BindingList replaces the old one, and the summary counts read this list.
            _listAuftraege = new BindingList<Auftrag>(auftraege);
            // Points the binding source at the new list.
            AuftragBindingSource.DataSource = _listAuftraege;

            // Clearing the data source first drops the old binding, so the grid re-reads the new
            // BindingList (Mono's grid takes no Type as data source).
            this.mainDataGridView.DataSource = null;

            // Rebinding after the null assignment makes the grid read the new list.
            this.mainDataGridView.DataSource = AuftragBindingSource;
            // Removes the selection the grid makes on its own when it binds.
            this.mainDataGridView.ClearSelection();
            // Resumes layout.
            this.mainDataGridView.ResumeLayout();

            // Selektion muss hier wieder hinzugefügt werden da ansonsten bei Filterung
            // die Konstele nicht mehr stimmt -> ResumeLayout muss ausgelöst werden
            mainDataGridView.SelectionChanged += mainDataGridView_SelectionChanged;

            // Erste Zeile selektieren
            if (mainDataGridView.Rows.Count > 0)
            {
                // Raises SelectionChanged, which binds this job's documents.
                mainDataGridView.Rows[0].Selected = true;

            }
            else
            {
                // Wenn keine Aufträge vorhanden sind leeren wir auch die Dokumente!
                BindDokumente(new List<Dokument>());
            }

            // Refreshes the labels and the summary for the new list.
            UpdateLabelStats();
        }

        /// <summary>
        /// Binds the documents of one job. First it renumbers their Position from 1 in list order
        /// and saves each one, so a reordered list is stored. Then it selects row selectedIndex,
        /// which must be a valid row. An empty list disables document deletion, clears the preview
        /// and unbinds the grid. Example: [C,A,B] gives C=1, A=2, B=3.
        /// </summary>
        private void BindDokumente(List<Dokument> list, int selectedIndex = 0)
        {
            // Suspends layout during the rebinding.
            this.documentDataGridView.SuspendLayout();

            // An empty list clears the grid and the viewer.
            if (list.Count <= 0)
            {
                // Nothing to delete without documents.
                DeleteDocSizedButton.Enabled = false;
                // Clears the preview.
                PDFViewUserControl.LoadPdf(null);

                // Setting the type drops the previous list while keeping the schema.
                DokumentenBindingSource.DataSource = typeof(Dokument);
                // Unbinds the grid.
                this.documentDataGridView.DataSource = null;
                // Layout stays suspended on this path.
                return;
            }

            // Positionen neu durchnummerieren und speichern
            int iPos = 1;
            // Each document is saved, so every rebind writes the positions to the database.
            list.ForEach(x => { x.Position = iPos++; x.Save(); });

            // delete databinding!
            DokumentenBindingSource.DataSource = typeof(Dokument);

            // position ist notwendig um die werte zu halten .. 
            DokumentenBindingSource.DataSource = new BindingList<Dokument>(list.OrderBy(x => x.Position).ThenBy(x => x.KdNrUnformatiert).ToList());

            // delete databinding!
            this.documentDataGridView.DataSource = null;

            // bind!
            this.documentDataGridView.DataSource = DokumentenBindingSource;
            // Clears the automatic selection before the chosen row is selected.
            this.documentDataGridView.ClearSelection();
            // Resumes layout.
            this.documentDataGridView.ResumeLayout();

            // The delete-documents button is enabled only when rows exist.
            if (documentDataGridView.Rows.Count > 0)
            {
                // Enables document deletion.
                DeleteDocSizedButton.Enabled = true;
                // Selecting the row raises SelectionChanged and so updates the preview.
                documentDataGridView.Rows[selectedIndex].Selected = true;
            }
        }

        /// <summary>
        /// Shows the error-jobs button only when FehlerAuftrag.GetDbCount reports at least one
        /// error job. For a count of 1 it uses the singular text; for example, 3 fills the plural
        /// text with 3.
        /// </summary>
        private void CheckErrorJobs()
        {
            // Marks a load as running while the count is read.
            _loading = true;

            // A failed count is shown and logged, and the button stays hidden.
            try
            {
                // Hidden first, so a count of zero leaves it hidden.
                this.errorJobsButton.Visible = false;
                // Reads the number of error jobs.
                long count = FehlerAuftrag.GetDbCount();

                if (count > 0)
                {
                    // Fehlerjobs verwalten
                    if (count == 1) { this.errorJobsButton.Text = Strings.PostserviceFormErrorJobFound; }
                    else { this.errorJobsButton.Text = string.Format(Strings.PostserviceFormErrorJobsFound, count); }

                    // Shows the button with its new text.
                    this.errorJobsButton.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Reports the failure to the user.
                Tools.ShowError(Strings.PostserviceFormErrorCheckingErrorJobs, ex);
                // Logs the exception details.
                Log.LogMessage("PostserviceForm.CheckErrorJobs(): Error: " + Tools.GetLogExceptionText(ex));
            }

            // Cleared at the end, whatever the outcome.
            _loading = false;
        }		
        #endregion

        #region PREVIEWER PDF-Viewer
        /// <summary>
        /// Stores the preview choice and collapses the viewer pane when the preview is off. When it
        /// is on, the selected document is loaded.
        /// </summary>
        private void ShowPDFViewer(bool show)
        {
            // Also used by _saveSettings through the checkbox state.
            Settings.ShowPDFPreview = show;

            // Panel1 holds the PDF viewer.
            splitContainer1.Panel1Collapsed = !show;
            // Hidden previews load nothing.
            if (!show) { return; }

            // Wir holen das erste Dokument und zeigen es im PDFViewer an
            Dokument doc = getSelectedDokument();
            // Returns when no document is selected.
            if (doc == null) { return; }

            // Loads the preview only while the setting is on.
            if (Settings.ShowPDFPreview)
            {
                // The full path is wrapped in a FileInfo for the viewer.
                FileInfo file = new FileInfo(doc.FileFullPath);
                // Loads the selected document into the preview.
                PDFViewUserControl.LoadPdf(file);
            }
        }
        #endregion

        #region PostserviceFunctions
        /// <summary>
        /// Takes object so that it matches WaitCallback for the Invoke in
        /// NetworkChange_NetworkAvailabilityChanged. Online, it shows the OK state and starts the
        /// web info check, whose result enables the send buttons. Offline, it shows the failure
        /// state and disables both send buttons.
        /// </summary>
        private void UpdateNetworkStatus(object state)
        {
            // Converts the boxed availability flag back to a bool.
            bool movetoServer = Convert.ToBoolean(state);

            if (movetoServer)
            {
                // Wenn wir online sind wird das OK-Image gezeigt
                this.InternetConnectionLabel.ForeColor = Color.Green;
                // Shows the online text.
                this.InternetConnectionLabel.Text = Strings.GeneralInternetAvailable;
                // Shows the OK image.
                this.InternetConnectionPictureBox.Image = PostserviceResource.send_ok_org;

                // Starten!
                // Login und Daten vom Server holen!
                EltavanWebInfoBackgroundWorker.DoWork -= EltavanWebInfoBackgroundWorker_DoWork;
                // Detaching first keeps a single subscription, because this method runs on every
                // status change.
                EltavanWebInfoBackgroundWorker.DoWork += EltavanWebInfoBackgroundWorker_DoWork;

                // Same pattern for the completion handler.
                EltavanWebInfoBackgroundWorker.RunWorkerCompleted -= EltavanWebInfoBackgroundWorker_RunWorkerCompleted;
                // Attaches the completion handler once.
                EltavanWebInfoBackgroundWorker.RunWorkerCompleted += EltavanWebInfoBackgroundWorker_RunWorkerCompleted;

                // Wenn der Worker nicht beschäftigt ist -> also Aufträge durchläuft!
                if (!EltavanWebInfoBackgroundWorker.IsBusy)
                {
                    // Only started when idle, because RunWorkerAsync on a busy worker throws.
                    EltavanWebInfoBackgroundWorker.RunWorkerAsync();
                }
            }
            else
            {
                // Wenn wir offline sind wird die ROTKREUZ gezeigt
                this.InternetConnectionLabel.ForeColor = Color.Red;
                // Shows the offline text.
                this.InternetConnectionLabel.Text = Strings.GeneralInternetNotAvailable;
                // Shows the failure image.
                this.InternetConnectionPictureBox.Image = PostserviceResource.send_fail_org;

                // Wenn wir offline sind immer alle Buttons disablen!
                canUpload = false;
                // Disables both send buttons.
                validateSendButtons(false);
            }
        }

        /// <summary>
        /// Rewrites the send, envelope, flyer, version and summary labels from the current Settings
        /// and the bound job list.
        /// </summary>
        private void UpdateLabelStats()
        {
            // Names the print service currently set in Settings.Druckservice.
            this.SendSelectionLabel.Text = string.Format("{0} über : {1}", Strings.PostserviceFormLabelSend, Settings.Druckservice.GetAttributeText());

            // Other labels
            this.EnvelopeSelectionLabel.Text = string.Format("Kuvertauswahl {0} geschaltet", (Settings.UseEnvelope == true ? "aktiv" : "inaktiv"));
            // Shows whether flyers are active.
            this.FlyerSelectionLabel.Text = string.Format("Flyerauswahl {0} geschaltet", (Settings.UseFlyer == true ? "aktiv" : "inaktiv"));

            // Summenlabels
            this.PostserviceInfoVersionLabel.Text = string.Format(Strings.GeneralPostserviceVersionText, Settings.Version);
            // Summary of jobs and documents from _listAuftraege.
            this.SummenLabel.Text = getSummenText();
        }

        /// <summary>
        /// onlySendSizedButton leaves SendSelectedSizedButton unchanged. Example: with permission,
        /// a current version and canUpload true, active true enables the buttons; active false
        /// always disables them.
        /// </summary>
        private void validateSendButtons(bool active, bool onlySendSizedButton = false)
        {
            bool sendActive = active;

            // Passing true does not force the buttons on. Missing send permission, a version
            // mismatch, or sending not being allowed or possible always keep them disabled.
            if (!Settings.PostserviceKunde.UserCanSendJobs) { sendActive = false; }
            else if (olderVersion) { sendActive = false; }
            else if (!canUpload) { sendActive = false; }

            // Nur send_sized_button
            if (onlySendSizedButton) 
            {
                // Only the send-all button is changed.
                this.SendSizedButton.Enabled = sendActive;
                // SendSelectedSizedButton keeps its state.
                return;
            }

            // alle
            this.SendSizedButton.Enabled = sendActive;
            // Both buttons get the same state.
            this.SendSelectedSizedButton.Enabled = sendActive;
        }

        /// <summary>
        /// True only enables the envelope checkbox and keeps its state. False disables it, applies
        /// the current Settings.UseEnvelope to the group box and refreshes the labels. Regular
        /// customers get the server's flag; the Garsalia and Welretix loaders call it with the
        /// default false.
        /// </summary>
        private void SetPostserviceKuvertierung(bool canUseUmschlaege = false)
        {
            if (canUseUmschlaege)
            {
                // CheckBox nur freigeben!
                // Nicht Anzeigen - Gruppenbox erst wenn Aufträge wirklich vorhanden sind.
                this.UseEnvelopeCheckBox.Enabled = true;
            }
            else
            {
                // Umschläge sind nicht erlaubt beim aktuellen Kunden!
                // Nichts Anzeigen!
                this.UseEnvelopeCheckBox.Enabled = false;
                // The group box follows Settings.UseEnvelope even though the checkbox is disabled.
                this.EnableGroupBox(UseEnvelopeGroupBox, Settings.UseEnvelope);
                this.UpdateLabelStats();
            }
        }

        /// <summary>
        /// Starts the file through Tools.StartProgram only if it exists; missing files are ignored.
        /// </summary>
        private void OpenPdfDocument(string filepath)
        {
            // Wraps the path to check it exists.
            FileInfo file = new FileInfo(filepath);
            // Missing files are ignored.
            if (file.Exists)
            {
              // Passes the full path.
              Tools.StartProgram(file.FullName);
            }
        }

        /// <summary>
        /// Shows the number of stored error jobs before sending, using the singular text for 1 and
        /// the plural text otherwise.
        /// </summary>
        private void ShowMessageErrorJobs()
        {
            // Reads the number of error jobs.
            long count = FehlerAuftrag.GetDbCount();
            // Nothing is shown when there are none.
            if (count > 0)
            {
                // Singular text for one job, otherwise the plural text with the count.
                Tools.ShowInformation(count == 1 ? Strings.PostserviceFormErrorJobFound : string.Format(Strings.PostserviceFormErrorJobsFound, count), "Fehlerhafte Aufträge");
            }
        }

        /// <summary>
        /// Lists the recipients of the jobs whose Sendable is false in one error dialog. If every
        /// job is sendable, nothing is shown.
        /// </summary>
        private void ShowMessageNotSendableJobs(List<Auftrag> list)
        {
            // Aufträge vorhanden?
            if (list == null || list.Count <= 0) { return; }

            // Collects the message lines.
            StringBuilder sb = new StringBuilder();

            // Nicht sendbare Aufträge
            List<Auftrag> sendableAuftraege = list.Where(x => x.Sendable == false).ToList();
            // Despite its name, sendableAuftraege holds the jobs that cannot be sent; when it is
            // empty there is nothing to report.
            if (sendableAuftraege.Count <= 0) { return; }

            // Heading line of the message.
            sb.AppendLine("Folgende Aufträge können nicht gesendet werden:");
            // Blank line after the heading.
            sb.AppendLine();
            // One line per job that cannot be sent.
            foreach (Auftrag a in sendableAuftraege)
            {
                // Lists the job by its EmpfaengerText.
                sb.AppendLine(string.Format("- {0}", a.EmpfaengerText));
            }

            // Zeigen
            if (!string.IsNullOrEmpty(sb.ToString()))
            {
                // Shows the error dialog without an exception.
                Tools.ShowError(sb.ToString(), null);
            }
        }

        /// <summary>
        /// Enables or disables a group box and refreshes the labels. Only UseFlyerGroupBox has
        /// "flyer" in its lowercased name, and for it the image is switched and both Hoheitlich
        /// checkboxes are unchecked without firing their handlers. Disabling it also re-checks the
        /// send buttons, because a checked Hoheitlich box had disabled the send-all button.
        /// </summary>
        private void EnableGroupBox(GroupBox g, bool enable = true)
        {
            // groupbox enablen/disable!
            g.Enabled = enable;

                // The lowercase comparison makes "UseFlyerGroupBox" match and
                // "UseEnvelopeGroupBox" not.
                if (g.Name.ToLower().Contains("flyer"))
                {
                // checkboxen ändern PictureBox etc.
                // ein- ausblenden!
				HoheitlichCheckBox.CheckedChanged -= HoheitlichCheckBox_CheckedChanged;
				// Both handlers are detached, so unchecking below does not change the grid
				// selection.
				NichtHoheitlichCheckBox.CheckedChanged -= NichtHoheitlichCheckBox_CheckedChanged;

				// Picks the coloured or the grey flyer image.
				UseFlyerPictureBox.Image = enable ? PostserviceResource._2 : PostserviceResource._2_gray;
				// Unchecks the first box.
				HoheitlichCheckBox.Checked = false;
				// Unchecks the second box.
				NichtHoheitlichCheckBox.Checked = false;

                // Re-enables the send buttons if the send rules allow it.
                if (!enable) { validateSendButtons(true); }

				// Reattaches the first handler.
				HoheitlichCheckBox.CheckedChanged += HoheitlichCheckBox_CheckedChanged;
				// Reattaches the second handler.
				NichtHoheitlichCheckBox.CheckedChanged += NichtHoheitlichCheckBox_CheckedChanged;
			}
            
            // Refreshes the envelope and flyer status texts.
            UpdateLabelStats();
        }

        /// <summary>
        /// Returns the bound jobs of all selected rows in the order SelectedRows lists them. An
        /// empty selection gives an empty list; null is returned only if reading the rows throws.
        /// </summary>
        private List<Auftrag> getSelectedAuftraege()
        {
            // Exceptions make the method return null.
            try
            {
                // Collects the jobs.
                List<Auftrag> auftraege = new List<Auftrag>();

                // Each selected row becomes one job.
                foreach (DataGridViewRow row in mainDataGridView.SelectedRows)
                {
                    // Adds the row's bound job.
                    auftraege.Add((Auftrag)row.DataBoundItem);
                }

                // May be empty.
                return auftraege;
            }
            #pragma warning disable 0168
            catch (Exception ex)
            {
                // Callers treat null as nothing to do.
                return null;
            }
            #pragma warning restore 0168
        }

        /// <summary>
        /// With a row index, returns that row's job. Otherwise it returns the last job enumerated
        /// in SelectedRows, or null when nothing is selected or an exception occurs.
        /// </summary>
        private Auftrag getSelectedAuftrag(int rowIndex = -1)
        {
            // Stays null when nothing is found.
            Auftrag auftrag = null;

            // Exceptions leave the result null.
            try
            {
                // The tooltip handler passes the hovered row's index.
                if (rowIndex >= 0)
                {
                    // Returns the job bound to that row.
                    auftrag = (Auftrag)mainDataGridView.Rows[rowIndex].DataBoundItem;
                }
                else
                {
                    // Every selected row overwrites the result, so the last one enumerated wins.
                    foreach (DataGridViewRow row in mainDataGridView.SelectedRows)
                    {
                        // Overwrites the result.
                        auftrag = (Auftrag)row.DataBoundItem;
                    }
                }
            }
            #pragma warning disable 0168
            catch (Exception ex)
            {
            }
            #pragma warning restore 0168

            // Null when nothing is selected.
            return auftrag;
        }

        /// <summary>
        /// Same pattern as getSelectedAuftrag for the document grid: the last selected row's
        /// document, or null.
        /// </summary>
        private Dokument getSelectedDokument()
        {
            // Stays null when nothing is selected.
            Dokument doc = null;

            // Exceptions leave the result null.
            try
            {
                // The last selected row wins.
                foreach (DataGridViewRow row in this.documentDataGridView.SelectedRows)
                {
                    // Overwrites the result.
                    doc = (Dokument)row.DataBoundItem;
                }
            }
            #pragma warning disable 0168
            catch (Exception ex)
            {
            }
            #pragma warning restore 0168

            // Null when nothing is selected.
            return doc;
        }

        /// <summary>
        /// Builds the two-line summary for SummenLabel from _listAuftraege.
        /// </summary>
        private string getSummenText()
        {
            // Collects the two lines.
            StringBuilder sb = new StringBuilder();

            // Returns an empty text before any list exists.
            if (_listAuftraege == null) { return sb.ToString(); }

            // Job counts line.
            sb.AppendLine("Aufträge ( " + getAuftrageSumText() + " ), ");
            // Document counts line.
            sb.AppendLine("Dokumente ( " + getDokumenteSumText() + " )");

            // Returns the summary text.
            return sb.ToString();
        }

        /// <summary>
        /// Example: 5 jobs, 2 of them unsent, give "Gesamt: 5, Unversendet: 2, Gesendet: 3". N0
        /// groups thousands according to the current culture.
        /// </summary>
        private string getAuftrageSumText()
        {
            // Builds the job counts.
            StringBuilder sb = new StringBuilder();
            // Total number of jobs.
            sb.AppendFormat("Gesamt: {0:N0}, ", _listAuftraege.Count);
            // Jobs whose send date is MinValue.
            sb.AppendFormat("Unversendet: {0:N0}, ", _listAuftraege.Count(x => x.GesendetDatum.Equals(DateTime.MinValue)));
            // Jobs that have a send date.
            sb.AppendFormat("Gesendet: {0:N0}", _listAuftraege.Count(x => !x.GesendetDatum.Equals(DateTime.MinValue)));

            // Returns the job counts.
            return sb.ToString();
        }

        /// <summary>
        /// Counts documents per send state, where a job whose Dokumente is null counts as 0.
        /// Example: an unsent job with 3 documents and a sent job with 2 give 5 in total, 3 unsent
        /// and 2 sent.
        /// </summary>
        private string getDokumenteSumText()
        {
            // Builds the document counts.
            StringBuilder sb = new StringBuilder();
            // Documents of all jobs.
            sb.AppendFormat("Gesamt: {0:N0}, ", _listAuftraege.Sum(x => x.Dokumente != null ? x.Dokumente.Count : 0));
            // Documents of unsent jobs only.
            sb.AppendFormat("Unversendet: {0:N0}, ", _listAuftraege.Sum(x => (!x.GesendetDatum.Equals(DateTime.MinValue) ? 0 : (x.Dokumente != null ? x.Dokumente.Count : 0))));
            // Documents of sent jobs only.
            sb.AppendFormat("Gesendet: {0:N0}", _listAuftraege.Sum(x => (x.GesendetDatum.Equals(DateTime.MinValue) ? 0 : (x.Dokumente != null ? x.Dokumente.Count : 0))));

            // Returns the document counts.
            return sb.ToString();
        }

        /// <summary>
        /// Selects the rows of unsent jobs that have documents. With hoheitlich true, a row is
        /// selected if any of its documents IsHoheitlich; with false, only if none are. Other rows
        /// keep their current selection, which the callers have cleared.
        /// </summary>
        private void SelectAuftraege(bool hoheitlich = false)
        {
            // Zunächst selektiert der User alle Zeilen im DGV
            foreach (DataGridViewRow r in mainDataGridView.Rows)
            {
                // Welcher Auftrag ist aktiv?
                Auftrag auftrag = (Auftrag)r.DataBoundItem;

                // Wenn noch nicht gesendet ist
                // Welche Dokumente machen wir jetzt sichtbar?
                if (auftrag.GesendetDatum.Equals(DateTime.MinValue) && auftrag.AnzahlDokumente > 0)
                {
                    // Decided per job by the document loop.
                    bool select = false;

                    // Gucken im Auftrag welchen zu selektieren sind abhängig von checkbox
                    foreach (Dokument d in auftrag.Dokumente)
                    {
                        // Looks for any IsHoheitlich document.
                        if (hoheitlich)
                        {
                            // A match decides the job.
                            if (d.IsHoheitlich)
                            {
                                // The job qualifies.
                                select = true;
                                // One match is enough.
                                break;
                            }
                            else
                            {
                                // Not decided yet.
                                select = false;
                            }
                        }
                        else
                        {
                            // A single IsHoheitlich document disqualifies the job. For example,
                            // [non, hoh, non] is selected for true and not selected for false.
                            if (d.IsHoheitlich)
                            {
                                // The job does not qualify.
                                select = false;
                                // The rest of the documents are not checked.
                                break;
                            }
                            else
                            {
                                // Stays true only if no IsHoheitlich document follows.
                                select = true;
                            }
                        }
                    }

                    // May also deselect rows, but only for unsent jobs with documents.
                    r.Selected = select;
                }
            }
        }

        /// <summary>
        /// Notes error jobs and non-sendable jobs, fetches the catalogue and keeps only the
        /// Sendable jobs. For those it gets the envelope and flyer choices, then the send options,
        /// a confirmation and finally the SendForm. Connectivity is checked again before each
        /// dialog, and an offline check returns without reloading. Exceptions are only logged.
        /// </summary>
        private void SendAuftraege(List<Auftrag> toSend)
        {
            // Nothing to do for an empty list.
            if (toSend.Count <= 0) { return; }

            // Exceptions are only logged.
            try
            {
                // Hinweise zu fehlerhaften und nicht sendbaren Aufträgen
                ShowMessageErrorJobs();
                // Names the non-sendable jobs; they are left out below.
                ShowMessageNotSendableJobs(toSend);

                // Stops when the connection is gone.
                if (!Tools.IsConnectedToInternet()) { return; }

                // Preiskatalog holen
                EltavanWebService webService = new EltavanWebService();
                // The catalogue is fetched once and passed to the options dialog.
                ObdeNix katalog = webService.GetObdeNix();
                // A missing or unavailable catalogue stops the send with an error.
                if (katalog == null || !katalog.IsAvailable)
                {
                    // Tells the user that the catalogue could not be fetched.
                    Tools.ShowError("Beim Abholen des Preiskataloges ist ein Fehler aufgetreten.", null);
                    // Ends the send.
                    return;
                }

                // Nur sendbare Aufträge
                List<Auftrag> sendable = toSend.Where(x => x.Sendable).ToList();
                // Continues only when at least one job is sendable.
                if (sendable.Count > 0)
                {
                    // Kuvertauswahl
                    if (Settings.UseEnvelope)
                    {
                        // Stops when the connection is gone.
                        if (!Tools.IsConnectedToInternet()) { return; }

                        // The user picks envelopes in this dialog.
                        KuvertForm kuvertForm = new KuvertForm();
                        // Centers the dialog on the screen.
                        kuvertForm.StartPosition = FormStartPosition.CenterScreen;
                        // Blocks until the user closes the dialog.
                        kuvertForm.ShowDialog();
                    }
                    else
                    {
                        // Without envelope selection, the envelope folder is emptied.
                        CleanUpPath(Settings.DexPostKuvertPath);
                        // The standard envelope is fetched from the service into
                        // Settings.AuswahlBriefkuvert.
                        Settings.AuswahlBriefkuvert = webService.GetStandardUmschlag();
                    }

                    // Flyerauswahl
                    if (Settings.UseFlyer)
                    {
                        // Stops when the connection is gone.
                        if (!Tools.IsConnectedToInternet()) { return; }

                        // The flyer dialog receives the sendable jobs.
                        FlyerForm flyerForm = new FlyerForm(new BindingList<Auftrag>(sendable));
                        // Centers the dialog on the screen.
                        flyerForm.StartPosition = FormStartPosition.CenterScreen;
                        // Blocks until the user closes the dialog.
                        flyerForm.ShowDialog();
                    }
                    else
                    {
                        // Without flyer selection, the flyer folder is emptied.
                        CleanUpPath(Settings.DexPostFlyerPath);
                    }

                    // Stops when the connection is gone.
                    if (!Tools.IsConnectedToInternet()) { return; }

                    // Versandoptionen, Bestätigung und Senden
                    SendOptionsForm optionsForm = new SendOptionsForm(sendable, katalog);
                    // Centers the options dialog on the screen.
                    optionsForm.StartPosition = FormStartPosition.CenterScreen;

                    // Stays false when the user cancels a dialog, so _loadData then runs with
                    // loadEverything false.
                    bool reload = false;
                    // Continues only when the options are confirmed with OK.
                    if (optionsForm.ShowDialog() == DialogResult.OK)
                    {
                        // Stops when the connection is gone.
                        if (!Tools.IsConnectedToInternet()) { return; }

                        // The confirmation dialog receives the sendable jobs.
                        ConfirmSendForm confirmForm = new ConfirmSendForm(sendable);
                        // Centers the dialog on the screen.
                        confirmForm.StartPosition = FormStartPosition.CenterScreen;

                        // Sends only after the confirmation with OK.
                        if (confirmForm.ShowDialog() == DialogResult.OK)
                        {
                            // Stops when the connection is gone.
                            if (!Tools.IsConnectedToInternet()) { return; }

                            // Sends the sendable jobs.
                            SendForm sendForm = new SendForm(sendable);
                            // Blocks until sending ends.
                            sendForm.ShowDialog();
                            // SendForm decides whether the reload uses loadEverything.
                            reload = sendForm.Reload;
                        }
                    }

                    // Reloads after every completed or cancelled dialog chain, but not after an
                    // offline return.
                    _loadData(reload);
                }
            }
            catch (Exception ex)
            {
                // Logs the exception details; no dialog is shown.
                Log.LogMessage("PostserviceForm.SendAuftraege(...): Error: " + Tools.GetLogExceptionText(ex));
            }
        }
        #endregion
    }
}
