/*
 * Fills two text boxes of a single-detail report from one DataRow. The left box gets name, Zusatz,
 * street, and postal code plus Ort. The right box gets tax number, phone, fax, mail and web
 * address. The caller must assign aktRow before the report runs, because FetchData reads only that
 * field. Both blocks are rebuilt on every fetch, and a field that trims to empty adds no line.
 */
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace draneTix.Reports
{
    public class SEPAAbsender : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Source row for both text blocks, read only in FetchData; if it is null, FetchData leaves
        /// both text boxes unchanged.
        /// </summary>
        public System.Data.DataRow aktRow;

        public SEPAAbsender()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void SEPAAbsender_DataInitialize(object sender, System.EventArgs e)
        {
        }




        /// <summary>
        /// Builds each block by appending one trimmed value plus "\n" per non-empty column in a
        /// fixed order, so every non-empty block ends with a newline.
        /// </summary>
        private void SEPAAbsender_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            System.Data.DataRow myRow = aktRow;   // aktRow muss von außen befüllt werden
            if (myRow != null)
            {
                string sName = ReportHelper.GetStringTrimmed(myRow["Name"].ToString());
                string sZusatz = ReportHelper.GetStringTrimmed(myRow["Zusatz"].ToString());
                string sStrasse = ReportHelper.GetStringTrimmed(myRow["Strasse"].ToString());
                string sOrt = ReportHelper.GetStringTrimmed(myRow["Plz"].ToString()) + " " + ReportHelper.GetStringTrimmed(myRow["Ort"].ToString());

                // Clearing first keeps a repeated fetch from appending the address a second time.
                tbAdresse.Text = "";
                if (!string.IsNullOrEmpty(sName))
                    tbAdresse.Text = tbAdresse.Text + sName + "\n";
                if (!string.IsNullOrEmpty(sZusatz))
                    tbAdresse.Text = tbAdresse.Text + sZusatz + "\n";
                if (!string.IsNullOrEmpty(sStrasse))
                    tbAdresse.Text = tbAdresse.Text + sStrasse + "\n";
                if (!string.IsNullOrEmpty(sOrt))
                    tbAdresse.Text = tbAdresse.Text + sOrt + "\n";

                string sSteuerNr = ReportHelper.GetStringTrimmed(myRow["Steuernr"].ToString());
                string sTelefon = ReportHelper.GetStringTrimmed(myRow["Telefon1"].ToString());
                string sFax = ReportHelper.GetStringTrimmed(myRow["Fax"].ToString());
                string sMail = ReportHelper.GetStringTrimmed(myRow["Mail"].ToString());
                string sInet = ReportHelper.GetStringTrimmed(myRow["Internet"].ToString());

                // Tax, phone and fax lines get a label prefix while mail and internet are written
                // bare, e.g. Telefon1 "0123" becomes "Tel.: 0123".
                txtRechts.Text = "";
                if (!string.IsNullOrEmpty(sSteuerNr))
                    txtRechts.Text = txtRechts.Text + "Steuer-Nr.: " + sSteuerNr + "\n";
                if (!string.IsNullOrEmpty(sTelefon))
                    txtRechts.Text = txtRechts.Text + "Tel.: " + sTelefon + "\n";
                if (!string.IsNullOrEmpty(sFax))
                    txtRechts.Text = txtRechts.Text + "Fax: " + sFax + "\n";
                if (!string.IsNullOrEmpty(sMail))
                    txtRechts.Text = txtRechts.Text + sMail + "\n";
                if (!string.IsNullOrEmpty(sInet))
                    txtRechts.Text = txtRechts.Text + sInet + "\n";
            }
        }

        #region ActiveReports Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader = null;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail = null;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAdresse;
        /// <summary>
        /// These four boxes are bound by DataField but hidden, so the visible address comes only
        /// from tbAdresse.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbempf_Name;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbempf_Zusatz;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbempf_Strasse;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbempf_Ort;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRechts;

        /// <summary>
        /// The detail section is fixed at about 1.07 inches and cannot grow, so both 0.98-inch
        /// boxes must hold their lines; the right box starts at 4.459 inches, beside the left one.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SEPAAbsender));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.tbAdresse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbempf_Name = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbempf_Zusatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbempf_Strasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbempf_Ort = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.txtRechts = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Zusatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Strasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Ort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRechts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.CanGrow = false;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbAdresse,
            this.tbempf_Name,
            this.tbempf_Zusatz,
            this.tbempf_Strasse,
            this.tbempf_Ort,
            this.txtRechts});
            this.detail.Height = 1.069502F;
            this.detail.Name = "detail";
            // 
            // tbAdresse
            // 
            this.tbAdresse.Height = 0.9842521F;
            this.tbAdresse.Left = 0.042F;
            this.tbAdresse.Name = "tbAdresse";
            this.tbAdresse.Style = "vertical-align: top";
            this.tbAdresse.Text = null;
            this.tbAdresse.Top = 0F;
            this.tbAdresse.Width = 3.020866F;
            // 
            // tbempf_Name
            // 
            this.tbempf_Name.DataField = "Name";
            this.tbempf_Name.Height = 0.1771654F;
            this.tbempf_Name.Left = 0.04200001F;
            this.tbempf_Name.Name = "tbempf_Name";
            this.tbempf_Name.Style = "font-size: 11.25pt; ddo-char-set: 0; ddo-font-vertical: none";
            this.tbempf_Name.Text = "Name";
            this.tbempf_Name.Top = 0F;
            this.tbempf_Name.Visible = false;
            this.tbempf_Name.Width = 2.740158F;
            // 
            // tbempf_Zusatz
            // 
            this.tbempf_Zusatz.DataField = "Zusatz";
            this.tbempf_Zusatz.Height = 0.1771654F;
            this.tbempf_Zusatz.Left = 0.04200001F;
            this.tbempf_Zusatz.Name = "tbempf_Zusatz";
            this.tbempf_Zusatz.Style = "font-size: 11.25pt; ddo-char-set: 0; ddo-font-vertical: none";
            this.tbempf_Zusatz.Text = "Zusatz";
            this.tbempf_Zusatz.Top = 0.1771661F;
            this.tbempf_Zusatz.Visible = false;
            this.tbempf_Zusatz.Width = 2.740158F;
            // 
            // tbempf_Strasse
            // 
            this.tbempf_Strasse.DataField = "Strasse";
            this.tbempf_Strasse.Height = 0.1771654F;
            this.tbempf_Strasse.Left = 0.04200001F;
            this.tbempf_Strasse.Name = "tbempf_Strasse";
            this.tbempf_Strasse.Style = "font-size: 11.25pt; ddo-char-set: 0; ddo-font-vertical: none";
            this.tbempf_Strasse.Text = "Straße";
            this.tbempf_Strasse.Top = 0.3692921F;
            this.tbempf_Strasse.Visible = false;
            this.tbempf_Strasse.Width = 2.740158F;
            // 
            // tbempf_Ort
            // 
            this.tbempf_Ort.DataField = "Ort";
            this.tbempf_Ort.Height = 0.1771654F;
            this.tbempf_Ort.Left = 0.04200001F;
            this.tbempf_Ort.Name = "tbempf_Ort";
            this.tbempf_Ort.Style = "font-size: 11.25pt; ddo-char-set: 0; ddo-font-vertical: none";
            this.tbempf_Ort.Text = "Ort";
            this.tbempf_Ort.Top = 0.590551F;
            this.tbempf_Ort.Visible = false;
            this.tbempf_Ort.Width = 2.740158F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // txtRechts
            // 
            this.txtRechts.DataField = "";
            this.txtRechts.DistinctField = "";
            this.txtRechts.Height = 0.9842521F;
            this.txtRechts.Left = 4.459F;
            this.txtRechts.Name = "txtRechts";
            this.txtRechts.Style = "vertical-align: top";
            this.txtRechts.SummaryGroup = "";
            this.txtRechts.Text = null;
            this.txtRechts.Top = 0F;
            this.txtRechts.Width = 3.020866F;
            // 
            // SEPAAbsender
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.480315F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
                        "size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: it" +
                        "alic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.SEPAAbsender_FetchData);
            this.DataInitialize += new System.EventHandler(this.SEPAAbsender_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.tbAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Zusatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Strasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbempf_Ort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRechts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            base.Dispose(disposing);
        }



    }
}
