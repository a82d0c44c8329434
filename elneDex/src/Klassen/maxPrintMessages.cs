using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;

namespace elneDex.Klassen
{
    /// <summary>
    /// One postal print job: packs the letters' PDFs into a zip with a delivery note (.txt) beside
    /// it, uploads both to the print service (settingsStatic.uriMaxprint) and sends the order info.
    /// </summary>
    public class maxPrintMessages
    {
        private string pfadBelvavik;
        private List<maxPrintInfoDoc> docs;
        private string kundennummer;
        private string kennung_auftrag;
        private string bsmname;
        private string uploadPath;

        public maxPrintMessages(string _pfadBelvavik, List<maxPrintInfoDoc> _docs, string _kundennummer, string _kennung_auftrag, string _bsmname)
            : this(_pfadBelvavik, _docs, _kundennummer, _kennung_auftrag, _bsmname, settingsStatic.uploadMaxprintPath)
        {
        }

        public maxPrintMessages(string _pfadBelvavik, List<maxPrintInfoDoc> _docs, string _kundennummer, string _kennung_auftrag, string _bsmname, string _uploadPath)
        {
            pfadBelvavik = _pfadBelvavik;
            docs = _docs;
            kundennummer = _kundennummer;
            kennung_auftrag = _kennung_auftrag;
            bsmname = _bsmname;
            uploadPath = _uploadPath;
        }

        /// <summary>
        /// Writes maxprint/&lt;kundennummer&gt;_&lt;kennung&gt;.zip under pfadBelvavik and the delivery note
        /// .txt beside it. Returns the zip path, "abgebrochen" when cancelled, "" on an error.
        /// </summary>
        public string makeZip(BackgroundWorker bw)
        {
            string ordner = Path.Combine(pfadBelvavik, "maxprint");
            string zipFile = Path.Combine(ordner, kundennummer + "_" + kennung_auftrag + ".zip");
            try
            {
                Directory.CreateDirectory(ordner);
                StringBuilder lieferschein = new StringBuilder();
                lieferschein.AppendLine("Kunde=" + kundennummer + ";Auftrag=" + kennung_auftrag + ";Name=" + bsmname + ";Briefe=" + docs.Count);
                using (ZipArchive zip = ZipFile.Open(zipFile, ZipArchiveMode.Create))
                {
                    for (int i = 0; i < docs.Count; i++)
                    {
                        if (bw.CancellationPending)
                        {
                            zip.Dispose();
                            File.Delete(zipFile);
                            return "abgebrochen";
                        }
                        maxPrintInfoDoc d = docs[i];
                        d.auftrag_kennung = kennung_auftrag;
                        string eintrag = (i + 1) + "_" + Path.GetFileName(d.Dokument);
                        zip.CreateEntryFromFile(d.Dokument, eintrag);
                        lieferschein.AppendLine(string.Join(";", eintrag, d.Dokumenttyp, d.Seiten, d.Blaetter, d.Vorname, d.Name, d.Strasse, d.Plz, d.Ort, d.Kundenid));
                        bw.ReportProgress((i + 1) * 100 / docs.Count);
                    }
                }
                File.WriteAllText(Path.ChangeExtension(zipFile, ".txt"), lieferschein.ToString());
                return zipFile;
            }
            catch (Exception)
            {
                if (File.Exists(zipFile)) File.Delete(zipFile);
                return "";
            }
        }

        /// <summary>
        /// Uploads the zip and its delivery note (FileUploader, with progress and cancel through bw).
        /// True when the print service took both.
        /// </summary>
        public bool writeLieferschein(string zipFile, BackgroundWorker bw)
        {
            NameValueCollection nvc = new NameValueCollection();
            nvc.Add("do", "upload");
            nvc.Add("kundennummer", kundennummer);
            nvc.Add("auftrag", kennung_auftrag);
            nvc.Add("bsmname", bsmname);
            nvc.Add("pfad", uploadPath ?? "");
            string status = null;
            FileUploader.fileUploader up = new FileUploader.fileUploader(settingsStatic.uriMaxprint.ToString(), new List<string> { zipFile, Path.ChangeExtension(zipFile, ".txt") }, nvc);
            up.Progress += (s, percent) =>
            {
                bw.ReportProgress(Math.Max(0, Math.Min(100, percent)));
                if (s == "Abgeschlossen" || s == "Abgebrochen" || s.StartsWith("Fehler") || s.StartsWith("Keine")) status = s;
            };
            up.StartUpload();
            while (status == null)
            {
                if (bw.CancellationPending) up.canceld = true;
                Thread.Sleep(50);
            }
            return status == "Abgeschlossen";
        }

        /// <summary>Sends the order (maxPrintEasy as XML) to the print service; throws when it is not taken.</summary>
        public void sendAuftragInfo(maxPrintEasy auftrag)
        {
            using (WebClient client = new WebClient())
            {
                client.Proxy = null;
                NameValueCollection vals = new NameValueCollection();
                vals.Add("do", "auftragInfo");
                vals.Add("kundennummer", kundennummer);
                vals.Add("auftrag", kennung_auftrag);
                vals.Add("xml", auftrag.serialize());
                string antwort = Encoding.UTF8.GetString(client.UploadValues(settingsStatic.uriMaxprint, "POST", vals));
                if (!antwort.StartsWith("OK"))
                    throw new WebException("Auftragsinfo nicht angenommen: " + antwort);
            }
        }
    }
}
