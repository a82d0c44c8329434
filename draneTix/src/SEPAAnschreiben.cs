/*
 * Fills a one-page SEPA direct-debit letter from a DataSet. The DataSet constructor keeps the
 * "Absender" and "Empfaenger" tables. DataInitialize registers the report field names and attaches
 * a sender subreport built from the first Absender row. FetchData then copies row 0 of both tables
 * into those fields. Both tables need at least one row, because every access indexes row 0
 * directly.
 */
using System;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;

namespace draneTix
{
	public partial class SEPAAnschreiben : GrapeCity.ActiveReports.SectionReport
	{
        private Reports.SEPAAbsender _rptAbsender;
        /// <summary>
        /// Both stay null when the parameterless constructor is used, so the event handlers below
        /// only work after the DataSet constructor has run.
        /// </summary>
        private DataTable dtAbsender = null, dtEmpfaenger = null;
        public SEPAAnschreiben()
		{
			InitializeComponent();
		}
        /// <summary>
        /// Chains to this() so the designer layout exists before the tables are stored. A table
        /// name absent from the DataSet leaves the matching field null.
        /// </summary>
        public SEPAAnschreiben(DataSet ds) : this()
        {
            this.dtAbsender = ds.Tables["Absender"];
            this.dtEmpfaenger = ds.Tables["Empfaenger"];
        }
        
        private void SEPAAnschreiben_DataInitialize(object sender, EventArgs e)
        {
            // Only the first sender row is used, and an empty Absender table throws here.
            DataRow d = dtAbsender.Rows[0];
            _rptAbsender = new Reports.SEPAAbsender();
            _rptAbsender.aktRow = d;
            // These names must match the DataField values of the designer text boxes; for example,
            // "DispNr" feeds both the customer number box and the mandate reference box.
            this.Fields.Add("GlaeubigerId");
            this.Fields.Add("Anrede");
            this.Fields.Add("Name");
            this.Fields.Add("Zusatz");
            this.Fields.Add("Strasse");
            this.Fields.Add("Ort");
            this.Fields.Add("GlaeubigerId");
            this.Fields.Add("fldADatum");
            this.Fields.Add("DispNr");
            this.Fields.Add("fldBank");
            this.Fields.Add("fldBIC");
            this.Fields.Add("fldIBAN");
            this.Fields.Add("fldMDatum");
            // The subreport sits in the page header, so the sender block repeats on every page.
            this.subAbsender.Report = _rptAbsender;

        }

        private void SEPAAnschreiben_FetchData(object sender, FetchEventArgs eArgs)
        {
            this.Fields["Anrede"].Value = dtEmpfaenger.Rows[0]["Anrede"].ToString();
            this.Fields["Name"].Value = dtEmpfaenger.Rows[0]["GesamtName"].ToString();
            this.Fields["Zusatz"].Value = dtEmpfaenger.Rows[0]["Zusatz"].ToString();
            this.Fields["Strasse"].Value = dtEmpfaenger.Rows[0]["Strasse"].ToString();
            // Plz "12345" and Ort "Berlin" give "12345 Berlin". A DBNull column turns into an
            // empty string through ToString.
            this.Fields["Ort"].Value = dtEmpfaenger.Rows[0]["Plz"].ToString() + " " + dtEmpfaenger.Rows[0]["Ort"].ToString();
            this.Fields["DispNr"].Value = dtEmpfaenger.Rows[0]["KNR"].ToString();
            this.Fields["fldBank"].Value = dtEmpfaenger.Rows[0]["BANKNAME"].ToString();    //BANKNAME
            this.Fields["fldIBAN"].Value = dtEmpfaenger.Rows[0]["IBAN"].ToString();         // IBAN
            this.Fields["fldBIC"].Value = dtEmpfaenger.Rows[0]["BIC"].ToString();           // BIC
            this.Fields["fldMDatum"].Value = dtEmpfaenger.Rows[0]["MANDATSDATUM"].ToString();
            this.Fields["GlaeubigerId"].Value = dtAbsender.Rows[0]["GlaeubigerId"].ToString();
            // The letter date is the time of fetching, in the current culture's short date format.
            this.Fields["fldADatum"].Value = System.DateTime.Now.ToShortDateString();
 
        }
    }
}
