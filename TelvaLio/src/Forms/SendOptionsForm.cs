/*
 * Shows a list of Auftrag orders in a grid with simplex and duplex prices, lets the user choose
 * one send mode per order, and reports the order count and total price. The constructor stores the
 * caller's list and the ObdeNix catalog and wires the Load, Shown and FormClosing handlers. Load
 * sets texts and column widths, and Shown recalculates and binds the orders and then decides
 * whether confirming is allowed. A click on a send checkbox flips the order's flags and rebinds
 * the grid. Closing without OK asks first, and if the user agrees it strips deleteable documents
 * from every order.
 */
using TelvaLio.Classes;
using TelvaLio.Classes.Helper;
using TelvaLio.Classes.Web.Preis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelvaLio.Forms
{
    public class SendOptionsForm : Form
    {
        /// <summary>
        /// Read fresh on each access from the grid's current selection, so it is null whenever no
        /// row is selected.
        /// </summary>
        public Auftrag SelectedAuftrag { get { return getSelectedAuftrag(); } }
        /// <summary>
        /// Holds the caller's own list reference, so the flag changes and document removals made
        /// here reach the caller's Auftrag objects.
        /// </summary>
        private List<Auftrag> _auftraege;
        private ObdeNix _preiskatalog;
        /// <summary>
        /// Row to reselect after a rebind; -1 means none, and only a checkbox click sets it.
        /// </summary>
        private int _lastSelectedIndex = -1;

        public SendOptionsForm(List<Auftrag> auftraege, ObdeNix preiskatalog)
        {
            InitializeComponent();

            _auftraege = auftraege;
            _preiskatalog = preiskatalog;

            // Detaching before attaching keeps each handler subscribed exactly once, even if this
            // code runs twice on the same instance.
            Load -= new EventHandler(SendOptionsForm_Load); Load += new EventHandler(SendOptionsForm_Load);
            Shown -= new EventHandler(SendOptionsForm_Shown); Shown += new EventHandler(SendOptionsForm_Shown);
            FormClosing -= new FormClosingEventHandler(SendOptionsForm_FormClosing); FormClosing += new FormClosingEventHandler(SendOptionsForm_FormClosing);
        }
        private void SendOptionsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the confirm button carries DialogResult.OK, so the cancel button or any other
            // way of closing reaches the question.
            if (DialogResult != DialogResult.OK)
            {
                if (Tools.ShowQuestion(
                    "Möchten Sie den Sendevorgang wirklich abbrechen? Externe Dokumente wie Flyer, werden dadurch aus der Sendung entfernt.",
                    "Sendevorgang abbrechen") != DialogResult.Yes)
                {
                    // Answering anything but Yes cancels the close, and the orders stay untouched.
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // Removes documents whose IsDeleteable is true from each order's Dokumente
                    // before the form closes.
                    _auftraege.ForEach(x => x.Dokumente.RemoveAll(doc => doc.IsDeleteable));
                }
            }
        }
        void SendOptionsForm_Load(object sender, EventArgs e)
        {
            Init();
            // The columns already exist here because InitializeComponent created them in the
            // constructor.
            InitDatagridView();
        }
        void SendOptionsForm_Shown(object sender, EventArgs e)
        {
            // Passes true for setsendmethod, while a checkbox click passes false, so only this
            // first binding calls Update with true.
            BindData(true);
            _evaluateConfirmButton();
        }

        private void Init()
        {
            Text = Strings.SendOptionsFormTitle;
            this.confirmSizedButton.Text = Strings.GeneralConfirm;
            this.closeSizedButton.Text = Strings.GeneralCancel;
            MwStLabel.Text = Strings.PostserviceFormPriceInfoText;
            PreisInfoLinkLabel.Text = string.Format("{0} aufrufen", Strings.PostserviceFormPriceInfo);
        }
        private void InitDatagridView()
        {
            // Columns are looked up by their designer Name, and a name that does not match returns
            // null and throws on the next property access. The recipient column takes the
            // remaining width, and the other columns get fixed pixel widths.
            this.mainDataGridView.Columns["EmpfaengerTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.mainDataGridView.Columns["SeitenTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.mainDataGridView.Columns["SeitenTextBoxColumn"].Width = 55;
            this.mainDataGridView.Columns["KategorieTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.mainDataGridView.Columns["KategorieTextBoxColumn"].Width = 65;
            this.mainDataGridView.Columns["BlaetterTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.mainDataGridView.Columns["BlaetterTextBoxColumn"].Width = 50;
            this.mainDataGridView.Columns["PreisSimplexTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.mainDataGridView.Columns["PreisSimplexTextBoxColumn"].Width = 70;
            this.mainDataGridView.Columns["PreisDuplexTextBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.mainDataGridView.Columns["PreisDuplexTextBoxColumn"].Width = 70;
            this.mainDataGridView.Columns["SendSimplexCheckBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.mainDataGridView.Columns["SendSimplexCheckBoxColumn"].Width = 60;
            this.mainDataGridView.Columns["SendDuplexCheckBoxColumn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.mainDataGridView.Columns["SendDuplexCheckBoxColumn"].Width = 60;
        }
        private void BindData(bool setsendmethod)
        {
            mainDataGridView.SuspendLayout();
            // Each order is recalculated against the catalog before binding, so the price columns
            // and the totals show the updated values.
            _auftraege.ForEach(x => x.Update(setsendmethod, _preiskatalog, false));

            // Clearing the source and then assigning a new BindingList over the same list makes
            // the grid rebuild every row from the recalculated orders.
            AuftragBindingSource.DataSource = null;
            AuftragBindingSource.DataSource = new BindingList<Auftrag>(_auftraege);
            UpdateLabelStats();
            mainDataGridView.ResumeLayout();
            
            mainDataGridView.ClearSelection();
            if (_lastSelectedIndex >= 0)
            {
                // The index comes from the previous binding, and the list's length never changes
                // in this form, so it still points at the same order.
                mainDataGridView.Rows[_lastSelectedIndex].Selected = true;
            }
        }
        private void UpdateLabelStats()
        {
            decimal summe = decimal.Zero;
            int anzahl = 0;
            string auftraginfo = "Kein gültiger Umschlag gewählt!";

            // The price note depends only on whether an envelope is set, not on whether it is
            // available.
            Umschlag u = Settings.AuswahlBriefkuvert;
            if (u != null)
            {
                auftraginfo = string.Format("Der Umschlag '{0}' ist bereits in den ausgewiesenen Preisen enthalten.", u.name);
            }

            this.AuftragInfoLabel.Text = auftraginfo;

            if (_auftraege != null && _auftraege.Count > 0)
            {
                anzahl = _auftraege.Count;
                // SendSimplex wins if both flags are set, and an order with neither flag adds
                // zero. Example: 1.20 (simplex), 0.90 (duplex) and a third order with neither flag
                // gives a sum of 2.10. The count is still 3, because it includes every order.
                summe = _auftraege.Sum(x => x.SendSimplex
                    ? x.Simplex.Betrag
                    : x.SendDuplex
                        ? x.Duplex.Betrag : decimal.Zero);
            }

            SummeLabel.Text = string.Format("Summe Aufträge : {0:N0}", anzahl);
            // N2 formats with the current culture, so the decimal separator follows the system
            // settings.
            SummePreisLabel.Text = string.Format("Gesamtpreis: {0:N2} EUR", summe);
        }

        private Auftrag getSelectedAuftrag()
        {
            Auftrag result = null;

            try
            {
                // The loop keeps the last selected row it visits. Any exception is swallowed and
                // leaves null.
                foreach (DataGridViewRow row in mainDataGridView.SelectedRows)
                {
                    result = row.DataBoundItem as Auftrag;
                }
            }
            catch { }

            return result;
        }
        private void _evaluateConfirmButton()
        {
            // The checks run in a fixed order and stop at the first failure: internet connection,
            // then envelope, then catalog presence, then catalog availability.
            if (!Tools.IsConnectedToInternet())
            {
                this.confirmSizedButton.Enabled = false;
                setInfoLabelText("Keine Internetverbindung verfügbar");
                return;
            }
            else
            {
                if (Settings.AuswahlBriefkuvert == null || !Settings.AuswahlBriefkuvert.IsAvailable)
                {
                    // Replaces a missing or unavailable envelope with a zero-priced "Blanko" one.
                    // This branch leaves the confirm button's Enabled state unchanged and skips
                    // the catalog checks. AuftragInfoLabel keeps its earlier text until the next
                    // BindData.
                    Settings.AuswahlBriefkuvert = new Umschlag()
                    {
                        preis = decimal.Zero,
                        name = "Blanko",
                        gruppe = "Blanko",
                        tifname = string.Empty,
                    };

                    setInfoLabelText("Es wurde kein Briefumschlag gewählt bzw. konnte nicht abgerufen werden.");
                    return;
                }
                else
                {
                    if (_preiskatalog == null)
                    {
                        this.confirmSizedButton.Enabled = false;
                        setInfoLabelText("Preiskatalog konnte nicht abgerufen werden.");
                        return;
                    }
                    else
                    {
                        if (!_preiskatalog.IsAvailable)
                        {
                            this.confirmSizedButton.Enabled = false;
                            // Shows the catalog's own Error text, and if that text is empty the
                            // label is hidden.
                            setInfoLabelText(_preiskatalog.Error);
                            return;
                        }
                        else
                        {
                            setInfoLabelText(string.Empty);
                            this.confirmSizedButton.Enabled = true;
                        }
                    }
                }
            }
        }

        private void setInfoLabelText(string text)
        {
            // A null or empty text hides the red label instead of showing an empty area.
            if (string.IsNullOrEmpty(text))
                InfoLabel.Visible = false;
            else
                InfoLabel.Visible = true;
            InfoLabel.Text = text;
        }

        private void mainDataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // A header row (RowIndex -1) gets no tooltip text from this code.
            if (e.RowIndex > -1)
            {
                Auftrag a = mainDataGridView.Rows[e.RowIndex].DataBoundItem as Auftrag;
                if (a == null)
                    return;

                string msg = string.Empty;
                // Orders with fewer than one document get an empty tooltip. Otherwise the
                // documents are split into those with IsAnhang false and those with IsAnhang true.
                if (a.AnzahlDokumente >= 1)
                {
                    msg = string.Format(
                        "In dem Auftrag befinden sich: {0} Dokument(e) und {1} Flyer", 
                        a.Dokumente.Count(x => !x.IsAnhang),
                        a.Dokumente.Count(x => x.IsAnhang));
                }

                e.ToolTipText = msg;
            }
        }
        private void mainDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid and its checkbox columns are ReadOnly, so the cells never toggle
            // themselves, and this handler changes the flags on the Auftrag instead.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // The order comes from the current selection rather than from e.RowIndex.
                Auftrag a = SelectedAuftrag;
                if (a == null)
                    return;

                bool apply = false;
                if (e.ColumnIndex.Equals(mainDataGridView.Columns["SendSimplexCheckBoxColumn"].Index))
                {
                    a.SendSimplex = !a.SendSimplex;
                    // Keeps the two modes exclusive: afterwards exactly one flag is true. Example:
                    // simplex true and duplex false, then a click on simplex gives simplex false
                    // and duplex true.
                    if (a.SendSimplex) a.SendDuplex = false; else a.SendDuplex = true;

                    apply = true;
                }
                if (e.ColumnIndex.Equals(mainDataGridView.Columns["SendDuplexCheckBoxColumn"].Index))
                {
                    a.SendDuplex = !a.SendDuplex;
                    if (a.SendDuplex) a.SendSimplex = false; else a.SendSimplex = true;

                    apply = true;
                }

                if (apply)
                {
                    _lastSelectedIndex = e.RowIndex;
                    // Rebinding refreshes the checkboxes, prices and totals. It passes false for
                    // setsendmethod, unlike the first binding.
                    BindData(false);
                }
            }
        }
        private void PreisInfoLinkLabel_Click(object sender, EventArgs e)
        {
            // Without a connection the click does nothing and gives no message.
            if (!Tools.IsConnectedToInternet())
                return;

            Tools.StartProgram(Settings.UriAGB.ToString());
        }
        private void ISOCodesLinkLabel_Click(object sender, EventArgs e)
        {
            if (!Tools.IsConnectedToInternet())
                return;

            // Opens the address stored in Settings.UriLaendercodes through Tools.StartProgram.
            Tools.StartProgram(Settings.UriLaendercodes.ToString());
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the ToolTip and the BindingSource created with it in
            // InitializeComponent, so they are disposed here together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendOptionsForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.HeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.HeaderLabel = new System.Windows.Forms.Label();
            this.Header2PictureBox = new System.Windows.Forms.PictureBox();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PreisInfoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ISOCodesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AuftragInfoLabel = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.SummeLabel = new System.Windows.Forms.Label();
            this.SummePreisLabel = new System.Windows.Forms.Label();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.confirmSizedButton = new TelvaLio.UserControls.sizedButton();
            this.closeSizedButton = new TelvaLio.UserControls.sizedButton();
            this.MwStLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mainDataGridView = new TelvaLio.Classes.UserControls.PagingGridView();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpfaengerTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeitenTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BlaetterTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KategorieTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PreisSimplexTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PreisDuplexTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SendSimplexCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SendDuplexCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AuftragBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Header2PictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuftragBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // HeaderPictureBox
            // 
            this.HeaderPictureBox.Image = global::TelvaLio.PostserviceResource._3;
            this.HeaderPictureBox.Location = new System.Drawing.Point(3, 3);
            this.HeaderPictureBox.Name = "HeaderPictureBox";
            this.HeaderPictureBox.Size = new System.Drawing.Size(192, 60);
            this.HeaderPictureBox.TabIndex = 3;
            this.HeaderPictureBox.TabStop = false;
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderLabel.ForeColor = System.Drawing.Color.Gray;
            this.HeaderLabel.Location = new System.Drawing.Point(201, 3);
            this.HeaderLabel.Name = "HeaderLabel";
            this.HeaderLabel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.HeaderLabel.Size = new System.Drawing.Size(250, 60);
            this.HeaderLabel.TabIndex = 5;
            this.HeaderLabel.Text = "Schritt 3:\r\nAuftragskontrolle";
            this.HeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Header2PictureBox
            // 
            this.Header2PictureBox.Image = global::TelvaLio.PostserviceResource._3_mirrored;
            this.Header2PictureBox.Location = new System.Drawing.Point(457, 3);
            this.Header2PictureBox.Name = "Header2PictureBox";
            this.Header2PictureBox.Size = new System.Drawing.Size(192, 60);
            this.Header2PictureBox.TabIndex = 4;
            this.Header2PictureBox.TabStop = false;
            // 
            // ToolTip
            // 
            this.ToolTip.IsBalloon = true;
            this.ToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.AuftragInfoLabel);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.InfoLabel);
            this.panel1.Controls.Add(this.confirmSizedButton);
            this.panel1.Controls.Add(this.closeSizedButton);
            this.panel1.Controls.Add(this.MwStLabel);
            this.panel1.Controls.Add(this.Header2PictureBox);
            this.panel1.Controls.Add(this.HeaderLabel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.HeaderPictureBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(652, 508);
            this.panel1.TabIndex = 6;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.PreisInfoLinkLabel);
            this.panel4.Controls.Add(this.ISOCodesLinkLabel);
            this.panel4.Location = new System.Drawing.Point(388, 76);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3);
            this.panel4.Size = new System.Drawing.Size(261, 50);
            this.panel4.TabIndex = 20;
            // 
            // PreisInfoLinkLabel
            // 
            this.PreisInfoLinkLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PreisInfoLinkLabel.Location = new System.Drawing.Point(3, 3);
            this.PreisInfoLinkLabel.Name = "PreisInfoLinkLabel";
            this.PreisInfoLinkLabel.Size = new System.Drawing.Size(255, 25);
            this.PreisInfoLinkLabel.TabIndex = 11;
            this.PreisInfoLinkLabel.TabStop = true;
            this.PreisInfoLinkLabel.Text = "PREISÜBERSICHT aufrufen";
            this.PreisInfoLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PreisInfoLinkLabel.Click += new System.EventHandler(this.PreisInfoLinkLabel_Click);
            // 
            // ISOCodesLinkLabel
            // 
            this.ISOCodesLinkLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ISOCodesLinkLabel.Location = new System.Drawing.Point(3, 22);
            this.ISOCodesLinkLabel.Name = "ISOCodesLinkLabel";
            this.ISOCodesLinkLabel.Size = new System.Drawing.Size(255, 25);
            this.ISOCodesLinkLabel.TabIndex = 12;
            this.ISOCodesLinkLabel.TabStop = true;
            this.ISOCodesLinkLabel.Text = "Länderkennzeichentabelle";
            this.ISOCodesLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ISOCodesLinkLabel.Click += new System.EventHandler(this.ISOCodesLinkLabel_Click);
            // 
            // AuftragInfoLabel
            // 
            this.AuftragInfoLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AuftragInfoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AuftragInfoLabel.Location = new System.Drawing.Point(4, 78);
            this.AuftragInfoLabel.Name = "AuftragInfoLabel";
            this.AuftragInfoLabel.Size = new System.Drawing.Size(378, 48);
            this.AuftragInfoLabel.TabIndex = 19;
            this.AuftragInfoLabel.Text = "AUFTRAGINFO";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.SummeLabel);
            this.panel3.Controls.Add(this.SummePreisLabel);
            this.panel3.Location = new System.Drawing.Point(373, 409);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(276, 50);
            this.panel3.TabIndex = 18;
            // 
            // SummeLabel
            // 
            this.SummeLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SummeLabel.Location = new System.Drawing.Point(3, 3);
            this.SummeLabel.Name = "SummeLabel";
            this.SummeLabel.Size = new System.Drawing.Size(270, 25);
            this.SummeLabel.TabIndex = 13;
            this.SummeLabel.Text = "SUMME AUFTRÄGE : {0}";
            this.SummeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SummePreisLabel
            // 
            this.SummePreisLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SummePreisLabel.Location = new System.Drawing.Point(3, 22);
            this.SummePreisLabel.Name = "SummePreisLabel";
            this.SummePreisLabel.Size = new System.Drawing.Size(270, 25);
            this.SummePreisLabel.TabIndex = 15;
            this.SummePreisLabel.Text = "SUMME PREIS : {0}";
            this.SummePreisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InfoLabel
            // 
            this.InfoLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InfoLabel.ForeColor = System.Drawing.Color.Red;
            this.InfoLabel.Location = new System.Drawing.Point(169, 466);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(314, 35);
            this.InfoLabel.TabIndex = 17;
            this.InfoLabel.Text = "PREISKATALOG HINWEIS";
            this.InfoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // confirmSizedButton
            // 
            this.confirmSizedButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.confirmSizedButton.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confirmSizedButton.Location = new System.Drawing.Point(489, 466);
            this.confirmSizedButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.confirmSizedButton.Name = "confirmSizedButton";
            this.confirmSizedButton.Padding = new System.Windows.Forms.Padding(45, 0, 0, 0);
            this.confirmSizedButton.PositionRight = false;
            this.confirmSizedButton.Size = new System.Drawing.Size(160, 35);
            this.confirmSizedButton.sizedImage = ((System.Drawing.Image)(resources.GetObject("confirmSizedButton.sizedImage")));
            this.confirmSizedButton.sizedMargin = 1;
            this.confirmSizedButton.TabIndex = 0;
            this.confirmSizedButton.Text = "CONFIRM_TEXT";
            this.confirmSizedButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.confirmSizedButton.UseVisualStyleBackColor = true;
            // 
            // closeSizedButton
            // 
            this.closeSizedButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeSizedButton.Location = new System.Drawing.Point(3, 466);
            this.closeSizedButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.closeSizedButton.Name = "closeSizedButton";
            this.closeSizedButton.Padding = new System.Windows.Forms.Padding(45, 0, 0, 0);
            this.closeSizedButton.PositionRight = false;
            this.closeSizedButton.Size = new System.Drawing.Size(160, 35);
            this.closeSizedButton.sizedImage = ((System.Drawing.Image)(resources.GetObject("closeSizedButton.sizedImage")));
            this.closeSizedButton.sizedMargin = 1;
            this.closeSizedButton.TabIndex = 8;
            this.closeSizedButton.Text = "CLOSE_TEXT";
            this.closeSizedButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeSizedButton.UseVisualStyleBackColor = true;
            // 
            // MwStLabel
            // 
            this.MwStLabel.AutoSize = true;
            this.MwStLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MwStLabel.Location = new System.Drawing.Point(5, 406);
            this.MwStLabel.Name = "MwStLabel";
            this.MwStLabel.Size = new System.Drawing.Size(91, 14);
            this.MwStLabel.TabIndex = 16;
            this.MwStLabel.Text = "MWST HINWEIS";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.mainDataGridView);
            this.panel2.Location = new System.Drawing.Point(3, 129);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(646, 273);
            this.panel2.TabIndex = 10;
            // 
            // mainDataGridView
            // 
            this.mainDataGridView.AllowUserToAddRows = false;
            this.mainDataGridView.AllowUserToDeleteRows = false;
            this.mainDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.mainDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.mainDataGridView.AutoGenerateColumns = false;
            this.mainDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mainDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mainDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.mainDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mainDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.EmpfaengerTextBoxColumn,
            this.SeitenTextBoxColumn,
            this.BlaetterTextBoxColumn,
            this.KategorieTextBoxColumn,
            this.PreisSimplexTextBoxColumn,
            this.PreisDuplexTextBoxColumn,
            this.SendSimplexCheckBoxColumn,
            this.SendDuplexCheckBoxColumn});
            this.mainDataGridView.DataSource = this.AuftragBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mainDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.mainDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.mainDataGridView.Location = new System.Drawing.Point(0, 0);
            this.mainDataGridView.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.mainDataGridView.Name = "mainDataGridView";
            this.mainDataGridView.ReadOnly = true;
            this.mainDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.mainDataGridView.RowHeadersVisible = false;
            this.mainDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mainDataGridView.Size = new System.Drawing.Size(644, 271);
            this.mainDataGridView.TabIndex = 2;
            this.mainDataGridView.TabStop = false;
            this.mainDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mainDataGridView_CellContentClick);
            this.mainDataGridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.mainDataGridView_CellToolTipTextNeeded);
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // EmpfaengerTextBoxColumn
            // 
            this.EmpfaengerTextBoxColumn.DataPropertyName = "EmpfaengerText";
            this.EmpfaengerTextBoxColumn.HeaderText = "Empfänger";
            this.EmpfaengerTextBoxColumn.MinimumWidth = 50;
            this.EmpfaengerTextBoxColumn.Name = "EmpfaengerTextBoxColumn";
            this.EmpfaengerTextBoxColumn.ReadOnly = true;
            // 
            // SeitenTextBoxColumn
            // 
            this.SeitenTextBoxColumn.DataPropertyName = "Seiten";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SeitenTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.SeitenTextBoxColumn.HeaderText = "Seiten";
            this.SeitenTextBoxColumn.Name = "SeitenTextBoxColumn";
            this.SeitenTextBoxColumn.ReadOnly = true;
            this.SeitenTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // BlaetterTextBoxColumn
            // 
            this.BlaetterTextBoxColumn.DataPropertyName = "BlaetterText";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.BlaetterTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.BlaetterTextBoxColumn.HeaderText = "Blätter";
            this.BlaetterTextBoxColumn.Name = "BlaetterTextBoxColumn";
            this.BlaetterTextBoxColumn.ReadOnly = true;
            this.BlaetterTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // KategorieTextBoxColumn
            // 
            this.KategorieTextBoxColumn.DataPropertyName = "KategorieText";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.KategorieTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.KategorieTextBoxColumn.HeaderText = "Kategorie";
            this.KategorieTextBoxColumn.Name = "KategorieTextBoxColumn";
            this.KategorieTextBoxColumn.ReadOnly = true;
            this.KategorieTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // PreisSimplexTextBoxColumn
            // 
            this.PreisSimplexTextBoxColumn.DataPropertyName = "PreisSimplex";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PreisSimplexTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.PreisSimplexTextBoxColumn.HeaderText = "Preis* (Simplex)";
            this.PreisSimplexTextBoxColumn.Name = "PreisSimplexTextBoxColumn";
            this.PreisSimplexTextBoxColumn.ReadOnly = true;
            this.PreisSimplexTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // PreisDuplexTextBoxColumn
            // 
            this.PreisDuplexTextBoxColumn.DataPropertyName = "PreisDuplex";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PreisDuplexTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.PreisDuplexTextBoxColumn.HeaderText = "Preis* (Duplex)";
            this.PreisDuplexTextBoxColumn.Name = "PreisDuplexTextBoxColumn";
            this.PreisDuplexTextBoxColumn.ReadOnly = true;
            this.PreisDuplexTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // SendSimplexCheckBoxColumn
            // 
            this.SendSimplexCheckBoxColumn.DataPropertyName = "SendSimplex";
            this.SendSimplexCheckBoxColumn.HeaderText = "Sende Simplex";
            this.SendSimplexCheckBoxColumn.Name = "SendSimplexCheckBoxColumn";
            this.SendSimplexCheckBoxColumn.ReadOnly = true;
            this.SendSimplexCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // SendDuplexCheckBoxColumn
            // 
            this.SendDuplexCheckBoxColumn.DataPropertyName = "SendDuplex";
            this.SendDuplexCheckBoxColumn.HeaderText = "Sende Duplex";
            this.SendDuplexCheckBoxColumn.Name = "SendDuplexCheckBoxColumn";
            this.SendDuplexCheckBoxColumn.ReadOnly = true;
            this.SendDuplexCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // AuftragBindingSource
            // 
            this.AuftragBindingSource.DataSource = typeof(TelvaLio.Classes.Auftrag);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(7, 69);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(635, 1);
            this.panel5.TabIndex = 21;
            // 
            // SendOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.ClientSize = new System.Drawing.Size(654, 510);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendOptionsForm";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TITLE";
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Header2PictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuftragBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Passed to the ToolTip and BindingSource constructors so that Dispose releases both.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TelvaLio.UserControls.sizedButton confirmSizedButton;
        /// <summary>
        /// Its columns are defined with AutoGenerateColumns off, and each column binds to an
        /// Auftrag property through DataPropertyName.
        /// </summary>
        private TelvaLio.Classes.UserControls.PagingGridView mainDataGridView;
        private System.Windows.Forms.BindingSource AuftragBindingSource;
        private System.Windows.Forms.PictureBox HeaderPictureBox;
        private System.Windows.Forms.PictureBox Header2PictureBox;
        private System.Windows.Forms.Label HeaderLabel;
        private TelvaLio.UserControls.sizedButton closeSizedButton;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel PreisInfoLinkLabel;
        private Label SummeLabel;
        private Label SummePreisLabel;
        private Label MwStLabel;
        private LinkLabel ISOCodesLinkLabel;
        private System.Windows.Forms.Label InfoLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpfaengerTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeitenTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn BlaetterTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn KategorieTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PreisSimplexTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PreisDuplexTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SendSimplexCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SendDuplexCheckBoxColumn;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label AuftragInfoLabel;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// A one-pixel-high bordered panel placed under the header images.
        /// </summary>
        private System.Windows.Forms.Panel panel5;
    }
}
