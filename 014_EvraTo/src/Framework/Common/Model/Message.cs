using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// A mail for the mail service to send: addresses, subject, body (plain text or HTML) and the
    /// paths of the files to attach. The lists start empty, so callers add to them at once.
    /// </summary>
    public class Message
    {
        public string Subject { get; set; }

        public string Body { get; set; }

        public MessageBodyTypes BodyType { get; set; }

        public List<string> ToRecipients { get; set; } = new List<string>();

        public List<string> CCRecipients { get; set; } = new List<string>();

        public List<string> BCCRecipients { get; set; } = new List<string>();

        /// <summary>
        /// Full paths of the files to attach.
        /// </summary>
        public List<string> Attachements { get; set; } = new List<string>();
    }
}
