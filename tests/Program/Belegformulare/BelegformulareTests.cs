using System;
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
using pro.handwerk.net.Forms.Belege;
using pro.handwerk.net.Forms.Tools;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Klassen.Settings;
using Xunit;

namespace Tests.Program.Belegformulare
{
    /// <summary>
    /// The document list, standard texts, text blocks, the document dialogs and the stock forms
    /// of 021 on a fresh SQLite database, through the screens as the program joins them. Dialogs
    /// are answered by a timer as a user would.
    /// </summary>
    [Collection("021 Programm")]
    public class BelegformulareTests
    {
        static readonly Type programm = typeof(Beleg).Assembly.GetType("pro.handwerk.net.Program");

        static void Oeffne()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Language.UpdateLanguage("de-DE");
            programSettings.Instance.designMode = false;
            string ordner = Path.Combine(Path.GetTempPath(), "belege" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(ordner);
            programSettings.firmenVersion = "PELNELIX";
            programSettings.Instance.strAppPath = ordner;
            programSettings.dbase = new db();
            programSettings.settings = new dbsettings { createDb = true, strAppPath = ordner, strDatabasePath = Path.Combine(ordner, "Data", "Db") + Path.DirectorySeparatorChar };
            Konfiguration.Instance.NetworkMysql = false;
            programSettings.dbase.createInstance(programSettings.settings);
            programSettings.dbase.createInstance2(programSettings.settings);
            sdb.theDatabase = programSettings.dbase;
            programm.GetMethod("createDatabase").Invoke(null, null);
            if (!(programSettings.Instance.mainForm is mainForm)) programSettings.Instance.mainForm = new mainForm();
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

        static Beleg NeuerBeleg(string art, string nr, string kunde, params BelegPosition[] positionen)
        {
            Beleg b = SchoDatabaseObjekt.construct<Beleg>(true);
            b.BelegArt = art;
            b.BelegNr = nr;
            b.BelegDatum = "01.03.2024";
            b.BelegJahr = 2024;
            b.KundenName = kunde;
            b.Empfaenger_Nachname = kunde;
            BelegGruppe g = new BelegGruppe { Bezeichnung = "Abschnitt 1", MitBerechnen = true };
            foreach (BelegPosition p in positionen) g.BelegPositionen.addItem(p, true);
            b.BelegGruppen.addItem(g, true);
            return Speichere(b);
        }

        static BelegPosition Position(string nr, decimal menge, decimal preis, long katalog = 0)
        {
            return new BelegPosition { ArtikelNr = nr, Artikel_ID = nr, Bezeichnung = nr, Menge = menge, EinzelPreis = preis, Steuersatz = 19, KatalogId = katalog, Rabattfaehig = true };
        }

        /// <summary>
        /// Shows the control in a form as formHelper hosts it, runs the test and closes the form.
        /// Each dialog that comes up meanwhile is handed once to bediene (by its type name);
        /// message boxes are answered with OK.
        /// </summary>
        static void Zeige(Control c, Action test, Action<Form> bediene = null)
        {
            using (Form f = new SchoForms { Size = new System.Drawing.Size(1200, 800) })
            using (var t = new System.Windows.Forms.Timer { Interval = 100 })
            {
                var erledigt = new System.Collections.Generic.HashSet<Form> { f };
                c.Dock = DockStyle.Fill;
                f.Controls.Add(c);
                t.Tick += (s, e) =>
                {
                    foreach (Form d in Application.OpenForms.Cast<Form>().Where(o => o.Visible && !erledigt.Contains(o)).ToList())
                    {
                        erledigt.Add(d);
                        if (d.GetType().Name == "MessageBoxForm") d.DialogResult = DialogResult.OK;
                        else if (bediene != null) d.BeginInvoke((Action)(() => bediene(d)));
                    }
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
            return f.Controls.Find(name, true).First();
        }

        static void Klicke(Control f, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(C(f, name), new object[] { EventArgs.Empty });
        }

        static T Feld<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        [Fact]
        public void BelegEditLaedtUndSpeichertEinenBeleg()
        {
            Oeffne();
            Beleg b = NeuerBeleg("ANGEBOT", "A-1", "Meier", Position("X-1", 2, 10m));
            var edit = new belegEdit(b.Id);
            Zeige(edit, () =>
            {
                Beleg geladen = Feld<Beleg>(edit, "beleg");
                Assert.Equal("A-1", geladen.BelegNr);
                Assert.Single(geladen.BelegGruppen.getListe()[0].BelegPositionen.getListe());
                geladen.Lieferzeit = "2 Wochen";
                Klicke(edit, "btnSave");
            });
            Assert.Equal("2 Wochen", Sql("SELECT Lieferzeit FROM belege WHERE Id = " + b.Id).Rows[0][0]);
        }

        [Fact]
        public void BelegListeFiltertUndOeffnetDenBeleg()
        {
            Oeffne();
            NeuerBeleg("ANGEBOT", "A-1", "Müller");
            NeuerBeleg("RECHNUNG", "R-1", "Meier");
            Beleg r2 = NeuerBeleg("RECHNUNG", "R-2", "Müller");
            var liste = new belegListe();
            Zeige(liste, () =>
            {
                var grid = (DataGridView)C(liste, "pgvBelege");
                Func<string[]> nummern = () => grid.Rows.Cast<DataGridViewRow>().Select(r => ((Beleg)r.DataBoundItem).BelegNr).ToArray();
                Assert.Equal(new[] { "R-2", "R-1", "A-1" }, nummern());
                ((ComboBox)C(liste, "cmbBelegArt")).SelectedValue = "RECHNUNG";
                Assert.Equal(new[] { "R-2", "R-1" }, nummern());
                C(liste, "txtSuche").Text = "Müll";
                Klicke(liste, "btnSearch");
                Assert.Equal(new[] { "R-2" }, nummern());

                grid.Rows[0].Selected = true;
                Klicke(liste, "btnUebernehmen");
                var editor = formManager.Instance.openWindows.Select(w => w.Control).OfType<belegEditSizable>().Single();
                Assert.Equal(r2.Id, Feld<Beleg>(editor, "beleg").Id);
                editor.FindForm().Close();
            }, d => d.DialogResult = DialogResult.Cancel);
        }

        [Fact]
        public void TextbausteineWerdenMitNeuerKategorieAngelegtUndGeloescht()
        {
            Oeffne();
            var bausteine = new textBausteine();
            Zeige(bausteine, () =>
            {
                Klicke(bausteine, "schoButton3");
                C(bausteine, "txtKurzbezeichnung").Text = "Gruß";
                C(bausteine, "cmbKategorie").Text = "Briefe";
                C(bausteine, "rtbText").Text = "Mit freundlichen Grüßen";
                Klicke(bausteine, "schoButton4");
                DataTable t = Sql("SELECT a.Kurzbezeichnung, a.Text, b.Name FROM textbausteine a JOIN txtkategorien b ON a.Kategorie = b.Id");
                Assert.Equal("Gruß", t.Rows[0][0]);
                Assert.Contains("Mit freundlichen Gr", t.Rows[0][1].ToString());
                Assert.Equal("Briefe", t.Rows[0][2]);
                Assert.Single(((DataGridView)C(bausteine, "pgvKate")).Rows);

                Klicke(bausteine, "schoButton2");
                Assert.Empty(Sql("SELECT * FROM textbausteine").Rows);
            }, d => d.DialogResult = DialogResult.OK);
        }

        [Fact]
        public void StandardtextMitTextbausteinGiltFuerNeueBelege()
        {
            Oeffne();
            var kat = Speichere(new TextBaustein_Kategorie { Name = "Briefe" });
            Speichere(new TextBaustein { Kategorie = kat.Id, Kurzbezeichnung = "Anrede", Text = "Guten Tag" });
            var texte = new StandardBelegTexte();
            Zeige(texte, () =>
            {
                Assert.Equal("ANGEBOT", ((ComboBox)C(texte, "cmbBelegArt")).SelectedValue);
                Klicke(texte, "jalrolorButton1");
                Klicke(texte, "btnSave");
            }, d =>
            {
                var auswahl = (TextBausteinAuswahl)d.Controls[0];
                ((DataGridView)C(auswahl, "pgvKate")).Rows[0].Selected = true;
                Klicke(auswahl, "schoButton2");
            });
            Assert.Contains("Guten Tag", Sql("SELECT Kopf FROM belegstandardbausteine WHERE BelegArt = 'ANGEBOT'").Rows[0][0].ToString());

            var edit = new belegEdit();
            Zeige(edit, () => Assert.Contains("Guten Tag", Feld<Beleg>(edit, "beleg").Vortext), d => d.DialogResult = DialogResult.Cancel);
        }
    }
}
