/*
 * Reports one invoice batch run: when it was created, its status, how many invoices it held and
 * how many succeeded, who requested it, and any failure reason.
 */
#nullable disable
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class InvoiceTaskBatchResponse
    {
        public DateTime BatchCreationTime { get; set; }
        public string BatchId { get; set; } = default!;
        public string BatchStatus { get; set; } = default!;
        /// <summary>
        /// The two counts are separate integers that default to 0; nothing here keeps
        /// SuccessfulInvoiceCount within TotalInvoiceCount.
        /// </summary>
        public int TotalInvoiceCount { get; set; }
        public int SuccessfulInvoiceCount { get; set; }
        public string BatchProcessRequestedBy { get; set; } = default!;
        public string BatchProcessFailedReason { get; set; } = default!;
        public string BatchProcessPaymentType { get; set; } = default!;
        public string BatchProcessPaymentBankName { get; set; } = default!;
        public string BatchProcessStatusId { get; set; } = default!;
        public InvoiceTaskBatchResponse() { }
    }
}
