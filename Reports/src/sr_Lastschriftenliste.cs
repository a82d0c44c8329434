/*
 * Prints a landscape list of direct debits from a caller-supplied DataTable, grouped by order with
 * per-order count and sum; the group header's format handler fills in its dates.
 */
using System;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Reports
{
    public partial class sr_Lastschriftenliste : GrapeCity.ActiveReports.SectionReport
    {
        public sr_Lastschriftenliste(DataTable daten)
        {
            InitializeComponent();
            // This must follow InitializeComponent, because that call sets an empty OLE DB source,
            // which this line replaces.
            this.DataSource = daten;
        }

        private void ghAuftrag_Format(object sender, System.EventArgs e)
        {
            tbxErstelltAm.Value = "Erstellt am "+Convert.ToDateTime(this.Fields["ErstellDatum"].Value).ToShortDateString()+", Abbuchungsdatum "+
                Convert.ToDateTime(this.Fields["AusfuehrungsDatum"].Value).ToShortDateString();
        }
    }
}
