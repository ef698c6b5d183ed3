// Stand-in for the Exchange Web Services managed client (ExchangeService, EmailMessage): a message
// is built as this program builds it (subject, body, recipients, attachments read from their
// files), but there is no Exchange server behind it: sending is refused with an exception.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Exchange.WebServices.Autodiscover;

namespace Microsoft.Exchange.WebServices.Autodiscover
{
    /// <summary>Decides whether autodiscover may follow a redirection to the given URL.</summary>
    public delegate bool AutodiscoverRedirectionUrlValidationCallback(string redirectionUrl);
}

namespace Microsoft.Exchange.WebServices.Data
{
    public enum ExchangeVersion
    {
        Exchange2010_SP2
    }

    public enum BodyType
    {
        HTML,
        Text
    }

    public class ExchangeService
    {
        public ExchangeService(ExchangeVersion requestedServerVersion)
        {
            RequestedServerVersion = requestedServerVersion;
        }

        public ExchangeVersion RequestedServerVersion { get; }

        public Uri Url { get; private set; }

        /// <summary>Looks for the mailbox's server; none is found here.</summary>
        public void AutodiscoverUrl(string emailAddress, AutodiscoverRedirectionUrlValidationCallback validateRedirectionUrlCallback)
        {
            if (string.IsNullOrWhiteSpace(emailAddress))
            {
                throw new ArgumentException("An email address is required for autodiscover.", nameof(emailAddress));
            }
            Url = null;
        }
    }

    public class MessageBody
    {
        public MessageBody(BodyType bodyType, string text)
        {
            BodyType = bodyType;
            Text = text;
        }

        public BodyType BodyType { get; }

        public string Text { get; }
    }

    public class EmailAddressCollection : List<string>
    {
    }

    public class AttachmentCollection
    {
        private readonly List<KeyValuePair<string, byte[]>> files = new List<KeyValuePair<string, byte[]>>();

        public int Count => files.Count;

        public void AddFileAttachment(string fileName)
        {
            files.Add(new KeyValuePair<string, byte[]>(Path.GetFileName(fileName), File.ReadAllBytes(fileName)));
        }
    }

    public class EmailMessage
    {
        private readonly ExchangeService service;

        public EmailMessage(ExchangeService service)
        {
            this.service = service;
        }

        public string Subject { get; set; }

        public MessageBody Body { get; set; }

        public EmailAddressCollection ToRecipients { get; } = new EmailAddressCollection();

        public EmailAddressCollection CcRecipients { get; } = new EmailAddressCollection();

        public EmailAddressCollection BccRecipients { get; } = new EmailAddressCollection();

        public AttachmentCollection Attachments { get; } = new AttachmentCollection();

        public void SendAndSaveCopy()
        {
            throw new InvalidOperationException("No Exchange server is available: the message was not sent.");
        }
    }
}
