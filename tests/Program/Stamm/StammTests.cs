using System;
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
using pro.handwerk.net.Forms.Personen;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Klassen.Schnittstellen;
using pro.handwerk.net.Klassen.Settings;
using Xunit;

namespace Tests.Program.Stamm
{
    /// <summary>
    /// Customers, suppliers, employees, articles, catalogues, stock, orders and imports of 021 on a
    /// fresh SQLite database, through the screens as the program joins them. Dialogs are answered by
    /// a timer as a user would.
    /// </summary>
    [Collection("021 Programm")]
    public class StammTests
    {
        static void Oeffne()
        {
            string ordner = Programmdaten.NeueDatenbank("stamm");
            Directory.CreateDirectory(Path.Combine(ordner, "Data", "Config"));
            // The editors report "saved" in the main window's status line.
            if (!(programSettings.Instance.mainForm is mainForm) || ((mainForm)programSettings.Instance.mainForm).IsDisposed) programSettings.Instance.mainForm = new mainForm();
        }

        /// <summary>
        /// Runs sql with werte as its parameters @p0, @p1, ...
        /// </summary>
        static DataTable Sql(string sql, params object[] werte)
        {
            return SchoDatabaseObjekt.loadQuery(sql, werte.Select((w, i) => new databaseParameter("@p" + i, w)).ToList());
        }

        static T Speichere<T>(T o, queryInfo qi = null)
        {
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<T>(qi, o), true);
            return o;
        }

        /// <summary>
        /// Shows the control in a form, runs the test and closes the form; message boxes and
        /// confirmations are answered with OK meanwhile.
        /// </summary>
        static void Zeige(Control c, Action test)
        {
            using (Form f = new Form { Size = new System.Drawing.Size(1000, 700) })
            using (var t = new System.Windows.Forms.Timer { Interval = 200 })
            {
                c.Dock = DockStyle.Fill;
                f.Controls.Add(c);
                t.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(o => o.GetType().Name == "MessageBoxForm" || o.GetType().Name == "confirmForm").ToList())
                        box.DialogResult = DialogResult.OK;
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
            Application.DoEvents();
        }

        /// <summary>Types into a bound box and hands the text to the object, as leaving the box does.</summary>
        static void Tippe(Control f, string name, string text)
        {
            Control box = C(f, name);
            if (box is ortplzbox.plzbox) box = ((ortplzbox.plzbox)box).ortplztxtbox;
            box.Text = text;
            foreach (Binding b in box.DataBindings) b.WriteValue();
        }

        static object Rufe(object o, string methode, params object[] args)
        {
            return o.GetType().GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        static int Zeilen(Control f, string grid)
        {
            return ((DataGridView)C(f, grid)).Rows.Count;
        }

        static Kunden Kunde(string name, params string[] vornamen)
        {
            Kunden k = SchoDatabaseObjekt.construct<Kunden>(true);
            k.Name = name;
            foreach (string v in vornamen)
                k.AdressBezeichnungen.addItem(new personBezeichnungKunde { PersonObjekt = new Person { Vorname = v, Nachname = name, Ort = "Köln" } });
            return Speichere(k);
        }

        static Kataloge Katalog(long lieferantId = 1, long webId = 0)
        {
            Kataloge k = Speichere(new Kataloge { KatalogName = "Hauskatalog", Version = "1.00", LieferantId = lieferantId, Webid = webId });
            KatalogHelper.createDatabases(k.Id);
            return k;
        }

        static queryInfo Tabelle<T>(long katalogId)
        {
            queryGenerator qg = new queryGenerator(typeof(T));
            qg.databaseName = katalogId + programSettings.DatenbankTrenner + ((SchoDatabaseObjekt)Activator.CreateInstance(typeof(T))).databaseName;
            queryInfo qi = new queryInfo();
            qi.addQueryType(typeof(T), qg);
            return qi;
        }

        static Artikel Artikel(Kataloge katalog, string nr, double bestand = 0, double mindest = 0, string einheit = null)
        {
            return Speichere(new Artikel { ArtikelNr = nr, Artikel_ID = katalog.Id + "-" + nr, Bezeichnung = "Artikel " + nr, KatalogId = katalog.Id, LieferantId = katalog.LieferantId,
                Lagerbestand = bestand, Mindestbestand = mindest, Mwsatz = 19, Uvp_preis = 10m, Aufnahmedatum = DateTime.Now, Einheit_artikel = einheit }, Tabelle<Artikel>(katalog.Id));
        }

        [Fact]
        public void NeuerKundeMitZweiPersonenBekommtDieNaechsteKundennummer()
        {
            Oeffne();
            Speichere(new NrKreise { KreisName = "KUNDENNUMMER", BelegJahr = DateTime.Now.Year, Von = 100, Bis = 999, Erhoehung = 1, VorZeichen = "K" });
            var edit = new personEdit();
            Zeige(edit, () =>
            {
                Tippe(edit, "txtName", "Bäckerei Huber");
                Tippe(edit, "txtVorname", "Anna");
                Tippe(edit, "txtNachname", "Huber");
                Tippe(edit, "txtPlz", "80331");
                Klicke(edit, "btnPersonNeu");
                Tippe(edit, "txtBezeichnung", "Filiale");
                Tippe(edit, "txtVorname", "Bernd");
                Klicke(edit, "btnSave");
                Assert.False(edit.needSave);
            });
            Kunden k = Kunden.load(edit.primaryKeyOpen(), 99, null);
            Assert.Equal("K100", k.Kundennummer);
            Assert.Equal(new[] { "Anna", "Bernd" }, k.personenListe.Select(p => p.Vorname).ToArray());
            Assert.Equal("80331", k.hauptAnsprechpartner.Plz);
            Assert.Equal("Filiale", k.AdressBezeichnungen.getListe()[1].Bezeichnung);
            Assert.Equal(100L, Convert.ToInt64(Sql("SELECT Akt FROM NummernKreise").Rows[0][0]));
        }

