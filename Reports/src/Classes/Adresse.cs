using System.Data;

namespace Reports.Classes
{
    /// <summary>
    /// Anschrift einer Anlage aus Anlagen.mdb (Mieter) oder Gebaeude.mdb (Grunddaten).
    /// </summary>
    public class Adresse
    {
        /// <summary>"komplett", wenn Name, Strasse und Ort gefüllt sind, sonst "unvollständig".</summary>
        public string AdressTyp { get; set; }

        public Adresse(DataRow row)
        {
            bool komplett = true;
            foreach (string spalte in new[] { "Name", "Strasse", "Ort" })
            {
                if (!row.Table.Columns.Contains(spalte) || ReportHelper.GetStringTrimmed(row[spalte]) == string.Empty)
                {
                    komplett = false;
                }
            }
            AdressTyp = komplett ? "komplett" : "unvollständig";
        }
    }
}
