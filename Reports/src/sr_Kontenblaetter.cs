using GrapeCity.ActiveReports.SectionReportModel;

namespace Reports
{
    /// <summary>
    /// Kontenblätter (Liste "6"): die Kontenblätter aller Konten, die Settings.DbSelect liefert, jedes
    /// Konto auf einer neuen Seite.
    /// </summary>
    public class sr_Kontenblaetter : sr_Kontenblatt
    {
        public sr_Kontenblaetter()
        {
            tbxTitel.Text = "Kontenblätter";
            ghKonto.NewPage = NewPage.Before;
        }
    }
}
