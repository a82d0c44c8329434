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
        static readonly Type programm = typeof(Beleg).Assembly.GetType("pro.handwerk.net.Program");

        static void Oeffne(string firma = "PELNELIX")
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Language.UpdateLanguage("de-DE");
            string ordner = Path.Combine(Path.GetTempPath(), "projekt" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(ordner);
            programSettings.firmenVersion = firma;
            programSettings.Instance.designMode = false;
            programSettings.Instance.strAppPath = ordner;
            programSettings.dbase = new db();
            programSettings.settings = new dbsettings { createDb = true, strAppPath = ordner, strDatabasePath = Path.Combine(ordner, "Data", "Db") + Path.DirectorySeparatorChar };
            Konfiguration.Instance.NetworkMysql = false;
            programSettings.dbase.createInstance(programSettings.settings);
            programSettings.dbase.createInstance2(programSettings.settings);
            sdb.theDatabase = programSettings.dbase;
            programm.GetMethod("createDatabase").Invoke(null, null);
            // The screens report to the main window's status line.
            if (programSettings.Instance.mainForm == null) programSettings.Instance.mainForm = new mainForm();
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

        /// <summary>
        /// Shows the control in a form as formHelper hosts it and runs the test; message boxes and
        /// confirmations that come up meanwhile are answered with antwort.
        /// </summary>
        static void Zeige(Control c, Action test, DialogResult antwort = DialogResult.OK)
        {
            using (Form f = c as Form ?? new Form { Size = new System.Drawing.Size(1100, 720) })
            using (var t = new System.Windows.Forms.Timer { Interval = 200 })
            {
                if (f != c) { c.Dock = DockStyle.Fill; f.Controls.Add(c); }
                t.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(o => o.GetType().Name == "MessageBoxForm" || o is pro.handwerk.net.Controls.confirmForm).ToList()) box.DialogResult = antwort;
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
            return f.Controls.Find(name, true).Single();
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
            });
            DataRow p = Sql("SELECT * FROM projekte").Rows.Cast<DataRow>().Single();
            Assert.Equal("Heizung Meier", p["ProjektName"]);
            Assert.Equal("Hauptstr. 5", p["Anschrift2"]);
            Assert.Equal("P-100", p["ProjektNummer"]);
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
            Assert.Equal("Kamin prüfen", Sql("SELECT Notiztext FROM notizen WHERE Projekt_id = " + p.Id).Rows[0][0]);
            Assert.Equal("Angebot", System.Text.Encoding.UTF8.GetString((byte[])Sql("SELECT FileData FROM dokumente WHERE Projekt_id = " + p.Id).Rows[0][0]));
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
    }
}
