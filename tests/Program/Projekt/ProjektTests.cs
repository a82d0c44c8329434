using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using database;
using pro.handwerk.net;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Settings;
using Xunit;

namespace Tests.Program.Projekt
{
    /// <summary>
    /// The project jobs of 021 (editors, lists, dates, overview, PRITALIX services and e-invoice
    /// import) on a fresh SQLite database, through the screens as the program joins them.
    /// Message boxes and confirmations are answered by a timer as a user would.
    /// </summary>
    [Collection("021 Programm")]
    public class ProjektTests
    {
        static void Oeffne(string firma = "PELNELIX")
        {
            programSettings.Instance.designMode = false;
            Programmdaten.NeueDatenbank("projekt", firma);
            // The screens report to the main window's status line.
            if (!(programSettings.Instance.mainForm is Form) || ((Form)programSettings.Instance.mainForm).IsDisposed) programSettings.Instance.mainForm = new mainForm();
        }

        /// <summary>
        /// Runs sql with werte as its parameters @p0, @p1, ...
        /// </summary>
        static DataTable Sql(string sql, params object[] werte)
        {
            return SchoDatabaseObjekt.loadQuery(sql, werte.Select((w, i) => new databaseParameter("@p" + i, w)).ToList());
        }

        static T Speichere<T>(T o)
        {
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<T>(null, o), true);
            return o;
        }

