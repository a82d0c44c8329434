// Host example: the office program's part for 024, asking for the XRechnung XML and the ZUGFeRD PDF of invoice 4711.
using System;
using System.Data;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using XFerdRechnung;

class Program
{
    static void Main(string[] args)
    {
        string pfad = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "XFerdRechnungHost");
        Directory.CreateDirectory(Path.Combine(pfad, "Kopien"));

        // The office program has printed its invoice copy to Kopien\<RgNr>-Rechnung.pdf.
        string cPdf = Path.Combine(pfad, "Kopien", "4711-Rechnung.pdf");
        var doc = new Document();
        PdfWriter.GetInstance(doc, new FileStream(cPdf, FileMode.Create));
        doc.Open();
        doc.Add(new Paragraph("Rechnung 4711 - Heizungswartung - 238,00 EUR"));
        doc.Close();

        // As CreateObject("InteroperForAll") would: the invoice is read from BUCH.MDB, BUCHHALTUNG.MDB
        // and STAMM.MDB in pfad through Jet OLE DB, which exists on Windows only.
        xfRechnung com = new ioXFRechnung();
        try
        {
            Console.WriteLine(com.WriteXRechnung("4711", "10001", pfad));
            Console.WriteLine(com.WriteFerdRechnung("4711", "10001", pfad));
            return;
        }
        catch (Exception ex)
        {
            Console.WriteLine("Access über Jet OLE DB nicht verfügbar (" + ex.GetType().Name + "), die Zeilen kommen von hier.");
        }

        // The rows as ioXFRechnung's queries fill them (SELECT * FROM RKopf / RPos / OpBuch / OpBuchZusatz / CALBELOR).
        DataRow rKopf = Zeile("Nr,CALBELORKopfId,MwstSatz", "4711", -1, 19m);
        DataTable rPos = Zeile("Nr,Pos,LKurz,LLang,Anzahl,Betrag", "4711", 1, "WART", "Wartung Gasheizung", 1m, 150m).Table;
        rPos.Rows.Add("4711", 2, "STD", "Arbeitszeit Monteur", 2m, 50m);
        DataRow opBuch = Zeile("RgNr,RgDatum,Zahlungsfrist,Brutto,Name,Strasse,Plz,OrtOhnePlz,Email",
            "4711", new DateTime(2024, 3, 15), new DateTime(2024, 4, 14), 238m, "Stadtwerke Musterstadt", "Am Markt 1", "12345", "Musterstadt", "rechnung@stadtwerke.example");
        DataTable opBuchZusatz = Zeile("RgNr,LeitwegId", "4711", "991-12345-67").Table;
        DataRow calbelor = Zeile("Name,Strasse,Plz,OrtOhnePlz,Telefon1,EMail,IBAN,Bank1,UStIdNr",
            "Haustechnik Beispiel GmbH", "Werkstraße 5", "54321", "Beispielort", "01234 5678", "info@haustechnik.example", "DE02120300000000202051", "Beispielbank", "DE123456789");

        var xrch = new dexXRechnung.clsXRechnung();
        Console.WriteLine(xrch.MakeZugFerdPDF(rKopf, opBuch, rPos, opBuchZusatz, calbelor, "10001", cPdf, true));
        Console.WriteLine(xrch.MakeZugFerdPDF(rKopf, opBuch, rPos, opBuchZusatz, calbelor, "10001", cPdf, false));
    }

    static DataRow Zeile(string spalten, params object[] werte)
    {
        var t = new DataTable();
        for (int i = 0; i < werte.Length; i++) t.Columns.Add(spalten.Split(',')[i], werte[i].GetType());
        return t.Rows.Add(werte);
    }
}
