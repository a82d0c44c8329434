/*
 * Uploads local files and form fields to a URL as one multipart/form-data POST on a background
 * thread, and reports progress through the Progress event. The constructor stores the URL, the
 * file paths and the form collection. StartUpload runs UploadFilesToRemoteUrl on a new thread.
 * That method first works out the exact body length, then writes the form fields, each file and
 * the closing boundary through a ThrottledStream. Callers poll aktiv, set canceld to stop a run,
 * set speedThrottle before starting, and read erg for the server's reply.
 */
using System;

using System.IO;
using System.Net;
using System.Text;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading;
using System.Data;
using FileUploader;
using Born2Code.Net;
namespace FileUploader
{
	public class fileUploader
	{	public string erg;		
        private string URL;
        private List<string> files;
        private NameValueCollection nvcFormData;
        private Thread th;
		/// <summary>
		/// Set true when the upload thread begins and false on every exit path that reaches a
		/// return or the end of the method.
		/// </summary>
		public bool aktiv;
		/// <summary>
		/// Read by the upload thread after each 1024-byte chunk, so a cancel takes effect within
		/// one chunk.
		/// </summary>
		public bool canceld;
		public int speedThrottle;
		public delegate void ProgressEventHandler(string status, int percent);
		public event ProgressEventHandler Progress;


		public fileUploader(String url, List<String> file, NameValueCollection nc)
		{
			//gibt übergebene Werte an URL und Files weiter
			URL = url;
            files = file;
            // The collection is kept by reference, and the upload adds file0, file1 and so on to
            // it, so the caller's collection gains these entries.
            nvcFormData = nc;
		}
		protected virtual void OnProgress(String status, int percent)
		{
			if (Progress != null)
			{
				// Handlers run on the upload thread, not on the thread that called StartUpload.
				Progress( status, percent);
			}
		}
		
		public void StartUpload()
		{
			//startet den Thread zum Datei - Upload
            th = new Thread(UploadFilesToRemoteUrl);
            th.Start();
		}

