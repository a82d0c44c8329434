using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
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
using pro.handwerk.net.database;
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
        readonly string ordner;
        readonly Form host = new Form { Width = 1400, Height = 900 };
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        readonly HashSet<Form> gesehen = new HashSet<Form>();
        /// <summary>What to do with a dialog of this type name; message boxes are closed and their text kept.</summary>
        readonly Dictionary<string, Action<Form>> antworten = new Dictionary<string, Action<Form>>();
        readonly List<string> meldungen = new List<string>();
        readonly CultureInfo kultur = Thread.CurrentThread.CurrentCulture, sprache = Thread.CurrentThread.CurrentUICulture;

        public BelegeditorTests()
        {
            ordner = Programmdaten.NeueDatenbank("belegeditor");
            // As Program.Main sets it: the grids translate their headers.
            programSettings.Instance.designMode = false;
            programSettings.Instance.strExportPath = Path.Combine(ordner, "Export");
            programSettings.Instance.MitarbeiterName = "Max Bearbeiter";
            // An employee without mail settings.
            programSettings.Instance.Mitarbeiter_Mail_Port = "";
            Konfiguration.Instance.usePostservice = false;
            // Without a licence key: demo mode with every document type (as at the start).
            programSettings.checkLizenz();
            // The main window shows the status line the screens write to.
            programSettings.Instance.mainForm = new mainForm();
            // The number ranges of this year, as the user sets them up (Nummernkreise).
            foreach (Belegarten art in Enum.GetValues(typeof(Belegarten)))
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(null, new pro.handwerk.net.database.NrKreise { KreisName = art.ToString(), BelegJahr = DateTime.Now.Year, Von = 1000, Bis = 9999, Erhoehung = 1, VorZeichen = art.ToString().Substring(0, 2) + "-" }), true);

            // Windows an earlier test left open are not this test's dialogs.
            gesehen.UnionWith(Application.OpenForms.Cast<Form>());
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
                        f.BeginInvoke((Action)(() =>
                        {
                            try { antworten[name](f); }
                            catch (OperationCanceledException) { }
                            catch (Exception ex) { meldungen.Add(ex.ToString()); f.Close(); }
                        }));
                    }
                }
            };
            timer.Start();
            Application.ThreadException += fehler;
        }

        /// <summary>An exception in an event handler, as the program's message loop reports it.</summary>
        void fehler(object sender, ThreadExceptionEventArgs e)
        {
            meldungen.Add(e.Exception.Message);
        }

        public void Dispose()
        {
            Application.ThreadException -= fehler;
            timer.Dispose();
            host.Dispose();
            Thread.CurrentThread.CurrentCulture = kultur;
            Thread.CurrentThread.CurrentUICulture = sprache;
            programSettings.firmenVersion = "PELNELIX";
        }

        static IEnumerable<Control> Alle(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alle(k)));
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
        belegEditSizable NeuerBeleg(Belegarten art, Kunden kunde = null)
        {
            var editor = kunde == null ? new belegEditSizable() : new belegEditSizable(true, kunde);
            editor.Dock = DockStyle.Fill;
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
            Abschnitt(editor).addArtikelToBeleggruppe(pos);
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

        /// <summary>
        /// The print dialog once its Load has built the report and enabled its buttons again (else it is
        /// looked at again on the next tick): the report is set on the loading worker's thread before the
        /// dialog takes back its buttons, and a click on a disabled button does nothing.
        /// </summary>
        draneTix.frmPrintDialog Druckdialog(Form f)
        {
            var dlg = (draneTix.frmPrintDialog)f;
            if (dlg._sectionDoc == null || !dlg.Controls.Find("pnlDruck", true).Single().Enabled)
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

        [Fact]
        public void EinstellungenImDruckdialogWirkenAufDenOffenenDialog()
        {
            belegEditSizable editor = NeuerBeleg(Belegarten.ANGEBOT);
            // Where Speichern writes the settings (config.xml), as at the program's start.
            Directory.CreateDirectory(Path.Combine(ordner, "Data", "Config"));
            string vorher = null, nachher = null;
            antworten["frmPrintDialog"] = f =>
            {
                var d = Druckdialog(f);
                vorher = Text(d._exportFile("PDF", ordner, "vorher"));
                // The settings come up over the dialog, which waits for them.
                Klick(d, "btnSetttings");
                nachher = Text(d._exportFile("PDF", ordner, "nachher"));
                f.Close();
            };
            antworten["SchoForms"] = f =>
            {
                ((CheckBox)f.Controls.Find("chxSeitenzahlen_aus", true).Single()).Checked = true;
                Klick(f, "btnSaveSettings");
                f.Close();
            };
            Klick(editor, "btnDrucken");
            Konfiguration.Instance.Seitenzahlen_ausblenden = false;

            Assert.Empty(meldungen);
            Assert.Contains("Seite 1 von 1", vorher);
            Assert.DoesNotContain("Seite 1 von 1", nachher);
        }

        [Fact]
        public void FehlenderNummernkreisWirdUeberDemEditorAbgefragt()
        {
            // No range for offers yet: the first save asks for one.
            programSettings.dbase.Instance.ExecuteNonQuery("DELETE FROM NummernKreise WHERE KreisName = 'ANGEBOT'");
            belegEditSizable editor = NeuerBeleg(Belegarten.ANGEBOT);
            bool modal = false;
            Form owner = null;
            antworten["SchoForms"] = f =>
            {
                modal = f.Modal;
                owner = f.Owner;
                var nk = Alle(f).OfType<pro.handwerk.net.Forms.Tools.NummernKreise>().Single();
                NrKreise kreis = Feld<NrKreise>(nk, "kreis");
                kreis.Von = 1000;
                kreis.Bis = 9999;
                Klick(nk, "btnSave");
                f.Close();
            };
            Klick(editor, "btnSave");
            Assert.True(modal);
            Assert.Same(host, owner);
            // That save stopped at the missing range; the next one takes the first number.
            Klick(editor, "btnSave");

            Assert.Empty(meldungen);
            Assert.Equal("1000", Sql("SELECT BelegNr FROM `belege`").Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal("1000", editor.Controls.Find("txtBelegNummer", true).Single().Text);
        }

        static int FreierPort()
        {
            var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void MailSendetDenBelegAlsPdfAnDenEmpfaenger()
        {
            int smtp = FreierPort();
            using (var server = new VendorServer.Server(FreierPort(), Path.Combine(ordner, "server"), smtp))
            {
                programSettings.Instance.MitarbeiterEmail = "buero@handwerk.example";
                programSettings.Instance.Mitarbeiter_Mail_Servername = "127.0.0.1";
                programSettings.Instance.Mitarbeiter_Mail_Port = smtp.ToString();
                programSettings.Instance.Mitarbeiter_Mail_Benutzername = "buero";
                programSettings.Instance.Mitarbeiter_Mail_Passwort = "geheim";
                Konfiguration.Instance.useMapi = false;
                belegEditSizable editor = NeuerBeleg(Belegarten.ANGEBOT);
                bool gesendet = false;
                antworten["frmSendMail"] = f =>
                {
                    var export = f.Controls.Find("btnExport", true).Single();
                    if (!gesendet)
                    {
                        f.Controls.Find("txtMailadresse", true).Single().Text = "karl@kunde.example";
                        ((CheckBox)f.Controls.Find("cbAcro", true).Single()).Checked = true;
                        gesendet = true;
                        ((Button)export).PerformClick();
                    }
                    else if (export.Enabled)
                    {
                        f.Close();
                        return;
                    }
                    gesehen.Remove(f);
                };
                Klick(editor, "btnSendMail");

                Assert.Empty(meldungen);
                string eml = File.ReadAllText(server.Smtp.Messages().Single());
                Assert.Contains("karl@kunde.example", eml);
                Assert.Contains("Angebot - AN-1000", eml);
                Assert.Contains("AN-1000.pdf", eml);
            }
        }

        [Fact]
        public void PostserviceKnopfGibtDenBelegAlsBriefAnDenPostservice()
        {
            programSettings.firmenVersion = "PRITALIX";
            // The print settings' box "Postservice" (margins for the letter service) is on.
            Konfiguration.Instance.usePostservice = true;
            Konfiguration.Instance.PfadPostserviceDB = Path.Combine(ordner, "post");
            Directory.CreateDirectory(Konfiguration.Instance.PfadPostserviceDB);
            programSettings.Instance.postservice = new TelvaLio.DexPostservice();
            Assert.True(programSettings.Instance.postservice.Initialize(Konfiguration.Instance.PfadPostserviceDB, "Malerbetrieb Muster", "4711", "", ""));
            belegEditSizable editor = NeuerBeleg(Belegarten.RECHNUNG);
            antworten["frmPrintDialog"] = f =>
            {
                Button post = (Button)Druckdialog(f).Controls.Find("btnPostservice", true).Single();
                Assert.True(post.Visible);
                post.PerformClick();
                f.Close();
            };
            Klick(editor, "btnDrucken");

            Assert.Empty(meldungen);
            Assert.True(TelvaLio.Classes.Database.DB.Instance.ProcessNewJobs());
            TelvaLio.Classes.Auftrag brief = TelvaLio.Classes.Auftrag.GetAuftraege(null, true).Single();
            Assert.Equal("Karl Kunde", brief.Name);
            string pdf = Path.Combine(Konfiguration.Instance.PfadPostserviceDB, "RE-1000.pdf");
            Assert.Equal(pdf, brief.Dokumente.Single().Dateiname);
            Assert.Contains("Heizkörperventil", Text(pdf));
            // Sent by post, the invoice is booked.
            Assert.True(Convert.ToBoolean(Sql("SELECT Gebucht FROM `belege`").Rows[0][0]));
        }

        /// <summary>A customer paying by direct debit, with his debit account (as the customer screen saves him).</summary>
        static Kunden Lastschriftkunde()
        {
            var kunde = SchoDatabaseObjekt.construct<Kunden>(true);
            kunde.Name = "Karl Kunde";
            kunde.Kundennummer = "K-1001";
            kunde.Zahlart = Zahlarten.LASTSCHRIFT.ToString();
            kunde.AdressBezeichnungen.addItem(new personBezeichnungKunde { Bezeichnung = "Privat", PersonObjekt = new Person { Anrede = "Herr", Vorname = "Karl", Nachname = "Kunde", Ort = "Kundenstadt" } });
            kunde.Bankverbindungen.addItem(new Bankverbindung { Bankname = "Musterbank", Iban = "DE02120300000000202051", Bic = "BYLADEM1001", MandatsDatum = "01.02.2024", UseForLastschrift = true });
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(null, kunde), true);
            return kunde;
        }

        [Fact]
        public void GebuchteLastschriftRechnungGehtInsSepaRegister()
        {
            Kunden kunde = Lastschriftkunde();
            belegEditSizable editor = NeuerBeleg(Belegarten.RECHNUNG, kunde);
            Beleg b = Feld<Beleg>(editor, "beleg");
            Assert.Equal("DE02120300000000202051", b.Iban);
            Assert.Equal("K-1001", b.SepaMandatsId);

            // Without the SEPA folder of the settings an unbooked direct-debit invoice is not printed.
            Konfiguration.Instance.Sepapfad = "";
            antworten["frmPrintDialog"] = f => f.Close();
            Klick(editor, "btnDrucken");
            Assert.Contains("SEPA", meldungen.Single());
            Assert.DoesNotContain(gesehen, f => f is draneTix.frmPrintDialog);

            // With it: debit date asked, printed and booked; the debit goes into the register there.
            meldungen.Clear();
            Konfiguration.Instance.Sepapfad = Path.Combine(ordner, "sepa");
            Directory.CreateDirectory(Konfiguration.Instance.Sepapfad);
            antworten["frmLastschriftDatum"] = f => f.Close();
            antworten["frmPrintDialog"] = f =>
            {
                Druckdialog(f).InBuchhaltungSpeichern = true;
                f.Close();
            };
            Klick(editor, "btnDrucken");
            Assert.True(Convert.ToBoolean(Sql("SELECT Gebucht FROM `belege`").Rows[0][0]));
            // The register is an Access file (OLE DB): made from its template here, written on Windows.
            Assert.True(File.Exists(Path.Combine(Konfiguration.Instance.Sepapfad, "XLastschrift.mdb")));
        }

        [Fact]
        public void NeuerBelegFuerKundenOhnePersonNimmtSeineLastschriftdaten()
        {
            // A firm customer paying by direct debit, saved without any person.
            var kunde = SchoDatabaseObjekt.construct<Kunden>(true);
            kunde.Name = "Hausverwaltung Nord";
            kunde.Zahlart = Zahlarten.LASTSCHRIFT.ToString();
            kunde.Bankverbindungen.addItem(new Bankverbindung { Bankname = "Musterbank", Iban = "DE02120300000000202051", Bic = "BYLADEM1001", MandatsDatum = "01.02.2024", UseForLastschrift = true });
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(null, kunde), true);
            var editor = new belegEditSizable(true, kunde) { Dock = DockStyle.Fill };
            host.Controls.Add(editor);
            editor.OnShown(EventArgs.Empty);

            Assert.Equal("DE02120300000000202051", editor.Controls.Find("txtIban", true).Single().Text);
        }

        [Fact]
        public void AngebotWirdZurRechnungUmgewandelt()
        {
            belegEditSizable angebot = NeuerBeleg(Belegarten.ANGEBOT);
            Feld<Beleg>(angebot, "beleg").Rabatt = 10;
            Klick(angebot, "btnSave");
            Assert.Equal(107.10m, Convert.ToDecimal(Sql("SELECT Gesamtpreis_brutto FROM `belege`").Rows[0][0]));

            // Choosing another type in the saved offer asks, then opens the invoice made from it.
            host.Show();
            antworten["confirmForm"] = f => f.DialogResult = DialogResult.OK;
            var offen = Application.OpenForms.Cast<Form>().SelectMany(Alle).OfType<belegEditSizable>().ToList();
            ((ComboBox)angebot.Controls.Find("cmbBelegArt", true).Single()).SelectedValue = Belegarten.RECHNUNG.ToString();
            belegEditSizable rechnung = Application.OpenForms.Cast<Form>().SelectMany(Alle).OfType<belegEditSizable>().Except(offen).Single();
            Assert.Equal("ANGEBOT", Feld<Beleg>(angebot, "beleg").BelegArt);
            Klick(rechnung, "btnSave");

            DataTable belege = Sql("SELECT BelegNr, BelegArt, Gesamtpreis_brutto FROM `belege` ORDER BY Id");
            Assert.Equal(new[] { "AN-1000", "RE-1000" }, belege.Rows.Cast<DataRow>().Select(r => r["BelegNr"].ToString()).ToArray());
            Assert.Equal(107.10m, Convert.ToDecimal(belege.Rows[1]["Gesamtpreis_brutto"]));
            Assert.Equal(2, Sql("SELECT * FROM `beleg_position` WHERE Bezeichnung = 'Heizkörperventil'").Rows.Count);
        }

        /// <summary>The context menu on screen (Mono's ToolStripManager keeps every tool strip).</summary>
        static ContextMenuStrip OffenesMenue()
        {
            var strips = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            return strips.Select(w => w.Target).OfType<ContextMenuStrip>().Single(m => m.Visible);
        }

        [Fact]
        public void PersonDesKundenWirdEmpfaengerImEditorUndBeimSpeichern()
        {
            Kunden kunde = Lastschriftkunde();
            var editor = new belegEditSizable { Dock = DockStyle.Fill };
            host.Controls.Add(editor);
            host.Show();
            editor.OnShown(EventArgs.Empty);
            // The customer as the Kunde button sets him.
            Feld<Beleg>(editor, "beleg").KundenId = kunde.Id;
            Klick(editor, "selectRechnungsempfaenger");
            ToolStripItem person = OffenesMenue().Items.Cast<ToolStripItem>().Single();
            Assert.Equal("(Herr Karl Kunde) Kundenstadt", person.Text);
            person.PerformClick();

            Assert.Equal("Karl", editor.Controls.Find("txtVorname", true).Single().Text);
            Assert.Equal("Kunde", editor.Controls.Find("txtNachname", true).Single().Text);
            Assert.Equal("DE02120300000000202051", editor.Controls.Find("txtIban", true).Single().Text);
            Klick(editor, "btnSave");
            DataRow beleg = Sql("SELECT * FROM `belege`").Rows.Cast<DataRow>().Single();
            Assert.Equal("Karl", beleg["Empfaenger_Vorname"]);
            Assert.Equal("Kundenstadt", beleg["Empfaenger_Ort"]);
            Assert.Equal("DE02120300000000202051", beleg["Iban"]);
        }

        [Fact]
        public void BelegListeZeigtDenKundenDesBelegs()
        {
            Klick(NeuerBeleg(Belegarten.ANGEBOT, Lastschriftkunde()), "btnSave");
            var liste = new belegListe { Dock = DockStyle.Fill };
            host.Controls.Add(liste);
            host.Show();
            Application.DoEvents();

            DataGridViewRow zeile = ((DataGridView)liste.Controls.Find("pgvBelege", true).Single()).Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal("Karl Kunde", zeile.Cells["NameKomplett"].FormattedValue);
        }

        /// <summary>The template name dialog: the name typed, then the tick clicked.</summary>
        void VorlagenName(string name)
        {
            antworten["selectTextForm"] = f =>
            {
                f.Controls.Find("txtEingabe", true).Single().Text = name;
                Klick(f, "pbOk");
            };
        }

        [Fact]
        public void AlsVorlageSpeichernLaesstDenBelegUnveraendert()
        {
            Kunden kunde = Lastschriftkunde();
            belegEditSizable angebot = NeuerBeleg(Belegarten.ANGEBOT, kunde);
            Klick(angebot, "btnSave");
            VorlagenName("Heizung Paket");
            Klick(angebot, "btnVorlageSpeichern");
            Klick(angebot, "btnSave");

            Assert.Empty(meldungen);
            DataRow[] belege = Sql("SELECT * FROM `belege` ORDER BY Id").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new object[] { "ANGEBOT", kunde.Id, "Kunde", "" }, new[] { belege[0]["BelegArt"], Convert.ToInt64(belege[0]["KundenId"]), belege[0]["Empfaenger_Nachname"], belege[0]["VorlagenName"] });
            Assert.Equal(new object[] { "VORLAGE", -1L, "", "Heizung Paket" }, new[] { belege[1]["BelegArt"], Convert.ToInt64(belege[1]["KundenId"]), belege[1]["Empfaenger_Nachname"], belege[1]["VorlagenName"] });
            DataRow vorlage = Sql("SELECT * FROM `vorlagen`").Rows.Cast<DataRow>().Single();
            Assert.Equal("Heizung Paket", vorlage["Name"]);
            Assert.Equal(belege[1]["Id"], vorlage["BelegId"]);
        }

        [Fact]
        public void VorlageWirdAusDerListeInDenNeuenBelegGeladen()
        {
            // A template as "Als Vorlage speichern" stores it: a document of type VORLAGE and its entry.
            Beleg vorlage = SchoDatabaseObjekt.construct<Beleg>(true);
            vorlage.BelegArt = Belegarten.VORLAGE.ToString();
            vorlage.BelegNr = "VO-1000";
            var gruppe = new BelegGruppe { Bezeichnung = "Heizung" };
            vorlage.BelegGruppen.addItem(gruppe, true);
            gruppe.BelegPositionen.addItem(new BelegPosition { Bezeichnung = "Heizkörperventil", Menge = 2, EinzelPreis = 50m, Steuersatz = 19 }, true);
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(null, vorlage), true);
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(null, new Vorlagen { Name = "Heizung Paket", BelegId = vorlage.Id }), true);

            var editor = new belegEditSizable { Dock = DockStyle.Fill };
            host.Controls.Add(editor);
            host.Show();
            editor.OnShown(EventArgs.Empty);
            antworten["frmTemplateAuswahl"] = f => Klick(f, "btnEigene");
            Klick(editor, "btnVorlageLaden");
            var liste = Application.OpenForms.Cast<Form>().SelectMany(Alle).OfType<pro.handwerk.net.Forms.Belege.VorlagenListe>().Single();
            var grid = (DataGridView)liste.Controls.Find("pgvVorlagen", true).Single();
            Application.DoEvents();
            Assert.Equal(new[] { "Vorlagenname", "Belegart", "Beleg-Nr.", "Nettopreis" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal(new object[] { "Heizung Paket", "VORLAGE", "VO-1000" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.FormattedValue));

            // The new document's empty section is replaced by the template's.
            List<string> texte = null;
            antworten["confirmForm"] = f => { texte = Alle(f).Select(c => c.Text).ToList(); f.DialogResult = DialogResult.OK; };
            grid.Rows[0].Selected = true;
            Klick(liste, "btnUebernehmen");
            Assert.Empty(meldungen);
            // Its question (reset or append) shows its buttons' texts.
            Assert.DoesNotContain(texte, t => t.StartsWith("*Fehlt:"));
            BelegGruppe geladen = Feld<Beleg>(editor, "beleg").BelegGruppen.getListe().Single();
            Assert.Equal("Heizung", geladen.Bezeichnung);
            Assert.Equal("Heizkörperventil", geladen.BelegPositionen.getListe().Single().Bezeichnung);
        }

        [Fact]
        public void AbschnittWirdInDieGewaehlteKategorieUmgewandelt()
        {
            var katalog = new Kataloge { KatalogName = "Rohre" };
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(null, katalog), true);
            pro.handwerk.net.Klassen.Helper.KatalogHelper.createDatabases(katalog.Id);
            SchoDatabaseObjekt.loadQuery("INSERT INTO `" + katalog.Id + "_artikel` (ArtikelNr, Bezeichnung) VALUES (@nr, @name)",
                new List<databaseParameter> { new databaseParameter("@nr", "O'RO005XY"), new databaseParameter("@name", "Kupferrohr") });
            SchoDatabaseObjekt.loadQuery("INSERT INTO `" + katalog.Id + "_kategorien` (Name, Beschreibung) VALUES (@name, @code)",
                new List<databaseParameter> { new databaseParameter("@name", "Kupfer"), new databaseParameter("@code", "5") });
            belegEditSizable editor = NeuerBeleg(Belegarten.ANGEBOT);
            belegGruppeEdit abschnitt = editor.Controls.Find("schoTabAbschnitte", true).Single().Controls[0].Controls.OfType<belegGruppeEdit>().Single();
            abschnitt.BelegGruppe.BelegPositionen.getListe().Single().ArtikelNr = "O'RO012XY";

            // The user picks the category in the overlay the editor opened; closing it converts the section.
            editor.artikelListe.gewaehlterKatalog = katalog.Id;
            var auswahl = new kategorieView(katalog.Id) { returnKat = Sql("SELECT Id FROM `" + katalog.Id + "_kategorien`").Rows[0][0].ToString() };
            typeof(belegEditSizable).GetMethod("View_ControlRemoved", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { editor, new ControlEventArgs(auswahl) });

            BelegPosition neu = abschnitt.BelegGruppe.BelegPositionen.getListe().Single();
            Assert.Equal("O'RO005XY|Kupferrohr|2", neu.ArtikelNr + "|" + neu.Bezeichnung + "|" + neu.Menge);
            Assert.Equal("Kupfer", abschnitt.BelegGruppe.Bezeichnung);
        }

        [Fact]
        public void SepaAnschreibenUndMandatWerdenGedrucktUndBeimKundenAbgelegt()
        {
            Kunden kunde = Lastschriftkunde();
            var dialog = new frmPrinthelper(kunde);
            ((CheckBox)dialog.Controls.Find("chxSepaEinzug", true).Single()).Checked = true;
            ((CheckBox)dialog.Controls.Find("chxSepaAnschreiben", true).Single()).Checked = true;
            var texte = new List<string>();
            antworten["frmPrintDialog"] = f =>
            {
                // "Save a copy": the dialog exports the PDF into its export folder.
                var d = Druckdialog(f);
                d.fullFilename = d._exportFile("PDF", d.exportPfad, d.exportName);
                d.Kopie_gespeichert = true;
                texte.Add(Text(d.fullFilename));
                f.Close();
            };
            Klick(dialog, "btnSave");

            Assert.Empty(meldungen);
            DataTable abgelegt = Sql("SELECT Bezeichnung, Kunden_id FROM `schriftverkehr` ORDER BY Id");
            Assert.Equal(new[] { "Einzugsermächtigung", "Sepa-Anschreiben" }, abgelegt.Rows.Cast<DataRow>().Select(r => r["Bezeichnung"].ToString()).ToArray());
            Assert.All(abgelegt.Rows.Cast<DataRow>(), r => Assert.Equal(kunde.Id, Convert.ToInt64(r["Kunden_id"])));
            Assert.Contains("DE02120300000000202051", texte[0].Replace(" ", ""));
            Assert.Contains("Karl Kunde", texte[1]);
        }

        [Fact]
        public void BelegListeDruecktDieRechnungenDesZeitraums()
        {
            Klick(NeuerBeleg(Belegarten.RECHNUNG), "btnSave");
            Klick(NeuerBeleg(Belegarten.ANGEBOT), "btnSave");
            string text = Belegliste("liste", false);

            Assert.Empty(meldungen);
            Assert.Contains("RE-1000", text);
            Assert.Contains("119,00", text);
            Assert.DoesNotContain("AN-1000", text);
        }

        [Fact]
        public void MwStListeDruecktDieGebuchtenRechnungenDesZeitraums()
        {
            Klick(NeuerBeleg(Belegarten.RECHNUNG), "btnSave");
            Sql("UPDATE `belege` SET Gebucht = 1");
            string text = Belegliste("mwst", true);

            Assert.Empty(meldungen);
            Assert.Contains("RE-1000", text);
            Assert.Contains("119,00", text);
        }

        /// <summary>
        /// The list of this month's invoices as frmDateSelect prints it (with the VAT box ticked when
        /// mwst), exported as PDF under the given name; its text.
        /// </summary>
        string Belegliste(string datei, bool mwst)
        {
            var auswahl = new pro.handwerk.net.Forms.Tools.frmDateSelect(true, new List<long>());
            auswahl.Show();
            var arten = (ListBox)auswahl.Controls.Find("listbBelegarten", true).Single();
            arten.SelectedIndex = arten.FindStringExact(Language.getString("BELEGART_RECHNUNG"));
            ((CheckBox)auswahl.Controls.Find("chxMwSt", true).Single()).Checked = mwst;
            string text = null;
            antworten["frmPrintDialog"] = f =>
            {
                text = Text(Druckdialog(f)._exportFile("PDF", ordner, datei));
                f.Close();
            };
            Klick(auswahl, "btnNext");
            auswahl.Close();
            return text;
        }

        static belegGruppeEdit Abschnitt(belegEditSizable editor)
        {
            return editor.Controls.Find("schoTabAbschnitte", true).Single().Controls[0].Controls.OfType<belegGruppeEdit>().Single();
        }

        /// <summary>A key pressed in the position grid, as the grid's key handling gets it.</summary>
        static void Taste(DataGridView gitter, Keys taste)
        {
            typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(gitter, new object[] { new KeyEventArgs(taste) });
        }

        [Fact]
        public void TabDurchDasPositionsgitterLegtKeinePositionAnUndEndetNicht()
        {
            belegEditSizable editor = NeuerBeleg(Belegarten.ANGEBOT);
            host.Show();
            DataGridView gitter = Abschnitt(editor).dgvBelegposition;
            gitter.CurrentCell = gitter.Rows[0].Cells["colBezeichnung"];
            // On past the position's last cell, where the grid's new row was.
            for (int i = 0; i < gitter.Columns.Count; i++)
                Taste(gitter, Keys.Tab);

            Assert.Single(Abschnitt(editor).BelegGruppe.posListe);
            Assert.Empty(meldungen);
        }

        [Fact]
        public void MengeImPositionsgitterRechnetZeileUndAbschnittNeu()
        {
            belegEditSizable editor = NeuerBeleg(Belegarten.ANGEBOT);
            DataGridView gitter = MengeGetippt(editor, "3");

            BelegPosition pos = (BelegPosition)gitter.Rows[0].DataBoundItem;
            Assert.Equal(3m, pos.Menge);
            // The section's first sum line ("Summe ohne Rabatt") shows 3 x 50.
            Assert.StartsWith(150m.ToString("N2") + " ", editor.Controls.Find("richTextBox2", true).Single().Text.Trim());
            Klick(editor, "btnSave");
            Assert.Equal(150m, Convert.ToDecimal(Sql("SELECT GesamtPreis FROM `beleg_position`").Rows[0][0]));
        }

        [Fact]
        public void MengeOhneZahlImPositionsgitterWirdNull()
        {
            DataGridView gitter = MengeGetippt(NeuerBeleg(Belegarten.ANGEBOT), "abc");

            Assert.Equal(0m, ((BelegPosition)gitter.Rows[0].DataBoundItem).Menge);
            Assert.False(gitter.IsCurrentCellInEditMode);
            Assert.Empty(meldungen);
        }

        [Fact]
        public void FestpreisMachtDieSummenEditierbarUndSpeichertDieGetippteSumme()
        {
            belegEditSizable editor = NeuerBeleg(Belegarten.ANGEBOT);
            host.Show();
            Klick(editor, "btnSave");
            // Ticked as a click does: the box takes the focus, then its state changes.
            editor.Controls.Find("chxFestpreis", true).Single().Focus();
            Klick(editor, "chxFestpreis");
            TextBox netto = (TextBox)editor.Controls.Find("txtNettoGesamt", true).Single();
            Assert.False(netto.ReadOnly);

            netto.Focus();
            netto.Text = 3000m.ToString("N2");
            editor.Controls.Find("txtBruttoGesamt", true).Single().Focus();
            Klick(editor, "btnSave");
            DataRow beleg = Sql("SELECT Festpreis, Gesamtpreis_netto FROM `belege`").Rows[0];
            Assert.True(Convert.ToBoolean(beleg[0]));
            Assert.Equal(3000m, Convert.ToDecimal(beleg[1]));
        }

        [Fact]
        public void AbschnittsrabattStehtNachDemVerlassenImAbschnittstext()
        {
            belegEditSizable editor = NeuerBeleg(Belegarten.ANGEBOT);
            host.Show();
            belegGruppeEdit abschnitt = Abschnitt(editor);
            Control rabatt = abschnitt.Controls.Find("txtRabatt", true).Single();
            rabatt.Focus();
            rabatt.Text = "10";
            abschnitt.Controls.Find("schoTextBox1", true).Single().Focus();

            // Summe ohne Rabatt, Abschnittsrabatt and Endsumme of the 2 x 50.00.
            string[] zeilen = abschnitt.Controls.Find("richTextBox2", true).Single().Text.Split('\n');
            Assert.StartsWith(10m.ToString("N2") + " ", zeilen[1].Trim());
            Assert.StartsWith(90m.ToString("N2") + " ", zeilen[2].Trim());
        }

        [Fact]
        public void DoppelklickAufBezeichnungOeffnetDiePositionZumBearbeiten()
        {
            belegEditSizable editor = NeuerBeleg(Belegarten.ANGEBOT);
            host.Show();
            DataGridView gitter = Abschnitt(editor).dgvBelegposition;
            BelegPosition gesehenePosition = null;
            antworten["frmEditFormArtikel"] = f => { gesehenePosition = ((pro.handwerk.net.Klassen.Helper.frmEditFormArtikel)f).posNew; f.Close(); };
            // A double-click on the cell as Mono's grid raises it: its OnDoubleClick finds the cell under the mouse and calls this.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(gitter, new object[] { new DataGridViewCellEventArgs(gitter.Columns["colBezeichnung"].Index, 0) });

            Assert.Same(gitter.Rows[0].DataBoundItem, gesehenePosition);
            Assert.Empty(meldungen);
        }

        [Fact]
        public void PositionBearbeitenRechnetDenGesamtpreisNeu()
        {
            belegEditSizable editor = NeuerBeleg(Belegarten.ANGEBOT);
            host.Show();
            DataGridView gitter = Abschnitt(editor).dgvBelegposition;
            antworten["frmEditFormArtikel"] = f =>
            {
                Control preis = f.Controls.Find("txtEuro", true).Single();
                preis.Focus();
                preis.Text = 1234.50m.ToString("N2");
                f.Controls.Find("btnSave", true).Single().Focus();
                Klick(f, "btnSave");
            };
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(gitter, new object[] { new DataGridViewCellEventArgs(gitter.Columns["colBezeichnung"].Index, 0) });
            Klick(editor, "btnSave");

            Assert.Equal(2469m, Convert.ToDecimal(Sql("SELECT GesamtPreis FROM `beleg_position`").Rows[0][0]));
            Assert.Empty(meldungen);
        }

        [Fact]
        public void FestpreisDruckdatenTragenDieMwStDerGetipptenSummen()
        {
            Beleg b = Feld<Beleg>(NeuerBeleg(Belegarten.ANGEBOT), "beleg");
            b.Festpreis = true;
            b.Gesamtpreis_netto = 3000m;
            b.Gesamtpreis_brutto = 3570m;
            DataSet ds = null;
            b.GetDruckdaten(ref ds);

            Assert.Equal(570m.ToString("N2"), ds.Tables["Belege"].Rows[0]["mwstBetraege"]);
        }

        [Fact]
        public void UnbenannterAlternativerAbschnittWirdGedruckt()
        {
            Beleg b = SchoDatabaseObjekt.construct<Beleg>(true);
            b.BelegArt = Belegarten.ANGEBOT.ToString();
            b.BelegGruppen.addItem(new BelegGruppe { Alternativ = true });
            DataSet ds = null;
            b.GetDruckdaten(ref ds);
            Assert.Equal(Language.getString("ALTERNATIV") + " ", ds.Tables["BelegGruppen"].Rows[0]["BezeichnungFuerAusdruck"]);
        }

        /// <summary>The first position's Menge typed into the shown editor's grid and left with Tab.</summary>
        DataGridView MengeGetippt(belegEditSizable editor, string menge)
        {
            host.Show();
            DataGridView gitter = Abschnitt(editor).dgvBelegposition;
            gitter.CurrentCell = gitter.Rows[0].Cells["colMenge"];
            gitter.BeginEdit(true);
            gitter.EditingControl.Text = menge;
            Taste(gitter, Keys.Tab);
            return gitter;
        }

        static BelegPosition Fracht(string nr, decimal menge, decimal preis, decimal mwst)
        {
            BelegPosition pos = SchoDatabaseObjekt.construct<BelegPosition>(true);
            pos.ArtikelNr = nr;
            pos.Bezeichnung = "Frachtkosten";
            pos.Menge = menge;
            pos.EinzelPreis = preis;
            pos.Steuersatz = mwst;
            return pos;
        }

        static void SummenSindAufDemSchirm(belegEditSizable editor)
        {
            Assert.Equal(411m.ToString("N2"), editor.Controls.Find("txtNettoGesamt", true).Single().Text);
            Assert.Equal(469.77m.ToString("N2"), editor.Controls.Find("txtBruttoGesamt", true).Single().Text);
        }

        [Fact]
        public void SummenStehenVorUndNachDemSpeichernUndBeimWiederOeffnenImEditor()
        {
            var editor = new belegEditSizable { Dock = DockStyle.Fill };
            host.Controls.Add(editor);
            host.Show();
            editor.OnShown(EventArgs.Empty);
            Abschnitt(editor).addArtikelToBeleggruppe(Fracht("FR-1", 1, 250m, 19));
            Abschnitt(editor).addArtikelToBeleggruppe(Fracht("FR-2", 2, 80.50m, 7));
            SummenSindAufDemSchirm(editor);

            Klick(editor, "btnSave");
            SummenSindAufDemSchirm(editor);

            host.Controls.Remove(editor);
            var wieder = new belegEditSizable(Feld<Beleg>(editor, "beleg").Id) { Dock = DockStyle.Fill };
            host.Controls.Add(wieder);
            wieder.OnShown(EventArgs.Empty);
            SummenSindAufDemSchirm(wieder);
        }

        [Fact]
        public void RechnungNurMitFrachtkostenWirdMitIhremBetragGespeichertUndGedruckt()
        {
            var editor = new belegEditSizable { Dock = DockStyle.Fill };
            host.Controls.Add(editor);
            editor.OnShown(EventArgs.Empty);
            Feld<Beleg>(editor, "beleg").BelegArt = Belegarten.RECHNUNG.ToString();
            antworten["frmFrachtkosten"] = f =>
            {
                f.Controls.Find("txtFrachtkosten", true).Single().Text = 250m.ToString("N2");
                f.Controls.Find("txtMwSt", true).Single().Text = "19";
                Klick(f, "btnSave");
            };
            bool gedruckt = false;
            antworten["frmPrintDialog"] = f => { gedruckt = true; f.Close(); };
            Klick(editor, "btnFrachtkosten");
            Klick(editor, "btnDrucken");

            Assert.Equal(250m, Convert.ToDecimal(Sql("SELECT GesamtPreis FROM `beleg_position`").Rows[0][0]));
            // A document of free positions (no catalogue article) prints like any other.
            Assert.True(gedruckt);
            Assert.Empty(meldungen);
        }

        /// <summary>The control's bounds in the editor's client area.</summary>
        static Rectangle ImEditor(Control c, Control editor)
        {
            Rectangle r = c.Bounds;
            for (Control p = c.Parent; p != editor; p = p.Parent)
                r.Offset(p.Location);
            return r;
        }

        [Fact]
        public void ArtikellisteStehtImFensterDesEditorsUndFolgtSeinerGroesse()
        {
            var editor = new belegEditSizable { Dock = DockStyle.Fill };
            // The window the program opens for the editor has the editor's minimum size as its
            // client area (formHelper.addControlToForm); not shown, as Xvfb's screen may be smaller.
            var fenster = new Form { ClientSize = editor.MinimumSize };
            fenster.Controls.Add(editor);
            editor.OnShown(EventArgs.Empty);
            try
            {
                Rectangle liste = ImEditor(editor.artikelListe, editor);
                Assert.True(editor.ClientRectangle.Contains(liste), liste + " in " + editor.ClientRectangle);

                int rand = editor.ClientSize.Width - liste.Right;
                fenster.Width += 100;
                Rectangle breiter = ImEditor(editor.artikelListe, editor);
                Assert.True(breiter.Width > liste.Width);
                Assert.Equal(rand, editor.ClientSize.Width - breiter.Right);
            }
            finally
            {
                fenster.Dispose();
            }
        }

        [Fact]
        public void NeuerBelegSchliesstNachDemSpeichernOhneFrage()
        {
            int fragen = 0;
            antworten["confirmForm"] = f => { fragen++; f.DialogResult = DialogResult.Cancel; };
            // A new document as the menu opens it, saved untouched: its window closes without asking to save.
            belegEditSizable editor = AusDemMenue(false);
            Klick(editor, "btnSave");
            Form fenster = Schliesse(editor);
            Assert.True(fenster.IsDisposed);
            Assert.Equal(0, fragen);
        }

        [Fact]
        public void NeuerBelegSchliesstNachSpeichernUndDruckenOhneFrage()
        {
            int fragen = 0;
            antworten["confirmForm"] = f => { fragen++; f.DialogResult = DialogResult.Cancel; };
            antworten["frmPrintDialog"] = f => Druckdialog(f).Close();
            belegEditSizable editor = AusDemMenue(true);
            // Saved, printed and the print dialog closed, nothing changed: the window closes without asking.
            Klick(editor, "btnSave");
            Klick(editor, "btnDrucken");
            Form fenster = Schliesse(editor);
            Assert.True(fenster.IsDisposed);
            Assert.Equal(0, fragen);
        }

        [Fact]
        public void MengeMitSummeUeberTausendFragtBeimSchliessen()
        {
            int fragen = 0;
            antworten["confirmForm"] = f => { fragen++; f.DialogResult = DialogResult.Cancel; };
            belegEditSizable editor = AusDemMenue(true);
            Klick(editor, "btnSave");
            // 30 x 50: the totals show a thousands separator; closing asks (Zurücksetzen) and the window closes.
            MengeGetippt(editor, "30");
            Form fenster = Schliesse(editor);
            Assert.Equal(1, fragen);
            Assert.True(fenster.IsDisposed);
        }

        /// <summary>A new document as the menu opens it; mitZeile adds a row of 2 x 50.00.</summary>
        belegEditSizable AusDemMenue(bool mitZeile)
        {
            var offen = Application.OpenForms.Cast<Form>().SelectMany(Alle).OfType<belegEditSizable>().ToList();
            formHelper.openForm("belege");
            belegEditSizable editor = Application.OpenForms.Cast<Form>().SelectMany(Alle).OfType<belegEditSizable>().Except(offen).Single();
            if (mitZeile)
            {
                BelegPosition pos = SchoDatabaseObjekt.construct<BelegPosition>(true);
                pos.Bezeichnung = "Heizkörperventil";
                pos.Menge = 2;
                pos.EinzelPreis = 50m;
                Abschnitt(editor).addArtikelToBeleggruppe(pos);
            }
            return editor;
        }

        /// <summary>Closes the editor's window as the user does; the window, disposed if it closed.</summary>
        static Form Schliesse(belegEditSizable editor)
        {
            Form fenster = editor.FindForm();
            fenster.Close();
            Application.DoEvents();
            return fenster;
        }
    }
}
