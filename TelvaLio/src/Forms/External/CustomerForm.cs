using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
// Interne Verweise
using TelvaLio.Classes.Database;
using TelvaLio.Classes.Helper;
using TelvaLio.Classes.Statistik;

namespace TelvaLio.Forms.External
{
    /// <summary>
    /// CustomerForm Implementierung als Eigene Form (nicht als UserControl)
    /// 
    /// Aufruf des Statistik-Moduls, zeigt eine Liste der Kunden mit ihren Aufträgen im gewählten Monat
    /// 
    /// slots:          Suchen - Starten des Suchvorgangs für das angegebene Datum
    ///                 Datei Exportieren - Export der Liste in eine .CSV-Datei
    ///                 Schließen - Beenden der Form
    /// </summary>
    public partial class CustomerForm : Form
    {
        #region#################### PRIVATE PROPERTIES
        /// <summary>
        /// Month of the last search. It names the export file, so the file matches the grid even if
        /// the text boxes were edited after searching.
        /// </summary>
        private System.DateTime statistikZeitraum = System.DateTime.Now;
        #endregion#################### PRIVATE PROPERTIES



        #region#################### PUBLIC METHODEN
        /// <summary>
        /// Konstruktor
        /// </summary>
        public CustomerForm()
        {
            InitializeComponent();
            InitControls();
        }
        #endregion#################### PUBLIC METHODEN


        #region#################### PRIVATE METHODEN
        /// <summary>
        /// Initialisieren der Start-Filter
        /// </summary>
        private void InitControls()
        {
            this.Text = "Statistik Aufträge";

            SearchSizedButton.Text = Strings.PostserviceFormButtonSearch;
            CloseSizedButton.Text = Strings.GeneralClose;
            SummenLabel.Text = string.Empty;

            YearTextBox.Text = string.Format("{0:0000}", DateTime.Now.Year);
            MonthTextBox.Text= string.Format("{0:00}", DateTime.Now.Month);

            // Export stays disabled until a search has filled the grid.
            ExportSizedButton.Enabled = false;
        }

        /// <summary>
        /// Suchbutton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchSizedButton_Click(object sender, EventArgs e)
        {
            // Aufräum - Query: Lösche eventuell doppelte Gesendet-Einträge in der Datenbank
            string sSQL = "DELETE FROM Gesendet WHERE ID IN(SELECT t1.ID FROM Gesendet AS t1 INNER JOIN Gesendet AS t2 WHERE t1.GesendetDatum > t2.GesendetDatum AND t1.Auftrag_ID = t2.Auftrag_ID)";
            // Keeps only the earliest Gesendet entry per Auftrag_ID: a row is deleted whenever
            // another entry for the same order has an earlier GesendetDatum, so entries sharing
            // the same earliest date all stay. It runs before Search so duplicates are not
            // counted.
            DB.Instance.ExecuteNonQuery(sSQL, null);

            Search(Tools.GetIntFromObject(YearTextBox.Text), Tools.GetIntFromObject(MonthTextBox.Text));
        }

        /// <summary>
        /// Füllen des DataSets: Anhand des angegebenen Datums werden die relevanten Informationen aus der Datenbank gesucht
        /// </summary>
        /// <param name="jahr"></param>
        /// <param name="monat"></param>
        private void Search(int jahr, int monat)
        {
            System.DateTime suchDatum = getSearchDate(jahr, monat);
            // Set before loading, so it is MinValue too when the input did not form a date.
            statistikZeitraum = suchDatum;

            StatistikKunde statistikKunde = new StatistikKunde();
            List<StatistikKunde> kunden = new List<StatistikKunde>();
            kunden = statistikKunde.GetAuftraege(suchDatum);

            string summen = string.Empty;

            // Zuweisen:
            bindingSource.DataSource = typeof(List<StatistikKunde>);
            // DataSource was just reset to the list type, so a null or empty result clears the
            // grid and evaluateView then shows the no-data text.
            if (kunden != null && kunden.Count > 0)
            {
                bindingSource.DataSource = kunden;
                StringBuilder sb = new StringBuilder();
                // Arguments are swapped on purpose so the month comes first: month 3 of year 7
                // gives "03 - 0007".
                sb.AppendLine(string.Format("Gefundene Kunden für Monat {1:00} - {0:0000}", jahr, monat));
                sb.AppendLine();
                sb.AppendLine(string.Format("Gesamtanzahl der Kunden: {0}", kunden.Count));
                sb.AppendLine(string.Format("Anzahl der Aufträge: {0}", kunden.Sum(x => x.AuftraegeAnzahl)));
                sb.AppendLine(string.Format("Anzahl der Blätter: {0}", kunden.Sum(x => x.AuftraegeBlaetter)));
                // Formatted with one decimal in the current culture's currency, while the grid's
                // Preis column uses two.
                sb.AppendLine(string.Format("Gesamtpreis: {0:C1}", kunden.Sum(x => x.AuftraegePreis)));

                summen = sb.ToString();
            }

            // The view is judged by the grid's row count, not by the kunden list.
            evaluateView(summen);
        }

