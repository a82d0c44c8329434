/*
 * Turns orders into one PDF and one XML file each and collects them into a simplex archive, a
 * duplex archive, or both. The constructor creates a temp folder from the customer ID and a
 * timestamp, then registers one target archive for each print mode that at least one order
 * requests. For each order the caller sets SelectedAuftrag, builds a base name with AddExtended
 * and calls ConvertAuftrag. ConvertAuftrag writes both files into the temp folder and records them
 * under their archive in ZIPContainers. ZipFiles then writes every archive that received entries.
 * Containers and ZIPContainers share the same FileInfo instances as keys, and FileInfo keeps
 * reference equality, so lookups only match through those instances.
 */
using TelvaLio.Classes.Dienstleister.DP.Objects;
using TelvaLio.Classes.Helper;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace TelvaLio.Classes.Dienstleister.DP
{
    public class DPConverter
    {
        #region Properties        
        /// <summary>
        /// Set once by CreateTempFolder. ConvertAuftrag returns false when this folder no longer
        /// exists.
        /// </summary>
        private DirectoryInfo _tempFolderPath;
        /// <summary>
        /// Must be set before each ConvertAuftrag call, because the PDF and XML builders read it as
        /// well.
        /// </summary>
        public Auftrag SelectedAuftrag { get; set; }
        public DirectoryInfo TempFolderPath { get { return _tempFolderPath; } }
        /// <summary>
        /// Holds only the keys "simplex" and "duplex", and each one only when some order uses that
        /// mode. Reading an absent key in AddExtended or ConvertAuftrag throws
        /// KeyNotFoundException.
        /// </summary>
        public Dictionary<string, FileInfo> Containers { get; set; }
        /// <summary>
        /// For each archive, a list of pairs: the entry name inside the ZIP and the full source
        /// path in the temp folder. It is created on the first ConvertAuftrag call.
        /// </summary>
        public Dictionary<FileInfo, List<KeyValuePair<string, string>>> ZIPContainers { get; set; }
        #endregion

        #region Constructors      
        /// <summary>
        /// The order of the two calls matters, because CreatePraefixes uses the temp folder's name.
        /// An empty order list still creates the folder but registers no archives.
        /// </summary>
        public DPConverter(string timeStamp, List<Auftrag> auftraege)
        {
            CreateTempFolder(timeStamp);
            // An order that sets both flags makes both archives appear, and its files later go
            // into both.
            CreatePraefixes(auftraege.Count(x => x.SendSimplex) > 0, auftraege.Count(x => x.SendDuplex) > 0);
        }
        #endregion

        #region methods        
        /// <summary>
        /// Builds DexPostDBPath\DP-&lt;customer ID&gt;_&lt;timestamp&gt;. A folder that already
        /// exists is reused rather than recreated.
        /// </summary>
        private string CreateTempFolder(string timestamp)
        {
             string tmpFolder = Path.Combine(Settings.DexPostDBPath, 
                                 string.Format("DP-{0}_{1}", Settings.PostserviceKunde.EltavanKundenID, timestamp));
            if (!Directory.Exists(tmpFolder))
            {
                Directory.CreateDirectory(tmpFolder);
            }

            _tempFolderPath = new DirectoryInfo(tmpFolder);
            return tmpFolder;
        }

        /// <summary>
        /// Methode erzeugt Container für alle erweiterten Aufträge, die später in einem ZIP verpackt und hochgeladen werden.
        /// </summary>
        private void CreatePraefixes(bool useSimplex, bool useDuplex)
        {
            // Uses Add below, so a key that is already present would throw ArgumentException.
            if (Containers == null) { Containers = new Dictionary<string, FileInfo>(); }

            // Gives "B" when no envelope is selected and "I" otherwise, so the prefix becomes
            // "SBF" or "SIF".
            string briefKuvert = Settings.AuswahlBriefkuvert == null ? "B" : "I";
            string mixedFilenameFormat = string.Format("S{0}F", briefKuvert);

            if (useSimplex)
            {
                // Example: a temp folder DP-42_ts with no envelope gives SBFS_DP-42_ts.zip. The
                // archive sits in DexPostDBPath next to the temp folder, not inside it.
                string simplexZipName = string.Format("{0}S_{1}", mixedFilenameFormat, _tempFolderPath.Name);
                string simplexFile = Path.Combine(Settings.DexPostDBPath, string.Format("{0}.zip", simplexZipName));
                Containers.Add("simplex", new FileInfo(simplexFile));
            }
            if (useDuplex)
            {
                // The same scheme applies with D, giving SBFD_DP-42_ts.zip.
                string duplexZipName = string.Format("{0}D_{1}", mixedFilenameFormat, _tempFolderPath.Name);
                string duplexFile = Path.Combine(Settings.DexPostDBPath, string.Format("{0}.zip", duplexZipName));
                Containers.Add("duplex", new FileInfo(duplexFile));
            }
        }

        /// <summary>
        /// Erzeugt den Zusatz für den erweiterten Dateinamen.
        /// </summary>
        /// <returns></returns>
        public string AddExtended(bool simplex, int laufNr)
        {
            // Example: simplex with laufNr 3 gives "SBFS_DP-42_ts-3", which ConvertAuftrag then
            // uses as the base for the .pdf and .xml names.
            string zipName = simplex ? Path.GetFileNameWithoutExtension(Containers["simplex"].FullName) :
                                       Path.GetFileNameWithoutExtension(Containers["duplex"].FullName);
            
            return string.Format("{0}-{1}", zipName, laufNr);
        }

        /// <summary>
        /// Methode konvertiert einen Auftrag. Es wird ein PDF- und ein XML-Dokument erzeugt.
        /// Beide Dateien werden zunächst im TEMP-Verzeichnis zwischengespeichert.
        /// Sie werden anschliessend in das ENTSPRECHENDE ZIP-Archive transportiert.
        /// </summary>
        public bool ConvertAuftrag(string startExtended)
        {
            try
            {
                if (SelectedAuftrag == null) { return false; }
                if (!_tempFolderPath.Exists) { return false; }
                        
                if (ZIPContainers == null) { ZIPContainers = new Dictionary<FileInfo, List<KeyValuePair<string, string>>>(); }

                bool result = true;

                //  Files von Dokument und Auftrag Erzeugen
                FileInfo pdfFile = new FileInfo(Path.Combine(_tempFolderPath.FullName, string.Format("{0}.pdf", startExtended)));
                FileInfo xmlFile = new FileInfo(Path.Combine(_tempFolderPath.FullName, string.Format("{0}.xml", startExtended)));

                // The PDF must come first, because its file name stored on the order becomes the
                // attachment entry inside the XML that SetXMLDocument builds.
                if (SetPDFDocument(pdfFile.FullName))
                {
                    SelectedAuftrag.DP_PdfNameInZIP = pdfFile.Name;

                    if (!SetXMLDocument(xmlFile.FullName))
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }

                if (result)
                {
                    // The order is flagged only after both of its files have been written.
                    SelectedAuftrag.IstAuftragInList = true;

                    //  SIMPLEX-Container befüllen
                    if (SelectedAuftrag.SendSimplex)
                    {
                        // Each pair's key is the entry name inside the ZIP and its value is the
                        // file's location on disk.
                        FileInfo simplexZip = Containers["simplex"];
                        List<KeyValuePair<string, string>> simplexFiles = new List<KeyValuePair<string, string>>();
                        simplexFiles.Add(new KeyValuePair<string, string>(pdfFile.Name, pdfFile.FullName));
                        simplexFiles.Add(new KeyValuePair<string, string>(xmlFile.Name, xmlFile.FullName));

                        // The first order for an archive creates its list, and later orders append
                        // their two pairs to it.
                        if (!ZIPContainers.ContainsKey(simplexZip)) { ZIPContainers.Add(simplexZip, simplexFiles); }
                        else { ZIPContainers[simplexZip].AddRange(simplexFiles); }
                    }

                    //  DUPLEX-Container befüllen
                    if (SelectedAuftrag.SendDuplex)
                    {
                        FileInfo duplexZip = Containers["duplex"];
                        List<KeyValuePair<string, string>> duplexFiles = new List<KeyValuePair<string, string>>();
                        duplexFiles.Add(new KeyValuePair<string, string>(pdfFile.Name, pdfFile.FullName));
                        duplexFiles.Add(new KeyValuePair<string, string>(xmlFile.Name, xmlFile.FullName));

                        if (!ZIPContainers.ContainsKey(duplexZip)) { ZIPContainers.Add(duplexZip, duplexFiles); }
                        else { ZIPContainers[duplexZip].AddRange(duplexFiles); }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.LogMessage("DP_Converter.GenerateZIP(...) - Error: " + Tools.GetLogExceptionText(ex));
                return false;
            }
        }

        /// <summary>
        /// Erzeugt die beiden Zip-Container. Ein Container für SIMPLEX-Aufträge und
        /// ein Container für DUPLEX-Aufträge.
        /// </summary>
        /// <returns></returns>
        public bool ZipFiles()
        {
            // The result is true only when every archive written succeeded. A simplex failure
            // stays reported even when duplex follows and succeeds.
            bool result = false;
            // If neither archive received any entries, both blocks are skipped and the method
            // returns false, because result starts as false.
            bool simplexOk = true;

            // Direkt nach dem Konvertieren wird für die Dateien das ZIP-Archive erstellt.
            if (Containers.ContainsKey("simplex") && ZIPContainers != null && ZIPContainers.ContainsKey(Containers["simplex"]))
            {
                FileInfo simplexZip = Containers["simplex"];
                // A container that was announced but never received an order is skipped.
                result = EltavanZip.ZipFiles(simplexZip.FullName, ZIPContainers[simplexZip], 5);
                simplexOk = result;
            }

            // Direkt nach dem Konvertieren wird für die Dateien das ZIP-Archive erstellt.
            if (Containers.ContainsKey("duplex") && ZIPContainers != null && ZIPContainers.ContainsKey(Containers["duplex"]))
            {
                FileInfo duplexZip = Containers["duplex"];
                // Example: simplex fails and duplex succeeds gives false. Simplex succeeds and
                // duplex fails also gives false.
                result = EltavanZip.ZipFiles(duplexZip.FullName, ZIPContainers[duplexZip], 5) && simplexOk;
            }

            return result;
        }

        /// <summary>
        /// Methode erzeugt ein PDF-Dokument
        /// aus allen PDF-Dokumenten
        /// </summary>
        private bool SetPDFDocument(string filename)
        {
            try
            {
                if (SelectedAuftrag == null) { return false; }
     
                // All the order's documents are merged into this single output, which is disposed
                // after saving.
                using (PdfDocument pdfSaveDokument = new PdfDocument())
                {
                    //Zunächst die Dokumente in der richtigen Reihenfolge einlesen.
                    foreach (Dokument dokument in SelectedAuftrag.Dokumente.OrderBy(x => x.Position).ToList())
                    {
                        using (PdfDocument inputDocument = PdfReader.Open(dokument.Dateiname, PdfDocumentOpenMode.Import))
                        {
                            CopyPages(inputDocument, pdfSaveDokument);
                            // Pads by the order's stored page count for the document (Seiten), not
                            // by the pages actually read from the file. Example: Seiten 3 adds a
                            // fourth, blank page, so the next document starts on a new sheet.
                            if (SelectedAuftrag.SendDuplex) { AddEmptyPage(dokument.Seiten, pdfSaveDokument); }
                        }
                    }

                    pdfSaveDokument.Save(filename);
                }

                return true;
            }
            catch
            {
                // Any failure returns false without logging, such as a missing source file, an
                // unreadable PDF or a save error.
                return false;
            }
        }

        private bool SetXMLDocument(string filename)
        {
            try
            {
                bool result = false;

                if (SelectedAuftrag.Equals(null)) { return result; }

                // A job built from an order holds exactly one letter. The XML is written only when
                // that letter list is non-empty.
                DPJob dpJob = new DPJob(SelectedAuftrag);

                if (dpJob != null && dpJob.Briefe != null && dpJob.Briefe.Count > 0) { result = true; }
                return result ? Serialize<DPJob>(filename, dpJob) : false;
            }
            catch { return false; }
        }
        #endregion

        #region Helper
        private void AddEmptyPage(long pageCount, PdfDocument pdfDokument)
        {
            if ((pageCount % 2) != 0)
            {
                // Bei ungerader Seitenanzahl nach dem Dokument eine Leerseite.
                pdfDokument.AddPage();
            }
        }

        /// <summary>
        /// Pages are added in index order. Adding a page of another document imports a copy of it
        /// into the target.
        /// </summary>
        private void CopyPages(PdfDocument from, PdfDocument to)
        {
            for (int i = 0; i < from.PageCount; i++)
            {
                to.AddPage(from.Pages[i]);
            }
        }

        private bool Serialize<T>(string fileName, T obj)
        {
            try
            {
                // Registers an empty prefix, so the root written in DPJob's namespace becomes the
                // default namespace without extra prefixes.
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add(string.Empty, string.Empty);
                ns.Add("", "http://epost.de/EPS/2.8/Index/");

                XmlSerializer serializer = new XmlSerializer(typeof(T));
                // FileMode.Create overwrites an XML file of the same name left over from an
                // earlier run.
                Stream fStream = new FileStream(fileName, FileMode.Create);

                if (ns != null) { serializer.Serialize(fStream, obj, ns); }
                else { serializer.Serialize(fStream, obj); }

                fStream.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Errors are written to the console rather than to Log, and the caller only sees
                // false.
                Console.Write("Fehler beim Serialisieren: " + Tools.GetLogExceptionText(ex));
                return false;
            }
        }
        #endregion
    }
}
