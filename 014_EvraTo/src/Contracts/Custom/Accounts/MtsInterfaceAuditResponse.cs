/*
 * One audit entry: its id, when and how it was updated, and the invoice number and date with its
 * posting and CusSupp entity and account. UpdateType is free text, and nothing here limits its
 * values.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class MtsInterfaceAuditResponse
    {
        public string ID { get; set; } = default!;
        public DateTime? UpdateDate { get; set; } = default!;
        public string InvoiceNo { get; set; } = default!;
        public string UpdateType { get; set; } = default!;
        public DateTime? InvoiceDate { get; set; } = default!;
        public string PostingEntity { get; set; } = default!;
        public string PostingAccount { get; set; } = default!;
        public string CusSuppEntity { get; set; } = default!;
        public string CusSuppAccount { get; set; } = default!;
    }
}
