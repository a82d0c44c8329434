/*
 * Moves files between this machine and one SFTP server, using a single fixed host, port and
 * credential set for every call. UploadFile streams a local file into the working directory and
 * reports its progress through OnStatusChange to the BackgroundWorker given to the constructor. If
 * the upload fails, it calls DeleteFile to remove the partial remote copy. ListDirectory returns
 * the names and full paths found in a remote directory. _fileSize and _fileName are shared per
 * instance, and each upload overwrites them before OnStatusChange reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using TelvaLio.Classes.Helper;
using Renci.SshNet;

namespace TelvaLio.Classes.Dienstleister.Ricoh
{
    /// <summary>
    /// Uploads packages to the SFTP server. Each call opens and closes its own connection.
    /// </summary>
    class Ricoh_Uploader
    {
        /// <summary>
        /// Both upload names are built under this directory, but after ChangeDirectory only their
        /// bare names are passed to the client.
        /// </summary>
        private const string WORKINGDIRECTORY = "/in_ri/briefpost";
        // Host and port can be set by DexPostservice.Initialize ([Server] in jalnovik.ini).
        internal static string HOSTNAME = "sftp.upload.example";
        private const string USERNAME = "mailupload";
        private const string PASSWORD = "<PASSWORD>";
        internal static int PORT = 22;

        //PROGRESSBAR
        private BackgroundWorker _backgroundWorker = null;
        /// <summary>
        /// Holds the size of the most recent upload on this instance and is read by OnStatusChange
        /// as the 100% mark.
        /// </summary>
        private long _fileSize = 0;
        private string _fileName = string.Empty;

        /// <summary>
        /// The worker may be null, in which case OnStatusChange reports nothing.
        /// </summary>
        public Ricoh_Uploader(BackgroundWorker backgroundWorker)
        {
            _backgroundWorker = backgroundWorker;
        }

        /// <summary>
        /// Returns true only when connect, upload and rename all succeed. A null or missing local
        /// file returns false before any connection is opened.
        /// </summary>
        public bool UploadFile(FileInfo file)
        {
            bool result = false;

            if (file == null)
                return result;

            if (!file.Exists)
                return result;

            // Uploads under a "$" prefix first and renames only when the transfer completes, so
            // the receiving side never sees a partial file under the final name.
            FileInfo tempFile = new FileInfo(Path.Combine(WORKINGDIRECTORY, "$" + file.Name));
            FileInfo destFile = new FileInfo(Path.Combine(WORKINGDIRECTORY, file.Name));

            try
            {
                using (SftpClient client = new SftpClient(HOSTNAME, PORT, USERNAME, PASSWORD))
                {
                    client.Connect();

                    // This early return still passes through the finally block, so a delete of the
                    // temporary name is attempted over a second connection.
                    if (!client.IsConnected)
                        return result;

                    client.ChangeDirectory(WORKINGDIRECTORY);

                    using (FileStream fs = new FileStream(file.FullName, FileMode.Open))
                    {
                        // Stored for OnStatusChange to compute percentages. An empty file gives 0
                        // here and makes that division throw.
                        _fileSize = fs.Length;
                        // Sets the chunk size the client uses for the transfer.
                        client.BufferSize = 4 * 1024;

                        _fileName = file.Name;

                        // canOverride is true, so a "$" file left behind by an earlier failed
                        // attempt is replaced rather than causing an error.
                        client.UploadFile(fs, tempFile.Name, true, OnStatusChange);
                    }

                    //Rename file with $ as start to final name for fileservice
                    client.RenameFile(tempFile.Name, destFile.Name, false);
                }

                result = true;
            }
            catch (UnauthorizedAccessException uae)
            {
                result = false;
                Log.LogMessage("Ricoh_Uploader.UploadFile(...):Unauthorized Error: " + Tools.GetLogExceptionText(uae));
            }
            catch (InvalidOperationException ioe)
            {
                result = false;
                Log.LogMessage("Ricoh_Uploader.UploadFile(...):InvalidOperation Error: " + Tools.GetLogExceptionText(ioe));
            }
            catch (Exception ex)
            {
                result = false;
                Log.LogMessage("Ricoh_Uploader.UploadFile(...):General Error: " + Tools.GetLogExceptionText(ex));
            }
            finally
            {
                // Runs after every failure path, including the early return, but not after
                // success, when the temporary file has already been renamed.
                if (!result)
                {
                    //Send zip file to ricoh failed, delete tmp
                    DeleteFile(tempFile);
                }
            }

            return result;
        }

        /// <summary>
        /// Errors are only logged and nothing is returned, so callers cannot tell whether the file
        /// was removed.
        /// </summary>
        public void DeleteFile(FileInfo file)
        {
            if (file == null)
                return;

            if (!file.Exists)
                return;

            try
            {
                using (SftpClient client = new SftpClient(HOSTNAME, PORT, USERNAME, PASSWORD))
                {
                    client.Connect();

                    if (client.IsConnected)
                        client.DeleteFile(file.FullName);
                }
            }
            catch (Exception ex)
            {
                Log.LogMessage("Ricoh_Uploader.DeleteFile(...): Error: " + Tools.GetLogExceptionText(ex));
            }
        }

        /// <summary>
        /// Keys are entry names and values are full remote paths. Any failure yields an empty
        /// dictionary, which looks the same as an empty directory.
        /// </summary>
        public Dictionary<string, string> ListDirectory(string dir)
        {
            Dictionary<string, string> files = new Dictionary<string, string>();

            if (string.IsNullOrEmpty(dir))
                return files;

            try
            {
                using (SftpClient client = new SftpClient(HOSTNAME, PORT, USERNAME, PASSWORD))
                {
                    client.Connect();

                    if (!client.IsConnected)
                        return files;

                    var list = client.ListDirectory(dir);
                    foreach (var l in list)
                    {
                        // Entries whose names start with "." are left out, which also skips "."
                        // and "..".
                        if(!l.Name.StartsWith("."))
                            files.Add(l.Name, l.FullName);
                    }
                }
            }
            catch (UnauthorizedAccessException uae)
            {
                // Replacing the dictionary discards any entries collected before the exception.
                files = new Dictionary<string, string>();
                Log.LogMessage("Ricoh_Uploader.ListDirectory(...):Unauthorized Error: " + Tools.GetLogExceptionText(uae));
            }
            catch (InvalidOperationException ioe)
            {
                files = new Dictionary<string, string>();
                Log.LogMessage("Ricoh_Uploader.ListDirectory(...):InvalidOperation Error: " + Tools.GetLogExceptionText(ioe));
            }
            catch (Exception ex)
            {
                files = new Dictionary<string, string>();
                Log.LogMessage("Ricoh_Uploader.ListDirectory(...):General Error: " + Tools.GetLogExceptionText(ex));
            }

            return files;
        }

        /// <summary>
        /// Called by the SFTP client during the upload with the cumulative number of bytes sent so
        /// far, not the increment since the last call.
        /// </summary>
        private void OnStatusChange(ulong bytesUploaded)
        {
            if (_backgroundWorker != null)
            {
                long tmp = (long)bytesUploaded;
                // Example: 2,048 of 8,192 bytes uploaded gives 25. Multiplying first keeps integer
                // precision.
                _backgroundWorker.ReportProgress((int)((tmp * 100) / (_fileSize)), string.Format(Strings.SendFormStatusSend, _fileName));
            }
        }
    }
}
