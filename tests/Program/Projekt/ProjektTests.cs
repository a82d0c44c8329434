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
    }
}
