// Host example: the office program's part for 002. It creates the COM-visible adminForm (as
// CreateObject would), points the vendor addresses at the stand-in server and runs the portal's
// hotline and upload jobs: send an inquiry, list my tickets, upload the SQL for the mobile app,
// upload a print job. Usage: elneDexHost.exe [stand-in base URL] [seconds to keep the windows open]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using elneDex;
using elneDex.Forms;
using elneDex.Klassen;

class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        string basis = args.Length > 0 ? args[0].TrimEnd('/') + "/" : "http://127.0.0.1/";
        int sekunden = args.Length > 1 ? int.Parse(args[1]) : 8;
        settingsStatic.uriHotline = new Uri(basis + "schnittstelle_hotline.php");
        settingsStatic.uriMobile = new Uri(basis + "schnittstelle.php");
        settingsStatic.uriMaxprint = new Uri(basis + "maxprint.php");
        string pfad = Path.Combine(Path.GetTempPath(), "elneDexHost");
        Directory.CreateDirectory(pfad);

        iadminForm com = new adminForm();

        // Eine Anfrage an die Hotline zu einem Haus.
        com.showHotlineForm(12, "5.1", "Hauptstr. 1, 12345 Musterstadt", "4711", "<haus><hausid>12</hausid></haus>", pfad, "Max Meister", "0123 456", "max@meister.example");
        Form anfrage = Application.OpenForms["hotlineForm"];
        anfrage.Controls.Find("txtFrage", true)[0].Text = "Die Abgasmessung lässt sich nicht speichern.";
        ((Button)anfrage.Controls.Find("btnSenden", true)[0]).PerformClick();
        Warten(() => anfrage.Controls.Find("lblStatus", true)[0].Text.Contains("Ticketnummer"));
        Console.WriteLine("Hotline: " + anfrage.Controls.Find("lblStatus", true)[0].Text.Replace("\r\n", " "));

        // Meine Tickets.
        com.myTickets(4711);
        Form tickets = Application.OpenForms["hotlineMyTickets"];
        tickets.Top = anfrage.Bottom + 10;
        DataGridView grid = (DataGridView)tickets.Controls.Find("dataGridView1", true)[0];
        Warten(() => grid.Rows.Count > 0);
        Console.WriteLine("Meine Tickets: " + grid.Rows.Count);

        // SQL für die mobile App hochladen.
        string sql = Path.Combine(pfad, "mobil.sql");
        File.WriteAllText(sql, "CREATE TABLE kunden (id INT, name TEXT);\nINSERT INTO kunden VALUES (1, 'Meier');\n");
        com.uploadSql("geheim", "meister", sql);
        Form upload = Application.OpenForms["uploadSqlMobile"];
        upload.Left = anfrage.Right + 10;
        Warten(() => upload.Controls.Find("label1", true)[0].Text == "Abgeschlossen");
        Console.WriteLine("SQL-Upload: " + upload.Controls.Find("label1", true)[0].Text);

        // Druckauftrag (wie 001 ihn übergibt).
        var docs = new List<maxPrintInfoDoc>();
        foreach (string name in new[] { "Meier", "Schulz" })
        {
            var doc = new maxPrintInfoDoc("", "Rechnung", 1, 1, DateTime.Today.ToString("dd.MM.yyyy"), "", "Anna", name, "Weg 1", "12345", "Musterstadt", "K1", "Kunde", "4711\r\n");
            doc.Dokument = Path.Combine(pfad, name + ".pdf");
            File.WriteAllText(doc.Dokument, "%PDF-1.4 Rechnung " + name);
            docs.Add(doc);
        }
        var druck = new formUploadMaxprint(docs, pfad, "30001", "A-" + DateTime.Now.ToString("HHmmss"), "Haustechnik GmbH", "Haustechnik GmbH", "DE02120300000000202051", "BYLADEM1001", "/an_Ricoh/");
        druck.StartPosition = FormStartPosition.Manual;
        druck.Location = new System.Drawing.Point(upload.Left, upload.Bottom + 10);
        druck.Show();
        Warten(() => druck.uebertragen);
        Console.WriteLine("Druckauftrag übertragen: " + druck.uebertragen);

        Warten(() => false, sekunden);
    }

    static void Warten(Func<bool> fertig, int sekunden = 30)
    {
        DateTime ende = DateTime.Now.AddSeconds(sekunden);
        while (!fertig() && DateTime.Now < ende)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }
}
