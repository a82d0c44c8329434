/*
 * Runs a print dialog that builds one report document from the report code in Settings, then
 * prints it, previews it, exports it, or hands the user's choice back to the caller. Loading
 * happens in two steps. In Load, _initializeProgram fills the printer and address lists on the UI
 * thread. In Shown, _loadData runs _initializeReport and _initializeLists on a BackgroundWorker
 * while the UI thread pumps messages until the worker clears _loadingData. The builders read the
 * chosen printer, margins, address and postservice flag from fields, so changing any of them means
 * calling _loadData again. In DRUCKFENSTER mode each button only writes DruckfensterErgebnis;
 * otherwise the print, preview and export buttons first run _doBeforePrintingFunction so that
 * _printer and the copy settings match the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Export.Word.Section;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using Reports;
using Reports.Classes;
using Reports.Feuerbescheid;
using elneDex.Klassen;
using elneDex.Forms;
using SEPALastschrift;
using ReadRegistry = draneTix.Klassen.ReadRegistry;
using frmViewer = draneTix.Forms.frmVorschau;

namespace agPrint
{
    public partial class PrintDialog : Form
    {
        #region Instanzvariablen

        /// <summary>
        /// Gates _showListe and _writeListToConsole. It keeps the default false unless something
        /// assigns it, so both helpers do nothing by default.
        /// </summary>
        private bool _debugFunctions;

        /// <summary>
        /// Result of the last background load, copied from the worker's result in
        /// backgroundWorker_RunWorkerCompleted. _loadData closes the dialog when it is false, so a
        /// report that fails to build ends the dialog instead of leaving it without a document.
        /// </summary>
        private bool _loadProcessSuccess = true;

        /// <summary>
        /// Backing field of WurdeGedruckt. It becomes true in three cases: after a print whose PDF
        /// copies were saved, after a preview whose viewer reports printing and whose copies were
        /// saved, or after a confirmed postservice upload.
        /// </summary>
        private bool _wurdeGedruckt;

        /// <summary>
        /// Backing field of Postservice; it is set together with WurdeGedruckt only when the upload
        /// form reports the transfer as done.
        /// </summary>
        private bool _postservice;

        /// <summary>
        /// The report builders run on the worker thread and read this flag to pick the postservice
        /// paper size and layout. It is only set while _printWithPostservice runs, so a _loadData
        /// started inside that span renders the postservice variant.
        /// </summary>
        private bool _printingWithPostservice;

        /// <summary>
        /// Semicolon-separated WechselID values of entries that failed the address check, for
        /// example "12;47;". _validatePostboxListe appends to it with +=.
        /// </summary>
        private string _incorrectAddresses;

        /// <summary>
        /// True while _initializeProgram runs and while a background load is in progress. The list
        /// box handlers ignore selection changes while it is set, and _loadData spins until
        /// backgroundWorker_RunWorkerCompleted clears it.
        /// </summary>
        private bool _loadingData = false;

        /// <summary>
        /// Result of _initializeProgram. PrintDialog_Load stores it and PrintDialog_Shown reads it
        /// to decide between loading the report and closing.
        /// </summary>
        private bool _initSucces = false;

        /// <summary>
        /// Customer name, ID and bank data shown in the postservice confirmation.
        /// _readDexkundenDaten fills the name and bank fields from _anschrift and the ID from
        /// Settings.
        /// </summary>
        private string _dexKundenname;

        private string _dexKundenID;

        private string _dexKundenIban;

        private string _dexKundenBic;

        /// <summary>
        /// DocInfoStart of the last built SEPA letter, measurement certificate or invoice report.
        /// It starts each per-page document name built in _initializePostboxListeAndPreisanzeige
        /// and is passed to the upload form.
        /// </summary>
        private string _postserviceKennung;

        /// <summary>
        /// Warning text from _checkPostservicePlausibilitaetenFuerMessbesch, ending in CR LF when
        /// set. Each check first resets it to empty.
        /// </summary>
        private string _postserviceFehler = string.Empty;

        /// <summary>
        /// Sum of the Preis values of all postservice records, shown with two decimals in the
        /// frmDexPostbox confirmation.
        /// </summary>
        private double _postservicePreis;

        /// <summary>
        /// Number of records added to _listMaxPrintInfoDoc by
        /// _initializePostboxListeAndPreisanzeige, including the final record.
        /// </summary>
        private int _postserviceBriefe;

        /// <summary>
        /// Sum of each record's Preis plus 0.27. With 3 records priced 1.00 each it is 3.81,
        /// against a _postservicePreis of 3.00.
        /// </summary>
        private double _postservicePreisHerkoemmlich;

        /// <summary>
        /// Computed as _postserviceBriefe / 4 and never less than 1; see
        /// _initializePostboxListeAndPreisanzeige.
        /// </summary>
        private double _postserviceZeitersparnis;

        /// <summary>
        /// One entry per run of consecutive _listPdf entries that share a PostboxID. The report
        /// builders replace it with an empty list, and _writeInPostboxList sets each entry's
        /// Dokument once the run's PDF is exported.
        /// </summary>
        private List<maxPrintInfoDoc> _listMaxPrintInfoDoc;

        /// <summary>
        /// Entries for buildings and their page ranges, taken from the report after it runs, then
        /// validated and sorted in _initializeLists. The PDF exports and the postservice grouping
        /// walk it in that sorted order.
        /// </summary>
        private List<PDFListe> _listPdf;

        /// <summary>
        /// Per-invoice page ranges from the invoice reports.
        /// _createRgPdfsAndSaveToGartaTiaESSKopien writes one PDF per entry.
        /// </summary>
        private List<PDFRgListe> _listPdfRg;

        /// <summary>
        /// Sender addresses read by _fillAnschriften. The list starts empty and stays empty when
        /// Settings.DbPath holds no STAMM.MDB.
        /// </summary>
        private List<Anschrift> _listAnschriften;

        /// <summary>
        /// Selected sender address. It is passed into the report constructors and read by
        /// _readDexkundenDaten, and it is only set when addresses were found.
        /// </summary>
        private Anschrift _anschrift;

        /// <summary>
        /// Unprintable offsets of the printer, in inches. _print draws each page shifted by their
        /// negatives: with a left hard margin of 0.25 in, the page starts 0.25 in left of the
        /// printer graphics origin.
        /// </summary>
        private float _printerHardLeft;

        private float _printerHardTop;

        /// <summary>
        /// A new SystemPrinter built by _initSystemPrinter before every print, preview or export
        /// action. _print and _readMargins(false) read it.
        /// </summary>
        private SystemPrinter _printer;

        /// <summary>
        /// Report margins in inches, applied by most report builders. _readMargins fills them from
        /// Settings or from printer values, and postservice runs replace them for a while.
        /// </summary>
        private float _marginBottom;

        private float _marginLeft;

        private float _marginRight;

        private float _marginTop;

        /// <summary>
        /// Marks that the margins must be read from the printer and the report rebuilt before
        /// output. _initializeProgram and a printer selection change set it;
        /// _doBeforePrintingFunction clears it after the rebuild.
        /// </summary>
        private bool _printerChanged;

        /// <summary>
        /// Rendered document of the current report, replaced by each successful load and used by
        /// every print, preview and export. It stays null when the report code matches no case on
        /// the first load.
        /// </summary>
        private SectionDocument _sectionDoc;

        /// <summary>
        /// Reset to null at the start of each background load. Only the MESSBESCHEINIGUNG and
        /// DUNSTABZUGSHAUBE builders create a new one and pass it to their report.
        /// </summary>
        private GARTATIAIniWerte _gartatiaIniWerte;

        /// <summary>
        /// Upload path handed to formUploadMaxprint in _printWithPostserviceStandard; the SEPA
        /// postservice flow does not pass it.
        /// </summary>
        private string _ftpUploadPath = "/an_Ricoh/3-1_TestDaten/";

        /// <summary>
        /// Turns on the stopwatch in the constructor and the timing message boxes of
        /// _stopwatchTimeAndShow.
        /// </summary>
        private bool _debug = false;

        /// <summary>
        /// Set when a file named agzess.pro exists in the working directory. It shows the PDF
        /// button in Load and the paper-source text in lblPrInfo.
        /// </summary>
        private bool _dexuser = false;

        /// <summary>
        /// Name of the printer the report documents are bound to. _initializeProgram sets it and
        /// druckerListBox_SelectedValueChanged updates it; builders apply it only when it is not
        /// empty.
        /// </summary>
        private string _printerName = string.Empty;

        /// <summary>
        /// Measures the time between _stopwatchTimeAndShow calls; it only starts when _debug is
        /// true.
        /// </summary>
        private Stopwatch _sw = new Stopwatch();

        #endregion Instanzvariablen


        #region Konstruktor

        /// <summary>
        /// 
        /// </summary>
        public PrintDialog()
        {
            // When timing is on, the stopwatch starts before InitializeComponent, so the first
            // measured span includes building the form.
            if (_debug)
            {
                _sw.Start();
            }

            // The lists are created after the controls so later code can read and sort them even
            // when no report fills them.
            InitializeComponent();
            _listPdf = new List<PDFListe>();
            _listMaxPrintInfoDoc = new List<maxPrintInfoDoc>();
            _listAnschriften = new List<Anschrift>();

            // The check uses a relative path, so it depends on the process working directory, not
            // on Settings.DbPath.
            if (File.Exists("agzess.pro"))
            {
                _dexuser = true;
                lblPrInfo.Visible = true;
            }

        }

        #endregion Konstruktor


        #region Eigenschaften

        /// <summary>
        /// The WechselID list built during validation, for example "12;47;"; callers can read it
        /// after the dialog closes.
        /// </summary>
        public string IncorrectAddresses
        {
            get { return _incorrectAddresses; }
            set { _incorrectAddresses = value; }
        }

        /// <summary>
        /// Tells the caller whether output was produced; it stays false when the dialog is closed
        /// without a completed action.
        /// </summary>
        public bool WurdeGedruckt
        {
            get { return _wurdeGedruckt; }
            set { _wurdeGedruckt = value; }
        }

        public bool Postservice
        {
            get { return _postservice; }
            set { _postservice = value; }
        }

        /// <summary>
        /// Set only by _setDruckerfensterErgebnis in DRUCKFENSTER mode, and null otherwise.
        /// </summary>
        public string DruckfensterErgebnis { get; set; }

        #endregion Eigenschaften


        #region Events

        #region private void PrintDialog_Load(object sender, EventArgs e)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintDialog_Load(object sender, EventArgs e)
        {
            // Index 0 is the collated entry; _initSystemPrinter and _initReportPrinter turn index
            // 0 into Collate = true. The combo stays hidden until more than one copy is chosen.
            cbSortiert.SelectedIndex = 0;
            cbSortiert.Visible = false;

            tbxDoctype.Text = Settings.ReportTitle;

            // Panels are laid out from pnBackground, which is docked to fill the client area. With
            // a client height of 461 and a function panel height of 152, the controls panel gets a
            // top of 152 and a height of 309.
            pnPostbox.Height = pnBackground.Height;
            pnPrintControls.Top = pnPrintFunctions.Height;
            pnPrintControls.Height = pnBackground.Height - pnPrintFunctions.Height;

            // The taller function panel makes room for the PDF button, which appears only for
            // agzess.pro users or the DOKUMENTENCENTER report title. Word and Excel stay hidden in
            // both branches.
            if (_dexuser == true || Settings.ReportTitle == "DOKUMENTENCENTER")
            {
                pnPrintFunctions.Height = 201;
                pnPrintControls.Top = pnPrintFunctions.Height;
                pnPrintControls.Height = pnBackground.Height - pnPrintFunctions.Height;
                btnPDF.Visible = true;
                btnWord.Visible = false;
                btnExcel.Visible = false;
            }
            else
            {
                pnPrintFunctions.Height = 152;
                pnPrintControls.Top = pnPrintFunctions.Height;
                pnPrintControls.Height = pnBackground.Height - pnPrintFunctions.Height;
                btnPDF.Visible = false;
                btnWord.Visible = false;
                btnExcel.Visible = false;
            }

            // Printer list, margins, folders and addresses are set up here, synchronously.
            // Building the report is left to PrintDialog_Shown so the window can appear first.
            _initSucces = _initializeProgram();
            this.CenterToScreen();
        }

        #endregion private void PrintDialog_Load(object sender, EventArgs e)


        #region private void PrintDialog_Shown(object sender, EventArgs e)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintDialog_Shown(object sender, EventArgs e)
        {
            // Processes pending paint messages so the form is drawn before _loadData disables it
            // and starts the worker.
            Application.DoEvents();
            if (_initSucces == true)
            {
                _loadData();
            }
            else
            {
                // Closes after failures that _initializeProgram has already reported, for example
                // a copy folder that could not be created.
                this.Close();
            }
        }

        #endregion private void PrintDialog_Shown(object sender, EventArgs e)

        #endregion Events


        #region Hilfsfunktionen

        /// <summary>
        /// Debug timing helper that shows the time elapsed since the last call, or since
        /// construction, and then restarts the stopwatch. It does nothing unless _debug is true.
        /// </summary>
        private void _stopwatchTimeAndShow(string text)
        {
            if (_debug)
            {
                _sw.Stop();
                MessageBox.Show(text + " BenötigteZeit: " + _sw.Elapsed, "Debug", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _sw.Reset();
                _sw.Start();
            }
        }

        #endregion Hilfsfunktionen


        #region Controlsteuerung

        #region private void _initializeProgram()

        /// <summary>
        /// Runs on the UI thread before any report exists. It fills druckerListBox, picks the
        /// printer, sets copies and margins, makes sure the output folders exist, deletes the
        /// transfer file and fills the addresses. It returns false on any failure, which makes
        /// PrintDialog_Shown close the dialog.
        /// </summary>
        private bool _initializeProgram()
        {
            try
            {
                // Set first, so the SelectedValueChanged handlers fired by the programmatic
                // selections below neither flag a printer change nor start a load.
                _loadingData = true;
                bool printerInList = false;

                string remotepart = null;

                // The remote session ID is read only when the reported OS name contains 2008.
                // Otherwise remotepart stays null and no printer is filtered.
                if (JCS.OSVersionInfo.Name.Contains("2008"))
                {
                    remotepart = ReadRegistry.GetRemoteID();
                }

                List<string> printerList = new List<string>();
                foreach (string iPrinter in PrinterSettings.InstalledPrinters)
                {
                    printerList.Add(iPrinter);
                }

                foreach (string printer in printerList)
                {
                    bool showPrinter = true;

                    // A name containing "umgeleitet" is hidden unless it contains "umgeleitet "
                    // followed by this session's ID. With remotepart "7", a name containing
                    // "umgeleitet 7" stays in the list.
                    if (remotepart != null && printer.Contains("umgeleitet") && !printer.Contains("umgeleitet " + remotepart))
                    {
                        showPrinter = false;
                    }

                    // Names with a # followed by three digits are kept only when those digits
                    // equal the session ID padded to three places: remotepart "7" keeps "#007".
                    // RegExPos returns 0 both for no match and for a match at the very start, so a
                    // name that begins with # and three digits is not filtered.
                    if (remotepart != null && RegExPos(printer, @"#\d{3}") > 0 && !printer.Contains("#" + remotepart.ToString().PadLeft(3, '0')))
                    {
                        showPrinter = false;
                    }

                    if (showPrinter == true)
                    {
                        druckerListBox.Items.Add(printer);
                    }

                    // The configured printer is looked up in the full list, so it counts as
                    // present even when the session filter hid it from the list box.
                    if (!string.IsNullOrEmpty(Settings.PrinterName) && printer == Settings.PrinterName)
                    {
                        printerInList = true;
                    }
                }

                // When the configured printer exists, the stored margins are reused unless any of
                // them, or either hard margin, is zero; a zero makes _readMargins fall back to
                // fixed or printer values. Otherwise the PrintDocument's default printer is taken
                // and the margins must be read again.
                if (printerInList == true)
                {
                    //der gesuchte Drucker ist vorhanden und wird selected
                    _printerName = Settings.PrinterName;
                    _printerChanged = Settings.MarginBottom == 0 || Settings.MarginLeft == 0 || Settings.MarginRight == 0 || Settings.MarginTop == 0 || Settings.HardMarginX == 0 || Settings.HardMarginY == 0;
                }
                else
                {
                    _printerName = printDoc.PrinterSettings.PrinterName;
                    _printerChanged = true;
                }

                // When the name is not among the shown items, no item is selected, and
                // _initSystemPrinter later sets no printer name.
                druckerListBox.SelectedItem = _printerName;

                // Values outside 1 to 100 leave the designer default of 1. The NumericUpDown keeps
                // its default maximum of 100, so a larger value could not be assigned.
                if (Settings.Copies > 0 && Settings.Copies <= 100)
                {
                    nudKopien.Value = Settings.Copies;
                }

                // In DRUCKFENSTER mode no report is built here, so no margins are needed.
                // Otherwise the fallback values are used, because _printer has not been created
                // yet; real printer values are read on the first output action while
                // _printerChanged is set.
                if (Settings.Report != "DRUCKFENSTER")
                {
                    _readMargins(true);
                }

                // Both target folders must exist before any PDF copy or postservice file is
                // written. If they cannot be created, initialization stops.
                if (_checkCopyFolder() == false)
                {
                    return false;
                }
                _deleteTransferFiles();
                _fillAnschriften();

                if (_listAnschriften != null && _listAnschriften.Count > 0)
                {
                    // Binding the list can raise SelectedValueChanged, which the handler ignores
                    // while _loadingData is set.
                    anschriftListBox.DataSource = _listAnschriften;
                    // A CalbelorNr of -1 means no preference. Otherwise the entry with that number is
                    // selected; when none matches, the loop itself selects nothing.
                    if (Settings.CalbelorNr != -1)
                    {
                        int index = 0;
                        foreach (Anschrift iAnschrift in _listAnschriften)
                        {
                            if (iAnschrift.CalbelorNr == Settings.CalbelorNr)
                            {
                                anschriftListBox.SetSelected(index, true);
                                break;
                            }
                            index++;
                        }
                    }
                    else
                    {
                        anschriftListBox.SetSelected(0, true);
                    }
                    // _anschrift is taken from the list here because the handler is still
                    // suppressed. When no CalbelorNr matched, this is whatever value the binding
                    // left selected.
                    _anschrift = (Anschrift)anschriftListBox.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler bei der Initialisierung.", ex);
                return false;
            }
            // _loadingData is cleared only on success. From here on, user selections in either
            // list box are handled again.
            _loadingData = false;
            return true;
        }

        #endregion private void _initializeProgram()


        #region private int RegExPos(string cValue, string cPattern)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="cValue"></param>
        /// <param name="cPattern"></param>
        /// <returns></returns>
        private int RegExPos(string cValue, string cPattern)
        {
            // Returns the index of the first match of cPattern, or 0 when there is none. For
            // "Laser #012" and @"#\d{3}" the match starts at index 6, so the result is 6; a match
            // at index 0 also returns 0.
            int aRetVal = 0;
            Match cTMatch;
            cTMatch = Regex.Match(cValue, cPattern);
            if (cTMatch.Success)
            {
                aRetVal = cTMatch.Index;
            }
            return aRetVal;
        }

        #endregion private int RegExPos(string cValue, string cPattern)


        #region private void _loadData()

        /// <summary>
        /// Rebuilds the report. The form is disabled and the worker builds the report, while this
        /// method pumps messages every 25 ms until backgroundWorker_RunWorkerCompleted clears
        /// _loadingData. Callers therefore continue only once the new _sectionDoc and lists exist,
        /// and the pumping also serves the worker's Invoke calls to tbInfo.
        /// </summary>
        private void _loadData()
        {
            _loadingData = true;
            _activateForm(false);
            backgroundWorker.RunWorkerAsync();
            while (_loadingData == true)
            {
                System.Threading.Thread.Sleep(25);
                Application.DoEvents();
            }
            // A failed build closes the whole dialog, including when a print button or an address
            // change started the load.
            if (_loadProcessSuccess == false)
            {
                this.Close();
            }
        }

        #endregion private void _loadData()


        #region private void _activateForm(bool activate)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="activate"></param>
        private void _activateForm(bool activate)
        {
            // Shows the marquee bar while the panels are disabled. All three panels switch
            // together, so the copies and address controls are locked during a load too.
            pbLaden.Visible = !activate;
            pnPrintControls.Enabled = activate;
            pnPrintFunctions.Enabled = activate;
            pnPostbox.Enabled = activate;
        }

        #endregion private void _activateForm(bool activate)


        #region private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. The ini values are cleared so that a report type which
            // does not create them sees null. The lists are prepared only when the report was
            // built, and the bool goes to RunWorkerCompleted as the result.
            _gartatiaIniWerte = null;
            bool success = _initializeReport();
            if (success == true)
            {
                _initializeLists();
            }
            e.Result = success;
        }

        #endregion private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)


        #region private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork. The form is enabled again before _loadingData is
            // cleared, so it is usable by the time the waiting loop in _loadData ends.
            _loadProcessSuccess = (bool)e.Result;
            this._activateForm(true);
            _loadingData = false;
        }

        #endregion private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)


        #region private void _initializeAnschriftControl()

        /// <summary>
        /// 
        /// </summary>
        private void _fillAnschriften()
        {
            // Addresses are read only when STAMM.MDB exists in Settings.DbPath. Otherwise
            // _listAnschriften stays the empty list from the constructor and no address is
            // selected.
            if (File.Exists(Path.Combine(Settings.DbPath, "STAMM.MDB")))
            {
                _listAnschriften = DB.getInstance().getAnschriftenAusAgzess(Settings.DbPath);
                anschriftListBox.Visible = true;
                lblAnschrift.Visible = true;
            }
        }

        #endregion private void _initializeAnschriftControl()


        #region private bool _initializeReport()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _initializeReport()
        {
            // Chooses the report from the upper-cased Settings.Report. The numeric codes run
            // reports that get no table, printer or margins from this class. The named codes call
            // builders that return false on missing data. Any other value, DRUCKFENSTER included,
            // leaves _sectionDoc unchanged and returns true.
            try
            {
                switch (Settings.Report.ToUpper())
                {
                    case "1":
                        sr_Kassenbuch kbReport = new sr_Kassenbuch();
                        kbReport.Run();
                        _sectionDoc = kbReport.Document;
                        break;
                    case "3":
                        sr_Onlineliste ollReport = new sr_Onlineliste();
                        ollReport.Run();
                        _sectionDoc = ollReport.Document;
                        break;
                    case "4":
                        sr_Journal joReport = new sr_Journal();
                        joReport.Run();
                        _sectionDoc = joReport.Document;
                        break;
                    case "5":
                        sr_kontensaldenuebersicht ksuReport = new sr_kontensaldenuebersicht();
                        ksuReport.Run();
                        _sectionDoc = ksuReport.Document;
                        break;
                    case "6":
                        sr_Kontenblaetter konReport = new sr_Kontenblaetter();
                        konReport.Run();
                        _sectionDoc = konReport.Document;
                        break;
                    case "8":
                        sr_Kontenblatt kpReport = new sr_Kontenblatt();
                        kpReport.Run();
                        _sectionDoc = kpReport.Document;
                        break;
                    case "9":
                        sr_Rechnungsausgangsliste raReport = new sr_Rechnungsausgangsliste();
                        raReport.Run();
                        _sectionDoc = raReport.Document;
                        break;
                    case "SAMMELRECHNUNG":
                        return _initReportSammelrechnung();
                    case "BUCHHALTUNGSLISTE":
                        return _initReportBuchhaltungsliste();
                    case "LASTSCHRIFTAUFTRAGSLISTE":
                        return _initReportLastschriftauftragsliste();
                    case "RECHNUNG":
                        return _initReportRechnung();
                    case "MESSBESCHEINIGUNG":
                        return _initReportMessbescheinigung();
                    case "SEPAANSCHREIBEN":
                        return _initReportSepaAnschreiben();
                    case "DUNSTABZUGSHAUBE":
                        return _initReportDunstabzugshaube();
                    case "FEUERSTAETTENBESCHEID":
                        return _initReportFeuerstaettenbescheid();
                    case "SEPALASTSCHRIFT":
                        return _initReportSepaLastschrift();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the called builders also land here, so a failing database read
                // is reported once and makes the load fail.
                Tools.ShowError("Fehler", "Fehler beim Erstellen des Ausdrucks. Kontaktieren Sie bitte den Support.", ex);
                return false;
            }
            return true;
        }

        #endregion private bool _initializeReport()


        #region private bool _initReportLastschriftauftragsliste()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _initReportLastschriftauftragsliste()
        {
            // The table-based builders share one pattern. They read the table from
            // Settings.DbPath, DbFilename and DbSelect and stop with a message when it is null or
            // has no rows. Then they bind the printer, set the margins, run the report and keep
            // its Document. This list uses the margins unchanged.
            DataTable table = DB.getInstance().getDataTable(Settings.DbPath, Settings.DbFilename, Settings.DbSelect);
            if (table != null && table.Rows.Count > 0)
            {
                sr_LastschriftenAuftragsliste auReport = new sr_LastschriftenAuftragsliste(table);
                if (!string.IsNullOrEmpty(_printerName))
                {
                    // ResetPrinter is called right after the name is changed and before Run, so
                    // the document is bound to the chosen printer when its pages are laid out.
                    auReport.Document.Printer.PrinterName = _printerName;
                    auReport.Document.ResetPrinter();
                }
                auReport.PageSettings.Margins.Bottom = _marginBottom;
                auReport.PageSettings.Margins.Left = _marginLeft;
                auReport.PageSettings.Margins.Right = _marginRight;
                auReport.PageSettings.Margins.Top = _marginTop;
                auReport.Run();
                _sectionDoc = auReport.Document;
            }
            else
            {
                Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Auswahl.");
                return false;
            }
            return true;
        }

        #endregion private bool _initReportLastschriftauftragsliste()


        #region private bool _initReportBuchhaltungsliste()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _initReportBuchhaltungsliste()
        {
            DataTable table = DB.getInstance().getDataTable(Settings.DbPath, Settings.DbFilename, Settings.DbSelect);
            if (table != null && table.Rows.Count > 0)
            {
                sr_Buchhaltungsliste blReport = new sr_Buchhaltungsliste(table);
                if (!string.IsNullOrEmpty(_printerName))
                {
                    blReport.Document.Printer.PrinterName = _printerName;
                    blReport.Document.ResetPrinter();
                }
                blReport.PageSettings.Margins.Bottom = _marginBottom;
                // The accounting list adds 5 mm, about 0.197 in, to _marginLeft.
                blReport.PageSettings.Margins.Left = _marginLeft + Tools.MmToInch(5);
                blReport.PageSettings.Margins.Right = _marginRight;
                blReport.PageSettings.Margins.Top = _marginTop;
                blReport.Run();
                _sectionDoc = blReport.Document;
            }
            else
            {
                Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Auswahl.");
                return false;
            }
            return true;
        }

        #endregion private bool _initReportBuchhaltungsliste()


        #region private bool _initReportSepaLastschrift()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _initReportSepaLastschrift()
        {
            DataTable table = DB.getInstance().getDataTable(Settings.DbPath, Settings.DbFilename, Settings.DbSelect);
            if (table != null && table.Rows.Count > 0)
            {
                sr_Lastschriftenliste liReport = new sr_Lastschriftenliste(table);
                if (!string.IsNullOrEmpty(_printerName))
                {
                    liReport.Document.Printer.PrinterName = _printerName;
                    liReport.Document.ResetPrinter();
                }

                if (_printingWithPostservice == true)
                {
                    // PaperSize takes hundredths of an inch. 1169 by 827 is the landscape form of
                    // the 827 by 1169 sheet the other postservice builders use.
                    liReport.Document.Printer.PaperSize = new PaperSize("Dex-A4", 1169, 827);
                }

                liReport.PageSettings.Margins.Bottom = _marginBottom;
                liReport.PageSettings.Margins.Left = _marginLeft + Tools.MmToInch(5);
                liReport.PageSettings.Margins.Right = _marginRight;
                liReport.PageSettings.Margins.Top = _marginTop;
                liReport.Run();
                _sectionDoc = liReport.Document;
            }
            else
            {
                Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Auswahl.");
                return false;
            }
            return true;
        }

        #endregion private bool _initReportSepaLastschrift()


        #region private bool _initReportSepaAnschreiben()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _initReportSepaAnschreiben()
        {
            // Fresh lists, so entries from an earlier load, for example before an address change,
            // are not mixed in.
            _listMaxPrintInfoDoc = new List<maxPrintInfoDoc>();
            _listPdf = new List<PDFListe>();
            DataTable table = DB.getInstance().getDataTable(Settings.DbPath, Settings.DbFilename, Settings.DbSelect);
            if (table != null && table.Rows.Count > 0)
            {
                // Needs _anschrift; the customer data read here is what the postservice
                // confirmation later shows.
                _readDexkundenDaten();
                arEasySEPAAnschreiben psReport = new arEasySEPAAnschreiben(table, _anschrift);
                if (!string.IsNullOrEmpty(_printerName))
                {
                    psReport.Document.Printer.PrinterName = _printerName;
                    psReport.Document.ResetPrinter();
                }

                if (_printingWithPostservice == true)
                {
                    // 827 by 1169 hundredths of an inch, 8.27 by 11.69 in, portrait. It replaces
                    // the printer's paper size only in postservice runs.
                    psReport.Document.Printer.PaperSize = new PaperSize("Dex-A4", 827, 1169);
                }

                psReport.PageSettings.Margins.Bottom = _marginBottom;
                psReport.PageSettings.Margins.Left = _marginLeft;
                psReport.PageSettings.Margins.Right = _marginRight;
                psReport.PageSettings.Margins.Top = _marginTop;
                psReport.Run();
                _sectionDoc = psReport.Document;
                _listPdf = psReport.getPDFListe(); //Liste der einzelnen Gebäude und Seiten
                _postserviceKennung = psReport.DocInfoStart; //Docident zur Versendung via Postservice
            }
            else
            {
                Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Bereichsauswahl.");
                return false;
            }

            return true;
        }
        #endregion private bool _initReportSepaAnschreiben()


        #region private bool _initReportMessbescheinigung()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _initReportMessbescheinigung()
        {
            _listMaxPrintInfoDoc = new List<maxPrintInfoDoc>();
            _listPdf = new List<PDFListe>();

            DataTable table = DB.getInstance().getDataTable(Settings.DbPath, Settings.DbFilename, Settings.DbSelect);
            // The second table is optional. It is read only when Db2Filename is set and that
            // database has a table named AnlagenBemerkung; otherwise the report gets null.
            DataTable table2 = null;
            if (!string.IsNullOrEmpty(Settings.Db2Filename))
            {
                if (DB.getInstance().tableExists(Settings.Db2Path, Settings.Db2Filename, "AnlagenBemerkung"))
                {
                    table2 = DB.getInstance().getDataTable(Settings.Db2Path, Settings.Db2Filename, Settings.Db2Select);
                }
            }
            if (table != null && table.Rows.Count > 0)
            {
                _readDexkundenDaten();
                _gartatiaIniWerte = new GARTATIAIniWerte();
                // This must follow the creation of _gartatiaIniWerte, since the check reads DatText
                // from it. It only fills _postserviceFehler and never stops the load.
                _checkPostservicePlausibilitaetenFuerMessbesch();
                // Unlike most builders, this one passes the postservice flag and the ini values
                // into the constructor, so the layout is chosen when the report is created.
                sr_Messbescheinigung mbReport = new sr_Messbescheinigung(table, table2, _anschrift, _printingWithPostservice, _gartatiaIniWerte);
                if (!string.IsNullOrEmpty(_printerName))
                {
                    mbReport.Document.Printer.PrinterName = _printerName;
                    mbReport.Document.ResetPrinter();
                }

                if (_printingWithPostservice == true)
                {
                    mbReport.Document.Printer.PaperSize = new PaperSize("Dex-A4", 827, 1169);
                }

                mbReport.PageSettings.Margins.Bottom = _marginBottom;
                mbReport.PageSettings.Margins.Left = _marginLeft;
                mbReport.PageSettings.Margins.Right = _marginRight;
                mbReport.PageSettings.Margins.Top = _marginTop;
                mbReport.Run();
                _sectionDoc = mbReport.Document;
                _listPdf = mbReport.getPDFListe(); //Liste der einzelnen Gebäude und Seiten
                _postserviceKennung = mbReport.DocInfoStart; //Docident zur Versendung via Postservice
            }
            else
            {
                Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Bereichsauswahl.");
                return false;
            }
            return true;
        }

        #endregion private bool _initReportMessbescheinigung()


        #region private bool _initReportDunstabzugshaube()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _initReportDunstabzugshaube()
        {
            DataTable table = DB.getInstance().getDataTable(Settings.DbPath, Settings.DbFilename, Settings.DbSelect);
            if (table != null && table.Rows.Count > 0)
            {
                _readDexkundenDaten();
                _gartatiaIniWerte = new GARTATIAIniWerte();
                sr_Dunsthaube dhbReport = new sr_Dunsthaube(table, _anschrift, _printingWithPostservice, _gartatiaIniWerte);
                if (!string.IsNullOrEmpty(_printerName))
                {
                    dhbReport.Document.Printer.PrinterName = _printerName;
                    dhbReport.Document.ResetPrinter();
                }

                if (_printingWithPostservice == true)
                {
                    dhbReport.Document.Printer.PaperSize = new PaperSize("Dex-A4", 827, 1169);
                }

                // This builder ignores _marginBottom and the other margin fields and converts each
                // configured millimetre margin directly. A negative value is skipped, so the
                // report keeps its own margin on that side. A MarginLeft of 20 becomes about 0.787
                // in.
                if (Settings.MarginBottom >= 0)
                {
                    dhbReport.PageSettings.Margins.Bottom = Tools.MmToInch(Settings.MarginBottom);
                }
                if (Settings.MarginLeft >= 0)
                {
                    dhbReport.PageSettings.Margins.Left = Tools.MmToInch(Settings.MarginLeft);
                }
                if (Settings.MarginRight >= 0)
                {
                    dhbReport.PageSettings.Margins.Right = Tools.MmToInch(Settings.MarginRight);
                }
                if (Settings.MarginTop >= 0)
                {
                    dhbReport.PageSettings.Margins.Top = Tools.MmToInch(Settings.MarginTop);
                }

                dhbReport.Run();
                _sectionDoc = dhbReport.Document;
            }
            else
            {
                Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Bereichsauswahl.");
                return false;
            }

            return true;
        }

        #endregion private bool _initReportDunstabzugshaube()


        #region private bool _initReportFeuerstaettenbescheid()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _initReportFeuerstaettenbescheid()
        {
            DataTable table = DB.getInstance().getDataTable(Settings.DbPath, Settings.DbFilename, Settings.DbSelect);
            if (table != null && table.Rows.Count > 0)
            {
                _readDexkundenDaten();
                // This builder binds no printer and sets no postservice paper size; it only
                // applies the margins from _readMargins.
                sr_Feuerbescheid fbReport = new sr_Feuerbescheid(table, _anschrift);
                fbReport.PageSettings.Margins.Bottom = _marginBottom;
                fbReport.PageSettings.Margins.Left = _marginLeft;
                fbReport.PageSettings.Margins.Right = _marginRight;
                fbReport.PageSettings.Margins.Top = _marginTop;
                fbReport.Run();
                _sectionDoc = fbReport.Document;
            }
            else
            {
                Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Bereichsauswahl.");
                return false;
            }

            return true;
        }

        #endregion private bool _initReportFeuerstaettenbescheid()


        #region private bool _initReportRechnung()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _initReportRechnung()
        {
            _listMaxPrintInfoDoc = new List<maxPrintInfoDoc>();
            _listPdf = new List<PDFListe>();
            // Invoice builds also reset the per-invoice list that the copies folder export uses.
            _listPdfRg = new List<PDFRgListe>();

            DataTable table = DB.getInstance().getDataTable(Settings.DbPath, Settings.DbFilename, Settings.DbSelect);
            DataTable table2 = null;
            if (!string.IsNullOrEmpty(Settings.Db2Filename))
            {
                // Unlike MESSBESCHEINIGUNG, the second table is read whenever Db2Filename is set,
                // without checking for a table first.
                table2 = DB.getInstance().getDataTable(Settings.Db2Path, Settings.Db2Filename, Settings.Db2Select);
            }
            if (table != null && table.Rows.Count > 0)
            {
                _readDexkundenDaten();
                Dictionary<string, string> rtfTexte = new Dictionary<string, string>();
                // The texts are loaded on the worker thread from files in Settings.DbPath; a
                // missing file gives an empty string.
                _fillRtfTexte(rtfTexte);
                sr_RechnungStandard srRg = new sr_RechnungStandard(table, table2, _anschrift);
                if (!string.IsNullOrEmpty(_printerName))
                {
                    srRg.Document.Printer.PrinterName = _printerName;
                    srRg.Document.ResetPrinter();
                }

                if (_printingWithPostservice == true)
                {
                    srRg.Document.Printer.PaperSize = new PaperSize("Dex-A4", 827, 1169);
                }

                srRg.rtfTexte = rtfTexte;
                srRg.printingWithPostservice = _printingWithPostservice;
                srRg.PageSettings.Margins.Bottom = _marginBottom;
                srRg.PageSettings.Margins.Left = _marginLeft;
                srRg.PageSettings.Margins.Right = _marginRight;
                srRg.PageSettings.Margins.Top = _marginTop;
                srRg.Run();
                _sectionDoc = srRg.Document;
                // Tools.PrintUstGHinweis runs on every rendered page after Run and receives the
                // postservice flag.
                foreach (Page iPage in _sectionDoc.Pages)
                {
                    Tools.PrintUstGHinweis(iPage, _printingWithPostservice);
                }
                _listPdf = srRg.getPDFListe();
                _listPdfRg = srRg.getPDFRgListe();
                _postserviceKennung = srRg.DocInfoStart;
            }
            else
            {
                Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Bereichsauswahl.");
                return false;
            }
            return true;
        }

        #endregion private bool _initReportRechnung()


        #region private bool _initReportSammelrechnung()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _initReportSammelrechnung()
        {
            // Same flow as _initReportRechnung but with sr_Sammelrechnung: the same texts,
            // optional second table, paper size and per-page call.
            _listMaxPrintInfoDoc = new List<maxPrintInfoDoc>();
            _listPdf = new List<PDFListe>();
            _listPdfRg = new List<PDFRgListe>();

            DataTable table = DB.getInstance().getDataTable(Settings.DbPath, Settings.DbFilename, Settings.DbSelect);
            DataTable table2 = null;
            if (!string.IsNullOrEmpty(Settings.Db2Filename))
            {
                table2 = DB.getInstance().getDataTable(Settings.Db2Path, Settings.Db2Filename, Settings.Db2Select);
            }
            if (table != null && table.Rows.Count > 0)
            {
                _readDexkundenDaten();
                Dictionary<string, string> rtfTexte = new Dictionary<string, string>();
                _fillRtfTexte(rtfTexte);
                sr_Sammelrechnung srSgRg = new sr_Sammelrechnung(table, table2, _anschrift);
                if (!string.IsNullOrEmpty(_printerName))
                {
                    srSgRg.Document.Printer.PrinterName = _printerName;
                    srSgRg.Document.ResetPrinter();
                }

                if (_printingWithPostservice == true)
                {
                    srSgRg.Document.Printer.PaperSize = new PaperSize("Dex-A4", 827, 1169);
                }

                srSgRg.rtfTexte = rtfTexte;
                srSgRg.printingWithPostservice = _printingWithPostservice;
                srSgRg.PageSettings.Margins.Bottom = _marginBottom;
                srSgRg.PageSettings.Margins.Left = _marginLeft;
                srSgRg.PageSettings.Margins.Right = _marginRight;
                srSgRg.PageSettings.Margins.Top = _marginTop;
                srSgRg.Run();
                _sectionDoc = srSgRg.Document;
                foreach (Page iPage in _sectionDoc.Pages)
                {
                    Tools.PrintUstGHinweis(iPage, _printingWithPostservice);
                }
                _listPdf = srSgRg.getPDFListe(); //Liste der einzelnen Gebäude und Seiten
                _listPdfRg = srSgRg.getPDFRgListe(); //Liste der einzelnen Rechnungen und Seiten
                _postserviceKennung = srSgRg.DocInfoStart; //Docident zur Versendung via Postservice
            }
            else
            {
                Tools.ShowError("Fehler", "Es wurden keine Daten an das Druckmodul übergeben. Bitte überprüfen Sie die Bereichsauswahl.");
                return false;
            }

            return true;
        }

        #endregion private bool _initReportSammelrechnung()


        #region private void _checkPostservicePlausibilitaetenFuerMessbesch()

        /// <summary>
        /// 
        /// </summary>
        private void _checkPostservicePlausibilitaetenFuerMessbesch()
        {
            // The outcome depends only on DatText. "7" or "8" warns when the address has no
            // signature image, that is null or DBNull; "3" or "4" never warns; any other value
            // always warns. Needs _gartatiaIniWerte and _anschrift to be set.
            _postserviceFehler = string.Empty;
            if (_gartatiaIniWerte.DatText == "7" || _gartatiaIniWerte.DatText == "8")
            {
                //die Unterschrift und das Bild aus den Einstellungen muss angegeben werden
                if (_anschrift.BildUnterschrift == null || _anschrift.BildUnterschrift == DBNull.Value)
                {
                    _postserviceFehler = "postservice Warnung: Keine Unterschrift in den Einstellungen hinterlegt!\r\n";
                }
            }
            else if (_gartatiaIniWerte.DatText == "3" || _gartatiaIniWerte.DatText == "4")
            {
                //elektronische unterschrift
            }
            else
            {
                //derzeit keine Haftung für Druck
                _postserviceFehler = "postservice Warnung: Die Dokumente werden nicht unterschrieben.\r\n";
            }
        }

        #endregion private void _checkPostservicePlausibilitaetenFuerMessbesch()


        #region private void _fillRtfTexte(Dictionary<string, string> rtfTexte)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="rtfTexte"></param>
        private void _fillRtfTexte(Dictionary<string, string> rtfTexte)
        {
            // Each value is the text of a file with the key's name plus .rtf in Settings.DbPath,
            // or empty when that file is missing. Dictionary.Add throws on a duplicate key, so the
            // dictionary passed in must not already hold these names.
            rtfTexte.Add("Rechnung", _loadRtfTexte("Rechnung"));
            rtfTexte.Add("Messrechnung", _loadRtfTexte("Messrechnung"));
            rtfTexte.Add("Lastschrift", _loadRtfTexte("Lastschrift"));
            rtfTexte.Add("Manuelle_Rechnung", _loadRtfTexte("Manuelle_Rechnung"));
            rtfTexte.Add("Angebot", _loadRtfTexte("Angebot"));
            rtfTexte.Add("Kopf_Rechnung", _loadRtfTexte("Kopf_Rechnung"));
            rtfTexte.Add("Kopf_Manuelle_Rechnung", _loadRtfTexte("Kopf_Manuelle_Rechnung"));
            rtfTexte.Add("Kopf_Angebot", _loadRtfTexte("Kopf_Angebot"));
            rtfTexte.Add("KopfHoheitlicheRg", _loadRtfTexte("KopfHoheitlicheRg"));

            // The "Global" entry is loaded from the file named by VariablerFuss in agzess.ini; a
            // value of Fuss2 would load Fuss2.rtf. Without that entry, Global maps to an empty
            // string.
            string rtfFussname = _loadRtfFussTexte();
            if (!string.IsNullOrEmpty(rtfFussname))
            {
                rtfTexte.Add("Global", _loadRtfTexte(rtfFussname));
            }
            else
            {
                rtfTexte.Add("Global", rtfFussname);
            }
        }

        #endregion private void _fillRtfTexte(Dictionary<string, string> rtfTexte)


        #region private string _loadRtfTexte(string cFile)

        /// <summary>
        /// Liest die passende Rtf-Datei ein, wenn vorhanden.
        /// </summary>
        /// <param name="cFile"></param>
        /// <returns>gibt die Datei als string zurück</returns>
        private string _loadRtfTexte(string cFile)
        {
            // The path is Settings.DbPath plus the name plus ".rtf", and the whole file is
            // returned as one string.
            string cRetVal = "";
            string fullFilename = Path.Combine(Settings.DbPath, cFile + ".rtf");
            if (File.Exists(fullFilename))
            {
                cRetVal = File.ReadAllText(fullFilename);
            }
            return cRetVal;
        }

        #endregion private string _loadRtfTexte(string cFile)


        #region private string _loadRtfFussTexte()

        /// <summary>
        /// Liest den Namen des variablen Fussbereichs aus der Ini-Datei, wenn diese vorhanden ist.
        /// </summary>
        /// <returns>gibt den Namen als string zurück</returns>
        private string _loadRtfFussTexte()
        {
            // Returns the trimmed VariablerFuss value from section Rechnung of agzess.ini in
            // Settings.DbPath, or an empty string when that ini file does not exist.
            string cRetVal = "";
            string fullFilename = Path.Combine(Settings.DbPath, "agzess.ini");
            if (File.Exists(fullFilename))
            {
                cRetVal = IniFile.IniReadValue(fullFilename, "Rechnung", "VariablerFuss").Trim();
                if (cRetVal == null)
                {
                    cRetVal = string.Empty;
                }
            }
            return cRetVal;
        }

        #endregion private string _loadRtfFussTexte()


        #region private void _initializeLists()

        /// <summary>
        /// Prüft die Anschriften der Liste und sortiert sie.
        /// </summary>
        private void _initializeLists()
        {
            // Runs on the worker thread after the report is built, because the validation reads
            // the page count of _sectionDoc. The sort that follows sets the order that the
            // grouping and PDF exports walk.
            _validatePostboxListe();
            _listPdf.Sort();
        }

        #endregion private void _initializeLists()


        #region private void _readDexkundenDaten()

        /// <summary>
        /// 
        /// </summary>
        private void _readDexkundenDaten()
        {
            // Needs _anschrift to be set. The ID comes from Settings, not from the address.
            _dexKundenname = _anschrift.Name;
            _dexKundenID = Settings.DexKundenID;
            _dexKundenIban = _anschrift.Bank1Iban;
            _dexKundenBic = _anschrift.Bank1Bic;

            // Bank data falls back one account at a time. Account 2 replaces account 1 when its
            // IBAN or BIC is empty, and account 3 replaces the result when it is still incomplete,
            // even if account 3 is empty too.
            if (string.IsNullOrEmpty(_dexKundenIban) || string.IsNullOrEmpty(_dexKundenBic))
            {
                _dexKundenIban = _anschrift.Bank2Iban;
                _dexKundenBic = _anschrift.Bank2Bic;
            }
            if (string.IsNullOrEmpty(_dexKundenIban) || string.IsNullOrEmpty(_dexKundenBic))
            {
                _dexKundenIban = _anschrift.Bank3Iban;
                _dexKundenBic = _anschrift.Bank3Bic;
            }
        }

        #endregion private void _readDexkundenDaten()


        #region private void _deleteTransferFiles()

        /// <summary>
        /// 
        /// </summary>
        private void _deleteTransferFiles()
        {
            // Removes the Schriftverkehr transfer file from Settings.DbPath before any report
            // writes a new one through DbTextwriter. A failed delete is only reported;
            // initialization goes on.
            if (string.IsNullOrEmpty(Settings.DbPath))
            {
                return;
            }
            try
            {
                if (File.Exists(Path.Combine(Settings.DbPath, DbTextwriter.FilenameSchriftverkehr)))
                {
                    File.Delete(Path.Combine(Settings.DbPath, DbTextwriter.FilenameSchriftverkehr));
                }
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler beim Löschen der Transferdatei.", ex);
            }
        }

        #endregion private void _deleteTransferFiles()


        #region private bool _validatePostboxListe()

        /// <summary>
        /// 
        /// </summary>
        private void _validatePostboxListe()
        {
            // Runs on the worker thread, hence the Invoke-based setter. An entry is OK for upload
            // only when street, postal code and city are all filled, and the error line names the
            // first missing one.
            tbInfo_SetVisible(false);
            string errors = "";

            foreach (PDFListe p in _listPdf)
            {
                if (string.IsNullOrEmpty(p.Strasse))
                {
                    errors += "- Gebäude " + p.KiNrFormatiert + ": Keine Strasse" + "\r\n";
                }
                else if (string.IsNullOrEmpty(p.Plz))
                {
                    errors += "- Gebäude " + p.KiNrFormatiert + ": Keine PLZ" + "\r\n";
                }
                else if (string.IsNullOrEmpty(p.Ort))
                {
                    errors += "- Gebäude " + p.KiNrFormatiert + ": Kein Ort" + "\r\n";
                }
                else
                {
                    p.OKzumUpload = true;
                }

                // Each entry that is not OK is added to IncorrectAddresses with a trailing
                // semicolon.
                if (p.OKzumUpload == false)
                {
                    _incorrectAddresses += p.WechselID + ";";
                }

                // Entries whose range runs past the rendered document are trimmed. With EndSeite
                // 12 and 10 pages, diff is 2, so EndSeite becomes 10 and Seite and Blaetter both
                // drop by 2.
                if (p.EndSeite > _sectionDoc.Pages.Count)
                {
                    int diff = p.EndSeite - _sectionDoc.Pages.Count;
                    p.EndSeite = _sectionDoc.Pages.Count;
                    p.Seite = p.Seite - diff;
                    p.Blaetter = p.Blaetter - diff;
                }
            }
        }

        #endregion private bool _validatePostboxListe()


        #region private void _setDruckerfensterErgebnis(string function)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="function"></param>
        private void _setDruckerfensterErgebnis(string function)
        {
            // Returns the user's choice to the caller instead of producing output. Setting
            // DialogResult closes the dialog when it is shown modally.
            string retval = string.Empty;
            string delim = "|";

            // The result has the format JA|function|printer|copies|collation index|CalbelorNr, e.g.
            // "JA|DRUCKEN|Laser 1|2|0|17". The printer part is empty, and CalbelorNr is -1, when
            // nothing is selected.
            retval = "JA";
            retval += delim;
            retval += function.ToUpper();
            retval += delim;
            if (druckerListBox.SelectedItem != null)
            {
                retval += druckerListBox.SelectedItem.ToString();
            }
            retval += delim;
            retval += nudKopien.Value.ToString();
            retval += delim;
            retval += cbSortiert.SelectedIndex.ToString();
            retval += delim;
            string calbelorNr = "-1";
            if (anschriftListBox.SelectedValue != null)
            {
                calbelorNr = ((Anschrift)anschriftListBox.SelectedValue).CalbelorNr.ToString();
            }
            retval += calbelorNr;

            DruckfensterErgebnis = retval;

            DialogResult = DialogResult.OK;
        }

        #endregion private void _setDruckerfensterErgebnis(string function)


        #region private void tbInfo_SetText(string text)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="text"></param>
        private void tbInfo_SetText(string text)
        {
            // These three setters can be called from the worker thread. Invoke runs the change on
            // the UI thread and blocks until it is done, which works because _loadData keeps
            // pumping messages in the meantime.
            if (this.tbInfo.InvokeRequired)
            {
                this.tbInfo.Invoke(new MethodInvoker(() => tbInfo.Text = text));
            }
            else
            {
                tbInfo.Text = text;
            }
        }

        #endregion private void tbInfo_SetText(string text)


        #region private void tbInfo_AppendText(string text)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="text"></param>
        private void tbInfo_AppendText(string text)
        {
            if (this.tbInfo.InvokeRequired)
            {
                this.tbInfo.Invoke(new MethodInvoker(() => tbInfo.AppendText(text)));
            }
            else
            {
                tbInfo.AppendText(text);
            }
        }

        #endregion private void tbInfo_AppendText(string text)


        #region private void tbInfo_SetVisible(bool value)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        private void tbInfo_SetVisible(bool value)
        {
            if (this.tbInfo.InvokeRequired)
            {
                this.tbInfo.Invoke(new MethodInvoker(() => tbInfo.Visible = value));
            }
            else
            {
                tbInfo.Visible = value;
            }
        }

        #endregion private void tbInfo_SetVisible(bool value)


        #region private void _writePostboxIDs()

        /// <summary>
        /// 
        /// </summary>
        private void _writePostboxIDs()
        {
            string vAnrede = string.Empty;
            string vVorname = string.Empty;
            string vNachname = string.Empty;
            string vZusatz = string.Empty;
            string vStrasse = string.Empty;
            string vPlz = string.Empty;
            string vOrt = string.Empty;
            int vID = 0;

            // Gives OK entries a PostboxID in list order. Consecutive entries with the same
            // salutation, names, addition, street, postal code and city share an ID, and any
            // change starts the next one. Addresses A, A, B, A get IDs 1, 1, 2, 3, because each
            // entry is compared only with the one before it.
            foreach (PDFListe p in _listPdf)
            {
                if (p.OKzumUpload == true)
                {
                    if (p.Anrede != vAnrede || p.Vorname != vVorname || p.Nachname != vNachname || p.Strasse != vStrasse || p.Plz != vPlz || p.Ort != vOrt || p.Zusatz != vZusatz)
                    {
                        vAnrede = p.Anrede;
                        vVorname = p.Vorname;
                        vNachname = p.Nachname;
                        vZusatz = p.Zusatz;
                        vStrasse = p.Strasse;
                        vPlz = p.Plz;
                        vOrt = p.Ort;
                        vID++;
                    }
                    p.PostboxID = vID;
                }
            }
        }

        #endregion private void _writePostboxIDs()


        #region private void _initializePostboxListeAndPreisanzeige()

        /// <summary>
        /// Builds one maxPrintInfoDoc per run of OK entries with the same PostboxID, adding up
        /// pages, sheets, price, conventional price and letter count. Every page gets a document
        /// name. A record is written when the next ID appears, and once more at the end for the
        /// last run.
        /// </summary>
        private void _initializePostboxListeAndPreisanzeige()
        {
            _postservicePreis = 0;
            _postservicePreisHerkoemmlich = 0;
            _postserviceZeitersparnis = 0;
            _postserviceBriefe = 0;

            if (_listPdf.Count > 0)
            {
                // -1 marks that no run has started yet. The first OK entry sets it and then falls
                // through to the else branch, which adds its pages to the zeroed counters.
                int curValue = -1;
                int vSeite = 0;
                int vBlaetter = 0;
                string vTyp = "";
                string vDatum = "";
                string vDocumentFiles = "";
                string vVorname = "";
                string vNachname = "";
                string vStrasse = "";
                string vPlz = "";
                string vOrt = "";
                string vKiNrFiles = "";
                string vDocumentFile = "";

                int countPagesOneMaxprintID = 0;

                foreach (PDFListe p in _listPdf)
                {
                    if (p.OKzumUpload == true)
                    {
                        if (curValue == -1)
                        {
                            //startwert setzen
                            curValue = p.PostboxID;
                        }

                        // When the ID changes, the previous run is closed. Its record takes the
                        // accumulated values but the KundenID and KundenName of p, the entry that
                        // starts the new run. The counters then restart from p.
                        if (p.PostboxID != curValue)
                        {
                            //neuen Versand anlegen
                            maxPrintInfoDoc maxPrintInfo = new maxPrintInfoDoc(string.Empty, vTyp, vBlaetter, vSeite, vDatum, vDocumentFiles, vVorname, vNachname, vStrasse, vPlz, vOrt, p.KundenID, p.KundenName, vKiNrFiles);
                            _listMaxPrintInfoDoc.Add(maxPrintInfo);
                            _postserviceBriefe++;
                            _postservicePreis += maxPrintInfo.Preis;
                            // The conventional comparison adds 0.27 per letter to the record's
                            // price.
                            _postservicePreisHerkoemmlich += maxPrintInfo.Preis + 0.27;

                            countPagesOneMaxprintID = 0;

                            curValue = p.PostboxID;

                            vSeite = p.Seite;
                            vBlaetter = p.Blaetter;
                            vTyp = p.Typ;
                            vDatum = p.Datum;
                            vVorname = p.Vorname;
                            vNachname = p.Nachname;
                            vStrasse = p.Strasse;
                            vPlz = p.Plz;
                            vOrt = p.Ort;
                            vKiNrFiles = p.KiNr + "\r\n";
                            vDocumentFiles = "";

                            // Each page gets a name of the form
                            // kennung_typ_postboxID_kundenID_kiNr_D_plz_xxx-xxx_nV, where n counts
                            // pages within the run starting at 1. A run of two entries with 2 and
                            // 1 pages yields n = 1, 2, 3.
                            for (int i = 0; i < p.Seite; i++)
                            {
                                countPagesOneMaxprintID++;
                                vDocumentFile = _postserviceKennung + "_" + p.Typ + "_" + curValue + "_" + p.KundenID + "_" + Tools.ReplaceIllegalCharacters(p.KiNr) + "_D_" + vPlz + "_xxx-xxx_" + countPagesOneMaxprintID + "V";
                                vDocumentFiles = vDocumentFiles + vDocumentFile + "\r\n";
                            }
                        }
                        else
                        {
                            //dem aktuellen Versand dazu hinzufügen
                            vSeite += p.Seite;
                            vBlaetter += p.Blaetter;
                            vTyp = p.Typ;
                            vDatum = p.Datum;
                            vVorname = p.Vorname;
                            vNachname = p.Nachname;
                            vStrasse = p.Strasse;
                            vPlz = p.Plz;
                            vOrt = p.Ort;
                            vKiNrFiles = vKiNrFiles + p.KiNr + "\r\n";

                            for (int i = 0; i < p.Seite; i++)
                            {
                                countPagesOneMaxprintID++;
                                vDocumentFile = _postserviceKennung + "_" + p.Typ + "_" + curValue + "_" + p.KundenID + "_" + Tools.ReplaceIllegalCharacters(p.KiNr) + "_D_" + vPlz + "_xxx-xxx_" + countPagesOneMaxprintID + "V";
                                vDocumentFiles = vDocumentFiles + vDocumentFile + "\r\n";
                            }
                        }
                    }
                }

                //den letzten Datensatz noch abschließen
                maxPrintInfoDoc maxPrintInfoDocLast = new maxPrintInfoDoc("", vTyp, vBlaetter, vSeite, vDatum, vDocumentFiles, vVorname, vNachname, vStrasse, vPlz, vOrt, _dexKundenID, _dexKundenname, vKiNrFiles);
                // The final run is closed with the customer ID and name from _readDexkundenDaten.
                // When no entry was OK, this still adds one record holding the empty start values.
                _listMaxPrintInfoDoc.Add(maxPrintInfoDocLast);
                _postserviceBriefe++;
                _postservicePreis += maxPrintInfoDocLast.Preis;
                _postservicePreisHerkoemmlich += maxPrintInfoDocLast.Preis + 0.27;
            }

            // The division is done on integers before the result goes into the double: 7 letters
            // give 1 and 10 letters give 2. Fewer than 4 letters give 0, which is raised to 1
            // below.
            _postserviceZeitersparnis = _postserviceBriefe / 4;
            if (_postserviceZeitersparnis < 1)
            {
                _postserviceZeitersparnis = 1;
            }
        }

        #endregion private void _initializePostboxListeAndPreisanzeige()


        #region private void _doBeforePrintingFunction()

        /// <summary>
        /// 
        /// </summary>
        private void _doBeforePrintingFunction()
        {
            // The order matters. _readMargins(false) reads hard margins from _printer, so the
            // SystemPrinter must exist first. The report must also be rebuilt with the new margins
            // before copies and collation are applied to its document.
            _initSystemPrinter();

            if (_printerChanged == true)
            {
                _readMargins(false);
                _loadData();
                _printerChanged = false;
            }
            _initReportPrinter();
        }

        #endregion private void _doBeforePrintingFunction()

        #endregion Controlsteuerung


        #region Event Handling

        private void nudKopien_ValueChanged(object sender, EventArgs e)
        {
            // Collation only matters with several copies, so the combo appears from 2 copies on.
            if (nudKopien.Value > 1)
            {
                cbSortiert.Visible = true;
            }
            else
            {
                cbSortiert.Visible = false;
            }
        }

        private void druckerListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            //wird nun immer gesetzt, damit man nach dem Ändern des Druckers wieder darauf zurückgehen kann
            string printername = string.Empty;
            // A null selection becomes the empty string, which still differs from a filled
            // _printerName and so flags a change.
            if (druckerListBox.SelectedItem != null)
            {
                printername = druckerListBox.SelectedItem.ToString();
            }

            // Changes made during a load are ignored. The flag is only acted on by the next output
            // action, so picking a printer does not rebuild the report right away.
            if (!_loadingData && printername != _printerName)
            {
                _printerChanged = true;
                _printerName = printername;
            }
        }

        private void cbSortiert_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        #endregion Event Handling


        #region Druckfunktionen

        #region private void btnDrucken_Click(object sender, EventArgs e)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDrucken_Click(object sender, EventArgs e)
        {
            // In DRUCKFENSTER mode the dialog produces no output; it only returns the chosen
            // printer, copies, collation and address. The other buttons split the same way.
            if (Settings.Report == "DRUCKFENSTER")
            {
                _setDruckerfensterErgebnis("Drucken");
            }
            else
            {
                _doBeforePrintingFunction();
                _print();
            }
        }

        #endregion private void btnDrucken_Click(object sender, EventArgs e)


        #region private void btnPreview_Click(object sender, EventArgs e)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (Settings.Report == "DRUCKFENSTER")
            {
                _setDruckerfensterErgebnis("Bildschirm");
            }
            else
            {
                _doBeforePrintingFunction();
                _printPreview();
            }
        }

        #endregion private void btnPreview_Click(object sender, EventArgs e)


        #region private void btnPDF_Click(object sender, EventArgs e)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            if (Settings.Report == "DRUCKFENSTER")
            {
                _setDruckerfensterErgebnis("PDF");
            }
            else
            {
                _doBeforePrintingFunction();
                _exportFile("PDF");
            }
        }

        #endregion private void btnPDF_Click(object sender, EventArgs e)


        #region private void btnExcel_Click(object sender, EventArgs e)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (Settings.Report == "DRUCKFENSTER")
            {
                _setDruckerfensterErgebnis("Excel");
            }
            else
            {
                _doBeforePrintingFunction();
                _exportFile("XLS");
            }
        }

        #endregion private void btnExcel_Click(object sender, EventArgs e)


        #region private void btnWord_Click(object sender, EventArgs e)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWord_Click(object sender, EventArgs e)
        {
            if (Settings.Report == "DRUCKFENSTER")
            {
                _setDruckerfensterErgebnis("Word");
            }
            else
            {
                _doBeforePrintingFunction();
                _exportFile("DOC");
            }
        }

        #endregion private void btnWord_Click(object sender, EventArgs e)


        #region private void anschriftListBox_SelectedValueChanged(object sender, EventArgs e)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void anschriftListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            //bei wiederholten Aufrufen nicht mehr aufrufen
            if (!_loadingData)
            {
                // Compares references, so selecting the same address object again does not reload.
                // A different address reloads the report, because the builders pass _anschrift
                // into the reports and take the postservice bank data from it.
                if (_anschrift != (Anschrift)anschriftListBox.SelectedValue)
                {
                    _anschrift = (Anschrift)anschriftListBox.SelectedValue;
                    _loadData();
                }
            }
        }

        #endregion private void anschriftListBox_SelectedValueChanged(object sender, EventArgs e)


        #region private bool _createPDFsFromListAndSaveToGartaTiaESSPostservice()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _createPDFsFromListAndSaveToGartaTiaESSPostservice()
        {
            // Only SEPAANSCHREIBEN has a postservice export here; every other report returns
            // success without writing files.
            switch (Settings.Report.ToUpper())
            {
                case "SEPAANSCHREIBEN":
                    return _createSepaPdfsAndSaveToGartaTiaESSPostservice();
            }

            return true;
        }
        #endregion private bool _createPDFsFromListAndSaveToGartaTiaESSPostservice()


        #region private bool _createPDFsFromListAndSaveToGartaTiaESSPrint()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _createPDFsFromListAndSaveToGartaTiaESSPrint()
        {
            // After output, SEPA letters get one PDF per list entry and invoices one per invoice,
            // both in the copies folder. Other reports write nothing and count as success.
            switch (Settings.Report.ToUpper())
            {
                case "SEPAANSCHREIBEN":
                    return _createSepaPdfsAndSaveToGartaTiaESSPrint();
                case "RECHNUNG":
                    return _createRgPdfsAndSaveToGartaTiaESSKopien();
            }

            return true;
        }

        #endregion private bool _createPDFsFromListAndSaveToGartaTiaESSPrint()


        #region private bool _createSepaPdfsAndSaveToGartaTiaESSPrint()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _createSepaPdfsAndSaveToGartaTiaESSPrint()
        {
            // Exports one PDF per _listPdf entry, named SE-KiNr-Typ-n.pdf in the copies folder
            // with the first free n, covering StartSeite-EndSeite, for example "3-4". Afterwards
            // the transfer file is written. If that or any export fails, every file named in
            // FileName is deleted.
            if (_listPdf == null || _listPdf.Count <= 0)
            {
                Tools.ShowError("Fehler", "Fehler beim Speichern des Ausdrucks. Es sind keine Daten vorhanden.");
                return false;
            }

            try
            {
                PdfExport pdfExport = new PdfExport();
                string prefix = "SE-";
                string suffix = ".pdf";
                string fullPath = Path.Combine(Settings.DbPath, Settings.PfadGartatiaKopien);

                foreach (PDFListe p in _listPdf)
                {
                    int i = 1;
                    string filename = Tools.ReplaceIllegalCharacters(prefix + p.KiNr + "-" + p.Typ + "-" + i + suffix);
                    string fullFilename = Path.Combine(fullPath, filename);
                    while (File.Exists(fullFilename))
                    {
                        i++;
                        filename = Tools.ReplaceIllegalCharacters(prefix + p.KiNr + "-" + p.Typ + "-" + i + suffix); ;
                        fullFilename = Path.Combine(fullPath, filename);

                        // The counter stops at Int32.MaxValue with an OverflowException, which the
                        // catch below turns into an error message and cleanup.
                        if (i == Int32.MaxValue)
                        {
                            throw new OverflowException("Maximale Anzahl von Dateien erreicht.");
                        }
                    }
                    // FileName is set before the export, so _deletePDFs also removes a file whose
                    // export broke off partway.
                    p.FileName = fullFilename;
                    pdfExport.Export(_sectionDoc, fullFilename, p.StartSeite.ToString() + "-" + p.EndSeite.ToString());
                }

                if (!DbTextwriter.createInsertIntoSchriftVerkehrFile(Settings.DbPath, _listPdf, false))
                {
                    _deletePDFs();
                    return false;
                }
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler beim automatischen Speichern der PDF-Datei. Kontaktieren Sie bitte den Support.", ex);
                _deletePDFs();
                return false;
            }
            return true;
        }

        #endregion private bool _createSepaPdfsAndSaveToGartaTiaESSPrint()


        #region private bool _createRgPdfsAndSaveInGartaTiaESSKopien()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _createRgPdfsAndSaveToGartaTiaESSKopien()
        {
            // Writes one PDF per invoice in the copies folder, named RgNr-Rechnung.pdf. An
            // existing file of that name is deleted and replaced rather than numbered; if the
            // delete fails it is reported and the export is still attempted.
            if (_listPdfRg == null || _listPdfRg.Count <= 0)
            {
                Tools.ShowError("Fehler", "Fehler beim Speichern des Ausdrucks. Es sind keine Daten vorhanden.");
                return false;
            }

            try
            {
                PdfExport pdfExport = new PdfExport();
                string prefix = "";
                string suffix = ".pdf";
                string fullPath = Path.Combine(Settings.DbPath, Settings.PfadGartatiaKopien);

                foreach (PDFRgListe pRg in _listPdfRg)
                {
                    string filename = Tools.ReplaceIllegalCharacters(prefix + pRg.RgNr + "-Rechnung" + suffix);
                    string fullFilename = Path.Combine(fullPath, filename);
                    if (File.Exists(fullFilename))
                    {
                        try
                        {
                            File.Delete(fullFilename);
                        }
                        catch (Exception ex2)
                        {
                            Tools.ShowError("Fehler", "Fehler beim Löschen der PDF Datei: " + pRg.FileName, ex2);
                        }
                    }
                    pRg.FileName = fullFilename;
                    pdfExport.Export(_sectionDoc, fullFilename, pRg.StartSeite.ToString() + "-" + pRg.EndSeite.ToString());
                }
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler beim automatischen Speichern der PDF-Datei. Kontaktieren Sie bitte den Support.", ex);
                _deleteRgPDFs();
                return false;
            }
            return true;
        }

        #endregion private bool _createRgPdfsAndSaveInGartaTiaESSKopien()


        #region private bool _createSepaPdfsAndSaveToGartaTiaESSPostservice()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _createSepaPdfsAndSaveToGartaTiaESSPostservice()
        {
            // Writes one PDF per run of consecutive OK entries with the same PostboxID, holding
            // all page ranges of the run. For IDs 1, 1, 2 with ranges 1-2, 3-3 and 4-5, the first
            // file gets "1-2,3-3," and the second "4-5,". Each file name is also stored in the
            // matching postbox records.
            if (_listPdf == null || _listPdf.Count <= 0)
            {
                Tools.ShowError("Fehler", "Fehler beim Speichern des Ausdrucks. Es sind keine Daten vorhanden.");
                return false;
            }

            try
            {
                PdfExport pdfExport = new PdfExport();
                string filename = "";
                string pages = "";
                string kiNr = "";
                int curPostboxID = -1;

                string fullPath = Path.Combine(Settings.DbPath, Settings.PfadGartatiaKopien);

                foreach (PDFListe p in _listPdf)
                {
                    if (p.OKzumUpload == true)
                    {
                        if (curPostboxID == -1)
                        {
                            curPostboxID = p.PostboxID;
                        }

                        // When the ID changes, the collected run is exported and its file name
                        // stored under the last KiNr seen. The buffers then start over with the
                        // new entry.
                        if (curPostboxID != p.PostboxID)
                        {
                            _writeInPostboxList(kiNr, filename);
                            pdfExport.Export(_sectionDoc, filename, pages);
                            filename = "";
                            pages = "";
                            kiNr = p.KiNr;
                            curPostboxID = p.PostboxID;
                        }

                        if (string.IsNullOrEmpty(filename))
                        {
                            filename = _getNextSepaPdfFilename(p);
                        }

                        pages += p.StartSeite.ToString() + "-" + p.EndSeite.ToString() + ",";
                        p.FileName = filename;
                        kiNr = p.KiNr;
                    }
                }

                // The last run has no ID change after it, so it is written here. The guard skips
                // it when no entry was OK.
                if (!string.IsNullOrEmpty(filename) && !string.IsNullOrEmpty(pages))
                {
                    _writeInPostboxList(kiNr, filename);
                    pdfExport.Export(_sectionDoc, filename, pages);
                }

                // The transfer file is written in postservice mode. If that fails, the exported
                // files are deleted and the upload is not offered.
                if (!DbTextwriter.createInsertIntoSchriftVerkehrFile(Settings.DbPath, _listPdf, true))
                {
                    _deletePDFs();
                    return false;
                }
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler beim automatischen Speichern der PDF-Datei. Kontaktieren Sie bitte den Support.", ex);
                _deletePDFs();
                return false;
            }
            return true;
        }

        #endregion private bool _createSepaPdfsAndSaveToGartaTiaESSPostservice()


        #region private bool _createPdfsAndSaveForPostservice(string filenamePrexfix)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filenamePrexfix"></param>
        /// <returns></returns>
        private bool _createPdfsAndSaveForPostservice(string filenamePrexfix)
        {
            // Unlike the SEPA postservice export, no transfer file is written here. An empty
            // prefix makes _getNextPdfFilenamePostservice throw, and the catch turns that into an
            // error message and deletes the files already exported.
            if (_listPdf == null || _listPdf.Count <= 0)
            {
                Tools.ShowError("Fehler", "Fehler beim Speichern des Ausdrucks. Es sind keine Daten vorhanden.");
                return false;
            }

            try
            {
                PdfExport pdfExport = new PdfExport();
                pdfExport.ImageQuality = ImageQuality.Highest;
                string filepath = string.Empty;
                string pages = string.Empty;
                string kiNr = string.Empty;
                int curPostboxID = -1;

                foreach (PDFListe p in _listPdf)
                {
                    if (p.OKzumUpload == true)
                    {
                        if (curPostboxID == -1)
                        {
                            curPostboxID = p.PostboxID;
                        }

                        if (curPostboxID != p.PostboxID)
                        {
                            // Same grouping as in _createSepaPdfsAndSaveToGartaTiaESSPostservice, but
                            // the files go to the postservice folder and are exported at the
                            // highest image quality.
                            _writeInPostboxList(kiNr, filepath);
                            //das Dokument wird für den alten Empfänger noch geschreiben
                            pdfExport.Export(_sectionDoc, filepath, pages);

                            //diese Werte gelten nun für den nächsten Empfänger
                            filepath = string.Empty;
                            pages = string.Empty;
                            kiNr = p.KiNr;
                            curPostboxID = p.PostboxID;
                        }

                        if (string.IsNullOrEmpty(filepath))
                        {
                            filepath = _getNextPdfFilenamePostservice(p, filenamePrexfix);
                        }

                        pages += p.StartSeite.ToString() + "-" + p.EndSeite.ToString() + ",";
                        p.FileName = filepath;
                        kiNr = p.KiNr;
                    }
                }

                if (!string.IsNullOrEmpty(filepath) && !string.IsNullOrEmpty(pages))
                {
                    _writeInPostboxList(kiNr, filepath);
                    pdfExport.Export(_sectionDoc, filepath, pages);
                }
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler beim automatischen Speichern der PDF-Datei. Kontaktieren Sie bitte den Support.", ex);
                _deletePDFs();
                return false;
            }
            return true;
        }

        #endregion private bool _createPdfsAndSaveForPostservice(string filenamePrexfix)


        #region private string _getNextPdfFilenamePostservice(PDFListe p, string prefix)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private string _getNextPdfFilenamePostservice(PDFListe p, string prefix)
        {
            // Name pattern prefix-KiNr-Datum-n plus Settings.PdfExt in the postservice folder,
            // with n the first free number from 1. Illegal characters are replaced before the name
            // is combined with the folder.
            if (string.IsNullOrEmpty(prefix))
            {
                throw new ArgumentException("Es wurde kein gültiger Dateiname zum Speichern der PDF Datei übergeben.");
            }

            string fullPath = Path.Combine(Settings.DbPath, Settings.PfadGartatiaPostservice);
            int i = 1;
            string filename = Tools.ReplaceIllegalCharacters(prefix + "-" + p.KiNr + "-" + p.Datum + "-" + i + Settings.PdfExt);
            string fullFilename = Path.Combine(fullPath, filename);


            while (File.Exists(fullFilename))
            {
                i++;
                filename = Tools.ReplaceIllegalCharacters(prefix + "-" + p.KiNr + "-" + p.Datum + "-" + i + Settings.PdfExt); ;
                fullFilename = Path.Combine(fullPath, filename);
                if (i == Int32.MaxValue)
                {
                    throw new OverflowException("Maximale Anzahl von Dateien erreicht.");
                }
            }

            return fullFilename;
        }

		#endregion private string _getNextPdfFilenamePostservice(PDFListe p, string prefix)


		#region private string _getNextSepaPdfFilename(PDFListe p)

		/// <summary>
		/// 
		/// </summary>
		/// <param name="p"></param>
		/// <returns></returns>
		private string _getNextSepaPdfFilename(PDFListe p)
        {
            // Same numbering scheme with the fixed prefix SEPA-Anschreiben and .pdf, in the copies
            // folder.
            string prefix = "SEPA-Anschreiben";
            string suffix = ".pdf";
            string fullPath = Path.Combine(Settings.DbPath, Settings.PfadGartatiaKopien);
            int i = 1;
            string filename = Tools.ReplaceIllegalCharacters(prefix + "-" + p.KiNr + "-" + p.Datum + "-" + i + suffix);
            string fullFilename = Path.Combine(fullPath, filename);


            while (File.Exists(fullFilename))
            {
                i++;
                filename = Tools.ReplaceIllegalCharacters(prefix + "-" + p.KiNr + "-" + p.Datum + "-" + i + suffix); ;
                fullFilename = Path.Combine(fullPath, filename);
                if (i == Int32.MaxValue)
                {
                    throw new OverflowException("Maximale Anzahl von Dateien erreicht.");
                }
            }
            return fullFilename;
        }

        #endregion private string _getNextSepaPdfFilename(PDFListe p)


        #region private void _writeInPostboxList(string identifier, string filepath)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="filename"></param>
        private void _writeInPostboxList(string identifier, string filename)
        {
            // Every record whose Kundennummer contains the identifier followed by CR LF gets the
            // file name; the line break keeps "12" from matching "123\r\n". A KiNr that appears in
            // several records sets all of them.
            foreach (maxPrintInfoDoc maxPrint in _listMaxPrintInfoDoc)
            {
                if (maxPrint.Kundennummer.Contains(identifier + "\r\n"))
                {
                    maxPrint.Dokument = filename;
                }
            }
        }

        #endregion private void _writeInPostboxList(string identifier, string filepath)


        #region private void _deletePDFs()

        /// <summary>
        /// 
        /// </summary>
        private void _deletePDFs()
        {
            // Deletes each file whose name was stored in an entry; every failure is reported and
            // the loop goes on. The FileName values are not cleared afterwards.
            foreach (PDFListe p in _listPdf)
            {
                if (!string.IsNullOrEmpty(p.FileName))
                {
                    if (File.Exists(p.FileName))
                    {
                        try
                        {
                            File.Delete(p.FileName);
                        }
                        catch (Exception ex)
                        {
                            Tools.ShowError("Fehler", "Fehler beim Löschen der PDF Datei: " + p.FileName, ex);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 
        /// </summary>
        private void _deleteRgPDFs()
        {
            // Same cleanup for the per-invoice files named in _listPdfRg.
            foreach (PDFRgListe pRg in _listPdfRg)
            {
                if (!string.IsNullOrEmpty(pRg.FileName))
                {
                    if (File.Exists(pRg.FileName))
                    {
                        try
                        {
                            File.Delete(pRg.FileName);
                        }
                        catch (Exception ex)
                        {
                            Tools.ShowError("Fehler", "Fehler beim Löschen der PDF Datei: " + pRg.FileName, ex);
                        }
                    }
                }
            }
        }

        #endregion private void _deletePDFs()


        #region private bool _checkCopyFolder()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private bool _checkCopyFolder()
        {
            // Creates the copies and postservice folders under Settings.DbPath when they are
            // missing; Directory.CreateDirectory also creates missing parent folders.
            string fullFolderPath = Path.Combine(Settings.DbPath, Settings.PfadGartatiaKopien);
            string fullFolderPath2 = Path.Combine(Settings.DbPath, Settings.PfadGartatiaPostservice);
            try
            {
                if (!Directory.Exists(fullFolderPath))
                {
                    Directory.CreateDirectory(fullFolderPath);
                }
                if (!Directory.Exists(fullFolderPath2))
                {
                    Directory.CreateDirectory(fullFolderPath2);
                }
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler beim Erstellen des Kopienordners.", ex);
                return false;
            }
            return true;
        }

        #endregion private bool _checkCopyFolder()


        #region private void _readMargins(bool useFakeMargins)

        /// <summary>
        /// liest falsche Ränder aus, falls der Drucker geändert wurde.
        /// </summary>
        private void _readMargins(bool useFakeMargins)
        {
            // With an unchanged printer, the stored millimetre settings are used as they are,
            // zeros included; a MarginLeft of 25.4 gives 1 in. Otherwise every zero margin is
            // replaced, from the printer when useFakeMargins is false or from the fixed fallbacks
            // when it is true. A nonzero setting is always kept.
            if (_printerChanged == false)
            {
                _marginBottom = Tools.MmToInch(Settings.MarginBottom);
                _marginLeft = Tools.MmToInch(Settings.MarginLeft);
                _marginRight = Tools.MmToInch(Settings.MarginRight);
                _marginTop = Tools.MmToInch(Settings.MarginTop);
                _printerHardLeft = Tools.MmToInch(Settings.HardMarginX);
                _printerHardTop = Tools.MmToInch(Settings.HardMarginY);
            }
            else
            {
                bool OriginalMarginBottomNull = (Settings.MarginBottom == 0);
                bool OriginalMarginLeftNull = (Settings.MarginLeft == 0);
                bool OriginalMarginRightNull = (Settings.MarginRight == 0);
                bool OriginalMarginTopNull = (Settings.MarginTop == 0);

                //schlechte Fake-Margins, wenn alle Undo-Werte 0 sind.
                //nachher sind nicht mehr Original-Margins von vorher bekannt.
                float fakeMarginBottom = 0.01968504F; //=0.5mm
                float fakeMarginLeft = 0.02362205F;  //=0.6mm
                float fakeMarginRight = 0.02362205F;  //=0.6mm
                float fakeMarginTop = 0.01968504F;  //=0.5mm

                // _printer is only read in this branch. During initialization _initSystemPrinter
                // has not run yet, which is why _initializeProgram passes true.
                if (useFakeMargins == false)
                {
                    //die ermittlung der Printer Margins
                    _printerHardLeft = (float)Tools.HundrethOfInchToInch(_printer.PrinterSettings.DefaultPageSettings.HardMarginX);
                    _printerHardTop = (float)Tools.HundrethOfInchToInch(_printer.PrinterSettings.DefaultPageSettings.HardMarginY);

                    if (OriginalMarginBottomNull)
                    {
                        // Bottom and right come from the strip outside the printable area: a paper
                        // height of 1169 and a printable bottom of 1150 hundredths give 0.19 in.
                        // Left and top come from the hard margins instead.
                        fakeMarginBottom = (float)Tools.HundrethOfInchToInch(_printer.PrinterSettings.DefaultPageSettings.PaperSize.Height - _printer.PrinterSettings.DefaultPageSettings.PrintableArea.Bottom);
                    }
                    if (OriginalMarginRightNull)
                    {
                        fakeMarginRight = (float)Tools.HundrethOfInchToInch(_printer.PrinterSettings.DefaultPageSettings.PaperSize.Width - _printer.PrinterSettings.DefaultPageSettings.PrintableArea.Right);
                    }
                }

                //die Berechung der Margins wenn möglich mit originalen Margins
                if (OriginalMarginBottomNull)
                {
                    _marginBottom = fakeMarginBottom;
                }
                else
                {
                    _marginBottom = Tools.MmToInch(Settings.MarginBottom);
                }

                if (OriginalMarginLeftNull)
                {
                    if (useFakeMargins == true)
                    {
                        _marginLeft = fakeMarginLeft;
                    }
                    else
                    {
                        _marginLeft = _printerHardLeft;
                    }
                }
                else
                {
                    _marginLeft = Tools.MmToInch(Settings.MarginLeft);
                }

                if (OriginalMarginRightNull)
                {
                    _marginRight = fakeMarginRight;
                }
                else
                {
                    _marginRight = Tools.MmToInch(Settings.MarginRight);
                }

                if (OriginalMarginTopNull)
                {
                    if (useFakeMargins == true)
                    {
                        _marginTop = fakeMarginTop;
                    }
                    else
                    {
                        _marginTop = _printerHardTop;
                    }
                }
                else
                {
                    _marginTop = Tools.MmToInch(Settings.MarginTop);
                }

                //Prüfen, ob die Margins sinnvoll sind also größer 0
                //Mindestabstand bei 0.01mm festgelegt.
                //Achtung im Background-Worker wird zum Teil mit den Einstellungen gearbeitet.
                float mindestabstandInch = 0.01F / 25.4F;

                if (_marginBottom < mindestabstandInch)
                {
                    _marginBottom = mindestabstandInch;
                }
                if (_marginLeft < mindestabstandInch)
                {
                    _marginLeft = mindestabstandInch;
                }
                if (_marginRight < mindestabstandInch)
                {
                    _marginRight = mindestabstandInch;
                }
                if (_marginTop < mindestabstandInch)
                {
                    _marginTop = mindestabstandInch;
                }
            }

        }

        #endregion private void _readMargins(bool useFakeMargins)


        #region private void _initReportPrinter()

        /// <summary>
        /// 
        /// </summary>
        private void _initReportPrinter()
        {
            // The copy count goes through the decimal's string form into a short, and a value that
            // does not parse falls back to 1. Collate is set only for more than one copy, with
            // index 0 meaning collated.
            short k = 1;
            bool isShort = short.TryParse(nudKopien.Value.ToString(), out k);
            if (!isShort)
            {
                k = 1;
            }
            _sectionDoc.Printer.PrinterSettings.Copies = k;

            if (k > 1)
            {
                _sectionDoc.Printer.PrinterSettings.Collate = (cbSortiert.SelectedIndex == 0);
            }

            if (_dexuser == true)
            {
                // For agzess.pro users the label shows the document's paper source raw kind and
                // name, replacing the text that _initSystemPrinter wrote.
                lblPrInfo.Text = _sectionDoc.Printer.DefaultPageSettings.PaperSource.RawKind.ToString() + " " + _sectionDoc.Printer.DefaultPageSettings.PaperSource.SourceName;
            }
        }

        #endregion private void _initReportPrinter()


        #region private void _initSystemPrinter()

        /// <summary>
        /// 
        /// </summary>
        private void _initSystemPrinter()
        {
            // A new SystemPrinter for every output action, so settings from an earlier action do
            // not carry over.
            _printer = new SystemPrinter();

            if (druckerListBox.SelectedItem != null)
            {
                if (!string.IsNullOrEmpty(druckerListBox.SelectedItem.ToString()))
                {
                    _printer.PrinterName = druckerListBox.SelectedItem.ToString();

                    // The configured paper bin is applied only to the configured printer. It is
                    // matched by RawKind as a string, and when several sources match, the last one
                    // is kept.
                    if (Settings.PrinterName == druckerListBox.SelectedItem.ToString())
                    {
                        foreach (System.Drawing.Printing.PaperSource iPaperSource in _printer.PrinterSettings.PaperSources)
                        {
                            if (iPaperSource.RawKind.ToString() == Settings.Paperbin)
                            {
                                _printer.PaperSource = iPaperSource;
                            }
                        }
                    }
                }
            }

            short k = 1;
            bool isShort = short.TryParse(nudKopien.Value.ToString(), out k);
            if (!isShort)
            {
                k = 1;
            }
            _printer.Copies = k;
            if (k > 1)
            {
                _printer.Collate = (cbSortiert.SelectedIndex == 0);
            }

            if (_dexuser == true)
            {
                lblPrInfo.Text = _printer.PaperSource.RawKind.ToString() + " " + _printer.PaperSource.SourceName;
            }

        }

        #endregion private void _initSystemPrinter()


        #region private void _print()

        /// <summary>
        /// 
        /// </summary>
        private void _print()
        {
            this._setProgrammEnabled(false);
            if (_sectionDoc != null)
            {
                try
                {
                    // Orientation is copied from the report so the job matches it. Each page is
                    // drawn shifted left and up by the hard margins.
                    _printer.PrinterSettings.DefaultPageSettings.Landscape = _sectionDoc.Printer.Landscape;
                    _printer.StartJob(Settings.Report);
                    foreach (Page p in _sectionDoc.Pages)
                    {
                        _printer.StartPage();
                        _printer.Landscape = _sectionDoc.Printer.Landscape;
                        RectangleF rect = new RectangleF(-_printerHardLeft, -_printerHardTop, p.Width, p.Height);
                        p.Draw(_printer.Graphics, rect);
                        _printer.EndPage();
                    }
                    _printer.EndJob();

                    // The print counts as done only if the PDF copies were saved as well. The
                    // dialog closes after a finished job either way.
                    if (_createPDFsFromListAndSaveToGartaTiaESSPrint() == true)
                    {
                        WurdeGedruckt = true;
                    }

                    this.Close();
                }
                catch (Exception ex)
                {
                    this._setProgrammEnabled(true);
                    Tools.ShowError("Fehler", "Fehler beim Drucken.", ex);
                }
            }
            else
            {
                this._setProgrammEnabled(true);
                Tools.ShowError("Fehler", "Keine Daten zum Drucken vorhanden.");
            }
        }

        #endregion private void _print()


        #region private void _setProgrammEnabled(bool enabled)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="enabled"></param>
        private void _setProgrammEnabled(bool enabled)
        {
            // Unlike _activateForm, this leaves the copies and address panel enabled and shows no
            // progress bar.
            pnPrintFunctions.Enabled = enabled;
            pnPostbox.Enabled = enabled;
        }

        #endregion private void _setProgrammEnabled(bool enabled)


        #region private void _printPreview()

        /// <summary>
        /// 
        /// </summary>
        private void _printPreview()
        {
            if (_sectionDoc != null)
            {
                try
                {
                    // The viewer does its own printing. Copies are saved and WurdeGedruckt is set
                    // only when the viewer reports that it printed, and the dialog stays open
                    // afterwards.
                    frmViewer Viewer = new frmViewer(this._sectionDoc);
                    Viewer.ShowDialog();

                    if (Viewer.WurdeGedruckt == true && _createPDFsFromListAndSaveToGartaTiaESSPrint() == true)
                    {
                        WurdeGedruckt = true;
                    }
                }
                catch (Exception ex)
                {
                    Tools.ShowError("Fehler", "Fehler beim Erstellen der Druckvorschau.", ex);
                }
            }
        }

        #endregion private void _printPreview()


        #region private void _printWithPostservice()

        /// <summary>
        /// 
        /// </summary>
        private void _printWithPostservice()
        {
            // The flag is set for the whole dispatch, so each _loadData inside renders the
            // postservice layout. Other report codes do nothing.
            _printingWithPostservice = true;
            switch (Settings.Report.ToUpper())
            {
                case "SEPAANSCHREIBEN":
                    _printSEPAwithPostservice();
                    break;
                case "MESSBESCHEINIGUNG":
                    _printWithPostserviceStandard("MessBesch");
                    break;
                case "RECHNUNG":
                    _printWithPostserviceStandard("Rechnung");
                    break;
            }
            _printingWithPostservice = false;
        }

        #endregion private void _printWithPostservice()


        #region private void _printWithPostserviceStandard(string pdfFilename)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pdfFilename"></param>
        private void _printWithPostserviceStandard(string pdfFilename)
        {
            // Asks for confirmation, showing the total price as "0.00 EUR" and the customer data.
            // On OK the margins are saved and set for postservice, the report is rebuilt, files
            // are exported and the upload form is shown. Then the original margins are restored
            // and the report is rebuilt once more, so the dialog again holds the normal document.
            frmDexPostbox frmDexPostboxPreview = new frmDexPostbox(_postservicePreis.ToString("0.00") + " EUR", _dexKundenname, _dexKundenIban, _dexKundenBic);
            if (frmDexPostboxPreview.ShowDialog() == DialogResult.OK)
            {
                float origMarginLeft = _marginLeft;
                float origMarginTop = _marginTop;
                float origMarginBottom = _marginBottom;
                float origMarginRight = _marginRight;

                this._setPostserviceMarginsByDocument();
                this._loadData();

                if (_createPdfsAndSaveForPostservice(pdfFilename) == true)
                {
                    formUploadMaxprint frmUpload = new formUploadMaxprint(_listMaxPrintInfoDoc, Settings.DbPath, Settings.DexKundenID, _postserviceKennung, _dexKundenname, frmDexPostboxPreview.DexKundeKontoinhaber, frmDexPostboxPreview.DexKundeIban, frmDexPostboxPreview.DexKundeBic, this._ftpUploadPath);
                    frmUpload.ShowDialog();

                    // When the transfer did not happen, the exported postservice files are
                    // deleted.
                    if (frmUpload.uebertragen == false)
                    {
                        this._deletePDFs();
                    }
                    else
                    {
                        WurdeGedruckt = true;
                        Postservice = true;
                    }
                }
                // Cleared before the final reload so that it renders the normal layout.
                _printingWithPostservice = false;

                _marginLeft = origMarginLeft;
                _marginTop = origMarginTop;
                _marginRight = origMarginRight;
                _marginBottom = origMarginBottom;

                this._loadData();
            }
        }

        #endregion private void _printWithPostserviceStandard(string pdfFilename)


        #region private void _printSEPAwithPostservice()

        /// <summary>
        /// 
        /// </summary>
        private void _printSEPAwithPostservice()
        {
            // Same flow as _printWithPostserviceStandard, but the export goes through
            // _createPDFsFromListAndSaveToGartaTiaESSPostservice into the copies folder with a
            // transfer file, and no upload path is passed.
            frmDexPostbox frmDexPostboxPreview = new frmDexPostbox(_postservicePreis.ToString("0.00") + " EUR", _dexKundenname, _dexKundenIban, _dexKundenBic);
            if (frmDexPostboxPreview.ShowDialog() == DialogResult.OK)
            {
                float origMarginLeft = _marginLeft;
                float origMarginTop = _marginTop;
                float origMarginBottom = _marginBottom;
                float origMarginRight = _marginRight;

                this._setPostserviceMarginsByDocument();
                this._loadData();


                if (_createPDFsFromListAndSaveToGartaTiaESSPostservice() == true)
                {
                    formUploadMaxprint frmUpload = new formUploadMaxprint(_listMaxPrintInfoDoc, Settings.DbPath, Settings.DexKundenID, _postserviceKennung, _dexKundenname, frmDexPostboxPreview.DexKundeKontoinhaber, frmDexPostboxPreview.DexKundeIban, frmDexPostboxPreview.DexKundeBic);
                    frmUpload.ShowDialog();

                    if (frmUpload.uebertragen == false)
                    {
                        // When the transfer did not happen, the entries are removed from the
                        // transfer file first, and the PDFs are deleted only if that succeeds.
                        if (DbTextwriter.deleteFromSchriftVerkehrFile(Settings.DbPath, _listPdf, true) == true)
                        {
                            this._deletePDFs();
                        }
                    }
                    else
                    {
                        WurdeGedruckt = true;
                        Postservice = true;
                    }
                }

                _marginLeft = origMarginLeft;
                _marginTop = origMarginTop;
                _marginRight = origMarginRight;
                _marginBottom = origMarginBottom;

                this._loadData();
            }
        }

        #endregion private void _printSEPAwithPostservice()


        #region private void _setPostserviceMarginsByDocument()

        /// <summary>
        /// 
        /// </summary>
        private void _setPostserviceMarginsByDocument()
        {
            // All three postservice reports get 7 mm left and 15 mm top with no right or bottom
            // margin; other reports keep their margins.
            switch (Settings.Report.ToUpper())
            {
                case "SEPAANSCHREIBEN":
                    _marginLeft = Tools.MmToInch(7);
                    _marginTop = Tools.MmToInch(15);
                    _marginRight = Tools.MmToInch(0);
                    _marginBottom = Tools.MmToInch(0);
                    break;
                case "MESSBESCHEINIGUNG":
                    _marginLeft = Tools.MmToInch(7);
                    _marginTop = Tools.MmToInch(15);
                    _marginRight = Tools.MmToInch(0);
                    _marginBottom = Tools.MmToInch(0);
                    break;
                case "RECHNUNG":
                    _marginLeft = Tools.MmToInch(7);
                    _marginTop = Tools.MmToInch(15);
                    _marginRight = Tools.MmToInch(0);
                    _marginBottom = Tools.MmToInch(0);
                    break;
            }
        }

        #endregion private void _setPostserviceMarginsByDocument()


        #region private void _exportFile(string exportType)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="exportType"></param>
        private void _exportFile(string exportType)
        {
            // Exports the whole document into BaseExportPath\Export\<current year>, creating that
            // folder when it is missing. A null path or file name means an error was already
            // shown. DOC writes RTF and XLS writes .xls; after success the user may open the file.
            string exportPath = _getExportPath();
            string exportFile = null;

            if (string.IsNullOrEmpty(exportPath))
            {
                return;
            }

            try
            {
                switch (exportType.ToUpper())
                {
                    case "PDF":
                        exportFile = _getExportFilenname(exportPath, ".pdf");
                        if (string.IsNullOrEmpty(exportFile))
                        {
                            return;
                        }
                        PdfExport pdf = new PdfExport();
                        pdf.ImageQuality = ImageQuality.Highest;
                        pdf.Export(_sectionDoc, exportFile);
                        break;
                    case "DOC":
                        exportFile = _getExportFilenname(exportPath, ".rtf");
                        if (string.IsNullOrEmpty(exportFile))
                        {
                            return;
                        }
                        RtfExport rtf = new RtfExport();
                        rtf.Export(_sectionDoc, exportFile);
                        break;
                    case "XLS":
                        exportFile = _getExportFilenname(exportPath, ".xls");
                        if (string.IsNullOrEmpty(exportFile))
                        {
                            return;
                        }
                        XlsExport xls = new XlsExport();
                        xls.Export(_sectionDoc, exportFile);
                        break;
                    default:
                        return;
                }

                DialogResult result = MessageBox.Show("Der Ausdruck wurde erfoglreich in " + exportFile + " gespeichert. Soll das Dokument jetzt geöffnet werden?", "Export öffnen?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    _startProcess(exportFile);
                }
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler beim Export.", ex);
            }

        }

        #endregion private void _exportFile(string exportType)


        #region private string _getExportFilenname(string path, string ext)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="path"></param>
        /// <param name="ext"></param>
        /// <returns></returns>
        private string _getExportFilenname(string path, string ext)
        {
            try
            {
                int i = 1;
                // The name is the report code, the current date as yyyyMMdd and a counter from 1
                // that is raised until no such file exists, so the third export of a day ends in
                // -3 plus the extension.
                string timestamp = DateTime.Now.ToString("yyyyMMdd");
                string filename = Tools.ReplaceIllegalCharacters(Settings.Report + "-" + timestamp + "-" + i + ext);
                string fullFilename = Path.Combine(path, filename);

                while (File.Exists(fullFilename))
                {
                    i++;
                    filename = Tools.ReplaceIllegalCharacters(Settings.Report + "-" + timestamp + "-" + i + ext);
                    fullFilename = Path.Combine(path, filename);
                }
                return fullFilename;
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler beim Ermitteln des Exportdateinamen.", ex);
                return null;
            }
        }

        #endregion private string _getExportFilenname(string path, string ext)


        #region private string _getExportPath()

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private string _getExportPath()
        {
            try
            {
                string path = Path.Combine(Settings.BaseExportPath, "Export");
                string jahr = DateTime.Now.Year.ToString();
                path = Path.Combine(path, jahr);

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler beim Ermitteln des Exportpfads.", ex);
                return null;
            }
        }

        #endregion private string _getExportPath()


        #region private void _startProcess(string processName)

        /// <summary>
        /// 
        /// </summary>
        /// <param name="processName"></param>
        private void _startProcess(string processName)
        {
            try
            {
                // Passes the exported file path as the thing to start; a failure is only reported.
                ProcessStartInfo info = new ProcessStartInfo(processName);
                Process.Start(info);
            }
            catch (Exception ex)
            {
                Tools.ShowError("Fehler", "Fehler beim Starten der Anwendung.", ex);
            }

        }

        #endregion private void _startProcess(string processName)

        #endregion Druckfunktionen


        #region Debug

        /// <summary>
        /// Debug helpers; both do nothing while _debugFunctions is false.
        /// </summary>
        private void _showListe(object data)
        {
            if (_debugFunctions)
            {
                frmDataviewer dataviewer = new frmDataviewer(data);
                dataviewer.ShowDialog();
            }
        }

        private void _writeListToConsole()
        {
            if (_debugFunctions)
            {
                foreach (PDFListe p in _listPdf)
                {
                    Console.WriteLine(p);
                }
            }
        }


        #endregion Debug

        /// <summary>
        /// Acts only in DRUCKFENSTER mode, returning Postservice as the function. The picture box
        /// above the printer list raises the same handler.
        /// </summary>
        private void btnPostservice_Click(object sender, EventArgs e)
        {
            if (Settings.Report == "DRUCKFENSTER")
            {
                _setDruckerfensterErgebnis("Postservice");
            }
        }
    }
}
