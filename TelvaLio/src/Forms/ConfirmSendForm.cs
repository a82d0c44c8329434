/*
 * Shows a modal confirmation for sending a list of orders: it totals order counts, sheets and
 * costs for simplex and duplex, fills a summary table and read-only bank fields from the settings,
 * and lets the user send only after accepting the terms. Load runs the totals first, then the text
 * setup, then the send-button check, because the later two read the totals. Send returns OK once
 * the inputs pass a check. Cancelling asks for confirmation and then strips deletable documents
 * from the orders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelvaLio.Classes;
using TelvaLio.Classes.Helper;

namespace TelvaLio.Forms
{
    public partial class ConfirmSendForm : Form
    {
        /// <summary>
        /// Holds the caller's list itself, so the document removal on cancel changes the caller's
        /// orders.
        /// </summary>
        private List<Auftrag> _auftraege;
        private decimal _kostenGesamt;
        private decimal _kostenSimplex;
        private decimal _kostenDuplex;
        private int _anzahlAuftraege;
        private int _anzahlAuftraegeSimplex;
        private int _anzahlAuftraegeDuplex;
        private long _anzahlBlaetterSimplex;
        private long _anzahlBlaetterDuplex;

        /// <summary>
        /// The list must not be null: the Load steps read its Count and enumerate it.
        /// </summary>
        public ConfirmSendForm(List<Auftrag> auftraege)
        {
            InitializeComponent();
            _auftraege = auftraege;
        }

        private void ConfirmSendForm_Load(object sender, EventArgs e)
        {
            setPreise();
            Init();
            _evaluateSendButton();
        }

        /// <summary>
        /// An order with both flags counts toward both the simplex and the duplex totals but only
        /// once in the total count. Example: order A is simplex-only with Betrag 1.20, and order B
        /// sends both, simplex 0.80 and duplex 2.00. The counts are 2 total, 2 simplex and 1
        /// duplex. Costs are 2.00 simplex, 2.00 duplex and 4.00 overall.
        /// </summary>
        private void setPreise()
        {
            _anzahlAuftraege = _auftraege.Count;
            _anzahlAuftraegeSimplex = _auftraege.Where(x => x.SendSimplex).Count();
            _anzahlAuftraegeDuplex = _auftraege.Where(x => x.SendDuplex).Count();
            // The part's data is read only when its send flag is set, so a part that is not sent
            // never contributes.
            _anzahlBlaetterSimplex = _auftraege.Sum(x => x.SendSimplex ? x.Simplex.Blaetter : 0L);
            _anzahlBlaetterDuplex = _auftraege.Sum(x => x.SendDuplex ? x.Duplex.Blaetter : 0L);
            _kostenSimplex = _auftraege.Sum(x => x.SendSimplex ? x.Simplex.Betrag : 0m);
            _kostenDuplex = _auftraege.Sum(x => x.SendDuplex ? x.Duplex.Betrag : 0m);
            _kostenGesamt = _kostenSimplex + _kostenDuplex;
        }

        private void agbCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _evaluateSendButton();
        }

        private void agbLinkLabel_Click(object sender, EventArgs e)
        {
            // Without a connection the click does nothing and gives no message.
            if (!Tools.IsConnectedToInternet())
                return;

            Tools.StartProgram(Settings.UriAGB.ToString());
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            // The three text boxes are read-only and filled from the stored customer data in Init,
            // so an empty one means that data is missing.
            if (String.IsNullOrEmpty(kontoInhaberTextBox.Text) || String.IsNullOrEmpty(ibanTextbox.Text) || String.IsNullOrEmpty(bicTextBox.Text) || !agbCheckBox.Checked)
            {
                MessageBox.Show(Strings.ConfirmSendFormErrorCheckInput);
                return;
            }
            // Setting DialogResult closes the modal dialog. FormClosing then skips its question
            // because the result is not Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void Init()
        {
            this.Text = Strings.GeneralGarsaliaPostservice;
            abbrechenButton.Text = Strings.GeneralCancel;
            sendButton.Text = Strings.ConfirmSendFormSendButton;
            headerLabel.Text = Strings.GeneralGarsaliaPostservice;
            kontoinhaberLabel.Text = Strings.GeneralKontoinhaber;
            ibanLabel.Text = Strings.GeneralIban;
            bicLabel.Text = Strings.GeneralBic;
            agbLinkLabel.Text = Strings.ConfirmSendFormAgbLinkText;
            infoLabel.Text = String.Format(Strings.ConfirmSendFormInfoText, _kostenGesamt.ToString("0.00"));

            // Each count uses the same pattern: 0 or less gives "-", 1 gives "1 Auftrag", and 3
            // gives "3 Aufträge".
            SumCountLabel.Text = String.Format("{0}", (_anzahlAuftraege <= 0) ? "-" : ((_anzahlAuftraege == 1) ? _anzahlAuftraege + " Auftrag" : _anzahlAuftraege + " Aufträge"));
            CountSimplexLabel.Text = String.Format("{0}", (_anzahlAuftraegeSimplex <= 0) ? "-" : ((_anzahlAuftraegeSimplex == 1) ? _anzahlAuftraegeSimplex + " Auftrag" : _anzahlAuftraegeSimplex + " Aufträge"));
            CountDuplexLabel.Text = String.Format("{0}", (_anzahlAuftraegeDuplex <= 0) ? "-" : ((_anzahlAuftraegeDuplex == 1) ? _anzahlAuftraegeDuplex + " Auftrag" : _anzahlAuftraegeDuplex + " Aufträge"));

            SimplexLabel.Text = String.Format("{0}", (_anzahlBlaetterSimplex <= 0) ? "-" : ((_anzahlBlaetterSimplex == 1) ? _anzahlBlaetterSimplex + " Blatt" : _anzahlBlaetterSimplex + " Blätter"));
            DuplexLabel.Text = String.Format("{0}", (_anzahlBlaetterDuplex <= 0) ? "-" : ((_anzahlBlaetterDuplex == 1) ? _anzahlBlaetterDuplex + " Blatt" : _anzahlBlaetterDuplex + " Blätter"));

            // A zero or negative amount shows "-". Otherwise two decimals are shown, e.g. 4
            // becomes "4.00 EUR".
            SumPriceLabel.Text = String.Format("{0}", (_kostenGesamt <= 0) ? "-" : _kostenGesamt.ToString("0.00") + " EUR");
            PriceSimplexLabel.Text = String.Format("{0}", (_kostenSimplex <= 0) ? "-" : _kostenSimplex.ToString("0.00") + " EUR");
            PriceDuplexLabel.Text = String.Format("{0}", (_kostenDuplex <= 0) ? "-" : _kostenDuplex.ToString("0.00") + " EUR");

            kontoInhaberTextBox.Text = Settings.PostserviceKunde.EltavanKundenKontoinhaber;
            ibanTextbox.Text = Settings.PostserviceKunde.EltavanKundenIban;
            bicTextBox.Text = Settings.PostserviceKunde.EltavanKundenBic;

            //Briefumschlag der Sendung
            string usedEnvelope = "Blanko";
            // With no envelope selected, the label keeps the default "Blanko".
            if (Settings.AuswahlBriefkuvert != null)
            {
                usedEnvelope = Settings.AuswahlBriefkuvert.name;
            }
            infoSendLabel.Text = String.Format(Strings.ConfirmSendFormInfoSend);
            infoUmschlagLabel.Text = String.Format("Sendung wird mit dem Umschlag: '{0}' gesendet.", usedEnvelope);
        }

        /// <summary>
        /// Send is enabled only if three things hold. The terms box must be checked. Both the total
        /// cost and the order count must be positive. The envelope must be unset, named or grouped
        /// "Blanko", or available.
        /// </summary>
        private void _evaluateSendButton()
        {
            if (this.agbCheckBox.Checked)
            {
                if (_kostenGesamt <= 0 || _anzahlAuftraege <= 0)
                {
                    sendButton.Enabled = false;
                }
                else
                {
                    Umschlag umschlag = Settings.AuswahlBriefkuvert;
                    if (umschlag == null || umschlag.gruppe == "Blanko" || umschlag.name == "Blanko" || umschlag.IsAvailable)
                    {
                        sendButton.Enabled = true;
                    }
                    else
                    {
                        sendButton.Enabled = false;
                    }
               }
            }
            else
            {
                sendButton.Enabled = false;
            }
        }

        private void UebersichtTableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Draws a line along the top edge of each cell in rows 0, 1 and 3. This gives a line
            // above the header, one below it, and one above the sum row. Row 2 gets no line, so
            // the simplex and duplex rows stay grouped.
            if (e.Row == 0 || e.Row == 1 || e.Row == 3)
                e.Graphics.DrawLine(Pens.Black, e.CellBounds.Location, new Point(e.CellBounds.Right, e.CellBounds.Top));
        }

        private void ConfirmSendForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Cancel result comes from the cancel button and also from closing the modal form
            // with the window's close box.
            if (this.DialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                if (Tools.ShowQuestion("Möchten Sie den Sendevorgang wirklich abbrechen? Externe Dokumente " +
                    "wie Flyer, werden dadurch aus der Sendung entfernt.", "Sendevorgang abbrechen") == System.Windows.Forms.DialogResult.Yes)
                {
                    // Runs only after the user says Yes. It removes from every order each document
                    // flagged deletable.
                    _auftraege.ForEach(x => x.Dokumente.RemoveAll(doc => doc.IsDeleteable));
                }
                else
                {
                    // Answering No keeps the dialog open.
                    e.Cancel = true;
                }
            }
        }
    }
}
