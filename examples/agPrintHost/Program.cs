// Example host: creates adminPrint as the office program does through COM and asks the print dialog for each report type.
using System;
using System.IO;
using agPrint;

namespace agPrintHost
{
    class Program
    {
        /// <summary>Report type, Access file in the data folder and query, as the office program passes them.</summary>
        static readonly string[][] Auftraege =
        {
            new[] { "1", "BUCH.MDB", "SELECT * FROM Kassenbuch ORDER BY Datum" },
            new[] { "3", "BUCH.MDB", "SELECT * FROM Onlineliste ORDER BY BeDat" },
            new[] { "4", "BUCH.MDB", "SELECT * FROM Journal ORDER BY BeDat" },
            new[] { "5", "BUCH.MDB", "SELECT * FROM Kontensalden ORDER BY KtoNr" },
            new[] { "6", "BUCH.MDB", "SELECT * FROM Kontenblatt ORDER BY KtoNr, BeDat" },
            new[] { "8", "BUCH.MDB", "SELECT * FROM Kontenblatt WHERE KtoNr = '1200' ORDER BY BeDat" },
            new[] { "9", "BUCHHALTUNG.MDB", "SELECT * FROM OpBuch ORDER BY RgDatum" },
            new[] { "SAMMELRECHNUNG", "BUCH.MDB", "SELECT * FROM RKopf INNER JOIN RPos ON RKopf.Nr = RPos.Nr" },
            new[] { "BUCHHALTUNGSLISTE", "BUCHHALTUNG.MDB", "SELECT * FROM OpBuch" },
            new[] { "LASTSCHRIFTAUFTRAGSLISTE", "Lastschrift.mdb", "SELECT * FROM AuftragHeader" },
            new[] { "RECHNUNG", "BUCH.MDB", "SELECT * FROM RKopf INNER JOIN RPos ON RKopf.Nr = RPos.Nr" },
            new[] { "MESSBESCHEINIGUNG", "Anlagen.mdb", "SELECT * FROM MessBesch" },
            new[] { "SEPAANSCHREIBEN", "Gebaeude.mdb", "SELECT * FROM Grunddaten" },
            new[] { "DUNSTABZUGSHAUBE", "Anlagen.mdb", "SELECT * FROM Dunsthaube" },
            new[] { "FEUERSTAETTENBESCHEID", "Gebaeude.mdb", "SELECT * FROM FSBAdresse" },
            new[] { "SEPALASTSCHRIFT", "Lastschrift.mdb", "SELECT * FROM AuftragHeader AS Ah INNER JOIN AuftragBody ON Ah.AuftragId = AuftragBody.AuftragId" },
        };

        /// <summary>agPrintHost.exe [data folder] [report type or DRUCKFENSTER]: without a type, each one in turn.</summary>
        [STAThread]
        static void Main(string[] args)
        {
            string pfad = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "agPrintHost");
            Directory.CreateDirectory(pfad);

            adminPrint admin = new adminPrint();
            admin.setBaseExportPath(pfad);
            admin.setDbPath(pfad);
            admin.setReportTitle("DOKUMENTENCENTER");
            admin.setHeaderName("Schornsteinfegerei Müller");
            admin.setHeaderBody("Schornsteinfegerei Müller,0,20240101,20241231");
            // The printer chooser alone: the answer names the function, printer, copies and sender.
            if (args.Length < 2 || string.Equals(args[1], "DRUCKFENSTER", StringComparison.OrdinalIgnoreCase))
                Console.WriteLine("DRUCKFENSTER: " + admin.showDruckfenster());

            foreach (string[] auftrag in Auftraege)
            {
                if (args.Length > 1 && !string.Equals(args[1], auftrag[0], StringComparison.OrdinalIgnoreCase))
                    continue;
                admin.setReport(auftrag[0]);
                admin.setDbFilename(auftrag[1]);
                admin.setDbSelect(auftrag[2]);
                // The dialog reads the data through Jet OLE DB, which exists on Windows only.
                Console.WriteLine(auftrag[0] + ": " + admin.doPrint());
            }
        }
    }
}
