// Stand-in for the Exchange Web Services message types: Send() hands the message to the SMTP server named by the service URL.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace Microsoft.Exchange.WebServices.Data
{
    public enum BodyType
    {
        HTML,
        Text
    }

    public class EmailAddress
    {
        public EmailAddress(string name, string address)
        {
            Name = name;
            Address = address;
        }

        public string Name { get; set; }
        public string Address { get; set; }

        internal MailAddress ToMailAddress()
        {
            return new MailAddress(Address, Name, Encoding.UTF8);
        }
    }

    public class EmailAddressCollection : List<EmailAddress>
    {
        public EmailAddress Add(string name, string address)
        {
            EmailAddress emailAddress = new EmailAddress(name, address);
            Add(emailAddress);
            return emailAddress;
        }

        public override string ToString()
        {
            return string.Join(", ", ConvertAll(a => a.ToMailAddress().ToString()));
        }
    }

    public class MessageBody
    {
        public MessageBody(string text)
        {
            Text = text;
        }

        public BodyType BodyType { get; set; }
        public string Text { get; set; }

        public static implicit operator MessageBody(string text)
        {
            return new MessageBody(text);
        }
    }

    public class AttachmentCollection : List<string>
    {
        public void AddFileAttachment(string fileName)
        {
            Add(fileName);
        }
    }

    public class EmailMessage
    {
        readonly ExchangeService service;

        public EmailMessage(ExchangeService service)
        {
            this.service = service;
            ReplyTo = new EmailAddressCollection();
            ToRecipients = new EmailAddressCollection();
            CcRecipients = new EmailAddressCollection();
            BccRecipients = new EmailAddressCollection();
            Attachments = new AttachmentCollection();
        }

        public EmailAddress From { get; set; }
        public EmailAddress Sender { get; set; }
        public EmailAddressCollection ReplyTo { get; private set; }
        public EmailAddressCollection ToRecipients { get; private set; }
        public EmailAddressCollection CcRecipients { get; private set; }
        public EmailAddressCollection BccRecipients { get; private set; }
        public MessageBody Body { get; set; }
        public string Subject { get; set; }
        public AttachmentCollection Attachments { get; private set; }

        /// <summary>Sends the message through the SMTP server at the host and port of the service URL.</summary>
        public void Send()
        {
            if (service.Url == null)
                throw new InvalidOperationException("Die Url des ExchangeService ist nicht gesetzt.");

            using (MailMessage mail = new MailMessage())
            {
                mail.From = From.ToMailAddress();
                if (Sender != null)
                    mail.Sender = Sender.ToMailAddress();
                ReplyTo.ForEach(a => mail.ReplyToList.Add(a.ToMailAddress()));
                ToRecipients.ForEach(a => mail.To.Add(a.ToMailAddress()));
                CcRecipients.ForEach(a => mail.CC.Add(a.ToMailAddress()));
                BccRecipients.ForEach(a => mail.Bcc.Add(a.ToMailAddress()));
                mail.Subject = Subject;
                mail.SubjectEncoding = Encoding.UTF8;
                if (Body != null)
                {
                    mail.Body = Body.Text;
                    mail.IsBodyHtml = Body.BodyType == BodyType.HTML;
                }
                mail.BodyEncoding = Encoding.UTF8;
                foreach (string file in Attachments)
                    mail.Attachments.Add(new Attachment(file));

                using (SmtpClient client = new SmtpClient(service.Url.Host, service.Url.Port))
                {
                    if (service.Credentials != null && !service.UseDefaultCredentials)
                        client.Credentials = new NetworkCredential(service.Credentials.Username, service.Credentials.Password);
                    else
                        client.UseDefaultCredentials = service.UseDefaultCredentials;
                    client.Send(mail);
                }
            }
        }
    }
}