		private void UploadFilesToRemoteUrl()
		{
				try{
					aktiv = true;//aktiv auf TRUE zum releasen vom BtnSend = upl.aktiv

					//überprüfung: Wurde mindestens eine Datei zum upload ausgewählt?
					if(files.Count < 1)
					{
					OnProgress("Keine Dateien zum Hochladen gewählt",100);
					aktiv = false;
					return;
					}

					int percent = 0; //fortschritt dient zum update der Progressbar - wird neu berechnet

                    // The boundary uses the current tick count in hex, so it differs between runs.
                    string boundary = "----------------------------" + DateTime.Now.Ticks.ToString("x");
                    HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(URL);
                    webRequest.SendChunked = true;//ohne das Chunking => OutOfMemoryException Error
					// A value of -1 is Timeout.Infinite, so the request never times out while
					// waiting.
					webRequest.Timeout = -1; //kein Timeout - nur ACtivity
                    webRequest.ContentType = "multipart/form-data; boundary=" + boundary;
                    webRequest.Method = "POST";
                    webRequest.KeepAlive = true;

				// zu sendende Formulardaten im MemoryStream ablegen
                    Stream stcontent = new MemoryStream();
                    // Each part is preceded by CRLF, the boundary and CRLF; the trailer adds "--"
                    // to close the body.
                    byte[] boundarybytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");
                    byte[] trailerbytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
                    string formdataTemplate = "\r\n--" + boundary + "\r\nContent-Disposition: form-data; name=\"{0}\";\r\n\r\n{1}";
                    string headerTemplate = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type:application/octet-stream \r\n\r\n";
					//file Size
                    long totalFileSize = 0;

                    // This first pass only counts bytes. It must build each header exactly as the
                    // sending loop does, because ContentLength must equal the bytes actually
                    // written.
                    for (int i = 0; i < files.Count; i++)
                    {
						//im nvc = Keys => file0,1,2 add Values auf Länge der Dateien(i)
                        long fileBytes = 0;
                        string header = string.Format(headerTemplate, "file" + i, files[i]);
                        byte[] headerbytes = Encoding.UTF8.GetBytes(header);

                        FileInfo fi = new FileInfo(files[i]);
                        // The file sizes are added as form fields before those fields are
                        // serialized below, so the server receives them with the other fields.
                        nvcFormData.Add("file" + i, fi.Length.ToString());

                        fileBytes += headerbytes.Length;
                        fileBytes += fi.Length;
                        // Only the last file is followed by the trailer; the files before it are
                        // followed by a plain boundary.
                        fileBytes += (i == files.Count - 1) ? trailerbytes.Length : boundarybytes.Length; //wird am Ende einer Datei gesendet - Seperator

                        totalFileSize += fileBytes;
                    }

                    foreach (string key in nvcFormData.Keys)
                    {
                        string formitem = string.Format(formdataTemplate, key, nvcFormData[key]);
                        byte[] formitembytes = Encoding.UTF8.GetBytes(formitem);
                        stcontent.Write(formitembytes, 0, formitembytes.Length);
			}
                    stcontent.Write(boundarybytes, 0, boundarybytes.Length);

                    // Example: files totalling 1800 bytes with their headers and separators, plus
                    // a 200-byte form part, give totalFileSize 2000.
                    totalFileSize += stcontent.Length;


                    webRequest.ContentLength = totalFileSize;


                    Stream request = webRequest.GetRequestStream();

					//Ausgabe: key = Value aus nvc (keys)
					int throttle = speedThrottle*1000;
					// speedThrottle is multiplied by 1000 before it reaches ThrottledStream, so 50
					// becomes 50000.
					ThrottledStream throttledStream = new ThrottledStream(request,throttle);
                    stcontent.Position = 0;
                    byte[] tempBuffer = new byte[stcontent.Length];
                    stcontent.Read(tempBuffer, 0, tempBuffer.Length);
                    throttledStream.Write(tempBuffer, 0, tempBuffer.Length);

                    long contentLength = stcontent.Length;
                    stcontent.Close();
                    // With the example above, the 200-byte form part gives 200*100/2000 = 10
                    // percent.
                    percent = (int)((contentLength * 100) / totalFileSize);

					//Begin des Send to Server
						DateTime old = DateTime.Now;
					OnProgress("Starte Upload",percent);
						//Größe und Name der Datei in den FileStream schreiben

                                        for (int i = 0; i < files.Count; i++)
                    {
                        string header = string.Format(headerTemplate, "file" + i, files[i]);
                        byte[] headerbytes = Encoding.UTF8.GetBytes(header);

                        throttledStream.Write(headerbytes, 0, headerbytes.Length);

                        contentLength += headerbytes.Length;
                        percent = (int)((contentLength * 100) / totalFileSize);

                        // Files are read in 1024-byte chunks, so memory use does not grow with
                        // file size.
                        FileStream fileStream = new FileStream(files[i], FileMode.Open, FileAccess.Read);
                        byte[] buffer = new Byte[1024];//Buffer
                        int bytesRead = 0;
                        decimal geschwindigkeit;

                        while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
                        {
								throttledStream.Write(buffer, 0, bytesRead);
                            contentLength += bytesRead;
                            percent = (int)((contentLength * 100) / totalFileSize);
						// cancel the upload altogether	
						if(canceld == true)
						{
						// Any exception from these calls, including the one th.Abort raises on
						// this thread, reaches the catch below, which reports "Abgebrochen" and
						// returns.
						try{
						webRequest.Abort();
						throttledStream.Close();
						request.Close();
                            throttledStream.Dispose();
                            request.Dispose();
                            th.Abort();
						}
						catch
						{
							OnProgress("Abgebrochen",percent);
							aktiv = false;
							return;
						}
						}
								//Zeit
								DateTime now = DateTime.Now;
								TimeSpan span = (now - old);
								double totalseconds = span.TotalSeconds;
								// Whole seconds only; the speed is not computed until a full
								// second has passed, which also avoids dividing by zero.
								int sec = span.Seconds + (span.Minutes*60) + (span.Hours*60*60);
							if(sec > 0)
							{
								// Example: 500000 bytes sent in 10 seconds gives 50 Kbps.
								decimal kbps = (decimal)contentLength / (decimal)totalseconds / 1000m;
								geschwindigkeit = Math.Round(kbps,2);
								// Remaining seconds come from the bytes left divided by the
								// current rate. With 1000000 bytes in total, 500000 sent and 50
								// Kbps, this gives 10 seconds, shown as 00:00:10.
								double verrechnet = ((totalFileSize-contentLength)/((double)geschwindigkeit*1000));
								TimeSpan zeittotal = TimeSpan.FromSeconds(verrechnet);
								// Hours are taken from TotalHours, so uploads longer than a day
								// still show the full hour count.
								string verbleibt = ((int)zeittotal.TotalHours).ToString().PadLeft(2,'0')+":"+zeittotal.Minutes.ToString().PadLeft(2,'0')+":"+zeittotal.Seconds.ToString().PadLeft(2,'0');
								string gesamt = FormatBytes(totalFileSize);
								string bisher = FormatBytes(contentLength);
								verbleibt = verbleibt + " | Total: "+ gesamt;

								OnProgress(""+ string.Format("{0:000.00}",geschwindigkeit) + " Kbps | Noch ca. "+verbleibt+" | Übertragen "+ string.Format("{0:000.00}",bisher),percent);
							}
							else
							{
								geschwindigkeit = 0;
							}
						}

                        byte[] trailer = (i == files.Count - 1) ? trailerbytes : boundarybytes;
                        throttledStream.Write(trailer, 0, trailer.Length);

                        contentLength += trailer.Length;
                        percent = (int)((contentLength * 100) / totalFileSize);

                        fileStream.Close();
                    }




					//Ende des Uploads


                    throttledStream.Close();
                    throttledStream.Dispose();
                    request.Close();
                    request.Dispose();







					//empfange Antwort des Webservers
                    HttpWebResponse webResponse = webRequest.GetResponse() as HttpWebResponse;
                    Stream resposeStream = webResponse.GetResponseStream();
                    StreamReader streamReader = new StreamReader(resposeStream);
//gebe erhaltenen Wert im erg zurück
                    string responseText = streamReader.ReadToEnd();
						erg = responseText;
					// HttpStatusCode.OK converts to "OK"; any other status that arrives without an
					// exception is reported as "Fehler".
					string statusret=webResponse.StatusCode.ToString();
						webResponse.Close();

					if(statusret == "OK" || statusret == "ok")
					{
						OnProgress("Abgeschlossen",percent);
					}
					else{OnProgress("Fehler",percent);}
						aktiv = false;				
				}
			catch(Exception) when (!canceld)
			{
				// Any failure ends with 0 percent and aktiv false, so the caller can start again.
				// A cancel already reported "Abgebrochen"; the thread abort it raises ends here.
				if(InternetCS.IsConnectedToInternet() == false)
				{							OnProgress("Keine Internet-Verbindung verfügbar - Bitte prüfen Sie Ihre Internetverbindung",0);}
				else{		OnProgress("Fehler beim Upload",0);}
				aktiv = false;
			}

		}

		/// <summary>
		/// Tries each unit from GB down to Bytes and returns the first one the value exceeds. For
		/// example, 1536 is greater than 1024, so it becomes "1.50 KB". A value of 0 passes through
		/// every unit and returns "0 Bytes".
		/// </summary>
		private string FormatBytes(long bytes)
		{
			string[] Suffix = new string[] { "GB", "MB", "KB", "Bytes" }; 
			long multiplier = (long)(Math.Pow(1024,(Suffix.Length -1)));
			foreach(string s in Suffix)
			{
				if(bytes > multiplier)
				{
					return string.Format("{0:###.00} {1}",Decimal.Divide(bytes,multiplier),s);
				}
				multiplier /=1024;
			}
			return "0 Bytes";
		}


	}//ende Class
}
