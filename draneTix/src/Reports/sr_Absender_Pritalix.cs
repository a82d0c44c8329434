/*
 * Lays out the header block of a letter-style document: sender line, recipient address, logo, and
 * a boxed area with date, customer number and document number. When the report runs,
 * DataInitialize first registers the unbound fields and sizes the logo according to
 * PrintJobSettings.LogoAusdruckKopf. FetchData then sets the logo's visibility, copies the
 * recipient values from aktRow into those fields and builds tbAdresse from them. detail_Format
 * finally moves the address boxes, either shifting them by the left page margin or placing them at
 * fixed millimetre positions when usePostservice is set. All control sizes and positions are in
 * inches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using draneTix.Classes;
using draneTix.Klassen;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace draneTix.Reports
{
    /// <summary>
    /// Zusammenfassung für sr_Absender.
    /// </summary>
    public partial class sr_Absender_Pritalix : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Row that FetchData reads the recipient data from; the caller must set it before the
        /// report runs, and if it is null the address fields and tbAdresse are not filled.
        /// </summary>
        public DataRow aktRow = null;
        public string AbsenderZeile = "";
        private string _datum              = "";

        public sr_Absender_Pritalix()
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designers
            //
            InitializeComponent();
        }

        /// <summary>
        /// The sender line can only be written after InitializeComponent has created tbAdresszeile;
        /// until then that box holds the designer text "Ort".
        /// </summary>
        public sr_Absender_Pritalix(string _absender)
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designers
            //
            InitializeComponent();
            tbAdresszeile.Text = _absender;
        }

        private void sr_Absender_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            // If the Logo field is null, picLogo keeps whatever visibility and image it already
            // had.
            if (Fields["Logo"].Value != null)
            {
                // On letterhead paper sent to a printer, both the logo and the sender line are
                // hidden.
                if (PrintJobSettings.BriefPapier && PrintJobSettings.anDrucker)
                {
                    picLogo.Visible = false;
                    tbAdresszeile.Visible = false;
                }
                else
                {
                    picLogo.Visible = true;
                    // Only Image values are assigned; any other non-null value leaves the picture
                    // visible with its previous image.
                    if (Fields["Logo"].Value is Image)
                        picLogo.Image = (Image)Fields["Logo"].Value;
                }
            }

            DataRow dRw = aktRow;
            if (dRw != null)
            {
                Fields["empf_anrede"].Value = ReportHelper.GetStringTrimmed(dRw["Empfaenger_Anrede"]);
                // The outer Trim removes the joining space when one part is empty, so "" + " " +
                // "B" gives "B".
                Fields["empf_name"].Value = (ReportHelper.GetStringTrimmed(dRw["Empfaenger_Vorname"]) + " "
                              + ReportHelper.GetStringTrimmed(dRw["Empfaenger_Nachname"])).Trim();
                Fields["empf_zusatz"].Value = ReportHelper.GetStringTrimmed(dRw["Empfaenger_Zusatz"]);
                Fields["empf_strasse"].Value = ReportHelper.GetStringTrimmed(dRw["Empfaenger_Strasse"]);
                Fields["empf_plzort"].Value = (ReportHelper.GetStringTrimmed(dRw["Empfaenger_Plz"]) + " "
                             + ReportHelper.GetStringTrimmed(dRw["Empfaenger_Ort"])).Trim();
                // The printed-country column is optional; without it, land_druck keeps its
                // previous value.
                if (dRw.Table.Columns.Contains("Empfaenger_Land_Druck")) {
                    Fields["land_druck"].Value = ReportHelper.GetStringTrimmed(dRw["Empfaenger_Land_Druck"]);
                }
                Fields["BelegDatum"].Value = ReportHelper.GetStringTrimmed(dRw["BelegDatum"]);
                Fields["BelegNr"].Value = ReportHelper.GetStringTrimmed(dRw["BelegNr"]);

                // Adresse zusammensetzen
                tbAdresse.Text = string.Empty;
                // The values are read back from the fields, so the text shows exactly what was
                // stored above.
                string empf_anrede = ReportHelper.GetStringTrimmed(Fields["empf_anrede"].Value);
                string empf_name = ReportHelper.GetStringTrimmed(Fields["empf_name"].Value);
                string empf_zusatz = ReportHelper.GetStringTrimmed(Fields["empf_zusatz"].Value);
                string empf_strasse = ReportHelper.GetStringTrimmed(Fields["empf_strasse"].Value);
                string empf_plzort = ReportHelper.GetStringTrimmed(Fields["empf_plzort"].Value);
                string empf_land_druck = ReportHelper.GetStringTrimmed(Fields["land_druck"].Value);

                // Empty parts are skipped so the address has no blank lines; each kept line ends
                // with "\n" except the country, which is always last.
                if (!string.IsNullOrEmpty(empf_anrede)) tbAdresse.Text += empf_anrede + "\n";
                if (!string.IsNullOrEmpty(empf_name)) tbAdresse.Text += empf_name + "\n";
                if (!string.IsNullOrEmpty(empf_zusatz)) tbAdresse.Text += empf_zusatz + "\n";
                if (!string.IsNullOrEmpty(empf_strasse)) tbAdresse.Text += empf_strasse + "\n";
                if (!string.IsNullOrEmpty(empf_plzort)) tbAdresse.Text += empf_plzort + "\n";
                if (!string.IsNullOrEmpty(empf_land_druck)) tbAdresse.Text += empf_land_druck;
            }
        }

        /// <summary>
        /// Moves both address boxes to x = 4.33071 in (110 mm) and keeps their vertical positions.
        /// </summary>
        private void PositioniereEmpfaenger()
        {
            tbAdresse.Location = new PointF(4.33071f, tbAdresse.Location.Y);
            tbAdresszeile.Location = new PointF(4.33071f, tbAdresszeile.Location.Y);
        }

        private void sr_Absender_DataInitialize(object sender, EventArgs e)
        {
            // These fields must exist before FetchData writes to them; textBox1, tbDatum and
            // textBox3 bind to VENR, BelegDatum and BelegNr.
            Fields.Add("empf_anrede");
            Fields.Add("empf_name");
            Fields.Add("empf_zusatz");
            Fields.Add("empf_strasse");
            Fields.Add("empf_plzort");
            Fields.Add("land_druck");
            Fields.Add("VENR");
            Fields.Add("bBelegDatum");
            Fields.Add("BelegDatum");
            Fields.Add("BelegNr");

            // Each layout value sets its own logo size and position; any other value keeps the
            // designer layout (6.62 × 1.267 in at x = 0.148).
            if (PrintJobSettings.LogoAusdruckKopf == "RECHTSOBEN")
            {
                // With the recipient on the right, a smaller logo is placed further right.
                if (PrintJobSettings.bEmpfaenger_rechts) {
                    picLogo.Height = (float)1.759;
                    picLogo.Width = (float)1.205;
                    picLogo.Location = new PointF((float)5.447, (float)0.024);
                } else {
                    picLogo.Height = (float)2.111;
                    picLogo.Width = (float)2.113;
                    picLogo.Location = new PointF((float)4.638, (float)0.000);
                }
            }
            if (PrintJobSettings.LogoAusdruckKopf == "RECHTSOBEN_GROSS")
            {
                picLogo.Height = (float)2.111;
                picLogo.Width = (float)3.893;
                picLogo.Location = new PointF((float)2.920, (float)0.000);
            }
            if (PrintJobSettings.LogoAusdruckKopf == "LINKSOBEN")
            {
                picLogo.Height = (float)1.944095;
                picLogo.Width = (float)2.112512;
                // Aligns the logo's left edge with the address box and keeps its top.
                picLogo.Location = new PointF(tbAdresse.Left, picLogo.Location.Y);
            }
            if (PrintJobSettings.LogoAusdruckKopf == "OBEN_QUER")
            {
                picLogo.Height = 1.377952755905512F;
                picLogo.Width = 6.813F;
                picLogo.Location = new PointF(0.0F, 0.0F);
                // Stretch fills the full-width strip even if the image has a different aspect
                // ratio.
                picLogo.SizeMode = SizeModes.Stretch;
            }

        }

        private void detail_Format(object sender, EventArgs e)
        {
            // The branches differ: the first only moves the boxes horizontally, while the second
            // also sets fonts, vertical alignment and the vertical position.
            if (!PrintJobSettings.usePostservice)
            {
                // Die Adresse des Empfaengers ist durch den Seitenrand beschraenkt
                // Wenn der Seitenrand kleiner ist, muss das auch für die Position der Adresse gelten (mit etwas Abzug) 
                float Span = (PrintJobSettings.MarginLeft / 10f) / 2.54f;
                // Span turns MarginLeft from millimetres into inches (÷10 for cm, ÷2.54 for
                // inches); with a 20 mm margin, Span = 0.787 in.
                tbAdresse.Left -= Span;
                tbAdresszeile.Left -= Span;

                // The designer Left is almost 0, so any positive margin pushes the boxes below 0
                // and this check sets them back to 0.
                if (tbAdresse.Left < 0)
                {
                    tbAdresse.Left = 0;
                }
                if (tbAdresszeile.Left < 0)
                {
                    tbAdresszeile.Left = 0;
                }

                // The right-hand placement runs after the clamping and overrides the horizontal
                // shift.
                if (PrintJobSettings.bEmpfaenger_rechts)
                {
                    PositioniereEmpfaenger();
                }
            }
            else
            {
                tbAdresszeile.VerticalAlignment = GrapeCity.ActiveReports.Document.Section.VerticalTextAlignment.Top;
                float Span = (PrintJobSettings.MarginLeft / 10f) / 2.54f;
                System.Drawing.Font _font = new Font("Arial", 7);
                tbAdresszeile.Font = _font;
                // The sender line is placed 22 mm from the paper's left edge and 48 mm from its
                // top, both measured from inside the margins, then raised by 0.406 in.
                tbAdresszeile.Location = new PointF(Tools.MmToInch(22) - Tools.MmToInch(PrintJobSettings.MarginLeft), Tools.MmToInch(48) - Tools.MmToInch(PrintJobSettings.MarginTop) - 0.406f);

                tbAdresse.VerticalAlignment = GrapeCity.ActiveReports.Document.Section.VerticalTextAlignment.Top;
                _font = new Font("Arial", 9);
                tbAdresse.Font = _font;
                // The address uses the same left edge, 20 mm below the sender line.
                tbAdresse.Location = new PointF(Tools.MmToInch(22) - Tools.MmToInch(PrintJobSettings.MarginLeft), Tools.MmToInch(68) - Tools.MmToInch(PrintJobSettings.MarginTop) - 0.406f);

                // A margin wider than 22 mm would give a negative Left, so it is set to 0.
                if (tbAdresse.Left < 0)
                {
                    tbAdresse.Left = 0;
                }
                if (tbAdresszeile.Left < 0)
                {
                    tbAdresszeile.Left = 0;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader = null;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail = null;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAdresszeile = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAdresse = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblStandort = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatum = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbDatum = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2 = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3 = null;

        /// <summary>
        /// Detail is 3.73 in tall and cannot grow, so a long address is cut off rather than pushing
        /// the section down; page header and footer have zero height.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.tbAdresse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbAdresszeile = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblStandort = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAdresszeile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // pageHeader
            //
            this.pageHeader.CanGrow = false;
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            //
            // detail
            //
            this.detail.CanGrow = false;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbAdresse,
            this.tbAdresszeile,
            this.lblStandort,
            this.textBox1,
            this.lblDatum,
            this.tbDatum,
            this.label1,
            this.shape1,
            this.picLogo,
            this.label2,
            this.label3,
            this.textBox2,
            this.textBox3});
            this.detail.Height = 3.730807F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            //
            // tbAdresse
            //
            this.tbAdresse.DataField = "";
            this.tbAdresse.DistinctField = "";
            this.tbAdresse.Height = 1.234197F;
            this.tbAdresse.Left = 2.384186E-07F;
            this.tbAdresse.Name = "tbAdresse";
            this.tbAdresse.Style = "color: Black; vertical-align: top";
            this.tbAdresse.SummaryGroup = "";
            this.tbAdresse.Text = null;
            this.tbAdresse.Top = 1.575F;
            this.tbAdresse.Width = 3.020866F;
            //
            // tbAdresszeile
            //
            this.tbAdresszeile.CanGrow = false;
            this.tbAdresszeile.Height = 0.1968504F;
            this.tbAdresszeile.Left = 2.384186E-07F;
            this.tbAdresszeile.MultiLine = false;
            this.tbAdresszeile.Name = "tbAdresszeile";
            this.tbAdresszeile.Style = "font-size: 6pt; vertical-align: middle; ddo-char-set: 1";
            this.tbAdresszeile.Text = "Ort";
            this.tbAdresszeile.Top = 1.378F;
            this.tbAdresszeile.Width = 3.021F;
            //
            // lblStandort
            //
            this.lblStandort.Height = 0.197F;
            this.lblStandort.HyperLink = null;
            this.lblStandort.Left = 4.302F;
            this.lblStandort.Name = "lblStandort";
            this.lblStandort.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 0";
            this.lblStandort.Text = "Leistungen für Gebäude:";
            this.lblStandort.Top = 1.378F;
            this.lblStandort.Width = 2.469F;
            //
            // textBox1
            //
            this.textBox1.DataField = "VENR";
            this.textBox1.DistinctField = "";
            this.textBox1.Height = 0.63F;
            this.textBox1.Left = 4.302F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "color: Black; vertical-align: top";
            this.textBox1.SummaryGroup = "";
            this.textBox1.Text = null;
            this.textBox1.Top = 1.575F;
            this.textBox1.Width = 2.469F;
            //
            // lblDatum
            //
            this.lblDatum.Height = 0.1968504F;
            this.lblDatum.HyperLink = null;
            this.lblDatum.Left = 4.302F;
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Style = "font-size: 9pt";
            this.lblDatum.Text = "Datum:";
            this.lblDatum.Top = 2.268F;
            this.lblDatum.Width = 0.5625985F;
            //
            // tbDatum
            //
            this.tbDatum.DataField = "BelegDatum";
            this.tbDatum.Height = 0.1968504F;
            this.tbDatum.Left = 4.867F;
            this.tbDatum.Name = "tbDatum";
            this.tbDatum.OutputFormat = "dd.MM.yyyy";
            this.tbDatum.Style = "font-size: 9pt; text-align: right";
            this.tbDatum.Text = null;
            this.tbDatum.Top = 2.268F;
            this.tbDatum.Width = 1.904F;
            //
            // label1
            //
            this.label1.Height = 0.197F;
            this.label1.HyperLink = null;
            this.label1.Left = 4.302F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt; font-weight: bold; ddo-char-set: 0";
            this.label1.Text = "bitte bei Zahlung angeben:";
            this.label1.Top = 2.555F;
            this.label1.Width = 1.783465F;
            //
            // shape1
            //
            this.shape1.Height = 0.493F;
            this.shape1.Left = 4.26F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 9.999999F;
            this.shape1.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.shape1.Top = 2.752F;
            this.shape1.Width = 2.603001F;
            //
            // picLogo
            //
            this.picLogo.Height = 1.267F;
            this.picLogo.HyperLink = null;
            this.picLogo.ImageData = null;
            this.picLogo.Left = 0.1479998F;
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0F;
            this.picLogo.Width = 6.622512F;
            //
            // pageFooter
            //
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            //
            // label2
            //
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 4.302F;
            this.label2.Name = "label2";
            this.label2.Style = "";
            this.label2.Text = "Kundennummer:";
            this.label2.Top = 2.809F;
            this.label2.Width = 1.312F;
            //
            // label3
            //
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 4.302F;
            this.label3.Name = "label3";
            this.label3.Style = "";
            this.label3.Text = "Rechnungsnummer:";
            this.label3.Top = 3.009F;
            this.label3.Width = 1.312001F;
            //
            // textBox2
            //
            this.textBox2.DataField = "KEHRBNR";
            this.textBox2.Height = 0.1968504F;
            this.textBox2.Left = 5.614F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = "dd.MM.yyyy";
            this.textBox2.Style = "font-size: 9pt; text-align: right";
            this.textBox2.Text = null;
            this.textBox2.Top = 2.809F;
            this.textBox2.Width = 1.157F;
            //
            // textBox3
            //
            this.textBox3.DataField = "BelegNr";
            this.textBox3.Height = 0.1968504F;
            this.textBox3.Left = 5.614F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = "dd.MM.yyyy";
            this.textBox3.Style = "font-size: 9pt; text-align: right";
            this.textBox3.Text = null;
            this.textBox3.Top = 3.012F;
            this.textBox3.Width = 1.157F;
            //
            // sr_Absender
            //
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-siz" +
                        "e: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
                        "", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_Absender_FetchData);
            this.DataInitialize += new System.EventHandler(this.sr_Absender_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.tbAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAdresszeile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStandort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
