/*
 * Fills a small address box subreport from one Anschrift object passed to the constructor. When
 * the report initializes its data, the handler copies each public property of that object into a
 * report field and builds one combined contact text for the multi-line box. The designer's text
 * boxes bind to these fields by name, so field names and property names must stay aligned.
 */
using System;
using System.Reflection;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;
using Reports.Classes;

namespace Reports
{
    /// <summary>
    /// Summary description for sr_MessbescheinigungSubCALBELOR.
    /// </summary>
    public partial class sr_MessbescheinigungSubCALBELOR : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// The constructor replaces this instance with its argument; a null argument would make the
        /// data handler throw at GetType.
        /// </summary>
        private Anschrift anschrift = new Anschrift();
        private readonly string telefonBez = "Tel.: ";
        private readonly string faxBez = "Fax: ";
        private readonly string linebreak = "\n";

        public sr_MessbescheinigungSubCALBELOR(Anschrift anschrift)
        {
            InitializeComponent();
            this.anschrift = anschrift;
        }

        private void sr_MessbescheinigungSubCALBELOR_DataInitialize(object sender, EventArgs e)
        {
            // Every public property becomes a field named "CALBELOR" plus the property name, so the
            // designer's DataFields CALBELORName, CALBELORStrasse and CALBELORPlzOrt rely on those property
            // names.
            foreach (PropertyInfo pi in anschrift.GetType().GetProperties())
            {
                this.Fields.Add("CALBELOR" + pi.Name);
                this.Fields["CALBELOR" + pi.Name].Value = pi.GetValue(anschrift, null);
            }
            // Kontaktdaten Block
            // Telefon
            string text = string.Empty;
            // Both phone numbers share one "Tel.: " label, e.g. Telefon1 "123" and Telefon2 "456"
            // give "Tel.: 123, 456", while only Telefon2 gives "Tel.: 456".
            if (!string.IsNullOrEmpty(anschrift.Telefon1))
            {
                if (string.IsNullOrEmpty(anschrift.Telefon2))
                {
                    text = telefonBez + anschrift.Telefon1;
                }
                else
                {
                    text = telefonBez + anschrift.Telefon1 + ", " + anschrift.Telefon2;
                }
            }
            else if (!string.IsNullOrEmpty(anschrift.Telefon2))
            {
                text = telefonBez + anschrift.Telefon2;
            }
            // Fax
            if (!string.IsNullOrEmpty(anschrift.Fax))
            {
                // A line break goes in only when text already exists, so the block never starts
                // with an empty line, e.g. "Tel.: 123\nFax: 789".
                if (!string.IsNullOrEmpty(text))
                {
                    text += linebreak;
                }
                text += faxBez + anschrift.Fax;
            }
            // Mail
            if (!string.IsNullOrEmpty(anschrift.Email))
            {
                if (!string.IsNullOrEmpty(text))
                {
                    text += linebreak;
                }
                text += anschrift.Email;
            }
            // This name must match the DataField of the contact text box; when all four values are
            // empty the field holds an empty string.
            this.Fields.Add("CALBELORKontakteField");
            this.Fields["CALBELORKontakteField"].Value = text;
        }
    }
}
