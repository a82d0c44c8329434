using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using elneDex;
using elneDex.Forms;
using elneDex.Klassen;
using Xunit;

namespace Tests.ElneDex
{
    /// <summary>The jobs of 002 as the office program calls them (adminForm) or 001 does (formUploadMaxprint), against the stand-in.</summary>
    [CollectionDefinition("Windows Forms alone", DisableParallelization = true)]
    public class WindowsFormsAlone { }

    [Collection("Windows Forms alone")]
    public class ElneDexTests : IClassFixture<ElneDexTests.Stand>
    {
        public class Stand : IDisposable
        {
            public readonly VendorServer.Server Server;
            public Stand()
            {
                Server = new VendorServer.Server(Uploader.UploaderTests.FreePort(), Path.Combine(Path.GetTempPath(), "elnedex" + Guid.NewGuid().ToString("N")));
                settingsStatic.uriHotline = new Uri(Server.BaseUrl + "schnittstelle_hotline.php");
                settingsStatic.uriMobile = new Uri(Server.BaseUrl + "schnittstelle.php");
                settingsStatic.uriMaxprint = new Uri(Server.BaseUrl + "maxprint.php");
            }
            public void Dispose() { Server.Dispose(); }
        }

        readonly VendorServer.Server server;
        public ElneDexTests(Stand stand) { server = stand.Server; }

        /// <summary>
        /// This thread's queue for what async calls post back (WebClient, BackgroundWorker): under
        /// Mono the forms' own context marshals to the thread that first used Windows Forms.
        /// </summary>
        class UiContext : SynchronizationContext
        {
            public static readonly System.Collections.Concurrent.ConcurrentQueue<Action> Queue = new System.Collections.Concurrent.ConcurrentQueue<Action>();
            public override void Post(SendOrPostCallback d, object state) { Queue.Enqueue(() => d(state)); }
        }

        static void Ui() { SynchronizationContext.SetSynchronizationContext(new UiContext()); }

