/*
 * Fills one fixed-width sub-report block per record of a DataTable. Address and location fields
 * are cut from one fixed-width string column, the operator line joins plant name and owner, and
 * remarks plus a device number come from the matching row of the same table. DataInitialize
 * registers the computed fields that the designer's text boxes bind to. FetchData fills them for
 * each record. detail_Format then hides the device number or moves remark boxes based on the text
 * about to be printed.
 */
using System;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Data;
using Reports.Classes;

namespace Reports
{
    public partial class sr_MessbescheinigungSubHamburg : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Acts as both the report's DataSource and the lookup table for remarks and device number;
        /// if it is null the lookup is skipped.
        /// </summary>
        private DataTable datenAnlagen;
        /// <summary>
        /// Separator placed between plant name and owner in the Betreiber field.
        /// </summary>
        private readonly string komma = ",";

        public sr_MessbescheinigungSubHamburg(DataTable dataAnlagen)
        {
            InitializeComponent();

            datenAnlagen = dataAnlagen;
            this.DataSource = datenAnlagen;
        }

        /// <summary>
        /// FetchData writes these fields by name, and the designer binds text boxes to the same
        /// names, so a new field needs all three to agree.
        /// </summary>
        private void sr__MessbescheinigungSubHamburg_DataInitialize(object sender, EventArgs e)
        {
            Fields.Add("fldKehrbuchNr");
            Fields.Add("fldKehrbezirk");
            Fields.Add("fldOrtsteil");
            Fields.Add("fldBaublock");
            Fields.Add("fldStrasse");
            Fields.Add("fldHausnummer");
            Fields.Add("fldGeschosszahl");
            Fields.Add("fldGeschoss");
            Fields.Add("fldWohnung");
            Fields.Add("fldRaum");
            Fields.Add("fldFeuerstaette");
            Fields.Add("fldBem1");
            Fields.Add("fldBem2");
            Fields.Add("fldBem3");
            Fields.Add("fldBem4");
            Fields.Add("fldBem5");
            Fields.Add("fldBem6");
            Fields.Add("Betreiber");
            Fields.Add("fldGeraeteNr");
        }

