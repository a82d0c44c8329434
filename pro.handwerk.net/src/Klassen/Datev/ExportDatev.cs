using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net.Temp
{
    /// <summary>
    /// Writes the bookings of a period as a DATEV booking batch (EXTF, "Buchungsstapel") into the
    /// export folder. Soll-Versteuerung books the booked invoices and credit notes by their date,
    /// Ist-Versteuerung the payments received by theirs. With debtor accounts an invoice is booked
    /// on the customer's debtor number and its payments move it to the payment account; without,
    /// the payment account takes the invoice.
    /// </summary>
    public class ExportDatev
    {
        private readonly DateTime von;
        private readonly DateTime bis;
        private readonly programData daten;
        private static readonly CultureInfo de = CultureInfo.GetCultureInfo("de-DE");

        public ExportDatev(DateTime from, DateTime to, programData data)
        {
            von = from.Date;
            bis = to.Date;
            daten = data;
        }

        public void Start()
        {
            string datei = exportieren();
            MessageBox.Show(string.Format(Language.getString("DATEV_EXPORT_ERSTELLT"), datei), "DATEV", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Writes the file and returns its path.
        /// </summary>
        public string exportieren()
        {
            string belege = SchoDatabaseObjekt.construct<Beleg>(true).databaseName;
            string kunden = SchoDatabaseObjekt.construct<Kunden>(true).databaseName;
            string zahlungen = SchoDatabaseObjekt.construct<Zahlungseingang>(true).databaseName;
            string felder = "a.BelegNr, a.BelegArt, a.Empfaenger_Vorname, a.Empfaenger_Nachname, a.DebitorenNr, b.DebitorenNr AS KundenDebitorenNr";
            string join = " LEFT JOIN `" + kunden + "` AS b ON a.KundenId = b.Id WHERE a.Gebucht = 1 AND a.Storno = 0"
                + " AND a.BelegArt IN ('RECHNUNG','ABSCHLAGSRECHNUNG','SCHLUSSRECHNUNG','TEILRECHNUNG','FREIE_RECHNUNG','GUTSCHRIFT')";

            List<string> zeilen = new List<string>();
            if (daten.SollVersteuerung)
            {
                foreach (DataRow row in SchoDatabaseObjekt.loadQuery("SELECT a.BelegDatum AS Datum, a.Gesamtpreis_brutto AS Betrag, " + felder + " FROM `" + belege + "` AS a" + join).Rows)
                {
                    bool gutschrift = row["BelegArt"].ToString() == Belegarten.GUTSCHRIFT.ToString();
                    buchung(zeilen, row, gutschrift ? "H" : "S", daten.UseDebitorenKonto ? debitor(row) : daten.Zahlkonto, daten.Gegenkonto);
                }
            }
            if (!daten.SollVersteuerung || daten.UseDebitorenKonto)
            {
                foreach (DataRow row in SchoDatabaseObjekt.loadQuery("SELECT z.Datum, z.Betrag, " + felder + " FROM `" + zahlungen + "` AS z INNER JOIN `" + belege + "` AS a ON z.Beleg_ID = a.Id" + join).Rows)
                {
                    buchung(zeilen, row, "S", daten.Zahlkonto, daten.SollVersteuerung ? debitor(row) : daten.Gegenkonto);
                }
            }

            string ordner = programSettings.Instance.strExportPath;
            Directory.CreateDirectory(ordner);
            string datei = Path.Combine(ordner, "EXTF_Buchungsstapel_" + von.ToString("yyyyMMdd") + "_" + bis.ToString("yyyyMMdd") + ".csv");
            DateTime wjBeginn;
            if (!DateTime.TryParse(daten.BeginnWirtschaftsjahr, out wjBeginn))
            {
                wjBeginn = new DateTime(von.Year, 1, 1);
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\"EXTF\";700;21;\"Buchungsstapel\";12;" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ";;\"\";\"\";\"\";"
                + daten.Beraternr + ";" + daten.Mandantnr + ";" + wjBeginn.ToString("yyyyMMdd") + ";4;" + von.ToString("yyyyMMdd") + ";" + bis.ToString("yyyyMMdd")
                + ";\"" + programSettings.programmname + "\";\"\";1;0;0;\"EUR\";;\"\";;;\"\";;\"\";\"\";\"\"");
            sb.AppendLine("Umsatz (ohne Soll/Haben-Kz);Soll/Haben-Kennzeichen;WKZ Umsatz;Kurs;Basis-Umsatz;WKZ Basis-Umsatz;Konto;Gegenkonto (ohne BU-Schlüssel);BU-Schlüssel;Belegdatum;Belegfeld 1;Belegfeld 2;Skonto;Buchungstext");
            foreach (string zeile in zeilen)
            {
                sb.AppendLine(zeile);
            }
            File.WriteAllText(datei, sb.ToString(), Encoding.GetEncoding(1252));
            return datei;
        }

        /// <summary>
        /// One line for a row whose Datum lies in the period; amounts with a decimal comma, the
        /// date as DDMM.
        /// </summary>
        private void buchung(List<string> zeilen, DataRow row, string sollHaben, string konto, string gegenkonto)
        {
            DateTime datum;
            if (!DateTime.TryParse(row["Datum"].ToString(), out datum) || datum.Date < von || datum.Date > bis)
            {
                return;
            }
            string text = (row["Empfaenger_Vorname"] + " " + row["Empfaenger_Nachname"]).Trim().Replace("\"", "");
            zeilen.Add(Convert.ToDecimal(row["Betrag"]).ToString("0.00", de) + ";\"" + sollHaben + "\";\"EUR\";;;;" + konto + ";" + gegenkonto
                + ";\"\";" + datum.ToString("ddMM") + ";\"" + kurz(row["BelegNr"].ToString(), 36) + "\";\"\";;\"" + kurz(text, 60) + "\"");
        }

        private static string debitor(DataRow row)
        {
            string nr = row["DebitorenNr"].ToString();
            return nr.Length > 0 ? nr : row["KundenDebitorenNr"].ToString();
        }

        private static string kurz(string text, int laenge)
        {
            return text.Length > laenge ? text.Substring(0, laenge) : text;
        }
    }
}
