/*
 * Imports suppliers from a file and then customers and building projects from a trade database, on
 * a background worker. On load the user picks the supplier file and the database is opened, and
 * the result of opening it is kept in b. The import button starts the worker. Its import method
 * first runs the supplier importer and then loads four tables. It converts the Sammelkunden rows
 * into Kunden, numbers them from the KUNDENNUMMER range for the current year, saves them and reads
 * their Ids back. Each building then becomes an AbsProjekt with its services, and these are saved
 * in batches. Progress reaches bw_ProgressChanged through ReportProgress, and bIsRunning blocks a
 * second start and closing.
 */
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Import
{
    /// <summary>
    /// Import dialog that reads a supplier file and then customers, buildings, services and links
    /// from the trade database, saving customers first and then building projects with their
    /// services.
    /// </summary>
    public class frmPritalix : Form
    {
        /// <summary>
        /// Supplier importer, used by import and released in FormClosing when no import is running.
        /// </summary>
        CTOImport _importer = new CTOImport();
        /// <summary>
        /// Path chosen in frmCTOImport_Load, or empty when that dialog was cancelled.
        /// </summary>
        string fileLieferanten = "";
        string fileArtikel = "";
        /// <summary>
        /// Set in btnImport_Click and cleared in bw_RunWorkerCompleted; it blocks a second start
        /// and closing the form.
        /// </summary>
        bool bIsRunning = false;

        /// <summary>
        /// Result of opening the trade database on load; customers and buildings are converted only
        /// when it is true.
        /// </summary>
        bool b;

        private IContainer components = null;
        private SchoPanel schoPanel1;
        private SchoButton btnCancel;
        private transparentLabel lblStatus;
        private ProgressBar pbStatus;
        private SchoButton btnImport;
        private BackgroundWorker bw;

        public frmPritalix()
        {
            InitializeComponent();
        }

        private void frmCTOImport_Load(object sender, EventArgs e)
        {
            // If the file dialog is cancelled the path stays empty, File.Exists is false and the
            // supplier import is skipped; b keeps the result of opening the trade database for the
            // worker.
            fileLieferanten = getFile("Lieferanten Datei");
            b = Klassen.Schnittstellen.GartaTiaESS.PritalixImport.setDB();
        }

        /// <summary>
        /// Runs on the worker thread. Customers must be saved and reloaded before any building is
        /// converted, because building projects look up customer Ids through the free customer
        /// number.
        /// </summary>
        private void import(BackgroundWorker _bw)
        {
            // The supplier file is imported first, and CTOImport is handed the worker along with
            // the path.
            if (File.Exists(fileLieferanten))
            {
                _importer.startImport(bw, fileLieferanten);
            }

            if (b)
            {
                // A progress value of -1 switches the bar to marquee in bw_ProgressChanged for
                // steps with no known length.
                bw.ReportProgress(-1, "Lade Gebäude");
                DataTable dtGebaeude = Klassen.Schnittstellen.GartaTiaESS.PritalixImport.getDaten("Adressen", "SiNrLiegenschaft");
                // If the building table is empty, no other table is loaded and no customers or
                // projects are saved.
                if (dtGebaeude.Rows.Count > 0)
                {
                    bw.ReportProgress(-1, "Lade Gebühren");
                    DataTable dtGebuehren = Klassen.Schnittstellen.GartaTiaESS.PritalixImport.getDaten("LeistungenHaus", "");

                    bw.ReportProgress(-1, "Lade Kunden");
                    DataTable dtKunden = Klassen.Schnittstellen.GartaTiaESS.PritalixImport.getDaten("Sammelkunden", "");

                    bw.ReportProgress(-1, "Lade Verknüpfungen");
                    DataTable dtVerknuept = Klassen.Schnittstellen.GartaTiaESS.PritalixImport.getDaten("Verbindung ", "");
                    List<database.Kunden> kundenListe = new List<database.Kunden>();
                    int m = 0;
                    // Each Sammelkunden row becomes one customer with one person and one address
                    // label.
                    foreach (DataRow dr in dtKunden.Rows)
                    {
                        m++;
                        // Integer division keeps the value within 0..100, for example 3 of 7 rows
                        // gives 42.
                        _bw.ReportProgress(m * 100 / dtKunden.Rows.Count, "Konvertiere Kunden (" + m + " / " + dtKunden.Rows.Count + ")");
                        database.Kunden k = new database.Kunden();
                        // The source number AaNr2 is stored as the free customer number, and link
                        // rows are later matched against it through kundenIds.
                        k.FreieKundennummer = dr["AaNr2"].ToString();
                        // Trim only removes blanks at the ends, so an empty middle part leaves a
                        // double space: "A", "", "B" gives "A  B".
                        k.Name = (dr["UaName1"].ToString() + " " + dr["UaName2"].ToString() + " " + dr["UaName3"].ToString() + " " + dr["UaName4"].ToString() + " " + dr["UaName5"].ToString()).Trim();
                        // The match code is the full name in upper case.
                        k.Matchcode = k.Name.ToUpper();

                        Person person = new Person();
                        person.Vorname = (dr["UaName1"].ToString() + " " + dr["UaName2"].ToString()).Trim();
                        person.Nachname = (dr["UaName3"].ToString() + " " + dr["UaName4"].ToString()).Trim();
                        person.Zusatz = dr["UaName3"].ToString().Trim();
                        person.Strasse = (dr["UaStrasse"].ToString() + " " + dr["UaHausnummer"].ToString()).Trim();
                        // The combined postcode and town field is split into plz and ort by
                        // ObjectHelper.get_plzOrt.
                        Ort_PLZ plzOrt = Klassen.Helper.ObjectHelper.get_plzOrt(dr["UaPLZOrt"].ToString());
                        person.Plz = plzOrt.plz;
                        person.Ort = plzOrt.ort;

                        personBezeichnungKunde bezeichnung = new personBezeichnungKunde(0, person.Id, k.Id, "");
                        // The person object and the label text from UaBezeichnung are set after
                        // construction.
                        bezeichnung.PersonObjekt = person;
                        bezeichnung.Bezeichnung = dr["UaBezeichnung"].ToString();
                        k.AdressBezeichnungen.addItem(bezeichnung, true, false);
                        // The person is attached twice, through the address label and through
                        // personenListe.
                        k.personenListe.Add(person);
                        kundenListe.Add(k);
                    }
                    // Forces a full collection and waits for finalizers before the numbering step
                    // starts.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();

                    string jahr = DateTime.Now.Year.ToString();
                    // The range is looked up by name and by the current year as a string, and it
                    // is null when none exists.
                    database.NrKreise kreis = Forms.Tools.NummernKreise.loadKreisByName("KUNDENNUMMER", jahr);
                    // Reopens the number range dialog until a range exists for this year and still
                    // has room. With Akt 100, 50 customers, Erhoehung 1 and Bis 120, 150 exceeds
                    // 120 and the dialog is shown again.
                    while (kreis == null || (kreis.Akt + kundenListe.Count) * kreis.Erhoehung > kreis.Bis)
                    {
                        Forms.Tools.NummernKreise nummernKreise = new Forms.Tools.NummernKreise("KUNDENNUMMER", jahr);
                        Form frm = new Form() { Height = nummernKreise.Height, Width = nummernKreise.Width };
                        nummernKreise.Dock = DockStyle.Fill;
                        frm.Controls.Add(nummernKreise);
                        frm.ShowDialog();
                        kreis = Forms.Tools.NummernKreise.loadKreisByName("KUNDENNUMMER", jahr);
                    }
                    // A current value of 0 is treated as 1.
                    long nummer = kreis.Akt;
                    if (nummer == 0)
                    {
                        nummer = 1;
                    }
                    // The step and the resolved suffix stay the same for every customer in this
                    // import.
                    int erhoehung = kreis.Erhoehung;
                    string anhang = Forms.Tools.NummernKreise.replacePlatzhalter(kreis.Anhang, jahr);

                    bw.ReportProgress(-1, "Kundennummern werden ermittelt");
                    // With Akt 5, Erhoehung 1, VorZeichen "K" and an empty Anhang, the first
                    // customer gets K6 and the next K7.
                    foreach (database.Kunden k in kundenListe)
                    {
                        k.Kundennummer = Forms.Tools.NummernKreise.replacePlatzhalter(kreis.VorZeichen, jahr);
                        // Above 1, the issued number is nummer plus the step; at exactly 1, nummer
                        // itself is issued.
                        if (nummer > 1)
                        {
                            k.Kundennummer += (nummer + erhoehung).ToString();
                        }
                        else
                        {
                            k.Kundennummer += nummer.ToString();
                        }
                        k.Kundennummer += anhang;
                        // nummer advances by one step per customer, and after the loop it is the
                        // value written back as the current number.
                        nummer += erhoehung;
                    }
                    // All customers are saved in one call before the number range is updated and
                    // before their Ids are read back.
                    global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObjectList<database.Kunden>(null, kundenListe, "", null), true);
                    // The last number issued becomes the current value, so a later import or a
                    // new customer continues after it.
                    if (kundenListe.Count > 0)
                    {
                        Forms.Tools.NummernKreise.setAktuelleBelegNummer("KUNDENNUMMER", nummer, Convert.ToInt32(jahr));
                    }

                    // Ids are read back from the database, since only the saved rows carry them.
                    DataTable dtKundenIds = global::database.SchoDatabaseObjekt.loadQuery("SELECT Id, FreieKundennummer FROM `Kunden` WHERE FreieKundennummer != ''", null);
                    Dictionary<string, long> kundenIds = new Dictionary<string, long>();
                    foreach (DataRow dr in dtKundenIds.Rows)
                    {
                        // If a free customer number occurs more than once, the first Id read is
                        // kept. DataRow column names are matched case-insensitively, so
                        // "Freiekundennummer" finds the selected FreieKundennummer column.
                        if (!kundenIds.ContainsKey(dr["Freiekundennummer"].ToString()))
                        {
                            // The Id column must come back as a 64-bit integer, since an unboxing
                            // cast to long accepts no other type.
                            kundenIds.Add(dr["Freiekundennummer"].ToString(), (long)dr["Id"]);
                        }
                    }

                    // Projects are collected here and saved in batches by the check at the end of
                    // the loop.
                    List<AbsProjekt> projektliste = new List<AbsProjekt>();
                    int a = 0;
                    foreach (DataRow dr in dtGebaeude.Rows)
                    {
                        a++;
                        _bw.ReportProgress(a * 100 / dtGebaeude.Rows.Count, "Konvertiere Gebäude (" + a + " / " + dtGebaeude.Rows.Count + ")");

                        AbsProjekt ap = new AbsProjekt();
                        // SiNrLiegenschaft must come back as a 32-bit integer for this unboxing
                        // cast.
                        int id = (int)dr["SiNrLiegenschaft"];
                        // id is an int, so the filter needs no quoting; services come back ordered
                        // by SnSortierung.
                        DataRow[] gebuehren = dtGebuehren.Select("SiNrObject=" + id, "SnSortierung");
                        DataRow[] verknuept = dtVerknuept.Select("SiNrLiegenschaft=" + id);
                        long kdId = 0;
                        // A building without link row, or whose UiSammelrechnung matches no saved
                        // free customer number, is imported without customer.
                        string sammelrechnung = verknuept.Length > 0 ? verknuept[0]["UiSammelrechnung"].ToString() : "";
                        if (!string.IsNullOrEmpty(sammelrechnung))
                        {
                            // TryGetValue leaves kdId at 0 when the number is not found.
                            kundenIds.TryGetValue(sammelrechnung, out kdId);
                        }

                        // KundenId keeps its default when no customer matched.
                        if (kdId > 0) { ap.KundenId = kdId; }
                        ap.Anschrift2 = (dr["AaStrasse"].ToString() + " " + dr["AaHausnummer"].ToString()).Trim();
                        ap.Anschrift3 = dr["AaPlzOrt"].ToString();
                        ap.ProjektName = dr["AaObjektKennnummer"].ToString();
                        // The building's AaVeNr becomes the project number, and AaObjektKennnummer
                        // becomes the project name.
                        ap.ProjektNummer = dr["AaVeNr"].ToString();
                        if (gebuehren.Length > 0)
                        {
                            for (int i = 0; i < gebuehren.Length; i++)
                            {
                                database.Leistung l;
                                l = new database.Leistung();
                                // Unlike UnFlex1, UnAnzahl has no DBNull check, so it must hold a
                                // value that converts to decimal.
                                l.Anzahl = Convert.ToDecimal(gebuehren[i]["UnAnzahl"]);
                                l.ArtikelNr = gebuehren[i]["AaLeistung"].ToString();
                                // Faktor keeps its default when the source field is DBNull.
                                if (gebuehren[i]["UnFlex1"] != DBNull.Value)
                                    l.Faktor = Convert.ToDecimal(gebuehren[i]["UnFlex1"]);
                                // The execution type is taken from the last character of the
                                // article number; any other ending means 1.
                                if (l.ArtikelNr.EndsWith("2")) { l.Durchfuehrung = 2; }
                                else if (l.ArtikelNr.EndsWith("3")) { l.Durchfuehrung = 3; }
                                else if (l.ArtikelNr.EndsWith("4")) { l.Durchfuehrung = 4; }
                                else { l.Durchfuehrung = 1; }
                                // Catalog keys are upper case. A known article takes its name and
                                // price from the catalog, and an unknown one keeps an empty name
                                // and the per-visit value from the source.
                                if (programSettings.LeistungskatalogPritalix.ContainsKey(gebuehren[i]["AaLeistung"].ToString().ToUpper()))
                                {
                                    l.Bezeichnung = programSettings.LeistungskatalogPritalix[gebuehren[i]["AaLeistung"].ToString().ToUpper()].Bezeichnung;
                                    l.AW = programSettings.LeistungskatalogPritalix[gebuehren[i]["AaLeistung"].ToString().ToUpper()].Uvp_preis;
                                }
                                else
                                {
                                    l.Bezeichnung = "";
                                    l.AW = Convert.ToDecimal(gebuehren[i]["SnWertproBegehung"]);
                                }
                                l.ProjektId = ap.Id;
                                int sortwert;

                                // The sort value is parsed from its text form, so numbers stored
                                // as strings are accepted too.
                                if (int.TryParse(gebuehren[i]["SnSortierung"].ToString(), out sortwert))
                                {
                                    l.Sort = sortwert;
                                }
                                else
                                {
                                    // Rows with a non-numeric sort value go to the end.
                                    l.Sort = 999;
                                }
                                // Each service is added to the project and saved together with it.
                                ap.Leistungen.addItem(l, true, false);
                            }
                        }
                        projektliste.Add(ap);
                        // Saves in batches once the list holds 101 projects, which keeps memory
                        // bounded; the remainder is saved after the loop.
                        if (projektliste.Count > 100)
                        {
                            // A batch of 101 projects is saved, and the list is cleared so that
                            // the next batch starts empty.
                            global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObjectList<AbsProjekt>(null, projektliste, "", null), true);
                            projektliste.Clear();
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                        }
                    }
                    // Saves the projects left over from the last partial batch; with 250 buildings
                    // this is the final 48.
                    if (projektliste.Count > 0)
                    {
                        global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObjectList<AbsProjekt>(null, projektliste, "", null), true);
                        projektliste.Clear();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick a folder and returns its path, or an empty string when the dialog is
        /// cancelled.
        /// </summary>
        public string getCTOPath()
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "Bitte Datenpfad wählen:";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                return dlg.SelectedPath;
            }
            return "";
        }

        /// <summary>
        /// Shows an open-file dialog titled with bezeichnung and returns the chosen path, or an
        /// empty string when it is cancelled.
        /// </summary>
        public string getFile(string bezeichnung)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = bezeichnung;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                return dlg.FileName;
            }
            return "";
        }

        /// <summary>
        /// Runs import on the worker thread; any exception thrown there reaches
        /// bw_RunWorkerCompleted as e.Error.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            import(bw);
        }

        /// <summary>
        /// Negative progress shows marquee with the text only. Any other value switches back to a
        /// continuous bar, and the value must lie within 0..100.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage < 0)
            {
                pbStatus.Style = ProgressBarStyle.Marquee;
                lblStatus.Text = e.UserState.ToString();
            }
            else
            {
                if (pbStatus.Style == ProgressBarStyle.Marquee)
                {
                    pbStatus.Style = ProgressBarStyle.Continuous;
                }
                pbStatus.Value = e.ProgressPercentage;
                lblStatus.Text = e.UserState.ToString();
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends, whether it succeeded or failed. It
        /// re-enables importing and relabels the cancel button to close.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bIsRunning = false;
            btnImport.Enabled = true;
            btnCancel.Text = Language.getString("SCHLIESSEN");
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // A click while an import runs does nothing; the button also stays disabled until the
            // worker completes.
            if (bIsRunning || bw.IsBusy)
            {
                return;
            }
            bIsRunning = true;
            btnImport.Enabled = false;
            bw.RunWorkerAsync();
        }

        private void frmCTOImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while the import flag is set; otherwise the importer is released.
            if (bIsRunning)
            {
                MessageBox.Show("", Language.getString("ABBRUCH_IMPORT_NICHT"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }
            else
            {
                // When closing is allowed, the importer reference is dropped and collections are
                // forced, with finalizers awaited between them.
                _importer = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixes the window at 489 by 126 and centres it on screen. It enables progress and
        /// cancellation on the worker and wires Load and FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.schoPanel1 = new SchoPanel();
            this.btnCancel = new SchoButton();
            this.lblStatus = new transparentLabel();
            this.pbStatus = new ProgressBar();
            this.btnImport = new SchoButton();
            this.bw = new BackgroundWorker();
            this.schoPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // schoPanel1
            // 
            this.schoPanel1.Controls.Add(this.btnCancel);
            this.schoPanel1.Controls.Add(this.lblStatus);
            this.schoPanel1.Controls.Add(this.pbStatus);
            this.schoPanel1.Controls.Add(this.btnImport);
            this.schoPanel1.Dock = DockStyle.Fill;
            this.schoPanel1.Location = new Point(0, 0);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new Size(473, 87);
            this.schoPanel1.TabIndex = 1;
            this.schoPanel1.UACAffected = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.Location = new Point(364, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(99, 29);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "ABBRECHEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = SystemColors.ControlLight;
            this.lblStatus.ClickThrough = false;
            this.lblStatus.ForeColor = Color.FromArgb(60, 60, 60);
            this.lblStatus.Location = new Point(12, 13);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.NoTranslate = false;
            this.lblStatus.OverWriteEnabled = false;
            this.lblStatus.Size = new Size(342, 26);
            this.lblStatus.TabIndex = 16;
            this.lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            this.lblStatus.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // pbStatus
            // 
            this.pbStatus.Location = new Point(12, 42);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new Size(345, 35);
            this.pbStatus.Step = 1;
            this.pbStatus.TabIndex = 15;
            // 
            // btnImport
            // 
            this.btnImport.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnImport.Location = new Point(364, 12);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(99, 29);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "IMPORT";
            this.btnImport.UACAffected = true;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            // 
            // bw
            // 
            this.bw.WorkerReportsProgress = true;
            this.bw.WorkerSupportsCancellation = true;
            this.bw.DoWork += new DoWorkEventHandler(this.bw_DoWork);
            this.bw.ProgressChanged += new ProgressChangedEventHandler(this.bw_ProgressChanged);
            this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // frmPritalix
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(473, 87);
            this.Controls.Add(this.schoPanel1);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(489, 126);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(489, 126);
            this.Name = "frmPritalix";
            this.ShowIcon = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Import Lieferanten";
            this.FormClosing += new FormClosingEventHandler(this.frmCTOImport_FormClosing);
            this.Load += new EventHandler(this.frmCTOImport_Load);
            this.schoPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
