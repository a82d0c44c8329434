/*
 * Builds a report of one sent order, stores it as an XML file in a spool folder, and later uploads
 * the stored files to the Eltavan service. The constructor takes the customer and bank details
 * from Settings and the counts, price and documents from the Auftrag. SaveReport writes one file
 * per call. CheckReports starts a background pass that reads each file back, sends it through an
 * admin-mode EltavanWebService and deletes it once the server accepts it. The pass stops at the
 * first upload that fails, so files stay queued on disk until a later pass gets them through.
 */
using TelvaLio.Classes.Helper;
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace TelvaLio.Classes.Web
{
    /// <summary>
    /// The public read/write properties are the fields written to the XML file and, through
    /// SendEltavanPostReport, to the JSON upload.
    /// </summary>
    public class EltavanPostReport
    {
        /// <summary>
        /// Folder below Settings.DexPostDBPath. SaveReport and TryUploadOldReports both combine the
        /// same two parts, so they work on the same set of files.
        /// </summary>
        private const string EltavanPostPath = "eltavanPost-Reports";
        public string Kundename { get; set; }
        public string KundenNr { get; set; }
        public string Kontoinhaber { get; set; }
        public string Iban { get; set; }
        public string Bic { get; set; }
        public string AuftragID { get; set; }
        public int Kuvertierung { get; set; }
        public string KuvertierungText { get; set; }
        public long Blaetter { get; set; }
        public long Seiten { get; set; }
        public decimal PreisEltavan { get; set; }
        public string DokumentText { get; set; }
        public string Datum { get; set; }
        public string Version { get; set; }
        public string EmpfaengerLand { get; set; }
        public int Druckvorgang { get; set; }
        public int Druckservice { get; set; }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances when
        /// TryUploadOldReports reads the files back.
        /// </summary>
        public EltavanPostReport()
        {
        }

        public EltavanPostReport(Auftrag auftrag)
        {
            this.Kundename = Settings.PostserviceKunde.EltavanKundenName;
            this.KundenNr = Settings.PostserviceKunde.EltavanKundenID;
            this.Kontoinhaber = Settings.PostserviceKunde.EltavanKundenKontoinhaber;
            this.Iban = Settings.PostserviceKunde.EltavanKundenIban;
            this.Bic = Settings.PostserviceKunde.EltavanKundenBic;
            this.Kuvertierung = 0;
            this.KuvertierungText = Settings.AuswahlBriefkuvert.name;
            this.Druckservice = (int)Settings.Druckservice;

            this.AuftragID = auftrag.AuftragID;
            this.Datum = auftrag.GesendetDatum.ToString("yyyy-MM-dd HH:mm:ss");
            this.Seiten = auftrag.Seiten;
            // Druckvorgang, Blaetter and PreisEltavan all come from the same block: 1 with the
            // Simplex values, 2 with the Duplex values. This keeps the sheet count and the price
            // consistent with each other. Seiten is taken from the order either way.
            if (auftrag.SendSimplex)
            {
                this.Druckvorgang = 1;
                this.Blaetter = auftrag.Simplex.Blaetter;
                this.PreisEltavan = auftrag.Simplex.Betrag;
            }
            else
            {
                this.Druckvorgang = 2;
                this.Blaetter = auftrag.Duplex.Blaetter;
                this.PreisEltavan = auftrag.Duplex.Betrag;
            }

            // Each document becomes "name ( pages )", joined by ", ". Example: documents A with 3
            // pages and B with 2 give "A ( 3 ), B ( 2 )".
            this.DokumentText = string.Join(", ",auftrag.Dokumente.Select(x => string.Format("{0} ( {1} )",x.Dokumentname , x.Seiten)).ToArray());
            this.EmpfaengerLand = auftrag.Land;
            this.Version = Settings.Version;
        }
        /// <summary>
        /// Writes the public read/write properties into an in-memory string. Nothing touches the
        /// disk here.
        /// </summary>
        private string Serialize()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(EltavanPostReport));
            StringWriter result = new StringWriter();
            serializer.Serialize(result, this);
            return result.ToString();
        }

        /// <summary>
        /// Errors are not rethrown: they are logged and shown to the user, and in that case no file
        /// is queued for this report.
        /// </summary>
        public void SaveReport()
        {
            try
            {
                string xml = Serialize();

                string path = Path.Combine(Settings.DexPostDBPath, EltavanPostPath);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // GetReportFilename picks a name that is not yet taken, so a second report for the
                // same AuftragID does not overwrite the first.
                using (StreamWriter sw = new StreamWriter(this.GetReportFilename(path).FullName))
                {
                    sw.Write(xml);
                }
            }
            catch (Exception e)
            {
                Log.LogMessage("EltavanPostReport.SaveReport: " + Tools.GetLogExceptionText(e) + " " + this.ToString());
                Tools.ShowError(Strings.DexPostReportErrorSaveReport, e);
            }
        }

        /// <summary>
        /// Tries "&lt;AuftragID&gt;.xml" first, then appends a counter. Example: if A.xml and
        /// A1.xml exist, the result is A2.xml. The counter runs up to 9999.
        /// </summary>
        private FileInfo GetReportFilename(string path)
        {
            string ext = ".xml";
            FileInfo result = new FileInfo(Path.Combine(path, AuftragID + ext));
            int i = 0;
            while (result.Exists && i < 10000)
            {
                i++;
                if (i >= 10000)
                {
                    // Reached when every name up to the counter value 9999 is taken. The exception
                    // ends in the catch of SaveReport.
                    throw new OverflowException();
                }
                result = new FileInfo(Path.Combine(path, AuftragID + i + ext));
            }
            return result;
        }

        /// <summary>
        /// Uses the parameterless service constructor, so reports are sent with the admin role. A
        /// failed upload writes nothing: the report it retries is still on disk, and writing it
        /// again would add another file for the same order.
        /// </summary>
        private static bool uploadReport(EltavanPostReport report)
        {
            bool erfolgreich = true;
            if (report == null)
            {
                erfolgreich = false;
                return erfolgreich;
            }

            try
            {
                EltavanWebService service = new EltavanWebService();
                // Exceptions from the request are caught below and count as a failed upload, like
                // a false answer.
                erfolgreich = service.SendEltavanPostReport(report);
            }
            catch (Exception e)
            {
                Log.LogMessage("EltavanUploader.UploadPostReport(...): Error: " + Tools.GetLogExceptionText(e));
                erfolgreich = false;
            }

            return erfolgreich;
        }

        /// <summary>
        /// Returns at once. The upload pass runs on a BackgroundWorker and reports nothing back to
        /// the caller.
        /// </summary>
        public static void CheckReports()
        {
            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerAsync();
        }

        private static void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            TryUploadOldReports();
        }

        private static void TryUploadOldReports()
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(EltavanPostReport));

                string path = Path.Combine(Settings.DexPostDBPath, EltavanPostPath);
                if (!Directory.Exists(path))
                {
                    // No folder means no report was ever queued, or the folder was removed after
                    // the last upload.
                    return;
                }

                // Files are processed in the order Directory.GetFiles returns them.
                foreach (string file in Directory.GetFiles(path, "*.xml"))
                {
                    try
                    {
                        EltavanPostReport report;
                        using (StreamReader reader = new StreamReader(file))
                        {
                            // If a file cannot be deserialized, the per-file catch logs the error,
                            // the file stays, and the loop goes on with the next file.
                            report = (EltavanPostReport)serializer.Deserialize(reader);
                        }
                        
                        if(uploadReport(report))
                        {
                            try
                            {
                                // The file is deleted only after the server has accepted the
                                // report. If the delete fails, the file stays and is uploaded
                                // again on a later pass.
                                File.Delete(file);
                            }
                            catch (Exception exc)
                            {
                                Tools.ShowError(Strings.DexPostReportErrorDeletingUploadedReport);
                                Log.LogMessage("EltavanPostReport.TryUploadOldReports(...): Error deleting report " + file + ":" + Tools.GetLogExceptionText(exc));
                            }
                        }
                        else
                        {
                            try
                            {
                                FileInfo f = new FileInfo(file);
                                // TimeSpan.Days counts whole days, so a file 7 days and 23 hours
                                // old gives 7 and raises no warning. The warning starts at 8 days.
                                if ((DateTime.Now - f.LastWriteTime).Days > 7)
                                {
                                    Tools.ShowError(Strings.DexPostReportVeryOldReportsFound);
                                }
                            }
                            catch
                            {
                            }
                            // The first failed upload ends the whole pass, and the remaining files
                            // wait for the next CheckReports call.
                            break;
                        }

                        // Checked after each successful upload. It counts every file, not only
                        // .xml files, so the folder is removed only when it is really empty.
                        if (Directory.GetFiles(path).Length == 0)
                        {
                            Directory.Delete(path);
                        }
                    }
                    catch (Exception exc)
                    {
                        // Errors for a single file are logged and the loop continues with the next
                        // file.
                        Log.LogMessage("EltavanPostReport.TryUploadOldReports(...) : Error: " + Tools.GetLogExceptionText(exc));
                    }
                }                
            }
            catch (Exception e)
            {
                Log.LogMessage("EltavanPostReport.TryUploadOldReports(...): Error: " + Tools.GetLogExceptionText(e));
            }
        }
    }
}