        /// <summary>Runs the message loop until done() holds (or 30 s pass).</summary>
        static void Warten(Func<bool> done)
        {
            var ende = DateTime.Now.AddSeconds(30);
            Action a;
            while (!done() && DateTime.Now < ende)
            {
                Ui();
                Application.DoEvents();
                Ui();
                while (UiContext.Queue.TryDequeue(out a)) { a(); Ui(); }
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        static T Feld<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static Form Offen(string name)
        {
            return Application.OpenForms.Cast<Form>().Last(f => f.Name == name);
        }

        [Fact]
        public void SendInquiry_OpensATicketWithTheQuestionAndTheHouse()
        {
            Ui();
            new adminForm().showHotlineForm(12, "5.1", "Hauptstr. 1, Musterstadt", "4711", "<haus><hausid>12</hausid></haus>", Path.GetTempPath(), "Max Meister", "0123 45", "max@meister.example");
            Form form = Offen("hotlineForm");
            Feld<TextBox>(form, "txtFrage").Text = "Die Abgasmessung lässt sich nicht speichern.";
            Ui();
            Feld<Button>(form, "btnSenden").PerformClick();
            Warten(() => Feld<Label>(form, "lblStatus").Text.Contains("Ticketnummer"));
            string nummer = Feld<Label>(form, "lblStatus").Text.Split(new[] { "Ticketnummer: 100" }, StringSplitOptions.None)[1];
            form.Close();

            var hot = new hotline();
            anfrage ticket = null;
            hot.getTicketFinishedCallback += a => ticket = a;
            Ui();
            hot.getTicket(settingsStatic.hotlineUser.user, settingsStatic.hotlineUser.pw, int.Parse(nummer));
            Warten(() => ticket != null);
            Assert.Equal("4711", ticket.Kid);
            Assert.Equal("<haus><hausid>12</hausid></haus>", ticket.Xml);
            Assert.Equal("Offen", ticket.StatusText);
        }

        [Fact]
        public void MyTickets_ListsTheCustomersTicketAndOpensIt()
        {
            var hot = new hotline();
            int gesendet = 0;
            hot.UploadProgressFinishedChanged += r => gesendet++;
            Ui();
            hot.sendHaus(1, "5.1", "Haus A", "Frage von 815", "815", "", "", "Kunde A", "", "", "1", "pw");
            Warten(() => gesendet == 1);

            // As hotlineMyTickets lists them (2 = all tickets of this customer) and frmTicket opens one.
            BindingList<anfragen> liste = null;
            Ui();
            hot.getTicketsFinishedCallback += l => liste = l;
            hot.getTickets(settingsStatic.hotlineUser.user, settingsStatic.hotlineUser.pw, 2, 815);
            Warten(() => liste != null);
            Assert.Equal(new[] { "Kunde A" }, liste.Select(a => a.Name));

            BindingList<anfrageTexte> texte = null;
            Ui();
            hot.getTicketTextFinishedCallback += t => texte = t;
            hot.getTicketText(settingsStatic.hotlineUser.user, settingsStatic.hotlineUser.pw, int.Parse(liste[0].Ticketid), true);
            Warten(() => texte != null);
            Assert.Equal("Frage von 815", texte.Single().Text);
        }

        [Fact]
        public void UploadSqlForMobile_ArrivesForTheOffice()
        {
            string sql = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sql");
            File.WriteAllText(sql, "CREATE TABLE kunden (id INT);\nINSERT INTO kunden VALUES (1);\n");
            Ui();
            new adminForm().uploadSql("geheim", "meister", sql);
            Form form = Offen("uploadSqlMobile");
            Warten(() => Feld<Label>(form, "label1").Text == "Abgeschlossen");
            Assert.Equal("Schließen", Feld<Button>(form, "button1").Text);
            form.Close();
            Assert.Equal(File.ReadAllText(sql), File.ReadAllText(Path.Combine(server.DataDirectory, "mobile", "meister", "uploadSql", Path.GetFileName(sql))));
        }

        [Fact]
        public void UploadPrintFile_SendsZipAndOrderAndRecordsTheLetters()
        {
            string pfad = Path.Combine(Path.GetTempPath(), "belvavik" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pfad);
            var docs = new List<maxPrintInfoDoc>();
            foreach (string name in new[] { "Meier", "Schulz" })
            {
                var doc = new maxPrintInfoDoc("", "Rechnung", 1, 2, "01.03.2024", "", "Anna", name, "Weg 1", "12345", "Ort", "K1", "Kunde", "4711\r\n");
                doc.Dokument = Path.Combine(pfad, name + ".pdf");
                File.WriteAllText(doc.Dokument, "%PDF-1.4 " + name);
                docs.Add(doc);
            }
            var form = new formUploadMaxprint(docs, pfad, "30001", "A-77", "Haustechnik GmbH", "Haustechnik GmbH", "DE02120300000000202051", "BYLADEM1001", "/an_Ricoh/");
            Ui();
            form.Show();
            Warten(() => form.uebertragen);
            form.Close();

            string ordner = Path.Combine(server.DataDirectory, "maxprint", "30001");
            var zip = new ICSharpCode.SharpZipLib.Zip.ZipFile(Path.Combine(ordner, "30001_A-77.zip"));
            Assert.Equal(new[] { "1_Meier.pdf", "2_Schulz.pdf" }, zip.Cast<ICSharpCode.SharpZipLib.Zip.ZipEntry>().Select(e => e.Name));
            zip.Close();
            Assert.Contains("2_Schulz.pdf;Rechnung;2;1;Anna;Schulz", File.ReadAllText(Path.Combine(ordner, "30001_A-77.txt")));
            Assert.Contains("<Seiten>4</Seiten>", File.ReadAllText(Path.Combine(ordner, "A-77.xml")));
            Assert.Equal(2, db.Instance.zaehleAuftrag("auftrag_kennung = 'A-77'"));
            // A select that fails is not counted as zero letters.
            Assert.ThrowsAny<System.Data.Common.DbException>(() => db.Instance.zaehleAuftrag("kennung = 'A-77'"));
        }
    }
}
