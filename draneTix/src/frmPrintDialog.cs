/*
 * Builds an ActiveReports section document from a DataSet, previews it in the embedded viewer,
 * prints a chosen page range to a chosen printer, or exports it as PDF, RTF or XLS. A constructor
 * stores the report name in PrintJobSettings and keeps the DataSet; Load then runs
 * _initializeProgram to fill the printer list and read margins. _doBeforePrintingFunction builds
 * the report on a BackgroundWorker while the UI thread keeps pumping messages, and _printPreview
 * then shows the result. The printer name, the changed-printer flag, the margins, the page range
 * and _sectionDoc are shared state: margins must be read before a report is built, and copies and
 * page range are applied after it. After a successful print or a chosen action the form closes,
 * and the owner reads the public flags and fullFilename.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Export.Word.Section;
using draneTix.Classes;
using draneTix.Forms;
using draneTix.Klassen;
using draneTix.Reports;
using draneTix.Reports.Listen;
using System.Data;
using System.Diagnostics;
using GrapeCity.ActiveReports;
using System.IO;
using System.Management;

namespace draneTix
{
    public partial class frmPrintDialog : Form
    {
        /// <summary>
        /// The second constructor sets this to the export folder; the headless export constructor
        /// overwrites it with the return value of _exportFile, which is either the written file
        /// path or a short status text.
        /// </summary>
        public string exportPdfPfad = "";
        /// <summary>
        /// Base folder for the PDF copy offered after printing and for btnFlex; the single-argument
        /// _exportFile adds a subfolder named after the current year below it.
        /// </summary>
        public string exportPfad = "";
        /// <summary>
        /// File name without extension for every export; when it is null, _getExportFilenname
        /// builds a name from the report name and the current date instead.
        /// </summary>
        public string exportName;
        /// <summary>
        /// First page of the inclusive, 1-based page range that Drucken sends to the printer;
        /// bisSeite is the last page. Both are set by _initReportPrinter when the text boxes are
        /// empty and by the Leave handlers.
        /// </summary>
        private int vonSeite;
        private int bisSeite;
        /// <summary>
        /// The rendered document that preview, printing and every export read from; each report
        /// init method and _createFormular replaces it.
        /// </summary>
        public SectionDocument _sectionDoc;
        public int anzahlSeiten;
        /// <summary>
        /// Set to true by the standard, alternative and one company-specific invoice layout and by
        /// the dunning report. Nothing in this class resets it, so once set it stays true for the
        /// life of the form and lets btnPostservice_Click raise the event.
        /// </summary>
        private bool enablePostservice = false;
        /// <summary>
        /// Set by the caller before the dialog is shown; the postal-service button is hidden otherwise.
        /// </summary>
        public bool showPostserviceButton = false;

        /// <summary>
        /// One field per report class. Only the report that matches the current report name is
        /// created; the field keeps it so that FormClosing can dispose it.
        /// </summary>
        private sr_beleg report;
        private sr_beleg_linien reportLiniert;
        private sr_beleg_alternativ report_alternativ;
        private sr_beleg_schweiz report_schweiz;
        private sr_beleg_Pritalix report_pritalix;
        private sr_Bestellung reportBestellung;
        private sr_Mahnung reportMahnung;
        private sr_formularMain reportFormular;
        private SectionReport reportListe;
        private SEPAEinzug reportSepaeinzug;
        private SEPAAnschreiben reportSepaAnschreiben;
        private sr_LagerListe reportLagerListe;


        #region Felder und Props

        /// <summary>
        /// Set by Drucken only after EndJob returns without an exception, so the owner can tell
        /// whether output reached the printer.
        /// </summary>
        private bool _wurdeGedruckt = false;
        /// <summary>
        /// Raised by the settings and postal-service buttons and handled by the owner; FormClosing
        /// clears both so handlers are not kept alive by the form.
        /// </summary>
        public event EventHandler OnSettingsClicked;
        public event EventHandler OnPostserviceClicked;
        public bool WurdeGedruckt
        {
            get
            {
                return _wurdeGedruckt;
            }
            set
            {
                _wurdeGedruckt = value;
            }
        }

        /// <summary>
        /// Set only when the user confirms the question after printing an invoice-type report that
        /// is not yet booked.
        /// </summary>
        private bool _inbuchhaltungSpeichern = false;
        public bool InBuchhaltungSpeichern
        {
            get
            {
                return _inbuchhaltungSpeichern;
            }
            set
            {
                _inbuchhaltungSpeichern = value;
            }
        }

        /// <summary>
        /// Set when the user agrees to store a PDF copy after printing or through btnFlex;
        /// fullFilename then holds the result of that export.
        /// </summary>
        private bool _kopie_gespeichert = false;
        public bool Kopie_gespeichert
        {
            get
            {
                return _kopie_gespeichert;
            }
            set
            {
                _kopie_gespeichert = value;
            }
        }
        /// <summary>
        /// Result of the last background report build; when it is false, _loadData closes the form.
        /// </summary>
        private bool _loadProcessSuccess = true;

        /// <summary>
        /// Has two uses: while true, druckerListBox_SelectedValueChanged ignores selection changes
        /// made by the code, and _loadData keeps pumping messages until RunWorkerCompleted sets it
        /// back to false.
        /// </summary>
        private bool _loadingData = false;

        /// <summary>
        /// Stores the return value of _initializeProgram; nothing shown reads it.
        /// </summary>
        private bool _initSucces = false;

        /// <summary>
        /// Printer that the reports are bound to; it is compared with the list box selection to
        /// detect a change.
        /// </summary>
        private string _printerName = string.Empty;
        /// <summary>
        /// Hard (unprintable) margins in inches; Drucken shifts every page by minus these values.
        /// </summary>
        private float _printerHardLeft;
        private float _printerHardTop;

        /// <summary>
        /// When true, the next _doBeforePrintingFunction rebuilds the report and _readMargins
        /// computes margins instead of taking the saved ones.
        /// </summary>
        private bool _printerChanged = false;
        /// <summary>
        /// Set only by the headless export constructor, which makes Load close the form at once
        /// instead of showing the preview.
        /// </summary>
        private bool isExport = false;

        private System.Data.DataTable _dtAbsender = null;
        public System.Data.DataSet _ds = null;

        /// <summary>
        /// Recreated by every _initSystemPrinter call, so copies, collate and paper tray always
        /// reflect the current controls.
        /// </summary>
        private SystemPrinter _printer;

        /// <summary>
        /// Page margins in inches, filled by _readMargins and applied to every report before Run.
        /// </summary>
        private float _marginBottom;
        private float _marginLeft;
        private float _marginRight;
        private float _marginTop;

        #endregion

        /// <summary>
        /// Sets only the language. _ds stays null, so report builds show the no-data message;
        /// _createFormular works from its own DataSet argument.
        /// </summary>
        public frmPrintDialog(string languageID)
        {
            InitializeComponent();
            draneTix.Klassen.Language.UpdateLanguage(languageID);
        }

        /// <summary>
        /// Stores the report name, the DataSet and its "Absender" table, and uses one path as both
        /// the copy folder and the PDF path. Building the report and showing the preview are left
        /// to Load.
        /// </summary>
        public frmPrintDialog(string Reportname, System.Data.DataSet ds, string _exportPfad, string languageID, string _exportName="")
        {
            InitializeComponent();
            draneTix.Klassen.Language.UpdateLanguage(languageID);

            PrintJobSettings.Report = Reportname;

            _ds = ds;
            _dtAbsender = ds.Tables["Absender"];

            exportPfad = _exportPfad;
            exportPdfPfad = _exportPfad;

            exportName = _exportName;
        }

        /// <summary>
        /// Runs the whole pipeline inside the constructor: printer setup, report build (with
        /// message pumping in _loadData) and an immediate export. Only the formats "PDF" and "DOC"
        /// are exported; any other value leaves exportPdfPfad empty. Because isExport is set, Load
        /// closes the form as soon as it is shown.
        /// </summary>
        public frmPrintDialog(string Reportname, System.Data.DataSet ds, string format, string path, string filename, string languageID)
        {
            InitializeComponent();
            draneTix.Klassen.Language.UpdateLanguage(languageID);

            PrintJobSettings.Report = Reportname;
            _ds = ds;
            _dtAbsender = ds.Tables["Absender"];

            tbxDoctype.Text = PrintJobSettings.ReportTitle;
            _initSucces = _initializeProgram();
            CenterToScreen();

            isExport = true;
            _doBeforePrintingFunction();

            string retString = "";
            if (format == "PDF") retString = _exportFile("PDF", path, filename);
            else if (format == "DOC") retString = _exportFile("DOC", path, filename);

            exportPdfPfad = retString;
        }

        /// <summary>
        /// Like the second constructor, but it sets neither the "Absender" table nor the export
        /// paths, so exports from this instance get a null folder.
        /// </summary>
        public frmPrintDialog(System.Data.DataSet ds, string reportname, string languageID)
        {
            InitializeComponent();
            draneTix.Klassen.Language.UpdateLanguage(languageID);
            PrintJobSettings.Report = reportname;

            _ds = ds;
        }

        #region Programmfunktionen

        /// <summary>
        /// Posts SelectAll through BeginInvoke so that it runs after the Enter processing has
        /// finished; a direct call could be undone when a mouse click then places the caret.
        /// </summary>
        private void txt_Enter(object sender, System.EventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                ((System.Windows.Forms.TextBox)sender).SelectAll();
            }));
        }

        /// <summary>
        /// Fills the printer list, picks the printer, restores the copy count and reads the
        /// margins. It returns true on success; any exception is shown and turns into false.
        /// _loadingData stays true while the list box selection is set, so the selection handler
        /// does not mark the printer as changed.
        /// </summary>
        private bool _initializeProgram()
        {
            #region onEnter
            txtVon.Enter += new EventHandler(txt_Enter);
            txtBis.Enter += new EventHandler(txt_Enter);
            #endregion


            btnPostservice.Visible = showPostserviceButton;
            try
            {
                #region init
                _loadingData = true;

                bool wurdeGewechselt = false;
                string computername = null;
                // The computer name is only looked up when the OS name contains "2008"; otherwise
                // it stays null and no redirected printer is filtered out below.
                if (JCS.OSVersionInfo.Name.Contains("2008"))
                {
                    computername = ReadRegistry.GetRemoteID();
                }


                // The printers installed for this machine form the start of the list.
                List<string> liste = new List<string>();
                foreach (String printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    liste.Add(printer);
                }

                // The WMI query on Win32_Printer adds any printer name not yet in the list. A
                // failure anywhere in this block is ignored, so the list then holds only the
                // installed printers.
                try
                {
                    ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath);
                    scope.Connect();

                    /* Abfrage aller Drucker, da auch Netzwerkdrucker ausgegeben werden sollen */

                    SelectQuery query = new SelectQuery("SELECT * FROM Win32_Printer");

                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);

                    ManagementObjectCollection queryCollection = searcher.Get();

                    foreach (ManagementObject mo in queryCollection)
                    {
                        string name = string.Empty;

                        //Name Eigenschaft von ManagementObject auslesen
                        if (mo["Name"] != null)
                        {
                            name = mo["Name"].ToString();
                        }

                        if (!string.IsNullOrEmpty(name))
                        {
                            if (!liste.Contains(name)) liste.Add(name);
                        }

                    }

                }
                catch
                {

                }



                foreach (String printer in liste)
                {
                    bool addPrinter = true;
                    // With a computer name, a printer whose name contains "umgeleitet" is shown
                    // only if it also contains "umgeleitet " followed by that name. For example,
                    // with name X, "Drucker (umgeleitet X)" stays and "Drucker (umgeleitet Y)" is
                    // skipped; printers without "umgeleitet" are always added.
                    if (computername != null && printer.Contains("umgeleitet"))
                    {
                        if (!printer.Contains("umgeleitet " + computername)) addPrinter = false;
                    }

                    if (addPrinter)
                    {
                        druckerListBox.Items.Add(printer);
                    }


                    // Becomes true when the saved printer name matches any found printer, even an
                    // entry that the filter above kept out of the list box.
                    if (!string.IsNullOrEmpty(PrintJobSettings.PrinterName) && printer == PrintJobSettings.PrinterName) wurdeGewechselt = true;
                }

                if (wurdeGewechselt)
                {
                    _printerName = PrintJobSettings.PrinterName;

                    // A saved printer counts as unchanged only if all four saved margins and both
                    // saved hard margins are non-zero. For example, a saved MarginTop of 0 makes
                    // _printerChanged true, so _readMargins fills in computed values.
                    _printerChanged = !(PrintJobSettings.MarginBottom != 0 && PrintJobSettings.MarginLeft != 0 && PrintJobSettings.MarginRight != 0 && PrintJobSettings.MarginTop != 0 && PrintJobSettings.HardMarginX != 0 && PrintJobSettings.HardMarginY != 0);
                }
                else
                {
                    // Without a saved match, the default printer of printDoc is used and the
                    // margins are always computed.
                    _printerName = printDoc.PrinterSettings.PrinterName;
                    _printerChanged = true;
                }

                druckerListBox.SelectedItem = _printerName;

                // The saved copy count is restored only when it lies in 1..100; otherwise the
                // control keeps its designer value of 1.
                if (PrintJobSettings.Copies > 0 && PrintJobSettings.Copies <= 100) nudKopien.Value = PrintJobSettings.Copies;

                _readMargins(true);

                _loadingData = false;
                #endregion

                return true;

            }
            catch (Exception ex)
            {
                draneTix.Classes.Tools.ShowError("Fehler", "Fehler bei der Initialisierung.", ex);
                return false;
            }
        }

        /// <summary>
        /// Locks or unlocks both panels while a print job runs; the progress bar is left alone,
        /// unlike in _activateForm.
        /// </summary>
        private void _setProgrammEnabled(bool enabled)
        {
            pnlDruck.Enabled = enabled;
            pnlVorschau.Enabled = enabled;
        }

        /// <summary>
        /// Hooks the viewer's own toolbar print button to the same path as btnPrint. In the normal
        /// case it then initialises, builds the report and shows it in the embedded viewer. In the
        /// headless export case the work is already done in the constructor, so the form just
        /// closes.
        /// </summary>
        private void frmPrint_Load(object sender, EventArgs e)
        {
            viewPreview.Toolbar.ToolStrip.ItemClicked += new ToolStripItemClickedEventHandler(this.ToolStrip_ItemClicked);
            if (PrintJobSettings.firmenVersion == "CH")
            {
                btnFlex.Visible = true;
            }

            if (!isExport)
            {
                tbxDoctype.Text = PrintJobSettings.ReportTitle;
                _initSucces = _initializeProgram();
                CenterToScreen();
                _doBeforePrintingFunction();
                _printPreview(false);
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Only the toolbar item named "tsbPrint" is handled here; every other viewer toolbar item
        /// keeps its default behaviour.
        /// </summary>
        void ToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == "tsbPrint")
            {
                starteDruck();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            starteDruck();

        }

        /// <summary>
        /// Always rebuilds the report before printing, unlike the export buttons, which rebuild
        /// only after a printer change. PrintJobSettings.anDrucker is true during the build, so
        /// report code can tell printer output apart from preview and export.
        /// </summary>
        private void starteDruck()
        {
            PrintJobSettings.anDrucker = true;
            _initializeReport();
            _doBeforePrintingFunction();
            Drucken();
            PrintJobSettings.anDrucker = false;
        }

        /// <summary>
        /// Sends the pages vonSeite..bisSeite to _printer as one job, then asks whether to save a
        /// PDF copy. On success the form closes; on an exception the panels are enabled again and
        /// the error is shown, with the form left open.
        /// </summary>
        private void Drucken()
        {
            _setProgrammEnabled(false);
            if (_sectionDoc != null)
            {
                try
                {
                    // The landscape setting is copied from the document both to the job's default
                    // page settings and to each page before it is drawn.
                    _printer.PrinterSettings.DefaultPageSettings.Landscape = _sectionDoc.Printer.Landscape;
                    _printer.StartJob(PrintJobSettings.Report);
                    // GetRange takes a 0-based start and a count. For example, vonSeite 2 and
                    // bisSeite 4 give GetRange(1, 3), which prints pages 2, 3 and 4.
                    foreach (GrapeCity.ActiveReports.Document.Section.Page page in _sectionDoc.Pages.GetRange((vonSeite - 1), (bisSeite - vonSeite + 1)))
                    {
                        _printer.StartPage();
                        _printer.Landscape = _sectionDoc.Printer.Landscape;
                        _printer.Graphics.PageUnit = System.Drawing.GraphicsUnit.Display;

                        // The drawing rectangle starts at minus the hard margins, so the page is
                        // drawn from the sheet's physical corner rather than from the start of the
                        // printable area.
                        System.Drawing.RectangleF bounds = new System.Drawing.RectangleF(
                            -_printerHardLeft,
                            -_printerHardTop,
                            page.Width,
                            page.Height);
                        page.Draw(_printer.Graphics, bounds);
                        _printer.EndPage();
                    }

                    _printer.EndJob();
                    WurdeGedruckt = true;

                    #region SpeichereInBuchhaltung

                    // An invoice-type report asks about booking (or, under "CH", about a PDF copy)
                    // only when it is not yet booked; every other case asks about a PDF copy.
                    // Either way, a Yes exports a PDF into exportPfad under exportName.
                    string text = "";
                    bool Gebucht = false;


                    if (_ds.Tables.Contains("Belege"))
                    {
                        // Only the first row of "Belege" is read. Without that table, Gebucht
                        // stays false, so invoice-type reports still get the booking question.
                        Gebucht = Convert.ToBoolean(_ds.Tables["Belege"].Rows[0]["Gebucht"]);
                    }


                    if ((PrintJobSettings.Report == "RECHNUNG" || PrintJobSettings.Report == "PROVISIONSRECHNUNG" || PrintJobSettings.Report == "EINGANGSRECHNUNG" || PrintJobSettings.Report == "GUTSCHRIFT" || PrintJobSettings.Report == "PROVISIONSGUTSCHRIFT" || PrintJobSettings.Report == "EINGANGSGUTSCHRIFT" || PrintJobSettings.Report == "ABSCHLAGSRECHNUNG" || PrintJobSettings.Report == "TEILRECHNUNG" || PrintJobSettings.Report == "SCHLUSSRECHNUNG") && Gebucht == false)
                    {
                        // Nur bei Rechnungen fragen, ansonsten nicht

                        if(PrintJobSettings.firmenVersion == "CH")
                        {
                            text = "War der Ausdruck in Ordnung? Soll eine PDF-Kopie abgespeichert werden?";

                        }
                        else
                        {
                            text = "War der Ausdruck in Ordnung? Soll der Beleg in der Buchhaltung gespeichert werden?";
                        }
                        DialogResult dr = MessageBox.Show(text, "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dr == DialogResult.Yes)
                        {
                            InBuchhaltungSpeichern = true;
                            Kopie_gespeichert = true;
                            // fullFilename receives whatever _exportFile returns, which can be a
                            // status text instead of a path when the export fails.
                            fullFilename = _exportFile("PDF", exportPfad, exportName);
                        }

                    }
                    else
                    {
                        // Kopie ablegen Serververzeichnis
                        text = "War der Ausdruck in Ordnung? Soll eine PDF-Kopie abgespeichert werden?";
                        DialogResult dr = MessageBox.Show(text, "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dr == DialogResult.Yes)
                        {
                            Kopie_gespeichert = true;
                            fullFilename = _exportFile("PDF", exportPfad, exportName);
                        }

                    }


                    #endregion

                    PrintJobSettings.anDrucker = false;
                    Close();
                }
                catch (Exception ex)
                {
                    _setProgrammEnabled(true);
                    Tools.ShowError("Fehler", "Fehler beim Drucken.", ex);
                }
            }
            else
            {
                // Reached when no report was built, for example after a null DataSet or a failed
                // build.
                _setProgrammEnabled(true);
                Tools.ShowError("Fehler", "Keine Daten zum Drucken vorhanden.");
            }
        }

        /// <summary>
        /// Picks the report builder from the upper-cased report name; any name not listed gets the
        /// invoice layout. It runs on the worker thread when called from _loadData, and directly on
        /// the UI thread from starteDruck and updateReport. It returns false only when a builder
        /// throws; a builder that finds no data shows its message and the result is still true.
        /// </summary>
        private bool _initializeReport()
        {
            try
            {
                switch (PrintJobSettings.Report.ToUpper())
                {
                    case "BESTELLUNG":
                        // Under "PELNELIX", orders use the invoice layout instead of the order layout.
                        if (PrintJobSettings.firmenVersion == "PELNELIX") _initReportRechnung();
                        else _initReportBestellung();
                        break;
                    case "MAHNUNG":
                        _initReportMahnung();
                        break;
                    case "FORMULAR":
                        _initReportFormular();
                        break;
                    case "BELEG_LISTE":
                    case "BELEG_LISTE_MANUELL":
                    case "PRITALIX_ZUSAMMENFASSUNG":
                        _initReportBelegListe();
                        break;
                    case "SEPAEINZUG":
                        _initSepaEinzug();
                        break;
                    case "SEPAANSCHREIBEN":
                        _initSepaAnschreiben();
                        break;
                    case "LAGER_LISTE":
                        _initReportLagerListe();
                        break;
                    default:
                        _initReportRechnung();
                        break;
                }
            }
            catch (Exception ex)
            {
                Classes.Tools.ShowError("Fehler", "Fehler beim Erstellen des Ausdrucks. Kontaktieren Sie bitte den Support.", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same steps as every report builder here: construct the report with the DataSet, bind the
        /// printer name and call ResetPrinter, set the four margins, then Run so that the page
        /// layout uses those margins, and finally expose the Document as _sectionDoc. A null _ds
        /// only shows a message and leaves _sectionDoc unchanged.
        /// </summary>
        private void _initReportLagerListe()
        {
            if (_ds != null)
            {
                reportLagerListe = new sr_LagerListe(_ds);

                if (!string.IsNullOrEmpty(_printerName))
                {
                    reportLagerListe.Document.Printer.PrinterName = _printerName;
                    reportLagerListe.Document.ResetPrinter();
                }

                reportLagerListe.PageSettings.Margins.Bottom = _marginBottom;
                reportLagerListe.PageSettings.Margins.Left = _marginLeft;
                reportLagerListe.PageSettings.Margins.Right = _marginRight;
                reportLagerListe.PageSettings.Margins.Top = _marginTop;

                reportLagerListe.Run();

                _sectionDoc = reportLagerListe.Document;


            }
            else Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Bereichsauswahl.");
        }

        private void _initSepaAnschreiben()
        {
            if (_ds != null)
            {
                reportSepaAnschreiben = new SEPAAnschreiben(_ds);

                if (!string.IsNullOrEmpty(_printerName))
                {
                    reportSepaAnschreiben.Document.Printer.PrinterName = _printerName;
                    reportSepaAnschreiben.Document.ResetPrinter();
                }

                reportSepaAnschreiben.PageSettings.Margins.Bottom = _marginBottom;
                reportSepaAnschreiben.PageSettings.Margins.Left = _marginLeft;
                reportSepaAnschreiben.PageSettings.Margins.Right = _marginRight;
                reportSepaAnschreiben.PageSettings.Margins.Top = _marginTop;

                reportSepaAnschreiben.Run();

                _sectionDoc = reportSepaAnschreiben.Document;


            }
            else Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Bereichsauswahl.");
        }

        private void _initSepaEinzug()
        {
            if (_ds != null)
            {
                reportSepaeinzug = new SEPAEinzug(_ds);

                if (!string.IsNullOrEmpty(_printerName))
                {
                    reportSepaeinzug.Document.Printer.PrinterName = _printerName;
                    reportSepaeinzug.Document.ResetPrinter();
                }

                reportSepaeinzug.PageSettings.Margins.Bottom = _marginBottom;
                reportSepaeinzug.PageSettings.Margins.Left = _marginLeft;
                reportSepaeinzug.PageSettings.Margins.Right = _marginRight;
                reportSepaeinzug.PageSettings.Margins.Top = _marginTop;

                reportSepaeinzug.Run();

                _sectionDoc = reportSepaeinzug.Document;


            }
            else Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Bereichsauswahl.");
        }

        /// <summary>
        /// Three report names share this method; the name picks between the manual list, a
        /// company-specific summary and the standard document list.
        /// </summary>
        private void _initReportBelegListe()
        {
            if (_ds != null)
            {
                    if (PrintJobSettings.Report.ToUpper() == "BELEG_LISTE_MANUELL") reportListe = new sr_BelegListe_manuell(_ds);
                    else if (PrintJobSettings.Report.ToUpper() == "PRITALIX_ZUSAMMENFASSUNG") reportListe = new sr_Pritalix_Zusammenfassung(_ds);
                    else reportListe = new sr_BelegListe(_ds);

                    if (!string.IsNullOrEmpty(_printerName))
                    {
                        reportListe.Document.Printer.PrinterName = _printerName;
                        reportListe.Document.ResetPrinter();
                    }

                    reportListe.PageSettings.Margins.Bottom = _marginBottom;
                    reportListe.PageSettings.Margins.Left = _marginLeft;
                    reportListe.PageSettings.Margins.Right = _marginRight;
                    reportListe.PageSettings.Margins.Top = _marginTop;

                    reportListe.Run();

                    _sectionDoc = reportListe.Document;


            }
            else Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Bereichsauswahl.");
        }

        private void _initReportFormular()
        {
        }

        /// <summary>
        /// Returns false when no data was passed, after showing the message; otherwise it returns
        /// true.
        /// </summary>
        private bool _initReportRechnung()
        {
            if (_ds != null)
            {
                // Layout choice: the Swiss layout applies only under "CH" without the alternative
                // layout, then PRITALIX has its own layout, and all remaining cases use the
                // alternative or standard layout. Every layout except the Swiss one allows the
                // postal service.
                if ((PrintJobSettings.firmenVersion == "CH") && PrintJobSettings.bAusdruck_alternativ == false) // switzerland-version
                {
                    report_schweiz = new sr_beleg_schweiz(_ds);

                    if (!string.IsNullOrEmpty(_printerName))
                    {
                        report_schweiz.Document.Printer.PrinterName = _printerName;
                        report_schweiz.Document.ResetPrinter();
                    }

                    report_schweiz.PageSettings.Margins.Bottom = _marginBottom;
                    report_schweiz.PageSettings.Margins.Left = _marginLeft;
                    report_schweiz.PageSettings.Margins.Right = _marginRight;
                    report_schweiz.PageSettings.Margins.Top = _marginTop;

                    report_schweiz.Run();

                    _sectionDoc = report_schweiz.Document;
                }
                else if (PrintJobSettings.firmenVersion == "PRITALIX")
                {
                    enablePostservice = true;
                    report_pritalix = new sr_beleg_Pritalix(_ds);

                    if (!string.IsNullOrEmpty(_printerName))
                    {
                        report_pritalix.Document.Printer.PrinterName = _printerName;
                        report_pritalix.Document.ResetPrinter();
                    }

                    report_pritalix.PageSettings.Margins.Bottom = _marginBottom;
                    report_pritalix.PageSettings.Margins.Left = _marginLeft;
                    report_pritalix.PageSettings.Margins.Right = _marginRight;
                    report_pritalix.PageSettings.Margins.Top = _marginTop;

                    report_pritalix.Run();

                    _sectionDoc = report_pritalix.Document;
                }
                else
                {
                    if (PrintJobSettings.bAusdruck_alternativ)
                    {
                        enablePostservice = true;
                        report_alternativ = new sr_beleg_alternativ(_ds);

                        if (!string.IsNullOrEmpty(_printerName))
                        {
                            report_alternativ.Document.Printer.PrinterName = _printerName;
                            report_alternativ.Document.ResetPrinter();
                        }

                        report_alternativ.PageSettings.Margins.Bottom = _marginBottom;
                        report_alternativ.PageSettings.Margins.Left = _marginLeft;
                        report_alternativ.PageSettings.Margins.Right = _marginRight;
                        report_alternativ.PageSettings.Margins.Top = _marginTop;

                        report_alternativ.Run();

                        _sectionDoc = report_alternativ.Document;
                    }
                    else
                    {
                        enablePostservice = true;
                        report = new sr_beleg(_ds);

                        if (!string.IsNullOrEmpty(_printerName))
                        {
                            report.Document.Printer.PrinterName = _printerName;
                            report.Document.ResetPrinter();
                        }

                        report.PageSettings.Margins.Bottom = _marginBottom;
                        report.PageSettings.Margins.Left = _marginLeft;
                        report.PageSettings.Margins.Right = _marginRight;
                        report.PageSettings.Margins.Top = _marginTop;

                        report.Run();

                        _sectionDoc = report.Document;
                    }
                   
                }
            }
            else
            {
                Classes.Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Bereichsauswahl.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The dunning report also allows the postal service; a null DataSet shows the message and
        /// returns false.
        /// </summary>
        private bool _initReportMahnung()
        {
            if (_ds != null)
            {
                enablePostservice = true;
                reportMahnung = new sr_Mahnung(_ds);

                if (!string.IsNullOrEmpty(_printerName))
                {
                    reportMahnung.Document.Printer.PrinterName = _printerName;
                    reportMahnung.Document.ResetPrinter();
                }

                reportMahnung.PageSettings.Margins.Bottom = _marginBottom;
                reportMahnung.PageSettings.Margins.Left = _marginLeft;
                reportMahnung.PageSettings.Margins.Right = _marginRight;
                reportMahnung.PageSettings.Margins.Top = _marginTop;

                reportMahnung.Run();

                _sectionDoc = reportMahnung.Document;
            }
            else
            {
                Classes.Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Bereichsauswahl.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Order report; it does not enable the postal service.
        /// </summary>
        private bool _initReportBestellung()
        {
            if (_ds != null)
            {
                reportBestellung = new sr_Bestellung(_ds);

                if (!string.IsNullOrEmpty(_printerName))
                {
                    reportBestellung.Document.Printer.PrinterName = _printerName;
                    reportBestellung.Document.ResetPrinter();
                }

                reportBestellung.PageSettings.Margins.Bottom = _marginBottom;
                reportBestellung.PageSettings.Margins.Left = _marginLeft;
                reportBestellung.PageSettings.Margins.Right = _marginRight;
                reportBestellung.PageSettings.Margins.Top = _marginTop;

                reportBestellung.Run();

                _sectionDoc = reportBestellung.Document;
            }
            else
            {
                Classes.Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Bereichsauswahl.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Records a user's printer choice only; while _loadingData is true, or when the same
        /// printer is picked again, nothing changes. The new printer takes effect in the next
        /// _doBeforePrintingFunction, which rebuilds the report.
        /// </summary>
        private void druckerListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            string selectedPrinter = string.Empty;
            if (druckerListBox.SelectedItem != null) selectedPrinter = druckerListBox.SelectedItem.ToString();

            if (!_loadingData && selectedPrinter != _printerName)
            {
                _printerChanged = true;
                _printerName = selectedPrinter;
            }
        }

        /// <summary>
        /// Converts margins to inches into the margin fields and the hard-margin fields. With an
        /// unchanged printer the saved millimetre values are taken as they are. Otherwise each
        /// saved margin of 0 is replaced: with useFakeMargins true by fixed fallback values, with
        /// false by values read from the actual printer. Every caller here passes true.
        /// </summary>
        private void _readMargins(bool useFakeMargins)
        {

            if (!_printerChanged)
            {
                // This branch also overwrites the hard margins with the saved values; the other
                // branch sets them only when useFakeMargins is false.
                _marginBottom = Tools.MmToInch(PrintJobSettings.MarginBottom);
                _marginLeft = Tools.MmToInch(PrintJobSettings.MarginLeft);
                _marginRight = Tools.MmToInch(PrintJobSettings.MarginRight);
                _marginTop = Tools.MmToInch(PrintJobSettings.MarginTop);
                _printerHardLeft = Tools.MmToInch(PrintJobSettings.HardMarginX);
                _printerHardTop = Tools.MmToInch(PrintJobSettings.HardMarginY);
            }
            else
            {
                // A saved value of exactly 0 means "not set" and selects a fallback below; any
                // other value is used as it is after conversion.
                bool marginBottom0 = PrintJobSettings.MarginBottom == 0f;
                bool marginLeft0 = PrintJobSettings.MarginLeft == 0f;
                bool marginRight0 = PrintJobSettings.MarginRight == 0f;
                bool marginTop0 = PrintJobSettings.MarginTop == 0f;

                // Fixed fallback margins in inches, used for unset margins in fake mode.
                float marginBottomElectric = 0.01968504f;
                float marginLeftElectric = 0.023622047244094488f;
                float marginRightElectric = 0.023622047244094488f;
                float marginTopElectric = 0.01968504f;


                if (!useFakeMargins)
                {
                    // Hard margins come from the printer's default page settings, in hundredths of
                    // an inch, and are converted to inches.
                    _printerHardLeft = Tools.HundrethOfInchToInch(_printer.PrinterSettings.DefaultPageSettings.HardMarginX);
                    _printerHardTop = Tools.HundrethOfInchToInch(_printer.PrinterSettings.DefaultPageSettings.HardMarginY);

                    // Bottom and right margins are what the paper size leaves below and to the
                    // right of the printable area. For example, a paper height of 1169 and a
                    // printable bottom of 1150 leave 19 hundredths of an inch.
                    if (marginBottom0) marginBottomElectric = Tools.HundrethOfInchToInch(_printer.PrinterSettings.DefaultPageSettings.PaperSize.Height - _printer.PrinterSettings.DefaultPageSettings.PrintableArea.Bottom);
                    if (marginRight0) marginRightElectric = Tools.HundrethOfInchToInch(_printer.PrinterSettings.DefaultPageSettings.PaperSize.Width - _printer.PrinterSettings.DefaultPageSettings.PrintableArea.Right);
                }

                if (marginBottom0) _marginBottom = marginBottomElectric;
                else _marginBottom = Tools.MmToInch(PrintJobSettings.MarginBottom);

                // An unset left or top margin falls back to the fixed value in fake mode, or to
                // the printer's hard margin otherwise.
                if (marginLeft0)
                {
                    if (useFakeMargins) _marginLeft = marginLeftElectric;

                    else _marginLeft = _printerHardLeft;
                }
                else _marginLeft = Tools.MmToInch(PrintJobSettings.MarginLeft);

                if (marginRight0) _marginRight = marginRightElectric;
                else _marginRight = Tools.MmToInch(PrintJobSettings.MarginRight);
                if (marginTop0)
                {
                    if (useFakeMargins) _marginTop = marginTopElectric;

                    else _marginTop = _printerHardTop;
                }
                else _marginTop = Tools.MmToInch(PrintJobSettings.MarginTop);

                // Every margin below this floor is raised to it; this runs only in the
                // changed-printer branch.
                float minimum = 0.0003937008f;
                if (_marginBottom < minimum) _marginBottom = minimum;
                if (_marginLeft < minimum) _marginLeft = minimum;
                if (_marginRight < minimum) _marginRight = minimum;
                if (_marginTop < minimum) _marginTop = minimum;
            }

        }

        /// <summary>
        /// Puts the copy count on the document's printer settings and fills empty page-range boxes
        /// with 1 and the page count. Text that is already in the boxes is not re-parsed here, so
        /// the range fields keep the values from the last Leave handlers.
        /// </summary>
        private void _initReportPrinter()
        {
            short kopien = 1;
            // The decimal value's string, such as "3", is parsed into a short; a parse failure
            // falls back to 1.
            if (!short.TryParse(nudKopien.Value.ToString(), out kopien)) kopien = 1;

            if (_sectionDoc != null)
            {
                _sectionDoc.Printer.PrinterSettings.Copies = kopien;

                if (string.IsNullOrEmpty(txtVon.Text))
                {
                    vonSeite = 1;
                    txtVon.Text = vonSeite.ToString();
                }
                if (string.IsNullOrEmpty(txtBis.Text))
                {
                    bisSeite = _sectionDoc.Pages.Count;
                    txtBis.Text = bisSeite.ToString();
                }
            }


            // Collate is set only for more than one copy. Index 0 is the "Sortiert" entry and
            // gives true; the second entry or no selection (-1) gives false.
            if (kopien > 1 && _sectionDoc != null)
            {
                _sectionDoc.Printer.PrinterSettings.Collate = (cbSortiert.SelectedIndex == 0) ? true : false;
            }
        }

        /// <summary>
        /// Creates a fresh SystemPrinter for the selected list entry and sets copies and collate.
        /// Without a selection the printer name is left unset.
        /// </summary>
        private void _initSystemPrinter()
        {
            _printer = new SystemPrinter();

            if (druckerListBox.SelectedItem != null)
            {
                if (!string.IsNullOrEmpty(druckerListBox.SelectedItem.ToString()))
                {
                    _printer.PrinterName = druckerListBox.SelectedItem.ToString();

                    // assign paper tray only if printer is unchanged
                    if (PrintJobSettings.PrinterName == druckerListBox.SelectedItem.ToString())
                    {
                        foreach (System.Drawing.Printing.PaperSource ps in _printer.PrinterSettings.PaperSources)
                        {
                            if (ps.RawKind.ToString() == PrintJobSettings.Paperbin)
                                _printer.PaperSource = ps;
                        }
                    }
                }
            }


            // Parsed the same way as in _initReportPrinter, since _printer and the document
            // printer are configured separately.
            short kopien = 1;
            if (!short.TryParse(nudKopien.Value.ToString(), out kopien)) kopien = 1;
            _printer.Copies = kopien;
            if (kopien > 1)
            {
                _printer.Collate = (cbSortiert.SelectedIndex == 0) ? true : false;
            }


        }

        /// <summary>
        /// Saves the copy count into PrintJobSettings at once and enables the collate choice only
        /// for more than one copy.
        /// </summary>
        private void nudKopien_ValueChanged(object sender, EventArgs e)
        {
            PrintJobSettings.Copies = (int)nudKopien.Value;

            if (PrintJobSettings.Copies > 1) cbSortiert.Enabled = true;
            else cbSortiert.Enabled = false;
        }

        /// <summary>
        /// Runs on the worker thread; the bool result reaches RunWorkerCompleted through e.Result.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            bool retValue = _initializeReport();
            e.Result = retValue;
        }

        /// <summary>
        /// Clearing _loadingData here is what ends the wait loop in _loadData, so this has to run
        /// even when the build failed.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            _loadProcessSuccess = (bool)e.Result;
            _activateForm(true);
            _loadingData = false;
        }

        /// <summary>
        /// Builds the report on the BackgroundWorker but blocks the caller until it is done,
        /// pumping messages every 25 ms so the marquee bar keeps animating. The panels stay
        /// disabled meanwhile. A failed build closes the form.
        /// </summary>
        private void _loadData()
        {



            _loadingData = true;
            _activateForm(false);
            backgroundWorker.RunWorkerAsync();
            // Application.DoEvents lets the UI thread process the completion event that resets
            // _loadingData; without it the loop would never end.
            while (_loadingData)
            {
                Thread.Sleep(25);
                Application.DoEvents();
            }

            if (!_loadProcessSuccess)
            {
                this.Close();
            }
        }

        private void _activateForm(bool activate)
        {
            pbLaden.Visible = !activate;
            pnlDruck.Enabled = activate;
            pnlVorschau.Enabled = activate;
        }

        /// <summary>
        /// Order matters: _printer is created first because _readMargins(false) reads from it. The
        /// report is rebuilt only after a printer change or when none exists yet, and copies and
        /// page range are applied last because they need the built document's page count.
        /// </summary>
        private void _doBeforePrintingFunction()
        {

            _initSystemPrinter();
            if (_printerChanged || _sectionDoc == null)
            {
                _readMargins(true);
                _loadData();
                // Reset after the rebuild so that later exports reuse the document until the user
                // picks another printer.
                _printerChanged = false;
            }
            _initReportPrinter();
        }

        /// <summary>
        /// With newForm false the document is shown in the embedded viewer, and any error there is
        /// ignored. With true it opens frmVorschau modally from report.Document and takes over its
        /// WurdeGedruckt flag. Nothing happens when _sectionDoc is null.
        /// </summary>
        private void _printPreview(bool newForm)
        {
            if (_sectionDoc != null)
            {
                if (newForm)
                {
                    try
                    {
                        Forms.frmVorschau vorschau = new Forms.frmVorschau(report.Document);
                        vorschau.ShowDialog();
                        if (vorschau.WurdeGedruckt) WurdeGedruckt = true;
                        vorschau = null;
                    }
                    catch (Exception ex)
                    {
                        Tools.ShowError("Fehler", "Fehler beim Erstellen der Druckvorschau.", ex);
                    }
                }
                else
                {
                    try
                    {
                        viewPreview.Document = _sectionDoc;
                        viewPreview.Zoom = -2;
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Exports into exportPfad plus a year subfolder. Every failure either returns silently or
        /// is shown as an error, and nothing is returned to the caller; unknown types return before
        /// anything is written.
        /// </summary>
        public void _exportFile(string exportType)
        {
            string header = _getExportPath();
            string filename = null;
            if (string.IsNullOrEmpty(header)) return;

            try
            {
                #region Export Type
                switch (exportType.ToUpper())
                {
                    case "PDF":
                        filename = _getExportFilenname(header, ".pdf", exportName);
                        if (string.IsNullOrEmpty(filename)) return;
                        break;
                    case "DOC":
                        filename = _getExportFilenname(header, ".rtf", exportName);
                        if (string.IsNullOrEmpty(filename)) return;
                        break;
                    case "XLS":
                        filename = _getExportFilenname(header, ".xls", exportName);
                        if (string.IsNullOrEmpty(filename)) return;
                        break;
                    default:
                        return;
                }
                #endregion

                if (exportType.ToUpper() == "PDF")
                {
                    PdfExport pdf = new PdfExport();
                    pdf.ImageQuality = ImageQuality.Highest;
                    pdf.ImageResolution = 300;
                    pdf.Export(_sectionDoc, filename);
                }
                else if (exportType.ToUpper() == "DOC")
                {
                    new RtfExport().Export(_sectionDoc, filename);
                }
                else if (exportType.ToUpper() == "XLS")
                {
                    new XlsExport().Export(_sectionDoc, filename);
                }
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler beim Export.", ex);
            }
        }

        /// <summary>
        /// Exports the given document (not _sectionDoc) as PDF at high image quality and 300 dpi,
        /// then closes the form; exceptions reach the caller.
        /// </summary>
        public void _exportFile_SectionDoc(SectionDocument doc, string fullPath)
        {
            PdfExport pdf = new PdfExport();
            pdf.ImageQuality = ImageQuality.Highest;
            pdf.ImageResolution = 300;
            pdf.Export(doc, fullPath);
            Close();
        }
        /// <summary>
        /// Returns the written full path on success. On failure it returns a status text instead: a
        /// missing path or name gives "Pfad fehlt", an unknown type "Doctype fehlt", and an
        /// exception "Fehler beim Export". Callers that need a real file check it with File.Exists,
        /// as askForOpen does.
        /// </summary>
        public string _exportFile(string exportType, string path, string newfilename = null)
        {
            string header = path;
            string filename = null;
            if (string.IsNullOrEmpty(header))
            {
                return "Pfad fehlt";
            }
            try
            {
                #region Export Type
                switch (exportType.ToUpper())
                {
                    case "PDF":
                        filename = _getExportFilenname(header, ".pdf", newfilename);
                        if (string.IsNullOrEmpty(filename)) return "Pfad fehlt";
                        break;
                    case "DOC":
                        filename = _getExportFilenname(header, ".rtf", newfilename);
                        if (string.IsNullOrEmpty(filename)) return "Pfad fehlt";
                        break;
                    case "XLS":
                        filename = _getExportFilenname(header, ".xls", newfilename);
                        if (string.IsNullOrEmpty(filename)) return "Pfad fehlt";
                        break;
                    default:
                        return "Doctype fehlt";
                }
                #endregion

                // "DOC" is written by RtfExport into a .rtf file and "XLS" by XlsExport into a
                // .xls file; only PDF gets the image settings.
                if (exportType.ToUpper() == "PDF")
                {
                    PdfExport pdf = new PdfExport();
                    pdf.ImageQuality = ImageQuality.Highest;
                    pdf.ImageResolution = 300;
                    pdf.Export(_sectionDoc, filename);
                }
                else if (exportType.ToUpper() == "DOC")
                {
                    new RtfExport().Export(_sectionDoc, filename);
                }
                else if (exportType.ToUpper() == "XLS")
                {
                    new XlsExport().Export(_sectionDoc, filename);
                }

                return filename;
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler beim Export.", ex);
                return "Fehler beim Export";
            }
        }

        private void oeffneDatei(string pfad)
        {
        }
        /// <summary>
        /// A null newfilename gives the name "&lt;report&gt;-&lt;yyyyMMdd&gt;-1&lt;ext&gt;", with
        /// illegal characters replaced by Tools.ReplaceIllegalCharacters; any other value is used
        /// as given plus the extension. A missing folder is created; if that fails, the message is
        /// shown and the path is still returned.
        /// </summary>
        private string _getExportFilenname(string path, string ext, string newfilename = null)
        {
            try
            {
                int runnr = 1;
                string datum = "";

                string filename = "";

                if (newfilename == null)
                {
                    datum = System.DateTime.Now.ToString("yyyyMMdd");

                    filename = Tools.ReplaceIllegalCharacters(PrintJobSettings.Report + "-" + datum + "-" + runnr + ext);

                }
                else filename = newfilename + ext;

                if (!Directory.Exists(path))
                {
                    try
                    {
                        Directory.CreateDirectory(path);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

                string fullpath = Path.Combine(path, filename);

                return fullpath;
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler beim Ermitteln des Exportdateinamen.", ex);
                return null;
            }

        }

        /// <summary>
        /// Builds the form report from the given DataSet and type, using margins from
        /// _readMargins(true), and returns the PDF bytes from a memory stream. A null DataSet
        /// returns an empty array. _sectionDoc is overwritten, and no printer name is bound to this
        /// report.
        /// </summary>
        public byte[] _createFormular(DataSet ds, string typ)
        {
            MemoryStream ms = new MemoryStream();

            if (ds != null)
            {
                _readMargins(true);

                reportFormular = new sr_formularMain(ds, typ);

                reportFormular.PageSettings.Margins.Bottom = _marginBottom;
                reportFormular.PageSettings.Margins.Left = _marginLeft;
                reportFormular.PageSettings.Margins.Right = _marginRight;
                reportFormular.PageSettings.Margins.Top = _marginTop;

                reportFormular.Run();
                _sectionDoc = reportFormular.Document;

                if (_sectionDoc != null)
                {
                    PdfExport pdf = new PdfExport();
                    pdf.NeverEmbedFonts = "";
                    pdf.Export(_sectionDoc, ms);
                }
            }

            return ms.ToArray();
        }



        /// <summary>
        /// Appends the current year to exportPfad and creates that folder if needed; any exception
        /// is shown and turns into null, which makes the caller stop.
        /// </summary>
        private string _getExportPath()
        {
            try
            {
                string header = exportPfad;
                string subdir = DateTime.Now.Year.ToString();

                header = Path.Combine(header, subdir);

                if (!Directory.Exists(header)) Directory.CreateDirectory(header);

                return header;
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler beim Ermitteln des Exportpfads.", ex);
                return null;
            }

        }

        /// <summary>
        /// Opens the given path through Process.Start; a failure is shown instead of being passed
        /// on.
        /// </summary>
        private void _startProcess(string processName)
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo(processName);
                Process.Start(psi);
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler beim Starten der Anwendung.", ex);
            }
        }

        #endregion

        private void viewPreview_Load(object sender, EventArgs e)
        {

        }

        private void btnExportPDF_Click(object sender, EventArgs e)
        {
            exportPDF();

        }

        /// <summary>
        /// Rebuilds the report only when needed, asks for a folder, then exports under exportName
        /// and offers to open the file. Cancelling the folder dialog shows a message.
        /// </summary>
        private void exportPDF()
        {
            _doBeforePrintingFunction();
            string pfad = getPath();
            if (!string.IsNullOrEmpty(pfad))
            {
                string file = _exportFile("PDF", pfad, exportName);
                askForOpen(file);
            }
            else MessageBox.Show("Export wurde abgebrochen.");
        }

        /// <summary>
        /// Offers to open the file only when it exists, so the status texts returned by _exportFile
        /// never reach Process.Start.
        /// </summary>
        private void askForOpen(string file)
        {
            if (File.Exists(file))
            {
                DialogResult dr = MessageBox.Show("Der Export wurde erfolgreich unter " + file + " gespeichert. Soll das Dokument jetzt geöffnet werden?", "Export öffnen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    _startProcess(file);
                }
            }
        }

        /// <summary>
        /// Same steps as exportPDF, with RTF output.
        /// </summary>
        private void btnExportWord_Click(object sender, EventArgs e)
        {
            _doBeforePrintingFunction();
            string pfad = getPath();
            if (!string.IsNullOrEmpty(pfad))
            {
                string file = _exportFile("DOC", pfad, exportName);
                askForOpen(file);
            }
            else MessageBox.Show("Export wurde abgebrochen.");

        }

        /// <summary>
        /// Same steps as exportPDF, with XLS output.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            _doBeforePrintingFunction();
            string pfad = getPath();
            if (!string.IsNullOrEmpty(pfad))
            {
                string file = _exportFile("XLS", pfad, exportName);
                askForOpen(file);
            }
            else MessageBox.Show("Export wurde abgebrochen.");
        }

        /// <summary>
        /// Returns the chosen folder, or an empty string on any result other than OK; callers treat
        /// empty as cancelled.
        /// </summary>
        private string getPath()
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            dlg.Description = "Bitte Speicherort auswählen:";

            dlg.RootFolder = Environment.SpecialFolder.MyComputer;

            DialogResult dr = dlg.ShowDialog();

            if (dr == DialogResult.OK)
            {
                return dlg.SelectedPath;
            }
            else return "";
        }

        private void btnSetttings_Click(object sender, EventArgs e)
        {

            raiseSettingsClicked();
        }

        /// <summary>
        /// The null check keeps the click from throwing when no owner has subscribed, for example
        /// after FormClosing has cleared the event.
        /// </summary>
        private void raiseSettingsClicked()
        {
            if (OnSettingsClicked != null)
            {
                OnSettingsClicked(this, new EventArgs());
            }
        }

        private void raisePostserviceClicked()
        {
            if (OnPostserviceClicked != null)
            {
                OnPostserviceClicked(this, new EventArgs());
            }
        }
        /// <summary>
        /// Swaps in a new "Absender" table under that exact name, rebuilds the report on the UI
        /// thread and refreshes the preview. It then resets the end of the page range to the new
        /// page count.
        /// </summary>
        public void updateReport(DataTable tableAbsender)
        {
            if (_ds.Tables.Contains("Absender"))
            {
                _ds.Tables.Remove("Absender");
            }
            tableAbsender.TableName = "Absender";
            _ds.Tables.Add(tableAbsender);

            _readMargins(true);

            if (_ds != null)
            {
                _initializeReport();
                _printPreview(false);
            }

            if (_sectionDoc != null)
            {
                bisSeite = _sectionDoc.Pages.Count;
                txtBis.Text = bisSeite.ToString();
            }
        }
        /// <summary>
        /// Disposes the current document and then the first non-null report in this order: invoice,
        /// alternative invoice, order, dunning, list. Finally it drops the DataSet and the event
        /// handlers. Any exception is swallowed; with a null _sectionDoc the first call throws, so
        /// the clearing steps after it do not run.
        /// </summary>
        private void frmPrintDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                #region Reports entsorgen

                _sectionDoc.Dispose();
                _sectionDoc = null;


                if (report != null) // rechnung von dranetix
                {
                    report.Dispose();
                    report = null;
                }
                else if (report_alternativ != null)
                {
                    report_alternativ.Dispose();
                    report_alternativ = null;
                }
                else if (reportBestellung != null)
                {
                    reportBestellung.Dispose();
                    reportBestellung = null;
                }
                else if (reportMahnung != null)
                {
                    reportMahnung.Dispose();
                    reportMahnung = null;
                }
                else if (reportListe != null)
                {
                    reportListe.Dispose();
                    reportListe = null;
                }
                #endregion



                _dtAbsender = null;
                _ds = null;

                OnSettingsClicked = null;
                OnPostserviceClicked = null;
            }
            catch (Exception)
            {

            }
        }

        private void txtVon_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A non-numeric value, a value below 1 or a value above bisSeite falls back to 1. For
        /// example, with bisSeite 5, typing 7 gives 1. The text box is rewritten with the result.
        /// </summary>
        private void txtVon_Leave(object sender, EventArgs e)
        {
            if (!int.TryParse(txtVon.Text, out vonSeite))
            {
                vonSeite = 1;
            }
            if (vonSeite > bisSeite || vonSeite < 1)
            {
                vonSeite = 1;
            }
            txtVon.Text = vonSeite.ToString();
        }

        /// <summary>
        /// A non-numeric value, a value below vonSeite or a value above the page count falls back
        /// to the page count. For example, with 10 pages and vonSeite 3, typing 2 gives 10. Nothing
        /// happens while no document exists.
        /// </summary>
        private void txtBis_Leave(object sender, EventArgs e)
        {
            if (_sectionDoc == null) return;
            if (!int.TryParse(txtBis.Text, out bisSeite))
            {
                bisSeite = _sectionDoc.Pages.Count;
            }
            if (bisSeite < vonSeite || bisSeite > _sectionDoc.Pages.Count)
            {
                bisSeite = _sectionDoc.Pages.Count;
            }
            txtBis.Text = bisSeite.ToString();
        }

        private void txtBis_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets only characters for which Char.IsNumber is true, plus Backspace, into the box;
        /// every other key is marked handled and dropped. Pasted text is not filtered here, and the
        /// Leave handler then checks it.
        /// </summary>
        private void txtVon_KeyPress(object sender, KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back))
            {
            }
            else
            {
                e.Handled = true;
            }

        }

        private void txtBis_KeyPress(object sender, KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back))
            {
            }
            else
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// After a Yes, a PDF is exported into exportPfad under exportName, its result is kept in
        /// fullFilename for the owner, and the form closes.
        /// </summary>
        private void btnFlex_Click(object sender, EventArgs e)
        {
            string text = "Soll das Dokument in Genesis abgelegt werden?";
            DialogResult dr = MessageBox.Show(text, "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.Yes)
            {
                Kopie_gespeichert = true;
                fullFilename = _exportFile("PDF", exportPfad, exportName);
                this.Close();
            }
        }

        /// <summary>
        /// Result of the last PDF copy export after printing or from btnFlex: a path, or a status
        /// text from _exportFile.
        /// </summary>
        public string fullFilename { get; set; }

        /// <summary>
        /// Raises the postal-service event only when the setting is switched on and the built
        /// report allows it; each other case shows the matching message instead.
        /// </summary>
        private void btnPostservice_Click(object sender, EventArgs e)
        {
            if (PrintJobSettings.usePostservice)
            {
                if (enablePostservice)
                {
                    raisePostserviceClicked();
                }
                else
                {
                    MessageBox.Show("Das gewünschte Dokument ist nicht für den Postservice geeignet.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("Bitte in Druckeinstellungen (Ränder) den Haken bei Postservice setzen.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Read by the owner after the dialog closes; the form itself sends nothing.
        /// </summary>
        public bool Mail_Senden = false;

        private void btnMail_Click(object sender, EventArgs e)
        {
            Mail_Senden = true;
            this.Close();
        }
    }
}
