/*
 * Shows customer order statistics for one month. The user enters a year and month, and Search
 * turns them into a date. It asks StatistikKunde.GetAuftraege for that month, binds the result to
 * the grid and writes totals into SummenLabel. evaluateView then enables Export only while the
 * grid has rows. Export reads the bound items back from the grid rows and writes them as
 * semicolon-separated CSV, with the file named after the month last searched. The year and month
 * fields are shared by the key handlers, Search and getSearchDate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TelvaLio.Classes.Helper;
using System.Xml.Serialization;
using TelvaLio.UserControls;
using TelvaLio.Classes.Statistik;
namespace TelvaLio.Forms
{
    public partial class CustomerForm : Form
    {
        /// <summary>
        /// Last parsed year and month input; the key handlers, Search and getSearchDate all read or
        /// write these.
        /// </summary>
        private int _jahr;
        private int _monat;

        public CustomerForm()
        {
            // Must run before InitControls, which sets text on controls created here.
            InitializeComponent();

            InitControls();
            RegisterEvents();
        }

        /// <summary>
        /// Registriert die Eintspugpunkte
        /// </summary>
        private void RegisterEvents()
        {
            // Removing before adding keeps each handler attached once, even if this method runs
            // again.
            YearTextBox.KeyPress -= TextBox_KeyPressYear;
            YearTextBox.KeyPress += TextBox_KeyPressYear;
            MonthTextBox.KeyPress -= TextBox_KeyPressMonth;
            MonthTextBox.KeyPress += TextBox_KeyPressMonth;
        }
        /// <summary>
        /// Initialisiert das Formular
        /// </summary>
        private void InitControls()
        {
            // statistikZeitraum has already been set to the current time by its field initializer,
            // which runs before the constructor body.
            _jahr = statistikZeitraum.Year;
            _monat = statistikZeitraum.Month;


            this.Text = "Statistik Aufträge";
            SearchSizedButton.Text = Strings.PostserviceFormButtonSearch;
            CloseSizedButton.Text = Strings.GeneralClose;
            SummenLabel.Text = String.Empty;

            // Prefills the current date, e.g. year 2024 and month 3 become "2024" and "03".
            YearTextBox.Text = string.Format("{0:0000}", DateTime.Now.Year);
            MonthTextBox.Text = string.Format("{0:00}", DateTime.Now.Month);
            // Stays disabled until a search fills the grid; see evaluateView.
            ExportSizedButton.Enabled = false;
        }
        /// <summary>
        /// Testet nur numerische Eingabe
        /// and start search if enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_KeyPressMonth(object sender, KeyPressEventArgs e)
        {
            // ! Parse text to int
            _monat = Tools.GetIntFromObject(MonthTextBox.Text);

            // KeyPress fires before the typed character is inserted, so _monat reflects the text
            // before this key; Search re-reads both boxes itself. Key code 13 is Enter.
            if (e.KeyChar == 13)
            {
                this.Search();
            }
            //falls die bestätigte Taste keine Zahl ist, wird die Eingabe verworfen
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                // Marking the event handled stops the character from being inserted; control keys
                // such as Backspace still pass.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Testet nur numerische Eingabe
        /// and start search if enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_KeyPressYear(object sender, KeyPressEventArgs e)
        {
            // ! Parse text to int
            _jahr = Tools.GetIntFromObject(YearTextBox.Text);

            if (e.KeyChar == 13)
            {
                this.Search();
            }
            //falls die bestätigte Taste keine Zahl ist, wird die Eingabe verworfen
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }



        /// <summary>
        /// suche initialisieren
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchSizedButton_Click(object sender, EventArgs e)
        {
            this.Search();
        }

        /// <summary>
        /// Month of the last search; it names the export file and is used by InitControls.
        /// </summary>
        DateTime statistikZeitraum = DateTime.Now;
        private void Search()
        {
            // aktuelle Eingaben übernehmen
            _jahr = Tools.GetIntFromObject(YearTextBox.Text);
            _monat = Tools.GetIntFromObject(MonthTextBox.Text);

            // Returns DateTime.MinValue when the input does not form a valid date, and the query
            // still runs with that value.
            DateTime month = this.getSearchDate();
            statistikZeitraum = month;

            StatistikKunde kunden = new StatistikKunde();
            List<StatistikKunde> ret = new List<StatistikKunde>();
            ret = kunden.GetAuftraege(month);
            string summenText = string.Empty;

            // Assigning a type clears the bound rows while keeping the column schema, so an empty
            // result leaves an empty grid.
            bindingSource.DataSource = typeof(List<StatistikKunde>);
            if (ret != null && ret.Count > 0)
            {
                bindingSource.DataSource = ret;

                // Summenzeile erzeugen
                StringBuilder data = new StringBuilder();
                // Placeholders are swapped so the month prints first, e.g. year 2024 and month 3
                // give "03 - 2024".
                data.AppendLine(String.Format("Gefundene Kunden für Monat {1:00} - {0:0000}", _jahr, _monat));
                data.AppendLine();
                data.AppendLine(String.Format("Gesamtanzahl der Kunden: {0}", ret.Count));
                data.AppendLine(string.Format("Anzahl der Aufträge: {0}", ret.Sum(x => x.AuftraegeAnzahl)));
                data.AppendLine(string.Format("Anzahl der Blätter: {0}", ret.Sum(x => x.AuftraegeBlaetter)));
                // C1 shows one decimal place in the current culture's currency, while the grid's
                // price column uses C2.
                data.AppendLine(string.Format("Gesamtpreis: {0:C1}", ret.Sum(x => x.AuftraegePreis)));

                summenText = data.ToString();
            }

            // Called on empty results too, so the label and Export button always follow the grid.
            evaluateView(summenText);
        }

        private void ExportSizedButton_Click(object sender, EventArgs e)
        {
            // Uses the rows in the grid rather than re-querying, so the export matches what is
            // displayed.
            List<StatistikKunde> itemCollection = this.getStatistikVals();

            // Check if empty or null!
            if (itemCollection == null || itemCollection.Count <= 0)
                return;

            FolderBrowserDialog fldDlg = new FolderBrowserDialog();
            fldDlg.Description = "Bitte Ordner auswählen, wohin die Datei exportiert werden soll:";
            if (fldDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // For a search of March 2024 this gives ExportPostservice_202403.CSV in the chosen
                // folder; File.WriteAllText replaces an existing file of that name.
                string saveFile = Path.Combine(fldDlg.SelectedPath, string.Format("{0}_{1}.CSV", "ExportPostservice", statistikZeitraum.ToString("yyyyMM")));
                try
                {
                    // Any failure while building or writing the file is reported to the user.
                    StringBuilder data = ExportCSV.ToCSV(";", itemCollection);
                    File.WriteAllText(saveFile, data.ToString());
                }
                catch (Exception ex)
                {
                    using (MessageForm mf = new MessageForm())
                    {
                        mf.Show("Der Export ist fehlgeschlagen: " + ex.Message, "Statistik",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            return;
        }

        private List<StatistikKunde> getStatistikVals()
        {
            List<StatistikKunde> ret = null;

            try
            {
                // ret is always null here, so a list is always created and the method never
                // returns null.
                if (ret == null)
                {
                    ret = new List<StatistikKunde>();
                }

                // in Liste aktualisieren
                foreach (DataGridViewRow row in this.mainPagingGridView.Rows)
                {
                    // The as cast yields null for a row whose bound item is not a StatistikKunde,
                    // and that null is still added.
                    StatistikKunde item = row.DataBoundItem as StatistikKunde;
                    ret.Add(item);
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// baut das Suchdatum
        /// </summary>
        private DateTime getSearchDate()
        {
            // The day is fixed at 1: year 2024 and month 3 build "1.3.2024", which is parsed with
            // the current culture. A month such as 13 fails to parse and leaves MinValue.
            DateTime ret = DateTime.MinValue;


            // Validate date
            using (MessageForm mf = new MessageForm())
            {
                // The messages only inform the user; parsing below runs regardless.
                if (_jahr <= 0)
                {
                    mf.Show("Bitte geben Sie ein gültiges Jahr ein", "Statistik", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
                if (_monat <= 0)
                {
                    mf.Show("Bitte geben Sie einen gültigen Monat ein", "Statistik",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // and parse
            if (!DateTime.TryParse(string.Format("{2}.{1}.{0}", _jahr, _monat, 1), out ret))
            {
                ret = DateTime.MinValue;
            }
            return ret;
        }

        /// <summary>
        /// Auswertung anzeigen
        /// </summary>
        /// <param name="summenText"></param>
        private void evaluateView(string summenText = "")
        {
            // AllowUserToAddRows is false, so no placeholder row is counted and zero really means
            // no data.
            if (mainPagingGridView.Rows.Count <= 0)
            {
                summenText = "Für den angegebenen Zeitraum liegen keine Informationen vor.";
                this.ExportSizedButton.Enabled = false;
            }
            else
            {
                this.ExportSizedButton.Enabled = true;
            }

            // Summen anzeigen
            SummenLabel.Text = summenText;
        }
    }
}