        /// <summary>Types into a postcode/town box with the focus in it and takes the first place offered.</summary>
        static void Waehle(Control f, string name, string text)
        {
            TextBox box = ((ortplzbox.plzbox)C(f, name)).ortplztxtbox;
            box.Focus();
            Application.DoEvents();
            box.Text = text;
            Application.DoEvents();
            foreach (Keys taste in new[] { Keys.Down, Keys.Enter })
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(taste) });
        }

        [Fact]
        public void PlzUndOrtZeigenNachDerWahlInEinerDerBeidenBoxenBeideWerte()
        {
            Oeffne();
            var edit = new personEdit();
            Zeige(edit, () =>
            {
                Waehle(edit, "txtPlz", "10115");
                Assert.Equal("Berlin", ((ortplzbox.plzbox)C(edit, "txtOrt")).text);
                Waehle(edit, "txtOrt", "Potsd");
                Assert.Equal("14467 Potsdam", ((ortplzbox.plzbox)C(edit, "txtPlz")).text + " " + ((ortplzbox.plzbox)C(edit, "txtOrt")).text);
            });
        }

        [Fact]
        public void KundenlisteUndKundenwahlFindenKundenUeberIhrePersonen()
        {
            Oeffne();
            Kunde("Huber", "Anna", "Bernd");
            Kunden meier = Kunde("Meier", "Carla");
            var liste = new kundenListe();
            Zeige(liste, () =>
            {
                Assert.Equal(2, Zeilen(liste, "pagingGridView1"));
                Tippe(liste, "txtSuche", "carla");
                Klicke(liste, "btnSearch");
                Assert.Equal("Meier", ((Kunden)((DataGridView)C(liste, "pagingGridView1")).Rows[0].DataBoundItem).Name);
                Assert.Equal(1, Zeilen(liste, "pagingGridView1"));
            });
            var wahl = new kundenWahl();
            long gewaehlt = -1;
            Zeige(new Panel(), () =>
            {
                Form f = Application.OpenForms.Cast<Form>().Last();
                f.ControlRemoved += (s, e) => gewaehlt = ((kundenWahl)e.Control).kundenid;
                f.Controls.Add(wahl);
                Application.DoEvents();
                wahl.txtSuche.Text = "carla";
                wahl.suchen();
                Klicke(wahl, "btnOK");
            });
            Assert.Equal(meier.Id, gewaehlt);
        }

        [Fact]
        public void MaximierteKundenlisteBehaeltIhreGroesseZumWiederherstellen()
        {
            Oeffne();
            var liste = new kundenListe();
            formHelper.openForm("", null, null, liste);
            Form f = liste.FindForm();
            var vorher = formManager.getSessionFensterPosition("kundenliste");
            // As the window manager maximizes it: the window covers the working area, and Mono still says Normal.
            f.Bounds = Screen.FromControl(f).WorkingArea;
            Application.DoEvents();
            Assert.Equal(vorher, formManager.getSessionFensterPosition("kundenliste"));
            f.Close();
        }

        [Fact]
        public void KundengruppenWerdenInDerListeAngelegtUndGeloescht()
        {
            Oeffne();
            var liste = new kundengruppeListe();
            Zeige(liste, () =>
            {
                Klicke(liste, "btnAdd");
                Klicke(liste, "btnAdd");
                var grid = (DataGridView)C(liste, "dgvGruppen");
                // The new group's name cell is open for typing.
                grid.EditingControl.Text = "Stammkunden";
                Klicke(liste, "btnSave");
                Assert.Equal(2L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM kundengruppen").Rows[0][0]));
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((Kundengruppe)r.DataBoundItem).Name == "Stammkunden").Cells[0];
                Klicke(liste, "btnDelete");
                Klicke(liste, "btnSave");
            });
            Assert.Equal("Neue Kundengruppe", Sql("SELECT Name FROM kundengruppen").Rows.Cast<DataRow>().Single()[0]);
        }

        [Fact]
        public void LieferantMitAnsprechpartnerWirdAngelegtGelistetUndGewaehlt()
        {
            Oeffne();
            var edit = new lieferantEdit(true);
            Zeige(edit, () =>
            {
                Tippe(edit, "txtLieferantennummer", "L-100");
                Tippe(edit, "txtName", "Sanitär Großhandel");
                Tippe(edit, "txtNachname", "Meier");
                Klicke(edit, "btnSave");
            });
            Assert.True(edit.lieferant.Id > 0);
            Lieferant geladen = SchoDatabaseObjekt.db_load<Lieferant>(edit.lieferant.Id, 3);
            Assert.Equal("L-100", geladen.Lieferantennummer);
            Assert.Equal("Meier", geladen.hauptAnsprechpartner.Nachname);

            var liste = new lieferantListe();
            Zeige(liste, () =>
            {
                Tippe(liste, "txtSuche", "meier");
                Klicke(liste, "btnSearch");
                Assert.Equal(1, Zeilen(liste, "pagingGridView1"));
            });
            var wahl = new lieferantenWahl();
            Zeige(wahl, () =>
            {
                wahl.txtSuche.Text = "groß";
                wahl.suchen();
                Klicke(wahl, "btnOK");
            });
            Assert.Equal(geladen.Id, wahl.lieferantenid);
        }

        [Fact]
        public void LieferantWirdMitSeinemLangtextGeladen()
        {
            Oeffne();
            Lieferant l = Speichere(new Lieferant { Name = "Großhandel", Langtext = "Liefert nur werktags." });
            Assert.Equal("Liefert nur werktags.", SchoDatabaseObjekt.db_load<Lieferant>(l.Id, 3).Langtext);
        }

        [Fact]
        public void MitarbeiterBekommtSeinenZugangFuerDieMobileApp()
        {
            Oeffne();
            programData d = programData.getprogramData();
            d.WebId = 4711;
            d.Benutzer = "sync";
            d.Passwort = "geheim";
            Speichere(d);
            Mitarbeiter m = SchoDatabaseObjekt.construct<Mitarbeiter>(true);
            m.benutzername = "anna";
            m.Personen.addItem(new Person { Vorname = "Anna", Nachname = "Berg" });
            Speichere(m);
            // The program's own address of the account service (host schoabs.vendor.example, port 80).
            using (new VendorServer.Server(80, Path.Combine(programSettings.Instance.strAppPath, "dienst")))
            {
                var edit = new mitarbeiterEdit(m.Id);
                Zeige(new Panel(), () =>
                {
                    formHelper.openForm("", null, null, edit);
                    Tippe(edit, "txtBenutzerOnline", "AB");
                    Klicke(edit, "btnZugangsdaten");
                    // The boxes show the stored web id and password; closing validates every box, and a question
                    // is answered with Speichern.
                    Assert.Equal("4711", C(edit, "jalrolorTextBox3").Text);
                    Assert.NotEqual("", C(edit, "jalrolorTextBox2").Text);
                    edit.FindForm().Close();
                });
            }
            DataRow zugang = SchoDatabaseObjekt.loadQuery("SELECT pad_id, pad_kuerzel, pad_kennwort FROM mitarbeiter WHERE Id = @id",
                new System.Collections.Generic.List<databaseParameter> { new databaseParameter("@id", m.Id) }).Rows[0];
            Assert.Equal("4711|AB", zugang["pad_id"] + "|" + zugang["pad_kuerzel"]);
            Assert.NotEqual("", Convert.ToString(zugang["pad_kennwort"]));
        }

        [Fact]
        public void MitarbeiterlisteSuchtUeberDenNamen()
        {
            Oeffne();
            foreach (string name in new[] { "Anna", "Bernd" })
            {
                Mitarbeiter m = SchoDatabaseObjekt.construct<Mitarbeiter>(true);
                m.benutzername = name.ToLower();
                m.Personen.addItem(new Person { Vorname = name, Nachname = "Berg" });
                Speichere(m);
            }
            var liste = new mitarbeiterListe();
            Zeige(liste, () =>
            {
                Application.DoEvents();
                Assert.Equal(2, Zeilen(liste, "pagingGridView1"));
                Tippe(liste, "txtSuche", "Bernd");
                Klicke(liste, "btnSearch");
                Assert.Equal("bernd", ((Mitarbeiter)((DataGridView)C(liste, "pagingGridView1")).Rows[0].DataBoundItem).benutzername);
            });
        }

        /// <summary>
        /// Shows the screen in a program window as formHelper hosts it, puts the focus into one of
        /// its boxes and presses the keys there.
        /// </summary>
        static void Druecke(Control screen, string feld, Keys tasten, Action danach)
        {
            using (SchoForms f = new SchoForms { Size = new System.Drawing.Size(1100, 720) })
            {
                screen.Dock = DockStyle.Fill;
                f.Controls.Add(screen);
                f.Show();
                Application.DoEvents();
                C(screen, feld).Focus();
                Application.DoEvents();
                object[] args = { new Message(), tasten };
                typeof(SchoForms).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, args);
                danach();
                f.Close();
            }
        }

        [Fact]
        public void MitarbeiterAdresseWirdMitAltCKopiertUndImProjektMitAltVEingefuegt()
        {
            Oeffne();
            Mitarbeiter m = SchoDatabaseObjekt.construct<Mitarbeiter>(true);
            m.benutzername = "anna";
            m.Personen.addItem(new Person { Vorname = "Anna", Nachname = "Bauer", Strasse = "Hauptstr. 5", Plz = "14467", Ort = "Potsdam" });
            Speichere(m);
            Druecke(new mitarbeiterEdit(m.Id), "jalrolorTextBox7", Keys.Alt | Keys.C, () =>
                Assert.Equal("Kopiert", ((ToolStripStatusLabel)typeof(mainForm).GetField("lblStatus", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(programSettings.Instance.mainForm)).Text));
            var projekt = new projektEdit();
            Druecke(projekt, "txtAnschrift1", Keys.Alt | Keys.V, () =>
            {
                Assert.Equal("Hauptstr. 5", C(projekt, "txtAnschrift2").Text);
                Assert.Equal("14467 Potsdam", ((ortplzbox.plzbox)C(projekt, "txtAnschrift3neu")).text);
            });
        }

        [Fact]
        public void MitarbeiterEinfuegenZeigtDieKopiertePersonAuchImFokussiertenFeld()
        {
            Oeffne();
            Mitarbeiter m = SchoDatabaseObjekt.construct<Mitarbeiter>(true);
            m.Personen.addItem(new Person { Vorname = "Anna", Nachname = "Bauer" });
            Speichere(m);
            new Person { Vorname = "Otto", Nachname = "Kern" }.CopyToClipboard();
            var edit = new mitarbeiterEdit(m.Id);
            Druecke(edit, "jalrolorTextBox7", Keys.Alt | Keys.V, () =>
            {
                // Saving writes the focused box into the person, as leaving it does.
                edit.Validate();
                Person p = (Person)((BindingSource)typeof(mitarbeiterEdit).GetField("PersonenBindingSource", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit)).Current;
                Assert.Equal("Otto|Otto", C(edit, "jalrolorTextBox7").Text + "|" + p.Vorname);
            });
        }

        [Fact]
        public void ErstePersonBehaeltDasGetippteTelefonWennPlusDieNaechstePersonAnlegt()
        {
            Oeffne();
            var edit = new personEdit();
            Zeige(edit, () =>
            {
                Tippe(edit, "txtName", "Bäckerei Huber");
                Tippe(edit, "txtVorname", "Anna");
                // The cursor stays in the box; + is a picture that takes no focus.
                C(edit, "txtTelefon").Focus();
                C(edit, "txtTelefon").Text = "0221 111111";
                Klicke(edit, "btnPersonNeu");
                Tippe(edit, "txtVorname", "Bernd");
                Klicke(edit, "btnSave");
            });
            Assert.Equal("0221 111111", Kunden.load(edit.primaryKeyOpen(), 99, null).hauptAnsprechpartner.Telefon);
        }

        [Fact]
        public void KundeMitUnlesbaremFaktorImFokussiertenFeldSchliesstOhneAbsturz()
        {
            Oeffne();
            var edit = new personEdit();
            Zeige(edit, () =>
            {
                C(edit, "txtFaktor").Focus();
                C(edit, "txtFaktor").Text = "abc";
                var schliessen = new FormClosingEventArgs(CloseReason.UserClosing, false);
                edit.formIsClosing(edit, schliessen);
                Assert.False(schliessen.Cancel);
            });
        }

        [Fact]
        public void KategorienUndArtikelErscheinenImKatalogbaum()
        {
            Oeffne();
            Kataloge katalog = Katalog(Speichere(new Lieferant { Name = "Großhandel" }).Id);
            var rohre = new kategorieEdit(0, katalog.Id, 1);
            Zeige(rohre, () => { Tippe(rohre, "txtName", "Rohre"); Klicke(rohre, "btnSave"); });
            var kupfer = new kategorieEdit(0, katalog.Id, 1);
            Zeige(kupfer, () =>
            {
                Tippe(kupfer, "txtName", "Kupferrohre");
                ((ComboBox)C(kupfer, "cmbParent")).SelectedIndex = 1;
                Rufe(kupfer, "cmbParent_SelectionChangeCommitted", null, EventArgs.Empty);
                Klicke(kupfer, "btnSave");
            });
            Assert.Equal(rohre.returnKategorieId, kupfer.returnParentId);

            var edit = new artikelEdit(katalog.LieferantId, katalog.Id);
            Zeige(edit, () =>
            {
                Tippe(edit, "txtArtikelNr", "CU15");
                Tippe(edit, "txtArtikelBez", "Kupferrohr 15 mm");
                Rufe(edit, "save");
                Rufe(edit, "setKategorie", kupfer.returnKategorieId, "Kupferrohre");
            });
            Artikel(katalog, "X1");

            var liste = new artikelListeScrollen(katalog.Id) { isReady = true };
            int uebernommen = 0;
            liste.ArtikelUebernehmen += () => uebernommen += liste.pgvArtikel.SelectedRows.Count;
            Zeige(liste, () =>
            {
                Assert.Equal(2, liste.pgvArtikel.Rows.Count);
                var baum = (TreeView)C(liste, "tvKategorien");
                baum.SelectedNode = baum.Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal("Kupferrohr 15 mm", ((Artikel)liste.pgvArtikel.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).Bezeichnung);
                Assert.Equal(rohre.returnKategorieId, liste.gewaehlteParentKatId);
                liste.pgvArtikel.Rows[0].Selected = true;
                Klicke(liste, "btnUebernehmen");
            });
            Assert.Equal(1, uebernommen);

            // A category with subcategories stays; one without goes with its article links.
            var kategorien = new kategorieListe();
            Zeige(kategorien, () =>
            {
                var baum = (TreeView)C(kategorien, "tv");
                baum.SelectedNode = baum.Nodes[0];
                Klicke(kategorien, "btnDelete");
                baum.SelectedNode = baum.Nodes[0].Nodes[0];
                Klicke(kategorien, "btnDelete");
            });
            Assert.Equal("Rohre", Sql("SELECT Name FROM `" + katalog.Id + "_kategorien`").Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM `" + katalog.Id + "_artikel_kategorien`").Rows[0][0]));
        }

        [Fact]
        public void KatalogWirdMitSeinenTabellenAngelegtUndDieMwStGeaendert()
        {
            Oeffne();
            Lieferant l = Speichere(new Lieferant { Name = "Großhandel" });
            var edit = new katalogEdit(0, l.Id);
            Zeige(edit, () =>
            {
                Tippe(edit, "txtKatalogname", "Sanitär 2024");
                Klicke(edit, "btnSpeichern");
            });
            Kataloge katalog = edit.katalog;
            Assert.Equal("Sanitär 2024", Sql("SELECT KatalogName FROM kataloge WHERE LieferantId = @p0", l.Id).Rows[0][0]);
            Artikel(katalog, "A1");
            Zeige(new Panel(), () => Assert.True(KatalogHelper.updateMwStKatalog(katalog.Id, 7m)));
            Assert.Equal(7.0, Convert.ToDouble(Sql("SELECT Mwsatz FROM `" + katalog.Id + "_artikel`").Rows[0][0]));
        }

        static T Offen<T>() where T : Control
        {
            return Application.OpenForms.Cast<Form>().Select(f => f.Controls.OfType<T>().FirstOrDefault()).FirstOrDefault(c => c != null);
        }

        [Fact]
        public void ProduktassistentFuehrtVomLieferantenZurKategorie()
        {
            Oeffne();
            Lieferant l = Speichere(new Lieferant { Name = "Großhandel" });
            using (var wizard = new frmWizard())
            {
                Zeige(new Panel(), () =>
                {
                    wizard.Show();
                    Klicke(wizard, "btnSearchLieferant");
                    var wahl = wizard.Controls.OfType<lieferantenWahl>().Single();
                    wahl.txtSuche.Text = "groß";
                    wahl.suchen();
                    Klicke(wahl, "btnOK");
                    Assert.True(C(wizard, "picKatalog").Enabled);

                    Klicke(wizard, "picKatalog");
                    var katalog = Offen<katalogEdit>();
                    Tippe(katalog, "txtKatalogname", "Eigenbau");
                    Klicke(katalog, "btnSpeichern");
                    katalog.FindForm().Close();
                    Application.DoEvents();
                    Assert.True(C(wizard, "picKategorie").Enabled);

                    Klicke(wizard, "picKategorie");
                    var kategorie = Offen<kategorieEdit>();
                    Tippe(kategorie, "txtName", "Abgas");
                    Klicke(kategorie, "btnSave");
                    Application.DoEvents();
                    Assert.True(C(wizard, "picArtikel").Enabled);
                });
            }
            Assert.Equal("Eigenbau|" + l.Id, Sql("SELECT KatalogName, LieferantId FROM kataloge").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).Single());
            Assert.Equal("Abgas", Sql("SELECT Name FROM `1_kategorien`").Rows[0][0]);
        }

        static void Buche(Artikel a, int art, string anzahl, int grund)
        {
            var buchung = new LagerEinAus(a);
            Zeige(buchung, () =>
            {
                ((ComboBox)C(buchung, "cmbArt")).SelectedIndex = art;
                ((ComboBox)C(buchung, "cmbGrund")).SelectedIndex = grund;
                C(buchung, "txtAnzahl").Text = anzahl;
                Klicke(buchung, "schoButton1");
            });
        }

        [Fact]
        public void LagerEingangUndEntnahmeFuehrenBestandVerlaufUndLagerliste()
        {
            Oeffne();
            Kataloge katalog = Katalog();
            Artikel a = Artikel(katalog, "CU15");
            Artikel(katalog, "OHNE");
            Buche(a, 0, "5", 2);
            Buche(a, 1, "2", 0);
            Assert.Equal(3.0, Convert.ToDouble(Sql("SELECT Lagerbestand FROM `" + katalog.Id + "_artikel` WHERE ArtikelNr = 'CU15'").Rows[0][0]));
            Assert.Equal(new[] { "EINGANG|5|LAGEREINGANG", "AUSGANG|2|ENTNAHME" },
                Sql("SELECT Aktion, Anzahl, Zeile FROM Lagerverlauf ORDER BY Id").Rows.Cast<DataRow>().Select(r => r[0] + "|" + Convert.ToInt32(r[1]) + "|" + r[2].ToString().ToUpper()).ToArray());

            var verlauf = new LagerVerlaufListe(a);
            Zeige(verlauf, () => Assert.Equal(2, Zeilen(verlauf, "dgvVerlauf")));
            var lager = new artikelListeScrollen(true);
            Zeige(lager, () => Assert.Equal("CU15", ((Artikel)lager.pgvArtikel.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).ArtikelNr));
        }

        [Fact]
        public void ArtikelBehaeltDieAusDerListeGewaehlteEinheit()
        {
            Oeffne();
            Kataloge katalog = Katalog();
            Artikel a = Artikel(katalog, "KI20", einheit: "ST");
            var edit = new artikelEdit(a.Artikel_ID, a.Id, a.LieferantId, katalog.Id);
            Zeige(edit, () =>
            {
                var liste = (ComboBox)C(edit, "cmbArtikelEinheit");
                liste.SelectedItem = "lfdm.";
                liste.DataBindings[0].WriteValue();
                // Closing validates every box, the unit's text box under the list too.
                C(edit, "txtArtikelEinheitArtikel").DataBindings[0].WriteValue();
                Rufe(edit, "save");
            });
            Assert.Equal("lfdm.", Sql("SELECT Einheit_artikel FROM `" + katalog.Id + "_artikel`").Rows[0][0]);
        }

        [Fact]
        public void LagerbuchungZeigtSichImArtikeleditorUndBleibtBeimSpeichern()
        {
            Oeffne();
            Kataloge katalog = Katalog();
            Artikel a = Artikel(katalog, "CU15");
            var edit = new artikelEdit(a.Artikel_ID, a.Id, a.LieferantId, katalog.Id);
            Zeige(edit, () =>
            {
                // The editor's button opens the booking.
                Klicke(edit, "schoButton3");
                var buchung = Offen<LagerEinAus>();
                ((ComboBox)C(buchung, "cmbGrund")).SelectedIndex = 2;
                C(buchung, "txtAnzahl").Text = "40";
                Klicke(buchung, "schoButton1");
                Assert.Equal("40", C(edit, "schoTextBox4").Text);
                // Leaving the stock box hands its text to the article, then Speichern.
                Tippe(edit, "schoTextBox4", C(edit, "schoTextBox4").Text);
                Rufe(edit, "save");
            });
            Assert.Equal(40.0, Convert.ToDouble(Sql("SELECT Lagerbestand FROM `" + katalog.Id + "_artikel`").Rows[0][0]));
        }

        [Fact]
        public void BestellungKommtMitLieferantInDieBestellliste()
        {
            Oeffne();
            Lieferant l = Speichere(new Lieferant { Name = "Großhandel" });
            Beleg b = SchoDatabaseObjekt.construct<Beleg>(true);
            b.BelegArt = "BESTELLUNG";
            b.BelegNr = "B-1";
            b.LieferantId = l.Id;
            Speichere(b);
            Assert.Equal("SUCCESS", programSettings.BestellHelper.addBelegToBestellungen(b.Id));
            Assert.Equal("FAILED_ALREADY_IN", programSettings.BestellHelper.addBelegToBestellungen(b.Id));
            var liste = new pro.handwerk.net.Forms.BestellungenListe();
            Zeige(liste, () =>
            {
                var grid = (DataGridView)C(liste, "dgvBestellungen");
                Assert.Equal("B-1|Großhandel", grid.Rows[0].Cells[0].Value + "|" + grid.Rows[0].Cells[2].Value);
                Klicke(liste, "btnDelete");
                Assert.Equal(0, grid.Rows.Count);
            });
        }

        [Fact]
        public void IghKatalogWirdMitLieferantKategorienUndArtikelnImportiert()
        {
            Oeffne();
            string datei = Path.Combine(programSettings.Instance.strAppPath, "igh.xml");
            File.WriteAllText(datei, "<IGH><Firma><Firma_Text>Kamin AG</Firma_Text></Firma>"
                + "<Adresse><ADR_KONTAKT>Berg</ADR_KONTAKT><ADR_Ort>Bern</ADR_Ort></Adresse>"
                + "<Katalog><Txt_Katalog>Abgas</Txt_Katalog><Versions_Jahr>2024</Versions_Jahr><Versions_Nr>3</Versions_Nr><Dat_Valid_Von>2024-01-01</Dat_Valid_Von></Katalog>"
                + "<Register_Element_1><Register_Element_1_Id>7</Register_Element_1_Id><Txt>Rohre</Txt></Register_Element_1>"
                + "<Element_2><Element_2_Id>3</Element_2_Id><Register_Element_1_Id>7</Register_Element_1_Id><Txt>DN 100</Txt></Element_2>"
                + "<Element2_Nr><Element2_Nr_Text>R100</Element2_Nr_Text><Element_2_Id>3</Element_2_Id></Element2_Nr>"
                + "<Artikel><Artikel_Id>1</Artikel_Id><Art_Nr_Anbieter>R100</Art_Nr_Anbieter><Art_Txt_Kurz>Rohr 100</Art_Txt_Kurz></Artikel></IGH>");
            var ds = new DataSet();
            ds.ReadXml(datei);
            using (var import = new frmIGHimport())
            {
                Zeige(new Panel(), () =>
                {
                    import.Show();
                    import.GetType().GetField("_dsXml", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(import, ds);
                    Assert.True((bool)Rufe(import, "GetAndReadKatalog"));
                    Rufe(import, "_InsertKatalog", new System.Collections.Generic.List<object> { ds });
                });
            }
            Lieferant l = SchoDatabaseObjekt.db_load<Lieferant>(1, 3);
            Assert.Equal("Kamin AG|Berg", l.Name + "|" + l.hauptAnsprechpartner.Nachname);
            Assert.Equal("Kamin AG - Abgas - 2024|3.00", Sql("SELECT KatalogName, Version FROM kataloge").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).Single());
            Assert.Equal(new[] { "Rohre|0", "DN 100|1" }, Sql("SELECT Name, ParentId FROM `1_kategorien` ORDER BY Id").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).ToArray());
            Assert.Equal("1-R100|Rohr 100", Sql("SELECT Artikel_ID, Bezeichnung FROM `1_artikel`").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).Single());
            Assert.Equal(new[] { 1L, 2L }, Sql("SELECT KategorieId FROM `1_artikel_kategorien` ORDER BY KategorieId").Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray());
            // The imported article (stamped with the time of import) opens in the editor as the article list opens it. An
            // exception while it loads goes to the message loop, which then ends the program.
            string fehler = "";
            ThreadExceptionEventHandler melde = (s, e) => fehler += e.Exception.Message;
            Application.ThreadException += melde;
            var edit = new artikelEdit("1-R100", 1, l.Id, 1);
            Zeige(edit, () =>
            {
                Assert.Equal(DateTime.Today, ((DateTimePicker)C(edit, "dtpArtikelAufnahmedatum")).Value.Date);
                // Its unit (€) is not in the unit list and its weight and price units are empty: the window closes all the same.
                edit.FindForm().Close();
                Assert.True(edit.IsDisposed);
            });
            Application.ThreadException -= melde;
            Assert.Equal("", fehler);
        }

        static object Feld(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static void Warte(Func<bool> fertig)
        {
            DateTime bis = DateTime.Now.AddSeconds(30);
            while (!fertig() && DateTime.Now < bis) { Application.DoEvents(); Thread.Sleep(20); }
            Assert.True(fertig());
        }

        /// <summary>
        /// The catalogue service's data: supplier web id 6 offers catalogue 77 (version 2.0) with the given rows,
        /// and catalogue 78 (version 2.0) with zeilen78 when given.
        /// </summary>
        static string KatalogDienst(string zeilen, string zeilen78 = null)
        {
            string daten = Path.Combine(programSettings.Instance.strAppPath, "dienst");
            Directory.CreateDirectory(Path.Combine(daten, "kataloge", "6"));
            File.WriteAllText(Path.Combine(daten, "kataloge", "6", "kataloge.csv"), "77;Sanitär Online;2.0\n" + (zeilen78 == null ? "" : "78;Heizung Online;2.0\n"));
            foreach (var katalog in new[] { Tuple.Create("77", zeilen), Tuple.Create("78", zeilen78) }.Where(k => k.Item2 != null))
                using (var con = new System.Data.SQLite.SQLiteConnection("Data Source=" + Path.Combine(daten, "kataloge", "6", katalog.Item1 + ".sqlite")))
                {
                    con.Open();
                    new System.Data.SQLite.SQLiteCommand("CREATE TABLE artikel (Id INTEGER, ArtikelNr TEXT, Bezeichnung TEXT, Uvp_preis NUMERIC);"
                        + "CREATE TABLE kategorien (Id INTEGER, ParentId INTEGER, Name TEXT);"
                        + "CREATE TABLE kategorie_to_kategorie (Id INTEGER, KategorieId INTEGER, ChildId INTEGER); CREATE TABLE artikel_kategorien (Id INTEGER, Artikel_ID TEXT, KategorieId INTEGER);"
                        + "CREATE TABLE artikel_to_bild (Id INTEGER, Artikel_ID TEXT, Bildname TEXT);" + katalog.Item2, con).ExecuteNonQuery();
                }
            return daten;
        }

        /// <summary>
        /// Downloads all anzahl catalogues that the stand-in service with daten offers to supplier l, in one
        /// run, waits until they are installed or the import has stopped, and returns the progress line.
        /// </summary>
        static string LadeKataloge(string daten, Lieferant l, int anzahl)
        {
            string meldung = null;
            using (new VendorServer.Server(80, daten))
            {
                var download = new pro.handwerk.net.Forms.KatalogForms.KatalogDownload(l.Id, 6);
                Zeige(new Panel(), () =>
                {
                    download.Show();
                    Warte(() => ((System.Collections.IList)Feld(download, "katalogeListe")).Count == anzahl);
                    Klicke(download, "btnDownload");
                    Warte(() => !(bool)Feld(download, "running") && !(bool)Feld(download, "dbUpdateRunning"));
                    meldung = C(download, "lblProgress").Text;
                    download.Close();
                });
            }
            return meldung;
        }

        [Fact]
        public void KatalogWirdVomDienstHeruntergeladenUndEingespielt()
        {
            Oeffne();
            string daten = KatalogDienst("INSERT INTO artikel VALUES (1, 'P1', 'Pumpe', 99.5), (2, 'P2', 'Ventil', 12); INSERT INTO kategorien VALUES (1, 0, 'Heizung');");
            // The program's own address of the catalogue interface (host handwerk.vendor.example, port 80).
            using (new VendorServer.Server(80, daten))
            {
                Lieferant l = Speichere(new Lieferant { Name = "Großhandel", WebId = 6 });
                var download = new pro.handwerk.net.Forms.KatalogForms.KatalogDownload(l.Id, 6);
                Zeige(new Panel(), () =>
                {
                    download.Show();
                    Warte(() => ((System.Collections.IList)Feld(download, "katalogeListe")).Count == 1);
                    // Without a browser engine the catalogues are chosen in the plain list; one that can be downloaded is ticked.
                    Assert.Equal(CheckState.Checked, ((CheckedListBox)C(download, "lstKataloge")).GetItemCheckState(0));
                    // Not yet installed, the list says so.
                    Assert.EndsWith("2.0 / " + Language.getString("NICHT_INSTALLIERT"), ((CheckedListBox)C(download, "lstKataloge")).Items[0].ToString());
                    Klicke(download, "btnDownload");
                    // The database is read only while the import's worker is not writing to it.
                    Warte(() => !(bool)Feld(download, "dbUpdateRunning") && Sql("SELECT COUNT(*) FROM kataloge").Rows[0][0].ToString() == "1");
                    // Downloaded again in the same window, the catalogue is installed once more (and not dropped by a second pass).
                    Klicke(download, "btnDownload");
                    Warte(() => !(bool)Feld(download, "running") && !(bool)Feld(download, "dbUpdateRunning"));
                    download.Close();
                });
            }
            DataRow k = Sql("SELECT Id, KatalogName, Version, WebId FROM kataloge").Rows[0];
            Assert.Equal("Sanitär Online|2.0|77", k[1] + "|" + k[2] + "|" + k[3]);
            Assert.Equal(new[] { "P1|Pumpe", "P2|Ventil" }, Sql("SELECT ArtikelNr, Bezeichnung FROM `" + k[0] + "_artikel` ORDER BY ArtikelNr").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).ToArray());
            Assert.Equal("Heizung", Sql("SELECT Name FROM `" + k[0] + "_kategorien`").Rows[0][0]);
        }

        [Fact]
        public void KatalogMitUnlesbaremArtikelZeigtDenFehlerUndLaesstDenInstalliertenKatalog()
        {
            Oeffne();
            Lieferant l = Speichere(new Lieferant { Name = "Großhandel", WebId = 6 });
            Kataloge k = Katalog(l.Id, 77);
            Artikel(k, "ALT");
            // The new version's second article has a date that cannot be read: its article table cannot be imported in full.
            string daten = KatalogDienst("ALTER TABLE artikel ADD COLUMN Aufnahmedatum TEXT; INSERT INTO artikel VALUES (1, 'P1', 'Pumpe', 99.5, '2024-01-02'), (2, 'P2', 'Ventil', 12, 'gestern');"
                + "INSERT INTO kategorien VALUES (1, 0, 'Heizung');");
            Assert.StartsWith(Language.getString("FEHLER") + ": ", LadeKataloge(daten, l, 1));
            // Nothing is installed: the catalogue keeps its version, its articles and its (empty) categories.
            Assert.Equal("1.00", Sql("SELECT Version FROM kataloge").Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal("ALT", Sql("SELECT ArtikelNr FROM `" + k.Id + "_artikel`").Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal(0, Sql("SELECT Id FROM `" + k.Id + "_kategorien`").Rows.Count);
        }

        [Fact]
        public void KatalogeEinesDownloadsBehaltenAlleIhreKundenrabatte()
        {
            Oeffne();
            Lieferant l = Speichere(new Lieferant { Name = "Großhandel", WebId = 6 });
            // Both catalogues are installed, each with a customer discount on its category "Heizung" (old Id 99).
            foreach (long webId in new long[] { 77, 78 })
                Speichere(new KategorieKundenRabatt { KundenId = 1, KategorieId = 99, Bezeichnung = "Heizung", Rabatt1 = 10m }, Tabelle<KategorieKundenRabatt>(Katalog(l.Id, webId).Id));
            string daten = KatalogDienst("INSERT INTO kategorien VALUES (1, 0, 'Sanitär'), (2, 0, 'Heizung');", "INSERT INTO kategorien VALUES (1, 0, 'Heizung');");
            Assert.Equal(Language.getString("IMPORT_ABGESCHLOSSEN"), LadeKataloge(daten, l, 2));
            // Each catalogue's discount now points at its new category "Heizung".
            foreach (DataRow k in Sql("SELECT Id FROM kataloge").Rows)
                Assert.Equal(Sql("SELECT Id FROM `" + k[0] + "_kategorien` WHERE Name = 'Heizung'").Rows[0][0].ToString() + "|2.0",
                    Sql("SELECT KategorieId FROM `" + k[0] + "_kategoriekundenrabatt`").Rows.Cast<DataRow>().Single()[0] + "|" + Kataloge.getVersion(Convert.ToInt64(k[0])));
        }

        [Fact]
        public void KatalogDownloadNeinBeiAngemeldetenBenutzernSpieltNichtsEinUndLaesstWeiterarbeiten()
        {
            Oeffne();
            string daten = KatalogDienst("INSERT INTO artikel VALUES (1, 'P1', 'Pumpe', 99.5);");
            // Other users are logged in (two, so that one is not this workstation's own, whatever an earlier login left):
            // the import asks before it installs. The first question is answered No (Abort).
            foreach (string name in new[] { "bernd", "carla" })
            {
                Mitarbeiter m = SchoDatabaseObjekt.construct<Mitarbeiter>(true);
                m.benutzername = name;
                m.loggedin = true;
                Speichere(m);
            }
            var gefragt = new System.Collections.Generic.List<Form>();
            using (new VendorServer.Server(80, daten))
            using (var antwort = new System.Windows.Forms.Timer { Interval = 100 })
            {
                antwort.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(o => o.GetType().Name == "confirmForm" && o.Visible && !gefragt.Contains(o)).ToList())
                    {
                        gefragt.Add(box);
                        box.DialogResult = gefragt.Count == 1 ? DialogResult.Abort : DialogResult.OK;
                    }
                };
                antwort.Start();
                Lieferant l = Speichere(new Lieferant { Name = "Großhandel", WebId = 6 });
                var download = new pro.handwerk.net.Forms.KatalogForms.KatalogDownload(l.Id, 6);
                // Shown on its own (not through Zeige, whose timer answers every question with OK).
                download.Show();
                Warte(() => ((System.Collections.IList)Feld(download, "katalogeListe")).Count == 1);
                Klicke(download, "btnDownload");
                Warte(() => gefragt.Count == 1 && !(bool)Feld(download, "dbUpdateRunning"));
                Assert.Equal(Language.getString("ABGEBROCHEN"), C(download, "lblProgress").Text);
                Assert.Equal(0, Sql("SELECT Id FROM kataloge").Rows.Count);
                // The window works on: downloaded again and answered Start, the catalogue is installed.
                Klicke(download, "btnDownload");
                Warte(() => gefragt.Count == 2 && !(bool)Feld(download, "running") && !(bool)Feld(download, "dbUpdateRunning"));
                download.Close();
                Assert.True(download.IsDisposed);
            }
            DataRow k = Sql("SELECT Id FROM kataloge").Rows.Cast<DataRow>().Single();
            Assert.Equal("P1|Pumpe", Sql("SELECT ArtikelNr, Bezeichnung FROM `" + k[0] + "_artikel`").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).Single());
        }

        [Fact]
        public void KatalogListeDieDerDienstAblehntZeigtDenFehler()
        {
            KatalogFehler((download, dienst) =>
            {
                // The list is asked for again with a session the service no longer knows: it answers 403.
                programSettings.myString = "abgelaufen";
                Rufe(download, "trystartUpdate");
                Warte(() => ((string)Feld(download, "html")).StartsWith(Language.getString("WEBSERVICE_NICHT_ERREICHBAR")));
            });
        }

        [Fact]
        public void KatalogDownloadOhneDienstMeldetDenFehler()
        {
            KatalogFehler((download, dienst) =>
            {
                // The service goes away after the list: the download fails, is reported and ends.
                dienst.Dispose();
                Klicke(download, "btnDownload");
                Warte(() => !(bool)Feld(download, "running"));
                Assert.StartsWith(Language.getString("FEHLER_BEI_DOWNLOAD_VON"), C(download, "lblProgress").Text);
            });
        }

        /// <summary>
        /// Shows the download window of the stand-in service's catalogue until its list is in, then
        /// lets fehlschlag make the service fail; no exception may reach the UI thread.
        /// </summary>
        void KatalogFehler(Action<pro.handwerk.net.Forms.KatalogForms.KatalogDownload, VendorServer.Server> fehlschlag)
        {
            Oeffne();
            string daten = KatalogDienst("INSERT INTO artikel VALUES (1, 'P1', 'Pumpe', 99.5);");
            string fehler = "";
            ThreadExceptionEventHandler melde = (s, e) => fehler += e.Exception.Message;
            Application.ThreadException += melde;
            using (var dienst = new VendorServer.Server(80, daten))
            {
                Lieferant l = Speichere(new Lieferant { Name = "Großhandel", WebId = 6 });
                var download = new pro.handwerk.net.Forms.KatalogForms.KatalogDownload(l.Id, 6);
                Zeige(new Panel(), () =>
                {
                    download.Show();
                    Warte(() => ((System.Collections.IList)Feld(download, "katalogeListe")).Count == 1);
                    fehlschlag(download, dienst);
                    download.Close();
                });
            }
            Application.ThreadException -= melde;
            Assert.Equal("", fehler);
        }

        [Fact]
        public void KatalogDownloadOhneKatalogLaesstKeinenNeuenLieferantenZurueck()
        {
            Oeffne();
            // Nothing is started on port 80: the catalogue service cannot be reached.
            object ersteListe = null;
            using (var t = new System.Windows.Forms.Timer { Interval = 200 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        var auswahl = f as pro.handwerk.net.Forms.KatalogForms.frmKatalogAuswahl;
                        if (auswahl != null && auswahl.listeLieferantWebid.Count == 0)
                        {
                            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(C(auswahl, "picPelnelix"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                            Klicke(auswahl, "btnNext");
                        }
                        var download = f as pro.handwerk.net.Forms.KatalogForms.KatalogDownload;
                        if (download == null) continue;
                        // Closed once the service has answered or failed, without downloading.
                        ersteListe = ersteListe ?? Feld(download, "katalogeListe");
                        if (C(download, "lblProgress").Text != "" || ersteListe != Feld(download, "katalogeListe")) download.Close();
                    }
                };
                t.Start();
                KatalogHelper.katalogeHerunterladen(null);
            }
            Assert.NotNull(ersteListe);
            Assert.Equal(0, Sql("SELECT Id FROM lieferanten").Rows.Count);
        }

        [Fact]
        public void GaebExportSchreibtDasLeistungsverzeichnisMitPreisen()
        {
            Oeffne();
            Beleg b = SchoDatabaseObjekt.construct<Beleg>(true);
            b.BelegArt = "ANGEBOT";
            b.BelegNr = "A-7";
            BelegGruppe g = SchoDatabaseObjekt.construct<BelegGruppe>(true);
            g.Bezeichnung = "Sanitär";
            g.posListe.Add(new BelegPosition { Bezeichnung = "Kupferrohr 15 mm", Menge = 12.5m, Einheit = "m", EinzelPreis = 12.5m, GesamtPreis = 156.25m, Pos_Details = "hart" });
            b.BelegGruppen.addItem(g);
            var gaeb = new GAEB(null, new Kunden { Name = "Huber" }, b) { _bMitPreisen = true, _bmitLangtext = true };
            string[] saetze = Encoding.GetEncoding("ISO-8859-1").GetString(gaeb.ExportD84()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.All(saetze, s => Assert.Equal(80, s.Length));
            Assert.Equal("00,01,02,03,08,11,12,21,22,25,26,31,99", string.Join(",", saetze.Select(s => s.Substring(0, 2))));
            Assert.Equal("9084", saetze[0].Substring(10, 4));
            Assert.Equal("01.0010  N 00000012500m   ", saetze[7].Substring(2, 26));
            Assert.Equal("01.0010  00000001250000000015625", saetze[8].Substring(2, 32).TrimEnd());
            Assert.Equal("Huber", saetze[3].Substring(2).Trim().Substring(0, 5));
            Assert.Equal("000013", saetze[12].Substring(74));
        }

        [Fact]
        public void LegierungszuschlagWirdBeimSchliessenMitSpeichernGespeichert()
        {
            Oeffne();
            Speichere(new Werkstoff { WerkstoffNr = "1.4301", Beschreibung = "V2A", Faktor = 2.85m });
            var liste = new lzListe();
            Zeige(liste, () =>
            {
                Klicke(liste, "btnBearbeiten");
                var edit = Offen<pro.handwerk.net.Forms.Settings.lzEdit>();
                Tippe(edit, "txtFaktor", "2,95");
                // Closing asks; the dialog is answered with Speichern.
                edit.FindForm().Close();
                Application.DoEvents();
            });
            Assert.Equal(2.95m, Convert.ToDecimal(Sql("SELECT Faktor FROM Werkstoffe").Rows[0][0]));
        }

        [Fact]
        public void IghImportFragtBeiVorhandenemKatalogUndFolgtDerAntwort()
        {
            Oeffne();
            string datei = Path.Combine(programSettings.Instance.strAppPath, "igh.xml");
            File.WriteAllText(datei, "<IGH><Firma><Firma_Text>Kamin AG</Firma_Text></Firma><Adresse><ADR_KONTAKT>Berg</ADR_KONTAKT></Adresse>"
                + "<Katalog><Txt_Katalog>Abgas</Txt_Katalog><Versions_Jahr>2024</Versions_Jahr><Versions_Nr>3</Versions_Nr><Dat_Valid_Von>2024-01-01</Dat_Valid_Von></Katalog>"
                + "<Register_Element_1><Register_Element_1_Id>7</Register_Element_1_Id><Txt>Rohre</Txt></Register_Element_1>"
                + "<Element_2><Element_2_Id>3</Element_2_Id><Register_Element_1_Id>7</Register_Element_1_Id><Txt>DN 100</Txt></Element_2>"
                + "<Element2_Nr><Element2_Nr_Text>R100</Element2_Nr_Text><Element_2_Id>3</Element_2_Id></Element2_Nr>"
                + "<Artikel><Artikel_Id>1</Artikel_Id><Art_Nr_Anbieter>R100</Art_Nr_Anbieter><Art_Txt_Kurz>Rohr 100</Art_Txt_Kurz></Artikel></IGH>");
            // Mono's file dialog stops at an error on a remembered folder that is gone: the test starts without one.
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".mono", "mwf_config"));
            DialogResult antwort = DialogResult.None;
            int gefragt = 0;
            using (var import = new frmIGHimport())
            using (var t = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // The file dialog gets the file, the question the answer the step gives, as a user would.
                t.Tick += (s, e) =>
                {
                    foreach (Form d in Application.OpenForms.Cast<Form>().Where(o => o.GetType().Name == "DialogForm").ToList())
                    {
                        d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = datei;
                        ((Button)d.AcceptButton).PerformClick();
                    }
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(o => o.GetType().Name == "MessageBoxForm").ToList())
                    {
                        gefragt++;
                        box.DialogResult = antwort;
                    }
                };
                t.Start();
                import.Show();
                Func<DialogResult, long[]> importiere = a =>
                {
                    antwort = a;
                    Klicke(import, "btnBrowse");
                    Assert.True(C(import, "btnImport").Enabled);
                    Klicke(import, "btnImport");
                    Warte(() => !(bool)Feld(import, "bIsRunning"));
                    // The import empties the loaded file: Import waits for the file to be loaded again.
                    Assert.False(C(import, "btnImport").Enabled);
                    return Sql("SELECT Id FROM kataloge").Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray();
                };
                Assert.Equal(new[] { 1L }, importiere(DialogResult.None));
                Assert.Equal(0, gefragt);
                Assert.Equal(new[] { 1L }, importiere(DialogResult.No));
                Assert.Equal(1, gefragt);
                Assert.Equal(new[] { 2L }, importiere(DialogResult.Yes));
                Assert.Equal(2, gefragt);
                import.Close();
            }
        }

        [Fact]
        public void ProduktassistentZeigtSeineArtikelInDerGewaehltenKategorie()
        {
            Oeffne();
            Lieferant l = Speichere(new Lieferant { Name = "Großhandel" });
            Kataloge katalog = Katalog(l.Id);
            var ventile = new kategorieEdit(0, katalog.Id, l.Id);
            Zeige(ventile, () => { Tippe(ventile, "txtName", "Ventile"); Klicke(ventile, "btnSave"); });
            using (var wizard = new frmWizard())
            {
                Zeige(new Panel(), () =>
                {
                    wizard.Show();
                    // Steps 1 to 3 as ProduktassistentFuehrtVomLieferantenZurKategorie goes through them.
                    foreach (var schritt in new[] { Tuple.Create("lieferant", (object)l), Tuple.Create("katalog", (object)katalog), Tuple.Create("kategorieId", (object)ventile.returnKategorieId) })
                        typeof(frmWizard).GetField(schritt.Item1, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(wizard, schritt.Item2);
                    Klicke(wizard, "picArtikel");
                    var liste = Offen<artikelListeScrollen>();
                    artikelEdit edit = null;
                    foreach (string nr in new[] { "V1", "V2", "V3" })
                    {
                        Klicke(liste, "btnAdd");
                        // The second and third editor open as tabs beside the first.
                        edit = (artikelEdit)Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.Find("artikelEdit", true)).Last();
                        Tippe(edit, "txtArtikelNr", nr);
                        Rufe(edit, "save");
                    }
                    Assert.Equal(new[] { "V1", "V2", "V3" }, liste.pgvArtikel.Rows.Cast<DataGridViewRow>().Select(r => ((Artikel)r.DataBoundItem).ArtikelNr).ToArray());
                    // Material and length unit are chosen in the shown editor's lists. The editors' window closes; the
                    // question on closing is answered with Speichern.
                    ((ComboBox)C(edit, "cmbWerkstoff")).SelectedItem = "1.4404";
                    ((ComboBox)C(edit, "cmbArtikellaengeEinheit")).SelectedItem = "mm";
                    Form editoren = Application.OpenForms.Cast<Form>().First(f => f.Controls.Find("artikelEdit", true).Any());
                    editoren.Close();
                    Assert.True(editoren.IsDisposed);
                    liste.FindForm().Close();
                });
            }
            Assert.Equal("V3|1.4404|mm", Sql("SELECT ArtikelNr, Werkstoff, Einheit_laenge FROM `1_artikel` WHERE Werkstoff IS NOT NULL").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1] + "|" + r[2]).Single());
            Assert.Equal(new[] { "1-V1|1", "1-V2|1", "1-V3|1" }, Sql("SELECT Artikel_ID, KategorieId FROM `1_artikel_kategorien` ORDER BY Artikel_ID").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).ToArray());
        }

        [Fact]
        public void KatalogUndArtikelFragenNachDemSpeichernNurNachEinerAenderung()
        {
            Oeffne();
            // As Program.Main sets it: a closed window leaves the window list.
            programSettings.Instance.designMode = false;
            Lieferant l = Speichere(new Lieferant { Name = "Großhandel" });
            Assert.Equal(1, Fragen(() =>
            {
                // The catalogue as the product assistant opens it, saved with the defaults it shows, closes without the question.
                var katalog = new katalogEdit(0, l.Id);
                formHelper.openForm("", null, null, katalog);
                Assert.Equal("Eigener Katalog|1.00", C(katalog, "txtKatalogname").Text + "|" + C(katalog, "txtVersion").Text);
                Klicke(katalog, "btnSpeichern");
                katalog.FindForm().Close();
                var kategorie = new kategorieEdit(0, katalog.katalog.Id, l.Id);
                Zeige(kategorie, () => { Tippe(kategorie, "txtName", "Ventile"); Klicke(kategorie, "btnSave"); });
                var liste = new artikelListeScrollen(katalog.katalog.Id, l.Id, 0, kategorie.returnKategorieId);
                formHelper.openForm("", null, null, liste);
                // Two new articles, saved, the second then changed: closing their window asks for the changed one only.
                artikelEdit edit = null;
                foreach (string nr in new[] { "V1", "V2" })
                {
                    Klicke(liste, "btnAdd");
                    edit = (artikelEdit)Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.Find("artikelEdit", true)).Last();
                    Tippe(edit, "txtArtikelNr", nr);
                    Rufe(edit, "save");
                }
                Tippe(edit, "txtArtikelBez", "Ventil");
                edit.FindForm().Close();
                liste.FindForm().Close();
            }));
        }

        /// <summary>
        /// Runs the steps and counts the save questions asked meanwhile, each answered with Zurücksetzen.
        /// </summary>
        static int Fragen(Action schritte)
        {
            int fragen = 0;
            using (var t = new System.Windows.Forms.Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form frage in Application.OpenForms.Cast<Form>().Where(o => o.GetType().Name == "confirmForm" && o.Visible).ToList())
                    {
                        fragen++;
                        frage.DialogResult = DialogResult.Cancel;
                    }
                };
                t.Start();
                schritte();
            }
            return fragen;
        }

        [Fact]
        public void KatalogartikelInFremderEinheitFragtBeimSchliessenNurNachEinerAenderung()
        {
            Oeffne();
            programSettings.Instance.designMode = false;
            Kataloge katalog = Katalog();
            // As a downloaded catalogue holds it: stamped with the time of day, in a unit the editor's list lacks.
            Artikel a = Artikel(katalog, "HZ-100", einheit: "Stk");
            Kategorie k = Speichere(new Kategorie { Name = "Heizung" }, Tabelle<Kategorie>(katalog.Id));
            Speichere(new ArtikelKategorien { Artikel_ID = a.Artikel_ID, KategorieId = k.Id }, Tabelle<ArtikelKategorien>(katalog.Id));
            foreach (string bezeichnung in new[] { null, "Ventil" })
            {
                Assert.Equal(bezeichnung == null ? 0 : 1, Fragen(() =>
                {
                    // Opened as the article list opens it.
                    var edit = new artikelEdit(a.Artikel_ID, a.Id, a.LieferantId, katalog.Id);
                    formHelper.openForm("", null, null, edit);
                    if (bezeichnung != null) Tippe(edit, "txtArtikelBez", bezeichnung);
                    edit.FindForm().Close();
                }));
            }
        }

        [Fact]
        public void ArtikelMitUvpAbTausendSchliesstUndFragtNurNachEinerAenderung()
        {
            Oeffne();
            programSettings.Instance.designMode = false;
            Kataloge katalog = Katalog();
            Artikel a = Artikel(katalog, "WP-1");
            Kategorie k = Speichere(new Kategorie { Name = "Heizung" }, Tabelle<Kategorie>(katalog.Id));
            Speichere(new ArtikelKategorien { Artikel_ID = a.Artikel_ID, KategorieId = k.Id }, Tabelle<ArtikelKategorien>(katalog.Id));
            // The box shows its price as "1.234,50"; under Mono closing validates it and must take that text back.
            foreach (string uvp in new[] { "1.234,50", "1.300,00" })
            {
                Form fenster = null;
                Assert.Equal(uvp == "1.234,50" ? 0 : 1, Fragen(() =>
                {
                    var edit = new artikelEdit(a.Artikel_ID, a.Id, a.LieferantId, katalog.Id);
                    formHelper.openForm("", null, null, edit);
                    fenster = edit.FindForm();
                    Tippe(edit, "txtArtikelUVP", uvp);
                    if (uvp == "1.234,50") Rufe(edit, "save");
                    fenster.Close();
                    Application.DoEvents();
                }));
                Assert.True(fenster.IsDisposed);
            }
            Assert.Equal(1234.5m, Convert.ToDecimal(Sql("SELECT Uvp_preis FROM `" + katalog.Id + "_artikel`").Rows[0][0]));
        }
    }
}
