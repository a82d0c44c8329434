/*
 * Exposes mail configuration, sending and UI forms to COM clients by forwarding each call to the
 * process-wide CaldeTra instance held in MailObj. Callers either set sender, server data and paths
 * one by one and then call Initialize, or use one of the combined Initialize methods, which set
 * everything and initialize in one call. Mail is then sent by calling SetMailData before SendMail,
 * or through SetMailDataAndSendMail, which does both in that order. Because the instance is
 * shared, Close and every setter act on the same state for all Mailer objects.
 */
using System;
using System.Windows.Forms;

namespace CaldeTra
{
    /// <summary>
    /// The fixed Guid and ComVisible attribute let COM clients create this class, which needs the
    /// public parameterless constructor below.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("95A336A5-0AA2-4384-9ECB-01EF5AAF48A4")]
    public class Mailer
    {
        /// <summary>
        /// Every Mailer shares the one CaldeTra.Instance, so settings made through one COM object
        /// are seen by all others in the process.
        /// </summary>
        CaldeTra MailObj = CaldeTra.Instance;

        public Mailer() { }
       
        public void Test(string text)
        {
            // MessageBox.Show is modal, so the calling client waits until the box is dismissed.
            MessageBox.Show(text, "CaldeTra");
        }

        /* Individual Set methods */
        public void SetPaths(string LogFilePath, string DBPath)
        {
            this.MailObj.SetPaths(LogFilePath, DBPath);
        }

        public void SetSender(string SenderName, string SenderEMail)
        {
            this.MailObj.SenderEMail = SenderEMail;
            this.MailObj.SenderName = SenderName;
        }

        public void SetSMTPData(string SMTPServer, int SMTPPort, string SMTPUsername, string SMTPPassword, bool SMTPUseSSL)
        {
            // SMTP mode is always chosen here, even if an earlier SetData call selected Exchange.
            this.MailObj.SetSendMode(CaldeTra.SendModes.SMTP);
            this.MailObj.Server = SMTPServer;
            this.MailObj.Port = SMTPPort;
            this.MailObj.Username = SMTPUsername;
            this.MailObj.Password = SMTPPassword;
            this.MailObj.UseSSL = SMTPUseSSL;
        }

        public void SetData(string Server, int Port, string Username, string Password, bool UseSSL, bool UseExchange)
        {
            // The mode is set before the fields; for example SetData(server, 443, user, pw, false,
            // true) selects Exchange and still stores UseSSL as true.
            this.MailObj.SetSendMode(UseExchange ? CaldeTra.SendModes.Exchange : CaldeTra.SendModes.SMTP);
            this.MailObj.Server = Server;
            this.MailObj.Port = Port;
            this.MailObj.Username = Username;
            this.MailObj.Password = Password;
            // UseSSL is forced to true in Exchange mode, whatever flag the caller passes.
            this.MailObj.UseSSL = UseExchange ? true : UseSSL;
        }
        /* End of individual Set methods */

        /* Combination Set/Initialize methods */
        public bool Initialize()
        {
            return this.MailObj.Initialize();
        }

        /// <summary>
        /// Steps run in order: sender fields, then SetData for mode and server data, then SetPaths,
        /// and Initialize last, so initialization sees every value; its result is returned.
        /// </summary>
        public bool InitializeSMTPEx(string LogFilePath, string DBPath, string SenderName, string SenderEMail,
            string Server, int Port, string Username, string Password, bool UseSSL, bool UseExchange)
        {
            /* Set global data */
            this.MailObj.SenderEMail = SenderEMail;
            this.MailObj.SenderName = SenderName;

            /* Set send data */
            this.SetData(Server, Port, Username, Password, UseExchange ? true : UseSSL, UseExchange);

            /* Set paths */
            this.SetPaths(LogFilePath, DBPath);

            /* Finally, initialize object */
            return this.MailObj.Initialize();
        }

        /// <summary>
        /// UseExchange is passed as false, so this stays in SMTP mode and keeps the caller's SSL
        /// flag.
        /// </summary>
        public bool InitializeForSMTP(string LogFilePath, string DBPath, string SenderName, string SenderEMail,
            string SMTPServer, int SMTPPort, string SMTPUsername, string SMTPPassword, bool SMTPUseSSL)
        {
            return this.InitializeSMTPEx(LogFilePath, DBPath, SenderName, SenderEMail,
                SMTPServer, SMTPPort, SMTPUsername, SMTPPassword, SMTPUseSSL, false);
        }

        public bool InitializeForExchange(string LogFilePath, string DBPath, string SenderName, string SenderEMail,
            string Server, int Port, string Password)
        {
            // The sender e-mail address is used as the username, and both SSL and Exchange are
            // passed as true.
            return this.InitializeSMTPEx(LogFilePath, DBPath, SenderName, SenderEMail,
                Server, Port, SenderEMail, Password, true, true);
        }

        /// <summary>
        /// Returns the same value as GetExchangeUrl, since both call getExchangeServerUrl.
        /// </summary>
        public string GetExchangeServerURL()
        {
            return MailObj.getExchangeServerUrl();
        }
        /* End of combination Set/Initialize methods */

        /* Sending methods */
        public bool SetMailData(string EMailAddress, string EMailCC, string EMailBCC, string EMailSubject, string EMailMessage, string EMailAttachment)
        {
            return this.MailObj.SetMailData(EMailAddress, EMailCC, EMailBCC, EMailSubject, EMailMessage, EMailAttachment);
        }

        public bool SetMailDataAndSendMail(string EMailAddress, string EMailCC, string EMailBCC, string EMailSubject, string EMailMessage, string EMailAttachment)
        {
            bool Success = this.SetMailData(EMailAddress, EMailCC, EMailBCC, EMailSubject, EMailMessage, EMailAttachment);
            // SendMail runs only when SetMailData returns true; otherwise false is returned and
            // nothing is sent.
            if (Success) return this.SendMail();
            else return false;
        }

        public bool SendMail()
        {
            return this.MailObj.SendMail();
        }
        /* End of sending methods */

        /* UI methods */
        public void ShowSendForm()
        {
            this.MailObj.ShowMailForm();
        }

        public void ShowSentMailsForm()
        {
            this.MailObj.ShowSentMailsForm();
        }

        public void ShowLastLogfile()
        {
            this.MailObj.ShowLastLogfile();
        }

        public string GetExchangeUrl()
        {
            return this.MailObj.getExchangeServerUrl();
        }

        public string GetLastMessage()
        {
            // Returns whatever the shared instance last stored in LastMessage.
            return this.MailObj.LastMessage;
        }
        /* End of UI methods */

        /* Object handling methods */
        public void Close()
        {
            // Close acts on the shared instance, so it affects every Mailer in the process, not
            // only this one.
            this.MailObj.Close();
        }
        /* End of object handling methods */
    }
}
