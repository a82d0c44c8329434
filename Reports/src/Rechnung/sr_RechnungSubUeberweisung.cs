using System;
using System.ComponentModel;
using System.Data;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Reports.Rechnung
{
    /// <summary>
    /// Überweisungsträger im Seitenfuß der Rechnung. Datenquelle ist die eine Rechnungszeile, die
    /// der Rechnungsreport je Detail setzt: Bankverbindung aus FussBank1 bis 4 (Zeilen mit "IBAN"
    /// oder "BIC" am Anfang einer der beiden 50 Zeichen breiten Spalten), Verwendungszweck aus
    /// Rechnungs- und Kundennummer, Kontoinhaber aus Name1.
    /// </summary>
    public class sr_RechnungSubUeberweisung : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>"1": bei Rechnungen mit Lastschrift (IsLastschrift ungleich 0) bleibt der Träger leer.</summary>
        public string UeTraegerAusblend = "0";

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Line lnTrenner;
        private Label lblTitel;
        private Label lblEmpfaenger;
        private Label lblIban;
        private TextBox tbxIban;
        private Label lblBic;
        private TextBox tbxBic;
        private Label lblBetrag;
        private Label lblVerwendung;
        private TextBox tbxVerwendung;
        private Label lblKontoinhaber;
        private TextBox tbxKontoinhaber;

        public sr_RechnungSubUeberweisung(DataTable daten)
        {
            InitializeComponent();
            this.DataSource = daten;
        }

        private void sr_RechnungSubUeberweisung_DataInitialize(object sender, EventArgs e)
        {
            Fields.Add("fldIban");
            Fields.Add("fldBic");
            Fields.Add("fldVerwendung");
        }

        private void sr_RechnungSubUeberweisung_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (eArgs.EOF)
                return;
            Fields["fldIban"].Value = string.Empty;
            Fields["fldBic"].Value = string.Empty;
            // Die erste IBAN- und BIC-Zeile gilt; der Wert beginnt nach der 10 Zeichen breiten Überschrift.
            for (int i = 1; i < 5; i++)
            {
                string zeile = Fields.Contains("FussBank" + i) ? ReportHelper.GetString(Fields["FussBank" + i].Value).PadRight(100) : string.Empty.PadRight(100);
                foreach (string spalte in new[] { zeile.Substring(0, 50), zeile.Substring(50, 50) })
                {
                    if (spalte.StartsWith("IBAN") && Fields["fldIban"].Value.ToString() == string.Empty)
                        Fields["fldIban"].Value = spalte.Substring(10).Trim();
                    if (spalte.StartsWith("BIC") && Fields["fldBic"].Value.ToString() == string.Empty)
                        Fields["fldBic"].Value = spalte.Substring(10).Trim();
                }
            }
            Fields["fldVerwendung"].Value = "Rechnung " + ReportHelper.GetStringTrimmed(Fields["RKopf.Nr"].Value)
                + ", Kd.-Nr. " + ReportHelper.GetStringTrimmed(Fields["DispKdNr"].Value);
        }

        private void detail_Format(object sender, EventArgs e)
        {
            detail.Visible = !(UeTraegerAusblend == "1" && ReportHelper.GetIntFromObject(Fields["IsLastschrift"].Value) != 0);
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
            this.lnTrenner = new Line();
            this.lblTitel = new Label();
            this.lblEmpfaenger = new Label();
            this.lblIban = new Label();
            this.tbxIban = new TextBox();
            this.lblBic = new Label();
            this.tbxBic = new TextBox();
            this.lblBetrag = new Label();
            this.lblVerwendung = new Label();
            this.tbxVerwendung = new TextBox();
            this.lblKontoinhaber = new Label();
            this.tbxKontoinhaber = new TextBox();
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
            this.detail.Controls.AddRange(new ARControl[] {
            this.lnTrenner,
            this.lblTitel,
            this.lblEmpfaenger,
            this.lblIban,
            this.tbxIban,
            this.lblBic,
            this.tbxBic,
            this.lblBetrag,
            this.lblVerwendung,
            this.tbxVerwendung,
            this.lblKontoinhaber,
            this.tbxKontoinhaber});
            this.detail.Height = 4.098425F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // lnTrenner
            // 
            this.lnTrenner.Height = 0F;
            this.lnTrenner.Left = 0F;
            this.lnTrenner.LineStyle = LineStyle.Dash;
            this.lnTrenner.LineWeight = 1F;
            this.lnTrenner.Name = "lnTrenner";
            this.lnTrenner.Top = 0.1181102F;
            this.lnTrenner.Width = 7.480315F;
            this.lnTrenner.X1 = 0F;
            this.lnTrenner.X2 = 7.480315F;
            this.lnTrenner.Y1 = 0.1181102F;
            this.lnTrenner.Y2 = 0.1181102F;
            // 
            // lblTitel
            // 
            this.lblTitel.Height = 0.1968504F;
            this.lblTitel.Left = 0.3937008F;
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Style = "font-size: 9pt; font-weight: bold";
            this.lblTitel.Text = "SEPA-Überweisung";
            this.lblTitel.Top = 0.2362205F;
            this.lblTitel.Width = 3.543307F;
            // 
            // lblEmpfaenger
            // 
            this.lblEmpfaenger.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblEmpfaenger.Height = 0.3543307F;
            this.lblEmpfaenger.Left = 0.3937008F;
            this.lblEmpfaenger.Name = "lblEmpfaenger";
            this.lblEmpfaenger.Style = "font-size: 6pt; vertical-align: top";
            this.lblEmpfaenger.Text = "Angaben zum Zahlungsempfänger: Name, Vorname/Firma";
            this.lblEmpfaenger.Top = 0.5511811F;
            this.lblEmpfaenger.Width = 6.692914F;
            // 
            // lblIban
            // 
            this.lblIban.Height = 0.1181102F;
            this.lblIban.Left = 0.3937008F;
            this.lblIban.Name = "lblIban";
            this.lblIban.Style = "font-size: 6pt";
            this.lblIban.Text = "IBAN";
            this.lblIban.Top = 0.984252F;
            this.lblIban.Width = 4.330709F;
            // 
            // tbxIban
            // 
            this.tbxIban.DataField = "fldIban";
            this.tbxIban.Height = 0.1968504F;
            this.tbxIban.Left = 0.3937008F;
            this.tbxIban.Name = "tbxIban";
            this.tbxIban.Style = "font-family: Courier New; font-size: 10pt";
            this.tbxIban.Text = null;
            this.tbxIban.Top = 1.102362F;
            this.tbxIban.Width = 4.330709F;
            // 
            // lblBic
            // 
            this.lblBic.Height = 0.1181102F;
            this.lblBic.Left = 0.3937008F;
            this.lblBic.Name = "lblBic";
            this.lblBic.Style = "font-size: 6pt";
            this.lblBic.Text = "BIC des Kreditinstituts/Zahlungsdienstleisters";
            this.lblBic.Top = 1.377953F;
            this.lblBic.Width = 4.330709F;
            // 
            // tbxBic
            // 
            this.tbxBic.DataField = "fldBic";
            this.tbxBic.Height = 0.1968504F;
            this.tbxBic.Left = 0.3937008F;
            this.tbxBic.Name = "tbxBic";
            this.tbxBic.Style = "font-family: Courier New; font-size: 10pt";
            this.tbxBic.Text = null;
            this.tbxBic.Top = 1.496063F;
            this.tbxBic.Width = 4.330709F;
            // 
            // lblBetrag
            // 
            this.lblBetrag.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblBetrag.Height = 0.3543307F;
            this.lblBetrag.Left = 4.92126F;
            this.lblBetrag.Name = "lblBetrag";
            this.lblBetrag.Style = "font-size: 6pt; vertical-align: top";
            this.lblBetrag.Text = "Betrag: Euro, Cent";
            this.lblBetrag.Top = 1.377953F;
            this.lblBetrag.Width = 2.165354F;
            // 
            // lblVerwendung
            // 
            this.lblVerwendung.Height = 0.1181102F;
            this.lblVerwendung.Left = 0.3937008F;
            this.lblVerwendung.Name = "lblVerwendung";
            this.lblVerwendung.Style = "font-size: 6pt";
            this.lblVerwendung.Text = "Kunden-Referenznummer - Verwendungszweck";
            this.lblVerwendung.Top = 1.850394F;
            this.lblVerwendung.Width = 6.692914F;
            // 
            // tbxVerwendung
            // 
            this.tbxVerwendung.DataField = "fldVerwendung";
            this.tbxVerwendung.Height = 0.1968504F;
            this.tbxVerwendung.Left = 0.3937008F;
            this.tbxVerwendung.Name = "tbxVerwendung";
            this.tbxVerwendung.Style = "font-family: Courier New; font-size: 10pt";
            this.tbxVerwendung.Text = null;
            this.tbxVerwendung.Top = 1.968504F;
            this.tbxVerwendung.Width = 6.692914F;
            // 
            // lblKontoinhaber
            // 
            this.lblKontoinhaber.Height = 0.1181102F;
            this.lblKontoinhaber.Left = 0.3937008F;
            this.lblKontoinhaber.Name = "lblKontoinhaber";
            this.lblKontoinhaber.Style = "font-size: 6pt";
            this.lblKontoinhaber.Text = "Angaben zum Kontoinhaber/Zahler: Name, Vorname/Firma, Ort";
            this.lblKontoinhaber.Top = 2.362205F;
            this.lblKontoinhaber.Width = 6.692914F;
            // 
            // tbxKontoinhaber
            // 
            this.tbxKontoinhaber.DataField = "Name1";
            this.tbxKontoinhaber.Height = 0.1968504F;
            this.tbxKontoinhaber.Left = 0.3937008F;
            this.tbxKontoinhaber.Name = "tbxKontoinhaber";
            this.tbxKontoinhaber.Style = "font-family: Courier New; font-size: 10pt";
            this.tbxKontoinhaber.Text = null;
            this.tbxKontoinhaber.Top = 2.480315F;
            this.tbxKontoinhaber.Width = 6.692914F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // sr_RechnungSubUeberweisung
            // 
            this.MasterReport = false;
            this.PrintWidth = 7.480315F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.DataInitialize += new System.EventHandler(this.sr_RechnungSubUeberweisung_DataInitialize);
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_RechnungSubUeberweisung_FetchData);
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
