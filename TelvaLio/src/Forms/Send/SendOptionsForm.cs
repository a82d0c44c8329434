/*
 * Shows a list of orders in a read-only grid with their simplex and duplex prices, lets the user
 * pick one send mode per order by clicking a checkbox cell, and shows the order count and total
 * price. The constructor stores the caller's list and price catalog and hooks the form events.
 * Load sets the texts and column widths before Shown first binds the data, so the first bind
 * already uses the final layout. Shown binds the data and then decides whether the confirm button
 * is enabled. Each checkbox click rebinds the grid and restores the clicked row's selection.
 * Closing with any result other than OK asks for confirmation and then strips attachments from
 * every order.
 */
using TelvaLio.Classes;
using TelvaLio.Classes.Helper;
using TelvaLio.Classes.Web.Preis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace TelvaLio.Forms.Send
{
    public partial class SendOptionsForm : Form
    {
        #region Private Fields

        /// <summary>
        /// This is the caller's own list, not a copy, so mode toggles, Update calls and the
        /// attachment removal on cancel all change the caller's Auftrag objects.
        /// </summary>
        private readonly List<Auftrag> _auftraege;
        /// <summary>
        /// Passed to every Auftrag.Update call. It may be null, which _evaluateConfirmButton
        /// checks.
        /// </summary>
        private readonly ObdeNix _preiskatalog;

        #endregion Private Fields

        /// <summary>
        /// Yields the bound Auftrag of the selected row, or null when no row is selected.
        /// </summary>
        public Auftrag SelectedAuftrag { get { return getSelectedAuftrag(); } }

        /// <summary>
        /// Row to reselect after a rebind. -1 means none, and only a checkbox click sets it.
        /// </summary>
        private int _lastSelectedIndex = -1;

        public SendOptionsForm(List<Auftrag> auftraege, ObdeNix preiskatalog)
        {
            InitializeComponent();

            _auftraege = auftraege;
            _preiskatalog = preiskatalog;

            // Removing each handler before adding it keeps it from being attached twice.
            Load -= SendOptionsForm_Load;
            Load += SendOptionsForm_Load;

            Shown -= SendOptionsForm_Shown;
            Shown += SendOptionsForm_Shown;

            FormClosing -= SendOptionsForm_FormClosing;
            FormClosing += SendOptionsForm_FormClosing;
        }

        #region Private Methods

        #region Event Methods

        private void SendOptionsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any result but OK counts as an abort, whether it comes from the close button or from
            // another way of closing. Any answer other than Yes keeps the form open and leaves the
            // orders untouched.
            if (DialogResult != DialogResult.OK)
            {
                if (Tools.ShowQuestion("Möchten Sie den Sendevorgang wirklich abbrechen? Externe Dokumente wie Flyer, werden dadurch aus der Sendung entfernt.", "Sendevorgang abbrechen") != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }

                // Drops every IsAnhang document from each order in the shared list.
                _auftraege.ForEach(x => x.Dokumente.RemoveAll(doc => doc.IsAnhang));
            }
        }

        private void SendOptionsForm_Load(object sender, EventArgs e)
        {
            init();
            initDatagridView();
        }

        private void SendOptionsForm_Shown(object sender, EventArgs e)
        {
            // The first bind passes true. Later rebinds from checkbox clicks pass false, so the
            // choices the user toggled are handed to Update as they stand.
            BindData(setsendmethod: true);
            _evaluateConfirmButton();
        }

        #endregion Event Methods

        #region General Methods

        private void init()
        {
            Text = Strings.SendOptionsFormTitle;
            confirmSizedButton.Text = Strings.GeneralConfirm;
            closeSizedButton.Text = Strings.GeneralCancel;
            MwStLabel.Text = Strings.PostserviceFormPriceInfoText;
            PreisInfoLinkLabel.Text = $"{Strings.PostserviceFormPriceInfo} aufrufen";
        }

        private void initDatagridView()
        {
            // The customer and envelope columns are shown only for Welretix customers. The
            // recipient column fills the width left by the fixed-width columns.
            if (Settings.PostserviceKunde.IsWelretix)
            {
                mainDataGridView.Columns["LordeRix"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                mainDataGridView.Columns["LordeRix"].Visible = true;
                mainDataGridView.Columns["UmschlagnameTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                mainDataGridView.Columns["UmschlagnameTextBoxColumn"].Visible = true;
            }
            else
            {
                mainDataGridView.Columns["LordeRix"].Visible = false;
                mainDataGridView.Columns["UmschlagnameTextBoxColumn"].Visible = false;
            }

            mainDataGridView.Columns["EmpfaengerTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // The fixed widths total 55+65+50+70+70+60+60 = 430 px, and the recipient column fills
            // whatever grid width is left.
            mainDataGridView.Columns["SeitenTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            mainDataGridView.Columns["SeitenTextBoxColumn"].Width = 55;
            mainDataGridView.Columns["KategorieTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            mainDataGridView.Columns["KategorieTextBoxColumn"].Width = 65;
            mainDataGridView.Columns["BlaetterTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            mainDataGridView.Columns["BlaetterTextBoxColumn"].Width = 50;
            mainDataGridView.Columns["PreisSimplexTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            mainDataGridView.Columns["PreisSimplexTextBoxColumn"].Width = 70;
            mainDataGridView.Columns["PreisDuplexTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            mainDataGridView.Columns["PreisDuplexTextBoxColumn"].Width = 70;
            mainDataGridView.Columns["SendSimplexCheckBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            mainDataGridView.Columns["SendSimplexCheckBoxColumn"].Width = 60;
            mainDataGridView.Columns["SendDuplexCheckBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            mainDataGridView.Columns["SendDuplexCheckBoxColumn"].Width = 60;
        }

        /// <summary>
        /// Assigns each order its envelope, recomputes it through Update, rebinds the grid and
        /// refreshes the totals.
        /// </summary>
        private void BindData(bool setsendmethod)
        {
            mainDataGridView.SuspendLayout();
            _auftraege.ForEach(x =>
            {
                // Welretix customers get their envelope from the Welretix list. Everyone else gets
                // the single selected envelope.
                if (Settings.PostserviceKunde.IsWelretix)
                {
                    List<UmschlagWelretix> umschlaege = Settings.WelretixUmschlaege;
                    x.SetAuftragBriefkuvert(umschlaege);
                }
                else
                {
                    x.SetAuftragBriefkuvert(Settings.AuswahlBriefkuvert);
                }
                x.Update(setsendmethod, _preiskatalog, false);
            });

            // Clearing first and then assigning a new BindingList over the same list makes the
            // grid rebuild its rows from the updated objects.
            AuftragBindingSource.DataSource = null;
            AuftragBindingSource.DataSource = new BindingList<Auftrag>(_auftraege);

            UpdateLabelStats();

            mainDataGridView.ResumeLayout();
            // Drops whatever selection the rebind produced, so only the remembered row ends up
            // selected.
            mainDataGridView.ClearSelection();

            if (_lastSelectedIndex >= 0)
            {
                // The index comes from a click on this same list, and BindData never changes the
                // list's count.
                mainDataGridView.Rows[_lastSelectedIndex].Selected = true;
            }
        }

        /// <summary>
        /// Sets the envelope notice, the order count and the total of each order's chosen price.
        /// </summary>
        private void UpdateLabelStats()
        {
            decimal summe;
            summe = decimal.Zero;
            int anzahl = 0;

            // This text always refers to the globally selected envelope, even for Welretix
            // customers.
            var umschlagname = "Kein gültiger Umschlag gewählt!";
            var umschlag = Settings.AuswahlBriefkuvert;
            if (umschlag != null)
            {
                umschlagname = $"Der Umschlag '{umschlag.name}' ist bereits in den ausgewiesenen Preisen enthalten.";
            }
            AuftragInfoLabel.Text = umschlagname;

            if (_auftraege != null && _auftraege.Count > 0)
            {
                anzahl = _auftraege.Count;
                // Simplex takes precedence if both flags are set. For example, one simplex order
                // at 1.20 and one duplex order at 0.95 give 2.15. An order with neither flag set
                // adds 0.
                summe = _auftraege.Sum(x => x.SendSimplex ? x.Simplex.Betrag : x.SendDuplex ? x.Duplex.Betrag : decimal.Zero);
            }

            SummeLabel.Text = $"Summe Aufträge : {anzahl:N0}";
            SummePreisLabel.Text = $"Gesamtpreis: {summe:N2} EUR";
        }

        /// <summary>
        /// With full-row selection the loop keeps the last row it enumerates. Any exception is
        /// swallowed, and null is returned.
        /// </summary>
        private Auftrag getSelectedAuftrag()
        {
            Auftrag auftrag = null;
            try
            {
                foreach (DataGridViewRow row in mainDataGridView.SelectedRows)
                {
                    auftrag = row.DataBoundItem as Auftrag;
                }
            }
            catch
            {
            }
            return auftrag;
        }

        /// <summary>
        /// The checks run in order and the first one that fails sets the message and returns. The
        /// envelope check replaces the envelope with a placeholder but leaves the button's Enabled
        /// state as it was, and the catalog is not checked on that call.
        /// </summary>
        private void _evaluateConfirmButton()
        {
            if (!Tools.IsConnectedToInternet())
            {
                confirmSizedButton.Enabled = false;
                setInfoLabelText("Keine Internetverbindung verfügbar");
                return;
            }

            if (Settings.AuswahlBriefkuvert == null || !Settings.AuswahlBriefkuvert.IsAvailable)
            {
                // The zero-priced placeholder is written to the shared Settings. In Shown,
                // UpdateLabelStats has already run, so the notice keeps saying no envelope is
                // chosen until the next rebind.
                Settings.AuswahlBriefkuvert = new Umschlag() { preis = decimal.Zero, name = "Blanko", gruppe = "Blanko", tifname = string.Empty };
                setInfoLabelText("Es wurde kein Briefumschlag gewählt bzw. konnte nicht abgerufen werden.");
                return;
            }

            if (_preiskatalog == null)
            {
                confirmSizedButton.Enabled = false;
                setInfoLabelText("Preiskatalog konnte nicht abgerufen werden.");
                return;
            }
            if (!_preiskatalog.IsAvailable)
            {
                confirmSizedButton.Enabled = false;
                setInfoLabelText(_preiskatalog.Error);
                return;
            }

            // All checks passed, so the message is hidden and the button is enabled.
            setInfoLabelText(string.Empty);
            confirmSizedButton.Enabled = true;
        }

        private void setInfoLabelText(string text)
        {
            // A null or empty text hides the label instead of showing an empty red area.
            InfoLabel.Visible = string.IsNullOrEmpty(text) ? false : true;
            InfoLabel.Text = text;
        }

        #region DatagridView Events

        private void mainDataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // A row index of -1 is the column header, which gets no tooltip.
            if (e.RowIndex > -1)
            {
                var auftrag = mainDataGridView.Rows[e.RowIndex].DataBoundItem as Auftrag;
                if (auftrag == null)
                    return;
                string text = string.Empty;
                // Real documents and attachments are counted separately. When AnzahlDokumente is
                // below 1, the tooltip text stays empty.
                if (auftrag.AnzahlDokumente >= 1)
                    text = $"In dem Auftrag befinden sich: {auftrag.Dokumente.Count(x => !x.IsAnhang)} Dokument(e) und {auftrag.Dokumente.Count(x => x.IsAnhang)} Flyer";
                e.ToolTipText = text;
            }
        }

        private void mainDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes mean a header cell was clicked.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                var auftrag = SelectedAuftrag;
                if (auftrag == null)
                    return;

                bool update = false;

                // Toggling one mode sets the other to the opposite value, so after each click
                // exactly one of SendSimplex and SendDuplex is true. For example, if simplex is
                // on, a click on it turns simplex off and duplex on.
                if (e.ColumnIndex.Equals(mainDataGridView.Columns["SendSimplexCheckBoxColumn"].Index))
                {
                    auftrag.SendSimplex = !auftrag.SendSimplex;
                    if (auftrag.SendSimplex)
                        auftrag.SendDuplex = false;
                    else
                        auftrag.SendDuplex = true;

                    update = true;
                }

                if (e.ColumnIndex.Equals(mainDataGridView.Columns["SendDuplexCheckBoxColumn"].Index))
                {
                    auftrag.SendDuplex = !auftrag.SendDuplex;
                    if (auftrag.SendDuplex)
                        auftrag.SendSimplex = false;
                    else
                        auftrag.SendSimplex = true;

                    update = true;
                }

                if (update)
                {
                    // Remembered so that BindData can reselect this row after it rebuilds the
                    // grid.
                    _lastSelectedIndex = e.RowIndex;
                    BindData(setsendmethod: false);
                }
            }
        }

        private void PreisInfoLinkLabel_Click(object sender, EventArgs e)
        {
            // Without a connection the click does nothing and shows no message.
            if (!Tools.IsConnectedToInternet())
                return;

            // Opens Settings.UriAGB.
            Tools.OpenUri(Settings.UriAGB);
        }

        private void ISOCodesLinkLabel_Click(object sender, EventArgs e)
        {
            if (!Tools.IsConnectedToInternet())
                return;

            Tools.OpenUri(Settings.UriLaendercodes);
        }

        #endregion DatagridView Events

        #endregion General Methods

        #endregion Private Methods
    }
}
