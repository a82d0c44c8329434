using System;
using System.ComponentModel;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Reports.Classes;

namespace Reports
{
    /// <summary>
    /// Messergebnisse (KÜO/1. BImSchV) einer Feuerstätte für gasförmige Brennstoffe; Datenquelle ist
    /// die eine Zeile der Bescheinigung, die sr_Messbescheinigung setzt.
    /// </summary>
    public class sr_MessbescheinigungSubGas : GrapeCity.ActiveReports.SectionReport
    {
        // Spalte der Messtabelle, Bezeichnung und Einheit je Zeile der Ergebnisliste.
        private readonly string[,] messwerte =
        {
            { "Abgastemperatur", "Abgastemperatur", "°C" },
            { "Lufttemperatur", "Verbrennungslufttemperatur", "°C" },
            { "O2", "Sauerstoffgehalt (O2)", "%" },
            { "CO2", "Kohlendioxidgehalt (CO2)", "%" },
            { "CO", "Kohlenmonoxid (CO, unverdünnt)", "ppm" },
            { "Abgasverlust", "Abgasverlust", "%" },
        };

        private GARTATIAIniWerte gartatiaIniWerte;

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private TextBox tbxUeberschrift;
        private TextBox tbxBezeichnungen;
        private TextBox tbxWerte;
        private TextBox tbxHinweis;

        public sr_MessbescheinigungSubGas(GARTATIAIniWerte gartatiaIniWerte)
        {
            InitializeComponent();
            this.gartatiaIniWerte = gartatiaIniWerte;
        }

        private void sr_MessbescheinigungSubGas_ReportStart(object sender, EventArgs e)
        {
            // DatText "3" und "4" stehen für die elektronisch erstellte Bescheinigung ohne Unterschrift.
            tbxHinweis.Visible = gartatiaIniWerte.DatText == "3" || gartatiaIniWerte.DatText == "4";
        }

        private void sr_MessbescheinigungSubGas_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (!eArgs.EOF)
            {
                string bezeichnungen = string.Empty;
                string werte = string.Empty;
                for (int i = 0; i < messwerte.GetLength(0); i++)
                {
                    string wert = Fields.Contains(messwerte[i, 0]) ? ReportHelper.GetStringTrimmed(Fields[messwerte[i, 0]].Value) : string.Empty;
                    bezeichnungen += messwerte[i, 1] + Environment.NewLine;
                    werte += (wert == string.Empty ? "-" : (wert + " " + messwerte[i, 2]).Trim()) + Environment.NewLine;
                }
                tbxBezeichnungen.Text = bezeichnungen.TrimEnd();
                tbxWerte.Text = werte.TrimEnd();
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.tbxUeberschrift = new TextBox();
            this.tbxBezeichnungen = new TextBox();
            this.tbxWerte = new TextBox();
            this.tbxHinweis = new TextBox();
            this.pageFooter = new PageFooter();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.CanGrow = true;
            this.detail.Controls.AddRange(new ARControl[] {
            this.tbxUeberschrift,
            this.tbxBezeichnungen,
            this.tbxWerte,
            this.tbxHinweis});
            this.detail.Height = 0.6692914F;
            this.detail.Name = "detail";
            // 
            // tbxUeberschrift
            // 
            this.tbxUeberschrift.Height = 0.1968504F;
            this.tbxUeberschrift.Left = 0F;
            this.tbxUeberschrift.Name = "tbxUeberschrift";
            this.tbxUeberschrift.Style = "font-size: 9pt; font-weight: bold";
            this.tbxUeberschrift.Text = "Ergebnis der Messung an der Feuerstätte für gasförmige Brennstoffe (Gas)";
            this.tbxUeberschrift.Top = 0F;
            this.tbxUeberschrift.Width = 6.633859F;
            // 
            // tbxBezeichnungen
            // 
            this.tbxBezeichnungen.CanGrow = true;
            this.tbxBezeichnungen.Height = 0.1574803F;
            this.tbxBezeichnungen.Left = 0.03937008F;
            this.tbxBezeichnungen.Name = "tbxBezeichnungen";
            this.tbxBezeichnungen.Style = "font-size: 8pt";
            this.tbxBezeichnungen.Text = null;
            this.tbxBezeichnungen.Top = 0.2362205F;
            this.tbxBezeichnungen.Width = 2.755906F;
            // 
            // tbxWerte
            // 
            this.tbxWerte.CanGrow = true;
            this.tbxWerte.Height = 0.1574803F;
            this.tbxWerte.Left = 2.834646F;
            this.tbxWerte.Name = "tbxWerte";
            this.tbxWerte.Style = "font-size: 8pt; font-weight: bold; text-align: right";
            this.tbxWerte.Text = null;
            this.tbxWerte.Top = 0.2362205F;
            this.tbxWerte.Width = 1.181102F;
            // 
            // tbxHinweis
            // 
            this.tbxHinweis.Height = 0.1574803F;
            this.tbxHinweis.Left = 0.03937008F;
            this.tbxHinweis.Name = "tbxHinweis";
            this.tbxHinweis.Style = "font-size: 7pt; font-style: italic";
            this.tbxHinweis.Text = "Diese Bescheinigung wurde elektronisch erstellt und ist ohne Unterschrift gültig.";
            this.tbxHinweis.Top = 0.4724409F;
            this.tbxHinweis.Width = 6.594488F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // sr_MessbescheinigungSubGas
            // 
            this.MasterReport = false;
            this.PrintWidth = 6.633859F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.ReportStart += new System.EventHandler(this.sr_MessbescheinigungSubGas_ReportStart);
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_MessbescheinigungSubGas_FetchData);
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