        private void sr__MessbescheinigungSubHamburg_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (!eArgs.EOF)
            {
                // HamburgInfo, AName and AnlagenID are read from the current record of the bound
                // table.
                var hamburgInfo = ReportHelper.GetStringTrimmed(this.Fields["HamburgInfo"].Value);
                var anlagenName = ReportHelper.GetStringTrimmed(this.Fields["AName"].Value);

                // HamburgInfo is a fixed-width record where each field starts where the previous
                // one ends: e.g. street takes offset 35 with length 50, so the house number starts
                // at 85, and the last field, Raum, ends at 150.
                this.Fields["fldKehrbuchNr"].Value = ReportHelper.GetSubstringOrEmptyTrimmed(hamburgInfo, 0, 20);
                this.Fields["fldKehrbezirk"].Value = ReportHelper.GetSubstringOrEmptyTrimmed(hamburgInfo, 20, 5);
                this.Fields["fldOrtsteil"].Value = ReportHelper.GetSubstringOrEmptyTrimmed(hamburgInfo, 25, 5);
                this.Fields["fldBaublock"].Value = ReportHelper.GetSubstringOrEmptyTrimmed(hamburgInfo, 30, 5);
                this.Fields["fldStrasse"].Value = ReportHelper.GetSubstringOrEmptyTrimmed(hamburgInfo, 35, 50);
                this.Fields["fldHausnummer"].Value = ReportHelper.GetSubstringOrEmptyTrimmed(hamburgInfo, 85, 15);
                this.Fields["fldGeschosszahl"].Value = ReportHelper.GetSubstringOrEmptyTrimmed(hamburgInfo, 100, 5);
                this.Fields["fldGeschoss"].Value = ReportHelper.GetSubstringOrEmptyTrimmed(hamburgInfo, 105, 10);
                this.Fields["fldWohnung"].Value = ReportHelper.GetSubstringOrEmptyTrimmed(hamburgInfo, 115, 10);
                this.Fields["fldFeuerstaette"].Value = ReportHelper.GetSubstringOrEmptyTrimmed(hamburgInfo, 125, 5);
                this.Fields["fldRaum"].Value = ReportHelper.GetSubstringOrEmptyTrimmed(hamburgInfo, 130, 20);
                // Reset on every record so remarks or a device number from the previous record do
                // not carry over when no matching row is found.
                this.Fields["fldBem1"].Value = string.Empty;
                this.Fields["fldBem2"].Value = string.Empty;
                this.Fields["fldBem3"].Value = string.Empty;
                this.Fields["fldBem4"].Value = string.Empty;
                this.Fields["fldBem5"].Value = string.Empty;
                this.Fields["fldBem6"].Value = string.Empty;
                this.Fields["fldGeraeteNr"].Value = string.Empty;
                this.Fields["Betreiber"].Value = anlagenName;

                // The owner sits at offset 150, length 30. Plant "A" with owner "B" yields "A,B",
                // and an empty plant name yields just "B".
                var eigentuemer = ReportHelper.GetSubstringOrEmptyTrimmed(hamburgInfo, 150, 30);
                if (eigentuemer != string.Empty)
                {
                    if (string.IsNullOrEmpty(anlagenName))
                        this.Fields["Betreiber"].Value = eigentuemer;
                    else
                        this.Fields["Betreiber"].Value += komma + eigentuemer;
                }

                var anlagenID = ReportHelper.GetStringTrimmed(this.Fields["AnlagenID"].Value);
                if (anlagenID != string.Empty && datenAnlagen != null)
                {
                    // Single quotes are doubled so the ID stays a valid string literal inside the
                    // Select filter expression.
                    var anlagenRows = (from row in datenAnlagen.Select("AnlagenID = '" + anlagenID.Replace("'", "''") + "'") select row).ToList();
                    // Each matching row overwrites the fields, so with several matches the last
                    // row's values are printed.
                    foreach (var row in anlagenRows)
                    {
                        this.Fields["fldBem1"].Value = ReportHelper.GetStringTrimmed(row["BIBemerkung1"]);
                        this.Fields["fldBem2"].Value = ReportHelper.GetStringTrimmed(row["BIBemerkung2"]);
                        this.Fields["fldBem3"].Value = ReportHelper.GetStringTrimmed(row["BIBemerkung3"]);
                        this.Fields["fldBem4"].Value = ReportHelper.GetStringTrimmed(row["COBemerkung1"]);
                        this.Fields["fldBem5"].Value = ReportHelper.GetStringTrimmed(row["COBemerkung2"]);
                        this.Fields["fldBem6"].Value = ReportHelper.GetStringTrimmed(row["COBemerkung3"]);
                        setGeraeteNr(row);
                    }
                }
            }
        }

        /// <summary>
        /// Formats the number to five digits, e.g. 42 becomes "00042". The field is cleared first,
        /// so if reading or converting throws, it stays empty.
        /// </summary>
        private void setGeraeteNr(DataRow row)
        {
            try
            {
                this.Fields["fldGeraeteNr"].Value = string.Empty;
                this.Fields["fldGeraeteNr"].Value = ReportHelper.GetIntFromObject(row["GeraeteNr"]).ToString("00000");
            }
            catch
            {
            }
        }

        private void detail_Format(object sender, System.EventArgs e)
        {
            // A device number of zero, printed as "00000", is hidden.
            this.tbxGeraetenr.Visible = !(this.tbxGeraetenr.Text == "00000");

            // When a left-column remark is empty, its right-column partner moves to the left edge
            // at 0.1 cm; otherwise it stays at 4.3 cm. Each pair is decided on its own, row by
            // row.
            if (string.IsNullOrEmpty(this.tbxBemerkung1.Text))
                this.tbxBemerkung4.Left = Tools.CmToInch(0.1f);
            else
                this.tbxBemerkung4.Left = Tools.CmToInch(4.3f);

            if (string.IsNullOrEmpty(this.tbxBemerkung2.Text))
                this.tbxBemerkung5.Left = Tools.CmToInch(0.1f);
            else
                this.tbxBemerkung5.Left = Tools.CmToInch(4.3f);

            if (string.IsNullOrEmpty(this.tbxBemerkung3.Text))
                this.tbxBemerkung6.Left = Tools.CmToInch(0.1f);
            else
                this.tbxBemerkung6.Left = Tools.CmToInch(4.3f);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
