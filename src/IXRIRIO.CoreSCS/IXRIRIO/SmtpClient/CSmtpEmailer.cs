using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using MailKit.Net.Pop3;
using MailKit.Security;
using MimeKit;

namespace IXRIRIO.SmtpClient
{
    public enum Authentication
    {
        /// <summary>the SMTP server takes mail without sign-in</summary>
        None,
        /// <summary>sign in at the POP3 server first (POP before SMTP), then send</summary>
        Pop3,
        /// <summary>SMTP AUTH with user and password</summary>
        Login
    }

    public enum Priority
    {
        Low,
        Normal,
        High
    }

    public enum AttachmentLocation
    {
        /// <summary>the attachment is a manifest resource of resourceAssembly</summary>
        Embedded,
        /// <summary>the attachment is a file; its name is the path</summary>
        File
    }

    /// <summary>
    /// A list with the lower-case add/clear the notification code calls.
    /// </summary>
    public class CSmtpList<T> : List<T>
    {
        public void add(T a_item) { Add(a_item); }
        public void clear() { Clear(); }
    }

    /// <summary>
    /// One attachment of a notification mail.
    /// </summary>
    public class CSmtpAttachment
    {
        public CSmtpAttachment(string a_strName, string a_strMimeType, AttachmentLocation a_location)
        {
            name = a_strName;
            mimeType = a_strMimeType;
            location = a_location;
        }

        public string name { get; set; }
        public string mimeType { get; set; }
        public AttachmentLocation location { get; set; }
        public Assembly resourceAssembly { get; set; }
        public string resourceName { get; set; }

        internal Stream openStream()
        {
            if (location == AttachmentLocation.Embedded)
            {
                Stream stream = resourceAssembly.GetManifestResourceStream(resourceName);
                if (stream == null)
                    throw new FileNotFoundException("Attachment resource not found: " + resourceName);
                return stream;
            }
            return File.OpenRead(name);
        }
    }

    /// <summary>
    /// Sends one e-mail over SMTP (server "host" or "host:port", default port 25), after the
    /// sign-in that authentication names.
    /// </summary>
    public class CSmtpEmailer
    {
        public string from { get; set; }
        public CSmtpList<string> to { get; } = new CSmtpList<string>();
        public string server { get; set; }
        public Authentication authentication { get; set; } = Authentication.None;
        public string user { get; set; }
        public string password { get; set; }
        public string pop3Server { get; set; }
        public bool sendAsHtml { get; set; }
        public string subject { get; set; }
        public string body { get; set; }
        public Priority priority { get; set; } = Priority.Normal;
        public CSmtpList<CSmtpAttachment> attachments { get; } = new CSmtpList<CSmtpAttachment>();

        public void sendMessage()
        {
            MimeMessage message = new MimeMessage();
            message.From.Add(MailboxAddress.Parse(from));
            foreach (string strTo in to)
                message.To.Add(MailboxAddress.Parse(strTo.Trim()));
            message.Subject = subject ?? "";
            switch (priority)
            {
                case Priority.Low: message.Priority = MessagePriority.NonUrgent; break;
                case Priority.High: message.Priority = MessagePriority.Urgent; break;
                default: message.Priority = MessagePriority.Normal; break;
            }

            BodyBuilder builder = new BodyBuilder();
            if (sendAsHtml)
                builder.HtmlBody = body;
            else
                builder.TextBody = body;
            List<Stream> streams = new List<Stream>();
            try
            {
                foreach (CSmtpAttachment attachment in attachments)
                {
                    Stream stream = attachment.openStream();
                    streams.Add(stream);
                    MimeEntity entity = builder.Attachments.Add(Path.GetFileName(attachment.name), stream, ContentType.Parse(attachment.mimeType));
                    if (attachment.location == AttachmentLocation.Embedded)
                        entity.ContentId = Path.GetFileName(attachment.name);
                }
                message.Body = builder.ToMessageBody();

                if (authentication == Authentication.Pop3)
                {
                    using (Pop3Client pop3 = new Pop3Client())
                    {
                        splitServer(pop3Server, 110, out string strPop3Host, out int nPop3Port);
                        pop3.Connect(strPop3Host, nPop3Port, SecureSocketOptions.None);
                        pop3.Authenticate(user, password);
                        pop3.Disconnect(true);
                    }
                }

                using (MailKit.Net.Smtp.SmtpClient smtp = new MailKit.Net.Smtp.SmtpClient())
                {
                    splitServer(server, 25, out string strHost, out int nPort);
                    smtp.Connect(strHost, nPort, SecureSocketOptions.None);
                    if (authentication == Authentication.Login)
                        smtp.Authenticate(user, password);
                    smtp.Send(message);
                    smtp.Disconnect(true);
                }
            }
            finally
            {
                foreach (Stream stream in streams)
                    stream.Dispose();
            }
        }

        private static void splitServer(string a_strServer, int a_nDefaultPort, out string a_strHost, out int a_nPort)
        {
            a_strHost = a_strServer;
            a_nPort = a_nDefaultPort;
            int nColon = a_strServer.LastIndexOf(':');
            if (nColon > 0 && int.TryParse(a_strServer.Substring(nColon + 1), out int nPort))
            {
                a_strHost = a_strServer.Substring(0, nColon);
                a_nPort = nPort;
            }
        }
    }
}