        /// <summary>
        /// Shows the control in a form as formHelper hosts it and runs the test; message boxes and
        /// confirmations that come up meanwhile are answered with antwort.
        /// </summary>
        static void Zeige(Control c, Action test, DialogResult antwort = DialogResult.OK, Action<Form> bediene = null)
        {
            using (Form f = c as Form ?? new Form { Size = new System.Drawing.Size(1100, 720) })
            using (var t = new System.Windows.Forms.Timer { Interval = 200 })
            {
                if (f != c) { c.Dock = DockStyle.Fill; f.Controls.Add(c); }
                t.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(o => o.GetType().Name == "MessageBoxForm" || o is pro.handwerk.net.Controls.confirmForm).ToList()) box.DialogResult = antwort;
                    if (bediene != null) foreach (Form o in Application.OpenForms.Cast<Form>().ToList()) bediene(o);
                };
                t.Start();
                f.Show();
                Application.DoEvents();
                test();
                // As SchoForms does on closing: the screen lets go of the program's events.
                if (c is ISchoUserControl) ((ISchoUserControl)c).formIsClosing(f, new FormClosingEventArgs(CloseReason.UserClosing, false));
                if (!f.IsDisposed) f.Close();
            }
        }

        static Control C(Control f, string name)
        {
            return f.Controls.Find(name, true).Distinct().Single();
        }

        static void Klicke(Control f, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(C(f, name), new object[] { EventArgs.Empty });
        }

        static void Tippe(Control f, string name, string text)
        {
            Control c = C(f, name);
            c.Text = text;
            c.DataBindings[0].WriteValue();
        }

        [Fact]
        public void ProjektEditorSpeichertNeuesProjektMitNummerAusDemNummernkreis()
        {
            Oeffne();
            Speichere(new NrKreise { KreisName = "PROJEKTNUMMER", BelegJahr = DateTime.Now.Year, Von = 100, Bis = 199, Erhoehung = 1, VorZeichen = "P-" });
            var edit = new projektEdit();
            Zeige(edit, () =>
            {
                Tippe(edit, "txtProjektname", "Heizung Meier");
                Tippe(edit, "txtAnschrift2", "Hauptstr. 5");
                Klicke(edit, "jalrolorButton1");
                // The labels that carry the number and the id show them once saved, next to their captions.
                Assert.Equal("P-100|ID|" + edit.primaryKeyOpen(), C(edit, "lblProjektnummer").Text + "|" + C(edit, "transparentLabel5").Text + "|" + C(edit, "lblProjektId").Text);
            });
            DataRow p = Sql("SELECT * FROM projekte").Rows.Cast<DataRow>().Single();
            Assert.Equal("Heizung Meier", p["ProjektName"]);
            Assert.Equal("Hauptstr. 5", p["Anschrift2"]);
            Assert.Equal("P-100", p["ProjektNummer"]);
        }

        [Fact]
        public void NeuesProjektWirdMitDatumUndStatusDesEditorsGespeichert()
        {
            Oeffne();
            Speichere(new NrKreise { KreisName = "PROJEKTNUMMER", BelegJahr = DateTime.Now.Year, Von = 100, Bis = 199, Erhoehung = 1, VorZeichen = "P-" });
            var edit = new projektEdit();
            Zeige(edit, () =>
            {
                Tippe(edit, "txtProjektname", "Heizung Meier");
                Klicke(edit, "jalrolorButton1");
            });
            DataRow p = Sql("SELECT * FROM projekte").Rows.Cast<DataRow>().Single();
            Assert.Equal("Neu", p["Status"]);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), p["SortDatum"]);
        }

        /// <summary>
        /// The window formHelper opened for a screen of the given type.
        /// </summary>
        static T Fenster<T>() where T : Control
        {
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.Cast<Control>()).OfType<T>().Last();
        }

        static void Ziehe(Control ziel, string handler, string datei)
        {
            var daten = new DataObject(DataFormats.FileDrop, new[] { datei });
            var e = new DragEventArgs(daten, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            ziel.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ziel, new object[] { ziel, e });
        }

        [Fact]
        public void ProjektNimmtNotizUndDokumentAufUndSpeichertSie()
        {
            Oeffne();
            var p = Speichere(new AbsProjekt { ProjektName = "Dach", ProjektNummer = "P-1" });
            string dok = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(dok, "Angebot");
            var edit = new projektEdit(p.Id.ToString());
            Zeige(edit, () =>
            {
                Klicke(edit, "btnAddNotiz");
                var notiz = Fenster<notizEdit>();
                Tippe(notiz, "txtNotiz", "Kamin prüfen");
                Klicke(notiz, "schoButton1");
                Ziehe(edit, "dropFile", dok);
                Klicke(Fenster<pro.handwerk.net.Forms.Dokumente.DokumenteEdit>(), "btnSave");
                Assert.Equal(1, ((DataGridView)C(edit, "dgvNotizen")).Rows.Count);
                Klicke(edit, "jalrolorButton1");
            });
            Assert.Equal("Kamin prüfen", Sql("SELECT Notiztext FROM notizen WHERE Projekt_id = @p0", p.Id).Rows[0][0]);
            Assert.Equal("Angebot", System.Text.Encoding.UTF8.GetString((byte[])Sql("SELECT FileData FROM dokumente WHERE Projekt_id = @p0", p.Id).Rows[0][0]));
        }

        [Fact]
        public void ProjektDokumentWirdBeimUebernehmenEinmalGespeichert()
        {
            Oeffne();
            var p = Speichere(new AbsProjekt { ProjektName = "Dach", ProjektNummer = "P-1" });
            var edit = new projektEdit(p.Id.ToString());
            // Closing the document asks to save when it finds changes; the timer answers "Speichern".
            Zeige(edit, () =>
            {
                Klicke(edit, "btnAddDokument");
                var dok = Fenster<pro.handwerk.net.Forms.Dokumente.DokumenteEdit>();
                Tippe(dok, "txtBeschreibung", "Plan");
                Klicke(dok, "btnSave");
                Klicke(edit, "jalrolorButton1");
            });
            var id = new List<databaseParameter> { new databaseParameter("@id", p.Id) };
            Assert.Equal(1L, Convert.ToInt64(SchoDatabaseObjekt.loadQuery("SELECT COUNT(*) FROM dokumente WHERE Projekt_id = @id", id).Rows[0][0]));
        }

        static List<string> Zeilen(Control f, string grid)
        {
            return ((DataGridView)C(f, grid)).Rows.Cast<DataGridViewRow>().Select(r => ((AbsProjekt)r.DataBoundItem).ProjektName).ToList();
        }

        [Fact]
        public void ProjektlisteZeigtProjekteUndSuchtNachName()
        {
            Oeffne();
            Speichere(new AbsProjekt { ProjektName = "Heizung Meier", Status = "Neu", DatumObject = new DateTime(2024, 3, 1) });
            Speichere(new AbsProjekt { ProjektName = "Dach Schulz", Status = "Geschlossen", DatumObject = new DateTime(2024, 3, 2) });
            var liste = new pro.handwerk.net.Forms.Projekt.projektListe();
            Zeige(liste, () =>
            {
                Assert.Equal(new[] { "Dach Schulz", "Heizung Meier" }, Zeilen(liste, "pagingGridView1"));
                C(liste, "txtSuche").Text = "Meier";
                Klicke(liste, "btnSearch");
                Assert.Equal(new[] { "Heizung Meier" }, Zeilen(liste, "pagingGridView1"));
            });
        }

        [Fact]
        public void ProjektlisteSortiertNachDerKehrbuchnummerSpalte()
        {
            Oeffne("PRITALIX");
            Speichere(new AbsProjekt { ProjektName = "B-200", Status = "Neu" });
            Speichere(new AbsProjekt { ProjektName = "A-100", Status = "Neu" });
            var liste = new pro.handwerk.net.Forms.Projekt.projektListe();
            Zeige(liste, () =>
            {
                // A click on the project name column, headed Kehrbuchnummer here.
                var grid = (DataGridView)C(liste, "pagingGridView1");
                Assert.Equal(Language.getString("KEHRBUCHNUMMER"), grid.Columns[0].HeaderText);
                typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                Assert.Equal(new[] { "A-100", "B-200" }, Zeilen(liste, "pagingGridView1"));
            });
        }

        [Fact]
        public void UebersichtZeigtOffeneProjekteUndDieTermineDerWoche()
        {
            Oeffne();
            var offen = Speichere(new AbsProjekt { ProjektName = "Heizung Meier", Status = "Neu" });
            Speichere(new AbsProjekt { ProjektName = "Dach Schulz", Status = "Geschlossen" });
            var t = SchoDatabaseObjekt.construct<TerminAbs>(true);
            t.Betreff = "Wartung";
            t.ProjektId = offen.Id;
            t.setNewDates(DateTime.Today.AddHours(9), DateTime.Today.AddHours(10));
            Speichere(t);
            var uebersicht = new pro.handwerk.net.Forms.Uebersicht.Uebersicht();
            Zeige(uebersicht, () =>
            {
                Assert.Equal(new[] { "Heizung Meier" }, Zeilen(uebersicht, "pgvProjekte"));
                var termine = (DataGridView)C(uebersicht, "pgvTermine");
                Assert.Equal("Wartung", ((TerminAbs)termine.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).Betreff);
            });
        }

        [Fact]
        public void UebersichtZeigtDenKundenDesProjekts()
        {
            Oeffne();
            Kunden k = SchoDatabaseObjekt.construct<Kunden>(true);
            k.Name = "Mueller GmbH";
            Speichere(new AbsProjekt { ProjektName = "Bad Mueller", Status = "Neu", Kunde = Speichere(k) });
            var uebersicht = new pro.handwerk.net.Forms.Uebersicht.Uebersicht();
            Zeige(uebersicht, () =>
                Assert.Equal("Mueller GmbH", ((AbsProjekt)((DataGridView)C(uebersicht, "pgvProjekte")).Rows.Cast<DataGridViewRow>().Single().DataBoundItem).KundenName));
        }

        [Fact]
        public void TerminplanerLegtTerminFuerDasProjektAnUndVerschiebtIhn()
        {
            Oeffne();
            var p = Speichere(new AbsProjekt { ProjektName = "Heizung Meier", Anschrift2 = "Hauptstr. 5" });
            DateTime montag = pro.handwerk.net.Klassen.Helper.datumHelper.GetFirstDayOfWeek(DateTime.Today);
            // As the project editor opens it: through formHelper, in a window of its own.
            formHelper.openForm("", null, null, new pro.handwerk.net.Forms.Termine.TerminPlaner(p, DateTime.Today));
            var planer = Fenster<pro.handwerk.net.Forms.Termine.TerminPlaner>();
            Zeige(new Form(), () =>
            {
                var woche = C(planer, "pnlWoche");
                Func<int, double, System.Drawing.Point> stelle = (tag, stunde) => new System.Drawing.Point(
                    44 + (int)((tag + 0.5) * (woche.ClientSize.Width - 44) / 7f), 24 + (int)((stunde - 6) * (woche.ClientSize.Height - 24) / 16f) + 2);
                Action<string, System.Drawing.Point> maus = (ereignis, p0) => planer.GetType().GetMethod("pnlWoche_" + ereignis, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(planer, new object[] { woche, new MouseEventArgs(MouseButtons.Left, 2, p0.X, p0.Y, 0) });
                // Double-click on Tuesday 10:00: a new appointment of the project opens.
                maus("MouseDoubleClick", stelle(1, 10));
                var edit = Fenster<pro.handwerk.net.Forms.Termine.TerminEdit>();
                Assert.Equal("Heizung Meier (ID " + p.Id + ")", C(edit, "lblProjektName").Text);
                Tippe(edit, "jalrolorTextBox1", "Wartung");
                Klicke(edit, "jalrolorButton1");
                DataRow t = Sql("SELECT * FROM termine").Rows.Cast<DataRow>().Single();
                Assert.Equal(montag.AddDays(1).AddHours(10).ToString("yyyy-MM-dd HH:mm:ss"), t["StartTermin"]);
                Assert.Equal(p.Id, Convert.ToInt64(t["ProjektId"]));
                Assert.Equal("Hauptstr. 5", t["Anschrift2"]);
                // Drag it to Thursday 14:00: it keeps its hour.
                woche.Refresh();
                maus("MouseDown", stelle(1, 10));
                maus("MouseUp", stelle(3, 14));
                Assert.Equal(montag.AddDays(3).AddHours(14).ToString("yyyy-MM-dd HH:mm:ss"), Sql("SELECT StartTermin FROM termine").Rows[0][0]);
                Assert.Equal(montag.AddDays(3).AddHours(15).ToString("yyyy-MM-dd HH:mm:ss"), Sql("SELECT EndTermin FROM termine").Rows[0][0]);
                planer.FindForm().Close();
            });
        }

        [Fact]
        public void TerminZeigtDenStatusDesProjektsUebersetzt()
        {
            Oeffne();
            var p = Speichere(new AbsProjekt { ProjektName = "Heizung Meier", Status = "Angebot_Erstellen" });
            // A new appointment of the project, as the planner opens it on a double-click.
            TerminAbs neu = SchoDatabaseObjekt.construct<TerminAbs>(true);
            neu.setNewDates(DateTime.Today.AddHours(10), DateTime.Today.AddHours(11));
            neu.ProjektId = p.Id;
            var edit = new pro.handwerk.net.Forms.Termine.TerminEdit(neu, neu);
            Zeige(edit, () => Assert.Equal("Angebot erstellen", C(edit, "lblStatus").Text));
        }

        [Fact]
        public void EndeVorDemBeginnLaesstDenFokusImTerminPicker()
        {
            Oeffne();
            TerminAbs neu = SchoDatabaseObjekt.construct<TerminAbs>(true);
            neu.setNewDates(DateTime.Today.AddHours(14), DateTime.Today.AddHours(15));
            var edit = new pro.handwerk.net.Forms.Termine.TerminEdit(neu, neu);
            Zeige(edit, () =>
            {
                var ende = (DateTimePicker)C(edit, "dtpEnde");
                ende.Focus();
                ende.Value = DateTime.Today.AddHours(13).AddMinutes(58);
                var pruefung = new System.ComponentModel.CancelEventArgs();
                typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ende, new object[] { pruefung });
                Assert.True(pruefung.Cancel);
                Application.DoEvents();
                Assert.True(ende.Focused);
            });
        }

        [Fact]
        public void BeginnNachDemEndeMeldetEinmalUndLaesstDenFokusImStartPicker()
        {
            Oeffne();
            TerminAbs neu = SchoDatabaseObjekt.construct<TerminAbs>(true);
            neu.setNewDates(DateTime.Today.AddHours(14), DateTime.Today.AddHours(15));
            var edit = new pro.handwerk.net.Forms.Termine.TerminEdit(neu, neu);
            var meldungen = new HashSet<Form>();
            var zaehler = new System.Windows.Forms.Timer { Interval = 40 };
            zaehler.Tick += (s, e) => meldungen.UnionWith(Application.OpenForms.Cast<Form>().Where(o => o.GetType().Name == "MessageBoxForm"));
            zaehler.Start();
            Zeige(edit, () =>
            {
                var start = (DateTimePicker)C(edit, "dtpStart");
                var ende = (DateTimePicker)C(edit, "dtpEnde");
                start.Focus();
                start.Value = DateTime.Today.AddHours(16);
                // As Tab does: Mono makes the end picker the active control, then validates the start.
                ende.Focus();
                for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                Assert.Single(meldungen);
                Assert.True(start.Focused);
            });
            zaehler.Dispose();
        }

        /// <summary>
        /// An incoming invoice of the chimney sweep as dexXRechnung writes it: 2 x KS2 at 60.00
        /// and 1 x AB at 24.00, 19 % VAT. As XRechnung XML, or as ZUGFeRD PDF with the XML inside.
        /// </summary>
        static string Eingangsrechnung(bool xRechnung)
        {
            string pdf = Path.Combine(Path.GetTempPath(), "er" + Guid.NewGuid().ToString("N") + ".pdf");
            var doc = new iTextSharp.text.Document();
            iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(pdf, FileMode.Create));
            doc.Open();
            doc.Add(new iTextSharp.text.Paragraph("Rechnung 4711"));
            doc.Close();
            Func<string, object[], DataRow> zeile = (spalten, werte) =>
            {
                var t = new DataTable();
                for (int i = 0; i < werte.Length; i++) t.Columns.Add(spalten.Split(',')[i], werte[i].GetType());
                return t.Rows.Add(werte);
            };
            DataTable pos = zeile("Nr,Pos,LLang,Anzahl,Betrag", new object[] { "4711", 1, "KS2", 2m, 120m }).Table;
            pos.Rows.Add("4711", 2, "AB", 1m, 24m);
            return new dexXRechnung.clsXRechnung().MakeZugFerdPDF(
                zeile("Nr,CALBELORKopfId,MwstSatz", new object[] { "4711", -1, 19m }),
                zeile("RgNr,RgDatum,Zahlungsfrist,SkontoProzent,SkontoDatum,Name,Strasse,Plz,OrtOhnePlz", new object[] { "4711", new DateTime(2024, 3, 15), new DateTime(1800, 1, 1), 0m, new DateTime(1800, 1, 1), "Kaminbau GmbH", "Am Markt 1", "12345", "Musterstadt" }),
                pos, zeile("RgNr,LeitwegId", new object[] { "4711", "" }).Table,
                zeile("Name,Strasse,Plz,OrtOhnePlz,EMail,IBAN,UStIdNr", new object[] { "Bezirk Nord", "Werkstr. 5", "54321", "Beispielort", "bsm@nord.example", "", "DE123456789" }),
                "10001", pdf, xRechnung);
        }

        [Fact]
        public void ZugFerdRechnungskopfBehaeltDieNotiz()
        {
            // A header as ZUGFeRD 1.0 writes it, read and written again.
            string xml = "<rsm:HeaderExchangedDocument xmlns:rsm=\"urn:ferd:CrossIndustryDocument:invoice:1p0\" xmlns:ram=\"urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12\">"
                + "<ram:ID>4711</ram:ID><ram:IncludedNote><ram:Content>Zahlbar ohne Abzug</ram:Content></ram:IncludedNote></rsm:HeaderExchangedDocument>";
            var s = new System.Xml.Serialization.XmlSerializer(typeof(pro.handwerk.net.Klassen.ZugFerd.CrossIndustryDocument.HeaderExchangedDocument_CrossIndustryDocument));
            var w = new StringWriter();
            s.Serialize(w, s.Deserialize(new StringReader(xml)));
            var ram = System.Xml.Linq.XNamespace.Get("urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12");
            var notiz = System.Xml.Linq.XElement.Parse(w.ToString()).Descendants(ram + "IncludedNote").Select(n => (string)n.Element(ram + "Content"));
            Assert.Equal(new[] { "Zahlbar ohne Abzug" }, notiz);
        }

        [Fact]
        public void ZugFerdRechnungskopfMitRamPraefixWirdGelesen()
        {
            // A header whose children carry the usual ram prefix.
            var xml = new System.Xml.XmlDocument();
            xml.LoadXml("<rsm:Invoice xmlns:rsm=\"urn:un:unece:uncefact:data:standard:CBFBUY:5\" xmlns:ram=\"urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12\"><rsm:HeaderExchangedDocument>"
                + "<ram:ID>4711</ram:ID><ram:Name>Rechnung</ram:Name><ram:TypeCode>380</ram:TypeCode><ram:IssueDateTime>20240315</ram:IssueDateTime>"
                + "<ram:IncludedNote><ram:Content>Zahlbar ohne Abzug</ram:Content></ram:IncludedNote></rsm:HeaderExchangedDocument></rsm:Invoice>");
            var rechnung = new pro.handwerk.net.Klassen.ZugFerd.Invoice.ZugFerd_Invoice();
            rechnung.createZugFerd_Invoice(xml, new System.ComponentModel.BackgroundWorker { WorkerReportsProgress = true });
            var kopf = rechnung.Header;
            Assert.Equal(new[] { "4711", "Rechnung", "380", "20240315", "Zahlbar ohne Abzug" },
                new[] { kopf.Id_AsRechnungsnummer, kopf.Name_AsRechnungsname, kopf.TypeCode_As_KeineAhnung, kopf.IssueDateTime, kopf.IncludedNote_AsNotiz?.Content });
        }

        [Fact]
        public void XRechnungWirdZumLeistungsverlaufMitAWNachEingangsfaktor()
        {
            Oeffne("PRITALIX");
            programData d = programData.getprogramData();
            d.AWFaktorEingang = 2m;
            Speichere(d);
            pro.handwerk.net.Klassen.Settings.FirmenStamm.Instance.fillData();

            var rechnung = XHelper.getFromXML(Eingangsrechnung(true));
            Assert.Equal("4711", rechnung.InvoiceNo);
            List<Leistung> l = XHelper.createVerlaufFromXRechnung(rechnung, 42).Single(v => v.Key == new DateTime(2024, 3, 15).ToShortDateString()).Value;
            Assert.Equal(new[] { "KS2", "AB" }, l.Select(x => x.ArtikelNr));
            Assert.Equal(new[] { 2m, 1m }, l.Select(x => x.Anzahl));
            Assert.Equal(new[] { 30m, 12m }, l.Select(x => x.AW));
            Assert.Equal(new[] { 2, 1 }, l.Select(x => x.Durchfuehrung));
            Assert.All(l, x => { Assert.Equal(19m, x.mwst); Assert.Equal(42L, x.ProjektId); Assert.True(x.IstVerlaufLeistung); });
            Assert.Equal(new[] { 1, 2 }, l.Select(x => x.Sort));

            // The ZUGFeRD PDF carries the same invoice as factur-x.xml.
            string xml = ZugFerdHelper.readXMLfromPferd(Eingangsrechnung(false), "FACTUR-X.XML");
            Assert.Contains("<ram:Name>KS2</ram:Name>", xml);
        }

        [Fact]
        public void EingangsrechnungWirdInDieLiegenschaftImportiertUndAlsBelegAngelegt()
        {
            Oeffne("PRITALIX");
            programData d = programData.getprogramData();
            d.AWFaktorEingang = 2m;
            Speichere(d);
            pro.handwerk.net.Klassen.Settings.FirmenStamm.Instance.fillData();
            Kunden k = SchoDatabaseObjekt.construct<Kunden>(true);
            k.Name = "Hausverwaltung Nord";
            Speichere(k);
            Lieferant bsm = SchoDatabaseObjekt.construct<Lieferant>(true);
            bsm.Name = "Bezirk Nord";
            Speichere(bsm);
            var p = Speichere(new AbsProjekt { ProjektName = "H1/001", KundenId = k.Id, lieferantId = bsm.Id, Anschrift2 = "Hauptstr. 5", Anschrift3 = "12345 Musterstadt" });
            Speichere(new NrKreise { KreisName = "EINGANGSRECHNUNG", BelegJahr = 2024, Von = 1, Bis = 999, Erhoehung = 1, VorZeichen = "ER-" });

            // As the building list hands over a dropped XRechnung: the editor imports it at once;
            // the user checks the services and saves.
            var edit = new projektEditPritalix(p.Id.ToString(), XHelper.getFromXML(Eingangsrechnung(true)), true);
            Zeige(edit, () =>
            {
                var verlauf = (TabControl)C(edit, "tabLeistungsVerlauf");
                Assert.Equal(new DateTime(2024, 3, 15).ToShortDateString() + " (4711)", verlauf.TabPages.Cast<TabPage>().Single().Text);
            }, DialogResult.OK, f =>
            {
                if (f is pro.handwerk.net.Forms.Projekt.frmLeistungenErfassen && ((DataGridView)C(f, "dgvLeistungen")).Rows.Count >= 2)
                    Klicke(f, "btnSpeichern");
            });
            DataRow lv = Sql("SELECT * FROM Leistungsverlauf").Rows.Cast<DataRow>().Single();
            Assert.Equal("4711", lv["RechnungsNr"]);
            Assert.Equal(p.Id, Convert.ToInt64(lv["ProjektId"]));
            Assert.Equal(2L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM leistungen WHERE IstVerlaufLeistung = 1 AND ProjektId = @p0", p.Id).Rows[0][0]));
            DataRow beleg = Sql("SELECT * FROM belege").Rows.Cast<DataRow>().Single();
            Assert.Equal("EINGANGSRECHNUNG", beleg["BelegArt"]);
            Assert.Equal("4711", beleg["freieBelegNr"]);
            Assert.Equal("ER-1", beleg["BelegNr"]);
            // AW back to euro with the incoming factor: the invoice's net 2 x 60.00 + 24.00.
            Assert.Equal(144m, Convert.ToDecimal(beleg["Gesamtpreis_netto"]));
            Assert.Equal(bsm.Id, Convert.ToInt64(beleg["LieferantId"]));
            Assert.Equal(p.Id, Convert.ToInt64(beleg["ProjekteId"]));
        }

        /// <summary>
        /// A building of a customer (factor 1.5) with its district master as supplier, and the
        /// service catalogue entry KS2 (two executions a year).
        /// </summary>
        static AbsProjekt Liegenschaft()
        {
            var katalog = Speichere(new Kataloge { KatalogName = "Leistungskatalog", Webid = 13 });
            pro.handwerk.net.Klassen.Helper.KatalogHelper.createDatabases(katalog.Id);
            SchoDatabaseObjekt.loadQuery("INSERT INTO `" + katalog.Id + "_artikel` (ArtikelNr, Matchcode, Bezeichnung, Uvp_preis) VALUES ('KS2', 'KS2', 'Kehren Schornstein', 30)");
            programSettings.fillLeistungskatalog_Pritalix();
            Kunden k = SchoDatabaseObjekt.construct<Kunden>(true);
            k.Name = "Hausverwaltung Nord";
            k.Faktor = 1.5m;
            Speichere(k);
            Lieferant bsm = SchoDatabaseObjekt.construct<Lieferant>(true);
            bsm.Name = "Bezirk Nord";
            Speichere(bsm);
            return Speichere(new AbsProjekt { ProjektName = "H1/001", KundenId = k.Id, lieferantId = bsm.Id });
        }

        [Fact]
        public void LiegenschaftErfasstLeistungPerKuerzelAusDemKatalog()
        {
            Oeffne("PRITALIX");
            var p = Liegenschaft();
            var edit = new projektEditPritalix(p.Id.ToString());
            Zeige(edit, () =>
            {
                Klicke(edit, "btnAddLeistung");
                var grid = (DataGridView)C(edit, "dgvLeistungen");
                grid.CurrentCell = grid.Rows[0].Cells["artikelNrDataGridViewTextBoxColumn"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "ks2";
                grid.EndEdit();
                Assert.Equal("Gesamt AW: 30,00\nGesamt Euro: 45,00", C(edit, "lblSummeLeistungen").Text);
                Klicke(edit, "btnSave");
            });
            DataRow l = Sql("SELECT * FROM leistungen").Rows.Cast<DataRow>().Single();
            Assert.Equal("KS2", l["ArtikelNr"]);
            Assert.Equal("Kehren Schornstein", l["Bezeichnung"]);
            Assert.Equal(30m, Convert.ToDecimal(l["AW"]));
            Assert.Equal(2L, Convert.ToInt64(l["Durchfuehrung"]));
            Assert.Equal(0L, Convert.ToInt64(l["IstVerlaufLeistung"]));
        }

        [Fact]
        public void RechnungAusDenLeistungenDerEingangsrechnungMitAusfuehrungsterminen()
        {
            Oeffne("PRITALIX");
            var p = Liegenschaft();
            Speichere(new NrKreise { KreisName = "RECHNUNG", BelegJahr = 2024, Von = 1, Bis = 999, Erhoehung = 1, VorZeichen = "R-" });
            var lv = new Leistungsverlauf { ProjektId = p.Id, Datum = "15.03.2024", RechnungsNr = "4711", BelegJahr = 2024 };
            lv.Ausfuehrungstermine.addItem(new Ausfuehrungstermin { DatumVerlauf = "12.03.2024" });
            Speichere(lv);
            Speichere(new Leistung { ProjektId = p.Id, IstVerlaufLeistung = true, DatumVerlauf = "15.03.2024", ArtikelNr = "KS2", Bezeichnung = "Kehren Schornstein", Anzahl = 2, AW = 30, Faktor = 1, Durchfuehrung = 2, Sort = 1 });
            var edit = new projektEditPritalix(p.Id.ToString());
            Zeige(edit, () =>
            {
                // Take the services of the incoming invoice into the building: all are selected.
                Klicke(edit, "btnLeistungenUebernehmen");
                var grid = (DataGridView)C(edit, "dgvLeistungen");
                Assert.True((bool)grid.Rows[0].Cells["colBerechnen"].Value);
                Klicke(edit, "btnCreateRechnung");
                Klicke(Fenster<belegEditSizable>(), "btnSave");
            }, DialogResult.Yes, f =>
            {
                if (f is pro.handwerk.net.Forms.Projekt.frmAusfuehrungstermine) Klicke(f, "btnOk");
            });
            DataRow r = Sql("SELECT * FROM belege").Rows.Cast<DataRow>().Single();
            Assert.Equal("RECHNUNG", r["BelegArt"]);
            Assert.Equal("R-1", r["BelegNr"]);
            Assert.Equal("4711", r["freieBelegNr"]);
            Assert.Contains("12.03.2024", r["ZusatzFeld2"].ToString());
            DataRow pos = Sql("SELECT * FROM " + SchoDatabaseObjekt.construct<BelegPosition>(true).databaseName).Rows.Cast<DataRow>().Single();
            Assert.Equal("KS2", pos["ArtikelNr"]);
            Assert.Equal(2m, Convert.ToDecimal(pos["Menge"]));
            Assert.Equal(30m, Convert.ToDecimal(pos["EinzelPreis"]));
            Assert.Equal(1.5m, Convert.ToDecimal(pos["Faktor"]));
        }

        [Fact]
        public void RechnungAusLeistungenMitBankverbindungNimmtDenStandardtextDerLastschrift()
        {
            Oeffne("PRITALIX");
            var p = Liegenschaft();
            p.BankId = Speichere(new Bankverbindung { Bankname = "Musterbank", Iban = "DE02120300000000202051", Bic = "BYLADEM1001" }).Id;
            Speichere(new BelegStandardBaustein { BelegArt = "RECHNUNG", Zahlart = "LASTSCHRIFT", Kopf = "Wir buchen den Betrag ab." });
            Speichere(new BelegStandardBaustein { BelegArt = "RECHNUNG", Zahlart = "", Kopf = "Bitte überweisen Sie den Betrag." });
            Beleg b = new belegHelper().createBelegFromLeistungen(p, "4711", 2024);
            Assert.Equal(new[] { "LASTSCHRIFT", "Wir buchen den Betrag ab." }, new[] { b.Zahlart, b.Vortext });
        }

        [Fact]
        public void LiegenschaftEinesKundenOhnePersonWirdMitIhremNamenGespeichert()
        {
            Oeffne("PRITALIX");
            Kunden k = SchoDatabaseObjekt.construct<Kunden>(true);
            k.Name = "Hausverwaltung Nord";
            Speichere(k);
            Speichere(new NrKreise { KreisName = "PROJEKTNUMMER", BelegJahr = DateTime.Now.Year, Von = 100, Bis = 199, Erhoehung = 1, VorZeichen = "P-" });
            // New building from the customer, as his screen opens it.
            var edit = new projektEditPritalix(k);
            Zeige(edit, () =>
            {
                Tippe(edit, "txtProjektname", "H1/002");
                Klicke(edit, "btnSave");
            });
            DataRow p = Sql("SELECT * FROM projekte").Rows.Cast<DataRow>().Single();
            Assert.Equal("H1/002", p["ProjektName"]);
            Assert.Equal(k.Id, Convert.ToInt64(p["KundenId"]));
        }

        [Fact]
        public void BezirksmeisterSucheOrdnetDenLieferantenDerLiegenschaftZu()
        {
            Oeffne("PRITALIX");
            var p = Liegenschaft();
            p.lieferantId = 0;
            p.Anschrift2 = "Hauptstr. 5";
            p.Anschrift3 = "12345 Musterstadt";
            Speichere(p);
            Speichere(new CALBELOR { Vorname = "Hans", Nachname = "Kamin", Plz = "12345", Ort = "Musterstadt" });
            Speichere(new CALBELOR { Vorname = "Otto", Nachname = "Russ", Plz = "99999", Ort = "Anderswo" });
            Lieferant hans = SchoDatabaseObjekt.construct<Lieferant>(true);
            hans.Name = "Hans Kamin";
            Speichere(hans);
            var edit = new projektEditPritalix(p.Id.ToString());
            // Opening a building without supplier asks to determine it (Yes) through the district master search.
            Zeige(edit, () => Assert.Equal("Hans Kamin", C(edit, "txtLieferant").Text), DialogResult.Yes, f =>
            {
                // The search lists the masters of the building's postcode and town; the user takes the one shown.
                if (f is pro.handwerk.net.Forms.CALBELORSuche.calbelorSuche && ((DataGridView)C(f, "dgvCalbelor")).Rows.Count == 1)
                    Klicke(f, "btnUebernehmen");
            });
            Assert.Equal(hans.Id, Convert.ToInt64(Sql("SELECT lieferantId FROM projekte WHERE Id = @p0", p.Id).Rows[0][0]));
        }

        [Fact]
        public void JahreswechselSetztRechnungsverwaltungUndLieferantenstatistikZurueck()
        {
            Oeffne("PRITALIX");
            var p = Liegenschaft();
            Speichere(new Leistung { ProjektId = p.Id, ArtikelNr = "KS2", AW = 30, Durchfuehrung = 2, Rgv = 6 });
            Speichere(new Leistung { ProjektId = p.Id, ArtikelNr = "KS2", AW = 30, Durchfuehrung = 2, Rgv = 6, IstVerlaufLeistung = true, DatumVerlauf = "15.03.2024" });
            SchoDatabaseObjekt.loadQuery("UPDATE lieferanten SET StatistikGedruckt = 1");
            Zeige(new Form(), () => Pritalix_Helper.Jahreswechsel(), DialogResult.Yes);
            Assert.Equal(new[] { 0L, 6L }, Sql("SELECT Rgv FROM leistungen ORDER BY IstVerlaufLeistung").Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])));
            Assert.Equal(0L, Convert.ToInt64(Sql("SELECT MAX(StatistikGedruckt) FROM lieferanten").Rows[0][0]));
        }

        [Fact]
        public void NotizUndDokumentOeffnenMitIhrerEntworfenenGroesse()
        {
            Oeffne();
            var p = Speichere(new AbsProjekt { ProjektName = "Dach", ProjektNummer = "P-1" });
            var edit = new projektEdit(p.Id.ToString());
            Zeige(edit, () =>
            {
                // Notizen › neu and Dokumente › neu: the window's client area is the designed size, Zurücksetzen
                // and Übernehmen lie within it.
                Klicke(edit, "btnAddNotiz");
                Form notiz = Fenster<notizEdit>().FindForm();
                Assert.Equal(new System.Drawing.Size(551, 263), notiz.ClientSize);
                Klicke(edit, "btnAddDokument");
                Form dokument = Fenster<pro.handwerk.net.Forms.Dokumente.DokumenteEdit>().FindForm();
                Assert.Equal(new System.Drawing.Size(660, 310), dokument.ClientSize);
                notiz.Close();
                dokument.Close();
            });
        }

        [Fact]
        public void ProjektEditorSchliesstNachEinemTerminAusDemPlanerOhneFrage()
        {
            Oeffne();
            var p = Speichere(new AbsProjekt { ProjektName = "Heizung Meier", Anschrift2 = "Hauptstr. 5" });
            int fragen = 0;
            // A question to save is counted and answered with Abbrechen.
            Zeige(new Panel(), () =>
            {
                // The project editor as the project list opens it; an appointment is made in its planner and saved.
                formHelper.openForm("", null, null, new projektEdit(p.Id.ToString(), false));
                var edit = Fenster<projektEdit>();
                Klicke(edit, "btnAddTermin");
                var planer = Fenster<pro.handwerk.net.Forms.Termine.TerminPlaner>();
                var woche = C(planer, "pnlWoche");
                // Double-click on Tuesday 10:00 opens a new appointment of the project.
                planer.GetType().GetMethod("pnlWoche_MouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(planer, new object[] { woche, new MouseEventArgs(MouseButtons.Left, 2, 44 + (woche.ClientSize.Width - 44) * 3 / 14, 24 + (woche.ClientSize.Height - 24) / 4 + 2, 0) });
                var termin = Fenster<pro.handwerk.net.Forms.Termine.TerminEdit>();
                Tippe(termin, "jalrolorTextBox1", "Wartung");
                Klicke(termin, "jalrolorButton1");
                termin.FindForm().Close();
                planer.FindForm().Close();
                edit.FindForm().Close();
                Application.DoEvents();
                Assert.True(edit.IsDisposed);
            }, DialogResult.None, o => { if (o is pro.handwerk.net.Controls.confirmForm && o.Visible) { fragen++; o.DialogResult = DialogResult.Cancel; } });
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM termine").Rows[0][0]));
            Assert.Equal(0, fragen);
        }
    }
}