        /// <summary>
        /// Exportieren des Berichts in eine .CSV-Datei
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportSizedButton_Click(object sender, EventArgs e)
        {
            List<StatistikKunde> vals = getStatistikVals();
            if(vals == null && vals.Count <= 0)
            {
                return;
            }

            FolderBrowserDialog objFileDialog = new FolderBrowserDialog();
            objFileDialog.Description = "Bitte Ordner auswählen, wohin die Datei exportiert werden soll:";

            if (objFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The name ends in year and month from statistikZeitraum (month 3 gives the suffix
                // yyyy03), so a second export of the same month into the same folder overwrites
                // the file.
                string filePath = System.IO.Path.Combine(objFileDialog.SelectedPath, string.Format("{0}_{1}.CSV", "ExportPostservice", statistikZeitraum.ToString("yyyyMM")));

                try
                {
                    // Semicolon as separator.
                    StringBuilder sb = ExportCSV.ToCSV(";", vals);
                    System.IO.File.WriteAllText(filePath, sb.ToString());                    
                }
                catch (Exception ex)
                {
                    using (MessageForm frmMessage = new MessageForm())
                    {
                        frmMessage.Show("Die Datei konnte nicht exportiert werden: " + ex.Message, "Statistik", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Auslesen der Werte aus der GridView
        /// </summary>
        /// <returns></returns>
        private List<StatistikKunde> getStatistikVals()
        {
            List<StatistikKunde> retVal = null;

            try
            {
                if(retVal == null)
                {
                    retVal = new List<StatistikKunde>();
                }

                foreach(DataGridViewRow r in mainPagingGridView.Rows)
                {
                    StatistikKunde kunde = r.DataBoundItem as StatistikKunde;
                    retVal.Add(kunde);
                }
            }
            catch
            {

            }

            return retVal;
        }

        /// <summary>
        /// Statistikdatum aus Jahr und Monat erstellen
        /// </summary>
        /// <returns></returns>
        private System.DateTime getSearchDate(int jahr, int monat)
        {
            // Stays DateTime.MinValue when "day.month.year" does not parse, for example month 13,
            // which shows no message. The warnings below do not stop the method.
            System.DateTime retVal = DateTime.MinValue;

            using (MessageForm frmMessage = new MessageForm())
            {
                if (jahr <= 0)
                {
                    // Message Box: Bitte geben Sie ein gültiges Jahr ein
                    frmMessage.Show("Bitte geben Sie ein gültiges Jahr ein", "Statistik", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                if (monat <= 0)
                {
                    // Message Box: Bitte geben Sie einen gültigen Monat ein
                    frmMessage.Show("Bitte geben Sie einen gültigen Monat ein", "Statistik", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // Zusammenstellen des Datums
            if (!DateTime.TryParse(string.Format("{2}.{1}.{0}", jahr, monat, 1), out retVal))
            {
                // Fehlerhafte Eingaben
                retVal = DateTime.MinValue;
            }

            return retVal;
        }

        /// <summary>
        /// Anpassen des Views
        /// </summary>
        private void evaluateView(string summenText = "")
        {
            if (this.mainPagingGridView.Rows.Count <= 0)
            {
                // Überschreiben der Anzeige im Fehlerfall
                summenText = "Für den angegebenen Zeitraum liegen keine Informationen vor.";
                // Export is only possible while the grid holds rows.
                ExportSizedButton.Enabled = false;
            }
            else
            {
                ExportSizedButton.Enabled = true;
            }

            SummenLabel.Text = summenText;
            return;
        }
        #endregion#################### PRIVATE METHODEN
    }
}
