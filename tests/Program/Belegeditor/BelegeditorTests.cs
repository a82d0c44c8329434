using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using database;
using pro.handwerk.net;
using pro.handwerk.net.Klassen.Settings;
using Xunit;

namespace Tests.Program.Belegeditor
{
    /// <summary>
    /// The jobs of the document editor (belegEditSizable) on a fresh SQLite database, through the
    /// editor's buttons as a user presses them; its dialogs (print, mail, ...) are answered by a
    /// timer as a user would.
    /// </summary>
    [Collection("021 Programm")]
    public class BelegeditorTests : IDisposable
    {
        static readonly Type programm = typeof(Beleg).Assembly.GetType("pro.handwerk.net.Program");
        readonly string ordner;
        readonly Form host = new Form { Width = 1400, Height = 900 };
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        readonly HashSet<Form> gesehen = new HashSet<Form>();
        /// <summary>What to do with a dialog of this type name; message boxes are closed and their text kept.</summary>
        readonly Dictionary<string, Action<Form>> antworten = new Dictionary<string, Action<Form>>();
        readonly List<string> meldungen = new List<string>();

        public BelegeditorTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Language.UpdateLanguage("de-DE");
            ordner = Path.Combine(Path.GetTempPath(), "belegeditor" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(ordner);
            programSettings.firmenVersion = "PELNELIX";
            programSettings.Instance.strAppPath = ordner;
            programSettings.Instance.strExportPath = Path.Combine(ordner, "Export");
            programSettings.Instance.MitarbeiterName = "Max Bearbeiter";
            programSettings.dbase = new db();
            programSettings.settings = new dbsettings { createDb = true, strAppPath = ordner, strDatabasePath = Path.Combine(ordner, "Data", "Db") + Path.DirectorySeparatorChar };
            Konfiguration.Instance.NetworkMysql = false;
            programSettings.dbase.createInstance(programSettings.settings);
            programSettings.dbase.createInstance2(programSettings.settings);
            sdb.theDatabase = programSettings.dbase;
            programm.GetMethod("createDatabase").Invoke(null, null);
            // The main window shows the status line the screens write to.
            programSettings.Instance.mainForm = new mainForm();
            // The number ranges of this year, as the user sets them up (Nummernkreise).
            foreach (Belegarten art in Enum.GetValues(typeof(Belegarten)))
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(null, new pro.handwerk.net.database.NrKreise { KreisName = art.ToString(), BelegJahr = DateTime.Now.Year, Von = 1000, Bis = 9999, Erhoehung = 1, VorZeichen = art.ToString().Substring(0, 2) + "-" }), true);

            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || gesehen.Contains(f)) continue;
                    string name = f.GetType().Name;
                    if (name.Contains("MessageBox"))
                    {
                        gesehen.Add(f);
                        meldungen.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f));
                        f.BeginInvoke((Action)f.Close);
                    }
                    else if (antworten.ContainsKey(name))
                    {
                        gesehen.Add(f);
                        f.BeginInvoke((Action)(() => { try { antworten[name](f); } catch (OperationCanceledException) { } }));
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            host.Dispose();
        }

        static DataTable Sql(string sql)
        {
            return SchoDatabaseObjekt.loadQuery(sql);
        }

        static T Feld<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Raises the button's Click as a mouse click does (the editor is not on screen).</summary>
        static void Klick(Control c, string button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c.Controls.Find(button, true).Single(), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A new document in the editor as the menu opens it: type, recipient and one position
        /// (2 x 50.00 at 19 % VAT, an article of catalogue 1) added through the section editor.
        /// </summary>
        belegEditSizable NeuerBeleg(Belegarten art)
        {
            var editor = new belegEditSizable { Dock = DockStyle.Fill };
            host.Controls.Add(editor);
            editor.OnShown(EventArgs.Empty);
            Beleg b = Feld<Beleg>(editor, "beleg");
            b.BelegArt = art.ToString();
            b.Empfaenger_Anrede = "Herr";
            b.Empfaenger_Vorname = "Karl";
            b.Empfaenger_Nachname = "Kunde";
            b.Empfaenger_Strasse = "Kundenweg 1";
            b.Empfaenger_Plz = "54321";
            b.Empfaenger_Ort = "Kundenstadt";
            b.Empfaenger_Email = "karl@kunde.example";
            BelegPosition pos = SchoDatabaseObjekt.construct<BelegPosition>(true);
            pos.KatalogId = 1;
            pos.ArtikelNr = "A-100";
            pos.Bezeichnung = "Heizkörperventil";
            pos.Menge = 2;
            pos.EinzelPreis = 50m;
            pos.Steuersatz = 19;
            editor.Controls.Find("schoTabAbschnitte", true).Single().Controls[0].Controls.OfType<belegGruppeEdit>().Single().addArtikelToBeleggruppe(pos);
            return editor;
        }

        [Fact]
        public void NeuerBelegWirdMitNummerPositionUndSummenGespeichert()
        {
            belegEditSizable editor = NeuerBeleg(Belegarten.ANGEBOT);
            Klick(editor, "btnSave");

            DataRow beleg = Sql("SELECT * FROM `belege`").Rows.Cast<DataRow>().Single();
            Assert.Equal("ANGEBOT", beleg["BelegArt"]);
            Assert.NotEqual("", beleg["BelegNr"].ToString());
            Assert.Equal(100m, Convert.ToDecimal(beleg["Gesamtpreis_netto"]));
            Assert.Equal(119m, Convert.ToDecimal(beleg["Gesamtpreis_brutto"]));
            Assert.Equal("Heizkörperventil", Sql("SELECT Bezeichnung FROM `beleg_position`").Rows[0][0]);
            Assert.False(Feld<Beleg>(editor, "beleg").isModified);
        }

        /// <summary>The print dialog once its Load has built the report (else it is looked at again on the next tick).</summary>
        draneTix.frmPrintDialog Druckdialog(Form f)
        {
            var dlg = (draneTix.frmPrintDialog)f;
            if (dlg._sectionDoc == null)
            {
                gesehen.Remove(f);
                throw new OperationCanceledException();
            }
            return dlg;
        }

        static string Text(string pdf)
        {
            var info = new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false };
            using (Process p = Process.Start(info))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return Regex.Replace(text, @"\s+", " ");
            }
        }

        [Fact]
        public void DruckenZeigtDenBelegImDruckdialogUndExportiertIhnAlsPdf()
        {
            belegEditSizable editor = NeuerBeleg(Belegarten.RECHNUNG);
            string pdf = null;
            antworten["frmPrintDialog"] = f =>
            {
                pdf = Druckdialog(f)._exportFile("PDF", ordner, "druck");
                f.Close();
            };
            Klick(editor, "btnDrucken");

            Assert.Empty(meldungen);
            string text = Text(pdf);
            Assert.Contains("RE-1000", text);
            Assert.Contains("Heizkörperventil", text);
            Assert.Contains("Karl Kunde", text);
            Assert.Contains("119,00", text);
            // Printed without booking: the invoice stays open.
            Assert.False(Convert.ToBoolean(Sql("SELECT Gebucht FROM `belege`").Rows[0][0]));
        }
    }
}
