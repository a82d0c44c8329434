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
        static void Oeffne()
        {
            programSettings.Instance.designMode = false;
            Programmdaten.NeueDatenbank("belege");
            if (!(programSettings.Instance.mainForm is mainForm m) || m.IsDisposed) programSettings.Instance.mainForm = new mainForm();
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
            Assert.Equal("2 Wochen", Sql("SELECT Lieferzeit FROM belege WHERE Id = @p0", b.Id).Rows[0][0]);
        }

        static void Ereignis(Control c, string methode)
        {
            typeof(Control).GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void FrachtMwstRabattUndZuschlagWirkenAufDenBeleg()
        {
            Oeffne();
            // The freight goes into the empty section, the other dialogs then act on it.
            Beleg b = NeuerBeleg("ANGEBOT", "A-1", "Meier");
            b.BelegGruppen.getListe()[0].Zuschlag_aktiv = true;
            Speichere(b);
            var edit = new belegEdit(b.Id);
            Zeige(edit, () =>
            {
                Beleg beleg = Feld<Beleg>(edit, "beleg");
                BelegGruppe g = beleg.BelegGruppen.getListe()[0];
                Klicke(edit, "btnFrachtkosten");
                BelegPosition fracht = g.BelegPositionen.getListe().Single();
                Assert.Equal("FRACHT", fracht.ArtikelNr);
                Assert.Equal(25m, fracht.EinzelPreis);
                Assert.False(fracht.Rabattfaehig);

                Klicke(edit, "schoButton6");
                Assert.All(g.BelegPositionen.getListe(), p => Assert.Equal(7m, p.Steuersatz));

                Klicke(edit, "schoButton10");
                Assert.Equal(10m, g.Rabatt);

                Klicke(edit, "btnZuschlag");
                Assert.Equal(5m, beleg.Zuschlag);
                Assert.Equal(Math.Round(g.Abschnitts_Summe_Netto * 0.05m, 2), beleg.zuschlagBerechnet);
            }, d =>
            {
                switch (d.Name)
                {
                    case "frmFrachtkosten":
                        C(d, "txtFrachtkosten").Text = "25,00";
                        Klicke(d, "btnSave");
                        break;
                    case "frmMwst":
                        ((CheckBox)C(d, "chkAllePos")).Checked = true;
                        C(d, "schoTextBox1").Text = "7";
                        Klicke(d, "btnSave");
                        break;
                    case "frmRabattAbschnitte":
                        ((CheckBox)C(d, "chkAlle")).Checked = true;
                        ((CheckBox)C(d, "chkRabatt")).Checked = true;
                        C(d, "schoTextBox1").Text = "10";
                        Klicke(d, "btnSave");
                        break;
                    case "frmZuschlag":
                        C(d, "txtFaktor").Text = "5";
                        Ereignis(C(d, "txtFaktor"), "OnLeave");
                        Klicke(d, "btnSave");
                        break;
                }
            });
        }

        static long Lagerartikel(string nr, double bestand)
        {
            Kataloge katalog = Speichere(new Kataloge { KatalogName = "Eigener", Version = "1" });
            KatalogHelper.createDatabases(katalog.Id);
            queryInfo qi = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(Artikel), 0, "", "", 1);
            gen.databaseName = katalog.Id + programSettings.DatenbankTrenner + new Artikel().databaseName;
            qi.addQueryType(typeof(Artikel), gen);
            Artikel art = SchoDatabaseObjekt.construct<Artikel>(true);
            art.ArtikelNr = art.Artikel_ID = nr;
            art.KatalogId = katalog.Id;
            art.Bezeichnung = "Rohr";
            art.Lagerbestand = bestand;
            art.Mindestbestand = 2;
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Artikel>(qi, art), true);
            foreach (Belegarten art2 in new[] { Belegarten.LAGERENTNAHME, Belegarten.BESTELLUNG, Belegarten.AUFTRAGSBESTAETIGUNG, Belegarten.GUTSCHRIFT })
                Speichere(new NrKreise { KreisName = art2.ToString(), BelegJahr = DateTime.Now.Year, Von = 1, Bis = 999, Erhoehung = 1 });
            return katalog.Id;
        }

        static double Bestand(long katalog, string nr)
        {
            return Convert.ToDouble(Sql("SELECT Lagerbestand FROM `" + katalog + "_artikel` WHERE ArtikelNr = @p0", nr).Rows[0][0]);
        }

        [Fact]
        public void AuftragsbestaetigungEntnimmtUndGutschriftBuchtZurueck()
        {
            Oeffne();
            long katalog = Lagerartikel("A-1", 10);
            var edit = new belegEdit();
            Beleg ab = Feld<Beleg>(edit, "beleg");
            ab.BelegArt = "AUFTRAGSBESTAETIGUNG";
            ab.BelegGruppen.getListe()[0].BelegPositionen.addItem(Position("A-1", 3, 20m, katalog), true);
            Zeige(edit, () => Klicke(edit, "btnSave"), d => { if (d.Name == "LagerEntnahme") Klicke(d, "schoButton2"); else if (d.Controls[0] is belegEdit) d.Close(); });
            Assert.Equal(7, Bestand(katalog, "A-1"));
            DataTable verlauf = Sql("SELECT a.Aktion, a.Anzahl, b.BelegArt FROM Lagerverlauf a JOIN belege b ON a.BelegId = b.Id");
            Assert.Equal("AUSGANG", verlauf.Rows[0][0]);
            Assert.Equal(3m, Convert.ToDecimal(verlauf.Rows[0][1]));
            Assert.Equal("LAGERENTNAHME", verlauf.Rows[0][2]);

            Beleg gutschrift = NeuerBeleg("GUTSCHRIFT", "G-1", "Meier", Position("A-1", 2, 20m, katalog));
            var sizable = new belegEditSizable(gutschrift.Id);
            Zeige(sizable, () => Klicke(sizable, "btnLagerkorrektur"), d => { if (d.Name == "LagerEingang") Klicke(d, "btnSave"); else d.DialogResult = DialogResult.Cancel; });
            Assert.Equal(9, Bestand(katalog, "A-1"));
            Assert.True(SchoDatabaseObjekt.db_load<Beleg>(gutschrift.Id, 1).LagerKorrektur);
            Assert.Equal(2m, Convert.ToDecimal(Sql("SELECT Anzahl FROM Lagerverlauf WHERE Aktion = 'EINGANG'").Rows[0][0]));
        }

        /// <summary>
        /// The withdrawal dialog of a document with 3 of an article that has no stock (and a catalogue
        /// without web id: nothing is proposed for ordering): its row shows the shortfall (-3) in the
        /// Fehlstand column and no extra order (0) in the Zusatz column.
        /// </summary>
        [Fact]
        public void LagerEntnahmeZeigtDenFehlstandUndDieZusatzbestellung()
        {
            Oeffne();
            long katalog = Lagerartikel("A-1", 0);
            Beleg ab = NeuerBeleg("AUFTRAGSBESTAETIGUNG", "AB-1", "Meier", Position("A-1", 3, 20m, katalog));
            using (var dialog = new LagerEntnahme(ab))
            {
                dialog.Show();
                Application.DoEvents();
                LagerEntnahmeControl zeile = dialog.Controls.Find("schoPanel1", true).Single().Controls.OfType<LagerEntnahmeControl>().Single(c => c.nfo != null);
                Assert.Equal(-3m, zeile.nfo.FehlStand);
                Assert.Equal("-3", C(zeile, "lblFehlstand").Text);
                Assert.Equal("0", C(zeile, "lblZusatzbestellt").Text);
                dialog.Close();
            }
        }

        /// <summary>
        /// A withdrawal number range that is used up (Akt = Bis) stops the withdrawal dialog's save, as
        /// a missing one does: no documents are made (they would get no number) and the range opens with
        /// the warning that it is used up.
        /// </summary>
        [Fact]
        public void LagerEntnahmeSpeichertNichtBeiErschoepftemNummernkreis()
        {
            Oeffne();
            long katalog = Lagerartikel("A-1", 10);
            NummernKreise.setAktuelleBelegNummer("LAGERENTNAHME", 999, DateTime.Now.Year);
            Assert.Equal("ueber", NummernKreise.getBelegNummer("LAGERENTNAHME", DateTime.Now.Year.ToString()));
            Beleg ab = NeuerBeleg("AUFTRAGSBESTAETIGUNG", "AB-1", "Meier", Position("A-1", 3, 20m, katalog));
            using (var dialog = new LagerEntnahme(ab))
            {
                dialog.Show();
                Application.DoEvents();
                Klicke(dialog, "schoButton2");
                Application.DoEvents();
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
                Assert.Empty(dialog.belege);
                NummernKreise kreise = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<NummernKreise>()).Single();
                Assert.Equal(Language.getString("WARNUNG_NUMMERNKREISE_UEBERSCHRITTEN"), C(kreise, "label1").Text);
                kreise.FindForm().Close();
                dialog.Close();
            }
        }

        [Fact]
        public void AuftragsbestaetigungEntnimmtEineGebrocheneMengeGenau()
        {
            Oeffne();
            long katalog = Lagerartikel("A-1", 10);
            var edit = new belegEdit();
            Beleg ab = Feld<Beleg>(edit, "beleg");
            ab.BelegArt = "AUFTRAGSBESTAETIGUNG";
            ab.BelegGruppen.getListe()[0].BelegPositionen.addItem(Position("A-1", 2.5m, 20m, katalog), true);
            Zeige(edit, () => Klicke(edit, "btnSave"), d => { if (d.Name == "LagerEntnahme") Klicke(d, "schoButton2"); else if (d.Controls[0] is belegEdit) d.Close(); });
            Assert.Equal(7.5, Bestand(katalog, "A-1"));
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
                var offen = formManager.Instance.openWindows.Select(w => w.Control).OfType<belegEditSizable>().ToList();
                Klicke(liste, "btnUebernehmen");
                var editor = formManager.Instance.openWindows.Select(w => w.Control).OfType<belegEditSizable>().Except(offen).Single();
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

        [Fact]
        public void NeuerBelegFuerKundenOhnePersonWirdAngebotMitStandardtext()
        {
            Oeffne();
            // A firm customer saved without any person.
            Kunden k = SchoDatabaseObjekt.construct<Kunden>(true);
            k.Name = "Hausverwaltung Nord";
            Speichere(k);
            Speichere(new BelegStandardBaustein { BelegArt = "ANGEBOT", Kopf = "Wir bieten an:" });
            var edit = new belegEdit(true, k.Id);
            Zeige(edit, () =>
            {
                Beleg b = Feld<Beleg>(edit, "beleg");
                Assert.Equal(new[] { "ANGEBOT", "Wir bieten an:" }, new[] { b.BelegArt, b.Vortext });
                Assert.Single(b.BelegGruppen.getListe());
            });
        }
    }
}
