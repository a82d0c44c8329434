/*
 * Uploads a list of local files plus extra form fields as one multipart/form-data POST on a
 * background thread, and reports progress, speed, remaining time and the final status to an
 * uploadForm. StartUpload runs UploadFilesToRemoteUrl on a new thread. That method first sums the
 * size of every file part so it can set ContentLength up front, buffers the form fields in memory,
 * and then streams each file in 1 KB chunks, updating the form after each chunk. A shared cancel
 * flag is polled per chunk, and exceptions are turned into a status text for the form.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace elneDex
{
    class fileUploader
    {
        /// <summary>
        /// URL Adresse
        /// </summary>
        private string URL;
        /// <summary>
        /// Liste den Dateinamen
        /// </summary>
        private List<string> files;
        /// <summary>
        /// Name Value Collection mit den Form Infos
        /// </summary>
        private NameValueCollection nvcFormData;
        /// <summary>
        /// Form welche aufgerufen wurde
        /// </summary>
        private uploadForm frm;
        /// <summary>
        /// Extra Thread für diesen Befehl
        /// </summary>
        Thread th;

        /// <summary>
        /// Set by AuthControl to the hex form of the letters-only user string.
        /// </summary>
        string auth;

        /// <summary>
        /// Keeps references to the caller's list and collection; the upload later adds file size
        /// and action fields to that same NameValueCollection object.
        /// </summary>
        public fileUploader(string url,List<string> file, NameValueCollection nc,uploadForm _frm)
        {
            URL = url;
            files = file;
            nvcFormData = nc;
            frm = _frm;
        }

        /// <summary>
        /// Runs the upload on a new thread so the caller returns at once; th is kept so the worker
        /// can abort itself when a cancel is seen.
        /// </summary>
        public void StartUpload()
        {
            th = new Thread(new ThreadStart(UploadFilesToRemoteUrl));
            th.Start();

        }
        /// <summary>
        /// Funktion zum Upload einer Datei
        /// </summary>
        private void UploadFilesToRemoteUrl()
        {
            try
            {

                communicate comm = new communicate();
                // The form is told the upload is running before any work; later calls pass true
                // together with the final status.
                frm.setUpload(false, "starte");
                int percent = 0;

                // The boundary ends in the current tick count in hex, so it changes with each
                // upload and is unlikely to occur inside file content.
                string boundary = "----------------------------" + DateTime.Now.Ticks.ToString("x");

                //Create the request and set parameters
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(URL);
                // 1,000,000,000 ms is about 11.6 days, so large uploads are not cut off by the
                // 100-second default.
                request.Timeout = 1000000000;
                request.ContentType = "multipart/form-data; boundary=" + boundary;
                request.Method = "POST";
                request.KeepAlive = true;

                //Streams for data
                Stream formDataStream = new System.IO.MemoryStream();

                // Each part starts with CRLF, two dashes and the boundary, and the same bytes are
                // written after every file but the last, which gets the closing boundary.
                byte[] boundaryBytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");
                byte[] trailerBytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");

                // The filename field carries the path exactly as it appears in files, and each
                // file part is sent as application/octet-stream.
                string headerTemplate = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\n" +
                                            "Content-Type:application/octet-stream \r\n\r\n";

                // Every form field starts with CRLF and the boundary, so fields need nothing after
                // them; the part for the first file is opened once, after all fields.
                string formdataTemplate = "\r\n--" + boundary +
           "\r\nContent-Disposition: form-data; name=\"{0}\";" +
           "\r\n\r\n{1}";

                //calculate the total size of the post. This is required to get upload progress this time we add also size of post variables

                long postLength = 0;

                // This first pass only measures. For each file it adds the header bytes, the file
                // length and the delimiter that follows it, which is the closing one for the last
                // file; with two files, file0 is counted with boundaryBytes and file1 with
                // trailerBytes.
                for (int i = 0; i < files.Count; i++)
                {
                    long innerPostLength = 0;
                    var header = String.Format(headerTemplate, "file" + i, files[i]);
                    byte[] headerbytes = Encoding.UTF8.GetBytes(header);
                    var f = new System.IO.FileInfo(files[i]);
                    // Adds the file's byte length as a form field with the same name as its part
                    // (file0, file1, ...). This has to happen before the fields are serialized
                    // below, or the sizes would not be sent.
                    nvcFormData.Add("file" + i, f.Length.ToString());
                    innerPostLength += headerbytes.Length;
                    innerPostLength += f.Length;
                    innerPostLength += (i == files.Count - 1) ? trailerBytes.Length : boundaryBytes.Length;
                    postLength += innerPostLength;
                }

                // Runs after the size fields are added and before serialization, so whatever it
                // leaves in the collection goes into the body; action=uploadFiles is added after
                // it.
                comm.addPwData(ref nvcFormData);
                nvcFormData.Add("action", "uploadFiles");

                // Fields are buffered in memory because their byte count has to be known before
                // ContentLength is set.
                foreach (string key in nvcFormData.Keys)
                {

                    string formitem = string.Format(formdataTemplate, key, nvcFormData[key]);
                    byte[] formitembytes = Encoding.UTF8.GetBytes(formitem);
                    formDataStream.Write(formitembytes, 0, formitembytes.Length);
                }
                // Opens the first file part after the fields.
                formDataStream.Write(boundaryBytes, 0, boundaryBytes.Length);
                //last boundary to the end
                postLength = postLength + formDataStream.Length;
                // ContentLength must equal the bytes actually written, which are the form buffer
                // plus the per-file totals above; HttpWebRequest fails the request if the written
                // count differs.
                request.ContentLength = postLength;

                //Create request and start writing data
                using (Stream requestStream = request.GetRequestStream())
                {
                    //Write post variables first
                    formDataStream.Position = 0;
                    byte[] buffer = new byte[formDataStream.Length];
                    formDataStream.Read(buffer, 0, buffer.Length);
                    requestStream.Write(buffer, 0, buffer.Length);

                    // Progress counting starts with the form fields already sent.
                    long cTotals = formDataStream.Length;
                    formDataStream.Close();
                    // Progress is cTotals*100/postLength in integer arithmetic; for example, 300
                    // of 1200 bytes gives 25.
                    percent = Convert.ToInt32(cTotals * 100 / postLength);

                    {
                        DateTime dtStart = DateTime.Now;
                        frm.UpdateMyProgBar(percent, " Starte Upload");
                        for (int i = 0; i < files.Count; i++)
                        {
                            String header = String.Format(headerTemplate, "file" + i, files[i]);
                            byte[] headerbytes = Encoding.UTF8.GetBytes(header);
                            requestStream.Write(headerbytes, 0, headerbytes.Length);
                            cTotals += headerbytes.Length;
                            percent = Convert.ToInt32(cTotals * 100 / postLength);
                            //Write the file
                            FileStream fileStream = new FileStream(files[i], FileMode.Open, FileAccess.Read);


                            byte[] streamToWrite = new byte[1024];
                            int bytesRead = 0;
                            // Each file is read and sent in 1024-byte chunks, and the counters and
                            // progress text are updated after every chunk.
                            while ((bytesRead = fileStream.Read(streamToWrite, 0, streamToWrite.Length)) != 0)
                            {
                                requestStream.Write(streamToWrite, 0, bytesRead);
                                //Update values for progress bar
                                cTotals += bytesRead;
                                percent = Convert.ToInt32(cTotals * 100 / postLength);

                                
                                // The cancel flag is checked after every chunk. Aborting the
                                // worker's own thread raises ThreadAbortException, which the first
                                // catch swallows, so the "canceld" status is not replaced by an
                                // error message.
                                if (settingsStatic.canceld == true)
                                {
                                    request.Abort();
                                    requestStream.Close();
                                    requestStream.Dispose();
                                    frm.setUpload(true, "canceld");
                                    th.Abort();
                                }

                                //Check how long it take to calculate time remain witch used data
                                DateTime dtEnd = DateTime.Now;
                                TimeSpan ts = dtEnd - dtStart;
                                Double totalSecs = ts.TotalSeconds;
                                // ss counts whole elapsed seconds, so no rate is shown during the
                                // first second, when totalSecs would be tiny.
                                int ss = ts.Seconds + ts.Minutes * 60 + ts.Hours * 60 * 60;
                                if (ss > 0)
                                {
                                    // rate is thousands of bytes per second, rounded to two places
                                    // in def, and the remaining time is the bytes left divided by
                                    // that rate. For example, 500,000 bytes after 2 s gives
                                    // 250.00, and 1,000,000 bytes left then give 4 s, shown as
                                    // 00:00:04.
                                    decimal rate = ((decimal)cTotals / (decimal)totalSecs) / 1000;
                                    decimal def = Math.Round(rate, 2);
                                    Double remain = (double)(postLength - cTotals) / ((double)def * 1000);
                                    TimeSpan timeRemain = TimeSpan.FromSeconds(remain);
                                    // Hours come from TotalHours, so a remaining time of more than
                                    // a day shows as, for example, 27:05:00 instead of wrapping.
                                    string strRemain = ((int)timeRemain.TotalHours).ToString().PadLeft(2, '0') + ":" + timeRemain.Minutes.ToString().PadLeft(2, '0') + ":" + timeRemain.Seconds.ToString().PadLeft(2, '0');

                                    string Ergebnis2 = FormatBytes(postLength);
                                    string Ergebnis3 = FormatBytes(cTotals);
                                    strRemain = strRemain + " | Total: " + Ergebnis2;
                                   
                                    frm.UpdateMyProgBar(percent, string.Format("{0:000.00}",def) + " Kbps | Noch ca. " + strRemain + " | Übertragen " + string.Format("{0:000.00}",Ergebnis3));
                                }


                            }
                            //Write the trailer for file
                            byte[] trailer = (i == files.Count - 1) ? trailerBytes : boundaryBytes;
                            // Writes the same delimiter that was counted for this file in the
                            // sizing loop, which keeps the written length equal to ContentLength.
                            requestStream.Write(trailer, 0, trailer.Length);
                            //Update values for progress bar
                            cTotals += trailer.Length;
                            percent = Convert.ToInt32(cTotals * 100 / postLength);
                            fileStream.Close();
                        }

                        //Close request stream
                        requestStream.Close();


                        // Wertet die Antwort des Webservers aus

                        HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                        Stream responseStream = response.GetResponseStream();
                        StreamReader readStream = new StreamReader(responseStream);
                        string text = readStream.ReadToEnd();

                        // StatusCode.ToString() yields the enum name, "OK" for 200. Error statuses
                        // already make GetResponse throw a WebException into the general catch, so
                        // the else branch sees only other non-error codes.
                        string streamStatus = response.StatusCode.ToString();
                        response.Close();
                        if (streamStatus == "OK" || streamStatus == "ok")
                        {
                            frm.UpdateMyProgBar(percent, "Abgeschlossen");
                        }
                        else
                        {
                            frm.UpdateMyProgBar(percent, "Fehler");
                        }
                        // The status name is passed to the form as the final result, after the
                        // progress text.
                        frm.setUpload(true, streamStatus);


                    }
                }
            }
            catch (ThreadAbortException)
            {
            }
            catch
            {
                // Any other exception is reported as either no internet connection or a generic
                // upload error, depending on InternetCS.IsConnectedToInternet, and the upload is
                // marked finished with "fehler".
                if (!InternetCS.IsConnectedToInternet())
                {
                    frm.UpdateMyProgBar(0, "Keine Internet-Verbindung verfügbar - Bitte prüfen Sie Ihre Internetverbindung");
                }
                else
                {
                    frm.UpdateMyProgBar(0, "Fehler beim Upload");
                }
                frm.setUpload(true, "fehler");
            }
        }

        /// <summary>
        /// Walks down from GB and divides by the first unit that bytes strictly exceeds. 1536 gives
        /// 1.50 KB, with the current culture's decimal separator, while exactly 1024 falls through
        /// to 1024.00 Bytes; 0 returns "0 Bytes".
        /// </summary>
        private string FormatBytes(long bytes)
        {
            string[] Suffix = { "GB", "MB", "KB", "Bytes" };
            long differ = (long)Math.Pow(1024, Suffix.Length - 1);
            foreach (string suffix in Suffix)
            {
                if (bytes > differ)
                {
                    return String.Format("{0:###.00} {1}", decimal.Divide(bytes, differ), suffix);
                }
                differ /= 1024;
            }
            return "0 Bytes";
        }

        /// <summary>
        /// Funktion prüft den Benutzer, um keine Script Injections zu ermöglichen
        /// </summary>
        private string AuthControl(string user)
        {
            // The returned name keeps ASCII letters, spaces, lowercase ö ä ü, ß and hyphens, and
            // auth gets the letters-only form in hex. For example, "Ab ö-1" returns "Ab ö-" and
            // sets auth to "4162".
            Regex _regex = new Regex("[^a-zA-Z öäüß\\-]");
            Regex _regex2 = new Regex("[^a-zA-Z]");

            string _user = _regex.Replace(user, "");
            string _passwordhex = ASCIITOHex(_regex2.Replace(user, ""));
            auth = _passwordhex;
            return _user;
      
        }

        /// <summary>
        /// Encodes the string as UTF-8 and writes each byte as two lowercase hex digits, so a
        /// non-ASCII character takes more than two digits; "ö" becomes "c3b6".
        /// </summary>
        public string ASCIITOHex(string ascii)
        {
            StringBuilder strOutput = new StringBuilder();
            //Get byte array of a string
            Byte[] bytes = System.Text.Encoding.UTF8.GetBytes(ascii);

            foreach (Byte b in bytes)
            {
                strOutput.Append(string.Format("{0:x2}", b));
            }
            return strOutput.ToString();
        }

    }
}
