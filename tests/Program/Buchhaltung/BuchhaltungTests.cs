using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using database;
using pro.handwerk.net;
using pro.handwerk.net.database;
using pro.handwerk.net.Forms.Buchhaltung;
using pro.handwerk.net.Klassen.Settings;
using Xunit;

namespace Tests.Program.Buchhaltung
{
    /// <summary>
    /// The bookkeeping, settings, tools, licence and sync jobs of 021 on a fresh SQLite database,
    /// through the screens and classes as the program joins them. Message boxes are answered by a
    /// timer as a user would.
    /// </summary>
    [Collection("021 Programm")]
    public class BuchhaltungTests : IDisposable
    {
        readonly CultureInfo kultur = Thread.CurrentThread.CurrentCulture, sprache = Thread.CurrentThread.CurrentUICulture;
        readonly bool designMode = programSettings.Instance.designMode;

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = kultur;
            Thread.CurrentThread.CurrentUICulture = sprache;
            programSettings.Instance.designMode = designMode;
        }

        static string Oeffne()
        {
            programSettings.Instance.designMode = false;
            string ordner = Programmdaten.NeueDatenbank("buchhaltung");
            programSettings.Instance.strExportPath = Path.Combine(ordner, "Export");
            programSettings.Instance.mainForm = new mainForm();
            return ordner;
        }

        static DataTable Sql(string sql)
        {
            return SchoDatabaseObjekt.loadQuery(sql);
        }

