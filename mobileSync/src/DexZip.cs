/*
 * Writes lists of files into zip archives with SharpZipLib on behalf of a BackgroundWorker,
 * reporting progress per entry and stopping when cancellation is requested. ZipFiles stores each
 * file under its bare name; ZipImageFiles stores it under the ImageInfo's Path as a folder. Both
 * return "OK", "Abgebrochen" after a cancel, or the exception message, instead of throwing.
 * GenerateStreamFromString is a separate helper that turns text into a readable stream.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace mobileSync
{
    class DexZip
    {
        /// <summary>
        /// Compression level on SharpZipLib's 0 to 9 scale.
        /// </summary>
        private int CompressLevel = 5;

        internal string ZipImageFiles(string zipFilename, List<ImageInfo> listFiles, BackgroundWorker bgWorker)
        {            
            string msg = "OK";
            try
            {
                using (var zip = new ZipOutputStream(File.Create(zipFilename)))
                {

                    zip.SetLevel(this.CompressLevel);
                    var buffer = new byte[4096];

                    for (int i = 0; i < listFiles.Count; i++)
                    {
                        // Missing files are skipped without changing the result message.
                        if (File.Exists(listFiles[i].datei))
                        {
                            if (bgWorker.CancellationPending)
                            {
                                msg = "Abgebrochen";
                                break;
                            }
                            else
                            {
                                // Progress is reported before each entry, so with 4 files the
                                // values are 0, 25, 50 and 75, and 100 is never sent.
                                // ReportProgress requires WorkerReportsProgress to be true on the
                                // worker.
                                int prozent = (i * 100) / listFiles.Count;
                                bgWorker.ReportProgress(prozent);
                                // For Path "bilder" and a file ending in a.jpg, the entry name is
                                // bilder/a.jpg.
                                var entry = new ZipEntry(listFiles[i].Path + "/" + Path.GetFileName(listFiles[i].datei));
                                entry.IsUnicodeText = true;
                                FileInfo fi = new FileInfo(listFiles[i].datei);
                                DateTime dt = fi.LastWriteTime;
                                entry.DateTime = dt;
                                entry.Size = new FileInfo(listFiles[i].datei).Length;
                                zip.PutNextEntry(entry);                                

                                using (FileStream fileStream = File.OpenRead(listFiles[i].datei))
                                {
                                    int sourceBytes;                                    
                                    do
                                    {
                                        // Copies in 4096-byte chunks; the last Read returns 0 and
                                        // the following Write writes nothing.
                                        sourceBytes = fileStream.Read(buffer, 0, buffer.Length);
                                        zip.Write(buffer, 0, sourceBytes);
                                    } while (sourceBytes > 0);                                    
                                    fileStream.Close();
                                }
                            }
                        }
                    }

                    // A cancel breaks out of the loop to this point, so the archive is still
                    // finished with the entries written so far. IsStreamOwner makes closing the
                    // zip stream also close the file.
                    zip.IsStreamOwner = true;
                    zip.Finish();
                    zip.Flush();
                    zip.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors come back as text with the inner exception's message appended, so callers
                // must check the returned string.
                msg = ex.Message;
                if (ex.InnerException != null) msg = msg + " " + ex.InnerException.Message;
            }
            return msg;
        }
        /// <summary>
        /// Same flow as ZipImageFiles but on plain paths, storing each entry under its file name
        /// only.
        /// </summary>
        internal string ZipFiles(string zipFilename, List<string> listFiles, BackgroundWorker bgWorker)
        {
            string msg = "OK";
            try
            {
                using (var zip = new ZipOutputStream(File.Create(zipFilename)))
                {

                    zip.SetLevel(this.CompressLevel);
                    var buffer = new byte[4096];

                    for (int i = 0; i < listFiles.Count; i++)
                    {
                        if (File.Exists(listFiles[i]))
                        {
                            if (bgWorker.CancellationPending)
                            {
                                msg = "Abgebrochen";
                                break;
                            }
                            else
                            {
                                int prozent = (i * 100) / listFiles.Count;
                                bgWorker.ReportProgress(prozent);
                                var entry = new ZipEntry(Path.GetFileName(listFiles[i]));
                                entry.IsUnicodeText = true;
                                FileInfo fi = new FileInfo(listFiles[i]);
                                DateTime dt = fi.LastWriteTime;
                                entry.DateTime = dt;
                                entry.Size = new FileInfo(listFiles[i]).Length;
                                zip.PutNextEntry(entry);                                

                                using (FileStream fileStream = File.OpenRead(listFiles[i]))
                                {
                                    int sourceBytes;                                    
                                    do
                                    {
                                        sourceBytes = fileStream.Read(buffer, 0, buffer.Length);
                                        zip.Write(buffer, 0, sourceBytes);
                                    } while (sourceBytes > 0);                                    
                                    fileStream.Close();
                                }
                            }
                        }
                    }

                    zip.IsStreamOwner = true;
                    zip.Finish();
                    zip.Flush();
                    zip.Close();
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                if (ex.InnerException != null) msg = msg + " " + ex.InnerException.Message;
            }
            return msg;
        }

        /// <summary>
        /// The StreamWriter is not disposed because disposing it would close the MemoryStream. The
        /// position is reset so reading starts at the first byte, and the text is encoded as UTF-8
        /// without a byte order mark.
        /// </summary>
        public Stream GenerateStreamFromString(string s)
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }
    }
}
