/*
 * Uploads files by SFTP into a fixed remote directory and reports progress to an optional
 * BackgroundWorker. Each file opens its own connection and is written under a "$"-prefixed name,
 * then renamed. The final name therefore appears only after the full transfer. When an upload
 * fails, deleting the prefixed file is attempted. The current file's name and size are kept in
 * fields shared with the progress callback, so one instance must not upload several files at the
 * same time.
 */
using TelvaLio.Classes.Helper;
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace TelvaLio.Classes.Dienstleister.DP
{
    internal class DPUploader
    {
        #region LOKALE VARIABLEN
        private BackgroundWorker _backgroundWorker;
        private const string WORKINGDIRECTORY = "/in";
        private const string HOSTNAME = "dpeps.upload.example";
        private const string USERNAME = "postupload";
        private const string PASSWORD = "<PASSWORD>";
        private const int PORT = 22;
        private string _fileName = string.Empty;
        private long _fileSize;
        #endregion

        #region Konstruktoren
        public DPUploader(BackgroundWorker backgroundWorker)
        {
            _backgroundWorker = backgroundWorker;
        }
        #endregion

        #region Methoden
        /// <summary>
        /// A null or empty list returns true. Every file is tried even after a failure, and one
        /// failure makes the result false.
        /// </summary>
        public bool UploadFiles(List<FileInfo> files)
        {
            bool result = true;
            if (files == null) { return result; }

            foreach (FileInfo f in files) { if (!UploadFile(f)) { result = false; } }
            
            return result;
        }

        public bool UploadFile(FileInfo file)
        {
            bool result = false;
            if (file == null) { return result; }
            if (!file.Exists) { return result; }

            // Example: report.zip is sent as $report.zip and then renamed to report.zip. Only the
            // Name of these objects is used for the transfer, relative to the directory entered
            // after connecting.
            FileInfo tempFile = new FileInfo(Path.Combine(WORKINGDIRECTORY, "$" + file.Name));
            FileInfo destFile = new FileInfo(Path.Combine(WORKINGDIRECTORY, file.Name));

            try
            {
                using (SftpClient client = new SftpClient(HOSTNAME, PORT, USERNAME, PASSWORD))
                {
                    client.Connect();
                    if (!client.IsConnected) { return result; }

                    client.ChangeDirectory(WORKINGDIRECTORY);

                    // The size and name are stored before the transfer starts, because
                    // OnStatusChange reads both.
                    using (FileStream fileStream = new FileStream(file.FullName, FileMode.Open))
                    {
                        _fileSize = fileStream.Length;
                        client.BufferSize = 4 * 1024;
                        _fileName = file.Name;
                        // The true allows an existing "$" file of the same name to be overwritten.
                        client.UploadFile(fileStream, tempFile.Name, true, OnStatusChange);
                    }

                    // The rename runs only after the upload stream is closed, so the final name
                    // never refers to a partial file.
                    client.RenameFile(tempFile.Name, destFile.Name, false);
                }

                result = true;
            }
            catch (UnauthorizedAccessException udx)
            {
                result = false;
                Log.LogMessage("DP_Uploader.UploadFile(...):Unauthorized Error: " + Tools.GetLogExceptionText(udx));
            }
            catch (InvalidOperationException iox)
            {
                result = false;
                Log.LogMessage("DP_Uploader.UploadFile(...):InvalidOperation Error: " + Tools.GetLogExceptionText(iox));
            }
            catch (Exception ex)
            {
                result = false;
                Log.LogMessage("DP_Uploader.UploadFile(...):General Error: " + Tools.GetLogExceptionText(ex));
            }
            finally
            {
                // This also runs after the early return when the connection did not come up,
                // because finally covers every exit from the try.
                if (!result) { DeleteFile(tempFile); }
            }

            return result;
        }

        /// <summary>
        /// Uses its own connection. Errors are logged and never passed to the caller.
        /// </summary>
        public void DeleteFile(FileInfo file)
        {
            if (file == null) { return; }
            if (!file.Exists) { return; }

            try
            {
                using (SftpClient client = new SftpClient(HOSTNAME, PORT, USERNAME, PASSWORD))
                {
                    client.Connect();
                    if (client.IsConnected) { client.DeleteFile(file.FullName); }
                }
            }
            catch (Exception ex)
            {
                Log.LogMessage("DP_Uploader.DeleteFile(...): Error: " + Tools.GetLogExceptionText(ex));
            }
        }
                
        /// <summary>
        /// The percentage is computed in long so that bytes × 100 does not overflow for large
        /// files. Example: 2048 of 8192 bytes reports 25.
        /// </summary>
        private void OnStatusChange(ulong bytesUploaded)
        {
            if (_backgroundWorker != null)
            {
                long actBytes = (long)bytesUploaded;
                long cent = (((actBytes * 100) / _fileSize));
                _backgroundWorker.ReportProgress((int)cent, string.Format(Strings.SendFormStatusSend, _fileName));
            }
        }
        #endregion       
    }
}
