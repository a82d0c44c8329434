/*
 * Shows one stock item as a single row: article number, name, stock, rest, reorder and minimum
 * levels as labels, plus a spinner for the incoming quantity. The LagerInfo constructor fills the
 * labels, binds the info and calls updateFields once. After that, each spinner change is written
 * to nfo.Hinzu and the Rest label is refreshed from nfo. The parameterless constructor instead
 * builds a header row with localized captions.
 */
using System;
using System.Windows.Forms;
using pro.handwerk.net.Klassen.Belege;

namespace pro.handwerk.net.Forms.Belege
{
    public partial class LagerKorrekturControl : UserControl
    {
        public LagerInfo nfo;

        public LagerKorrekturControl(LagerInfo info)
        {
            InitializeComponent();
            this.nfo = info;
            lblArtnr.Text = info.ArtikelNr;
            lblArtbez.Text = info.Bezeichnung;
            lblLagerBestand.Text = info.Lagerbestand.ToString();
            lblRest.Text = info.Rest.ToString();
            lblMeldeBestand.Text = info.Meldebestand.ToString();
            lblMindestBestand.Text = info.Mindestbestand.ToString();

            nfo.Init();

            if (nfo != null)
            {
                nfoSource.DataSource = nfo;
            }

            // The sender is this control, not the spinner, so -9999 is never stored. The call only
            // refreshes Rest and the spinner from nfo. It also attaches the ValueChanged handler
            // for the first time, so spinner edits have no effect without it.
            updateFields(this, (decimal)(-9999));//Labels beim Start upd.
        }

        //Ctor für Designer
        public LagerKorrekturControl()
        {
            InitializeComponent();

            lblArtnr.Text = Language.getString("ENTNAHME_ARTIKELID");
            lblArtbez.Text = Language.getString("ENTNAHME_BEZEICHNUNG");
            lblLagerBestand.Text = Language.getString("ENTNAHME_LAGERBESTAND");
            lblRest.Text = Language.getString("ENTNAHME_REST");
            lblMeldeBestand.Text = Language.getString("ENTNAHME_MELDEBESTAND");
            lblMindestBestand.Text = Language.getString("ENTNAHME_MINDESTBESTAND");

            //nmLagerEin durch Label ersetzen, WICHTIG: kein Speichervorgang im Datenbankobjekt!
            transparentLabel lblLagerEin = new transparentLabel();
            // A header row has no LagerInfo, so the spinner is hidden and a caption label takes
            // its place and size. updateFields is never called here.
            lblLagerEin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblLagerEin.Size = nmLagerEin.Size;
            lblLagerEin.Location = nmLagerEin.Location;
            lblLagerEin.NoTranslate = true;
            lblLagerEin.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblLagerEin.Text = Language.getString("EINGANG_LAGER");
            this.Controls.Add(lblLagerEin);
            nmLagerEin.Visible = false;
        }

        // Mit diesem Wert kann das Label verändert werden
        private void updateFields(object sender, decimal newValue)
        {
            //change Event aussetzen damit nicht z.B. mit -1 abgezogen wird wenn jmd. eine Zahl löscht
            nmLagerEin.ValueChanged -= nmLagerEin_ValueChanged;
            //Wert anpassen
            if (sender as NumericUpDown == nmLagerEin)
            {
                // Only spinner edits write Hinzu; other callers just resync the UI.
                nfo.Hinzu = newValue;
            }

            //From BO zu UI
            lblRest.Text = nfo.Rest.ToString();
            // Hinzu must lie within the spinner's 0 to 1000 range, or setting Value throws.
            nmLagerEin.Value = nfo.Hinzu;
            //change Event wieder aktivieren
            nmLagerEin.ValueChanged += nmLagerEin_ValueChanged;
        }

        private void nmLagerEin_ValueChanged(object sender, EventArgs e)
        {
            updateFields(sender, ((NumericUpDown)sender).Value);
        }
    }
}
