/*
 * Email for sales invoicing: to and cc address lists, ids of the documents to include, subject,
 * body and sender address.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Accounts
{
    [Serializable]
    public class SalesInvoicingEmailRequest
    {
        public List<string> ToRecipients { get; set; }
        public List<string> CcRecipients { get; set; }
        public List<string> DocumentIds { get; set; }
        public string Subject { get; set; }
        public string EmailBody { get; set; }
        public string FromEmailAddress { get; set; }
    }
}