        static T Speichere<T>(T o)
        {
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<T>(null, o), true);
            return o;
        }

        static Beleg Rechnung(string nr, string datum, decimal brutto, bool gebucht = true, long kundenId = 0)
        {
            Beleg b = SchoDatabaseObjekt.construct<Beleg>(true);
            b.BelegNr = nr;
            b.BelegArt = "RECHNUNG";
            b.BelegDatum = datum;
            b.ZahlungsFristDatum = datum;
            b.Gesamtpreis_brutto = brutto;
            b.Gesamtpreis_netto = Math.Round(brutto / 1.19m, 2);
            b.Gebucht = gebucht;
            b.KundenId = kundenId;
            b.Empfaenger_Anrede = "Herr";
            b.Empfaenger_Nachname = "Meier";
            return Speichere(b);
        }

        static Zahlungseingang Zahlung(Beleg b, decimal betrag, string datum)
        {
            return Speichere(new Zahlungseingang { Beleg_ID = b.Id, Betrag = betrag, Datum = datum, Kennzeichen = "B" });
        }

        /// <summary>
        /// Shows the control in a form as formHelper hosts it, runs the test and closes the form;
        /// message boxes that come up meanwhile are answered with antwort.
        /// </summary>
        static void Zeige(Control c, Action test, DialogResult antwort = DialogResult.OK)
        {
            using (Form f = c as Form ?? new Form { Size = new System.Drawing.Size(1000, 700) })
            using (var t = new System.Windows.Forms.Timer { Interval = 200 })
            {
                if (f != c) { c.Dock = DockStyle.Fill; f.Controls.Add(c); }
                t.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(o => o.GetType().Name == "MessageBoxForm").ToList()) box.DialogResult = antwort;
                };
                t.Start();
                f.Show();
                Application.DoEvents();
                test();
                if (!f.IsDisposed) f.Close();
            }
        }

        static Control C(Control f, string name)
        {
            return f.Controls.Find(name, true).Single();
        }

        static void Klicke(Control f, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(C(f, name), new object[] { EventArgs.Empty });
        }

        [Fact]
        public void BuchungslisteZeigtNurGebuchteRechnungenUndGibtDieGewaehlteZurueck()
        {
            Oeffne();
            Rechnung("R-1", "01.03.2024", 119m);
            Rechnung("R-2", "02.03.2024", 50m, gebucht: false);
            Rechnung("R-3", "03.03.2024", 80m);
            var liste = new buchungsListe();
            Zeige(liste, () =>
            {
                var grid = (DataGridView)C(liste, "pgvBelege");
                Assert.Equal(new[] { "R-1", "R-3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((Beleg)r.DataBoundItem).BelegNr).OrderBy(n => n));
                grid.Rows.Cast<DataGridViewRow>().First(r => ((Beleg)r.DataBoundItem).BelegNr == "R-3").Selected = true;
                Klicke(liste, "btnUebernehmen");
                Assert.Equal("R-3", liste.gewaehlterBeleg.BelegNr);
            });
        }

        [Fact]
        public void ZahlungenUndMahnungenBestimmenObDieRechnungBezahltIst()
        {
            Oeffne();
            new mahnStufenEdit().checkMahntexte();
            Beleg r = Rechnung("R-1", "01.03.2024", 119m);
            Func<bool> bezahlt = () => SchoDatabaseObjekt.db_load<Beleg>(r.Id, 1).Bezahlt;
            var edit = new buchungsEdit();
            Zeige(edit, () =>
            {
                edit.ladeBeleg(r);
                edit.zahlungBuchen(new DateTime(2024, 3, 10), 100m, "B");
                Assert.False(bezahlt());
                // The default levels: the first costs nothing, the second 5.
                Assert.Equal(1, edit.mahnungErstellen().Mahnstufe);
                Assert.Equal(2, edit.mahnungErstellen().Mahnstufe);
                edit.zahlungBuchen(new DateTime(2024, 3, 20), 19m, "B");
                Assert.False(bezahlt());
                edit.zahlungBuchen(new DateTime(2024, 3, 21), 5m, "B");
                Assert.True(bezahlt());
                var grid = (DataGridView)C(edit, "dgvZahlungen");
                grid.CurrentCell = grid.Rows[2].Cells[0];
                Klicke(edit, "btnZahlungLoeschen");
                Assert.False(bezahlt());
                Assert.Equal(119m, Sql("SELECT Betrag FROM Zahlungseingaenge").Rows.Cast<DataRow>().Sum(z => Convert.ToDecimal(z["Betrag"])));
            }, DialogResult.Yes);
        }

        [Fact]
        public void DatevExportBuchtRechnungenMitDebitorUndZahlungenAufDasZahlkonto()
        {
            Oeffne();
            Kunden alt = SchoDatabaseObjekt.construct<Kunden>(true);
            alt.Name = "Alt";
            alt.DebitorenNr = "10000";
            Speichere(alt);
            Kunden k = SchoDatabaseObjekt.construct<Kunden>(true);
            k.Name = "Meier";
            Speichere(k);
            Assert.Equal(1, new frmSetDebitorenNr().vergeben(10000, 10010));
            Beleg r = Rechnung("R-1", "05.03.2024", 119m, kundenId: k.Id);
            Rechnung("R-2", "05.04.2024", 50m, kundenId: k.Id);
            Zahlung(r, 119m, "20.03.2024");
            programData d = programData.getprogramData();
            d.Beraternr = "1234";
            d.Mandantnr = "56";
            d.Gegenkonto = "8400";
            d.Zahlkonto = "1200";
            d.BeginnWirtschaftsjahr = "01.01.2024";
            d.SollVersteuerung = d.UseDebitorenKonto = true;
            Func<string[]> export = () => File.ReadAllLines(new pro.handwerk.net.Temp.ExportDatev(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), d).exportieren(), Encoding.GetEncoding(1252));

            string[] z = export();
            Assert.StartsWith("\"EXTF\";700;21;\"Buchungsstapel\";12;", z[0]);
            Assert.Contains(";1234;56;20240101;4;20240301;20240331;", z[0]);
            Assert.Equal(new[] { "119,00;\"S\";\"EUR\";;;;10001;8400;\"\";0503;\"R-1\";\"\";;\"Meier\"",
                "119,00;\"S\";\"EUR\";;;;1200;10001;\"\";2003;\"R-1\";\"\";;\"Meier\"" }, z.Skip(2));
            d.SollVersteuerung = false;
            Assert.Equal(new[] { "119,00;\"S\";\"EUR\";;;;1200;8400;\"\";2003;\"R-1\";\"\";;\"Meier\"" }, export().Skip(2));
        }

        [Fact]
        public void CsvExportSchreibtKopfUndZeilenMitTrennzeichenInAnfuehrungszeichen()
        {
            string datei = Path.GetTempFileName();
            var t = new DataTable();
            t.Columns.Add("Name");
            t.Columns.Add("Betrag");
            t.Columns.Add("Notiz");
            t.Rows.Add("Müller; Söhne", "1,5", DBNull.Value);
            t.Rows.Add("Sagt \"ja\"", "2", "x");
            Assert.True(pro.handwerk.net.Klassen.Export.csvHandler.ToCSV(t, datei));
            Assert.Equal(new[] { "Name;Betrag;Notiz", "\"Müller; Söhne\";\"1,5\";", "\"Sagt \"\"ja\"\"\";2;x" }, File.ReadAllLines(datei, Encoding.UTF8));
        }

        [Fact]
        public void MahnlaufMahntOffeneRechnungenDerAuswahlStufeFuerStufe()
        {
            Oeffne();
            new mahnStufenEdit().checkMahntexte();
            programSettings.dbase.Instance.ExecuteNonQuery("UPDATE mahnStufen SET Text = '#Anrede, bitte zahlen Sie #Gesamtbetrag bis #Zahlungsfrist.' WHERE Mahnstufe = 1");
            Beleg r = Rechnung("R-1", "01.03.2024", 119m);
            Zahlung(r, 19m, "10.03.2024");
            Rechnung("R-2", "01.01.2024", 50m);
            Beleg bezahlt = Rechnung("R-3", "02.03.2024", 80m);
            bezahlt.Bezahlt = true;
            Speichere(bezahlt);
            var f = new frmMultiMahnung();
            Zeige(f, () =>
            {
                ((DateTimePicker)C(f, "dateTimePicker1")).Value = new DateTime(2024, 3, 1);
                ((DateTimePicker)C(f, "dateTimePicker2")).Value = new DateTime(2024, 3, 31);
                ((RadioButton)C(f, "radioButton1")).Checked = true;
                ((RadioButton)C(f, "radioButton3")).Checked = true;
                Assert.Equal(1, f.mahnlauf());
                Mahnung m = frmMultiMahnung.mahnungenZu(r.Id).Single();
                Assert.Equal(1, m.Mahnstufe);
                Assert.Equal("Herr Meier, bitte zahlen Sie 100,00 bis " + DateTime.Today.AddDays(14).ToShortDateString() + ".", m.Text);
                // The interval of level 1 has not run out yet.
                Assert.Equal(0, f.mahnlauf());
                ((RadioButton)C(f, "radioButton5")).Checked = true;
                Assert.Equal(1, f.mahnlauf());
                Assert.Equal(new[] { 1, 2 }, frmMultiMahnung.mahnungenZu(r.Id).Select(x => x.Mahnstufe));
                Assert.Equal(5m, frmMultiMahnung.mahnungenZu(r.Id).Sum(x => x.Mahnbetrag));
                Assert.Equal(1, f.stornieren());
                Assert.Equal(new[] { 1 }, frmMultiMahnung.mahnungenZu(r.Id).Select(x => x.Mahnstufe));
            });
        }

        [Fact]
        public void LastschriftenAusbuchenBuchtZahlungUndSchliesstDieRechnung()
        {
            Oeffne();
            Beleg r = Rechnung("R-1", "01.03.2024", 119m);
            Speichere(new Lastschrift { Beleg_ID = r.Id, Uebertragen = true });
            Speichere(new Lastschrift { Beleg_ID = Rechnung("R-2", "01.03.2024", 60m).Id });
            List<Lastschrift> offen = frmLSAusbuchen.offeneLastschriften();
            Assert.Equal(new[] { r.Id }, offen.Select(l => l.Beleg_ID));
            var f = new frmLSAusbuchen(offen);
            Zeige(f, () =>
            {
                C(f, "txtKennzeichen").Text = "LS";
                Klicke(f, "btnOK");
            }, DialogResult.Yes);
            Assert.True(SchoDatabaseObjekt.db_load<Beleg>(r.Id, 1).Bezahlt);
            DataRow z = Sql("SELECT * FROM Zahlungseingaenge").Rows.Cast<DataRow>().Single();
            Assert.Equal(119m, Convert.ToDecimal(z["Betrag"]));
            Assert.Equal("LS", z["Kennzeichen"]);
            Assert.Empty(frmLSAusbuchen.offeneLastschriften());
        }

        [Fact]
        public void EinstellungsseitenSpeichernUndLadenUeberDasEinstellungsmenue()
        {
            Oeffne();
            var menu = new pro.handwerk.net.Forms.Settings.settingsMenu();
            Zeige(menu, () =>
            {
                var seiten = (ListBox)C(menu, "lstSeiten");
                seiten.SelectedIndex = 2;
                Application.DoEvents();
                var mandant = (TextBox)C(menu, "txtWebId");
                mandant.Text = "4711";
                mandant.DataBindings[0].WriteValue();
                Klicke(menu, "btnSpeichern");
                Assert.Equal("4711", programData.getprogramData().Mandantnr);
                seiten.SelectedIndex = 1;
                Application.DoEvents();
                seiten.SelectedIndex = 2;
                Application.DoEvents();
                Assert.Equal("4711", C(menu, "txtWebId").Text);
            });
        }

        [Fact]
        public void NummernkreisVergibtNummernBisZumEndeDesBereichs()
        {
            Oeffne();
            Speichere(new NrKreise { KreisName = "RECHNUNG", BelegJahr = 2024, Von = 1000, Bis = 1001, Erhoehung = 1, VorZeichen = "R#BY-" });
            Assert.Equal("R2024-1000", pro.handwerk.net.Forms.Tools.NummernKreise.getBelegNummer("RECHNUNG", "2024"));
            pro.handwerk.net.Forms.Tools.NummernKreise.setAktuelleBelegNummer("RECHNUNG", 1000, 2024);
            Assert.Equal("R2024-1001", pro.handwerk.net.Forms.Tools.NummernKreise.getBelegNummer("RECHNUNG", "2024"));
            pro.handwerk.net.Forms.Tools.NummernKreise.setAktuelleBelegNummer("RECHNUNG", 1001, 2024);
            Assert.Equal("ueber", pro.handwerk.net.Forms.Tools.NummernKreise.getBelegNummer("RECHNUNG", "2024"));
            Assert.Equal("", pro.handwerk.net.Forms.Tools.NummernKreise.getBelegNummer("RECHNUNG", "2025"));
        }

        [Fact]
        public void NummernkreiseZeigenDenBereichDesLaufendenJahres()
        {
            Oeffne();
            string jahr = DateTime.Now.Year.ToString();
            Speichere(new NrKreise { KreisName = "ANGEBOT", BelegJahr = DateTime.Now.Year, Von = 101, Bis = 999, Erhoehung = 1, VorZeichen = "AN-" });
            // As the menu opens it: no type and year given.
            var kreise = new pro.handwerk.net.Forms.Tools.NummernKreise();
            Zeige(kreise, () =>
            {
                Assert.Equal(jahr, C(kreise, "cmbJahr").Text);
                Assert.Equal("101", C(kreise, "txtVon").Text);
                Assert.Equal("AN-", C(kreise, "txtVorzeichen").Text);
            });
        }

        [Fact]
        public void NummernkreisOhneGespeichertenBereichLaesstDieAuswahlWechseln()
        {
            Oeffne();
            string jahr = DateTime.Now.Year.ToString();
            // As the stock withdrawal opens it when a range of this year is missing.
            var kreise = new pro.handwerk.net.Forms.Tools.NummernKreise("LAGERENTNAHME", jahr, Language.getString("WARNUNG_NUMMERNKREISE_LEER"));
            Zeige(kreise, () =>
            {
                var art = (ComboBox)C(kreise, "cmbBelegArt");
                var jahre = (ComboBox)C(kreise, "cmbJahr");
                Assert.Equal(jahr, jahre.Text);
                art.SelectedValue = "BESTELLUNG";
                jahre.SelectedValue = (DateTime.Now.Year + 1).ToString();
                Assert.Equal("BESTELLUNG", art.SelectedValue);
                Assert.Equal((DateTime.Now.Year + 1).ToString(), jahre.Text);
                Assert.NotEqual(Language.getString("NUMMERNKREIS_AENDERUNGEN_NOCH_NICHT_GESPEICHERT"), C(kreise, "label1").Text);
            });
        }

        [Fact]
        public void MailvorlagenLegenDieStandardvorlageAnUndSpeichernSie()
        {
            Oeffne();
            var vorlagen = new pro.handwerk.net.Forms.Tools.MailVorlagen();
            Zeige(vorlagen, () => Klicke(vorlagen, "btnSave"));
            DataRow v = Sql("SELECT * FROM mailvorlagen").Rows.Cast<DataRow>().Single();
            Assert.Equal(Language.getString("STD_MAIL_NAME"), v["Name"]);
            Assert.True(Convert.ToBoolean(v["Standard"]));
        }

        [Fact]
        public void NeueMailvorlageLaesstDieStandardvorlageStandard()
        {
            Oeffne();
            var vorlagen = new pro.handwerk.net.Forms.Tools.MailVorlagen();
            Zeige(vorlagen, () =>
            {
                Klicke(vorlagen, "btnBankAdd");
                Klicke(vorlagen, "btnSave");
            });
            Assert.Equal(new[] { true, false }, Sql("SELECT Standard FROM mailvorlagen ORDER BY Id").Rows.Cast<DataRow>().Select(r => Convert.ToBoolean(r[0])));
        }

        [Fact]
        public void AngehakteStandardvorlageWirdGespeichert()
        {
            Oeffne();
            var vorlagen = new pro.handwerk.net.Forms.Tools.MailVorlagen();
            Zeige(vorlagen, () =>
            {
                Klicke(vorlagen, "btnBankAdd");
                // Ticked with the mouse, then back to the first template with the arrow: the box never loses focus.
                ((CheckBox)C(vorlagen, "chxStandard")).Checked = true;
                Klicke(vorlagen, "btnFirst");
                Klicke(vorlagen, "btnSave");
            });
            Assert.Equal(new[] { false, true }, Sql("SELECT Standard FROM mailvorlagen ORDER BY Id").Rows.Cast<DataRow>().Select(r => Convert.ToBoolean(r[0])));
        }

        [Fact]
        public void GetippterVorlagentextBleibtBeimBlaetternUndWirdGespeichert()
        {
            Oeffne();
            var vorlagen = new pro.handwerk.net.Forms.Tools.MailVorlagen();
            Zeige(vorlagen, () =>
            {
                // Typed into the box, then on with the picture buttons, which take no focus.
                C(vorlagen, "txtText").Text = "Guten Tag";
                Klicke(vorlagen, "btnBankAdd");
                Klicke(vorlagen, "btnFirst");
                Assert.Equal("Guten Tag", C(vorlagen, "txtText").Text);
                Klicke(vorlagen, "btnSave");
            });
            Assert.Equal("Guten Tag", Sql("SELECT Text FROM mailvorlagen ORDER BY Id").Rows[0][0]);
        }

        [Fact]
        public void PreisberechnungErrechnetDenEinheitspreisUndSpeichertIhn()
        {
            Oeffne();
            BelegPosition pos = SchoDatabaseObjekt.construct<BelegPosition>(true);
            pos.EinzelPreis = 100m;
            var f = new pro.handwerk.net.Forms.Tools.frmPreisBerechnung(pos);
            Zeige(f, () =>
            {
                foreach (var eingabe in new[] { new[] { "txtEKFaktor", "0,8" }, new[] { "txtVKFaktor", "1,5" }, new[] { "txtInstZeit", "2" }, new[] { "txtSollerloes", "45" }, new[] { "txtRedFaktor", "0,9" } })
                {
                    C(f, eingabe[0]).Text = eingabe[1];
                    C(f, eingabe[0]).DataBindings[0].WriteValue();
                }
                Assert.Equal("201,00", C(f, "txtPreisErrechnet").Text);
                Klicke(f, "btnUebernehmen");
            });
            Assert.Equal(201m, f.neuerPreis);
            Assert.Equal(201m, Convert.ToDecimal(Sql("SELECT Einheitspreis FROM belegpos_kalkulation").Rows[0][0]));
        }

        [Fact]
        public void OhneGueltigenSchluesselBleibtDasProgrammImDemomodus()
        {
            string ordner = Oeffne();
            string schluessel = Path.Combine(ordner, "handwerk.keyx");
            programSettings.demo = true;
            string daten = Path.Combine(Path.GetTempPath(), "lizenzdienst" + Guid.NewGuid().ToString("N"));
            var frei = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            frei.Start();
            int port = ((System.Net.IPEndPoint)frei.LocalEndpoint).Port;
            frei.Stop();
            Uri dienst = programSettings.updateUri;
            using (var server = new VendorServer.Server(port, daten))
            {
                programSettings.updateUri = new Uri(server.BaseUrl + "schnittstelle.php");
                var f = new pro.handwerk.net.Forms.RegistrierungForms.FormRegistrierung();
                Zeige(f, () =>
                {
                    C(f, "schoTextBox1").Text = "ABCDE-12345-FGHIJ";
                    Klicke(f, "schoButton1");
                    for (DateTime ende = DateTime.Now.AddSeconds(3); DateTime.Now < ende; Thread.Sleep(50)) Application.DoEvents();
                });
                programSettings.updateUri = dienst;
            }
            Assert.False(File.Exists(schluessel));
            File.WriteAllText(schluessel, "kein gültiger Schlüssel");
            Assert.False(programSettings.checkLizenz());
            Assert.True(programSettings.demo);
        }

        [Fact]
        public void SyncExportiertDieDatenUndImportiertDieAuftraegeDesDienstes()
        {
            Oeffne();
            programData d = programData.getprogramData();
            d.WebId = 4711;
            d.Benutzer = "sync";
            d.Passwort = "geheim";
            Speichere(d);
            Kunden k = SchoDatabaseObjekt.construct<Kunden>(true);
            k.Name = "Meier";
            Speichere(k);
            string daten = Path.Combine(Path.GetTempPath(), "syncdienst" + Guid.NewGuid().ToString("N"));
            using (new VendorServer.Server(80, daten))
            {
                var sync = new pro.handwerk.net.Forms.Sync.syncForm();
                var export = System.Threading.Tasks.Task.Run(() => sync.exportieren());
                Assert.True(export.Wait(60000) && export.Result);
                using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipFile(Directory.GetFiles(Path.Combine(daten, "sync", "4711", "export")).Single()))
                {
                    Assert.Contains(zip.Cast<ICSharpCode.SharpZipLib.Zip.ZipEntry>(), e => e.Name.StartsWith("kunden"));
                }
                string url = "http://sync-service.example/api/v1/admin/4711/import/?username=sync&password=geheim";
                new System.Net.WebClient().UploadString(url, "{\"table_name\":\"kunden\",\"values\":{\"Name\":\"Vom Handy\"}}");
                Assert.Equal(1, sync.importieren());
                Assert.Equal(0, sync.importieren());
                Assert.Equal("[]", new System.Net.WebClient().DownloadString(url));
            }
            DataRow neu = Sql("SELECT * FROM kunden WHERE Name = 'Vom Handy'").Rows.Cast<DataRow>().Single();
            DataRow eintrag = Sql("SELECT * FROM onlineauftraege").Rows.Cast<DataRow>().Single();
            Assert.Equal(Convert.ToInt64(neu["Id"]), Convert.ToInt64(eintrag["Insert_Id"]));
            Assert.Equal("kunden", eintrag["Tabelle"]);
        }
    }
}
