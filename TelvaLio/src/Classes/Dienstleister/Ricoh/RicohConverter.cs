/*
 * Packages orders for the Ricoh print service into a simplex and a duplex ZIP archive. A
 * RicohConverter first creates a per-run temp folder. CreatePraefix then registers the target
 * archive for each print mode, ConvertAuftrag writes each order's main PDF, attachment PDFs and
 * XML into the temp folder and queues them for one or both archives, and ZipFiles finally builds
 * the archives. Containers and ZIP_Containers share the same FileInfo objects as keys, so queued
 * file lists can only be found again through Containers. RicohHelper holds the PDF merging, page
 * padding and XML writing that ConvertAuftrag relies on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using Renci.SshNet;
using TelvaLio.Classes.Dienstleister.Ricoh.Objects;
using TelvaLio.Classes.Helper;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace TelvaLio.Classes.Dienstleister.Ricoh
{
    public class RicohConverter
    {
        public DirectoryInfo TempFolderPath { get; set; }
        public Dictionary<string, FileInfo> Containers { get; set; } //simplex, duplex
        /// <summary>
        /// FileInfo does not override Equals, so a lookup here only succeeds with the very instance
        /// stored in Containers.
        /// </summary>
        public Dictionary<FileInfo, List<KeyValuePair<string, string>>> ZIP_Containers { get; set; } //string = filepath

        /// <summary>
        /// Archives are created directly in this folder, beside the per-run subfolder that holds
        /// the loose files.
        /// </summary>
        private string _tempRootFolder = Path.Combine(Settings.DexPostDBPath, "TEMP");

        public RicohConverter(string timestamp)
        {
            createTempFolder(timestamp);
        }

        public void CreatePraefix(string containername)
        {
            if (this.Containers == null)
                this.Containers = new Dictionary<string, FileInfo>();

            string type = string.Format("{0}", Settings.AuswahlBriefkuvert == null ? "B" : "I");

            string ending = string.Empty;

            if (containername.ToLower().Equals("simplex"))
                ending = string.Format("S_{0}", this.TempFolderPath.Name);
            else if (containername.ToLower().Equals("duplex"))
                ending = string.Format("D_{0}", this.TempFolderPath.Name);
            else
                return;

            string fileName = string.Format("{0}{1}.zip", type, ending);
            string filepath = Path.Combine(_tempRootFolder, fileName);

            this.Containers.Add(containername, new FileInfo(filepath));
        }

        /// <summary>
        /// Returns the archive name without .zip, or an empty string when the mode was never
        /// registered. Containers is read without a null check, so CreatePraefix must already have
        /// run.
        /// </summary>
        public string GetZipNameWithoutZIPByContainername(string containername)
        {
            string name = string.Empty;

            if (this.Containers.ContainsKey(containername))
            {
                FileInfo file = null;

                if (!this.Containers.TryGetValue(containername, out file))
                    name = string.Empty;
                else
                    name = Path.GetFileNameWithoutExtension(file.FullName);
            }

            return name;
        }

        /// <summary>
        /// Writes the order PDF, the attachment PDFs and the XML into the temp folder, then queues
        /// them in the simplex and/or duplex package. Returns false for a null order, a missing temp
        /// folder, a file that fails to write or an exception.
        /// </summary>
        public bool ConvertAuftrag(Auftrag auftrag, string startExtended)
        {
            try
            {
                if (auftrag == null)
                    return false;

                if (!this.TempFolderPath.Exists)
                    return false;

                if (this.ZIP_Containers == null)
                    ZIP_Containers = new Dictionary<FileInfo, List<KeyValuePair<string, string>>>();


                bool result = true;

                var file_PDF = new FileInfo(Path.Combine(this.TempFolderPath.FullName, string.Format("{0}.pdf", startExtended)));
                var file_XML = new FileInfo(Path.Combine(this.TempFolderPath.FullName, string.Format("{0}.xml", startExtended)));
                var flyers = new List<FileInfo>();

                // Attachments are written only after the main PDF succeeds. RICOH_PdfNameInZIP is
                // set before WriteXML because RicohBrief reads it, together with the attachment
                // names that WriteFlyer stores on the order.
                if (RicohHelper.WriteAuftragPDF(file_PDF.FullName, auftrag))
                {
                    flyers = RicohHelper.WriteFlyer(this.TempFolderPath.FullName, auftrag);

                    auftrag.RICOH_PdfNameInZIP = file_PDF.Name;

                    // If the XML fails, the PDFs already written stay in the temp folder but the
                    // order is not queued.
                    if (!RicohHelper.WriteXML(file_XML.FullName, auftrag))
                        result = false;
                }
                else
                {
                    result = false;
                }

                // An order marked for both modes is queued in both archives from the same files. A
                // marked mode whose archive was never registered throws KeyNotFoundException,
                // which is logged and turned into false.
                if (result)
                {
                    auftrag.IstAuftragInList = true;

                    //PDF, XML
                    var mainFiles = new List<KeyValuePair<string, string>>()
                    {
                        new KeyValuePair<string, string>(file_PDF.Name, file_PDF.FullName),
                        new KeyValuePair<string, string>(file_XML.Name, file_XML.FullName)
                    };

                    if (auftrag.SendSimplex)
                    {
                        //Add PDF and XML
                        RicohHelper.AddFilesToZIP(this.ZIP_Containers, this.Containers["simplex"], mainFiles);

                        // Each attachment is queued after the main pair; AddFilesToZIP skips a
                        // pair already queued for that archive.
                        foreach (FileInfo flyer in flyers)
                        {
                            var kvp = new KeyValuePair<string, string>(flyer.Name, flyer.FullName);

                            RicohHelper.AddFilesToZIP(this.ZIP_Containers, this.Containers["simplex"], new List<KeyValuePair<string, string>>() { kvp });
                        }
                    }

                    if (auftrag.SendDuplex)
                    {
                        //Add PDF and XML
                        RicohHelper.AddFilesToZIP(this.ZIP_Containers, this.Containers["duplex"], mainFiles);

                        foreach (FileInfo flyer in flyers)
                        {
                            var kvp = new KeyValuePair<string, string>(flyer.Name, flyer.FullName);

                            RicohHelper.AddFilesToZIP(this.ZIP_Containers, this.Containers["duplex"], new List<KeyValuePair<string, string>>() { kvp });
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                TelvaLio.Classes.Helper.Log.LogMessage("Ricoh_Converter.GenerateZIP(...) - Error: " + TelvaLio.Classes.Helper.Tools.GetLogExceptionText(ex));

                return false;
            }
        }

        /// <summary>
        /// Returns true only when every package zipped succeeded. A registered package that never
        /// received an order is skipped.
        /// </summary>
        public bool ZipFiles()
        {
            // Worked cases: if simplex fails and duplex succeeds, the result is false because the
            // duplex result is ANDed with simplexOk. If only duplex is queued, its own result is
            // returned. If neither is queued, the result stays false.
            bool result = false; //negativ beginning
            bool simplexOk = true;
            
            if (this.Containers.ContainsKey("simplex") && this.ZIP_Containers != null && this.ZIP_Containers.ContainsKey(this.Containers["simplex"]))
            {
                var simplex = this.Containers["simplex"];

                result = EltavanZip.ZipFiles(simplex.FullName, this.ZIP_Containers[simplex], 5);
                simplexOk = result;
            }

            if (this.Containers.ContainsKey("duplex") && this.ZIP_Containers != null && this.ZIP_Containers.ContainsKey(this.Containers["duplex"]))
            {
                var duplex = this.Containers["duplex"];

                result = EltavanZip.ZipFiles(duplex.FullName, this.ZIP_Containers[duplex], 5) && simplexOk;
            }

            return result;
        }

        /// <summary>
        /// Creates the subfolder "&lt;EltavanKundenID&gt;_&lt;timestamp&gt;" under the temp root,
        /// or reuses it if it already exists, so converters with the same customer and timestamp
        /// share one folder.
        /// </summary>
        private void createTempFolder(string timestamp)
        {
            string tempFolder = Path.Combine(_tempRootFolder, string.Format("{0}_{1}", Settings.PostserviceKunde.EltavanKundenID, timestamp));

            if (!Directory.Exists(tempFolder))
            {
                Directory.CreateDirectory(tempFolder);
            }

            this.TempFolderPath = new DirectoryInfo(tempFolder);
        }
    }

    /// <summary>
    /// Helpers that ConvertAuftrag uses to write the order files and fill the archive lists.
    /// </summary>
    static class RicohHelper
    {
        /// <summary>
        /// The first list passed for a key is copied, so a list handed to both the simplex and the
        /// duplex package does not tie the two together: later additions reach one package only.
        /// </summary>
        public static void AddFilesToZIP(this Dictionary<FileInfo, List<KeyValuePair<string, string>>> zipcontainer, FileInfo key, List<KeyValuePair<string, string>> vals)
        {
            //AddOrUpdate Dictionary<FileInfo, List<KeyValuePair<string, string>>>
            //using https://stackoverflow.com/a/5224865

            if (!zipcontainer.ContainsKey(key))
            {
                //NEW KEY
                zipcontainer.Add(key, new List<KeyValuePair<string, string>>(vals));
            }
            else
            {
                //EXISTING KEY => ADD FILES
                foreach (KeyValuePair<string, string> kvp in vals)
                {
                    // For an existing key, a pair is skipped when an equal name-and-path pair is
                    // already queued. Duplicates inside the first list for a new key are kept.
                    if (!zipcontainer[key].Contains(kvp))
                        zipcontainer[key].Add(kvp);
                }
            }
        }

        /// <summary>
        /// Merges every non-attachment document, in Position order, into one PDF. For duplex, a
        /// document whose Seiten count is odd gets one blank page after it, so the next document
        /// starts on a new sheet: documents of 3 and 2 pages give 3 + 1 + 2 = 6 pages. Seiten is
        /// the stored count, not the page count read from the file. Any exception yields false.
        /// </summary>
        public static bool WriteAuftragPDF(string filename, Auftrag a)
        {
            // Verbinde mehrere Documente in temporären Ordner
            // aus diesen werden chronologisch die PDF-Dokumente zusammengefügt

            try
            {
                using (PdfDocument outPdf = new PdfDocument())
                {
                    foreach (var dok in a.Dokumente.Where(x => !x.IsAnhang).OrderBy(x => x.Position))
                    {
                        using (PdfDocument inPdf = PdfReader.Open(dok.Dateiname, PdfDocumentOpenMode.Import))
                        {
                            CopyPages(inPdf, outPdf);

                            bool isODDAmount = false;

                            if (dok.Seiten % 2 != 0)
                                isODDAmount = true;

                            if (a.SendDuplex && isODDAmount)
                            {
                                //Add Page to PDF 
                                PdfPage pdfp = outPdf.AddPage();
                            }
                        }
                    }

                    outPdf.Save(filename);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes each attachment as its own PDF, padded like the main PDF. Any error is passed on to
        /// the caller, though files already saved stay on disk.
        /// </summary>
        public static List<FileInfo> WriteFlyer(string basedirName, Auftrag a)
        {
            List<FileInfo> result = new List<FileInfo>();

            if (a.Dokumente == null)
                return result;

            if (a.Dokumente.Count(x => x.IsAnhang) <= 0)
                return result;

            try
            {
                foreach (var dok in a.Dokumente.Where(x => x.IsAnhang).OrderBy(x => x.Position))
                {
                    using (PdfDocument outPdf = new PdfDocument())
                    {
                        //FileName Coding for Sequenz, Auftrag
                        string name = string.Format("{0}_{1}", Tools.GetSubstringOrEmpty(a.AuftragID, 0, 2), dok.FileName);
                        FileInfo flyer = new FileInfo(Path.Combine(basedirName, name));

                        using (PdfDocument inPdf = PdfReader.Open(dok.Dateiname, PdfDocumentOpenMode.Import))
                        {
                            CopyPages(inPdf, outPdf);

                            bool isODDAmount = false;

                            if (dok.Seiten % 2 != 0)
                                isODDAmount = true;

                            if (a.SendDuplex && isODDAmount)
                            {
                                //Add Page to PDF 
                                PdfPage pdfp = outPdf.AddPage();
                            }

                        }

                        if (flyer != null)
                        {
                            outPdf.Save(flyer.FullName);

                            result.Add(flyer);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }

            // The names are joined with " | ", which RicohBrief splits on the pipe. When no
            // attachment was written, RICOH_PdfAnhaenge is left as it was.
            if (result.Count > 0)
            {
                a.RICOH_PdfAnhaenge = string.Join(" | ", result.Select(x => x.Name)); //will be added into xml into <anhaenge>
            }

            return result;
        }

        /// <summary>
        /// Returns false for a null order, a brief without a recipient, or any exception; otherwise
        /// it returns the serializer's result.
        /// </summary>
        public static bool WriteXML(string filename, Auftrag a)
        {
            if (a == null)
                return false;

            try
            {
                bool valid = false;

                //workout
                var brief = new RicohBrief(a);

                //checkup
                if (brief != null)
                {
                    if (brief.Empfaenger != null)
                        valid = true;
                }

                if (valid)
                {
                    return XMLSerializer.Serialize<RicohBrief>(filename, brief);
                }
                else
                {
                    return false;
                }

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Pages are appended in source order. PdfSharp only imports pages from a document opened
        /// in Import mode, which both callers use.
        /// </summary>
        public static void CopyPages(PdfDocument from, PdfDocument to)
        {
            for (int i = 0; i < from.PageCount; i++)
            {
                to.AddPage(from.Pages[i]);
            }
        }
    }
}
