/*
 * Books a stock receipt or issue for one article. The user picks a direction, a reason, a
 * quantity, a price and a date, and the button click turns these into a stock history record.
 * Loading fills the direction list, and selecting its first entry fills the reason list through
 * the selection handler, so the reasons always match the chosen direction. On a valid booking the
 * article's stock is raised or lowered, the article and the history record are saved, and the
 * hosting form closes. Otherwise an error label is shown and nothing is saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Controls;

namespace pro.handwerk.net
{
    public partial class LagerEinAus : SchoUserControl, ISchoUserControl
    {
        /// <summary>
        /// Article whose stock is changed. It is set once in the constructor and read by loading,
        /// the header text and the booking.
        /// </summary>
        Artikel artikel;

        public LagerEinAus(Artikel art)
        {
            InitializeComponent();
            artikel = art;
        }

        #region ISchoUserControl Members

        public string controlType()
        {
            return "Lagerbestand";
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
            return programmTeile.Artikel;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Tabbed;
        }

        public string getHeaderText()
        {
            return Language.getString("Lagerbestand");
        }

        public string getHeaderWindowText()
        {
            // The header falls back to the plain title when no article was given.
            if (artikel != null)
            {
                return Language.getString("Lagerbestand") + " " + artikel.ArtikelNr;
            }
            else
            {
                return Language.getString("Lagerbestand");
            }
        }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {

        }
        #endregion

        private void LagerEinAus_Load(object sender, EventArgs e)
        {
            dtpDatum.Value = DateTime.Now;

            pro.handwerk.net.Klassen.Helper.ComboboxItem cEingang =new  pro.handwerk.net.Klassen.Helper.ComboboxItem(Language.getString("EINGANG"), "EINGANG");
            pro.handwerk.net.Klassen.Helper.ComboboxItem cAusgang =new  pro.handwerk.net.Klassen.Helper.ComboboxItem(Language.getString("AUSGANG"), "AUSGANG");

            cmbArt.Items.Add(cEingang);
            cmbArt.Items.Add(cAusgang);

            cmbArt.ValueMember = "Value";
            cmbArt.DisplayMember = "Text";

            // Setting the index raises cmbArt_SelectedIndexChanged, which fills the reason list
            // with the incoming reasons and enables the price box.
            cmbArt.SelectedIndex = 0;


            // The list price is prefilled with two decimals and group separators in the current
            // culture, and decimal.TryParse in the click handler reads that format back. For
            // example, 1234.5 shows as 1,234.50 under an English culture and parses back to
            // 1234.50.
            txtPreis.Text = artikel.Uvp_preis.ToString("N2");

        }

        private void schoButton1_Click(object sender, EventArgs e)
        {
            DateTime selectedDate = dtpDatum.Value;

            pro.handwerk.net.database.Lagerverlauf l = new pro.handwerk.net.database.Lagerverlauf();

            pro.handwerk.net.Klassen.Helper.ComboboxItem c = (pro.handwerk.net.Klassen.Helper.ComboboxItem)cmbArt.SelectedItem;
            // The direction is taken from the item's Value, not its translated text, so the later
            // comparisons with EINGANG and AUSGANG do not depend on the language.
            l.Aktion = c.Value.ToString();

            int anzahl;
            // Text that is not a whole number becomes 0, for example "1.5" or an empty box, and a
            // zero quantity then blocks the booking below.
            if (!int.TryParse(txtAnzahl.Text, out anzahl))
            {
                anzahl = 0;
            }

            l.Anzahl = anzahl;
            l.ArtikelId = artikel.Artikel_ID;
            l.Datum = selectedDate.ToShortDateString();
            l.Mitarbeiter = programSettings.Instance.MyIdAsInteger;

            decimal preis;
            if (!decimal.TryParse(txtPreis.Text, out preis))
            {
                preis = 0;
            }

            l.Preis = preis;
            // The reason is the combo box text, so either a selected entry or text typed freely
            // into the box counts.
            l.Zeile = cmbGrund.Text;

            // A booking needs a non-empty reason and a non-zero quantity. A negative quantity
            // passes this check and is added or subtracted as it is.
            if (l.Zeile.Length > 0 && l.Anzahl != 0)
            {
                if (l.Aktion == "EINGANG")
                {
                    // The stock change is made with registerUpdates switched off, and it is
                    // switched back on right after.
                    SchoDatabaseObjekt.registerUpdates = false;
                    artikel.Lagerbestand += Convert.ToDouble(l.Anzahl);
                    SchoDatabaseObjekt.registerUpdates = true;
                }
                if (l.Aktion == "AUSGANG")
                {
                    SchoDatabaseObjekt.registerUpdates = false;
                    artikel.Lagerbestand -= Convert.ToDouble(l.Anzahl);
                    SchoDatabaseObjekt.registerUpdates = true;
                    // Outgoing bookings are stored without a price, whatever the price box holds.
                    l.Preis = 0;
                }

                queryGenerator nav;
                nav = new queryGenerator(typeof(Artikel), 0, "", "", 1);
                // The article is saved into the database named by its catalog id, the separator
                // and its own database name. For example, catalog 3 gives "3" followed by the
                // separator and the name.
                nav.databaseName = artikel.KatalogId.ToString() + programSettings.DatenbankTrenner + artikel.databaseName;

                queryInfo info = new queryInfo();
                info.addQueryType(typeof(Artikel), nav);

                // The article is saved before the history record, and the record is saved with no
                // query info.
                Artikel.db_save(Artikel.db_saveObject<Artikel>(info, artikel, "", null, false, ""), true);
                pro.handwerk.net.database.Lagerverlauf.db_save(pro.handwerk.net.database.Lagerverlauf.db_saveObject<pro.handwerk.net.database.Lagerverlauf>(null, l, "", null, false, ""), true);


                // The hosting form closes only after both saves.
                this.FindForm().Close();
            }
            else
            {
                // The hidden label from the designer doubles as the error message.
                label1.BackColor = Color.Red;
                label1.ForeColor = Color.White;
                label1.Text = Language.getString("FEHLER_LAGER_ANZAHL_GRUND");
                label1.Visible = true;
            }
        }

        private void txtAnzahl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key event is passed on to this control's own OnKeyPress before filtering.
            base.OnKeyPress(e);

            // Digits, backspace and any punctuation character pass, so '-', '.' and ',' can be
            // typed even though int.TryParse later rejects '.' and ','. Every other key is
            // swallowed.
            if (!char.IsDigit(e.KeyChar) &&
                !char.IsPunctuation(e.KeyChar) &&
                    e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
                return;

            }

        }

        private void txtPreis_KeyPress(object sender, KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // Separators and the minus sign are read from the current culture, so the accepted
            // keys match what decimal.TryParse expects.
            System.Globalization.NumberFormatInfo numberFormatInfo =
        System.Globalization.CultureInfo.CurrentCulture.NumberFormat;

            string decimalSeparator = numberFormatInfo.NumberDecimalSeparator;
            string groupSeparator = numberFormatInfo.NumberGroupSeparator;
            string negativeSign = numberFormatInfo.NegativeSign;

            string keyInput = e.KeyChar.ToString();

            if (char.IsDigit(e.KeyChar))
            {
                // Digits are OK
            }
            else if (keyInput.Equals(decimalSeparator) || keyInput.Equals(groupSeparator) ||
             keyInput.Equals(negativeSign))
            {
                // Separators and sign are OK
            }
            else if (e.KeyChar == '\b')
            {
                // Backspace key is OK
            }

            else
            {
                // Consume this invalid key
                e.Handled = true;
            }

        }

        /// <summary>
        /// Each change rebuilds the reason list. Index 0 (incoming) offers four reasons and enables
        /// the price box; any other index offers three outgoing reasons and disables it.
        /// </summary>
        private void cmbArt_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbGrund.Items.Clear();
            if (cmbArt.SelectedIndex == 0)
            {//lagereingang

                pro.handwerk.net.Klassen.Helper.ComboboxItem c4 = new pro.handwerk.net.Klassen.Helper.ComboboxItem(Language.getString("ANFANGSBESTAND_FESTLEGEN"), "ANFANGSBESTAND");
                pro.handwerk.net.Klassen.Helper.ComboboxItem c2 = new pro.handwerk.net.Klassen.Helper.ComboboxItem(Language.getString("KORREKTUR"), "KORREKTUR");
                pro.handwerk.net.Klassen.Helper.ComboboxItem c1 = new pro.handwerk.net.Klassen.Helper.ComboboxItem(Language.getString("LAGEREINGANG"), "LAGEREINGANG");
                pro.handwerk.net.Klassen.Helper.ComboboxItem c3 = new pro.handwerk.net.Klassen.Helper.ComboboxItem(Language.getString("RUECKNAHME"), "RUECKNAHME"); 
                
                cmbGrund.Items.Add(c4);
                cmbGrund.Items.Add(c2);
                cmbGrund.Items.Add(c1);
                cmbGrund.Items.Add(c3);

                txtPreis.Enabled = true;
            }
            else
            {
                //lagerausgang
                pro.handwerk.net.Klassen.Helper.ComboboxItem c1 =new  pro.handwerk.net.Klassen.Helper.ComboboxItem(Language.getString("ENTNAHME"), "ENTNAHME");
                pro.handwerk.net.Klassen.Helper.ComboboxItem c2 =new  pro.handwerk.net.Klassen.Helper.ComboboxItem(Language.getString("KORREKTUR"), "KORREKTUR");
                pro.handwerk.net.Klassen.Helper.ComboboxItem c3 =new  pro.handwerk.net.Klassen.Helper.ComboboxItem(Language.getString("DEFEKT_VERLUST"), "DEFEKT_VERLUST");

                cmbGrund.Items.Add(c1);
                cmbGrund.Items.Add(c2);
                cmbGrund.Items.Add(c3);
                txtPreis.Enabled = false;
            }
        }
    }
}
