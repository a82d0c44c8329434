/*
 * Packs a list of files into a new ZIP archive, with or without BackgroundWorker progress and
 * cancellation, and unpacks a ZIP archive into a folder. Both ZipFiles overloads stream each file
 * through a 4096-byte buffer into one ZipOutputStream at the shared compression level; the second
 * overload adds progress reports and cancel checks. ExtractZipFile walks the archive's entries,
 * skips directory entries and any entry whose resolved path leaves the target folder, and copies
 * the rest to disk. Every method reports failure by returning false instead of throwing.
 */
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;

using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

namespace pro.handwerk.net
{

    public static class EltavanZip
    {
        /// <summary>
        /// Deflate level passed to SetLevel by both ZipFiles overloads, on SharpZipLib's 0 to 9
        /// scale, where higher values trade speed for smaller output.
        /// </summary>
        private static int CompressLevel = 5;

        /// <summary>
        /// Returns true once all files are written and the archive is finished; any exception, such
        /// as a missing input file or an unwritable target path, is swallowed and yields false.
        /// </summary>
        public static bool ZipFiles(string zipFilename,List<string> listFiles)
        {
            try
            {
                using (ZipOutputStream zipStream = new ZipOutputStream(File.Create(zipFilename)))
                {
                    byte[] buffer = new byte[4096];
                    zipStream.SetLevel(CompressLevel);

                    for (int i = 0; i < listFiles.Count; i++)
                    {
                        var fileinfo = new FileInfo(listFiles[i]);
                        // Only the bare file name is stored, so no folder structure is kept and
                        // files with the same name from different folders give entries with equal
                        // names.
                        var insertEntry = new ZipEntry(fileinfo.Name);

                        // Flags the entry name as UTF-8 so non-ASCII file names are kept.
                        insertEntry.IsUnicodeText = true;
                        var modDateTime = fileinfo.LastWriteTime;
                        insertEntry.DateTime = modDateTime;
                        // The uncompressed size is known up front from the file length and is set
                        // before PutNextEntry writes the entry header.
                        insertEntry.Size = fileinfo.Length;
                        zipStream.PutNextEntry(insertEntry);

                        using (FileStream fs = File.OpenRead(listFiles[i]))
                        {
                            int sourceBytes;
                            // Reads until Read returns 0; that final pass writes zero bytes, which
                            // adds nothing to the entry.
                            do
                            {                               
                                sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                zipStream.Write(buffer, 0, sourceBytes);
                            } while (sourceBytes > 0);
                            fs.Close();
                        }
                    }

                    // Makes Close also close the FileStream from File.Create; Finish writes the
                    // archive's central directory, without which the file cannot be read as a ZIP.
                    zipStream.IsStreamOwner = true;
                    zipStream.Finish();
                    zipStream.Flush();
                    zipStream.Close();
                }

                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Works like the first overload, but reports progress before each file and checks
        /// CancellationPending before each file and before each buffer read; a cancel returns false
        /// while the using block still disposes the output stream. ReportProgress throws unless the
        /// worker has WorkerReportsProgress set, and the catch turns that into false.
        /// </summary>
        public static bool ZipFiles(string zipFilename, List<string> listFiles, BackgroundWorker bgWorker)
        {
            try
            {
                using (ZipOutputStream zipStream = new ZipOutputStream(File.Create(zipFilename)))
                {
                    byte[] buffer = new byte[4096];
                    zipStream.SetLevel(CompressLevel);

                    for (int i = 0; i < listFiles.Count; i++)
                    {
                        // Percent of files started, e.g. with 4 files it reports 25, 50, 75 and
                        // 100; an empty list never enters the loop, so there is no division by
                        // zero.
                        bgWorker.ReportProgress((i + 1) * 100 / listFiles.Count);

                        if (bgWorker.CancellationPending)
                        {
                            return false;
                        }

                        var fileinfo = new FileInfo(listFiles[i]);
                        var insertEntry = new ZipEntry(fileinfo.Name);

                        insertEntry.IsUnicodeText = true;
                        var modDateTime = fileinfo.LastWriteTime;
                        insertEntry.DateTime = modDateTime;
                        insertEntry.Size = fileinfo.Length;
                        zipStream.PutNextEntry(insertEntry);

                        using (FileStream fs = File.OpenRead(listFiles[i]))
                        {
                            int sourceBytes;
                            do
                            {
                                if (bgWorker.CancellationPending)
                                {
                                    return false;
                                }

                                sourceBytes = fs.Read(buffer, 0, buffer.Length);                       
                                zipStream.Write(buffer, 0, sourceBytes);
                            } while (sourceBytes > 0);
                            fs.Close();
                        }
                    }

                    zipStream.IsStreamOwner = true;
                    zipStream.Finish();
                    zipStream.Flush();
                    zipStream.Close();
                }

                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Returns true once every entry has been handled; the password is applied only when
        /// non-empty, and any failure, such as an unreadable archive, returns false.
        /// </summary>
        public static bool ExtractZipFile(string zipFilename, string password, string outFolder)
        {
            ZipFile zf = null;
            try
            {
                zf = new ZipFile(File.OpenRead(zipFilename));

                // An empty or null outFolder falls back to the working directory; the trailing
                // separator added below keeps the prefix test from matching a sibling folder, e.g.
                // base C:\out\ does not match C:\out2\file.
                string baseFolder = string.IsNullOrEmpty(outFolder)
                    ? Directory.GetCurrentDirectory()
                    : System.IO.Path.GetFullPath(outFolder);
                if (!baseFolder.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                    baseFolder += System.IO.Path.DirectorySeparatorChar;

                if(!string.IsNullOrEmpty(password))
                {
                    zf.Password = password;
                }

                foreach (ZipEntry zipEntry in zf)
                {
                    if (!zipEntry.IsFile) continue;
                    string entryFileName = zipEntry.Name;

                    // create directory
                    string fullZipToPath = System.IO.Path.Combine(outFolder, entryFileName);
                    string fullTargetPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseFolder, entryFileName));
                    if (!fullTargetPath.StartsWith(baseFolder, System.StringComparison.OrdinalIgnoreCase))
                        continue;

                    byte[] buffer = new byte[4096];
                    Stream zipStream = zf.GetInputStream(zipEntry);
                    // Creates any folders named in the entry path before the file itself is
                    // written.
                    string directoryName = System.IO.Path.GetDirectoryName(fullZipToPath);
                    if (directoryName.Length > 0)
                        Directory.CreateDirectory(directoryName);

                    using (FileStream streamWriter = File.Create(fullZipToPath))
                    {
                        StreamUtils.Copy(zipStream, streamWriter, buffer);
                    }
                }
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
            finally
            {
                // Runs on success, failure and exception alike, so the archive handle is released
                // on every path.
                if (zf != null)
                {
                    zf.IsStreamOwner = true; // Makes close also shut the underlying stream
                    zf.Close();
                }
            }
        }
    }
}
