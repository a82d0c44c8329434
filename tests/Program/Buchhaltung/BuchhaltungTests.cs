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
    public class BuchhaltungTests
    {
        static readonly Type programm = typeof(Beleg).Assembly.GetType("pro.handwerk.net.Program");

        static string Oeffne()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Language.UpdateLanguage("de-DE");
            string ordner = Path.Combine(Path.GetTempPath(), "buchhaltung" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(ordner);
            programSettings.firmenVersion = "PELNELIX";
            programSettings.Instance.strAppPath = ordner;
            programSettings.Instance.strExportPath = Path.Combine(ordner, "Export");
            programSettings.dbase = new db();
            programSettings.settings = new dbsettings { createDb = true, strAppPath = ordner, strDatabasePath = Path.Combine(ordner, "Data", "Db") + Path.DirectorySeparatorChar };
            Konfiguration.Instance.NetworkMysql = false;
            programSettings.dbase.createInstance(programSettings.settings);
            programSettings.dbase.createInstance2(programSettings.settings);
            sdb.theDatabase = programSettings.dbase;
            programm.GetMethod("createDatabase").Invoke(null, null);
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
                f.Close();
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
    }
}
