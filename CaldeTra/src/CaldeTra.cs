/*
 * Sends e-mail over SMTP or Exchange Web Services from one shared instance, and can also write a
 * numbered log file per day and record each sent message in a database found under DBPath.
 * Changing the sender data, the server data, the send mode or the paths clears the initialized
 * flag. Initialize must then run again before SetMailData, ShowMailForm, ShowSentMailsForm or
 * SendMail will act. Initialize connects the database, adds a missing "Papierkorb" table, checks
 * the sender and server data unless the mode is NoSend, and opens the log writer. SendMail picks
 * the SMTP or Exchange path, and both paths parse the same semicolon-separated address lists and
 * pipe-separated attachment lists. Close disconnects the database and releases the log writer, and
 * most failures are reported through LastMessage rather than thrown.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Net.Mail;
using System.Net;
using System.Diagnostics;
using Microsoft.Exchange.WebServices;
using Microsoft.Exchange.WebServices.Data;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Autodiscover;


namespace CaldeTra
{
    // Mailer-Klasse
    internal sealed class CaldeTra
    {
        #region Singleton
        // Die einzige Instanz wird beim Laden der Klasse erzeugt und über CaldeTra.Instance bereitgestellt
        // https://msdn.microsoft.com/en-us/library/ff650316.aspx
        public static readonly CaldeTra Instance = new CaldeTra();
        #endregion

        #region Enumarators
        /// <summary>
        /// NoSend lets Initialize succeed without any sender or server data, but SendMail then
        /// refuses to send; in Exchange mode Server holds the web service URL rather than a host
        /// name.
        /// </summary>
        public enum SendModes
        {
            SMTP,
            NoSend,
            Exchange
        }
        #endregion

        #region Delegates
        /// <summary>
        /// Used with Control.Invoke so that the background autodiscover thread closes the wait
        /// dialog on the thread that owns it.
        /// </summary>
        private delegate void closePleaseWaitFormDelegate(bool closeIt);
        #endregion
        
        #region Private Var
        /// <summary>
        /// Checked by the public operations; cleared by every connection setter, SetSendMode,
        /// SetPaths and Close, and set only by a successful Initialize.
        /// </summary>
        private bool mInitialized = false;

        /// <summary>
        /// Both flags are recomputed from directory existence by InitUsageOfLogFileAndDB;
        /// Initialize also turns the log off if the file cannot be opened.
        /// </summary>
        private bool mWriteLogfile = true;
        private bool mUseDB = true;
        
        /// <summary>
        /// Opened by Initialize with AutoFlush on, so each status line reaches the file at once;
        /// null until then and again after Close.
        /// </summary>
        private System.IO.StreamWriter mSWriter;
        /// <summary>
        /// Built by Initialize as "Name &lt;address&gt;" or as the bare address; both send paths
        /// store it in the database record, and it is not used as the actual sender header.
        /// </summary>
        private string mFrom = "";
        private string mLastMessage = "";
        /// <summary>
        /// Holds the full path of the current log after Initialize; ShowLastLogfile opens this
        /// path.
        /// </summary>
        private string mLogFile = "";
        private string mLogFilePath = "";
        private string mDBPath = "";
        
        private string mSenderEMail = "";
        private string mSenderName = "";

        private string mServer = "";
        private int mPort = 0;
        private string mUsername = "";
        private string mPassword = "";
        private bool mUseSSL = false;
        private SendModes mSendMode = SendModes.NoSend;

        /// <summary>
        /// Created together with the instance; it is connected only in Initialize and only when
        /// mUseDB is true.
        /// </summary>
        private DBCaldeTra mDBObj = new DBCaldeTra();
        #endregion

        #region Public Var
        /// <summary>
        /// These fields hold the message to send; they are filled by SetMailData or the properties,
        /// and CheckEMailFieldsForNull turns any null into "" before a send.
        /// </summary>
        private string mEMailAddress;
        private string mEMailCC;
        private string mEMailBCC;
        private string mEMailSubject;
        private string mEMailMessage;
        private string mEMailAttachment;
        #endregion

        #region Forms
        /// <summary>
        /// FormSendMail refers to the dialog only while it is open and is set back to null
        /// afterwards; FormShowMails keeps its last instance.
        /// </summary>
        public frmSendMail FormSendMail = null;
        public frmShowMails FormShowMails = null;
        /// <summary>
        /// Shown modally during the Exchange address lookup; the lookup thread closes it through
        /// Invoke.
        /// </summary>
        private frmPleaseWait FormPleaseWait = null;
        #endregion

        #region Properties
        
        /// <summary>
        /// The connection setters replace null with "" and clear mInitialized, so changed settings
        /// are validated again by Initialize.
        /// </summary>
        public string SenderName
        {
            get { return mSenderName; }
            set
            {
                mSenderName = value != null ? value : ""; 
                mInitialized = false;
            }
        }
        public string SenderEMail
        {
            get { return mSenderEMail; }
            set
            {
                mSenderEMail = value != null ? value : "";
                mInitialized = false;
            }
        }
        public string Server
        {
            get { return mServer; }
            set
            {
                mServer = value != null ? value : "";
                mInitialized = false;
            }
        }
        /// <summary>
        /// Initialize accepts only 1 to 65535; 0, the starting value, makes it fail with a server
        /// data message.
        /// </summary>
        public int Port
        {
            get { return mPort; }
            set
            {
                mPort = value;
                mInitialized = false;
            }
        }
        public bool UseSSL
        {
            get { return mUseSSL; }
            set
            {
                mUseSSL = value;
                mInitialized = false;
            }
        }
        public string Username
        {
            get { return mUsername; }
            set
            {
                mUsername = value != null ? value : ""; 
                mInitialized = false;
            }
        }
        public string Password
        {
            get { return mPassword; }
            set
            {
                mPassword = value != null ? value : "";
                mInitialized = false;
            }
        }
        
        /// <summary>
        /// Unlike the connection properties, these setters keep null and leave the initialized
        /// state unchanged.
        /// </summary>
        public string EMailAddress
        {
            get { return mEMailAddress; }
            set { mEMailAddress = value; }
        }
        public string EMailCC
        {
            get { return mEMailCC; }
            set { mEMailCC = value; }
        }
        public string EMailBCC
        {
            get { return mEMailBCC; }
            set { mEMailBCC = value; }
        }
        public string EMailSubject
        {
            get { return mEMailSubject; }
            set { mEMailSubject = value; }
        }
        public string EMailMessage
        {
            get { return mEMailMessage; }
            set { mEMailMessage = value; }
        }
        public string EMailAttachment
        {
            get { return mEMailAttachment; }
            set { mEMailAttachment = value; }
        }

        public string LogFile
        {
            get { return mLogFile; }
        }
        public string LogFilePath
        {
            get { return mLogFilePath; }
            set
            {
                // Appends a trailing backslash so file names can be joined directly, for example
                // "Logs" becomes "Logs\"; null or "" is stored unchanged.
                if ((!String.IsNullOrEmpty(value)) && (value.LastIndexOf("\\") != (value.Length - 1)))
                    mLogFilePath = (value + "\\");
                else
                    mLogFilePath = value;
            }
        }
        public string DBPath
        {
            get { return mDBPath; }
            set
            {
                if ((!String.IsNullOrEmpty(value)) && (value.LastIndexOf("\\") != (value.Length - 1)))
                    mDBPath = (value + "\\");
                else
                    mDBPath = value;
            }
        }
        /// <summary>
        /// Cleared at the start of Initialize and overwritten by each operation with its latest
        /// status or error text.
        /// </summary>
        public string LastMessage
        {
            get { return mLastMessage; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Setting both paths to "" makes InitUsageOfLogFileAndDB turn off the log and the database
        /// until SetPaths names existing folders.
        /// </summary>
        private CaldeTra()
        {
            //Variablen definieren
            LogFilePath = "";
            DBPath = "";
            InitUsageOfLogFileAndDB();
            mInitialized = false;
        }
        #endregion
        #region Set/Get-Functions
        public void SetSendMode(SendModes sendMode)
        {
            mSendMode = sendMode;
            mInitialized = false;
        }
        /// <summary>
        /// The paths pass through the property setters for backslash handling, then decide whether
        /// the log and the database are used; Initialize is required again afterwards.
        /// </summary>
        public void SetPaths(string logFilePath, string dbPath)
        {
            LogFilePath = logFilePath;
            DBPath = dbPath;
            InitUsageOfLogFileAndDB();
            mInitialized = false;
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Runs its checks in order and returns false at the first failure, with the reason in
        /// LastMessage. The flag is set to true first, so NoSend returns true straight after the
        /// database steps. In NoSend mode no log file is created.
        /// </summary>
        public bool Initialize()
        {
            mInitialized = true;
            mLastMessage = "";

            #region Überprüfen ob DB benötigt wird
            if (mUseDB)
            {
                // The connection stays open until Close; the later database calls rely on it.
                if (!mDBObj.Connect(DBPath))
                {
                    mInitialized = false;
                    mLastMessage = "Datenbank Verbindung fehlgeschlagen.";
                    return false;
                }
            }

            //Datenbankpflege - fehlende Tabelle beim Verbinden automatisch anlegen
            if(mUseDB)
            {
                // Creates the "Papierkorb" table when it is missing; if creation fails,
                // initialization fails.
                if (!mDBObj.DB_TableExists("Papierkorb"))
                {
                    #region Datenbankpflege - Fehlende Tabelle erstellen
                    if (!mDBObj.DB_Work_AddNewTable("Create_Papierkorb"))
                    {
                        mInitialized = false;
                        mLastMessage = "Fehler bei der Datenbankpflege Papierkorb erstellen.";
                        return false;
                    }
                    #endregion
                }
            }
            #endregion

            #region Überprüfen ob Mail versendet werden kann
            if (mSendMode == SendModes.NoSend)
            {
                mInitialized = true;
                return mInitialized;
            }
                
            if (String.IsNullOrEmpty(SenderEMail))
            {
                mLastMessage = "Keine Absender E-Mailadresse festgelegt.";
                mInitialized = false;
                return mInitialized;
            }
            else
            {
                // Without a sender name the bare address serves as the display form.
                if (String.IsNullOrEmpty(SenderName))
                    mFrom = SenderEMail;
                else
                    mFrom = SenderName + " <" + SenderEMail + ">";
            }
            // All five values are required even in Exchange mode; for example, a port of 70000 or
            // an empty password fails here.
            if (String.IsNullOrEmpty(Server) || Port <= 0 || Port > 65535 || String.IsNullOrEmpty(Username) || String.IsNullOrEmpty(Password))
            {
                mLastMessage = "Fehlende oder falsche Serverdaten.";
                mInitialized = false;
                return mInitialized;
            }
            #endregion

            #region Logfiledatei erstellen
            if (mWriteLogfile)
            {
                // The file name is built from the current date as year-month-day and a three-digit
                // counter; if files 001 and 002 already exist for the day, the loop stops at 3 and
                // picks 003.
                int nr = 1;
                string mDateiName = "E-Mailversand am " + System.DateTime.Now.Year + "-" + System.DateTime.Now.Month.ToString("00") + "-" + System.DateTime.Now.Day.ToString("00");
                mLogFile = (mDateiName + " - LogNr " + nr.ToString("000") + ".txt");
                while (File.Exists(LogFilePath + mLogFile))
                {
                    nr++;
                    mLogFile = (mDateiName + " - LogNr " + nr.ToString("000") + ".txt");
                }
                mLogFile = (LogFilePath + mLogFile);
                // A file that cannot be opened only turns the log off; Initialize still returns
                // true.
                try
                {
                    mSWriter = File.AppendText(mLogFile);
                    mSWriter.AutoFlush = true;
                }
                catch
                {
                    mWriteLogfile = false;
                }
            }
            #endregion

            return mInitialized;
        }

        /// <summary>
        /// Does nothing and returns false before a successful Initialize; otherwise it stores every
        /// argument, with null replaced by "".
        /// </summary>
        public bool SetMailData(string eMailAddress, string eMailCC, string eMailBCC, string eMailSubject, string eMailMessage, string eMailAttachment)
        {
            if (!mInitialized)
                return false;

            EMailAddress = eMailAddress != null ? eMailAddress : "";
            EMailCC = eMailCC != null ? eMailCC : ""; 
            EMailBCC = eMailBCC != null ? eMailBCC : ""; 
            EMailSubject = eMailSubject != null ? eMailSubject : ""; 
            EMailMessage = eMailMessage != null ? eMailMessage : ""; 
            EMailAttachment = eMailAttachment != null ? eMailAttachment : "";

            return true;
        }
        /// <summary>
        /// Copies the stored fields into a new modal send dialog; the BCC value is not passed on to
        /// it.
        /// </summary>
        public void ShowMailForm()
        {
            if (!mInitialized)
            {
                mLastMessage = "Das \"E-Mail versenden\"-Fenster kann nicht geöffnet werden. Initialisieren des Mailers fehlgeschlagen.";
                return;
            }

            FormSendMail = new frmSendMail();

            FormSendMail.EMailAddress = EMailAddress;
            FormSendMail.EMailCC = EMailCC;
            FormSendMail.EMailSubject = EMailSubject;
            FormSendMail.EMailMessage = EMailMessage;
            FormSendMail.EMailAttachment = EMailAttachment;

            FormSendMail.ShowDialog();
            FormSendMail = null;
        }
        /// <summary>
        /// Needs both a successful Initialize and an active database, since the dialog reads from
        /// the database through the ShowMails methods.
        /// </summary>
        public void ShowSentMailsForm()
        {
            if (!mInitialized)
            {
                mLastMessage = "Das \"Gesendete E-Mails\"-Fenster kann nicht geöffnet werden. Initialisieren des Mailers fehlgeschlagen.";
                return;
            }
            if (!mUseDB)
            {
                mLastMessage = "Das \"Gesendete E-Mails\"-Fenster kann nicht geöffnet werden. Keine Datenbank-Nutzung initialisiert.";
                return;
            }
                        
            FormShowMails = new frmShowMails();
            FormShowMails.ShowDialog();
        }
        /// <summary>
        /// Starts the log path as a process so that the program associated with the file type opens
        /// it; any exception from the start is ignored.
        /// </summary>
        public void ShowLastLogfile()
        {
            if (!mWriteLogfile)
            {
                mLastMessage = "Der Mailer hat kein Logfile geschrieben.";
                return;
            }

            Process mStart = new Process();
            try
            {
                mStart.StartInfo.FileName = mLogFile;
                mStart.Start();
            }
            catch
            {
            }
        }
        /// <summary>
        /// The log writer is released only when logging is on, and the initialized flag is cleared,
        /// so a new session needs Initialize again.
        /// </summary>
        public void Close()
        {
            if (mUseDB)
                mDBObj.Disconnect();

            if (mWriteLogfile)
            {
                if (mSWriter != null)
                {
                    mSWriter.Close();
                    mSWriter.Dispose();
                    mSWriter = null;
                }
            }

            mInitialized = false;
        }

        #region funktionen für frmShowMails
        /// <summary>
        /// These wrappers pass the calls from frmShowMails straight to the database object without
        /// checking the initialized state.
        /// </summary>
        public DataTable ShowMailsGetData(string sTable, string sSearchRow, string sSearchString)
        {
            return mDBObj.Gesendet_GetData(sTable, sSearchRow, sSearchString);
        }
        public DataTable ShowMailsGetData(string sTable, int id)
        {
            return mDBObj.Gesendet_GetDataByID(sTable, id);
        }

        public void ShowMailsDeleteData(string sTable, int id)
        {
            mDBObj.Gesendet_DeleteData(sTable, id);
        }
        public void ShowMailsUndeleteData(int id)
        {
            mDBObj.Gesendet_UndeleteData(id);
        }
        public void ShowMailsDeleteAllData(string sTable)
        {
            mDBObj.Gesendet_DeleteAllData(sTable);
        }
        #endregion
        #endregion

        #region Private Functions
        // E-Mail Versand
        public bool SendMail()
        {
            // Refuses to send before Initialize; afterwards it replaces null fields with "" and
            // hands over to the path that matches the send mode, whose result it returns.
            if (!mInitialized)
            {
                mLastMessage = "Initialisieren des Mailers fehlgeschlagen.";
                return false;
            }

            CheckEMailFieldsForNull();
            switch (mSendMode)
            {
                case SendModes.Exchange:
                    return SendMailExchange();
                case SendModes.SMTP:
                    return SendMailSmtp();
                case SendModes.NoSend:
                    mLastMessage = "Mailer ist auf NoSend eingestellt";
                    return false;
            }
            return false;
        }

        /// <summary>
        /// The lookup thread is started from the Shown event, so the dialog has a window handle
        /// before the thread calls Invoke on it. ShowDialog blocks until the thread closes the
        /// dialog. The method returns Server, which holds the discovered URL on success; on failure
        /// it keeps its earlier value and the error is in LastMessage.
        /// </summary>
        public String getExchangeServerUrl()
        {
            Thread thread = new Thread(new ThreadStart(getExchangeServerUrlFunction));
            thread.IsBackground = true;
            thread.Priority = ThreadPriority.AboveNormal;
            thread.Name = "GetExchangeServerURL";
            FormPleaseWait = new frmPleaseWait();
            FormPleaseWait.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            FormPleaseWait.Shown += delegate { thread.Start(); };
            FormPleaseWait.ShowDialog();
            return Server;
        }

        /// <summary>
        /// Invoked through closePleaseWaitFormDelegate on the dialog's thread; it does nothing when
        /// the dialog reference is null or closeIt is false.
        /// </summary>
        private void closePleaseWaitForm(Boolean closeIt) {
            if (closeIt)
            {
                if (FormPleaseWait != null)
                {
                    FormPleaseWait.Close();
                }
            }
        }




        /// <summary>
        /// Runs Exchange autodiscover with Username as the mailbox address. Every redirection URL
        /// must pass RedirectionUrlValidationCallback. Both the success path and the error path
        /// close the wait dialog; without that, ShowDialog in getExchangeServerUrl would not
        /// return.
        /// </summary>
        private void getExchangeServerUrlFunction()
        {
            try
            {
                ExchangeService service = new ExchangeService();
                service.UseDefaultCredentials = false;
                service.Credentials = new WebCredentials(Username, Password);
                service.AutodiscoverUrl(Username, RedirectionUrlValidationCallback);
                // Setting Server through its property also clears mInitialized, so Initialize must
                // run again before sending.
                Server = service.Url.AbsoluteUri;
                FormPleaseWait.Invoke(new closePleaseWaitFormDelegate(closePleaseWaitForm), true);
            }
            catch (Exception e)
            {
                mLastMessage = "Fehler: " + e.Message;
                FormPleaseWait.Invoke(new closePleaseWaitFormDelegate(closePleaseWaitForm), true);
            }
        }

        /// <summary>
        /// Requests the URL without credentials only to obtain the server certificate: the host
        /// is not yet trusted, so the user's password must not reach it. A host that answers with
        /// an HTTP error (e.g. 401 without credentials) has still completed the TLS handshake and is
        /// judged by its certificate. Returns true only when the current time lies between NotBefore
        /// and NotAfter and the chain verifies. Any other exception returns false and leaves its
        /// message in LastMessage.
        /// </summary>
        private bool isCertificateValid(string url)
        {
            try
            {
                bool result = false;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

                WebResponse response;
                try
                {
                    response = request.GetResponse();
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    response = ex.Response;
                }
                response.Close();

                // After the request, the service point holds the certificate from that connection;
                // it is wrapped as X509Certificate2 to read its validity dates and to verify the
                // chain.
                X509Certificate certificate = request.ServicePoint.Certificate;
                X509Certificate2 certificate2 = new X509Certificate2(certificate);

                // Both bounds are inclusive: a certificate whose NotAfter lies in the past fails
                // here, and Verify is not called.
                if (DateTime.Compare(certificate2.NotAfter, DateTime.Now) >= 0 && DateTime.Compare(certificate2.NotBefore, DateTime.Now) <= 0)
                    if (certificate2.Verify())
                        result = true;

                return result;
            }
            catch (Exception e)
            {
                mLastMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// The following method is invoked by the RedirectionUrlValidationCallback
        /// delegate.
        /// </summary>
        /// <param name="redirectionURL"></param>
        /// <returns>Returns true if the url is secured.</returns>
        private bool RedirectionUrlValidationCallback(string redirectionURL)
        {
            // Passed to AutodiscoverUrl; a false result stops the lookup from following that
            // redirection.
            return isCertificateValid(redirectionURL);                
        }

        /// <summary>
        /// Builds a MailMessage with the sender as From, Reply-To and Sender, adds the parsed
        /// recipients and any attachment files that exist, and sends it over SmtpClient. The log
        /// line is started before the send and finished afterwards, so each attempt gives one line
        /// ending in ERFOLGREICH or in FEHLER with the error text. Only a successful send is saved
        /// to the database.
        /// </summary>
        private bool SendMailSmtp()
        {
            MailMessage mMail = new MailMessage();
            System.Net.Mail.Attachment mAtt = null;
            MailAddress mFrom;
            MailAddressCollection mTo = new MailAddressCollection();
            try
            {
                // An invalid SenderEMail makes the MailAddress constructor throw, so the send ends
                // in the catch block with the error text in LastMessage.
                mFrom = new MailAddress(SenderEMail, SenderName, UTF8Encoding.UTF8);
                mMail.From = mFrom;
                mMail.ReplyTo = mFrom;
                mMail.Sender = mFrom;
                mMail.Headers.Add("Errors-To", SenderEMail);

                // Invalid recipient entries are dropped quietly by GetMailaddressesFromString, so
                // a list made only of bad entries can still reach Send with no recipients and fail
                // there.
                mTo = GetMailaddressesFromString(EMailAddress);
                for (int i = 0; i < mTo.Count; i++)
                    mMail.To.Add(mTo[i]);
                mTo = GetMailaddressesFromString(EMailCC);
                for (int i = 0; i < mTo.Count; i++)
                    mMail.CC.Add(mTo[i]);
                mTo = GetMailaddressesFromString(EMailBCC);
                for (int i = 0; i < mTo.Count; i++)
                    mMail.Bcc.Add(mTo[i]);

                mMail.BodyEncoding = UTF8Encoding.UTF8;
                mMail.Subject = EMailSubject;

                mMail.Body = EMailMessage;
                if (!String.IsNullOrEmpty(EMailAttachment))
                {
                    // For example, "a.txt | b.pdf" gives two entries, each trimmed before use; a
                    // path that does not exist is skipped without an error.
                    string[] files = EMailAttachment.Split(new Char[] { '|' });

                    foreach (string file in files)
                    {
                        if (file != null && File.Exists(file.Trim()))
                        {
                            mAtt = new System.Net.Mail.Attachment(file.Trim());
                            mMail.Attachments.Add(mAtt);
                        }
                    }
                }

                SmtpClient mSmtpClientObj;
                mSmtpClientObj = new SmtpClient(Server, Port);
                NetworkCredential myCredentials = new NetworkCredential(Username, Password);
                mSmtpClientObj.Credentials = myCredentials;
                mSmtpClientObj.DeliveryMethod = SmtpDeliveryMethod.Network;
                // Credentials are always sent; EnableSsl follows the UseSSL property.
                mSmtpClientObj.EnableSsl = UseSSL;

                if (mWriteLogfile)
                {
                    string temp = "Übermittlung an " + mMail.To.ToString() + " | Status: ";
                    mSWriter.Write(System.DateTime.Now + " | " + temp);
                }

                mSmtpClientObj.Send(mMail);

                mLastMessage = "E-Mailversand erfolgreich.";

                if (mWriteLogfile)
                    mSWriter.Write("ERFOLGREICH" + System.Environment.NewLine);

                if (mUseDB)
                    mDBObj.Gesendet_SaveData(System.DateTime.Now, this.mFrom, EMailAddress, EMailCC, EMailBCC, EMailSubject, EMailMessage, EMailAttachment, -1);

                if (mAtt != null)
                    mAtt.Dispose();
                // Disposing the message also releases its attachments, including any file handles
                // they hold.
                if (mMail != null)
                    mMail.Dispose();
                return true;
            }
            catch (Exception e)
            {
                if (mAtt != null)
                    mAtt.Dispose();
                if (mMail != null)
                    mMail.Dispose();

                mLastMessage = "Fehler beim Versenden der E-Mail: " + e.Message;

                if (mWriteLogfile)
                    mSWriter.Write("FEHLER: " + e.Message + System.Environment.NewLine);

                return false;
            }
        }

        /// <summary>
        /// Sends through Exchange Web Services to the URL in Server, which getExchangeServerUrl can
        /// fill in. An empty Server becomes an exception, so it follows the normal error path.
        /// Reply-To is parsed from SenderEMail, and the body is sent as plain text. The log and
        /// database steps match SendMailSmtp.
        /// </summary>
        private bool SendMailExchange()
        {
            try
            {
                ExchangeService service = new ExchangeService();
                service.UseDefaultCredentials = false;
                service.Credentials = new WebCredentials(Username, Password);
                if (String.IsNullOrEmpty(Server))
                {
                    throw new Exception("Keine Exchange Server Adresse angegeben");
                }
                else
                {
                    service.Url = new Uri(Server);
                }

                EmailMessage email = new EmailMessage(service);

                EmailAddress eFrom = new EmailAddress(SenderName, SenderEMail);
                MailAddressCollection mTo = new MailAddressCollection();
                email.From = eFrom;
                email.Sender = eFrom;

                // SenderEMail goes through the same parser as the recipients, so it may be written
                // in the "Name <address>" form.
                mTo = GetMailaddressesFromString(SenderEMail);
                for (int i = 0; i < mTo.Count; i++)
                    email.ReplyTo.Add(mTo[i].DisplayName, mTo[i].Address);
                mTo = GetMailaddressesFromString(EMailAddress);
                for (int i = 0; i < mTo.Count; i++)
                    email.ToRecipients.Add(mTo[i].DisplayName, mTo[i].Address);
                mTo = GetMailaddressesFromString(EMailCC);
                for (int i = 0; i < mTo.Count; i++)
                    email.CcRecipients.Add(mTo[i].DisplayName, mTo[i].Address);
                mTo = GetMailaddressesFromString(EMailBCC);
                for (int i = 0; i < mTo.Count; i++)
                    email.BccRecipients.Add(mTo[i].DisplayName, mTo[i].Address);

                email.Body = EMailMessage;
                // BodyType is set to Text, so an HTML body arrives as literal markup.
                email.Body.BodyType = BodyType.Text;
                email.Subject = EMailSubject;

                if (!String.IsNullOrEmpty(EMailAttachment))
                {
                    string[] files = EMailAttachment.Split(new Char[] { '|' });

                    foreach (string file in files)
                    {
                        if (file != null && File.Exists(file.Trim()))
                        {
                            email.Attachments.AddFileAttachment(file.Trim());
                        }
                    }
                }

                if (mWriteLogfile)
                {
                    string temp = "Übermittlung an" + email.ToRecipients.ToString() + " | Status: ";
                    mSWriter.Write(System.DateTime.Now + " | " + temp);
                }

                // Send delivers the message without saving a copy in the mailbox.
                email.Send();

                
                mLastMessage = "E-Mailversand erfolgreich.";

                if (mWriteLogfile)
                {
                    mSWriter.Write("Erfolgreich" + System.Environment.NewLine);
                }

                if (mUseDB)
                {
                    mDBObj.Gesendet_SaveData(System.DateTime.Now, mFrom, EMailAddress, EMailCC, EMailBCC, EMailSubject, EMailMessage, EMailAttachment, -1);
                }
            }
            catch (Exception e)
            {
                mLastMessage = "Fehler beim Versenden der E-Mail:" + e.Message;
                if (mWriteLogfile)
                    mSWriter.Write("FEHLER: " + e.Message + System.Environment.NewLine);

                return false;
            }
            return true;
        }

        //Hilfsfunktionen
        private MailAddressCollection GetMailaddressesFromString(string mail)
        {
            // Splits on ';' and skips empty entries. An entry with both '<' and '>' gives the text
            // before '<' as display name and the text between the brackets as address; any other
            // entry is used whole with an empty name. Entries that MailAddress rejects are skipped
            // silently, and null returns an empty collection.
            MailAddressCollection mToAddresses = new MailAddressCollection();
            if (mail == null)
                return mToAddresses;

            string[] tmpAdresses = null;
            tmpAdresses = mail.Split(';');
            if (tmpAdresses != null)
            {
                for (int i = 0; i < tmpAdresses.Length; i++)
                {
                    if (!String.IsNullOrEmpty(tmpAdresses[i]))
                    {
                        try
                        {
                            string mAddress = tmpAdresses[i].Trim();
                            string mName = "";
                            if (mAddress.Contains("<") && mAddress.Contains(">"))
                            {
                                mName = mAddress.Substring(0, mAddress.IndexOf("<"));
                                mName = mName.Trim();
                                // Takes the text from '<' up to, but not including, '>'; the
                                // Replace calls then remove the brackets that remain.
                                mAddress = mAddress.Substring(mAddress.IndexOf("<"), mAddress.IndexOf(">") - mAddress.IndexOf("<"));
                                mAddress = mAddress.Replace("<", "");
                                mAddress = mAddress.Replace(">", "");
                                mAddress = mAddress.Trim();
                            }

                            MailAddress atAddress = new MailAddress(mAddress, mName, UTF8Encoding.UTF8);
                            mToAddresses.Add(atAddress);
                        }
                        catch
                        {
                            // kein gültige Mailadresse also nicht beachten
                        }
                    }
                }
            }

            return mToAddresses;
        }

        /// <summary>
        /// Needed because the public e-mail properties accept null, while the send paths call
        /// string methods on these fields.
        /// </summary>
        private void CheckEMailFieldsForNull()
        {
            if (EMailAddress == null)
                EMailAddress = "";
            if (EMailAttachment == null)
                EMailAttachment = ""; 
            if (EMailBCC == null)
                EMailBCC = "";
            if (EMailCC == null)
                EMailCC = "";
            if (EMailMessage == null)
                EMailMessage = "";
            if (EMailSubject == null)
                EMailSubject = "";
        }

        //Hilfsfunktionen
        private void InitUsageOfLogFileAndDB()
        {
            // Both flags are reset first. The database is used only if DBPath exists and contains
            // CaldeTra.mdb, and the log only if LogFilePath exists. This also re-enables a log that
            // Initialize had switched off after an open failure.
            mWriteLogfile = false;
            mUseDB = false;
            // DBPath already ends with a backslash from its setter, so appending the file name
            // gives a complete path.
            if (!String.IsNullOrEmpty(DBPath) && Directory.Exists(DBPath) && File.Exists(DBPath + "CaldeTra.mdb"))
                mUseDB = true;
            if (!String.IsNullOrEmpty(LogFilePath) && Directory.Exists(LogFilePath))
                mWriteLogfile = true;
        }
        #endregion
    }
}
