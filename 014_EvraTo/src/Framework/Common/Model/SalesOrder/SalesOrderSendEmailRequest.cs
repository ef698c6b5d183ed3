/*
 * Describes an email to send about a sales quote, sales order or memo: the recipients, subject,
 * body and sender; flags that choose the kind of email and whether notes are included; the
 * company, order and memo ids; the documents to attach as lookups; and a flag for uploading the
 * quote document.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SalesOrderSendEmailRequest
    {
        public List<string> ToRecipients { get; set; }
        public List<string> CcRecipients { get; set; }
        public string Subject { get; set; }
        public string EmailBody { get; set; }
        public string FromEmailAddress { get; set; }
        public bool IsSalesQuoteEmail { get; set; }
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public bool IsSalesOrderEmail { get; set; }
        public bool IsSalesOrderMemoEmail { get; set; }
        public string MemoId { get; set; }
        public bool IsIncludeNotes { get; set; }
        public List<Lookup> DocumentList { get; set; }
        public string Slo_Id { get; set; }
        //SOL-3672
        public bool IsUploadQuoteDocToCloud { get; set; }
    }
}
